/*
 * Declares the main window's state and controls, and fulfils its many host interfaces mostly by
 * handing back stored values. Collection calls on the form go one-to-one to
 * cLayoutManager.FormLayoutSections, so the form itself can be passed wherever a collection of
 * IFormLayoutSection is expected. The navigator, menu, toolbar and status-bar getters return
 * delegate fields as stored. The connection string, license values and access-level DataSet also
 * come straight from fields, so each must be assigned before a host reads it. The
 * application-information properties return fixed text; only the last part of the version is read
 * from the running assembly.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Resources;
using System.Data.SqlTypes;
using LayoutDesigner;
using LicenseManager;
using DatabaseManager;
#endregion

namespace MelriNix
{
    public partial class frmMain : Form, IFormLayoutContainer, IApplicationClass, IMainNavigatorTabContainer, IMainWorkspaceTabContainer, IMainMenuContainer, IMainToolBarContainer
                                    , IMainStatusBarContainer, ILicenseData, IDatabaseConnection, IApplicationAccessLevel
    {
        /// <summary>
        /// Reference field of type CDeviceClientManagement; like any class-typed field it holds
        /// null until something assigns it, so code that can run before that assignment has to test
        /// for null before calling into it.
        /// </summary>
        private CDeviceClientManagement cDeviceClientManagement;

        /// <summary>
        /// These four feature flags start false, as bool fields do, and stay false until assigned;
        /// anything that enables a feature must set its flag before the flag is tested, or the
        /// feature reads as off.
        /// </summary>
        private bool bInOutControlManagementIsEnable;
        private bool bElectronicPurseManagementIsEnable;
        private bool bParkingManagementIsEnable;
        private bool bSmallLEDDisplayBoardIsEnable;

        /// <summary>
        /// Backing store for CurrentApplicationProductEdition. Until the setter runs it holds the
        /// enum's default, the value zero, which may or may not be a named member of
        /// enProductEdition.
        /// </summary>
        private LicenseManager.enProductEdition enCurrentApplicationProductEdition;
        /// <summary>
        /// Read and written through CurrentApplicationVersionType; like the edition field, it
        /// starts at the enum's zero default rather than at any particular named version type.
        /// </summary>
        private LicenseManager.enVersionType enCurrentApplicationVersionType;

        /// <summary>
        /// Returned as-is by GetRuningConnectionString. A string field starts null, so a caller
        /// that asks before it is assigned gets null, and nothing here validates or normalises what
        /// is stored.
        /// </summary>
        private string sConnectionString;

        #region Navigator Button Events

        /// <summary>
        /// Each tab-page delegate field is handed out by a matching GetDelegate_ method. Delegate
        /// fields start null, so a host that invokes one without a null check throws
        /// NullReferenceException if the field was never assigned.
        /// </summary>
        private DApplicationTabPageEventDelegate dEventTabPageEnter;
        /// <summary>
        /// Delegates are immutable, so a caller that adds a handler with += to the value it got
        /// from GetDelegate_EventTabPageLeave builds a new delegate in its own variable and leaves
        /// this field unchanged.
        /// </summary>
        private DApplicationTabPageEventDelegate dEventTabPageLeave;
        /// <summary>
        /// Returned by GetDelegate_EventTabPageSelected. Reassigning this field after a host has
        /// fetched it does not update the copy the host already holds, so the assignment has to
        /// happen before the host reads it.
        /// </summary>
        private DApplicationTabPageEventDelegate dEventTabPageSelected;
        //------------------------------------------------------------------------------------
        private DApplicationTabPageEventDelegate dEventMouseEnter;
        /// <summary>
        /// Stored and returned independently of dEventMouseEnter; assigning one of the pair does
        /// not assign the other, so a host may find one set and the other still null.
        /// </summary>
        private DApplicationTabPageEventDelegate dEventMouseLeave;
        //------------------------------------------------------------------------------------
        private DApplicationTabPageEventDelegate dEventGotFocus;
        /// <summary>
        /// Partner of dEventGotFocus, returned by GetDelegate_EventLostFocus with no wrapping, so
        /// the host invokes it with exactly the parameters DApplicationTabPageEventDelegate
        /// declares.
        /// </summary>
        private DApplicationTabPageEventDelegate dEventLostFocus;
        //------------------------------------------------------------------------------------
        private DApplicationTabPageEventDelegate dEventReSize;
        /// <summary>
        /// Returned by GetDelegate_EventResizeEnd. It and dEventReSize are separate slots, and
        /// either, both or neither may be set at any time.
        /// </summary>
        private DApplicationTabPageEventDelegate dEventResizeEnd;
        //------------------------------------------------------------------------------------
        private DApplicationTabPageEventDelegate dEventLocationChanged;
        /// <summary>
        /// Shares the DApplicationTabPageEventDelegate type with every other tab-page slot, so any
        /// method matching that signature can be stored here or in any of its siblings without
        /// conversion.
        /// </summary>
        private DApplicationTabPageEventDelegate dEventLocationChangedEnd;
        //------------------------------------------------------------------------------------
        private DApplicationTabPageEventDelegate dEventVisibleChanged;
        //------------------------------------------------------------------------------------
        private DNavigatorWorkspacePropertiesEventDelegate dAddWorkspaceWindow;
        //------------------------------------------------------------------------------------

        #endregion

        #region Menu Events

        private DApplicationMenuEventDelegate dMainMenu; // mnuMain Menu (frmMain Main Menu)
        /// <summary>
        /// Kept apart from dMainMenu and returned by its own getter, so the two menus can carry
        /// different handlers, the same handler stored twice, or none.
        /// </summary>
        private DApplicationMenuEventDelegate dMainMenuControlMenu; // Devices Console Menu (ContainerApplicationMelriNix)

        /// <summary>
        /// Each menu-item delegate field from here down backs exactly one GetDelegate_Menu getter
        /// in the IMainMenuContainer implementation and, like every delegate field, reads null
        /// until assigned.
        /// </summary>
        private DApplicationMenuEventDelegate dMenuExit;
        /// <summary>
        /// Help and About are separate slots; a host that wants one handler to serve both must have
        /// it stored in both fields, because nothing links them.
        /// </summary>
        private DApplicationMenuEventDelegate dMenuHelp;
        private DApplicationMenuEventDelegate dMenuAbout;

        /// <summary>
        /// Cut and copy each have their own slot, returned by GetDelegate_MenuCut and
        /// GetDelegate_MenuCopy respectively; setting one leaves the other as it was.
        /// </summary>
        private DApplicationMenuEventDelegate dMenuCut;
        private DApplicationMenuEventDelegate dMenuCopy;

        /// <summary>
        /// Returned by GetDelegate_MenuView; the View item and the Refresh item below it are
        /// independent, so a null Refresh slot does not affect View.
        /// </summary>
        private DApplicationMenuEventDelegate dMenuView;
        private DApplicationMenuEventDelegate dMenuRefresh;

        /// <summary>
        /// Tools and Options slots follow the same pattern: a plain field read back by a getter,
        /// with no default handler supplied when the field is null.
        /// </summary>
        private DApplicationMenuEventDelegate dMenuTools;
        private DApplicationMenuEventDelegate dMenuOptions;

        /// <summary>
        /// Backs GetDelegate_MenuWindows; dMenuCloseAllOpenDocuments next to it has its own getter
        /// and its own null default.
        /// </summary>
        private DApplicationMenuEventDelegate dMenuWindows;
        private DApplicationMenuEventDelegate dMenuCloseAllOpenDocuments;

        /// <summary>
        /// Format and Font delegates are read back unchanged by GetDelegate_MenuFormat and
        /// GetDelegate_MenuFont.
        /// </summary>
        private DApplicationMenuEventDelegate dMenuFormat;
        private DApplicationMenuEventDelegate dMenuFont;

        /// <summary>
        /// Only one File-menu delegate exists; it is returned by GetDelegate_MenuFile.
        /// </summary>
        private DApplicationMenuEventDelegate dMenuFile;

        /// <summary>
        /// Search and Find are distinct slots, returned by GetDelegate_MenuSearch and
        /// GetDelegate_MenuFind.
        /// </summary>
        private DApplicationMenuEventDelegate dMenuSearch;
        private DApplicationMenuEventDelegate dMenuFind;

        #endregion

        #region Tools Events

        /// <summary>
        /// Toolbar delegates use DApplicationToolBarEventDelegate, a different type from the menu
        /// delegates. C# delegate types are not assignment-compatible even when their signatures
        /// match, so a menu delegate value cannot be stored here directly; it has to be rebuilt
        /// from the method.
        /// </summary>
        private DApplicationToolBarEventDelegate dBtnOptions;
        /// <summary>
        /// Returned by GetDelegate_BtnHelp. It is independent of dMenuHelp, so the toolbar Help
        /// button and the Help menu item can carry different handlers.
        /// </summary>
        private DApplicationToolBarEventDelegate dBtnHelp;

        #endregion

        #region StatusBar Events

        /// <summary>
        /// Status-bar slots read through GetDelegate_StatusBarHint and GetDelegate_StatusBarTime;
        /// both start null and are of DApplicationStatusBarEventDelegate type, distinct from the
        /// menu and toolbar delegate types.
        /// </summary>
        private DApplicationStatusBarEventDelegate dStatusBarHint;
        private DApplicationStatusBarEventDelegate dStatusBarTime;

        #endregion

        /// <summary>
        /// Returned by reference from GetAccessLevelDS, so tables or rows a caller adds to or
        /// changes in the returned DataSet are seen through this field too. It is null until
        /// assigned.
        /// </summary>
        private System.Data.DataSet dsAccessLevel;

        #region Controls

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// From here to the end of the region every field is a control reference of a Windows Forms
        /// or ButtonBar type; each is null until the control is created and assigned, so code
        /// touching them must run after that point.
        /// </summary>
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        /// <summary>
        /// A SplitContainer shows its content in Panel1 and Panel2, so child controls belong in one
        /// of those panels rather than on the SplitContainer itself.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// TabControl.SelectedIndex is -1 when no page is selected, for example when the control
        /// has no pages, so code that indexes TabPages with it must check for that first.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage pagNavigatorCommands;
        /// <summary>
        /// A second TabControl, independent of tabControl1: selecting a page in one does not change
        /// the selection in the other.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage pagWorkspaceDevices;
        /// <summary>
        /// Menu strip whose items include devicesConsoleToolStripMenuItem and mnuEmbeddedMelriNix;
        /// removing an item from its Items collection also removes the item from the menu shown.
        /// </summary>
        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem devicesConsoleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuEmbeddedMelriNix;
        /// <summary>
        /// A ContextMenuStrip appears only where it is attached through a control's
        /// ContextMenuStrip property or where code shows it explicitly; declaring it alone shows
        /// nothing.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmnEmbeddedMelriNixTab;
        private System.Windows.Forms.ToolStripMenuItem cmnEmbeddedMelriNixTabClose;
        private System.Windows.Forms.StatusStrip stsMain;
        /// <summary>
        /// ToolStripStatusLabel is a ToolStripItem, not a Control, so it has no Invoke; updates
        /// from another thread have to be marshalled through the owning stsMain strip or the form.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel stsMainConnectionStatusMessage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.GroupBox grpExistDeviceList;
        private System.Windows.Forms.GroupBox grpCalviTroDeviceConsoleProperties;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// This button and its Save and Cancel neighbours are three separate Button fields; nothing
        /// in their types ties their Enabled or Visible states together, so any code that toggles
        /// them has to keep them in step itself.
        /// </summary>
        private System.Windows.Forms.Button btnChangeServerConnectionProperties;
        private System.Windows.Forms.Button btnChangeServerConnectionPropertiesSave;
        private System.Windows.Forms.Button btnChangeServerConnectionPropertiesCancel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblConnectionStatus;
        /// <summary>
        /// Label whose Text is meant to carry the current connection status; Label.Text set from a
        /// background thread must be marshalled to the UI thread, like any control property.
        /// </summary>
        private System.Windows.Forms.Label lblConnectionStatusValue;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// MaskedTextBox.Text depends on TextMaskFormat: with prompt or literal characters
        /// included, the text is not a plain number. Check MaskCompleted before parsing. A parsed
        /// value outside 0 to 65535 is not a valid TCP or UDP port, whatever digits the mask
        /// allows.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mtxServerPortNumber;
        private System.Windows.Forms.Label lblServerPortNumber;
        private System.Windows.Forms.MaskedTextBox mtxServerIP;
        private System.Windows.Forms.Label lblServerIP;
        /// <summary>
        /// A DataGridView keeps a placeholder new-row at the end while AllowUserToAddRows is true,
        /// so Rows.Count is then one more than the number of data rows; loops over rows should skip
        /// the row whose IsNewRow is true.
        /// </summary>
        private System.Windows.Forms.DataGridView grdDeviceList;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.GroupBox grpDeviceCommands;
        /// <summary>
        /// Context menu for the device grid; its Refresh, Clear, loop-test and select/deselect
        /// items are separate ToolStripMenuItem fields, split by the two separators
        /// toolStripMenuItem1 and toolStripMenuItem2, which cannot be clicked.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmnDeviceList;
        private System.Windows.Forms.ToolStripMenuItem cmnDeviceListRefresh;
        private System.Windows.Forms.ToolStripMenuItem cmnDeviceListClear;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cmnDeviceListClientLoopTest;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem cmnDeviceListSelectAll;
        private System.Windows.Forms.ToolStripMenuItem cmnDeviceListDeselectAll;
        /// <summary>
        /// bbrCommands, bbrCommandsEP, bbrCommandsPK, bbrCommandsIOC and bbrCommandsSLEDDB are five
        /// separate ButtonBar instances, so a group or item added to one of them does not appear on
        /// the others.
        /// </summary>
        private Janus.Windows.ButtonBar.ButtonBar bbrCommands;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl1;
        private System.Windows.Forms.Button btnSetTime;
        private System.Windows.Forms.GroupBox grpSetTime;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        /// <summary>
        /// Windows Forms radio buttons with AutoCheck only clear each other when they share the
        /// same parent container; moving one of a pair such as optCurrentTime and optThisTime into
        /// another panel breaks their mutual exclusion.
        /// </summary>
        private System.Windows.Forms.RadioButton optCurrentTime;
        private System.Windows.Forms.RadioButton optThisTime;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        /// <summary>
        /// For a 24-hour entry such as 23:59:59, DateTime.ParseExact needs the format HH:mm:ss;
        /// with hh it accepts only 01 to 12 and rejects 23.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mtxThisTime;
        private System.Windows.Forms.GroupBox grpSetDate;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Button btnSetDate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.RadioButton optCurrentDate;
        private System.Windows.Forms.RadioButton optThisDate;
        /// <summary>
        /// Parsing this text with DateTime.ParseExact, a fixed format and
        /// CultureInfo.InvariantCulture keeps the result independent of the user's regional
        /// calendar and date settings.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mtxThisDate;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl2;
        private System.Windows.Forms.GroupBox grpTimeView;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.Button btnSetTimeView;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        /// <summary>
        /// Digital and analog time-view choices; when neither radio button is checked, code reading
        /// them has to treat that as a third, unselected state rather than assuming one of the two.
        /// </summary>
        private System.Windows.Forms.RadioButton optTimeViewDigital;
        private System.Windows.Forms.RadioButton optTimeViewAnalog;
        private System.Windows.Forms.GroupBox grpDateType;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.Button btnSetDateType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        /// <summary>
        /// Gregorian and Persian date choices. System.Globalization.PersianCalendar converts
        /// between the two systems, and CultureInfo's default calendar for a Persian culture may
        /// differ from the one these buttons select.
        /// </summary>
        private System.Windows.Forms.RadioButton optDateTypeGregorian;
        private System.Windows.Forms.RadioButton optDateTypePersian;
        private System.Windows.Forms.GroupBox grpLanguage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        /// <summary>
        /// Language choices. Reading only optLanguageEnglish.Checked and treating false as Persian
        /// also treats the state with neither button checked as Persian.
        /// </summary>
        private System.Windows.Forms.RadioButton optLanguageEnglish;
        private System.Windows.Forms.RadioButton optLanguagePersian;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private System.Windows.Forms.Button btnSetLanguage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.GroupBox grpDataCenter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        /// <summary>
        /// CheckBox.Checked is also true in the Indeterminate state when ThreeState is enabled;
        /// read CheckState to tell Checked and Indeterminate apart.
        /// </summary>
        private System.Windows.Forms.CheckBox chkAutoSendCardData;
        private System.Windows.Forms.Label lblStaticID;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private System.Windows.Forms.Button btnSetDataCenterSetting;
        private System.Windows.Forms.Button btnGetLanguage;
        private System.Windows.Forms.Button btnGetDataCenterSetting;
        private System.Windows.Forms.Button btnGetDateType;
        private System.Windows.Forms.Button btnGetTimeView;
        private System.Windows.Forms.Button btnGetDate;
        private System.Windows.Forms.Button btnGetTime;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl4;
        private System.Windows.Forms.GroupBox grpGetCardData;
        private System.Windows.Forms.GroupBox grpGetCardDataDate;
        private System.Windows.Forms.GroupBox grpGetCardDataTask;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        /// <summary>
        /// Two card-data task choices, total versus data; as radio buttons they exclude each other
        /// only within one parent, so both can appear checked if they are placed in different
        /// containers.
        /// </summary>
        private System.Windows.Forms.RadioButton optCardDataTaskGetTotal;
        private System.Windows.Forms.RadioButton optCardDataTaskGetData;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
        private System.Windows.Forms.GroupBox grpGetCardDataTime;
        /// <summary>
        /// Three date-filter choices paired with mtxGetCardDataThisDate, mtxGetCardDataFromDate and
        /// mtxGetCardDataToDate; a masked box whose choice is not selected may still hold stale
        /// text from an earlier entry.
        /// </summary>
        private System.Windows.Forms.RadioButton optCardDataAnyDate;
        private System.Windows.Forms.RadioButton optCardDataThisDate;
        private System.Windows.Forms.RadioButton optCardDataFromToDate;
        private System.Windows.Forms.Label lblCardDataFromToDate;
        private System.Windows.Forms.MaskedTextBox mtxGetCardDataFromDate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel17;
        /// <summary>
        /// Time-filter choices mirroring the date ones above, with their own This, From and To
        /// masked boxes declared further down.
        /// </summary>
        private System.Windows.Forms.RadioButton optCardDataAnyTime;
        private System.Windows.Forms.RadioButton optCardDataThisTime;
        private System.Windows.Forms.RadioButton optCardDataFromToTime;
        private System.Windows.Forms.Label lblCardDataFromToTime;
        private System.Windows.Forms.MaskedTextBox mtxGetCardDataFromTime;
        private System.Windows.Forms.MaskedTextBox mtxGetCardDataThisDate;
        private System.Windows.Forms.MaskedTextBox mtxGetCardDataToDate;
        private System.Windows.Forms.MaskedTextBox mtxGetCardDataThisTime;
        private System.Windows.Forms.MaskedTextBox mtxGetCardDataToTime;
        private System.Windows.Forms.GroupBox grpGetCardDataCardType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel18;
        /// <summary>
        /// Four independent card-type checkboxes; unlike radio buttons they do not clear one
        /// another, so any rule tying chkGetCardDataCardTypeAll to the other three has to be coded
        /// explicitly.
        /// </summary>
        private System.Windows.Forms.CheckBox chkGetCardDataCardTypeAll;
        private System.Windows.Forms.CheckBox chkGetCardDataCardTypeMarked;
        private System.Windows.Forms.CheckBox chkGetCardDataCardTypeUnmarked;
        private System.Windows.Forms.CheckBox chkGetCardDataCardTypeShifted;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel8;
        private System.Windows.Forms.Button btnGetCardData;
        private System.Windows.Forms.Button btnAbortCardData;
        private System.Windows.Forms.GroupBox grpDeviceOptions;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel19;
        private System.Windows.Forms.CheckBox chkSendToAllDevice;
        /// <summary>
        /// NumericUpDown.Value is a decimal, and setting it outside Minimum to Maximum throws
        /// ArgumentOutOfRangeException, so values read back from a device must be range-checked
        /// before they are written here.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudStaticID;
        private System.Windows.Forms.CheckBox chkMonitoring;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel24;
        private System.Windows.Forms.GroupBox grpSendCardData;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel21;
        private System.Windows.Forms.GroupBox grpSendCardDataCardID;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel23;
        private System.Windows.Forms.Label lblCardIDLength;
        /// <summary>
        /// Value is decimal. If DecimalPlaces is above zero, (int) truncates toward zero while
        /// Convert.ToInt32 rounds half to even: 2.5 gives 2 both ways, but 3.5 gives 3 with a cast
        /// and 4 with Convert.ToInt32.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudCardIDLength;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel16;
        private System.Windows.Forms.Button btnCardIDLengthSet;
        private System.Windows.Forms.Button btnCardIDLengthGet;
        private System.Windows.Forms.GroupBox grpSendCardDataRanges;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel17;
        private System.Windows.Forms.Button btnRangeNumberAdd;
        private System.Windows.Forms.Button btnRangeNumberDelete;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel22;
        private System.Windows.Forms.Label lblRangeNumber;
        /// <summary>
        /// Range number selector. Its Minimum and Maximum bound only what the user can type; code
        /// that sets Value programmatically must stay within them or the setter throws.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudRangeNumber;
        private System.Windows.Forms.Label lblRangeNumberFrom;
        private System.Windows.Forms.Label lblRangeNumberTo;
        /// <summary>
        /// Exclude, include and disable (optRangeNumberDisable, declared further down) form a
        /// three-way choice only if all three share one parent container.
        /// </summary>
        private System.Windows.Forms.RadioButton optRangeNumberExclude;
        private System.Windows.Forms.RadioButton optRangeNumberInclude;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel15;
        private System.Windows.Forms.Button btnRangeNumberDeleteAll;
        private System.Windows.Forms.GroupBox grpSendCardDataIDValidation;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel14;
        private System.Windows.Forms.Button btnCardIDValidationSet;
        private System.Windows.Forms.Button btnCardIDValidationGet;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel18;
        private System.Windows.Forms.Button btnRangeNumberGetExist;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel25;
        private System.Windows.Forms.GroupBox grpInternalCardReaders;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel9;
        private System.Windows.Forms.Button btnInternalCardReaderActivationSet;
        private System.Windows.Forms.Button btnInternalCardReaderActivationGet;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel13;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel20;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel10;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel26;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.GroupBox grpSmartCardReader;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel12;
        private System.Windows.Forms.Button btnSmartCardReaderActivationSet;
        private System.Windows.Forms.Button btnSmartCardReaderActivationGet;
        private System.Windows.Forms.GroupBox grpFingerPrintReader;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel11;
        private System.Windows.Forms.Button btnFingerPrintReaderActivationSet;
        private System.Windows.Forms.Button btnFingerPrintReaderActivationGet;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel28;
        /// <summary>
        /// From and to range boxes are read as text; comparing them as strings orders 9 after 10,
        /// so compare them as numbers once parsed.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mtxRangeNumberFrom;
        private System.Windows.Forms.MaskedTextBox mtxRangeNumberTo;
        private System.Windows.Forms.GroupBox grpDataCenterStaticID;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel29;
        private System.Windows.Forms.GroupBox grpDataCenterSetting;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel21;
        private System.Windows.Forms.Button btnSetDataCenterStaticID;
        private System.Windows.Forms.Button btnGetDataCenterStaticID;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel30;
        private System.Windows.Forms.GroupBox grpDeviceVersion;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel22;
        private System.Windows.Forms.Button btnGetDeviceVersion;
        private System.Windows.Forms.GroupBox grpSecuritySetting;
        private System.Windows.Forms.GroupBox grpSecurityMenuPassword;
        private System.Windows.Forms.GroupBox grpSecuritySecurityPassword;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel23;
        private System.Windows.Forms.Button btnSetToFactoryDefault;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel24;
        private System.Windows.Forms.Button btnSetMenuPassword;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel25;
        private System.Windows.Forms.Button btnSetSecurityPassword;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel31;
        private System.Windows.Forms.CheckBox chkNoMenuPassword;
        /// <summary>
        /// PasswordChar or UseSystemPasswordChar only hides characters on screen; Text still
        /// returns exactly what was typed.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mtxMenuPassword;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel32;
        private System.Windows.Forms.CheckBox chkNoSecurityPassword;
        /// <summary>
        /// Security-password box alongside chkNoSecurityPassword; the checkbox and the text are
        /// separate controls, so code must decide which wins when the box is checked but text is
        /// present.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mtxSecurityPassword;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel33;
        private System.Windows.Forms.RadioButton optRangeNumberDisable;
        private System.Windows.Forms.GroupBox grpSecurityMenuPasswordErrorDetection;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel34;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel27;
        private System.Windows.Forms.Button btnSetMenuPasswordErrorDetection;
        private System.Windows.Forms.Button btnGetMenuPasswordErrorDetection;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel26;
        private System.Windows.Forms.Button btnResetMenuPasswordErrorDetection;
        /// <summary>
        /// Error-detection checkbox for the menu password; its state is not linked to
        /// chkNoMenuPassword or to mtxMenuPassword by the control types.
        /// </summary>
        private System.Windows.Forms.CheckBox chkMenuPasswordErrorDetection;
        private System.Windows.Forms.GroupBox grpSecuritySecurityPasswordErrorDetection;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel28;
        private System.Windows.Forms.Button btnSetSecurityPasswordErrorDetection;
        private System.Windows.Forms.Button btnGetSecurityPasswordErrorDetection;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel29;
        private System.Windows.Forms.Button btnResetSecurityPasswordErrorDetection;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel35;
        private System.Windows.Forms.CheckBox chkSecurityPasswordErrorDetection;
        private System.Windows.Forms.GroupBox grpRelay1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel37;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel31;
        private System.Windows.Forms.Button btnSetRelay1ActiveTime;
        private System.Windows.Forms.Button btnGetRelay1ActiveTime;
        /// <summary>
        /// Timeout selector for relay 1. If the value is sent to a device as a single byte, only 0
        /// to 255 fits, whatever Maximum the control allows.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudRelay1Timeout;
        private System.Windows.Forms.Label lblRelay1Second;
        private System.Windows.Forms.GroupBox grpRelay2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel38;
        private System.Windows.Forms.NumericUpDown nudRelay2Timeout;
        private System.Windows.Forms.Label lblRelay2Second;
        private System.Windows.Forms.Label lblRelay2Timeout;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel32;
        private System.Windows.Forms.Button btnSetRelay2ActiveTime;
        private System.Windows.Forms.Button btnGetRelay2ActiveTime;
        private System.Windows.Forms.Label lblRelay1Timeout;
        private System.Windows.Forms.GroupBox grpOptoCoupler1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel40;
        /// <summary>
        /// Opto-coupler timeouts follow the same NumericUpDown rules as the relay ones: decimal
        /// Value, and exceptions when a value is set outside the bounds.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudOptoCoupler1Timeout;
        private System.Windows.Forms.Label lblOptoCoupler1Second;
        private System.Windows.Forms.Label lblOptoCoupler1Timeout;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel34;
        private System.Windows.Forms.Button btnSetOptoCoupler1ActiveTime;
        private System.Windows.Forms.Button btnGetOptoCoupler1ActiveTime;
        private System.Windows.Forms.GroupBox grpOptoCoupler2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel39;
        private System.Windows.Forms.NumericUpDown nudOptoCoupler2Timeout;
        private System.Windows.Forms.Label lblOptoCoupler2Second;
        private System.Windows.Forms.Label lblOptoCoupler2Timeout;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel33;
        private System.Windows.Forms.Button btnSetOptoCoupler2ActiveTime;
        private System.Windows.Forms.Button btnGetOptoCoupler2ActiveTime;
        private System.Windows.Forms.GroupBox grpSpeaker;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel36;
        /// <summary>
        /// chkMuteAll and the specific mute boxes after it are independent CheckBox controls;
        /// checking chkMuteAll does not change the others unless code does so.
        /// </summary>
        private System.Windows.Forms.CheckBox chkMuteAll;
        private System.Windows.Forms.CheckBox chkMuteKeyboard;
        private System.Windows.Forms.CheckBox chkMuteCardIDDetection;
        private System.Windows.Forms.CheckBox chkMuteAlarms;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel30;
        private System.Windows.Forms.Button btnSetSpeakerSetting;
        private System.Windows.Forms.Button btnGetSpeakerSetting;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel41;
        private System.Windows.Forms.GroupBox grpExternalCardReaderActivation;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel20;
        private System.Windows.Forms.Button btnExternalCardReaderActivationSet;
        private System.Windows.Forms.Button btnExternalCardReaderActivationGet;
        private System.Windows.Forms.GroupBox grpExternalCardReaderType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel27;
        /// <summary>
        /// Contactless, magnetic and barcode reader-type choices; code mapping them to a value
        /// needs an explicit case for none checked.
        /// </summary>
        private System.Windows.Forms.RadioButton optExternalReaderContactless;
        private System.Windows.Forms.RadioButton optExternalReaderMagnetic;
        private System.Windows.Forms.RadioButton optExternalReaderBaraCode;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel19;
        private System.Windows.Forms.Button btnExternalCardReaderSet;
        private System.Windows.Forms.Button btnExternalCardReaderGet;
        private System.Windows.Forms.GroupBox grpExternalReaderTimeTableRanges;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel36;
        private System.Windows.Forms.Button btnExternalReaderTimeTableAddRange;
        private System.Windows.Forms.Button btnExternalReaderTimeTableDeleteRange;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel37;
        private System.Windows.Forms.Button btnExternalReaderTimeTableGetExistRanges;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel43;
        private System.Windows.Forms.Label lblExternalReaderTimeTableRangeNumber;
        private System.Windows.Forms.NumericUpDown nudExternalReaderTimeTableRangeNumber;
        private System.Windows.Forms.Label lblExternalReaderTimeTableFromTime;
        private System.Windows.Forms.Label lblExternalReaderTimeTableToTime;
        /// <summary>
        /// Time-table from and to boxes. A from time later than the to time, such as 22:00 to
        /// 06:00, has to be handled deliberately wherever the pair is turned into a range.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mtxExternalReaderTimeTableFromTime;
        private System.Windows.Forms.MaskedTextBox mtxExternalReaderTimeTableToTime;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel38;
        private System.Windows.Forms.Button btnExternalReaderTimeTableDeleteAllRanges;
        private System.Windows.Forms.GroupBox grpExternalReaderTimeTableProperty;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel35;
        private System.Windows.Forms.Button btnExternalReaderTimeTablePropertySet;
        private System.Windows.Forms.Button btnExternalReaderTimeTablePropertyGet;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel42;
        private System.Windows.Forms.CheckBox chkExternalReaderTimeTableActivate;
        private System.Windows.Forms.CheckBox chkExternalReaderTimeTableCheckWeekday;
        private System.Windows.Forms.Label lblExternalReaderTimeTableWeekday;
        /// <summary>
        /// ComboBox.SelectedIndex is -1 when nothing is selected. System.DayOfWeek numbers Sunday
        /// as 0 through Saturday as 6, so mapping an index to DayOfWeek depends on the order of the
        /// combo's items.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbExternalReaderTimeTableWeekday;
        private System.Windows.Forms.RadioButton optExternalReaderTimeTableDenyCardID;
        private System.Windows.Forms.RadioButton optExternalReaderTimeTableAcceptCardID;
        private System.Windows.Forms.GroupBox grpInternalReadersTimeTableProperties;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel39;
        private System.Windows.Forms.Button btnInternalReadersTimeTablePropertiesSet;
        private System.Windows.Forms.Button btnInternalReadersTimeTablePropertiesGet;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel44;
        private System.Windows.Forms.CheckBox chkInternalReadersTimeTableActivate;
        private System.Windows.Forms.CheckBox chkInternalReadersTimeTableCheckWeekday;
        private System.Windows.Forms.GroupBox grpInternalReadersTimeTableRanges;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel40;
        private System.Windows.Forms.Button btnInternalReadersTimeTableAddRange;
        private System.Windows.Forms.Button btnInternalReadersTimeTableDeleteRange;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel41;
        private System.Windows.Forms.Button btnInternalReadersTimeTableGetExistRanges;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel45;
        private System.Windows.Forms.Label lblInternalReadersTimeTableRangeNumber;
        /// <summary>
        /// Range number for the internal readers' time table, separate from
        /// nudExternalReaderTimeTableRangeNumber, so each table keeps its own selected number.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudInternalReadersTimeTableRangeNumber;
        private System.Windows.Forms.Label lblInternalReadersTimeTableFromTime;
        private System.Windows.Forms.Label lblInternalReadersTimeTableToTime;
        private System.Windows.Forms.MaskedTextBox mtxInternalReadersTimeTableFromTime;
        private System.Windows.Forms.MaskedTextBox mtxInternalReadersTimeTableToTime;
        private System.Windows.Forms.Label lblInternalReadersTimeTableWeekday;
        /// <summary>
        /// Same -1 no-selection rule as cmbExternalReaderTimeTableWeekday; each of the two weekday
        /// combos keeps its own selection.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbInternalReadersTimeTableWeekday;
        private System.Windows.Forms.RadioButton optInternalReadersTimeTableDenyCardID;
        private System.Windows.Forms.RadioButton optInternalReadersTimeTableAcceptCardID;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel42;
        private System.Windows.Forms.Button btnInternalReadersTimeTableDeleteAllRanges;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel46;
        /// <summary>
        /// Active and inactive choices for the internal readers; the smart-card, fingerprint and
        /// external reader pairs below follow the same two-button shape, each in its own table
        /// layout.
        /// </summary>
        private System.Windows.Forms.RadioButton optInternalCardReadersInactive;
        private System.Windows.Forms.RadioButton optInternalCardReadersActive;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel48;
        private System.Windows.Forms.RadioButton optSmartCardReaderInactive;
        private System.Windows.Forms.RadioButton optSmartCardReaderActive;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel47;
        private System.Windows.Forms.RadioButton optFingerPrintReaderInactive;
        private System.Windows.Forms.RadioButton optFingerPrintReaderActive;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel49;
        private System.Windows.Forms.RadioButton optExternalCardReaderInactive;
        private System.Windows.Forms.RadioButton optExternalCardReaderActive;
        private System.Windows.Forms.GroupBox grpRelay1Setting;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel43;
        private System.Windows.Forms.Button btnSetRelay1Setting;
        private System.Windows.Forms.Button btnGetRelay1Setting;
        private System.Windows.Forms.GroupBox grpRelay1ActiveTime;
        private System.Windows.Forms.GroupBox grpRelay2Setting;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel51;
        private System.Windows.Forms.RadioButton optRelay2StateClose;
        private System.Windows.Forms.RadioButton optRelay2StateOpen;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel44;
        private System.Windows.Forms.Button btnSetRelay2Setting;
        private System.Windows.Forms.Button btnGetRelay2Setting;
        private System.Windows.Forms.GroupBox grpRelay2ActiveTime;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel50;
        /// <summary>
        /// Relay 1 state choices. They are declared after the relay 2 pair, but declaration order
        /// has no effect on layout or tab order, which come from the containers and TabIndex.
        /// </summary>
        private System.Windows.Forms.RadioButton optRelay1StateClose;
        private System.Windows.Forms.RadioButton optRelay1StateOpen;
        private System.Windows.Forms.TabPage pagNavigatorCommandsEP;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel52;
        private System.Windows.Forms.GroupBox grpDeviceOptionsEP;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel53;
        private System.Windows.Forms.CheckBox chkSendToAllDeviceEP;
        private System.Windows.Forms.GroupBox grpDeviceCommandsEP;
        private Janus.Windows.ButtonBar.ButtonBar bbrCommandsEP;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel54;
        private System.Windows.Forms.GroupBox grpFixChangeValue;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel45;
        private System.Windows.Forms.Button btnSetFixChangeValue;
        private System.Windows.Forms.Button btnGetFixChangeValue;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel55;
        private System.Windows.Forms.Label lblFixChangeValue;
        /// <summary>
        /// Fixed change value as text. decimal.Parse with CultureInfo.InvariantCulture expects a
        /// dot as the decimal separator regardless of the user's locale.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mtxFixChangeValue;
        private System.Windows.Forms.GroupBox grpFixChangeSetting;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel46;
        private System.Windows.Forms.Button btnSetFixChangeSetting;
        private System.Windows.Forms.Button btnGetFixChangeSetting;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel56;
        private System.Windows.Forms.RadioButton optFixChangeDecrement;
        private System.Windows.Forms.CheckBox chkFixChangeActivate;
        private System.Windows.Forms.RadioButton optFixChangeIncrement;
        private System.Windows.Forms.Label lblFixChangeValueLength;
        /// <summary>
        /// Value length as a decimal NumericUpDown; the truncation and rounding note on
        /// nudCardIDLength applies here too.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudFixChangeValueLength;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel57;
        private System.Windows.Forms.GroupBox grpEPSecuritySetting;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel47;
        private System.Windows.Forms.Button btnEPSetSecuritySetting;
        private System.Windows.Forms.Button btnEPBrowseSecuritySettingFile;
        /// <summary>
        /// Inside an ItemCheck handler the new state is only in e.NewValue; CheckedItems and
        /// CheckedIndices change only after the handler returns.
        /// </summary>
        private System.Windows.Forms.CheckedListBox clsEPSecuritySettingItems;
        private System.Windows.Forms.GroupBox grpSynchronizationStatus;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel48;
        private System.Windows.Forms.Button btnGetSynchronizationStatus;
        private System.Windows.Forms.TabPage pagNavigatorCommandsPK;
        private System.Windows.Forms.TabPage pagNavigatorCommandsIOC;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel58;
        private System.Windows.Forms.GroupBox grpDeviceOptionsPK;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel59;
        private System.Windows.Forms.CheckBox chkSendToAllDevicePK;
        private System.Windows.Forms.GroupBox grpDeviceCommandsPK;
        private Janus.Windows.ButtonBar.ButtonBar bbrCommandsPK;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel60;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel49;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel61;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox maskedTextBox1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel62;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel50;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel63;
        private System.Windows.Forms.GroupBox grpPKSecuritySetting;
        /// <summary>
        /// Same CheckedListBox type as clsEPSecuritySettingItems, so the same ItemCheck timing
        /// applies; its items are separate from the EP list.
        /// </summary>
        private System.Windows.Forms.CheckedListBox clsPKSecuritySettingItems;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel51;
        private System.Windows.Forms.Button btnPKSetSecuritySetting;
        private System.Windows.Forms.Button btnPKBrowseSecuritySettingFile;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel64;
        private System.Windows.Forms.GroupBox grpDeviceOptionsIOC;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel65;
        private System.Windows.Forms.CheckBox chkSendToAllDeviceIOC;
        private System.Windows.Forms.GroupBox grpDeviceCommandsIOC;
        private Janus.Windows.ButtonBar.ButtonBar bbrCommandsIOC;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl13;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel66;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel52;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel67;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox maskedTextBox2;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel68;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel53;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button12;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl14;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel69;
        private System.Windows.Forms.GroupBox grpIOCSecuritySetting;
        /// <summary>
        /// Security-setting list for the IOC page, the third of three CheckedListBox fields with
        /// the same ItemCheck behaviour.
        /// </summary>
        private System.Windows.Forms.CheckedListBox clsIOCSecuritySettingItems;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel54;
        private System.Windows.Forms.Button btnIOCSetSecuritySetting;
        private System.Windows.Forms.Button btnIOCBrowseSecuritySettingFile;
        private System.Windows.Forms.Button btnAdvancedServerConnectionProperties;
        private System.Windows.Forms.CheckBox chkMuteProgress;
        private System.Windows.Forms.CheckBox chkFixChangeUseKeyboard;
        private System.Windows.Forms.TabPage pagNavigatorCommandsSLEDDB;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel70;
        private System.Windows.Forms.GroupBox grpDeviceOptionsSLEDDB;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel71;
        private System.Windows.Forms.CheckBox chkSendToAllDeviceSLEDDB;
        private System.Windows.Forms.GroupBox grpDeviceCommandsSLEDDB;
        private Janus.Windows.ButtonBar.ButtonBar bbrCommandsSLEDDB;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl15;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel72;
        private System.Windows.Forms.GroupBox grpSLEDDBGeneralSetting;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel74;
        /// <summary>
        /// Swap-colors checkbox; the color-scheme radio buttons that follow are separate controls
        /// and are not changed by it.
        /// </summary>
        private System.Windows.Forms.CheckBox chkSLEDDBSwapColors;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel56;
        private System.Windows.Forms.Button btnSLEDDBSetSwapColors;
        private System.Windows.Forms.Button btnSLEDDBGetSwapColors;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl16;
        private System.Windows.Forms.GroupBox grpSLEDDBGeneralColorScheme;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel73;
        /// <summary>
        /// Four color-scheme choices: left, blank, right and both.
        /// </summary>
        private System.Windows.Forms.RadioButton optSLEDDBColorSchemeLeft;
        private System.Windows.Forms.RadioButton optSLEDDBColorSchemeBlank;
        private System.Windows.Forms.RadioButton optSLEDDBColorSchemeRight;
        private System.Windows.Forms.RadioButton optSLEDDBColorSchemeBoth;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel55;
        private System.Windows.Forms.Button btnSLEDDBSetColorScheme;
        private System.Windows.Forms.Button btnSLEDDBGetColorScheme;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel75;
        private System.Windows.Forms.GroupBox grpSLEDDBShowingTimeBackgroundColor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel76;
        /// <summary>
        /// Background-color choices for the time display: blank, red, green and yellow. The date,
        /// card ID, message, price and parking-capacity groups further down repeat the same
        /// four-color set in separate containers.
        /// </summary>
        private System.Windows.Forms.RadioButton optShowingTimeBackgroundColorRed;
        private System.Windows.Forms.RadioButton optShowingTimeBackgroundColorBlank;
        private System.Windows.Forms.RadioButton optShowingTimeBackgroundColorGreen;
        private System.Windows.Forms.RadioButton optShowingTimeBackgroundColorYellow;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel57;
        private System.Windows.Forms.Button btnSetShowingTimeBackgroundColor;
        private System.Windows.Forms.Button btnGetShowingTimeBackgroundColor;
        private System.Windows.Forms.GroupBox grpSLEDDBShowingTimeSetting;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel77;
        private System.Windows.Forms.CheckBox chkShowingTimeActivate;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel58;
        private System.Windows.Forms.Button btnSetShowingTimeSetting;
        private System.Windows.Forms.Button btnGetShowingTimeSetting;
        private System.Windows.Forms.GroupBox grpSLEDDBShowingTimeForegroundColor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel78;
        private System.Windows.Forms.RadioButton optShowingTimeForegroundColorBlank;
        private System.Windows.Forms.RadioButton optShowingTimeForegroundColorRed;
        private System.Windows.Forms.RadioButton optShowingTimeForegroundColorGreen;
        private System.Windows.Forms.RadioButton optShowingTimeForegroundColorYellow;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel59;
        private System.Windows.Forms.Button btnSetShowingTimeForegroundColor;
        private System.Windows.Forms.Button btnGetShowingTimeForegroundColor;
        private System.Windows.Forms.GroupBox grpSLEDDBShowingTimeFormat;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel79;
        /// <summary>
        /// Long and short time formats; with neither checked, code reading them has to pick a
        /// default itself.
        /// </summary>
        private System.Windows.Forms.RadioButton optShowingTimeFormatLong;
        private System.Windows.Forms.RadioButton optShowingTimeFormatShort;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel60;
        private System.Windows.Forms.Button btnSetShowingTimeTimeFormat;
        private System.Windows.Forms.Button btnGetShowingTimeTimeFormat;
        private System.Windows.Forms.GroupBox grpSLEDDBShowingTimeDirection;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel80;
        private System.Windows.Forms.RadioButton optShowingTimeDirectionHorizontal;
        private System.Windows.Forms.RadioButton optShowingTimeDirectionLeftToRight;
        private System.Windows.Forms.RadioButton optShowingTimeDirectionRightToLeft;
        private System.Windows.Forms.RadioButton optShowingTimeDirectionTopDown;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel61;
        private System.Windows.Forms.Button btnSetShowingTimeDirection;
        private System.Windows.Forms.Button btnGetShowingTimeDirection;
        /// <summary>
        /// Fifth direction choice for the time display, declared after its group's buttons; field
        /// order does not affect where it appears or its tab order.
        /// </summary>
        private System.Windows.Forms.RadioButton optShowingTimeDirectionBottomUp;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl17;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel81;
        private System.Windows.Forms.GroupBox grpSLEDDBShowingDateSetting;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel92;
        private System.Windows.Forms.CheckBox chkShowingDateActivate;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel72;
        private System.Windows.Forms.Button btnSetShowingDateSetting;
        private System.Windows.Forms.Button btnGetShowingDateSetting;
        private System.Windows.Forms.GroupBox grpSLEDDBShowingDateForegroundColor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel93;
        private System.Windows.Forms.RadioButton optShowingDateForegroundColorBlank;
        private System.Windows.Forms.RadioButton optShowingDateForegroundColorRed;
        private System.Windows.Forms.RadioButton optShowingDateForegroundColorGreen;
        private System.Windows.Forms.RadioButton optShowingDateForegroundColorYellow;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel73;
        private System.Windows.Forms.Button btnSetShowingDateForegroundColor;
        private System.Windows.Forms.Button btnGetShowingDateForegroundColor;
        private System.Windows.Forms.GroupBox grpSLEDDBShowingDateBackgroundColor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel94;
        private System.Windows.Forms.RadioButton optShowingDateBackgroundColorBlank;
        private System.Windows.Forms.RadioButton optShowingDateBackgroundColorRed;
        private System.Windows.Forms.RadioButton optShowingDateBackgroundColorGreen;
        private System.Windows.Forms.RadioButton optShowingDateBackgroundColorYellow;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel74;
        private System.Windows.Forms.Button btnSetShowingDateBackgroundColor;
        private System.Windows.Forms.Button btnGetShowingDateBackgroundColor;
        private System.Windows.Forms.GroupBox grpSLEDDBShowingDateFormat;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel95;
        private System.Windows.Forms.RadioButton optShowingDateFormatLong;
        private System.Windows.Forms.RadioButton optShowingDateFormatShort;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel75;
        private System.Windows.Forms.Button btnSetShowingDateDateFormat;
        private System.Windows.Forms.Button btnGetShowingDateDateFormat;
        private System.Windows.Forms.GroupBox grpSLEDDBShowingDateDirection;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel96;
        private System.Windows.Forms.RadioButton optShowingDateDirectionBottomUp;
        private System.Windows.Forms.RadioButton optShowingDateDirectionHorizontal;
        private System.Windows.Forms.RadioButton optShowingDateDirectionLeftToRight;
        private System.Windows.Forms.RadioButton optShowingDateDirectionRightToLeft;
        private System.Windows.Forms.RadioButton optShowingDateDirectionTopDown;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel76;
        private System.Windows.Forms.Button btnSetShowingDateDirection;
        private System.Windows.Forms.Button btnGetShowingDateDirection;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl18;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl19;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl20;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl21;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel82;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel62;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel83;
        private System.Windows.Forms.RadioButton radioButton21;
        private System.Windows.Forms.RadioButton radioButton23;
        private System.Windows.Forms.RadioButton radioButton29;
        private System.Windows.Forms.RadioButton radioButton30;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel63;
        private System.Windows.Forms.Button button27;
        private System.Windows.Forms.Button button28;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel84;
        private System.Windows.Forms.RadioButton radioButton31;
        private System.Windows.Forms.RadioButton radioButton32;
        private System.Windows.Forms.RadioButton radioButton33;
        private System.Windows.Forms.RadioButton radioButton34;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel64;
        private System.Windows.Forms.Button button29;
        private System.Windows.Forms.Button button30;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel85;
        private System.Windows.Forms.RadioButton radioButton35;
        private System.Windows.Forms.RadioButton radioButton36;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel65;
        private System.Windows.Forms.Button button31;
        private System.Windows.Forms.Button button32;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel86;
        private System.Windows.Forms.RadioButton radioButton37;
        private System.Windows.Forms.RadioButton radioButton38;
        private System.Windows.Forms.RadioButton radioButton39;
        private System.Windows.Forms.RadioButton radioButton40;
        private System.Windows.Forms.RadioButton radioButton41;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel66;
        private System.Windows.Forms.Button button33;
        private System.Windows.Forms.Button button34;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel87;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel67;
        private System.Windows.Forms.Button button35;
        private System.Windows.Forms.Button button36;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel88;
        private System.Windows.Forms.RadioButton radioButton42;
        private System.Windows.Forms.RadioButton radioButton43;
        private System.Windows.Forms.RadioButton radioButton44;
        private System.Windows.Forms.RadioButton radioButton45;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel68;
        private System.Windows.Forms.Button button37;
        private System.Windows.Forms.Button button38;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel89;
        private System.Windows.Forms.RadioButton radioButton46;
        private System.Windows.Forms.RadioButton radioButton47;
        private System.Windows.Forms.RadioButton radioButton48;
        private System.Windows.Forms.RadioButton radioButton49;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel69;
        private System.Windows.Forms.Button button39;
        private System.Windows.Forms.Button button40;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel90;
        private System.Windows.Forms.RadioButton radioButton50;
        private System.Windows.Forms.RadioButton radioButton51;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel70;
        private System.Windows.Forms.Button button41;
        private System.Windows.Forms.Button button42;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel91;
        private System.Windows.Forms.RadioButton radioButton52;
        private System.Windows.Forms.RadioButton radioButton53;
        private System.Windows.Forms.RadioButton radioButton54;
        private System.Windows.Forms.RadioButton radioButton55;
        private System.Windows.Forms.RadioButton radioButton56;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel71;
        private System.Windows.Forms.Button button43;
        private System.Windows.Forms.Button button44;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel97;
        private System.Windows.Forms.GroupBox grpSLEDDBShowingCardIDSetting;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel98;
        private System.Windows.Forms.CheckBox chkShowingCardIDActivate;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel77;
        private System.Windows.Forms.Button btnSetShowingCardIDSetting;
        private System.Windows.Forms.Button btnGetShowingCardIDSetting;
        private System.Windows.Forms.GroupBox grpSLEDDBShowingCardIDForegroundColor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel99;
        private System.Windows.Forms.RadioButton optShowingCardIDForegroundColorBlank;
        private System.Windows.Forms.RadioButton optShowingCardIDForegroundColorRed;
        private System.Windows.Forms.RadioButton optShowingCardIDForegroundColorGreen;
        private System.Windows.Forms.RadioButton optShowingCardIDForegroundColorYellow;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel78;
        private System.Windows.Forms.Button btnSetShowingCardIDForegroundColor;
        private System.Windows.Forms.Button btnGetShowingCardIDForegroundColor;
        private System.Windows.Forms.GroupBox grpSLEDDBShowingCardIDBackgroundColor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel100;
        private System.Windows.Forms.RadioButton optShowingCardIDBackgroundColorBlank;
        private System.Windows.Forms.RadioButton optShowingCardIDBackgroundColorRed;
        private System.Windows.Forms.RadioButton optShowingCardIDBackgroundColorGreen;
        private System.Windows.Forms.RadioButton optShowingCardIDBackgroundColorYellow;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel79;
        private System.Windows.Forms.Button btnSetShowingCardIDBackgroundColor;
        private System.Windows.Forms.Button btnGetShowingCardIDBackgroundColor;
        private System.Windows.Forms.GroupBox grpSLEDDBShowingCardIDDirection;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel102;
        private System.Windows.Forms.RadioButton optShowingCardIDDirectionBottomUp;
        private System.Windows.Forms.RadioButton optShowingCardIDDirectionHorizontal;
        private System.Windows.Forms.RadioButton optShowingCardIDDirectionLeftToRight;
        private System.Windows.Forms.RadioButton optShowingCardIDDirectionRightToLeft;
        private System.Windows.Forms.RadioButton optShowingCardIDDirectionTopDown;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel81;
        private System.Windows.Forms.Button btnSetShowingCardIDDirection;
        private System.Windows.Forms.Button btnGetShowingCardIDDirection;
        /// <summary>
        /// Third date-format choice beside Long and Short; code mapping the format radio buttons to
        /// a value must test all three, because checking only Long and falling through to Short
        /// misreads this one.
        /// </summary>
        private System.Windows.Forms.RadioButton optShowingDateFormatShortNumeric;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel101;
        private System.Windows.Forms.GroupBox grpSLEDDBShowingMessageSetting;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel103;
        private System.Windows.Forms.CheckBox chkShowingMessageActivate;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel80;
        private System.Windows.Forms.Button btnSetShowingMessageSetting;
        private System.Windows.Forms.Button btnGetShowingMessageSetting;
        private System.Windows.Forms.GroupBox grpSLEDDBShowingMessageForegroundColor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel104;
        private System.Windows.Forms.RadioButton optShowingMessageForegroundColorBlank;
        private System.Windows.Forms.RadioButton optShowingMessageForegroundColorRed;
        private System.Windows.Forms.RadioButton optShowingMessageForegroundColorGreen;
        private System.Windows.Forms.RadioButton optShowingMessageForegroundColorYellow;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel82;
        private System.Windows.Forms.Button btnSetShowingMessageForegroundColor;
        private System.Windows.Forms.Button btnGetShowingMessageForegroundColor;
        private System.Windows.Forms.GroupBox grpSLEDDBShowingMessageBackgroundColor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel105;
        private System.Windows.Forms.RadioButton optShowingMessageBackgroundColorBlank;
        private System.Windows.Forms.RadioButton optShowingMessageBackgroundColorRed;
        private System.Windows.Forms.RadioButton optShowingMessageBackgroundColorGreen;
        private System.Windows.Forms.RadioButton optShowingMessageBackgroundColorYellow;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel83;
        private System.Windows.Forms.Button btnSetShowingMessageBackgroundColor;
        private System.Windows.Forms.Button btnGetShowingMessageBackgroundColor;
        private System.Windows.Forms.GroupBox grpSLEDDBShowingMessageDirection;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel106;
        private System.Windows.Forms.RadioButton optShowingMessageDirectionBottomUp;
        private System.Windows.Forms.RadioButton optShowingMessageDirectionHorizontal;
        private System.Windows.Forms.RadioButton optShowingMessageDirectionLeftToRight;
        private System.Windows.Forms.RadioButton optShowingMessageDirectionRightToLeft;
        private System.Windows.Forms.RadioButton optShowingMessageDirectionTopDown;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel84;
        private System.Windows.Forms.Button btnSetShowingMessageDirection;
        private System.Windows.Forms.Button btnGetShowingMessageDirection;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel107;
        private System.Windows.Forms.GroupBox grpSLEDDBShowingPriceSetting;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel108;
        private System.Windows.Forms.CheckBox chkShowingPriceActivate;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel85;
        private System.Windows.Forms.Button btnSetShowingPriceSetting;
        private System.Windows.Forms.Button btnGetShowingPriceSetting;
        private System.Windows.Forms.GroupBox grpSLEDDBShowingPriceForegroundColor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel109;
        private System.Windows.Forms.RadioButton optShowingPriceForegroundColorBlank;
        private System.Windows.Forms.RadioButton optShowingPriceForegroundColorRed;
        private System.Windows.Forms.RadioButton optShowingPriceForegroundColorGreen;
        private System.Windows.Forms.RadioButton optShowingPriceForegroundColorYellow;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel86;
        private System.Windows.Forms.Button btnSetShowingPriceForegroundColor;
        private System.Windows.Forms.Button btnGetShowingPriceForegroundColor;
        private System.Windows.Forms.GroupBox grpSLEDDBShowingPriceBackgroundColor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel110;
        private System.Windows.Forms.RadioButton optShowingPriceBackgroundColorBlank;
        private System.Windows.Forms.RadioButton optShowingPriceBackgroundColorRed;
        private System.Windows.Forms.RadioButton optShowingPriceBackgroundColorGreen;
        private System.Windows.Forms.RadioButton optShowingPriceBackgroundColorYellow;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel87;
        private System.Windows.Forms.Button btnSetShowingPriceBackgroundColor;
        private System.Windows.Forms.Button btnGetShowingPriceBackgroundColor;
        private System.Windows.Forms.GroupBox grpSLEDDBShowingPriceDirection;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel111;
        private System.Windows.Forms.RadioButton optShowingPriceDirectionBottomUp;
        private System.Windows.Forms.RadioButton optShowingPriceDirectionHorizontal;
        private System.Windows.Forms.RadioButton optShowingPriceDirectionLeftToRight;
        private System.Windows.Forms.RadioButton optShowingPriceDirectionRightToLeft;
        private System.Windows.Forms.RadioButton optShowingPriceDirectionTopDown;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel88;
        private System.Windows.Forms.Button btnSetShowingPriceDirection;
        private System.Windows.Forms.Button btnGetShowingPriceDirection;
        /// <summary>
        /// Evaluate-packet-color checkboxes for card ID and message are independent of their
        /// groups' foreground and background radio buttons; neither control type disables the
        /// other.
        /// </summary>
        private System.Windows.Forms.CheckBox chkShowingCardIDEvaluatePacketColor;
        private System.Windows.Forms.CheckBox chkShowingMessageEvaluatePacketColor;
        /// <summary>
        /// Two price checkboxes, one for topic and one for currency, each beside the matching
        /// radio-button group further down.
        /// </summary>
        private System.Windows.Forms.CheckBox chkShowingPriceEvaluatePacketTopic;
        private System.Windows.Forms.CheckBox chkShowingPriceEvaluatePacketCurrency;
        private System.Windows.Forms.GroupBox grpSLEDDBShowingPriceCurrencyType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel112;
        /// <summary>
        /// Five currency choices: euro, none, rial, dollar and pound.
        /// </summary>
        private System.Windows.Forms.RadioButton optShowingPriceCurrencyEuro;
        private System.Windows.Forms.RadioButton optShowingPriceCurrencyNone;
        private System.Windows.Forms.RadioButton optShowingPriceCurrencyRial;
        private System.Windows.Forms.RadioButton optShowingPriceCurrencyDollar;
        private System.Windows.Forms.RadioButton optShowingPriceCurrencyPound;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel89;
        private System.Windows.Forms.Button btnSetShowingPriceCurrencyType;
        private System.Windows.Forms.Button btnGetShowingPriceCurrencyType;
        private System.Windows.Forms.GroupBox grpSLEDDBShowingPriceTopicType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel113;
        private System.Windows.Forms.RadioButton optShowingPriceTopicWithdraw;
        private System.Windows.Forms.RadioButton optShowingPriceTopicNoTopic;
        private System.Windows.Forms.RadioButton optShowingPriceTopicCash;
        private System.Windows.Forms.RadioButton optShowingPriceTopicPay;
        private System.Windows.Forms.RadioButton optShowingPriceTopicPayable;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel90;
        private System.Windows.Forms.Button btnSetShowingPriceTopicType;
        private System.Windows.Forms.Button btnGetShowingPriceTopicType;
        private System.Windows.Forms.GroupBox grpSLEDDBShowingPriceRepeatCount;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel91;
        private System.Windows.Forms.Button btnSetShowingPriceRepeatCount;
        private System.Windows.Forms.Button btnGetShowingPriceRepeatCount;
        /// <summary>
        /// With Charge and TotalCharge, seven radio fields carry the optShowingPriceTopic prefix,
        /// and a mapping over them must cover all seven.
        /// </summary>
        private System.Windows.Forms.RadioButton optShowingPriceTopicCharge;
        private System.Windows.Forms.RadioButton optShowingPriceTopicTotalCharge;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel114;
        /// <summary>
        /// Repeat count as a decimal NumericUpDown next to chkShowingPriceNoRepetition; the
        /// checkbox and the number are separate, so code must decide which takes effect when both
        /// are set.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudShowingPriceRepeatCount;
        private System.Windows.Forms.CheckBox chkShowingPriceNoRepetition;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel115;
        private System.Windows.Forms.GroupBox grpSLEDDBShowingParkingCapacitySetting;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel116;
        private System.Windows.Forms.CheckBox chkShowingParkingCapacityActivate;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel92;
        private System.Windows.Forms.Button btnSetShowingParkingCapacitySetting;
        private System.Windows.Forms.Button btnGetShowingParkingCapacitySetting;
        private System.Windows.Forms.GroupBox grpSLEDDBShowingParkingCapacityForegroundColor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel117;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityForegroundColorBlank;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityForegroundColorRed;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityForegroundColorGreen;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityForegroundColorYellow;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel93;
        private System.Windows.Forms.Button btnSetShowingParkingCapacityForegroundColor;
        private System.Windows.Forms.Button btnGetShowingParkingCapacityForegroundColor;
        private System.Windows.Forms.GroupBox grpSLEDDBShowingParkingCapacityBackgroundColor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel118;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityBackgroundColorBlank;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityBackgroundColorRed;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityBackgroundColorGreen;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityBackgroundColorYellow;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel94;
        private System.Windows.Forms.Button btnSetShowingParkingCapacityBackgroundColor;
        private System.Windows.Forms.Button btnGetShowingParkingCapacityBackgroundColor;
        private System.Windows.Forms.GroupBox grpSLEDDBShowingParkingCapacityTasks;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel119;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityTasksTotalCapacity;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityTasksReservedLots;
        private System.Windows.Forms.GroupBox grpSLEDDBShowingParkingCapacityDirection;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel120;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityDirectionBottomUp;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityDirectionHorizontal;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityDirectionLeftToRight;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityDirectionRightToLeft;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityDirectionTopDown;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel96;
        private System.Windows.Forms.Button btnSetShowingParkingCapacityDirection;
        private System.Windows.Forms.Button btnGetShowingParkingCapacityDirection;
        /// <summary>
        /// Out-of-service, available, occupied and parking-name complete the six radio fields with
        /// the optShowingParkingCapacityTasks prefix.
        /// </summary>
        private System.Windows.Forms.RadioButton optShowingParkingCapacityTasksOutOfServeseLots;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityTasksAvailableLots;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityTasksOccupiedLots;
        private System.Windows.Forms.RadioButton optShowingParkingCapacityTasksParkingName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel121;
        private System.Windows.Forms.GroupBox grpSLEDDBShowingParkingCapacityGeneral;
        private System.Windows.Forms.GroupBox grpSLEDDBShowingParkingCapacity;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel95;
        private System.Windows.Forms.Button btnSetShowingParkingCapacityGeneral;
        private System.Windows.Forms.Button btnGetShowingParkingCapacityGeneral;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel122;
        /// <summary>
        /// Three independent parking-capacity checkboxes; as CheckBox controls they may all be
        /// checked at once.
        /// </summary>
        private System.Windows.Forms.CheckBox chkShowingParkingCapacityAddOccupiedAndOutOfService;
        private System.Windows.Forms.CheckBox chkShowingParkingCapacityGetParkingCapacityAutomatically;
        private System.Windows.Forms.CheckBox chkShowingParkingCapacityAddOccupiedAndReserved;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl22;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel123;
        private System.Windows.Forms.GroupBox grpGetFingerPrint;
        private System.Windows.Forms.GroupBox grpSendFingerPrint;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel124;
        private System.Windows.Forms.GroupBox grpGetFingerPrintTask;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel125;
        private System.Windows.Forms.RadioButton optFingerPrintTaskGetTotal;
        private System.Windows.Forms.RadioButton optFingerPrintTaskGetData;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel97;
        private System.Windows.Forms.Button btnGetFingerPrintData;
        private System.Windows.Forms.Button btnAbortFingerPrintData;
        private System.Windows.Forms.RadioButton optFingerPrintTaskGetTotalIDs;
        private System.Windows.Forms.RadioButton optFingerPrintTaskGetSpecificID;
        /// <summary>
        /// int.TryParse on this text returns false instead of throwing for empty or partial input,
        /// and also for a value above 2147483647.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mtxFingerPrintSpecificIDGet;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel126;
        private System.Windows.Forms.GroupBox grpRemoveFingerPrint;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel127;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel98;
        private System.Windows.Forms.Button btnRemoveFingerPrintData;
        private System.Windows.Forms.GroupBox grpRemoveFingerPrintTasks;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel128;
        private System.Windows.Forms.RadioButton optFingerPrintTaskRemoveAllIDs;
        private System.Windows.Forms.RadioButton optFingerPrintTaskRemoveSpecificID;
        /// <summary>
        /// Specific ID to remove, typed separately from mtxFingerPrintSpecificIDGet; the two boxes
        /// do not share text.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mtxFingerPrintSpecificIDRemove;
        private System.Windows.Forms.Button btnIsFingerPrintIDRegistered1;
        private System.Windows.Forms.Button btnIsFingerPrintIDRegistered2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel99;
        private System.Windows.Forms.Button btnSetFingerPrintData;
        private System.Windows.Forms.Button btnSelectFingerPrintData;
        private System.Windows.Forms.GroupBox grpSendFingerPrintTasks;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel129;
        private System.Windows.Forms.Label lblSendFingerPrintDataSelected;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel100;
        /// <summary>
        /// TextBox showing the selected fingerprint data; whether it can be edited depends on its
        /// ReadOnly property, not on its type.
        /// </summary>
        private System.Windows.Forms.TextBox txtSendFingerPrintDataSelected;
        private System.Windows.Forms.RadioButton optFingerPrintTaskGetIDs;
        private System.Windows.Forms.GroupBox grpMixedMode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel130;
        private System.Windows.Forms.GroupBox grpMixedModeTasks;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel132;
        /// <summary>
        /// Mixed-mode task choices: get, delete one card, add one card, and delete all cards
        /// (declared apart at optMixedModeDeleteAllCards).
        /// </summary>
        private System.Windows.Forms.RadioButton optMixedModeGetCards;
        private System.Windows.Forms.RadioButton optMixedModeDeleteCard;
        private System.Windows.Forms.RadioButton optMixedModeAddCard;
        private System.Windows.Forms.Button btnMixedModeTasksRun;
        private System.Windows.Forms.RadioButton optMixedModeDeleteAllCards;
        /// <summary>
        /// Card number for deletion, separate from mtxMixedModeAddCard; each task uses its own
        /// masked box.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mtxMixedModeDeleteCard;
        private System.Windows.Forms.GroupBox grpMixedModeSetting;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel101;
        private System.Windows.Forms.Button btnMixedModeSettingSet;
        private System.Windows.Forms.Button btnMixedModeSettingGet;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel131;
        private System.Windows.Forms.CheckBox chkMixedModeSettingActivated;
        private System.Windows.Forms.CheckBox chkMixedModeSettingUseKeyboard;
        private System.Windows.Forms.MaskedTextBox mtxMixedModeAddCard;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel103;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel133;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel102;
        private System.Windows.Forms.Button btnSetExemptCards;
        private System.Windows.Forms.GroupBox grpSendExemptCardsTasks;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel134;
        private System.Windows.Forms.Label lblSendExemptCardsSelected;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel104;
        private System.Windows.Forms.Button btnSelectExemptCards;
        /// <summary>
        /// Text box listing the exempt cards selected for sending; its contents are whatever was
        /// last assigned to Text.
        /// </summary>
        private System.Windows.Forms.TextBox txtSendExemptCardsSelected;
        private System.Windows.Forms.GroupBox grpSendExemptCards;
        /// <summary>
        /// The into-database checkboxes for fingerprint and mixed-mode tasks are independent;
        /// checking one does not check the other.
        /// </summary>
        private System.Windows.Forms.CheckBox chkFingerPrintTaskIntoDatabase;
        private System.Windows.Forms.CheckBox chkMixedModeIntoDatabase;
        private System.Windows.Forms.Button btnFingerPrintTaskFingerPrintManagement;
        private System.Windows.Forms.Button btnMixedModeFingerPrintManagement;

        #endregion

        #region IFormLayoutContainer Interface Implementation
        #region ICollection<IFormLayoutSection> Members

        /// <summary>
        /// Forwards to cLayoutManager.FormLayoutSections.Add, so null and duplicate handling are
        /// whatever that collection does; the form adds no checks. cLayoutManager must already be
        /// set, or this and every sibling collection member throws NullReferenceException.
        /// </summary>
        public void Add(IFormLayoutSection item)
        {
            cLayoutManager.FormLayoutSections.Add(item);
        }

        /// <summary>
        /// Empties the layout manager's collection itself, not a copy, so later Count, Contains and
        /// enumeration calls through this form see no sections.
        /// </summary>
        public void Clear()
        {
            cLayoutManager.FormLayoutSections.Clear();
        }

        /// <summary>
        /// Answers from the manager's collection using that collection's own equality. For a
        /// section type that does not override Equals, that means the same instance, not an
        /// equal-looking one.
        /// </summary>
        public bool Contains(IFormLayoutSection item)
        {
            return cLayoutManager.FormLayoutSections.Contains(item);
        }

        /// <summary>
        /// Copies Count items into array starting at arrayIndex; with three sections and arrayIndex
        /// 2, the array needs a length of at least 5. The ICollection&lt;T&gt; contract has the
        /// collection throw when space runs short.
        /// </summary>
        public void CopyTo(IFormLayoutSection[] array, int arrayIndex)
        {
            cLayoutManager.FormLayoutSections.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Read live on every call, so it changes as soon as Add, Remove or Clear runs, whether
        /// through this form or directly on cLayoutManager.FormLayoutSections.
        /// </summary>
        public int Count
        {
            get { return cLayoutManager.FormLayoutSections.Count; }
        }

        /// <summary>
        /// Reports the underlying collection's flag. When it is true, the ICollection&lt;T&gt;
        /// contract has Add, Remove and Clear throw NotSupportedException, and those calls reach
        /// the collection unchanged.
        /// </summary>
        public bool IsReadOnly
        {
            get { return cLayoutManager.FormLayoutSections.IsReadOnly; }
        }

        /// <summary>
        /// Returns false rather than throwing when the item is absent. Under the
        /// ICollection&lt;T&gt; contract only the first occurrence is removed if the collection
        /// holds duplicates.
        /// </summary>
        public bool Remove(IFormLayoutSection item)
        {
            return cLayoutManager.FormLayoutSections.Remove(item);
        }

        #endregion

        #region IEnumerable<IFormLayoutSection> Members

        /// <summary>
        /// Returns the manager collection's own enumerator. Adding or removing sections while a
        /// foreach over this form is running falls under that collection's rules; standard
        /// framework collections throw InvalidOperationException on the next MoveNext.
        /// </summary>
        public IEnumerator<IFormLayoutSection> GetEnumerator()
        {
            return cLayoutManager.FormLayoutSections.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        /// <summary>
        /// IEnumerable&lt;T&gt; and IEnumerable both declare GetEnumerator with different return
        /// types, so this one is implemented explicitly. The IEnumerator&lt;IFormLayoutSection&gt;
        /// from FormLayoutSections also implements IEnumerator, so the same call serves non-generic
        /// callers.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return cLayoutManager.FormLayoutSections.GetEnumerator();
        }

        #endregion
        #endregion

        #region IApplicationClass Interface Implementation

        #region Properties
        /// <summary>
        /// Returns a fixed Persian-language literal rather than reading resources or assembly
        /// attributes, so changing the displayed name means editing this string.
        /// </summary>
        public string ApplicationName
        {
            get { return "آلفا سیستم"; }
        }

        /// <summary>
        /// Fixed literal, independent of AssemblyProductAttribute and of the form's Text.
        /// </summary>
        public string ProductName
        {
            get { return "MelriNix"; }
        }

        public string ApplicationVersion
        {
            get { return "Version:" + "2.4.1." + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision.ToString(); }
        }

        /// <summary>
        /// Fixed Persian-language literal, like ApplicationName, not taken from
        /// AssemblyCopyrightAttribute.
        /// </summary>
        public string Copyright
        {
            get { return "کلیه حقوق این نرم افزار، مربوط به شرکت آلفا سیستم می باشد"; }
        }

        /// <summary>
        /// Returns the same Persian-language literal on every call; no resource lookup happens here
        /// even though System.Resources is imported.
        /// </summary>
        public string Description
        {
            get { return "این نرم افزار جهت تنظیمات و بازیابی اطلاعات تجهیزات مورد استفاده"; }
        }
        #endregion
        #endregion

        #region IDatabaseConnection Interface Implementation
        /// <summary>
        /// Hands back sConnectionString exactly as stored. No connection is opened or tested here,
        /// so a non-null result does not mean the database is reachable.
        /// </summary>
        public string GetRuningConnectionString()
        {
            return sConnectionString;
        }
        #endregion

        #region IMainNavigatorTabContainer Interface Implementation
        /// <summary>
        /// Uses the form's Control.Name as the tab-page name string, so changing the form's Name
        /// property changes what this returns.
        /// </summary>
        public string GetTabPageNameString()
        {
            return this.Name;
        }
        #region Navigator Button Events Implementation
        /// <summary>
        /// Returns the field itself on each call, not a wrapper, so the result reflects whatever
        /// dEventTabPageEnter holds at that moment, including null.
        /// </summary>
        public DApplicationTabPageEventDelegate GetDelegate_EventTabPageEnter()
        {
            return dEventTabPageEnter;
        }

        public DApplicationTabPageEventDelegate GetDelegate_EventTabPageLeave()
        {
            return dEventTabPageLeave;
        }

        /// <summary>
        /// A host that caches this result keeps the old delegate even if dEventTabPageSelected is
        /// later reassigned; it must call this getter again to see the change.
        /// </summary>
        public DApplicationTabPageEventDelegate GetDelegate_EventTabPageSelected()
        {
            return dEventTabPageSelected;
        }

        //------------------------------------------------------------------------------------

        public DApplicationTabPageEventDelegate GetDelegate_EventMouseEnter()
        {
            return dEventMouseEnter;
        }

        public DApplicationTabPageEventDelegate GetDelegate_EventMouseLeave()
        {
            return dEventMouseLeave;
        }

        //------------------------------------------------------------------------------------

        public DApplicationTabPageEventDelegate GetDelegate_EventGotFocus()
        {
            return dEventGotFocus;
        }

        public DApplicationTabPageEventDelegate GetDelegate_EventLostFocus()
        {
            return dEventLostFocus;
        }

        //------------------------------------------------------------------------------------

        public DApplicationTabPageEventDelegate GetDelegate_EventReSize()
        {
            return dEventReSize;
        }

        public DApplicationTabPageEventDelegate GetDelegate_EventResizeEnd()
        {
            return dEventResizeEnd;
        }

        //------------------------------------------------------------------------------------

        public DApplicationTabPageEventDelegate GetDelegate_EventLocationChanged()
        {
            return dEventLocationChanged;
        }

        public DApplicationTabPageEventDelegate GetDelegate_EventLocationChangedEnd()
        {
            return dEventLocationChangedEnd;
        }

        //------------------------------------------------------------------------------------

        public DApplicationTabPageEventDelegate GetDelegate_EventVisibleChanged()
        {
            return dEventVisibleChanged;
        }

        //------------------------------------------------------------------------------------
        #endregion
        #region Workspace Window Events
        public DNavigatorWorkspacePropertiesEventDelegate GetDelegate_AddWorkspaceWindow()
        {
            // The only getter in the navigator implementation that returns
            // DNavigatorWorkspacePropertiesEventDelegate rather than
            // DApplicationTabPageEventDelegate.
            return dAddWorkspaceWindow;
        }
        #endregion
        #endregion

        #region IMainMenuContainer Interface Implementation
        #region Main Menu Items Implementation
        /// <summary>
        /// Menu getters return their fields with no fallback, so a null result means no handler for
        /// that item, and the host must test for it before invoking.
        /// </summary>
        public DApplicationMenuEventDelegate GetDelegate_MainMenu()
        {
            return dMainMenu;
        }

        /// <summary>
        /// Returned separately from GetDelegate_MainMenu, so the two menus can be given different
        /// handlers.
        /// </summary>
        public DApplicationMenuEventDelegate GetDelegate_MainMenuControlMenu()
        {
            return dMainMenuControlMenu;
        }
        #endregion

        #region General Menu Items Implementation
        /// <summary>
        /// Exit, Help and About each come from their own field; the three getters do not share a
        /// default.
        /// </summary>
        public DApplicationMenuEventDelegate GetDelegate_MenuExit()
        {
            return dMenuExit;
        }

        public DApplicationMenuEventDelegate GetDelegate_MenuHelp()
        {
            return dMenuHelp;
        }

        public DApplicationMenuEventDelegate GetDelegate_MenuAbout()
        {
            return dMenuAbout;
        }
        #endregion

        #region Edit Menu Items Implementation
        /// <summary>
        /// Cut and copy getters read independent fields, so one may return a handler while the
        /// other returns null.
        /// </summary>
        public DApplicationMenuEventDelegate GetDelegate_MenuCut()
        {
            return dMenuCut;
        }

        public DApplicationMenuEventDelegate GetDelegate_MenuCopy()
        {
            return dMenuCopy;
        }
        #endregion

        #region View Menu Items Implementation
        public DApplicationMenuEventDelegate GetDelegate_MenuView()
        {
            return dMenuView;
        }

        public DApplicationMenuEventDelegate GetDelegate_MenuRefresh()
        {
            return dMenuRefresh;
        }
        #endregion

        #region Tools Menu Items Implementation
        public DApplicationMenuEventDelegate GetDelegate_MenuTools()
        {
            return dMenuTools;
        }

        public DApplicationMenuEventDelegate GetDelegate_MenuOptions()
        {
            return dMenuOptions;
        }
        #endregion

        #region Windows Menu Items Implementation
        public DApplicationMenuEventDelegate GetDelegate_MenuWindows()
        {
            return dMenuWindows;
        }

        public DApplicationMenuEventDelegate GetDelegate_MenuCloseAllOpenDocuments()
        {
            return dMenuCloseAllOpenDocuments;
        }
        #endregion

        #region Format Menu Items Implementation
        public DApplicationMenuEventDelegate GetDelegate_MenuFormat()
        {
            return dMenuFormat;
        }

        public DApplicationMenuEventDelegate GetDelegate_MenuFont()
        {
            return dMenuFont;
        }
        #endregion

        #region File Menu Items Implementation
        public DApplicationMenuEventDelegate GetDelegate_MenuFile()
        {
            return dMenuFile;
        }
        #endregion

        #region Search Menu Items Implementation
        public DApplicationMenuEventDelegate GetDelegate_MenuSearch()
        {
            return dMenuSearch;
        }

        public DApplicationMenuEventDelegate GetDelegate_MenuFind()
        {
            return dMenuFind;
        }
        #endregion
        #endregion

        #region IMainToolBarContainer Interface Implementation
        #region Tools Items Implementation
        /// <summary>
        /// Toolbar getters mirror the menu ones but return DApplicationToolBarEventDelegate values
        /// from dBtnOptions and dBtnHelp.
        /// </summary>
        public DApplicationToolBarEventDelegate GetDelegate_BtnOptions()
        {
            return dBtnOptions;
        }

        public DApplicationToolBarEventDelegate GetDelegate_BtnHelp()
        {
            return dBtnHelp;
        }
        #endregion
        #endregion

        #region IMainStatusBarContainer Interface Implementation
        #region StatusBar Items Implementation
        /// <summary>
        /// Status-bar getters return dStatusBarHint and dStatusBarTime unchanged, null until
        /// assigned.
        /// </summary>
        public DApplicationStatusBarEventDelegate GetDelegate_StatusBarHint()
        {
            return dStatusBarHint;
        }

        public DApplicationStatusBarEventDelegate GetDelegate_StatusBarTime()
        {
            return dStatusBarTime;
        }
        #endregion
        #endregion

        #region ILicenseData Interface Implementation

        #region Properties

        /// <summary>
        /// Plain read and write. The setter stores any value without checking that it is a defined
        /// enProductEdition member, since a C# enum accepts any value of its underlying type
        /// through a cast.
        /// </summary>
        public LicenseManager.enProductEdition CurrentApplicationProductEdition
        {
            get { return enCurrentApplicationProductEdition; }
            set { enCurrentApplicationProductEdition = value; }
        }

        /// <summary>
        /// Same unchecked pass-through as CurrentApplicationProductEdition, backed by
        /// enCurrentApplicationVersionType.
        /// </summary>
        public LicenseManager.enVersionType CurrentApplicationVersionType
        {
            get { return enCurrentApplicationVersionType; }
            set { enCurrentApplicationVersionType = value; }
        }

        #endregion

        #endregion

        #region IApplicationAccessLevel Interface Implementation
        /// <summary>
        /// Returns the dsAccessLevel reference itself, not a copy, so edits a caller makes to its
        /// tables are seen by every later caller.
        /// </summary>
        public DataSet GetAccessLevelDS()
        {
            return dsAccessLevel;
        }

        /// <summary>
        /// Allocates a new one-element array on each call, so a caller that changes the returned
        /// byte does not affect what the next caller gets.
        /// </summary>
        public byte[] GetDefaultMenuAccessLevel()
        {
            return new byte[] { 0 };
        }

        /// <summary>
        /// Same shape as GetDefaultMenuAccessLevel but a separate allocation; comparing the two
        /// results with == gives false even though their contents match, because arrays compare by
        /// reference.
        /// </summary>
        public byte[] GetDefaultButtonAccessLevel()
        {
            return new byte[] { 0 };
        }
        #endregion

    }
}
