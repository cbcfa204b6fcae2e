using System;
using System.Configuration;
using System.Windows.Forms;
using CommonComponents;
using DevComponents.DotNetBar;

namespace GraphicsLibrary
{
    /// <summary>
    /// The right-hand panel: assembly information, physical and visual properties, colours, the
    /// controllers and the Quick Quote tab of the viewer it is attached to (openGLCtrl).
    /// </summary>
    public partial class GLObjectPropertyControl : UserControl
    {
        public GLSTLControl openGLCtrl;
        private SettingsPropertyCollection applicationProperty;
        private ExpandableSplitter expander;
        private TabControl tabControl;
        private TabPage tabPageQuickQuote;

        public GLObjectPropertyControl()
        {
            tabControl = new TabControl();
            tabControl.Dock = DockStyle.Fill;
            tabPageQuickQuote = new TabPage("Quick Quote");
            Controls.Add(tabControl);
        }

        public void SetTabControlsToRight()
        {
            tabControl.Alignment = TabAlignment.Right;
            tabControl.Multiline = true;
        }

        public void SetApplicationProperty(SettingsPropertyCollection properties)
        {
            applicationProperty = properties;
        }

        public void ShowQuotingTab()
        {
            if (!tabControl.TabPages.Contains(tabPageQuickQuote))
                tabControl.TabPages.Add(tabPageQuickQuote);
        }

        public void SetExpander(ref ExpandableSplitter expanderIn)
        {
            expander = expanderIn;
        }

        public void Reset() { throw new NotImplementedException(); }
        public bool SelectPart(string partName, ref string errorMessage) { throw new NotImplementedException(); }
        public void UpdateUIValues() { throw new NotImplementedException(); }
        public void CopyData() { throw new NotImplementedException(); }
        public void BringToFrontAssemblyInfo() { throw new NotImplementedException(); }
        public void BringToFrontPhysicalPropInfo() { throw new NotImplementedException(); }
        public void BringToFrontVisualPropInfo() { throw new NotImplementedException(); }
        public void BringToFrontClipPlaneController() { throw new NotImplementedException(); }
        public void BringToFrontMirroringController() { throw new NotImplementedException(); }
        public void BringToFrontSlideController() { throw new NotImplementedException(); }
        public void BringToFrontAlignmentController() { throw new NotImplementedException(); }
        public void BringToFrontLightMaterialController() { throw new NotImplementedException(); }
        public void BringToFrontExplodeController() { throw new NotImplementedException(); }
    }
}
