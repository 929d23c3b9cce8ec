/*
 * Turns each reply from a device into a CResponse for the DeviceResponse delegate, and keeps the
 * pending-command list aProgressedCommands in step. A packet is matched to the first pending entry
 * with the same device ID and command. Its response kind then selects one of three paths: decoding
 * a Data result into text, handling an ErrorOccurred reply, or reading Ack batches of stored
 * records that go to RecordReceived one at a time. Data results are built as text from
 * brace-wrapped tokens, numbers and dates. After each record or finished payload, a Data-type
 * reply goes back to the device through SendCommandResponse. A command that ends is passed to
 * TerminateCommand and removed from the list, and a Data or error reply may queue a follow-up
 * command. Every error path joins one final block that reports ErrorOccurred and drops the
 * device's first pending entry.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using General;
using DatabaseManager;
using LicenseManager;
using PADeviceClient;




namespace MelriNix
{
    public partial class CDeviceCommands : CRunCommands
    {
        /// <summary>
        /// Handles one incoming event, which is either a normal packet, the end of a large-data
        /// transfer, or a timeout, as flagged in parameters. Each of the three outer branches can
        /// set enErrorMessage, and one block at the end turns any error into a single ErrorOccurred
        /// response. Nothing is returned. All results leave through DeviceResponse, RecordReceived,
        /// SendCommandResponse, TerminateCommand and changes to aProgressedCommands.
        /// </summary>
        private void CDeviceCommands_Response(CRunCommands.CParameters parameters)
	    //********************************************************************
	    {
        
		    // Stays None on success. A branch that sets it skips its own response, and the final
		    // block builds the error response instead. A packet from a non-empty list that matches
		    // no pending entry leaves it None, so that packet produces no response at all.
		    EErrorMessage enErrorMessage = EErrorMessage.None;

		    // Normal-packet path: the event neither timed out nor marks the end of a large
		    // transfer. Only this branch reads the packet's response ID and payload for decoding.
		    if (!parameters.bTimeout && !parameters.bSendLargeDataFinished)
		    {

                int ii; CCommandProperty cC;
                bool bTerminateCommand;

                // With no pending commands there is nothing this packet could answer, so the else
                // branch records DataReceivedWithoutCommandCashed and the final block reports it.
                if (aProgressedCommands.Count > 0)
			    {

				    // Linear search of the pending list. Only the first entry matching both device
				    // ID and command is processed, because the outer break after the response
				    // switch leaves this loop once a match has been handled.
				    for (ii = 0; ii < aProgressedCommands.Count; ii++)
				    {

                        cC = (CCommandProperty)aProgressedCommands[ii];
                        // Application.DoEvents processes the window messages waiting in the queue,
                        // so the form keeps responding while long payloads are decoded. The same
                        // call is repeated between steps throughout this method.
                        Application.DoEvents();
					    // Both the device ID and the command the packet echoes must match. The
					    // same device can have several entries pending, and the command ID picks
					    // the right one.
					    if (cC.usDeviceID == parameters.usDeviceID && cC.enCommand == parameters.cCalviTroPacket.enCommandID)
					    {
						    // The response kind chooses the handling. Data decodes a result,
						    // ErrorOccurred either skips a large-data chunk or reports an error,
						    // and Ack carries stored-record batches. Any other kind becomes
						    // EErrorMessage.DeviceResponse.
						    switch (parameters.cCalviTroPacket.enResponseID)
						    {
							    case CCalviTroPacket.CalviTroResponse.Data:
                                    // Scratch variables shared by the decoding cases. C# switch
                                    // sections share one scope, so every case that uses them
                                    // assigns them first.
                                    byte[] byData; int iIndex;
                                    string sValue;
                                    byte bVal;
								    
									    // By default a Data reply ends the command. The streaming
									    // cases and the large-data chunk case set this to false so
									    // the entry stays in the pending list for further packets.
									    bTerminateCommand = true;

									    // Follow-up command carried by the matched entry. It is
									    // queued with AddCommandToList only if this reply ends the
									    // command and the follow-up is not null.
									    CCommandProperty cSubCommandProperty = cC.cSubCommandProperty;

									    // Count passed to the follow-up command. It stays 1 unless
									    // a count-returning case overwrites it, so a follow-up to
									    // a plain query is queued with 1.
									    int iTotalRecord = 1;
									    Application.DoEvents();
									    // The response carries the matched entry's device ID and
									    // command. Each case below fills in the response type and
									    // the message text.
									    CResponse cResponseData = new CResponse();
									    cResponseData.usDeviceID = cC.usDeviceID;
									    cResponseData.enCommand = cC.enCommand;

									    // Decoding is chosen by the pending entry's command, which
									    // equals the packet's command after the match above. Every
									    // recognised case starts sMessage empty and then appends
									    // the decoded text, so a failed parse still leaves a valid
									    // empty message.
									    switch (cC.enCommand)
									    {
										    // Payload layout: bytes 0 to 2 are the hardware
										    // version and bytes 5 to 7 the software version, each
										    // printed as dotted numbers. Example: bytes
										    // 1,2,3,x,x,4,5,6 give "{message_hardware}1.2.3,
										    // {message_software}4.5.6".
										    case CCalviTroPacket.CalviTroCommand.cu_GetCalviTroBoardHardwareVersion:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            byData = parameters.cCalviTroPacket.byData;
                                            iIndex = 0;
                                            sValue="";
                                            // Set when byte 0 is zero. Bytes 1 and 2 and the
                                            // hardware prefix token are then left out, and the
                                            // text starts with the software token.
                                            bool bHardwareVersionZero=false;
                                            for (; iIndex < byData.Length; iIndex++)
                                            {
                                                bVal = byData[iIndex];
                                                Application.DoEvents();
                                                switch (iIndex)
                                                {
                                                    case 0:
                                                        if (bVal == 0)
                                                            bHardwareVersionZero = true;
                                                        else
                                                            sValue = "{message_hardware}" + bVal.ToString().Trim() + ".";
                                                        break;
                                            
                                                    case 1:
                                                        if (bHardwareVersionZero) break;
                                                        sValue += bVal.ToString().Trim() + ".";
                                                        break;
                                                    
                                                    case 2:
                                                        if (bHardwareVersionZero) break;
                                                        sValue += bVal.ToString().Trim()+", "; 
                                                        break;
                                                    // Bytes 3 and 4 have no case and are skipped. Bytes
                                                    // beyond index 7 are read but ignore. A short
                                                    // payload simply yields a shorter string.
                                                    case 5:
                                                        sValue += "{message_software}" + bVal.ToString().Trim() + ".";
                                                        break;
                                                    case 6:
                                                        sValue += bVal.ToString().Trim() + ".";
                                                        break;
                                                    case 7:
                                                        sValue += bVal.ToString().Trim();
                                                        break;
                                                }
                                            }//end for                                            
                                            cResponseData.sMessage = cResponseData.sMessage + sValue;
                                        break;
									    // Bytes 0 to 2 are BCD hours, minutes and seconds, each
									    // printed as two digits. Example: 0x13 0x05 0x09 gives
									    // "13:05:09".
									    case CCalviTroPacket.CalviTroCommand.cu_GetTime:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            byData = parameters.cCalviTroPacket.byData;
                                            iIndex = 0;
                                            sValue="";
                                            byte btimeVal=0;
                                            for (; iIndex < byData.Length; iIndex++)
                                            {
                                                bVal = byData[iIndex];
                                                Application.DoEvents();
                                                switch (iIndex)
                                                {
                                                    case 0:
                                                        // BCD decode: the high nibble is the tens digit and
                                                        // the low nibble the units digit. Example: 0x59 is
                                                        // 89, so 89/16 = 5 and 89%16 = 9, giving 5*10 + 9 =
                                                        // 59. The same formula decodes every date, time and
                                                        // card-ID byte in this method.
                                                        btimeVal = (byte)(((bVal / 16) * 10) + (bVal % 16));
                                                        sValue+= btimeVal.ToString().PadLeft(2, '0');
                                                        // A colon follows hours and minutes only, so a full
                                                        // payload reads hh:mm:ss. A two-byte payload ends
                                                        // with a trailing colon, and bytes past index 2 are
                                                        // ignored.
                                                        sValue += ":";
                                                        break;
                                            
                                                    case 1:
                                                        btimeVal = (byte)(((bVal / 16) * 10) + (bVal % 16));
                                                        sValue+= btimeVal.ToString().PadLeft(2, '0');
                                                        sValue += ":";
                                                        break;
                                                    
                                                    case 2:
                                                        btimeVal = (byte)(((bVal / 16) * 10) + (bVal % 16));
                                                        sValue+= btimeVal.ToString().PadLeft(2, '0');
                                                        break;
                                                    
                                                }
                                            }//end for
                                            
                                            cResponseData.sMessage = cResponseData.sMessage + sValue;
                                        break;
									    // Bytes 0 to 2 are BCD year, month and day. The date is
									    // built from these strings after the loop, so it only
									    // exists once the whole loop has run.
									    case CCalviTroPacket.CalviTroCommand.cu_GetDate:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            byData = parameters.cCalviTroPacket.byData;
                                            iIndex = 0;
                                            string sYear = ""; string sMonth = ""; string sDay = "";
                                            string sDate = ""; byte btimeVal1 = 0;
                                            try
                                            {
                                                for (; iIndex < byData.Length; iIndex++)
                                                {
                                                    bVal = byData[iIndex];
                                                    Application.DoEvents();
                                                    switch (iIndex)
                                                    {
                                                        case 0:
                                                            btimeVal1 = (byte)(((bVal / 16) * 10) + (bVal % 16));
                                                            // The device sends a two-digit year, and "20" is put
                                                            // in front of it. Byte 0x07 therefore gives the
                                                            // four-digit text "2007".
                                                            sYear+= "20" + btimeVal1.ToString().PadLeft(2, '0');
                                                            break;
                                            
                                                        case 1:
                                                            btimeVal1 = (byte)(((bVal / 16) * 10) + (bVal % 16));
                                                            sMonth+= btimeVal1.ToString().PadLeft(2, '0');
                                                            break;
                                                    
                                                        case 2:
                                                            btimeVal1 = (byte)(((bVal / 16) * 10) + (bVal % 16));
                                                            sDay+= btimeVal1.ToString().PadLeft(2, '0');
                                                            break;
                                                    
                                                    }
                                                }//end for

                                                // When the thread's current culture has the
                                                // two-letter language code "fa", the Gregorian parts
                                                // go to CDateTimeUtility to get a Persian date
                                                // string. Otherwise they are joined as yyyy/MM/dd.
                                                if (System.Threading.Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName.ToLower().Equals("fa"))
                                                {
                                                    sDate = CDateTimeUtility.ConvertGregorianToPersianDateTimeString(sYear, sMonth, sDay);
                                                }
                                                else
                                                {
                                                    sDate = sYear + "/" + sMonth + "/" + sDay;
                                                }
                                            }
                                            catch { }
                                            
                                            // If anything in the try throws, the empty catch
                                            // leaves sDate empty, and the reply is still reported
                                            // as TaskDone with an empty message.
                                            cResponseData.sMessage = cResponseData.sMessage + sDate;
                                        break;
									    // A Data reply to ir_GetEntry opens a record transfer. Its
									    // four-byte payload is the number of records to expect.
									    // The records themselves arrive later as Ack packets,
									    // handled in the Ack branch.
									    case CCalviTroPacket.CalviTroCommand.ir_GetEntry:
										    // Keeps the entry pending, because the Ack packets
										    // that follow must still find it in the list.
										    bTerminateCommand = false;

									    cResponseData.enResponseType = EResponseType.InProgress;
                                        cResponseData.sMessage = "";

                                        byData = parameters.cCalviTroPacket.byData;
                                        iIndex = 0;
                                        for (; iIndex < byData.Length; iIndex++)
                                        {
                                            bVal = byData[iIndex];
                                            Application.DoEvents();
                                            switch (iIndex)
                                            {
                                                case 0:
                                                    // The four bytes form a big-endian count, with byte
                                                    // 0 the most significant. Example: 00 00 01 2C gives
                                                    // 0 + 0 + 1*256 + 44 = 300. The same layout is read
                                                    // by the other count cases.
                                                    iTotalRecord = bVal * 16777216;
                                                    break;//byte *  0x0100 0000
                                                case 1:
                                                    iTotalRecord = iTotalRecord + bVal * 65536;
                                                    break;//byte *  0x0001 0000
                                                case 2:
                                                    iTotalRecord = iTotalRecord + bVal * 256;
                                                    break;//byte *  0x0000 0100
                                                case 3:
                                                    iTotalRecord = iTotalRecord + bVal;
                                                    break;//byte *  0x0000 0001
                                            }
                                        }//end for
                                        // The InProgress message carries the announced total as
                                        // plain digits, for example "300".
                                        cResponseData.sMessage = cResponseData.sMessage + iTotalRecord.ToString();
											// Sets the device's record counter to 1 when a
											// transfer starts. The Ack branch shows this counter
											// as progress and adds one per delivered record.
											nReceivedCardDataCounter[cResponseData.usDeviceID] = 1;
											// Passes the announced total on, keyed by the device
											// that sent the packet.
											UpdateTotalRecordToReceived(parameters.usDeviceID, iTotalRecord);
										break;
										    // Same big-endian count as ir_GetEntry, but the
										    // command finishes here as TaskDone. The count remains
										    // in iTotalRecord, so a follow-up command is queued
										    // with it.
										    case CCalviTroPacket.CalviTroCommand.ir_GetEntryCount:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            byData = parameters.cCalviTroPacket.byData;
                                            iIndex = 0;
                                            for (; iIndex < byData.Length; iIndex++)
                                            {
                                                bVal = byData[iIndex];
                                                Application.DoEvents();
                                                switch (iIndex)
                                                {
                                                    case 0:
                                                        iTotalRecord = bVal * 16777216;
                                                        break;//byte *  0x0100 0000
                                                    case 1:
                                                        iTotalRecord = iTotalRecord + bVal * 65536;
                                                        break;//byte *  0x0001 0000
                                                    case 2:
                                                        iTotalRecord = iTotalRecord + bVal * 256;
                                                        break;//byte *  0x0000 0100
                                                    case 3:
                                                        iTotalRecord = iTotalRecord + bVal;
                                                        break;//byte *  0x0000 0001
                                                }
                                            }//end for
                                            cResponseData.sMessage = cResponseData.sMessage + iTotalRecord.ToString();
                                        break;
									    // Reads a big-endian four-byte queue length. Zero gives
									    // the synchronized token, and any other value gives the
									    // pending-count token followed by the number.
									    case CCalviTroPacket.CalviTroCommand.ie_GetEvaluateState_V3_4_Only:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            int iQueueCount = 0;
                                            try
                                            {
                                                byData = parameters.cCalviTroPacket.byData;
                                                iIndex = 0;
                                                for (; iIndex < byData.Length; iIndex++)
                                                {
                                                    bVal = byData[iIndex];
                                                    Application.DoEvents();
                                                    switch (iIndex)
                                                    {
                                                        case 0:
                                                            iQueueCount = bVal * 16777216;
                                                            break;//byte *  0x0100 0000
                                                        case 1:
                                                            iQueueCount = iQueueCount + bVal * 65536;
                                                            break;//byte *  0x0001 0000
                                                        case 2:
                                                            iQueueCount = iQueueCount + bVal * 256;
                                                            break;//byte *  0x0000 0100
                                                        case 3:
                                                            iQueueCount = iQueueCount + bVal;
                                                            break;//byte *  0x0000 0001
                                                    }
                                                }//end for
                                            }
                                            catch { }

									    // An empty or missing payload also ends up here with zero,
									    // because the loop does not run or its exception is
									    // swallowed. Such a reply reads as synchronized.
									    if(iQueueCount==0)
									    {
											cResponseData.sMessage = cResponseData.sMessage + "{message_device_is_synchronize_with_data_center}";
									    }
									    else
									    {
											cResponseData.sMessage = cResponseData.sMessage + "{message_data_count_to_send_to_data_center}"+iQueueCount.ToString();
									    }
									    break;
									    
								        // Bit 7 (mask 128) of byte 0 chooses analog or digital
								        // time view. Example: 0x80 gives analog, and 0x7F gives
								        // digital.
								        case CCalviTroPacket.CalviTroCommand.cu_GetDisplayStyle:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try
                                            {
                                                if ((parameters.cCalviTroPacket.byData[0] & 128) == 128)
                                                {
                                                    sValue = "{message_time_view_analog}";
                                                }
                                                else
                                                {
                                                    sValue = "{message_time_view_digital}";
                                                }
                                            }
                                            catch { }
                                            finally
                                            {
                                                // The finally block appends whatever sValue holds. A
                                                // missing byte 0 therefore throws into the empty
                                                // catch and still yields a TaskDone response with an
                                                // empty message. The same try/catch/finally shape
                                                // repeats in the single-byte cases below.
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
                                        break;
									    // The low nibble of byte 0 picks the calendar type: 0 is
									    // Gregorian and 1 is Persian. Values 2 to 15 match no case
									    // and leave the message empty.
									    case CCalviTroPacket.CalviTroCommand.cu_GetDateType:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try
                                            {

                                                switch ((parameters.cCalviTroPacket.byData[0] & 15))
                                                {
                                                    case 0:
                                                        sValue = "{message_date_type_georgian}";
                                                        break;
                                                    case 1:
                                                        sValue = "{message_date_type_persian}";
                                                        break;
                                                }
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
                                        break;
									    // Reads a 16-bit little-endian culture code from bytes 0
									    // and 1. Only codes 0, 1 and 2 are mapped, and other codes
									    // give an empty message.
									    case CCalviTroPacket.CalviTroCommand.cu_GetComputerCulture:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            ushort usCulture = 0;
                                            try
                                            {
                                                // Example: bytes 0x01 0x00 give 0*256 + 1 = 1, the
                                                // Farsi token. A one-byte payload throws on
                                                // byData[1], so the message stays empty.
                                                usCulture = (ushort)(parameters.cCalviTroPacket.byData[1] * 256 + parameters.cCalviTroPacket.byData[0]);
                                                switch (usCulture)
                                                {
                                                    case 0:
                                                        sValue = "{message_culture_English_United_States}";
                                                        break;
                                                    case 1:
                                                        sValue = "{message_culture_Farsi_Iran}";
                                                        break;
                                                    case 2:
                                                        sValue = "{message_culture_Arabic_Saudi_Arabia}";
                                                        break;
                                                }
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
									    break;
									    // Byte 0 bit 0 gives the auto-send state and bit 1 the
									    // monitoring state, joined with ", ". Example: 0x02 gives
									    // "{message_auto_send_inactive}, {message_monitoring_on}".
									    case CCalviTroPacket.CalviTroCommand.cu_GetNetworkState:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try
                                            {
                                                if ((parameters.cCalviTroPacket.byData[0] & 1) == 1)
                                                {
                                                    sValue = "{message_auto_send_active}, ";
                                                }
                                                else
                                                {
                                                    sValue = "{message_auto_send_inactive}, ";
                                                }

                                                if ((parameters.cCalviTroPacket.byData[0] & 2) == 2)
                                                {
                                                    sValue = sValue + "{message_monitoring_on}";
                                                }
                                                else
                                                {
                                                    sValue = sValue + "{message_monitoring_off}";
                                                }
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
                                            break;
									    // Bytes 0 and 1 form a little-endian 16-bit ID, padded to
									    // five digits. Example: 0x39 0x30 give 48*256 + 57 =
									    // 12345.
									    case CCalviTroPacket.CalviTroCommand.cu_GetStaticID:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            iIndex = 0;
                                            sValue = "";
                                            ushort usStaticID = 0;
                                            try
                                            {
                                                byData = parameters.cCalviTroPacket.byData;
                                                for (; iIndex < byData.Length; iIndex++)
                                                {
                                                    bVal = byData[iIndex];
                                                    Application.DoEvents();
                                                    switch (iIndex)
                                                    {
                                                        case 0:
                                                            usStaticID = (ushort)(bVal);
                                                            break;
                                                        case 1:
                                                            usStaticID = (ushort)(usStaticID + bVal * 256);
                                                            // The text is only set once the second byte has been
                                                            // added. A one-byte payload therefore produces an
                                                            // empty message rather than a partial ID.
                                                            sValue = "{lblStaticID}: " + usStaticID.ToString().PadLeft(5, '0');
                                                            break;
                                                    }
                                                }
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };

                                            break;
									    // This case and the next three share one decoder: bit 0 of
									    // byte 0 set gives the active token, and clear gives the
									    // inactive token. Example: 0x01 gives active, and 0xFE
									    // gives inactive.
									    case CCalviTroPacket.CalviTroCommand.cu_SetUseCard:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try
                                            {
                                                if ((parameters.cCalviTroPacket.byData[0] & 1) == 1)
                                                {
                                                    sValue = sValue + "{message_active}";
                                                }
                                                else
                                                {
                                                    sValue = sValue + "{message_inactive}";
                                                }
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
                                            break;
									    case CCalviTroPacket.CalviTroCommand.cu_SetPinCode:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try
                                            {
                                                if ((parameters.cCalviTroPacket.byData[0] & 1) == 1)
                                                {
                                                    sValue = sValue + "{message_active}";
                                                }
                                                else
                                                {
                                                    sValue = sValue + "{message_inactive}";
                                                }
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
                                            break;
									    case CCalviTroPacket.CalviTroCommand.fp_SetUseFingerPrint:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try
                                            {
                                                if ((parameters.cCalviTroPacket.byData[0] & 1) == 1)
                                                {
                                                    sValue = sValue + "{message_active}";
                                                }
                                                else
                                                {
                                                    sValue = sValue + "{message_inactive}";
                                                }
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
                                            break;
									    case CCalviTroPacket.CalviTroCommand.sh_SetUseShortCut:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try
                                            {
                                                if ((parameters.cCalviTroPacket.byData[0] & 1) == 1)
                                                {
                                                    sValue = sValue + "{message_active}";
                                                }
                                                else
                                                {
                                                    sValue = sValue + "{message_inactive}";
                                                }
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
                                            break;
									    // Bit 0 of byte 0 gives the entry relay state: set means
									    // closed and clear means open.
									    case CCalviTroPacket.CalviTroCommand.re_SetRelayEntryMode:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try
                                            {
                                                if ((parameters.cCalviTroPacket.byData[0] & 1) == 1)
                                                {
                                                    sValue = "{message_relay_state_is_close}";
                                                }
                                                else
                                                {
                                                    sValue = "{message_relay_state_is_open}";
                                                }
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
                                            break;
									    // Byte 0 is printed as a zero-padded three-digit timeout.
									    // Example: 5 gives "{lblTimeout}: 005". A byte never
									    // exceeds 255, so three digits always fit.
									    case CCalviTroPacket.CalviTroCommand.re_GetRelayActivateTimeInSecond:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try
                                            {
                                                sValue = "{lblTimeout}: " + parameters.cCalviTroPacket.byData[0].ToString().PadLeft(3, '0');
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
                                            break;
									    // The exit relay state uses bit 1 (mask 2) of byte 0, not
									    // bit 0 as the entry relay does. Example: 0x02 gives
									    // closed, and 0x01 gives open.
									    case CCalviTroPacket.CalviTroCommand.re_SetRelayExitMode:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try
                                            {
                                                if ((parameters.cCalviTroPacket.byData[0] & 2) == 2)
                                                {
                                                    sValue = "{message_relay_state_is_close}";
                                                }
                                                else
                                                {
                                                    sValue = "{message_relay_state_is_open}";
                                                }
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
                                            break;
									    // Same three-digit timeout format as the entry relay, read
									    // from byte 0.
									    case CCalviTroPacket.CalviTroCommand.re_GetRelayActivateTimeInSecondExit:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try
                                            {
                                                sValue = "{lblTimeout}: " + parameters.cCalviTroPacket.byData[0].ToString().PadLeft(3, '0');
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
                                            break;
									    // Same three-digit timeout format, read from byte 0.
									    case CCalviTroPacket.CalviTroCommand.bu_TEST_GetRelayActivateTimeInSecondExit:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try
                                            {
                                                sValue = "{lblTimeout}: " + parameters.cCalviTroPacket.byData[0].ToString().PadLeft(3, '0');
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
                                            break;
									    // The card ID length is the low nibble of byte 0, printed
									    // as two digits. Example: 0x2A gives 10 and prints "10",
									    // and 0x05 prints "05".
									    case CCalviTroPacket.CalviTroCommand.rr_GetReaderDataLength:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try
                                            {
                                                sValue = "{lblCardIDLength}: " + (((parameters.cCalviTroPacket.byData[0] & 15))).ToString().PadLeft(2, '0');
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
                                            break;
									    // Bit 7 of byte 0 gives the error-detection state.
									    // Example: 0x80 gives active.
									    case CCalviTroPacket.CalviTroCommand.rr_GetWiegandStatus:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try
                                            {
                                                if ((parameters.cCalviTroPacket.byData[0] & 128) == 128)
                                                {
                                                    sValue = "{message_error_detection_active}";
                                                }
                                                else
                                                {
                                                    sValue = "{message_error_detection_inactive}";
                                                }
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
                                            break;
									    case CCalviTroPacket.CalviTroCommand.rr_ExitGetReaderDataLength:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try
                                            {
                                                if ((parameters.cCalviTroPacket.byData[0] & 128) == 128)
                                                {
                                                    sValue = "{message_error_detection_active}";
                                                }
                                                else
                                                {
                                                    sValue = "{message_error_detection_inactive}";
                                                }
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
                                            break;
									    // These three commands open a record transfer exactly as
									    // ir_GetEntry does. The Data reply carries the big-endian
									    // total, the entry stays pending, and Ack packets then
									    // deliver the records.
									    case CCalviTroPacket.CalviTroCommand.f2_FETCH_FINGER_STUDIO_COUNT:
									    case CCalviTroPacket.CalviTroCommand.f6_FETCH_CARD_ID:
									    case CCalviTroPacket.CalviTroCommand.dk_FetchMixedModeCardID:
                                        bTerminateCommand = false;

									    cResponseData.enResponseType = EResponseType.InProgress;
                                        cResponseData.sMessage = "";

                                        byData = parameters.cCalviTroPacket.byData;
                                        iIndex = 0;
                                        for (; iIndex < byData.Length; iIndex++)
                                        {
                                            bVal = byData[iIndex];
                                            Application.DoEvents();
                                            switch (iIndex)
                                            {
                                                case 0:
                                                    iTotalRecord = bVal * 16777216;
                                                    break;//byte *  0x0100 0000
                                                case 1:
                                                    iTotalRecord = iTotalRecord + bVal * 65536;
                                                    break;//byte *  0x0001 0000
                                                case 2:
                                                    iTotalRecord = iTotalRecord + bVal * 256;
                                                    break;//byte *  0x0000 0100
                                                case 3:
                                                    iTotalRecord = iTotalRecord + bVal;
                                                    break;//byte *  0x0000 0001
                                            }
                                        }//end for
                                        // The total is sent as the InProgress message. The device
                                        // counter starts at 1, and the total goes to
                                        // UpdateTotalRecordToReceived.
                                        cResponseData.sMessage = cResponseData.sMessage + iTotalRecord.ToString();
											nReceivedCardDataCounter[cResponseData.usDeviceID] = 1;
											UpdateTotalRecordToReceived(parameters.usDeviceID, iTotalRecord);
										break;
									    // Count queries that finish at once. The big-endian count
									    // becomes the message, and it is also the value passed to
									    // any follow-up command. Example: a count of 300 queues
									    // the follow-up with 300.
									    case CCalviTroPacket.CalviTroCommand.f1_GET_FINGER_STUDIO_COUNT:
									    case CCalviTroPacket.CalviTroCommand.f4_GET_CARD_ID_COUNT:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            byData = parameters.cCalviTroPacket.byData;
                                            iIndex = 0;
                                            for (; iIndex < byData.Length; iIndex++)
                                            {
                                                bVal = byData[iIndex];
                                                Application.DoEvents();
                                                switch (iIndex)
                                                {
                                                    case 0:
                                                        iTotalRecord = bVal * 16777216;
                                                        break;//byte *  0x0100 0000
                                                    case 1:
                                                        iTotalRecord = iTotalRecord + bVal * 65536;
                                                        break;//byte *  0x0001 0000
                                                    case 2:
                                                        iTotalRecord = iTotalRecord + bVal * 256;
                                                        break;//byte *  0x0000 0100
                                                    case 3:
                                                        iTotalRecord = iTotalRecord + bVal;
                                                        break;//byte *  0x0000 0001
                                                }
                                            }//end for
                                            cResponseData.sMessage = cResponseData.sMessage + iTotalRecord.ToString();
                                        break;
									    // The bit sense is inverted here: bit 0 clear means the
									    // fingerprint ID is registered, and set means it is not.
									    case CCalviTroPacket.CalviTroCommand.f3_CHECK_FINGER_ID:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try
                                            {
                                                if ((parameters.cCalviTroPacket.byData[0] & 1) == 0)
                                                {
                                                    sValue = "{message_finger_print_id_is_registered}";
                                                }
                                                else
                                                {
                                                    sValue = "{message_finger_print_id_is_not_registered}";
                                                }
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
                                            break;
									    // Each Data reply confirms one chunk of a large transfer.
									    // The message shows the current chunk index plus one as
									    // progress, and the next chunk is sent at once. The entry
									    // stays pending until the large-data-finished event
									    // arrives.
									    case CCalviTroPacket.CalviTroCommand.f5_SEND_FINGER_STUDIO:
									    case CCalviTroPacket.CalviTroCommand.f9_Open_Shared_Lock_With_Finger_Print:
                                            bTerminateCommand = false;
                                        
									        cResponseData.enResponseType = EResponseType.InProgress;
                                            // The index is zero-based, so adding one gives a
                                            // 1-based counter. Example: index 0 shows "1".
                                            cResponseData.sMessage = (this.GetCurrentLargeDataIndex(parameters.usDeviceID)+1).ToString();

                                            SendNextLargeData(parameters.usDeviceID);
									        Application.DoEvents();
									    break;
									    // Byte 0 bit 7 gives the mixed-mode state and bit 6 the
									    // keyboard state. Example: 0xC0 gives both active, and
									    // 0x80 gives mixed mode active with the keyboard inactive.
									    case CCalviTroPacket.CalviTroCommand.dk_GetMixedMode:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try
                                            {
                                                if ((parameters.cCalviTroPacket.byData[0] & 128) == 128)
                                                {
                                                    sValue = "{message_mixed_mode_active}, ";
                                                }
                                                else
                                                {
                                                    sValue = "{message_mixed_mode_inactive}, ";
                                                }

                                                if ((parameters.cCalviTroPacket.byData[0] & 64) == 64)
                                                {
                                                    sValue = sValue + "{message_use_keyboard_active}";
                                                }
                                                else
                                                {
                                                    sValue = sValue + "{message_use_keyboard_inactive}";
                                                }
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
                                        break;
									    // The low two bits of byte 0 pick one of four schemes. All
									    // four values are covered, so any present byte gives a
									    // token. Example: 0x06 & 3 = 2 gives the left scheme.
									    case CCalviTroPacket.CalviTroCommand.cu_GetClockMode:
						                
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try
                                            {
                                                switch ((parameters.cCalviTroPacket.byData[0] & 3))
                                                {
                                                    case 0:
                                                        sValue = "{optSLEDDBColorSchemeBlank}";
                                                        break;
                                                    case 1:
                                                        sValue = "{optSLEDDBColorSchemeRight}";
                                                        break;
                                                    case 2:
                                                        sValue = "{optSLEDDBColorSchemeLeft}";
                                                        break;
                                                    case 3:
                                                        sValue = "{optSLEDDBColorSchemeBoth}";
                                                        break;
                                                }
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };

									    break;
									    // Bit 2 (mask 4) of byte 0 gives the swap-colors state.
									    case CCalviTroPacket.CalviTroCommand.cu_GetSwapColor:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try
                                            {
                                                if ((parameters.cCalviTroPacket.byData[0] & 4) == 4)
                                                {
                                                    sValue = "{message_swap_colors_active}";
                                                }
                                                else
                                                {
                                                    sValue = "{message_swap_colors_inactive}";
                                                }
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
									    break;
									    // The six indicator-color commands share this decoder.
									    // Bits 2 and 3 (mask 12) give 0, 4, 8 or 12. Example: 0x0C
									    // gives yellow, and 0x05 gives 4, which is red.
									    case CCalviTroPacket.CalviTroCommand.nr_GetNewEnteryColor:
									    case CCalviTroPacket.CalviTroCommand.nr_GetOldEnteryColor:
									    case CCalviTroPacket.CalviTroCommand.nr_GetOldExitColor:
									    case CCalviTroPacket.CalviTroCommand.nr_GetNewExitColor:
									    case CCalviTroPacket.CalviTroCommand.nr_GetErrorColor:
									    case CCalviTroPacket.CalviTroCommand.pi_GetIndicatorColor:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try
                                            {
                                                switch ((parameters.cCalviTroPacket.byData[0] & 12))
                                                {
                                                    case 0:
                                                        sValue = "{message_color_blank}";
                                                        break;
                                                    case 4:
                                                        sValue = "{message_color_red}";
                                                        break;
                                                    case 8:
                                                        sValue = "{message_color_green}";
                                                        break;
                                                    case 12:
                                                        sValue = "{message_color_yellow}";
                                                        break;
                                                }
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
                                        break;
									    // These seven commands share one decoder on the low three
									    // bits of byte 0. Values 0 to 4 are mapped, and 5 to 7
									    // fall to the default unknown token. Example: 0x0B & 7 = 3
									    // gives top-down.
									    case CCalviTroPacket.CalviTroCommand.si_GetScrollDirections:
									    case CCalviTroPacket.CalviTroCommand.sw_GetSoftwareSettings:
									    case CCalviTroPacket.CalviTroCommand.sw_GetOnlineOfflineState:
									    case CCalviTroPacket.CalviTroCommand.sc_GetShowCardToAuthorize:
									    case CCalviTroPacket.CalviTroCommand.pp_GetPutInParamsAccessoryState:
									    case CCalviTroPacket.CalviTroCommand.de_GetDebugMode:
									    case CCalviTroPacket.CalviTroCommand.rc_GetRemoteActivationAccessoryState:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try
                                            {
                                                switch ((parameters.cCalviTroPacket.byData[0] & 7))
                                                {
                                                    case 0:
                                                        sValue = "{message_direction_horizontal}";
                                                        break;
                                                    case 1:
                                                        sValue = "{message_direction_left_to_right}";
                                                        break;
                                                    case 2:
                                                        sValue = "{message_direction_right_to_left}";
                                                        break;
                                                    case 3:
                                                        sValue = "{message_direction_top_down}";
                                                        break;
                                                    case 4:
                                                        sValue = "{message_direction_bottom_up}";
                                                        break;
									                default:
                                                        sValue = "{message_direction_unknown}";
									                break;
                                                }
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
                                        break;
									    // These seven commands, including sw_GetOperationalMode,
									    // share a two-bit color decoder on mask 3. Unlike the
									    // indicator colors above, red is 1, green 2 and yellow 3
									    // here.
									    case CCalviTroPacket.CalviTroCommand.si_GetCaptionColor:
									    case CCalviTroPacket.CalviTroCommand.si_GetBackgroundColor:
									    case CCalviTroPacket.CalviTroCommand.sw_GetFreeParkingCapacityColor:
									    case CCalviTroPacket.CalviTroCommand.sw_GetShowPriceColor:
									    case CCalviTroPacket.CalviTroCommand.de_GetDebugColor:
									    case CCalviTroPacket.CalviTroCommand.rc_GetRemoteActivationAccessoryColor:

									    case CCalviTroPacket.CalviTroCommand.sw_GetOperationalMode:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try
                                            {
                                                switch ((parameters.cCalviTroPacket.byData[0] & 3))
                                                {
                                                    case 0:
                                                        sValue = "{message_color_blank}";
                                                        break;
                                                    case 1:
                                                        sValue = "{message_color_red}";
                                                        break;
                                                    case 2:
                                                        sValue = "{message_color_green}";
                                                        break;
                                                    case 3:
                                                        sValue = "{message_color_yellow}";
                                                        break;
                                                }
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
                                        break;
									    // Bit 7 of byte 0 gives the active or inactive state for
									    // both the show-time and the show-date queries.
									    case CCalviTroPacket.CalviTroCommand.sw_GetShowTime:
									    case CCalviTroPacket.CalviTroCommand.sw_GetShowDate:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try
                                            {
                                                if ((parameters.cCalviTroPacket.byData[0] & 128) == 128)
                                                {
                                                    sValue = "{message_active}";
                                                }
                                                else
                                                {
                                                    sValue = "{message_inactive}";
                                                }
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
									    break;
									    // Bit 4 (mask 16) of byte 0 set gives the short time
									    // format, and clear gives the long one.
									    case CCalviTroPacket.CalviTroCommand.sw_GetTimeFormatType:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try
                                            {
                                                if ((parameters.cCalviTroPacket.byData[0] & 16) == 16)
                                                {
                                                    sValue = "{optShowingTimeFormatShort}";
                                                }
                                                else
                                                {
                                                    sValue = "{optShowingTimeFormatLong}";
                                                }
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
                                        break;
									    // Bits 4 and 5 (mask 48) give 0, 16, 32 or 48. Example:
									    // 0x25 & 0x30 = 32 gives short numeric. The value 48 has
									    // its own unknown-format token.
									    case CCalviTroPacket.CalviTroCommand.sw_GetDateFormatType:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try
                                            {

                                                switch ((parameters.cCalviTroPacket.byData[0] & 48))
                                                {
                                                    case 0:
                                                        sValue = "{optShowingDateFormatLong}";
                                                        break;
                                                    case 16:
                                                        sValue = "{optShowingDateFormatShort}";
                                                        break;
                                                    case 32:
                                                        sValue = "{optShowingDateFormatShortNumeric}";
                                                        break;
                                                    case 48:
                                                        sValue = "{message_date_format_unknown}";
                                                        break;
                                                }
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
                                        break;
									    // Five commands share this two-part text. Bit 7 gives
									    // active or inactive, and bit 6 gives the evaluate-packet
									    // color state, joined by ", ".
									    case CCalviTroPacket.CalviTroCommand.si_GetRefreshInterval:
									    case CCalviTroPacket.CalviTroCommand.si_GetBrightnessOfLEDDotMatrix:
									    case CCalviTroPacket.CalviTroCommand.sw_GetNumberOfReservedParkings:

									    case CCalviTroPacket.CalviTroCommand.pp_GetEvaluateAccessoryState:
									    case CCalviTroPacket.CalviTroCommand.api_GetEvaluateAccessoryState:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try
                                            {
                                                if ((parameters.cCalviTroPacket.byData[0] & 128) == 128)
                                                {
                                                    sValue = "{message_active}, ";
                                                }
                                                else
                                                {
                                                    sValue = "{message_inactive}, ";
                                                }

                                                if ((parameters.cCalviTroPacket.byData[0] & 64) == 64)
                                                {
                                                    sValue = sValue + "{message_evaluate_packet_color_active}";
                                                }
                                                else
                                                {
                                                    sValue = sValue + "{message_evaluate_packet_color_inactive}";
                                                }
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
                                        break;
									    // Three flags are appended in the order bit 0, bit 2, bit
									    // 1. Example: 0x05 gives automatic capacity active,
									    // occupied plus reserved active, and occupied plus
									    // out-of-service inactive.
									    case CCalviTroPacket.CalviTroCommand.sw_GetParkingCapacityMode:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try
                                            {
                                                if ((parameters.cCalviTroPacket.byData[0] & 1) == 1)
                                                {
                                                    sValue = "{message_get_parking_capacity_automatically_active}, ";
                                                }
                                                else
                                                {
                                                    sValue = "{message_get_parking_capacity_automatically_inactive}, ";
                                                }

                                                if ((parameters.cCalviTroPacket.byData[0] & 4) == 4)
                                                {
                                                    sValue = sValue + "{message_add_occupied_and_reserved_active}, ";
                                                }
                                                else
                                                {
                                                    sValue = sValue + "{message_add_occupied_and_reserved_inactive}, ";
                                                }

                                                if ((parameters.cCalviTroPacket.byData[0] & 2) == 2)
                                                {
                                                    sValue = sValue + "{message_add_occupied_and_out_of_service_active}";
                                                }
                                                else
                                                {
                                                    sValue = sValue + "{message_add_occupied_and_out_of_service_inactive}";
                                                }
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
                                        break;
									    // Bit 7 of byte 0 gives the active or inactive state.
									    case CCalviTroPacket.CalviTroCommand.sw_GetShowCardForParking:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try
                                            {
                                                if ((parameters.cCalviTroPacket.byData[0] & 128) == 128)
                                                {
                                                    sValue = "{message_active}";
                                                }
                                                else
                                                {
                                                    sValue = "{message_inactive}";
                                                }
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
									    break;
									    // The whole byte 0 is the currency code, with no mask.
									    // Values 0 to 4 are mapped and any other value gives the
									    // unknown token.
									    case CCalviTroPacket.CalviTroCommand.sw_GetCurrencyType:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try
                                            {

                                                switch ((parameters.cCalviTroPacket.byData[0]))
                                                {
                                                    case 0:
                                                        sValue = "{optShowingPriceCurrencyNone}";
                                                        break;
                                                    case 1:
                                                        sValue = "{optShowingPriceCurrencyRial}";
                                                        break;
                                                    case 2:
                                                        sValue = "{optShowingPriceCurrencyDollar}";
                                                        break;
                                                    case 3:
                                                        sValue = "{optShowingPriceCurrencyPound}";
                                                        break;
                                                    case 4:
                                                        sValue = "{optShowingPriceCurrencyEuro}";
                                                        break;
                                                    default:
                                                        sValue = "{message_currency_type_unknown}";
                                                        break;
                                                }
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
                                        break;
									    // The whole byte 0 is the topic code. Values 0 to 6 are
									    // mapped, and 7 to 255 give the unknown topic token.
									    case CCalviTroPacket.CalviTroCommand.sw_GetShowPriceTopicType:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try
                                            {

                                                switch ((parameters.cCalviTroPacket.byData[0]))
                                                {
                                                    case 0:
                                                        sValue = "{optShowingPriceTopicNoTopic}";
                                                        break;
                                                    case 1:
                                                        sValue = "{optShowingPriceTopicCash}";
                                                        break;
                                                    case 2:
                                                        sValue = "{optShowingPriceTopicPay}";
                                                        break;
                                                    case 3:
                                                        sValue = "{optShowingPriceTopicPayable}";
                                                        break;
                                                    case 4:
                                                        sValue = "{optShowingPriceTopicWithdraw}";
                                                        break;
                                                    case 5:
                                                        sValue = "{optShowingPriceTopicCharge}";
                                                        break;
                                                    case 6:
                                                        sValue = "{optShowingPriceTopicTotalCharge}";
                                                        break;
                                                    default:
                                                        sValue = "{message_topic_type_unknown}";
                                                        break;
                                                }
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
                                        break;
									    // Three flags are read from byte 0: bit 7 is the overall
									    // state, bit 5 the currency-type evaluation and bit 4 the
									    // topic-type evaluation. Example: 0xA0 gives active,
									    // currency active, topic inactive.
									    case CCalviTroPacket.CalviTroCommand.sw_GetShowPriceState:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try
                                            {
                                                if ((parameters.cCalviTroPacket.byData[0] & 128) == 128)
                                                {
                                                    sValue = "{message_active}, ";
                                                }
                                                else
                                                {
                                                    sValue = "{message_inactive}, ";
                                                }

                                                if ((parameters.cCalviTroPacket.byData[0] & 32) == 32)
                                                {
                                                    sValue = sValue + "{message_evaluate_packet_currency_type_active}, ";
                                                }
                                                else
                                                {
                                                    sValue = sValue + "{message_evaluate_packet_currency_type_inactive}, ";
                                                }

                                                if ((parameters.cCalviTroPacket.byData[0] & 16) == 16)
                                                {
                                                    sValue = sValue + "{message_evaluate_packet_topic_type_active}";
                                                }
                                                else
                                                {
                                                    sValue = sValue + "{message_evaluate_packet_topic_type_inactive}";
                                                }
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
                                        break;
									    // Zero means no repeat. Other values print with at least
									    // two digits, so 7 gives "07", while values from 100 up
									    // print all three digits.
									    case CCalviTroPacket.CalviTroCommand.sw_GetRepeatCountOfPriceAndOverloadMessages:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try
                                            {
                                                sValue = "{message_repeat_count}: ";
                                                if (parameters.cCalviTroPacket.byData[0] == 0)
                                                {
                                                    sValue = sValue + "{message_repeat_count_no_repeat}";
                                                }
                                                else
                                                {
                                                    sValue = sValue + parameters.cCalviTroPacket.byData[0].ToString().Trim().PadLeft(2, '0');
                                                }

                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
									    break;
									    // Bit 7 gives the accessory state and bit 6 the keyboard
									    // state, the same layout as dk_GetMixedMode.
									    case CCalviTroPacket.CalviTroCommand.sw_GetUseRemoteActivationAccessory:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try
                                            {
                                                if ((parameters.cCalviTroPacket.byData[0] & 128) == 128)
                                                {
                                                    sValue = "{message_active}, ";
                                                }
                                                else
                                                {
                                                    sValue = "{message_inactive}, ";
                                                }

                                                if ((parameters.cCalviTroPacket.byData[0] & 64) == 64)
                                                {
                                                    sValue = sValue + "{message_use_keyboard_active}";
                                                }
                                                else
                                                {
                                                    sValue = sValue + "{message_use_keyboard_inactive}";
                                                }
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };

									    break;
									    // Byte 0 is shown in the same zero-padded three-digit
									    // timeout format used for the relay times.
									    case CCalviTroPacket.CalviTroCommand.mw_MoveParkingList:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try
                                            {
                                                sValue = "{lblTimeout}: " + parameters.cCalviTroPacket.byData[0].ToString().PadLeft(3, '0');
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
                                        break;
									    case CCalviTroPacket.CalviTroCommand.df_GetDataFormatType:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try
                                            {
                                                sValue = "{lblTimeout}: " + parameters.cCalviTroPacket.byData[0].ToString().PadLeft(3, '0');
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
                                        break;
										// Bytes 0 to 3 form a little-endian 32-bit value, padded
										// to eight digits. Example: 0x40 0x42 0x0F 0x00 give 64 +
										// 66*256 + 15*65536 = 1000000, which prints "01000000".
										case CCalviTroPacket.CalviTroCommand.fp_GetChangeValueFingerBrinter:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            byData = parameters.cCalviTroPacket.byData;
                                            iIndex = 0;
                                            sValue = "";
                                            ulong ulValue=0;
                                            byte bFixChangedValue;
                                            try
                                            {
                                                for (; iIndex < byData.Length; iIndex++)
                                                {
                                                    bFixChangedValue = byData[iIndex];
                                                    switch(iIndex)
                                                    {
                                                        case 0:
                                                            ulValue = bFixChangedValue;
                                                            break;
                                                        case 1:
                                                            ulValue = ulValue + (ulong)(bFixChangedValue * 256);
                                                            break;
                                                        case 2:
                                                            ulValue = ulValue + (ulong)(bFixChangedValue * 65536);
                                                            break;
                                                        case 3:
                                                            // The top byte is widened to ulong before
                                                            // multiplying, so values from 128 up in byte 3 do
                                                            // not overflow int arithmetic.
                                                            ulValue = ulValue + ((ulong)bFixChangedValue * 16777216);
                                                            // Text is produced only when the fourth byte
                                                            // arrives, so a shorter payload gives an empty
                                                            // message. Later bytes are read but change nothing.
                                                            sValue = "{lblFixChangeValue}: " + ulValue.ToString().PadLeft(8, '0');
                                                            break;
                                                    }
                                                    Application.DoEvents();
                                                }//end for
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
                                        break;
										// Byte 0 holds two flags and a length: bit 7 is the fixed
										// change value, bit 6 its keyboard entry, and the low
										// nibble a length from 0 to 15. Example: 0xC8 gives both
										// active and length 8.
										case CCalviTroPacket.CalviTroCommand.fp_GetLengthInformation:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";

                                            sValue = "";
                                            try{
                                                if ((parameters.cCalviTroPacket.byData[0] & 128) == 128)
                                                { sValue = "{message_fix_change_value_active}, "; }
                                                else{ sValue = "{message_fix_change_value_inactive}, "; }

                                                if ((parameters.cCalviTroPacket.byData[0] & 64) == 64)
                                                { sValue = sValue + "{message_fix_change_value_keyboard_active}, "; }
                                                else { sValue = sValue + "{message_fix_change_value_keyboard_inactive}, "; }

                                                byte bLength = (byte)(parameters.cCalviTroPacket.byData[0] & 15);
                                                sValue = sValue + "{message_fix_change_value_length}: " + bLength.ToString().Trim().PadLeft(1, '0');
                                            }
                                            catch { }
                                            finally
                                            {
                                                cResponseData.sMessage = cResponseData.sMessage + sValue;
                                            };
                                        break;
									    // A Set, reset or remove command is answered with a Data reply that
									    // only confirms it; there is nothing to decode.
									    case CCalviTroPacket.CalviTroCommand.SET_TIME:
									    case CCalviTroPacket.CalviTroCommand.SET_DATE:
									    case CCalviTroPacket.CalviTroCommand.SET_TIME_VIEW:
									    case CCalviTroPacket.CalviTroCommand.SET_DATE_TYPE:
									    case CCalviTroPacket.CalviTroCommand.SET_CULTURE:
									    case CCalviTroPacket.CalviTroCommand.SET_DATA_CENTER:
									    case CCalviTroPacket.CalviTroCommand.SET_DATA_CENTER_STATION_ID:
									    case CCalviTroPacket.CalviTroCommand.SET_RELAY_1_ACTIVE_TIME:
									    case CCalviTroPacket.CalviTroCommand.SET_RELAY_1_SETTING:
									    case CCalviTroPacket.CalviTroCommand.SET_RELAY_2_ACTIVE_TIME:
									    case CCalviTroPacket.CalviTroCommand.SET_RELAY_2_SETTING:
									    case CCalviTroPacket.CalviTroCommand.SET_OPTO_COUPLER_1_ACTIVE_TIME:
									    case CCalviTroPacket.CalviTroCommand.SET_OPTO_COUPLER_2_ACTIVE_TIME:
									    case CCalviTroPacket.CalviTroCommand.PA_SET_L2STATUS:
									    case CCalviTroPacket.CalviTroCommand.PA_SET_ACTIVE:
									    case CCalviTroPacket.CalviTroCommand.PA_AISG_SET_ACTIVE:
									    case CCalviTroPacket.CalviTroCommand.PA_FPR_SET_ACTIVE:
									    case CCalviTroPacket.CalviTroCommand.PA_SET_CARD_LENGTH:
									    case CCalviTroPacket.CalviTroCommand.PA_SET_SEC_PWD:
									    case CCalviTroPacket.CalviTroCommand.PA_SET_MENU_PWD:
									    case CCalviTroPacket.CalviTroCommand.PA_RESET_SEC_PWD:
									    case CCalviTroPacket.CalviTroCommand.PA_RESET_MENU_PWD:
									    case CCalviTroPacket.CalviTroCommand.PA_SET_SEC_PWD_ERR_DET:
									    case CCalviTroPacket.CalviTroCommand.PA_SET_MENU_PWD_ERR_DET:
									    case CCalviTroPacket.CalviTroCommand.PA_SET_DEFAULT:
									    case CCalviTroPacket.CalviTroCommand.PA_ABORT_CARD:
									    case CCalviTroPacket.CalviTroCommand.PA_ABORT_FINGER_PRINT:
									    case CCalviTroPacket.CalviTroCommand.PA_REMOVE_FINGER_PRINT_ID:
									    case CCalviTroPacket.CalviTroCommand.CMD_DEVICE_SET_MIXED_MODE:
									    case CCalviTroPacket.CalviTroCommand.CMD_DEVICE_ADD_MIXED_MODE_CARD_IDS:
									    case CCalviTroPacket.CalviTroCommand.CMD_DEVICE_REMOVE_MIXED_MODE_CARD_IDS:
									    case CCalviTroPacket.CalviTroCommand.CMD_DEVICE_REMOVE_ALL_MIXED_MODE_IDS:
									    case CCalviTroPacket.CalviTroCommand.CMD_DEVICE_SET_SMARTCARD_KEYS:
									    case CCalviTroPacket.CalviTroCommand.CMD_DEVICE_FIXCHANGE_SET_SETMETHOD:
									    case CCalviTroPacket.CalviTroCommand.CMD_DEVICE_FIXCHANGE_SET_VALUE:
									    case CCalviTroPacket.CalviTroCommand.CMD_DEVICE_AC_SET_SWAP_COLOR:
									    case CCalviTroPacket.CalviTroCommand.CMD_DEVICE_AC_SET_COLOR_MODE:
									    case CCalviTroPacket.CalviTroCommand.CMD_DEVICE_AC_SET_SHOWING_TIME:
									    case CCalviTroPacket.CalviTroCommand.CMD_DEVICE_AC_SET_SHOWING_TIME_FORMAT:
									    case CCalviTroPacket.CalviTroCommand.CMD_DEVICE_AC_SET_SHOWING_TIME_DIRECTION:
									    case CCalviTroPacket.CalviTroCommand.CMD_DEVICE_AC_SET_SHOWING_TIME_BACKGROUND_COLOR:
									    case CCalviTroPacket.CalviTroCommand.CMD_DEVICE_AC_SET_SHOWING_TIME_FOREGROUND_COLOR:
									    case CCalviTroPacket.CalviTroCommand.CMD_DEVICE_AC_SET_SHOWING_DATE:
									    case CCalviTroPacket.CalviTroCommand.CMD_SET_SHOWDATA_DATE_FORMAT:
									    case CCalviTroPacket.CalviTroCommand.CMD_SET_SHOWDATA_DATE_DIRECTION:
									    case CCalviTroPacket.CalviTroCommand.CMD_SET_SHOWDATA_DATE_BACKGROUND_COLOR:
									    case CCalviTroPacket.CalviTroCommand.CMD_SET_SHOWDATA_DATE_FOREGROUND_COLOR:
									    case CCalviTroPacket.CalviTroCommand.CMD_SET_SHOWID_SETTING:
									    case CCalviTroPacket.CalviTroCommand.CMD_SET_SHOWID_DIRECTION:
									    case CCalviTroPacket.CalviTroCommand.CMD_SET_SHOWID_BACKGROUND_COLOR:
									    case CCalviTroPacket.CalviTroCommand.CMD_SET_SHOWID_FOREGROUND_COLOR:
									    case CCalviTroPacket.CalviTroCommand.CMD_SET_SHOWMESSAGE_SETTING:
									    case CCalviTroPacket.CalviTroCommand.CMD_SET_SHOWMESSAGE_DIRECTION:
									    case CCalviTroPacket.CalviTroCommand.CMD_SET_SHOWMESSAGE_BACKGROUND_COLOR:
									    case CCalviTroPacket.CalviTroCommand.CMD_SET_SHOWMESSAGE_FOREGROUND_COLOR:
									    case CCalviTroPacket.CalviTroCommand.CMD_SET_SHOWPARKCAP_GENERAL:
									    case CCalviTroPacket.CalviTroCommand.CMD_SET_SHOWPARKCAP_SETTING:
									    case CCalviTroPacket.CalviTroCommand.CMD_SET_SHOWPARKCAP_DIRECTION:
									    case CCalviTroPacket.CalviTroCommand.SetShowingParkingCapacityBackgroundColor:
									    case CCalviTroPacket.CalviTroCommand.SetShowingParkingCapacityForegroundColor:
									    case CCalviTroPacket.CalviTroCommand.SetShowingPriceSetting:
									    case CCalviTroPacket.CalviTroCommand.SetShowingPriceDirection:
									    case CCalviTroPacket.CalviTroCommand.SetShowingPriceBackgroundColor:
									    case CCalviTroPacket.CalviTroCommand.SetShowingPriceForegroundColor:
									    case CCalviTroPacket.CalviTroCommand.SetShowingPriceCurrencyType:
									    case CCalviTroPacket.CalviTroCommand.SetShowingPriceTopicType:
									    case CCalviTroPacket.CalviTroCommand.SetShowingPriceRepeatCount:
                                            cResponseData.enResponseType = EResponseType.TaskDone;
                                            cResponseData.sMessage = "";
                                        break;
									    // An unrecognised command produces no data response.
									    // cResponseData is dropped, and the final block reports
									    // CommandNotRecognized and removes the device's first
									    // pending entry.
									    default:
                                            enErrorMessage = EErrorMessage.CommandNotRecognized;
                                            break;
						                }
								
								    // Only a decoded reply reaches the caller here. An
								    // unrecognised command skips both the delegate and the
								    // termination below.
								    if (enErrorMessage == EErrorMessage.None)
								    {
									    DeviceResponse.Invoke(cResponseData);
									    Application.DoEvents();
						                if (bTerminateCommand)
						                {
                                            // Order on completion: the command is ended for the
                                            // device, then the matched entry is removed from the
                                            // pending list, then the follow-up command is queued.
                                            // The removal happens inside the search loop, which is
                                            // left by the break that follows.
                                            TerminateCommand(parameters.usDeviceID);
                                            Application.DoEvents();
                                            aProgressedCommands.Remove(cC);
									        Application.DoEvents();
                                            // iTotalRecord is the count decoded by
                                            // f1_GET_FINGER_STUDIO_COUNT, f4_GET_CARD_ID_COUNT or
                                            // ir_GetEntryCount, and 1 otherwise. Example: a card
                                            // count of 300 queues the follow-up with 300.
                                            if (cSubCommandProperty != null)
							                AddCommandToList(cSubCommandProperty, iTotalRecord);
						                }
								    }

						        // Leaves the response-kind switch. The enclosing for loop is left
						        // by the break that follows the switch.
						        break;
							    // An error reply ends the matched command, unless it answered one
							    // chunk of a large transfer.
							    case CCalviTroPacket.CalviTroResponse.ErrorOccurred:

								    bTerminateCommand = true;
								    // Reuses the variables declared in the Data section, since
								    // switch sections share one scope, so they are assigned again
								    // here before use.
								    cSubCommandProperty = cC.cSubCommandProperty;
								    iTotalRecord = 1;
								    Application.DoEvents();
								    CResponse cResponseError = new CResponse();
								    cResponseError.usDeviceID = cC.usDeviceID;
								    cResponseError.enCommand = cC.enCommand;

									    switch (cC.enCommand)
									    {
										    // For a chunked upload, a failed chunk is skipped
										    // rather than ending the transfer. The response is
										    // reported as InProgress with " --- " in place of a
										    // chunk number, and the entry stays pending.
										    case CCalviTroPacket.CalviTroCommand.f5_SEND_FINGER_STUDIO:
										    case CCalviTroPacket.CalviTroCommand.f9_Open_Shared_Lock_With_Finger_Print:
											    bTerminateCommand = false;

											    cResponseError.enResponseType = EResponseType.InProgress;
											    cResponseError.sMessage = " --- ";

											    this.SkipCurrentLargeData(parameters.usDeviceID);
											    Application.DoEvents();
										    break;
										    // Any other command treats the error reply as
										    // EErrorMessage.DeviceResponse. cResponseError is then
										    // dropped, and the final block reports the error and
										    // removes the device's first pending entry.
										    default:
											    enErrorMessage = EErrorMessage.DeviceResponse;
										    break;
									    }
								    // Same completion order as the Data branch: deliver the
								    // response, end the command, remove the entry, then queue any
								    // follow-up with iTotalRecord, which is 1 here.
								    if (enErrorMessage == EErrorMessage.None)
								    {
									    DeviceResponse.Invoke(cResponseError);
									    Application.DoEvents();
									    if (bTerminateCommand)
									    {
										    TerminateCommand(parameters.usDeviceID);
											    Application.DoEvents();
										    aProgressedCommands.Remove(cC);
										    Application.DoEvents();
										    if(cSubCommandProperty!=null)
											    AddCommandToList(cSubCommandProperty, iTotalRecord);
									    }
								    }
							    break;
							    // Ack packets carry batches of stored records for the fetch
							    // commands opened by a Data reply. Byte 0 of a batch is zero when
							    // no records remain.
							    case CCalviTroPacket.CalviTroResponse.Ack:

								    // Ack replies keep the command pending by default, and only
								    // the empty-batch marker ends it. Unlike the Data and error
								    // branches, no follow-up command is queued here.
								    bTerminateCommand = false;
								    CResponse cResponseAck = new CResponse();
								    cResponseAck.usDeviceID = cC.usDeviceID;
								    cResponseAck.enCommand = cC.enCommand;

									    switch (cC.enCommand)
									    {
										    // A zero first byte ends the ir_GetEntry transfer: the
										    // response is TaskDone and the command ends. A
										    // non-zero first byte means the packet holds records
										    // to parse.
										    case CCalviTroPacket.CalviTroCommand.ir_GetEntry:
                                        if (parameters.cCalviTroPacket.byData[0] == 0)
                                        {
                                            bTerminateCommand = true;

                                            cResponseAck.enResponseType = EResponseType.TaskDone;
                                            cResponseAck.sMessage = "";

                                            // The per-device counter returns to 0 when the
                                            // transfer ends. The next Data reply that opens a
                                            // transfer sets it to 1 again.
                                            nReceivedCardDataCounter[(ushort)parameters.usDeviceID] = 0;
                                            Application.DoEvents();
                                            // Answers the device with a Data-type reply for the
                                            // same command through SendCommandResponse. The same
                                            // call is made after every record parsed below.
                                            SendCommandResponse(true, 0, false, parameters.usDeviceID, cC.enCommand, CCalviTroPacket.CalviTroResponse.Data, null);
                                            Application.DoEvents();
                                        }
                                        else
                                        {
                                            cResponseAck.enResponseType = EResponseType.InProgress;
                                            // The progress message shows the counter as it stood
                                            // before this packet. The counter is raised per record
                                            // inside the loop, after this text has been set.
                                            cResponseAck.sMessage = nReceivedCardDataCounter[(ushort)parameters.usDeviceID].ToString();

                                            // iDataIndex counts bytes across the whole packet.
                                            // iRecordIndex counts bytes within the current record
                                            // and restarts at 0 for each new record.
                                            int iDataIndex = 0;
                                            int iRecordIndex = 0;
                                            UInt16 usDeviceType = 0;
                                            string sYear = ""; string sMonth = ""; string sDay = "";

                                            CReceivedRecord cReceivedRecord = new CReceivedRecord(CCalviTroPacket.CalviTroCommand.ir_GetEntry);
                                            bool bIncomingIsFinished = false;
                                            UInt64 ullTemp = 0;
                                            try
                                            {
                                                foreach (byte byItem in parameters.cCalviTroPacket.byData)
                                                {
                                                    Application.DoEvents();
                                                    switch (iDataIndex)
                                                    {
                                                        case 0:
                                                            // Byte 0 is the non-zero batch marker already
                                                            // tested, so it carries nothing further here.
                                                            break;//Dummy
                                                        case 1:
                                                            // Bytes 1 and 2 form the device type, little-endian.
                                                            // Example: 0x01 then 0x02 give 1 + 2*256 = 513.
                                                            usDeviceType = byItem;
                                                            break;
                                                        case 2:
                                                            // Clears the record and its date parts once before
                                                            // the first record. The device type read here
                                                            // governs every record in the packet.
                                                            cReceivedRecord.Reset();
                                                            iRecordIndex = 0;

                                                            sYear = "";
                                                            sMonth = "";
                                                            sDay = "";
                                                            ullTemp = 0;

                                                            usDeviceType = (UInt16)(usDeviceType + (byItem * 256));
                                                            
                                                            try
                                                            {
                                                                // The numeric device type is cast to DeviceType. The
                                                                // record tail parsed below depends on this value.
                                                                cReceivedRecord.enDeviceType = (DeviceType)usDeviceType;
                                                            }
                                                            catch
                                                            {
                                                                cReceivedRecord.enDeviceType = DeviceType.Unknown;
                                                            }
                                                            cReceivedRecord.usDeviceID = parameters.usDeviceID;
                                                            break;
                                                        default:
                                                            // Each record starts with 11 fixed bytes: card ID in
                                                            // bytes 0 to 4, date in bytes 5 to 7 and time in
                                                            // bytes 8 to 10, all BCD. A device-specific tail
                                                            // follows.
                                                            switch (iRecordIndex)
                                                            {
                                                                case 0:		case 1:		case 2:		case 3:		case 4:
                                                                    // Five BCD bytes append ten card-ID digits. Example:
                                                                    // 0x12 0x34 0x56 0x78 0x90 give "1234567890".
                                                                    cReceivedRecord.sCardID = cReceivedRecord.sCardID + ((byte)(((byItem / 16) * 10) + (byItem % 16))).ToString().Trim().PadLeft(2, '0');
                                                                    break;
                                                                case 5:
                                                                    ullTemp = (byte)(((byItem / 16) * 10) + (byItem % 16));
                                                                    // The year gets the same "20" prefix as cu_GetDate,
                                                                    // so byte 0x07 gives "2007".
                                                                    sYear = sYear + "20" + ullTemp.ToString().PadLeft(2, '0');
                                                                    break;
                                                                case 6:
                                                                    ullTemp = (byte)(((byItem / 16) * 10) + (byItem % 16));
                                                                    sMonth = sMonth + ullTemp.ToString().PadLeft(2, '0');
                                                                    break;
                                                                case 7:
                                                                    ullTemp = (byte)(((byItem / 16) * 10) + (byItem % 16));
                                                                    sDay = sDay + ullTemp.ToString().PadLeft(2, '0');
                                                                    // The date is built when the day byte arrives, using
                                                                    // the same Farsi-culture switch to a Persian string
                                                                    // as cu_GetDate.
                                                                    if (System.Threading.Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName.ToLower().Equals("fa"))
                                                                    {
                                                                        cReceivedRecord.sDate = CDateTimeUtility.ConvertGregorianToPersianDateTimeString(sYear, sMonth, sDay);
                                                                    }
                                                                    else
                                                                    {
                                                                        cReceivedRecord.sDate = sYear + "/" + sMonth + "/" + sDay;
                                                                    }
                                                                    break;
                                                                // Bytes 8 to 10 append "hh:", "mm:" and "ss" to
                                                                // sTime, so a complete record carries hh:mm:ss.
                                                                case 8:
                                                                    ullTemp = (byte)(((byItem / 16) * 10) + (byItem % 16));
                                                                    cReceivedRecord.sTime = cReceivedRecord.sTime + ullTemp.ToString().PadLeft(2, '0');
                                                                    cReceivedRecord.sTime = cReceivedRecord.sTime + ":";
                                                                    break;
                                                                case 9:
                                                                    ullTemp = (byte)(((byItem / 16) * 10) + (byItem % 16));
                                                                    cReceivedRecord.sTime = cReceivedRecord.sTime + ullTemp.ToString().PadLeft(2, '0');
                                                                    cReceivedRecord.sTime = cReceivedRecord.sTime + ":";
                                                                    break;
                                                                case 10:
                                                                    ullTemp = (byte)(((byItem / 16) * 10) + (byItem % 16));
                                                                    cReceivedRecord.sTime = cReceivedRecord.sTime + ullTemp.ToString().PadLeft(2, '0');
                                                                    break;
                                                                default:
                                                                    // The tail depends on the device type from the
                                                                    // packet header. The record is finished only when
                                                                    // its reader-type byte arrives, so bytes from device
                                                                    // types not listed here never produce a record.
                                                                    switch (cReceivedRecord.enDeviceType)
                                                                    {
                                                                        // These two types have a two-byte tail: byte 11 is
                                                                        // the entry type and byte 12 the reader type, which
                                                                        // completes the record.
                                                                        case DeviceType.CalviTro_CalviTro_RS485_RS232_CF_Version_2001:
                                                                        case DeviceType.CalviTro_CalviTro_StaticCountDisplay_RS485_Version_100:
                                                                            switch (iRecordIndex)
                                                                            {
                                                                                case 11:
                                                                                    cReceivedRecord.enEntryType = (EntryType)byItem;
                                                                                    break;
                                                                                case 12:
                                                                                    cReceivedRecord.enReaderType = (ReaderType)byItem;
                                                                                    bIncomingIsFinished=true;
                                                                                    break;
                                                                                default:
                                                                                    break;
                                                                            }
                                                                            break;
                                                                        // This type has a seven-byte tail ending at byte 17.
                                                                        // Bytes 11 and 12 form a big-endian value multiplied
                                                                        // by 10000, and bytes 13 and 14 add another
                                                                        // big-endian value. Example: 00 03 then 01 F4 give
                                                                        // 3*10000 + 500 = 30500.
                                                                        case DeviceType.CalviTro_SmartCardTrafficControl_RS485_Version_800:
                                                                            switch (iRecordIndex)
                                                                            {
                                                                                case 11:
                                                                                    ullTemp = (UInt64)(byItem * 256);
                                                                                    break;
                                                                                case 12:
                                                                                    ullTemp = ullTemp + byItem;
                                                                                    ullTemp = ullTemp * 10000;
                                                                                    break;
                                                                                case 13:
                                                                                    ullTemp = ullTemp + (UInt64)(byItem * 256);
                                                                                    break;
                                                                                case 14:
                                                                                    ullTemp = ullTemp + byItem;
                                                                                    cReceivedRecord.sChangeValue = ullTemp.ToString();
                                                                                    break;
                                                                                case 15:
                                                                                    // Byte 15 is stored as plain decimal text. Byte 16
                                                                                    // equal to 1 marks an increment, and any other value
                                                                                    // marks a decrement flag of false.
                                                                                    cReceivedRecord.sDecimalValue = byItem.ToString();
                                                                                    break;
                                                                                case 16:
                                                                                    if (byItem == 1)
                                                                                    {
                                                                                        cReceivedRecord.bIsIncrement = true;
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        cReceivedRecord.bIsIncrement = false;
                                                                                    }
                                                                                    break;
                                                                                case 17:
                                                                                    cReceivedRecord.enReaderType = (ReaderType)byItem;
                                                                                    bIncomingIsFinished = true;
                                                                                    break;
                                                                                default:
                                                                                    break;
                                                                            }
                                                                            break;
                                                                        // Byte 11 is skipped for this type, and byte 12, the
                                                                        // reader type, completes the record.
                                                                        case DeviceType.CalviTro_StateLedExcell_RS485_Version_900:
                                                                            switch (iRecordIndex)
                                                                            {
                                                                                case 11:
                                                                                    break;
                                                                                case 12:
                                                                                    cReceivedRecord.enReaderType = (ReaderType)byItem;
                                                                                    bIncomingIsFinished = true;
                                                                                    break;
                                                                                default:
                                                                                    break;
                                                                            }
                                                                            break;
                                                                        default:
                                                                            break;
                                                                    }
                                                                    break;
                                                            }
                                                            // Counts bytes within the current record. After a
                                                            // record finishes this is reset to 0, so one packet
                                                            // can carry several records back to back.
                                                            ++iRecordIndex;
                                                            break;
                                                    }
                                                    ++iDataIndex;
                                                    if
                                                    (bIncomingIsFinished)
                                                    {
                                                        // Delivers the finished record, then clears it and
                                                        // the date parts so the next record's bytes start
                                                        // from scratch.
                                                        RecordReceived(cReceivedRecord);
                                                        Application.DoEvents();
                                                        cReceivedRecord.Reset();
                                                        iRecordIndex = 0;

                                                        sYear = "";
                                                        sMonth = "";
                                                        sDay = "";
                                                        ullTemp = 0;
                                                        bIncomingIsFinished = false;

                                                        // One more record delivered for this device. A later
                                                        // packet's progress message shows this total.
                                                        nReceivedCardDataCounter[cResponseAck.usDeviceID] = nReceivedCardDataCounter[cResponseAck.usDeviceID] + 1;
                                                        Application.DoEvents();
                                                        // Reset is called on the matched pending entry
                                                        // before the device is answered. Each finished
                                                        // record is answered with its own Data-type reply,
                                                        // so a packet with three records sends three
                                                        // replies.
                                                        cC.Reset();
                                                        Application.DoEvents();
                                                        SendCommandResponse(true, 0, false, parameters.usDeviceID, cC.enCommand, CCalviTroPacket.CalviTroResponse.Data, null);
                                                        Application.DoEvents();
                                                    }
                                                }//end foreach
                                            }
                                            catch { }
                                        }
										    break;
                                        // Fingerprint transfer in numbered packets. The header
                                        // holds the batch marker (byte 0), the device type (bytes
                                        // 1 and 2), the packet count (bytes 3 and 4), this
                                        // packet's position (bytes 5 and 6) and the payload length
                                        // (bytes 7 and 8), all 16-bit little-endian, followed by
                                        // the payload.
                                        case CCalviTroPacket.CalviTroCommand.f2_FETCH_FINGER_STUDIO_COUNT:
                                        if (parameters.cCalviTroPacket.byData[0] == 0)
                                        {
                                            bTerminateCommand = true;

                                            cResponseAck.enResponseType = EResponseType.TaskDone;
                                            cResponseAck.sMessage = "";

                                            nReceivedCardDataCounter[(ushort)parameters.usDeviceID] = 0;
                                            Application.DoEvents();
                                            SendCommandResponse(true, 0, false, parameters.usDeviceID, cC.enCommand, CCalviTroPacket.CalviTroResponse.Data, null);
                                            Application.DoEvents();
                                        }
                                        else
                                        {
                                            cResponseAck.enResponseType = EResponseType.InProgress;
                                            cResponseAck.sMessage = nReceivedCardDataCounter[(ushort)parameters.usDeviceID].ToString();

                                            int iDataIndex = 0;
                                            int iRecordIndex = 0;
                                            UInt16 usDeviceType = 0;
                                            CReceivedRecord cReceivedRecord = new CReceivedRecord(CCalviTroPacket.CalviTroCommand.f2_FETCH_FINGER_STUDIO_COUNT);
                                            bool bIncomingIsFinished = false;
                                            // Judging from the tests below, iRecordTotal acts as
                                            // the number of packets in the sequence,
                                            // iChangeValueTotal as this packet's zero-based
                                            // position, and iTotalData as the payload length.
                                            int iRecordTotal=0;
                                            int iChangeValueTotal = 0;
                                            int iTotalData = 0;
                                            CARRAYLIST aFingerPrint = new CARRAYLIST();
                                            // Reply kind sent back once the payload is complete.
                                            // It is Data unless the assembled fingerprint fails
                                            // the size check.
                                            CCalviTroPacket.CalviTroResponse enResponse;
                                            try
                                            {
                                                foreach (byte byItem in parameters.cCalviTroPacket.byData)
                                                {
                                                    Application.DoEvents();
                                                    switch (iDataIndex)
                                                    {
                                                        case 0:
                                                            break;//Dummy
                                                        case 1:
                                                            usDeviceType = byItem;
                                                            break;
                                                        case 2:
                                                            cReceivedRecord.Reset();
                                                            iRecordIndex = 0;
                                                            bIncomingIsFinished = false;
                                                            
                                                            usDeviceType = (UInt16)(usDeviceType + (byItem * 256));
                                                            try
                                                            {
                                                                cReceivedRecord.enDeviceType = (DeviceType)usDeviceType;
                                                            }
                                                            catch
                                                            {
                                                                cReceivedRecord.enDeviceType = DeviceType.Unknown;
                                                            }
                                                            break;
                                                        case 3:
                                                            iRecordTotal = byItem;
                                                            break;
                                                        case 4:
                                                            iRecordTotal = iRecordTotal + (byItem * 256);
                                                            break;
                                                        case 5:
                                                            iChangeValueTotal = byItem;
                                                            break;
                                                        case 6:
                                                            iChangeValueTotal = iChangeValueTotal + (byItem * 256);
                                                            break;
                                                        case 7:
                                                            iTotalData = byItem;
                                                            break;
                                                        case 8:
                                                            iTotalData = iTotalData + (byItem * 256);
                                                            break;
                                                        default:
                                                            // Payload bytes from index 9 onwards are collected
                                                            // until iTotalData of them have been read. Any bytes
                                                            // after that point match no header case and are also
                                                            // appended.
                                                            ++iRecordIndex;
                                                            aFingerPrint.Add(byItem);
                                                            // The payload is complete once iTotalData bytes have
                                                            // been read. With iTotalData 0 the first payload
                                                            // byte already completes it. If the packet ends
                                                            // first, nothing is sent back for it.
                                                            if (iRecordIndex >= iTotalData)
                                                            {
                                                                bIncomingIsFinished=true;
                                                            }
                                                            break;
                                                    }
                                                    ++iDataIndex;
                                                    if (bIncomingIsFinished)
                                                    {
                                                        enResponse = CCalviTroPacket.CalviTroResponse.Data;
                                                        try
                                                        {
                                                            // Position 0 is the first packet of a sequence. Any
                                                            // earlier entry for the same device and type is
                                                            // replaced, and only the declared total size is kept
                                                            // from this packet.
                                                            if (iChangeValueTotal <= 0)
                                                            {
                                                                bool bFlag = false;
                                                                SFingerPrintRecord s=new SFingerPrintRecord();
                                                                for (int i = 0; i < aFingerPrintData.Count; i++)
                                                                {
                                                                    s = (SFingerPrintRecord)aFingerPrintData[i];
                                                                    if (s.usDeviceID == parameters.usDeviceID && s.enDeviceType == (DeviceType)usDeviceType)
                                                                    {
                                                                        bFlag = true;
                                                                        break;
                                                                    }
                                                                }
                                                                if (bFlag)
                                                                {
                                                                    // At most one aFingerPrintData entry exists per
                                                                    // device ID and device type, because the first entry
                                                                    // found is replaced here.
                                                                    aFingerPrintData.Remove(s);
                                                                }

                                                                SFingerPrintRecord sFingerPrintRecord = new SFingerPrintRecord();
                                                                sFingerPrintRecord.usDeviceID = parameters.usDeviceID;
                                                                sFingerPrintRecord.enDeviceType = (DeviceType)usDeviceType;
                                                                sFingerPrintRecord.nTotal = iRecordTotal;

                                                                byte[] byFingerPrint = aFingerPrint.ReadAllToByte();
                                                                // The first two payload bytes give the total size,
                                                                // little-endian. Example: 0x00 0x02 give 512. A
                                                                // payload shorter than two bytes stores no entry, so
                                                                // the later packets of that sequence find nothing
                                                                // and are dropped.
                                                                if (byFingerPrint.Length >= 2)
                                                                {
                                                                    sFingerPrintRecord.nSize = (((int)byFingerPrint[1]) * 256) + ((int)byFingerPrint[0]);
                                                                    sFingerPrintRecord.aFingerPrint = new CARRAYLIST();
                                                                    aFingerPrintData.Add(sFingerPrintRecord);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // Later packets append their payload to the matching
                                                                // entry's buffer. A packet with no matching entry is
                                                                // ignored.
                                                                bool bFlag = false;
                                                                SFingerPrintRecord s = new SFingerPrintRecord();
                                                                for (int i = 0; i < aFingerPrintData.Count; i++)
                                                                {
                                                                    s = (SFingerPrintRecord)aFingerPrintData[i];
                                                                    if (s.usDeviceID == parameters.usDeviceID && s.enDeviceType == (DeviceType)usDeviceType)
                                                                    {
                                                                        bFlag = true;
                                                                        break;
                                                                    }
                                                                }
                                                                if (bFlag)
                                                                {
                                                                    s.aFingerPrint.AddRange(aFingerPrint.ReadAllToByte());
                                                                    // Example: with iRecordTotal 3, the packets at
                                                                    // positions 1 and 2 append data, and at position 2
                                                                    // the test 2 + 1 >= 3 assembles the fingerprint.
                                                                    if (iChangeValueTotal + 1 >= iRecordTotal)
                                                                    {
                                                                        cReceivedRecord.usDeviceID = s.usDeviceID;
                                                                        cReceivedRecord.enDeviceType = s.enDeviceType;
                                                                        SFingerPrintRecord.SFingerPrintDetail cfp = s.FetchFingerPrintDetail();
                                                                        // Assembly is accepted only if the declared size
                                                                        // equals the fingerprint length that
                                                                        // FetchFingerPrintDetail returns. A mismatch
                                                                        // delivers no record and answers the device with
                                                                        // ErrorOccurred instead of Data.
                                                                        if (s.nSize == cfp.byFingerPrint.Length)
                                                                        {
                                                                            cReceivedRecord.sCardID = cfp.ulCardID.ToString();
                                                                            cReceivedRecord.byFingerPrint = cfp.byFingerPrint;
                                                                            cReceivedRecord.byNumberOfFingerPrint = cfp.byNumberOfFingerPrint;
                                                                            RecordReceived(cReceivedRecord);
                                                                            Application.DoEvents();
                                                                            nReceivedCardDataCounter[cResponseAck.usDeviceID] = nReceivedCardDataCounter[cResponseAck.usDeviceID] + 1;
                                                                            Application.DoEvents();
                                                                        }
                                                                        else
                                                                        {
                                                                            enResponse = CCalviTroPacket.CalviTroResponse.ErrorOccurred;
                                                                        }
                                                                        cReceivedRecord.Reset();
                                                                        cC.Reset();
                                                                        Application.DoEvents();
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        catch
                                                        {
                                                        }
                                                        // Any exception in the assembly is swallowed, and
                                                        // the device is still answered, with the reply kind
                                                        // held in enResponse at that moment.
                                                        iRecordIndex = 0;
                                                        bIncomingIsFinished = false;
                                                        SendCommandResponse(true, 0, false, parameters.usDeviceID, cC.enCommand, enResponse, null);
                                                        Application.DoEvents();
                                                    }
                                                }//end foreach
                                            }
                                            catch { }
                                        }
										    break;
                                        // Card-ID transfer that uses the same packet header and
                                        // buffering as the fingerprint transfer above. Once the
                                        // last packet arrives, the buffer is read as a list of
                                        // card IDs instead of one fingerprint.
                                        case CCalviTroPacket.CalviTroCommand.f6_FETCH_CARD_ID:
                                        if (parameters.cCalviTroPacket.byData[0] == 0)
                                        {
                                            bTerminateCommand = true;

                                            cResponseAck.enResponseType = EResponseType.TaskDone;
                                            cResponseAck.sMessage = "";

                                            nReceivedCardDataCounter[(ushort)parameters.usDeviceID] = 0;
                                            Application.DoEvents();
                                            SendCommandResponse(true, 0, false, parameters.usDeviceID, cC.enCommand, CCalviTroPacket.CalviTroResponse.Data, null);
                                            Application.DoEvents();
                                        }
                                        else
                                        {
                                            cResponseAck.enResponseType = EResponseType.InProgress;
                                            cResponseAck.sMessage = nReceivedCardDataCounter[(ushort)parameters.usDeviceID].ToString();

                                            int iDataIndex = 0;
                                            int iRecordIndex = 0;
                                            UInt16 usDeviceType = 0;
                                            CReceivedRecord cReceivedRecord = new CReceivedRecord(CCalviTroPacket.CalviTroCommand.f6_FETCH_CARD_ID);
                                            bool bIncomingIsFinished = false;
                                            int iRecordTotal = 0;
                                            int iChangeValueTotal = 0;
                                            int iTotalData = 0;
                                            CARRAYLIST aFingerPrint = new CARRAYLIST();
                                            try
                                            {
                                                foreach (byte byItem in parameters.cCalviTroPacket.byData)
                                                {
                                                    Application.DoEvents();
                                                    switch (iDataIndex)
                                                    {
                                                        case 0:
                                                            break;//Dummy
                                                        case 1:
                                                            usDeviceType = byItem;
                                                            break;
                                                        case 2:
                                                            cReceivedRecord.Reset();
                                                            iRecordIndex = 0;
                                                            bIncomingIsFinished = false;

                                                            usDeviceType = (UInt16)(usDeviceType + (byItem * 256));
                                                            try
                                                            {
                                                                cReceivedRecord.enDeviceType = (DeviceType)usDeviceType;
                                                            }
                                                            catch
                                                            {
                                                                cReceivedRecord.enDeviceType = DeviceType.Unknown;
                                                            }
                                                            break;
                                                        case 3:
                                                            iRecordTotal = byItem;
                                                            break;
                                                        case 4:
                                                            iRecordTotal = iRecordTotal + (byItem * 256);
                                                            break;
                                                        case 5:
                                                            iChangeValueTotal = byItem;
                                                            break;
                                                        case 6:
                                                            iChangeValueTotal = iChangeValueTotal + (byItem * 256);
                                                            break;
                                                        case 7:
                                                            iTotalData = byItem;
                                                            break;
                                                        case 8:
                                                            iTotalData = iTotalData + (byItem * 256);
                                                            break;
                                                        default:
                                                            ++iRecordIndex;
                                                            aFingerPrint.Add(byItem);
                                                            if (iRecordIndex >= iTotalData)
                                                            {
                                                                bIncomingIsFinished = true;
                                                            }
                                                            break;
                                                    }
                                                    ++iDataIndex;
                                                    if (bIncomingIsFinished)
                                                    {
                                                        try
                                                        {
                                                            if (iChangeValueTotal <= 0)
                                                            {
                                                                bool bFlag = false;
                                                                SFingerPrintRecord s = new SFingerPrintRecord();
                                                                for (int i = 0; i < aFingerPrintData.Count; i++)
                                                                {
                                                                    s = (SFingerPrintRecord)aFingerPrintData[i];
                                                                    if (s.usDeviceID == parameters.usDeviceID && s.enDeviceType == (DeviceType)usDeviceType)
                                                                    {
                                                                        bFlag = true;
                                                                        break;
                                                                    }
                                                                }
                                                                if (bFlag)
                                                                {
                                                                    aFingerPrintData.Remove(s);
                                                                }

                                                                SFingerPrintRecord sFingerPrintRecord = new SFingerPrintRecord();
                                                                sFingerPrintRecord.usDeviceID = parameters.usDeviceID;
                                                                sFingerPrintRecord.enDeviceType = (DeviceType)usDeviceType;
                                                                sFingerPrintRecord.nTotal = iRecordTotal;

                                                                byte[] byFingerPrint = aFingerPrint.ReadAllToByte();
                                                                if (byFingerPrint.Length >= 2)
                                                                {
                                                                    sFingerPrintRecord.nSize = (((int)byFingerPrint[1]) * 256) + ((int)byFingerPrint[0]);
                                                                    sFingerPrintRecord.aFingerPrint = new CARRAYLIST();
                                                                    aFingerPrintData.Add(sFingerPrintRecord);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                bool bFlag = false;
                                                                SFingerPrintRecord s = new SFingerPrintRecord();
                                                                for (int i = 0; i < aFingerPrintData.Count; i++)
                                                                {
                                                                    s = (SFingerPrintRecord)aFingerPrintData[i];
                                                                    if (s.usDeviceID == parameters.usDeviceID && s.enDeviceType == (DeviceType)usDeviceType)
                                                                    {
                                                                        bFlag = true;
                                                                        break;
                                                                    }
                                                                }
                                                                if (bFlag)
                                                                {
                                                                    s.aFingerPrint.AddRange(aFingerPrint.ReadAllToByte());
                                                                    if (iChangeValueTotal + 1 >= iRecordTotal)
                                                                    {
                                                                        cReceivedRecord.usDeviceID = s.usDeviceID;
                                                                        cReceivedRecord.enDeviceType = s.enDeviceType;
                                                                        ulong ulCardID = 0;
                                                                        // Reads the buffer in 4-byte little-endian steps up
                                                                        // to the declared size, and each step delivers one
                                                                        // record. Example: with nSize 8, two IDs are read,
                                                                        // and bytes 0x39 0x30 0x00 0x00 give 12345.
                                                                        for (int j = 0; j < s.nSize; j += 4)
                                                                        {
                                                                            ulCardID = (byte)s.aFingerPrint[j];
                                                                            ulCardID = ulCardID + (ulong)((byte)s.aFingerPrint[j + 1] * 256);
                                                                            ulCardID = ulCardID + (ulong)((byte)s.aFingerPrint[j + 2] * 65536);
                                                                            ulCardID = ulCardID + ((ulong)((byte)s.aFingerPrint[j + 3]) * 16777216);
                                                                            cReceivedRecord.sCardID = ulCardID.ToString();
                                                                            // These records carry card IDs only, so the
                                                                            // fingerprint fields are set to an empty array and a
                                                                            // count of zero.
                                                                            cReceivedRecord.byFingerPrint = new byte[0];
                                                                            cReceivedRecord.byNumberOfFingerPrint = 0;
                                                                            RecordReceived(cReceivedRecord);
                                                                            Application.DoEvents();
                                                                            // The counter rises once per card ID, so it counts
                                                                            // delivered IDs rather than packets.
                                                                            nReceivedCardDataCounter[cResponseAck.usDeviceID] = nReceivedCardDataCounter[cResponseAck.usDeviceID] + 1;
                                                                            Application.DoEvents();
                                                                        }
                                                                        cReceivedRecord.Reset();
                                                                        cC.Reset();
                                                                        Application.DoEvents();
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        catch
                                                        {
                                                        }
                                                        iRecordIndex = 0;
                                                        bIncomingIsFinished = false;
                                                        // Unlike the fingerprint transfer, this always
                                                        // answers with Data, even after an exception
                                                        // swallowed during assembly.
                                                        SendCommandResponse(true, 0, false, parameters.usDeviceID, cC.enCommand, CCalviTroPacket.CalviTroResponse.Data, null);
                                                        Application.DoEvents();
                                                    }
                                                }//end foreach
                                            }
                                            catch { }
                                        }
										    break;
                                        // Mixed-mode card IDs arrive as five BCD bytes each after
                                        // the 3-byte header. A record is complete when its fifth
                                        // byte arrives.
                                        case CCalviTroPacket.CalviTroCommand.dk_FetchMixedModeCardID:
                                        if (parameters.cCalviTroPacket.byData[0] == 0)
                                        {
                                            bTerminateCommand = true;

                                            cResponseAck.enResponseType = EResponseType.TaskDone;
                                            cResponseAck.sMessage = "";

                                            nReceivedCardDataCounter[(ushort)parameters.usDeviceID] = 0;
                                            Application.DoEvents();
                                            SendCommandResponse(true, 0, false, parameters.usDeviceID, cC.enCommand, CCalviTroPacket.CalviTroResponse.Data, null);
                                            Application.DoEvents();
                                        }
                                        else
                                        {
                                            cResponseAck.enResponseType = EResponseType.InProgress;
                                            cResponseAck.sMessage = nReceivedCardDataCounter[(ushort)parameters.usDeviceID].ToString();

                                            int iDataIndex = 0;
                                            int iRecordIndex = 0;
                                            UInt16 usDeviceType = 0;
                                            CReceivedRecord cReceivedRecord = new CReceivedRecord(CCalviTroPacket.CalviTroCommand.dk_FetchMixedModeCardID);
                                            bool bIncomingIsFinished = false;
                                            try
                                            {
                                                foreach (byte byItem in parameters.cCalviTroPacket.byData)
                                                {
                                                    Application.DoEvents();
                                                    switch (iDataIndex)
                                                    {
                                                        case 0:
                                                            break;//Dummy
                                                        case 1:
                                                            usDeviceType = byItem;
                                                            break;
                                                        case 2:
                                                            cReceivedRecord.Reset();
                                                            iRecordIndex = 0;
                                                            bIncomingIsFinished = false;

                                                            usDeviceType = (UInt16)(usDeviceType + (byItem * 256));
                                                            try
                                                            {
                                                                cReceivedRecord.enDeviceType = (DeviceType)usDeviceType;
                                                            }
                                                            catch
                                                            {
                                                                cReceivedRecord.enDeviceType = DeviceType.Unknown;
                                                            }
                                                            cReceivedRecord.usDeviceID = parameters.usDeviceID;
                                                            break;
                                                        default:
                                                            switch (iRecordIndex)
                                                            {
                                                                case 0:		case 1:		case 2:		case 3:		case 4:
                                                                    // Example: 0x98 0x76 0x54 0x32 0x10 append
                                                                    // "9876543210". The test on the next line finishes
                                                                    // the record at record byte 4, the fifth byte.
                                                                    cReceivedRecord.sMixedModeCardID = cReceivedRecord.sMixedModeCardID + ((byte)(((byItem / 16) * 10) + (byItem % 16))).ToString().Trim().PadLeft(2, '0');
                                                                    if (iRecordIndex >= 4)
                                                                    {
                                                                        bIncomingIsFinished = true;
                                                                    }
                                                                    break;
                                                            }
                                                            ++iRecordIndex;
                                                            break;
                                                    }
                                                    ++iDataIndex;
                                                    if (bIncomingIsFinished)
                                                    {
                                                        RecordReceived(cReceivedRecord);
                                                        Application.DoEvents();
                                                        cReceivedRecord.Reset();
                                                        iRecordIndex = 0;
                                                        bIncomingIsFinished = false;

                                                        nReceivedCardDataCounter[cResponseAck.usDeviceID] = nReceivedCardDataCounter[cResponseAck.usDeviceID] + 1;
                                                        Application.DoEvents();
                                                        cC.Reset();
                                                        Application.DoEvents();
                                                        SendCommandResponse(true, 0, false, parameters.usDeviceID, cC.enCommand, CCalviTroPacket.CalviTroResponse.Data, null);
                                                        Application.DoEvents();
                                                    }
                                                }//end foreach
                                            }
                                            catch { }
                                        }
										    break;
										    // An Ack for any other command is reported as
										    // CommandNotRecognized by the final block.
										    default:
											    enErrorMessage = EErrorMessage.CommandNotRecognized;
										    break;
									    }
								    // The Ack response reaches the caller, and the command is
								    // ended and removed from the list only when its transfer
								    // finished with an empty batch.
								    if (enErrorMessage == EErrorMessage.None)
								    {
									    DeviceResponse.Invoke(cResponseAck);
									    Application.DoEvents();
									    if (bTerminateCommand)
									    {
										    TerminateCommand(parameters.usDeviceID);
										    Application.DoEvents();
										    aProgressedCommands.Remove(cC);
										    Application.DoEvents();
									    }
								    }
							    break;
							    // A response kind other than Data, ErrorOccurred or Ack is
							    // reported as EErrorMessage.DeviceResponse.
							    default:
								    enErrorMessage = EErrorMessage.DeviceResponse;
							    break;
						    }
						    // Stops the search after the first matching entry, so the entries
						    // removed above do not disturb the loop index.
						    break;
					    }
				    }
			    }
			    else
			    {
				    // Data arrived with no pending command, and the final block reports this
				    // error. No entry is removed, because the list is empty.
				    enErrorMessage = EErrorMessage.DataReceivedWithoutCommandCashed;
			    }
		    }
		    else if (parameters.bSendLargeDataFinished)
		    {
			    // End of a large-data transfer: the first pending entry for this device is
			    // reported as TaskDone, ended and removed, whatever its command. This pairs with
			    // the chunk cases that kept the entry pending.
			    for (int ii = 0; ii <aProgressedCommands.Count; ii++)
			    {

                CCommandProperty cC=(CCommandProperty)aProgressedCommands[ii];
					    Application.DoEvents();
					    if (cC.usDeviceID == parameters.usDeviceID)
					    {
						    CResponse cResponseData = new CResponse();
						    cResponseData.usDeviceID = cC.usDeviceID;
						    cResponseData.enCommand = cC.enCommand;
						    cResponseData.enResponseType = EResponseType.TaskDone;
						    cResponseData.sMessage = "";
						    DeviceResponse.Invoke(cResponseData);
						    Application.DoEvents();
						    TerminateCommand(parameters.usDeviceID);
						    Application.DoEvents();
						    aProgressedCommands.Remove(cC);
						    Application.DoEvents();
						    break;
					    }
				    }
			    }
			    else
			    {
				    // Neither a packet nor a large-data end, so this is a timeout. The final block
				    // reports NoResponseFromDevice for the device's first pending entry.
				    enErrorMessage = EErrorMessage.NoResponseFromDevice;
			    }
			    // Single error exit for all paths. The device's command is ended first, then an
			    // ErrorOccurred response is built with the recorded error, then it is delivered.
			    if (enErrorMessage != EErrorMessage.None)
			    {
				    TerminateCommand(parameters.usDeviceID);
				    Application.DoEvents();
					CResponse cResponseData = new CResponse();
				    cResponseData.usDeviceID = parameters.usDeviceID;
				    cResponseData.enResponseType = EResponseType.ErrorOccurred;
				    cResponseData.enErrorMessage = enErrorMessage;

                    // The packet's own response kind is copied only when a packet exists. A
                    // timeout event may arrive without one.
                    if (parameters.cCalviTroPacket != null)
                    {
                        cResponseData.enResponse = parameters.cCalviTroPacket.enResponseID;
                    }

				    // The first pending entry for the device supplies the command for the error
				    // response and is then removed. If none exists, enCommand keeps its default
				    // and the list is unchanged.
				    for (int ii = 0; ii < aProgressedCommands.Count; ii++)
				    {

                    CCommandProperty cC = (CCommandProperty)aProgressedCommands[ii];
					    Application.DoEvents();
					    if (cC.usDeviceID == parameters.usDeviceID)
					    {
						    cResponseData.enCommand= cC.enCommand;
						    aProgressedCommands.Remove(cC);
						    Application.DoEvents();
						    break;
					    }
				    }
				    // The error response goes out even when no pending entry was found. It then
				    // carries only the device ID, the error and any packet response kind.
				    DeviceResponse.Invoke(cResponseData);
				    Application.DoEvents();
			    }
	    }
    }

}
