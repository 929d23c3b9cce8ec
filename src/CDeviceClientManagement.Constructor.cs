/*
 * Wires a device-management object to Windows Forms group boxes that already exist on a host form.
 * It first stores the connection string, the access-level data, the edition, the version type and
 * the device count. It then looks up each child control by its exact name through
 * CGeneral.FindControl, keeps it in a field, attaches one of the class's own handlers to it and
 * picks a starting option. Several groups are disabled when the edition is not Professional, and
 * some groups and direction options are hidden outright. The device grid gets seven columns
 * defined in code, with headers read from the MelriNix resources, and its context-menu items are
 * hooked up. Only after all of this does it create the PADeviceClient, the CDeviceCommands object
 * and the CSmartCard, with Application.DoEvents calls between the stages.
 */
using System;
using System.Data;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using General;

namespace MelriNix {

public partial class CDeviceClientManagement {

        #region Refrences

        /// <summary>
        /// Field initializers run before the constructor body, so this value is already 3 when the
        /// first Application.DoEvents call and the Update calls below run. Anything reading it
        /// during construction sees 3, not zero.
        /// </summary>
        private int nReconnectingTimeout = 3;

        /// <summary>
        /// The initializer gives each CDeviceClientManagement its own list before the constructor
        /// body starts. Handlers wired in the constructor therefore never find this field
        /// unassigned, even if one of them runs during one of the Application.DoEvents calls.
        /// </summary>
        PADeviceClient.CARRAYLIST alSelectedFingerPrint = new PADeviceClient.CARRAYLIST();

        /// <summary>
        /// This list is a separate object from alSelectedFingerPrint, built by its own initializer.
        /// Adding to or clearing one of them leaves the other untouched, and two instances of this
        /// class never share either list.
        /// </summary>
        PADeviceClient.CARRAYLIST alSelectedExemptCards = new PADeviceClient.CARRAYLIST();

        #endregion

        #region Public Functions

