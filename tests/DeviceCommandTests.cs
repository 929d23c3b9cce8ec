// The device commands end to end: the real frmMain in standalone mode (the xunit AppDomain is
// named after the test assembly, which contains "MelriNix") against the stand-in device server on
// a loopback port; buttons are clicked by Name and each device's Message cell is read.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

using DeviceServer;
using MelriNix;
using PADeviceClient;
using Xunit;
using static MelriNix.Tests.UiTest;

namespace MelriNix.Tests
{
    public class DeviceCommandTests
    {
        private const ushort usGate = 1024, usDisplay = 1030;

        private static readonly ResourceManager rm = new ResourceManager("MelriNix.Properties.MelriNix", typeof(frmMain).Assembly);

        /// <summary>One console connected to a stand-in server with two devices.</summary>
        private sealed class CConsole : IDisposable
        {
            public CDeviceServer server;
            public frmMain form;
            public object oManagement;
            public readonly List<CDeviceCommands.CResponse> lstResponses = new List<CDeviceCommands.CResponse>();

            public CConsole()
            {
                server = new CDeviceServer(0, new[]
                {
                    new StandInDevice(usGate, DeviceType.PAC_520, "Front gate"),
                    new StandInDevice(usDisplay, DeviceType.CalviTro_StateLedExcell_RS485_Version_900, "Lobby display"),
                });
                server.Start();
                form = new frmMain();
                form.Show();
                Pump(500);
                oManagement = Field(form, "cDeviceClientManagement");
                // The decoded answers, as the decoder hands them to the device manager.
                CDeviceCommands cCommands = (CDeviceCommands)Field(oManagement, "cCommands");
                cCommands.DeviceResponse += r => { lock (lstResponses) lstResponses.Add(r); };

                Click("btnChangeServerConnectionProperties");
                Find<MaskedTextBox>("mtxServerIP").Text = "127.000.000.001";
                Find<MaskedTextBox>("mtxServerPortNumber").Text = server.Port.ToString().PadLeft(5, '0');
                Click("btnChangeServerConnectionPropertiesSave");
                Label status = Find<Label>("lblConnectionStatusValue");
                Assert.True(WaitFor(() => status.Text == rm.GetString("message_connected"), 15000), "the console did not connect");
                ((ToolStripMenuItem)Field(oManagement, "cmnDeviceListRefresh")).PerformClick();
                Assert.True(WaitFor(() => Grid.Rows.Count == 2, 15000), "the device list did not arrive");
            }

            public DataGridView Grid { get { return Find<DataGridView>("grdDeviceList"); } }

            public T Find<T>(string sName) where T : Control
            {
                Control[] found = form.Controls.Find(sName, true);
                Assert.True(found.Length > 0, sName + " not found");
                return (T)found[0];
            }

            /// <summary>Clicks a button as a user does: its page is opened first (PerformClick does nothing on a button that cannot be seen).</summary>
            public void Click(string sName)
            {
                Button button = Find<Button>(sName);
                for (Control c = button.Parent; c != null; c = c.Parent)
                    if (c is TabPage)
                        ((TabControl)c.Parent).SelectedTab = (TabPage)c;
                button.PerformClick();
                Pump(50);
            }

            public bool Busy { get { return (bool)Field(oManagement, "bBusy"); } }

            /// <summary>Clicks a command button and waits until the command has ended.</summary>
            public void Run(string sButton, int nTimeout = 15000)
            {
                Assert.True(WaitFor(() => !Busy, nTimeout), "still busy before " + sButton);
                lock (lstResponses) lstResponses.Clear();
                Click(sButton);
                Assert.True(WaitFor(() => !Busy, nTimeout), sButton + " did not end");
                Pump(100);
            }

            public void SelectOnly(params ushort[] usDevices)
            {
                Find<CheckBox>("chkSendToAllDevice").Checked = false;
                foreach (DataGridViewRow row in Grid.Rows)
                    row.Cells["Selection"].Value = usDevices.Contains(ushort.Parse(row.Cells["DeviceID"].Value.ToString()));
                Pump(50);
            }

