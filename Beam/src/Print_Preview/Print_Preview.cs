/*
 * A modal choice between two report styles: it seeds the radio buttons from PreviewCondensed on
 * load and writes the choice back only when closed with OK. Callers set the property before
 * showing the dialog and read it afterwards.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Print_Preview
{
    /// <summary>
    /// The report choice asked before printing or previewing: the condensed or the detailed
    /// report. PreviewCondensed is "y" for the condensed one and "n" for the detailed one.
    /// </summary>
    public class Print_Preview : Form
    {
        /// <summary>
        /// The default of "y" preselects the condensed option when the caller sets nothing.
        /// </summary>
        public string PreviewCondensed { get; set; } = "y";

        private readonly RadioButton radioButtonCondensed = new RadioButton();
        private readonly RadioButton radioButtonDetailed = new RadioButton();
        private readonly Button buttonOK = new Button();
        private readonly Button buttonCancel = new Button();

        public Print_Preview()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(260, 110);

            radioButtonCondensed.Text = "Condensed report";
            radioButtonCondensed.Location = new Point(16, 12);
            radioButtonCondensed.Size = new Size(220, 22);
            radioButtonDetailed.Text = "Detailed report";
            radioButtonDetailed.Location = new Point(16, 38);
            radioButtonDetailed.Size = new Size(220, 22);
            buttonOK.Text = "OK";
            // Clicking a button with a DialogResult closes a modal form with that result, so no
            // click handler is needed.
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.Location = new Point(92, 76);
            buttonCancel.Text = "Cancel";
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(173, 76);
            Controls.AddRange(new Control[] { radioButtonCondensed, radioButtonDetailed, buttonOK, buttonCancel });
            // Enter acts as OK and Escape as Cancel.
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
        }

        protected override void OnLoad(System.EventArgs e)
        {
            // Any value other than exactly "y", including null or "Y", selects the detailed
            // option.
            radioButtonCondensed.Checked = PreviewCondensed == "y";
            // Setting the second button explicitly ensures exactly one option starts checked.
            radioButtonDetailed.Checked = !radioButtonCondensed.Checked;
            base.OnLoad(e);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Cancel or Escape leaves PreviewCondensed as it was on entry.
            if (DialogResult == DialogResult.OK)
                PreviewCondensed = radioButtonCondensed.Checked ? "y" : "n";
            base.OnFormClosing(e);
        }
    }
}
