/*
 * Reads, saves, merges and checks for duplicate colours. Two list methods read stored procedures
 * row by row into Color objects. SaveColor builds an XML field list for GeneralDC. New colours get
 * their ID from a sequence before the insert, so the ID is known without reading it back.
 * MergeColors and CheckDuplicateColor each make one database call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using BellaLix.Business.Models;
using System.Xml.Linq;
using System.Linq;
using BellaLix.Utility;
using BellaLix.Data.DAL;

namespace BellaLix.Data.Controllers
{
    public class ColorDC
    {
        private readonly GeneralDC generalDC = new GeneralDC();

        public List<Color> GetColorList()
        {
            List<BellaLix.Business.Models.Color> lstColor = new List<BellaLix.Business.Models.Color>();
            // The reader is closed explicitly after the loop, once all rows are read.
            SqlDataReader dr = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetColorList");
            while (dr.Read())
            {
                lstColor.Add(new BellaLix.Business.Models.Color
                {
                    ColorID = Common.ToInt(dr["ColorID"]),
                    ColorCode = Common.ToString(dr["ColorCode"]),
                    ColorName = Common.ToString(dr["ColorName"]),
                    ColorDisplayName = Common.ToString(dr["ColorDisplayName"])
                });
            }
            dr.Close();
            return lstColor;
        }

        /// <summary>
        /// Returns the colour's ID. For a new colour (ColorID 0), the object's ColorID is set to
        /// the sequence value used in the insert.
        /// </summary>
        public int SaveColor(Color Color)
        {
            List<TableField> lstTableField = new List<TableField>();
            int NextColorID = 0;

            try
            {
                // ColorCode and ColorName must not be null, since ToString is called on each.
                lstTableField.Add(new TableField { ColumnName = "ColorCode", ColumnValue = Color.ColorCode.ToString() });
                lstTableField.Add(new TableField { ColumnName = "ColorName", ColumnValue = Color.ColorName.ToString() });

                // Only a new colour reserves a sequence ID. It is sent as an explicit ColorID
                // field, so the insert stores a known key instead of relying on a returned one.
                if (Color.ColorID == 0)
                {
                    NextColorID = generalDC.GetNextSequenceID(Framework.Enums.ModuleName.Color);
                    lstTableField.Add(new TableField { ColumnName = "ColorID", ColumnValue = NextColorID.ToString() });
                }

                if (lstTableField.Count > 0)
                {
                    XElement xmlField = new XElement("module", from refrecord in lstTableField
                                                               select new XElement("field",
                                                                   new XAttribute("type", refrecord.ColumnType),
                                                                   new XElement("name", refrecord.ColumnName),
                                                                   new XElement("value", refrecord.ColumnValue)));

                    // An update sends only code and name and leaves ColorID unchanged. An insert
                    // ignores InsertModuleItemV2's result and adopts the ID reserved above.
                    if (Color.ColorID > 0)
                        generalDC.UpdateModuleItem("Color", xmlField, Color.ColorID);
                    else
                    {
                        generalDC.InsertModuleItemV2("Color", xmlField);
                        Color.ColorID = NextColorID;
                    }
                }
                return Color.ColorID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Unlike GetColorList, this fills no ColorCode, so that property stays at its default in
        /// the returned colours.
        /// </summary>
        public List<BellaLix.Business.Models.Color> GetColorListByProductID(int ProductID)
        {
            List<BellaLix.Business.Models.Color> lstColor = new List<BellaLix.Business.Models.Color>();

            SqlParameter[] sqlParameters = new SqlParameter[1];
            sqlParameters[0] = SQLModHelper.CreateParameter("@ProductID", SqlDbType.Int, 4, ParameterDirection.Input, ProductID);

            SqlDataReader dr = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetColorListByProductID", sqlParameters);
            while (dr.Read())
            {
                lstColor.Add(new BellaLix.Business.Models.Color
                {
                    ColorID = Common.ToInt(dr["ColorID"]),
                    ColorName = Common.ToString(dr["ColorName"]),
                    ColorDisplayName = Common.ToString(dr["ColorDisplayName"])
                });
            }
            dr.Close();
            return lstColor;
        }

        /// <summary>
        /// Passes the target ColorID and a text list of other colour IDs, up to 4000 characters, to
        /// one stored procedure.
        /// </summary>
        public void MergeColors(int ColorID, string ColorIDs)
        {
            try
            {
                SqlParameter[] sqlParameters = new SqlParameter[2];

                sqlParameters[0] = SQLModHelper.CreateParameter("@ColorID", SqlDbType.Int, 4, ParameterDirection.Input, ColorID);
                sqlParameters[1] = SQLModHelper.CreateParameter("@ColorIDs", SqlDbType.VarChar, 4000, ParameterDirection.Input, ColorIDs);

                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_MergeColors", sqlParameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns true only if a stored colour matches both name and code. A null argument is
        /// compared as an empty string, so a null ColorCode matches rows whose code is "".
        /// </summary>
        public bool CheckDuplicateColor(string ColorName, string ColorCode)
        {
            try
            {
                string strQuery = "";

                strQuery = "SELECT * FROM tblColor WHERE ColorName = @ColorName AND ColorCode = @ColorCode";

                SqlParameter[] sqlParameters = new SqlParameter[2];
                sqlParameters[0] = SQLModHelper.CreateParameter("@ColorName", SqlDbType.NVarChar, 4000, ParameterDirection.Input, ColorName ?? "");
                sqlParameters[1] = SQLModHelper.CreateParameter("@ColorCode", SqlDbType.NVarChar, 4000, ParameterDirection.Input, ColorCode ?? "");

                DataTable dt = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, CommandType.Text, strQuery, sqlParameters).Tables[0];
                if (dt.Rows.Count > 0)
                    return true;

                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