            public string Message(ushort usDevice)
            {
                foreach (DataGridViewRow row in Grid.Rows)
                    if (row.Cells["DeviceID"].Value.ToString().Trim() == usDevice.ToString())
                        return Convert.ToString(row.Cells["Message"].Value);
                return null;
            }

            /// <summary>The answers so far (they come on the device manager's thread).</summary>
            public List<CDeviceCommands.CResponse> Responses()
            {
                lock (lstResponses) return new List<CDeviceCommands.CResponse>(lstResponses);
            }

            /// <summary>The decoded text of the last finished answer of a device.</summary>
            public string Decoded(ushort usDevice)
            {
                lock (lstResponses)
                    return lstResponses.Where(r => r.usDeviceID == usDevice && r.enResponseType == CDeviceCommands.EResponseType.TaskDone)
                        .Select(r => r.sMessage).LastOrDefault();
            }

            public void Dispose()
            {
                try { form.Close(); form.Dispose(); } catch { }
                server.Stop();
            }
        }

        // ------------------------------------------------------------------ helpers

        /// <summary>Runs a test body on its own STA thread, with a console connected to the stand-in server.</summary>
        private static void Sta(Action<CConsole> body)
        {
            UiTest.Sta(() => new CConsole(), body, 180000);
        }

        private static string Text(string sKey) { return rm.GetString(sKey); }

        /// <summary>What DisplayDeviceResponse shows for a finished command.</summary>
        private static string Done(CCalviTroPacket.CalviTroCommand enCommand)
        {
            return Text("message_" + enCommand) + " - " + Text("message_task_done");
        }

        private static void AssertDone(CConsole c, ushort usDevice, CCalviTroPacket.CalviTroCommand enCommand)
        {
            Assert.StartsWith(Done(enCommand), c.Message(usDevice));
        }

        // ------------------------------------------------------------------ one group of each page

        [Fact]
        public void General_DataCenter_SetThenGet()
        {
            Sta(c =>
            {
                c.SelectOnly(usGate);
                c.Find<CheckBox>("chkAutoSendCardData").Checked = true;
                c.Find<CheckBox>("chkMonitoring").Checked = false;
                c.Run("btnSetDataCenterSetting");
                AssertDone(c, usGate, CCalviTroPacket.CalviTroCommand.SET_DATA_CENTER);
                c.Run("btnGetDataCenterSetting");
                // The data centre answer is one the device manager shows in the cell.
                Assert.Equal(Done(CCalviTroPacket.CalviTroCommand.GET_DATA_CENTER) + " [" + Text("message_auto_send_active") + ", " + Text("message_monitoring_off") + "]",
                             c.Message(usGate));
            });
        }

        [Fact]
        public void General_Time_SetThenGet()
        {
            Sta(c =>
            {
                c.SelectOnly(usGate);
                c.Find<RadioButton>("optThisTime").Checked = true;
                c.Find<MaskedTextBox>("mtxThisTime").Text = "07:08:09";
                c.Run("btnSetTime");
                AssertDone(c, usGate, CCalviTroPacket.CalviTroCommand.SET_TIME);
                c.Run("btnGetTime");
                AssertDone(c, usGate, CCalviTroPacket.CalviTroCommand.GET_TIME);
                Assert.StartsWith("07:08:", c.Decoded(usGate));
            });
        }

        [Fact]
        public void ElectronicPurse_FixChangeSetting_SetThenGet()
        {
            Sta(c =>
            {
                c.SelectOnly(usGate);
                c.Find<CheckBox>("chkFixChangeActivate").Checked = true;
                c.Find<CheckBox>("chkFixChangeUseKeyboard").Checked = false;
                c.Find<NumericUpDown>("nudFixChangeValueLength").Value = 5;
                c.Run("btnSetFixChangeSetting");
                AssertDone(c, usGate, CCalviTroPacket.CalviTroCommand.CMD_DEVICE_FIXCHANGE_SET_SETMETHOD);
                c.Run("btnGetFixChangeSetting");
                AssertDone(c, usGate, CCalviTroPacket.CalviTroCommand.CMD_DEVICE_FIXCHANGE_SET_GETMETHOD);
                Assert.Equal("{message_fix_change_value_active}, {message_fix_change_value_keyboard_inactive}, {message_fix_change_value_length}: 5", c.Decoded(usGate));
            });
        }

