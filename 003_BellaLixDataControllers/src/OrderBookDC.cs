/*
 * Stores and reads order books, each a header row plus detail lines, in SQL Server for the rest of
 * the program. Saving works header first: SaveOrderBook turns the header fields into a "module"
 * XML element, hands it to the shared GeneralDC for insert or update, then calls
 * DeleteDetailsByParentID for that order, after which each line goes through
 * SaveOrderBookDetailsV2 carrying the header's ID. Reads call stored procedures and map their
 * result sets by position into OrderBook, OrderBookSearch, Invoice or a renamed DataSet. Other
 * members delete an order, reprice its lines from the product table and look up an ID from order
 * details. Every method rethrows whatever its catch block receives.
 */
using BellaLix.Business.Models;
using BellaLix.Data.DAL;
using BellaLix.Framework;
using BellaLix.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Xml.Linq;
using System.Data;
using BellaLix.Framework.Enums;

namespace BellaLix.Data.Controllers
{
    /// <summary>
    /// Holds no state of its own beyond the GeneralDC helper; each call builds its own parameters
    /// and runs one command against ConfigurationReader.ConnectionString.
    /// </summary>
    public class OrderBookDC
    {
        /// <summary>
        /// One GeneralDC per controller, used here for sequence IDs and numbers and for the generic
        /// module insert, update and detail delete calls.
        /// </summary>
        readonly GeneralDC generalDC = new GeneralDC();

