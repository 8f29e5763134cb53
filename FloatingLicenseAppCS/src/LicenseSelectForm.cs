/*
 * Lets the user choose between a floating network license and a local license, starting from the
 * values saved in the application settings. When the dialog closes with OK, OnClosing checks the
 * choice and tries to install the license. If the install fails, the close is cancelled and the
 * dialog stays open. The floating path needs a non-blank server address. In that path, a company
 * name picked through the company-name dialog is written to a text file first, with saveToFile
 * carrying that request from the button click to the close step.
 */
namespace FloatingLicenseApp_CS
{
    using Infralution.Licensing.Forms;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class LicenseSelectForm : Form
    {
        /// <summary>
        /// Set to 1 when the company-name dialog returns OK and reset to 0 once the name is
        /// written. It is only read on the floating path, so a name picked before switching to
        /// local is never saved.
        /// </summary>
        private int saveToFile;
        private IContainer components = null;
        private RadioButton localLicenseButton;
        private RadioButton floatingLicenseButton;
        private TextBox serverAddressText;
        private Label serverAddressLabel;
        private GroupBox licenseServerBox;
        private NumericUpDown serverPortUpDown;
        private Label serverPortLabel;
        private Button okButton;
        private Button cancelButton;
        private Button button_companyName;
        /// <summary>
        /// This uses the static direcCommon, which is set before any instance exists, so the path
        /// always starts at the common application data folder.
        /// </summary>
        private string companyNameFile = LicenseSelectForm.direcCommon + @"\ALNORIO Structural Software\companyName.txt";
        private static string direcCommon = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

        public LicenseSelectForm()
        {
            this.InitializeComponent();

            var settings = EntryPage.Properties.Settings.Default;
            // Setting Checked here can raise CheckedChanged, which enables or disables the server
            // box to match the saved choice.
            this.floatingLicenseButton.Checked = settings.UseFloatingLicense;
            this.localLicenseButton.Checked = !settings.UseFloatingLicense;
            this.serverAddressText.Text = settings.LicenseServerAddress;
            // NumericUpDown throws if the saved port is outside its 1 to 100000 range.
            this.serverPortUpDown.Value = settings.LicenseServerPort;
        }

        /// <param name="e"></param>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);

            if (this.DialogResult == DialogResult.OK)
            {
                if (this.floatingLicenseButton.Checked)
                {
                    // Trim rejects an address made only of spaces as well as an empty one.
                    if (this.serverAddressText.Text.Trim().Length == 0)
                    {
                        MessageBox.Show(EntryPage.Properties.Resources.NullServerAddressMsg, EntryPage.Properties.Resources.LicenseErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
						// The name is saved before the install is tried, so it is written even if
						// the install then fails. Resetting the flag stops a retry from writing it
						// again.
						if (this.saveToFile == 1)
						{
							//Save company name to a text file
							SaveCompanyName();
							this.saveToFile = 0;
						}
						
					    // The install call runs on the UI thread, so the wait cursor shows while
					    // it runs.
					    this.Cursor = Cursors.WaitCursor;
                        // A false result cancels the close, letting the user correct the address
                        // or port and press OK again.
                        e.Cancel = !EntryPage.Program.InstallFloatingLicense(this.serverAddressText.Text, (int)this.serverPortUpDown.Value);
                        this.Cursor = Cursors.Default;
                    }
                }
                else
                {
                    e.Cancel = !EntryPage.Program.InstallLocalLicense();
                }           
            }
        }

        /// <param name="e"></param>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseSelectForm));
            this.localLicenseButton = new System.Windows.Forms.RadioButton();
            this.floatingLicenseButton = new System.Windows.Forms.RadioButton();
            this.serverAddressText = new System.Windows.Forms.TextBox();
            this.serverAddressLabel = new System.Windows.Forms.Label();
            this.licenseServerBox = new System.Windows.Forms.GroupBox();
            this.button_companyName = new System.Windows.Forms.Button();
            this.serverPortUpDown = new System.Windows.Forms.NumericUpDown();
            this.serverPortLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.licenseServerBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serverPortUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // localLicenseButton
            // 
            this.localLicenseButton.AutoSize = true;
            this.localLicenseButton.Location = new System.Drawing.Point(257, 12);
            this.localLicenseButton.Name = "localLicenseButton";
            this.localLicenseButton.Size = new System.Drawing.Size(91, 17);
            this.localLicenseButton.TabIndex = 1;
            this.localLicenseButton.Text = "Local License";
            this.localLicenseButton.UseVisualStyleBackColor = true;
            // 
            // floatingLicenseButton
            // 
            this.floatingLicenseButton.AutoSize = true;
            this.floatingLicenseButton.Checked = true;
            this.floatingLicenseButton.Location = new System.Drawing.Point(71, 12);
            this.floatingLicenseButton.Name = "floatingLicenseButton";
            this.floatingLicenseButton.Size = new System.Drawing.Size(145, 17);
            this.floatingLicenseButton.TabIndex = 0;
            this.floatingLicenseButton.TabStop = true;
            this.floatingLicenseButton.Text = "Floating Network License";
            this.floatingLicenseButton.UseVisualStyleBackColor = true;
            this.floatingLicenseButton.CheckedChanged += new System.EventHandler(this.floatingLicenseButton_CheckedChanged);
            // 
            // serverAddressText
            // 
            this.serverAddressText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.serverAddressText.Location = new System.Drawing.Point(110, 22);
            this.serverAddressText.Name = "serverAddressText";
            this.serverAddressText.Size = new System.Drawing.Size(276, 20);
            this.serverAddressText.TabIndex = 1;
            // 
            // serverAddressLabel
            // 
            this.serverAddressLabel.Location = new System.Drawing.Point(-10, 24);
            this.serverAddressLabel.Name = "serverAddressLabel";
            this.serverAddressLabel.Size = new System.Drawing.Size(114, 15);
            this.serverAddressLabel.TabIndex = 0;
            this.serverAddressLabel.Text = "Server Address";
            this.serverAddressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // licenseServerBox
            // 
            this.licenseServerBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.licenseServerBox.Controls.Add(this.button_companyName);
            this.licenseServerBox.Controls.Add(this.serverPortUpDown);
            this.licenseServerBox.Controls.Add(this.serverPortLabel);
            this.licenseServerBox.Controls.Add(this.serverAddressText);
            this.licenseServerBox.Controls.Add(this.serverAddressLabel);
            this.licenseServerBox.Location = new System.Drawing.Point(12, 35);
            this.licenseServerBox.Name = "licenseServerBox";
            this.licenseServerBox.Size = new System.Drawing.Size(414, 84);
            this.licenseServerBox.TabIndex = 2;
            this.licenseServerBox.TabStop = false;
            this.licenseServerBox.Text = "License Server";
            // 
            // button_companyName
            // 
            this.button_companyName.BackColor = System.Drawing.Color.White;
            this.button_companyName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_companyName.Location = new System.Drawing.Point(241, 50);
            this.button_companyName.Name = "button_companyName";
            this.button_companyName.Size = new System.Drawing.Size(145, 23);
            this.button_companyName.TabIndex = 4;
            this.button_companyName.Text = "Company Name";
            this.button_companyName.UseVisualStyleBackColor = false;
            this.button_companyName.Click += new System.EventHandler(this.button_companyName_Click);
            // 
            // serverPortUpDown
            // 
            this.serverPortUpDown.Location = new System.Drawing.Point(110, 51);
            this.serverPortUpDown.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.serverPortUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.serverPortUpDown.Name = "serverPortUpDown";
            this.serverPortUpDown.Size = new System.Drawing.Size(75, 20);
            this.serverPortUpDown.TabIndex = 3;
            this.serverPortUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // serverPortLabel
            // 
            this.serverPortLabel.Location = new System.Drawing.Point(20, 52);
            this.serverPortLabel.Name = "serverPortLabel";
            this.serverPortLabel.Size = new System.Drawing.Size(84, 14);
            this.serverPortLabel.TabIndex = 2;
            this.serverPortLabel.Text = "Port";
            this.serverPortLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.BackColor = System.Drawing.Color.White;
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.okButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.PowderBlue;
            this.okButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.okButton.Location = new System.Drawing.Point(103, 131);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(87, 28);
            this.okButton.TabIndex = 3;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = false;
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.BackColor = System.Drawing.Color.White;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.cancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.PowderBlue;
            this.cancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancelButton.Location = new System.Drawing.Point(254, 131);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(87, 28);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = false;
            // 
            // LicenseSelectForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(438, 177);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.licenseServerBox);
            this.Controls.Add(this.floatingLicenseButton);
            this.Controls.Add(this.localLicenseButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicenseSelectForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select License Type";
            this.licenseServerBox.ResumeLayout(false);
            this.licenseServerBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serverPortUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The server address, port and company-name controls are only usable while the floating
        /// option is checked.
        /// </summary>
        private void floatingLicenseButton_CheckedChanged(object sender, EventArgs e)
        {
            this.licenseServerBox.Enabled = this.floatingLicenseButton.Checked;
        }

        /// <summary>
        /// Because it is static, the chosen name outlives the form and can be read without an
        /// instance.
        /// </summary>
        public static string CompanyName { get; set; }

        private void button_companyName_Click(object sender, EventArgs e)
        {
            EntryPage.SetCompanyName sc_name = new EntryPage.SetCompanyName();

            if (sc_name.ShowDialog() == DialogResult.OK)
            {
                CompanyName = sc_name.CompanyName;
                saveToFile = 1; ;
            }           
        }

		private void SaveCompanyName()
		{
			// StreamWriter overwrites any existing file and throws if the folder does not exist.
			StreamWriter writer = new StreamWriter(this.companyNameFile);
			writer.WriteLine(CompanyName);
			writer.Close();
		}
	}
}
