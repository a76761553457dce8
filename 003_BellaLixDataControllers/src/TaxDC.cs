/*
 * Reads tax definitions through stored procedures and writes them back through the shared
 * GeneralDC module-item routines. Each reader maps one result row to a Tax using the Common
 * converters and closes the reader after the last row. SaveTax goes the other way: it flattens a
 * Tax into name/value fields inside an XML module element. Missing dates are read as
 * DateTime.MinValue and DateTime.MaxValue, and SaveTax writes exactly those values back as null,
 * so an open-ended tax stays open-ended after a read and save. GetApplicableTax can run inside a
 * caller's transaction or on its own connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using BellaLix.Data.DAL;
using BellaLix.Business.Models;
using BellaLix.Framework.Enums;
using System.Xml.Linq;
using BellaLix.Framework.DTO;
using BellaLix.Utility;

namespace BellaLix.Data.Controllers
{
    public class TaxDC
    {
        /// <summary>
        /// SaveTax uses this to insert or update the Tax module item.
        /// </summary>
        GeneralDC generalDC = new GeneralDC();

        /// <summary>
        /// Returns every row of usp_GetTaxList as a fully populated Tax. An empty result gives an
        /// empty list, not null.
        /// </summary>
        public List<Tax> GetTaxList()
        {
            List<Tax> List = new List<Tax>();
            try
            {
                SqlDataReader reader = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetTaxList");
                while (reader.Read())
                {
                    // A null start date becomes DateTime.MinValue and a null end date becomes
                    // DateTime.MaxValue, so an undated tax spans all possible days. SaveTax
                    // depends on these exact values to store the dates as null again.
                    List.Add(new Tax
                    {
                        TaxID = Common.ToInt(reader["TaxID"]),
                        TaxHSN = Common.ToString(reader["TaxHSN"]),
                        TaxName = Common.ToString(reader["TaxName"]),
                        TaxPercent = Common.ToDouble(reader["TaxPercent"]),
                        TaxType = Common.ToInt(reader["TaxType"]),
                        TaxEquation = Common.ToString(reader["TaxEquation"]),
                        TaxLimitAmount = Common.ToDouble(reader["TaxLimitAmount"]),
                        TaxLowerLimit = Common.ToDouble(reader["TaxLowerLimit"]),
                        TaxUpperLimit = Common.ToDouble(reader["TaxUpperLimit"]),
                        TaxStartDate = Common.ToDateTime(reader["TaxStartDate"]) ?? DateTime.MinValue,
                        TaxEndDate = Common.ToDateTime(reader["TaxEndDate"]) ?? DateTime.MaxValue,
                        TaxActive = Common.ToBool(reader["TaxActive"]),
                        TaxDefault = Common.ToBool(reader["TaxDefault"])
                    });
                }
                reader.Close();
                return List;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Converts the scalar from usp_GetTaxTypeByInvoiceID with Common.ToInt and returns true
        /// only when the result is above zero. For example, 2 gives true, while 0 or -1 gives
        /// false.
        /// </summary>
        public bool GetTaxTypeByInvoiceID(int InvoiceID)
        {
            try
            {
                SqlParameter[] param = new SqlParameter[1];
                param[0] = SQLModHelper.CreateParameter("@InvoiceID", SqlDbType.Int, 20, ParameterDirection.Input, InvoiceID);
                int TaxType = 0;
                TaxType = Common.ToInt(SqlHelper.ExecuteScalar(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetTaxTypeByInvoiceID", param));
                if (TaxType > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Chooses between update and insert by TaxID. A value above zero updates that row. Zero or
        /// below inserts, and the new ID is written back into tax.TaxID so the caller's object
        /// refers to the saved row.
        /// </summary>
        public void SaveTax(Tax tax)
        {
            List<TableField> lTable = new List<TableField>();
            try
            {
                lTable.Add(new TableField { ColumnName = "TaxHSN", ColumnValue = tax.TaxHSN });
                lTable.Add(new TableField { ColumnName = "TaxName", ColumnValue = tax.TaxName });
                // Numbers and flags enter the XML as their ToString text, formatted with the
                // current culture.
                lTable.Add(new TableField { ColumnName = "TaxPercent", ColumnValue = tax.TaxPercent.ToString() });
                lTable.Add(new TableField { ColumnName = "TaxType", ColumnValue = tax.TaxType.ToString() });
                lTable.Add(new TableField { ColumnName = "TaxEquation", ColumnValue = tax.TaxEquation.ToString() });
                lTable.Add(new TableField { ColumnName = "TaxLimitAmount", ColumnValue = tax.TaxLimitAmount.ToString() });
                lTable.Add(new TableField { ColumnName = "TaxLowerLimit", ColumnValue = tax.TaxLowerLimit.ToString() });
                lTable.Add(new TableField { ColumnName = "TaxUpperLimit", ColumnValue = tax.TaxUpperLimit.ToString() });
                // Dates use the dd-MMM-yyyy pattern. MinValue here, and MaxValue for the end date
                // below, are the readers' markers for a missing date, so they are stored as null.
                lTable.Add(new TableField { ColumnName = "TaxStartDate", ColumnValue = tax.TaxStartDate == DateTime.MinValue ? null : tax.TaxStartDate.ToString("dd-MMM-yyyy") });
                lTable.Add(new TableField { ColumnName = "TaxEndDate", ColumnValue = tax.TaxEndDate == DateTime.MaxValue ? null : tax.TaxEndDate.ToString("dd-MMM-yyyy") });
                lTable.Add(new TableField { ColumnName = "TaxActive", ColumnValue = tax.TaxActive.ToString() });
                lTable.Add(new TableField { ColumnName = "TaxDefault", ColumnValue = tax.TaxDefault.ToString() });

                if (lTable.Count > 0)
                {
                    // Both inserts and updates write TaxDeleted as False, so saving a tax also
                    // marks it as not deleted.
                    lTable.Add(new TableField { ColumnName = "TaxDeleted", ColumnValue = "False" });

                    // Produces one module element holding one field child per entry, each with a
                    // type attribute from ColumnType plus name and value children. A null value
                    // yields an empty value element.
                    XElement xEle = new XElement("module", from refrecord in lTable select new XElement("field", new XAttribute("type", refrecord.ColumnType), new XElement("name", refrecord.ColumnName), new XElement("value", refrecord.ColumnValue)));

                    if (tax.TaxID > 0)
                        generalDC.UpdateModuleItem("Tax", xEle, tax.TaxID, null);
                    else
                        tax.TaxID = generalDC.InsertModuleItem("Tax", xEle, null);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Reads fewer columns than GetTaxList. The lower and upper limits and the active flag are
        /// not read, so they keep the values a new Tax starts with.
        /// </summary>
        public List<Tax> GetActiveTaxList()
        {
            List<Tax> List = new List<Tax>();
            try
            {
                SqlDataReader reader = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetActiveTaxList");
                while (reader.Read())
                {
                    Tax TaxInfo = new Tax();
                    TaxInfo.TaxID = Common.ToInt(reader["TaxID"]);
                    TaxInfo.TaxHSN = Common.ToString(reader["TaxHSN"]);
                    TaxInfo.TaxName = Common.ToString(reader["TaxName"]);
                    TaxInfo.TaxPercent = Common.ToDouble(reader["TaxPercent"]);
                    TaxInfo.TaxType = Common.ToInt(reader["TaxType"]);
                    TaxInfo.TaxEquation = Common.ToString(reader["TaxEquation"]);
                    TaxInfo.TaxLimitAmount = Common.ToDouble(reader["TaxLimitAmount"]);
                    // A date is set only when its column converts to a non-empty string. Otherwise
                    // the property keeps the new Tax's initial value rather than the
                    // MinValue/MaxValue markers the other readers use.
                    if (!string.IsNullOrEmpty(Common.ToString(reader["TaxStartDate"])))
                        TaxInfo.TaxStartDate = Common.ToDateTime(reader["TaxStartDate"]).Value;
                    if (!string.IsNullOrEmpty(Common.ToString(reader["TaxEndDate"])))
                        TaxInfo.TaxEndDate = Common.ToDateTime(reader["TaxEndDate"]).Value;
                    TaxInfo.TaxDefault = Common.ToBool(reader["TaxDefault"]);
                    List.Add(TaxInfo);
                }
                reader.Close();
                return List;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Runs the lookup on its own connection by passing no transaction.
        /// </summary>
        public List<Tax> GetApplicableTax(DateTime InvoiceDate, int TaxType, string ProductHSN, double ProductRate)
        {
            return GetApplicableTax(InvoiceDate, TaxType, ProductHSN, ProductRate, null);
        }

        /// <summary>
        /// Sends the invoice date, tax type, product HSN and product rate to usp_GetApplicableTax
        /// and maps each returned row to a Tax. The procedure decides which taxes match. TaxDefault
        /// is not read here.
        /// </summary>
        public List<Tax> GetApplicableTax(DateTime InvoiceDate, int TaxType, string ProductHSN, double ProductRate, SqlTransaction dbTrans)
        {
            List<Tax> List = new List<Tax>();
            try
            {

                SqlDataReader reader;

                SqlParameter[] param = new SqlParameter[4];
                param[0] = SQLModHelper.CreateParameter("@InvoiceDate", SqlDbType.Date, 20, ParameterDirection.Input, InvoiceDate);
                param[1] = SQLModHelper.CreateParameter("@TaxType", SqlDbType.Int, 4, ParameterDirection.Input, TaxType);
                param[2] = SQLModHelper.CreateParameter("@TaxHSN", SqlDbType.NVarChar, 10, ParameterDirection.Input, ProductHSN);
                param[3] = SQLModHelper.CreateParameter("@ProductRate", SqlDbType.Money, 10, ParameterDirection.Input, ProductRate);

                // With a transaction, the query runs on that transaction's connection and sees its
                // uncommitted changes. The reader must be closed before that connection runs
                // another command, which the Close call below does after the last row.
                if (dbTrans == null)
                    reader = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetApplicableTax", param);
                else
                    reader = SqlHelper.ExecuteReader(dbTrans, CommandType.StoredProcedure, "usp_GetApplicableTax", param);

                while (reader.Read())
                {
                    Tax taxInfo = new Tax();
                    taxInfo.TaxID = Common.ToInt(reader["TaxID"]);
                    taxInfo.TaxHSN = Common.ToString(reader["TaxHSN"]);
                    taxInfo.TaxName = Common.ToString(reader["TaxName"]);
                    taxInfo.TaxPercent = Common.ToDouble(reader["TaxPercent"]);
                    taxInfo.TaxType = Common.ToInt(reader["TaxType"]);
                    taxInfo.TaxEquation = Common.ToString(reader["TaxEquation"]);
                    taxInfo.TaxLimitAmount = Common.ToDouble(reader["TaxLimitAmount"]);
                    taxInfo.TaxLowerLimit = Common.ToDouble(reader["TaxLowerLimit"]);
                    taxInfo.TaxUpperLimit = Common.ToDouble(reader["TaxUpperLimit"]);
                    // Uses the same null-date markers as GetTaxList, so these results can go
                    // through SaveTax without turning open dates into fixed ones.
                    taxInfo.TaxStartDate = Common.ToDateTime(reader["TaxStartDate"]) ?? DateTime.MinValue;
                    taxInfo.TaxEndDate = Common.ToDateTime(reader["TaxEndDate"]) ?? DateTime.MaxValue;
                    taxInfo.TaxActive = Common.ToBool(reader["TaxActive"]);
                    List.Add(taxInfo);

                }
                reader.Close();
                return List;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
