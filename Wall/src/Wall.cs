/*
 * A Windows Forms window that holds one bearing-wall model and drives its whole cycle. The
 * constructor reads saved input and possibly defaults, loads the load combinations, computes the
 * stud's section properties, runs the calculation and writes the shown state to the redo file. The
 * menu handlers change the model (a file, the units, the combinations) and then repeat the same
 * order: AssignValues, then Calcs, then UpdateInput, then UpdateOutput. Every handler works on the
 * single _bearingWallModel instance, and SaveFile and OpenFile read and write whatever path the
 * filename field holds at the time they are called.
 */
using BearingWallManager.Services;
using CommonUtilities;
using System;
using System.IO;
using System.Windows.Forms;
using BearingWallModel = ShearWallManager.Models.ShearWallModel;

namespace Wall
{
    public partial class Wall : Form
    {
        /// <summary>
        /// Shared folder under the machine-wide application-data directory, so every user of the
        /// computer finds the same defaults, undo and redo files.
        /// </summary>
        private static string direcCommon = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ALNORIO Structural Software", "ALNORIO Wood3");

        // Model and services
        private readonly BearingWallModel _bearingWallModel = new BearingWallModel();
        /// <summary>
        /// The three services are stateless from the form's side: each call is handed
        /// _bearingWallModel and reads or fills it.
        /// </summary>
        private readonly CalculationsService _calculationsService = new CalculationsService();
        private readonly CondensedService _condensedService = new CondensedService();
        private readonly DetailedService _detailedService = new DetailedService();

        // Database models
        private DatabaseManager.Models.Table1B table1BSelectedLine = new DatabaseManager.Models.Table1B();
        /// <summary>
        /// Each of these holds one row object per database table, created empty when the form is
        /// built.
        /// </summary>
        private DatabaseManager.Models.Table1C table1CSelectedLine = new DatabaseManager.Models.Table1C();
        private DatabaseManager.Models.Table1D table1DSelectedLine = new DatabaseManager.Models.Table1D();
        private DatabaseManager.Models.Table4A table4ASelectedLine = new DatabaseManager.Models.Table4A();
        private DatabaseManager.Models.Table4B table4BSelectedLine = new DatabaseManager.Models.Table4B();
        private DatabaseManager.Models.Table4D table4DSelectedLine = new DatabaseManager.Models.Table4D();
        private DatabaseManager.Models.Table5A table5ASelectedLine = new DatabaseManager.Models.Table5A();
        private DatabaseManager.Models.Table5B table5BSelectedLine = new DatabaseManager.Models.Table5B();
        private DatabaseManager.Models.TableComposite_Material tableComposite_MaterialSelectedLine = new DatabaseManager.Models.TableComposite_Material();
        private DatabaseManager.Models.TableComposite_Size tableComposite_SizeSelectedLine = new DatabaseManager.Models.TableComposite_Size();
        /// <summary>
        /// Separate row objects for the same tables, kept apart from the selected-line fields
        /// above.
        /// </summary>
        private DatabaseManager.Models.Table4A textBox_table4A = new DatabaseManager.Models.Table4A();
        private DatabaseManager.Models.Table4B textBox_table4B = new DatabaseManager.Models.Table4B();
        private DatabaseManager.Models.Table5A textBox_table5A = new DatabaseManager.Models.Table5A();
        private DatabaseManager.Models.Table5B textBox_table5B = new DatabaseManager.Models.Table5B();
        private DatabaseManager.Models.TableComposite_Material textBox_tableComposite_Material = new DatabaseManager.Models.TableComposite_Material();
        /// <summary>
        /// Starting column dimensions, 5.5 by 1.5, held as plain doubles with no unit attached.
        /// </summary>
        private double textBox_ColumnHeight_UserDefined = 5.5;
        private double textBox_ColumnWidth_UserDefined = 1.5;

