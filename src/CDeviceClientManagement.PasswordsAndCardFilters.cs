/*
 * Event handlers for a device-management form that turn its controls into commands sent through
 * cCommands to the devices in htDeviceProperty. Each command button picks its targets one of two
 * ways. With chkSendToAllDevice checked, every entry in htDeviceProperty gets a CashCommandOnly
 * call with its usDeviceID, and one RunCommandOnly call with no device ID follows. Otherwise each
 * checked grid row whose DeviceID is found in htDeviceProperty gets a CashAndRunCommand call. The
 * handlers share the IsApplicationBusy/SetApplicationBusy/SetApplicationUnBusy flag. The remaining
 * handlers only keep the password boxes and the card-data filter controls consistent.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using PADeviceClient;
using MelriNix.Properties;

namespace MelriNix
{
    public partial class CDeviceClientManagement
    {
		/// <summary>
		/// The password box is read-only exactly while "no password" is checked, and the send
		/// handlers below then skip parsing its text.
		/// </summary>
		private void chkNoSecurityPassword_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			this.mtxSecurityPassword.ReadOnly = this.chkNoSecurityPassword.Checked;
		}
		private void chkNoMenuPassword_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			this.mtxMenuPassword.ReadOnly = this.chkNoMenuPassword.Checked;
		}
		/// <summary>
		/// Builds a 10-slot digit buffer and a length from the security password box, or sends
		/// length 0 with an all-0xff buffer when no password is wanted. It then dispatches to all
		/// devices or to the selected rows. An invalid entry shows a warning and sends nothing.
		/// </summary>
		private void btnSetSecurityPassword_Click(object sender, EventArgs e)
		{
			if (this.IsApplicationBusy() == false)
			{
				// Each click loads the form's string table, and IgnoreCase false makes key lookups
				// case-sensitive. It is only read for warning texts.
				ResourceManager r				= new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
				r.IgnoreCase					= false;
				byte bLen						= 0;
				// Slots the password doesn't fill keep 0xff. For example, "1234" gives bLen 4 and
				// {1,2,3,4,0xff,0xff,0xff,0xff,0xff,0xff}.
				byte[] bPsw						= new byte[10] {0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff};
				bool bFind						= true;
				if (chkNoSecurityPassword.Checked == false)
				{
					try
					{
						// ulong.Parse throws on empty text, non-numeric text and values beyond
						// ulong's range, so such input falls into the catch below.
						ulong uPsw						= ulong.Parse(mtxSecurityPassword.Text.Trim());
						char[] cPsw						= mtxSecurityPassword.Text.Trim().ToCharArray();
						bLen							= (byte)cPsw.Length;
						// Each character becomes one byte from 0 to 9. Text of 11 to 20 digits
						// passes ulong.Parse but overruns the 10-slot buffer, and the resulting
						// exception is caught like any other bad input.
						for (int i = 0; i < bLen; i++)
						{
							bPsw[i]							= byte.Parse(cPsw[i].ToString(), System.Globalization.NumberStyles.Number);
						}
					}
					catch
					{
						MessageBox.Show(r.GetObject("message_invalid_security_password").ToString(), grpFixChangeSetting.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						bFind							= false;
					}
				}
				// bFind is false only after the catch has already warned, so a bad password leaves
				// the busy flag untouched.
				if (bFind == true)
				{
					// The busy flag is set before any command is queued, and this handler leaves
					// it set when it returns normally.
					this.SetApplicationBusy();
					// In the send-to-all branch the grid selection is ignored entirely. An empty
					// htDeviceProperty still leads to the single RunCommandOnly call.
					if (chkSendToAllDevice.Checked == true)
					{
						foreach (DictionaryEntry eD in htDeviceProperty)
						{
							SDeviceProperty		sProp		= (SDeviceProperty)eD.Value;
							cCommands.SetSecurityPassword(CDeviceCommands.ERunOption.CashCommandOnly, sProp.usDeviceID, bLen, bPsw);
						}
						cCommands.SetSecurityPassword(CDeviceCommands.ERunOption.RunCommandOnly, bLen, bPsw);
						// The busy flag was set before the commands were queued, so
						// IsApplicationBusy stops another button from starting.
						Application.DoEvents();
					}
					else
					{
						bool bSelectOn							= false;
						// Every row's Selection cell must hold a bool, because the unboxing cast
						// throws on a null value.
						foreach (DataGridViewRow row in grdDeviceList.Rows)
						{
							if ((bool)row.Cells["Selection"].Value == true)
							{
								bSelectOn							= true;
								string k								= row.Cells["DeviceID"].Value.ToString().Trim();
								Object v								= null;
								// bSelectOn is already true before this lookup. A checked row
								// whose DeviceID isn't in htDeviceProperty sends nothing, yet it
								// still suppresses the "no device selected" warning.
								if (htDeviceProperty.Value(k, ref v) == true)
								{
									cCommands.SetSecurityPassword(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)v).usDeviceID, bLen, bPsw);
								}
							}
							// DoEvents runs once per grid row, so the UI can repaint during long
							// lists.
							Application.DoEvents();
						}
						// With no checked row the handler clears busy, warns and returns, so the
						// application stays idle.
						if (bSelectOn == false)
						{
							this.SetApplicationUnBusy();
							MessageBox.Show(r.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return;
						}
	
						Application.DoEvents();
					}
				}
			}
		}
		/// <summary>
		/// Same flow as the security password handler, but it uses the menu password box, its own
		/// "no password" check box and its own warning text.
		/// </summary>
		private void btnSetMenuPassword_Click(object sender, EventArgs e)
		{
			if (this.IsApplicationBusy() == false)
			{
				ResourceManager r				= new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
				r.IgnoreCase					= false;
				byte bLen						= 0;
				byte[] bPsw						= new byte[10] {0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff};
				bool bFind						= true;
				if (chkNoMenuPassword.Checked == false)
				{
					try
					{
						ulong uPsw						= ulong.Parse(mtxMenuPassword.Text.Trim());
						char[] cPsw						= mtxMenuPassword.Text.Trim().ToCharArray();
						bLen							= (byte)cPsw.Length;
						for (int i = 0; i < bLen; i++)
						{
							bPsw[i]							= byte.Parse(cPsw[i].ToString(), System.Globalization.NumberStyles.Number);
						}
					}
					catch
					{
						MessageBox.Show(r.GetObject("message_invalid_menu_password").ToString(), grpFixChangeSetting.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						bFind							= false;
					}
				}
				if (bFind == true)
				{
					this.SetApplicationBusy();
					if (chkSendToAllDevice.Checked == true)
					{
						foreach (DictionaryEntry eD in htDeviceProperty)
						{
							SDeviceProperty		sProp		= (SDeviceProperty)eD.Value;
							cCommands.SetMenuPassword(CDeviceCommands.ERunOption.CashCommandOnly, sProp.usDeviceID, bLen, bPsw);
						}
						cCommands.SetMenuPassword(CDeviceCommands.ERunOption.RunCommandOnly, bLen, bPsw);
						Application.DoEvents();
					}
					else
					{
						bool bSelectOn							= false;
						foreach (DataGridViewRow row in grdDeviceList.Rows)
						{
							if ((bool)row.Cells["Selection"].Value == true)
							{
								bSelectOn							= true;
								string k								= row.Cells["DeviceID"].Value.ToString().Trim();
								Object v								= null;
								if (htDeviceProperty.Value(k, ref v) == true)
								{
									cCommands.SetMenuPassword(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)v).usDeviceID, bLen, bPsw);
								}
							}
							Application.DoEvents();
						}
						if (bSelectOn == false)
						{
							this.SetApplicationUnBusy();
							MessageBox.Show(r.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return;
						}
	
						Application.DoEvents();
					}
				}
			}
		}
		/// <summary>
		/// Takes no input beyond the targets, so there is no validation step. The busy flag is set
		/// at once.
		/// </summary>
		private void btnSetToFactoryDefault_Click(object sender, EventArgs e)
		{
			if (this.IsApplicationBusy() == false)
			{
				ResourceManager r				= new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
				r.IgnoreCase					= false;
				this.SetApplicationBusy();
				if (chkSendToAllDevice.Checked == true)
				{
					foreach (DictionaryEntry eD in htDeviceProperty)
					{
						SDeviceProperty		sProp		= (SDeviceProperty)eD.Value;
						cCommands.SetToFactoryDefault(CDeviceCommands.ERunOption.CashCommandOnly, sProp.usDeviceID);
					}
					cCommands.SetToFactoryDefault(CDeviceCommands.ERunOption.RunCommandOnly);
					Application.DoEvents();
				}
				else
				{
					bool bSelectOn							= false;
					foreach (DataGridViewRow row in grdDeviceList.Rows)
					{
						if ((bool)row.Cells["Selection"].Value == true)
						{
							bSelectOn							= true;
							string k								= row.Cells["DeviceID"].Value.ToString().Trim();
							Object v								= null;
							if (htDeviceProperty.Value(k, ref v) == true)
							{
								cCommands.SetToFactoryDefault(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)v).usDeviceID);
							}
						}
						Application.DoEvents();
					}
					if (bSelectOn == false)
					{
						this.SetApplicationUnBusy();
						MessageBox.Show(r.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
	
					Application.DoEvents();
				}
			}
		}
		/// <summary>
		/// Same dispatch pattern as the factory-default handler, calling ResetSecurityPassword for
		/// each target.
		/// </summary>
		private void btnResetSecurityPasswordErrorDetection_Click(object sender, EventArgs e)
		{
			if (this.IsApplicationBusy() == false)
			{
				ResourceManager r				= new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
				r.IgnoreCase					= false;
				this.SetApplicationBusy();
				if (chkSendToAllDevice.Checked == true)
				{
					foreach (DictionaryEntry eD in htDeviceProperty)
					{
						SDeviceProperty		sProp		= (SDeviceProperty)eD.Value;
						cCommands.ResetSecurityPassword(CDeviceCommands.ERunOption.CashCommandOnly, sProp.usDeviceID);
					}
					cCommands.ResetSecurityPassword(CDeviceCommands.ERunOption.RunCommandOnly);
					Application.DoEvents();
				}
				else
				{
					bool bSelectOn							= false;
					foreach (DataGridViewRow row in grdDeviceList.Rows)
					{
						if ((bool)row.Cells["Selection"].Value == true)
						{
							bSelectOn							= true;
							string k								= row.Cells["DeviceID"].Value.ToString().Trim();
							Object v								= null;
							if (htDeviceProperty.Value(k, ref v) == true)
							{
								cCommands.ResetSecurityPassword(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)v).usDeviceID);
							}
						}
						Application.DoEvents();
					}
					if (bSelectOn == false)
					{
						this.SetApplicationUnBusy();
						MessageBox.Show(r.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
	
					Application.DoEvents();
				}
			}
		}
		/// <summary>
		/// Only queues the query for each target. Any reply isn't read in this handler.
		/// </summary>
		private void btnGetSecurityPasswordErrorDetection_Click(object sender, EventArgs e)
		{
			if (this.IsApplicationBusy() == false)
			{
				ResourceManager r				= new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
				r.IgnoreCase					= false;
				this.SetApplicationBusy();
				if (chkSendToAllDevice.Checked == true)
				{
					foreach (DictionaryEntry eD in htDeviceProperty)
					{
						SDeviceProperty		sProp		= (SDeviceProperty)eD.Value;
						cCommands.GetSecurityPasswordErrorDetection(CDeviceCommands.ERunOption.CashCommandOnly, sProp.usDeviceID);
					}
					cCommands.GetSecurityPasswordErrorDetection(CDeviceCommands.ERunOption.RunCommandOnly);
					Application.DoEvents();
				}
				else
				{
					bool bSelectOn							= false;
					foreach (DataGridViewRow row in grdDeviceList.Rows)
					{
						if ((bool)row.Cells["Selection"].Value == true)
						{
							bSelectOn							= true;
							string k								= row.Cells["DeviceID"].Value.ToString().Trim();
							Object v								= null;
							if (htDeviceProperty.Value(k, ref v) == true)
							{
								cCommands.GetSecurityPasswordErrorDetection(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)v).usDeviceID);
							}
						}
						Application.DoEvents();
					}
					if (bSelectOn == false)
					{
						this.SetApplicationUnBusy();
						MessageBox.Show(r.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
	
					Application.DoEvents();
				}
			}
		}
		private void btnSetSecurityPasswordErrorDetection_Click(object sender, EventArgs e)
		{
			if (this.IsApplicationBusy() == false)
			{
				ResourceManager r				= new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
				r.IgnoreCase					= false;
				// The check box is read once before dispatch, so every target gets the same on/off
				// value even if it changes mid-loop.
				bool bPswErrorDetect			= chkSecurityPasswordErrorDetection.Checked;
				this.SetApplicationBusy();
				if (chkSendToAllDevice.Checked == true)
				{
					foreach (DictionaryEntry eD in htDeviceProperty)
					{
						SDeviceProperty		sProp		= (SDeviceProperty)eD.Value;
						cCommands.SetSecurityPasswordErrorDetection(CDeviceCommands.ERunOption.CashCommandOnly, sProp.usDeviceID, bPswErrorDetect);
					}
					cCommands.SetSecurityPasswordErrorDetection(CDeviceCommands.ERunOption.RunCommandOnly, bPswErrorDetect);
					Application.DoEvents();
				}
				else
				{
					bool bSelectOn							= false;
					foreach (DataGridViewRow row in grdDeviceList.Rows)
					{
						if ((bool)row.Cells["Selection"].Value == true)
						{
							bSelectOn							= true;
							string k								= row.Cells["DeviceID"].Value.ToString().Trim();
							Object v								= null;
							if (htDeviceProperty.Value(k, ref v) == true)
							{
								cCommands.SetSecurityPasswordErrorDetection(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)v).usDeviceID, bPswErrorDetect);
							}
						}
						Application.DoEvents();
					}
					if (bSelectOn == false)
					{
						this.SetApplicationUnBusy();
						MessageBox.Show(r.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
	
					Application.DoEvents();
				}
			}
		}
		/// <summary>
		/// Same dispatch pattern, calling ResetMenuPassword for each target.
		/// </summary>
		private void btnResetMenuPasswordErrorDetection_Click(object sender, EventArgs e)
		{
			if (this.IsApplicationBusy() == false)
			{
				ResourceManager r				= new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
				r.IgnoreCase					= false;
				this.SetApplicationBusy();
				if (chkSendToAllDevice.Checked == true)
				{
					foreach (DictionaryEntry eD in htDeviceProperty)
					{
						SDeviceProperty		sProp		= (SDeviceProperty)eD.Value;
						cCommands.ResetMenuPassword(CDeviceCommands.ERunOption.CashCommandOnly, sProp.usDeviceID);
					}
					cCommands.ResetMenuPassword(CDeviceCommands.ERunOption.RunCommandOnly);
					Application.DoEvents();
				}
				else
				{
					bool bSelectOn							= false;
					foreach (DataGridViewRow row in grdDeviceList.Rows)
					{
						if ((bool)row.Cells["Selection"].Value == true)
						{
							bSelectOn							= true;
							string k								= row.Cells["DeviceID"].Value.ToString().Trim();
							Object v								= null;
							if (htDeviceProperty.Value(k, ref v) == true)
							{
								cCommands.ResetMenuPassword(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)v).usDeviceID);
							}
						}
						Application.DoEvents();
					}
					if (bSelectOn == false)
					{
						this.SetApplicationUnBusy();
						MessageBox.Show(r.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
	
					Application.DoEvents();
				}
			}
		}
		/// <summary>
		/// Queues the menu-password error-detection query. Replies aren't handled here.
		/// </summary>
		private void btnGetMenuPasswordErrorDetection_Click(object sender, EventArgs e)
		{
			if (this.IsApplicationBusy() == false)
			{
				ResourceManager r				= new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
				r.IgnoreCase					= false;
				this.SetApplicationBusy();
				if (chkSendToAllDevice.Checked == true)
				{
					foreach (DictionaryEntry eD in htDeviceProperty)
					{
						SDeviceProperty		sProp		= (SDeviceProperty)eD.Value;
						cCommands.GetMenuPasswordErrorDetection(CDeviceCommands.ERunOption.CashCommandOnly, sProp.usDeviceID);
					}
					cCommands.GetMenuPasswordErrorDetection(CDeviceCommands.ERunOption.RunCommandOnly);
					Application.DoEvents();
				}
				else
				{
					bool bSelectOn							= false;
					foreach (DataGridViewRow row in grdDeviceList.Rows)
					{
						if ((bool)row.Cells["Selection"].Value == true)
						{
							bSelectOn							= true;
							string k								= row.Cells["DeviceID"].Value.ToString().Trim();
							Object v								= null;
							if (htDeviceProperty.Value(k, ref v) == true)
							{
								cCommands.GetMenuPasswordErrorDetection(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)v).usDeviceID);
							}
						}
						Application.DoEvents();
					}
					if (bSelectOn == false)
					{
						this.SetApplicationUnBusy();
						MessageBox.Show(r.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
	
					Application.DoEvents();
				}
			}
		}
		private void btnSetMenuPasswordErrorDetection_Click(object sender, EventArgs e)
		{
			if (this.IsApplicationBusy() == false)
			{
				ResourceManager r				= new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
				r.IgnoreCase					= false;
				// Captured once, like the security variant, and sent unchanged to every target.
				bool bPswErrorDetect			= chkMenuPasswordErrorDetection.Checked;
				this.SetApplicationBusy();
				if (chkSendToAllDevice.Checked == true)
				{
					foreach (DictionaryEntry eD in htDeviceProperty)
					{
						SDeviceProperty		sProp		= (SDeviceProperty)eD.Value;
						cCommands.SetMenuPasswordErrorDetection(CDeviceCommands.ERunOption.CashCommandOnly, sProp.usDeviceID, bPswErrorDetect);
					}
					cCommands.SetMenuPasswordErrorDetection(CDeviceCommands.ERunOption.RunCommandOnly, bPswErrorDetect);
					Application.DoEvents();
				}
				else
				{
					bool bSelectOn							= false;
					foreach (DataGridViewRow row in grdDeviceList.Rows)
					{
						if ((bool)row.Cells["Selection"].Value == true)
						{
							bSelectOn							= true;
							string k								= row.Cells["DeviceID"].Value.ToString().Trim();
							Object v								= null;
							if (htDeviceProperty.Value(k, ref v) == true)
							{
								cCommands.SetMenuPasswordErrorDetection(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)v).usDeviceID, bPswErrorDetect);
							}
						}
						Application.DoEvents();
					}
					if (bSelectOn == false)
					{
						this.SetApplicationUnBusy();
						MessageBox.Show(r.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
	
					Application.DoEvents();
				}
			}
		}
		/// <summary>
		/// Keeps the three card-type boxes and All mutually exclusive. Checking any one of them
		/// clears All, and checking the third collapses to All alone. Traced: with Marked and
		/// Unmarked checked, checking Shifted sets All true. All's handler then clears all three
		/// (their handlers see false and do nothing), and the reassignments here change nothing
		/// further.
		/// </summary>
		private void chkGetCardDataCardTypeShifted_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (this.chkGetCardDataCardTypeShifted.Checked == true)
			{
				if (this.chkGetCardDataCardTypeMarked.Checked == true && this.chkGetCardDataCardTypeUnmarked.Checked == true)
				{
					this.chkGetCardDataCardTypeAll.Checked			= true;
					this.chkGetCardDataCardTypeMarked.Checked		= false;
					this.chkGetCardDataCardTypeUnmarked.Checked		= false;
					this.chkGetCardDataCardTypeShifted.Checked		= false;
				}
				else
				{
					this.chkGetCardDataCardTypeAll.Checked			= false;
				}
			}
		}
		/// <summary>
		/// Same rule as the Shifted handler, with Unmarked as the box just checked.
		/// </summary>
		private void chkGetCardDataCardTypeUnmarked_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (this.chkGetCardDataCardTypeUnmarked.Checked == true)
			{
				if (this.chkGetCardDataCardTypeMarked.Checked == true && this.chkGetCardDataCardTypeShifted.Checked == true)
				{
					this.chkGetCardDataCardTypeAll.Checked			= true;
					this.chkGetCardDataCardTypeMarked.Checked		= false;
					this.chkGetCardDataCardTypeUnmarked.Checked		= false;
					this.chkGetCardDataCardTypeShifted.Checked		= false;
				}
				else
				{
					this.chkGetCardDataCardTypeAll.Checked			= false;
				}
			}
		}
		/// <summary>
		/// Same rule, with Marked as the box just checked.
		/// </summary>
		private void chkGetCardDataCardTypeMarked_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (this.chkGetCardDataCardTypeMarked.Checked == true)
			{
				if (this.chkGetCardDataCardTypeUnmarked.Checked == true && this.chkGetCardDataCardTypeShifted.Checked == true)
				{
					this.chkGetCardDataCardTypeAll.Checked			= true;
					this.chkGetCardDataCardTypeMarked.Checked		= false;
					this.chkGetCardDataCardTypeUnmarked.Checked		= false;
					this.chkGetCardDataCardTypeShifted.Checked		= false;
				}
				else
				{
					this.chkGetCardDataCardTypeAll.Checked			= false;
				}
			}
		}
		/// <summary>
		/// Only reacts to All becoming checked. Unchecking All leaves the three individual boxes as
		/// they are, so all four can end up clear.
		/// </summary>
		private void chkGetCardDataCardTypeAll_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (this.chkGetCardDataCardTypeAll.Checked == true)
			{
				this.chkGetCardDataCardTypeMarked.Checked		= false;
				this.chkGetCardDataCardTypeUnmarked.Checked		= false;
				this.chkGetCardDataCardTypeShifted.Checked		= false;
			}
		}
		/// <summary>
		/// These option handlers don't test Checked, so they also run when their button is
		/// unchecked. Each sets all three time boxes: here the from/to range is editable and the
		/// single-time box is read-only.
		/// </summary>
		private void optCardDataFromToTime_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			this.mtxGetCardDataThisTime.ReadOnly				= true;
			this.mtxGetCardDataFromTime.ReadOnly				= false;
			this.mtxGetCardDataToTime.ReadOnly					= false;
		}
		/// <summary>
		/// Single-time mode: only the one time box is editable.
		/// </summary>
		private void optCardDataThisTime_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			this.mtxGetCardDataThisTime.ReadOnly				= false;
			this.mtxGetCardDataFromTime.ReadOnly				= true;
			this.mtxGetCardDataToTime.ReadOnly					= true;
		}
		/// <summary>
		/// Any-time mode: no time box is editable.
		/// </summary>
		private void optCardDataAnyTime_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			this.mtxGetCardDataThisTime.ReadOnly				= true;
			this.mtxGetCardDataFromTime.ReadOnly				= true;
			this.mtxGetCardDataToTime.ReadOnly					= true;
		}
		/// <summary>
		/// Date counterpart of the time handlers: the from/to dates are editable.
		/// </summary>
		private void optCardDataFromToDate_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			this.mtxGetCardDataThisDate.ReadOnly				= true;
			this.mtxGetCardDataFromDate.ReadOnly				= false;
			this.mtxGetCardDataToDate.ReadOnly					= false;
		}
		/// <summary>
		/// Single-date mode: only the one date box is editable.
		/// </summary>
		private void optCardDataThisDate_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			this.mtxGetCardDataThisDate.ReadOnly				= false;
			this.mtxGetCardDataFromDate.ReadOnly				= true;
			this.mtxGetCardDataToDate.ReadOnly					= true;
		}
		/// <summary>
		/// Any-date mode: all three date boxes are read-only.
		/// </summary>
		private void optCardDataAnyDate_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			this.mtxGetCardDataThisDate.ReadOnly				= true;
			this.mtxGetCardDataFromDate.ReadOnly				= true;
			this.mtxGetCardDataToDate.ReadOnly					= true;
		}
		/// <summary>
		/// Unlike the other command buttons, this one has no IsApplicationBusy guard. It runs even
		/// while another operation has the flag set. It also sets the busy flag after the abort
		/// commands are queued, not before.
		/// </summary>
		private void btnAbortCardData_Click(object sender, EventArgs e)
		{
			ResourceManager r				= new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
			r.IgnoreCase					= false;
			if (chkSendToAllDevice.Checked == true)
			{
				foreach (DictionaryEntry eD in htDeviceProperty)
				{
					SDeviceProperty		sProp		= (SDeviceProperty)eD.Value;
					cCommands.AbortCardData(CDeviceCommands.ERunOption.CashCommandOnly, sProp.usDeviceID);
				}
				cCommands.AbortCardData(CDeviceCommands.ERunOption.RunCommandOnly);
				Application.DoEvents();

				this.SetApplicationBusy();
				Application.DoEvents();
			}
			else
			{
				bool bSelectOn							= false;
				foreach (DataGridViewRow row in grdDeviceList.Rows)
				{
					if ((bool)row.Cells["Selection"].Value == true)
					{
						bSelectOn							= true;
						string k								= row.Cells["DeviceID"].Value.ToString().Trim();
						Object v								= null;
						if (htDeviceProperty.Value(k, ref v) == true)
						{
							cCommands.AbortCardData(CDeviceCommands.ERunOption.CashAndRunCommand, ((SDeviceProperty)v).usDeviceID);
						}
					}
					Application.DoEvents();
				}
				// Busy was never set on this path, so returning with only the warning needs no
				// SetApplicationUnBusy call.
				if (bSelectOn == false)
				{
					MessageBox.Show(r.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				// Busy is set only once some row was checked. This holds even when none of those
				// rows matched a device in htDeviceProperty.
				this.SetApplicationBusy();
				Application.DoEvents();
			}
		}
    }
}
