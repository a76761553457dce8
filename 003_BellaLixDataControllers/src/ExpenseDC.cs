/*
 * Reads and writes expense bills, their line items, payments against bills and the links between
 * payments and bills in SQL Server. Each save turns a model into a list of column name/value
 * pairs, wraps it in a module XML element and hands it to GeneralDC. GeneralDC updates the row
 * when the model's ID is set and inserts it otherwise, and the new ID is written back to the
 * model. Reads and deletes call stored procedures or inline SQL through SqlHelper with the
 * configured connection string. The selected company in GlobalClass is shared state that several
 * saves and reads take the company from, so it must be set first, and only the bill and line saves
 * accept a transaction.
 */
using System;
using System.Linq;
using System.Data;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Data.SqlClient;
using BellaLix.Utility;
using BellaLix.Data.DAL;
using BellaLix.Business.Models;
using BellaLix.Framework.DTO;
using BellaLix.Framework.Enums;

namespace BellaLix.Data.Controllers
{
    /// <summary>
    /// Data access for bills, their lines and their payments, with no state of its own beyond the
    /// GeneralDC helper.
    /// </summary>
    public class ExpenseDC
    {
        /// <summary>
        /// One GeneralDC per instance, used by every save for sequence numbers and for the
        /// XML-driven insert and update calls.
        /// </summary>
        readonly GeneralDC generalDC = new GeneralDC();

        /// <summary>
        /// Saves outside any caller transaction by passing null through to the overload below.
        /// </summary>
        public int SaveExpense(Expense expense)
        {
            return this.SaveExpense(expense, null);
        }

