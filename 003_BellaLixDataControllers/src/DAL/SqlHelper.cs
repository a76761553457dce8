using System;
using System.Data;
using System.Data.SqlClient;

namespace BellaLix.Data.DAL
{
    /// <summary>
    /// Runs one command, a stored procedure or SQL text, either on a new connection made from the
    /// connection string or on the connection of the caller's transaction. With a connection
    /// string each call commits on its own; with a transaction it commits or rolls back with the
    /// rest of the caller's work.
    /// </summary>
    public static class SqlHelper
    {
        public static int ExecuteNonQuery(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                return ExecuteNonQuery(PrepareCommand(connection, null, commandType, commandText, commandParameters));
            }
        }

        public static int ExecuteNonQuery(SqlTransaction transaction, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            return ExecuteNonQuery(PrepareCommand(transaction.Connection, transaction, commandType, commandText, commandParameters));
        }

        public static DataSet ExecuteDataset(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                return ExecuteDataset(PrepareCommand(connection, null, commandType, commandText, commandParameters));
            }
        }

        public static DataSet ExecuteDataset(SqlTransaction transaction, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            return ExecuteDataset(PrepareCommand(transaction.Connection, transaction, commandType, commandText, commandParameters));
        }

        /// <summary>
        /// The reader owns its connection: closing the reader closes the connection too.
        /// </summary>
        public static SqlDataReader ExecuteReader(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            SqlConnection connection = new SqlConnection(connectionString);
            try
            {
                connection.Open();
                SqlCommand command = PrepareCommand(connection, null, commandType, commandText, commandParameters);
                SqlDataReader reader = command.ExecuteReader(CommandBehavior.CloseConnection);
                DetachParameters(command);
                return reader;
            }
            catch
            {
                connection.Close();
                throw;
            }
        }

        /// <summary>
        /// The transaction's connection stays open after the reader is closed.
        /// </summary>
        public static SqlDataReader ExecuteReader(SqlTransaction transaction, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            SqlCommand command = PrepareCommand(transaction.Connection, transaction, commandType, commandText, commandParameters);
            SqlDataReader reader = command.ExecuteReader();
            DetachParameters(command);
            return reader;
        }

        /// <summary>
        /// Returns the first column of the first row, or null when there is no row.
        /// </summary>
        public static object ExecuteScalar(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                return ExecuteScalar(PrepareCommand(connection, null, commandType, commandText, commandParameters));
            }
        }

        public static object ExecuteScalar(SqlTransaction transaction, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            return ExecuteScalar(PrepareCommand(transaction.Connection, transaction, commandType, commandText, commandParameters));
        }

        private static int ExecuteNonQuery(SqlCommand command)
        {
            int rows = command.ExecuteNonQuery();
            // The parameters are detached so the caller can read output values from them and use
            // them again.
            command.Parameters.Clear();
            return rows;
        }

        private static DataSet ExecuteDataset(SqlCommand command)
        {
            DataSet dataSet = new DataSet();
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                adapter.Fill(dataSet);
            }
            command.Parameters.Clear();
            return dataSet;
        }

        private static object ExecuteScalar(SqlCommand command)
        {
            object value = command.ExecuteScalar();
            command.Parameters.Clear();
            return value;
        }

        /// <summary>
        /// Output values reach their parameters only when the reader is closed, so a command with
        /// output parameters keeps them.
        /// </summary>
        private static void DetachParameters(SqlCommand command)
        {
            foreach (SqlParameter parameter in command.Parameters)
            {
                if (parameter.Direction != ParameterDirection.Input) return;
            }
            command.Parameters.Clear();
        }

        private static SqlCommand PrepareCommand(SqlConnection connection, SqlTransaction transaction, CommandType commandType, string commandText, SqlParameter[] commandParameters)
        {
            SqlCommand command = new SqlCommand(commandText, connection, transaction);
            command.CommandType = commandType;
            if (commandParameters != null)
            {
                foreach (SqlParameter parameter in commandParameters)
                {
                    if (parameter == null) continue;
                    // A null input value is sent as NULL.
                    if ((parameter.Direction == ParameterDirection.Input || parameter.Direction == ParameterDirection.InputOutput) && parameter.Value == null)
                        parameter.Value = DBNull.Value;
                    command.Parameters.Add(parameter);
                }
            }
            return command;
        }
    }
}
