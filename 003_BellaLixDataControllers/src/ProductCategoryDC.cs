/*
 * Lists product categories for an item group through a stored procedure, and saves a single
 * category by sending its fields as module XML to GeneralDC. A new category gets its ID from the
 * ProductCategory sequence.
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
    public class ProductCategoryDC
    {
        /// <summary>
        /// Supplies the sequence IDs and the generic module insert and update for
        /// SaveProductCategory.
        /// </summary>
        private readonly GeneralDC generalDC = new GeneralDC();
        public List<ProductCategory> GetProductCategoryList(int ItemGroupID)
        {
            List<ProductCategory> ProductCategoryList = new List<ProductCategory>();
            SqlParameter[] param = new SqlParameter[1];
            // The group ID is sent as @GroupID; how the procedure treats 0 is decided there, not
            // here.
            param[0] = SQLModHelper.CreateParameter("@GroupID", SqlDbType.Int, 4, ParameterDirection.Input, ItemGroupID);
            SqlDataReader dr = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetProductCategoryList", param);
            while (dr.Read())
            {
                ProductCategoryList.Add(new ProductCategory()
                {
                    ProductCategoryID = Common.ToInt(dr["ProductCategoryID"]),
                    ProductCategoryName = Common.ToString(dr["ProductCategoryName"]),
                    ProductCategoryDescription = Common.ToString(dr["ProductCategoryDescription"]),
                    ProductCategoryGroupID = Common.ToInt(dr["ProductCategoryGroupID"])
                });
            }
            dr.Close();
            return ProductCategoryList;
        }
        /// <summary>
        /// Delegates with a group ID of 0, so the result is whatever the procedure returns for that
        /// value.
        /// </summary>
        public List<ProductCategory> GetProductCategoryList()
        {
            return GetProductCategoryList(0);
        }
        /// <summary>
        /// Returns the ProductCategoryID; for a new category the sequence value drawn below is
        /// written back to the object and returned.
        /// </summary>
        public int SaveProductCategory(ProductCategory ProductCategory)
        {
            List<TableField> refRecordVals = new List<TableField>();
            int nProductCategoryID = 0;
            try
            {

                refRecordVals.Add(new TableField { ColumnName = "ProductCategoryName", ColumnValue = ProductCategory.ProductCategoryName.ToString() });
                refRecordVals.Add(new TableField { ColumnName = "ProductCategoryDescription", ColumnValue = ProductCategory.ProductCategoryDescription.ToString() });
                refRecordVals.Add(new TableField { ColumnName = "ProductCategoryGroupID", ColumnValue = ProductCategory.ProductCategoryGroupID.ToString() });

                // Only an ID of exactly 0 draws a new sequence value. A negative ID gets none,
                // falls to the insert branch below without a ProductCategoryID field, and is
                // returned unchanged.
                if (ProductCategory.ProductCategoryID == 0)
                {
                    nProductCategoryID = generalDC.GetNextSequenceID(ModuleName.ProductCategory, null);
                    refRecordVals.Add(new TableField { ColumnName = "ProductCategoryID", ColumnValue = nProductCategoryID.ToString() });
                }

                if (refRecordVals.Count > 0)
                {
                    var refRecord = new XElement("module",
                        from refrecord in refRecordVals
                        select new XElement("field",
                                   new XAttribute("type", refrecord.ColumnType),
                                   new XElement("name", refrecord.ColumnName),
                                   new XElement("value", refrecord.ColumnValue)));

                    if (ProductCategory.ProductCategoryID > 0)
                        generalDC.UpdateModuleItem("ProductCategory", refRecord, ProductCategory.ProductCategoryID, null);
                    else
                        generalDC.InsertModuleItemV2("ProductCategory", refRecord, null);                      
                }
                // nProductCategoryID stays 0 on updates, so an existing category keeps its own ID.
                if (nProductCategoryID > 0)
                    ProductCategory.ProductCategoryID = nProductCategoryID;
                return ProductCategory.ProductCategoryID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
