/*
 * Saves and reads raw material records. A save packs the fields into a `<module>` XML document and
 * has GeneralDC insert or update it, either on its own or inside a transaction the caller
 * supplies. Reads use stored procedures through SqlHelper and copy each row's columns into
 * RawMaterial objects, turning database values into model types through the Common helpers.
 */
using BellaLix.Business.Models;
using BellaLix.Data.DAL;
using BellaLix.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Linq;

namespace BellaLix.Data.Controllers
{
    public class RawMaterialDC
    {
        GeneralDC generalDC = new GeneralDC();

        public RawMaterialDC()
        { }


        /// <summary>
        /// Saves without a transaction by passing null to the overload below.
        /// </summary>
        public int SaveRawMaterial(RawMaterial rawMaterial)
        {
            return this.SaveRawMaterial(rawMaterial, null);
        }

        /// <summary>
        /// Returns the material's ID: the existing one on update, or the new one from the insert,
        /// which is also written back onto the passed object. dbTrans is passed to GeneralDC so the
        /// save can join a caller's transaction.
        /// </summary>
        public int SaveRawMaterial(RawMaterial rawMaterial, SqlTransaction dbTrans)
        {
            int numAffectedRows;
            List<TableField> ListValues = new List<TableField>();
            try
            {
                // The ID is also sent as one of the fields; for a new record it is 0 or less.
                ListValues.Add(new TableField() { ColumnName = "rawMaterialID", ColumnValue = rawMaterial.RawMaterialID.ToString() });
                ListValues.Add(new TableField() { ColumnName = "rawMaterialName", ColumnValue = rawMaterial.RawMaterialName });
                ListValues.Add(new TableField() { ColumnName = "rawMaterialDescription", ColumnValue = rawMaterial.RawMaterialDescription });
                ListValues.Add(new TableField() { ColumnName = "rawMaterialGroupID", ColumnValue = rawMaterial.RawMaterialGroupID.ToString() });
                ListValues.Add(new TableField() { ColumnName = "rawMaterialMeasureUnit", ColumnValue = rawMaterial.RawMaterialMeasureUnit });
                ListValues.Add(new TableField() { ColumnName = "RawMaterialWidth", ColumnValue = rawMaterial.RawMaterialWidth });
                ListValues.Add(new TableField() { ColumnName = "rawMaterialTypeID", ColumnValue = rawMaterial.RawMaterialTypeID.ToString() });
                ListValues.Add(new TableField() { ColumnName = "RawMaterialHSN", ColumnValue = rawMaterial.RawMaterialHSN });
                // A bool converts to "True" or "False".
                ListValues.Add(new TableField() { ColumnName = "rawMaterialActive", ColumnValue = rawMaterial.RawMaterialActive.ToString() });

                if (ListValues.Count > 0)
                {
                    // Same `<module>/<field>` shape as the other controllers; the type attribute
                    // comes from each TableField's ColumnType, which is not set here.
                    XElement xmldata = new XElement("module",

                        from refrecord in ListValues
                        select new XElement("field",
                            new XAttribute("type", refrecord.ColumnType),
                            new XElement("name", refrecord.ColumnName),
                            new XElement("value", refrecord.ColumnValue)
                            ));

                    #region Save to DB
                    // A positive ID updates the existing record; otherwise a new record is
                    // inserted and its ID is stored back on the object.
                    if (rawMaterial.RawMaterialID > 0)
                        generalDC.UpdateModuleItem("RawMaterial", xmldata, rawMaterial.RawMaterialID, dbTrans);
                    else
                        rawMaterial.RawMaterialID = generalDC.InsertModuleItem("RawMaterial", xmldata, dbTrans);
                    #endregion
                }
                numAffectedRows = rawMaterial.RawMaterialID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return numAffectedRows;
        }

        /// <summary>
        /// Loads every raw material the stored procedure returns. IncludeInActive is sent as a bit,
        /// so true asks for inactive materials as well. No rows gives an empty list.
        /// </summary>
        public List<RawMaterial> GetRawMaterialList(bool IncludeInActive)
        {
            SqlDataReader oReader;
            var rawMaterial = new RawMaterial();
            List<RawMaterial> rawMaterialList = new List<RawMaterial>();

            try
            {
                SqlParameter[] objSqlParam = new SqlParameter[1];
                objSqlParam[0] = SQLModHelper.CreateParameter("@IncludeInActive", SqlDbType.Bit, 1, ParameterDirection.Input, IncludeInActive);

                oReader = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetRawMaterialList", objSqlParam);
                while (oReader.Read())
                {
                    // A fresh object for each row keeps list entries separate.
                    rawMaterial = new RawMaterial();
                    rawMaterial.RawMaterialID = Common.ToInt(oReader["RawMaterialID"]);
                    rawMaterial.RawMaterialName = Common.ToString(oReader["RawMaterialName"]);
                    rawMaterial.RawMaterialDescription = Common.ToString(oReader["RawMaterialDescription"]);
                    rawMaterial.RawMaterialGroupID = Common.ToInt(oReader["RawMaterialGroupID"]);
                    rawMaterial.RawMaterialMeasureUnit = Common.ToString(oReader["RawMaterialMeasureUnit"]);
                    rawMaterial.RawMaterialWidth = Common.ToString(oReader["RawMaterialWidth"]);
                    rawMaterial.RawMaterialTypeID = Common.ToInt(oReader["RawMaterialTypeID"]);
                    rawMaterial.RawMaterialHSN = Common.ToString(oReader["RawMaterialHSN"]);
                    rawMaterial.RawMaterialActive = Common.ToBool(oReader["RawMaterialActive"]);
                    rawMaterialList.Add(rawMaterial);
                }
                oReader.Close();
                return rawMaterialList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Loads one raw material by ID. If several rows come back, the last one read wins. If none
        /// come back, a new RawMaterial with default values (ID 0) is returned instead of null.
        /// </summary>
        public RawMaterial GetRawMaterialByID(int RawMaterialID)
        {
            SqlDataReader oReader;
            var rawMaterial = new RawMaterial();
            try
            {
                SqlParameter[] objSqlParam = new SqlParameter[1];
                objSqlParam[0] = SQLModHelper.CreateParameter("@RawMaterialID", SqlDbType.Int, 4, ParameterDirection.Input, RawMaterialID);

                oReader = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetRawMaterialByID", objSqlParam);
                while (oReader.Read())
                {
                    rawMaterial = new RawMaterial();
                    rawMaterial.RawMaterialID = Common.ToInt(oReader["RawMaterialID"]);
                    rawMaterial.RawMaterialName = Common.ToString(oReader["RawMaterialName"]);
                    rawMaterial.RawMaterialDescription = Common.ToString(oReader["RawMaterialDescription"]);
                    rawMaterial.RawMaterialGroupID = Common.ToInt(oReader["RawMaterialGroupID"]);
                    rawMaterial.RawMaterialMeasureUnit = Common.ToString(oReader["RawMaterialMeasureUnit"]);
                    rawMaterial.RawMaterialTypeID = Common.ToInt(oReader["RawMaterialTypeID"]);
                    rawMaterial.RawMaterialHSN = Common.ToString(oReader["RawMaterialHSN"]);
                    rawMaterial.RawMaterialWidth = Common.ToString(oReader["RawMaterialWidth"]);
                    rawMaterial.RawMaterialActive = Common.ToBool(oReader["RawMaterialActive"]);
                }
                // The reader is closed before returning so its connection can be released.
                oReader.Close();
                return rawMaterial;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
