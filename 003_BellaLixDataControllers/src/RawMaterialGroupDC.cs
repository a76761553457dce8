/*
 * Saves and lists raw material groups. A save sends the group's fields as a `<module>` XML
 * document to GeneralDC, which inserts or updates depending on the ID, optionally inside a
 * caller's transaction. The list call runs a stored procedure and builds one group object per
 * returned row.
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
    public class RawMaterialGroupDC
    {
        GeneralDC generalDC = new GeneralDC();

        public RawMaterialGroupDC()
        { }


        /// <summary>
        /// Saves outside any transaction by passing null to the overload below.
        /// </summary>
        public int SaveRawMaterialGroup(RawMaterialGroup rawMaterialGroup)
        {
            return this.SaveRawMaterialGroup(rawMaterialGroup, null);
        }

        /// <summary>
        /// Returns the group's ID and writes a newly inserted ID back onto the passed object. Name
        /// and description are converted with ToString, so a null value in either throws
        /// NullReferenceException, which is rethrown to the caller.
        /// </summary>
        public int SaveRawMaterialGroup(RawMaterialGroup rawMaterialGroup, SqlTransaction dbTrans)
        {
            int numAffectedRows;
            List<TableField> ListValues = new List<TableField>();
            try
            {
                ListValues.Add(new TableField() { ColumnName = "rawMaterialGroupID", ColumnValue = rawMaterialGroup.RawMaterialGroupID.ToString() });
                ListValues.Add(new TableField() { ColumnName = "rawMaterialGroupName", ColumnValue = rawMaterialGroup.RawMaterialGroupName.ToString() });
                ListValues.Add(new TableField() { ColumnName = "rawMaterialGroupDescription", ColumnValue = rawMaterialGroup.RawMaterialGroupDescription.ToString() });
                ListValues.Add(new TableField() { ColumnName = "rawMaterialGroupActive", ColumnValue = rawMaterialGroup.RawMaterialGroupActive.ToString() });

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
                    // A positive ID updates the existing group; zero or less inserts a new one and
                    // stores the returned ID.
                    if (rawMaterialGroup.RawMaterialGroupID > 0)
                        generalDC.UpdateModuleItem("RawMaterialGroup", xmldata, rawMaterialGroup.RawMaterialGroupID, dbTrans);
                    else
                        rawMaterialGroup.RawMaterialGroupID = generalDC.InsertModuleItem("RawMaterialGroup", xmldata, dbTrans);
                    #endregion
                }
                numAffectedRows = rawMaterialGroup.RawMaterialGroupID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return numAffectedRows;
        }

        /// <summary>
        /// Lists groups, including inactive ones only when IncludeInActive is true. An empty result
        /// gives an empty list; each row becomes a new object through an object initializer.
        /// </summary>
        public List<RawMaterialGroup> GetRawMaterialGroupList(bool IncludeInActive)
        {
            SqlDataReader oReader;
            List<RawMaterialGroup> lstRawMaterialGroup = new List<RawMaterialGroup>();
            try
            {
                SqlParameter[] objSqlParam = new SqlParameter[1];
                objSqlParam[0] = SQLModHelper.CreateParameter("@IncludeInActive", SqlDbType.Bit, 1, ParameterDirection.Input, IncludeInActive);

                oReader = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetRawMaterialGroupList", objSqlParam);
                while (oReader.Read())
                {
                    lstRawMaterialGroup.Add(new RawMaterialGroup()
                    {
                        RawMaterialGroupID = Common.ToInt(oReader["RawMaterialGroupID"]),
                        RawMaterialGroupName = Common.ToString(oReader["RawMaterialGroupName"]),
                        RawMaterialGroupDescription = Common.ToString(oReader["RawMaterialGroupDescription"]),
                        RawMaterialGroupActive = Common.ToBool(oReader["RawMaterialGroupActive"])
                    });
                }
                oReader.Close();
                return lstRawMaterialGroup;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
