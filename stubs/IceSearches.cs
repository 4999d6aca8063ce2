// Stand-in for the client framework's search options (Ice.Lib.Searches) and session (Ice.Core).
namespace Ice.Lib.Searches
{
    public enum SearchMode { ShowDialog }
    public enum DataSetMode { RowsDataSet }

    public class SearchOptions
    {
        public SearchOptions(SearchMode mode) { }
        public DataSetMode DataSetMode { get; set; }
    }
}

namespace Ice.Core
{
    // The signed-in user's session: a plain stand-in with one company.
    public class Session
    {
        public string CompanyID { get; } = "MAIN";
    }
}
