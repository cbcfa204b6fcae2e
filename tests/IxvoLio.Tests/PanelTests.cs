/*
 * Exercises the object property panel beside the viewer. FormWithTwoParts writes two boxes as
 * ASCII STL files, installs a repository marked registered and loads both files as one assembly.
 * It then opens the right splitter so the panel is shown. Each test drives the tree, ribbon
 * buttons, panel buttons or context menu and reads back the panel text, the viewer state or the
 * clipboard. Panel text is gathered from a whole control subtree and buttons are found by caption,
 * so the tests do not depend on control names inside the panel. The block spans 0–40 × 0–30 × 0–20
 * and the tower 60–70 × 0–10 × 0–50, which give the expected volumes and sizes.
 */
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GraphicsLibrary;
using Xunit;
using static IxvoLio.Tests.TestHost;

namespace IxvoLio.Tests
{
    [Collection("Services")]
    public class PanelTests
    {
        // An axis-aligned box as an ASCII STL: 12 facets, outward winding
        private static string Box(string name, float x, float sx, float sy, float sz)
        {
            // Corner i takes the far side on X for bit 2, on Y for bit 1 and on Z for bit 0, the
            // reverse bit order of the analysis tests' box, which is why the face table differs.
            float[][] v = new float[8][];
            for (int i = 0; i < 8; i++)
                v[i] = new[] { x + ((i & 4) != 0 ? sx : 0), (i & 2) != 0 ? sy : 0, (i & 1) != 0 ? sz : 0 };
            // Four corners per face; each face becomes the facets 0, 1, 2 and 0, 2, 3 of its
            // corner list, keeping the face's winding.
            int[] q = { 0, 1, 3, 2, 4, 6, 7, 5, 0, 4, 5, 1, 2, 3, 7, 6, 0, 2, 6, 4, 1, 5, 7, 3 };
            string s = "solid " + name + "\n";
            for (int f = 0; f < 6; f++)
                foreach (int[] t in new[] { new[] { 0, 1, 2 }, new[] { 0, 2, 3 } })
                {
                    // Every normal is written as zero, so each facet carries only its vertices and
                    // their order.
                    s += "facet normal 0 0 0\nouter loop\n";
                    foreach (int k in t)
                    {
                        float[] p = v[q[f * 4 + k]];
                        s += "vertex " + p[0] + " " + p[1] + " " + p[2] + "\n";
                    }
                    s += "endloop\nendfacet\n";
                }
            // Files go to a "panel-tests" folder under the temp path, and a name's file is
            // overwritten on each run.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "panel-tests")).FullName;
            string file = Path.Combine(folder, name + ".stl");
            File.WriteAllText(file, s + "endsolid " + name + "\n");
            return file;
        }

        // The form with a stored registration and two parts loaded as one assembly
        private static MainFormUI FormWithTwoParts()
        {
            MainFormUI form = NewForm();
            // A repository under the temp path, marked registered, replaces the form's own before
            // the assembly is loaded.
            RDLib.IRepIO rep = new RDLib.IRepIO(Path.GetTempPath(), "panel-tests");
            rep.GetParams.SetRegistrationData("registered");
            SetField(form, "intRep", rep);
            SetField(form, "intRepParams", rep.GetParams);
            Call(form, "DoLoadAnAssembly", new[] { Box("block", 0, 40, 30, 20), Box("tower", 60, 10, 10, 50) }, "");
            // Expanding the right splitter shows the property panel.
            Field<ExpandableSplitter>(form, "expandableSplitterRight").Expanded = true;
            return form;
        }

        private static GLObjectPropertyControl Panel(MainFormUI form) { return Field<GLObjectPropertyControl>(form, "objPropCtrl"); }

        /// <summary>
        /// Depth first, the text of the control and of all its descendants, each followed by a
        /// newline.
        /// </summary>
        private static string PanelText(Control c)
        {
            string s = c.Text + "\n";
            foreach (Control k in c.Controls)
                s += PanelText(k);
            return s;
        }

