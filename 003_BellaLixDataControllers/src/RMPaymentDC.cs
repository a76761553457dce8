/*
 * Reads and writes raw-material supplier payments. Lookup lists (banks, a supplier's invoices and
 * purchase returns, payments, per-invoice payment history) come from stored procedures whose rows
 * are mapped one by one into model objects. A payment header and its per-invoice detail lines are
 * saved differently: column name/value pairs are packed into a module XML element, which GeneralDC
 * then inserts or updates. A detail line points to its payment through PaymentID, and
 * SaveRMPayment sets that ID on the payment it inserts. Several queries and both save methods take
 * the company from the shared GlobalClass.SelectedCompanyID rather than from a parameter.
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
    public class RMPaymentDC
    {
        /// <summary>
        /// One GeneralDC per controller instance supplies sequence numbers and performs the
        /// XML-driven inserts and updates for both save methods.
        /// </summary>
        GeneralDC generalDC = new GeneralDC();

        /// <summary>
        /// Returns every row of usp_GetBankList as Bank objects; unlike the other queries it passes
        /// no company or supplier filter.
        /// </summary>
        public List<Bank> GetBankList()
        {
            List<Bank> banks = new List<Bank>();

            SqlDataReader rdr = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetBankList");
            while (rdr.Read())
            {
                banks.Add(new Bank
                {
                    BankID = Common.ToInt(rdr["BankID"]),
                    BankName = Common.ToString(rdr["BankName"])
                });
            }
            rdr.Close();
            return banks;
        }

        /// <summary>
        /// Lists the supplier's purchase invoices with net amount and remaining balance for the
        /// company currently selected in GlobalClass, so the result follows whatever company the
        /// session has chosen.
        /// </summary>
        public List<RMPurchaseSearch> GetInvoiceListBySupplier(int SupplierID)
        {
            List<RMPurchaseSearch> rmPurchaseSearch = new List<RMPurchaseSearch>();

            SqlParameter[] parameter = new SqlParameter[2];
            parameter[0] = SQLModHelper.CreateParameter("@CompanyID", SqlDbType.Int, 4, ParameterDirection.Input, GlobalClass.SelectedCompanyID);
            parameter[1] = SQLModHelper.CreateParameter("@SupplierID", SqlDbType.Int, 4, ParameterDirection.Input, SupplierID);

            SqlDataReader rdr = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetInvoiceListBySupplier", parameter);
            while (rdr.Read())
            {
                // The bill date is read with .Value, so the column must convert to a date or
                // Nullable throws InvalidOperationException; the NetAmount and InvoiceBalance
                // columns feed the RMPurchase amount properties.
                rmPurchaseSearch.Add(new RMPurchaseSearch
                {
                    RMPurchaseID = Common.ToInt(rdr["RMPurchaseID"]),
                    RMPurchaseBillNo = Common.ToString(rdr["RMPurchaseBillNo"]),
                    RMPurchaseBillDate = Common.ToDateTime(rdr["RMPurchaseBillDate"]).Value,
                    RMPurchaseNetAmount = Common.ToDouble(rdr["NetAmount"]),
                    RMPurchaseBalance = Common.ToDouble(rdr["InvoiceBalance"]),
                });
            }
            rdr.Close();
            return rmPurchaseSearch;
        }

        public List<RMPurchaseReturnSearch> GetPurchaseReturnListBySupplier(int SupplierID)
        {
            List<RMPurchaseReturnSearch> rmPurchaseReturnSearch = new List<RMPurchaseReturnSearch>();

            SqlParameter[] parameter = new SqlParameter[1];
            parameter[0] = SQLModHelper.CreateParameter("@SupplierID", SqlDbType.Int, 4, ParameterDirection.Input, SupplierID);

            SqlDataReader rdr = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetPurchaseReturnListBySupplier", parameter);
            while (rdr.Read())
            {
                // The credit note date is the one optional date: when the column's text is null or
                // empty the property stays null, otherwise it is converted. The return and bill
                // dates use .Value and so must hold dates.
                rmPurchaseReturnSearch.Add(new RMPurchaseReturnSearch
                {
                    RMPurchaseReturnID = Common.ToInt(rdr["RMPurchaseReturnID"]),
                    RMPurchaseReturnNo = Common.ToString(rdr["RMPurchaseReturnNo"]),
                    RMPurchaseReturnDate = Common.ToDateTime(rdr["RMPurchaseReturnDate"]).Value,
                    RMPurchaseReturnNetAmount = Common.ToDouble(rdr["RMPurchaseReturnNetAmount"]),
                    RMPurchaseBillNo = Common.ToString(rdr["RMPurchaseBillNo"]),
                    RMPurchaseBillDate = Common.ToDateTime(rdr["RMPurchaseBillDate"]).Value,
                    RMPurchaseReturnCreditNoteNo = Common.ToString(rdr["RMPurchaseReturnCreditNoteNo"]),
                    RMPurchaseReturnCreditNoteDate = string.IsNullOrEmpty(Common.ToString(rdr["RMPurchaseReturnCreditNoteDate"])) ? null : (DateTime?)Common.ToDateTime(rdr["RMPurchaseReturnCreditNoteDate"]).Value,
                });
            }
            rdr.Close();
            return rmPurchaseReturnSearch;
        }

        /// <summary>
        /// Inserts the payment header when PaymentID is zero or negative, otherwise updates the row
        /// with that ID; the same Payment object is returned, with PaymentID and PaymentNo filled
        /// in after an insert.
        /// </summary>
        public Payment SaveRMPayment(Payment payment)
        {
            List<TableField> lst_SPName = new List<TableField>();
            String PaymentNo = "";
            try
            {

                lst_SPName.Add(new TableField
                {
                    ColumnName = "CompanyID",
                    ColumnValue = GlobalClass.SelectedCompanyID.ToString()
                });

                // The supplier column is filled from the model's CustomerID property, so callers
                // must put the supplier's ID there.
                lst_SPName.Add(new TableField
                {
                    ColumnName = "SupplierID",
                    ColumnValue = payment.CustomerID.ToString()
                });

                // DateTime.MinValue marks an unset date, so the field is left out of the XML
                // instead of sending year one; when present it is written as two-digit day, month
                // abbreviation in the current culture, and four-digit year.
                if (payment.PaymentDate != DateTime.MinValue)
                    lst_SPName.Add(new TableField
                    {
                        ColumnName = "PaymentDate",
                        ColumnValue = payment.PaymentDate.ToString("dd-MMM-yyyy")
                    });

                lst_SPName.Add(new TableField
                {
                    ColumnName = "GrossTotal",
                    ColumnValue = payment.GrossTotal.ToString()
                });

                lst_SPName.Add(new TableField
                {
                    ColumnName = "Cash",
                    ColumnValue = payment.Cash.ToString()
                });

                lst_SPName.Add(new TableField
                {
                    ColumnName = "Cheque",
                    ColumnValue = payment.Cheque.ToString()
                });

                lst_SPName.Add(new TableField
                {
                    ColumnName = "GoodsReturn",
                    ColumnValue = payment.GoodsReturn.ToString()
                });

                lst_SPName.Add(new TableField
                {
                    ColumnName = "Discount",
                    ColumnValue = payment.Discount.ToString()
                });

                lst_SPName.Add(new TableField
                {
                    ColumnName = "Balance",
                    ColumnValue = payment.Balance.ToString()
                });
                lst_SPName.Add(new TableField
                {
                    ColumnName = "ChequeNo",
                    ColumnValue = payment.ChequeNo.ToString()
                });

                // Same rule as PaymentDate: an unset cheque date is omitted rather than sent.
                if (payment.ChequeDate != DateTime.MinValue)
                    lst_SPName.Add(new TableField
                    {
                        ColumnName = "ChequeDate",
                        ColumnValue = payment.ChequeDate.ToString("dd-MMM-yyyy")
                    });

                // A BankID of zero or less becomes a null value, which XElement renders as an
                // empty value element, so a payment with no bank selected carries no bank ID.
                lst_SPName.Add(new TableField
                {
                    ColumnName = "BankID",
                    ColumnValue = (payment.BankID > 0 ? Common.ToString(payment.BankID) : null)
                });

                lst_SPName.Add(new TableField
                {
                    ColumnName = "BankBranch",
                    ColumnValue = payment.BankBranch.ToString()
                });

                // A number is drawn from the RMPayment sequence only for a new payment; on update
                // no PaymentNo field is sent, so this XML does not change the stored number.
                if (payment.PaymentID <= 0)
                {
                    PaymentNo = generalDC.GetNextSequenceNo(ModuleName.RMPayment);
                    lst_SPName.Add(new TableField
                    {
                        ColumnName = "PaymentNo",
                        ColumnValue = PaymentNo
                    });
                }

                // A null Notes gives an empty value element rather than an error.
                lst_SPName.Add(new TableField
                {
                    ColumnName = "Notes",
                    ColumnValue = payment.Notes
                });

                // Fields were added unconditionally above, so the list is never empty here and
                // this block always runs.
                if (lst_SPName.Count > 0)
                {
                    // Every save, insert or update alike, writes RMPaymentDeleted as the text
                    // False.
                    lst_SPName.Add(new TableField
                    {
                        ColumnName = "RMPaymentDeleted",
                        ColumnValue = "False"
                    });

                    // Each TableField becomes a field element with a type attribute from
                    // ColumnType and name and value children, all under one module root; this is
                    // the shape passed to GeneralDC.
                    XElement element = new XElement("module",
                      from refrecord in lst_SPName
                      select new XElement("field",
                                new XAttribute("type", refrecord.ColumnType),
                                               new XElement("name", refrecord.ColumnName),
                                               new XElement("value", refrecord.ColumnValue)));
                    // Insert versus update uses the same PaymentID test as the PaymentNo branch,
                    // so a number is allocated exactly when an insert follows.
                    if (payment.PaymentID > 0)
                        generalDC.UpdateModuleItem("RMPayment", element, payment.PaymentID);
                    else
                    {
                        // The ID returned by GeneralDC and the number drawn earlier are both
                        // written back onto the caller's Payment object.
                        payment.PaymentID = generalDC.InsertModuleItem("RMPayment", element);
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
        /// Sends a document type, a text list of document IDs (declared VarChar of 1000) and a
        /// payment ID to usp_SaveRMPaymentFlag in one call; how the ID text is split and what gets
        /// flagged is decided by the procedure.
        /// </summary>
        public void SaveRMPaymentFlag(string documentType, string RMPurchaseIDs, int RMPaymentID)
        {
            SqlParameter[] parameter = new SqlParameter[3];
            parameter[0] = SQLModHelper.CreateParameter("@DocumentType", SqlDbType.VarChar, 50, ParameterDirection.Input, documentType);
            parameter[1] = SQLModHelper.CreateParameter("@DocumentID", SqlDbType.VarChar, 1000, ParameterDirection.Input, RMPurchaseIDs);
            parameter[2] = SQLModHelper.CreateParameter("@PaymentID", SqlDbType.Int, 4, ParameterDirection.Input, RMPaymentID);

            SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_SaveRMPaymentFlag", parameter);
        }

        /// <summary>
        /// Unlike GetInvoiceListBySupplier, the company is passed in by the caller rather than read
        /// from GlobalClass.
        /// </summary>
        public List<RMPaymentSearch> GetRMPaymentList(int CompanyID, int SupplierID)
        {
            List<RMPaymentSearch> rmPaymentSearch = new List<RMPaymentSearch>();

            SqlParameter[] parameter = new SqlParameter[2];
            parameter[0] = SQLModHelper.CreateParameter("@CompanyID", SqlDbType.Int, 4, ParameterDirection.Input, CompanyID);
            parameter[1] = SQLModHelper.CreateParameter("@SupplierID", SqlDbType.Int, 4, ParameterDirection.Input, SupplierID);

            SqlDataReader rdr = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetRMPaymentList", parameter);

            while (rdr.Read())
            {
                // Maps the RMPaymentID column to PaymentID; GoodsReturn, Balance and the bank and
                // cheque fields saved by SaveRMPayment are not read back here.
                rmPaymentSearch.Add(new RMPaymentSearch
                {
                    PaymentID = Common.ToInt(rdr["RMPaymentID"]),
                    SupplierID = Common.ToInt(rdr["SupplierID"]),
                    PaymentNo = Common.ToString(rdr["PaymentNo"]),
                    PaymentDate = Common.ToDateTime(rdr["PaymentDate"]).Value,
                    GrossTotal = Common.ToDouble(rdr["GrossTotal"]),
                    Cash = Common.ToDouble(rdr["Cash"]),
                    Cheque = Common.ToDouble(rdr["Cheque"]),
                    Discount = Common.ToDouble(rdr["Discount"]),
                    CompanyName = Common.ToString(rdr["CompanyName"]),
                });
            }
            rdr.Close();
            return rmPaymentSearch;
        }

        /// <summary>
        /// Returns the procedure's result sets unchanged as a DataSet, so callers depend on the
        /// table layout produced by usp_GetRMPaymentDetailsByID.
        /// </summary>
        public DataSet GetRMPaymentDetailsByID(int CompanyID, int PaymentID)
        {
            SqlParameter[] parameter = new SqlParameter[2];
            parameter[0] = SQLModHelper.CreateParameter("@CompanyID", SqlDbType.Int, 4, ParameterDirection.Input, CompanyID);
            parameter[1] = SQLModHelper.CreateParameter("@PaymentID", SqlDbType.Int, 4, ParameterDirection.Input, PaymentID);

            DataSet dsResult = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetRMPaymentDetailsByID", parameter);

            return dsResult;
        }

        /// <summary>
        /// Saves one payment line against one purchase invoice and returns its RMPaymentDetailID.
        /// Only an ID of exactly zero counts as new; any other value, negative included, is sent as
        /// an update.
        /// </summary>
        public int SaveRMPaymentDetail(RMPaymentDetail paymentDetail)
        {
            List<TableField> lst_SPName = new List<TableField>();
            bool isNewItem = false;
            try
            {
                // Zeroing the balance on every existing detail row for this invoice runs before
                // the write, so the row saved next is the one left holding a balance; in the
                // reverse order an updated row for the same invoice would lose the balance just
                // written.
                UpdatePreviousRMPaymentBalanceToZero(paymentDetail.RMPurchaseID);

                if (paymentDetail.RMPaymentDetailID == 0)
                {
                    // A new row takes its ID from the RMPaymentDetail sequence and sends it inside
                    // the XML, then keeps the value InsertModuleItemV2 returns.
                    lst_SPName.Add(new TableField
                    {
                        ColumnName = "RMPaymentDetailID",
                        ColumnValue = generalDC.GetNextSequenceID(ModuleName.RMPaymentDetail).ToString()
                    });
                    isNewItem = true;
                }

                lst_SPName.Add(new TableField
                {
                    ColumnName = "CompanyID",
                    ColumnValue = GlobalClass.SelectedCompanyID.ToString()
                });

                lst_SPName.Add(new TableField
                {
                    ColumnName = "RMPurchaseID",
                    ColumnValue = paymentDetail.RMPurchaseID.ToString()
                });

                lst_SPName.Add(new TableField
                {
                    ColumnName = "PaymentID",
                    ColumnValue = paymentDetail.PaymentID.ToString()
                });

                lst_SPName.Add(new TableField
                {
                    ColumnName = "PaymentAmount",
                    ColumnValue = paymentDetail.PaymentAmount.ToString()
                });

                lst_SPName.Add(new TableField
                {
                    ColumnName = "PaymentDiscount",
                    ColumnValue = paymentDetail.PaymentDiscount.ToString()
                });

                lst_SPName.Add(new TableField
                {
                    ColumnName = "PaymentBalance",
                    ColumnValue = paymentDetail.PaymentBalance.ToString()
                });

                if (lst_SPName.Count > 0)
                {
                    XElement element = new XElement("module",
                      from refrecord in lst_SPName
                      select new XElement("field",
                                new XAttribute("type", refrecord.ColumnType),
                                               new XElement("name", refrecord.ColumnName),
                                               new XElement("value", refrecord.ColumnValue)));
                    // The flag set earlier decides the path because the model's ID is still zero
                    // for a new row at this point.
                    if (isNewItem)
                        paymentDetail.RMPaymentDetailID = generalDC.InsertModuleItemV2("RMPaymentDetail", element);
                    else
                        generalDC.UpdateModuleItem("RMPaymentDetail", element, paymentDetail.RMPaymentDetailID);
                }

                return paymentDetail.RMPaymentDetailID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sets PaymentBalance to 0 on all tblRMPaymentDetail rows for the invoice with a
        /// parameterised text command; no other column changes.
        /// </summary>
        public void UpdatePreviousRMPaymentBalanceToZero(int RMPurchaseID)
        {
            try
            {
                string strquery = "UPDATE tblRMPaymentDetail SET PaymentBalance = 0 WHERE RMPurchaseID = @RMPurchaseID";
                SqlParameter[] parameter = new SqlParameter[1];
                parameter[0] = SQLModHelper.CreateParameter("@RMPurchaseID", SqlDbType.Int, 4, ParameterDirection.Input, RMPurchaseID);

                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.Text, strquery, parameter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns one entry per payment line recorded against the invoice for the selected
        /// company, pairing the payment's number and date with the line's amount and discount.
        /// </summary>
        public List<PaymentHistory> GetPaymentHistoryByInvoiceID(int RMPurchaseID)
        {
            List<PaymentHistory> payments = new List<PaymentHistory>();
            try
            {
                SqlParameter[] parameter = new SqlParameter[2];
                parameter[0] = SQLModHelper.CreateParameter("@CompanyID", SqlDbType.Int, 4, ParameterDirection.Input, GlobalClass.SelectedCompanyID);
                parameter[1] = SQLModHelper.CreateParameter("@RMPurchaseID", SqlDbType.Int, 4, ParameterDirection.Input, RMPurchaseID);

                SqlDataReader rdr = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetPaymentHistoryByRMPurchaseID", parameter);
                while (rdr.Read())
                {
                    payments.Add(new PaymentHistory
                    {
                        PaymentDetailID = Common.ToInt(rdr["RMPaymentDetailID"]),
                        PaymentNo = Common.ToString(rdr["PaymentNo"]),
                        PaymentDate = Common.ToDateTime(rdr["PaymentDate"]).Value,
                        PaymentAmount = Common.ToDouble(rdr["PaymentAmount"]),
                        PaymentDiscount = Common.ToDouble(rdr["PaymentDiscount"]),
                    });
                }
                rdr.Close();
                return payments;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs usp_DeleteRMPaymentDetails for the payment; this method and ClearPaymentDetails
        /// differ only in the procedure they call, so any difference in effect lies in those
        /// procedures.
        /// </summary>
        public void DeletePaymentDetails(int PaymentID)
        {
            try
            {
                SqlParameter[] parameter = new SqlParameter[1];
                parameter[0] = SQLModHelper.CreateParameter("@PaymentID", SqlDbType.Int, 4, ParameterDirection.Input, PaymentID);

                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_DeleteRMPaymentDetails", parameter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void ClearPaymentDetails(int PaymentID)
        {
            try
            {
                SqlParameter[] parameter = new SqlParameter[1];
                parameter[0] = SQLModHelper.CreateParameter("@PaymentID", SqlDbType.Int, 4, ParameterDirection.Input, PaymentID);

                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_ClearRMPaymentDetails", parameter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
