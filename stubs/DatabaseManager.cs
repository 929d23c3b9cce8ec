// Stand-in for the outside DatabaseManager library: the connection interface frmMain
// implements and SqlHelper, which runs src/'s SQL Server commands on PostgreSQL.
using System.Data;
using System.Data.SqlClient;

namespace DatabaseManager
{
    public enum enDatabaseConnectionResponse { Successful, Failed }

    public interface IDatabaseConnection
    {
        enDatabaseConnectionResponse SetDatabaseConnectionString(string ConnectionString);
    }

    public static partial class SqlHelper
    {
    }
}
