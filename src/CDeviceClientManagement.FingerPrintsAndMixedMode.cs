/*
 * Handles the fingerprint and mixed-mode buttons and options of the device client form. Each
 * sending handler checks and encodes its input, marks the application busy, and then issues one
 * cCommands call per device. It targets either every entry of htDeviceProperty or each device
 * ticked in grdDeviceList. In the all-devices path, every device first gets a CashCommandOnly call
 * with its ID, and then one RunCommandOnly call with no device ID follows; a ticked row instead
 * gets a single CashAndRunCommand call. SetApplicationBusy is undone here only when no row was
 * ticked, and IsApplicationBusy at the top of each sending handler turns clicks away while the
 * flag is set, including clicks processed during Application.DoEvents. The two selection dialogs
 * store their picks in alSelectedFingerPrint and alSelectedExemptCards, which the matching send
 * handlers read.
 */
using System;

namespace MelriNix
{
    public partial class CDeviceClientManagement
    {
        /// <summary>
        /// Asks the devices whether the fingerprint ID typed in the get-specific box is registered.
        /// b starts false and becomes true only after a successful parse, so with the specific-ID
        /// option off, a click does nothing and shows no message.
        /// </summary>
        private void btnIsFingerPrintIDRegistered1_Click(object sender, EventArgs e)
        {
            // While busy, the click is dropped silently: no message and no command.
            if (!IsApplicationBusy())
            {
                // Built anew on every click with case-sensitive key lookup; it supplies the
                // warning texts this handler shows.
                System.Resources.ResourceManager flrm = new System.Resources.ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                flrm.IgnoreCase = false;

                // bs stays null unless parsing succeeds, and b gates all sending below.
                byte[] bs = null;
                bool b = false;
                string sCardID;
                byte i;

                if (optFingerPrintTaskGetSpecificID.Checked)
                {
                    try
                    {
                        sCardID = mtxFingerPrintSpecificIDGet.Text.Trim();
                        // The parsed value is discarded: the call only validates. Empty text,
                        // non-digits or a value beyond ulong range throw into the catch, which
                        // shows the invalid-ID message. After this the text has at most 20 digits,
                        // so the length fits in a byte and the byte loop counter cannot wrap.
                        ulong.Parse(sCardID);
                        // Short IDs are padded to three digits and longer ones are kept whole.
                        // Example: "12" becomes "012" and bs becomes {3, 0, 1, 2}, a length byte
                        // followed by one digit value per byte.
                        sCardID = sCardID.PadLeft(3, '0');
                        bs = new byte[sCardID.Length + 1];
                        bs[0] = Convert.ToByte(sCardID.Length);
                        for (i = 0; i < sCardID.Length; i++)
                        {
                            // Each character is parsed on its own. A sign that ulong.Parse
                            // accepts, as in "+5" padded to "0+5", throws here instead and reaches
                            // the same catch.
                            bs[i + 1] = byte.Parse(sCardID[i].ToString());
                        }
                        b = true;
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show(flrm.GetObject("message_invalid_card_id").ToString(), grpGetFingerPrint.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    }
                }

                if (b)
                {
                    SetApplicationBusy();
                    // With the all-devices box ticked, the grid selection is ignored and every
                    // entry of htDeviceProperty is addressed.
                    if (chkSendToAllDevice.Checked)
                    {
                        foreach (System.Collections.DictionaryEntry dicEntry in htDeviceProperty)
                        {
                            SDeviceProperty sdpDevice = (SDeviceProperty)dicEntry.Value;
                            // Each device's received-data list is emptied just before its own
                            // command, never all at once beforehand.
                            sdpDevice.aReceivedData.Clear();
                            cCommands.IsFingerPrintIDRegistered(CDeviceCommands.ERunOption.CashCommandOnly, sdpDevice.usDeviceID, bs);
                        }
                        // This call carries no device ID and is made once, after every device has
                        // had its CashCommandOnly call.
                        cCommands.IsFingerPrintIDRegistered(CDeviceCommands.ERunOption.RunCommandOnly, bs);
                        // The busy flag was set before any command was issued. The
                        // IsApplicationBusy check at the top then blocks other actions until it is
                        // cleared elsewhere.
                        System.Windows.Forms.Application.DoEvents();
                        return;
                    }

                    bool bSend = false;
                    // Rows are walked in grid order, and DoEvents runs after each row whether
                    // ticked or not, so window messages keep being processed during a long list.
                    foreach (System.Windows.Forms.DataGridViewRow drw in grdDeviceList.Rows)
                    {
                        // The cast unboxes the cell value, so every row's Selection cell must hold
                        // a bool; a null or non-bool value throws.
                        if ((bool)drw.Cells["Selection"].Value)
                        {
                            // bSend is set as soon as a row is ticked, even if its DeviceID has no
                            // entry in htDeviceProperty and no command goes out for it. In that
                            // case the busy flag stays set.
                            bSend = true;

                            // The lookup key is the trimmed text of the DeviceID cell, boxed as
                            // object.
                            object oDeviceID = drw.Cells["DeviceID"].Value.ToString().Trim();
                            object oValue = null;
                            if (htDeviceProperty.Value(oDeviceID, ref oValue))
                            {
                                ((SDeviceProperty)oValue).aReceivedData.Clear();
                                // A ticked device gets this one CashAndRunCommand call in place of
                                // the two-stage all-devices pattern.
                                cCommands.IsFingerPrintIDRegistered(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oValue).usDeviceID, bs);
                            }
                        }
                        System.Windows.Forms.Application.DoEvents();
                    }

                    // If no row is ticked, nothing was sent, and the method clears the busy flag
                    // and returns.
                    if (!bSend)
                    {
                        SetApplicationUnBusy();
                        System.Windows.Forms.MessageBox.Show(flrm.GetObject("message_no_device_is_selected").ToString(), grpGetFingerPrint.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        return;
                    }

                    // The final DoEvents runs after the last row's command, and the busy flag is
                    // left set.
                    System.Windows.Forms.Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Runs the same FingerPrintManagementEvent as the mixed-mode management button.
        /// </summary>
        private void btnFingerPrintTaskFingerPrintManagement_Click(object sender, EventArgs e)
        {
            FingerPrintManagementEvent(sender, e);
        }

        /// <summary>
        /// Lets the user pick fingerprint records, handing the current list to the dialog as its
        /// starting selection. Only an OK result replaces alSelectedFingerPrint, so cancelling
        /// keeps the previous choice. The count box is refreshed either way.
        /// </summary>
        private void btnSelectFingerPrintData_Click(object sender, EventArgs e)
        {
            frmSelectFingerPrintData frmSelectFingerPrintData = new frmSelectFingerPrintData(sConnectionString);
            frmSelectFingerPrintData.SelectedFingerPrint = alSelectedFingerPrint;
            if (frmSelectFingerPrintData.ShowDialogAsFingerPrintData() == System.Windows.Forms.DialogResult.OK)
            {
                alSelectedFingerPrint = frmSelectFingerPrintData.SelectedFingerPrint;
            }
            txtSendFingerPrintDataSelected.Text = alSelectedFingerPrint.Count.ToString();
        }

        /// <summary>
        /// Sends the fingerprint records chosen in the selection dialog. Each selected item is an
        /// object array, and its element 2 is copied into alTemp.
        /// </summary>
        private void btnSetFingerPrintData_Click(object sender, EventArgs e)
        {
            if (!IsApplicationBusy())
            {
                System.Resources.ResourceManager flrm = new System.Resources.ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                flrm.IgnoreCase = false;

                // alTemp is built fresh on each click, and this one list object is passed to every
                // device command of the send.
                PADeviceClient.CARRAYLIST alTemp = new PADeviceClient.CARRAYLIST();
                bool b = false;

                // An empty selection shows a warning and b stays false, so nothing is sent and the
                // busy flag is not set.
                if (alSelectedFingerPrint.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show(flrm.GetObject("message_no_finger_print_is_selected").ToString(), grpSendFingerPrint.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
                else
                {
                    try
                    {
                        for (int i = 0; i < alSelectedFingerPrint.Count; i++)
                        {
                            object[] objTemp = (object[])alSelectedFingerPrint[i];
                            // If an item is not an object[] or has fewer than three elements, the
                            // cast or index throws. The exception text is then shown, b stays
                            // false, and the partly filled alTemp is never sent.
                            alTemp.Add(objTemp[2]); //finger print
                        }
                        b = true;
                    }
                    catch (System.Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message.ToString(), grpSendFingerPrint.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    }
                }

                if (b)
                {
                    SetApplicationBusy();
                    if (chkSendToAllDevice.Checked)
                    {
                        foreach (System.Collections.DictionaryEntry dicEntry in htDeviceProperty)
                        {
                            SDeviceProperty sdpDevice = (SDeviceProperty)dicEntry.Value;
                            sdpDevice.aReceivedData.Clear();
                            cCommands.SendFingerPrintData(CDeviceCommands.ERunOption.CashCommandOnly, sdpDevice.usDeviceID, alTemp);
                        }
                        // Same two-stage order as the query handlers: every device first, then one
                        // RunCommandOnly call carrying the whole list.
                        cCommands.SendFingerPrintData(CDeviceCommands.ERunOption.RunCommandOnly, alTemp);
                        System.Windows.Forms.Application.DoEvents();
                        return;
                    }

                    bool bSend = false;
                    foreach (System.Windows.Forms.DataGridViewRow drw in grdDeviceList.Rows)
                    {
                        if ((bool)drw.Cells["Selection"].Value)
                        {
                            bSend = true;

                            object oDeviceID = drw.Cells["DeviceID"].Value.ToString().Trim();
                            object oValue = null;
                            if (htDeviceProperty.Value(oDeviceID, ref oValue))
                            {
                                ((SDeviceProperty)oValue).aReceivedData.Clear();
                                cCommands.SendFingerPrintData(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oValue).usDeviceID, alTemp);
                            }
                        }
                        System.Windows.Forms.Application.DoEvents();
                    }

                    if (!bSend)
                    {
                        SetApplicationUnBusy();
                        System.Windows.Forms.MessageBox.Show(flrm.GetObject("message_no_device_is_selected").ToString(), grpSendFingerPrint.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        return;
                    }

                    System.Windows.Forms.Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Remove-all needs no ID, so the remove box is made read-only and the registered-check
        /// button, which reads that box, is disabled.
        /// </summary>
        private void optFingerPrintTaskRemoveAllIDs_CheckedChanged(object sender, EventArgs e)
        {
            mtxFingerPrintSpecificIDRemove.ReadOnly = true;
            btnIsFingerPrintIDRegistered2.Enabled = false;
        }

        /// <summary>
        /// Re-enables the remove box and the check button, which btnRemoveFingerPrintData_Click and
        /// btnIsFingerPrintIDRegistered2_Click read for their ID.
        /// </summary>
        private void optFingerPrintTaskRemoveSpecificID_CheckedChanged(object sender, EventArgs e)
        {
            mtxFingerPrintSpecificIDRemove.ReadOnly = false;
            btnIsFingerPrintIDRegistered2.Enabled = true;
        }

        /// <summary>
        /// Removes one fingerprint ID or all of them. Unlike the query handlers, b starts true, so
        /// when the specific-ID option is off the command goes out with bs still null.
        /// </summary>
        private void btnRemoveFingerPrintData_Click(object sender, EventArgs e)
        {
            if (!IsApplicationBusy())
            {
                System.Resources.ResourceManager flrm = new System.Resources.ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                flrm.IgnoreCase = false;

                byte[] bs = null;
                bool b = true;
                string sCardID;
                byte i;

                if (optFingerPrintTaskRemoveSpecificID.Checked)
                {
                    try
                    {
                        sCardID = mtxFingerPrintSpecificIDRemove.Text.Trim();
                        ulong.Parse(sCardID);
                        // Same encoding as the query: "7" becomes "007" and bs becomes {3, 0, 0,
                        // 7}.
                        sCardID = sCardID.PadLeft(3, '0');
                        bs = new byte[sCardID.Length + 1];
                        bs[0] = Convert.ToByte(sCardID.Length);
                        for (i = 0; i < sCardID.Length; i++)
                        {
                            bs[i + 1] = byte.Parse(sCardID[i].ToString());
                        }
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show(flrm.GetObject("message_invalid_card_id").ToString(), grpRemoveFingerPrint.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        // A bad ID clears b, so nothing is sent and the busy flag is not set.
                        b = false;
                    }
                }

                if (b)
                {
                    SetApplicationBusy();
                    if (chkSendToAllDevice.Checked)
                    {
                        // Remove-all passes null in place of the ID bytes. The other branch passes
                        // bs, which is also null unless the specific-ID option was checked.
                        if (optFingerPrintTaskRemoveAllIDs.Checked)
                        {
                            foreach (System.Collections.DictionaryEntry dicEntry in htDeviceProperty)
                            {
                                SDeviceProperty sdpDevice = (SDeviceProperty)dicEntry.Value;
                                sdpDevice.aReceivedData.Clear();
                                cCommands.RemoveFingerPrintID(CDeviceCommands.ERunOption.CashCommandOnly, sdpDevice.usDeviceID, null);
                            }
                            cCommands.RemoveFingerPrintID(CDeviceCommands.ERunOption.RunCommandOnly, null);
                            System.Windows.Forms.Application.DoEvents();
                        }
                        else
                        {
                            foreach (System.Collections.DictionaryEntry dicEntry in htDeviceProperty)
                            {
                                SDeviceProperty sdpDevice = (SDeviceProperty)dicEntry.Value;
                                sdpDevice.aReceivedData.Clear();
                                cCommands.RemoveFingerPrintID(CDeviceCommands.ERunOption.CashCommandOnly, sdpDevice.usDeviceID, bs);
                            }
                            cCommands.RemoveFingerPrintID(CDeviceCommands.ERunOption.RunCommandOnly, bs);
                            System.Windows.Forms.Application.DoEvents();
                        }
                        // Both all-devices branches reach this single return, so the grid loop
                        // below never runs after an all-devices send.
                        return;
                    }

                    bool bSend = false;
                    foreach (System.Windows.Forms.DataGridViewRow drw in grdDeviceList.Rows)
                    {
                        if ((bool)drw.Cells["Selection"].Value)
                        {
                            bSend = true;

                            object oDeviceID = drw.Cells["DeviceID"].Value.ToString().Trim();
                            object oValue = null;
                            if (htDeviceProperty.Value(oDeviceID, ref oValue))
                            {
                                // The remove-all option is checked again for each ticked row
                                // rather than once before the loop.
                                if (optFingerPrintTaskRemoveAllIDs.Checked)
                                {
                                    ((SDeviceProperty)oValue).aReceivedData.Clear();
                                    cCommands.RemoveFingerPrintID(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oValue).usDeviceID, null);
                                }
                                else
                                {
                                    ((SDeviceProperty)oValue).aReceivedData.Clear();
                                    cCommands.RemoveFingerPrintID(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oValue).usDeviceID, bs);
                                }
                            }
                        }
                        System.Windows.Forms.Application.DoEvents();
                    }

                    if (!bSend)
                    {
                        SetApplicationUnBusy();
                        System.Windows.Forms.MessageBox.Show(flrm.GetObject("message_no_device_is_selected").ToString(), grpRemoveFingerPrint.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        return;
                    }

                    System.Windows.Forms.Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Runs the registered-ID query on the ID typed in the remove box, and only while the
        /// remove-specific option is checked. Otherwise b stays false and the click does nothing.
        /// </summary>
        private void btnIsFingerPrintIDRegistered2_Click(object sender, EventArgs e)
        {
            if (!IsApplicationBusy())
            {
                System.Resources.ResourceManager flrm = new System.Resources.ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                flrm.IgnoreCase = false;

                byte[] bs = null;
                bool b = false;
                string sCardID;
                byte i;

                if (optFingerPrintTaskRemoveSpecificID.Checked)
                {
                    try
                    {
                        sCardID = mtxFingerPrintSpecificIDRemove.Text.Trim();
                        ulong.Parse(sCardID);
                        sCardID = sCardID.PadLeft(3, '0');
                        bs = new byte[sCardID.Length + 1];
                        bs[0] = Convert.ToByte(sCardID.Length);
                        for (i = 0; i < sCardID.Length; i++)
                        {
                            bs[i + 1] = byte.Parse(sCardID[i].ToString());
                        }
                        b = true;
                    }
                    catch
                    {
                        // Unlike the get-box handler, messages here are titled with the remove
                        // group's caption.
                        System.Windows.Forms.MessageBox.Show(flrm.GetObject("message_invalid_card_id").ToString(), grpRemoveFingerPrint.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    }
                }

                if (b)
                {
                    SetApplicationBusy();
                    if (chkSendToAllDevice.Checked)
                    {
                        foreach (System.Collections.DictionaryEntry dicEntry in htDeviceProperty)
                        {
                            SDeviceProperty sdpDevice = (SDeviceProperty)dicEntry.Value;
                            sdpDevice.aReceivedData.Clear();
                            cCommands.IsFingerPrintIDRegistered(CDeviceCommands.ERunOption.CashCommandOnly, sdpDevice.usDeviceID, bs);
                        }
                        cCommands.IsFingerPrintIDRegistered(CDeviceCommands.ERunOption.RunCommandOnly, bs);
                        System.Windows.Forms.Application.DoEvents();
                        return;
                    }

                    bool bSend = false;
                    foreach (System.Windows.Forms.DataGridViewRow drw in grdDeviceList.Rows)
                    {
                        if ((bool)drw.Cells["Selection"].Value)
                        {
                            bSend = true;

                            object oDeviceID = drw.Cells["DeviceID"].Value.ToString().Trim();
                            object oValue = null;
                            if (htDeviceProperty.Value(oDeviceID, ref oValue))
                            {
                                ((SDeviceProperty)oValue).aReceivedData.Clear();
                                cCommands.IsFingerPrintIDRegistered(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oValue).usDeviceID, bs);
                            }
                        }
                        System.Windows.Forms.Application.DoEvents();
                    }

                    if (!bSend)
                    {
                        SetApplicationUnBusy();
                        System.Windows.Forms.MessageBox.Show(flrm.GetObject("message_no_device_is_selected").ToString(), grpRemoveFingerPrint.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        return;
                    }

                    System.Windows.Forms.Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Delete-all needs no card ID, so both card boxes are read-only and
        /// chkMixedModeIntoDatabase is disabled.
        /// </summary>
        private void optMixedModeDeleteAllCards_CheckedChanged(object sender, EventArgs e)
        {
            mtxMixedModeAddCard.ReadOnly = true;
            mtxMixedModeDeleteCard.ReadOnly = true;
            chkMixedModeIntoDatabase.Enabled = false;
        }

        /// <summary>
        /// Only the delete box can be edited under this option.
        /// </summary>
        private void optMixedModeDeleteCard_CheckedChanged(object sender, EventArgs e)
        {
            mtxMixedModeAddCard.ReadOnly = true;
            mtxMixedModeDeleteCard.ReadOnly = false;
            chkMixedModeIntoDatabase.Enabled = false;
        }

        /// <summary>
        /// Only the add box can be edited under this option.
        /// </summary>
        private void optMixedModeAddCard_CheckedChanged(object sender, EventArgs e)
        {
            mtxMixedModeAddCard.ReadOnly = false;
            mtxMixedModeDeleteCard.ReadOnly = true;
            chkMixedModeIntoDatabase.Enabled = false;
        }

        /// <summary>
        /// Get-cards is the only mixed-mode option that enables chkMixedModeIntoDatabase; both card
        /// boxes stay read-only.
        /// </summary>
        private void optMixedModeGetCards_CheckedChanged(object sender, EventArgs e)
        {
            mtxMixedModeAddCard.ReadOnly = true;
            mtxMixedModeDeleteCard.ReadOnly = true;
            chkMixedModeIntoDatabase.Enabled = true;
        }

        /// <summary>
        /// Runs the chosen mixed-mode task: get card IDs, add one card, delete one card, or delete
        /// all cards. b starts true, so get and delete-all go straight to sending, and only add and
        /// delete parse an ID.
        /// </summary>
        private void btnMixedModeTasksRun_Click(object sender, EventArgs e)
        {
            if (!IsApplicationBusy())
            {
                System.Resources.ResourceManager flrm = new System.Resources.ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                flrm.IgnoreCase = false;

                byte[] bs = null;
                bool b = true;
                string sCardID;
                byte i;

                if (optMixedModeAddCard.Checked || optMixedModeDeleteCard.Checked)
                {
                    try
                    {
                        sCardID = "";
                        if (optMixedModeAddCard.Checked)
                        {
                            sCardID = mtxMixedModeAddCard.Text.Trim();
                        }
                        if (optMixedModeDeleteCard.Checked)
                        {
                            sCardID = mtxMixedModeDeleteCard.Text.Trim();
                        }
                        ulong.Parse(sCardID);
                        // Mixed-mode IDs are padded to ten digits and have no length byte. For
                        // example, "12345" becomes "0000012345" and bs becomes
                        // {0,0,0,0,0,1,2,3,4,5}. IDs with more than ten digits, up to the 20 that
                        // ulong allows, keep every digit, so bs can be longer than ten bytes.
                        sCardID = sCardID.PadLeft(10, '0');
                        bs = new byte[sCardID.Length];
                        for (i = 0; i < sCardID.Length; i++)
                        {
                            bs[i] = byte.Parse(sCardID[i].ToString());
                        }
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show(flrm.GetObject("message_invalid_card_id").ToString(), grpMixedMode.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        // A bad ID clears b, so nothing is sent and the busy flag is not set.
                        b = false;
                    }
                }

                if (b)
                {
                    SetApplicationBusy();
                    if (chkSendToAllDevice.Checked)
                    {
                        // Get-cards returns on its own. Add, delete and delete-all share the
                        // DoEvents and return that follow the chain.
                        if (optMixedModeGetCards.Checked)
                        {
                            foreach (System.Collections.DictionaryEntry dicEntry in htDeviceProperty)
                            {
                                SDeviceProperty sdpDevice = (SDeviceProperty)dicEntry.Value;
                                // Only the get-cards task clears aReceivedData before sending.
                                // Add, delete and delete-all leave it unchanged, both here and in
                                // the per-row path.
                                sdpDevice.aReceivedData.Clear();
                                cCommands.GetMixedModeCardIDs(CDeviceCommands.ERunOption.CashCommandOnly, sdpDevice.usDeviceID);
                            }
                            cCommands.GetMixedModeCardIDs(CDeviceCommands.ERunOption.RunCommandOnly);
                            System.Windows.Forms.Application.DoEvents();
                            return;
                        }

                        if (optMixedModeAddCard.Checked)
                        {
                            foreach (System.Collections.DictionaryEntry dicEntry in htDeviceProperty)
                            {
                                SDeviceProperty sdpDevice = (SDeviceProperty)dicEntry.Value;
                                cCommands.AddMixedModeCardID(CDeviceCommands.ERunOption.CashCommandOnly, sdpDevice.usDeviceID, bs);
                            }
                            cCommands.AddMixedModeCardID(CDeviceCommands.ERunOption.RunCommandOnly, bs);
                            System.Windows.Forms.Application.DoEvents();
                        }
                        else if (optMixedModeDeleteCard.Checked)
                        {
                            foreach (System.Collections.DictionaryEntry dicEntry in htDeviceProperty)
                            {
                                SDeviceProperty sdpDevice = (SDeviceProperty)dicEntry.Value;
                                cCommands.RemoveMixedModeCardID(CDeviceCommands.ERunOption.CashCommandOnly, sdpDevice.usDeviceID, bs);
                            }
                            cCommands.RemoveMixedModeCardID(CDeviceCommands.ERunOption.RunCommandOnly, bs);
                            System.Windows.Forms.Application.DoEvents();
                        }
                        else
                        {
                            // Any state with none of get, add or delete checked falls through to
                            // delete-all, which carries no ID bytes.
                            foreach (System.Collections.DictionaryEntry dicEntry in htDeviceProperty)
                            {
                                SDeviceProperty sdpDevice = (SDeviceProperty)dicEntry.Value;
                                cCommands.RemoveMixedModeAllCardIDs(CDeviceCommands.ERunOption.CashCommandOnly, sdpDevice.usDeviceID);
                            }
                            cCommands.RemoveMixedModeAllCardIDs(CDeviceCommands.ERunOption.RunCommandOnly);
                            System.Windows.Forms.Application.DoEvents();
                        }
                        // Add, delete and delete-all reach this second DoEvents after their own,
                        // then return.
                        System.Windows.Forms.Application.DoEvents();
                        return;
                    }

                    bool bSend = false;
                    foreach (System.Windows.Forms.DataGridViewRow drw in grdDeviceList.Rows)
                    {
                        if ((bool)drw.Cells["Selection"].Value)
                        {
                            bSend = true;

                            object oDeviceID = drw.Cells["DeviceID"].Value.ToString().Trim();
                            object oValue = null;
                            if (htDeviceProperty.Value(oDeviceID, ref oValue))
                            {
                                // The task is chosen again for each ticked row, tested in the same
                                // order: get, add, delete, and otherwise delete-all.
                                if (optMixedModeGetCards.Checked)
                                {
                                    ((SDeviceProperty)oValue).aReceivedData.Clear();
                                    cCommands.GetMixedModeCardIDs(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oValue).usDeviceID);
                                }
                                else if (optMixedModeAddCard.Checked)
                                {
                                    cCommands.AddMixedModeCardID(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oValue).usDeviceID, bs);
                                }
                                else if (optMixedModeDeleteCard.Checked)
                                {
                                    cCommands.RemoveMixedModeCardID(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oValue).usDeviceID, bs);
                                }
                                else
                                {
                                    cCommands.RemoveMixedModeAllCardIDs(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oValue).usDeviceID);
                                }
                            }
                        }
                        System.Windows.Forms.Application.DoEvents();
                    }

                    if (!bSend)
                    {
                        SetApplicationUnBusy();
                        System.Windows.Forms.MessageBox.Show(flrm.GetObject("message_no_device_is_selected").ToString(), grpMixedMode.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        return;
                    }

                    System.Windows.Forms.Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Packs the two setting check boxes into one byte: activated sets bit 0x80 and
        /// use-keyboard sets 0x40. Both ticked gives 0xC0, keyboard alone gives 0x40, and neither
        /// gives 0x00, which is still sent. b is never cleared, so every click made while not busy
        /// goes on to send.
        /// </summary>
        private void btnMixedModeSettingSet_Click(object sender, EventArgs e)
        {
            if (!IsApplicationBusy())
            {
                System.Resources.ResourceManager flrm = new System.Resources.ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                flrm.IgnoreCase = false;

                byte bValue = 0;
                bool b = true;

                if (chkMixedModeSettingActivated.Checked)
                {
                    // 0x80 is 128, within byte range, and the compound |= keeps bValue a byte.
                    bValue |= Convert.ToByte(0x80);
                }
                if (chkMixedModeSettingUseKeyboard.Checked)
                {
                    bValue |= Convert.ToByte(0x40);
                }

                if (b)
                {
                    SetApplicationBusy();
                    if (chkSendToAllDevice.Checked)
                    {
                        foreach (System.Collections.DictionaryEntry dicEntry in htDeviceProperty)
                        {
                            SDeviceProperty sdpDevice = (SDeviceProperty)dicEntry.Value;
                            // No received-data list is cleared before the setting is sent, in
                            // either path.
                            cCommands.SetMixedModeSetting(CDeviceCommands.ERunOption.CashCommandOnly, sdpDevice.usDeviceID, bValue);
                        }
                        cCommands.SetMixedModeSetting(CDeviceCommands.ERunOption.RunCommandOnly, bValue);
                        System.Windows.Forms.Application.DoEvents();
                        return;
                    }

                    bool bSend = false;
                    foreach (System.Windows.Forms.DataGridViewRow drw in grdDeviceList.Rows)
                    {
                        if ((bool)drw.Cells["Selection"].Value)
                        {
                            bSend = true;

                            object oDeviceID = drw.Cells["DeviceID"].Value.ToString().Trim();
                            object oValue = null;
                            if (htDeviceProperty.Value(oDeviceID, ref oValue))
                            {
                                cCommands.SetMixedModeSetting(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oValue).usDeviceID, bValue);
                            }
                        }
                        System.Windows.Forms.Application.DoEvents();
                    }

                    if (!bSend)
                    {
                        SetApplicationUnBusy();
                        System.Windows.Forms.MessageBox.Show(flrm.GetObject("message_no_device_is_selected").ToString(), grpMixedModeSetting.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        return;
                    }

                    System.Windows.Forms.Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Reads the mixed-mode setting from the devices. There is no input to check, so the busy
        /// flag is set at once, and no received-data list is cleared.
        /// </summary>
        private void btnMixedModeSettingGet_Click(object sender, EventArgs e)
        {
            if (!IsApplicationBusy())
            {
                System.Resources.ResourceManager flrm = new System.Resources.ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                flrm.IgnoreCase = false;

                SetApplicationBusy();
                if (chkSendToAllDevice.Checked)
                {
                    foreach (System.Collections.DictionaryEntry dicEntry in htDeviceProperty)
                    {
                        SDeviceProperty sdpDevice = (SDeviceProperty)dicEntry.Value;
                        cCommands.GetMixedModeSetting(CDeviceCommands.ERunOption.CashCommandOnly, sdpDevice.usDeviceID);
                    }
                    cCommands.GetMixedModeSetting(CDeviceCommands.ERunOption.RunCommandOnly);
                    System.Windows.Forms.Application.DoEvents();
                    return;
                }

                bool bSend = false;
                foreach (System.Windows.Forms.DataGridViewRow drw in grdDeviceList.Rows)
                {
                    if ((bool)drw.Cells["Selection"].Value)
                    {
                        bSend = true;

                        object oDeviceID = drw.Cells["DeviceID"].Value.ToString().Trim();
                        object oValue = null;
                        if (htDeviceProperty.Value(oDeviceID, ref oValue))
                        {
                            cCommands.GetMixedModeSetting(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oValue).usDeviceID);
                        }
                    }
                    System.Windows.Forms.Application.DoEvents();
                }

                if (!bSend)
                {
                    SetApplicationUnBusy();
                    System.Windows.Forms.MessageBox.Show(flrm.GetObject("message_no_device_is_selected").ToString(), grpMixedModeSetting.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }

                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Uses the same FingerPrintManagementEvent as the fingerprint tab's management button.
        /// </summary>
        private void btnMixedModeFingerPrintManagement_Click(object sender, EventArgs e)
        {
            FingerPrintManagementEvent(sender, e);
        }

        /// <summary>
        /// Reuses frmSelectFingerPrintData in its mixed-mode form through
        /// ShowDialogAsMixedModeData. The result goes to alSelectedExemptCards under the same
        /// keep-on-cancel rule as the fingerprint selection.
        /// </summary>
        private void btnSelectExemptCards_Click(object sender, EventArgs e)
        {
            frmSelectFingerPrintData frmSelectFingerPrintData = new frmSelectFingerPrintData(sConnectionString);
            frmSelectFingerPrintData.SelectedFingerPrint = alSelectedExemptCards;
            if (frmSelectFingerPrintData.ShowDialogAsMixedModeData() == System.Windows.Forms.DialogResult.OK)
            {
                alSelectedExemptCards = frmSelectFingerPrintData.SelectedFingerPrint;
            }
            txtSendExemptCardsSelected.Text = alSelectedExemptCards.Count.ToString();
        }

        /// <summary>
        /// Sends exempt card IDs. It takes element 1 of each selected object array, where the
        /// fingerprint sender takes element 2.
        /// </summary>
        private void btnSetExemptCards_Click(object sender, EventArgs e)
        {
            if (!IsApplicationBusy())
            {
                System.Resources.ResourceManager flrm = new System.Resources.ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                flrm.IgnoreCase = false;

                PADeviceClient.CARRAYLIST alTemp = new PADeviceClient.CARRAYLIST();
                bool b = false;

                if (alSelectedExemptCards.Count == 0)
                {
                    // An empty list shows the same message key as the fingerprint sender, titled
                    // with the exempt-cards group caption, and b stays false.
                    System.Windows.Forms.MessageBox.Show(flrm.GetObject("message_no_finger_print_is_selected").ToString(), grpSendExemptCards.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
                else
                {
                    try
                    {
                        for (int i = 0; i < alSelectedExemptCards.Count; i++)
                        {
                            object[] objTemp = (object[])alSelectedExemptCards[i];
                            // An item that is not an object[] or has fewer than two elements
                            // throws here. The exception text is shown, b stays false, and nothing
                            // is sent.
                            alTemp.Add(objTemp[1]); //card ID
                        }
                        b = true;
                    }
                    catch (System.Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message.ToString(), grpSendExemptCards.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    }
                }

                if (b)
                {
                    SetApplicationBusy();
                    if (chkSendToAllDevice.Checked)
                    {
                        foreach (System.Collections.DictionaryEntry dicEntry in htDeviceProperty)
                        {
                            SDeviceProperty sdpDevice = (SDeviceProperty)dicEntry.Value;
                            // As in the fingerprint sender, each device's received data is cleared
                            // just before its own command.
                            sdpDevice.aReceivedData.Clear();
                            cCommands.SendMixedModeCardIDs(CDeviceCommands.ERunOption.CashCommandOnly, sdpDevice.usDeviceID, alTemp);
                        }
                        cCommands.SendMixedModeCardIDs(CDeviceCommands.ERunOption.RunCommandOnly, alTemp);
                        System.Windows.Forms.Application.DoEvents();
                        return;
                    }

                    bool bSend = false;
                    foreach (System.Windows.Forms.DataGridViewRow drw in grdDeviceList.Rows)
                    {
                        if ((bool)drw.Cells["Selection"].Value)
                        {
                            bSend = true;

                            object oDeviceID = drw.Cells["DeviceID"].Value.ToString().Trim();
                            object oValue = null;
                            if (htDeviceProperty.Value(oDeviceID, ref oValue))
                            {
                                ((SDeviceProperty)oValue).aReceivedData.Clear();
                                // A ticked device gets the whole list in one CashAndRunCommand
                                // call.
                                cCommands.SendMixedModeCardIDs(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oValue).usDeviceID, alTemp);
                            }
                        }
                        System.Windows.Forms.Application.DoEvents();
                    }

                    if (!bSend)
                    {
                        SetApplicationUnBusy();
                        System.Windows.Forms.MessageBox.Show(flrm.GetObject("message_no_device_is_selected").ToString(), grpSendExemptCards.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        return;
                    }

                    System.Windows.Forms.Application.DoEvents();
                }
            }
        }
    }
}
