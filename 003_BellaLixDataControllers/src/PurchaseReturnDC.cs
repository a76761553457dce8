/*
 * Saves, loads, lists and deletes purchase returns and their detail lines. A save builds a header
 * record as a list of column name/value pairs, turns it into a `<module>` XML document and passes
 * it to the shared GeneralDC insert or update call. It then clears the return's stored detail
 * lines, so callers must save every detail line afterwards with SavePurchaseReturnDetail. Reads
 * and deletes call stored procedures through SqlHelper with the configured connection string. The
 * header's company comes from GlobalClass.SelectedCompanyID when loading by ID and in the
 * by-product purchase lookup.
 */
using BellaLix.Business.Models;
using BellaLix.Data.DAL;
using BellaLix.Framework.DTO;
using BellaLix.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Linq;

namespace BellaLix.Data.Controllers
{
    public class PurchaseReturnDC
    {
        /// <summary>
        /// Each instance holds its own GeneralDC, and every XML insert and update in this class
        /// goes through it.
        /// </summary>
        GeneralDC generalDC = new GeneralDC();

        public PurchaseReturnDC()
        { }

        /// <summary>
        /// Returns the return's ID, either the existing one or the one the insert produced, rather
        /// than a row count; the ID is also written back onto the passed object.
        /// </summary>
        public int SavePurchaseReturn(PurchaseReturn purchaseReturn)
        {
            int numAffectedRows;
            List<TableField> ListValues = new List<TableField>();
            try
            {
                ListValues.Add(new TableField() { ColumnName = "CompanyID", ColumnValue = purchaseReturn.CompanyID.ToString() });
                ListValues.Add(new TableField() { ColumnName = "SupplierID", ColumnValue = purchaseReturn.SupplierID.ToString() });
                ListValues.Add(new TableField() { ColumnName = "PurchaseReturnNumber", ColumnValue = purchaseReturn.PurchaseReturnNumber });
                // The date is sent as text in "dd-MMM-yyyy" form: two-digit day, abbreviated month
                // name from the current culture, four-digit year.
                ListValues.Add(new TableField() { ColumnName = "PurchaseReturnDate", ColumnValue = purchaseReturn.PurchaseReturnDate.ToString("dd-MMM-yyyy") });
                ListValues.Add(new TableField() { ColumnName = "TotalQuantity", ColumnValue = purchaseReturn.TotalQuantity.ToString() });
                // Numbers are turned into text with the current culture, so the decimal separator
                // follows the machine's settings; for example, 1234.5 becomes "1234,5" under a
                // comma-decimal culture.
                ListValues.Add(new TableField() { ColumnName = "GrossAmount", ColumnValue = purchaseReturn.GrossAmount.ToString() });

                if (ListValues.Count > 0)
                {
                    // Every save writes PurchaseReturnDeleted as "False", so saving a return that
                    // had been flagged deleted clears that flag.
                    ListValues.Add(new TableField() { ColumnName = "PurchaseReturnDeleted", ColumnValue = "False" });

                    // Builds `<module><field
                    // type=".."><name>..</name><value>..</value></field>…</module>`. The type
                    // attribute comes from ColumnType, which none of these fields set.
                    XElement xmldata = new XElement("module",
                        from refrecord in ListValues
                        select new XElement("field",
                            new XAttribute("type", refrecord.ColumnType),
                            new XElement("name", refrecord.ColumnName),
                            new XElement("value", refrecord.ColumnValue)
                            ));

                    #region Save to DB
                    // A positive ID means the return already exists and is updated; zero or less
                    // means it is inserted, and the new ID is stored back on the object.
                    if (purchaseReturn.PurchaseReturnID > 0)
                        generalDC.UpdateModuleItem("PurchaseReturn", xmldata, purchaseReturn.PurchaseReturnID);
                    else
                        purchaseReturn.PurchaseReturnID = generalDC.InsertModuleItem("PurchaseReturn", xmldata);

                    // All existing detail lines for this return are deleted on every save, new or
                    // updated. Detail lines saved before this call would be lost, so save the
                    // header first and each line after it.
                    DeletePurchaseReturnDetailsByPurchaseReturnID(purchaseReturn.PurchaseReturnID);
                    #endregion
                }
                numAffectedRows = purchaseReturn.PurchaseReturnID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return numAffectedRows;
        }

        /// <summary>
        /// Inserts one detail line and never updates; edits work by the header save deleting all
        /// lines and the caller inserting them again. PurchaseReturnID must already hold the
        /// header's ID from SavePurchaseReturn.
        /// </summary>
        public int SavePurchaseReturnDetail(PurchaseReturnDetail purchaseReturnDetail)
        {
            int numAffectedRows;
            List<TableField> ListValues = new List<TableField>();
            try
            {
                ListValues.Add(new TableField() { ColumnName = "PurchaseReturnID", ColumnValue = purchaseReturnDetail.PurchaseReturnID.ToString() });
                ListValues.Add(new TableField() { ColumnName = "PurchaseID", ColumnValue = purchaseReturnDetail.PurchaseID.ToString() });
                ListValues.Add(new TableField() { ColumnName = "ProductID", ColumnValue = purchaseReturnDetail.ProductID.ToString() });
                ListValues.Add(new TableField() { ColumnName = "ProductLength", ColumnValue = purchaseReturnDetail.ProductLength });
                ListValues.Add(new TableField() { ColumnName = "ProductColorID", ColumnValue = purchaseReturnDetail.ProductColorID.ToString() });
                ListValues.Add(new TableField() { ColumnName = "PurchaseReturnQuantity", ColumnValue = purchaseReturnDetail.PurchaseReturnQuantity.ToString() });
                ListValues.Add(new TableField() { ColumnName = "PurchaseReturnCostPrice", ColumnValue = purchaseReturnDetail.PurchaseReturnCostPrice.ToString() });
                ListValues.Add(new TableField() { ColumnName = "PurchaseReturnSalePrice", ColumnValue = purchaseReturnDetail.PurchaseReturnSalePrice.ToString() });
                ListValues.Add(new TableField() { ColumnName = "PurchaseReturnMRP", ColumnValue = purchaseReturnDetail.PurchaseReturnMRP.ToString() });

                if (ListValues.Count > 0)
                {
                    XElement xmldata = new XElement("module",

                        from refrecord in ListValues
                        select new XElement("field",
                            new XAttribute("type", refrecord.ColumnType),
                            new XElement("name", refrecord.ColumnName),
                            new XElement("value", refrecord.ColumnValue)
                            ));

                    #region Save to DB
                    // The new detail ID is stored on the passed object and is also the method's
                    // return value.
                    purchaseReturnDetail.PurchaseReturnDetailID = generalDC.InsertModuleItem("PurchaseReturnDetail", xmldata);
                    #endregion
                }
                numAffectedRows = purchaseReturnDetail.PurchaseReturnDetailID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return numAffectedRows;
        }

        /// <summary>
        /// Removes a purchase return through the usp_DeletePurchaseReturn stored procedure; what
        /// else it removes is decided by that procedure.
        /// </summary>
        public void DeletePurchaseReturn(int PurchaseReturnID)
        {
            SqlParameter[] objSqlParam;
            try
            {
                objSqlParam = new SqlParameter[1];
                objSqlParam[0] = SQLModHelper.CreateParameter("@PurchaseReturnID", SqlDbType.Int, 4, ParameterDirection.Input, PurchaseReturnID);
                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_DeletePurchaseReturn", objSqlParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Clears the detail lines of one return; SavePurchaseReturn calls it after every header
        /// insert or update.
        /// </summary>
        public void DeletePurchaseReturnDetailsByPurchaseReturnID(int PurchaseReturnID)
        {
            SqlParameter[] objSqlParam;
            try
            {
                objSqlParam = new SqlParameter[1];
                objSqlParam[0] = SQLModHelper.CreateParameter("@PurchaseReturnID", SqlDbType.Int, 4, ParameterDirection.Input, PurchaseReturnID);
                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_DeletePurchaseReturnDetailsByPurchaseReturnID", objSqlParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Expects two result sets: the header in the first table and its detail lines in the
        /// second.
        /// </summary>
        public PurchaseReturn GetPurchaseReturnByID(int PurchaseReturnID)
        {
            SqlParameter[] objSqlParams = new SqlParameter[1];
            PurchaseReturn objPurchaseReturn = new PurchaseReturn();
            try
            {
                objSqlParams[0] = SQLModHelper.CreateParameter("@PurchaseReturnID", SqlDbType.Int, 4, ParameterDirection.Input, PurchaseReturnID);
                DataSet ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetPurchaseReturnByID", objSqlParams);
                // If no header row comes back, a new PurchaseReturn is returned with default
                // values (ID 0) and no detail lines added, so callers can test the ID instead of
                // checking for null.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dRow = ds.Tables[0].Rows[0];
                    objPurchaseReturn.PurchaseReturnID = Common.ToInt(dRow["PurchaseReturnID"]);
                    // CompanyID is taken from the selected company held in GlobalClass, not from
                    // the stored row.
                    objPurchaseReturn.CompanyID = GlobalClass.SelectedCompanyID;
                    objPurchaseReturn.PurchaseReturnDate = Convert.ToDateTime(dRow["PurchaseReturnDate"]);
                    objPurchaseReturn.SupplierID = Common.ToInt(dRow["SupplierID"]);
                    objPurchaseReturn.GrossAmount = Common.ToDouble(dRow["GrossAmount"]);
                    objPurchaseReturn.PurchaseReturnNumber = Common.ToString(dRow["PurchaseReturnNumber"]);

                    // TotalQuantity is left at its default.
                    foreach (DataRow dRow1 in ds.Tables[1].Rows)
                    {
                        // Each detail row gets the header's ID. ProductNumber is read here for
                        // display but is not one of the fields SavePurchaseReturnDetail writes.
                        PurchaseReturnDetail PurchaseReturnDetail = new PurchaseReturnDetail();
                        PurchaseReturnDetail.PurchaseReturnID = objPurchaseReturn.PurchaseReturnID;
                        PurchaseReturnDetail.PurchaseID = Common.ToInt(dRow1["PurchaseID"]);
                        PurchaseReturnDetail.ProductID = Common.ToInt(dRow1["ProductID"]);
                        PurchaseReturnDetail.ProductLength = Common.ToString(dRow1["ProductLength"]);
                        PurchaseReturnDetail.ProductColorID = Common.ToInt(dRow1["ProductColorID"]);
                        PurchaseReturnDetail.PurchaseReturnQuantity = Common.ToInt(dRow1["PurchaseReturnQuantity"]);
                        PurchaseReturnDetail.PurchaseReturnCostPrice = Common.ToDouble(dRow1["PurchaseReturnCostPrice"]);
                        PurchaseReturnDetail.PurchaseReturnSalePrice = Common.ToDouble(dRow1["PurchaseReturnSalePrice"]);
                        PurchaseReturnDetail.PurchaseReturnMRP = Common.ToDouble(dRow1["PurchaseReturnMRP"]);
                        PurchaseReturnDetail.ProductNumber = Common.ToString(dRow1["ProductNumber"]);
                        objPurchaseReturn.PurchaseReturnDetails.Add(PurchaseReturnDetail);

                    }
                }
                ds = null;
                return objPurchaseReturn;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns one summary entry per row of usp_GetPurchaseReturnList, filtered by company and
        /// supplier. An empty result gives an empty list, not null.
        /// </summary>
        public List<PurchaseReturnSearch> GetPurchaseReturnList(int CompanyID, int SupplierID)
        {
            SqlDataReader oReader;
            PurchaseReturnSearch objPurchaseReturnSearch = new PurchaseReturnSearch();
            List<PurchaseReturnSearch> lstPurchaseReturnSearch = new List<PurchaseReturnSearch>();
            try
            {
                SqlParameter[] objSqlParam = new SqlParameter[2];
                objSqlParam[0] = SQLModHelper.CreateParameter("@CompanyID", SqlDbType.Int, 4, ParameterDirection.Input, CompanyID);
                objSqlParam[1] = SQLModHelper.CreateParameter("@SupplierID", SqlDbType.Int, 4, ParameterDirection.Input, SupplierID);

                // The using block disposes the reader once the loop ends or an exception leaves
                // it.
                using (oReader = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetPurchaseReturnList", objSqlParam))
                while (oReader.Read())
                {
                    // A new object is created for each row so that every list entry is a separate
                    // instance.
                    objPurchaseReturnSearch = new PurchaseReturnSearch();
                    objPurchaseReturnSearch.PurchaseReturnID = Common.ToInt(oReader["PurchaseReturnID"]);
                    objPurchaseReturnSearch.PurchaseReturnDate = Convert.ToDateTime(oReader["PurchaseReturnDate"]);
                    objPurchaseReturnSearch.SupplierID = Common.ToInt(oReader["SupplierID"]);
                    objPurchaseReturnSearch.TotalQuantity = Common.ToInt(oReader["TotalQuantity"]);
                    objPurchaseReturnSearch.GrossAmount = Common.ToDouble(oReader["GrossAmount"]);
                    objPurchaseReturnSearch.CompanyName = Common.ToString(oReader["CompanyName"]);
                    lstPurchaseReturnSearch.Add(objPurchaseReturnSearch);
                }
                return lstPurchaseReturnSearch;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Lists the purchases (ID and bill number) from the given supplier that contain the
        /// product, for choosing which purchase a returned line comes from. The company filter is
        /// the one selected in GlobalClass.
        /// </summary>
        public List<PurchaseSearch> GetPurchaseListByProductID(int SupplierID, int ProductID)
        {
            List<PurchaseSearch> lstPurchase = new List<PurchaseSearch>();
            SqlParameter[] objSqlParams = new SqlParameter[3];
            try
            {
                objSqlParams[0] = SQLModHelper.CreateParameter("@CompanyID", SqlDbType.Int, 4, ParameterDirection.Input, GlobalClass.SelectedCompanyID);
                objSqlParams[1] = SQLModHelper.CreateParameter("@SupplierID", SqlDbType.Int, 4, ParameterDirection.Input, SupplierID);
                objSqlParams[2] = SQLModHelper.CreateParameter("@ProductID", SqlDbType.Int, 4, ParameterDirection.Input, ProductID);
                SqlDataReader Reader = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetPurchaseListByProductID", objSqlParams);
                while (Reader.Read())
                {
                    PurchaseSearch objPurchaseSearch = new PurchaseSearch();
                    objPurchaseSearch.PurchaseID = Common.ToInt(Reader["PurchaseID"]);
                    objPurchaseSearch.PurchaseBillNo = Common.ToString(Reader["PurchaseBillNo"]);
                    lstPurchase.Add(objPurchaseSearch);
                }
                // Closing the reader lets its connection be released before the list is returned.
                Reader.Close();
                return lstPurchase;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
