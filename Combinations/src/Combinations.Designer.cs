using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;


namespace Combinations
{
    public partial class Combinations : System.Windows.Forms.Form
    {
        #region constructors

        /// <summary>
        /// Both tab pages carry their own Save, Retrieve, OK and Cancel buttons at the same
        /// positions, so the buttons stay in the same place whichever tab is showing.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_Factored;
        /// <summary>
        /// The Factored tab's Retrieve and Save buttons are wired to button_Retrieve2_Click and
        /// button_Save2_Click. The Service tab's button_Retrieve2 and button_Save2 run the handlers
        /// without the 2. Check this wiring before renaming either pair.
        /// </summary>
        private System.Windows.Forms.Button button_Retrieve;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.Label label41;
        /// <summary>
        /// OK and Cancel set DialogResult, so a modal ShowDialog closes after their Click handlers
        /// return. With ControlBox off, these buttons are the only shown way to close the dialog.
        /// </summary>
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
        /// <summary>
        /// Checked by default, so f=0.5 applies until the user picks radioButton_LL1.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_LL2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Factored;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        /// <summary>
        /// Factored text boxes accept at most four characters, enough for factors such as "1.2" or
        /// "0.9".
        /// </summary>
        private System.Windows.Forms.TextBox textBox_10E_Factored;
        private System.Windows.Forms.TextBox textBox_10W_Factored;
        private System.Windows.Forms.TextBox textBox_10S_Factored;
        private System.Windows.Forms.TextBox textBox_10LR_Factored;
        private System.Windows.Forms.TextBox textBox_10L_Factored;
        private System.Windows.Forms.TextBox textBox_10D_Factored;
        private System.Windows.Forms.TextBox textBox_9E_Factored;
        private System.Windows.Forms.TextBox textBox_9W_Factored;
        private System.Windows.Forms.TextBox textBox_9S_Factored;
        private System.Windows.Forms.TextBox textBox_9LR_Factored;
        private System.Windows.Forms.TextBox textBox_9L_Factored;
        private System.Windows.Forms.TextBox textBox_9D_Factored;
        private System.Windows.Forms.TextBox textBox_8E_Factored;
        private System.Windows.Forms.TextBox textBox_8W_Factored;
        private System.Windows.Forms.TextBox textBox_8S_Factored;
        private System.Windows.Forms.TextBox textBox_8LR_Factored;
        private System.Windows.Forms.TextBox textBox_8L_Factored;
        private System.Windows.Forms.TextBox textBox_8D_Factored;
        private System.Windows.Forms.TextBox textBox_7E_Factored;
        private System.Windows.Forms.TextBox textBox_7W_Factored;
        private System.Windows.Forms.TextBox textBox_7S_Factored;
        private System.Windows.Forms.TextBox textBox_7LR_Factored;
        private System.Windows.Forms.TextBox textBox_7L_Factored;
        private System.Windows.Forms.TextBox textBox_7D_Factored;
        private System.Windows.Forms.TextBox textBox_6E_Factored;
        private System.Windows.Forms.TextBox textBox_6W_Factored;
        private System.Windows.Forms.TextBox textBox_6S_Factored;
        private System.Windows.Forms.TextBox textBox_6LR_Factored;
        private System.Windows.Forms.TextBox textBox_6L_Factored;
        private System.Windows.Forms.TextBox textBox_6D_Factored;
        private System.Windows.Forms.TextBox textBox_5E_Factored;
        private System.Windows.Forms.TextBox textBox_5W_Factored;
        private System.Windows.Forms.TextBox textBox_5S_Factored;
        private System.Windows.Forms.TextBox textBox_5LR_Factored;
        private System.Windows.Forms.TextBox textBox_5L_Factored;
        private System.Windows.Forms.TextBox textBox_5D_Factored;
        private System.Windows.Forms.TextBox textBox_4E_Factored;
        private System.Windows.Forms.TextBox textBox_4W_Factored;
        private System.Windows.Forms.TextBox textBox_4S_Factored;
        private System.Windows.Forms.TextBox textBox_4LR_Factored;
        private System.Windows.Forms.TextBox textBox_4L_Factored;
        private System.Windows.Forms.TextBox textBox_4D_Factored;
        private System.Windows.Forms.TextBox textBox_3E_Factored;
        private System.Windows.Forms.TextBox textBox_3W_Factored;
        private System.Windows.Forms.TextBox textBox_3S_Factored;
        private System.Windows.Forms.TextBox textBox_3LR_Factored;
        private System.Windows.Forms.TextBox textBox_2E_Factored;
        private System.Windows.Forms.TextBox textBox_2W_Factored;
        private System.Windows.Forms.TextBox textBox_2S_Factored;
        private System.Windows.Forms.TextBox textBox_2LR_Factored;
        private System.Windows.Forms.TextBox textBox_1W_Factored;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox textBox_1D_Factored;
        private System.Windows.Forms.TextBox textBox_2D_Factored;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox textBox_3L_Factored;
        private System.Windows.Forms.TextBox textBox_3D_Factored;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox textBox_1L_Factored;
        private System.Windows.Forms.TextBox textBox_2L_Factored;
        private System.Windows.Forms.TextBox textBox_1S_Factored;
        private System.Windows.Forms.TextBox textBox_1E_Factored;
        private System.Windows.Forms.TextBox textBox_11D_Factored;
        private System.Windows.Forms.TextBox textBox_11L_Factored;
        private System.Windows.Forms.TextBox textBox_11LR_Factored;
        private System.Windows.Forms.TextBox textBox_11S_Factored;
        private System.Windows.Forms.TextBox textBox_11W_Factored;
        private System.Windows.Forms.TextBox textBox_11E_Factored;
        private System.Windows.Forms.TextBox textBox_12D_Factored;
        private System.Windows.Forms.TextBox textBox_12L_Factored;
        private System.Windows.Forms.TextBox textBox_12LR_Factored;
        private System.Windows.Forms.TextBox textBox_12S_Factored;
        private System.Windows.Forms.TextBox textBox_12W_Factored;
        private System.Windows.Forms.TextBox textBox_12E_Factored;
        /// <summary>
        /// Grid rule for both tables: the column index gives the load (1 D, 2 L, 3 LR, 4 S, 5 W, 6
        /// E) and the row index gives the combination number. Row 0 holds the headers.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_1LR_Factored;
        /// <summary>
        /// Both dialogs use the .cmb extension. The save dialog does not require the target folder
        /// to exist.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog dlgSaveFile;
        private System.Windows.Forms.OpenFileDialog dlgOpenFile;
        /// <summary>
        /// The Service tab is added first, so SelectedIndex 0 opens the dialog on service loads.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_Service;
        private System.Windows.Forms.Button button_Retrieve2;
        private System.Windows.Forms.Button button_Save2;
        private System.Windows.Forms.Label label40;
        /// <summary>
        /// button4 and button3 are the Service tab's OK and Cancel. They mirror button_OK and
        /// button_Cancel on the Factored tab.
        /// </summary>
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        /// <summary>
        /// Declared among the Service fields but placed on tabPage_Factored. It shares that
        /// container with radioButton_LL2, so only one of the two can be checked. Only LL1 has a
        /// CheckedChanged handler, and it fires when either button changes.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_LL1;
        /// <summary>
        /// This table has 14 rows (header plus combinations 1 to 13), while the factored table has
        /// 13. Its height is 24 + 13×22 = 310 px plus 15 one-pixel cell borders, giving 325 px.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Service;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// MaxLength is 5 here and on textBox_11E, where every other box allows 4. That is needed
        /// for the default "0.525". Lowering it to 4 would stop the user from typing that value
        /// back in.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_10E;
        private System.Windows.Forms.TextBox textBox_10W;
        private System.Windows.Forms.TextBox textBox_10S;
        private System.Windows.Forms.TextBox textBox_10LR;
        private System.Windows.Forms.TextBox textBox_10L;
        private System.Windows.Forms.TextBox textBox_10D;
        private System.Windows.Forms.TextBox textBox_9E;
        private System.Windows.Forms.TextBox textBox_9W;
        private System.Windows.Forms.TextBox textBox_9S;
        private System.Windows.Forms.TextBox textBox_9LR;
        private System.Windows.Forms.TextBox textBox_9L;
        private System.Windows.Forms.TextBox textBox_9D;
        private System.Windows.Forms.TextBox textBox_8E;
        private System.Windows.Forms.TextBox textBox_8W;
        private System.Windows.Forms.TextBox textBox_8S;
        private System.Windows.Forms.TextBox textBox_8LR;
        private System.Windows.Forms.TextBox textBox_8L;
        private System.Windows.Forms.TextBox textBox_8D;
        private System.Windows.Forms.TextBox textBox_7E;
        private System.Windows.Forms.TextBox textBox_7W;
        private System.Windows.Forms.TextBox textBox_7S;
        private System.Windows.Forms.TextBox textBox_7LR;
        private System.Windows.Forms.TextBox textBox_7L;
        private System.Windows.Forms.TextBox textBox_7D;
        private System.Windows.Forms.TextBox textBox_6E;
        private System.Windows.Forms.TextBox textBox_6W;
        private System.Windows.Forms.TextBox textBox_6S;
        private System.Windows.Forms.TextBox textBox_6LR;
        private System.Windows.Forms.TextBox textBox_6L;
        private System.Windows.Forms.TextBox textBox_6D;
        private System.Windows.Forms.TextBox textBox_5E;
        private System.Windows.Forms.TextBox textBox_5W;
        private System.Windows.Forms.TextBox textBox_5S;
        private System.Windows.Forms.TextBox textBox_5LR;
        private System.Windows.Forms.TextBox textBox_5L;
        private System.Windows.Forms.TextBox textBox_5D;
        private System.Windows.Forms.TextBox textBox_4E;
        private System.Windows.Forms.TextBox textBox_4W;
        private System.Windows.Forms.TextBox textBox_4S;
        private System.Windows.Forms.TextBox textBox_4LR;
        private System.Windows.Forms.TextBox textBox_4L;
        private System.Windows.Forms.TextBox textBox_4D;
        private System.Windows.Forms.TextBox textBox_3E;
        private System.Windows.Forms.TextBox textBox_3W;
        private System.Windows.Forms.TextBox textBox_3S;
        private System.Windows.Forms.TextBox textBox_3LR;
        private System.Windows.Forms.TextBox textBox_2E;
        private System.Windows.Forms.TextBox textBox_2W;
        private System.Windows.Forms.TextBox textBox_2S;
        private System.Windows.Forms.TextBox textBox_2LR;
        private System.Windows.Forms.TextBox textBox_1W;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_1D;
        private System.Windows.Forms.TextBox textBox_2D;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_3L;
        private System.Windows.Forms.TextBox textBox_3D;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox_1L;
        private System.Windows.Forms.TextBox textBox_2L;
        private System.Windows.Forms.TextBox textBox_1LR;
        private System.Windows.Forms.TextBox textBox_1S;
        private System.Windows.Forms.TextBox textBox_1E;
        private System.Windows.Forms.TextBox textBox_11D;
        private System.Windows.Forms.TextBox textBox_11L;
        private System.Windows.Forms.TextBox textBox_11LR;
        private System.Windows.Forms.TextBox textBox_11S;
        private System.Windows.Forms.TextBox textBox_11W;
        private System.Windows.Forms.TextBox textBox_11E;
        private System.Windows.Forms.TextBox textBox_12D;
        private System.Windows.Forms.TextBox textBox_12L;
        private System.Windows.Forms.TextBox textBox_12LR;
        private System.Windows.Forms.TextBox textBox_12S;
        private System.Windows.Forms.TextBox textBox_12W;
        private System.Windows.Forms.TextBox textBox_12E;
        /// <summary>
        /// Row 13 exists only in the service table and has no counterpart among the _Factored
        /// fields.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_13D;
        private System.Windows.Forms.TextBox textBox_13L;
        private System.Windows.Forms.TextBox textBox_13LR;
        private System.Windows.Forms.TextBox textBox_13S;
        private System.Windows.Forms.TextBox textBox_13W;
        private System.Windows.Forms.TextBox textBox_13E;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// The code buttons sit in groupBox1, apart from the LL buttons, so they form their own
        /// exclusive group. ASCE 7-05 starts checked.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_UserDefined;
        private System.Windows.Forms.RadioButton radioButton_ASCE7_10;
        private System.Windows.Forms.RadioButton radioButton_ASCE7_05;
        private System.Windows.Forms.RadioButton radioButton_CSA_19;
        private System.Windows.Forms.Label label39;


        #endregion

