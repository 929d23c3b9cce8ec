/*
 * Builds part of the main form's control tree: it creates the controls, suspends layout on the
 * containers, then places groups in table and flow panels.
 */
using System;

namespace MelriNix
{
    public partial class frmMain : System.Windows.Forms.Form, LayoutDesigner.IFormLayoutContainer, LayoutDesigner.IApplicationClass, LayoutDesigner.IMainNavigatorTabContainer, LayoutDesigner.IMainWorkspaceTabContainer, LayoutDesigner.IMainMenuContainer, LayoutDesigner.IMainToolBarContainer, LayoutDesigner.IMainStatusBarContainer, LicenseManager.ILicenseData, DatabaseManager.IDatabaseConnection, LayoutDesigner.IApplicationAccessLevel
    {
        /// <summary>
        /// Layout is suspended before properties are set, so docked and auto-sized panels are not
        /// recalculated after each single change.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.grpDeviceOptionsEP = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel53 = new System.Windows.Forms.TableLayoutPanel();
            this.chkSendToAllDeviceEP = new System.Windows.Forms.CheckBox();
            this.grpDeviceCommandsEP = new System.Windows.Forms.GroupBox();
            this.bbrCommandsEP = new Janus.Windows.ButtonBar.ButtonBar();
            this.pagNavigatorCommandsPK = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel58 = new System.Windows.Forms.TableLayoutPanel();
            this.grpDeviceOptionsPK = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel59 = new System.Windows.Forms.TableLayoutPanel();
            this.chkSendToAllDevicePK = new System.Windows.Forms.CheckBox();
            this.grpDeviceCommandsPK = new System.Windows.Forms.GroupBox();
            this.bbrCommandsPK = new Janus.Windows.ButtonBar.ButtonBar();
            this.pagNavigatorCommandsIOC = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel64 = new System.Windows.Forms.TableLayoutPanel();
            this.grpDeviceOptionsIOC = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel65 = new System.Windows.Forms.TableLayoutPanel();
            this.chkSendToAllDeviceIOC = new System.Windows.Forms.CheckBox();
            this.grpDeviceCommandsIOC = new System.Windows.Forms.GroupBox();
            this.bbrCommandsIOC = new Janus.Windows.ButtonBar.ButtonBar();
            this.pagNavigatorCommandsSLEDDB = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel70 = new System.Windows.Forms.TableLayoutPanel();
            this.grpDeviceOptionsSLEDDB = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel71 = new System.Windows.Forms.TableLayoutPanel();
            this.chkSendToAllDeviceSLEDDB = new System.Windows.Forms.CheckBox();
            this.grpDeviceCommandsSLEDDB = new System.Windows.Forms.GroupBox();
            this.bbrCommandsSLEDDB = new Janus.Windows.ButtonBar.ButtonBar();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.pagWorkspaceDevices = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.grpExistDeviceList = new System.Windows.Forms.GroupBox();
            this.grdDeviceList = new System.Windows.Forms.DataGridView();
            this.cmnDeviceList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmnDeviceListRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnDeviceListClear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnDeviceListClientLoopTest = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnDeviceListSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnDeviceListDeselectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.grpCalviTroDeviceConsoleProperties = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnChangeServerConnectionProperties = new System.Windows.Forms.Button();
            this.btnChangeServerConnectionPropertiesSave = new System.Windows.Forms.Button();
            this.btnChangeServerConnectionPropertiesCancel = new System.Windows.Forms.Button();
            this.btnAdvancedServerConnectionProperties = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblConnectionStatus = new System.Windows.Forms.Label();
            this.lblConnectionStatusValue = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.mtxServerPortNumber = new System.Windows.Forms.MaskedTextBox();
            this.lblServerPortNumber = new System.Windows.Forms.Label();
            this.mtxServerIP = new System.Windows.Forms.MaskedTextBox();
            this.lblServerIP = new System.Windows.Forms.Label();
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.devicesConsoleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEmbeddedMelriNix = new System.Windows.Forms.ToolStripMenuItem();
            this.flowLayoutPanel13 = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel20 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel10 = new System.Windows.Forms.FlowLayoutPanel();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.tableLayoutPanel26 = new System.Windows.Forms.TableLayoutPanel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel82 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel62 = new System.Windows.Forms.FlowLayoutPanel();
            this.button25 = new System.Windows.Forms.Button();
            this.button26 = new System.Windows.Forms.Button();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel83 = new System.Windows.Forms.TableLayoutPanel();
            this.radioButton21 = new System.Windows.Forms.RadioButton();
            this.radioButton23 = new System.Windows.Forms.RadioButton();
            this.radioButton29 = new System.Windows.Forms.RadioButton();
            this.radioButton30 = new System.Windows.Forms.RadioButton();
            this.flowLayoutPanel63 = new System.Windows.Forms.FlowLayoutPanel();
            this.button27 = new System.Windows.Forms.Button();
            this.button28 = new System.Windows.Forms.Button();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel84 = new System.Windows.Forms.TableLayoutPanel();
            this.radioButton31 = new System.Windows.Forms.RadioButton();
            this.radioButton32 = new System.Windows.Forms.RadioButton();
            this.radioButton33 = new System.Windows.Forms.RadioButton();
            this.radioButton34 = new System.Windows.Forms.RadioButton();
            this.flowLayoutPanel64 = new System.Windows.Forms.FlowLayoutPanel();
            this.button29 = new System.Windows.Forms.Button();
            this.button30 = new System.Windows.Forms.Button();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel85 = new System.Windows.Forms.TableLayoutPanel();
            this.radioButton35 = new System.Windows.Forms.RadioButton();
            this.radioButton36 = new System.Windows.Forms.RadioButton();
            this.flowLayoutPanel65 = new System.Windows.Forms.FlowLayoutPanel();
            this.button31 = new System.Windows.Forms.Button();
            this.button32 = new System.Windows.Forms.Button();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel86 = new System.Windows.Forms.TableLayoutPanel();
            this.radioButton37 = new System.Windows.Forms.RadioButton();
            this.radioButton38 = new System.Windows.Forms.RadioButton();
            this.radioButton39 = new System.Windows.Forms.RadioButton();
            this.radioButton40 = new System.Windows.Forms.RadioButton();
            this.radioButton41 = new System.Windows.Forms.RadioButton();
            this.flowLayoutPanel66 = new System.Windows.Forms.FlowLayoutPanel();
            this.button33 = new System.Windows.Forms.Button();
            this.button34 = new System.Windows.Forms.Button();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel87 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel67 = new System.Windows.Forms.FlowLayoutPanel();
            this.button35 = new System.Windows.Forms.Button();
            this.button36 = new System.Windows.Forms.Button();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel88 = new System.Windows.Forms.TableLayoutPanel();
            this.radioButton42 = new System.Windows.Forms.RadioButton();
            this.radioButton43 = new System.Windows.Forms.RadioButton();
            this.radioButton44 = new System.Windows.Forms.RadioButton();
            this.radioButton45 = new System.Windows.Forms.RadioButton();
            this.flowLayoutPanel68 = new System.Windows.Forms.FlowLayoutPanel();
            this.button37 = new System.Windows.Forms.Button();
            this.button38 = new System.Windows.Forms.Button();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel89 = new System.Windows.Forms.TableLayoutPanel();
            this.radioButton46 = new System.Windows.Forms.RadioButton();
            this.radioButton47 = new System.Windows.Forms.RadioButton();
            this.radioButton48 = new System.Windows.Forms.RadioButton();
            this.radioButton49 = new System.Windows.Forms.RadioButton();
            this.flowLayoutPanel69 = new System.Windows.Forms.FlowLayoutPanel();
            this.button39 = new System.Windows.Forms.Button();
            this.button40 = new System.Windows.Forms.Button();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel90 = new System.Windows.Forms.TableLayoutPanel();
            this.radioButton50 = new System.Windows.Forms.RadioButton();
            this.radioButton51 = new System.Windows.Forms.RadioButton();
            this.flowLayoutPanel70 = new System.Windows.Forms.FlowLayoutPanel();
            this.button41 = new System.Windows.Forms.Button();
            this.button42 = new System.Windows.Forms.Button();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel91 = new System.Windows.Forms.TableLayoutPanel();
            this.radioButton52 = new System.Windows.Forms.RadioButton();
            this.radioButton53 = new System.Windows.Forms.RadioButton();
            this.radioButton54 = new System.Windows.Forms.RadioButton();
            this.radioButton55 = new System.Windows.Forms.RadioButton();
            this.radioButton56 = new System.Windows.Forms.RadioButton();
            this.flowLayoutPanel71 = new System.Windows.Forms.FlowLayoutPanel();
            this.button43 = new System.Windows.Forms.Button();
            this.button44 = new System.Windows.Forms.Button();
            
