/*
 * Turns clicks on the device management form into display-setting commands for connected devices:
 * date foreground colour, Card-ID activation, direction and colours, and message activation and
 * direction. Each Set handler folds checked boxes or options into one setting byte, and each Get
 * handler issues a request that carries no value. Both kinds route through cCommands in one of two
 * ways. With send-to-all, every htDeviceProperty entry gets a CashCommandOnly call and one
 * RunCommandOnly call follows; otherwise each ticked grid row gets a CashAndRunCommand call. Every
 * handler returns at once while IsApplicationBusy is true and sets the busy state before issuing
 * anything, clearing it here only when no row was ticked.
 */
namespace MelriNix
{
    public partial class CDeviceClientManagement
    {
#region 'Sub & Functions'

#region 'Setting: Showing Date ForegroundColor'

        /// <summary>
        /// Writes the date foreground colour chosen by three options to all known devices or to the
        /// ticked grid rows. The byte is built from the options first, and only then is the busy
        /// state raised, just before the routing branch.
        /// </summary>
        private void btnSetShowingDateForegroundColor_Click(System.Object sender, System.EventArgs e)
        {
            // A click that arrives while the busy state is up is dropped silently: no byte is
            // built, no command is issued and no message is shown.
            if (IsApplicationBusy())
            {
                return;
            }
            
            // The resource lookup is rebuilt from the executing assembly on every click, although
            // only the no-selection warning below reads from it.
            System.Resources.ResourceManager objResource = new System.Resources.ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            // With IgnoreCase off, the key message_no_device_is_selected must match the resource
            // name exactly, letter case included.
            objResource.IgnoreCase = false;
            
            // Starts at 0x00, so if none of the three colour options is checked the value issued
            // is zero.
            byte btSetting = 0;
            object objValue;
            
            bool _IsValueValid = true;
            // The colour codes are Red 0x01, Green 0x02 and Yellow 0x03. Because each check ORs
            // into the same byte, the codes stay distinct only when exactly one option is checked:
            // Red and Green together would give 0x01 | 0x02 = 0x03, the same as Yellow.
            if (optShowingDateForegroundColorRed.Checked)
            {
                btSetting |= 0x01;
            }
            if (optShowingDateForegroundColorGreen.Checked)
            {
                btSetting |= 0x02;
            }
            if (optShowingDateForegroundColorYellow.Checked)
            {
                btSetting |= 0x03;
            }
            
            if (_IsValueValid)
            {
                // The busy state goes up before the branch, so both the send-to-all route and the
                // selected-rows route run with it set.
                SetApplicationBusy();
                // Send to All Devices
                if (chkSendToAllDevice.Checked)
                {
                    // Send-to-all ignores the grid's Selection column and walks every entry in
                    // htDeviceProperty. Each entry's value must be an SDeviceProperty, or the cast
                    // below throws InvalidCastException.
                    foreach (System.Collections.DictionaryEntry objKeyValue in this.htDeviceProperty)
                    {
                        SDeviceProperty objDeviceProperty = (SDeviceProperty)objKeyValue.Value;
                        // Each device gets its own call carrying its usDeviceID and the same byte,
                        // with CashCommandOnly; none of these per-device calls uses
                        // RunCommandOnly.
                        cCommands.SetShowingDateForegroundColor(CDeviceCommands.ERunOption.CashCommandOnly, objDeviceProperty.usDeviceID, btSetting);
                    }
                    // One RunCommandOnly call with no device ID follows the loop, so it always
                    // comes after every per-device call. If htDeviceProperty is empty, the loop
                    // does nothing but this call is still made, and no warning is shown.
                    cCommands.SetShowingDateForegroundColor(CDeviceCommands.ERunOption.RunCommandOnly, btSetting);
                    
                    // The UI is pumped after the sends, so that the queued sends and the busy
                    // display can repaint while the click handler still owns the thread.
                    System.Windows.Forms.Application.DoEvents();
                    // This route returns with the busy state still set; the handler does not lower
                    // it after dispatching.
                    return;
                }
                
                // Records whether any row was ticked, not whether a command was issued. A ticked
                // row whose ID is not in htDeviceProperty still sets it to true.
                bool _IsAnyDeviceSelected = false;
                
                // Visits every grid row in collection order, ticked or not, and issues at most one
                // call per ticked row.
                foreach (System.Windows.Forms.DataGridViewRow objGridRow in this.grdDeviceList.Rows)
                {
                    // The Selection cell value is unboxed straight to bool, so every row must hold
                    // a real bool there. A null or non-bool value throws at that row, and calls
                    // already issued for earlier rows stay issued with the busy state still up.
                    if ((bool)objGridRow.Cells["Selection"].Value)
                    {
                        _IsAnyDeviceSelected = true;
                        
                        // The DeviceID cell is turned into text and trimmed, so a cell holding "
                        // 12 " is looked up under "12". A null cell value throws here.
                        string sDeviceID = objGridRow.Cells["DeviceID"].Value.ToString().Trim();
                        // Reset before each lookup, so that if Value leaves the ref argument
                        // untouched on a miss, no earlier row's device object can carry over into
                        // this one.
                        objValue = null;
                        // Value reports through its bool result whether the ID was found. When it
                        // returns false, the ticked row is skipped with no call and no message.
                        if (this.htDeviceProperty.Value(sDeviceID, ref objValue))
                        {
                            // Unlike send-to-all, each ticked and found device gets a single
                            // CashAndRunCommand call with its own usDeviceID, and no separate
                            // RunCommandOnly call follows.
                            cCommands.SetShowingDateForegroundColor(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)objValue).usDeviceID, btSetting);
                        }
                    }
                    
                    // Pumps the message queue once per row, ticked or not, so a grid of 50 rows
                    // pumps 50 times. Other clicks can be dispatched while it pumps; the handlers
                    // here bounce off the busy state raised above.
                    System.Windows.Forms.Application.DoEvents();
                }
                
