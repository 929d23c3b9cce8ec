/*
 * Click handlers that send relay and reader commands through cCommands to the devices held in
 * htDeviceProperty. Each working handler reads three kinds of shared state: the chkSendToAllDevice
 * box, the Selection and DeviceID columns of grdDeviceList, and the busy flag reached through
 * IsApplicationBusy, SetApplicationBusy and SetApplicationUnBusy. Getter handlers pass only a run
 * option and, for per-device calls, a device ID. Setter handlers also pass a value read from an
 * option button or, for relay 1 active time, a numeric box. Within these handlers the busy flag is
 * raised before any command goes out, and it is lowered only on the path where no grid row is
 * ticked.
 */
using System;
using System.Collections;
using System.Resources;
using System.Windows.Forms;

namespace MelriNix
{
    public partial class CDeviceClientManagement
    {
        /// <summary>
        /// Every handler in this file follows the same pattern. It does nothing while the
        /// application is busy. With "send to all" ticked, it queues the command once per known
        /// device and then issues a single broadcast. Otherwise, it sends the command directly to
        /// each ticked grid row. The application is marked busy before the commands go out, and the mark
        /// is cleared when no row is ticked.
        /// </summary>
        private void btnGetRelay2Setting_Click(System.Object sender, System.EventArgs e)
        {
            // The busy check is the only guard here. While IsApplicationBusy reports true, the
            // click is dropped with no message, so a second click during a running batch sends
            // nothing.
            if (!(IsApplicationBusy()))
            {
                // A new ResourceManager is built from the executing assembly on every click.
                // IgnoreCase is false, so the later lookup of the warning text must match the
                // resource key's case exactly. The manager is only read on the no-selection path.
                ResourceManager C_resources = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                C_resources.IgnoreCase = false;
                // The flag is raised before either branch, so it is already up while the loops
                // below call Application.DoEvents. Any click on these handlers that DoEvents
                // dispatches then meets the IsApplicationBusy check and returns.
                SetApplicationBusy();
                // The branch is chosen once, at the start of the click. Changing
                // chkSendToAllDevice afterwards does not affect this run.
                if (chkSendToAllDevice.Checked == true)
                {
                    // This branch never consults the grid or its ticks. Every entry of
                    // htDeviceProperty is covered, in the collection's enumeration order rather
                    // than in grid order.
                    foreach (DictionaryEntry V_de in htDeviceProperty)
                    {
                        // Each entry's value is unboxed as SDeviceProperty, and only its
                        // usDeviceID is passed on.
                        SDeviceProperty V_deviceproperty = (SDeviceProperty)(V_de.Value);
                        cCommands.GetRelay2Setting(CDeviceCommands.ERunOption.CashCommandOnly, V_deviceproperty.usDeviceID);
                    }
                    // This call carries no device ID and runs once after the loop. It still runs
                    // when htDeviceProperty is empty and no CashCommandOnly call was made.
                    cCommands.GetRelay2Setting(CDeviceCommands.ERunOption.RunCommandOnly);
                    // Lets pending window messages run after the sends, so the UI repaints after a
                    // possibly long queueing loop.
                    Application.DoEvents();
                }
                else
                {
                    // Becomes true as soon as any row is ticked, even if that row's device is not
                    // found below. A ticked but unknown row therefore suppresses the warning and
                    // leaves the busy state set.
                    bool VC_IfSomeDeviceSelected = false;
                    // Every row is visited, ticked or not. A grid with no rows leaves the flag
                    // false and leads to the warning.
                    foreach (DataGridViewRow V_dgvr in grdDeviceList.Rows)
                    {
                        if ((bool)(V_dgvr.Cells["Selection"].Value) == true)
                        {
                            VC_IfSomeDeviceSelected = true;
                            // The key is the DeviceID cell's text with surrounding spaces removed,
                            // so a cell holding " 12 " is looked up as "12". The key is boxed as
                            // object for the Value lookup.
                            object V_lKey = V_dgvr.Cells["DeviceID"].Value.ToString().Trim();
                            object V_element = null;
                            // V_element is filled through ref, and the cast below runs only when
                            // Value returns true. A ticked row whose ID has no entry sends nothing
                            // and is passed over without notice.
                            if (htDeviceProperty.Value(V_lKey, ref V_element))
                            {
                                // In this branch each device gets its own CashAndRunCommand call.
                                // Three matched ticked rows mean three separate calls and no
                                // RunCommandOnly call.
                                cCommands.GetRelay2Setting(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)V_element).usDeviceID);
                            }
                        }
                        // DoEvents runs once per row, after that row's command if there was one.
                        // UI messages are therefore pumped between devices, not only at the end.
                        Application.DoEvents();
                    }
                    // The warning appears only when no row at all is ticked. In that case nothing
                    // was sent and the busy state is cleared.
                    if (VC_IfSomeDeviceSelected == false)
                    {
                        // The flag is lowered before the modal box opens, so the application is no
                        // longer marked busy while the warning is on screen.
                        SetApplicationUnBusy();
                        // The box title is taken from grpExistDeviceList.Text, so it follows that
                        // group box's label.
                        MessageBox.Show(C_resources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // Reached only when at least one row was ticked, so the busy state stays
                        // set even if every ticked ID missed the lookup.
                        Application.DoEvents();
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same flow as the relay 2 read, but every call also carries
        /// optRelay2StateOpen.Checked: true when that option button is selected, false otherwise.
        /// </summary>
        private void btnSetRelay2Setting_Click(System.Object sender, System.EventArgs e)
        {
            if (!(IsApplicationBusy()))
            {
                ResourceManager C_resources = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                C_resources.IgnoreCase = false;
                // As in every handler here, the flag goes up before the branch, so both the
                // send-to-all path and the ticked-row path leave it set once commands have been
                // passed on.
                SetApplicationBusy();
                if (chkSendToAllDevice.Checked == true)
                {
                    foreach (DictionaryEntry V_de in htDeviceProperty)
                    {
                        SDeviceProperty V_deviceproperty = (SDeviceProperty)(V_de.Value);
                        // The option state is read on each iteration and once more for the
                        // RunCommandOnly call. Nothing in this loop pumps messages, so every
                        // device in it gets the same value.
                        cCommands.SetRelay2Setting(CDeviceCommands.ERunOption.CashCommandOnly, V_deviceproperty.usDeviceID, optRelay2StateOpen.Checked);
                    }
                    // The closing call repeats the state value but has no device ID, matching the
                    // getter form, which passes only the run option.
                    cCommands.SetRelay2Setting(CDeviceCommands.ERunOption.RunCommandOnly, optRelay2StateOpen.Checked);
                    Application.DoEvents();
                }
                else
                {
                    bool VC_IfSomeDeviceSelected = false;
                    // Rows are walked in grid order. Unlike the send-to-all loop, DoEvents runs
                    // inside this loop.
                    foreach (DataGridViewRow V_dgvr in grdDeviceList.Rows)
                    {
                        if ((bool)(V_dgvr.Cells["Selection"].Value) == true)
                        {
                            VC_IfSomeDeviceSelected = true;
                            // The same trimmed-text key is used as in every handler, so a DeviceID
                            // cell holding " 7" and one holding "7" resolve to the same entry.
                            object V_lKey = V_dgvr.Cells["DeviceID"].Value.ToString().Trim();
                            object V_element = null;
                            if (htDeviceProperty.Value(V_lKey, ref V_element))
                            {
                                // Here the state is read again for each matched row, after the
                                // previous row's DoEvents. It reflects the option button at the
                                // moment that row's command is passed on.
                                cCommands.SetRelay2Setting(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)V_element).usDeviceID, optRelay2StateOpen.Checked);
                            }
                        }
                        Application.DoEvents();
                    }
                    if (VC_IfSomeDeviceSelected == false)
                    {
                        // The no-selection path is the only place in this handler where the busy
                        // flag is lowered.
                        SetApplicationUnBusy();
                        MessageBox.Show(C_resources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        Application.DoEvents();
                    }
                }
            }
        }

        /// <summary>
        /// Read counterpart for relay 1 active time. Like the other getters, it passes only the run
        /// option and, for per-device calls, the device ID.
        /// </summary>
        private void btnGetRelay1ActiveTime_Click(System.Object sender, System.EventArgs e)
        {
            if (!(IsApplicationBusy()))
            {
                ResourceManager C_resources = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                C_resources.IgnoreCase = false;
                SetApplicationBusy();
                if (chkSendToAllDevice.Checked == true)
                {
                    foreach (DictionaryEntry V_de in htDeviceProperty)
                    {
                        SDeviceProperty V_deviceproperty = (SDeviceProperty)(V_de.Value);
                        // Queued per device with CashCommandOnly. The device ID comes from the
                        // dictionary value, not from its key.
                        cCommands.GetRelay1ActiveTime(CDeviceCommands.ERunOption.CashCommandOnly, V_deviceproperty.usDeviceID);
                    }
                    // A single closing call with RunCommandOnly and no device ID follows the loop,
                    // as in the other send-to-all branches.
                    cCommands.GetRelay1ActiveTime(CDeviceCommands.ERunOption.RunCommandOnly);
                    Application.DoEvents();
                }
                else
                {
                    bool VC_IfSomeDeviceSelected = false;
                    foreach (DataGridViewRow V_dgvr in grdDeviceList.Rows)
                    {
                        if ((bool)(V_dgvr.Cells["Selection"].Value) == true)
                        {
                            VC_IfSomeDeviceSelected = true;
                            // The lookup key comes from the grid cell's text, while the ID sent
                            // below comes from the stored SDeviceProperty.
                            object V_lKey = V_dgvr.Cells["DeviceID"].Value.ToString().Trim();
                            object V_element = null;
                            if (htDeviceProperty.Value(V_lKey, ref V_element))
                            {
                                // CashAndRunCommand with the stored usDeviceID; one call per
                                // matched ticked row.
                                cCommands.GetRelay1ActiveTime(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)V_element).usDeviceID);
                            }
                        }
                        Application.DoEvents();
                    }
                    if (VC_IfSomeDeviceSelected == false)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(C_resources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        Application.DoEvents();
                    }
                }
            }
        }

