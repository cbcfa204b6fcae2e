using System.Drawing;
using System.Windows.Forms;

namespace UIComponents
{
    /// <summary>
    /// A small window with a progress bar, shown while an update downloads. The update runs on
    /// its own thread; the window lives on the main window's thread, as a form made or drawn on a
    /// second thread measures text in GDI+ while the main window draws, which corrupts GDI+'s
    /// native heap.
    /// </summary>
    public class FileSaveProgress
    {
        private Form window;
        private ProgressBar progressBar;

        public FileSaveProgress()
        {
            UIThread.Run(() =>
            {
                window = new Form();
                window.Text = "Downloading...";
                window.FormBorderStyle = FormBorderStyle.FixedDialog;
                window.StartPosition = FormStartPosition.CenterScreen;
                window.ControlBox = false;
                window.ShowInTaskbar = false;
                window.ClientSize = new Size(320, 40);
                progressBar = new ProgressBar();
                progressBar.SetBounds(10, 10, 300, 20);
                progressBar.Minimum = 0;
                progressBar.Maximum = 100;
                window.Controls.Add(progressBar);
            });
        }

        public void Show() { UIThread.Run(window.Show); }

        public void Refresh() { UIThread.Run(window.Refresh); }

        public void BringToFront() { UIThread.Run(window.BringToFront); }

        public void Close() { UIThread.Run(window.Close); }

        /// <summary>Shows percent (clamped to 0..100).</summary>
        public void setProgress(int percent)
        {
            UIThread.Run(() =>
            {
                progressBar.Value = percent < 0 ? 0 : (percent > 100 ? 100 : percent);
                progressBar.Refresh();
            });
        }
    }
}