        [Fact]
        public void SmallLedDisplayBoard_PriceTopicType_SetThenGet()
        {
            Sta(c =>
            {
                c.SelectOnly(usDisplay);
                c.Find<RadioButton>("optShowingPriceTopicPayable").Checked = true;
                c.Run("btnSetShowingPriceTopicType");
                AssertDone(c, usDisplay, CCalviTroPacket.CalviTroCommand.SetShowingPriceTopicType);
                c.Run("btnGetShowingPriceTopicType");
                Assert.Equal(Done(CCalviTroPacket.CalviTroCommand.GetShowingPriceTopicType) + " [" + Text("optShowingPriceTopicPayable") + "]", c.Message(usDisplay));
            });
        }

        [Fact]
        public void SmallLedDisplayBoard_ParkingCapacityDirection_KeptPerItem()
        {
            Sta(c =>
            {
                c.SelectOnly(usDisplay);
                c.Find<RadioButton>("optShowingParkingCapacityTasksReservedLots").Checked = true;
                c.Find<RadioButton>("optShowingParkingCapacityDirectionTopDown").Checked = true;
                c.Run("btnSetShowingParkingCapacityDirection");
                AssertDone(c, usDisplay, CCalviTroPacket.CalviTroCommand.CMD_SET_SHOWPARKCAP_DIRECTION);
                c.Run("btnGetShowingParkingCapacityDirection");
                Assert.Equal("{message_direction_top_down}", c.Decoded(usDisplay));
                c.Find<RadioButton>("optShowingParkingCapacityTasksTotalCapacity").Checked = true;
                c.Run("btnGetShowingParkingCapacityDirection");
                Assert.Equal("{message_direction_horizontal}", c.Decoded(usDisplay));
            });
        }

        // ------------------------------------------------------------------ send to all devices

        [Fact]
        public void SendToAllDevices_EachDeviceAnswers()
        {
            Sta(c =>
            {
                c.Find<CheckBox>("chkSendToAllDevice").Checked = true;
                c.Find<RadioButton>("optDateTypePersian").Checked = true;
                c.Run("btnSetDateType");
                Assert.True(WaitFor(() => c.Message(usGate) != null && c.Message(usDisplay) != null
                    && c.Message(usGate).StartsWith(Done(CCalviTroPacket.CalviTroCommand.SET_DATE_TYPE))
                    && c.Message(usDisplay).StartsWith(Done(CCalviTroPacket.CalviTroCommand.SET_DATE_TYPE)), 10000));
                c.Run("btnGetDateType");
                Assert.True(WaitFor(() => c.Responses().Count(r => r.enResponseType == CDeviceCommands.EResponseType.TaskDone
                    && r.sMessage == "{message_date_type_persian}") == 2, 10000));
            });
        }

        // ------------------------------------------------------------------ the rules

        [Fact]
        public void RunOptions_CashOnlyWaits_RunOnlyIsNotMatched_CashAndRunEnds()
        {
            Sta(c =>
            {
                CDeviceCommands cCommands = (CDeviceCommands)Field(c.oManagement, "cCommands");
                // Cached only: nothing is sent, so the device says nothing and the command waits.
                cCommands.GetDateType(CDeviceCommands.ERunOption.CashCommandOnly, usGate);
                Pump(300);
                Assert.Null(c.Decoded(usGate));
                // Run only: the device answers, and the cached command takes the answer.
                cCommands.GetDateType(CDeviceCommands.ERunOption.RunCommandOnly, usGate);
                Assert.True(WaitFor(() => c.Decoded(usGate) == "{message_date_type_georgian}", 5000));
                // Run only with nothing cached: the answer matches no command and is dropped.
                lock (c.lstResponses) c.lstResponses.Clear();
                cCommands.GetDateType(CDeviceCommands.ERunOption.RunCommandOnly, usGate);
                Pump(500);
                Assert.Empty(c.Responses());
                // Cached and run: started, then done.
                cCommands.GetDateType(CDeviceCommands.ERunOption.CashAndRunCommand, usGate);
                Assert.True(WaitFor(() => c.Decoded(usGate) == "{message_date_type_georgian}", 5000));
                Assert.Equal(CDeviceCommands.EResponseType.StartingCommand, c.Responses()[0].enResponseType);
            });
        }

