/*
 * Reads and writes product records in a SQL Server database through stored procedures, inline SQL
 * and a shared XML-based module writer. Read methods call SqlHelper with the configured connection
 * string and map DataSet tables or SqlDataReader rows into Product, ProductPart, ProductColor and
 * ProductImage models, converting each column through Common. Save methods collect column
 * name/value pairs, wrap them in a module/field XML element and hand it to GeneralDC, which gets
 * an insert when the ID is zero or less and an update otherwise. Methods that test their
 * SqlTransaction for null run on it when one is given, and otherwise run on their own through the
 * connection string. The save methods pass their transaction straight to GeneralDC, so a caller
 * can group saves, deletes and barcode assignment into one unit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Linq;
using BellaLix.Utility;
using BellaLix.Business.Models;
using BellaLix.Data.DAL;

namespace BellaLix.Data.Controllers
{
    /// <summary>
    /// Each method builds its own parameters and result objects, so calls depend on one another
    /// only through the database and the shared GeneralDC writer.
    /// </summary>
    public class ProductDC
    {
        /// <summary>
        /// Writer used by SaveProduct and SaveProductPart for the XML-based insert and update; one
        /// instance lives as long as this controller.
        /// </summary>
        private readonly GeneralDC generalDC = new GeneralDC();

        #region Methods

        /// <summary>
        /// Loads one product with its parts, colours and images from four result tables returned by
        /// usp_GetProductDetailsByID, read by index in that order. When the first table has no row,
        /// the method returns a freshly constructed Product rather than null, so callers must check
        /// its fields to detect a missing product.
        /// </summary>
        public Product GetProductDetailsByID(int ProductID)
        {
            // Created before the query so the same object is returned whether or not a row is
            // found.
            Product product = new Product();
            try
            {
                SqlParameter[] sqlParameter = new SqlParameter[1];
                sqlParameter[0] = SQLModHelper.CreateParameter("@ProductID", SqlDbType.Int, 4, ParameterDirection.Input, ProductID);

                DataSet dt = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetProductDetailsByID", sqlParameter);
                // Child tables are read only inside this branch, and tables 1 to 3 must then exist
                // or the table indexer throws.
                if (dt.Tables[0].Rows.Count > 0)
                {
                    // Only the first header row is used; any further rows in table 0 are ignored.
                    DataRow dr = dt.Tables[0].Rows[0];
                    product.ProductID = Common.ToInt(dr["ProductID"]);
                    product.ProductNumber = Common.ToString(dr["ProductNumber"]);
                    product.ProductName = Common.ToString(dr["ProductName"]);
                    product.ProductDescription = Common.ToString(dr["ProductDescription"]);
                    product.ProductBrandID = Common.ToInt(dr["ProductBrandID"]);
                    product.ProductSourceCode = Common.ToString(dr["ProductSourceCode"]);
                    product.ProductModel = Common.ToString(dr["ProductModel"]);
                    product.ProductModelGroup = Common.ToString(dr["ProductModelGroup"]);
                    product.ProductSerialNumber = Common.ToString(dr["ProductSerialNumber"]);
                    product.ProductType = Common.ToInt(dr["ProductType"]);
                    product.ProductLength = Common.ToString(dr["ProductLength"]);
                    // A value whose text form is empty is stored as 0 without calling
                    // Common.ToInt, so a blank opening quantity becomes 0.
                    product.ProductOpeningQuantity = string.IsNullOrEmpty(Common.ToString(dr["ProductOpeningQuantity"])) ? 0 : Common.ToInt(dr["ProductOpeningQuantity"]);
                    product.ProductCostPrice = Common.ToDouble(dr["ProductCostPrice"]);
                    product.ProductSalePrice = Common.ToDouble(dr["ProductSalePrice"]);
                    product.ProductMRP = Common.ToDouble(dr["ProductMRP"]);
                    product.ProductItemGroupID = Common.ToInt(dr["ProductItemGroupID"]);
                    product.ProductCategoryID = Common.ToInt(dr["ProductCategoryID"]);
                    product.ProductHSN = Common.ToString(dr["ProductHSN"]);
                    product.ProductSupplierID = Common.ToInt(dr["ProductSupplierID"]);
                    product.ProductSupplierDNo = Common.ToString(dr["ProductSupplierDNo"]);
                    product.ProductActive = Common.ToBool(dr["ProductActive"]);

                    // Table 1 holds the part rows; each becomes a ProductPart appended in the
                    // order the procedure returns them. Adding directly to ProductParts requires
                    // the Product model to create that list itself.
                    foreach (DataRow row in dt.Tables[1].Rows)
                    {
                        ProductPart productMapping = new ProductPart();
                        productMapping.ProductToProductID = Common.ToInt(row["ProductToProductID"]);
                        productMapping.ProductPartID = Common.ToInt(row["ProductPartID"]);
                        productMapping.ProductLength = Common.ToString(row["ProductLength"]);
                        productMapping.ProductDescription = Common.ToString(row["ProductDescription"]);
                        productMapping.ProductCostPrice = Common.ToDouble(row["ProductCostPrice"]);
                        productMapping.ProductSalePrice = Common.ToDouble(row["ProductSalePrice"]);
                        productMapping.ProductMRP = Common.ToDouble(row["ProductMRP"]);
                        product.ProductParts.Add(productMapping);
                    }

                    // Table 2 holds the colour variants, each with its own length and opening
                    // quantity.
                    foreach (DataRow row in dt.Tables[2].Rows)
                    {
                        ProductColor productColor = new ProductColor();
                        productColor.ProductColorID = Common.ToInt(row["ProductColorID"]);
                        productColor.ProductID = Common.ToInt(row["ProductID"]);
                        productColor.ColorID = Common.ToInt(row["ColorID"]);
                        productColor.ProductColorLength = Common.ToString(row["ProductColorLength"]);
                        productColor.ProductColorOpeningQty = Common.ToInt(row["ProductColorOpeningQty"]);
                        product.ProductColors.Add(productColor);
                    }

                    // Table 3 holds image rows keyed by ProductID and ProductColorID; the display
                    // name shown to callers is built from ColorName and ColorCode.
                    foreach (DataRow row in dt.Tables[3].Rows)
                    {
                        ProductImage productImage = new ProductImage();
                        productImage.ProductID = Common.ToInt(row["ProductID"]);
                        productImage.ProductColorID = Common.ToInt(row["ProductColorID"]);
                        productImage.ProductColorName = Common.ToString(row["ColorName"]);

                        // Appends the code only when it is not blank: ColorName "Red" with
                        // ColorCode "RD" gives "Red - RD", while a blank code leaves "Red".
                        if (!string.IsNullOrWhiteSpace(Common.ToString(row["ColorCode"]))) productImage.ProductColorName = productImage.ProductColorName + " - " + Common.ToString(row["ColorCode"]);
                        productImage.ProductColorImage = Common.ToString(row["ProductImage"]);
                        // A fresh Guid is generated on every load, so two calls for the same image
                        // give different values; it only identifies the image within the returned
                        // object.
                        productImage.ProductGuid = Guid.NewGuid().ToString();
                        product.ProductImages.Add(productImage);
                    }
                }
                return product;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Maps the same header and parts as GetProductDetailsByID but is keyed by product number
        /// through usp_GetProductDetailsByNumber. It also reads the brand name and each part's
        /// opening quantity. It reads only the first two result tables, so colours and images are
        /// not loaded.
        /// </summary>
        public Product GetProductDetailsByNumber(string ProductNumber)
        {
            // As in the ID lookup, an unmatched number returns this default Product rather than
            // null.
            Product product = new Product();
            try
            {
                SqlParameter[] sqlParameter = new SqlParameter[1];
                sqlParameter[0] = SQLModHelper.CreateParameter("@ProductNumber", SqlDbType.VarChar, 300, ParameterDirection.Input, ProductNumber);
                DataSet dt = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetProductDetailsByNumber", sqlParameter);
                if (dt.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = dt.Tables[0].Rows[0];
                    product.ProductID = Common.ToInt(dr["ProductID"]);
                    product.ProductNumber = Common.ToString(dr["ProductNumber"]);
                    product.ProductName = Common.ToString(dr["ProductName"]);
                    product.ProductDescription = Common.ToString(dr["ProductDescription"]);
                    product.ProductBrandID = Common.ToInt(dr["ProductBrandID"]);
                    product.ProductBrand = Common.ToString(dr["ProductBrand"]);
                    product.ProductModel = Common.ToString(dr["ProductModel"]);
                    product.ProductModelGroup = Common.ToString(dr["ProductModelGroup"]);
                    product.ProductSerialNumber = Common.ToString(dr["ProductSerialNumber"]);
                    product.ProductType = Common.ToInt(dr["ProductType"]);
                    product.ProductLength = Common.ToString(dr["ProductLength"]);
                    // A blank opening quantity becomes 0, by the same rule as the ID lookup.
                    product.ProductOpeningQuantity = string.IsNullOrEmpty(Common.ToString(dr["ProductOpeningQuantity"])) ? 0 : Common.ToInt(dr["ProductOpeningQuantity"]);
                    product.ProductCostPrice = Common.ToDouble(dr["ProductCostPrice"]);
                    product.ProductSalePrice = Common.ToDouble(dr["ProductSalePrice"]);
                    product.ProductMRP = Common.ToDouble(dr["ProductMRP"]);
                    product.ProductItemGroupID = Common.ToInt(dr["ProductItemGroupID"]);
                    product.ProductCategoryID = Common.ToInt(dr["ProductCategoryID"]);
                    product.ProductHSN = Common.ToString(dr["ProductHSN"]);
                    product.ProductSupplierID = Common.ToInt(dr["ProductSupplierID"]);
                    product.ProductSupplierDNo = Common.ToString(dr["ProductSupplierDNo"]);

                    foreach (DataRow row in dt.Tables[1].Rows)
                    {
                        ProductPart productMapping = new ProductPart();
                        productMapping.ProductToProductID = Common.ToInt(row["ProductToProductID"]);
                        productMapping.ProductPartID = Common.ToInt(row["ProductPartID"]);
                        productMapping.ProductLength = Common.ToString(row["ProductLength"]);
                        productMapping.ProductDescription = Common.ToString(row["ProductDescription"]);
                        productMapping.ProductOpeningQuantity = Common.ToInt(row["ProductOpeningQuantity"]);
                        productMapping.ProductCostPrice = Common.ToDouble(row["ProductCostPrice"]);
                        productMapping.ProductSalePrice = Common.ToDouble(row["ProductSalePrice"]);
                        productMapping.ProductMRP = Common.ToDouble(row["ProductMRP"]);
                        product.ProductParts.Add(productMapping);
                    }
                }
                return product;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns a summary list filtered by product number and brand. IncludeInActive is passed
        /// as a bit, so the procedure decides whether inactive products appear. Only identity,
        /// naming, source code and brand columns are filled, so callers needing parts or prices
        /// must load each product by ID.
        /// </summary>
        public List<Product> GetProductList(string ProductNumber, int ProductBrandID, bool IncludeInActive)
        {
            List<Product> lstProduct = new List<Product>();
            try
            {
                SqlParameter[] sqlParameter = new SqlParameter[3];
                sqlParameter[0] = SQLModHelper.CreateParameter("@ProductNumber", SqlDbType.VarChar, 50, ParameterDirection.Input, ProductNumber);
                sqlParameter[1] = SQLModHelper.CreateParameter("@ProductBrandID", SqlDbType.Int, 4, ParameterDirection.Input, ProductBrandID);
                sqlParameter[2] = SQLModHelper.CreateParameter("@IncludeInActive", SqlDbType.Bit, 10, ParameterDirection.Input, IncludeInActive);
                // Rows are streamed from the reader one at a time and each becomes a new Product;
                // an empty result returns an empty list, not null.
                SqlDataReader dr = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetProductList", sqlParameter);
                while (dr.Read())
                {
                    Product product = new Product();
                    product.ProductID = Common.ToInt(dr["ProductID"]);
                    product.ProductName = Common.ToString(dr["ProductName"]);
                    product.ProductNumber = Common.ToString(dr["ProductNumber"]);
                    product.ProductSourceCode = Common.ToString(dr["ProductSourceCode"]);
                    product.ProductDescription = Common.ToString(dr["ProductDescription"]);
                    product.ProductBrandID = Common.ToInt(dr["ProductBrandID"]);
                    product.ProductBrand = Common.ToString(dr["ProductBrand"]);
                    lstProduct.Add(product);
                }
                // Close releases the reader after the last row; it is reached only when reading
                // finishes without an exception.
                dr.Close();
                return lstProduct;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Overload that lists products by SupplierID and SupplierDNo through
        /// usp_BSF_GetProductList and adds the supplier name to each entry; it has no active filter
        /// parameter.
        /// </summary>
        public List<Product> GetProductList(int SupplierID, string SupplierDNo)
        {
            List<Product> lstProduct = new List<Product>();
            try
            {
                SqlParameter[] sqlParameter = new SqlParameter[2];
                sqlParameter[0] = SQLModHelper.CreateParameter("@SupplierID", SqlDbType.Int, 4, ParameterDirection.Input, SupplierID);
                sqlParameter[1] = SQLModHelper.CreateParameter("@SupplierDNo", SqlDbType.VarChar, 50, ParameterDirection.Input, SupplierDNo);
                SqlDataReader dr = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_BSF_GetProductList", sqlParameter);
                while (dr.Read())
                {
                    Product product = new Product();
                    product.ProductID = Common.ToInt(dr["ProductID"]);
                    product.ProductName = Common.ToString(dr["ProductName"]);
                    product.ProductNumber = Common.ToString(dr["ProductNumber"]);
                    product.ProductDescription = Common.ToString(dr["ProductDescription"]);
                    product.ProductBrandID = Common.ToInt(dr["ProductBrandID"]);
                    product.ProductBrand = Common.ToString(dr["ProductBrand"]);
                    product.ProductSupplier = Common.ToString(dr["ProductSupplier"]);
                    lstProduct.Add(product);
                }
                dr.Close();
                return lstProduct;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Writes the product header inside the caller's transaction and returns its ID. Each value
        /// is passed as text: IDs and ProductType through ToString, and the bool flag as "True" or
        /// "False". A ProductID above zero updates that row; otherwise a new row is inserted and
        /// the new ID is written back into the passed Product, so the caller's object holds it
        /// afterward. Example: ProductID 0 inserts, and if GeneralDC returns 57, both
        /// product.ProductID and the return value become 57.
        /// </summary>
        public int SaveProduct(Product product, SqlTransaction dbTrans)
        {
            List<TableField> lstFields = new List<TableField>();
            try
            {
                lstFields.Add(new TableField { ColumnName = "ProductNumber", ColumnValue = product.ProductNumber });
                lstFields.Add(new TableField { ColumnName = "ProductName", ColumnValue = product.ProductName });
                lstFields.Add(new TableField { ColumnName = "ProductDescription", ColumnValue = product.ProductDescription });
                lstFields.Add(new TableField { ColumnName = "ProductBrandID", ColumnValue = product.ProductBrandID.ToString() });
                lstFields.Add(new TableField { ColumnName = "ProductSourceCode", ColumnValue = product.ProductSourceCode.ToString() });
                lstFields.Add(new TableField { ColumnName = "ProductModel", ColumnValue = product.ProductModel });
                lstFields.Add(new TableField { ColumnName = "ProductModelGroup", ColumnValue = product.ProductModelGroup });
                lstFields.Add(new TableField { ColumnName = "ProductType", ColumnValue = product.ProductType.ToString() });
                lstFields.Add(new TableField { ColumnName = "ProductItemGroupID", ColumnValue = product.ProductItemGroupID.ToString() });
                lstFields.Add(new TableField { ColumnName = "ProductCategoryID", ColumnValue = product.ProductCategoryID.ToString() });
                lstFields.Add(new TableField { ColumnName = "ProductSupplierID", ColumnValue = product.ProductSupplierID.ToString() });
                lstFields.Add(new TableField { ColumnName = "ProductSupplierDNo", ColumnValue = product.ProductSupplierDNo });
                lstFields.Add(new TableField { ColumnName = "ProductActive", ColumnValue = product.ProductActive.ToString() });

                if (lstFields.Count > 0)
                {
                    // Every saved header row is marked not deleted, on update as well as insert,
                    // using the same "False" text that bool.ToString produces for ProductActive.
                    lstFields.Add(new TableField { ColumnName = "ProductDeleted", ColumnValue = "False" });
                    // Produces a module element with one field element per entry, in list order,
                    // each holding a type attribute, a name and a value. The type attribute takes
                    // each TableField's ColumnType, which none of these entries set.
                    XElement xmlRecord = new XElement("module", from refrecord in lstFields select new XElement("field", new XAttribute("type", refrecord.ColumnType), new XElement("name", refrecord.ColumnName), new XElement("value", refrecord.ColumnValue)));
                    // The ID decides insert versus update: a positive ID targets that existing
                    // row, and zero or a negative value inserts.
                    if (product.ProductID > 0)
                        generalDC.UpdateModuleItem("Product", xmlRecord, product.ProductID, dbTrans);
                    else
                        product.ProductID = generalDC.InsertModuleItem("Product", xmlRecord, dbTrans);
                }
                // Returned after the branch so the caller gets the existing ID on update and the
                // new one on insert.
                return product.ProductID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves one row linking ProductID to ProductPartID in the ProductToProduct module and
        /// returns the link ID. Like SaveProduct, it inserts when ProductToProductID is zero or
        /// less and writes the new ID back into the passed ProductPart.
        /// </summary>
        public int SaveProductPart(ProductPart productPart, SqlTransaction dbTrans)
        {
            List<TableField> lstFields = new List<TableField>();
            try
            {
                // The owning product is read from productPart.ProductID, so that field must hold
                // the parent's ID when this runs.
                lstFields.Add(new TableField { ColumnName = "ProductToProductProductID", ColumnValue = productPart.ProductID.ToString() });
                lstFields.Add(new TableField { ColumnName = "ProductToProductMasterPartID", ColumnValue = productPart.ProductPartID.ToString() });
                // Length and description are added only when they are not blank, so a blank value
                // leaves that column out of the XML instead of sending an empty string; the
                // numeric columns are always sent.
                if (!string.IsNullOrWhiteSpace(productPart.ProductLength)) lstFields.Add(new TableField { ColumnName = "ProductToProductLength", ColumnValue = productPart.ProductLength });
                if (!string.IsNullOrWhiteSpace(productPart.ProductDescription)) lstFields.Add(new TableField { ColumnName = "ProductToProductDescription", ColumnValue = productPart.ProductDescription });
                lstFields.Add(new TableField { ColumnName = "ProductToProductOpeningQuantity", ColumnValue = productPart.ProductOpeningQuantity.ToString() });
                lstFields.Add(new TableField { ColumnName = "ProductToProductCostPrice", ColumnValue = productPart.ProductCostPrice.ToString() });
                lstFields.Add(new TableField { ColumnName = "ProductToProductSalePrice", ColumnValue = productPart.ProductSalePrice.ToString() });
                lstFields.Add(new TableField { ColumnName = "ProductToProductMRP", ColumnValue = productPart.ProductMRP.ToString() });
                lstFields.Add(new TableField { ColumnName = "ProductToProductType", ColumnValue = productPart.ProductType.ToString() });

                if (lstFields.Count > 0)
                {
                    XElement xmlRecord = new XElement("module", from refrecord in lstFields select new XElement("field", new XAttribute("type", refrecord.ColumnType), new XElement("name", refrecord.ColumnName), new XElement("value", refrecord.ColumnValue)));
                    if (productPart.ProductToProductID > 0)
                        generalDC.UpdateModuleItem("ProductToProduct", xmlRecord, productPart.ProductToProductID, dbTrans);
                    else
                        productPart.ProductToProductID = generalDC.InsertModuleItem("ProductToProduct", xmlRecord, dbTrans);
                }
                // Returns the existing link ID on update or the newly assigned one on insert.
                return productPart.ProductToProductID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes one product by ID through usp_DeleteProduct. It takes no transaction, so it runs
        /// outside any transaction a caller holds.
        /// </summary>
        public void DeleteProduct(int ProductID)
        {
            try
            {
                SqlParameter[] sqlParameter = new SqlParameter[1];
                sqlParameter[0] = SQLModHelper.CreateParameter("@ProductID", SqlDbType.Int, 4, ParameterDirection.Input, ProductID);
                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_DeleteProduct", sqlParameter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Clears the product's part links, colours and images from three tables with inline SQL,
        /// in that order, and leaves the product row itself in place. With a transaction, all three
        /// deletes share it and commit or roll back as one. With null, each DELETE runs separately,
        /// so a failure in a later one leaves the earlier deletes in place.
        /// </summary>
        public void DeleteProductPartByProductID(int ProductID, SqlTransaction dbTrans)
        {
            try
            {
                SqlParameter[] sqlParameter = new SqlParameter[1];
                sqlParameter[0] = SQLModHelper.CreateParameter("@ProductID", SqlDbType.Int, 4, ParameterDirection.Input, ProductID);
                if (dbTrans == null)
                    SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.Text, "DELETE FROM tblProductToProduct WHERE ProductToProductProductID = @ProductID", sqlParameter);
                else
                    SqlHelper.ExecuteNonQuery(dbTrans, CommandType.Text, "DELETE FROM tblProductToProduct WHERE ProductToProductProductID = @ProductID", sqlParameter);

                // A new array and parameter are built for each statement so no SqlParameter object
                // is reused across commands.
                sqlParameter = new SqlParameter[1];
                sqlParameter[0] = SQLModHelper.CreateParameter("@ProductID", SqlDbType.Int, 4, ParameterDirection.Input, ProductID);
                if (dbTrans == null)
                    SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.Text, "DELETE FROM tblProductColor WHERE ProductID = @ProductID", sqlParameter);
                else
                    SqlHelper.ExecuteNonQuery(dbTrans, CommandType.Text, "DELETE FROM tblProductColor WHERE ProductID = @ProductID", sqlParameter);

                sqlParameter = new SqlParameter[1];
                sqlParameter[0] = SQLModHelper.CreateParameter("@ProductID", SqlDbType.Int, 4, ParameterDirection.Input, ProductID);
                if (dbTrans == null)
                    SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.Text, "DELETE FROM tblProductImage WHERE ProductID = @ProductID", sqlParameter);
                else
                    SqlHelper.ExecuteNonQuery(dbTrans, CommandType.Text, "DELETE FROM tblProductImage WHERE ProductID = @ProductID", sqlParameter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int GetProductToProductMappingID(int ProductID, string SubProductName)
        {
            try
            {
                SqlParameter[] sqlParameter = new SqlParameter[3];
                sqlParameter[0] = SQLModHelper.CreateParameter("@ProductID", SqlDbType.Int, 4, ParameterDirection.Input, ProductID);
                sqlParameter[1] = SQLModHelper.CreateParameter("@SubProductName", SqlDbType.VarChar, 50, ParameterDirection.Input, SubProductName);
                // DBNull.Value is only the starting value; the procedure sets the output during
                // ExecuteNonQuery, so sqlParameter[2] must be read after the call.
                sqlParameter[2] = SQLModHelper.CreateParameter("@ProductToProductID", SqlDbType.Int, 4, ParameterDirection.Output, DBNull.Value);
                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetProductToProductMappingID", sqlParameter);
                return Common.ToInt(sqlParameter[2].Value);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool CheckDuplicateProduct(int ProductID, string ProductNumber)
        {
            try
            {
                SqlParameter[] sqlParameter = new SqlParameter[3];
                sqlParameter[0] = SQLModHelper.CreateParameter("@ProductID", SqlDbType.Int, 4, ParameterDirection.Input, ProductID);
                sqlParameter[1] = SQLModHelper.CreateParameter("@ProductNumber", SqlDbType.VarChar, 50, ParameterDirection.Input, ProductNumber);
                sqlParameter[2] = SQLModHelper.CreateParameter("@ProductExist", SqlDbType.Bit, 4, ParameterDirection.Output, DBNull.Value);
                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_CheckDuplicateProduct", sqlParameter);
                return Common.ToBool(sqlParameter[2].Value);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns lightweight image rows for a product, with only ProductID, ProductColorID and
        /// the plain ColorName. Unlike the image list in GetProductDetailsByID, it neither appends
        /// the colour code nor sets the image text or Guid.
        /// </summary>
        public List<ProductImage> GetProductImageByProductID(int ProductID)
        {
            List<ProductImage> lstProductImage = new List<ProductImage>();
            try
            {
                SqlParameter[] sqlParameter = new SqlParameter[1];
                sqlParameter[0] = SQLModHelper.CreateParameter("@ProductID", SqlDbType.Int, 4, ParameterDirection.Input, ProductID);
                SqlDataReader dr = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetProductImageByProductID", sqlParameter);
                while (dr.Read())
                {
                    ProductImage productImage = new ProductImage();
                    productImage.ProductID = Common.ToInt(dr["ProductID"]);
                    productImage.ProductColorID = Common.ToInt(dr["ProductColorID"]);
                    productImage.ProductColorName = Common.ToString(dr["ColorName"]);
                    lstProductImage.Add(productImage);
                }
                dr.Close();
                return lstProductImage;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs outside any transaction.
        /// </summary>
        public void AssignBarcode(int ProductID, int ColorID, string ProductLength, int ProductQuantity, double ProductCostPrice, double ProductSalePrice, double ProductMRP, double ProductWholesalePrice, int ProductValuedBy, int PurchaseID)
        {
            // Forwards with a null transaction, which makes the full overload take its
            // connection-string branch.
            this.AssignBarcode(ProductID, ColorID, ProductLength, ProductQuantity, ProductCostPrice, ProductSalePrice, ProductMRP, ProductWholesalePrice, ProductValuedBy, PurchaseID, null);
        }

        /// <summary>
        /// Passes the quantity, the four prices, ProductValuedBy and PurchaseID unchanged to
        /// usp_AssignBarcode. The prices are sent as Money parameters from double values. Nothing
        /// is returned, so any result of the procedure stays in the database.
        /// </summary>
        public void AssignBarcode(int ProductID, int ColorID, string ProductLength, int ProductQuantity, double ProductCostPrice, double ProductSalePrice, double ProductMRP, double ProductWholesalePrice, int ProductValuedBy, int PurchaseID, SqlTransaction dbTrans)
        {
            try
            {
                SqlParameter[] sqlParameter = new SqlParameter[10];
                sqlParameter[0] = SQLModHelper.CreateParameter("@ProductID", SqlDbType.Int, 10, ParameterDirection.Input, ProductID);
                sqlParameter[1] = SQLModHelper.CreateParameter("@ColorID", SqlDbType.Int, 10, ParameterDirection.Input, ColorID);
                sqlParameter[2] = SQLModHelper.CreateParameter("@ProductLength", SqlDbType.NVarChar, 10, ParameterDirection.Input, ProductLength);
                sqlParameter[3] = SQLModHelper.CreateParameter("@ProductQuantity", SqlDbType.Int, 4, ParameterDirection.Input, ProductQuantity);
                sqlParameter[4] = SQLModHelper.CreateParameter("@ProductCostPrice", SqlDbType.Money, 10, ParameterDirection.Input, ProductCostPrice);
                sqlParameter[5] = SQLModHelper.CreateParameter("@ProductSalePrice", SqlDbType.Money, 10, ParameterDirection.Input, ProductSalePrice);
                sqlParameter[6] = SQLModHelper.CreateParameter("@ProductMRP", SqlDbType.Money, 10, ParameterDirection.Input, ProductMRP);
                sqlParameter[7] = SQLModHelper.CreateParameter("@ProductWholesalePrice", SqlDbType.Money, 10, ParameterDirection.Input, ProductWholesalePrice);
                sqlParameter[8] = SQLModHelper.CreateParameter("@ProductValuedBy", SqlDbType.Int, 4, ParameterDirection.Input, ProductValuedBy);
                sqlParameter[9] = SQLModHelper.CreateParameter("@PurchaseID", SqlDbType.Int, 10, ParameterDirection.Input, PurchaseID);
                // Null selects the connection-string overload of ExecuteNonQuery; the transaction
                // overload takes no connection string and runs on the transaction's own
                // connection.
                if (dbTrans == null)
                    SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_AssignBarcode", sqlParameter);
                else
                    SqlHelper.ExecuteNonQuery(dbTrans, CommandType.StoredProcedure, "usp_AssignBarcode", sqlParameter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the first table of usp_GetProductDetailsByBarcode as a raw DataTable, so its
        /// columns are whatever the procedure selects and callers read them by name.
        /// </summary>
        public DataTable GetProductDetailsByBarcode(string Barcode)
        {
            try
            {
                SqlParameter[] sqlParameter = new SqlParameter[1];
                sqlParameter[0] = SQLModHelper.CreateParameter("@Barcode", SqlDbType.NVarChar, 20, ParameterDirection.Input, Barcode);
                DataSet dtProducts = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetProductDetailsByBarcode", sqlParameter);
                return dtProducts.Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Uses the same raw-table pattern for usp_GetProductRateBySize, keyed by product ID and
        /// length text.
        /// </summary>
        public DataTable GetProductRateBySize(int ProductID, string ProductLength)
        {
            try
            {
                SqlParameter[] sqlParameter = new SqlParameter[2];
                sqlParameter[0] = SQLModHelper.CreateParameter("@ProductID", SqlDbType.Int, 4, ParameterDirection.Input, ProductID);
                sqlParameter[1] = SQLModHelper.CreateParameter("@ProductLength", SqlDbType.VarChar, 20, ParameterDirection.Input, ProductLength);
                DataSet dtProducts = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetProductRateBySize", sqlParameter);
                return dtProducts.Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Finds the ProductColor row for a product, colour and length and returns its
        /// ProductColorID. When the caller's transaction is given the query runs on it, so rows
        /// inserted earlier in that transaction are visible.
        /// </summary>
        public int GetRecordIDFromProductColor(int ProductID, int ColorID, string Size, SqlTransaction dbTrans)
        {
            try
            {
                // Without ORDER BY, TOP 1 returns an unspecified row when more than one colour row
                // shares the same product, colour and length.
                string sqlQuery = "SELECT TOP 1 ProductColorID FROM tblProductColor WHERE ProductID = @ProductID AND ColorID = @ColorID AND ProductColorLength = @Size";
                SqlParameter[] sqlParameter = new SqlParameter[3];
                sqlParameter[0] = SQLModHelper.CreateParameter("@ProductID", SqlDbType.Int, 4, ParameterDirection.Input, ProductID);
                sqlParameter[1] = SQLModHelper.CreateParameter("@ColorID", SqlDbType.Int, 4, ParameterDirection.Input, ColorID);
                // A null Size is sent as an empty string, so it matches rows whose length is empty
                // text; SQL equality never matches a NULL ProductColorLength.
                sqlParameter[2] = SQLModHelper.CreateParameter("@Size", SqlDbType.NVarChar, 50, ParameterDirection.Input, Size ?? string.Empty);
                if (dbTrans == null)
                {
                    // ExecuteScalar yields the first column of the first row, or null when nothing
                    // matches; Common.ToInt turns that into the returned ID.
                    object result = SqlHelper.ExecuteScalar(ConfigurationReader.ConnectionString, CommandType.Text, sqlQuery, sqlParameter);
                    return Common.ToInt(result);
                }
                else
                {
                    object result = SqlHelper.ExecuteScalar(dbTrans, CommandType.Text, sqlQuery, sqlParameter);
                    return Common.ToInt(result);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
