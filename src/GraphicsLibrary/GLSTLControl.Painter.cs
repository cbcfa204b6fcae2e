// The GDI+ painter. It stands in for the OpenGL renderer of the original engine: facets are
// projected with the current camera, sorted back to front (painter's algorithm) and filled with a
// flat colour lit by one directional light; lines and text overlays are drawn on top.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GraphicsLibrary
{
    public partial class GLSTLControl
    {
        /// <summary>
        /// True only while OnPaint is drawing. The finally block clears it even when drawing
        /// throws, so it is never left set after a failed paint.
        /// </summary>
        private bool inPaint;

        // One thing to draw in depth order: a facet (edge = -1) or an outline edge of a part.
        private struct PaintItem
        {
            /// <summary>
            /// An index into the list of projected parts built by DrawParts, not into the assembly.
            /// Invisible and empty parts are left out of that list, so the two numberings can
            /// differ.
            /// </summary>
            public int part;
            public int facet;
            public int edge;
        }

        // Screen corners and camera-space data of one part, for one paint
        private class ProjectedPart
        {
            /// <summary>
            /// Every array is indexed by the part's facet number. All of them hold only for the
            /// camera and view size of the paint that filled them.
            /// </summary>
            public GLStlPart part;
            public PointF[] corners;     // 3 per facet
            public float[] depth;        // mean camera z per facet, larger is nearer
            public bool[] front;         // facet faces the viewer
            public float[] light;        // lit intensity per facet (two-sided)
        }

        /// <summary>
        /// The base erase to BackColor is skipped. DrawBackground fills the whole view inside
        /// OnPaint, so nothing is left unpainted and the control is not cleared between the erase
        /// and the draw.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // Everything, background included, is drawn in OnPaint
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            inPaint = true;
            try
            {
                // The whole scene is drawn at the view size each time, whatever region was
                // invalidated.
                Size s = ViewSize;
                DrawScene(e.Graphics, s.Width, s.Height);
                // The base call comes after the scene, so handlers of the Paint event draw on top
                // of it.
                base.OnPaint(e);
            }
            finally
            {
                inPaint = false;
            }
        }

        /// <summary>
        /// Draws the whole view, as the control shows it, on any Graphics of the view's size.
        /// </summary>
        public void DrawScene(Graphics g, int w, int h)
        {
            // Background first, then the parts, then markups and overlays, so that text and
            // symbols stay on top.
            DrawBackground(g, w, h);
            if (assembly.Count > 0)
            {
                // The box preview is used only while the left button drags in Rotate or no
                // activity and the model is large. For example, with a cutoff of 100000 and 250000
                // facets, boxes are drawn during the drag and the full model on the next paint
                // after release.
                bool fast = leftDown && mouseMoved && (currentActivity == eCurrentActivity.Rotate || currentActivity == eCurrentActivity.None) &&
                            assembly.TotalFacets() > facetCountCutoff;
                if (fast)
                    DrawPartBoxes(g, w, h);
                else
                    DrawParts(g, w, h);
            }
            // Set here because the paths above can leave smoothing off. Markups and overlays are
            // always anti-aliased.
            g.SmoothingMode = SmoothingMode.AntiAlias;
            OnPaintMarkups(g, w, h);
            DrawOverlays(g, w, h);
        }

        private void DrawBackground(Graphics g, int w, int h)
        {
            // The gradient rectangle is one row taller than the filled area. The filled rows
            // therefore run from backgroundUpper towards backgroundLower, and the brush's tiling
            // never starts over inside the fill.
            using (LinearGradientBrush b = new LinearGradientBrush(new Rectangle(0, 0, w, h + 1), backgroundUpper, backgroundLower, LinearGradientMode.Vertical))
                g.FillRectangle(b, 0, 0, w, h);
        }

        /// <summary>
        /// Used for single points. ProjectPart calls ToCamera and CameraToScreen separately because
        /// it also needs the camera z of each corner.
        /// </summary>
        private PointF ToScreen(Vector3 world, int w, int h)
        {
            return CameraToScreen(ToCamera(world), w, h);
        }

        /// <summary>
        /// For each facet, each of the three corners is taken to camera space, its z is summed for
        /// the mean depth, and it is projected to the screen. The world normal is then expressed in
        /// the camera axes to decide facing and the lit intensity.
        /// </summary>
        private ProjectedPart ProjectPart(GLStlPart p, int w, int h)
        {
            int n = p.FacetCount;
            ProjectedPart pp = new ProjectedPart();
            pp.part = p;
            pp.corners = new PointF[n * 3];
            pp.depth = new float[n];
            pp.front = new bool[n];
            pp.light = new float[n];
            Vector3 L = LightDirection;
            // The half vector between the light and the camera's view axis (0,0,1), used for the
            // specular term. It is dotted with the camera-space normal, so L is compared in camera
            // axes.
            Vector3 H = (L + new Vector3(0, 0, 1)).Normalized();
            // The eye position in world space, EyeDistance along camBack from the target. Only the
            // perspective facing test uses it.
            Vector3 eye = camTarget + camBack * EyeDistance;
            for (int f = 0; f < n; f++)
            {
                float z = 0;
                Vector3 w0 = p.GetWorldVertex(f, 0);
                for (int c = 0; c < 3; c++)
                {
                    // The first corner, already fetched as w0, is reused. It is also the point the
                    // perspective facing test measures from.
                    Vector3 cam = ToCamera(c == 0 ? w0 : p.GetWorldVertex(f, c));
                    z += cam.Z;
                    pp.corners[f * 3 + c] = CameraToScreen(cam, w, h);
                }
                pp.depth[f] = z / 3.0f;
                Vector3 nw = p.GetWorldNormal(f);
                // The normal's components along camRight, camUp and camBack. A positive Z points
                // back towards the viewer.
                Vector3 nc = new Vector3(Vector3.Dot(nw, camRight), Vector3.Dot(nw, camUp), Vector3.Dot(nw, camBack));
                // With perspective, facing depends on the ray from the facet to the eye point.
                // Near the edge of the view, a facet whose nc.Z is slightly negative can still
                // face the eye. In an orthographic view all rays are parallel, so the sign of nc.Z
                // decides.
                pp.front[f] = perspective ? Vector3.Dot(nw, eye - w0) > 0 : nc.Z > 0;
                // Back faces are lit with the flipped normal, so both sides of a facet shade
                // alike.
                if (!pp.front[f])
                    nc = -nc;
                float diffuse = Math.Max(0.0f, Vector3.Dot(nc, L));
                // Exponent 40 keeps the highlight narrow: a dot of 0.95 gives about 0.13.
                float spec = (float)Math.Pow(Math.Max(0.0f, Vector3.Dot(nc, H)), 40.0);
                // Ranges from 0.35 (unlit) to 1.3 (full diffuse plus full highlight). Shade turns
                // anything above 1 into added white.
                pp.light[f] = 0.35f + 0.65f * diffuse + 0.3f * spec;
            }
            return pp;
        }

        /// <summary>
        /// Intensity up to 1 scales the colour, and the excess over 1 adds white to every channel.
        /// Example: (200,100,0) at 1.3 gives k = 1 and spec = 0.3, adding 76.5, so the result is
        /// (255,176,76). At 0.6 the same colour becomes (120,60,0). Alpha is kept.
        /// </summary>
        private static Color Shade(Color c, float intensity)
        {
            float spec = Math.Max(0.0f, intensity - 1.0f);
            float k = Math.Min(intensity, 1.0f);
            return Color.FromArgb(c.A, Clamp(c.R * k + 255 * spec), Clamp(c.G * k + 255 * spec), Clamp(c.B * k + 255 * spec));
        }

        private static int Clamp(float v)
        {
            // Values are truncated rather than rounded after clamping, so 176.5 becomes 176.
            return v < 0 ? 0 : v > 255 ? 255 : (int)v;
        }

        /// <summary>
        /// Highlighting back faces needs them drawn, so it turns back-face drawing on too.
        /// </summary>
        private bool DrawBackFaces { get { return displayBackFace || displayHighlightBackFace; } }

        private bool OutlinesShown { get { return displayOutline || drawMode == eDrawMode.Outlined; } }

        /// <summary>
        /// True when an edge is part of the outline in this view: a feature edge, or a silhouette
        /// (between a facet facing the viewer and one facing away).
        /// </summary>
        private static bool IsOutlineEdge(ProjectedPart pp, int e)
        {
            GLStlPart p = pp.part;
            // f1 below zero means the edge has only one facet. Then it can't be a silhouette, and
            // only the feature flag counts.
            int f0 = p.edgeFacet0[e], f1 = p.edgeFacet1[e];
            if (f1 >= 0 && pp.front[f0] != pp.front[f1])
                return true;
            return p.edgeIsFeature[e];
        }

        private static bool EdgeFacesViewer(ProjectedPart pp, int e)
        {
            // An edge is kept while at least one of its facets faces the viewer. An edge between
            // two away-facing facets is hidden by the solid.
            int f1 = pp.part.edgeFacet1[e];
            return pp.front[pp.part.edgeFacet0[e]] || (f1 >= 0 && pp.front[f1]);
        }

        private void DrawParts(Graphics g, int w, int h)
        {
            // The index of each ProjectedPart in this list is what PaintItem.part stores.
            List<ProjectedPart> parts = new List<ProjectedPart>();
            foreach (GLStlPart p in assembly.assembly)
            {
                if (p.objectProperty.Visible && p.FacetCount > 0)
                {
                    // Feature edges are computed at outlineAngle the first time outlines need
                    // them. Once edgeIsFeature is set, they are kept as they are.
                    if (OutlinesShown && p.edgeIsFeature == null)
                        p.ComputeFeatureEdges(outlineAngle);
                    parts.Add(ProjectPart(p, w, h));
                }
            }

            // The footprint is drawn before any facet, so the parts paint over it.
            if (displayFootPrint)
                DrawFootPrint(g, w, h);

            // Depth-sorted list of facets and, for highlighted outlines, outline edges
            bool fill = drawMode == eDrawMode.Shaded || drawMode == eDrawMode.ShadedAndEdged;
            // When outlines are shown and not superimposed, or in Outlined mode, they join the
            // depth sort and nearer facets hide them. Otherwise they are drawn after all the
            // facets.
            bool sortedEdges = OutlinesShown && (drawMode == eDrawMode.Outlined || !outlineSuperImposed);
            List<PaintItem> items = new List<PaintItem>();
            List<float> keys = new List<float>();
            // Edge keys are raised by 0.1% of the scene radius, so an edge sorts just after the
            // facets it borders and is drawn over them. A radius of 50 gives 0.05.
            float bias = sceneRadius * 1e-3f;
            for (int pi = 0; pi < parts.Count; pi++)
            {
                ProjectedPart pp = parts[pi];
                if (drawMode != eDrawMode.Outlined)
                {
                    for (int f = 0; f < pp.depth.Length; f++)
                    {
                        // A clipped model shows its inside through the cut
                        if (fill && !pp.front[f] && !DrawBackFaces && !clipEnabled)
                            continue;
                        // Facets for which IsClipped holds are left out. Edges use the same test
                        // on their first facet.
                        if (IsClipped(pp.part, f))
                            continue;
                        // Facets whose stored normal is all zeros are skipped. The normals array
                        // holds three floats per facet.
                        if (pp.part.normals[f * 3] == 0 && pp.part.normals[f * 3 + 1] == 0 && pp.part.normals[f * 3 + 2] == 0)
                            continue;
                        // keys stays parallel to items, one key per item. A back-face key is
                        // lowered by four eye distances, which puts it ahead of any front-face key
                        // in the ascending sort.
                        items.Add(new PaintItem { part = pi, facet = f, edge = -1 });
                        // Filled back faces go first: a closed solid's front faces hide them
                        keys.Add(fill && !pp.front[f] ? pp.depth[f] - 4 * EyeDistance : pp.depth[f]);
                    }
                }
                if (sortedEdges)
                {
                    GLStlPart p = pp.part;
                    for (int e = 0; e < p.EdgeCount; e++)
                    {
                        // An edge is skipped when it faces away from the viewer, is neither a
                        // silhouette nor a feature, or its first facet is clipped.
                        if (!EdgeFacesViewer(pp, e) || !IsOutlineEdge(pp, e) || IsClipped(p, p.edgeFacet0[e]))
                            continue;
                        int f1 = p.edgeFacet1[e];
                        // The edge takes the depth of its nearer facet, so it is drawn after both
                        // facets.
                        float d = pp.depth[p.edgeFacet0[e]];
                        if (f1 >= 0)
                            d = Math.Max(d, pp.depth[f1]);
                        items.Add(new PaintItem { part = pi, facet = -1, edge = e });
                        keys.Add(d + bias);
                    }
                }
            }
            PaintItem[] itemArray = items.ToArray();
            // Sorts the keys ascending and moves the items with them. Farthest items come first,
            // and nearer ones paint over them. The order of equal keys is not fixed.
            Array.Sort(keys.ToArray(), itemArray);

            // Filled triangles are drawn without anti-aliasing, so shared edges of neighbouring
            // facets show no blended seams.
            g.SmoothingMode = fill ? SmoothingMode.None : SmoothingMode.AntiAlias;
            // One corner array is refilled for every facet instead of being allocated each time.
            PointF[] tri = new PointF[3];
            using (SolidBrush brush = new SolidBrush(Color.Gray))
            using (Pen edgePen = new Pen(Color.FromArgb(40, 40, 40), 1.0f))
            using (Pen wirePen = new Pen(Color.Gray, 1.0f))
            using (Pen outlinePen = new Pen(outlineColor, outlineThickness))
            {
                // Round caps let outline segments that meet at a vertex join without notches.
                outlinePen.StartCap = LineCap.Round;
                outlinePen.EndCap = LineCap.Round;
                foreach (PaintItem it in itemArray)
                {
                    ProjectedPart pp = parts[it.part];
                    if (it.edge >= 0)
                    {
                        DrawEdge(g, pp.part, it.edge, outlinePen, w, h);
                        continue;
                    }
                    int f = it.facet;
                    tri[0] = pp.corners[f * 3];
                    tri[1] = pp.corners[f * 3 + 1];
                    tri[2] = pp.corners[f * 3 + 2];
                    // Selected parts take the highlight colour. A back face with highlighting on
                    // overrides both with red.
                    Color baseColor = pp.part.objectProperty.Selected ? partHighlightColor : pp.part.objectProperty.color;
                    if (!pp.front[f] && displayHighlightBackFace)
                        baseColor = Color.FromArgb(220, 40, 40);
                    if (fill)
                    {
                        brush.Color = Shade(baseColor, pp.light[f]);
                        g.FillPolygon(brush, tri);
                        if (drawMode == eDrawMode.ShadedAndEdged)
                            g.DrawPolygon(edgePen, tri);
                    }
                    else
                    {
                        // In wireframe, back facets are drawn at 60% intensity, so they read as
                        // farther away.
                        wirePen.Color = pp.front[f] ? baseColor : Shade(baseColor, 0.6f);
                        g.DrawPolygon(wirePen, tri);
                    }
                }

                // Outlines and normals drawn below are anti-aliased, even after unsmoothed fills.
                g.SmoothingMode = SmoothingMode.AntiAlias;
                // Superimposed mode: every outline edge is drawn, including hidden ones, with no
                // facing or clipping test.
                if (OutlinesShown && !sortedEdges)
                {
                    // Superimposed: every outline edge, hidden ones too, over the solid
                    foreach (ProjectedPart pp in parts)
                        for (int e = 0; e < pp.part.EdgeCount; e++)
                            if (IsOutlineEdge(pp, e))
                                DrawEdge(g, pp.part, e, outlinePen, w, h);
                }
            }

            if (displayNormal)
                DrawNormals(g, parts, w, h);
        }

        private void DrawEdge(Graphics g, GLStlPart p, int e, Pen pen, int w, int h)
        {
            // edgePoints holds six floats per edge: two endpoints in the part's own coordinates,
            // taken to world space with ToWorld.
            int i = e * 6;
            Vector3 a = p.ToWorld(new Vector3(p.edgePoints[i], p.edgePoints[i + 1], p.edgePoints[i + 2]));
            Vector3 b = p.ToWorld(new Vector3(p.edgePoints[i + 3], p.edgePoints[i + 4], p.edgePoints[i + 5]));
            g.DrawLine(pen, ToScreen(a, w, h), ToScreen(b, w, h));
        }

        private void DrawNormals(Graphics g, List<ProjectedPart> parts, int w, int h)
        {
            // Every normal gets the same length, 8% of the scene radius, whatever the facet size.
            float len = sceneRadius * 0.08f;
            using (Pen pen = new Pen(Color.Cyan, 1.0f))
            {
                foreach (ProjectedPart pp in parts)
                {
                    GLStlPart p = pp.part;
                    for (int f = 0; f < p.FacetCount; f++)
                    {
                        if (!pp.front[f] && !DrawBackFaces)
                            continue;
                        // The normal starts at the facet's centroid, the mean of its three world
                        // corners.
                        Vector3 c = (p.GetWorldVertex(f, 0) + p.GetWorldVertex(f, 1) + p.GetWorldVertex(f, 2)) * (1.0f / 3.0f);
                        g.DrawLine(pen, ToScreen(c, w, h), ToScreen(c + p.GetWorldNormal(f) * len, w, h));
                    }
                }
            }
        }

        /// <summary>
        /// The shadow of the parts on the floor plane (the plane of the lowest point of the scene):
        /// the facets facing up, flattened onto it.
        /// </summary>
        private void DrawFootPrint(Graphics g, int w, int h)
        {
            Vector3 min, max;
            // With no bounding box there is no floor plane, so nothing is drawn.
            if (!assembly.GetBBox(out min, out max))
                return;
            g.SmoothingMode = SmoothingMode.None;
            PointF[] tri = new PointF[3];
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(70, 70, 70)))
            {
                foreach (GLStlPart p in assembly.assembly)
                {
                    if (!p.objectProperty.Visible)
                        continue;
                    for (int f = 0; f < p.FacetCount; f++)
                    {
                        // Only facets whose world normal points up (positive Z) are flattened.
                        // Overlaps all paint the same opaque grey.
                        if (p.GetWorldNormal(f).Z <= 0)
                            continue;
                        for (int c = 0; c < 3; c++)
                        {
                            Vector3 v = p.GetWorldVertex(f, c);
                            // Each corner drops to the lowest Z of the scene, keeping its X and Y.
                            v.Z = min.Z;
                            tri[c] = ToScreen(v, w, h);
                        }
                        g.FillPolygon(brush, tri);
                    }
                }
            }
        }

        /// <summary>
        /// Quick drawing while rotating a large model: each part's box.
        /// </summary>
        private void DrawPartBoxes(Graphics g, int w, int h)
        {
            foreach (GLStlPart p in assembly.assembly)
            {
                // Hidden parts get no box. Each part uses its own pen in its own or the highlight
                // colour.
                if (!p.objectProperty.Visible)
                    continue;
                using (Pen pen = new Pen(p.objectProperty.Selected ? partHighlightColor : p.objectProperty.color, 1.5f))
                    DrawBox(g, pen, p.WorldBBoxMin, p.WorldBBoxMax, w, h);
            }
        }

        /// <summary>
        /// Corner index bits pick min or max: bit 1 for X, bit 2 for Y, bit 4 for Z. For example, i
        /// = 5 gives (max.X, min.Y, max.Z). Each corner joins the corner with one clear bit set, so
        /// all 12 edges are drawn once.
        /// </summary>
        private void DrawBox(Graphics g, Pen pen, Vector3 min, Vector3 max, int w, int h)
        {
            PointF[] c = new PointF[8];
            for (int i = 0; i < 8; i++)
                c[i] = ToScreen(new Vector3((i & 1) == 0 ? min.X : max.X, (i & 2) == 0 ? min.Y : max.Y, (i & 4) == 0 ? min.Z : max.Z), w, h);
            for (int i = 0; i < 8; i++)
            {
                for (int bit = 1; bit < 8; bit <<= 1)
                {
                    if ((i & bit) == 0)
                        g.DrawLine(pen, c[i], c[i | bit]);
                }
            }
        }

        private void DrawOverlays(Graphics g, int w, int h)
        {
            Vector3 min, max;
            // false when the assembly gives no bounding box. Boxes and dimensions then stay
            // hidden.
            bool any = assembly.GetBBox(out min, out max);
            using (Font font = new Font(FontFamily.GenericSansSerif, 9.0f))
            {
                if (any && displayBBox)
                {
                    using (Pen pen = new Pen(Color.LightGray, 1.0f))
                    {
                        pen.DashStyle = DashStyle.Dash;
                        DrawBox(g, pen, min, max, w, h);
                    }
                }
                if (any && displayModelDim)
                    DrawModelDimensions(g, font, min, max, w, h);
                if (displayWCS)
                    DrawAxes(g, font, ToScreen(new Vector3(0, 0, 0), w, h), Math.Max(40.0f, sceneRadius * 0.6f * camScale), 2.0f);
                if (displayOrigin)
                {
                    PointF o = ToScreen(new Vector3(0, 0, 0), w, h);
                    using (Pen pen = new Pen(Color.White, 1.5f))
                    {
                        g.DrawEllipse(pen, o.X - 5, o.Y - 5, 10, 10);
                        g.DrawLine(pen, o.X - 9, o.Y, o.X + 9, o.Y);
                        g.DrawLine(pen, o.X, o.Y - 9, o.X, o.Y + 9);
                    }
                    using (SolidBrush b = new SolidBrush(annotationTextColor))
                        g.DrawString("(0, 0, 0)", font, b, o.X + 7, o.Y + 4);
                }
                if (displayOrientationIcon)
                    DrawAxes(g, font, new PointF(45, h - 45), 32.0f, 2.0f);
                if (displayLights)
                    DrawLightSymbol(g, font, w, h);
                // The quote text and the logo each decide for themselves whether to draw.
                DrawQuoteText(g, font);
                DrawLogo(g, w, h);
                // The rubber band is drawn last, so it stays above everything else.
                if (!rubberBand.IsEmpty)
                {
                    using (Pen pen = new Pen(Color.White, 1.0f))
                    {
                        pen.DashStyle = DashStyle.Dash;
                        g.DrawRectangle(pen, rubberBand);
                    }
                }
            }
        }

        /// <summary>
        /// The X (red), Y (green) and Z (blue) world axes as seen from the camera, from a screen
        /// point, the farthest drawn first.
        /// </summary>
        private void DrawAxes(Graphics g, Font font, PointF o, float length, float width)
        {
            Vector3[] axes = { new Vector3(1, 0, 0), new Vector3(0, 1, 0), new Vector3(0, 0, 1) };
            Color[] colors = { Color.Red, Color.LimeGreen, Color.DodgerBlue };
            string[] names = { "X", "Y", "Z" };
            int[] order = { 0, 1, 2 };
            float[] depth = new float[3];
            // The depth of each axis along camBack. After sorting in ascending order, the axis
            // pointing most away from the viewer is drawn first. With camBack = (0,0,1), Z is
            // drawn last, on top.
            for (int i = 0; i < 3; i++)
                depth[i] = Vector3.Dot(axes[i], camBack);
            Array.Sort(depth, order);
            foreach (int i in order)
            {
                // The screen Y offset is negated because screen Y grows downward.
                PointF end = new PointF(o.X + Vector3.Dot(axes[i], camRight) * length, o.Y - Vector3.Dot(axes[i], camUp) * length);
                using (Pen pen = new Pen(colors[i], width))
                {
                    pen.CustomEndCap = new AdjustableArrowCap(3, 4);
                    g.DrawLine(pen, o, end);
                }
                using (SolidBrush b = new SolidBrush(colors[i]))
                    g.DrawString(names[i], font, b, end.X + 2, end.Y - 7);
            }
        }

        private void DrawModelDimensions(Graphics g, Font font, Vector3 min, Vector3 max, int w, int h)
        {
            Vector3 s = max - min;
            string unit = " " + GetUnitName();
            using (SolidBrush b = new SolidBrush(dimensionTextColor))
            {
                // Each label sits at the midpoint of one bounding-box edge along its axis, on the
                // low-Y, low-Z side.
                g.DrawString("X " + s.X.ToString("0.00") + unit, font, b, ToScreen(new Vector3((min.X + max.X) * 0.5f, min.Y, min.Z), w, h));
                g.DrawString("Y " + s.Y.ToString("0.00") + unit, font, b, ToScreen(new Vector3(max.X, (min.Y + max.Y) * 0.5f, min.Z), w, h));
                g.DrawString("Z " + s.Z.ToString("0.00") + unit, font, b, ToScreen(new Vector3(max.X, min.Y, (min.Z + max.Z) * 0.5f), w, h));
                // The summary line sits at a fixed spot near the bottom, right of the orientation
                // icon.
                g.DrawString("Size: " + s.X.ToString("0.00") + " x " + s.Y.ToString("0.00") + " x " + s.Z.ToString("0.00") + unit,
                             font, b, 90, h - 20);
            }
        }

        private void DrawLightSymbol(Graphics g, Font font, int w, int h)
        {
            float half = Math.Min(w, h) * 0.5f;
            // lightX and lightY map from the view centre, with 1 reaching half the smaller side. Y
            // is negated because the screen grows down.
            PointF p = new PointF(w * 0.5f + lightX * half, h * 0.5f - lightY * half);
            using (SolidBrush b = new SolidBrush(Color.Yellow))
            using (Pen pen = new Pen(Color.Yellow, 1.5f))
            {
                // The symbol grows with lightHeight, capped at 2. A height of 1 gives r = 10, and
                // 2 or more gives 14.
                float r = 6 + 4 * Math.Min(lightHeight, 2.0f);
                g.FillEllipse(b, p.X - r * 0.5f, p.Y - r * 0.5f, r, r);
                for (int i = 0; i < 8; i++)
                {
                    // Eight rays, one every 45 degrees, from 0.8r to 1.3r around the centre.
                    double a = i * Math.PI / 4;
                    g.DrawLine(pen, p.X + (float)Math.Cos(a) * r * 0.8f, p.Y + (float)Math.Sin(a) * r * 0.8f,
                               p.X + (float)Math.Cos(a) * r * 1.3f, p.Y + (float)Math.Sin(a) * r * 1.3f);
                }
                g.DrawString("Light", font, b, p.X + r, p.Y + r);
            }
        }

        private void DrawQuoteText(Graphics g, Font font)
        {
            // Returns when quoting is off and nothing is quoted, when there are no parts, or when
            // both strings are empty.
            if (!(quotingEnabled || quoted) || assembly.Count == 0 || (quoteIDShown.Length == 0 && quoteResponseShown.Length == 0))
                return;
            string text = "";
            // An ID of "0" counts as no ID. The response text is still shown.
            if (quoteIDShown.Length > 0 && quoteIDShown != "0")
                text += "QuickQuote ID: " + quoteIDShown + "\r\nPrice: " + quotePrice.ToString("C") +
                        "  (" + quoteColours + (quoteColours == 1 ? " colour)" : " colours)") + "\r\n";
            text += quoteResponseShown;
            using (SolidBrush b = new SolidBrush(annotationTextColor))
                g.DrawString(text, font, b, 8, 8);
        }

        private void DrawLogo(Graphics g, int w, int h)
        {
            // The logo always shows on an empty view. With parts loaded, it shows only when
            // showLogo is set.
            if (!showLogo && assembly.Count > 0)
                return;
            using (SolidBrush b = new SolidBrush(Color.FromArgb(150, Color.White)))
            {
                if (assembly.Count == 0)
                {
                    using (Font big = new Font(FontFamily.GenericSansSerif, 28.0f, FontStyle.Bold))
                    using (Font small = new Font(FontFamily.GenericSansSerif, 10.0f))
                    using (StringFormat sf = new StringFormat())
                    {
                        // The strings are centred horizontally on the view's middle, one above and
                        // one below its centre line.
                        sf.Alignment = StringAlignment.Center;
                        g.DrawString("IxvoLio", big, b, w * 0.5f, h * 0.5f - 30, sf);
                        g.DrawString("STL Viewer - open or drop an STL file", small, b, w * 0.5f, h * 0.5f + 18, sf);
                    }
                }
                else
                {
                    using (Font f = new Font(FontFamily.GenericSansSerif, 12.0f, FontStyle.Bold))
                    {
                        // The text is measured so it can be placed against the bottom-right
                        // corner, 8 pixels from the right and 6 from the bottom.
                        SizeF sz = g.MeasureString("IxvoLio", f);
                        g.DrawString("IxvoLio", f, b, w - sz.Width - 8, h - sz.Height - 6);
                    }
                }
            }
        }
    }
}