        [Fact]
        public void DeviceThatDoesNotAnswer_EndsInNoResponseFromDevice()
        {
            Sta(c =>
            {
                c.server.Devices.First(d => d.usDeviceID == usGate).bMute = true;
                c.SelectOnly(usGate);
                c.Run("btnGetDateType", 30000);
                Assert.Equal(Text("message_GET_DATE_TYPE") + " - " + Text("message_NoResponseFromDevice"), c.Message(usGate));
            });
        }

        [Fact]
        public void RefusedValue_EndsInErrorOccurred()
        {
            Sta(c =>
            {
                c.SelectOnly(usGate);
                // A static id is any 16-bit value; a culture above 2 the device refuses.
                CDeviceCommands cCommands = (CDeviceCommands)Field(c.oManagement, "cCommands");
                cCommands.SetCulture(CDeviceCommands.ERunOption.CashAndRunCommand, usGate, (ushort)9);
                Assert.True(WaitFor(() => c.Responses().Any(r => r.enResponseType == CDeviceCommands.EResponseType.ErrorOccurred), 5000));
                CDeviceCommands.CResponse cError = c.Responses().Last();
                Assert.Equal(CDeviceCommands.EErrorMessage.DeviceResponse, cError.enErrorMessage);
                Assert.Equal(CCalviTroPacket.CalviTroResponse.ErrorOccurred, cError.enResponse);
                Assert.True(WaitFor(() => c.Message(usGate) == Text("message_SET_CULTURE") + " - " + Text("message_ErrorOccurred"), 5000));
            });
        }
    }
}

namespace MelriNix.Tests
{
    /// <summary>
    /// The decoder and the stand-in device without the form: the commands CDeviceCommands sends go
    /// straight to a StandInDevice and its replies come back through ResponseFromDevice.
    /// </summary>
    public class DeviceCommandDecoderTests
    {
        private static List<CDeviceCommands.CResponse> Run(Action<CDeviceCommands> send, StandInDevice device)
        {
            List<CDeviceCommands.CResponse> responses = new List<CDeviceCommands.CResponse>();
            CDeviceCommands cCommands = new CDeviceCommands("");
            try
            {
                cCommands.DeviceResponse += r => { lock (responses) responses.Add(r); };
                cCommands.SendCalviTroCommand += p =>
                {
                    List<CCalviTroPacket> replies;
                    lock (device) replies = device.Handle(p);
                    foreach (CCalviTroPacket reply in replies)
                    {
                        reply.usTransmitterID = device.usDeviceID;
                        ThreadPool.QueueUserWorkItem(_ => { Thread.Sleep(20); cCommands.ResponseFromDevice(reply); });
                    }
                };
                send(cCommands);
                DateTime dtEnd = DateTime.Now.AddSeconds(15);
                while (DateTime.Now < dtEnd)
                {
                    lock (responses)
                        if (responses.Any(r => r.enResponseType == CDeviceCommands.EResponseType.TaskDone || r.enResponseType == CDeviceCommands.EResponseType.ErrorOccurred))
                            break;
                    Thread.Sleep(10);
                }
                Thread.Sleep(50);
            }
            finally { cCommands.Dispose(); }
            lock (responses) return new List<CDeviceCommands.CResponse>(responses);
        }

        private static string Decoded(StandInDevice device, Action<CDeviceCommands> send)
        {
            CDeviceCommands.CResponse r = Run(send, device).Last();
            Assert.Equal(CDeviceCommands.EResponseType.TaskDone, r.enResponseType);
            return r.sMessage;
        }

        private const CDeviceCommands.ERunOption Both = CDeviceCommands.ERunOption.CashAndRunCommand;

