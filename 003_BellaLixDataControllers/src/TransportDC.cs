/*
 * Saves, lists, loads and deletes transport records for a company. A new record gets its ID from
 * GeneralDC's Transport sequence before it is inserted. Saving takes the company from
 * GlobalClass.SelectedCompanyID, while the read and delete methods take it as a parameter. Dates
 * equal to DateTime.MinValue are written as null, and the loader maps empty dates back to
 * DateTime.MinValue, so an unset date survives a save and reload. Reads go through stored
 * procedures; deletion uses a parameterised SQL text command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using BellaLix.Data.DAL;
using BellaLix.Business.Models;
using BellaLix.Framework.Enums;
using System.Xml.Linq;
using BellaLix.Framework.DTO;
using BellaLix.Utility;

namespace BellaLix.Data.Controllers
{
    public class TransportDC
    {
        GeneralDC generalDC = new GeneralDC();
        /// <summary>
        /// Returns the saved transport's ID. For a new transport (ID 0), the ID is reserved from
        /// the sequence first and sent as the TransportID column, because the insert's return value
        /// is not used. After the insert, that reserved ID is stored on the transport. An existing
        /// transport is updated by its ID, and no TransportID column is sent.
        /// </summary>
        public int SaveTransport(Transport transport)
        {
            List<TableField> lTable = new List<TableField>();
            int TransportID = 0;
            try
            {
                if (transport.TransportID == 0)
                {
                    TransportID = generalDC.GetNextSequenceID(ModuleName.Transport, null);
                    lTable.Add(new TableField { ColumnName = "TransportID", ColumnValue = TransportID.ToString() });
                }
                // The company comes from the globally selected company, not from the transport
                // object. The record is therefore saved under whichever company is selected at the
                // time of the call.
                lTable.Add(new TableField { ColumnName = "TransportCompanyID", ColumnValue = GlobalClass.SelectedCompanyID.ToString() });
                lTable.Add(new TableField { ColumnName = "TransportCustomerID", ColumnValue = transport.TransportCustomerID.ToString() });
                lTable.Add(new TableField { ColumnName = "TransportDocNo", ColumnValue = transport.TransportDocNo });
                // Each of the three dates is stored as null when it equals DateTime.MinValue, and
                // otherwise as dd-MMM-yyyy text.
                lTable.Add(new TableField { ColumnName = "TransportDocDate", ColumnValue = transport.TransportDocDate == DateTime.MinValue ? null : transport.TransportDocDate.ToString("dd-MMM-yyyy") });
                lTable.Add(new TableField { ColumnName = "TransportParcelCount", ColumnValue = transport.TransportParcelCount.ToString() });
                lTable.Add(new TableField { ColumnName = "TransportTransporterID", ColumnValue = transport.TransportTransporterID.ToString() });
                lTable.Add(new TableField { ColumnName = "TransportLRNo", ColumnValue = transport.TransportLRNo });
                lTable.Add(new TableField { ColumnName = "TransportLRDate", ColumnValue = transport.TransportLRDate == DateTime.MinValue ? null : transport.TransportLRDate.ToString("dd-MMM-yyyy") });
                lTable.Add(new TableField { ColumnName = "TransportCourierNo", ColumnValue = transport.TransportCourierNo });
                lTable.Add(new TableField { ColumnName = "TransportCourierDate", ColumnValue = transport.TransportCourierDate == DateTime.MinValue ? null : transport.TransportCourierDate.ToString("dd-MMM-yyyy") });

                if (lTable.Count > 0)
                {
                    XElement xEle = new XElement("module", from refrecord in lTable select new XElement("field", new XAttribute("type", refrecord.ColumnType), new XElement("name", refrecord.ColumnName), new XElement("value", refrecord.ColumnValue)));
                    if (transport.TransportID > 0)
                        generalDC.UpdateModuleItem("Transport", xEle, transport.TransportID, null);
                    else
                    {
                        generalDC.InsertModuleItemV2("Transport", xEle, null);
                        transport.TransportID = TransportID;
                    }
                }
                return transport.TransportID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Fills only the fields needed for a list, for one company and customer: ID, document
        /// number, document date and the customer name the procedure returns as TransportCustomer.
        /// Other fields keep the values of a new Transport.
        /// </summary>
        public List<Transport> GetTransportList(int CompanyID, int CustomerID)
        {
            List<Transport> List = new List<Transport>();
            SqlParameter[] param = new SqlParameter[2];

            try
            {
                param[0] = SQLModHelper.CreateParameter("@CompanyID", SqlDbType.Int, 4, ParameterDirection.Input, CompanyID);
                param[1] = SQLModHelper.CreateParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, CustomerID);
                SqlDataReader reader = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetTransportList", param);
                while (reader.Read())
                {
                    Transport TplInfo = new Transport();
                    TplInfo.TransportID = Common.ToInt(reader["TransportID"]);
                    TplInfo.TransportDocNo = Common.ToString(reader["TransportDocNo"]);
                    // A null document date becomes DateTime.MinValue, matching the value
                    // SaveTransport writes back as null.
                    TplInfo.TransportDocDate = Common.ToDateTime(reader["TransportDocDate"]) ?? DateTime.MinValue;
                    TplInfo.TransportCustomer = Common.ToString(reader["TransportCustomer"]);
                    List.Add(TplInfo);
                }
                reader.Close();
                return List;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Loads one transport by company and ID and never returns null. With no matching row, the
        /// result is a newly constructed Transport. With several rows, each overwrites the last, so
        /// the final row wins.
        /// </summary>
        public Transport GetTransportByID(int CompanyID, int TransportID)
        {
            Transport Tr = new Transport();
            SqlParameter[] param = new SqlParameter[2];

            try
            {
                param[0] = SQLModHelper.CreateParameter("@CompanyID", SqlDbType.Int, 4, ParameterDirection.Input, CompanyID);
                param[1] = SQLModHelper.CreateParameter("@TransportID", SqlDbType.Int, 4, ParameterDirection.Input, TransportID);
                SqlDataReader reader = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetTransportByID", param);
                while (reader.Read())
                {
                    Tr = new Transport();
                    Tr.TransportID = Common.ToInt(reader["TransportID"]);
                    Tr.TransportCustomerID = Common.ToInt(reader["TransportCustomerID"]);
                    Tr.TransportDocNo = Common.ToString(reader["TransportDocNo"]);
                    // A date column that converts to an empty or whitespace string becomes
                    // DateTime.MinValue, the value SaveTransport turns back into null.
                    Tr.TransportDocDate = !string.IsNullOrWhiteSpace(Common.ToString(reader["TransportDocDate"])) ? Common.ToDateTime(reader["TransportDocDate"]).Value : DateTime.MinValue;
                    Tr.TransportParcelCount = Common.ToInt(reader["TransportParcelCount"]);
                    Tr.TransportTransporterID = Common.ToInt(reader["TransportTransporterID"]);
                    Tr.TransportLRNo = Common.ToString(reader["TransportLRNo"]);
                    Tr.TransportLRDate = !string.IsNullOrWhiteSpace(Common.ToString(reader["TransportLRDate"])) ? Common.ToDateTime(reader["TransportLRDate"]).Value : DateTime.MinValue;
                    Tr.TransportCourierNo = Common.ToString(reader["TransportCourierNo"]);
                    Tr.TransportCourierDate = !string.IsNullOrWhiteSpace(Common.ToString(reader["TransportCourierDate"])) ? Common.ToDateTime(reader["TransportCourierDate"]).Value : DateTime.MinValue;
                }
                reader.Close();
                return Tr;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes with parameterised inline SQL against tblTransport. Both conditions must match,
        /// so an ID belonging to another company deletes nothing. No row count is returned.
        /// </summary>
        public void DeleteTransportByID(int CompanyID, int TransportID)
        {
            try
            {
                SqlParameter[] param = new SqlParameter[2];
                param[0] = SQLModHelper.CreateParameter("@CompanyID", SqlDbType.Int, 4, ParameterDirection.Input, CompanyID);
                param[1] = SQLModHelper.CreateParameter("@TransportID", SqlDbType.Int, 4, ParameterDirection.Input, TransportID);
                string Query = "DELETE FROM tblTransport WHERE TransportCompanyID = @CompanyID AND TransportID = @TransportID";
                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.Text, Query, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
