using System.Drawing;
using System.Windows.Forms;

namespace UIComponents
{
    /// <summary>A small window with a progress bar, shown while an update downloads.</summary>
    public class FileSaveProgress : Form
    {
        private readonly ProgressBar progressBar = new ProgressBar();

        public FileSaveProgress()
        {
            Text = "Downloading...";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(320, 40);
            progressBar.SetBounds(10, 10, 300, 20);
            progressBar.Minimum = 0;
            progressBar.Maximum = 100;
            Controls.Add(progressBar);
        }

        /// <summary>Shows percent (clamped to 0..100).</summary>
        public void setProgress(int percent)
        {
            progressBar.Value = percent < 0 ? 0 : (percent > 100 ? 100 : percent);
            progressBar.Refresh();
        }
    }
}
