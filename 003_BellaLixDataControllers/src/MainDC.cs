/*
 * Loads navigation data for the UI: the menu items under one parent ID, and the registry of screen
 * controls. Each method runs one stored procedure and reads the rows in the order returned. It
 * maps columns by name into model objects with the Common converters, closes the reader and
 * returns the list. The list is empty rather than null when no rows come back, and errors are
 * rethrown to the caller.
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
    public class MainDC
    {
        public List<MainMenuItem> GetMenuItemByParentID(int MenuParentID)
        {
            List<MainMenuItem> _menuParents = new List<MainMenuItem>();
            try
            {
                SqlParameter[] sqlprmts = new SqlParameter[1];
                // usp_GetMenuListByParentID chooses the rows from this parent ID. The method does
                // no filtering of its own, so any row the procedure returns with MenuIsActive
                // false is still kept.
                sqlprmts[0] = SQLModHelper.CreateParameter("@MenuParentID", SqlDbType.Int, 4, ParameterDirection.Input, MenuParentID);
                SqlDataReader dataReader = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetMenuListByParentID", sqlprmts);
                while (dataReader.Read())
                {
                    // All eight columns are read by name, so a result set missing any of them
                    // makes the indexer throw and the whole call fail.
                    _menuParents.Add(new MainMenuItem
                    {
                        MenuID = Common.ToInt(dataReader["MenuID"]),
                        MenuName = Common.ToString(dataReader["MenuName"]),
                        MenuLabel = Common.ToString(dataReader["MenuLabel"]),
                        MenuParentID = Common.ToInt(dataReader["MenuParentID"]),
                        MenuNavigationForm = Common.ToString(dataReader["MenuNavigationForm"]),
                        MenuNavigationFormTitle = Common.ToString(dataReader["MenuNavigationFormTitle"]),
                        MenuArguments = Common.ToString(dataReader["MenuArguments"]),
                        MenuIsActive = Common.ToBool(dataReader["MenuIsActive"])
                    });
                }
                dataReader.Close();
                return _menuParents;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the UI control registry (GlobalClass.ControlList): each screen's class name,
        /// namespace and optional add-on folder, in the procedure's order.
        /// </summary>
        public List<UIControl> GetUIControlList()
        {
            List<UIControl> _controls = new List<UIControl>();
            try
            {
                // Takes no parameters, so the whole registry is read in one call.
                SqlDataReader dataReader = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetUIControlList");
                while (dataReader.Read())
                {
                    // Only these four columns are read per row. Any other column the procedure
                    // returns is ignored.
                    _controls.Add(new UIControl
                    {
                        UIControlID = Common.ToInt(dataReader["UIControlID"]),
                        UIControlName = Common.ToString(dataReader["UIControlName"]),
                        UIControlNamespace = Common.ToString(dataReader["UIControlNamespace"]),
                        UIControlFolder = Common.ToString(dataReader["UIControlFolder"])
                    });
                }
                dataReader.Close();
                return _controls;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
