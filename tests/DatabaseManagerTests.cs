/*
 * Opens the generic SelectFromDatabase picker over the wood tables, giving a unit code ("us", "si"
 * or "me"), a current record and, for composite tables, a manufacturer type. Each dialog is shown
 * so that its Load binds the grid. The tests click Select or Cancel and then look up the chosen
 * row with GetSelectedRecord and a predicate on SelectedRecordId. They check unit filtering,
 * unit-bearing column headers, the hidden id column and the row returned for a blank record.
 */
using System.Linq;
using System.Windows.Forms;
using DatabaseManager;
using DatabaseManager.Models;
using Xunit;

namespace Wood.Tests
{
    /// <summary>
    /// The wood-table picker as the Beam form calls it, on the WoodDB.mdb the build puts beside
    /// the tests. The dialog is shown (not modal) so that its Load binds the grid.
    /// </summary>
    public class DatabaseManagerTests
    {
        /// <summary>
        /// Searches nested controls too; a missing name makes the indexer throw.
        /// </summary>
        private static DataGridView Grid(Form dialog) => (DataGridView)dialog.Controls.Find("dataGridView", true)[0];

        /// <summary>
        /// PerformClick raises the button's Click just as a user click would.
        /// </summary>
        private static void Click(Form dialog, string button) => ((Button)dialog.Controls.Find(button, true)[0]).PerformClick();

        [Fact]
        public void SectionTableListsUsRowsWithUnitHeadersAndReturnsThePreselectedRow()
        {
            var dialog = new SelectFromDatabase<Table1B>("us", new Table1B());
            dialog.Show();
            DataGridView grid = Grid(dialog);

            Assert.True(grid.Rows.Count > 1);
            // Column 1 holds the unit, so every listed row must be US.
            Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("US", r.Cells[1].Value));
            Assert.Equal("b\n(in)", grid.Columns[3].HeaderText);
            Assert.Equal("Ixx\n(in^4)", grid.Columns[8].HeaderText);
            // Column 0 holds the id and is hidden from the user.
            Assert.False(grid.Columns[0].Visible);

            Click(dialog, "buttonSelect");
            Table1B record = dialog.GetSelectedRecord(k => k.ID == dialog.SelectedRecordId);
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            Assert.Equal("2x8", record.Nominal);
            Assert.Equal(47.63, record.Ixx);
            Assert.Equal(1.888, record._25lb_ft3);

            // Given the record found above, Cancel leaves SelectedRecordId at 0 and the result as
            // Cancel.
            var cancelled = new SelectFromDatabase<Table1B>("us", record);
            cancelled.Show();
            Click(cancelled, "buttonCancel");
            Assert.Equal(DialogResult.Cancel, cancelled.DialogResult);
            Assert.Equal(0, cancelled.SelectedRecordId);
        }

        [Fact]
        public void SelectWithNoRowPickedIsIgnored()
        {
            var dialog = new SelectFromDatabase<Table1B>("us", new Table1B());
            dialog.Show();
            // With no row selected, Select keeps the dialog open and sets no id. The dialog is
            // then closed by hand because it was shown non-modally.
            Grid(dialog).ClearSelection();

            Click(dialog, "buttonSelect");
            Assert.True(dialog.Visible);
            Assert.Equal(0, dialog.SelectedRecordId);
            dialog.Close();
        }

        [Fact]
        public void SawnMaterialTableForSiListsOnlySiRows()
        {
            var dialog = new SelectFromDatabase<Table4A>("si", new Table4A());
            dialog.Show();

            // GetSelectedRecord returns null when no loaded row matches, so null here proves no
            // non-SI row was loaded.
            Assert.Null(dialog.GetSelectedRecord(k => k.Unit != "SI"));
            Assert.Equal("Fb\n(KPa)", Grid(dialog).Columns[5].HeaderText);
            Click(dialog, "buttonSelect");
            Table4A record = dialog.GetSelectedRecord(k => k.ID == dialog.SelectedRecordId);
            Assert.Equal("ALASKA CEDAR", record.Name);
            // Fb is stored in kPa, so 1150 psi times 6.895 gives the expected value, compared
            // after rounding to 0 decimal places.
            Assert.Equal(1150 * 6.895, record.Fb, 0);
        }

        [Fact]
        public void GlulamTableForMksMatchesOnId()
        {
            var dialog = new SelectFromDatabase<Table5A>("me", new Table5A());
            dialog.Show();

            Assert.Equal("ExTrue\n(kg/cm^2)", Grid(dialog).Columns[9].HeaderText);
            Click(dialog, "buttonSelect");
            // Table5A's key property is Id rather than ID.
            Table5A record = dialog.GetSelectedRecord(k => k.Id == dialog.SelectedRecordId);
            Assert.Equal("MKS", record.Unit);
            Assert.Equal("16F-V3", record.CombianationSymbol);
        }

        [Fact]
        public void CompositeTablesListOnlyTheGivenManufacturerType()
        {
            // This picker is never shown, yet GetSelectedRecord already finds rows, so the rows
            // are loaded before Load runs.
            var sizes = new SelectFromDatabase<TableComposite_Size>("us", new TableComposite_Size(), "LP SolidStart PSL");
            Assert.NotNull(sizes.GetSelectedRecord(k => true));
            Assert.Null(sizes.GetSelectedRecord(k => k.ManufacturerMaterialType != "LP SolidStart PSL"));

            var materials = new SelectFromDatabase<TableComposite_Material>("us", new TableComposite_Material(), "LP SolidStart LVL");
            materials.Show();
            // Column 4 holds the manufacturer material type.
            Assert.All(Grid(materials).Rows.Cast<DataGridViewRow>(), r => Assert.Equal("LP SolidStart LVL", r.Cells[4].Value));
            Click(materials, "buttonSelect");
            TableComposite_Material record = materials.GetSelectedRecord(k => k.ID == materials.SelectedRecordId);
            Assert.Equal("2900 Fb - 2.0E", record.Grade);
            Assert.Equal(1016, record.Emin);
        }
    }
}
