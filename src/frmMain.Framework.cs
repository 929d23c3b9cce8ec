/*
 * Connects the devices console form to a hosting framework, or lets it run on its own. The
 * constructor checks the AppDomain name. In standalone mode it fills in a connection string, a
 * limit of 100, a one-row access-level table, Professional edition, Test version and a profile
 * enabling four modules, and builds the device manager at once. When hosted, the setter methods
 * only store values in fields, and FrameworkInitialized builds the manager from whatever those
 * fields hold at that moment, so the setters must run first. FrameworkLoad then raises events to
 * the host, and FrameworkUnload stops and disposes the manager.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlClient;

using Microsoft.Win32;

using PADeviceClient;
using LayoutDesigner;
using LicenseManager;

namespace MelriNix
{
	/// <summary>
	/// Main form of the devices console.
	/// </summary>
	public partial class frmMain : System.Windows.Forms.Form,
		IFormLayoutContainer,
		IApplicationClass,
		IMainNavigatorTabContainer,
		IMainWorkspaceTabContainer,
		IMainMenuContainer,
		IMainToolBarContainer,
		IMainStatusBarContainer,
		ILicenseData,
		DatabaseManager.IDatabaseConnection,
		IApplicationAccessLevel
	{
        /// <summary>
        /// Device limit passed to CDeviceClientManagement. It stays -1 until the standalone
        /// constructor sets 100 or the host calls SetApplicationLimitationCount. An int is passed
        /// by value, so changing it after the manager is built does not reach that manager.
        /// </summary>
        private int nLimitationCount = -1;

		/// <summary>
		/// License profile text, set either in standalone mode or by SetApplicationProfile. In
		/// standalone mode it is a brace-wrapped block of module lines, each ending in CRLF.
		/// </summary>
		private string sProfile = "";

        #region frmMain Constructor

		/// <summary>
		/// Runs in two modes: when the AppDomain name contains "MelriNix" the form sets up its own
		/// connection, limits, edition and device manager here; otherwise all of that is left to
		/// the host, which calls the ILicenseData, IDatabaseConnection and IApplicationAccessLevel
		/// setters and then FrameworkInitialized.
		/// </summary>
		public frmMain()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//
			// Update all items resource from layout resource manager
			//
			UpdateLayoutResource();

            //
			// Standalone mode configuration
			//
			if (AppDomain.CurrentDomain.FriendlyName.IndexOf("MelriNix") >= 0)
			{
				//
				// When this form is Standalone
				//

				if (System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo.IsRightToLeft)
					this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;

				// The standalone connection targets the master database on a fixed SQL Server
				// instance.
				sConnectionString = "Server=db-host.example\\sqlserver2000;" +										
										"Database=master;";
				// Integrated Security=False makes the server use the User and Password pair
				// instead of the Windows account.
				sConnectionString +=    "User=sa;" +
										"Password=<password>;" +
										"Integrated Security=False;";

				// Standalone mode uses a fixed limit of 100 in place of one supplied by the host.
				nLimitationCount = 100;

				//
				// Create a simple temporary access level table for standalone mode
				//
				DataTable	AccessLevelTable = new System.Data.DataTable("ProductDataTable");
				// The standalone access-level table holds only this UserName column.
				DataColumn	UserName = new DataColumn("UserName");				

				AccessLevelTable.Columns.Add(UserName);
				
				// NewRow only creates a row with the table's schema; the row is not part of the
				// table until Rows.Add below.
				DataRow		TempRow = AccessLevelTable.NewRow();
				
				//
				// Assume that this user is the Database Administrator
				//
				TempRow["UserName"] = "ThisIsATemporaryUserName";
				
				// After this the table holds exactly one row.
				AccessLevelTable.Rows.Add(TempRow);
								
				// Any access-level set is replaced by a new one containing only this table.
				// Tables.Add would throw if the table already belonged to another DataSet, which
				// cannot happen here because it was just created.
				dsAccessLevel = new System.Data.DataSet();
				dsAccessLevel.Tables.Add(AccessLevelTable);
				
				// Pending window messages are processed before the device manager is built.
				Application.DoEvents();
			

				//
				// Professional Edition
				//
				enCurrentApplicationProductEdition = enProductEdition.Professional;
				
				//
				// Test Version
				//
				enCurrentApplicationVersionType = enVersionType.Test;

				//
				// All control management is enable
				//
			    sProfile = "{\r\n";

				// Each module line follows the opening brace, so the finished text begins "{\r\nIn
				// Out Control Management = Enable\r\n".
				sProfile += "In Out Control Management = Enable\r\n";
                
				sProfile += "Electronic Purse Management = Enable\r\n";

				sProfile += "Parking Management = Enable\r\n";

				sProfile += "Small LED Display Board = Enable\r\n";

				// The closing brace ends the block after the fourth module line.
				sProfile += "}\r\n";

                // Builds the manager from the standalone values set above, together with the
                // form's group controls and status strip. FrameworkInitialized repeats this same
                // construction for hosted mode.
                cDeviceClientManagement =	new CDeviceClientManagement(enCurrentApplicationProductEdition,
                                                        enCurrentApplicationVersionType,
                                                        sConnectionString, 
                                                        dsAccessLevel,
                                                        nLimitationCount,
                                                        grpCalviTroDeviceConsoleProperties,
                                                        grpExistDeviceList,
                                                        grpDeviceOptions,
                                                        grpDeviceOptionsEP,
                                                        grpDeviceOptionsPK,
                                                        grpDeviceOptionsIOC,
                                                        grpDeviceOptionsSLEDDB,
                                                        grpDeviceCommands,
                                                        grpDeviceCommandsEP,
                                                        grpDeviceCommandsPK,
                                                        grpDeviceCommandsIOC,
                                                        grpDeviceCommandsSLEDDB,
                                                        stsMain);
                // Wires the manager's received-data and fingerprint events to this form's
                // handlers. Without these two lines the form receives neither notification.
                cDeviceClientManagement.ShowReceivedDataEvent += new CDeviceClientManagement.ShowReceivedDataDelegate(cDeviceClientManagement_ShowReceivedDataEvent);
                cDeviceClientManagement.FingerPrintManagementEvent += new EventHandler(cDeviceClientManagement_FingerPrintManagementEvent);

				//
				// If user has this module
				//
				bInOutControlManagementIsEnable = true;

                //
				// If user has this module
				//
                bElectronicPurseManagementIsEnable = true;

                //
				// If user has this module
				//
                bParkingManagementIsEnable = true;

                //
				// If user has this module
				//
                bSmallLEDDisplayBoardIsEnable = true;
                
			}


		}

		#endregion

		#region IMainNavigatorTabContainer Members
		
		/// <summary>
		/// The host subscribes to these workspace events. None of these six is raised in this file.
		/// </summary>
		public event DApplicationTabPageEventDelegate AddWorkspaceTabPage;
		public event DApplicationTabPageEventDelegate DeleteWorkspaceTabPage;
		public event DApplicationTabPageEventDelegate AddWorkspaceControl;
		public event DApplicationTabPageEventDelegate DeleteWorkspaceControl;
		public event DApplicationTabPageEventDelegate GetWorkspaceTabPage;
		public event DApplicationTabPageEventDelegate GetWorkspaceControl;
		
		/// <summary>
		/// Navigator counterparts of the workspace events above. None of them is raised in this
		/// file either.
		/// </summary>
		public event DApplicationTabPageEventDelegate AddNavigatorTabPage;
		public event DApplicationTabPageEventDelegate DeleteNavigatorTabPage;
		public event DApplicationTabPageEventDelegate AddNavigatorControl;
		public event DApplicationTabPageEventDelegate DeleteNavigatorControl;
		public event DApplicationTabPageEventDelegate GetNavigatorTabPage;
		public event DApplicationTabPageEventDelegate GetNavigatorControl;

		/// <summary>
		/// Raised by FrameworkLoad, which invokes it directly, so the host must subscribe before
		/// loading.
		/// </summary>
		public event DNavigatorWorkspacePropertiesEventDelegate SetNavigatorWorkspaceProperties;

		#endregion

		#region IMainMenuContainer Members

		/// <summary>
		/// Menu events raised toward the host. Of all the menu events, only AddToToolsMenuPad is
		/// raised in this file.
		/// </summary>
		public event DApplicationMenuEventDelegate AddMainMenuPadItem;
		public event DApplicationMenuEventDelegate DeleteMainMenuPadItem;
		public event DApplicationMenuEventDelegate InsertMainMenuPadItem;
		public event DApplicationMenuEventDelegate AddMainMenuPad;
		public event DApplicationMenuEventDelegate DeleteMainMenuPad;
		public event DApplicationMenuEventDelegate InsertMainMenuPad;
		public event DApplicationMenuEventDelegate AddMainMenuItem;
		public event DApplicationMenuEventDelegate DeleteMainMenuItem;
		public event DApplicationMenuEventDelegate InsertMainMenuItem;

		/// <summary>
		/// Product, View and Tools pads each get their own add, delete and insert events.
		/// </summary>
		public event DApplicationMenuEventDelegate AddToProductMenuPad;
		public event DApplicationMenuEventDelegate DeleteFromProductMenuPad;
		public event DApplicationMenuEventDelegate InsertToProductMenuPad;

		public event DApplicationMenuEventDelegate AddToViewMenuPad;
		public event DApplicationMenuEventDelegate DeleteFromViewMenuPad;
		public event DApplicationMenuEventDelegate InsertToViewMenuPad;

		public event DApplicationMenuEventDelegate AddToToolsMenuPad;
		public event DApplicationMenuEventDelegate DeleteFromToolsMenuPad;
		public event DApplicationMenuEventDelegate InsertToToolsMenuPad;

		#endregion

		#region IMainToolBarContainer Members

		/// <summary>
		/// The host subscribes to add and remove toolbar pads. Neither event is raised in this
		/// file.
		/// </summary>
		public event DApplicationToolBarEventDelegate AddMainToolBarPad;
		public event DApplicationToolBarEventDelegate DeleteMainToolBarPad;

		#endregion

		#region IMainStatusBarContainer Members

		/// <summary>
		/// Status bar pad events work the same way as the toolbar events. Neither is raised in this
		/// file.
		/// </summary>
		public event DApplicationStatusBarEventDelegate AddMainStatusBarPad;
		public event DApplicationStatusBarEventDelegate DeleteMainStatusBarPad;

		#endregion

		#region ILicenseData Members

		/// <summary>
		/// Accepts only Customer, Professional or Enterprise. Any other value returns Failed and
		/// leaves the current edition unchanged.
		/// </summary>
		public enLicenseManagerResponse SetApplicationProductEdition(enProductEdition ProductEdition)
		{
			enLicenseManagerResponse Response = enLicenseManagerResponse.Successful;

			switch (ProductEdition)
			{
				case enProductEdition.Customer:
				case enProductEdition.Professional:
				case enProductEdition.Enterprise:
					enCurrentApplicationProductEdition = ProductEdition;
					break;
				default:
					Response = enLicenseManagerResponse.Failed;
					break;
			}

			return (Response);
		}

		/// <summary>
		/// Only Release and Test are stored. Anything else returns Failed and keeps the previous
		/// version type.
		/// </summary>
		public enLicenseManagerResponse SetApplicationVersionType(enVersionType VersionType)
		{
			enLicenseManagerResponse Response = enLicenseManagerResponse.Successful;

			switch (VersionType)
			{
				case enVersionType.Release:
				case enVersionType.Test:
					enCurrentApplicationVersionType = VersionType;
					break;
				default:
					Response = enLicenseManagerResponse.Failed;
					break;
			}

			return (Response);
		}

		/// <summary>
		/// Stores any value, including zero or a negative number, and always reports Successful.
		/// The new value takes effect only if this runs before FrameworkInitialized.
		/// </summary>
		public enLicenseManagerResponse SetApplicationLimitationCount(int LimitationCount)
		{
			enLicenseManagerResponse Response = enLicenseManagerResponse.Successful;

			nLimitationCount = LimitationCount;

			return (Response);
		}

		
		/// <summary>
		/// Stores the string as given, null included, and always reports Successful.
		/// </summary>
		public enLicenseManagerResponse SetApplicationProfile(string Profile)
		{
			enLicenseManagerResponse Response = enLicenseManagerResponse.Successful;

			sProfile = Profile;

			return (Response);
		}

		#endregion

		#region IDatabaseConnection Members

		/// <summary>
		/// Stores the connection string without checking it and always returns Successful. The
		/// string is read only when the device manager is constructed.
		/// </summary>
		public DatabaseManager.enDatabaseConnectionResponse	SetDatabaseConnectionString(
															string ConnectionString
														   )
		{		
			DatabaseManager.enDatabaseConnectionResponse	Response = DatabaseManager.enDatabaseConnectionResponse.Successful;
			
			sConnectionString = ConnectionString;

			return (Response);
		}

		#endregion

		#region IApplicationAccessLevel Members

		/// <summary>
		/// Keeps a reference to the host's DataSet, replacing any earlier one, and always returns
		/// true.
		/// </summary>
		public bool SetProductAccessLevel(DataSet dsAccessLevelValue)
		{
			bool bResult = true;
			
			dsAccessLevel = dsAccessLevelValue;

			return(bResult);
		}

		#endregion

		#region IFormLayoutContainer Members (FrameworkInitialized, FrameworkLoad, FrameworkUnload)

		/// <summary>
		/// Builds the hosted-mode device manager from the edition, version type, connection string,
		/// access-level set and limit as they stand now. Setters called afterwards do not reach
		/// this manager.
		/// </summary>
		public void FrameworkInitialized()
		{			
			cDeviceClientManagement = new CDeviceClientManagement(enCurrentApplicationProductEdition,
				                                                  enCurrentApplicationVersionType,									
				                                                  sConnectionString, 
				                                                  dsAccessLevel,
				                                                  nLimitationCount,
                                                                  grpCalviTroDeviceConsoleProperties,
                                                                  grpExistDeviceList,
                                                                  grpDeviceOptions,
                                                                  grpDeviceOptionsEP,
                                                                  grpDeviceOptionsPK,
                                                                  grpDeviceOptionsIOC,
                                                                  grpDeviceOptionsSLEDDB,
                                                                  grpDeviceCommands,
                                                                  grpDeviceCommandsEP,
                                                                  grpDeviceCommandsPK,
                                                                  grpDeviceCommandsIOC,
                                                                  grpDeviceCommandsSLEDDB,
                                                                  stsMain);
            cDeviceClientManagement.ShowReceivedDataEvent += new CDeviceClientManagement.ShowReceivedDataDelegate(cDeviceClientManagement_ShowReceivedDataEvent);
            cDeviceClientManagement.FingerPrintManagementEvent += new EventHandler(cDeviceClientManagement_FingerPrintManagementEvent);

            // Lets queued window messages run before returning to the host.
            Application.DoEvents();		
		}

		/// <summary>
		/// Runs after FrameworkInitialized, once the host has subscribed to the events raised here.
		/// </summary>
		public void FrameworkLoad()
		{		
			CNavigatorWorkspacePropertiesEventArgs e = new CNavigatorWorkspacePropertiesEventArgs(CNavigatorWorkspacePropertiesEventArgs.ENavigatorWidth.Medium);
			
			// Asks the host for a medium-width navigator; the event is invoked without a null
			// check.
			SetNavigatorWorkspaceProperties(this, e);



			// In the Customer edition the embedded menu item and context menus are offered; every
			// other edition runs the menu item's handler straight away.
			if (enCurrentApplicationProductEdition == enProductEdition.Customer)
			{	
				CApplicationMenuEventArgs MenuEventArgs;
			
				// Passes a null first argument along with the mnuEmbeddedMelriNix item, and adds
				// the item to the host's Tools pad. The host must subscribe to AddToToolsMenuPad,
				// since it is invoked directly.
				MenuEventArgs = new CApplicationMenuEventArgs(null, mnuEmbeddedMelriNix);
				AddToToolsMenuPad(this, MenuEventArgs);

                // Right-clicking any of the ten button bar containers opens the same
                // cmnEmbeddedMelriNixTab menu.
                this.buttonBarContainerControl1.ContextMenuStrip = cmnEmbeddedMelriNixTab;
                this.buttonBarContainerControl2.ContextMenuStrip = cmnEmbeddedMelriNixTab;
                this.buttonBarContainerControl3.ContextMenuStrip = cmnEmbeddedMelriNixTab;
                this.buttonBarContainerControl4.ContextMenuStrip = cmnEmbeddedMelriNixTab;
                this.buttonBarContainerControl5.ContextMenuStrip = cmnEmbeddedMelriNixTab;
                this.buttonBarContainerControl6.ContextMenuStrip = cmnEmbeddedMelriNixTab;
                this.buttonBarContainerControl7.ContextMenuStrip = cmnEmbeddedMelriNixTab;
                this.buttonBarContainerControl8.ContextMenuStrip = cmnEmbeddedMelriNixTab;
                this.buttonBarContainerControl9.ContextMenuStrip = cmnEmbeddedMelriNixTab;
                this.buttonBarContainerControl10.ContextMenuStrip = cmnEmbeddedMelriNixTab;
                // Each command bar, one per module, gets the same menu.
                this.bbrCommands.ContextMenuStrip = cmnEmbeddedMelriNixTab;
                this.bbrCommandsEP.ContextMenuStrip = cmnEmbeddedMelriNixTab;
                this.bbrCommandsPK.ContextMenuStrip = cmnEmbeddedMelriNixTab;
                this.bbrCommandsIOC.ContextMenuStrip = cmnEmbeddedMelriNixTab;
                this.bbrCommandsSLEDDB.ContextMenuStrip = cmnEmbeddedMelriNixTab;

                // The navigator command pages get it too, one per module.
                this.pagNavigatorCommands.ContextMenuStrip = cmnEmbeddedMelriNixTab;
                this.pagNavigatorCommandsEP.ContextMenuStrip = cmnEmbeddedMelriNixTab;
                this.pagNavigatorCommandsPK.ContextMenuStrip = cmnEmbeddedMelriNixTab;
                this.pagNavigatorCommandsIOC.ContextMenuStrip = cmnEmbeddedMelriNixTab;
                this.pagNavigatorCommandsSLEDDB.ContextMenuStrip = cmnEmbeddedMelriNixTab;
               
                // The workspace devices page also gets it, so the menu is reachable from every
                // area this branch covers.
                this.pagWorkspaceDevices.ContextMenuStrip = cmnEmbeddedMelriNixTab;
			}
			else
			{
				// Calls the click handler directly with a null sender and null arguments, so that
				// handler cannot depend on either.
				mnuEmbeddedMelriNix_Click(null, null);
			}
		}

		/// <summary>
		/// Needs a device manager from the constructor or FrameworkInitialized, and always reports
		/// success by returning true.
		/// </summary>
		public bool FrameworkUnload()
		{
			// The manager is stopped before it is disposed, and Dispose runs only after Stop
			// returns.
			cDeviceClientManagement.Stop();
		
			cDeviceClientManagement.Dispose();
		

			return (true);
		}

		#endregion

		#region IFormLayoutContainer Members (FrameworkProcessCmdKey, FrameworkKeyDown, FrameworkKeyUp, FrameworkKeyPress)

		/// <summary>
		/// Returns false for every key, reporting each command key as not handled here.
		/// </summary>
		public bool	FrameworkProcessCmdKey(ref Message msg, Keys keyData)
		{
			bool	bResult = false;		//Not Supported

			return (bResult);
		}

		/// <summary>
		/// The key down, up and press hooks satisfy IFormLayoutContainer and do nothing with the
		/// events they receive.
		/// </summary>
		public void	FrameworkKeyDown(object sender, KeyEventArgs e)
		{
			//Not Supported
		}

		public void	FrameworkKeyUp(object sender, KeyEventArgs e)
		{
			//Not Supported
		}

		public void	FrameworkKeyPress(object sender, KeyPressEventArgs e)
		{
			//Not Supported
		}

		#endregion

    }
}
