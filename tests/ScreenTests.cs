/*
 * xUnit tests that drive the FSA installation type screen through its toolbar, key field, search
 * button and grid, then check what the controls show and what reaches the data file. Each test
 * instance points FSA_INSTALLATION_TYPE_STORE at a temp file and swaps EpiBaseForm.ShowMessage for
 * a list, so the adapter writes there and refused requests are read as messages rather than shown
 * in a dialog. Forms are built by Startup and shown without a message loop. Dispose closes them
 * and deletes the file. A second form opened on the same file checks what a restart would find.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

namespace Tests
{
    // Opens the screen as the start does, through Launch, and reaches its transaction.
    public class TestLaunch : Ice.Lib.App.Launch
    {
        public EpiSingleViewTransaction Trans => lTrans;
    }

    // Each test works the screen as a user does, on a data file of its own.
    public class ScreenTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets a fresh file name and never
        /// reads another test's rows.
        /// </summary>
        private readonly string store = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
        private readonly List<string> messages = new List<string>();
        private readonly List<Form> forms = new List<Form>();

        public ScreenTests()
        {
            // BOConnect reads this process-wide variable when it fixes the store path, so it has
            // to be set before any form is opened.
            Environment.SetEnvironmentVariable("FSA_INSTALLATION_TYPE_STORE", store);
            // Errors caught by the form's Run go into this list instead of a message box, which
            // would block the test.
            EpiBaseForm.ShowMessage = messages.Add;
        }

        public void Dispose()
        {
            // Closing a shown form runs OnFormClosed, which disposes its transaction. File.Delete
            // does nothing when a test never saved.
            forms.ForEach(f => f.Close());
            File.Delete(store);
        }

        private Form Open(TestLaunch launch = null)
        {
            // Startup builds the transaction and form without Application.Run. Show then raises
            // OnLoad, which loads the transaction and binds the controls.
            Form form = (launch ?? new TestLaunch()).Startup();
            form.Show();
            forms.Add(form);
            return form;
        }

        private static Control Get(Form form, string name) => form.Controls.Find(name, true).Single();

        private static void Click(Form form, string tool) => form.Controls.OfType<ToolStrip>().Single().Items[tool].PerformClick();

        // Types a code into the key field and leaves it.
        private static void Retrieve(Form form, string typeCode)
        {
            Control key = Get(form, "txtKeyField");
            key.Text = typeCode;
            // Setting Text moves no focus, so Validated is raised by invoking the protected
            // OnValidated. Its handler looks the code up only while the screen is empty.
            typeof(Control).GetMethod("OnValidated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(key, new object[] { EventArgs.Empty });
        }

        private static void Add(Form form, string typeCode, string description, string template)
        {
            // New appends a row and moves to it. The texts set below are written into that row as
            // they change, since the bindings update on each property change.
            Click(form, "New");
            Get(form, "txtKeyField").Text = typeCode;
            Get(form, "txtDescription").Text = description;
            // The template column is an integer, so an empty text is stored as DBNull.
            Get(form, "numFSAServiceOrderTemplate").Text = template;
            Click(form, "Save");
        }

        private Form OpenWithPumpAndValve()
        {
            Form form = Open();
            Add(form, "PUMP", "Pump installation", "12");
            Add(form, "VALVE", "Valve fitting", "");
            return form;
        }

        /// <summary>
        /// An empty template shows as a trailing bar, as in VALVE|Valve fitting|.
        /// </summary>
        private static string Shown(Form form) =>
            string.Join("|", new[] { "txtKeyField", "txtDescription", "numFSAServiceOrderTemplate" }.Select(n => Get(form, n).Text));

        [Fact]
        public void OpenBindsDetailAndListToTheView()
        {
            TestLaunch launch = new TestLaunch();
            Form form = Open(launch);
            EpiDataView view = launch.Trans.Views["FSAInstallationType"];
            Assert.IsType<Erp.BO.FSAInstallationTypeDataSet>(view.dataView.Table.DataSet);
            foreach (string name in new[] { "txtKeyField", "txtDescription", "numFSAServiceOrderTemplate" })
                Assert.Same(view.Source, Get(form, name).DataBindings["Text"].DataSource);
            DataGridView grid = (DataGridView)Get(form, "grdList");
            Assert.Same(view.Source, grid.DataSource);
            Assert.Equal(new[] { "TypeCode", "Description", "FSATemplateServiceOrderID" },
                grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.Name));
            Assert.Equal(new[] { "Detail", "List" }, form.Controls.Find("windowDockingArea1", true).Single().Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>().Select(p => p.Text));
            Assert.Equal("Type Code...", Get(form, "btnKeyField").Text);
            Assert.Equal("Description:", Get(form, "lblDescription").Text);
            Assert.Equal("Service Order Template:", Get(form, "lblFSAServiceOrderTemplate").Text);
        }

        [Fact]
        public void AddedTypesAreStoredAndRetrievedAfterRestart()
        {
            Form form = OpenWithPumpAndValve();
            Assert.Empty(messages);
            // After Save the row is no longer Added, so the key field is disabled while it is
            // shown.
            Assert.False(Get(form, "txtKeyField").Enabled);

            Form again = Open();
            Retrieve(again, "PUMP");
            Assert.Equal("PUMP|Pump installation|12", Shown(again));
            // Clear is needed here, because a typed code is looked up only while the screen is
            // empty.
            Click(again, "Clear");
            Retrieve(again, "VALVE");
            Assert.Equal("VALVE|Valve fitting|", Shown(again));
        }

        [Fact]
        public void ChangedTypeIsStored()
        {
            Form form = Open();
            Add(form, "PUMP", "Pump installation", "12");
            // The stored row now turns Modified, so Save merges it over the stored row with the
            // same SysRowID.
            Get(form, "txtDescription").Text = "Pump fitting";
            Get(form, "numFSAServiceOrderTemplate").Text = "";
            Click(form, "Save");

            Form again = Open();
            Retrieve(again, "PUMP");
            Assert.Equal("PUMP|Pump fitting|", Shown(again));
        }

        [Fact]
        public void UnknownCodeIsRefusedAndTheScreenStaysUsable()
        {
            Add(Open(), "PUMP", "Pump installation", "12");
            Form form = Open();
            Retrieve(form, "NONE");
            Assert.Equal(new[] { "Type Code NONE is not stored." }, messages);
            Assert.True(Get(form, "txtKeyField").Enabled);
            Retrieve(form, "PUMP");
            Assert.Equal("PUMP|Pump installation|12", Shown(form));
            Assert.False(Get(form, "txtKeyField").Enabled);
        }

        [Fact]
        public void SaveRefusesAnEmptyOrStoredTypeCode()
        {
            Form form = Open();
            // The required check throws before the file is written, so no file exists yet. The row
            // stays Added, which keeps its key field enabled.
            Add(form, "", "No code", "");
            Assert.Equal(new[] { "Type Code is required." }, messages);
            Assert.False(File.Exists(store));
            Assert.True(Get(form, "txtKeyField").Enabled);
            Get(form, "txtKeyField").Text = "PUMP";
            Click(form, "Save");
            // The duplicate is refused before anything is written, so the file keeps only the
            // first PUMP, with its description No code.
            Add(form, "PUMP", "Another pump", "");
            Assert.Equal("Type Code PUMP is already stored.", messages.Last());

            Form again = Open();
            Retrieve(again, "PUMP");
            Assert.Equal("PUMP|No code|", Shown(again));
            Assert.Equal(1, ((DataGridView)Get(again, "grdList")).Rows.Count);
        }

        [Fact]
        public void SearchLoadsTheChosenStoredTypes()
        {
            Form form = OpenWithPumpAndValve();
            Click(form, "Clear");
            List<string> listed = new List<string>();
            EpiSingleViewTransaction.ChooseRows = found =>
            {
                listed.AddRange(found.Rows.Cast<DataRow>().Select(r => (string)r["TypeCode"]));
                return found.Rows.Cast<DataRow>().ToArray();
            };
            ((Button)Get(form, "btnKeyField")).PerformClick();
            // The search offers every stored row of the company, in the order they were written.
            Assert.Equal(new[] { "PUMP", "VALVE" }, listed);
            Assert.Equal("PUMP|Pump installation|12", Shown(form));
            Assert.Equal(2, ((DataGridView)Get(form, "grdList")).Rows.Count);

            // Choosing no rows merges nothing, so the two rows already loaded stay.
            EpiSingleViewTransaction.ChooseRows = found => new DataRow[0];
            ((Button)Get(form, "btnKeyField")).PerformClick();
            Assert.Equal(2, ((DataGridView)Get(form, "grdList")).Rows.Count);
        }

        [Fact]
        public void PickingARowInTheListShowsItOnTheDetail()
        {
            Form form = OpenWithPumpAndValve();
            DataGridView grid = (DataGridView)Get(form, "grdList");
            // The grid shares the view's BindingSource, so moving its current cell from VALVE to
            // PUMP moves the detail's row too.
            grid.CurrentCell = grid.Rows[0].Cells["TypeCode"];
            Assert.Equal("PUMP|Pump installation|12", Shown(form));
        }

        [Fact]
        public void DeletedTypeIsGoneFromTheStore()
        {
            Form form = OpenWithPumpAndValve();
            // Delete acts on the current row, VALVE, which was added last. It removes that row
            // from the file and the screen and leaves PUMP current.
            Click(form, "Delete");
            Assert.Equal("PUMP|Pump installation|12", Shown(form));

            Form again = Open();
            Retrieve(again, "VALVE");
            Assert.Equal(new[] { "Type Code VALVE is not stored." }, messages);
        }

        [Fact]
        public void ClearEmptiesTheScreen()
        {
            Form form = Open();
            Add(form, "PUMP", "Pump installation", "12");
            Click(form, "Clear");
            // With no current row the bound texts are blanked, and the key field is enabled again.
            Assert.Equal("||", Shown(form));
            Assert.Equal(0, ((DataGridView)Get(form, "grdList")).Rows.Count);
            Assert.True(Get(form, "txtKeyField").Enabled);
        }
    }
}
