/*
 * Handles the form's button clicks for smart card security keys, SLEDDB colour options and
 * showing-time display options. The browse handler reads a .lic file into the shared _CSmartCard.
 * It sets the bKeysAreValid flag only after the operator types the matching user name and
 * password. The security send handler packs keys from that same object into a 102-byte buffer and
 * refuses to run while the flag is false, so a browse must succeed first. Every send and get
 * handler returns at once while IsApplicationBusy is true, marks the application busy, and then
 * targets either every device in htDeviceProperty or only the ticked rows of grdDeviceList,
 * depending on chkSendToAllDevice; commands go out through cCommands, and the busy state is
 * cleared here only when no row was ticked.
 */
using System;
using System.Collections;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;

using PADeviceClient;

namespace MelriNix
{
    public partial class CDeviceClientManagement
    {
        #region Events

        /// <summary>
        /// Lets the operator pick a .lic file, loads it into the shared _CSmartCard and then asks
        /// for a user name and password. bKeysAreValid ends true only when the typed pair matches
        /// the pair held in _CSmartCard after the read, which is the condition
        /// btnIOCSetSecuritySetting_Click checks before sending keys. Each failing step shows its
        /// own resource message, except a cancelled password dialog, which fails without one. If
        /// the file dialog itself is cancelled nothing in _CSmartCard changes, so an earlier
        /// successful load stays in force.
        /// </summary>
        private void btnIOCBrowseSecuritySettingFile_Click(object sender, EventArgs e)
        {
            // bNoError carries the outcome of each step down the nested checks; any false that
            // reaches the end triggers the credential reset at the bottom.
            bool bNoError = true;
            // sError is typed object and passed by reference to both CXMLManagement calls; the
            // texts shown to the operator come from the resource file instead.
            object sError = "";            
            // Looks up localised strings under the base name MelriNix.Properties.MelriNix in this
            // assembly; with IgnoreCase false, keys such as message_finger_print must match their
            // case exactly.
            ResourceManager resources = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
            resources.IgnoreCase = false;

            // The dialog accepts one existing file in an existing folder, filtered to *.lic;
            // AddExtension with DefaultExt appends .lic when a name is typed without an extension.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.AddExtension = true;
            ofd.CheckFileExists = true;
            ofd.CheckPathExists = true;
            ofd.DefaultExt = "lic";
            ofd.Filter = "Smart Card License File|*.lic";
            ofd.Multiselect = false;
            ofd.ValidateNames = true;

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // CXMLManagement receives the folder of the chosen file (Path.GetDirectoryName,
                // so any separator of this machine works), not the full path. It fills _CSmartCard, which is passed by
                // reference, so the read overwrites the shared card state in place.
                CXMLManagement cXML = new CXMLManagement(System.IO.Path.GetDirectoryName(ofd.FileName), ref _CSmartCard);
                // Existence is checked first; on false the not-found message is shown and the read
                // is never tried.
                bNoError = cXML.CheckSmartCardFileExist(ref sError);
                if (bNoError)
                {
                    // Clearing the flag before the read means that once a new file is being read,
                    // only the credential match further down can set it back to true, so a true
                    // left over from an earlier file cannot survive a new load.
                    _CSmartCard.bKeysAreValid = false;
                    // On success the comparison below reads sUserName and sPassword from
                    // _CSmartCard, so the values it checks against are whatever this read left
                    // there; on false the load-failed message follows.
                    bNoError = cXML.ReadSmartCardFile(ref sError);
                    if (bNoError)
                    {
                        // The password form is modal; any result other than OK sets bNoError false
                        // without a message, which still clears the credentials at the end.
                        frmSecuritySettingPassword fUserPassword = new frmSecuritySettingPassword();
                        DialogResult dr = fUserPassword.ShowDialog();
                        if (dr == DialogResult.OK)
                        {
                            // Both CompareTo calls must return 0 to accept; a correct user name
                            // with a wrong password goes to the error branch just like two wrong
                            // values.
                            if (fUserPassword.UserName.CompareTo(_CSmartCard.sUserName) == 0 && fUserPassword.Password.CompareTo(_CSmartCard.sPassword) == 0)
                            {
                                // On success the checked list is rebuilt from scratch, so repeated
                                // successful loads never add duplicate rows; it always ends with
                                // the same three localised entries.
                                clsIOCSecuritySettingItems.Items.Clear();
                                clsIOCSecuritySettingItems.Items.Add(resources.GetObject("message_mad_information").ToString());
                                clsIOCSecuritySettingItems.Items.Add(resources.GetObject("message_finger_print").ToString());
                                clsIOCSecuritySettingItems.Items.Add(resources.GetObject("message_access_control_and_security").ToString());
                                // Each item is first checked and then moved to Indeterminate, so
                                // the final state of all three is Indeterminate, which a
                                // CheckedListBox shows as a shaded check and still counts among
                                // its checked items.
                                for (int i = 0; i < clsIOCSecuritySettingItems.Items.Count; i++)
                                {
                                    clsIOCSecuritySettingItems.SetItemChecked(i, true);
                                    clsIOCSecuritySettingItems.SetItemCheckState(i, CheckState.Indeterminate);
                                }
                                // This is the only place in the document that sets bKeysAreValid
                                // to true.
                                _CSmartCard.bKeysAreValid = true;
                            }
                            else
                            {
                                // The error box for wrong credentials uses the
                                // bbrCommandIOCSecuritySetting string as its caption, like the
                                // other two error boxes in this handler.
                                MessageBox.Show(resources.GetObject("message_security_setting_invalid_user_name_password").ToString(), resources.GetObject("bbrCommandIOCSecuritySetting").ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                bNoError = false;
                            }
                        }
                        else
                        {
                            bNoError = false;
                        }
                    }
                    else
                    {
                        MessageBox.Show(resources.GetObject("message_security_setting_load_failed").ToString(), resources.GetObject("bbrCommandIOCSecuritySetting").ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        bNoError = false;
                    }
                }
                else
                {
                    MessageBox.Show(resources.GetObject("message_security_setting_file_not_found").ToString(), resources.GetObject("bbrCommandIOCSecuritySetting").ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bNoError = false;
                }
                // Runs for every failure after a file was chosen: not found, read failure,
                // cancelled password dialog or wrong credentials. Only the user name, password and
                // flag are cleared here; other fields the read may have filled in _CSmartCard are
                // left as they are, but the cleared flag stops the send handler from using them.
                if (!bNoError)
                {
                    _CSmartCard.sUserName = "";
                    _CSmartCard.sPassword = "";
                    _CSmartCard.bKeysAreValid = false;
                }
            }
        }
        /// <summary>
        /// Sends the smart card keys held in _CSmartCard to devices. It does nothing while the
        /// application is busy, and it refuses with a warning unless bKeysAreValid is true, which
        /// only a successful browse sets.
        /// </summary>
        private void btnIOCSetSecuritySetting_Click(object sender, EventArgs e)
        {
            // IsApplicationBusy gates the whole handler: while it returns true the click does
            // nothing, not even a message; every handler below opens with the same check.
            if (!IsApplicationBusy())
            {
                ResourceManager resources = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
                resources.IgnoreCase = false;

                bool bDoAction = true;
                // The buffer holds 17 slots of 6 bytes, 102 bytes in all. The loops fill the slots
                // strictly in order, so a slot's offset is 6 times its zero-based position: the
                // first slot sits at 0 and the access control key B at 96 to 101. Moving or
                // removing a loop shifts every later key.
                byte[] bSmartCardKeys = new byte[17 * 6];
                // A byte counter is enough because the highest index written is 101.
                byte iCounter = 0;
                if (_CSmartCard.bKeysAreValid)
                {
                    // Each loop copies indexes 0 to 5 of one key array, so every key array must
                    // hold at least six bytes, or an IndexOutOfRangeException stops the packing
                    // part way.
                    for (int i = 0; i < 6; i++)
                    {
                        bSmartCardKeys[iCounter++] = _CSmartCard.KeyBDirectoryInformation[i];
                    }
                    for (int i = 0; i < 6; i++)
                    {
                        bSmartCardKeys[iCounter++] = _CSmartCard.KeyACardHolderInformation[i];
                    }
                    for (int i = 0; i < 6; i++)
                    {
                        bSmartCardKeys[iCounter++] = _CSmartCard.KeyBCardHolderInformation[i];
                    }
                    for (int i = 0; i < 6; i++)
                    {
                        bSmartCardKeys[iCounter++] = _CSmartCard.KeyACardPublisherInformation[i];
                    }
                    for (int i = 0; i < 6; i++)
                    {
                        bSmartCardKeys[iCounter++] = _CSmartCard.KeyBCardPublisherInformation[i];
                    }
                    for (int i = 0; i < 6; i++)
                    {
                        bSmartCardKeys[iCounter++] = _CSmartCard.KeyAReservedSectors[i];
                    }
                    for (int i = 0; i < 6; i++)
                    {
                        bSmartCardKeys[iCounter++] = _CSmartCard.KeyBReservedSectors[i];
                    }
                    for (int i = 0; i < 6; i++)
                    {
                        bSmartCardKeys[iCounter++] = _CSmartCard.KeyAFreeSectors[i];
                    }
                    for (int i = 0; i < 6; i++)
                    {
                        bSmartCardKeys[iCounter++] = _CSmartCard.KeyBFreeSectors[i];
                    }
                    // Slots 10 and 11 (offsets 54 to 65) are written as zeros rather than taken
                    // from _CSmartCard, which keeps the finger touch keys at offsets 66 and 72.
                    for (int i = 0; i < 6; i++)
                    {
                        bSmartCardKeys[iCounter++] = 0x00;
                    }
                    for (int i = 0; i < 6; i++)
                    {
                        bSmartCardKeys[iCounter++] = 0x00;
                    }
                    for (int i = 0; i < 6; i++)
                    {
                        bSmartCardKeys[iCounter++] = _CSmartCard.KeyAFingerTouch[i];
                    }
                    for (int i = 0; i < 6; i++)
                    {
                        bSmartCardKeys[iCounter++] = _CSmartCard.KeyBFingerTouch[i];
                    }
                    // Slots 14 and 15 (offsets 78 to 89) are zero-filled as well, placing the
                    // access control keys at offsets 90 and 96.
                    for (int i = 0; i < 6; i++)
                    {
                        bSmartCardKeys[iCounter++] = 0x00;
                    }
                    for (int i = 0; i < 6; i++)
                    {
                        bSmartCardKeys[iCounter++] = 0x00;
                    }
                    for (int i = 0; i < 6; i++)
                    {
                        bSmartCardKeys[iCounter++] = _CSmartCard.KeyAAccessControlAndSecurity[i];
                    }
                    for (int i = 0; i < 6; i++)
                    {
                        bSmartCardKeys[iCounter++] = _CSmartCard.KeyBAccessControlAndSecurity[i];
                    }
                }
                else
                {
                    // The warning uses the grpFixChangeSetting caption; with bDoAction false all
                    // sending is skipped and the busy state is never touched.
                    MessageBox.Show(resources.GetObject("message_invalid_in_out_control_security_setting").ToString(), grpFixChangeSetting.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    bDoAction = false;
                }
                if (bDoAction)
                {
                    // Busy is set before any command is queued. In the send-all branch this method
                    // never clears it; in the selected-rows branch it is cleared only when no row
                    // was ticked.
                    SetApplicationBusy();
                    // Send-to-all ignores the grid: every entry in htDeviceProperty gets a
                    // CashCommandOnly call with its device ID, and one RunCommandOnly call without
                    // an ID follows the loop. With an empty table the loop queues nothing, but the
                    // RunCommandOnly call still happens.
                    if (chkSendToAllDevice.Checked)
                    {
                        foreach (DictionaryEntry oDictionary in htDeviceProperty)
                        {
                            // Each value in htDeviceProperty must be an SDeviceProperty, or this
                            // cast throws InvalidCastException.
                            SDeviceProperty sNextDevice = (SDeviceProperty)oDictionary.Value;
                            cCommands.SetSmartCardKeyValues(CDeviceCommands.ERunOption.CashCommandOnly, sNextDevice.usDeviceID, bSmartCardKeys);
                        }
                        cCommands.SetSmartCardKeyValues(CDeviceCommands.ERunOption.RunCommandOnly, bSmartCardKeys);
                        // The application was marked busy before the commands were queued.
                        // IsApplicationBusy then blocks any other button until the replies clear
                        // that state.
                        Application.DoEvents();
                    }
                    else
                    {
                        // Selected-rows mode sends one CashAndRunCommand call per ticked row,
                        // carrying that row's device ID, instead of the two-phase pattern above.
                        bool iFoundAtLeastOne = false;
                        foreach (DataGridViewRow dr in grdDeviceList.Rows)
                        {
                            // The Selection cell value is unboxed straight to bool, so every row
                            // must hold a bool there.
                            if ((bool)dr.Cells["Selection"].Value)
                            {

                                iFoundAtLeastOne = true;
                                // The lookup key is the trimmed text of the DeviceID cell, so
                                // leading or trailing spaces in the cell take no part in the
                                // match.
                                object sDeviceUniqueID = dr.Cells["DeviceID"].Value.ToString().Trim();
                                object oDeviceProperty = null;
                                // A ticked row whose ID is not found gets no command and no
                                // message; it still counts as found, so neither the warning nor
                                // the busy reset below happens because of it.
                                if (htDeviceProperty.Value(sDeviceUniqueID, ref oDeviceProperty))
                                {
                                    cCommands.SetSmartCardKeyValues(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID, bSmartCardKeys);
                                }
                            }
                            // DoEvents runs for every row, ticked or not, letting the form handle
                            // pending messages while the grid is walked.
                            Application.DoEvents();
                        }
                        // When no row is ticked, nothing was sent, so the busy state is cleared and
                        // the operator is warned.
                        if (!iFoundAtLeastOne)
                        {
                            SetApplicationUnBusy();
                            MessageBox.Show(resources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            Application.DoEvents();
                        }
                    }
                }
            }
        }

        #region SLEDDB

        /// <summary>
        /// Sends the swap-colours option as one byte, using the same send-all or ticked-rows
        /// targeting and the same busy handling as the security key handler.
        /// </summary>
        private void btnSLEDDBSetSwapColors_Click(object sender, EventArgs e)
        {
            if (!IsApplicationBusy())
            {
                ResourceManager resources = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
                resources.IgnoreCase = false;

                byte bSwapColors = 0;
                bool bDoAction = true;
                if (chkSLEDDBSwapColors.Checked)
                {
                    // Only this bit is ever set, so the two possible values are 0x00 when
                    // chkSLEDDBSwapColors is unticked and 0x04 when it is ticked.
                    bSwapColors |= 0x04;
                }
                if (bDoAction)
                {
                    SetApplicationBusy();
                    if (chkSendToAllDevice.Checked)
                    {
                        foreach (DictionaryEntry oDictionary in htDeviceProperty)
                        {
                            SDeviceProperty sNextDevice = (SDeviceProperty)oDictionary.Value;
                            cCommands.SetSwapColors(CDeviceCommands.ERunOption.CashCommandOnly, sNextDevice.usDeviceID, bSwapColors);
                        }
                        cCommands.SetSwapColors(CDeviceCommands.ERunOption.RunCommandOnly, bSwapColors);
                        Application.DoEvents();
                    }
                    else
                    {
                        bool iFoundAtLeastOne = false;
                        foreach (DataGridViewRow dr in grdDeviceList.Rows)
                        {
                            if ((bool)dr.Cells["Selection"].Value)
                            {

                                iFoundAtLeastOne = true;
                                object sDeviceUniqueID = dr.Cells["DeviceID"].Value.ToString().Trim();
                                object oDeviceProperty = null;
                                if (htDeviceProperty.Value(sDeviceUniqueID, ref oDeviceProperty))
                                {
                                    cCommands.SetSwapColors(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID, bSwapColors);
                                }
                            }
                            Application.DoEvents();
                        }
                        if (!iFoundAtLeastOne)
                        {
                            SetApplicationUnBusy();
                            MessageBox.Show(resources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            Application.DoEvents();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Requests the swap-colours value from devices. It sends no payload and shows nothing
        /// itself apart from the no-selection warning. Busy is set before the request in both
        /// branches, and this method clears it only when no grid row was ticked.
        /// </summary>
        private void btnSLEDDBGetSwapColors_Click(object sender, EventArgs e)
        {
            if (!IsApplicationBusy())
            {
                ResourceManager resources = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
                resources.IgnoreCase = false;

                SetApplicationBusy();
                if (chkSendToAllDevice.Checked)
                {
                    foreach (DictionaryEntry oDictionary in htDeviceProperty)
                    {
                        SDeviceProperty sNextDevice = (SDeviceProperty)oDictionary.Value;
                        cCommands.GetSwapColors(CDeviceCommands.ERunOption.CashCommandOnly, sNextDevice.usDeviceID);
                    }
                    // The closing RunCommandOnly call takes no device ID and comes after every
                    // per-device CashCommandOnly call; the same order holds in every send-all
                    // branch of this document.
                    cCommands.GetSwapColors(CDeviceCommands.ERunOption.RunCommandOnly);
                    Application.DoEvents();
                }
                else
                {
                    bool iFoundAtLeastOne = false;
                    foreach (DataGridViewRow dr in grdDeviceList.Rows)
                    {
                        if ((bool)dr.Cells["Selection"].Value)
                        {

                            iFoundAtLeastOne = true;
                            object sDeviceUniqueID = dr.Cells["DeviceID"].Value.ToString().Trim();
                            object oDeviceProperty = null;
                            if (htDeviceProperty.Value(sDeviceUniqueID, ref oDeviceProperty))
                            {
                                cCommands.GetSwapColors(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID);
                            }
                        }
                        Application.DoEvents();
                    }
                    if (!iFoundAtLeastOne)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(resources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        Application.DoEvents();
                    }
                }
            }
        }

        /// <summary>
        /// Builds a colour scheme code from three options and sends it with the shared targeting
        /// pattern.
        /// </summary>
        private void btnSLEDDBSetColorScheme_Click(object sender, EventArgs e)
        {
            if (!IsApplicationBusy())
            {
                ResourceManager resources = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
                resources.IgnoreCase = false;

                byte bColorScheme = 0;
                bool bDoAction = true;
                // Right gives 0x01, Left 0x02 and Both 0x03. The values are ORed, not assigned, so
                // with one option checked the code is that option's value. Right and Left together
                // give 0x01 | 0x02 = 0x03, the same as Both, and none checked gives 0x00.
                if (optSLEDDBColorSchemeRight.Checked)
                {
                    bColorScheme |= 0x01;
                }
                if (optSLEDDBColorSchemeLeft.Checked)
                {
                    bColorScheme |= 0x02;
                }
                if (optSLEDDBColorSchemeBoth.Checked)
                {
                    bColorScheme |= 0x03;
                }
                if (bDoAction)
                {
                    SetApplicationBusy();
                    if (chkSendToAllDevice.Checked)
                    {
                        foreach (DictionaryEntry oDictionary in htDeviceProperty)
                        {
                            SDeviceProperty sNextDevice = (SDeviceProperty)oDictionary.Value;
                            cCommands.SetColorScheme(CDeviceCommands.ERunOption.CashCommandOnly, sNextDevice.usDeviceID, bColorScheme);
                        }
                        cCommands.SetColorScheme(CDeviceCommands.ERunOption.RunCommandOnly, bColorScheme);
                        Application.DoEvents();
                    }
                    else
                    {
                        bool iFoundAtLeastOne = false;
                        foreach (DataGridViewRow dr in grdDeviceList.Rows)
                        {
                            if ((bool)dr.Cells["Selection"].Value)
                            {

                                iFoundAtLeastOne = true;
                                object sDeviceUniqueID = dr.Cells["DeviceID"].Value.ToString().Trim();
                                object oDeviceProperty = null;
                                if (htDeviceProperty.Value(sDeviceUniqueID, ref oDeviceProperty))
                                {
                                    cCommands.SetColorScheme(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID, bColorScheme);
                                }
                            }
                            Application.DoEvents();
                        }
                        if (!iFoundAtLeastOne)
                        {
                            SetApplicationUnBusy();
                            MessageBox.Show(resources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            Application.DoEvents();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Requests the colour scheme from devices without sending a value; the busy and selection
        /// handling match btnSLEDDBGetSwapColors_Click.
        /// </summary>
        private void btnSLEDDBGetColorScheme_Click(object sender, EventArgs e)
        {
            if (!IsApplicationBusy())
            {
                ResourceManager resources = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
                resources.IgnoreCase = false;

                SetApplicationBusy();
                if (chkSendToAllDevice.Checked)
                {
                    foreach (DictionaryEntry oDictionary in htDeviceProperty)
                    {
                        SDeviceProperty sNextDevice = (SDeviceProperty)oDictionary.Value;
                        cCommands.GetColorScheme(CDeviceCommands.ERunOption.CashCommandOnly, sNextDevice.usDeviceID);
                    }
                    cCommands.GetColorScheme(CDeviceCommands.ERunOption.RunCommandOnly);
                    Application.DoEvents();
                }
                else
                {
                    bool iFoundAtLeastOne = false;
                    foreach (DataGridViewRow dr in grdDeviceList.Rows)
                    {
                        if ((bool)dr.Cells["Selection"].Value)
                        {

                            iFoundAtLeastOne = true;
                            object sDeviceUniqueID = dr.Cells["DeviceID"].Value.ToString().Trim();
                            object oDeviceProperty = null;
                            if (htDeviceProperty.Value(sDeviceUniqueID, ref oDeviceProperty))
                            {
                                cCommands.GetColorScheme(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID);
                            }
                        }
                        Application.DoEvents();
                    }
                    if (!iFoundAtLeastOne)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(resources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        Application.DoEvents();
                    }
                }
            }
        }

        #endregion

        #region Showing Time

        /// <summary>
        /// Sends whether showing time is activated, carried in the high bit of one byte.
        /// </summary>
        private void btnSetShowingTimeSetting_Click(object sender, EventArgs e)
        {
            if (!IsApplicationBusy())
            {
                ResourceManager resources = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
                resources.IgnoreCase = false;

                byte bShowingTimeSettings = 0;
                bool bDoAction = true;
                if (chkShowingTimeActivate.Checked)
                {
                    // The byte is 0x80 when chkShowingTimeActivate is ticked and 0x00 otherwise;
                    // the lower seven bits are always zero.
                    bShowingTimeSettings |= 0x80;
                }
                if (bDoAction)
                {
                    SetApplicationBusy();
                    if (chkSendToAllDevice.Checked)
                    {
                        foreach (DictionaryEntry oDictionary in htDeviceProperty)
                        {
                            SDeviceProperty sNextDevice = (SDeviceProperty)oDictionary.Value;
                            cCommands.SetShowingTimeSetting(CDeviceCommands.ERunOption.CashCommandOnly, sNextDevice.usDeviceID, bShowingTimeSettings);
                        }
                        cCommands.SetShowingTimeSetting(CDeviceCommands.ERunOption.RunCommandOnly, bShowingTimeSettings);
                        Application.DoEvents();
                    }
                    else
                    {
                        bool iFoundAtLeastOne = false;
                        foreach (DataGridViewRow dr in grdDeviceList.Rows)
                        {
                            if ((bool)dr.Cells["Selection"].Value)
                            {

                                iFoundAtLeastOne = true;
                                object sDeviceUniqueID = dr.Cells["DeviceID"].Value.ToString().Trim();
                                object oDeviceProperty = null;
                                if (htDeviceProperty.Value(sDeviceUniqueID, ref oDeviceProperty))
                                {
                                    cCommands.SetShowingTimeSetting(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID, bShowingTimeSettings);
                                }
                            }
                            Application.DoEvents();
                        }
                        if (!iFoundAtLeastOne)
                        {
                            SetApplicationUnBusy();
                            MessageBox.Show(resources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            Application.DoEvents();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Requests the showing-time setting from devices; apart from the command it calls, it
        /// follows the same steps as the other get handlers.
        /// </summary>
        private void btnGetShowingTimeSetting_Click(object sender, EventArgs e)
        {
            if (!IsApplicationBusy())
            {
                ResourceManager resources = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
                resources.IgnoreCase = false;

                SetApplicationBusy();
                if (chkSendToAllDevice.Checked)
                {
                    foreach (DictionaryEntry oDictionary in htDeviceProperty)
                    {
                        SDeviceProperty sNextDevice = (SDeviceProperty)oDictionary.Value;
                        cCommands.GetShowingTimeSetting(CDeviceCommands.ERunOption.CashCommandOnly, sNextDevice.usDeviceID);
                    }
                    cCommands.GetShowingTimeSetting(CDeviceCommands.ERunOption.RunCommandOnly);
                    Application.DoEvents();
                }
                else
                {
                    bool iFoundAtLeastOne = false;
                    foreach (DataGridViewRow dr in grdDeviceList.Rows)
                    {
                        if ((bool)dr.Cells["Selection"].Value)
                        {

                            iFoundAtLeastOne = true;
                            object sDeviceUniqueID = dr.Cells["DeviceID"].Value.ToString().Trim();
                            object oDeviceProperty = null;
                            if (htDeviceProperty.Value(sDeviceUniqueID, ref oDeviceProperty))
                            {
                                cCommands.GetShowingTimeSetting(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID);
                            }
                        }
                        Application.DoEvents();
                    }
                    if (!iFoundAtLeastOne)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(resources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        Application.DoEvents();
                    }
                }
            }
        }

        /// <summary>
        /// Sends the time format as one byte through the shared targeting pattern.
        /// </summary>
        private void btnSetShowingTimeTimeFormat_Click(object sender, EventArgs e)
        {
            if (!IsApplicationBusy())
            {
                ResourceManager resources = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
                resources.IgnoreCase = false;

                byte bShowingTimeTimeFormat = 0;
                bool bDoAction = true;
                if (optShowingTimeFormatShort.Checked)
                {
                    // The byte is 0x10 when optShowingTimeFormatShort is checked and 0x00
                    // otherwise, so any choice other than short sends zero.
                    bShowingTimeTimeFormat |= 0x10;
                }
                if (bDoAction)
                {
                    SetApplicationBusy();
                    if (chkSendToAllDevice.Checked)
                    {
                        foreach (DictionaryEntry oDictionary in htDeviceProperty)
                        {
                            SDeviceProperty sNextDevice = (SDeviceProperty)oDictionary.Value;
                            cCommands.SetShowingTimeTimeFormat(CDeviceCommands.ERunOption.CashCommandOnly, sNextDevice.usDeviceID, bShowingTimeTimeFormat);
                        }
                        cCommands.SetShowingTimeTimeFormat(CDeviceCommands.ERunOption.RunCommandOnly, bShowingTimeTimeFormat);
                        Application.DoEvents();
                    }
                    else
                    {
                        bool iFoundAtLeastOne = false;
                        foreach (DataGridViewRow dr in grdDeviceList.Rows)
                        {
                            if ((bool)dr.Cells["Selection"].Value)
                            {

                                iFoundAtLeastOne = true;
                                object sDeviceUniqueID = dr.Cells["DeviceID"].Value.ToString().Trim();
                                object oDeviceProperty = null;
                                if (htDeviceProperty.Value(sDeviceUniqueID, ref oDeviceProperty))
                                {
                                    cCommands.SetShowingTimeTimeFormat(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID, bShowingTimeTimeFormat);
                                }
                            }
                            Application.DoEvents();
                        }
                        if (!iFoundAtLeastOne)
                        {
                            SetApplicationUnBusy();
                            MessageBox.Show(resources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            Application.DoEvents();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Requests the time format from devices with the same busy and selection handling as the
        /// other get handlers.
        /// </summary>
        private void btnGetShowingTimeTimeFormat_Click(object sender, EventArgs e)
        {
            if (!IsApplicationBusy())
            {
                ResourceManager resources = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
                resources.IgnoreCase = false;

                SetApplicationBusy();
                if (chkSendToAllDevice.Checked)
                {
                    foreach (DictionaryEntry oDictionary in htDeviceProperty)
                    {
                        SDeviceProperty sNextDevice = (SDeviceProperty)oDictionary.Value;
                        cCommands.GetShowingTimeTimeFormat(CDeviceCommands.ERunOption.CashCommandOnly, sNextDevice.usDeviceID);
                    }
                    cCommands.GetShowingTimeTimeFormat(CDeviceCommands.ERunOption.RunCommandOnly);
                    Application.DoEvents();
                }
                else
                {
                    bool iFoundAtLeastOne = false;
                    foreach (DataGridViewRow dr in grdDeviceList.Rows)
                    {
                        if ((bool)dr.Cells["Selection"].Value)
                        {

                            iFoundAtLeastOne = true;
                            object sDeviceUniqueID = dr.Cells["DeviceID"].Value.ToString().Trim();
                            object oDeviceProperty = null;
                            if (htDeviceProperty.Value(sDeviceUniqueID, ref oDeviceProperty))
                            {
                                cCommands.GetShowingTimeTimeFormat(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID);
                            }
                        }
                        Application.DoEvents();
                    }
                    if (!iFoundAtLeastOne)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(resources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        Application.DoEvents();
                    }
                }
            }
        }

        /// <summary>
        /// Sends the showing-time direction as a code built from four options, with the same
        /// targeting and busy handling as the other set handlers.
        /// </summary>
        private void btnSetShowingTimeDirection_Click(object sender, EventArgs e)
        {
            if (!IsApplicationBusy())
            {
                ResourceManager resources = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
                resources.IgnoreCase = false;

                byte bShowingTimeDirection = 0;
                bool bDoAction = true;
                // Left-to-right gives 0x01, right-to-left 0x02, top-down 0x03 and bottom-up 0x04.
                // Because the values are ORed, they act as codes only when exactly one option is
                // checked: top-down and bottom-up together would give 0x03 | 0x04 = 0x07, and no
                // option checked gives 0x00.
                if (optShowingTimeDirectionLeftToRight.Checked)
                {
                    bShowingTimeDirection |= 0x01;
                }
                if (optShowingTimeDirectionRightToLeft.Checked)
                {
                    bShowingTimeDirection |= 0x02;
                }
                if (optShowingTimeDirectionTopDown.Checked)
                {
                    bShowingTimeDirection |= 0x03;
                }
                if (optShowingTimeDirectionBottomUp.Checked)
                {
                    bShowingTimeDirection |= 0x04;
                }
                if (bDoAction)
                {
                    SetApplicationBusy();
                    if (chkSendToAllDevice.Checked)
                    {
                        foreach (DictionaryEntry oDictionary in htDeviceProperty)
                        {
                            SDeviceProperty sNextDevice = (SDeviceProperty)oDictionary.Value;
                            cCommands.SetShowingTimeDirection(CDeviceCommands.ERunOption.CashCommandOnly, sNextDevice.usDeviceID, bShowingTimeDirection);
                        }
                        cCommands.SetShowingTimeDirection(CDeviceCommands.ERunOption.RunCommandOnly, bShowingTimeDirection);
                        Application.DoEvents();
                    }
                    else
                    {
                        bool iFoundAtLeastOne = false;
                        foreach (DataGridViewRow dr in grdDeviceList.Rows)
                        {
                            if ((bool)dr.Cells["Selection"].Value)
                            {

                                iFoundAtLeastOne = true;
                                object sDeviceUniqueID = dr.Cells["DeviceID"].Value.ToString().Trim();
                                object oDeviceProperty = null;
                                if (htDeviceProperty.Value(sDeviceUniqueID, ref oDeviceProperty))
                                {
                                    cCommands.SetShowingTimeDirection(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID, bShowingTimeDirection);
                                }
                            }
                            Application.DoEvents();
                        }
                        if (!iFoundAtLeastOne)
                        {
                            SetApplicationUnBusy();
                            MessageBox.Show(resources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            Application.DoEvents();
                        }
                    }
                }
            }
        }

        #endregion

        #endregion
    }
}
