/*
 * Reads and saves raw-material process records. GetRMProcessList maps every row of
 * usp_GetRMProcessList into RMProcess objects. SaveRMProcess packs name, description and active
 * flag into a module XML element that GeneralDC inserts or updates, choosing by RMProcessID.
 */
using BellaLix.Business.Models;
using BellaLix.Data.DAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Linq;
using BellaLix.Utility;

namespace BellaLix.Data.Controllers
{
    public class RMProcessDC
    {
        private readonly GeneralDC generalDC = new GeneralDC();

        /// <summary>
        /// No parameters are passed; the active flag is read through Common.ToBool and returned on
        /// each record for the caller to filter on.
        /// </summary>
        public List<RMProcess> GetRMProcessList()
        {
            List<RMProcess> records = new List<RMProcess>();
            SqlDataReader rdr = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetRMProcessList");
            while (rdr.Read())
            {
                RMProcess record = new RMProcess
                {
                    RMProcessID = Common.ToInt(rdr["RMProcessID"]),
                    RMProcessName = Common.ToString(rdr["RMProcessName"]),
                    RMProcessDescription = Common.ToString(rdr["RMProcessDescription"]),
                    RMProcessActive = Common.ToBool(rdr["RMProcessActive"])
                };

                records.Add(record);
            }
            rdr.Close();
            return records;
        }

        /// <summary>
        /// Returns the process ID: the existing one when RMProcessID is positive and the row is
        /// updated, or the ID that InsertModuleItem returns for a new row, which is also stored on
        /// the model. Unlike the payment saves, no company ID is written.
        /// </summary>
        public int SaveRMProcess(RMProcess rmProcess)
        {
            List<TableField> lst_SPName = new List<TableField>();
            try
            {
                lst_SPName.Add(new TableField
                {
                    ColumnName = "RMProcessName",
                    ColumnValue = rmProcess.RMProcessName
                });

                lst_SPName.Add(new TableField
                {
                    ColumnName = "RMProcessDescription",
                    ColumnValue = rmProcess.RMProcessDescription
                });

                // The flag is sent as its ToString text, the same form as the RMPaymentDeleted
                // value in the payment save.
                lst_SPName.Add(new TableField
                {
                    ColumnName = "RMProcessActive",
                    ColumnValue = rmProcess.RMProcessActive.ToString()
                });

                if (lst_SPName.Count > 0)
                {
                    XElement element = new XElement("module",
                      from refrecord in lst_SPName
                      select new XElement("field",
                                new XAttribute("type", refrecord.ColumnType),
                                               new XElement("name", refrecord.ColumnName),
                                               new XElement("value", refrecord.ColumnValue)));
                    if (rmProcess.RMProcessID > 0)
                        generalDC.UpdateModuleItem("RMProcess", element, rmProcess.RMProcessID);
                    else
                        rmProcess.RMProcessID = generalDC.InsertModuleItem("RMProcess", element);
                }

                return rmProcess.RMProcessID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
