using System;
using System.Data;
using System.Data.SqlClient;

namespace BellaLix.Data.DAL
{
    public static class SQLModHelper
    {
        /// <summary>
        /// Makes a typed parameter. The size is applied, so a longer text is cut to it; a null
        /// value is sent as NULL.
        /// </summary>
        public static SqlParameter CreateParameter(string name, SqlDbType type, int size, ParameterDirection direction, object value)
        {
            SqlParameter parameter = new SqlParameter(name, type, size);
            parameter.Direction = direction;
            parameter.Value = value ?? DBNull.Value;
            return parameter;
        }
    }
}