        /// <summary>
        /// Raises OnClick on every Button with that caption anywhere below c, not just the first
        /// one, and keeps searching inside each control.
        /// </summary>
        private static void Press(Control c, string text)
        {
            foreach (Control k in c.Controls)
            {
                if (k is Button && k.Text == text)
                    Call(k, "OnClick", System.EventArgs.Empty);
                Press(k, text);
            }
        }

        [Fact]
        public void AssemblyTreeSelectionHighlightsThePartInViewAndPanel()
        {
            using (MainFormUI form = FormWithTwoParts())
            {
                TreeView tree = Field<TreeView>(form, "AssemblyTree");
                // The root node holds one child per loaded part, in load order, so the second
                // child is the tower.
                Assert.Equal(2, tree.Nodes[0].Nodes.Count);
                tree.SelectedNode = tree.Nodes[0].Nodes[1];
                Call(form, "AssemblyTree_AfterSelect", tree, new TreeViewEventArgs(tree.SelectedNode));
                Assert.Equal("tower", Panel(form).openGLCtrl.GetActivePartName());
                Click(form, "buttonItemPhysicalProperties");
                // The tower's 10 × 10 × 50 box gives 5000 mm³.
                Assert.Contains("Volume: 5000 mm^3", PanelText(Panel(form)));
                Assert.Contains("Size: 10 x 10 x 50 mm", PanelText(Panel(form)));
            }
        }

        [Fact]
        public void RightClickShowsThePartMenuOverAPartAndTheBackgroundMenuElsewhere()
        {
            using (MainFormUI form = FormWithTwoParts())
            {
                GLSTLControl view = Panel(form).openGLCtrl;
                ButtonItem menu = Field<ButtonItem>(form, "buttonItemContextAll");
                // The middle of the block's top face, which selects the block.
                System.Drawing.PointF p = view.Project(new Vector3(20, 15, 20));
                view.SelectAt(new System.Drawing.Point((int)p.X, (int)p.Y));
                Call(form, "buttonItemContextAll_PopupShowing", menu, System.EventArgs.Empty);
                Assert.True(menu.SubItems[0].Visible);
                Assert.Equal("block", ((LabelItem)menu.SubItems[0].SubItems[0]).Text);
                // An STL box has 12 facets.
                Assert.Contains("Facets: 12", ((LabelItem)menu.SubItems[0].SubItems[0]).Tooltip);
                // Pixel (1, 1) at the corner of the view hits no part, so the background menu is
                // shown instead of the part menu.
                view.SelectAt(new System.Drawing.Point(1, 1));
                Call(form, "buttonItemContextAll_PopupShowing", menu, System.EventArgs.Empty);
                Assert.True(menu.SubItems[1].Visible);
                Assert.False(menu.SubItems[0].Visible);
            }
        }

        [Fact]
        public void AssemblyInfoListsPartsAndVisualPropertiesHideThePart()
        {
            using (MainFormUI form = FormWithTwoParts())
            {
                Click(form, "buttonItemAssemblyInfo");
                // Two boxes of 12 facets each, on lines separated by CRLF.
                Assert.Contains("Parts: 2\r\nFacets: 24", PanelText(Panel(form)));
                string error = "";
                Panel(form).SelectPart("block", ref error);
                Click(form, "buttonItemVisualProperties");
                CheckBox visible = null;
                // The visibility check box is found by its position inside the visual properties
                // page; the last CheckBox there wins.
                foreach (Control c in Panel(form).Controls[0].Controls[2].Controls[0].Controls)
                    if (c is CheckBox) visible = (CheckBox)c;
                visible.Checked = false;
                Assert.False(Panel(form).openGLCtrl.assembly.FindByName("block").objectProperty.Visible);
            }
        }

