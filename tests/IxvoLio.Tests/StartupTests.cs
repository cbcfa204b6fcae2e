/*
 * Checks start-up, activation and exit against the account and usage files the program keeps in
 * its bin folder. Store writes the account before each test. Tests either show the form to run the
 * full start-up, or call its initialisation steps one by one so that only the part under test
 * runs.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RDLib;
using Xunit;
using static IxvoLio.Tests.TestHost;

namespace IxvoLio.Tests
{
    /// <summary>Start-up of a registered copy, the licence server's refusal of activation, and Exit.</summary>
    [Collection("Services")]
    public class StartupTests
    {
        private static readonly string RecentFiles = Path.Combine(BinFolder, "RecentFiles");
        /// <summary>
        /// Shared through the Services collection; its DataFolder, when not null, is where the
        /// service's reports and activation log can be read.
        /// </summary>
        private readonly ServicesFixture services;

        public StartupTests(ServicesFixture services)
        {
            this.services = services;
        }

        /// <summary>Stores demo's account through RDLib; registered or not; one recorded part load.</summary>
        private static void Store(bool registered)
        {
            IRepIO rep = new IRepIO(RecentFiles, "<RDLIB_KEY>");
            rep.GetParams.UserName = "demo@ixvolio.test";
            rep.GetParams.UserPassword = "demo";
            // An empty registration string stores the account as unregistered.
            rep.GetParams.SetRegistrationData(registered ? "IxvoLio" : "");
            // The load summary is reset and given exactly one entry, so a start-up that reports
            // loads can be seen to empty it.
            rep.InitPartLoadSummary();
            rep.GetParams.PartLoadSummary.Add("cube.stl");
            rep.WriteData();
        }

        [Fact]
        public void RegisteredStartUpCountsTheRunReportsLoadsAndLoadsTheCatalogue()
        {
            Store(true);
            // Read before start-up, to show that start-up adds exactly one run.
            long runs = new RDAplicationData("Configs.dat").NoOfUsages;
            string reportFolder = Path.Combine(services.DataFolder ?? "", "reports");
            Func<int> reports = () => Directory.Exists(reportFolder) ? Directory.GetFiles(reportFolder).Length : 0;
            int reportsBefore = reports();
            using (MainFormUI form = NewForm())
            {
                form.Show();
                DateTime end = DateTime.Now.AddSeconds(30);
                // Start-up is over once the web progress dialog has gone and the form is enabled
                // again; after 30 seconds the loop gives up and the assertion below fails.
                while ((Field<Form>(form, "webAccessProgressDlg") != null || !form.Enabled) && DateTime.Now < end)
                    Application.DoEvents();
                Assert.True(form.Enabled);
                Assert.Equal(runs + 1, new RDAplicationData("Configs.dat").NoOfUsages);
                Assert.NotEmpty(Field<CommonComponents.QuoteUIData>(form, "quoteUIData").processList);
                Assert.Empty(new IRepIO(RecentFiles, "<RDLIB_KEY>").GetParams.PartLoadSummary);
                // Reports can be counted only when the fixture exposes its data folder.
                if (services.DataFolder != null)
                    Assert.Equal(reportsBefore + 1, reports());
            }
        }

        [Fact]
        public void HelpActivateWithAKnownUserIsRefusedByTheLicenceServer()
        {
            Store(false);
            using (MainFormUI form = NewForm())
            {
                // These three calls initialise without Load, so no start-up contact with the
                // services runs before the menu item.
                Call(form, "InitApplicationData");
                SetField(form, "intRep", new IRepIO(RecentFiles, "<RDLIB_KEY>"));
                Call(form, "InitReportingParams");
                // Activate with the stored account, accept the refusal, then cancel the second try.
                string seen = Answer(s => s.Split('\n').Count(l => l.StartsWith("Activate ")) > 1 ? DialogResult.Cancel : DialogResult.OK,
                    () => Click(form, "buttonItemHelpRegister"));
                Assert.Contains("Product Activation Failed", seen);
                if (services.DataFolder != null)
                    Assert.Contains("demo@ixvolio.test", File.ReadAllText(Path.Combine(services.DataFolder, "activations.log")));
                // The refusal must leave the stored account unregistered.
                Assert.False(new IRepIO(RecentFiles, "<RDLIB_KEY>").GetParams.IsARegisteredUser);
            }
        }

        [Fact]
        public void ExitSavesTheUsageData()
        {
            Store(true);
            using (MainFormUI form = NewForm())
            {
                Call(form, "InitApplicationData");
                SetField(form, "intRep", new IRepIO(RecentFiles, "<RDLIB_KEY>"));
                Call(form, "InitReportingParams");
                // Raising the count by 5 makes the value Exit must save differ from what is
                // already on disk.
                Field<RDAplicationData>(form, "rdAplicationData").NoOfFileLoaded += 5;
                long loaded = Field<RDAplicationData>(form, "rdAplicationData").NoOfFileLoaded;
                IntPtr shown = form.Handle;   // a window to close, without the start-up of Load
                Click(form, "buttonItemExit");
                // Exit must write the count both to Configs.dat and to the account store.
                Assert.Equal(loaded, new RDAplicationData("Configs.dat").NoOfFileLoaded);
                Assert.Equal(loaded, new IRepIO(RecentFiles, "<RDLIB_KEY>").GetParams.FileLoadCount);
            }
        }
    }
}
