/*
 * Runs the device-client screen: the connection to the device server, the editing of that
 * connection's settings, and the buttons that send version, clock and clock-display commands to
 * devices. Start copies the stored connection settings into _PADeviceClient and turns it on, and
 * Stop and the edit button turn it off. Each command button first checks the shared bBusy flag,
 * then either passes every device in htDeviceProperty to cCommands in one batch or sends to each
 * checked grid row separately. htDeviceProperty is the lookup shared by all handlers: grid rows
 * hold only a DeviceID text, and the handlers use it to find the matching SDeviceProperty.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;
using DatabaseManager;

#pragma warning disable 0108, 0114, 0219

namespace MelriNix
{
	public partial class CDeviceClientManagement
	{
		/// <summary>
		/// Reloads the stored connection settings and copies all four of them into the client
		/// before Running is switched on, so the client starts with the values that were saved
		/// last.
		/// </summary>
		public void Start()
		{
			RefreshClientConnectionProperties();
			_PADeviceClient.ServerIP = _CClientConnectionProperties.sServerIP;
			_PADeviceClient.ServerPort = _CClientConnectionProperties.usServerPort;
			_PADeviceClient.ReconnectingTimeout = _CClientConnectionProperties.nReconnectingTimeout;
			_PADeviceClient.ResolveConnectionMigraine = _CClientConnectionProperties.bResolveConnectionMigraine;
			_PADeviceClient.Running = true;
			Application.DoEvents();
		}

		/// <summary>
		/// Turns the client off. DoEvents then lets any UI messages queued while it ran be handled
		/// before control returns.
		/// </summary>
		public void Stop()
		{
			_PADeviceClient.Running = false;
			Application.DoEvents();
		}

		/// <summary>
		/// The server asked this client to leave (message 1022). Runs on the client's receive
		/// thread, so it only stops the client.
		/// </summary>
		private void Disconnect()
		{
			_PADeviceClient.Running = false;
		}

		/// <summary>
		/// The two status pollers are unregistered first; then the background workers, the
		/// status-bar event and the command object go, and DoEvents between each step lets
		/// queued UI messages drain.
		/// </summary>
		public void Dispose()
		{
			rwhDumpDisplayServerPropertiesMessage.Unregister(null);
			rwhDumpDisplayStatusBarMessage.Unregister(null);
			bgwUpdateServerPropertiesView.Dispose();
			Application.DoEvents();
			eventDumpDisplayStatusBarMessage.Close();
			bgwUpdateDeviceListTreeView.Dispose();
			Application.DoEvents();
			cCommands.Dispose();
			Application.DoEvents();
		}
        
		// اجازه های دسترسی را چک می کند
		private bool CheckAccessLevels()
		{
			// The result is true on every path. The method's effect is on the controls: the
			// connection-properties group is hidden without Select rights, and the change button
			// is enabled only when Add rights are granted as well.
			bool allow = true;


			if (!General.CGeneral.GetAccessLevelIdentity(dsAccessLevel, "Device Connection Properties Manager", General.CGeneral.IdentityItem.Select))
			{
				grpCalviTroDeviceConsoleProperties.Visible = false;
			}
			else
			{
				grpCalviTroDeviceConsoleProperties.Visible = true;

				if (General.CGeneral.GetAccessLevelIdentity(dsAccessLevel, "Device Connection Properties Manager", General.CGeneral.IdentityItem.Add))
				{
					btnChangeServerConnectionProperties.Enabled = true;
				}
				else
				{
					btnChangeServerConnectionProperties.Enabled = false;
				}
			}

			General.CGeneral.GetAccessLevelIdentity(dsAccessLevel, "Guard And Patrol Get Version", General.CGeneral.IdentityItem.Select);
			General.CGeneral.GetAccessLevelIdentity(dsAccessLevel, "Guard And Patrol Get Date and Time", General.CGeneral.IdentityItem.Select);
			General.CGeneral.GetAccessLevelIdentity(dsAccessLevel, "Guard And Patrol Set Date and Time", General.CGeneral.IdentityItem.Select);
			General.CGeneral.GetAccessLevelIdentity(dsAccessLevel, "Guard And Patrol Get Device Code", General.CGeneral.IdentityItem.Select);
			General.CGeneral.GetAccessLevelIdentity(dsAccessLevel, "Guard And Patrol Set Device Code", General.CGeneral.IdentityItem.Select);
			General.CGeneral.GetAccessLevelIdentity(dsAccessLevel, "Guard And Patrol Dump Device", General.CGeneral.IdentityItem.Select);
			General.CGeneral.GetAccessLevelIdentity(dsAccessLevel, "Guard And Patrol Erase Device", General.CGeneral.IdentityItem.Select);
			General.CGeneral.GetAccessLevelIdentity(dsAccessLevel, "Guard And Patrol Get Total Record Number", General.CGeneral.IdentityItem.Select);

			return allow;
		}
		#region Definition of Event

		public event ShowReceivedDataDelegate ShowReceivedDataEvent;
		public event EventHandler FingerPrintManagementEvent;
		#endregion

		private void grdDeviceList_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			int nColumnIndex;
			object oDeviceProperty = null;

			nColumnIndex = e.ColumnIndex;
			// Column 6 is the grid's show-data button column. Clicks on any other cell do nothing
			// here.
			if (nColumnIndex == 6)
			{
				//لیست دستگاه - دکمه نمایش داده های دستگاه
				string sDeviceID = grdDeviceList.Rows[e.RowIndex].Cells["DeviceID"].Value.ToString().Trim();
				// Value reports whether the DeviceID is a key in htDeviceProperty and returns its
				// entry through the ref argument. A row whose ID is not stored raises no event.
				if (htDeviceProperty.Value(sDeviceID, ref oDeviceProperty))
				{
					SDeviceProperty SDeviceProperty = (SDeviceProperty)oDeviceProperty;
					ShowReceivedDataEvent(SDeviceProperty.sDeviceName, SDeviceProperty.aReceivedData);
				}
			}
		}

		private void chkSendToAllDevice_CheckedChanged(object sender, EventArgs e)
		{
			// All five send-to-all boxes share this handler. It is detached from every box first,
			// because setting Checked below would raise CheckedChanged again on each box whose
			// value changes.
			chkSendToAllDevice.CheckedChanged -= new System.EventHandler(this.chkSendToAllDevice_CheckedChanged);
			chkSendToAllDeviceEP.CheckedChanged -= new System.EventHandler(this.chkSendToAllDevice_CheckedChanged);
			chkSendToAllDevicePK.CheckedChanged -= new System.EventHandler(this.chkSendToAllDevice_CheckedChanged);
			chkSendToAllDeviceIOC.CheckedChanged -= new System.EventHandler(this.chkSendToAllDevice_CheckedChanged);
			chkSendToAllDeviceSLEDDB.CheckedChanged -= new System.EventHandler(this.chkSendToAllDevice_CheckedChanged);

			// The flag is toggled rather than read from the sender, so ticking any one box
			// switches all five. For example, ticking the EP box while the flag is false sets it
			// true, checks all five boxes, and hides the Selection column.
			bSendToAllDevice = !bSendToAllDevice;
			chkSendToAllDevice.Checked = bSendToAllDevice;
			chkSendToAllDeviceEP.Checked = bSendToAllDevice;
			chkSendToAllDevicePK.Checked = bSendToAllDevice;
			chkSendToAllDeviceIOC.Checked = bSendToAllDevice;
			chkSendToAllDeviceSLEDDB.Checked = bSendToAllDevice;
			// Per-row selection means nothing while every device is targeted, so the Selection
			// column and the select and deselect menu items are turned off together.
			grdDeviceList.Columns["Selection"].Visible = !bSendToAllDevice;
			cmnDeviceListSelectAll.Enabled = !bSendToAllDevice;
			cmnDeviceListDeselectAll.Enabled = !bSendToAllDevice;
			chkSendToAllDevice.CheckedChanged += new System.EventHandler(this.chkSendToAllDevice_CheckedChanged);
			chkSendToAllDeviceEP.CheckedChanged += new System.EventHandler(this.chkSendToAllDevice_CheckedChanged);
			chkSendToAllDevicePK.CheckedChanged += new System.EventHandler(this.chkSendToAllDevice_CheckedChanged);
			chkSendToAllDeviceIOC.CheckedChanged += new System.EventHandler(this.chkSendToAllDevice_CheckedChanged);
			chkSendToAllDeviceSLEDDB.CheckedChanged += new System.EventHandler(this.chkSendToAllDevice_CheckedChanged);
		}

		private void cmnDeviceListClientLoopTest_Click(object sender, EventArgs e)
		{
			// The status-bar message is queued before the request is sent, so the "getting client
			// id" text is already waiting when the reply comes back.
			CDisplayStatusbarMessage CDisplayStatusbarMessage = new CDisplayStatusbarMessage();
			CDisplayStatusbarMessage.bShowMessageLink = true;
			CDisplayStatusbarMessage.sMessageLink = "message_getting_client_id";
			qDisplayStatusBarMessage.Data = CDisplayStatusbarMessage;
			_PADeviceClient.GetClientID();
			Application.DoEvents();
		}

		private void cmnDeviceListSelectAll_Click(object sender, EventArgs e)
		{
			// This sets every row, including rows whose DeviceID has no entry in htDeviceProperty.
			// DoEvents after each row keeps the grid responsive on long lists.
			foreach (DataGridViewRow dgvrThisRow in grdDeviceList.Rows)
			{
				dgvrThisRow.Cells["Selection"].Value = true;
				Application.DoEvents();
			}
		}

		/// <summary>
		/// Queues the "getting device list" status text, then asks the server for the device IDs.
		/// </summary>
		private void cmnDeviceListRefresh_Click(object sender, EventArgs e)
		{
			CDisplayStatusbarMessage CDisplayStatusbarMessage = new CDisplayStatusbarMessage();
			CDisplayStatusbarMessage.bShowMessageLink = true;
			CDisplayStatusbarMessage.sMessageLink = "message_getting_device_list";
			qDisplayStatusBarMessage.Data = CDisplayStatusbarMessage;
			_PADeviceClient.GetDeviceIDList();
			Application.DoEvents();
		}

		private void cmnDeviceListDeselectAll_Click(object sender, EventArgs e)
		{
			foreach (DataGridViewRow dgvrThisRow in grdDeviceList.Rows)
			{
				dgvrThisRow.Cells["Selection"].Value = false;
				Application.DoEvents();
			}
		}

		private void cmnDeviceListClear_Click(object sender, EventArgs e)
		{
			// The grid and htDeviceProperty are cleared together. The command handlers map rows to
			// entries by DeviceID, and a leftover on either side would be sent to or looked up by
			// mistake.
			grdDeviceList.Rows.Clear();
			htDeviceProperty.Clear();
			Application.DoEvents();

		}

		private void btnAdvancedServerConnectionProperties_Click(object sender, EventArgs e)
		{
			// The dialog edits only the pending nReconnectingTimeout and
			// bResolveConnectionMigraine fields. They reach _CClientConnectionProperties only when
			// Save is clicked.
			frmServerConnectionAdvanced fCon = new frmServerConnectionAdvanced();
			fCon.ReconnectingTimeout = nReconnectingTimeout;
			fCon.ResolveConnectionMigraine = bResolveConnectionMigraine;
			// If the dialog is not confirmed with OK, the pending values stay as they were.
			if (fCon.ShowDialog() == DialogResult.OK)
			{
				nReconnectingTimeout = fCon.ReconnectingTimeout;
				bResolveConnectionMigraine = fCon.ResolveConnectionMigraine;
			}
		}

		/// <summary>
		/// Leaves edit mode without saving. The text boxes are refilled from the stored properties,
		/// and the client, which was stopped when editing began, is started again.
		/// </summary>
		private void btnChangeServerConnectionPropertiesCancel_Click(object sender, EventArgs e)
		{
			btnChangeServerConnectionProperties.Enabled = true;
			btnChangeServerConnectionPropertiesCancel.Visible = false;
			btnChangeServerConnectionPropertiesSave.Visible = false;
			btnAdvancedServerConnectionProperties.Visible = false;
			mtxServerIP.ReadOnly = true;
			mtxServerPortNumber.ReadOnly = true;
			UpdateServerPropertiesUI();
			Start();
		}

		private void btnChangeServerConnectionPropertiesSave_Click(object sender, EventArgs e)
		{
			try
			{
				string sIP = mtxServerIP.Text.Trim();
				// ushort.Parse throws on empty text, non-digits, or values above 65535. For
				// example, "70000" raises an overflow and falls to the catch below. Because the
				// parse comes before any assignment, a bad port leaves
				// _CClientConnectionProperties unchanged.
				ushort usPortNumber = ushort.Parse(mtxServerPortNumber.Text.Trim());
				// The pending advanced values set in the dialog are stored together with the IP
				// address and port, then everything is saved.
				_CClientConnectionProperties.sServerIP = sIP;
				_CClientConnectionProperties.usServerPort = usPortNumber;
				_CClientConnectionProperties.nReconnectingTimeout = nReconnectingTimeout;
				_CClientConnectionProperties.bResolveConnectionMigraine = bResolveConnectionMigraine;
				SaveClientConnectionProperties();
				btnChangeServerConnectionProperties.Enabled = true;
				btnChangeServerConnectionPropertiesCancel.Visible = false;
				btnChangeServerConnectionPropertiesSave.Visible = false;
				btnAdvancedServerConnectionProperties.Visible = false;
				mtxServerIP.ReadOnly = true;
				mtxServerPortNumber.ReadOnly = true;
				UpdateServerPropertiesUI();
				// Start reloads the properties that were just saved and restarts the client with
				// them.
				Start();
			}
			catch
			{
				// Any exception in the try block lands here, including one from
				// SaveClientConnectionProperties or Start. Each is reported with the invalid-port
				// message, and the form stays in edit mode.
				ResourceManager rmgForm = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
				rmgForm.IgnoreCase = false;
				MessageBox.Show(rmgForm.GetObject("message_invalid_server_port_number").ToString(), grpCalviTroDeviceConsoleProperties.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void btnChangeServerConnectionProperties_Click(object sender, EventArgs e)
		{
			// The pending advanced values are seeded from the stored properties. A previous
			// cancelled edit therefore cannot carry stale dialog values into this one.
			nReconnectingTimeout = _CClientConnectionProperties.nReconnectingTimeout;
			bResolveConnectionMigraine = _CClientConnectionProperties.bResolveConnectionMigraine;
			btnChangeServerConnectionProperties.Enabled = false;
			btnChangeServerConnectionPropertiesCancel.Visible = true;
			btnChangeServerConnectionPropertiesSave.Visible = true;
			btnAdvancedServerConnectionProperties.Visible = true;
			mtxServerIP.ReadOnly = false;
			mtxServerPortNumber.ReadOnly = false;
			mtxServerPortNumber.Focus();
			// The client is stopped while the settings are being edited. Both Save and Cancel call
			// Start to bring it back.
			_PADeviceClient.Running = false;
		}

		private void UpdateServerPropertiesUI()
		{
			// Copies the stored server IP and port into the read-only text boxes.
			mtxServerIP.Text = _CClientConnectionProperties.sServerIP;
			mtxServerPortNumber.Text = _CClientConnectionProperties.usServerPort.ToString();
		}

		/// <summary>
		/// Returns the flag, and also shows the busy message when it is set. Every command handler
		/// goes on only when this returns false.
		/// </summary>
		private bool IsApplicationBusy()
		{
			if (bBusy)
			{
				ResourceManager rmgForm = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
				rmgForm.IgnoreCase = false;
				MessageBox.Show(rmgForm.GetObject("message_application_is_busy").ToString(), rmgForm.GetObject("message_application_command").ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			return bBusy;
		}

		private void SetApplicationBusy()
		{
			bBusy = true;
		}

		private void SetApplicationUnBusy()
		{
			bBusy = false;
		}

		/// <summary>
		/// Two ways to send. With send-to-all, each stored device ID is passed with
		/// CashCommandOnly, followed by one RunCommandOnly call that takes no ID. Otherwise each
		/// checked row is sent on its own with CashAndRunCommand.
		/// </summary>
		private void btnGetDeviceVersion_Click(object sender, EventArgs e)
		{
			if (IsApplicationBusy() == false)
			{
				// bThisDeviceIsSelected only tells an empty selection apart from a non-empty one.
				// The send-to-all branch ignores it.
				bool bThisDeviceIsSelected = false;
				ResourceManager rmgForm = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
				rmgForm.IgnoreCase = false;
				SetApplicationBusy();
				// Only the main send-to-all box is read. The other four always mirror it through
				// the shared CheckedChanged handler.
				if (chkSendToAllDevice.Checked)
				{
					foreach (DictionaryEntry dEntry in htDeviceProperty)
					{
						SDeviceProperty CDeviceProperty = (SDeviceProperty)dEntry.Value;
						cCommands.GetVersion(CDeviceCommands.ERunOption.CashCommandOnly, CDeviceProperty.usDeviceID);
					}
					cCommands.GetVersion(CDeviceCommands.ERunOption.RunCommandOnly);
					// Busy was set before the commands were queued. In this file only an empty
					// selection clears it, so the code that handles the replies has to call
					// SetApplicationUnBusy, or every later command button stops at the busy
					// message.
					Application.DoEvents();
				}
				else
				{
					foreach (DataGridViewRow dgvrThisRow in grdDeviceList.Rows)
					{
						// The cast requires every row's Selection cell to hold a bool. Rows that
						// are not checked are passed over, but DoEvents still runs for each one.
						if ((bool)dgvrThisRow.Cells["Selection"].Value)
						{
							bThisDeviceIsSelected = true;
							string sDeviceID = dgvrThisRow.Cells["DeviceID"].Value.ToString().Trim();
							object oDeviceProperty = null;
							// A row whose DeviceID is missing from htDeviceProperty is skipped
							// without a warning, yet it still counts as selected, so busy can stay
							// set when no command went out.
							if (htDeviceProperty.Value(sDeviceID, ref oDeviceProperty))
							{
								cCommands.GetVersion(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID);
							}
						}
						Application.DoEvents();
					}
					// Only here, when no row was checked, does this handler clear busy itself. The
					// message is then shown with the device-list group's title.
					if (bThisDeviceIsSelected == false)
					{
						SetApplicationUnBusy();
						MessageBox.Show(rmgForm.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					else
					{
						Application.DoEvents();
					}
				}
			}
		}
		/// <summary>
		/// Follows the same busy check and the same two send paths as the version button, but calls
		/// GetTime.
		/// </summary>
		private void btnGetTime_Click(object sender, EventArgs e)
		{
			if (IsApplicationBusy() == false)
			{
				bool bThisDeviceIsSelected = false;
				ResourceManager rmgForm = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
				rmgForm.IgnoreCase = false;
				SetApplicationBusy();
				if (chkSendToAllDevice.Checked)
				{
					foreach (DictionaryEntry dEntry in htDeviceProperty)
					{
						SDeviceProperty CDeviceProperty = (SDeviceProperty)dEntry.Value;
						cCommands.GetTime(CDeviceCommands.ERunOption.CashCommandOnly, CDeviceProperty.usDeviceID);
					}
					cCommands.GetTime(CDeviceCommands.ERunOption.RunCommandOnly);
					Application.DoEvents();
				}
				else
				{
					foreach (DataGridViewRow dgvrThisRow in grdDeviceList.Rows)
					{
						if ((bool)dgvrThisRow.Cells["Selection"].Value)
						{
							bThisDeviceIsSelected = true;
							string sDeviceID = dgvrThisRow.Cells["DeviceID"].Value.ToString().Trim();
							object oDeviceProperty = null;
							if (htDeviceProperty.Value(sDeviceID, ref oDeviceProperty))
							{
								cCommands.GetTime(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID);
							}
						}
						Application.DoEvents();
					}
					if (bThisDeviceIsSelected == false)
					{
						SetApplicationUnBusy();
						MessageBox.Show(rmgForm.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					else
					{
						Application.DoEvents();
					}
				}
			}
		}
		/// <summary>
		/// The time is worked out once, before any device is addressed, so every target receives
		/// the same hour, minute and second.
		/// </summary>
		private void btnSetTime_Click(object sender, EventArgs e)
		{
			if (IsApplicationBusy() == false)
			{
				ResourceManager rmgForm = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
				rmgForm.IgnoreCase = false;
				byte bHour = 0;
				byte bMinute = 0;
				byte bSecond = 0;
				bool bCanDo = true;
				if (optCurrentTime.Checked)
				{
					// Local wall-clock time is used. Hour, minute and second already fall within
					// 0–23 and 0–59, so no check is needed on this path.
					DateTime dtCurrent = DateTime.Now;
					bHour = (byte)dtCurrent.Hour;
					bMinute = (byte)dtCurrent.Minute;
					bSecond = (byte)dtCurrent.Second;
				}
				else
				{
					try
					{
						// The text must split on ':' into at least three parts. For fewer parts
						// the index access throws. byte.Parse rejects negative numbers and
						// anything above 255. All of these failures reach the catch.
						string[] saHMS = mtxThisTime.Text.Trim().Split(':');
						bHour = byte.Parse(saHMS[0]);
						bMinute = byte.Parse(saHMS[1]);
						bSecond = byte.Parse(saHMS[2]);
						// Upper bounds are checked after parsing. For example, "25:10:00" parses
						// to hour 25, fails the 23 limit, and is reported as an invalid time.
						if (bHour < 0 || bHour > 23 || bMinute < 0 || bMinute > 59 || bSecond < 0 || bSecond > 59)
						{
							throw new System.Exception();
						}
					}
					catch
					{
						MessageBox.Show(rmgForm.GetObject("message_invalid_time").ToString(), grpSetTime.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						// bCanDo stops the send when the time is invalid, and busy is never set on
						// this path, so the user can correct the text and try again.
						bCanDo = false;
						mtxThisTime.Focus();
					}
				}
				if (bCanDo)
				{
					// Busy is set only after the time is known to be valid.
					SetApplicationBusy();
					if (chkSendToAllDevice.Checked)
					{
						foreach (DictionaryEntry dEntry in htDeviceProperty)
						{
							SDeviceProperty CDeviceProperty = (SDeviceProperty)dEntry.Value;
							cCommands.SetTime(CDeviceCommands.ERunOption.CashCommandOnly, CDeviceProperty.usDeviceID, bHour, bMinute, bSecond);
						}
						cCommands.SetTime(CDeviceCommands.ERunOption.RunCommandOnly, bHour, bMinute, bSecond);
						Application.DoEvents();
					}
					else
					{
						bool bThisDeviceIsSelected = false;
						foreach (DataGridViewRow dgvrThisRow in grdDeviceList.Rows)
						{
							if ((bool)dgvrThisRow.Cells["Selection"].Value)
							{
								bThisDeviceIsSelected = true;
								string sDeviceID = dgvrThisRow.Cells["DeviceID"].Value.ToString().Trim();
								object oDeviceProperty = null;
								if (htDeviceProperty.Value(sDeviceID, ref oDeviceProperty))
								{
									cCommands.SetTime(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID, bHour, bMinute, bSecond);
								}
							}
							Application.DoEvents();
						}
						if (bThisDeviceIsSelected == false)
						{
							SetApplicationUnBusy();
							MessageBox.Show(rmgForm.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
						else
						{
							Application.DoEvents();
						}
					}
				}
			}
		}

		/// <summary>
		/// Choosing a custom time lets the user type into the time box. Choosing current time makes
		/// it read-only again.
		/// </summary>
		private void optThisTime_CheckedChanged(object sender, EventArgs e)
		{
			mtxThisTime.ReadOnly = false;
		}

		private void optCurrentTime_CheckedChanged(object sender, EventArgs e)
		{
			mtxThisTime.ReadOnly = true;
		}

		/// <summary>
		/// Same pattern as the time getter, calling GetDate for the chosen devices.
		/// </summary>
		private void btnGetDate_Click(object sender, EventArgs e)
		{
			if (IsApplicationBusy() == false)
			{
				bool bThisDeviceIsSelected = false;
				ResourceManager rmgForm = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
				rmgForm.IgnoreCase = false;
				SetApplicationBusy();
				if (chkSendToAllDevice.Checked)
				{
					foreach (DictionaryEntry dEntry in htDeviceProperty)
					{
						SDeviceProperty CDeviceProperty = (SDeviceProperty)dEntry.Value;
						cCommands.GetDate(CDeviceCommands.ERunOption.CashCommandOnly, CDeviceProperty.usDeviceID);
					}
					cCommands.GetDate(CDeviceCommands.ERunOption.RunCommandOnly);
					Application.DoEvents();
				}
				else
				{
					foreach (DataGridViewRow dgvrThisRow in grdDeviceList.Rows)
					{
						if ((bool)dgvrThisRow.Cells["Selection"].Value)
						{
							bThisDeviceIsSelected = true;
							string sDeviceID = dgvrThisRow.Cells["DeviceID"].Value.ToString().Trim();
							object oDeviceProperty = null;
							if (htDeviceProperty.Value(sDeviceID, ref oDeviceProperty))
							{
								cCommands.GetDate(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID);
							}
						}
						Application.DoEvents();
					}
					if (bThisDeviceIsSelected == false)
					{
						SetApplicationUnBusy();
						MessageBox.Show(rmgForm.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					else
					{
						Application.DoEvents();
					}
				}
			}
		}
		/// <summary>
		/// Works out year, month, day and weekday once, then sends them with the same two send
		/// paths as the other setters.
		/// </summary>
		private void btnSetDate_Click(object sender, EventArgs e)
		{
			if (IsApplicationBusy() == false)
			{
				ResourceManager rmgForm = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
				rmgForm.IgnoreCase = false;
				byte bYear = 0;
				byte bMonth = 0;
				byte bDay = 0;
				byte bDayOfWeek = 0;
				bool bCanDo = true;
				if (optCurrentDate.Checked)
				{
					DateTime dtCurrent = DateTime.Now;
					// Only the last two digits of the year are sent. For example, 2024 becomes 24.
					bYear = (byte)(dtCurrent.Year % 100);
					bMonth = (byte)dtCurrent.Month;
					bDay = (byte)dtCurrent.Day;
					bDayOfWeek = (byte)dtCurrent.DayOfWeek;
					// DayOfWeek counts Sunday as 0, and it is moved to 7, so weekdays run from
					// Monday = 1 to Sunday = 7. For example, Friday 15 March 2024 sends 24, 3, 15,
					// 5.
					bDayOfWeek = bDayOfWeek == 0 ? (byte)7 : bDayOfWeek;
				}
				else
				{
					try
					{
						DateTime dtSelected = DateTime.Now;
						string[] saYMD = mtxThisDate.Text.Trim().Split('/');
						// Under a Persian ("fa") UI culture the typed date is read as a Persian
						// year/month/day and converted to a Gregorian DateTime. Under any other
						// culture it is read as Gregorian.
						if (Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName.ToLower().Equals("fa"))
						{
							// The lower bound is a text comparison, not a numeric one. For
							// four-digit years it orders the same way as the numbers, so "1379" is
							// rejected and "1402" is accepted.
							if (saYMD[0].CompareTo("1380") < 0)
							{
								throw new System.Exception();
							}
							// The seven arguments are year, month and day text plus four zero time
							// fields, so the result is midnight of the chosen day.
							dtSelected = General.CDateTimeUtility.ConvertPersianToGregorianDateTime(saYMD[0], saYMD[1], saYMD[2], 0, 0, 0, 0);
						}
						else
						{
							if (saYMD[0].CompareTo("2000") < 0)
							{
								throw new System.Exception();
							}
							string sTemp;
							// Gregorian input goes through the Persian form and back again. Any
							// field the converters cannot handle throws and is reported as an
							// invalid date.
							sTemp = General.CDateTimeUtility.ConvertGregorianToPersianDateTime(saYMD[0], saYMD[1], saYMD[2], 0, 0, 0, 0);
							string[] saPersianYMD = sTemp.Trim().Split('/');
							dtSelected = General.CDateTimeUtility.ConvertPersianToGregorianDateTime(saPersianYMD[0], saPersianYMD[1], saPersianYMD[2], 0, 0, 0, 0);
						}
						// Both input paths end here, reducing the DateTime to the same
						// year-mod-100 and Monday-to-Sunday 1–7 encoding used for the current
						// date.
						bYear = (byte)(dtSelected.Year % 100);
						bMonth = (byte)dtSelected.Month;
						bDay = (byte)dtSelected.Day;
						bDayOfWeek = (byte)dtSelected.DayOfWeek;
						bDayOfWeek = bDayOfWeek == 0 ? (byte)7 : bDayOfWeek;
					}
					catch
					{
						MessageBox.Show(rmgForm.GetObject("message_invalid_date").ToString(), grpSetDate.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						// The focus goes back to the date box so it can be corrected. Busy has not
						// been set on this path.
						bCanDo = false;
						mtxThisDate.Focus();
					}
				}
				if (bCanDo)
				{
					// Busy is set only once a valid date has been built.
					SetApplicationBusy();
					if (chkSendToAllDevice.Checked)
					{
						foreach (DictionaryEntry dEntry in htDeviceProperty)
						{
							SDeviceProperty CDeviceProperty = (SDeviceProperty)dEntry.Value;
							cCommands.SetDate(CDeviceCommands.ERunOption.CashCommandOnly, CDeviceProperty.usDeviceID, bYear, bMonth, bDay, bDayOfWeek);
						}
						cCommands.SetDate(CDeviceCommands.ERunOption.RunCommandOnly, bYear, bMonth, bDay, bDayOfWeek);
						Application.DoEvents();
					}
					else
					{
						bool bThisDeviceIsSelected = false;
						foreach (DataGridViewRow dgvrThisRow in grdDeviceList.Rows)
						{
							if ((bool)dgvrThisRow.Cells["Selection"].Value)
							{
								bThisDeviceIsSelected = true;
								string sDeviceID = dgvrThisRow.Cells["DeviceID"].Value.ToString().Trim();
								object oDeviceProperty = null;
								if (htDeviceProperty.Value(sDeviceID, ref oDeviceProperty))
								{
									cCommands.SetDate(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID, bYear, bMonth, bDay, bDayOfWeek);
								}
							}
							Application.DoEvents();
						}
						if (bThisDeviceIsSelected == false)
						{
							SetApplicationUnBusy();
							MessageBox.Show(rmgForm.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
						else
						{
							Application.DoEvents();
						}
					}
				}
			}
		}

		/// <summary>
		/// Choosing a custom date lets the user type into the date box. Choosing current date makes
		/// it read-only again.
		/// </summary>
		private void optThisDate_CheckedChanged(object sender, EventArgs e)
		{
			mtxThisDate.ReadOnly = false;
		}

		private void optCurrentDate_CheckedChanged(object sender, EventArgs e)
		{
			mtxThisDate.ReadOnly = true;
		}

		/// <summary>
		/// Same pattern as the other getters, calling GetTimeView for the chosen devices.
		/// </summary>
		private void btnGetTimeView_Click(object sender, EventArgs e)
		{
			if (IsApplicationBusy() == false)
			{
				bool bThisDeviceIsSelected = false;
				ResourceManager rmgForm = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
				rmgForm.IgnoreCase = false;
				SetApplicationBusy();
				if (chkSendToAllDevice.Checked)
				{
					foreach (DictionaryEntry dEntry in htDeviceProperty)
					{
						SDeviceProperty CDeviceProperty = (SDeviceProperty)dEntry.Value;
						cCommands.GetTimeView(CDeviceCommands.ERunOption.CashCommandOnly, CDeviceProperty.usDeviceID);
					}
					cCommands.GetTimeView(CDeviceCommands.ERunOption.RunCommandOnly);
					Application.DoEvents();
				}
				else
				{
					foreach (DataGridViewRow dgvrThisRow in grdDeviceList.Rows)
					{
						if ((bool)dgvrThisRow.Cells["Selection"].Value)
						{
							bThisDeviceIsSelected = true;
							string sDeviceID = dgvrThisRow.Cells["DeviceID"].Value.ToString().Trim();
							object oDeviceProperty = null;
							if (htDeviceProperty.Value(sDeviceID, ref oDeviceProperty))
							{
								cCommands.GetTimeView(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID);
							}
						}
						Application.DoEvents();
					}
					if (bThisDeviceIsSelected == false)
					{
						SetApplicationUnBusy();
						MessageBox.Show(rmgForm.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					else
					{
						Application.DoEvents();
					}
				}
			}
		}
		/// <summary>
		/// Sends one style byte to the chosen devices through the same busy check and two send
		/// paths.
		/// </summary>
		private void btnSetTimeView_Click(object sender, EventArgs e)
		{
			if (IsApplicationBusy() == false)
			{
				ResourceManager rmgForm = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
				rmgForm.IgnoreCase = false;
				byte bDisplayStyle = 0;
				bool bCanDo = true;
				// Only the top bit, 0x80, is used. It is set for the analog option, so the byte is
				// 0x80 when analog is chosen and 0 otherwise.
				if (optTimeViewAnalog.Checked)
				{
					bDisplayStyle |= 0x80;
				}
				if (bCanDo)
				{
					// No input is parsed here, so bCanDo stays true and busy is always set before
					// sending.
					SetApplicationBusy();
					if (chkSendToAllDevice.Checked)
					{
						foreach (DictionaryEntry dEntry in htDeviceProperty)
						{
							SDeviceProperty CDeviceProperty = (SDeviceProperty)dEntry.Value;
							cCommands.SetTimeView(CDeviceCommands.ERunOption.CashCommandOnly, CDeviceProperty.usDeviceID, bDisplayStyle);
						}
						cCommands.SetTimeView(CDeviceCommands.ERunOption.RunCommandOnly, bDisplayStyle);
						Application.DoEvents();
					}
					else
					{
						bool bThisDeviceIsSelected = false;
						foreach (DataGridViewRow dgvrThisRow in grdDeviceList.Rows)
						{
							if ((bool)dgvrThisRow.Cells["Selection"].Value)
							{
								bThisDeviceIsSelected = true;
								string sDeviceID = dgvrThisRow.Cells["DeviceID"].Value.ToString().Trim();
								object oDeviceProperty = null;
								if (htDeviceProperty.Value(sDeviceID, ref oDeviceProperty))
								{
									cCommands.SetTimeView(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)oDeviceProperty).usDeviceID, bDisplayStyle);
								}
							}
							Application.DoEvents();
						}
						if (bThisDeviceIsSelected == false)
						{
							SetApplicationUnBusy();
							MessageBox.Show(rmgForm.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
						else
						{
							Application.DoEvents();
						}
					}
				}
			}
		}
	}
}
