// Stand-in for the Jet OLE DB provider, which exists only on Windows: hands on to System.Data.Odbc with the MDBTools driver.
using System.Data.Common;
using System.Data.Odbc;

namespace System.Data.OleDb
{
    /// <summary>
    /// Routes connection, command and reader calls to their ODBC counterparts; unlike the real
    /// OleDbConnection, only the Data Source keyword is read from the connection string, so any
    /// other keywords are dropped.
    /// </summary>
    internal class OleDbConnection
    {
        internal OdbcConnection odbc;

        public OleDbConnection(string conn)
        {
            string path = (string)new DbConnectionStringBuilder { ConnectionString = conn }["Data Source"];
            odbc = new OdbcConnection("Driver={MDBTools};DBQ=" + path.Replace('\\', '/'));
        }

        public void Open() { odbc.Open(); }

        public void Close() { odbc.Close(); }
    }

    internal class OleDbCommand
    {
        OdbcCommand odbc;

        public OleDbCommand(string sql, OleDbConnection connection) { odbc = new OdbcCommand(sql, connection.odbc); }

        public OleDbDataReader ExecuteReader() { return new OleDbDataReader(odbc.ExecuteReader()); }

        public void Dispose() { odbc.Dispose(); }
    }

    internal class OleDbDataReader
    {
        OdbcDataReader odbc;

        public OleDbDataReader(OdbcDataReader reader) { odbc = reader; }

        public bool Read() { return odbc.Read(); }

        public object this[int i] { get { return odbc[i]; } }
    }
}
