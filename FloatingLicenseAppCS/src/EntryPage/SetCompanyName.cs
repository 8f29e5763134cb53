// The launcher's Company Name dialog (missing from the first commit): the licence dialog's
// Company Name button opens it and reads CompanyName after OK.
namespace EntryPage
{
    using System.Windows.Forms;

    public class SetCompanyName : Form
    {
        private TextBox companyNameText;
        private Button okButton;
        private Button cancelButton;

        public SetCompanyName()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Returns the text box's current text, untrimmed and possibly empty. The getter ignores
        /// how the dialog closed, so text typed before Cancel comes back too.
        /// </summary>
        public string CompanyName
        {
            get { return this.companyNameText.Text; }
        }

        private void InitializeComponent()
        {
            this.companyNameText = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // companyNameText
            // 
            this.companyNameText.Location = new System.Drawing.Point(12, 12);
            this.companyNameText.Name = "companyNameText";
            this.companyNameText.Size = new System.Drawing.Size(290, 20);
            this.companyNameText.TabIndex = 0;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(134, 44);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(81, 26);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(221, 44);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(81, 26);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            // 
            // SetCompanyName
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(314, 82);
            this.Controls.Add(this.companyNameText);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetCompanyName";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Company Name";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