        /// <summary>
        /// Setter for relay 1 active time. Unlike the option-button setters, it reads its value
        /// once, before any command goes out.
        /// </summary>
        private void btnSetRelay1ActiveTime_Click(System.Object sender, System.EventArgs e)
        {
            if (!(IsApplicationBusy()))
            {
                ResourceManager C_resources = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                C_resources.IgnoreCase = false;
                // NumericUpDown.Value is a decimal, and the explicit cast to byte drops the
                // fraction toward zero and throws OverflowException outside 0 to 255. For example,
                // 12.7 becomes 12 and 300 throws. Because this runs before SetApplicationBusy,
                // such a throw leaves the busy flag untouched.
                byte V_Timeout = (byte)(nudRelay1Timeout.Value);
                SetApplicationBusy();
                if (chkSendToAllDevice.Checked == true)
                {
                    foreach (DictionaryEntry V_de in htDeviceProperty)
                    {
                        SDeviceProperty V_deviceproperty = (SDeviceProperty)(V_de.Value);
                        // Every queued device receives the same V_Timeout byte captured above.
                        cCommands.SetRelay1ActiveTime(CDeviceCommands.ERunOption.CashCommandOnly, V_deviceproperty.usDeviceID, V_Timeout);
                    }
                    // The closing call passes V_Timeout as well, with no device ID.
                    cCommands.SetRelay1ActiveTime(CDeviceCommands.ERunOption.RunCommandOnly, V_Timeout);
                    Application.DoEvents();
                }
                else
                {
                    bool VC_IfSomeDeviceSelected = false;
                    foreach (DataGridViewRow V_dgvr in grdDeviceList.Rows)
                    {
                        if ((bool)(V_dgvr.Cells["Selection"].Value) == true)
                        {
                            VC_IfSomeDeviceSelected = true;
                            object V_lKey = V_dgvr.Cells["DeviceID"].Value.ToString().Trim();
                            object V_element = null;
                            if (htDeviceProperty.Value(V_lKey, ref V_element))
                            {
                                // V_Timeout was captured before the loop, so a change to
                                // nudRelay1Timeout dispatched by DoEvents between rows does not
                                // alter what later rows receive.
                                cCommands.SetRelay1ActiveTime(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)V_element).usDeviceID, V_Timeout);
                            }
                        }
                        Application.DoEvents();
                    }
                    if (VC_IfSomeDeviceSelected == false)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(C_resources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        Application.DoEvents();
                    }
                }
            }
        }

        /// <summary>
        /// Relay 1 setting read. The flow is the same as the relay 2 read; only the cCommands
        /// method differs.
        /// </summary>
        private void btnGetRelay1Setting_Click(System.Object sender, System.EventArgs e)
        {
            if (!(IsApplicationBusy()))
            {
                ResourceManager C_resources = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                C_resources.IgnoreCase = false;
                SetApplicationBusy();
                if (chkSendToAllDevice.Checked == true)
                {
                    foreach (DictionaryEntry V_de in htDeviceProperty)
                    {
                        SDeviceProperty V_deviceproperty = (SDeviceProperty)(V_de.Value);
                        // One CashCommandOnly call per dictionary entry, then the closing
                        // RunCommandOnly call below.
                        cCommands.GetRelay1Setting(CDeviceCommands.ERunOption.CashCommandOnly, V_deviceproperty.usDeviceID);
                    }
                    cCommands.GetRelay1Setting(CDeviceCommands.ERunOption.RunCommandOnly);
                    Application.DoEvents();
                }
                else
                {
                    bool VC_IfSomeDeviceSelected = false;
                    foreach (DataGridViewRow V_dgvr in grdDeviceList.Rows)
                    {
                        if ((bool)(V_dgvr.Cells["Selection"].Value) == true)
                        {
                            VC_IfSomeDeviceSelected = true;
                            object V_lKey = V_dgvr.Cells["DeviceID"].Value.ToString().Trim();
                            object V_element = null;
                            // A miss here still counts as a selection, since the flag was set just
                            // above.
                            if (htDeviceProperty.Value(V_lKey, ref V_element))
                            {
                                cCommands.GetRelay1Setting(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)V_element).usDeviceID);
                            }
                        }
                        Application.DoEvents();
                    }
                    if (VC_IfSomeDeviceSelected == false)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(C_resources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        Application.DoEvents();
                    }
                }
            }
        }

        /// <summary>
        /// Relay 1 setting write, driven by optRelay1StateOpen.Checked in both branches.
        /// </summary>
        private void btnSetRelay1Setting_Click(System.Object sender, System.EventArgs e)
        {
            if (!(IsApplicationBusy()))
            {
                ResourceManager C_resources = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                C_resources.IgnoreCase = false;
                SetApplicationBusy();
                if (chkSendToAllDevice.Checked == true)
                {
                    foreach (DictionaryEntry V_de in htDeviceProperty)
                    {
                        SDeviceProperty V_deviceproperty = (SDeviceProperty)(V_de.Value);
                        // The relay 1 state comes from optRelay1StateOpen, while the relay 2
                        // setter reads optRelay2StateOpen. The two relays take their values from
                        // separate controls.
                        cCommands.SetRelay1Setting(CDeviceCommands.ERunOption.CashCommandOnly, V_deviceproperty.usDeviceID, optRelay1StateOpen.Checked);
                    }
                    cCommands.SetRelay1Setting(CDeviceCommands.ERunOption.RunCommandOnly, optRelay1StateOpen.Checked);
                    Application.DoEvents();
                }
                else
                {
                    bool VC_IfSomeDeviceSelected = false;
                    foreach (DataGridViewRow V_dgvr in grdDeviceList.Rows)
                    {
                        if ((bool)(V_dgvr.Cells["Selection"].Value) == true)
                        {
                            VC_IfSomeDeviceSelected = true;
                            object V_lKey = V_dgvr.Cells["DeviceID"].Value.ToString().Trim();
                            object V_element = null;
                            if (htDeviceProperty.Value(V_lKey, ref V_element))
                            {
                                // The state is read per matched row, after the preceding DoEvents,
                                // as in the relay 2 setter.
                                cCommands.SetRelay1Setting(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)V_element).usDeviceID, optRelay1StateOpen.Checked);
                            }
                        }
                        Application.DoEvents();
                    }
                    if (VC_IfSomeDeviceSelected == false)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(C_resources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        Application.DoEvents();
                    }
                }
            }
        }

        private void btnExternalReaderTimeTableDeleteAllRanges_Click(System.Object sender, System.EventArgs e)
        {

        }

        private void btnExternalReaderTimeTableGetExistRanges_Click(System.Object sender, System.EventArgs e)
        {

        }

        private void btnExternalReaderTimeTableDeleteRange_Click(System.Object sender, System.EventArgs e)
        {

        }

        private void btnExternalReaderTimeTableAddRange_Click(System.Object sender, System.EventArgs e)
        {

        }

        private void btnExternalReaderTimeTablePropertyGet_Click(System.Object sender, System.EventArgs e)
        {

        }

        private void btnExternalReaderTimeTablePropertySet_Click(System.Object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// External card reader activation write. The flag sent is
        /// optExternalCardReaderActive.Checked.
        /// </summary>
        private void btnExternalCardReaderActivationSet_Click(System.Object sender, System.EventArgs e)
        {
            if (!(IsApplicationBusy()))
            {
                ResourceManager C_resources = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                C_resources.IgnoreCase = false;
                SetApplicationBusy();
                if (chkSendToAllDevice.Checked == true)
                {
                    foreach (DictionaryEntry V_de in htDeviceProperty)
                    {
                        SDeviceProperty V_deviceproperty = (SDeviceProperty)(V_de.Value);
                        // Each device receives the option's current Checked value, with
                        // CashCommandOnly and its usDeviceID.
                        cCommands.SetExternalCardReaderActivation(CDeviceCommands.ERunOption.CashCommandOnly, V_deviceproperty.usDeviceID, optExternalCardReaderActive.Checked);
                    }
                    cCommands.SetExternalCardReaderActivation(CDeviceCommands.ERunOption.RunCommandOnly, optExternalCardReaderActive.Checked);
                    Application.DoEvents();
                }
                else
                {
                    bool VC_IfSomeDeviceSelected = false;
                    foreach (DataGridViewRow V_dgvr in grdDeviceList.Rows)
                    {
                        if ((bool)(V_dgvr.Cells["Selection"].Value) == true)
                        {
                            VC_IfSomeDeviceSelected = true;
                            object V_lKey = V_dgvr.Cells["DeviceID"].Value.ToString().Trim();
                            object V_element = null;
                            if (htDeviceProperty.Value(V_lKey, ref V_element))
                            {
                                // Per-row form: CashAndRunCommand, the stored device ID and the
                                // option state read at this point.
                                cCommands.SetExternalCardReaderActivation(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)V_element).usDeviceID, optExternalCardReaderActive.Checked);
                            }
                        }
                        Application.DoEvents();
                    }
                    if (VC_IfSomeDeviceSelected == false)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(C_resources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        Application.DoEvents();
                    }
                }
            }
        }

        /// <summary>
        /// External card reader activation read. It passes no value besides the run option and
        /// device ID.
        /// </summary>
        private void btnExternalCardReaderActivationGet_Click(System.Object sender, System.EventArgs e)
        {
            if (!(IsApplicationBusy()))
            {
                ResourceManager C_resources = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                C_resources.IgnoreCase = false;
                SetApplicationBusy();
                if (chkSendToAllDevice.Checked == true)
                {
                    foreach (DictionaryEntry V_de in htDeviceProperty)
                    {
                        SDeviceProperty V_deviceproperty = (SDeviceProperty)(V_de.Value);
                        cCommands.GetExternalCardReaderActivation(CDeviceCommands.ERunOption.CashCommandOnly, V_deviceproperty.usDeviceID);
                    }
                    // The closing call runs even if htDeviceProperty had no entries.
                    cCommands.GetExternalCardReaderActivation(CDeviceCommands.ERunOption.RunCommandOnly);
                    Application.DoEvents();
                }
                else
                {
                    bool VC_IfSomeDeviceSelected = false;
                    foreach (DataGridViewRow V_dgvr in grdDeviceList.Rows)
                    {
                        if ((bool)(V_dgvr.Cells["Selection"].Value) == true)
                        {
                            VC_IfSomeDeviceSelected = true;
                            object V_lKey = V_dgvr.Cells["DeviceID"].Value.ToString().Trim();
                            object V_element = null;
                            if (htDeviceProperty.Value(V_lKey, ref V_element))
                            {
                                cCommands.GetExternalCardReaderActivation(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)V_element).usDeviceID);
                            }
                        }
                        Application.DoEvents();
                    }
                    if (VC_IfSomeDeviceSelected == false)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(C_resources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        Application.DoEvents();
                    }
                }
            }
        }

        private void btnExternalCardReaderGet_Click(System.Object sender, System.EventArgs e)
        {

        }

        private void btnExternalCardReaderSet_Click(System.Object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Smart card reader activation write, taking its flag from
        /// optSmartCardReaderActive.Checked.
        /// </summary>
        private void btnSmartCardReaderActivationSet_Click(System.Object sender, System.EventArgs e)
        {
            if (!(IsApplicationBusy()))
            {
                ResourceManager C_resources = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                C_resources.IgnoreCase = false;
                SetApplicationBusy();
                if (chkSendToAllDevice.Checked == true)
                {
                    foreach (DictionaryEntry V_de in htDeviceProperty)
                    {
                        SDeviceProperty V_deviceproperty = (SDeviceProperty)(V_de.Value);
                        // The smart card flag is read from its own option button, independent of
                        // the external and internal reader options.
                        cCommands.SetSmartCardReaderActivation(CDeviceCommands.ERunOption.CashCommandOnly, V_deviceproperty.usDeviceID, optSmartCardReaderActive.Checked);
                    }
                    cCommands.SetSmartCardReaderActivation(CDeviceCommands.ERunOption.RunCommandOnly, optSmartCardReaderActive.Checked);
                    Application.DoEvents();
                }
                else
                {
                    bool VC_IfSomeDeviceSelected = false;
                    foreach (DataGridViewRow V_dgvr in grdDeviceList.Rows)
                    {
                        if ((bool)(V_dgvr.Cells["Selection"].Value) == true)
                        {
                            VC_IfSomeDeviceSelected = true;
                            object V_lKey = V_dgvr.Cells["DeviceID"].Value.ToString().Trim();
                            object V_element = null;
                            if (htDeviceProperty.Value(V_lKey, ref V_element))
                            {
                                // Sent once per matched ticked row with CashAndRunCommand.
                                cCommands.SetSmartCardReaderActivation(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)V_element).usDeviceID, optSmartCardReaderActive.Checked);
                            }
                        }
                        Application.DoEvents();
                    }
                    if (VC_IfSomeDeviceSelected == false)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(C_resources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        Application.DoEvents();
                    }
                }
            }
        }

        /// <summary>
        /// Smart card reader activation read, following the shared getter flow.
        /// </summary>
        private void btnSmartCardReaderActivationGet_Click(System.Object sender, System.EventArgs e)
        {
            if (!(IsApplicationBusy()))
            {
                ResourceManager C_resources = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                C_resources.IgnoreCase = false;
                SetApplicationBusy();
                if (chkSendToAllDevice.Checked == true)
                {
                    foreach (DictionaryEntry V_de in htDeviceProperty)
                    {
                        SDeviceProperty V_deviceproperty = (SDeviceProperty)(V_de.Value);
                        cCommands.GetSmartCardReaderActivation(CDeviceCommands.ERunOption.CashCommandOnly, V_deviceproperty.usDeviceID);
                    }
                    cCommands.GetSmartCardReaderActivation(CDeviceCommands.ERunOption.RunCommandOnly);
                    Application.DoEvents();
                }
                else
                {
                    bool VC_IfSomeDeviceSelected = false;
                    foreach (DataGridViewRow V_dgvr in grdDeviceList.Rows)
                    {
                        if ((bool)(V_dgvr.Cells["Selection"].Value) == true)
                        {
                            VC_IfSomeDeviceSelected = true;
                            // The trimmed DeviceID text is the lookup key, and an unmatched key
                            // sends nothing for that row.
                            object V_lKey = V_dgvr.Cells["DeviceID"].Value.ToString().Trim();
                            object V_element = null;
                            if (htDeviceProperty.Value(V_lKey, ref V_element))
                            {
                                cCommands.GetSmartCardReaderActivation(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)V_element).usDeviceID);
                            }
                        }
                        Application.DoEvents();
                    }
                    if (VC_IfSomeDeviceSelected == false)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(C_resources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        Application.DoEvents();
                    }
                }
            }
        }

        /// <summary>
        /// Fingerprint reader activation write, carrying optFingerPrintReaderActive.Checked.
        /// </summary>
        private void btnFingerPrintReaderActivationSet_Click(System.Object sender, System.EventArgs e)
        {
            if (!(IsApplicationBusy()))
            {
                ResourceManager C_resources = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                C_resources.IgnoreCase = false;
                SetApplicationBusy();
                if (chkSendToAllDevice.Checked == true)
                {
                    foreach (DictionaryEntry V_de in htDeviceProperty)
                    {
                        SDeviceProperty V_deviceproperty = (SDeviceProperty)(V_de.Value);
                        cCommands.SetFingerPrintReaderActivation(CDeviceCommands.ERunOption.CashCommandOnly, V_deviceproperty.usDeviceID, optFingerPrintReaderActive.Checked);
                    }
                    // A single closing call after the loop, carrying the same flag and no device
                    // ID.
                    cCommands.SetFingerPrintReaderActivation(CDeviceCommands.ERunOption.RunCommandOnly, optFingerPrintReaderActive.Checked);
                    Application.DoEvents();
                }
                else
                {
                    bool VC_IfSomeDeviceSelected = false;
                    foreach (DataGridViewRow V_dgvr in grdDeviceList.Rows)
                    {
                        if ((bool)(V_dgvr.Cells["Selection"].Value) == true)
                        {
                            VC_IfSomeDeviceSelected = true;
                            object V_lKey = V_dgvr.Cells["DeviceID"].Value.ToString().Trim();
                            object V_element = null;
                            if (htDeviceProperty.Value(V_lKey, ref V_element))
                            {
                                cCommands.SetFingerPrintReaderActivation(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)V_element).usDeviceID, optFingerPrintReaderActive.Checked);
                            }
                        }
                        Application.DoEvents();
                    }
                    if (VC_IfSomeDeviceSelected == false)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(C_resources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        Application.DoEvents();
                    }
                }
            }
        }

        /// <summary>
        /// Fingerprint reader activation read.
        /// </summary>
        private void btnFingerPrintReaderActivationGet_Click(System.Object sender, System.EventArgs e)
        {
            if (!(IsApplicationBusy()))
            {
                ResourceManager C_resources = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                C_resources.IgnoreCase = false;
                SetApplicationBusy();
                if (chkSendToAllDevice.Checked == true)
                {
                    foreach (DictionaryEntry V_de in htDeviceProperty)
                    {
                        SDeviceProperty V_deviceproperty = (SDeviceProperty)(V_de.Value);
                        cCommands.GetFingerPrintReaderActivation(CDeviceCommands.ERunOption.CashCommandOnly, V_deviceproperty.usDeviceID);
                    }
                    cCommands.GetFingerPrintReaderActivation(CDeviceCommands.ERunOption.RunCommandOnly);
                    Application.DoEvents();
                }
                else
                {
                    bool VC_IfSomeDeviceSelected = false;
                    foreach (DataGridViewRow V_dgvr in grdDeviceList.Rows)
                    {
                        if ((bool)(V_dgvr.Cells["Selection"].Value) == true)
                        {
                            VC_IfSomeDeviceSelected = true;
                            object V_lKey = V_dgvr.Cells["DeviceID"].Value.ToString().Trim();
                            object V_element = null;
                            if (htDeviceProperty.Value(V_lKey, ref V_element))
                            {
                                // CashAndRunCommand per matched row, passing only the device ID.
                                cCommands.GetFingerPrintReaderActivation(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)V_element).usDeviceID);
                            }
                        }
                        Application.DoEvents();
                    }
                    if (VC_IfSomeDeviceSelected == false)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(C_resources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        Application.DoEvents();
                    }
                }
            }
        }

        /// <summary>
        /// Internal card reader activation write. The flag comes from
        /// optInternalCardReadersActive.Checked.
        /// </summary>
        private void btnInternalCardReaderActivationSet_Click(System.Object sender, System.EventArgs e)
        {
            if (!(IsApplicationBusy()))
            {
                ResourceManager C_resources = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                C_resources.IgnoreCase = false;
                SetApplicationBusy();
                if (chkSendToAllDevice.Checked == true)
                {
                    foreach (DictionaryEntry V_de in htDeviceProperty)
                    {
                        SDeviceProperty V_deviceproperty = (SDeviceProperty)(V_de.Value);
                        // Every dictionary entry is queued with the same internal reader flag.
                        cCommands.SetInternalCardReaderActivation(CDeviceCommands.ERunOption.CashCommandOnly, V_deviceproperty.usDeviceID, optInternalCardReadersActive.Checked);
                    }
                    cCommands.SetInternalCardReaderActivation(CDeviceCommands.ERunOption.RunCommandOnly, optInternalCardReadersActive.Checked);
                    Application.DoEvents();
                }
                else
                {
                    bool VC_IfSomeDeviceSelected = false;
                    foreach (DataGridViewRow V_dgvr in grdDeviceList.Rows)
                    {
                        if ((bool)(V_dgvr.Cells["Selection"].Value) == true)
                        {
                            VC_IfSomeDeviceSelected = true;
                            object V_lKey = V_dgvr.Cells["DeviceID"].Value.ToString().Trim();
                            object V_element = null;
                            if (htDeviceProperty.Value(V_lKey, ref V_element))
                            {
                                cCommands.SetInternalCardReaderActivation(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)V_element).usDeviceID, optInternalCardReadersActive.Checked);
                            }
                        }
                        Application.DoEvents();
                    }
                    if (VC_IfSomeDeviceSelected == false)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(C_resources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        Application.DoEvents();
                    }
                }
            }
        }

        /// <summary>
        /// Internal card reader activation read. It shares the getter flow used throughout, with a
        /// busy guard, a send-to-all loop plus a closing call, or per-row calls.
        /// </summary>
        private void btnInternalCardReaderActivationGet_Click(
        System.Object sender, System.EventArgs e)
        {
            if (!(IsApplicationBusy()))
            {
                ResourceManager C_resources = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                C_resources.IgnoreCase = false;
                SetApplicationBusy();
                if (chkSendToAllDevice.Checked == true)
                {
                    foreach (DictionaryEntry V_de in htDeviceProperty)
                    {
                        SDeviceProperty V_deviceproperty = (SDeviceProperty)(V_de.Value);
                        cCommands.GetInternalCardReaderActivation(CDeviceCommands.ERunOption.CashCommandOnly, V_deviceproperty.usDeviceID);
                    }
                    // The closing RunCommandOnly call, with no device ID, ends the send-to-all
                    // branch. Application.DoEvents follows once.
                    cCommands.GetInternalCardReaderActivation(CDeviceCommands.ERunOption.RunCommandOnly);
                    Application.DoEvents();
                }
                else
                {
                    bool VC_IfSomeDeviceSelected = false;
                    foreach (DataGridViewRow V_dgvr in grdDeviceList.Rows)
                    {
                        if ((bool)(V_dgvr.Cells["Selection"].Value) == true)
                        {
                            VC_IfSomeDeviceSelected = true;
                            object V_lKey = V_dgvr.Cells["DeviceID"].Value.ToString().Trim();
                            object V_element = null;
                            if (htDeviceProperty.Value(V_lKey, ref V_element))
                            {
                                cCommands.GetInternalCardReaderActivation(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)V_element).usDeviceID);
                            }
                        }
                        Application.DoEvents();
                    }
                    if (VC_IfSomeDeviceSelected == false)
                    {
                        // The busy flag is lowered only here, when no row was ticked. Any other
                        // outcome leaves it set for code outside these handlers to clear.
                        SetApplicationUnBusy();
                        MessageBox.Show(C_resources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        Application.DoEvents();
                    }
                }
            }
        }

        private void btnInternalReadersTimeTableDeleteAllRanges_Click(System.Object sender, System.EventArgs e)
        {

        }

        private void btnInternalReadersTimeTableGetExistRanges_Click(System.Object sender, System.EventArgs e)
        {

        }

        private void btnInternalReadersTimeTableDeleteRange_Click(System.Object sender, System.EventArgs e)
        {

        }

        private void btnInternalReadersTimeTableAddRange_Click(System.Object sender, System.EventArgs e)
        {

        }

        private void btnInternalReadersTimeTablePropertiesGet_Click(System.Object sender, System.EventArgs e)
        {

        }

        private void btnInternalReadersTimeTablePropertiesSet_Click(System.Object sender, System.EventArgs e)
        {

        }

    }

}