        private CalculationResult calcResult = new CalculationResult();
        private Default initial = new Default();
        /// <summary>
        /// All three files sit in the shared folder, which the constructor creates before any of
        /// them is written.
        /// </summary>
        private string fileInitial = Path.Combine(direcCommon, "bw_default.def");
        private string fileredo = Path.Combine(direcCommon, "bw_fileredo.dat");
        private string fileundo = Path.Combine(direcCommon, "bw_fileundo.dat");
        /// <summary>
        /// Target path for SaveFile and source for OpenFile; it is reassigned before each of those
        /// calls.
        /// </summary>
        private string filename;
        /// <summary>
        /// 96 is the DPI at 100% scaling and is kept if the constructor cannot read the screen
        /// value.
        /// </summary>
        private int currentDPI = 96;
        private int McStep;
        private int endCoord;

        public Wall()
        {
            InitializeComponent();
            using (System.Drawing.Graphics graphics = CreateGraphics())
            {
                // DpiX is truncated to an int, so a fractional value such as 144.0 becomes 144.
                currentDPI = (int)graphics.DpiX;
            }
            _bearingWallModel.GlobalVariables.Watermark = (System.Drawing.Image)Properties.Resources.Trial_version;
            // Creating the directory of the redo file creates the shared folder, so later writes
            // to the default, undo, redo and formula files have a place to go; Create does nothing
            // if the folder already exists.
            new FileInfo(fileredo).Directory?.Create();
            // The detailed pages draw their formulas as images through this file (GDI+ reads it, so
            // the path is built with the system's separator).
            FormulaToImageConverter.FileName = Path.Combine(direcCommon, "formula.png");

            // A new calculation takes the saved defaults (wood code and combinations code).
            ReadInput();
            // ReadInput runs first because it sets First; defaults are applied only while First is
            // "y", and only if the defaults file exists.
            if (_bearingWallModel.GlobalVariables.First == "y")
            {
                if (File.Exists(fileInitial))
                {
                    ReadInitial();
                }
                // First becomes "n" even when no defaults file was found, so the defaults are
                // tried only once.
                _bearingWallModel.GlobalVariables.First = "n";
            }
            // The combinations are loaded from the code now in the model before the section
            // properties and the calculation run; the combinations handler repeats this same
            // order.
            _calculationsService.LoadCombinations(_bearingWallModel);
            AssignValues();
            _calculationsService.Calcs(_bearingWallModel);
            UpdateInput(false);

            // The redo file holds the state shown, so the first change can be undone (SaveUndo
            // copies it to the undo file).
            filename = fileredo;
            SaveFile();
        }

        /// <summary>
        /// Shows the model on the form: the title, the wind and seismic steps (12 and 6) and the
        /// unit labels the drawings print. closing is true when the form only refreshes its
        /// controls without a new calculation.
        /// </summary>
        private void UpdateInput(bool closing)
        {
            SetFormTitle();
            // SelectedIndex is -1 when nothing is chosen, and the clamp turns that into 0 so each
            // box shows its first entry, while any valid choice is kept.
            comboBox_windSteps.SelectedIndex = Math.Max(0, comboBox_windSteps.SelectedIndex);
            comboBox_seismicSteps.SelectedIndex = Math.Max(0, comboBox_seismicSteps.SelectedIndex);

            // Only one item ends up checked for "us", "si" or "me"; any other value checks none of
            // them but still gets the metric labels of the final else branch.
            usToolStripMenuItem.Checked = _bearingWallModel.UnitsVariables.Units == "us";
            siToolStripMenuItem.Checked = _bearingWallModel.UnitsVariables.Units == "si";
            meToolStripMenuItem.Checked = _bearingWallModel.UnitsVariables.Units == "me";
            if (_bearingWallModel.UnitsVariables.Units == "us")
            {
                _bearingWallModel.UnitsVariables.Inches = "in";
                _bearingWallModel.UnitsVariables.Feet = "ft";
                _bearingWallModel.UnitsVariables.Lb = "lb";
                _bearingWallModel.UnitsVariables.Lb_ft = "lb-ft";
                _bearingWallModel.UnitsVariables.Plf = "plf";
                _bearingWallModel.UnitsVariables.Psf = "psf";
                _bearingWallModel.UnitsVariables.Psi = "psi";
                _bearingWallModel.UnitsVariables.Ksi = "ksi";
            }
            else if (_bearingWallModel.UnitsVariables.Units == "si")
            {
                _bearingWallModel.UnitsVariables.Inches = "cm";
                _bearingWallModel.UnitsVariables.Feet = "m";
                _bearingWallModel.UnitsVariables.Lb = "N";
                _bearingWallModel.UnitsVariables.Lb_ft = "N-m";
                _bearingWallModel.UnitsVariables.Plf = "N/m";
                _bearingWallModel.UnitsVariables.Psf = "Pa";
                _bearingWallModel.UnitsVariables.Psi = "KPa";
                _bearingWallModel.UnitsVariables.Ksi = "MPa";
            }
            else
            {
                _bearingWallModel.UnitsVariables.Inches = "cm";
                _bearingWallModel.UnitsVariables.Feet = "m";
                _bearingWallModel.UnitsVariables.Lb = "Kg";
                _bearingWallModel.UnitsVariables.Lb_ft = "Kg-m";
                _bearingWallModel.UnitsVariables.Plf = "Kg/m";
                _bearingWallModel.UnitsVariables.Psf = "Kg/m²";
                _bearingWallModel.UnitsVariables.Psi = "Kg/cm²";
                // In metric units both stress labels are Kg/cm², so Psi and Ksi print the same
                // way.
                _bearingWallModel.UnitsVariables.Ksi = "Kg/cm²";
            }
        }

