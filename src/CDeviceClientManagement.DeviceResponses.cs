/*
 * Lets an operator read or set how devices show prices, and turns the command layer's events into
 * per-device status text, progress updates and stored records. The button handlers share one
 * pattern: return if the application is busy, set busy, then send either to every device in
 * htDeviceProperty or to each device checked in grdDeviceList. Events from cCommands are packed
 * into a CDeviceListResponse and passed to DisplayDeviceResponse, which moves itself onto the UI
 * thread, builds localized text from resource keys, writes it into the device's grid row and
 * clears busy once a response ends the task. Received fingerprint and mixed-mode records can be
 * written to the database through stored procedures; other records, and any record whose insert
 * fails, are added to the device's aReceivedData.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using DatabaseManager;
using PADeviceClient;
using System.Windows.Forms;
using DBLayout;
using LayoutDesigner;

namespace MelriNix
{
    public partial class CDeviceClientManagement
    {
        #region Private Functions

        #region Showing Price Repetition Mode
        //-----------------------------------------------------------------------------------
        //              btnGetShowingPriceTopicType Click
        //-----------------------------------------------------------------------------------
        private void btnGetShowingPriceTopicType_Click(object sender, System.EventArgs e)
        {
            // The busy check comes first, so a click while a command is still running does
            // nothing. The busy state set below is cleared by DisplayDeviceResponse when a
            // response marked bEndTask arrives, or by the no-selection path in this method.
            if (IsApplicationBusy() == true)
                return;

            // Lookups by key are case-sensitive because IgnoreCase is false. In this handler the
            // manager is only needed for the warning shown when no device is checked.
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager("MelriNix.Properties.MelriNix", global::System.Reflection.Assembly.GetExecutingAssembly());
            rm.IgnoreCase = false;

            SetApplicationBusy();
            // For all devices, every device ID is passed with CashCommandOnly, then one
            // RunCommandOnly call follows with no device ID. That order is needed for this branch.
            // The selected-device branch below instead makes one CashAndRunCommand call per
            // device.
            if (chkSendToAllDevice.Checked == true)
            {
                foreach (DictionaryEntry de in htDeviceProperty)
                {
                    // The cast is unchecked, so every value in htDeviceProperty must be an
                    // SDeviceProperty or an InvalidCastException is thrown.
                    CDeviceClientManagement.SDeviceProperty sDevice = (CDeviceClientManagement.SDeviceProperty)de.Value;
                    cCommands.GetShowingPriceTopicType(CDeviceCommands.ERunOption.CashCommandOnly, sDevice.usDeviceID);
                }//foreach (DictionaryEntry de in htDeviceProperty)
                cCommands.GetShowingPriceTopicType(CDeviceCommands.ERunOption.RunCommandOnly);
                // DoEvents lets the form handle pending messages before the handler returns. These
                // include repaints and any DisplayDeviceResponse calls already posted with
                // BeginInvoke.
                System.Windows.Forms.Application.DoEvents();
            }
            else
            {
                /*- - - - - - - - - - - - - - - - - - - - - - - - - - - -
                 *            Send To Selected Device
                 * - - - - - - - - - - - - - - - - - - - - - - - - - - - */
                bool bSelectedDevice = false;
                // Rows are visited in grid order. A checked row counts as a selection even when
                // its DeviceID is not a key in htDeviceProperty, so in that case no warning
                // appears but nothing is sent for that row.
                foreach (DataGridViewRow dr in grdDeviceList.Rows)
                {
                    // The Selection cell must hold a bool; a null or non-bool value makes this
                    // cast throw.
                    if ((bool)dr.Cells["Selection"].Value == true)
                    {
                        bSelectedDevice = true;
                        // The key is the trimmed text of the DeviceID cell. It matches the
                        // usDeviceID.ToString().Trim() keys built elsewhere in this class, so, for
                        // example, device 12 is looked up as "12".
                        object key = dr.Cells["DeviceID"].Value.ToString().Trim();
                        object objDeviceProperty = null;
                        // A true result means the key was found and objDeviceProperty now holds
                        // that device's entry. Only then is the command sent.
                        if (htDeviceProperty.Value(key, ref objDeviceProperty))
                        {
                            cCommands.GetShowingPriceTopicType(CDeviceCommands.ERunOption.CashAndRunCommand,
                                                              ((CDeviceClientManagement.SDeviceProperty)objDeviceProperty).usDeviceID);
                        }//if (htDeviceProperty.Value(key, ref objDeviceProperty))
                    }//if ((bool)dr.Cells["Selection"].Value == true)
                    // DoEvents runs once per row, so the grid and any queued responses are still
                    // handled while a long list is walked.
                    System.Windows.Forms.Application.DoEvents();
                }//foreach (DataGridViewRow dr in grdDeviceList.Rows)
                // With nothing selected, clear busy, warn and return, so the application stays
                // free.
                if (bSelectedDevice == false)
                {
                    SetApplicationUnBusy();
                    // The warning's caption is the device list group box's text, and its message
                    // comes from the resource key message_no_device_is_selected.
                    MessageBox.Show(rm.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }
                System.Windows.Forms.Application.DoEvents();
            }//if (chkSendToAllDevice.Checked == true)
        }
        //-----------------------------------------------------------------------------------
        //              chkShowingPriceNoRepetition CheckedChanged
        //-----------------------------------------------------------------------------------
        private void chkShowingPriceNoRepetition_CheckedChanged(object sender, System.EventArgs e)
        {
            // Checking "no repetition" disables the count box. btnSetShowingPriceRepeatCount then
            // skips reading it and sends a count of 0.
            nudShowingPriceRepeatCount.Enabled = !(chkShowingPriceNoRepetition.Checked);
        }
        //-----------------------------------------------------------------------------------
        //              btnSetShowingPriceRepeatCount Click
        //-----------------------------------------------------------------------------------
        private void btnSetShowingPriceRepeatCount_Click(object sender, EventArgs e)
        {
            if (IsApplicationBusy() == true)
                return;

            //Check validation
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager("MelriNix.Properties.MelriNix", global::System.Reflection.Assembly.GetExecutingAssembly());
            rm.IgnoreCase = false;

            // bRepeatCount stays 0 when no repetition is checked, so 0 is the value sent to the
            // devices in that case.
            byte bRepeatCount = 0;
            bool bValid = true;
            if (chkShowingPriceNoRepetition.Checked == false)
            {
                // The decimal value is converted explicitly to byte, and any fraction is dropped.
                // A value above 255 would throw OverflowException here, before the range check is
                // reached.
                bRepeatCount = (byte)nudShowingPriceRepeatCount.Value;
                // A count of 99 passes; a count of 120 shows the invalid-count warning, and
                // nothing is sent.
                if (bRepeatCount < 0 || bRepeatCount > 99)
                {
                    MessageBox.Show(rm.GetObject("message_invalid_price_repeat_count").ToString(), grpDataCenter.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    // With bValid false, the method ends without setting busy, so there is no busy
                    // state to clear on this path.
                    bValid = false;
                }
            }
            if (bValid == true)
            {
                // Busy is set only after validation has passed. An invalid count therefore never
                // locks the other buttons.
                SetApplicationBusy();
                if (chkSendToAllDevice.Checked == true)
                {
                    foreach (DictionaryEntry de in htDeviceProperty)
                    {
                        CDeviceClientManagement.SDeviceProperty sDevice = (CDeviceClientManagement.SDeviceProperty)de.Value;
                        // The same repeat count goes with every device in the CashCommandOnly pass
                        // and again with the single RunCommandOnly call that follows.
                        cCommands.SetShowingPriceRepeatCount(CDeviceCommands.ERunOption.CashCommandOnly, sDevice.usDeviceID, bRepeatCount);
                    }//foreach (DictionaryEntry de in htDeviceProperty)
                    cCommands.SetShowingPriceRepeatCount(CDeviceCommands.ERunOption.RunCommandOnly, bRepeatCount);
                    System.Windows.Forms.Application.DoEvents();
                }//if (chkSendToAllDevice.Checked == true)
                else
                {
                    /*- - - - - - - - - - - - - - - - - - - - - - - - - - - -
                     *            Send To Selected Device
                     * - - - - - - - - - - - - - - - - - - - - - - - - - - - */
                    bool bSelectedDevice = false;
                    foreach (DataGridViewRow dr in grdDeviceList.Rows)
                    {
                        if ((bool)dr.Cells["Selection"].Value == true)
                        {
                            bSelectedDevice = true;
                            object key = dr.Cells["DeviceID"].Value.ToString().Trim();
                            object objDeviceProperty = null;
                            if (htDeviceProperty.Value(key, ref objDeviceProperty))
                            {
                                // Each checked device that is found gets its own CashAndRunCommand
                                // call carrying the same repeat count.
                                cCommands.SetShowingPriceRepeatCount(CDeviceCommands.ERunOption.CashAndRunCommand,
                                                                  ((CDeviceClientManagement.SDeviceProperty)objDeviceProperty).usDeviceID,
                                                                  bRepeatCount);
                            }//if (htDeviceProperty.Value(key, ref objDeviceProperty))
                        }//if ((bool)dr.Cells["Selection"].Value == true)
                        System.Windows.Forms.Application.DoEvents();
                    }//foreach (DataGridViewRow dr in grdDeviceList.Rows)
                    // The check runs only after the whole grid has been walked. Any devices found
                    // before that have already been sent the command, even if the warning path is
                    // reached.
                    if (bSelectedDevice == false)
                    {
                        SetApplicationUnBusy();
                        MessageBox.Show(rm.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        return;
                    }
                    System.Windows.Forms.Application.DoEvents();
                }//if (chkSendToAllDevice.Checked == true)
            }//if (bValid == true)
        }
        //-----------------------------------------------------------------------------------
        //              btnGetShowingPriceRepeatCount Click
        //-----------------------------------------------------------------------------------
        private void btnGetShowingPriceRepeatCount_Click(object sender, System.EventArgs e)
        {
            // Same guard as the other buttons: a click while busy is ignored.
            if (IsApplicationBusy() == true)
                return;

            System.Resources.ResourceManager rm = new System.Resources.ResourceManager("MelriNix.Properties.MelriNix", global::System.Reflection.Assembly.GetExecutingAssembly());
            rm.IgnoreCase = false;

            SetApplicationBusy();
            if (chkSendToAllDevice.Checked == true)
            {
                foreach (DictionaryEntry de in htDeviceProperty)
                {
                    CDeviceClientManagement.SDeviceProperty sDevice = (CDeviceClientManagement.SDeviceProperty)de.Value;
                    // Reading the repeat count sends no value. The count comes back through the
                    // InProgress response and the received-record event for
                    // GetShowingPriceRepeatCount.
                    cCommands.GetShowingPriceRepeatCount(CDeviceCommands.ERunOption.CashCommandOnly, sDevice.usDeviceID);
                }//foreach (DictionaryEntry de in htDeviceProperty)
                cCommands.GetShowingPriceRepeatCount(CDeviceCommands.ERunOption.RunCommandOnly);
                System.Windows.Forms.Application.DoEvents();
            }
            else
            {
                /*- - - - - - - - - - - - - - - - - - - - - - - - - - - -
                 *            Send To Selected Device
                 * - - - - - - - - - - - - - - - - - - - - - - - - - - - */
                bool bSelectedDevice = false;
                foreach (DataGridViewRow dr in grdDeviceList.Rows)
                {
                    if ((bool)dr.Cells["Selection"].Value == true)
                    {
                        bSelectedDevice = true;
                        object key = dr.Cells["DeviceID"].Value.ToString().Trim();
                        object objDeviceProperty = null;
                        if (htDeviceProperty.Value(key, ref objDeviceProperty))
                        {
                            // One CashAndRunCommand call is made for each checked device found in
                            // htDeviceProperty.
                            cCommands.GetShowingPriceRepeatCount(CDeviceCommands.ERunOption.CashAndRunCommand,
                                                              ((CDeviceClientManagement.SDeviceProperty)objDeviceProperty).usDeviceID);
                        }//if (htDeviceProperty.Value(key, ref objDeviceProperty))
                    }//if ((bool)dr.Cells["Selection"].Value == true)
                    System.Windows.Forms.Application.DoEvents();
                }//foreach (DataGridViewRow dr in grdDeviceList.Rows)
                if (bSelectedDevice == false)
                {
                    SetApplicationUnBusy();
                    MessageBox.Show(rm.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }
                System.Windows.Forms.Application.DoEvents();
            }//if (chkSendToAllDevice.Checked == true)
        }
        #endregion

        #region CDeviceCommands Events Handlers
        //-----------------------------------------------------------------------------------
        //              SendCalviTroCommand Event Handler
        //-----------------------------------------------------------------------------------
        private void cCommands_SendCalviTroCommand(CCalviTroPacket cCalviTroPacket)
        {
            // Every packet that cCommands builds is raised through this event and handed unchanged
            // to _PADeviceClient. This handler is the only link in this part of the class between
            // the command layer and the connection.
            _PADeviceClient.SendCommand(cCalviTroPacket);
            System.Windows.Forms.Application.DoEvents();

        }//private void cCommands_SendCalviTroCommand(CCalviTroPacket cCalviTroPacket)
        //-----------------------------------------------------------------------------------
        //              cCommands_DeviceResponse
        //-----------------------------------------------------------------------------------
        private void cCommands_DeviceResponse(CDeviceCommands.CResponse response)
        {
            // A new response object is made for each event. In this method, only ErrorOccurred,
            // TaskDone and unknown response types set bEndTask, so StartingCommand and InProgress
            // keep the application busy.
            CDeviceClientManagement.CDeviceListResponse deviceResponse = new CDeviceClientManagement.CDeviceListResponse();

            deviceResponse.usDeviceID = response.usDeviceID;
            string sMessage = "";
            // sMessage holds a resource key, not display text; DisplayDeviceResponse looks it up.
            // For example, TaskDone gives the key "message_task_done".
            switch (response.enResponseType)
            {
                case CDeviceCommands.EResponseType.StartingCommand:
                    {
                        sMessage = "message_starting";
                        break;
                    }//case CDeviceCommands.EResponseType.StartingCommand:
                case CDeviceCommands.EResponseType.ErrorOccurred:
                    {
                        if (response.enErrorMessage == CDeviceCommands.EErrorMessage.DeviceResponse)
                        {
                            // The key is built from an enum name. When the error came from the
                            // device, the device's response code names the key ("message_" plus
                            // the enResponse name); otherwise the error enum's name is used. If
                            // that key is missing from the resources, the lookup in
                            // DisplayDeviceResponse throws and its catch still clears busy.
                            sMessage = "message_" + response.enResponse.ToString();
                        }
                        else
                        {
                            sMessage = "message_" + response.enErrorMessage.ToString();
                        }
                        deviceResponse.bEndTask = true;
                    }//case CDeviceCommands.EResponseType.ErrorOccurred:
                    break;
                case CDeviceCommands.EResponseType.TaskDone:
                    {
                        sMessage = "message_task_done";
                        deviceResponse.bEndTask = true;
                        // The device's reply text, where the decoder gives one, is also shown
                        // and logged; an empty reply shows only the done message.
                        switch (response.enCommand)
                        {
                            case CCalviTroPacket.CalviTroCommand.ReceivePriceRequest:
                            case CCalviTroPacket.CalviTroCommand.SendProductRecord:
                            case CCalviTroPacket.CalviTroCommand.DownloadProductRecord:
                            case CCalviTroPacket.CalviTroCommand.SendProductImageRecord:
                            case CCalviTroPacket.CalviTroCommand.DownloadProductImageRecord:
                            case CCalviTroPacket.CalviTroCommand.SynchronizeWithServerProductRecord:
                            case CCalviTroPacket.CalviTroCommand.SendLayoutItems:
                            case CCalviTroPacket.CalviTroCommand.DownloadLayoutItems:
                            case CCalviTroPacket.CalviTroCommand.SendGroupItems:
                            case CCalviTroPacket.CalviTroCommand.DownloadGroupItems:
                            case CCalviTroPacket.CalviTroCommand.CompareDeviceDateTime:
                            case CCalviTroPacket.CalviTroCommand.CopyDeviceDateTime:

                            case CCalviTroPacket.CalviTroCommand.SendShowingPriceTopicType:
                            case CCalviTroPacket.CalviTroCommand.SendShowingPriceRepeatCount:

                            case CCalviTroPacket.CalviTroCommand.GetNetworkSetting:
                            case CCalviTroPacket.CalviTroCommand.GetShowingPriceTopicType:
                            case CCalviTroPacket.CalviTroCommand.SendMessage:

                            case CCalviTroPacket.CalviTroCommand.ReceiveProductRecord:
                            case CCalviTroPacket.CalviTroCommand.ReceiveProductImageRecord:
                            case CCalviTroPacket.CalviTroCommand.ReceiveLayoutItems:
                            case CCalviTroPacket.CalviTroCommand.ReceiveGroupItems:
                            case CCalviTroPacket.CalviTroCommand.ReceiveBackgroundImage:

                            case CCalviTroPacket.CalviTroCommand.SendNewVersion:
                            default:
                                {
                                    // The reply is flagged for display only when it has text. An
                                    // empty reply leaves only "<command> - <done>" in the grid and
                                    // adds nothing to the response list.
                                    deviceResponse.bShowResponseMessage = !string.IsNullOrEmpty(response.sMessage);
                                    deviceResponse.sResponseMessage = response.sMessage;
                                }//case CCalviTroPacket.CalviTroCommand.ReceivePriceRequest ... default:
                                break;
                        }//switch (response.enCommand)
                    }//case CDeviceCommands.EResponseType.TaskDone:
                    break;
                case CDeviceCommands.EResponseType.InProgress:
                    {
                        sMessage = "message_in_progress";
                        // For InProgress, only these four commands carry partial reply text to
                        // show. Any other command has its "in progress" key replaced by the
                        // unrecognized-command key.
                        switch (response.enCommand)
                        {
                            case CCalviTroPacket.CalviTroCommand.GetDeviceDateTime:
                            case CCalviTroPacket.CalviTroCommand.GetFingerprintData:
                            case CCalviTroPacket.CalviTroCommand.GetShowingPriceRepeatCount:
                            case CCalviTroPacket.CalviTroCommand.GetMixedModeData:
                                {
                                    // The flag is set even when response.sMessage is empty, so the
                                    // grid then shows an empty pair of brackets after the status
                                    // text.
                                    deviceResponse.bShowResponseMessage = true;
                                    deviceResponse.sResponseMessage = response.sMessage;
                                }//case CCalviTroPacket.CalviTroCommand.GetDeviceDateTime ... CCalviTroPacket.CalviTroCommand.GetMixedModeData:
                                break;
                            default:
                                {
                                    sMessage = "message_unrecognize_command_type";
                                }//default:
                                break;
                        }//switch (response.enCommand)
                    }//case CDeviceCommands.EResponseType.InProgress:
                    break;
                default:
                    {
                        // An unknown response type also ends the task, so busy is cleared and the
                        // buttons are usable again.
                        sMessage = "message_unrecognize_response_messsage";
                        deviceResponse.bEndTask = true;
                    }//default:
                    break;
            }//switch (response.enResponseType)
            // Every event handled here shows text. Progress events never set bShowMessage, and
            // DisplayDeviceResponse skips the text branch for them.
            deviceResponse.bShowMessage = true;
            deviceResponse.sMessage = sMessage;
            // The command's enum name becomes a resource key. For example, GetNetworkSetting gives
            // "message_GetNetworkSetting", which is used as the label before " - " in the grid.
            deviceResponse.sMessageCommand = "message_" + response.enCommand.ToString();

            DisplayDeviceResponse(deviceResponse);
            System.Windows.Forms.Application.DoEvents();
        }//private void cCommands_DeviceResponse(CDeviceCommands.CResponse response)
        //-----------------------------------------------------------------------------------
        //              ChangeProgressBarValue
        //-----------------------------------------------------------------------------------
        private void cCommands_ChangeProgressBarValue(ushort usDeviceID, int nValue)
        {
            // Progress changes reuse the same response type with only bUpdateProgressBarValue set.
            // DisplayDeviceResponse therefore skips the text branch, and busy is not cleared.
            CDeviceClientManagement.CDeviceListResponse deviceResponse = new CDeviceClientManagement.CDeviceListResponse();

            deviceResponse.usDeviceID = usDeviceID;
            deviceResponse.bUpdateProgressBarValue = true;
            deviceResponse.nValue = nValue;
            DisplayDeviceResponse(deviceResponse);
            System.Windows.Forms.Application.DoEvents();
        }//private void cCommands_ChangeProgressBarValue(ushort usDeviceID, int nValue)
        //-----------------------------------------------------------------------------------
        //              InitializeProgressBar
        //-----------------------------------------------------------------------------------
        private void cCommands_InitializeProgressBar(ushort usDeviceID, int nMaximum, int nMinimum, int nValue)
        {
            // Initialization carries maximum, minimum and starting value together in one response,
            // with only bInitializeProgressBar set.
            CDeviceClientManagement.CDeviceListResponse deviceResponse = new CDeviceClientManagement.CDeviceListResponse();

            deviceResponse.usDeviceID = usDeviceID;
            deviceResponse.bInitializeProgressBar = true;
            deviceResponse.nMaximum = nMaximum;
            deviceResponse.nMinimum = nMinimum;
            deviceResponse.nValue = nValue;
            DisplayDeviceResponse(deviceResponse);
            System.Windows.Forms.Application.DoEvents();

        }//private void cCommands_InitializeProgressBar(ushort usDeviceID, int nMaximum, int nMinimum, int nValue)
        //-----------------------------------------------------------------------------------
        //              ReceivedRecordEvent
        //-----------------------------------------------------------------------------------
        private void cCommands_ReceivedRecordEvent(CRunCommands.CReceivedRecord record)
        {
            // Records whose device ID is not a key in htDeviceProperty fail this lookup and are
            // dropped without any message.
            object key = record.usDeviceID.ToString().Trim();
            object objDeviceProperty = null;
            if (htDeviceProperty.Value(key, ref objDeviceProperty))
            {
                switch (record.enCommand)
                {
                    case CCalviTroPacket.CalviTroCommand.GetFingerprintData:
                        {
                            // With the box checked, a record that is inserted successfully is not
                            // added to aReceivedData. Any exception on the way, whether parsing,
                            // connecting or executing, falls back to adding it there, so the
                            // record is not lost.
                            if (chkFingerPrintTaskIntoDatabase.Checked == true)
                            {
                                // String.Replace changes every "master" in the connection string
                                // to "dbConsoleData". The stored connection string must therefore
                                // name the master database for this to reach the data database.
                                SqlConnection sqlConn = new SqlConnection(sConnectionString.Replace("master", "dbConsoleData"));
                                try
                                {
                                    SqlParameter parmCardID = new SqlParameter("@CardID", System.Data.SqlDbType.BigInt);
                                    // long.Parse throws FormatException or OverflowException when
                                    // the card ID is not a number that fits in a long. The general
                                    // catch then keeps the record in aReceivedData.
                                    parmCardID.Value = long.Parse(record.sCardID);

                                    SqlParameter parmNumberOfFingerprint = new SqlParameter("@NumberOfFingerprint", System.Data.SqlDbType.TinyInt);
                                    parmNumberOfFingerprint.Value = record.byNumberOfFingerPrint;

                                    // The VarBinary size is taken from the array's length, so a
                                    // null byFingerPrint throws here, before the database is
                                    // opened.
                                    SqlParameter parmFingerprintData = new SqlParameter("@FingerprintData", System.Data.SqlDbType.VarBinary, record.byFingerPrint.Length);
                                    parmFingerprintData.Value = record.byFingerPrint;

                                    SqlParameter parmDeviceName = new SqlParameter("@DeviceName", System.Data.SqlDbType.NChar, 50);
                                    // The device name comes from the same SDeviceProperty entry
                                    // found by the ID lookup, and it is sent as NChar of 50.
                                    parmDeviceName.Value = ((CDeviceClientManagement.SDeviceProperty)objDeviceProperty).sDeviceName;

                                    //Open database
                                    sqlConn.Open();

                                    SqlParameter[] parms = null;
                                    SqlParameter parmResult = new SqlParameter("@Result", System.Data.SqlDbType.Int);
                                    parmResult.Value = 0;      // ==> Unable to insert record
                                    // With ReturnValue direction, the procedure's RETURN code
                                    // replaces the initial 0 once the command has run.
                                    parmResult.Direction = ParameterDirection.ReturnValue;
                                    parms = new SqlParameter[] { parmCardID, parmNumberOfFingerprint, parmFingerprintData, parmDeviceName, parmResult };
                                    //
                                    //insert fingerprint into database
                                    //
                                    SqlHelper.ExecuteNonQuery(sqlConn, CommandType.StoredProcedure, "sp_InsertFingerprintData;1", parms);
                                    int nResult = (int)parmResult.Value;

                                    //Close database
                                    sqlConn.Close();
                                }//try
                                catch (SqlException sqlEx)
                                {
                                    // A SQL failure, such as a failed open or a procedure error,
                                    // is handled like any other failure: the record goes to
                                    // aReceivedData.
                                    int errorCode = sqlEx.ErrorCode;
                                    ((CDeviceClientManagement.SDeviceProperty)objDeviceProperty).aReceivedData.Add(record);
                                }//catch (SqlException sqlEx)
                                catch
                                {
                                    ((CDeviceClientManagement.SDeviceProperty)objDeviceProperty).aReceivedData.Add(record);
                                }
                                finally
                                {
                                    // After a successful insert the connection is already closed,
                                    // so this only closes it when an exception left it open.
                                    if (sqlConn.State != ConnectionState.Closed)
                                        sqlConn.Close();
                                }
                            }
                            else
                            {
                                ((CDeviceClientManagement.SDeviceProperty)objDeviceProperty).aReceivedData.Add(record);
                            }
                        }//case CCalviTroPacket.CalviTroCommand.GetFingerprintData:
                        break;
                    case CCalviTroPacket.CalviTroCommand.GetMixedModeData:
                        {
                            // Mixed-mode records follow the fingerprint path, but only the card ID
                            // and device name are sent, to sp_InsertExemptedCardData.
                            if (chkMixedModeIntoDatabase.Checked == true)
                            {
                                SqlConnection sqlConn = new SqlConnection(sConnectionString.Replace("master", "dbConsoleData"));
                                try
                                {
                                    SqlParameter parmCardID = new SqlParameter("@CardID", System.Data.SqlDbType.BigInt);
                                    // Here the card ID is read from sMixedModeCardID. A
                                    // non-numeric value throws and lands in the catch, which keeps
                                    // the record in aReceivedData.
                                    parmCardID.Value = long.Parse(record.sMixedModeCardID);

                                    SqlParameter parmDeviceName = new SqlParameter("@DeviceName", System.Data.SqlDbType.NChar, 50);
                                    parmDeviceName.Value = ((CDeviceClientManagement.SDeviceProperty)objDeviceProperty).sDeviceName;

                                    //Open database
                                    sqlConn.Open();

                                    SqlParameter[] parms = null;
                                    SqlParameter parmResult = new SqlParameter("@Result", System.Data.SqlDbType.Int);
                                    parmResult.Value = 0;      // ==> Unable to insert record
                                    parmResult.Direction = ParameterDirection.ReturnValue;
                                    parms = new SqlParameter[] { parmCardID, parmDeviceName, parmResult };
                                    //
                                    //insert exempted card into database
                                    //
                                    SqlHelper.ExecuteNonQuery(sqlConn, CommandType.StoredProcedure, "sp_InsertExemptedCardData;1", parms);
                                    int nResult = (int)parmResult.Value;

                                    //Close database
                                    sqlConn.Close();
                                }//try
                                catch (SqlException sqlEx)
                                {
                                    int errorCode = sqlEx.ErrorCode;
                                    ((CDeviceClientManagement.SDeviceProperty)objDeviceProperty).aReceivedData.Add(record);
                                }//catch (SqlException sqlEx)
                                catch
                                {
                                    ((CDeviceClientManagement.SDeviceProperty)objDeviceProperty).aReceivedData.Add(record);
                                }
                                finally
                                {
                                    // The same cleanup rule applies here: close only what an
                                    // exception left open.
                                    if (sqlConn.State != ConnectionState.Closed)
                                        sqlConn.Close();
                                }
                            }
                            else
                            {
                                ((CDeviceClientManagement.SDeviceProperty)objDeviceProperty).aReceivedData.Add(record);
                            }
                        }//case CCalviTroPacket.CalviTroCommand.GetMixedModeData:
                        break;
                    case CCalviTroPacket.CalviTroCommand.GetDeviceDateTime:
                    case CCalviTroPacket.CalviTroCommand.GetShowingPriceRepeatCount:
                    // Date/time, repeat-count and every other command's records are added to the
                    // device's aReceivedData without being written to the database.
                    default:
                        {
                            ((CDeviceClientManagement.SDeviceProperty)objDeviceProperty).aReceivedData.Add(record);
                        }//case  CCalviTroPacket.CalviTroCommand.GetDeviceDateTime:
                        break;
                }//switch (record.enCommand)
            }//if (htDeviceProperty.Value(key, ref objDeviceProperty))
        }//private void cCommands_ReceivedRecordEvent(CRunCommands.CReceivedRecord record)

        #endregion

        private void UpdateDeviceResponseView()
        {
        }//private void UpdateDeviceResponseView()
        //---------------------------------------------------------------
        //               Display Device Response Message
        //---------------------------------------------------------------
        private void DisplayDeviceResponse(CDeviceClientManagement.CDeviceListResponse _CDeviceListResponse)
        {
            try
            {
                // Command events can arrive on a thread other than the UI thread. In that case the
                // method posts itself with BeginInvoke and returns at once, and the second run,
                // now on the UI thread, does the work. Because BeginInvoke does not wait, the
                // caller goes on before the grid changes.
                if (grpCalviTroDeviceConsoleProperties.InvokeRequired)
                {
                    DisplayDeviceResponseCallback d = new DisplayDeviceResponseCallback(DisplayDeviceResponse);
                    grpDeviceCommands.BeginInvoke(d, new object[] { _CDeviceListResponse });
                    System.Windows.Forms.Application.DoEvents();

                }
                else
                {
                    // The resource manager turns the keys built in cCommands_DeviceResponse into
                    // display text. Every key must exist, or GetObject returns null and ToString
                    // throws into the catch below.
                    System.Resources.ResourceManager rm = new System.Resources.ResourceManager("MelriNix.Properties.MelriNix", global::System.Reflection.Assembly.GetExecutingAssembly());
                    rm.IgnoreCase = false;
                    // Only text responses pass this test. Progress responses go straight to the
                    // bEndTask check.
                    if (_CDeviceListResponse.bInitializeProgressBar == false &&
                        _CDeviceListResponse.bUpdateProgressBarValue == false &&
                        _CDeviceListResponse.bShowMessage == true)
                    {
                        object key = _CDeviceListResponse.usDeviceID.ToString().Trim();
                        object objDeviceProperty = null;
                        if (htDeviceProperty.Value(key, ref objDeviceProperty))
                        {
                            // The text has the form "<command text> - <status text>", built from
                            // the two resource keys carried in the response.
                            string sMessage = rm.GetObject(_CDeviceListResponse.sMessageCommand).ToString() + " - " +
                                               rm.GetObject(_CDeviceListResponse.sMessage).ToString();
                            if (_CDeviceListResponse.bShowResponseMessage == true)
                            {
                                
                                sMessage += " [";
                                bool bResourceKeyActive = false;
                                string sResourceKey = "";
                                // Reply text is copied character by character. Text inside braces
                                // is read as a resource key and replaced by that resource's text.
                                // For example, "ok {k} 3" becomes "ok " + text of k + " 3" inside
                                // the brackets. An unclosed '{' drops the rest of the reply, and a
                                // '{' inside a key becomes part of the key.
                                foreach (char ch in _CDeviceListResponse.sResponseMessage)
                                {
                                    if (bResourceKeyActive == false)
                                    {
                                        if (ch == '{')
                                        {
                                            bResourceKeyActive = true;
                                            sResourceKey = "";
                                        }
                                        else
                                        {
                                            sMessage += ch;
                                        }
                                            
                                    }
                                    else
                                    {
                                        if (ch == '}')
                                        {
                                            bResourceKeyActive = false;
                                            sMessage += rm.GetObject(sResourceKey).ToString();
                                        }
                                        else
                                        {
                                            sResourceKey += ch;
                                        }
                                    }

                                }
                                sMessage +="]";

                            }//if (_CDeviceListResponse.bShowResponseMessage == true)

                            // Only the first row whose DeviceID cell text equals the key gets the
                            // message. Rows are compared as strings, without trimming the cell.
                            for (int cnt = 0; cnt < grdDeviceList.Rows.Count; cnt++)
                            {
                                if (key.Equals(grdDeviceList.Rows[cnt].Cells["DeviceID"].Value.ToString()))
                                {
                                    // The Message cell is overwritten, so each device's row shows
                                    // only its latest status.
                                    grdDeviceList.Rows[cnt].Cells["Message"].Value = sMessage;
                                    break;
                                }
                            }//for (int cnt = 0; cnt < grdDeviceList.Rows.Count; cnt++)
                            
                            if (_CDeviceListResponse.bShowResponseMessage == true)
                            {
                                // The response list gets the device name, the command text and the
                                // raw reply. Brace placeholders are left as they are here, unlike
                                // in the grid text.
                                AddNewItemToResponseListTable(((CDeviceClientManagement.SDeviceProperty)objDeviceProperty).sDeviceName,
                                                                rm.GetObject(_CDeviceListResponse.sMessageCommand).ToString(),
                                                                _CDeviceListResponse.sResponseMessage);
                            }

                        }//if (htDeviceProperty.Value(key, ref objDeviceProperty))
                    }//if (_CDeviceListResponse.bInitializeProgressBar == false &&
                    // Clearing busy here is what lets the buttons' IsApplicationBusy checks pass
                    // again once a command ends or fails.
                    if (_CDeviceListResponse.bEndTask == true)
                    {
                        SetApplicationUnBusy();
                    }//if (_CDeviceListResponse.bEndTask == true)
                }//if (grpCalviTroDeviceConsoleProperties.InvokeRequired)
            }//try
            catch
            {
                // If building the text threw, for example on a missing resource key, busy is still
                // cleared for end-task responses on the UI thread, and the row keeps its previous
                // text. The InvokeRequired test keeps this from running off the UI thread.
                if (_CDeviceListResponse.bEndTask == true && !grpCalviTroDeviceConsoleProperties.InvokeRequired)
                {
                    SetApplicationUnBusy();
                }
            }
        }//private void DisplayDeviceResponse(CDeviceListResponse _CDeviceListResponse)

        private void _PADeviceClient_ClientStateChangedEvent(CommunicationCurrentState enNewState)
        {
            // The new connection state is assigned to qDisplayServerPropertiesMessage.Data; no
            // control is changed directly in this handler.
            qDisplayServerPropertiesMessage.Data = enNewState;
            System.Windows.Forms.Application.DoEvents();
        }

        #endregion
    }//public partial class CDeviceClientManagement
}//namespace MelriNix
