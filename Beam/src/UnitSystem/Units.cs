/*
 * A modal dialog for choosing one of three unit systems, passing the choice through selectedUnits
 * in both directions. OnLoad checks the radio button that matches selectedUnits just before the
 * form appears. OnFormClosing writes the checked button back only when the dialog closes with OK,
 * so Cancel keeps the caller's value. Callers set selectedUnits before ShowDialog and read it
 * afterwards.
 */
using System.Drawing;
using System.Windows.Forms;

namespace UnitSystem
{
    /// <summary>
    /// The unit-system choice: US customary ("us"), SI ("si") or metric MKS ("me").
    /// selectedUnits holds the system shown on opening and, after OK, the one chosen.
    /// checkBox1 asks to keep the choice for new calculations; callers may hide it.
    /// </summary>
    public class Units : Form
    {
        /// <summary>
        /// Only "si" and "me" are recognised exactly; any other value, such as "SI" or null, opens
        /// with US customary checked.
        /// </summary>
        public string selectedUnits = "us";
        public CheckBox checkBox1 = new CheckBox();

        private readonly RadioButton radioButtonUS = new RadioButton();
        private readonly RadioButton radioButtonSI = new RadioButton();
        private readonly RadioButton radioButtonME = new RadioButton();
        private readonly Button buttonOK = new Button();
        private readonly Button buttonCancel = new Button();

        public Units()
        {
            Text = "Units";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            // This is a chained assignment, so it sets all three properties to false.
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(260, 160);

            radioButtonUS.Text = "US customary (ft, kip, psi)";
            radioButtonUS.Location = new Point(16, 12);
            radioButtonSI.Text = "SI (m, kN, MPa)";
            radioButtonSI.Location = new Point(16, 36);
            radioButtonME.Text = "Metric (m, Tn, kg/cm²)";
            radioButtonME.Location = new Point(16, 60);
            checkBox1.Text = "Use for new calculations";
            checkBox1.Location = new Point(16, 90);
            foreach (Control c in new Control[] { radioButtonUS, radioButtonSI, radioButtonME, checkBox1 })
                c.Size = new Size(230, 22);
            buttonOK.Text = "OK";
            // A button's DialogResult closes a form shown with ShowDialog and sets the form's
            // DialogResult, which OnFormClosing then reads.
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.Location = new Point(92, 126);
            buttonCancel.Text = "Cancel";
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(173, 126);
            Controls.AddRange(new Control[] { radioButtonUS, radioButtonSI, radioButtonME, checkBox1, buttonOK, buttonCancel });
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
        }

        /// <summary>
        /// Radio buttons sharing one container uncheck each other, so US is set last, as the
        /// fallback, to leave exactly one checked.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            radioButtonSI.Checked = selectedUnits == "si";
            radioButtonME.Checked = selectedUnits == "me";
            // With selectedUnits "me", SI is false and ME true, so US becomes false.
            radioButtonUS.Checked = !radioButtonSI.Checked && !radioButtonME.Checked;
            base.OnLoad(e);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Closing by Esc, Cancel or the title bar leaves DialogResult other than OK, so
            // selectedUnits keeps its opening value.
            if (DialogResult == DialogResult.OK)
                selectedUnits = radioButtonSI.Checked ? "si" : radioButtonME.Checked ? "me" : "us";
            base.OnFormClosing(e);
        }
    }
}
