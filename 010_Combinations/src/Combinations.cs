using System.Drawing;
using System.Windows.Forms;
using Combinations;

namespace Combinations
{
    public partial class Combinations : Form
    {
        /// <summary>
        /// Holds the path used by the save and retrieve dialogs. It is null until a file is chosen.
        /// </summary>
        string fileName;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabPage tabPage_Factored;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.RadioButton radioButton_LL2;
        private System.Windows.Forms.RadioButton radioButton_LL1;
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
        private System.Windows.Forms.TextBox textBox_1LR_Factored;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_Service;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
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
        private System.Windows.Forms.TextBox textBox_13D;
        private System.Windows.Forms.TextBox textBox_13L;
        private System.Windows.Forms.TextBox textBox_13LR;
        private System.Windows.Forms.TextBox textBox_13S;
        private System.Windows.Forms.TextBox textBox_13W;
        private System.Windows.Forms.TextBox textBox_13E;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button button_Retrieve2;
        private System.Windows.Forms.Button button_Save2;
        private System.Windows.Forms.Button button_Retrieve;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.SaveFileDialog dlgSaveFile;
        private System.Windows.Forms.OpenFileDialog dlgOpenFile;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton_CSA_19;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.RadioButton radioButton_UserDefined;
        private System.Windows.Forms.RadioButton radioButton_ASCE7_10;
        private System.Windows.Forms.RadioButton radioButton_ASCE7_05;

        /// <summary>
        /// Starts at 96, the baseline DPI that every font formula divides against. The constructor
        /// always replaces it with the measured value.
        /// </summary>
        private int currentDPI = 96;

        /// <summary>
        /// Rows are combinations and columns are the load types. The six column suffixes on the
        /// text boxes are D, L, LR, S, W and E. The arrays have 14 rows, while the text boxes go up
        /// to 13 for service and 12 for factored, so some rows have no matching box.
        /// </summary>
        double[,] serviceFactors = new double[14, 6];
        double[,] factoredFactors = new double[14, 6];

        /// <summary>
        /// These tables are kept apart from the preset tables, so choosing a preset does not
        /// overwrite what the user entered.
        /// </summary>
        double[,] serviceFactors_UserDefined = new double[14, 6];
        /// <summary>
        /// The user-defined factored table has only 12 rows, unlike the 14-row tables beside it.
        /// Code that copies between the factored tables must stay within 12 rows, or it will index
        /// out of range.
        /// </summary>
        double[,] factoredFactors_UserDefined = new double[12, 6];



        /// <summary>
        /// A fresh Default instance is created for each dialog, so preset values are not shared
        /// between dialog instances.
        /// </summary>
        Default combinationSet = new Default();
        /// <summary>
        /// The folder path is built from direcCommon when the field is initialized. This happens
        /// before the constructor body runs, so direcCommon must already have its value at that
        /// point.
        /// </summary>
        string fileFolder = direcCommon + "\\ALNORIO Structural Software";

        public Combinations()
        {
            InitializeComponent();

            // CreateGraphics needs the window handle, so this must run after InitializeComponent.
            // The Graphics object is disposed right after reading DpiX because only the DPI value
            // is needed.
            using (Graphics graphics = this.CreateGraphics())
            {
                // DpiX is a float and is truncated to int here. A fractional DPI loses its
                // fraction before it is used in the divisions below.
                currentDPI = (int)graphics.DpiX;
            }
            // Scales the inherited font size by 96/currentDPI, so the font shrinks as the DPI
            // rises. At 96 DPI the size stays the same; at 144 DPI an 8.25 pt font becomes 5.5 pt.
            // The designer layout appears to assume 96 DPI, and this step offsets the system's own
            // DPI enlargement.
            this.Font = new Font(this.Font.FontFamily, (this.Font.Size * 96) / currentDPI);
            // The size 792/currentDPI is 8.25 × 96 / currentDPI written as one constant. That
            // gives 8.25 pt at 96 DPI, 6.6 pt at 120 DPI and 5.5 pt at 144 DPI. The lines below
            // use the same formula, so those controls keep the same size as the tab control.
            tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)(792.0 / currentDPI));
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)(792.0 / currentDPI));
            // One Font instance is assigned to four radio buttons through chained assignment. Only
            // these four of the six radio buttons get the explicit size. The others inherit the
            // form font that was set above.
            this.radioButton_LL1.Font = this.radioButton_LL2.Font = this.radioButton_ASCE7_10.Font = this.radioButton_ASCE7_05.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)(792.0 / currentDPI));
            this.button_Cancel.Font = this.button_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)(792.0 / currentDPI));
        }

        /// <summary>
        /// The seismic parameters from here down to Rho are plain properties with no validation.
        /// Whatever the caller assigns is passed through unchanged.
        /// </summary>
        public string SeismicProvisions { get; set; }
        public double Sds { get; set; }
        public double OmegaZero { get; set; }
        public double Rho { get; set; }
        /// <summary>
        /// Plain string property. No code in this file checks its value against the preset radio
        /// buttons.
        /// </summary>
        public string CombinationsCode { get; set; }
        public string F1 { get; set; }
        public string F2 { get; set; }

        /// <summary>
        /// Returns and accepts the array reference itself, not a copy. A caller that keeps the
        /// returned array sees any later changes the dialog makes, and the reverse is also true.
        /// </summary>
        public double[,] ServiceFactors
        {
            get { return serviceFactors; }
            set { serviceFactors = value; }
        }
        /// <summary>
        /// Same as ServiceFactors: the getter and setter pass the array reference directly, with no
        /// copying and no check on size.
        /// </summary>
        public double[,] FactoredFactors
        {
            get { return factoredFactors; }
            set { factoredFactors = value; }
        }

        /// <summary>
        /// Reference pass-through like the other tables. A caller that assigns an array here sets
        /// its dimensions, and nothing checks them against [14, 6].
        /// </summary>
        public double[,] ServiceFactors_UserDefined
        {
            get { return serviceFactors_UserDefined; }
            set { serviceFactors_UserDefined = value; }
        }
        /// <summary>
        /// Reference pass-through. Code that reads from this array expects the [12, 6] shape given
        /// at initialization.
        /// </summary>
        public double[,] FactoredFactors_UserDefined
        {
            get { return factoredFactors_UserDefined; }
            set { factoredFactors_UserDefined = value; }
        }

        /// <summary>
        /// Plain string properties that identify the calling module and design method. This file
        /// does not read them.
        /// </summary>
        public string CallerModule { get; set; }
        public string DesignMethod { get; set; }
    }
}