        /// <summary>
        /// Inserts when ExpenseID is zero or less and updates otherwise, returning the bill's ID;
        /// lines are saved separately afterwards with SaveExpenseDetail.
        /// </summary>
        public int SaveExpense(Expense expense, SqlTransaction dbTrans)
        {
            // Column name/value pairs; every value is sent as a string, so numbers go through
            // their default ToString formatting.
            List<TableField> refrecords = new List<TableField>();
            int ExpenseID = 0;
            try
            {
                // The company comes from the global selection, not from the model, so a bill is
                // always saved against the currently selected company.
                refrecords.Add(new TableField { ColumnName = "CompanyID", ColumnValue = GlobalClass.SelectedCompanyID.ToString() });
                refrecords.Add(new TableField { ColumnName = "SupplierID", ColumnValue = expense.SupplierID.ToString() });
                refrecords.Add(new TableField { ColumnName = "InvoiceNumber", ColumnValue = expense.InvoiceNumber });
                // Dates are written as day, abbreviated month name and four-digit year; the month
                // name follows the current culture.
                refrecords.Add(new TableField { ColumnName = "InvoiceDate", ColumnValue = expense.InvoiceDate.ToString("dd-MMM-yyyy") });
                refrecords.Add(new TableField { ColumnName = "GrossAmount", ColumnValue = expense.GrossAmount.ToString() });
                refrecords.Add(new TableField { ColumnName = "TDSPercent", ColumnValue = expense.TDSPercent.ToString() });
                refrecords.Add(new TableField { ColumnName = "TDSAmount", ColumnValue = expense.TDSAmount.ToString() });
                refrecords.Add(new TableField { ColumnName = "CGSTAmount", ColumnValue = expense.CGSTAmount.ToString() });
                refrecords.Add(new TableField { ColumnName = "SGSTAmount", ColumnValue = expense.SGSTAmount.ToString() });
                refrecords.Add(new TableField { ColumnName = "IGSTAmount", ColumnValue = expense.IGSTAmount.ToString() });
                refrecords.Add(new TableField { ColumnName = "Rounding", ColumnValue = expense.Rounding.ToString() });
                refrecords.Add(new TableField { ColumnName = "NetAmount", ColumnValue = expense.NetAmount.ToString() });
                refrecords.Add(new TableField { ColumnName = "Notes", ColumnValue = expense.Notes });


                // A new bill gets its ID from the sequence before the insert, and the request runs
                // in the same transaction as the insert; on update no ExpenseID field is sent
                // because the key is passed separately.
                if (expense.ExpenseID <= 0)
                {
                    ExpenseID = generalDC.GetNextSequenceID(ModuleName.Expense, dbTrans);
                    refrecords.Add(new TableField { ColumnName = "ExpenseID", ColumnValue = ExpenseID.ToString() });
                }

                // Thirteen fields are always added above, so this branch always runs.
                if (refrecords.Count > 0)
                {
                    // Builds a module element holding one field element per pair, with a type
                    // attribute from ColumnType, which is never set here, plus name and value
                    // children; a null value such as empty Notes gives an empty value element.
                    XElement xele = new XElement("module", from refrecord in refrecords select new XElement("field", new XAttribute("type", refrecord.ColumnType), new XElement("name", refrecord.ColumnName), new XElement("value", refrecord.ColumnValue)));
                    if (expense.ExpenseID > 0)
                        generalDC.UpdateModuleItem("Expense", xele, expense.ExpenseID, dbTrans);
                    else
                    {
                        // The ID written back is the one taken from the sequence above; the insert
                        // call's return value is not used here, unlike in SaveExpenseDetail.
                        generalDC.InsertModuleItemV2("Expense", xele, dbTrans);
                        expense.ExpenseID = ExpenseID;
                    }
                }

                return expense.ExpenseID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves one bill line outside any caller transaction.
        /// </summary>
        public void SaveExpenseDetail(ExpenseDetail expenseDetail)
        {
            this.SaveExpenseDetail(expenseDetail, null);
        }

        /// <summary>
        /// Rows with an ExpenseDetailID above zero are updated and all others are inserted, the new
        /// ID set on the detail. The caller must set ExpenseID on the detail first, because the
        /// foreign key is taken from it.
        /// </summary>
        public void SaveExpenseDetail(ExpenseDetail expenseDetail, SqlTransaction dbTrans)
        {
            // Ten fields; ExpenseDetailID is never sent as a field, since the update takes it as
            // the key argument.
            List<TableField> refrecords = new List<TableField>();
            try
            {
                refrecords.Add(new TableField { ColumnName = "ExpenseID", ColumnValue = expenseDetail.ExpenseID.ToString() });
                refrecords.Add(new TableField { ColumnName = "Particulars", ColumnValue = expenseDetail.Particulars });
                refrecords.Add(new TableField { ColumnName = "HSN", ColumnValue = expenseDetail.HSN });
                refrecords.Add(new TableField { ColumnName = "Qty", ColumnValue = expenseDetail.Qty.ToString() });
                refrecords.Add(new TableField { ColumnName = "Rate", ColumnValue = expenseDetail.Rate.ToString() });
                refrecords.Add(new TableField { ColumnName = "GrossAmount", ColumnValue = expenseDetail.GrossAmount.ToString() });
                refrecords.Add(new TableField { ColumnName = "CGSTAmount", ColumnValue = expenseDetail.CGSTAmount.ToString() });
                refrecords.Add(new TableField { ColumnName = "SGSTAmount", ColumnValue = expenseDetail.SGSTAmount.ToString() });
                refrecords.Add(new TableField { ColumnName = "IGSTAmount", ColumnValue = expenseDetail.IGSTAmount.ToString() });
                refrecords.Add(new TableField { ColumnName = "NetAmount", ColumnValue = expenseDetail.NetAmount.ToString() });

                if (refrecords.Count > 0)
                {
                    // Same module XML shape as in SaveExpense; the ten fields above are always
                    // present, so this branch always runs.
                    XElement xele = new XElement("module", from refrecord in refrecords select new XElement("field", new XAttribute("type", refrecord.ColumnType), new XElement("name", refrecord.ColumnName), new XElement("value", refrecord.ColumnValue)));
                    if (expenseDetail.ExpenseDetailID > 0)
                        generalDC.UpdateModuleItem("ExpenseDetail", xele, expenseDetail.ExpenseDetailID, dbTrans);
                    else
                        expenseDetail.ExpenseDetailID = generalDC.InsertModuleItemV2("ExpenseDetail", xele, dbTrans);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the bill and its lines.
        /// </summary>
        public void DeleteExpense(int ExpenseID)
        {
            // Runs on its own connection, so it is not part of any transaction a caller holds for
            // SaveExpense.
            SqlParameter[] param = new SqlParameter[] { SQLModHelper.CreateParameter("@ExpenseID", SqlDbType.Int, 4, ParameterDirection.Input, ExpenseID) };
            SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_DeleteExpense", param);
        }

        /// <summary>
        /// Removes a single line by its ID with inline parameterised SQL, leaving the bill header
        /// and its totals as they are.
        /// </summary>
        public void DeleteExpenseDetail(int ExpenseDetailID)
        {
            SqlParameter[] param = new SqlParameter[] { SQLModHelper.CreateParameter("@ExpenseDetailID", SqlDbType.Int, 4, ParameterDirection.Input, ExpenseDetailID) };
            SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.Text, "DELETE FROM tblExpenseDetail WHERE ExpenseDetailID = @ExpenseDetailID", param);
        }

        /// <summary>
        /// Lists bills for one company and vendor, reading row by row from the reader.
        /// </summary>
        public List<ExpenseSearch> GetExpenseList(int CompanyID, int VendorID)
        {
            List<ExpenseSearch> Expenselist = new List<ExpenseSearch>();
            SqlParameter[] param = new SqlParameter[2];
            try
            {
                param[0] = SQLModHelper.CreateParameter("@CompanyID", SqlDbType.Int, 4, ParameterDirection.Input, CompanyID);
                // The VendorID argument is sent as @VendorID, whereas the payment list sends its
                // vendor as @SupplierID.
                param[1] = SQLModHelper.CreateParameter("@VendorID", SqlDbType.Int, 4, ParameterDirection.Input, VendorID);

                var rdrExpense = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetExpenseList", param);
                while (rdrExpense.Read())
                {
                    ExpenseSearch expense = new ExpenseSearch();

                    expense.ExpenseID = Common.ToInt(rdrExpense["ExpenseID"]);
                    expense.SupplierID = Common.ToInt(rdrExpense["SupplierID"]);
                    expense.InvoiceNumber = Common.ToString(rdrExpense["InvoiceNumber"]);
                    // Unlike GetExpenseByID, no blank check is made, so each row must carry an
                    // invoice date that converts to DateTime.
                    expense.InvoiceDate = Convert.ToDateTime(rdrExpense["InvoiceDate"]);
                    expense.NetAmount = Common.ToDouble(rdrExpense["NetAmount"]);
                    expense.CompanyName = Common.ToString(rdrExpense["CompanyName"]);

                    Expenselist.Add(expense);
                }
                rdrExpense.Close();

                return Expenselist;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads a bill and its lines from one stored procedure call; table 0 holds the header and
        /// table 1 the lines. If no header row comes back, the new Expense is returned as its
        /// constructor left it, so a caller can tell a missing bill only by its ID.
        /// </summary>
        public Expense GetExpenseByID(int ExpenseID)
        {
            Expense expense = new Expense();
            SqlParameter[] param = new SqlParameter[1];
            try
            {
                param[0] = SQLModHelper.CreateParameter("@ExpenseID", SqlDbType.Int, 4, ParameterDirection.Input, ExpenseID);

                var dsExpense = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetExpenseByID", param);

                if (dsExpense.Tables[0].Rows.Count > 0)
                {
                    DataRow drExpense = dsExpense.Tables[0].Rows[0];

                    expense.ExpenseID = Common.ToInt(drExpense["ExpenseID"]);
                    expense.SupplierID = Common.ToInt(drExpense["SupplierID"]);
                    expense.InvoiceNumber = Common.ToString(drExpense["InvoiceNumber"]);
                    // A null or blank date is skipped, leaving InvoiceDate at the value the
                    // constructor gave it.
                    if (!string.IsNullOrWhiteSpace(Common.ToString(drExpense["InvoiceDate"])))
                        expense.InvoiceDate = Common.ToDateTime(drExpense["InvoiceDate"]).Value;

                    expense.GrossAmount = Common.ToDouble(drExpense["GrossAmount"]);
                    expense.TDSPercent = Common.ToDouble(drExpense["TDSPercent"]);
                    expense.TDSAmount = Common.ToDouble(drExpense["TDSAmount"]);
                    expense.CGSTAmount = Common.ToDouble(drExpense["CGSTAmount"]);
                    expense.SGSTAmount = Common.ToDouble(drExpense["SGSTAmount"]);
                    expense.IGSTAmount = Common.ToDouble(drExpense["IGSTAmount"]);
                    expense.Rounding = Common.ToDouble(drExpense["Rounding"]);
                    expense.NetAmount = Common.ToDouble(drExpense["NetAmount"]);
                    expense.Notes = Common.ToString(drExpense["Notes"]);

                    // Lines are read only when a header row exists, and each is added to
                    // ExpenseDetails, which must already be a list on a new Expense.
                    foreach (DataRow drExpenseDetail in dsExpense.Tables[1].Rows)
                    {
                        ExpenseDetail expenseDetail = new ExpenseDetail();

                        // The line's ExpenseID is copied from the header rather than read from the
                        // row, so a line saved back through SaveExpenseDetail keeps its foreign
                        // key.
                        expenseDetail.ExpenseID = expense.ExpenseID;
                        expenseDetail.ExpenseDetailID = Common.ToInt(drExpenseDetail["ExpenseDetailID"]);
                        expenseDetail.Particulars = Common.ToString(drExpenseDetail["Particulars"]);
                        expenseDetail.HSN = Common.ToString(drExpenseDetail["HSN"]);
                        expenseDetail.Qty = Common.ToDouble(drExpenseDetail["Qty"]);
                        expenseDetail.Rate = Common.ToDouble(drExpenseDetail["Rate"]);
                        expenseDetail.GrossAmount = Common.ToDouble(drExpenseDetail["GrossAmount"]);
                        expenseDetail.SGSTAmount = Common.ToDouble(drExpenseDetail["SGSTAmount"]);
                        expenseDetail.CGSTAmount = Common.ToDouble(drExpenseDetail["CGSTAmount"]);
                        expenseDetail.IGSTAmount = Common.ToDouble(drExpenseDetail["IGSTAmount"]);
                        expenseDetail.NetAmount = Common.ToDouble(drExpenseDetail["NetAmount"]);

                        expense.ExpenseDetails.Add(expenseDetail);
                    }
                }

                dsExpense = null;

                return expense;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists bills of one supplier in the selected company, with the outstanding balance per
        /// bill, as a payment screen would need.
        /// </summary>
        public List<ExpenseSearch> GetExpenseListBySupplier(int SupplierID)
        {
            List<ExpenseSearch> Expenselist = new List<ExpenseSearch>();
            SqlParameter[] param = new SqlParameter[2];
            param[0] = SQLModHelper.CreateParameter("@CompanyID", SqlDbType.Int, 4, ParameterDirection.Input, BellaLix.Framework.DTO.GlobalClass.SelectedCompanyID);
            param[1] = SQLModHelper.CreateParameter("@SupplierID", SqlDbType.Int, 4, ParameterDirection.Input, SupplierID);

            var rdrExpense = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetExpenseListBySupplier", param);
            while (rdrExpense.Read())
            {
                ExpenseSearch expense = new ExpenseSearch();

                expense.ExpenseID = Common.ToInt(rdrExpense["ExpenseID"]);
                expense.InvoiceNumber = Common.ToString(rdrExpense["InvoiceNumber"]);
                // ToDateTime returns a nullable value and .Value throws if it is null, so each row
                // must have an invoice date.
                expense.InvoiceDate = Common.ToDateTime(rdrExpense["InvoiceDate"]).Value;
                expense.GrossAmount = Common.ToDouble(rdrExpense["GrossAmount"]);
                // The TDSAmount column is stored in the ExpenseTDS property.
                expense.ExpenseTDS = Common.ToDouble(rdrExpense["TDSAmount"]);
                expense.NetAmount = Common.ToDouble(rdrExpense["NetAmount"]);
                expense.ExpenseBalance = Common.ToDouble(rdrExpense["ExpenseBalance"]);

                Expenselist.Add(expense);
            }
            rdrExpense.Close();

            return Expenselist;
        }

        /// <summary>
        /// Calls a stored procedure keyed by the payment's ID; it runs on its own connection,
        /// outside any transaction.
        /// </summary>
        public void ClearExpensePaymentDetails(int ExpensePaymentID)
        {
            try
            {
                SqlParameter[] param = new SqlParameter[1];
                param[0] = SQLModHelper.CreateParameter("@ExpensePaymentID", SqlDbType.Int, 4, ParameterDirection.Input, ExpensePaymentID);

                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_ClearExpensePaymentDetails", param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Inserts a payment when PaymentID is zero or less and updates it otherwise, returning the
        /// ID. Unlike the bill saves it takes no transaction, and both the sequence and the save
        /// are called with none.
        /// </summary>
        public int SaveExpensePayment(ExpensePayment payment)
        {
            List<TableField> refrecords = new List<TableField>();
            string PaymentNo = "";
            try
            {
                refrecords.Add(new TableField { ColumnName = "CompanyID", ColumnValue = GlobalClass.SelectedCompanyID.ToString() });
                refrecords.Add(new TableField { ColumnName = "SupplierID", ColumnValue = payment.SupplierID.ToString() });
                // A date left at DateTime.MinValue is treated as unset and is not sent at all, so
                // the stored column is not written from this model.
                if (payment.PaymentDate != DateTime.MinValue)
                    refrecords.Add(new TableField { ColumnName = "PaymentDate", ColumnValue = payment.PaymentDate.ToString("dd-MMM-yyyy") });
                refrecords.Add(new TableField { ColumnName = "GrossTotal", ColumnValue = payment.GrossTotal.ToString() });
                refrecords.Add(new TableField { ColumnName = "Cash", ColumnValue = payment.Cash.ToString() });
                refrecords.Add(new TableField { ColumnName = "Cheque", ColumnValue = payment.Cheque.ToString() });
                refrecords.Add(new TableField { ColumnName = "GoodsReturn", ColumnValue = payment.GoodsReturn.ToString() });
                refrecords.Add(new TableField { ColumnName = "Discount", ColumnValue = payment.Discount.ToString() });
                refrecords.Add(new TableField { ColumnName = "Balance", ColumnValue = payment.Balance.ToString() });
                refrecords.Add(new TableField { ColumnName = "ChequeNo", ColumnValue = payment.ChequeNo.ToString() });
                if (payment.ChequeDate != DateTime.MinValue)
                    refrecords.Add(new TableField { ColumnName = "ChequeDate", ColumnValue = payment.ChequeDate.ToString("dd-MMM-yyyy") });
                // A bank ID of zero or less is sent as null.
                refrecords.Add(new TableField { ColumnName = "BankID", ColumnValue = payment.BankID > 0 ? Common.ToString(payment.BankID) : null });
                refrecords.Add(new TableField { ColumnName = "BankBranch", ColumnValue = payment.BankBranch.ToString() });
                if (payment.PaymentID <= 0)
                {
                    // New payments get a string number from the sequence; on update no PaymentNo
                    // field is sent, so the stored number is not written.
                    PaymentNo = generalDC.GetNextSequenceNo(ModuleName.ExpensePayment);
                    refrecords.Add(new TableField { ColumnName = "PaymentNo", ColumnValue = PaymentNo });
                }
                refrecords.Add(new TableField { ColumnName = "Notes", ColumnValue = payment.Notes });

                if (refrecords.Count > 0)
                {
                    XElement xele = new XElement("module", from refrecord in refrecords select new XElement("field", new XAttribute("type", refrecord.ColumnType), new XElement("name", refrecord.ColumnName), new XElement("value", refrecord.ColumnValue)));
                    if (payment.PaymentID > 0)
                        generalDC.UpdateModuleItem("ExpensePayment", xele, payment.PaymentID, null);
                    else
                    {
                        // This insert uses InsertModuleItem, not InsertModuleItemV2, and takes the
                        // new ID from its return value; the number generated above is copied to
                        // the model only after the insert.
                        payment.PaymentID = generalDC.InsertModuleItem("ExpensePayment", xele, null);
                        payment.PaymentNo = PaymentNo;
                    }
                }

                return payment.PaymentID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves the link between one payment and one bill, returning its ID. Every earlier balance
        /// for the bill is zeroed first, so only the row saved last carries a balance. For example,
        /// an earlier row with balance 300 and a new row with balance 100 end up as 0 and 100.
        /// </summary>
        public int SaveExpensePaymentDetail(ExpensePaymentDetail detail)
        {
            List<TableField> refrecords = new List<TableField>();
            try
            {
                // This runs as its own command before the insert or update below, and it also
                // clears this row's balance when it is updated; the update then writes the row's
                // balance back.
                UpdatePreviousBalanceToZero(detail.ExpenseID);

                refrecords.Add(new TableField { ColumnName = "ExpenseID", ColumnValue = detail.ExpenseID.ToString() });
                refrecords.Add(new TableField { ColumnName = "ExpensePaymentID", ColumnValue = detail.PaymentID.ToString() });
                refrecords.Add(new TableField { ColumnName = "PaymentAmount", ColumnValue = detail.PaymentAmount.ToString() });
                refrecords.Add(new TableField { ColumnName = "PaymentDiscount", ColumnValue = detail.PaymentDiscount.ToString() });
                refrecords.Add(new TableField { ColumnName = "PaymentBalance", ColumnValue = detail.PaymentBalance.ToString() });

                if (refrecords.Count > 0)
                {
                    XElement xele = new XElement("module", from refrecord in refrecords select new XElement("field", new XAttribute("type", refrecord.ColumnType), new XElement("name", refrecord.ColumnName), new XElement("value", refrecord.ColumnValue)));
                    // Only exactly zero inserts; any other value, negative ones included, goes to
                    // the update branch.
                    if (detail.ExpensePaymentDetailID == 0)
                        detail.ExpensePaymentDetailID = generalDC.InsertModuleItemV2("ExpensePaymentDetail", xele, null);
                    else
                        generalDC.UpdateModuleItem("ExpensePaymentDetail", xele, detail.ExpensePaymentDetailID, null);
                }

                return detail.ExpensePaymentDetailID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sets PaymentBalance to zero on every payment line of the given bill with one UPDATE; no
        /// rows match if the bill has none.
        /// </summary>
        public void UpdatePreviousBalanceToZero(int ExpenseID)
        {
            try
            {
                string query = @"UPDATE tblExpensePaymentDetail SET PaymentBalance = 0 WHERE ExpenseID = @ExpenseID";

                var param = new SqlParameter[] { SQLModHelper.CreateParameter("@ExpenseID", SqlDbType.Int, 4, ParameterDirection.Input, ExpenseID) };
                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.Text, query, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Passes a document type of up to 10 characters and a string of record IDs of up to 1000
        /// characters to a stored procedure together with the payment ID.
        /// </summary>
        public void SavePaymentFlag(String documentType, String RecordIDs, Int32 PaymentID)
        {
            SqlParameter[] param = new SqlParameter[3];
            param[0] = SQLModHelper.CreateParameter("@DocumentType", SqlDbType.VarChar, 10, ParameterDirection.Input, documentType);
            param[1] = SQLModHelper.CreateParameter("@DocumentID", SqlDbType.VarChar, 1000, ParameterDirection.Input, RecordIDs);
            param[2] = SQLModHelper.CreateParameter("@PaymentID", SqlDbType.Int, 4, ParameterDirection.Input, PaymentID);

            SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_SavePaymentFlag", param);
        }

        /// <summary>
        /// Lists payments for one company and supplier.
        /// </summary>
        public List<PaymentSearch> GetExpensePaymentList(int CompanyID, int VendorID)
        {
            List<PaymentSearch> paymentlist = new List<PaymentSearch>();
            SqlParameter[] param = new SqlParameter[2];
            try
            {
                param[0] = SQLModHelper.CreateParameter("@CompanyID", SqlDbType.Int, 4, ParameterDirection.Input, CompanyID);
                // The VendorID argument is sent as @SupplierID.
                param[1] = SQLModHelper.CreateParameter("@SupplierID", SqlDbType.Int, 4, ParameterDirection.Input, VendorID);

                var rdrPayment = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetExpensePaymentList", param);
                while (rdrPayment.Read())
                {
                    PaymentSearch payment = new PaymentSearch();

                    payment.PaymentID = Common.ToInt(rdrPayment["ExpensePaymentID"]);
                    // The SupplierID column goes into the CustomerID property of PaymentSearch.
                    payment.CustomerID = Common.ToInt(rdrPayment["SupplierID"]);
                    payment.PaymentNo = Common.ToString(rdrPayment["PaymentNo"]);
                    // .Value throws on a null date, so each payment row must have a payment date.
                    payment.PaymentDate = Common.ToDateTime(rdrPayment["PaymentDate"]).Value;
                    payment.GrossTotal = Common.ToDouble(rdrPayment["GrossTotal"]);
                    payment.Cash = Common.ToDouble(rdrPayment["Cash"]);
                    payment.Cheque = Common.ToDouble(rdrPayment["Cheque"]);
                    payment.Discount = Common.ToDouble(rdrPayment["Discount"]);
                    payment.CompanyName = Common.ToString(rdrPayment["CompanyName"]);

                    paymentlist.Add(payment);
                }
                rdrPayment.Close();

                return paymentlist;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the stored procedure's raw DataSet unchanged, so the caller must know its table
        /// layout.
        /// </summary>
        public DataSet GetExpensePaymentByID(int CompanyID, int PaymentID)
        {
            SqlParameter[] param = new SqlParameter[2];
            param[0] = SQLModHelper.CreateParameter("@CompanyID", SqlDbType.Int, 4, ParameterDirection.Input, CompanyID);
            param[1] = SQLModHelper.CreateParameter("@PaymentID", SqlDbType.Int, 4, ParameterDirection.Input, PaymentID);

            var dsPayment = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetExpensePaymentDetailsByID", param);

            return dsPayment;
        }

        /// <summary>
        /// Calls a stored procedure keyed by the payment ID, on its own connection outside any
        /// transaction.
        /// </summary>
        public void DeleteExpensePaymentDetails(int PaymentID)
        {
            try
            {
                SqlParameter[] param = new SqlParameter[1];
                param[0] = SQLModHelper.CreateParameter("@PaymentID", SqlDbType.Int, 4, ParameterDirection.Input, PaymentID);

                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_DeleteExpensePaymentDetails", param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists every payment line recorded against one bill in the selected company, one entry
        /// per row, with that payment's number and date.
        /// </summary>
        public List<PaymentHistory> GetPaymentHistoryByExpenseID(int ExpenseID)
        {
            List<PaymentHistory> PaymentHistories = new List<PaymentHistory>();
            try
            {
                SqlParameter[] param = new SqlParameter[2];
                param[0] = SQLModHelper.CreateParameter("@CompanyID", SqlDbType.Int, 4, ParameterDirection.Input, BellaLix.Framework.DTO.GlobalClass.SelectedCompanyID);
                param[1] = SQLModHelper.CreateParameter("@ExpenseID", SqlDbType.Int, 4, ParameterDirection.Input, ExpenseID);

                var rdrPayment = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetPaymentHistoryByExpenseID", param);
                while (rdrPayment.Read())
                {
                    // The ExpensePaymentDetailID column goes into PaymentDetailID, and as in the
                    // other reads a null PaymentDate throws on .Value.
                    PaymentHistories.Add(new PaymentHistory
                    {
                        PaymentDetailID = Common.ToInt(rdrPayment["ExpensePaymentDetailID"]),
                        PaymentNo = Common.ToString(rdrPayment["PaymentNo"]),
                        PaymentDate = Common.ToDateTime(rdrPayment["PaymentDate"]).Value,
                        PaymentAmount = Common.ToDouble(rdrPayment["PaymentAmount"]),
                        PaymentDiscount = Common.ToDouble(rdrPayment["PaymentDiscount"])
                    });
                }
                // The reader is closed only after every row has been read.
                rdrPayment.Close();
                return PaymentHistories;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
