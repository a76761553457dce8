/*
 * Reads and writes menu permissions for a contact type. Reading calls usp_GetContactTypePermission
 * and maps each row to a GroupPermission, including six boolean flags: View, Add, Edit, Delete,
 * Import and Export. Saving uses no dedicated procedure. It lists column/value pairs, turns them
 * into a "module" XML element and hands that to GeneralDC, which updates when the permission ID is
 * positive and inserts otherwise. The only shared state is the GeneralDC instance created with the
 * controller.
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
    public class GroupPermissionDC
    {
        /// <summary>
        /// Created once per controller instance and used only by SaveGroupPermission.
        /// </summary>
        private readonly GeneralDC generalDC = new GeneralDC();
        /// <summary>
        /// Builds one GroupPermission per returned row and gives an empty list when the contact
        /// type has no rows. Menu name, navigation form and description come from the same row
        /// alongside the flags.
        /// </summary>
        public List<GroupPermission> GetGroupPermission(int ContactTypeID)
        {
            List<GroupPermission> objgroupPermissions = new List<GroupPermission>();

            SqlParameter[] cmdParms = new SqlParameter[] {
                SQLModHelper.CreateParameter("@ContactTypeID",SqlDbType.Int, 4, ParameterDirection.Input,ContactTypeID)
            };
            try
            {
                SqlDataReader dr = (SqlDataReader)SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetContactTypePermission", cmdParms);
                while (dr.Read())
                {
                    GroupPermission objgroupPermission = new GroupPermission();
                    objgroupPermission.ContactTypePermissionID = Common.ToInt(dr["ContactTypePermissionID"]);
                    objgroupPermission.ContactTypeID = Common.ToInt(dr["ContactTypeID"]);
                    objgroupPermission.MenuID = Common.ToInt(dr["MenuID"]);
                    objgroupPermission.MenuName = Common.ToString(dr["MenuName"]);
                    objgroupPermission.View = Common.ToBool(dr["View"]);
                    objgroupPermission.Add = Common.ToBool(dr["Add"]);
                    objgroupPermission.Edit = Common.ToBool(dr["Edit"]);
                    objgroupPermission.Delete = Common.ToBool(dr["Delete"]);
                    objgroupPermission.Import = Common.ToBool(dr["Import"]);
                    objgroupPermission.Export = Common.ToBool(dr["Export"]);
                    objgroupPermission.MenuNavigationForm = Common.ToString(dr["MenuNavigationForm"]);
                    objgroupPermission.MenuDescription = Common.ToString(dr["MenuDescription"]);

                    objgroupPermissions.Add(objgroupPermission);
                }
                dr.Close();


                return objgroupPermissions;
            }
            catch (Exception ex)
            { throw ex; }
        }

        /// <summary>
        /// Returns the existing ID after an update, or the ID from InsertModuleItem after an
        /// insert. The new ID is also written back into the passed object, so saving that object
        /// again updates the row instead of inserting a second one.
        /// </summary>
        public int SaveGroupPermission(GroupPermission groupPermission)
        {
            int ContactTypePermissionID;
            List<TableField> tableFields = new List<TableField>();

            try
            {
                // Square brackets quote each name as a T-SQL identifier, which reserved words such
                // as View, Add and Delete need. The permission's own ID is not a field; it only
                // selects the row to update.
                tableFields.Add(new TableField() { ColumnName = "[ContactTypeID]", ColumnValue = groupPermission.ContactTypeID.ToString() });
                tableFields.Add(new TableField() { ColumnName = "[MenuID]", ColumnValue = groupPermission.MenuID.ToString() });
                // bool.ToString yields "True" or "False", so each flag travels as one of those
                // strings.
                tableFields.Add(new TableField() { ColumnName = "[View]", ColumnValue = groupPermission.View.ToString() });
                tableFields.Add(new TableField() { ColumnName = "[Add]", ColumnValue = groupPermission.Add.ToString() });
                tableFields.Add(new TableField() { ColumnName = "[Edit]", ColumnValue = groupPermission.Edit.ToString() });
                tableFields.Add(new TableField() { ColumnName = "[Delete]", ColumnValue = groupPermission.Delete.ToString() });
                tableFields.Add(new TableField() { ColumnName = "[Import]", ColumnValue = groupPermission.Import.ToString() });
                tableFields.Add(new TableField() { ColumnName = "[Export]", ColumnValue = groupPermission.Export.ToString() });

                if (tableFields.Count > 0)
                {
                    // This produces XML like <module><field
                    // type=...><name>[MenuID]</name><value>7</value></field>...</module>, with one
                    // field element per list entry in list order.
                    XElement xmlTableFields = new XElement("module",
                                                           from refrecord in tableFields
                                                           select new XElement("field",
                                                                  new XAttribute("type", refrecord.ColumnType),
                                                                  new XElement("name", refrecord.ColumnName),
                                                                  new XElement("value", refrecord.ColumnValue)));


                    // With an ID of 12, row 12 is updated. With an ID of 0, a row is inserted and
                    // its new ID is stored on the object. Both calls pass null as their last
                    // argument.
                    if (groupPermission.ContactTypePermissionID > 0)
                        generalDC.UpdateModuleItem("ContactTypePermission", xmlTableFields, groupPermission.ContactTypePermissionID, null);
                    else
                        groupPermission.ContactTypePermissionID = generalDC.InsertModuleItem("ContactTypePermission", xmlTableFields, null);
                }
                // The result is read from the object after either branch, so it reflects an ID set
                // by an insert.
                ContactTypePermissionID = groupPermission.ContactTypePermissionID;
            }
            catch (Exception ex)
            { throw ex; }

            return ContactTypePermissionID;
        }

    }
}
