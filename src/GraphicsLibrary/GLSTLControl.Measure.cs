// Notes and measurements by picking, and the architectural scale of the measured values.
// Picked points are kept in their part's own coordinates, so that they follow the part when it
// is exploded or moved.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GraphicsLibrary
{
    /// <summary>
    /// A point picked on a part: the part, the facet under the pointer and a point in part
    /// coordinates.
    /// </summary>
    public struct GLPickPoint
    {
        /// <summary>
        /// Index of the picked facet within part's facet list; the MeasureEdge and
        /// MeasureAlongNormal measurements store a different facet of the same part here than the
        /// one first picked.
        /// </summary>
        public GLStlPart part;
        public int facet;
        /// <summary>
        /// Part coordinates, not world coordinates, so the point follows the part when it is
        /// exploded or moved; World converts it back on every read.
        /// </summary>
        public Vector3 local;

        public GLPickPoint(GLStlPart partIn, int facetIn, Vector3 localIn)
        {
            part = partIn;
            facet = facetIn;
            local = localIn;
        }

        public Vector3 World { get { return part.ToWorld(local); } }
    }

    /// <summary>
    /// A measurement drawn on the view: the points it joins, its value (a length in the model
    /// unit, or an angle in degrees) and its caption. Circles (3-point radius and diameter) keep
    /// their three points and draw the circle through them.
    /// </summary>
    public class GLMeasurement
    {
        /// <summary>
        /// Point layout depends on the kind: a lengths measurement holds pairs (0-1, 2-3, ...) that
        /// are each drawn as a segment, an angle holds its two face picks, and a circle holds
        /// exactly three points.
        /// </summary>
        public eCurrentActivity kind;
        public string caption = "";
        public List<GLPickPoint> points = new List<GLPickPoint>();
        /// <summary>
        /// Lengths are stored in model units before the architectural factor; FormatMeasurement
        /// applies the factor only when the value is shown.
        /// </summary>
        public double value;
        public bool isAngle;
        public bool isCircle;
    }

    /// <summary>
    /// A note: a text placed at a facet's centroid.
    /// </summary>
    public class GLNote
    {
        public GLPickPoint at;
        public string text = "";
    }

    public partial class GLSTLControl
    {
        /// <summary>
        /// Only entries in this list are drawn, hit-tested for deletion and formatted; the running
        /// multiple-edge sum is also kept here while it is built.
        /// </summary>
        public List<GLMeasurement> measurements = new List<GLMeasurement>();
        public List<GLNote> notes = new List<GLNote>();
        // Each delete (one measurement, or all of them) is one entry that Undelete restores
        private readonly List<List<GLMeasurement>> deletedMeasurements = new List<List<GLMeasurement>>();
        /// <summary>
        /// Toggled by ToggleModelMeasurements; adding or undeleting a measurement turns it back on
        /// so the new value is visible.
        /// </summary>
        private bool showMeasurements = true;
        // Picks made so far for an activity that needs several
        private readonly List<GLPickPoint> pendingPicks = new List<GLPickPoint>();
        // The running sum of the multiple edge length activity
        private GLMeasurement multiEdge;
        // The facet shown by the facet information activity
        private GLPickPoint? infoFacet;

        /// <summary>
        /// Only set by SetArchitectureScale, which keeps it in step with archFactor and
        /// archCaption.
        /// </summary>
        private eArchtecturalScale archScale = eArchtecturalScale.ArchScaleFullSize;
        /// <summary>
        /// Multiplier applied to every length in FormatMeasurement; 1 at full size.
        /// </summary>
        private float archFactor = 1.0f;
        /// <summary>
        /// Empty at full size, which FormatMeasurement and the status message use to leave the
        /// scale out.
        /// </summary>
        private string archCaption = "";

        /// <summary>Asks for a note's text; null when cancelled. Replaceable for other front ends.</summary>
        public Func<string, string, string> AskNoteText = ShowNoteDialog;

        #region Architectural scale

        /// <summary>
        /// Sets the scale the measured values are shown at: the model is a drawing at that scale,
        /// so a length shown is the model length times the scale factor. 1/4" per foot is 48
        /// (12 / 0.25), 1/8" 96, 1/16" 192, 1/32" 384. A custom value in inches is so many inches
        /// per foot (factor 12 / value); not in inches it is the plain ratio 1:value.
        /// </summary>
        public void SetArchitectureScale(eArchtecturalScale newArchScale, float customScale, bool isInInches)
        {
            // Stays 0 for a custom scale that is not in inches, which routes it to the plain
            // 1:value ratio below.
            float inchesPerFoot;
            switch (newArchScale)
            {
                case eArchtecturalScale.ArchScaleOneFourthInchEquals1Foot: inchesPerFoot = 0.25f; break;
                case eArchtecturalScale.ArchScaleOneEighthInchEquals1Foot: inchesPerFoot = 0.125f; break;
                case eArchtecturalScale.ArchScaleOneSixteenthInchEquals1Foot: inchesPerFoot = 1.0f / 16.0f; break;
                case eArchtecturalScale.ArchScaleOneThirtySecondInchEquals1Foot: inchesPerFoot = 1.0f / 32.0f; break;
                case eArchtecturalScale.ArchScaleCustom: inchesPerFoot = isInInches ? customScale : 0.0f; break;
                default: inchesPerFoot = 0.0f; break;
            }
            // A custom scale must be positive; otherwise the call returns before anything is
            // changed, so the previous scale stays in force.
            if (newArchScale == eArchtecturalScale.ArchScaleCustom && customScale <= 0.0f)
                return;
            archScale = newArchScale;
            if (newArchScale == eArchtecturalScale.ArchScaleFullSize)
            {
                archFactor = 1.0f;
                archCaption = "";
            }
            else if (inchesPerFoot > 0.0f)
            {
                // Example: 1/4" per foot gives 12 / 0.25 = 48, and a custom 3 inches per foot
                // gives 12 / 3 = 4 with the caption 3" = 1'.
                archFactor = 12.0f / inchesPerFoot;
                archCaption = Fraction(inchesPerFoot) + "\" = 1'";
            }
            else
            {
                // Plain ratio: a custom 50 not in inches gives factor 50 and the caption 1:50.
                archFactor = customScale;
                archCaption = "1:" + customScale.ToString("0.###");
            }
            StatusMessage(archCaption.Length == 0 ? "Scale: full size" : "Scale: " + archCaption);
            Invalidate();
        }

        public float ArchitectureScaleFactor { get { return archFactor; } }

        private static string Fraction(float inches)
        {
            // Whole reciprocals below one inch are printed as fractions: 0.25 gives inv 4 and so
            // "1/4", and 0.125 gives "1/8". A value of 1.5 is not below one inch, so it prints as
            // "1.5".
            float inv = 1.0f / inches;
            // The 1e-3 tolerance absorbs float rounding in 1/16 or 1/32; without it, 32 stored as
            // 31.9999 would print as a long decimal.
            if (inches < 1.0f && Math.Abs(inv - Math.Round(inv)) < 1e-3)
                return "1/" + Math.Round(inv);
            return inches.ToString("0.###");
        }

        /// <summary>
        /// A measured value as shown: lengths at the architectural scale with the unit, angles in
        /// degrees.
        /// </summary>
        public string FormatMeasurement(GLMeasurement m)
        {
            // Angles ignore the architectural scale and get no unit or scale caption.
            if (m.isAngle)
                return m.caption + ": " + m.value.ToString("0.00") + "°";
            // Example: a distance of 2.5 model units at 1/4" per foot shows as 2.5 * 48 = 120.00,
            // followed by the unit name and "(1/4" = 1')".
            string text = m.caption + ": " + (m.value * archFactor).ToString("0.00") + " " + GetUnitName();
            return archCaption.Length == 0 ? text : text + " (" + archCaption + ")";
        }

        #endregion

        #region Measurements list

        public void ClearAllMeasurements()
        {
            // A copy is pushed, not the list itself, because the next line empties measurements
            // and would otherwise empty the saved entry too. An empty list pushes nothing, so
            // Undelete never restores a no-op.
            if (measurements.Count > 0)
                deletedMeasurements.Add(new List<GLMeasurement>(measurements));
            measurements.Clear();
            // Unfinished picks, the running multi-edge sum and the facet highlight are reset too,
            // so a half-made measurement cannot finish against the cleared state. Notes are kept.
            pendingPicks.Clear();
            multiEdge = null;
            infoFacet = null;
            StatusMessage("All measurements cleared");
            Invalidate();
        }

        public void ToggleModelMeasurements()
        {
            showMeasurements = !showMeasurements;
            StatusMessage(showMeasurements ? "Measurements shown" : "Measurements hidden");
            Invalidate();
        }

        /// <summary>
        /// Brings back the last deleted measurement (or all of those cleared together); returns
        /// how many came back, 0 when there was none.
        /// </summary>
        public int UndeleteMeasurement()
        {
            if (deletedMeasurements.Count == 0)
                return 0;
            // The undo stack is last-in first-out: restored measurements are appended at the end
            // of the list rather than at their old positions.
            List<GLMeasurement> last = deletedMeasurements[deletedMeasurements.Count - 1];
            deletedMeasurements.RemoveAt(deletedMeasurements.Count - 1);
            measurements.AddRange(last);
            // Forces measurements visible so the restored ones are seen even if they had been
            // hidden.
            showMeasurements = true;
            StatusMessage(last.Count + " measurement(s) undeleted");
            Invalidate();
            return last.Count;
        }

        /// <summary>
        /// Does not repaint; OnPick calls Invalidate after every picking activity.
        /// </summary>
        private void AddMeasurement(GLMeasurement m)
        {
            measurements.Add(m);
            showMeasurements = true;
            StatusMessage(FormatMeasurement(m));
        }

        #endregion

        #region Picking

        partial void OnActivityChanged(eCurrentActivity previous)
        {
            // Picks gathered for the previous activity are dropped, so a first vertex picked for a
            // distance cannot become the first point of a circle.
            pendingPicks.Clear();
            multiEdge = null;
            infoFacet = null;
            // Activities with no prompt leave the status line as it was.
            string prompt = ActivityPrompt(currentActivity);
            if (prompt.Length > 0)
                StatusMessage(prompt);
        }

        private static string ActivityPrompt(eCurrentActivity a)
        {
            switch (a)
            {
                case eCurrentActivity.ActivityAddNoteOnFaceCentroid: return "Pick a face to add a note";
                case eCurrentActivity.ActivityDeleteNoteOnFaceCentroid: return "Pick a note to delete";
                case eCurrentActivity.ActivityEditNoteOnFaceCentroid: return "Pick a note to edit";
                case eCurrentActivity.ActivityVertex2VertexLinearDistance: return "Pick the first vertex";
                case eCurrentActivity.ActivityWallThickness: return "Pick a face to measure the wall thickness";
                case eCurrentActivity.ActivityWall2WallDistanceBetweenFaceCenter: return "Pick the first face";
                case eCurrentActivity.ActivityInnerDistance: return "Pick a face to measure the inner distance";
                case eCurrentActivity.ActivityEdgeLength: return "Pick an edge";
                case eCurrentActivity.ActivityMultipleEdgeLength: return "Pick edges to add up";
                case eCurrentActivity.ActivityAngleBetweenFaces: return "Pick the first face";
                case eCurrentActivity.ActivityDeleteMeasurement: return "Pick a measurement to delete";
                case eCurrentActivity.ActivityArcRadiusEntry:
                case eCurrentActivity.ActivityArcDiameterEntry: return "Pick three vertices on the arc";
                case eCurrentActivity.ActivityFacetInformation: return "Pick a facet";
                default: return "";
            }
        }

        partial void OnPick(MouseEventArgs e)
        {
            // Delete and edit of notes and measurements work on the screen positions of existing
            // markups, so they are handled before any facet hit test and need no part under the
            // pointer.
            Point at = e.Location;
            switch (currentActivity)
            {
                case eCurrentActivity.ActivityDeleteNoteOnFaceCentroid:
                case eCurrentActivity.ActivityEditNoteOnFaceCentroid:
                    PickNote(at, currentActivity == eCurrentActivity.ActivityEditNoteOnFaceCentroid);
                    return;
                case eCurrentActivity.ActivityDeleteMeasurement:
                    DeleteMeasurementAt(at);
                    return;
            }

            GLStlPart part;
            int facet;
            Vector3 hit;
            if (!PickFacet(at, out part, out facet, out hit))
            {
                StatusMessage("Nothing picked: click on a part");
                return;
            }
            // The hit point is stored in part coordinates. Vertex, centroid and circle activities
            // replace it below with a facet corner or centroid, while angle and thickness keep the
            // exact hit point.
            GLPickPoint pick = new GLPickPoint(part, facet, ToLocal(part, hit));
            switch (currentActivity)
            {
                case eCurrentActivity.ActivityAddNoteOnFaceCentroid:
                    AddNote(pick);
                    break;
                case eCurrentActivity.ActivityVertex2VertexLinearDistance:
                    // Snaps the pick to the facet corner closest to the click, so the distance is
                    // measured between true vertices rather than arbitrary surface points.
                    pick.local = NearestCorner(part, facet, at);
                    TwoPicks(pick, "Pick the second vertex", "Distance", false);
                    break;
                case eCurrentActivity.ActivityWall2WallDistanceBetweenFaceCenter:
                    pick.local = FacetCentroid(part, facet);
                    TwoPicks(pick, "Pick the second face", "Face distance", false);
                    break;
                case eCurrentActivity.ActivityAngleBetweenFaces:
                    TwoPicks(pick, "Pick the second face", "Angle", true);
                    break;
                case eCurrentActivity.ActivityWallThickness:
                    MeasureAlongNormal(pick, false);
                    break;
                case eCurrentActivity.ActivityInnerDistance:
                    MeasureAlongNormal(pick, true);
                    break;
                case eCurrentActivity.ActivityEdgeLength:
                case eCurrentActivity.ActivityMultipleEdgeLength:
                    MeasureEdge(part, facet, at, currentActivity == eCurrentActivity.ActivityMultipleEdgeLength);
                    break;
                case eCurrentActivity.ActivityArcRadiusEntry:
                case eCurrentActivity.ActivityArcDiameterEntry:
                    pick.local = NearestCorner(part, facet, at);
                    ThreePointCircle(pick, currentActivity == eCurrentActivity.ActivityArcDiameterEntry);
                    break;
                case eCurrentActivity.ActivityFacetInformation:
                    ShowFacetInformation(pick);
                    break;
            }
            Invalidate();
        }

        private static Vector3 ToLocal(GLStlPart p, Vector3 world)
        {
            // Undoes the part's offset and then its per-axis mirroring, turning a world hit into
            // the part coordinates that GLPickPoint keeps.
            Vector3 d = world - p.offset;
            return new Vector3(p.mirrorX ? -d.X : d.X, p.mirrorY ? -d.Y : d.Y, p.mirrorZ ? -d.Z : d.Z);
        }

        private static Vector3 FacetCentroid(GLStlPart p, int f)
        {
            // Mean of the three corners in part coordinates, the point used for notes and
            // face-to-face distances.
            return (p.GetVertex(f, 0) + p.GetVertex(f, 1) + p.GetVertex(f, 2)) * (1.0f / 3.0f);
        }

        private static float ScreenDistance(PointF a, Point b)
        {
            float dx = a.X - b.X, dy = a.Y - b.Y;
            return (float)Math.Sqrt(dx * dx + dy * dy);
        }

        /// <summary>The corner of a facet nearest the click on the screen (part coordinates).</summary>
        private Vector3 NearestCorner(GLStlPart p, int f, Point at)
        {
            // Distances are compared on the screen, using projected world corners, but the corner
            // returned is in part coordinates to match GLPickPoint.local.
            int best = 0;
            float bestD = float.MaxValue;
            for (int c = 0; c < 3; c++)
            {
                float d = ScreenDistance(Project(p.GetWorldVertex(f, c)), at);
                if (d < bestD)
                {
                    bestD = d;
                    best = c;
                }
            }
            return p.GetVertex(f, best);
        }

        private void TwoPicks(GLPickPoint pick, string nextPrompt, string caption, bool angle)
        {
            // Picks build up across successive clicks in pendingPicks; the measurement is only
            // made on the second one.
            pendingPicks.Add(pick);
            if (pendingPicks.Count < 2)
            {
                StatusMessage(nextPrompt);
                return;
            }
            GLMeasurement m = new GLMeasurement { kind = currentActivity, caption = caption, isAngle = angle };
            m.points.AddRange(pendingPicks);
            pendingPicks.Clear();
            if (angle)
            {
                // The angle between the faces' normals: 90 between sides of a box, 0 for parallel faces
                Vector3 n0 = m.points[0].part.GetWorldNormal(m.points[0].facet);
                Vector3 n1 = m.points[1].part.GetWorldNormal(m.points[1].facet);
                m.value = AngleBetween(n0, n1);
            }
            else
                m.value = (m.points[1].World - m.points[0].World).Length();
            AddMeasurement(m);
        }

        public static double AngleBetween(Vector3 a, Vector3 b)
        {
            // The dot product is clamped to -1..1 because rounding can push it just past these
            // limits, where Acos returns NaN. Example: (1,0,0) and (0,1,0) give a dot of 0, so the
            // result is 90 degrees.
            double cos = Vector3.Dot(a.Normalized(), b.Normalized());
            return Math.Acos(Math.Max(-1.0, Math.Min(1.0, cos))) * 180.0 / Math.PI;
        }

        /// <summary>
        /// Wall thickness: from the picked point along the facet's inward normal (into the
        /// material) to the first facet of the same part it meets. Inner distance: the clear
        /// distance across the empty inside in front of the picked face (a slot, the inside of a
        /// box): from the picked point along its outward normal to the first facet of the same part
        /// that faces back toward it.
        /// </summary>
        private void MeasureAlongNormal(GLPickPoint pick, bool inner)
        {
            Vector3 n = pick.part.GetWorldNormal(pick.facet);
            // Thickness casts against the normal into the material; inner distance casts with the
            // normal across the empty space in front of the face.
            Vector3 dir = inner ? n : -n;
            float t;
            // The picked facet is skipped so the ray cannot hit its own start surface. For inner
            // distance only facets facing back toward the ray count, which skips the far side of
            // the wall the ray passes out through.
            int other = CastInPart(pick.part, pick.World, dir, pick.facet, inner, out t);
            if (other < 0)
            {
                StatusMessage(inner ? "No facing face in front of the picked face" : "No opposite face found");
                return;
            }
            GLMeasurement m = new GLMeasurement { kind = currentActivity, caption = inner ? "Inner distance" : "Thickness", value = t };
            m.points.Add(pick);
            // t is the ray parameter along dir, so the second point is the hit point, stored in
            // part coordinates on the facet that was hit.
            m.points.Add(new GLPickPoint(pick.part, other, ToLocal(pick.part, pick.World + dir * t)));
            AddMeasurement(m);
        }

        /// <summary>
        /// The nearest facet of a part met by a ray from a point (the start facet left out); with
        /// facing, only facets whose normal points back against the ray count. -1 when none.
        /// </summary>
        public static int CastInPart(GLStlPart p, Vector3 origin, Vector3 dir, int skip, bool facing, out float distance)
        {
            distance = float.MaxValue;
            int best = -1;
            // The minimum hit distance scales with the part size, and floors at 1e-7, so hits at
            // the origin on neighbouring facets that share the picked point are ignored. For a
            // part whose size has length 100, eps is 1e-4.
            float eps = Math.Max(p.Size.Length() * 1e-6f, 1e-7f);
            for (int f = 0; f < p.FacetCount; f++)
            {
                if (f == skip)
                    continue;
                // A facet whose normal points along the ray, or lies at a right angle to it, is
                // left out.
                if (facing && Vector3.Dot(p.GetWorldNormal(f), dir) >= 0)
                    continue;
                float t;
                if (RayTriangle(origin, dir, p.GetWorldVertex(f, 0), p.GetWorldVertex(f, 1), p.GetWorldVertex(f, 2), out t) &&
                    t > eps && t < distance)
                {
                    distance = t;
                    best = f;
                }
            }
            return best;
        }

        /// <summary>
        /// The edge of the picked facet nearest the click; edges between coplanar facets (the
        /// diagonals of a flat face) are passed over when a real edge is there.
        /// </summary>
        private void MeasureEdge(GLStlPart p, int f, Point at, bool add)
        {
            PartTopology topo = GetTopology(p);
            int best = -1;
            float bestD = float.MaxValue;
            // The first pass skips edges shared with a coplanar neighbour. The second pass runs
            // only if all three were skipped (a facet inside a flat region), and then takes any
            // edge, so best is always set afterwards.
            for (int pass = 0; pass < 2 && best < 0; pass++)
            {
                for (int c = 0; c < 3; c++)
                {
                    if (pass == 0 && topo.IsFlatEdge(p, f, c))
                        continue;
                    // Edge c runs from corner c to corner (c + 1) % 3, measured on the screen
                    // against the click.
                    float d = SegmentDistance(Project(p.GetWorldVertex(f, c)), Project(p.GetWorldVertex(f, (c + 1) % 3)), at);
                    if (d < bestD)
                    {
                        bestD = d;
                        best = c;
                    }
                }
            }
            GLPickPoint a = new GLPickPoint(p, f, p.GetVertex(f, best));
            GLPickPoint b = new GLPickPoint(p, f, p.GetVertex(f, (best + 1) % 3));
            float len = (b.World - a.World).Length();
            // A single edge becomes its own measurement; otherwise the length goes into the
            // running sum below.
            if (!add)
            {
                GLMeasurement m = new GLMeasurement { kind = currentActivity, caption = "Edge", value = len };
                m.points.Add(a);
                m.points.Add(b);
                AddMeasurement(m);
                return;
            }
            if (multiEdge == null)
            {
                // The running sum is added to the list once, on the first edge, and then updated
                // in place. This is why it skips AddMeasurement and shows its own status text.
                multiEdge = new GLMeasurement { kind = currentActivity };
                measurements.Add(multiEdge);
            }
            multiEdge.points.Add(a);
            multiEdge.points.Add(b);
            multiEdge.value += len;
            // Each edge adds two points, so the count is points / 2: after three edges the caption
            // reads Edges (3).
            multiEdge.caption = "Edges (" + multiEdge.points.Count / 2 + ")";
            showMeasurements = true;
            StatusMessage(FormatMeasurement(multiEdge));
        }

        private static float SegmentDistance(PointF a, PointF b, Point p)
        {
            float dx = b.X - a.X, dy = b.Y - a.Y;
            float len2 = dx * dx + dy * dy;
            // Projects the click onto the segment and clamps to its ends. For a = (0,0), b =
            // (10,0): the click (5,3) gives t = 0.5 and a distance of 3, and (15,4) clamps to t =
            // 1 and a distance of about 6.4. A degenerate segment uses its first end.
            float t = len2 < 1e-9f ? 0 : Math.Max(0, Math.Min(1, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / len2));
            return ScreenDistance(new PointF(a.X + dx * t, a.Y + dy * t), p);
        }

        private void ThreePointCircle(GLPickPoint pick, bool diameter)
        {
            pendingPicks.Add(pick);
            if (pendingPicks.Count < 3)
            {
                // The picks are reported one by one until the third one completes the circle.
                StatusMessage(pendingPicks.Count == 1 ? "Pick the second vertex" : "Pick the third vertex");
                return;
            }
            Vector3 centre;
            float r;
            if (!CircleThrough(pendingPicks[0].World, pendingPicks[1].World, pendingPicks[2].World, out centre, out r))
            {
                // In-line picks are dropped so the next click starts a fresh set of three.
                pendingPicks.Clear();
                StatusMessage("The three points are in line: no circle through them");
                return;
            }
            GLMeasurement m = new GLMeasurement { kind = currentActivity, caption = diameter ? "Diameter" : "Radius", isCircle = true };
            m.points.AddRange(pendingPicks);
            m.value = diameter ? 2 * r : r;
            pendingPicks.Clear();
            AddMeasurement(m);
        }

        /// <summary>
        /// The circle through three points: its centre and radius. False when they are in line.
        /// </summary>
        public static bool CircleThrough(Vector3 a, Vector3 b, Vector3 c, out Vector3 centre, out float radius)
        {
            Vector3 ab = b - a, ac = c - a;
            Vector3 n = Vector3.Cross(ab, ac);
            float n2 = Vector3.Dot(n, n);
            centre = a;
            radius = 0;
            // |n|^2 equals |ab|^2 |ac|^2 sin^2 of the angle at a, so this rejects points whose
            // angle has sin^2 below 1e-12, whatever their scale. The inner Max avoids comparing
            // against zero when two points coincide.
            if (n2 < 1e-12f * Math.Max(1e-12f, Vector3.Dot(ab, ab) * Vector3.Dot(ac, ac)))
                return false;
            // Circumcentre: a + ((|ac|^2 (n x ab)) + (|ab|^2 (ac x n))) / (2 |n|^2)
            Vector3 o = (Vector3.Cross(n, ab) * Vector3.Dot(ac, ac) + Vector3.Cross(ac, n) * Vector3.Dot(ab, ab)) * (0.5f / n2);
            centre = a + o;
            radius = o.Length();
            return true;
        }

        private void ShowFacetInformation(GLPickPoint pick)
        {
            GLStlPart p = pick.part;
            int f = pick.facet;
            Vector3 a = p.GetWorldVertex(f, 0), b = p.GetWorldVertex(f, 1), c = p.GetWorldVertex(f, 2);
            // Half the length of the cross product of two edges. Example: corners (0,0,0), (2,0,0)
            // and (0,3,0) give a cross product of (0,0,6) and an area of 3.
            float area = Vector3.Cross(b - a, c - a).Length() * 0.5f;
            // Kept so OnPaintMarkups outlines this facet until the activity changes or
            // measurements are cleared.
            infoFacet = pick;
            StatusMessage(p.name + " facet " + f + ": vertices (" + a + "), (" + b + "), (" + c + "); normal (" +
                          p.GetWorldNormal(f) + "); area " + area.ToString("0.###") + " sq " + GetUnitName());
        }

        private void DeleteMeasurementAt(Point at)
        {
            GLMeasurement best = null;
            // Only markups within 40 pixels of the click are candidates, and the nearest one wins.
            float bestD = 40.0f;
            foreach (GLMeasurement m in measurements)
            {
                // A measurement's distance is the smallest of its label, its point markers and,
                // for non-circles, each drawn segment between points 0-1, 2-3 and so on.
                float d = ScreenDistance(LabelPoint(m), at);
                for (int i = 0; i < m.points.Count; i++)
                {
                    d = Math.Min(d, ScreenDistance(Project(m.points[i].World), at));
                    if (i % 2 == 1 && !m.isCircle)
                        d = Math.Min(d, SegmentDistance(Project(m.points[i - 1].World), Project(m.points[i].World), at));
                }
                if (d < bestD)
                {
                    bestD = d;
                    best = m;
                }
            }
            if (best == null)
            {
                StatusMessage("No measurement there");
                return;
            }
            measurements.Remove(best);
            if (best == multiEdge)
                multiEdge = null;
            // Pushed as a one-item entry so Undelete brings back just this measurement.
            deletedMeasurements.Add(new List<GLMeasurement> { best });
            StatusMessage("Measurement deleted: " + FormatMeasurement(best));
            Invalidate();
        }

        #endregion

        #region Notes

        private void AddNote(GLPickPoint pick)
        {
            // The default text numbers the note after the existing ones. Empty text is treated
            // like cancel, so no blank note is ever added.
            string text = AskNoteText("Add Note", "Note " + (notes.Count + 1));
            if (string.IsNullOrEmpty(text))
                return;
            // The note is placed at the facet centroid, not at the exact hit point.
            pick.local = FacetCentroid(pick.part, pick.facet);
            notes.Add(new GLNote { at = pick, text = text });
            StatusMessage("Note added: " + text);
        }

        private void PickNote(Point at, bool edit)
        {
            GLNote best = null;
            // Uses the same 40-pixel pick radius as measurement deletion, measured to the note's
            // dot.
            float bestD = 40.0f;
            foreach (GLNote n in notes)
            {
                float d = ScreenDistance(Project(n.at.World), at);
                if (d < bestD)
                {
                    bestD = d;
                    best = n;
                }
            }
            if (best == null)
            {
                StatusMessage("No note there");
                return;
            }
            if (!edit)
            {
                notes.Remove(best);
                StatusMessage("Note deleted: " + best.text);
            }
            else
            {
                string text = AskNoteText("Edit Note", best.text);
                // Cancelling or clearing the text keeps the note unchanged and skips the repaint.
                if (string.IsNullOrEmpty(text))
                    return;
                best.text = text;
                StatusMessage("Note changed: " + text);
            }
            Invalidate();
        }

        private static string ShowNoteDialog(string caption, string text)
        {
            using (Form dlg = new Form())
            using (TextBox box = new TextBox())
            using (Button ok = new Button())
            using (Button cancel = new Button())
            {
                dlg.Text = caption;
                dlg.FormBorderStyle = FormBorderStyle.FixedDialog;
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.MinimizeBox = false;
                dlg.MaximizeBox = false;
                dlg.ShowInTaskbar = false;
                dlg.ClientSize = new Size(300, 70);
                box.SetBounds(10, 10, 280, 22);
                box.Text = text;
                ok.Text = "OK";
                ok.DialogResult = DialogResult.OK;
                ok.SetBounds(130, 40, 75, 24);
                cancel.Text = "Cancel";
                cancel.DialogResult = DialogResult.Cancel;
                cancel.SetBounds(215, 40, 75, 24);
                dlg.Controls.AddRange(new Control[] { box, ok, cancel });
                dlg.AcceptButton = ok;
                dlg.CancelButton = cancel;
                // The using blocks dispose the form and its controls after ShowDialog returns.
                // Cancel gives null, which AskNoteText callers treat as no change.
                return dlg.ShowDialog() == DialogResult.OK ? box.Text : null;
            }
        }

        #endregion

        #region Drawing

        private PointF LabelPoint(GLMeasurement m)
        {
            // Circles are labelled at their centre. Other measurements, or circles whose points
            // turn out in line, are labelled at the mean of their points.
            if (m.points.Count == 0)
                return PointF.Empty;
            if (m.isCircle)
            {
                Vector3 c;
                float r;
                if (CircleThrough(m.points[0].World, m.points[1].World, m.points[2].World, out c, out r))
                    return Project(c);
            }
            Vector3 sum = new Vector3();
            foreach (GLPickPoint p in m.points)
                sum = sum + p.World;
            return Project(sum * (1.0f / m.points.Count));
        }

        partial void OnPaintMarkups(Graphics g, int width, int height)
        {
            RememberHomePlacements();
            DrawAnalysis(g, width, height);
            using (Font font = new Font(FontFamily.GenericSansSerif, 9.0f, FontStyle.Bold))
            using (Pen pen = new Pen(measurementColor, 2.0f))
            using (SolidBrush brush = new SolidBrush(measurementColor))
            using (SolidBrush back = new SolidBrush(Color.FromArgb(140, 0, 0, 0)))
            {
                if (showMeasurements)
                {
                    foreach (GLMeasurement m in measurements)
                        DrawMeasurement(g, font, pen, brush, back, m, width, height);
                }
                // Markers for unfinished picks are drawn even while measurements are hidden, so a
                // half-made pick stays visible.
                foreach (GLPickPoint p in pendingPicks)
                    DrawMarker(g, pen, ToScreen(p.World, width, height));
                // The highlighted facet is drawn only while its part is still in the assembly.
                if (infoFacet.HasValue && assembly.assembly.Contains(infoFacet.Value.part))
                {
                    GLStlPart p = infoFacet.Value.part;
                    int f = infoFacet.Value.facet;
                    PointF[] tri = { ToScreen(p.GetWorldVertex(f, 0), width, height), ToScreen(p.GetWorldVertex(f, 1), width, height),
                                     ToScreen(p.GetWorldVertex(f, 2), width, height) };
                    g.DrawPolygon(pen, tri);
                }
                using (SolidBrush noteBrush = new SolidBrush(annotationTextColor))
                {
                    foreach (GLNote n in notes)
                    {
                        // Notes on parts that were removed or hidden are skipped, while the note
                        // itself is kept.
                        if (!assembly.assembly.Contains(n.at.part) || !n.at.part.objectProperty.Visible)
                            continue;
                        PointF s = ToScreen(n.at.World, width, height);
                        g.FillEllipse(noteBrush, s.X - 3, s.Y - 3, 6, 6);
                        DrawLabel(g, font, noteBrush, back, n.text, new PointF(s.X + 6, s.Y - 18));
                    }
                }
            }
        }

        private void DrawMeasurement(Graphics g, Font font, Pen pen, Brush brush, Brush back, GLMeasurement m, int w, int h)
        {
            // A measurement that touches any part no longer in the assembly is not drawn at all.
            foreach (GLPickPoint p in m.points)
                if (!assembly.assembly.Contains(p.part))
                    return;
            if (m.isCircle)
            {
                Vector3 c;
                float r;
                Vector3 a = m.points[0].World, b = m.points[1].World, d = m.points[2].World;
                if (CircleThrough(a, b, d, out c, out r))
                {
                    // u points from the centre to the first pick, and v is the plane normal
                    // crossed with u. Both are unit length and lie in the circle's plane, so c + u
                    // r cos t + v r sin t traces the circle. It is drawn as a 48-sided polygon
                    // with a radius line to the first pick.
                    Vector3 u = (a - c).Normalized();
                    Vector3 v = Vector3.Cross(Vector3.Cross(b - a, d - a).Normalized(), u);
                    PointF[] circle = new PointF[48];
                    for (int i = 0; i < circle.Length; i++)
                    {
                        double t = i * 2 * Math.PI / circle.Length;
                        circle[i] = ToScreen(c + u * (float)(r * Math.Cos(t)) + v * (float)(r * Math.Sin(t)), w, h);
                    }
                    g.DrawPolygon(pen, circle);
                    g.DrawLine(pen, ToScreen(c, w, h), ToScreen(a, w, h));
                }
            }
            else if (m.isAngle)
            {
                for (int i = 0; i < 2; i++)
                {
                    GLPickPoint p = m.points[i];
                    PointF s = ToScreen(p.World, w, h);
                    // Each face's normal is drawn from its pick point with a length of 20% of
                    // sceneRadius, showing the two directions whose angle was measured.
                    g.DrawLine(pen, s, ToScreen(p.World + p.part.GetWorldNormal(p.facet) * (sceneRadius * 0.2f), w, h));
                }
            }
            else
            {
                for (int i = 0; i + 1 < m.points.Count; i += 2)
                    g.DrawLine(pen, ToScreen(m.points[i].World, w, h), ToScreen(m.points[i + 1].World, w, h));
            }
            foreach (GLPickPoint p in m.points)
                DrawMarker(g, pen, ToScreen(p.World, w, h));
            Size s0 = ViewSize;
            PointF l = LabelPoint(m);
            // LabelPoint is projected for the view's size, so it is rescaled to the width and
            // height being painted.
            l = new PointF(l.X * w / s0.Width, l.Y * h / s0.Height);
            DrawLabel(g, font, brush, back, FormatMeasurement(m), new PointF(l.X + 6, l.Y + 4));
        }

        private static void DrawMarker(Graphics g, Pen pen, PointF s)
        {
            g.DrawRectangle(pen, s.X - 3, s.Y - 3, 6, 6);
        }

        private static void DrawLabel(Graphics g, Font font, Brush brush, Brush back, string text, PointF at)
        {
            SizeF sz = g.MeasureString(text, font);
            // The label sits on a translucent box padded by 2 pixels on each side and 1 above and
            // below, so it stays readable over the model.
            g.FillRectangle(back, at.X - 2, at.Y - 1, sz.Width + 4, sz.Height + 2);
            g.DrawString(text, font, brush, at);
        }

        #endregion
    }
}
