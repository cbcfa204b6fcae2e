/*
 * Shows a modal About dialog with the product name, version and title taken from the executing
 * assembly's attributes. The constructor builds the label and OK button in code, and the static
 * properties read the attributes each time they are called.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace IxvoLio
{
    /// <summary>
    /// Help > About: the product, version and title from the assembly's
    /// attributes.
    /// </summary>
    public class AboutBox : Form
    {
        public AboutBox()
        {
            Text = "About " + AssemblyTitle;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new System.Drawing.Size(360, 170);
            Label label = new Label();
            label.SetBounds(12, 12, 336, 110);
            label.Text = AssemblyProduct + "\r\nVersion " + AssemblyVersion;
            Button ok = new Button();
            ok.Text = "OK";
            // Giving the button a DialogResult closes the dialog when it is shown modally. Making
            // it the AcceptButton lets Enter press it.
            ok.DialogResult = DialogResult.OK;
            ok.SetBounds(273, 132, 75, 26);
            AcceptButton = ok;
            Controls.Add(label);
            Controls.Add(ok);
        }

        private static T Attribute<T>() where T : Attribute
        {
            // Passing false skips inherited attributes. The first match is returned, or null when
            // the attribute is absent.
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(T), false);
            return attributes.Length > 0 ? (T)attributes[0] : null;
        }

        public static string AssemblyTitle
        {
            get
            {
                AssemblyTitleAttribute title = Attribute<AssemblyTitleAttribute>();
                // A missing or empty title falls back to the assembly's file name without its
                // extension. For example, a CodeBase ending in "App.exe" gives "App".
                if (title != null && title.Title != "")
                    return title.Title;
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public static string AssemblyVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        public static string AssemblyProduct
        {
            get { AssemblyProductAttribute a = Attribute<AssemblyProductAttribute>(); return a == null ? "" : a.Product; }
        }
    }
}
