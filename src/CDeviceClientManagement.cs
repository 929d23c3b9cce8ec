/*
 * Declares the state of one part of the CDeviceClientManagement partial class: the device client
 * and command objects, the access-level data set, the connection string, the application edition
 * and version flags, and the Windows Forms controls through which a user reads and writes settings
 * on connected devices. Most device settings get a set and a get button, and the controls are
 * grouped by device family (general, EP, PK, IOC and SLEDDB). Each family has its own command bar
 * and send-to-all checkbox. Two queue-and-AutoResetEvent pairs carry status-bar and
 * server-properties messages, and registered wait handles and background workers sit beside them.
 * No methods are declared here, so every field starts at its initializer or at the type default:
 * null for references, false or zero for value types.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Threading;
using PADeviceClient;
using General;
using DatabaseManager;
using LicenseManager;
using LayoutDesigner;

namespace MelriNix
{
    public partial class CDeviceClientManagement
    {
        #region Variable Decleration

        #region Private Variables

        /// <summary>
        /// Fully qualified because a namespace and a class share the name PADeviceClient. With the
        /// using directive in place, the simple name on its own would resolve to the namespace, not
        /// the class. Null until assigned.
        /// </summary>
        private PADeviceClient.PADeviceClient _PADeviceClient;

        /// <summary>
        /// Device count. It is explicitly zero, which is also the default for an int field, until
        /// something sets it.
        /// </summary>
        private int nNumberOfDevice = 0;

        /// <summary>
        /// Command helper of type CDeviceCommands. It stays null until assigned, so any code that
        /// calls through it has to run after it has been created.
        /// </summary>
        private CDeviceCommands cCommands;

        /// <summary>
        /// Access-level data. A DataSet holds named tables; this field is null until one is
        /// assigned, so readers must not touch its Tables collection before then.
        /// </summary>
        private System.Data.DataSet dsAccessLevel;
        /// <summary>
        /// Starts as an empty string rather than null, so string operations such as Length or
        /// equality checks do not throw before a real connection string is stored.
        /// </summary>
        private string sConnectionString = "";
        /// <summary>
        /// Starts at Unknown. Any edition check made before this field is assigned sees Unknown,
        /// not a real edition.
        /// </summary>
        private enProductEdition enApplicationProductEdition = enProductEdition.Unknown;
        /// <summary>
        /// Unlike the edition, the version type starts at a concrete value, Enterprise. Checks made
        /// before it is assigned therefore treat the application as that type.
        /// </summary>
        private enVersionType enApplicationVersionType = enVersionType.Enterprise;

        /// <summary>
        /// Smart card helper of type CSmartCard; null until assigned.
        /// </summary>
        private CSmartCard _CSmartCard;

        #endregion Private Variables

        #region Component Variables

        /// <summary>
        /// Frame for the device console connection properties: the connection status label, the
        /// server IP and port boxes, and the change, save, cancel and advanced buttons declared
        /// below.
        /// </summary>
        private System.Windows.Forms.GroupBox grpCalviTroDeviceConsoleProperties;

        private System.Windows.Forms.Label lblConnectionStatusValue;

        private System.Windows.Forms.Button btnChangeServerConnectionProperties;
        private System.Windows.Forms.Button btnChangeServerConnectionPropertiesSave;
        private System.Windows.Forms.Button btnChangeServerConnectionPropertiesCancel;
        private System.Windows.Forms.Button btnAdvancedServerConnectionProperties;

        /// <summary>
        /// The server port and IP are masked text boxes. The mask limits which characters can be
        /// typed, but Text can still hold an incomplete entry (MaskCompleted false). Values read
        /// from them need parsing and range checks; a TCP port must fit 0 to 65535.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mtxServerPortNumber;
        private System.Windows.Forms.MaskedTextBox mtxServerIP;

        private System.Windows.Forms.GroupBox grpExistDeviceList;

        /// <summary>
        /// Grid of devices. The context menu items declared next act on its rows.
        /// </summary>
        private System.Windows.Forms.DataGridView grdDeviceList;

        /// <summary>
        /// Context menu entries for the device list: loop test, clear, deselect all, refresh and
        /// select all. Select all and deselect all work on the grid selection, so they only make
        /// sense while the grid has rows.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem cmnDeviceListClientLoopTest;
        private System.Windows.Forms.ToolStripMenuItem cmnDeviceListClear;
        private System.Windows.Forms.ToolStripMenuItem cmnDeviceListDeselectAll;
        private System.Windows.Forms.ToolStripMenuItem cmnDeviceListRefresh;
        private System.Windows.Forms.ToolStripMenuItem cmnDeviceListSelectAll;

        /// <summary>
        /// Status strip. Its label stsMainConnectionStatusMessage is where connection status text
        /// is shown.
        /// </summary>
        private System.Windows.Forms.StatusStrip stsMain;
        private System.Windows.Forms.ToolStripStatusLabel stsMainConnectionStatusMessage;

        #region General Area

        /// <summary>
        /// One flag for five send-to-all checkboxes (general, EP, PK, IOC and SLEDDB). It holds a
        /// single choice at a time, not one per family. Starts false.
        /// </summary>
        private bool bSendToAllDevice = false;

        private System.Windows.Forms.GroupBox grpDeviceOptions;
        /// <summary>
        /// Send-to-all checkbox for the general family. The EP, PK, IOC and SLEDDB regions below
        /// repeat the same group-box-plus-checkbox pattern with their own suffixes.
        /// </summary>
        private System.Windows.Forms.CheckBox chkSendToAllDevice;

        private System.Windows.Forms.GroupBox grpDeviceOptionsEP;
        private System.Windows.Forms.CheckBox chkSendToAllDeviceEP;

        private System.Windows.Forms.GroupBox grpDeviceOptionsPK;
        private System.Windows.Forms.CheckBox chkSendToAllDevicePK;

        private System.Windows.Forms.GroupBox grpDeviceOptionsIOC;
        private System.Windows.Forms.CheckBox chkSendToAllDeviceIOC;

        private System.Windows.Forms.GroupBox grpDeviceOptionsSLEDDB;
        private System.Windows.Forms.CheckBox chkSendToAllDeviceSLEDDB;

        private System.Windows.Forms.GroupBox grpDeviceCommands;
        /// <summary>
        /// Command bar from the Janus ButtonBar library for the general family. Each of the other
        /// four families declares its own bar.
        /// </summary>
        private Janus.Windows.ButtonBar.ButtonBar bbrCommands;

        private System.Windows.Forms.GroupBox grpDeviceVersion;
        private System.Windows.Forms.Button btnGetDeviceVersion;

        private System.Windows.Forms.GroupBox grpSpeaker;

        /// <summary>
        /// Set Time group. Radio buttons are mutually exclusive only among siblings in the same
        /// container, which is why each option set in this class sits in its own group box.
        /// optCurrentTime and optThisTime form one such set, with mtxThisTime beside them for a
        /// typed time.
        /// </summary>
        private System.Windows.Forms.GroupBox grpSetTime;
        private System.Windows.Forms.RadioButton optCurrentTime;
        private System.Windows.Forms.RadioButton optThisTime;
        private System.Windows.Forms.MaskedTextBox mtxThisTime;
        private System.Windows.Forms.Button btnSetTime;
        private System.Windows.Forms.Button btnGetTime;

        /// <summary>
        /// Set Date group. It follows the same layout as Set Time: two exclusive options, a masked
        /// box for a typed date, and a set/get pair.
        /// </summary>
        private System.Windows.Forms.GroupBox grpSetDate;
        private System.Windows.Forms.RadioButton optCurrentDate;
        private System.Windows.Forms.RadioButton optThisDate;
        private System.Windows.Forms.MaskedTextBox mtxThisDate;
        private System.Windows.Forms.Button btnSetDate;
        private System.Windows.Forms.Button btnGetDate;

        /// <summary>
        /// Time view choice between analog and digital, with its own set/get pair.
        /// </summary>
        private System.Windows.Forms.GroupBox grpTimeView;
        private System.Windows.Forms.RadioButton optTimeViewAnalog;
        private System.Windows.Forms.RadioButton optTimeViewDigital;
        private System.Windows.Forms.Button btnSetTimeView;
        private System.Windows.Forms.Button btnGetTimeView;

        /// <summary>
        /// Date type choice between Gregorian and Persian.
        /// </summary>
        private System.Windows.Forms.GroupBox grpDateType;
        private System.Windows.Forms.RadioButton optDateTypeGregorian;
        private System.Windows.Forms.RadioButton optDateTypePersian;
        private System.Windows.Forms.Button btnSetDateType;
        private System.Windows.Forms.Button btnGetDateType;

        /// <summary>
        /// Language choice between English and Persian.
        /// </summary>
        private System.Windows.Forms.GroupBox grpLanguage;
        private System.Windows.Forms.RadioButton optLanguageEnglish;
        private System.Windows.Forms.RadioButton optLanguagePersian;
        private System.Windows.Forms.Button btnSetLanguage;
        private System.Windows.Forms.Button btnGetLanguage;

        /// <summary>
        /// Data center group. Two flags (auto send card data, monitoring) share one set/get pair,
        /// and the static ID has a separate pair. Each part can therefore be sent on its own.
        /// </summary>
        private System.Windows.Forms.GroupBox grpDataCenter;
        private System.Windows.Forms.CheckBox chkAutoSendCardData;
        private System.Windows.Forms.CheckBox chkMonitoring;
        /// <summary>
        /// NumericUpDown.Value is a decimal clamped to Minimum and Maximum. It needs an explicit
        /// conversion, such as Convert.ToInt32, before it can be used as an integer ID.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudStaticID;
        private System.Windows.Forms.Button btnSetDataCenterSetting;
        private System.Windows.Forms.Button btnGetDataCenterSetting;
        private System.Windows.Forms.Button btnSetDataCenterStaticID;
        private System.Windows.Forms.Button btnGetDataCenterStaticID;

        /// <summary>
        /// Relay 1 group. It holds an open/close state and a timeout, with one set/get pair for the
        /// state setting and another for the active time.
        /// </summary>
        private System.Windows.Forms.GroupBox grpRelay1;
        private System.Windows.Forms.RadioButton optRelay1StateOpen;
        private System.Windows.Forms.RadioButton optRelay1StateClose;
        /// <summary>
        /// Assigning Value from code outside Minimum..Maximum throws ArgumentOutOfRangeException.
        /// Values read back from a device must be range-checked before they are shown here; the
        /// same holds for every NumericUpDown in this class.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudRelay1Timeout;
        private System.Windows.Forms.Button btnSetRelay1Setting;
        private System.Windows.Forms.Button btnGetRelay1Setting;
        private System.Windows.Forms.Button btnSetRelay1ActiveTime;
        private System.Windows.Forms.Button btnGetRelay1ActiveTime;

        /// <summary>
        /// Relay 2 repeats the relay 1 controls one for one.
        /// </summary>
        private System.Windows.Forms.GroupBox grpRelay2;
        private System.Windows.Forms.RadioButton optRelay2StateOpen;
        private System.Windows.Forms.RadioButton optRelay2StateClose;
        private System.Windows.Forms.NumericUpDown nudRelay2Timeout;
        private System.Windows.Forms.Button btnSetRelay2Setting;
        private System.Windows.Forms.Button btnGetRelay2Setting;
        private System.Windows.Forms.Button btnSetRelay2ActiveTime;
        private System.Windows.Forms.Button btnGetRelay2ActiveTime;

        /// <summary>
        /// Opto-coupler 1 has only a timeout and an active-time set/get pair, with no open/close
        /// state, unlike the relays.
        /// </summary>
        private System.Windows.Forms.GroupBox grpOptoCoupler1;
        private System.Windows.Forms.NumericUpDown nudOptoCoupler1Timeout;
        private System.Windows.Forms.Button btnSetOptoCoupler1ActiveTime;
        private System.Windows.Forms.Button btnGetOptoCoupler1ActiveTime;

        /// <summary>
        /// Opto-coupler 2 repeats opto-coupler 1.
        /// </summary>
        private System.Windows.Forms.GroupBox grpOptoCoupler2;
        private System.Windows.Forms.NumericUpDown nudOptoCoupler2Timeout;
        private System.Windows.Forms.Button btnSetOptoCoupler2ActiveTime;
        private System.Windows.Forms.Button btnGetOptoCoupler2ActiveTime;

        /// <summary>
        /// External card reader on/off as two exclusive options with a get/set pair.
        /// </summary>
        private System.Windows.Forms.GroupBox grpExternalCardReaderActivation;
        private System.Windows.Forms.RadioButton optExternalCardReaderActive;
        private System.Windows.Forms.RadioButton optExternalCardReaderInactive;
        private System.Windows.Forms.Button btnExternalCardReaderActivationGet;
        private System.Windows.Forms.Button btnExternalCardReaderActivationSet;

        /// <summary>
        /// External reader type as three exclusive options: optExternalReaderBaraCode,
        /// optExternalReaderMagnetic and optExternalReaderContactless.
        /// </summary>
        private System.Windows.Forms.GroupBox grpExternalCardReaderType;
        private System.Windows.Forms.RadioButton optExternalReaderBaraCode;
        private System.Windows.Forms.RadioButton optExternalReaderMagnetic;
        private System.Windows.Forms.RadioButton optExternalReaderContactless;
        private System.Windows.Forms.Button btnExternalCardReaderSet;
        private System.Windows.Forms.Button btnExternalCardReaderGet;

        /// <summary>
        /// Internal card readers on/off. The fingerprint and smart card groups that follow use the
        /// same active/inactive layout.
        /// </summary>
        private System.Windows.Forms.GroupBox grpInternalCardReaders;
        private System.Windows.Forms.RadioButton optInternalCardReadersActive;
        private System.Windows.Forms.RadioButton optInternalCardReadersInactive;
        private System.Windows.Forms.Button btnInternalCardReaderActivationGet;
        private System.Windows.Forms.Button btnInternalCardReaderActivationSet;

        private System.Windows.Forms.GroupBox grpFingerPrintReader;
        private System.Windows.Forms.RadioButton optFingerPrintReaderActive;
        private System.Windows.Forms.RadioButton optFingerPrintReaderInactive;
        private System.Windows.Forms.Button btnFingerPrintReaderActivationGet;
        private System.Windows.Forms.Button btnFingerPrintReaderActivationSet;

        private System.Windows.Forms.GroupBox grpSmartCardReader;
        private System.Windows.Forms.RadioButton optSmartCardReaderActive;
        private System.Windows.Forms.RadioButton optSmartCardReaderInactive;
        private System.Windows.Forms.Button btnSmartCardReaderActivationGet;
        private System.Windows.Forms.Button btnSmartCardReaderActivationSet;

        /// <summary>
        /// Time table properties for the internal readers. Two independent checkboxes, activate and
        /// check weekday, share one set/get pair.
        /// </summary>
        private System.Windows.Forms.GroupBox grpInternalReadersTimeTableProperties;
        private System.Windows.Forms.CheckBox chkInternalReadersTimeTableActivate;
        private System.Windows.Forms.CheckBox chkInternalReadersTimeTableCheckWeekday;
        private System.Windows.Forms.Button btnInternalReadersTimeTablePropertiesSet;
        private System.Windows.Forms.Button btnInternalReadersTimeTablePropertiesGet;

        /// <summary>
        /// Time table ranges for the internal readers. Each range combines a range number, a
        /// weekday from the combo box, accept or deny, and a from and to time. Add and delete
        /// buttons act on a range, while get-existing and delete-all act on the whole table.
        /// </summary>
        private System.Windows.Forms.GroupBox grpInternalReadersTimeTableRanges;
        private System.Windows.Forms.NumericUpDown nudInternalReadersTimeTableRangeNumber;
        /// <summary>
        /// A ComboBox has SelectedIndex -1 when nothing is chosen. Code reading the weekday must
        /// handle that case before using the index.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbInternalReadersTimeTableWeekday;
        private System.Windows.Forms.RadioButton optInternalReadersTimeTableDenyCardID;
        private System.Windows.Forms.RadioButton optInternalReadersTimeTableAcceptCardID;
        /// <summary>
        /// From and To are separate masked boxes, and nothing in their types stops From being later
        /// than To. Ordering and completeness have to be checked wherever they are read.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mtxInternalReadersTimeTableFromTime;
        private System.Windows.Forms.MaskedTextBox mtxInternalReadersTimeTableToTime;
        private System.Windows.Forms.Button btnInternalReadersTimeTableAddRange;
        private System.Windows.Forms.Button btnInternalReadersTimeTableDeleteRange;
        private System.Windows.Forms.Button btnInternalReadersTimeTableGetExistRanges;
        private System.Windows.Forms.Button btnInternalReadersTimeTableDeleteAllRanges;

        /// <summary>
        /// External reader time table properties, matching the internal-reader properties group.
        /// </summary>
        private System.Windows.Forms.GroupBox grpExternalReaderTimeTableProperty;
        private System.Windows.Forms.CheckBox chkExternalReaderTimeTableActivate;
        private System.Windows.Forms.CheckBox chkExternalReaderTimeTableCheckWeekday;
        private System.Windows.Forms.Button btnExternalReaderTimeTablePropertySet;
        private System.Windows.Forms.Button btnExternalReaderTimeTablePropertyGet;

        /// <summary>
        /// External reader time table ranges, matching the internal-reader ranges group control for
        /// control.
        /// </summary>
        private System.Windows.Forms.GroupBox grpExternalReaderTimeTableRanges;
        private System.Windows.Forms.NumericUpDown nudExternalReaderTimeTableRangeNumber;
        private System.Windows.Forms.ComboBox cmbExternalReaderTimeTableWeekday;
        private System.Windows.Forms.RadioButton optExternalReaderTimeTableDenyCardID;
        private System.Windows.Forms.RadioButton optExternalReaderTimeTableAcceptCardID;
        private System.Windows.Forms.MaskedTextBox mtxExternalReaderTimeTableFromTime;
        private System.Windows.Forms.MaskedTextBox mtxExternalReaderTimeTableToTime;
        private System.Windows.Forms.Button btnExternalReaderTimeTableAddRange;
        private System.Windows.Forms.Button btnExternalReaderTimeTableDeleteRange;
        private System.Windows.Forms.Button btnExternalReaderTimeTableGetExistRanges;
        private System.Windows.Forms.Button btnExternalReaderTimeTableDeleteAllRanges;

        /// <summary>
        /// Security group, holding the set-to-factory-default button.
        /// </summary>
        private System.Windows.Forms.GroupBox grpSecuritySetting;
        private System.Windows.Forms.Button btnSetToFactoryDefault;

        /// <summary>
        /// Menu password: a no-password checkbox beside a masked password box and a single set
        /// button. Unlike most settings here, it has no get button.
        /// </summary>
        private System.Windows.Forms.GroupBox grpSecurityMenuPassword;
        private System.Windows.Forms.CheckBox chkNoMenuPassword;
        private System.Windows.Forms.MaskedTextBox mtxMenuPassword;
        private System.Windows.Forms.Button btnSetMenuPassword;
        /// <summary>
        /// Security password, laid out like the menu password with its own no-password checkbox and
        /// set button.
        /// </summary>
        private System.Windows.Forms.GroupBox grpSecuritySecurityPassword;
        private System.Windows.Forms.CheckBox chkNoSecurityPassword;
        private System.Windows.Forms.MaskedTextBox mtxSecurityPassword;
        private System.Windows.Forms.Button btnSetSecurityPassword;

        /// <summary>
        /// Menu password error detection. A checkbox with set, get and reset buttons; reset is a
        /// third action beyond the usual pair.
        /// </summary>
        private System.Windows.Forms.GroupBox grpSecurityMenuPasswordErrorDetection;
        private System.Windows.Forms.CheckBox chkMenuPasswordErrorDetection;
        private System.Windows.Forms.Button btnSetMenuPasswordErrorDetection;
        private System.Windows.Forms.Button btnGetMenuPasswordErrorDetection;
        private System.Windows.Forms.Button btnResetMenuPasswordErrorDetection;
        /// <summary>
        /// Security password error detection, with the same set, get and reset layout as the menu
        /// version.
        /// </summary>
        private System.Windows.Forms.GroupBox grpSecuritySecurityPasswordErrorDetection;
        private System.Windows.Forms.CheckBox chkSecurityPasswordErrorDetection;
        private System.Windows.Forms.Button btnSetSecurityPasswordErrorDetection;
        private System.Windows.Forms.Button btnGetSecurityPasswordErrorDetection;
        private System.Windows.Forms.Button btnResetSecurityPasswordErrorDetection;

        /// <summary>
        /// Card data retrieval, started by btnGetCardData. An abort button sits beside it, so the
        /// retrieval is an operation that can be stopped midway.
        /// </summary>
        private System.Windows.Forms.GroupBox grpGetCardData;
        private System.Windows.Forms.Button btnGetCardData;
        private System.Windows.Forms.Button btnAbortCardData;

        /// <summary>
        /// Exclusive choice between fetching the card records themselves and fetching only their
        /// total.
        /// </summary>
        private System.Windows.Forms.GroupBox grpGetCardDataTask;
        private System.Windows.Forms.RadioButton optCardDataTaskGetData;
        private System.Windows.Forms.RadioButton optCardDataTaskGetTotal;

        /// <summary>
        /// Date filter with three exclusive options: any date, one date, or a from-to span. One
        /// masked box belongs to the single date, and two belong to the span.
        /// </summary>
        private System.Windows.Forms.GroupBox grpGetCardDataDate;
        private System.Windows.Forms.RadioButton optCardDataAnyDate;
        private System.Windows.Forms.RadioButton optCardDataThisDate;
        private System.Windows.Forms.RadioButton optCardDataFromToDate;
        private System.Windows.Forms.MaskedTextBox mtxGetCardDataThisDate;
        private System.Windows.Forms.MaskedTextBox mtxGetCardDataFromDate;
        private System.Windows.Forms.MaskedTextBox mtxGetCardDataToDate;

        /// <summary>
        /// Time filter, built like the date filter: any time, one time, or a from-to span, each
        /// with its own masked boxes.
        /// </summary>
        private System.Windows.Forms.GroupBox grpGetCardDataTime;
        private System.Windows.Forms.RadioButton optCardDataAnyTime;
        private System.Windows.Forms.RadioButton optCardDataThisTime;
        private System.Windows.Forms.RadioButton optCardDataFromToTime;
        private System.Windows.Forms.MaskedTextBox mtxGetCardDataThisTime;
        private System.Windows.Forms.MaskedTextBox mtxGetCardDataFromTime;
        private System.Windows.Forms.MaskedTextBox mtxGetCardDataToTime;

        /// <summary>
        /// Card-type filters are checkboxes, not radio buttons. All can be checked together with
        /// Marked, Unmarked or Shifted, so whatever reads them has to decide what a mixed selection
        /// means.
        /// </summary>
        private System.Windows.Forms.GroupBox grpGetCardDataCardType;
        private System.Windows.Forms.CheckBox chkGetCardDataCardTypeAll;
        private System.Windows.Forms.CheckBox chkGetCardDataCardTypeMarked;
        private System.Windows.Forms.CheckBox chkGetCardDataCardTypeUnmarked;
        private System.Windows.Forms.CheckBox chkGetCardDataCardTypeShifted;

        /// <summary>
        /// Single button for the synchronization status query.
        /// </summary>
        private System.Windows.Forms.GroupBox grpSynchronizationStatus;
        private System.Windows.Forms.Button btnGetSynchronizationStatus;

        private System.Windows.Forms.GroupBox grpSendCardData;

        /// <summary>
        /// Card ID length as a NumericUpDown with a set/get pair.
        /// </summary>
        private System.Windows.Forms.GroupBox grpSendCardDataCardID;
        private System.Windows.Forms.NumericUpDown nudCardIDLength;
        private System.Windows.Forms.Button btnCardIDLengthSet;
        private System.Windows.Forms.Button btnCardIDLengthGet;

        /// <summary>
        /// Card ID validation mode: disabled, include the listed ranges, or exclude them, as three
        /// exclusive options.
        /// </summary>
        private System.Windows.Forms.GroupBox grpSendCardDataIDValidation;
        private System.Windows.Forms.RadioButton optRangeNumberDisable;
        private System.Windows.Forms.RadioButton optRangeNumberInclude;
        private System.Windows.Forms.RadioButton optRangeNumberExclude;
        private System.Windows.Forms.Button btnCardIDValidationSet;
        private System.Windows.Forms.Button btnCardIDValidationGet;

        /// <summary>
        /// Numbered card ID ranges. From and To are masked text, not numbers, so the controls
        /// themselves do not prevent From being greater than To. Add, delete, delete-all and
        /// get-existing buttons act on the ranges.
        /// </summary>
        private System.Windows.Forms.GroupBox grpSendCardDataRanges;
        private System.Windows.Forms.NumericUpDown nudRangeNumber;
        private System.Windows.Forms.MaskedTextBox mtxRangeNumberFrom;
        private System.Windows.Forms.MaskedTextBox mtxRangeNumberTo;
        private System.Windows.Forms.Button btnRangeNumberAdd;
        private System.Windows.Forms.Button btnRangeNumberDelete;
        private System.Windows.Forms.Button btnRangeNumberDeleteAll;
        private System.Windows.Forms.Button btnRangeNumberGetExist;

        /// <summary>
        /// Fingerprint retrieval, with an abort button beside the get button.
        /// </summary>
        private System.Windows.Forms.GroupBox grpGetFingerPrint;
        private System.Windows.Forms.Button btnGetFingerPrintData;
        private System.Windows.Forms.Button btnAbortFingerPrintData;

        /// <summary>
        /// Five exclusive fingerprint tasks. mtxFingerPrintSpecificIDGet supplies the ID for the
        /// specific-ID task, chkFingerPrintTaskIntoDatabase is an independent checkbox, and a
        /// management button and a registration-check button sit alongside them.
        /// </summary>
        private System.Windows.Forms.GroupBox grpGetFingerPrintTask;
        private System.Windows.Forms.RadioButton optFingerPrintTaskGetData;
        private System.Windows.Forms.RadioButton optFingerPrintTaskGetTotal;
        private System.Windows.Forms.RadioButton optFingerPrintTaskGetTotalIDs;
        private System.Windows.Forms.RadioButton optFingerPrintTaskGetSpecificID;
        private System.Windows.Forms.RadioButton optFingerPrintTaskGetIDs;
        private System.Windows.Forms.MaskedTextBox mtxFingerPrintSpecificIDGet;
        private System.Windows.Forms.CheckBox chkFingerPrintTaskIntoDatabase;
        private System.Windows.Forms.Button btnFingerPrintTaskFingerPrintManagement;
        /// <summary>
        /// The registration-check button appears twice: numbered 1 here, and 2 in the remove group.
        /// Each sits next to its own specific-ID box.
        /// </summary>
        private System.Windows.Forms.Button btnIsFingerPrintIDRegistered1;

        /// <summary>
        /// Sending fingerprint data. The selection button and text box in the next group pick what
        /// gets sent.
        /// </summary>
        private System.Windows.Forms.GroupBox grpSendFingerPrint;
        private System.Windows.Forms.Button btnSetFingerPrintData;

        private System.Windows.Forms.GroupBox grpSendFingerPrintTasks;
        private System.Windows.Forms.Button btnSelectFingerPrintData;
        private System.Windows.Forms.TextBox txtSendFingerPrintDataSelected;

        /// <summary>
        /// Fingerprint removal, either all IDs or one specific ID typed into
        /// mtxFingerPrintSpecificIDRemove.
        /// </summary>
        private System.Windows.Forms.GroupBox grpRemoveFingerPrint;
        private System.Windows.Forms.Button btnRemoveFingerPrintData;

        private System.Windows.Forms.GroupBox grpRemoveFingerPrintTasks;
        private System.Windows.Forms.RadioButton optFingerPrintTaskRemoveAllIDs;
        private System.Windows.Forms.RadioButton optFingerPrintTaskRemoveSpecificID;
        private System.Windows.Forms.MaskedTextBox mtxFingerPrintSpecificIDRemove;
        private System.Windows.Forms.Button btnIsFingerPrintIDRegistered2;

        private System.Windows.Forms.GroupBox grpMixedMode;

        /// <summary>
        /// Mixed mode settings. Two independent checkboxes, activated and use keyboard, share one
        /// get/set pair.
        /// </summary>
        private System.Windows.Forms.GroupBox grpMixedModeSetting;
        private System.Windows.Forms.CheckBox chkMixedModeSettingActivated;
        private System.Windows.Forms.CheckBox chkMixedModeSettingUseKeyboard;
        private System.Windows.Forms.Button btnMixedModeSettingGet;
        private System.Windows.Forms.Button btnMixedModeSettingSet;

        /// <summary>
        /// Mixed mode tasks run through a single Run button rather than a set/get pair, with the
        /// checked option deciding the task. The add and delete options each have their own masked
        /// card box.
        /// </summary>
        private System.Windows.Forms.GroupBox grpMixedModeTasks;
        private System.Windows.Forms.RadioButton optMixedModeGetCards;
        private System.Windows.Forms.RadioButton optMixedModeAddCard;
        private System.Windows.Forms.RadioButton optMixedModeDeleteCard;
        private System.Windows.Forms.RadioButton optMixedModeDeleteAllCards;
        private System.Windows.Forms.MaskedTextBox mtxMixedModeAddCard;
        private System.Windows.Forms.MaskedTextBox mtxMixedModeDeleteCard;
        private System.Windows.Forms.CheckBox chkMixedModeIntoDatabase;
        private System.Windows.Forms.Button btnMixedModeFingerPrintManagement;
        private System.Windows.Forms.Button btnMixedModeTasksRun;

        /// <summary>
        /// Exempt cards: a select button and a text box for the selection, then a set button that
        /// sends it.
        /// </summary>
        private System.Windows.Forms.GroupBox grpSendExemptCards;
        private System.Windows.Forms.Button btnSetExemptCards;

        private System.Windows.Forms.GroupBox grpSendExemptCardsTasks;
        private System.Windows.Forms.Button btnSelectExemptCards;
        private System.Windows.Forms.TextBox txtSendExemptCardsSelected;

        #endregion General Area

        #region Elevator And Parking Options

        private System.Windows.Forms.GroupBox grpDeviceCommandsEP;
        /// <summary>
        /// EP command bar; the EP family otherwise uses the fix-change and security-setting groups
        /// below.
        /// </summary>
        private Janus.Windows.ButtonBar.ButtonBar bbrCommandsEP;

        /// <summary>
        /// Fix-change settings: activate and use-keyboard checkboxes plus a value length, all under
        /// one set/get pair.
        /// </summary>
        private System.Windows.Forms.GroupBox grpFixChangeSetting;
        private System.Windows.Forms.CheckBox chkFixChangeActivate;
        private System.Windows.Forms.CheckBox chkFixChangeUseKeyboard;
        private System.Windows.Forms.NumericUpDown nudFixChangeValueLength;
        private System.Windows.Forms.Button btnSetFixChangeSetting;
        private System.Windows.Forms.Button btnGetFixChangeSetting;

        /// <summary>
        /// The value length in nudFixChangeValueLength and the mask of mtxFixChangeValue are
        /// separate controls. Nothing in their types keeps the mask's length in step with the
        /// chosen length.
        /// </summary>
        private System.Windows.Forms.GroupBox grpFixChangeValue;
        private System.Windows.Forms.MaskedTextBox mtxFixChangeValue;
        private System.Windows.Forms.Button btnSetFixChangeValue;
        private System.Windows.Forms.Button btnGetFixChangeValue;

        /// <summary>
        /// EP security settings. A CheckedListBox lists the items, and buttons set them or browse
        /// for a settings file.
        /// </summary>
        private System.Windows.Forms.GroupBox grpEPSecuritySetting;
        /// <summary>
        /// A CheckedListBox raises ItemCheck before the check state changes. Inside an ItemCheck
        /// handler, CheckedItems and CheckedIndices still show the old state, and the new one is in
        /// the event arguments.
        /// </summary>
        private System.Windows.Forms.CheckedListBox clsEPSecuritySettingItems;
        private System.Windows.Forms.Button btnEPSetSecuritySetting;
        private System.Windows.Forms.Button btnEPBrowseSecuritySettingFile;

        #endregion Elevator And Parking Options

        #region Parking Kiosk Options

        private System.Windows.Forms.GroupBox grpDeviceCommandsPK;
        private Janus.Windows.ButtonBar.ButtonBar bbrCommandsPK;

        /// <summary>
        /// PK security settings, with the same list, set and browse layout as EP.
        /// </summary>
        private System.Windows.Forms.GroupBox grpPKSecuritySetting;
        private System.Windows.Forms.CheckedListBox clsPKSecuritySettingItems;
        private System.Windows.Forms.Button btnPKSetSecuritySetting;
        private System.Windows.Forms.Button btnPKBrowseSecuritySettingFile;

        #endregion Parking Kiosk Options

        #region Identification Options

        private System.Windows.Forms.GroupBox grpDeviceCommandsIOC;
        private Janus.Windows.ButtonBar.ButtonBar bbrCommandsIOC;

        /// <summary>
        /// IOC security settings, with the same list, set and browse layout as EP and PK.
        /// </summary>
        private System.Windows.Forms.GroupBox grpIOCSecuritySetting;
        private System.Windows.Forms.CheckedListBox clsIOCSecuritySettingItems;
        private System.Windows.Forms.Button btnIOCSetSecuritySetting;
        private System.Windows.Forms.Button btnIOCBrowseSecuritySettingFile;

        #endregion Identification Options

        #region SLEDDB Options

        private System.Windows.Forms.GroupBox grpDeviceCommandsSLEDDB;
        /// <summary>
        /// SLEDDB command bar. The SLEDDB region is the largest set of display settings in this
        /// class.
        /// </summary>
        private Janus.Windows.ButtonBar.ButtonBar bbrCommandsSLEDDB;

        /// <summary>
        /// Swap-colors checkbox with its own set/get pair.
        /// </summary>
        private System.Windows.Forms.GroupBox grpSLEDDBGeneralSetting;
        private System.Windows.Forms.CheckBox chkSLEDDBSwapColors;
        private System.Windows.Forms.Button btnSLEDDBSetSwapColors;
        private System.Windows.Forms.Button btnSLEDDBGetSwapColors;

        /// <summary>
        /// Color scheme as four exclusive options: blank, left, right and both.
        /// </summary>
        private System.Windows.Forms.GroupBox grpSLEDDBGeneralColorScheme;
        private System.Windows.Forms.RadioButton optSLEDDBColorSchemeBlank;
        private System.Windows.Forms.RadioButton optSLEDDBColorSchemeLeft;
        private System.Windows.Forms.RadioButton optSLEDDBColorSchemeRight;
        private System.Windows.Forms.RadioButton optSLEDDBColorSchemeBoth;
        private System.Windows.Forms.Button btnSLEDDBSetColorScheme;
        private System.Windows.Forms.Button btnSLEDDBGetColorScheme;

        /// <summary>
        /// The SLEDDB section repeats one layout for six display items: time, date, card ID,
        /// message, parking capacity and price. Each has an activate setting, a five-way direction
        /// (horizontal, left to right, right to left, top down, bottom up), and background and
        /// foreground colors chosen from blank, red, green and yellow.
        /// </summary>
        private System.Windows.Forms.GroupBox grpSLEDDBShowingTimeSetting;
        private System.Windows.Forms.CheckBox chkShowingTimeActivate;
        private System.Windows.Forms.Button btnSetShowingTimeSetting;
        private System.Windows.Forms.Button btnGetShowingTimeSetting;

        /// <summary>
        /// Time format: long or short.
        /// </summary>
        private System.Windows.Forms.GroupBox grpSLEDDBShowingTimeFormat;
        private System.Windows.Forms.RadioButton optShowingTimeFormatLong;
        private System.Windows.Forms.RadioButton optShowingTimeFormatShort;
        private System.Windows.Forms.Button btnSetShowingTimeTimeFormat;
        private System.Windows.Forms.Button btnGetShowingTimeTimeFormat;

        private System.Windows.Forms.GroupBox grpSLEDDBShowingTimeDirection;
        private System.Windows.Forms.RadioButton optShowingTimeDirectionHorizontal;
        private System.Windows.Forms.RadioButton optShowingTimeDirectionLeftToRight;
        private System.Windows.Forms.RadioButton optShowingTimeDirectionRightToLeft;
        private System.Windows.Forms.RadioButton optShowingTimeDirectionTopDown;
        private System.Windows.Forms.RadioButton optShowingTimeDirectionBottomUp;
        private System.Windows.Forms.Button btnSetShowingTimeDirection;
        private System.Windows.Forms.Button btnGetShowingTimeDirection;

        private System.Windows.Forms.GroupBox grpSLEDDBShowingTimeBackgroundColor;
        private System.Windows.Forms.RadioButton optShowingTimeBackgroundColorBlank;
        private System.Windows.Forms.RadioButton optShowingTimeBackgroundColorRed;
        private System.Windows.Forms.RadioButton optShowingTimeBackgroundColorGreen;
        private System.Windows.Forms.RadioButton optShowingTimeBackgroundColorYellow;
        private System.Windows.Forms.Button btnSetShowingTimeBackgroundColor;
        private System.Windows.Forms.Button btnGetShowingTimeBackgroundColor;

        private System.Windows.Forms.GroupBox grpSLEDDBShowingTimeForegroundColor;
        private System.Windows.Forms.RadioButton optShowingTimeForegroundColorBlank;
        private System.Windows.Forms.RadioButton optShowingTimeForegroundColorRed;
        private System.Windows.Forms.RadioButton optShowingTimeForegroundColorGreen;
        private System.Windows.Forms.RadioButton optShowingTimeForegroundColorYellow;
        private System.Windows.Forms.Button btnSetShowingTimeForegroundColor;
        private System.Windows.Forms.Button btnGetShowingTimeForegroundColor;

        private System.Windows.Forms.GroupBox grpSLEDDBShowingDateSetting;
        private System.Windows.Forms.CheckBox chkShowingDateActivate;
        private System.Windows.Forms.Button btnSetShowingDateSetting;
        private System.Windows.Forms.Button btnGetShowingDateSetting;

        private System.Windows.Forms.GroupBox grpSLEDDBShowingDateFormat;
        /// <summary>
        /// Date format has three options, long, short and short numeric, one more than the time
        /// format.
        /// </summary>
        private System.Windows.Forms.RadioButton optShowingDateFormatLong;
        private System.Windows.Forms.RadioButton optShowingDateFormatShort;
        private System.Windows.Forms.RadioButton optShowingDateFormatShortNumeric;
        private System.Windows.Forms.Button btnSetShowingDateDateFormat;
        private System.Windows.Forms.Button btnGetShowingDateDateFormat;

        private System.Windows.Forms.GroupBox grpSLEDDBShowingDateDirection;
        private System.Windows.Forms.RadioButton optShowingDateDirectionHorizontal;
        private System.Windows.Forms.RadioButton optShowingDateDirectionLeftToRight;
        private System.Windows.Forms.RadioButton optShowingDateDirectionRightToLeft;
        private System.Windows.Forms.RadioButton optShowingDateDirectionTopDown;
        private System.Windows.Forms.RadioButton optShowingDateDirectionBottomUp;
        private System.Windows.Forms.Button btnSetShowingDateDirection;
        private System.Windows.Forms.Button btnGetShowingDateDirection;

        private System.Windows.Forms.GroupBox grpSLEDDBShowingDateBackgroundColor;
        private System.Windows.Forms.RadioButton optShowingDateBackgroundColorBlank;
        private System.Windows.Forms.RadioButton optShowingDateBackgroundColorRed;
        private System.Windows.Forms.RadioButton optShowingDateBackgroundColorGreen;
        private System.Windows.Forms.RadioButton optShowingDateBackgroundColorYellow;
        private System.Windows.Forms.Button btnSetShowingDateBackgroundColor;
        private System.Windows.Forms.Button btnGetShowingDateBackgroundColor;

        private System.Windows.Forms.GroupBox grpSLEDDBShowingDateForegroundColor;
        private System.Windows.Forms.RadioButton optShowingDateForegroundColorBlank;
        private System.Windows.Forms.RadioButton optShowingDateForegroundColorRed;
        private System.Windows.Forms.RadioButton optShowingDateForegroundColorGreen;
        private System.Windows.Forms.RadioButton optShowingDateForegroundColorYellow;
        private System.Windows.Forms.Button btnSetShowingDateForegroundColor;
        private System.Windows.Forms.Button btnGetShowingDateForegroundColor;

        private System.Windows.Forms.GroupBox grpSLEDDBShowingCardIDSetting;
        private System.Windows.Forms.CheckBox chkShowingCardIDActivate;
        /// <summary>
        /// Card ID, like message, adds an evaluate-packet-color checkbox beside activate under the
        /// same set/get pair.
        /// </summary>
        private System.Windows.Forms.CheckBox chkShowingCardIDEvaluatePacketColor;
        private System.Windows.Forms.Button btnSetShowingCardIDSetting;
        private System.Windows.Forms.Button btnGetShowingCardIDSetting;

        private System.Windows.Forms.GroupBox grpSLEDDBShowingCardIDDirection;
        private System.Windows.Forms.RadioButton optShowingCardIDDirectionHorizontal;
        private System.Windows.Forms.RadioButton optShowingCardIDDirectionLeftToRight;
        private System.Windows.Forms.RadioButton optShowingCardIDDirectionRightToLeft;
        private System.Windows.Forms.RadioButton optShowingCardIDDirectionTopDown;
        private System.Windows.Forms.RadioButton optShowingCardIDDirectionBottomUp;
        private System.Windows.Forms.Button btnSetShowingCardIDDirection;
        private System.Windows.Forms.Button btnGetShowingCardIDDirection;

        private System.Windows.Forms.GroupBox grpSLEDDBShowingCardIDBackgroundColor;
        private System.Windows.Forms.RadioButton optShowingCardIDBackgroundColorBlank;
        private System.Windows.Forms.RadioButton optShowingCardIDBackgroundColorRed;
        private System.Windows.Forms.RadioButton optShowingCardIDBackgroundColorGreen;
        private System.Windows.Forms.RadioButton optShowingCardIDBackgroundColorYellow;
        private System.Windows.Forms.Button btnSetShowingCardIDBackgroundColor;
        private System.Windows.Forms.Button btnGetShowingCardIDBackgroundColor;

        private System.Windows.Forms.GroupBox grpSLEDDBShowingCardIDForegroundColor;
        private System.Windows.Forms.RadioButton optShowingCardIDForegroundColorBlank;
        private System.Windows.Forms.RadioButton optShowingCardIDForegroundColorRed;
        private System.Windows.Forms.RadioButton optShowingCardIDForegroundColorGreen;
        private System.Windows.Forms.RadioButton optShowingCardIDForegroundColorYellow;
        private System.Windows.Forms.Button btnSetShowingCardIDForegroundColor;
        private System.Windows.Forms.Button btnGetShowingCardIDForegroundColor;

        private System.Windows.Forms.GroupBox grpSLEDDBShowingMessageSetting;
        private System.Windows.Forms.CheckBox chkShowingMessageActivate;
        private System.Windows.Forms.CheckBox chkShowingMessageEvaluatePacketColor;
        private System.Windows.Forms.Button btnSetShowingMessageSetting;
        private System.Windows.Forms.Button btnGetShowingMessageSetting;

        private System.Windows.Forms.GroupBox grpSLEDDBShowingMessageDirection;
        private System.Windows.Forms.RadioButton optShowingMessageDirectionHorizontal;
        private System.Windows.Forms.RadioButton optShowingMessageDirectionLeftToRight;
        private System.Windows.Forms.RadioButton optShowingMessageDirectionRightToLeft;
        private System.Windows.Forms.RadioButton optShowingMessageDirectionTopDown;
        private System.Windows.Forms.RadioButton optShowingMessageDirectionBottomUp;
        private System.Windows.Forms.Button btnSetShowingMessageDirection;
        private System.Windows.Forms.Button btnGetShowingMessageDirection;

        private System.Windows.Forms.GroupBox grpSLEDDBShowingMessageBackgroundColor;
        private System.Windows.Forms.RadioButton optShowingMessageBackgroundColorBlank;
        private System.Windows.Forms.RadioButton optShowingMessageBackgroundColorRed;
        private System.Windows.Forms.RadioButton optShowingMessageBackgroundColorGreen;
        private System.Windows.Forms.RadioButton optShowingMessageBackgroundColorYellow;
        private System.Windows.Forms.Button btnSetShowingMessageBackgroundColor;
        private System.Windows.Forms.Button btnGetShowingMessageBackgroundColor;

        private System.Windows.Forms.GroupBox grpSLEDDBShowingMessageForegroundColor;
        private System.Windows.Forms.RadioButton optShowingMessageForegroundColorBlank;
        private System.Windows.Forms.RadioButton optShowingMessageForegroundColorRed;
        private System.Windows.Forms.RadioButton optShowingMessageForegroundColorGreen;
        private System.Windows.Forms.RadioButton optShowingMessageForegroundColorYellow;
        private System.Windows.Forms.Button btnSetShowingMessageForegroundColor;
        private System.Windows.Forms.Button btnGetShowingMessageForegroundColor;

        /// <summary>
        /// Parking capacity general options: three independent checkboxes under one set/get pair,
        /// including automatic capacity fetching and two ways of combining occupied lots with
        /// reserved or out-of-service lots.
        /// </summary>
        private System.Windows.Forms.GroupBox grpSLEDDBShowingParkingCapacityGeneral;
        private System.Windows.Forms.CheckBox chkShowingParkingCapacityGetParkingCapacityAutomatically;
        private System.Windows.Forms.CheckBox chkShowingParkingCapacityAddOccupiedAndReserved;
        private System.Windows.Forms.CheckBox chkShowingParkingCapacityAddOccupiedAndOutOfService;
        private System.Windows.Forms.Button btnSetShowingParkingCapacityGeneral;
        private System.Windows.Forms.Button btnGetShowingParkingCapacityGeneral;

        /// <summary>
        /// This group has no buttons of its own. Its six exclusive options choose among total
        /// capacity, reserved, OutOfServese, occupied and available lots, and parking name.
        /// </summary>
        private System.Windows.Forms.GroupBox grpSLEDDBShowingParkingCapacityTasks;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityTasksTotalCapacity;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityTasksReservedLots;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityTasksOutOfServeseLots;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityTasksOccupiedLots;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityTasksAvailableLots;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityTasksParkingName;

        private System.Windows.Forms.GroupBox grpSLEDDBShowingParkingCapacitySetting;
        private System.Windows.Forms.CheckBox chkShowingParkingCapacityActivate;
        private System.Windows.Forms.Button btnSetShowingParkingCapacitySetting;
        private System.Windows.Forms.Button btnGetShowingParkingCapacitySetting;

        private System.Windows.Forms.GroupBox grpSLEDDBShowingParkingCapacityDirection;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityDirectionHorizontal;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityDirectionLeftToRight;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityDirectionRightToLeft;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityDirectionTopDown;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityDirectionBottomUp;
        private System.Windows.Forms.Button btnSetShowingParkingCapacityDirection;
        private System.Windows.Forms.Button btnGetShowingParkingCapacityDirection;

        private System.Windows.Forms.GroupBox grpSLEDDBShowingParkingCapacityBackgroundColor;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityBackgroundColorBlank;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityBackgroundColorRed;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityBackgroundColorGreen;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityBackgroundColorYellow;
        private System.Windows.Forms.Button btnSetShowingParkingCapacityBackgroundColor;
        private System.Windows.Forms.Button btnGetShowingParkingCapacityBackgroundColor;

        private System.Windows.Forms.GroupBox grpSLEDDBShowingParkingCapacityForegroundColor;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityForegroundColorBlank;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityForegroundColorRed;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityForegroundColorGreen;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityForegroundColorYellow;
        private System.Windows.Forms.Button btnSetShowingParkingCapacityForegroundColor;
        private System.Windows.Forms.Button btnGetShowingParkingCapacityForegroundColor;

        /// <summary>
        /// Price settings add two evaluate-packet checkboxes, for currency and topic, beside
        /// activate.
        /// </summary>
        private System.Windows.Forms.GroupBox grpSLEDDBShowingPriceSetting;
        private System.Windows.Forms.CheckBox chkShowingPriceActivate;
        private System.Windows.Forms.CheckBox chkShowingPriceEvaluatePacketCurrency;
        private System.Windows.Forms.CheckBox chkShowingPriceEvaluatePacketTopic;
        private System.Windows.Forms.Button btnSetShowingPriceSetting;
        private System.Windows.Forms.Button btnGetShowingPriceSetting;

        private System.Windows.Forms.GroupBox grpSLEDDBShowingPriceDirection;
        private System.Windows.Forms.RadioButton optShowingPriceDirectionHorizontal;
        private System.Windows.Forms.RadioButton optShowingPriceDirectionLeftToRight;
        private System.Windows.Forms.RadioButton optShowingPriceDirectionRightToLeft;
        private System.Windows.Forms.RadioButton optShowingPriceDirectionTopDown;
        private System.Windows.Forms.RadioButton optShowingPriceDirectionBottomUp;
        private System.Windows.Forms.Button btnSetShowingPriceDirection;
        private System.Windows.Forms.Button btnGetShowingPriceDirection;

        private System.Windows.Forms.GroupBox grpSLEDDBShowingPriceBackgroundColor;
        private System.Windows.Forms.RadioButton optShowingPriceBackgroundColorBlank;
        private System.Windows.Forms.RadioButton optShowingPriceBackgroundColorRed;
        private System.Windows.Forms.RadioButton optShowingPriceBackgroundColorGreen;
        private System.Windows.Forms.RadioButton optShowingPriceBackgroundColorYellow;
        private System.Windows.Forms.Button btnSetShowingPriceBackgroundColor;
        private System.Windows.Forms.Button btnGetShowingPriceBackgroundColor;

        private System.Windows.Forms.GroupBox grpSLEDDBShowingPriceForegroundColor;
        private System.Windows.Forms.RadioButton optShowingPriceForegroundColorBlank;
        private System.Windows.Forms.RadioButton optShowingPriceForegroundColorRed;
        private System.Windows.Forms.RadioButton optShowingPriceForegroundColorGreen;
        private System.Windows.Forms.RadioButton optShowingPriceForegroundColorYellow;
        private System.Windows.Forms.Button btnSetShowingPriceForegroundColor;
        private System.Windows.Forms.Button btnGetShowingPriceForegroundColor;

        /// <summary>
        /// Currency as five exclusive options: none, rial, dollar, pound and euro.
        /// </summary>
        private System.Windows.Forms.GroupBox grpSLEDDBShowingPriceCurrencyType;
        private System.Windows.Forms.RadioButton optShowingPriceCurrencyNone;
        private System.Windows.Forms.RadioButton optShowingPriceCurrencyRial;
        private System.Windows.Forms.RadioButton optShowingPriceCurrencyDollar;
        private System.Windows.Forms.RadioButton optShowingPriceCurrencyPound;
        private System.Windows.Forms.RadioButton optShowingPriceCurrencyEuro;
        private System.Windows.Forms.Button btnSetShowingPriceCurrencyType;
        private System.Windows.Forms.Button btnGetShowingPriceCurrencyType;

        /// <summary>
        /// Price topic as seven exclusive options, starting with no topic.
        /// </summary>
        private System.Windows.Forms.GroupBox grpSLEDDBShowingPriceTopicType;
        private System.Windows.Forms.RadioButton optShowingPriceTopicNoTopic;
        private System.Windows.Forms.RadioButton optShowingPriceTopicCash;
        private System.Windows.Forms.RadioButton optShowingPriceTopicPay;
        private System.Windows.Forms.RadioButton optShowingPriceTopicPayable;
        private System.Windows.Forms.RadioButton optShowingPriceTopicWithdraw;
        private System.Windows.Forms.RadioButton optShowingPriceTopicCharge;
        private System.Windows.Forms.RadioButton optShowingPriceTopicTotalCharge;
        private System.Windows.Forms.Button btnSetShowingPriceTopicType;
        private System.Windows.Forms.Button btnGetShowingPriceTopicType;

        /// <summary>
        /// Repeat count: a no-repetition checkbox beside a numeric count, with one set/get pair for
        /// both.
        /// </summary>
        private System.Windows.Forms.GroupBox grpSLEDDBShowingPriceRepeatCount;
        private System.Windows.Forms.CheckBox chkShowingPriceNoRepetition;
        private System.Windows.Forms.NumericUpDown nudShowingPriceRepeatCount;
        private System.Windows.Forms.Button btnSetShowingPriceRepeatCount;
        private System.Windows.Forms.Button btnGetShowingPriceRepeatCount;

        #endregion SLEDDB Options

        #endregion Component Variables

        #region Delegates

        /// <summary>
        /// Delegate of type ShowReceivedDataDelegate, with a plain EventHandler declared beside it.
        /// Both default to null, and invoking a null delegate throws NullReferenceException, so
        /// they must be assigned before any call.
        /// </summary>
        ShowReceivedDataDelegate dlgShowReceivedData;
        EventHandler ehReceivedData;

        /// <summary>
        /// Plain bool flag that starts false, despite sitting in the delegates region.
        /// </summary>
        private bool bResolveConnectionMigraine = false;

        #endregion Delegates

        #region Variables For Settings Management

        #region Security Settings

        /// <summary>
        /// volatile makes each read see the latest write from any thread, which suits a busy flag
        /// shared between threads. It does not make a check followed by a set atomic: two threads
        /// can both read false before either writes true.
        /// </summary>
        volatile bool bBusy = false;

        #endregion Security Settings

        #endregion Variables For Settings Management

        #region Device Properties Mangement Variables

        #region HashTable And Queue Variables

        /// <summary>
        /// Server-properties message queue, paired with its own AutoResetEvent just as the
        /// status-bar queue is. An AutoResetEvent holds at most one pending signal, so several Set
        /// calls before a wait completes count as one. A waiter that takes only one item per
        /// wake-up can leave items queued.
        /// </summary>
        CQUEUE qDisplayServerPropertiesMessage;
        AutoResetEvent eventDumpDisplayServerPropertiesMessage;
        /// <summary>
        /// Two handles declared in one statement, one per message queue. RegisteredWaitHandle is
        /// returned by ThreadPool.RegisterWaitForSingleObject, and calling Unregister on it stops
        /// further callbacks for that wait.
        /// </summary>
        RegisteredWaitHandle rwhDumpDisplayServerPropertiesMessage, rwhDumpDisplayStatusBarMessage;

        /// <summary>
        /// A BackgroundWorker raises ProgressChanged and RunWorkerCompleted on the synchronization
        /// context of the thread that called RunWorkerAsync. When started from the UI thread,
        /// updates to controls belong in those events, not in DoWork.
        /// </summary>
        BackgroundWorker bgwUpdateServerPropertiesView;

        /// <summary>
        /// Device property table of type CHASHTABLE; null until assigned.
        /// </summary>
        CHASHTABLE htDeviceProperty;

        #endregion HashTable And Queue Variables


        #endregion Device Properties Mangement Variables

        #region Messaging Variables

        #region Common Messaging

        #region StatusBar Messages

        /// <summary>
        /// This queue represents the status bar messages that should be show to user
        /// </summary>
        CQUEUE qDisplayStatusBarMessage;
        /// <summary>
        /// This event is used to check if a new item added to queue or not, if an item
        /// added to qeuue, the event will signal
        /// </summary>
        AutoResetEvent eventDumpDisplayStatusBarMessage;

        #endregion StatusBar Messages

        #region Device List

        /// <summary>
        /// This background worker thread will be used to update device list shared property
        /// in GUI as a background worker thread (TreeView Control)
        /// </summary>
        BackgroundWorker bgwUpdateDeviceListTreeView;

        #endregion Device List

        #endregion Common Messaging

        #endregion Messaging Variables

        #endregion Variable Decleration

        /// <summary>
        /// Connection properties object of type CClientConnectionProperties, declared outside the
        /// regions above; null until assigned.
        /// </summary>
        private CClientConnectionProperties _CClientConnectionProperties;
    }
}
