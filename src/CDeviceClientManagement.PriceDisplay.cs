/*
 * Handles the buttons that set or read how device clients show parking capacity and prices:
 * foreground and background colours, direction, currency, topic and a price-setting flag byte.
 * Each Set handler first folds the checked option controls into one byte, and then every handler
 * follows the same path: do nothing if the application is busy, otherwise mark it busy and hand
 * the command to cCommands. With chkSendToAllDevice checked, one CashCommandOnly call is made per
 * entry in htDeviceProperty and a single RunCommandOnly call follows. Otherwise each ticked grid
 * row whose DeviceID is found in htDeviceProperty gets its own CashAndRunCommand call, and a grid
 * with no ticked row clears the busy state and shows a localized warning.
 */
using System;
using System.Collections;
using System.IO.Ports;
using System.Resources;
using System.Windows.Forms;
using DataBaseManager;
using MelriNix;
using MelriNix.BL;
using MelriNix.Common;
using MelriNix.Device.Client;
using MelriNix.Properties;

namespace MelriNix
{
	public partial class CDeviceClientManagement
	{
		/// <summary>
		/// Sends the chosen parking-capacity foreground colour, together with the operation type
		/// from GetParkingCapacityItem, either to every entry of htDeviceProperty or to the devices
		/// ticked in the grid.
		/// </summary>
		private void btnSetShowingParkingCapacityForegroundColor_Click(object sender, EventArgs e)
		{
			// A click while the application is busy does nothing at all: no warning, no command,
			// and the busy state is left as it was.
			if (!IsApplicationBusy())
			{
				// Message text comes from the MelriNix resource set with case-sensitive keys. The
				// "message_no_device_is_selected" key must match exactly.
				ResourceManager oResources = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());

				oResources.IgnoreCase = false;

				// Colour codes are ORed into this byte: red gives 1, green 2 and yellow 3. With
				// only yellow checked the byte is 3, and with no option checked it stays 0, which
				// is still sent.
				byte iColor = 0;
				bool bFunctionInputIsCorrect = true;
				// Read once before any command is made, so every device handled by this click
				// receives the same operation type.
				byte uOperationType = GetParkingCapacityItem();

				if (optShowingParkingCapacityForegroundColorRed.Checked) iColor |= 1;
				if (optShowingParkingCapacityForegroundColorGreen.Checked) iColor |= 2;
				if (optShowingParkingCapacityForegroundColorYellow.Checked) iColor |= 3;

				if (bFunctionInputIsCorrect)
				{
					CDeviceClientManagement.SDeviceProperty oDeviceProperty;

					SetApplicationBusy();
					// The send-to-all path ignores the Selection column and walks htDeviceProperty
					// instead.
					if (chkSendToAllDevice.Checked)
					{
						// Each table value must be an SDeviceProperty, because the cast below
						// unboxes it directly.
						foreach (DictionaryEntry oDevProp in htDeviceProperty)
						{
							oDeviceProperty = (CDeviceClientManagement.SDeviceProperty) oDevProp.Value;

							// Per-device call with CashCommandOnly. The overload without a device
							// ID below uses RunCommandOnly, so all the per-device calls come first
							// and the single run call comes last.
							cCommands.SetShowingParkingCapacityForegroundColor(CDeviceCommands.ERunOption.CashCommandOnly, oDeviceProperty.usDeviceID, uOperationType, iColor);
						}

						// Called once after the loop, without a device ID. If htDeviceProperty is
						// empty, this call is still made, with no per-device calls before it.
						cCommands.SetShowingParkingCapacityForegroundColor(CDeviceCommands.ERunOption.RunCommandOnly, uOperationType, iColor);
						// Busy was set before any command was queued. The IsApplicationBusy check
						// at the top then rejects further clicks until the busy state is cleared.
						Application.DoEvents();
					}
					else
					{
						// Set by any ticked row, whether or not its ID is found, and used only to
						// decide whether the warning appears.
						bool bDeviceSelected = false;

						// Walks every grid row, ticked or not. Several ticked rows each produce
						// their own command call, in grid order.
						foreach (DataGridViewRow oDataGridRow in grdDeviceList.Rows)
						{
							// The Selection cell value is unboxed straight to bool, so each row
							// must hold a boolean there for the scan to get through.
							if ((bool) oDataGridRow.Cells["Selection"].Value)
							{
								bDeviceSelected = true;

                                // The DeviceID cell is turned into trimmed text to form the lookup
                                // key, so a cell showing " 12 " looks up "12".
                                object strSelectedKey = oDataGridRow.Cells["DeviceID"].Value.ToString().Trim();
                                object oDevicePropObj = null;

                                // A ticked row whose key is not found in htDeviceProperty is
                                // skipped without a message.
                                if (htDeviceProperty.Value(strSelectedKey, ref oDevicePropObj))
								{
                                    // CashAndRunCommand with the device ID handles this one device
                                    // in a single call, so each ticked and found row is handled on
                                    // its own.
                                    cCommands.SetShowingParkingCapacityForegroundColor(CDeviceCommands.ERunOption.CashAndRunCommand, ((CDeviceClientManagement.SDeviceProperty)oDevicePropObj).usDeviceID, uOperationType, iColor);
                                }
							}

							// Runs for every row, ticked or not, so pending window messages are
							// processed during a long grid scan.
							Application.DoEvents();
						}

						// The warning appears only after the whole grid has been scanned. Returning
						// here clears the busy state, so the application stays idle.
						if (!bDeviceSelected)
						{
							SetApplicationUnBusy();
							MessageBox.Show(oResources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							return;
						}

						// Busy stays set when at least one row was ticked, even if none of the
						// ticked IDs were found.

						Application.DoEvents();
					}
				}
			}
		}

