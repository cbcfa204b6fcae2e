/*
 * Drives Quick Quote end to end. The first two tests start a registered main form, load cube STL
 * files written to the temp folder, and work the quote panel through its private controls, pumping
 * the message loop while quotes and uploads finish. The first follows one quote through material,
 * process and quantity changes across two viewers and checks that each viewer keeps its own quote.
 * The second checks the refusal for an empty viewer. The third calls the quote service directly
 * and recomputes its prices by hand.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CommonComponents;
using GraphicsLibrary;
using IxvoLio.quoteService;
using Xunit;
using static IxvoLio.Tests.TestHost;

namespace IxvoLio.Tests
{
    /// <summary>Quick Quote against the stand-in services on 127.0.0.1:8731.</summary>
    [Collection("Services")]
    public class QuoteTests
    {
        /// <summary>
        /// Writes an ASCII STL of an axis-aligned box from the origin to (sx, sy, sz) and returns
        /// its path; the file name comes only from name, so two calls with the same name write the
        /// same file.
        /// </summary>
        private static string Cube(string name, float sx, float sy, float sz)
        {
            string file = Path.Combine(Path.GetTempPath(), "qq-" + name + ".stl");
            // The nested SelectMany yields the corners in x, y, z order, so a corner's index is 4x
            // + 2y + z: index 0 is the origin and 7 is (sx, sy, sz), which the face table below
            // relies on.
            var v = new[] { 0, 1 }.SelectMany(x => new[] { 0, 1 }.SelectMany(y => new[] { 0, 1 }.Select(z => new[] { x * sx, y * sy, z * sz }))).ToArray();
            var sb = new StringBuilder("solid " + name + "\n");
            // Each of the six faces is a quad of corner indices, split into two triangles that
            // share its first corner, so the file holds 12 facets, all with zero normals.
            foreach (int[] q in new[] { new[] { 0, 1, 3, 2 }, new[] { 4, 6, 7, 5 }, new[] { 0, 4, 5, 1 }, new[] { 2, 3, 7, 6 }, new[] { 0, 2, 6, 4 }, new[] { 1, 5, 7, 3 } })
                foreach (int[] t in new[] { new[] { q[0], q[1], q[2] }, new[] { q[0], q[2], q[3] } })
                    sb.Append("facet normal 0 0 0\nouter loop\n" + string.Concat(t.Select(i => "vertex " + string.Join(" ", v[i]) + "\n")) + "endloop\nendfacet\n");
            File.WriteAllText(file, sb.Append("endsolid\n").ToString());
            return file;
        }

        /// <summary>A registered copy, started as a user starts it, once the catalogue is in.</summary>
        private static MainFormUI StartRegistered()
        {
            // The account is written to the RecentFiles store before the form is made, so start-up
            // finds a registered user and fetches the catalogue.
            var rep = new RDLib.IRepIO(Path.Combine(BinFolder, "RecentFiles"), "<RDLIB_KEY>");
            rep.GetParams.UserName = "demo@ixvolio.test";
            rep.GetParams.UserPassword = "demo";
            rep.GetParams.SetRegistrationData("quote tests");
            rep.WriteData();
            MainFormUI form = NewForm();
            form.Show();
            // Ready means the quote data is loaded and the web progress dialog has gone.
            Until(() => Field<QuoteUIData>(form, "quoteUIData") != null && Field<Form>(form, "webAccessProgressDlg") == null);
            return form;
        }

        private static void Until(Func<bool> done)
        {
            // Pumps the message loop instead of sleeping, because the awaited work arrives as
            // events on this thread; done is tested once more after the loop, so a 30-second
            // timeout becomes a failed assertion rather than a hang.
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.Elapsed.TotalSeconds < 30)
                Application.DoEvents();
            Assert.True(done());
        }

        private static string Text(GLObjectPropertyControl panel, string label)
        {
            return Field<Label>(panel, label).Text;
        }

        [Fact]
        public void GetQuoteShowsPriceAndIdMaterialUpdatesProcessMakesNewQuoteAndUploads()
        {
            using (MainFormUI form = StartRegistered())
            {
                Call(form, "DoLoadAnAssembly", new[] { Cube("block", 40, 20, 10), Cube("pin", 10, 10, 30) }, "pair");
                Click(form, "buttonItemToolQuickQuote");
                GLObjectPropertyControl panel = Field<GLObjectPropertyControl>(form, "objPropCtrl");
                GLOpenGLContainer viewer = Field<GLOpenGLContainer>(form, "currentOpenGLContainer");
                GLSTLControl view = Field<GLSTLControl>(viewer, "openGLControl");

                // Answer's result holds dialog text (see the no-parts test), so an empty result
                // means the quote came back without a message box.
                Assert.Equal("", Answer(DialogResult.OK, () => Field<Button>(panel, "buttonQQGetQuote").PerformClick()));
                string id = Text(panel, "labelQQQuoteID");
                string price = Text(panel, "labelQQPrice");
                Assert.Equal("QuickQuote ready", Text(panel, "labelQQResponse"));
                Assert.NotEqual("", id);
                Assert.NotEqual("", price);
                // The viewer keeps the id of the quote it shows, which later checks use to tell
                // the two viewers' quotes apart.
                Assert.Equal(id, Field<string>(view, "quoteIDShown"));
                Assert.Equal(2, Field<QuoteUIData>(form, "quoteUIData").PartListSize());
                var uploader = Field<System.ComponentModel.BackgroundWorker>(viewer, "fileUploader");
                // The upload started by the quote runs on this viewer's background worker; waiting
                // keeps it from overlapping the next requests.
                Until(() => !uploader.IsBusy);

                // Quick Quote chosen again shows the quote in hand, and a change updates it
                Click(form, "buttonItemToolQuickQuote");
                Assert.Equal(id, Text(panel, "labelQQQuoteID"));
                // A material change prices the same quote again, so the id stays while the price
                // moves.
                Assert.Equal("", Answer(DialogResult.OK, () => Field<ComboBox>(panel, "comboBoxQQMaterial").SelectedIndex = 1));
                Assert.Equal(id, Text(panel, "labelQQQuoteID"));
                Assert.NotEqual(price, Text(panel, "labelQQPrice"));

                // A process change, unlike a material change, yields a new quote id, which the
                // viewer must take up too.
                Assert.Equal("", Answer(DialogResult.OK, () => Field<ComboBox>(panel, "comboBoxQQProcess").SelectedIndex = 1));
                string newId = Text(panel, "labelQQQuoteID");
                Assert.NotEqual(id, newId);
                Assert.Equal(newId, Field<string>(view, "quoteIDShown"));
                Until(() => !uploader.IsBusy);
                Assert.Equal("", Field<string>(viewer, "uploadResponse"));

                // A second viewer, with a part of the same name, quotes with another process; a
                // viewer brought forward shows its own quote, choices, parts and quantities
                ListBox parts = Field<ListBox>(panel, "listBoxQQParts");
                NumericUpDown quantity = Field<NumericUpDown>(panel, "numericQQQuantity");
                ComboBox process = Field<ComboBox>(panel, "comboBoxQQProcess");
                // Selecting a container and refreshing the docking bar brings a viewer forward;
                // the panel should then show that viewer's quote state.
                Action<GLOpenGLContainer> bringForward = c =>
                {
                    c.Selected = true;
                    Field<DevComponents.DotNetBar.Bar>(form, "documentDockingBar").Refresh();
                };
                // The second assembly holds one part named pin, like a part of the first, so the
                // panel must keep parts per viewer rather than by name.
                Call(form, "DoLoadAnAssembly", new[] { Cube("pin", 10, 10, 30) }, "single");
                GLOpenGLContainer second = Field<GLOpenGLContainer>(form, "currentOpenGLContainer");
                Click(form, "buttonItemToolQuickQuote");
                Assert.Single(parts.Items);
                process.SelectedIndex = 0;
                Assert.Equal("", Answer(DialogResult.OK, () => Field<Button>(panel, "buttonQQGetQuote").PerformClick()));
                string secondId = Text(panel, "labelQQQuoteID");
                Assert.NotEqual(newId, secondId);
                var secondUploader = Field<System.ComponentModel.BackgroundWorker>(second, "fileUploader");
                Until(() => !secondUploader.IsBusy);

                bringForward(viewer);
                Assert.Equal(newId, Text(panel, "labelQQQuoteID"));
                Assert.Equal(1, process.SelectedIndex);
                Assert.Equal(2, parts.Items.Count);
                parts.SelectedIndex = 1;
                // Quantity 3 goes on the first viewer's second part; the id stays, so a quantity
                // change updates rather than replaces.
                Assert.Equal("", Answer(DialogResult.OK, () => quantity.Value = 3));
                Assert.Equal(newId, Text(panel, "labelQQQuoteID"));

                bringForward(second);
                Assert.Equal(secondId, Text(panel, "labelQQQuoteID"));
                Assert.Equal(0, process.SelectedIndex);
                // The second viewer's part still shows 1, so the quantity set above belongs only
                // to the first viewer.
                Assert.Equal(1, quantity.Value);

                // Deleted, its viewer closes and the one left is shown
                Click(form, "buttonItemFileDeleteAll");
                // Delete All closes the second viewer, which was in front, and the panel falls
                // back to the first viewer's quote.
                Assert.Equal(newId, Text(panel, "labelQQQuoteID"));
            }
        }

        [Fact]
        public void GetQuoteWithNoPartsSaysNoPartsSelected()
        {
            using (MainFormUI form = StartRegistered())
            {
                Click(form, "buttonItemNew");
                Click(form, "buttonItemAnReviewComputeQuickQuote");
                GLObjectPropertyControl panel = Field<GLObjectPropertyControl>(form, "objPropCtrl");
                // A new viewer holds no parts, so the request ends in a message instead of a quote
                // id.
                string seen = Answer(DialogResult.OK, () => Field<Button>(panel, "buttonQQGetQuote").PerformClick());
                Assert.Contains("No parts selected to quote", seen);
                Assert.Equal("", Text(panel, "labelQQQuoteID"));
            }
        }

        // The price rule of the stand-in quote server: per part (volume * material rate + area *
        // finish rate + diagonal * size rate) * quantity, times the lead time's factor, plus the
        // colour charge per colour; economy and next-day scale the part of it before colours.
        [Fact]
        public void PriceFollowsPartsRatesQuantityLeadTimeAndColours()
        {
            // Under Mono a WCF call can wait for the message loop of the thread's context, which
            // this test does not run: the calls go without it, as the program's own do.
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            QuickQuoteClient qq = new QuickQuoteClient();
            long user;
            // An empty string means success, and user is then the number every later call passes.
            Assert.Equal("", qq.GetUserID("demo@ixvolio.test", "demo", out user));
            string msg;
            Quote quote = new Quote
            {
                Process = qq.GetProcess(user, 1, out msg),
                Material = qq.GetMaterial(user, 11, 1, out msg),
                Finish = qq.GetFinish(user, 113, 11, 1, out msg),
                LeadTime = qq.GetLeadTime(user, 2, 1, out msg),
                Parts = new System.ComponentModel.BindingList<Part>
                {
                    // 30 x 40 x 0 mm: diagonal 5 cm; 2000 mm3 = 2 cm3; 500 mm2 = 5 cm2
                    new Part { Name = "a", IsMetric = true, X = 30, Y = 40, Z = 0, Volume = 2000, SurfaceArea = 500, Quantity = 3 },
                    // 1 inch cube: diagonal sqrt(3) * 2.54 cm; 16.387064 cm3; 6 * 6.4516 cm2
                    new Part { Name = "b", IsMetric = false, X = 1, Y = 1, Z = 1, Volume = 1, SurfaceArea = 6, Quantity = 1 },
                }
            };
            // Two colours add 2 * 12.50 = 25 to each price, outside the lead-time and speed
            // factors.
            quote.Finish.NumberOfColors = 2;
            Assert.Equal("", qq.CreateQuote(user, ref quote));
            // Part a: 2 * 0.55 + 5 * 0.15 + 5 * 0.40 = 3.85 per piece, times 3 = 11.55.
            double a = (2 * 0.55 + 5 * 0.15 + 5 * 0.40) * 3;
            // Part b after inch conversion: 9.0129 + 5.8064 + 1.7598 = 16.5791.
            double b = 16.387064 * 0.55 + 6 * 6.4516 * 0.15 + Math.Sqrt(3) * 2.54 * 0.40;
            // (11.55 + 16.5791) * 1.35 = 37.97, the price before colours.
            double standard = (a + b) * 1.35;
            // 37.97 + 25 = 62.97; the last argument rounds both values to two decimals before
            // comparing.
            Assert.Equal(standard + 2 * 12.50, quote.StandardPrice, 2);
            // Economy: 37.97 * 0.85 + 25 = 57.28.
            Assert.Equal(standard * 0.85 + 2 * 12.50, quote.EconomyPrice, 2);
            // Next day: 37.97 * 1.60 + 25 = 85.76.
            Assert.Equal(standard * 1.60 + 2 * 12.50, quote.NextDayPrice, 2);

            // An update prices again; a part over 1.5 m or a process quoted by hand is refused.
            quote.Parts[0].Quantity = 0;
            Assert.Equal("", qq.UpdateQuote(user, ref quote));
            // Quantity 0 drops part a from the sum: 16.5791 * 1.35 + 25 = 47.38.
            Assert.Equal(b * 1.35 + 2 * 12.50, quote.StandardPrice, 2);
            // Part b is in inches, so X = 60 is 152.4 cm, over 1.5 m; X is set back before the
            // next check so only the process change is judged.
            quote.Parts[1].X = 60;
            Assert.Contains("too large", qq.UpdateQuote(user, ref quote));
            quote.Parts[1].X = 1;
            // Process, material, finish and lead time change together, to a set of ids the service
            // refuses to price automatically.
            quote.Process = qq.GetProcess(user, 5, out msg);
            quote.Material = qq.GetMaterial(user, 51, 5, out msg);
            quote.Finish = qq.GetFinish(user, 511, 51, 5, out msg);
            quote.LeadTime = qq.GetLeadTime(user, 1, 5, out msg);
            Assert.Contains("quoted by hand", qq.UpdateQuote(user, ref quote));
        }
    }
}
