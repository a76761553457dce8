/*
 * Reads and deletes company records by running stored procedures through SqlHelper, using the
 * connection string from ConfigurationReader. Each method builds any parameters with SQLModHelper
 * and runs one procedure. The read methods then walk the SqlDataReader row by row and convert each
 * column with the Common helpers into Company or CompanyPermission objects. The class has no
 * fields, so nothing is shared between calls and the methods can be called in any order. Every
 * method catches exceptions and throws them again to the caller.
 */
using BellaLix.Business.Models;
using BellaLix.Data.DAL;
using BellaLix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
namespace BellaLix.Data.Controllers
{
    public class CompanyDC
    {
        /// <summary>
        /// Returns one Company per row from usp_GetCompanyList, filling only the ID, name, first
        /// and last name, the two address lines and the city. Other properties keep whatever
        /// defaults Company gives them. An empty result gives an empty list, not null.
        /// </summary>
        public List<Company> GetCompanyList()
        {
            List<Company> oList = new List<Company>();
            try
            {
                // The column names read below must match this procedure's result set, since
                // indexing a SqlDataReader by a column name it does not have throws
                // IndexOutOfRangeException.
                SqlDataReader sqlDataReader = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetCompanyList");
                while (sqlDataReader.Read())
                {
                    oList.Add(new Company
                    {
                        CompanyID = Common.ToInt(sqlDataReader["CompanyID"]),
                        CompanyName= Common.ToString(sqlDataReader["CompanyName"]),
                        CompanyFirstName = Common.ToString(sqlDataReader["CompanyFirstName"]),
                        CompanyLastName = Common.ToString(sqlDataReader["CompanyLastName"]),
                        CompanyAddress1 = Common.ToString(sqlDataReader["CompanyAddress1"]),
                        CompanyAddress2 = Common.ToString(sqlDataReader["CompanyAddress2"]),
                        CompanyCity = Common.ToString(sqlDataReader["CompanyCity"]),
                    });
                }
                // The reader is closed before the list is returned.
                sqlDataReader.Close();
                return oList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Runs usp_DeleteCompany for the given ID. No row count is returned, so the caller cannot
        /// tell from this method whether a matching row existed.
        /// </summary>
        public void DeleteCompany(int CompanyID)
        {
            try
            {
                // Size 4 is the byte width of a SQL int. The same @CompanyID parameter shape is
                // built in the other ID-based methods.
                SqlParameter[] sqlParams = 
                {
                    SQLModHelper.CreateParameter("@CompanyID",SqlDbType.Int,4,ParameterDirection.Input,CompanyID)
                };
                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_DeleteCompany", sqlParams);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Starts from a new Company rather than null, so an ID with no matching row returns an
        /// object holding default values. If the procedure returns several rows, each row
        /// overwrites the fields and the last row wins.
        /// </summary>
        public Company GetCompanyByID(int CompanyID)
        {
            Company oList = new Company();
            try
            {
                SqlParameter[] sqlParams = 
                {
                    SQLModHelper.CreateParameter("@CompanyID",SqlDbType.Int,4,ParameterDirection.Input,CompanyID)
                };
                SqlDataReader sqlDataReader = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetCompanyByID", sqlParams);
                while (sqlDataReader.Read())
                {
                    oList.CompanyID = Common.ToInt(sqlDataReader["CompanyID"]);
                    oList.CompanyName = Common.ToString(sqlDataReader["CompanyName"]);
                    // Reads far more columns than GetCompanyList, including short name, email,
                    // state, zip, phones, tax numbers, two sets of bank details and the text
                    // fields.
                    oList.CompanyShortName = Common.ToString(sqlDataReader["CompanyShortName"]);
                    oList.CompanyFirstName = Common.ToString(sqlDataReader["CompanyFirstName"]);
                    oList.CompanyLastName = Common.ToString(sqlDataReader["CompanyLastName"]);
                    oList.CompanyEmail = Common.ToString(sqlDataReader["CompanyEmail"]);
                    oList.CompanyAddress1 = Common.ToString(sqlDataReader["CompanyAddress1"]);
                    oList.CompanyAddress2 = Common.ToString(sqlDataReader["CompanyAddress2"]);
                    oList.CompanyCity = Common.ToString(sqlDataReader["CompanyCity"]);
                    oList.CompanyState = Common.ToString(sqlDataReader["CompanyState"]);
                    oList.CompanyZip = Common.ToString(sqlDataReader["CompanyZip"]);
                    oList.CompanyOfficePhone1 = Common.ToString(sqlDataReader["CompanyOfficePhone1"]);
                    oList.CompanyOfficePhone2 = Common.ToString(sqlDataReader["CompanyOfficePhone2"]);
                    oList.CompanyFax = Common.ToString(sqlDataReader["CompanyFax"]);
                    oList.CompanyCST = Common.ToString(sqlDataReader["CompanyCST"]);
                    oList.CompanyBST = Common.ToString(sqlDataReader["CompanyBST"]);
                    oList.CompanyTIN = Common.ToString(sqlDataReader["CompanyTIN"]);
                    oList.CompanyBankName = Common.ToString(sqlDataReader["CompanyBankName"]);
                    oList.CompanyBankBranch = Common.ToString(sqlDataReader["CompanyBankBranch"]);
                    oList.CompanyBankAccountNo = Common.ToString(sqlDataReader["CompanyBankAccountNo"]);
                    oList.CompanyBankIFSCCode = Common.ToString(sqlDataReader["CompanyBankIFSCCode"]);
                    oList.CompanyBankName2 = Common.ToString(sqlDataReader["CompanyBankName2"]);
                    oList.CompanyBankBranch2 = Common.ToString(sqlDataReader["CompanyBankBranch2"]);
                    oList.CompanyBankAccountNo2 = Common.ToString(sqlDataReader["CompanyBankAccountNo2"]);
                    oList.CompanyBankIFSCCode2 = Common.ToString(sqlDataReader["CompanyBankIFSCCode2"]);
                    oList.CompanyGSTIN = Common.ToString(sqlDataReader["CompanyGSTIN"]);
                    oList.CompanyType = Common.ToString(sqlDataReader["CompanyType"]);
                    // Replace turns each "\n" into Environment.NewLine; for example, "a\nb"
                    // becomes "a\r\nb" on Windows. The terms and disclaimer below get the same
                    // conversion.
                    oList.CompanyNotes = Common.ToString(sqlDataReader["CompanyNotes"]).Replace("\n", Environment.NewLine);
                    oList.CompanyTerms = Common.ToString(sqlDataReader["CompanyTerms"]).Replace("\n", Environment.NewLine);
                    oList.CompanyDisclaimer = Common.ToString(sqlDataReader["CompanyDisclaimer"]).Replace("\n", Environment.NewLine);

                }
                sqlDataReader.Close();
                return oList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns one CompanyPermission per row for the company. Each entry pairs a MenuID with
        /// its MenuPermission flag and carries the menu's name and description. A company with no
        /// rows gives an empty list.
        /// </summary>
        public List<CompanyPermission> GetCompanyPermission(int CompanyID)
        {
            List<CompanyPermission> oList = new List<CompanyPermission>();
            try
            {
                SqlParameter[] sqlParams = 
                {
                    SQLModHelper.CreateParameter("@CompanyID",SqlDbType.Int,4,ParameterDirection.Input,CompanyID)
                };
                SqlDataReader sqlDataReader = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetCompanyPermissions", sqlParams);
                while (sqlDataReader.Read())
                {
                    // MenuPermission is the only column converted with Common.ToBool. The IDs go
                    // through Common.ToInt and the menu text through Common.ToString.
                    oList.Add(new CompanyPermission
                    {
                        CompanyPermissionID = Common.ToInt(sqlDataReader["CompanyPermissionID"]),
                        CompanyID = Common.ToInt(sqlDataReader["CompanyID"]),
                        MenuID = Common.ToInt(sqlDataReader["MenuID"]),
                        MenuPermission = Common.ToBool(sqlDataReader["MenuPermission"]),
                        MenuName = Common.ToString(sqlDataReader["MenuName"]),
                        MenuDescription = Common.ToString(sqlDataReader["MenuDescription"]),
                    });
                }
                sqlDataReader.Close();
                return oList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
