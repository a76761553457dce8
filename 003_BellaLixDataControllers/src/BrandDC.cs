/*
 * Reads brands and saves one brand through a shared GeneralDC. Saving builds an XML module with
 * one field per column (ID, name and primary flag) and hands it to GeneralDC. GeneralDC updates
 * the brand when it already has a positive ID and inserts it otherwise, and the resulting ID is
 * returned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using BellaLix.Business.Models;
using BellaLix.Data.DAL;
using BellaLix.Framework;
using BellaLix.Utility;
using System.Xml.Linq;

namespace BellaLix.Data.Controllers
{
    public class BrandDC
    {
        private readonly GeneralDC generalDC = new GeneralDC();

        public List<Brand> GetBrandList()
        {
            List<Brand> bList = new List<Brand>();
            SqlDataReader dr = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetBrandList");
            while (dr.Read())
            {
                Brand brds = new Brand();
                brds.BrandID = Common.ToInt(dr["BrandID"]);
                brds.BrandName = Common.ToString(dr["BrandName"]);
                brds.BrandIsPrimary = Common.ToBool(dr["BrandIsPrimary"]);
                bList.Add(brds);
            }
            dr.Close();
            return bList;
        }

        public int SaveBrand(Brand Brand)
        {
            List<TableField> lstAddresses = new List<TableField>();
            try
            {
                lstAddresses.Add(new TableField { ColumnName = "BrandID", ColumnValue = Brand.BrandID.ToString() });
                lstAddresses.Add(new TableField { ColumnName = "BrandName", ColumnValue = Brand.BrandName.ToString() });
                // bool.ToString gives "True" or "False", so that text goes into the value element.
                // A null BrandName throws on the line above before anything reaches the database.
                lstAddresses.Add(new TableField { ColumnName = "BrandIsPrimary", ColumnValue = Brand.BrandIsPrimary.ToString() });
                if (lstAddresses.Count > 0)
                {
                    // Each field becomes a field element holding a name and a value element, with
                    // its type attribute taken from ColumnType, and all fields sit under one
                    // module root.
                    XElement moduleItem = new XElement("module", lstAddresses.Select(refrecord => new XElement("field",
                                                 new XAttribute("type", refrecord.ColumnType),
                                                 new XElement("name", refrecord.ColumnName),
                                                 new XElement("value", refrecord.ColumnValue)
                                                 )));

                    // For BrandID 7, row 7 is updated and 7 is returned. For BrandID 0, the ID
                    // returned by InsertModuleItem is written onto the caller's Brand and
                    // returned.
                    if (Brand.BrandID > 0)
                        generalDC.UpdateModuleItem("Brand", moduleItem, Brand.BrandID, null);
                    else
                        Brand.BrandID = generalDC.InsertModuleItem("Brand", moduleItem, null);
                }

                return Brand.BrandID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
