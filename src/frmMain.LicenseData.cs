/*
 * Adds to the main form a private nested type that derives from CLicenseParameters and adds no
 * members of its own.
 */
using System.Windows.Forms;
using LayoutDesigner;
using System.Data.OleDb;
using DataSetAccessLayer;
using LicenseManager;
using DatabaseManager;   
using System.IO.Ports;


namespace MelriNix
{
    public partial class frmMain : System.Windows.Forms.Form,
        IFormLayoutContainer,
        IApplicationClass,
        IMainNavigatorTabContainer,
        IMainWorkspaceTabContainer,
        IMainMenuContainer,
        IMainToolBarContainer,
        IMainStatusBarContainer,
        ILicenseData,
        IDatabaseConnection,
        IApplicationAccessLevel
    {

        /// <summary>
        /// Being private and nested, this type can only be created by frmMain's code.
        /// </summary>
        private class CLicenseData : CLicenseParameters
        {
            /// <summary>
            /// Any setup comes from the base constructor.
            /// </summary>
            public CLicenseData():base()
            {

            }
        }
    }
}
