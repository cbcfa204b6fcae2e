/*
 * Exercises the viewer's menu items through the main form's handlers and private fields. The
 * constructor writes three STL files into a folder unique to the instance (an ASCII box, a binary
 * pyramid and a malformed file), makes a registered form and clears the recent-file thumbnails.
 * xUnit makes a new instance per test, so each test starts from an empty bar, and Dispose removes
 * the form and the folder. The helper properties re-read the current viewer on every use, and View
 * and Count turn the rendered image into pixel counts.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GraphicsLibrary;
using Xunit;
using static IxvoLio.Tests.TestHost;

namespace IxvoLio.Tests
{
    /// <summary>The viewer's menu items through the main form's handlers, on small STL files made here.</summary>
    [Collection("Services")]
    public class ViewerTests : IDisposable
    {
        /// <summary>
        /// The GUID keeps each instance's files apart from those of other runs.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "ixvolio-viewer-" + Guid.NewGuid().ToString("N"));
        private readonly string box, pyramid, broken;
        private readonly MainFormUI form;

        public ViewerTests()
        {
            Directory.CreateDirectory(dir);
            // ASCII box 40 x 20 x 10 and a binary pyramid (20 x 20 base, 30 high) beside it
            float[] v = { 0, 0, 0, 40, 0, 0, 40, 20, 0, 0, 20, 0, 0, 0, 10, 40, 0, 10, 40, 20, 10, 0, 20, 10 };
            // Six faces of four corners; each face becomes two triangles on its first corner,
            // giving the 12 facets and the 40 * 20 * 10 = 8000 volume checked in StlParsing.
            int[] q = { 0, 3, 2, 1, 4, 5, 6, 7, 0, 1, 5, 4, 1, 2, 6, 5, 2, 3, 7, 6, 3, 0, 4, 7 };
            StringBuilder sb = new StringBuilder("solid box\n");
            for (int i = 0; i < 24; i += 4)
                foreach (int[] t in new[] { new[] { q[i], q[i + 1], q[i + 2] }, new[] { q[i], q[i + 2], q[i + 3] } })
                    sb.Append(" facet normal 0 0 0\n  outer loop\n" + string.Concat(t.Select(k => "   vertex " + v[k * 3] + " " + v[k * 3 + 1] + " " + v[k * 3 + 2] + "\n")) + "  endloop\n endfacet\n");
            File.WriteAllText(box = Path.Combine(dir, "box.stl"), sb + "endsolid box\n");
            // Four base corners at z = 0, then the apex at index 4, above the base centre (60,
            // 10).
            float[][] p = { new float[] { 50, 0, 0 }, new float[] { 70, 0, 0 }, new float[] { 70, 20, 0 }, new float[] { 50, 20, 0 }, new float[] { 60, 10, 30 } };
            // Two triangles close the base and four reach the apex, six facets in all; volume 20 *
            // 20 * 30 / 3 = 4000.
            int[] tris = { 0, 2, 1, 0, 3, 2, 0, 1, 4, 1, 2, 4, 2, 3, 4, 3, 0, 4 };
            using (BinaryWriter w = new BinaryWriter(File.Create(pyramid = Path.Combine(dir, "pyramid.stl"))))
            {
                // Binary layout: an 80-byte header, a 32-bit facet count, then per facet a 12-byte
                // normal, nine floats and a 16-bit attribute, 50 bytes each; 84 + 6 * 50 = 384
                // bytes here.
                w.Write(new byte[80]);
                w.Write(6u);
                for (int i = 0; i < 18; i += 3)
                {
                    w.Write(new byte[12]);
                    for (int c = 0; c < 3; c++)
                        foreach (float f in p[tris[i + c]]) w.Write(f);
                    w.Write((ushort)0);
                }
            }
            // One coordinate is not a number, and the file stops inside the facet.
            File.WriteAllText(broken = Path.Combine(dir, "broken.stl"), "solid broken\n facet normal 0 0 1\n  outer loop\n   vertex 1 2 x\n");
            form = NewRegisteredForm();
            // Thumbnails left by earlier runs are removed so the thumbnail counts in the tests
            // start at zero.
            new UIComponents.ThumbNailData(Field<string>(form, "recentFilesFolder")).RemoveAll();
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Read anew each time, because loading and closing files change the current viewer.
        /// </summary>
        private GLOpenGLContainer Current { get { return Field<GLOpenGLContainer>(form, "currentOpenGLContainer"); } }
        private GLSTLControl Engine { get { return Field<GLSTLControl>(Current, "openGLControl"); } }
        private string Status { get { return Field<LabelItem>(form, "labelItemStatus").Text; } }
        private string[] Tabs { get { return Field<Bar>(form, "documentDockingBar").Items.OfType<GLOpenGLContainer>().Select(c => c.Text).ToArray(); } }

        private Bitmap View()
        {
            // Pending paint messages are handled first, so the image shows the latest change.
            Application.DoEvents();
            Bitmap b;
            Engine.GetScreenImage(out b);
            return b;
        }

        /// <summary>
        /// Samples every second pixel in both directions, a quarter of the image; tests compare
        /// these counts with each other, not with image sizes.
        /// </summary>
        private static int Count(Bitmap b, Func<Color, bool> match)
        {
            int n = 0;
            for (int y = 0; y < b.Height; y += 2)
                for (int x = 0; x < b.Width; x += 2)
                    if (match(b.GetPixel(x, y))) n++;
            return n;
        }

        /// <summary>
        /// A summed channel difference under 60 counts as the same colour, which allows for shading
        /// and gradients.
        /// </summary>
        private static bool Near(Color a, Color b) { return Math.Abs(a.R - b.R) + Math.Abs(a.G - b.G) + Math.Abs(a.B - b.B) < 60; }

        [Fact]
        public void OpenGivesATabPerFileAThumbnailAndTheFolder_ABadFileClosesItsTab()
        {
            // Each file opens its own tab, named without its extension.
            Call(form, "DoLoadSinglePart", new object[] { new[] { box, pyramid } });
            Assert.Equal(new[] { "box", "pyramid" }, Tabs);
            Assert.Same(Engine, Field<GLObjectPropertyControl>(form, "objPropCtrl").openGLCtrl);
            Assert.Equal(dir, Call(form, "GetLastOpenFolder"));
            Assert.Equal(2, new UIComponents.ThumbNailData(Field<string>(form, "recentFilesFolder")).Count);
            // The malformed file opens no tab; UpdateUI brings the status line up to date before
            // it is read.
            Call(form, "DoLoadSinglePart", new object[] { new[] { broken } });
            Call(form, "UpdateUI");
            Assert.Equal(2, Tabs.Length);
            Assert.Equal("Not a valid STL file: " + broken, Status);
        }

        [Fact]
        public void OpenAssemblyPutsAllPartsInOneTabAndTheTree()
        {
            Call(form, "DoLoadAnAssembly", new[] { box, pyramid }, "");
            Call(form, "UpdateUI");
            Assert.Single(Tabs);
            TreeView tree = Field<TreeView>(form, "AssemblyTree");
            // Part names sit one level down, as children of the tree's roots.
            string[] nodes = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Select(n => n.Text).ToArray();
            Assert.Contains(nodes, n => n.Contains("box"));
            Assert.Contains(nodes, n => n.Contains("pyramid"));
        }

        [Fact]
        public void InsertNeedsAViewer_NewGivesOneToInsertInto()
        {
            Click(form, "buttonItemInsert");
            // The status text is compared exactly as the form sets it, double spaces included.
            Assert.Equal("No  viewer  window  is  open  for  inserting...", Status);
            Click(form, "buttonItemNew");
            Assert.Single(Tabs);
            Assert.Equal(0, Engine.assembly.Count);
            Call(form, "DoInsertParts", new object[] { new[] { box, pyramid } });
            Assert.Equal(2, Engine.assembly.Count);
            // A file that fails to parse adds nothing to the assembly and opens no tab.
            Call(form, "DoInsertParts", new object[] { new[] { broken } });
            Assert.Equal(2, Engine.assembly.Count);
            Assert.Single(Tabs);
        }

        [Fact]
        public void SavedQprtReopensWithTheSamePartsNamesAndColours()
        {
            Call(form, "DoLoadAnAssembly", new[] { box, pyramid }, "Kit");
            // Only the selected part, the pyramid, takes the colour, which is checked again after
            // reopening.
            Engine.assembly[1].objectProperty.Selected = true;
            Engine.SetCurrentObjectColor(Color.FromArgb(200, 40, 40));
            string file = Path.Combine(dir, "kit.QPRT"), error = "";
            Assert.True(Engine.SaveQPRT(file, ref error));
            Click(form, "buttonItemFileCloseAll");
            Call(form, "DoLoadSinglePart", new object[] { new[] { file } });
            Assert.Equal(new[] { "box", "pyramid" }, Engine.assembly.assembly.Cast<GLStlPart>().Select(p => p.name));
            // The colour, the pyramid's six facets and the assembly name must all survive the QPRT
            // round trip.
            Assert.Equal(Color.FromArgb(200, 40, 40).ToArgb(), Engine.assembly[1].objectProperty.color.ToArgb());
            Assert.Equal(6, Engine.assembly[1].FacetCount);
            Assert.Equal("Kit", Engine.GetAssemblyName());
        }

        [Fact]
        public void CloseCloseAllAndDeleteAllEmptyTheBar()
        {
            // The box is opened twice, so there are three tabs, and Close removes the current one.
            Call(form, "DoLoadSinglePart", new object[] { new[] { box, pyramid, box } });
            Click(form, "buttonItemFileClose");
            Assert.Equal(2, Tabs.Length);
            // Delete All closes only the current viewer, leaving one tab.
            Click(form, "buttonItemFileDeleteAll");
            Assert.Single(Tabs);
            // Close All also ends when the hidden tab that is no viewer is the one selected
            Field<Bar>(form, "documentDockingBar").SelectedDockContainerItem = Field<DockContainerItem>(form, "dockContainerItemDoNotDeleteThisTab");
            Click(form, "buttonItemFileCloseAll");
            Assert.Empty(Tabs);
        }

        [Fact]
        public void RecentFilesShowThumbnailsThatReopenAsAnAssembly()
        {
            Call(form, "DoLoadAnAssembly", new[] { box, pyramid }, "");
            Click(form, "buttonItemContextBackUpdateThumbNail");
            ButtonItem first = Field<ButtonItem>(form, "buttonItemIconRecentFile0");
            Assert.True(first.Visible);
            // With an empty assembly name the tooltip starts with the first part's name, then each
            // path on its own line.
            Assert.Equal("box\r\n" + box + "\r\n" + pyramid, first.Tooltip);
            Click(form, "buttonItemFileCloseAll");
            Click(form, "buttonItemIconRecentFile0");
            Assert.Equal(2, Engine.assembly.Count);
            // Double-clicking the Recent Files tab adds a second tab beside the one the thumbnail
            // reopened.
            Call(form, "ribbonTabItemRecentItems_DoubleClick", null, EventArgs.Empty);
            Assert.Equal(2, Tabs.Length);
        }

        [Fact]
        public void SaveImageCopyAndPrintUseTheView()
        {
            Call(form, "DoLoadSinglePart", new object[] { new[] { box } });
            string png = Path.Combine(dir, "view.png");
            Assert.True(Engine.SaveImage(png));
            using (Image saved = Image.FromFile(png))
                Assert.Equal(Engine.ViewSize, saved.Size);
            Click(form, "buttonItemStatusCopyImg2ClipBrd");
            Assert.Equal("Copying to clipboard - Done.", Engine.GetStatusMessage());
            // The print: BeginPrint takes the view, PrintPage fits it into the margins of the
            // printer's page
            PrintDocument doc = Field<PrintDocument>(form, "printDocument1");
            Engine.PrintPreview(ref doc);
            Call(form, "printDocument1_BeginPrint", doc, new PrintEventArgs());
            using (Bitmap page = new Bitmap(850, 1100))
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                // The page is 850 x 1100 with 50-pixel margins; more than 1000 non-white sampled
                // pixels show that the view was drawn into it.
                Call(form, "printDocument1_PrintPage", doc, new PrintPageEventArgs(g, new Rectangle(50, 50, 750, 1000), new Rectangle(0, 0, 850, 1100), doc.DefaultPageSettings));
                Assert.True(Count(page, c => c.ToArgb() != Color.White.ToArgb()) > 1000);
            }
            // A preview hands the document back with the controller that prints
            PrintController printing = doc.PrintController;
            Answer(DialogResult.OK, () => Click(form, "buttonItemPrintPreview"));
            // After the preview, the document must have its printing controller back, not the
            // preview's.
            Assert.Same(printing, doc.PrintController);
        }

        [Fact]
        public void ViewsProjectionRotateZoomAndAutoFitChangeTheCamera()
        {
            Call(form, "DoLoadSinglePart", new object[] { new[] { box } });
            Click(form, "buttonItemVPViewFront");
            // Front view points the camera's back vector along -Y; top view points it along +Z.
            Assert.Equal(-1, Engine.camBack.Y, 3);
            // Part pixels are those with green above 60 and blue not far over red.
            int front = Count(View(), c => c.B < c.R + 40 && c.G > 60);
            Click(form, "buttonItemVPViewTop");
            Assert.Equal(1, Engine.camBack.Z, 3);
            // The box is 40 x 10 from the front and 40 x 20 from the top
            Assert.True(Count(View(), c => c.B < c.R + 40 && c.G > 60) != front);
            Click(form, "buttonItemVPProjPerspective");
            Assert.True(Engine.perspective);
            Click(form, "buttonItemVPProjParallel");
            Assert.False(Engine.perspective);
            float scale = Engine.camScale;
            Click(form, "buttonItem3DTZoom");
            // Zooming into a 50 x 40 rectangle must enlarge the camera scale.
            Engine.ZoomToRectangle(new Rectangle(10, 10, 50, 40));
            Assert.True(Engine.camScale > scale);
            Click(form, "buttonItem3DTRotate");
            Assert.Equal(eCurrentActivity.Rotate, Engine.currentActivity);
            Engine.RotateView(0.5f, 0.2f);
            Click(form, "buttonItem3DTAutofit");
            // Auto fit aims at the centre of the 40 x 20 x 10 box, (20, 10, 5), undoing the
            // rotation before it.
            Assert.Equal(new[] { 20f, 10f, 5f }, new[] { Engine.camTarget.X, Engine.camTarget.Y, Engine.camTarget.Z });
        }

        [Fact]
        public void RenderModesAndDisplayToggles()
        {
            Call(form, "DoLoadSinglePart", new object[] { new[] { box } });
            // A black background keeps part pixels apart from background pixels when counting.
            Engine.SetBackgroundColor(Color.Black, Color.Black);
            // A pixel counts as part if it is near the part colour or in a dim bluish range that
            // covers shaded faces.
            Func<Color, bool> part = c => Near(c, Engine.assembly[0].objectProperty.color) || (c.R < 150 && c.G < 150 && c.B < 170 && c.B > c.R);
            int solid = Count(View(), part);
            Click(form, "buttonItemDORenderWireframe");
            Assert.Equal(eDrawMode.Wireframe, Engine.drawMode);
            // Wireframe must leave fewer than a quarter of the shaded pixel count.
            Assert.True(Count(View(), part) < solid / 4);
            Click(form, "buttonItemDORenderSolidOutlineImposed");
            Assert.True(Engine.DisplayOutline && Engine.outlineSuperImposed);
            Click(form, "buttonItemDORenderOutline");
            Assert.Equal(eDrawMode.Outlined, Engine.drawMode);
            Click(form, "buttonItemDoRenderReset");
            Assert.Equal(eDrawMode.Shaded, Engine.drawMode);
            // Each click turns its display item on; Display Reset then turns the bounding box and
            // normals off again.
            foreach (string box in new[] { "checkBoxItemDOBBox", "checkBoxItemDONormal", "checkBoxItemDoWCS", "checkBoxItemDoFootPrint" })
                Click(form, box);
            Assert.True(Engine.DisplayBBox && Engine.DisplayNormal && Engine.DisplayWCS && Engine.DisplayFootPrint);
            Assert.True(Field<CheckBoxItem>(form, "checkBoxItemDoWCS").Checked);
            Click(form, "buttonItemDoReset");
            Assert.False(Engine.DisplayBBox || Engine.DisplayNormal);
            // Ctrl + double-click on Display flips these items with their containers
            foreach (string name in new[] { "WCS", "Origin", "FootPrint" })
                Assert.Equal(Field<ItemContainer>(form, "itemContainerDisplay" + name).Visible, Field<CheckBoxItem>(form, "checkBoxItemDo" + name).Visible);
        }

        [Fact]
        public void ColoursAndLights()
        {
            Call(form, "DoLoadAnAssembly", new[] { box, pyramid }, "");
            Field<ColorPickerDropDown>(form, "colorPickerDropDownDOColorUpperBG").SelectedColor = Color.Yellow;
            Call(form, "colorPickerDropDownDOColorUpperBG_SelectedColorChanged", null, EventArgs.Empty);
            Field<ColorPickerDropDown>(form, "colorPickerDropDownDOColorLowerBG").SelectedColor = Color.Blue;
            Call(form, "colorPickerDropDownDOColorLowerBG_SelectedColorChanged", null, EventArgs.Empty);
            Bitmap view = View();
            // Pixel (2, 2) lies near the top and (2, height - 3) near the bottom, so they check
            // the gradient's upper and lower colours.
            Assert.True(Near(view.GetPixel(2, 2), Color.Yellow) && Near(view.GetPixel(2, view.Height - 3), Color.Blue));
            Click(form, "buttonItemSetRandomColor");
            Assert.True(Engine.assembly[0].colorSet);
            Click(form, "buttonItemDOSetDefaultPartColor");
            Assert.Equal(Engine.partColorDefault, Engine.assembly[1].objectProperty.color);
            Click(form, "buttonItemDOResetBackgroundColor");
            Field<ColorPickerDropDown>(form, "colorPickerDropDownDoMeasurmentColor").SelectedColor = Color.Lime;
            Call(form, "colorPickerDropDownDoMeasurmentColor_SelectedColorChanged", null, EventArgs.Empty);
            Assert.Equal(Color.Lime, Engine.measurementColor);
            Assert.NotEqual(Color.Yellow.ToArgb(), Engine.backgroundUpper.ToArgb());
            // This handler takes the colour from its sender, so a new picker carrying red is
            // passed in.
            Call(form, "colorPickerColorBkUpper_SelectedColorChanged", new ColorPickerDropDown { SelectedColor = Color.Red }, EventArgs.Empty);
            Assert.Equal(Color.Red.ToArgb(), Engine.backgroundUpper.ToArgb());
            Click(form, "buttonItemDOPositionLight");
            Assert.Equal(eCurrentActivity.Light, Engine.currentActivity);
            // Point (0, 0) is the view's top-left corner, which moves the light to the far left,
            // lightX near -1.
            Engine.PlaceLight(new Point(0, 0));
            Assert.True(Engine.lightX < -0.9f);
            Field<SliderItem>(form, "sliderItemDOLightHeight").Value = 10;
            // Slider value 10 gives a light height of 0.2.
            Assert.Equal(0.2f, Engine.lightHeight, 3);
            Click(form, "buttonItemDOLightReset");
            // Light reset brings lightX back to -0.3.
            Assert.Equal(-0.3f, Engine.lightX, 3);
        }

        [Fact]
        public void StlParsing_AsciiBinaryAndBroken()
        {
            string error = "";
            GLStlPart ascii = GLSTLControl.ReadSTL(box, ref error);
            Assert.Equal("ASCII", ascii.fileFormat);
            Assert.Equal(12, ascii.FacetCount);
            Assert.Equal(8000, ascii.volume, 0);
            GLStlPart binary = GLSTLControl.ReadSTL(pyramid, ref error);
            Assert.Equal("BINARY", binary.fileFormat);
            Assert.Equal(4000, binary.volume, 0);
            Assert.Null(GLSTLControl.ReadSTL(broken, ref error));
            Assert.Equal("Not a valid STL file:", error);
            // A quad facet is split in two; a binary file whose size does not match its count is not read
            Assert.Equal(18, GLSTLControl.ParseAsciiSTL("solid q facet outer loop vertex 0 0 0 vertex 1 0 0 vertex 1 1 0 vertex 0 1 0 endloop endfacet").Length);
            // With 133 zero bytes the count field reads 0, so 84 bytes are expected, and the 49
            // extra bytes make the file unreadable.
            File.WriteAllBytes(broken, new byte[84 + 49]);
            Assert.Null(GLSTLControl.ReadSTL(broken, ref error));
        }
    }
}
