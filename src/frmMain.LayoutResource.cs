/*
 * Loads the main form's captions and icon from the embedded string resources named
 * MelriNix.Properties.MelriNix and writes them onto the controls. A single method builds a
 * ResourceManager and then works through the form, the menus, each device family's navigator page
 * and each command bar group in a fixed order. Each text is looked up either by the control's own
 * Name or by a shared key such as btnSet, btnGet, optRed or grpDirection. Each section sits in its
 * own try with an empty catch, so a missing key ends only that section, and every control not yet
 * reached keeps whatever text it already had.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using System.IO.Ports;

namespace MelriNix
{
    public partial class frmMain : Form, LayoutDesigner.IFormLayoutContainer, LayoutDesigner.IApplicationClass, LayoutDesigner.IMainNavigatorTabContainer, LayoutDesigner.IMainMenuContainer, LayoutDesigner.IMainToolBarContainer, LayoutDesigner.IMainStatusBarContainer, LayoutDesigner.IMainWorkspaceTabContainer, LayoutDesigner.IApplicationAccessLevel, LicenseManager.ILicenseData, DatabaseManager.IDatabaseConnection
    {
        #region Update Layout Resource

        /// <summary>
        /// Gives the form's controls their text for the current UI culture and returns nothing,
        /// reporting no failure to the caller. Every statement dereferences a control field, so the
        /// controls must already exist when this runs. A null field throws inside its section, and
        /// the rest of that section is then dropped. Only Text properties, the form Icon and the
        /// two weekday combo item lists are changed. Nothing here reads or sets connection, device
        /// or database state.
        /// </summary>
        private void UpdateLayoutResource()
        {
            // Every lookup further down has its own inner try. This outer catch therefore only
            // sees failures from creating and configuring the ResourceManager. If either of those
            // two steps failed, the method would return with no control changed.
            try
            {
                // The base name is the manifest name of the compiled resources, resolved against
                // the assembly that contains this form. GetObject uses CurrentUICulture. Entries
                // in a matching satellite assembly therefore take precedence, and a key absent
                // there falls back to the neutral resources. If no usable resource set is found at
                // all, each GetObject throws MissingManifestResourceException. Every section is
                // then caught in turn and all controls keep their designer text. A new manager is
                // created on every call because it is a local variable.
                System.Resources.ResourceManager ResourceManager = new System.Resources.ResourceManager("MelriNix.Properties.MelriNix", System.Reflection.Assembly.GetExecutingAssembly());
                // Keys must match case exactly, so control Names and the shared keys used below
                // must be spelled in the resources with the same casing. A resource stored as
                // btnset would not satisfy the btnSet lookups.
                ResourceManager.IgnoreCase = false;

                #region frmMain

                // The caption key is the form's own Name, and the icon key is that Name with _Icon
                // appended. Both share this try. If the caption key is missing, the icon
                // assignment is skipped as well and the form keeps its current icon.
                try
                {
                    // GetObject returns null for an absent key, and calling ToString on null
                    // throws NullReferenceException. This is how every line in the method ends its
                    // section at a missing entry instead of writing a null caption.
                    this.Text = ResourceManager.GetObject(this.Name).ToString();
                    // The explicit cast throws InvalidCastException if the entry under this key is
                    // not an Icon, and the empty catch swallows it. An absent key gives null, and
                    // the cast passes that null straight through to the Icon property.
                    this.Icon = ((System.Drawing.Icon)(ResourceManager.GetObject(this.Name + "_Icon")));
                }
                catch { }

                #endregion frmMain

                #region mnuEmbeddedMelriNix

                // The menu caption is set first and then its context-menu close item, inside one
                // try. If the menu's key is missing, the close item stays untranslated as well.
                try
                {
                    this.mnuEmbeddedMelriNix.Text = ResourceManager.GetObject(this.mnuEmbeddedMelriNix.Name).ToString();

                    #region cmnuEmbeddedMelriNix

                    this.cmnEmbeddedMelriNixTabClose.Text = ResourceManager.GetObject(this.cmnEmbeddedMelriNixTabClose.Name).ToString();

                    #endregion cmnuEmbeddedMelriNix
                }
                catch { }

                #endregion mnuEmbeddedMelriNix

                #region CalviTroDeviceConsoleDevices

                #region pagNavigatorDevices

                // Covers the server connection panel: the page, the properties group, three
                // labels, four buttons and the device list group, in that order. Suppose
                // lblConnectionStatus has no entry. The page, the group and the first two labels
                // get their new text, but that label, all four buttons and grpExistDeviceList stay
                // unchanged.
                try
                {
                    // The key is pagWorkspaceDevices' own Name. The resource file needs an entry
                    // spelled exactly like that control name, whatever the section is called.
                    this.pagWorkspaceDevices.Text = ResourceManager.GetObject(this.pagWorkspaceDevices.Name).ToString();
                    this.grpCalviTroDeviceConsoleProperties.Text = ResourceManager.GetObject(this.grpCalviTroDeviceConsoleProperties.Name).ToString();
                    this.lblServerIP.Text = ResourceManager.GetObject(this.lblServerIP.Name).ToString();
                    this.lblServerPortNumber.Text = ResourceManager.GetObject(this.lblServerPortNumber.Name).ToString();
                    this.lblConnectionStatus.Text = ResourceManager.GetObject(this.lblConnectionStatus.Name).ToString();
                    // The change, save, cancel and advanced buttons each have their own key,
                    // because their captions differ. The generic btnSet and btnGet entries are not
                    // used here.
                    this.btnChangeServerConnectionProperties.Text = ResourceManager.GetObject(this.btnChangeServerConnectionProperties.Name).ToString();
                    this.btnChangeServerConnectionPropertiesSave.Text = ResourceManager.GetObject(this.btnChangeServerConnectionPropertiesSave.Name).ToString();
                    this.btnChangeServerConnectionPropertiesCancel.Text = ResourceManager.GetObject(this.btnChangeServerConnectionPropertiesCancel.Name).ToString();
                    this.btnAdvancedServerConnectionProperties.Text = ResourceManager.GetObject(this.btnAdvancedServerConnectionProperties.Name).ToString();
                    this.grpExistDeviceList.Text = ResourceManager.GetObject(this.grpExistDeviceList.Name).ToString();
                }
                catch { }

                #endregion pagNavigatorDevices

                #region pagNavigatorCommands

                // Covers the base device family's command page together with the device-list
                // context menu. The menu items share this try with the page captions. A missing
                // entry for grpDeviceOptions therefore leaves chkSendToAllDevice and all five menu
                // items unchanged too.
                try
                {
                    this.pagNavigatorCommands.Text = ResourceManager.GetObject(this.pagNavigatorCommands.Name).ToString();
                    this.grpDeviceCommands.Text = ResourceManager.GetObject(this.grpDeviceCommands.Name).ToString();
                    // The grpDeviceOptions key is also read for the EP, PK, IOC and SLEDDB option
                    // groups further down. The text stored under it therefore appears on five
                    // groups.
                    this.grpDeviceOptions.Text = ResourceManager.GetObject(this.grpDeviceOptions.Name).ToString();
                    // The chkSendToAllDevice key is likewise read again for the EP, PK, IOC and
                    // SLEDDB send-to-all checkboxes. One entry labels five checkboxes, and
                    // renaming this control changes the lookup key for all of them.
                    this.chkSendToAllDevice.Text = ResourceManager.GetObject(this.chkSendToAllDevice.Name).ToString();

                    #region cmmnuDeviceListOption

                    // The items are assigned in this order: loop test, clear, deselect all,
                    // refresh, select all. The order only decides which items stay untouched when
                    // one key is missing. With cmnDeviceListClear absent, only the loop test item
                    // is updated.
                    this.cmnDeviceListClientLoopTest.Text= ResourceManager.GetObject(this.cmnDeviceListClientLoopTest.Name).ToString(); 
                    this.cmnDeviceListClear.Text = ResourceManager.GetObject(this.cmnDeviceListClear.Name).ToString();
                    this.cmnDeviceListDeselectAll.Text = ResourceManager.GetObject(this.cmnDeviceListDeselectAll.Name).ToString();
                    this.cmnDeviceListRefresh.Text = ResourceManager.GetObject(this.cmnDeviceListRefresh.Name).ToString();
                    this.cmnDeviceListSelectAll.Text = ResourceManager.GetObject(this.cmnDeviceListSelectAll.Name).ToString();

                    #endregion cmmnuDeviceListOption
                }
                catch { }

                #endregion pagNavigatorCommands

                #endregion CalviTroDeviceConsoleDevices

                #region CalviTroDeviceConsoleEPDevices

                #region pagNavigatorCommandsEP

                // The EP command page has four captions. The page and the command group read keys
                // named after their own EP controls. The options group and the send-to-all
                // checkbox read the base page's keys.
                try
                {
                    this.pagNavigatorCommandsEP.Text = ResourceManager.GetObject(this.pagNavigatorCommandsEP.Name).ToString();
                    this.grpDeviceCommandsEP.Text = ResourceManager.GetObject(this.grpDeviceCommandsEP.Name).ToString();
                    // This reads the entry named after grpDeviceOptions rather than after this
                    // control. The resources need no separate grpDeviceOptionsEP entry for this
                    // caption to be filled.
                    this.grpDeviceOptionsEP.Text = ResourceManager.GetObject(this.grpDeviceOptions.Name).ToString();
                    // The text comes from the chkSendToAllDevice entry. An absent entry there ends
                    // this section after three of its four assignments, leaving only this checkbox
                    // unchanged.
                    this.chkSendToAllDeviceEP.Text = ResourceManager.GetObject(this.chkSendToAllDevice.Name).ToString();
                }
                catch { }

                #endregion pagNavigatorCommandsEP

                #endregion CalviTroDeviceConsoleEPDevices

                #region CalviTroDeviceConsolePKDevices

                #region pagNavigatorCommandsPK

                // The PK command page uses the same four-step pattern. Its own keys are used for
                // the page and the command group, and the shared base keys are used for the
                // options group and the send-to-all checkbox.
                try
                {
                    this.pagNavigatorCommandsPK.Text = ResourceManager.GetObject(this.pagNavigatorCommandsPK.Name).ToString();
                    this.grpDeviceCommandsPK.Text = ResourceManager.GetObject(this.grpDeviceCommandsPK.Name).ToString();
                    // The text comes from the grpDeviceOptions entry, so this group always shows
                    // the same wording as the base page's options group.
                    this.grpDeviceOptionsPK.Text = ResourceManager.GetObject(this.grpDeviceOptions.Name).ToString();
                    this.chkSendToAllDevicePK.Text = ResourceManager.GetObject(this.chkSendToAllDevice.Name).ToString();
                }
                catch { }

                #endregion pagNavigatorCommandsPK

                #endregion CalviTroDeviceConsolePKDevices

                #region CalviTroDeviceConsoleIOCDevices

                #region pagNavigatorCommandsIOC

                // The IOC command page follows the same pattern. The page and command group
                // captions come from their own Names, and the last two captions borrow the base
                // page's keys.
                try
                {
                    this.pagNavigatorCommandsIOC.Text = ResourceManager.GetObject(this.pagNavigatorCommandsIOC.Name).ToString();
                    this.grpDeviceCommandsIOC.Text = ResourceManager.GetObject(this.grpDeviceCommandsIOC.Name).ToString();
                    // The options group and the checkbox on the next line read the base controls'
                    // keys. An absent grpDeviceOptions entry skips both of them.
                    this.grpDeviceOptionsIOC.Text = ResourceManager.GetObject(this.grpDeviceOptions.Name).ToString();
                    this.chkSendToAllDeviceIOC.Text = ResourceManager.GetObject(this.chkSendToAllDevice.Name).ToString();
                }
                catch { }

                #endregion pagNavigatorCommandsIOC

                #endregion CalviTroDeviceConsoleIOCDevices

                #region CalviTroDeviceConsoleSLEDDBDevices

                #region pagNavigatorCommandsSLEDDB

                // The SLEDDB command page follows the same pattern as the EP, PK and IOC pages,
                // with two own keys and two borrowed from the base page.
                try
                {
                    this.pagNavigatorCommandsSLEDDB.Text = ResourceManager.GetObject(this.pagNavigatorCommandsSLEDDB.Name).ToString();
                    this.grpDeviceCommandsSLEDDB.Text = ResourceManager.GetObject(this.grpDeviceCommandsSLEDDB.Name).ToString();
                    // The caption is shared with the base, EP, PK and IOC option groups through
                    // the grpDeviceOptions key.
                    this.grpDeviceOptionsSLEDDB.Text = ResourceManager.GetObject(this.grpDeviceOptions.Name).ToString();
                    this.chkSendToAllDeviceSLEDDB.Text = ResourceManager.GetObject(this.chkSendToAllDevice.Name).ToString();
                }
                catch { }

                #endregion pagNavigatorCommandsSLEDDB

                #endregion CalviTroDeviceConsoleSLEDDBDevices

                #region CalviTroDeviceConsole

                #region bbrCommandsGeneral

                // Groups is indexed by a key string. If no group has that key, either the indexer
                // throws or the returned null makes the Text access throw. In both cases the
                // section's remaining assignments are skipped.
                try
                {
                    // The group header's text key is the same string as its group key. The version
                    // group reads its own Name, and its button reads the shared btnGet entry, the
                    // same entry used by most Get buttons in this method.
                    this.bbrCommands.Groups["bbrCommandGeneral"].Text = ResourceManager.GetObject("bbrCommandGeneral").ToString();
                    this.grpDeviceVersion.Text = ResourceManager.GetObject(this.grpDeviceVersion.Name).ToString();
                    this.btnGetDeviceVersion.Text = ResourceManager.GetObject("btnGet").ToString();
                }
                catch { }

                #endregion bbrCommandsGeneral

                #region bbrCommandsClock

                // This section has four pairs of Set and Get buttons, for time, date, time view
                // and date type, each with a group and two option buttons. The four Set buttons
                // all read btnSet and the four Get buttons all read btnGet, so one entry each
                // labels four buttons here.
                try
                {
                    this.bbrCommands.Groups["bbrCommandClock"].Text = ResourceManager.GetObject("bbrCommandClock").ToString();
                    this.grpSetTime.Text = ResourceManager.GetObject(this.grpSetTime.Name).ToString();
                    // The current-time and this-time options use their own Names. The date options
                    // at the next group do the same, so each needs its own entry.
                    this.optCurrentTime.Text = ResourceManager.GetObject(this.optCurrentTime.Name).ToString();
                    this.optThisTime.Text = ResourceManager.GetObject(this.optThisTime.Name).ToString();
                    this.btnSetTime.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetTime.Text = ResourceManager.GetObject("btnGet").ToString();
                    this.grpSetDate.Text = ResourceManager.GetObject(this.grpSetDate.Name).ToString();
                    this.optCurrentDate.Text = ResourceManager.GetObject(this.optCurrentDate.Name).ToString();
                    this.optThisDate.Text = ResourceManager.GetObject(this.optThisDate.Name).ToString();
                    this.btnSetDate.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetDate.Text = ResourceManager.GetObject("btnGet").ToString();
                    this.grpTimeView.Text = ResourceManager.GetObject(this.grpTimeView.Name).ToString();
                    // The analog and digital view options read entries named after themselves.
                    // Only the buttons in this section use shared keys.
                    this.optTimeViewAnalog.Text = ResourceManager.GetObject(this.optTimeViewAnalog.Name).ToString();
                    this.optTimeViewDigital.Text = ResourceManager.GetObject(this.optTimeViewDigital.Name).ToString();
                    this.btnSetTimeView.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetTimeView.Text = ResourceManager.GetObject("btnGet").ToString();
                    this.grpDateType.Text = ResourceManager.GetObject(this.grpDateType.Name).ToString();
                    // The Gregorian and Persian date type options are labeled from their own
                    // Names, independent of the language options in the settings section.
                    this.optDateTypeGregorian.Text = ResourceManager.GetObject(this.optDateTypeGregorian.Name).ToString();
                    this.optDateTypePersian.Text = ResourceManager.GetObject(this.optDateTypePersian.Name).ToString();
                    this.btnSetDateType.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetDateType.Text = ResourceManager.GetObject("btnGet").ToString();
                }
                catch { }

                #endregion bbrCommandsClock

                #region bbrCommandsSetting

                // All fifty assignments of the settings page share one try. Suppose grpSpeaker is
                // missing. The language and data-center captions are already set, but the speaker,
                // both relay and both opto-coupler groups keep their old text.
                try
                {
                    this.bbrCommands.Groups["bbrCommandSetting"].Text = ResourceManager.GetObject("bbrCommandSetting").ToString();
                    // The language group and its English and Persian options use their own Names,
                    // followed by one shared Set and one shared Get button.
                    this.grpLanguage.Text = ResourceManager.GetObject(this.grpLanguage.Name).ToString();
                    this.optLanguageEnglish.Text = ResourceManager.GetObject(this.optLanguageEnglish.Name).ToString();
                    this.optLanguagePersian.Text = ResourceManager.GetObject(this.optLanguagePersian.Name).ToString();
                    this.btnSetLanguage.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetLanguage.Text = ResourceManager.GetObject("btnGet").ToString();
                    // The data-center group has two Set/Get pairs, one for the checkbox settings
                    // and one for the static ID. All four of those buttons read the shared btnSet
                    // and btnGet entries.
                    this.grpDataCenter.Text = ResourceManager.GetObject(this.grpDataCenter.Name).ToString();
                    this.lblStaticID.Text = ResourceManager.GetObject(this.lblStaticID.Name).ToString();
                    this.chkAutoSendCardData.Text = ResourceManager.GetObject(this.chkAutoSendCardData.Name).ToString();
                    this.chkMonitoring.Text = ResourceManager.GetObject(this.chkMonitoring.Name).ToString();
                    this.btnSetDataCenterSetting.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetDataCenterSetting.Text = ResourceManager.GetObject("btnGet").ToString();
                    this.btnSetDataCenterStaticID.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetDataCenterStaticID.Text = ResourceManager.GetObject("btnGet").ToString();
                    // The speaker group holds five mute checkboxes, each labeled from its own
                    // Name, and one Set/Get pair.
                    this.grpSpeaker.Text = ResourceManager.GetObject(this.grpSpeaker.Name).ToString();
                    this.chkMuteAll.Text = ResourceManager.GetObject(this.chkMuteAll.Name).ToString();
                    this.chkMuteProgress.Text = ResourceManager.GetObject(this.chkMuteProgress.Name).ToString();
                    this.chkMuteAlarms.Text = ResourceManager.GetObject(this.chkMuteAlarms.Name).ToString();
                    this.chkMuteKeyboard.Text = ResourceManager.GetObject(this.chkMuteKeyboard.Name).ToString();
                    this.chkMuteCardIDDetection.Text = ResourceManager.GetObject(this.chkMuteCardIDDetection.Name).ToString();
                    this.btnSetSpeakerSetting.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetSpeakerSetting.Text = ResourceManager.GetObject("btnGet").ToString();
                    // Each relay group takes its timeout label and its seconds label from the
                    // shared lblTimeout and lblSecond entries. Both relays and both opto-couplers
                    // therefore show identical wording for those four pairs of labels.
                    this.grpRelay1.Text = ResourceManager.GetObject(this.grpRelay1.Name).ToString();
                    this.lblRelay1Timeout.Text = ResourceManager.GetObject("lblTimeout").ToString();
                    this.lblRelay1Second.Text = ResourceManager.GetObject("lblSecond").ToString();
                    // The open and close state options read their own Names. Relay 1 and relay 2
                    // therefore need separate entries for what may be the same words.
                    this.optRelay1StateOpen.Text = ResourceManager.GetObject(this.optRelay1StateOpen.Name).ToString();
                    this.optRelay1StateClose.Text = ResourceManager.GetObject(this.optRelay1StateClose.Name).ToString();
                    // Each relay has two Set/Get pairs, one for the state setting and one for the
                    // active time. That makes four buttons per relay drawn from the two shared
                    // entries.
                    this.btnSetRelay1Setting.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetRelay1Setting.Text = ResourceManager.GetObject("btnGet").ToString();
                    this.btnSetRelay1ActiveTime.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetRelay1ActiveTime.Text = ResourceManager.GetObject("btnGet").ToString();
                    this.grpRelay2.Text = ResourceManager.GetObject(this.grpRelay2.Name).ToString();
                    this.lblRelay2Timeout.Text = ResourceManager.GetObject("lblTimeout").ToString();
                    this.lblRelay2Second.Text = ResourceManager.GetObject("lblSecond").ToString();
                    this.optRelay2StateOpen.Text = ResourceManager.GetObject(this.optRelay2StateOpen.Name).ToString();
                    this.optRelay2StateClose.Text = ResourceManager.GetObject(this.optRelay2StateClose.Name).ToString();
                    this.btnSetRelay2Setting.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetRelay2Setting.Text = ResourceManager.GetObject("btnGet").ToString();
                    this.btnSetRelay2ActiveTime.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetRelay2ActiveTime.Text = ResourceManager.GetObject("btnGet").ToString();
                    // The opto-coupler groups have only an active-time Set/Get pair plus the
                    // shared timeout and seconds labels, with no state options.
                    this.grpOptoCoupler1.Text = ResourceManager.GetObject(this.grpOptoCoupler1.Name).ToString();
                    this.lblOptoCoupler1Timeout.Text = ResourceManager.GetObject("lblTimeout").ToString();
                    this.lblOptoCoupler1Second.Text = ResourceManager.GetObject("lblSecond").ToString();
                    this.btnSetOptoCoupler1ActiveTime.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetOptoCoupler1ActiveTime.Text = ResourceManager.GetObject("btnGet").ToString();
                    this.grpOptoCoupler2.Text = ResourceManager.GetObject(this.grpOptoCoupler2.Name).ToString();
                    this.lblOptoCoupler2Timeout.Text = ResourceManager.GetObject("lblTimeout").ToString();
                    this.lblOptoCoupler2Second.Text = ResourceManager.GetObject("lblSecond").ToString();
                    this.btnSetOptoCoupler2ActiveTime.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetOptoCoupler2ActiveTime.Text = ResourceManager.GetObject("btnGet").ToString();
                }
                catch { }

                #endregion bbrCommandsSetting

                #region bbrCommandsInternalCardReaders

                // Three reader groups, internal, fingerprint and smart card, share one layout: an
                // active option, an inactive option, a Set button and a Get button. Their option
                // buttons read the btnActive and btnInactive entries, the same ones used for the
                // external reader activation options.
                try
                {
                    this.bbrCommands.Groups["bbrCommandInternalCardReaders"].Text = ResourceManager.GetObject("bbrCommandInternalCardReaders").ToString();
                    // The reader group captions read their own Names. The option and button texts
                    // on the following lines come from shared keys.
                    this.grpInternalCardReaders.Text = ResourceManager.GetObject(this.grpInternalCardReaders.Name).ToString();
                    this.optInternalCardReadersActive.Text = ResourceManager.GetObject("btnActive").ToString();
                    this.optInternalCardReadersInactive.Text = ResourceManager.GetObject("btnInactive").ToString();
                    this.btnInternalCardReaderActivationSet.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnInternalCardReaderActivationGet.Text = ResourceManager.GetObject("btnGet").ToString();
                    this.grpFingerPrintReader.Text = ResourceManager.GetObject(this.grpFingerPrintReader.Name).ToString();
                    this.optFingerPrintReaderActive.Text = ResourceManager.GetObject("btnActive").ToString();
                    this.optFingerPrintReaderInactive.Text = ResourceManager.GetObject("btnInactive").ToString();
                    this.btnFingerPrintReaderActivationSet.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnFingerPrintReaderActivationGet.Text = ResourceManager.GetObject("btnGet").ToString();
                    this.grpSmartCardReader.Text = ResourceManager.GetObject(this.grpSmartCardReader.Name).ToString();
                    this.optSmartCardReaderActive.Text = ResourceManager.GetObject("btnActive").ToString();
                    this.optSmartCardReaderInactive.Text = ResourceManager.GetObject("btnInactive").ToString();
                    this.btnSmartCardReaderActivationSet.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnSmartCardReaderActivationGet.Text = ResourceManager.GetObject("btnGet").ToString();
                    // The time table properties group has an activate checkbox and a check-weekday
                    // checkbox, each labeled from its own Name, plus a shared Set/Get pair.
                    this.grpInternalReadersTimeTableProperties.Text = ResourceManager.GetObject(this.grpInternalReadersTimeTableProperties.Name).ToString();
                    this.chkInternalReadersTimeTableActivate.Text = ResourceManager.GetObject(this.chkInternalReadersTimeTableActivate.Name).ToString();
                    this.chkInternalReadersTimeTableCheckWeekday.Text = ResourceManager.GetObject(this.chkInternalReadersTimeTableCheckWeekday.Name).ToString();
                    this.btnInternalReadersTimeTablePropertiesSet.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnInternalReadersTimeTablePropertiesGet.Text = ResourceManager.GetObject("btnGet").ToString();
                    // The ranges group labels the range number, weekday, from-time and to-time
                    // fields. It also labels the deny and accept card ID options and four range
                    // buttons, all from their own Names.
                    this.grpInternalReadersTimeTableRanges.Text = ResourceManager.GetObject(this.grpInternalReadersTimeTableRanges.Name).ToString();
                    this.lblInternalReadersTimeTableRangeNumber.Text = ResourceManager.GetObject(this.lblInternalReadersTimeTableRangeNumber.Name).ToString();
                    this.lblInternalReadersTimeTableWeekday.Text = ResourceManager.GetObject(this.lblInternalReadersTimeTableWeekday.Name).ToString();
                    this.lblInternalReadersTimeTableFromTime.Text = ResourceManager.GetObject(this.lblInternalReadersTimeTableFromTime.Name).ToString();
                    this.lblInternalReadersTimeTableToTime.Text = ResourceManager.GetObject(this.lblInternalReadersTimeTableToTime.Name).ToString();
                    this.optInternalReadersTimeTableDenyCardID.Text = ResourceManager.GetObject(this.optInternalReadersTimeTableDenyCardID.Name).ToString();
                    this.optInternalReadersTimeTableAcceptCardID.Text = ResourceManager.GetObject(this.optInternalReadersTimeTableAcceptCardID.Name).ToString();
                    this.btnInternalReadersTimeTableAddRange.Text = ResourceManager.GetObject(this.btnInternalReadersTimeTableAddRange.Name).ToString();
                    this.btnInternalReadersTimeTableDeleteRange.Text = ResourceManager.GetObject(this.btnInternalReadersTimeTableDeleteRange.Name).ToString();
                    this.btnInternalReadersTimeTableGetExistRanges.Text = ResourceManager.GetObject(this.btnInternalReadersTimeTableGetExistRanges.Name).ToString();
                    this.btnInternalReadersTimeTableDeleteAllRanges.Text = ResourceManager.GetObject(this.btnInternalReadersTimeTableDeleteAllRanges.Name).ToString();
                    // Items.Add appends rather than replaces. A single call on an empty combo
                    // gives index 0 for the weekday_Not_Used entry and indexes 1 to 7 for Monday
                    // through Sunday, in the order of these calls. Each further call of this
                    // method appends eight more entries after those.
                    this.cmbInternalReadersTimeTableWeekday.Items.Add(ResourceManager.GetObject("weekday_Not_Used").ToString());
                    this.cmbInternalReadersTimeTableWeekday.Items.Add(ResourceManager.GetObject("weekday_Monday").ToString());
                    this.cmbInternalReadersTimeTableWeekday.Items.Add(ResourceManager.GetObject("weekday_Tuesday").ToString());
                    this.cmbInternalReadersTimeTableWeekday.Items.Add(ResourceManager.GetObject("weekday_Wednesday").ToString());
                    this.cmbInternalReadersTimeTableWeekday.Items.Add(ResourceManager.GetObject("weekday_Thursday").ToString());
                    this.cmbInternalReadersTimeTableWeekday.Items.Add(ResourceManager.GetObject("weekday_Friday").ToString());
                    this.cmbInternalReadersTimeTableWeekday.Items.Add(ResourceManager.GetObject("weekday_Saturday").ToString());
                    // A missing weekday key cuts the list short. With weekday_Thursday absent, the
                    // combo holds four entries, Not_Used through Wednesday, and Friday to Sunday
                    // are never added.
                    this.cmbInternalReadersTimeTableWeekday.Items.Add(ResourceManager.GetObject("weekday_Sunday").ToString());
                }
                catch { }

                #endregion bbrCommandsInternalCardReaders

                #region bbrCommandsExternalCardReader

                // Covers the external reader's type and activation groups, followed by a time
                // table with the same shape as the internal readers' one.
                try
                {
                    this.bbrCommands.Groups["bbrCommandExternalCardReader"].Text = ResourceManager.GetObject("bbrCommandExternalCardReader").ToString();
                    this.grpExternalCardReaderType.Text = ResourceManager.GetObject(this.grpExternalCardReaderType.Name).ToString();
                    this.grpExternalCardReaderActivation.Text = ResourceManager.GetObject(this.grpExternalCardReaderActivation.Name).ToString();
                    // The three reader type options read entries named after themselves. The type
                    // group's Set and Get buttons follow on the shared keys.
                    this.optExternalReaderBaraCode.Text = ResourceManager.GetObject(this.optExternalReaderBaraCode.Name).ToString();
                    this.optExternalReaderMagnetic.Text = ResourceManager.GetObject(this.optExternalReaderMagnetic.Name).ToString();
                    this.optExternalReaderContactless.Text = ResourceManager.GetObject(this.optExternalReaderContactless.Name).ToString();
                    this.btnExternalCardReaderSet.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnExternalCardReaderGet.Text = ResourceManager.GetObject("btnGet").ToString();
                    // The activation options reuse the btnActive and btnInactive entries, so they
                    // match the wording of the internal, fingerprint and smart card reader
                    // options.
                    this.optExternalCardReaderActive.Text = ResourceManager.GetObject("btnActive").ToString();
                    this.optExternalCardReaderInactive.Text = ResourceManager.GetObject("btnInactive").ToString();
                    this.btnExternalCardReaderActivationSet.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnExternalCardReaderActivationGet.Text = ResourceManager.GetObject("btnGet").ToString();
                    // The time table property group mirrors the internal readers' group: an
                    // activate checkbox, a check-weekday checkbox and a shared Set/Get pair.
                    this.grpExternalReaderTimeTableProperty.Text = ResourceManager.GetObject(this.grpExternalReaderTimeTableProperty.Name).ToString();
                    this.chkExternalReaderTimeTableActivate.Text = ResourceManager.GetObject(this.chkExternalReaderTimeTableActivate.Name).ToString();
                    this.chkExternalReaderTimeTableCheckWeekday.Text = ResourceManager.GetObject(this.chkExternalReaderTimeTableCheckWeekday.Name).ToString();
                    this.btnExternalReaderTimeTablePropertySet.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnExternalReaderTimeTablePropertyGet.Text = ResourceManager.GetObject("btnGet").ToString();
                    this.grpExternalReaderTimeTableRanges.Text = ResourceManager.GetObject(this.grpExternalReaderTimeTableRanges.Name).ToString();
                    this.lblExternalReaderTimeTableRangeNumber.Text = ResourceManager.GetObject(this.lblExternalReaderTimeTableRangeNumber.Name).ToString();
                    this.lblExternalReaderTimeTableWeekday.Text = ResourceManager.GetObject(this.lblExternalReaderTimeTableWeekday.Name).ToString();
                    this.lblExternalReaderTimeTableFromTime.Text = ResourceManager.GetObject(this.lblExternalReaderTimeTableFromTime.Name).ToString();
                    this.lblExternalReaderTimeTableToTime.Text = ResourceManager.GetObject(this.lblExternalReaderTimeTableToTime.Name).ToString();
                    this.optExternalReaderTimeTableDenyCardID.Text = ResourceManager.GetObject(this.optExternalReaderTimeTableDenyCardID.Name).ToString();
                    this.optExternalReaderTimeTableAcceptCardID.Text = ResourceManager.GetObject(this.optExternalReaderTimeTableAcceptCardID.Name).ToString();
                    this.btnExternalReaderTimeTableAddRange.Text = ResourceManager.GetObject(this.btnExternalReaderTimeTableAddRange.Name).ToString();
                    this.btnExternalReaderTimeTableDeleteRange.Text = ResourceManager.GetObject(this.btnExternalReaderTimeTableDeleteRange.Name).ToString();
                    this.btnExternalReaderTimeTableGetExistRanges.Text = ResourceManager.GetObject(this.btnExternalReaderTimeTableGetExistRanges.Name).ToString();
                    this.btnExternalReaderTimeTableDeleteAllRanges.Text = ResourceManager.GetObject(this.btnExternalReaderTimeTableDeleteAllRanges.Name).ToString();
                    // This builds the same eight-entry sequence as the internal readers' combo.
                    // Both combos therefore map a given index to the same weekday as long as both
                    // start empty and every key is present.
                    this.cmbExternalReaderTimeTableWeekday.Items.Add(ResourceManager.GetObject("weekday_Not_Used").ToString());
                    this.cmbExternalReaderTimeTableWeekday.Items.Add(ResourceManager.GetObject("weekday_Monday").ToString());
                    this.cmbExternalReaderTimeTableWeekday.Items.Add(ResourceManager.GetObject("weekday_Tuesday").ToString());
                    this.cmbExternalReaderTimeTableWeekday.Items.Add(ResourceManager.GetObject("weekday_Wednesday").ToString());
                    this.cmbExternalReaderTimeTableWeekday.Items.Add(ResourceManager.GetObject("weekday_Thursday").ToString());
                    this.cmbExternalReaderTimeTableWeekday.Items.Add(ResourceManager.GetObject("weekday_Friday").ToString());
                    this.cmbExternalReaderTimeTableWeekday.Items.Add(ResourceManager.GetObject("weekday_Saturday").ToString());
                    this.cmbExternalReaderTimeTableWeekday.Items.Add(ResourceManager.GetObject("weekday_Sunday").ToString());
                }
                catch { }

                #endregion bbrCommandsExternalCardReader

                #region bbrCommandsSecurity

                // The security page covers a factory-default button, two password groups and two
                // error-detection groups.
                try
                {
                    this.bbrCommands.Groups["bbrCommandSecurity"].Text = ResourceManager.GetObject("bbrCommandSecurity").ToString();
                    this.grpSecuritySetting.Text = ResourceManager.GetObject(this.grpSecuritySetting.Name).ToString();
                    // The factory-default button reads its own Name rather than a shared key,
                    // because its caption is specific to it.
                    this.btnSetToFactoryDefault.Text = ResourceManager.GetObject(this.btnSetToFactoryDefault.Name).ToString();
                    this.grpSecurityMenuPassword.Text = ResourceManager.GetObject(this.grpSecurityMenuPassword.Name).ToString();
                    this.chkNoMenuPassword.Text = ResourceManager.GetObject(this.chkNoMenuPassword.Name).ToString();
                    // The menu password and security password groups each have only a Set button,
                    // next to a no-password checkbox.
                    this.btnSetMenuPassword.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.grpSecuritySecurityPassword.Text = ResourceManager.GetObject(this.grpSecuritySecurityPassword.Name).ToString();
                    this.chkNoSecurityPassword.Text = ResourceManager.GetObject(this.chkNoSecurityPassword.Name).ToString();
                    this.btnSetSecurityPassword.Text = ResourceManager.GetObject("btnSet").ToString();
                    // Each error-detection group has a Set, a Get and a Reset button. The Reset
                    // buttons read the shared btnReset entry.
                    this.grpSecurityMenuPasswordErrorDetection.Text = ResourceManager.GetObject(this.grpSecurityMenuPasswordErrorDetection.Name).ToString();
                    this.chkMenuPasswordErrorDetection.Text = ResourceManager.GetObject(this.chkMenuPasswordErrorDetection.Name).ToString();
                    this.btnSetMenuPasswordErrorDetection.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetMenuPasswordErrorDetection.Text = ResourceManager.GetObject("btnGet").ToString();
                    this.btnResetMenuPasswordErrorDetection.Text = ResourceManager.GetObject("btnReset").ToString();
                    this.grpSecuritySecurityPasswordErrorDetection.Text = ResourceManager.GetObject(this.grpSecuritySecurityPasswordErrorDetection.Name).ToString();
                    this.chkSecurityPasswordErrorDetection.Text = ResourceManager.GetObject(this.chkSecurityPasswordErrorDetection.Name).ToString();
                    this.btnSetSecurityPasswordErrorDetection.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetSecurityPasswordErrorDetection.Text = ResourceManager.GetObject("btnGet").ToString();
                    this.btnResetSecurityPasswordErrorDetection.Text = ResourceManager.GetObject("btnReset").ToString();
                }
                catch { }

                #endregion bbrCommandsSecurity

                #region bbrCommandsCardDataGet

                // The card-data retrieval page covers Get and Abort buttons, task options, date
                // and time filter options, card-type checkboxes and a synchronization status
                // group. A missing key among the filters leaves every later control on this page
                // untouched.
                try
                {
                    this.bbrCommands.Groups["bbrCommandCardDataGet"].Text = ResourceManager.GetObject("bbrCommandCardDataGet").ToString();
                    this.grpGetCardData.Text = ResourceManager.GetObject(this.grpGetCardData.Name).ToString();
                    this.btnGetCardData.Text = ResourceManager.GetObject("btnGet").ToString();
                    // The Abort button reads its own Name, while the Get button on the line before
                    // reads the shared btnGet entry.
                    this.btnAbortCardData.Text = ResourceManager.GetObject(this.btnAbortCardData.Name).ToString();
                    this.grpGetCardDataTask.Text = ResourceManager.GetObject(this.grpGetCardDataTask.Name).ToString();
                    // There are two task options, get data and get total, each labeled from its
                    // own Name.
                    this.optCardDataTaskGetData.Text = ResourceManager.GetObject(this.optCardDataTaskGetData.Name).ToString();
                    this.optCardDataTaskGetTotal.Text = ResourceManager.GetObject(this.optCardDataTaskGetTotal.Name).ToString();
                    this.grpGetCardDataDate.Text = ResourceManager.GetObject(this.grpGetCardDataDate.Name).ToString();
                    // The date filter has three options, any date, this date and from-to, plus a
                    // label read from its own Name. The time filter below repeats this shape with
                    // its own keys.
                    this.optCardDataAnyDate.Text = ResourceManager.GetObject(this.optCardDataAnyDate.Name).ToString();
                    this.optCardDataThisDate.Text = ResourceManager.GetObject(this.optCardDataThisDate.Name).ToString();
                    this.optCardDataFromToDate.Text = ResourceManager.GetObject(this.optCardDataFromToDate.Name).ToString();
                    this.lblCardDataFromToDate.Text = ResourceManager.GetObject(this.lblCardDataFromToDate.Name).ToString();
                    this.grpGetCardDataTime.Text = ResourceManager.GetObject(this.grpGetCardDataTime.Name).ToString();
                    this.optCardDataAnyTime.Text = ResourceManager.GetObject(this.optCardDataAnyTime.Name).ToString();
                    this.optCardDataThisTime.Text = ResourceManager.GetObject(this.optCardDataThisTime.Name).ToString();
                    this.optCardDataFromToTime.Text = ResourceManager.GetObject(this.optCardDataFromToTime.Name).ToString();
                    this.lblCardDataFromToTime.Text = ResourceManager.GetObject(this.lblCardDataFromToTime.Name).ToString();
                    this.grpGetCardDataCardType.Text = ResourceManager.GetObject(this.grpGetCardDataCardType.Name).ToString();
                    // There are four card-type checkboxes, for all, marked, unmarked and shifted,
                    // each with its own entry.
                    this.chkGetCardDataCardTypeAll.Text = ResourceManager.GetObject(this.chkGetCardDataCardTypeAll.Name).ToString();
                    this.chkGetCardDataCardTypeMarked.Text = ResourceManager.GetObject(this.chkGetCardDataCardTypeMarked.Name).ToString();
                    this.chkGetCardDataCardTypeUnmarked.Text = ResourceManager.GetObject(this.chkGetCardDataCardTypeUnmarked.Name).ToString();
                    this.chkGetCardDataCardTypeShifted.Text = ResourceManager.GetObject(this.chkGetCardDataCardTypeShifted.Name).ToString();
                    // The synchronization status group has a single Get button.
                    this.grpSynchronizationStatus.Text = ResourceManager.GetObject(this.grpSynchronizationStatus.Name).ToString();
                    this.btnGetSynchronizationStatus.Text = ResourceManager.GetObject("btnGet").ToString();
                }
                catch { }

                #endregion bbrCommandsCardDataGet

                #region bbrCommandsCardDataSend

                // The card-data sending page covers a card ID length group, an ID validation group
                // and a ranges group.
                try
                {
                    this.bbrCommands.Groups["bbrCommandCardDataSend"].Text = ResourceManager.GetObject("bbrCommandCardDataSend").ToString();
                    this.grpSendCardData.Text = ResourceManager.GetObject(this.grpSendCardData.Name).ToString();
                    this.grpSendCardDataCardID.Text = ResourceManager.GetObject(this.grpSendCardDataCardID.Name).ToString();
                    // The card ID length label reads its own Name, and the length group's Set/Get
                    // pair reads the shared keys.
                    this.lblCardIDLength.Text = ResourceManager.GetObject(this.lblCardIDLength.Name).ToString();
                    this.btnCardIDLengthSet.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnCardIDLengthGet.Text = ResourceManager.GetObject("btnGet").ToString();
                    this.grpSendCardDataIDValidation.Text = ResourceManager.GetObject(this.grpSendCardDataIDValidation.Name).ToString();
                    this.btnCardIDValidationSet.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnCardIDValidationGet.Text = ResourceManager.GetObject("btnGet").ToString();
                    this.grpSendCardDataRanges.Text = ResourceManager.GetObject(this.grpSendCardDataRanges.Name).ToString();
                    // The range number, from and to labels read their own Names. So do the three
                    // range mode options, disable, include and exclude, on the following lines.
                    this.lblRangeNumber.Text = ResourceManager.GetObject(this.lblRangeNumber.Name).ToString();
                    this.lblRangeNumberFrom.Text = ResourceManager.GetObject(this.lblRangeNumberFrom.Name).ToString();
                    this.lblRangeNumberTo.Text = ResourceManager.GetObject(this.lblRangeNumberTo.Name).ToString();
                    this.optRangeNumberDisable.Text = ResourceManager.GetObject(this.optRangeNumberDisable.Name).ToString();
                    this.optRangeNumberInclude.Text = ResourceManager.GetObject(this.optRangeNumberInclude.Name).ToString();
                    this.optRangeNumberExclude.Text = ResourceManager.GetObject(this.optRangeNumberExclude.Name).ToString();
                    // The four range buttons, add, delete, delete all and get existing, read
                    // entries named after themselves rather than btnSet or btnGet.
                    this.btnRangeNumberAdd.Text = ResourceManager.GetObject(this.btnRangeNumberAdd.Name).ToString();
                    this.btnRangeNumberDelete.Text = ResourceManager.GetObject(this.btnRangeNumberDelete.Name).ToString();
                    this.btnRangeNumberDeleteAll.Text = ResourceManager.GetObject(this.btnRangeNumberDeleteAll.Name).ToString();
                    this.btnRangeNumberGetExist.Text = ResourceManager.GetObject(this.btnRangeNumberGetExist.Name).ToString();
                }
                catch { }

                #endregion bbrCommandsCardDataSend
                #region bbrCommandsFingerPrint

                // Forty assignments share this try. An absent entry early in the block, such as
                // grpGetFingerPrintTask, leaves the send, remove, mixed mode and exempt card
                // groups all untranslated.
                try
                {

                    // در اینجا حتما از نام استفاده شود نه از ایندکس  برای جلوگیری از مشکل در تغییرات آتی
                    // مثلا امکان داشت خطی اطلاعات اضافه شود و کار بهم بریزد یا خطایی پیش بیاید چون ایندکس در مجلات دیگر به صورت ثابت زده شده است
                    this.bbrCommands.Groups["bbrCommandFingerPrint"].Text = ResourceManager.GetObject("bbrCommandFingerPrint").ToString();
                    this.grpGetFingerPrint.Text = ResourceManager.GetObject(this.grpGetFingerPrint.Name).ToString();
                    // The Get button reads the shared btnGet entry, and the Abort button next to
                    // it reads its own Name.
                    this.btnGetFingerPrintData.Text = ResourceManager.GetObject("btnGet").ToString();
                    this.btnAbortFingerPrintData.Text = ResourceManager.GetObject(this.btnAbortFingerPrintData.Name).ToString();
                    this.grpGetFingerPrintTask.Text = ResourceManager.GetObject(this.grpGetFingerPrintTask.Name).ToString();
                    // There are five task options and an into-database checkbox, each labeled from
                    // its own Name. A management button follows on its own key.
                    this.optFingerPrintTaskGetData.Text = ResourceManager.GetObject(this.optFingerPrintTaskGetData.Name).ToString();
                    this.optFingerPrintTaskGetTotal.Text = ResourceManager.GetObject(this.optFingerPrintTaskGetTotal.Name).ToString();
                    this.optFingerPrintTaskGetTotalIDs.Text = ResourceManager.GetObject(this.optFingerPrintTaskGetTotalIDs.Name).ToString();
                    this.optFingerPrintTaskGetSpecificID.Text = ResourceManager.GetObject(this.optFingerPrintTaskGetSpecificID.Name).ToString();
                    this.optFingerPrintTaskGetIDs.Text = ResourceManager.GetObject(this.optFingerPrintTaskGetIDs.Name).ToString();
                    this.chkFingerPrintTaskIntoDatabase.Text = ResourceManager.GetObject(this.chkFingerPrintTaskIntoDatabase.Name).ToString();
                    this.btnFingerPrintTaskFingerPrintManagement.Text = ResourceManager.GetObject(this.btnFingerPrintTaskFingerPrintManagement.Name).ToString();
                    // Both is-registered buttons, the one in the get group and the one in the
                    // remove group, read the single btnIsRegistered entry.
                    this.btnIsFingerPrintIDRegistered1.Text = ResourceManager.GetObject("btnIsRegistered").ToString();
                    this.grpSendFingerPrint.Text = ResourceManager.GetObject(this.grpSendFingerPrint.Name).ToString();
                    // The send group's Set and Select buttons read the shared btnSet and btnSelect
                    // entries. The selection label reads its own Name.
                    this.btnSetFingerPrintData.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnSelectFingerPrintData.Text = ResourceManager.GetObject("btnSelect").ToString();
                    this.lblSendFingerPrintDataSelected.Text = ResourceManager.GetObject(this.lblSendFingerPrintDataSelected.Name).ToString();
                    this.grpRemoveFingerPrint.Text = ResourceManager.GetObject(this.grpRemoveFingerPrint.Name).ToString();
                    // The Remove button reads the shared btnRemove entry. The two remove options,
                    // all IDs and specific ID, use their own Names.
                    this.btnRemoveFingerPrintData.Text = ResourceManager.GetObject("btnRemove").ToString();
                    this.optFingerPrintTaskRemoveAllIDs.Text = ResourceManager.GetObject(this.optFingerPrintTaskRemoveAllIDs.Name).ToString();
                    this.optFingerPrintTaskRemoveSpecificID.Text = ResourceManager.GetObject(this.optFingerPrintTaskRemoveSpecificID.Name).ToString();
                    this.btnIsFingerPrintIDRegistered2.Text = ResourceManager.GetObject("btnIsRegistered").ToString();
                    // The mixed mode group has two subgroups. The setting subgroup holds two
                    // checkboxes and a Get/Set pair. The tasks subgroup holds four options, an
                    // into-database checkbox, a management button and a Run button.
                    this.grpMixedMode.Text = ResourceManager.GetObject(this.grpMixedMode.Name).ToString();
                    this.grpMixedModeSetting.Text = ResourceManager.GetObject(this.grpMixedModeSetting.Name).ToString();
                    this.chkMixedModeSettingActivated.Text = ResourceManager.GetObject(this.chkMixedModeSettingActivated.Name).ToString();
                    this.chkMixedModeSettingUseKeyboard.Text = ResourceManager.GetObject(this.chkMixedModeSettingUseKeyboard.Name).ToString();
                    this.btnMixedModeSettingGet.Text = ResourceManager.GetObject("btnGet").ToString();
                    this.btnMixedModeSettingSet.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.grpMixedModeTasks.Text = ResourceManager.GetObject(this.grpMixedModeTasks.Name).ToString();
                    this.optMixedModeGetCards.Text = ResourceManager.GetObject(this.optMixedModeGetCards.Name).ToString();
                    this.optMixedModeAddCard.Text = ResourceManager.GetObject(this.optMixedModeAddCard.Name).ToString();
                    this.optMixedModeDeleteCard.Text = ResourceManager.GetObject(this.optMixedModeDeleteCard.Name).ToString();
                    this.optMixedModeDeleteAllCards.Text = ResourceManager.GetObject(this.optMixedModeDeleteAllCards.Name).ToString();
                    this.chkMixedModeIntoDatabase.Text = ResourceManager.GetObject(this.chkMixedModeIntoDatabase.Name).ToString();
                    this.btnMixedModeFingerPrintManagement.Text = ResourceManager.GetObject(this.btnMixedModeFingerPrintManagement.Name).ToString();
                    // The Run button reads the shared btnRun entry, which no other control in this
                    // method uses.
                    this.btnMixedModeTasksRun.Text = ResourceManager.GetObject("btnRun").ToString();
                    // The exempt cards group repeats the fingerprint send group's layout, with
                    // btnSet and btnSelect buttons and a selection label read from its own Name.
                    this.grpSendExemptCards.Text = ResourceManager.GetObject(this.grpSendExemptCards.Name).ToString();
                    this.btnSetExemptCards.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnSelectExemptCards.Text = ResourceManager.GetObject("btnSelect").ToString();
                    this.lblSendExemptCardsSelected.Text = ResourceManager.GetObject(this.lblSendExemptCardsSelected.Name).ToString();
                }
                catch { }

                #endregion bbrCommandsFingerPrint

                #endregion CalviTroDeviceConsole

                #region CalviTroDeviceConsoleEP

                #region bbrCommandsEPGeneral

                // The group key is bbrCommandEPGeneral, but its text comes from the shared
                // bbrCommandGeneral entry. The base, PK, IOC and SLEDDB General groups read that
                // same entry.
                try
                {
                    this.bbrCommandsEP.Groups["bbrCommandEPGeneral"].Text = ResourceManager.GetObject("bbrCommandGeneral").ToString();
                    // The fix-change setting group holds an activate checkbox, a keyboard
                    // checkbox, decrement and increment options and a value-length label, all from
                    // their own Names.
                    this.grpFixChangeSetting.Text = ResourceManager.GetObject(this.grpFixChangeSetting.Name).ToString();
                    this.chkFixChangeActivate.Text = ResourceManager.GetObject(this.chkFixChangeActivate.Name).ToString();
                    this.chkFixChangeUseKeyboard.Text = ResourceManager.GetObject(this.chkFixChangeUseKeyboard.Name).ToString();
                    this.optFixChangeDecrement.Text = ResourceManager.GetObject(this.optFixChangeDecrement.Name).ToString();
                    this.optFixChangeIncrement.Text = ResourceManager.GetObject(this.optFixChangeIncrement.Name).ToString();
                    this.lblFixChangeValueLength.Text = ResourceManager.GetObject(this.lblFixChangeValueLength.Name).ToString();
                    this.btnSetFixChangeSetting.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetFixChangeSetting.Text = ResourceManager.GetObject("btnGet").ToString();
                    // The fix-change value group has one label and a shared Set/Get pair.
                    this.grpFixChangeValue.Text = ResourceManager.GetObject(this.grpFixChangeValue.Name).ToString();
                    this.lblFixChangeValue.Text = ResourceManager.GetObject(this.lblFixChangeValue.Name).ToString();
                    this.btnSetFixChangeValue.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetFixChangeValue.Text = ResourceManager.GetObject("btnGet").ToString();
                }
                catch { }

                #endregion bbrCommandsEPGeneral

                #region bbrCommandsEPSecuritySetting

                try
                {
                    // The EP security setting group reads its own header entry. Its Set and Browse
                    // buttons read the shared btnSet and btnBrowse entries.
                    this.bbrCommandsEP.Groups["bbrCommandEPSecuritySetting"].Text = ResourceManager.GetObject("bbrCommandEPSecuritySetting").ToString();
                    this.btnEPSetSecuritySetting.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnEPBrowseSecuritySettingFile.Text = ResourceManager.GetObject("btnBrowse").ToString();
                }
                catch { }

                #endregion bbrCommandsEPSecuritySetting

                #endregion CalviTroDeviceConsoleEP

                #region CalviTroDeviceConsolePK

                #region bbrCommandsPKGeneral

                // The PK General group sets only its header, from the shared bbrCommandGeneral
                // entry.
                try
                {
                    this.bbrCommandsPK.Groups["bbrCommandPKGeneral"].Text = ResourceManager.GetObject("bbrCommandGeneral").ToString();
                }
                catch { }

                #endregion bbrCommandsPKGeneral

                #region bbrCommandsPKSecuritySetting

                try
                {
                    // The PK security header reads its own entry. The Set and Browse buttons reuse
                    // the same shared entries as the EP page.
                    this.bbrCommandsPK.Groups["bbrCommandPKSecuritySetting"].Text = ResourceManager.GetObject("bbrCommandPKSecuritySetting").ToString();
                    this.btnPKSetSecuritySetting.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnPKBrowseSecuritySettingFile.Text = ResourceManager.GetObject("btnBrowse").ToString();
                }
                catch { }

                #endregion bbrCommandsPKSecuritySetting

                #endregion CalviTroDeviceConsolePK

                #region CalviTroDeviceConsoleIOC

                #region bbrCommandsIOCGeneral

                try
                {
                    // The IOC General group also sets only its header, from the shared general
                    // entry.
                    this.bbrCommandsIOC.Groups["bbrCommandIOCGeneral"].Text = ResourceManager.GetObject("bbrCommandGeneral").ToString();
                }
                catch { }

                #endregion bbrCommandsIOCGeneral

                #region bbrCommandsIOCSecuritySetting

                try
                {
                    // The IOC security header reads its own entry, and its Set and Browse buttons
                    // use the shared keys.
                    this.bbrCommandsIOC.Groups["bbrCommandIOCSecuritySetting"].Text = ResourceManager.GetObject("bbrCommandIOCSecuritySetting").ToString();
                    this.btnIOCSetSecuritySetting.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnIOCBrowseSecuritySettingFile.Text = ResourceManager.GetObject("btnBrowse").ToString();
                }
                catch { }

                #endregion bbrCommandsIOCSecuritySetting

                #endregion CalviTroDeviceConsoleIOC

                #region CalviTroDeviceConsoleSLEDDB

                #region bbrCommandsSLEDDBGeneral

                // The SLEDDB general page covers a swap-colors group and a color scheme group with
                // blank, left, right and both options. Each has its own Set/Get pair.
                try
                {
                    this.bbrCommandsSLEDDB.Groups["bbrCommandSLEDDBGeneral"].Text = ResourceManager.GetObject("bbrCommandGeneral").ToString();
                    this.grpSLEDDBGeneralSetting.Text = ResourceManager.GetObject(this.grpSLEDDBGeneralSetting.Name).ToString();
                    // The swap-colors checkbox and the four scheme options read their own Names,
                    // unlike the display sections that follow.
                    this.chkSLEDDBSwapColors.Text = ResourceManager.GetObject(this.chkSLEDDBSwapColors.Name).ToString();
                    this.btnSLEDDBSetSwapColors.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnSLEDDBGetSwapColors.Text = ResourceManager.GetObject("btnGet").ToString();
                    this.grpSLEDDBGeneralColorScheme.Text = ResourceManager.GetObject(this.grpSLEDDBGeneralColorScheme.Name).ToString();
                    this.optSLEDDBColorSchemeBlank.Text = ResourceManager.GetObject(this.optSLEDDBColorSchemeBlank.Name).ToString();
                    this.optSLEDDBColorSchemeLeft.Text = ResourceManager.GetObject(this.optSLEDDBColorSchemeLeft.Name).ToString();
                    this.optSLEDDBColorSchemeRight.Text = ResourceManager.GetObject(this.optSLEDDBColorSchemeRight.Name).ToString();
                    this.optSLEDDBColorSchemeBoth.Text = ResourceManager.GetObject(this.optSLEDDBColorSchemeBoth.Name).ToString();
                    this.btnSLEDDBSetColorScheme.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnSLEDDBGetColorScheme.Text = ResourceManager.GetObject("btnGet").ToString();
                }
                catch { }

                #endregion bbrCommandsSLEDDBGeneral

                #region bbrCommandsSLEDDBShowingTime

                try
                {
                    // From here the SLEDDB display sections use generic keys such as grpSetting,
                    // chkActivate, grpDirection, grpBackgroundColor, grpForegroundColor and
                    // optBlank through optYellow. For example, grpSetting captions six groups, one
                    // each for time, date, card ID, message, parking capacity and price.
                    this.bbrCommandsSLEDDB.Groups["bbrCommandSLEDDBShowingTime"].Text = ResourceManager.GetObject("bbrCommandSLEDDBShowingTime").ToString();

                    // This group reads the generic grpSetting entry rather than its own Name. Its
                    // caption changes with every other SLEDDB setting group when that entry is
                    // edited.
                    this.grpSLEDDBShowingTimeSetting.Text = ResourceManager.GetObject("grpSetting").ToString();
                    this.chkShowingTimeActivate.Text = ResourceManager.GetObject("chkActivate").ToString();
                    this.btnSetShowingTimeSetting.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetShowingTimeSetting.Text = ResourceManager.GetObject("btnGet").ToString();

                    this.grpSLEDDBShowingTimeFormat.Text = ResourceManager.GetObject("grpTimeFormat").ToString();
                    // The long and short time format options read their own Names, so they can
                    // differ from the date format options.
                    this.optShowingTimeFormatLong.Text = ResourceManager.GetObject(this.optShowingTimeFormatLong.Name).ToString();
                    this.optShowingTimeFormatShort.Text = ResourceManager.GetObject(this.optShowingTimeFormatShort.Name).ToString();
                    this.btnSetShowingTimeTimeFormat.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetShowingTimeTimeFormat.Text = ResourceManager.GetObject("btnGet").ToString();
                    this.grpSLEDDBShowingTimeDirection.Text = ResourceManager.GetObject("grpDirection").ToString();
                    // The five direction options read the shared optHorizontal, optLeftToRight,
                    // optRightToLeft, optTopDown and optBottomUp entries. The same entries label
                    // all six SLEDDB direction groups, thirty options in total.
                    this.optShowingTimeDirectionHorizontal.Text = ResourceManager.GetObject("optHorizontal").ToString();
                    this.optShowingTimeDirectionLeftToRight.Text = ResourceManager.GetObject("optLeftToRight").ToString();
                    this.optShowingTimeDirectionRightToLeft.Text = ResourceManager.GetObject("optRightToLeft").ToString();
                    this.optShowingTimeDirectionTopDown.Text = ResourceManager.GetObject("optTopDown").ToString();
                    this.optShowingTimeDirectionBottomUp.Text = ResourceManager.GetObject("optBottomUp").ToString();
                    this.btnSetShowingTimeDirection.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetShowingTimeDirection.Text = ResourceManager.GetObject("btnGet").ToString();
                    // There are two color groups, background and foreground, each with blank, red,
                    // green and yellow options. Across the six display sections, optRed alone
                    // labels twelve option buttons.
                    this.grpSLEDDBShowingTimeBackgroundColor.Text = ResourceManager.GetObject("grpBackgroundColor").ToString();
                    this.optShowingTimeBackgroundColorBlank.Text = ResourceManager.GetObject("optBlank").ToString();
                    this.optShowingTimeBackgroundColorRed.Text = ResourceManager.GetObject("optRed").ToString();
                    this.optShowingTimeBackgroundColorGreen.Text = ResourceManager.GetObject("optGreen").ToString();
                    this.optShowingTimeBackgroundColorYellow.Text = ResourceManager.GetObject("optYellow").ToString();
                    this.btnSetShowingTimeBackgroundColor.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetShowingTimeBackgroundColor.Text = ResourceManager.GetObject("btnGet").ToString();
                    this.grpSLEDDBShowingTimeForegroundColor.Text = ResourceManager.GetObject("grpForegroundColor").ToString();
                    this.optShowingTimeForegroundColorBlank.Text = ResourceManager.GetObject("optBlank").ToString();
                    this.optShowingTimeForegroundColorRed.Text = ResourceManager.GetObject("optRed").ToString();
                    this.optShowingTimeForegroundColorGreen.Text = ResourceManager.GetObject("optGreen").ToString();
                    this.optShowingTimeForegroundColorYellow.Text = ResourceManager.GetObject("optYellow").ToString();
                    this.btnSetShowingTimeForegroundColor.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetShowingTimeForegroundColor.Text = ResourceManager.GetObject("btnGet").ToString();
                }
                catch { }

                #endregion bbrCommandsSLEDDBShowingTime

                #region bbrCommandsSLEDDBShowingDate

                try
                {
                    // The date section has the same layout as the time section, with a third
                    // format option, short numeric, in its format group.
                    this.bbrCommandsSLEDDB.Groups["bbrCommandSLEDDBShowingDate"].Text = ResourceManager.GetObject("bbrCommandSLEDDBShowingDate").ToString();

                    this.grpSLEDDBShowingDateSetting.Text = ResourceManager.GetObject("grpSetting").ToString();
                    this.chkShowingDateActivate.Text = ResourceManager.GetObject("chkActivate").ToString();
                    this.btnSetShowingDateSetting.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetShowingDateSetting.Text = ResourceManager.GetObject("btnGet").ToString();

                    // The date format group reads the generic grpDateFormat entry, while its three
                    // options read their own Names.
                    this.grpSLEDDBShowingDateFormat.Text = ResourceManager.GetObject("grpDateFormat").ToString();
                    this.optShowingDateFormatLong.Text = ResourceManager.GetObject(this.optShowingDateFormatLong.Name).ToString();
                    this.optShowingDateFormatShort.Text = ResourceManager.GetObject(this.optShowingDateFormatShort.Name).ToString();
                    this.optShowingDateFormatShortNumeric.Text = ResourceManager.GetObject(this.optShowingDateFormatShortNumeric.Name).ToString();
                    this.btnSetShowingDateDateFormat.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetShowingDateDateFormat.Text = ResourceManager.GetObject("btnGet").ToString();
                    this.grpSLEDDBShowingDateDirection.Text = ResourceManager.GetObject("grpDirection").ToString();
                    this.optShowingDateDirectionHorizontal.Text = ResourceManager.GetObject("optHorizontal").ToString();
                    this.optShowingDateDirectionLeftToRight.Text = ResourceManager.GetObject("optLeftToRight").ToString();
                    this.optShowingDateDirectionRightToLeft.Text = ResourceManager.GetObject("optRightToLeft").ToString();
                    this.optShowingDateDirectionTopDown.Text = ResourceManager.GetObject("optTopDown").ToString();
                    this.optShowingDateDirectionBottomUp.Text = ResourceManager.GetObject("optBottomUp").ToString();
                    this.btnSetShowingDateDirection.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetShowingDateDirection.Text = ResourceManager.GetObject("btnGet").ToString();
                    this.grpSLEDDBShowingDateBackgroundColor.Text = ResourceManager.GetObject("grpBackgroundColor").ToString();
                    this.optShowingDateBackgroundColorBlank.Text = ResourceManager.GetObject("optBlank").ToString();
                    this.optShowingDateBackgroundColorRed.Text = ResourceManager.GetObject("optRed").ToString();
                    this.optShowingDateBackgroundColorGreen.Text = ResourceManager.GetObject("optGreen").ToString();
                    this.optShowingDateBackgroundColorYellow.Text = ResourceManager.GetObject("optYellow").ToString();
                    this.btnSetShowingDateBackgroundColor.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetShowingDateBackgroundColor.Text = ResourceManager.GetObject("btnGet").ToString();
                    this.grpSLEDDBShowingDateForegroundColor.Text = ResourceManager.GetObject("grpForegroundColor").ToString();
                    this.optShowingDateForegroundColorBlank.Text = ResourceManager.GetObject("optBlank").ToString();
                    this.optShowingDateForegroundColorRed.Text = ResourceManager.GetObject("optRed").ToString();
                    this.optShowingDateForegroundColorGreen.Text = ResourceManager.GetObject("optGreen").ToString();
                    this.optShowingDateForegroundColorYellow.Text = ResourceManager.GetObject("optYellow").ToString();
                    this.btnSetShowingDateForegroundColor.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetShowingDateForegroundColor.Text = ResourceManager.GetObject("btnGet").ToString();                
                }
                catch { }

                #endregion bbrCommandsSLEDDBShowingDate

                #region bbrCommandsSLEDDBShowingCardID

                try
                {
                    // The card ID section has no format group. It adds an evaluate-packet-color
                    // checkbox, read from the shared chkEvaluatePacketColor entry.
                    this.bbrCommandsSLEDDB.Groups["bbrCommandSLEDDBShowingCardID"].Text = ResourceManager.GetObject("bbrCommandSLEDDBShowingCardID").ToString();

                    this.grpSLEDDBShowingCardIDSetting.Text = ResourceManager.GetObject("grpSetting").ToString();
                    this.chkShowingCardIDActivate.Text = ResourceManager.GetObject("chkActivate").ToString();
                    this.chkShowingCardIDEvaluatePacketColor.Text = ResourceManager.GetObject("chkEvaluatePacketColor").ToString();
                    this.btnSetShowingCardIDSetting.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetShowingCardIDSetting.Text = ResourceManager.GetObject("btnGet").ToString();
                    this.grpSLEDDBShowingCardIDDirection.Text = ResourceManager.GetObject("grpDirection").ToString();
                    this.optShowingCardIDDirectionHorizontal.Text = ResourceManager.GetObject("optHorizontal").ToString();
                    this.optShowingCardIDDirectionLeftToRight.Text = ResourceManager.GetObject("optLeftToRight").ToString();
                    this.optShowingCardIDDirectionRightToLeft.Text = ResourceManager.GetObject("optRightToLeft").ToString();
                    this.optShowingCardIDDirectionTopDown.Text = ResourceManager.GetObject("optTopDown").ToString();
                    this.optShowingCardIDDirectionBottomUp.Text = ResourceManager.GetObject("optBottomUp").ToString();
                    this.btnSetShowingCardIDDirection.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetShowingCardIDDirection.Text = ResourceManager.GetObject("btnGet").ToString();
                    this.grpSLEDDBShowingCardIDBackgroundColor.Text = ResourceManager.GetObject("grpBackgroundColor").ToString();
                    this.optShowingCardIDBackgroundColorBlank.Text = ResourceManager.GetObject("optBlank").ToString();
                    this.optShowingCardIDBackgroundColorRed.Text = ResourceManager.GetObject("optRed").ToString();
                    this.optShowingCardIDBackgroundColorGreen.Text = ResourceManager.GetObject("optGreen").ToString();
                    this.optShowingCardIDBackgroundColorYellow.Text = ResourceManager.GetObject("optYellow").ToString();
                    this.btnSetShowingCardIDBackgroundColor.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetShowingCardIDBackgroundColor.Text = ResourceManager.GetObject("btnGet").ToString();
                    this.grpSLEDDBShowingCardIDForegroundColor.Text = ResourceManager.GetObject("grpForegroundColor").ToString();
                    this.optShowingCardIDForegroundColorBlank.Text = ResourceManager.GetObject("optBlank").ToString();
                    this.optShowingCardIDForegroundColorRed.Text = ResourceManager.GetObject("optRed").ToString();
                    this.optShowingCardIDForegroundColorGreen.Text = ResourceManager.GetObject("optGreen").ToString();
                    this.optShowingCardIDForegroundColorYellow.Text = ResourceManager.GetObject("optYellow").ToString();
                    this.btnSetShowingCardIDForegroundColor.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetShowingCardIDForegroundColor.Text = ResourceManager.GetObject("btnGet").ToString(); 
                }
                catch { }

                #endregion bbrCommandsSLEDDBShowingCardID

                #region bbrCommandsSLEDDBShowingMessage

                try
                {
                    // The message section has the same shape as the card ID section: a setting
                    // group with activate and evaluate-packet-color checkboxes, then direction and
                    // two color groups.
                    this.bbrCommandsSLEDDB.Groups["bbrCommandSLEDDBShowingMessage"].Text = ResourceManager.GetObject("bbrCommandSLEDDBShowingMessage").ToString();

                    this.grpSLEDDBShowingMessageSetting.Text = ResourceManager.GetObject("grpSetting").ToString();
                    this.chkShowingMessageActivate.Text = ResourceManager.GetObject("chkActivate").ToString();
                    this.chkShowingMessageEvaluatePacketColor.Text = ResourceManager.GetObject("chkEvaluatePacketColor").ToString();
                    this.btnSetShowingMessageSetting.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetShowingMessageSetting.Text = ResourceManager.GetObject("btnGet").ToString();
                    this.grpSLEDDBShowingMessageDirection.Text = ResourceManager.GetObject("grpDirection").ToString();
                    this.optShowingMessageDirectionHorizontal.Text = ResourceManager.GetObject("optHorizontal").ToString();
                    this.optShowingMessageDirectionLeftToRight.Text = ResourceManager.GetObject("optLeftToRight").ToString();
                    this.optShowingMessageDirectionRightToLeft.Text = ResourceManager.GetObject("optRightToLeft").ToString();
                    this.optShowingMessageDirectionTopDown.Text = ResourceManager.GetObject("optTopDown").ToString();
                    this.optShowingMessageDirectionBottomUp.Text = ResourceManager.GetObject("optBottomUp").ToString();
                    this.btnSetShowingMessageDirection.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetShowingMessageDirection.Text = ResourceManager.GetObject("btnGet").ToString();
                    this.grpSLEDDBShowingMessageBackgroundColor.Text = ResourceManager.GetObject("grpBackgroundColor").ToString();
                    this.optShowingMessageBackgroundColorBlank.Text = ResourceManager.GetObject("optBlank").ToString();
                    this.optShowingMessageBackgroundColorRed.Text = ResourceManager.GetObject("optRed").ToString();
                    this.optShowingMessageBackgroundColorGreen.Text = ResourceManager.GetObject("optGreen").ToString();
                    this.optShowingMessageBackgroundColorYellow.Text = ResourceManager.GetObject("optYellow").ToString();
                    this.btnSetShowingMessageBackgroundColor.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetShowingMessageBackgroundColor.Text = ResourceManager.GetObject("btnGet").ToString();
                    this.grpSLEDDBShowingMessageForegroundColor.Text = ResourceManager.GetObject("grpForegroundColor").ToString();
                    this.optShowingMessageForegroundColorBlank.Text = ResourceManager.GetObject("optBlank").ToString();
                    this.optShowingMessageForegroundColorRed.Text = ResourceManager.GetObject("optRed").ToString();
                    this.optShowingMessageForegroundColorGreen.Text = ResourceManager.GetObject("optGreen").ToString();
                    this.optShowingMessageForegroundColorYellow.Text = ResourceManager.GetObject("optYellow").ToString();
                    this.btnSetShowingMessageForegroundColor.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetShowingMessageForegroundColor.Text = ResourceManager.GetObject("btnGet").ToString();
                }
                catch { }

                #endregion bbrCommandsSLEDDBShowingMessage

                #region bbrCommandsSLEDDBShowingParkingCapacity

                try
                {
                    // The parking capacity section first has a general group with three checkboxes
                    // labeled from their own Names. A tasks group follows before the usual
                    // setting, direction and color groups.
                    this.bbrCommandsSLEDDB.Groups["bbrCommandSLEDDBShowingParkingCapacity"].Text = ResourceManager.GetObject("bbrCommandSLEDDBShowingParkingCapacity").ToString();
                    this.grpSLEDDBShowingParkingCapacityGeneral.Text = ResourceManager.GetObject(this.grpSLEDDBShowingParkingCapacityGeneral.Name).ToString();
                    this.chkShowingParkingCapacityGetParkingCapacityAutomatically.Text = ResourceManager.GetObject(this.chkShowingParkingCapacityGetParkingCapacityAutomatically.Name).ToString();
                    this.chkShowingParkingCapacityAddOccupiedAndReserved.Text = ResourceManager.GetObject(this.chkShowingParkingCapacityAddOccupiedAndReserved.Name).ToString();
                    this.chkShowingParkingCapacityAddOccupiedAndOutOfService.Text = ResourceManager.GetObject(this.chkShowingParkingCapacityAddOccupiedAndOutOfService.Name).ToString();
                    this.btnSetShowingParkingCapacityGeneral.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetShowingParkingCapacityGeneral.Text = ResourceManager.GetObject("btnGet").ToString();

                    // The tasks group reads the generic grpTasks entry. Its six options, for
                    // total, reserved, out-of-service, occupied and available lots and the parking
                    // name, read their own Names.
                    this.grpSLEDDBShowingParkingCapacityTasks.Text = ResourceManager.GetObject("grpTasks").ToString();
                    this.optShowingParkingCapacityTasksTotalCapacity.Text = ResourceManager.GetObject(this.optShowingParkingCapacityTasksTotalCapacity.Name).ToString();
                    this.optShowingParkingCapacityTasksReservedLots.Text = ResourceManager.GetObject(this.optShowingParkingCapacityTasksReservedLots.Name).ToString();
                    this.optShowingParkingCapacityTasksOutOfServeseLots.Text = ResourceManager.GetObject(this.optShowingParkingCapacityTasksOutOfServeseLots.Name).ToString();
                    this.optShowingParkingCapacityTasksOccupiedLots.Text = ResourceManager.GetObject(this.optShowingParkingCapacityTasksOccupiedLots.Name).ToString();
                    this.optShowingParkingCapacityTasksAvailableLots.Text = ResourceManager.GetObject(this.optShowingParkingCapacityTasksAvailableLots.Name).ToString();
                    this.optShowingParkingCapacityTasksParkingName.Text = ResourceManager.GetObject(this.optShowingParkingCapacityTasksParkingName.Name).ToString();

                    // From the setting group onward, this section uses the same generic keys as
                    // the time, date, card ID and message sections.
                    this.grpSLEDDBShowingParkingCapacitySetting.Text = ResourceManager.GetObject("grpSetting").ToString();
                    this.chkShowingParkingCapacityActivate.Text = ResourceManager.GetObject("chkActivate").ToString();
                    this.btnSetShowingParkingCapacitySetting.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetShowingParkingCapacitySetting.Text = ResourceManager.GetObject("btnGet").ToString();
                    this.grpSLEDDBShowingParkingCapacityDirection.Text = ResourceManager.GetObject("grpDirection").ToString();
                    this.optShowingParkingCapacityDirectionHorizontal.Text = ResourceManager.GetObject("optHorizontal").ToString();
                    this.optShowingParkingCapacityDirectionLeftToRight.Text = ResourceManager.GetObject("optLeftToRight").ToString();
                    this.optShowingParkingCapacityDirectionRightToLeft.Text = ResourceManager.GetObject("optRightToLeft").ToString();
                    this.optShowingParkingCapacityDirectionTopDown.Text = ResourceManager.GetObject("optTopDown").ToString();
                    this.optShowingParkingCapacityDirectionBottomUp.Text = ResourceManager.GetObject("optBottomUp").ToString();
                    this.btnSetShowingParkingCapacityDirection.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetShowingParkingCapacityDirection.Text = ResourceManager.GetObject("btnGet").ToString();
                    this.grpSLEDDBShowingParkingCapacityBackgroundColor.Text = ResourceManager.GetObject("grpBackgroundColor").ToString();
                    this.optShowingParkingCapacityBackgroundColorBlank.Text = ResourceManager.GetObject("optBlank").ToString();
                    this.optShowingParkingCapacityBackgroundColorRed.Text = ResourceManager.GetObject("optRed").ToString();
                    this.optShowingParkingCapacityBackgroundColorGreen.Text = ResourceManager.GetObject("optGreen").ToString();
                    this.optShowingParkingCapacityBackgroundColorYellow.Text = ResourceManager.GetObject("optYellow").ToString();
                    this.btnSetShowingParkingCapacityBackgroundColor.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetShowingParkingCapacityBackgroundColor.Text = ResourceManager.GetObject("btnGet").ToString();
                    this.grpSLEDDBShowingParkingCapacityForegroundColor.Text = ResourceManager.GetObject("grpForegroundColor").ToString();
                    this.optShowingParkingCapacityForegroundColorBlank.Text = ResourceManager.GetObject("optBlank").ToString();
                    this.optShowingParkingCapacityForegroundColorRed.Text = ResourceManager.GetObject("optRed").ToString();
                    this.optShowingParkingCapacityForegroundColorGreen.Text = ResourceManager.GetObject("optGreen").ToString();
                    this.optShowingParkingCapacityForegroundColorYellow.Text = ResourceManager.GetObject("optYellow").ToString();
                    this.btnSetShowingParkingCapacityForegroundColor.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetShowingParkingCapacityForegroundColor.Text = ResourceManager.GetObject("btnGet").ToString();
                }
                catch { }

                #endregion bbrCommandsSLEDDBShowingParkingCapacity

                #region bbrCommandsSLEDDBShowingPrice

                try
                {
                    // The price section extends the common layout with currency type, topic type
                    // and repeat count groups.
                    this.bbrCommandsSLEDDB.Groups["bbrCommandSLEDDBShowingPrice"].Text = ResourceManager.GetObject("bbrCommandSLEDDBShowingPrice").ToString();
                    this.grpSLEDDBShowingPriceSetting.Text = ResourceManager.GetObject("grpSetting").ToString();
                    this.chkShowingPriceActivate.Text = ResourceManager.GetObject("chkActivate").ToString();
                    // Two evaluate-packet checkboxes, currency and topic, read the shared
                    // chkEvaluatePacketCurrency and chkEvaluatePacketTopic entries.
                    this.chkShowingPriceEvaluatePacketCurrency.Text = ResourceManager.GetObject("chkEvaluatePacketCurrency").ToString();
                    this.chkShowingPriceEvaluatePacketTopic.Text = ResourceManager.GetObject("chkEvaluatePacketTopic").ToString();
                    this.btnSetShowingPriceSetting.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetShowingPriceSetting.Text = ResourceManager.GetObject("btnGet").ToString();
                    this.grpSLEDDBShowingPriceDirection.Text = ResourceManager.GetObject("grpDirection").ToString();
                    this.optShowingPriceDirectionHorizontal.Text = ResourceManager.GetObject("optHorizontal").ToString();
                    this.optShowingPriceDirectionLeftToRight.Text = ResourceManager.GetObject("optLeftToRight").ToString();
                    this.optShowingPriceDirectionRightToLeft.Text = ResourceManager.GetObject("optRightToLeft").ToString();
                    this.optShowingPriceDirectionTopDown.Text = ResourceManager.GetObject("optTopDown").ToString();
                    this.optShowingPriceDirectionBottomUp.Text = ResourceManager.GetObject("optBottomUp").ToString();
                    this.btnSetShowingPriceDirection.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetShowingPriceDirection.Text = ResourceManager.GetObject("btnGet").ToString();
                    this.grpSLEDDBShowingPriceBackgroundColor.Text = ResourceManager.GetObject("grpBackgroundColor").ToString();
                    this.optShowingPriceBackgroundColorBlank.Text = ResourceManager.GetObject("optBlank").ToString();
                    this.optShowingPriceBackgroundColorRed.Text = ResourceManager.GetObject("optRed").ToString();
                    this.optShowingPriceBackgroundColorGreen.Text = ResourceManager.GetObject("optGreen").ToString();
                    this.optShowingPriceBackgroundColorYellow.Text = ResourceManager.GetObject("optYellow").ToString();
                    this.btnSetShowingPriceBackgroundColor.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetShowingPriceBackgroundColor.Text = ResourceManager.GetObject("btnGet").ToString();
                    this.grpSLEDDBShowingPriceForegroundColor.Text = ResourceManager.GetObject("grpForegroundColor").ToString();
                    this.optShowingPriceForegroundColorBlank.Text = ResourceManager.GetObject("optBlank").ToString();
                    this.optShowingPriceForegroundColorRed.Text = ResourceManager.GetObject("optRed").ToString();
                    this.optShowingPriceForegroundColorGreen.Text = ResourceManager.GetObject("optGreen").ToString();
                    this.optShowingPriceForegroundColorYellow.Text = ResourceManager.GetObject("optYellow").ToString();
                    this.btnSetShowingPriceForegroundColor.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetShowingPriceForegroundColor.Text = ResourceManager.GetObject("btnGet").ToString();
                    // The currency type group reads a generic key. Its five options, none, rial,
                    // dollar, pound and euro, read their own Names.
                    this.grpSLEDDBShowingPriceCurrencyType.Text = ResourceManager.GetObject("grpCurrencyType").ToString();
                    this.optShowingPriceCurrencyNone.Text = ResourceManager.GetObject(this.optShowingPriceCurrencyNone.Name).ToString();
                    this.optShowingPriceCurrencyRial.Text = ResourceManager.GetObject(this.optShowingPriceCurrencyRial.Name).ToString();
                    this.optShowingPriceCurrencyDollar.Text = ResourceManager.GetObject(this.optShowingPriceCurrencyDollar.Name).ToString();
                    this.optShowingPriceCurrencyPound.Text = ResourceManager.GetObject(this.optShowingPriceCurrencyPound.Name).ToString();
                    this.optShowingPriceCurrencyEuro.Text = ResourceManager.GetObject(this.optShowingPriceCurrencyEuro.Name).ToString();
                    this.btnSetShowingPriceCurrencyType.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetShowingPriceCurrencyType.Text = ResourceManager.GetObject("btnGet").ToString();
                    // The topic type group has seven options, each from its own Name, followed by
                    // a shared Set/Get pair.
                    this.grpSLEDDBShowingPriceTopicType.Text = ResourceManager.GetObject("grpTopicType").ToString();
                    this.optShowingPriceTopicNoTopic.Text = ResourceManager.GetObject(this.optShowingPriceTopicNoTopic.Name).ToString();
                    this.optShowingPriceTopicCash.Text = ResourceManager.GetObject(this.optShowingPriceTopicCash.Name).ToString();
                    this.optShowingPriceTopicPay.Text = ResourceManager.GetObject(this.optShowingPriceTopicPay.Name).ToString();
                    this.optShowingPriceTopicPayable.Text = ResourceManager.GetObject(this.optShowingPriceTopicPayable.Name).ToString();
                    this.optShowingPriceTopicWithdraw.Text = ResourceManager.GetObject(this.optShowingPriceTopicWithdraw.Name).ToString();
                    this.optShowingPriceTopicCharge.Text = ResourceManager.GetObject(this.optShowingPriceTopicCharge.Name).ToString();
                    this.optShowingPriceTopicTotalCharge.Text = ResourceManager.GetObject(this.optShowingPriceTopicTotalCharge.Name).ToString();
                    this.btnSetShowingPriceTopicType.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetShowingPriceTopicType.Text = ResourceManager.GetObject("btnGet").ToString();
                    // The repeat count group holds a no-repetition checkbox and a Set/Get pair. It
                    // is the last section, so a missing entry here affects only these four
                    // controls.
                    this.grpSLEDDBShowingPriceRepeatCount.Text = ResourceManager.GetObject("grpRepeatCount").ToString();
                    this.chkShowingPriceNoRepetition.Text = ResourceManager.GetObject(this.chkShowingPriceNoRepetition.Name).ToString();
                    this.btnSetShowingPriceRepeatCount.Text = ResourceManager.GetObject("btnSet").ToString();
                    this.btnGetShowingPriceRepeatCount.Text = ResourceManager.GetObject("btnGet").ToString();
                }
                catch { }

                #endregion bbrCommandsSLEDDBShowingPrice

                #endregion CalviTroDeviceConsoleSLEDDB
            }
            catch { }
        }

        #endregion Update Layout Resource
    }
}
