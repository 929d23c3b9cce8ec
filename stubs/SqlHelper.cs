// Stand-in for DatabaseManager.SqlHelper (outside library): runs the same command text,
// procedure and parameters on PostgreSQL. (Filled in by the database work.)
using System.Data;
using System.Data.SqlClient;

namespace DatabaseManager
{
    public static partial class SqlHelper
    {
        public static int ExecuteNonQuery(SqlConnection connection, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            throw new System.NotImplementedException();
        }

        public static DataSet ExecuteDataset(SqlConnection connection, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            throw new System.NotImplementedException();
        }
    }
}
