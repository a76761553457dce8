/*
 * Saves and loads sale returns: a header with customer, debit note and total amounts, plus one
 * detail line per returned product. Each save method builds a list of column name and value pairs,
 * wraps them in a "module" XML element of "field" entries, and passes it by table name to
 * GeneralDC, which inserts or updates the row. SaveSaleReturn has to run before
 * SaveSaleReturnDetail, because it supplies the header ID that each detail carries and deletes
 * that header's existing details every time it saves. Reads and the delete call named stored
 * procedures through SqlHelper, and GetSaleReturnByID maps a header table and a detail table into
 * one SaleReturn.
 */
using BellaLix.Business.Models;
using BellaLix.Data.DAL;
using BellaLix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Xml.Linq;

namespace BellaLix.Data.Controllers
{
    public class SaleReturnDC 
    {
        /// <summary>
        /// Shared by both save methods for the generic insert, update and detail delete, each
        /// addressed by table name; no other state is kept between calls.
        /// </summary>
        GeneralDC generalDC = new GeneralDC();

        #region Save
        /// <summary>
        /// Writes the header row and returns its ID. A positive SaleReturnID updates that row; zero
        /// or less inserts a new row and writes the new ID back onto the passed object. In both
        /// cases the header's detail rows are deleted afterwards, so the caller must save every
        /// detail line again after this call.
        /// </summary>
        public Int32 SaveSaleReturn(SaleReturn  SaleReturn)
        {
            IList<TableField> FieldRecords = new List<TableField>();
            XElement Module = null;

            try
            {
                FieldRecords.Add(new TableField { ColumnName = "CompanyID", ColumnValue = SaleReturn.CompanyID.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "CustomerID", ColumnValue = SaleReturn.CustomerID.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "CustomerAddressID", ColumnValue = SaleReturn.CustomerAddressID.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "SaleReturnNo", ColumnValue = SaleReturn.SaleReturnNo });
                // Stored as text in the form day, abbreviated month name, four-digit year, joined
                // by hyphens; the month name comes from the current culture.
                FieldRecords.Add(new TableField { ColumnName = "SaleReturnDate", ColumnValue = SaleReturn.SaleReturnDate.ToString("dd-MMM-yyyy") });
                FieldRecords.Add(new TableField { ColumnName = "SaleReturnBy", ColumnValue = SaleReturn.SaleReturnBy });
                FieldRecords.Add(new TableField { ColumnName = "Broker", ColumnValue = SaleReturn.Broker.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "DebitNoteNo", ColumnValue = SaleReturn.DebitNoteNo });
                // DateTime.MinValue means "no debit note date" and is sent as a null value, so the
                // column gets no date instead of year 0001. GetSaleReturnByID mirrors this by
                // setting DebitNoteDate only when the column is not blank, which leaves it at
                // MinValue otherwise.
                FieldRecords.Add(new TableField { ColumnName = "DebitNoteDate", ColumnValue = SaleReturn.DebitNoteDate != DateTime.MinValue ? SaleReturn.DebitNoteDate.ToString("dd-MMM-yyyy") : null });
                FieldRecords.Add(new TableField { ColumnName = "InvoiceID", ColumnValue = SaleReturn.InvoiceID.ToString() });
               
                // Amounts are written with the default ToString, so their text follows the current
                // culture's number format.
                FieldRecords.Add(new TableField { ColumnName = "TotalQuantity", ColumnValue = SaleReturn.TotalQuantity.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "GrossAmount", ColumnValue = SaleReturn.GrossAmount.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "DiscountPercent", ColumnValue = SaleReturn.DiscountPercent.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "DiscountAmount", ColumnValue = SaleReturn.DiscountAmount.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "TaxableAmount", ColumnValue = SaleReturn.TaxableAmount.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "CGSTAmount", ColumnValue = SaleReturn.CGSTAmount.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "SGSTAmount", ColumnValue = SaleReturn.SGSTAmount.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "IGSTAmount", ColumnValue = SaleReturn.IGSTAmount.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "Rounding", ColumnValue = SaleReturn.Rounding.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "NetAmount", ColumnValue = SaleReturn.NetAmount.ToString() });
                // Remarks are trimmed and "\r\n" pairs are collapsed to "\n" before storage, and
                // GetSaleReturnByID expands "\n" back to Environment.NewLine. Trim is called
                // directly, so a null Remarks throws here before anything is written.
                FieldRecords.Add(new TableField { ColumnName = "SaleReturnRemarks", ColumnValue = SaleReturn.Remarks.Trim().Replace("\r\n", "\n") });

                if (FieldRecords.Count > 0)
                {
                    // "False" is written on every save, so an update sets this column to "False"
                    // whatever it held before.
                    FieldRecords.Add(new TableField { ColumnName = "SaleReturnDeleted", ColumnValue = "False" });
                    // Each pair becomes a field element with a type attribute and name and value
                    // children under one module root. ColumnType is not set anywhere in this
                    // method, so the attribute carries whatever TableField holds by default. A
                    // null ColumnValue, such as the missing debit note date, gives an empty value
                    // element.
                    Module = new XElement("module", from refrecord in FieldRecords
                                                    select new XElement("field",
                                                    new XAttribute("type", refrecord.ColumnType),
                                                    new XElement("name", refrecord.ColumnName),
                                                    new XElement("value", refrecord.ColumnValue)));

                    if (SaleReturn.SaleReturnID > 0)
                        generalDC.UpdateModuleItem("SaleReturn", Module, SaleReturn.SaleReturnID);
                    else
                        SaleReturn.SaleReturnID = generalDC.InsertModuleItem("SaleReturn", Module);

                    //-- Delete the existing detail records; they are saved again one by one
                    generalDC.DeleteDetailsByParentID("SaleReturn", SaleReturn.SaleReturnID);
                }

                return SaleReturn.SaleReturnID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Inserts one detail line and returns its new ID. There is no update path, so every call
        /// adds a row. SaleReturnID on the detail must already hold the header ID returned by
        /// SaveSaleReturn, and the full set of lines is expected to be added again after each
        /// header save, because that save clears the old ones.
        /// </summary>
        public int SaveSaleReturnDetail(SaleReturnDetailV2 SaleReturnDetail)
        {
            IList<TableField> FieldRecords = new List<TableField>();
            XElement Module = null;

            try
            {
                FieldRecords.Add(new TableField { ColumnName = "SaleReturnID", ColumnValue = SaleReturnDetail.SaleReturnID.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "InvoiceID", ColumnValue = SaleReturnDetail.InvoiceID.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "ProductBarcode", ColumnValue = SaleReturnDetail.ProductBarcode.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "ProductID", ColumnValue = SaleReturnDetail.ProductID.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "ProductColorID", ColumnValue = SaleReturnDetail.ProductColorID.ToString() });
                // ProductSize is stored in the ProductLength column, and GetSaleReturnByID reads
                // it back from the same column.
                FieldRecords.Add(new TableField { ColumnName = "ProductLength", ColumnValue = SaleReturnDetail.ProductSize});
                FieldRecords.Add(new TableField { ColumnName = "InvoiceQuantity", ColumnValue = SaleReturnDetail.InvoiceQuantity.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "ProductQuantity", ColumnValue = SaleReturnDetail.ProductQuantity.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "ProductCostPrice", ColumnValue = SaleReturnDetail.ProductCostPrice.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "ProductSalePrice", ColumnValue = SaleReturnDetail.ProductSalePrice.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "ProductMRP", ColumnValue = SaleReturnDetail.ProductMRP.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "ProductValue", ColumnValue = SaleReturnDetail.ProductValue.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "ProductDiscountPercent", ColumnValue = SaleReturnDetail.ProductDiscountPercent.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "ProductDiscount", ColumnValue = SaleReturnDetail.ProductDiscount.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "ProductTaxableValue", ColumnValue = SaleReturnDetail.ProductTaxableValue.ToString() });
                // The model's tax properties have no "Product" prefix, but their columns do; the
                // read path uses the same prefixed names.
                FieldRecords.Add(new TableField { ColumnName = "ProductCGSTPercent", ColumnValue = SaleReturnDetail.CGSTPercent.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "ProductCGSTAmount", ColumnValue = SaleReturnDetail.CGSTAmount.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "ProductSGSTPercent", ColumnValue = SaleReturnDetail.SGSTPercent.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "ProductSGSTAmount", ColumnValue = SaleReturnDetail.SGSTAmount.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "ProductIGSTPercent", ColumnValue = SaleReturnDetail.IGSTPercent.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "ProductIGSTAmount", ColumnValue = SaleReturnDetail.IGSTAmount.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "ProductTotal", ColumnValue = SaleReturnDetail.ProductTotal.ToString() });
                


                if (FieldRecords.Count > 0)
                {
                    Module = new XElement("module", from refrecord in FieldRecords
                                                    select new XElement("field",
                                                    new XAttribute("type", refrecord.ColumnType),
                                                    new XElement("name", refrecord.ColumnName),
                                                    new XElement("value", refrecord.ColumnValue)));

                    SaleReturnDetail.SaleReturnDetailID = generalDC.InsertModuleItem("SaleReturnDetail", Module);

                }

                return SaleReturnDetail.SaleReturnDetailID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region Delete

        /// <summary>
        /// Sends only the header ID to the stored procedure, which decides which rows are removed.
        /// </summary>
        public void DeleteSaleReturn(Int32 SaleReturnID)
        {
            try
            {
                SqlParameter[] paramarray = new SqlParameter[1];
                paramarray[0] = SQLModHelper.CreateParameter("@SaleReturnID", SqlDbType.Int, 4, ParameterDirection.Input, SaleReturnID);
                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_DeleteSaleReturn", paramarray);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region Retrieve

        /// <summary>
        /// Loads one sale return with its lines. The first result table is the header, and only its
        /// first row is used; the second table holds the detail lines. If the header table has no
        /// rows, a new SaleReturn is returned without reading the detail table, so the caller can
        /// recognise "not found" by its unset SaleReturnID.
        /// </summary>
        public SaleReturn GetSaleReturnByID(Int32 SaleReturnID)
        {
            SaleReturn SaleReturn = new SaleReturn();
            SqlParameter[] paramarray = new SqlParameter[1];
            try
            {
                paramarray[0] = SQLModHelper.CreateParameter("@SaleReturnID", SqlDbType.Int, 4, ParameterDirection.Input, SaleReturnID);
                DataSet ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetSaleReturnByID", paramarray);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];

                    SaleReturn.SaleReturnID = Common.ToInt(dr["SaleReturnID"]);
                    SaleReturn.CompanyID = Common.ToInt(dr["CompanyID"]);
                    SaleReturn.CustomerID = Common.ToInt(dr["CustomerID"]);
                    SaleReturn.CustomerAddressID = Common.ToInt(dr["CustomerAddressID"]);
                    SaleReturn.SaleReturnNo = Common.ToString(dr["SaleReturnNo"]);
                    // ToDateTime returns a nullable value and .Value is taken without a check, so
                    // a row whose SaleReturnDate converts to no value throws here. Only
                    // DebitNoteDate and InvoiceDate are guarded.
                    SaleReturn.SaleReturnDate = Common.ToDateTime(dr["SaleReturnDate"]).Value;
                    SaleReturn.SaleReturnBy = Common.ToString(dr["SaleReturnBy"]);
                    SaleReturn.Broker = Common.ToInt(dr["Broker"]);
                    SaleReturn.DebitNoteNo = Common.ToString(dr["DebitNoteNo"]);
                    if (!string.IsNullOrWhiteSpace(Common.ToString(dr["DebitNoteDate"])))
                        SaleReturn.DebitNoteDate = Common.ToDateTime(dr["DebitNoteDate"]).Value;
                    SaleReturn.InvoiceID = Common.ToInt(dr["InvoiceID"]);
                    SaleReturn.TotalQuantity = Common.ToInt(dr["TotalQuantity"]);
                    SaleReturn.GrossAmount = Common.ToDouble(dr["GrossAmount"]);
                    SaleReturn.DiscountPercent = Common.ToDouble(dr["DiscountPercent"]);
                    SaleReturn.DiscountAmount = Common.ToDouble(dr["DiscountAmount"]);
                    SaleReturn.TaxableAmount = Common.ToDouble(dr["TaxableAmount"]);
                    SaleReturn.CGSTAmount = Common.ToDouble(dr["CGSTAmount"]);
                    SaleReturn.SGSTAmount = Common.ToDouble(dr["SGSTAmount"]);
                    SaleReturn.IGSTAmount = Common.ToDouble(dr["IGSTAmount"]);
                    SaleReturn.Rounding = Common.ToDouble(dr["Rounding"]);
                    SaleReturn.NetAmount = Common.ToDouble(dr["NetAmount"]);

                    // Reverses the save step that stored line breaks as "\n".
                    SaleReturn.Remarks = Common.ToString(dr["SaleReturnRemarks"]).Replace("\n", Environment.NewLine);


                    // Each detail takes the header's SaleReturnID rather than a column value, so
                    // every line is tied to the header loaded above.
                    foreach (DataRow rw in ds.Tables[1].Rows)
                    {
                        SaleReturnDetailV2 SaleReturnDetail = new SaleReturnDetailV2();
                        SaleReturnDetail.SaleReturnID = SaleReturn.SaleReturnID;
                        SaleReturnDetail.InvoiceID = Common.ToInt(rw["InvoiceID"]);
                        SaleReturnDetail.InvoiceNo = Common.ToString(rw["InvoiceNo"]);
                        // Same blank check as DebitNoteDate; when the date is missing, InvoiceDate
                        // stays at its default.
                        if(!string.IsNullOrWhiteSpace(Common.ToString(rw["InvoiceDate"])))
                            SaleReturnDetail.InvoiceDate = Common.ToDateTime(rw["InvoiceDate"]).Value;

                        SaleReturnDetail.ProductID = Common.ToInt(rw["ProductID"]);
                        SaleReturnDetail.ProductBarcode = Common.ToString(rw["ProductBarcode"]);
                        SaleReturnDetail.ProductColorID = Common.ToInt(rw["ProductColorID"]);
                        SaleReturnDetail.ProductSize = Common.ToString(rw["ProductLength"]);
                        SaleReturnDetail.InvoiceQuantity = Common.ToInt(rw["InvoiceQuantity"]);
                        SaleReturnDetail.ProductQuantity = Common.ToInt(rw["ProductQuantity"]);
                        SaleReturnDetail.ProductCostPrice = Common.ToDouble(rw["ProductCostPrice"]);
                        SaleReturnDetail.ProductSalePrice = Common.ToDouble(rw["ProductSalePrice"]);
                        SaleReturnDetail.ProductMRP = Common.ToDouble(rw["ProductMRP"]);
                        SaleReturnDetail.ProductValue = Common.ToDouble(rw["ProductValue"]);
                        SaleReturnDetail.ProductDiscountPercent = Common.ToDouble(rw["ProductDiscountPercent"]);
                        SaleReturnDetail.ProductDiscount = Common.ToDouble(rw["ProductDiscount"]);
                        SaleReturnDetail.ProductTaxableValue = Common.ToDouble(rw["ProductTaxableValue"]);
                        SaleReturnDetail.CGSTPercent = Common.ToDouble(rw["ProductCGSTPercent"]);
                        SaleReturnDetail.CGSTAmount = Common.ToDouble(rw["ProductCGSTAmount"]);
                        SaleReturnDetail.SGSTPercent = Common.ToDouble(rw["ProductSGSTPercent"]);
                        SaleReturnDetail.SGSTAmount = Common.ToDouble(rw["ProductSGSTAmount"]);
                        SaleReturnDetail.IGSTPercent = Common.ToDouble(rw["ProductIGSTPercent"]);
                        SaleReturnDetail.IGSTAmount = Common.ToDouble(rw["ProductIGSTAmount"]);
                        SaleReturnDetail.ProductTotal = Common.ToDouble(rw["ProductTotal"]);
                        // These descriptive product fields are not written by
                        // SaveSaleReturnDetail; they come only from the detail result set.
                        SaleReturnDetail.ProductNumber = Common.ToString(rw["ProductNumber"]);
                        SaleReturnDetail.ProductDescription = Common.ToString(rw["ProductDescription"]);
                        SaleReturnDetail.ProductHSN = Common.ToString(rw["ProductHSN"]);
                        SaleReturnDetail.ProductBrand = Common.ToString(rw["BrandName"]);
                        SaleReturnDetail.ProductGroup = Common.ToString(rw["ProductGroup"]);
                        SaleReturnDetail.ProductCategory = Common.ToString(rw["ProductCategory"]);

                        SaleReturn.SaleReturnDetails.Add(SaleReturnDetail);
                    }
                }

                ds = null;

                return SaleReturn;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<SaleReturnSearch> GetSaleReturnList(Int32 CompanyID, Int32 CustomerID)
        {
            List<SaleReturnSearch> ret = new List<SaleReturnSearch>();
            try
            {
                SqlParameter[] paramarray = new SqlParameter[2];
                paramarray[0] = SQLModHelper.CreateParameter("@CompanyID", SqlDbType.Int, 4, ParameterDirection.Input, CompanyID);
                paramarray[1] = SQLModHelper.CreateParameter("@PartyID", SqlDbType.Int, 4, ParameterDirection.Input, CustomerID);
                // The reader is disposed when the loop ends or throws, which releases its
                // connection.
                using (SqlDataReader dr = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetSaleReturnList", paramarray))
                while (dr.Read())
                {
                    SaleReturnSearch SaleReturnSearch = new SaleReturnSearch();
                    SaleReturnSearch.SaleReturnID = Common.ToInt(dr["SaleReturnID"]);
                    SaleReturnSearch.CustomerID = Common.ToInt(dr["CustomerID"]);
                    SaleReturnSearch.SaleReturnNo = Common.ToString(dr["SaleReturnNo"]);
                    // Uses Convert.ToDateTime instead of Common.ToDateTime, so a DBNull date in
                    // this column throws InvalidCastException.
                    SaleReturnSearch.SaleReturnDate =Convert.ToDateTime(dr["SaleReturnDate"]);
                    SaleReturnSearch.TotalQuantity = Common.ToInt(dr["TotalQuantity"]);
                    SaleReturnSearch.GrossAmount = Common.ToDouble(dr["GrossAmount"]);
                    SaleReturnSearch.NetAmount = Common.ToDouble(dr["NetAmount"]);
                    SaleReturnSearch.CompanyName = Common.ToString(dr["CompanyName"]);

                    ret.Add(SaleReturnSearch);
                }
                return ret;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region Transaction

        /// <summary>
        /// Returns the procedure's raw DataSet for one product variant on an invoice, matched by
        /// product, colour and size text. The tables and columns in the DataSet are whatever the
        /// procedure returns, and ProductLength is declared as VarChar of length 10.
        /// </summary>
        public DataSet GetInvoiceDetailByProduct(Int32 InvoiceID, Int32 ProductID,Int32 ProductColorID,string ProductLength)
        {
            try
            {
                SqlParameter[] paramarray = new SqlParameter[4];
                paramarray[0] = SQLModHelper.CreateParameter("@InvoiceID", SqlDbType.Int, 4, ParameterDirection.Input, InvoiceID);
                paramarray[1] = SQLModHelper.CreateParameter("@ProductID", SqlDbType.Int, 4, ParameterDirection.Input, ProductID);
                paramarray[2] = SQLModHelper.CreateParameter("@ProductColorID", SqlDbType.Int, 4, ParameterDirection.Input, ProductColorID);
                paramarray[3] = SQLModHelper.CreateParameter("@ProductLength", SqlDbType.VarChar, 10, ParameterDirection.Input, ProductLength);
                
                DataSet ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetInvoiceDetailByProduct", paramarray);
                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
