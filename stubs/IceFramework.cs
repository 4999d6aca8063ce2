// Stand-in for the client framework (Ice.Lib.Framework): a plain host for one screen. The launch
// builds the transaction and the form; the form loads the transaction, binds its controls to the
// registered views and offers New, Save, Delete and Clear on a toolbar.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ice.Core;
using Ice.Lib.Searches;

namespace Ice.Lib.Framework
{
    public abstract class EpiBaseLaunch
    {
        protected EpiSingleViewTransaction lTrans;
        protected EpiBaseForm lForm;

        protected abstract void InitializeLaunch();

        // Builds the screen's transaction and form.
        public EpiBaseForm Startup()
        {
            InitializeLaunch();
            return lForm;
        }

        // Shows the screen until its window is closed.
        public void Run()
        {
            Application.Run(Startup());
        }
    }

    public class EpiDataView
    {
        private BindingSource source;
        public DataView dataView;

        // Keeps the current row for every control bound to the view.
        public BindingSource Source => source ?? (source = new BindingSource(dataView, null));
        public DataRow CurrentRow => (Source.Current as DataRowView)?.Row;
    }

    public class EpiSingleViewTransaction
    {
        // Picks the rows to load from a search's result; the plain search dialog unless a test sets it.
        public static Func<DataTable, DataRow[]> ChooseRows = SearchDialog.Choose;

        protected internal EpiDataView view = new EpiDataView();
        public Dictionary<string, EpiDataView> Views { get; } = new Dictionary<string, EpiDataView>();
        public Session Session { get; } = new Session();
        public DataSet SearchResult { get; set; }
        internal bool KeyFieldDisabled;

        public EpiSingleViewTransaction(object Sender) { }

        public virtual void TransactionLoad() { }

        public void Add(string name, EpiDataView dataView)
        {
            Views[name] = dataView;
        }

        // From now on the key field is disabled while a stored row is shown.
        protected internal void DisableKeyField()
        {
            KeyFieldDisabled = true;
        }

        protected internal virtual void OnButtonClick(string EpiBinding) { }

        // Runs the search, lets the user choose among its rows and loads them as stored rows.
        protected internal void OnInvokeSearch(SearchOptions opts)
        {
            InvokeSearch(opts);
            DataRow[] chosen = ChooseRows(SearchResult.Tables[0]);
            if (chosen.Length > 0) view.dataView.Table.DataSet.Merge(chosen);
        }

        protected internal virtual void InvokeSearch(SearchOptions opts) { }
        protected internal virtual void GetNew() { }
        protected internal virtual void Update() { }
        protected internal virtual void GetByID(string key) { }
        protected internal virtual void Delete(DataRow row) { }

        protected internal virtual void ClearDataSets()
        {
            SearchResult = null;
        }

        public virtual void Dispose(bool disposing) { }
    }

    public class EpiBaseForm : Form
    {
        // Shows a message to the user; a test may set it to read the message instead.
        public static Action<string> ShowMessage = text => MessageBox.Show(text);

        private readonly EpiSingleViewTransaction trans;
        private readonly ToolStrip toolbar = new ToolStrip();
        private readonly List<EpiTextBox> keyFields = new List<EpiTextBox>();
        private readonly List<Control> boundControls = new List<Control>();

        public EpiBaseForm(EpiSingleViewTransaction trans)
        {
            this.trans = trans;
            AddTool("New", () => { trans.GetNew(); trans.view.Source.MoveLast(); });
            AddTool("Save", () => { trans.view.Source.EndEdit(); trans.Update(); });
            AddTool("Delete", () => { if (trans.view.CurrentRow != null) trans.Delete(trans.view.CurrentRow); });
            AddTool("Clear", trans.ClearDataSets);
        }

        private void AddTool(string name, Action action)
        {
            toolbar.Items.Add(new ToolStripButton(name, null, (s, e) => Run(action), name));
        }

        // Runs a user's request; an error is shown and the screen stays usable.
        private void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
            }
            RefreshControls();
        }

        protected override void OnLoad(EventArgs e)
        {
            trans.TransactionLoad();
            Bind(this);
            Controls.Add(toolbar);
            trans.view.Source.CurrentChanged += (s, a) => RefreshControls();
            RefreshControls();
            base.OnLoad(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            trans.Dispose(true);
            base.OnFormClosed(e);
        }

        // Binds each control whose EpiBinding is "View.Column" to that column of the view's current
        // row, a grid whose EpiBinding is a view's name to that view, and a button to OnButtonClick.
        private void Bind(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                string binding = control.GetType().GetProperty("EpiBinding")?.GetValue(control) as string ?? "";
                string[] parts = binding.Split('.');
                EpiDataView view;
                if (control is EpiButton)
                    control.Click += (s, e) => Run(() => trans.OnButtonClick(binding));
                else if (control is EpiUltraGrid grid && trans.Views.TryGetValue(binding, out view))
                {
                    grid.DataMember = "";
                    grid.DataSource = view.Source;
                }
                else if (parts.Length == 2 && trans.Views.TryGetValue(parts[0], out view) && view.dataView.Table.Columns.Contains(parts[1]))
                {
                    bool text = view.dataView.Table.Columns[parts[1]].DataType == typeof(string);
                    control.DataBindings.Add("Text", view.Source, parts[1], true, DataSourceUpdateMode.OnPropertyChanged)
                        .Parse += (s, e) => { if (!text && "".Equals(e.Value)) e.Value = DBNull.Value; };
                    boundControls.Add(control);
                    if (control is EpiTextBox box && box.EpiKeyField)
                    {
                        keyFields.Add(box);
                        box.Validated += (s, e) => GetByKey(view, box.Text.Trim());
                    }
                }
                Bind(control);
            }
        }

        // On an empty screen, the code typed into the key field retrieves that row.
        private void GetByKey(EpiDataView view, string key)
        {
            if (view.Source.Count == 0 && key.Length > 0) Run(() => trans.GetByID(key));
        }

        // An empty screen shows empty controls. The key field is disabled while a stored row is shown,
        // enabled on an empty screen or a new row.
        private void RefreshControls()
        {
            DataRow row = trans.view.CurrentRow;
            if (row == null) foreach (Control control in boundControls) control.Text = "";
            bool enabled = !trans.KeyFieldDisabled || row == null || row.RowState == DataRowState.Added;
            foreach (EpiTextBox box in keyFields) box.Enabled = enabled;
        }
    }

    // The plain search dialog: lists the rows found by their type code and description.
    internal static class SearchDialog
    {
        public static DataRow[] Choose(DataTable found)
        {
            using (Form dialog = new Form { Text = "Search", Size = new Size(420, 320), StartPosition = FormStartPosition.CenterParent })
            {
                DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
                grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "TypeCode", HeaderText = "Type Code" });
                grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Description", HeaderText = "Description", Width = 250 });
                grid.DataSource = found;
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
                buttons.Controls.AddRange(new Control[] { cancel, ok });
                dialog.Controls.AddRange(new Control[] { grid, buttons });
                dialog.AcceptButton = ok;
                dialog.CancelButton = cancel;
                DataRow[] chosen = new DataRow[0];
                ok.Click += (s, e) => chosen = grid.SelectedRows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem).Row).ToArray();
                dialog.ShowDialog();
                return chosen;
            }
        }
    }
}
