using System.Drawing;
using System.Windows.Forms;

namespace AboutBoxWood
{
    /// <summary>
    /// The about box the Help menu opens: it shows the version, the licensee's company name and
    /// the licence key the caller copies in before ShowDialog, with an OK button.
    /// </summary>
    public class About : Form
    {
        public string companyName;
        public string license;
        public string version;

        private readonly Label labelText = new Label();
        private readonly Button buttonOK = new Button();

        public About()
        {
            Text = "About";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 150);

            labelText.Location = new Point(12, 12);
            labelText.Size = new Size(336, 90);
            buttonOK.Text = "OK";
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.Location = new Point(273, 115);
            Controls.Add(labelText);
            Controls.Add(buttonOK);
            AcceptButton = CancelButton = buttonOK;
        }

        protected override void OnLoad(System.EventArgs e)
        {
            labelText.Text = "Wood Beam Design\n\nVersion: " + version + "\nLicensed to: " + companyName + "\nLicence: " + license;
            base.OnLoad(e);
        }
    }
}
