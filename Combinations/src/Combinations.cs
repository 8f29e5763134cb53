/*
 * Holds tables of service and factored load-combination factors, in default and user-defined sets,
 * along with seismic and code settings that callers read and set through properties. The
 * constructor reads the screen DPI and shrinks fonts to keep text the same physical size.
 */
using System.Drawing;
using System.Windows.Forms;
using Combinations;

namespace Combinations
{
    public partial class Combinations : Form
    {
        string fileName;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Starts at 96 so the scaling below is neutral until the real DPI is read.
        /// </summary>
        private int currentDPI = 96;

        double[,] serviceFactors = new double[14, 6];
        double[,] factoredFactors = new double[14, 6];

        double[,] serviceFactors_UserDefined = new double[14, 6];
        double[,] factoredFactors_UserDefined = new double[12, 6];



        Default combinationSet = new Default();
        string fileFolder = direcCommon + "\\ALNORIO Structural Software";
        /// <summary>
        /// Being static, this is set before any instance field initializer runs, so fileFolder can
        /// use it even though it is declared later.
        /// </summary>
        static string direcCommon = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);

        public Combinations()
        {
            InitializeComponent();

            // The Graphics object is disposed at once, and only its horizontal DPI is kept.
            using (Graphics graphics = this.CreateGraphics())
            {
                currentDPI = (int)graphics.DpiX;
            }
            // Scales by 96/DPI, so at 120 DPI an 8.25-point font becomes 6.6 points.
            this.Font = new Font(this.Font.FontFamily, (this.Font.Size * 96) / currentDPI);
            // 792/DPI gives 8.25 points at 96 DPI and 5.5 points at 144 DPI.
            tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)(792.0 / currentDPI));
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)(792.0 / currentDPI));
            this.radioButton_LL1.Font = this.radioButton_LL2.Font = this.radioButton_ASCE7_10.Font = this.radioButton_ASCE7_05.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)(792.0 / currentDPI));
            this.button_Cancel.Font = this.button_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)(792.0 / currentDPI));
        }

        public string SeismicProvisions { get; set; }
        public double Sds { get; set; }
        public double OmegaZero { get; set; }
        public double Rho { get; set; }
        public string CombinationsCode { get; set; }
        public string F1 { get; set; }
        public string F2 { get; set; }

        /// <summary>
        /// The getter returns the array itself, so a caller that writes into it changes this form's
        /// table directly.
        /// </summary>
        public double[,] ServiceFactors
        {
            get { return serviceFactors; }
            set { serviceFactors = value; }
        }
        public double[,] FactoredFactors
        {
            get { return factoredFactors; }
            set { factoredFactors = value; }
        }

        public double[,] ServiceFactors_UserDefined
        {
            get { return serviceFactors_UserDefined; }
            set { serviceFactors_UserDefined = value; }
        }
        public double[,] FactoredFactors_UserDefined
        {
            get { return factoredFactors_UserDefined; }
            set { factoredFactors_UserDefined = value; }
        }

        public string CallerModule { get; set; }
        public string DesignMethod { get; set; }
    }
}
