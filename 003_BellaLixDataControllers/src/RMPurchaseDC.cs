/*
 * Reads and writes raw-material purchase bills, each made of one header row plus line-item detail
 * rows. SaveRMPurchase inserts or updates the header inside the caller's transaction and then
 * deletes that header's detail rows. Each detail line must therefore be saved again with
 * SaveRMPurchaseDetail, using the header ID it returns. Both save methods flatten a model into
 * name/value TableField records, wrap them in a "module" XML element and pass that to GeneralDC.
 * Loading, listing, duplicate checking and deleting call stored procedures over the configured
 * connection string.
 */
using BellaLix.Business.Models;
using BellaLix.Data.DAL;
using BellaLix.Framework.DTO;
using BellaLix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Linq;

namespace BellaLix.Data.Controllers
{
    public class RMPurchaseDC
    {
        /// <summary>
        /// Shared helper used by both save methods for the next sequence ID, the XML-driven insert
        /// and update, and removal of a header's detail rows.
        /// </summary>
        GeneralDC generalDC = new GeneralDC();

        /// <summary>
        /// Saves the header and returns its ID. An RMPurchaseID of zero or less means a new bill.
        /// RMPurchaseNotes must not be null, because Trim is called on it directly.
        /// </summary>
        public int SaveRMPurchase(RMPurchase rmPurchase, SqlTransaction dbTrans)
        {
            List<TableField> refRecords = new List<TableField>();
            int lastMaxID = 0;

            try
            {
                // The company comes from GlobalClass.SelectedCompanyID, not from the model, so the
                // bill is stored under whichever company is currently selected.
                refRecords.Add(new TableField { ColumnName = "RMCompanyID", ColumnValue = GlobalClass.SelectedCompanyID.ToString() });
                refRecords.Add(new TableField { ColumnName = "RMPurchaseSupplierID", ColumnValue = rmPurchase.RMSupplierID.ToString() });
                refRecords.Add(new TableField { ColumnName = "RMPurchaseBillNo", ColumnValue = rmPurchase.RMPurchaseBillNo.ToString() });
                // The date is written as text: two-digit day, abbreviated month name and
                // four-digit year. The month name comes from the current culture.
                refRecords.Add(new TableField { ColumnName = "RMPurchaseBillDate", ColumnValue = rmPurchase.RMPurchaseBillDate.ToString("dd-MMM-yyyy") });
                refRecords.Add(new TableField { ColumnName = "RMPurchaseCreditDays", ColumnValue = rmPurchase.RMPurchaseCreditDays.ToString() });
                // Amounts and percentages are written with plain ToString, so they use the current
                // culture's default number format.
                refRecords.Add(new TableField { ColumnName = "RMPurchaseGrossAmount", ColumnValue = rmPurchase.RMPurchaseGrossAmount.ToString() });
                refRecords.Add(new TableField { ColumnName = "RMPurchaseDiscountPercent", ColumnValue = rmPurchase.RMPurchaseDiscountPercent.ToString() });
                refRecords.Add(new TableField { ColumnName = "RMPurchaseDiscountAmount", ColumnValue = rmPurchase.RMPurchaseDiscountAmount.ToString() });
                refRecords.Add(new TableField { ColumnName = "RMPurchaseTaxableAmount", ColumnValue = rmPurchase.RMPurchaseTaxableAmount.ToString() });
                refRecords.Add(new TableField { ColumnName = "RMPurchaseCGSTAmount", ColumnValue = rmPurchase.RMPurchaseCGSTAmount.ToString() });
                refRecords.Add(new TableField { ColumnName = "RMPurchaseSGSTAmount", ColumnValue = rmPurchase.RMPurchaseSGSTAmount.ToString() });
                refRecords.Add(new TableField { ColumnName = "RMPurchaseIGSTAmount", ColumnValue = rmPurchase.RMPurchaseIGSTAmount.ToString() });
                refRecords.Add(new TableField { ColumnName = "RMPurchaseRoundOff", ColumnValue = rmPurchase.RMPurchaseRoundOff.ToString() });
                refRecords.Add(new TableField { ColumnName = "RMPurchaseBillAmount", ColumnValue = rmPurchase.RMPurchaseBillAmount.ToString() });
                refRecords.Add(new TableField { ColumnName = "RMPurchaseDamage", ColumnValue = rmPurchase.RMPurchaseDamage.ToString() });
                refRecords.Add(new TableField { ColumnName = "RMPurchaseNetAmount", ColumnValue = rmPurchase.RMPurchaseNetAmount.ToString() });
                // Notes are trimmed and CRLF pairs are collapsed to LF before storing.
                // GetRMPurchaseByID turns each LF back into Environment.NewLine when it reads
                // them.
                refRecords.Add(new TableField { ColumnName = "RMPurchaseNotes", ColumnValue = rmPurchase.RMPurchaseNotes.Trim().Replace("\r\n", "\n") });

                // A new bill gets its ID from the RMPurchase sequence, fetched inside dbTrans so
                // it is read alongside the insert that follows.
                if (rmPurchase.RMPurchaseID <= 0)
                {
                    lastMaxID = generalDC.GetNextSequenceID(Framework.Enums.ModuleName.RMPurchase, dbTrans);
                    // The ID becomes a field only for inserts. An update identifies the row
                    // through the separate ID argument passed to UpdateModuleItem.
                    refRecords.Add(new TableField { ColumnName = "RMPurchaseID", ColumnValue = lastMaxID.ToString() });
                }

                if (refRecords.Count > 0)
                {
                    // The deleted flag is written on every save, so updating a bill also sets
                    // RMPurchaseDeleted back to False.
                    refRecords.Add(new TableField { ColumnName = "RMPurchaseDeleted", ColumnValue = "False" });

                    // Builds module/field elements, each holding a type attribute plus name and
                    // value children. The type is taken from ColumnType, which the records above
                    // leave at the TableField default.
                    XElement XModuleRawData = new XElement("module", refRecords.Select(refrecord => new XElement("field",
                        new XAttribute("type", refrecord.ColumnType),
                        new XElement("name", refrecord.ColumnName),
                        new XElement("value", refrecord.ColumnValue))));

                    if (rmPurchase.RMPurchaseID > 0)
                        generalDC.UpdateModuleItem("RMPurchase", XModuleRawData, rmPurchase.RMPurchaseID, dbTrans);
                    else
                    {
                        // The insert's return value is not used. The stored ID is the sequence
                        // value fetched earlier, and it is copied back into the model so the
                        // caller sees it.
                        generalDC.InsertModuleItemV2("RMPurchase", XModuleRawData, dbTrans);
                        rmPurchase.RMPurchaseID = lastMaxID;
                    }

                    // Runs for both inserts and updates, wiping every detail row under this
                    // header. After this the caller has to save each detail line again, or the
                    // bill is left with no lines.
                    generalDC.DeleteDetailsByParentID("RMPurchase", rmPurchase.RMPurchaseID, dbTrans);
                }
                // For a new bill whose sequence returns 57, this returns 57 and
                // rmPurchase.RMPurchaseID also reads 57. For an update, the incoming ID is
                // returned unchanged.
                return rmPurchase.RMPurchaseID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Inserts one detail line and returns the new detail ID. It always inserts, never updates,
        /// and passes null for the transaction, so it does not run inside the header's dbTrans.
        /// </summary>
        public int SaveRMPurchaseDetail(RMPurchaseDetail rmPurchaseDetail)
        {
            List<TableField> refRecords = new List<TableField>();

            try
            {
                // The current detail ID is sent as a field even though the row is inserted. The ID
                // handed back by InsertModuleItem replaces it afterwards.
                refRecords.Add(new TableField { ColumnName = "RMPurchaseDetailID", ColumnValue = rmPurchaseDetail.RMPurchaseDetailID.ToString() });
                // Links the line to its header. It has to hold the ID returned by SaveRMPurchase,
                // especially for a bill that was just inserted.
                refRecords.Add(new TableField { ColumnName = "RMPurchaseID", ColumnValue = rmPurchaseDetail.RMPurchaseID.ToString() });
                refRecords.Add(new TableField { ColumnName = "RMPurchaseDetailRawMaterialID", ColumnValue = rmPurchaseDetail.RMPurchaseDetailRawMaterialID.ToString() });
                // HSN, width and image are already strings and are stored as given, without any
                // conversion.
                refRecords.Add(new TableField { ColumnName = "RMPurchaseDetailHSN", ColumnValue = rmPurchaseDetail.RMPurchaseDetailHSN });
                refRecords.Add(new TableField { ColumnName = "RMPurchaseDetailWidth", ColumnValue = rmPurchaseDetail.RMPurchaseDetailWidth });
                refRecords.Add(new TableField { ColumnName = "RMPurchaseDetailQtyPerUnit", ColumnValue = rmPurchaseDetail.RMPurchaseDetailQtyPerUnit.ToString() });
                refRecords.Add(new TableField { ColumnName = "RMPurchaseDetailTotalQty", ColumnValue = rmPurchaseDetail.RMPurchaseDetailTotalQty.ToString() });
                refRecords.Add(new TableField { ColumnName = "RMPurchaseDetailTotalUnits", ColumnValue = rmPurchaseDetail.RMPurchaseDetailTotalUnits.ToString() });
                refRecords.Add(new TableField { ColumnName = "RMPurchaseDetailRatePer", ColumnValue = rmPurchaseDetail.RMPurchaseDetailRatePer.ToString() });
                refRecords.Add(new TableField { ColumnName = "RMPurchaseDetailDiscountPercent", ColumnValue = rmPurchaseDetail.RMPurchaseDetailDiscountPercent.ToString() });
                refRecords.Add(new TableField { ColumnName = "RMPurchaseDetailDiscountAmount", ColumnValue = rmPurchaseDetail.RMPurchaseDetailDiscountAmount.ToString() });
                refRecords.Add(new TableField { ColumnName = "RMPurchaseDetailTaxableAmount", ColumnValue = rmPurchaseDetail.RMPurchaseDetailTaxableAmount.ToString() });
                refRecords.Add(new TableField { ColumnName = "RMPurchaseDetailPrice", ColumnValue = rmPurchaseDetail.RMPurchaseDetailPrice.ToString() });
                refRecords.Add(new TableField { ColumnName = "RMPurchaseDetailCGSTPercent", ColumnValue = rmPurchaseDetail.RMPurchaseDetailCGSTPercent.ToString() });
                refRecords.Add(new TableField { ColumnName = "RMPurchaseDetailCGSTAmount", ColumnValue = rmPurchaseDetail.RMPurchaseDetailCGSTAmount.ToString() });
                refRecords.Add(new TableField { ColumnName = "RMPurchaseDetailSGSTPercent", ColumnValue = rmPurchaseDetail.RMPurchaseDetailSGSTPercent.ToString() });
                refRecords.Add(new TableField { ColumnName = "RMPurchaseDetailSGSTAmount", ColumnValue = rmPurchaseDetail.RMPurchaseDetailSGSTAmount.ToString() });
                refRecords.Add(new TableField { ColumnName = "RMPurchaseDetailIGSTPercent", ColumnValue = rmPurchaseDetail.RMPurchaseDetailIGSTPercent.ToString() });
                refRecords.Add(new TableField { ColumnName = "RMPurchaseDetailIGSTAmount", ColumnValue = rmPurchaseDetail.RMPurchaseDetailIGSTAmount.ToString() });
                refRecords.Add(new TableField { ColumnName = "RMPurchaseDetailTotal", ColumnValue = rmPurchaseDetail.RMPurchaseDetailTotal.ToString() });
                refRecords.Add(new TableField { ColumnName = "RMPurchaseDetailImage", ColumnValue = rmPurchaseDetail.RMPurchaseDetailImage });

                if (refRecords.Count > 0)
                {
                    // Same module/field XML shape as the header save, so GeneralDC can handle both
                    // tables the same way.
                    XElement XModuleRawData = new XElement("module", refRecords.Select(refrecord => new XElement("field",
                        new XAttribute("type", refrecord.ColumnType),
                        new XElement("name", refrecord.ColumnName),
                        new XElement("value", refrecord.ColumnValue))));

                    // The model's detail ID is overwritten with the value InsertModuleItem
                    // returns, and that value is returned to the caller.
                    rmPurchaseDetail.RMPurchaseDetailID = generalDC.InsertModuleItem("RMPurchaseDetail", XModuleRawData, null);
                }
                return rmPurchaseDetail.RMPurchaseDetailID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes a bill by ID through usp_DeleteRMPurchase, on its own connection and outside any
        /// transaction.
        /// </summary>
        public void DeleteRMPurchase(int RMPurchaseID)
        {
            try
            {
                SqlParameter[] parms = new SqlParameter[1];
                parms[0] = SQLModHelper.CreateParameter("@RMPurchaseID", SqlDbType.Int, 4, ParameterDirection.Input, RMPurchaseID);

                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_DeleteRMPurchase", parms);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads a bill and its lines. If no header row comes back, it returns a new RMPurchase
        /// with default values and no details instead of null.
        /// </summary>
        public RMPurchase GetRMPurchaseByID(int RMPurchaseID)
        {
            RMPurchase rmPurchase = new RMPurchase();
            SqlParameter[] parms = new SqlParameter[2];

            try
            {
                parms[0] = SQLModHelper.CreateParameter("@RMPurchaseID", SqlDbType.Int, 4, ParameterDirection.Input, RMPurchaseID);
                // Passes @OutputTable as 0 to the procedure. The code below expects header fields
                // in Tables[0] and detail rows in Tables[1].
                parms[1] = SQLModHelper.CreateParameter("@OutputTable", SqlDbType.Int, 4, ParameterDirection.Input, 0);

                DataSet tblSource = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetRMPurchaseByID", parms);
                if (tblSource.Tables[0].Rows.Count > 0)
                {
                    // Only the first header row is read, even if the procedure returns more than
                    // one.
                    DataRow refRecord = tblSource.Tables[0].Rows[0];
                    rmPurchase.RMPurchaseID = Common.ToInt(refRecord["RMPurchaseID"]);
                    rmPurchase.RMSupplierID = Common.ToInt(refRecord["RMPurchaseSupplierID"]);
                    rmPurchase.RMPurchaseBillNo = Common.ToString(refRecord["RMPurchaseBillNo"]);
                    rmPurchase.RMPurchaseBillDate = (DateTime)Common.ToDateTime(refRecord["RMPurchaseBillDate"]);
                    rmPurchase.RMPurchaseCreditDays = Common.ToInt(refRecord["RMPurchaseCreditDays"]);
                    rmPurchase.RMPurchaseGrossAmount = Common.ToDouble(refRecord["RMPurchaseGrossAmount"]);
                    rmPurchase.RMPurchaseDiscountPercent = Common.ToDouble(refRecord["RMPurchaseDiscountPercent"]);
                    rmPurchase.RMPurchaseDiscountAmount = Common.ToDouble(refRecord["RMPurchaseDiscountAmount"]);
                    rmPurchase.RMPurchaseTaxableAmount = Common.ToDouble(refRecord["RMPurchaseTaxableAmount"]);
                    rmPurchase.RMPurchaseCGSTAmount = Common.ToDouble(refRecord["RMPurchaseCGSTAmount"]);
                    rmPurchase.RMPurchaseSGSTAmount = Common.ToDouble(refRecord["RMPurchaseSGSTAmount"]);
                    rmPurchase.RMPurchaseIGSTAmount = Common.ToDouble(refRecord["RMPurchaseIGSTAmount"]);
                    rmPurchase.RMPurchaseRoundOff = Common.ToDouble(refRecord["RMPurchaseRoundOff"]);
                    rmPurchase.RMPurchaseBillAmount = Common.ToDouble(refRecord["RMPurchaseBillAmount"]);
                    rmPurchase.RMPurchaseDamage = Common.ToDouble(refRecord["RMPurchaseDamage"]);
                    rmPurchase.RMPurchaseNetAmount = Common.ToDouble(refRecord["RMPurchaseNetAmount"]);
                    // Reverses the LF normalisation done in SaveRMPurchase, so multi-line notes
                    // show line breaks for the current platform.
                    rmPurchase.RMPurchaseNotes = Common.ToString(refRecord["RMPurchaseNotes"]).Replace("\n", Environment.NewLine);

                    // Detail rows are read only when a header was found. Each row in the second
                    // result set becomes one RMPurchaseDetail added to the header's list.
                    foreach (DataRow dr in tblSource.Tables[1].Rows)
                    {
                        RMPurchaseDetail rmPurchaseDetail = new RMPurchaseDetail();
                        // The header ID comes from the loaded header, not from the row.
                        // RMPurchaseDetailID is not read at all, so loaded lines keep the model's
                        // default detail ID.
                        rmPurchaseDetail.RMPurchaseID = rmPurchase.RMPurchaseID;
                        rmPurchaseDetail.RMPurchaseDetailRawMaterialID = Common.ToInt(dr["RMPurchaseDetailRawMaterialID"]);
                        rmPurchaseDetail.RMPurchaseDetailHSN = Common.ToString(dr["RMPurchaseDetailHSN"]);
                        rmPurchaseDetail.RMPurchaseDetailWidth = Common.ToString(dr["RMPurchaseDetailWidth"]);
                        rmPurchaseDetail.RMPurchaseDetailQtyPerUnit = Common.ToDouble(dr["RMPurchaseDetailQtyPerUnit"]);
                        rmPurchaseDetail.RMPurchaseDetailTotalUnits = Common.ToDouble(dr["RMPurchaseDetailTotalUnits"]);
                        rmPurchaseDetail.RMPurchaseDetailTotalQty = Common.ToDouble(dr["RMPurchaseDetailTotalQty"]);
                        rmPurchaseDetail.RMPurchaseDetailRatePer = Common.ToDouble(dr["RMPurchaseDetailRatePer"]);
                        rmPurchaseDetail.RMPurchaseDetailDiscountPercent = Common.ToDouble(dr["RMPurchaseDetailDiscountPercent"]);
                        rmPurchaseDetail.RMPurchaseDetailDiscountAmount = Common.ToDouble(dr["RMPurchaseDetailDiscountAmount"]);
                        rmPurchaseDetail.RMPurchaseDetailTaxableAmount = Common.ToDouble(dr["RMPurchaseDetailTaxableAmount"]);
                        rmPurchaseDetail.RMPurchaseDetailPrice = Common.ToDouble(dr["RMPurchaseDetailPrice"]);
                        rmPurchaseDetail.RMPurchaseDetailCGSTPercent = Common.ToDouble(dr["RMPurchaseDetailCGSTPercent"]);
                        rmPurchaseDetail.RMPurchaseDetailCGSTAmount = Common.ToDouble(dr["RMPurchaseDetailCGSTAmount"]);
                        rmPurchaseDetail.RMPurchaseDetailSGSTPercent = Common.ToDouble(dr["RMPurchaseDetailSGSTPercent"]);
                        rmPurchaseDetail.RMPurchaseDetailSGSTAmount = Common.ToDouble(dr["RMPurchaseDetailSGSTAmount"]);
                        rmPurchaseDetail.RMPurchaseDetailIGSTPercent = Common.ToDouble(dr["RMPurchaseDetailIGSTPercent"]);
                        rmPurchaseDetail.RMPurchaseDetailIGSTAmount = Common.ToDouble(dr["RMPurchaseDetailIGSTAmount"]);
                        rmPurchaseDetail.RMPurchaseDetailTotal = Common.ToDouble(dr["RMPurchaseDetailTotal"]);
                        // Design number, description, measurement unit, group and type are read
                        // from the result set, but SaveRMPurchaseDetail does not write them.
                        rmPurchaseDetail.RMPurchaseDetailDNo = Common.ToString(dr["RMPurchaseDetailDNo"]);
                        rmPurchaseDetail.RMPurchaseDetailDescription = Common.ToString(dr["RMPurchaseDetailDescription"]);
                        rmPurchaseDetail.RMPurchaseDetailMeasurementUnit = Common.ToString(dr["RMPurchaseDetailMeasurementUnit"]);
                        rmPurchaseDetail.RMPurchaseDetailGroup = Common.ToInt(dr["RMPurchaseDetailGroup"]);
                        rmPurchaseDetail.RMPurchaseDetailType = Common.ToInt(dr["RMPurchaseDetailType"]);
                        rmPurchaseDetail.RMPurchaseDetailImage = Common.ToString(dr["RMPurchaseDetailImage"]);

                        rmPurchase.RMPurchaseDetails.Add(rmPurchaseDetail);
                    }
                }
                tblSource = null;
                return rmPurchase;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns summary rows for the bill list. The company and supplier values are passed
        /// straight to usp_GetRMPurchaseList, which decides how they filter the rows.
        /// </summary>
        public List<RMPurchaseSearch> GetRMPurchaseList(int CompanyID, int SupplierID)
        {
            List<RMPurchaseSearch> refRecords = new List<RMPurchaseSearch>();

            try
            {
                SqlParameter[] parms = new SqlParameter[2];
                parms[0] = SQLModHelper.CreateParameter("@CompanyID", SqlDbType.Int, 4, ParameterDirection.Input, CompanyID);
                parms[1] = SQLModHelper.CreateParameter("@SupplierID", SqlDbType.Int, 4, ParameterDirection.Input, SupplierID);

                // The using block disposes the reader once the loop ends or throws.
                // Convert.ToDateTime throws InvalidCastException on a DBNull bill date, unlike the
                // Common helpers used for the other columns.
                using (SqlDataReader dr = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetRMPurchaseList", parms))
                while (dr.Read())
                {
                    refRecords.Add(new RMPurchaseSearch()
                    {
                        RMPurchaseID = Common.ToInt(dr["RMPurchaseID"]),
                        RMPurchaseBillNo = Common.ToString(dr["RMPurchaseBillNo"]),
                        RMPurchaseBillDate = Convert.ToDateTime(dr["RMPurchaseBillDate"]),
                        RMPurchaseSupplierID = Common.ToInt(dr["RMPurchaseSupplierID"]),
                        RMPurchaseGrossAmount = Common.ToDouble(dr["RMPurchaseGrossAmount"]),
                        RMPurchaseBillAmount = Common.ToDouble(dr["RMPurchaseBillAmount"]),
                        CompanyName = Common.ToString(dr["CompanyName"])
                    });
                }
                return refRecords;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists bills containing a given raw material for a supplier, within the currently
        /// selected company. Only the bill ID and bill number are filled in.
        /// </summary>
        public List<RMPurchaseSearch> GetRMPurchaseListByProductID(int SupplierID, int ProductID)
        {
            List<RMPurchaseSearch> refRecords = new List<RMPurchaseSearch>();
            SqlParameter[] parms = new SqlParameter[3];

            try
            {
                parms[0] = SQLModHelper.CreateParameter("@CompanyID", SqlDbType.Int, 4, ParameterDirection.Input, GlobalClass.SelectedCompanyID);
                parms[1] = SQLModHelper.CreateParameter("@SupplierID", SqlDbType.Int, 4, ParameterDirection.Input, SupplierID);
                parms[2] = SQLModHelper.CreateParameter("@RMProductID", SqlDbType.Int, 4, ParameterDirection.Input, ProductID);

                // This reader is closed explicitly after the loop instead of through a using
                // block.
                SqlDataReader dr = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetRMPurchaseListByProductID", parms);
                while (dr.Read())
                {
                    RMPurchaseSearch rmPurchaseSearch = new RMPurchaseSearch();
                    rmPurchaseSearch.RMPurchaseID = Common.ToInt(dr["RMPurchaseID"]);
                    rmPurchaseSearch.RMPurchaseBillNo = Common.ToString(dr["RMPurchaseBillNo"]);

                    refRecords.Add(rmPurchaseSearch);
                }

                dr.Close();

                return refRecords;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Looks up tblRawMaterial rows that match a name, description, group and type, and returns
        /// the first result table. Name and description are sent as parameters, with null becoming
        /// an empty string. Group and type are added to the SQL as integer text.
        /// </summary>
        public DataTable GetProductDetails(string ProductNumber, string ProductDescription, int ProductGroup, int ProductType, SqlTransaction dbTrans)
        {
            DataTable dtSource = null;

            string selectCommand = "SELECT * FROM tblRawMaterial WHERE RawMaterialName = @ProductNumber AND RawMaterialDescription = @ProductDescription AND RawMaterialGroupID = " + ProductGroup.ToString();

            // A type of zero or less matches materials whose type is NULL or 0, because ISNULL
            // maps NULL to 0. A positive type such as 3 adds a "= 3" comparison instead.
            if (ProductType <= 0)
                selectCommand = selectCommand + "AND ISNULL(RawMaterialTypeID, 0) = 0";
            else
                selectCommand = selectCommand + "AND ISNULL(RawMaterialTypeID, 0) = " + ProductType.ToString();

            SqlParameter[] parms = new SqlParameter[2];
            parms[0] = new SqlParameter("@ProductNumber", ProductNumber ?? string.Empty);
            parms[1] = new SqlParameter("@ProductDescription", ProductDescription ?? string.Empty);

            // Without a transaction the query runs on its own connection. With dbTrans it runs on
            // that transaction's connection, so it can see rows written earlier in the same
            // transaction.
            if (dbTrans == null)
                dtSource = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, CommandType.Text, selectCommand, parms).Tables[0];
            else
                dtSource = SqlHelper.ExecuteDataset(dbTrans, CommandType.Text, selectCommand, parms).Tables[0];

            return dtSource;
        }

        /// <summary>
        /// Counts existing bills for the selected company that match supplier, bill number and bill
        /// date, and returns the count from an output parameter. Zero means no match was found.
        /// </summary>
        public int CheckDuplicateRMPurchase(int SupplierID, string PurchaseBillNo, DateTime PurchaseBillDate)
        {
            int nRecordCount = 0;

            try
            {
                SqlParameter[] parms = new SqlParameter[5];
                parms[0] = SQLModHelper.CreateParameter("@CompanyID", SqlDbType.Int, 4, ParameterDirection.Input, GlobalClass.SelectedCompanyID);
                parms[1] = SQLModHelper.CreateParameter("@RMSupplierID", SqlDbType.Int, 4, ParameterDirection.Input, SupplierID);
                parms[2] = SQLModHelper.CreateParameter("@RMPurchaseBillNo", SqlDbType.VarChar, 50, ParameterDirection.Input, PurchaseBillNo);
                // The date is sent as text in the same day-month-year format used when saving a
                // bill.
                parms[3] = SQLModHelper.CreateParameter("@RMPurchaseBillDate", SqlDbType.Date, 20, ParameterDirection.Input, PurchaseBillDate.ToString("dd-MMM-yyyy"));
                parms[4] = SQLModHelper.CreateParameter("@RecordCount", SqlDbType.Int, 4, ParameterDirection.Output, null);

                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_CheckDuplicateRMPurchase", parms);
                // The output parameter is read only after ExecuteNonQuery returns. Common.ToInt
                // converts whatever value the procedure set into the returned count.
                nRecordCount = Common.ToInt(parms[4].Value);

                return nRecordCount;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
