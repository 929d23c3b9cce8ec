/*
 * Turns packets from the device server into status-bar text, a device grid and connection-state
 * labels for the client window. The packet handler decodes server messages (transmitter IDs below
 * 1024), such as loop test results, device lists and the client ID, and hands each result to
 * qDisplayStatusBarMessage as a CDisplayStatusbarMessage. It forwards packets from devices (1024
 * and up) to cCommands only when their ID is in the current device table. Thread-pool polls set up
 * by UpdateServerPropertiesView and UpdateDeviceListTreeView take one queued item at a time and
 * pass it through a BackgroundWorker to display methods that re-run themselves on the UI thread
 * before touching controls. The field htDeviceProperty is shared: the device-list display replaces
 * it, several connection states clear it, and the device-packet path reads it, so
 * UpdateDeviceListTreeView must run before any packet arrives.
 */
using PADeviceClient;

namespace MelriNix
{
	using LicenseManager;
	using CalviTroDevicesDirectory;

	using System;
	using System.Net.Sockets;
	using System.Reflection;
	using System.Resources;
	using System.Windows.Forms;
	using System.Collections;
		

	using DataGridViewProgressBarElements;


	public partial class CDeviceClientManagement
	{
		/// <summary>
		/// Runs once per received packet and reads the transmitter ID first to tell server messages
		/// from device traffic; it touches no control directly and only queues display messages or
		/// forwards the packet.
		/// </summary>
		private void _PADeviceClient_PacketReceivedEvent(CCalviTroPacket cCalviTroPacket)
		{
			// IDs 0 through 1023 come from the server itself; IDs in this range without a case
			// below, such as 2 or 600, fall through the switch and are dropped.
			if ((cCalviTroPacket.usTransmitterID >= 0) && (cCalviTroPacket.usTransmitterID <= 1023))
			{
				// Every case shares one declaration space, which is why later locals carry
				// suffixes such as 1 and why the local htDeviceProperty declared for 508 hides the
				// field of that name until this switch ends.
				switch(cCalviTroPacket.usTransmitterID)
				{
					case 0:		// Loop Test Succeed
					   // display loop test succeed
						CDisplayStatusbarMessage _CDisplayStatusbarMessage = new CDisplayStatusbarMessage();
						_CDisplayStatusbarMessage.bShowMessageLink = true;
						_CDisplayStatusbarMessage.sMessageLink = "message_loop_test_ok";
						// Hands the message to qDisplayStatusBarMessage, which
						// DumpDisplayStatusBarMessage polls and shows on the UI thread.
						qDisplayStatusBarMessage.Data = _CDisplayStatusbarMessage;
						break;
					case 1:		// No Client Exist
						CDisplayStatusbarMessage _CDisplayStatusbarMessage1 = new CDisplayStatusbarMessage();
						_CDisplayStatusbarMessage1.bShowMessageLink = true;
						_CDisplayStatusbarMessage1.sMessageLink = "message_no_connection_exist";
						qDisplayStatusBarMessage.Data = _CDisplayStatusbarMessage1;
						break;
					// The payload holds back-to-back records: 2 bytes device ID, 2 bytes device
					// type, 1 byte protocol, 1 byte name length in characters, then the name at 2
					// bytes per character, with every multi-byte value little-endian.
					case 508:
						// Device List With new format
						ushort usDeviceID = 0;
						DeviceType enDeviceType = (DeviceType)0;
						CommunicationProtocol enCommunicationProtocol = (CommunicationProtocol)0;
						string sDeviceName = "";

						int nDeviceNameLength = 0;
						int nLength = 0;
						int i = 0;
						
						// Set by any bounds check that fails; parsing has no other exit, so a
						// payload that ends exactly after a record stops at the next 5-byte check.
						bool bFlag = false;
						// Local table built from this packet only; it becomes the field's contents
						// later, in DisplayStatusBarMessage.
						CHASHTABLE htDeviceProperty = new CHASHTABLE();
						char cValue = ' ';

						if (cCalviTroPacket.byData != null)
						{
							nLength = cCalviTroPacket.byData.Length;

							// A null payload skips the loop, leaves the table empty and yields the
							// failed message below.
							do
							{
								// read device id
								if ((i + 5) <= nLength)
								{
									// Low byte first: bytes 0x2C then 0x01 give 1 * 256 + 44 =
									// 300.
									usDeviceID = (ushort)(cCalviTroPacket.byData[i + 1] * 256 + cCalviTroPacket.byData[i]);
									i = i + 2;

									// read device type
									enDeviceType = (DeviceType)(cCalviTroPacket.byData[i + 1] * 256 + cCalviTroPacket.byData[i]);
									i = i + 2;

									// read device communication protocol
									enCommunicationProtocol = (CommunicationProtocol)(cCalviTroPacket.byData[i]);
									i++;

									// read device name
									if ((i + 1) <= nLength)
									{
										// Counts characters, not bytes; a length of 3 needs 6 more
										// bytes.
										nDeviceNameLength = cCalviTroPacket.byData[i];
										i++;
										// A name running past the end stops parsing, and records
										// added before it are kept.
										if ((i + (nDeviceNameLength * 2)) > nLength)
										{
											bFlag = true;
										}
										else
										{
											sDeviceName = "";
											for (int u = 0 ; u < (nDeviceNameLength * 2) ; u += 2)
											{
												// Each pair is one UTF-16 code unit, low byte first:
												// 0x41 then 0x00 gives 'A'.
												cValue = (char)(cCalviTroPacket.byData[i + 1] * 256 + cCalviTroPacket.byData[i]);
												sDeviceName = sDeviceName + cValue.ToString();
												i = i + 2;
											}

											// it is a TCP/IP Device name so copy that in array
											if ((enCommunicationProtocol == CommunicationProtocol.TCP_IP) &&
												((htDeviceProperty.Count < nNumberOfDevice) || (nNumberOfDevice == -1)))
											{
												// Reached only for TCP/IP records while the table is
												// below nNumberOfDevice, or always when
												// nNumberOfDevice is -1; other records are still
												// fully read so the offset stays on record
												// boundaries.
												SDeviceProperty SDeviceProperty = new SDeviceProperty();
												SDeviceProperty.sDeviceName = sDeviceName;
												SDeviceProperty.usDeviceID = usDeviceID;
												SDeviceProperty.enDeviceType = enDeviceType;
												SDeviceProperty.enCommunicationProtocol = enCommunicationProtocol;
												SDeviceProperty.aReceivedData = new CARRAYLIST();

												// The key is the decimal ID, for example "300", the
												// same form the device-packet path looks up further
												// down.
												string sKey = SDeviceProperty.usDeviceID.ToString().Trim();

												htDeviceProperty.Add(sKey, SDeviceProperty);
											}
										}
									}
									else
									{
										bFlag = true;
									}
								}
								else
								{
									bFlag = true;
								}
							}while(!bFlag);
						}

						// display device list
						CDisplayStatusbarMessage _CDisplayStatusbarMessage2 = new CDisplayStatusbarMessage();
						_CDisplayStatusbarMessage2.bShowMessageLink = true;
						// An empty table still sets bDeviceListReceived, so the display clears the
						// grid and the field even when the list failed.
						if (htDeviceProperty.Count > 0)
						{
							// display message that device list received succeed
							_CDisplayStatusbarMessage2.sMessageLink = "message_getting_device_list_succeed";
							_CDisplayStatusbarMessage2.bDeviceListReceived = true;
							_CDisplayStatusbarMessage2.htDeviceProperty = htDeviceProperty;
							qDisplayStatusBarMessage.Data = _CDisplayStatusbarMessage2;
						}
						else
						{
							// display message that error in receiving device list
							_CDisplayStatusbarMessage2.sMessageLink = "message_getting_device_list_failed";
							_CDisplayStatusbarMessage2.bDeviceListReceived = true;
							_CDisplayStatusbarMessage2.htDeviceProperty = null;
							qDisplayStatusBarMessage.Data = _CDisplayStatusbarMessage2;
						}
						break;
					// Same record layout and parsing as case 508, with its own suffixed locals.
					case 1021:
						// Device List with old format
						ushort usDeviceID1 = 0;
						DeviceType enDeviceType1 = (DeviceType)0;
						CommunicationProtocol enCommunicationProtocol1 = (CommunicationProtocol)0;
						string sDeviceName1 = "";

						int nDeviceNameLength1 = 0;
						int nLength1 = 0;
						int i1 = 0;
						
						bool bFlag1 = false;
						CHASHTABLE htDeviceProperty1 = new CHASHTABLE();
						char cValue1 = ' ';

						if (cCalviTroPacket.byData != null)
						{
							nLength1 = cCalviTroPacket.byData.Length;

							do
							{
								// read device id
								if ((i1 + 5) <= nLength1)
								{
									usDeviceID1 = (ushort)(cCalviTroPacket.byData[i1 + 1] * 256 + cCalviTroPacket.byData[i1]);
									i1 = i1 + 2;

									// read device type
									enDeviceType1 = (DeviceType)(cCalviTroPacket.byData[i1 + 1] * 256 + cCalviTroPacket.byData[i1]);
									i1 = i1 + 2;

									// read device communication protocol
									enCommunicationProtocol1 = (CommunicationProtocol)(cCalviTroPacket.byData[i1]);
									i1++;

									// read device name
									if ((i1 + 1) <= nLength1)
									{
										nDeviceNameLength1 = cCalviTroPacket.byData[i1];
										i1++;
										if ((i1 + (nDeviceNameLength1 * 2)) > nLength1)
										{
											bFlag1 = true;
										}
										else
										{
											sDeviceName1 = "";
											for (int u = 0 ; u < (nDeviceNameLength1 * 2) ; u += 2)
											{
												cValue1 = (char)(cCalviTroPacket.byData[i1 + 1] * 256 + cCalviTroPacket.byData[i1]);
												sDeviceName1 = sDeviceName1 + cValue1.ToString();
												i1 = i1 + 2;
											}

											// it is a TCP/IP Device name so copy that in array
											if ((enCommunicationProtocol1 == CommunicationProtocol.TCP_IP) &&
												((htDeviceProperty1.Count < nNumberOfDevice) || (nNumberOfDevice == -1)))
											{
												SDeviceProperty SDeviceProperty1 = new SDeviceProperty();
												SDeviceProperty1.sDeviceName = sDeviceName1;
												SDeviceProperty1.usDeviceID = usDeviceID1;
												SDeviceProperty1.enDeviceType = enDeviceType1;
												SDeviceProperty1.enCommunicationProtocol = enCommunicationProtocol1;
												SDeviceProperty1.aReceivedData = new CARRAYLIST();

												string sKey = SDeviceProperty1.usDeviceID.ToString().Trim();

												htDeviceProperty1.Add(sKey, SDeviceProperty1);
											}
										}
									}
									else
									{
										bFlag1 = true;
									}
								}
								else
								{
									bFlag1 = true;
								}
							}while(!bFlag1);
						}

						// display device list
						CDisplayStatusbarMessage _CDisplayStatusbarMessage3 = new CDisplayStatusbarMessage();
						_CDisplayStatusbarMessage3.bShowMessageLink = true;
						if (htDeviceProperty1.Count > 0)
						{
							// display message that device list received succeed
							_CDisplayStatusbarMessage3.sMessageLink = "message_getting_device_list_succeed";
							_CDisplayStatusbarMessage3.bDeviceListReceived = true;
							_CDisplayStatusbarMessage3.htDeviceProperty = htDeviceProperty1;
							qDisplayStatusBarMessage.Data = _CDisplayStatusbarMessage3;
						}
						else
						{
							// display message that error in receiving device list
							_CDisplayStatusbarMessage3.sMessageLink = "message_getting_device_list_failed";
							_CDisplayStatusbarMessage3.bDeviceListReceived = true;
							_CDisplayStatusbarMessage3.htDeviceProperty = null;
							qDisplayStatusBarMessage.Data = _CDisplayStatusbarMessage3;
						}
						break;
					// The server asks this client to drop the connection.
					case 1022:
						// disconnect client from server
						Disconnect();
						break;
					case 1023:
						// Get Client ID
						ushort usClientID = 0;

						CDisplayStatusbarMessage _CDisplayStatusbarMessage4 = new CDisplayStatusbarMessage();
						_CDisplayStatusbarMessage4.bShowMessageLink = true;
						// byData is checked for null here, as in the device-list cases.
						// The ID must be exactly 2 bytes, little-endian.
						if ((cCalviTroPacket.byData != null) && (cCalviTroPacket.byData.Length == 2)) 
						{
							// Accepted only when the payload is exactly 2 bytes; bytes 0x05 then
							// 0x00 give client ID 5, appended after the localized text.
							usClientID = (ushort)(cCalviTroPacket.byData[1] * 256 + cCalviTroPacket.byData[0]);

							_CDisplayStatusbarMessage4.sMessageLink = "message_client_id_is";
							_CDisplayStatusbarMessage4.bAddParameters1 = true;
							_CDisplayStatusbarMessage4.oParameters1 = usClientID;
						}
						else
						{
							_CDisplayStatusbarMessage4.sMessageLink = "message_getting_client_id_failed";
						}
						qDisplayStatusBarMessage.Data = _CDisplayStatusbarMessage4;
						break;

					// IDs 509 to 511 are recognized but nothing is done with them.
					case 509:
						// provider name received
						break;
					case 510:
						// latitude received
						break;
					case 511:
						// longitude received
						break;
				}
			}
			else if (cCalviTroPacket.usTransmitterID >= 1024)
			{
				// Device traffic is sorted by receiver ID; 65535 and 65533 are ignored and every
				// other value goes to the device check.
				switch(cCalviTroPacket.usReceiverID)
				{
					case 65535:
						// nothing to do
						break;
					case 65533:
						// change client id or session token is because duplicate request from other device (maybe)
						break;
					default:
						// check device id
						object oDeviceProperty = null;
						// Looks up the field, not the local table, so only devices currently
						// listed in the grid have their packets forwarded.
						bool bDeviceIDExist = htDeviceProperty.Value(cCalviTroPacket.usTransmitterID.ToString().Trim(), 
							                                         ref oDeviceProperty);
						if (bDeviceIDExist)
						{
							cCommands.ResponseFromDevice(cCalviTroPacket);
						}
						break;
				}
			}
		}


