// Stand-in for DatabaseManager.SqlHelper (outside library): runs the same command text,
// procedure and parameters on PostgreSQL (db/schema.sql) through Npgsql.
//
// Where: the database is the one the caller's connection string names (its Database key);
// server, port, user and password come only from the appSettings key "MelriNix.PostgreSql" of
// the program's .config (MelriNix.exe.config, or the test assembly's). The server the code
// names is never contacted.
//
// Procedures: "sp_X;1" runs as SELECT "sp_X;1"(Name => @Name, ...), a PostgreSQL function of
// that exact name whose arguments are the parameter names without '@'. Its result fills the
// ReturnValue parameter. Text commands run as they are; Npgsql takes @name placeholders.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace DatabaseManager
{
    public static class SqlHelper
    {
        /// <summary>appSettings key holding "Host=...;Port=...;Username=...;Password=..."</summary>
        private const string SettingName = "MelriNix.PostgreSql";

        // The program's own connections (MelriNix.SqlConnection below) hold an open PostgreSQL
        // connection; like the real helper, a closed one is opened for the call and closed again.
        public static int ExecuteNonQuery(MelriNix.SqlConnection connection, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            if (connection == null) throw new ArgumentNullException("connection");
            bool mustClose = connection.State != ConnectionState.Open;
            if (mustClose) connection.Open();
            try { return NonQuery(connection.PostgreSql, commandType, commandText, commandParameters); }
            finally { if (mustClose) connection.Close(); }
        }

        public static DataSet ExecuteDataset(MelriNix.SqlConnection connection, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            if (connection == null) throw new ArgumentNullException("connection");
            bool mustClose = connection.State != ConnectionState.Open;
            if (mustClose) connection.Open();
            try { return Dataset(connection.PostgreSql, commandType, commandText, commandParameters); }
            finally { if (mustClose) connection.Close(); }
        }

        /// <summary>Opens a PostgreSQL connection to the named database with the .config setting.</summary>
        internal static NpgsqlConnection OpenPostgreSql(string database)
        {
            string setting = ConfigurationManager.AppSettings[SettingName];
            if (string.IsNullOrEmpty(setting))
                throw new ConfigurationErrorsException("appSettings key '" + SettingName + "' is missing from " +
                    AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            NpgsqlConnectionStringBuilder builder = new NpgsqlConnectionStringBuilder(setting);
            builder.Database = database;
            NpgsqlConnection pg = new NpgsqlConnection(builder.ConnectionString);
            pg.Open();
            return pg;
        }

        private static int NonQuery(NpgsqlConnection pg, CommandType commandType, string commandText, SqlParameter[] parameters)
        {
            using (NpgsqlCommand command = BuildCommand(pg, commandType, commandText, parameters, false))
            {
                if (commandType != CommandType.StoredProcedure)
                    return command.ExecuteNonQuery();
                SetReturnValue(parameters, command.ExecuteScalar());
                return -1;
            }
        }

        private static DataSet Dataset(NpgsqlConnection pg, CommandType commandType, string commandText, SqlParameter[] parameters)
        {
            using (NpgsqlCommand command = BuildCommand(pg, commandType, commandText, parameters, true))
            using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(command))
            {
                DataSet dataSet = new DataSet();
                adapter.Fill(dataSet);
                return dataSet;
            }
        }

        private static NpgsqlCommand BuildCommand(NpgsqlConnection pg, CommandType commandType, string commandText,
                                                  SqlParameter[] parameters, bool asRows)
        {
            NpgsqlCommand command = new NpgsqlCommand();
            command.Connection = pg;
            List<string> arguments = new List<string>();
            foreach (SqlParameter parameter in parameters ?? new SqlParameter[0])
            {
                if (parameter == null || parameter.Direction == ParameterDirection.ReturnValue) continue;
                string name = parameter.ParameterName.TrimStart('@');
                command.Parameters.Add(ToNpgsql(name, parameter));
                arguments.Add(name + " => @" + name);
            }
            if (commandType == CommandType.StoredProcedure)
            {
                string procedure = commandText.Trim();
                if (procedure.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase)) procedure = procedure.Substring(4);
                StringBuilder sql = new StringBuilder(asRows ? "SELECT * FROM " : "SELECT ");
                sql.Append('"').Append(procedure.Trim('[', ']').Replace("\"", "\"\"")).Append("\"(");
                sql.Append(string.Join(", ", arguments.ToArray())).Append(')');
                command.CommandText = sql.ToString();
            }
            else
            {
                command.CommandText = commandText;
            }
            return command;
        }

        private static NpgsqlParameter ToNpgsql(string name, SqlParameter parameter)
        {
            object value = parameter.Value;
            NpgsqlParameter result = new NpgsqlParameter();
            result.ParameterName = name;
            if (value == null || value == DBNull.Value)
            {
                result.NpgsqlDbType = NpgsqlDbType.Unknown;
                result.Value = DBNull.Value;
                return result;
            }
            switch (parameter.SqlDbType)
            {
                case SqlDbType.BigInt: result.NpgsqlDbType = NpgsqlDbType.Bigint; value = Convert.ToInt64(value); break;
                case SqlDbType.Int: result.NpgsqlDbType = NpgsqlDbType.Integer; value = Convert.ToInt32(value); break;
                case SqlDbType.SmallInt:
                case SqlDbType.TinyInt: result.NpgsqlDbType = NpgsqlDbType.Smallint; value = Convert.ToInt16(value); break;
                case SqlDbType.Bit: result.NpgsqlDbType = NpgsqlDbType.Boolean; value = Convert.ToBoolean(value); break;
                case SqlDbType.Binary:
                case SqlDbType.VarBinary:
                case SqlDbType.Image: result.NpgsqlDbType = NpgsqlDbType.Bytea; break;
                case SqlDbType.DateTime:
                case SqlDbType.SmallDateTime:
                case SqlDbType.DateTime2: result.NpgsqlDbType = NpgsqlDbType.Timestamp; value = Convert.ToDateTime(value); break;
                default:
                    // Text goes untyped, so PostgreSQL converts it to the column's or argument's
                    // type as SQL Server would (e.g. "GroupID IN (@GroupID0)" with "3").
                    if (value is string) result.NpgsqlDbType = NpgsqlDbType.Unknown;
                    break;
            }
            result.Value = value;
            return result;
        }

        private static void SetReturnValue(SqlParameter[] parameters, object result)
        {
            foreach (SqlParameter parameter in parameters ?? new SqlParameter[0])
                if (parameter != null && parameter.Direction == ParameterDirection.ReturnValue)
                    parameter.Value = (result == null || result == DBNull.Value) ? (object)0 : Convert.ToInt32(result);
        }
    }
}

