// Stand-in for the outside LayoutDesigner library: the interfaces a host program uses to load
// frmMain as a plug-in, their delegates and event arguments, and CLayout.FindControl.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace LayoutDesigner
{
    public delegate void DApplicationTabPageEventDelegate(object sender, CApplicationTabPageEventArgs e);
    public delegate void DNavigatorWorkspacePropertiesEventDelegate(object sender, CNavigatorWorkspacePropertiesEventArgs e);
    public delegate void DApplicationMenuEventDelegate(object sender, CApplicationMenuEventArgs e);
    public delegate void DApplicationToolBarEventDelegate(object sender, EventArgs e);
    public delegate void DApplicationStatusBarEventDelegate(object sender, CApplicationStatusBarEventArgs e);

    /// <summary>A tab page, or a control shown as a tab, that the plug-in hands to its host.</summary>
    public class CApplicationTabPageEventArgs : EventArgs
    {
        public TabPage TabPage;
        public Control TabControl;
        public string ControlText;
    }

    public class CNavigatorWorkspacePropertiesEventArgs : EventArgs
    {
        public enum ENavigatorWidth { Medium }

        public CNavigatorWorkspacePropertiesEventArgs(ENavigatorWidth NavigatorWidthValue)
        {
        }

        public CNavigatorWorkspacePropertiesEventArgs(bool ShowWorkspaceValue)
        {
        }
    }

    public class CApplicationMenuEventArgs : EventArgs
    {
        public ToolStripItem MenuItem;

        public CApplicationMenuEventArgs(ToolStripItem ParentItemValue, ToolStripItem MenuItemValue)
        {
            MenuItem = MenuItemValue;
        }
    }

    public class CApplicationStatusBarEventArgs : EventArgs
    {
        public ToolStripItem ToolStripObject;
    }

    public interface IFormLayoutSection
    {
    }

    /// <summary>The plug-in's life cycle, called by its host.</summary>
    public interface IFormLayoutContainer : ICollection<IFormLayoutSection>
    {
        void FrameworkInitialized();
        void FrameworkLoad();
        bool FrameworkUnload();
    }

    public interface IApplicationClass
    {
        string ApplicationName { get; }
        string ProductName { get; }
    }

    public interface IMainNavigatorTabContainer
    {
        event DApplicationTabPageEventDelegate AddNavigatorTabPage;
        event DApplicationTabPageEventDelegate DeleteNavigatorTabPage;
        event DNavigatorWorkspacePropertiesEventDelegate SetNavigatorWorkspaceProperties;
    }

    public interface IMainWorkspaceTabContainer
    {
        event DApplicationTabPageEventDelegate AddWorkspaceTabPage;
        event DApplicationTabPageEventDelegate DeleteWorkspaceTabPage;
        event DApplicationTabPageEventDelegate AddWorkspaceControl;
        event DApplicationTabPageEventDelegate DeleteWorkspaceControl;
        event DApplicationTabPageEventDelegate GetWorkspaceControl;
    }

    public interface IMainMenuContainer
    {
        event DApplicationMenuEventDelegate AddToToolsMenuPad;
    }

    public interface IMainToolBarContainer
    {
    }

    public interface IMainStatusBarContainer
    {
        event DApplicationStatusBarEventDelegate AddMainStatusBarPad;
        event DApplicationStatusBarEventDelegate DeleteMainStatusBarPad;
    }

    public interface IApplicationAccessLevel
    {
        bool SetProductAccessLevel(DataSet dsAccessLevelValue);
    }

    public static class CLayout
    {
        /// <summary>Finds a control by Name at any depth below parent, or null.</summary>
        public static Control FindControl(Control parent, string sName)
        {
            return General.CGeneral.FindControl(parent, sName);
        }
    }
}
