using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using BellaLix.Business.Models;
using BellaLix.Data.DAL;
using BellaLix.Framework.DTO;
using BellaLix.Framework.Enums;
using BellaLix.Utility;

namespace BellaLix.Data.Controllers
{
    /// <summary>
    /// Holds no state of its own apart from the generalDC helper. Each public method runs its own
    /// procedure call through SqlHelper and returns a newly built DataSet, DataTable or list, so
    /// one instance can serve several reports in turn.
    /// </summary>
    public class ReportDC
    {
        /// <summary>
        /// Supplies the detail schemas that the pivot and debit-note builders fill, through
        /// ConstructDetailsTableV2 and ConstructDetailsTableGST. The GA, PE and SC builders define
        /// their detail schemas inside this class instead.
        /// </summary>
        private GeneralDC generalDC = new GeneralDC();
        /// <summary>
        /// Returns the closing-stock rows with a client-computed SalePercent column. The percentage
        /// is the share of available stock (opening plus purchases) that is no longer in closing
        /// stock.
        /// </summary>
        public DataSet GetClosingStock()
        {
            try
            {
                // The procedure takes no parameters, so its first table decides the scope. That
                // table must carry OpeningStock, TotalPurchase and ClosingStock, because the loop
                // below reads them by name.
                DataSet ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GetClosingStock");

                // The column is added before the loop because writing to a column that does not
                // exist makes the DataRow indexer throw. The values are typed as double so
                // fractional percentages could be stored, although the formula below produces
                // whole numbers.
                ds.Tables[0].Columns.Add("SalePercent", System.Type.GetType("System.Double"));
                // The report binds the stock rows by this name, so the rename must happen before
                // the dataset is returned.
                ds.Tables[0].TableName = "tblClosingStock";
                ds.AcceptChanges();

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    double SalePercent = 0;
                    // Both stock figures pass through Common.ToInt, so the percentage arithmetic
                    // below is integer arithmetic until the final cast.
                    int totalStock = Common.ToInt(row["OpeningStock"]) + Common.ToInt(row["TotalPurchase"]);
                    // Closing stock is compared against zero and against the available total, and
                    // it drives every branch of the chain below.
                    int closingStock = Common.ToInt(row["ClosingStock"]);

                    // The branches are tested in order. Negative closing stock gives 0. No stock
                    // and none left gives 0. Stock that is fully sold gives 100. Stock left with
                    // no recorded supply gives 0. Otherwise the result is 100 minus the remaining
                    // share. Every case with totalStock 0 is caught before the last branch, so
                    // that branch never divides by zero. The division is done on integers before
                    // the cast. For example, total 100 and closing 25 gives 75, and total 3 and
                    // closing 1 gives 100 − 33 = 67.
                    if (closingStock < 0) SalePercent = 0;
                    else if (totalStock == 0 && closingStock == 0) SalePercent = 0;
                    else if (totalStock > 0 && closingStock == 0) SalePercent = 100;
                    else if (totalStock == 0 && closingStock > 0) SalePercent = 0;
                    else SalePercent = (double)(100 - (closingStock * 100 / totalStock));

                    // The value is written back into the same row the inputs came from, so the
                    // report reads stock and percentage side by side.
                    row["SalePercent"] = SalePercent;
                }
                // After this call HasChanges reports false for the computed values, so callers see
                // the dataset as freshly loaded.
                ds.Tables[0].AcceptChanges();

                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs a procedure for a transaction type text and a parent id and reads nothing back. Any
        /// effect is visible only through later reads from the database.
        /// </summary>
        public void GenerateTransactionReport(string TransactionType, int ParentID)
        {
            try
            {
                // The array length matches the two slots filled below, and SqlHelper receives the
                // whole array as the parameter list.
                SqlParameter[] objParam = new SqlParameter[2];

                objParam[0] = SQLModHelper.CreateParameter("@TransactionType", System.Data.SqlDbType.VarChar, 50, System.Data.ParameterDirection.Input, TransactionType);
                objParam[1] = SQLModHelper.CreateParameter("@ParentID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, ParentID);

                // The affected-row count returned by ExecuteNonQuery is discarded. A procedure
                // failure surfaces only as the exception passed on by the catch below.
                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GenerateTransactionReport", objParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void InsertStickerData(string contactIdXML)
        {
            try
            {
                SqlParameter[] objParam = new SqlParameter[1];
                // The declared size is carried as given. The method does not check, parse or trim
                // the XML string before sending it.
                objParam[0] = SQLModHelper.CreateParameter("@Sticker_XML", System.Data.SqlDbType.Xml, 8000000, System.Data.ParameterDirection.Input, contactIdXML);

                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_InsertStickerData", objParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the procedure's tables under their default adapter names (Table, Table1, …), so
        /// callers index them by position. Unlike most readers here it has no try block and sends
        /// no company id.
        /// </summary>
        public DataSet GetGSTReport(DateTime StartDate, DateTime EndDate)
        {
            DataSet ds = new DataSet();

            SqlParameter[] objParam = new SqlParameter[2];

            objParam[0] = SQLModHelper.CreateParameter("@StartDate", System.Data.SqlDbType.DateTime, 4, System.Data.ParameterDirection.Input, StartDate);
            objParam[1] = SQLModHelper.CreateParameter("@EndDate", System.Data.SqlDbType.DateTime, 4, System.Data.ParameterDirection.Input, EndDate);

            // The DataSet created above is replaced by the one SqlHelper returns, so the earlier
            // instance is discarded.
            ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GetGSTReport", objParam);

            return ds;
        }

        /// <summary>
        /// Default sale-return builder. It fetches company, header and detail tables for the
        /// selected company, fills CustomerPhone and CopyType on each header row, and names the
        /// three tables for the report.
        /// </summary>
        public DataSet GetSaleReturnReportGST(int SaleReturnID, string CopyType)
        {
            SqlParameter[] objParam = new SqlParameter[2];

            // The company id is read from GlobalClass at call time, not passed in, so the caller
            // must select the company before printing.
            objParam[0] = SQLModHelper.CreateParameter("@CompanyID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, GlobalClass.SelectedCompanyID);
            objParam[1] = SQLModHelper.CreateParameter("@SaleReturnID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, SaleReturnID);

            // The code below expects exactly this order: table 0 company, table 1 sale-return
            // header, table 2 detail lines. Fewer than three tables makes the renames throw
            // IndexOutOfRangeException.
            DataSet ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GetSaleReturnReportV2", objParam);

            // Phones are joined in the fixed order office1, office2, mobile1, mobile2, with ", "
            // separators, and blank or whitespace-only values are skipped. For example, office1
            // empty, office2 "111" and mobile1 "222" give "111, 222". CustomerPhone and CopyType
            // must already exist in the header table, since unknown column names throw.
            foreach (DataRow dr in ds.Tables[1].Rows)
            {
                string phone = "";
                if (!string.IsNullOrWhiteSpace(Common.ToString(dr["PhoneOffice1"]))) phone = Common.ToString(dr["PhoneOffice1"]);
                if (!string.IsNullOrWhiteSpace(Common.ToString(dr["PhoneOffice2"])))
                {
                    if (phone == "") phone = Common.ToString(dr["PhoneOffice2"]);
                    else phone = phone + ", " + Common.ToString(dr["PhoneOffice2"]);
                }
                if (!string.IsNullOrWhiteSpace(Common.ToString(dr["PhoneMobile1"])))
                {
                    if (phone == "") phone = Common.ToString(dr["PhoneMobile1"]);
                    else phone = phone + ", " + Common.ToString(dr["PhoneMobile1"]);
                }
                if (!string.IsNullOrWhiteSpace(Common.ToString(dr["PhoneMobile2"])))
                {
                    if (phone == "") phone = Common.ToString(dr["PhoneMobile2"]);
                    else phone = phone + ", " + Common.ToString(dr["PhoneMobile2"]);
                }

                dr["CustomerPhone"] = phone;
                // CopyType is copied onto every header row, so a layout can print labels such as
                // original or duplicate from the data without a separate parameter.
                dr["CopyType"] = CopyType;
            }

            ds.Tables[0].AcceptChanges();
            // These names are what the report layout binds to. The positions come from the
            // procedure's result order, not from the data.
            ds.Tables[0].TableName = "tblCompany";
            ds.Tables[1].TableName = "tblSaleReturn";
            ds.Tables[2].TableName = "tblSaleReturnDetail";
            // The dataset-wide AcceptChanges commits the phone and copy-type edits in every table,
            // so the returned dataset reports no pending changes.
            ds.AcceptChanges();

            return ds;
        }

        /// <summary>
        /// Fetches per-document outstanding rows and fills ClosingBalance with a running balance
        /// per customer. The dates travel as VarChar text of up to 20 characters, so their format
        /// is whatever the caller passes.
        /// </summary>
        public DataSet GetOutstandingReport(int CompanyID, string CustomerIDs, string FromDate,string ToDate)
        {
            // These are declared outside the loop so the balance carries from row to row.
            // CustomerIDPrevious starts at 0, so the first row resets the balance unless its id is
            // 0, in which case the balance is already 0.
            int CustomerIDPrevious = 0, CustomerID = 0; double currentBalance = 0;

            try
            {
                SqlParameter[] objParam = new SqlParameter[4];
                objParam[0] = SQLModHelper.CreateParameter("@CompanyID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, CompanyID);
                // Customer ids arrive as one string of up to 8000 characters, in whatever list
                // form the procedure parses.
                objParam[1] = SQLModHelper.CreateParameter("@CustomerID", System.Data.SqlDbType.VarChar, 8000, System.Data.ParameterDirection.Input, CustomerIDs);
                objParam[2] = SQLModHelper.CreateParameter("@FromDate", System.Data.SqlDbType.VarChar, 20, System.Data.ParameterDirection.Input, FromDate);
                objParam[3] = SQLModHelper.CreateParameter("@ToDate", System.Data.SqlDbType.VarChar, 20, System.Data.ParameterDirection.Input, ToDate);
                DataSet ds = new DataSet();
                // The result replaces the empty DataSet created just above. Table 1 must hold
                // CustomerID, Description, InvoiceBalance and ClosingBalance.
                ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GetOutstandingReport", objParam);

                foreach (DataRow row in ds.Tables[1].Rows)
                {
                    // The id is read per row so that a change of customer can be detected against
                    // the previous row.
                    CustomerID = Common.ToInt(row["CustomerID"]);
                    // The balance is reset only when the id changes, so the procedure must return
                    // each customer's rows together. If a customer reappears after another
                    // customer, its balance restarts from zero.
                    if (CustomerID != CustomerIDPrevious)
                        currentBalance = 0;

                    // Only the exact text INVOICE adds to the balance, and any other description
                    // subtracts. Trace: INVOICE 500, then a receipt of 200, then INVOICE 100 gives
                    // closing balances of 500, 300 and 400.
                    if (Common.ToString(row["Description"]) == "INVOICE")
                        currentBalance = currentBalance + Common.ToDouble(row["InvoiceBalance"]);
                    else currentBalance = currentBalance - Common.ToDouble(row["InvoiceBalance"]);

                    // Each row shows the balance after its own document, so the last row of a
                    // customer holds that customer's closing figure.
                    row["ClosingBalance"] = currentBalance;
                    CustomerIDPrevious = CustomerID;
                }

                // Only the two tables used by the report are renamed. The computed balances are
                // not accepted here, so the edited rows are returned in the Modified state.
                ds.Tables[0].TableName = "tblCompany";
                ds.Tables[1].TableName = "tblOutstanding";

                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fetches outstanding documents for the given customers and writes each customer's net
        /// outstanding into RunningTotal on that customer's last row. Other rows keep the
        /// RunningTotal value the procedure returned.
        /// </summary>
        public DataSet GetOutstandingSummaryReport(int CompanyID, string CustomerIDs, DateTime FromDate, DateTime ToDate)
        {
            try
            {
                SqlParameter[] objParam = new SqlParameter[4];
                objParam[0] = SQLModHelper.CreateParameter("@CompanyID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, CompanyID);
                objParam[1] = SQLModHelper.CreateParameter("@CustomerID", System.Data.SqlDbType.VarChar, 8000, System.Data.ParameterDirection.Input, CustomerIDs);
                // Dates are sent as dd-MMM-yyyy text on Date-typed parameters. MMM follows the
                // current culture's month abbreviations.
                objParam[2] = SQLModHelper.CreateParameter("@FromDate", System.Data.SqlDbType.Date, 10, System.Data.ParameterDirection.Input, FromDate.ToString("dd-MMM-yyyy"));
                objParam[3] = SQLModHelper.CreateParameter("@ToDate", System.Data.SqlDbType.Date, 10, System.Data.ParameterDirection.Input, ToDate.ToString("dd-MMM-yyyy"));
                DataSet ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GetOutstandingSummaryReport", objParam);

                // Customers are grouped by the ContactCompanyName text, not by id, so two
                // customers with the same name are merged when their rows are adjacent.
                string PreviousCustomer = "", CurrentCustomer = "";
                int CurrentDocType = 0, n=0;
                double TotalOutstanding = 0;

                // The count is taken once. The loop does not add or remove rows, so the cached
                // value stays valid for the final write after the loop.
                n = ds.Tables[1].Rows.Count;
                if (n > 0)
                {
                    // Trace with rows A(type 1, 100), A(type 2, 30), B(type 1, 50). Row 0 starts A
                    // at 100. Row 1 subtracts 30, giving 70. At row 2 the name changes, so row 1
                    // receives 70 and B starts at 50. After the loop row 2 receives 50.
                    for (int i = 0; i <= n - 1; i++)
                    {
                        CurrentCustomer = Common.ToString(ds.Tables[1].Rows[i]["ContactCompanyName"]);
                        CurrentDocType = Common.ToInt(ds.Tables[1].Rows[i]["DocumentType"]);
                        // PreviousCustomer starts as an empty string, so the first row counts as a
                        // new customer unless its name is empty, and in either case the total
                        // starts at 0.
                        if (CurrentCustomer != PreviousCustomer)
                        {
                            // When the name changes, the total built so far belongs to the
                            // previous row's customer, so it is written one row back before the
                            // reset. The i > 0 guard skips this write on the first row.
                            if(i > 0) ds.Tables[1].Rows[i - 1]["RunningTotal"] = TotalOutstanding;
                            TotalOutstanding = 0;
                        }
                        // DocumentType 1 adds the balance and 2 subtracts it. Other values leave
                        // the total unchanged but do not start a new group.
                        if (CurrentDocType == 1) TotalOutstanding = TotalOutstanding + Common.ToDouble(ds.Tables[1].Rows[i]["DocumentBalance"]);
                        else if (CurrentDocType == 2) TotalOutstanding = TotalOutstanding - Common.ToDouble(ds.Tables[1].Rows[i]["DocumentBalance"]);

                        PreviousCustomer = CurrentCustomer;
                    }
                    // The last group has no later name change to flush it, so its total is written
                    // here. The n > 0 guard keeps an empty result from writing to row −1.
                    ds.Tables[1].Rows[n - 1]["RunningTotal"] = TotalOutstanding;
                }
                // Accepting the edits marks the RunningTotal values as original data before the
                // tables are renamed and returned.
                ds.Tables[1].AcceptChanges();

                ds.Tables[0].TableName = "tblCompany";
                ds.Tables[1].TableName = "tblOutstandingSummary";

                ds.AcceptChanges();

                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Chooses a challan builder by exact, case-sensitive comparison against two literal
        /// customer names. Any other name, including null, falls to the default builder. The first
        /// special builder does not receive CopyType.
        /// </summary>
        public DataSet GetChallanReport(string CustomerName, int ChallanID, string CopyType)
        {
            if (CustomerName == "ZenraRio")
                return GetChallanReport_BSF(ChallanID);
            else if (CustomerName == "SyraVex")
                return GetChallanReport_PE(ChallanID, CopyType);
            else return GetChallanReport(ChallanID, CopyType);
        }
        public DataSet GetChallanReturnReport(string CustomerName, int ChallanID)
        {
            if (CustomerName == "SyraVex")
                return GetChallanReturnReport_PE(ChallanID);
            else return GetChallanReturnReport_PE(ChallanID);
        }
        /// <summary>
        /// Default challan builder. It is private and differs from the public dispatcher only by
        /// parameter list. It applies the same phone join and CopyType stamping as the sale-return
        /// builder, then names company, challan and challan-detail tables.
        /// </summary>
        private DataSet GetChallanReport(int ChallanID, string CopyType)
        {
            SqlParameter[] objParam = new SqlParameter[2];

            objParam[0] = SQLModHelper.CreateParameter("@CompanyID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, GlobalClass.SelectedCompanyID);
            objParam[1] = SQLModHelper.CreateParameter("@ChallanID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, ChallanID);

            // The result is expected as company, challan header, challan lines. The phone loop
            // below edits the header rows in table 1.
            DataSet ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GetChallanReport", objParam);

            // Same fixed phone order and skipping of blank values as in the other builders. The
            // header table must already contain CustomerPhone and CopyType.
            foreach (DataRow dr in ds.Tables[1].Rows)
            {
                string phone = "";
                if (!string.IsNullOrWhiteSpace(Common.ToString(dr["PhoneOffice1"]))) phone = Common.ToString(dr["PhoneOffice1"]);
                if (!string.IsNullOrWhiteSpace(Common.ToString(dr["PhoneOffice2"])))
                {
                    if (phone == "") phone = Common.ToString(dr["PhoneOffice2"]);
                    else phone = phone + ", " + Common.ToString(dr["PhoneOffice2"]);
                }
                if (!string.IsNullOrWhiteSpace(Common.ToString(dr["PhoneMobile1"])))
                {
                    if (phone == "") phone = Common.ToString(dr["PhoneMobile1"]);
                    else phone = phone + ", " + Common.ToString(dr["PhoneMobile1"]);
                }
                if (!string.IsNullOrWhiteSpace(Common.ToString(dr["PhoneMobile2"])))
                {
                    if (phone == "") phone = Common.ToString(dr["PhoneMobile2"]);
                    else phone = phone + ", " + Common.ToString(dr["PhoneMobile2"]);
                }

                dr["CustomerPhone"] = phone;
                dr["CopyType"] = CopyType;
            }

            ds.Tables[0].AcceptChanges();
            // The renames give the report its binding names. AcceptChanges at the end commits the
            // header edits across all tables.
            ds.Tables[0].TableName = "tblCompany";
            ds.Tables[1].TableName = "tblChallan";
            ds.Tables[2].TableName = "tblChallanDetail";
            ds.AcceptChanges();

            return ds;
        }

        /// <summary>
        /// Pivots an order book's size-level lines into one row per run of the same product and
        /// colour. Each line goes into the next numbered slot (Size, Qty, Rate and MRP with a
        /// two-digit suffix), and TotalQuantity and TotalAmount accumulate on the row.
        /// </summary>
        public DataSet GetOrderBookReport(int OrderBookID)
        {
            DataSet ds = new DataSet();

            SqlParameter[] objParam = new SqlParameter[1];
            objParam[0] = SQLModHelper.CreateParameter("@OrderBookID", System.Data.SqlDbType.Int, 4,
                System.Data.ParameterDirection.Input, OrderBookID);

            // Table 0 is the order-book header, which is copied out unchanged. Table 1 holds the
            // lines that are pivoted.
            DataSet dsTxn = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure,
                "usp_GetOrderBookReport", objParam);

            // The numbered slot columns written below must exist in this schema. A run with more
            // lines than there are slots names a missing column, and the DataRow indexer throws.
            DataTable dt = generalDC.ConstructDetailsTableV2();

            // dr carries the current output row across iterations. It is assigned on the first
            // pass only because the previous ids start at 0, which assumes real product and colour
            // ids are not both 0.
            DataRow dr = null;
            int prevProductID = 0;
            int nextProductID = 0;
            int rowIndex = 0;
            int SNo = 0;
            int prevColorID = 0;
            int nextColorID = 0;

            // Lines are consumed in the procedure's order. Grouping compares each line only with
            // the one before it.
            foreach (DataRow drTxn in dsTxn.Tables[1].Rows)
            {
                nextProductID = Common.ToInt(drTxn["ProductID"]);
                nextColorID = Common.ToInt(drTxn["ProductColorID"]);

                // A new output row starts when either id changes. Lines for the same product and
                // colour separated by a different product produce two rows.
                if (nextProductID != prevProductID || nextColorID != prevColorID)
                {
                    // Slot numbering restarts at 1 for each output row, while SNo keeps counting
                    // rows across the whole document.
                    rowIndex = 1;
                    SNo++;

                    dr = dt.NewRow();
                    dr["DocumentID"] = Common.ToString(drTxn["OrderBookID"]);
                    dr["SerialNo"] = SNo;
                    dr["ProductNumber"] = Common.ToString(drTxn["ProductNumber"]);
                    dr["ProductDescription"] = Common.ToString(drTxn["ProductDescription"]);
                    dr["ProductColor"] = Common.ToString(drTxn["ProductColor"]);
                    dt.Rows.Add(dr);
                }

                // PadLeft turns the slot number into a two-digit suffix. For example, 3 becomes
                // "03", so the line fills Size03, Qty03, Rate03 and MRP03.
                string paddedRowIndex = rowIndex.ToString().PadLeft(2, '0');

                dr["Size" + paddedRowIndex] = Common.ToString(drTxn["ProductLength"]);
                dr["Qty" + paddedRowIndex] = Common.ToInt(drTxn["OrderQuantity"]);
                dr["Rate" + paddedRowIndex] = Common.ToDouble(drTxn["OrderSalePrice"]);
                dr["MRP" + paddedRowIndex] = Common.ToDouble(drTxn["OrderMRP"]);
                // Totals read back the row's current value and add the line. For example, 4 at 250
                // and then 6 at 250 give TotalQuantity 10 and TotalAmount 2500.
                dr["TotalQuantity"] = Common.ToInt(dr["TotalQuantity"]) + Common.ToInt(drTxn["OrderQuantity"]);
                dr["TotalAmount"] = Common.ToDouble(dr["TotalAmount"]) + Common.ToInt(drTxn["OrderQuantity"]) * Common.ToDouble(drTxn["OrderSalePrice"]);
                dr["MRP" + paddedRowIndex] = Common.ToDouble(drTxn["OrderMRP"]);

                prevColorID = nextColorID;
                prevProductID = nextProductID;
                rowIndex++;
            }

            dt.AcceptChanges();

            // Copy is required because a DataTable can belong to only one DataSet. The header copy
            // becomes table 0, renamed tblTransaction, and the pivot becomes table 1.
            ds.Tables.Add(dsTxn.Tables[0].Copy());
            ds.Tables[0].TableName = "tblTransaction";
            ds.Tables.Add(dt);
            ds.AcceptChanges();

            return ds;
        }

        /// <summary>
        /// Builds a size-matrix summary of orders in a date range for one product. Each product and
        /// colour run gets a row whose Size01..Size16 headers come from the product's size
        /// definition, and each order line puts its quantity under the header that matches its
        /// length text.
        /// </summary>
        public DataSet GetOrderBookSummaryProduct(DateTime startDate, DateTime endDate, int ProductID)
        {
            DataSet ds = new DataSet();

            SqlParameter[] objParam = new SqlParameter[3];
            objParam[0] = SQLModHelper.CreateParameter("@FromDate", System.Data.SqlDbType.Date, 10, System.Data.ParameterDirection.Input, startDate.ToString("dd-MMM-yyyy"));
            objParam[1] = SQLModHelper.CreateParameter("@ToDate", System.Data.SqlDbType.Date, 10, System.Data.ParameterDirection.Input, endDate.ToString("dd-MMM-yyyy"));
            // The product id is converted to text before being bound to an Int parameter.
            objParam[2] = SQLModHelper.CreateParameter("@ProductID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, ProductID.ToString());
            // Unlike the per-document order book, this procedure returns the lines in table 0 with
            // no header table in front.
            DataSet dsTxn = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GetOrderBookSummaryReport", objParam);

            // The same V2 schema as the order-book pivot is used, but here the Size columns hold
            // header labels and the Qty columns hold matched quantities, not numbered slots.
            DataTable dt = generalDC.ConstructDetailsTableV2();

            DataRow dr = null;
            int prevProductID = 0;
            int nextProductID = 0;
            int prevColorID = 0;
            int nextColorID = 0;

            // Runs are detected by comparing each line's product and colour ids with the previous
            // line, so the procedure's ordering decides the grouping.
            foreach (DataRow drTxn in dsTxn.Tables[0].Rows)
            {
                nextProductID = Common.ToInt(drTxn["ProductID"]);
                nextColorID = Common.ToInt(drTxn["ProductColorID"]);

                // A change of either id starts a new row whose size headers are loaded below
                // before any quantity is placed.
                if (nextProductID != prevProductID || nextColorID != prevColorID)
                {
                    dr = dt.NewRow();

                    dr["ProductNumber"] = Common.ToString(drTxn["ProductNumber"]);
                    dr["ProductDescription"] = Common.ToString(drTxn["ProductDescription"]);
                    dr["ProductColor"] = Common.ToString(drTxn["ColorName"]);
                    // A new SizeDC and a size lookup are created for each new group, keyed by the
                    // SizeID on the group's first line. The lookup must return at least one row,
                    // because Rows[0] is read.
                    SizeDC objSize = new SizeDC();
                    DataTable dts = objSize.GetSizeByID(Common.ToInt(drTxn["SizeID"]));
                    // Source columns are named Size1..Size16 without padding, while the output
                    // uses Size01..Size16. For example, i = 7 copies Size7 into Size07.
                    for (int i = 1; i <= 16; i++)
                    {
                        dr["Size" + i.ToString().PadLeft(2, '0')] = dts.Rows[0]["Size" + i.ToString()];
                    }
                    dt.Rows.Add(dr);
                }

                // Scans the sixteen headers in order and stops at the first whose text equals the
                // line's ProductLength. The quantity is assigned, not added, and a length with no
                // matching header is not placed in the row.
                for (int i = 1; i <= 16; i++)
                {
                    if (Common.ToString(dr["Size" + i.ToString().PadLeft(2, '0')]) == Common.ToString(drTxn["ProductLength"]))
                    {
                        dr["Qty" + i.ToString().PadLeft(2, '0')] = drTxn["OrderQuantity"];
                        break;
                    }
                }

                prevColorID = nextColorID;
                prevProductID = nextProductID;
            }

            dt.AcceptChanges();

            // Only the pivoted table is returned. It keeps the name given by
            // ConstructDetailsTableV2, and there is no company or header table.
            ds.Tables.Add(dt);
            ds.AcceptChanges();

            return ds;
        }

        /// <summary>
        /// Returns the procedure's tables with their default names for one company and one
        /// customer, both sent as Int parameters.
        /// </summary>
        public DataSet GetOSReminderList(int CompanyID, int CustomerID)
        {
            try
            {
                SqlParameter[] objParam = new SqlParameter[2];
                objParam[0] = SQLModHelper.CreateParameter("@CompanyID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, CompanyID);
                objParam[1] = SQLModHelper.CreateParameter("@CustomerID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, CustomerID);
                DataSet ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GetOSReminderList", objParam);

                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Takes the invoice ids as one VarChar of up to 1000 characters, in whatever delimited
        /// form the procedure expects, and names the first result tblOSReminderReport.
        /// </summary>
        public DataSet GetOSReminderReport(string InvoiceIDs)
        {
            try
            {
                SqlParameter[] objParam = new SqlParameter[1];
                // The string is passed exactly as the caller built it. No splitting or validation
                // happens in this method.
                objParam[0] = SQLModHelper.CreateParameter("@InvoiceIDs", System.Data.SqlDbType.VarChar, 1000, System.Data.ParameterDirection.Input, InvoiceIDs);
                DataSet ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GetOSReminderReport", objParam);

                // Only the first table is named. Any further tables keep their default names.
                ds.Tables[0].TableName = "tblOSReminderReport";
                ds.Tables[0].AcceptChanges();
                ds.AcceptChanges();

                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Parameterless read, returned with default table names for positional access.
        /// </summary>
        public DataSet GetTrendingProductList()
        {
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GetTrendingProductList");

                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads company details and sticker rows with no parameters, so the database alone decides
        /// which stickers are returned.
        /// </summary>
        public DataSet GetBarcodeSticker()
        {
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GetBarcodeSticker");

                // Company first and stickers second is the order the report names depend on.
                ds.Tables[0].TableName = "tblCompany";
                ds.Tables[1].TableName = "tblSticker";
                ds.AcceptChanges();

                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns stock for one product with default table names.
        /// </summary>
        public DataSet GetCurrentStock(int ProductID)
        {
            try
            {
                SqlParameter[] objParam = new SqlParameter[1];
                objParam[0] = SQLModHelper.CreateParameter("@ProductID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, ProductID);
                DataSet ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GetCurrentStockByProductID", objParam);

                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Default invoice builder. It fills CustomerPhone and CopyType on the invoice header rows
        /// and names company, invoice and detail tables. It is also the fallback for customer names
        /// the dispatcher does not recognise.
        /// </summary>
        public DataSet GetInvoiceReportGST(int InvoiceID, string CopyType)
        {
            SqlParameter[] objParam = new SqlParameter[2];

            objParam[0] = SQLModHelper.CreateParameter("@CompanyID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, GlobalClass.SelectedCompanyID);
            objParam[1] = SQLModHelper.CreateParameter("@InvoiceID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, InvoiceID);
            // Expected order: company, invoice header, invoice lines. The header table must
            // already contain CustomerPhone and CopyType.
            DataSet ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GetInvoiceReportV2", objParam);

            foreach (DataRow dr in ds.Tables[1].Rows)
            {
                string phone = "";
                if (!string.IsNullOrWhiteSpace(Common.ToString(dr["PhoneOffice1"]))) phone = Common.ToString(dr["PhoneOffice1"]);
                if (!string.IsNullOrWhiteSpace(Common.ToString(dr["PhoneOffice2"])))
                {
                    if (phone == "") phone = Common.ToString(dr["PhoneOffice2"]);
                    else phone = phone + ", " + Common.ToString(dr["PhoneOffice2"]);
                }
                if (!string.IsNullOrWhiteSpace(Common.ToString(dr["PhoneMobile1"])))
                {
                    if (phone == "") phone = Common.ToString(dr["PhoneMobile1"]);
                    else phone = phone + ", " + Common.ToString(dr["PhoneMobile1"]);
                }
                if (!string.IsNullOrWhiteSpace(Common.ToString(dr["PhoneMobile2"])))
                {
                    if (phone == "") phone = Common.ToString(dr["PhoneMobile2"]);
                    else phone = phone + ", " + Common.ToString(dr["PhoneMobile2"]);
                }

                dr["CustomerPhone"] = phone;
                dr["CopyType"] = CopyType;
            }

            // The edited header table is accepted first, and the dataset-wide call below commits
            // the rest.
            ds.Tables[1].AcceptChanges();
            ds.Tables[0].TableName = "tblCompany";
            ds.Tables[1].TableName = "tblInvoice";
            ds.Tables[2].TableName = "tblInvoiceDetail";
            ds.AcceptChanges();

            return ds;
        }

        /// <summary>
        /// Returns company and closing-stock tables for the selected company, filtered by product
        /// group, product, colours and stock date. ColorIDs is one VarChar of up to 1000
        /// characters.
        /// </summary>
        public DataSet GetClosingStockReport(string CustomerName, int ProductID, string ColorIDs, int ProductGroupID, DateTime StockDate)
        {
            try
            {
                DataSet ds = new DataSet();

                SqlParameter[] objParam = new SqlParameter[5];

                // The parameter array is built before the branch below, even on the path that runs
                // a procedure without parameters.
                objParam[0] = SQLModHelper.CreateParameter("@CompanyID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, GlobalClass.SelectedCompanyID);
                objParam[1] = SQLModHelper.CreateParameter("@ProductGroupID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, ProductGroupID);
                objParam[2] = SQLModHelper.CreateParameter("@ProductID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, ProductID);
                objParam[3] = SQLModHelper.CreateParameter("@ColorIDs", System.Data.SqlDbType.VarChar, 1000, System.Data.ParameterDirection.Input, ColorIDs);
                // The stock date is sent as dd-MMM-yyyy text on a Date-typed parameter.
                objParam[4] = SQLModHelper.CreateParameter("@StockDate", System.Data.SqlDbType.Date, 20, System.Data.ParameterDirection.Input, StockDate.ToString("dd-MMM-yyyy"));

                // For ZenraRio the BSF stock procedure runs without any parameters, so the product,
                // colour, group and date filters apply only to other customers.
                if (CustomerName == "ZenraRio")
                    ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_BSF_GetCurrentStockReport");
                else
                    ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GetClosingStock", objParam);

                // Both procedures must return the company table first and the stock rows second
                // for these names to match what the report binds to.
                ds.Tables[0].TableName = "tblCompany";
                ds.Tables[1].TableName = "tblClosingStock";
                ds.AcceptChanges();

                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads report metadata rows into Report objects with a forward-only reader. The list
        /// keeps the order the procedure returns.
        /// </summary>
        public List<Report> GetReportList()
        {
            List<Report> list = new List<Report>();

            try
            {
                // A SqlDataReader reads one row at a time, so rows are mapped inside the loop
                // rather than loaded into a table first.
                SqlDataReader dr = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GetReportsList");
                while (dr.Read())
                {
                    Report objReport = new Report();

                    // Each column is converted through Common by name, so the procedure must
                    // return ReportID, ReportName, ReportNamespace, ReportFolder and
                    // ReportCustomer.
                    objReport.ReportID = Common.ToInt(dr["ReportID"]);
                    objReport.ReportName = Common.ToString(dr["ReportName"]);
                    objReport.ReportNamespace = Common.ToString(dr["ReportNamespace"]);
                    objReport.ReportFolder = Common.ToString(dr["ReportFolder"]);
                    objReport.ReportCustomer = Common.ToString(dr["ReportCustomer"]);

                    list.Add(objReport);
                }
                // The reader is closed once the last row is read, before the list is returned.
                dr.Close();

                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
       
        /// <summary>
        /// Routes by comparing the name with Customer enum member names through ToString, so the
        /// text must match a member name exactly. Four names go to dedicated builders, one goes to
        /// AA_GetInvoiceReportV2 with an export adjustment, and every other name uses
        /// GetInvoiceReportGST.
        /// </summary>
        public DataSet GetInvoiceReport(string CustomerName, int InvoiceID, string CopyType)
        {
            // Only the export branch uses this local. The other branches return their builder's
            // dataset directly.
            DataSet ds = new DataSet();

            // Enum ToString yields the member name, so renaming an enum member changes which
            // stored customer names match.
            if (CustomerName == Customer.ElneMex.ToString())
                return GetInvoiceReport_GA(InvoiceID, CopyType);
            else if (CustomerName == Customer.SyraVex.ToString())
                return GetInvoiceReport_PE(InvoiceID, CopyType);
            else if (CustomerName == Customer.MiroTra.ToString())
                return GetInvoiceReport_SC(InvoiceID, CopyType);
            else if (CustomerName == Customer.FentaTix.ToString())
                return GetInvoiceReport_FT(InvoiceID, CopyType);
            else if (CustomerName == Customer.TalreTia.ToString())
            {
                // The export branch relies on AA_GetInvoiceReportV2 having already named the
                // tables tblInvoice and tblInvoiceDetail, because the code below looks them up by
                // name.
                ds = AA_GetInvoiceReportV2(InvoiceID, CopyType);
                // The Export flag is read from the first invoice header row, so that table must
                // have at least one row. When the flag is set, every detail row's ProductHSN is
                // replaced with one fixed code literal.
                if (Common.ToBool(ds.Tables["tblInvoice"].Rows[0]["Export"]))
                {
                    foreach (DataRow dr in ds.Tables["tblInvoiceDetail"].Rows)
                        dr["ProductHSN"] = "62114300";
                }
                // Accepting here marks the replaced HSN codes as original values before the
                // dataset reaches the report.
                ds.AcceptChanges();
                return ds;
            }
            else return GetInvoiceReportGST(InvoiceID, CopyType);

        }

        /// <summary>
        /// Two Customer enum names route to the GA and PE sale-return builders. Any other name,
        /// including null, gets GetSaleReturnReportGST.
        /// </summary>
        public DataSet GetSaleReturnReport(string CustomerName, int SaleReturnID, string CopyType)
        {
            if (CustomerName == Customer.ElneMex.ToString())
                return GetSaleReturnReport_GA(SaleReturnID, CopyType);
            else if (CustomerName == Customer.SyraVex.ToString())
                return GetSaleReturnReport_PE(SaleReturnID, CopyType);
            else  return GetSaleReturnReportGST(SaleReturnID, CopyType);
        }

        /// <summary>
        /// Two Customer enum names route to the GA debit-note builder. All other names use the
        /// default debit-note builder overload below.
        /// </summary>
        public DataSet GetRMDebitNoteReport(string CustomerName, int RMPurchaseReturnID, string CopyType)
        {
            if (CustomerName == Customer.ElneMex.ToString())
                return GetRMDebitNoteReport_GA(RMPurchaseReturnID, CopyType);
            else if (CustomerName == Customer.FentaTix.ToString())
                return GetRMDebitNoteReport_GA(RMPurchaseReturnID, CopyType);
            else
                return GetRMDebitNoteReport(RMPurchaseReturnID, CopyType);

        }

        /// <summary>
        /// Unlike the enum-based dispatchers, this one compares against a string literal. Any other
        /// name gets the numbered-slot pivot in GetOrderBookReport(int).
        /// </summary>
        public DataSet GetOrderBookReport(string CustomerName, int OrderBookID)
        {
            if (CustomerName == "ElneMex")
                return GetOrderBookReport_GA(OrderBookID);
            else return GetOrderBookReport(OrderBookID);
        }

        /// <summary>
        /// Default raw-material debit note. It fills CustomerPhone and CopyType on the header rows,
        /// then maps each return line one-to-one into the GST detail schema from generalDC,
        /// numbered by SNo. No grouping or summing takes place.
        /// </summary>
        public DataSet GetRMDebitNoteReport(int RMPurchaseReturnID, string CopyType)
        {
            int SNo = 0;

            DataSet ds = new DataSet();

            SqlParameter[] objParam = new SqlParameter[1];

            objParam[0] = SQLModHelper.CreateParameter("@RMPurchaseReturnID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, RMPurchaseReturnID);

            // Table 0 here is the debit-note header, which carries the phone columns. Table 1
            // holds the raw-material lines.
            DataSet dsTxn = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GetDebitNoteReport", objParam);

            // Same fixed phone order and skipping of blank values as in the other builders.
            foreach (DataRow drTxn in dsTxn.Tables[0].Rows)
            {
                string phone = "";
                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneOffice1"]))) phone = Common.ToString(drTxn["PhoneOffice1"]);
                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneOffice2"])))
                {
                    if (phone == "") phone = Common.ToString(drTxn["PhoneOffice2"]);
                    else phone = phone + ", " + Common.ToString(drTxn["PhoneOffice2"]);
                }
                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneMobile1"])))
                {
                    if (phone == "") phone = Common.ToString(drTxn["PhoneMobile1"]);
                    else phone = phone + ", " + Common.ToString(drTxn["PhoneMobile1"]);
                }
                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneMobile2"])))
                {
                    if (phone == "") phone = Common.ToString(drTxn["PhoneMobile2"]);
                    else phone = phone + ", " + Common.ToString(drTxn["PhoneMobile2"]);
                }

                drTxn["CustomerPhone"] = phone;
                drTxn["CopyType"] = CopyType;
            }

            // The phone edits are accepted before the header table is copied into the result
            // below.
            dsTxn.Tables[0].AcceptChanges();

            // The GST schema must contain the Txn* columns, ProductHSN and the measurement-unit
            // column written below. Their exact definitions live in generalDC.
            DataTable dt = generalDC.ConstructDetailsTableGST();
            DataRow dr = null;
            foreach (DataRow drTxn in dsTxn.Tables[1].Rows)
            {
                SNo++;
                dr = dt.NewRow();
                // DocumentID comes from the argument, not from the row, so every detail row
                // carries the requested return id.
                dr["DocumentID"] = RMPurchaseReturnID;
                dr["SerialNo"] = SNo;
                dr["ProductNumber"] = Common.ToString(drTxn["RawMaterialName"]);
                dr["ProductDescription"] = Common.ToString(drTxn["RawMaterialDescription"]);
                dr["TxnQtyPerUnit"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailQtyPerUnit"]);
                dr["TxnTotalUnits"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailTotalUnits"]);
                dr["TxnQuantity"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailTotalQty"]);
                dr["TxnMeasurementUnit"] = Common.ToString(drTxn["RawMaterialMeasureUnit"]);
                dr["TxnRate"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailRatePer"]);
                dr["TxnTaxableValue"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailPrice"]);
                dr["TxnCGSTPercent"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailCGSTPercent"]);
                dr["TxnCGSTAmount"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailCGSTAmount"]);
                dr["TxnSGSTPercent"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailSGSTPercent"]);
                dr["TxnSGSTAmount"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailSGSTAmount"]);
                dr["TxnIGSTPercent"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailIGSTPercent"]);
                dr["TxnIGSTAmount"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailIGSTAmount"]);
                dr["TxnTotalValue"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailTotal"]);
                dr["ProductHSN"] = Common.ToString(drTxn["RMPurchaseReturnDetailHSN"]);
                dt.Rows.Add(dr);
            }

            dt.AcceptChanges();

            // The header copy becomes tblTransaction and the detail schema follows as table 1, the
            // same layout as the order-book pivots.
            ds.Tables.Add(dsTxn.Tables[0].Copy());
            ds.Tables[0].TableName = "tblTransaction";
            ds.Tables.Add(dt);
            ds.AcceptChanges();

            return ds;
        }

        /// <summary>
        /// Sends agent ids as one VarChar of up to 4000 characters, the two DateTime values
        /// directly, and a PrintCommission bit. The result is company plus commission rows.
        /// </summary>
        public DataSet GetAgentCommissionReport(string AgentIDs, DateTime FromDate, DateTime ToDate, bool PrintCommission)
        {
            try
            {
                SqlParameter[] objParam = new SqlParameter[5];
                objParam[0] = SQLModHelper.CreateParameter("@CompanyID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, GlobalClass.SelectedCompanyID);
                objParam[1] = SQLModHelper.CreateParameter("@AgentID", System.Data.SqlDbType.VarChar, 4000, System.Data.ParameterDirection.Input, AgentIDs);
                // These dates are passed as DateTime values rather than as formatted text, unlike
                // most date parameters in this class.
                objParam[2] = SQLModHelper.CreateParameter("@FromDate", System.Data.SqlDbType.Date, 10, System.Data.ParameterDirection.Input, FromDate);
                objParam[3] = SQLModHelper.CreateParameter("@ToDate", System.Data.SqlDbType.Date, 10, System.Data.ParameterDirection.Input, ToDate);
                // The bit decides commission printing inside the procedure. This method does not
                // interpret it.
                objParam[4] = SQLModHelper.CreateParameter("@PrintCommission", System.Data.SqlDbType.Bit, 10, System.Data.ParameterDirection.Input, PrintCommission);

                DataSet ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GetAgentCommissionReport", objParam);

                ds.Tables[0].TableName = "tblCompany";
                ds.Tables[1].TableName = "tblAgentCommission";

                ds.AcceptChanges();

                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Single-agent variant. It sends no company id, and only its first table is named.
        /// </summary>
        public DataSet GetAgentCommissionEstimateReport(int AgentID, DateTime FromDate, DateTime ToDate, bool PrintCommission)
        {
            try
            {
                SqlParameter[] objParam = new SqlParameter[4];
                objParam[0] = SQLModHelper.CreateParameter("@AgentID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, AgentID);
                objParam[1] = SQLModHelper.CreateParameter("@FromDate", System.Data.SqlDbType.Date, 10, System.Data.ParameterDirection.Input, FromDate);
                objParam[2] = SQLModHelper.CreateParameter("@ToDate", System.Data.SqlDbType.Date, 10, System.Data.ParameterDirection.Input, ToDate);
                objParam[3] = SQLModHelper.CreateParameter("@PrintCommission", System.Data.SqlDbType.Bit, 10, System.Data.ParameterDirection.Input, PrintCommission);

                DataSet ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GetAgentCommissionEstimateReport", objParam);

                // Any tables after the first keep their default names.
                ds.Tables[0].TableName = "tblAgentCommissionEstimate";

                ds.AcceptChanges();

                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns three tables: company, summary rows and a footer. Customer ids arrive as one
        /// VarChar of up to 4000 characters.
        /// </summary>
        public DataSet GetSaleSummaryReport(string CustomerID, DateTime FromDate, DateTime ToDate, int AgentID)
        {
            SqlParameter[] objParam = new SqlParameter[5];

            objParam[0] = SQLModHelper.CreateParameter("@CompanyID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, GlobalClass.SelectedCompanyID);
            objParam[1] = SQLModHelper.CreateParameter("@CustomerID", System.Data.SqlDbType.VarChar, 4000, System.Data.ParameterDirection.Input, CustomerID);
            objParam[2] = SQLModHelper.CreateParameter("@FromDate", System.Data.SqlDbType.Date, 20, System.Data.ParameterDirection.Input, FromDate.ToString("dd-MMM-yyyy"));
            objParam[3] = SQLModHelper.CreateParameter("@ToDate", System.Data.SqlDbType.Date, 20, System.Data.ParameterDirection.Input, ToDate.ToString("dd-MMM-yyyy"));
            // A non-positive AgentID is sent as −1. For example, 0 becomes −1 while 7 stays 7, so
            // zero and negative ids reach the procedure as the same value.
            objParam[4] = SQLModHelper.CreateParameter("@AgentID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, AgentID > 0 ? AgentID : -1);

            DataSet ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GetSaleSummaryReport", objParam);

            // The procedure must return at least three tables, or the third rename throws
            // IndexOutOfRangeException.
            ds.Tables[0].TableName = "tblCompany";
            ds.Tables[1].TableName = "tblSaleSummary";
            ds.Tables[2].TableName = "tblSaleSummaryFooter";
            ds.AcceptChanges();

            return ds;
        }

        /// <summary>
        /// Returns barcode rows for one purchase and product with default table names.
        /// </summary>
        public DataSet GetBarcodeForPrint(int PurchaseID, int ProductID)
        {
            try
            {
                SqlParameter[] objParam = new SqlParameter[2];
                objParam[0] = SQLModHelper.CreateParameter("@PurchaseID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, PurchaseID);
                objParam[1] = SQLModHelper.CreateParameter("@ProductID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, ProductID);

                DataSet ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GetBarcodeForPrint", objParam);

                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Builds a one-row label table from four procedure results: company, customer, transporter
        /// and invoice list. Each section is filled only when its table has rows, so a missing
        /// section leaves its columns unset while the row is still added.
        /// </summary>
        public DataSet GetMailingLabel(int CustomerID, int TransporterID, string InvoiceIDs)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            string Phone = "";

            try
            {
                // The schema is defined in code, so the report always sees tblMailingLabel with
                // these string columns, whatever column types the procedure returns.
                dt.TableName = "tblMailingLabel";
                dt.Columns.Add("CompanyName", System.Type.GetType("System.String"));
                dt.Columns.Add("CompanyAddress1", System.Type.GetType("System.String"));
                dt.Columns.Add("CompanyAddress2", System.Type.GetType("System.String"));
                dt.Columns.Add("CompanyState", System.Type.GetType("System.String"));
                dt.Columns.Add("CompanyCity", System.Type.GetType("System.String"));
                dt.Columns.Add("CompanyZipCode", System.Type.GetType("System.String"));
                dt.Columns.Add("CompanyPhone", System.Type.GetType("System.String"));
                dt.Columns.Add("CompanyEmail", System.Type.GetType("System.String"));

                dt.Columns.Add("CustomerName", System.Type.GetType("System.String"));
                dt.Columns.Add("CustomerAddress1", System.Type.GetType("System.String"));
                dt.Columns.Add("CustomerAddress2", System.Type.GetType("System.String"));
                dt.Columns.Add("CustomerState", System.Type.GetType("System.String"));
                dt.Columns.Add("CustomerCity", System.Type.GetType("System.String"));
                dt.Columns.Add("CustomerZipCode", System.Type.GetType("System.String"));
                dt.Columns.Add("CustomerPhone", System.Type.GetType("System.String"));

                dt.Columns.Add("TransporterName", System.Type.GetType("System.String"));

                dt.Columns.Add("InvoiceIDs", System.Type.GetType("System.String"));

                // Accepting the empty table fixes the schema before the single row is built.
                dt.AcceptChanges();

                // Four parameters are sent, and the company id comes from GlobalClass.
                SqlParameter[] objParam = new SqlParameter[4];

                objParam[0] = SQLModHelper.CreateParameter("@CompanyID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, GlobalClass.SelectedCompanyID);
                objParam[1] = SQLModHelper.CreateParameter("@CustomerID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, CustomerID);
                objParam[2] = SQLModHelper.CreateParameter("@TransporterID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, TransporterID);
                objParam[3] = SQLModHelper.CreateParameter("@InvoiceIDs", System.Data.SqlDbType.VarChar, 50, System.Data.ParameterDirection.Input, InvoiceIDs);

                // The procedure must return at least four tables, because tables 0 to 3 are
                // indexed below even when some of them are empty.
                DataSet dsTxn = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GetMailingLabel", objParam);

                // One row is created up front, whether or not any source table has data.
                DataRow dr = dt.NewRow();

                // Only the first company row is used, even if more are returned.
                if (dsTxn.Tables[0].Rows.Count > 0)
                {
                    dr["CompanyName"] = dsTxn.Tables[0].Rows[0]["CompanyName"];
                    dr["CompanyAddress1"] = dsTxn.Tables[0].Rows[0]["CompanyAddress1"];
                    dr["CompanyAddress2"] = dsTxn.Tables[0].Rows[0]["CompanyAddress2"];
                    dr["CompanyState"] = dsTxn.Tables[0].Rows[0]["CompanyState"];
                    dr["CompanyCity"] = dsTxn.Tables[0].Rows[0]["CompanyCity"];
                    dr["CompanyZipCode"] = dsTxn.Tables[0].Rows[0]["CompanyZip"];
                    // The company phone on the label comes from CompanyOfficePhone2 alone.
                    dr["CompanyPhone"] = dsTxn.Tables[0].Rows[0]["CompanyOfficePhone2"];
                    dr["CompanyEmail"] = dsTxn.Tables[0].Rows[0]["CompanyEmail"];
                }

                // Customer address fields are copied from the first customer row, with their names
                // mapped onto the label column names.
                if (dsTxn.Tables[1].Rows.Count > 0)
                {
                    dr["CustomerName"] = dsTxn.Tables[1].Rows[0]["ContactCompanyName"];
                    dr["CustomerAddress1"] = dsTxn.Tables[1].Rows[0]["AddressLine1"];
                    dr["CustomerAddress2"] = dsTxn.Tables[1].Rows[0]["AddressLine2"];
                    dr["CustomerState"] = dsTxn.Tables[1].Rows[0]["AddressState"];
                    dr["CustomerCity"] = dsTxn.Tables[1].Rows[0]["AddressCity"];
                    dr["CustomerZipCode"] = dsTxn.Tables[1].Rows[0]["AddressZipCode"];

                    // This join differs from the other builders. Each value is trimmed and
                    // appended even when empty, then commas and spaces are trimmed off both ends.
                    // Office1 "11" with office2 empty gives "11, ", which trims to "11", and a
                    // later mobile "22" gives "11, 22". An empty value therefore never leaves an
                    // empty segment.
                    Phone = Common.ToString(dsTxn.Tables[1].Rows[0]["PhoneOffice1"]).Trim();
                    if (string.IsNullOrEmpty(Phone)) Phone = Common.ToString(dsTxn.Tables[1].Rows[0]["PhoneOffice2"]).Trim();
                    else Phone = Phone + ", " + Common.ToString(dsTxn.Tables[1].Rows[0]["PhoneOffice2"]).Trim();
                    // Trim(',') removes commas at both ends only. Commas inside the joined string
                    // are kept.
                    Phone = Phone.Trim().Trim(',').Trim();
                    if (string.IsNullOrEmpty(Phone)) Phone = Common.ToString(dsTxn.Tables[1].Rows[0]["PhoneMobile1"]).Trim();
                    else Phone = Phone + ", " + Common.ToString(dsTxn.Tables[1].Rows[0]["PhoneMobile1"]).Trim();
                    Phone = Phone.Trim().Trim(',').Trim();
                    if (string.IsNullOrEmpty(Phone)) Phone = Common.ToString(dsTxn.Tables[1].Rows[0]["PhoneMobile2"]).Trim();
                    else Phone = Phone + ", " + Common.ToString(dsTxn.Tables[1].Rows[0]["PhoneMobile2"]).Trim();
                    Phone = Phone.Trim().Trim(',').Trim();
                    dr["CustomerPhone"] = Phone;
                }

                // The transporter name comes from the ContactCompanyName column of table 2.
                if (dsTxn.Tables[2].Rows.Count > 0)
                {
                    dr["TransporterName"] = dsTxn.Tables[2].Rows[0]["ContactCompanyName"];
                }

                // Invoice numbers are listed only when table 3 has rows. Otherwise InvoiceIDs
                // stays unset.
                if (dsTxn.Tables[3].Rows.Count > 0)
                {
                    string strInvoice = "";
                    // Each number is followed by Environment.NewLine, the last one included. Two
                    // invoices therefore give two lines plus a trailing line break.
                    foreach (DataRow row in dsTxn.Tables[3].Rows)
                        strInvoice = strInvoice + Common.ToString(row["InvoiceNo"]) + Environment.NewLine;
                    dr["InvoiceIDs"] = strInvoice;
                }
                // The row is added after all sections are filled, then the table is placed in a
                // new dataset as its only table.
                dt.Rows.Add(dr);
                ds.Tables.Add(dt);
                ds.AcceptChanges();
                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Passes ContactType as an Int code for the procedure to interpret and names the single
        /// result tblContactList.
        /// </summary>
        public DataSet GetContactListReport(int ContactType)
        {
            DataSet ds = new DataSet();

            try
            {
                SqlParameter[] objParam = new SqlParameter[1];
                objParam[0] = SQLModHelper.CreateParameter("@ContactType", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, ContactType);

                ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GetContactListReport", objParam);

                ds.Tables[0].TableName = "tblContactList";
                ds.AcceptChanges();

                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends the period as dd-MMM-yyyy text with no company id, and names the one result table.
        /// </summary>
        public DataSet GetPurchaseTaxReport(DateTime StartDate, DateTime EndDate)
        {
            DataSet ds = new DataSet();

            try
            {
                SqlParameter[] objParam = new SqlParameter[2];
                objParam[0] = SQLModHelper.CreateParameter("@StartDate", System.Data.SqlDbType.Date, 10, System.Data.ParameterDirection.Input, StartDate.ToString("dd-MMM-yyyy"));
                objParam[1] = SQLModHelper.CreateParameter("@EndDate", System.Data.SqlDbType.Date, 10, System.Data.ParameterDirection.Input, EndDate.ToString("dd-MMM-yyyy"));

                ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GetPurchaseTaxReport", objParam);

                ds.Tables[0].TableName = "tblPurchaseTaxReport";
                ds.AcceptChanges();

                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sends the selected company and the period, and returns company plus HSN summary tables.
        /// </summary>
        public DataSet GetHSNCodeSummaryReport(DateTime StartDate, DateTime EndDate)
        {
            DataSet ds = new DataSet();

            try
            {
                SqlParameter[] objParam = new SqlParameter[3];
                objParam[0] = SQLModHelper.CreateParameter("@CompanyID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, GlobalClass.SelectedCompanyID);
                objParam[1] = SQLModHelper.CreateParameter("@FromDate", System.Data.SqlDbType.Date, 10, System.Data.ParameterDirection.Input, StartDate.ToString("dd-MMM-yyyy"));
                objParam[2] = SQLModHelper.CreateParameter("@ToDate", System.Data.SqlDbType.Date, 10, System.Data.ParameterDirection.Input, EndDate.ToString("dd-MMM-yyyy"));

                ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GetHSNCodeSummaryReport", objParam);

                ds.Tables[0].TableName = "tblCompany";
                ds.Tables[1].TableName = "tblHSNCodeSummary";
                ds.AcceptChanges();

                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns company and ledger tables for one party over a period. LedgerType text of up to
        /// 20 characters tells the procedure which ledger to build.
        /// </summary>
        public DataSet GetLedgerReport(int PartyID, DateTime StartDate, DateTime EndDate, string LedgerType)
        {
            DataSet ds = new DataSet();

            try
            {
                SqlParameter[] objParam = new SqlParameter[5];
                objParam[0] = SQLModHelper.CreateParameter("@CompanyID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, GlobalClass.SelectedCompanyID);
                objParam[1] = SQLModHelper.CreateParameter("@PartyID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, PartyID);
                objParam[2] = SQLModHelper.CreateParameter("@FromDate", System.Data.SqlDbType.Date, 10, System.Data.ParameterDirection.Input, StartDate.ToString("dd-MMM-yyyy"));
                objParam[3] = SQLModHelper.CreateParameter("@ToDate", System.Data.SqlDbType.Date, 10, System.Data.ParameterDirection.Input, EndDate.ToString("dd-MMM-yyyy"));
                // The ledger type is passed through unchanged. Valid values are defined by the
                // procedure, not here.
                objParam[4] = SQLModHelper.CreateParameter("@LedgerType", System.Data.SqlDbType.VarChar, 20, System.Data.ParameterDirection.Input, LedgerType);

                ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GetLedgerReport", objParam);

                ds.Tables[0].TableName = "tblCompany";
                ds.Tables[1].TableName = "tblLedger";
                ds.AcceptChanges();

                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads company, receipts and receipt-to-invoice links, and writes into each receipt row
        /// the comma-joined invoice numbers linked to its PaymentID.
        /// </summary>
        public DataSet GetReceiptSummaryReport(int CustomerID, DateTime FromDate, DateTime ToDate)
        {
            try
            {
                SqlParameter[] objParam = new SqlParameter[4];

                objParam[0] = SQLModHelper.CreateParameter("@CompanyID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, GlobalClass.SelectedCompanyID);
                objParam[1] = SQLModHelper.CreateParameter("@CustomerID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, CustomerID);
                objParam[2] = SQLModHelper.CreateParameter("@FromDate", System.Data.SqlDbType.Date, 10, System.Data.ParameterDirection.Input, FromDate.ToString("dd-MMM-yyyy"));
                objParam[3] = SQLModHelper.CreateParameter("@ToDate", System.Data.SqlDbType.Date, 10, System.Data.ParameterDirection.Input, ToDate.ToString("dd-MMM-yyyy"));

                DataSet ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GetReceiptSummaryReport", objParam);

                // Table 1 holds receipts, which must already have an InvoiceNo column. Table 2
                // holds the links keyed by PaymentID.
                foreach (DataRow dr in ds.Tables[1].Rows)
                {
                    string invoices = "";
                    // Select runs a filter built from the integer id. For example, PaymentID 42
                    // gives "PaymentID = 42". The link table is scanned once per receipt.
                    DataRow[] drs = ds.Tables[2].Select("PaymentID = " + Common.ToInt(dr["PaymentID"]).ToString());
                    foreach (DataRow drt in drs)
                    {
                        // The first number starts the string and later ones are added with ", ". A
                        // receipt with no links gets an empty string.
                        if (string.IsNullOrEmpty(invoices))
                            invoices = Common.ToString(drt["InvoiceNo"]);
                        else invoices = invoices + ", " + Common.ToString(drt["InvoiceNo"]);
                    }
                    // The joined text overwrites whatever InvoiceNo the procedure returned for the
                    // receipt row.
                    dr["InvoiceNo"] = invoices;
                }

                // The link table keeps its default name, and only the first two tables are
                // renamed.
                ds.Tables[0].TableName = "tblCompany";
                ds.Tables[1].TableName = "tblReceiptSummaryReport";

                ds.AcceptChanges();

                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Supplier-side twin of the receipt summary. Each payment row gets the comma-joined
        /// PurchaseBillNo values from table 2, written into PurchaseBill.
        /// </summary>
        public DataSet GetPaymentSummaryReport(int SupplierID, DateTime FromDate, DateTime ToDate)
        {
            try
            {
                SqlParameter[] objParam = new SqlParameter[4];

                objParam[0] = SQLModHelper.CreateParameter("@CompanyID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, GlobalClass.SelectedCompanyID);
                objParam[1] = SQLModHelper.CreateParameter("@SupplierID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, SupplierID);
                objParam[2] = SQLModHelper.CreateParameter("@FromDate", System.Data.SqlDbType.Date, 10, System.Data.ParameterDirection.Input, FromDate.ToString("dd-MMM-yyyy"));
                objParam[3] = SQLModHelper.CreateParameter("@ToDate", System.Data.SqlDbType.Date, 10, System.Data.ParameterDirection.Input, ToDate.ToString("dd-MMM-yyyy"));

                DataSet ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GetPaymentSummaryReport", objParam);

                foreach (DataRow dr in ds.Tables[1].Rows)
                {
                    string invoices = "";
                    // Same integer-built filter as the receipt summary, one Select per payment
                    // row.
                    DataRow[] drs = ds.Tables[2].Select("PaymentID = " + Common.ToInt(dr["PaymentID"]).ToString());
                    foreach (DataRow drt in drs)
                    {
                        if (string.IsNullOrEmpty(invoices))
                            invoices = Common.ToString(drt["PurchaseBillNo"]);
                        else invoices = invoices + ", " + Common.ToString(drt["PurchaseBillNo"]);
                    }
                    // PurchaseBill must already exist in the payment table, because the indexer
                    // throws on unknown columns.
                    dr["PurchaseBill"] = invoices;
                }

                ds.Tables[0].TableName = "tblCompany";
                ds.Tables[1].TableName = "tblPaymentSummaryReport";

                ds.AcceptChanges();

                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Supplier-side twin of GetOutstandingSummaryReport. It groups by ContactCompanyName,
        /// writes RunningTotal on each group's last row, and sends supplier ids as one VarChar
        /// list.
        /// </summary>
        public DataSet GetOutstandingSummaryReportRM(int CompanyID, string SupplierIDs, DateTime FromDate, DateTime ToDate)
        {
            DataSet ds = new DataSet();
            string PreviousCustomer = "", CurrentCustomer = "";
            int CurrentDocType = 0, n = 0;
            double TotalOutstanding = 0;

            try
            {
                SqlParameter[] objParam = new SqlParameter[4];
                objParam[0] = SQLModHelper.CreateParameter("@CompanyID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, CompanyID);
                objParam[1] = SQLModHelper.CreateParameter("@SupplierID", System.Data.SqlDbType.VarChar, 8000, System.Data.ParameterDirection.Input, SupplierIDs);
                objParam[2] = SQLModHelper.CreateParameter("@FromDate", System.Data.SqlDbType.Date, 10, System.Data.ParameterDirection.Input, FromDate.ToString("dd-MMM-yyyy"));
                objParam[3] = SQLModHelper.CreateParameter("@ToDate", System.Data.SqlDbType.Date, 10, System.Data.ParameterDirection.Input, ToDate.ToString("dd-MMM-yyyy"));
                ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GetOutstandingSummaryReportRM", objParam);

                // The same last-row flush logic as the customer summary applies, including the
                // guard against an empty result.
                n = ds.Tables[1].Rows.Count;
                if (n > 0)
                {
                    for (int i = 0; i <= n - 1; i++)
                    {
                        CurrentCustomer = Common.ToString(ds.Tables[1].Rows[i]["ContactCompanyName"]);
                        CurrentDocType = Common.ToInt(ds.Tables[1].Rows[i]["DocumentType"]);
                        if (CurrentCustomer != PreviousCustomer)
                        {
                            if (i > 0) ds.Tables[1].Rows[i - 1]["RunningTotal"] = TotalOutstanding;
                            TotalOutstanding = 0;
                        }
                        if (CurrentDocType == 1) TotalOutstanding = TotalOutstanding + Common.ToDouble(ds.Tables[1].Rows[i]["DocumentBalance"]);
                        else if (CurrentDocType == 2) TotalOutstanding = TotalOutstanding - Common.ToDouble(ds.Tables[1].Rows[i]["DocumentBalance"]);

                        PreviousCustomer = CurrentCustomer;
                    }
                    // The final group is flushed after the loop, because no later name change
                    // writes it.
                    ds.Tables[1].Rows[n - 1]["RunningTotal"] = TotalOutstanding;
                }
                ds.Tables[1].AcceptChanges();

                ds.Tables[0].TableName = "tblCompany";
                ds.Tables[1].TableName = "tblOutstandingSummary";

                ds.AcceptChanges();

                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The same grouping again for vendors. The result gets the same table names as the other
        /// two outstanding summaries.
        /// </summary>
        public DataSet GetExpensesOutstandingSummaryReport(int CompanyID, string VendorIDs, DateTime FromDate, DateTime ToDate)
        {
            DataSet ds = new DataSet();
            string PreviousCustomer = "", CurrentCustomer = "";
            int CurrentDocType = 0, n = 0;
            double TotalOutstanding = 0;

            try
            {
                SqlParameter[] objParam = new SqlParameter[4];
                objParam[0] = SQLModHelper.CreateParameter("@CompanyID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, CompanyID);
                // The vendor ids are bound to a parameter named @SupplierID, which is the name
                // this procedure call uses.
                objParam[1] = SQLModHelper.CreateParameter("@SupplierID", System.Data.SqlDbType.VarChar, 8000, System.Data.ParameterDirection.Input, VendorIDs);
                objParam[2] = SQLModHelper.CreateParameter("@FromDate", System.Data.SqlDbType.Date, 10, System.Data.ParameterDirection.Input, FromDate.ToString("dd-MMM-yyyy"));
                objParam[3] = SQLModHelper.CreateParameter("@ToDate", System.Data.SqlDbType.Date, 10, System.Data.ParameterDirection.Input, ToDate.ToString("dd-MMM-yyyy"));
                ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GetExpensesOutstandingSummaryReport", objParam);

                n = ds.Tables[1].Rows.Count;
                if (n > 0)
                {
                    for (int i = 0; i <= n - 1; i++)
                    {
                        CurrentCustomer = Common.ToString(ds.Tables[1].Rows[i]["ContactCompanyName"]);
                        CurrentDocType = Common.ToInt(ds.Tables[1].Rows[i]["DocumentType"]);
                        if (CurrentCustomer != PreviousCustomer)
                        {
                            if (i > 0) ds.Tables[1].Rows[i - 1]["RunningTotal"] = TotalOutstanding;
                            TotalOutstanding = 0;
                        }
                        if (CurrentDocType == 1) TotalOutstanding = TotalOutstanding + Common.ToDouble(ds.Tables[1].Rows[i]["DocumentBalance"]);
                        else if (CurrentDocType == 2) TotalOutstanding = TotalOutstanding - Common.ToDouble(ds.Tables[1].Rows[i]["DocumentBalance"]);

                        PreviousCustomer = CurrentCustomer;
                    }
                    ds.Tables[1].Rows[n - 1]["RunningTotal"] = TotalOutstanding;
                }
                ds.Tables[1].AcceptChanges();

                ds.Tables[0].TableName = "tblCompany";
                // The table name matches the customer and supplier summaries, so code binding to
                // tblOutstandingSummary works with any of the three.
                ds.Tables[1].TableName = "tblOutstandingSummary";

                ds.AcceptChanges();

                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// For each product row, fetches that product's size list and copies ProductToProductLength
        /// into Size01, Size02 and so on, in list order. Slots beyond the list's length keep the
        /// procedure's value. A product with more sizes than matching Size columns throws.
        /// </summary>
        public DataSet GetProductBrochureReport(string ProductIDs)
        {
            try
            {
                SqlParameter[] objParam = new SqlParameter[2];

                objParam[0] = SQLModHelper.CreateParameter("@CompanyID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, GlobalClass.SelectedCompanyID);
                objParam[1] = SQLModHelper.CreateParameter("@ProductIDs", System.Data.SqlDbType.VarChar, 8000, System.Data.ParameterDirection.Input, ProductIDs);

                DataSet ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GetProductBrochureReport", objParam);

                // Table 1 holds one row per brochure product, and it must carry the numbered Size
                // columns written below.
                foreach (DataRow row in ds.Tables[1].Rows)
                {
                    int n = 0;
                    // A new SizeDC query runs for each product row, so database round trips grow
                    // with the number of products.
                    DataTable dt = new SizeDC().GetSizeListByProductID(Common.ToInt(row["ProductID"]));
                    foreach (DataRow r in dt.Rows)
                    {
                        n++;
                        // n counts from 1 and is padded to two digits. For example, the third size
                        // goes into Size03.
                        row["Size" + n.ToString().PadLeft(2, '0')] = Common.ToString(r["ProductToProductLength"]);
                    }
                }

                ds.Tables[0].TableName = "tblCompany";
                ds.Tables[1].TableName = "tblProductBrochure";

                ds.AcceptChanges();

                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns company plus sale-analysis rows for the selected company, filtered by customer,
        /// period, product, colour and size text.
        /// </summary>
        public DataSet GetSaleAnalysisReport(int CustomerID, DateTime FromDate, DateTime ToDate,
            int ProductID, int ProductColorID, string ProductSize)
        {
            {
                try
                {
                    SqlParameter[] objParam = new SqlParameter[7];

                    objParam[0] = SQLModHelper.CreateParameter("@CompanyID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, GlobalClass.SelectedCompanyID);
                    objParam[1] = SQLModHelper.CreateParameter("@CustomerID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, CustomerID);
                    objParam[2] = SQLModHelper.CreateParameter("@FromDate", System.Data.SqlDbType.Date, 20, System.Data.ParameterDirection.Input, FromDate.ToString("dd-MMM-yyyy"));
                    objParam[3] = SQLModHelper.CreateParameter("@ToDate", System.Data.SqlDbType.Date, 20, System.Data.ParameterDirection.Input, ToDate.ToString("dd-MMM-yyyy"));
                    objParam[4] = SQLModHelper.CreateParameter("@ProductID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, ProductID);
                    objParam[5] = SQLModHelper.CreateParameter("@ProductColorID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, ProductColorID);
                    // ProductSize is sent as text of up to 20 characters and matched by the
                    // procedure.
                    objParam[6] = SQLModHelper.CreateParameter("@ProductSize", System.Data.SqlDbType.VarChar, 20, System.Data.ParameterDirection.Input, ProductSize);

                    DataSet ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GetSaleAnalysisReport", objParam);

                    // Two tables are renamed, so the procedure must return at least two.
                    ds.Tables[0].TableName = "tblCompany";
                    ds.Tables[1].TableName = "tblSaleAnalysisReport";

                    ds.AcceptChanges();

                    return ds;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }
        /// <summary>
        /// Same post-processing as GetInvoiceReportGST but with its own procedure. The invoice
        /// dispatcher looks up tblInvoice and tblInvoiceDetail by the names set here.
        /// </summary>
        public DataSet AA_GetInvoiceReportV2(int InvoiceID, string CopyType)
        {
            SqlParameter[] objParam = new SqlParameter[2];

            objParam[0] = SQLModHelper.CreateParameter("@CompanyID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, GlobalClass.SelectedCompanyID);
            objParam[1] = SQLModHelper.CreateParameter("@InvoiceID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, InvoiceID);
            DataSet ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_AA_GetInvoiceReportV2", objParam);

            // Same fixed phone order and blank skipping. CustomerPhone and CopyType must exist on
            // the header table.
            foreach (DataRow dr in ds.Tables[1].Rows)
            {
                string phone = "";
                if (!string.IsNullOrWhiteSpace(Common.ToString(dr["PhoneOffice1"]))) phone = Common.ToString(dr["PhoneOffice1"]);
                if (!string.IsNullOrWhiteSpace(Common.ToString(dr["PhoneOffice2"])))
                {
                    if (phone == "") phone = Common.ToString(dr["PhoneOffice2"]);
                    else phone = phone + ", " + Common.ToString(dr["PhoneOffice2"]);
                }
                if (!string.IsNullOrWhiteSpace(Common.ToString(dr["PhoneMobile1"])))
                {
                    if (phone == "") phone = Common.ToString(dr["PhoneMobile1"]);
                    else phone = phone + ", " + Common.ToString(dr["PhoneMobile1"]);
                }
                if (!string.IsNullOrWhiteSpace(Common.ToString(dr["PhoneMobile2"])))
                {
                    if (phone == "") phone = Common.ToString(dr["PhoneMobile2"]);
                    else phone = phone + ", " + Common.ToString(dr["PhoneMobile2"]);
                }

                dr["CustomerPhone"] = phone;
                dr["CopyType"] = CopyType;
            }

            ds.Tables[1].AcceptChanges();
            ds.Tables[0].TableName = "tblCompany";
            // The export adjustment in the dispatcher depends on these exact table names.
            ds.Tables[1].TableName = "tblInvoice";
            ds.Tables[2].TableName = "tblInvoiceDetail";
            ds.AcceptChanges();

            return ds;
        }
        /// <summary>
        /// Defines the fixed five-size grid (M, L, XL, 2XL, 3XL) used by the GA-style builders. It
        /// has per-row rate, MRP, value, discount, taxable and GST columns, plus invoice reference
        /// fields used by returns. The table is named tblDetailsV2 whichever builder uses it.
        /// </summary>
        private DataTable ConstructDetailsTableGA()
        {
            // Construct Details Table
            DataTable dtDetails = new DataTable("tblDetailsV2");
            dtDetails.Columns.Add("DocumentID", System.Type.GetType("System.Int32"));
            dtDetails.Columns.Add("SerialNo", System.Type.GetType("System.Int32"));
            dtDetails.Columns.Add("ProductNumber", System.Type.GetType("System.String"));
            dtDetails.Columns.Add("ProductDescription", System.Type.GetType("System.String"));
            dtDetails.Columns.Add("ProductColorCode", System.Type.GetType("System.String"));
            dtDetails.Columns.Add("ProductColor", System.Type.GetType("System.String"));
            dtDetails.Columns.Add("ProductLength", System.Type.GetType("System.String"));
            // The size cells are Int32, and the builders below fill them with quantities, not size
            // labels.
            dtDetails.Columns.Add("SizeM", System.Type.GetType("System.Int32"));
            dtDetails.Columns.Add("SizeL", System.Type.GetType("System.Int32"));
            dtDetails.Columns.Add("SizeXL", System.Type.GetType("System.Int32"));
            dtDetails.Columns.Add("Size2XL", System.Type.GetType("System.Int32"));
            dtDetails.Columns.Add("Size3XL", System.Type.GetType("System.Int32"));
            dtDetails.Columns.Add("TxnTotalQuantity", System.Type.GetType("System.Int32"));
            dtDetails.Columns.Add("TxnRate", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("TxnMRP", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("TxnTotalValue", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("TxnDiscount", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("TxnTaxableValue", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("TxnSGSTPercent", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("TxnSGSTAmount", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("TxnCGSTPercent", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("TxnCGSTAmount", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("TxnIGSTPercent", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("TxnIGSTAmount", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("ProductHSN", System.Type.GetType("System.String"));
            dtDetails.Columns.Add("InvoiceNo", System.Type.GetType("System.String"));
            // InvoiceDate and InvoiceNo let a return print the original invoice it refers to. The
            // invoice builders leave them empty.
            dtDetails.Columns.Add("InvoiceDate", System.Type.GetType("System.DateTime"));
            dtDetails.Columns.Add("DiscountPercent", System.Type.GetType("System.Double"));
            dtDetails.AcceptChanges();

            return dtDetails;
        }

        /// <summary>
        /// Returns tblTransaction (header rows with customer and transporter phones added) and
        /// tblDetailsV2. Consecutive invoice lines with the same product, colour and sale price are
        /// merged into one row, with quantities spread over the five size columns.
        /// </summary>
        private DataSet GetInvoiceReport_GA(int InvoiceID, string CopyType)
        {
            DataSet ds = new DataSet();

            SqlParameter[] objParam = new SqlParameter[1];
            objParam[0] = SQLModHelper.CreateParameter("@InvoiceID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, InvoiceID);

            // Only the invoice id is sent. Table 0 holds the header rows and table 1 holds the
            // lines.
            DataSet dsTxn = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure,
                "usp_GA_GetInvoiceReportV2", objParam);

            // Each call gets a new schema instance, so the returned table is not shared with other
            // reports.
            DataTable dt = ConstructDetailsTableGA();

            // dr persists across iterations and is first assigned when the opening line differs
            // from the zero-initialised keys.
            DataRow dr = null;
            int prevProductID = 0;
            int nextProductID = 0;
            int rowIndex = 0;
            int SNo = 0;
            int prevColorID = 0;
            int nextColorID = 0;
            // Unit price joins the grouping key here, so the same product and colour sold at two
            // prices gives two rows. The comparison uses exact double equality.
            double prevUnitPrice = 0;
            double nextUnitPrice = 0;

            // Construct Phone
            foreach (DataRow drTxn in dsTxn.Tables[0].Rows)
            {
                string phone = "";

                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneOffice1"]))) phone = Common.ToString(drTxn["PhoneOffice1"]);
                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneOffice2"]))) {
                    if (phone == "") phone = Common.ToString(drTxn["PhoneOffice2"]);
                    else phone = phone + ", " + Common.ToString(drTxn["PhoneOffice2"]);
                }
                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneMobile1"])))
                {
                    if (phone == "") phone = Common.ToString(drTxn["PhoneMobile1"]);
                    else phone = phone + ", " + Common.ToString(drTxn["PhoneMobile1"]);
                }
                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneMobile2"])))
                {
                    if (phone == "") phone = Common.ToString(drTxn["PhoneMobile2"]);
                    else phone = phone + ", " + Common.ToString(drTxn["PhoneMobile2"]);
                }

                drTxn["CustomerPhone"] = phone;
                drTxn["CopyType"] = CopyType;
            }
            // Construct Transporter phone
            foreach (DataRow drTxn in dsTxn.Tables[0].Rows)
            {
                // The same join rule is applied to the four transporter phone columns and written
                // into TransporterPhone, which must already exist in the header table.
                string phone = "";

                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["TransporterPhoneOffice1"]))) phone = Common.ToString(drTxn["TransporterPhoneOffice1"]);
                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["TransporterPhoneOffice2"]))) {
                    if (phone == "") phone = Common.ToString(drTxn["TransporterPhoneOffice2"]);
                    else phone = phone + ", " + Common.ToString(drTxn["TransporterPhoneOffice2"]);
                }
                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["TransporterPhoneMobile1"]))) {
                    if (phone == "") phone = Common.ToString(drTxn["TransporterPhoneMobile1"]);
                    else phone = phone + ", " + Common.ToString(drTxn["TransporterPhoneMobile1"]);
                }
                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["TransporterPhoneMobile2"]))) {
                    if (phone == "") phone = Common.ToString(drTxn["TransporterPhoneMobile2"]);
                    else phone = phone + ", " + Common.ToString(drTxn["TransporterPhoneMobile2"]);
                }

                drTxn["TransporterPhone"] = phone;
            }
            // Both phone passes edited table 0, and this accepts those edits before the table is
            // copied below.
            dsTxn.Tables[0].AcceptChanges();


            string strSize;
            // Lines come from table 1 in the procedure's order. Grouping compares each line only
            // with the previous one.
            foreach (DataRow drTxn in dsTxn.Tables[1].Rows)
            {
                nextProductID = Common.ToInt(drTxn["ProductID"]);
                nextColorID = Common.ToInt(drTxn["ProductColorID"]);
                nextUnitPrice = Common.ToDouble(drTxn["InvoiceSalePrice"]);

                // A change in any of the three keys starts a new row. Its rate, MRP, GST percents
                // and HSN are taken from the group's first line.
                if (nextProductID != prevProductID || nextColorID != prevColorID || nextUnitPrice != prevUnitPrice)
                {
                    rowIndex = 1;
                    // ProductSourceCode is used for the printed number when it is non-empty.
                    // Otherwise ProductNumber is used.
                    string ProductNumber = Common.ToString(drTxn["ProductSourceCode"]);
                    SNo++;

                    dr = dt.NewRow();
                    dr["DocumentID"] = Common.ToString(drTxn["InvoiceID"]);
                    dr["SerialNo"] = SNo;
                    if (!string.IsNullOrEmpty(ProductNumber)) dr["ProductNumber"] = ProductNumber;
                    else dr["ProductNumber"] = Common.ToString(drTxn["ProductNumber"]);

                    dr["ProductDescription"] = Common.ToString(drTxn["ProductDescription"]);
                    dr["ProductColorCode"] = Common.ToString(drTxn["ProductColorCode"]);
                    dr["ProductColor"] = Common.ToString(drTxn["ProductColor"]);
                    // Since sale price is part of the key, TxnRate is the same for every line in
                    // the group.
                    dr["TxnRate"] = Common.ToDouble(drTxn["InvoiceSalePrice"]);
                    dr["TxnMRP"] = Common.ToDouble(drTxn["InvoiceMRP"]);
                    dr["TxnSGSTPercent"] = Common.ToDouble(drTxn["SGSTPercent"]);
                    dr["TxnCGSTPercent"] = Common.ToDouble(drTxn["CGSTPercent"]);
                    dr["TxnIGSTPercent"] = Common.ToDouble(drTxn["IGSTPercent"]);
                    dr["ProductHSN"] = Common.ToString(drTxn["ProductHSN"]);
                    dt.Rows.Add(dr);
                }

                // Removing the literal "Size" turns lengths such as "SizeXL" into "XL". Each line
                // is then matched against both a letter label and a numeric label, so "38" and
                // "XL" both go to SizeXL.
                strSize = Common.ToString(drTxn["ProductLength"]).Replace("Size", "");

                // Size cells are assigned, not summed. A length that matches none of the five
                // pairs puts no quantity in the grid but still counts in the value totals below.
                if (strSize == "M" || strSize == "34") dr["SizeM"] = Common.ToString(drTxn["InvoiceQuantity"]);
                if (strSize == "L" || strSize == "36") dr["SizeL"] = Common.ToString(drTxn["InvoiceQuantity"]);
                if (strSize == "XL" || strSize == "38") dr["SizeXL"] = Common.ToString(drTxn["InvoiceQuantity"]);
                if (strSize == "2XL" || strSize == "40") dr["Size2XL"] = Common.ToString(drTxn["InvoiceQuantity"]);
                if (strSize == "3XL" || strSize == "42") dr["Size3XL"] = Common.ToString(drTxn["InvoiceQuantity"]);

                // TxnTotalQuantity is recomputed from the five cells after each line. Value,
                // discount and taxable amounts add quantity times the line's unit figure; for
                // example, 3 at 400 with unit discount 20 adds 1200 and 60. GST amounts are added
                // as given, without multiplying by quantity.
                dr["TxnTotalQuantity"] = Common.ToInt(dr["SizeM"]) + Common.ToInt(dr["SizeL"]) + Common.ToInt(dr["SizeXL"]) + Common.ToInt(dr["Size2XL"]) + Common.ToInt(dr["Size3XL"]);
                dr["TxnTotalValue"] = Common.ToDouble(dr["TxnTotalValue"]) + Common.ToInt(drTxn["InvoiceQuantity"]) * Common.ToDouble(drTxn["InvoiceSalePrice"]);
                dr["TxnDiscount"] = Common.ToDouble(dr["TxnDiscount"]) + Common.ToInt(drTxn["InvoiceQuantity"]) * Common.ToDouble(drTxn["InvoiceDiscount"]);
                dr["TxnTaxableValue"] = Common.ToDouble(dr["TxnTaxableValue"]) + Common.ToInt(drTxn["InvoiceQuantity"]) * Common.ToDouble(drTxn["InvoiceTaxableValue"]);
                dr["TxnSGSTAmount"] = Common.ToDouble(dr["TxnSGSTAmount"]) + Common.ToDouble(drTxn["SGSTAmount"]);
                dr["TxnCGSTAmount"] = Common.ToDouble(dr["TxnCGSTAmount"]) + Common.ToDouble(drTxn["CGSTAmount"]);
                dr["TxnIGSTAmount"] = Common.ToDouble(dr["TxnIGSTAmount"]) + Common.ToDouble(drTxn["IGSTAmount"]);

                prevColorID = nextColorID;
                prevProductID = nextProductID;
                prevUnitPrice = nextUnitPrice;
                rowIndex++;
            }

            dt.AcceptChanges();

            // The header copy becomes tblTransaction and the pivot follows, giving two tables.
            ds.Tables.Add(dsTxn.Tables[0].Copy());
            ds.Tables[0].TableName = "tblTransaction";
            ds.Tables.Add(dt);
            ds.AcceptChanges();

            return ds;
        }

        /// <summary>
        /// Differs from the GA invoice builder in two ways. It returns the procedure's own dataset
        /// with the pivot appended as a fourth table. It also copies invoice number, date and
        /// discount percent into each group row.
        /// </summary>
        private DataSet GetSaleReturnReport_GA(int SaleReturnID, string CopyType)
        {
            SqlParameter[] objParam = new SqlParameter[2];

            objParam[0] = SQLModHelper.CreateParameter("@CompanyID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, GlobalClass.SelectedCompanyID);
            objParam[1] = SQLModHelper.CreateParameter("@SaleReturnID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, SaleReturnID);

            // Uses the same procedure as the default sale-return builder. Only the post-processing
            // differs.
            DataSet dsTxn = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure,
                "usp_GetSaleReturnReportV2", objParam);

            DataTable dt = ConstructDetailsTableGA();

            DataRow dr = null;
            int prevProductID = 0;
            int nextProductID = 0;
            int rowIndex = 0;
            int SNo = 0;
            int prevColorID = 0;
            int nextColorID = 0;
            double prevUnitPrice = 0;
            double nextUnitPrice = 0;

            // Construct Phone for Customer
            foreach (DataRow drTxn in dsTxn.Tables[1].Rows)
            {
                string phone = "";

                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneOffice1"]))) phone = Common.ToString(drTxn["PhoneOffice1"]);
                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneOffice2"]))) {
                    if (phone == "") phone = Common.ToString(drTxn["PhoneOffice2"]);
                    else phone = phone + ", " + Common.ToString(drTxn["PhoneOffice2"]);
                }
                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneMobile1"]))) {
                    if (phone == "") phone = Common.ToString(drTxn["PhoneMobile1"]);
                    else phone = phone + ", " + Common.ToString(drTxn["PhoneMobile1"]);
                }
                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneMobile2"]))) {
                    if (phone == "") phone = Common.ToString(drTxn["PhoneMobile2"]);
                    else phone = phone + ", " + Common.ToString(drTxn["PhoneMobile2"]);
                }

                drTxn["CustomerPhone"] = phone;
                drTxn["CopyType"] = CopyType;
            }
            // Header edits on table 1 are accepted before the detail pass.
            dsTxn.Tables[1].AcceptChanges();

            string strSize;

            // Table 2 holds the return lines, and grouping again uses product, colour and sale
            // price across consecutive lines.
            foreach (DataRow drTxn in dsTxn.Tables[2].Rows)
            {
                nextProductID = Common.ToInt(drTxn["ProductID"]);
                nextColorID = Common.ToInt(drTxn["ProductColorID"]);
                nextUnitPrice = Common.ToDouble(drTxn["ProductSalePrice"]);

                // Exact double comparison of sale prices decides whether a line joins the current
                // row.
                if (nextProductID != prevProductID || nextColorID != prevColorID || nextUnitPrice != prevUnitPrice)
                {
                    rowIndex = 1;
                    SNo++;

                    dr = dt.NewRow();
                    dr["DocumentID"] = Common.ToString(drTxn["SaleReturnID"]);
                    dr["SerialNo"] = SNo;
                    dr["ProductNumber"] = Common.ToString(drTxn["ProductNumber"]);
                    dr["ProductDescription"] = Common.ToString(drTxn["ProductDescription"]);
                    dr["ProductColorCode"] = Common.ToString(drTxn["ProductColorCode"]);
                    dr["ProductColor"] = Common.ToString(drTxn["ProductColor"]);
                    dr["TxnRate"] = Common.ToDouble(drTxn["ProductSalePrice"]);
                    dr["TxnMRP"] = Common.ToDouble(drTxn["ProductMRP"]);
                    dr["TxnSGSTPercent"] = Common.ToDouble(drTxn["ProductSGSTPercent"]);
                    dr["TxnCGSTPercent"] = Common.ToDouble(drTxn["ProductCGSTPercent"]);
                    dr["TxnIGSTPercent"] = Common.ToDouble(drTxn["ProductIGSTPercent"]);
                    dr["ProductHSN"] = Common.ToString(drTxn["ProductHSN"]);
                    // The referenced invoice number and date come from the group's first line.
                    dr["InvoiceNo"] = Common.ToString(drTxn["InvoiceNo"]);
                    // Common.ToDateTime is read through .Value, so a line whose date yields null
                    // throws InvalidOperationException.
                    dr["InvoiceDate"] = Common.ToDateTime(drTxn["InvoiceDate"]).Value;
                    dr["DiscountPercent"] = Common.ToDouble(drTxn["ProductDiscountPercent"]);
                    dt.Rows.Add(dr);
                }

                strSize = Common.ToString(drTxn["ProductLength"]).Replace("Size", "");

                if (strSize == "M" || strSize == "34") dr["SizeM"] = Common.ToString(drTxn["ProductQuantity"]);
                if (strSize == "L" || strSize == "36") dr["SizeL"] = Common.ToString(drTxn["ProductQuantity"]);
                if (strSize == "XL" || strSize == "38") dr["SizeXL"] = Common.ToString(drTxn["ProductQuantity"]);
                if (strSize == "2XL" || strSize == "40") dr["Size2XL"] = Common.ToString(drTxn["ProductQuantity"]);
                if (strSize == "3XL" || strSize == "42") dr["Size3XL"] = Common.ToString(drTxn["ProductQuantity"]);

                dr["TxnTotalQuantity"] = Common.ToInt(dr["SizeM"]) + Common.ToInt(dr["SizeL"]) + Common.ToInt(dr["SizeXL"]) + Common.ToInt(dr["Size2XL"]) + Common.ToInt(dr["Size3XL"]);
                dr["TxnTotalValue"] = Common.ToDouble(dr["TxnTotalValue"]) + Common.ToInt(drTxn["ProductQuantity"]) * Common.ToDouble(drTxn["ProductSalePrice"]);
                dr["TxnDiscount"] = Common.ToDouble(dr["TxnDiscount"]) + Common.ToInt(drTxn["ProductQuantity"]) * Common.ToDouble(drTxn["ProductDiscount"]);
                dr["TxnTaxableValue"] = Common.ToDouble(dr["TxnTaxableValue"]) + Common.ToInt(drTxn["ProductQuantity"]) * Common.ToDouble(drTxn["ProductTaxableValue"]);
                dr["TxnSGSTAmount"] = Common.ToDouble(dr["TxnSGSTAmount"]) + Common.ToDouble(drTxn["ProductSGSTAmount"]);
                dr["TxnCGSTAmount"] = Common.ToDouble(dr["TxnCGSTAmount"]) + Common.ToDouble(drTxn["ProductCGSTAmount"]);
                dr["TxnIGSTAmount"] = Common.ToDouble(dr["TxnIGSTAmount"]) + Common.ToDouble(drTxn["ProductIGSTAmount"]);

                prevColorID = nextColorID;
                prevProductID = nextProductID;
                prevUnitPrice = nextUnitPrice;
                rowIndex++;
            }

            dt.AcceptChanges();

            // The procedure's three tables are renamed in place and the pivot is appended, so the
            // caller receives four tables: company, header, raw lines and tblDetailsV2.
            dsTxn.Tables[0].TableName = "tblCompany";
            dsTxn.Tables[1].TableName = "tblSaleReturn";
            dsTxn.Tables[2].TableName = "tblSaleReturnDetail";
            dsTxn.Tables.Add(dt);
            dsTxn.AcceptChanges();

            return dsTxn;
        }

        /// <summary>
        /// Places sizes by building the column name from the length text. "SizeL" and "L" both fill
        /// SizeL, while a numeric length such as "34" names a missing column and throws
        /// ArgumentException.
        /// </summary>
        private DataSet GetOrderBookReport_GA(int OrderBookID)
        {
            DataSet ds = new DataSet();

            SqlParameter[] objParam = new SqlParameter[1];
            objParam[0] = SQLModHelper.CreateParameter("@OrderBookID", System.Data.SqlDbType.Int, 4,
                System.Data.ParameterDirection.Input, OrderBookID);

            // Uses the same procedure as the numbered-slot order-book pivot, with a GA grid
            // instead.
            DataSet dsTxn = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure,
                "usp_GetOrderBookReport", objParam);

            DataTable dt = ConstructDetailsTableGA();

            DataRow dr = null;
            int prevProductID = 0;
            int nextProductID = 0;
            int rowIndex = 0;
            int SNo = 0;
            int prevColorID = 0;
            int nextColorID = 0;
            double prevUnitPrice = 0;
            double nextUnitPrice = 0;

            foreach (DataRow drTxn in dsTxn.Tables[1].Rows)
            {
                nextProductID = Common.ToInt(drTxn["ProductID"]);
                nextColorID = Common.ToInt(drTxn["ProductColorID"]);
                nextUnitPrice = Common.ToDouble(drTxn["OrderSalePrice"]);

                // Order lines are grouped by consecutive product, colour and order price.
                if (nextProductID != prevProductID || nextColorID != prevColorID || nextUnitPrice != prevUnitPrice)
                {
                    rowIndex = 1;
                    SNo++;

                    dr = dt.NewRow();
                    dr["DocumentID"] = Common.ToString(drTxn["OrderBookID"]);
                    dr["SerialNo"] = SNo;
                    dr["ProductNumber"] = Common.ToString(drTxn["ProductNumber"]);
                    dr["ProductDescription"] = Common.ToString(drTxn["ProductDescription"]);
                    dr["ProductColorCode"] = Common.ToString(drTxn["ProductColorCode"]);
                    dr["ProductColor"] = Common.ToString(drTxn["ProductColor"]);
                    dr["TxnRate"] = Common.ToDouble(drTxn["OrderSalePrice"]);
                    dr["TxnMRP"] = Common.ToDouble(drTxn["OrderMRP"]);
                    dr["ProductHSN"] = Common.ToString(drTxn["ProductHSN"]);
                    dt.Rows.Add(dr);
                }

                string strSize = Common.ToString(drTxn["ProductLength"]).Replace("Size", "");
                // The quantity is assigned, so a later line with the same size in the group
                // replaces the earlier one.
                dr["Size" + strSize] = Common.ToString(drTxn["OrderQuantity"]);

                // The total is recomputed from four of the grid's cells (M, L, XL, 2XL).
                dr["TxnTotalQuantity"] = Common.ToInt(dr["SizeM"]) + Common.ToInt(dr["SizeL"]) + Common.ToInt(dr["SizeXL"]) + Common.ToInt(dr["Size2XL"]);

                prevColorID = nextColorID;
                prevProductID = nextProductID;
                prevUnitPrice = nextUnitPrice;
                rowIndex++;
            }

            dt.AcceptChanges();

            // The header copy becomes tblTransaction, followed by the grid.
            ds.Tables.Add(dsTxn.Tables[0].Copy());
            ds.Tables[0].TableName = "tblTransaction";
            ds.Tables.Add(dt);
            ds.AcceptChanges();

            return ds;
        }

        /// <summary>
        /// This debit note uses the GA procedure. ElneMex and FentaTix both route here.
        /// </summary>
        public DataSet GetRMDebitNoteReport_GA(int RMPurchaseReturnID, string CopyType)
        {
            // Same flow as the default debit-note builder except for the procedure it calls. Both
            // fill the GST schema one row per line.
            int SNo = 0;

            DataSet ds = new DataSet();

            SqlParameter[] objParam = new SqlParameter[1];

            objParam[0] = SQLModHelper.CreateParameter("@RMPurchaseReturnID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, RMPurchaseReturnID);

            // Table 0 is the header with the phone columns, and table 1 holds the raw-material
            // lines.
            DataSet dsTxn = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GA_GetDebitNoteReport", objParam);

            foreach (DataRow drTxn in dsTxn.Tables[0].Rows)
            {
                string phone = "";
                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneOffice1"]))) phone = Common.ToString(drTxn["PhoneOffice1"]);
                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneOffice2"]))) {
                    if (phone == "") phone = Common.ToString(drTxn["PhoneOffice2"]);
                    else phone = phone + ", " + Common.ToString(drTxn["PhoneOffice2"]);
                }
                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneMobile1"]))) {
                    if (phone == "") phone = Common.ToString(drTxn["PhoneMobile1"]);
                    else phone = phone + ", " + Common.ToString(drTxn["PhoneMobile1"]);
                }
                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneMobile2"]))) {
                    if (phone == "") phone = Common.ToString(drTxn["PhoneMobile2"]);
                    else phone = phone + ", " + Common.ToString(drTxn["PhoneMobile2"]);
                }

                drTxn["CustomerPhone"] = phone;
                drTxn["CopyType"] = CopyType;
            }

            dsTxn.Tables[0].AcceptChanges();

            // Rows are mapped one-to-one with a running SNo and DocumentID set to the requested
            // return id.
            DataTable dt = generalDC.ConstructDetailsTableGST();
            DataRow dr = null;
            foreach (DataRow drTxn in dsTxn.Tables[1].Rows)
            {
                SNo++;
                dr = dt.NewRow();
                dr["DocumentID"] = RMPurchaseReturnID;
                dr["SerialNo"] = SNo;
                dr["ProductNumber"] = Common.ToString(drTxn["RawMaterialName"]);
                dr["ProductDescription"] = Common.ToString(drTxn["RawMaterialDescription"]);
                dr["TxnQtyPerUnit"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailQtyPerUnit"]);
                dr["TxnTotalUnits"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailTotalUnits"]);
                dr["TxnQuantity"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailTotalQty"]);
                dr["TxnMeasurementUnit"] = Common.ToString(drTxn["RawMaterialMeasureUnit"]);
                dr["TxnRate"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailRatePer"]);
                dr["TxnTaxableValue"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailPrice"]);
                dr["TxnCGSTPercent"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailCGSTPercent"]);
                dr["TxnCGSTAmount"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailCGSTAmount"]);
                dr["TxnSGSTPercent"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailSGSTPercent"]);
                dr["TxnSGSTAmount"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailSGSTAmount"]);
                dr["TxnIGSTPercent"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailIGSTPercent"]);
                dr["TxnIGSTAmount"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailIGSTAmount"]);
                dr["TxnTotalValue"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailTotal"]);
                dr["ProductHSN"] = Common.ToString(drTxn["RMPurchaseReturnDetailHSN"]);
                dt.Rows.Add(dr);
            }

            dt.AcceptChanges();

            ds.Tables.Add(dsTxn.Tables[0].Copy());
            ds.Tables[0].TableName = "tblTransaction";
            ds.Tables.Add(dt);
            ds.AcceptChanges();

            return ds;
        }

        /// <summary>
        /// Groups lines by the RowIndex value the procedure supplies instead of by product and
        /// colour, so the database decides which lines share an output row. No phone or CopyType
        /// processing is done.
        /// </summary>
        private DataSet GetChallanReport_BSF(int ChallanID)
        {
            DataSet ds = new DataSet();

            SqlParameter[] objParam = new SqlParameter[1];
            objParam[0] = SQLModHelper.CreateParameter("@ChallanID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, ChallanID);
            // Same procedure as the default challan builder, but only ChallanID is sent here,
            // without a company id.
            DataSet dsTxn = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GetChallanReport", objParam);

            DataTable dt = generalDC.ConstructDetailsTableV2();

            DataRow dr = null;
            int rowIndex = 0;
            int SNo = 0;
            int prevSeq = 0;
            int currentIndex = 0;

            foreach (DataRow drTxn in dsTxn.Tables[1].Rows)
            {
                // RowIndex is a column of the line rows, separate from the local rowIndex slot
                // counter.
                currentIndex = Common.ToInt(drTxn["RowIndex"]);

                // Each change of RowIndex starts a new row and advances SNo. Equal values on
                // adjacent lines fill successive slots of the same row.
                if (currentIndex != prevSeq)
                {
                    rowIndex = 1;
                    SNo++;

                    dr = dt.NewRow();
                    dr["DocumentID"] = Common.ToString(drTxn["ChallanID"]);
                    dr["SerialNo"] = SNo;
                    dr["ProductNumber"] = Common.ToString(drTxn["ProductNumber"]);
                    dr["ProductDescription"] = Common.ToString(drTxn["ProductDescription"]);
                    dr["ProductColor"] = Common.ToString(drTxn["ProductColor"]);
                    dt.Rows.Add(dr);
                }

                // The slot suffix is padded to two digits. For example, the second line of a group
                // fills Size02, Qty02, Rate02 and MRP02.
                string paddedRowIndex = rowIndex.ToString().PadLeft(2, '0');

                dr["Size" + paddedRowIndex] = Common.ToString(drTxn["ProductLength"]);
                dr["Qty" + paddedRowIndex] = Common.ToInt(drTxn["ChallanQuantity"]);
                dr["Rate" + paddedRowIndex] = Common.ToDouble(drTxn["ChallanSalePrice"]);
                dr["MRP" + paddedRowIndex] = Common.ToDouble(drTxn["ChallanMRP"]);
                dr["TotalQuantity"] = Common.ToInt(dr["TotalQuantity"]) + Common.ToInt(drTxn["ChallanQuantity"]);
                dr["TotalAmount"] = Common.ToDouble(dr["TotalAmount"]) + Common.ToInt(drTxn["ChallanQuantity"]) * Common.ToDouble(drTxn["ChallanSalePrice"]);
                dr["MRP" + paddedRowIndex] = Common.ToDouble(drTxn["ChallanMRP"]);

                prevSeq = currentIndex;
                rowIndex++;
            }

            dt.AcceptChanges();

            // Header copy first, then the pivot, matching the order-book output layout.
            ds.Tables.Add(dsTxn.Tables[0].Copy());
            ds.Tables[0].TableName = "tblTransaction";
            ds.Tables.Add(dt);
            ds.AcceptChanges();

            return ds;
        }
        /// <summary>
        /// Builds its own tblDetailsPE schema with seven letter sizes (S to 4XL), each with a
        /// quantity and a rate column. A NetValue expression column is computed by the DataTable
        /// from the taxable value plus the three GST amounts.
        /// </summary>
        private DataSet GetInvoiceReport_PE(int InvoiceID, string CopyType)
        {
            DataSet ds = new DataSet();

            SqlParameter[] objParam = new SqlParameter[2];
            objParam[0] = SQLModHelper.CreateParameter("@CompanyID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, GlobalClass.SelectedCompanyID);
            objParam[1] = SQLModHelper.CreateParameter("@InvoiceID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, InvoiceID);
            // Same procedure as GetInvoiceReportGST, pivoted differently.
            DataSet dsTxn = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GetInvoiceReportV2", objParam);

            // The schema is defined inline, so changes here do not affect the other PE builders,
            // which define their own copies.
            DataTable dt = new DataTable("tblDetailsPE");
            dt.Columns.Add("DocumentID", System.Type.GetType("System.Int32"));
            dt.Columns.Add("SerialNo", System.Type.GetType("System.Int32"));
            dt.Columns.Add("ProductNumber", System.Type.GetType("System.String"));
            dt.Columns.Add("ProductDescription", System.Type.GetType("System.String"));
            dt.Columns.Add("ProductColorCode", System.Type.GetType("System.String"));
            dt.Columns.Add("ProductColor", System.Type.GetType("System.String"));
            dt.Columns.Add("ProductHSN", System.Type.GetType("System.String"));
            dt.Columns.Add("QtyS", System.Type.GetType("System.Int32"));
            dt.Columns.Add("QtyM", System.Type.GetType("System.Int32"));
            dt.Columns.Add("QtyL", System.Type.GetType("System.Int32"));
            dt.Columns.Add("QtyXL", System.Type.GetType("System.Int32"));
            dt.Columns.Add("Qty2XL", System.Type.GetType("System.Int32"));
            dt.Columns.Add("Qty3XL", System.Type.GetType("System.Int32"));
            dt.Columns.Add("Qty4XL", System.Type.GetType("System.Int32"));
            dt.Columns.Add("RateS", System.Type.GetType("System.Double"));
            dt.Columns.Add("RateM", System.Type.GetType("System.Double"));
            dt.Columns.Add("RateL", System.Type.GetType("System.Double"));
            dt.Columns.Add("RateXL", System.Type.GetType("System.Double"));
            dt.Columns.Add("Rate2XL", System.Type.GetType("System.Double"));
            dt.Columns.Add("Rate3XL", System.Type.GetType("System.Double"));
            dt.Columns.Add("Rate4XL", System.Type.GetType("System.Double"));
            dt.Columns.Add("TotalQuantity", System.Type.GetType("System.Int32"));
            dt.Columns.Add("TotalValue", System.Type.GetType("System.Double"));
            dt.Columns.Add("DiscountPercent", System.Type.GetType("System.Double"));
            dt.Columns.Add("DiscountAmount", System.Type.GetType("System.Double"));
            dt.Columns.Add("TaxableValue", System.Type.GetType("System.Double"));
            dt.Columns.Add("SGSTPercent", System.Type.GetType("System.Double"));
            dt.Columns.Add("SGSTAmount", System.Type.GetType("System.Double"));
            dt.Columns.Add("CGSTPercent", System.Type.GetType("System.Double"));
            dt.Columns.Add("CGSTAmount", System.Type.GetType("System.Double"));
            dt.Columns.Add("IGSTPercent", System.Type.GetType("System.Double"));
            dt.Columns.Add("IGSTAmount", System.Type.GetType("System.Double"));
            // NetValue is an expression column, which is read-only and recalculated whenever its
            // inputs change. For example, taxable 1000 with CGST 25 and SGST 25 gives 1050.
            dt.Columns.Add("NetValue", System.Type.GetType("System.Double"), "TaxableValue + CGSTAmount + SGSTAmount + IGSTAmount");
            dt.Columns.Add("InvoiceNo", System.Type.GetType("System.String"));
            dt.Columns.Add("InvoiceDate", System.Type.GetType("System.DateTime"));
            dt.AcceptChanges();

            DataRow dr = null;
            int prevProductID = 0;
            int nextProductID = 0;
            int rowIndex = 0;
            int SNo = 0;
            int prevColorID = 0;
            int nextColorID = 0;

            // This variant joins only three phone fields, and PhoneMobile2 is not read.
            foreach (DataRow drTxn in dsTxn.Tables[1].Rows)
            {
                string phone = "";

                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneOffice1"]))) phone = Common.ToString(drTxn["PhoneOffice1"]);
                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneOffice2"])))
                {
                    if (phone == "") phone = Common.ToString(drTxn["PhoneOffice2"]);
                    else phone = phone + ", " + Common.ToString(drTxn["PhoneOffice2"]);
                }
                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneMobile1"])))
                {
                    if (phone == "") phone = Common.ToString(drTxn["PhoneMobile1"]);
                    else phone = phone + ", " + Common.ToString(drTxn["PhoneMobile1"]);
                }

                drTxn["CustomerPhone"] = phone;
                drTxn["CopyType"] = CopyType;
            }
            dsTxn.Tables[1].AcceptChanges();

            // Select with an empty filter and a sort string returns every line ordered by product
            // number, colour name and detail id. This makes the consecutive-id grouping below see
            // each product and colour together, as long as those names correspond one-to-one with
            // the ids.
            foreach (DataRow drTxn in dsTxn.Tables[2].Select("", "ProductNumber ASC, ProductColor ASC, InvoiceDetailID ASC"))
            {
                nextProductID = Common.ToInt(drTxn["ProductID"]);
                nextColorID = Common.ToInt(drTxn["ProductColorID"]);

                // Price is not part of the key here, so lines at different prices for the same
                // product and colour share one row.
                if (nextProductID != prevProductID || nextColorID != prevColorID)
                {
                    rowIndex = 1;
                    SNo++;

                    dr = dt.NewRow();
                    dr["DocumentID"] = Common.ToString(drTxn["InvoiceID"]);
                    dr["SerialNo"] = SNo;
                    dr["ProductNumber"] = Common.ToString(drTxn["ProductNumber"]);
                    dr["ProductDescription"] = Common.ToString(drTxn["ProductDescription"]);
                    dr["ProductColorCode"] = Common.ToString(drTxn["ProductColorCode"]);
                    dr["ProductColor"] = Common.ToString(drTxn["ProductColor"]);
                    dr["ProductHSN"] = Common.ToString(drTxn["ProductHSN"]);
                    dt.Rows.Add(dr);
                }

                // Removing "Size" from the length gives the column suffix. For example, "SizeXL"
                // fills QtyXL and RateXL, and a size outside S to 4XL names a missing column and
                // throws.
                string strSize = Common.ToString(drTxn["ProductLength"]).Replace("Size", "");
                // Quantities for the same size within a group are summed; for example, two M lines
                // of 2 and 3 give QtyM 5. The rate cell keeps the last line's cost price.
                dr["Qty" + strSize] = Common.ToInt(dr["Qty" + strSize]) + Common.ToInt(drTxn["InvoiceQuantity"]);
                dr["Rate" + strSize] = Common.ToDouble(drTxn["InvoiceCostPrice"]);

                dr["TotalQuantity"] = Common.ToInt(dr["TotalQuantity"]) + Common.ToInt(drTxn["InvoiceQuantity"]);
                // Values here use InvoiceCostPrice. Discount and taxable value are multiplied by
                // quantity, while GST amounts are added as given.
                dr["TotalValue"] = Common.ToDouble(dr["TotalValue"]) + Common.ToDouble(Common.ToInt(drTxn["InvoiceQuantity"]) * Common.ToDouble(drTxn["InvoiceCostPrice"]));
                dr["DiscountAmount"] = Common.ToDouble(dr["DiscountAmount"]) + Common.ToDouble(Common.ToInt(drTxn["InvoiceQuantity"]) * Common.ToDouble(drTxn["InvoiceDiscount"]));
                dr["TaxableValue"] = Common.ToDouble(dr["TaxableValue"]) + Common.ToDouble(Common.ToInt(drTxn["InvoiceQuantity"]) * Common.ToDouble(drTxn["InvoiceTaxableValue"]));
                dr["SGSTAmount"] = Common.ToDouble(dr["SGSTAmount"]) + Common.ToDouble(drTxn["SGSTAmount"]);
                dr["CGSTAmount"] = Common.ToDouble(dr["CGSTAmount"]) + Common.ToDouble(drTxn["CGSTAmount"]);
                dr["IGSTAmount"] = Common.ToDouble(dr["IGSTAmount"]) + Common.ToDouble(drTxn["IGSTAmount"]);

                prevColorID = nextColorID;
                prevProductID = nextProductID;
                rowIndex++;
            }

            dt.AcceptChanges();

            // Company and header tables are copied into a new dataset, renamed, and followed by
            // tblDetailsPE.
            ds.Tables.Add(dsTxn.Tables[0].Copy());
            ds.Tables.Add(dsTxn.Tables[1].Copy());
            ds.Tables[0].TableName = "tblCompany";
            ds.Tables[1].TableName = "tblInvoice";
            ds.Tables.Add(dt);
            ds.AcceptChanges();

            return ds;
        }

        /// <summary>
        /// Same PE schema and three-field phone join as the PE invoice builder, fed by a dedicated
        /// challan procedure. The detail rows must carry the invoice-named columns used here
        /// (InvoiceID, InvoiceQuantity, InvoiceCostPrice, InvoiceDetailID).
        /// </summary>
        private DataSet GetChallanReport_PE(int ChallanID, string CopyType)
        {
            DataSet ds = new DataSet();

            SqlParameter[] objParam = new SqlParameter[2];
            objParam[0] = SQLModHelper.CreateParameter("@CompanyID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, GlobalClass.SelectedCompanyID);
            objParam[1] = SQLModHelper.CreateParameter("@ChallanID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, ChallanID);
            // Company and selected id are sent, and the same three-table order as the invoice
            // builder is expected.
            DataSet dsTxn = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_PE_GetChallanReport", objParam);

            DataTable dt = new DataTable("tblDetailsPE");
            dt.Columns.Add("DocumentID", System.Type.GetType("System.Int32"));
            dt.Columns.Add("SerialNo", System.Type.GetType("System.Int32"));
            dt.Columns.Add("ProductNumber", System.Type.GetType("System.String"));
            dt.Columns.Add("ProductDescription", System.Type.GetType("System.String"));
            dt.Columns.Add("ProductColorCode", System.Type.GetType("System.String"));
            dt.Columns.Add("ProductColor", System.Type.GetType("System.String"));
            dt.Columns.Add("ProductHSN", System.Type.GetType("System.String"));
            dt.Columns.Add("QtyS", System.Type.GetType("System.Int32"));
            dt.Columns.Add("QtyM", System.Type.GetType("System.Int32"));
            dt.Columns.Add("QtyL", System.Type.GetType("System.Int32"));
            dt.Columns.Add("QtyXL", System.Type.GetType("System.Int32"));
            dt.Columns.Add("Qty2XL", System.Type.GetType("System.Int32"));
            dt.Columns.Add("Qty3XL", System.Type.GetType("System.Int32"));
            dt.Columns.Add("Qty4XL", System.Type.GetType("System.Int32"));
            dt.Columns.Add("RateS", System.Type.GetType("System.Double"));
            dt.Columns.Add("RateM", System.Type.GetType("System.Double"));
            dt.Columns.Add("RateL", System.Type.GetType("System.Double"));
            dt.Columns.Add("RateXL", System.Type.GetType("System.Double"));
            dt.Columns.Add("Rate2XL", System.Type.GetType("System.Double"));
            dt.Columns.Add("Rate3XL", System.Type.GetType("System.Double"));
            dt.Columns.Add("Rate4XL", System.Type.GetType("System.Double"));
            dt.Columns.Add("TotalQuantity", System.Type.GetType("System.Int32"));
            dt.Columns.Add("TotalValue", System.Type.GetType("System.Double"));
            dt.Columns.Add("DiscountPercent", System.Type.GetType("System.Double"));
            dt.Columns.Add("DiscountAmount", System.Type.GetType("System.Double"));
            dt.Columns.Add("TaxableValue", System.Type.GetType("System.Double"));
            dt.Columns.Add("SGSTPercent", System.Type.GetType("System.Double"));
            dt.Columns.Add("SGSTAmount", System.Type.GetType("System.Double"));
            dt.Columns.Add("CGSTPercent", System.Type.GetType("System.Double"));
            dt.Columns.Add("CGSTAmount", System.Type.GetType("System.Double"));
            dt.Columns.Add("IGSTPercent", System.Type.GetType("System.Double"));
            dt.Columns.Add("IGSTAmount", System.Type.GetType("System.Double"));
            dt.Columns.Add("NetValue", System.Type.GetType("System.Double"), "TaxableValue + CGSTAmount + SGSTAmount + IGSTAmount");
            dt.Columns.Add("InvoiceNo", System.Type.GetType("System.String"));
            dt.Columns.Add("InvoiceDate", System.Type.GetType("System.DateTime"));
            dt.AcceptChanges();

            DataRow dr = null;
            int prevProductID = 0;
            int nextProductID = 0;
            int rowIndex = 0;
            int SNo = 0;
            int prevColorID = 0;
            int nextColorID = 0;

            foreach (DataRow drTxn in dsTxn.Tables[1].Rows)
            {
                string phone = "";

                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneOffice1"]))) phone = Common.ToString(drTxn["PhoneOffice1"]);
                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneOffice2"])))
                {
                    if (phone == "") phone = Common.ToString(drTxn["PhoneOffice2"]);
                    else phone = phone + ", " + Common.ToString(drTxn["PhoneOffice2"]);
                }
                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneMobile1"])))
                {
                    if (phone == "") phone = Common.ToString(drTxn["PhoneMobile1"]);
                    else phone = phone + ", " + Common.ToString(drTxn["PhoneMobile1"]);
                }

                drTxn["CustomerPhone"] = phone;
                drTxn["CopyType"] = CopyType;
            }
            dsTxn.Tables[1].AcceptChanges();

            // The same sort as the PE invoice builder, so the detail table must contain
            // InvoiceDetailID for Select to evaluate the sort.
            foreach (DataRow drTxn in dsTxn.Tables[2].Select("", "ProductNumber ASC, ProductColor ASC, InvoiceDetailID ASC"))
            {
                nextProductID = Common.ToInt(drTxn["ProductID"]);
                nextColorID = Common.ToInt(drTxn["ProductColorID"]);

                if (nextProductID != prevProductID || nextColorID != prevColorID)
                {
                    rowIndex = 1;
                    SNo++;

                    dr = dt.NewRow();
                    dr["DocumentID"] = Common.ToString(drTxn["InvoiceID"]);
                    dr["SerialNo"] = SNo;
                    dr["ProductNumber"] = Common.ToString(drTxn["ProductNumber"]);
                    dr["ProductDescription"] = Common.ToString(drTxn["ProductDescription"]);
                    dr["ProductColorCode"] = Common.ToString(drTxn["ProductColorCode"]);
                    dr["ProductColor"] = Common.ToString(drTxn["ProductColor"]);
                    dr["ProductHSN"] = Common.ToString(drTxn["ProductHSN"]);
                    dt.Rows.Add(dr);
                }

                string strSize = Common.ToString(drTxn["ProductLength"]).Replace("Size", "");
                dr["Qty" + strSize] = Common.ToInt(dr["Qty" + strSize]) + Common.ToInt(drTxn["InvoiceQuantity"]);
                dr["Rate" + strSize] = Common.ToDouble(drTxn["InvoiceCostPrice"]);

                dr["TotalQuantity"] = Common.ToInt(dr["TotalQuantity"]) + Common.ToInt(drTxn["InvoiceQuantity"]);
                dr["TotalValue"] = Common.ToDouble(dr["TotalValue"]) + Common.ToDouble(Common.ToInt(drTxn["InvoiceQuantity"]) * Common.ToDouble(drTxn["InvoiceCostPrice"]));
                // Unlike the PE invoice builder, discount and taxable value are added per line as
                // given, without multiplying by quantity.
                dr["DiscountAmount"] = Common.ToDouble(dr["DiscountAmount"]) + Common.ToDouble(drTxn["InvoiceDiscount"]);
                dr["TaxableValue"] = Common.ToDouble(dr["TaxableValue"]) + Common.ToDouble(drTxn["InvoiceTaxableValue"]);
                dr["SGSTAmount"] = Common.ToDouble(dr["SGSTAmount"]) + Common.ToDouble(drTxn["SGSTAmount"]);
                dr["CGSTAmount"] = Common.ToDouble(dr["CGSTAmount"]) + Common.ToDouble(drTxn["CGSTAmount"]);
                dr["IGSTAmount"] = Common.ToDouble(dr["IGSTAmount"]) + Common.ToDouble(drTxn["IGSTAmount"]);

                prevColorID = nextColorID;
                prevProductID = nextProductID;
                rowIndex++;
            }

            dt.AcceptChanges();

            // The output layout is the same as the PE invoice builder: tblCompany, tblInvoice,
            // tblDetailsPE.
            ds.Tables.Add(dsTxn.Tables[0].Copy());
            ds.Tables.Add(dsTxn.Tables[1].Copy());
            ds.Tables[0].TableName = "tblCompany";
            ds.Tables[1].TableName = "tblInvoice";
            ds.Tables.Add(dt);
            ds.AcceptChanges();

            return ds;
        }

        /// <summary>
        /// PE sale-return builder. It reads the same procedure as the default return builder and
        /// pivots lines into the PE size grid without sorting, using the Product* columns of the
        /// return lines.
        /// </summary>
        private DataSet GetSaleReturnReport_PE(int SaleReturnID, string CopyType)
        {
            DataSet ds = new DataSet();

            SqlParameter[] objParam = new SqlParameter[2];
            objParam[0] = SQLModHelper.CreateParameter("@CompanyID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, GlobalClass.SelectedCompanyID);
            objParam[1] = SQLModHelper.CreateParameter("@SaleReturnID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, SaleReturnID);
            // Expected order: company, return header, return lines.
            DataSet dsTxn = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GetSaleReturnReportV2", objParam);

            DataTable dt = new DataTable("tblDetailsPE");
            dt.Columns.Add("DocumentID", System.Type.GetType("System.Int32"));
            dt.Columns.Add("SerialNo", System.Type.GetType("System.Int32"));
            dt.Columns.Add("ProductNumber", System.Type.GetType("System.String"));
            dt.Columns.Add("ProductDescription", System.Type.GetType("System.String"));
            dt.Columns.Add("ProductColorCode", System.Type.GetType("System.String"));
            dt.Columns.Add("ProductColor", System.Type.GetType("System.String"));
            dt.Columns.Add("ProductHSN", System.Type.GetType("System.String"));
            dt.Columns.Add("QtyS", System.Type.GetType("System.Int32"));
            dt.Columns.Add("QtyM", System.Type.GetType("System.Int32"));
            dt.Columns.Add("QtyL", System.Type.GetType("System.Int32"));
            dt.Columns.Add("QtyXL", System.Type.GetType("System.Int32"));
            dt.Columns.Add("Qty2XL", System.Type.GetType("System.Int32"));
            dt.Columns.Add("Qty3XL", System.Type.GetType("System.Int32"));
            dt.Columns.Add("Qty4XL", System.Type.GetType("System.Int32"));
            dt.Columns.Add("RateS", System.Type.GetType("System.Double"));
            dt.Columns.Add("RateM", System.Type.GetType("System.Double"));
            dt.Columns.Add("RateL", System.Type.GetType("System.Double"));
            dt.Columns.Add("RateXL", System.Type.GetType("System.Double"));
            dt.Columns.Add("Rate2XL", System.Type.GetType("System.Double"));
            dt.Columns.Add("Rate3XL", System.Type.GetType("System.Double"));
            dt.Columns.Add("Rate4XL", System.Type.GetType("System.Double"));
            dt.Columns.Add("TotalQuantity", System.Type.GetType("System.Int32"));
            dt.Columns.Add("DiscountPercent", System.Type.GetType("System.Double"));
            dt.Columns.Add("DiscountAmount", System.Type.GetType("System.Double"));
            dt.Columns.Add("TaxableValue", System.Type.GetType("System.Double"));
            dt.Columns.Add("TotalValue", System.Type.GetType("System.Double"));
            dt.Columns.Add("SGSTPercent", System.Type.GetType("System.Double"));
            dt.Columns.Add("SGSTAmount", System.Type.GetType("System.Double"));
            dt.Columns.Add("CGSTPercent", System.Type.GetType("System.Double"));
            dt.Columns.Add("CGSTAmount", System.Type.GetType("System.Double"));
            dt.Columns.Add("IGSTPercent", System.Type.GetType("System.Double"));
            dt.Columns.Add("IGSTAmount", System.Type.GetType("System.Double"));
            dt.Columns.Add("NetValue", System.Type.GetType("System.Double"), "TaxableValue + CGSTAmount + SGSTAmount + IGSTAmount");
            dt.Columns.Add("InvoiceNo", System.Type.GetType("System.String"));
            dt.Columns.Add("InvoiceDate", System.Type.GetType("System.DateTime"));
            dt.AcceptChanges();

            DataRow dr = null;
            int prevProductID = 0;
            int nextProductID = 0;
            int rowIndex = 0;
            int SNo = 0;
            int prevColorID = 0;
            int nextColorID = 0;

            foreach (DataRow drTxn in dsTxn.Tables[1].Rows)
            {
                string phone = "";

                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneOffice1"]))) phone = Common.ToString(drTxn["PhoneOffice1"]);
                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneOffice2"])))
                {
                    if (phone == "") phone = Common.ToString(drTxn["PhoneOffice2"]);
                    else phone = phone + ", " + Common.ToString(drTxn["PhoneOffice2"]);
                }
                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneMobile1"])))
                {
                    if (phone == "") phone = Common.ToString(drTxn["PhoneMobile1"]);
                    else phone = phone + ", " + Common.ToString(drTxn["PhoneMobile1"]);
                }

                drTxn["CustomerPhone"] = phone;
                drTxn["CopyType"] = CopyType;
            }

            dsTxn.Tables[0].AcceptChanges();

            // No sort is applied, so grouping follows the procedure's row order.
            foreach (DataRow drTxn in dsTxn.Tables[2].Rows)
            {
                nextProductID = Common.ToInt(drTxn["ProductID"]);
                nextColorID = Common.ToInt(drTxn["ProductColorID"]);

                if (nextProductID != prevProductID || nextColorID != prevColorID)
                {
                    rowIndex = 1;
                    SNo++;

                    dr = dt.NewRow();
                    dr["DocumentID"] = Common.ToString(drTxn["SaleReturnID"]);
                    dr["SerialNo"] = SNo;
                    dr["ProductNumber"] = Common.ToString(drTxn["ProductNumber"]);
                    dr["ProductDescription"] = Common.ToString(drTxn["ProductDescription"]);
                    dr["ProductColorCode"] = Common.ToString(drTxn["ProductColorCode"]);
                    dr["ProductColor"] = Common.ToString(drTxn["ProductColor"]);
                    dr["ProductHSN"] = Common.ToString(drTxn["ProductHSN"]);
                    dt.Rows.Add(dr);
                }

                string strSize = Common.ToString(drTxn["ProductLength"]).Replace("Size", "");
                // Quantities for a repeated size in the same group are summed, and the rate keeps
                // the last line's cost price.
                dr["Qty" + strSize] = Common.ToInt(dr["Qty" + strSize]) + Common.ToInt(drTxn["ProductQuantity"]);
                dr["Rate" + strSize] = Common.ToDouble(drTxn["ProductCostPrice"]);

                dr["TotalQuantity"] = Common.ToInt(dr["TotalQuantity"]) + Common.ToInt(drTxn["ProductQuantity"]);
                dr["TotalValue"] = Common.ToDouble(dr["TotalValue"]) + (Common.ToInt(drTxn["ProductQuantity"]) * Common.ToDouble(drTxn["ProductCostPrice"]));
                // Discount and taxable value are multiplied by quantity here, as in the PE invoice
                // builder.
                dr["DiscountAmount"] = Common.ToDouble(dr["DiscountAmount"]) + Common.ToInt(drTxn["ProductQuantity"]) * Common.ToDouble(drTxn["ProductDiscount"]);
                dr["TaxableValue"] = Common.ToDouble(dr["TaxableValue"]) + Common.ToInt(drTxn["ProductQuantity"]) * Common.ToDouble(drTxn["ProductTaxableValue"]);
                dr["SGSTAmount"] = Common.ToDouble(dr["SGSTAmount"]) + Common.ToDouble(drTxn["ProductSGSTAmount"]);
                dr["CGSTAmount"] = Common.ToDouble(dr["CGSTAmount"]) + Common.ToDouble(drTxn["ProductCGSTAmount"]);
                dr["IGSTAmount"] = Common.ToDouble(dr["IGSTAmount"]) + Common.ToDouble(drTxn["ProductIGSTAmount"]);

                prevColorID = nextColorID;
                prevProductID = nextProductID;
                rowIndex++;
            }

            dt.AcceptChanges();

            // The header table is renamed tblSaleReturn, and the grid follows as the third table.
            ds.Tables.Add(dsTxn.Tables[0].Copy());
            ds.Tables.Add(dsTxn.Tables[1].Copy());
            ds.Tables[0].TableName = "tblCompany";
            ds.Tables[1].TableName = "tblSaleReturn";
            ds.Tables.Add(dt);
            ds.AcceptChanges();

            return ds;
        }

        /// <summary>
        /// PE challan-return builder. It writes header phones without CopyType, assigns rather than
        /// sums per-size quantities, and returns tblTransaction plus tblDetailsPE.
        /// </summary>
        private DataSet GetChallanReturnReport_PE(int ChallanReturnID)
        {
            DataSet ds = new DataSet();

            SqlParameter[] objParam = new SqlParameter[1];
            objParam[0] = SQLModHelper.CreateParameter("@ChallanReturnID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, ChallanReturnID);
            // Only the return id is sent. Table 0 holds the header and table 1 the lines.
            DataSet dsTxn = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GetChallanReturnReport", objParam);

            DataTable dt = new DataTable("tblDetailsPE");
            dt.Columns.Add("DocumentID", System.Type.GetType("System.Int32"));
            dt.Columns.Add("SerialNo", System.Type.GetType("System.Int32"));
            dt.Columns.Add("ProductNumber", System.Type.GetType("System.String"));
            dt.Columns.Add("ProductDescription", System.Type.GetType("System.String"));
            dt.Columns.Add("ProductColorCode", System.Type.GetType("System.String"));
            dt.Columns.Add("ProductColor", System.Type.GetType("System.String"));
            dt.Columns.Add("ProductHSN", System.Type.GetType("System.String"));
            dt.Columns.Add("QtyS", System.Type.GetType("System.Int32"));
            dt.Columns.Add("QtyM", System.Type.GetType("System.Int32"));
            dt.Columns.Add("QtyL", System.Type.GetType("System.Int32"));
            dt.Columns.Add("QtyXL", System.Type.GetType("System.Int32"));
            dt.Columns.Add("Qty2XL", System.Type.GetType("System.Int32"));
            dt.Columns.Add("Qty3XL", System.Type.GetType("System.Int32"));
            dt.Columns.Add("Qty4XL", System.Type.GetType("System.Int32"));
            dt.Columns.Add("RateS", System.Type.GetType("System.Double"));
            dt.Columns.Add("RateM", System.Type.GetType("System.Double"));
            dt.Columns.Add("RateL", System.Type.GetType("System.Double"));
            dt.Columns.Add("RateXL", System.Type.GetType("System.Double"));
            dt.Columns.Add("Rate2XL", System.Type.GetType("System.Double"));
            dt.Columns.Add("Rate3XL", System.Type.GetType("System.Double"));
            dt.Columns.Add("Rate4XL", System.Type.GetType("System.Double"));
            dt.Columns.Add("TotalQuantity", System.Type.GetType("System.Int32"));
            dt.Columns.Add("TotalValue", System.Type.GetType("System.Double"));
            dt.Columns.Add("DiscountPercent", System.Type.GetType("System.Double"));
            dt.Columns.Add("DiscountAmount", System.Type.GetType("System.Double"));
            dt.Columns.Add("TaxableValue", System.Type.GetType("System.Double"));
            dt.Columns.Add("SGSTPercent", System.Type.GetType("System.Double"));
            dt.Columns.Add("SGSTAmount", System.Type.GetType("System.Double"));
            dt.Columns.Add("CGSTPercent", System.Type.GetType("System.Double"));
            dt.Columns.Add("CGSTAmount", System.Type.GetType("System.Double"));
            dt.Columns.Add("IGSTPercent", System.Type.GetType("System.Double"));
            dt.Columns.Add("IGSTAmount", System.Type.GetType("System.Double"));
            dt.Columns.Add("NetValue", System.Type.GetType("System.Double"), "TaxableValue + CGSTAmount + SGSTAmount + IGSTAmount");
            dt.Columns.Add("InvoiceNo", System.Type.GetType("System.String"));
            dt.Columns.Add("InvoiceDate", System.Type.GetType("System.DateTime"));
            dt.AcceptChanges();

            DataRow dr = null;
            int prevProductID = 0;
            int nextProductID = 0;
            int rowIndex = 0;
            int SNo = 0;
            int prevColorID = 0;
            int nextColorID = 0;

            // The phone columns live on table 0 in this procedure's result, unlike the PE invoice,
            // challan and return builders.
            foreach (DataRow drTxn in dsTxn.Tables[0].Rows)
            {
                string phone = "";

                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneOffice1"]))) phone = Common.ToString(drTxn["PhoneOffice1"]);
                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneOffice2"])))
                {
                    if (phone == "") phone = Common.ToString(drTxn["PhoneOffice2"]);
                    else phone = phone + ", " + Common.ToString(drTxn["PhoneOffice2"]);
                }
                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneMobile1"])))
                {
                    if (phone == "") phone = Common.ToString(drTxn["PhoneMobile1"]);
                    else phone = phone + ", " + Common.ToString(drTxn["PhoneMobile1"]);
                }

                // No CopyType is written, so the header table does not need that column.
                drTxn["CustomerPhone"] = phone;
            }
            dsTxn.Tables[0].AcceptChanges();

            foreach (DataRow drTxn in dsTxn.Tables[1].Rows)
            {
                nextProductID = Common.ToInt(drTxn["ProductID"]);
                nextColorID = Common.ToInt(drTxn["ProductColorID"]);

                if (nextProductID != prevProductID || nextColorID != prevColorID)
                {
                    rowIndex = 1;
                    SNo++;

                    dr = dt.NewRow();
                    dr["DocumentID"] = Common.ToString(drTxn["ChallanReturnID"]);
                    dr["SerialNo"] = SNo;
                    dr["ProductNumber"] = Common.ToString(drTxn["ProductNumber"]);
                    dr["ProductDescription"] = Common.ToString(drTxn["ProductDescription"]);
                    dr["ProductColorCode"] = Common.ToString(drTxn["ProductColorCode"]);
                    dr["ProductColor"] = Common.ToString(drTxn["ProductColor"]);
                    dr["ProductHSN"] = Common.ToString(drTxn["ProductHSN"]);
                    dt.Rows.Add(dr);
                }

                string strSize = Common.ToString(drTxn["ProductLength"]).Replace("Size", "");
                // The quantity is assigned, so a repeated size in one group keeps the later line's
                // quantity, while TotalQuantity below still adds both.
                dr["Qty" + strSize] = Common.ToInt(drTxn["ProductQuantity"]);
                dr["Rate" + strSize] = Common.ToDouble(drTxn["ProductCostPrice"]);

                dr["TotalQuantity"] = Common.ToInt(dr["TotalQuantity"]) + Common.ToInt(drTxn["ProductQuantity"]);
                dr["TotalValue"] = Common.ToDouble(dr["TotalValue"]) + Common.ToDouble(Common.ToInt(drTxn["ProductQuantity"]) * Common.ToDouble(drTxn["ProductCostPrice"]));
                // Discount and taxable value are added per line as given, as in the PE challan
                // builder.
                dr["DiscountAmount"] = Common.ToDouble(dr["DiscountAmount"]) + Common.ToDouble(drTxn["ProductDiscount"]);
                dr["TaxableValue"] = Common.ToDouble(dr["TaxableValue"]) + Common.ToDouble(drTxn["ProductTaxableValue"]);
                dr["SGSTAmount"] = Common.ToDouble(dr["SGSTAmount"]) + Common.ToDouble(drTxn["ProductSGSTAmount"]);
                dr["CGSTAmount"] = Common.ToDouble(dr["CGSTAmount"]) + Common.ToDouble(drTxn["ProductCGSTAmount"]);
                dr["IGSTAmount"] = Common.ToDouble(dr["IGSTAmount"]) + Common.ToDouble(drTxn["ProductIGSTAmount"]);

                prevColorID = nextColorID;
                prevProductID = nextProductID;
                rowIndex++;
            }

            dt.AcceptChanges();

            // The header copy becomes tblTransaction and the PE grid follows.
            ds.Tables.Add(dsTxn.Tables[0].Copy());
            ds.Tables[0].TableName = "tblTransaction";
            ds.Tables.Add(dt);
            ds.AcceptChanges();

            return ds;
        }

        /// <summary>
        /// Defines sixteen numbered slots each for Rate, Qty, MRP and Size text. It also adds
        /// ProductID and ProductColorID so rows can be found again with Select, totals columns, and
        /// GA-style Txn columns. The table is named tblDetails.
        /// </summary>
        private DataTable ConstructDetailsTableSC()
        {
            // Construct Details Table
            DataTable dtDetails = new DataTable("tblDetails");
            dtDetails.Columns.Add("DocumentID", System.Type.GetType("System.Int32"));
            dtDetails.Columns.Add("SerialNo", System.Type.GetType("System.Int32"));
            // These id columns exist so the SC builder can look up an existing row with Select
            // instead of relying on line order.
            dtDetails.Columns.Add("ProductID", System.Type.GetType("System.Int32"));
            dtDetails.Columns.Add("ProductColorID", System.Type.GetType("System.Int32"));
            dtDetails.Columns.Add("ProductNumber", System.Type.GetType("System.String"));
            dtDetails.Columns.Add("ProductDescription", System.Type.GetType("System.String"));
            dtDetails.Columns.Add("ProductColorCode", System.Type.GetType("System.String"));
            dtDetails.Columns.Add("ProductColor", System.Type.GetType("System.String"));
            dtDetails.Columns.Add("ProductHSN", System.Type.GetType("System.String"));
            dtDetails.Columns.Add("Rate01", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("Rate02", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("Rate03", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("Rate04", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("Rate05", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("Rate06", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("Rate07", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("Rate08", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("Rate09", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("Rate10", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("Rate11", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("Rate12", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("Rate13", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("Rate14", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("Rate15", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("Rate16", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("Qty01", System.Type.GetType("System.Int32"));
            dtDetails.Columns.Add("Qty02", System.Type.GetType("System.Int32"));
            dtDetails.Columns.Add("Qty03", System.Type.GetType("System.Int32"));
            dtDetails.Columns.Add("Qty04", System.Type.GetType("System.Int32"));
            dtDetails.Columns.Add("Qty05", System.Type.GetType("System.Int32"));
            dtDetails.Columns.Add("Qty06", System.Type.GetType("System.Int32"));
            dtDetails.Columns.Add("Qty07", System.Type.GetType("System.Int32"));
            dtDetails.Columns.Add("Qty08", System.Type.GetType("System.Int32"));
            dtDetails.Columns.Add("Qty09", System.Type.GetType("System.Int32"));
            dtDetails.Columns.Add("Qty10", System.Type.GetType("System.Int32"));
            dtDetails.Columns.Add("Qty11", System.Type.GetType("System.Int32"));
            dtDetails.Columns.Add("Qty12", System.Type.GetType("System.Int32"));
            dtDetails.Columns.Add("Qty13", System.Type.GetType("System.Int32"));
            dtDetails.Columns.Add("Qty14", System.Type.GetType("System.Int32"));
            dtDetails.Columns.Add("Qty15", System.Type.GetType("System.Int32"));
            dtDetails.Columns.Add("Qty16", System.Type.GetType("System.Int32"));
            dtDetails.Columns.Add("MRP01", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("MRP02", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("MRP03", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("MRP04", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("MRP05", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("MRP06", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("MRP07", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("MRP08", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("MRP09", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("MRP10", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("MRP11", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("MRP12", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("MRP13", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("MRP14", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("MRP15", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("MRP16", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("TotalQuantity", System.Type.GetType("System.Int32"));
            dtDetails.Columns.Add("TotalAmount", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("TotalDiscount", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("TotalTaxableAmount", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("TotalCGST", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("TotalSGST", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("TotalIGST", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("TotalNetAmount", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("Size01", System.Type.GetType("System.String"));
            dtDetails.Columns.Add("Size02", System.Type.GetType("System.String"));
            dtDetails.Columns.Add("Size03", System.Type.GetType("System.String"));
            dtDetails.Columns.Add("Size04", System.Type.GetType("System.String"));
            dtDetails.Columns.Add("Size05", System.Type.GetType("System.String"));
            dtDetails.Columns.Add("Size06", System.Type.GetType("System.String"));
            dtDetails.Columns.Add("Size07", System.Type.GetType("System.String"));
            dtDetails.Columns.Add("Size08", System.Type.GetType("System.String"));
            dtDetails.Columns.Add("Size09", System.Type.GetType("System.String"));
            dtDetails.Columns.Add("Size10", System.Type.GetType("System.String"));
            dtDetails.Columns.Add("Size11", System.Type.GetType("System.String"));
            dtDetails.Columns.Add("Size12", System.Type.GetType("System.String"));
            dtDetails.Columns.Add("Size13", System.Type.GetType("System.String"));
            dtDetails.Columns.Add("Size14", System.Type.GetType("System.String"));
            dtDetails.Columns.Add("Size15", System.Type.GetType("System.String"));
            dtDetails.Columns.Add("Size16", System.Type.GetType("System.String"));
            dtDetails.Columns.Add("TxnRate", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("TxnMRP", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("TxnTotalValue", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("TxnDiscount", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("TxnTaxableValue", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("TxnSGSTPercent", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("TxnSGSTAmount", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("TxnCGSTPercent", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("TxnCGSTAmount", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("TxnIGSTPercent", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("TxnIGSTAmount", System.Type.GetType("System.Double"));
            dtDetails.Columns.Add("InvoiceNo", System.Type.GetType("System.String"));
            dtDetails.Columns.Add("InvoiceDate", System.Type.GetType("System.DateTime"));
            dtDetails.Columns.Add("DiscountPercent", System.Type.GetType("System.Double"));
            dtDetails.AcceptChanges();

            return dtDetails;
        }

        /// <summary>
        /// Looks up an existing row by ProductID and ProductColorID for every line, so same-product
        /// lines merge even when not adjacent. A new row gets its Size01.. headers from the
        /// product's size list. Each line adds its quantity to the slot whose header matches its
        /// length, then row totals are recomputed.
        /// </summary>
        private DataSet GetInvoiceReport_SC(int InvoiceID, string CopyType)
        {
            DataSet ds = new DataSet();

            SqlParameter[] objParam = new SqlParameter[2];
            objParam[0] = SQLModHelper.CreateParameter("@CompanyID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, GlobalClass.SelectedCompanyID);
            objParam[1] = SQLModHelper.CreateParameter("@InvoiceID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, InvoiceID);
            // Expected order: company, invoice header, lines, and a fourth table returned as
            // tblGSTDetails.
            DataSet dsTxn = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_SC_GetInvoiceReportV2", objParam);

            DataTable dt = ConstructDetailsTableSC();

            DataRow dr = null;
            int prevProductID = 0;
            int nextProductID = 0;
            int rowIndex = 0;
            int SNo = 0;
            int prevColorID = 0;
            int nextColorID = 0;
            double prevUnitPrice = 0;
            double nextUnitPrice = 0;

            // Construct Phone
            foreach (DataRow drTxn in dsTxn.Tables[1].Rows)
            {
                // The same fixed four-field phone join is applied to the header rows in table 1.
                string phone = "";

                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneOffice1"]))) phone = Common.ToString(drTxn["PhoneOffice1"]);
                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneOffice2"]))) {
                    if (phone == "") phone = Common.ToString(drTxn["PhoneOffice2"]);
                    else phone = phone + ", " + Common.ToString(drTxn["PhoneOffice2"]);
                }
                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneMobile1"]))) {
                    if (phone == "") phone = Common.ToString(drTxn["PhoneMobile1"]);
                    else phone = phone + ", " + Common.ToString(drTxn["PhoneMobile1"]);
                }
                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneMobile2"]))) {
                    if (phone == "") phone = Common.ToString(drTxn["PhoneMobile2"]);
                    else phone = phone + ", " + Common.ToString(drTxn["PhoneMobile2"]);
                }

                drTxn["CustomerPhone"] = phone;
                drTxn["CopyType"] = CopyType;
            }
            // Accepting table 0 does not cover the header edits in table 1. Those are committed by
            // the dataset-wide call at the end.
            dsTxn.Tables[0].AcceptChanges();

            // Lines are processed in procedure order, but grouping does not depend on that order
            // because rows are found by id.
            foreach (DataRow drTxn in dsTxn.Tables[2].Rows)
            {
                nextProductID = Common.ToInt(drTxn["ProductID"]);
                nextColorID = Common.ToInt(drTxn["ProductColorID"]);

                // The size list is fetched for every line before the lookup, whether or not a row
                // already exists.
                DataTable dtSizes = new SizeDC().GetSizeListByProductID(nextProductID);

                // The filter is built from the integer ids. For example, "ProductID = 12 AND
                // ProductColorID = 3".
                DataRow[] drRows = dt.Select("ProductID = " + nextProductID.ToString() + " AND ProductColorID = " + nextColorID.ToString());
                if (drRows.Length == 0)
                {
                    SNo++;

                    string ProductNumber = Common.ToString(drTxn["ProductSourceCode"]);

                    dr = dt.NewRow();
                    dr["DocumentID"] = Common.ToString(drTxn["InvoiceID"]);
                    dr["SerialNo"] = SNo;
                    dr["ProductID"] = Common.ToInt(drTxn["ProductID"]);
                    dr["ProductColorID"] = Common.ToInt(drTxn["ProductColorID"]);
                    dr["ProductNumber"] = Common.ToString(drTxn["ProductNumber"]);
                    dr["ProductDescription"] = Common.ToString(drTxn["ProductDescription"]);
                    dr["ProductColorCode"] = Common.ToString(drTxn["ProductColorCode"]);
                    dr["ProductColor"] = Common.ToString(drTxn["ProductColor"]);
                    dr["ProductHSN"] = Common.ToString(drTxn["ProductHSN"]);
                    // The discount percent is taken from the first line of a product and colour
                    // and drives the discount computed below.
                    dr["DiscountPercent"] = Common.ToDouble(drTxn["InvoiceDiscountPercent"]);
                    dt.Rows.Add(dr);

                    // Size headers fill slots in size-list order. A product with more than sixteen
                    // sizes names a missing Size17 column and throws.
                    rowIndex = 0;
                    foreach (DataRow drSize in dtSizes.Rows)
                    {
                        rowIndex++;
                        // Header text comes from ProductToProductLength and must match each line's
                        // ProductLength exactly for its quantity to be placed.
                        dr["Size" + rowIndex.ToString().PadLeft(2, '0')] = Common.ToString(drSize["ProductToProductLength"]);
                    }
                }

                // The lookup is repeated so a row just created is handled by the same path as a
                // row found earlier.
                drRows = dt.Select("ProductID = " + nextProductID.ToString() + " AND ProductColorID = " + nextColorID.ToString());
                if (drRows.Length > 0)
                {
                    DataRow drDetails = drRows[0];
                    rowIndex = 0;
                    // Walks the table's columns and counts those whose names start with Size. In
                    // this schema these are Size01..Size16, so rowIndex runs from 1 to 16 and
                    // addresses the matching slots.
                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.ColumnName.StartsWith("Size"))
                        {
                            rowIndex++;

                            // On a header match the quantity is added, while rate and MRP are
                            // overwritten with the line's values. A length matching no header is
                            // not recorded.
                            if (Common.ToString(drDetails["Size" + rowIndex.ToString().PadLeft(2, '0')]) == Common.ToString(drTxn["ProductLength"]))
                            {
                                drDetails["Qty" + rowIndex.ToString().PadLeft(2, '0')] = Common.ToInt(drDetails["Qty" + rowIndex.ToString().PadLeft(2, '0')]) + Common.ToInt(drTxn["InvoiceQuantity"]);
                                drDetails["Rate" + rowIndex.ToString().PadLeft(2, '0')] = Common.ToDouble(drTxn["InvoiceSalePrice"]);
                                drDetails["MRP" + rowIndex.ToString().PadLeft(2, '0')] = Common.ToDouble(drTxn["InvoiceMRP"]);
                            }
                        }
                    }

                    // TotalQuantity is recomputed from slots 01 to 13 after every line. For
                    // example, Qty01 4 and Qty02 2 give 6.
                    drDetails["TotalQuantity"] = Common.ToInt(drDetails["Qty01"]) + Common.ToInt(drDetails["Qty02"]) + Common.ToInt(drDetails["Qty03"])
                        + Common.ToInt(drDetails["Qty04"]) + Common.ToInt(drDetails["Qty05"]) + Common.ToInt(drDetails["Qty06"])
                        + Common.ToInt(drDetails["Qty07"]) + Common.ToInt(drDetails["Qty08"]) + Common.ToInt(drDetails["Qty09"])
                        + Common.ToInt(drDetails["Qty10"]) + Common.ToInt(drDetails["Qty11"]) + Common.ToInt(drDetails["Qty12"]) 
                        + Common.ToInt(drDetails["Qty13"]);

                    // TotalAmount is recomputed from slots 01 to 13 as quantity times rate. For
                    // example, 4 × 300 plus 2 × 320 gives 1840.
                    drDetails["TotalAmount"] = Common.ToDouble(Common.ToInt(drDetails["Qty01"]) * Common.ToDouble(drDetails["Rate01"])
                        + Common.ToInt(drDetails["Qty02"]) * Common.ToDouble(drDetails["Rate02"])
                        + Common.ToInt(drDetails["Qty03"]) * Common.ToDouble(drDetails["Rate03"])
                        + Common.ToInt(drDetails["Qty04"]) * Common.ToDouble(drDetails["Rate04"])
                        + Common.ToInt(drDetails["Qty05"]) * Common.ToDouble(drDetails["Rate05"])
                        + Common.ToInt(drDetails["Qty06"]) * Common.ToDouble(drDetails["Rate06"])
                        + Common.ToInt(drDetails["Qty07"]) * Common.ToDouble(drDetails["Rate07"])
                        + Common.ToInt(drDetails["Qty08"]) * Common.ToDouble(drDetails["Rate08"])
                        + Common.ToInt(drDetails["Qty09"]) * Common.ToDouble(drDetails["Rate09"])
                        + Common.ToInt(drDetails["Qty10"]) * Common.ToDouble(drDetails["Rate10"])
                        + Common.ToInt(drDetails["Qty11"]) * Common.ToDouble(drDetails["Rate11"])
                        + Common.ToInt(drDetails["Qty12"]) * Common.ToDouble(drDetails["Rate12"])
                        + Common.ToInt(drDetails["Qty13"]) * Common.ToDouble(drDetails["Rate13"]));

                    // The discount is applied only when the stored percent is positive.
                    // TotalAmount 1840 at 10 percent gives TotalDiscount 184.
                    if (Common.ToDouble(drDetails["DiscountPercent"]) > 0)
                        drDetails["TotalDiscount"] = Common.ToDouble(Common.ToDouble(drDetails["TotalAmount"]) * (Common.ToDouble(drDetails["DiscountPercent"]) / 100));

                    // Taxable amount is total minus discount, so the example above yields 1656.
                    drDetails["TotalTaxableAmount"] = Common.ToDouble(drDetails["TotalAmount"]) - Common.ToDouble(drDetails["TotalDiscount"]);
                }

                
                prevColorID = nextColorID;
                prevProductID = nextProductID;
                prevUnitPrice = nextUnitPrice;
                rowIndex++;
            }

            dt.AcceptChanges();

            // Table order is company, invoice, details, then the procedure's fourth table. The
            // details table keeps its schema name tblDetails.
            ds.Tables.Add(dsTxn.Tables[0].Copy());
            ds.Tables.Add(dsTxn.Tables[1].Copy());
            ds.Tables.Add(dt);
            ds.Tables.Add(dsTxn.Tables[3].Copy());
            ds.Tables[0].TableName = "tblCompany";
            ds.Tables[1].TableName = "tblInvoice";
            ds.Tables[3].TableName = "tblGSTDetails";
            ds.AcceptChanges();

            return ds;
        }

        /// <summary>
        /// Same flow as the GA sale-return builder, but it places sizes by column name as the GA
        /// order-book builder does. A length with no matching Size column therefore throws.
        /// </summary>
        private DataSet GetSaleReturnReport_SC(int SaleReturnID, string CopyType)
        {
            SqlParameter[] objParam = new SqlParameter[2];

            objParam[0] = SQLModHelper.CreateParameter("@CompanyID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, GlobalClass.SelectedCompanyID);
            objParam[1] = SQLModHelper.CreateParameter("@SaleReturnID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, SaleReturnID);

            DataSet dsTxn = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure,
                "usp_GetSaleReturnReportV2", objParam);

            // The GA five-size grid is reused, so only M, L, XL, 2XL and 3XL lengths have columns.
            DataTable dt = ConstructDetailsTableGA();

            DataRow dr = null;
            int prevProductID = 0;
            int nextProductID = 0;
            int rowIndex = 0;
            int SNo = 0;
            int prevColorID = 0;
            int nextColorID = 0;
            double prevUnitPrice = 0;
            double nextUnitPrice = 0;

            // Construct Phone for Customer
            foreach (DataRow drTxn in dsTxn.Tables[1].Rows)
            {
                string phone = "";

                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneOffice1"]))) phone = Common.ToString(drTxn["PhoneOffice1"]);
                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneOffice2"]))) {
                    if (phone == "") phone = Common.ToString(drTxn["PhoneOffice2"]);
                    else phone = phone + ", " + Common.ToString(drTxn["PhoneOffice2"]);
                }
                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneMobile1"]))) {
                    if (phone == "") phone = Common.ToString(drTxn["PhoneMobile1"]);
                    else phone = phone + ", " + Common.ToString(drTxn["PhoneMobile1"]);
                }
                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneMobile2"]))) {
                    if (phone == "") phone = Common.ToString(drTxn["PhoneMobile2"]);
                    else phone = phone + ", " + Common.ToString(drTxn["PhoneMobile2"]);
                }

                drTxn["CustomerPhone"] = phone;
                drTxn["CopyType"] = CopyType;
            }
            dsTxn.Tables[1].AcceptChanges();

            foreach (DataRow drTxn in dsTxn.Tables[2].Rows)
            {
                nextProductID = Common.ToInt(drTxn["ProductID"]);
                nextColorID = Common.ToInt(drTxn["ProductColorID"]);
                nextUnitPrice = Common.ToDouble(drTxn["ProductSalePrice"]);

                if (nextProductID != prevProductID || nextColorID != prevColorID || nextUnitPrice != prevUnitPrice)
                {
                    rowIndex = 1;
                    SNo++;

                    dr = dt.NewRow();
                    dr["DocumentID"] = Common.ToString(drTxn["SaleReturnID"]);
                    dr["SerialNo"] = SNo;
                    dr["ProductNumber"] = Common.ToString(drTxn["ProductNumber"]);
                    dr["ProductDescription"] = Common.ToString(drTxn["ProductDescription"]);
                    dr["ProductColorCode"] = Common.ToString(drTxn["ProductColorCode"]);
                    dr["ProductColor"] = Common.ToString(drTxn["ProductColor"]);
                    dr["TxnRate"] = Common.ToDouble(drTxn["ProductSalePrice"]);
                    dr["TxnMRP"] = Common.ToDouble(drTxn["ProductMRP"]);
                    dr["TxnSGSTPercent"] = Common.ToDouble(drTxn["ProductSGSTPercent"]);
                    dr["TxnCGSTPercent"] = Common.ToDouble(drTxn["ProductCGSTPercent"]);
                    dr["TxnIGSTPercent"] = Common.ToDouble(drTxn["ProductIGSTPercent"]);
                    dr["ProductHSN"] = Common.ToString(drTxn["ProductHSN"]);
                    dr["InvoiceNo"] = Common.ToString(drTxn["InvoiceNo"]);
                    dr["InvoiceDate"] = Common.ToDateTime(drTxn["InvoiceDate"]).Value;
                    dr["DiscountPercent"] = Common.ToDouble(drTxn["ProductDiscountPercent"]);
                    dt.Rows.Add(dr);
                }

                // "Size" is removed from the length and added back to name the column. For
                // example, "SizeL" and "L" both fill SizeL.
                string strSize = Common.ToString(drTxn["ProductLength"]).Replace("Size", "");
                dr["Size" + strSize] = Common.ToString(drTxn["ProductQuantity"]);

                // The total is recomputed from the M, L, XL and 2XL cells.
                dr["TxnTotalQuantity"] = Common.ToInt(dr["SizeM"]) + Common.ToInt(dr["SizeL"]) + Common.ToInt(dr["SizeXL"]) + Common.ToInt(dr["Size2XL"]);
                dr["TxnTotalValue"] = Common.ToDouble(dr["TxnTotalValue"]) + Common.ToInt(drTxn["ProductQuantity"]) * Common.ToDouble(drTxn["ProductSalePrice"]);
                dr["TxnDiscount"] = Common.ToDouble(dr["TxnDiscount"]) + Common.ToInt(drTxn["ProductQuantity"]) * Common.ToDouble(drTxn["ProductDiscount"]);
                dr["TxnTaxableValue"] = Common.ToDouble(dr["TxnTaxableValue"]) + Common.ToInt(drTxn["ProductQuantity"]) * Common.ToDouble(drTxn["ProductTaxableValue"]);
                dr["TxnSGSTAmount"] = Common.ToDouble(dr["TxnSGSTAmount"]) + Common.ToDouble(drTxn["ProductSGSTAmount"]);
                dr["TxnCGSTAmount"] = Common.ToDouble(dr["TxnCGSTAmount"]) + Common.ToDouble(drTxn["ProductCGSTAmount"]);
                dr["TxnIGSTAmount"] = Common.ToDouble(dr["TxnIGSTAmount"]) + Common.ToDouble(drTxn["ProductIGSTAmount"]);

                prevColorID = nextColorID;
                prevProductID = nextProductID;
                prevUnitPrice = nextUnitPrice;
                rowIndex++;
            }

            dt.AcceptChanges();

            // The procedure's dataset is renamed in place and the grid is appended as a fourth
            // table, as in the GA return builder.
            dsTxn.Tables[0].TableName = "tblCompany";
            dsTxn.Tables[1].TableName = "tblSaleReturn";
            dsTxn.Tables[2].TableName = "tblSaleReturnDetail";
            dsTxn.Tables.Add(dt);
            dsTxn.AcceptChanges();

            return dsTxn;
        }

        /// <summary>
        /// Matches GetOrderBookReport_GA except that TxnMRP is not filled.
        /// </summary>
        private DataSet GetOrderBookReport_SC(int OrderBookID)
        {
            DataSet ds = new DataSet();

            SqlParameter[] objParam = new SqlParameter[1];
            objParam[0] = SQLModHelper.CreateParameter("@OrderBookID", System.Data.SqlDbType.Int, 4,
                System.Data.ParameterDirection.Input, OrderBookID);

            DataSet dsTxn = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure,
                "usp_GetOrderBookReport", objParam);

            // The GA grid is reused, so the same five size columns and name-based placement apply.
            DataTable dt = ConstructDetailsTableGA();

            DataRow dr = null;
            int prevProductID = 0;
            int nextProductID = 0;
            int rowIndex = 0;
            int SNo = 0;
            int prevColorID = 0;
            int nextColorID = 0;
            double prevUnitPrice = 0;
            double nextUnitPrice = 0;

            foreach (DataRow drTxn in dsTxn.Tables[1].Rows)
            {
                nextProductID = Common.ToInt(drTxn["ProductID"]);
                nextColorID = Common.ToInt(drTxn["ProductColorID"]);
                nextUnitPrice = Common.ToDouble(drTxn["OrderSalePrice"]);

                if (nextProductID != prevProductID || nextColorID != prevColorID || nextUnitPrice != prevUnitPrice)
                {
                    rowIndex = 1;
                    SNo++;

                    dr = dt.NewRow();
                    dr["DocumentID"] = Common.ToString(drTxn["OrderBookID"]);
                    dr["SerialNo"] = SNo;
                    dr["ProductNumber"] = Common.ToString(drTxn["ProductNumber"]);
                    dr["ProductDescription"] = Common.ToString(drTxn["ProductDescription"]);
                    dr["ProductColorCode"] = Common.ToString(drTxn["ProductColorCode"]);
                    dr["ProductColor"] = Common.ToString(drTxn["ProductColor"]);
                    dr["TxnRate"] = Common.ToDouble(drTxn["OrderSalePrice"]);
                    dr["ProductHSN"] = Common.ToString(drTxn["ProductHSN"]);
                    dt.Rows.Add(dr);
                }

                string strSize = Common.ToString(drTxn["ProductLength"]).Replace("Size", "");

                // The order quantity is assigned to the named size cell and replaces any earlier
                // value for that size in the group.
                dr["Size" + strSize] = Common.ToString(drTxn["OrderQuantity"]);

                dr["TxnTotalQuantity"] = Common.ToInt(dr["SizeM"]) + Common.ToInt(dr["SizeL"]) + Common.ToInt(dr["SizeXL"]) + Common.ToInt(dr["Size2XL"]);

                prevColorID = nextColorID;
                prevProductID = nextProductID;
                prevUnitPrice = nextUnitPrice;
                rowIndex++;
            }

            dt.AcceptChanges();

            ds.Tables.Add(dsTxn.Tables[0].Copy());
            ds.Tables[0].TableName = "tblTransaction";
            ds.Tables.Add(dt);
            ds.AcceptChanges();

            return ds;
        }

        /// <summary>
        /// Same procedure and line mapping as GetRMDebitNoteReport_GA, producing tblTransaction
        /// plus the GST detail table.
        /// </summary>
        public DataSet GetRMDebitNoteReport_SC(int RMPurchaseReturnID, string CopyType)
        {
            int SNo = 0;

            DataSet ds = new DataSet();

            SqlParameter[] objParam = new SqlParameter[1];

            objParam[0] = SQLModHelper.CreateParameter("@RMPurchaseReturnID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, RMPurchaseReturnID);

            // Shares its procedure with the GA debit-note builder, so both return the same header
            // and line data.
            DataSet dsTxn = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_GA_GetDebitNoteReport", objParam);

            foreach (DataRow drTxn in dsTxn.Tables[0].Rows)
            {
                string phone = "";
                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneOffice1"]))) phone = Common.ToString(drTxn["PhoneOffice1"]);
                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneOffice2"]))) {
                    if (phone == "") phone = Common.ToString(drTxn["PhoneOffice2"]);
                    else phone = phone + ", " + Common.ToString(drTxn["PhoneOffice2"]);
                }
                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneMobile1"]))) {
                    if (phone == "") phone = Common.ToString(drTxn["PhoneMobile1"]);
                    else phone = phone + ", " + Common.ToString(drTxn["PhoneMobile1"]);
                }
                if (!string.IsNullOrWhiteSpace(Common.ToString(drTxn["PhoneMobile2"]))) {
                    if (phone == "") phone = Common.ToString(drTxn["PhoneMobile2"]);
                    else phone = phone + ", " + Common.ToString(drTxn["PhoneMobile2"]);
                }

                drTxn["CustomerPhone"] = phone;
                drTxn["CopyType"] = CopyType;
            }

            dsTxn.Tables[0].AcceptChanges();

            DataTable dt = generalDC.ConstructDetailsTableGST();
            DataRow dr = null;
            foreach (DataRow drTxn in dsTxn.Tables[1].Rows)
            {
                SNo++;
                dr = dt.NewRow();
                dr["DocumentID"] = RMPurchaseReturnID;
                dr["SerialNo"] = SNo;
                dr["ProductNumber"] = Common.ToString(drTxn["RawMaterialName"]);
                dr["ProductDescription"] = Common.ToString(drTxn["RawMaterialDescription"]);
                dr["TxnQtyPerUnit"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailQtyPerUnit"]);
                dr["TxnTotalUnits"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailTotalUnits"]);
                dr["TxnQuantity"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailTotalQty"]);
                dr["TxnMeasurementUnit"] = Common.ToString(drTxn["RawMaterialMeasureUnit"]);
                dr["TxnRate"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailRatePer"]);
                dr["TxnTaxableValue"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailPrice"]);
                dr["TxnCGSTPercent"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailCGSTPercent"]);
                dr["TxnCGSTAmount"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailCGSTAmount"]);
                dr["TxnSGSTPercent"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailSGSTPercent"]);
                dr["TxnSGSTAmount"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailSGSTAmount"]);
                dr["TxnIGSTPercent"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailIGSTPercent"]);
                dr["TxnIGSTAmount"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailIGSTAmount"]);
                dr["TxnTotalValue"] = Common.ToDouble(drTxn["RMPurchaseReturnDetailTotal"]);
                dr["ProductHSN"] = Common.ToString(drTxn["RMPurchaseReturnDetailHSN"]);
                dt.Rows.Add(dr);
            }

            dt.AcceptChanges();

            ds.Tables.Add(dsTxn.Tables[0].Copy());
            ds.Tables[0].TableName = "tblTransaction";
            ds.Tables.Add(dt);
            ds.AcceptChanges();

            return ds;
        }

        /// <summary>
        /// Same post-processing as GetInvoiceReportGST, run against its own procedure. Detail rows
        /// are returned as the procedure gives them, without pivoting.
        /// </summary>
        public DataSet GetInvoiceReport_FT(int InvoiceID, string CopyType)
        {
            SqlParameter[] objParam = new SqlParameter[2];

            objParam[0] = SQLModHelper.CreateParameter("@CompanyID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, GlobalClass.SelectedCompanyID);
            objParam[1] = SQLModHelper.CreateParameter("@InvoiceID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, InvoiceID);
            // Expected order: company, invoice header, invoice lines. The header table needs
            // CustomerPhone and CopyType columns.
            DataSet ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, System.Data.CommandType.StoredProcedure, "usp_FT_GetInvoiceReportV2", objParam);

            foreach (DataRow dr in ds.Tables[1].Rows)
            {
                string phone = "";
                if (!string.IsNullOrWhiteSpace(Common.ToString(dr["PhoneOffice1"]))) phone = Common.ToString(dr["PhoneOffice1"]);
                if (!string.IsNullOrWhiteSpace(Common.ToString(dr["PhoneOffice2"])))
                {
                    if (phone == "") phone = Common.ToString(dr["PhoneOffice2"]);
                    else phone = phone + ", " + Common.ToString(dr["PhoneOffice2"]);
                }
                if (!string.IsNullOrWhiteSpace(Common.ToString(dr["PhoneMobile1"])))
                {
                    if (phone == "") phone = Common.ToString(dr["PhoneMobile1"]);
                    else phone = phone + ", " + Common.ToString(dr["PhoneMobile1"]);
                }
                if (!string.IsNullOrWhiteSpace(Common.ToString(dr["PhoneMobile2"])))
                {
                    if (phone == "") phone = Common.ToString(dr["PhoneMobile2"]);
                    else phone = phone + ", " + Common.ToString(dr["PhoneMobile2"]);
                }

                dr["CustomerPhone"] = phone;
                dr["CopyType"] = CopyType;
            }

            // The header edits are accepted before the renames, and the dataset-wide call commits
            // everything else.
            ds.Tables[1].AcceptChanges();
            ds.Tables[0].TableName = "tblCompany";
            ds.Tables[1].TableName = "tblInvoice";
            ds.Tables[2].TableName = "tblInvoiceDetail";
            ds.AcceptChanges();

            return ds;
        }
    }
}