        /// <summary>
        /// The stud's section properties from its width b and height d (the wall file holds
        /// these), as Beam's AssignValues gives a size by its width and height: Area = b·d,
        /// Sx = b·d²/6, Sy = d·b²/6, Ix = b·d³/12 and Iy = d·b³/12.
        /// </summary>
        private void AssignValues()
        {
            // Worked example with b = 1.5 and d = 5.5: Area = 8.25, Sx = 1.5·30.25/6 = 7.5625, Sy
            // = 5.5·2.25/6 = 2.0625, Ix = 1.5·166.375/12 = 20.796875, Iy = 5.5·3.375/12 =
            // 1.546875. These must be recomputed after any change to the stud size or the units,
            // which is why every handler calls AssignValues before Calcs.
            _bearingWallModel.Geometry.Area = _bearingWallModel.Geometry.StudWidth * _bearingWallModel.Geometry.StudHeight;
            _bearingWallModel.Geometry.Sx = _bearingWallModel.Geometry.StudWidth * Math.Pow(_bearingWallModel.Geometry.StudHeight, 2.0) / 6;
            _bearingWallModel.Geometry.Sy = _bearingWallModel.Geometry.StudHeight * Math.Pow(_bearingWallModel.Geometry.StudWidth, 2.0) / 6;
            _bearingWallModel.Geometry.Ix = _bearingWallModel.Geometry.StudWidth * Math.Pow(_bearingWallModel.Geometry.StudHeight, 3.0) / 12;
            _bearingWallModel.Geometry.Iy = _bearingWallModel.Geometry.StudHeight * Math.Pow(_bearingWallModel.Geometry.StudWidth, 3.0) / 12;
        }

        /// <summary>
        /// Draws the results again: the condensed and the detailed calculation.
        /// </summary>
        private void UpdateOutput()
        {
            // The condensed page is drawn first and the detailed page second.
            Condensed();
            Detailed();
        }

        /// <summary>
        /// Each repaint of the panel redraws the condensed results from the current model, so the
        /// page always matches the last calculation.
        /// </summary>
        private void panel_Condensed_Paint(object sender, PaintEventArgs e)
        {
            Condensed();
        }

