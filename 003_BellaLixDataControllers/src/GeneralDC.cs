using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using BellaLix.Business.Models;
using BellaLix.Data.DAL;
using BellaLix.Framework.Enums;
using BellaLix.Utility;

namespace BellaLix.Data.Controllers
{
    /// <summary>
    /// The generic module writer and the shared lookups. A module X is stored in table tblX with
    /// key XID; its lines are in tblXDetail, keyed to the parent by XID. The writer reads the XML
    /// the data controllers build:
    /// &lt;module&gt;&lt;field type=""&gt;&lt;name&gt;Col&lt;/name&gt;&lt;value&gt;text&lt;/value&gt;&lt;/field&gt;...&lt;/module&gt;.
    /// Every value is text; it is converted to the type of its column and sent as a parameter.
    /// Each method that takes a transaction runs inside it; with null it commits on its own
    /// connection.
    /// </summary>
    public class GeneralDC
    {
        // Column types per table (DATA_TYPE by column name), read once per table.
        private static readonly Dictionary<string, Dictionary<string, string>> columnTypes = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        #region Module Writer

        /// <summary>
        /// Inserts a row and returns the identity the database gives it. The key field, if the XML
        /// carries one (for example BrandID = 0), is left out.
        /// </summary>
        public int InsertModuleItem(string moduleName, XElement moduleItem, SqlTransaction dbTrans = null)
        {
            List<KeyValuePair<string, string>> fields = ReadFields(moduleItem);
            fields.RemoveAll(f => IsKey(moduleName, f.Key));
            return Insert(moduleName, fields, dbTrans);
        }

        /// <summary>
        /// Inserts the fields as given, the key included when the caller drew it from
        /// GetNextSequenceID. Returns that key, or the identity when the XML has no key.
        /// </summary>
        public int InsertModuleItemV2(string moduleName, XElement moduleItem, SqlTransaction dbTrans = null)
        {
            List<KeyValuePair<string, string>> fields = ReadFields(moduleItem);
            int identity = Insert(moduleName, fields, dbTrans);
            foreach (KeyValuePair<string, string> field in fields)
            {
                if (IsKey(moduleName, field.Key)) return Common.ToInt(field.Value);
            }
            return identity;
        }

        /// <summary>
        /// Updates the row whose key is ID. A key field in the XML is not written.
        /// </summary>
        public void UpdateModuleItem(string moduleName, XElement moduleItem, int ID, SqlTransaction dbTrans = null)
        {
            List<KeyValuePair<string, string>> fields = ReadFields(moduleItem);
            fields.RemoveAll(f => IsKey(moduleName, f.Key));
            if (fields.Count == 0) return;

            string table = "tbl" + moduleName;
            List<SqlParameter> parameters = ToParameters(table, fields, dbTrans);
            string sql = "UPDATE " + table + " SET " + string.Join(", ", fields.Select((f, i) => "[" + f.Key + "] = " + parameters[i].ParameterName))
                + " WHERE [" + moduleName + "ID] = @ID";
            parameters.Add(SQLModHelper.CreateParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, ID));
            Execute(dbTrans, sql, parameters.ToArray());
        }

        /// <summary>
        /// Deletes every line of one header: tbl&lt;module&gt;Detail rows with &lt;module&gt;ID = ParentID.
        /// </summary>
        public void DeleteDetailsByParentID(string moduleName, int ParentID, SqlTransaction dbTrans = null)
        {
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = SQLModHelper.CreateParameter("@ParentID", SqlDbType.Int, 4, ParameterDirection.Input, ParentID);
            Execute(dbTrans, "DELETE FROM tbl" + moduleName + "Detail WHERE [" + moduleName + "ID] = @ParentID", parameters);
        }

        private int Insert(string moduleName, List<KeyValuePair<string, string>> fields, SqlTransaction dbTrans)
        {
            string table = "tbl" + moduleName;
            List<SqlParameter> parameters = ToParameters(table, fields, dbTrans);
            string sql = "INSERT INTO " + table + " (" + string.Join(", ", fields.Select(f => "[" + f.Key + "]")) + ") VALUES ("
                + string.Join(", ", parameters.Select(p => p.ParameterName)) + "); SELECT SCOPE_IDENTITY()";
            return Common.ToInt(Scalar(dbTrans, sql, parameters.ToArray()));
        }

        /// <summary>
        /// The fields in XML order, with any brackets taken off the names ("[View]" is View).
        /// </summary>
        private static List<KeyValuePair<string, string>> ReadFields(XElement moduleItem)
        {
            return moduleItem.Elements("field")
                .Select(f => new KeyValuePair<string, string>(f.Element("name").Value.Trim().TrimStart('[').TrimEnd(']'), (string)f.Element("value") ?? ""))
                .ToList();
        }

