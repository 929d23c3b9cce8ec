/*
 * Sends read and write commands for device settings through cCommands: date type, culture, a
 * data-center flags byte, a data-center static ID, and opto-coupler and relay active times. Each
 * handler checks IsApplicationBusy first and drops the click when it returns true. Otherwise it
 * sets the busy flag before its first command call. chkSendToAllDevice picks the targets. When
 * checked, each htDeviceProperty entry gets a CashCommandOnly call and one RunCommandOnly call
 * without a device ID follows. When clear, each ticked grdDeviceList row is looked up in
 * htDeviceProperty and gets a CashAndRunCommand call. If no row is ticked, the busy flag is
 * cleared and a warning is shown.
 */
using System;
using System.Collections;
using System.Data.Common;
using System.Resources;
using System.Windows.Forms;
using DatabaseManager;
using LayoutDesigner;
using LicenseManager;
using General.TypesUtility;
using General.FileUtility;
using General.ThreadUtility;
using DatabaseManager.DademoConfig;
using General.TransferData;
using General.NetUtility;
using PADeviceClient;
using System.Xml.XPath;

namespace MelriNix
{
    public partial class CDeviceClientManagement
    {
        /// <summary>
        /// Asks the target devices for their date type. Nothing is read from the form except which
        /// devices to address, so there is no input check before the busy flag is set.
        /// </summary>
        private void btnGetDateType_Click(object sender, EventArgs e)
        {
            // A click that arrives while the application is busy is dropped silently: no message,
            // no command, and the flag is left as it was.
            if (!IsApplicationBusy())
            {
                // The resource manager is used only for the warning text on the no-selection path.
                // Setting IgnoreCase to false makes key lookups case-sensitive, so
                // "message_no_device_is_selected" must match the resource name exactly.
                ResourceManager rsmApplicationRM = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                rsmApplicationRM.IgnoreCase = false;
                // The flag is raised before any command call or DoEvents, so every later yield to
                // the message loop already sees the application as busy.
                SetApplicationBusy();
                // When this box is checked, the grid's Selection ticks are ignored entirely and
                // every known device is addressed.
                if (chkSendToAllDevice.Checked)
                {
                    // The loop visits every entry in htDeviceProperty. Each Value must be an
                    // SDeviceProperty, or the cast throws InvalidCastException. With no entries,
                    // no per-device call is made, but the closing call below still runs and no
                    // warning appears.
                    foreach (DictionaryEntry tempEntry in htDeviceProperty)
                    {
                        SDeviceProperty temp = (SDeviceProperty)tempEntry.Value;
                        // Per-device calls in this branch use CashCommandOnly and carry only the
                        // device ID.
                        cCommands.GetDateType(CDeviceCommands.ERunOption.CashCommandOnly, temp.usDeviceID);
                    }
                    // This is the only call in this branch that uses RunCommandOnly, and it takes
                    // no device ID, so it has to come after the loop over all devices.
                    cCommands.GetDateType(CDeviceCommands.ERunOption.RunCommandOnly);
                    // The busy flag was set before the commands were queued, so the DoEvents call
                    // cannot let another click through IsApplicationBusy().
                    Application.DoEvents();
                }
                else
                {
                    // temp is typed Object because it is passed by ref to htDeviceProperty.Value,
                    // and a ref argument must match the parameter type exactly.
                    Object DeviceID, temp;
                    // Records whether at least one row is ticked. It becomes true before the
                    // lookup, so a ticked row whose ID has no entry still counts and suppresses
                    // the warning.
                    bool DeviceIsSelected = false;
                    foreach (DataGridViewRow DeviceRow in grdDeviceList.Rows)
                    {
                        // Unboxing to bool requires the Selection cell to hold a boxed bool. A
                        // null value throws NullReferenceException and any other type throws
                        // InvalidCastException.
                        if ((bool)DeviceRow.Cells["Selection"].Value)
                        {
                            DeviceIsSelected = true; ;
                            // The cell value must be non-null. Trim removes surrounding
                            // whitespace, so a cell holding " 17 " is looked up as "17".
                            DeviceID = DeviceRow.Cells["DeviceID"].Value.ToString().Trim();
                            // temp is reset on every row so a failed lookup cannot leave the
                            // previous row's device in it.
                            temp = null;
                            // Only a true result lets the row through. On false the row is skipped
                            // with no message and the loop moves on.
                            if (htDeviceProperty.Value(DeviceID, ref temp))
                            {
                                // In this branch each ticked device gets a single
                                // CashAndRunCommand call, and no closing call follows the loop.
                                cCommands.GetDateType(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)temp).usDeviceID);
                            }
                        }
                        // DoEvents runs once per grid row so the form stays responsive on long
                        // lists. Other UI events can therefore run in the middle of the loop; the
                        // busy flag, set before it, keeps other commands out.
                        Application.DoEvents();
                    }
                    // Reached after all rows are visited. With no ticks no command was sent, so
                    // the busy flag is cleared before the modal warning opens.
                    if (!DeviceIsSelected)
                    {
                        SetApplicationUnBusy();
                        // GetObject returns null for a missing key, and ToString on that null
                        // would throw. The caption is taken from the device-list group box.
                        MessageBox.Show(rsmApplicationRM.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // On this path the handler returns with the busy flag still set; nothing in
                    // this method clears it once a command has been issued.
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Writes a one-byte date type to the target devices. The byte is built from the radio
        /// buttons before the busy flag is set.
        /// </summary>
        private void btnSetDateType_Click(object sender, EventArgs e)
        {
            if (!IsApplicationBusy())
            {
                ResourceManager rsmApplicationRM = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                rsmApplicationRM.IgnoreCase = false;
                // Starts at zero, so every bit except the one set below stays clear.
                byte DateType = 0;
                bool InputIsValid = true;
                // Example: with optDateTypePersian checked the byte is 0x01; with it unchecked the
                // byte stays 0x00. No other control affects the value.
                if (optDateTypePersian.Checked)
                {
                    DateType |= (byte)0x01;
                }
                if (InputIsValid)
                {
                    // The flag is set only after the byte is built, so reading the radio button
                    // cannot leave the application marked busy.
                    SetApplicationBusy();
                    // Same target choice as the read handlers: the check box overrides the grid
                    // ticks.
                    if(chkSendToAllDevice.Checked)
                    {
                        foreach(DictionaryEntry tempEntry in htDeviceProperty)
                        {
                            SDeviceProperty temp = (SDeviceProperty)tempEntry.Value;
                            // Every device in htDeviceProperty receives the same DateType byte
                            // with the CashCommandOnly option.
                            cCommands.SetDateType(CDeviceCommands.ERunOption.CashCommandOnly, temp.usDeviceID, DateType);
                        }
                        // The closing RunCommandOnly call repeats the DateType value but carries
                        // no device ID, and it must follow the loop.
                        cCommands.SetDateType(CDeviceCommands.ERunOption.RunCommandOnly, DateType);
                        Application.DoEvents();
                    }
                    else
                    {
                        Object DeviceID, temp;
                        bool DeviceIsSelected = false;
                        foreach (DataGridViewRow DeviceRow in grdDeviceList.Rows)
                        {
                            // A row whose Selection cell is not a boxed bool throws here, which
                            // ends the handler with the busy flag still set.
                            if((bool)DeviceRow.Cells["Selection"].Value)
                            {
                                // Set before the lookup, so a ticked row with an unknown ID still
                                // prevents the warning below.
                                DeviceIsSelected = true; ;
                                DeviceID = DeviceRow.Cells["DeviceID"].Value.ToString().Trim();
                                temp = null;
                                // A ticked row whose trimmed ID is not found is skipped without
                                // notice.
                                if(htDeviceProperty.Value(DeviceID, ref temp))
                                {
                                    // One CashAndRunCommand call per found device, each with the
                                    // same DateType byte.
                                    cCommands.SetDateType(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)temp).usDeviceID, DateType);
                                }
                            }
                            // Yields once per row, ticked or not, so the number of yields equals
                            // the number of rows.
                            Application.DoEvents();
                        }
                        // With no ticked rows, nothing was written; the flag is cleared and the
                        // user is warned.
                        if(!DeviceIsSelected)
                        {
                            SetApplicationUnBusy();
                            MessageBox.Show(rsmApplicationRM.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // With at least one ticked row, the handler returns with the busy flag
                        // still set.
                        Application.DoEvents();
                    }
                }
            }
        }

        /// <summary>
        /// Asks the target devices for their culture setting. Targets are chosen as in the other
        /// read handlers, and no value is read from the form.
        /// </summary>
        private void btnGetLanguage_Click(object sender, EventArgs e)
        {
            if (!IsApplicationBusy())
            {
                ResourceManager rsmApplicationRM = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                rsmApplicationRM.IgnoreCase = false;
                // The busy flag is raised before the first GetCulture call.
                SetApplicationBusy();
                if (chkSendToAllDevice.Checked)
                {
                    foreach (DictionaryEntry tempEntry in htDeviceProperty)
                    {
                        SDeviceProperty temp = (SDeviceProperty)tempEntry.Value;
                        // Per-device read requests use CashCommandOnly.
                        cCommands.GetCulture(CDeviceCommands.ERunOption.CashCommandOnly, temp.usDeviceID);
                    }
                    // The single RunCommandOnly call without a device ID closes the all-devices
                    // branch.
                    cCommands.GetCulture(CDeviceCommands.ERunOption.RunCommandOnly);
                    Application.DoEvents();
                }
                else
                {
                    Object DeviceID, temp;
                    bool DeviceIsSelected = false;
                    foreach (DataGridViewRow DeviceRow in grdDeviceList.Rows)
                    {
                        if ((bool)DeviceRow.Cells["Selection"].Value)
                        {
                            DeviceIsSelected = true; ;
                            DeviceID = DeviceRow.Cells["DeviceID"].Value.ToString().Trim();
                            temp = null;
                            // Lookup failures are skipped silently, so a ticked row with an
                            // unknown ID leads to no request and no warning.
                            if (htDeviceProperty.Value(DeviceID, ref temp))
                            {
                                cCommands.GetCulture(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)temp).usDeviceID);
                            }
                        }
                        Application.DoEvents();
                    }
                    // Only a grid with no ticked rows reaches the warning; this handler has no
                    // other validation.
                    if (!DeviceIsSelected)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(rsmApplicationRM.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Writes a culture value to the target devices. The ushort is built from
        /// optLanguagePersian before the busy flag is set.
        /// </summary>
        private void btnSetLanguage_Click(object sender, EventArgs e)
        {
            if (!IsApplicationBusy())
            {
                ResourceManager rsmApplicationRM = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                rsmApplicationRM.IgnoreCase = false;
                // Example: with optLanguagePersian checked the value sent is 1; otherwise it is 0.
                // No other state changes it.
                ushort Culture = 0;
                bool InputIsValid = true;
                if (optLanguagePersian.Checked)
                {
                    Culture = 0x01;
                }
                if (InputIsValid)
                {
                    // The flag is raised only after the culture value is fixed, so the same value
                    // goes to every device in this click.
                    SetApplicationBusy();
                    if (chkSendToAllDevice.Checked)
                    {
                        foreach (DictionaryEntry tempEntry in htDeviceProperty)
                        {
                            SDeviceProperty temp = (SDeviceProperty)tempEntry.Value;
                            // Each known device gets the same Culture value with CashCommandOnly.
                            cCommands.SetCulture(CDeviceCommands.ERunOption.CashCommandOnly, temp.usDeviceID, Culture);
                        }
                        // Follows the loop as the one RunCommandOnly call; it carries the culture
                        // value but no device ID.
                        cCommands.SetCulture(CDeviceCommands.ERunOption.RunCommandOnly, Culture);
                        Application.DoEvents();
                    }
                    else
                    {
                        Object DeviceID, temp;
                        bool DeviceIsSelected = false;
                        foreach (DataGridViewRow DeviceRow in grdDeviceList.Rows)
                        {
                            if ((bool)DeviceRow.Cells["Selection"].Value)
                            {
                                DeviceIsSelected = true; ;
                                DeviceID = DeviceRow.Cells["DeviceID"].Value.ToString().Trim();
                                temp = null;
                                // The trimmed grid ID selects the SDeviceProperty whose usDeviceID
                                // addresses the device; a miss skips the row.
                                if (htDeviceProperty.Value(DeviceID, ref temp))
                                {
                                    // Ticked devices are written one at a time with
                                    // CashAndRunCommand.
                                    cCommands.SetCulture(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)temp).usDeviceID, Culture);
                                }
                            }
                            Application.DoEvents();
                        }
                        // When nothing is ticked, the culture is not sent anywhere and the flag is
                        // released before the warning.
                        if (!DeviceIsSelected)
                        {
                            SetApplicationUnBusy();
                            MessageBox.Show(rsmApplicationRM.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        Application.DoEvents();
                    }
                }
            }
        }

        /// <summary>
        /// Asks the target devices for their data-center flags byte, addressing either every known
        /// device or the ticked rows.
        /// </summary>
        private void btnGetDataCenterSetting_Click(object sender, EventArgs e)
        {
            if (!IsApplicationBusy())
            {
                ResourceManager rsmApplicationRM = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                rsmApplicationRM.IgnoreCase = false;
                // The busy flag is set before any GetDataCenterSetting call.
                SetApplicationBusy();
                if (chkSendToAllDevice.Checked)
                {
                    foreach (DictionaryEntry tempEntry in htDeviceProperty)
                    {
                        SDeviceProperty temp = (SDeviceProperty)tempEntry.Value;
                        // One CashCommandOnly request per entry in htDeviceProperty.
                        cCommands.GetDataCenterSetting(CDeviceCommands.ERunOption.CashCommandOnly, temp.usDeviceID);
                    }
                    // The closing RunCommandOnly call has no device ID and must come after all
                    // per-device calls.
                    cCommands.GetDataCenterSetting(CDeviceCommands.ERunOption.RunCommandOnly);
                    Application.DoEvents();
                }
                else
                {
                    Object DeviceID, temp;
                    bool DeviceIsSelected = false;
                    foreach (DataGridViewRow DeviceRow in grdDeviceList.Rows)
                    {
                        if ((bool)DeviceRow.Cells["Selection"].Value)
                        {
                            DeviceIsSelected = true; ;
                            DeviceID = DeviceRow.Cells["DeviceID"].Value.ToString().Trim();
                            temp = null;
                            if (htDeviceProperty.Value(DeviceID, ref temp))
                            {
                                // Each found ticked device gets its own CashAndRunCommand request.
                                cCommands.GetDataCenterSetting(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)temp).usDeviceID);
                            }
                        }
                        Application.DoEvents();
                    }
                    // No ticked row means no request was made, so the busy flag is cleared here.
                    if (!DeviceIsSelected)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(rsmApplicationRM.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Writes a data-center flags byte built from two check boxes to the target devices.
        /// </summary>
        private void btnSetDataCenterSetting_Click(object sender, EventArgs e)
        {
            if (!IsApplicationBusy())
            {
                ResourceManager rsmApplicationRM = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                rsmApplicationRM.IgnoreCase = false;
                // Each check box owns one bit and the remaining bits stay zero. Example: both
                // boxes checked gives 0x03, only chkMonitoring gives 0x02, and neither gives 0x00.
                byte DatacenterSetting = 0;
                bool InputIsValid = true;
                // chkAutoSendCardData sets bit 0 (0x01).
                if (chkAutoSendCardData.Checked)
                {
                    DatacenterSetting |= (byte)0x01;
                }
                // chkMonitoring sets bit 1 (0x02). The bits are ORed, so the order of the two
                // checks does not change the result.
                if(chkMonitoring.Checked)
                {
                    DatacenterSetting |= (byte)0x02;
                }
                if (InputIsValid)
                {
                    // The byte is complete before the flag is raised, so every device receives the
                    // same value.
                    SetApplicationBusy();
                    if (chkSendToAllDevice.Checked)
                    {
                        foreach (DictionaryEntry tempEntry in htDeviceProperty)
                        {
                            SDeviceProperty temp = (SDeviceProperty)tempEntry.Value;
                            // Every entry in htDeviceProperty gets the flags byte with
                            // CashCommandOnly.
                            cCommands.SetDataCenterSetting(CDeviceCommands.ERunOption.CashCommandOnly, temp.usDeviceID, DatacenterSetting);
                        }
                        // The RunCommandOnly call repeats the byte without a device ID and closes
                        // the all-devices branch.
                        cCommands.SetDataCenterSetting(CDeviceCommands.ERunOption.RunCommandOnly, DatacenterSetting);
                        Application.DoEvents();
                    }
                    else
                    {
                        Object DeviceID, temp;
                        bool DeviceIsSelected = false;
                        foreach (DataGridViewRow DeviceRow in grdDeviceList.Rows)
                        {
                            if ((bool)DeviceRow.Cells["Selection"].Value)
                            {
                                DeviceIsSelected = true; ;
                                DeviceID = DeviceRow.Cells["DeviceID"].Value.ToString().Trim();
                                temp = null;
                                if (htDeviceProperty.Value(DeviceID, ref temp))
                                {
                                    // Ticked and found devices each get the flags byte with
                                    // CashAndRunCommand.
                                    cCommands.SetDataCenterSetting(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)temp).usDeviceID, DatacenterSetting);
                                }
                            }
                            Application.DoEvents();
                        }
                        // If nothing is ticked, the byte is discarded, the flag is cleared and the
                        // warning is shown.
                        if (!DeviceIsSelected)
                        {
                            SetApplicationUnBusy();
                            MessageBox.Show(rsmApplicationRM.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        Application.DoEvents();
                    }
                }
            }
        }

        /// <summary>
        /// Asks the target devices for their data-center static ID. Targets are chosen by
        /// chkSendToAllDevice, as elsewhere.
        /// </summary>
        private void btnGetDataCenterStaticID_Click(object sender, EventArgs e)
        {
            if (!IsApplicationBusy())
            {
                ResourceManager rsmApplicationRM = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                rsmApplicationRM.IgnoreCase = false;
                SetApplicationBusy();
                if (chkSendToAllDevice.Checked)
                {
                    foreach (DictionaryEntry tempEntry in htDeviceProperty)
                    {
                        SDeviceProperty temp = (SDeviceProperty)tempEntry.Value;
                        // Per-device requests are made with CashCommandOnly.
                        cCommands.GetDataCenterStaticID(CDeviceCommands.ERunOption.CashCommandOnly, temp.usDeviceID);
                    }
                    // One RunCommandOnly call with no device ID follows the loop.
                    cCommands.GetDataCenterStaticID(CDeviceCommands.ERunOption.RunCommandOnly);
                    Application.DoEvents();
                }
                else
                {
                    Object DeviceID, temp;
                    bool DeviceIsSelected = false;
                    foreach (DataGridViewRow DeviceRow in grdDeviceList.Rows)
                    {
                        if ((bool)DeviceRow.Cells["Selection"].Value)
                        {
                            DeviceIsSelected = true; ;
                            DeviceID = DeviceRow.Cells["DeviceID"].Value.ToString().Trim();
                            temp = null;
                            if (htDeviceProperty.Value(DeviceID, ref temp))
                            {
                                // One CashAndRunCommand request per found ticked device.
                                cCommands.GetDataCenterStaticID(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)temp).usDeviceID);
                            }
                        }
                        Application.DoEvents();
                    }
                    // With no ticked row, no request was sent; the flag is cleared before the
                    // warning.
                    if (!DeviceIsSelected)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(rsmApplicationRM.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Writes a static ID taken from nudStaticID to the target devices, after checking that it
        /// lies in a fixed range.
        /// </summary>
        private void btnSetDataCenterStaticID_Click(object sender, EventArgs e)
        {
            if (!IsApplicationBusy())
            {
                ResourceManager rsmApplicationRM = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                rsmApplicationRM.IgnoreCase = false;
                // The decimal-to-ushort cast drops any fraction, so 2048.9 becomes 2048. A value
                // outside 0 to 65535 throws OverflowException before the range check runs.
                ushort DataCenterStaticID = (ushort)nudStaticID.Value;
                bool InputIsValid = true;
                // Both bounds are inclusive: 1023 and 65533 are rejected, while 1024 and 65532
                // pass.
                if (DataCenterStaticID < 1024 || DataCenterStaticID > 65532)
                {
                    // The caption comes from the data-center group box, and the text comes from
                    // the "message_static_id" resource, which must exist or ToString throws.
                    MessageBox.Show(rsmApplicationRM.GetObject("message_static_id").ToString(), grpDataCenter.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    InputIsValid = false;
                }
                // On rejected input the busy flag was never set, so the handler ends with nothing
                // to undo.
                if (InputIsValid)
                {
                    SetApplicationBusy();
                    if (chkSendToAllDevice.Checked)
                    {
                        foreach (DictionaryEntry tempEntry in htDeviceProperty)
                        {
                            SDeviceProperty temp = (SDeviceProperty)tempEntry.Value;
                            // Every known device receives the same checked static ID with
                            // CashCommandOnly.
                            cCommands.SetDataCenterStaticID(CDeviceCommands.ERunOption.CashCommandOnly, temp.usDeviceID, DataCenterStaticID);
                        }
                        // The closing RunCommandOnly call carries the ID but no device ID.
                        cCommands.SetDataCenterStaticID(CDeviceCommands.ERunOption.RunCommandOnly, DataCenterStaticID);
                        Application.DoEvents();
                    }
                    else
                    {
                        Object DeviceID, temp;
                        bool DeviceIsSelected = false;
                        foreach (DataGridViewRow DeviceRow in grdDeviceList.Rows)
                        {
                            if ((bool)DeviceRow.Cells["Selection"].Value)
                            {
                                DeviceIsSelected = true; ;
                                DeviceID = DeviceRow.Cells["DeviceID"].Value.ToString().Trim();
                                temp = null;
                                if (htDeviceProperty.Value(DeviceID, ref temp))
                                {
                                    // Found ticked devices each get the static ID with
                                    // CashAndRunCommand.
                                    cCommands.SetDataCenterStaticID(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)temp).usDeviceID, DataCenterStaticID);
                                }
                            }
                            Application.DoEvents();
                        }
                        // The range check has already passed here; this branch only catches an
                        // empty selection.
                        if (!DeviceIsSelected)
                        {
                            SetApplicationUnBusy();
                            MessageBox.Show(rsmApplicationRM.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        Application.DoEvents();
                    }
                }
            }
        }

        /// <summary>
        /// Toggling this box sends nothing. Its Checked state is read only when
        /// btnSetDataCenterSetting_Click builds the flags byte.
        /// </summary>
        private void chkAutoSendCardData_CheckedChanged(object sender, EventArgs e)
        {
        }

        #region New Devices

        /// <summary>
        /// Asks the target devices for the second opto-coupler's active time, addressing either all
        /// known devices or the ticked rows.
        /// </summary>
        private void btnGetOptoCoupler2ActiveTime_Click(object sender, EventArgs e)
        {
            if (!IsApplicationBusy())
            {
                ResourceManager rsmApplicationRM = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                rsmApplicationRM.IgnoreCase = false;
                // The flag is raised before any GetOptoCoupler2ActiveTime call.
                SetApplicationBusy();
                if (chkSendToAllDevice.Checked)
                {
                    foreach (DictionaryEntry tempEntry in htDeviceProperty)
                    {
                        SDeviceProperty temp = (SDeviceProperty)tempEntry.Value;
                        // CashCommandOnly request for each entry in htDeviceProperty.
                        cCommands.GetOptoCoupler2ActiveTime(CDeviceCommands.ERunOption.CashCommandOnly, temp.usDeviceID);
                    }
                    // The single closing RunCommandOnly call has no device ID.
                    cCommands.GetOptoCoupler2ActiveTime(CDeviceCommands.ERunOption.RunCommandOnly);
                    Application.DoEvents();
                }
                else
                {
                    Object DeviceID, temp;
                    bool DeviceIsSelected = false;
                    foreach (DataGridViewRow DeviceRow in grdDeviceList.Rows)
                    {
                        if ((bool)DeviceRow.Cells["Selection"].Value)
                        {
                            DeviceIsSelected = true; ;
                            DeviceID = DeviceRow.Cells["DeviceID"].Value.ToString().Trim();
                            temp = null;
                            if (htDeviceProperty.Value(DeviceID, ref temp))
                            {
                                // Each found ticked device gets one CashAndRunCommand request.
                                cCommands.GetOptoCoupler2ActiveTime(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)temp).usDeviceID);
                            }
                        }
                        Application.DoEvents();
                    }
                    // Reached after every row is visited; no ticks means no request and the flag
                    // is released.
                    if (!DeviceIsSelected)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(rsmApplicationRM.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Writes the second opto-coupler's active time, taken from nudOptoCoupler2Timeout, to the
        /// target devices.
        /// </summary>
        private void btnSetOptoCoupler2ActiveTime_Click(object sender, EventArgs e)
        {
            if (!IsApplicationBusy())
            {
                ResourceManager rsmApplicationRM = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                rsmApplicationRM.IgnoreCase = false;
                // The decimal-to-byte cast drops any fraction (3.9 becomes 3) and throws
                // OverflowException outside 0 to 255. It runs before the flag is set, so an
                // exception leaves the application not busy. No other range check is made.
                byte OptoCoupler2Timeout = (byte)nudOptoCoupler2Timeout.Value;
                SetApplicationBusy();
                if (chkSendToAllDevice.Checked)
                {
                    foreach (DictionaryEntry tempEntry in htDeviceProperty)
                    {
                        SDeviceProperty temp = (SDeviceProperty)tempEntry.Value;
                        // Each known device receives the same timeout byte with CashCommandOnly.
                        cCommands.SetOptoCoupler2ActiveTime(CDeviceCommands.ERunOption.CashCommandOnly, temp.usDeviceID, OptoCoupler2Timeout);
                    }
                    // The RunCommandOnly call repeats the byte without a device ID and must follow
                    // the loop.
                    cCommands.SetOptoCoupler2ActiveTime(CDeviceCommands.ERunOption.RunCommandOnly, OptoCoupler2Timeout);
                    Application.DoEvents();
                }
                else
                {
                    Object DeviceID, temp;
                    bool DeviceIsSelected = false;
                    foreach (DataGridViewRow DeviceRow in grdDeviceList.Rows)
                    {
                        if ((bool)DeviceRow.Cells["Selection"].Value)
                        {
                            DeviceIsSelected = true; ;
                            DeviceID = DeviceRow.Cells["DeviceID"].Value.ToString().Trim();
                            temp = null;
                            if (htDeviceProperty.Value(DeviceID, ref temp))
                            {
                                // Found ticked devices are written one by one with
                                // CashAndRunCommand.
                                cCommands.SetOptoCoupler2ActiveTime(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)temp).usDeviceID, OptoCoupler2Timeout);
                            }
                        }
                        Application.DoEvents();
                    }
                    // With no ticked rows, the timeout is not sent; the flag is cleared and the
                    // warning shown.
                    if (!DeviceIsSelected)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(rsmApplicationRM.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Asks the target devices for the first opto-coupler's active time, with the same target
        /// choice as the other read handlers.
        /// </summary>
        private void btnGetOptoCoupler1ActiveTime_Click(object sender, EventArgs e)
        {
            if (!IsApplicationBusy())
            {
                ResourceManager rsmApplicationRM = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                rsmApplicationRM.IgnoreCase = false;
                SetApplicationBusy();
                if (chkSendToAllDevice.Checked)
                {
                    foreach (DictionaryEntry tempEntry in htDeviceProperty)
                    {
                        SDeviceProperty temp = (SDeviceProperty)tempEntry.Value;
                        // Per-device requests use CashCommandOnly.
                        cCommands.GetOptoCoupler1ActiveTime(CDeviceCommands.ERunOption.CashCommandOnly, temp.usDeviceID);
                    }
                    // Closes the all-devices branch with one RunCommandOnly call.
                    cCommands.GetOptoCoupler1ActiveTime(CDeviceCommands.ERunOption.RunCommandOnly);
                    Application.DoEvents();
                }
                else
                {
                    Object DeviceID, temp;
                    bool DeviceIsSelected = false;
                    foreach (DataGridViewRow DeviceRow in grdDeviceList.Rows)
                    {
                        if ((bool)DeviceRow.Cells["Selection"].Value)
                        {
                            DeviceIsSelected = true; ;
                            DeviceID = DeviceRow.Cells["DeviceID"].Value.ToString().Trim();
                            temp = null;
                            if (htDeviceProperty.Value(DeviceID, ref temp))
                            {
                                // One CashAndRunCommand request per found ticked device; unknown
                                // IDs are skipped.
                                cCommands.GetOptoCoupler1ActiveTime(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)temp).usDeviceID);
                            }
                        }
                        Application.DoEvents();
                    }
                    // No ticked row means no request; the busy flag is cleared here.
                    if (!DeviceIsSelected)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(rsmApplicationRM.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Writes the first opto-coupler's active time from nudOptoCoupler1Timeout to the target
        /// devices.
        /// </summary>
        private void btnSetOptoCoupler1ActiveTime_Click(object sender, EventArgs e)
        {
            if (!IsApplicationBusy())
            {
                ResourceManager rsmApplicationRM = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                rsmApplicationRM.IgnoreCase = false;
                // Same conversion as the second opto-coupler: fraction dropped, OverflowException
                // outside 0 to 255, and no further bounds check.
                byte OptoCoupler1Timeout = (byte)nudOptoCoupler1Timeout.Value;
                SetApplicationBusy();
                if (chkSendToAllDevice.Checked)
                {
                    foreach (DictionaryEntry tempEntry in htDeviceProperty)
                    {
                        SDeviceProperty temp = (SDeviceProperty)tempEntry.Value;
                        // Every known device gets the timeout byte with CashCommandOnly.
                        cCommands.SetOptoCoupler1ActiveTime(CDeviceCommands.ERunOption.CashCommandOnly, temp.usDeviceID, OptoCoupler1Timeout);
                    }
                    // The closing RunCommandOnly call takes the byte but no device ID.
                    cCommands.SetOptoCoupler1ActiveTime(CDeviceCommands.ERunOption.RunCommandOnly, OptoCoupler1Timeout);
                    Application.DoEvents();
                }
                else
                {
                    Object DeviceID, temp;
                    bool DeviceIsSelected = false;
                    foreach (DataGridViewRow DeviceRow in grdDeviceList.Rows)
                    {
                        if ((bool)DeviceRow.Cells["Selection"].Value)
                        {
                            DeviceIsSelected = true; ;
                            DeviceID = DeviceRow.Cells["DeviceID"].Value.ToString().Trim();
                            temp = null;
                            if (htDeviceProperty.Value(DeviceID, ref temp))
                            {
                                // Ticked and found devices each receive the byte with
                                // CashAndRunCommand.
                                cCommands.SetOptoCoupler1ActiveTime(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)temp).usDeviceID, OptoCoupler1Timeout);
                            }
                        }
                        Application.DoEvents();
                    }
                    // Only an empty selection leads here; the flag is cleared before the modal
                    // warning.
                    if (!DeviceIsSelected)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(rsmApplicationRM.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Asks the target devices for the second relay's active time, either all known devices or
        /// the ticked rows.
        /// </summary>
        private void btnGetRelay2ActiveTime_Click(object sender, EventArgs e)
        {
            if (!IsApplicationBusy())
            {
                ResourceManager rsmApplicationRM = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                rsmApplicationRM.IgnoreCase = false;
                // The busy flag is set before the first GetRelay2ActiveTime call.
                SetApplicationBusy();
                if (chkSendToAllDevice.Checked)
                {
                    foreach (DictionaryEntry tempEntry in htDeviceProperty)
                    {
                        SDeviceProperty temp = (SDeviceProperty)tempEntry.Value;
                        // CashCommandOnly request per entry in htDeviceProperty.
                        cCommands.GetRelay2ActiveTime(CDeviceCommands.ERunOption.CashCommandOnly, temp.usDeviceID);
                    }
                    // The single RunCommandOnly call follows the loop and names no device.
                    cCommands.GetRelay2ActiveTime(CDeviceCommands.ERunOption.RunCommandOnly);
                    Application.DoEvents();
                }
                else
                {
                    Object DeviceID, temp;
                    bool DeviceIsSelected = false;
                    foreach (DataGridViewRow DeviceRow in grdDeviceList.Rows)
                    {
                        if ((bool)DeviceRow.Cells["Selection"].Value)
                        {
                            DeviceIsSelected = true; ;
                            DeviceID = DeviceRow.Cells["DeviceID"].Value.ToString().Trim();
                            temp = null;
                            if (htDeviceProperty.Value(DeviceID, ref temp))
                            {
                                // Each found ticked device gets a CashAndRunCommand request.
                                cCommands.GetRelay2ActiveTime(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)temp).usDeviceID);
                            }
                        }
                        Application.DoEvents();
                    }
                    // With no ticked row, nothing was requested and the flag is released before
                    // the warning.
                    if (!DeviceIsSelected)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(rsmApplicationRM.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Writes the second relay's active time from nudRelay2Timeout to the target devices.
        /// </summary>
        private void btnSetRelay2ActiveTime_Click(object sender, EventArgs e)
        {
            if (!IsApplicationBusy())
            {
                ResourceManager rsmApplicationRM = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                rsmApplicationRM.IgnoreCase = false;
                // The decimal-to-byte cast truncates the fraction and throws OverflowException
                // above 255 or below 0. Because it runs before SetApplicationBusy, an exception
                // leaves the flag clear.
                byte Relay2Timeout = (byte)nudRelay2Timeout.Value;
                SetApplicationBusy();
                if (chkSendToAllDevice.Checked)
                {
                    foreach (DictionaryEntry tempEntry in htDeviceProperty)
                    {
                        SDeviceProperty temp = (SDeviceProperty)tempEntry.Value;
                        // Every known device gets the relay timeout byte with CashCommandOnly.
                        cCommands.SetRelay2ActiveTime(CDeviceCommands.ERunOption.CashCommandOnly, temp.usDeviceID, Relay2Timeout);
                    }
                    // The RunCommandOnly call, with the byte and no device ID, must come after all
                    // per-device calls.
                    cCommands.SetRelay2ActiveTime(CDeviceCommands.ERunOption.RunCommandOnly, Relay2Timeout);
                    Application.DoEvents();
                }
                else
                {
                    Object DeviceID, temp;
                    bool DeviceIsSelected = false;
                    foreach (DataGridViewRow DeviceRow in grdDeviceList.Rows)
                    {
                        if ((bool)DeviceRow.Cells["Selection"].Value)
                        {
                            DeviceIsSelected = true; ;
                            DeviceID = DeviceRow.Cells["DeviceID"].Value.ToString().Trim();
                            temp = null;
                            if (htDeviceProperty.Value(DeviceID, ref temp))
                            {
                                // Found ticked devices are written with CashAndRunCommand, one
                                // call per device.
                                cCommands.SetRelay2ActiveTime(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)temp).usDeviceID, Relay2Timeout);
                            }
                        }
                        Application.DoEvents();
                    }
                    // This check is reached only after every row has been visited. With no row
                    // ticked, nothing was sent and the busy flag is cleared.
                    if (!DeviceIsSelected)
                    {
                        SetApplicationUnBusy();
                        // The warning's caption is the device-list group box text, and the message
                        // comes from the "message_no_device_is_selected" resource.
                        MessageBox.Show(rsmApplicationRM.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // With at least one ticked row, the handler returns with the busy flag still
                    // set.
                    Application.DoEvents();
                }
            }
        }

        #endregion

    }
}
