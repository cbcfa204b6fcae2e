/*
 * Checks the form's shell and settings behaviour: start-up arguments and file drops end in the
 * drop dialog, and window and ribbon buttons change the form. About and help items report through
 * a dialog or the status bar. Preferences persist to the user settings file, associations appear
 * in the registry, and the recent files gallery empties. A second class runs the update commands
 * and the throttle on the critical update check. Dialogs are answered through Answer, which
 * returns their text, and private members are reached by name, so the form's own handlers do the
 * work.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Configuration;
using Microsoft.Win32;
using Xunit;
using static IxvoLio.Tests.TestHost;

namespace IxvoLio.Tests
{
    /// <summary>
    /// Command line and drops, window and help items, preferences, file associations and recent
    /// files.
    /// </summary>
    [Collection("Services")]
    public class PreferencesAndWindowTests
    {
        /// <summary>The user settings as a new start of the program reads them.</summary>
        private static ApplicationSettingsBase NextStartSettings()
        {
            // Looks up the settings class by name and creates it with its non-public constructor
            // allowed; a new instance reads the saved file instead of the form's copy in memory.
            Type settings = typeof(MainFormUI).Assembly.GetType("IxvoLio.Properties.Settings");
            return (ApplicationSettingsBase)Activator.CreateInstance(settings, true);
        }

        [Fact]
        public void SecondLaunchFilesReachTheDropDialogAndOtherNamesAreListed()
        {
            using (MainFormUI form = NewForm())
            {
                // Cancel closes the drop dialog so nothing is loaded.
                string seen = Answer(DialogResult.Cancel, () =>
                    form.ProcessParameters(form, new[] { "/tmp/a.STL", "/tmp/notes.txt" }));
                Assert.Contains("File Drop", seen);
                // Only the .STL counts, so an upper-case extension is accepted and the .txt is
                // not.
                Assert.Contains("Load Files: 1 file(s) to load", seen);
            }
        }

        [Fact]
        public void FilesDroppedOnTheRibbonTabsOrThePanelPagesReachTheDropDialog()
        {
            using (MainFormUI form = NewForm())
            {
                // The ribbon's second child control and the panel's first page are the two drop
                // targets.
                Control tabs = Field<RibbonControl>(form, "ribbonControlMain").Controls[1];
                Control page = Field<Control>(form, "objPropCtrl").Controls[0].Controls[0];
                foreach (Control target in new[] { tabs, page })
                {
                    DataObject data = new DataObject(DataFormats.FileDrop, new[] { "/tmp/a.stl", "/tmp/b.qprt" });
                    DragEventArgs e = new DragEventArgs(data, 0, 10, 10, DragDropEffects.All, DragDropEffects.None);
                    // OnDragEnter and OnDragDrop are protected, so they are raised through
                    // reflection on the target itself.
                    MethodInfo raise = typeof(Control).GetMethod("OnDragEnter", BindingFlags.Instance | BindingFlags.NonPublic);
                    raise.Invoke(target, new object[] { e });
                    // Drag enter must accept the files before a drop can deliver them.
                    Assert.Equal(DragDropEffects.All, e.Effect);
                    raise = typeof(Control).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic);
                    // The same event args carry both names, and the .stl and the .qprt both count.
                    string seen = Answer(DialogResult.Cancel, () => raise.Invoke(target, new object[] { e }));
                    Assert.Contains("2 file(s) to load", seen);
                }
            }
        }

        [Fact]
        public void WindowMaximizedNormalAndRibbonFold()
        {
            using (MainFormUI form = NewForm())
            {
                Click(form, "buttonItemScreenMaximized");
                Assert.Equal(FormWindowState.Maximized, form.WindowState);
                Click(form, "buttonItemScreenNormal");
                Assert.Equal(FormWindowState.Normal, form.WindowState);
                RibbonControl ribbon = Field<RibbonControl>(form, "ribbonControlMain");
                // The expand button toggles, so the result is compared with the state read just
                // before.
                bool expanded = ribbon.Expanded;
                Click(form, "buttonItemRibbonExpand");
                Assert.NotEqual(expanded, ribbon.Expanded);
            }
        }

        [Fact]
        public void AboutShowsProductVersionAndTitle()
        {
            using (MainFormUI form = NewForm())
            {
                string seen = Answer(DialogResult.OK, () => Click(form, "buttonItemAbout"));
                Assert.Contains("About IxvoLio", seen);
                Assert.Contains("Version 3.0.0.0", seen);
            }
        }

        [Fact]
        public void WebLinkWithNoBrowserSaysSoInTheStatusBar()
        {
            using (MainFormUI form = NewForm())
            {
                Click(form, "buttonItemAboutSTL");
                string status = Field<LabelItem>(form, "labelItemStatus").Text;
                // With no browser to open, the status bar shows the address from the saved
                // setting, which is compared rather than a literal.
                Assert.Contains((string)NextStartSettings()["URL_WhatIsAnSTLFile"], status);
            }
        }

        [Fact]
        public void PreferencesAreReadBackByTheNextStartAndRestoreGivesFactoryValues()
        {
            using (MainFormUI form = NewForm())
            {
                // Starts from a settings file written by this program (an older one may hold
                // empty values).
                ApplicationSettingsBase preferences = Field<ApplicationSettingsBase>(form, "userPreferences");
                // Reset and Save write every setting with its default before the test changes any.
                preferences.Reset();
                preferences.Save();
                Click(form, "buttonItemViewTop");
                Click(form, "buttonItemPrefRenderWire");
                Click(form, "buttonItemOutLineDefImposed");
                CheckBoxItem wcs = Field<CheckBoxItem>(form, "checkBoxItemWCS");
                bool shown = !wcs.Checked;
                Click(form, "checkBoxItemWCS");

                // A new Settings reads the file as the next start does; settings never changed
                // keep their values (Mono wrote them empty).
                ApplicationSettingsBase next = NextStartSettings();
                Assert.Equal("TOP", next["VIEW_USER"]);
                Assert.Equal("WIRE", next["RENDERMODE_USER"]);
                Assert.Equal("SUPERIMPOSED", next["OUTLINEMODE_USER"]);
                Assert.Equal(shown, next["DISPLAY_WCS_USER"]);
                // Factory values are never set by the user, so they must come through the save
                // intact.
                Assert.Equal(Color.LightSteelBlue, next["PARTCOLOR_FACTORY"]);
                Assert.StartsWith("http://", (string)next["URL_ContactUs"]);

                // Set in memory only; Restore must overwrite it as well.
                preferences["OUTLINERENDERMODE_SUPERIMPOSED_USER"] = true;
                Click(form, "buttonItemPrefRestore");
                next = NextStartSettings();
                foreach (string name in new[] { "VIEW", "OUTLINEMODE", "DISPLAY_WCS", "OUTLINERENDERMODE_SUPERIMPOSED" })
                    Assert.Equal(next[name + "_FACTORY"], next[name + "_USER"]);
                // Preferences > Display shows the saved values (back faces are off by factory)
                Assert.False(Field<CheckBoxItem>(form, "checkBoxItemDisplayBackface").Checked);
                // A second form reads the saved preferences when it starts.
                using (MainFormUI nextStart = NewForm())
                    Assert.False(Field<CheckBoxItem>(nextStart, "checkBoxItemHilightBackPoly").Checked);
            }
        }

        [Fact]
        public void FileAssociationKeysAppearAndStlGoesOnDelete()
        {
            using (MainFormUI form = NewForm())
            {
                Click(form, "buttonItemSetAssociation");
                // The default value of each extension key names its file type.
                Assert.Equal("STL", Registry.ClassesRoot.OpenSubKey(".STL").GetValue(""));
                Assert.Equal("QPRT", Registry.ClassesRoot.OpenSubKey(".QPRT").GetValue(""));
                // Quoted, so that paths with spaces stay one argument each
                Assert.Equal("\"" + Application.ExecutablePath + "\" \"%1\"", Registry.ClassesRoot.OpenSubKey(@"QARC\shell\open\command").GetValue(""));
                Click(form, "buttonItemAssocUnSet");
                // After Unset the .STL key no longer exists.
                Assert.Null(Registry.ClassesRoot.OpenSubKey(".STL"));
            }
        }

        [Fact]
        public void RemoveLastAndRemoveAllEmptyTheGallery()
        {
            using (MainFormUI form = NewForm())
            {
                string folder = Field<string>(form, "recentFilesFolder");
                // Starts from an empty gallery so the counts below are this test's alone.
                Click(form, "buttonItemClearAllRecentFile");
                // Each entry's text is the file name, a CRLF, then its full path.
                foreach (string name in new[] { "a.stl", "b.stl" })
                    UIComponents.ThumbNailData.Add(folder, new Bitmap(8, 8), name + "\r\n/tmp/" + name);
                // Refreshes the gallery from the folder so that the remove buttons have entries to
                // act on.
                Call(form, "UpdateRecentlyOpenedUI");
                // Remove takes a single entry, leaving 1.
                Click(form, "buttonItemRemove");
                Assert.Equal(1, new UIComponents.ThumbNailData(folder).Count);
                Click(form, "buttonItemRecentFilesOptionRemoveAll");
                Assert.Equal(0, new UIComponents.ThumbNailData(folder).Count);
                // With no entries the first recent-file icon is hidden.
                Assert.False(Field<ButtonItem>(form, "buttonItemIconRecentFile0").Visible);
            }
        }
    }

    /// <summary>Update checks against the stand-in update server.</summary>
    [Collection("Services")]
    public class UpdateTests
    {
        [Fact]
        public void GetUpdatesWithNoNewerVersionSaysSoAndWritesTheUpdaterBatchFile()
        {
            // Under ProgramFiles; when that variable is unset the path is relative to the working
            // directory.
            string batch = Path.Combine(Environment.GetEnvironmentVariable("ProgramFiles") ?? "", "Cymenia", "IxvoLio", "RunUpdate.BAT");
            // Deleted first so the content checked below comes from this run.
            File.Delete(batch);
            using (MainFormUI form = NewForm())
            {
                // Makes ProductUpdate report even when no newer version exists.
                SetField(form, "promptNoUpdate", true);
                // The batch file is written before the update check.
                Call(form, "CreateUpdaterBatchFile");
                string seen = Answer(DialogResult.OK, () => Call(form, "ProductUpdate"));
                // Its "No updates available." message, not the newer-version question
                Assert.Contains("Get Updates:", seen);
                Assert.DoesNotContain("Newer Version", seen);
                // The batch file runs the installer silently.
                Assert.Contains("setup_IxvoLio.exe /s", File.ReadAllText(batch));
            }
        }

        [Fact]
        public void CriticalCheckRunsAtMostEvery45Minutes()
        {
            using (MainFormUI form = NewForm())
            {
                // 44 minutes ago is within the 45-minute limit, so the check does not run and the
                // time stays unchanged.
                DateTime recent = DateTime.Now.AddMinutes(-44);
                SetField(form, "lastCriticalUpdateCheck", recent);
                Call(form, "CriticalProductUpdate");
                Assert.Equal(recent, Field<DateTime>(form, "lastCriticalUpdateCheck"));
                // 46 minutes ago is past the limit, so the check runs and stores a later time.
                SetField(form, "lastCriticalUpdateCheck", DateTime.Now.AddMinutes(-46));
                Call(form, "CriticalProductUpdate");
                Assert.True(Field<DateTime>(form, "lastCriticalUpdateCheck") > recent);
            }
        }
    }
}
