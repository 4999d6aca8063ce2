// Stand-in for the business objects of FSA installation types (Erp.BO data set, Erp.Adapters adapter)
// and the server behind them: the server's store is one XML data file, set by the environment variable
// FSA_INSTALLATION_TYPE_STORE, else under the user's application data.
using System;
using System.Data;
using System.IO;
using System.Linq;
using Erp.BO;
using Ice.Core;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Erp.BO
{
    public class FSAInstallationTypeDataSet : DataSet
    {
        public FSAInstallationTypeDataSet()
        {
            DataSetName = "FSAInstallationTypeDataSet";
            DataTable table = Tables.Add("FSAInstallationType");
            table.Columns.Add("Company");
            table.Columns.Add("TypeCode");
            table.Columns.Add("Description");
            table.Columns.Add("FSATemplateServiceOrderID", typeof(int));
            table.Columns.Add("SysRevID", typeof(long));
            table.PrimaryKey = new[] { table.Columns.Add("SysRowID", typeof(Guid)) };
            table.Columns.Add("BitFlag", typeof(int));
            table.Columns.Add("RowMod");
        }

        public DataTable FSAInstallationType => Tables["FSAInstallationType"];
    }
}

namespace Erp.Adapters
{
    public class FSAInstallationTypeAdapter
    {
        private readonly Session session;
        private readonly FSAInstallationTypeDataSet list = new FSAInstallationTypeDataSet();
        private string storePath;

        public FSAInstallationTypeAdapter(object sender)
        {
            session = ((EpiSingleViewTransaction)sender).Session;
        }

        public FSAInstallationTypeDataSet FSAInstallationTypeData { get; } = new FSAInstallationTypeDataSet();

        public bool BOConnect()
        {
            storePath = Environment.GetEnvironmentVariable("FSA_INSTALLATION_TYPE_STORE")
                ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "FSAInstallationTypeEntry", "FSAInstallationType.xml");
            // The stub only fixes the path of its XML file and reports success, whereas the real
            // adapter connects to the application server here.
            return true;
        }

        private FSAInstallationTypeDataSet ReadStore()
        {
            FSAInstallationTypeDataSet store = new FSAInstallationTypeDataSet();
            if (File.Exists(storePath)) store.ReadXml(storePath);
            store.AcceptChanges();
            return store;
        }

        private void WriteStore(FSAInstallationTypeDataSet store)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(storePath)));
            store.WriteXml(storePath);
        }

        private DataRow[] StoredRows(FSAInstallationTypeDataSet store, string typeCode)
        {
            return store.FSAInstallationType.Rows.Cast<DataRow>()
                .Where(r => (string)r["Company"] == session.CompanyID && (typeCode == null || (r["TypeCode"] as string) == typeCode)).ToArray();
        }

        public bool GetNewFSAInstallationType()
        {
            FSAInstallationTypeData.FSAInstallationType.Rows.Add(session.CompanyID, null, null, null, null, Guid.NewGuid());
            return true;
        }

        // Stores the new and changed rows, all or none: each needs a type code that no other stored row has.
        public bool Update()
        {
            FSAInstallationTypeDataSet store = ReadStore();
            DataRow[] changed = FSAInstallationTypeData.FSAInstallationType.Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent);
            foreach (DataRow row in changed)
            {
                string typeCode = row["TypeCode"] as string;
                if (string.IsNullOrWhiteSpace(typeCode)) throw new InvalidOperationException("Type Code is required.");
                if (StoredRows(store, typeCode).Any(r => !r["SysRowID"].Equals(row["SysRowID"])))
                    throw new InvalidOperationException("Type Code " + typeCode + " is already stored.");
                store.Merge(new[] { row });
            }
            WriteStore(store);
            FSAInstallationTypeData.AcceptChanges();
            return true;
        }

        public bool GetByID(string typeCode)
        {
            DataRow[] found = StoredRows(ReadStore(), typeCode);
            if (found.Length == 0) throw new InvalidOperationException("Type Code " + typeCode + " is not stored.");
            FSAInstallationTypeData.Merge(found);
            return true;
        }

        /// <summary>
        /// The options are ignored and every stored row of the session's company is returned,
        /// whereas the real search applies the criteria carried in the options.
        /// </summary>
        public DataSet InvokeSearch(SearchOptions opts)
        {
            list.Clear();
            list.Merge(StoredRows(ReadStore(), null));
            return list;
        }

        // Removes the row from the store, if it was stored, and from the record data.
        public bool Delete(DataRow row)
        {
            FSAInstallationTypeDataSet store = ReadStore();
            DataRow stored = store.FSAInstallationType.Rows.Find(row["SysRowID"]);
            if (stored != null)
            {
                stored.Delete();
                WriteStore(store);
            }
            row.Table.Rows.Remove(row);
            return true;
        }

        public void ClearData()
        {
            FSAInstallationTypeData.Clear();
        }

        public void ClearList()
        {
            list.Clear();
        }
    }
}