namespace MelriNix
{
    /// <summary>
    /// Stand-in for the SQL Server connection the program opens (System.Data.SqlClient's, which
    /// on this machine can only try the SQL Server host the code names). Code in namespace
    /// MelriNix that says "SqlConnection" gets this class: it keeps the caller's connection
    /// string and opens PostgreSQL (see DatabaseManager.SqlHelper) on the database it names.
    /// </summary>
    public sealed class SqlConnection
    {
        private readonly System.Data.SqlClient.SqlConnection described;
        private NpgsqlConnection postgreSql;

        public SqlConnection(string connectionString)
        {
            // Parsed by the real class, so a string it would refuse is refused here too.
            described = new System.Data.SqlClient.SqlConnection(connectionString);
        }

        public string Database { get { return described.Database; } }
        public ConnectionState State { get { return postgreSql == null ? ConnectionState.Closed : postgreSql.State; } }
        internal NpgsqlConnection PostgreSql { get { return postgreSql; } }

        public void Open()
        {
            if (State != ConnectionState.Closed) throw new InvalidOperationException("The connection is already open.");
            Close();
            postgreSql = DatabaseManager.SqlHelper.OpenPostgreSql(Database);
        }

        public void Close()
        {
            if (postgreSql != null) { postgreSql.Dispose(); postgreSql = null; }
        }
    }
}