                // Show Warning Message
                if (!_IsAnyDeviceSelected)
                {
                    // The busy state is lowered before the modal warning opens, so the form is no
                    // longer marked busy while the box waits for OK.
                    SetApplicationUnBusy();
                    // GetObject returns null when the key is absent from the resources, and
                    // ToString on that null would throw, so the resource entry must exist.
                    string sWarningMessage = objResource.GetObject("message_no_device_is_selected").ToString();
                    // The box takes its caption from grpExistDeviceList's current text and offers
                    // only an OK button, with the warning icon.
                    System.Windows.Forms.MessageBox.Show(sWarningMessage, this.grpExistDeviceList.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                    // No command has gone out at this point, so the busy state is cleared.
                    return;
                }
                
                // Update Components
                System.Windows.Forms.Application.DoEvents();
            }
        }
        
        /// <summary>
        /// Handles the button that asks the devices for their date foreground colour. It follows
        /// the same routing as the Set handler but sends no value. Replies are not read here, and
        /// the busy flag is set before the requests are queued.
        /// </summary>
        private void btnGetShowingDateForegroundColor_Click(System.Object sender, System.EventArgs e)
        {
            // Shares the busy guard with the Set handlers, so a Get click is dropped while any of
            // these handlers has the busy state up.
            if (IsApplicationBusy())
            {
                return;
            }
            
            System.Resources.ResourceManager objResource = new System.Resources.ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            objResource.IgnoreCase = false;
            
            // Serves as the ref target for each htDeviceProperty lookup in the row loop.
            object objValue;
            
            SetApplicationBusy();
            // Send to All Devices
            if (chkSendToAllDevice.Checked)
            {
                foreach (System.Collections.DictionaryEntry objKeyValue in this.htDeviceProperty)
                {
                    SDeviceProperty objDeviceProperty = (SDeviceProperty)objKeyValue.Value;
                    // Each device gets a CashCommandOnly request carrying only its usDeviceID;
                    // there is no setting byte to pass.
                    cCommands.GetShowingDateForegroundColor(CDeviceCommands.ERunOption.CashCommandOnly, objDeviceProperty.usDeviceID);
                }
                // The trailing RunCommandOnly request carries no device ID. It is made once, even
                // when htDeviceProperty has no entries.
                cCommands.GetShowingDateForegroundColor(CDeviceCommands.ERunOption.RunCommandOnly);
                
                System.Windows.Forms.Application.DoEvents();
                // Returns with the busy state still set, as the send-to-all route of the Set
                // handlers does.
                return;
            }
            
            // Becomes true on the first ticked row, whether or not that row's ID is found in
            // htDeviceProperty.
            bool _IsAnyDeviceSelected = false;
            
            foreach (System.Windows.Forms.DataGridViewRow objGridRow in this.grdDeviceList.Rows)
            {
                // The same bool unboxing as in the Set handlers applies: a row whose Selection
                // cell is null or not a bool throws here.
                if ((bool)objGridRow.Cells["Selection"].Value)
                {
                    _IsAnyDeviceSelected = true;
                    
                    string sDeviceID = objGridRow.Cells["DeviceID"].Value.ToString().Trim();
                    objValue = null;
                    // A ticked row whose trimmed ID is not a key in htDeviceProperty is passed
                    // over with no request and no warning.
                    if (this.htDeviceProperty.Value(sDeviceID, ref objValue))
                    {
                        // Each ticked and found device gets exactly one CashAndRunCommand request.
                        cCommands.GetShowingDateForegroundColor(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)objValue).usDeviceID);
                    }
                }

                // Pumps once per row, so pending window messages are handled between rows while
                // the loop runs.
                System.Windows.Forms.Application.DoEvents();
            }

            // Show Warning Message
            if (!_IsAnyDeviceSelected)
            {
                // Lowered before the modal warning, so the flag is already down while the box
                // waits for the user.
                SetApplicationUnBusy();
                string sWarningMessage = objResource.GetObject("message_no_device_is_selected").ToString();
                System.Windows.Forms.MessageBox.Show(sWarningMessage, this.grpExistDeviceList.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                // No request was sent, so the busy state is cleared.
                return;
            }

            // Update Components
            System.Windows.Forms.Application.DoEvents();
        }

#endregion

