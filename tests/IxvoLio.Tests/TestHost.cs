using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using IxvoLio;

// Mono's WinForms crashes now and then (corrupted lists, double frees in native code) when forms
// are built on several threads: the tests run one at a time, all on one thread.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true, MaxParallelThreads = 1)]

namespace IxvoLio.Tests
{
    /// <summary>
    /// Builds the main form as Program does and reaches its items and handlers by name, so that a
    /// test runs through the program's own wiring. Modal dialogs are answered by Answer.
    /// </summary>
    public static class TestHost
    {
        /// <summary>
        /// Under Mono the first SOAP client (update check, reporting) puts the web configuration
        /// system in place, which reads the entry program's configuration: here the test host's,
        /// with no service endpoints. It is made to happen once here, and the program's
        /// configuration (this assembly's, a copy of app.config) is put back.
        /// </summary>
        static TestHost()
        {
            FieldInfo configSystem = typeof(System.Configuration.ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
            object programConfiguration = configSystem == null ? null : configSystem.GetValue(null);
            new IxvoLio.ProductAutoUpdater.ProductAutoUpdaterService().Dispose();
            if (programConfiguration != null)
                configSystem.SetValue(null, programConfiguration);
        }

        public static string BinFolder
        {
            get { return Path.GetDirectoryName(typeof(MainFormUI).Assembly.Location); }
        }

        /// <summary>The form as Program builds it, with the user settings at their defaults.</summary>
        public static MainFormUI NewForm()
        {
            ((System.Configuration.ApplicationSettingsBase)typeof(MainFormUI).Assembly.GetType("IxvoLio.Properties.Settings")
                .GetProperty("Default", BindingFlags.Static | BindingFlags.Public).GetValue(null)).Reset();
            string[] noStlFiles = null;
            return new MainFormUI(noStlFiles);
        }

        /// <summary>
        /// A shown main form behind a stored registration (as a test stores it through RDLib),
        /// once its start-up has read the registration.
        /// </summary>
        public static MainFormUI NewRegisteredForm()
        {
            string folder = Path.Combine(BinFolder, "RecentFiles");
            Directory.CreateDirectory(folder);
            RDLib.IRepIO rep = new RDLib.IRepIO(folder, "<RDLIB_KEY>");
            rep.GetParams.UserName = "demo@ixvolio.test";
            rep.GetParams.UserPassword = "demo";
            rep.GetParams.SetRegistrationData("test registration");
            rep.WriteData();
            MainFormUI form = NewForm();
            form.Show();
            // The background start-up (registration, report, quote catalogue) ends before the test.
            DateTime end = DateTime.Now.AddSeconds(30);
            while ((Field<object>(form, "intRepParams") == null || Field<Form>(form, "webAccessProgressDlg") != null) && DateTime.Now < end)
                Application.DoEvents();
            Application.DoEvents();
            return form;
        }

        public static T Field<T>(object target, string name)
        {
            Type type = target.GetType();
            while (type != null)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null)
                    return (T)field.GetValue(target);
                type = type.BaseType;
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        public static void SetField(object target, string name, object value)
        {
            target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .SetValue(target, value);
        }

        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo info = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            try
            {
                return info.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Clicks the named item of the form, as a user does.</summary>
        public static void Click(MainFormUI form, string itemName)
        {
            Field<BaseItem>(form, itemName).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Answers every modal form that opens while action runs (message boxes, file dialogs
        /// are not used here) with the given result, and returns the texts it saw.
        /// </summary>
        public static string Answer(DialogResult result, Action action)
        {
            return Answer(f => result, action);
        }

        /// <summary>Answers each modal form with what decide gives for it (its text seen so far).</summary>
        public static string Answer(Func<string, DialogResult> decide, Action action)
        {
            return EachModalForm((f, seen) => { f.DialogResult = decide(seen); f.Close(); }, action);
        }

        /// <summary>
        /// Like Answer, but presses the button with that text in each modal form (the file drop
        /// dialog's choices, Yes / No) and returns the texts it saw.
        /// </summary>
        public static string Press(string buttonText, Action action)
        {
            return EachModalForm((f, seen) =>
            {
                foreach (Control c in f.Controls)
                    if (c is Button && c.Text == buttonText)
                        ((Button)c).PerformClick();
            }, action);
        }

        private static string EachModalForm(Action<Form, string> handle, Action action)
        {
            string seen = "";
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Modal && f.Visible)
                    {
                        seen += f.Text + ": " + AllText(f) + "\n";
                        handle(f, seen);
                        break;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        private static string AllText(Control c)
        {
            string text = "";
            // Mono's MessageBox draws its message itself: it is in a private field.
            FieldInfo message = c.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            if (message != null)
                text += message.GetValue(c) + " ";
            foreach (Control child in c.Controls)
                text += child.Text + " " + AllText(child);
            return text;
        }
    }
}
