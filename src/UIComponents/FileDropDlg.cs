/*
 * Offers one button per load action in a fixed dialog. Each button records its action in the
 * public action field and closes the form. The caller reads action after the dialog closes, and it
 * stays CANCEL if the form is closed any other way.
 */
using System;
using System.Windows.Forms;

namespace UIComponents
{
    public enum eFileDropDlgAction
    {
        CANCEL,
        LOAD_ASSEMBLY,
        LOAD_INDIVIDUAL_PARTS,
        INSERT
    }

    /// <summary>
    /// Asks what to do with dropped or command-line files: load them as one assembly, as
    /// individual parts, insert them into the active viewer, or cancel.
    /// </summary>
    public class FileDropDlg : Form
    {
        public eFileDropDlgAction action = eFileDropDlgAction.CANCEL;
        private Label labelFiles;

        public FileDropDlg()
        {
            Text = "Load Files";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new System.Drawing.Size(300, 200);
            labelFiles = new Label();
            labelFiles.SetBounds(12, 10, 276, 20);
            Controls.Add(labelFiles);
            AddButton("Load as Assembly", eFileDropDlgAction.LOAD_ASSEMBLY, 40);
            AddButton("Load as Individual Parts", eFileDropDlgAction.LOAD_INDIVIDUAL_PARTS, 80);
            AddButton("Insert into Active Viewer", eFileDropDlgAction.INSERT, 120);
            // Escape clicks this button, which sets CANCEL, the same result as closing the window.
            CancelButton = AddButton("Cancel", eFileDropDlgAction.CANCEL, 160);
        }

        public int FileCount
        {
            // Write-only; it sets the heading, so 3 gives "3 file(s) to load:".
            set { labelFiles.Text = value + " file(s) to load:"; }
        }

        private Button AddButton(string text, eFileDropDlgAction buttonAction, int top)
        {
            Button button = new Button();
            button.Text = text;
            button.SetBounds(50, top, 200, 30);
            // Each closure captures its own button's buttonAction, so a click records that
            // button's choice.
            button.Click += delegate { action = buttonAction; Close(); };
            Controls.Add(button);
            return button;
        }
    }
}
