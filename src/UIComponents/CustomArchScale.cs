/*
 * Shows a fixed dialog that reads a scale value and an inches flag. OK and Cancel store the result
 * in customValue and close the form, and the caller reads CustomValue and IsInInches after it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace UIComponents
{
    /// <summary>
    /// Asks for a custom architectural scale: so many inches (or millimetres) to the foot.
    /// CustomValue stays 0 when the dialog is cancelled or the text is not a number.
    /// </summary>
    public class CustomArchScale : Form
    {
        private TextBox textBoxValue;
        private CheckBox checkBoxInches;
        /// <summary>
        /// Set only by the OK and Cancel handlers or by the CustomValue setter; 0 means no value.
        /// </summary>
        private float customValue;

        public CustomArchScale()
        {
            Text = "Custom Architectural Scale";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(280, 110);
            Label label = new Label();
            label.Text = "Scale value per foot:";
            label.SetBounds(12, 14, 130, 20);
            textBoxValue = new TextBox();
            textBoxValue.SetBounds(150, 12, 110, 20);
            checkBoxInches = new CheckBox();
            checkBoxInches.Text = "Value in inches";
            checkBoxInches.SetBounds(12, 40, 200, 20);
            Button ok = new Button();
            ok.Text = "OK";
            ok.SetBounds(100, 72, 75, 26);
            ok.Click += delegate
            {
                float value;
                // Text "2.5" gives 2.5, while "0", "-1" or "abc" all give 0, so callers need only
                // test for a positive value.
                customValue = float.TryParse(textBoxValue.Text, out value) && value > 0 ? value : 0.0f;
                Close();
            };
            Button cancel = new Button();
            cancel.Text = "Cancel";
            cancel.SetBounds(185, 72, 75, 26);
            cancel.Click += delegate { customValue = 0.0f; Close(); };
            // Enter and Escape click these buttons, so they run the same handlers.
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.AddRange(new Control[] { label, textBoxValue, checkBoxInches, ok, cancel });
        }

        public float CustomValue
        {
            get { return customValue; }
            // Fills the box when a value is preset. A value of 0 or less leaves the box empty
            // instead of showing "0".
            set { customValue = value; textBoxValue.Text = value > 0 ? value.ToString() : ""; }
        }

        public bool IsInInches
        {
            get { return checkBoxInches.Checked; }
            set { checkBoxInches.Checked = value; }
        }
    }
}
