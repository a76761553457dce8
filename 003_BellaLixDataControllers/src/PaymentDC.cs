/*
 * Reads banks, a customer's invoices and sale returns, payments and payment history through stored
 * procedures, copying each row into a model object with the Common conversion helpers. Saves go
 * the other way: SavePayment and SavePaymentDetail collect column name/value pairs, wrap them in a
 * module XML element of field entries, and hand that to GeneralDC, which inserts or updates the
 * named module and supplies new sequence numbers and IDs. Most calls take the company from
 * GlobalClass.SelectedCompanyID, but GetPaymentList and GetPaymentByID take it as an argument.
 * SavePaymentDetail zeroes the invoice's earlier balances before writing its own row.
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
    public class PaymentDC
    {
        /// <summary>
        /// Each PaymentDC instance has its own GeneralDC, which draws payment numbers and detail
        /// IDs and performs the generic module insert and update used by both save methods.
        /// </summary>
        private readonly GeneralDC generalDC = new GeneralDC();
        public List<Bank> GetBankList()
        {
            List<Bank> _Banks = new List<Bank>();
            // With no parameters, every row the procedure returns becomes a Bank, and the reader
            // is closed only after the loop has consumed all rows.
            SqlDataReader dr = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetBankList");
            while (dr.Read())
            {
                _Banks.Add(new Bank()
                {
                    BankID = Common.ToInt(dr["BankID"]),
                    BankName = Common.ToString(dr["BankName"])
                });
            }
            dr.Close();
            return _Banks;
        }

        public List<InvoiceSearch> GetInvoiceListByCustomer(int CustomerID)
        {
            List<InvoiceSearch> _Invoices = new List<InvoiceSearch>();
            SqlParameter[] param = new SqlParameter[2];
            // The company comes from the shared GlobalClass.SelectedCompanyID, so the result
            // depends on which company is selected at the time of the call.
            param[0] = SQLModHelper.CreateParameter("@CompanyID", SqlDbType.Int, 4, ParameterDirection.Input, GlobalClass.SelectedCompanyID);
            param[1] = SQLModHelper.CreateParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, CustomerID);
            SqlDataReader dr = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetInvoiceListByCustomer", param);
            while (dr.Read())
            {
                _Invoices.Add(new InvoiceSearch()
                {
                    InvoiceID = Common.ToInt(dr["InvoiceID"]),
                    InvoiceNo = Common.ToString(dr["InvoiceNo"]),
                    InvoiceDate = Common.ToDateTime(dr["InvoiceDate"]).Value,
                    NetAmount = Common.ToDouble(dr["NetAmount"]),
                    AddDiscountAmount = Common.ToDouble(dr["AddDiscountAmount"]),
                    TotalAmount = Common.ToDouble(dr["TotalAmount"]),
                    InvoiceBalance = Common.ToDouble(dr["InvoiceBalance"])
                });
            }
            dr.Close();
            return _Invoices;
        }


        public List<SaleReturnSearch> GetSaleReturnListByCustomer(int CustomerID)
        {
            List<SaleReturnSearch> _Invoices = new List<SaleReturnSearch>();
            SqlParameter[] param = new SqlParameter[1];            
            // Only the customer is sent here; unlike the invoice list, no company parameter goes
            // to this procedure.
            param[0] = SQLModHelper.CreateParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, CustomerID);
            SqlDataReader dr = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetSaleReturnListByCustomer", param);
            while (dr.Read())
            {
                _Invoices.Add(new SaleReturnSearch()
                {
                    SaleReturnID = Common.ToInt(dr["SaleReturnID"]),
                    SaleReturnNo = Common.ToString(dr["SaleReturnNo"]),
                    SaleReturnDate = Common.ToDateTime(dr["SaleReturnDate"]).Value,
                    NetAmount = Common.ToDouble(dr["NetAmount"])
                });
            }
            dr.Close();
            return _Invoices;
        }


        /// <summary>
        /// Saves a payment header. A PaymentID of 0 or less means a new payment, so a PaymentNo is
        /// drawn and the record is inserted; any positive ID updates the existing row. The same
        /// object is returned, with PaymentID and PaymentNo filled in after an insert. Values are
        /// sent as strings built with ToString, so numbers are formatted in the current culture.
        /// </summary>
        public Payment SavePayment(Payment payment)
        {
            List<TableField> refRecordVals = new List<TableField>();
            string PaymentNo = "";
            try
            {               

                refRecordVals.Add(new TableField { ColumnName = "CompanyID", ColumnValue = GlobalClass.SelectedCompanyID.ToString() });
                refRecordVals.Add(new TableField { ColumnName = "CustomerID", ColumnValue =payment.CustomerID.ToString() });
                // An unset date (DateTime.MinValue) sends no PaymentDate field at all. A set date
                // is written as a two-digit day, the abbreviated month name and a four-digit year,
                // separated by hyphens.
                if(payment.PaymentDate!=DateTime.MinValue)
                    refRecordVals.Add(new TableField { ColumnName = "PaymentDate", ColumnValue = payment.PaymentDate.ToString("dd-MMM-yyyy") });
                refRecordVals.Add(new TableField { ColumnName = "GrossTotal", ColumnValue =payment.GrossTotal.ToString() });
                refRecordVals.Add(new TableField { ColumnName = "Cash", ColumnValue =payment.Cash.ToString() });
                refRecordVals.Add(new TableField { ColumnName = "Cheque", ColumnValue =payment.Cheque.ToString() });
                refRecordVals.Add(new TableField { ColumnName = "GoodsReturn", ColumnValue =payment.GoodsReturn.ToString() });

                refRecordVals.Add(new TableField { ColumnName = "Discount", ColumnValue =payment.Discount.ToString() });
                refRecordVals.Add(new TableField { ColumnName = "Balance", ColumnValue =payment.Balance.ToString() });
                refRecordVals.Add(new TableField { ColumnName = "ChequeNo", ColumnValue =payment.ChequeNo.ToString() });

                // The cheque date is left out entirely when unset (DateTime.MinValue), as with
                // PaymentDate.
                if (payment.ChequeDate!=DateTime.MinValue)
                    refRecordVals.Add(new TableField { ColumnName = "ChequeDate", ColumnValue = payment.ChequeDate.ToString("dd-MMM-yyyy") });

                // A BankID of 0 or less becomes a null value, which XElement writes as an empty
                // value element.
                refRecordVals.Add(new TableField { ColumnName = "BankID", ColumnValue = payment.BankID > 0 ? Common.ToString(payment.BankID) : null });
                refRecordVals.Add(new TableField { ColumnName = "BankBranch", ColumnValue =payment.BankBranch.ToString() }); 

                // Only a new payment gets a number; on an update no PaymentNo field is sent, so
                // the stored number is left as it is.
                if (payment.PaymentID <= 0)
                {
                    PaymentNo = generalDC.GetNextSequenceNo(ModuleName.Payment);
                    refRecordVals.Add(new TableField { ColumnName = "PaymentNo", ColumnValue = PaymentNo });
                }

                // Notes is passed as is; a null value yields an empty value element.
                refRecordVals.Add(new TableField { ColumnName = "Notes", ColumnValue = payment.Notes });
                 

                if (refRecordVals.Count > 0)
                {
                    // PaymentDeleted is sent as "False" on inserts and updates alike, so every
                    // save leaves the payment flagged as not deleted.
                    refRecordVals.Add(new TableField { ColumnName = "PaymentDeleted", ColumnValue = "False" });

                    // Each TableField becomes a field element carrying a type attribute plus name
                    // and value children, all inside one module root, in the order the fields were
                    // added above.
                    var refRecord = new XElement("module",
                        from refrecord in refRecordVals
                        select new XElement("field",
                                   new XAttribute("type", refrecord.ColumnType),
                                   new XElement("name", refrecord.ColumnName),
                                   new XElement("value", refrecord.ColumnValue)));

                    if (payment.PaymentID > 0)
                        generalDC.UpdateModuleItem("Payment", refRecord, payment.PaymentID, null);
                    else
                    {
                        // InsertModuleItem returns the new PaymentID. PaymentNo is copied onto the
                        // object only here, after the insert has returned.
                        payment.PaymentID = generalDC.InsertModuleItem("Payment", refRecord, null);
                        payment.PaymentNo = PaymentNo;
                    }
                }
                return payment;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Passes the document type (up to 10 characters), the record IDs as a single string of up
        /// to 1000 characters, and the payment ID to usp_SavePaymentFlag. RecordIDs is neither
        /// parsed nor checked here, and nothing is returned.
        /// </summary>
        public void SavePaymentFlag(string documentType,string RecordIDs,int PaymentID)
        {
            SqlParameter[] param = new SqlParameter[3];
            param[0] = SQLModHelper.CreateParameter("@DocumentType", SqlDbType.VarChar, 10, ParameterDirection.Input, documentType);
            param[1] = SQLModHelper.CreateParameter("@DocumentID", SqlDbType.VarChar, 1000, ParameterDirection.Input, RecordIDs );
            param[2] = SQLModHelper.CreateParameter("@PaymentID", SqlDbType.Int, 4, ParameterDirection.Input, PaymentID);
            SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_SavePaymentFlag", param);
        }

        /// <summary>
        /// Both the company and the customer come from the arguments rather than from GlobalClass.
        /// </summary>
        public List<PaymentSearch> GetPaymentList(int CompanyID,int CustomerID)
        {
            List<PaymentSearch> Payments = new List<PaymentSearch>();
            SqlParameter[] param = new SqlParameter[2];
            param[0] = SQLModHelper.CreateParameter("@CompanyID", SqlDbType.Int, 4, ParameterDirection.Input, CompanyID);
            param[1] = SQLModHelper.CreateParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, CustomerID);
            SqlDataReader dr = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetPaymentList", param);
            while (dr.Read())
            {
                Payments.Add(new PaymentSearch()
                {
                    PaymentID = Common.ToInt(dr["PaymentID"]),
                    CustomerID = Common.ToInt(dr["CustomerID"]),
                    PaymentNo = Common.ToString(dr["PaymentNo"]),
                    PaymentDate = Common.ToDateTime(dr["PaymentDate"]).Value,
                    GrossTotal = Common.ToDouble(dr["GrossTotal"]),
                    Cash = Common.ToDouble(dr["Cash"]),
                    Cheque = Common.ToDouble(dr["Cheque"]),
                    Discount = Common.ToDouble(dr["Discount"]),  
                    CompanyName = Common.ToString(dr["CompanyName"]), 
                });
            }
            dr.Close();
            return Payments;
        }


        public DataSet GetPaymentByID(int CompanyID, int PaymentID)
        {
            SqlParameter[] param = new SqlParameter[2];
            param[0] = SQLModHelper.CreateParameter("@CompanyID", SqlDbType.Int, 4, ParameterDirection.Input, CompanyID);
            param[1] = SQLModHelper.CreateParameter("@PaymentID", SqlDbType.Int, 4, ParameterDirection.Input, PaymentID); 
            // Returns the procedure's DataSet untouched; usp_GetPaymentDetailsByID decides the
            // number and layout of its tables, and callers read them directly.
            DataSet dsPayment = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetPaymentDetailsByID", param);           
            return dsPayment;
        }

        /// <summary>
        /// Inserts a payment-detail row when PaymentDetailID is exactly 0 and updates it otherwise,
        /// including negative IDs, unlike SavePayment's &lt;= 0 test. Returns the detail ID.
        /// </summary>
        public int SavePaymentDetail(PaymentDetail paymentDetail)
        {
            List<TableField> refRecordVals = new List<TableField>();
            bool NewRecord = false;
            try
            {
                //Making all the previous PaymentBalance in tblPaymentDetail as "0"
                //So that we can get latest balance only while pulling Invoice from tblInvoice 
                UpdatePreviousBalanceToZero(paymentDetail.InvoiceID);
                 
                if (paymentDetail.PaymentDetailID == 0)
                {
                    // The new ID is drawn from the PaymentDetail sequence, with null passed as the
                    // transaction, and is sent as the PaymentDetailID column.
                    refRecordVals.Add(new TableField { ColumnName = "PaymentDetailID", ColumnValue = generalDC.GetNextSequenceID(ModuleName.PaymentDetail, null).ToString() });
                    NewRecord = true;
                }
                 
                refRecordVals.Add(new TableField { ColumnName = "CompanyID", ColumnValue = GlobalClass.SelectedCompanyID.ToString() });
                refRecordVals.Add(new TableField { ColumnName = "InvoiceID", ColumnValue = paymentDetail.InvoiceID.ToString()  });
                refRecordVals.Add(new TableField { ColumnName = "PaymentID", ColumnValue =paymentDetail.PaymentID.ToString() });
                refRecordVals.Add(new TableField { ColumnName = "PaymentAmount", ColumnValue =paymentDetail.PaymentAmount.ToString() });
                refRecordVals.Add(new TableField { ColumnName = "PaymentDiscount", ColumnValue =paymentDetail.PaymentDiscount.ToString() });
                // On both paths this balance is written after the reset, so among the invoice's
                // details only the row just saved keeps a non-zero balance. For example, if the
                // details hold 300 and 100 and a new payment leaves 50, both are set to 0 and the
                // new row stores 50.
                refRecordVals.Add(new TableField { ColumnName = "PaymentBalance", ColumnValue =paymentDetail.PaymentBalance.ToString() }); 
                  

                if (refRecordVals.Count > 0)
                {
                    var refRecord = new XElement("module",
                        from refrecord in refRecordVals
                        select new XElement("field",
                                   new XAttribute("type", refrecord.ColumnType),
                                   new XElement("name", refrecord.ColumnName),
                                   new XElement("value", refrecord.ColumnValue)));

                    if (NewRecord)
                        paymentDetail.PaymentDetailID= generalDC.InsertModuleItemV2("PaymentDetail", refRecord, null);
                    else
                        generalDC.UpdateModuleItem("PaymentDetail", refRecord, paymentDetail.PaymentDetailID, null);                     
                }
                return paymentDetail.PaymentDetailID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void UpdatePreviousBalanceToZero(int InvoiceID)
        {
            try
            {
                // The statement filters by InvoiceID only, so matching detail rows of every
                // payment and every company are reset. The invoice ID goes in as a parameter, not
                // into the SQL text.
                string sqlQry = "UPDATE tblPaymentDetail SET PaymentBalance = 0 WHERE InvoiceID = @InvoiceID";
                SqlParameter[] param = new SqlParameter[1];
                param[0] = SQLModHelper.CreateParameter("@InvoiceID", SqlDbType.Int, 4, ParameterDirection.Input, InvoiceID);
                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.Text, sqlQry, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public List<PaymentHistory> GetPaymentHistoryByInvoiceID(int InvoiceID)
        {
            // Lists the detail rows recorded against one invoice for the selected company; as in
            // the other readers, a PaymentDate that converts to no value makes .Value throw.
            List<PaymentHistory> _PaymentHist = new List<PaymentHistory>();
            try
            {
                SqlParameter[] param = new SqlParameter[2];
                param[0] = SQLModHelper.CreateParameter("@CompanyID", SqlDbType.Int, 4, ParameterDirection.Input, GlobalClass.SelectedCompanyID);
                param[1] = SQLModHelper.CreateParameter("@InvoiceID", SqlDbType.Int, 4, ParameterDirection.Input, InvoiceID);  
                SqlDataReader dr = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetPaymentHistoryByInvoiceID", param);
                while (dr.Read())
                {
                    _PaymentHist.Add(new PaymentHistory()
                    {
                        PaymentDetailID = Common.ToInt(dr["PaymentDetailID"]),
                        PaymentNo = Common.ToString(dr["PaymentNo"]),
                        PaymentDate = Common.ToDateTime(dr["PaymentDate"]).Value,
                        PaymentAmount = Common.ToDouble(dr["PaymentAmount"]),
                        PaymentDiscount = Common.ToDouble(dr["PaymentDiscount"])
                    });
                }
                dr.Close();
                return _PaymentHist;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs usp_DeletePaymentDetails for the payment; the procedure decides what it removes.
        /// </summary>
        public void DeletePaymentDetails(int PaymentID)
        {
            try
            {
                SqlParameter[] param = new SqlParameter[1];
                param[0] = SQLModHelper.CreateParameter("@PaymentID", SqlDbType.Int, 4, ParameterDirection.Input, PaymentID);
                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_DeletePaymentDetails", param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Has the same call shape as DeletePaymentDetails but runs usp_ClearPaymentDetails.
        /// Neither method returns an affected-row count.
        /// </summary>
        public void ClearPaymentDetails(int PaymentID)
        {
            try
            {
                SqlParameter[] param = new SqlParameter[1];
                param[0] = SQLModHelper.CreateParameter("@PaymentID", SqlDbType.Int, 4, ParameterDirection.Input, PaymentID);
                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_ClearPaymentDetails", param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