		#region Update Server Properties View

		/// <summary>
		/// Wires the worker handlers, creates the state queue and starts a repeating pool wait, so
		/// it must run before any connection state is queued.
		/// </summary>
		private void UpdateServerPropertiesView()
		{
			// Update connection status
			bgwUpdateServerPropertiesView = new System.ComponentModel.BackgroundWorker();
			bgwUpdateServerPropertiesView.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwUpdateServerPropertiesView_RunWorkerCompleted);
			bgwUpdateServerPropertiesView.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwUpdateServerPropertiesView_ProgressChanged);
			bgwUpdateServerPropertiesView.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwUpdateServerPropertiesView_DoWork);

			qDisplayServerPropertiesMessage = new PADeviceClient.CQUEUE();
			eventDumpDisplayServerPropertiesMessage = new System.Threading.AutoResetEvent(false);
			// With a 1 ms timeout and executeOnlyOnce false, the callback repeats about every
			// millisecond even if the event is never set.
			rwhDumpDisplayServerPropertiesMessage = System.Threading.ThreadPool.RegisterWaitForSingleObject(eventDumpDisplayServerPropertiesMessage, new System.Threading.WaitOrTimerCallback(DumpDisplayServerPropertiesMessage), null, 1, false);
		}

		private void DumpDisplayServerPropertiesMessage(object state, bool timedOut)
		{
			// Only one message is taken per poll, and only while the worker is idle. Messages stay
			// queued until the worker finishes, so they are shown in order. Polls may overlap on
			// pool threads, so the check and the start are under one lock (a second start throws).
			lock (bgwUpdateServerPropertiesView)
			if (qDisplayServerPropertiesMessage.Count > 0)
			{
				if (!bgwUpdateServerPropertiesView.IsBusy)
				{
					CommunicationCurrentState enData = (CommunicationCurrentState)qDisplayServerPropertiesMessage.Data;
					// Started from a pool thread, so the completed handler may not run on the UI
					// thread; DisplayConnectionStatus handles that.
					bgwUpdateServerPropertiesView.RunWorkerAsync(enData);

					System.Windows.Forms.Application.DoEvents();
				}
			}
		}

		private void bgwUpdateServerPropertiesView_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			// Passes the state through unchanged; the worker only serves to let a later message
			// wait until IsBusy clears.
			e.Result = (object)(CommunicationCurrentState)e.Argument;
		}

		private void bgwUpdateServerPropertiesView_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{

		}

		private void bgwUpdateServerPropertiesView_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
			}
			else if (e.Cancelled)
			{
			}
			else
			{
				// Lock all current server properties variables
				lock(this)
				{
					// Holds the form lock while the display runs or posts itself to the UI thread.
					DisplayConnectionStatus((CommunicationCurrentState)e.Result);
				}
			}
		}

		private delegate void DisplayConnectionStatusCallback(CommunicationCurrentState enNewState);
		/// <summary>
		/// Re-posts itself to the control's thread when needed, then updates the label and grid for
		/// the given state.
		/// </summary>
		private void DisplayConnectionStatus(CommunicationCurrentState enNewState)
		{
			try
			{
				// InvokeRequired required compares the thread ID of the
				// calling thread to the thread ID of the creating thread.
				// If these threads are different, it returns true.
				if (this.grpCalviTroDeviceConsoleProperties.InvokeRequired)
				{
					DisplayConnectionStatusCallback d = new DisplayConnectionStatusCallback(DisplayConnectionStatus);
					// BeginInvoke returns at once and the state travels as the only argument of
					// the queued call.
					this.grpCalviTroDeviceConsoleProperties.BeginInvoke(d, new object[]{enNewState});
					System.Windows.Forms.Application.DoEvents();
				}
				else
				{
					// create resource manager for localization support
					ResourceManager rGroupBoxResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
					rGroupBoxResourceManager.IgnoreCase = false;

					string sMessage = "";
					try
					{
						sMessage = "";
						// Connected enables the grid; Connecting, Dialing and Disconnecting only
						// disable it, and all other states also clear the rows and the device
						// table.
						switch (enNewState)
						{
							case CommunicationCurrentState.Connecting:
								// The lookup comes before the grid change, so a missing key throws
								// here, the inner catch swallows it, the grid step is skipped and
								// the label ends up empty.
								sMessage = sMessage + rGroupBoxResourceManager.GetObject("message_connecting").ToString();
								grdDeviceList.Enabled = false;
								break;
							case CommunicationCurrentState.Dialing:
								sMessage = sMessage + rGroupBoxResourceManager.GetObject("message_dialing").ToString();
								grdDeviceList.Enabled = false;
								break;
							case CommunicationCurrentState.Connected:
								sMessage = sMessage + rGroupBoxResourceManager.GetObject("message_connected").ToString();
								grdDeviceList.Enabled = true;

								// Clearing on connect means no earlier device list survives a new
								// session, and device packets are not forwarded until a fresh list
								// arrives.
								grdDeviceList.Rows.Clear();
								htDeviceProperty.Clear();
								System.Windows.Forms.Application.DoEvents();
								break;
							case CommunicationCurrentState.Disconnecting:
								sMessage = sMessage + rGroupBoxResourceManager.GetObject("message_disconnecting").ToString();
								grdDeviceList.Enabled = false;
								break;
							case CommunicationCurrentState.Disconnected:
								sMessage = sMessage + rGroupBoxResourceManager.GetObject("message_disconnected").ToString();
								grdDeviceList.Enabled = false;

								grdDeviceList.Rows.Clear();
								htDeviceProperty.Clear();
								System.Windows.Forms.Application.DoEvents();
								break;
							case CommunicationCurrentState.Failed:
								sMessage = sMessage + rGroupBoxResourceManager.GetObject("message_failed").ToString();
								grdDeviceList.Enabled = false;

								grdDeviceList.Rows.Clear();
								htDeviceProperty.Clear();
								System.Windows.Forms.Application.DoEvents();
								break;
							case CommunicationCurrentState.Timeout:
								sMessage = sMessage + rGroupBoxResourceManager.GetObject("message_timeout").ToString();
								grdDeviceList.Enabled = false;

								grdDeviceList.Rows.Clear();
								htDeviceProperty.Clear();
								System.Windows.Forms.Application.DoEvents();
								break;
							default:
								sMessage = sMessage + rGroupBoxResourceManager.GetObject("message_unspecified").ToString();
								grdDeviceList.Enabled = false;

								grdDeviceList.Rows.Clear();
								htDeviceProperty.Clear();
								System.Windows.Forms.Application.DoEvents();
								break;
						}
					}
					catch
					{
					}

					// Runs even after a failed lookup, so the label never shows text from an
					// earlier state.
					lblConnectionStatusValue.Text = sMessage;

					System.Windows.Forms.Application.DoEvents();
				}
			}
			catch
			{
			}
		}

		#endregion
		




		#region Update Display Devices List

		/// <summary>
		/// One status-bar update: literal text (bShowMessage) wins over a resource key
		/// (bShowMessageLink); oParameters1 is appended when bAddParameters1 is set, and
		/// bDeviceListReceived with a null table just empties the grid.
		/// </summary>
		internal class CDisplayStatusbarMessage
		{
			internal CDisplayStatusbarMessage()
			{
				bShowMessage = false;
				sMessage = "";

				bShowMessageLink = false;
				sMessageLink = "";

				bAddParameters1 = false;
				oParameters1 = null;

				bDeviceListReceived = false;
				htDeviceProperty = null;
			}

			internal bool bShowMessage;
			internal string sMessage;

			internal bool bShowMessageLink;
			internal string sMessageLink;

			internal bool bAddParameters1;
			internal object oParameters1;

			internal bool bDeviceListReceived;
			internal PADeviceClient.CHASHTABLE htDeviceProperty;
		}

		/// <summary>
		/// Progress-bar and response fields for one device row; new instances start with a range of
		/// 0 to 100 and a value of 0.
		/// </summary>
		internal class CDeviceListResponse
		{
			public CDeviceListResponse()
			{
				usDeviceID = 0;

				bInitializeProgressBar = false;
				bUpdateProgressBarValue = false;

				bShowMessage = false;
				bShowResponseMessage = false;

				nMaximum = 100;
				nMinimum = 0;
				nValue = 0;

				sMessage = "";
				sMessageCommand = "";
				sResponseMessage = "";

				bEndTask = false;
			}

			internal ushort usDeviceID;
			internal bool bInitializeProgressBar;
			internal bool bUpdateProgressBarValue;
			internal bool bShowMessage;
			internal bool bShowResponseMessage;
			internal int nMaximum;
			internal int nMinimum;
			internal int nValue;
			internal string sMessage;
			internal string sMessageCommand;
			internal string sResponseMessage;
			internal bool bEndTask;
		}

		private delegate void DisplayDeviceResponseCallback(CDeviceListResponse _CDeviceListResponse);

		/// <summary>
		/// Creates the shared device table, the worker and the status-message queue, and starts its
		/// pool poll; the packet handler writes to this queue, so this must run before packets
		/// arrive.
		/// </summary>
		private void UpdateDeviceListTreeView()
		{
			htDeviceProperty = new PADeviceClient.CHASHTABLE();

			// Connection status
			bgwUpdateDeviceListTreeView = new System.ComponentModel.BackgroundWorker();
			bgwUpdateDeviceListTreeView.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwUpdateDeviceListTreeView_DoWork);
			bgwUpdateDeviceListTreeView.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwUpdateDeviceListTreeView_RunWorkerCompleted);

			qDisplayStatusBarMessage = new PADeviceClient.CQUEUE();
			eventDumpDisplayStatusBarMessage = new System.Threading.AutoResetEvent(false);
			// Same 1 ms repeating poll as for the server-properties queue.
			rwhDumpDisplayStatusBarMessage = System.Threading.ThreadPool.RegisterWaitForSingleObject(eventDumpDisplayStatusBarMessage, new System.Threading.WaitOrTimerCallback(DumpDisplayStatusBarMessage), null, 1, false);
		}

		private void DumpDisplayStatusBarMessage(object state, bool timedOut)
		{
			// One check and start at a time, as in DumpDisplayServerPropertiesMessage.
			lock (bgwUpdateDeviceListTreeView)
			if (qDisplayStatusBarMessage.Count > 0)
			{
				if (!bgwUpdateDeviceListTreeView.IsBusy)
				{
					// One message is taken per poll, and only while the worker is idle, so
					// messages are shown in the order they were queued.
					CDisplayStatusbarMessage _CDisplayStatusbarMessage = (CDisplayStatusbarMessage)qDisplayStatusBarMessage.Data;
					bgwUpdateDeviceListTreeView.RunWorkerAsync(_CDisplayStatusbarMessage);

					System.Windows.Forms.Application.DoEvents();
				}
			}
		}

		private void bgwUpdateDeviceListTreeView_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			e.Result = (object)(CDisplayStatusbarMessage)e.Argument;
		}

		private void bgwUpdateDeviceListTreeView_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
		}

		private void bgwUpdateDeviceListTreeView_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			// DoWork only casts its argument, so an error here means the queued item was not a
			// CDisplayStatusbarMessage; its exception text is shown as literal status text.
			if (e.Error != null)
			{
				// show message here
				CDisplayStatusbarMessage _CDisplayStatusbarMessage = new CDisplayStatusbarMessage();
				_CDisplayStatusbarMessage.bShowMessage = true;
				_CDisplayStatusbarMessage.sMessage =  e.Error.Message;
				DisplayStatusBarMessage(_CDisplayStatusbarMessage);
			}
			else if (e.Cancelled)
			{
				// Next, handle the case where the user canceled 
				// the operation.
				// Note that due to a race condition in 
				// the DoWork event handler, the Cancelled
				// flag may not have been set, even though
				// CancelAsync was called.
				// display canceled message here
				CDisplayStatusbarMessage _CDisplayStatusbarMessage = new CDisplayStatusbarMessage();
				_CDisplayStatusbarMessage.bShowMessageLink = true;
				_CDisplayStatusbarMessage.sMessageLink = "message_task_canceled";
				DisplayStatusBarMessage(_CDisplayStatusbarMessage);
			}
			else
			{
				// Lock all current server properties variables
				lock(this)
				{
					DisplayStatusBarMessage((CDisplayStatusbarMessage)e.Result);
				}
			}
		}

		private delegate void DisplayStatusBarMessageCallback(CDisplayStatusbarMessage _CDisplayStatusbarMessage);
		/// <summary>
		/// Builds the status-bar text, then applies any device list, after moving itself to the
		/// grid's thread if needed.
		/// </summary>
		private void DisplayStatusBarMessage(CDisplayStatusbarMessage _CDisplayStatusbarMessage)
		{
			try
			{
				// InvokeRequired required compares the thread ID of the
				// calling thread to the thread ID of the creating thread.
				// If these threads are different, it returns true.
				if(this.grpExistDeviceList.InvokeRequired)
				{
					DisplayStatusBarMessageCallback d = new DisplayStatusBarMessageCallback(DisplayStatusBarMessage);
					this.grpExistDeviceList.BeginInvoke(d, new object[]{_CDisplayStatusbarMessage});
					System.Windows.Forms.Application.DoEvents();
				}
				else
				{
					// create resource manager for localization support
					ResourceManager rStatusBarResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
					rStatusBarResourceManager.IgnoreCase = false;

					string sMessage;
					sMessage = "";
					// message
					if (_CDisplayStatusbarMessage.bShowMessage)
					{
						try
						{
							sMessage = _CDisplayStatusbarMessage.sMessage;
						}
						catch
						{
						}

						// A null oParameters1 with the flag set throws; the outer catch then skips
						// the device-list step as well.
						if (_CDisplayStatusbarMessage.bAddParameters1)
						{
							sMessage = sMessage + _CDisplayStatusbarMessage.oParameters1.ToString().Trim();
						}

						stsMainConnectionStatusMessage.Text = sMessage;
					}
					else if (_CDisplayStatusbarMessage.bShowMessageLink)
					{				
						try
						{
							// A missing key leaves the text empty instead of stopping the update.
							sMessage = rStatusBarResourceManager.GetObject(_CDisplayStatusbarMessage.sMessageLink).ToString();						
						}
						catch
						{
						}

						if (_CDisplayStatusbarMessage.bAddParameters1)
						{
							sMessage = sMessage + _CDisplayStatusbarMessage.oParameters1.ToString().Trim();
						}

						stsMainConnectionStatusMessage.Text = sMessage;
					}

					// device list
					if (_CDisplayStatusbarMessage.bDeviceListReceived)
					{
						// Runs for both a successful and a failed list, so a failed fetch leaves
						// an empty grid.
						grdDeviceList.Rows.Clear();
						System.Windows.Forms.Application.DoEvents();

						// Clears the previous table object; the incoming table is a separate
						// object built by the packet handler, so it is not touched.
						htDeviceProperty.Clear();
						System.Windows.Forms.Application.DoEvents();

						if (_CDisplayStatusbarMessage.htDeviceProperty != null)
						{
							// Replacing the reference changes which device IDs the packet handler
							// forwards from now on.
							htDeviceProperty = _CDisplayStatusbarMessage.htDeviceProperty;
							System.Windows.Forms.Application.DoEvents();

							// add new data to hashtable and show on list table
							foreach (DictionaryEntry deLastNode in htDeviceProperty)
							{
								SDeviceProperty SDeviceProperty = (SDeviceProperty)deLastNode.Value;

								// Add device info to device list table
								AddNewItemToDeviceListTable(SDeviceProperty.usDeviceID,
															SDeviceProperty.sDeviceName,
															SDeviceProperty.enDeviceType,
															SDeviceProperty.enCommunicationProtocol);

								System.Windows.Forms.Application.DoEvents();
							}
						}
					}
				}
			}
			catch
			{
			}
		}

		#endregion



		/// <summary>
		/// Adds one grid row for a device, with a localized type name and a progress bar starting
		/// at 0.
		/// </summary>
		private void AddNewItemToDeviceListTable(ushort usDeviceID,
												 string sDeviceName,
												 DeviceType enDeviceType,
												 CommunicationProtocol enCommunicationProtocol)
		{
			// show receiving data in table

			// create resource manager for localization support
			ResourceManager rResourceManager = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
			rResourceManager.IgnoreCase = false;

			string sMessage;
			// This fallback lookup sits outside the try, so if the key is missing the exception
			// reaches the caller and the remaining rows are not added.
			sMessage = rResourceManager.GetObject("message_DeviceType_Unspecified").ToString();
			try
			{
				// The key is built from the enum name, for example "message_DeviceType_" followed
				// by that name; a value with no name gives its number instead.
				sMessage = rResourceManager.GetObject("message_DeviceType_" + enDeviceType.ToString().Trim()).ToString();
			}
			catch
			{
			}

			SProgressBarValue usProgressBarValue;
			usProgressBarValue.nMaximum = 100;
			usProgressBarValue.nMinimum = 0;
			usProgressBarValue.nStep = 10;
			usProgressBarValue.nValue = 0;

			// Cell order must match the grid's column order: ID, a false flag, trimmed name, type
			// text, progress value, empty text and "...".
			object[] newRow = new object[] {	
												usDeviceID,
												false,
												sDeviceName.Trim(),
												sMessage,
												usProgressBarValue,
												"",
												"..."
										   };

			// add new data
			grdDeviceList.Rows.Add(newRow);
		}

		private void AddNewItemToResponseListTable(string sDeviceName,
												   string sCommand,
												   string sMessage)
		{
		    DateTime dtCurrentTimeTable = System.DateTime.Now;
		    string sDateOfSendData = "";
			if (System.Threading.Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName.ToLower().Equals("fa"))
			{
				General.CSystemPersianDateTime dtPersianDateTime;
				dtPersianDateTime = General.CDateTimeUtility.ConvertGregorianToPersianDateTime(dtCurrentTimeTable);
			}
			else
			{
			    // Pads to a four-digit year and two-digit month and day, so month 3 becomes "03".
			    sDateOfSendData = dtCurrentTimeTable.Year.ToString().PadLeft(4, '0') + "/" + 
				                  dtCurrentTimeTable.Month.ToString().PadLeft(2, '0') + "/" + 
				                  dtCurrentTimeTable.Day.ToString().PadLeft(2, '0');
			}
		}


		#region Connection Properties

		/// <summary>
		/// Replaces the connection settings object, then fills it from the settings file if one
		/// exists; otherwise the new object's defaults stay.
		/// </summary>
		private void UpdateClientConnectionProperties()
		{
			_CClientConnectionProperties = new CClientConnectionProperties();

			// load client connection properties
			RefreshClientConnectionProperties();
		}

		/// <summary>
		/// Passes the existing _CClientConnectionProperties to the reader, so that object must
		/// already exist, as UpdateClientConnectionProperties ensures.
		/// </summary>
		private void RefreshClientConnectionProperties()
		{
			// make new object of CConnectionProperty
			CConnectionProperty _CConnectionProperty = new CConnectionProperty();

			// read connection properties from file if it exists
			if (_CConnectionProperty.CheckClientConnectionPropertyFileExist(Application.StartupPath))
			{
				_CConnectionProperty.ReadClientConnectionPropertyFile(Application.StartupPath, _CClientConnectionProperties);
			}
		}
		
		/// <summary>
		/// Writes the current settings object to the file in the startup folder, the same folder
		/// the refresh reads from.
		/// </summary>
		private void SaveClientConnectionProperties()
		{
			// make new object of CConnectionProperty
			CConnectionProperty _CConnectionProperty = new CConnectionProperty();

			// write client connection properties to file
			_CConnectionProperty.WriteClientConnectionPropertyFile(Application.StartupPath, _CClientConnectionProperties);
		}

		#endregion


		/// <summary>
		/// One parsed device record, stored under its decimal ID string; aReceivedData is a fresh
		/// list for each parsed device.
		/// </summary>
		internal struct SDeviceProperty
		{
			internal ushort usDeviceID;
			internal string sDeviceName;
			internal DeviceType enDeviceType;
			internal CommunicationProtocol enCommunicationProtocol;
			internal CARRAYLIST aReceivedData;
		}

		// This defines what the signature of a function that is attached to the event must have
		public delegate void ShowReceivedDataDelegate(string sDeviceName, CARRAYLIST records);
	}
}