        /// <summary>
        /// Takes the runtime settings and every host group box, and connects this object to the
        /// controls inside them. Each Ref group must already hold child controls with the exact
        /// names searched for below. If a lookup yields null, the first member access or += on that
        /// field throws NullReferenceException. If it yields a control of another type, the
        /// explicit cast throws InvalidCastException. The group boxes and the DataSet are reference
        /// types, so the fields share the caller's objects rather than copies.
        /// </summary>
        public CDeviceClientManagement(  LicenseManager.enProductEdition enApplicationProductEditionValue ,
                                         LicenseManager.enVersionType enApplicationVersionTypeValue ,
                                         string sConnectionStringValue , 
                                         DataSet dsAccessLevelRef ,
                                         int NumberOfDevice ,
                                         GroupBox grpCalviTroDeviceConsolePropertiesRef ,
                                         GroupBox grpExistDeviceListRef ,
                                         GroupBox grpDeviceOptionsRef ,
                                         GroupBox grpDeviceOptionsEPRef ,
                                         GroupBox grpDeviceOptionsPKRef ,
                                         GroupBox grpDeviceOptionsIOCRef ,
                                         GroupBox grpDeviceOptionsSLEDDBRef ,
                                         GroupBox grpDeviceCommandsRef ,
                                         GroupBox grpDeviceCommandsEPRef ,
                                         GroupBox grpDeviceCommandsPKRef ,
                                         GroupBox grpDeviceCommandsIOCRef ,
                                         GroupBox grpDeviceCommandsSLEDDBRef ,
                                         StatusStrip stsMainRef                ) {

                // Lets the host form handle its pending window messages, such as painting and
                // input, before the long setup starts. None of this object's handlers is attached
                // yet, so no queued message can reach them here. Later calls of this kind come
                // after handlers are attached, so from then on an already wired handler can run
                // before the constructor has finished.
                Application.DoEvents();

                // Assigned first so that every later step sees the value passed in. This includes
                // the construction of CDeviceCommands at the very end, which receives this same
                // string.
                sConnectionString                     = sConnectionStringValue;
                // Stores the caller's DataSet reference, not a copy. Tables or rows the caller
                // changes afterwards are visible through dsAccessLevel, and changes made through
                // dsAccessLevel are visible to the caller.
                dsAccessLevel                         = dsAccessLevelRef;
                // The edition alone decides which groups are disabled below. Every check compares
                // it with Professional, so any other value disables the data center group, both
                // time table pairs, the security and password groups, card ID validation and
                // ranges, and both fix change groups.
                enApplicationProductEdition           = enApplicationProductEditionValue;
                // Kept beside the edition, but it plays no part in the choices this constructor
                // makes: no enable or hide decision below tests it.
                enApplicationVersionType              = enApplicationVersionTypeValue;
                // The device count is stored as given, with no range check. Zero or a negative
                // number is kept unchanged for whatever later reads nNumberOfDevice.
                nNumberOfDevice                       = NumberOfDevice;

                // Cleared before UpdateDeviceListTreeView and UpdateServerPropertiesView run, so
                // both calls start with the object marked not busy.
                bBusy                                 = false;

                // A second message pump before the first Update call. At this point only the five
                // value fields and bBusy have been set by this constructor.
                Application.DoEvents();
                // Runs before any control field in this constructor is assigned.
                // lblConnectionStatusValue, grdDeviceList, stsMain and the rest still hold
                // whatever value they had before construction, so anything this call uses cannot
                // come from the lookups below.
                UpdateDeviceListTreeView();
                Application.DoEvents();
                // Also runs before grpCalviTroDeviceConsoleProperties and the server port and IP
                // boxes are stored. Moving this call below those lookups would change which fields
                // hold controls when it executes.
                UpdateServerPropertiesView();
                // Pumps messages again. From here to the end, each pump is placed between setup
                // stages so the form can repaint while many controls are looked up.
                Application.DoEvents();

                // Server connection properties
                grpCalviTroDeviceConsoleProperties = grpCalviTroDeviceConsolePropertiesRef;
                // Every lookup in this constructor follows the same pattern: find by name inside
                // the given parent, then cast. This label gets no handler and is only stored for
                // use by other members. A control of this name that is not a Label makes the cast
                // throw InvalidCastException.
                lblConnectionStatusValue = (Label)CGeneral.FindControl(grpCalviTroDeviceConsoleProperties, "lblConnectionStatusValue");
                // The lookup result is used at once by the += on the next line, which is a member
                // access. A null result therefore fails at the subscription, not later when the
                // button is clicked.
                btnChangeServerConnectionProperties = (Button)CGeneral.FindControl(grpCalviTroDeviceConsoleProperties, "btnChangeServerConnectionProperties");
                // The handler is attached right after the lookup. If the host form has already
                // started pumping messages, a click on this button can reach the handler during a
                // later Application.DoEvents call, before construction has finished.
                btnChangeServerConnectionProperties.Click += btnChangeServerConnectionProperties_Click;
                // Save and Cancel each get their own handler. This constructor sets neither their
                // Visible nor their Enabled state, so how they look at first comes from how the
                // host form built them.
                btnChangeServerConnectionPropertiesSave = (Button)CGeneral.FindControl(grpCalviTroDeviceConsoleProperties, "btnChangeServerConnectionPropertiesSave");
                btnChangeServerConnectionPropertiesSave.Click += btnChangeServerConnectionPropertiesSave_Click;
                // Cancel is wired the same way as Save. Nothing here ties the two together: any
                // rule that only one of them is usable at a time would have to be kept by their
                // handlers or by other members.
                btnChangeServerConnectionPropertiesCancel = (Button)CGeneral.FindControl(grpCalviTroDeviceConsoleProperties, "btnChangeServerConnectionPropertiesCancel");
                btnChangeServerConnectionPropertiesCancel.Click += btnChangeServerConnectionPropertiesCancel_Click;
                // The advanced button is found in the same properties group as the other three
                // server buttons and gets its own handler. It adds no further control fields.
                btnAdvancedServerConnectionProperties = (Button)CGeneral.FindControl(grpCalviTroDeviceConsoleProperties, "btnAdvancedServerConnectionProperties");
                btnAdvancedServerConnectionProperties.Click += btnAdvancedServerConnectionProperties_Click;
                // The port and IP boxes get no handlers and are only stored. Their Mask property,
                // which this constructor does not set, governs what can be typed into them, so
                // their text is read as it stands by whatever uses these fields.
                mtxServerPortNumber = (MaskedTextBox)CGeneral.FindControl(grpCalviTroDeviceConsoleProperties, "mtxServerPortNumber");
                mtxServerIP = (MaskedTextBox)CGeneral.FindControl(grpCalviTroDeviceConsoleProperties, "mtxServerIP");

                // Pumps messages after the server properties group is wired. From this point a
                // click on one of those four buttons can run its handler before the rest of the
                // constructor has finished.
                Application.DoEvents();
                // Cleared before the five send-to-all checkboxes are wired. This constructor never
                // sets Checked on any of them, so their shared handler does not run here, and
                // bSendToAllDevice stays false until one of them changes state.
                bSendToAllDevice = false;

                // Device options
                grpDeviceOptions = grpDeviceOptionsRef;
                // All five send-to-all checkboxes share chkSendToAllDevice_CheckedChanged: the
                // main one and the EP, PK, IOC and SLEDDB ones. The method can tell them apart
                // only through its sender argument. For example, ticking chkSendToAllDevicePK
                // raises the same method with sender set to that box.
                chkSendToAllDevice = (CheckBox)CGeneral.FindControl(grpDeviceOptions, "chkSendToAllDevice");
                chkSendToAllDevice.CheckedChanged += chkSendToAllDevice_CheckedChanged;
                grpDeviceOptionsEP = grpDeviceOptionsEPRef;
                chkSendToAllDeviceEP = (CheckBox)CGeneral.FindControl(grpDeviceOptionsEP, "chkSendToAllDeviceEP");
                // Subscribing the same method on a different control adds one handler to that
                // control only. Subscribing it twice on the same control would make it run twice
                // for each change.
                chkSendToAllDeviceEP.CheckedChanged += chkSendToAllDevice_CheckedChanged;
                // The PK options group is stored by reference like the others, and its checkbox is
                // searched inside that group. A checkbox with the same name placed in a different
                // group would not be the one found here.
                grpDeviceOptionsPK = grpDeviceOptionsPKRef;
                chkSendToAllDevicePK = (CheckBox)CGeneral.FindControl(grpDeviceOptionsPK, "chkSendToAllDevicePK");
                chkSendToAllDevicePK.CheckedChanged += chkSendToAllDevice_CheckedChanged;
                grpDeviceOptionsIOC = grpDeviceOptionsIOCRef;
                chkSendToAllDeviceIOC = (CheckBox)CGeneral.FindControl(grpDeviceOptionsIOC, "chkSendToAllDeviceIOC");
                chkSendToAllDeviceIOC.CheckedChanged += chkSendToAllDevice_CheckedChanged;
                // The SLEDDB options group follows the same pattern as the EP, PK and IOC ones. It
                // ends the list of send-to-all boxes, which all feed the one shared handler.
                grpDeviceOptionsSLEDDB = grpDeviceOptionsSLEDDBRef;
                chkSendToAllDeviceSLEDDB = (CheckBox)CGeneral.FindControl(grpDeviceOptionsSLEDDB, "chkSendToAllDeviceSLEDDB");
                chkSendToAllDeviceSLEDDB.CheckedChanged += chkSendToAllDevice_CheckedChanged;

                // Device commands
                grpDeviceCommands = grpDeviceCommandsRef;
                // The main command ButtonBar is only stored. No event of it is subscribed in this
                // constructor, so anything it does on a click is handled elsewhere.
                bbrCommands = (Janus.Windows.ButtonBar.ButtonBar)CGeneral.FindControl(grpDeviceCommands, "bbrCommands");

                // Nested groups are resolved in two steps: first the group inside
                // grpDeviceCommands, then its controls inside that group. Each child lookup
                // therefore depends on the group lookup before it having succeeded.
                grpDeviceVersion = (GroupBox)CGeneral.FindControl(grpDeviceCommands, "grpDeviceVersion");
                btnGetDeviceVersion = (Button)CGeneral.FindControl(grpDeviceVersion, "btnGetDeviceVersion");
                // This button is the only control wired in the version group. There is no option
                // or input field here, so the handler works without any value chosen on screen.
                btnGetDeviceVersion.Click += btnGetDeviceVersion_Click;

                // The speaker group is found but none of its children are looked up, so no handler
                // is attached for it.
                grpSpeaker = (GroupBox)CGeneral.FindControl(grpDeviceCommands, "grpSpeaker");
                // Hidden at once, so the user never sees the speaker group whatever the host form
                // set.
                grpSpeaker.Visible = false;

                grpSetTime = (GroupBox)CGeneral.FindControl(grpDeviceCommands, "grpSetTime");
                optCurrentTime = (RadioButton)CGeneral.FindControl(grpSetTime, "optCurrentTime");
                // Both time radio handlers are attached before the starting choice is made below.
                // This order matters: they must be in place for that assignment to reach them.
                optCurrentTime.CheckedChanged += optCurrentTime_CheckedChanged;
                optThisTime = (RadioButton)CGeneral.FindControl(grpSetTime, "optThisTime");
                optThisTime.CheckedChanged += optThisTime_CheckedChanged;
                // The fixed-time box has no handler of its own. Only the two radio handlers react
                // to changes in this group.
                mtxThisTime = (MaskedTextBox)CGeneral.FindControl(grpSetTime, "mtxThisTime");
                btnSetTime = (Button)CGeneral.FindControl(grpSetTime, "btnSetTime");
                btnSetTime.Click += btnSetTime_Click;
                btnGetTime = (Button)CGeneral.FindControl(grpSetTime, "btnGetTime");
                btnGetTime.Click += btnGetTime_Click;
                // Set after both radio handlers are attached. If optCurrentTime was unchecked,
                // checking it now runs optCurrentTime_CheckedChanged. Radio buttons in one
                // container are exclusive, so it also unchecks optThisTime if that was checked,
                // which runs optThisTime_CheckedChanged. Moving this line above the subscriptions
                // would skip both handlers for the starting state.
                optCurrentTime.Checked = true;

                grpSetDate = (GroupBox)CGeneral.FindControl(grpDeviceCommands, "grpSetDate");
                optCurrentDate = (RadioButton)CGeneral.FindControl(grpSetDate, "optCurrentDate");
                // The date group repeats the time group's pattern: two radio options, each with
                // its own handler, a masked box for a fixed date, and Set and Get buttons.
                optCurrentDate.CheckedChanged += optCurrentDate_CheckedChanged;
                optThisDate = (RadioButton)CGeneral.FindControl(grpSetDate, "optThisDate");
                optThisDate.CheckedChanged += optThisDate_CheckedChanged;
                mtxThisDate = (MaskedTextBox)CGeneral.FindControl(grpSetDate, "mtxThisDate");
                btnSetDate = (Button)CGeneral.FindControl(grpSetDate, "btnSetDate");
                btnSetDate.Click += btnSetDate_Click;
                btnGetDate = (Button)CGeneral.FindControl(grpSetDate, "btnGetDate");
                btnGetDate.Click += btnGetDate_Click;
                // Same order as the time group: handlers first, then the default. The date
                // handlers see the starting choice just as the time handlers did, and checking
                // optCurrentDate unchecks optThisDate if it was checked.
                optCurrentDate.Checked = true;

                grpTimeView = (GroupBox)CGeneral.FindControl(grpDeviceCommands, "grpTimeView");
                // Neither view option gets a CheckedChanged handler. Setting the default below
                // therefore changes only which option is marked, with no other effect here.
                optTimeViewAnalog = (RadioButton)CGeneral.FindControl(grpTimeView, "optTimeViewAnalog");
                optTimeViewDigital = (RadioButton)CGeneral.FindControl(grpTimeView, "optTimeViewDigital");
                btnSetTimeView = (Button)CGeneral.FindControl(grpTimeView, "btnSetTimeView");
                btnSetTimeView.Click += btnSetTimeView_Click;
                btnGetTimeView = (Button)CGeneral.FindControl(grpTimeView, "btnGetTimeView");
                btnGetTimeView.Click += btnGetTimeView_Click;
                // Digital is the starting choice. With no handler on either option, this line
                // triggers nothing.
                optTimeViewDigital.Checked = true;

                grpDateType = (GroupBox)CGeneral.FindControl(grpDeviceCommands, "grpDateType");
                // The date type options, like the view options, have no handlers. Only the Set and
                // Get buttons of this group run code.
                optDateTypeGregorian = (RadioButton)CGeneral.FindControl(grpDateType, "optDateTypeGregorian");
                optDateTypePersian = (RadioButton)CGeneral.FindControl(grpDateType, "optDateTypePersian");
                btnSetDateType = (Button)CGeneral.FindControl(grpDateType, "btnSetDateType");
                btnSetDateType.Click += btnSetDateType_Click;
                btnGetDateType = (Button)CGeneral.FindControl(grpDateType, "btnGetDateType");
                btnGetDateType.Click += btnGetDateType_Click;
                // Persian is the starting date type. With no handler attached, this only marks the
                // option.
                optDateTypePersian.Checked = true;

                grpLanguage = (GroupBox)CGeneral.FindControl(grpDeviceCommands, "grpLanguage");
                // The language options have no handlers either. The group has the same two-option,
                // Set and Get layout as the date type group above.
                optLanguageEnglish = (RadioButton)CGeneral.FindControl(grpLanguage, "optLanguageEnglish");
                optLanguagePersian = (RadioButton)CGeneral.FindControl(grpLanguage, "optLanguagePersian");
                btnSetLanguage = (Button)CGeneral.FindControl(grpLanguage, "btnSetLanguage");
                btnSetLanguage.Click += btnSetLanguage_Click;
                btnGetLanguage = (Button)CGeneral.FindControl(grpLanguage, "btnGetLanguage");
                btnGetLanguage.Click += btnGetLanguage_Click;
                // Persian is also the starting language. Like the date type default, this only
                // marks the option.
                optLanguagePersian.Checked = true;

                grpDataCenter = (GroupBox)CGeneral.FindControl(grpDeviceCommands, "grpDataCenter");
                // The auto-send box is the one control in this group with a CheckedChanged
                // handler. Monitoring, the static ID box and the four buttons are wired or stored
                // without one.
                chkAutoSendCardData = (CheckBox)CGeneral.FindControl(grpDataCenter, "chkAutoSendCardData");
                chkAutoSendCardData.CheckedChanged += chkAutoSendCardData_CheckedChanged;
                chkMonitoring = (CheckBox)CGeneral.FindControl(grpDataCenter, "chkMonitoring");
                // The static ID NumericUpDown gets no handler and no starting value here, so it
                // keeps the value it was built with until a Get or Set handler uses it.
                nudStaticID = (NumericUpDown)CGeneral.FindControl(grpDataCenter, "nudStaticID");
                btnSetDataCenterSetting = (Button)CGeneral.FindControl(grpDataCenter, "btnSetDataCenterSetting");
                btnSetDataCenterSetting.Click += btnSetDataCenterSetting_Click;
                btnGetDataCenterSetting = (Button)CGeneral.FindControl(grpDataCenter, "btnGetDataCenterSetting");
                btnGetDataCenterSetting.Click += btnGetDataCenterSetting_Click;
                btnSetDataCenterStaticID = (Button)CGeneral.FindControl(grpDataCenter, "btnSetDataCenterStaticID");
                btnSetDataCenterStaticID.Click += btnSetDataCenterStaticID_Click;
                btnGetDataCenterStaticID = (Button)CGeneral.FindControl(grpDataCenter, "btnGetDataCenterStaticID");
                btnGetDataCenterStaticID.Click += btnGetDataCenterStaticID_Click;
                // chkAutoSendCardData already has its handler, so checking it here runs
                // chkAutoSendCardData_CheckedChanged if it started unchecked. chkMonitoring has no
                // handler, so its default is set without side effects.
                chkAutoSendCardData.Checked = true;
                chkMonitoring.Checked = true;
                // Any edition other than Professional disables the whole data center group.
                // GroupBox.Enabled = false also disables every child control, so the four buttons
                // stay subscribed but cannot be clicked. The defaults above are applied before
                // this test, so a disabled group still shows both boxes ticked.
                if ( enApplicationProductEdition != LicenseManager.enProductEdition.Professional ) {
                        grpDataCenter.Enabled = false;
                }

                grpRelay1 = (GroupBox)CGeneral.FindControl(grpDeviceCommands, "grpRelay1");
                // The relay state is a pair of radio options without handlers, so choosing one
                // only marks it.
                optRelay1StateOpen = (RadioButton)CGeneral.FindControl(grpRelay1, "optRelay1StateOpen");
                optRelay1StateClose = (RadioButton)CGeneral.FindControl(grpRelay1, "optRelay1StateClose");
                // The relay timeout NumericUpDown gets no handler and no starting value here.
                nudRelay1Timeout = (NumericUpDown)CGeneral.FindControl(grpRelay1, "nudRelay1Timeout");
                btnSetRelay1Setting = (Button)CGeneral.FindControl(grpRelay1, "btnSetRelay1Setting");
                btnSetRelay1Setting.Click += btnSetRelay1Setting_Click;
                btnGetRelay1Setting = (Button)CGeneral.FindControl(grpRelay1, "btnGetRelay1Setting");
                btnGetRelay1Setting.Click += btnGetRelay1Setting_Click;
                // Each relay has two Set/Get pairs: one for its setting, one for its active time.
                // All four buttons have their own handlers.
                btnSetRelay1ActiveTime = (Button)CGeneral.FindControl(grpRelay1, "btnSetRelay1ActiveTime");
                btnSetRelay1ActiveTime.Click += btnSetRelay1ActiveTime_Click;
                btnGetRelay1ActiveTime = (Button)CGeneral.FindControl(grpRelay1, "btnGetRelay1ActiveTime");
                btnGetRelay1ActiveTime.Click += btnGetRelay1ActiveTime_Click;
                // Open is relay 1's starting state. No handler is attached to either state option,
                // so nothing else runs.
                optRelay1StateOpen.Checked = true;

                // Relay 2 mirrors relay 1 with its own fields and handlers. Changing one relay's
                // wiring does not carry over to the other.
                grpRelay2 = (GroupBox)CGeneral.FindControl(grpDeviceCommands, "grpRelay2");
                optRelay2StateOpen = (RadioButton)CGeneral.FindControl(grpRelay2, "optRelay2StateOpen");
                optRelay2StateClose = (RadioButton)CGeneral.FindControl(grpRelay2, "optRelay2StateClose");
                nudRelay2Timeout = (NumericUpDown)CGeneral.FindControl(grpRelay2, "nudRelay2Timeout");
                btnSetRelay2Setting = (Button)CGeneral.FindControl(grpRelay2, "btnSetRelay2Setting");
                btnSetRelay2Setting.Click += btnSetRelay2Setting_Click;
                btnGetRelay2Setting = (Button)CGeneral.FindControl(grpRelay2, "btnGetRelay2Setting");
                btnGetRelay2Setting.Click += btnGetRelay2Setting_Click;
                btnSetRelay2ActiveTime = (Button)CGeneral.FindControl(grpRelay2, "btnSetRelay2ActiveTime");
                btnSetRelay2ActiveTime.Click += btnSetRelay2ActiveTime_Click;
                btnGetRelay2ActiveTime = (Button)CGeneral.FindControl(grpRelay2, "btnGetRelay2ActiveTime");
                btnGetRelay2ActiveTime.Click += btnGetRelay2ActiveTime_Click;
                // Relay 2 also starts on Open, matching relay 1.
                optRelay2StateOpen.Checked = true;

                grpOptoCoupler1 = (GroupBox)CGeneral.FindControl(grpDeviceCommands, "grpOptoCoupler1");
                // The opto coupler groups have no state options, only a timeout box and an
                // active-time Set/Get pair. No default is chosen here, and the NumericUpDown keeps
                // the value it was built with.
                nudOptoCoupler1Timeout = (NumericUpDown)CGeneral.FindControl(grpOptoCoupler1, "nudOptoCoupler1Timeout");
                btnSetOptoCoupler1ActiveTime = (Button)CGeneral.FindControl(grpOptoCoupler1, "btnSetOptoCoupler1ActiveTime");
                btnSetOptoCoupler1ActiveTime.Click += btnSetOptoCoupler1ActiveTime_Click;
                btnGetOptoCoupler1ActiveTime = (Button)CGeneral.FindControl(grpOptoCoupler1, "btnGetOptoCoupler1ActiveTime");
                btnGetOptoCoupler1ActiveTime.Click += btnGetOptoCoupler1ActiveTime_Click;

                // Opto coupler 2 repeats the first one's layout with separate fields and handlers.
                grpOptoCoupler2 = (GroupBox)CGeneral.FindControl(grpDeviceCommands, "grpOptoCoupler2");
                nudOptoCoupler2Timeout = (NumericUpDown)CGeneral.FindControl(grpOptoCoupler2, "nudOptoCoupler2Timeout");
                btnSetOptoCoupler2ActiveTime = (Button)CGeneral.FindControl(grpOptoCoupler2, "btnSetOptoCoupler2ActiveTime");
                btnSetOptoCoupler2ActiveTime.Click += btnSetOptoCoupler2ActiveTime_Click;
                btnGetOptoCoupler2ActiveTime = (Button)CGeneral.FindControl(grpOptoCoupler2, "btnGetOptoCoupler2ActiveTime");
                btnGetOptoCoupler2ActiveTime.Click += btnGetOptoCoupler2ActiveTime_Click;

                grpExternalCardReaderActivation = (GroupBox)CGeneral.FindControl(grpDeviceCommands, "grpExternalCardReaderActivation");
                // The external reader activation options get their default much further down,
                // after the time table groups are wired. Until then they keep the state they were
                // built with.
                optExternalCardReaderActive = (RadioButton)CGeneral.FindControl(grpExternalCardReaderActivation, "optExternalCardReaderActive");
                optExternalCardReaderInactive = (RadioButton)CGeneral.FindControl(grpExternalCardReaderActivation, "optExternalCardReaderInactive");
                btnExternalCardReaderActivationGet = (Button)CGeneral.FindControl(grpExternalCardReaderActivation, "btnExternalCardReaderActivationGet");
                // Get and Set are wired as two separate handlers. This group's radio options have
                // no handler, so nothing runs between a user's choice and a click on Set.
                btnExternalCardReaderActivationGet.Click += btnExternalCardReaderActivationGet_Click;
                btnExternalCardReaderActivationSet = (Button)CGeneral.FindControl(grpExternalCardReaderActivation, "btnExternalCardReaderActivationSet");
                btnExternalCardReaderActivationSet.Click += btnExternalCardReaderActivationSet_Click;

                // The external reader type group is found and then hidden at once.
                grpExternalCardReaderType = (GroupBox)CGeneral.FindControl(grpDeviceCommands, "grpExternalCardReaderType");
                grpExternalCardReaderType.Visible = false;
                // Its options and buttons are still looked up and subscribed while the group is
                // hidden. Making the group visible would be enough to use them, since nothing else
                // here disables them.
                optExternalReaderBaraCode = (RadioButton)CGeneral.FindControl(grpExternalCardReaderType, "optExternalReaderBaraCode");
                optExternalReaderMagnetic = (RadioButton)CGeneral.FindControl(grpExternalCardReaderType, "optExternalReaderMagnetic");
                optExternalReaderContactless = (RadioButton)CGeneral.FindControl(grpExternalCardReaderType, "optExternalReaderContactless");
                // The type Set and Get buttons are subscribed like those of visible groups. A
                // hidden button raises no Click from the user, so their handlers run only if the
                // group is shown.
                btnExternalCardReaderSet = (Button)CGeneral.FindControl(grpExternalCardReaderType, "btnExternalCardReaderSet");
                btnExternalCardReaderSet.Click += btnExternalCardReaderSet_Click;
                btnExternalCardReaderGet = (Button)CGeneral.FindControl(grpExternalCardReaderType, "btnExternalCardReaderGet");
                btnExternalCardReaderGet.Click += btnExternalCardReaderGet_Click;

                // The external reader time table properties group is hidden too, yet still fully
                // wired below.
                grpExternalReaderTimeTableProperty = (GroupBox)CGeneral.FindControl(grpDeviceCommands, "grpExternalReaderTimeTableProperty");
                grpExternalReaderTimeTableProperty.Visible = false;
                // The activate and check-weekday boxes have no handlers and no defaults set here,
                // so they keep the state they were built with.
                chkExternalReaderTimeTableActivate = (CheckBox)CGeneral.FindControl(grpExternalReaderTimeTableProperty, "chkExternalReaderTimeTableActivate");
                chkExternalReaderTimeTableCheckWeekday = (CheckBox)CGeneral.FindControl(grpExternalReaderTimeTableProperty, "chkExternalReaderTimeTableCheckWeekday");
                btnExternalReaderTimeTablePropertySet = (Button)CGeneral.FindControl(grpExternalReaderTimeTableProperty, "btnExternalReaderTimeTablePropertySet");
                btnExternalReaderTimeTablePropertySet.Click += btnExternalReaderTimeTablePropertySet_Click;
                btnExternalReaderTimeTablePropertyGet = (Button)CGeneral.FindControl(grpExternalReaderTimeTableProperty, "btnExternalReaderTimeTablePropertyGet");
                btnExternalReaderTimeTablePropertyGet.Click += btnExternalReaderTimeTablePropertyGet_Click;

                // The range editing group is hidden, and further down it is also disabled for
                // non-Professional editions.
                grpExternalReaderTimeTableRanges = (GroupBox)CGeneral.FindControl(grpDeviceCommands, "grpExternalReaderTimeTableRanges");
                grpExternalReaderTimeTableRanges.Visible = false;
                // The range number selector gets no handler. It is only stored, so its value is
                // read at the time a range button's handler runs.
                nudExternalReaderTimeTableRangeNumber = (NumericUpDown)CGeneral.FindControl(grpExternalReaderTimeTableRanges, "nudExternalReaderTimeTableRangeNumber");
                cmbExternalReaderTimeTableWeekday = (ComboBox)CGeneral.FindControl(grpExternalReaderTimeTableRanges, "cmbExternalReaderTimeTableWeekday");
                optExternalReaderTimeTableDenyCardID = (RadioButton)CGeneral.FindControl(grpExternalReaderTimeTableRanges, "optExternalReaderTimeTableDenyCardID");
                optExternalReaderTimeTableAcceptCardID = (RadioButton)CGeneral.FindControl(grpExternalReaderTimeTableRanges, "optExternalReaderTimeTableAcceptCardID");
                mtxExternalReaderTimeTableFromTime = (MaskedTextBox)CGeneral.FindControl(grpExternalReaderTimeTableRanges, "mtxExternalReaderTimeTableFromTime");
                mtxExternalReaderTimeTableToTime = (MaskedTextBox)CGeneral.FindControl(grpExternalReaderTimeTableRanges, "mtxExternalReaderTimeTableToTime");
                // Four range buttons are wired (add, delete one, get existing, delete all), each
                // with its own handler.
                btnExternalReaderTimeTableAddRange = (Button)CGeneral.FindControl(grpExternalReaderTimeTableRanges, "btnExternalReaderTimeTableAddRange");
                btnExternalReaderTimeTableAddRange.Click += btnExternalReaderTimeTableAddRange_Click;
                btnExternalReaderTimeTableDeleteRange = (Button)CGeneral.FindControl(grpExternalReaderTimeTableRanges, "btnExternalReaderTimeTableDeleteRange");
                btnExternalReaderTimeTableDeleteRange.Click += btnExternalReaderTimeTableDeleteRange_Click;
                btnExternalReaderTimeTableGetExistRanges = (Button)CGeneral.FindControl(grpExternalReaderTimeTableRanges, "btnExternalReaderTimeTableGetExistRanges");
                btnExternalReaderTimeTableGetExistRanges.Click += btnExternalReaderTimeTableGetExistRanges_Click;
                btnExternalReaderTimeTableDeleteAllRanges = (Button)CGeneral.FindControl(grpExternalReaderTimeTableRanges, "btnExternalReaderTimeTableDeleteAllRanges");
                btnExternalReaderTimeTableDeleteAllRanges.Click += btnExternalReaderTimeTableDeleteAllRanges_Click;
                // Selects the first weekday item. SelectedIndex = 0 throws
                // ArgumentOutOfRangeException if the combo has no items, so its item list must be
                // filled before this constructor runs.
                cmbExternalReaderTimeTableWeekday.SelectedIndex = 0;
                // Deny is the starting choice for the range's card ID rule. Neither rule option
                // has a handler, so this only marks it.
                optExternalReaderTimeTableDenyCardID.Checked = true;
                // The external reader activation default is set here, after the time table wiring.
                // With no handler on the option, the placement has no side effect.
                optExternalCardReaderActive.Checked = true;
                // Disables both external time table groups for non-Professional editions. They are
                // already hidden above, so this only matters if other code makes them visible.
                if ( enApplicationProductEdition != LicenseManager.enProductEdition.Professional ) {
                        grpExternalReaderTimeTableProperty.Enabled = false;
                        grpExternalReaderTimeTableRanges.Enabled = false;
                }

                grpInternalCardReaders = (GroupBox)CGeneral.FindControl(grpDeviceCommands, "grpInternalCardReaders");
                // The internal card reader activation follows the same pattern as the external
                // one: two radio options without handlers, plus Get and Set buttons.
                optInternalCardReadersActive = (RadioButton)CGeneral.FindControl(grpInternalCardReaders, "optInternalCardReadersActive");
                optInternalCardReadersInactive = (RadioButton)CGeneral.FindControl(grpInternalCardReaders, "optInternalCardReadersInactive");
                btnInternalCardReaderActivationGet = (Button)CGeneral.FindControl(grpInternalCardReaders, "btnInternalCardReaderActivationGet");
                btnInternalCardReaderActivationGet.Click += btnInternalCardReaderActivationGet_Click;
                btnInternalCardReaderActivationSet = (Button)CGeneral.FindControl(grpInternalCardReaders, "btnInternalCardReaderActivationSet");
                btnInternalCardReaderActivationSet.Click += btnInternalCardReaderActivationSet_Click;

                // The fingerprint reader activation group has the same layout, with its own Get
                // and Set handlers.
                grpFingerPrintReader = (GroupBox)CGeneral.FindControl(grpDeviceCommands, "grpFingerPrintReader");
                optFingerPrintReaderActive = (RadioButton)CGeneral.FindControl(grpFingerPrintReader, "optFingerPrintReaderActive");
                optFingerPrintReaderInactive = (RadioButton)CGeneral.FindControl(grpFingerPrintReader, "optFingerPrintReaderInactive");
                btnFingerPrintReaderActivationGet = (Button)CGeneral.FindControl(grpFingerPrintReader, "btnFingerPrintReaderActivationGet");
                btnFingerPrintReaderActivationGet.Click += btnFingerPrintReaderActivationGet_Click;
                btnFingerPrintReaderActivationSet = (Button)CGeneral.FindControl(grpFingerPrintReader, "btnFingerPrintReaderActivationSet");
                btnFingerPrintReaderActivationSet.Click += btnFingerPrintReaderActivationSet_Click;

                // The smart card reader activation group has the same layout again, giving three
                // reader groups that are wired alike.
                grpSmartCardReader = (GroupBox)CGeneral.FindControl(grpDeviceCommands, "grpSmartCardReader");
                optSmartCardReaderActive = (RadioButton)CGeneral.FindControl(grpSmartCardReader, "optSmartCardReaderActive");
                optSmartCardReaderInactive = (RadioButton)CGeneral.FindControl(grpSmartCardReader, "optSmartCardReaderInactive");
                btnSmartCardReaderActivationGet = (Button)CGeneral.FindControl(grpSmartCardReader, "btnSmartCardReaderActivationGet");
                btnSmartCardReaderActivationGet.Click += btnSmartCardReaderActivationGet_Click;
                btnSmartCardReaderActivationSet = (Button)CGeneral.FindControl(grpSmartCardReader, "btnSmartCardReaderActivationSet");
                btnSmartCardReaderActivationSet.Click += btnSmartCardReaderActivationSet_Click;
                // Sets the default for the external reader type options in the hidden type group
                // further up. The line runs after that group's buttons are wired and has no option
                // handler to trigger, so its place here changes nothing.
                optExternalReaderBaraCode.Checked = true;

                // The internal readers time table properties group is hidden like its external
                // counterpart, and its two checkboxes and buttons are wired the same way.
                grpInternalReadersTimeTableProperties = (GroupBox)CGeneral.FindControl(grpDeviceCommands, "grpInternalReadersTimeTableProperties");
                grpInternalReadersTimeTableProperties.Visible = false;
                chkInternalReadersTimeTableActivate = (CheckBox)CGeneral.FindControl(grpInternalReadersTimeTableProperties, "chkInternalReadersTimeTableActivate");
                chkInternalReadersTimeTableCheckWeekday = (CheckBox)CGeneral.FindControl(grpInternalReadersTimeTableProperties, "chkInternalReadersTimeTableCheckWeekday");
                btnInternalReadersTimeTablePropertiesSet = (Button)CGeneral.FindControl(grpInternalReadersTimeTableProperties, "btnInternalReadersTimeTablePropertiesSet");
                btnInternalReadersTimeTablePropertiesSet.Click += btnInternalReadersTimeTablePropertiesSet_Click;
                btnInternalReadersTimeTablePropertiesGet = (Button)CGeneral.FindControl(grpInternalReadersTimeTableProperties, "btnInternalReadersTimeTablePropertiesGet");
                btnInternalReadersTimeTablePropertiesGet.Click += btnInternalReadersTimeTablePropertiesGet_Click;

                // The internal readers time table ranges group mirrors the external ranges group,
                // control for control, with separate fields and handlers.
                grpInternalReadersTimeTableRanges = (GroupBox)CGeneral.FindControl(grpDeviceCommands, "grpInternalReadersTimeTableRanges");
                grpInternalReadersTimeTableRanges.Visible = false;
                nudInternalReadersTimeTableRangeNumber = (NumericUpDown)CGeneral.FindControl(grpInternalReadersTimeTableRanges, "nudInternalReadersTimeTableRangeNumber");
                cmbInternalReadersTimeTableWeekday = (ComboBox)CGeneral.FindControl(grpInternalReadersTimeTableRanges, "cmbInternalReadersTimeTableWeekday");
                optInternalReadersTimeTableDenyCardID = (RadioButton)CGeneral.FindControl(grpInternalReadersTimeTableRanges, "optInternalReadersTimeTableDenyCardID");
                optInternalReadersTimeTableAcceptCardID = (RadioButton)CGeneral.FindControl(grpInternalReadersTimeTableRanges, "optInternalReadersTimeTableAcceptCardID");
                mtxInternalReadersTimeTableFromTime = (MaskedTextBox)CGeneral.FindControl(grpInternalReadersTimeTableRanges, "mtxInternalReadersTimeTableFromTime");
                mtxInternalReadersTimeTableToTime = (MaskedTextBox)CGeneral.FindControl(grpInternalReadersTimeTableRanges, "mtxInternalReadersTimeTableToTime");
                btnInternalReadersTimeTableAddRange = (Button)CGeneral.FindControl(grpInternalReadersTimeTableRanges, "btnInternalReadersTimeTableAddRange");
                btnInternalReadersTimeTableAddRange.Click += btnInternalReadersTimeTableAddRange_Click;
                btnInternalReadersTimeTableDeleteRange = (Button)CGeneral.FindControl(grpInternalReadersTimeTableRanges, "btnInternalReadersTimeTableDeleteRange");
                btnInternalReadersTimeTableDeleteRange.Click += btnInternalReadersTimeTableDeleteRange_Click;
                btnInternalReadersTimeTableGetExistRanges = (Button)CGeneral.FindControl(grpInternalReadersTimeTableRanges, "btnInternalReadersTimeTableGetExistRanges");
                btnInternalReadersTimeTableGetExistRanges.Click += btnInternalReadersTimeTableGetExistRanges_Click;
                btnInternalReadersTimeTableDeleteAllRanges = (Button)CGeneral.FindControl(grpInternalReadersTimeTableRanges, "btnInternalReadersTimeTableDeleteAllRanges");
                btnInternalReadersTimeTableDeleteAllRanges.Click += btnInternalReadersTimeTableDeleteAllRanges_Click;
                // The same rule applies as for the external weekday combo: SelectedIndex = 0 needs
                // at least one item already present, or it throws ArgumentOutOfRangeException.
                cmbInternalReadersTimeTableWeekday.SelectedIndex = 0;
                // These four defaults set Deny for the internal range rule and Active for the
                // internal, fingerprint and smart card readers. None of these options has a
                // CheckedChanged handler in this constructor, so the assignments only set the
                // starting view.
                optInternalReadersTimeTableDenyCardID.Checked = true;
                optInternalCardReadersActive.Checked = true;
                optFingerPrintReaderActive.Checked = true;
                optSmartCardReaderActive.Checked = true;
                // Non-Professional editions get both internal time table groups disabled, matching
                // the external pair above. Both are also hidden, so the disabled state shows only
                // if they are made visible.
                if ( enApplicationProductEdition != LicenseManager.enProductEdition.Professional ) {
                        grpInternalReadersTimeTableProperties.Enabled = false;
                        grpInternalReadersTimeTableRanges.Enabled = false;
                }

                grpSecuritySetting = (GroupBox)CGeneral.FindControl(grpDeviceCommands, "grpSecuritySetting");
                // The factory default button is the only control wired in its group, and that
                // group is disabled below for non-Professional editions.
                btnSetToFactoryDefault = (Button)CGeneral.FindControl(grpSecuritySetting, "btnSetToFactoryDefault");
                btnSetToFactoryDefault.Click += btnSetToFactoryDefault_Click;

                grpSecurityMenuPassword = (GroupBox)CGeneral.FindControl(grpDeviceCommands, "grpSecurityMenuPassword");
                // The no-password box has its own handler but no default set here. Its handler
                // therefore does not run during construction, and the box keeps the state it was
                // built with.
                chkNoMenuPassword = (CheckBox)CGeneral.FindControl(grpSecurityMenuPassword, "chkNoMenuPassword");
                chkNoMenuPassword.CheckedChanged += chkNoMenuPassword_CheckedChanged;
                // The menu password box gets no handler. Its Mask property, not set here, governs
                // what can be entered.
                mtxMenuPassword = (MaskedTextBox)CGeneral.FindControl(grpSecurityMenuPassword, "mtxMenuPassword");
                btnSetMenuPassword = (Button)CGeneral.FindControl(grpSecurityMenuPassword, "btnSetMenuPassword");
                btnSetMenuPassword.Click += btnSetMenuPassword_Click;

                grpSecuritySecurityPassword = (GroupBox)CGeneral.FindControl(grpDeviceCommands, "grpSecuritySecurityPassword");
                // The security password group repeats the menu password layout with its own
                // checkbox, handler, masked box and Set button.
                chkNoSecurityPassword = (CheckBox)CGeneral.FindControl(grpSecuritySecurityPassword, "chkNoSecurityPassword");
                chkNoSecurityPassword.CheckedChanged += chkNoSecurityPassword_CheckedChanged;
                mtxSecurityPassword = (MaskedTextBox)CGeneral.FindControl(grpSecuritySecurityPassword, "mtxSecurityPassword");
                btnSetSecurityPassword = (Button)CGeneral.FindControl(grpSecuritySecurityPassword, "btnSetSecurityPassword");
                btnSetSecurityPassword.Click += btnSetSecurityPassword_Click;

                grpSecurityMenuPasswordErrorDetection = (GroupBox)CGeneral.FindControl(grpDeviceCommands, "grpSecurityMenuPasswordErrorDetection");
                // The error detection groups each have one checkbox without a handler and three
                // buttons: Set, Get and Reset.
                chkMenuPasswordErrorDetection = (CheckBox)CGeneral.FindControl(grpSecurityMenuPasswordErrorDetection, "chkMenuPasswordErrorDetection");
                btnSetMenuPasswordErrorDetection = (Button)CGeneral.FindControl(grpSecurityMenuPasswordErrorDetection, "btnSetMenuPasswordErrorDetection");
                btnSetMenuPasswordErrorDetection.Click += btnSetMenuPasswordErrorDetection_Click;
                btnGetMenuPasswordErrorDetection = (Button)CGeneral.FindControl(grpSecurityMenuPasswordErrorDetection, "btnGetMenuPasswordErrorDetection");
                btnGetMenuPasswordErrorDetection.Click += btnGetMenuPasswordErrorDetection_Click;
                btnResetMenuPasswordErrorDetection = (Button)CGeneral.FindControl(grpSecurityMenuPasswordErrorDetection, "btnResetMenuPasswordErrorDetection");
                btnResetMenuPasswordErrorDetection.Click += btnResetMenuPasswordErrorDetection_Click;

                // The security password error detection group mirrors the menu password one, with
                // separate fields and handlers.
                grpSecuritySecurityPasswordErrorDetection = (GroupBox)CGeneral.FindControl(grpDeviceCommands, "grpSecuritySecurityPasswordErrorDetection");
                chkSecurityPasswordErrorDetection = (CheckBox)CGeneral.FindControl(grpSecuritySecurityPasswordErrorDetection, "chkSecurityPasswordErrorDetection");
                btnSetSecurityPasswordErrorDetection = (Button)CGeneral.FindControl(grpSecuritySecurityPasswordErrorDetection, "btnSetSecurityPasswordErrorDetection");
                btnSetSecurityPasswordErrorDetection.Click += btnSetSecurityPasswordErrorDetection_Click;
                btnGetSecurityPasswordErrorDetection = (Button)CGeneral.FindControl(grpSecuritySecurityPasswordErrorDetection, "btnGetSecurityPasswordErrorDetection");
                btnGetSecurityPasswordErrorDetection.Click += btnGetSecurityPasswordErrorDetection_Click;
                btnResetSecurityPasswordErrorDetection = (Button)CGeneral.FindControl(grpSecuritySecurityPasswordErrorDetection, "btnResetSecurityPasswordErrorDetection");
                btnResetSecurityPasswordErrorDetection.Click += btnResetSecurityPasswordErrorDetection_Click;
                // Disables the factory default group and the two password groups when the edition
                // is not Professional. The two password error detection groups wired just above
                // are outside this test and stay enabled under every edition.
                if ( enApplicationProductEdition != LicenseManager.enProductEdition.Professional ) {
                        grpSecuritySetting.Enabled = false;
                        grpSecurityMenuPassword.Enabled = false;
                        grpSecuritySecurityPassword.Enabled = false;
                }

                grpGetCardData = (GroupBox)CGeneral.FindControl(grpDeviceCommands, "grpGetCardData");
                btnGetCardData = (Button)CGeneral.FindControl(grpGetCardData, "btnGetCardData");
                btnGetCardData.Click += btnGetCardData_Click;
                // Get and Abort are separate buttons with separate handlers. Nothing here enables
                // or disables either of them, so their starting state comes from how the form
                // built them.
                btnAbortCardData = (Button)CGeneral.FindControl(grpGetCardData, "btnAbortCardData");
                btnAbortCardData.Click += btnAbortCardData_Click;
                // The task group is nested inside grpGetCardData, so its options are searched
                // within the nested group, not within grpDeviceCommands.
                grpGetCardDataTask = (GroupBox)CGeneral.FindControl(grpGetCardData, "grpGetCardDataTask");
                optCardDataTaskGetData = (RadioButton)CGeneral.FindControl(grpGetCardDataTask, "optCardDataTaskGetData");
                optCardDataTaskGetTotal = (RadioButton)CGeneral.FindControl(grpGetCardDataTask, "optCardDataTaskGetTotal");
                // GetData is the starting task. Neither task option has a handler, so this only
                // marks it.
                optCardDataTaskGetData.Checked = true;
                grpGetCardDataDate = (GroupBox)CGeneral.FindControl(grpGetCardData, "grpGetCardDataDate");
                optCardDataAnyDate = (RadioButton)CGeneral.FindControl(grpGetCardDataDate, "optCardDataAnyDate");
                // Each of the three date filter options gets its own handler, and all three are
                // attached before the default is set below.
                optCardDataAnyDate.CheckedChanged += optCardDataAnyDate_CheckedChanged;
                optCardDataThisDate = (RadioButton)CGeneral.FindControl(grpGetCardDataDate, "optCardDataThisDate");
                optCardDataThisDate.CheckedChanged += optCardDataThisDate_CheckedChanged;
                optCardDataFromToDate = (RadioButton)CGeneral.FindControl(grpGetCardDataDate, "optCardDataFromToDate");
                optCardDataFromToDate.CheckedChanged += optCardDataFromToDate_CheckedChanged;
                // The three date boxes (this date, from, to) have no handlers. Only the option
                // handlers react to changes in this group.
                mtxGetCardDataThisDate = (MaskedTextBox)CGeneral.FindControl(grpGetCardDataDate, "mtxGetCardDataThisDate");
                mtxGetCardDataFromDate = (MaskedTextBox)CGeneral.FindControl(grpGetCardDataDate, "mtxGetCardDataFromDate");
                mtxGetCardDataToDate = (MaskedTextBox)CGeneral.FindControl(grpGetCardDataDate, "mtxGetCardDataToDate");
                // Checking Any date runs optCardDataAnyDate_CheckedChanged if it was unchecked.
                // Radio exclusivity also unchecks whichever other date option was checked, running
                // that option's handler too.
                optCardDataAnyDate.Checked = true;
                grpGetCardDataTime = (GroupBox)CGeneral.FindControl(grpGetCardData, "grpGetCardDataTime");
                optCardDataAnyTime = (RadioButton)CGeneral.FindControl(grpGetCardDataTime, "optCardDataAnyTime");
                // The time filter repeats the date filter: three options with handlers and three
                // masked boxes without them.
                optCardDataAnyTime.CheckedChanged += optCardDataAnyTime_CheckedChanged;
                optCardDataThisTime = (RadioButton)CGeneral.FindControl(grpGetCardDataTime, "optCardDataThisTime");
                optCardDataThisTime.CheckedChanged += optCardDataThisTime_CheckedChanged;
                optCardDataFromToTime = (RadioButton)CGeneral.FindControl(grpGetCardDataTime, "optCardDataFromToTime");
                optCardDataFromToTime.CheckedChanged += optCardDataFromToTime_CheckedChanged;
                mtxGetCardDataThisTime = (MaskedTextBox)CGeneral.FindControl(grpGetCardDataTime, "mtxGetCardDataThisTime");
                mtxGetCardDataFromTime = (MaskedTextBox)CGeneral.FindControl(grpGetCardDataTime, "mtxGetCardDataFromTime");
                mtxGetCardDataToTime = (MaskedTextBox)CGeneral.FindControl(grpGetCardDataTime, "mtxGetCardDataToTime");
                // Any time is the starting choice. As with the date filter, this can raise up to
                // two of the time handlers.
                optCardDataAnyTime.Checked = true;
                grpGetCardDataCardType = (GroupBox)CGeneral.FindControl(grpGetCardData, "grpGetCardDataCardType");
                chkGetCardDataCardTypeAll = (CheckBox)CGeneral.FindControl(grpGetCardDataCardType, "chkGetCardDataCardTypeAll");
                // The four card type checkboxes each have their own handler.
                chkGetCardDataCardTypeAll.CheckedChanged += chkGetCardDataCardTypeAll_CheckedChanged;
                chkGetCardDataCardTypeMarked = (CheckBox)CGeneral.FindControl(grpGetCardDataCardType, "chkGetCardDataCardTypeMarked");
                chkGetCardDataCardTypeMarked.CheckedChanged += chkGetCardDataCardTypeMarked_CheckedChanged;
                chkGetCardDataCardTypeUnmarked = (CheckBox)CGeneral.FindControl(grpGetCardDataCardType, "chkGetCardDataCardTypeUnmarked");
                chkGetCardDataCardTypeUnmarked.CheckedChanged += chkGetCardDataCardTypeUnmarked_CheckedChanged;
                chkGetCardDataCardTypeShifted = (CheckBox)CGeneral.FindControl(grpGetCardDataCardType, "chkGetCardDataCardTypeShifted");
                chkGetCardDataCardTypeShifted.CheckedChanged += chkGetCardDataCardTypeShifted_CheckedChanged;
                // Checkboxes are not exclusive like radio buttons, so ticking All raises only
                // chkGetCardDataCardTypeAll_CheckedChanged, and only if its state changes. Any
                // effect on Marked, Unmarked or Shifted comes from that handler, not from the
                // control.
                chkGetCardDataCardTypeAll.Checked = true;

                grpSynchronizationStatus = (GroupBox)CGeneral.FindControl(grpDeviceCommands, "grpSynchronizationStatus");
                btnGetSynchronizationStatus = (Button)CGeneral.FindControl(grpSynchronizationStatus, "btnGetSynchronizationStatus");
                // The synchronization status group has a single button and no options, so its
                // handler works without any value chosen on screen.
                btnGetSynchronizationStatus.Click += btnGetSynchronizationStatus_Click;

                grpSendCardData = (GroupBox)CGeneral.FindControl(grpDeviceCommands, "grpSendCardData");
                grpSendCardDataCardID = (GroupBox)CGeneral.FindControl(grpSendCardData, "grpSendCardDataCardID");
                nudCardIDLength = (NumericUpDown)CGeneral.FindControl(grpSendCardDataCardID, "nudCardIDLength");
                // ValueChanged is hooked here, before the starting value is assigned further down.
                nudCardIDLength.ValueChanged += nudCardIDLength_ValueChanged;
                btnCardIDLengthSet = (Button)CGeneral.FindControl(grpSendCardDataCardID, "btnCardIDLengthSet");
                btnCardIDLengthSet.Click += btnCardIDLengthSet_Click;
                btnCardIDLengthGet = (Button)CGeneral.FindControl(grpSendCardDataCardID, "btnCardIDLengthGet");
                btnCardIDLengthGet.Click += btnCardIDLengthGet_Click;
                grpSendCardDataIDValidation = (GroupBox)CGeneral.FindControl(grpSendCardData, "grpSendCardDataIDValidation");
                // The ID validation group is hidden, though its three options and two buttons are
                // still wired below.
                grpSendCardDataIDValidation.Visible = false;
                optRangeNumberDisable = (RadioButton)CGeneral.FindControl(grpSendCardDataIDValidation, "optRangeNumberDisable");
                optRangeNumberInclude = (RadioButton)CGeneral.FindControl(grpSendCardDataIDValidation, "optRangeNumberInclude");
                optRangeNumberExclude = (RadioButton)CGeneral.FindControl(grpSendCardDataIDValidation, "optRangeNumberExclude");
                btnCardIDValidationSet = (Button)CGeneral.FindControl(grpSendCardDataIDValidation, "btnCardIDValidationSet");
                btnCardIDValidationSet.Click += btnCardIDValidationSet_Click;
                btnCardIDValidationGet = (Button)CGeneral.FindControl(grpSendCardDataIDValidation, "btnCardIDValidationGet");
                btnCardIDValidationGet.Click += btnCardIDValidationGet_Click;
                grpSendCardDataRanges = (GroupBox)CGeneral.FindControl(grpSendCardData, "grpSendCardDataRanges");
                // The range number group is hidden as well. Its four buttons are subscribed and
                // would work if the group were shown.
                grpSendCardDataRanges.Visible = false;
                // The range number selector and the from/to boxes get no handlers. They are only
                // stored for the range button handlers.
                nudRangeNumber = (NumericUpDown)CGeneral.FindControl(grpSendCardDataRanges, "nudRangeNumber");
                mtxRangeNumberFrom = (MaskedTextBox)CGeneral.FindControl(grpSendCardDataRanges, "mtxRangeNumberFrom");
                mtxRangeNumberTo = (MaskedTextBox)CGeneral.FindControl(grpSendCardDataRanges, "mtxRangeNumberTo");
                btnRangeNumberAdd = (Button)CGeneral.FindControl(grpSendCardDataRanges, "btnRangeNumberAdd");
                btnRangeNumberAdd.Click += btnRangeNumberAdd_Click;
                btnRangeNumberDelete = (Button)CGeneral.FindControl(grpSendCardDataRanges, "btnRangeNumberDelete");
                btnRangeNumberDelete.Click += btnRangeNumberDelete_Click;
                btnRangeNumberDeleteAll = (Button)CGeneral.FindControl(grpSendCardDataRanges, "btnRangeNumberDeleteAll");
                btnRangeNumberDeleteAll.Click += btnRangeNumberDeleteAll_Click;
                btnRangeNumberGetExist = (Button)CGeneral.FindControl(grpSendCardDataRanges, "btnRangeNumberGetExist");
                btnRangeNumberGetExist.Click += btnRangeNumberGetExist_Click;
                // Disable is the starting validation choice. None of the three validation options
                // has a handler.
                optRangeNumberDisable.Checked = true;
                // Set after ValueChanged is hooked, so nudCardIDLength_ValueChanged runs if the
                // built-in value was not 4. NumericUpDown throws ArgumentOutOfRangeException when
                // 4 lies outside its Minimum to Maximum range; for example, a Maximum of 3 would
                // stop the constructor here.
                nudCardIDLength.Value = 4;
                // Non-Professional editions also get the two hidden card data groups disabled. The
                // card ID length group above is outside this test and stays enabled.
                if ( enApplicationProductEdition != LicenseManager.enProductEdition.Professional ) {
                        grpSendCardDataIDValidation.Enabled = false;
                        grpSendCardDataRanges.Enabled = false;
                }

                grpGetFingerPrint = (GroupBox)CGeneral.FindControl(grpDeviceCommands, "grpGetFingerPrint");
                // Get and Abort for fingerprints follow the same two-button pattern as the card
                // data group.
                btnGetFingerPrintData = (Button)CGeneral.FindControl(grpGetFingerPrint, "btnGetFingerPrintData");
                btnGetFingerPrintData.Click += btnGetFingerPrintData_Click;
                btnAbortFingerPrintData = (Button)CGeneral.FindControl(grpGetFingerPrint, "btnAbortFingerPrintData");
                btnAbortFingerPrintData.Click += btnAbortFingerPrintData_Click;
                grpGetFingerPrintTask = (GroupBox)CGeneral.FindControl(grpGetFingerPrint, "grpGetFingerPrintTask");
                // The fingerprint ID box gets no handler and is only stored.
                mtxFingerPrintSpecificIDGet = (MaskedTextBox)CGeneral.FindControl(grpGetFingerPrintTask, "mtxFingerPrintSpecificIDGet");
                // The 1 suffix separates this button from btnIsFingerPrintIDRegistered2 in the
                // remove group. Each has its own handler.
                btnIsFingerPrintIDRegistered1 = (Button)CGeneral.FindControl(grpGetFingerPrintTask, "btnIsFingerPrintIDRegistered1");
                btnIsFingerPrintIDRegistered1.Click += btnIsFingerPrintIDRegistered1_Click;
                // The into-database checkbox has no handler. Its ticked default below therefore
                // has no side effect.
                chkFingerPrintTaskIntoDatabase = (CheckBox)CGeneral.FindControl(grpGetFingerPrintTask, "chkFingerPrintTaskIntoDatabase");
                btnFingerPrintTaskFingerPrintManagement = (Button)CGeneral.FindControl(grpGetFingerPrintTask, "btnFingerPrintTaskFingerPrintManagement");
                btnFingerPrintTaskFingerPrintManagement.Click += btnFingerPrintTaskFingerPrintManagement_Click;
                // All five fingerprint task options get their own handler before any default is
                // chosen.
                optFingerPrintTaskGetData = (RadioButton)CGeneral.FindControl(grpGetFingerPrintTask, "optFingerPrintTaskGetData");
                optFingerPrintTaskGetData.CheckedChanged += optFingerPrintTaskGetData_CheckedChanged;
                optFingerPrintTaskGetTotal = (RadioButton)CGeneral.FindControl(grpGetFingerPrintTask, "optFingerPrintTaskGetTotal");
                optFingerPrintTaskGetTotal.CheckedChanged += optFingerPrintTaskGetTotal_CheckedChanged;
                optFingerPrintTaskGetTotalIDs = (RadioButton)CGeneral.FindControl(grpGetFingerPrintTask, "optFingerPrintTaskGetTotalIDs");
                optFingerPrintTaskGetTotalIDs.CheckedChanged += optFingerPrintTaskGetTotalIDs_CheckedChanged;
                optFingerPrintTaskGetSpecificID = (RadioButton)CGeneral.FindControl(grpGetFingerPrintTask, "optFingerPrintTaskGetSpecificID");
                optFingerPrintTaskGetSpecificID.CheckedChanged += optFingerPrintTaskGetSpecificID_CheckedChanged;
                optFingerPrintTaskGetIDs = (RadioButton)CGeneral.FindControl(grpGetFingerPrintTask, "optFingerPrintTaskGetIDs");
                optFingerPrintTaskGetIDs.CheckedChanged += optFingerPrintTaskGetIDs_CheckedChanged;
                chkFingerPrintTaskIntoDatabase.Checked = true;
                // The starting task is GetTotal, not GetData. Its handler runs here if it was
                // unchecked, along with the handler of any option it unchecks.
                optFingerPrintTaskGetTotal.Checked = true;

                grpSendFingerPrint = (GroupBox)CGeneral.FindControl(grpDeviceCommands, "grpSendFingerPrint");
                // The send group's main button is wired before the nested task group is resolved.
                // Neither step depends on the other.
                btnSetFingerPrintData = (Button)CGeneral.FindControl(grpSendFingerPrint, "btnSetFingerPrintData");
                btnSetFingerPrintData.Click += btnSetFingerPrintData_Click;
                grpSendFingerPrintTasks = (GroupBox)CGeneral.FindControl(grpSendFingerPrint, "grpSendFingerPrintTasks");
                btnSelectFingerPrintData = (Button)CGeneral.FindControl(grpSendFingerPrintTasks, "btnSelectFingerPrintData");
                btnSelectFingerPrintData.Click += btnSelectFingerPrintData_Click;
                txtSendFingerPrintDataSelected = (TextBox)CGeneral.FindControl(grpSendFingerPrintTasks, "txtSendFingerPrintDataSelected");
                // Starts the count display at "0". ReadOnly blocks typing, so only code that
                // assigns Text changes it.
                txtSendFingerPrintDataSelected.Text = "0";
                txtSendFingerPrintDataSelected.ReadOnly = true;

                grpRemoveFingerPrint = (GroupBox)CGeneral.FindControl(grpDeviceCommands, "grpRemoveFingerPrint");
                btnRemoveFingerPrintData = (Button)CGeneral.FindControl(grpRemoveFingerPrint, "btnRemoveFingerPrintData");
                btnRemoveFingerPrintData.Click += btnRemoveFingerPrintData_Click;
                grpRemoveFingerPrintTasks = (GroupBox)CGeneral.FindControl(grpRemoveFingerPrint, "grpRemoveFingerPrintTasks");
                // The remove group has its own ID box and its own registered-check button,
                // separate from those in the get group.
                mtxFingerPrintSpecificIDRemove = (MaskedTextBox)CGeneral.FindControl(grpRemoveFingerPrintTasks, "mtxFingerPrintSpecificIDRemove");
                btnIsFingerPrintIDRegistered2 = (Button)CGeneral.FindControl(grpRemoveFingerPrintTasks, "btnIsFingerPrintIDRegistered2");
                btnIsFingerPrintIDRegistered2.Click += btnIsFingerPrintIDRegistered2_Click;
                // Both remove task options have handlers attached before the default is set.
                optFingerPrintTaskRemoveAllIDs = (RadioButton)CGeneral.FindControl(grpRemoveFingerPrintTasks, "optFingerPrintTaskRemoveAllIDs");
                optFingerPrintTaskRemoveAllIDs.CheckedChanged += optFingerPrintTaskRemoveAllIDs_CheckedChanged;
                optFingerPrintTaskRemoveSpecificID = (RadioButton)CGeneral.FindControl(grpRemoveFingerPrintTasks, "optFingerPrintTaskRemoveSpecificID");
                optFingerPrintTaskRemoveSpecificID.CheckedChanged += optFingerPrintTaskRemoveSpecificID_CheckedChanged;
                // Specific ID is the starting remove choice. Checking it runs its handler and, if
                // Remove all was checked, that handler too.
                optFingerPrintTaskRemoveSpecificID.Checked = true;

                grpMixedMode = (GroupBox)CGeneral.FindControl(grpDeviceCommands, "grpMixedMode");
                grpMixedModeSetting = (GroupBox)CGeneral.FindControl(grpMixedMode, "grpMixedModeSetting");
                // The mixed mode setting has Get and Set buttons and two checkboxes without
                // handlers.
                btnMixedModeSettingGet = (Button)CGeneral.FindControl(grpMixedModeSetting, "btnMixedModeSettingGet");
                btnMixedModeSettingGet.Click += btnMixedModeSettingGet_Click;
                btnMixedModeSettingSet = (Button)CGeneral.FindControl(grpMixedModeSetting, "btnMixedModeSettingSet");
                btnMixedModeSettingSet.Click += btnMixedModeSettingSet_Click;
                chkMixedModeSettingActivated = (CheckBox)CGeneral.FindControl(grpMixedModeSetting, "chkMixedModeSettingActivated");
                chkMixedModeSettingUseKeyboard = (CheckBox)CGeneral.FindControl(grpMixedModeSetting, "chkMixedModeSettingUseKeyboard");
                grpMixedModeTasks = (GroupBox)CGeneral.FindControl(grpMixedMode, "grpMixedModeTasks");
                // The add and delete card boxes have no handlers. Only the four task options react
                // to changes here.
                mtxMixedModeAddCard = (MaskedTextBox)CGeneral.FindControl(grpMixedModeTasks, "mtxMixedModeAddCard");
                mtxMixedModeDeleteCard = (MaskedTextBox)CGeneral.FindControl(grpMixedModeTasks, "mtxMixedModeDeleteCard");
                btnMixedModeTasksRun = (Button)CGeneral.FindControl(grpMixedModeTasks, "btnMixedModeTasksRun");
                btnMixedModeTasksRun.Click += btnMixedModeTasksRun_Click;
                chkMixedModeIntoDatabase = (CheckBox)CGeneral.FindControl(grpMixedModeTasks, "chkMixedModeIntoDatabase");
                btnMixedModeFingerPrintManagement = (Button)CGeneral.FindControl(grpMixedModeTasks, "btnMixedModeFingerPrintManagement");
                btnMixedModeFingerPrintManagement.Click += btnMixedModeFingerPrintManagement_Click;
                // Each of the four mixed mode task options has its own handler, attached before
                // the default is set.
                optMixedModeGetCards = (RadioButton)CGeneral.FindControl(grpMixedModeTasks, "optMixedModeGetCards");
                optMixedModeGetCards.CheckedChanged += optMixedModeGetCards_CheckedChanged;
                optMixedModeAddCard = (RadioButton)CGeneral.FindControl(grpMixedModeTasks, "optMixedModeAddCard");
                optMixedModeAddCard.CheckedChanged += optMixedModeAddCard_CheckedChanged;
                optMixedModeDeleteCard = (RadioButton)CGeneral.FindControl(grpMixedModeTasks, "optMixedModeDeleteCard");
                optMixedModeDeleteCard.CheckedChanged += optMixedModeDeleteCard_CheckedChanged;
                optMixedModeDeleteAllCards = (RadioButton)CGeneral.FindControl(grpMixedModeTasks, "optMixedModeDeleteAllCards");
                optMixedModeDeleteAllCards.CheckedChanged += optMixedModeDeleteAllCards_CheckedChanged;
                // The into-database box has no handler, so ticking it has no side effect. The task
                // default on the next line does raise handlers.
                chkMixedModeIntoDatabase.Checked = true;
                // Get cards is the starting task. Its handler, and that of any option it unchecks,
                // runs here.
                optMixedModeGetCards.Checked = true;

                grpSendExemptCards = (GroupBox)CGeneral.FindControl(grpDeviceCommands, "grpSendExemptCards");
                // The exempt cards group uses the same select-then-send layout as the fingerprint
                // send group.
                btnSetExemptCards = (Button)CGeneral.FindControl(grpSendExemptCards, "btnSetExemptCards");
                btnSetExemptCards.Click += btnSetExemptCards_Click;
                grpSendExemptCardsTasks = (GroupBox)CGeneral.FindControl(grpSendExemptCards, "grpSendExemptCardsTasks");
                btnSelectExemptCards = (Button)CGeneral.FindControl(grpSendExemptCardsTasks, "btnSelectExemptCards");
                btnSelectExemptCards.Click += btnSelectExemptCards_Click;
                txtSendExemptCardsSelected = (TextBox)CGeneral.FindControl(grpSendExemptCardsTasks, "txtSendExemptCardsSelected");
                // Starts at "0" and is read-only, like the fingerprint count box. Only code
                // changes its text.
                txtSendExemptCardsSelected.Text = "0";
                txtSendExemptCardsSelected.ReadOnly = true;

                // EP commands
                grpDeviceCommandsEP = grpDeviceCommandsEPRef;
                // The EP ButtonBar is only stored, like the main one, with no event subscribed
                // here.
                bbrCommandsEP = (Janus.Windows.ButtonBar.ButtonBar)CGeneral.FindControl(grpDeviceCommandsEP, "bbrCommandsEP");
                grpFixChangeSetting = (GroupBox)CGeneral.FindControl(grpDeviceCommandsEP, "grpFixChangeSetting");
                chkFixChangeActivate = (CheckBox)CGeneral.FindControl(grpFixChangeSetting, "chkFixChangeActivate");
                chkFixChangeUseKeyboard = (CheckBox)CGeneral.FindControl(grpFixChangeSetting, "chkFixChangeUseKeyboard");
                // The value length NumericUpDown gets no handler and no starting value here.
                nudFixChangeValueLength = (NumericUpDown)CGeneral.FindControl(grpFixChangeSetting, "nudFixChangeValueLength");
                btnSetFixChangeSetting = (Button)CGeneral.FindControl(grpFixChangeSetting, "btnSetFixChangeSetting");
                btnSetFixChangeSetting.Click += btnSetFixChangeSetting_Click;
                btnGetFixChangeSetting = (Button)CGeneral.FindControl(grpFixChangeSetting, "btnGetFixChangeSetting");
                btnGetFixChangeSetting.Click += btnGetFixChangeSetting_Click;
                grpFixChangeValue = (GroupBox)CGeneral.FindControl(grpDeviceCommandsEP, "grpFixChangeValue");
                mtxFixChangeValue = (MaskedTextBox)CGeneral.FindControl(grpFixChangeValue, "mtxFixChangeValue");
                btnSetFixChangeValue = (Button)CGeneral.FindControl(grpFixChangeValue, "btnSetFixChangeValue");
                btnSetFixChangeValue.Click += btnSetFixChangeValue_Click;
                btnGetFixChangeValue = (Button)CGeneral.FindControl(grpFixChangeValue, "btnGetFixChangeValue");
                btnGetFixChangeValue.Click += btnGetFixChangeValue_Click;
                // Both fix change groups are disabled for non-Professional editions. Their buttons
                // stay subscribed but cannot be clicked.
                if ( enApplicationProductEdition != LicenseManager.enProductEdition.Professional ) {
                        grpFixChangeSetting.Enabled = false;
                        grpFixChangeValue.Enabled = false;
                }
                grpEPSecuritySetting = (GroupBox)CGeneral.FindControl(grpDeviceCommandsEP, "grpEPSecuritySetting");
                // The EP security setting list is a CheckedListBox. Its items come from whatever
                // fills it later, since none are added here.
                clsEPSecuritySettingItems = (CheckedListBox)CGeneral.FindControl(grpEPSecuritySetting, "clsEPSecuritySettingItems");
                btnEPSetSecuritySetting = (Button)CGeneral.FindControl(grpEPSecuritySetting, "btnEPSetSecuritySetting");
                btnEPSetSecuritySetting.Click += btnEPSetSecuritySetting_Click;
                btnEPBrowseSecuritySettingFile = (Button)CGeneral.FindControl(grpEPSecuritySetting, "btnEPBrowseSecuritySettingFile");
                btnEPBrowseSecuritySettingFile.Click += btnEPBrowseSecuritySettingFile_Click;
                // With SelectionMode.None the user cannot select items, and so cannot toggle their
                // checks by clicking. Only code changes them. CheckedListBox throws
                // ArgumentException for the multi-selection modes, so None and One are its only
                // valid values.
                clsEPSecuritySettingItems.SelectionMode = SelectionMode.None;

                // PK commands
                grpDeviceCommandsPK = grpDeviceCommandsPKRef;
                // The PK ButtonBar is only stored. Its security list and two buttons follow below
                // in the same layout as EP.
                bbrCommandsPK = (Janus.Windows.ButtonBar.ButtonBar)CGeneral.FindControl(grpDeviceCommandsPK, "bbrCommandsPK");
                grpPKSecuritySetting = (GroupBox)CGeneral.FindControl(grpDeviceCommandsPK, "grpPKSecuritySetting");
                clsPKSecuritySettingItems = (CheckedListBox)CGeneral.FindControl(grpPKSecuritySetting, "clsPKSecuritySettingItems");
                btnPKSetSecuritySetting = (Button)CGeneral.FindControl(grpPKSecuritySetting, "btnPKSetSecuritySetting");
                btnPKSetSecuritySetting.Click += btnPKSetSecuritySetting_Click;
                btnPKBrowseSecuritySettingFile = (Button)CGeneral.FindControl(grpPKSecuritySetting, "btnPKBrowseSecuritySettingFile");
                btnPKBrowseSecuritySettingFile.Click += btnPKBrowseSecuritySettingFile_Click;
                // Same SelectionMode.None setup as the EP list: the PK list's checks can only be
                // changed from code.
                clsPKSecuritySettingItems.SelectionMode = SelectionMode.None;

                // IOC commands
                grpDeviceCommandsIOC = grpDeviceCommandsIOCRef;
                // The IOC ButtonBar and security list follow the same pattern as EP and PK, with
                // their own fields and handlers.
                bbrCommandsIOC = (Janus.Windows.ButtonBar.ButtonBar)CGeneral.FindControl(grpDeviceCommandsIOC, "bbrCommandsIOC");
                grpIOCSecuritySetting = (GroupBox)CGeneral.FindControl(grpDeviceCommandsIOC, "grpIOCSecuritySetting");
                clsIOCSecuritySettingItems = (CheckedListBox)CGeneral.FindControl(grpIOCSecuritySetting, "clsIOCSecuritySettingItems");
                btnIOCSetSecuritySetting = (Button)CGeneral.FindControl(grpIOCSecuritySetting, "btnIOCSetSecuritySetting");
                btnIOCSetSecuritySetting.Click += btnIOCSetSecuritySetting_Click;
                btnIOCBrowseSecuritySettingFile = (Button)CGeneral.FindControl(grpIOCSecuritySetting, "btnIOCBrowseSecuritySettingFile");
                btnIOCBrowseSecuritySettingFile.Click += btnIOCBrowseSecuritySettingFile_Click;
                // The IOC list is locked against user selection in the same way, which gives the
                // three security lists the same behavior.
                clsIOCSecuritySettingItems.SelectionMode = SelectionMode.None;

                // SLEDDB commands
                grpDeviceCommandsSLEDDB = grpDeviceCommandsSLEDDBRef;
                // The SLEDDB ButtonBar is only stored. Every SLEDDB setting below is a group with
                // its own Set and Get handlers.
                bbrCommandsSLEDDB = (Janus.Windows.ButtonBar.ButtonBar)CGeneral.FindControl(grpDeviceCommandsSLEDDB, "bbrCommandsSLEDDB");

                grpSLEDDBGeneralSetting = (GroupBox)CGeneral.FindControl(grpDeviceCommandsSLEDDB, "grpSLEDDBGeneralSetting");
                // The swap colors checkbox has no handler and no default here.
                chkSLEDDBSwapColors = (CheckBox)CGeneral.FindControl(grpSLEDDBGeneralSetting, "chkSLEDDBSwapColors");
                btnSLEDDBSetSwapColors = (Button)CGeneral.FindControl(grpSLEDDBGeneralSetting, "btnSLEDDBSetSwapColors");
                btnSLEDDBSetSwapColors.Click += btnSLEDDBSetSwapColors_Click;
                btnSLEDDBGetSwapColors = (Button)CGeneral.FindControl(grpSLEDDBGeneralSetting, "btnSLEDDBGetSwapColors");
                btnSLEDDBGetSwapColors.Click += btnSLEDDBGetSwapColors_Click;

                grpSLEDDBGeneralColorScheme = (GroupBox)CGeneral.FindControl(grpDeviceCommandsSLEDDB, "grpSLEDDBGeneralColorScheme");
                // The four color scheme options have no handlers, so the default below only marks
                // one of them.
                optSLEDDBColorSchemeBlank = (RadioButton)CGeneral.FindControl(grpSLEDDBGeneralColorScheme, "optSLEDDBColorSchemeBlank");
                optSLEDDBColorSchemeLeft = (RadioButton)CGeneral.FindControl(grpSLEDDBGeneralColorScheme, "optSLEDDBColorSchemeLeft");
                optSLEDDBColorSchemeRight = (RadioButton)CGeneral.FindControl(grpSLEDDBGeneralColorScheme, "optSLEDDBColorSchemeRight");
                optSLEDDBColorSchemeBoth = (RadioButton)CGeneral.FindControl(grpSLEDDBGeneralColorScheme, "optSLEDDBColorSchemeBoth");
                btnSLEDDBSetColorScheme = (Button)CGeneral.FindControl(grpSLEDDBGeneralColorScheme, "btnSLEDDBSetColorScheme");
                btnSLEDDBSetColorScheme.Click += btnSLEDDBSetColorScheme_Click;
                btnSLEDDBGetColorScheme = (Button)CGeneral.FindControl(grpSLEDDBGeneralColorScheme, "btnSLEDDBGetColorScheme");
                btnSLEDDBGetColorScheme.Click += btnSLEDDBGetColorScheme_Click;
                // Both is the starting color scheme.
                optSLEDDBColorSchemeBoth.Checked = true;

                grpSLEDDBShowingTimeSetting = (GroupBox)CGeneral.FindControl(grpDeviceCommandsSLEDDB, "grpSLEDDBShowingTimeSetting");
                // The time display activate box has no handler and no default set here.
                chkShowingTimeActivate = (CheckBox)CGeneral.FindControl(grpSLEDDBShowingTimeSetting, "chkShowingTimeActivate");
                btnSetShowingTimeSetting = (Button)CGeneral.FindControl(grpSLEDDBShowingTimeSetting, "btnSetShowingTimeSetting");
                btnSetShowingTimeSetting.Click += btnSetShowingTimeSetting_Click;
                btnGetShowingTimeSetting = (Button)CGeneral.FindControl(grpSLEDDBShowingTimeSetting, "btnGetShowingTimeSetting");
                btnGetShowingTimeSetting.Click += btnGetShowingTimeSetting_Click;

                grpSLEDDBShowingTimeFormat = (GroupBox)CGeneral.FindControl(grpDeviceCommandsSLEDDB, "grpSLEDDBShowingTimeFormat");
                // Long and Short are the two time format options, neither with a handler.
                optShowingTimeFormatLong = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingTimeFormat, "optShowingTimeFormatLong");
                optShowingTimeFormatShort = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingTimeFormat, "optShowingTimeFormatShort");
                btnSetShowingTimeTimeFormat = (Button)CGeneral.FindControl(grpSLEDDBShowingTimeFormat, "btnSetShowingTimeTimeFormat");
                btnSetShowingTimeTimeFormat.Click += btnSetShowingTimeTimeFormat_Click;
                btnGetShowingTimeTimeFormat = (Button)CGeneral.FindControl(grpSLEDDBShowingTimeFormat, "btnGetShowingTimeTimeFormat");
                btnGetShowingTimeTimeFormat.Click += btnGetShowingTimeTimeFormat_Click;
                optShowingTimeFormatLong.Checked = true;