            ((System.Windows.Forms.Control)(this.buttonBarContainerControl7)).SuspendLayout();
            this.tableLayoutPanel30.SuspendLayout();
            this.grpDeviceVersion.SuspendLayout();
            this.flowLayoutPanel22.SuspendLayout();
            this.grpSpeaker.SuspendLayout();
            this.tableLayoutPanel36.SuspendLayout();
            this.flowLayoutPanel30.SuspendLayout();
            ((System.Windows.Forms.Control)(this.buttonBarContainerControl1)).SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.grpDateType.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.grpTimeView.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.grpSetDate.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.grpSetTime.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.Windows.Forms.Control)(this.buttonBarContainerControl2)).SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.grpRelay2.SuspendLayout();
            this.grpRelay2Setting.SuspendLayout();
            this.tableLayoutPanel51.SuspendLayout();
            this.flowLayoutPanel44.SuspendLayout();
            this.grpRelay2ActiveTime.SuspendLayout();
            this.flowLayoutPanel32.SuspendLayout();
            this.tableLayoutPanel38.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRelay2Timeout)).BeginInit();
            this.grpLanguage.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.grpDataCenter.SuspendLayout();
            this.grpDataCenterSetting.SuspendLayout();
            this.flowLayoutPanel21.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.grpDataCenterStaticID.SuspendLayout();
            this.tableLayoutPanel29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStaticID)).BeginInit();
            this.flowLayoutPanel6.SuspendLayout();
            this.grpRelay1.SuspendLayout();
            this.grpRelay1Setting.SuspendLayout();
            this.tableLayoutPanel50.SuspendLayout();
            this.flowLayoutPanel43.SuspendLayout();
            this.grpRelay1ActiveTime.SuspendLayout();
            this.flowLayoutPanel31.SuspendLayout();
            this.tableLayoutPanel37.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRelay1Timeout)).BeginInit();
            this.grpOptoCoupler1.SuspendLayout();
            this.tableLayoutPanel40.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOptoCoupler1Timeout)).BeginInit();
            this.flowLayoutPanel34.SuspendLayout();
            this.grpOptoCoupler2.SuspendLayout();
            this.tableLayoutPanel39.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOptoCoupler2Timeout)).BeginInit();
            this.flowLayoutPanel33.SuspendLayout();
            ((System.Windows.Forms.Control)(this.buttonBarContainerControl6)).SuspendLayout();
            this.tableLayoutPanel25.SuspendLayout();
            this.grpSmartCardReader.SuspendLayout();
            this.tableLayoutPanel48.SuspendLayout();
            this.flowLayoutPanel12.SuspendLayout();
            this.grpInternalCardReaders.SuspendLayout();
            this.tableLayoutPanel46.SuspendLayout();
            this.flowLayoutPanel9.SuspendLayout();
            this.grpFingerPrintReader.SuspendLayout();
            this.tableLayoutPanel47.SuspendLayout();
            this.flowLayoutPanel11.SuspendLayout();
            this.grpInternalReadersTimeTableProperties.SuspendLayout();
            this.flowLayoutPanel39.SuspendLayout();
            this.tableLayoutPanel44.SuspendLayout();
            this.grpInternalReadersTimeTableRanges.SuspendLayout();
            this.flowLayoutPanel40.SuspendLayout();
            this.flowLayoutPanel41.SuspendLayout();
            this.tableLayoutPanel45.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudInternalReadersTimeTableRangeNumber)).BeginInit();
            this.flowLayoutPanel42.SuspendLayout();
            ((System.Windows.Forms.Control)(this.buttonBarContainerControl8)).SuspendLayout();
            this.tableLayoutPanel41.SuspendLayout();
            this.grpExternalReaderTimeTableRanges.SuspendLayout();
            this.flowLayoutPanel36.SuspendLayout();
            this.flowLayoutPanel37.SuspendLayout();
            this.tableLayoutPanel43.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudExternalReaderTimeTableRangeNumber)).BeginInit();
            this.flowLayoutPanel38.SuspendLayout();
            this.grpExternalReaderTimeTableProperty.SuspendLayout();
            this.flowLayoutPanel35.SuspendLayout();
            this.tableLayoutPanel42.SuspendLayout();
            this.grpExternalCardReaderActivation.SuspendLayout();
            this.tableLayoutPanel49.SuspendLayout();
            this.flowLayoutPanel20.SuspendLayout();
            this.grpExternalCardReaderType.SuspendLayout();
            this.tableLayoutPanel27.SuspendLayout();
            this.flowLayoutPanel19.SuspendLayout();
            ((System.Windows.Forms.Control)(this.buttonBarContainerControl4)).SuspendLayout();
            this.tableLayoutPanel28.SuspendLayout();
            this.grpSecuritySetting.SuspendLayout();
            this.flowLayoutPanel23.SuspendLayout();
            this.grpSecurityMenuPassword.SuspendLayout();
            this.tableLayoutPanel31.SuspendLayout();
            this.flowLayoutPanel24.SuspendLayout();
            this.grpSecuritySecurityPassword.SuspendLayout();
            this.tableLayoutPanel32.SuspendLayout();
            this.flowLayoutPanel25.SuspendLayout();
            this.grpSecurityMenuPasswordErrorDetection.SuspendLayout();
            this.flowLayoutPanel27.SuspendLayout();
            this.flowLayoutPanel26.SuspendLayout();
            this.tableLayoutPanel34.SuspendLayout();
            this.grpSecuritySecurityPasswordErrorDetection.SuspendLayout();
            this.flowLayoutPanel28.SuspendLayout();
            this.flowLayoutPanel29.SuspendLayout();
            this.tableLayoutPanel35.SuspendLayout();
            ((System.Windows.Forms.Control)(this.buttonBarContainerControl3)).SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            this.grpSynchronizationStatus.SuspendLayout();
            this.flowLayoutPanel48.SuspendLayout();
            this.grpGetCardData.SuspendLayout();
            this.tableLayoutPanel15.SuspendLayout();
            this.flowLayoutPanel8.SuspendLayout();
            this.grpGetCardDataDate.SuspendLayout();
            this.tableLayoutPanel16.SuspendLayout();
            this.grpGetCardDataTask.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            this.grpGetCardDataTime.SuspendLayout();
            this.tableLayoutPanel17.SuspendLayout();
            this.grpGetCardDataCardType.SuspendLayout();
            this.tableLayoutPanel18.SuspendLayout();
            ((System.Windows.Forms.Control)(this.buttonBarContainerControl5)).SuspendLayout();
            this.tableLayoutPanel24.SuspendLayout();
            this.grpSendCardData.SuspendLayout();
            this.tableLayoutPanel21.SuspendLayout();
            this.grpSendCardDataCardID.SuspendLayout();
            this.tableLayoutPanel23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCardIDLength)).BeginInit();
            this.flowLayoutPanel16.SuspendLayout();
            this.grpSendCardDataRanges.SuspendLayout();
            this.flowLayoutPanel18.SuspendLayout();
            this.flowLayoutPanel17.SuspendLayout();
            this.tableLayoutPanel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeNumber)).BeginInit();
            this.flowLayoutPanel15.SuspendLayout();
            this.grpSendCardDataIDValidation.SuspendLayout();
            this.tableLayoutPanel33.SuspendLayout();
            this.flowLayoutPanel14.SuspendLayout();
            ((System.Windows.Forms.Control)(this.buttonBarContainerControl22)).SuspendLayout();
            this.tableLayoutPanel123.SuspendLayout();
            this.grpGetFingerPrint.SuspendLayout();
            this.tableLayoutPanel124.SuspendLayout();
            this.grpGetFingerPrintTask.SuspendLayout();
            this.tableLayoutPanel125.SuspendLayout();
            this.flowLayoutPanel97.SuspendLayout();
            this.grpSendFingerPrint.SuspendLayout();
            this.tableLayoutPanel126.SuspendLayout();
            this.flowLayoutPanel99.SuspendLayout();
            this.grpSendFingerPrintTasks.SuspendLayout();
            this.tableLayoutPanel129.SuspendLayout();
            this.flowLayoutPanel100.SuspendLayout();
            this.grpRemoveFingerPrint.SuspendLayout();
            this.tableLayoutPanel127.SuspendLayout();
            this.flowLayoutPanel98.SuspendLayout();
            this.grpRemoveFingerPrintTasks.SuspendLayout();
            this.tableLayoutPanel128.SuspendLayout();
            this.grpMixedMode.SuspendLayout();
            this.tableLayoutPanel130.SuspendLayout();
            this.grpSendExemptCards.SuspendLayout();
            this.tableLayoutPanel133.SuspendLayout();
            this.flowLayoutPanel102.SuspendLayout();
            this.grpSendExemptCardsTasks.SuspendLayout();
            this.tableLayoutPanel134.SuspendLayout();
            this.flowLayoutPanel104.SuspendLayout();
            this.grpMixedModeTasks.SuspendLayout();
            this.tableLayoutPanel132.SuspendLayout();
            this.flowLayoutPanel103.SuspendLayout();
            this.grpMixedModeSetting.SuspendLayout();
            this.flowLayoutPanel101.SuspendLayout();
            this.tableLayoutPanel131.SuspendLayout();
            ((System.Windows.Forms.Control)(this.buttonBarContainerControl9)).SuspendLayout();
            this.tableLayoutPanel54.SuspendLayout();
            this.grpFixChangeValue.SuspendLayout();
            this.flowLayoutPanel45.SuspendLayout();
            this.tableLayoutPanel55.SuspendLayout();
            this.grpFixChangeSetting.SuspendLayout();
            this.tableLayoutPanel56.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFixChangeValueLength)).BeginInit();
            this.flowLayoutPanel46.SuspendLayout();
            ((System.Windows.Forms.Control)(this.buttonBarContainerControl10)).SuspendLayout();
            this.tableLayoutPanel57.SuspendLayout();
            this.grpEPSecuritySetting.SuspendLayout();
            this.flowLayoutPanel47.SuspendLayout();
            ((System.Windows.Forms.Control)(this.buttonBarContainerControl11)).SuspendLayout();
            this.tableLayoutPanel60.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.flowLayoutPanel49.SuspendLayout();
            this.tableLayoutPanel61.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tableLayoutPanel62.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.flowLayoutPanel50.SuspendLayout();
            ((System.Windows.Forms.Control)(this.buttonBarContainerControl12)).SuspendLayout();
            this.tableLayoutPanel63.SuspendLayout();
            this.grpPKSecuritySetting.SuspendLayout();
            this.flowLayoutPanel51.SuspendLayout();
            ((System.Windows.Forms.Control)(this.buttonBarContainerControl13)).SuspendLayout();
            this.tableLayoutPanel66.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.flowLayoutPanel52.SuspendLayout();
            this.tableLayoutPanel67.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tableLayoutPanel68.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            this.flowLayoutPanel53.SuspendLayout();
            ((System.Windows.Forms.Control)(this.buttonBarContainerControl14)).SuspendLayout();
            this.tableLayoutPanel69.SuspendLayout();
            this.grpIOCSecuritySetting.SuspendLayout();
            this.flowLayoutPanel54.SuspendLayout();
            ((System.Windows.Forms.Control)(this.buttonBarContainerControl15)).SuspendLayout();
            this.tableLayoutPanel72.SuspendLayout();
            this.grpSLEDDBGeneralColorScheme.SuspendLayout();
            this.tableLayoutPanel73.SuspendLayout();
            this.flowLayoutPanel55.SuspendLayout();
            this.grpSLEDDBGeneralSetting.SuspendLayout();
            this.tableLayoutPanel74.SuspendLayout();
            this.flowLayoutPanel56.SuspendLayout();
            ((System.Windows.Forms.Control)(this.buttonBarContainerControl16)).SuspendLayout();
            this.tableLayoutPanel75.SuspendLayout();
            this.grpSLEDDBShowingTimeSetting.SuspendLayout();
            this.tableLayoutPanel77.SuspendLayout();
            this.flowLayoutPanel58.SuspendLayout();
            this.grpSLEDDBShowingTimeForegroundColor.SuspendLayout();
            this.tableLayoutPanel78.SuspendLayout();
            this.flowLayoutPanel59.SuspendLayout();
            this.grpSLEDDBShowingTimeBackgroundColor.SuspendLayout();
            this.tableLayoutPanel76.SuspendLayout();
            this.flowLayoutPanel57.SuspendLayout();
            this.grpSLEDDBShowingTimeFormat.SuspendLayout();
            this.tableLayoutPanel79.SuspendLayout();
            this.flowLayoutPanel60.SuspendLayout();
            this.grpSLEDDBShowingTimeDirection.SuspendLayout();
            this.tableLayoutPanel80.SuspendLayout();
            this.flowLayoutPanel61.SuspendLayout();
            ((System.Windows.Forms.Control)(this.buttonBarContainerControl17)).SuspendLayout();
            this.tableLayoutPanel81.SuspendLayout();
            this.grpSLEDDBShowingDateSetting.SuspendLayout();
            this.tableLayoutPanel92.SuspendLayout();
            this.flowLayoutPanel72.SuspendLayout();
            this.grpSLEDDBShowingDateForegroundColor.SuspendLayout();
            this.tableLayoutPanel93.SuspendLayout();
            this.flowLayoutPanel73.SuspendLayout();
            this.grpSLEDDBShowingDateBackgroundColor.SuspendLayout();
            this.tableLayoutPanel94.SuspendLayout();
            this.flowLayoutPanel74.SuspendLayout();
            this.grpSLEDDBShowingDateFormat.SuspendLayout();
            this.tableLayoutPanel95.SuspendLayout();
            this.flowLayoutPanel75.SuspendLayout();
            this.grpSLEDDBShowingDateDirection.SuspendLayout();
            this.tableLayoutPanel96.SuspendLayout();
            this.flowLayoutPanel76.SuspendLayout();
            ((System.Windows.Forms.Control)(this.buttonBarContainerControl18)).SuspendLayout();
            this.tableLayoutPanel97.SuspendLayout();
            this.grpSLEDDBShowingCardIDSetting.SuspendLayout();
            this.tableLayoutPanel98.SuspendLayout();
            this.flowLayoutPanel77.SuspendLayout();
            this.grpSLEDDBShowingCardIDForegroundColor.SuspendLayout();
            this.tableLayoutPanel99.SuspendLayout();
            this.flowLayoutPanel78.SuspendLayout();
            this.grpSLEDDBShowingCardIDBackgroundColor.SuspendLayout();
            this.tableLayoutPanel100.SuspendLayout();
            this.flowLayoutPanel79.SuspendLayout();
            this.grpSLEDDBShowingCardIDDirection.SuspendLayout();
            this.tableLayoutPanel102.SuspendLayout();
            this.flowLayoutPanel81.SuspendLayout();
            ((System.Windows.Forms.Control)(this.buttonBarContainerControl19)).SuspendLayout();
            this.tableLayoutPanel101.SuspendLayout();
            this.grpSLEDDBShowingMessageSetting.SuspendLayout();
            this.tableLayoutPanel103.SuspendLayout();
            this.flowLayoutPanel80.SuspendLayout();
            this.grpSLEDDBShowingMessageForegroundColor.SuspendLayout();
            this.tableLayoutPanel104.SuspendLayout();
            this.flowLayoutPanel82.SuspendLayout();
            this.grpSLEDDBShowingMessageBackgroundColor.SuspendLayout();
            this.tableLayoutPanel105.SuspendLayout();
            this.flowLayoutPanel83.SuspendLayout();
            this.grpSLEDDBShowingMessageDirection.SuspendLayout();
            this.tableLayoutPanel106.SuspendLayout();
            this.flowLayoutPanel84.SuspendLayout();
            ((System.Windows.Forms.Control)(this.buttonBarContainerControl20)).SuspendLayout();
            this.tableLayoutPanel121.SuspendLayout();
            this.grpSLEDDBShowingParkingCapacityGeneral.SuspendLayout();
            this.flowLayoutPanel95.SuspendLayout();
            this.tableLayoutPanel122.SuspendLayout();
            this.grpSLEDDBShowingParkingCapacity.SuspendLayout();
            this.tableLayoutPanel115.SuspendLayout();
            this.grpSLEDDBShowingParkingCapacityForegroundColor.SuspendLayout();
            this.tableLayoutPanel117.SuspendLayout();
            this.flowLayoutPanel93.SuspendLayout();
            this.grpSLEDDBShowingParkingCapacityBackgroundColor.SuspendLayout();
            this.tableLayoutPanel118.SuspendLayout();
            this.flowLayoutPanel94.SuspendLayout();
            this.grpSLEDDBShowingParkingCapacityTasks.SuspendLayout();
            this.tableLayoutPanel119.SuspendLayout();
            this.grpSLEDDBShowingParkingCapacityDirection.SuspendLayout();
            this.tableLayoutPanel120.SuspendLayout();
            this.flowLayoutPanel96.SuspendLayout();
            this.grpSLEDDBShowingParkingCapacitySetting.SuspendLayout();
            this.tableLayoutPanel116.SuspendLayout();
            this.flowLayoutPanel92.SuspendLayout();
            ((System.Windows.Forms.Control)(this.buttonBarContainerControl21)).SuspendLayout();
            this.tableLayoutPanel107.SuspendLayout();
            this.grpSLEDDBShowingPriceSetting.SuspendLayout();
            this.tableLayoutPanel108.SuspendLayout();
            this.flowLayoutPanel85.SuspendLayout();
            this.grpSLEDDBShowingPriceForegroundColor.SuspendLayout();
            this.tableLayoutPanel109.SuspendLayout();
            this.flowLayoutPanel86.SuspendLayout();
            this.grpSLEDDBShowingPriceBackgroundColor.SuspendLayout();
            this.tableLayoutPanel110.SuspendLayout();
            this.flowLayoutPanel87.SuspendLayout();
            this.grpSLEDDBShowingPriceDirection.SuspendLayout();
            this.tableLayoutPanel111.SuspendLayout();
            this.flowLayoutPanel88.SuspendLayout();
            this.grpSLEDDBShowingPriceCurrencyType.SuspendLayout();
            this.tableLayoutPanel112.SuspendLayout();
            this.flowLayoutPanel89.SuspendLayout();
            this.grpSLEDDBShowingPriceTopicType.SuspendLayout();
            this.tableLayoutPanel113.SuspendLayout();
            this.flowLayoutPanel90.SuspendLayout();
            this.grpSLEDDBShowingPriceRepeatCount.SuspendLayout();
            this.tableLayoutPanel114.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudShowingPriceRepeatCount)).BeginInit();
            this.flowLayoutPanel91.SuspendLayout();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.stsMain.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.pagNavigatorCommands.SuspendLayout();
            this.cmnEmbeddedMelriNixTab.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.grpDeviceCommands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bbrCommands)).BeginInit();
            ((System.Windows.Forms.Control)(this.bbrCommands)).SuspendLayout();
            this.grpDeviceOptions.SuspendLayout();
            this.tableLayoutPanel19.SuspendLayout();
            this.pagNavigatorCommandsEP.SuspendLayout();
            this.tableLayoutPanel52.SuspendLayout();
            this.grpDeviceOptionsEP.SuspendLayout();
            this.tableLayoutPanel53.SuspendLayout();
            this.grpDeviceCommandsEP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bbrCommandsEP)).BeginInit();
            ((System.Windows.Forms.Control)(this.bbrCommandsEP)).SuspendLayout();
            this.pagNavigatorCommandsPK.SuspendLayout();
            this.tableLayoutPanel58.SuspendLayout();
            this.grpDeviceOptionsPK.SuspendLayout();
            this.tableLayoutPanel59.SuspendLayout();
            this.grpDeviceCommandsPK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bbrCommandsPK)).BeginInit();
            ((System.Windows.Forms.Control)(this.bbrCommandsPK)).SuspendLayout();
            this.pagNavigatorCommandsIOC.SuspendLayout();
            this.tableLayoutPanel64.SuspendLayout();
            this.grpDeviceOptionsIOC.SuspendLayout();
            this.tableLayoutPanel65.SuspendLayout();
            this.grpDeviceCommandsIOC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bbrCommandsIOC)).BeginInit();
            ((System.Windows.Forms.Control)(this.bbrCommandsIOC)).SuspendLayout();
            this.pagNavigatorCommandsSLEDDB.SuspendLayout();
            this.tableLayoutPanel70.SuspendLayout();
            this.grpDeviceOptionsSLEDDB.SuspendLayout();
            this.tableLayoutPanel71.SuspendLayout();
            this.grpDeviceCommandsSLEDDB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bbrCommandsSLEDDB)).BeginInit();
            ((System.Windows.Forms.Control)(this.bbrCommandsSLEDDB)).SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.pagWorkspaceDevices.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.grpExistDeviceList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDeviceList)).BeginInit();
            this.cmnDeviceList.SuspendLayout();
            this.grpCalviTroDeviceConsoleProperties.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.mnuMain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel10.SuspendLayout();
            this.tableLayoutPanel26.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.tableLayoutPanel82.SuspendLayout();
            this.flowLayoutPanel62.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.tableLayoutPanel83.SuspendLayout();
            this.flowLayoutPanel63.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.tableLayoutPanel84.SuspendLayout();
            this.flowLayoutPanel64.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.tableLayoutPanel85.SuspendLayout();
            this.flowLayoutPanel65.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.tableLayoutPanel86.SuspendLayout();
            this.flowLayoutPanel66.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.tableLayoutPanel87.SuspendLayout();
            this.flowLayoutPanel67.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.tableLayoutPanel88.SuspendLayout();
            this.flowLayoutPanel68.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.tableLayoutPanel89.SuspendLayout();
            this.flowLayoutPanel69.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.tableLayoutPanel90.SuspendLayout();
            this.flowLayoutPanel70.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.tableLayoutPanel91.SuspendLayout();
            this.flowLayoutPanel71.SuspendLayout();
            
            this.SuspendLayout();
            // 
            // buttonBarContainerControl7
            // 
            this.buttonBarContainerControl7.AutoScroll = true;
            this.buttonBarContainerControl7.Controls.Add(this.tableLayoutPanel30);
            this.buttonBarContainerControl7.Location = new System.Drawing.Point(1, 23);
            this.buttonBarContainerControl7.Name = "buttonBarContainerControl7";
            this.buttonBarContainerControl7.Size = new System.Drawing.Size(266, 363);
            this.buttonBarContainerControl7.TabIndex = 8;
            // 
            // tableLayoutPanel30
            // 
            this.tableLayoutPanel30.AutoScroll = true;
            this.tableLayoutPanel30.AutoSize = true;
            this.tableLayoutPanel30.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel30.ColumnCount = 1;
            this.tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel30.Controls.Add(this.grpDeviceVersion, 0, 0);
            this.tableLayoutPanel30.Controls.Add(this.grpSpeaker, 0, 1);
            this.tableLayoutPanel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel30.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel30.Name = "tableLayoutPanel30";
            this.tableLayoutPanel30.RowCount = 3;
            this.tableLayoutPanel30.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel30.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel30.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanel30.Size = new System.Drawing.Size(266, 363);
            this.tableLayoutPanel30.TabIndex = 0;
            // 
            // grpDeviceVersion
            // 
            this.grpDeviceVersion.Controls.Add(this.flowLayoutPanel22);
            this.grpDeviceVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDeviceVersion.Location = new System.Drawing.Point(3, 3);
            this.grpDeviceVersion.Name = "grpDeviceVersion";
            this.grpDeviceVersion.Size = new System.Drawing.Size(261, 56);
            this.grpDeviceVersion.TabIndex = 0;
            this.grpDeviceVersion.TabStop = false;
            this.grpDeviceVersion.Text = "Device Version";
            // 
            // flowLayoutPanel22
            // 
            this.flowLayoutPanel22.AutoSize = true;
            this.flowLayoutPanel22.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel22.Controls.Add(this.btnGetDeviceVersion);
            this.flowLayoutPanel22.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel22.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel22.Location = new System.Drawing.Point(3, 20);
            this.flowLayoutPanel22.Name = "flowLayoutPanel22";
            this.flowLayoutPanel22.Size = new System.Drawing.Size(255, 33);
            this.flowLayoutPanel22.TabIndex = 0;
            // 
            // btnGetDeviceVersion
            // 
            this.btnGetDeviceVersion.Location = new System.Drawing.Point(158, 3);
            this.btnGetDeviceVersion.Name = "btnGetDeviceVersion";
            this.btnGetDeviceVersion.Size = new System.Drawing.Size(94, 27);
            this.btnGetDeviceVersion.TabIndex = 1;
            this.btnGetDeviceVersion.Text = "Get";
            this.btnGetDeviceVersion.UseVisualStyleBackColor = true;
            // 
            // grpSpeaker
            // 
            this.grpSpeaker.AutoSize = true;
            this.grpSpeaker.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpSpeaker.Controls.Add(this.tableLayoutPanel36);
            this.grpSpeaker.Controls.Add(this.flowLayoutPanel30);
            this.grpSpeaker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSpeaker.Location = new System.Drawing.Point(3, 65);
            this.grpSpeaker.Name = "grpSpeaker";
            this.grpSpeaker.Size = new System.Drawing.Size(261, 167);
            this.grpSpeaker.TabIndex = 3;
            this.grpSpeaker.TabStop = false;
            this.grpSpeaker.Text = "Speaker";
            // 
            // tableLayoutPanel36
            // 
            this.tableLayoutPanel36.AutoSize = true;
            this.tableLayoutPanel36.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel36.ColumnCount = 1;
            this.tableLayoutPanel36.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel36.Controls.Add(this.chkMuteAll, 0, 0);
            this.tableLayoutPanel36.Controls.Add(this.chkMuteKeyboard, 0, 3);
            this.tableLayoutPanel36.Controls.Add(this.chkMuteCardIDDetection, 0, 4);
            this.tableLayoutPanel36.Controls.Add(this.chkMuteAlarms, 0, 2);
            this.tableLayoutPanel36.Controls.Add(this.chkMuteProgress, 0, 1);
            this.tableLayoutPanel36.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel36.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel36.Name = "tableLayoutPanel36";
            this.tableLayoutPanel36.RowCount = 5;
            this.tableLayoutPanel36.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel36.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel36.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel36.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel36.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel36.Size = new System.Drawing.Size(255, 115);
            this.tableLayoutPanel36.TabIndex = 3;
            // 
            // chkMuteAll
            // 
            this.chkMuteAll.AutoSize = true;
            this.chkMuteAll.Location = new System.Drawing.Point(3, 3);
            this.chkMuteAll.Name = "chkMuteAll";
            this.chkMuteAll.Size = new System.Drawing.Size(64, 17);
            this.chkMuteAll.TabIndex = 0;
            this.chkMuteAll.Text = "Mute All";
            this.chkMuteAll.UseVisualStyleBackColor = true;
            // 
            // chkMuteKeyboard
            // 
            this.chkMuteKeyboard.AutoSize = true;
            this.chkMuteKeyboard.Location = new System.Drawing.Point(3, 72);
            this.chkMuteKeyboard.Name = "chkMuteKeyboard";
            this.chkMuteKeyboard.Size = new System.Drawing.Size(132, 17);
            this.chkMuteKeyboard.TabIndex = 2;
            this.chkMuteKeyboard.Text = "Mute Keyboard Sound";
            this.chkMuteKeyboard.UseVisualStyleBackColor = true;
            // 
            // chkMuteCardIDDetection
            // 
            this.chkMuteCardIDDetection.AutoSize = true;
            this.chkMuteCardIDDetection.Location = new System.Drawing.Point(3, 95);
            this.chkMuteCardIDDetection.Name = "chkMuteCardIDDetection";
            this.chkMuteCardIDDetection.Size = new System.Drawing.Size(172, 17);
            this.chkMuteCardIDDetection.TabIndex = 3;
            this.chkMuteCardIDDetection.Text = "Mute Card ID Detection Sound";
            this.chkMuteCardIDDetection.UseVisualStyleBackColor = true;
            // 
            // chkMuteAlarms
            // 
            this.chkMuteAlarms.AutoSize = true;
            this.chkMuteAlarms.Location = new System.Drawing.Point(3, 49);
            this.chkMuteAlarms.Name = "chkMuteAlarms";
            this.chkMuteAlarms.Size = new System.Drawing.Size(84, 17);
            this.chkMuteAlarms.TabIndex = 1;
            this.chkMuteAlarms.Text = "Mute Alarms";
            this.chkMuteAlarms.UseVisualStyleBackColor = true;
            // 
            // chkMuteProgress
            // 
            this.chkMuteProgress.AutoSize = true;
            this.chkMuteProgress.Location = new System.Drawing.Point(3, 26);
            this.chkMuteProgress.Name = "chkMuteProgress";
            this.chkMuteProgress.Size = new System.Drawing.Size(94, 17);
            this.chkMuteProgress.TabIndex = 4;
            this.chkMuteProgress.Text = "Mute &Progress";
            this.chkMuteProgress.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel30
            // 
            this.flowLayoutPanel30.AutoSize = true;
            this.flowLayoutPanel30.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel30.Controls.Add(this.btnSetSpeakerSetting);
            this.flowLayoutPanel30.Controls.Add(this.btnGetSpeakerSetting);
            this.flowLayoutPanel30.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel30.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel30.Location = new System.Drawing.Point(3, 131);
            this.flowLayoutPanel30.Name = "flowLayoutPanel30";
            this.flowLayoutPanel30.Size = new System.Drawing.Size(255, 33);
            this.flowLayoutPanel30.TabIndex = 2;
            // 
            // btnSetSpeakerSetting
            // 
            this.btnSetSpeakerSetting.Location = new System.Drawing.Point(158, 3);
            this.btnSetSpeakerSetting.Name = "btnSetSpeakerSetting";
            this.btnSetSpeakerSetting.Size = new System.Drawing.Size(94, 27);
            this.btnSetSpeakerSetting.TabIndex = 2;
            this.btnSetSpeakerSetting.Text = "Set";
            this.btnSetSpeakerSetting.UseVisualStyleBackColor = true;
            // 
            // btnGetSpeakerSetting
            // 
            this.btnGetSpeakerSetting.Location = new System.Drawing.Point(58, 3);
            this.btnGetSpeakerSetting.Name = "btnGetSpeakerSetting";
            this.btnGetSpeakerSetting.Size = new System.Drawing.Size(94, 27);
            this.btnGetSpeakerSetting.TabIndex = 3;
            this.btnGetSpeakerSetting.Text = "Get";
            this.btnGetSpeakerSetting.UseVisualStyleBackColor = true;
            // 
            // buttonBarContainerControl1
            // 
            this.buttonBarContainerControl1.AutoScroll = true;
            this.buttonBarContainerControl1.Controls.Add(this.tableLayoutPanel10);
            this.buttonBarContainerControl1.Location = new System.Drawing.Point(1, 45);
            this.buttonBarContainerControl1.Name = "buttonBarContainerControl1";
            this.buttonBarContainerControl1.Size = new System.Drawing.Size(266, 363);
            this.buttonBarContainerControl1.TabIndex = 2;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.AutoScroll = true;
            this.tableLayoutPanel10.AutoSize = true;
            this.tableLayoutPanel10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel10.ColumnCount = 1;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel10.Controls.Add(this.grpDateType, 0, 3);
            this.tableLayoutPanel10.Controls.Add(this.grpTimeView, 0, 2);
            this.tableLayoutPanel10.Controls.Add(this.grpSetDate, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.grpSetTime, 0, 0);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 5;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(266, 363);
            this.tableLayoutPanel10.TabIndex = 5;
            // 
            // grpDateType
            // 
            this.grpDateType.Controls.Add(this.flowLayoutPanel5);
            this.grpDateType.Controls.Add(this.tableLayoutPanel8);
            this.grpDateType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDateType.Location = new System.Drawing.Point(3, 317);
            this.grpDateType.Name = "grpDateType";
            this.grpDateType.Size = new System.Drawing.Size(261, 97);
            this.grpDateType.TabIndex = 4;
            this.grpDateType.TabStop = false;
            this.grpDateType.Text = "Date Type";
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.Controls.Add(this.btnSetDateType);
            this.flowLayoutPanel5.Controls.Add(this.btnGetDateType);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel5.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(3, 61);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(255, 33);
            this.flowLayoutPanel5.TabIndex = 1;
            // 
            // btnSetDateType
            // 
            this.btnSetDateType.Location = new System.Drawing.Point(158, 3);
            this.btnSetDateType.Name = "btnSetDateType";
            this.btnSetDateType.Size = new System.Drawing.Size(94, 27);
            this.btnSetDateType.TabIndex = 3;
            this.btnSetDateType.Text = "Set";
            this.btnSetDateType.UseVisualStyleBackColor = true;
            // 
            // btnGetDateType
            // 
            this.btnGetDateType.Location = new System.Drawing.Point(58, 3);
            this.btnGetDateType.Name = "btnGetDateType";
            this.btnGetDateType.Size = new System.Drawing.Size(94, 27);
            this.btnGetDateType.TabIndex = 4;
            this.btnGetDateType.Text = "Get";
            this.btnGetDateType.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.AutoSize = true;
            this.tableLayoutPanel8.ColumnCount = 1;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.Controls.Add(this.optDateTypeGregorian, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.optDateTypePersian, 0, 1);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 2;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.Size = new System.Drawing.Size(255, 46);
            this.tableLayoutPanel8.TabIndex = 0;
            // 
            // optDateTypeGregorian
            // 
            this.optDateTypeGregorian.AutoSize = true;
            this.optDateTypeGregorian.Location = new System.Drawing.Point(3, 3);
            this.optDateTypeGregorian.Name = "optDateTypeGregorian";
            this.optDateTypeGregorian.Size = new System.Drawing.Size(71, 17);
            this.optDateTypeGregorian.TabIndex = 0;
            this.optDateTypeGregorian.TabStop = true;
            this.optDateTypeGregorian.Text = "Gregorian";
            this.optDateTypeGregorian.UseVisualStyleBackColor = true;
            // 
            // optDateTypePersian
            // 
            this.optDateTypePersian.AutoSize = true;
            this.optDateTypePersian.Location = new System.Drawing.Point(3, 26);
            this.optDateTypePersian.Name = "optDateTypePersian";
            this.optDateTypePersian.Size = new System.Drawing.Size(60, 17);
            this.optDateTypePersian.TabIndex = 1;
            this.optDateTypePersian.TabStop = true;
            this.optDateTypePersian.Text = "Persian";
            this.optDateTypePersian.UseVisualStyleBackColor = true;
            // 
            // grpTimeView
            // 
            this.grpTimeView.Controls.Add(this.flowLayoutPanel4);
            this.grpTimeView.Controls.Add(this.tableLayoutPanel7);
            this.grpTimeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpTimeView.Location = new System.Drawing.Point(3, 214);
            this.grpTimeView.Name = "grpTimeView";
            this.grpTimeView.Size = new System.Drawing.Size(261, 97);
            this.grpTimeView.TabIndex = 3;
            this.grpTimeView.TabStop = false;
            this.grpTimeView.Text = "Time View";
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.btnSetTimeView);
            this.flowLayoutPanel4.Controls.Add(this.btnGetTimeView);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(3, 61);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(255, 33);
            this.flowLayoutPanel4.TabIndex = 1;
            // 
            // btnSetTimeView
            // 
            this.btnSetTimeView.Location = new System.Drawing.Point(158, 3);
            this.btnSetTimeView.Name = "btnSetTimeView";
            this.btnSetTimeView.Size = new System.Drawing.Size(94, 27);
            this.btnSetTimeView.TabIndex = 2;
            this.btnSetTimeView.Text = "Set";
            this.btnSetTimeView.UseVisualStyleBackColor = true;
            // 
            // btnGetTimeView
            // 
            this.btnGetTimeView.Location = new System.Drawing.Point(58, 3);
            this.btnGetTimeView.Name = "btnGetTimeView";
            this.btnGetTimeView.Size = new System.Drawing.Size(94, 27);
            this.btnGetTimeView.TabIndex = 3;
            this.btnGetTimeView.Text = "Get";
            this.btnGetTimeView.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.AutoSize = true;
            this.tableLayoutPanel7.ColumnCount = 1;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.Controls.Add(this.optTimeViewDigital, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.optTimeViewAnalog, 0, 1);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 2;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.Size = new System.Drawing.Size(255, 46);
            this.tableLayoutPanel7.TabIndex = 0;
            // 
            // optTimeViewDigital
            // 
            this.optTimeViewDigital.AutoSize = true;
            this.optTimeViewDigital.Location = new System.Drawing.Point(3, 3);
            this.optTimeViewDigital.Name = "optTimeViewDigital";
            this.optTimeViewDigital.Size = new System.Drawing.Size(54, 17);
            this.optTimeViewDigital.TabIndex = 0;
            this.optTimeViewDigital.TabStop = true;
            this.optTimeViewDigital.Text = "Digital";
            this.optTimeViewDigital.UseVisualStyleBackColor = true;
            // 
            // optTimeViewAnalog
            // 
            this.optTimeViewAnalog.AutoSize = true;
            this.optTimeViewAnalog.Location = new System.Drawing.Point(3, 26);
            this.optTimeViewAnalog.Name = "optTimeViewAnalog";
            this.optTimeViewAnalog.Size = new System.Drawing.Size(58, 17);
            this.optTimeViewAnalog.TabIndex = 1;
            this.optTimeViewAnalog.TabStop = true;
            this.optTimeViewAnalog.Text = "Analog";
            this.optTimeViewAnalog.UseVisualStyleBackColor = true;
            // 
            // grpSetDate
            // 
            this.grpSetDate.Controls.Add(this.flowLayoutPanel3);
            this.grpSetDate.Controls.Add(this.tableLayoutPanel6);
            this.grpSetDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSetDate.Location = new System.Drawing.Point(3, 108);
            this.grpSetDate.Name = "grpSetDate";
            this.grpSetDate.Size = new System.Drawing.Size(261, 100);
            this.grpSetDate.TabIndex = 2;
            this.grpSetDate.TabStop = false;
            this.grpSetDate.Text = "Date";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.btnSetDate);
            this.flowLayoutPanel3.Controls.Add(this.btnGetDate);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(3, 64);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(255, 33);
            this.flowLayoutPanel3.TabIndex = 1;
            // 
            // btnSetDate
            // 
            this.btnSetDate.Location = new System.Drawing.Point(158, 3);
            this.btnSetDate.Name = "btnSetDate";
            this.btnSetDate.Size = new System.Drawing.Size(94, 27);
            this.btnSetDate.TabIndex = 1;
            this.btnSetDate.Text = "Set";
            this.btnSetDate.UseVisualStyleBackColor = true;
            // 
            // btnGetDate
            // 
            this.btnGetDate.Location = new System.Drawing.Point(58, 3);
            this.btnGetDate.Name = "btnGetDate";
            this.btnGetDate.Size = new System.Drawing.Size(94, 27);
            this.btnGetDate.TabIndex = 2;
            this.btnGetDate.Text = "Get";
            this.btnGetDate.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.AutoSize = true;
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.Controls.Add(this.optCurrentDate, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.optThisDate, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.mtxThisDate, 1, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.Size = new System.Drawing.Size(255, 49);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // optCurrentDate
            // 
            this.optCurrentDate.AutoSize = true;
            this.optCurrentDate.Location = new System.Drawing.Point(3, 3);
            this.optCurrentDate.Name = "optCurrentDate";
            this.optCurrentDate.Size = new System.Drawing.Size(85, 17);
            this.optCurrentDate.TabIndex = 0;
            this.optCurrentDate.TabStop = true;
            this.optCurrentDate.Text = "Current Date";
            this.optCurrentDate.UseVisualStyleBackColor = true;
            // 
            // optThisDate
            // 
            this.optThisDate.AutoSize = true;
            this.optThisDate.Location = new System.Drawing.Point(3, 26);
            this.optThisDate.Name = "optThisDate";
            this.optThisDate.Size = new System.Drawing.Size(71, 17);
            this.optThisDate.TabIndex = 1;
            this.optThisDate.TabStop = true;
            this.optThisDate.Text = "This Date";
            this.optThisDate.UseVisualStyleBackColor = true;
            // 
            // mtxThisDate
            // 
            this.mtxThisDate.Location = new System.Drawing.Point(94, 26);
            this.mtxThisDate.Mask = "0000/00/00";
            this.mtxThisDate.Name = "mtxThisDate";
            this.mtxThisDate.Size = new System.Drawing.Size(70, 20);
            this.mtxThisDate.TabIndex = 2;
            // 
            // grpSetTime
            // 
            this.grpSetTime.Controls.Add(this.flowLayoutPanel2);
            this.grpSetTime.Controls.Add(this.tableLayoutPanel5);
            this.grpSetTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSetTime.Location = new System.Drawing.Point(3, 3);
            this.grpSetTime.Name = "grpSetTime";
            this.grpSetTime.Size = new System.Drawing.Size(261, 99);
            this.grpSetTime.TabIndex = 1;
            this.grpSetTime.TabStop = false;
            this.grpSetTime.Text = "Time";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.btnSetTime);
            this.flowLayoutPanel2.Controls.Add(this.btnGetTime);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 63);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(255, 33);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // btnSetTime
            // 
            this.btnSetTime.Location = new System.Drawing.Point(158, 3);
            this.btnSetTime.Name = "btnSetTime";
            this.btnSetTime.Size = new System.Drawing.Size(94, 27);
            this.btnSetTime.TabIndex = 0;
            this.btnSetTime.Text = "Set";
            this.btnSetTime.UseVisualStyleBackColor = true;
            // 
            // btnGetTime
            // 
            this.btnGetTime.Location = new System.Drawing.Point(58, 3);
            this.btnGetTime.Name = "btnGetTime";
            this.btnGetTime.Size = new System.Drawing.Size(94, 27);
            this.btnGetTime.TabIndex = 1;
            this.btnGetTime.Text = "Get";
            this.btnGetTime.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.Controls.Add(this.optCurrentTime, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.optThisTime, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.mtxThisTime, 1, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.Size = new System.Drawing.Size(255, 49);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // optCurrentTime
            // 
            this.optCurrentTime.AutoSize = true;
            this.optCurrentTime.Location = new System.Drawing.Point(3, 3);
            this.optCurrentTime.Name = "optCurrentTime";
            this.optCurrentTime.Size = new System.Drawing.Size(85, 17);
            this.optCurrentTime.TabIndex = 1;
            this.optCurrentTime.TabStop = true;
            this.optCurrentTime.Text = "Current Time";
            this.optCurrentTime.UseVisualStyleBackColor = true;
            // 
            // optThisTime
            // 
            this.optThisTime.AutoSize = true;
            this.optThisTime.Location = new System.Drawing.Point(3, 26);
            this.optThisTime.Name = "optThisTime";
            this.optThisTime.Size = new System.Drawing.Size(71, 17);
            this.optThisTime.TabIndex = 2;
            this.optThisTime.TabStop = true;
            this.optThisTime.Text = "This Time";
            this.optThisTime.UseVisualStyleBackColor = true;
            // 
            // mtxThisTime
            // 
            this.mtxThisTime.Location = new System.Drawing.Point(94, 26);
            this.mtxThisTime.Mask = "00:00:00";
            this.mtxThisTime.Name = "mtxThisTime";
            this.mtxThisTime.Size = new System.Drawing.Size(54, 20);
            this.mtxThisTime.TabIndex = 3;
            // 
            // buttonBarContainerControl2
            // 
            this.buttonBarContainerControl2.AutoScroll = true;
            this.buttonBarContainerControl2.Controls.Add(this.tableLayoutPanel11);
            this.buttonBarContainerControl2.Location = new System.Drawing.Point(1, 67);
            this.buttonBarContainerControl2.Name = "buttonBarContainerControl2";
            this.buttonBarContainerControl2.Size = new System.Drawing.Size(266, 363);
            this.buttonBarContainerControl2.TabIndex = 3;
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.AutoScroll = true;
            this.tableLayoutPanel11.AutoSize = true;
            this.tableLayoutPanel11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel11.ColumnCount = 1;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel11.Controls.Add(this.grpRelay2, 0, 3);
            this.tableLayoutPanel11.Controls.Add(this.grpLanguage, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.grpDataCenter, 0, 1);
            this.tableLayoutPanel11.Controls.Add(this.grpRelay1, 0, 2);
            this.tableLayoutPanel11.Controls.Add(this.grpOptoCoupler1, 0, 4);
            this.tableLayoutPanel11.Controls.Add(this.grpOptoCoupler2, 0, 5);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 7;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
        }
    }
}