		/// <summary>
		/// Requests the parking-capacity foreground colour for the operation type from
		/// GetParkingCapacityItem. It takes the same all-devices or ticked-rows path as the Set
		/// handler but passes no colour byte.
		/// </summary>
		private void btnGetShowingParkingCapacityForegroundColor_Click(object sender, EventArgs e)
		{
			if (!IsApplicationBusy())
			{
				// Created on every click but used only for the no-selection message.
				ResourceManager oResources = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                oResources.IgnoreCase = false;

				// The only input of this query, read before the busy flag is set.
				byte uOperationType = GetParkingCapacityItem();

				CDeviceClientManagement.SDeviceProperty oDeviceProperty;

				SetApplicationBusy();
				if (chkSendToAllDevice.Checked)
				{
					foreach (DictionaryEntry oDevProp in htDeviceProperty)
					{
						oDeviceProperty = (CDeviceClientManagement.SDeviceProperty) oDevProp.Value;

						// Same order as the Set handler: one CashCommandOnly call per device here,
						// then one RunCommandOnly call after the loop.
						cCommands.GetShowingParkingCapacityForegroundColor(CDeviceCommands.ERunOption.CashCommandOnly, oDeviceProperty.usDeviceID, uOperationType);
					}

					// Any result of this call is not used here.
					cCommands.GetShowingParkingCapacityForegroundColor(CDeviceCommands.ERunOption.RunCommandOnly, uOperationType);
					Application.DoEvents();
				}
				else
				{
					bool bDeviceSelected = false;

					foreach (DataGridViewRow oDataGridRow in grdDeviceList.Rows)
					{
						if ((bool) oDataGridRow.Cells["Selection"].Value)
						{
							bDeviceSelected = true;

							object strSelectedKey = oDataGridRow.Cells["DeviceID"].Value.ToString().Trim();
                            object oDevicePropObj = null;

                            // Unknown keys are skipped silently. Only a grid with no ticked row at
                            // all triggers the warning.
                            if (htDeviceProperty.Value(strSelectedKey, ref oDevicePropObj))
							{
                                cCommands.GetShowingParkingCapacityForegroundColor(CDeviceCommands.ERunOption.CashAndRunCommand, ((CDeviceClientManagement.SDeviceProperty)oDevicePropObj).usDeviceID, uOperationType);
                            }
						}

						Application.DoEvents();
					}

					// If no row is ticked, the busy state is cleared and the user is warned.
					if (!bDeviceSelected)
					{
						SetApplicationUnBusy();
						MessageBox.Show(oResources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}


					Application.DoEvents();
				}
			}
		}

		/// <summary>
		/// Builds a flag byte from three check boxes and sends it as the price setting to the
		/// chosen devices.
		/// </summary>
		private void btnSetShowingPriceSetting_Click(object sender, EventArgs e)
		{
			if (!IsApplicationBusy())
			{
				ResourceManager oResources = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());

				oResources.IgnoreCase = false;

				byte iOperationStyle = 0;
				bool bFunctionInputIsCorrect = true;

				// Each check box sets its own bit, so they combine freely: activate is 128,
				// currency 32 and topic 16. All three checked give 176, activate alone gives 128,
				// and none gives 0, which is still sent.
				if (chkShowingPriceActivate.Checked) iOperationStyle |= 128;
				if (chkShowingPriceEvaluatePacketCurrency.Checked) iOperationStyle |= 32;
				if (chkShowingPriceEvaluatePacketTopic.Checked) iOperationStyle |= 16;

				if (bFunctionInputIsCorrect)
				{
					CDeviceClientManagement.SDeviceProperty oDeviceProperty;

					SetApplicationBusy();
					if (chkSendToAllDevice.Checked)
					{
						foreach (DictionaryEntry oDevProp in htDeviceProperty)
						{
							oDeviceProperty = (CDeviceClientManagement.SDeviceProperty) oDevProp.Value;

							// Unlike the parking-capacity commands, the price commands take no
							// operation type, only the device ID and the value byte.
							cCommands.SetShowingPriceSetting(CDeviceCommands.ERunOption.CashCommandOnly, oDeviceProperty.usDeviceID, iOperationStyle);
						}

						// Run call without a device ID, made once after every device has been
						// passed with CashCommandOnly.
						cCommands.SetShowingPriceSetting(CDeviceCommands.ERunOption.RunCommandOnly, iOperationStyle);
						Application.DoEvents();
					}
					else
					{
						bool bDeviceSelected = false;

						foreach (DataGridViewRow oDataGridRow in grdDeviceList.Rows)
						{
							if ((bool) oDataGridRow.Cells["Selection"].Value)
							{
								bDeviceSelected = true;

								object strSelectedKey = oDataGridRow.Cells["DeviceID"].Value.ToString().Trim();
                                object oDevicePropObj = null;

                                if (htDeviceProperty.Value(strSelectedKey, ref oDevicePropObj))
								{
                                    cCommands.SetShowingPriceSetting(CDeviceCommands.ERunOption.CashAndRunCommand, ((CDeviceClientManagement.SDeviceProperty)oDevicePropObj).usDeviceID, iOperationStyle);
                                }
							}

							Application.DoEvents();
						}

						// Reached only after the full grid scan. The busy state is cleared before
						// the modal warning opens.
						if (!bDeviceSelected)
						{
							SetApplicationUnBusy();
							MessageBox.Show(oResources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							return;
						}


						Application.DoEvents();
					}
				}
			}
		}

		/// <summary>
		/// Queries the price setting. It has no input values, so each command carries only the run
		/// option and, on the per-device calls, the device ID.
		/// </summary>
		private void btnGetShowingPriceSetting_Click(object sender, EventArgs e)
		{
			if (!IsApplicationBusy())
			{
				ResourceManager oResources = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());

				oResources.IgnoreCase = false;

				CDeviceClientManagement.SDeviceProperty oDeviceProperty;

				SetApplicationBusy();
				if (chkSendToAllDevice.Checked)
				{
					// Devices are passed in the enumeration order of htDeviceProperty, not in grid
					// order.
					foreach (DictionaryEntry oDevProp in htDeviceProperty)
					{
						oDeviceProperty = (CDeviceClientManagement.SDeviceProperty) oDevProp.Value;

						cCommands.GetShowingPriceSetting(CDeviceCommands.ERunOption.CashCommandOnly, oDeviceProperty.usDeviceID);
					}

					// Single run call with no device ID after the per-device loop.
					cCommands.GetShowingPriceSetting(CDeviceCommands.ERunOption.RunCommandOnly);
					Application.DoEvents();
				}
				else
				{
					bool bDeviceSelected = false;

					foreach (DataGridViewRow oDataGridRow in grdDeviceList.Rows)
					{
						if ((bool) oDataGridRow.Cells["Selection"].Value)
						{
							bDeviceSelected = true;

							object strSelectedKey = oDataGridRow.Cells["DeviceID"].Value.ToString().Trim();
                            object oDevicePropObj = null;

                            // The lookup key is the trimmed DeviceID text, and the device ID sent
                            // comes from usDeviceID of the found SDeviceProperty.
                            if (htDeviceProperty.Value(strSelectedKey, ref oDevicePropObj))
							{
                                cCommands.GetShowingPriceSetting(CDeviceCommands.ERunOption.CashAndRunCommand, ((CDeviceClientManagement.SDeviceProperty)oDevicePropObj).usDeviceID);
                            }
						}

						Application.DoEvents();
					}

					if (!bDeviceSelected)
					{
						SetApplicationUnBusy();
						MessageBox.Show(oResources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}


					Application.DoEvents();
				}
			}
		}

		/// <summary>
		/// Sends the price direction code chosen by the direction options.
		/// </summary>
		private void btnSetShowingPriceDirection_Click(object sender, EventArgs e)
		{
			if (!IsApplicationBusy())
			{
				ResourceManager oResources = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());

				oResources.IgnoreCase = false;

				byte uOperationType = 0;
				bool bFunctionInputIsCorrect = true;

				// Direction codes are ORed in: left-to-right 1, right-to-left 2, top-down 3 and
				// bottom-up 4. With only bottom-up checked the byte is 4, and with none checked it
				// is 0.
				if (optShowingPriceDirectionLeftToRight.Checked) uOperationType |= 1;
				if (optShowingPriceDirectionRightToLeft.Checked) uOperationType |= 2;
				if (optShowingPriceDirectionTopDown.Checked) uOperationType |= 3;
				if (optShowingPriceDirectionBottomUp.Checked) uOperationType |= 4;

				if (bFunctionInputIsCorrect)
				{
					CDeviceClientManagement.SDeviceProperty oDeviceProperty;

					SetApplicationBusy();
					if (chkSendToAllDevice.Checked)
					{
						foreach (DictionaryEntry oDevProp in htDeviceProperty)
						{
							oDeviceProperty = (CDeviceClientManagement.SDeviceProperty) oDevProp.Value;

							cCommands.SetShowingPriceDirection(CDeviceCommands.ERunOption.CashCommandOnly, oDeviceProperty.usDeviceID, uOperationType);
						}

						// Run call made once, after every device has been passed in the loop
						// above.
						cCommands.SetShowingPriceDirection(CDeviceCommands.ERunOption.RunCommandOnly, uOperationType);
						Application.DoEvents();
					}
					else
					{
						bool bDeviceSelected = false;

						foreach (DataGridViewRow oDataGridRow in grdDeviceList.Rows)
						{
							if ((bool) oDataGridRow.Cells["Selection"].Value)
							{
								bDeviceSelected = true;

								object strSelectedKey = oDataGridRow.Cells["DeviceID"].Value.ToString().Trim();
                                object oDevicePropObj = null;

                                if (htDeviceProperty.Value(strSelectedKey, ref oDevicePropObj))
								{
                                    cCommands.SetShowingPriceDirection(CDeviceCommands.ERunOption.CashAndRunCommand, ((CDeviceClientManagement.SDeviceProperty)oDevicePropObj).usDeviceID, uOperationType);
                                }
							}

							Application.DoEvents();
						}

						if (!bDeviceSelected)
						{
							SetApplicationUnBusy();
							MessageBox.Show(oResources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							return;
						}


						Application.DoEvents();
					}
				}
			}
		}

		/// <summary>
		/// Reads the price direction from the chosen devices. Any result of the calls is not used
		/// in this method.
		/// </summary>
		private void btnGetShowingPriceDirection_Click(object sender, EventArgs e)
		{
			if (!IsApplicationBusy())
			{
				ResourceManager oResources = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
				oResources.IgnoreCase = false;

				CDeviceClientManagement.SDeviceProperty oDeviceProperty;

				SetApplicationBusy();
				if (chkSendToAllDevice.Checked)
				{
					foreach (DictionaryEntry oDevProp in htDeviceProperty)
					{
						oDeviceProperty = (CDeviceClientManagement.SDeviceProperty) oDevProp.Value;

						cCommands.GetShowingPriceDirection(CDeviceCommands.ERunOption.CashCommandOnly, oDeviceProperty.usDeviceID);
					}

					cCommands.GetShowingPriceDirection(CDeviceCommands.ERunOption.RunCommandOnly);
					// Lets pending window messages be processed before the handler returns, with
					// the busy state still set.
					Application.DoEvents();
				}
				else
				{
					bool bDeviceSelected = false;

					foreach (DataGridViewRow oDataGridRow in grdDeviceList.Rows)
					{
						if ((bool) oDataGridRow.Cells["Selection"].Value)
						{
							bDeviceSelected = true;

							object strSelectedKey = oDataGridRow.Cells["DeviceID"].Value.ToString().Trim();
                            object oDevicePropObj = null;

                            if (htDeviceProperty.Value(strSelectedKey, ref oDevicePropObj))
							{
                                cCommands.GetShowingPriceDirection(CDeviceCommands.ERunOption.CashAndRunCommand, ((CDeviceClientManagement.SDeviceProperty)oDevicePropObj).usDeviceID);
                            }
						}

						Application.DoEvents();
					}

					if (!bDeviceSelected)
					{
						SetApplicationUnBusy();
						MessageBox.Show(oResources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}


					Application.DoEvents();
				}
			}
		}

		/// <summary>
		/// Sends the price background colour byte to the chosen devices.
		/// </summary>
		private void btnSetShowingPriceBackgroundColor_Click(object sender, EventArgs e)
		{
			if (!IsApplicationBusy())
			{
				ResourceManager oResources = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
				oResources.IgnoreCase = false;

				byte iColor = 0;
				bool bFunctionInputIsCorrect = true;

				// Background codes are the foreground codes shifted left by two bits: red 4, green
				// 8 and yellow 12. Yellow alone gives 12 (binary 1100), and with none checked the
				// byte is 0.
				if (optShowingPriceBackgroundColorRed.Checked) iColor |= 4;
				if (optShowingPriceBackgroundColorGreen.Checked) iColor |= 8;
				if (optShowingPriceBackgroundColorYellow.Checked) iColor |= 12;

				if (bFunctionInputIsCorrect)
				{
					CDeviceClientManagement.SDeviceProperty oDeviceProperty;

					SetApplicationBusy();
					if (chkSendToAllDevice.Checked)
					{
						foreach (DictionaryEntry oDevProp in htDeviceProperty)
						{
							oDeviceProperty = (CDeviceClientManagement.SDeviceProperty) oDevProp.Value;

							cCommands.SetShowingPriceBackgroundColor(CDeviceCommands.ERunOption.CashCommandOnly, oDeviceProperty.usDeviceID, iColor);
						}

						cCommands.SetShowingPriceBackgroundColor(CDeviceCommands.ERunOption.RunCommandOnly, iColor);
						Application.DoEvents();
					}
					else
					{
						bool bDeviceSelected = false;

						foreach (DataGridViewRow oDataGridRow in grdDeviceList.Rows)
						{
							if ((bool) oDataGridRow.Cells["Selection"].Value)
							{
								bDeviceSelected = true;

								object strSelectedKey = oDataGridRow.Cells["DeviceID"].Value.ToString().Trim();
                                object oDevicePropObj = null;

                                if (htDeviceProperty.Value(strSelectedKey, ref oDevicePropObj))
								{
                                    cCommands.SetShowingPriceBackgroundColor(CDeviceCommands.ERunOption.CashAndRunCommand, ((CDeviceClientManagement.SDeviceProperty)oDevicePropObj).usDeviceID, iColor);
                                }
							}

							Application.DoEvents();
						}

						if (!bDeviceSelected)
						{
							SetApplicationUnBusy();
							MessageBox.Show(oResources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							return;
						}


						Application.DoEvents();
					}
				}
			}
		}

		/// <summary>
		/// Reads the price background colour from the chosen devices using the same two paths as
		/// the other Get handlers.
		/// </summary>
		private void btnGetShowingPriceBackgroundColor_Click(object sender, EventArgs e)
		{
			if (!IsApplicationBusy())
			{
				ResourceManager oResources = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
				oResources.IgnoreCase = false;

				CDeviceClientManagement.SDeviceProperty oDeviceProperty;

				SetApplicationBusy();
				if (chkSendToAllDevice.Checked)
				{
					foreach (DictionaryEntry oDevProp in htDeviceProperty)
					{
						oDeviceProperty = (CDeviceClientManagement.SDeviceProperty) oDevProp.Value;

						// The device ID comes from usDeviceID of each SDeviceProperty, not from
						// the table key.
						cCommands.GetShowingPriceBackgroundColor(CDeviceCommands.ERunOption.CashCommandOnly, oDeviceProperty.usDeviceID);
					}

					cCommands.GetShowingPriceBackgroundColor(CDeviceCommands.ERunOption.RunCommandOnly);
					Application.DoEvents();
				}
				else
				{
					bool bDeviceSelected = false;

					foreach (DataGridViewRow oDataGridRow in grdDeviceList.Rows)
					{
						if ((bool) oDataGridRow.Cells["Selection"].Value)
						{
							bDeviceSelected = true;

							object strSelectedKey = oDataGridRow.Cells["DeviceID"].Value.ToString().Trim();
                            object oDevicePropObj = null;

                            if (htDeviceProperty.Value(strSelectedKey, ref oDevicePropObj))
							{
                                cCommands.GetShowingPriceBackgroundColor(CDeviceCommands.ERunOption.CashAndRunCommand, ((CDeviceClientManagement.SDeviceProperty)oDevicePropObj).usDeviceID);
                            }
						}

						Application.DoEvents();
					}

					if (!bDeviceSelected)
					{
						SetApplicationUnBusy();
						MessageBox.Show(oResources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}


					Application.DoEvents();
				}
			}
		}

		/// <summary>
		/// Sends the price foreground colour. Its codes are the same as the parking-capacity
		/// foreground codes.
		/// </summary>
		private void btnSetShowingPriceForegroundColor_Click(object sender, EventArgs e)
		{
			if (!IsApplicationBusy())
			{
				ResourceManager oResources = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
				oResources.IgnoreCase = false;

				byte iColor = 0;
				bool bFunctionInputIsCorrect = true;

				// Red 1, green 2 and yellow 3 are ORed into the byte. Yellow alone gives 3, and no
				// checked option gives 0.
				if (optShowingPriceForegroundColorRed.Checked) iColor |= 1;
				if (optShowingPriceForegroundColorGreen.Checked) iColor |= 2;
				if (optShowingPriceForegroundColorYellow.Checked) iColor |= 3;

				if (bFunctionInputIsCorrect)
				{
					CDeviceClientManagement.SDeviceProperty oDeviceProperty;

					SetApplicationBusy();
					if (chkSendToAllDevice.Checked)
					{
						foreach (DictionaryEntry oDevProp in htDeviceProperty)
						{
							oDeviceProperty = (CDeviceClientManagement.SDeviceProperty) oDevProp.Value;

							cCommands.SetShowingPriceForegroundColor(CDeviceCommands.ERunOption.CashCommandOnly, oDeviceProperty.usDeviceID, iColor);
						}

						cCommands.SetShowingPriceForegroundColor(CDeviceCommands.ERunOption.RunCommandOnly, iColor);
						Application.DoEvents();
					}
					else
					{
						bool bDeviceSelected = false;

						foreach (DataGridViewRow oDataGridRow in grdDeviceList.Rows)
						{
							if ((bool) oDataGridRow.Cells["Selection"].Value)
							{
								bDeviceSelected = true;

								object strSelectedKey = oDataGridRow.Cells["DeviceID"].Value.ToString().Trim();
                                object oDevicePropObj = null;

                                if (htDeviceProperty.Value(strSelectedKey, ref oDevicePropObj))
								{
                                    cCommands.SetShowingPriceForegroundColor(CDeviceCommands.ERunOption.CashAndRunCommand, ((CDeviceClientManagement.SDeviceProperty)oDevicePropObj).usDeviceID, iColor);
                                }
							}

							Application.DoEvents();
						}

						if (!bDeviceSelected)
						{
							SetApplicationUnBusy();
							MessageBox.Show(oResources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							return;
						}


						Application.DoEvents();
					}
				}
			}
		}

		/// <summary>
		/// Reads the price foreground colour from the chosen devices.
		/// </summary>
		private void btnGetShowingPriceForegroundColor_Click(object sender, EventArgs e)
		{
			if (!IsApplicationBusy())
			{
				ResourceManager oResources = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                oResources.IgnoreCase = false;

				CDeviceClientManagement.SDeviceProperty oDeviceProperty;

				SetApplicationBusy();
				if (chkSendToAllDevice.Checked)
				{
					foreach (DictionaryEntry oDevProp in htDeviceProperty)
					{
						oDeviceProperty = (CDeviceClientManagement.SDeviceProperty) oDevProp.Value;

						cCommands.GetShowingPriceForegroundColor(CDeviceCommands.ERunOption.CashCommandOnly, oDeviceProperty.usDeviceID);
					}

					cCommands.GetShowingPriceForegroundColor(CDeviceCommands.ERunOption.RunCommandOnly);
					Application.DoEvents();
				}
				else
				{
					bool bDeviceSelected = false;

					foreach (DataGridViewRow oDataGridRow in grdDeviceList.Rows)
					{
						if ((bool) oDataGridRow.Cells["Selection"].Value)
						{
							bDeviceSelected = true;

							object strSelectedKey = oDataGridRow.Cells["DeviceID"].Value.ToString().Trim();
                            object oDevicePropObj = null;

                            // A ticked row whose ID is not found sends nothing but still counts as
                            // a selection, so no warning appears.
                            if (htDeviceProperty.Value(strSelectedKey, ref oDevicePropObj))
							{
                                cCommands.GetShowingPriceForegroundColor(CDeviceCommands.ERunOption.CashAndRunCommand, ((CDeviceClientManagement.SDeviceProperty)oDevicePropObj).usDeviceID);
                            }
						}

						Application.DoEvents();
					}

					if (!bDeviceSelected)
					{
						SetApplicationUnBusy();
						MessageBox.Show(oResources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}


					Application.DoEvents();
				}
			}
		}

		/// <summary>
		/// Sends the currency type chosen by the currency options.
		/// </summary>
		private void btnSetShowingPriceCurrencyType_Click(object sender, EventArgs e)
		{
			if (!IsApplicationBusy())
			{
				ResourceManager oResources = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
				oResources.IgnoreCase = false;

				byte uCurrencyType = 0;
				bool bFunctionInputIsCorrect = true;

				// Currency codes are rial 1, dollar 2, pound 3 and euro 4, ORed in. Euro alone
				// gives 4, and no checked option leaves 0.
				if (optShowingPriceCurrencyRial.Checked) uCurrencyType |= 1;
				if (optShowingPriceCurrencyDollar.Checked) uCurrencyType |= 2;
				if (optShowingPriceCurrencyPound.Checked) uCurrencyType |= 3;
				if (optShowingPriceCurrencyEuro.Checked) uCurrencyType |= 4;

				if (bFunctionInputIsCorrect)
				{
					CDeviceClientManagement.SDeviceProperty oDeviceProperty;

					SetApplicationBusy();
					if (chkSendToAllDevice.Checked)
					{
						foreach (DictionaryEntry oDevProp in htDeviceProperty)
						{
							oDeviceProperty = (CDeviceClientManagement.SDeviceProperty) oDevProp.Value;

							cCommands.SetShowingPriceCurrencyType(CDeviceCommands.ERunOption.CashCommandOnly, oDeviceProperty.usDeviceID, uCurrencyType);
						}

						cCommands.SetShowingPriceCurrencyType(CDeviceCommands.ERunOption.RunCommandOnly, uCurrencyType);
						Application.DoEvents();
					}
					else
					{
						bool bDeviceSelected = false;

						foreach (DataGridViewRow oDataGridRow in grdDeviceList.Rows)
						{
							if ((bool) oDataGridRow.Cells["Selection"].Value)
							{
								bDeviceSelected = true;

								object strSelectedKey = oDataGridRow.Cells["DeviceID"].Value.ToString().Trim();
                                object oDevicePropObj = null;

                                if (htDeviceProperty.Value(strSelectedKey, ref oDevicePropObj))
								{
                                    cCommands.SetShowingPriceCurrencyType(CDeviceCommands.ERunOption.CashAndRunCommand, ((CDeviceClientManagement.SDeviceProperty)oDevicePropObj).usDeviceID, uCurrencyType);
                                }
							}

							Application.DoEvents();
						}

						if (!bDeviceSelected)
						{
							SetApplicationUnBusy();
							MessageBox.Show(oResources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							return;
						}


						Application.DoEvents();
					}
				}
			}
		}

		/// <summary>
		/// Reads the currency type back from the chosen devices. The same no-selection warning
		/// applies when send-to-all is off and no row is ticked.
		/// </summary>
		private void btnGetShowingPriceCurrencyType_Click(object sender, EventArgs e)
		{
			if (!IsApplicationBusy())
			{
				ResourceManager oResources = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                oResources.IgnoreCase = false;

				CDeviceClientManagement.SDeviceProperty oDeviceProperty;

				SetApplicationBusy();
				if (chkSendToAllDevice.Checked)
				{
					foreach (DictionaryEntry oDevProp in htDeviceProperty)
					{
						oDeviceProperty = (CDeviceClientManagement.SDeviceProperty) oDevProp.Value;

						cCommands.GetShowingPriceCurrencyType(CDeviceCommands.ERunOption.CashCommandOnly, oDeviceProperty.usDeviceID);
					}

					cCommands.GetShowingPriceCurrencyType(CDeviceCommands.ERunOption.RunCommandOnly);
					Application.DoEvents();
				}
				else
				{
					bool bDeviceSelected = false;

					foreach (DataGridViewRow oDataGridRow in grdDeviceList.Rows)
					{
						if ((bool) oDataGridRow.Cells["Selection"].Value)
						{
							bDeviceSelected = true;

							object strSelectedKey = oDataGridRow.Cells["DeviceID"].Value.ToString().Trim();
                            object oDevicePropObj = null;

                            if (htDeviceProperty.Value(strSelectedKey, ref oDevicePropObj))
							{
                                cCommands.GetShowingPriceCurrencyType(CDeviceCommands.ERunOption.CashAndRunCommand, ((CDeviceClientManagement.SDeviceProperty)oDevicePropObj).usDeviceID);
                            }
						}

						Application.DoEvents();
					}

					if (!bDeviceSelected)
					{
						SetApplicationUnBusy();
						MessageBox.Show(oResources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}


					Application.DoEvents();
				}
			}
		}

		/// <summary>
		/// Sends the topic type chosen by the six topic options.
		/// </summary>
		private void btnSetShowingPriceTopicType_Click(object sender, EventArgs e)
		{
			if (!IsApplicationBusy())
			{
				ResourceManager oResources = new ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
				oResources.IgnoreCase = false;

				byte uTopicType = 0;
				bool bFunctionInputIsCorrect = true;

				// Topic codes run from 1 to 6 in option order: cash 1, pay 2, payable 3, withdraw
				// 4, charge 5 and total charge 6. With only charge checked the byte is 5, and with
				// none checked it is 0.
				if (optShowingPriceTopicCash.Checked) uTopicType |= 1;
				if (optShowingPriceTopicPay.Checked) uTopicType |= 2;
				if (optShowingPriceTopicPayable.Checked) uTopicType |= 3;
				if (optShowingPriceTopicWithdraw.Checked) uTopicType |= 4;
				if (optShowingPriceTopicCharge.Checked) uTopicType |= 5;
				if (optShowingPriceTopicTotalCharge.Checked) uTopicType |= 6;

				if (bFunctionInputIsCorrect)
				{
					CDeviceClientManagement.SDeviceProperty oDeviceProperty;

					SetApplicationBusy();
					if (chkSendToAllDevice.Checked)
					{
						foreach (DictionaryEntry oDevProp in htDeviceProperty)
						{
							oDeviceProperty = (CDeviceClientManagement.SDeviceProperty) oDevProp.Value;

							// Per-device call with CashCommandOnly. The run call without a device
							// ID follows the loop.
							cCommands.SetShowingPriceTopicType(CDeviceCommands.ERunOption.CashCommandOnly, oDeviceProperty.usDeviceID, uTopicType);
						}

						cCommands.SetShowingPriceTopicType(CDeviceCommands.ERunOption.RunCommandOnly, uTopicType);
						Application.DoEvents();
					}
					else
					{
						bool bDeviceSelected = false;

						foreach (DataGridViewRow oDataGridRow in grdDeviceList.Rows)
						{
							if ((bool) oDataGridRow.Cells["Selection"].Value)
							{
								bDeviceSelected = true;

								object strSelectedKey = oDataGridRow.Cells["DeviceID"].Value.ToString().Trim();
                                object oDevicePropObj = null;

                                // Each found device gets its own CashAndRunCommand call with the
                                // same topic byte.
                                if (htDeviceProperty.Value(strSelectedKey, ref oDevicePropObj))
								{
                                    cCommands.SetShowingPriceTopicType(CDeviceCommands.ERunOption.CashAndRunCommand, ((CDeviceClientManagement.SDeviceProperty)oDevicePropObj).usDeviceID, uTopicType);
                                }
							}

							Application.DoEvents();
						}

						// With no ticked rows, nothing was sent. The busy state is cleared and the
						// user is warned.
						if (!bDeviceSelected)
						{
							SetApplicationUnBusy();
							MessageBox.Show(oResources.GetObject("message_no_device_is_selected").ToString(), grpExistDeviceList.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							return;
						}


						// Final message pump after the ticked devices have been handled. The busy
						// flag set earlier is not cleared on this path.
						Application.DoEvents();
					}
				}
			}
		}
	}
}
