/*
 * Button handlers that read or write a fixed change value and its settings byte, and that load
 * smart card keys and push them to devices in the shared device table. Every handler that checks
 * IsApplicationBusy follows the same path: build the payload, call SetApplicationBusy, then send.
 * In send-to-all mode each htDeviceProperty entry gets the command with CashCommandOnly, followed
 * by one RunCommandOnly call. Otherwise the grid is walked and CashAndRunCommand goes to each
 * checked row whose DeviceID is found in htDeviceProperty. The two browse handlers fill the shared
 * _CSmartCard from a license file and set bKeysAreValid after a user name and password check. The
 * two key-sending handlers read that flag, so a browse must succeed before either can send.
 */
using System;
using System.IO;
using System.Collections;
using System.Windows.Forms;
using System.Resources;
using System.Data.OleDb;
using LicenseManager;

namespace MelriNix
{
    #region CDeviceClientManagement Class
    public partial class CDeviceClientManagement
    {
        #region Methods
        #region Components
        /// <summary>
        /// Requests the fixed change value from devices. It takes no user input, so it stops early
        /// only when the application is busy or the grid has no checked row.
        /// </summary>
        private void btnGetFixChangeValue_Click(object sender, System.EventArgs e)
        {
            // While another operation holds the busy state, the click is ignored and no message is
            // shown.
            if (!IsApplicationBusy())
            {
                // Setting IgnoreCase to false makes resource keys match case-sensitively, so a key
                // such as message_no_device_is_selected must be spelled exactly as stored.
                ResourceManager rm = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                rm.IgnoreCase = false;

                // The busy state is set before any command is issued. This file clears it only on
                // the no-selection path below, so on every other path it stays set after the
                // handler returns.
                SetApplicationBusy();
                // Send-to-all mode ignores the grid check boxes and uses every entry of
                // htDeviceProperty, including devices whose rows are unchecked.
                if (chkSendToAllDevice.Checked)
                {
                    SDeviceProperty _sDeviceProperty;

                    foreach (DictionaryEntry deDictionaryEntry in htDeviceProperty)
                    {
                        _sDeviceProperty = (SDeviceProperty)deDictionaryEntry.Value;
                        // Each device gets the request with CashCommandOnly and its own
                        // usDeviceID. This branch never uses CashAndRunCommand.
                        cCommands.GetFixChangeValue(CDeviceCommands.ERunOption.CashCommandOnly, _sDeviceProperty.usDeviceID);
                    }

                    // One RunCommandOnly call with no device ID follows the loop. It must stay
                    // after the loop so that every device has been given the command first. With
                    // an empty table the loop sends nothing, but this call still runs.
                    cCommands.GetFixChangeValue(CDeviceCommands.ERunOption.RunCommandOnly);

                    // The busy state was set before the commands were issued. The DoEvents call
                    // lets the form repaint and reflect the change.
                    Application.DoEvents();
                }
                else
                {
                    string sDeviceID;
                    object oDeviceProperty;
                    bool bAnyDeviceIsSelected = false;
                    // Rows are scanned top to bottom and each checked row is sent on its own.
                    // DoEvents after every row, checked or not, keeps the form responsive during
                    // long lists.
                    foreach (DataGridViewRow row in grdDeviceList.Rows)
                    {
                        // The cast requires every row's Selection cell to hold a bool value.
                        if ((bool)row.Cells["Selection"].Value)
                        {
                            bAnyDeviceIsSelected = true;

                            // The grid value is trimmed before the lookup, so for example " 12 "
                            // is looked up as "12".
                            sDeviceID = row.Cells["DeviceID"].Value.ToString().Trim();
                            oDeviceProperty = null;
                            // A checked row whose ID is not in htDeviceProperty sends nothing but
                            // still counts as selected. If that happens, no warning is shown and
                            // the busy state stays set.
                            if (htDeviceProperty.Value(sDeviceID, ref oDeviceProperty))
                                cCommands.GetFixChangeValue(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID);
                        }

                        Application.DoEvents();
                    }

                    // When nothing is selected, no command was sent, so the busy state is cleared.
                    if (!bAnyDeviceIsSelected)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(rm.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Parses the text of mtxFixChangeValue and sends it to the chosen devices. Parsing happens
        /// before SetApplicationBusy, so a bad value leaves the application free for the next
        /// click.
        /// </summary>
        private void btnSetFixChangeValue_Click(object sender, System.EventArgs e)
        {
            if (!IsApplicationBusy())
            {
                ResourceManager rm = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                rm.IgnoreCase = false;

                bool bIsValueOK = true;
                // The value starts at zero but is only sent when the parse below succeeds.
                ulong uiFixChangeValue = 0;
                try
                {
                    // ulong.Parse throws on empty text, a minus sign, non-digits or values above
                    // 18446744073709551615, and each of these is caught below. For example, "2500"
                    // gives 2500.
                    uiFixChangeValue = ulong.Parse(mtxFixChangeValue.Text.Trim());
                }
                catch
                {
                    // After this warning the handler ends without setting busy or sending
                    // anything.
                    MessageBox.Show(rm.GetObject("message_invalid_fix_change_value").ToString(), grpFixChangeSetting.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    bIsValueOK = false;
                }

                if (bIsValueOK)
                {
                    SetApplicationBusy();
                    if (chkSendToAllDevice.Checked)
                    {
                        SDeviceProperty _sDeviceProperty;

                        foreach (DictionaryEntry deDictionaryEntry in htDeviceProperty)
                        {
                            _sDeviceProperty = (SDeviceProperty)deDictionaryEntry.Value;
                            // The same parsed value goes to every device in the table.
                            cCommands.SetFixChangeValue(CDeviceCommands.ERunOption.CashCommandOnly, _sDeviceProperty.usDeviceID, uiFixChangeValue);
                        }

                        // The closing RunCommandOnly call also carries the value but no device ID.
                        cCommands.SetFixChangeValue(CDeviceCommands.ERunOption.RunCommandOnly, uiFixChangeValue);

                        Application.DoEvents();
                    }
                    else
                    {
                        string sDeviceID;
                        object oDeviceProperty;
                        bool bAnyDeviceIsSelected = false;
                        foreach (DataGridViewRow row in grdDeviceList.Rows)
                        {
                            if ((bool)row.Cells["Selection"].Value)
                            {
                                bAnyDeviceIsSelected = true;

                                sDeviceID = row.Cells["DeviceID"].Value.ToString().Trim();
                                oDeviceProperty = null;
                                // Selected devices are sent the value one by one, each with
                                // CashAndRunCommand.
                                if (htDeviceProperty.Value(sDeviceID, ref oDeviceProperty))
                                    cCommands.SetFixChangeValue(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID, uiFixChangeValue);
                            }

                            Application.DoEvents();
                        }

                        // When nothing is selected, no command was sent and the busy state is
                        // cleared.
                        if (!bAnyDeviceIsSelected)
                        {
                            SetApplicationUnBusy();
                            MessageBox.Show(rm.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // Returning here skips the trailing DoEvents. The busy state was
                            // already cleared above, so the next click is accepted.
                            return;
                        }

                        Application.DoEvents();
                    }
                }
            }
        }

        /// <summary>
        /// Requests the fixed change settings byte. It follows the same busy, send-to-all and
        /// selected-row flow as the value request, with no payload.
        /// </summary>
        private void btnGetFixChangeSetting_Click(object sender, System.EventArgs e)
        {
            if (!IsApplicationBusy())
            {
                ResourceManager rm = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                rm.IgnoreCase = false;

                SetApplicationBusy();
                if (chkSendToAllDevice.Checked)
                {
                    SDeviceProperty _sDeviceProperty;

                    foreach (DictionaryEntry deDictionaryEntry in htDeviceProperty)
                    {
                        _sDeviceProperty = (SDeviceProperty)deDictionaryEntry.Value;
                        // Each device gets the settings request with CashCommandOnly and its
                        // usDeviceID.
                        cCommands.GetFixChangeSetting(CDeviceCommands.ERunOption.CashCommandOnly, _sDeviceProperty.usDeviceID);
                    }

                    // The single RunCommandOnly call runs after all per-device calls, even when
                    // the table is empty.
                    cCommands.GetFixChangeSetting(CDeviceCommands.ERunOption.RunCommandOnly);

                    Application.DoEvents();
                }
                else
                {
                    string sDeviceID;
                    object oDeviceProperty;
                    bool bAnyDeviceIsSelected = false;
                    foreach (DataGridViewRow row in grdDeviceList.Rows)
                    {
                        if ((bool)row.Cells["Selection"].Value)
                        {
                            bAnyDeviceIsSelected = true;

                            sDeviceID = row.Cells["DeviceID"].Value.ToString().Trim();
                            oDeviceProperty = null;
                            // A checked row whose ID is missing from the table is skipped, but it
                            // still suppresses the no-selection warning.
                            if (htDeviceProperty.Value(sDeviceID, ref oDeviceProperty))
                                cCommands.GetFixChangeSetting(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID);
                        }

                        Application.DoEvents();
                    }

                    // When nothing is selected, no command was sent and the busy state is cleared.
                    if (!bAnyDeviceIsSelected)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(rm.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Packs two check boxes and a length into one settings byte, validates the length, then
        /// sends the byte to the chosen devices.
        /// </summary>
        private void btnSetFixChangeSetting_Click(object sender, System.EventArgs e)
        {
            if (!IsApplicationBusy())
            {
                ResourceManager rm = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                rm.IgnoreCase = false;

                // Bit 7 comes from chkFixChangeActivate, bit 6 from chkFixChangeUseKeyboard, and
                // the low four bits hold the length; bits 4 and 5 stay zero. For example, activate
                // checked, keyboard unchecked and length 6 give 0x80 | 0x06 = 0x86, and both
                // checked with length 8 give 0xC8.
                byte bSetting = 0;
                bool bIsSettingOK = true;

                // The flag bits are set before the length is checked, but the byte is discarded if
                // the length fails.
                if (chkFixChangeActivate.Checked)
                    bSetting |= 0x80;//1000.0000

                if (chkFixChangeUseKeyboard.Checked)
                    bSetting |= 0x40;//0100.0000

                // The control's decimal value is cast to byte. A length above 8 shows a warning
                // and the handler stops before setting busy, so only 0 through 8 ever reach a
                // device.
                byte bValueLength = (byte)nudFixChangeValueLength.Value;
                if (bValueLength < 0x00 || bValueLength > 0x08)
                {
                    MessageBox.Show(rm.GetObject("message_invalid_fix_change_value_length").ToString(), grpFixChangeSetting.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    bIsSettingOK = false;
                }
                else
                    bSetting |= (byte)(bValueLength & 0x0f);//----1111

                // Nothing is sent and busy is not set unless the length passed.
                if (bIsSettingOK)
                {
                    SetApplicationBusy();
                    if (chkSendToAllDevice.Checked)
                    {
                        SDeviceProperty _sDeviceProperty;

                        foreach (DictionaryEntry deDictionaryEntry in htDeviceProperty)
                        {
                            _sDeviceProperty = (SDeviceProperty)deDictionaryEntry.Value;
                            // Every device receives the same packed byte with CashCommandOnly.
                            cCommands.SetFixChangeSetting(CDeviceCommands.ERunOption.CashCommandOnly, _sDeviceProperty.usDeviceID, bSetting);
                        }

                        // The closing RunCommandOnly call carries the settings byte without a
                        // device ID.
                        cCommands.SetFixChangeSetting(CDeviceCommands.ERunOption.RunCommandOnly, bSetting);

                        Application.DoEvents();
                    }
                    else
                    {
                        string sDeviceID;
                        object oDeviceProperty;
                        bool bAnyDeviceIsSelected = false;
                        foreach (DataGridViewRow row in grdDeviceList.Rows)
                        {
                            if ((bool)row.Cells["Selection"].Value)
                            {
                                bAnyDeviceIsSelected = true;

                                sDeviceID = row.Cells["DeviceID"].Value.ToString().Trim();
                                oDeviceProperty = null;
                                // Selected devices are sent the packed byte one by one with
                                // CashAndRunCommand.
                                if (htDeviceProperty.Value(sDeviceID, ref oDeviceProperty))
                                    cCommands.SetFixChangeSetting(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID, bSetting);
                            }

                            Application.DoEvents();
                        }

                        // When nothing is selected, no command was sent and the busy state is
                        // cleared.
                        if (!bAnyDeviceIsSelected)
                        {
                            SetApplicationUnBusy();
                            MessageBox.Show(rm.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        Application.DoEvents();
                    }
                }
            }
        }

        /// <summary>
        /// Loads smart card keys from a chosen license file into the shared _CSmartCard and marks
        /// them valid only after the user enters matching credentials. It does not check the busy
        /// state.
        /// </summary>
        private void btnEPBrowseSecuritySettingFile_Click(object sender, System.EventArgs e)
        {
            bool bIsOk = true;
            object oMessage = "";
            ResourceManager rm = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            rm.IgnoreCase = false;

            // The dialog accepts a single existing file with valid names and lists only .lic
            // files.
            OpenFileDialog ofdLic = new OpenFileDialog();
            ofdLic.AddExtension = true;
            ofdLic.CheckFileExists = true;
            ofdLic.CheckPathExists = true;
            ofdLic.DefaultExt = "lic";
            ofdLic.Filter = "Smart Card License File|*.lic";
            ofdLic.Multiselect = false;
            ofdLic.ValidateNames = true;

            // Cancelling the file dialog leaves _CSmartCard unchanged, including any keys already
            // marked valid.
            if (ofdLic.ShowDialog() == DialogResult.OK)
            {
                // Only the folder of the chosen file is passed, together with _CSmartCard by
                // reference. Which file in that folder is read is decided inside CXMLManagement.
                CXMLManagement _CXMLManagement = new CXMLManagement(System.IO.Path.GetDirectoryName(ofdLic.FileName), ref _CSmartCard);

                // oMessage is passed by reference to each CXMLManagement call but is never shown
                // here. Each failure shows its own resource text instead.
                bIsOk = _CXMLManagement.CheckSmartCardFileExist(ref oMessage);
                if (bIsOk)
                {
                    // Validity is cleared before reading, so a failed read cannot leave keys from
                    // an earlier load marked valid.
                    _CSmartCard.bKeysAreValid = false;
                    bIsOk = _CXMLManagement.ReadSmartCardFile(ref oMessage);
                    if (bIsOk)
                    {
                        // The entered user name and password must both equal the values read from
                        // the file, each compared with CompareTo returning 0.
                        frmSecuritySettingPassword frmPassword = new frmSecuritySettingPassword();
                        DialogResult drSecuritySettingPassword = frmPassword.ShowDialog();

                        if (drSecuritySettingPassword == DialogResult.OK)
                        {
                            // A cancelled password form takes the else branch further down and is
                            // treated as a failure.
                            if (frmPassword.UserName.CompareTo(_CSmartCard.sUserName) == 0 && frmPassword.Password.CompareTo(_CSmartCard.sPassword) == 0)
                            {
                                // The checklist is cleared first, so a repeated successful load
                                // shows the three items once rather than appending them again.
                                clsEPSecuritySettingItems.Items.Clear();
                                clsEPSecuritySettingItems.Items.Add(rm.GetObject("message_mad_information").ToString());
                                clsEPSecuritySettingItems.Items.Add(rm.GetObject("message_finger_print").ToString());
                                clsEPSecuritySettingItems.Items.Add(rm.GetObject("message_electronic_purse").ToString());

                                for (int i = 0; i < clsEPSecuritySettingItems.Items.Count; i++)
                                {
                                    clsEPSecuritySettingItems.SetItemChecked(i, true);
                                    // Each item is checked and then set to Indeterminate, so it
                                    // ends in the indeterminate state.
                                    clsEPSecuritySettingItems.SetItemCheckState(i, CheckState.Indeterminate);
                                }

                                // This line and the matching line in the parking browse handler
                                // are the only places in this file that set the flag to true. Both
                                // key-sending handlers read this one flag.
                                _CSmartCard.bKeysAreValid = true;
                            }
                            else
                            {
                                MessageBox.Show(rm.GetObject("message_security_setting_invalid_user_name_password").ToString(), rm.GetObject("bbrCommandEPSecuritySetting").ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                bIsOk = false;
                            }
                        }
                        else bIsOk = false;
                    }
                    else
                    {
                        MessageBox.Show(rm.GetObject("message_security_setting_load_failed").ToString(), rm.GetObject("bbrCommandEPSecuritySetting").ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        bIsOk = false;
                    }
                }
                else
                {
                    MessageBox.Show(rm.GetObject("message_security_setting_file_not_found").ToString(), rm.GetObject("bbrCommandEPSecuritySetting").ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    bIsOk = false;
                }

                // Any failure (missing file, failed read, cancelled password form or wrong
                // credentials) clears the stored user name and password and the validity flag.
                // This also invalidates keys from an earlier successful load.
                if (!bIsOk)
                {
                    _CSmartCard.sUserName = "";
                    _CSmartCard.sPassword = "";
                    _CSmartCard.bKeysAreValid = false;
                }
            }
        }

        /// <summary>
        /// Packs the stored keys into one 102-byte block in the electronic purse layout and sends
        /// it to the chosen devices. A successful browse must come first.
        /// </summary>
        private void btnEPSetSecuritySetting_Click(object sender, System.EventArgs e)
        {
            if (!IsApplicationBusy())
            {
                ResourceManager rm = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                rm.IgnoreCase = false;

                bool bIsKeysOk = true;
                // The 102 bytes hold 17 blocks of six bytes. bKeysIndex is a byte, which is enough
                // because it ends at 102.
                byte[] cKeysData = new byte[102];
                byte bKeysIndex = 0;

                // In this layout, offsets 0 to 53 hold nine blocks from KeyBDirectoryInformation
                // through KeyBFreeSectors. Offsets 54 to 65 hold the electronic purse A and B
                // keys, 66 to 77 the finger touch A and B keys, and 78 to 101 four zero-filled
                // blocks. Each copy reads six bytes, so every key array must hold at least six.
                if (_CSmartCard.bKeysAreValid)
                {
                    for (int i = 0; i < 6; i++)
                        cKeysData[bKeysIndex++] = _CSmartCard.KeyBDirectoryInformation[i];

                    for (int i = 0; i < 6; i++)
                        cKeysData[bKeysIndex++] = _CSmartCard.KeyACardHolderInformation[i];

                    for (int i = 0; i < 6; i++)
                        cKeysData[bKeysIndex++] = _CSmartCard.KeyBCardHolderInformation[i];

                    for (int i = 0; i < 6; i++)
                        cKeysData[bKeysIndex++] = _CSmartCard.KeyACardPublisherInformation[i];

                    for (int i = 0; i < 6; i++)
                        cKeysData[bKeysIndex++] = _CSmartCard.KeyBCardPublisherInformation[i];

                    for (int i = 0; i < 6; i++)
                        cKeysData[bKeysIndex++] = _CSmartCard.KeyAReservedSectors[i];

                    for (int i = 0; i < 6; i++)
                        cKeysData[bKeysIndex++] = _CSmartCard.KeyBReservedSectors[i];

                    for (int i = 0; i < 6; i++)
                        cKeysData[bKeysIndex++] = _CSmartCard.KeyAFreeSectors[i];

                    for (int i = 0; i < 6; i++)
                        cKeysData[bKeysIndex++] = _CSmartCard.KeyBFreeSectors[i];

                    // The electronic purse keys land at offsets 54 to 59 (A) and 60 to 65 (B). The
                    // parking layout leaves these offsets zero.
                    for (int i = 0; i < 6; i++)
                        cKeysData[bKeysIndex++] = _CSmartCard.KeyAElectronicPurse[i];

                    for (int i = 0; i < 6; i++)
                        cKeysData[bKeysIndex++] = _CSmartCard.KeyBElectronicPurse[i];

                    for (int i = 0; i < 6; i++)
                        cKeysData[bKeysIndex++] = _CSmartCard.KeyAFingerTouch[i];

                    for (int i = 0; i < 6; i++)
                        cKeysData[bKeysIndex++] = _CSmartCard.KeyBFingerTouch[i];

                    // The four zero blocks advance bKeysIndex from 78 to 102, the end of the
                    // array.
                    for (int i = 0; i < 6; i++)
                        cKeysData[bKeysIndex++] = 0x00;

                    for (int i = 0; i < 6; i++)
                        cKeysData[bKeysIndex++] = 0x00;

                    for (int i = 0; i < 6; i++)
                        cKeysData[bKeysIndex++] = 0x00;

                    for (int i = 0; i < 6; i++)
                        cKeysData[bKeysIndex++] = 0x00;
                }
                else
                {
                    // Without a validated load, only this warning is shown. No busy state is set
                    // and nothing is sent.
                    MessageBox.Show(rm.GetObject("message_invalid_electronic_purse_security_setting").ToString(), grpFixChangeSetting.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    bIsKeysOk = false;
                }

                if (bIsKeysOk)
                {
                    SetApplicationBusy();
                    if (chkSendToAllDevice.Checked)
                    {
                        SDeviceProperty _sDeviceProperty;

                        foreach (DictionaryEntry deDictionaryEntry in htDeviceProperty)
                        {
                            _sDeviceProperty = (SDeviceProperty)deDictionaryEntry.Value;
                            // The same 102-byte block goes to every device with CashCommandOnly.
                            cCommands.SetSmartCardKeyValues(CDeviceCommands.ERunOption.CashCommandOnly, _sDeviceProperty.usDeviceID, cKeysData);
                        }

                        // The closing RunCommandOnly call carries the key block without a device
                        // ID.
                        cCommands.SetSmartCardKeyValues(CDeviceCommands.ERunOption.RunCommandOnly, cKeysData);

                        Application.DoEvents();
                    }
                    else
                    {
                        string sDeviceID;
                        object oDeviceProperty;
                        bool bAnyDeviceIsSelected = false;
                        foreach (DataGridViewRow row in grdDeviceList.Rows)
                        {
                            if ((bool)row.Cells["Selection"].Value)
                            {
                                bAnyDeviceIsSelected = true;

                                sDeviceID = row.Cells["DeviceID"].Value.ToString().Trim();
                                oDeviceProperty = null;
                                // Selected devices are sent the block one by one with
                                // CashAndRunCommand.
                                if (htDeviceProperty.Value(sDeviceID, ref oDeviceProperty))
                                    cCommands.SetSmartCardKeyValues(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID, cKeysData);
                            }

                            Application.DoEvents();
                        }

                        // When nothing is selected, no command was sent and the busy state is
                        // cleared.
                        if (!bAnyDeviceIsSelected)
                        {
                            SetApplicationUnBusy();
                            MessageBox.Show(rm.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        Application.DoEvents();
                    }
                }
            }
        }

        /// <summary>
        /// Does the same load and credential check as the electronic purse browse, but fills the
        /// parking checklist and uses the parking caption. It writes the same _CSmartCard and flag,
        /// so either browse enables both key-sending handlers.
        /// </summary>
        private void btnPKBrowseSecuritySettingFile_Click(object sender, System.EventArgs e)
        {
            bool bIsOk = true;
            object oMessage = "";
            ResourceManager rm = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            rm.IgnoreCase = false;

            OpenFileDialog ofdLic = new OpenFileDialog();
            ofdLic.AddExtension = true;
            ofdLic.CheckFileExists = true;
            ofdLic.CheckPathExists = true;
            ofdLic.DefaultExt = "lic";
            ofdLic.Filter = "Smart Card License File|*.lic";
            ofdLic.Multiselect = false;
            ofdLic.ValidateNames = true;

            if (ofdLic.ShowDialog() == DialogResult.OK)
            {
                CXMLManagement _CXMLManagement = new CXMLManagement(System.IO.Path.GetDirectoryName(ofdLic.FileName), ref _CSmartCard);

                // The file must be found before the read is attempted; otherwise the not-found
                // message below is shown.
                bIsOk = _CXMLManagement.CheckSmartCardFileExist(ref oMessage);
                if (bIsOk)
                {
                    _CSmartCard.bKeysAreValid = false;
                    bIsOk = _CXMLManagement.ReadSmartCardFile(ref oMessage);
                    if (bIsOk)
                    {
                        frmSecuritySettingPassword frmPassword = new frmSecuritySettingPassword();
                        DialogResult drSecuritySettingPassword = frmPassword.ShowDialog();

                        if (drSecuritySettingPassword == DialogResult.OK)
                        {
                            // A mismatch in either the user name or the password rejects the load.
                            if (frmPassword.UserName.CompareTo(_CSmartCard.sUserName) == 0 && frmPassword.Password.CompareTo(_CSmartCard.sPassword) == 0)
                            {
                                clsPKSecuritySettingItems.Items.Clear();
                                clsPKSecuritySettingItems.Items.Add(rm.GetObject("message_mad_information").ToString());
                                clsPKSecuritySettingItems.Items.Add(rm.GetObject("message_finger_print").ToString());
                                // The third item differs from the electronic purse list: car
                                // parking replaces electronic purse.
                                clsPKSecuritySettingItems.Items.Add(rm.GetObject("message_car_parking").ToString());

                                for (int i = 0; i < clsPKSecuritySettingItems.Items.Count; i++)
                                {
                                    clsPKSecuritySettingItems.SetItemChecked(i, true);
                                    clsPKSecuritySettingItems.SetItemCheckState(i, CheckState.Indeterminate);
                                }

                                _CSmartCard.bKeysAreValid = true;
                            }
                            else
                            {
                                MessageBox.Show(rm.GetObject("message_security_setting_invalid_user_name_password").ToString(), rm.GetObject("bbrCommandPKSecuritySetting").ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                bIsOk = false;
                            }
                        }
                        else bIsOk = false;
                    }
                    else
                    {
                        MessageBox.Show(rm.GetObject("message_security_setting_load_failed").ToString(), rm.GetObject("bbrCommandPKSecuritySetting").ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        bIsOk = false;
                    }
                }
                else
                {
                    MessageBox.Show(rm.GetObject("message_security_setting_file_not_found").ToString(), rm.GetObject("bbrCommandPKSecuritySetting").ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    bIsOk = false;
                }

                // Every failure path clears the credentials and the shared flag, which also blocks
                // the electronic purse send.
                if (!bIsOk)
                {
                    _CSmartCard.sUserName = "";
                    _CSmartCard.sPassword = "";
                    _CSmartCard.bKeysAreValid = false;
                }
            }
        }

        /// <summary>
        /// Packs the same stored keys into the parking layout of the 102-byte block and sends it to
        /// the chosen devices.
        /// </summary>
        private void btnPKSetSecuritySetting_Click(object sender, System.EventArgs e)
        {
            if (!IsApplicationBusy())
            {
                ResourceManager rm = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                rm.IgnoreCase = false;

                bool bIsKeysOk = true;
                // Same 17 blocks of six bytes as the electronic purse layout. The first nine
                // blocks, offsets 0 to 53, are identical in both.
                byte[] cKeysData = new byte[102];
                byte bKeysIndex = 0;

                if (_CSmartCard.bKeysAreValid)
                {
                    for (int i = 0; i < 6; i++)
                        cKeysData[bKeysIndex++] = _CSmartCard.KeyBDirectoryInformation[i];

                    for (int i = 0; i < 6; i++)
                        cKeysData[bKeysIndex++] = _CSmartCard.KeyACardHolderInformation[i];

                    for (int i = 0; i < 6; i++)
                        cKeysData[bKeysIndex++] = _CSmartCard.KeyBCardHolderInformation[i];

                    for (int i = 0; i < 6; i++)
                        cKeysData[bKeysIndex++] = _CSmartCard.KeyACardPublisherInformation[i];

                    for (int i = 0; i < 6; i++)
                        cKeysData[bKeysIndex++] = _CSmartCard.KeyBCardPublisherInformation[i];

                    for (int i = 0; i < 6; i++)
                        cKeysData[bKeysIndex++] = _CSmartCard.KeyAReservedSectors[i];

                    for (int i = 0; i < 6; i++)
                        cKeysData[bKeysIndex++] = _CSmartCard.KeyBReservedSectors[i];

                    for (int i = 0; i < 6; i++)
                        cKeysData[bKeysIndex++] = _CSmartCard.KeyAFreeSectors[i];

                    for (int i = 0; i < 6; i++)
                        cKeysData[bKeysIndex++] = _CSmartCard.KeyBFreeSectors[i];

                    // Offsets 54 to 65, where the electronic purse layout puts the purse keys, are
                    // zero here, so a device given this block receives zeros in those positions.
                    for (int i = 0; i < 6; i++)
                        cKeysData[bKeysIndex++] = 0x00;

                    for (int i = 0; i < 6; i++)
                        cKeysData[bKeysIndex++] = 0x00;

                    // The finger touch keys sit at offsets 66 to 77, the same place as in the
                    // electronic purse layout.
                    for (int i = 0; i < 6; i++)
                        cKeysData[bKeysIndex++] = _CSmartCard.KeyAFingerTouch[i];

                    for (int i = 0; i < 6; i++)
                        cKeysData[bKeysIndex++] = _CSmartCard.KeyBFingerTouch[i];

                    // The car parking A and B keys fill offsets 78 to 89, where the electronic
                    // purse layout has zeros.
                    for (int i = 0; i < 6; i++)
                        cKeysData[bKeysIndex++] = _CSmartCard.KeyACarParking[i];

                    for (int i = 0; i < 6; i++)
                        cKeysData[bKeysIndex++] = _CSmartCard.KeyBCarParking[i];

                    // The last two zero blocks cover offsets 90 to 101 and bring bKeysIndex to
                    // 102.
                    for (int i = 0; i < 6; i++)
                        cKeysData[bKeysIndex++] = 0x00;

                    for (int i = 0; i < 6; i++)
                        cKeysData[bKeysIndex++] = 0x00;
                }
                else
                {
                    // Without a validated load, nothing is sent and the busy state is left clear.
                    MessageBox.Show(rm.GetObject("message_invalid_parking_security_setting").ToString(), grpFixChangeSetting.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    bIsKeysOk = false;
                }

                if (bIsKeysOk)
                {
                    SetApplicationBusy();
                    if (chkSendToAllDevice.Checked)
                    {
                        SDeviceProperty _sDeviceProperty;

                        foreach (DictionaryEntry deDictionaryEntry in htDeviceProperty)
                        {
                            _sDeviceProperty = (SDeviceProperty)deDictionaryEntry.Value;
                            // The same parking block goes to every device with CashCommandOnly,
                            // then one RunCommandOnly call follows.
                            cCommands.SetSmartCardKeyValues(CDeviceCommands.ERunOption.CashCommandOnly, _sDeviceProperty.usDeviceID, cKeysData);
                        }

                        cCommands.SetSmartCardKeyValues(CDeviceCommands.ERunOption.RunCommandOnly, cKeysData);

                        Application.DoEvents();
                    }
                    else
                    {
                        string sDeviceID;
                        object oDeviceProperty;
                        bool bAnyDeviceIsSelected = false;
                        foreach (DataGridViewRow row in grdDeviceList.Rows)
                        {
                            if ((bool)row.Cells["Selection"].Value)
                            {
                                bAnyDeviceIsSelected = true;

                                sDeviceID = row.Cells["DeviceID"].Value.ToString().Trim();
                                oDeviceProperty = null;
                                // Selected devices are sent the parking block one by one with
                                // CashAndRunCommand.
                                if (htDeviceProperty.Value(sDeviceID, ref oDeviceProperty))
                                    cCommands.SetSmartCardKeyValues(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID, cKeysData);
                            }

                            Application.DoEvents();
                        }

                        // When nothing is selected, no command was sent and the busy state is
                        // cleared.
                        if (!bAnyDeviceIsSelected)
                        {
                            SetApplicationUnBusy();
                            MessageBox.Show(rm.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        Application.DoEvents();
                    }
                }
            }
        }
        #endregion Components
        #endregion Methods
    }
    #endregion CDeviceClientManagement Class
}
