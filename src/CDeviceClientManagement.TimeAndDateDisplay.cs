/*
 * Button handlers that read or write the time and date display settings of devices, and all of
 * them follow one pattern. Each handler returns at once if IsApplicationBusy reports true.
 * Otherwise it sets the busy flag and sends through cCommands. When chkSendToAllDevice is ticked,
 * every entry of htDeviceProperty gets a CashCommandOnly call with its usDeviceID, and then one
 * RunCommandOnly call without an ID follows. When it is not ticked, each ticked row of
 * grdDeviceList is looked up by its trimmed DeviceID and gets a single CashAndRunCommand call. The
 * setter handlers first pack the option or checkbox state into one byte, bValue, and pass that
 * byte on every call.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Resources;
using PADC = PADatabaseUtility.CConstants;
using PDU = PADatabaseUtility.CUtility;
using PDM = PADatabaseUtility.EDatabaseManagementSystem;
using GEN = General.CGeneral;
using PADatabaseUtility;

namespace MelriNix
{
	public partial class CDeviceClientManagement
	{
        #region Showing Time and Date Control

        /// <summary>
        /// Sends the time direction query either to every known device or to each ticked grid row.
        /// No result is handled here. The method only issues calls on cCommands and returns.
        /// </summary>
        private void btnGetShowingTimeDirection_Click(object sender, System.EventArgs e)
        {
            // Guard against re-entry: the DoEvents calls below can dispatch another button click
            // while this handler runs, and that click stops here because the busy flag is already
            // set.
            if (IsApplicationBusy()) return;

            // The resource manager is used only on the no-selection warning path. It reads the
            // message text from the executing assembly's resources.
            ResourceManager rs = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            // Resource keys are matched case-sensitively, so the key passed to GetObject below
            // must match the stored name exactly.
            rs.IgnoreCase = false;

            // The flag is set before the first DoEvents so that clicks processed during the loops
            // hit the guard above.
            SetApplicationBusy();
            if (chkSendToAllDevice.Checked)
            {
                SDeviceProperty sProperty;
                // Each entry's value is cast to SDeviceProperty, so every value stored in
                // htDeviceProperty must be of that type or the cast throws. If the table is empty,
                // no per-device call is made, but the RunCommandOnly call below still runs.
                foreach (DictionaryEntry de in htDeviceProperty)
                {
                    sProperty = (SDeviceProperty)de.Value;
                    // Per-device calls use CashCommandOnly and carry the device ID. None of them
                    // uses RunCommandOnly.
                    cCommands.GetShowingTimeDirection(CDeviceCommands.ERunOption.CashCommandOnly, sProperty.usDeviceID);
                }
                // A single RunCommandOnly call without a device ID comes only after the loop has
                // passed every device ID. Moving it into or before the loop changes which calls
                // precede it.
                cCommands.GetShowingTimeDirection(CDeviceCommands.ERunOption.RunCommandOnly);
                Application.DoEvents();
            }
            else
            {
                bool bSelection = false;
                // Every row is visited, ticked or not. Rows are handled in grid order, and each
                // ticked row produces its own call, so two ticked rows with the same DeviceID send
                // twice.
                foreach (DataGridViewRow row in grdDeviceList.Rows)
                {
                    // Unboxing requires the Selection cell to hold a bool. A null value throws
                    // NullReferenceException, and any other type throws InvalidCastException.
                    if ((bool)row.Cells["Selection"].Value)
                    {
                        bSelection = true;
                        // The key is the cell text trimmed of spaces, so a lookup only succeeds
                        // when htDeviceProperty holds a matching key. A null DeviceID cell throws
                        // on ToString.
                        object oKey = row.Cells["DeviceID"].Value.ToString().Trim();
                        object oValue = null;
                        // A ticked row whose ID is missing from htDeviceProperty sends nothing, but
                        // it still counts as a selection. The warning is then skipped and the busy
                        // flag stays set.
                        if (htDeviceProperty.Value(oKey, ref oValue))
                        {
                            // In this path each device gets one CashAndRunCommand call, rather
                            // than the two-stage form used for all devices.
                            cCommands.GetShowingTimeDirection(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oValue).usDeviceID);
                        }
                    }
                    // DoEvents runs once per row, including unticked rows, so the window stays
                    // responsive on long lists.
                    Application.DoEvents();
                }

                // No row was ticked, so nothing was sent. The user is warned, and the method
                // returns with the busy flag lowered.
                if (!bSelection)
                {
                    // The busy flag is cleared before the modal warning is shown, so once the box
                    // closes the buttons work again.
                    SetApplicationUnBusy();
                    // If the resource key is not found, GetObject returns null and ToString
                    // throws. The caption is taken from the device list group box.
                    MessageBox.Show(rs.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Writes the time background colour. The Red, Green and Yellow options are packed into
        /// bValue, and the same all-devices or selected-rows sending as in the query handlers
        /// follows.
        /// </summary>
        private void btnSetShowingTimeBackgroundColor_Click(object sender, System.EventArgs e)
        {
            if (IsApplicationBusy()) return;

            ResourceManager rs = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            rs.IgnoreCase = false;

            // With no colour option checked, bValue stays 0 and 0 is sent.
            byte bValue = 0;
            bool bCheckPass = true;

            // Red sets 4 (0x04), Green 8 (0x08) and Yellow 12 (0x0C), which is both of those bits
            // together. With only Yellow checked, bValue = 0 | 12 = 12. With only Green checked,
            // it is 8.
            if (optShowingTimeBackgroundColorRed.Checked) bValue |= 4;
            if (optShowingTimeBackgroundColorGreen.Checked) bValue |= 8;
            if (optShowingTimeBackgroundColorYellow.Checked) bValue |= 12;

            if (bCheckPass)
            {
                // Busy is set only after bValue is built, because reading the options needs no
                // guard.
                SetApplicationBusy();
                if (chkSendToAllDevice.Checked)
                {
                    SDeviceProperty sProperty;
                    foreach (DictionaryEntry de in htDeviceProperty)
                    {
                        sProperty = (SDeviceProperty)de.Value;
                        // Every per-device call receives the same bValue that was computed once
                        // above.
                        cCommands.SetShowingTimeBackgroundColor(CDeviceCommands.ERunOption.CashCommandOnly,  sProperty.usDeviceID, bValue);
                    }
                    // The closing RunCommandOnly call also carries bValue, but not a device ID.
                    cCommands.SetShowingTimeBackgroundColor(CDeviceCommands.ERunOption.RunCommandOnly, bValue);
                    Application.DoEvents();
                }
                else
                {
                    bool bSelection = false;
                    foreach (DataGridViewRow row in grdDeviceList.Rows)
                    {
                        if ((bool)row.Cells["Selection"].Value)
                        {
                            bSelection = true;
                            // The lookup here matches the one used by the query handlers: a
                            // trimmed string built from the DeviceID cell.
                            object oKey = row.Cells["DeviceID"].Value.ToString().Trim();
                            object oValue = null;
                            if (htDeviceProperty.Value(oKey, ref oValue))
                            {
                                // Each ticked, known device gets one CashAndRunCommand call with
                                // bValue.
                                cCommands.SetShowingTimeBackgroundColor(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oValue).usDeviceID, bValue);
                            }
                        }
                        // Runs for every row, so a slow grid still repaints while the writes go
                        // out.
                        Application.DoEvents();
                    }

                    // Nothing is sent when no row is ticked, and the busy flag is cleared.
                    if (!bSelection)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(rs.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Queries the time background colour. It has no value to build, so the busy flag is set
        /// right after the guard.
        /// </summary>
        private void btnGetShowingTimeBackgroundColor_Click(object sender, System.EventArgs e)
        {
            if (IsApplicationBusy()) return;

            ResourceManager rs = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            rs.IgnoreCase = false;

            SetApplicationBusy();
            if (chkSendToAllDevice.Checked)
            {
                SDeviceProperty sProperty;
                foreach (DictionaryEntry de in htDeviceProperty)
                {
                    sProperty = (SDeviceProperty)de.Value;
                    // Only device IDs are queued here. The RunCommandOnly call after the loop has
                    // no ID.
                    cCommands.GetShowingTimeBackgroundColor(CDeviceCommands.ERunOption.CashCommandOnly, sProperty.usDeviceID);
                }
                // This call follows all per-device calls, whatever the number of entries, and also
                // when there are none.
                cCommands.GetShowingTimeBackgroundColor(CDeviceCommands.ERunOption.RunCommandOnly);
                Application.DoEvents();
            }
            else
            {
                bool bSelection = false;
                foreach (DataGridViewRow row in grdDeviceList.Rows)
                {
                    // An unticked row is skipped but still reaches the DoEvents call below.
                    if ((bool)row.Cells["Selection"].Value)
                    {
                        bSelection = true;
                        object oKey = row.Cells["DeviceID"].Value.ToString().Trim();
                        object oValue = null;
                        // If the ID is unknown, the row still counts as selected but nothing is
                        // sent for it.
                        if (htDeviceProperty.Value(oKey, ref oValue))
                        {
                            cCommands.GetShowingTimeBackgroundColor(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oValue).usDeviceID);
                        }
                    }
                    Application.DoEvents();
                }

                // Clears the busy flag and warns when no row is ticked.
                if (!bSelection)
                {
                    SetApplicationUnBusy();
                    MessageBox.Show(rs.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Writes the time text colour. The option state goes into bValue, and the flow is the same
        /// as for the background colour.
        /// </summary>
        private void btnSetShowingTimeForegroundColor_Click(object sender, System.EventArgs e)
        {
            if (IsApplicationBusy()) return;

            ResourceManager rs = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            rs.IgnoreCase = false;

            // Starts at 0, so no checked option sends 0.
            byte bValue = 0;
            bool bCheckPass = true;

            // Foreground uses the two low bits: Red 1, Green 2, Yellow 3 (1 | 2). The background
            // handlers use 4, 8 and 12, so the two sets of values occupy different bits. Only Red
            // checked gives 1.
            if (optShowingTimeForegroundColorRed.Checked) bValue |= 1;
            if (optShowingTimeForegroundColorGreen.Checked) bValue |= 2;
            if (optShowingTimeForegroundColorYellow.Checked) bValue |= 3;

            if (bCheckPass)
            {
                SetApplicationBusy();
                if (chkSendToAllDevice.Checked)
                {
                    SDeviceProperty sProperty;
                    foreach (DictionaryEntry de in htDeviceProperty)
                    {
                        sProperty = (SDeviceProperty)de.Value;
                        // The same bValue goes to each device ID in htDeviceProperty under
                        // CashCommandOnly.
                        cCommands.SetShowingTimeForegroundColor(CDeviceCommands.ERunOption.CashCommandOnly, sProperty.usDeviceID, bValue);
                    }
                    // The RunCommandOnly call follows the loop and carries bValue without an ID.
                    cCommands.SetShowingTimeForegroundColor(CDeviceCommands.ERunOption.RunCommandOnly, bValue);
                    Application.DoEvents();
                }
                else
                {
                    bool bSelection = false;
                    foreach (DataGridViewRow row in grdDeviceList.Rows)
                    {
                        if ((bool)row.Cells["Selection"].Value)
                        {
                            bSelection = true;
                            // The trimmed DeviceID text is the lookup key into htDeviceProperty.
                            object oKey = row.Cells["DeviceID"].Value.ToString().Trim();
                            object oValue = null;
                            if (htDeviceProperty.Value(oKey, ref oValue))
                            {
                                // One CashAndRunCommand call per ticked row that the lookup finds.
                                cCommands.SetShowingTimeForegroundColor(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oValue).usDeviceID, bValue);
                            }
                        }
                        Application.DoEvents();
                    }

                    // An empty selection sends nothing and clears the busy flag.
                    if (!bSelection)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(rs.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Requests the time text colour, using the same busy-then-send order as the other queries.
        /// </summary>
        private void btnGetShowingTimeForegroundColor_Click(object sender, System.EventArgs e)
        {
            // Returns without doing anything while another handler holds the busy flag.
            if (IsApplicationBusy()) return;

            ResourceManager rs = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            rs.IgnoreCase = false;

            // Set before any DoEvents, so clicks dispatched during the loops are refused by the
            // guard.
            SetApplicationBusy();
            if (chkSendToAllDevice.Checked)
            {
                SDeviceProperty sProperty;
                foreach (DictionaryEntry de in htDeviceProperty)
                {
                    sProperty = (SDeviceProperty)de.Value;
                    // Each device ID gets its own CashCommandOnly call.
                    cCommands.GetShowingTimeForegroundColor(CDeviceCommands.ERunOption.CashCommandOnly, sProperty.usDeviceID);
                }
                // The RunCommandOnly call is made once, after all IDs.
                cCommands.GetShowingTimeForegroundColor(CDeviceCommands.ERunOption.RunCommandOnly);
                Application.DoEvents();
            }
            else
            {
                bool bSelection = false;
                foreach (DataGridViewRow row in grdDeviceList.Rows)
                {
                    // The Selection cell must hold a bool for this cast to succeed.
                    if ((bool)row.Cells["Selection"].Value)
                    {
                        bSelection = true;
                        object oKey = row.Cells["DeviceID"].Value.ToString().Trim();
                        object oValue = null;
                        if (htDeviceProperty.Value(oKey, ref oValue))
                        {
                            // Each ticked row that resolves to a device sends one
                            // CashAndRunCommand query.
                            cCommands.GetShowingTimeForegroundColor(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oValue).usDeviceID);
                        }
                    }
                    Application.DoEvents();
                }

                // Clears the busy flag, warns and returns.
                if (!bSelection)
                {
                    SetApplicationUnBusy();
                    MessageBox.Show(rs.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Writes the date setting. Only the activation checkbox is read, and it becomes a single
        /// bit of bValue.
        /// </summary>
        private void btnSetShowingDateSetting_Click(object sender, System.EventArgs e)
        {
            if (IsApplicationBusy()) return;

            ResourceManager rs = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            rs.IgnoreCase = false;

            byte bValue = 0;
            bool bCheckPass = true;

            // Only bit 7 is used: ticked sends 0x80 (128), unticked sends 0.
            if (chkShowingDateActivate.Checked) bValue |= 0x80;

            if (bCheckPass)
            {
                SetApplicationBusy();
                if (chkSendToAllDevice.Checked)
                {
                    SDeviceProperty sProperty;
                    foreach (DictionaryEntry de in htDeviceProperty)
                    {
                        sProperty = (SDeviceProperty)de.Value;
                        // Every entry of htDeviceProperty gets the same 0 or 128 value under
                        // CashCommandOnly.
                        cCommands.SetShowingDateSetting(CDeviceCommands.ERunOption.CashCommandOnly, sProperty.usDeviceID, bValue);
                    }
                    // A single RunCommandOnly call with bValue closes the all-devices path.
                    cCommands.SetShowingDateSetting(CDeviceCommands.ERunOption.RunCommandOnly, bValue);
                    Application.DoEvents();
                }
                else
                {
                    bool bSelection = false;
                    foreach (DataGridViewRow row in grdDeviceList.Rows)
                    {
                        if ((bool)row.Cells["Selection"].Value)
                        {
                            bSelection = true;
                            // Rows are matched to devices by their trimmed DeviceID text.
                            object oKey = row.Cells["DeviceID"].Value.ToString().Trim();
                            object oValue = null;
                            if (htDeviceProperty.Value(oKey, ref oValue))
                            {
                                // Each found device gets one CashAndRunCommand call carrying 0 or
                                // 128.
                                cCommands.SetShowingDateSetting(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oValue).usDeviceID, bValue);
                            }
                        }
                        Application.DoEvents();
                    }

                    // Nothing was sent when no row is ticked, and the busy flag is cleared.
                    if (!bSelection)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(rs.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Queries the date setting. The sending pattern matches the other query handlers, with no
        /// value to build.
        /// </summary>
        private void btnGetShowingDateSetting_Click(object sender, System.EventArgs e)
        {
            if (IsApplicationBusy()) return;

            ResourceManager rs = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            rs.IgnoreCase = false;

            SetApplicationBusy();
            if (chkSendToAllDevice.Checked)
            {
                SDeviceProperty sProperty;
                foreach (DictionaryEntry de in htDeviceProperty)
                {
                    sProperty = (SDeviceProperty)de.Value;
                    // Queues the query per device ID, in enumeration order.
                    cCommands.GetShowingDateSetting(CDeviceCommands.ERunOption.CashCommandOnly, sProperty.usDeviceID);
                }
                // Issued once, after all per-device calls.
                cCommands.GetShowingDateSetting(CDeviceCommands.ERunOption.RunCommandOnly);
                Application.DoEvents();
            }
            else
            {
                bool bSelection = false;
                foreach (DataGridViewRow row in grdDeviceList.Rows)
                {
                    if ((bool)row.Cells["Selection"].Value)
                    {
                        bSelection = true;
                        object oKey = row.Cells["DeviceID"].Value.ToString().Trim();
                        object oValue = null;
                        // An ID missing from the table sends nothing, but the row is still counted
                        // as selected.
                        if (htDeviceProperty.Value(oKey, ref oValue))
                        {
                            // One CashAndRunCommand query per ticked row that resolves to a
                            // device.
                            cCommands.GetShowingDateSetting(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oValue).usDeviceID);
                        }
                    }
                    Application.DoEvents();
                }

                // The warning path clears the busy flag and returns.
                if (!bSelection)
                {
                    SetApplicationUnBusy();
                    MessageBox.Show(rs.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Writes the date format. Two options are packed into bValue before sending.
        /// </summary>
        private void btnSetShowingDateDateFormat_Click(object sender, System.EventArgs e)
        {
            if (IsApplicationBusy()) return;

            ResourceManager rs = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            rs.IgnoreCase = false;

            // Stays 0 when neither format option is checked.
            byte bValue = 0;
            bool bCheckPass = true;

            // Short sets 0x10 (16) and ShortNumeric sets 0x20 (32). Only Short checked gives 16,
            // and only ShortNumeric checked gives 32.
            if (optShowingDateFormatShort.Checked) bValue |= 0x10;
            if (optShowingDateFormatShortNumeric.Checked) bValue |= 0x20;

            if (bCheckPass)
            {
                SetApplicationBusy();
                if (chkSendToAllDevice.Checked)
                {
                    SDeviceProperty sProperty;
                    foreach (DictionaryEntry de in htDeviceProperty)
                    {
                        sProperty = (SDeviceProperty)de.Value;
                        // The same format byte goes to every device ID under CashCommandOnly.
                        cCommands.SetShowingDateDateFormat(CDeviceCommands.ERunOption.CashCommandOnly, sProperty.usDeviceID, bValue);
                    }
                    // This call follows the loop and carries bValue without a device ID.
                    cCommands.SetShowingDateDateFormat(CDeviceCommands.ERunOption.RunCommandOnly, bValue);
                    Application.DoEvents();
                }
                else
                {
                    bool bSelection = false;
                    foreach (DataGridViewRow row in grdDeviceList.Rows)
                    {
                        if ((bool)row.Cells["Selection"].Value)
                        {
                            bSelection = true;
                            object oKey = row.Cells["DeviceID"].Value.ToString().Trim();
                            object oValue = null;
                            if (htDeviceProperty.Value(oKey, ref oValue))
                            {
                                // One CashAndRunCommand call per ticked row whose device is found.
                                cCommands.SetShowingDateDateFormat(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oValue).usDeviceID, bValue);
                            }
                        }
                        Application.DoEvents();
                    }

                    // An empty selection clears the busy flag, warns and sends nothing.
                    if (!bSelection)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(rs.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Queries the date format using the same two-path sending as the other getters.
        /// </summary>
        private void btnGetShowingDateDateFormat_Click(object sender, System.EventArgs e)
        {
            if (IsApplicationBusy()) return;

            ResourceManager rs = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            rs.IgnoreCase = false;

            SetApplicationBusy();
            if (chkSendToAllDevice.Checked)
            {
                SDeviceProperty sProperty;
                foreach (DictionaryEntry de in htDeviceProperty)
                {
                    sProperty = (SDeviceProperty)de.Value;
                    // Queues the format query for each known device ID.
                    cCommands.GetShowingDateDateFormat(CDeviceCommands.ERunOption.CashCommandOnly, sProperty.usDeviceID);
                }
                // A single RunCommandOnly call follows all per-device calls.
                cCommands.GetShowingDateDateFormat(CDeviceCommands.ERunOption.RunCommandOnly);
                Application.DoEvents();
            }
            else
            {
                bool bSelection = false;
                foreach (DataGridViewRow row in grdDeviceList.Rows)
                {
                    if ((bool)row.Cells["Selection"].Value)
                    {
                        bSelection = true;
                        // The key is the trimmed text of the DeviceID cell. A null cell throws
                        // here.
                        object oKey = row.Cells["DeviceID"].Value.ToString().Trim();
                        object oValue = null;
                        if (htDeviceProperty.Value(oKey, ref oValue))
                        {
                            cCommands.GetShowingDateDateFormat(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oValue).usDeviceID);
                        }
                    }
                    Application.DoEvents();
                }

                // Clears the busy flag and returns after the warning.
                if (!bSelection)
                {
                    SetApplicationUnBusy();
                    MessageBox.Show(rs.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Writes the date scroll direction. Four options map to small values in bValue.
        /// </summary>
        private void btnSetShowingDateDirection_Click(object sender, System.EventArgs e)
        {
            if (IsApplicationBusy()) return;

            ResourceManager rs = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            rs.IgnoreCase = false;

            // With no direction option checked, bValue is 0.
            byte bValue = 0;
            bool bCheckPass = true;

            // The values are LeftToRight 1, RightToLeft 2, TopDown 3 and BottomUp 4. Each option
            // ORs its value in, so only BottomUp checked gives 4 and only TopDown gives 3.
            if (optShowingDateDirectionLeftToRight.Checked) bValue |= 1;
            if (optShowingDateDirectionRightToLeft.Checked) bValue |= 2;
            if (optShowingDateDirectionTopDown.Checked) bValue |= 3;
            if (optShowingDateDirectionBottomUp.Checked) bValue |= 4;

            if (bCheckPass)
            {
                SetApplicationBusy();
                if (chkSendToAllDevice.Checked)
                {
                    SDeviceProperty sProperty;
                    foreach (DictionaryEntry de in htDeviceProperty)
                    {
                        sProperty = (SDeviceProperty)de.Value;
                        // Each device ID gets the same direction byte under CashCommandOnly.
                        cCommands.SetShowingDateDirection(CDeviceCommands.ERunOption.CashCommandOnly, sProperty.usDeviceID, bValue);
                    }
                    // The final RunCommandOnly call carries bValue only.
                    cCommands.SetShowingDateDirection(CDeviceCommands.ERunOption.RunCommandOnly, bValue);
                    Application.DoEvents();
                }
                else
                {
                    bool bSelection = false;
                    foreach (DataGridViewRow row in grdDeviceList.Rows)
                    {
                        if ((bool)row.Cells["Selection"].Value)
                        {
                            bSelection = true;
                            object oKey = row.Cells["DeviceID"].Value.ToString().Trim();
                            object oValue = null;
                            if (htDeviceProperty.Value(oKey, ref oValue))
                            {
                                // Each ticked, known row gets one CashAndRunCommand call with the
                                // direction byte.
                                cCommands.SetShowingDateDirection(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oValue).usDeviceID, bValue);
                            }
                        }
                        Application.DoEvents();
                    }

                    // An empty selection sends nothing, and the busy flag is cleared.
                    if (!bSelection)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(rs.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Queries the date direction, with the busy guard and two sending paths as above.
        /// </summary>
        private void btnGetShowingDateDirection_Click(object sender, System.EventArgs e)
        {
            if (IsApplicationBusy()) return;

            ResourceManager rs = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            rs.IgnoreCase = false;

            SetApplicationBusy();
            if (chkSendToAllDevice.Checked)
            {
                SDeviceProperty sProperty;
                foreach (DictionaryEntry de in htDeviceProperty)
                {
                    sProperty = (SDeviceProperty)de.Value;
                    // Per-device query under CashCommandOnly, with the ID taken from the table
                    // entry.
                    cCommands.GetShowingDateDirection(CDeviceCommands.ERunOption.CashCommandOnly, sProperty.usDeviceID);
                }
                // Made once, after the loop, even when the table is empty.
                cCommands.GetShowingDateDirection(CDeviceCommands.ERunOption.RunCommandOnly);
                Application.DoEvents();
            }
            else
            {
                bool bSelection = false;
                foreach (DataGridViewRow row in grdDeviceList.Rows)
                {
                    if ((bool)row.Cells["Selection"].Value)
                    {
                        bSelection = true;
                        object oKey = row.Cells["DeviceID"].Value.ToString().Trim();
                        object oValue = null;
                        if (htDeviceProperty.Value(oKey, ref oValue))
                        {
                            // One query per ticked row that resolves through htDeviceProperty.
                            cCommands.GetShowingDateDirection(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oValue).usDeviceID);
                        }
                    }
                    Application.DoEvents();
                }

                // Clears the busy flag, warns and returns.
                if (!bSelection)
                {
                    SetApplicationUnBusy();
                    MessageBox.Show(rs.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Writes the date background colour using the same 4, 8 and 12 scheme as the time
        /// background.
        /// </summary>
        private void btnSetShowingDateBackgroundColor_Click(object sender, System.EventArgs e)
        {
            if (IsApplicationBusy()) return;

            ResourceManager rs = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            rs.IgnoreCase = false;

            // Stays 0, and 0 is sent, when no colour option is checked.
            byte bValue = 0;
            bool bCheckPass = true;

            // Red 4, Green 8, Yellow 12 (4 | 8). Only Green checked gives 8.
            if (optShowingDateBackgroundColorRed.Checked) bValue |= 4;
            if (optShowingDateBackgroundColorGreen.Checked) bValue |= 8;
            if (optShowingDateBackgroundColorYellow.Checked) bValue |= 12;

            if (bCheckPass)
            {
                SetApplicationBusy();
                if (chkSendToAllDevice.Checked)
                {
                    SDeviceProperty sProperty;
                    foreach (DictionaryEntry de in htDeviceProperty)
                    {
                        sProperty = (SDeviceProperty)de.Value;
                        // Every entry receives the same colour byte under CashCommandOnly.
                        cCommands.SetShowingDateBackgroundColor(CDeviceCommands.ERunOption.CashCommandOnly, sProperty.usDeviceID, bValue);
                    }
                    // The closing RunCommandOnly call carries the colour byte without an ID.
                    cCommands.SetShowingDateBackgroundColor(CDeviceCommands.ERunOption.RunCommandOnly, bValue);
                    Application.DoEvents();
                }
                else
                {
                    bool bSelection = false;
                    foreach (DataGridViewRow row in grdDeviceList.Rows)
                    {
                        if ((bool)row.Cells["Selection"].Value)
                        {
                            bSelection = true;
                            object oKey = row.Cells["DeviceID"].Value.ToString().Trim();
                            object oValue = null;
                            if (htDeviceProperty.Value(oKey, ref oValue))
                            {
                                // One CashAndRunCommand call per ticked row that resolves to a
                                // device.
                                cCommands.SetShowingDateBackgroundColor(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oValue).usDeviceID, bValue);
                            }
                        }
                        Application.DoEvents();
                    }

                    // Nothing is sent and the busy flag is cleared when no row is ticked.
                    if (!bSelection)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(rs.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Requests the date background colour, following the same busy-then-send order.
        /// </summary>
        private void btnGetShowingDateBackgroundColor_Click(object sender, System.EventArgs e)
        {
            // Any click that arrives while the busy flag is set ends here without sending.
            if (IsApplicationBusy()) return;

            ResourceManager rs = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            rs.IgnoreCase = false;

            SetApplicationBusy();
            if (chkSendToAllDevice.Checked)
            {
                SDeviceProperty sProperty;
                foreach (DictionaryEntry de in htDeviceProperty)
                {
                    sProperty = (SDeviceProperty)de.Value;
                    // Queues the query for each device ID in htDeviceProperty.
                    cCommands.GetShowingDateBackgroundColor(CDeviceCommands.ERunOption.CashCommandOnly, sProperty.usDeviceID);
                }
                // The only RunCommandOnly call, made after all per-device calls.
                cCommands.GetShowingDateBackgroundColor(CDeviceCommands.ERunOption.RunCommandOnly);
                Application.DoEvents();
            }
            else
            {
                bool bSelection = false;
                foreach (DataGridViewRow row in grdDeviceList.Rows)
                {
                    // Requires a bool in the Selection cell. Unticked rows fall through to
                    // DoEvents.
                    if ((bool)row.Cells["Selection"].Value)
                    {
                        bSelection = true;
                        // The trimmed DeviceID text must match a key of htDeviceProperty for
                        // anything to be sent.
                        object oKey = row.Cells["DeviceID"].Value.ToString().Trim();
                        object oValue = null;
                        if (htDeviceProperty.Value(oKey, ref oValue))
                        {
                            cCommands.GetShowingDateBackgroundColor(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oValue).usDeviceID);
                        }
                    }
                    // Keeps the window responsive while rows are processed. It is also the point
                    // where queued clicks reach the busy guard.
                    Application.DoEvents();
                }

                // An empty selection clears the busy flag, warns the user and returns.
                if (!bSelection)
                {
                    SetApplicationUnBusy();
                    MessageBox.Show(rs.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Application.DoEvents();
            }
        }

        #endregion Showing Time and Date Control
    }
}
