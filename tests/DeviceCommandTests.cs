// The device commands end to end: the console (CConsole, tests/UiTest.cs) with two stand-in
// devices; controls are set and buttons clicked by Name, and each device's Message cell is read.
using System;
using System.Windows.Forms;

using DeviceServer;
using PADeviceClient;
using Xunit;
using static MelriNix.Tests.UiTest;

using Cmd = PADeviceClient.CCalviTroPacket.CalviTroCommand;
using ERunOption = MelriNix.CDeviceCommands.ERunOption;

namespace MelriNix.Tests
{
    public class DeviceCommandTests
    {
        private const ushort usGate = 1024, usDisplay = 1030;
        private static readonly ushort[] aBoth = { usGate, usDisplay };

        /// <summary>Runs a test body on its own STA thread, with a console connected to the stand-in server, both devices ticked.</summary>
        private static void Sta(Action<CConsole> body)
        {
            UiTest.Sta(() => new CConsole(new StandInDevice(usGate, DeviceType.PAC_520, "Front gate"),
                new StandInDevice(usDisplay, DeviceType.CalviTro_StateLedExcell_RS485_Version_900, "Lobby display")).Connect(),
                c => { c.Select(aBoth); body(c); }, 180000);
        }

        /// <summary>Sets the controls (CConsole.Set), clicks Set, then Get: each device's Message cell shows the Get done with the answer.</summary>
        private static void SetThenGet(CConsole c, string sControls, string sSet, string sGet, Cmd enGet, string sAnswer)
        {
            c.Set(sControls);
            c.RunOn(sSet, aBoth);
            c.RunOn(sGet, aBoth);
            c.AssertAnswer(enGet, sAnswer, aBoth);
        }

        // ------------------------------------------------------------------ the groups of each page

        [Fact]
        public void General_SetThenGet()
        {
            Sta(c =>
            {
                SetThenGet(c, "chkAutoSendCardData;chkMonitoring=0", "btnSetDataCenterSetting", "btnGetDataCenterSetting", Cmd.GET_DATA_CENTER, "{message_auto_send_active}, {message_monitoring_off}");
                SetThenGet(c, "optThisTime;mtxThisTime=07:08:09", "btnSetTime", "btnGetTime", Cmd.GET_TIME, "07:08:**");
                SetThenGet(c, "optLanguagePersian", "btnSetLanguage", "btnGetLanguage", Cmd.GET_CULTURE, "{message_culture_Farsi_Iran}");
                SetThenGet(c, "nudStaticID=12345", "btnSetDataCenterStaticID", "btnGetDataCenterStaticID", Cmd.GET_DATA_CENTER_STATION_ID, "{lblStaticID}: 12345");
                SetThenGet(c, "nudOptoCoupler2Timeout=42", "btnSetOptoCoupler2ActiveTime", "btnGetOptoCoupler2ActiveTime", Cmd.GET_OPTO_COUPLER_2_ACTIVE_TIME, "{lblTimeout}: 042");
                SetThenGet(c, "optSmartCardReaderActive", "btnSmartCardReaderActivationSet", "btnSmartCardReaderActivationGet", Cmd.PA_AISG_GET_ACTIVE, "{message_active}");
                SetThenGet(c, "chkMenuPasswordErrorDetection", "btnSetMenuPasswordErrorDetection", "btnGetMenuPasswordErrorDetection", Cmd.PA_GET_MENU_PWD_ERR_DET, "{message_error_detection_active}");
            });
        }

        [Fact]
        public void ElectronicPurse_SetThenGet()
        {
            Sta(c =>
            {
                SetThenGet(c, "chkFixChangeActivate;chkFixChangeUseKeyboard=0;nudFixChangeValueLength=5", "btnSetFixChangeSetting", "btnGetFixChangeSetting", Cmd.CMD_DEVICE_FIXCHANGE_SET_GETMETHOD,
                    "{message_fix_change_value_active}, {message_fix_change_value_keyboard_inactive}, {message_fix_change_value_length}: 5");
                SetThenGet(c, "mtxFixChangeValue=00065537", "btnSetFixChangeValue", "btnGetFixChangeValue", Cmd.CMD_DEVICE_FIXCHANGE_GET_VALUE, "{lblFixChangeValue}: 00065537");
            });
        }

