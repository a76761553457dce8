/*
 * Reads product-colour rows, either all of them or those of one product, and saves a
 * product-colour record by sending module XML to GeneralDC. Image rows are written through
 * usp_SaveProductColorImage and removed per product with a DELETE. SaveProductImage takes the file
 * name from a local path and passes it on to SaveProductColorImage. The write methods take a
 * SqlTransaction that may be null: with null the command runs on its own connection from the
 * configured connection string; otherwise it runs on the caller's transaction, so a product save
 * can delete and re-save its images and colours as one unit.
 */
using BellaLix.Business.Models;
using BellaLix.Data.DAL;
using BellaLix.Framework.DTO;
using BellaLix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using BellaLix.Framework.Enums;
using System.Xml.Linq;

namespace BellaLix.Data.Controllers
{
    public class ProductColorDC
    {
        /// <summary>
        /// Used only for sequence IDs and for the generic module insert and update in
        /// SaveProductColor.
        /// </summary>
        private readonly GeneralDC generalDC = new GeneralDC();
        public List<ProductColor> GetProductColorList()
        {
            List<ProductColor> ProductColors = new List<ProductColor>();

            // No filter is sent, so every product-colour row the procedure returns is listed, with
            // the same column mapping as the by-product query below.
            SqlDataReader dr = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetProductColorList");
            while (dr.Read())
            {               
                ProductColors.Add(new ProductColor()
                {
                    ProductColorID = Common.ToInt(dr["ProductColorID"]),
                    ProductID = Common.ToInt(dr["ProductID"]),
                    ColorID = Common.ToInt(dr["ColorID"]),
                    ProductColorImage= Common.ToString(dr["ProductColorImage"]),                    
                });
            }
            dr.Close();
            return ProductColors;
        }
        public List<ProductColor> GetProductColorListByProductID(int ProductID)
        {
            List<ProductColor> ProductColors = new List<ProductColor>();
            SqlParameter[] param = new SqlParameter[1];
            param[0] = SQLModHelper.CreateParameter("@ProductID", SqlDbType.Int, 4, ParameterDirection.Input, ProductID);
            SqlDataReader dr = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetProductColorListByProductID", param);
            while (dr.Read())
            {
                ProductColor ProductColor = new ProductColor();

                ProductColor.ProductColorID = Common.ToInt(dr["ProductColorID"]);
                ProductColor.ProductID = Common.ToInt(dr["ProductID"]);
                ProductColor.ColorID = Common.ToInt(dr["ColorID"]);
                ProductColor.ProductColorImage = Common.ToString(dr["ProductColorImage"]);

                ProductColors.Add(ProductColor);
            }
            dr.Close();
            return ProductColors;
        }