        private void panel_Detailed_Paint(object sender, PaintEventArgs e)
        {
            Detailed();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog lists .wll files first, and "All files" lets any other file be picked.
            using (OpenFileDialog dlgOpenFile = new OpenFileDialog { Filter = "Wall files (*.wll)|*.wll|All files (*.*)|*.*" })
            {
                if (dlgOpenFile.ShowDialog() == DialogResult.OK)
                {
                    // OpenFile reads from the filename field, so the path must be stored before
                    // the call.
                    filename = dlgOpenFile.FileName;
                    OpenFile();
                    // SaveUndo runs only after the file has been loaded, and only when the dialog
                    // was confirmed.
                    SaveUndo();
                }
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlgSaveFile = new SaveFileDialog { Filter = "Wall files (*.wll)|*.wll|All files (*.*)|*.*" })
            {
                if (dlgSaveFile.ShowDialog() == DialogResult.OK)
                {
                    // The chosen path stays in filename after SaveFile writes to it.
                    filename = dlgSaveFile.FileName;
                    SaveFile();
                }
            }
        }

        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Undo();
        }

        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Redo();
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CopyToClipboard();
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PasteFromClipboard();
        }

        /// <summary>
        /// Converts the design from the current unit system to the one the menu item names ("us",
        /// "si" or "me" in its Tag), then calculates and draws it again.
        /// </summary>
        private void unitsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Tag of the clicked item names the target system. Picking the system already in
            // use matches no conversion, so only the recalculation and redraw below take place.
            string selectedUnits = (string)((ToolStripItem)sender).Tag;
            if (_bearingWallModel.UnitsVariables.Units == "us")
            {
                if (selectedUnits == "si")
                    ConvertUStoSI();
                else if (selectedUnits == "me")
                    ConvertUStoME();
            }
            else if (_bearingWallModel.UnitsVariables.Units == "si")
            {
                if (selectedUnits == "us")
                    ConvertSItoUS();
                else if (selectedUnits == "me")
                    ConvertSItoME();
            }
            else
            {
                if (selectedUnits == "us")
                    ConvertMEtoUS();
                else if (selectedUnits == "si")
                    ConvertMEtoSI();
            }
            // Units changes only after the conversion, which is chosen from the old value.
            _bearingWallModel.UnitsVariables.Units = selectedUnits;
            // Same refresh order as the constructor: section properties, then Calcs, then the
            // labels, then the drawings.
            AssignValues();
            _calculationsService.Calcs(_bearingWallModel);
            UpdateInput(false);
            UpdateOutput();
        }

        private void combinationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is filled from the model before it is shown, so it opens with the current
            // design method, code and factors.
            _bearingWallModel.Calculations.CombDlg.DesignMethod = _bearingWallModel.Loads.DesignMethod;
            _bearingWallModel.Calculations.CombDlg.CombinationsCode = _bearingWallModel.CriteriaVariables.CombinationsCode;
            _bearingWallModel.Calculations.CombDlg.F1 = _bearingWallModel.CombinationsVariables.F1;
            _bearingWallModel.Calculations.CombDlg.ServiceFactors_UserDefined = _bearingWallModel.CombinationsVariables.ServiceFactors_UserDefined;
            _bearingWallModel.Calculations.CombDlg.FactoredFactors_UserDefined = _bearingWallModel.CombinationsVariables.FactoredFactors_UserDefined;
            // CallerModule tells the shared dialog that this wall form opened it.
            _bearingWallModel.Calculations.CombDlg.CallerModule = "Wall";
            // Only OK copies the values back and recalculates; Cancel leaves the model untouched.
            // DesignMethod is sent to the dialog but is not read back from it.
            if (_bearingWallModel.Calculations.CombDlg.ShowDialog() == DialogResult.OK)
            {
                _bearingWallModel.CriteriaVariables.CombinationsCode = _bearingWallModel.Calculations.CombDlg.CombinationsCode;
                _bearingWallModel.CombinationsVariables.F1 = _bearingWallModel.Calculations.CombDlg.F1;
                _bearingWallModel.CombinationsVariables.ServiceFactors_UserDefined = _bearingWallModel.Calculations.CombDlg.ServiceFactors_UserDefined;
                _bearingWallModel.CombinationsVariables.FactoredFactors_UserDefined = _bearingWallModel.Calculations.CombDlg.FactoredFactors_UserDefined;
                // The combinations are reloaded because the code or the factors may have changed;
                // Calcs then uses the new set.
                _calculationsService.LoadCombinations(_bearingWallModel);
                AssignValues();
            _calculationsService.Calcs(_bearingWallModel);
                UpdateInput(false);
                UpdateOutput();
            }
        }

        /// <summary>
        /// The defaults written here are the ones the constructor reads from the defaults file when
        /// First is "y".
        /// </summary>
        private void saveDefaultsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveInitial();
        }
    }
}