        [Fact]
        public void SmallLedDisplayBoard_SetThenGet()
        {
            Sta(c =>
            {
                SetThenGet(c, "optShowingPriceTopicPayable", "btnSetShowingPriceTopicType", "btnGetShowingPriceTopicType", Cmd.GetShowingPriceTopicType, "{optShowingPriceTopicPayable}");
                SetThenGet(c, "optShowingPriceCurrencyEuro", "btnSetShowingPriceCurrencyType", "btnGetShowingPriceCurrencyType", Cmd.GetShowingPriceCurrencyType, "{optShowingPriceCurrencyEuro}");
                SetThenGet(c, "optShowingTimeBackgroundColorGreen", "btnSetShowingTimeBackgroundColor", "btnGetShowingTimeBackgroundColor", Cmd.CMD_DEVICE_AC_GET_SHOWING_TIME_BACKGROUND_COLOR, "{message_color_green}");
                SetThenGet(c, "optShowingParkingCapacityTasksReservedLots;optShowingParkingCapacityDirectionTopDown", "btnSetShowingParkingCapacityDirection", "btnGetShowingParkingCapacityDirection",
                    Cmd.CMD_GET_SHOWPARKCAP_DIRECTION, "{message_direction_top_down}");
                SetThenGet(c, "optShowingParkingCapacityForegroundColorYellow", "btnSetShowingParkingCapacityForegroundColor", "btnGetShowingParkingCapacityForegroundColor",
                    Cmd.GetShowingParkingCapacityForegroundColor, "{message_color_yellow}");
            });
        }

        [Fact]
        public void SendToAllDevices_SetThenGet()
        {
            Sta(c =>
            {
                c.Find<CheckBox>("chkSendToAllDevice").Checked = true;
                SetThenGet(c, "optDateTypePersian", "btnSetDateType", "btnGetDateType", Cmd.GET_DATE_TYPE, "{message_date_type_persian}");
            });
        }

        // ------------------------------------------------------------------ the rules

        [Fact]
        public void RunOptions_CashOnlyWaits_RunOnlyIsNotMatched_CashAndRunEnds()
        {
            Sta(c =>
            {
                string sDone = Done(Cmd.GET_DATE_TYPE, "{message_date_type_georgian}");
                // Cached only: nothing is sent, so the device says nothing and the command waits.
                c.cCommands.GetDateType(ERunOption.CashCommandOnly, usGate);
                Pump(300);
                Assert.NotEqual(sDone, c.Message(usGate));
                // Run only: the device answers, and the cached command takes the answer.
                Assert.Equal(sDone, c.Send(usGate, Cmd.GET_DATE_TYPE, () => c.cCommands.GetDateType(ERunOption.RunCommandOnly, usGate)));
                // Run only with nothing cached: the answer matches no command and is dropped.
                c.Row(usGate).Cells["Message"].Value = null;
                c.cCommands.GetDateType(ERunOption.RunCommandOnly, usGate);
                Pump(500);
                Assert.Equal("", c.Message(usGate));
                Assert.Equal(sDone, c.Send(usGate, Cmd.GET_DATE_TYPE, () => c.cCommands.GetDateType(ERunOption.CashAndRunCommand, usGate)));
            });
        }

        [Fact]
        public void DeviceThatDoesNotAnswer_EndsInNoResponseFromDevice()
        {
            Sta(c =>
            {
                c.server.Devices[0].bMute = true;
                c.Select(usGate);
                c.Run("btnGetDateType", 30000);
                Assert.Equal(Text("message_GET_DATE_TYPE") + " - " + Text("message_NoResponseFromDevice"), c.Message(usGate));
            });
        }

        [Fact]
        public void NoDeviceTicked_WarnsAndSendsNothing()
        {
            Sta(c =>
            {
                c.Select();
                c.Click("btnGetDateType");
                Pump(500);
                Assert.Contains(c.modal.lstSeen, s => s.Contains(Text("message_no_device_is_selected")));
                Assert.Equal("", c.Message(usGate));
                // The warning leaves the console free: the next command runs.
                c.Select(usGate);
                c.Run("btnGetDateType");
                Assert.StartsWith(Done(Cmd.GET_DATE_TYPE), c.Message(usGate));
            });
        }

        [Fact]
        public void ClickWhileACommandIsBeingSent_IsRefusedAsBusy()
        {
            Sta(c =>
            {
                // A click already waiting runs in the sending handler's Application.DoEvents.
                c.Send(usGate, Cmd.GET_DATE_TYPE, () =>
                {
                    c.form.BeginInvoke((Action)(() => c.Click("btnGetTime")));
                    c.Click("btnGetDateType");
                });
                Assert.Contains(c.modal.lstSeen, s => s.Contains(Text("message_application_is_busy")));
            });
        }

        [Fact]
        public void RefusedValue_EndsInErrorOccurred()
        {
            Sta(c =>
            {
                // A culture above 2 the device refuses.
                c.cCommands.SetCulture(ERunOption.CashAndRunCommand, usGate, (ushort)9);
                Assert.True(WaitFor(() => c.Message(usGate) == Text("message_SET_CULTURE") + " - " + Text("message_ErrorOccurred"), 5000), c.Message(usGate));
            });
        }
    }
}
