/*
 * Saves and loads sales invoices and their line items in the database, and runs invoice-related
 * stored procedures. The save methods turn an Invoice or InvoiceDetailV2 into a list of column
 * name/value pairs and wrap them in a "module" XML document. They hand that document to GeneralDC,
 * which inserts or updates the row inside the caller's transaction when one is given. The read
 * methods call stored procedures through SqlHelper on the configured connection string and map the
 * returned columns back onto models, or return the raw DataSet for export. A caller saves the
 * invoice header first and then copies the returned InvoiceID onto each detail before saving it.
 * Some queries take the company from the shared GlobalClass.SelectedCompanyID rather than from a
 * parameter.
 */
using BellaLix.Business.Models;
using BellaLix.Data.DAL;
using BellaLix.Framework.DTO;
using BellaLix.Framework.Enums;
using BellaLix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Linq;

namespace BellaLix.Data.Controllers
{
    /// <summary>
    /// Data controller for invoices. It keeps no state of its own apart from the GeneralDC helper,
    /// and each read method opens its own call through SqlHelper.
    /// </summary>
    public class InvoiceDC
    {
        /// <summary>
        /// Each InvoiceDC has its own GeneralDC instance. The save methods use it for new invoice
        /// numbers from the sequence and for the generic XML-based insert and update.
        /// </summary>
        GeneralDC generalDC = new GeneralDC();

        /// <summary>
        /// Saves the invoice outside any caller transaction by passing null for the transaction,
        /// and returns the saved InvoiceID.
        /// </summary>
        public int SaveInvoice(Invoice invoice)
        {
            return this.SaveInvoice(invoice, null);
        }

