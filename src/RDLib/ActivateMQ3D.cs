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
    public class ActivateMQ3D : Form
    {
        public const string NotProvided = "NOT_PROVIDED";

        private readonly TextBox textBoxUserName = new TextBox();
        private readonly TextBox textBoxPassword = new TextBox();
        private readonly Button buttonActivate = new Button();
        private readonly Button buttonCancel = new Button();

        public ActivateMQ3D(string appName, string urlAddUser, string urlRetrievePassword)
        {
            Text = "Activate " + appName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(360, 190);

            Controls.Add(new Label { Text = "Please enter your " + appName + " account to activate the product.", Location = new Point(12, 10), Size = new Size(336, 32) });
            Controls.Add(new Label { Text = "User name:", Location = new Point(12, 50), AutoSize = true });
            textBoxUserName.SetBounds(100, 47, 248, 20);
            Controls.Add(textBoxUserName);
            Controls.Add(new Label { Text = "Password:", Location = new Point(12, 80), AutoSize = true });
            textBoxPassword.SetBounds(100, 77, 248, 20);
            textBoxPassword.UseSystemPasswordChar = true;
            Controls.Add(textBoxPassword);
            Controls.Add(Link("Create an account", urlAddUser, new Point(12, 112)));
            Controls.Add(Link("Forgot your password?", urlRetrievePassword, new Point(180, 112)));

            buttonActivate.Text = "Activate";
            buttonActivate.SetBounds(192, 150, 75, 25);
            buttonActivate.Click += (s, e) => { DialogResult = DialogResult.OK; Close(); };
            buttonCancel.Text = "Cancel";
            buttonCancel.SetBounds(273, 150, 75, 25);
            buttonCancel.Click += (s, e) => { UserName = NotProvided; DialogResult = DialogResult.Cancel; Close(); };
            Controls.Add(buttonActivate);
            Controls.Add(buttonCancel);
            AcceptButton = buttonActivate;
            CancelButton = buttonCancel;
            // Closing the window any other way counts as Cancel.
            FormClosing += (s, e) => { if (DialogResult != DialogResult.OK) UserName = NotProvided; };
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
            get { return textBoxUserName.Text; }
            set { textBoxUserName.Text = value ?? ""; }
        }

        public string UserPassword
        {
            get { return textBoxPassword.Text; }
            set { textBoxPassword.Text = value ?? ""; }
        }

        /// <summary>Shown on the main window's thread, from whichever thread asks (the start-up's worker).</summary>
        public new DialogResult ShowDialog()
        {
            return UIComponents.UIThread.ShowModal(() => base.ShowDialog());
        }

        /// <summary>Captions the Activate button "OK" (Help > Change User).</summary>
        public void SetActivateButtonCaptionOK()
        {
            buttonActivate.Text = "OK";
        }
    }
}
