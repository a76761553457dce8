// Stand-in for the third-party WinForms UI control library: the grid's rows, cells, cell elements and data binding.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A row of the grid. Its cells are keyed by column Name. A row made from a bound item reads and
    /// writes that item's members (column FieldName); other cells keep their own values.
    /// </summary>
    public class GridViewRowInfo
    {
        private readonly Dictionary<GridViewColumn, GridViewCellInfo> cells = new Dictionary<GridViewColumn, GridViewCellInfo>();
        private bool isVisible = true;

        internal GridViewRowInfo(RadGridView grid)
        {
            Grid = grid;
            Cells = new GridViewCellInfoCollection(this);
        }

        internal RadGridView Grid { get; private set; }

        /// <summary>The bound item (a list element, or a DataRow of a DataTable), or null.</summary>
        internal object DataItem { get; set; }

        internal bool Selected { get; set; }

        public GridViewCellInfoCollection Cells { get; private set; }

        public object DataBoundItem
        {
            get { return DataItem; }
        }

        /// <summary>Position in grid.Rows; -1 for the new row and detached rows.</summary>
        public int Index
        {
            get { return Grid.Rows.IndexOf(this); }
        }

        public bool IsCurrent
        {
            get { return Grid.CurrentRow == this; }
            set
            {
                if (value) Grid.SetCurrentRow(this);
                else if (Grid.CurrentRow == this) Grid.SetCurrentRow(null);
            }
        }

        public bool IsSelected
        {
            get { return Selected; }
        }

        /// <summary>A hidden row stays in Rows at its index and is only not shown.</summary>
        public bool IsVisible
        {
            get { return isVisible; }
            set { isVisible = value; Grid.OnRowsChanged(); }
        }

        /// <summary>Removes the row from the grid (and its item from the bound list).</summary>
        public void Delete()
        {
            Grid.Rows.Remove(this);
        }

        internal GridViewCellInfo GetCell(GridViewColumn column)
        {
            GridViewCellInfo cell;
            if (!cells.TryGetValue(column, out cell))
            {
                cell = new GridViewCellInfo(this, column);
                cells.Add(column, cell);
            }
            return cell;
        }

        /// <summary>Binds the row to a new item and writes the values its cells hold into it.</summary>
        internal void AttachItem(object item)
        {
            DataItem = item;
            foreach (GridViewCellInfo cell in cells.Values)
                if (cell.StoredValue != null) cell.Value = cell.StoredValue;
        }
    }

    public class GridViewDataRowInfo : GridViewRowInfo
    {
        internal GridViewDataRowInfo(RadGridView grid) : base(grid) { }
    }

    /// <summary>The row being entered in the new-row line; once added it stays in grid.Rows as an ordinary row.</summary>
    public class GridViewNewRowInfo : GridViewDataRowInfo
    {
        internal GridViewNewRowInfo(RadGridView grid) : base(grid) { }
    }

    /// <summary>The cells of a row: [int] counts all columns, hidden ones included; [string] is the column Name.</summary>
    public class GridViewCellInfoCollection
    {
        private readonly GridViewRowInfo row;

        internal GridViewCellInfoCollection(GridViewRowInfo row)
        {
            this.row = row;
        }

        public GridViewCellInfo this[int index]
        {
            get { return row.GetCell(row.Grid.Columns[index]); }
        }

        public GridViewCellInfo this[string name]
        {
            get
            {
                GridViewDataColumn column = row.Grid.Columns[name];
                return column == null ? null : row.GetCell(column);
            }
        }

        public int Count
        {
            get { return row.Grid.Columns.Count; }
        }
    }

    /// <summary>One cell: its value (the bound member or its own), a Tag, and BeginEdit.</summary>
    public class GridViewCellInfo
    {
        private GridDataCellElement element;

        internal GridViewCellInfo(GridViewRowInfo row, GridViewColumn column)
        {
            RowInfo = row;
            ColumnInfo = column;
        }

        public GridViewRowInfo RowInfo { get; private set; }
        public GridViewColumn ColumnInfo { get; private set; }
        public object Tag { get; set; }
        public bool IsSelected { get; set; }

        internal object StoredValue { get; private set; }

        public object Value
        {
            get
            {
                object value;
                if (GridBinding.TryGetMember(RowInfo.DataItem, ColumnInfo.FieldName, out value)) return value;
                return StoredValue;
            }
            set
            {
                if (!GridBinding.TrySetMember(RowInfo.DataItem, ColumnInfo.FieldName, value)) StoredValue = value;
                RowInfo.Grid.OnCellValueChanged(this);
            }
        }

        /// <summary>Opens the cell's editor, as a click on the cell would.</summary>
        public bool BeginEdit()
        {
            return RowInfo.Grid.BeginEdit(this);
        }

        /// <summary>The cell's element; the same object while the cell exists (grid.CurrentCell, editor.OwnerElement).</summary>
        internal GridDataCellElement Element
        {
            get
            {
                if (element == null)
                    element = ColumnInfo is GridViewComboBoxColumn ? new GridComboBoxCellElement(this) : new GridDataCellElement(this);
                return element;
            }
        }
    }

    /// <summary>The element of a cell. Value and Tag are the cell's own.</summary>
    public class GridDataCellElement : RadElement
    {
        internal GridDataCellElement(GridViewCellInfo cell)
        {
            Cell = cell;
        }

        internal GridViewCellInfo Cell { get; private set; }

        public object Value
        {
            get { return Cell.Value; }
            set { Cell.Value = value; }
        }

        public new object Tag
        {
            get { return Cell.Tag; }
            set { Cell.Tag = value; }
        }

        public RadGridView GridControl
        {
            get { return Cell.RowInfo.Grid; }
        }

        public GridViewColumn ColumnInfo
        {
            get { return Cell.ColumnInfo; }
        }

        public GridViewRowInfo RowInfo
        {
            get { return Cell.RowInfo; }
        }
    }

    public class GridComboBoxCellElement : GridDataCellElement
    {
        internal GridComboBoxCellElement(GridViewCellInfo cell) : base(cell) { }
    }

    /// <summary>The rows of the grid (the new row is not among them). Removing a bound row removes its item from the list.</summary>
    public class GridViewRowCollection : Collection<GridViewRowInfo>
    {
        private readonly RadGridView grid;

        internal GridViewRowCollection(RadGridView grid)
        {
            this.grid = grid;
        }

        /// <summary>Set while the grid rebuilds its rows from the data source.</summary>
        internal bool Rebuilding { get; set; }

        /// <summary>Appends an empty row and returns it.</summary>
        public GridViewRowInfo AddNew()
        {
            GridViewDataRowInfo row = new GridViewDataRowInfo(grid);
            Add(row);
            return row;
        }

        /// <summary>A detached row with the grid's columns, to fill and pass to Add.</summary>
        public GridViewDataRowInfo NewRow()
        {
            return new GridViewDataRowInfo(grid);
        }

        protected override void InsertItem(int index, GridViewRowInfo item)
        {
            if (item == null) throw new ArgumentNullException("item");
            if (item.Grid != grid) throw new ArgumentException("The row belongs to another grid.");
            base.InsertItem(index, item);
            if (!Rebuilding) grid.OnRowsChanged();
        }

        protected override void SetItem(int index, GridViewRowInfo item)
        {
            RemoveItem(index);
            InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            GridViewRowInfo row = this[index];
            base.RemoveItem(index);
            if (Rebuilding) return;
            GridBinding.RemoveItem(grid.DataSource, row.DataItem);
            grid.OnRowRemoved(row, index);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            if (!Rebuilding) grid.OnRowsCleared();
        }
    }

    /// <summary>An item of a combo list: what it shows and the value it stands for.</summary>
    internal struct GridListItem
    {
        public string Text;
        public object Value;
    }

    /// <summary>Reads and writes bound data: list items, members of items, value conversion.</summary>
    internal static class GridBinding
    {
        /// <summary>The items of a data source: DataRows for a DataTable or DataView, elements for a list.</summary>
        public static IEnumerable<object> Items(object source)
        {
            DataTable table = source as DataTable;
            if (table != null)
            {
                foreach (DataRow row in table.Rows)
                    if (row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached) yield return row;
                yield break;
            }
            IListSource listSource = source as IListSource;
            IEnumerable list = listSource != null ? listSource.GetList() : source as IEnumerable;
            if (list == null || source is string) yield break;
            foreach (object item in list)
            {
                DataRowView view = item as DataRowView;
                yield return view != null ? view.Row : item;
            }
        }

        /// <summary>Number of items of a list or table; -1 when the source does not tell.</summary>
        public static int Count(object source)
        {
            DataTable table = source as DataTable;
            if (table != null) return table.Rows.Count;
            IListSource listSource = source as IListSource;
            ICollection collection = (listSource != null ? listSource.GetList() : source) as ICollection;
            return collection == null ? -1 : collection.Count;
        }

        public static List<GridListItem> ListItems(object source, string displayMember, string valueMember)
        {
            List<GridListItem> items = new List<GridListItem>();
            foreach (object item in Items(source))
            {
                object value, text;
                if (!TryGetMember(item, valueMember, out value)) value = item;
                if (!TryGetMember(item, displayMember, out text)) text = item;
                items.Add(new GridListItem { Text = Convert.ToString(text, CultureInfo.CurrentCulture), Value = value });
            }
            return items;
        }

        public static bool TryGetMember(object item, string member, out object value)
        {
            value = null;
            if (item == null || string.IsNullOrEmpty(member)) return false;
            DataRow row = item as DataRow;
            if (row != null)
            {
                if (!row.Table.Columns.Contains(member)) return false;
                value = row[member] is DBNull ? null : row[member];
                return true;
            }
            PropertyDescriptor property = FindProperty(item, member);
            if (property == null) return false;
            value = property.GetValue(item);
            return true;
        }

        /// <summary>Writes a member of a bound item; false when the item has no such member. A value that does not convert is not written.</summary>
        public static bool TrySetMember(object item, string member, object value)
        {
            if (item == null || string.IsNullOrEmpty(member)) return false;
            object converted;
            DataRow row = item as DataRow;
            if (row != null)
            {
                if (!row.Table.Columns.Contains(member)) return false;
                if (TryConvert(value, row.Table.Columns[member].DataType, out converted))
                    row[member] = converted ?? DBNull.Value;
                return true;
            }
            PropertyDescriptor property = FindProperty(item, member);
            if (property == null) return false;
            if (!property.IsReadOnly && TryConvert(value, property.PropertyType, out converted))
            {
                if (converted == null && property.PropertyType.IsValueType && Nullable.GetUnderlyingType(property.PropertyType) == null)
                    converted = Activator.CreateInstance(property.PropertyType);
                property.SetValue(item, converted);
            }
            return true;
        }

        private static readonly Dictionary<KeyValuePair<Type, string>, PropertyDescriptor> properties = new Dictionary<KeyValuePair<Type, string>, PropertyDescriptor>();

        /// <summary>The named property of an item (name case ignored), looked up once per type.</summary>
        private static PropertyDescriptor FindProperty(object item, string member)
        {
            KeyValuePair<Type, string> key = new KeyValuePair<Type, string>(item.GetType(), member);
            PropertyDescriptor property;
            if (!properties.TryGetValue(key, out property))
            {
                property = TypeDescriptor.GetProperties(item).Find(member, true);
                properties[key] = property;
            }
            return property;
        }

        /// <summary>Converts a value (typically edited text) to a type; empty text becomes null.</summary>
        public static bool TryConvert(object value, Type type, out object result)
        {
            result = value;
            if (type == null || type == typeof(object) || value == null) return true;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value is DBNull || (value is string && ((string)value).Length == 0 && target != typeof(string)))
            {
                result = null;
                return true;
            }
            if (target.IsInstanceOfType(value)) return true;
            try
            {
                if (target.IsEnum)
                    result = value is string ? Enum.Parse(target, (string)value, true) : Enum.ToObject(target, value);
                else if (target == typeof(bool) && value is string)
                    result = ToBool(value);
                else
                    result = Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
                return true;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException)
            {
                return false;
            }
        }

        public static bool ToBool(object value)
        {
            if (value is bool) return (bool)value;
            if (value == null || value is DBNull) return false;
            string text = Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
            bool result;
            if (bool.TryParse(text, out result)) return result;
            double number;
            return double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out number) && number != 0;
        }

        /// <summary>Equal values, or values that print the same (5 and "5").</summary>
        public static bool SameValue(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null || b == null) return a == null && b == null;
            if (a.Equals(b)) return true;
            return a.GetType() != b.GetType() && Convert.ToString(a, CultureInfo.InvariantCulture) == Convert.ToString(b, CultureInfo.InvariantCulture);
        }

        /// <summary>Gives an added row a new item of the bound list or table, filled from its cells; the row stays unbound when the source takes none.</summary>
        public static void AddItem(object source, GridViewRowInfo row)
        {
            DataTable table = source as DataTable;
            if (table != null)
            {
                DataRow dataRow = table.NewRow();
                row.AttachItem(dataRow);
                table.Rows.Add(dataRow);
                return;
            }
            IList list = source as IList;
            if (list == null || list.IsFixedSize || list.IsReadOnly) return;
            Type itemType = null;
            foreach (Type face in list.GetType().GetInterfaces())
                if (face.IsGenericType && face.GetGenericTypeDefinition() == typeof(IList<>)) itemType = face.GetGenericArguments()[0];
            if (itemType == null || itemType.IsAbstract || itemType.GetConstructor(Type.EmptyTypes) == null) return;
            object item = Activator.CreateInstance(itemType);
            row.AttachItem(item);
            list.Add(item);
        }

        /// <summary>Removes a deleted row's item from the bound list or table.</summary>
        public static void RemoveItem(object source, object item)
        {
            if (item == null) return;
            DataRow row = item as DataRow;
            if (row != null)
            {
                if (row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached) row.Delete();
                return;
            }
            IList list = source as IList;
            if (list != null && !list.IsFixedSize && !list.IsReadOnly) list.Remove(item);
        }
    }

    /// <summary>Compares values as SameValue does (5 and "5" are one key).</summary>
    internal sealed class ValueComparer : IEqualityComparer<object>
    {
        public static readonly ValueComparer Instance = new ValueComparer();

        public new bool Equals(object x, object y)
        {
            return GridBinding.SameValue(x, y);
        }

        public int GetHashCode(object obj)
        {
            return Convert.ToString(obj, CultureInfo.InvariantCulture).GetHashCode();
        }
    }

    /// <summary>Compares bound items by reference.</summary>
    internal sealed class ReferenceComparer : IEqualityComparer<object>
    {
        public static readonly ReferenceComparer Instance = new ReferenceComparer();

        public new bool Equals(object x, object y)
        {
            return ReferenceEquals(x, y);
        }

        public int GetHashCode(object obj)
        {
            return RuntimeHelpers.GetHashCode(obj);
        }
    }
}
