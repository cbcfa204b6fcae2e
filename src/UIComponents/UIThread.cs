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
            Form main = Application.OpenForms.Cast<Form>().ToArray()
                .FirstOrDefault(f => f.ShowInTaskbar && f.IsHandleCreated && !f.IsDisposed);
            if (main == null || !main.InvokeRequired)
                return show();
            return (DialogResult)main.Invoke(show);
        }
    }
}
