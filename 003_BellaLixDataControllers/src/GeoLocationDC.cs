/*
 * Wraps the geo-location stored procedures: one deletes a record by ID, two read lists and one
 * saves a record. Each method builds a SqlParameter array with SQLModHelper.CreateParameter and
 * passes it, with the configured connection string, to SqlHelper. The reading methods walk the
 * returned SqlDataReader row by row, convert columns through Common helpers into model objects,
 * and then close the reader. The methods share no state, so they can be called in any order.
 */
using BellaLix.Business.Models;
using BellaLix.Data.DAL;
using BellaLix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace BellaLix.Data.Controllers
{
    public class GeoLocationDC
    {
        /// <summary>
        /// Sends the ID as a 4-byte Int to usp_DeleteGeoLocation and returns nothing, so the caller
        /// cannot tell whether a row matched.
        /// </summary>
        public void DeleteGeoLocation(int GeoLocationID)
        {
            SqlParameter[] cmdParms = new SqlParameter[] {
                SQLModHelper.CreateParameter("@GeoLocationID",SqlDbType.Int,4, ParameterDirection.Input,GeoLocationID)
            };

            SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_DeleteGeoLocation", cmdParms);
        }

        public List<GeoLocation> GetDynamicFieldValue(string ColumnName, string ParentValue)
        {
            List<GeoLocation> objData = new List<GeoLocation>();
            // The module name is fixed to "GeoLocation", and the caller's column name and parent
            // value are passed through unchanged. Each goes as VarChar of size 50, which the
            // procedure uses to pick the column and filter rows.
            SqlParameter[] cmdParms = new SqlParameter[] {
                SQLModHelper.CreateParameter("@ModuleName",SqlDbType.VarChar,50, ParameterDirection.Input,"GeoLocation"),
                SQLModHelper.CreateParameter("@ColumnName",SqlDbType.VarChar,50, ParameterDirection.Input,ColumnName),
                SQLModHelper.CreateParameter("@ParentValue",SqlDbType.VarChar,50, ParameterDirection.Input,ParentValue)
            };

            // The reader is cast to SqlDataReader, and the loop below reads it to the end before
            // the close call.
            SqlDataReader dr = (SqlDataReader)SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetDynamicFieldValue", cmdParms);
            while (dr.Read())
            {
                // The comparison is case-sensitive, so "state" yields no rows. Each item fills
                // its ID and the one requested field and leaves the rest at their defaults.
                if (ColumnName == "State")
                    objData.Add(new GeoLocation() { ID = Common.ToInt(dr["GeoLocationID"]), State = Common.ToString(dr["GeoLocationState"]) });
                else if (ColumnName == "City")
                    objData.Add(new GeoLocation() { ID = Common.ToInt(dr["GeoLocationID"]), City = Common.ToString(dr["GeoLocationCity"]) });
            }
            dr.Close();
            return objData;
        }

        /// <summary>
        /// Passes the parent ID and type to usp_GetGeoLocation. Each row becomes a GeoLocationV2
        /// holding only its ID and description, and no rows give an empty list.
        /// </summary>
        public List<GeoLocationV2> GetGeoLocationV2(int GeoLocationParentID, int GeoLocationType)
        {
            List<GeoLocationV2> objData = new List<GeoLocationV2>();
            SqlParameter[] cmdParms = new SqlParameter[] {
                SQLModHelper.CreateParameter("@GeoLocationParentID",SqlDbType.VarChar,50, ParameterDirection.Input,GeoLocationParentID),
                SQLModHelper.CreateParameter("@GeoLocationType",SqlDbType.VarChar,50, ParameterDirection.Input,GeoLocationType)
            };
            // Rows are added in the order the procedure returns them, with no sorting or filtering
            // here.
            SqlDataReader dr = (SqlDataReader)SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetGeoLocation", cmdParms);
            while (dr.Read())
            {
                objData.Add(new GeoLocationV2()
                {
                    GeoLocationID = Common.ToInt(dr["GeoLocationID"]),
                    GeoLocationDescription = Common.ToString(dr["GeoLocationDescription"])
                });
            }
            dr.Close();
            return objData;
        }

        /// <summary>
        /// Returns nothing, so a caller saving a record with no existing ID gets no generated ID
        /// back from this method.
        /// </summary>
        public void SaveGeoLocation(GeoLocation geoLocation)
        {
            try
            {
                // All five model fields go in one call: the ID as Int, the country, state and city
                // as VarChar(300) and the zip code as VarChar(20). Longer strings are sized to
                // these limits by the parameter definition.
                SqlParameter[] cmdParms = new SqlParameter[] {
                        SQLModHelper.CreateParameter("@GeoLocationID",SqlDbType.Int,4, ParameterDirection.Input,geoLocation.ID),
                        SQLModHelper.CreateParameter("@Country",SqlDbType.VarChar,300,ParameterDirection.Input,geoLocation.Country),
                        SQLModHelper.CreateParameter("@State",SqlDbType.VarChar,300,ParameterDirection.Input,geoLocation.State),
                        SQLModHelper.CreateParameter("@City",SqlDbType.VarChar,300,ParameterDirection.Input,geoLocation.City),
                        SQLModHelper.CreateParameter("@ZipCode",SqlDbType.VarChar,20,ParameterDirection.Input,geoLocation.ZipCode)
                    };

                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_SaveGeoLocation", cmdParms);
            }
            catch (Exception ex)
            { throw ex; }
        }
    }
}
