/*
 * Loads the barcode rows for one product, color and length by passing those three values to a
 * stored procedure. Each returned row is mapped into a Barcode with its quantity, prices, barcode
 * text and purchase details.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BellaLix.Business.Models;
using BellaLix.Utility;
using BellaLix.Data.DAL;
using System.Data.SqlClient;

namespace BellaLix.Data.Controllers
{
    public class BarcodeDC
    {

        public List<Barcode> GetBarcodeListByProductID(int ProductID, int ProductColorID, string ProductLength)
        {
            List<Barcode> resBarcode = new List<Barcode>();
            SqlParameter[] prams = new SqlParameter[3];
            try
            {
                prams[0] = SQLModHelper.CreateParameter("@ProductID", SqlDbType.Int, 4, ParameterDirection.Input, ProductID);
                prams[1] = SQLModHelper.CreateParameter("@ProductColorID", SqlDbType.Int, 4, ParameterDirection.Input, ProductColorID);
                prams[2] = SQLModHelper.CreateParameter("@ProductLength", SqlDbType.VarChar, 10, ParameterDirection.Input, ProductLength);

                SqlDataReader dr = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetBarcodeListByProductID", prams);
                // Columns are read by name, so a result set lacking any of these thirteen columns
                // makes the reader indexer throw IndexOutOfRangeException, which the catch
                // rethrows unchanged.
                while (dr.Read())
                {
                    Barcode res = new Barcode();
                    res.BarcodeID = Common.ToInt(dr["BarcodeID"]);
                    res.ProductID = Common.ToInt(dr["ProductID"]);
                    res.ColorID = Common.ToInt(dr["ColorID"]);
                    res.ProductLength = Common.ToString(dr["ProductLength"]);
                    res.ProductQuantity = Common.ToInt(dr["ProductQuantity"]);
                    // All four price fields and ProductValuedBy go through Common.ToInt, so they
                    // arrive in the Barcode as integers.
                    res.ProductCostPrice = Common.ToInt(dr["ProductCostPrice"]);
                    res.ProductSalePrice = Common.ToInt(dr["ProductSalePrice"]);
                    res.ProductMRP = Common.ToInt(dr["ProductMRP"]);
                    res.ProductWholesalePrice = Common.ToInt(dr["ProductWholesalePrice"]);
                    res.ProductValuedBy = Common.ToInt(dr["ProductValuedBy"]);
                    res.BarCode = Common.ToString(dr["BarCode"]);
                    res.PurchaseID = Common.ToInt(dr["PurchaseID"]);
                    res.PurchaseBillNo = Common.ToString(dr["PurchaseBillNo"]);

                    resBarcode.Add(res);
                }
                // The reader is closed only after every row has been copied into the list, and a
                // product with no barcode rows gives an empty list.
                dr.Close();
                return resBarcode;
            }
            catch (Exception)
            {
                throw;
            }
        }


    }
}
