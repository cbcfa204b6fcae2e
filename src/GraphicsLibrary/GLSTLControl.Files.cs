/*
 * Moves the viewer's assembly to and from files and produces text about it. Loading picks a reader
 * by extension and by content, checks the numbers, spreads the file's size and load time over the
 * parts read, then adds them and fits the view. Saving writes the assembly as .QPRT XML that
 * ReadQPRT reads back, or each part as a binary STL in world coordinates. Images, printing and
 * recent-file thumbnails all render through GetScreenImage. The summaries and XML reports read the
 * parts' stored volume, area, size and facet counts. Numbers in files use the invariant culture.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Security;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using CommonComponents;

namespace GraphicsLibrary
{
    /// <summary>
    /// Files of the viewer: STL and .QPRT input, .QPRT and STL output, images, printing,
    /// thumbnails and the load summaries.
    /// .QPRT is XML: &lt;QPRT version="1" name="assembly" unit="Millimeter"&gt; holding one
    /// &lt;Part name file color="#RRGGBB" visible offset="x y z" mirror="0 0 0" facets="n"&gt; per part,
    /// whose text is the facets, one line of 9 numbers (3 corners) each, in part coordinates.
    /// </summary>
    public partial class GLSTLControl
    {
        /// <summary>
        /// Used for every number in files and reports, so a decimal comma in the user's locale
        /// cannot break reading or writing.
        /// </summary>
        private static readonly CultureInfo inv = CultureInfo.InvariantCulture;

        #region Loading

        /// <summary>
        /// Reads an ASCII or binary STL file, or a .QPRT (.qarc, .qar, .qpr) file, adds its parts to
        /// the assembly and returns the (first) part; null with an error text when it cannot.
        /// </summary>
        public GLStlPart LoadSTLorARCFile(string file, eUnitSystem unitSystem, ref string errorMessage)
        {
            try
            {
                if (file == null || !File.Exists(file))
                {
                    errorMessage = "File not found:";
                    StatusMessage(errorMessage + " " + file);
                    return null;
                }
                Stopwatch watch = Stopwatch.StartNew();
                string ext = Path.GetExtension(file).ToLowerInvariant();
                List<GLStlPart> parts = new List<GLStlPart>();
                string message = "";
                // The extension was lowercased, so ".QPRT" and ".qprt" both match. Every other
                // extension is read as STL.
                if (ext == ".qprt" || ext == ".qarc" || ext == ".qar" || ext == ".qpr")
                    parts = ReadQPRT(file, ref message);
                else
                {
                    GLStlPart p = ReadSTL(file, ref message);
                    if (p != null)
                        parts.Add(p);
                }
                if (parts.Count == 0)
                {
                    // A reader's own message is preferred; the generic text covers readers that
                    // returned nothing without one.
                    errorMessage = message.Length > 0 ? message : "No facets could be read from";
                    StatusMessage(errorMessage + " " + file);
                    return null;
                }
                // The first load decides the unit. A .QPRT may already have set it from its unit
                // attribute, and then the argument is ignored.
                if (assembly.unitSystem == eUnitSystem.Unspecified)
                    assembly.unitSystem = unitSystem;
                long size = new FileInfo(file).Length;
                double ms = watch.Elapsed.TotalMilliseconds;
                foreach (GLStlPart p in parts)
                {
                    // The file's size and load time are shared equally among its parts. For
                    // example, a 900-byte file with 3 parts gives each part 300 bytes, with
                    // integer division dropping any remainder.
                    p.fileSize = size / parts.Count;
                    p.loadTimeMs = ms / parts.Count;
                    AddPart(p, false);
                }
                // Runs once after all parts are added, so the view fits the whole assembly.
                AutoFit();
                StatusMessage("Loaded " + Path.GetFileName(file) + ": " + assembly.TotalFacets() + " facets");
                return parts[0];
            }
            catch (Exception ex)
            {
                // Any exception becomes an error text, including a FormatException from a
                // malformed number in a .QPRT file.
                errorMessage = "Cannot read file (" + ex.Message + "):";
                StatusMessage(errorMessage + " " + file);
                return null;
            }
        }

        /// <summary>
        /// An STL file: binary when its size matches the facet count in its header, ASCII when it
        /// starts with "solid" and has facets, else binary if the header's count fits the file.
        /// </summary>
        public static GLStlPart ReadSTL(string file, ref string errorMessage)
        {
            byte[] data = File.ReadAllBytes(file);
            float[] facets = null;
            string format = "";
            // The facet count of a binary STL sits in the 4 bytes after the 80-byte header.
            // Shorter files get 0.
            uint count = data.Length >= 84 ? BitConverter.ToUInt32(data, 80) : 0;
            // A binary STL is exactly 84 bytes plus 50 per facet. For example, 2 facets give 184
            // bytes. The 50L keeps the product from overflowing for large counts.
            bool binarySize = data.Length >= 84 && 84 + 50L * count == data.Length;
            string head = Encoding.ASCII.GetString(data, 0, Math.Min(data.Length, 512)).TrimStart();
            // A file whose size matches the binary layout is read as binary even when its header
            // begins with "solid".
            if (!binarySize && head.StartsWith("solid", StringComparison.OrdinalIgnoreCase))
            {
                facets = ParseAsciiSTL(Encoding.ASCII.GetString(data));
                format = "ASCII";
            }
            // The binary reader is the fallback when the ASCII parse failed or found no facets, as
            // long as the stated count fits in the file.
            if ((facets == null || facets.Length == 0) && data.Length >= 84 && count > 0 && 84 + 50L * count <= data.Length)
            {
                facets = new float[count * 9];
                for (int f = 0; f < count; f++)
                {
                    // Each 50-byte record holds a 12-byte normal, three 12-byte corners and a
                    // 2-byte attribute. Only the corners are kept.
                    int at = 84 + f * 50 + 12;     // skip the stored normal
                    for (int k = 0; k < 9; k++)
                        facets[f * 9 + k] = BitConverter.ToSingle(data, at + k * 4);
                }
                format = "BINARY";
            }
            if (facets == null || facets.Length == 0)
            {
                errorMessage = "Not a valid STL file:";
                return null;
            }
            // One NaN or infinite coordinate rejects the whole file.
            foreach (float v in facets)
            {
                if (float.IsNaN(v) || float.IsInfinity(v))
                {
                    errorMessage = "Invalid coordinates in STL file:";
                    return null;
                }
            }
            GLStlPart part = new GLStlPart(Path.GetFileNameWithoutExtension(file), file, facets);
            part.fileFormat = format;
            if (format == "ASCII")
            {
                // For "solid cube" the header is "cube". A bare "solid" gives "".
                string first = head.Split('\n')[0].Trim();
                part.solidHeader = first.Length > 5 ? first.Substring(5).Trim() : "";
            }
            else
                part.solidHeader = Encoding.ASCII.GetString(data, 0, 80).TrimEnd('\0', ' ');
            return part;
        }

        /// <summary>
        /// The facets of an ASCII STL text; a facet with more than 3 vertices is split as a fan.
        /// Returns null when a number cannot be read.
        /// </summary>
        public static float[] ParseAsciiSTL(string text)
        {
            List<float> facets = new List<float>();
            List<float> loop = new List<float>();
            // The text is split on whitespace and keywords are compared in lower case. Other
            // tokens such as "normal", "outer", "loop" and the solid's name are skipped.
            string[] tokens = text.Split(new char[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < tokens.Length; i++)
            {
                string t = tokens[i].ToLowerInvariant();
                if (t == "facet")
                    loop.Clear();
                else if (t == "vertex")
                {
                    // A vertex needs three more tokens; a truncated file makes the whole parse
                    // fail.
                    if (i + 3 >= tokens.Length)
                        return null;
                    for (int k = 1; k <= 3; k++)
                    {
                        float v;
                        if (!float.TryParse(tokens[i + k], NumberStyles.Float, inv, out v))
                            return null;
                        loop.Add(v);
                    }
                    i += 3;
                }
                else if (t == "endfacet" || t == "endloop")
                {
                    // A fan from corner 0. Four corners give triangles (0,1,2) and (0,2,3), and
                    // fewer than three give none. Because endloop clears the list, the following
                    // endfacet adds nothing more.
                    for (int c = 2; c < loop.Count / 3; c++)
                    {
                        facets.AddRange(loop.GetRange(0, 3));
                        facets.AddRange(loop.GetRange((c - 1) * 3, 3));
                        facets.AddRange(loop.GetRange(c * 3, 3));
                    }
                    loop.Clear();
                }
            }
            // A text without facets gives an empty array, which ReadSTL treats as invalid.
            return facets.ToArray();
        }

        /// <summary>
        /// The parts of a .QPRT file (see the class summary).
        /// </summary>
        public List<GLStlPart> ReadQPRT(string file, ref string errorMessage)
        {
            List<GLStlPart> parts = new List<GLStlPart>();
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.Load(file);
            }
            catch (XmlException)
            {
                errorMessage = "Not a valid QPRT file:";
                return parts;
            }
            XmlElement root = doc.DocumentElement;
            if (root == null || root.Name != "QPRT")
            {
                errorMessage = "Not a valid QPRT file:";
                return parts;
            }
            // The file's name becomes the assembly's name only when loading into an empty
            // assembly.
            if (assembly.Count == 0 && root.GetAttribute("name").Length > 0)
                assembly.SetAssemblyName(root.GetAttribute("name"));
            if (assembly.unitSystem == eUnitSystem.Unspecified && root.GetAttribute("unit").Length > 0)
            {
                try
                {
                    // Matched without regard to case. An unknown unit throws ArgumentException,
                    // which leaves the unit unspecified.
                    assembly.unitSystem = (eUnitSystem)Enum.Parse(typeof(eUnitSystem), root.GetAttribute("unit"), true);
                }
                catch (ArgumentException)
                {
                }
            }
            // Part elements are found at any depth below the root.
            foreach (XmlElement e in root.GetElementsByTagName("Part"))
            {
                string[] nums = e.InnerText.Split(new char[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                // All or nothing: one part without a whole number of 9-number facets discards
                // every part read so far.
                if (nums.Length == 0 || nums.Length % 9 != 0)
                {
                    errorMessage = "Bad facet data in QPRT file:";
                    parts.Clear();
                    return parts;
                }
                float[] facets = new float[nums.Length];
                for (int i = 0; i < nums.Length; i++)
                    facets[i] = float.Parse(nums[i], NumberStyles.Float, inv);
                // Every part records the .QPRT path as its file. The file attribute goes to
                // sourceFile, which SaveQPRT writes back.
                GLStlPart p = new GLStlPart(e.GetAttribute("name"), file, facets);
                p.fileFormat = "QPRT";
                p.sourceFile = e.GetAttribute("file");
                if (e.GetAttribute("color").Length > 0)
                {
                    // A "#RRGGBB" value sets the colour and marks the part as coloured. Parts
                    // without the attribute keep their default.
                    p.objectProperty.color = ColorTranslator.FromHtml(e.GetAttribute("color"));
                    p.colorSet = true;
                }
                // Any value other than "false", including a missing attribute, means visible.
                p.objectProperty.Visible = e.GetAttribute("visible") != "false";
                float[] off = ParseFloats(e.GetAttribute("offset"));
                // The offset and mirror flags are applied only when exactly three numbers are
                // given. Any non-zero mirror value counts as mirrored.
                if (off.Length == 3)
                    p.offset = new Vector3(off[0], off[1], off[2]);
                float[] mirror = ParseFloats(e.GetAttribute("mirror"));
                if (mirror.Length == 3)
                {
                    p.mirrorX = mirror[0] != 0;
                    p.mirrorY = mirror[1] != 0;
                    p.mirrorZ = mirror[2] != 0;
                }
                parts.Add(p);
            }
            if (parts.Count == 0)
                errorMessage = "No parts in QPRT file:";
            return parts;
        }

        private static float[] ParseFloats(string text)
        {
            // Splits on spaces only. A null or empty text gives an empty array, and a malformed
            // number throws.
            string[] s = (text ?? "").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            float[] r = new float[s.Length];
            for (int i = 0; i < s.Length; i++)
                r[i] = float.Parse(s[i], NumberStyles.Float, inv);
            return r;
        }

        public long AverageFileSize()
        {
            if (assembly.Count == 0)
                return 0;
            long total = 0;
            foreach (GLStlPart p in assembly.assembly)
                total += p.fileSize;
            // Integer average, rounded down. An empty assembly returns 0 above instead of dividing
            // by zero.
            return total / assembly.Count;
        }

        #endregion

        #region Saving

        private static string TrimFilter(string filter, string fallback)
        {
            // A filter must be description|pattern pairs, so an odd number of pieces uses the
            // fallback. For example, "A|*.a|B" has 3 pieces.
            if (string.IsNullOrEmpty(filter) || filter.Split('|').Length % 2 != 0)
                return fallback;
            string[] pieces = filter.Split('|');
            for (int i = 0; i < pieces.Length; i++)
                pieces[i] = pieces[i].Trim();
            return string.Join("|", pieces);
        }

        private static string SafeFileName(string name)
        {
            // Each character not allowed in a file name becomes '_'. An empty name becomes "Part".
            foreach (char c in Path.GetInvalidFileNameChars())
                name = name.Replace(c, '_');
            return name.Length > 0 ? name : "Part";
        }

        /// <summary>
        /// Asks where to save the assembly as .QPRT, starting in folder; returns the folder it was
        /// saved in, or "" when cancelled or failed.
        /// </summary>
        public string SaveProp(string folder, string filter)
        {
            if (assembly.Count == 0)
            {
                StatusMessage("Nothing to save");
                return "";
            }
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = TrimFilter(filter, "QPRT File (*.QPRT)|*.QPRT");
                sfd.DefaultExt = "QPRT";
                sfd.AddExtension = true;
                sfd.OverwritePrompt = true;
                if (!string.IsNullOrEmpty(folder) && Directory.Exists(folder))
                    sfd.InitialDirectory = folder;
                sfd.FileName = SafeFileName(GetAssemblyName()) + ".QPRT";
                if (sfd.ShowDialog() != DialogResult.OK)
                {
                    StatusMessage("Save cancelled");
                    return "";
                }
                string errorMessage = "";
                if (!SaveQPRT(sfd.FileName, ref errorMessage))
                {
                    StatusMessage(errorMessage);
                    return "";
                }
                return Path.GetDirectoryName(sfd.FileName);
            }
        }

        /// <summary>
        /// Writes the assembly to a .QPRT file.
        /// </summary>
        public bool SaveQPRT(string file, ref string errorMessage)
        {
            try
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                // UTF-8 without a byte-order mark.
                settings.Encoding = new UTF8Encoding(false);
                using (XmlWriter w = XmlWriter.Create(file, settings))
                {
                    w.WriteStartElement("QPRT");
                    w.WriteAttributeString("version", "1");
                    w.WriteAttributeString("name", GetAssemblyName());
                    w.WriteAttributeString("unit", assembly.unitSystem.ToString());
                    foreach (GLStlPart p in assembly.assembly)
                    {
                        Color c = p.objectProperty.color;
                        w.WriteStartElement("Part");
                        w.WriteAttributeString("name", p.name);
                        w.WriteAttributeString("file", p.sourceFile);
                        // Only red, green and blue are written, in the "#RRGGBB" form ReadQPRT
                        // reads back, so alpha is not kept.
                        w.WriteAttributeString("color", "#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2"));
                        w.WriteAttributeString("visible", p.objectProperty.Visible ? "true" : "false");
                        w.WriteAttributeString("offset", F(p.offset.X) + " " + F(p.offset.Y) + " " + F(p.offset.Z));
                        w.WriteAttributeString("mirror", (p.mirrorX ? "1 " : "0 ") + (p.mirrorY ? "1 " : "0 ") + (p.mirrorZ ? "1" : "0"));
                        // ReadQPRT counts the numbers in the text and does not read this
                        // attribute.
                        w.WriteAttributeString("facets", p.FacetCount.ToString(inv));
                        StringBuilder sb = new StringBuilder(p.facets.Length * 10);
                        sb.Append('\n');
                        for (int i = 0; i < p.facets.Length; i++)
                        {
                            sb.Append(F(p.facets[i]));
                            // A line break follows every ninth number, so each facet sits on its
                            // own line.
                            sb.Append(i % 9 == 8 ? '\n' : ' ');
                        }
                        w.WriteString(sb.ToString());
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                StatusMessage("Saved " + file);
                return true;
            }
            catch (Exception ex)
            {
                errorMessage = "Cannot save " + file + ": " + ex.Message;
                return false;
            }
        }

        private static string F(float v)
        {
            // "R" writes enough digits for the float to parse back to the same value, so a saved
            // and reloaded part keeps its exact coordinates.
            return v.ToString("R", inv);
        }

        /// <summary>
        /// Saves every part as a binary STL file (world coordinates) named after it in the folder;
        /// returns the folder, or "" on failure.
        /// </summary>
        public string SaveAll(string folder, string format)
        {
            try
            {
                // Creates the folder if needed. Parts with the same safe name overwrite each
                // other's file.
                Directory.CreateDirectory(folder);
                foreach (GLStlPart p in assembly.assembly)
                    WriteBinarySTL(p, Path.Combine(folder, SafeFileName(p.name) + ".stl"));
                StatusMessage("Saved " + assembly.Count + " part(s) in " + folder);
                return folder;
            }
            catch (Exception ex)
            {
                StatusMessage("Cannot save the parts: " + ex.Message);
                return "";
            }
        }

        public static void WriteBinarySTL(GLStlPart p, string file)
        {
            // A mirrored part keeps its outward normals by swapping two corners
            bool swap = (p.mirrorX ? 1 : 0) + (p.mirrorY ? 1 : 0) + (p.mirrorZ ? 1 : 0) == 1 ||
                        (p.mirrorX && p.mirrorY && p.mirrorZ);
            using (BinaryWriter w = new BinaryWriter(File.Create(file)))
            {
                byte[] header = new byte[80];
                // Writes "IxvoLio " and the part's name, cut to the 80-byte header. The rest of
                // the header stays zero.
                Encoding.ASCII.GetBytes("IxvoLio " + p.name, 0, Math.Min(p.name.Length + 8, 80), header, 0);
                w.Write(header);
                w.Write((uint)p.FacetCount);
                for (int f = 0; f < p.FacetCount; f++)
                {
                    Vector3 n = p.GetWorldNormal(f);
                    w.Write(n.X); w.Write(n.Y); w.Write(n.Z);
                    int[] order = swap ? new int[] { 0, 2, 1 } : new int[] { 0, 1, 2 };
                    foreach (int c in order)
                    {
                        Vector3 v = p.GetWorldVertex(f, c);
                        w.Write(v.X); w.Write(v.Y); w.Write(v.Z);
                    }
                    // The 2-byte attribute of each facet is always 0.
                    w.Write((ushort)0);
                }
            }
        }

        #endregion

        #region Images, printing and thumbnails

        /// <summary>
        /// The view as the control shows it.
        /// </summary>
        public void GetScreenImage(out Bitmap image)
        {
            Size s = ViewSize;
            // A 24-bit bitmap the size of the view, drawn by DrawScene.
            image = new Bitmap(s.Width, s.Height, PixelFormat.Format24bppRgb);
            using (Graphics g = Graphics.FromImage(image))
                DrawScene(g, s.Width, s.Height);
        }

        /// <summary>
        /// Asks for a file and saves the view in it (.png, .jpg or .bmp by its extension).
        /// </summary>
        public void SaveAnImage(ref string lastFolder)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = "PNG Image (*.png)|*.png|JPEG Image (*.jpg)|*.jpg|Bitmap Image (*.bmp)|*.bmp";
                sfd.DefaultExt = "png";
                sfd.AddExtension = true;
                if (!string.IsNullOrEmpty(lastFolder) && Directory.Exists(lastFolder))
                    sfd.InitialDirectory = lastFolder;
                sfd.FileName = SafeFileName(GetAssemblyName()) + ".png";
                if (sfd.ShowDialog() != DialogResult.OK)
                {
                    StatusMessage("Save image cancelled");
                    return;
                }
                if (SaveImage(sfd.FileName))
                    lastFolder = Path.GetDirectoryName(sfd.FileName);
            }
        }

        public bool SaveImage(string file)
        {
            try
            {
                Bitmap bmp;
                GetScreenImage(out bmp);
                using (bmp)
                {
                    string ext = Path.GetExtension(file).ToLowerInvariant();
                    // The extension picks the format: .jpg or .jpeg gives JPEG, .bmp gives BMP,
                    // and anything else is saved as PNG.
                    ImageFormat format = ext == ".jpg" || ext == ".jpeg" ? ImageFormat.Jpeg :
                                         ext == ".bmp" ? ImageFormat.Bmp : ImageFormat.Png;
                    bmp.Save(file, format);
                }
                StatusMessage("Image saved in " + file);
                return true;
            }
            catch (Exception ex)
            {
                StatusMessage("Cannot save the image: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Prepares the document for printing the view: its name and half-inch margins. The
        /// caller's PrintPage fits the view image into the margins of the printer's page.
        /// </summary>
        public void PrintPreview(ref PrintDocument printDocument)
        {
            if (printDocument == null)
                printDocument = new PrintDocument();
            // An empty name, or PrintDocument's default "document", is replaced with the
            // assembly's name. A name the caller set is kept.
            if (string.IsNullOrEmpty(printDocument.DocumentName) || printDocument.DocumentName == "document")
                printDocument.DocumentName = GetAssemblyName();
            try
            {
                // Margins are in hundredths of an inch, so 50 is half an inch on each side.
                printDocument.DefaultPageSettings.Margins = new Margins(50, 50, 50, 50);
            }
            catch (InvalidPrinterException)
            {
                // No printer: the page keeps its defaults
            }
            StatusMessage("Print preview of " + printDocument.DocumentName);
        }

        /// <summary>
        /// Adds the view to the recent files: a 128 x 128 picture and the tooltip
        /// "name\r\nfile\r\nfile..." whose files reopen the assembly (see UIComponents.ThumbNailData).
        /// </summary>
        public void CreateThumbNail(string recentFilesFolder)
        {
            if (assembly.Count == 0 || string.IsNullOrEmpty(recentFilesFolder))
                return;
            try
            {
                StringBuilder tip = new StringBuilder(GetAssemblyName());
                List<string> files = new List<string>();
                foreach (GLStlPart p in assembly.assembly)
                {
                    // Each file is listed once, whatever the number of parts read from it. Parts
                    // without a file name are skipped, and with none at all no thumbnail is made.
                    if (p.fileName.Length > 0 && !files.Contains(p.fileName))
                    {
                        files.Add(p.fileName);
                        tip.Append("\r\n" + p.fileName);
                    }
                }
                if (files.Count == 0)
                    return;
                Bitmap view;
                GetScreenImage(out view);
                using (view)
                using (Bitmap thumb = new Bitmap(128, 128, PixelFormat.Format24bppRgb))
                {
                    using (Graphics g = Graphics.FromImage(thumb))
                    {
                        // The centre square of the view
                        int side = Math.Min(view.Width, view.Height);
                        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                        g.DrawImage(view, new Rectangle(0, 0, 128, 128),
                                    new Rectangle((view.Width - side) / 2, (view.Height - side) / 2, side, side), GraphicsUnit.Pixel);
                    }
                    UIComponents.ThumbNailData.Add(recentFilesFolder, thumb, tip.ToString());
                }
            }
            catch (Exception ex)
            {
                StatusMessage("Cannot create the thumbnail: " + ex.Message);
            }
        }

        #endregion

        #region Summaries

        private static string N(double v)
        {
            // Invariant culture, because these numbers also go into the XML reports.
            return v.ToString("0.###", inv);
        }

        public string GetLoadSummary()
        {
            if (assembly.Count == 0)
                return "No parts loaded";
            double vol = 0, area = 0;
            foreach (GLStlPart p in assembly.assembly)
            {
                vol += p.volume;
                area += p.surfaceArea;
            }
            Vector3 min, max;
            // The size is the assembly's overall bounding box, while volume and area are summed
            // over the parts.
            assembly.GetBBox(out min, out max);
            Vector3 s = max - min;
            string u = GetUnitName();
            return assembly.Count + " part(s), " + assembly.TotalFacets() + " facets\r\n" +
                   "Volume: " + N(vol) + " " + u + "^3\r\n" +
                   "Surface area: " + N(area) + " " + u + "^2\r\n" +
                   "Size: " + N(s.X) + " x " + N(s.Y) + " x " + N(s.Z) + " " + u;
        }

        /// <summary>
        /// The summary of the selected part ("" when none is selected).
        /// </summary>
        public string GetCurrentPartLoadSummary()
        {
            // Uses the assembly's selected part.
            GLStlPart p = assembly.GetSelected();
            if (p == null)
                return "";
            Vector3 s = p.Size;
            string u = GetUnitName();
            return p.name + "\r\nFile: " + p.fileName + "\r\nFacets: " + p.FacetCount +
                   "\r\nVolume: " + N(p.volume) + " " + u + "^3\r\nSurface area: " + N(p.surfaceArea) + " " + u + "^2" +
                   "\r\nSize: " + N(s.X) + " x " + N(s.Y) + " x " + N(s.Z) + " " + u;
        }

        /// <summary>
        /// One XML string per part, describing its load (for the usage report).
        /// </summary>
        public ArrayList GetLoadSummaryXML()
        {
            ArrayList list = new ArrayList();
            foreach (GLStlPart p in assembly.assembly)
            {
                // Names and file names are XML-escaped. The format is written as stored; this file
                // sets it to "ASCII", "BINARY" or "QPRT". The date is the time of the call, not of
                // the load.
                list.Add("<PartLoad><Name>" + SecurityElement.Escape(p.name) + "</Name>" +
                         "<File>" + SecurityElement.Escape(Path.GetFileName(p.fileName)) + "</File>" +
                         "<Format>" + p.fileFormat + "</Format>" +
                         "<FileSize>" + p.fileSize.ToString(inv) + "</FileSize>" +
                         "<Facets>" + p.FacetCount.ToString(inv) + "</Facets>" +
                         "<LoadTimeMs>" + N(p.loadTimeMs) + "</LoadTimeMs>" +
                         "<Unit>" + GetUnitName() + "</Unit>" +
                         "<Volume>" + N(p.volume) + "</Volume>" +
                         "<SurfaceArea>" + N(p.surfaceArea) + "</SurfaceArea>" +
                         "<Size>" + N(p.Size.X) + " " + N(p.Size.Y) + " " + N(p.Size.Z) + "</Size>" +
                         "<Date>" + DateTime.Now.ToString("s", inv) + "</Date></PartLoad>");
            }
            return list;
        }

        public string GetLoadSummaryXMLToStrings()
        {
            StringBuilder sb = new StringBuilder();
            foreach (string s in GetLoadSummaryXML())
                sb.Append(s).Append("\r\n");
            return sb.ToString();
        }

        private string PartInfoXML(GLStlPart p)
        {
            Color c = p.objectProperty.color;
            return "<Part name=\"" + SecurityElement.Escape(p.name) + "\" file=\"" + SecurityElement.Escape(p.fileName) +
                   "\" facets=\"" + p.FacetCount + "\" volume=\"" + N(p.volume) + "\" surfaceArea=\"" + N(p.surfaceArea) +
                   "\" sizeX=\"" + N(p.Size.X) + "\" sizeY=\"" + N(p.Size.Y) + "\" sizeZ=\"" + N(p.Size.Z) +
                   "\" color=\"#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2") +
                   "\" visible=\"" + (p.objectProperty.Visible ? "true" : "false") +
                   "\" selected=\"" + (p.objectProperty.Selected ? "true" : "false") + "\"/>";
        }

        /// <summary>
        /// The assembly and its parts' properties as XML.
        /// </summary>
        public string GetInfoXML()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<AssemblyInfo name=\"" + SecurityElement.Escape(GetAssemblyName()) + "\" unit=\"" + GetUnitName() +
                      "\" parts=\"" + assembly.Count + "\" facets=\"" + assembly.TotalFacets() + "\">");
            foreach (GLStlPart p in assembly.assembly)
                sb.Append(PartInfoXML(p));
            sb.Append("</AssemblyInfo>");
            return sb.ToString();
        }

        /// <summary>
        /// The properties of the part at that index as XML; the whole assembly for any other index.
        /// </summary>
        public string GetInfoXML(int partIndex)
        {
            // An index outside 0 to Count - 1, such as -1, returns the whole assembly.
            if (partIndex >= 0 && partIndex < assembly.Count)
                return PartInfoXML(assembly[partIndex]);
            return GetInfoXML();
        }

        #endregion
    }
}
