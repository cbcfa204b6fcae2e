/*
 * Opens the main form without showing it and checks, through its private fields, that the ribbon
 * has its three main tabs, each top menu has items and the document bar exists.
 */
using System.Linq;
using DevComponents.DotNetBar;
using Xunit;
using static IxvoLio.Tests.TestHost;

namespace IxvoLio.Tests
{
    [Collection("Services")]
    public class StartTests
    {
        [Fact]
        public void MainWindowShowsRibbonTabsMenusAndDocumentBar()
        {
            using (MainFormUI form = NewForm())
            {
                RibbonControl ribbon = Field<RibbonControl>(form, "ribbonControlMain");
                // Captions are trimmed first, so padding in a tab's text does not affect the
                // match.
                string[] tabs = ribbon.Items.OfType<RibbonTabItem>().Select(t => t.Text.Trim()).ToArray();
                Assert.Contains("Recent Files", tabs);
                Assert.Contains("3D View", tabs);
                Assert.Contains("Analyze", tabs);
                foreach (string menu in new[] { "buttonItemFile", "buttonItemEdit", "buttonItemTools", "buttonItemWindow", "buttonItemHelp" })
                    Assert.NotEmpty(Field<ButtonItem>(form, menu).SubItems);
                Assert.NotNull(Field<Bar>(form, "documentDockingBar"));
            }
        }
    }
}
