/*
 * Connects the entry screen to FSAInstallationTypeAdapter. TransactionLoad creates and connects
 * the adapter, and the other overrides pass new, save, search, fetch, delete and clear requests to
 * it. TransactionLoad must run first, because every other override uses the adapter field it sets.
 */
using System.Data;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Erp.Adapters;

namespace Erp.UI.App.FSAInstallationTypeEntry {

    public class Transaction : EpiSingleViewTransaction {
        private FSAInstallationTypeAdapter adapter;

        public Transaction(object Sender) : base(Sender) { }

        /// <summary>
        /// Wraps the adapter's FSAInstallationType table in the view and registers it under that
        /// name, so controls bound to FSAInstallationType columns show adapter rows.
        /// </summary>
        public override void TransactionLoad() {
            adapter = new FSAInstallationTypeAdapter(this);
            adapter.BOConnect();
            view.dataView = new DataView(adapter.FSAInstallationTypeData.FSAInstallationType);
            Add("FSAInstallationType", view);
            DisableKeyField();
        }

        protected override void OnButtonClick(string EpiBinding) {
            // Only the key field's Search button opens a search dialog; other bindings are
            // ignored.
            if (EpiBinding == "FSAInstallationType.Search") {
                SearchOptions opts = new SearchOptions(SearchMode.ShowDialog);
                opts.DataSetMode = DataSetMode.RowsDataSet;
                OnInvokeSearch(opts);
            }
        }

        protected override void GetNew() {
            adapter.GetNewFSAInstallationType();
        }

        protected override void Update() {
            adapter.Update();
        }

        protected override void InvokeSearch(SearchOptions opts) {
            this.SearchResult = adapter.InvokeSearch(opts);
        }

        protected override void GetByID(string typeCode) {
            adapter.GetByID(typeCode);
        }

        protected override void Delete(DataRow dr) {
            adapter.Delete(dr);
        }

        /// <summary>
        /// The base class clears first, then the adapter's data and its list are emptied.
        /// </summary>
        protected override void ClearDataSets() {
            base.ClearDataSets();
            adapter.ClearData();
            adapter.ClearList();
        }

        public override void Dispose(bool disposing) {
            base.Dispose(disposing);
        }
    }

}
