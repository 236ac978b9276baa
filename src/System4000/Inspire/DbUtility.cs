/*
 * Builds an OleDb connection for a Jet 4.0 database file by appending the file path to a fixed
 * provider string.
 */
using System.Data.OleDb;
using Microsoft.VisualBasic.CompilerServices;

namespace System4000.Inspire
{
    public static class DbUtility
    {
        public static OleDbConnection eConnection(string _filename)
        {
            string connectionString = Conversions.ToString(Operators.ConcatenateObject("Provider = Microsoft.Jet.OLEDB.4.0;Data Source = ", _filename));
            // The connection is returned unopened; the caller opens, closes and disposes it.
            var connection = new OleDbConnection(connectionString);
            return connection;
        }
    }
}
