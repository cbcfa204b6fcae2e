using System;
using System.Drawing;
using System.Windows.Forms;

namespace GraphicsLibrary
{
    /// <summary>
    /// A small borderless window with a caption and a progress bar (0..100).
    /// </summary>
    public class ProgressDlg : Form
    {
        private Label labelCaption;
        private ProgressBar progressBar;

        public ProgressDlg(string caption)
        {
            labelCaption = new Label();
            labelCaption.Text = caption;
            labelCaption.AutoSize = false;
            labelCaption.TextAlign = ContentAlignment.MiddleCenter;
            labelCaption.SetBounds(10, 10, 300, 24);

            progressBar = new ProgressBar();
            progressBar.Minimum = 0;
            progressBar.Maximum = 100;
            progressBar.SetBounds(10, 40, 300, 20);

            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(320, 72);
            Controls.Add(labelCaption);
            Controls.Add(progressBar);
        }

        public string Caption
        {
            get { return labelCaption.Text; }
            set { labelCaption.Text = value; Text = value; }
        }

        public int Progress { get { return progressBar.Value; } }

        /// <summary>
        /// Mono drops a Close while another form is modal (a question the start-up asks meanwhile):
        /// the dialog goes all the same, as it does on Windows.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x0010 && !IsDisposed)
                Dispose();
        }

        public void SetProgress(int percent)
        {
            progressBar.Value = Math.Max(0, Math.Min(100, percent));
            progressBar.Refresh();
        }
    }
}
