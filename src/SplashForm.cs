using System.Drawing;
using System.Windows.Forms;

namespace IxvoLio
{
    /// <summary>
    /// The start-up splash: the product's name and version on a borderless window in the middle
    /// of the screen, shown by Program while the main form loads.
    /// </summary>
    public class SplashForm : Form
    {
        public SplashForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(420, 220);
            BackColor = Color.SteelBlue;
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.ForeColor = Color.White;
            label.Font = new Font(FontFamily.GenericSansSerif, 16f, FontStyle.Bold);
            label.Text = AboutBox.AssemblyProduct + "\r\nVersion " + AboutBox.AssemblyVersion + "\r\n\r\nLoading...";
            Controls.Add(label);
        }
    }
}
