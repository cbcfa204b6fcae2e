/*
 * Shows a message box through UIThread.ShowModal and keeps its answer. GetDialogResult returns the
 * last answer, or None before any message has been shown.
 */
using System.Windows.Forms;

namespace UIComponents
{
    public enum UIMessageBoxButtons
    {
        OK,
        YesNo
    }

    /// <summary>
    /// Shows a modal message and keeps the answer for GetDialogResult.
    /// </summary>
    public class UIMessageBox
    {
        private DialogResult dialogResult = DialogResult.None;

        public void ShowMessageModal(string message, string caption)
        {
            // The two-argument form shows an OK button only.
            ShowMessageModal(message, caption, UIMessageBoxButtons.OK);
        }

        public void ShowMessageModal(string message, string caption, UIMessageBoxButtons buttons)
        {
            dialogResult = UIThread.ShowModal(() => MessageBox.Show(message, caption,
                buttons == UIMessageBoxButtons.YesNo ? MessageBoxButtons.YesNo : MessageBoxButtons.OK));
        }

        public DialogResult GetDialogResult()
        {
            return dialogResult;
        }
    }
}
