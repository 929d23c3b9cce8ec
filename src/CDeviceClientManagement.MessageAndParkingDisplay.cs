/*
 * Handles the form's buttons that read or write how connected devices show a message and a
 * parking-capacity display. Each handler does nothing while the application is busy. Otherwise it
 * marks the application busy, builds any one-byte value from the checked options and sends a
 * single kind of command through cCommands. When chkSendToAllDevice is checked, the command is
 * queued for every entry of htDeviceProperty and then followed by one run call with no device ID.
 * Otherwise the handler walks grdDeviceList and sends a combined queue-and-run call for each
 * ticked row whose ID is found in htDeviceProperty. The parking-capacity handlers first call
 * GetParkingCapacityItem to choose which display item the command targets.
 */
using System;
using System.Collections;
using System.Resources;
using System.Windows.Forms;
using LayoutDesigner;
using DatabaseManager;
using MelriNix;

namespace MelriNix
{
   public partial class CDeviceClientManagement
   {
      /// <summary>
      /// Asks devices for the direction in which they show the message. It reads no options and
      /// builds no value, so every click issues the same request, and it reads no reply itself.
      /// </summary>
      private void btnGetShowingMessageDirection_Click(System.Object sender, System.EventArgs e)
      { // btnGetShowingMessageDirection_Click
         // The whole handler is skipped while another operation holds the busy state, so a second
         // click during a send does nothing and shows no message.
         if (!IsApplicationBusy())
         {
            //. Get Language ...
            ResourceManager oResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            // Resource keys are matched case-sensitively, so message_no_device_is_selected must
            // match the resource name exactly. The manager is used only for the warning text
            // further down.
            oResourceManager.IgnoreCase = false;
            SDeviceProperty oSPropertyToGetDevice;


            // The busy state is set before the branch, so both the all-device path and the
            // ticked-row path run with further clicks blocked by the check above.
            SetApplicationBusy();
            // The checkbox chooses the target set. When it is checked, every device in
            // htDeviceProperty is targeted and grid ticks are ignored. When it is unchecked, only
            // ticked grid rows are used.
            if (chkSendToAllDevice.Checked)
            {
               // Each value in htDeviceProperty is cast to SDeviceProperty, so the table must hold
               // only that type. A value of another type would throw InvalidCastException partway
               // through, leaving the busy state set.
               foreach (DictionaryEntry oEntry in htDeviceProperty)
               {
                  oSPropertyToGetDevice = (SDeviceProperty)oEntry.Value;
                  // Each device is given the command with CashCommandOnly and its own usDeviceID.
                  // The RunCommandOnly call with no device ID is issued only after the loop has
                  // passed every entry.
                  cCommands.GetShowingMessageDirection(CDeviceCommands.ERunOption.CashCommandOnly, oSPropertyToGetDevice.usDeviceID);
               }
               //. Notify to all devices ...
               cCommands.GetShowingMessageDirection(CDeviceCommands.ERunOption.RunCommandOnly);
               // Lets the form process pending window messages once after the run call. On this
               // path the handler returns with the busy state still set.
               Application.DoEvents();
            }
            else
            {
               // Records whether any row is ticked, independently of whether that row's device is
               // found. A ticked row with an unknown ID therefore still counts and suppresses the
               // warning.
               bool IsAnyDeviceSelected = false;
               foreach (DataGridViewRow oRow in grdDeviceList.Rows)
               {
                  // The unboxing cast needs every row's Selection cell to hold a bool. A null or
                  // non-bool value throws and ends the handler with the busy state still set.
                  if ((bool)oRow.Cells["Selection"].Value)
                  {
                     IsAnyDeviceSelected = true;
                     // The DeviceID cell text is trimmed before lookup, so a cell holding " 12 "
                     // matches the key "12". A null cell value would throw on ToString.
                     string sDeviceID = (oRow.Cells["DeviceID"].Value).ToString().Trim();
                     object oDeviceProperty = null;
                     // The branch runs only when Value returns true, and only then is
                     // oDeviceProperty cast. Rows whose lookup fails are skipped without any
                     // message.
                     if (htDeviceProperty.Value(sDeviceID, ref oDeviceProperty))
                     {
                        // Per-row sends use CashAndRunCommand with that device's own ID. Each
                        // ticked device is therefore handled by one call, with no separate run
                        // call after the loop.
                        cCommands.GetShowingMessageDirection(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID);
                     }
                  }
                  // Runs for every row, ticked or not, so the form keeps processing messages while
                  // a long grid is walked.
                  Application.DoEvents();
               }
               // Returning here clears the busy state, so the operator can tick devices and retry
               // at once.
               if (!IsAnyDeviceSelected)
               {
                  SetApplicationUnBusy();
                  // The warning caption reuses the device list group's title. The return then
                  // skips the final message pump below.
                  MessageBox.Show(oResourceManager.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                  return;
               }
               // Pumping messages after the sends lets the form show its busy state at once.
               Application.DoEvents();
            }
         }
      } // btnGetShowingMessageDirection_Click
      /// <summary>
      /// Writes the message background colour as a field in bits 2 and 3: red is 4, green is 8 and
      /// yellow is 12, which is both bits. With no option checked, 0 is sent.
      /// </summary>
      private void btnSetShowingMessageBackgroundColor_Click(object sender, EventArgs e)
      { // btnSetShowingMessageBackgroundColor_Click
         if (!IsApplicationBusy())
         {
            //. Get Language ...
            ResourceManager oResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            oResourceManager.IgnoreCase = false;
            SDeviceProperty oSPropertyToGetDevice;
            // Starts at 0, so an unchecked option contributes nothing. The options are combined
            // with OR, so red and green checked together would also give 12, the same as yellow.
            byte byValue = 0;
            bool boolReturn_Error = true;


            if (this.optShowingMessageBackgroundColorRed.Checked)
            {
                // Red alone traces to 0 | 4 = 4.
                byValue = (byte)(byValue | (byte)4);
            }
            if (this.optShowingMessageBackgroundColorGreen.Checked)
            {
                byValue = (byte)(byValue | (byte)8);
            }
            if (this.optShowingMessageBackgroundColorYellow.Checked)
            {
                // Yellow alone traces to 0 | 12 = 12, the union of the red and green bits.
                byValue = (byte)(byValue | (byte)12);
            }

            if (boolReturn_Error)
            {
                // The busy state is set only after the byte has been built. From here the flow
                // matches the request handlers, except that byValue is added to every call.
                SetApplicationBusy();
                if (chkSendToAllDevice.Checked)
                {
                    foreach (DictionaryEntry oEntry in htDeviceProperty)
                    {
                        oSPropertyToGetDevice = (SDeviceProperty)oEntry.Value;
                        // Every queued call carries the same byValue, so all devices in the table
                        // are given one identical colour in this pass.
                        cCommands.SetShowingMessageBackgroundColor(CDeviceCommands.ERunOption.CashCommandOnly, oSPropertyToGetDevice.usDeviceID, byValue);
                    }
                    //. Notify to all devices ...
                    cCommands.SetShowingMessageBackgroundColor(CDeviceCommands.ERunOption.RunCommandOnly, byValue);
                    Application.DoEvents();
                }
                else
                {
                    bool IsAnyDeviceSelected = false;
                    foreach (DataGridViewRow oRow in grdDeviceList.Rows)
                    {
                        // Same Selection precondition as the other handlers: each row's cell must
                        // unbox to bool, or the loop throws with the busy state set.
                        if ((bool)oRow.Cells["Selection"].Value)
                        {
                            IsAnyDeviceSelected = true;
                            string sDeviceID = (oRow.Cells["DeviceID"].Value).ToString().Trim();
                            object oDeviceProperty = null;
                            if (htDeviceProperty.Value(sDeviceID, ref oDeviceProperty))
                            {
                                // Each found, ticked device receives the colour byte in its own
                                // queue-and-run call. A row whose ID lookup fails gets nothing,
                                // yet it still counts as a selection.
                                cCommands.SetShowingMessageBackgroundColor(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID, byValue);
                            }
                        }
                        Application.DoEvents();
                    }
                    // With nothing ticked, the busy state is cleared and the warning is shown.
                    if (!IsAnyDeviceSelected)
                    {
                        SetApplicationUnBusy();
                        // MessageBox.Show blocks until the operator dismisses it. Because the busy
                        // state was already cleared, the next click is accepted at once.
                        MessageBox.Show(oResourceManager.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Reached only when at least one row was ticked; the handler then returns with
                    // the busy state still set.
                    Application.DoEvents();
                }
            }
        }
      } // btnSetShowingMessageBackgroundColor_Click
      /// <summary>
      /// Requests the message background colour from devices. It reads no colour options and sends
      /// no value, using the same all-device and ticked-row paths as the direction request.
      /// </summary>
      private void btnGetShowingMessageBackgroundColor_Click(System.Object sender, System.EventArgs e)
      { // btnGetShowingMessageBackgroundColor_Click
         if (!IsApplicationBusy())
         {
            //. Get Language ...
            ResourceManager oResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            oResourceManager.IgnoreCase = false;
            SDeviceProperty oSPropertyToGetDevice;


            // Set before any device is touched, so even an empty htDeviceProperty or an empty grid
            // leaves this handler marked busy unless the no-selection branch runs.
            SetApplicationBusy();
            if (chkSendToAllDevice.Checked)
            {
               foreach (DictionaryEntry oEntry in htDeviceProperty)
               {
                  oSPropertyToGetDevice = (SDeviceProperty)oEntry.Value;
                  // Queues one request per table entry. If htDeviceProperty is empty the loop does
                  // nothing, but the RunCommandOnly call below is still made.
                  cCommands.GetShowingMessageBackgroundColor(CDeviceCommands.ERunOption.CashCommandOnly, oSPropertyToGetDevice.usDeviceID);
               }
               //. Notify to all devices ...
               cCommands.GetShowingMessageBackgroundColor(CDeviceCommands.ERunOption.RunCommandOnly);
               Application.DoEvents();
            }
            else
            {
               bool IsAnyDeviceSelected = false;
               foreach (DataGridViewRow oRow in grdDeviceList.Rows)
               {
                  if ((bool)oRow.Cells["Selection"].Value)
                  {
                     IsAnyDeviceSelected = true;
                     string sDeviceID = (oRow.Cells["DeviceID"].Value).ToString().Trim();
                     object oDeviceProperty = null;
                     // Lookup by trimmed ID, as in the other handlers. A failed lookup skips the
                     // send but leaves IsAnyDeviceSelected true.
                     if (htDeviceProperty.Value(sDeviceID, ref oDeviceProperty))
                     {
                        cCommands.GetShowingMessageBackgroundColor(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID);
                     }
                  }
                  Application.DoEvents();
               }
               // Only an entirely unticked grid reaches the warning. Ticked rows that all fail
               // lookup end silently with no commands sent.
               if (!IsAnyDeviceSelected)
               {
                  SetApplicationUnBusy();
                  MessageBox.Show(oResourceManager.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                  return;
               }
               Application.DoEvents();
            }
         }
      } // btnGetShowingMessageBackgroundColor_Click
      /// <summary>
      /// Writes the message foreground colour in the low two bits: red is 1, green is 2 and yellow
      /// is 3, which is both bits. This mirrors the background handler, whose values sit two bits
      /// higher at 4, 8 and 12.
      /// </summary>
      private void btnSetShowingMessageForegroundColor_Click(object sender, EventArgs e)
      { // btnSetShowingMessageForegroundColor_Click
         if (!IsApplicationBusy())
         {
            //. Get Language ...
            ResourceManager oResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            oResourceManager.IgnoreCase = false;
            SDeviceProperty oSPropertyToGetDevice;
            // Trace: green alone gives 0 | 2 = 2. Green and red together would give 3, which
            // equals yellow. With nothing checked, 0 is sent.
            byte byValue = 0;
            bool boolReturn_Error = true;


            if (this.optShowingMessageForegroundColorRed.Checked)
            {
                byValue = (byte)(byValue | (byte)1);
            }
            if (this.optShowingMessageForegroundColorGreen.Checked)
            {
                byValue = (byte)(byValue | (byte)2);
            }
            if (this.optShowingMessageForegroundColorYellow.Checked)
            {
                // Yellow is 3, that is 1 | 2, so it already contains the red and green bits.
                byValue = (byte)(byValue | (byte)3);
            }

            if (boolReturn_Error)
            {
                SetApplicationBusy();
                if (chkSendToAllDevice.Checked)
                {
                    foreach (DictionaryEntry oEntry in htDeviceProperty)
                    {
                        oSPropertyToGetDevice = (SDeviceProperty)oEntry.Value;
                        // Queues the foreground byte for each device in the table. The single run
                        // call that follows repeats the same byte without a device ID.
                        cCommands.SetShowingMessageForegroundColor(CDeviceCommands.ERunOption.CashCommandOnly, oSPropertyToGetDevice.usDeviceID, byValue);
                    }
                    //. Notify to all devices ...
                    cCommands.SetShowingMessageForegroundColor(CDeviceCommands.ERunOption.RunCommandOnly, byValue);
                    Application.DoEvents();
                }
                else
                {
                    bool IsAnyDeviceSelected = false;
                    foreach (DataGridViewRow oRow in grdDeviceList.Rows)
                    {
                        if ((bool)oRow.Cells["Selection"].Value)
                        {
                            IsAnyDeviceSelected = true;
                            string sDeviceID = (oRow.Cells["DeviceID"].Value).ToString().Trim();
                            object oDeviceProperty = null;
                            if (htDeviceProperty.Value(sDeviceID, ref oDeviceProperty))
                            {
                                // One immediate queue-and-run call per ticked and found device,
                                // carrying the same foreground byte.
                                cCommands.SetShowingMessageForegroundColor(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID, byValue);
                            }
                        }
                        Application.DoEvents();
                    }
                    if (!IsAnyDeviceSelected)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(oResourceManager.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Application.DoEvents();
                }
            }
        }
      } // btnSetShowingMessageForegroundColor_Click
      /// <summary>
      /// Requests the message foreground colour. It sends only the request, with no colour byte,
      /// through the same target selection as the other handlers.
      /// </summary>
      private void btnGetShowingMessageForegroundColor_Click(System.Object sender, System.EventArgs e)
      { // btnGetShowingMessageForegroundColor_Click
         if (!IsApplicationBusy())
         {
            //. Get Language ...
            ResourceManager oResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            oResourceManager.IgnoreCase = false;
            SDeviceProperty oSPropertyToGetDevice;


            // The busy state is set here whether or not any device will actually be addressed.
            SetApplicationBusy();
            if (chkSendToAllDevice.Checked)
            {
               foreach (DictionaryEntry oEntry in htDeviceProperty)
               {
                  oSPropertyToGetDevice = (SDeviceProperty)oEntry.Value;
                  // Per-device queueing with CashCommandOnly. The run call after the loop carries
                  // no device ID.
                  cCommands.GetShowingMessageForegroundColor(CDeviceCommands.ERunOption.CashCommandOnly, oSPropertyToGetDevice.usDeviceID);
               }
               //. Notify to all devices ...
               cCommands.GetShowingMessageForegroundColor(CDeviceCommands.ERunOption.RunCommandOnly);
               Application.DoEvents();
            }
            else
            {
               bool IsAnyDeviceSelected = false;
               foreach (DataGridViewRow oRow in grdDeviceList.Rows)
               {
                  if ((bool)oRow.Cells["Selection"].Value)
                  {
                     IsAnyDeviceSelected = true;
                     string sDeviceID = (oRow.Cells["DeviceID"].Value).ToString().Trim();
                     object oDeviceProperty = null;
                     if (htDeviceProperty.Value(sDeviceID, ref oDeviceProperty))
                     {
                        // Ticked-row path: a single CashAndRunCommand call per found device.
                        cCommands.GetShowingMessageForegroundColor(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID);
                     }
                  }
                  Application.DoEvents();
               }
               if (!IsAnyDeviceSelected)
               {
                  SetApplicationUnBusy();
                  MessageBox.Show(oResourceManager.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                  return;
               }
               Application.DoEvents();
            }
         }
      } // btnGetShowingMessageForegroundColor_Click
      /// <summary>
      /// Turns the checked item option into an item code. From ...TasksTotalCapacity through
      /// ...TasksReservedLots, ...TasksOutOfServeseLots, ...TasksOccupiedLots and
      /// ...TasksAvailableLots to ...TasksParkingName, the codes are 0 to 5. Each check overwrites
      /// byItem, so if several options were checked, the last one in that order wins.
      /// </summary>
      private byte GetParkingCapacityItem()
      {
          // 0xFF (255) is the result when no item option is checked. None of the callers tests for
          // it, so it is passed on to cCommands unchanged.
          byte byItem = 0xFF;
         if (optShowingParkingCapacityTasksTotalCapacity.Checked)
         {
            byItem = 0;
         }
         if (optShowingParkingCapacityTasksReservedLots.Checked)
         {
            byItem = 1;
         }
         if (optShowingParkingCapacityTasksOutOfServeseLots.Checked)
         {
            byItem = 2;
         }
         if (optShowingParkingCapacityTasksOccupiedLots.Checked)
         {
            byItem = 3;
         }
         if (optShowingParkingCapacityTasksAvailableLots.Checked)
         {
            byItem = 4;
         }
         if (optShowingParkingCapacityTasksParkingName.Checked)
         {
            // Trace: with only ...TasksParkingName checked, the earlier checks leave byItem at
            // 0xFF and this one sets it to 5.
            byItem = 5;
         }
         // No side effects, so it can be called before the busy state is set, as the callers do.
         return byItem;
      }
      /// <summary>
      /// Writes general parking-capacity flags as independent bits: ...AddOccupiedAndReserved is 4,
      /// ...AddOccupiedAndOutOfService is 2 and ...GetParkingCapacityAutomatically is 1. Unlike the
      /// item handlers, it sends no item code.
      /// </summary>
      private void btnSetShowingParkingCapacityGeneral_Click(object sender, EventArgs e)
      { // btnSetShowingParkingCapacityGeneral_Click
         if (!IsApplicationBusy())
         {
            //. Get Language ...
            ResourceManager oResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            oResourceManager.IgnoreCase = false;
            SDeviceProperty oSPropertyToGetDevice;
            // These are checkboxes combined with OR, so any mix is possible. All three checked
            // give 7, reserved with automatic gives 5, and none gives 0.
            byte byValue = 0;
            bool boolReturn_Error = true;


            if (this.chkShowingParkingCapacityAddOccupiedAndReserved.Checked)
            {
                byValue = (byte)(byValue | (byte)4);
            }
            if (this.chkShowingParkingCapacityAddOccupiedAndOutOfService.Checked)
            {
                byValue = (byte)(byValue | (byte)2);
            }
            if (this.chkShowingParkingCapacityGetParkingCapacityAutomatically.Checked)
            {
                byValue = (byte)(byValue | (byte)1);
            }

            if (boolReturn_Error)
            {
                SetApplicationBusy();
                if (chkSendToAllDevice.Checked)
                {
                    foreach (DictionaryEntry oEntry in htDeviceProperty)
                    {
                        oSPropertyToGetDevice = (SDeviceProperty)oEntry.Value;
                        // Each device in the table is queued with the same flag byte before the
                        // single run call.
                        cCommands.SetShowingParkingCapacityGeneral(CDeviceCommands.ERunOption.CashCommandOnly, oSPropertyToGetDevice.usDeviceID, byValue);
                    }
                    //. Notify to all devices ...
                    cCommands.SetShowingParkingCapacityGeneral(CDeviceCommands.ERunOption.RunCommandOnly, byValue);
                    Application.DoEvents();
                }
                else
                {
                    bool IsAnyDeviceSelected = false;
                    foreach (DataGridViewRow oRow in grdDeviceList.Rows)
                    {
                        if ((bool)oRow.Cells["Selection"].Value)
                        {
                            IsAnyDeviceSelected = true;
                            string sDeviceID = (oRow.Cells["DeviceID"].Value).ToString().Trim();
                            object oDeviceProperty = null;
                            if (htDeviceProperty.Value(sDeviceID, ref oDeviceProperty))
                            {
                                // Ticked-row path: the flag byte goes to each found device in its
                                // own queue-and-run call.
                                cCommands.SetShowingParkingCapacityGeneral(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID, byValue);
                            }
                        }
                        Application.DoEvents();
                    }
                    if (!IsAnyDeviceSelected)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(oResourceManager.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Application.DoEvents();
                }
            }
        }
      } // btnSetShowingParkingCapacityGeneral_Click
      /// <summary>
      /// Requests the general parking-capacity flags. No item code or value is sent, so the request
      /// covers the device as a whole.
      /// </summary>
      private void btnGetShowingParkingCapacityGeneral_Click(System.Object sender, System.EventArgs e)
      { // btnGetShowingParkingCapacityGeneral_Click
         if (!IsApplicationBusy())
         {
            //. Get Language ...
            ResourceManager oResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            oResourceManager.IgnoreCase = false;
            SDeviceProperty oSPropertyToGetDevice;


            // The busy state is set before any target is chosen.
            SetApplicationBusy();
            if (chkSendToAllDevice.Checked)
            {
               foreach (DictionaryEntry oEntry in htDeviceProperty)
               {
                  oSPropertyToGetDevice = (SDeviceProperty)oEntry.Value;
                  // Per-device queueing, followed by one run call without an ID.
                  cCommands.GetShowingParkingCapacityGeneral(CDeviceCommands.ERunOption.CashCommandOnly, oSPropertyToGetDevice.usDeviceID);
               }
               //. Notify to all devices ...
               cCommands.GetShowingParkingCapacityGeneral(CDeviceCommands.ERunOption.RunCommandOnly);
               Application.DoEvents();
            }
            else
            {
               bool IsAnyDeviceSelected = false;
               foreach (DataGridViewRow oRow in grdDeviceList.Rows)
               {
                  if ((bool)oRow.Cells["Selection"].Value)
                  {
                     IsAnyDeviceSelected = true;
                     string sDeviceID = (oRow.Cells["DeviceID"].Value).ToString().Trim();
                     object oDeviceProperty = null;
                     if (htDeviceProperty.Value(sDeviceID, ref oDeviceProperty))
                     {
                        // One queue-and-run request per ticked and found device.
                        cCommands.GetShowingParkingCapacityGeneral(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID);
                     }
                  }
                  Application.DoEvents();
               }
               if (!IsAnyDeviceSelected)
               {
                  SetApplicationUnBusy();
                  MessageBox.Show(oResourceManager.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                  return;
               }
               Application.DoEvents();
            }
         }
      } // btnGetShowingParkingCapacityGeneral_Click
      /// <summary>
      /// Writes whether the chosen display item is active. byItem comes from
      /// GetParkingCapacityItem, and byValue is 128 (bit 7) when chkShowingParkingCapacityActivate
      /// is checked, or 0 otherwise. Both bytes go into every call.
      /// </summary>
      private void btnSetShowingParkingCapacitySetting_Click(object sender, EventArgs e)
      { // btnSetShowingParkingCapacitySetting_Click
         if (!IsApplicationBusy())
         {
            //. Get Language ...
            ResourceManager oResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            oResourceManager.IgnoreCase = false;
            SDeviceProperty oSPropertyToGetDevice;
            byte byValue = 0;
            bool boolReturn_Error = true;
            
            

            // The item is read before the busy state is set. With no item option checked, it is
            // 0xFF and is still sent.
            byte byItem = GetParkingCapacityItem();
            if (this.chkShowingParkingCapacityActivate.Checked)
            {
                // Trace: with the box checked, 0 | 128 = 128. With it unchecked, the item is sent
                // with 0.
                byValue = (byte)(byValue | (byte)128);
            }
            if (boolReturn_Error)
            {
                SetApplicationBusy();
                if (chkSendToAllDevice.Checked)
                {
                    foreach (DictionaryEntry oEntry in htDeviceProperty)
                    {
                        oSPropertyToGetDevice = (SDeviceProperty)oEntry.Value;
                        // Each queued call pairs the same item code with the same activation byte,
                        // so all devices change the same item.
                        cCommands.SetShowingParkingCapacitySetting(CDeviceCommands.ERunOption.CashCommandOnly, oSPropertyToGetDevice.usDeviceID, byItem, byValue);
                    }
                    //. Notify to all devices ...
                    cCommands.SetShowingParkingCapacitySetting(CDeviceCommands.ERunOption.RunCommandOnly, byItem, byValue);
                    Application.DoEvents();
                }
                else
                {
                    bool IsAnyDeviceSelected = false;
                    foreach (DataGridViewRow oRow in grdDeviceList.Rows)
                    {
                        if ((bool)oRow.Cells["Selection"].Value)
                        {
                            IsAnyDeviceSelected = true;
                            string sDeviceID = (oRow.Cells["DeviceID"].Value).ToString().Trim();
                            object oDeviceProperty = null;
                            if (htDeviceProperty.Value(sDeviceID, ref oDeviceProperty))
                            {
                                // Ticked-row path: item and activation byte go together in one
                                // queue-and-run call per found device.
                                cCommands.SetShowingParkingCapacitySetting(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID, byItem, byValue);
                            }
                        }
                        Application.DoEvents();
                    }
                    if (!IsAnyDeviceSelected)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(oResourceManager.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Application.DoEvents();
                }
            }
        }
      } // btnSetShowingParkingCapacitySetting_Click
      /// <summary>
      /// Requests the setting of one display item. Unlike the non-item requests, it passes byItem,
      /// so the options checked at click time decide which item is queried.
      /// </summary>
      private void btnGetShowingParkingCapacitySetting_Click(System.Object sender, System.EventArgs e)
      { // btnGetShowingParkingCapacitySetting_Click
         if (!IsApplicationBusy())
         {
            //. Get Language ...
            ResourceManager oResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            oResourceManager.IgnoreCase = false;
            SDeviceProperty oSPropertyToGetDevice;


            // Read before the busy state is set. 0xFF is passed on if no item option is checked.
            byte byItem = GetParkingCapacityItem();
            SetApplicationBusy();
            if (chkSendToAllDevice.Checked)
            {
               foreach (DictionaryEntry oEntry in htDeviceProperty)
               {
                  oSPropertyToGetDevice = (SDeviceProperty)oEntry.Value;
                  // Per-device requests carry the device ID and the item code. The run call below
                  // carries only the item code.
                  cCommands.GetShowingParkingCapacitySetting(CDeviceCommands.ERunOption.CashCommandOnly, oSPropertyToGetDevice.usDeviceID, byItem);
               }
               //. Notify to all devices ...
               cCommands.GetShowingParkingCapacitySetting(CDeviceCommands.ERunOption.RunCommandOnly, byItem);
               Application.DoEvents();
            }
            else
            {
               bool IsAnyDeviceSelected = false;
               foreach (DataGridViewRow oRow in grdDeviceList.Rows)
               {
                  if ((bool)oRow.Cells["Selection"].Value)
                  {
                     IsAnyDeviceSelected = true;
                     string sDeviceID = (oRow.Cells["DeviceID"].Value).ToString().Trim();
                     object oDeviceProperty = null;
                     if (htDeviceProperty.Value(sDeviceID, ref oDeviceProperty))
                     {
                        // One queue-and-run request per ticked and found device, scoped to byItem.
                        cCommands.GetShowingParkingCapacitySetting(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID, byItem);
                     }
                  }
                  Application.DoEvents();
               }
               if (!IsAnyDeviceSelected)
               {
                  SetApplicationUnBusy();
                  MessageBox.Show(oResourceManager.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                  return;
               }
               Application.DoEvents();
            }
         }
      } // btnGetShowingParkingCapacitySetting_Click
      /// <summary>
      /// Writes the direction for the chosen display item: ...LeftToRight is 1, ...RightToLeft is
      /// 2, ...TopDown is 3 and ...BottomUp is 4, combined into byValue with OR.
      /// </summary>
      private void btnSetShowingParkingCapacityDirection_Click(object sender, EventArgs e)
      { // btnSetShowingParkingCapacityDirection_Click
         if (!IsApplicationBusy())
         {
            //. Get Language ...
            ResourceManager oResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            oResourceManager.IgnoreCase = false;
            SDeviceProperty oSPropertyToGetDevice;
            // Trace: TopDown alone gives 3 and BottomUp alone gives 4. LeftToRight and RightToLeft
            // both checked would give 1 | 2 = 3, and BottomUp with TopDown would give 7. With
            // nothing checked, 0 is sent.
            byte byValue = 0;
            bool boolReturn_Error = true;
            
            

            // Chooses which item's direction is written. This is read before the direction options
            // and before the busy state is set.
            byte byItem = GetParkingCapacityItem();
            if (this.optShowingParkingCapacityDirectionLeftToRight.Checked)
            {
                byValue = (byte)(byValue | (byte)1);
            }
            if (this.optShowingParkingCapacityDirectionRightToLeft.Checked)
            {
                byValue = (byte)(byValue | (byte)2);
            }
            if (this.optShowingParkingCapacityDirectionTopDown.Checked)
            {
                byValue = (byte)(byValue | (byte)3);
            }
            if (this.optShowingParkingCapacityDirectionBottomUp.Checked)
            {
                byValue = (byte)(byValue | (byte)4);
            }
            if (boolReturn_Error)
            {
                SetApplicationBusy();
                if (chkSendToAllDevice.Checked)
                {
                    foreach (DictionaryEntry oEntry in htDeviceProperty)
                    {
                        oSPropertyToGetDevice = (SDeviceProperty)oEntry.Value;
                        // Every device in the table is queued with the same item and direction
                        // before the single run call.
                        cCommands.SetShowingParkingCapacityDirection(CDeviceCommands.ERunOption.CashCommandOnly, oSPropertyToGetDevice.usDeviceID, byItem, byValue);
                    }
                    //. Notify to all devices ...
                    cCommands.SetShowingParkingCapacityDirection(CDeviceCommands.ERunOption.RunCommandOnly, byItem, byValue);
                    Application.DoEvents();
                }
                else
                {
                    bool IsAnyDeviceSelected = false;
                    foreach (DataGridViewRow oRow in grdDeviceList.Rows)
                    {
                        if ((bool)oRow.Cells["Selection"].Value)
                        {
                            IsAnyDeviceSelected = true;
                            string sDeviceID = (oRow.Cells["DeviceID"].Value).ToString().Trim();
                            object oDeviceProperty = null;
                            if (htDeviceProperty.Value(sDeviceID, ref oDeviceProperty))
                            {
                                // Ticked-row path: item and direction go together in one
                                // queue-and-run call per found device.
                                cCommands.SetShowingParkingCapacityDirection(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID, byItem, byValue);
                            }
                        }
                        Application.DoEvents();
                    }
                    if (!IsAnyDeviceSelected)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(oResourceManager.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Application.DoEvents();
                }
            }
        }
      } // btnSetShowingParkingCapacityDirection_Click
      /// <summary>
      /// Requests the direction of the chosen item. Only the item code is sent with the request.
      /// </summary>
      private void btnGetShowingParkingCapacityDirection_Click(System.Object sender, System.EventArgs e)
      { // btnGetShowingParkingCapacityDirection_Click
         if (!IsApplicationBusy())
         {
            //. Get Language ...
            ResourceManager oResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            oResourceManager.IgnoreCase = false;
            SDeviceProperty oSPropertyToGetDevice;


            // The item code is captured before the busy state is set. 0xFF is passed on if no item
            // option is checked.
            byte byItem = GetParkingCapacityItem();
            SetApplicationBusy();
            if (chkSendToAllDevice.Checked)
            {
               foreach (DictionaryEntry oEntry in htDeviceProperty)
               {
                  oSPropertyToGetDevice = (SDeviceProperty)oEntry.Value;
                  // Per-device request with the ID and item. The run call that follows omits the
                  // ID.
                  cCommands.GetShowingParkingCapacityDirection(CDeviceCommands.ERunOption.CashCommandOnly, oSPropertyToGetDevice.usDeviceID, byItem);
               }
               //. Notify to all devices ...
               cCommands.GetShowingParkingCapacityDirection(CDeviceCommands.ERunOption.RunCommandOnly, byItem);
               Application.DoEvents();
            }
            else
            {
               bool IsAnyDeviceSelected = false;
               foreach (DataGridViewRow oRow in grdDeviceList.Rows)
               {
                  if ((bool)oRow.Cells["Selection"].Value)
                  {
                     IsAnyDeviceSelected = true;
                     string sDeviceID = (oRow.Cells["DeviceID"].Value).ToString().Trim();
                     object oDeviceProperty = null;
                     if (htDeviceProperty.Value(sDeviceID, ref oDeviceProperty))
                     {
                        // One queue-and-run request per ticked and found device.
                        cCommands.GetShowingParkingCapacityDirection(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID, byItem);
                     }
                  }
                  Application.DoEvents();
               }
               if (!IsAnyDeviceSelected)
               {
                  SetApplicationUnBusy();
                  MessageBox.Show(oResourceManager.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                  return;
               }
               Application.DoEvents();
            }
         }
      } // btnGetShowingParkingCapacityDirection_Click
      /// <summary>
      /// Writes the background colour of the chosen display item, using the same bits as the
      /// message background: red 4, green 8, yellow 12. Item and colour are sent together, so one
      /// click sets one item's colour.
      /// </summary>
      private void btnSetShowingParkingCapacityBackgroundColor_Click(object sender, EventArgs e)
      { // btnSetShowingParkingCapacityBackgroundColor_Click
         if (!IsApplicationBusy())
         {
            //. Get Language ...
            ResourceManager oResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            oResourceManager.IgnoreCase = false;
            SDeviceProperty oSPropertyToGetDevice;
            // Trace: green alone gives 8. With no colour option checked, 0 is sent for the chosen
            // item.
            byte byValue = 0;
            bool boolReturn_Error = true;
            
            

            // The target item is read first. Choosing a different item option changes which item
            // receives the colour, not the colour value.
            byte byItem = GetParkingCapacityItem();
            if (this.optShowingParkingCapacityBackgroundColorRed.Checked)
            {
                byValue = (byte)(byValue | (byte)4);
            }
            if (this.optShowingParkingCapacityBackgroundColorGreen.Checked)
            {
                byValue = (byte)(byValue | (byte)8);
            }
            if (this.optShowingParkingCapacityBackgroundColorYellow.Checked)
            {
                byValue = (byte)(byValue | (byte)12);
            }
            if (boolReturn_Error)
            {
                SetApplicationBusy();
                if (chkSendToAllDevice.Checked)
                {
                    foreach (DictionaryEntry oEntry in htDeviceProperty)
                    {
                        oSPropertyToGetDevice = (SDeviceProperty)oEntry.Value;
                        // Each queued call carries the same item and colour byte, followed by one
                        // run call without an ID.
                        cCommands.SetShowingParkingCapacityBackgroundColor(CDeviceCommands.ERunOption.CashCommandOnly, oSPropertyToGetDevice.usDeviceID, byItem, byValue);
                    }
                    //. Notify to all devices ...
                    cCommands.SetShowingParkingCapacityBackgroundColor(CDeviceCommands.ERunOption.RunCommandOnly, byItem, byValue);
                    Application.DoEvents();
                }
                else
                {
                    bool IsAnyDeviceSelected = false;
                    foreach (DataGridViewRow oRow in grdDeviceList.Rows)
                    {
                        if ((bool)oRow.Cells["Selection"].Value)
                        {
                            IsAnyDeviceSelected = true;
                            string sDeviceID = (oRow.Cells["DeviceID"].Value).ToString().Trim();
                            object oDeviceProperty = null;
                            if (htDeviceProperty.Value(sDeviceID, ref oDeviceProperty))
                            {
                                // Ticked-row path: the item and colour are sent to each found
                                // device in a single queue-and-run call.
                                cCommands.SetShowingParkingCapacityBackgroundColor(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID, byItem, byValue);
                            }
                        }
                        Application.DoEvents();
                    }
                    if (!IsAnyDeviceSelected)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(oResourceManager.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Application.DoEvents();
                }
            }
        }
      } // btnSetShowingParkingCapacityBackgroundColor_Click
      /// <summary>
      /// Requests the background colour of the chosen item. It sends the item code and no colour
      /// byte.
      /// </summary>
      private void btnGetShowingParkingCapacityBackgroundColor_Click(System.Object sender, System.EventArgs e)
      { // btnGetShowingParkingCapacityBackgroundColor_Click
         if (!IsApplicationBusy())
         {
            //. Get Language ...
            ResourceManager oResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
            oResourceManager.IgnoreCase = false;
            SDeviceProperty oSPropertyToGetDevice;


            // Captured before the busy state is set, as in the other item handlers.
            byte byItem = GetParkingCapacityItem();
            SetApplicationBusy();
            if (chkSendToAllDevice.Checked)
            {
               foreach (DictionaryEntry oEntry in htDeviceProperty)
               {
                  oSPropertyToGetDevice = (SDeviceProperty)oEntry.Value;
                  // Per-device request carrying the ID and item, before the single run call.
                  cCommands.GetShowingParkingCapacityBackgroundColor(CDeviceCommands.ERunOption.CashCommandOnly, oSPropertyToGetDevice.usDeviceID, byItem);
               }
               //. Notify to all devices ...
               cCommands.GetShowingParkingCapacityBackgroundColor(CDeviceCommands.ERunOption.RunCommandOnly, byItem);
               Application.DoEvents();
            }
            else
            {
               bool IsAnyDeviceSelected = false;
               foreach (DataGridViewRow oRow in grdDeviceList.Rows)
               {
                  if ((bool)oRow.Cells["Selection"].Value)
                  {
                     IsAnyDeviceSelected = true;
                     string sDeviceID = (oRow.Cells["DeviceID"].Value).ToString().Trim();
                     object oDeviceProperty = null;
                     if (htDeviceProperty.Value(sDeviceID, ref oDeviceProperty))
                     {
                        // One queue-and-run request per ticked and found device, for the chosen
                        // item.
                        cCommands.GetShowingParkingCapacityBackgroundColor(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID, byItem);
                     }
                  }
                  Application.DoEvents();
               }
               if (!IsAnyDeviceSelected)
               {
                  SetApplicationUnBusy();
                  MessageBox.Show(oResourceManager.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                  // Ends the handler after the warning, with the busy state already cleared just
                  // above.
                  return;
               }
               Application.DoEvents();
            }
         }
      } // btnGetShowingParkingCapacityBackgroundColor_Click
   }
}