        /// <summary>
        /// Inserts when orderBook.OrderID is zero or negative and updates otherwise; CompanyId is
        /// only written into the XML and defaults to 1. Returns the order's ID, and on insert also
        /// writes that new ID back into orderBook.OrderID.
        /// </summary>
        public int SaveOrderBook(OrderBook orderBook, int CompanyId = 1)
        {
            List<TableField> fieldCollection = new List<TableField>();
            // Stays 0 on the update path; only set when a new ID is reserved for an insert.
            int lastSaveID = 0;

            try
            {
                fieldCollection.Add(new TableField() { ColumnName = "CompanyID", ColumnValue = CompanyId.ToString() });
                fieldCollection.Add(new TableField() { ColumnName = "CustomerID", ColumnValue = orderBook.CustomerID.ToString() });
                fieldCollection.Add(new TableField() { ColumnName = "CustomerAddressID", ColumnValue = orderBook.CustomerAddressID.ToString() });
                fieldCollection.Add(new TableField() { ColumnName = "OrderNo", ColumnValue = orderBook.OrderNo.ToString() });
                // DateTime.MinValue means "not set": the OrderDate field is then left out of the
                // XML entirely rather than sent as a value. The text form is day, abbreviated
                // month and four-digit year, with the month name taken from the current culture.
                if(orderBook.OrderDate !=DateTime.MinValue) fieldCollection.Add(new TableField() { ColumnName = "OrderDate", ColumnValue = orderBook.OrderDate.ToString("dd-MMM-yyyy") });
                fieldCollection.Add(new TableField() { ColumnName = "OrderBy", ColumnValue = orderBook.OrderBy.ToString() });
                fieldCollection.Add(new TableField() { ColumnName = "DeliveredAt", ColumnValue = orderBook.DeliveredAt.ToString() });
                fieldCollection.Add(new TableField() { ColumnName = "TransportType", ColumnValue = orderBook.TransportType.ToString() });
                // A Transporter or Broker of zero or less is sent as a null value instead of "0",
                // so no reference is written for it.
                fieldCollection.Add(new TableField() { ColumnName = "Transporter", ColumnValue = orderBook.Transporter > 0 ? Common.ToString(orderBook.Transporter) : null });
                fieldCollection.Add(new TableField() { ColumnName = "Broker", ColumnValue = orderBook.Broker > 0 ? Common.ToString(orderBook.Broker) : null });
                fieldCollection.Add(new TableField() { ColumnName = "DiscountPercent", ColumnValue = orderBook.DiscountPercent.ToString() });
                fieldCollection.Add(new TableField() { ColumnName = "DiscountAmount", ColumnValue = orderBook.DiscountAmount.ToString() });
                fieldCollection.Add(new TableField() { ColumnName = "TaxableAmount", ColumnValue = orderBook.TaxableAmount.ToString() });
                fieldCollection.Add(new TableField() { ColumnName = "TotalQuantity", ColumnValue = orderBook.TotalQuantity.ToString() });
                fieldCollection.Add(new TableField() { ColumnName = "GrossAmount", ColumnValue = orderBook.GrossAmount.ToString() });
                fieldCollection.Add(new TableField() { ColumnName = "NetAmount", ColumnValue = orderBook.NetAmount.ToString() });
                // Notes go through unchanged and may be null, which LINQ to XML writes as an empty
                // value element.
                fieldCollection.Add(new TableField() { ColumnName = "Notes", ColumnValue = orderBook.Notes });
                // Same MinValue rule as OrderDate: an unset dispatch date is omitted from the
                // field list.
                if (orderBook.DispatchDate != DateTime.MinValue) fieldCollection.Add(new TableField() { ColumnName = "DispatchDate", ColumnValue = orderBook.DispatchDate.ToString("dd-MMM-yyyy") });
                fieldCollection.Add(new TableField() { ColumnName = "PrintRate", ColumnValue = orderBook.PrintRate.ToString() });
                fieldCollection.Add(new TableField() { ColumnName = "PrintMRP", ColumnValue = orderBook.PrintMRP.ToString() });
                // For a new order the key is reserved up front from the OrderBook sequence and
                // sent as the OrderBookID column, so the method knows the ID without reading it
                // back from the insert.
                if (orderBook.OrderID <= 0)
                {
                    lastSaveID = generalDC.GetNextSequenceID(ModuleName.OrderBook, null);
                    fieldCollection.Add(new TableField() { ColumnName = "OrderBookID", ColumnValue = lastSaveID.ToString() });
                }
                if (fieldCollection.Count > 0)
                {
                    // Resulting shape is a module element holding one field element per column,
                    // each with a type attribute plus name and value children; GeneralDC receives
                    // only this XML and a table name.
                    XElement moduleData = new XElement("module",
                        from refrecord in fieldCollection
                        select new XElement("field",
                        new XAttribute("type", refrecord.ColumnType),
                        new XElement("name", refrecord.ColumnName),
                        new XElement("value", refrecord.ColumnValue)
                        ));
                    // Update targets the existing OrderID; the insert path ignores
                    // InsertModuleItemV2's result and instead adopts the ID reserved above.
                    if (orderBook.OrderID > 0) generalDC.UpdateModuleItem("OrderBook", moduleData, orderBook.OrderID);
                    else
                    {
                        generalDC.InsertModuleItemV2("OrderBook", moduleData);
                        orderBook.OrderID = lastSaveID;
                    }
                    // Runs on both insert and update and only after the ID assignment, so it
                    // always receives the final OrderID; any detail lines are written afterwards
                    // through SaveOrderBookDetailsV2.
                    generalDC.DeleteDetailsByParentID("OrderBook", orderBook.OrderID);
                }
                return orderBook.OrderID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Inserts one detail line per call and has no update path. OrderBookDetailID is set from
        /// InsertModuleItem's return value and returned. OrderBookID must already hold the header's
        /// ID from SaveOrderBook.
        /// </summary>
        public int SaveOrderBookDetailsV2(OrderBookDetailV2 orderBookDetails)
        {
            List<TableField> fieldCollection = new List<TableField>();
            try
            {
                fieldCollection.Add(new TableField() { ColumnName = "OrderBookID", ColumnValue = orderBookDetails.OrderBookID.ToString() });
                fieldCollection.Add(new TableField() { ColumnName = "ProductBarcode", ColumnValue = orderBookDetails.ProductBarcode });
                fieldCollection.Add(new TableField() { ColumnName = "ProductID", ColumnValue = orderBookDetails.ProductID.ToString() });
                // ProductLength is text and is passed through as-is; UpdateSalePrice later matches
                // on it together with ProductID.
                fieldCollection.Add(new TableField() { ColumnName = "ProductLength", ColumnValue = orderBookDetails.ProductLength });
                fieldCollection.Add(new TableField() { ColumnName = "ProductColorID", ColumnValue = orderBookDetails.ProductColorID.ToString() });
                fieldCollection.Add(new TableField() { ColumnName = "OrderQuantity", ColumnValue = orderBookDetails.OrderQuantity.ToString() });
                fieldCollection.Add(new TableField() { ColumnName = "OrderDeliveredQuantity", ColumnValue = orderBookDetails.OrderDeliveredQuantity.ToString() });
                fieldCollection.Add(new TableField() { ColumnName = "OrderCostPrice", ColumnValue = orderBookDetails.OrderCostPrice.ToString() });
                fieldCollection.Add(new TableField() { ColumnName = "OrderSalePrice", ColumnValue = orderBookDetails.OrderSalePrice.ToString() });
                fieldCollection.Add(new TableField() { ColumnName = "OrderMRP", ColumnValue = orderBookDetails.OrderMRP.ToString() });
                // RowIndex keeps the line order; GetOrderBookByID reads it back for each detail.
                fieldCollection.Add(new TableField() { ColumnName = "RowIndex", ColumnValue = orderBookDetails.RowIndex.ToString() });

                if (fieldCollection.Count > 0)
                {
                    XElement moduleDetails = new XElement("module",
                    from refrecord in fieldCollection
                    select new XElement("field",
                    new XAttribute("type", refrecord.ColumnType),
                    new XElement("name", refrecord.ColumnName),
                    new XElement("value", refrecord.ColumnValue)
                    ));
                    orderBookDetails.OrderBookDetailID = generalDC.InsertModuleItem("OrderBookDetail", moduleDetails);
                }
                return orderBookDetails.OrderBookDetailID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Expects usp_GetOrderBookByID to return the header in table 0 and the detail lines in
        /// table 1. When no header row comes back, it returns a blank OrderBook with OrderID left
        /// at its default instead of null, and table 1 is not read.
        /// </summary>
        public OrderBook GetOrderBookByID(int OrderID)
        {
            OrderBook order = new OrderBook();
            SqlParameter[] SqlParams = new SqlParameter[1];
            try
            {
                // The procedure parameter is named @OrderBookID even though the method argument is
                // OrderID.
                SqlParams[0] = SQLModHelper.CreateParameter("@OrderBookID", SqlDbType.Int, 4, ParameterDirection.Input, OrderID);
                DataSet ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetOrderBookByID", SqlParams);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow row = ds.Tables[0].Rows[0];
                    order.OrderID = Common.ToInt(row["OrderBookID"]);
                    order.CustomerID = Common.ToInt(row["CustomerID"]);
                    order.CustomerAddressID = Common.ToInt(row["CustomerAddressID"]);
                    order.OrderNo = Common.ToString(row["OrderNo"]);
                    order.OrderDate = Common.ToDateTime(row["OrderDate"]).Value;
                    order.OrderBy = Common.ToString(row["OrderBy"]);
                    order.DeliveredAt = Common.ToString(row["DeliveredAt"]);
                    order.TransportType = Common.ToInt(row["TransportType"]);
                    order.Transporter = Common.ToInt(row["Transporter"]);
                    order.Broker = Common.ToInt(row["Broker"]);
                    order.DiscountPercent = Common.ToDouble(row["DiscountPercent"]);
                    order.DiscountAmount = Common.ToDouble(row["DiscountAmount"]);
                    order.TaxableAmount = Common.ToDouble(row["TaxableAmount"]);
                    order.GrossAmount = Common.ToDouble(row["GrossAmount"]);
                    order.NetAmount = Common.ToDouble(row["NetAmount"]);
                    order.TotalQuantity = Common.ToInt(row["TotalQuantity"]);
                    order.Notes = Common.ToString(row["Notes"]);
                    // DispatchDate is only converted when its text is not blank, so a NULL
                    // dispatch date leaves the property at its default, which SaveOrderBook then
                    // treats as unset and omits.
                    if (!string.IsNullOrWhiteSpace(Common.ToString(row["DispatchDate"]))) order.DispatchDate = Common.ToDateTime(row["DispatchDate"]).Value;
                    order.PrintRate = Common.ToBool(row["PrintRate"]);
                    order.PrintMRP = Common.ToBool(row["PrintMRP"]);
                    // Each detail takes its OrderBookID from the already mapped header, not from
                    // the detail row.
                    foreach (DataRow dRow in ds.Tables[1].Rows)
                    {
                        OrderBookDetailV2 orderDetails = new OrderBookDetailV2();
                        orderDetails.OrderBookID = order.OrderID;
                        orderDetails.ProductBarcode = Common.ToString(dRow["ProductBarcode"]);
                        orderDetails.ProductID = Common.ToInt(dRow["ProductID"]);
                        orderDetails.ProductLength = Common.ToString(dRow["ProductLength"]);
                        orderDetails.ProductColorID = Common.ToInt(dRow["ProductColorID"]);
                        orderDetails.OrderQuantity = Common.ToInt(dRow["OrderQuantity"]);
                        orderDetails.OrderCostPrice = Common.ToDouble(dRow["OrderCostPrice"]);
                        orderDetails.OrderSalePrice = Common.ToDouble(dRow["OrderSalePrice"]);
                        orderDetails.OrderMRP = Common.ToDouble(dRow["OrderMRP"]);
                        orderDetails.ProductNumber = Common.ToString(dRow["ProductNumber"]);
                        orderDetails.RowIndex = Common.ToInt(dRow["RowIndex"]);
                        order.OrderDetails.Add(orderDetails);
                    }
                }
                ds = null;
                return order;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns one OrderBookSearch per row from usp_GetOrderBookList for the given company and
        /// party, or an empty list when there are none. Rows are read one at a time from a data
        /// reader, not loaded into a DataSet.
        /// </summary>
        public List<OrderBookSearch> GetOrderBookList(int CompanyID, int PartyID)
        {
            List<OrderBookSearch> searchList = new List<OrderBookSearch>();
            SqlParameter[] SqlParams = new SqlParameter[2];
            try
            {
                SqlParams[0] = SQLModHelper.CreateParameter("@CompanyID", SqlDbType.Int, 4, ParameterDirection.Input, CompanyID);
                SqlParams[1] = SQLModHelper.CreateParameter("@PartyID", SqlDbType.Int, 4, ParameterDirection.Input, PartyID);
                SqlDataReader dReader = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetOrderBookList", SqlParams);
                while (dReader.Read())
                {
                    searchList.Add(new OrderBookSearch()
                    {
                        OrderBookID = Common.ToInt(dReader["OrderBookID"]),
                        CustomerID = Common.ToInt(dReader["CustomerID"]),
                        OrderNo = Common.ToString(dReader["OrderNo"]),
                        OrderDate = Convert.ToDateTime(dReader["OrderDate"]),
                        GrossAmount = Common.ToDouble(dReader["GrossAmount"]),
                        TotalQuantity = Common.ToInt(dReader["TotalQuantity"]),
                        ContactCompanyName = Common.ToString(dReader["CompanyName"]),
                    });
                }
                dReader.Close();
                return searchList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void DeleteOrderBook(int OrderID)
        {
            try
            {
                SqlParameter[] SqlParams = new SqlParameter[1];
                SqlParams[0] = SQLModHelper.CreateParameter("@OrderID", SqlDbType.Int, 4, ParameterDirection.Input, OrderID);
                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_DeleteOrderBook", SqlParams);
            } catch (Exception ex) {
                throw ex;
            }
        }
        /// <summary>
        /// OrderIDs is passed as a single varchar of up to 8000 characters, and the procedure
        /// decides how to split it. The procedure must return at least five result sets, in the
        /// order contact, address, phone, order book and detail. With fewer, the Tables indexer
        /// throws.
        /// </summary>
        public DataSet GetOrdersForExport(string OrderIDs)
        {
            DataSet ds = new DataSet();
            SqlParameter[] SqlParams = new SqlParameter[1];
            try
            {
                SqlParams[0] = SQLModHelper.CreateParameter("@OrderIDs", SqlDbType.VarChar, 8000, ParameterDirection.Input, OrderIDs);
                ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetOrdersForExport", SqlParams);
                // The positional tables are renamed so consumers of the returned DataSet can find
                // them by table name instead of index.
                ds.Tables[0].TableName = "tblContact";
                ds.Tables[1].TableName = "tblAddress";
                ds.Tables[2].TableName = "tblPhone";
                ds.Tables[3].TableName = "tblOrderBook";
                ds.Tables[4].TableName = "tblOrderBookDetail";
                // Marks every loaded row Unchanged, so the DataSet starts with no pending changes.
                ds.AcceptChanges();
                return ds;
            }
            catch (Exception ex) {
                throw ex;
            }
        }
        /// <summary>
        /// Builds a new, unsaved Invoice from an order. InvoiceID is 0, the number comes from the
        /// Invoice sequence and the date is today. usp_ConvertOrderToInvoice supplies the header
        /// fields in table 0, the detail lines in table 1 and the totals in table 2. Tables 0 and 2
        /// must each have a row, otherwise Rows[0] throws.
        /// </summary>
        public Invoice ConvertOrderToInvoice(int OrderID)
        {
            try
            {
                DataSet dsInvoice = null;
                Invoice invoice = new Invoice();
                SqlParameter[] SqlParams = new SqlParameter[1];
                SqlParams[0] = SQLModHelper.CreateParameter("@OrderBookID", SqlDbType.Int, 4, ParameterDirection.Input, OrderID);
                dsInvoice = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_ConvertOrderToInvoice", SqlParams);
                DataRow dr = dsInvoice.Tables[0].Rows[0];
                DataRow dra = dsInvoice.Tables[2].Rows[0];
                invoice.CompanyID = Common.ToInt(dr["CompanyID"]);
                invoice.InvoiceID = 0;
                invoice.CustomerID = Common.ToInt(dr["CustomerID"]);
                // The invoice number is fetched at conversion time, before the caller saves the
                // invoice.
                invoice.InvoiceNo = generalDC.GetNextSequenceNo(ModuleName.Invoice);
                invoice.InvoiceDate = DateTime.Today;
                invoice.InvoiceBy = Common.ToString(dr["OrderBy"]);
                invoice.DeliveredAt = Common.ToString(dr["DeliveredAt"]);
                invoice.TransportType = Common.ToInt(dr["TransportType"]);
                invoice.Transporter = Common.ToInt(dr["Transporter"]);
                invoice.Broker = Common.ToInt(dr["Broker"]);
                invoice.BrokerPercent = Common.ToDouble(dr["BrokerPercent"]);
                // The invoice discount percent is read from the header row's
                // InvoiceDiscountPercent column, not from the order's own DiscountPercent.
                invoice.DiscountPercent = Common.ToDouble(dr["InvoiceDiscountPercent"]);
                invoice.TotalQuantity = Common.ToInt(dra["TotalQuantity"]);
                invoice.GrossAmount = Common.ToDouble(dra["GrossAmount"]);
                invoice.DiscountAmount = Common.ToDouble(dra["DiscountAmount"]);
                // TaxableAmount is filled from the totals row's InvoiceValue column.
                invoice.TaxableAmount = Common.ToDouble(dra["InvoiceValue"]);
                invoice.CGSTAmount = Common.ToDouble(dra["CGSTAmount"]);
                invoice.SGSTAmount = Common.ToDouble(dra["SGSTAmount"]);
                invoice.IGSTAmount = Common.ToDouble(dra["IGSTAmount"]);
                invoice.BillAmount = Common.ToDouble(dra["BillAmount"]);
                // NetAmount is the bill rounded to a whole amount, with halves going away from
                // zero. For example, a BillAmount of 1234.50 gives 1235, where default banker's
                // rounding would give 1234.
                invoice.NetAmount = Math.Round(invoice.BillAmount, MidpointRounding.AwayFromZero);
                // Rounding is the difference kept to two decimals. For example, 1234.50 gives
                // 0.50, and 1234.49 gives a NetAmount of 1234 and a Rounding of -0.49. Rounding
                // again removes double-precision noise from the subtraction.
                invoice.Rounding = Math.Round((invoice.NetAmount - invoice.BillAmount), 2);

                // Detail lines are copied field by field, including the per-line GST percents and
                // amounts already worked out by the procedure; nothing is recalculated here.
                foreach(DataRow drDetail in dsInvoice.Tables[1].Rows)
                {
                    InvoiceDetailV2 invoiceDetail = new InvoiceDetailV2();
                    invoiceDetail.ProductBarcode = Common.ToString(drDetail["ProductBarcode"]);
                    invoiceDetail.ProductHSN = Common.ToString(drDetail["ProductHSN"]);
                    invoiceDetail.ProductID = Common.ToInt(drDetail["ProductID"]);
                    invoiceDetail.ProductColorID = Common.ToInt(drDetail["ProductColorID"]);
                    invoiceDetail.ProductLength = Common.ToString(drDetail["ProductLength"]);
                    invoiceDetail.InvoiceQuantity = Common.ToInt(drDetail["InvoiceQuantity"]);
                    invoiceDetail.InvoiceSalePrice = Common.ToDouble(drDetail["InvoiceSalePrice"]);
                    invoiceDetail.InvoiceDiscountPercent = Common.ToDouble(drDetail["InvoiceDiscountPercent"]);
                    invoiceDetail.InvoiceDiscount = Common.ToDouble(drDetail["InvoiceDiscount"]);
                    invoiceDetail.InvoiceTaxableValue = Common.ToDouble(drDetail["InvoiceTaxableValue"]);
                    invoiceDetail.InvoiceValue = Common.ToDouble(drDetail["InvoiceValue"]);
                    invoiceDetail.CGSTPercent = Common.ToDouble(drDetail["CGSTPercent"]);
                    invoiceDetail.CGSTAmount = Common.ToDouble(drDetail["CGSTAmount"]);
                    invoiceDetail.SGSTPercent = Common.ToDouble(drDetail["SGSTPercent"]);
                    invoiceDetail.SGSTAmount = Common.ToDouble(drDetail["SGSTAmount"]);
                    invoiceDetail.IGSTPercent = Common.ToDouble(drDetail["IGSTPercent"]);
                    invoiceDetail.IGSTAmount = Common.ToDouble(drDetail["IGSTAmount"]);
                    invoiceDetail.InvoiceNetAmount = Common.ToDouble(drDetail["InvoiceNetAmount"]);
                    invoiceDetail.RowIndex = Common.ToInt(drDetail["RowIndex"]);
                    invoice.InvoiceDetails.Add(invoiceDetail);
                }
                dsInvoice = null;
                return invoice;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sets OrderSalePrice on the lines of one order to ProductToProductSalePrice from
        /// tblProductToProduct, matching on both ProductID and ProductLength. Because UPDATE ...
        /// FROM with JOIN only touches joined rows, a line with no matching product and length
        /// keeps its current price. This is built as plain command text rather than a stored
        /// procedure.
        /// </summary>
        public void UpdateSalePrice(int OrderBookID)
        {
            string SQL = "";
            try
            {
                SQL = "UPDATE tblOrderBookDetail SET OrderSalePrice = tblProductToProduct.ProductToProductSalePrice " +
                        "FROM tblOrderBookDetail JOIN tblProductToProduct ON\ttblProductToProduct.ProductToProductProductID = tblOrderBookDetail.ProductID " +
                        "AND tblProductToProduct.ProductToProductLength = tblOrderBookDetail.ProductLength WHERE tblOrderBookDetail.OrderBookID = " + OrderBookID.ToString();
                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.Text, SQL);
            } catch (Exception ex) {
                throw ex;
            }
        }
        /// <summary>
        /// Looks up an order's ID from its number, date and customer names through
        /// usp_GetOrderBookIDByOrderNo, returning the first column of the first row after
        /// Common.ToInt.
        /// </summary>
        public int GetOrderBookIDByOrderNo(string OrderNo, DateTime OrderDate, string CustomerCompanyName, string CustomerShortName)
        {
            SqlParameter[] SqlParams = new SqlParameter[4];
            try
            {
                SqlParams[0] = SQLModHelper.CreateParameter("@OrderNo", SqlDbType.VarChar, 20, ParameterDirection.Input, OrderNo);
                // The date is sent as formatted day-month-year text with the time of day dropped,
                // into a Date parameter, so any time component of OrderDate never reaches the
                // lookup.
                SqlParams[1] = SQLModHelper.CreateParameter("@OrderDate", SqlDbType.Date, 20, ParameterDirection.Input, OrderDate.ToString("dd-MMM-yyyy"));
                // SqlParameter sizes of 20 and 250 cap the string values, so longer order numbers
                // or names are truncated to those lengths before they are sent.
                SqlParams[2] = SQLModHelper.CreateParameter("@CustomerCompanyName", SqlDbType.VarChar, 250, ParameterDirection.Input, CustomerCompanyName);
                SqlParams[3] = SQLModHelper.CreateParameter("@CustomerShortName", SqlDbType.VarChar, 250, ParameterDirection.Input, CustomerShortName);
                int OrderBookID = Common.ToInt(SqlHelper.ExecuteScalar(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetOrderBookIDByOrderNo", SqlParams));
                return OrderBookID;
            }
            catch (Exception ex) {
                throw ex;
            }
        }
    }
}
