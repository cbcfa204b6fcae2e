using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace RDLib
{
    /// <summary>
    /// The product activation dialog: user name, password, links to create an account and to
    /// retrieve a password, Activate and Cancel. Cancel leaves UserName "NOT_PROVIDED".
    /// </summary>
    public class ActivateMQ3D
    {
        public const string NotProvided = "NOT_PROVIDED";

        private readonly string appName, urlAddUser, urlRetrievePassword;
        private string userName = "", userPassword = "", activateCaption = "Activate";

        /// <summary>
        /// Keeps what the dialog is to show. Its window is made when it is shown, on the main
        /// window's thread: the start-up's worker asks, and a form or control made there measures
        /// its text in GDI+ while the window draws, which corrupts GDI+'s native heap.
        /// </summary>
        public ActivateMQ3D(string appName, string urlAddUser, string urlRetrievePassword)
        {
            this.appName = appName;
            this.urlAddUser = urlAddUser;
            this.urlRetrievePassword = urlRetrievePassword;
        }

        private DialogResult Show()
        {
            Form dialog = new Form();
            dialog.Text = "Activate " + appName;
            dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
            dialog.StartPosition = FormStartPosition.CenterScreen;
            dialog.MaximizeBox = false;
            dialog.MinimizeBox = false;
            dialog.ClientSize = new Size(360, 190);
            TextBox textBoxUserName = new TextBox { Text = userName }, textBoxPassword = new TextBox { Text = userPassword };
            Button buttonActivate = new Button { Text = activateCaption }, buttonCancel = new Button { Text = "Cancel" };
            dialog.Controls.Add(new Label { Text = "Please enter your " + appName + " account to activate the product.", Location = new Point(12, 10), Size = new Size(336, 32) });
            dialog.Controls.Add(new Label { Text = "User name:", Location = new Point(12, 50), AutoSize = true });
            textBoxUserName.SetBounds(100, 47, 248, 20);
            dialog.Controls.Add(textBoxUserName);
            dialog.Controls.Add(new Label { Text = "Password:", Location = new Point(12, 80), AutoSize = true });
            textBoxPassword.SetBounds(100, 77, 248, 20);
            textBoxPassword.UseSystemPasswordChar = true;
            dialog.Controls.Add(textBoxPassword);
            dialog.Controls.Add(Link("Create an account", urlAddUser, new Point(12, 112)));
            dialog.Controls.Add(Link("Forgot your password?", urlRetrievePassword, new Point(180, 112)));

            buttonActivate.SetBounds(192, 150, 75, 25);
            buttonActivate.DialogResult = DialogResult.OK;
            buttonCancel.SetBounds(273, 150, 75, 25);
            buttonCancel.DialogResult = DialogResult.Cancel;
            dialog.Controls.Add(buttonActivate);
            dialog.Controls.Add(buttonCancel);
            dialog.AcceptButton = buttonActivate;
            dialog.CancelButton = buttonCancel;
            // Closing the window any other way counts as Cancel.
            dialog.FormClosing += (s, a) =>
            {
                userName = dialog.DialogResult == DialogResult.OK ? textBoxUserName.Text : NotProvided;
                userPassword = textBoxPassword.Text;
            };
            using (dialog)
                return dialog.ShowDialog();
        }

        private static LinkLabel Link(string text, string url, Point location)
        {
            LinkLabel link = new LinkLabel { Text = text, Location = location, AutoSize = true };
            link.LinkClicked += (s, e) =>
            {
                try { Process.Start(url); }
                catch (Exception) { /* no browser on this host: the link does nothing */ }
            };
            return link;
        }

        public string UserName
        {
            get { return userName; }
            set { userName = value ?? ""; }
        }

        public string UserPassword
        {
            get { return userPassword; }
            set { userPassword = value ?? ""; }
        }

        /// <summary>Shown on the main window's thread, from whichever thread asks (the start-up's worker).</summary>
        public DialogResult ShowDialog()
        {
            return UIComponents.UIThread.ShowModal(Show);
        }

        /// <summary>Captions the Activate button "OK" (Help > Change User).</summary>
        public void SetActivateButtonCaptionOK()
        {
            activateCaption = "OK";
        }
    }
}
