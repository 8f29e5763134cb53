/*
 * Sets up the beam form: field initializers build its service objects, its selected-row holders
 * for each table and its working file paths, and the constructor then fills the segment labels,
 * rescales fonts for the screen DPI and points the formula image converter at its output file. One
 * BeamModel is kept per form and handed to the calculation service. Refreshing reruns the chain
 * from input assignment through calculation to rendering, but only once loadEvent holds "n";
 * otherwise it returns without doing anything.
 */
using BeamManager;
using BeamManager.Models;
using BeamManager.Services;
using CommonUtilities;
using System;
using System.IO;
using System.Windows.Forms;

namespace Beam
{
    public partial class Beam : Form
    {
        // Services
        private readonly BeamModel _beamModel = new BeamModel();
        /// <summary>
        /// The same service instances are reused by every refresh of this form.
        /// </summary>
        private readonly GraphServices _graphServices = new GraphServices();
        private readonly CalculationsService _calculationsService = new CalculationsService();
        private readonly CondensedService _condensedService = new CondensedService();
        private readonly CondensedReportService _condensedReportService = new CondensedReportService();
        private readonly DetailedService _detailedService = new DetailedService();
        private readonly DetailedReportService _detailedReportService = new DetailedReportService();

        // Database models
        private DatabaseManager.Models.Table1B table1BSelectedLine = new DatabaseManager.Models.Table1B();
        /// <summary>
        /// Each selected-line field starts as an empty model instance rather than null.
        /// </summary>
        private DatabaseManager.Models.Table1C table1CSelectedLine = new DatabaseManager.Models.Table1C();
        private DatabaseManager.Models.Table1D table1DSelectedLine = new DatabaseManager.Models.Table1D();
        private DatabaseManager.Models.Table4A table4ASelectedLine = new DatabaseManager.Models.Table4A();
        private DatabaseManager.Models.Table4B table4BSelectedLine = new DatabaseManager.Models.Table4B();
        private DatabaseManager.Models.Table4D table4DSelectedLine = new DatabaseManager.Models.Table4D();
        private DatabaseManager.Models.Table5A table5ASelectedLine = new DatabaseManager.Models.Table5A();
        private DatabaseManager.Models.TableComposite_Material tableComposite_MaterialSelectedLine = new DatabaseManager.Models.TableComposite_Material();
        private DatabaseManager.Models.TableComposite_Size tableComposite_SizeSelectedLine = new DatabaseManager.Models.TableComposite_Size();

        /// <summary>
        /// These paths are built from direcCommon and appPath, which this file reads but does not
        /// declare; their backslashes stay as written, unlike the formula image path, which is
        /// converted in the constructor.
        /// </summary>
        private string fileInitial = $"{direcCommon}\\ALNORIO Structural Software\\ALNORIO Wood3\\bm_default.def";
        private Default initial = new Default();
        private CalculationResult calculationResult = new CalculationResult();
        private string fileredo = $"{direcCommon}\\ALNORIO Structural Software\\ALNORIO Wood3\\fileredo.dat";
        private string fileundo = $"{direcCommon}\\ALNORIO Structural Software\\ALNORIO Wood3\\fileundo.dat";
        private string fileTwuX = $"{appPath}\\twux32.exe";
        private string filename = $"{direcCommon}\\ALNORIO Structural Software\\ALNORIO Wood3\\formula.png";
        /// <summary>
        /// While this holds its initial "y", Refreshing skips everything; only "n" lets it run.
        /// </summary>
        private string loadEvent = "y";
        /// <summary>
        /// Index 0 stays null; the constructor fills slots 1 to 7, so segments are addressed by
        /// number starting at 1.
        /// </summary>
        private string[] segment = new string[8];
        private int page = 1;
        private double textBox_BeamHeight_UserDefined = 7.25;
        private double textBox_BeamWidth_UserDefined = 3.5;
        private int currentDPI = 96;
        private DatabaseManager.Models.Table4A textBox_table4A = new DatabaseManager.Models.Table4A();
        private DatabaseManager.Models.Table4B textBox_table4B = new DatabaseManager.Models.Table4B();
        private DatabaseManager.Models.Table5A textBox_table5A = new DatabaseManager.Models.Table5A();
        private DatabaseManager.Models.TableComposite_Material textBox_tableComposite_Material =
            new DatabaseManager.Models.TableComposite_Material();
        System.Drawing.StringFormat sf = new System.Drawing.StringFormat();

        public Beam()
        {
            InitializeComponent();

            // Slots 1 to 5 hold the spans and 6 and 7 the left and right cantilevers; Refreshing
            // passes this array to Calcs.
            segment[1] = "Span 1";
            segment[2] = "Span 2";
            segment[3] = "Span 3";
            segment[4] = "Span 4";
            segment[5] = "Span 5";
            segment[6] = "L Cant";
            segment[7] = "R Cant";

            // Common display settings
            using (System.Drawing.Graphics graphics = this.CreateGraphics())
            {
                // Only the horizontal DPI is read, and it drives all the scaling below.
                this.currentDPI = (int)graphics.DpiX;
            }

            // Dividing by the DPI keeps text at the same pixel size: at 144 DPI a 12-point font
            // becomes 12 × 96 / 144 = 8 points.
            this.Font = new System.Drawing.Font(this.Font.FontFamily,
                this.Font.Size * 96f / currentDPI);

            // The same inverse scaling, but from a fixed base rather than the designer size: 792 /
            // 96 = 8.25 points, 792 / 144 = 5.5 points.
            comboBox_ReinfSegment.Font = comboBox_topRightBarSize.Font =
                comboBox_bottomCenterBarSize.Font = comboBox_bottomContBarSize.Font =
                comboBox_stirrupsBarSizeLeft.Font = comboBox_TopContBarSize.Font =
                new System.Drawing.Font("Microsoft Sans Serif", (float)(792d / currentDPI));

            label192.Font = label193.Font =
                label210.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)(792d / currentDPI),
                    System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);

            tabControl1.Font = tabControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)(792d / currentDPI));

            // From 864, the menu gets 9 points at 96 DPI.
            menuStrip1.Font = new System.Drawing.Font("Segoe UI", (float)(864d / currentDPI));

            _beamModel.GlobalVariables.Watermark = (System.Drawing.Image)Properties.Resources.Trial_version;
            _beamModel.GlobalVariables.WatermarkEdu = (System.Drawing.Image)Properties.Resources.Academic_version;

            // Create directory if it doesn't exist
            new FileInfo(filename).Directory?.Create();
            // The directory must already exist at this point, because FormulaToImageConverter is
            // given a path inside it. The image is read back by GDI+, which takes the path as it is
            // written, so the separators are the platform's.
            FormulaToImageConverter.FileName = filename.Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// The setter replaces the whole result object rather than copying values into it.
        /// </summary>
        public CalculationResult calcResult
        {
            get => calculationResult;
            set => calculationResult = value;
        }

        private void Refreshing()
        {
            if (loadEvent == "n")
            {
                // The order follows the data: inputs are assigned, the model is calculated with
                // the segment labels, and the display, condensed, detailed and render steps come
                // after.
                AssignValues();
                _calculationsService.Calcs(_beamModel, segment);
                // The graph's combination choice goes back to the first entry on every refresh, so
                // an earlier selection is not kept.
                comboBox_CombinationInGraph.SelectedIndex = 0;
                UpdateInput(false);
                UpdateOutput();
                Condensed();
                Detailed();
                Render();
            }
        }
    }
}
