/*
 * Stores and loads delivery challans and their line items, converting between the Challan and
 * ChallanDetailV2 models and the database. To save, the code builds a list of column name and
 * value pairs and wraps it in a "module" XML element of field, name and value children. It then
 * hands that element to GeneralDC, which inserts or updates the row. Reads call stored procedures
 * through SqlHelper and map the result rows back into models or search summaries. The header must
 * be saved before its lines, because that save assigns a new ChallanID and clears the old lines.
 * The save methods, the single-challan read and the invoice link accept a SqlTransaction, so
 * several calls can commit together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Data;
using System.Data.SqlClient;

using BellaLix.Business.Models;
using BellaLix.Framework.DTO;
using BellaLix.Data.DAL;
using BellaLix.Utility;
using BellaLix.Framework.Enums;

namespace BellaLix.Data.Controllers
{
    public class ChallanDC
    {
        /// <summary>
        /// One GeneralDC per controller instance, used by every save for sequence IDs and for the
        /// XML-driven insert, update and delete of module rows.
        /// </summary>
        private readonly GeneralDC generalDC = new GeneralDC();

        #region Save Challan
        /// <summary>
        /// Overload that passes a null transaction; it returns the same ChallanID as the
        /// two-argument form.
        /// </summary>
        public int SaveChallan(Challan challan)
        {
            return SaveChallan(challan, null);
        }

        /// <summary>
        /// A new header is inserted when ChallanID is zero or negative, and updated in place when
        /// it is positive. Pass dbTrans to enlist every statement in the caller's transaction. With
        /// null, each call commits on its own connection. Every save deletes the challan's lines,
        /// for the caller to save afresh.
        /// </summary>
        public int SaveChallan(Challan challan, SqlTransaction dbTrans)
        {
            // The order of entries here becomes the order of the field elements in the XML sent to
            // GeneralDC.
            List<TableField> tableFields = new List<TableField>();
            int challanID = 0;

            try
            {
                // CompanyID comes from the global selection, not from the challan, so an update
                // also rewrites the company to whichever company is selected now.
                tableFields.Add(new TableField() { ColumnName = "CompanyID", ColumnValue = GlobalClass.SelectedCompanyID.ToString() });
                tableFields.Add(new TableField() { ColumnName = "CustomerID", ColumnValue = challan.CustomerID.ToString() });
                tableFields.Add(new TableField() { ColumnName = "ChallanNo", ColumnValue = challan.ChallanNo });
                // Dates are sent as text in "dd-MMM-yyyy" form, for example the fifth of March
                // becomes "05-Mar-" followed by the year. No culture is passed, so the month
                // abbreviation follows the current culture.
                tableFields.Add(new TableField() { ColumnName = "ChallanDate", ColumnValue = challan.ChallanDate.ToString("dd-MMM-yyyy") });
                tableFields.Add(new TableField() { ColumnName = "ChallanBy", ColumnValue = challan.ChallanBy });
                tableFields.Add(new TableField() { ColumnName = "DeliveredAt", ColumnValue = challan.DeliveredAt });
                // A TransportType of zero or less is stored as "0", not null. For example, -1 is
                // written as "0". Transporter and Broker below differ: they become null when not
                // positive.
                tableFields.Add(new TableField() { ColumnName = "TransportType", ColumnValue = challan.TransportType > 0 ? challan.TransportType.ToString() : "0" });
                // A Transporter of zero or less means none and is sent as a null value.
                tableFields.Add(new TableField() { ColumnName = "Transporter", ColumnValue = (challan.Transporter > 0) ? Common.ToString(challan.Transporter) : null });
                tableFields.Add(new TableField() { ColumnName = "ChallanLRNumber", ColumnValue = challan.ChallanLRNumber });
                // DateTime.MinValue means no LR date and is sent as null. GetChallanByID leaves
                // the property at that default when the column is blank, so the value survives a
                // save and reload.
                tableFields.Add(new TableField() { ColumnName = "ChallanLRDate", ColumnValue = (challan.ChallanLRDate != DateTime.MinValue) ? challan.ChallanLRDate.ToString("dd-MMM-yyyy") : null });
                tableFields.Add(new TableField() { ColumnName = "Broker", ColumnValue = (challan.Broker > 0) ? Common.ToString(challan.Broker) : null });
                // Numeric values use ToString() with the current culture, so the decimal separator
                // written here depends on the machine's settings.
                tableFields.Add(new TableField() { ColumnName = "BrokerPercent", ColumnValue = challan.BrokerPercent.ToString() });
                tableFields.Add(new TableField() { ColumnName = "TotalQuantity", ColumnValue = challan.TotalQuantity.ToString() });
                tableFields.Add(new TableField() { ColumnName = "GrossAmount", ColumnValue = challan.GrossAmount.ToString() });
                tableFields.Add(new TableField() { ColumnName = "DiscountPercent", ColumnValue = challan.DiscountPercent.ToString() });
                tableFields.Add(new TableField() { ColumnName = "DiscountAmount", ColumnValue = challan.DiscountAmount.ToString() });
                tableFields.Add(new TableField() { ColumnName = "TaxableAmount", ColumnValue = challan.TaxableAmount.ToString() });
                tableFields.Add(new TableField() { ColumnName = "CGSTAmount", ColumnValue = challan.CGSTAmount.ToString() });
                tableFields.Add(new TableField() { ColumnName = "SGSTAmount", ColumnValue = challan.SGSTAmount.ToString() });
                tableFields.Add(new TableField() { ColumnName = "IGSTAmount", ColumnValue = challan.IGSTAmount.ToString() });
                tableFields.Add(new TableField() { ColumnName = "BillAmount", ColumnValue = challan.BillAmount.ToString() });
                tableFields.Add(new TableField() { ColumnName = "ChallanPackingCharge", ColumnValue = challan.ChallanPackingCharge.ToString() });
                tableFields.Add(new TableField() { ColumnName = "Rounding", ColumnValue = challan.Rounding.ToString() });
                tableFields.Add(new TableField() { ColumnName = "NetAmount", ColumnValue = challan.NetAmount.ToString() });

                // A new challan gets its key from the module sequence before the insert, and the
                // key is added as an ordinary column. Line items instead take their key from the
                // return value of InsertModuleItem.
                if (challan.ChallanID <= 0)
                {
                    // The sequence is read inside dbTrans when one is given, so it shares the
                    // caller's transaction with the insert.
                    challanID = generalDC.GetNextSequenceID(ModuleName.Challan, dbTrans);
                    tableFields.Add(new TableField() { ColumnName = "ChallanID", ColumnValue = challanID.ToString() });
                }

                if (tableFields.Count > 0)
                {
                    // The result has the form module > field(type attribute) > name and value. A
                    // null ColumnValue yields an empty value element.
                    XElement xml = new XElement(
                        "module",
                        from refrecord in tableFields
                        select new XElement("field",
                                new XAttribute("type", refrecord.ColumnType),
                                new XElement("name", refrecord.ColumnName),
                                new XElement("value", refrecord.ColumnValue))
                        );

                    // This tests the ChallanID held on the model, as the earlier check did; for
                    // updates the local challanID stays zero and is not used.
                    if (challan.ChallanID > 0)
                        generalDC.UpdateModuleItem("Challan", xml, challan.ChallanID, dbTrans);
                    else
                    {
                        generalDC.InsertModuleItemV2("Challan", xml, dbTrans);
                        // The new key is written back onto the caller's model, so the caller can
                        // stamp it on each ChallanDetailV2 before saving the lines.
                        challan.ChallanID = challanID;
                    }
                    // This runs after the header write, for both insert and update, and in the
                    // same transaction. Any ChallanDetailID loaded before this call no longer
                    // names a row, so lines saved afterwards should carry zero to be inserted.
                    generalDC.DeleteDetailsByParentID("Challan", challan.ChallanID, dbTrans);
                }

                return challan.ChallanID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Save Challan Details V2
        /// <summary>
        /// Overload that saves one line outside any transaction.
        /// </summary>
        public int SaveChallanDetailsV2(ChallanDetailV2 challanDetail)
        {
            return SaveChallanDetailsV2(challanDetail, null);
        }

        /// <summary>
        /// ChallanID must already be set, normally from SaveChallan's return. A positive
        /// ChallanDetailID updates that row; otherwise a new row is inserted and its ID is written
        /// back to the model and returned.
        /// </summary>
        public int SaveChallanDetailsV2(ChallanDetailV2 challanDetail, SqlTransaction dbTrans)
        {
            List<TableField> tableFields = new List<TableField>();

            try
            {
                // Lines carry no CompanyID; they are tied to the company only through ChallanID.
                tableFields.Add(new TableField() { ColumnName = "ChallanID", ColumnValue = challanDetail.ChallanID.ToString() });
                tableFields.Add(new TableField() { ColumnName = "ProductID", ColumnValue = challanDetail.ProductID.ToString() });
                tableFields.Add(new TableField() { ColumnName = "ProductBarcode", ColumnValue = challanDetail.ProductBarcode });
                tableFields.Add(new TableField() { ColumnName = "ProductColorID", ColumnValue = challanDetail.ProductColorID.ToString() });
                // ProductLength is stored as the text given, with no conversion or range check.
                tableFields.Add(new TableField() { ColumnName = "ProductLength", ColumnValue = challanDetail.ProductLength });
                tableFields.Add(new TableField() { ColumnName = "ChallanQuantity", ColumnValue = challanDetail.ChallanQuantity.ToString() });
                tableFields.Add(new TableField() { ColumnName = "ChallanCostPrice", ColumnValue = challanDetail.ChallanCostPrice.ToString() });
                tableFields.Add(new TableField() { ColumnName = "ChallanSalePrice", ColumnValue = challanDetail.ChallanSalePrice.ToString() });
                tableFields.Add(new TableField() { ColumnName = "ChallanMRP", ColumnValue = challanDetail.ChallanMRP.ToString() });
                tableFields.Add(new TableField() { ColumnName = "ChallanValue", ColumnValue = challanDetail.ChallanValue.ToString() });
                tableFields.Add(new TableField() { ColumnName = "ChallanDiscountPercent", ColumnValue = challanDetail.ChallanDiscountPercent.ToString() });
                tableFields.Add(new TableField() { ColumnName = "ChallanDiscount", ColumnValue = challanDetail.ChallanDiscount.ToString() });
                tableFields.Add(new TableField() { ColumnName = "ChallanTaxableValue", ColumnValue = challanDetail.ChallanTaxableValue.ToString() });
                tableFields.Add(new TableField() { ColumnName = "CGSTPercent", ColumnValue = challanDetail.CGSTPercent.ToString() });
                tableFields.Add(new TableField() { ColumnName = "CGSTAmount", ColumnValue = challanDetail.CGSTAmount.ToString() });
                tableFields.Add(new TableField() { ColumnName = "SGSTPercent", ColumnValue = challanDetail.SGSTPercent.ToString() });
                tableFields.Add(new TableField() { ColumnName = "SGSTAmount", ColumnValue = challanDetail.SGSTAmount.ToString() });
                tableFields.Add(new TableField() { ColumnName = "IGSTPercent", ColumnValue = challanDetail.IGSTPercent.ToString() });
                tableFields.Add(new TableField() { ColumnName = "IGSTAmount", ColumnValue = challanDetail.IGSTAmount.ToString() });
                tableFields.Add(new TableField() { ColumnName = "ChallanNetAmount", ColumnValue = challanDetail.ChallanNetAmount.ToString() });
                // RowIndex keeps the on-screen order of lines, and GetChallanByID reads it back.
                tableFields.Add(new TableField() { ColumnName = "RowIndex", ColumnValue = challanDetail.RowIndex.ToString() });

                if (tableFields.Count > 0)
                {
                    XElement xml = new XElement(
                        "module",
                        from refrecord in tableFields
                        select new XElement("field",
                                new XAttribute("type", refrecord.ColumnType),
                                new XElement("name", refrecord.ColumnName),
                                new XElement("value", refrecord.ColumnValue))
                        );

                    if (challanDetail.ChallanDetailID > 0)
                        generalDC.UpdateModuleItem("ChallanDetail", xml, challanDetail.ChallanDetailID, dbTrans);
                    else
                        challanDetail.ChallanDetailID = generalDC.InsertModuleItem("ChallanDetail", xml, dbTrans);
                }

                return challanDetail.ChallanDetailID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Get Challan By ID
        /// <summary>
        /// Reads outside any transaction.
        /// </summary>
        public Challan GetChallanByID(int ChallanID)
        {
            return this.GetChallanByID(ChallanID, null);
        }

        /// <summary>
        /// usp_GetChallanByID returns the header in table 0 and its lines in table 1. If no header
        /// row is found, the result is a new, unfilled Challan rather than null, and the lines
        /// table is not read.
        /// </summary>
        public Challan GetChallanByID(int ChallanID, SqlTransaction dbTrans)
        {
            DataSet dataSet;
            Challan challan = new Challan();
            SqlParameter[] sqlParams;

            try
            {
                sqlParams = new SqlParameter[2];
                sqlParams[0] = SQLModHelper.CreateParameter("@ChallanID", SqlDbType.Int, 4, ParameterDirection.Input, ChallanID);
                // @OutputTable is passed as 0 here, as in GetChallanByIDForExport.
                sqlParams[1] = SQLModHelper.CreateParameter("@OutputTable", SqlDbType.Int, 4, ParameterDirection.Input, 0);

                // Inside dbTrans, the read sees rows written earlier in that transaction but not
                // yet committed, such as a challan just saved.
                if (dbTrans == null)
                    dataSet = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetChallanByID", sqlParams);
                else
                    dataSet = SqlHelper.ExecuteDataset(dbTrans, CommandType.StoredProcedure, "usp_GetChallanByID", sqlParams);

                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    DataRow dataRow = dataSet.Tables[0].Rows[0];

                    challan.ChallanID = Common.ToInt(dataRow["ChallanID"]);
                    challan.CompanyID = Common.ToInt(dataRow["CompanyID"]);
                    challan.CustomerID = Common.ToInt(dataRow["CustomerID"]);
                    challan.ChallanNo = Common.ToString(dataRow["ChallanNo"]);
                    // Convert.ToDateTime throws on a database null, so ChallanDate must always be
                    // filled, unlike ChallanLRDate below.
                    challan.ChallanDate = Convert.ToDateTime(dataRow["ChallanDate"]);
                    challan.ChallanBy = Common.ToString(dataRow["ChallanBy"]);
                    challan.DeliveredAt = Common.ToString(dataRow["DeliveredAt"]);
                    challan.TransportType = Common.ToInt(dataRow["TransportType"]);
                    challan.Transporter = Common.ToInt(dataRow["Transporter"]);
                    challan.ChallanLRNumber = Common.ToString(dataRow["ChallanLRNumber"]);

                    // A null or blank LR date leaves ChallanLRDate at its default, which matches
                    // the save mapping MinValue to null.
                    if (!string.IsNullOrWhiteSpace(Common.ToString(dataRow["ChallanLRDate"])))
                        challan.ChallanLRDate = Common.ToDateTime(dataRow["ChallanLRDate"]).Value;

                    challan.Broker = Common.ToInt(dataRow["Broker"]);
                    challan.BrokerPercent = Common.ToDouble(dataRow["BrokerPercent"]);
                    challan.TotalQuantity = Common.ToInt(dataRow["TotalQuantity"]);
                    challan.GrossAmount = Common.ToDouble(dataRow["GrossAmount"]);
                    challan.DiscountPercent = Common.ToDouble(dataRow["DiscountPercent"]);
                    challan.DiscountAmount = Common.ToDouble(dataRow["DiscountAmount"]);
                    challan.TaxableAmount = Common.ToDouble(dataRow["TaxableAmount"]);
                    challan.CGSTAmount = Common.ToDouble(dataRow["CGSTAmount"]);
                    challan.SGSTAmount = Common.ToDouble(dataRow["SGSTAmount"]);
                    challan.IGSTAmount = Common.ToDouble(dataRow["IGSTAmount"]);
                    challan.BillAmount = Common.ToDouble(dataRow["BillAmount"]);
                    challan.Rounding = Common.ToDouble(dataRow["Rounding"]);
                    challan.ChallanPackingCharge = Common.ToDouble(dataRow["ChallanPackingCharge"]);
                    challan.NetAmount = Common.ToDouble(dataRow["NetAmount"]);
                    // Export, InvoiceID and PaymentFlag are read here but never written by
                    // SaveChallan; InvoiceID is set through UpdateInvoiceID.
                    challan.Export = Common.ToBool(dataRow["Export"]);
                    challan.InvoiceID = Common.ToInt(dataRow["InvoiceID"]);
                    challan.PaymentFlag = Common.ToBool(dataRow["PaymentFlag"]);

                    // Each line takes its ChallanID from the header, not from the row. The product
                    // description fields filled below are for display only, and
                    // SaveChallanDetailsV2 does not write them back.
                    foreach (DataRow refrecord in dataSet.Tables[1].Rows)
                    {
                        ChallanDetailV2 challanDetailV2 = new ChallanDetailV2();
                        challanDetailV2.ChallanDetailID = Common.ToInt(refrecord["ChallanDetailID"]);
                        challanDetailV2.ChallanID = challan.ChallanID;
                        challanDetailV2.ProductBarcode = Common.ToString(refrecord["ProductBarcode"]);
                        challanDetailV2.ProductID = Common.ToInt(refrecord["ProductID"]);
                        challanDetailV2.ProductColorID = Common.ToInt(refrecord["ProductColorID"]);
                        challanDetailV2.ProductLength = Common.ToString(refrecord["ProductLength"]);
                        challanDetailV2.ChallanQuantity = Common.ToInt(refrecord["ChallanQuantity"]);
                        challanDetailV2.ChallanCostPrice = Common.ToDouble(refrecord["ChallanCostPrice"]);
                        challanDetailV2.ChallanSalePrice = Common.ToDouble(refrecord["ChallanSalePrice"]);
                        challanDetailV2.ChallanMRP = Common.ToDouble(refrecord["ChallanMRP"]);
                        challanDetailV2.ChallanValue = Common.ToDouble(refrecord["ChallanValue"]);
                        challanDetailV2.ChallanDiscountPercent = Common.ToDouble(refrecord["ChallanDiscountPercent"]);
                        challanDetailV2.ChallanDiscount = Common.ToDouble(refrecord["ChallanDiscount"]);
                        challanDetailV2.ChallanTaxableValue = Common.ToDouble(refrecord["ChallanTaxableValue"]);
                        challanDetailV2.SGSTPercent = Common.ToDouble(refrecord["SGSTPercent"]);
                        challanDetailV2.SGSTAmount = Common.ToDouble(refrecord["SGSTAmount"]);
                        challanDetailV2.CGSTPercent = Common.ToDouble(refrecord["CGSTPercent"]);
                        challanDetailV2.CGSTAmount = Common.ToDouble(refrecord["CGSTAmount"]);
                        challanDetailV2.IGSTPercent = Common.ToDouble(refrecord["IGSTPercent"]);
                        challanDetailV2.IGSTAmount = Common.ToDouble(refrecord["IGSTAmount"]);
                        challanDetailV2.ChallanNetAmount = Common.ToDouble(refrecord["ChallanNetAmount"]);
                        challanDetailV2.ProductNumber = Common.ToString(refrecord["ProductNumber"]);
                        challanDetailV2.ProductDescription = Common.ToString(refrecord["ProductDescription"]);
                        // The brand comes from the BrandName column, not ProductBrand.
                        challanDetailV2.ProductBrand = Common.ToString(refrecord["BrandName"]);
                        challanDetailV2.ProductGroup = Common.ToString(refrecord["ProductGroup"]);
                        challanDetailV2.ProductCategory = Common.ToString(refrecord["ProductCategory"]);
                        challanDetailV2.ProductHSN = Common.ToString(refrecord["ProductHSN"]);
                        challanDetailV2.ProductImage = Common.ToString(refrecord["ProductImage"]);
                        challanDetailV2.RowIndex = Common.ToInt(refrecord["RowIndex"]);

                        challan.ChallanDetails.Add(challanDetailV2);
                    }
                }

                dataSet = null;
                return challan;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Get Challan List
        /// <summary>
        /// Unlike GetChallanListByProductID, the company is a parameter here rather than the global
        /// selection. What PaymentFlag filters, up to 10 characters, is decided in the procedure.
        /// The method returns an empty list when no rows match.
        /// </summary>
        public List<ChallanSearch> GetChallanList(int CompanyID, int PartyID, string PaymentFlag)
        {
            List<ChallanSearch> invoices = new List<ChallanSearch>();
            SqlParameter[] sqlParams;

            try
            {
                sqlParams = new SqlParameter[3];
                sqlParams[0] = SQLModHelper.CreateParameter("@CompanyID", SqlDbType.Int, 4, ParameterDirection.Input, CompanyID);
                sqlParams[1] = SQLModHelper.CreateParameter("@PartyID", SqlDbType.Int, 4, ParameterDirection.Input, PartyID);
                sqlParams[2] = SQLModHelper.CreateParameter("@PaymentFlag", SqlDbType.VarChar, 10, ParameterDirection.Input, PaymentFlag);

                // The reader runs on its own connection and is closed once every row has been
                // read.
                SqlDataReader reader = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetChallanList", sqlParams);

                while (reader.Read())
                {
                    invoices.Add(new ChallanSearch
                    {
                        ChallanID = Common.ToInt(reader["ChallanID"]),
                        CustomerID = Common.ToInt(reader["CustomerID"]),
                        ChallanNo = Common.ToString(reader["ChallanNo"]),
                        ChallanDate = Convert.ToDateTime(reader["ChallanDate"]),
                        DiscountAmount = Common.ToDouble(reader["DiscountAmount"]),
                        GrossAmount = Common.ToDouble(reader["GrossAmount"]),
                        NetAmount = Common.ToDouble(reader["NetAmount"]),
                        ContactCompanyName = Common.ToString(reader["CompanyName"])
                    });
                }

                reader.Close();
                return invoices;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Delete Challan
        /// <summary>
        /// Runs outside any transaction, so it commits at once; which related rows are removed is
        /// decided by usp_DeleteChallan.
        /// </summary>
        public void DeleteChallan(int ChallanID)
        {
            try
            {
                SqlParameter[] sqlParams = new SqlParameter[1];
                sqlParams[0] = SQLModHelper.CreateParameter("@ChallanID", SqlDbType.Int, 4, ParameterDirection.Input, ChallanID);

                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_DeleteChallan", sqlParams);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// Links a challan and an invoice in both directions, then resets the invoice's NetAmount
        /// from its detail lines. Three statements run in order. With dbTrans they commit or roll
        /// back together with the caller's work. Without it each one commits on its own connection,
        /// so a failure partway leaves the earlier updates applied.
        /// </summary>
        public void UpdateInvoiceID(int ChallanID, int InvoiceID, SqlTransaction dbTrans)
        {
            string sqlQuery1 = "UPDATE tblChallan SET InvoiceID = " + InvoiceID.ToString() + " WHERE ChallanID = " + ChallanID.ToString();
            string sqlQuery2 = "UPDATE tblInvoice SET ChallanID = " + ChallanID.ToString() + " WHERE InvoiceID = " + InvoiceID.ToString();
            // NetAmount is taxable value plus SGST, CGST and IGST, summed over the invoice's
            // lines; packing and rounding are not included. For example, lines of 100 and 200 with
            // SGST 9 and 18, CGST 9 and 18 and IGST 0 give 354. If the invoice has no detail rows,
            // SUM yields NULL, so NetAmount becomes NULL.
            string sqlQuery3 = "UPDATE tblInvoice SET NetAmount = (SELECT SUM(InvoiceTaxableValue) + SUM(SGSTAmount) + SUM(CGSTAmount) + SUM(IGSTAmount) FROM tblInvoiceDetail WHERE InvoiceID = " + InvoiceID.ToString() + ") WHERE InvoiceID = " + InvoiceID.ToString();

            if (dbTrans == null)
            {
                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.Text, sqlQuery1);
                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.Text, sqlQuery2);
                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.Text, sqlQuery3);
            }
            else
            {
                SqlHelper.ExecuteNonQuery(dbTrans, CommandType.Text, sqlQuery1);
                SqlHelper.ExecuteNonQuery(dbTrans, CommandType.Text, sqlQuery2);
                SqlHelper.ExecuteNonQuery(dbTrans, CommandType.Text, sqlQuery3);
            }
        }

        #region Get Challan List By ProductID
        /// <summary>
        /// Finds the current company's challans for one customer that contain the given product,
        /// colour and length. The company comes from the global selection, and only ChallanID and
        /// ChallanNo are filled on each result.
        /// </summary>
        public List<ChallanSearch> GetChallanListByProductID(int CustomerID, int ProductID, int ProductColorID, string ProductLength)
        {
            List<ChallanSearch> challans = new List<ChallanSearch>();
            SqlParameter[] sqlParams;

            try
            {
                sqlParams = new SqlParameter[5];
                sqlParams[0] = SQLModHelper.CreateParameter("@CompanyID", SqlDbType.Int, 4, ParameterDirection.Input, GlobalClass.SelectedCompanyID);
                sqlParams[1] = SQLModHelper.CreateParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, CustomerID);
                sqlParams[2] = SQLModHelper.CreateParameter("@ProductID", SqlDbType.Int, 4, ParameterDirection.Input, ProductID);
                sqlParams[3] = SQLModHelper.CreateParameter("@ProductColorID", SqlDbType.Int, 4, ParameterDirection.Input, ProductColorID);
                // ProductLength is sent as VarChar(10), the same text form in which lines store
                // it.
                sqlParams[4] = SQLModHelper.CreateParameter("@ProductLength", SqlDbType.VarChar, 10, ParameterDirection.Input, ProductLength);

                SqlDataReader reader = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetChallanListByProductID", sqlParams);

                while (reader.Read())
                {
                    ChallanSearch challan = new ChallanSearch();

                    challan.ChallanID = Common.ToInt(reader["ChallanID"]);
                    challan.ChallanNo = Common.ToString(reader["ChallanNo"]);

                    challans.Add(challan);
                }

                reader.Close();
                return challans;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// Calls the same procedure with the same parameters as GetChallanByID, but returns the raw
        /// DataSet with both the header and lines tables, unmapped. It always runs on its own
        /// connection.
        /// </summary>
        public DataSet GetChallanByIDForExport(int ChallanID)
        {
            DataSet dataSet;
            SqlParameter[] sqlParams;

            try
            {
                sqlParams = new SqlParameter[2];
                sqlParams[0] = SQLModHelper.CreateParameter("@ChallanID", SqlDbType.Int, 4, ParameterDirection.Input, ChallanID);
                sqlParams[1] = SQLModHelper.CreateParameter("@OutputTable", SqlDbType.Int, 4, ParameterDirection.Input, 0);

                dataSet = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetChallanByID", sqlParams);

                return dataSet;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Asks usp_CalculateChallanTotals to recompute totals for a customer chosen by name text
        /// of up to 100 characters, not by ID. It runs outside any transaction and returns nothing.
        /// </summary>
        public void CalculateChallanTotals(string CustomerName)
        {
            SqlParameter[] sqlParams;

            try
            {
                sqlParams = new SqlParameter[1];
                sqlParams[0] = SQLModHelper.CreateParameter("@CustomerName", SqlDbType.VarChar, 100, ParameterDirection.Input, CustomerName);

                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_CalculateChallanTotals", sqlParams);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