        private static bool IsKey(string moduleName, string fieldName)
        {
            return string.Equals(fieldName, moduleName + "ID", StringComparison.OrdinalIgnoreCase);
        }

        private static List<SqlParameter> ToParameters(string table, List<KeyValuePair<string, string>> fields, SqlTransaction dbTrans)
        {
            Dictionary<string, string> types = GetColumnTypes(table, dbTrans);
            List<SqlParameter> parameters = new List<SqlParameter>();
            for (int i = 0; i < fields.Count; i++)
            {
                string dataType;
                types.TryGetValue(fields[i].Key, out dataType);
                object value = ToColumnValue(fields[i].Key, dataType, fields[i].Value);
                SqlParameter parameter = new SqlParameter("@p" + i, value);
                if (value is DateTime)
                    parameter.SqlDbType = dataType == "date" ? SqlDbType.Date : SqlDbType.DateTime;
                parameters.Add(parameter);
            }
            return parameters;
        }

        /// <summary>
        /// Converts one text value to its column's type: flags come as True/False, dates as
        /// dd-MMM-yyyy, numbers as the current culture writes them. An empty value is NULL except
        /// in a text column. A column the table does not list keeps the text.
        /// </summary>
        private static object ToColumnValue(string column, string dataType, string text)
        {
            switch ((dataType ?? "").ToLowerInvariant())
            {
                case "bit":
                case "tinyint":
                case "smallint":
                case "mediumint":
                case "int":
                case "integer":
                case "bigint":
                    if (text.Trim() == "") return DBNull.Value;
                    if (string.Equals(text.Trim(), "True", StringComparison.OrdinalIgnoreCase)) return 1;
                    if (string.Equals(text.Trim(), "False", StringComparison.OrdinalIgnoreCase)) return 0;
                    decimal whole = Math.Truncate(ParseDecimal(column, text));
                    if (dataType == "bigint") return (long)whole;
                    return (int)whole;
                case "decimal":
                case "numeric":
                case "money":
                case "smallmoney":
                    if (text.Trim() == "") return DBNull.Value;
                    return ParseDecimal(column, text);
                case "float":
                case "double":
                case "real":
                    if (text.Trim() == "") return DBNull.Value;
                    return (double)ParseDecimal(column, text);
                case "date":
                case "datetime":
                case "datetime2":
                case "smalldatetime":
                    if (text.Trim() == "") return DBNull.Value;
                    DateTime date;
                    if (DateTime.TryParseExact(text.Trim(), "dd-MMM-yyyy", CultureInfo.CurrentCulture, DateTimeStyles.None, out date)
                        || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date)
                        || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                        return date;
                    throw new FormatException("Value '" + text + "' of " + column + " is not a date.");
                default:
                    return text;
            }
        }

        private static decimal ParseDecimal(string column, string text)
        {
            decimal number;
            if (decimal.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out number)
                || decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return number;
            throw new FormatException("Value '" + text + "' of " + column + " is not a number.");
        }

        private static Dictionary<string, string> GetColumnTypes(string table, SqlTransaction dbTrans)
        {
            lock (columnTypes)
            {
                Dictionary<string, string> types;
                if (columnTypes.TryGetValue(table, out types)) return types;
            }

            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = SQLModHelper.CreateParameter("@t", SqlDbType.VarChar, 128, ParameterDirection.Input, table);
            string sql = "SELECT COLUMN_NAME, DATA_TYPE FROM information_schema.COLUMNS WHERE TABLE_NAME = @t AND TABLE_CATALOG = DB_NAME()";
            DataSet ds = Dataset(dbTrans, sql, parameters);

            Dictionary<string, string> read = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (DataRow row in ds.Tables[0].Rows)
                read[Common.ToString(row["COLUMN_NAME"])] = Common.ToString(row["DATA_TYPE"]).ToLowerInvariant();

            lock (columnTypes)
            {
                // A table that is not there yet is looked up again next time.
                if (read.Count > 0) columnTypes[table] = read;
            }
            return read;
        }

