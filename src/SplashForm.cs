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
            // The text is drawn once, into the background image, as the splash thread starts:
            // Mono's text drawing is not safe to run beside the main thread's (seen: every label
            // of the main window drawn as boxes when the splash repainted its text meanwhile).
            Bitmap image = new Bitmap(ClientSize.Width, ClientSize.Height);
            using (Graphics g = Graphics.FromImage(image))
            using (Font font = new Font(FontFamily.GenericSansSerif, 16f, FontStyle.Bold))
            using (StringFormat centred = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                g.Clear(BackColor);
                g.DrawString(AboutBox.AssemblyProduct + "\r\nVersion " + AboutBox.AssemblyVersion + "\r\n\r\nLoading...",
                    font, Brushes.White, new RectangleF(0, 0, image.Width, image.Height), centred);
            }
            BackgroundImage = image;
        }
    }
}