                grpSLEDDBShowingTimeDirection = (GroupBox)CGeneral.FindControl(grpDeviceCommandsSLEDDB, "grpSLEDDBShowingTimeDirection");
                // Five direction options are looked up, but two of them are hidden just below.
                optShowingTimeDirectionHorizontal = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingTimeDirection, "optShowingTimeDirectionHorizontal");
                optShowingTimeDirectionLeftToRight = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingTimeDirection, "optShowingTimeDirectionLeftToRight");
                optShowingTimeDirectionRightToLeft = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingTimeDirection, "optShowingTimeDirectionRightToLeft");
                optShowingTimeDirectionTopDown = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingTimeDirection, "optShowingTimeDirectionTopDown");
                optShowingTimeDirectionBottomUp = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingTimeDirection, "optShowingTimeDirectionBottomUp");
                btnSetShowingTimeDirection = (Button)CGeneral.FindControl(grpSLEDDBShowingTimeDirection, "btnSetShowingTimeDirection");
                btnSetShowingTimeDirection.Click += btnSetShowingTimeDirection_Click;
                btnGetShowingTimeDirection = (Button)CGeneral.FindControl(grpSLEDDBShowingTimeDirection, "btnGetShowingTimeDirection");
                btnGetShowingTimeDirection.Click += btnGetShowingTimeDirection_Click;
                // Visible = false on TopDown and BottomUp keeps the user from picking them,
                // leaving Horizontal, LeftToRight and RightToLeft. Code can still check a hidden
                // radio button.
                optShowingTimeDirectionTopDown.Visible = false;
                optShowingTimeDirectionBottomUp.Visible = false;
                // Time text starts right-to-left. The date, message, parking capacity and price
                // directions start at Horizontal, and the card ID direction also starts
                // right-to-left.
                optShowingTimeDirectionRightToLeft.Checked = true;

                grpSLEDDBShowingTimeBackgroundColor = (GroupBox)CGeneral.FindControl(grpDeviceCommandsSLEDDB, "grpSLEDDBShowingTimeBackgroundColor");
                // The background color options (Blank, Red, Green, Yellow) recur in every SLEDDB
                // display group, each set with its own fields.
                optShowingTimeBackgroundColorBlank = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingTimeBackgroundColor, "optShowingTimeBackgroundColorBlank");
                optShowingTimeBackgroundColorRed = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingTimeBackgroundColor, "optShowingTimeBackgroundColorRed");
                optShowingTimeBackgroundColorGreen = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingTimeBackgroundColor, "optShowingTimeBackgroundColorGreen");
                optShowingTimeBackgroundColorYellow = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingTimeBackgroundColor, "optShowingTimeBackgroundColorYellow");
                btnSetShowingTimeBackgroundColor = (Button)CGeneral.FindControl(grpSLEDDBShowingTimeBackgroundColor, "btnSetShowingTimeBackgroundColor");
                btnSetShowingTimeBackgroundColor.Click += btnSetShowingTimeBackgroundColor_Click;
                btnGetShowingTimeBackgroundColor = (Button)CGeneral.FindControl(grpSLEDDBShowingTimeBackgroundColor, "btnGetShowingTimeBackgroundColor");
                btnGetShowingTimeBackgroundColor.Click += btnGetShowingTimeBackgroundColor_Click;
                // Every SLEDDB background starts at Blank: time, date, card ID, message, parking
                // capacity and price.
                optShowingTimeBackgroundColorBlank.Checked = true;

                grpSLEDDBShowingTimeForegroundColor = (GroupBox)CGeneral.FindControl(grpDeviceCommandsSLEDDB, "grpSLEDDBShowingTimeForegroundColor");
                optShowingTimeForegroundColorBlank = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingTimeForegroundColor, "optShowingTimeForegroundColorBlank");
                optShowingTimeForegroundColorRed = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingTimeForegroundColor, "optShowingTimeForegroundColorRed");
                optShowingTimeForegroundColorGreen = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingTimeForegroundColor, "optShowingTimeForegroundColorGreen");
                optShowingTimeForegroundColorYellow = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingTimeForegroundColor, "optShowingTimeForegroundColorYellow");
                btnSetShowingTimeForegroundColor = (Button)CGeneral.FindControl(grpSLEDDBShowingTimeForegroundColor, "btnSetShowingTimeForegroundColor");
                btnSetShowingTimeForegroundColor.Click += btnSetShowingTimeForegroundColor_Click;
                btnGetShowingTimeForegroundColor = (Button)CGeneral.FindControl(grpSLEDDBShowingTimeForegroundColor, "btnGetShowingTimeForegroundColor");
                btnGetShowingTimeForegroundColor.Click += btnGetShowingTimeForegroundColor_Click;
                // Foreground defaults differ by group: time Red, date Green, card ID Yellow,
                // message Yellow, parking capacity Red, price Green. None of these options has a
                // handler, so each default only marks the option.
                optShowingTimeForegroundColorRed.Checked = true;

                grpSLEDDBShowingDateSetting = (GroupBox)CGeneral.FindControl(grpDeviceCommandsSLEDDB, "grpSLEDDBShowingDateSetting");
                // The date display group repeats the time display layout, starting with its own
                // activate box without a handler.
                chkShowingDateActivate = (CheckBox)CGeneral.FindControl(grpSLEDDBShowingDateSetting, "chkShowingDateActivate");
                btnSetShowingDateSetting = (Button)CGeneral.FindControl(grpSLEDDBShowingDateSetting, "btnSetShowingDateSetting");
                btnSetShowingDateSetting.Click += btnSetShowingDateSetting_Click;
                btnGetShowingDateSetting = (Button)CGeneral.FindControl(grpSLEDDBShowingDateSetting, "btnGetShowingDateSetting");
                btnGetShowingDateSetting.Click += btnGetShowingDateSetting_Click;

                grpSLEDDBShowingDateFormat = (GroupBox)CGeneral.FindControl(grpDeviceCommandsSLEDDB, "grpSLEDDBShowingDateFormat");
                optShowingDateFormatLong = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingDateFormat, "optShowingDateFormatLong");
                optShowingDateFormatShort = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingDateFormat, "optShowingDateFormatShort");
                // The date format has a third option, ShortNumeric, that the time format lacks.
                optShowingDateFormatShortNumeric = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingDateFormat, "optShowingDateFormatShortNumeric");
                btnSetShowingDateDateFormat = (Button)CGeneral.FindControl(grpSLEDDBShowingDateFormat, "btnSetShowingDateDateFormat");
                btnSetShowingDateDateFormat.Click += btnSetShowingDateDateFormat_Click;
                btnGetShowingDateDateFormat = (Button)CGeneral.FindControl(grpSLEDDBShowingDateFormat, "btnGetShowingDateDateFormat");
                btnGetShowingDateDateFormat.Click += btnGetShowingDateDateFormat_Click;
                // Long is the starting date format, matching the time format default.
                optShowingDateFormatLong.Checked = true;

                grpSLEDDBShowingDateDirection = (GroupBox)CGeneral.FindControl(grpDeviceCommandsSLEDDB, "grpSLEDDBShowingDateDirection");
                optShowingDateDirectionHorizontal = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingDateDirection, "optShowingDateDirectionHorizontal");
                optShowingDateDirectionLeftToRight = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingDateDirection, "optShowingDateDirectionLeftToRight");
                optShowingDateDirectionRightToLeft = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingDateDirection, "optShowingDateDirectionRightToLeft");
                optShowingDateDirectionTopDown = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingDateDirection, "optShowingDateDirectionTopDown");
                optShowingDateDirectionBottomUp = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingDateDirection, "optShowingDateDirectionBottomUp");
                btnSetShowingDateDirection = (Button)CGeneral.FindControl(grpSLEDDBShowingDateDirection, "btnSetShowingDateDirection");
                btnSetShowingDateDirection.Click += btnSetShowingDateDirection_Click;
                btnGetShowingDateDirection = (Button)CGeneral.FindControl(grpSLEDDBShowingDateDirection, "btnGetShowingDateDirection");
                btnGetShowingDateDirection.Click += btnGetShowingDateDirection_Click;
                // The same two direction options are hidden for the date as for the time.
                optShowingDateDirectionTopDown.Visible = false;
                optShowingDateDirectionBottomUp.Visible = false;
                // The date direction starts at Horizontal, unlike the time direction.
                optShowingDateDirectionHorizontal.Checked = true;

                grpSLEDDBShowingDateBackgroundColor = (GroupBox)CGeneral.FindControl(grpDeviceCommandsSLEDDB, "grpSLEDDBShowingDateBackgroundColor");
                optShowingDateBackgroundColorBlank = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingDateBackgroundColor, "optShowingDateBackgroundColorBlank");
                optShowingDateBackgroundColorRed = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingDateBackgroundColor, "optShowingDateBackgroundColorRed");
                optShowingDateBackgroundColorGreen = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingDateBackgroundColor, "optShowingDateBackgroundColorGreen");
                optShowingDateBackgroundColorYellow = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingDateBackgroundColor, "optShowingDateBackgroundColorYellow");
                btnSetShowingDateBackgroundColor = (Button)CGeneral.FindControl(grpSLEDDBShowingDateBackgroundColor, "btnSetShowingDateBackgroundColor");
                btnSetShowingDateBackgroundColor.Click += btnSetShowingDateBackgroundColor_Click;
                btnGetShowingDateBackgroundColor = (Button)CGeneral.FindControl(grpSLEDDBShowingDateBackgroundColor, "btnGetShowingDateBackgroundColor");
                btnGetShowingDateBackgroundColor.Click += btnGetShowingDateBackgroundColor_Click;
                // The date background starts at Blank.
                optShowingDateBackgroundColorBlank.Checked = true;

                grpSLEDDBShowingDateForegroundColor = (GroupBox)CGeneral.FindControl(grpDeviceCommandsSLEDDB, "grpSLEDDBShowingDateForegroundColor");
                optShowingDateForegroundColorBlank = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingDateForegroundColor, "optShowingDateForegroundColorBlank");
                optShowingDateForegroundColorRed = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingDateForegroundColor, "optShowingDateForegroundColorRed");
                optShowingDateForegroundColorGreen = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingDateForegroundColor, "optShowingDateForegroundColorGreen");
                optShowingDateForegroundColorYellow = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingDateForegroundColor, "optShowingDateForegroundColorYellow");
                btnSetShowingDateForegroundColor = (Button)CGeneral.FindControl(grpSLEDDBShowingDateForegroundColor, "btnSetShowingDateForegroundColor");
                btnSetShowingDateForegroundColor.Click += btnSetShowingDateForegroundColor_Click;
                btnGetShowingDateForegroundColor = (Button)CGeneral.FindControl(grpSLEDDBShowingDateForegroundColor, "btnGetShowingDateForegroundColor");
                btnGetShowingDateForegroundColor.Click += btnGetShowingDateForegroundColor_Click;
                // The date foreground starts at Green.
                optShowingDateForegroundColorGreen.Checked = true;

                grpSLEDDBShowingCardIDSetting = (GroupBox)CGeneral.FindControl(grpDeviceCommandsSLEDDB, "grpSLEDDBShowingCardIDSetting");
                chkShowingCardIDActivate = (CheckBox)CGeneral.FindControl(grpSLEDDBShowingCardIDSetting, "chkShowingCardIDActivate");
                // The card ID setting has a second checkbox for evaluating the packet color. Like
                // the activate box, it has no handler here.
                chkShowingCardIDEvaluatePacketColor = (CheckBox)CGeneral.FindControl(grpSLEDDBShowingCardIDSetting, "chkShowingCardIDEvaluatePacketColor");
                btnSetShowingCardIDSetting = (Button)CGeneral.FindControl(grpSLEDDBShowingCardIDSetting, "btnSetShowingCardIDSetting");
                btnSetShowingCardIDSetting.Click += btnSetShowingCardIDSetting_Click;
                btnGetShowingCardIDSetting = (Button)CGeneral.FindControl(grpSLEDDBShowingCardIDSetting, "btnGetShowingCardIDSetting");
                btnGetShowingCardIDSetting.Click += btnGetShowingCardIDSetting_Click;

                grpSLEDDBShowingCardIDDirection = (GroupBox)CGeneral.FindControl(grpDeviceCommandsSLEDDB, "grpSLEDDBShowingCardIDDirection");
                optShowingCardIDDirectionHorizontal = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingCardIDDirection, "optShowingCardIDDirectionHorizontal");
                optShowingCardIDDirectionLeftToRight = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingCardIDDirection, "optShowingCardIDDirectionLeftToRight");
                optShowingCardIDDirectionRightToLeft = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingCardIDDirection, "optShowingCardIDDirectionRightToLeft");
                optShowingCardIDDirectionTopDown = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingCardIDDirection, "optShowingCardIDDirectionTopDown");
                optShowingCardIDDirectionBottomUp = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingCardIDDirection, "optShowingCardIDDirectionBottomUp");
                btnSetShowingCardIDDirection = (Button)CGeneral.FindControl(grpSLEDDBShowingCardIDDirection, "btnSetShowingCardIDDirection");
                btnSetShowingCardIDDirection.Click += btnSetShowingCardIDDirection_Click;
                btnGetShowingCardIDDirection = (Button)CGeneral.FindControl(grpSLEDDBShowingCardIDDirection, "btnGetShowingCardIDDirection");
                btnGetShowingCardIDDirection.Click += btnGetShowingCardIDDirection_Click;
                // The vertical directions are hidden for the card ID as well.
                optShowingCardIDDirectionTopDown.Visible = false;
                optShowingCardIDDirectionBottomUp.Visible = false;
                // The card ID direction starts at RightToLeft, the same as the time direction.
                optShowingCardIDDirectionRightToLeft.Checked = true;

                grpSLEDDBShowingCardIDBackgroundColor = (GroupBox)CGeneral.FindControl(grpDeviceCommandsSLEDDB, "grpSLEDDBShowingCardIDBackgroundColor");
                optShowingCardIDBackgroundColorBlank = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingCardIDBackgroundColor, "optShowingCardIDBackgroundColorBlank");
                optShowingCardIDBackgroundColorRed = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingCardIDBackgroundColor, "optShowingCardIDBackgroundColorRed");
                optShowingCardIDBackgroundColorGreen = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingCardIDBackgroundColor, "optShowingCardIDBackgroundColorGreen");
                optShowingCardIDBackgroundColorYellow = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingCardIDBackgroundColor, "optShowingCardIDBackgroundColorYellow");
                btnSetShowingCardIDBackgroundColor = (Button)CGeneral.FindControl(grpSLEDDBShowingCardIDBackgroundColor, "btnSetShowingCardIDBackgroundColor");
                btnSetShowingCardIDBackgroundColor.Click += btnSetShowingCardIDBackgroundColor_Click;
                btnGetShowingCardIDBackgroundColor = (Button)CGeneral.FindControl(grpSLEDDBShowingCardIDBackgroundColor, "btnGetShowingCardIDBackgroundColor");
                btnGetShowingCardIDBackgroundColor.Click += btnGetShowingCardIDBackgroundColor_Click;
                // The card ID background starts at Blank.
                optShowingCardIDBackgroundColorBlank.Checked = true;

                grpSLEDDBShowingCardIDForegroundColor = (GroupBox)CGeneral.FindControl(grpDeviceCommandsSLEDDB, "grpSLEDDBShowingCardIDForegroundColor");
                optShowingCardIDForegroundColorBlank = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingCardIDForegroundColor, "optShowingCardIDForegroundColorBlank");
                optShowingCardIDForegroundColorRed = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingCardIDForegroundColor, "optShowingCardIDForegroundColorRed");
                optShowingCardIDForegroundColorGreen = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingCardIDForegroundColor, "optShowingCardIDForegroundColorGreen");
                optShowingCardIDForegroundColorYellow = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingCardIDForegroundColor, "optShowingCardIDForegroundColorYellow");
                btnSetShowingCardIDForegroundColor = (Button)CGeneral.FindControl(grpSLEDDBShowingCardIDForegroundColor, "btnSetShowingCardIDForegroundColor");
                btnSetShowingCardIDForegroundColor.Click += btnSetShowingCardIDForegroundColor_Click;
                btnGetShowingCardIDForegroundColor = (Button)CGeneral.FindControl(grpSLEDDBShowingCardIDForegroundColor, "btnGetShowingCardIDForegroundColor");
                btnGetShowingCardIDForegroundColor.Click += btnGetShowingCardIDForegroundColor_Click;
                // The card ID foreground starts at Yellow.
                optShowingCardIDForegroundColorYellow.Checked = true;

                grpSLEDDBShowingMessageSetting = (GroupBox)CGeneral.FindControl(grpDeviceCommandsSLEDDB, "grpSLEDDBShowingMessageSetting");
                chkShowingMessageActivate = (CheckBox)CGeneral.FindControl(grpSLEDDBShowingMessageSetting, "chkShowingMessageActivate");
                // The message setting also has an evaluate-packet-color box, without a handler.
                chkShowingMessageEvaluatePacketColor = (CheckBox)CGeneral.FindControl(grpSLEDDBShowingMessageSetting, "chkShowingMessageEvaluatePacketColor");
                btnSetShowingMessageSetting = (Button)CGeneral.FindControl(grpSLEDDBShowingMessageSetting, "btnSetShowingMessageSetting");
                btnSetShowingMessageSetting.Click += btnSetShowingMessageSetting_Click;
                btnGetShowingMessageSetting = (Button)CGeneral.FindControl(grpSLEDDBShowingMessageSetting, "btnGetShowingMessageSetting");
                btnGetShowingMessageSetting.Click += btnGetShowingMessageSetting_Click;

                grpSLEDDBShowingMessageDirection = (GroupBox)CGeneral.FindControl(grpDeviceCommandsSLEDDB, "grpSLEDDBShowingMessageDirection");
                optShowingMessageDirectionHorizontal = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingMessageDirection, "optShowingMessageDirectionHorizontal");
                optShowingMessageDirectionLeftToRight = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingMessageDirection, "optShowingMessageDirectionLeftToRight");
                optShowingMessageDirectionRightToLeft = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingMessageDirection, "optShowingMessageDirectionRightToLeft");
                optShowingMessageDirectionTopDown = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingMessageDirection, "optShowingMessageDirectionTopDown");
                optShowingMessageDirectionBottomUp = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingMessageDirection, "optShowingMessageDirectionBottomUp");
                btnSetShowingMessageDirection = (Button)CGeneral.FindControl(grpSLEDDBShowingMessageDirection, "btnSetShowingMessageDirection");
                btnSetShowingMessageDirection.Click += btnSetShowingMessageDirection_Click;
                btnGetShowingMessageDirection = (Button)CGeneral.FindControl(grpSLEDDBShowingMessageDirection, "btnGetShowingMessageDirection");
                btnGetShowingMessageDirection.Click += btnGetShowingMessageDirection_Click;
                // The message group hides the same two vertical directions.
                optShowingMessageDirectionTopDown.Visible = false;
                optShowingMessageDirectionBottomUp.Visible = false;
                // The message direction starts at Horizontal.
                optShowingMessageDirectionHorizontal.Checked = true;

                grpSLEDDBShowingMessageBackgroundColor = (GroupBox)CGeneral.FindControl(grpDeviceCommandsSLEDDB, "grpSLEDDBShowingMessageBackgroundColor");
                optShowingMessageBackgroundColorBlank = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingMessageBackgroundColor, "optShowingMessageBackgroundColorBlank");
                optShowingMessageBackgroundColorRed = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingMessageBackgroundColor, "optShowingMessageBackgroundColorRed");
                optShowingMessageBackgroundColorGreen = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingMessageBackgroundColor, "optShowingMessageBackgroundColorGreen");
                optShowingMessageBackgroundColorYellow = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingMessageBackgroundColor, "optShowingMessageBackgroundColorYellow");
                btnSetShowingMessageBackgroundColor = (Button)CGeneral.FindControl(grpSLEDDBShowingMessageBackgroundColor, "btnSetShowingMessageBackgroundColor");
                btnSetShowingMessageBackgroundColor.Click += btnSetShowingMessageBackgroundColor_Click;
                btnGetShowingMessageBackgroundColor = (Button)CGeneral.FindControl(grpSLEDDBShowingMessageBackgroundColor, "btnGetShowingMessageBackgroundColor");
                btnGetShowingMessageBackgroundColor.Click += btnGetShowingMessageBackgroundColor_Click;
                // The message background starts at Blank.
                optShowingMessageBackgroundColorBlank.Checked = true;

                grpSLEDDBShowingMessageForegroundColor = (GroupBox)CGeneral.FindControl(grpDeviceCommandsSLEDDB, "grpSLEDDBShowingMessageForegroundColor");
                optShowingMessageForegroundColorBlank = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingMessageForegroundColor, "optShowingMessageForegroundColorBlank");
                optShowingMessageForegroundColorRed = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingMessageForegroundColor, "optShowingMessageForegroundColorRed");
                optShowingMessageForegroundColorGreen = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingMessageForegroundColor, "optShowingMessageForegroundColorGreen");
                optShowingMessageForegroundColorYellow = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingMessageForegroundColor, "optShowingMessageForegroundColorYellow");
                btnSetShowingMessageForegroundColor = (Button)CGeneral.FindControl(grpSLEDDBShowingMessageForegroundColor, "btnSetShowingMessageForegroundColor");
                btnSetShowingMessageForegroundColor.Click += btnSetShowingMessageForegroundColor_Click;
                btnGetShowingMessageForegroundColor = (Button)CGeneral.FindControl(grpSLEDDBShowingMessageForegroundColor, "btnGetShowingMessageForegroundColor");
                btnGetShowingMessageForegroundColor.Click += btnGetShowingMessageForegroundColor_Click;
                // The message foreground starts at Yellow, like the card ID foreground.
                optShowingMessageForegroundColorYellow.Checked = true;

                grpSLEDDBShowingParkingCapacityGeneral = (GroupBox)CGeneral.FindControl(grpDeviceCommandsSLEDDB, "grpSLEDDBShowingParkingCapacityGeneral");
                // The three parking capacity general checkboxes have no handlers and no defaults
                // here.
                chkShowingParkingCapacityGetParkingCapacityAutomatically = (CheckBox)CGeneral.FindControl(grpSLEDDBShowingParkingCapacityGeneral, "chkShowingParkingCapacityGetParkingCapacityAutomatically");
                chkShowingParkingCapacityAddOccupiedAndReserved = (CheckBox)CGeneral.FindControl(grpSLEDDBShowingParkingCapacityGeneral, "chkShowingParkingCapacityAddOccupiedAndReserved");
                chkShowingParkingCapacityAddOccupiedAndOutOfService = (CheckBox)CGeneral.FindControl(grpSLEDDBShowingParkingCapacityGeneral, "chkShowingParkingCapacityAddOccupiedAndOutOfService");
                btnSetShowingParkingCapacityGeneral = (Button)CGeneral.FindControl(grpSLEDDBShowingParkingCapacityGeneral, "btnSetShowingParkingCapacityGeneral");
                btnSetShowingParkingCapacityGeneral.Click += btnSetShowingParkingCapacityGeneral_Click;
                btnGetShowingParkingCapacityGeneral = (Button)CGeneral.FindControl(grpSLEDDBShowingParkingCapacityGeneral, "btnGetShowingParkingCapacityGeneral");
                btnGetShowingParkingCapacityGeneral.Click += btnGetShowingParkingCapacityGeneral_Click;

                grpSLEDDBShowingParkingCapacityTasks = (GroupBox)CGeneral.FindControl(grpDeviceCommandsSLEDDB, "grpSLEDDBShowingParkingCapacityTasks");
                // These six task options have no handlers, and their group has no Set or Get
                // button of its own. Only the default below is applied to them in this
                // constructor.
                optShowingParkingCapacityTasksTotalCapacity = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingParkingCapacityTasks, "optShowingParkingCapacityTasksTotalCapacity");
                optShowingParkingCapacityTasksReservedLots = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingParkingCapacityTasks, "optShowingParkingCapacityTasksReservedLots");
                optShowingParkingCapacityTasksOutOfServeseLots = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingParkingCapacityTasks, "optShowingParkingCapacityTasksOutOfServeseLots");
                optShowingParkingCapacityTasksOccupiedLots = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingParkingCapacityTasks, "optShowingParkingCapacityTasksOccupiedLots");
                optShowingParkingCapacityTasksAvailableLots = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingParkingCapacityTasks, "optShowingParkingCapacityTasksAvailableLots");
                optShowingParkingCapacityTasksParkingName = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingParkingCapacityTasks, "optShowingParkingCapacityTasksParkingName");
                // Total capacity is the starting task.
                optShowingParkingCapacityTasksTotalCapacity.Checked = true;

                grpSLEDDBShowingParkingCapacitySetting = (GroupBox)CGeneral.FindControl(grpDeviceCommandsSLEDDB, "grpSLEDDBShowingParkingCapacitySetting");
                // The parking capacity activate box has no handler or default here.
                chkShowingParkingCapacityActivate = (CheckBox)CGeneral.FindControl(grpSLEDDBShowingParkingCapacitySetting, "chkShowingParkingCapacityActivate");
                btnSetShowingParkingCapacitySetting = (Button)CGeneral.FindControl(grpSLEDDBShowingParkingCapacitySetting, "btnSetShowingParkingCapacitySetting");
                btnSetShowingParkingCapacitySetting.Click += btnSetShowingParkingCapacitySetting_Click;
                btnGetShowingParkingCapacitySetting = (Button)CGeneral.FindControl(grpSLEDDBShowingParkingCapacitySetting, "btnGetShowingParkingCapacitySetting");
                btnGetShowingParkingCapacitySetting.Click += btnGetShowingParkingCapacitySetting_Click;

                grpSLEDDBShowingParkingCapacityDirection = (GroupBox)CGeneral.FindControl(grpDeviceCommandsSLEDDB, "grpSLEDDBShowingParkingCapacityDirection");
                optShowingParkingCapacityDirectionHorizontal = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingParkingCapacityDirection, "optShowingParkingCapacityDirectionHorizontal");
                optShowingParkingCapacityDirectionLeftToRight = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingParkingCapacityDirection, "optShowingParkingCapacityDirectionLeftToRight");
                optShowingParkingCapacityDirectionRightToLeft = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingParkingCapacityDirection, "optShowingParkingCapacityDirectionRightToLeft");
                optShowingParkingCapacityDirectionTopDown = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingParkingCapacityDirection, "optShowingParkingCapacityDirectionTopDown");
                optShowingParkingCapacityDirectionBottomUp = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingParkingCapacityDirection, "optShowingParkingCapacityDirectionBottomUp");
                btnSetShowingParkingCapacityDirection = (Button)CGeneral.FindControl(grpSLEDDBShowingParkingCapacityDirection, "btnSetShowingParkingCapacityDirection");
                btnSetShowingParkingCapacityDirection.Click += btnSetShowingParkingCapacityDirection_Click;
                btnGetShowingParkingCapacityDirection = (Button)CGeneral.FindControl(grpSLEDDBShowingParkingCapacityDirection, "btnGetShowingParkingCapacityDirection");
                btnGetShowingParkingCapacityDirection.Click += btnGetShowingParkingCapacityDirection_Click;
                // Parking capacity hides the same two vertical directions.
                optShowingParkingCapacityDirectionTopDown.Visible = false;
                optShowingParkingCapacityDirectionBottomUp.Visible = false;
                // The parking capacity direction starts at Horizontal.
                optShowingParkingCapacityDirectionHorizontal.Checked = true;

                grpSLEDDBShowingParkingCapacityBackgroundColor = (GroupBox)CGeneral.FindControl(grpDeviceCommandsSLEDDB, "grpSLEDDBShowingParkingCapacityBackgroundColor");
                optShowingParkingCapacityBackgroundColorBlank = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingParkingCapacityBackgroundColor, "optShowingParkingCapacityBackgroundColorBlank");
                optShowingParkingCapacityBackgroundColorRed = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingParkingCapacityBackgroundColor, "optShowingParkingCapacityBackgroundColorRed");
                optShowingParkingCapacityBackgroundColorGreen = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingParkingCapacityBackgroundColor, "optShowingParkingCapacityBackgroundColorGreen");
                optShowingParkingCapacityBackgroundColorYellow = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingParkingCapacityBackgroundColor, "optShowingParkingCapacityBackgroundColorYellow");
                btnSetShowingParkingCapacityBackgroundColor = (Button)CGeneral.FindControl(grpSLEDDBShowingParkingCapacityBackgroundColor, "btnSetShowingParkingCapacityBackgroundColor");
                btnSetShowingParkingCapacityBackgroundColor.Click += btnSetShowingParkingCapacityBackgroundColor_Click;
                btnGetShowingParkingCapacityBackgroundColor = (Button)CGeneral.FindControl(grpSLEDDBShowingParkingCapacityBackgroundColor, "btnGetShowingParkingCapacityBackgroundColor");
                btnGetShowingParkingCapacityBackgroundColor.Click += btnGetShowingParkingCapacityBackgroundColor_Click;
                // The parking capacity background starts at Blank.
                optShowingParkingCapacityBackgroundColorBlank.Checked = true;

                grpSLEDDBShowingParkingCapacityForegroundColor = (GroupBox)CGeneral.FindControl(grpDeviceCommandsSLEDDB, "grpSLEDDBShowingParkingCapacityForegroundColor");
                optShowingParkingCapacityForegroundColorBlank = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingParkingCapacityForegroundColor, "optShowingParkingCapacityForegroundColorBlank");
                optShowingParkingCapacityForegroundColorRed = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingParkingCapacityForegroundColor, "optShowingParkingCapacityForegroundColorRed");
                optShowingParkingCapacityForegroundColorGreen = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingParkingCapacityForegroundColor, "optShowingParkingCapacityForegroundColorGreen");
                optShowingParkingCapacityForegroundColorYellow = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingParkingCapacityForegroundColor, "optShowingParkingCapacityForegroundColorYellow");
                btnSetShowingParkingCapacityForegroundColor = (Button)CGeneral.FindControl(grpSLEDDBShowingParkingCapacityForegroundColor, "btnSetShowingParkingCapacityForegroundColor");
                btnSetShowingParkingCapacityForegroundColor.Click += btnSetShowingParkingCapacityForegroundColor_Click;
                btnGetShowingParkingCapacityForegroundColor = (Button)CGeneral.FindControl(grpSLEDDBShowingParkingCapacityForegroundColor, "btnGetShowingParkingCapacityForegroundColor");
                btnGetShowingParkingCapacityForegroundColor.Click += btnGetShowingParkingCapacityForegroundColor_Click;
                // The parking capacity foreground starts at Red.
                optShowingParkingCapacityForegroundColorRed.Checked = true;

                grpSLEDDBShowingPriceSetting = (GroupBox)CGeneral.FindControl(grpDeviceCommandsSLEDDB, "grpSLEDDBShowingPriceSetting");
                chkShowingPriceActivate = (CheckBox)CGeneral.FindControl(grpSLEDDBShowingPriceSetting, "chkShowingPriceActivate");
                // The price setting has two evaluate boxes, one for currency and one for topic,
                // both without handlers.
                chkShowingPriceEvaluatePacketCurrency = (CheckBox)CGeneral.FindControl(grpSLEDDBShowingPriceSetting, "chkShowingPriceEvaluatePacketCurrency");
                chkShowingPriceEvaluatePacketTopic = (CheckBox)CGeneral.FindControl(grpSLEDDBShowingPriceSetting, "chkShowingPriceEvaluatePacketTopic");
                btnSetShowingPriceSetting = (Button)CGeneral.FindControl(grpSLEDDBShowingPriceSetting, "btnSetShowingPriceSetting");
                btnSetShowingPriceSetting.Click += btnSetShowingPriceSetting_Click;
                btnGetShowingPriceSetting = (Button)CGeneral.FindControl(grpSLEDDBShowingPriceSetting, "btnGetShowingPriceSetting");
                btnGetShowingPriceSetting.Click += btnGetShowingPriceSetting_Click;

                grpSLEDDBShowingPriceDirection = (GroupBox)CGeneral.FindControl(grpDeviceCommandsSLEDDB, "grpSLEDDBShowingPriceDirection");
                optShowingPriceDirectionHorizontal = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingPriceDirection, "optShowingPriceDirectionHorizontal");
                optShowingPriceDirectionLeftToRight = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingPriceDirection, "optShowingPriceDirectionLeftToRight");
                optShowingPriceDirectionRightToLeft = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingPriceDirection, "optShowingPriceDirectionRightToLeft");
                optShowingPriceDirectionTopDown = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingPriceDirection, "optShowingPriceDirectionTopDown");
                optShowingPriceDirectionBottomUp = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingPriceDirection, "optShowingPriceDirectionBottomUp");
                btnSetShowingPriceDirection = (Button)CGeneral.FindControl(grpSLEDDBShowingPriceDirection, "btnSetShowingPriceDirection");
                btnSetShowingPriceDirection.Click += btnSetShowingPriceDirection_Click;
                btnGetShowingPriceDirection = (Button)CGeneral.FindControl(grpSLEDDBShowingPriceDirection, "btnGetShowingPriceDirection");
                btnGetShowingPriceDirection.Click += btnGetShowingPriceDirection_Click;
                // Price hides the same two vertical directions as the other display groups.
                optShowingPriceDirectionTopDown.Visible = false;
                optShowingPriceDirectionBottomUp.Visible = false;
                // The price direction starts at Horizontal.
                optShowingPriceDirectionHorizontal.Checked = true;

                grpSLEDDBShowingPriceBackgroundColor = (GroupBox)CGeneral.FindControl(grpDeviceCommandsSLEDDB, "grpSLEDDBShowingPriceBackgroundColor");
                optShowingPriceBackgroundColorBlank = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingPriceBackgroundColor, "optShowingPriceBackgroundColorBlank");
                optShowingPriceBackgroundColorRed = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingPriceBackgroundColor, "optShowingPriceBackgroundColorRed");
                optShowingPriceBackgroundColorGreen = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingPriceBackgroundColor, "optShowingPriceBackgroundColorGreen");
                optShowingPriceBackgroundColorYellow = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingPriceBackgroundColor, "optShowingPriceBackgroundColorYellow");
                btnSetShowingPriceBackgroundColor = (Button)CGeneral.FindControl(grpSLEDDBShowingPriceBackgroundColor, "btnSetShowingPriceBackgroundColor");
                btnSetShowingPriceBackgroundColor.Click += btnSetShowingPriceBackgroundColor_Click;
                btnGetShowingPriceBackgroundColor = (Button)CGeneral.FindControl(grpSLEDDBShowingPriceBackgroundColor, "btnGetShowingPriceBackgroundColor");
                btnGetShowingPriceBackgroundColor.Click += btnGetShowingPriceBackgroundColor_Click;
                // The price background starts at Blank.
                optShowingPriceBackgroundColorBlank.Checked = true;

                grpSLEDDBShowingPriceForegroundColor = (GroupBox)CGeneral.FindControl(grpDeviceCommandsSLEDDB, "grpSLEDDBShowingPriceForegroundColor");
                optShowingPriceForegroundColorBlank = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingPriceForegroundColor, "optShowingPriceForegroundColorBlank");
                optShowingPriceForegroundColorRed = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingPriceForegroundColor, "optShowingPriceForegroundColorRed");
                optShowingPriceForegroundColorGreen = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingPriceForegroundColor, "optShowingPriceForegroundColorGreen");
                optShowingPriceForegroundColorYellow = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingPriceForegroundColor, "optShowingPriceForegroundColorYellow");
                btnSetShowingPriceForegroundColor = (Button)CGeneral.FindControl(grpSLEDDBShowingPriceForegroundColor, "btnSetShowingPriceForegroundColor");
                btnSetShowingPriceForegroundColor.Click += btnSetShowingPriceForegroundColor_Click;
                btnGetShowingPriceForegroundColor = (Button)CGeneral.FindControl(grpSLEDDBShowingPriceForegroundColor, "btnGetShowingPriceForegroundColor");
                btnGetShowingPriceForegroundColor.Click += btnGetShowingPriceForegroundColor_Click;
                // The price foreground starts at Green.
                optShowingPriceForegroundColorGreen.Checked = true;

                grpSLEDDBShowingPriceCurrencyType = (GroupBox)CGeneral.FindControl(grpDeviceCommandsSLEDDB, "grpSLEDDBShowingPriceCurrencyType");
                // The five currency options have no handlers.
                optShowingPriceCurrencyNone = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingPriceCurrencyType, "optShowingPriceCurrencyNone");
                optShowingPriceCurrencyRial = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingPriceCurrencyType, "optShowingPriceCurrencyRial");
                optShowingPriceCurrencyDollar = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingPriceCurrencyType, "optShowingPriceCurrencyDollar");
                optShowingPriceCurrencyPound = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingPriceCurrencyType, "optShowingPriceCurrencyPound");
                optShowingPriceCurrencyEuro = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingPriceCurrencyType, "optShowingPriceCurrencyEuro");
                btnSetShowingPriceCurrencyType = (Button)CGeneral.FindControl(grpSLEDDBShowingPriceCurrencyType, "btnSetShowingPriceCurrencyType");
                btnSetShowingPriceCurrencyType.Click += btnSetShowingPriceCurrencyType_Click;
                btnGetShowingPriceCurrencyType = (Button)CGeneral.FindControl(grpSLEDDBShowingPriceCurrencyType, "btnGetShowingPriceCurrencyType");
                btnGetShowingPriceCurrencyType.Click += btnGetShowingPriceCurrencyType_Click;
                // Rial is the starting currency.
                optShowingPriceCurrencyRial.Checked = true;

                grpSLEDDBShowingPriceTopicType = (GroupBox)CGeneral.FindControl(grpDeviceCommandsSLEDDB, "grpSLEDDBShowingPriceTopicType");
                // The seven topic options have no handlers.
                optShowingPriceTopicNoTopic = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingPriceTopicType, "optShowingPriceTopicNoTopic");
                optShowingPriceTopicCash = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingPriceTopicType, "optShowingPriceTopicCash");
                optShowingPriceTopicPay = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingPriceTopicType, "optShowingPriceTopicPay");
                optShowingPriceTopicPayable = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingPriceTopicType, "optShowingPriceTopicPayable");
                optShowingPriceTopicWithdraw = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingPriceTopicType, "optShowingPriceTopicWithdraw");
                optShowingPriceTopicCharge = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingPriceTopicType, "optShowingPriceTopicCharge");
                optShowingPriceTopicTotalCharge = (RadioButton)CGeneral.FindControl(grpSLEDDBShowingPriceTopicType, "optShowingPriceTopicTotalCharge");
                btnSetShowingPriceTopicType = (Button)CGeneral.FindControl(grpSLEDDBShowingPriceTopicType, "btnSetShowingPriceTopicType");
                btnSetShowingPriceTopicType.Click += btnSetShowingPriceTopicType_Click;
                btnGetShowingPriceTopicType = (Button)CGeneral.FindControl(grpSLEDDBShowingPriceTopicType, "btnGetShowingPriceTopicType");
                btnGetShowingPriceTopicType.Click += btnGetShowingPriceTopicType_Click;
                // No topic is the starting topic.
                optShowingPriceTopicNoTopic.Checked = true;

                grpSLEDDBShowingPriceRepeatCount = (GroupBox)CGeneral.FindControl(grpDeviceCommandsSLEDDB, "grpSLEDDBShowingPriceRepeatCount");
                chkShowingPriceNoRepetition = (CheckBox)CGeneral.FindControl(grpSLEDDBShowingPriceRepeatCount, "chkShowingPriceNoRepetition");
                // The no-repetition checkbox has a handler but no default set here, so that
                // handler does not run during construction.
                chkShowingPriceNoRepetition.CheckedChanged += chkShowingPriceNoRepetition_CheckedChanged;
                // The repeat count NumericUpDown gets no handler and no starting value here.
                nudShowingPriceRepeatCount = (NumericUpDown)CGeneral.FindControl(grpSLEDDBShowingPriceRepeatCount, "nudShowingPriceRepeatCount");
                btnSetShowingPriceRepeatCount = (Button)CGeneral.FindControl(grpSLEDDBShowingPriceRepeatCount, "btnSetShowingPriceRepeatCount");
                btnSetShowingPriceRepeatCount.Click += btnSetShowingPriceRepeatCount_Click;
                btnGetShowingPriceRepeatCount = (Button)CGeneral.FindControl(grpSLEDDBShowingPriceRepeatCount, "btnGetShowingPriceRepeatCount");
                btnGetShowingPriceRepeatCount.Click += btnGetShowingPriceRepeatCount_Click;

                // Pumps messages once all command groups are wired. From now on, a click on any of
                // their buttons can run its handler before the grid and the device client exist.
                Application.DoEvents();

                // Exist device list
                grpExistDeviceList = grpExistDeviceListRef;
                // The grid is the one control in the device list group that this constructor sets
                // up, and every grid property below is assigned in code rather than left to the
                // form.
                grdDeviceList = (DataGridView)CGeneral.FindControl(grpExistDeviceList, "grdDeviceList");
                // Users can neither add nor delete rows, so the row set changes only through code
                // or through a bound data source.
                grdDeviceList.AllowUserToAddRows = false;
                grdDeviceList.AllowUserToDeleteRows = false;
                // Users may reorder, resize and drag columns, so the display position of a column
                // can change at run time.
                grdDeviceList.AllowUserToOrderColumns = true;
                grdDeviceList.AllowUserToResizeColumns = true;
                grdDeviceList.AllowUserToResizeRows = true;
                // With AutoGenerateColumns off, binding a data source adds no columns of its own.
                // Only the seven columns added below appear, each filled from the source column
                // named by its DataPropertyName. For example, a source column Message feeds
                // colMessage, while a source column with no matching DataPropertyName is not
                // shown.
                grdDeviceList.AutoGenerateColumns = false;
                // Under Mono a grid docked Fill and AutoSize repaints without end once its columns
                // pass its edge, so there it keeps AutoSize off.
                grdDeviceList.AutoSize = Type.GetType("Mono.Runtime") == null;
                // With MultiSelect off and CellSelect mode, one cell is the current selection at
                // any time. The editable Selection checkbox column is a separate per-row flag and
                // is not tied to this cell selection.
                grdDeviceList.MultiSelect = false;
                grdDeviceList.RowHeadersVisible = true;
                // The row headers are fixed at 30 pixels, and the next line stops users from
                // resizing them.
                grdDeviceList.RowHeadersWidth = 30;
                grdDeviceList.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
                grdDeviceList.SelectionMode = DataGridViewSelectionMode.CellSelect;

                // The base name must match an embedded resource in the executing assembly. If none
                // exists, the first GetObject call below throws MissingManifestResourceException.
                ResourceManager rmResources = new ResourceManager("MelriNix.Properties.MelriNix", Assembly.GetExecutingAssembly());
                // Keys are matched case-sensitively, so "colDeviceName" will not find an entry
                // stored as "ColDeviceName". GetObject then returns null, and the ToString call on
                // it throws NullReferenceException.
                rmResources.IgnoreCase = false;

                // The DeviceID column is hidden, but it is still bound, so each row carries its
                // DeviceID value where code can read it.
                DataGridViewTextBoxColumn colDeviceID = new DataGridViewTextBoxColumn();
                colDeviceID.Name = "DeviceID";
                colDeviceID.DataPropertyName = "DeviceID";
                colDeviceID.Visible = false;

                // The Selection column is editable, unlike the name, type, progress and message
                // columns. It has no header text.
                DataGridViewCheckBoxColumn colSelection = new DataGridViewCheckBoxColumn();
                colSelection.Name = "Selection";
                colSelection.DataPropertyName = "Selection";
                colSelection.HeaderText = "";
                colSelection.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colSelection.ReadOnly = false;

                // The name and type columns take their header text from the resources and are
                // read-only.
                DataGridViewTextBoxColumn colDeviceName = new DataGridViewTextBoxColumn();
                colDeviceName.Name = "DeviceName";
                colDeviceName.DataPropertyName = "DeviceName";
                colDeviceName.HeaderText = rmResources.GetObject("colDeviceName").ToString();
                colDeviceName.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colDeviceName.ReadOnly = true;

                DataGridViewTextBoxColumn colDeviceType = new DataGridViewTextBoxColumn();
                colDeviceType.Name = "DeviceType";
                colDeviceType.DataPropertyName = "DeviceType";
                colDeviceType.HeaderText = rmResources.GetObject("colDeviceType").ToString();
                colDeviceType.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colDeviceType.ReadOnly = true;

                // The progress column uses the custom DataGridViewProgressBarColumn and starts
                // hidden. It is bound to Progress like the other columns.
                DataGridViewProgressBarElements.DataGridViewProgressBarColumn colProgress = new DataGridViewProgressBarElements.DataGridViewProgressBarColumn();
                colProgress.Name = "Progress";
                colProgress.DataPropertyName = "Progress";
                colProgress.HeaderText = rmResources.GetObject("colProgress").ToString();
                colProgress.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colProgress.ReadOnly = true;
                colProgress.Visible = false;

                // The message column is read-only and takes its header text from the resources.
                DataGridViewTextBoxColumn colMessage = new DataGridViewTextBoxColumn();
                colMessage.Name = "Message";
                colMessage.DataPropertyName = "Message";
                colMessage.HeaderText = rmResources.GetObject("colMessage").ToString();
                colMessage.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colMessage.ReadOnly = true;
                // Wrapping is off for both cells and header, so each message stays on one line.
                // With AllCells auto-size, the column then widens to the longest message instead
                // of rows growing taller.
                colMessage.DefaultCellStyle.WrapMode = DataGridViewTriState.False;
                colMessage.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
                colMessage.Width = 350;

                // ReceivedData is a button column with no header text. Its ReadOnly is false, so
                // its cells can be clicked.
                DataGridViewButtonColumn colReceivedData = new DataGridViewButtonColumn();
                colReceivedData.Name = "ReceivedData";
                colReceivedData.DataPropertyName = "ReceivedData";
                colReceivedData.HeaderText = "";
                colReceivedData.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colReceivedData.ReadOnly = false;
                colReceivedData.Width = 30;

                // Columns are added in this order, which is their starting display order: hidden
                // DeviceID, Selection, DeviceName, DeviceType, hidden Progress, Message,
                // ReceivedData. Users can drag columns into another order, so code should address
                // them by Name, not by index.
                grdDeviceList.Columns.Add(colDeviceID);
                grdDeviceList.Columns.Add(colSelection);
                grdDeviceList.Columns.Add(colDeviceName);
                grdDeviceList.Columns.Add(colDeviceType);
                grdDeviceList.Columns.Add(colProgress);
                grdDeviceList.Columns.Add(colMessage);
                grdDeviceList.Columns.Add(colReceivedData);
                // CellContentClick fires when a cell's content is clicked, such as a ReceivedData
                // button or a Selection checkbox. The handler sees the row and column of the click
                // through its event arguments.
                grdDeviceList.CellContentClick += grdDeviceList_CellContentClick;

                // grdDeviceList.ContextMenuStrip must be set before this constructor runs, or
                // reading Items throws NullReferenceException. The string indexer returns null for
                // a name not present, and the += below then throws.
                cmnDeviceListClientLoopTest = (ToolStripMenuItem)grdDeviceList.ContextMenuStrip.Items["cmnDeviceListClientLoopTest"];
                cmnDeviceListClientLoopTest.Click += cmnDeviceListClientLoopTest_Click;
                // Each of the five context menu items is found by its Name and given its own Click
                // handler.
                cmnDeviceListClear = (ToolStripMenuItem)grdDeviceList.ContextMenuStrip.Items["cmnDeviceListClear"];
                cmnDeviceListClear.Click += cmnDeviceListClear_Click;
                cmnDeviceListDeselectAll = (ToolStripMenuItem)grdDeviceList.ContextMenuStrip.Items["cmnDeviceListDeselectAll"];
                cmnDeviceListDeselectAll.Click += cmnDeviceListDeselectAll_Click;
                cmnDeviceListRefresh = (ToolStripMenuItem)grdDeviceList.ContextMenuStrip.Items["cmnDeviceListRefresh"];
                cmnDeviceListRefresh.Click += cmnDeviceListRefresh_Click;
                cmnDeviceListSelectAll = (ToolStripMenuItem)grdDeviceList.ContextMenuStrip.Items["cmnDeviceListSelectAll"];
                cmnDeviceListSelectAll.Click += cmnDeviceListSelectAll_Click;
                // Clear is wired but hidden, so its handler runs only if other code makes the item
                // visible or raises it.
                cmnDeviceListClear.Visible = false;

                // Two pumps in a row: the second one handles messages queued while the first was
                // running.
                Application.DoEvents();
                Application.DoEvents();

                // Main status strip
                stsMain = stsMainRef;
                // The status label is found through the strip's Items by name. The same rule
                // applies as for the menu items: a missing name gives null, and the cast cannot
                // catch it.
                stsMainConnectionStatusMessage = (ToolStripStatusLabel)stsMain.Items["stsMainConnectionStatusMessage"];

                Application.DoEvents();
                // Runs after the server controls and the status label are stored, but before
                // _PADeviceClient is assigned below. It sees whatever value that field held before
                // this constructor set it.
                UpdateClientConnectionProperties();
                Application.DoEvents();

                // The device client is created only after all UI fields are assigned, so its event
                // handlers find every control in place.
                _PADeviceClient = new PADeviceClient.PADeviceClient();
                // Both events are subscribed right after creation. These handlers catch only
                // events raised after these lines run.
                _PADeviceClient.PacketReceivedEvent += _PADeviceClient_PacketReceivedEvent;
                _PADeviceClient.ClientStateChangedEvent += _PADeviceClient_ClientStateChangedEvent;

                Application.DoEvents();
                // Runs after the device client exists but before cCommands is created. Moving it
                // below that construction would change which objects it finds assigned.
                UpdateDeviceResponseView();

                // CDeviceCommands receives the connection string stored at the start of the
                // constructor.
                cCommands = new CDeviceCommands( sConnectionString );
                // Five events are subscribed on cCommands, covering device responses, command
                // sending, progress bar start and change, and received records. Each goes to its
                // own handler in this class.
                cCommands.DeviceResponse += cCommands_DeviceResponse;
                cCommands.SendCalviTroCommand += cCommands_SendCalviTroCommand;
                cCommands.InitializeProgressBar += cCommands_InitializeProgressBar;
                cCommands.ChangeProgressBarValue += cCommands_ChangeProgressBarValue;
                cCommands.ReceivedRecordEvent += cCommands_ReceivedRecordEvent;

                Application.DoEvents();
                // Runs once both the device client and cCommands exist, so it is the first Update
                // call made after every object this constructor creates, except the smart card, is
                // in place.
                UpdateServerPropertiesUI();

                Application.DoEvents();
                Application.DoEvents();
                // The smart card object is created last, after every control and the other two
                // objects. No event of it is subscribed here.
                _CSmartCard = new CSmartCard();

        }

        #endregion

    }

}
