using System;
using System.Linq;
using System.Windows.Forms;

namespace UIComponents
{
    /// <summary>
    /// Runs a modal dialog on the thread of the application's main window. The start-up asks the
    /// user from its worker thread; Mono's WinForms shares its timers and caret between threads,
    /// so a dialog on a second thread races the window's own (seen: "Collection was modified" in
    /// XplatUIX11.NextTimeout, which ended the program, when the activation dialog closed).
    /// </summary>
    public static class UIThread
    {
        public static DialogResult ShowModal(Func<DialogResult> show)
        {
            Form main = MainWindow;
            if (main == null || !main.InvokeRequired)
                return show();
            return (DialogResult)main.Invoke((Func<DialogResult>)(() => ShowOnTop(show)));
        }

        /// <summary>Runs action on the main window's thread and waits for it.</summary>
        public static void Run(Action action)
        {
            Form main = MainWindow;
            if (main == null || !main.InvokeRequired)
                action();
            else
                main.Invoke(action);
        }

        private static Form MainWindow
        {
            get
            {
                return Application.OpenForms.Cast<Form>().ToArray()
                    .FirstOrDefault(f => f.ShowInTaskbar && f.IsHandleCreated && !f.IsDisposed);
            }
        }

        /// <summary>
        /// With no window manager (Xvfb) nothing keeps a modal dialog above a window that the
        /// start-up raises while it runs (the progress dialog): the dialog is raised again.
        /// </summary>
        private static DialogResult ShowOnTop(Func<DialogResult> show)
        {
            Timer raise = new Timer();
            raise.Interval = 500;
            raise.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    if (f.Modal && f.Visible)
                        f.BringToFront();
            };
            raise.Start();
            try
            {
                return show();
            }
            finally
            {
                raise.Dispose();
            }
        }
    }
}
