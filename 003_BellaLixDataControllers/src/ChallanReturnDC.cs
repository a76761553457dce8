/*
 * Persists and loads challan returns, a header record with product detail lines, and lists and
 * looks them up through stored procedures. Saving works in two steps. SaveChallanReturn turns the
 * header into an XML field list, inserts or updates it through GeneralDC and clears that return's
 * detail rows. The caller then adds each line with SaveChallanReturnDetail, using the header ID
 * just returned. GetChallanReturnByID reverses this: it rebuilds the header from the first result
 * table and its lines from the second. Dates travel as "dd-MMM-yyyy" text, and remarks newlines
 * are normalised on write and expanded on read.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using BellaLix.Business.Models;
using BellaLix.Utility;
using BellaLix.Data.DAL;
using System.Data;
using System.Linq;
using System.Xml.Linq;

namespace BellaLix.Data.Controllers
{
    public class ChallanReturnDC
    {
        /// <summary>
        /// Shared helper for the XML-based insert, update and detail-delete calls used by both save
        /// methods.
        /// </summary>
        private readonly GeneralDC generalDC = new GeneralDC();

        /// <summary>
        /// Returns the header's ID. After an insert, this is the newly assigned ID, which is also
        /// written back onto the passed object.
        /// </summary>
        public int SaveChallanReturn(ChallanReturn challanReturn)
        {
            List<TableField> lstTableField = new List<TableField>();
            try
            {
                lstTableField.Add(new TableField { ColumnName = "CompanyID", ColumnValue = challanReturn.CompanyID.ToString() });
                lstTableField.Add(new TableField { ColumnName = "CustomerID", ColumnValue = challanReturn.CustomerID.ToString() });

                lstTableField.Add(new TableField { ColumnName = "ChallanReturnNo", ColumnValue = challanReturn.ChallanReturnNo });
                // The date is sent as text in day, abbreviated month, four-digit year form;
                // GetChallanReturnByID parses it back through Common.ToDateTime.
                lstTableField.Add(new TableField { ColumnName = "ChallanReturnDate", ColumnValue = challanReturn.ChallanReturnDate.ToString("dd-MMM-yyyy") });
                lstTableField.Add(new TableField { ColumnName = "ChallanReturnBy", ColumnValue = challanReturn.ChallanReturnBy });
                lstTableField.Add(new TableField { ColumnName = "Broker", ColumnValue = challanReturn.Broker.ToString() });
                lstTableField.Add(new TableField { ColumnName = "DebitNoteNo", ColumnValue = challanReturn.DebitNoteNo });
                // A DebitNoteDate equal to DateTime.MinValue counts as "no debit note date" and is
                // sent as null, so the value element is written empty.
                lstTableField.Add(new TableField { ColumnName = "DebitNoteDate", ColumnValue = challanReturn.DebitNoteDate != DateTime.MinValue ? challanReturn.DebitNoteDate.ToString("dd-MMM-yyyy") : null });

                lstTableField.Add(new TableField { ColumnName = "TotalQuantity", ColumnValue = challanReturn.TotalQuantity.ToString() });
                lstTableField.Add(new TableField { ColumnName = "GrossAmount", ColumnValue = challanReturn.GrossAmount.ToString() });
                lstTableField.Add(new TableField { ColumnName = "DiscountPercent", ColumnValue = challanReturn.DiscountPercent.ToString() });
                lstTableField.Add(new TableField { ColumnName = "DiscountAmount", ColumnValue = challanReturn.DiscountAmount.ToString() });
                lstTableField.Add(new TableField { ColumnName = "Rounding", ColumnValue = challanReturn.Rounding.ToString() });
                lstTableField.Add(new TableField { ColumnName = "NetAmount", ColumnValue = challanReturn.NetAmount.ToString() });

                // Remarks must not be null, because Trim is called on it. CRLF pairs become bare
                // LF here, and GetChallanReturnByID turns LF back into Environment.NewLine, so
                // remarks round-trip.
                lstTableField.Add(new TableField { ColumnName = "ChallanReturnRemarks", ColumnValue = challanReturn.Remarks.Trim().Replace("\r\n", "\n") });

                if (lstTableField.Count > 0)
                {
                    // Every saved header is explicitly marked as not deleted, including on update,
                    // so re-saving a header sets this flag back to "False".
                    lstTableField.Add(new TableField { ColumnName = "ChallanReturnDeleted", ColumnValue = "False" });
                    // Builds the payload for GeneralDC. Each field becomes a field element
                    // carrying a type attribute plus name and value children, all under one module
                    // root.
                    XElement xmlField = new XElement("module", from refrecord in lstTableField
                                                               select new XElement("field",
                                                                   new XAttribute("type", refrecord.ColumnType),
                                                                   new XElement("name", refrecord.ColumnName),
                                                                   new XElement("value", refrecord.ColumnValue)));

                    // A positive ID means the header already exists and is updated in place. Zero
                    // or a negative value means it is inserted, and the ID GeneralDC returns
                    // replaces it.
                    if (challanReturn.ChallanReturnID > 0)
                        generalDC.UpdateModuleItem("ChallanReturn", xmlField, challanReturn.ChallanReturnID);
                    else
                        challanReturn.ChallanReturnID = generalDC.InsertModuleItem("ChallanReturn", xmlField);

                    // Runs after both insert and update, so it always gets a real header ID. Any
                    // existing lines for this return are cleared, and the caller must re-add every
                    // line afterwards with SaveChallanReturnDetail.
                    generalDC.DeleteDetailsByParentID("ChallanReturn", challanReturn.ChallanReturnID);
                }

                return challanReturn.ChallanReturnID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Always inserts a new detail row and never updates one. The line's ChallanReturnID must
        /// already hold the ID returned by SaveChallanReturn, and the new row's ID is written back
        /// onto the object and returned.
        /// </summary>
        public int SaveChallanReturnDetail(ChallanReturnDetail challanReturnDetail)
        {
            List<TableField> lstTableField = new List<TableField>();
            try
            {

                lstTableField.Add(new TableField { ColumnName = "ChallanReturnID", ColumnValue = challanReturnDetail.ChallanReturnID.ToString() });
                lstTableField.Add(new TableField { ColumnName = "ChallanNo", ColumnValue = challanReturnDetail.ChallanNo.ToString() });
                lstTableField.Add(new TableField { ColumnName = "ProductID", ColumnValue = challanReturnDetail.ProductID.ToString() });
                lstTableField.Add(new TableField { ColumnName = "ProductBarcode", ColumnValue = challanReturnDetail.ProductBarcode.ToString() });
                lstTableField.Add(new TableField { ColumnName = "ProductColorID", ColumnValue = challanReturnDetail.ProductColorID.ToString() });
                // The model's ProductSize property is stored in the ProductLength column;
                // GetChallanReturnByID maps it back the same way.
                lstTableField.Add(new TableField { ColumnName = "ProductLength", ColumnValue = challanReturnDetail.ProductSize });
                lstTableField.Add(new TableField { ColumnName = "ProductQuantity", ColumnValue = challanReturnDetail.ProductQuantity.ToString() });
                lstTableField.Add(new TableField { ColumnName = "ProductCostPrice", ColumnValue = challanReturnDetail.ProductCostPrice.ToString() });
                lstTableField.Add(new TableField { ColumnName = "ProductSalePrice", ColumnValue = challanReturnDetail.ProductSalePrice.ToString() });
                lstTableField.Add(new TableField { ColumnName = "ProductMRP", ColumnValue = challanReturnDetail.ProductMRP.ToString() });
                lstTableField.Add(new TableField { ColumnName = "ProductValue", ColumnValue = challanReturnDetail.ProductValue.ToString() });
                lstTableField.Add(new TableField { ColumnName = "ProductDiscountPercent", ColumnValue = challanReturnDetail.ProductDiscountPercent.ToString() });
                lstTableField.Add(new TableField { ColumnName = "ProductDiscount", ColumnValue = challanReturnDetail.ProductDiscount.ToString() });
                lstTableField.Add(new TableField { ColumnName = "ProductTaxableValue", ColumnValue = challanReturnDetail.ProductTaxableValue.ToString() });
                // The three GST pairs are copied as given. No tax or total is computed here, so
                // ProductTotal must already be consistent with these amounts.
                lstTableField.Add(new TableField { ColumnName = "ProductCGSTPercent", ColumnValue = challanReturnDetail.CGSTPercent.ToString() });
                lstTableField.Add(new TableField { ColumnName = "ProductCGSTAmount", ColumnValue = challanReturnDetail.CGSTAmount.ToString() });
                lstTableField.Add(new TableField { ColumnName = "ProductSGSTPercent", ColumnValue = challanReturnDetail.SGSTPercent.ToString() });
                lstTableField.Add(new TableField { ColumnName = "ProductSGSTAmount", ColumnValue = challanReturnDetail.SGSTAmount.ToString() });
                lstTableField.Add(new TableField { ColumnName = "ProductIGSTPercent", ColumnValue = challanReturnDetail.IGSTPercent.ToString() });
                lstTableField.Add(new TableField { ColumnName = "ProductIGSTAmount", ColumnValue = challanReturnDetail.IGSTAmount.ToString() });
                lstTableField.Add(new TableField { ColumnName = "ProductTotal", ColumnValue = challanReturnDetail.ProductTotal.ToString() });
                if (lstTableField.Count > 0)
                {
                    XElement xmlField = new XElement("module", from refrecord in lstTableField
                                                               select new XElement("field",
                                                                   new XAttribute("type", refrecord.ColumnType),
                                                                   new XElement("name", refrecord.ColumnName),
                                                                   new XElement("value", refrecord.ColumnValue)));

                    challanReturnDetail.ChallanReturnDetailID = generalDC.InsertModuleItem("ChallanReturnDetail", xmlField);
                }

                return challanReturnDetail.ChallanReturnDetailID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes a challan return by ID through a single stored procedure call; nothing in this
        /// class runs before or after it.
        /// </summary>
        public void DeleteChallanReturn(int ChallanReturnID)
        {
            try
            {
                SqlParameter[] sqlParameters = new SqlParameter[1];
                sqlParameters[0] = SQLModHelper.CreateParameter("@ChallanReturnID", SqlDbType.Int, 4, ParameterDirection.Input, ChallanReturnID);

                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_DeleteChallanReturn", sqlParameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Never returns null. When no header row matches, the result is a fresh ChallanReturn with
        /// its defaults and no detail lines.
        /// </summary>
        public ChallanReturn GetChallanReturnByID(int ChallanReturnID)
        {
            ChallanReturn challanReturn = new ChallanReturn();

            SqlParameter[] sqlParameters = new SqlParameter[1];
            try
            {

                sqlParameters[0] = SQLModHelper.CreateParameter("@ChallanReturnID", SqlDbType.Int, 4, ParameterDirection.Input, ChallanReturnID);
                // The procedure must return the header in table 0 and the detail lines in table 1.
                // Table 1 is read only when a header row exists.
                DataSet ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetChallanReturnByID", sqlParameters);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow drChallanReturn = ds.Tables[0].Rows[0];
                    challanReturn.ChallanReturnID = Common.ToInt(drChallanReturn["ChallanReturnID"]);
                    challanReturn.CompanyID = Common.ToInt(drChallanReturn["CompanyID"]);
                    challanReturn.CustomerID = Common.ToInt(drChallanReturn["CustomerID"]);

                    challanReturn.ChallanReturnNo = Common.ToString(drChallanReturn["ChallanReturnNo"]);
                    // Assumes ChallanReturnDate is always present; a missing date leaves Value
                    // with nothing to return.
                    challanReturn.ChallanReturnDate = Common.ToDateTime(drChallanReturn["ChallanReturnDate"]).Value;
                    challanReturn.ChallanReturnBy = Common.ToString(drChallanReturn["ChallanReturnBy"]);
                    challanReturn.Broker = Common.ToInt(drChallanReturn["Broker"]);
                    challanReturn.DebitNoteNo = Common.ToString(drChallanReturn["DebitNoteNo"]);
                    // A null or blank DebitNoteDate leaves the property at its default. That
                    // default matches the MinValue case SaveChallanReturn writes back as null.
                    if (!string.IsNullOrWhiteSpace(Common.ToString(drChallanReturn["DebitNoteDate"])))
                        challanReturn.DebitNoteDate = Common.ToDateTime(drChallanReturn["DebitNoteDate"]).Value;

                    challanReturn.DiscountPercent = Common.ToDouble(drChallanReturn["DiscountPercent"]);
                    challanReturn.DiscountAmount = Common.ToDouble(drChallanReturn["DiscountAmount"]);
                    challanReturn.TotalQuantity = Common.ToInt(drChallanReturn["TotalQuantity"]);
                    challanReturn.GrossAmount = Common.ToDouble(drChallanReturn["GrossAmount"]);
                    challanReturn.NetAmount = Common.ToDouble(drChallanReturn["NetAmount"]);
                    challanReturn.Rounding = Common.ToDouble(drChallanReturn["Rounding"]);
                    // Reverses the LF normalisation done in SaveChallanReturn, so multi-line
                    // remarks show with the platform newline.
                    challanReturn.Remarks = Common.ToString(drChallanReturn["ChallanReturnRemarks"]).Replace("\n", System.Environment.NewLine);

                    foreach (DataRow dr in ds.Tables[1].Rows)
                    {
                        ChallanReturnDetail challanReturnDetail = new ChallanReturnDetail();
                        // Lines take the header's ID rather than a column from the detail table.
                        // ChallanReturnDetailID is not read, so it is left at its default.
                        challanReturnDetail.ChallanReturnID = challanReturn.ChallanReturnID;
                        challanReturnDetail.ChallanNo = Common.ToInt(dr["ChallanNo"]);
                        challanReturnDetail.ProductID = Common.ToInt(dr["ProductID"]);
                        challanReturnDetail.ProductBarcode = Common.ToString(dr["ProductBarcode"]);
                        challanReturnDetail.ProductColorID = Common.ToInt(dr["ProductColorID"]);
                        challanReturnDetail.ProductSize = Common.ToString(dr["ProductLength"]);
                        challanReturnDetail.ProductQuantity = Common.ToInt(dr["ProductQuantity"]);
                        challanReturnDetail.ProductCostPrice = Common.ToDouble(dr["ProductCostPrice"]);
                        challanReturnDetail.ProductSalePrice = Common.ToDouble(dr["ProductSalePrice"]);
                        challanReturnDetail.ProductMRP = Common.ToDouble(dr["ProductMRP"]);
                        challanReturnDetail.ProductValue = Common.ToDouble(dr["ProductValue"]);
                        challanReturnDetail.ProductDiscountPercent = Common.ToDouble(dr["ProductDiscountPercent"]);
                        challanReturnDetail.ProductDiscount = Common.ToDouble(dr["ProductDiscount"]);
                        challanReturnDetail.ProductTaxableValue = Common.ToDouble(dr["ProductTaxableValue"]);
                        challanReturnDetail.CGSTPercent = Common.ToDouble(dr["ProductCGSTPercent"]);
                        challanReturnDetail.CGSTAmount = Common.ToDouble(dr["ProductCGSTAmount"]);
                        challanReturnDetail.SGSTPercent = Common.ToDouble(dr["ProductSGSTPercent"]);
                        challanReturnDetail.SGSTAmount = Common.ToDouble(dr["ProductSGSTAmount"]);
                        challanReturnDetail.IGSTPercent = Common.ToDouble(dr["ProductIGSTPercent"]);
                        challanReturnDetail.IGSTAmount = Common.ToDouble(dr["ProductIGSTAmount"]);
                        challanReturnDetail.ProductTotal = Common.ToDouble(dr["ProductTotal"]);

                        // ProductNumber is filled only when reading; SaveChallanReturnDetail does
                        // not write it.
                        challanReturnDetail.ProductNumber = Common.ToString(dr["ProductNumber"]);

                        challanReturn.ChallanReturnDetails.Add(challanReturnDetail);
                    }
                }


                ds = null;
                return challanReturn;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists return summaries for one company and customer, one ChallanReturnSearch per row, in
        /// the order the procedure returns them.
        /// </summary>
        public List<ChallanReturnSearch> GetChallanReturnList(int CompanyID, int CustomerID)
        {
            List<ChallanReturnSearch> listChallanReturn = new List<ChallanReturnSearch>();
            try
            {
                SqlParameter[] sqlParameters = new SqlParameter[2];

                sqlParameters[0] = SQLModHelper.CreateParameter("@CompanyID", SqlDbType.Int, 4, ParameterDirection.Input, CompanyID);
                // The customer filter is passed under the procedure's @PartyID parameter name.
                sqlParameters[1] = SQLModHelper.CreateParameter("@PartyID", SqlDbType.Int, 4, ParameterDirection.Input, CustomerID);
                // The using block disposes the reader once the while loop has consumed every row.
                using (SqlDataReader dr = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetChallanReturnList", sqlParameters))
                while (dr.Read())
                {
                    ChallanReturnSearch challanReturn = new ChallanReturnSearch();

                    challanReturn.ChallanReturnID = Common.ToInt(dr["ChallanReturnID"]);
                    challanReturn.CustomerID = Common.ToInt(dr["CustomerID"]);
                    challanReturn.ChallanReturnNo = Common.ToString(dr["ChallanReturnNo"]);
                    // Uses Convert.ToDateTime directly, unlike the Common helpers elsewhere, so
                    // every listed row needs a non-null date.
                    challanReturn.ChallanReturnDate = Convert.ToDateTime(dr["ChallanReturnDate"]);

                    challanReturn.TotalQuantity = Common.ToInt(dr["TotalQuantity"]);
                    challanReturn.GrossAmount = Common.ToDouble(dr["GrossAmount"]);
                    // TaxAmount comes only from the list procedure; the header model loaded by
                    // GetChallanReturnByID has no such field.
                    challanReturn.TaxAmount = Common.ToDouble(dr["TaxAmount"]);
                    challanReturn.NetAmount = Common.ToDouble(dr["NetAmount"]);
                    challanReturn.CompanyName = Common.ToString(dr["CompanyName"]);
                    listChallanReturn.Add(challanReturn);
                }

                return listChallanReturn;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the procedure's raw DataSet for one challan and one product, colour and length
        /// combination, leaving table layout and row interpretation to the caller.
        /// </summary>
        public DataSet GetChallanDetailByProduct(int ChallanID, int ProductID, int ProductColorID, string ProductLength)
        {
            try
            {
                SqlParameter[] sqlParameters = new SqlParameter[4];

                sqlParameters[0] = SQLModHelper.CreateParameter("@ChallanID", SqlDbType.Int, 4, ParameterDirection.Input, ChallanID);
                sqlParameters[1] = SQLModHelper.CreateParameter("@ProductID", SqlDbType.Int, 4, ParameterDirection.Input, ProductID);
                sqlParameters[2] = SQLModHelper.CreateParameter("@ProductColorID", SqlDbType.Int, 4, ParameterDirection.Input, ProductColorID);
                // ProductLength is sent as a varchar of size 10, so the value is expected to fit
                // in ten characters.
                sqlParameters[3] = SQLModHelper.CreateParameter("@ProductLength", SqlDbType.VarChar, 10, ParameterDirection.Input, ProductLength);

                DataSet _dsChallanDetailByProduct = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetChallanDetailByProduct", sqlParameters);

                return _dsChallanDetailByProduct;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