#region 'Setting: Showing Card-ID'
        
        /// <summary>
        /// Writes the Card-ID activation and packet-colour flags to the target devices. Unlike the
        /// colour and direction handlers, its two checkboxes are independent bits that combine
        /// freely.
        /// </summary>
        private void btnSetShowingCardIDSetting_Click(System.Object sender, System.EventArgs e)
        {
            if (IsApplicationBusy())
            {
                return;
            }
            
            System.Resources.ResourceManager objResource = new System.Resources.ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            objResource.IgnoreCase = false;
            
            // Starts at 0x00, so with both boxes cleared the devices receive zero.
            byte btSetting = 0;
            object objValue;
            
            bool _IsValueValid = true;
            // Activate sets bit 7 (0x80) and EvaluatePacketColor sets bit 6 (0x40). Both checked
            // gives 0x80 | 0x40 = 0xC0, and either alone gives just its own bit. The low six bits
            // are always zero.
            if (this.chkShowingCardIDActivate.Checked)
            {
                btSetting |= 0x80;
            }
            if (this.chkShowingCardIDEvaluatePacketColor.Checked)
            {
                btSetting |= 0x40;
            }
            
            if (_IsValueValid)
            {
                // The busy state goes up only after the byte is final, just before routing.
                SetApplicationBusy();
                // Send to All Devices
                if (chkSendToAllDevice.Checked)
                {
                    // Walks every htDeviceProperty entry regardless of which grid rows are ticked.
                    foreach (System.Collections.DictionaryEntry objKeyValue in this.htDeviceProperty)
                    {
                        SDeviceProperty objDeviceProperty = (SDeviceProperty)objKeyValue.Value;
                        cCommands.SetShowingCardIDSetting(CDeviceCommands.ERunOption.CashCommandOnly, objDeviceProperty.usDeviceID, btSetting);
                    }
                    // One RunCommandOnly call with the same byte and no device ID closes the
                    // send-to-all route, after all the per-device CashCommandOnly calls.
                    cCommands.SetShowingCardIDSetting(CDeviceCommands.ERunOption.RunCommandOnly, btSetting);
                    
                    System.Windows.Forms.Application.DoEvents();
                    // Returns leaving the busy state set.
                    return;
                }
                
                bool _IsAnyDeviceSelected = false;
                
                foreach (System.Windows.Forms.DataGridViewRow objGridRow in this.grdDeviceList.Rows)
                {
                    // Only rows whose Selection cell unboxes to true take part; a null or non-bool
                    // cell throws.
                    if ((bool)objGridRow.Cells["Selection"].Value)
                    {
                        _IsAnyDeviceSelected = true;
                        
                        string sDeviceID = objGridRow.Cells["DeviceID"].Value.ToString().Trim();
                        objValue = null;
                        // An ID missing from htDeviceProperty is skipped quietly, and the row
                        // still counts as ticked.
                        if (this.htDeviceProperty.Value(sDeviceID, ref objValue))
                        {
                            // Issues one CashAndRunCommand call per ticked and found device,
                            // carrying the flag byte.
                            cCommands.SetShowingCardIDSetting(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)objValue).usDeviceID, btSetting);
                        }
                    }
                    
                    System.Windows.Forms.Application.DoEvents();
                }
                
                // Show Warning Message
                if (!_IsAnyDeviceSelected)
                {
                    // Cleared only on this route, where no row was ticked and so no call was made.
                    SetApplicationUnBusy();
                    string sWarningMessage = objResource.GetObject("message_no_device_is_selected").ToString();
                    System.Windows.Forms.MessageBox.Show(sWarningMessage, this.grpExistDeviceList.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                    // Nothing was sent, so the busy state is cleared.
                    return;
                }
                
                // Update Components
                System.Windows.Forms.Application.DoEvents();
            }
        }
        
        /// <summary>
        /// Requests the Card-ID setting from the target devices. It uses the same two routes as the
        /// Set handler but carries no byte, and replies are not read here.
        /// </summary>
        private void btnGetShowingCardIDSetting_Click(System.Object sender, System.EventArgs e)
        {
            if (IsApplicationBusy())
            {
                return;
            }
            
            System.Resources.ResourceManager objResource = new System.Resources.ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            objResource.IgnoreCase = false;
            
            object objValue;
            
            // Raised straight after the guard, since there is no value to build first.
            SetApplicationBusy();
            // Send to All Devices
            if (chkSendToAllDevice.Checked)
            {
                foreach (System.Collections.DictionaryEntry objKeyValue in this.htDeviceProperty)
                {
                    SDeviceProperty objDeviceProperty = (SDeviceProperty)objKeyValue.Value;
                    // Per-device CashCommandOnly requests come first, each carrying only the
                    // usDeviceID.
                    cCommands.GetShowingCardIDSetting(CDeviceCommands.ERunOption.CashCommandOnly, objDeviceProperty.usDeviceID);
                }
                // Then one RunCommandOnly request without a device ID follows, made even when the
                // table is empty.
                cCommands.GetShowingCardIDSetting(CDeviceCommands.ERunOption.RunCommandOnly);
                
                System.Windows.Forms.Application.DoEvents();
                return;
            }
            
            bool _IsAnyDeviceSelected = false;
            
            foreach (System.Windows.Forms.DataGridViewRow objGridRow in this.grdDeviceList.Rows)
            {
                // Rows that are not ticked are passed over, but they still pump the message queue
                // below.
                if ((bool)objGridRow.Cells["Selection"].Value)
                {
                    _IsAnyDeviceSelected = true;
                    
                    string sDeviceID = objGridRow.Cells["DeviceID"].Value.ToString().Trim();
                    objValue = null;
                    // A failed lookup yields no request, yet the row has already marked the
                    // selection flag true.
                    if (this.htDeviceProperty.Value(sDeviceID, ref objValue))
                    {
                        cCommands.GetShowingCardIDSetting(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)objValue).usDeviceID);
                    }
                }

                System.Windows.Forms.Application.DoEvents();
            }

            // Show Warning Message
            if (!_IsAnyDeviceSelected)
            {
                // The busy state is lowered here only because no row was ticked; the warning
                // follows.
                SetApplicationUnBusy();
                string sWarningMessage = objResource.GetObject("message_no_device_is_selected").ToString();
                System.Windows.Forms.MessageBox.Show(sWarningMessage, this.grpExistDeviceList.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                // Returns before the closing DoEvents; the modal box has already run its own
                // message loop while it was open.
                return;
            }

            // Update Components
            System.Windows.Forms.Application.DoEvents();
        }
        
        /// <summary>
        /// Writes the Card-ID direction chosen by four options, using the same routing and busy
        /// handling as the other Set handlers.
        /// </summary>
        private void btnSetShowingCardIDDirection_Click(System.Object sender, System.EventArgs e)
        {
            if (IsApplicationBusy())
            {
                return;
            }
            
            System.Resources.ResourceManager objResource = new System.Resources.ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            objResource.IgnoreCase = false;
            
            // Stays zero when no direction option is checked.
            byte btSetting = 0;
            object objValue;
            
            bool _IsValueValid = true;
            // The direction codes are LeftToRight 0x01, RightToLeft 0x02, TopDown 0x03 and
            // BottomUp 0x04, a running count rather than one bit per option. ORing keeps a code
            // intact only when a single option is checked; LeftToRight with BottomUp would give
            // 0x05.
            if (this.optShowingCardIDDirectionLeftToRight.Checked)
            {
                btSetting |= 0x01;
            }
            if (this.optShowingCardIDDirectionRightToLeft.Checked)
            {
                btSetting |= 0x02;
            }
            if (this.optShowingCardIDDirectionTopDown.Checked)
            {
                btSetting |= 0x03;
            }
            if (this.optShowingCardIDDirectionBottomUp.Checked)
            {
                btSetting |= 0x04;
            }
            
            if (_IsValueValid)
            {
                // The busy state goes up once the direction byte is final.
                SetApplicationBusy();
                // Send to All Devices
                if (chkSendToAllDevice.Checked)
                {
                    // Send-to-all covers every htDeviceProperty entry and ignores the grid ticks.
                    foreach (System.Collections.DictionaryEntry objKeyValue in this.htDeviceProperty)
                    {
                        SDeviceProperty objDeviceProperty = (SDeviceProperty)objKeyValue.Value;
                        cCommands.SetShowingCardIDDirection(CDeviceCommands.ERunOption.CashCommandOnly, objDeviceProperty.usDeviceID, btSetting);
                    }
                    // The closing RunCommandOnly call passes the direction byte but no device ID.
                    cCommands.SetShowingCardIDDirection(CDeviceCommands.ERunOption.RunCommandOnly, btSetting);
                    
                    System.Windows.Forms.Application.DoEvents();
                    // Returns with the busy state still up.
                    return;
                }
                
                bool _IsAnyDeviceSelected = false;
                
                foreach (System.Windows.Forms.DataGridViewRow objGridRow in this.grdDeviceList.Rows)
                {
                    // Only rows whose Selection cell unboxes to true get a command.
                    if ((bool)objGridRow.Cells["Selection"].Value)
                    {
                        _IsAnyDeviceSelected = true;
                        
                        string sDeviceID = objGridRow.Cells["DeviceID"].Value.ToString().Trim();
                        objValue = null;
                        // Trimmed IDs that are not found are skipped without a message.
                        if (this.htDeviceProperty.Value(sDeviceID, ref objValue))
                        {
                            // Each found device gets one CashAndRunCommand call with the direction
                            // byte.
                            cCommands.SetShowingCardIDDirection(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)objValue).usDeviceID, btSetting);
                        }
                    }
                    
                    System.Windows.Forms.Application.DoEvents();
                }
                
                // Show Warning Message
                if (!_IsAnyDeviceSelected)
                {
                    // Lowered only when no row was ticked, before the warning box opens.
                    SetApplicationUnBusy();
                    string sWarningMessage = objResource.GetObject("message_no_device_is_selected").ToString();
                    System.Windows.Forms.MessageBox.Show(sWarningMessage, this.grpExistDeviceList.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                    return;
                }
                
                // Update Components
                System.Windows.Forms.Application.DoEvents();
            }
        }
        
        /// <summary>
        /// Requests the Card-ID direction through the same two routes as the Set handler; the reply
        /// is not handled in this method.
        /// </summary>
        private void btnGetShowingCardIDDirection_Click(System.Object sender, System.EventArgs e)
        {
            if (IsApplicationBusy())
            {
                return;
            }
            
            System.Resources.ResourceManager objResource = new System.Resources.ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            objResource.IgnoreCase = false;
            
            object objValue;
            
            // The busy state is raised immediately, since no value needs building.
            SetApplicationBusy();
            // Send to All Devices
            if (chkSendToAllDevice.Checked)
            {
                foreach (System.Collections.DictionaryEntry objKeyValue in this.htDeviceProperty)
                {
                    SDeviceProperty objDeviceProperty = (SDeviceProperty)objKeyValue.Value;
                    // Each device's CashCommandOnly request carries only its usDeviceID.
                    cCommands.GetShowingCardIDDirection(CDeviceCommands.ERunOption.CashCommandOnly, objDeviceProperty.usDeviceID);
                }
                // A single RunCommandOnly request without a device ID follows every per-device
                // request.
                cCommands.GetShowingCardIDDirection(CDeviceCommands.ERunOption.RunCommandOnly);
                
                System.Windows.Forms.Application.DoEvents();
                return;
            }
            
            bool _IsAnyDeviceSelected = false;
            
            foreach (System.Windows.Forms.DataGridViewRow objGridRow in this.grdDeviceList.Rows)
            {
                // The unboxing cast requires a bool in every row's Selection cell.
                if ((bool)objGridRow.Cells["Selection"].Value)
                {
                    _IsAnyDeviceSelected = true;
                    
                    string sDeviceID = objGridRow.Cells["DeviceID"].Value.ToString().Trim();
                    objValue = null;
                    // A ticked row whose ID is missing yields no request, but it still prevents
                    // the warning.
                    if (this.htDeviceProperty.Value(sDeviceID, ref objValue))
                    {
                        cCommands.GetShowingCardIDDirection(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)objValue).usDeviceID);
                    }
                }

                System.Windows.Forms.Application.DoEvents();
            }

            // Show Warning Message
            if (!_IsAnyDeviceSelected)
            {
                // Cleared only on the no-selection path; every other path leaves the busy state
                // set.
                SetApplicationUnBusy();
                string sWarningMessage = objResource.GetObject("message_no_device_is_selected").ToString();
                System.Windows.Forms.MessageBox.Show(sWarningMessage, this.grpExistDeviceList.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                return;
            }

            // Update Components
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Writes the Card-ID background colour chosen by three options.
        /// </summary>
        private void btnSetShowingCardIDBackgroundColor_Click(System.Object sender, System.EventArgs e)
        {
            if (IsApplicationBusy())
            {
                return;
            }
            
            System.Resources.ResourceManager objResource = new System.Resources.ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            objResource.IgnoreCase = false;
            
            // Stays zero unless one of the background options is checked.
            byte btSetting = 0;
            object objValue;
            
            bool _IsValueValid = true;
            // The background codes are Red 0x04, Green 0x08 and Yellow 0x0C. These are the
            // foreground codes 1, 2 and 3 shifted left two bits, for example 3 << 2 = 12 = 0x0C.
            // They sit in bits 2 and 3, while the foreground codes use bits 0 and 1, so the two
            // sets never overlap; Red and Green together give 0x0C, the same as Yellow.
            if (this.optShowingCardIDBackgroundColorRed.Checked)
            {
                btSetting |= 0x04;
            }
            if (this.optShowingCardIDBackgroundColorGreen.Checked)
            {
                btSetting |= 0x08;
            }
            if (this.optShowingCardIDBackgroundColorYellow.Checked)
            {
                btSetting |= 0x0C;
            }
            
            if (_IsValueValid)
            {
                // Raised after the colour byte is built, before routing.
                SetApplicationBusy();
                // Send to All Devices
                if (chkSendToAllDevice.Checked)
                {
                    // Walks all htDeviceProperty entries, ignoring the grid ticks.
                    foreach (System.Collections.DictionaryEntry objKeyValue in this.htDeviceProperty)
                    {
                        SDeviceProperty objDeviceProperty = (SDeviceProperty)objKeyValue.Value;
                        cCommands.SetShowingCardIDBackgroundColor(CDeviceCommands.ERunOption.CashCommandOnly, objDeviceProperty.usDeviceID, btSetting);
                    }
                    // The closing RunCommandOnly call carries the background byte with no device
                    // ID.
                    cCommands.SetShowingCardIDBackgroundColor(CDeviceCommands.ERunOption.RunCommandOnly, btSetting);
                    
                    // The busy state stays set after this return.
                    System.Windows.Forms.Application.DoEvents();
                    return;
                }
                
                bool _IsAnyDeviceSelected = false;
                
                foreach (System.Windows.Forms.DataGridViewRow objGridRow in this.grdDeviceList.Rows)
                {
                    // A Selection cell that is null or not a bool throws at this cast.
                    if ((bool)objGridRow.Cells["Selection"].Value)
                    {
                        _IsAnyDeviceSelected = true;
                        
                        string sDeviceID = objGridRow.Cells["DeviceID"].Value.ToString().Trim();
                        objValue = null;
                        // Unknown IDs are passed over without a call or a warning.
                        if (this.htDeviceProperty.Value(sDeviceID, ref objValue))
                        {
                            // Each ticked and found device gets one CashAndRunCommand call with
                            // the background byte.
                            cCommands.SetShowingCardIDBackgroundColor(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)objValue).usDeviceID, btSetting);
                        }
                    }
                    
                    System.Windows.Forms.Application.DoEvents();
                }
                
                // Show Warning Message
                if (!_IsAnyDeviceSelected)
                {
                    // Lowered before the warning, and only because no row was ticked.
                    SetApplicationUnBusy();
                    string sWarningMessage = objResource.GetObject("message_no_device_is_selected").ToString();
                    System.Windows.Forms.MessageBox.Show(sWarningMessage, this.grpExistDeviceList.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                    return;
                }
                
                // Update Components
                System.Windows.Forms.Application.DoEvents();
            }
        }
        
        /// <summary>
        /// Requests the Card-ID background colour from the target devices; no value is sent and no
        /// reply is read here.
        /// </summary>
        private void btnGetShowingCardIDBackgroundColor_Click(System.Object sender, System.EventArgs e)
        {
            if (IsApplicationBusy())
            {
                return;
            }
            
            System.Resources.ResourceManager objResource = new System.Resources.ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            objResource.IgnoreCase = false;
            
            object objValue;
            
            // Raised right after the guard, since there is nothing to build.
            SetApplicationBusy();
            // Send to All Devices
            if (chkSendToAllDevice.Checked)
            {
                foreach (System.Collections.DictionaryEntry objKeyValue in this.htDeviceProperty)
                {
                    SDeviceProperty objDeviceProperty = (SDeviceProperty)objKeyValue.Value;
                    // Per-device CashCommandOnly requests carry just the usDeviceID.
                    cCommands.GetShowingCardIDBackgroundColor(CDeviceCommands.ERunOption.CashCommandOnly, objDeviceProperty.usDeviceID);
                }
                // One RunCommandOnly request without a device ID follows the loop, even when the
                // table is empty.
                cCommands.GetShowingCardIDBackgroundColor(CDeviceCommands.ERunOption.RunCommandOnly);
                
                System.Windows.Forms.Application.DoEvents();
                return;
            }
            
            bool _IsAnyDeviceSelected = false;
            
            foreach (System.Windows.Forms.DataGridViewRow objGridRow in this.grdDeviceList.Rows)
            {
                // Unticked rows add no request but still pump messages below.
                if ((bool)objGridRow.Cells["Selection"].Value)
                {
                    _IsAnyDeviceSelected = true;
                    
                    string sDeviceID = objGridRow.Cells["DeviceID"].Value.ToString().Trim();
                    objValue = null;
                    // A miss leaves the row without a request, yet it still counts as selected.
                    if (this.htDeviceProperty.Value(sDeviceID, ref objValue))
                    {
                        cCommands.GetShowingCardIDBackgroundColor(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)objValue).usDeviceID);
                    }
                }

                System.Windows.Forms.Application.DoEvents();
            }

            // Show Warning Message
            if (!_IsAnyDeviceSelected)
            {
                // Cleared only on the path where no row was ticked.
                SetApplicationUnBusy();
                string sWarningMessage = objResource.GetObject("message_no_device_is_selected").ToString();
                System.Windows.Forms.MessageBox.Show(sWarningMessage, this.grpExistDeviceList.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                return;
            }

            // Update Components
            System.Windows.Forms.Application.DoEvents();
        }
        
        /// <summary>
        /// Writes the Card-ID foreground colour, using the same codes as the date foreground
        /// handler.
        /// </summary>
        private void btnSetShowingCardIDForegroundColor_Click(System.Object sender, System.EventArgs e)
        {
            if (IsApplicationBusy())
            {
                return;
            }
            
            System.Resources.ResourceManager objResource = new System.Resources.ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            objResource.IgnoreCase = false;
            
            // Zero when none of the three foreground options is checked.
            byte btSetting = 0;
            object objValue;
            
            bool _IsValueValid = true;
            // Red is 0x01, Green 0x02 and Yellow 0x03, all in bits 0 and 1. Since Yellow equals
            // Red | Green, only one option may be checked for the colours to stay distinct.
            if (this.optShowingCardIDForegroundColorRed.Checked)
            {
                btSetting |= 0x01;
            }
            if (this.optShowingCardIDForegroundColorGreen.Checked)
            {
                btSetting |= 0x02;
            }
            if (this.optShowingCardIDForegroundColorYellow.Checked)
            {
                btSetting |= 0x03;
            }
            
            if (_IsValueValid)
            {
                // The busy state goes up once the foreground byte is final.
                SetApplicationBusy();
                // Send to All Devices
                if (chkSendToAllDevice.Checked)
                {
                    // Send-to-all reaches every htDeviceProperty entry, ticked in the grid or not.
                    foreach (System.Collections.DictionaryEntry objKeyValue in this.htDeviceProperty)
                    {
                        SDeviceProperty objDeviceProperty = (SDeviceProperty)objKeyValue.Value;
                        cCommands.SetShowingCardIDForegroundColor(CDeviceCommands.ERunOption.CashCommandOnly, objDeviceProperty.usDeviceID, btSetting);
                    }
                    // One RunCommandOnly call with the foreground byte and no device ID comes
                    // after all the per-device calls.
                    cCommands.SetShowingCardIDForegroundColor(CDeviceCommands.ERunOption.RunCommandOnly, btSetting);
                    
                    System.Windows.Forms.Application.DoEvents();
                    // Returns with the busy state left up.
                    return;
                }
                
                bool _IsAnyDeviceSelected = false;
                
                foreach (System.Windows.Forms.DataGridViewRow objGridRow in this.grdDeviceList.Rows)
                {
                    // Only rows whose Selection cell unboxes to true are sent the byte.
                    if ((bool)objGridRow.Cells["Selection"].Value)
                    {
                        _IsAnyDeviceSelected = true;
                        
                        string sDeviceID = objGridRow.Cells["DeviceID"].Value.ToString().Trim();
                        objValue = null;
                        // Trimmed IDs that are not found are skipped silently.
                        if (this.htDeviceProperty.Value(sDeviceID, ref objValue))
                        {
                            // One CashAndRunCommand call per ticked and found device, with the
                            // foreground byte.
                            cCommands.SetShowingCardIDForegroundColor(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)objValue).usDeviceID, btSetting);
                        }
                    }
                    
                    System.Windows.Forms.Application.DoEvents();
                }
                
                // Show Warning Message
                if (!_IsAnyDeviceSelected)
                {
                    // Lowered before the warning, only when no row was ticked.
                    SetApplicationUnBusy();
                    string sWarningMessage = objResource.GetObject("message_no_device_is_selected").ToString();
                    System.Windows.Forms.MessageBox.Show(sWarningMessage, this.grpExistDeviceList.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                    return;
                }
                
                // Update Components
                System.Windows.Forms.Application.DoEvents();
            }
        }
        
        /// <summary>
        /// Requests the Card-ID foreground colour through the same two routes, with no value
        /// attached.
        /// </summary>
        private void btnGetShowingCardIDForegroundColor_Click(System.Object sender, System.EventArgs e)
        {
            if (IsApplicationBusy())
            {
                return;
            }
            
            System.Resources.ResourceManager objResource = new System.Resources.ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            objResource.IgnoreCase = false;
            
            object objValue;
            
            // Raised immediately after the guard.
            SetApplicationBusy();
            // Send to All Devices
            if (chkSendToAllDevice.Checked)
            {
                foreach (System.Collections.DictionaryEntry objKeyValue in this.htDeviceProperty)
                {
                    SDeviceProperty objDeviceProperty = (SDeviceProperty)objKeyValue.Value;
                    // Each device's CashCommandOnly request carries only its usDeviceID.
                    cCommands.GetShowingCardIDForegroundColor(CDeviceCommands.ERunOption.CashCommandOnly, objDeviceProperty.usDeviceID);
                }
                // A single RunCommandOnly request without a device ID closes the send-to-all
                // route.
                cCommands.GetShowingCardIDForegroundColor(CDeviceCommands.ERunOption.RunCommandOnly);
                
                System.Windows.Forms.Application.DoEvents();
                return;
            }
            
            bool _IsAnyDeviceSelected = false;
            
            foreach (System.Windows.Forms.DataGridViewRow objGridRow in this.grdDeviceList.Rows)
            {
                // The Selection cell must hold a bool, or this cast throws.
                if ((bool)objGridRow.Cells["Selection"].Value)
                {
                    _IsAnyDeviceSelected = true;
                    
                    string sDeviceID = objGridRow.Cells["DeviceID"].Value.ToString().Trim();
                    objValue = null;
                    // A failed lookup means no request for that row, with no message.
                    if (this.htDeviceProperty.Value(sDeviceID, ref objValue))
                    {
                        cCommands.GetShowingCardIDForegroundColor(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)objValue).usDeviceID);
                    }
                }

                System.Windows.Forms.Application.DoEvents();
            }

            // Show Warning Message
            if (!_IsAnyDeviceSelected)
            {
                // Cleared only on the no-selection path, before the modal warning.
                SetApplicationUnBusy();
                string sWarningMessage = objResource.GetObject("message_no_device_is_selected").ToString();
                System.Windows.Forms.MessageBox.Show(sWarningMessage, this.grpExistDeviceList.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                return;
            }

            // Update Components
            System.Windows.Forms.Application.DoEvents();
        }