        /// <summary>
        /// Inserts a new invoice header or updates an existing one and returns its InvoiceID.
        /// InvoiceID &lt;= 0 means a new invoice. Pass the same dbTrans to this call and to the
        /// detail saves when the header and its lines must commit together.
        /// </summary>
        public int SaveInvoice(Invoice invoice, System.Data.SqlClient.SqlTransaction dbTrans)
        {
            // Every value is sent as a string. Numbers use plain ToString, and the dates use a
            // day, abbreviated month name and four-digit year pattern.
            List<TableField> fields = new List<TableField>();
            // Stays 0 on the update path, where the existing invoice.InvoiceID is returned
            // instead.
            int invoiceID = 0;
            try
            {
                fields.Add(new TableField() { ColumnName = "CompanyID", ColumnValue = invoice.CompanyID.ToString() });
                fields.Add(new TableField() { ColumnName = "CustomerID", ColumnValue = invoice.CustomerID.ToString() });
                fields.Add(new TableField() { ColumnName = "CustomerAddressID", ColumnValue = invoice.CustomerAddressID.ToString() });
                fields.Add(new TableField() { ColumnName = "InvoiceNo", ColumnValue = invoice.InvoiceNo });
                fields.Add(new TableField() { ColumnName = "InvoiceDate", ColumnValue = invoice.InvoiceDate.ToString("dd-MMM-yyyy") });
                fields.Add(new TableField() { ColumnName = "InvoiceBy", ColumnValue = invoice.InvoiceBy });
                fields.Add(new TableField() { ColumnName = "DeliveredAt", ColumnValue = invoice.DeliveredAt });
                // A transport type of zero or below is stored as "0", not as null, so the column
                // always gets a value.
                fields.Add(new TableField() { ColumnName = "TransportType", ColumnValue = (invoice.TransportType > 0) ? invoice.TransportType.ToString() : "0" });
                // A transporter or broker of zero or below means none was chosen and is sent as
                // null. In the XML a null value becomes an empty value element.
                fields.Add(new TableField() { ColumnName = "Transporter", ColumnValue = (invoice.Transporter > 0) ? Common.ToString(invoice.Transporter) : null });
                fields.Add(new TableField() { ColumnName = "Broker", ColumnValue = (invoice.Broker > 0) ? Common.ToString(invoice.Broker) : null });
                fields.Add(new TableField() { ColumnName = "BrokerPercent", ColumnValue = invoice.BrokerPercent.ToString() });
                fields.Add(new TableField() { ColumnName = "CreditDays", ColumnValue = invoice.CreditDays.ToString() });
                fields.Add(new TableField() { ColumnName = "CreditLimit", ColumnValue = invoice.CreditLimit.ToString() });
                fields.Add(new TableField() { ColumnName = "InvoiceLRNumber", ColumnValue = invoice.InvoiceLRNumber });
                // DateTime.MinValue marks an optional date the user left blank and is sent as
                // null. GetInvoiceByID reads such a blank date back by leaving the property
                // untouched, so the round trip keeps it blank.
                fields.Add(new TableField() { ColumnName = "InvoiceLRDate", ColumnValue = (invoice.InvoiceLRDate != DateTime.MinValue) ? invoice.InvoiceLRDate.ToString("dd-MMM-yyyy") : null });
                fields.Add(new TableField() { ColumnName = "InvoiceEWayBillNo", ColumnValue = invoice.InvoiceEWayBillNo });
                fields.Add(new TableField() { ColumnName = "InvoiceEWayBillDate", ColumnValue = (invoice.InvoiceEWayBillDate != DateTime.MinValue) ? invoice.InvoiceEWayBillDate.ToString("dd-MMM-yyyy") : null });
                fields.Add(new TableField() { ColumnName = "InvoicePurchaseOrderNo", ColumnValue = invoice.InvoicePurchaseOrderNo });
                fields.Add(new TableField() { ColumnName = "InvoicePurchaseOrderDate", ColumnValue = (invoice.InvoicePurchaseOrderDate != DateTime.MinValue) ? invoice.InvoicePurchaseOrderDate.ToString("dd-MMM-yyyy") : null });
                fields.Add(new TableField() { ColumnName = "ValuedBy", ColumnValue = invoice.ValuedBy.ToString() });
                // Booleans are spelled out as "True"/"False" instead of being passed through
                // ToString.
                fields.Add(new TableField() { ColumnName = "Export", ColumnValue = invoice.Export ? "True" : "False" });
                fields.Add(new TableField() { ColumnName = "PrintMRP", ColumnValue = invoice.PrintMRP ? "True" : "False" });
                fields.Add(new TableField() { ColumnName = "TotalQuantity", ColumnValue = invoice.TotalQuantity.ToString() });
                fields.Add(new TableField() { ColumnName = "GrossAmount", ColumnValue = invoice.GrossAmount.ToString() });
                fields.Add(new TableField() { ColumnName = "DiscountPercent", ColumnValue = invoice.DiscountPercent.ToString() });
                fields.Add(new TableField() { ColumnName = "DiscountAmount", ColumnValue = invoice.DiscountAmount.ToString() });
                fields.Add(new TableField() { ColumnName = "TaxableAmount", ColumnValue = invoice.TaxableAmount.ToString() });
                fields.Add(new TableField() { ColumnName = "CGSTAmount", ColumnValue = invoice.CGSTAmount.ToString() });
                fields.Add(new TableField() { ColumnName = "SGSTAmount", ColumnValue = invoice.SGSTAmount.ToString() });
                fields.Add(new TableField() { ColumnName = "IGSTAmount", ColumnValue = invoice.IGSTAmount.ToString() });
                fields.Add(new TableField() { ColumnName = "BillAmount", ColumnValue = invoice.BillAmount.ToString() });
                fields.Add(new TableField() { ColumnName = "Rounding", ColumnValue = invoice.Rounding.ToString() });
                fields.Add(new TableField() { ColumnName = "InvoicePackingCharge", ColumnValue = invoice.InvoicePackingCharge.ToString() });
                fields.Add(new TableField() { ColumnName = "NetAmount", ColumnValue = invoice.NetAmount.ToString() });
                fields.Add(new TableField() { ColumnName = "AddDiscountPercent", ColumnValue = invoice.AddDiscountPercent.ToString() });
                fields.Add(new TableField() { ColumnName = "AddDiscountAmount", ColumnValue = invoice.AddDiscountAmount.ToString() });

                // New invoices get their ID from the Invoice sequence before the insert. The ID is
                // added as an ordinary column, so the row is written with a known key.
                if (invoice.InvoiceID <= 0)
                {
                    // The sequence is read inside the same transaction as the insert that follows.
                    invoiceID = generalDC.GetNextSequenceID(ModuleName.Invoice, dbTrans);
                    // This field is added only on insert. On update the key is passed separately
                    // and is not among the columns written.
                    fields.Add(new TableField() { ColumnName = "InvoiceID", ColumnValue = invoiceID.ToString() });
                }

                if (fields.Count > 0)
                {
                    // Builds <module><field type=..><name/><value/></field>...</module>, one field
                    // per column in list order. ColumnType is not set above, so each type
                    // attribute holds whatever TableField gives it by default.
                    var xmlRoot = new XElement("module", from refrecord in fields select new XElement("field", new XAttribute("type", refrecord.ColumnType), new XElement("name", refrecord.ColumnName), new XElement("value", refrecord.ColumnValue)));
                    // Existing invoices are updated in place, keyed by their current InvoiceID.
                    if (invoice.InvoiceID > 0)
                        generalDC.UpdateModuleItem("Invoice", xmlRoot, invoice.InvoiceID, dbTrans);
                    else
                    {
                        // The insert's return value is not used. The ID comes from the sequence
                        // number taken above.
                        generalDC.InsertModuleItemV2("Invoice", xmlRoot, dbTrans);
                        // Writes the new ID back onto the caller's object so it can be stamped on
                        // each detail row before those are saved.
                        invoice.InvoiceID = invoiceID;
                    }
                }
                // On update this is the unchanged incoming ID. On insert it is the sequence number
                // assigned above.
                return invoice.InvoiceID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves one line item without a caller transaction by passing null for the transaction,
        /// and returns its InvoiceDetailID.
        /// </summary>
        public int SaveInvoiceDetailsV2(InvoiceDetailV2 invoiceDetail)
        {
            return this.SaveInvoiceDetailsV2(invoiceDetail, null);
        }

        /// <summary>
        /// Inserts or updates a single invoice line and returns its InvoiceDetailID.
        /// invoiceDetail.InvoiceID must already hold the saved header's ID, which SaveInvoice
        /// returns, because it is written as-is.
        /// </summary>
        public int SaveInvoiceDetailsV2(InvoiceDetailV2 invoiceDetail, System.Data.SqlClient.SqlTransaction dbTrans)
        {
            List<TableField> fields = new List<TableField>();
            try
            {
                // Only the stored line columns are written. Display fields such as ProductNumber
                // or ProductHSN, which GetInvoiceByID fills, are not sent back.
                fields.Add(new TableField() { ColumnName = "InvoiceID", ColumnValue = invoiceDetail.InvoiceID.ToString() });
                fields.Add(new TableField() { ColumnName = "ProductID", ColumnValue = invoiceDetail.ProductID.ToString() });
                fields.Add(new TableField() { ColumnName = "ProductBarcode", ColumnValue = invoiceDetail.ProductBarcode });
                fields.Add(new TableField() { ColumnName = "ProductColorID", ColumnValue = invoiceDetail.ProductColorID.ToString() });
                // ProductLength is already a string and goes through unchanged, unlike the numeric
                // columns.
                fields.Add(new TableField() { ColumnName = "ProductLength", ColumnValue = invoiceDetail.ProductLength });
                fields.Add(new TableField() { ColumnName = "InvoiceQuantity", ColumnValue = invoiceDetail.InvoiceQuantity.ToString() });
                fields.Add(new TableField() { ColumnName = "InvoiceCostPrice", ColumnValue = invoiceDetail.InvoiceCostPrice.ToString() });
                fields.Add(new TableField() { ColumnName = "InvoiceSalePrice", ColumnValue = invoiceDetail.InvoiceSalePrice.ToString() });
                fields.Add(new TableField() { ColumnName = "InvoiceMRP", ColumnValue = invoiceDetail.InvoiceMRP.ToString() });
                fields.Add(new TableField() { ColumnName = "InvoiceDiscountPercent", ColumnValue = invoiceDetail.InvoiceDiscountPercent.ToString() });
                fields.Add(new TableField() { ColumnName = "InvoiceDiscount", ColumnValue = invoiceDetail.InvoiceDiscount.ToString() });
                fields.Add(new TableField() { ColumnName = "InvoiceTaxableValue", ColumnValue = invoiceDetail.InvoiceTaxableValue.ToString() });
                fields.Add(new TableField() { ColumnName = "InvoiceValue", ColumnValue = invoiceDetail.InvoiceValue.ToString() });
                fields.Add(new TableField() { ColumnName = "CGSTPercent", ColumnValue = invoiceDetail.CGSTPercent.ToString() });
                fields.Add(new TableField() { ColumnName = "CGSTAmount", ColumnValue = invoiceDetail.CGSTAmount.ToString() });
                fields.Add(new TableField() { ColumnName = "SGSTPercent", ColumnValue = invoiceDetail.SGSTPercent.ToString() });
                fields.Add(new TableField() { ColumnName = "SGSTAmount", ColumnValue = invoiceDetail.SGSTAmount.ToString() });
                fields.Add(new TableField() { ColumnName = "IGSTPercent", ColumnValue = invoiceDetail.IGSTPercent.ToString() });
                fields.Add(new TableField() { ColumnName = "IGSTAmount", ColumnValue = invoiceDetail.IGSTAmount.ToString() });
                fields.Add(new TableField() { ColumnName = "InvoiceNetAmount", ColumnValue = invoiceDetail.InvoiceNetAmount.ToString() });
                // RowIndex is stored so the lines can keep their on-screen order when they are
                // loaded again.
                fields.Add(new TableField() { ColumnName = "RowIndex", ColumnValue = invoiceDetail.RowIndex.ToString() });

                if (fields.Count > 0)
                {
                    // Uses the same XML layout as the header save.
                    var xmlRoot = new XElement("module", from refrecord in fields select new XElement("field", new XAttribute("type", refrecord.ColumnType), new XElement("name", refrecord.ColumnName), new XElement("value", refrecord.ColumnValue)));
                    // InvoiceDetailID > 0 updates that line. Otherwise a new row is inserted.
                    if (invoiceDetail.InvoiceDetailID > 0)
                        generalDC.UpdateModuleItem("InvoiceDetail", xmlRoot, invoiceDetail.InvoiceDetailID, dbTrans);
                    else
                        invoiceDetail.InvoiceDetailID = generalDC.InsertModuleItem("InvoiceDetail", xmlRoot, dbTrans);
                }

                // Returns the existing ID on update or the newly assigned one on insert.
                return invoiceDetail.InvoiceDetailID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<InvoiceSearch> GetInvoiceList(int CompanyID, int PartyID, string ProductNumber)
        {
            List<InvoiceSearch> lstInvoice = new List<InvoiceSearch>();
            SqlParameter[] spams = new SqlParameter[3];

            try
            {
                spams[0] = SQLModHelper.CreateParameter("@CompanyID", SqlDbType.Int, 4, ParameterDirection.Input, CompanyID);
                spams[1] = SQLModHelper.CreateParameter("@PartyID", SqlDbType.Int, 4, ParameterDirection.Input, PartyID);
                // The product number is passed as VarChar(50).
                spams[2] = SQLModHelper.CreateParameter("@ProductNo", SqlDbType.VarChar, 50, ParameterDirection.Input, ProductNumber);

                // Reads the rows forward-only through a data reader instead of filling a DataSet.
                SqlDataReader dr = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetInvoiceList", spams);

                while (dr.Read())
                {
                    InvoiceSearch invoice = new InvoiceSearch();
                    invoice.InvoiceID = Common.ToInt(dr["InvoiceID"]);
                    invoice.CustomerID = Common.ToInt(dr["CustomerID"]);
                    invoice.InvoiceNo = Common.ToString(dr["InvoiceNo"]);
                    // InvoiceDate is converted with Convert.ToDateTime rather than Common, so this
                    // column is expected to be filled on every row.
                    invoice.InvoiceDate = Convert.ToDateTime(dr["InvoiceDate"]);
                    invoice.TotalQuantity = Common.ToInt(dr["TotalQuantity"]);
                    invoice.GrossAmount = Common.ToDouble(dr["GrossAmount"]);
                    invoice.DiscountAmount = Common.ToDouble(dr["DiscountAmount"]);
                    invoice.NetAmount = Common.ToDouble(dr["NetAmount"]);
                    invoice.CompanyName = Common.ToString(dr["CompanyName"]);
                    lstInvoice.Add(invoice);
                }
                // Closes the reader once every row has been mapped.
                dr.Close();
                // An empty list means no invoice matched the filters.
                return lstInvoice;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads one invoice with all of its lines. If the first result set is empty, it returns a
        /// new Invoice with nothing filled in and no lines, rather than null.
        /// </summary>
        public Invoice GetInvoiceByID(int InvoiceID)
        {
            Invoice objInvoice = new Invoice();
            SqlParameter[] spams = new SqlParameter[2];

            try
            {
                spams[0] = SQLModHelper.CreateParameter("@InvoiceID", SqlDbType.Int, 4, ParameterDirection.Input, InvoiceID);
                // Sends 0 as @OutputTable. GetInvoiceByIDForExport sends the same value to the
                // same procedure.
                spams[1] = SQLModHelper.CreateParameter("@OutputTable", SqlDbType.Int, 4, ParameterDirection.Input, 0);

                // Expects result set 0 to hold the header row and result set 1 to hold the line
                // rows.
                DataSet ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetInvoiceByID", spams);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Only the first header row is used.
                    DataRow dr = ds.Tables[0].Rows[0];

                    objInvoice.InvoiceID = Common.ToInt(dr["InvoiceID"]);
                    objInvoice.CompanyID = Common.ToInt(dr["CompanyID"]);
                    objInvoice.CustomerID = Common.ToInt(dr["CustomerID"]);
                    objInvoice.CustomerAddressID = Common.ToInt(dr["CustomerAddressID"]);
                    objInvoice.InvoiceNo = Common.ToString(dr["InvoiceNo"]);
                    objInvoice.InvoiceDate = Convert.ToDateTime(dr["InvoiceDate"]);
                    objInvoice.InvoiceBy = Common.ToString(dr["InvoiceBy"]);
                    objInvoice.DeliveredAt = Common.ToString(dr["DeliveredAt"]);
                    objInvoice.TransportType = Common.ToInt(dr["TransportType"]);
                    objInvoice.Transporter = Common.ToInt(dr["Transporter"]);
                    objInvoice.Broker = Common.ToInt(dr["Broker"]);
                    objInvoice.BrokerPercent = Common.ToDouble(dr["BrokerPercent"]);
                    objInvoice.CreditDays = Common.ToInt(dr["CreditDays"]);
                    objInvoice.CreditLimit = Common.ToDouble(dr["CreditLimit"]);
                    objInvoice.InvoiceLRNumber = Common.ToString(dr["InvoiceLRNumber"]);
                    // An optional date is parsed only when its text is not blank. A blank or null
                    // column leaves the property at the value a new Invoice gives it, which pairs
                    // with SaveInvoice sending MinValue dates as null.
                    if (!string.IsNullOrWhiteSpace(Common.ToString(dr["InvoiceLRDate"])))
                        objInvoice.InvoiceLRDate = Common.ToDateTime(dr["InvoiceLRDate"]).Value;
                    objInvoice.InvoiceEWayBillNo = Common.ToString(dr["InvoiceEWayBillNo"]);
                    if (!string.IsNullOrWhiteSpace(Common.ToString(dr["InvoiceEWayBillDate"])))
                        objInvoice.InvoiceEWayBillDate = Common.ToDateTime(dr["InvoiceEWayBillDate"]).Value;
                    objInvoice.InvoicePurchaseOrderNo = Common.ToString(dr["InvoicePurchaseOrderNo"]);
                    if (!string.IsNullOrWhiteSpace(Common.ToString(dr["InvoicePurchaseOrderDate"])))
                        objInvoice.InvoicePurchaseOrderDate = Common.ToDateTime(dr["InvoicePurchaseOrderDate"]).Value;
                    objInvoice.TotalQuantity = Common.ToInt(dr["TotalQuantity"]);
                    objInvoice.GrossAmount = Common.ToDouble(dr["GrossAmount"]);
                    objInvoice.DiscountPercent = Common.ToDouble(dr["DiscountPercent"]);
                    objInvoice.DiscountAmount = Common.ToDouble(dr["DiscountAmount"]);
                    objInvoice.TaxableAmount = Common.ToDouble(dr["TaxableAmount"]);
                    objInvoice.CGSTAmount = Common.ToDouble(dr["CGSTAmount"]);
                    objInvoice.SGSTAmount = Common.ToDouble(dr["SGSTAmount"]);
                    objInvoice.IGSTAmount = Common.ToDouble(dr["IGSTAmount"]);
                    objInvoice.BillAmount = Common.ToDouble(dr["BillAmount"]);
                    objInvoice.Rounding = Common.ToDouble(dr["Rounding"]);
                    objInvoice.InvoicePackingCharge = Common.ToDouble(dr["InvoicePackingCharge"]);
                    objInvoice.NetAmount = Common.ToDouble(dr["NetAmount"]);
                    objInvoice.AddDiscountPercent = Common.ToDouble(dr["AddDiscountPercent"]);
                    objInvoice.AddDiscountAmount = Common.ToDouble(dr["AddDiscountAmount"]);
                    objInvoice.ValuedBy = Common.ToInt(dr["ValuedBy"]);
                    objInvoice.Export = Common.ToBool(dr["Export"]);
                    objInvoice.PrintMRP = Common.ToBool(dr["PrintMRP"]);

                    // Every row of the second result set becomes one line item. The lines are read
                    // only when a header row was found.
                    foreach (DataRow drInvoice in ds.Tables[1].Rows)
                    {
                        InvoiceDetailV2 details = new InvoiceDetailV2();
                        details.InvoiceDetailID = Common.ToInt(drInvoice["InvoiceDetailID"]);
                        // The line's InvoiceID is copied from the header, not read from the line
                        // row.
                        details.InvoiceID = objInvoice.InvoiceID;
                        details.ProductBarcode = Common.ToString(drInvoice["ProductBarcode"]);
                        details.ProductID = Common.ToInt(drInvoice["ProductID"]);
                        details.ProductColorID = Common.ToInt(drInvoice["ProductColorID"]);
                        details.ProductLength = Common.ToString(drInvoice["ProductLength"]);
                        details.InvoiceQuantity = Common.ToInt(drInvoice["InvoiceQuantity"]);
                        details.InvoiceCostPrice = Common.ToDouble(drInvoice["InvoiceCostPrice"]);
                        details.InvoiceSalePrice = Common.ToDouble(drInvoice["InvoiceSalePrice"]);
                        details.InvoiceMRP = Common.ToDouble(drInvoice["InvoiceMRP"]);
                        details.InvoiceDiscountPercent = Common.ToDouble(drInvoice["InvoiceDiscountPercent"]);
                        details.InvoiceDiscount = Common.ToDouble(drInvoice["InvoiceDiscount"]);
                        details.InvoiceTaxableValue = Common.ToDouble(drInvoice["InvoiceTaxableValue"]);
                        details.InvoiceValue = Common.ToDouble(drInvoice["InvoiceValue"]);
                        details.SGSTPercent = Common.ToDouble(drInvoice["SGSTPercent"]);
                        details.SGSTAmount = Common.ToDouble(drInvoice["SGSTAmount"]);
                        details.CGSTPercent = Common.ToDouble(drInvoice["CGSTPercent"]);
                        details.CGSTAmount = Common.ToDouble(drInvoice["CGSTAmount"]);
                        details.IGSTPercent = Common.ToDouble(drInvoice["IGSTPercent"]);
                        details.IGSTAmount = Common.ToDouble(drInvoice["IGSTAmount"]);
                        details.InvoiceNetAmount = Common.ToDouble(drInvoice["InvoiceNetAmount"]);
                        // The product, brand, group, category, HSN and image columns are display
                        // data joined in by the procedure. SaveInvoiceDetailsV2 does not write
                        // them.
                        details.ProductNumber = Common.ToString(drInvoice["ProductNumber"]);
                        details.ProductDescription = Common.ToString(drInvoice["ProductDescription"]);
                        // The BrandName column maps to ProductBrand.
                        details.ProductBrand = Common.ToString(drInvoice["BrandName"]);
                        details.ProductGroup = Common.ToString(drInvoice["ProductGroup"]);
                        details.ProductCategory = Common.ToString(drInvoice["ProductCategory"]);
                        details.ProductHSN = Common.ToString(drInvoice["ProductHSN"]);
                        details.ProductImage = Common.ToString(drInvoice["ProductImage"]);
                        // RowIndex is read back but the lines are not re-sorted here. They keep
                        // the order the procedure returns them in.
                        details.RowIndex = Common.ToInt(drInvoice["RowIndex"]);

                        objInvoice.InvoiceDetails.Add(details);
                    }
                }
                // Drops the reference to the DataSet before returning. The mapped objects do not
                // depend on it.
                ds = null;
                return objInvoice;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs the same procedure with the same parameters as GetInvoiceByID, but returns the raw
        /// DataSet unmapped. The header is in table 0 and the lines are in table 1.
        /// </summary>
        public DataSet GetInvoiceByIDForExport(int InvoiceID)
        {
            SqlParameter[] spams = new SqlParameter[2];
            try
            {
                spams[0] = SQLModHelper.CreateParameter("@InvoiceID", SqlDbType.Int, 4, ParameterDirection.Input, InvoiceID);
                spams[1] = SQLModHelper.CreateParameter("@OutputTable", SqlDbType.Int, 4, ParameterDirection.Input, 0);

                DataSet ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetInvoiceByID", spams);
                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ChallanIDs is passed as one comma-joined string of any length.
        /// </summary>
        public void SaveInvoiceIDToChallan(int InvoiceID, string ChallanIDs)
        {
            // The two parameters are the invoice ID and the challan ID list.
            SqlParameter[] spams = new SqlParameter[2];

            try
            {
                spams[0] = SQLModHelper.CreateParameter("@InvoiceID", SqlDbType.Int, 4, ParameterDirection.Input, InvoiceID);
                // A size of -1 makes the parameter VarChar(max), so a long ID list is not cut
                // short.
                spams[1] = SQLModHelper.CreateParameter("@ChallanID", SqlDbType.VarChar, -1, ParameterDirection.Input, ChallanIDs);

                // Runs on its own connection from the connection string, outside any transaction
                // used when the invoice was saved.
                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_SaveInvoiceIDToChallan", spams);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the invoice through usp_DeleteInvoice. Whatever the procedure does to the lines
        /// or linked challans happens in that one call, on its own connection.
        /// </summary>
        public void DeleteInvoice(int InvoiceID)
        {
            SqlParameter[] spams = new SqlParameter[1];

            try
            {
                spams[0] = SQLModHelper.CreateParameter("@InvoiceID", SqlDbType.Int, 4, ParameterDirection.Input, InvoiceID);

                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_DeleteInvoice", spams);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists the invoices for one customer that contain a given product, colour and length.
        /// Only InvoiceID and InvoiceNo are filled on each result. The other InvoiceSearch fields
        /// stay at their defaults.
        /// </summary>
        public List<InvoiceSearch> GetInvoiceListByProductID(int CustomerID, int ProductID, int ProductColorID, string ProductLength)
        {
            List<InvoiceSearch> lstInvoice = new List<InvoiceSearch>();
            SqlParameter[] spams = new SqlParameter[5];

            try
            {
                // The company comes from the shared GlobalClass.SelectedCompanyID, not from a
                // parameter, so the result depends on which company is selected when this is
                // called.
                spams[0] = SQLModHelper.CreateParameter("@CompanyID", SqlDbType.Int, 4, ParameterDirection.Input, GlobalClass.SelectedCompanyID);
                spams[1] = SQLModHelper.CreateParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, CustomerID);
                spams[2] = SQLModHelper.CreateParameter("@ProductID", SqlDbType.Int, 4, ParameterDirection.Input, ProductID);
                spams[3] = SQLModHelper.CreateParameter("@ProductColorID", SqlDbType.Int, 4, ParameterDirection.Input, ProductColorID);
                // The length is passed as VarChar(10).
                spams[4] = SQLModHelper.CreateParameter("@ProductLength", SqlDbType.VarChar, 10, ParameterDirection.Input, ProductLength);

                SqlDataReader dr = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetInvoiceListByProductID", spams);

                while (dr.Read())
                {
                    InvoiceSearch invoice = new InvoiceSearch();
                    invoice.InvoiceID = Common.ToInt(dr["InvoiceID"]);
                    invoice.InvoiceNo = Common.ToString(dr["InvoiceNo"]);
                    lstInvoice.Add(invoice);
                }
                // Closes the reader after the last row.
                dr.Close();
                return lstInvoice;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns whatever usp_AA_GetInvoiceDetailsForExport produces for one invoice, as an
        /// unmapped DataSet for export.
        /// </summary>
        public DataSet GetInvoiceDetailsForExport(int InvoiceID)
        {
            SqlParameter[] spams = new SqlParameter[1];

            try
            {
                spams[0] = SQLModHelper.CreateParameter("@InvoiceID", SqlDbType.Int, 4, ParameterDirection.Input, InvoiceID);

                DataSet ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_AA_GetInvoiceDetailsForExport", spams);
                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the invoices of one customer within the currently selected global company, as a
        /// raw DataSet.
        /// </summary>
        public DataSet GetOnlyInvoiceListByCustomer(int CustomerID)
        {
            try
            {
                SqlParameter[] spams = new SqlParameter[2];
                spams[0] = SQLModHelper.CreateParameter("@CompanyID", SqlDbType.Int, 4, ParameterDirection.Input, GlobalClass.SelectedCompanyID);
                spams[1] = SQLModHelper.CreateParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, CustomerID);

                DataSet ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetOnlyInvoiceListByCustomer", spams);
                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Asks usp_DuplicateInvoice to copy an existing invoice and returns the ID of the copy.
        /// </summary>
        public int DuplicateInvoice(int InvoiceID)
        {
            SqlParameter[] spams = new SqlParameter[2];
            try
            {
                spams[0] = SQLModHelper.CreateParameter("@InvoiceID", SqlDbType.Int, 4, ParameterDirection.Input, InvoiceID);
                // The new ID comes back through an output parameter declared as VarChar(50), not
                // Int. It is passed in as null and filled in by the procedure.
                spams[1] = SQLModHelper.CreateParameter("@NewInvoiceID", SqlDbType.VarChar, 50, ParameterDirection.Output, null);

                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_DuplicateInvoice", spams);

                // The output text is converted to an int by Common.ToInt after the call has run.
                return Common.ToInt(spams[1].Value);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
