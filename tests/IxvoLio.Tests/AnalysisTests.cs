/*
 * Drives the viewer's analysis commands end to end. Each test takes a form from NewRegisteredForm
 * and builds ten-millimetre cubes or other shapes from raw facet arrays, then adds them to a fresh
 * viewer. It clicks ribbon items by name and picks points by projecting world points to the screen
 * and raising the control's own mouse handlers. Results are read back from the control's
 * measurements, notes, assembly and status message, so each assertion depends on the clicks before
 * it: a tool button must be clicked before the picks it consumes. The last two tests call the
 * static geometry helpers directly on hand-made shapes.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GraphicsLibrary;
using Xunit;
using static IxvoLio.Tests.TestHost;

namespace IxvoLio.Tests
{
    /// <summary>
    /// Measurements, notes, analysis, explode, animation and part editing:
    /// menu items clicked on a blank viewer holding parts made here, picks made by the engine's
    /// own mouse handling at the projected points of known vertices.
    /// </summary>
    [Collection("Services")]
    public class AnalysisTests
    {
        // A box from lo to hi, 12 facets wound counter-clockwise from outside; skipTop leaves the
        // two top facets out (an open box)
        static float[] Box(Vector3 lo, Vector3 hi, bool skipTop = false)
        {
            Vector3[] c = new Vector3[8];
            // Corner i takes hi on X when bit 0 is set, on Y for bit 1 and on Z for bit 2, so
            // corner 0 is lo, corner 7 is hi and corner 5 is (hi.X, lo.Y, hi.Z).
            for (int i = 0; i < 8; i++)
                c[i] = new Vector3((i & 1) == 0 ? lo.X : hi.X, (i & 2) == 0 ? lo.Y : hi.Y, (i & 4) == 0 ? lo.Z : hi.Z);
            // Four corners per face, in the order bottom, top, low Y, high Y, low X, high X; each
            // runs counter-clockwise seen from outside, e.g. the bottom 0, 2, 3, 1 gives the
            // normal (0, 0, -1).
            int[] quads = { 0, 2, 3, 1, 4, 5, 7, 6, 0, 1, 5, 4, 2, 6, 7, 3, 0, 4, 6, 2, 1, 3, 7, 5 };
            List<float> f = new List<float>();
            for (int q = 0; q < 6; q++)
            {
                // Quad 1 is the face at z = hi.Z, so an open box has 10 facets instead of 12.
                if (skipTop && q == 1)
                    continue;
                // Splits quad a, b, c, d into triangles a, b, c and a, c, d, which keep the quad's
                // winding; each facet adds nine floats.
                int[] k = { quads[q * 4], quads[q * 4 + 1], quads[q * 4 + 2], quads[q * 4], quads[q * 4 + 2], quads[q * 4 + 3] };
                foreach (int i in k)
                    f.AddRange(new[] { c[i].X, c[i].Y, c[i].Z });
            }
            return f.ToArray();
        }

        static GLStlPart Cube(float x = 0, bool skipTop = false)
        {
            // The name is built from x, so Cube(0) is "cube0" and Cube(20) is "cube20", the names
            // the part tests select by.
            return new GLStlPart("cube" + x, "", Box(new Vector3(x, 0, 0), new Vector3(x + 10, 10, 10), skipTop));
        }

        // A new viewer (File > New) holding the parts
        static GLSTLControl Viewer(MainFormUI form, params GLStlPart[] parts)
        {
            Click(form, "buttonItemNew");
            // Read after New so that it is the control of the container the click has just made
            // current, and the parts go into a blank viewer.
            GLSTLControl ctrl = Field<GLSTLControl>(Field<GLOpenGLContainer>(form, "currentOpenGLContainer"), "openGLControl");
            foreach (GLStlPart p in parts)
                ctrl.AddPart(p, true);
            // The view is fixed once the parts are in, so Project maps the same world points to
            // the same pixels in every test.
            ctrl.IsoMetricView();
            return ctrl;
        }

        static void Pick(GLSTLControl ctrl, float x, float y, float z)
        {
            // The screen point is truncated to whole pixels; picks sit inside faces or close to
            // corners so this small shift does not change what is hit.
            PointF s = ctrl.Project(new Vector3(x, y, z));
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, (int)s.X, (int)s.Y, 0);
            // Down then up at the same pixel, with no move between; what the engine does with it
            // depends on the tool clicked last.
            Call(ctrl, "OnMouseDown", e);
            Call(ctrl, "OnMouseUp", e);
        }

        /// <summary>
        /// Value of the newest measurement; Last throws on an empty list, so a tool that records
        /// nothing fails the test right there.
        /// </summary>
        static double Last(GLSTLControl ctrl) { return ctrl.measurements.Last().value; }

        [Fact]
        public void MeasurementsOnATenMillimetreCube()
        {
            using (MainFormUI form = NewRegisteredForm())
            {
                GLSTLControl ctrl = Viewer(form, Cube());
                // Wall thickness from the middle of the top face runs straight down to the bottom
                // at z = 0, which gives 10 mm.
                Click(form, "buttonItemAnReviewMeasurementWallThick");
                Pick(ctrl, 5, 5, 10);
                Assert.Equal(10, Last(ctrl), 3);
                Assert.Contains("Thickness: 10.00 mm", ctrl.GetStatusMessage());
                // Lets queued UI work run before the form's status label is read; the control's
                // own message is checked first.
                Application.DoEvents();
                Assert.Contains("Thickness: 10.00 mm", Field<LabelItem>(form, "labelItemStatus").Text);
                Click(form, "buttonItemAnReviewMeasurementSingleEdge");
                // Half a millimetre in from the top front edge selects that edge, which is 10 mm
                // long.
                Pick(ctrl, 5, 0.5f, 10);
                Assert.Equal(10, Last(ctrl), 3);
                Click(form, "buttonItemAnReviewMeasurementF2FAngle");
                Pick(ctrl, 5, 5, 10);
                // The top face normal (0, 0, 1) and the front face normal (0, -1, 0) are
                // perpendicular, so 90 degrees.
                Pick(ctrl, 5, 0, 5);
                Assert.Equal(90, Last(ctrl), 3);
                Click(form, "buttonItemAnReviewCompute3PtRad");
                // The picks near three top corners resolve to the corners (0,0,10), (10,0,10) and
                // (10,10,10); the circle through them has centre (5,5,10) and radius sqrt(50) =
                // 7.071, where the raw pick points would give 6.647.
                Pick(ctrl, 0.3f, 0.3f, 10);
                Pick(ctrl, 9.7f, 0.3f, 10);
                Pick(ctrl, 9.7f, 9.7f, 10);
                Assert.Equal(7.071, Last(ctrl), 3);
                Click(form, "buttonItemAnReviewMeasurementV2VDist");
                // Corner to opposite corner across the top is sqrt(10² + 10²) = 14.142; the raw
                // pick points are only 13.294 apart.
                Pick(ctrl, 0.3f, 0.3f, 10);
                Pick(ctrl, 9.7f, 9.7f, 10);
                Assert.Equal(14.142, Last(ctrl), 3);
                Click(form, "buttonItemAnReviewMeasurementMultipleEdge");
                // The front edge at y = 0 and the right edge at x = 10 on the top add up to 10 +
                // 10 = 20.
                Pick(ctrl, 5, 0.5f, 10);
                Pick(ctrl, 9.5f, 5, 10);
                Assert.Equal(20, Last(ctrl), 3);
                // One measurement from each tool: thickness, single edge, angle, radius, distance
                // and multiple edge.
                Assert.Equal(6, ctrl.measurements.Count);

                Click(form, "buttonItemAnReviewMeasurementDelete");
                // A pick at the top corner removes one measurement, and UnDelete then brings it
                // back, giving counts of 5 and then 6.
                Pick(ctrl, 10, 10, 10);
                Assert.Equal(5, ctrl.measurements.Count);
                Click(form, "buttonItemAnReviewMeasurementUnDelete");
                Assert.Equal(6, ctrl.measurements.Count);
                Click(form, "buttonItemAnReviewMeasurementClearAll");
                Assert.Empty(ctrl.measurements);

                // A quarter inch to the foot is a factor of 48, so the same 10 mm thickness reads
                // 10 × 48 = 480 mm.
                Click(form, "buttonItemAnReviewArchScale1_4");
                Click(form, "buttonItemAnReviewMeasurementWallThick");
                Pick(ctrl, 5, 5, 10);
                Assert.Contains("480.00 mm (1/4\" = 1')", ctrl.GetStatusMessage());
            }
        }

        [Fact]
        public void NotesAreAddedEditedAndDeletedOnFaces()
        {
            using (MainFormUI form = NewRegisteredForm())
            {
                GLSTLControl ctrl = Viewer(form, Cube());
                Click(form, "buttonItemAnReviewNoteAdd");
                // The note text prompt is answered OK, which leaves the default text "Note 1".
                Answer(DialogResult.OK, () => Pick(ctrl, 8, 8, 10));
                Assert.Equal("Note 1", ctrl.notes.Single().text);
                // The anchor is read back rather than assumed, since it comes from where the pick
                // landed, and the later picks aim at it.
                Vector3 at = ctrl.notes[0].at.World;
                Assert.Equal(10, at.Z, 3);
                // With AskNoteText replaced, Edit takes its text from the delegate instead of a
                // dialog; the delegate receives the old text and returns the new one.
                ctrl.AskNoteText = (caption, old) => old + " edited";
                Click(form, "buttonItemAnReviewNoteEdit");
                Pick(ctrl, at.X, at.Y, at.Z);
                Assert.Equal("Note 1 edited", ctrl.notes[0].text);
                Click(form, "buttonItemAnReviewNoteDelete");
                Pick(ctrl, at.X, at.Y, at.Z);
                Assert.Empty(ctrl.notes);
            }
        }

        [Fact]
        public void AnalysisFindsWrongFacetsUnsharedEdgesAndThinWalls()
        {
            using (MainFormUI form = NewRegisteredForm())
            {
                GLStlPart flipped = Cube();
                // Swaps the second and third vertices of the first facet (floats 3–5 and 6–8),
                // which reverses that one facet's winding.
                for (int k = 0; k < 3; k++)
                {
                    float t = flipped.facets[3 + k];
                    flipped.facets[3 + k] = flipped.facets[6 + k];
                    flipped.facets[6 + k] = t;
                }
                // The part is rebuilt after its facets are changed in place and before it is added
                // to the viewer.
                flipped.Build(false);
                GLSTLControl ctrl = Viewer(form, flipped);
                Click(form, "buttonItemAnReviewComputeWrongFacets");
                Assert.Equal("1 wrong facet(s) found", ctrl.GetStatusMessage());

                // Each check starts from an emptied viewer so the previous part is not counted.
                ctrl.DeleteAllSTLObjects();
                ctrl.AddPart(Cube(0, true), true);
                Click(form, "buttonItemAnReviewComputeUnsharedEdge");
                // The open box's four top rim edges each belong to one facet only.
                Assert.Equal("4 unshared edge(s) found", ctrl.GetStatusMessage());

                ctrl.DeleteAllSTLObjects();
                // A 0.02 mm plate: its two top and two bottom facets face each other closer than
                // the 0.030 default, while the side facets are 10 mm apart.
                ctrl.AddPart(new GLStlPart("plate", "", Box(new Vector3(0, 0, 0), new Vector3(10, 10, 0.02f))), true);
                Click(form, "buttonItemAnReviewComputeFindWall");
                Assert.StartsWith("4 thin wall facet(s)", ctrl.GetStatusMessage());
                // The thin-wall box is read when the command runs, so its text must be set before
                // the click.
                Field<TextBoxItem>(form, "textBoxItemThinwallParam").ControlText = "5";
                Click(form, "buttonItemAnReviewComputeFindThinBlenSurf");
                Assert.EndsWith("width up to 5 mm", ctrl.GetStatusMessage());
                // Not a number: the box shows the 0.030 that is used
                Field<TextBoxItem>(form, "textBoxItemThinwallParam").ControlText = "abc";
                Click(form, "buttonItemAnReviewComputeFindThinBlenSurf");
                Assert.Equal("0.030", Field<TextBoxItem>(form, "textBoxItemThinwallParam").ControlText);
                Field<TextBoxItem>(form, "textBoxItemThinwallParam").ControlText = "-1";
                // A negative thickness is refused with a message box, and Answer returns that
                // box's text.
                string seen = Answer(DialogResult.OK, () => Click(form, "buttonItemAnReviewComputeFindWall"));
                Assert.Contains("Bad Thin wall parameter: -1", seen);
                Field<TextBoxItem>(form, "textBoxItemThinwallParam").ControlText = "0.01";
                // The handler is called directly; at 0.01 mm no facet qualifies, since the plate
                // is 0.02 mm thick.
                Call(form, "buttonItemAnalysisFindThinWall_Click", null, System.EventArgs.Empty);
                Assert.StartsWith("0 thin wall facet(s) thinner than 0.01", ctrl.GetStatusMessage());
            }
        }

        [Fact]
        public void ExplodeMovesPartsApartAndResetBringsThemBack()
        {
            using (MainFormUI form = NewRegisteredForm())
            {
                GLStlPart a = Cube(0), b = Cube(20);
                Viewer(form, a, b);
                // Cubes at 0–10 and 20–30 on X are pushed apart: the left one gets a negative X
                // offset and the right one a positive one.
                Click(form, "buttonItem3DTExplodePlusX");
                Assert.True(a.offset.X < 0 && b.offset.X > 0);
                Click(form, "buttonItem3DTExplodeReset");
                Assert.Equal(0, a.offset.X);
                Assert.Equal(0, b.offset.X);
            }
        }

        [Fact]
        public void AnimationMovesTheViewEachFrame()
        {
            using (MainFormUI form = NewRegisteredForm())
            {
                GLSTLControl ctrl = Viewer(form, Cube());
                Vector3 before = ctrl.camBack;
                Click(form, "buttonItemAnimationStart2");
                Assert.NotEqual(eAnimationTypes.NoAnimation, ctrl.animationType);
                Assert.NotEqual(0, ctrl.AnimateAFrame());
                // For unit directions a dot product under 0.9999 means the view turned by more
                // than about 0.8 degrees in one frame.
                Assert.True(Vector3.Dot(before, ctrl.camBack) < 0.9999f);
                Click(form, "buttonItemAnimationStop");
                // AnimateAFrame returns nonzero while an animation runs and 0 once it is stopped.
                Assert.Equal(0, ctrl.AnimateAFrame());
            }
        }

        [Fact]
        public void PartActionsHideCutCopyPasteUndoDeleteResetAndSlide()
        {
            using (MainFormUI form = NewRegisteredForm())
            {
                GLStlPart a = Cube(0);
                GLSTLControl ctrl = Viewer(form, a, Cube(20));
                // Copy, Cut and Delete act on the highlighted part, so a part is highlighted by
                // name before each of them.
                ctrl.HighlightSelectedByName("cube0", ref dummy);
                Click(form, "buttonItemCopy");
                Click(form, "buttonItemPaste");
                Assert.Equal(3, ctrl.assembly.Count);
                // Undo removes the pasted copy, not the original: the object a is still in the
                // assembly.
                Click(form, "buttonItemUndo");
                Assert.Equal(2, ctrl.assembly.Count);
                Assert.Contains(a, ctrl.assembly.assembly.Cast<GLStlPart>());

                ctrl.HighlightSelectedByName("cube0", ref dummy);
                Click(form, "buttonItemCut");
                Assert.Equal(1, ctrl.assembly.Count);
                // The undo message names the part that was cut.
                Assert.Equal("Undo Cut cube0", ctrl.GetUndoMessage());
                Click(form, "buttonItemUndo");
                Assert.Equal(2, ctrl.assembly.Count);

                ctrl.HighlightSelectedByName("cube20", ref dummy);
                Click(form, "buttonItemEditDelete");
                Assert.Equal(1, ctrl.assembly.Count);
                Click(form, "buttonItemUndo");
                Assert.Equal(2, ctrl.assembly.Count);

                ctrl.HighlightSelectedByName("cube0", ref dummy);
                Click(form, "buttonItemContextPartHide");
                Assert.False(a.objectProperty.Visible);
                // The offset is set directly so that Reset All is seen to clear positions as well
                // as visibility.
                a.offset = new Vector3(5, 0, 0);
                Click(form, "buttonItemAnResetAll");
                Assert.True(a.objectProperty.Visible);
                Assert.Equal(0, a.offset.X);

                // Called directly with a null sender; the new slide must carry a thumbnail.
                Call(form, "buttonItemContextBackCreateSlide_Click", null, System.EventArgs.Empty);
                Assert.NotNull(ctrl.slides.Single().thumbnail);
            }
        }

        /// <summary>
        /// Error text passed by reference to HighlightSelectedByName; it is shared by every test in
        /// the class and never checked.
        /// </summary>
        static string dummy = "";

        [Fact]
        public void CircleAngleAndRayRules()
        {
            Vector3 c;
            float r;
            // The points (0,0,0), (10,0,0) and (10,10,0) give centre (5,5,0) and radius sqrt(50) =
            // 7.0711.
            Assert.True(GLSTLControl.CircleThrough(new Vector3(0, 0, 0), new Vector3(10, 0, 0), new Vector3(10, 10, 0), out c, out r));
            Assert.Equal(7.0711f, r, 3);
            Assert.Equal(5f, c.Y, 3);
            // Three points on one line lie on no circle, so the call returns false.
            Assert.False(GLSTLControl.CircleThrough(new Vector3(0, 0, 0), new Vector3(1, 1, 1), new Vector3(2, 2, 2), out c, out r));
            Assert.Equal(90, GLSTLControl.AngleBetween(new Vector3(0, 0, 1), new Vector3(0, -1, 0)), 3);

            // Inner distance: across the open box's inside, from the inner face of one wall to the
            // facing wall; a solid cube has nothing in front of a face
            GLStlPart inside = new GLStlPart("in", "", Box(new Vector3(1, 1, 1), new Vector3(9, 9, 10.5f), true));
            inside.Build(true);
            // The open outer box with the inner box's facets appended: walls 1 mm thick and 8 mm
            // apart inside.
            GLStlPart cup = new GLStlPart("cup", "", Box(new Vector3(0, 0, 0), new Vector3(10, 10, 10), true).Concat(inside.facets).ToArray());
            float t;
            // The ray starts on the inner face of the left wall at x = 1 and runs along +X to the
            // inner face of the right wall at x = 9, so t = 8.
            Assert.True(GLSTLControl.CastInPart(cup, new Vector3(1, 5, 5), new Vector3(1, 0, 0), -1, true, out t) >= 0);
            Assert.Equal(8, t, 3);
            // From the outer right face of a solid cube along +X nothing lies ahead, so the result
            // is -1.
            Assert.Equal(-1, GLSTLControl.CastInPart(Cube(), new Vector3(10, 5, 5), new Vector3(1, 0, 0), -1, true, out t));
        }

        [Fact]
        public void BlendBandsAreGradualTurnsAndThinWallsNeedAPositiveThickness()
        {
            // A 24-sided prism: its sides turn 15 degrees at each edge and make one band
            List<float> f = new List<float>();
            for (int i = 0; i < 24; i++)
            {
                // Side i spans i·15° to (i+1)·15° on a circle of radius 5 from height 0 to 20, as
                // two facets, with no caps.
                double a0 = i * System.Math.PI / 12, a1 = (i + 1) * System.Math.PI / 12;
                float x0 = (float)System.Math.Cos(a0) * 5, y0 = (float)System.Math.Sin(a0) * 5;
                float x1 = (float)System.Math.Cos(a1) * 5, y1 = (float)System.Math.Sin(a1) * 5;
                f.AddRange(new[] { x0, y0, 0, x1, y1, 0, x1, y1, 20, x0, y0, 0, x1, y1, 20, x0, y0, 20 });
            }
            GLStlPart tube = new GLStlPart("tube", "", f.ToArray());
            List<List<int>> bands = GLSTLControl.BlendBands(tube, new PartTopology(tube), 0);
            // All 48 side facets form a single band.
            Assert.Equal(48, bands.Single().Count);
            // The width is the 24-gon's perimeter: 24 × 2 × 5 × sin 7.5° ≈ 31.3.
            Assert.Equal(31.3f, GLSTLControl.BandWidth(tube, bands[0]), 1);
            // A cube's faces meet at 90 degrees, which makes no band.
            Assert.Empty(GLSTLControl.BlendBands(Cube(), new PartTopology(Cube()), 0));

            using (MainFormUI form = NewRegisteredForm())
            {
                GLSTLControl ctrl = Viewer(form, Cube());
                // A zero thickness is refused.
                Assert.False(ctrl.SetThinwallThicknessParameter(0));
                // With nothing deleted there is nothing to restore, so the call returns 0.
                Assert.Equal(0, ctrl.UndeleteMeasurement());
                // Every wall of the cube is 10 mm across, so a limit of 9.9 finds no facet and
                // 10.1 finds all 12.
                Assert.Empty(GLSTLControl.ThinFacets(Cube(), 9.9f));
                Assert.Equal(12, GLSTLControl.ThinFacets(Cube(), 10.1f).Count);
            }
        }
    }
}