#endregion

#region 'Setting: Showing Message'
        
        /// <summary>
        /// Writes the message activation and packet-colour flags, with the same bits as the Card-ID
        /// setting handler.
        /// </summary>
        private void btnSetShowingMessageSetting_Click(System.Object sender, System.EventArgs e)
        {
            if (IsApplicationBusy())
            {
                return;
            }
            
            System.Resources.ResourceManager objResource = new System.Resources.ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            objResource.IgnoreCase = false;
            
            // Starts at 0x00, so two cleared boxes send zero.
            byte btSetting = 0;
            object objValue;
            
            bool _IsValueValid = true;
            // Activate sets 0x80 and EvaluatePacketColor sets 0x40. Only EvaluatePacketColor
            // checked gives 0x40, and both checked give 0xC0.
            if (this.chkShowingMessageActivate.Checked)
            {
                btSetting |= 0x80;
            }
            if (this.chkShowingMessageEvaluatePacketColor.Checked)
            {
                btSetting |= 0x40;
            }
            
            if (_IsValueValid)
            {
                // The busy state goes up once both flags are folded in.
                SetApplicationBusy();
                // Send to All Devices
                if (chkSendToAllDevice.Checked)
                {
                    // Walks every htDeviceProperty entry, regardless of the grid ticks.
                    foreach (System.Collections.DictionaryEntry objKeyValue in this.htDeviceProperty)
                    {
                        SDeviceProperty objDeviceProperty = (SDeviceProperty)objKeyValue.Value;
                        cCommands.SetShowingMessageSetting(CDeviceCommands.ERunOption.CashCommandOnly, objDeviceProperty.usDeviceID, btSetting);
                    }
                    // One RunCommandOnly call with the flag byte and no device ID follows all the
                    // per-device calls.
                    cCommands.SetShowingMessageSetting(CDeviceCommands.ERunOption.RunCommandOnly, btSetting);
                    
                    System.Windows.Forms.Application.DoEvents();
                    // Returns with the busy state still set.
                    return;
                }
                
                bool _IsAnyDeviceSelected = false;
                
                foreach (System.Windows.Forms.DataGridViewRow objGridRow in this.grdDeviceList.Rows)
                {
                    // Only rows whose Selection cell unboxes to true take part.
                    if ((bool)objGridRow.Cells["Selection"].Value)
                    {
                        _IsAnyDeviceSelected = true;
                        
                        string sDeviceID = objGridRow.Cells["DeviceID"].Value.ToString().Trim();
                        objValue = null;
                        // An unknown ID is skipped, but the row still counts as ticked.
                        if (this.htDeviceProperty.Value(sDeviceID, ref objValue))
                        {
                            // Each ticked and found device gets one CashAndRunCommand call.
                            cCommands.SetShowingMessageSetting(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)objValue).usDeviceID, btSetting);
                        }
                    }
                    
                    System.Windows.Forms.Application.DoEvents();
                }
                
                // Show Warning Message
                if (!_IsAnyDeviceSelected)
                {
                    // Cleared here only because no row was ticked.
                    SetApplicationUnBusy();
                    string sWarningMessage = objResource.GetObject("message_no_device_is_selected").ToString();
                    System.Windows.Forms.MessageBox.Show(sWarningMessage, this.grpExistDeviceList.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                    return;
                }
                
                // Update Components
                System.Windows.Forms.Application.DoEvents();
            }
        }
        
        /// <summary>
        /// Requests the message setting from the target devices; no byte is sent and replies are
        /// not read here.
        /// </summary>
        private void btnGetShowingMessageSetting_Click(System.Object sender, System.EventArgs e)
        {
            if (IsApplicationBusy())
            {
                return;
            }
            
            System.Resources.ResourceManager objResource = new System.Resources.ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            objResource.IgnoreCase = false;
            
            object objValue;
            
            // Raised straight after the guard.
            SetApplicationBusy();
            // Send to All Devices
            if (chkSendToAllDevice.Checked)
            {
                foreach (System.Collections.DictionaryEntry objKeyValue in this.htDeviceProperty)
                {
                    SDeviceProperty objDeviceProperty = (SDeviceProperty)objKeyValue.Value;
                    // Per-device CashCommandOnly requests carry only the usDeviceID.
                    cCommands.GetShowingMessageSetting(CDeviceCommands.ERunOption.CashCommandOnly, objDeviceProperty.usDeviceID);
                }
                // A single RunCommandOnly request without a device ID comes after them, even for
                // an empty table.
                cCommands.GetShowingMessageSetting(CDeviceCommands.ERunOption.RunCommandOnly);
                
                System.Windows.Forms.Application.DoEvents();
                return;
            }
            
            bool _IsAnyDeviceSelected = false;
            
            foreach (System.Windows.Forms.DataGridViewRow objGridRow in this.grdDeviceList.Rows)
            {
                // A null or non-bool Selection cell throws at this cast.
                if ((bool)objGridRow.Cells["Selection"].Value)
                {
                    _IsAnyDeviceSelected = true;
                    
                    string sDeviceID = objGridRow.Cells["DeviceID"].Value.ToString().Trim();
                    objValue = null;
                    // A miss yields no request and no warning for that row.
                    if (this.htDeviceProperty.Value(sDeviceID, ref objValue))
                    {
                        cCommands.GetShowingMessageSetting(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)objValue).usDeviceID);
                    }
                }

                System.Windows.Forms.Application.DoEvents();
            }

            // Show Warning Message
            if (!_IsAnyDeviceSelected)
            {
                // Lowered only on the no-selection path, before the warning box.
                SetApplicationUnBusy();
                string sWarningMessage = objResource.GetObject("message_no_device_is_selected").ToString();
                System.Windows.Forms.MessageBox.Show(sWarningMessage, this.grpExistDeviceList.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                return;
            }

            // Update Components
            System.Windows.Forms.Application.DoEvents();
        }
        
        /// <summary>
        /// Writes the message direction chosen by four options, with the same codes as the Card-ID
        /// direction handler.
        /// </summary>
        private void btnSetShowingMessageDirection_Click(System.Object sender, System.EventArgs e)
        {
            if (IsApplicationBusy())
            {
                return;
            }
            
            System.Resources.ResourceManager objResource = new System.Resources.ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            objResource.IgnoreCase = false;
            
            // Zero when no direction option is checked.
            byte btSetting = 0;
            object objValue;
            
            bool _IsValueValid = true;
            // LeftToRight is 0x01, RightToLeft 0x02, TopDown 0x03 and BottomUp 0x04. ORing keeps
            // one of these codes only when a single option is checked; RightToLeft with TopDown
            // would give 0x03, the same as TopDown alone.
            if (this.optShowingMessageDirectionLeftToRight.Checked)
            {
                btSetting |= 0x01;
            }
            if (this.optShowingMessageDirectionRightToLeft.Checked)
            {
                btSetting |= 0x02;
            }
            if (this.optShowingMessageDirectionTopDown.Checked)
            {
                btSetting |= 0x03;
            }
            if (this.optShowingMessageDirectionBottomUp.Checked)
            {
                btSetting |= 0x04;
            }
            
            if (_IsValueValid)
            {
                // The busy state goes up after the direction byte is built.
                SetApplicationBusy();
                // Send to All Devices
                if (chkSendToAllDevice.Checked)
                {
                    // Send-to-all reaches every htDeviceProperty entry, whatever the grid ticks.
                    foreach (System.Collections.DictionaryEntry objKeyValue in this.htDeviceProperty)
                    {
                        SDeviceProperty objDeviceProperty = (SDeviceProperty)objKeyValue.Value;
                        cCommands.SetShowingMessageDirection(CDeviceCommands.ERunOption.CashCommandOnly, objDeviceProperty.usDeviceID, btSetting);
                    }
                    // One RunCommandOnly call with the direction byte and no device ID follows all
                    // the per-device calls.
                    cCommands.SetShowingMessageDirection(CDeviceCommands.ERunOption.RunCommandOnly, btSetting);
                    
                    System.Windows.Forms.Application.DoEvents();
                    // Returns leaving the busy state set.
                    return;
                }
                
                bool _IsAnyDeviceSelected = false;
                
                foreach (System.Windows.Forms.DataGridViewRow objGridRow in this.grdDeviceList.Rows)
                {
                    // Only rows whose Selection cell unboxes to true are sent the direction.
                    if ((bool)objGridRow.Cells["Selection"].Value)
                    {
                        _IsAnyDeviceSelected = true;
                        
                        string sDeviceID = objGridRow.Cells["DeviceID"].Value.ToString().Trim();
                        objValue = null;
                        // Trimmed IDs that are not found in htDeviceProperty are passed over
                        // silently.
                        if (this.htDeviceProperty.Value(sDeviceID, ref objValue))
                        {
                            // Each ticked and found device gets one CashAndRunCommand call with
                            // the direction byte.
                            cCommands.SetShowingMessageDirection(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)objValue).usDeviceID, btSetting);
                        }
                    }
                    
                    // Pumps once per row, so window messages are handled between rows.
                    System.Windows.Forms.Application.DoEvents();
                }
                
                // Show Warning Message
                if (!_IsAnyDeviceSelected)
                {
                    // Cleared only when no row was ticked, and before the modal warning opens.
                    SetApplicationUnBusy();
                    string sWarningMessage = objResource.GetObject("message_no_device_is_selected").ToString();
                    System.Windows.Forms.MessageBox.Show(sWarningMessage, this.grpExistDeviceList.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                    return;
                }
                
                // Update Components
                System.Windows.Forms.Application.DoEvents();
            }
        }

#endregion

#endregion
    }
}
