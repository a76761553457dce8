/*
 * Saves and lists size definitions, each made of a code, a description, sixteen size label columns
 * and an active flag. SaveSize uses the same name and value XML module as the other controllers
 * and hands it to GeneralDC to insert or update by ID. Reads call stored procedures through
 * SqlHelper and return either mapped Size objects or DataTables. Dispose is empty, so the class
 * holds nothing to release beyond its GeneralDC instance.
 */
using BellaLix.Business.Models;
using BellaLix.Data.DAL;
using BellaLix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Xml.Linq;

namespace BellaLix.Data.Controllers
{
    public class SizeDC : IDisposable
    {
        GeneralDC generalDC = new GeneralDC();

        #region Save
        /// <summary>
        /// Returns the size's ID: a positive SizeID updates that row, and zero or less inserts one
        /// and writes the new ID back onto the passed object. Unlike the sale return save, SizeID
        /// is also sent as a field, so on insert the module carries the non-positive value too.
        /// </summary>
        public int SaveSize(Size size)
        {
            IList<TableField> FieldRecords = new List<TableField>();
            XElement Module = null;

            try
            {
                FieldRecords.Add(new TableField { ColumnName = "SizeID", ColumnValue = size.SizeID.ToString() });
                // ToString is called on each value, so a null code, description or size label
                // throws before anything is saved; unused labels must be empty strings rather than
                // null.
                FieldRecords.Add(new TableField { ColumnName = "SizeCode", ColumnValue = size.SizeCode.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "SizeDescription", ColumnValue = size.SizeDescription.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "Size1", ColumnValue = size.Size1.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "Size2", ColumnValue = size.Size2.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "Size3", ColumnValue = size.Size3.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "Size4", ColumnValue = size.Size4.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "Size5", ColumnValue = size.Size5.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "Size6", ColumnValue = size.Size6.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "Size7", ColumnValue = size.Size7.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "Size8", ColumnValue = size.Size8.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "Size9", ColumnValue = size.Size9.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "Size10", ColumnValue = size.Size10.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "Size11", ColumnValue = size.Size11.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "Size12", ColumnValue = size.Size12.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "Size13", ColumnValue = size.Size13.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "Size14", ColumnValue = size.Size14.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "Size15", ColumnValue = size.Size15.ToString() });
                FieldRecords.Add(new TableField { ColumnName = "Size16", ColumnValue = size.Size16.ToString() });
                // A bool gives "True" or "False" as text.
                FieldRecords.Add(new TableField { ColumnName = "SizeActive", ColumnValue = size.SizeActive.ToString() });

                if (FieldRecords.Count > 0)
                {
                    Module = new XElement("module", from refrecord in FieldRecords
                                                    select new XElement("field",
                                                    new XAttribute("type", refrecord.ColumnType),
                                                    new XElement("name", refrecord.ColumnName),
                                                    new XElement("value", refrecord.ColumnValue)));

                    if (size.SizeID > 0)
                        generalDC.UpdateModuleItem("Size", Module, size.SizeID);
                    else
                        size.SizeID = generalDC.InsertModuleItem("Size", Module);
                }

                return size.SizeID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Retrieve
        /// <summary>
        /// Returns every size the procedure yields for the given flag; whether inactive sizes are
        /// left out is decided by the procedure. Each reader row becomes one Size, and an empty
        /// result gives an empty list.
        /// </summary>
        public List<Size> GetSizeList(bool IncludeInActive)
        {
            List<Size> SizeList = new List<Size>();
            SqlDataReader dr = null;

            try
            {
                SqlParameter[] paramarray = new SqlParameter[1];
                paramarray[0] = SQLModHelper.CreateParameter("@IncludeInActive", SqlDbType.Bit, 1, ParameterDirection.Input, IncludeInActive);
                dr = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetSizeList", paramarray);

                while (dr.Read())
                {
                    Size size = new Size();
                    size.SizeID = Common.ToInt(dr["SizeID"]);
                    size.SizeCode = Common.ToString(dr["SizeCode"]);
                    size.SizeDescription = Common.ToString(dr["SizeDescription"]);                    
                    size.Size1 = Common.ToString(dr["Size1"]);
                    size.Size2 = Common.ToString(dr["Size2"]);
                    size.Size3 = Common.ToString(dr["Size3"]);
                    size.Size4 = Common.ToString(dr["Size4"]);
                    size.Size5 = Common.ToString(dr["Size5"]);
                    size.Size6 = Common.ToString(dr["Size6"]);
                    size.Size7 = Common.ToString(dr["Size7"]);
                    size.Size8 = Common.ToString(dr["Size8"]);
                    size.Size9 = Common.ToString(dr["Size9"]);
                    size.Size10 = Common.ToString(dr["Size10"]);
                    size.Size11 = Common.ToString(dr["Size11"]);
                    size.Size12 = Common.ToString(dr["Size12"]);
                    size.Size13 = Common.ToString(dr["Size13"]);
                    size.Size14 = Common.ToString(dr["Size14"]);
                    size.Size15 = Common.ToString(dr["Size15"]);
                    size.Size16 = Common.ToString(dr["Size16"]);                    
                    size.SizeActive = Common.ToBool(dr["SizeActive"]);
                    SizeList.Add(size);
                }

                // Reached only after every row has been read.
                dr.Close();
                return SizeList;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns a copy of the first result table, so the table no longer belongs to the DataSet
        /// and can be changed or added elsewhere by the caller.
        /// </summary>
        public DataTable GetSizeByID(int SizeID)
        {
            try
            {
                SqlParameter[] paramarray = new SqlParameter[1];
                paramarray[0] = SQLModHelper.CreateParameter("@SizeID", SqlDbType.Int, 1, ParameterDirection.Input, SizeID);
                DataSet ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetSizeByID", paramarray);
                return ds.Tables[0].Copy();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        /// <summary>
        /// Returns the first table itself, not a copy, so it still belongs to its DataSet; adding
        /// it to another DataSet would need a Copy first, as GetSizeByID does.
        /// </summary>
        public DataTable GetSizeListByProductID(int ProductID)
        {
            try
            {
                SqlParameter[] paramarray = new SqlParameter[1];
                paramarray[0] = SQLModHelper.CreateParameter("@ProductID", SqlDbType.Int, 1, ParameterDirection.Input, ProductID);
                
                     DataSet ds = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetSizeListByProductID", paramarray);
                return ds.Tables[0];
               
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region Clean Up

        /// <summary>
        /// Left empty: putting a SizeDC in a using block releases nothing.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion

    }
}
