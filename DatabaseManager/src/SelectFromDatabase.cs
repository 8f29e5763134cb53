/*
 * Lets the user pick one row from a wood-design lookup table, chosen by the name of the type T and
 * filtered by unit system and, for the composite tables, by a manufacturer material type. The
 * constructor runs the per-table SQL through DataManager and keeps both a typed list and a
 * DataTable. The Load handler binds the DataTable to the grid, relabels or hides its columns, and
 * preselects the row matching a record passed in. Select stores the chosen row's ID and closes
 * with OK, Cancel stores 0 and closes with Cancel, and callers then read SelectedRecordId or call
 * GetSelectedRecord. The same type names are switched on in GetData, SetDataGridViewColums and
 * SetSelectedRow, and each switch throws for a name it lacks, so a new table needs a case in all
 * three.
 */
using DatabaseManager.DataManagers;
using DatabaseManager.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DatabaseManager
{
    public partial class SelectFromDatabase<T> : Form 
        where T : new()
    {
        /// <summary>
        /// Holds the first cell (the hidden ID column) of the row chosen with Select, or 0 after
        /// Cancel; it also stays 0 if the form is closed any other way.
        /// </summary>
        public int SelectedRecordId { get; private set; }

        /// <summary>
        /// Typed rows from the same query as _dataTable; GetSelectedRecord searches this list, not
        /// the grid, so sorting the grid has no effect on it.
        /// </summary>
        private readonly List<T> _dataList;
        /// <summary>
        /// Bound to the grid in the Load handler; its column order decides which header entry
        /// applies to which column.
        /// </summary>
        private readonly DataTable _dataTable;
        /// <summary>
        /// Normalised unit code: "me" is stored as "mks". It is upper-cased for the SQL filter and
        /// compared as-is in SetDataGridViewColums.
        /// </summary>
        private readonly string _unit;
        /// <summary>
        /// Record whose matching row is preselected when the grid loads; when it is null,
        /// SetSelectedRow is skipped.
        /// </summary>
        private readonly T _selectedRow;
        /// <summary>
        /// Only read by the two composite-table queries, where it filters on
        /// ManufacturerMaterialType.
        /// </summary>
        private readonly string _materialType;

        /// <summary>
        /// Loads the data right away, so a query failure or an unsupported T throws here, before
        /// the form is shown.
        /// </summary>
        public SelectFromDatabase(string unit, T selectedRow, string materialType = null)
        {
            // Must run first: it creates labelWoodDatabase, which is written a few lines below.
            InitializeComponent();

            // Example: a caller passing "me" ends up querying Unit = 'MKS' and, in
            // SetDataGridViewColums, falls to the default case with kg/cm^2 and kg/m labels.
            _unit = unit == "me" ? "mks" : unit;
            _selectedRow = selectedRow;
            _materialType = materialType;

            // Builds a readable table name from the type name, e.g. "Table1B" becomes "Table 1B"
            // and "TableComposite_Material" becomes "Table Composite Material".
            string tableName = typeof(T).Name.Replace("Table", "Table ").Replace("_", " ");
            // The chained assignment gives the window caption and the bold label the same text,
            // e.g. "Wood Database - Table 1B".
            Text = labelWoodDatabase.Text = "Wood Database - " + tableName;
            var _data = GetData();
            _dataList = _data.DataList;
            _dataTable = _data.DataTable;
        }
        /// <summary>
        /// Column setup must follow the DataSource assignment, because the grid's columns only
        /// exist once the DataTable is bound.
        /// </summary>
        private void SelectFromDatabase_Load(object sender, EventArgs e)
        {
            dataGridView.DataSource = _dataTable;
            SetDataGridViewColums();
        }
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Resetting to 0 lets a caller tell a cancelled dialog from a chosen record without
            // checking DialogResult.
            SelectedRecordId = 0;
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void buttonSelect_Click(object sender, EventArgs e)
        {
            // With nothing selected, the click is ignored and the dialog stays open.
            if (dataGridView.SelectedRows.Count == 0)
                return;
            // Cells[0] is the ID column, which is hidden but still holds its value. Cells are
            // indexed by column index, not display order, so dragging columns around
            // (AllowUserToOrderColumns) does not change what is read here. MultiSelect is off, so
            // at most one row is selected.
            SelectedRecordId = Convert.ToInt32(dataGridView.SelectedRows[0].Cells[0].Value);
            DialogResult = DialogResult.OK;
            Close();
        }
        /// <summary>
        /// Searches the full typed list with the caller's predicate and returns the first match, or
        /// default(T) (null for a reference type) if none match.
        /// </summary>
        public T GetSelectedRecord(Func<T, bool> predicate)
        {
            return _dataList.FirstOrDefault(predicate);
        }
        /// <summary>
        /// Doubles each single quote so the value stays inside a SQL string literal, e.g. 2'x4
        /// becomes 2''x4; a null input returns null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value?.Replace("'", "''");
        }
        /// <summary>
        /// Picks the query by the name of T. Every query filters on the upper-cased unit, e.g. "us"
        /// becomes Unit = 'US'. The returned list and table come from a single DataManager call.
        /// </summary>
        private (List<T> DataList, DataTable DataTable) GetData()
        {
            switch (typeof(T).Name)
            {
                // Only this table lists its columns explicitly. The bracketed names start with
                // digits, and the aliases rename them to underscore-prefixed names that the hidden
                // header entries for Table1B list in the same order.
                case "Table1B":
                    return DataManager.GetListAndDataTable<T>($@"
SELECT ID, Unit, Nominal, b, d, S4S_Bxd, Area, Sxx, Ixx, Syy, Iyy, 
[25lb_ft3] AS _25lb_ft3, [30lb_ft3] AS _30lb_ft3, [35lb_ft3] AS _35lb_ft3, 
[40lb_ft3] AS _40lb_ft3, [45lb_ft3] AS _45lb_ft3, [50lb_ft3] AS _50lb_ft3
FROM Table1B
WHERE Unit = '{EscapeSqlLiteral(_unit.ToUpper())}'");
                case "Table1C":
                    return DataManager.GetListAndDataTable<T>($@"
SELECT ID, Unit, Width, d, A, Ix, Sx, rx, Iy, Sy, ry 
FROM Table1C 
WHERE Unit = '{EscapeSqlLiteral(_unit.ToUpper())}'");
                case "Table1D":
                    return DataManager.GetListAndDataTable<T>($@"
SELECT ID, Unit, Width, d, A, Ix, Sx, rx, Iy, Sy, ry 
FROM Table1D
WHERE Unit = '{EscapeSqlLiteral(_unit.ToUpper())}'");
                // SELECT * leaves the column order to the database table, so the header list in
                // SetDataGridViewColums must follow that stored order.
                case "Table4A":
                    return DataManager.GetListAndDataTable<T>($@"
SELECT * 
FROM Table4A
WHERE Unit = '{EscapeSqlLiteral(_unit.ToUpper())}'");
                case "Table4B":
                    return DataManager.GetListAndDataTable<T>($@"
SELECT * 
FROM Table4B
WHERE Unit = '{EscapeSqlLiteral(_unit.ToUpper())}'");
                case "Table4D":
                    return DataManager.GetListAndDataTable<T>($@"
SELECT * 
FROM Table4D
WHERE Unit = '{EscapeSqlLiteral(_unit.ToUpper())}'");
                case "Table5A":
                    return DataManager.GetListAndDataTable<T>($@"
SELECT * 
FROM Table5A
WHERE Unit = '{EscapeSqlLiteral(_unit.ToUpper())}'");
                case "Table5AStressClass":
                    return DataManager.GetListAndDataTable<T>($@"
SELECT * 
FROM Table5AStressClass
WHERE Unit = '{EscapeSqlLiteral(_unit.ToUpper())}'");
                case "Table5B":
                    return DataManager.GetListAndDataTable<T>($@"
SELECT * 
FROM Table5B
WHERE Unit = '{EscapeSqlLiteral(_unit.ToUpper())}'");
                // Also filters on material type. An interpolated null adds nothing to the string,
                // so without a materialType the query compares against an empty literal.
                case "TableComposite_Material":
                    return DataManager.GetListAndDataTable<T>($@"
SELECT * 
FROM TableComposite_Material
WHERE Unit = '{EscapeSqlLiteral(_unit.ToUpper())}' AND ManufacturerMaterialType = '{EscapeSqlLiteral(_materialType)}'");
                case "TableComposite_Size":
                    return DataManager.GetListAndDataTable<T>($@"
SELECT * 
FROM TableComposite_Size
WHERE Unit = '{EscapeSqlLiteral(_unit.ToUpper())}' AND ManufacturerMaterialType = '{EscapeSqlLiteral(_materialType)}'");
                case "Table4_3A":
                    return DataManager.GetListAndDataTable<T>($@"
SELECT * 
FROM Table4_3A
WHERE Unit = '{EscapeSqlLiteral(_unit.ToUpper())}'");
                // Reached for any T not listed, e.g. Table5AStressClass is listed while a type
                // named Table4C is not, so the constructor throws.
                default:
                    throw new Exception("Not a Valid Table");
            }
        }
        /// <summary>
        /// Builds a visibility flag and a header for each bound column, applies them by column
        /// position, then preselects the caller's record if one was given.
        /// </summary>
        private void SetDataGridViewColums()
        {
            // Unit suffixes added to the headers. UnitStressMore is the larger stress unit used
            // for the modulus columns (E, Emin, ExTrue and so on).
            string UnitLength, UnitArea, UnitSection, UnitSecondMoment, UnitStress, UnitStressMore, UnitDistributedLoad;
            // Case-sensitive: only the lower-case codes "us" and "si" get their own labels, and
            // any other value, including "mks", gets the kg/cm^2 set.
            switch (_unit)
            {
                case "us":
                    UnitLength = "(in)";
                    UnitArea = "(in^2)";
                    UnitSection = "(in^3)";
                    UnitSecondMoment = "(in^4)";
                    UnitStress = "(psi)";
                    UnitStressMore = "(ksi)";
                    UnitDistributedLoad = "(plf)";
                    break;

                case "si":
                    UnitLength = "(cm)";
                    UnitArea = "(cm^2)";
                    UnitSection = "(cm^3)";
                    UnitSecondMoment = "(cm^4)";
                    UnitStress = "(KPa)";
                    UnitStressMore = "(MPa)";
                    UnitDistributedLoad = "(N/m)";
                    break;

                default:
                    UnitLength = "(cm)";
                    UnitArea = "(cm^2)";
                    UnitSection = "(cm^3)";
                    UnitSecondMoment = "(cm^4)";
                    UnitStress = "(kg/cm^2)";
                    UnitStressMore = "(kg/cm^2)";
                    UnitDistributedLoad = "(kg/m)";
                    break;
            }

            // Each case replaces this empty list, and the default case throws, so the loop below
            // never runs on an empty list.
            List<(bool Visible, string HeaderText)> headerTexts = new List<(bool Visible, string HeaderText)>();
            switch (typeof(T).Name)
            {
                case "Table1B":
                    // Entries pair with DataTable columns by position, so this list follows the
                    // explicit SELECT order in GetData. The "\n" puts the unit on a second header
                    // line, which the header style's WrapMode allows.
                    headerTexts = new List<(bool Visible, string HeaderText)>
                    {
                        (false, "ID"),
                        (false, "Unit"),
                        (true, "Nominal"),
                        (true, "b\n" + UnitLength),
                        (true, "d\n" + UnitLength),
                        (true, "S4S\nb" + UnitLength + " x d" + UnitLength),
                        (true, "Area\n" + UnitArea),
                        (true, "Sxx\n" + UnitSection),
                        (true, "Ixx\n" + UnitSecondMoment),
                        (true, "Syy\n" + UnitSection),
                        (true, "Iyy\n" + UnitSecondMoment),
                        (false, "_25lb_ft3"),
                        (false, "_30lb_ft3"),
                        (false, "_35lb_ft3"),
                        (false, "_40lb_ft3"),
                        (false, "_45lb_ft3"),
                        (false, "_50lb_ft3")
                    };
                    break;

                case "Table1C":
                // Table1C and Table1D are queried with the same column list, so they share
                // headers; the Width column is labelled b here.
                case "Table1D":
                    headerTexts = new List<(bool Visible, string HeaderText)>
                    {
                        (false, "ID"),
                        (false, "Unit"),
                        (true,  "b\n" + UnitLength),
                        (true,  "d\n" + UnitLength),
                        (true,  "A\n" + UnitArea),
                        (true,  "Ix\n" + UnitSecondMoment),
                        (true,  "Sx\n" + UnitSection),
                        (true,  "rx\n" + UnitLength),
                        (true,  "Iy\n" + UnitSecondMoment),
                        (true,  "Sy\n" + UnitSection),
                        (true,  "ry\n" + UnitLength)
                    };
                    break;

                case "Table4B":
                // Table4A and Table4B share headers; Table4D below is the same list without the
                // trailing Agency column.
                case "Table4A":
                    headerTexts = new List<(bool Visible, string HeaderText)>
                    {
                        (false, "ID"),
                        (false, "Unit"),
                        (true, "Name"),
                        (true, "SpeciesCommercialGrade"),
                        (true, "SizeClassification"),
                        (true, "Fb\n" + UnitStress),
                        (true, "Ft\n" + UnitStress),
                        (true, "Fv\n" + UnitStress),
                        (true, "Fcp\n" + UnitStress),
                        (true, "Fc\n" + UnitStress),
                        (true, "E\n" + UnitStressMore),
                        (true, "Emin\n" + UnitStressMore),
                        (true, "Gravity"),
                        (true, "Agency")
                    };
                    break;
                case "Table4D":
                    headerTexts = new List<(bool Visible, string HeaderText)>
                    {
                        (false, "ID"),
                        (false, "Unit"),
                        (true, "Name"),
                        (true, "SpeciesCommercialGrade"),
                        (true, "SizeClassification"),
                        (true, "Fb\n" + UnitStress),
                        (true, "Ft\n" + UnitStress),
                        (true, "Fv\n" + UnitStress),
                        (true, "Fcp\n" + UnitStress),
                        (true, "Fc\n" + UnitStress),
                        (true, "E\n" + UnitStressMore),
                        (true, "Emin\n" + UnitStressMore),
                        (true, "Gravity")
                    };
                    break;
                case "Table5A":
                    // Header texts stand as they are. With SELECT *, this list must match both the
                    // column count and the order of Table5A in the database.
                    headerTexts = new List<(bool Visible, string HeaderText)>
                    {
                        (false, "Id"),
                        (false, "Unit"),
                        (true, "CombianationSymbol"),
                        (true, "SpeciesOuter_Core"),
                        (true,  "FbxPlus\n" + UnitStress),
                        (true,  "FbxMinus\n" + UnitStress),
                        (true,  "Fcxt\n" + UnitStress),
                        (true,  "Fcxc\n" + UnitStress),
                        (true,  "Fvx\n" + UnitStress),
                        (true,  "ExTrue\n" + UnitStressMore),
                        (true,  "ExApp\n" + UnitStressMore),
                        (true,  "ExMin\n" + UnitStressMore),
                        (true,  "Fby\n" + UnitStress),
                        (true,  "Fcy\n" + UnitStress),
                        (true,  "Fvy\n" + UnitStress),
                        (true,  "EyTrue\n" + UnitStressMore),
                        (true,  "EyApp\n" + UnitStressMore),
                        (true,  "EyMin\n" + UnitStressMore),
                        (true,  "Ft\n" + UnitStress),
                        (true,  "Fc\n" + UnitStress),
                        (true,  "G"),
                        (true,  "G")
                    };
                    break;
                case "Table5AStressClass":
                    headerTexts = new List<(bool Visible, string HeaderText)>
                    {
                        (false, "Id"),
                        (false, "Unit"),
                        (true, "StressClass"),
                        (true,  "FbxPlus\n" + UnitStress),
                        (true,  "FbxMinus\n" + UnitStress),
                        (true,  "Fcx\n" + UnitStress),
                        (true,  "Fvx\n" + UnitStress),
                        (true,  "Fcxc\n" + UnitStress),
                        (true,  "ExTrue\n" + UnitStressMore),
                        (true,  "ExApp\n" + UnitStressMore),
                        (true,  "ExMin\n" + UnitStressMore),
                        (true,  "Fby\n" + UnitStress),
                        (true,  "Fcy\n" + UnitStress),
                        (true,  "Fvy\n" + UnitStress),
                        (true,  "EyTrue\n" + UnitStressMore),
                        (true,  "EyApp\n" + UnitStressMore),
                        (true,  "EyMin\n" + UnitStressMore),
                        (true,  "Ft\n" + UnitStress),
                        (true,  "Fc\n" + UnitStress),
                        (true,  "G")
                    };
                    break;
                case "Table5B":
                    headerTexts = new List<(bool Visible, string HeaderText)>
                    {
                        (false, "Id"),
                        (false, "Unit"),
                        (true, "CombinationSymbol"),
                        (true, "Species"),
                        (true, "Grade"),
                        (true,  "Eaxial\n" + UnitStressMore),
                        (true,  "EAxialMin\n" + UnitStressMore),
                        (true,  "Fc\n" + UnitStress),
                        (true,  "2LamFt\n" + UnitStress),
                        (true,  "4LamFc\n" + UnitStress),
                        (true,  "3LamFc\n" + UnitStress),
                        (true,  "4LamFby\n" + UnitStress),
                        (true,  "3LamFby\n" + UnitStress),
                        (true,  "2LamFby\n" + UnitStress),
                        (true,  "Fvy\n" + UnitStress),
                        (true,  "_2LamFbx\n" + UnitStress),
                        (true,  "Fvx\n" + UnitStress),
                        (true,  "G")
                    };
                    break;
                case "TableComposite_Material":
                    // Module and MaterialType are hidden, so ManufacturerMaterialType is the first
                    // visible column, at index 4; SetSelectedRow matches on that index.
                    headerTexts = new List<(bool Visible, string HeaderText)>
                    {
                        (false, "Id"),
                        (false, "Unit"),
                        (false, "Module"),
                        (false, "MaterialType"),
                        (true, "ManufacturerMaterialType"),
                        (true, "Grade"),
                        (true,  "Fbx\n" + UnitStress),
                        (true,  "Fvx\n" + UnitStress),
                        (true,  "FcxT\n" + UnitStress),
                        (true,  "Fby\n" + UnitStress),
                        (true,  "Fvy\n" + UnitStress),
                        (true,  "FcyT\n" + UnitStress),
                        (true,  "Ft\n" + UnitStress),
                        (true,  "Fc\n" + UnitStress),
                        (true,  "E\n" + UnitStressMore),
                        (true,  "EMin\n" + UnitStressMore),
                        (true,  "G")
                    };
                    break;
                case "TableComposite_Size":
                    headerTexts = new List<(bool Visible, string HeaderText)>
                    {
                        (false, "ID"),
                        (false, "Unit"),
                        (false, "Module"),
                        (false, "MaterialType"),
                        (true, "ManufacturerMaterialType"),
                        (true, "b\n" + UnitLength),
                        (true, "d\n" + UnitLength),
                        (true, "A\n" + UnitArea),
                        (true, "Ix\n" + UnitSecondMoment),
                        (true, "Sx\n" + UnitSection),
                        (true, "Iy\n" + UnitSecondMoment),
                        (true, "Sy\n" + UnitSection)
                    };
                    break;
                case "Table4_3A":
                    // Nail Spacing String is hidden, yet SetSelectedRow still matches on it
                    // through Cells[9].
                    headerTexts = new List<(bool Visible, string HeaderText)>
                    {
                        (false, "ID"),
                        (false, "Unit"),
                        (true, "Sheathing Material"),
                        (true, "Nominal Panel Thickness"),
                        (true, "Nominal Sheathing Thickness\n" + UnitLength),
                        (true, "Minimum Nail Bearing Length"),
                        (true, "Sheathing Type"),
                        (true, "Nail Size\n" + UnitLength),
                        (true, "Nail Spacing\n" + UnitLength),
                        (false, "Nail Spacing String"),
                        (true, "Shear Strength\n" + UnitDistributedLoad)
                    };

                    break;
                default:
                    throw new Exception("Not a Valid Table");
            }

            // Looks up headerTexts[i] for every bound column, so the list needs at least as many
            // entries as the DataTable has columns. Hidden columns keep their data and can still
            // be read through Cells, as buttonSelect_Click does with the ID.
            for (int i = 0; i < dataGridView.Columns.Count; i++)
            {
                if (!headerTexts[i].Visible)
                {
                    dataGridView.Columns[i].Visible = false;
                    continue;
                }
                dataGridView.Columns[i].HeaderText = headerTexts[i].HeaderText;
                // Visible columns grow to fit their widest cell, header included, with 100 pixels
                // as the floor.
                dataGridView.Columns[i].MinimumWidth = 100;
                dataGridView.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }
            // Runs only after the headers are set, because the row lookups below read the bound
            // cells.
            if (_selectedRow != null)
                SetSelectedRow();
        }
        /// <summary>
        /// Finds the grid row whose key cells equal the matching properties of _selectedRow,
        /// selects the first such row, then scrolls the selection to the top. A type name with no
        /// case throws.
        /// </summary>
        private void SetSelectedRow()
        {
            switch (typeof(T).Name)
            {
                // Compares b and d (cells 3 and 4, after ID, Unit and Nominal) as strings rounded
                // to two decimals. This lets small floating-point differences still match, e.g.
                // 3.499 and 3.5 both become "3.50".
                case "Table1B":
                    DataGridViewRow[] rowTable1B = dataGridView.Rows
                        .OfType<DataGridViewRow>()
                        .Where(b => 
                            Convert.ToDouble(b.Cells[3].Value, System.Globalization.CultureInfo.CurrentCulture).ToString("F2") == (_selectedRow as Table1B).b.ToString("F2") && 
                            Convert.ToDouble(b.Cells[4].Value, System.Globalization.CultureInfo.CurrentCulture).ToString("F2") == (_selectedRow as Table1B).d.ToString("F2"))
                        .ToArray();
                    if (rowTable1B.Length > 0)
                    {
                        rowTable1B[0].Selected = true;
                    }
                    break;
                // Width and d sit at cells 2 and 3 in the Table1C and Table1D queries.
                case "Table1C":
                    DataGridViewRow[] rowTable1C = dataGridView.Rows
                        .OfType<DataGridViewRow>()
                        .Where(b => 
                            Convert.ToDouble(b.Cells[2].Value, System.Globalization.CultureInfo.CurrentCulture).ToString("F2") == (_selectedRow as Table1C).Width.ToString("F2") && 
                            Convert.ToDouble(b.Cells[3].Value, System.Globalization.CultureInfo.CurrentCulture).ToString("F2") == (_selectedRow as Table1C).d.ToString("F2"))
                        .ToArray();
                    if (rowTable1C.Length > 0)
                    {
                        rowTable1C[0].Selected = true;
                    }
                    break;
                case "Table1D":
                    DataGridViewRow[] rowTable1D = dataGridView.Rows
                        .OfType<DataGridViewRow>()
                        .Where(b => 
                            Convert.ToDouble(b.Cells[2].Value, System.Globalization.CultureInfo.CurrentCulture).ToString("F2") == (_selectedRow as Table1D).Width.ToString("F2") &&
                            Convert.ToDouble(b.Cells[3].Value, System.Globalization.CultureInfo.CurrentCulture).ToString("F2") == (_selectedRow as Table1D).d.ToString("F2"))
                        .ToArray();
                    if (rowTable1D.Length > 0)
                    {
                        rowTable1D[0].Selected = true;
                    }
                    break;
                // String keys are compared exactly, so case and spacing must match the stored
                // text.
                case "Table4A":
                    DataGridViewRow[] rowTable4A = dataGridView.Rows
                        .OfType<DataGridViewRow>()
                        .Where(b => 
                        (string)b.Cells[2].Value == (_selectedRow as Table4A).Name &&
                        (string)b.Cells[3].Value == (_selectedRow as Table4A).SpeciesCommercialGrade &&
                        (string)b.Cells[4].Value == (_selectedRow as Table4A).SizeClassification
                        )
                        .ToArray();
                    if (rowTable4A.Length > 0)
                    {
                        rowTable4A[0].Selected = true;
                    }
                    break;
                case "Table4B":
                    DataGridViewRow[] rowTable4B = dataGridView.Rows
                        .OfType<DataGridViewRow>()
                        .Where(b => 
                        (string)b.Cells[2].Value == (_selectedRow as Table4B).Name &&
                        (string)b.Cells[3].Value == (_selectedRow as Table4B).SpeciesCommercialGrade &&
                        (string)b.Cells[4].Value == (_selectedRow as Table4B).SizeClassification
                        )
                        .ToArray();
                    if (rowTable4B.Length > 0)
                    {
                        rowTable4B[0].Selected = true;
                    }
                    break;
                case "Table4D":
                    DataGridViewRow[] rowTable4D = dataGridView.Rows
                        .OfType<DataGridViewRow>()
                        .Where(b =>
                        (string)b.Cells[2].Value == (_selectedRow as Table4D).Name &&
                        (string)b.Cells[3].Value == (_selectedRow as Table4D).SpeciesCommercialGrade &&
                        (string)b.Cells[4].Value == (_selectedRow as Table4D).SizeClassification
                        )
                        .ToArray();
                    if (rowTable4D.Length > 0)
                    {
                        rowTable4D[0].Selected = true;
                    }
                    break;
                // Matches on the combination symbol and the outer/core species text in cells 2 and
                // 3.
                case "Table5A":
                    DataGridViewRow[] rowTable5A = dataGridView.Rows
                                            .OfType<DataGridViewRow>()
                                            .Where(b => (string)b.Cells[2].Value == (_selectedRow as Table5A).CombianationSymbol &&
                                            (string)b.Cells[3].Value == (_selectedRow as Table5A).SpeciesOuter_Core)
                                            .ToArray();
                    if (rowTable5A.Length > 0)
                    {
                        rowTable5A[0].Selected = true;
                    }
                    break;
                case "Table5B":
                    DataGridViewRow[] rowTable5B = dataGridView.Rows
                        .OfType<DataGridViewRow>()
                        .Where(b => (string)b.Cells[2].Value == (_selectedRow as Table5B).CombinationSymbol &&
                        (string)b.Cells[3].Value == (_selectedRow as Table5B).Species &&
                        (string)b.Cells[4].Value == (_selectedRow as Table5B).Grade)
                        .ToArray();
                    if (rowTable5B.Length > 0)
                    {
                        rowTable5B[0].Selected = true;
                    }
                    break;
                case "TableComposite_Material":
                    DataGridViewRow[] rowTableComposite_Material = dataGridView.Rows
                                            .OfType<DataGridViewRow>()
                                            .Where(b => (string)b.Cells[4].Value == (_selectedRow as TableComposite_Material).ManufacturerMaterialType &&
                                            (string)b.Cells[5].Value == (_selectedRow as TableComposite_Material).Grade)
                                            .ToArray();
                    if (rowTableComposite_Material.Length > 0)
                    {
                        rowTableComposite_Material[0].Selected = true;
                    }
                    break;
                // b and d sit at cells 5 and 6, after the four hidden columns and
                // ManufacturerMaterialType.
                case "TableComposite_Size":
                    DataGridViewRow[] rowTableComposite_Size = dataGridView.Rows
                        .OfType<DataGridViewRow>()
                        .Where(b => 
                            Convert.ToDouble(b.Cells[5].Value, System.Globalization.CultureInfo.CurrentCulture).ToString("F2") == (_selectedRow as TableComposite_Size).b.ToString("F2") &&
                            Convert.ToDouble(b.Cells[6].Value, System.Globalization.CultureInfo.CurrentCulture).ToString("F2") == (_selectedRow as TableComposite_Size).d.ToString("F2"))
                        .ToArray();
                    if (rowTableComposite_Size.Length > 0)
                    {
                        rowTableComposite_Size[0].Selected = true;
                    }
                    break;
                // Cell 9 is the hidden spacing text and cell 8 is the displayed spacing, so the
                // match uses the text form. Cells 2 and 4 are not part of the key.
                case "Table4_3A":
                    DataGridViewRow[] rowTable4_3A = dataGridView.Rows
                        .OfType<DataGridViewRow>()
                        .Where(b => 
                            (string)b.Cells[3].Value == (_selectedRow as Table4_3A).NominalPanelThickness &&
                            (string)b.Cells[5].Value == (_selectedRow as Table4_3A).MinimumNailBearingLength &&
                            (string)b.Cells[6].Value == (_selectedRow as Table4_3A).SheathingType &&
                            (string)b.Cells[7].Value == (_selectedRow as Table4_3A).NailSize &&
                            (string)b.Cells[9].Value == (_selectedRow as Table4_3A).NailSpacingString)
                        .ToArray();
                    if (rowTable4_3A.Length > 0)
                    {
                        rowTable4_3A[0].Selected = true;
                    }
                    break;
                // Table5AStressClass has no key match here, so no row is preselected for it.
                case "Table5AStressClass":
                    break;
                default:
                    throw new Exception("Not a Valid Table");
            }
            // Scrolls so the selected row is the first one shown, which matters when the match
            // lies below the visible part of the 397-pixel-high grid.
            if (dataGridView.Rows.Count > 0)
                dataGridView.FirstDisplayedScrollingRowIndex = dataGridView.SelectedRows[0].Index;
        }
    }
}