        [Fact]
        public void EachSetIsReadBackByItsGet()
        {
            StandInDevice d = new StandInDevice(1024, DeviceType.PAC_520, "Front gate");
            Assert.Equal("", Decoded(d, c => c.SetDataCenterSetting(Both, (ushort)1024, (byte)3)));
            Assert.Equal("{message_auto_send_active}, {message_monitoring_on}", Decoded(d, c => c.GetDataCenterSetting(Both, (ushort)1024)));
            Decoded(d, c => c.SetCulture(Both, (ushort)1024, (ushort)1));
            Assert.Equal("{message_culture_Farsi_Iran}", Decoded(d, c => c.GetCulture(Both, (ushort)1024)));
            Decoded(d, c => c.SetDataCenterStaticID(Both, (ushort)1024, (ushort)12345));
            Assert.Equal("{lblStaticID}: 12345", Decoded(d, c => c.GetDataCenterStaticID(Both, (ushort)1024)));
            Decoded(d, c => c.SetRelay2Setting(Both, (ushort)1024, false));
            Assert.Equal("{message_relay_state_is_close}", Decoded(d, c => c.GetRelay2Setting(Both, (ushort)1024)));
            Decoded(d, c => c.SetOptoCoupler2ActiveTime(Both, (ushort)1024, (byte)42));
            Assert.Equal("{lblTimeout}: 042", Decoded(d, c => c.GetOptoCoupler2ActiveTime(Both, (ushort)1024)));
            Decoded(d, c => c.SetSmartCardReaderActivation(Both, (ushort)1024, true));
            Assert.Equal("{message_active}", Decoded(d, c => c.GetSmartCardReaderActivation(Both, (ushort)1024)));
            Decoded(d, c => c.SetMenuPasswordErrorDetection(Both, (ushort)1024, true));
            Assert.Equal("{message_error_detection_active}", Decoded(d, c => c.GetMenuPasswordErrorDetection(Both, (ushort)1024)));
            Decoded(d, c => c.SetFixChangeValue(Both, false, 1024, 65537UL));
            Assert.Equal("{lblFixChangeValue}: 00065537", Decoded(d, c => c.GetFixChangeValue(Both, false, 1024)));
            Decoded(d, c => c.SetShowingTimeBackgroundColor(Both, false, 1024, (byte)8));
            Assert.Equal("{message_color_green}", Decoded(d, c => c.GetShowingTimeBackgroundColor(Both, false, 1024)));
            Decoded(d, c => c.SetShowingPriceCurrencyType(Both, false, 1024, (byte)4));
            Assert.Equal("{optShowingPriceCurrencyEuro}", Decoded(d, c => c.GetShowingPriceCurrencyType(Both, false, 1024)));
            Decoded(d, c => c.SetShowingParkingCapacityForegroundColor(Both, false, 1024, (byte)2, (byte)3));
            Assert.Equal("{message_color_yellow}", Decoded(d, c => c.GetShowingParkingCapacityForegroundColor(Both, false, 1024, (byte)2)));
            Assert.Equal("{message_color_blank}", Decoded(d, c => c.GetShowingParkingCapacityForegroundColor(Both, false, 1024, (byte)1)));
        }

        [Fact]
        public void TimeAndDateFollowTheClockWithTheSetOffset()
        {
            StandInDevice d = new StandInDevice(1024, DeviceType.PAC_520, "Front gate");
            Decoded(d, c => c.SetTime(Both, (ushort)1024, (byte)7, (byte)8, (byte)9));
            Assert.StartsWith("07:08:", Decoded(d, c => c.GetTime(Both, (ushort)1024)));
            Decoded(d, c => c.SetDate(Both, (ushort)1024, (byte)24, (byte)2, (byte)29, (byte)4));
            string sDate = Decoded(d, c => c.GetDate(Both, (ushort)1024));
            Assert.True(sDate.Contains("2024") || sDate.Contains("1402"), sDate);
        }

        [Fact]
        public void OutOfRangeValueIsRefused()
        {
            StandInDevice d = new StandInDevice(1024, DeviceType.PAC_520, "Front gate");
            CDeviceCommands.CResponse r = Run(c => c.SetShowingPriceTopicType(Both, false, 1024, (byte)9), d).Last();
            Assert.Equal(CDeviceCommands.EResponseType.ErrorOccurred, r.enResponseType);
            Assert.Equal(CDeviceCommands.EErrorMessage.DeviceResponse, r.enErrorMessage);
            Assert.Equal(CCalviTroPacket.CalviTroResponse.ErrorOccurred, r.enResponse);
        }
    }
}
