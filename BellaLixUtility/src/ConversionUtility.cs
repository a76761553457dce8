/*
 * Builds a DataTable from a typed list by reflection over the public instance properties of T.
 * Columns come first, then one filled row per item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace BellaLix.Utility
{
    public static class ConversionUtility
    {
        /// <summary>
        /// One column per public property, named after it, and one row per item. Null values become
        /// database nulls.
        /// </summary>
        public static DataTable ToDataTable<T>(this IList<T> items)
        {
            DataTable table = new DataTable(typeof(T).Name);
            PropertyInfo[] properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo property in properties)
            {
                // DataTable columns cannot have a Nullable type, so an int? property becomes an
                // int column that holds DBNull for null values.
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                table.Columns.Add(property.Name, type);
            }
            // A null list still yields the empty table with every column, so the schema is present
            // either way.
            if (items == null) return table;
            foreach (T item in items)
            {
                DataRow row = table.NewRow();
                foreach (PropertyInfo property in properties)
                    row[property.Name] = property.GetValue(item, null) ?? DBNull.Value;
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
