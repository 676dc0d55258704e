/*
 * Fills the shared static words array with UI text for one language, read from Language.mdb in the
 * application folder through the Jet OLE DB provider. Each row's first column is the array slot
 * and column LanIndex is the text, so callers read words after SelectLanguage returns.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Daldelor.UI
{
    public class Language
    {
        public static string[] words = new string[50];

        public static void SelectLanguage(int LanIndex)
        {
            OleDbConnection oleDbconnection = null;
            OleDbCommand oleDbCommand = null;
            try
            {
                string conn = "Provider=Microsoft.Jet.OLEDB.4.0 ;Data Source=" + Application.StartupPath + "\\Language.mdb;";
                string sql;
                oleDbconnection = new OleDbConnection(conn);
                oleDbconnection.Open();
                sql = "select * From [Language]";
                oleDbCommand = new OleDbCommand(sql, oleDbconnection);
                OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
                int index;
                // Column 0 holds the slot number, so zero or negative indices fall back to column
                // 1.
                if (LanIndex <= 0) LanIndex = 1;
                while (oleDbDataReader.Read())
                {
                    index = Convert.ToInt32(oleDbDataReader[0]);
                    words[index] = (string)oleDbDataReader[LanIndex];
                }
            }
            catch (Exception ex)
            {
                // Failures are shown, not rethrown; slots filled before the error keep their text.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                oleDbconnection?.Close();
                oleDbCommand?.Dispose();
            }
        }
    }
}
