// Analysis of the parts' meshes: thin walls, wrong (inconsistently wound) facets, unshared edges
// and blend surfaces. What is found is drawn over the view and counted in the status message.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace GraphicsLibrary
{
    /// <summary>
    /// Facet adjacency of a part: corners welded by position, and for each undirected edge the
    /// half-edges (facet * 3 + corner, running from that corner to the next) that use it.
    /// </summary>
    public class PartTopology
    {
        public int[] vertexId;
        public Dictionary<long, List<int>> edges = new Dictionary<long, List<int>>();
        internal float[] builtFrom;

        public PartTopology(GLStlPart p)
        {
            builtFrom = p.normals;
            int n = p.FacetCount;
            vertexId = new int[n * 3];
            float tol = Math.Max(p.Size.Length() * 1e-5f, 1e-9f);
            Dictionary<string, int> ids = new Dictionary<string, int>();
            for (int i = 0; i < n * 3; i++)
            {
                Vector3 v = p.GetVertex(i / 3, i % 3);
                string key = Math.Round((v.X - p.bboxMin.X) / tol) + " " + Math.Round((v.Y - p.bboxMin.Y) / tol) + " " +
                             Math.Round((v.Z - p.bboxMin.Z) / tol);
                int id;
                if (!ids.TryGetValue(key, out id))
                {
                    id = ids.Count;
                    ids[key] = id;
                }
                vertexId[i] = id;
            }
            for (int f = 0; f < n; f++)
            {
                for (int c = 0; c < 3; c++)
                {
                    int a = vertexId[f * 3 + c], b = vertexId[f * 3 + (c + 1) % 3];
                    if (a == b)
                        continue;
                    long key = Key(a, b);
                    List<int> list;
                    if (!edges.TryGetValue(key, out list))
                        edges[key] = list = new List<int>(2);
                    list.Add(f * 3 + c);
                }
            }
        }

        public static long Key(int a, int b)
        {
            return a < b ? ((long)a << 32) | (uint)b : ((long)b << 32) | (uint)a;
        }

        public long EdgeKey(int f, int c)
        {
            return Key(vertexId[f * 3 + c], vertexId[f * 3 + (c + 1) % 3]);
        }

        /// <summary>The other facet on edge c of facet f when exactly two share it, else -1.</summary>
        public int Neighbour(int f, int c)
        {
            List<int> list;
            if (!edges.TryGetValue(EdgeKey(f, c), out list) || list.Count != 2)
                return -1;
            return list[0] / 3 == f ? list[1] / 3 : list[0] / 3;
        }

        /// <summary>True when edge c of facet f lies between two coplanar facets (within 1 degree).</summary>
        public bool IsFlatEdge(GLStlPart p, int f, int c)
        {
            int o = Neighbour(f, c);
            return o >= 0 && Vector3.Dot(p.GetNormal(f), p.GetNormal(o)) > 0.99985f;
        }

        /// <summary>
        /// Facets whose winding disagrees with most of their neighbours: two facets sharing an
        /// edge agree when they run along it in opposite directions.
        /// </summary>
        public List<int> WrongFacets(int facetCount)
        {
            int[] agree = new int[facetCount], disagree = new int[facetCount];
            foreach (List<int> list in edges.Values)
            {
                if (list.Count != 2)
                    continue;
                int h0 = list[0], h1 = list[1];
                bool same = vertexId[h0] == vertexId[h1];
                int[] count = same ? disagree : agree;
                count[h0 / 3]++;
                count[h1 / 3]++;
            }
            List<int> wrong = new List<int>();
            for (int f = 0; f < facetCount; f++)
                if (disagree[f] > agree[f])
                    wrong.Add(f);
            return wrong;
        }

        /// <summary>Edges used by one facet or by more than two: a half-edge of each.</summary>
        public List<int> UnsharedEdges()
        {
            List<int> found = new List<int>();
            foreach (List<int> list in edges.Values)
                if (list.Count != 2)
                    found.Add(list[0]);
            return found;
        }
    }

    public partial class GLSTLControl
    {
        private readonly Dictionary<GLStlPart, PartTopology> topologies = new Dictionary<GLStlPart, PartTopology>();
        private float thinWallThickness = 0.03f;

        // What the last analysis found: facets to fill, edges (half-edges) to draw
        private readonly List<GLPickPoint> analysisFacets = new List<GLPickPoint>();
        private readonly List<GLPickPoint> analysisEdges = new List<GLPickPoint>();
        private Color analysisColor = Color.Red;

        /// <summary>The part's adjacency, rebuilt when its geometry was built again.</summary>
        public PartTopology GetTopology(GLStlPart p)
        {
            PartTopology t;
            if (!topologies.TryGetValue(p, out t) || t.builtFrom != p.normals)
                topologies[p] = t = new PartTopology(p);
            return t;
        }

        private void ClearAnalysis()
        {
            analysisFacets.Clear();
            analysisEdges.Clear();
        }

        public int AnalysisFacetCount { get { return analysisFacets.Count; } }
        public int AnalysisEdgeCount { get { return analysisEdges.Count; } }

        public bool SetThinwallThicknessParameter(float thickness)
        {
            if (float.IsNaN(thickness) || float.IsInfinity(thickness) || thickness <= 0.0f)
                return false;
            thinWallThickness = thickness;
            return true;
        }

        /// <summary>
        /// Thin walls: facets whose opposite facet (the first facet of the same part met from the
        /// facet's centre along its inward normal, facing the other way) is nearer than the
        /// thickness parameter.
        /// </summary>
        public void ComputeThinWalls()
        {
            ClearAnalysis();
            analysisColor = Color.OrangeRed;
            foreach (GLStlPart p in assembly.assembly)
            {
                if (!p.objectProperty.Visible)
                    continue;
                foreach (int f in ThinFacets(p, thinWallThickness))
                    analysisFacets.Add(new GLPickPoint(p, f, new Vector3()));
            }
            StatusMessage(analysisFacets.Count + " thin wall facet(s) thinner than " + thinWallThickness.ToString("0.###") + " " + GetUnitName());
            Invalidate();
        }

        public static List<int> ThinFacets(GLStlPart p, float thickness)
        {
            List<int> thin = new List<int>();
            int n = p.FacetCount;
            // Facet boxes, so that a short ray only tests the facets near it
            Vector3[] lo = new Vector3[n], hi = new Vector3[n];
            for (int f = 0; f < n; f++)
            {
                Vector3 a = p.GetVertex(f, 0), b = p.GetVertex(f, 1), c = p.GetVertex(f, 2);
                lo[f] = new Vector3(Math.Min(a.X, Math.Min(b.X, c.X)), Math.Min(a.Y, Math.Min(b.Y, c.Y)), Math.Min(a.Z, Math.Min(b.Z, c.Z)));
                hi[f] = new Vector3(Math.Max(a.X, Math.Max(b.X, c.X)), Math.Max(a.Y, Math.Max(b.Y, c.Y)), Math.Max(a.Z, Math.Max(b.Z, c.Z)));
            }
            float eps = Math.Max(p.Size.Length() * 1e-6f, 1e-7f);
            for (int f = 0; f < n; f++)
            {
                Vector3 normal = p.GetNormal(f);
                if (normal.Length() < 0.5f)
                    continue;
                Vector3 o = (p.GetVertex(f, 0) + p.GetVertex(f, 1) + p.GetVertex(f, 2)) * (1.0f / 3.0f);
                Vector3 d = -normal, e = o + d * thickness;
                Vector3 rayLo = new Vector3(Math.Min(o.X, e.X), Math.Min(o.Y, e.Y), Math.Min(o.Z, e.Z));
                Vector3 rayHi = new Vector3(Math.Max(o.X, e.X), Math.Max(o.Y, e.Y), Math.Max(o.Z, e.Z));
                for (int g = 0; g < n; g++)
                {
                    if (g == f || hi[g].X < rayLo.X || lo[g].X > rayHi.X || hi[g].Y < rayLo.Y || lo[g].Y > rayHi.Y ||
                        hi[g].Z < rayLo.Z || lo[g].Z > rayHi.Z || Vector3.Dot(p.GetNormal(g), normal) >= 0)
                        continue;
                    float t;
                    if (RayTriangle(o, d, p.GetVertex(g, 0), p.GetVertex(g, 1), p.GetVertex(g, 2), out t) && t > eps && t < thickness)
                    {
                        thin.Add(f);
                        break;
                    }
                }
            }
            return thin;
        }

        public void ComputeWrongFaces()
        {
            ClearAnalysis();
            analysisColor = Color.Red;
            foreach (GLStlPart p in assembly.assembly)
            {
                if (!p.objectProperty.Visible)
                    continue;
                foreach (int f in GetTopology(p).WrongFacets(p.FacetCount))
                    analysisFacets.Add(new GLPickPoint(p, f, new Vector3()));
            }
            StatusMessage(analysisFacets.Count + " wrong facet(s) found");
            Invalidate();
        }

        public void FindUnsharedEdges()
        {
            ClearAnalysis();
            analysisColor = Color.Red;
            foreach (GLStlPart p in assembly.assembly)
            {
                if (!p.objectProperty.Visible)
                    continue;
                foreach (int h in GetTopology(p).UnsharedEdges())
                    analysisEdges.Add(new GLPickPoint(p, h / 3, new Vector3(h % 3, 0, 0)));
            }
            StatusMessage(analysisEdges.Count + " unshared edge(s) found");
            Invalidate();
        }

        /// <summary>
        /// Blend surfaces: bands of facets joined by edges whose facets turn gradually (a nonzero
        /// angle below reachAngle, 30 degrees when 0 is given), as fillets and rounds are made.
        /// Those whose width (band area over its longest extent, the developed width across the
        /// turn) is at most thinValuePercentage percent of the model's size are shown.
        /// </summary>
        public void ComputeOutlineCurves(float thinValuePercentage, float reachAngle)
        {
            Vector3 min, max;
            assembly.GetBBox(out min, out max);
            float limit = (max - min).Length() * thinValuePercentage / 100.0f;
            FindBlends(limit, reachAngle, "blend surface");
        }

        /// <summary>
        /// Thin blend surfaces: the blend bands (as ComputeOutlineCurves finds them) whose width is
        /// at most thinValue, in the model unit.
        /// </summary>
        public void ComputeOutlineThinCurves(float thinValue, float reachAngle)
        {
            FindBlends(thinValue, reachAngle, "thin blend surface");
        }

        private void FindBlends(float maxWidth, float reachAngle, string what)
        {
            ClearAnalysis();
            analysisColor = Color.DeepSkyBlue;
            int bands = 0;
            foreach (GLStlPart p in assembly.assembly)
            {
                if (!p.objectProperty.Visible)
                    continue;
                foreach (List<int> band in BlendBands(p, GetTopology(p), reachAngle))
                {
                    if (BandWidth(p, band) > maxWidth)
                        continue;
                    bands++;
                    foreach (int f in band)
                        analysisFacets.Add(new GLPickPoint(p, f, new Vector3()));
                }
            }
            StatusMessage(bands + " " + what + "(s) found, " + analysisFacets.Count + " facet(s), width up to " +
                          maxWidth.ToString("0.###") + " " + GetUnitName());
            Invalidate();
        }

        /// <summary>
        /// Groups of facets joined through gradual edges (the two facets' normals differ by more
        /// than a degree and less than reachAngle). Coplanar facets are taken together as flat
        /// patches first; a patch belongs to a blend when at least half its boundary is gradual
        /// (the strips of a fillet), so that the flat faces a fillet runs into stay out.
        /// </summary>
        public static List<List<int>> BlendBands(GLStlPart p, PartTopology topo, float reachAngle)
        {
            if (reachAngle <= 0.0f)
                reachAngle = 30.0f;
            float cosLow = (float)Math.Cos(reachAngle * Math.PI / 180.0);
            int n = p.FacetCount;
            // Flat patches
            int[] patch = new int[n];
            for (int f = 0; f < n; f++)
                patch[f] = -1;
            int patches = 0;
            Stack<int> todo = new Stack<int>();
            for (int start = 0; start < n; start++)
            {
                if (patch[start] >= 0)
                    continue;
                patch[start] = patches;
                todo.Push(start);
                while (todo.Count > 0)
                {
                    int f = todo.Pop();
                    for (int c = 0; c < 3; c++)
                    {
                        int o = topo.Neighbour(f, c);
                        if (o >= 0 && patch[o] < 0 && topo.IsFlatEdge(p, f, c))
                        {
                            patch[o] = patches;
                            todo.Push(o);
                        }
                    }
                }
                patches++;
            }
            // Boundary length of each patch, and how much of it is gradual
            double[] boundary = new double[patches], gradualLength = new double[patches];
            for (int f = 0; f < n; f++)
            {
                for (int c = 0; c < 3; c++)
                {
                    int o = topo.Neighbour(f, c);
                    if (o >= 0 && patch[o] == patch[f])
                        continue;
                    double len = (p.GetVertex(f, (c + 1) % 3) - p.GetVertex(f, c)).Length();
                    boundary[patch[f]] += len;
                    if (IsGradual(p, f, o, cosLow))
                        gradualLength[patch[f]] += len;
                }
            }
            // Bands: blend patches joined through gradual edges
            int[] band = new int[n];
            for (int f = 0; f < n; f++)
                band[f] = -1;
            List<List<int>> bands = new List<List<int>>();
            for (int start = 0; start < n; start++)
            {
                int ps = patch[start];
                if (band[start] >= 0 || gradualLength[ps] == 0 || gradualLength[ps] < 0.5 * boundary[ps])
                    continue;
                List<int> members = new List<int>();
                band[start] = bands.Count;
                todo.Push(start);
                while (todo.Count > 0)
                {
                    int f = todo.Pop();
                    members.Add(f);
                    for (int c = 0; c < 3; c++)
                    {
                        int o = topo.Neighbour(f, c);
                        if (o < 0 || band[o] >= 0)
                            continue;
                        int po = patch[o];
                        if (po == patch[f] || (IsGradual(p, f, o, cosLow) && gradualLength[po] >= 0.5 * boundary[po]))
                        {
                            band[o] = bands.Count;
                            todo.Push(o);
                        }
                    }
                }
                bands.Add(members);
            }
            return bands;
        }

        private static bool IsGradual(GLStlPart p, int f, int o, float cosLow)
        {
            if (o < 0)
                return false;
            float cos = Vector3.Dot(p.GetNormal(f), p.GetNormal(o));
            return cos > cosLow && cos <= 0.99985f;
        }

        /// <summary>A band's width across its turn: its area over its longest extent.</summary>
        public static float BandWidth(GLStlPart p, List<int> band)
        {
            Vector3 lo = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue), hi = -lo;
            double area = 0;
            foreach (int f in band)
            {
                Vector3 a = p.GetVertex(f, 0), b = p.GetVertex(f, 1), c = p.GetVertex(f, 2);
                area += Vector3.Cross(b - a, c - a).Length() * 0.5;
                foreach (Vector3 v in new[] { a, b, c })
                {
                    lo = new Vector3(Math.Min(lo.X, v.X), Math.Min(lo.Y, v.Y), Math.Min(lo.Z, v.Z));
                    hi = new Vector3(Math.Max(hi.X, v.X), Math.Max(hi.Y, v.Y), Math.Max(hi.Z, v.Z));
                }
            }
            Vector3 s = hi - lo;
            float longest = Math.Max(s.X, Math.Max(s.Y, s.Z));
            return longest > 0 ? (float)(area / longest) : 0;
        }

        private void DrawAnalysis(Graphics g, int w, int h)
        {
            if (analysisFacets.Count == 0 && analysisEdges.Count == 0)
                return;
            using (SolidBrush fill = new SolidBrush(Color.FromArgb(150, analysisColor)))
            using (Pen pen = new Pen(analysisColor, 3.0f))
            {
                PointF[] tri = new PointF[3];
                foreach (GLPickPoint a in analysisFacets)
                {
                    if (!a.part.objectProperty.Visible || !assembly.assembly.Contains(a.part) || a.facet >= a.part.FacetCount)
                        continue;
                    for (int c = 0; c < 3; c++)
                        tri[c] = ToScreen(a.part.GetWorldVertex(a.facet, c), w, h);
                    g.FillPolygon(fill, tri);
                    g.DrawPolygon(Pens.Black, tri);
                }
                foreach (GLPickPoint a in analysisEdges)
                {
                    if (!a.part.objectProperty.Visible || !assembly.assembly.Contains(a.part) || a.facet >= a.part.FacetCount)
                        continue;
                    int c = (int)a.local.X;
                    g.DrawLine(pen, ToScreen(a.part.GetWorldVertex(a.facet, c), w, h), ToScreen(a.part.GetWorldVertex(a.facet, (c + 1) % 3), w, h));
                }
            }
        }
    }
}
