using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GraphicsLibrary
{
    /// <summary>
    /// A saved view: the camera and a small picture of the view when it was taken.
    /// </summary>
    public class GLSlide
    {
        public string name;
        public Vector3 camRight, camUp, camBack, camTarget;
        public float camScale;
        public bool perspective;
        public Bitmap thumbnail;

        /// <summary>
        /// Takes the control's camera and a 96 x 72 picture of its view.
        /// </summary>
        public GLSlide(GLSTLControl ctrl, string nameIn)
        {
            name = nameIn;
            camRight = ctrl.camRight;
            camUp = ctrl.camUp;
            camBack = ctrl.camBack;
            camTarget = ctrl.camTarget;
            camScale = ctrl.camScale;
            perspective = ctrl.perspective;
            Size s = ctrl.ViewSize;
            using (Bitmap full = new Bitmap(s.Width, s.Height))
            {
                using (Graphics g = Graphics.FromImage(full))
                    ctrl.DrawScene(g, s.Width, s.Height);
                thumbnail = new Bitmap(96, 72);
                using (Graphics g = Graphics.FromImage(thumbnail))
                    g.DrawImage(full, 0, 0, 96, 72);
            }
        }

        public void Restore(GLSTLControl ctrl)
        {
            ctrl.camRight = camRight;
            ctrl.camUp = camUp;
            ctrl.camBack = camBack;
            ctrl.camTarget = camTarget;
            ctrl.camScale = camScale;
            ctrl.perspective = perspective;
            ctrl.Invalidate();
        }
    }

    /// <summary>
    /// The engine's side of the property panel: the panel attached to this viewer, the clip
    /// plane, the slides and the part placement the controllers use.
    /// </summary>
    public partial class GLSTLControl
    {
        private GLObjectPropertyControl objPropCtrl;
        private bool panelMouseHooked;

        /// <summary>The slides of this view, oldest first (CreateSlide adds them).</summary>
        public List<GLSlide> slides = new List<GLSlide>();

        // Clip plane: facets whose centre lies beyond clipValue on axis clipAxis (0 X, 1 Y, 2 Z)
        // are not drawn; beyond is above the plane, or below it with clipFlip.
        public bool clipEnabled;
        public int clipAxis = 2;
        public float clipValue;
        public bool clipFlip;

        #region Property panel

        /// <summary>
        /// Attaches the panel to this viewer and fills it; clicks in the view that change the
        /// selection then show the part in the panel.
        /// </summary>
        public void InitObjectPropertyControl(ref GLObjectPropertyControl objPropCtrlIn)
        {
            objPropCtrl = objPropCtrlIn;
            if (objPropCtrl == null)
                return;
            objPropCtrl.openGLCtrl = this;
            if (!panelMouseHooked)
            {
                MouseUp += PanelMouseUp;
                panelMouseHooked = true;
            }
            objPropCtrl.UpdateUIValues();
        }

        private void PanelMouseUp(object sender, MouseEventArgs e)
        {
            if (objPropCtrl == null || objPropCtrl.openGLCtrl != this)
                return;
            string error = "";
            objPropCtrl.SelectPart(GetActivePartName(), ref error);
        }

        /// <summary>
        /// Opens the panel on this viewer; false when there is no part to show.
        /// </summary>
        public bool LaunchObjPropertyDlg()
        {
            if (objPropCtrl == null || assembly.Count == 0)
                return false;
            objPropCtrl.openGLCtrl = this;
            objPropCtrl.ShowPanel();
            return true;
        }

        public void UpdatePropertyPanel()
        {
            if (objPropCtrl != null && objPropCtrl.openGLCtrl == this)
                objPropCtrl.UpdateUIValues();
        }

        public void HideObjPropDialog()
        {
            if (objPropCtrl != null)
                objPropCtrl.HidePanel();
        }

        /// <summary>
        /// The viewer is closing: the panel no longer shows it.
        /// </summary>
        public void CloseAllOpenDialogs()
        {
            if (objPropCtrl != null && objPropCtrl.openGLCtrl == this)
            {
                objPropCtrl.openGLCtrl = null;
                objPropCtrl.Reset();
            }
            objPropCtrl = null;
        }

        #endregion

        #region Controllers

        /// <summary>
        /// Mirrors a part in place: its coordinates along axis (0 X, 1 Y, 2 Z) reversed about the
        /// centre of its box.
        /// </summary>
        public void MirrorPart(GLStlPart p, int axis)
        {
            Vector3 before = (p.WorldBBoxMin + p.WorldBBoxMax) * 0.5f;
            if (axis == 0)
                p.mirrorX = !p.mirrorX;
            else if (axis == 1)
                p.mirrorY = !p.mirrorY;
            else
                p.mirrorZ = !p.mirrorZ;
            p.offset = p.offset + before - (p.WorldBBoxMin + p.WorldBBoxMax) * 0.5f;
            StatusMessage(p.name + " mirrored in " + "XYZ"[axis]);
            Invalidate();
        }

        /// <summary>
        /// Moves a part so that its box centre is on the origin, or (toFloor) so that its bottom
        /// lies on the floor, Z = 0.
        /// </summary>
        public void AlignPart(GLStlPart p, bool toFloor)
        {
            Vector3 min = p.WorldBBoxMin, max = p.WorldBBoxMax;
            p.offset = p.offset - (toFloor ? new Vector3(0, 0, min.Z) : (min + max) * 0.5f);
            StatusMessage(p.name + (toFloor ? " put on the floor" : " moved to the origin"));
            Invalidate();
        }

        /// <summary>
        /// Sets the clip plane across axis at a fraction (0..1) of the visible model's extent.
        /// </summary>
        public void SetClipPlane(bool enabled, int axis, float fraction, bool flip)
        {
            Vector3 min, max;
            assembly.GetBBox(out min, out max);
            float lo = axis == 0 ? min.X : axis == 1 ? min.Y : min.Z;
            float hi = axis == 0 ? max.X : axis == 1 ? max.Y : max.Z;
            clipEnabled = enabled;
            clipAxis = axis;
            clipFlip = flip;
            clipValue = lo + (hi - lo) * fraction;
            Invalidate();
        }

        /// <summary>
        /// True when the clip plane hides facet f of p.
        /// </summary>
        public bool IsClipped(GLStlPart p, int f)
        {
            if (!clipEnabled)
                return false;
            Vector3 c = p.GetWorldVertex(f, 0) + p.GetWorldVertex(f, 1) + p.GetWorldVertex(f, 2);
            float v = (clipAxis == 0 ? c.X : clipAxis == 1 ? c.Y : c.Z) / 3.0f;
            return clipFlip ? v < clipValue : v > clipValue;
        }

        /// <summary>
        /// Brings back the view of slide index.
        /// </summary>
        public void RestoreSlide(int index)
        {
            if (index < 0 || index >= slides.Count)
                return;
            slides[index].Restore(this);
            StatusMessage(slides[index].name + " restored");
        }

        #endregion
    }
}
