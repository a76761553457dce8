/*
 * Saves and loads purchase records and their line items. Saving a purchase turns its header values
 * into a list of name/value fields, wraps them in a `module` XML element, and hands that to
 * `GeneralDC` for a generic insert or update of the "Purchase" module. It then deletes every
 * stored detail row for that purchase. The caller must therefore call `SavePurchase` first and
 * only then `SavePurchaseDetails` once per line, using the returned ID; any detail saved earlier
 * would be wiped. Reads go through stored procedures, and `GetPurchaseByID` rebuilds the header
 * and its lines from a two-table result.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using BellaLix.Business.Models;
using BellaLix.Data.DAL;
using System.Data ; 
using BellaLix.Utility;
using System.Linq;
using System.Xml.Linq;
using BellaLix.Framework.DTO;

namespace BellaLix.Data.Controllers
{
  public class PurchaseDC
    {
        /// <summary>
        /// One `GeneralDC` per instance, shared by both save methods for their generic module
        /// writes.
        /// </summary>
        GeneralDC generalDC = new GeneralDC();
        #region [ SAVE PURCHASE ]

        /// <summary>
        /// Returns the purchase's ID: the existing one on update, or the one `InsertModuleItem`
        /// returns on insert, which is also written back onto the passed object.
        /// </summary>
        public int SavePurchase(Purchase purchase)
        {
            List<TableField> Fields = new List<TableField>();
            try
            {
                Fields.Add(new TableField { ColumnName = "CompanyID", ColumnValue = purchase.CompanyID.ToString() });
                Fields.Add(new TableField { ColumnName = "SupplierID", ColumnValue = purchase.SupplierID.ToString() });
                Fields.Add(new TableField { ColumnName = "PurchaseNumber", ColumnValue = purchase.PurchaseNumber });
                Fields.Add(new TableField { ColumnName = "PurchaseBillNo", ColumnValue = purchase.PurchaseBillNo });
                // The date goes out as text with a day, an abbreviated month name and a four-digit
                // year, rather than as a typed value.
                Fields.Add(new TableField { ColumnName = "PurchaseDate", ColumnValue = purchase.PurchaseDate.ToString("dd-MMM-yyyy") });
                Fields.Add(new TableField { ColumnName = "ValuedBy", ColumnValue = purchase.ValuedBy.ToString() });
                Fields.Add(new TableField { ColumnName = "DiscountPercent", ColumnValue = purchase.DiscountPercent.ToString() });
                Fields.Add(new TableField { ColumnName = "TotalQuantity", ColumnValue = purchase.TotalQuantity.ToString() });
                Fields.Add(new TableField { ColumnName = "GrossAmount", ColumnValue = purchase.GrossAmount.ToString() });
                Fields.Add(new TableField { ColumnName = "CGSTAmount", ColumnValue = purchase.CGSTAmount.ToString() });
                Fields.Add(new TableField { ColumnName = "SGSTAmount", ColumnValue = purchase.SGSTAmount.ToString() });
                Fields.Add(new TableField { ColumnName = "IGSTAmount", ColumnValue = purchase.IGSTAmount.ToString() });
                Fields.Add(new TableField { ColumnName = "NetAmount", ColumnValue = purchase.NetAmount.ToString() });
                if (Fields.Count > 0)
                {
                    // Produces `<module><field
                    // type=".."><name>Column</name><value>text</value></field>...</module>`, one
                    // field per entry. `ColumnType` is never set here, so the type attribute
                    // carries whatever `TableField` holds by default.
                    var xmlItems = new XElement("module",
                             from refrecord in Fields
                             select new XElement("field",
                               new XAttribute("type", refrecord.ColumnType),
                               new XElement("name", refrecord.ColumnName),
                               new XElement("value", refrecord.ColumnValue)));

                    // A positive ID means the row already exists and is updated in place. Zero or
                    // below means a new row: for example, ID 0 leads to an insert, and if that
                    // returns 57, `purchase.PurchaseID` becomes 57.
                    if (purchase.PurchaseID > 0)
                        generalDC.UpdateModuleItem("Purchase", xmlItems, purchase.PurchaseID);
                    else
                        purchase.PurchaseID = generalDC.InsertModuleItem("Purchase", xmlItems);

                    // Line items are replaced, not merged: all stored details for this ID are
                    // removed after every header save, so the caller must re-add every line. For a
                    // fresh insert there is nothing to delete yet.
                    DeletePurchaseDetailsByPurchaseID(purchase.PurchaseID);
                }
                return purchase.PurchaseID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Always inserts a new "PurchaseDetail" row and never updates one. Editing is done by
        /// `SavePurchase` deleting the old lines and the caller re-inserting each one. `PurchaseID`
        /// must already hold the ID returned by `SavePurchase`.
        /// </summary>
        public int SavePurchaseDetails(PurchaseDetailV2 purchaseDetails)
        {
            List<TableField> Fields = new List<TableField>();
            try
            {
                Fields.Add(new TableField { ColumnName = "PurchaseID", ColumnValue = purchaseDetails.PurchaseID.ToString() });
                Fields.Add(new TableField { ColumnName = "ProductID", ColumnValue = purchaseDetails.ProductID.ToString() });
                Fields.Add(new TableField { ColumnName = "ProductColorID", ColumnValue = purchaseDetails.ProductColorID.ToString() });
                Fields.Add(new TableField { ColumnName = "ProductLength", ColumnValue = purchaseDetails.ProductLength });
                Fields.Add(new TableField { ColumnName = "PurchaseQuantity", ColumnValue = purchaseDetails.PurchaseQuantity.ToString() });
                Fields.Add(new TableField { ColumnName = "PurchaseCostPrice", ColumnValue = purchaseDetails.PurchaseCostPrice.ToString() });
                Fields.Add(new TableField { ColumnName = "PurchaseSalePrice", ColumnValue = purchaseDetails.PurchaseSalePrice.ToString() });
                Fields.Add(new TableField { ColumnName = "PurchaseMRP", ColumnValue = purchaseDetails.PurchaseMRP.ToString() });
                Fields.Add(new TableField { ColumnName = "PurchaseDiscountPercent", ColumnValue = purchaseDetails.PurchaseDiscountPercent.ToString() });
                Fields.Add(new TableField { ColumnName = "PurchaseDiscount", ColumnValue = purchaseDetails.PurchaseDiscount.ToString() });
                Fields.Add(new TableField { ColumnName = "PurchaseTaxableValue", ColumnValue = purchaseDetails.PurchaseTaxableValue.ToString() });
                Fields.Add(new TableField { ColumnName = "PurchaseGrossAmount", ColumnValue = purchaseDetails.PurchaseGrossAmount.ToString() });
                // Tax properties without the Purchase prefix are stored under prefixed column
                // names; `GetPurchaseByID` maps them back the same way, so both sides must change
                // together.
                Fields.Add(new TableField { ColumnName = "PurchaseCGSTPercent", ColumnValue = purchaseDetails.CGSTPercent.ToString() });
                Fields.Add(new TableField { ColumnName = "PurchaseCGSTAmount", ColumnValue = purchaseDetails.CGSTAmount.ToString() });
                Fields.Add(new TableField { ColumnName = "PurchaseSGSTPercent", ColumnValue = purchaseDetails.SGSTPercent.ToString() });
                Fields.Add(new TableField { ColumnName = "PurchaseSGSTAmount", ColumnValue = purchaseDetails.SGSTAmount.ToString() });
                Fields.Add(new TableField { ColumnName = "PurchaseIGSTPercent", ColumnValue = purchaseDetails.IGSTPercent.ToString() });
                Fields.Add(new TableField { ColumnName = "PurchaseIGSTAmount", ColumnValue = purchaseDetails.IGSTAmount.ToString() });
                Fields.Add(new TableField { ColumnName = "PurchaseNetAmount", ColumnValue = purchaseDetails.PurchaseNetAmount.ToString() });
                if (Fields.Count > 0)
                {
                    var xmlItems = new XElement("module",
                             from refrecord in Fields
                             select new XElement("field",
                               new XAttribute("type", refrecord.ColumnType),
                               new XElement("name", refrecord.ColumnName),
                               new XElement("value", refrecord.ColumnValue)));
                    // The new detail ID is written back onto the passed object as well as
                    // returned.
                    purchaseDetails.PurchaseDetailID = generalDC.InsertModuleItem("PurchaseDetail", xmlItems);
                }
                return purchaseDetails.PurchaseDetailID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes every detail row for one purchase through the named stored procedure.
        /// `SavePurchase` calls this after each header insert or update.
        /// </summary>
        public void DeletePurchaseDetailsByPurchaseID(int PurchaseID)
        {
            SqlParameter[] parameters = new SqlParameter[1];
            try
            {
                parameters[0] = SQLModHelper.CreateParameter("@PurchaseID", SqlDbType.Int, 4, ParameterDirection.Input, PurchaseID);
                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_DeletePurchaseDetailsByPurchaseID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes by purchase order ID through its own stored procedure. Nothing else in this
        /// class calls it.
        /// </summary>
        public void DeletePurchaseOrder(int purchaseOrderID)
        {
            SqlParameter[] parameters = new SqlParameter[1];
            try
            {
                parameters[0] = SQLModHelper.CreateParameter("@PurchaseOrderID", SqlDbType.Int, 4, ParameterDirection.Input, purchaseOrderID);
                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_DeletePurchaseOrder", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region [ GET PURCHASE ]

        /// <summary>
        /// Lists purchases for a supplier and product number. The company filter comes from the
        /// shared `GlobalClass.SelectedCompanyID` rather than from an argument, so results depend
        /// on which company is selected when this is called. Returns an empty list when the
        /// procedure yields no rows.
        /// </summary>
        public List<PurchaseSearch> GetPurchaseList(int SupplierID, string ProductNumber)
        {
            List<PurchaseSearch> PurchaseSearchList = new List<PurchaseSearch>();
            try
            {
                SqlParameter[] parameters = new SqlParameter[3];
                parameters[0] = SQLModHelper.CreateParameter("@CompanyID", SqlDbType.Int, 4, ParameterDirection.Input, GlobalClass.SelectedCompanyID);
                parameters[1] = SQLModHelper.CreateParameter("@SupplierID", SqlDbType.Int, 4, ParameterDirection.Input, SupplierID);
                // The product number is passed as a VarChar of size 50.
                parameters[2] = SQLModHelper.CreateParameter("@ProductNumber", SqlDbType.VarChar, 50, ParameterDirection.Input, ProductNumber);

                // The `using` covers the whole read loop, so the reader is disposed once the last
                // row has been read or an exception leaves the loop.
                using (SqlDataReader rdr = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetPurchaseList", parameters))
                while (rdr.Read())
                {
                    // `GrossAmount` on each search row is filled from the `NetAmount` column, and
                    // `PurchaseDate` goes through `Convert.ToDateTime` rather than a `Common`
                    // helper.
                    PurchaseSearchList.Add(new PurchaseSearch()
                    {
                        PurchaseID = Common.ToInt(rdr["PurchaseID"]),
                        PurchaseBillNo = Common.ToString(rdr["PurchaseBillNo"]),
                        PurchaseDate = Convert.ToDateTime(rdr["PurchaseDate"]),
                        SupplierID = Common.ToInt(rdr["SupplierID"]),
                        GrossAmount = Common.ToDouble(rdr["NetAmount"]),
                        CompanyName = Common.ToString(rdr["CompanyName"])
                    });
                }

                return PurchaseSearchList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Expects the procedure to return two tables: the header in table 0 and its lines in table
        /// 1. If table 0 has no rows, the newly constructed `Purchase` comes back without any
        /// values from the database and table 1 is never read.
        /// </summary>
        public Purchase GetPurchaseByID(int PurchaseID)
        {
            Purchase purchases = new Purchase();
            SqlParameter[] parameters = new SqlParameter[1];
            try
            {
                parameters[0] = SQLModHelper.CreateParameter("@PurchaseID", SqlDbType.Int, 4, ParameterDirection.Input, PurchaseID);
                DataSet ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetPurchaseByID", parameters);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Only the first header row is used; any further rows are ignored.
                    DataRow rw = ds.Tables[0].Rows[0];
                    purchases.PurchaseID = Common.ToInt(rw["PurchaseID"]);
                    purchases.SupplierID = Common.ToInt(rw["SupplierID"]);
                    purchases.PurchaseNumber = Common.ToString(rw["PurchaseNumber"]);
                    purchases.PurchaseBillNo = Common.ToString(rw["PurchaseBillNo"]);
                    purchases.PurchaseDate = Convert.ToDateTime(rw["PurchaseDate"]);
                    purchases.ValuedBy = Common.ToInt(rw["ValuedBy"]);
                    purchases.DiscountPercent = Common.ToDouble(rw["DiscountPercent"]);
                    purchases.TotalQuantity = Common.ToInt(rw["TotalQuantity"]);
                    purchases.GrossAmount = Common.ToDouble(rw["GrossAmount"]);
                    purchases.CGSTAmount = Common.ToDouble(rw["CGSTAmount"]);
                    purchases.SGSTAmount = Common.ToDouble(rw["SGSTAmount"]);
                    purchases.IGSTAmount = Common.ToDouble(rw["IGSTAmount"]);
                    purchases.NetAmount = Common.ToDouble(rw["NetAmount"]);

                    // Each detail row becomes a `PurchaseDetailV2` appended to
                    // `purchases.PurchaseDetails`, so that collection must already be non-null on
                    // a new `Purchase`.
                    foreach (DataRow detailRow in ds.Tables[1].Rows)
                    {
                        PurchaseDetailV2 PurchaseDetails = new PurchaseDetailV2();
                        // The line's purchase ID is copied from the header rather than read from
                        // the detail row.
                        PurchaseDetails.PurchaseID = purchases.PurchaseID;
                        PurchaseDetails.ProductID = Common.ToInt(detailRow["ProductID"]);
                        PurchaseDetails.ProductColorID = Common.ToInt(detailRow["ProductColorID"]);
                        PurchaseDetails.ProductLength = Common.ToString(detailRow["ProductLength"]);
                        PurchaseDetails.PurchaseQuantity = Common.ToInt(detailRow["PurchaseQuantity"]);
                        PurchaseDetails.PurchaseCostPrice = Common.ToDouble(detailRow["PurchaseCostPrice"]);
                        PurchaseDetails.PurchaseSalePrice = Common.ToDouble(detailRow["PurchaseSalePrice"]);
                        PurchaseDetails.PurchaseMRP = Common.ToDouble(detailRow["PurchaseMRP"]);
                        PurchaseDetails.PurchaseDiscountPercent = Common.ToDouble(detailRow["PurchaseDiscountPercent"]);
                        PurchaseDetails.PurchaseDiscount = Common.ToDouble(detailRow["PurchaseDiscount"]);
                        PurchaseDetails.PurchaseTaxableValue = Common.ToDouble(detailRow["PurchaseTaxableValue"]);
                        PurchaseDetails.PurchaseGrossAmount = Common.ToDouble(detailRow["PurchaseGrossAmount"]);
                        PurchaseDetails.CGSTPercent = Common.ToDouble(detailRow["PurchaseCGSTPercent"]);
                        PurchaseDetails.CGSTAmount = Common.ToDouble(detailRow["PurchaseCGSTAmount"]);
                        PurchaseDetails.SGSTPercent = Common.ToDouble(detailRow["PurchaseSGSTPercent"]);
                        PurchaseDetails.SGSTAmount = Common.ToDouble(detailRow["PurchaseSGSTAmount"]);
                        PurchaseDetails.IGSTPercent = Common.ToDouble(detailRow["PurchaseIGSTPercent"]);
                        PurchaseDetails.IGSTAmount = Common.ToDouble(detailRow["PurchaseIGSTAmount"]);
                        PurchaseDetails.PurchaseNetAmount = Common.ToDouble(detailRow["PurchaseNetAmount"]);
                        // `ProductNumber` is read from the detail result for display, but
                        // `SavePurchaseDetails` does not write it. `PurchaseDetailID` is not read
                        // at all, so a loaded line re-saved through `SavePurchaseDetails` is
                        // always inserted anew.
                        PurchaseDetails.ProductNumber = Common.ToString(detailRow["ProductNumber"]);
                        purchases.PurchaseDetails.Add(PurchaseDetails);
                    }
                }
                // Setting the local to null before returning only drops this method's reference to
                // the DataSet.
                ds = null;
                return purchases;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