        /// <summary>
        /// Sends the image path and the web path as varchar values of up to 4000 characters each.
        /// </summary>
        public void SaveProductColorImage(int ProductID, int ProductColorID, string ProductImage, string ProductWebPath, SqlTransaction dbTrans)
        {
            try
            {  
                SqlParameter[] param = new SqlParameter[4];
                param[0] = SQLModHelper.CreateParameter("@ProductID", SqlDbType.Int, 4, ParameterDirection.Input, ProductID);
                param[1] = SQLModHelper.CreateParameter("@ProductColorID", SqlDbType.Int, 4, ParameterDirection.Input, ProductColorID);  
                param[2] = SQLModHelper.CreateParameter("@ProductImage", SqlDbType.VarChar, 4000, ParameterDirection.Input, ProductImage);
                param[3] = SQLModHelper.CreateParameter("@ProductWebPath", SqlDbType.VarChar, 4000, ParameterDirection.Input, ProductWebPath);
                // A null transaction runs the procedure on its own connection; a given transaction
                // ties the write to the caller's commit or rollback.
                if (dbTrans == null)
                    SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_SaveProductColorImage", param);
                else
                    SqlHelper.ExecuteNonQuery(dbTrans, CommandType.StoredProcedure, "usp_SaveProductColorImage", param);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
            
        /// <summary>
        /// Inserts when ProductColorID is 0, updates when it is positive, and returns the ID.
        /// dbTrans is used for the insert or update, but the sequence ID below is drawn with null
        /// passed as the transaction, not dbTrans.
        /// </summary>
        public int SaveProductColor(ProductColor ProductColor, SqlTransaction dbTrans)
        {
            List<TableField> refRecordVals = new List<TableField>();
            int nProductColorID = 0;
            try
            {
                if (ProductColor.ProductColorID == 0)
                {
                    nProductColorID = generalDC.GetNextSequenceID(ModuleName.ProductColor, null);
                    refRecordVals.Add(new TableField { ColumnName = "ProductColorID", ColumnValue = nProductColorID.ToString() });
                }

                refRecordVals.Add(new TableField { ColumnName = "ProductID", ColumnValue = ProductColor.ProductID.ToString() });
                refRecordVals.Add(new TableField { ColumnName = "ColorID", ColumnValue = ProductColor.ColorID.ToString()});
                // ProductColorLength is passed without ToString, unlike the other fields; a null
                // value yields an empty value element.
                refRecordVals.Add(new TableField { ColumnName = "ProductColorLength", ColumnValue = ProductColor.ProductColorLength });
                refRecordVals.Add(new TableField { ColumnName = "ProductColorOpeningQty", ColumnValue = ProductColor.ProductColorOpeningQty.ToString()});
                                
                if (refRecordVals.Count > 0)
                {
                    var refRecord = new XElement("module",
                        from refrecord in refRecordVals
                        select new XElement("field",
                                   new XAttribute("type", refrecord.ColumnType),
                                   new XElement("name", refrecord.ColumnName),
                                   new XElement("value", refrecord.ColumnValue)));

                    if (ProductColor.ProductColorID > 0)
                        generalDC.UpdateModuleItem("ProductColor", refRecord, ProductColor.ProductColorID, dbTrans);
                    else
                    {
                        generalDC.InsertModuleItemV2("ProductColor", refRecord, dbTrans);
                        // The ID comes from the sequence value drawn above, and
                        // InsertModuleItemV2's return value is not used. A negative ID skips both
                        // the draw and the update, so it is inserted without a ProductColorID
                        // field and becomes 0 here.
                        ProductColor.ProductColorID = nProductColorID;
                    }                    
                }

                return ProductColor.ProductColorID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        
        /// <summary>
        /// Removes every image of the product, so the images can be saved again afterwards. With a
        /// transaction it runs inside the caller's product save.
        /// </summary>
        public void DeleteProductImageByProductID(int ProductID, SqlTransaction dbTrans)
        {
            SqlParameter[] sqlParameter = new SqlParameter[1];
            sqlParameter[0] = SQLModHelper.CreateParameter("@ProductID", SqlDbType.Int, 4, ParameterDirection.Input, ProductID);
            if (dbTrans == null)
                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.Text, "DELETE FROM tblProductImage WHERE ProductID = @ProductID", sqlParameter);
            else
                SqlHelper.ExecuteNonQuery(dbTrans, CommandType.Text, "DELETE FROM tblProductImage WHERE ProductID = @ProductID", sqlParameter);
        }

        public void SaveProductImage(int ProductID, int ColorID, string ProductColorImage, string ProductWebPath, SqlTransaction dbTrans)
        {
            
            // Splits on backslashes and keeps the last piece as the file name. For C:\img\red.jpg
            // the pieces are C:, img and red.jpg, so red.jpg is used. A path with no backslash is
            // kept whole, and forward slashes are not split.
            String[] productWP=ProductColorImage.Split(new string[] {"\\" },StringSplitOptions.None);
            string ProductImageName = productWP[productWP.Length - 1];
                        
            // The full local path goes in as @ProductImage, and the web path plus the file name as
            // @ProductWebPath, e.g. /images/ + red.jpg gives /images/red.jpg. No separator is
            // added, so ProductWebPath must end with its own. ColorID is passed in the
            // ProductColorID position.
            SaveProductColorImage(ProductID, ColorID, ProductColorImage, ProductWebPath + ProductImageName, dbTrans);
        }

    }
}