        [Fact]
        public void ControllersMoveMirrorAndClipTheSelectedPart()
        {
            using (MainFormUI form = FormWithTwoParts())
            {
                GLObjectPropertyControl panel = Panel(form);
                GLSTLControl view = panel.openGLCtrl;
                string error = "";
                panel.SelectPart("tower", ref error);
                Click(form, "buttonItemAlignmentController");
                // To Origin centres the tower's 10 × 10 × 50 box on the origin, giving a minimum X
                // of -5 and a minimum Z of -25.
                Press(panel, "To Origin");
                GLStlPart tower = view.assembly.FindByName("tower");
                Assert.Equal(-5f, tower.WorldBBoxMin.X, 3);
                Assert.Equal(-25f, tower.WorldBBoxMin.Z, 3);
                // To Floor moves the tower so that its bottom sits at z = 0.
                Press(panel, "To Floor");
                Assert.Equal(0f, tower.WorldBBoxMin.Z, 3);
                Click(form, "buttonItemMirroringController");
                Press(panel, "Mirror X");
                Assert.True(tower.mirrorX);
                // The box is symmetric about x = 0, so mirroring leaves the minimum X at -5.
                Assert.Equal(-5f, tower.WorldBBoxMin.X, 3);

                // The pages follow a controller's action and the ribbon's explode, and the page
                // chosen is refilled (after Reset has put the parts home behind the panel)
                Label physical = Field<Label>(panel, "labelPhysical");
                Click(form, "buttonItemExplode");
                Press(panel, "Explode X");
                // The physical page shows the bounding box maximum both after the panel's explode
                // and after the ribbon's.
                Assert.Contains("to (" + tower.WorldBBoxMax + ")", physical.Text);
                Click(form, "buttonItem3DTExplodePlusX");
                Assert.Contains("to (" + tower.WorldBBoxMax + ")", physical.Text);
                view.ResetTheModel();
                // Tabs on screen have a handle; Mono raises SelectedIndexChanged only then
                TabControl tabs = Field<TabControl>(panel, "tabControl");
                // Reading Handle creates the handle if it does not exist yet.
                Assert.NotEqual(System.IntPtr.Zero, tabs.Handle);
                tabs.SelectedIndex = 1;
                Assert.Contains("to (" + tower.WorldBBoxMax + ")", physical.Text);

                // The clip plane at half the model's X extent hides the facets beyond it
                view.SetClipPlane(true, 0, 0.5f, false);
                GLStlPart block = view.assembly.FindByName("block");
                int clipped = 0;
                for (int f = 0; f < block.FacetCount; f++)
                    if (view.IsClipped(block, f)) clipped++;
                // Some, but not all, of the block's 12 facets are clipped.
                Assert.InRange(clipped, 1, 11);
                view.SetClipPlane(false, 0, 0.5f, false);
                Assert.False(view.IsClipped(block, 0));
            }
        }

        [Fact]
        public void SlidesRestoreTheirView()
        {
            using (MainFormUI form = FormWithTwoParts())
            {
                GLSTLControl view = Panel(form).openGLCtrl;
                view.TopView();
                view.slides.Add(new GLSlide(view, "Top"));
                view.FrontView();
                Click(form, "buttonItemSlideController");
                // The top view looks down Z, so camBack is (0, 0, 1) again after the restore, even
                // though the front view was set in between.
                view.RestoreSlide(0);
                Assert.Equal(1f, view.camBack.Z, 3);
            }
        }

        [Fact]
        public void CopyDataPutsTheSelectedPartOnTheClipboard()
        {
            using (MainFormUI form = FormWithTwoParts())
            {
                string error = "";
                Panel(form).openGLCtrl.HighlightSelectedByName("block", ref error);
                Click(form, "buttonItemToolsCopyData");
                string text = Clipboard.GetText();
                Assert.Contains("Part: block", text);
                // The block is 40 × 30 × 20 = 24000 mm³, and the unselected tower is left out.
                Assert.Contains("Volume: 24000 mm^3", text);
                Assert.DoesNotContain("tower", text);
            }
        }
    }
}
