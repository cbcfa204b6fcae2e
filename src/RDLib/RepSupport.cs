/*
 * Small WinForms and utility helpers that share no state with one another except through their own
 * statics. RepSingleton keeps one lazily made instance per type argument. AppSettingsReaderWriter
 * keeps one static reader that each Init call replaces, and GetSetting reads from it. The other
 * types either hold a single collection or set a few control properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

// The helpers that the second MainFormUI constructor (MainFormUI()) uses, in their plainest
// working form. Program starts MainFormUI(string[]), which uses none of them.
namespace RDLib
{
    /// <summary>One shared instance of T per process, made on first use.</summary>
    public static class RepSingleton<T> where T : new()
    {
        private static readonly object sync = new object();
        private static T instance;
        /// <summary>
        /// A flag rather than a null check, because T may be a value type whose default is never
        /// null.
        /// </summary>
        private static bool made;

        public static T GetCurrentInstance()
        {
            // The lock makes concurrent first calls build only one instance and see it fully
            // assigned.
            lock (sync)
            {
                if (!made)
                {
                    instance = new T();
                    made = true;
                }
                return instance;
            }
        }
    }

    /// <summary>Keyboard shortcuts and the command each one runs.</summary>
    public class CommandManager
    {
        public readonly Dictionary<Keys, Action> TheCommands = new Dictionary<Keys, Action>();
    }

    /// <summary>Undo steps, last one first.</summary>
    public class FormManager
    {
        private readonly Stack<Action> undoSteps = new Stack<Action>();

        public void Push(Action undoStep) { undoSteps.Push(undoStep); }

        public void Undo()
        {
            // Undo on an empty stack does nothing; a step is popped before it runs, so a step that
            // throws is still gone.
            if (undoSteps.Count > 0)
                undoSteps.Pop()();
        }
    }

    public class LogFile
    {
        public void Log(string text, bool flush)
        {
            Trace.WriteLine(text);
            // With flush true, the Trace listeners write out their buffers at once instead of
            // waiting.
            if (flush)
                Trace.Flush();
        }
    }

    public class OutputWindowViewCtrl : TextBox
    {
        public OutputWindowViewCtrl()
        {
            Multiline = true;
            ReadOnly = true;
        }
    }

    public class FeedBackCtrl
    {
    }

    public enum DisplayTreeMode
    {
        SINGLE_DOCUMENT_MODE,
        MULTI_DOCUMENT_MODE,
    }

    /// <summary>A tree view's controller; as its TreeViewNodeSorter it sorts nodes by text.</summary>
    public class RepTreeCtrl : IComparer
    {
        public TreeView DisplayTreeView { get; set; }
        public DisplayTreeMode DisplayTreeMode { get; set; }

        public int Compare(object x, object y)
        {
            // Both arguments must be TreeNode; the cast throws otherwise. Text order follows the
            // current culture, not ordinal codes.
            return string.Compare(((TreeNode)x).Text, ((TreeNode)y).Text, StringComparison.CurrentCulture);
        }
    }

    public class ModelStructureViewRepTreeCtrl : RepTreeCtrl
    {
    }

    /// <summary>Name/value settings read from an XML file: &lt;settings&gt;&lt;setting name="" value=""/&gt;.</summary>
    public class AppSettingsReaderWriter
    {
        private static AppSettingsReaderWriter current;
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public static void Init(string file)
        {
            // A fresh instance replaces any earlier one even when the file is missing, so a
            // missing file leaves no settings instead of the old ones.
            current = new AppSettingsReaderWriter();
            if (!File.Exists(file))
                return;
            foreach (XElement s in XElement.Load(file).Elements("setting"))
                current.values[(string)s.Attribute("name") ?? ""] = (string)s.Attribute("value") ?? "";
        }

        public static AppSettingsReaderWriter GetCurrentInstance()
        {
            return current;
        }

        public static string GetSetting(string name)
        {
            string value;
            // An unknown name and a call before Init both give "".
            return current != null && current.values.TryGetValue(name, out value) ? value : "";
        }
    }

    /// <summary>A small window with a status line, shown while the form is built.</summary>
    public class LoadingForm : Form
    {
        private readonly Label status = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public LoadingForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(320, 60);
            Controls.Add(status);
        }

        public void SetSplashStatus(string text)
        {
            status.Text = text;
            // Refresh repaints the label at once, so the new text shows even while the calling
            // thread is busy and not pumping messages.
            status.Refresh();
        }
    }

    public static class FontConstants
    {
        /// <summary>
        /// Made once, when the class is first used, and shared by every caller.
        /// </summary>
        public static readonly Font SlideControllerFont = new Font(FontFamily.GenericSansSerif, 8.25f, FontStyle.Regular);
        public static readonly Font PropertyControllerFont = new Font(FontFamily.GenericSansSerif, 8.25f, FontStyle.Bold);
    }
}