        private static void Execute(SqlTransaction dbTrans, string sql, SqlParameter[] parameters)
        {
            if (dbTrans == null)
                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.Text, sql, parameters);
            else
                SqlHelper.ExecuteNonQuery(dbTrans, CommandType.Text, sql, parameters);
        }

        private static object Scalar(SqlTransaction dbTrans, string sql, SqlParameter[] parameters)
        {
            if (dbTrans == null)
                return SqlHelper.ExecuteScalar(ConfigurationReader.ConnectionString, CommandType.Text, sql, parameters);
            return SqlHelper.ExecuteScalar(dbTrans, CommandType.Text, sql, parameters);
        }

        private static DataSet Dataset(SqlTransaction dbTrans, string sql, SqlParameter[] parameters)
        {
            if (dbTrans == null)
                return SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, CommandType.Text, sql, parameters);
            return SqlHelper.ExecuteDataset(dbTrans, CommandType.Text, sql, parameters);
        }

        #endregion Module Writer

        #region Sequences

        /// <summary>
        /// Increments the module's key counter in tblSequence and returns the new value. The first
        /// call for a module starts it at 1. Only that module's row is locked, until the caller's
        /// transaction ends.
        /// </summary>
        public int GetNextSequenceID(ModuleName module, SqlTransaction dbTrans = null)
        {
            return NextSequence(module.ToString(), dbTrans);
        }

        /// <summary>
        /// The next document number of a module (invoice, challan, payment, ...), as text. Numbers
        /// have a counter of their own ("InvoiceNo" beside "Invoice"), so they run 1, 2, 3 whatever
        /// keys are drawn. Each call draws a new number.
        /// </summary>
        public string GetNextSequenceNo(ModuleName module)
        {
            return NextSequence(module.ToString() + "No", null).ToString();
        }

        private int NextSequence(string sequenceModule, SqlTransaction dbTrans)
        {
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = SQLModHelper.CreateParameter("@SequenceModule", SqlDbType.VarChar, 50, ParameterDirection.Input, sequenceModule);
            object value = Scalar(dbTrans, "UPDATE tblSequence SET SequenceValue = SequenceValue + 1 WHERE SequenceModule = @SequenceModule; "
                + "SELECT SequenceValue FROM tblSequence WHERE SequenceModule = @SequenceModule", parameters);
            if (value != null && value != DBNull.Value) return Common.ToInt(value);

            // SqlHelper detaches the parameter after each call, so it serves the insert too.
            Execute(dbTrans, "INSERT INTO tblSequence (SequenceModule, SequenceValue) VALUES (@SequenceModule, 1)", parameters);
            return 1;
        }

        #endregion Sequences

        #region References

        /// <summary>
        /// The ID of the reference with that name, or 0 when there is none.
        /// </summary>
        public int GetReferenceIdByName(string ReferenceName, SqlTransaction dbTrans = null)
        {
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = SQLModHelper.CreateParameter("@ReferenceName", SqlDbType.VarChar, 100, ParameterDirection.Input, ReferenceName);
            return Common.ToInt(Scalar(dbTrans, "SELECT ReferenceID FROM tblReference WHERE ReferenceName = @ReferenceName ORDER BY ReferenceID", parameters));
        }

        /// <summary>
        /// The children of the reference named ParentName, in ID order (lists bind ReferenceID
        /// and ReferenceLabel).
        /// </summary>
        public List<Reference> GetReferenceChildByParentName(string ParentName)
        {
            List<Reference> references = new List<Reference>();
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = SQLModHelper.CreateParameter("@ParentName", SqlDbType.VarChar, 100, ParameterDirection.Input, ParentName);
            SqlDataReader dr = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.Text,
                "SELECT c.ReferenceID, c.ParentReferenceID, c.ReferenceName, c.ReferenceLabel, c.ReferenceType, c.ReferenceRequired, c.ReferenceActive "
                + "FROM tblReference c JOIN tblReference p ON c.ParentReferenceID = p.ReferenceID WHERE p.ReferenceName = @ParentName ORDER BY c.ReferenceID", parameters);
            while (dr.Read())
            {
                references.Add(new Reference
                {
                    ReferenceID = Common.ToInt(dr["ReferenceID"]),
                    ParentReferenceID = Common.ToInt(dr["ParentReferenceID"]),
                    ReferenceName = Common.ToString(dr["ReferenceName"]),
                    ReferenceLabel = Common.ToString(dr["ReferenceLabel"]),
                    ReferenceType = Common.ToString(dr["ReferenceType"]),
                    ReferenceRequired = Common.ToBool(dr["ReferenceRequired"]),
                    ReferenceActive = Common.ToBool(dr["ReferenceActive"])
                });
            }
            dr.Close();
            return references;
        }

        /// <summary>
        /// The configurable fields of a screen: the children of the reference named after the
        /// module. ReferenceName is the control name, ReferenceType its control type.
        /// </summary>
        public List<Reference> GetReferenceFieldsByParentName(ModuleName module)
        {
            return GetReferenceChildByParentName(module.ToString());
        }

        /// <summary>
        /// Saves only the Required flag of the reference and returns its ID.
        /// </summary>
        public int SaveReferenceRequired(Reference reference)
        {
            SqlParameter[] parameters = new SqlParameter[2];
            parameters[0] = SQLModHelper.CreateParameter("@ReferenceRequired", SqlDbType.Bit, 1, ParameterDirection.Input, reference.ReferenceRequired);
            parameters[1] = SQLModHelper.CreateParameter("@ReferenceID", SqlDbType.Int, 4, ParameterDirection.Input, reference.ReferenceID);
            Execute(null, "UPDATE tblReference SET ReferenceRequired = @ReferenceRequired WHERE ReferenceID = @ReferenceID", parameters);
            return reference.ReferenceID;
        }

        #endregion References

        #region Totals

        /// <summary>
        /// Recomputes a header's totals from its saved lines, the way the screen does: gross and
        /// the three taxes are the sums of the lines' Price and tax amounts; the net adds the
        /// transport charges and is rounded to whole rupees, the difference going to RoundOff.
        /// Used for RMPurchaseReturn, whose columns carry the module name as prefix.
        /// </summary>
        public void UpdateGrandTotals(int CompanyID, string moduleName, int ID, SqlTransaction dbTrans)
        {
            string m = moduleName;
            SqlParameter[] parameters = new SqlParameter[2];
            parameters[0] = SQLModHelper.CreateParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, ID);
            parameters[1] = SQLModHelper.CreateParameter("@CompanyID", SqlDbType.Int, 4, ParameterDirection.Input, CompanyID);
            string detailSum = "(SELECT SUM({0}) FROM tbl" + m + "Detail d WHERE d." + m + "ID = @ID)";
            string sql = "SELECT " + m + "TransportChgs AS TransportChgs, "
                + string.Format(detailSum, m + "DetailPrice") + " AS GrossAmount, "
                + string.Format(detailSum, m + "DetailCGSTAmount") + " AS CGSTAmount, "
                + string.Format(detailSum, m + "DetailSGSTAmount") + " AS SGSTAmount, "
                + string.Format(detailSum, m + "DetailIGSTAmount") + " AS IGSTAmount "
                + "FROM tbl" + m + " WHERE " + m + "ID = @ID AND " + m + "CompanyID = @CompanyID";
            DataSet ds = Dataset(dbTrans, sql, parameters);
            if (ds.Tables[0].Rows.Count == 0) return;

            DataRow row = ds.Tables[0].Rows[0];
            decimal gross = Common.ToDecimal(row["GrossAmount"]);
            decimal cgst = Common.ToDecimal(row["CGSTAmount"]);
            decimal sgst = Common.ToDecimal(row["SGSTAmount"]);
            decimal igst = Common.ToDecimal(row["IGSTAmount"]);
            decimal net = gross + cgst + sgst + igst + Common.ToDecimal(row["TransportChgs"]);
            decimal roundOff = Math.Round(Math.Round(net, 0) - Math.Round(net, 2), 2);

            parameters = new SqlParameter[8];
            parameters[0] = SQLModHelper.CreateParameter("@GrossAmount", SqlDbType.Money, 10, ParameterDirection.Input, gross);
            parameters[1] = SQLModHelper.CreateParameter("@CGSTAmount", SqlDbType.Money, 10, ParameterDirection.Input, cgst);
            parameters[2] = SQLModHelper.CreateParameter("@SGSTAmount", SqlDbType.Money, 10, ParameterDirection.Input, sgst);
            parameters[3] = SQLModHelper.CreateParameter("@IGSTAmount", SqlDbType.Money, 10, ParameterDirection.Input, igst);
            parameters[4] = SQLModHelper.CreateParameter("@RoundOff", SqlDbType.Money, 10, ParameterDirection.Input, roundOff);
            parameters[5] = SQLModHelper.CreateParameter("@NetAmount", SqlDbType.Money, 10, ParameterDirection.Input, net + roundOff);
            parameters[6] = SQLModHelper.CreateParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, ID);
            parameters[7] = SQLModHelper.CreateParameter("@CompanyID", SqlDbType.Int, 4, ParameterDirection.Input, CompanyID);
            Execute(dbTrans, "UPDATE tbl" + m + " SET " + m + "GrossAmount = @GrossAmount, " + m + "CGSTAmount = @CGSTAmount, "
                + m + "SGSTAmount = @SGSTAmount, " + m + "IGSTAmount = @IGSTAmount, " + m + "RoundOff = @RoundOff, " + m + "NetAmount = @NetAmount "
                + "WHERE " + m + "ID = @ID AND " + m + "CompanyID = @CompanyID", parameters);
        }

        #endregion Totals

        #region Report Tables

        /// <summary>
        /// The empty size-pivot detail table of the printed documents (tblDetails): one row per
        /// product and colour with up to 16 size slots, each with its label, quantity, rate and
        /// MRP, and the row totals.
        /// </summary>
        public DataTable ConstructDetailsTableV2()
        {
            DataTable dtDetails = new DataTable("tblDetails");
            dtDetails.Columns.Add("DocumentID", typeof(int));
            dtDetails.Columns.Add("SerialNo", typeof(int));
            foreach (string name in new[] { "ProductNumber", "ProductDescription", "ProductColorCode", "ProductColor", "ProductHSN" })
                dtDetails.Columns.Add(name, typeof(string));
            for (int i = 1; i <= 16; i++) dtDetails.Columns.Add("Rate" + i.ToString("00"), typeof(double));
            for (int i = 1; i <= 16; i++) dtDetails.Columns.Add("Qty" + i.ToString("00"), typeof(int));
            for (int i = 1; i <= 16; i++) dtDetails.Columns.Add("MRP" + i.ToString("00"), typeof(double));
            dtDetails.Columns.Add("TotalQuantity", typeof(int));
            foreach (string name in new[] { "TotalAmount", "TotalDiscount", "TotalTaxableAmount", "TotalCGST", "TotalSGST", "TotalIGST", "TotalNetAmount" })
                dtDetails.Columns.Add(name, typeof(double));
            for (int i = 1; i <= 16; i++) dtDetails.Columns.Add("Size" + i.ToString("00"), typeof(string));
            dtDetails.AcceptChanges();
            return dtDetails;
        }

        /// <summary>
        /// The empty per-line GST detail table of the printed documents (tblDetailsV2): one row per
        /// line with quantity, rate, taxable value, the three taxes and the line total.
        /// </summary>
        public DataTable ConstructDetailsTableGST()
        {
            DataTable dtDetails = new DataTable("tblDetailsV2");
            dtDetails.Columns.Add("DocumentID", typeof(int));
            dtDetails.Columns.Add("SerialNo", typeof(int));
            foreach (string name in new[] { "ProductNumber", "ProductDescription", "ProductColor", "ProductLength", "ProductHSN", "TxnMeasurementUnit", "InvoiceNo" })
                dtDetails.Columns.Add(name, typeof(string));
            foreach (string name in new[] { "TxnQtyPerUnit", "TxnTotalUnits", "TxnQuantity", "TxnRate", "TxnMRP", "TxnTotalValue", "TxnDiscount", "TxnTaxableValue",
                "TxnCGSTPercent", "TxnCGSTAmount", "TxnSGSTPercent", "TxnSGSTAmount", "TxnIGSTPercent", "TxnIGSTAmount" })
                dtDetails.Columns.Add(name, typeof(double));
            dtDetails.Columns.Add("InvoiceDate", typeof(DateTime));
            dtDetails.AcceptChanges();
            return dtDetails;
        }

        #endregion Report Tables

        #region Backup & Restore

        /// <summary>
        /// Backs up the connected database to Backup\&lt;database&gt;_&lt;yyyyMMdd_HHmmss&gt;.bak beside
        /// the program.
        /// </summary>
        public void BackupDatabase()
        {
            string databaseName = new SqlConnectionStringBuilder(ConfigurationReader.ConnectionString).InitialCatalog;
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Backup");
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, databaseName + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".bak");
            Execute(null, "BACKUP DATABASE @DatabaseName TO DISK = @FileName", new[] { new SqlParameter("@DatabaseName", databaseName), new SqlParameter("@FileName", file) });
        }

        /// <summary>
        /// Replaces the database with the backup in bakFilePath. SQL Server restores no database
        /// that the connection uses (Msg 3102) or that other connections hold open, so the restore
        /// runs on a connection to master and the pooled connections are closed first. The cached
        /// column types belong to the old database and are dropped.
        /// </summary>
        public void RestoreDatabase(string databaseName, string bakFilePath)
        {
            string master = new SqlConnectionStringBuilder(ConfigurationReader.ConnectionString) { InitialCatalog = "master" }.ConnectionString;
            SqlConnection.ClearAllPools();
            SqlHelper.ExecuteNonQuery(master, CommandType.Text, "RESTORE DATABASE @DatabaseName FROM DISK = @FileName WITH REPLACE",
                new[] { new SqlParameter("@DatabaseName", databaseName), new SqlParameter("@FileName", bakFilePath) });
            lock (columnTypes) columnTypes.Clear();
        }

        #endregion Backup & Restore
    }
}
