// Stand-in for Enterprise Library's data access block, which is not to be had here: only the
// members that BookDAL calls, handing the work to ADO.NET over MySqlConnector.
using System.Configuration;
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public static class DatabaseFactory
    {
        /// <summary>
        /// Reads the named connection string from the running program's .config file.
        /// </summary>
        public static Database CreateDatabase(string name)
        {
            return new Database(ConfigurationManager.ConnectionStrings[name].ConnectionString);
        }
    }

    public class Database
    {
        private readonly string m_ConnectionString;

        internal Database(string connectionString)
        {
            m_ConnectionString = connectionString;
        }

        public DbCommand GetStoredProcCommand(string storedProcedureName)
        {
            return new MySqlCommand(storedProcedureName) { CommandType = CommandType.StoredProcedure };
        }

        public void AddInParameter(DbCommand command, string name, DbType dbType, object value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.DbType = dbType;
            parameter.Value = value;
            command.Parameters.Add(parameter);
        }

        /// <summary>
        /// The connection closes when the returned reader is disposed.
        /// </summary>
        public IDataReader ExecuteReader(DbCommand command)
        {
            command.Connection = OpenConnection();
            return command.ExecuteReader(CommandBehavior.CloseConnection);
        }

        public int ExecuteNonQuery(DbCommand command)
        {
            using (DbConnection connection = OpenConnection())
            {
                command.Connection = connection;
                return command.ExecuteNonQuery();
            }
        }

        private DbConnection OpenConnection()
        {
            MySqlConnection connection = new MySqlConnection(m_ConnectionString);
            connection.Open();
            return connection;
        }
    }
}
