// Stand-in for the outside DatabaseManager library: the connection interface frmMain
// implements. SqlHelper, which runs src/'s SQL Server commands on PostgreSQL, is in SqlHelper.cs.
namespace DatabaseManager
{
    public enum enDatabaseConnectionResponse { Successful, Failed }

    public interface IDatabaseConnection
    {
        enDatabaseConnectionResponse SetDatabaseConnectionString(string ConnectionString);
    }
}
