using System;

namespace GraphicsLibrary
{
    /// <summary>
    /// Members of the engine's second part not written yet (the property panel and its dialogs).
    /// Each keeps the signature its callers use.
    /// </summary>
    public partial class GLSTLControl
    {
        // Property panel and dialogs
        public void InitObjectPropertyControl(ref GLObjectPropertyControl objPropCtrl) { throw new NotImplementedException(); }
        public bool LaunchObjPropertyDlg() { throw new NotImplementedException(); }
        public void UdpatePropertyPanel() { throw new NotImplementedException(); }
        public void HideObjPropDialog() { throw new NotImplementedException(); }
        public void CloseAllOpenDialogs() { throw new NotImplementedException(); }
    }
}
