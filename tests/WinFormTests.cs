/*
 * Drives the demo's main window the way a user would. StartTests runs the real entry point and
 * inspects the window from an idle handler. WinFormTests builds a fresh window for each test,
 * finds controls by their shown text and clicks buttons with PerformClick. Button2, Find Data and
 * Bind TextBox2 act on the table that Create DataTable loads, so most tests check each button
 * before and after that load.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CEDBDemoApp.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartOpensTheMainWindowWithItsControls()
        {
            Form opened = null;
            string title = null;
            string[] texts = null;
            Rectangle gridBounds = Rectangle.Empty;
            string gridName = null;
            EventHandler check = null;
            // runCEDBDemoApp blocks in its message loop, so the checks run from Application.Idle.
            // The handler unsubscribes first so it runs once, and closing the form ends the loop
            // and lets the call return.
            check = (sender, e) =>
            {
                // Read before Close, which disposes the window and its controls.
                Application.Idle -= check;
                opened = Application.OpenForms[0];
                title = opened.Text;
                texts = opened.Controls.Cast<Control>().Select(c => c.Text).ToArray();
                DataGrid grid = opened.Controls.OfType<DataGrid>().Single();
                gridBounds = grid.Bounds;
                gridName = grid.Name;
                opened.Close();
            };
            Application.Idle += check;

            CEDBDemoApp.Units.CEDBDemoApp.runCEDBDemoApp();

            Assert.IsType<WinForm.TWinForm>(opened);
            Assert.Equal("WinForm", title);
            // The expected order follows the form's Controls collection.
            Assert.Equal(new[] { "Button2", "", "TextBox2", "TextBox1", "Bind TextBox2", "Find Data", "Create DataTable" }, texts);
            Assert.Equal(new Rectangle(6, 135, 231, 162), gridBounds);
            Assert.Equal("DataGrid1", gridName);
        }
    }

    // The main window's jobs, driven through its own buttons as a user clicks them.
    public class WinFormTests : IDisposable
    {
        private readonly WinForm.TWinForm form = new WinForm.TWinForm();
        private readonly TextBox textBox1;
        private readonly TextBox textBox2;
        private readonly DataGrid grid;

        public WinFormTests()
        {
            // Show makes the buttons visible, and PerformClick raises Click only on a button that
            // can be selected.
            form.Show();
            // These lookups happen here because the clicks later change the text boxes' text,
            // after which they could no longer be found by it.
            textBox1 = (TextBox)Find("TextBox1");
            textBox2 = (TextBox)Find("TextBox2");
            grid = form.Controls.OfType<DataGrid>().Single();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>
        /// Single throws when no control, or more than one, has the text, so each lookup also
        /// checks that the text is unique.
        /// </summary>
        private Control Find(string text)
        {
            return form.Controls.Cast<Control>().Single(c => c.Text == text);
        }

        private void Click(string text)
        {
            ((Button)Find(text)).PerformClick();
        }

        /// <summary>
        /// Only Button2 sets the grid's DataSource, so it is clicked before reading it.
        /// </summary>
        private DataTable ShownTable()
        {
            Click("Button2");
            return (DataTable)grid.DataSource;
        }

        [Fact]
        public void CreateDataTableReadsDatasetXmlOnlyOnce()
        {
            Click("Create DataTable");
            DataTable table = ShownTable();
            Assert.Equal("Table1", table.TableName);
            Assert.Equal(new[] { "Notebook", "Pencil", "Eraser" }, table.Rows.Cast<DataRow>().Select(r => (string)r["Description"]));

            // The table stays empty after the second Create DataTable, which shows that click
            // neither rereads the XML nor replaces the table.
            table.Rows.Clear();
            Click("Create DataTable");
            Assert.Same(table, ShownTable());
            Assert.Empty(table.Rows);
        }

        [Fact]
        public void FindDataShowsTheDescriptionOfIndexZeroOnceLoaded()
        {
            // With no table loaded, Find Data leaves the text box unchanged.
            Click("Find Data");
            Assert.Equal("TextBox1", textBox1.Text);

            Click("Create DataTable");
            Click("Find Data");
            Assert.Equal("Notebook", textBox1.Text);
        }

        [Fact]
        public void Button2ShowsTable1InTheGrid()
        {
            // A row index set on a grid without a table fails, and must not block later setters.
            Assert.ThrowsAny<Exception>(() => System.ComponentModel.TDataGridHelper.set_CurrentRowIndex(new DataGrid(), 1));
            Click("Create DataTable");
            Click("Button2");
            // The indexer is [row, column]: row 2 is Eraser, whose Index is 20 after Notebook's 0
            // and Pencil's 10.
            Assert.Equal(20, grid[2, 0]);
            Assert.Equal("Eraser", grid[2, 1]);

            // The setter still works here after the failed call on the table-less grid above.
            System.ComponentModel.TDataGridHelper.set_CurrentRowIndex(grid, 1);
            Assert.Equal(1, grid.CurrentRowIndex);
        }

        [Fact]
        public void BindTextBox2FollowsTheGridsCurrentRow()
        {
            Click("Bind TextBox2");
            Assert.Equal("TextBox2", textBox2.Text);

            Click("Create DataTable");
            Click("Button2");
            Click("Bind TextBox2");
            // A repeated bind must neither throw nor break the binding.
            Click("Bind TextBox2");
            Assert.Equal("Notebook", textBox2.Text);

            // Moving the grid's current row moves the position the binding follows, so row 1 shows
            // Pencil.
            grid.CurrentRowIndex = 1;
            Assert.Equal("Pencil", textBox2.Text);
        }

        [Fact]
        public void Table1NumbersNewRowsByTenAndRefusesLongDescriptions()
        {
            Click("Create DataTable");
            DataTable table = ShownTable();

            DataRow row = table.Rows.Add(null, "Ruler");
            // The new Index continues the 0, 10, 20 sequence in steps of ten, giving 30.
            Assert.Equal(30, row["Index"]);
            // A 51-character description is rejected, so the column holds at most 50 characters.
            Assert.Throws<ArgumentException>(() => row["Description"] = new string('x', 51));
        }
    }
}