        /// <summary>
        /// SuspendLayout is called on each container before children are added, and ResumeLayout
        /// follows at the end. This avoids a relayout on every Controls.Add. Any new container
        /// needs the same matching pair of calls.
        /// </summary>
        private void InitializeComponent()
        {
            tabPage_Factored = new TabPage();
            button_Retrieve = new Button();
            button_Save = new Button();
            label41 = new Label();
            button_OK = new Button();
            button_Cancel = new Button();
            radioButton_LL2 = new RadioButton();
            radioButton_LL1 = new RadioButton();
            tableLayoutPanel_Factored = new TableLayoutPanel();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            label7 = new Label();
            label24 = new Label();
            label25 = new Label();
            label26 = new Label();
            label27 = new Label();
            label28 = new Label();
            textBox_10E_Factored = new TextBox();
            textBox_10W_Factored = new TextBox();
            textBox_10S_Factored = new TextBox();
            textBox_10LR_Factored = new TextBox();
            textBox_10L_Factored = new TextBox();
            textBox_10D_Factored = new TextBox();
            textBox_9E_Factored = new TextBox();
            textBox_9W_Factored = new TextBox();
            textBox_9S_Factored = new TextBox();
            textBox_9LR_Factored = new TextBox();
            textBox_9L_Factored = new TextBox();
            textBox_9D_Factored = new TextBox();
            textBox_8E_Factored = new TextBox();
            textBox_8W_Factored = new TextBox();
            textBox_8S_Factored = new TextBox();
            textBox_8LR_Factored = new TextBox();
            textBox_8L_Factored = new TextBox();
            textBox_8D_Factored = new TextBox();
            textBox_7E_Factored = new TextBox();
            textBox_7W_Factored = new TextBox();
            textBox_7S_Factored = new TextBox();
            textBox_7LR_Factored = new TextBox();
            textBox_7L_Factored = new TextBox();
            textBox_7D_Factored = new TextBox();
            textBox_6E_Factored = new TextBox();
            textBox_6W_Factored = new TextBox();
            textBox_6S_Factored = new TextBox();
            textBox_6LR_Factored = new TextBox();
            textBox_6L_Factored = new TextBox();
            textBox_6D_Factored = new TextBox();
            textBox_5E_Factored = new TextBox();
            textBox_5W_Factored = new TextBox();
            textBox_5S_Factored = new TextBox();
            textBox_5LR_Factored = new TextBox();
            textBox_5L_Factored = new TextBox();
            textBox_5D_Factored = new TextBox();
            textBox_4E_Factored = new TextBox();
            textBox_4W_Factored = new TextBox();
            textBox_4S_Factored = new TextBox();
            textBox_4LR_Factored = new TextBox();
            textBox_4L_Factored = new TextBox();
            textBox_4D_Factored = new TextBox();
            textBox_3E_Factored = new TextBox();
            textBox_3W_Factored = new TextBox();
            textBox_3S_Factored = new TextBox();
            textBox_3LR_Factored = new TextBox();
            textBox_2E_Factored = new TextBox();
            textBox_2W_Factored = new TextBox();
            textBox_2S_Factored = new TextBox();
            textBox_2LR_Factored = new TextBox();
            textBox_1W_Factored = new TextBox();
            label29 = new Label();
            textBox_1D_Factored = new TextBox();
            textBox_2D_Factored = new TextBox();
            label30 = new Label();
            label31 = new Label();
            label32 = new Label();
            label33 = new Label();
            textBox_3L_Factored = new TextBox();
            textBox_3D_Factored = new TextBox();
            label34 = new Label();
            label35 = new Label();
            label36 = new Label();
            label37 = new Label();
            textBox_1L_Factored = new TextBox();
            textBox_2L_Factored = new TextBox();
            textBox_1S_Factored = new TextBox();
            textBox_1E_Factored = new TextBox();
            textBox_11D_Factored = new TextBox();
            textBox_11L_Factored = new TextBox();
            textBox_11LR_Factored = new TextBox();
            textBox_11S_Factored = new TextBox();
            textBox_11W_Factored = new TextBox();
            textBox_11E_Factored = new TextBox();
            textBox_12D_Factored = new TextBox();
            textBox_12L_Factored = new TextBox();
            textBox_12LR_Factored = new TextBox();
            textBox_12S_Factored = new TextBox();
            textBox_12W_Factored = new TextBox();
            textBox_12E_Factored = new TextBox();
            textBox_1LR_Factored = new TextBox();
            tabControl1 = new TabControl();
            tabPage_Service = new TabPage();
            button_Retrieve2 = new Button();
            button_Save2 = new Button();
            label40 = new Label();
            button4 = new Button();
            button3 = new Button();
            tableLayoutPanel_Service = new TableLayoutPanel();
            label23 = new Label();
            label22 = new Label();
            label21 = new Label();
            label20 = new Label();
            label19 = new Label();
            label18 = new Label();
            label17 = new Label();
            label16 = new Label();
            label15 = new Label();
            textBox_10E = new TextBox();
            textBox_10W = new TextBox();
            textBox_10S = new TextBox();
            textBox_10LR = new TextBox();
            textBox_10L = new TextBox();
            textBox_10D = new TextBox();
            textBox_9E = new TextBox();
            textBox_9W = new TextBox();
            textBox_9S = new TextBox();
            textBox_9LR = new TextBox();
            textBox_9L = new TextBox();
            textBox_9D = new TextBox();
            textBox_8E = new TextBox();
            textBox_8W = new TextBox();
            textBox_8S = new TextBox();
            textBox_8LR = new TextBox();
            textBox_8L = new TextBox();
            textBox_8D = new TextBox();
            textBox_7E = new TextBox();
            textBox_7W = new TextBox();
            textBox_7S = new TextBox();
            textBox_7LR = new TextBox();
            textBox_7L = new TextBox();
            textBox_7D = new TextBox();
            textBox_6E = new TextBox();
            textBox_6W = new TextBox();
            textBox_6S = new TextBox();
            textBox_6LR = new TextBox();
            textBox_6L = new TextBox();
            textBox_6D = new TextBox();
            textBox_5E = new TextBox();
            textBox_5W = new TextBox();
            textBox_5S = new TextBox();
            textBox_5LR = new TextBox();
            textBox_5L = new TextBox();
            textBox_5D = new TextBox();
            textBox_4E = new TextBox();
            textBox_4W = new TextBox();
            textBox_4S = new TextBox();
            textBox_4LR = new TextBox();
            textBox_4L = new TextBox();
            textBox_4D = new TextBox();
            textBox_3E = new TextBox();
            textBox_3W = new TextBox();
            textBox_3S = new TextBox();
            textBox_3LR = new TextBox();
            textBox_2E = new TextBox();
            textBox_2W = new TextBox();
            textBox_2S = new TextBox();
            textBox_2LR = new TextBox();
            textBox_1W = new TextBox();
            label3 = new Label();
            textBox_1D = new TextBox();
            textBox_2D = new TextBox();
            label10 = new Label();
            label11 = new Label();
            label1 = new Label();
            label2 = new Label();
            textBox_3L = new TextBox();
            textBox_3D = new TextBox();
            label8 = new Label();
            label9 = new Label();
            label12 = new Label();
            label13 = new Label();
            textBox_1L = new TextBox();
            textBox_2L = new TextBox();
            textBox_1LR = new TextBox();
            textBox_1S = new TextBox();
            textBox_1E = new TextBox();
            textBox_11D = new TextBox();
            textBox_11L = new TextBox();
            textBox_11LR = new TextBox();
            textBox_11S = new TextBox();
            textBox_11W = new TextBox();
            textBox_11E = new TextBox();
            textBox_12D = new TextBox();
            textBox_12L = new TextBox();
            textBox_12LR = new TextBox();
            textBox_12S = new TextBox();
            textBox_12W = new TextBox();
            textBox_12E = new TextBox();
            textBox_13D = new TextBox();
            textBox_13L = new TextBox();
            textBox_13LR = new TextBox();
            textBox_13S = new TextBox();
            textBox_13W = new TextBox();
            textBox_13E = new TextBox();
            label14 = new Label();
            dlgSaveFile = new SaveFileDialog();
            dlgOpenFile = new OpenFileDialog();
            groupBox1 = new GroupBox();
            radioButton_CSA_19 = new RadioButton();
            label39 = new Label();
            radioButton_UserDefined = new RadioButton();
            radioButton_ASCE7_10 = new RadioButton();
            radioButton_ASCE7_05 = new RadioButton();
            tabPage_Factored.SuspendLayout();
            tableLayoutPanel_Factored.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage_Service.SuspendLayout();
            tableLayoutPanel_Service.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // tabPage_Factored
            // 
            tabPage_Factored.BackColor = Color.WhiteSmoke;
            tabPage_Factored.BorderStyle = BorderStyle.Fixed3D;
            tabPage_Factored.Controls.Add(button_Retrieve);
            tabPage_Factored.Controls.Add(button_Save);
            tabPage_Factored.Controls.Add(label41);
            tabPage_Factored.Controls.Add(button_OK);
            tabPage_Factored.Controls.Add(button_Cancel);
            tabPage_Factored.Controls.Add(radioButton_LL2);
            tabPage_Factored.Controls.Add(radioButton_LL1);
            tabPage_Factored.Controls.Add(tableLayoutPanel_Factored);
            tabPage_Factored.Location = new Point(4, 25);
            tabPage_Factored.Name = "tabPage_Factored";
            tabPage_Factored.Size = new Size(642, 403);
            tabPage_Factored.TabIndex = 2;
            tabPage_Factored.Text = "Factored Loads";
            // 
            // button_Retrieve
            // 
            button_Retrieve.BackColor = Color.White;
            button_Retrieve.FlatAppearance.BorderColor = Color.Silver;
            button_Retrieve.FlatAppearance.MouseDownBackColor = Color.PowderBlue;
            button_Retrieve.FlatAppearance.MouseOverBackColor = Color.AliceBlue;
            button_Retrieve.FlatStyle = FlatStyle.Flat;
            button_Retrieve.Location = new Point(523, 79);
            button_Retrieve.Name = "button_Retrieve";
            button_Retrieve.Size = new Size(75, 23);
            button_Retrieve.TabIndex = 10;
            button_Retrieve.Text = "Retrieve";
            button_Retrieve.UseVisualStyleBackColor = false;
            button_Retrieve.Click += new EventHandler(button_Retrieve2_Click);
            // 
            // button_Save
            // 
            button_Save.BackColor = Color.White;
            button_Save.FlatAppearance.BorderColor = Color.Silver;
            button_Save.FlatAppearance.MouseDownBackColor = Color.PowderBlue;
            button_Save.FlatAppearance.MouseOverBackColor = Color.AliceBlue;
            button_Save.FlatStyle = FlatStyle.Flat;
            button_Save.Location = new Point(523, 50);
            button_Save.Name = "button_Save";
            button_Save.Size = new Size(75, 23);
            button_Save.TabIndex = 9;
            button_Save.Text = "Save";
            button_Save.UseVisualStyleBackColor = false;
            button_Save.Click += new EventHandler(button_Save2_Click);
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Location = new Point(32, 20);
            label41.Name = "label41";
            label41.Size = new Size(454, 13);
            label41.TabIndex = 6;
            label41.Text = "Note that loads must be entered in accordance with the specified Code, particularly wind loads.";
            // 
            // button_OK
            // 
            button_OK.BackColor = Color.White;
            button_OK.DialogResult = DialogResult.OK;
            button_OK.FlatAppearance.BorderColor = Color.Silver;
            button_OK.FlatAppearance.MouseDownBackColor = Color.PowderBlue;
            button_OK.FlatAppearance.MouseOverBackColor = Color.AliceBlue;
            button_OK.FlatStyle = FlatStyle.Flat;
            button_OK.Location = new Point(523, 263);
            button_OK.Name = "button_OK";
            button_OK.Size = new Size(75, 41);
            button_OK.TabIndex = 5;
            button_OK.Text = "OK";
            button_OK.UseVisualStyleBackColor = false;
            button_OK.Click += new EventHandler(button2_Click);
            // 
            // button_Cancel
            // 
            button_Cancel.BackColor = Color.White;
            button_Cancel.DialogResult = DialogResult.Cancel;
            button_Cancel.FlatAppearance.BorderColor = Color.Silver;
            button_Cancel.FlatAppearance.MouseDownBackColor = Color.PowderBlue;
            button_Cancel.FlatAppearance.MouseOverBackColor = Color.AliceBlue;
            button_Cancel.FlatStyle = FlatStyle.Flat;
            button_Cancel.Location = new Point(523, 222);
            button_Cancel.Name = "button_Cancel";
            button_Cancel.Size = new Size(75, 23);
            button_Cancel.TabIndex = 4;
            button_Cancel.Text = "Cancel";
            button_Cancel.UseVisualStyleBackColor = false;
            button_Cancel.Click += new EventHandler(button1_Click);
            // 
            // radioButton_LL2
            // 
            radioButton_LL2.AutoSize = true;
            radioButton_LL2.Checked = true;
            radioButton_LL2.Location = new Point(505, 135);
            radioButton_LL2.Name = "radioButton_LL2";
            radioButton_LL2.Size = new Size(114, 17);
            radioButton_LL2.TabIndex = 3;
            radioButton_LL2.TabStop = true;
            radioButton_LL2.Text = "LL<=100 psf, f=0.5";
            radioButton_LL2.UseVisualStyleBackColor = true;
            // 
            // radioButton_LL1
            // 
            radioButton_LL1.AutoSize = true;
            radioButton_LL1.Location = new Point(505, 112);
            radioButton_LL1.Name = "radioButton_LL1";
            radioButton_LL1.Size = new Size(108, 17);
            radioButton_LL1.TabIndex = 2;
            radioButton_LL1.Text = "LL>100 psf, f=1.0";
            radioButton_LL1.UseVisualStyleBackColor = true;
            radioButton_LL1.CheckedChanged += new EventHandler(radioButton1_CheckedChanged);
            // 
            // tableLayoutPanel_Factored
            // 
            tableLayoutPanel_Factored.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel_Factored.ColumnCount = 7;
            tableLayoutPanel_Factored.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            tableLayoutPanel_Factored.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            tableLayoutPanel_Factored.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            tableLayoutPanel_Factored.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            tableLayoutPanel_Factored.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            tableLayoutPanel_Factored.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            tableLayoutPanel_Factored.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            tableLayoutPanel_Factored.Controls.Add(label4, 0, 12);
            tableLayoutPanel_Factored.Controls.Add(label5, 0, 11);
            tableLayoutPanel_Factored.Controls.Add(label6, 0, 10);
            tableLayoutPanel_Factored.Controls.Add(label7, 0, 9);
            tableLayoutPanel_Factored.Controls.Add(label24, 0, 8);
            tableLayoutPanel_Factored.Controls.Add(label25, 0, 7);
            tableLayoutPanel_Factored.Controls.Add(label26, 0, 6);
            tableLayoutPanel_Factored.Controls.Add(label27, 0, 5);
            tableLayoutPanel_Factored.Controls.Add(label28, 0, 4);
            tableLayoutPanel_Factored.Controls.Add(textBox_10E_Factored, 6, 10);
            tableLayoutPanel_Factored.Controls.Add(textBox_10W_Factored, 5, 10);
            tableLayoutPanel_Factored.Controls.Add(textBox_10S_Factored, 4, 10);
            tableLayoutPanel_Factored.Controls.Add(textBox_10LR_Factored, 3, 10);
            tableLayoutPanel_Factored.Controls.Add(textBox_10L_Factored, 2, 10);
            tableLayoutPanel_Factored.Controls.Add(textBox_10D_Factored, 1, 10);
            tableLayoutPanel_Factored.Controls.Add(textBox_9E_Factored, 6, 9);
            tableLayoutPanel_Factored.Controls.Add(textBox_9W_Factored, 5, 9);
            tableLayoutPanel_Factored.Controls.Add(textBox_9S_Factored, 4, 9);
            tableLayoutPanel_Factored.Controls.Add(textBox_9LR_Factored, 3, 9);
            tableLayoutPanel_Factored.Controls.Add(textBox_9L_Factored, 2, 9);
            tableLayoutPanel_Factored.Controls.Add(textBox_9D_Factored, 1, 9);
            tableLayoutPanel_Factored.Controls.Add(textBox_8E_Factored, 6, 8);
            tableLayoutPanel_Factored.Controls.Add(textBox_8W_Factored, 5, 8);
            tableLayoutPanel_Factored.Controls.Add(textBox_8S_Factored, 4, 8);
            tableLayoutPanel_Factored.Controls.Add(textBox_8LR_Factored, 3, 8);
            tableLayoutPanel_Factored.Controls.Add(textBox_8L_Factored, 2, 8);
            tableLayoutPanel_Factored.Controls.Add(textBox_8D_Factored, 1, 8);
            tableLayoutPanel_Factored.Controls.Add(textBox_7E_Factored, 6, 7);
            tableLayoutPanel_Factored.Controls.Add(textBox_7W_Factored, 5, 7);
            tableLayoutPanel_Factored.Controls.Add(textBox_7S_Factored, 4, 7);
            tableLayoutPanel_Factored.Controls.Add(textBox_7LR_Factored, 3, 7);
            tableLayoutPanel_Factored.Controls.Add(textBox_7L_Factored, 2, 7);
            tableLayoutPanel_Factored.Controls.Add(textBox_7D_Factored, 1, 7);
            tableLayoutPanel_Factored.Controls.Add(textBox_6E_Factored, 6, 6);
            tableLayoutPanel_Factored.Controls.Add(textBox_6W_Factored, 5, 6);
            tableLayoutPanel_Factored.Controls.Add(textBox_6S_Factored, 4, 6);
            tableLayoutPanel_Factored.Controls.Add(textBox_6LR_Factored, 3, 6);
            tableLayoutPanel_Factored.Controls.Add(textBox_6L_Factored, 2, 6);
            tableLayoutPanel_Factored.Controls.Add(textBox_6D_Factored, 1, 6);
            tableLayoutPanel_Factored.Controls.Add(textBox_5E_Factored, 6, 5);
            tableLayoutPanel_Factored.Controls.Add(textBox_5W_Factored, 5, 5);
            tableLayoutPanel_Factored.Controls.Add(textBox_5S_Factored, 4, 5);
            tableLayoutPanel_Factored.Controls.Add(textBox_5LR_Factored, 3, 5);
            tableLayoutPanel_Factored.Controls.Add(textBox_5L_Factored, 2, 5);
            tableLayoutPanel_Factored.Controls.Add(textBox_5D_Factored, 1, 5);
            tableLayoutPanel_Factored.Controls.Add(textBox_4E_Factored, 6, 4);
            tableLayoutPanel_Factored.Controls.Add(textBox_4W_Factored, 5, 4);
            tableLayoutPanel_Factored.Controls.Add(textBox_4S_Factored, 4, 4);
            tableLayoutPanel_Factored.Controls.Add(textBox_4LR_Factored, 3, 4);
            tableLayoutPanel_Factored.Controls.Add(textBox_4L_Factored, 2, 4);
            tableLayoutPanel_Factored.Controls.Add(textBox_4D_Factored, 1, 4);
            tableLayoutPanel_Factored.Controls.Add(textBox_3E_Factored, 6, 3);
            tableLayoutPanel_Factored.Controls.Add(textBox_3W_Factored, 5, 3);
            tableLayoutPanel_Factored.Controls.Add(textBox_3S_Factored, 4, 3);
            tableLayoutPanel_Factored.Controls.Add(textBox_3LR_Factored, 3, 3);
            tableLayoutPanel_Factored.Controls.Add(textBox_2E_Factored, 6, 2);
            tableLayoutPanel_Factored.Controls.Add(textBox_2W_Factored, 5, 2);
            tableLayoutPanel_Factored.Controls.Add(textBox_2S_Factored, 4, 2);
            tableLayoutPanel_Factored.Controls.Add(textBox_2LR_Factored, 3, 2);
            tableLayoutPanel_Factored.Controls.Add(textBox_1W_Factored, 5, 1);
            tableLayoutPanel_Factored.Controls.Add(label29, 0, 3);
            tableLayoutPanel_Factored.Controls.Add(textBox_1D_Factored, 1, 1);
            tableLayoutPanel_Factored.Controls.Add(textBox_2D_Factored, 1, 2);
            tableLayoutPanel_Factored.Controls.Add(label30, 0, 1);
            tableLayoutPanel_Factored.Controls.Add(label31, 0, 2);
            tableLayoutPanel_Factored.Controls.Add(label32, 1, 0);
            tableLayoutPanel_Factored.Controls.Add(label33, 2, 0);
            tableLayoutPanel_Factored.Controls.Add(textBox_3L_Factored, 2, 3);
            tableLayoutPanel_Factored.Controls.Add(textBox_3D_Factored, 1, 3);
            tableLayoutPanel_Factored.Controls.Add(label34, 3, 0);
            tableLayoutPanel_Factored.Controls.Add(label35, 4, 0);
            tableLayoutPanel_Factored.Controls.Add(label36, 5, 0);
            tableLayoutPanel_Factored.Controls.Add(label37, 6, 0);
            tableLayoutPanel_Factored.Controls.Add(textBox_1L_Factored, 2, 1);
            tableLayoutPanel_Factored.Controls.Add(textBox_2L_Factored, 2, 2);
            tableLayoutPanel_Factored.Controls.Add(textBox_1S_Factored, 4, 1);
            tableLayoutPanel_Factored.Controls.Add(textBox_1E_Factored, 6, 1);
            tableLayoutPanel_Factored.Controls.Add(textBox_11D_Factored, 1, 11);
            tableLayoutPanel_Factored.Controls.Add(textBox_11L_Factored, 2, 11);
            tableLayoutPanel_Factored.Controls.Add(textBox_11LR_Factored, 3, 11);
            tableLayoutPanel_Factored.Controls.Add(textBox_11S_Factored, 4, 11);
            tableLayoutPanel_Factored.Controls.Add(textBox_11W_Factored, 5, 11);
            tableLayoutPanel_Factored.Controls.Add(textBox_11E_Factored, 6, 11);
            tableLayoutPanel_Factored.Controls.Add(textBox_12D_Factored, 1, 12);
            tableLayoutPanel_Factored.Controls.Add(textBox_12L_Factored, 2, 12);
            tableLayoutPanel_Factored.Controls.Add(textBox_12LR_Factored, 3, 12);
            tableLayoutPanel_Factored.Controls.Add(textBox_12S_Factored, 4, 12);
            tableLayoutPanel_Factored.Controls.Add(textBox_12W_Factored, 5, 12);
            tableLayoutPanel_Factored.Controls.Add(textBox_12E_Factored, 6, 12);
            tableLayoutPanel_Factored.Controls.Add(textBox_1LR_Factored, 3, 1);
            tableLayoutPanel_Factored.Location = new Point(63, 50);
            tableLayoutPanel_Factored.Name = "tableLayoutPanel_Factored";
            tableLayoutPanel_Factored.RowCount = 13;
            tableLayoutPanel_Factored.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            tableLayoutPanel_Factored.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel_Factored.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel_Factored.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel_Factored.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel_Factored.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel_Factored.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel_Factored.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel_Factored.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel_Factored.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel_Factored.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel_Factored.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel_Factored.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel_Factored.Size = new Size(408, 303);
            tableLayoutPanel_Factored.TabIndex = 1;
            // 
            // label4
            // 
            label4.Location = new Point(4, 282);
            label4.Margin = new Padding(3);
            label4.Name = "label4";
            label4.Size = new Size(34, 16);
            label4.TabIndex = 134;
            label4.Text = "12";
            label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            label5.Location = new Point(4, 259);
            label5.Margin = new Padding(3);
            label5.Name = "label5";
            label5.Size = new Size(34, 16);
            label5.TabIndex = 133;
            label5.Text = "11";
            label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            label6.Location = new Point(4, 236);
            label6.Margin = new Padding(3);
            label6.Name = "label6";
            label6.Size = new Size(34, 16);
            label6.TabIndex = 132;
            label6.Text = "10";
            label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            label7.Location = new Point(4, 213);
            label7.Margin = new Padding(3);
            label7.Name = "label7";
            label7.Size = new Size(34, 16);
            label7.TabIndex = 131;
            label7.Text = "9";
            label7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            label24.Location = new Point(4, 190);
            label24.Margin = new Padding(3);
            label24.Name = "label24";
            label24.Size = new Size(34, 16);
            label24.TabIndex = 130;
            label24.Text = "8";
            label24.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            label25.Location = new Point(4, 167);
            label25.Margin = new Padding(3);
            label25.Name = "label25";
            label25.Size = new Size(34, 16);
            label25.TabIndex = 129;
            label25.Text = "7";
            label25.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            label26.Location = new Point(4, 144);
            label26.Margin = new Padding(3);
            label26.Name = "label26";
            label26.Size = new Size(34, 16);
            label26.TabIndex = 128;
            label26.Text = "6";
            label26.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label27
            // 
            label27.Location = new Point(4, 121);
            label27.Margin = new Padding(3);
            label27.Name = "label27";
            label27.Size = new Size(34, 16);
            label27.TabIndex = 127;
            label27.Text = "5";
            label27.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            label28.Location = new Point(4, 98);
            label28.Margin = new Padding(3);
            label28.Name = "label28";
            label28.Size = new Size(34, 16);
            label28.TabIndex = 126;
            label28.Text = "4";
            label28.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // textBox_10E_Factored
            // 
            textBox_10E_Factored.BackColor = Color.White;
            textBox_10E_Factored.Dock = DockStyle.Fill;
            textBox_10E_Factored.Location = new Point(348, 234);
            textBox_10E_Factored.Margin = new Padding(1);
            textBox_10E_Factored.MaxLength = 4;
            textBox_10E_Factored.Name = "textBox_10E_Factored";
            textBox_10E_Factored.Size = new Size(58, 20);
            textBox_10E_Factored.TabIndex = 120;
            textBox_10E_Factored.Text = "1.0";
            textBox_10E_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_10E_Factored.KeyPress += new KeyPressEventHandler(textBox_10E_Factored_KeyPress);
            textBox_10E_Factored.Leave += new EventHandler(textBox_10E_Factored_Leave);
            // 
            // textBox_10W_Factored
            // 
            textBox_10W_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_10W_Factored.BackColor = Color.White;
            textBox_10W_Factored.Location = new Point(287, 234);
            textBox_10W_Factored.Margin = new Padding(1);
            textBox_10W_Factored.MaxLength = 4;
            textBox_10W_Factored.Name = "textBox_10W_Factored";
            textBox_10W_Factored.Size = new Size(58, 20);
            textBox_10W_Factored.TabIndex = 119;
            textBox_10W_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_10W_Factored.KeyPress += new KeyPressEventHandler(textBox_10W_Factored_KeyPress);
            textBox_10W_Factored.Leave += new EventHandler(textBox_10W_Factored_Leave);
            // 
            // textBox_10S_Factored
            // 
            textBox_10S_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_10S_Factored.BackColor = Color.White;
            textBox_10S_Factored.Location = new Point(226, 234);
            textBox_10S_Factored.Margin = new Padding(1);
            textBox_10S_Factored.MaxLength = 4;
            textBox_10S_Factored.Name = "textBox_10S_Factored";
            textBox_10S_Factored.Size = new Size(58, 20);
            textBox_10S_Factored.TabIndex = 118;
            textBox_10S_Factored.Text = "0.2";
            textBox_10S_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_10S_Factored.KeyPress += new KeyPressEventHandler(textBox_10S_Factored_KeyPress);
            textBox_10S_Factored.Leave += new EventHandler(textBox_10S_Factored_Leave);
            // 
            // textBox_10LR_Factored
            // 
            textBox_10LR_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_10LR_Factored.BackColor = Color.White;
            textBox_10LR_Factored.Location = new Point(165, 234);
            textBox_10LR_Factored.Margin = new Padding(1);
            textBox_10LR_Factored.MaxLength = 4;
            textBox_10LR_Factored.Name = "textBox_10LR_Factored";
            textBox_10LR_Factored.Size = new Size(58, 20);
            textBox_10LR_Factored.TabIndex = 117;
            textBox_10LR_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_10LR_Factored.KeyPress += new KeyPressEventHandler(textBox_10LR_Factored_KeyPress);
            textBox_10LR_Factored.Leave += new EventHandler(textBox_10LR_Factored_Leave);
            // 
            // textBox_10L_Factored
            // 
            textBox_10L_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_10L_Factored.BackColor = Color.White;
            textBox_10L_Factored.Location = new Point(104, 234);
            textBox_10L_Factored.Margin = new Padding(1);
            textBox_10L_Factored.MaxLength = 4;
            textBox_10L_Factored.Name = "textBox_10L_Factored";
            textBox_10L_Factored.Size = new Size(58, 20);
            textBox_10L_Factored.TabIndex = 116;
            textBox_10L_Factored.Text = "0.5";
            textBox_10L_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_10L_Factored.KeyPress += new KeyPressEventHandler(textBox_10L_Factored_KeyPress);
            textBox_10L_Factored.Leave += new EventHandler(textBox_10L_Factored_Leave);
            // 
            // textBox_10D_Factored
            // 
            textBox_10D_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_10D_Factored.BackColor = Color.White;
            textBox_10D_Factored.Location = new Point(43, 234);
            textBox_10D_Factored.Margin = new Padding(1);
            textBox_10D_Factored.MaxLength = 4;
            textBox_10D_Factored.Name = "textBox_10D_Factored";
            textBox_10D_Factored.Size = new Size(58, 20);
            textBox_10D_Factored.TabIndex = 115;
            textBox_10D_Factored.Text = "1.2";
            textBox_10D_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_10D_Factored.KeyPress += new KeyPressEventHandler(textBox_10D_Factored_KeyPress);
            textBox_10D_Factored.Leave += new EventHandler(textBox_10D_Factored_Leave);
            // 
            // textBox_9E_Factored
            // 
            textBox_9E_Factored.BackColor = Color.White;
            textBox_9E_Factored.Dock = DockStyle.Fill;
            textBox_9E_Factored.Location = new Point(348, 211);
            textBox_9E_Factored.Margin = new Padding(1);
            textBox_9E_Factored.MaxLength = 4;
            textBox_9E_Factored.Name = "textBox_9E_Factored";
            textBox_9E_Factored.Size = new Size(58, 20);
            textBox_9E_Factored.TabIndex = 113;
            textBox_9E_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_9E_Factored.KeyPress += new KeyPressEventHandler(textBox_9E_Factored_KeyPress);
            textBox_9E_Factored.Leave += new EventHandler(textBox_9E_Factored_Leave);
            // 
            // textBox_9W_Factored
            // 
            textBox_9W_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_9W_Factored.BackColor = Color.White;
            textBox_9W_Factored.Location = new Point(287, 211);
            textBox_9W_Factored.Margin = new Padding(1);
            textBox_9W_Factored.MaxLength = 4;
            textBox_9W_Factored.Name = "textBox_9W_Factored";
            textBox_9W_Factored.Size = new Size(58, 20);
            textBox_9W_Factored.TabIndex = 112;
            textBox_9W_Factored.Text = "1.6";
            textBox_9W_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_9W_Factored.KeyPress += new KeyPressEventHandler(textBox_9W_Factored_KeyPress);
            textBox_9W_Factored.Leave += new EventHandler(textBox_9W_Factored_Leave);
            // 
            // textBox_9S_Factored
            // 
            textBox_9S_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_9S_Factored.BackColor = Color.White;
            textBox_9S_Factored.Location = new Point(226, 211);
            textBox_9S_Factored.Margin = new Padding(1);
            textBox_9S_Factored.MaxLength = 4;
            textBox_9S_Factored.Name = "textBox_9S_Factored";
            textBox_9S_Factored.Size = new Size(58, 20);
            textBox_9S_Factored.TabIndex = 111;
            textBox_9S_Factored.Text = "0.5";
            textBox_9S_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_9S_Factored.KeyPress += new KeyPressEventHandler(textBox_9S_Factored_KeyPress);
            textBox_9S_Factored.Leave += new EventHandler(textBox_9S_Factored_Leave);
            // 
            // textBox_9LR_Factored
            // 
            textBox_9LR_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_9LR_Factored.BackColor = Color.White;
            textBox_9LR_Factored.Location = new Point(165, 211);
            textBox_9LR_Factored.Margin = new Padding(1);
            textBox_9LR_Factored.MaxLength = 4;
            textBox_9LR_Factored.Name = "textBox_9LR_Factored";
            textBox_9LR_Factored.Size = new Size(58, 20);
            textBox_9LR_Factored.TabIndex = 110;
            textBox_9LR_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_9LR_Factored.KeyPress += new KeyPressEventHandler(textBox_9LR_Factored_KeyPress);
            textBox_9LR_Factored.Leave += new EventHandler(textBox_9LR_Factored_Leave);
            // 
            // textBox_9L_Factored
            // 
            textBox_9L_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_9L_Factored.BackColor = Color.White;
            textBox_9L_Factored.Location = new Point(104, 211);
            textBox_9L_Factored.Margin = new Padding(1);
            textBox_9L_Factored.MaxLength = 4;
            textBox_9L_Factored.Name = "textBox_9L_Factored";
            textBox_9L_Factored.Size = new Size(58, 20);
            textBox_9L_Factored.TabIndex = 109;
            textBox_9L_Factored.Text = "0.5";
            textBox_9L_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_9L_Factored.KeyPress += new KeyPressEventHandler(textBox_9L_Factored_KeyPress);
            textBox_9L_Factored.Leave += new EventHandler(textBox_9L_Factored_Leave);
            // 
            // textBox_9D_Factored
            // 
            textBox_9D_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_9D_Factored.BackColor = Color.White;
            textBox_9D_Factored.Location = new Point(43, 211);
            textBox_9D_Factored.Margin = new Padding(1);
            textBox_9D_Factored.MaxLength = 4;
            textBox_9D_Factored.Name = "textBox_9D_Factored";
            textBox_9D_Factored.Size = new Size(58, 20);
            textBox_9D_Factored.TabIndex = 108;
            textBox_9D_Factored.Text = "1.2";
            textBox_9D_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_9D_Factored.KeyPress += new KeyPressEventHandler(textBox_9D_Factored_KeyPress);
            textBox_9D_Factored.Leave += new EventHandler(textBox_9D_Factored_Leave);
            // 
            // textBox_8E_Factored
            // 
            textBox_8E_Factored.BackColor = Color.White;
            textBox_8E_Factored.Dock = DockStyle.Fill;
            textBox_8E_Factored.Location = new Point(348, 188);
            textBox_8E_Factored.Margin = new Padding(1);
            textBox_8E_Factored.MaxLength = 4;
            textBox_8E_Factored.Name = "textBox_8E_Factored";
            textBox_8E_Factored.Size = new Size(58, 20);
            textBox_8E_Factored.TabIndex = 106;
            textBox_8E_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_8E_Factored.KeyPress += new KeyPressEventHandler(textBox_8E_Factored_KeyPress);
            textBox_8E_Factored.Leave += new EventHandler(textBox_8E_Factored_Leave);
            // 
            // textBox_8W_Factored
            // 
            textBox_8W_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_8W_Factored.BackColor = Color.White;
            textBox_8W_Factored.Location = new Point(287, 188);
            textBox_8W_Factored.Margin = new Padding(1);
            textBox_8W_Factored.MaxLength = 4;
            textBox_8W_Factored.Name = "textBox_8W_Factored";
            textBox_8W_Factored.Size = new Size(58, 20);
            textBox_8W_Factored.TabIndex = 105;
            textBox_8W_Factored.Text = "1.6";
            textBox_8W_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_8W_Factored.KeyPress += new KeyPressEventHandler(textBox_8W_Factored_KeyPress);
            textBox_8W_Factored.Leave += new EventHandler(textBox_8W_Factored_Leave);
            // 
            // textBox_8S_Factored
            // 
            textBox_8S_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_8S_Factored.BackColor = Color.White;
            textBox_8S_Factored.Location = new Point(226, 188);
            textBox_8S_Factored.Margin = new Padding(1);
            textBox_8S_Factored.MaxLength = 4;
            textBox_8S_Factored.Name = "textBox_8S_Factored";
            textBox_8S_Factored.Size = new Size(58, 20);
            textBox_8S_Factored.TabIndex = 104;
            textBox_8S_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_8S_Factored.KeyPress += new KeyPressEventHandler(textBox_8S_Factored_KeyPress);
            textBox_8S_Factored.Leave += new EventHandler(textBox_8S_Factored_Leave);
            // 
            // textBox_8LR_Factored
            // 
            textBox_8LR_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_8LR_Factored.BackColor = Color.White;
            textBox_8LR_Factored.Location = new Point(165, 188);
            textBox_8LR_Factored.Margin = new Padding(1);
            textBox_8LR_Factored.MaxLength = 4;
            textBox_8LR_Factored.Name = "textBox_8LR_Factored";
            textBox_8LR_Factored.Size = new Size(58, 20);
            textBox_8LR_Factored.TabIndex = 103;
            textBox_8LR_Factored.Text = "0.5";
            textBox_8LR_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_8LR_Factored.KeyPress += new KeyPressEventHandler(textBox_8LR_Factored_KeyPress);
            textBox_8LR_Factored.Leave += new EventHandler(textBox_8LR_Factored_Leave);
            // 
            // textBox_8L_Factored
            // 
            textBox_8L_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_8L_Factored.BackColor = Color.White;
            textBox_8L_Factored.Location = new Point(104, 188);
            textBox_8L_Factored.Margin = new Padding(1);
            textBox_8L_Factored.MaxLength = 4;
            textBox_8L_Factored.Name = "textBox_8L_Factored";
            textBox_8L_Factored.Size = new Size(58, 20);
            textBox_8L_Factored.TabIndex = 102;
            textBox_8L_Factored.Text = "0.5";
            textBox_8L_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_8L_Factored.KeyPress += new KeyPressEventHandler(textBox_8L_Factored_KeyPress);
            textBox_8L_Factored.Leave += new EventHandler(textBox_8L_Factored_Leave);
            // 
            // textBox_8D_Factored
            // 
            textBox_8D_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_8D_Factored.BackColor = Color.White;
            textBox_8D_Factored.Location = new Point(43, 188);
            textBox_8D_Factored.Margin = new Padding(1);
            textBox_8D_Factored.MaxLength = 4;
            textBox_8D_Factored.Name = "textBox_8D_Factored";
            textBox_8D_Factored.Size = new Size(58, 20);
            textBox_8D_Factored.TabIndex = 101;
            textBox_8D_Factored.Text = "1.2";
            textBox_8D_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_8D_Factored.KeyPress += new KeyPressEventHandler(textBox_8D_Factored_KeyPress);
            textBox_8D_Factored.Leave += new EventHandler(textBox_8D_Factored_Leave);
            // 
            // textBox_7E_Factored
            // 
            textBox_7E_Factored.BackColor = Color.White;
            textBox_7E_Factored.Dock = DockStyle.Fill;
            textBox_7E_Factored.Location = new Point(348, 165);
            textBox_7E_Factored.Margin = new Padding(1);
            textBox_7E_Factored.MaxLength = 4;
            textBox_7E_Factored.Name = "textBox_7E_Factored";
            textBox_7E_Factored.Size = new Size(58, 20);
            textBox_7E_Factored.TabIndex = 99;
            textBox_7E_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_7E_Factored.KeyPress += new KeyPressEventHandler(textBox_7E_Factored_KeyPress);
            textBox_7E_Factored.Leave += new EventHandler(textBox_7E_Factored_Leave);
            // 
            // textBox_7W_Factored
            // 
            textBox_7W_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_7W_Factored.BackColor = Color.White;
            textBox_7W_Factored.Location = new Point(287, 165);
            textBox_7W_Factored.Margin = new Padding(1);
            textBox_7W_Factored.MaxLength = 4;
            textBox_7W_Factored.Name = "textBox_7W_Factored";
            textBox_7W_Factored.Size = new Size(58, 20);
            textBox_7W_Factored.TabIndex = 98;
            textBox_7W_Factored.Text = "0.8";
            textBox_7W_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_7W_Factored.KeyPress += new KeyPressEventHandler(textBox_7W_Factored_KeyPress);
            textBox_7W_Factored.Leave += new EventHandler(textBox_7W_Factored_Leave);
            // 
            // textBox_7S_Factored
            // 
            textBox_7S_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_7S_Factored.BackColor = Color.White;
            textBox_7S_Factored.Location = new Point(226, 165);
            textBox_7S_Factored.Margin = new Padding(1);
            textBox_7S_Factored.MaxLength = 4;
            textBox_7S_Factored.Name = "textBox_7S_Factored";
            textBox_7S_Factored.Size = new Size(58, 20);
            textBox_7S_Factored.TabIndex = 97;
            textBox_7S_Factored.Text = "1.6";
            textBox_7S_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_7S_Factored.KeyPress += new KeyPressEventHandler(textBox_7S_Factored_KeyPress);
            textBox_7S_Factored.Leave += new EventHandler(textBox_7S_Factored_Leave);
            // 
            // textBox_7LR_Factored
            // 
            textBox_7LR_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_7LR_Factored.BackColor = Color.White;
            textBox_7LR_Factored.Location = new Point(165, 165);
            textBox_7LR_Factored.Margin = new Padding(1);
            textBox_7LR_Factored.MaxLength = 4;
            textBox_7LR_Factored.Name = "textBox_7LR_Factored";
            textBox_7LR_Factored.Size = new Size(58, 20);
            textBox_7LR_Factored.TabIndex = 96;
            textBox_7LR_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_7LR_Factored.KeyPress += new KeyPressEventHandler(textBox_7LR_Factored_KeyPress);
            textBox_7LR_Factored.Leave += new EventHandler(textBox_7LR_Factored_Leave);
            // 
            // textBox_7L_Factored
            // 
            textBox_7L_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_7L_Factored.BackColor = Color.White;
            textBox_7L_Factored.Location = new Point(104, 165);
            textBox_7L_Factored.Margin = new Padding(1);
            textBox_7L_Factored.MaxLength = 4;
            textBox_7L_Factored.Name = "textBox_7L_Factored";
            textBox_7L_Factored.Size = new Size(58, 20);
            textBox_7L_Factored.TabIndex = 95;
            textBox_7L_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_7L_Factored.KeyPress += new KeyPressEventHandler(textBox_7L_Factored_KeyPress);
            textBox_7L_Factored.Leave += new EventHandler(textBox_7L_Factored_Leave);
            // 
            // textBox_7D_Factored
            // 
            textBox_7D_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_7D_Factored.BackColor = Color.White;
            textBox_7D_Factored.Location = new Point(43, 165);
            textBox_7D_Factored.Margin = new Padding(1);
            textBox_7D_Factored.MaxLength = 4;
            textBox_7D_Factored.Name = "textBox_7D_Factored";
            textBox_7D_Factored.Size = new Size(58, 20);
            textBox_7D_Factored.TabIndex = 94;
            textBox_7D_Factored.Text = "1.2";
            textBox_7D_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_7D_Factored.KeyPress += new KeyPressEventHandler(textBox_7D_Factored_KeyPress);
            textBox_7D_Factored.Leave += new EventHandler(textBox_7D_Factored_Leave);
            // 
            // textBox_6E_Factored
            // 
            textBox_6E_Factored.BackColor = Color.White;
            textBox_6E_Factored.Dock = DockStyle.Fill;
            textBox_6E_Factored.Location = new Point(348, 142);
            textBox_6E_Factored.Margin = new Padding(1);
            textBox_6E_Factored.MaxLength = 4;
            textBox_6E_Factored.Name = "textBox_6E_Factored";
            textBox_6E_Factored.Size = new Size(58, 20);
            textBox_6E_Factored.TabIndex = 92;
            textBox_6E_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_6E_Factored.KeyPress += new KeyPressEventHandler(textBox_6E_Factored_KeyPress);
            textBox_6E_Factored.Leave += new EventHandler(textBox_6E_Factored_Leave);
            // 
            // textBox_6W_Factored
            // 
            textBox_6W_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_6W_Factored.BackColor = Color.White;
            textBox_6W_Factored.Location = new Point(287, 142);
            textBox_6W_Factored.Margin = new Padding(1);
            textBox_6W_Factored.MaxLength = 4;
            textBox_6W_Factored.Name = "textBox_6W_Factored";
            textBox_6W_Factored.Size = new Size(58, 20);
            textBox_6W_Factored.TabIndex = 91;
            textBox_6W_Factored.Text = "0.8";
            textBox_6W_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_6W_Factored.KeyPress += new KeyPressEventHandler(textBox_6W_Factored_KeyPress);
            textBox_6W_Factored.Leave += new EventHandler(textBox_6W_Factored_Leave);
            // 
            // textBox_6S_Factored
            // 
            textBox_6S_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_6S_Factored.BackColor = Color.White;
            textBox_6S_Factored.Location = new Point(226, 142);
            textBox_6S_Factored.Margin = new Padding(1);
            textBox_6S_Factored.MaxLength = 4;
            textBox_6S_Factored.Name = "textBox_6S_Factored";
            textBox_6S_Factored.Size = new Size(58, 20);
            textBox_6S_Factored.TabIndex = 90;
            textBox_6S_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_6S_Factored.KeyPress += new KeyPressEventHandler(textBox_6S_Factored_KeyPress);
            textBox_6S_Factored.Leave += new EventHandler(textBox_6S_Factored_Leave);
            // 
            // textBox_6LR_Factored
            // 
            textBox_6LR_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_6LR_Factored.BackColor = Color.White;
            textBox_6LR_Factored.Location = new Point(165, 142);
            textBox_6LR_Factored.Margin = new Padding(1);
            textBox_6LR_Factored.MaxLength = 4;
            textBox_6LR_Factored.Name = "textBox_6LR_Factored";
            textBox_6LR_Factored.Size = new Size(58, 20);
            textBox_6LR_Factored.TabIndex = 89;
            textBox_6LR_Factored.Text = "1.6";
            textBox_6LR_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_6LR_Factored.KeyPress += new KeyPressEventHandler(textBox_6LR_Factored_KeyPress);
            textBox_6LR_Factored.Leave += new EventHandler(textBox_6LR_Factored_Leave);
            // 
            // textBox_6L_Factored
            // 
            textBox_6L_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_6L_Factored.BackColor = Color.White;
            textBox_6L_Factored.Location = new Point(104, 142);
            textBox_6L_Factored.Margin = new Padding(1);
            textBox_6L_Factored.MaxLength = 4;
            textBox_6L_Factored.Name = "textBox_6L_Factored";
            textBox_6L_Factored.Size = new Size(58, 20);
            textBox_6L_Factored.TabIndex = 88;
            textBox_6L_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_6L_Factored.KeyPress += new KeyPressEventHandler(textBox_6L_Factored_KeyPress);
            textBox_6L_Factored.Leave += new EventHandler(textBox_6L_Factored_Leave);
            // 
            // textBox_6D_Factored
            // 
            textBox_6D_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_6D_Factored.BackColor = Color.White;
            textBox_6D_Factored.Location = new Point(43, 142);
            textBox_6D_Factored.Margin = new Padding(1);
            textBox_6D_Factored.MaxLength = 4;
            textBox_6D_Factored.Name = "textBox_6D_Factored";
            textBox_6D_Factored.Size = new Size(58, 20);
            textBox_6D_Factored.TabIndex = 87;
            textBox_6D_Factored.Text = "1.2";
            textBox_6D_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_6D_Factored.KeyPress += new KeyPressEventHandler(textBox_6D_Factored_KeyPress);
            textBox_6D_Factored.Leave += new EventHandler(textBox_6D_Factored_Leave);
            // 
            // textBox_5E_Factored
            // 
            textBox_5E_Factored.BackColor = Color.White;
            textBox_5E_Factored.Dock = DockStyle.Fill;
            textBox_5E_Factored.Location = new Point(348, 119);
            textBox_5E_Factored.Margin = new Padding(1);
            textBox_5E_Factored.MaxLength = 4;
            textBox_5E_Factored.Name = "textBox_5E_Factored";
            textBox_5E_Factored.Size = new Size(58, 20);
            textBox_5E_Factored.TabIndex = 85;
            textBox_5E_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_5E_Factored.KeyPress += new KeyPressEventHandler(textBox_5E_Factored_KeyPress);
            textBox_5E_Factored.Leave += new EventHandler(textBox_5E_Factored_Leave);
            // 
            // textBox_5W_Factored
            // 
            textBox_5W_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_5W_Factored.BackColor = Color.White;
            textBox_5W_Factored.Location = new Point(287, 119);
            textBox_5W_Factored.Margin = new Padding(1);
            textBox_5W_Factored.MaxLength = 4;
            textBox_5W_Factored.Name = "textBox_5W_Factored";
            textBox_5W_Factored.Size = new Size(58, 20);
            textBox_5W_Factored.TabIndex = 84;
            textBox_5W_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_5W_Factored.KeyPress += new KeyPressEventHandler(textBox_5W_Factored_KeyPress);
            textBox_5W_Factored.Leave += new EventHandler(textBox_5W_Factored_Leave);
            // 
            // textBox_5S_Factored
            // 
            textBox_5S_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_5S_Factored.BackColor = Color.White;
            textBox_5S_Factored.Location = new Point(226, 119);
            textBox_5S_Factored.Margin = new Padding(1);
            textBox_5S_Factored.MaxLength = 4;
            textBox_5S_Factored.Name = "textBox_5S_Factored";
            textBox_5S_Factored.Size = new Size(58, 20);
            textBox_5S_Factored.TabIndex = 83;
            textBox_5S_Factored.Text = "1.6";
            textBox_5S_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_5S_Factored.KeyPress += new KeyPressEventHandler(textBox_5S_Factored_KeyPress);
            textBox_5S_Factored.Leave += new EventHandler(textBox_5S_Factored_Leave);
            // 
            // textBox_5LR_Factored
            // 
            textBox_5LR_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_5LR_Factored.BackColor = Color.White;
            textBox_5LR_Factored.Location = new Point(165, 119);
            textBox_5LR_Factored.Margin = new Padding(1);
            textBox_5LR_Factored.MaxLength = 4;
            textBox_5LR_Factored.Name = "textBox_5LR_Factored";
            textBox_5LR_Factored.Size = new Size(58, 20);
            textBox_5LR_Factored.TabIndex = 82;
            textBox_5LR_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_5LR_Factored.KeyPress += new KeyPressEventHandler(textBox_5LR_Factored_KeyPress);
            textBox_5LR_Factored.Leave += new EventHandler(textBox_5LR_Factored_Leave);
            // 
            // textBox_5L_Factored
            // 
            textBox_5L_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_5L_Factored.BackColor = Color.White;
            textBox_5L_Factored.Location = new Point(104, 119);
            textBox_5L_Factored.Margin = new Padding(1);
            textBox_5L_Factored.MaxLength = 4;
            textBox_5L_Factored.Name = "textBox_5L_Factored";
            textBox_5L_Factored.Size = new Size(58, 20);
            textBox_5L_Factored.TabIndex = 81;
            textBox_5L_Factored.Text = "0.5";
            textBox_5L_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_5L_Factored.KeyPress += new KeyPressEventHandler(textBox_5L_Factored_KeyPress);
            textBox_5L_Factored.Leave += new EventHandler(textBox_5L_Factored_Leave);
            // 
            // textBox_5D_Factored
            // 
            textBox_5D_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_5D_Factored.BackColor = Color.White;
            textBox_5D_Factored.Location = new Point(43, 119);
            textBox_5D_Factored.Margin = new Padding(1);
            textBox_5D_Factored.MaxLength = 4;
            textBox_5D_Factored.Name = "textBox_5D_Factored";
            textBox_5D_Factored.Size = new Size(58, 20);
            textBox_5D_Factored.TabIndex = 80;
            textBox_5D_Factored.Text = "1.2";
            textBox_5D_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_5D_Factored.KeyPress += new KeyPressEventHandler(textBox_5D_Factored_KeyPress);
            textBox_5D_Factored.Leave += new EventHandler(textBox_5D_Factored_Leave);
            // 
            // textBox_4E_Factored
            // 
            textBox_4E_Factored.BackColor = Color.White;
            textBox_4E_Factored.Dock = DockStyle.Fill;
            textBox_4E_Factored.Location = new Point(348, 96);
            textBox_4E_Factored.Margin = new Padding(1);
            textBox_4E_Factored.MaxLength = 4;
            textBox_4E_Factored.Name = "textBox_4E_Factored";
            textBox_4E_Factored.Size = new Size(58, 20);
            textBox_4E_Factored.TabIndex = 78;
            textBox_4E_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_4E_Factored.KeyPress += new KeyPressEventHandler(textBox_4E_Factored_KeyPress);
            textBox_4E_Factored.Leave += new EventHandler(textBox_4E_Factored_Leave);
            // 
            // textBox_4W_Factored
            // 
            textBox_4W_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_4W_Factored.BackColor = Color.White;
            textBox_4W_Factored.Location = new Point(287, 96);
            textBox_4W_Factored.Margin = new Padding(1);
            textBox_4W_Factored.MaxLength = 4;
            textBox_4W_Factored.Name = "textBox_4W_Factored";
            textBox_4W_Factored.Size = new Size(58, 20);
            textBox_4W_Factored.TabIndex = 77;
            textBox_4W_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_4W_Factored.KeyPress += new KeyPressEventHandler(textBox_4W_Factored_KeyPress);
            textBox_4W_Factored.Leave += new EventHandler(textBox_4W_Factored_Leave);
            // 
            // textBox_4S_Factored
            // 
            textBox_4S_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_4S_Factored.BackColor = Color.White;
            textBox_4S_Factored.Location = new Point(226, 96);
            textBox_4S_Factored.Margin = new Padding(1);
            textBox_4S_Factored.MaxLength = 4;
            textBox_4S_Factored.Name = "textBox_4S_Factored";
            textBox_4S_Factored.Size = new Size(58, 20);
            textBox_4S_Factored.TabIndex = 76;
            textBox_4S_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_4S_Factored.KeyPress += new KeyPressEventHandler(textBox_4S_Factored_KeyPress);
            textBox_4S_Factored.Leave += new EventHandler(textBox_4S_Factored_Leave);
            // 
            // textBox_4LR_Factored
            // 
            textBox_4LR_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_4LR_Factored.BackColor = Color.White;
            textBox_4LR_Factored.Location = new Point(165, 96);
            textBox_4LR_Factored.Margin = new Padding(1);
            textBox_4LR_Factored.MaxLength = 4;
            textBox_4LR_Factored.Name = "textBox_4LR_Factored";
            textBox_4LR_Factored.Size = new Size(58, 20);
            textBox_4LR_Factored.TabIndex = 75;
            textBox_4LR_Factored.Text = "1.6";
            textBox_4LR_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_4LR_Factored.KeyPress += new KeyPressEventHandler(textBox_4LR_Factored_KeyPress);
            textBox_4LR_Factored.Leave += new EventHandler(textBox_4LR_Factored_Leave);
            // 
            // textBox_4L_Factored
            // 
            textBox_4L_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_4L_Factored.BackColor = Color.White;
            textBox_4L_Factored.Location = new Point(104, 96);
            textBox_4L_Factored.Margin = new Padding(1);
            textBox_4L_Factored.MaxLength = 4;
            textBox_4L_Factored.Name = "textBox_4L_Factored";
            textBox_4L_Factored.Size = new Size(58, 20);
            textBox_4L_Factored.TabIndex = 74;
            textBox_4L_Factored.Text = "0.5";
            textBox_4L_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_4L_Factored.KeyPress += new KeyPressEventHandler(textBox_4L_Factored_KeyPress);
            textBox_4L_Factored.Leave += new EventHandler(textBox_4L_Factored_Leave);
            // 
            // textBox_4D_Factored
            // 
            textBox_4D_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_4D_Factored.BackColor = Color.White;
            textBox_4D_Factored.Location = new Point(43, 96);
            textBox_4D_Factored.Margin = new Padding(1);
            textBox_4D_Factored.MaxLength = 4;
            textBox_4D_Factored.Name = "textBox_4D_Factored";
            textBox_4D_Factored.Size = new Size(58, 20);
            textBox_4D_Factored.TabIndex = 73;
            textBox_4D_Factored.Text = "1.2";
            textBox_4D_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_4D_Factored.KeyPress += new KeyPressEventHandler(textBox_4D_Factored_KeyPress);
            textBox_4D_Factored.Leave += new EventHandler(textBox_4D_Factored_Leave);
            // 
            // textBox_3E_Factored
            // 
            textBox_3E_Factored.BackColor = Color.White;
            textBox_3E_Factored.Dock = DockStyle.Fill;
            textBox_3E_Factored.Location = new Point(348, 73);
            textBox_3E_Factored.Margin = new Padding(1);
            textBox_3E_Factored.MaxLength = 4;
            textBox_3E_Factored.Name = "textBox_3E_Factored";
            textBox_3E_Factored.Size = new Size(58, 20);
            textBox_3E_Factored.TabIndex = 71;
            textBox_3E_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_3E_Factored.KeyPress += new KeyPressEventHandler(textBox_3E_Factored_KeyPress);
            textBox_3E_Factored.Leave += new EventHandler(textBox_3E_Factored_Leave);
            // 
            // textBox_3W_Factored
            // 
            textBox_3W_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_3W_Factored.BackColor = Color.White;
            textBox_3W_Factored.Location = new Point(287, 73);
            textBox_3W_Factored.Margin = new Padding(1);
            textBox_3W_Factored.MaxLength = 4;
            textBox_3W_Factored.Name = "textBox_3W_Factored";
            textBox_3W_Factored.Size = new Size(58, 20);
            textBox_3W_Factored.TabIndex = 70;
            textBox_3W_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_3W_Factored.KeyPress += new KeyPressEventHandler(textBox_3W_Factored_KeyPress);
            textBox_3W_Factored.Leave += new EventHandler(textBox_3W_Factored_Leave);
            // 
            // textBox_3S_Factored
            // 
            textBox_3S_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_3S_Factored.BackColor = Color.White;
            textBox_3S_Factored.Location = new Point(226, 73);
            textBox_3S_Factored.Margin = new Padding(1);
            textBox_3S_Factored.MaxLength = 4;
            textBox_3S_Factored.Name = "textBox_3S_Factored";
            textBox_3S_Factored.Size = new Size(58, 20);
            textBox_3S_Factored.TabIndex = 69;
            textBox_3S_Factored.Text = "0.5";
            textBox_3S_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_3S_Factored.KeyPress += new KeyPressEventHandler(textBox_3S_Factored_KeyPress);
            textBox_3S_Factored.Leave += new EventHandler(textBox_3S_Factored_Leave);
            // 
            // textBox_3LR_Factored
            // 
            textBox_3LR_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_3LR_Factored.BackColor = Color.White;
            textBox_3LR_Factored.Location = new Point(165, 73);
            textBox_3LR_Factored.Margin = new Padding(1);
            textBox_3LR_Factored.MaxLength = 4;
            textBox_3LR_Factored.Name = "textBox_3LR_Factored";
            textBox_3LR_Factored.Size = new Size(58, 20);
            textBox_3LR_Factored.TabIndex = 68;
            textBox_3LR_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_3LR_Factored.KeyPress += new KeyPressEventHandler(textBox_3LR_Factored_KeyPress);
            textBox_3LR_Factored.Leave += new EventHandler(textBox_3LR_Factored_Leave);
            // 
            // textBox_2E_Factored
            // 
            textBox_2E_Factored.BackColor = Color.White;
            textBox_2E_Factored.Dock = DockStyle.Fill;
            textBox_2E_Factored.Location = new Point(348, 50);
            textBox_2E_Factored.Margin = new Padding(1);
            textBox_2E_Factored.MaxLength = 4;
            textBox_2E_Factored.Name = "textBox_2E_Factored";
            textBox_2E_Factored.Size = new Size(58, 20);
            textBox_2E_Factored.TabIndex = 67;
            textBox_2E_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_2E_Factored.KeyPress += new KeyPressEventHandler(textBox_2E_Factored_KeyPress);
            textBox_2E_Factored.Leave += new EventHandler(textBox_2E_Factored_Leave);
            // 
            // textBox_2W_Factored
            // 
            textBox_2W_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_2W_Factored.BackColor = Color.White;
            textBox_2W_Factored.Location = new Point(287, 50);
            textBox_2W_Factored.Margin = new Padding(1);
            textBox_2W_Factored.MaxLength = 4;
            textBox_2W_Factored.Name = "textBox_2W_Factored";
            textBox_2W_Factored.Size = new Size(58, 20);
            textBox_2W_Factored.TabIndex = 66;
            textBox_2W_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_2W_Factored.KeyPress += new KeyPressEventHandler(textBox_2W_Factored_KeyPress);
            textBox_2W_Factored.Leave += new EventHandler(textBox_2W_Factored_Leave);
            // 
            // textBox_2S_Factored
            // 
            textBox_2S_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_2S_Factored.BackColor = Color.White;
            textBox_2S_Factored.Location = new Point(226, 50);
            textBox_2S_Factored.Margin = new Padding(1);
            textBox_2S_Factored.MaxLength = 4;
            textBox_2S_Factored.Name = "textBox_2S_Factored";
            textBox_2S_Factored.Size = new Size(58, 20);
            textBox_2S_Factored.TabIndex = 65;
            textBox_2S_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_2S_Factored.KeyPress += new KeyPressEventHandler(textBox_2S_Factored_KeyPress);
            textBox_2S_Factored.Leave += new EventHandler(textBox_2S_Factored_Leave);
            // 
            // textBox_2LR_Factored
            // 
            textBox_2LR_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_2LR_Factored.BackColor = Color.White;
            textBox_2LR_Factored.Location = new Point(165, 50);
            textBox_2LR_Factored.Margin = new Padding(1);
            textBox_2LR_Factored.MaxLength = 4;
            textBox_2LR_Factored.Name = "textBox_2LR_Factored";
            textBox_2LR_Factored.Size = new Size(58, 20);
            textBox_2LR_Factored.TabIndex = 64;
            textBox_2LR_Factored.Text = "0.5";
            textBox_2LR_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_2LR_Factored.KeyPress += new KeyPressEventHandler(textBox_2LR_Factored_KeyPress);
            textBox_2LR_Factored.Leave += new EventHandler(textBox_2LR_Factored_Leave);
            // 
            // textBox_1W_Factored
            // 
            textBox_1W_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_1W_Factored.BackColor = Color.White;
            textBox_1W_Factored.Location = new Point(287, 27);
            textBox_1W_Factored.Margin = new Padding(1);
            textBox_1W_Factored.MaxLength = 4;
            textBox_1W_Factored.Name = "textBox_1W_Factored";
            textBox_1W_Factored.Size = new Size(58, 20);
            textBox_1W_Factored.TabIndex = 55;
            textBox_1W_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_1W_Factored.KeyPress += new KeyPressEventHandler(textBox_1W_Factored_KeyPress);
            textBox_1W_Factored.Leave += new EventHandler(textBox_1W_Factored_Leave);
            // 
            // label29
            // 
            label29.Location = new Point(4, 75);
            label29.Margin = new Padding(3);
            label29.Name = "label29";
            label29.Size = new Size(34, 16);
            label29.TabIndex = 49;
            label29.Text = "3";
            label29.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // textBox_1D_Factored
            // 
            textBox_1D_Factored.BackColor = Color.White;
            textBox_1D_Factored.Dock = DockStyle.Fill;
            textBox_1D_Factored.Location = new Point(43, 27);
            textBox_1D_Factored.Margin = new Padding(1);
            textBox_1D_Factored.MaxLength = 4;
            textBox_1D_Factored.Name = "textBox_1D_Factored";
            textBox_1D_Factored.Size = new Size(58, 20);
            textBox_1D_Factored.TabIndex = 0;
            textBox_1D_Factored.Text = "1.4";
            textBox_1D_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_1D_Factored.KeyPress += new KeyPressEventHandler(textBox_1D_Factored_KeyPress);
            textBox_1D_Factored.Leave += new EventHandler(textBox_1D_Factored_Leave);
            // 
            // textBox_2D_Factored
            // 
            textBox_2D_Factored.BackColor = Color.White;
            textBox_2D_Factored.Dock = DockStyle.Fill;
            textBox_2D_Factored.Location = new Point(43, 50);
            textBox_2D_Factored.Margin = new Padding(1);
            textBox_2D_Factored.MaxLength = 4;
            textBox_2D_Factored.Name = "textBox_2D_Factored";
            textBox_2D_Factored.Size = new Size(58, 20);
            textBox_2D_Factored.TabIndex = 2;
            textBox_2D_Factored.Text = "1.2";
            textBox_2D_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_2D_Factored.KeyPress += new KeyPressEventHandler(textBox_2D_Factored_KeyPress);
            textBox_2D_Factored.Leave += new EventHandler(textBox_2D_Factored_Leave);
            // 
            // label30
            // 
            label30.Location = new Point(4, 29);
            label30.Margin = new Padding(3);
            label30.Name = "label30";
            label30.Size = new Size(34, 16);
            label30.TabIndex = 9;
            label30.Text = "1";
            label30.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label31
            // 
            label31.Location = new Point(4, 52);
            label31.Margin = new Padding(3);
            label31.Name = "label31";
            label31.Size = new Size(34, 16);
            label31.TabIndex = 42;
            label31.Text = "2";
            label31.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            label32.Dock = DockStyle.Fill;
            label32.Location = new Point(45, 1);
            label32.Name = "label32";
            label32.Size = new Size(54, 24);
            label32.TabIndex = 45;
            label32.Text = "Dead";
            label32.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label33
            // 
            label33.Dock = DockStyle.Fill;
            label33.Location = new Point(106, 1);
            label33.Name = "label33";
            label33.Size = new Size(54, 24);
            label33.TabIndex = 46;
            label33.Text = "Live";
            label33.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // textBox_3L_Factored
            // 
            textBox_3L_Factored.BackColor = Color.White;
            textBox_3L_Factored.Dock = DockStyle.Fill;
            textBox_3L_Factored.Location = new Point(104, 73);
            textBox_3L_Factored.Margin = new Padding(1);
            textBox_3L_Factored.MaxLength = 4;
            textBox_3L_Factored.Name = "textBox_3L_Factored";
            textBox_3L_Factored.Size = new Size(58, 20);
            textBox_3L_Factored.TabIndex = 47;
            textBox_3L_Factored.Text = "1.6";
            textBox_3L_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_3L_Factored.KeyPress += new KeyPressEventHandler(textBox_3L_Factored_KeyPress);
            textBox_3L_Factored.Leave += new EventHandler(textBox_3L_Factored_Leave);
            // 
            // textBox_3D_Factored
            // 
            textBox_3D_Factored.BackColor = Color.White;
            textBox_3D_Factored.Dock = DockStyle.Fill;
            textBox_3D_Factored.Location = new Point(43, 73);
            textBox_3D_Factored.Margin = new Padding(1);
            textBox_3D_Factored.MaxLength = 4;
            textBox_3D_Factored.Name = "textBox_3D_Factored";
            textBox_3D_Factored.Size = new Size(58, 20);
            textBox_3D_Factored.TabIndex = 48;
            textBox_3D_Factored.Text = "1.2";
            textBox_3D_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_3D_Factored.KeyPress += new KeyPressEventHandler(textBox_3D_Factored_KeyPress);
            textBox_3D_Factored.Leave += new EventHandler(textBox_3D_Factored_Leave);
            // 
            // label34
            // 
            label34.Dock = DockStyle.Fill;
            label34.Location = new Point(167, 1);
            label34.Name = "label34";
            label34.Size = new Size(54, 24);
            label34.TabIndex = 50;
            label34.Text = "Roof Live";
            label34.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label35
            // 
            label35.Dock = DockStyle.Fill;
            label35.Location = new Point(228, 1);
            label35.Name = "label35";
            label35.Size = new Size(54, 24);
            label35.TabIndex = 51;
            label35.Text = "Snow";
            label35.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label36
            // 
            label36.Dock = DockStyle.Fill;
            label36.Location = new Point(289, 1);
            label36.Name = "label36";
            label36.Size = new Size(54, 24);
            label36.TabIndex = 52;
            label36.Text = "Wind";
            label36.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label37
            // 
            label37.Dock = DockStyle.Fill;
            label37.Location = new Point(350, 1);
            label37.Name = "label37";
            label37.Size = new Size(54, 24);
            label37.TabIndex = 53;
            label37.Text = "Seismic";
            label37.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // textBox_1L_Factored
            // 
            textBox_1L_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_1L_Factored.BackColor = Color.White;
            textBox_1L_Factored.Location = new Point(104, 27);
            textBox_1L_Factored.Margin = new Padding(1);
            textBox_1L_Factored.MaxLength = 4;
            textBox_1L_Factored.Name = "textBox_1L_Factored";
            textBox_1L_Factored.Size = new Size(58, 20);
            textBox_1L_Factored.TabIndex = 1;
            textBox_1L_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_1L_Factored.KeyPress += new KeyPressEventHandler(textBox_1L_Factored_KeyPress);
            textBox_1L_Factored.Leave += new EventHandler(textBox_1L_Factored_Leave);
            // 
            // textBox_2L_Factored
            // 
            textBox_2L_Factored.BackColor = Color.White;
            textBox_2L_Factored.Dock = DockStyle.Fill;
            textBox_2L_Factored.Location = new Point(104, 50);
            textBox_2L_Factored.Margin = new Padding(1);
            textBox_2L_Factored.MaxLength = 4;
            textBox_2L_Factored.Name = "textBox_2L_Factored";
            textBox_2L_Factored.Size = new Size(58, 20);
            textBox_2L_Factored.TabIndex = 3;
            textBox_2L_Factored.Text = "1.6";
            textBox_2L_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_2L_Factored.KeyPress += new KeyPressEventHandler(textBox_2L_Factored_KeyPress);
            textBox_2L_Factored.Leave += new EventHandler(textBox_2L_Factored_Leave);
            // 
            // textBox_1S_Factored
            // 
            textBox_1S_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_1S_Factored.BackColor = Color.White;
            textBox_1S_Factored.Location = new Point(226, 27);
            textBox_1S_Factored.Margin = new Padding(1);
            textBox_1S_Factored.MaxLength = 4;
            textBox_1S_Factored.Name = "textBox_1S_Factored";
            textBox_1S_Factored.Size = new Size(58, 20);
            textBox_1S_Factored.TabIndex = 55;
            textBox_1S_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_1S_Factored.KeyPress += new KeyPressEventHandler(textBox_1S_Factored_KeyPress);
            textBox_1S_Factored.Leave += new EventHandler(textBox_1S_Factored_Leave);
            // 
            // textBox_1E_Factored
            // 
            textBox_1E_Factored.BackColor = Color.White;
            textBox_1E_Factored.Dock = DockStyle.Fill;
            textBox_1E_Factored.Location = new Point(348, 27);
            textBox_1E_Factored.Margin = new Padding(1);
            textBox_1E_Factored.MaxLength = 4;
            textBox_1E_Factored.Name = "textBox_1E_Factored";
            textBox_1E_Factored.Size = new Size(58, 20);
            textBox_1E_Factored.TabIndex = 62;
            textBox_1E_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_1E_Factored.KeyPress += new KeyPressEventHandler(textBox_1E_Factored_KeyPress);
            textBox_1E_Factored.Leave += new EventHandler(textBox_1E_Factored_Leave);
            // 
            // textBox_11D_Factored
            // 
            textBox_11D_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_11D_Factored.BackColor = Color.White;
            textBox_11D_Factored.Location = new Point(43, 257);
            textBox_11D_Factored.Margin = new Padding(1);
            textBox_11D_Factored.MaxLength = 4;
            textBox_11D_Factored.Name = "textBox_11D_Factored";
            textBox_11D_Factored.Size = new Size(58, 20);
            textBox_11D_Factored.TabIndex = 72;
            textBox_11D_Factored.Text = "0.9";
            textBox_11D_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_11D_Factored.KeyPress += new KeyPressEventHandler(textBox_11D_Factored_KeyPress);
            textBox_11D_Factored.Leave += new EventHandler(textBox_11D_Factored_Leave);
            // 
            // textBox_11L_Factored
            // 
            textBox_11L_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_11L_Factored.BackColor = Color.White;
            textBox_11L_Factored.Location = new Point(104, 257);
            textBox_11L_Factored.Margin = new Padding(1);
            textBox_11L_Factored.MaxLength = 4;
            textBox_11L_Factored.Name = "textBox_11L_Factored";
            textBox_11L_Factored.Size = new Size(58, 20);
            textBox_11L_Factored.TabIndex = 114;
            textBox_11L_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_11L_Factored.KeyPress += new KeyPressEventHandler(textBox_11L_Factored_KeyPress);
            textBox_11L_Factored.Leave += new EventHandler(textBox_11L_Factored_Leave);
            // 
            // textBox_11LR_Factored
            // 
            textBox_11LR_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_11LR_Factored.BackColor = Color.White;
            textBox_11LR_Factored.Location = new Point(165, 257);
            textBox_11LR_Factored.Margin = new Padding(1);
            textBox_11LR_Factored.MaxLength = 4;
            textBox_11LR_Factored.Name = "textBox_11LR_Factored";
            textBox_11LR_Factored.Size = new Size(58, 20);
            textBox_11LR_Factored.TabIndex = 107;
            textBox_11LR_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_11LR_Factored.KeyPress += new KeyPressEventHandler(textBox_11LR_Factored_KeyPress);
            textBox_11LR_Factored.Leave += new EventHandler(textBox_11LR_Factored_Leave);
            // 
            // textBox_11S_Factored
            // 
            textBox_11S_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_11S_Factored.BackColor = Color.White;
            textBox_11S_Factored.Location = new Point(226, 257);
            textBox_11S_Factored.Margin = new Padding(1);
            textBox_11S_Factored.MaxLength = 4;
            textBox_11S_Factored.Name = "textBox_11S_Factored";
            textBox_11S_Factored.Size = new Size(58, 20);
            textBox_11S_Factored.TabIndex = 100;
            textBox_11S_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_11S_Factored.KeyPress += new KeyPressEventHandler(textBox_11S_Factored_KeyPress);
            textBox_11S_Factored.Leave += new EventHandler(textBox_11S_Factored_Leave);
            // 
            // textBox_11W_Factored
            // 
            textBox_11W_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_11W_Factored.BackColor = Color.White;
            textBox_11W_Factored.Location = new Point(287, 257);
            textBox_11W_Factored.Margin = new Padding(1);
            textBox_11W_Factored.MaxLength = 4;
            textBox_11W_Factored.Name = "textBox_11W_Factored";
            textBox_11W_Factored.Size = new Size(58, 20);
            textBox_11W_Factored.TabIndex = 93;
            textBox_11W_Factored.Text = "1.6";
            textBox_11W_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_11W_Factored.KeyPress += new KeyPressEventHandler(textBox_11W_Factored_KeyPress);
            textBox_11W_Factored.Leave += new EventHandler(textBox_11W_Factored_Leave);
            // 
            // textBox_11E_Factored
            // 
            textBox_11E_Factored.BackColor = Color.White;
            textBox_11E_Factored.Dock = DockStyle.Fill;
            textBox_11E_Factored.Location = new Point(348, 257);
            textBox_11E_Factored.Margin = new Padding(1);
            textBox_11E_Factored.MaxLength = 4;
            textBox_11E_Factored.Name = "textBox_11E_Factored";
            textBox_11E_Factored.Size = new Size(58, 20);
            textBox_11E_Factored.TabIndex = 86;
            textBox_11E_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_11E_Factored.KeyPress += new KeyPressEventHandler(textBox_11E_Factored_KeyPress);
            textBox_11E_Factored.Leave += new EventHandler(textBox_11E_Factored_Leave);
            // 
            // textBox_12D_Factored
            // 
            textBox_12D_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_12D_Factored.BackColor = Color.White;
            textBox_12D_Factored.Location = new Point(43, 280);
            textBox_12D_Factored.Margin = new Padding(1);
            textBox_12D_Factored.MaxLength = 4;
            textBox_12D_Factored.Name = "textBox_12D_Factored";
            textBox_12D_Factored.Size = new Size(58, 20);
            textBox_12D_Factored.TabIndex = 79;
            textBox_12D_Factored.Text = "0.9";
            textBox_12D_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_12D_Factored.KeyPress += new KeyPressEventHandler(textBox_12D_Factored_KeyPress);
            textBox_12D_Factored.Leave += new EventHandler(textBox_12D_Factored_Leave);
            // 
            // textBox_12L_Factored
            // 
            textBox_12L_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_12L_Factored.BackColor = Color.White;
            textBox_12L_Factored.Location = new Point(104, 280);
            textBox_12L_Factored.Margin = new Padding(1);
            textBox_12L_Factored.MaxLength = 4;
            textBox_12L_Factored.Name = "textBox_12L_Factored";
            textBox_12L_Factored.Size = new Size(58, 20);
            textBox_12L_Factored.TabIndex = 58;
            textBox_12L_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_12L_Factored.KeyPress += new KeyPressEventHandler(textBox_12L_Factored_KeyPress);
            textBox_12L_Factored.Leave += new EventHandler(textBox_12L_Factored_Leave);
            // 
            // textBox_12LR_Factored
            // 
            textBox_12LR_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_12LR_Factored.BackColor = Color.White;
            textBox_12LR_Factored.Location = new Point(165, 280);
            textBox_12LR_Factored.Margin = new Padding(1);
            textBox_12LR_Factored.MaxLength = 4;
            textBox_12LR_Factored.Name = "textBox_12LR_Factored";
            textBox_12LR_Factored.Size = new Size(58, 20);
            textBox_12LR_Factored.TabIndex = 57;
            textBox_12LR_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_12LR_Factored.KeyPress += new KeyPressEventHandler(textBox_12LR_Factored_KeyPress);
            textBox_12LR_Factored.Leave += new EventHandler(textBox_12LR_Factored_Leave);
            // 
            // textBox_12S_Factored
            // 
            textBox_12S_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_12S_Factored.BackColor = Color.White;
            textBox_12S_Factored.Location = new Point(226, 280);
            textBox_12S_Factored.Margin = new Padding(1);
            textBox_12S_Factored.MaxLength = 4;
            textBox_12S_Factored.Name = "textBox_12S_Factored";
            textBox_12S_Factored.Size = new Size(58, 20);
            textBox_12S_Factored.TabIndex = 59;
            textBox_12S_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_12S_Factored.KeyPress += new KeyPressEventHandler(textBox_12S_Factored_KeyPress);
            textBox_12S_Factored.Leave += new EventHandler(textBox_12S_Factored_Leave);
            // 
            // textBox_12W_Factored
            // 
            textBox_12W_Factored.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_12W_Factored.BackColor = Color.White;
            textBox_12W_Factored.Location = new Point(287, 280);
            textBox_12W_Factored.Margin = new Padding(1);
            textBox_12W_Factored.MaxLength = 4;
            textBox_12W_Factored.Name = "textBox_12W_Factored";
            textBox_12W_Factored.Size = new Size(58, 20);
            textBox_12W_Factored.TabIndex = 56;
            textBox_12W_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_12W_Factored.KeyPress += new KeyPressEventHandler(textBox_12W_Factored_KeyPress);
            textBox_12W_Factored.Leave += new EventHandler(textBox_12W_Factored_Leave);
            // 
            // textBox_12E_Factored
            // 
            textBox_12E_Factored.BackColor = Color.White;
            textBox_12E_Factored.Dock = DockStyle.Fill;
            textBox_12E_Factored.Location = new Point(348, 280);
            textBox_12E_Factored.Margin = new Padding(1);
            textBox_12E_Factored.MaxLength = 4;
            textBox_12E_Factored.Name = "textBox_12E_Factored";
            textBox_12E_Factored.Size = new Size(58, 20);
            textBox_12E_Factored.TabIndex = 60;
            textBox_12E_Factored.Text = "1.0";
            textBox_12E_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_12E_Factored.KeyPress += new KeyPressEventHandler(textBox_12E_Factored_KeyPress);
            textBox_12E_Factored.Leave += new EventHandler(textBox_12E_Factored_Leave);
            // 
            // textBox_1LR_Factored
            // 
            textBox_1LR_Factored.BackColor = Color.White;
            textBox_1LR_Factored.Dock = DockStyle.Fill;
            textBox_1LR_Factored.Location = new Point(165, 27);
            textBox_1LR_Factored.Margin = new Padding(1);
            textBox_1LR_Factored.MaxLength = 4;
            textBox_1LR_Factored.Name = "textBox_1LR_Factored";
            textBox_1LR_Factored.Size = new Size(58, 20);
            textBox_1LR_Factored.TabIndex = 124;
            textBox_1LR_Factored.TextAlign = HorizontalAlignment.Center;
            textBox_1LR_Factored.KeyPress += new KeyPressEventHandler(textBox_1LR_Factored_KeyPress);
            textBox_1LR_Factored.Leave += new EventHandler(textBox_1LR_Factored_Leave);
            // 
            // tabControl1
            // 
            tabControl1.Appearance = TabAppearance.Buttons;
            tabControl1.Controls.Add(tabPage_Service);
            tabControl1.Controls.Add(tabPage_Factored);
            tabControl1.Location = new Point(0, 3);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(650, 432);
            tabControl1.SizeMode = TabSizeMode.Fixed;
            tabControl1.TabIndex = 4;
            // 
            // tabPage_Service
            // 
            tabPage_Service.BackColor = Color.WhiteSmoke;
            tabPage_Service.BorderStyle = BorderStyle.Fixed3D;
            tabPage_Service.Controls.Add(button_Retrieve2);
            tabPage_Service.Controls.Add(button_Save2);
            tabPage_Service.Controls.Add(label40);
            tabPage_Service.Controls.Add(button4);
            tabPage_Service.Controls.Add(button3);
            tabPage_Service.Controls.Add(tableLayoutPanel_Service);
            tabPage_Service.Location = new Point(4, 25);
            tabPage_Service.Name = "tabPage_Service";
            tabPage_Service.Padding = new Padding(3);
            tabPage_Service.Size = new Size(642, 403);
            tabPage_Service.TabIndex = 0;
            tabPage_Service.Text = "Service Loads";
            // 
            // button_Retrieve2
            // 
            button_Retrieve2.BackColor = Color.White;
            button_Retrieve2.FlatAppearance.BorderColor = Color.Silver;
            button_Retrieve2.FlatAppearance.MouseDownBackColor = Color.PowderBlue;
            button_Retrieve2.FlatAppearance.MouseOverBackColor = Color.AliceBlue;
            button_Retrieve2.FlatStyle = FlatStyle.Flat;
            button_Retrieve2.Location = new Point(523, 79);
            button_Retrieve2.Name = "button_Retrieve2";
            button_Retrieve2.Size = new Size(75, 23);
            button_Retrieve2.TabIndex = 7;
            button_Retrieve2.Text = "Retrieve";
            button_Retrieve2.UseVisualStyleBackColor = false;
            button_Retrieve2.Click += new EventHandler(button_Retrieve_Click);
            // 
            // button_Save2
            // 
            button_Save2.BackColor = Color.White;
            button_Save2.FlatAppearance.BorderColor = Color.Silver;
            button_Save2.FlatAppearance.MouseDownBackColor = Color.PowderBlue;
            button_Save2.FlatAppearance.MouseOverBackColor = Color.AliceBlue;
            button_Save2.FlatStyle = FlatStyle.Flat;
            button_Save2.Location = new Point(523, 50);
            button_Save2.Name = "button_Save2";
            button_Save2.Size = new Size(75, 23);
            button_Save2.TabIndex = 6;
            button_Save2.Text = "Save";
            button_Save2.UseVisualStyleBackColor = false;
            button_Save2.Click += new EventHandler(button_Save_Click);
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Location = new Point(32, 20);
            label40.Name = "label40";
            label40.Size = new Size(454, 13);
            label40.TabIndex = 3;
            label40.Text = "Note that loads must be entered in accordance with the specified Code, particularly wind loads.";
            // 
            // button4
            // 
            button4.BackColor = Color.White;
            button4.DialogResult = DialogResult.OK;
            button4.FlatAppearance.BorderColor = Color.Silver;
            button4.FlatAppearance.MouseDownBackColor = Color.PowderBlue;
            button4.FlatAppearance.MouseOverBackColor = Color.AliceBlue;
            button4.FlatStyle = FlatStyle.Flat;
            button4.Location = new Point(523, 263);
            button4.Name = "button4";
            button4.Size = new Size(75, 41);
            button4.TabIndex = 2;
            button4.Text = "OK";
            button4.UseVisualStyleBackColor = false;
            button4.Click += new EventHandler(button4_Click);
            // 
            // button3
            // 
            button3.BackColor = Color.White;
            button3.DialogResult = DialogResult.Cancel;
            button3.FlatAppearance.BorderColor = Color.Silver;
            button3.FlatAppearance.MouseDownBackColor = Color.PowderBlue;
            button3.FlatAppearance.MouseOverBackColor = Color.AliceBlue;
            button3.FlatStyle = FlatStyle.Flat;
            button3.Location = new Point(523, 222);
            button3.Name = "button3";
            button3.Size = new Size(75, 23);
            button3.TabIndex = 1;
            button3.Text = "Cancel";
            button3.UseVisualStyleBackColor = false;
            button3.Click += new EventHandler(button3_Click);
            // 
            // tableLayoutPanel_Service
            // 
            tableLayoutPanel_Service.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel_Service.ColumnCount = 7;
            tableLayoutPanel_Service.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            tableLayoutPanel_Service.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            tableLayoutPanel_Service.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            tableLayoutPanel_Service.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            tableLayoutPanel_Service.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            tableLayoutPanel_Service.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            tableLayoutPanel_Service.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            tableLayoutPanel_Service.Controls.Add(label23, 0, 12);
            tableLayoutPanel_Service.Controls.Add(label22, 0, 11);
            tableLayoutPanel_Service.Controls.Add(label21, 0, 10);
            tableLayoutPanel_Service.Controls.Add(label20, 0, 9);
            tableLayoutPanel_Service.Controls.Add(label19, 0, 8);
            tableLayoutPanel_Service.Controls.Add(label18, 0, 7);
            tableLayoutPanel_Service.Controls.Add(label17, 0, 6);
            tableLayoutPanel_Service.Controls.Add(label16, 0, 5);
            tableLayoutPanel_Service.Controls.Add(label15, 0, 4);
            tableLayoutPanel_Service.Controls.Add(textBox_10E, 6, 10);
            tableLayoutPanel_Service.Controls.Add(textBox_10W, 5, 10);
            tableLayoutPanel_Service.Controls.Add(textBox_10S, 4, 10);
            tableLayoutPanel_Service.Controls.Add(textBox_10LR, 3, 10);
            tableLayoutPanel_Service.Controls.Add(textBox_10L, 2, 10);
            tableLayoutPanel_Service.Controls.Add(textBox_10D, 1, 10);
            tableLayoutPanel_Service.Controls.Add(textBox_9E, 6, 9);
            tableLayoutPanel_Service.Controls.Add(textBox_9W, 5, 9);
            tableLayoutPanel_Service.Controls.Add(textBox_9S, 4, 9);
            tableLayoutPanel_Service.Controls.Add(textBox_9LR, 3, 9);
            tableLayoutPanel_Service.Controls.Add(textBox_9L, 2, 9);
            tableLayoutPanel_Service.Controls.Add(textBox_9D, 1, 9);
            tableLayoutPanel_Service.Controls.Add(textBox_8E, 6, 8);
            tableLayoutPanel_Service.Controls.Add(textBox_8W, 5, 8);
            tableLayoutPanel_Service.Controls.Add(textBox_8S, 4, 8);
            tableLayoutPanel_Service.Controls.Add(textBox_8LR, 3, 8);
            tableLayoutPanel_Service.Controls.Add(textBox_8L, 2, 8);
            tableLayoutPanel_Service.Controls.Add(textBox_8D, 1, 8);
            tableLayoutPanel_Service.Controls.Add(textBox_7E, 6, 7);
            tableLayoutPanel_Service.Controls.Add(textBox_7W, 5, 7);
            tableLayoutPanel_Service.Controls.Add(textBox_7S, 4, 7);
            tableLayoutPanel_Service.Controls.Add(textBox_7LR, 3, 7);
            tableLayoutPanel_Service.Controls.Add(textBox_7L, 2, 7);
            tableLayoutPanel_Service.Controls.Add(textBox_7D, 1, 7);
            tableLayoutPanel_Service.Controls.Add(textBox_6E, 6, 6);
            tableLayoutPanel_Service.Controls.Add(textBox_6W, 5, 6);
            tableLayoutPanel_Service.Controls.Add(textBox_6S, 4, 6);
            tableLayoutPanel_Service.Controls.Add(textBox_6LR, 3, 6);
            tableLayoutPanel_Service.Controls.Add(textBox_6L, 2, 6);
            tableLayoutPanel_Service.Controls.Add(textBox_6D, 1, 6);
            tableLayoutPanel_Service.Controls.Add(textBox_5E, 6, 5);
            tableLayoutPanel_Service.Controls.Add(textBox_5W, 5, 5);
            tableLayoutPanel_Service.Controls.Add(textBox_5S, 4, 5);
            tableLayoutPanel_Service.Controls.Add(textBox_5LR, 3, 5);
            tableLayoutPanel_Service.Controls.Add(textBox_5L, 2, 5);
            tableLayoutPanel_Service.Controls.Add(textBox_5D, 1, 5);
            tableLayoutPanel_Service.Controls.Add(textBox_4E, 6, 4);
            tableLayoutPanel_Service.Controls.Add(textBox_4W, 5, 4);
            tableLayoutPanel_Service.Controls.Add(textBox_4S, 4, 4);
            tableLayoutPanel_Service.Controls.Add(textBox_4LR, 3, 4);
            tableLayoutPanel_Service.Controls.Add(textBox_4L, 2, 4);
            tableLayoutPanel_Service.Controls.Add(textBox_4D, 1, 4);
            tableLayoutPanel_Service.Controls.Add(textBox_3E, 6, 3);
            tableLayoutPanel_Service.Controls.Add(textBox_3W, 5, 3);
            tableLayoutPanel_Service.Controls.Add(textBox_3S, 4, 3);
            tableLayoutPanel_Service.Controls.Add(textBox_3LR, 3, 3);
            tableLayoutPanel_Service.Controls.Add(textBox_2E, 6, 2);
            tableLayoutPanel_Service.Controls.Add(textBox_2W, 5, 2);
            tableLayoutPanel_Service.Controls.Add(textBox_2S, 4, 2);
            tableLayoutPanel_Service.Controls.Add(textBox_2LR, 3, 2);
            tableLayoutPanel_Service.Controls.Add(textBox_1W, 5, 1);
            tableLayoutPanel_Service.Controls.Add(label3, 0, 3);
            tableLayoutPanel_Service.Controls.Add(textBox_1D, 1, 1);
            tableLayoutPanel_Service.Controls.Add(textBox_2D, 1, 2);
            tableLayoutPanel_Service.Controls.Add(label10, 0, 1);
            tableLayoutPanel_Service.Controls.Add(label11, 0, 2);
            tableLayoutPanel_Service.Controls.Add(label1, 1, 0);
            tableLayoutPanel_Service.Controls.Add(label2, 2, 0);
            tableLayoutPanel_Service.Controls.Add(textBox_3L, 2, 3);
            tableLayoutPanel_Service.Controls.Add(textBox_3D, 1, 3);
            tableLayoutPanel_Service.Controls.Add(label8, 3, 0);
            tableLayoutPanel_Service.Controls.Add(label9, 4, 0);
            tableLayoutPanel_Service.Controls.Add(label12, 5, 0);
            tableLayoutPanel_Service.Controls.Add(label13, 6, 0);
            tableLayoutPanel_Service.Controls.Add(textBox_1L, 2, 1);
            tableLayoutPanel_Service.Controls.Add(textBox_2L, 2, 2);
            tableLayoutPanel_Service.Controls.Add(textBox_1LR, 3, 1);
            tableLayoutPanel_Service.Controls.Add(textBox_1S, 4, 1);
            tableLayoutPanel_Service.Controls.Add(textBox_1E, 6, 1);
            tableLayoutPanel_Service.Controls.Add(textBox_11D, 1, 11);
            tableLayoutPanel_Service.Controls.Add(textBox_11L, 2, 11);
            tableLayoutPanel_Service.Controls.Add(textBox_11LR, 3, 11);
            tableLayoutPanel_Service.Controls.Add(textBox_11S, 4, 11);
            tableLayoutPanel_Service.Controls.Add(textBox_11W, 5, 11);
            tableLayoutPanel_Service.Controls.Add(textBox_11E, 6, 11);
            tableLayoutPanel_Service.Controls.Add(textBox_12D, 1, 12);
            tableLayoutPanel_Service.Controls.Add(textBox_12L, 2, 12);
            tableLayoutPanel_Service.Controls.Add(textBox_12LR, 3, 12);
            tableLayoutPanel_Service.Controls.Add(textBox_12S, 4, 12);
            tableLayoutPanel_Service.Controls.Add(textBox_12W, 5, 12);
            tableLayoutPanel_Service.Controls.Add(textBox_12E, 6, 12);
            tableLayoutPanel_Service.Controls.Add(textBox_13D, 1, 13);
            tableLayoutPanel_Service.Controls.Add(textBox_13L, 2, 13);
            tableLayoutPanel_Service.Controls.Add(textBox_13LR, 3, 13);
            tableLayoutPanel_Service.Controls.Add(textBox_13S, 4, 13);
            tableLayoutPanel_Service.Controls.Add(textBox_13W, 5, 13);
            tableLayoutPanel_Service.Controls.Add(textBox_13E, 6, 13);
            tableLayoutPanel_Service.Controls.Add(label14, 0, 13);
            tableLayoutPanel_Service.Location = new Point(63, 50);
            tableLayoutPanel_Service.Name = "tableLayoutPanel_Service";
            tableLayoutPanel_Service.RowCount = 14;
            tableLayoutPanel_Service.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            tableLayoutPanel_Service.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel_Service.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel_Service.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel_Service.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel_Service.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel_Service.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel_Service.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel_Service.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel_Service.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel_Service.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel_Service.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel_Service.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel_Service.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel_Service.Size = new Size(408, 325);
            tableLayoutPanel_Service.TabIndex = 0;
            // 
            // label23
            // 
            label23.Location = new Point(4, 282);
            label23.Margin = new Padding(3);
            label23.Name = "label23";
            label23.Size = new Size(34, 16);
            label23.TabIndex = 134;
            label23.Text = "12";
            label23.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            label22.Location = new Point(4, 259);
            label22.Margin = new Padding(3);
            label22.Name = "label22";
            label22.Size = new Size(34, 16);
            label22.TabIndex = 133;
            label22.Text = "11";
            label22.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            label21.Location = new Point(4, 236);
            label21.Margin = new Padding(3);
            label21.Name = "label21";
            label21.Size = new Size(34, 16);
            label21.TabIndex = 132;
            label21.Text = "10";
            label21.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            label20.Location = new Point(4, 213);
            label20.Margin = new Padding(3);
            label20.Name = "label20";
            label20.Size = new Size(34, 16);
            label20.TabIndex = 131;
            label20.Text = "9";
            label20.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            label19.Location = new Point(4, 190);
            label19.Margin = new Padding(3);
            label19.Name = "label19";
            label19.Size = new Size(34, 16);
            label19.TabIndex = 130;
            label19.Text = "8";
            label19.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            label18.Location = new Point(4, 167);
            label18.Margin = new Padding(3);
            label18.Name = "label18";
            label18.Size = new Size(34, 16);
            label18.TabIndex = 129;
            label18.Text = "7";
            label18.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            label17.Location = new Point(4, 144);
            label17.Margin = new Padding(3);
            label17.Name = "label17";
            label17.Size = new Size(34, 16);
            label17.TabIndex = 128;
            label17.Text = "6";
            label17.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            label16.Location = new Point(4, 121);
            label16.Margin = new Padding(3);
            label16.Name = "label16";
            label16.Size = new Size(34, 16);
            label16.TabIndex = 127;
            label16.Text = "5";
            label16.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            label15.Location = new Point(4, 98);
            label15.Margin = new Padding(3);
            label15.Name = "label15";
            label15.Size = new Size(34, 16);
            label15.TabIndex = 126;
            label15.Text = "4";
            label15.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // textBox_10E
            // 
            textBox_10E.BackColor = Color.White;
            textBox_10E.Dock = DockStyle.Fill;
            textBox_10E.Location = new Point(348, 234);
            textBox_10E.Margin = new Padding(1);
            textBox_10E.MaxLength = 5;
            textBox_10E.Name = "textBox_10E";
            textBox_10E.Size = new Size(58, 20);
            textBox_10E.TabIndex = 120;
            textBox_10E.Text = "0.525";
            textBox_10E.TextAlign = HorizontalAlignment.Center;
            textBox_10E.KeyPress += new KeyPressEventHandler(textBox_10E_KeyPress);
            textBox_10E.Leave += new EventHandler(textBox_10E_Leave);
            // 
            // textBox_10W
            // 
            textBox_10W.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_10W.BackColor = Color.White;
            textBox_10W.Location = new Point(287, 234);
            textBox_10W.Margin = new Padding(1);
            textBox_10W.MaxLength = 4;
            textBox_10W.Name = "textBox_10W";
            textBox_10W.Size = new Size(58, 20);
            textBox_10W.TabIndex = 119;
            textBox_10W.TextAlign = HorizontalAlignment.Center;
            textBox_10W.KeyPress += new KeyPressEventHandler(textBox_10W_KeyPress);
            textBox_10W.Leave += new EventHandler(textBox_10W_Leave);
            // 
            // textBox_10S
            // 
            textBox_10S.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_10S.BackColor = Color.White;
            textBox_10S.Location = new Point(226, 234);
            textBox_10S.Margin = new Padding(1);
            textBox_10S.MaxLength = 4;
            textBox_10S.Name = "textBox_10S";
            textBox_10S.Size = new Size(58, 20);
            textBox_10S.TabIndex = 118;
            textBox_10S.TextAlign = HorizontalAlignment.Center;
            textBox_10S.KeyPress += new KeyPressEventHandler(textBox_10S_KeyPress);
            textBox_10S.Leave += new EventHandler(textBox_10S_Leave);
            // 
            // textBox_10LR
            // 
            textBox_10LR.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_10LR.BackColor = Color.White;
            textBox_10LR.Location = new Point(165, 234);
            textBox_10LR.Margin = new Padding(1);
            textBox_10LR.MaxLength = 4;
            textBox_10LR.Name = "textBox_10LR";
            textBox_10LR.Size = new Size(58, 20);
            textBox_10LR.TabIndex = 117;
            textBox_10LR.Text = "0.75";
            textBox_10LR.TextAlign = HorizontalAlignment.Center;
            textBox_10LR.KeyPress += new KeyPressEventHandler(textBox_10LR_KeyPress);
            textBox_10LR.Leave += new EventHandler(textBox_10LR_Leave);
            // 
            // textBox_10L
            // 
            textBox_10L.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_10L.BackColor = Color.White;
            textBox_10L.Location = new Point(104, 234);
            textBox_10L.Margin = new Padding(1);
            textBox_10L.MaxLength = 4;
            textBox_10L.Name = "textBox_10L";
            textBox_10L.Size = new Size(58, 20);
            textBox_10L.TabIndex = 116;
            textBox_10L.Text = "0.75";
            textBox_10L.TextAlign = HorizontalAlignment.Center;
            textBox_10L.KeyPress += new KeyPressEventHandler(textBox_10L_KeyPress);
            textBox_10L.Leave += new EventHandler(textBox_10L_Leave);
            // 
            // textBox_10D
            // 
            textBox_10D.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_10D.BackColor = Color.White;
            textBox_10D.Location = new Point(43, 234);
            textBox_10D.Margin = new Padding(1);
            textBox_10D.MaxLength = 4;
            textBox_10D.Name = "textBox_10D";
            textBox_10D.Size = new Size(58, 20);
            textBox_10D.TabIndex = 115;
            textBox_10D.Text = "1.0";
            textBox_10D.TextAlign = HorizontalAlignment.Center;
            textBox_10D.KeyPress += new KeyPressEventHandler(textBox_10D_KeyPress);
            textBox_10D.Leave += new EventHandler(textBox_10D_Leave);
            // 
            // textBox_9E
            // 
            textBox_9E.BackColor = Color.White;
            textBox_9E.Dock = DockStyle.Fill;
            textBox_9E.Location = new Point(348, 211);
            textBox_9E.Margin = new Padding(1);
            textBox_9E.MaxLength = 4;
            textBox_9E.Name = "textBox_9E";
            textBox_9E.Size = new Size(58, 20);
            textBox_9E.TabIndex = 113;
            textBox_9E.TextAlign = HorizontalAlignment.Center;
            textBox_9E.KeyPress += new KeyPressEventHandler(textBox_9E_KeyPress);
            textBox_9E.Leave += new EventHandler(textBox_9E_Leave);
            // 
            // textBox_9W
            // 
            textBox_9W.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_9W.BackColor = Color.White;
            textBox_9W.Location = new Point(287, 211);
            textBox_9W.Margin = new Padding(1);
            textBox_9W.MaxLength = 4;
            textBox_9W.Name = "textBox_9W";
            textBox_9W.Size = new Size(58, 20);
            textBox_9W.TabIndex = 112;
            textBox_9W.Text = "0.75";
            textBox_9W.TextAlign = HorizontalAlignment.Center;
            textBox_9W.KeyPress += new KeyPressEventHandler(textBox_9W_KeyPress);
            textBox_9W.Leave += new EventHandler(textBox_9W_Leave);
            // 
            // textBox_9S
            // 
            textBox_9S.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_9S.BackColor = Color.White;
            textBox_9S.Location = new Point(226, 211);
            textBox_9S.Margin = new Padding(1);
            textBox_9S.MaxLength = 4;
            textBox_9S.Name = "textBox_9S";
            textBox_9S.Size = new Size(58, 20);
            textBox_9S.TabIndex = 111;
            textBox_9S.Text = "0.75";
            textBox_9S.TextAlign = HorizontalAlignment.Center;
            textBox_9S.KeyPress += new KeyPressEventHandler(textBox_9S_KeyPress);
            textBox_9S.Leave += new EventHandler(textBox_9S_Leave);
            // 
            // textBox_9LR
            // 
            textBox_9LR.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_9LR.BackColor = Color.White;
            textBox_9LR.Location = new Point(165, 211);
            textBox_9LR.Margin = new Padding(1);
            textBox_9LR.MaxLength = 4;
            textBox_9LR.Name = "textBox_9LR";
            textBox_9LR.Size = new Size(58, 20);
            textBox_9LR.TabIndex = 110;
            textBox_9LR.TextAlign = HorizontalAlignment.Center;
            textBox_9LR.KeyPress += new KeyPressEventHandler(textBox_9LR_KeyPress);
            textBox_9LR.Leave += new EventHandler(textBox_9LR_Leave);
            // 
            // textBox_9L
            // 
            textBox_9L.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_9L.BackColor = Color.White;
            textBox_9L.Location = new Point(104, 211);
            textBox_9L.Margin = new Padding(1);
            textBox_9L.MaxLength = 4;
            textBox_9L.Name = "textBox_9L";
            textBox_9L.Size = new Size(58, 20);
            textBox_9L.TabIndex = 109;
            textBox_9L.Text = "0.75";
            textBox_9L.TextAlign = HorizontalAlignment.Center;
            textBox_9L.KeyPress += new KeyPressEventHandler(textBox_9L_KeyPress);
            textBox_9L.Leave += new EventHandler(textBox_9L_Leave);
            // 
            // textBox_9D
            // 
            textBox_9D.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_9D.BackColor = Color.White;
            textBox_9D.Location = new Point(43, 211);
            textBox_9D.Margin = new Padding(1);
            textBox_9D.MaxLength = 4;
            textBox_9D.Name = "textBox_9D";
            textBox_9D.Size = new Size(58, 20);
            textBox_9D.TabIndex = 108;
            textBox_9D.Text = "1.0";
            textBox_9D.TextAlign = HorizontalAlignment.Center;
            textBox_9D.KeyPress += new KeyPressEventHandler(textBox_9D_KeyPress);
            textBox_9D.Leave += new EventHandler(textBox_9D_Leave);
            // 
            // textBox_8E
            // 
            textBox_8E.BackColor = Color.White;
            textBox_8E.Dock = DockStyle.Fill;
            textBox_8E.Location = new Point(348, 188);
            textBox_8E.Margin = new Padding(1);
            textBox_8E.MaxLength = 4;
            textBox_8E.Name = "textBox_8E";
            textBox_8E.Size = new Size(58, 20);
            textBox_8E.TabIndex = 106;
            textBox_8E.TextAlign = HorizontalAlignment.Center;
            textBox_8E.KeyPress += new KeyPressEventHandler(textBox_8E_KeyPress);
            textBox_8E.Leave += new EventHandler(textBox_8E_Leave);
            // 
            // textBox_8W
            // 
            textBox_8W.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_8W.BackColor = Color.White;
            textBox_8W.Location = new Point(287, 188);
            textBox_8W.Margin = new Padding(1);
            textBox_8W.MaxLength = 4;
            textBox_8W.Name = "textBox_8W";
            textBox_8W.Size = new Size(58, 20);
            textBox_8W.TabIndex = 105;
            textBox_8W.Text = "0.75";
            textBox_8W.TextAlign = HorizontalAlignment.Center;
            textBox_8W.KeyPress += new KeyPressEventHandler(textBox_8W_KeyPress);
            textBox_8W.Leave += new EventHandler(textBox_8W_Leave);
            // 
            // textBox_8S
            // 
            textBox_8S.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_8S.BackColor = Color.White;
            textBox_8S.Location = new Point(226, 188);
            textBox_8S.Margin = new Padding(1);
            textBox_8S.MaxLength = 4;
            textBox_8S.Name = "textBox_8S";
            textBox_8S.Size = new Size(58, 20);
            textBox_8S.TabIndex = 104;
            textBox_8S.TextAlign = HorizontalAlignment.Center;
            textBox_8S.KeyPress += new KeyPressEventHandler(textBox_8S_KeyPress);
            textBox_8S.Leave += new EventHandler(textBox_8S_Leave);
            // 
            // textBox_8LR
            // 
            textBox_8LR.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_8LR.BackColor = Color.White;
            textBox_8LR.Location = new Point(165, 188);
            textBox_8LR.Margin = new Padding(1);
            textBox_8LR.MaxLength = 4;
            textBox_8LR.Name = "textBox_8LR";
            textBox_8LR.Size = new Size(58, 20);
            textBox_8LR.TabIndex = 103;
            textBox_8LR.Text = "0.75";
            textBox_8LR.TextAlign = HorizontalAlignment.Center;
            textBox_8LR.KeyPress += new KeyPressEventHandler(textBox_8LR_KeyPress);
            textBox_8LR.Leave += new EventHandler(textBox_8LR_Leave);
            // 
            // textBox_8L
            // 
            textBox_8L.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_8L.BackColor = Color.White;
            textBox_8L.Location = new Point(104, 188);
            textBox_8L.Margin = new Padding(1);
            textBox_8L.MaxLength = 4;
            textBox_8L.Name = "textBox_8L";
            textBox_8L.Size = new Size(58, 20);
            textBox_8L.TabIndex = 102;
            textBox_8L.Text = "0.75";
            textBox_8L.TextAlign = HorizontalAlignment.Center;
            textBox_8L.KeyPress += new KeyPressEventHandler(textBox_8L_KeyPress);
            textBox_8L.Leave += new EventHandler(textBox_8L_Leave);
            // 
            // textBox_8D
            // 
            textBox_8D.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_8D.BackColor = Color.White;
            textBox_8D.Location = new Point(43, 188);
            textBox_8D.Margin = new Padding(1);
            textBox_8D.MaxLength = 4;
            textBox_8D.Name = "textBox_8D";
            textBox_8D.Size = new Size(58, 20);
            textBox_8D.TabIndex = 101;
            textBox_8D.Text = "1.0";
            textBox_8D.TextAlign = HorizontalAlignment.Center;
            textBox_8D.KeyPress += new KeyPressEventHandler(textBox_8D_KeyPress);
            textBox_8D.Leave += new EventHandler(textBox_8D_Leave);
            // 
            // textBox_7E
            // 
            textBox_7E.BackColor = Color.White;
            textBox_7E.Dock = DockStyle.Fill;
            textBox_7E.Location = new Point(348, 165);
            textBox_7E.Margin = new Padding(1);
            textBox_7E.MaxLength = 4;
            textBox_7E.Name = "textBox_7E";
            textBox_7E.Size = new Size(58, 20);
            textBox_7E.TabIndex = 99;
            textBox_7E.Text = "0.7";
            textBox_7E.TextAlign = HorizontalAlignment.Center;
            textBox_7E.KeyPress += new KeyPressEventHandler(textBox_7E_KeyPress);
            textBox_7E.Leave += new EventHandler(textBox_7E_Leave);
            // 
            // textBox_7W
            // 
            textBox_7W.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_7W.BackColor = Color.White;
            textBox_7W.Location = new Point(287, 165);
            textBox_7W.Margin = new Padding(1);
            textBox_7W.MaxLength = 4;
            textBox_7W.Name = "textBox_7W";
            textBox_7W.Size = new Size(58, 20);
            textBox_7W.TabIndex = 98;
            textBox_7W.TextAlign = HorizontalAlignment.Center;
            textBox_7W.KeyPress += new KeyPressEventHandler(textBox_7W_KeyPress);
            textBox_7W.Leave += new EventHandler(textBox_7W_Leave);
            // 
            // textBox_7S
            // 
            textBox_7S.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_7S.BackColor = Color.White;
            textBox_7S.Location = new Point(226, 165);
            textBox_7S.Margin = new Padding(1);
            textBox_7S.MaxLength = 4;
            textBox_7S.Name = "textBox_7S";
            textBox_7S.Size = new Size(58, 20);
            textBox_7S.TabIndex = 97;
            textBox_7S.TextAlign = HorizontalAlignment.Center;
            textBox_7S.KeyPress += new KeyPressEventHandler(textBox_7S_KeyPress);
            textBox_7S.Leave += new EventHandler(textBox_7S_Leave);
            // 
            // textBox_7LR
            // 
            textBox_7LR.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_7LR.BackColor = Color.White;
            textBox_7LR.Location = new Point(165, 165);
            textBox_7LR.Margin = new Padding(1);
            textBox_7LR.MaxLength = 4;
            textBox_7LR.Name = "textBox_7LR";
            textBox_7LR.Size = new Size(58, 20);
            textBox_7LR.TabIndex = 96;
            textBox_7LR.TextAlign = HorizontalAlignment.Center;
            textBox_7LR.KeyPress += new KeyPressEventHandler(textBox_7LR_KeyPress);
            textBox_7LR.Leave += new EventHandler(textBox_7LR_Leave);
            // 
            // textBox_7L
            // 
            textBox_7L.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_7L.BackColor = Color.White;
            textBox_7L.Location = new Point(104, 165);
            textBox_7L.Margin = new Padding(1);
            textBox_7L.MaxLength = 4;
            textBox_7L.Name = "textBox_7L";
            textBox_7L.Size = new Size(58, 20);
            textBox_7L.TabIndex = 95;
            textBox_7L.TextAlign = HorizontalAlignment.Center;
            textBox_7L.KeyPress += new KeyPressEventHandler(textBox_7L_KeyPress);
            textBox_7L.Leave += new EventHandler(textBox_7L_Leave);
            // 
            // textBox_7D
            // 
            textBox_7D.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_7D.BackColor = Color.White;
            textBox_7D.Location = new Point(43, 165);
            textBox_7D.Margin = new Padding(1);
            textBox_7D.MaxLength = 4;
            textBox_7D.Name = "textBox_7D";
            textBox_7D.Size = new Size(58, 20);
            textBox_7D.TabIndex = 94;
            textBox_7D.Text = "1.0";
            textBox_7D.TextAlign = HorizontalAlignment.Center;
            textBox_7D.KeyPress += new KeyPressEventHandler(textBox_7D_KeyPress);
            textBox_7D.Leave += new EventHandler(textBox_7D_Leave);
            // 
            // textBox_6E
            // 
            textBox_6E.BackColor = Color.White;
            textBox_6E.Dock = DockStyle.Fill;
            textBox_6E.Location = new Point(348, 142);
            textBox_6E.Margin = new Padding(1);
            textBox_6E.MaxLength = 4;
            textBox_6E.Name = "textBox_6E";
            textBox_6E.Size = new Size(58, 20);
            textBox_6E.TabIndex = 92;
            textBox_6E.TextAlign = HorizontalAlignment.Center;
            textBox_6E.KeyPress += new KeyPressEventHandler(textBox_6E_KeyPress);
            textBox_6E.Leave += new EventHandler(textBox_6E_Leave);
            // 
            // textBox_6W
            // 
            textBox_6W.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_6W.BackColor = Color.White;
            textBox_6W.Location = new Point(287, 142);
            textBox_6W.Margin = new Padding(1);
            textBox_6W.MaxLength = 4;
            textBox_6W.Name = "textBox_6W";
            textBox_6W.Size = new Size(58, 20);
            textBox_6W.TabIndex = 91;
            textBox_6W.Text = "1.0";
            textBox_6W.TextAlign = HorizontalAlignment.Center;
            textBox_6W.KeyPress += new KeyPressEventHandler(textBox_6W_KeyPress);
            textBox_6W.Leave += new EventHandler(textBox_6W_Leave);
            // 
            // textBox_6S
            // 
            textBox_6S.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_6S.BackColor = Color.White;
            textBox_6S.Location = new Point(226, 142);
            textBox_6S.Margin = new Padding(1);
            textBox_6S.MaxLength = 4;
            textBox_6S.Name = "textBox_6S";
            textBox_6S.Size = new Size(58, 20);
            textBox_6S.TabIndex = 90;
            textBox_6S.TextAlign = HorizontalAlignment.Center;
            textBox_6S.KeyPress += new KeyPressEventHandler(textBox_6S_KeyPress);
            textBox_6S.Leave += new EventHandler(textBox_6S_Leave);
            // 
            // textBox_6LR
            // 
            textBox_6LR.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_6LR.BackColor = Color.White;
            textBox_6LR.Location = new Point(165, 142);
            textBox_6LR.Margin = new Padding(1);
            textBox_6LR.MaxLength = 4;
            textBox_6LR.Name = "textBox_6LR";
            textBox_6LR.Size = new Size(58, 20);
            textBox_6LR.TabIndex = 89;
            textBox_6LR.TextAlign = HorizontalAlignment.Center;
            textBox_6LR.KeyPress += new KeyPressEventHandler(textBox_6LR_KeyPress);
            textBox_6LR.Leave += new EventHandler(textBox_6LR_Leave);
            // 
            // textBox_6L
            // 
            textBox_6L.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_6L.BackColor = Color.White;
            textBox_6L.Location = new Point(104, 142);
            textBox_6L.Margin = new Padding(1);
            textBox_6L.MaxLength = 4;
            textBox_6L.Name = "textBox_6L";
            textBox_6L.Size = new Size(58, 20);
            textBox_6L.TabIndex = 88;
            textBox_6L.TextAlign = HorizontalAlignment.Center;
            textBox_6L.KeyPress += new KeyPressEventHandler(textBox_6L_KeyPress);
            textBox_6L.Leave += new EventHandler(textBox_6L_Leave);
            // 
            // textBox_6D
            // 
            textBox_6D.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_6D.BackColor = Color.White;
            textBox_6D.Location = new Point(43, 142);
            textBox_6D.Margin = new Padding(1);
            textBox_6D.MaxLength = 4;
            textBox_6D.Name = "textBox_6D";
            textBox_6D.Size = new Size(58, 20);
            textBox_6D.TabIndex = 87;
            textBox_6D.Text = "1.0";
            textBox_6D.TextAlign = HorizontalAlignment.Center;
            textBox_6D.KeyPress += new KeyPressEventHandler(textBox_6D_KeyPress);
            textBox_6D.Leave += new EventHandler(textBox_6D_Leave);
            // 
            // textBox_5E
            // 
            textBox_5E.BackColor = Color.White;
            textBox_5E.Dock = DockStyle.Fill;
            textBox_5E.Location = new Point(348, 119);
            textBox_5E.Margin = new Padding(1);
            textBox_5E.MaxLength = 4;
            textBox_5E.Name = "textBox_5E";
            textBox_5E.Size = new Size(58, 20);
            textBox_5E.TabIndex = 85;
            textBox_5E.TextAlign = HorizontalAlignment.Center;
            textBox_5E.KeyPress += new KeyPressEventHandler(textBox_5E_KeyPress);
            textBox_5E.Leave += new EventHandler(textBox_5E_Leave);
            // 
            // textBox_5W
            // 
            textBox_5W.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_5W.BackColor = Color.White;
            textBox_5W.Location = new Point(287, 119);
            textBox_5W.Margin = new Padding(1);
            textBox_5W.MaxLength = 4;
            textBox_5W.Name = "textBox_5W";
            textBox_5W.Size = new Size(58, 20);
            textBox_5W.TabIndex = 84;
            textBox_5W.TextAlign = HorizontalAlignment.Center;
            textBox_5W.KeyPress += new KeyPressEventHandler(textBox_5W_KeyPress);
            textBox_5W.Leave += new EventHandler(textBox_5W_Leave);
            // 
            // textBox_5S
            // 
            textBox_5S.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_5S.BackColor = Color.White;
            textBox_5S.Location = new Point(226, 119);
            textBox_5S.Margin = new Padding(1);
            textBox_5S.MaxLength = 4;
            textBox_5S.Name = "textBox_5S";
            textBox_5S.Size = new Size(58, 20);
            textBox_5S.TabIndex = 83;
            textBox_5S.Text = "0.75";
            textBox_5S.TextAlign = HorizontalAlignment.Center;
            textBox_5S.KeyPress += new KeyPressEventHandler(textBox_5S_KeyPress);
            textBox_5S.Leave += new EventHandler(textBox_5S_Leave);
            // 
            // textBox_5LR
            // 
            textBox_5LR.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_5LR.BackColor = Color.White;
            textBox_5LR.Location = new Point(165, 119);
            textBox_5LR.Margin = new Padding(1);
            textBox_5LR.MaxLength = 4;
            textBox_5LR.Name = "textBox_5LR";
            textBox_5LR.Size = new Size(58, 20);
            textBox_5LR.TabIndex = 82;
            textBox_5LR.TextAlign = HorizontalAlignment.Center;
            textBox_5LR.KeyPress += new KeyPressEventHandler(textBox_5LR_KeyPress);
            textBox_5LR.Leave += new EventHandler(textBox_5LR_Leave);
            // 
            // textBox_5L
            // 
            textBox_5L.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_5L.BackColor = Color.White;
            textBox_5L.Location = new Point(104, 119);
            textBox_5L.Margin = new Padding(1);
            textBox_5L.MaxLength = 4;
            textBox_5L.Name = "textBox_5L";
            textBox_5L.Size = new Size(58, 20);
            textBox_5L.TabIndex = 81;
            textBox_5L.Text = "0.75";
            textBox_5L.TextAlign = HorizontalAlignment.Center;
            textBox_5L.KeyPress += new KeyPressEventHandler(textBox_5L_KeyPress);
            textBox_5L.Leave += new EventHandler(textBox_5L_Leave);
            // 
            // textBox_5D
            // 
            textBox_5D.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_5D.BackColor = Color.White;
            textBox_5D.Location = new Point(43, 119);
            textBox_5D.Margin = new Padding(1);
            textBox_5D.MaxLength = 4;
            textBox_5D.Name = "textBox_5D";
            textBox_5D.Size = new Size(58, 20);
            textBox_5D.TabIndex = 80;
            textBox_5D.Text = "1.0";
            textBox_5D.TextAlign = HorizontalAlignment.Center;
            textBox_5D.KeyPress += new KeyPressEventHandler(textBox_5D_KeyPress);
            textBox_5D.Leave += new EventHandler(textBox_5D_Leave);
            // 
            // textBox_4E
            // 
            textBox_4E.BackColor = Color.White;
            textBox_4E.Dock = DockStyle.Fill;
            textBox_4E.Location = new Point(348, 96);
            textBox_4E.Margin = new Padding(1);
            textBox_4E.MaxLength = 4;
            textBox_4E.Name = "textBox_4E";
            textBox_4E.Size = new Size(58, 20);
            textBox_4E.TabIndex = 78;
            textBox_4E.TextAlign = HorizontalAlignment.Center;
            textBox_4E.KeyPress += new KeyPressEventHandler(textBox_4E_KeyPress);
            textBox_4E.Leave += new EventHandler(textBox_4E_Leave);
            // 
            // textBox_4W
            // 
            textBox_4W.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_4W.BackColor = Color.White;
            textBox_4W.Location = new Point(287, 96);
            textBox_4W.Margin = new Padding(1);
            textBox_4W.MaxLength = 4;
            textBox_4W.Name = "textBox_4W";
            textBox_4W.Size = new Size(58, 20);
            textBox_4W.TabIndex = 77;
            textBox_4W.TextAlign = HorizontalAlignment.Center;
            textBox_4W.KeyPress += new KeyPressEventHandler(textBox_4W_KeyPress);
            textBox_4W.Leave += new EventHandler(textBox_4W_Leave);
            // 
            // textBox_4S
            // 
            textBox_4S.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_4S.BackColor = Color.White;
            textBox_4S.Location = new Point(226, 96);
            textBox_4S.Margin = new Padding(1);
            textBox_4S.MaxLength = 4;
            textBox_4S.Name = "textBox_4S";
            textBox_4S.Size = new Size(58, 20);
            textBox_4S.TabIndex = 76;
            textBox_4S.TextAlign = HorizontalAlignment.Center;
            textBox_4S.KeyPress += new KeyPressEventHandler(textBox_4S_KeyPress);
            textBox_4S.Leave += new EventHandler(textBox_4S_Leave);
            // 
            // textBox_4LR
            // 
            textBox_4LR.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_4LR.BackColor = Color.White;
            textBox_4LR.Location = new Point(165, 96);
            textBox_4LR.Margin = new Padding(1);
            textBox_4LR.MaxLength = 4;
            textBox_4LR.Name = "textBox_4LR";
            textBox_4LR.Size = new Size(58, 20);
            textBox_4LR.TabIndex = 75;
            textBox_4LR.Text = "0.75";
            textBox_4LR.TextAlign = HorizontalAlignment.Center;
            textBox_4LR.KeyPress += new KeyPressEventHandler(textBox_4LR_KeyPress);
            textBox_4LR.Leave += new EventHandler(textBox_4LR_Leave);
            // 
            // textBox_4L
            // 
            textBox_4L.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_4L.BackColor = Color.White;
            textBox_4L.Location = new Point(104, 96);
            textBox_4L.Margin = new Padding(1);
            textBox_4L.MaxLength = 4;
            textBox_4L.Name = "textBox_4L";
            textBox_4L.Size = new Size(58, 20);
            textBox_4L.TabIndex = 74;
            textBox_4L.Text = "0.75";
            textBox_4L.TextAlign = HorizontalAlignment.Center;
            textBox_4L.KeyPress += new KeyPressEventHandler(textBox_4L_KeyPress);
            textBox_4L.Leave += new EventHandler(textBox_4L_Leave);
            // 
            // textBox_4D
            // 
            textBox_4D.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_4D.BackColor = Color.White;
            textBox_4D.Location = new Point(43, 96);
            textBox_4D.Margin = new Padding(1);
            textBox_4D.MaxLength = 4;
            textBox_4D.Name = "textBox_4D";
            textBox_4D.Size = new Size(58, 20);
            textBox_4D.TabIndex = 73;
            textBox_4D.Text = "1.0";
            textBox_4D.TextAlign = HorizontalAlignment.Center;
            textBox_4D.KeyPress += new KeyPressEventHandler(textBox_4D_KeyPress);
            textBox_4D.Leave += new EventHandler(textBox_4D_Leave);
            // 
            // textBox_3E
            // 
            textBox_3E.BackColor = Color.White;
            textBox_3E.Dock = DockStyle.Fill;
            textBox_3E.Location = new Point(348, 73);
            textBox_3E.Margin = new Padding(1);
            textBox_3E.MaxLength = 4;
            textBox_3E.Name = "textBox_3E";
            textBox_3E.Size = new Size(58, 20);
            textBox_3E.TabIndex = 71;
            textBox_3E.TextAlign = HorizontalAlignment.Center;
            textBox_3E.KeyPress += new KeyPressEventHandler(textBox_3E_KeyPress);
            textBox_3E.Leave += new EventHandler(textBox_3E_Leave);
            // 
            // textBox_3W
            // 
            textBox_3W.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_3W.BackColor = Color.White;
            textBox_3W.Location = new Point(287, 73);
            textBox_3W.Margin = new Padding(1);
            textBox_3W.MaxLength = 4;
            textBox_3W.Name = "textBox_3W";
            textBox_3W.Size = new Size(58, 20);
            textBox_3W.TabIndex = 70;
            textBox_3W.TextAlign = HorizontalAlignment.Center;
            textBox_3W.KeyPress += new KeyPressEventHandler(textBox_3W_KeyPress);
            textBox_3W.Leave += new EventHandler(textBox_3W_Leave);
            // 
            // textBox_3S
            // 
            textBox_3S.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_3S.BackColor = Color.White;
            textBox_3S.Location = new Point(226, 73);
            textBox_3S.Margin = new Padding(1);
            textBox_3S.MaxLength = 4;
            textBox_3S.Name = "textBox_3S";
            textBox_3S.Size = new Size(58, 20);
            textBox_3S.TabIndex = 69;
            textBox_3S.Text = "1.0";
            textBox_3S.TextAlign = HorizontalAlignment.Center;
            textBox_3S.KeyPress += new KeyPressEventHandler(textBox_3S_KeyPress);
            textBox_3S.Leave += new EventHandler(textBox_3S_Leave);
            // 
            // textBox_3LR
            // 
            textBox_3LR.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_3LR.BackColor = Color.White;
            textBox_3LR.Location = new Point(165, 73);
            textBox_3LR.Margin = new Padding(1);
            textBox_3LR.MaxLength = 4;
            textBox_3LR.Name = "textBox_3LR";
            textBox_3LR.Size = new Size(58, 20);
            textBox_3LR.TabIndex = 68;
            textBox_3LR.TextAlign = HorizontalAlignment.Center;
            textBox_3LR.KeyPress += new KeyPressEventHandler(textBox_3LR_KeyPress);
            textBox_3LR.Leave += new EventHandler(textBox_3LR_Leave);
            // 
            // textBox_2E
            // 
            textBox_2E.BackColor = Color.White;
            textBox_2E.Dock = DockStyle.Fill;
            textBox_2E.Location = new Point(348, 50);
            textBox_2E.Margin = new Padding(1);
            textBox_2E.MaxLength = 4;
            textBox_2E.Name = "textBox_2E";
            textBox_2E.Size = new Size(58, 20);
            textBox_2E.TabIndex = 67;
            textBox_2E.TextAlign = HorizontalAlignment.Center;
            textBox_2E.KeyPress += new KeyPressEventHandler(textBox_2E_KeyPress);
            textBox_2E.Leave += new EventHandler(textBox_2E_Leave);
            // 
            // textBox_2W
            // 
            textBox_2W.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_2W.BackColor = Color.White;
            textBox_2W.Location = new Point(287, 50);
            textBox_2W.Margin = new Padding(1);
            textBox_2W.MaxLength = 4;
            textBox_2W.Name = "textBox_2W";
            textBox_2W.Size = new Size(58, 20);
            textBox_2W.TabIndex = 66;
            textBox_2W.TextAlign = HorizontalAlignment.Center;
            textBox_2W.KeyPress += new KeyPressEventHandler(textBox_2W_KeyPress);
            textBox_2W.Leave += new EventHandler(textBox_2W_Leave);
            // 
            // textBox_2S
            // 
            textBox_2S.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_2S.BackColor = Color.White;
            textBox_2S.Location = new Point(226, 50);
            textBox_2S.Margin = new Padding(1);
            textBox_2S.MaxLength = 4;
            textBox_2S.Name = "textBox_2S";
            textBox_2S.Size = new Size(58, 20);
            textBox_2S.TabIndex = 65;
            textBox_2S.TextAlign = HorizontalAlignment.Center;
            textBox_2S.KeyPress += new KeyPressEventHandler(textBox_2S_KeyPress);
            textBox_2S.Leave += new EventHandler(textBox_2S_Leave);
            // 
            // textBox_2LR
            // 
            textBox_2LR.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_2LR.BackColor = Color.White;
            textBox_2LR.Location = new Point(165, 50);
            textBox_2LR.Margin = new Padding(1);
            textBox_2LR.MaxLength = 4;
            textBox_2LR.Name = "textBox_2LR";
            textBox_2LR.Size = new Size(58, 20);
            textBox_2LR.TabIndex = 64;
            textBox_2LR.Text = "1.0";
            textBox_2LR.TextAlign = HorizontalAlignment.Center;
            textBox_2LR.KeyPress += new KeyPressEventHandler(textBox_2LR_KeyPress);
            textBox_2LR.Leave += new EventHandler(textBox_2LR_Leave);
            // 
            // textBox_1W
            // 
            textBox_1W.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_1W.BackColor = Color.White;
            textBox_1W.Location = new Point(287, 27);
            textBox_1W.Margin = new Padding(1);
            textBox_1W.MaxLength = 4;
            textBox_1W.Name = "textBox_1W";
            textBox_1W.Size = new Size(58, 20);
            textBox_1W.TabIndex = 55;
            textBox_1W.TextAlign = HorizontalAlignment.Center;
            textBox_1W.KeyPress += new KeyPressEventHandler(textBox_1W_KeyPress);
            textBox_1W.Leave += new EventHandler(textBox_1W_Leave);
            // 
            // label3
            // 
            label3.Location = new Point(4, 75);
            label3.Margin = new Padding(3);
            label3.Name = "label3";
            label3.Size = new Size(34, 16);
            label3.TabIndex = 49;
            label3.Text = "3";
            label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // textBox_1D
            // 
            textBox_1D.BackColor = Color.White;
            textBox_1D.Dock = DockStyle.Fill;
            textBox_1D.Location = new Point(43, 27);
            textBox_1D.Margin = new Padding(1);
            textBox_1D.MaxLength = 4;
            textBox_1D.Name = "textBox_1D";
            textBox_1D.Size = new Size(58, 20);
            textBox_1D.TabIndex = 0;
            textBox_1D.Text = "1.0";
            textBox_1D.TextAlign = HorizontalAlignment.Center;
            textBox_1D.KeyPress += new KeyPressEventHandler(textBox_1D_KeyPress);
            textBox_1D.Leave += new EventHandler(textBox_1D_Leave);
            // 
            // textBox_2D
            // 
            textBox_2D.BackColor = Color.White;
            textBox_2D.Dock = DockStyle.Fill;
            textBox_2D.Location = new Point(43, 50);
            textBox_2D.Margin = new Padding(1);
            textBox_2D.MaxLength = 4;
            textBox_2D.Name = "textBox_2D";
            textBox_2D.Size = new Size(58, 20);
            textBox_2D.TabIndex = 2;
            textBox_2D.Text = "1.0";
            textBox_2D.TextAlign = HorizontalAlignment.Center;
            textBox_2D.KeyPress += new KeyPressEventHandler(textBox_2D_KeyPress);
            textBox_2D.Leave += new EventHandler(textBox_2D_Leave);
            // 
            // label10
            // 
            label10.Location = new Point(4, 29);
            label10.Margin = new Padding(3);
            label10.Name = "label10";
            label10.Size = new Size(34, 16);
            label10.TabIndex = 9;
            label10.Text = "1";
            label10.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            label11.Location = new Point(4, 52);
            label11.Margin = new Padding(3);
            label11.Name = "label11";
            label11.Size = new Size(34, 16);
            label11.TabIndex = 42;
            label11.Text = "2";
            label11.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            label1.Dock = DockStyle.Fill;
            label1.Location = new Point(45, 1);
            label1.Name = "label1";
            label1.Size = new Size(54, 24);
            label1.TabIndex = 45;
            label1.Text = "Dead";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            label2.Dock = DockStyle.Fill;
            label2.Location = new Point(106, 1);
            label2.Name = "label2";
            label2.Size = new Size(54, 24);
            label2.TabIndex = 46;
            label2.Text = "Live";
            label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // textBox_3L
            // 
            textBox_3L.BackColor = Color.White;
            textBox_3L.Dock = DockStyle.Fill;
            textBox_3L.Location = new Point(104, 73);
            textBox_3L.Margin = new Padding(1);
            textBox_3L.MaxLength = 4;
            textBox_3L.Name = "textBox_3L";
            textBox_3L.Size = new Size(58, 20);
            textBox_3L.TabIndex = 47;
            textBox_3L.TextAlign = HorizontalAlignment.Center;
            textBox_3L.KeyPress += new KeyPressEventHandler(textBox_3L_KeyPress);
            textBox_3L.Leave += new EventHandler(textBox_3L_Leave);
            // 
            // textBox_3D
            // 
            textBox_3D.BackColor = Color.White;
            textBox_3D.Dock = DockStyle.Fill;
            textBox_3D.Location = new Point(43, 73);
            textBox_3D.Margin = new Padding(1);
            textBox_3D.MaxLength = 4;
            textBox_3D.Name = "textBox_3D";
            textBox_3D.Size = new Size(58, 20);
            textBox_3D.TabIndex = 48;
            textBox_3D.Text = "1.0";
            textBox_3D.TextAlign = HorizontalAlignment.Center;
            textBox_3D.KeyPress += new KeyPressEventHandler(textBox_3D_KeyPress);
            textBox_3D.Leave += new EventHandler(textBox_3D_Leave);
            // 
            // label8
            // 
            label8.Dock = DockStyle.Fill;
            label8.Location = new Point(167, 1);
            label8.Name = "label8";
            label8.Size = new Size(54, 24);
            label8.TabIndex = 50;
            label8.Text = "Roof Live";
            label8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            label9.Dock = DockStyle.Fill;
            label9.Location = new Point(228, 1);
            label9.Name = "label9";
            label9.Size = new Size(54, 24);
            label9.TabIndex = 51;
            label9.Text = "Snow";
            label9.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            label12.Dock = DockStyle.Fill;
            label12.Location = new Point(289, 1);
            label12.Name = "label12";
            label12.Size = new Size(54, 24);
            label12.TabIndex = 52;
            label12.Text = "Wind";
            label12.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            label13.Dock = DockStyle.Fill;
            label13.Location = new Point(350, 1);
            label13.Name = "label13";
            label13.Size = new Size(54, 24);
            label13.TabIndex = 53;
            label13.Text = "Seismic";
            label13.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // textBox_1L
            // 
            textBox_1L.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_1L.BackColor = Color.White;
            textBox_1L.Location = new Point(104, 27);
            textBox_1L.Margin = new Padding(1);
            textBox_1L.MaxLength = 4;
            textBox_1L.Name = "textBox_1L";
            textBox_1L.Size = new Size(58, 20);
            textBox_1L.TabIndex = 1;
            textBox_1L.Text = "1.0";
            textBox_1L.TextAlign = HorizontalAlignment.Center;
            textBox_1L.KeyPress += new KeyPressEventHandler(textBox_1L_KeyPress);
            textBox_1L.Leave += new EventHandler(textBox_1L_Leave);
            // 
            // textBox_2L
            // 
            textBox_2L.BackColor = Color.White;
            textBox_2L.Dock = DockStyle.Fill;
            textBox_2L.Location = new Point(104, 50);
            textBox_2L.Margin = new Padding(1);
            textBox_2L.MaxLength = 4;
            textBox_2L.Name = "textBox_2L";
            textBox_2L.Size = new Size(58, 20);
            textBox_2L.TabIndex = 3;
            textBox_2L.TextAlign = HorizontalAlignment.Center;
            textBox_2L.KeyPress += new KeyPressEventHandler(textBox_2L_KeyPress);
            textBox_2L.Leave += new EventHandler(textBox_2L_Leave);
            // 
            // textBox_1LR
            // 
            textBox_1LR.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_1LR.BackColor = Color.White;
            textBox_1LR.Location = new Point(165, 27);
            textBox_1LR.Margin = new Padding(1);
            textBox_1LR.MaxLength = 4;
            textBox_1LR.Name = "textBox_1LR";
            textBox_1LR.Size = new Size(58, 20);
            textBox_1LR.TabIndex = 54;
            textBox_1LR.TextAlign = HorizontalAlignment.Center;
            textBox_1LR.KeyPress += new KeyPressEventHandler(textBox_1LR_KeyPress);
            textBox_1LR.Leave += new EventHandler(textBox_1LR_Leave);
            // 
            // textBox_1S
            // 
            textBox_1S.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_1S.BackColor = Color.White;
            textBox_1S.Location = new Point(226, 27);
            textBox_1S.Margin = new Padding(1);
            textBox_1S.MaxLength = 4;
            textBox_1S.Name = "textBox_1S";
            textBox_1S.Size = new Size(58, 20);
            textBox_1S.TabIndex = 55;
            textBox_1S.TextAlign = HorizontalAlignment.Center;
            textBox_1S.KeyPress += new KeyPressEventHandler(textBox_1S_KeyPress);
            textBox_1S.Leave += new EventHandler(textBox_1S_Leave);
            // 
            // textBox_1E
            // 
            textBox_1E.BackColor = Color.White;
            textBox_1E.Dock = DockStyle.Fill;
            textBox_1E.Location = new Point(348, 27);
            textBox_1E.Margin = new Padding(1);
            textBox_1E.MaxLength = 4;
            textBox_1E.Name = "textBox_1E";
            textBox_1E.Size = new Size(58, 20);
            textBox_1E.TabIndex = 62;
            textBox_1E.TextAlign = HorizontalAlignment.Center;
            textBox_1E.KeyPress += new KeyPressEventHandler(textBox_1E_KeyPress);
            textBox_1E.Leave += new EventHandler(textBox_1E_Leave);
            // 
            // textBox_11D
            // 
            textBox_11D.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_11D.BackColor = Color.White;
            textBox_11D.Location = new Point(43, 257);
            textBox_11D.Margin = new Padding(1);
            textBox_11D.MaxLength = 4;
            textBox_11D.Name = "textBox_11D";
            textBox_11D.Size = new Size(58, 20);
            textBox_11D.TabIndex = 72;
            textBox_11D.Text = "1.0";
            textBox_11D.TextAlign = HorizontalAlignment.Center;
            textBox_11D.KeyPress += new KeyPressEventHandler(textBox_11D_KeyPress);
            textBox_11D.Leave += new EventHandler(textBox_11D_Leave);
            // 
            // textBox_11L
            // 
            textBox_11L.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_11L.BackColor = Color.White;
            textBox_11L.Location = new Point(104, 257);
            textBox_11L.Margin = new Padding(1);
            textBox_11L.MaxLength = 4;
            textBox_11L.Name = "textBox_11L";
            textBox_11L.Size = new Size(58, 20);
            textBox_11L.TabIndex = 114;
            textBox_11L.Text = "0.75";
            textBox_11L.TextAlign = HorizontalAlignment.Center;
            textBox_11L.KeyPress += new KeyPressEventHandler(textBox_11L_KeyPress);
            textBox_11L.Leave += new EventHandler(textBox_11L_Leave);
            // 
            // textBox_11LR
            // 
            textBox_11LR.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_11LR.BackColor = Color.White;
            textBox_11LR.Location = new Point(165, 257);
            textBox_11LR.Margin = new Padding(1);
            textBox_11LR.MaxLength = 4;
            textBox_11LR.Name = "textBox_11LR";
            textBox_11LR.Size = new Size(58, 20);
            textBox_11LR.TabIndex = 107;
            textBox_11LR.TextAlign = HorizontalAlignment.Center;
            textBox_11LR.KeyPress += new KeyPressEventHandler(textBox_11LR_KeyPress);
            textBox_11LR.Leave += new EventHandler(textBox_11LR_Leave);
            // 
            // textBox_11S
            // 
            textBox_11S.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_11S.BackColor = Color.White;
            textBox_11S.Location = new Point(226, 257);
            textBox_11S.Margin = new Padding(1);
            textBox_11S.MaxLength = 4;
            textBox_11S.Name = "textBox_11S";
            textBox_11S.Size = new Size(58, 20);
            textBox_11S.TabIndex = 100;
            textBox_11S.Text = "0.75";
            textBox_11S.TextAlign = HorizontalAlignment.Center;
            textBox_11S.KeyPress += new KeyPressEventHandler(textBox_11S_KeyPress);
            textBox_11S.Leave += new EventHandler(textBox_11S_Leave);
            // 
            // textBox_11W
            // 
            textBox_11W.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_11W.BackColor = Color.White;
            textBox_11W.Location = new Point(287, 257);
            textBox_11W.Margin = new Padding(1);
            textBox_11W.MaxLength = 4;
            textBox_11W.Name = "textBox_11W";
            textBox_11W.Size = new Size(58, 20);
            textBox_11W.TabIndex = 93;
            textBox_11W.TextAlign = HorizontalAlignment.Center;
            textBox_11W.KeyPress += new KeyPressEventHandler(textBox_11W_KeyPress);
            textBox_11W.Leave += new EventHandler(textBox_11W_Leave);
            // 
            // textBox_11E
            // 
            textBox_11E.BackColor = Color.White;
            textBox_11E.Dock = DockStyle.Fill;
            textBox_11E.Location = new Point(348, 257);
            textBox_11E.Margin = new Padding(1);
            textBox_11E.MaxLength = 5;
            textBox_11E.Name = "textBox_11E";
            textBox_11E.Size = new Size(58, 20);
            textBox_11E.TabIndex = 86;
            textBox_11E.Text = "0.525";
            textBox_11E.TextAlign = HorizontalAlignment.Center;
            textBox_11E.KeyPress += new KeyPressEventHandler(textBox_11E_KeyPress);
            textBox_11E.Leave += new EventHandler(textBox_11E_Leave);
            // 
            // textBox_12D
            // 
            textBox_12D.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_12D.BackColor = Color.White;
            textBox_12D.Location = new Point(43, 280);
            textBox_12D.Margin = new Padding(1);
            textBox_12D.MaxLength = 4;
            textBox_12D.Name = "textBox_12D";
            textBox_12D.Size = new Size(58, 20);
            textBox_12D.TabIndex = 79;
            textBox_12D.Text = "0.6";
            textBox_12D.TextAlign = HorizontalAlignment.Center;
            textBox_12D.KeyPress += new KeyPressEventHandler(textBox_12D_KeyPress);
            textBox_12D.Leave += new EventHandler(textBox_12D_Leave);
            // 
            // textBox_12L
            // 
            textBox_12L.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_12L.BackColor = Color.White;
            textBox_12L.Location = new Point(104, 280);
            textBox_12L.Margin = new Padding(1);
            textBox_12L.MaxLength = 4;
            textBox_12L.Name = "textBox_12L";
            textBox_12L.Size = new Size(58, 20);
            textBox_12L.TabIndex = 58;
            textBox_12L.TextAlign = HorizontalAlignment.Center;
            textBox_12L.KeyPress += new KeyPressEventHandler(textBox_12L_KeyPress);
            textBox_12L.Leave += new EventHandler(textBox_12L_Leave);
            // 
            // textBox_12LR
            // 
            textBox_12LR.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_12LR.BackColor = Color.White;
            textBox_12LR.Location = new Point(165, 280);
            textBox_12LR.Margin = new Padding(1);
            textBox_12LR.MaxLength = 4;
            textBox_12LR.Name = "textBox_12LR";
            textBox_12LR.Size = new Size(58, 20);
            textBox_12LR.TabIndex = 57;
            textBox_12LR.TextAlign = HorizontalAlignment.Center;
            textBox_12LR.KeyPress += new KeyPressEventHandler(textBox_12LR_KeyPress);
            textBox_12LR.Leave += new EventHandler(textBox_12LR_Leave);
            // 
            // textBox_12S
            // 
            textBox_12S.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_12S.BackColor = Color.White;
            textBox_12S.Location = new Point(226, 280);
            textBox_12S.Margin = new Padding(1);
            textBox_12S.MaxLength = 4;
            textBox_12S.Name = "textBox_12S";
            textBox_12S.Size = new Size(58, 20);
            textBox_12S.TabIndex = 59;
            textBox_12S.TextAlign = HorizontalAlignment.Center;
            textBox_12S.KeyPress += new KeyPressEventHandler(textBox_11S_KeyPress);
            textBox_12S.Leave += new EventHandler(textBox_12S_Leave);
            // 
            // textBox_12W
            // 
            textBox_12W.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_12W.BackColor = Color.White;
            textBox_12W.Location = new Point(287, 280);
            textBox_12W.Margin = new Padding(1);
            textBox_12W.MaxLength = 4;
            textBox_12W.Name = "textBox_12W";
            textBox_12W.Size = new Size(58, 20);
            textBox_12W.TabIndex = 56;
            textBox_12W.Text = "1.0";
            textBox_12W.TextAlign = HorizontalAlignment.Center;
            textBox_12W.KeyPress += new KeyPressEventHandler(textBox_12W_KeyPress);
            textBox_12W.Leave += new EventHandler(textBox_12W_Leave);
            // 
            // textBox_12E
            // 
            textBox_12E.BackColor = Color.White;
            textBox_12E.Dock = DockStyle.Fill;
            textBox_12E.Location = new Point(348, 280);
            textBox_12E.Margin = new Padding(1);
            textBox_12E.MaxLength = 4;
            textBox_12E.Name = "textBox_12E";
            textBox_12E.Size = new Size(58, 20);
            textBox_12E.TabIndex = 60;
            textBox_12E.TextAlign = HorizontalAlignment.Center;
            textBox_12E.KeyPress += new KeyPressEventHandler(textBox_12E_KeyPress);
            textBox_12E.Leave += new EventHandler(textBox_12E_Leave);
            // 
            // textBox_13D
            // 
            textBox_13D.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_13D.BackColor = Color.White;
            textBox_13D.Location = new Point(43, 303);
            textBox_13D.Margin = new Padding(1);
            textBox_13D.MaxLength = 4;
            textBox_13D.Name = "textBox_13D";
            textBox_13D.Size = new Size(58, 20);
            textBox_13D.TabIndex = 61;
            textBox_13D.Text = "0.6";
            textBox_13D.TextAlign = HorizontalAlignment.Center;
            textBox_13D.KeyPress += new KeyPressEventHandler(textBox_13D_KeyPress);
            textBox_13D.Leave += new EventHandler(textBox_13D_Leave);
            // 
            // textBox_13L
            // 
            textBox_13L.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_13L.BackColor = Color.White;
            textBox_13L.Location = new Point(104, 303);
            textBox_13L.Margin = new Padding(1);
            textBox_13L.MaxLength = 4;
            textBox_13L.Name = "textBox_13L";
            textBox_13L.Size = new Size(58, 20);
            textBox_13L.TabIndex = 121;
            textBox_13L.TextAlign = HorizontalAlignment.Center;
            textBox_13L.KeyPress += new KeyPressEventHandler(textBox_13L_KeyPress);
            textBox_13L.Leave += new EventHandler(textBox_13L_Leave);
            // 
            // textBox_13LR
            // 
            textBox_13LR.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_13LR.BackColor = Color.White;
            textBox_13LR.Location = new Point(165, 303);
            textBox_13LR.Margin = new Padding(1);
            textBox_13LR.MaxLength = 4;
            textBox_13LR.Name = "textBox_13LR";
            textBox_13LR.Size = new Size(58, 20);
            textBox_13LR.TabIndex = 63;
            textBox_13LR.TextAlign = HorizontalAlignment.Center;
            textBox_13LR.KeyPress += new KeyPressEventHandler(textBox_13LR_KeyPress);
            textBox_13LR.Leave += new EventHandler(textBox_13LR_Leave);
            // 
            // textBox_13S
            // 
            textBox_13S.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_13S.BackColor = Color.White;
            textBox_13S.Location = new Point(226, 303);
            textBox_13S.Margin = new Padding(1);
            textBox_13S.MaxLength = 4;
            textBox_13S.Name = "textBox_13S";
            textBox_13S.Size = new Size(58, 20);
            textBox_13S.TabIndex = 122;
            textBox_13S.TextAlign = HorizontalAlignment.Center;
            textBox_13S.KeyPress += new KeyPressEventHandler(textBox_12S_KeyPress);
            textBox_13S.Leave += new EventHandler(textBox_13S_Leave);
            // 
            // textBox_13W
            // 
            textBox_13W.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_13W.BackColor = Color.White;
            textBox_13W.Location = new Point(287, 303);
            textBox_13W.Margin = new Padding(1);
            textBox_13W.MaxLength = 4;
            textBox_13W.Name = "textBox_13W";
            textBox_13W.Size = new Size(58, 20);
            textBox_13W.TabIndex = 123;
            textBox_13W.TextAlign = HorizontalAlignment.Center;
            textBox_13W.KeyPress += new KeyPressEventHandler(textBox_13W_KeyPress);
            textBox_13W.Leave += new EventHandler(textBox_13W_Leave);
            // 
            // textBox_13E
            // 
            textBox_13E.BackColor = Color.White;
            textBox_13E.Dock = DockStyle.Fill;
            textBox_13E.Location = new Point(348, 303);
            textBox_13E.Margin = new Padding(1);
            textBox_13E.MaxLength = 4;
            textBox_13E.Name = "textBox_13E";
            textBox_13E.Size = new Size(58, 20);
            textBox_13E.TabIndex = 124;
            textBox_13E.Text = "0.7";
            textBox_13E.TextAlign = HorizontalAlignment.Center;
            textBox_13E.KeyPress += new KeyPressEventHandler(textBox_13E_KeyPress);
            textBox_13E.Leave += new EventHandler(textBox_13E_Leave);
            // 
            // label14
            // 
            label14.Location = new Point(4, 305);
            label14.Margin = new Padding(3);
            label14.Name = "label14";
            label14.Size = new Size(34, 16);
            label14.TabIndex = 125;
            label14.Text = "13";
            label14.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dlgSaveFile
            // 
            dlgSaveFile.CheckPathExists = false;
            dlgSaveFile.DefaultExt = "cmb";
            dlgSaveFile.FileName = "Untitled";
            dlgSaveFile.Filter = "Load Combination Files (*.cmb)|*cmb";
            dlgSaveFile.Title = "Save Combination";
            // 
            // dlgOpenFile
            // 
            dlgOpenFile.AddExtension = false;
            dlgOpenFile.DefaultExt = "cmb";
            dlgOpenFile.Filter = "Load Combination Files (.cmb)|*.cmb";
            dlgOpenFile.Title = "Retrieve Combination";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(radioButton_CSA_19);
            groupBox1.Controls.Add(label39);
            groupBox1.Controls.Add(radioButton_UserDefined);
            groupBox1.Controls.Add(radioButton_ASCE7_10);
            groupBox1.Controls.Add(radioButton_ASCE7_05);
            groupBox1.Location = new Point(207, -4);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(437, 31);
            groupBox1.TabIndex = 8;
            groupBox1.TabStop = false;
            // 
            // radioButton_CSA_19
            // 
            radioButton_CSA_19.AutoSize = true;
            radioButton_CSA_19.Location = new Point(245, 10);
            radioButton_CSA_19.Name = "radioButton_CSA_19";
            radioButton_CSA_19.Size = new Size(92, 17);
            radioButton_CSA_19.TabIndex = 6;
            radioButton_CSA_19.Text = "CSA A23.3-19";
            radioButton_CSA_19.UseVisualStyleBackColor = true;
            radioButton_CSA_19.CheckedChanged += new EventHandler(radioButton_CSA_19_CheckedChanged);
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new Point(6, 12);
            label39.Name = "label39";
            label39.Size = new Size(35, 13);
            label39.TabIndex = 7;
            label39.Text = "Code:";
            // 
            // radioButton_UserDefined
            // 
            radioButton_UserDefined.AutoSize = true;
            radioButton_UserDefined.Location = new Point(348, 10);
            radioButton_UserDefined.Name = "radioButton_UserDefined";
            radioButton_UserDefined.Size = new Size(85, 17);
            radioButton_UserDefined.TabIndex = 7;
            radioButton_UserDefined.Text = "User-defined";
            radioButton_UserDefined.UseVisualStyleBackColor = true;
            radioButton_UserDefined.CheckedChanged += new EventHandler(radioButton_UserDefined_CheckedChanged);
            // 
            // radioButton_ASCE7_10
            // 
            radioButton_ASCE7_10.AutoSize = true;
            radioButton_ASCE7_10.Location = new Point(50, 10);
            radioButton_ASCE7_10.Name = "radioButton_ASCE7_10";
            radioButton_ASCE7_10.Size = new Size(94, 17);
            radioButton_ASCE7_10.TabIndex = 5;
            radioButton_ASCE7_10.Text = "ASCE 7-10/16";
            radioButton_ASCE7_10.UseVisualStyleBackColor = true;
            radioButton_ASCE7_10.CheckedChanged += new EventHandler(radioButton3_CheckedChanged);
            // 
            // radioButton_ASCE7_05
            // 
            radioButton_ASCE7_05.AutoSize = true;
            radioButton_ASCE7_05.Checked = true;
            radioButton_ASCE7_05.Location = new Point(157, 10);
            radioButton_ASCE7_05.Name = "radioButton_ASCE7_05";
            radioButton_ASCE7_05.Size = new Size(77, 17);
            radioButton_ASCE7_05.TabIndex = 6;
            radioButton_ASCE7_05.TabStop = true;
            radioButton_ASCE7_05.Text = "ASCE 7-05";
            radioButton_ASCE7_05.UseVisualStyleBackColor = true;
            radioButton_ASCE7_05.CheckedChanged += new EventHandler(radioButton_05_CheckedChanged);
            // 
            // Combinations
            // 
            AutoScaleMode = AutoScaleMode.Inherit;
            AutoSize = true;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(648, 431);
            ControlBox = false;
            Controls.Add(groupBox1);
            Controls.Add(tabControl1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "Combinations";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Load Combinations";
            Load += new EventHandler(Combinations_Load);
            tabPage_Factored.ResumeLayout(false);
            tabPage_Factored.PerformLayout();
            tableLayoutPanel_Factored.ResumeLayout(false);
            tableLayoutPanel_Factored.PerformLayout();
            tabControl1.ResumeLayout(false);
            tabPage_Service.ResumeLayout(false);
            tabPage_Service.PerformLayout();
            tableLayoutPanel_Service.ResumeLayout(false);
            tableLayoutPanel_Service.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
