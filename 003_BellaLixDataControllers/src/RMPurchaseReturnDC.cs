/*
 * Stores and loads raw-material purchase returns, each a header record with detail lines. To save
 * a header, the code builds a list of column-name/value pairs, wraps it in an XML "module"
 * element, and passes it to GeneralDC to insert or update. That call also clears the header's
 * existing detail rows. The caller must then save each line again through
 * SaveRMPurchaseReturnDetail, using the ID the header save returned. Reads and deletes go to the
 * database directly through SqlHelper, using stored procedures or a parameterised DELETE. Every
 * method rethrows any exception it catches.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Data;
using System.Data.SqlClient;
using BellaLix.Business.Models;
using BellaLix.Data.DAL;
using BellaLix.Framework.DTO;
using BellaLix.Framework.Enums;
using BellaLix.Utility;

namespace BellaLix.Data.Controllers
{
    /// <summary>
    /// Data controller for purchase-return headers and their detail lines; it keeps no state
    /// between calls apart from the shared GeneralDC instance.
    /// </summary>
    public class RMPurchaseReturnDC
    {
        /// <summary>
        /// Shared by both save methods for sequence IDs, XML-based inserts and updates, and
        /// clearing detail rows by parent ID.
        /// </summary>
        GeneralDC generalDC = new GeneralDC();
        /// <summary>
        /// Inserts the header when RMPurchaseReturnID is zero or negative, otherwise updates that
        /// ID, then deletes the header's detail rows; returns the header ID, which is also written
        /// back onto the passed object for new records.
        /// </summary>
        public int SaveRMPurchaseReturn(RMPurchaseReturn rmPurchaseReturn)
        {
            List<TableField> tableFields = new List<TableField>();
            int nextSequenceID = 0;
            try
            {
                // The company comes from GlobalClass.SelectedCompanyID, not from the object being
                // saved, so a save always stamps the currently selected company.
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnCompanyID", ColumnValue = GlobalClass.SelectedCompanyID.ToString() });
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnSupplierID", ColumnValue = rmPurchaseReturn.RMPurchaseReturnSupplierID.ToString() });
                tableFields.Add(new TableField { ColumnName = "RMPurchaseID", ColumnValue = rmPurchaseReturn.RMPurchaseID.ToString() });
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnNo", ColumnValue = rmPurchaseReturn.RMPurchaseReturnNo.ToString() });
                // Dates are sent as text in day, abbreviated month name, four-digit year form; the
                // month name follows the current culture because no format provider is passed.
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnDate", ColumnValue = rmPurchaseReturn.RMPurchaseReturnDate.ToString("dd-MMM-yyyy") });
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnTransporterID", ColumnValue = rmPurchaseReturn.RMPurchaseReturnTransporterID.ToString() });
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnLRNo", ColumnValue = rmPurchaseReturn.RMPurchaseReturnLRNo.ToString() });
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnLRDate", ColumnValue = rmPurchaseReturn.RMPurchaseReturnLRDate.ToString("dd-MMM-yyyy") });
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnCreditNoteNo", ColumnValue = rmPurchaseReturn.RMPurchaseReturnCreditNoteNo.ToString() });
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnCreditNoteDate", ColumnValue = rmPurchaseReturn.RMPurchaseReturnCreditNoteDate.ToString("dd-MMM-yyyy") });
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnGrossAmount", ColumnValue = rmPurchaseReturn.RMPurchaseReturnGrossAmount.ToString() });
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnCGSTAmount", ColumnValue = rmPurchaseReturn.RMPurchaseReturnCGSTAmount.ToString() });
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnSGSTAmount", ColumnValue = rmPurchaseReturn.RMPurchaseReturnSGSTAmount.ToString() });
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnIGSTAmount", ColumnValue = rmPurchaseReturn.RMPurchaseReturnIGSTAmount.ToString() });
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnRoundOff", ColumnValue = rmPurchaseReturn.RMPurchaseReturnRoundOff.ToString() });
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnTransportChgs", ColumnValue = rmPurchaseReturn.RMPurchaseReturnTransportChgs.ToString() });
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnNetAmount", ColumnValue = rmPurchaseReturn.RMPurchaseReturnNetAmount.ToString() });
                // Notes is passed without ToString, so a null value stays null in the XML value
                // element.
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnNotes", ColumnValue = rmPurchaseReturn.RMPurchaseReturnNotes });

                // A new record gets its ID from the module sequence before the insert. The ID is
                // written as an explicit column, so the row's key is known without reading it back
                // from the insert.
                if (rmPurchaseReturn.RMPurchaseReturnID <= 0)
                {
                    nextSequenceID = generalDC.GetNextSequenceID(ModuleName.RMPurchaseReturn);
                    tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnID", ColumnValue = nextSequenceID.ToString() });
                }

                if (tableFields.Count > 0)
                {
                    // This flag is written on updates as well as inserts, so saving an existing
                    // return always sets it back to False.
                    tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnDeleted", ColumnValue = "False" });

                    // Produces module/field elements, each with a type attribute from ColumnType
                    // and name and value children. ColumnType is never assigned here, so every
                    // field carries whatever TableField holds by default.
                    XElement module = new XElement("module", from refrecord in tableFields select new XElement("field", new object[] { new XAttribute("type", refrecord.ColumnType), new XElement("name", refrecord.ColumnName), new XElement("value", refrecord.ColumnValue) }));

                    // Only an existing positive ID takes the update path; the ID goes to GeneralDC
                    // separately and is not part of the field list.
                    if (rmPurchaseReturn.RMPurchaseReturnID > 0)
                        generalDC.UpdateModuleItem("RMPurchaseReturn", module, rmPurchaseReturn.RMPurchaseReturnID);
                    else
                    {
                        // The insert's return value is ignored. The object's ID is set from the
                        // sequence value fetched before the insert, so the header ID returned to
                        // the caller is that value.
                        generalDC.InsertModuleItemV2("RMPurchaseReturn", module, null);
                        rmPurchaseReturn.RMPurchaseReturnID = nextSequenceID;
                    }

                    // Runs on both paths, so after an update every earlier detail line for this
                    // header is gone. The caller must save all current lines again after this
                    // method returns, or the return ends up with no details.
                    generalDC.DeleteDetailsByParentID("RMPurchaseReturn", rmPurchaseReturn.RMPurchaseReturnID);
                }
                // Callers pass this value into each RMPurchaseReturnDetail.RMPurchaseReturnID
                // before calling SaveRMPurchaseReturnDetail.
                return rmPurchaseReturn.RMPurchaseReturnID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Always inserts a new detail row; there is no update path. Stale lines are removed by the
        /// header save's DeleteDetailsByParentID, not here. Returns the new detail ID, which is
        /// also stored on the passed object.
        /// </summary>
        public int SaveRMPurchaseReturnDetail(RMPurchaseReturnDetail rmPurchaseReturnDetail)
        {
            List<TableField> tableFields = new List<TableField>();
            try
            {
                // Links the line to its header; the value must already hold the ID returned by
                // SaveRMPurchaseReturn.
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnID", ColumnValue = rmPurchaseReturnDetail.RMPurchaseReturnID.ToString() });
                tableFields.Add(new TableField { ColumnName = "RMPurchaseID", ColumnValue = rmPurchaseReturnDetail.RMPurchaseID.ToString() });
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnDetailRawMaterialID", ColumnValue = rmPurchaseReturnDetail.RMPurchaseReturnDetailRawMaterialID.ToString() });
                // HSN and width are string properties passed as they are, so nulls are not
                // converted to text.
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnDetailHSN", ColumnValue = rmPurchaseReturnDetail.RMPurchaseReturnDetailHSN });
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnDetailWidth", ColumnValue = rmPurchaseReturnDetail.RMPurchaseReturnDetailWidth });
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnDetailQtyPerUnit", ColumnValue = rmPurchaseReturnDetail.RMPurchaseReturnDetailQtyPerUnit.ToString() });
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnDetailTotalUnits", ColumnValue = rmPurchaseReturnDetail.RMPurchaseReturnDetailTotalUnits.ToString() });
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnDetailTotalQty", ColumnValue = rmPurchaseReturnDetail.RMPurchaseReturnDetailTotalQty.ToString() });
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnDetailTotalPurchaseQty", ColumnValue = rmPurchaseReturnDetail.RMPurchaseReturnDetailTotalPurchaseQty.ToString() });
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnDetailRatePer", ColumnValue = rmPurchaseReturnDetail.RMPurchaseReturnDetailRatePer.ToString() });
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnDetailDiscountPercent", ColumnValue = rmPurchaseReturnDetail.RMPurchaseReturnDetailDiscountPercent.ToString() });
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnDetailDiscountAmount", ColumnValue = rmPurchaseReturnDetail.RMPurchaseReturnDetailDiscountAmount.ToString() });
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnDetailTaxableValue", ColumnValue = rmPurchaseReturnDetail.RMPurchaseReturnDetailTaxableValue.ToString() });
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnDetailPrice", ColumnValue = rmPurchaseReturnDetail.RMPurchaseReturnDetailPrice.ToString() });
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnDetailCGSTPercent", ColumnValue = rmPurchaseReturnDetail.RMPurchaseReturnDetailCGSTPercent.ToString() });
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnDetailCGSTAmount", ColumnValue = rmPurchaseReturnDetail.RMPurchaseReturnDetailCGSTAmount.ToString() });
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnDetailSGSTPercent", ColumnValue = rmPurchaseReturnDetail.RMPurchaseReturnDetailSGSTPercent.ToString() });
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnDetailSGSTAmount", ColumnValue = rmPurchaseReturnDetail.RMPurchaseReturnDetailSGSTAmount.ToString() });
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnDetailIGSTPercent", ColumnValue = rmPurchaseReturnDetail.RMPurchaseReturnDetailIGSTPercent.ToString() });
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnDetailIGSTAmount", ColumnValue = rmPurchaseReturnDetail.RMPurchaseReturnDetailIGSTAmount.ToString() });
                tableFields.Add(new TableField { ColumnName = "RMPurchaseReturnDetailTotal", ColumnValue = rmPurchaseReturnDetail.RMPurchaseReturnDetailTotal.ToString() });

                if (tableFields.Count > 0)
                {
                    XElement module = new XElement("module", from refrecord in tableFields select new XElement("field", new object[] { new XAttribute("type", refrecord.ColumnType), new XElement("name", refrecord.ColumnName), new XElement("value", refrecord.ColumnValue) }));
                    // Unlike the header insert, this path takes the detail ID from
                    // InsertModuleItem's return value rather than from a sequence fetched
                    // beforehand.
                    rmPurchaseReturnDetail.RMPurchaseReturnDetailID = generalDC.InsertModuleItem("RMPurchaseReturnDetail", module);
                }
                return rmPurchaseReturnDetail.RMPurchaseReturnDetailID;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes all detail rows of one return with a parameterised DELETE on
        /// tblRMPurchaseReturnDetail. The header row is left in place, and zero matching rows is
        /// not an error.
        /// </summary>
        public void DeleteRMPurchaseReturnDetailsByRMPuchaseReturnID(int RMPurchaseReturnID)
        {
            try
            {
                SqlParameter[] parameters = new SqlParameter[1];
                // The ID is bound as an int parameter rather than concatenated into the SQL text.
                parameters[0] = SQLModHelper.CreateParameter("@RMPurchaseReturnID", SqlDbType.Int, 4, ParameterDirection.Input, RMPurchaseReturnID);
                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.Text, "DELETE FROM tblRMPurchaseReturnDetail WHERE RMPurchaseReturnID = @RMPurchaseReturnID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletion of the return is delegated entirely to usp_DeleteRMPurchaseReturn; what it
        /// removes or flags is decided inside the procedure.
        /// </summary>
        public void DeleteRMPurchaseReturn(int RMPurchaseReturnID)
        {
            SqlParameter[] parameters = new SqlParameter[1];
            try
            {
                parameters[0] = SQLModHelper.CreateParameter("@RMPurchaseReturnID", SqlDbType.Int, 4, ParameterDirection.Input, RMPurchaseReturnID);
                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_DeleteRMPurchaseReturn", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads one return and its detail lines. When no header row comes back, a newly
        /// constructed RMPurchaseReturn is returned instead of null, so callers should check its ID
        /// before using it.
        /// </summary>
        public RMPurchaseReturn GetRMPurchaseReturnByID(int RMPurchaseReturnID)
        {
            RMPurchaseReturn rmPurchaseReturn = new RMPurchaseReturn();

            SqlParameter[] parameters = new SqlParameter[2];
            try
            {
                parameters[0] = SQLModHelper.CreateParameter("@RMPurchaseReturnID", SqlDbType.Int, 4, ParameterDirection.Input, RMPurchaseReturnID);
                // @OutputTable is always sent as 0 by this method.
                parameters[1] = SQLModHelper.CreateParameter("@OutputTable", SqlDbType.Int, 4, ParameterDirection.Input, 0);

                // The procedure is expected to return the header in the first table and the detail
                // lines in the second.
                DataSet dsOutput = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetRMPurchaseReturnByID", parameters);
                // Detail lines are read only when a header row exists, so a missing header never
                // reaches Tables[1].
                if (dsOutput.Tables[0].Rows.Count > 0)
                {
                    DataRow data = dsOutput.Tables[0].Rows[0];

                    rmPurchaseReturn.RMPurchaseReturnID = Common.ToInt(data["RMPurchaseReturnID"]);
                    rmPurchaseReturn.RMPurchaseReturnSupplierID = Common.ToInt(data["RMPurchaseReturnSupplierID"]);
                    rmPurchaseReturn.RMPurchaseReturnNo = Common.ToString(data["RMPurchaseReturnNo"]);
                    // The return date is treated as required: if Common.ToDateTime yields no
                    // value, reading .Value throws.
                    rmPurchaseReturn.RMPurchaseReturnDate = Common.ToDateTime(data["RMPurchaseReturnDate"]).Value;
                    rmPurchaseReturn.RMPurchaseReturnTransporterID = Common.ToInt(data["RMPurchaseReturnTransporterID"]);
                    rmPurchaseReturn.RMPurchaseReturnLRNo = Common.ToString(data["RMPurchaseReturnLRNo"]);
                    // The LR date and credit note date are optional. They are converted only when
                    // the column's text form is not empty; otherwise the property keeps the value
                    // it had when the object was created.
                    if (!string.IsNullOrEmpty(Common.ToString(data["RMPurchaseReturnLRDate"])))
                        rmPurchaseReturn.RMPurchaseReturnLRDate = Common.ToDateTime(data["RMPurchaseReturnLRDate"]).Value;
                    rmPurchaseReturn.RMPurchaseReturnCreditNoteNo = Common.ToString(data["RMPurchaseReturnCreditNoteNo"]);
                    if (!string.IsNullOrEmpty(Common.ToString(data["RMPurchaseReturnCreditNoteDate"])))
                        rmPurchaseReturn.RMPurchaseReturnCreditNoteDate = Common.ToDateTime(data["RMPurchaseReturnCreditNoteDate"]).Value;
                    rmPurchaseReturn.RMPurchaseID = Common.ToInt(data["RMPurchaseID"]);
                    rmPurchaseReturn.RMPurchaseReturnGrossAmount = Common.ToDouble(data["RMPurchaseReturnGrossAmount"]);
                    rmPurchaseReturn.RMPurchaseReturnCGSTAmount = Common.ToDouble(data["RMPurchaseReturnCGSTAmount"]);
                    rmPurchaseReturn.RMPurchaseReturnSGSTAmount = Common.ToDouble(data["RMPurchaseReturnSGSTAmount"]);
                    rmPurchaseReturn.RMPurchaseReturnIGSTAmount = Common.ToDouble(data["RMPurchaseReturnIGSTAmount"]);
                    rmPurchaseReturn.RMPurchaseReturnRoundOff = Common.ToDouble(data["RMPurchaseReturnRoundOff"]);
                    rmPurchaseReturn.RMPurchaseReturnTransportChgs = Common.ToDouble(data["RMPurchaseReturnTransportChgs"]);
                    rmPurchaseReturn.RMPurchaseReturnNetAmount = Common.ToDouble(data["RMPurchaseReturnNetAmount"]);
                    rmPurchaseReturn.RMPurchaseReturnNotes = Common.ToString(data["RMPurchaseReturnNotes"]);

                    // Each detail row becomes a new RMPurchaseReturnDetail added in result-set
                    // order. RMPurchaseReturnDetailID and RMPurchaseID are not read from the row.
                    foreach (DataRow item in dsOutput.Tables[1].Rows)
                    {
                        RMPurchaseReturnDetail detail = new RMPurchaseReturnDetail();
                        // The parent ID is copied from the header just loaded rather than read
                        // from the detail row.
                        detail.RMPurchaseReturnID = rmPurchaseReturn.RMPurchaseReturnID;
                        detail.RMPurchaseReturnDetailRawMaterialID = Common.ToInt(item["RMPurchaseReturnDetailRawMaterialID"]);
                        detail.RMPurchaseReturnDetailHSN = Common.ToString(item["RMPurchaseReturnDetailHSN"]);
                        detail.RMPurchaseReturnDetailWidth = Common.ToString(item["RMPurchaseReturnDetailWidth"]);
                        detail.RMPurchaseReturnDetailQtyPerUnit = Common.ToDouble(item["RMPurchaseReturnDetailQtyPerUnit"]);
                        detail.RMPurchaseReturnDetailTotalUnits = Common.ToDouble(item["RMPurchaseReturnDetailTotalUnits"]);
                        detail.RMPurchaseReturnDetailTotalQty = Common.ToDouble(item["RMPurchaseReturnDetailTotalQty"]);
                        detail.RMPurchaseReturnDetailTotalPurchaseQty = Common.ToDouble(item["RMPurchaseReturnDetailTotalPurchaseQty"]);
                        detail.RMPurchaseReturnDetailRatePer = Common.ToDouble(item["RMPurchaseReturnDetailRatePer"]);
                        detail.RMPurchaseReturnDetailDiscountPercent = Common.ToDouble(item["RMPurchaseReturnDetailDiscountPercent"]);
                        detail.RMPurchaseReturnDetailDiscountAmount = Common.ToDouble(item["RMPurchaseReturnDetailDiscountAmount"]);
                        detail.RMPurchaseReturnDetailTaxableValue = Common.ToDouble(item["RMPurchaseReturnDetailTaxableValue"]);
                        detail.RMPurchaseReturnDetailPrice = Common.ToDouble(item["RMPurchaseReturnDetailPrice"]);
                        detail.RMPurchaseReturnDetailCGSTPercent = Common.ToDouble(item["RMPurchaseReturnDetailCGSTPercent"]);
                        detail.RMPurchaseReturnDetailCGSTAmount = Common.ToDouble(item["RMPurchaseReturnDetailCGSTAmount"]);
                        detail.RMPurchaseReturnDetailSGSTPercent = Common.ToDouble(item["RMPurchaseReturnDetailSGSTPercent"]);
                        detail.RMPurchaseReturnDetailSGSTAmount = Common.ToDouble(item["RMPurchaseReturnDetailSGSTAmount"]);
                        detail.RMPurchaseReturnDetailIGSTPercent = Common.ToDouble(item["RMPurchaseReturnDetailIGSTPercent"]);
                        detail.RMPurchaseReturnDetailIGSTAmount = Common.ToDouble(item["RMPurchaseReturnDetailIGSTAmount"]);
                        detail.RMPurchaseReturnDetailTotal = Common.ToDouble(item["RMPurchaseReturnDetailTotal"]);

                        // DNo, description and measurement unit come only from this procedure's
                        // result; SaveRMPurchaseReturnDetail does not write them.
                        detail.RMPurchaseReturnDetailDNo = Common.ToString(item["RMPurchaseReturnDetailDNo"]);
                        detail.RMPurchaseReturnDetailDescription = Common.ToString(item["RMPurchaseReturnDetailDescription"]);
                        detail.RMPurchaseReturnDetailMeasurementUnit = Common.ToString(item["RMPurchaseReturnDetailMeasurementUnit"]);
                        rmPurchaseReturn.RMPurchaseReturnDetails.Add(detail);
                    }
                }
                dsOutput = null;
                return rmPurchaseReturn;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns a summary row for each return the procedure yields for the given company and
        /// supplier; how it treats particular ID values is decided by usp_GetRMPurchaseReturnList.
        /// An empty list means no rows matched.
        /// </summary>
        public List<RMPurchaseReturnSearch> GetRMPurchaseReturnList(int CompanyID, int SupplierID)
        {
            List<RMPurchaseReturnSearch> rmpurchasereturns = new List<RMPurchaseReturnSearch>();
            RMPurchaseReturnSearch rmpurchasereturn = null;

            try
            {
                SqlParameter[] parameters = new SqlParameter[2];
                parameters[0] = SQLModHelper.CreateParameter("@CompanyID", SqlDbType.Int, 4, ParameterDirection.Input, CompanyID);
                parameters[1] = SQLModHelper.CreateParameter("@SupplierID", SqlDbType.Int, 4, ParameterDirection.Input, SupplierID);

                // The reader is disposed when the loop ends or throws. Each Read creates a new
                // RMPurchaseReturnSearch, so entries never share an instance.
                using (SqlDataReader dr = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetRMPurchaseReturnList", parameters))
                while (dr.Read())
                {
                    rmpurchasereturn = new RMPurchaseReturnSearch();
                    rmpurchasereturn.RMPurchaseReturnID = Common.ToInt(dr["RMPurchaseReturnID"]);
                    rmpurchasereturn.RMPurchaseReturnNo = Common.ToString(dr["RMPurchaseReturnNo"]);
                    // Unlike the other columns, the date is converted with Convert.ToDateTime, so
                    // a DBNull here throws InvalidCastException instead of giving a default value.
                    rmpurchasereturn.RMPurchaseReturnDate = Convert.ToDateTime(dr["RMPurchaseReturnDate"]);
                    rmpurchasereturn.RMPurchaseReturnSupplierID = Common.ToInt(dr["RMPurchaseReturnSupplierID"]);
                    rmpurchasereturn.RMPurchaseReturnNetAmount = Common.ToDouble(dr["RMPurchaseReturnNetAmount"]);
                    // CompanyName comes from the procedure's result set and has no matching column
                    // in the header save.
                    rmpurchasereturn.CompanyName = Common.ToString(dr["CompanyName"]);

                    rmpurchasereturns.Add(rmpurchasereturn);
                }

                // Rows are returned in the order the procedure produced them; no sorting or
                // filtering happens here.
                return rmpurchasereturns;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
