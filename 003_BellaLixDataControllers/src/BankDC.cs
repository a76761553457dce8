/*
 * Reads the bank list and saves one bank, each through a stored procedure on the configured
 * connection string. Reading maps each row to a Bank, and saving sends the bank's ID and name as
 * parameters and returns nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using BellaLix.Framework;
using BellaLix.Business.Models;
using BellaLix.Data.DAL;
using BellaLix.Utility;

namespace BellaLix.Data.Controllers
{
    public class BankDC
    {
        public List<Bank> GetBankList()
        {
            List<Bank> bankList = new List<Bank>();
            SqlDataReader dr = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetBankList");
            // Each row becomes one Bank, so an empty result gives an empty list rather than null.
            while (dr.Read())
            {
                Bank cat = new Bank();

                cat.BankID = Common.ToInt(dr["BankID"]);
                cat.BankName = Common.ToString(dr["BankName"]);

                bankList.Add(cat);
            }
            dr.Close();
            return bankList;
        }

        public void SaveTax(Bank bank)
        {
            try
            {
                SqlParameter[] prams = new SqlParameter[2];
                prams[0] = SQLModHelper.CreateParameter("@BankID", SqlDbType.Int, 4, ParameterDirection.Input, bank.BankID);
                prams[1] = SQLModHelper.CreateParameter("@BankName", SqlDbType.VarChar, 50, ParameterDirection.Input, bank.BankName);

                // Whether the call inserts or updates is left to usp_SaveBank, and no ID comes
                // back to the caller.
                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_SaveBank", prams);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
