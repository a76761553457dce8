/*
 * Writes item groups through GeneralDC and reads item groups and their sizes through stored
 * procedures. SaveItemGroup copies the model's properties into a list of name/value fields,
 * serializes them into a small XML document and passes it to GeneralDC, which inserts a new row or
 * updates an existing one depending on ItemGroupID. Each read method runs one stored procedure,
 * walks the SqlDataReader row by row, maps columns by name into model objects with the Common
 * converters and closes the reader before returning. The only state kept between calls is the
 * GeneralDC instance.
 */
using BellaLix.Business.Models;
using BellaLix.Data.DAL;
using BellaLix.Framework.Enums;
using BellaLix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Linq;
namespace BellaLix.Data.Controllers
{    public class ItemGroupDC
    {
        /// <summary>
        /// Each ItemGroupDC gets its own GeneralDC. Only SaveItemGroup uses it, to draw the next
        /// sequence ID and to run the insert or update.
        /// </summary>
        private readonly GeneralDC generalDC = new GeneralDC();
        public ItemGroupDC()
        {
        }
        /// <summary>
        /// Save item group
        /// </summary>
        public int SaveItemGroup(ItemGroup itemGroup)
        {
            // Fields are collected in a fixed order: the eight data columns first and the key
            // last. Every value is sent as text. The type attribute in the XML takes each field's
            // ColumnType, which is left at its default here.
            List<TableField> tableFields = new List<TableField>();
            // Stays 0 when an existing group is updated; it is set only when a new sequence ID is
            // drawn.
            int ItemGroupID = 0;
            try
            {                
                // ToString is called directly on these properties. A null ItemGroupName or
                // ItemGroupDescription therefore throws here before anything is written, and the
                // exception goes back to the caller.
                tableFields.Add(new TableField() { ColumnName = "ItemGroupName", ColumnValue = itemGroup.ItemGroupName.ToString() });
                tableFields.Add(new TableField() { ColumnName = "ItemGroupDescription", ColumnValue = itemGroup.ItemGroupDescription.ToString() });
                tableFields.Add(new TableField() { ColumnName = "ItemGroupSizeID", ColumnValue = itemGroup.ItemGroupSizeID.ToString() });
                tableFields.Add(new TableField() { ColumnName = "ItemGroupActive", ColumnValue = itemGroup.ItemGroupActive.ToString() });
                tableFields.Add(new TableField() { ColumnName = "ItemGroupSGSTPercent", ColumnValue = itemGroup.ItemGroupSGSTPercent.ToString() });
                tableFields.Add(new TableField() { ColumnName = "ItemGroupCGSTPercent", ColumnValue = itemGroup.ItemGroupCGSTPercent.ToString() });
                tableFields.Add(new TableField() { ColumnName = "ItemGroupIGSTPercent", ColumnValue = itemGroup.ItemGroupIGSTPercent.ToString() });
                // Passed without ToString. A null code does not throw; it becomes an empty value
                // element in the XML.
                tableFields.Add(new TableField() { ColumnName = "ItemGroupHSNCode", ColumnValue = itemGroup.ItemGroupHSNCode });

                //'Assign a new ID only in case of a new item group
                if (itemGroup.ItemGroupID == 0)
                {
                    //'get next sequence id
                    ItemGroupID = Convert.ToInt32(generalDC.GetNextSequenceID(ModuleName.ItemGroup, null));
                    // The key field is added only for new groups. On an update the ID goes to
                    // UpdateModuleItem as a separate argument, not inside the XML.
                    tableFields.Add(new TableField() { ColumnName = "ItemGroupID", ColumnValue = ItemGroupID.ToString() });
                }
                // The list holds at least the eight data fields here. It becomes XML of the form
                // <module><field
                // type="..."><name>ItemGroupName</name><value>Shirts</value></field>...</module>,
                // with one field element per list entry in list order.
                if (tableFields.Count > 0)
                {
                    //'Convert the table fields to XML to insert/update values dynamically into table
                    XElement moduleElements = new XElement("module", from refrecord in tableFields select new XElement("field", new XAttribute("type", refrecord.ColumnType), new XElement("name", refrecord.ColumnName), new XElement("value", refrecord.ColumnValue)));
                    // A positive ID updates the row with that key, and 0 inserts a row with the
                    // new sequence ID. A negative ID takes neither path: no key is drawn or added,
                    // InsertModuleItemV2 gets only the eight data fields, and the negative value
                    // is returned.
                    if (itemGroup.ItemGroupID > 0)
                        generalDC.UpdateModuleItem("ItemGroup", moduleElements, itemGroup.ItemGroupID, null);
                    else
                        generalDC.InsertModuleItemV2("ItemGroup", moduleElements, null);
                }
                // This returns the ID the caller passed in, or for a new group the sequence
                // value assigned to the inserted row.
                return itemGroup.ItemGroupID == 0 ? ItemGroupID : itemGroup.ItemGroupID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Get item group list
        /// </summary>
        public List<ItemGroup> GetItemGroupList(bool IncludeInActive)
        {
            List<ItemGroup> _itemGroupList = new List<ItemGroup>();
            try
            {
                // IncludeInActive is sent to the procedure as a one-byte bit. usp_GetItemGroupList
                // decides which rows it filters, and the list keeps the order the procedure
                // returns.
                SqlParameter[] sqlprmts = new SqlParameter[1];
                sqlprmts[0] = SQLModHelper.CreateParameter("@IncludeInActive", SqlDbType.Bit, 1, ParameterDirection.Input, IncludeInActive);

                SqlDataReader dataReader = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetItemGroupList", sqlprmts);
                while (dataReader.Read())
                {
                    // Each row becomes one ItemGroup, with every column read by name. If the
                    // result set lacks any of these nine columns, the indexer throws and the whole
                    // call fails.
                    _itemGroupList.Add(new ItemGroup
                    {
                        ItemGroupID = Common.ToInt(dataReader["ItemGroupID"]),
                        ItemGroupName = Common.ToString(dataReader["ItemGroupName"]),
                        ItemGroupDescription = Common.ToString(dataReader["ItemGroupDescription"]),
                        ItemGroupSizeID = Common.ToInt(dataReader["ItemGroupSizeID"]),
                        ItemGroupActive = Common.ToBool(dataReader["ItemGroupActive"]),
                        ItemGroupSGSTPercent = Common.ToDouble(dataReader["ItemGroupSGSTPercent"]),
                        ItemGroupCGSTPercent = Common.ToDouble(dataReader["ItemGroupCGSTPercent"]),
                        ItemGroupIGSTPercent = Common.ToDouble(dataReader["ItemGroupIGSTPercent"]),
                        ItemGroupHSNCode= Common.ToString(dataReader["ItemGroupHSNCode"])
                    });
                }
                dataReader.Close();
                // If no rows come back, an empty list is returned, not null.
                return _itemGroupList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Get size by itemgroup ID
        /// </summary>
        public List<ProductPart> GetSizeByItemGroupID(int ItemGroupID)
        {
            // Flattens the sixteen columns Size1 to Size16 of every returned row into one list of
            // ProductPart objects. Each object carries only ProductLength.
            List<ProductPart> _size = new List<ProductPart>();
            try
            {
                SqlParameter[] sqlprmts = new SqlParameter[1];
                sqlprmts[0] = SQLModHelper.CreateParameter("@ItemGroupID", SqlDbType.Int, 4, ParameterDirection.Input, ItemGroupID);

                SqlDataReader dataReader = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetSizeByItemGroupID", sqlprmts);
                while (dataReader.Read())
                {
                    // Values that are null, empty or whitespace after Common.ToString are skipped.
                    // Others are kept in column order, and duplicates are not removed. Example: a
                    // row with Size1 "S", Size2 " ", Size3 "M" and the rest empty gives two parts,
                    // "S" then "M".
                    if (!string.IsNullOrWhiteSpace(Common.ToString(dataReader["Size1"])))
                        _size.Add(new ProductPart { ProductLength = Common.ToString(dataReader["Size1"]) });
                    if (!string.IsNullOrWhiteSpace(Common.ToString(dataReader["Size2"])))
                        _size.Add(new ProductPart { ProductLength = Common.ToString(dataReader["Size2"]) });
                    if (!string.IsNullOrWhiteSpace(Common.ToString(dataReader["Size3"])))
                        _size.Add(new ProductPart { ProductLength = Common.ToString(dataReader["Size3"]) });
                    if (!string.IsNullOrWhiteSpace(Common.ToString(dataReader["Size4"])))
                        _size.Add(new ProductPart { ProductLength = Common.ToString(dataReader["Size4"]) });
                    if (!string.IsNullOrWhiteSpace(Common.ToString(dataReader["Size5"])))
                        _size.Add(new ProductPart { ProductLength = Common.ToString(dataReader["Size5"]) });
                    if (!string.IsNullOrWhiteSpace(Common.ToString(dataReader["Size6"])))
                        _size.Add(new ProductPart { ProductLength = Common.ToString(dataReader["Size6"]) });
                    if (!string.IsNullOrWhiteSpace(Common.ToString(dataReader["Size7"])))
                        _size.Add(new ProductPart { ProductLength = Common.ToString(dataReader["Size7"]) });
                    if (!string.IsNullOrWhiteSpace(Common.ToString(dataReader["Size8"])))
                        _size.Add(new ProductPart { ProductLength = Common.ToString(dataReader["Size8"]) });
                    if (!string.IsNullOrWhiteSpace(Common.ToString(dataReader["Size9"])))
                        _size.Add(new ProductPart { ProductLength = Common.ToString(dataReader["Size9"]) });
                    if (!string.IsNullOrWhiteSpace(Common.ToString(dataReader["Size10"])))
                        _size.Add(new ProductPart { ProductLength = Common.ToString(dataReader["Size10"]) });
                    if (!string.IsNullOrWhiteSpace(Common.ToString(dataReader["Size11"])))
                        _size.Add(new ProductPart { ProductLength = Common.ToString(dataReader["Size11"]) });
                    if (!string.IsNullOrWhiteSpace(Common.ToString(dataReader["Size12"])))
                        _size.Add(new ProductPart { ProductLength = Common.ToString(dataReader["Size12"]) });
                    if (!string.IsNullOrWhiteSpace(Common.ToString(dataReader["Size13"])))
                        _size.Add(new ProductPart { ProductLength = Common.ToString(dataReader["Size13"]) });
                    if (!string.IsNullOrWhiteSpace(Common.ToString(dataReader["Size14"])))
                        _size.Add(new ProductPart { ProductLength = Common.ToString(dataReader["Size14"]) });
                    if (!string.IsNullOrWhiteSpace(Common.ToString(dataReader["Size15"])))
                        _size.Add(new ProductPart { ProductLength = Common.ToString(dataReader["Size15"]) });
                    if (!string.IsNullOrWhiteSpace(Common.ToString(dataReader["Size16"])))
                        _size.Add(new ProductPart { ProductLength = Common.ToString(dataReader["Size16"]) });
                }
                // With several rows, each row's sizes are appended after the previous row's. With
                // no rows, the list is empty.
                dataReader.Close();
                return _size;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The body is empty, so calling it releases nothing, including the generalDC instance.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
