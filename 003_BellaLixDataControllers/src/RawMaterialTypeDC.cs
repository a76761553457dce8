/*
 * Saves and lists raw material type records. Saving turns the record's five columns into
 * name/value pairs, wraps them in an XML "module" element, and passes that to GeneralDC with the
 * caller's transaction to update or insert. Listing runs the "usp_GetRawMaterialTypeList" stored
 * procedure on the configured connection string and maps each returned row to a RawMaterialType.
 */
using BellaLix.Business.Models;
using BellaLix.Data.DAL;
using BellaLix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Linq;

namespace BellaLix.Data.Controllers
{
    public class RawMaterialTypeDC
    {
        /// <summary>
        /// Each controller instance creates its own GeneralDC, which the save method uses for the
        /// update and insert calls.
        /// </summary>
        GeneralDC generalDC = new GeneralDC();
        public RawMaterialTypeDC()
        {
        }

        #region RawMaterialType
        /// <summary>
        /// Returns the record's ID: the existing one after an update, or the newly generated one
        /// after an insert.
        /// </summary>
        public int SaveRawMaterialType(RawMaterialType rawMaterialType, SqlTransaction dbTrans)
        {
            List<TableField> lstTableField = new List<TableField>();
            try
            {
                // ToString is called on each property, so the name and description must not be
                // null.
                lstTableField.Add(new TableField() { ColumnName = "RawMaterialTypeID", ColumnValue = rawMaterialType.RawMaterialTypeID.ToString() });
                lstTableField.Add(new TableField() { ColumnName = "RawMaterialTypeName", ColumnValue = rawMaterialType.RawMaterialTypeName.ToString() });
                lstTableField.Add(new TableField() { ColumnName = "RawMaterialTypeDescription", ColumnValue = rawMaterialType.RawMaterialTypeDescription.ToString() });
                lstTableField.Add(new TableField() { ColumnName = "RawMaterialTypeGroupID", ColumnValue = rawMaterialType.RawMaterialTypeGroupID.ToString() });
                lstTableField.Add(new TableField() { ColumnName = "RawMaterialTypeActive", ColumnValue = rawMaterialType.RawMaterialTypeActive.ToString() });
                if (lstTableField.Count > 0)
                {
                    // Each pair becomes a field element with a type attribute and child name and
                    // value elements, all inside one "module" element.
                    XElement moduleData = new XElement("module",
                    from refrecord in lstTableField
                    select new XElement("field",
                    new XAttribute("type", refrecord.ColumnType),
                    new XElement("name", refrecord.ColumnName),
                    new XElement("value", refrecord.ColumnValue)));

                    // A positive ID means the row already exists, so an ID of 7 updates row 7. An
                    // ID of 0 inserts a new row, and the returned ID is written back onto the
                    // caller's object.
                    if (rawMaterialType.RawMaterialTypeID > 0)
                        generalDC.UpdateModuleItem("RawMaterialType", moduleData, rawMaterialType.RawMaterialTypeID, dbTrans);
                    else
                        rawMaterialType.RawMaterialTypeID = generalDC.InsertModuleItem("RawMaterialType", moduleData, dbTrans);
                }
                return rawMaterialType.RawMaterialTypeID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<RawMaterialType> GetRawMaterialTypeList(bool IncludeInActive, int GroupID)
        {
            List<RawMaterialType> rawMaterialTypeList = new List<RawMaterialType>();
            try
            {
                SqlParameter[] parameters = {
                    SQLModHelper.CreateParameter("@IncludeInActive", SqlDbType.Bit, 1, ParameterDirection.Input, IncludeInActive),
                    SQLModHelper.CreateParameter("@GroupID", SqlDbType.Int, 4, ParameterDirection.Input, GroupID > 0 ? GroupID : -1)
                };
                // The reader runs on its own connection, outside any transaction.
                SqlDataReader dr = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetRawMaterialTypeList", parameters);
                while (dr.Read())
                {
                    rawMaterialTypeList.Add(new RawMaterialType
                    {
                        RawMaterialTypeID = Common.ToInt(dr["RawMaterialTypeID"]),
                        RawMaterialTypeName = Common.ToString(dr["RawMaterialTypeName"]),
                        RawMaterialTypeDescription = Common.ToString(dr["RawMaterialTypeDescription"]),
                        RawMaterialTypeGroupID = Common.ToInt(dr["RawMaterialTypeGroupID"]),
                        RawMaterialTypeActive = Common.ToBool(dr["RawMaterialTypeActive"]),
                    });
                }
                // The reader is closed only after every row has been read.
                dr.Close();
                return rawMaterialTypeList;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion
    }
}
