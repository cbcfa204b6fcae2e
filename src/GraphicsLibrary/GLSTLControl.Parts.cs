// Part editing (hide, delete, cut and copy, undo, reset), explode, animation and slides.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GraphicsLibrary
{
    public partial class GLSTLControl
    {
        // Placement of each part as first shown, for ResetTheModel
        private class Placement
        {
            public Vector3 offset;
            public bool mirrorX, mirrorY, mirrorZ;
        }
        private readonly Dictionary<GLStlPart, Placement> homePlacements = new Dictionary<GLStlPart, Placement>();
        // How far explode has moved each part
        private readonly Dictionary<GLStlPart, Vector3> explodeOffsets = new Dictionary<GLStlPart, Vector3>();
        // Parts removed by the last delete or cut, for Undo
        private readonly List<GLStlPart> undoParts = new List<GLStlPart>();

        private int animationFrame;
        private float walkScale;

        #region Parts

        private void RememberHomePlacements()
        {
            foreach (GLStlPart p in assembly.assembly)
            {
                if (!homePlacements.ContainsKey(p))
                    homePlacements[p] = new Placement { offset = p.offset, mirrorX = p.mirrorX, mirrorY = p.mirrorY, mirrorZ = p.mirrorZ };
            }
        }

        public void HidePart(string partName)
        {
            GLStlPart p = assembly.FindByName(partName);
            if (p == null)
            {
                StatusMessage("No part to hide");
                return;
            }
            p.objectProperty.Visible = false;
            p.objectProperty.Selected = false;
            StatusMessage(p.name + " hidden");
            Invalidate();
        }

        /// <summary>
        /// Removes the selected parts; Undo brings them back.
        /// </summary>
        public void DeleteSelected()
        {
            List<GLStlPart> gone = RemoveSelected();
            if (gone.Count == 0)
            {
                StatusMessage("No part selected");
                return;
            }
            SetUndoParts(eUndo.UD_DELETEPART, gone);
            StatusMessage(gone.Count == 1 ? gone[0].name + " deleted" : gone.Count + " parts deleted");
        }

        private List<GLStlPart> RemoveSelected()
        {
            List<GLStlPart> gone = new List<GLStlPart>();
            foreach (GLStlPart p in assembly.assembly)
                if (p.objectProperty.Selected)
                    gone.Add(p);
            foreach (GLStlPart p in gone)
                assembly.assembly.Remove(p);
            if (gone.Count > 0)
            {
                ClearQuoteInfo();
                Invalidate();
            }
            return gone;
        }

        private void SetUndoParts(eUndo kind, List<GLStlPart> parts)
        {
            undoParts.Clear();
            undoParts.AddRange(parts);
            assembly.currentUndo = kind;
            assembly.tmpPart = parts[0];
        }

        /// <summary>
        /// A deep copy of the selected part (null with none selected); with deleteOriginal (cut)
        /// the part itself is removed, and Undo brings it back.
        /// </summary>
        public GLStlPart CloneSelected(bool deleteOriginal)
        {
            GLStlPart sel = assembly.GetSelected();
            if (sel == null)
            {
                StatusMessage("No part selected");
                return null;
            }
            GLStlPart copy = sel.DeepCopy();
            if (deleteOriginal)
            {
                sel.objectProperty.Selected = false;
                foreach (GLStlPart p in assembly.assembly)
                    p.objectProperty.Selected = p == sel;
                SetUndoParts(eUndo.UD_CUTPART, RemoveSelected());
                StatusMessage(sel.name + " cut");
            }
            else
                StatusMessage(sel.name + " copied");
            return copy;
        }

        /// <summary>
        /// Reverses the last delete or cut. A paste (UD_ADDPART) is taken back by the main form,
        /// which holds the pasted part; here it removes the last part added.
        /// </summary>
        public void Undo()
        {
            switch (assembly.currentUndo)
            {
                case eUndo.UD_DELETEPART:
                case eUndo.UD_CUTPART:
                    foreach (GLStlPart p in undoParts)
                    {
                        p.objectProperty.Selected = false;
                        assembly.assembly.Add(p);
                    }
                    StatusMessage(undoParts.Count == 1 ? undoParts[0].name + " restored" : undoParts.Count + " parts restored");
                    ClearQuoteInfo();
                    break;
                case eUndo.UD_ADDPART:
                    if (assembly.Count > 0)
                    {
                        GLStlPart last = assembly[assembly.Count - 1];
                        assembly.assembly.Remove(last);
                        StatusMessage(last.name + " removed");
                        ClearQuoteInfo();
                    }
                    break;
                default:
                    return;
            }
            undoParts.Clear();
            assembly.currentUndo = eUndo.UD_NONE;
            assembly.tmpPart = null;
            Invalidate();
        }

        public string GetUndoMessage()
        {
            switch (assembly.currentUndo)
            {
                case eUndo.UD_ADDPART: return "Undo Paste";
                case eUndo.UD_DELETEPART: return undoParts.Count == 1 ? "Undo Delete " + undoParts[0].name : "Undo Delete";
                case eUndo.UD_CUTPART: return undoParts.Count == 1 ? "Undo Cut " + undoParts[0].name : "Undo Cut";
                default: return "Undo";
            }
        }

        /// <summary>
        /// Puts the model back as it was first shown: placement (explode, mirror, moves), colours,
        /// hidden parts shown, no selection, no measurements, notes or analysis marks.
        /// </summary>
        public void ResetTheModel()
        {
            ResetExplode();
            foreach (GLStlPart p in assembly.assembly)
            {
                Placement home;
                if (homePlacements.TryGetValue(p, out home))
                {
                    p.offset = home.offset;
                    p.mirrorX = home.mirrorX;
                    p.mirrorY = home.mirrorY;
                    p.mirrorZ = home.mirrorZ;
                }
                p.objectProperty.Visible = true;
                p.objectProperty.Selected = false;
                p.objectProperty.color = partColorDefault;
                p.colorSet = false;
            }
            ClearAllMeasurements();
            notes.Clear();
            ClearAnalysis();
            AutoFit();
            StatusMessage("Model reset");
        }

        #endregion

        #region Explode

        public void ExplodeX() { Explode(0, 1); }
        public void ExplodeY() { Explode(1, 1); }
        public void ExplodeZ() { Explode(2, 1); }
        public void UnExplodeX() { Explode(0, -1); }
        public void UnExplodeY() { Explode(1, -1); }
        public void UnExplodeZ() { Explode(2, -1); }

        private static float Axis(Vector3 v, int axis) { return axis == 0 ? v.X : axis == 1 ? v.Y : v.Z; }

        private static Vector3 WithAxis(Vector3 v, int axis, float value)
        {
            if (axis == 0) v.X = value;
            else if (axis == 1) v.Y = value;
            else v.Z = value;
            return v;
        }

        /// <summary>
        /// Moves every part one step along an axis away from (direction 1) or back toward (-1) the
        /// centre of the unexploded assembly, on the side its own centre lies; un-explode stops at
        /// the unexploded place. A step is a tenth of the unexploded assembly's largest size.
        /// </summary>
        private void Explode(int axis, int direction)
        {
            if (assembly.Count < 2)
            {
                StatusMessage("Explode needs more than one part");
                return;
            }
            RememberHomePlacements();
            // Centres and box of the assembly as it is without explode
            Vector3 lo = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue), hi = -lo;
            Dictionary<GLStlPart, Vector3> centres = new Dictionary<GLStlPart, Vector3>();
            foreach (GLStlPart p in assembly.assembly)
            {
                Vector3 e;
                explodeOffsets.TryGetValue(p, out e);
                Vector3 a = p.WorldBBoxMin - e, b = p.WorldBBoxMax - e;
                centres[p] = (a + b) * 0.5f;
                lo = new Vector3(Math.Min(lo.X, a.X), Math.Min(lo.Y, a.Y), Math.Min(lo.Z, a.Z));
                hi = new Vector3(Math.Max(hi.X, b.X), Math.Max(hi.Y, b.Y), Math.Max(hi.Z, b.Z));
            }
            Vector3 size = hi - lo;
            float step = Math.Max(size.X, Math.Max(size.Y, size.Z)) * 0.1f;
            float centre = Axis((lo + hi) * 0.5f, axis);
            float tol = step * 1e-3f;
            int moved = 0;
            foreach (GLStlPart p in assembly.assembly)
            {
                float side = Axis(centres[p], axis) - centre;
                if (Math.Abs(side) < tol)
                    continue;
                Vector3 e;
                explodeOffsets.TryGetValue(p, out e);
                float now = Axis(e, axis);
                float next = now + Math.Sign(side) * step * direction;
                if (direction < 0 && Math.Sign(next) != Math.Sign(side))
                    next = 0;
                if (next == now)
                    continue;
                p.offset = WithAxis(p.offset, axis, Axis(p.offset, axis) + next - now);
                explodeOffsets[p] = WithAxis(e, axis, next);
                moved++;
            }
            string name = axis == 0 ? "X" : axis == 1 ? "Y" : "Z";
            StatusMessage(moved == 0 ? "Nothing to move along " + name : (direction > 0 ? "Exploded along " : "Un-exploded along ") + name);
            Invalidate();
            UpdatePropertyPanel();
        }

        public void ResetExplode()
        {
            foreach (KeyValuePair<GLStlPart, Vector3> e in explodeOffsets)
                e.Key.offset = e.Key.offset - e.Value;
            explodeOffsets.Clear();
            StatusMessage("Explode reset");
            Invalidate();
            UpdatePropertyPanel();
        }

        #endregion

        #region Animation

        /// <summary>
        /// Spinning turns the view about its vertical axis, 3 degrees a frame; walking moves the
        /// camera round the model on a path that rises and falls and comes nearer and goes back.
        /// </summary>
        public void SetAnimationType(eAnimationTypes newAnimationType)
        {
            animationType = newAnimationType;
            animationFrame = 0;
            walkScale = camScale;
            if (newAnimationType == eAnimationTypes.NoAnimation)
                StatusMessage("Animation stopped");
        }

        private int AnimateNextFrame()
        {
            animationFrame++;
            if (animationType == eAnimationTypes.Spinning)
                RotateView((float)(3.0 * Math.PI / 180.0), 0.0f);
            else
            {
                Vector3 min, max;
                if (assembly.GetBBox(out min, out max))
                    camTarget = (min + max) * 0.5f;
                double a = animationFrame * 2.0 * Math.PI / 180.0;
                double elevation = (20.0 + 15.0 * Math.Sin(animationFrame * 3.0 * Math.PI / 180.0)) * Math.PI / 180.0;
                Vector3 back = new Vector3((float)(Math.Cos(a) * Math.Cos(elevation)), (float)(Math.Sin(a) * Math.Cos(elevation)), (float)Math.Sin(elevation));
                SetCameraOrientation(back, new Vector3(0, 0, 1));
                camScale = walkScale * (float)(1.0 + 0.25 * Math.Sin(animationFrame * 1.5 * Math.PI / 180.0));
            }
            if (!inPaint)
                Invalidate();
            return animationFrame;
        }

        #endregion

        #region Slides

        /// <summary>
        /// Saves the current view as a slide with a thumbnail of it.
        /// </summary>
        public void CreateSlide()
        {
            GLSlide s = new GLSlide(this, "Slide " + (slides.Count + 1));
            slides.Add(s);
            StatusMessage(s.name + " created");
        }

        #endregion
    }
}
