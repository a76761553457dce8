// Stand-in for the third-party WinForms UI control library: the grid's template and columns.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>The grid's settings and columns. The grid shows one template, this one.</summary>
    public class MasterGridViewTemplate : ISupportInitialize
    {
        private bool allowAddNewRow = true;
        private bool multiSelect;
        private bool showColumnHeaders = true;
        private bool showRowHeaderColumn = true;

        internal MasterGridViewTemplate(RadGridView grid)
        {
            Grid = grid;
            Columns = new GridViewColumnCollection(this);
        }

        internal RadGridView Grid { get; private set; }

        public GridViewColumnCollection Columns { get; private set; }

        /// <summary>Shows the new-row line, where the user adds rows.</summary>
        public bool AllowAddNewRow
        {
            get { return allowAddNewRow; }
            set { allowAddNewRow = value; Grid.OnTemplateChanged(); }
        }

        /// <summary>Lets the Delete key remove rows.</summary>
        public bool AllowDeleteRow { get; set; } = true;

        public SystemRowPosition AddNewRowPosition { get; set; } = SystemRowPosition.Bottom;

        public bool MultiSelect
        {
            get { return multiSelect; }
            set { multiSelect = value; Grid.OnTemplateChanged(); }
        }

        public bool ShowColumnHeaders
        {
            get { return showColumnHeaders; }
            set { showColumnHeaders = value; Grid.OnTemplateChanged(); }
        }

        public bool ShowRowHeaderColumn
        {
            get { return showRowHeaderColumn; }
            set { showRowHeaderColumn = value; Grid.OnTemplateChanged(); }
        }

        // Settings of features the grid does not offer (grouping, context menus, column chooser, drag and resize).
        public bool AllowCellContextMenu { get; set; } = true;
        public bool AllowColumnChooser { get; set; } = true;
        public bool AllowColumnHeaderContextMenu { get; set; } = true;
        public bool AllowColumnReorder { get; set; } = true;
        public bool AllowColumnResize { get; set; } = true;
        public bool AllowDragToGroup { get; set; } = true;
        public bool AllowRowHeaderContextMenu { get; set; } = true;
        public bool AllowRowResize { get; set; } = true;
        public bool AutoGenerateColumns { get; set; } = true;
        public bool EnableGrouping { get; set; } = true;
        public TableViewDefinition ViewDefinition { get; set; } = new TableViewDefinition();

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>The columns of the grid; Columns[name] finds a column by Name, ignoring case when no exact match exists.</summary>
    public class GridViewColumnCollection : Collection<GridViewDataColumn>
    {
        private readonly MasterGridViewTemplate owner;

        internal GridViewColumnCollection(MasterGridViewTemplate owner)
        {
            this.owner = owner;
        }

        public GridViewDataColumn this[string name]
        {
            get
            {
                foreach (GridViewDataColumn column in this)
                    if (string.Equals(column.Name, name, StringComparison.Ordinal)) return column;
                foreach (GridViewDataColumn column in this)
                    if (string.Equals(column.Name, name, StringComparison.OrdinalIgnoreCase)) return column;
                return null;
            }
        }

        public void AddRange(params GridViewDataColumn[] columns)
        {
            foreach (GridViewDataColumn column in columns)
                Add(column);
        }

        protected override void InsertItem(int index, GridViewDataColumn item)
        {
            if (item == null) throw new ArgumentNullException("item");
            item.Owner = owner;
            base.InsertItem(index, item);
            owner.Grid.OnColumnInserted(index, item);
        }

        protected override void SetItem(int index, GridViewDataColumn item)
        {
            RemoveItem(index);
            InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            GridViewDataColumn column = this[index];
            base.RemoveItem(index);
            column.Owner = null;
            owner.Grid.OnColumnRemoved(index, column);
        }

        protected override void ClearItems()
        {
            foreach (GridViewDataColumn column in this)
                column.Owner = null;
            base.ClearItems();
            owner.Grid.OnColumnsCleared();
        }
    }

    /// <summary>A grid column. Cells are keyed by Name; bound rows read and write the member named FieldName.</summary>
    public abstract class GridViewColumn
    {
        private string name = "";
        private string headerText = "";
        private int width = 100;
        private bool isVisible = true;
        private bool wrapText;
        private ContentAlignment textAlignment = ContentAlignment.MiddleLeft;

        internal MasterGridViewTemplate Owner { get; set; }

        internal RadGridView Grid
        {
            get { return Owner == null ? null : Owner.Grid; }
        }

        public string Name
        {
            get { return name; }
            set { name = value ?? ""; Changed(); }
        }

        public string HeaderText
        {
            get { return headerText; }
            set { headerText = value ?? ""; Changed(); }
        }

        public string FieldName { get; set; } = "";

        public int Width
        {
            get { return width; }
            set { width = value; Changed(); }
        }

        public bool IsVisible
        {
            get { return isVisible; }
            set { isVisible = value; Changed(); }
        }

        public ContentAlignment TextAlignment
        {
            get { return textAlignment; }
            set { textAlignment = value; Changed(); }
        }

        public bool WrapText
        {
            get { return wrapText; }
            set { wrapText = value; Changed(); }
        }

        public bool ReadOnly { get; set; }

        /// <summary>Position among all columns, hidden ones included (Cells[int] uses it).</summary>
        public int Index
        {
            get { return Owner == null ? -1 : Owner.Columns.IndexOf((GridViewDataColumn)this); }
        }

        public bool IsCurrent
        {
            get { return Grid != null && Grid.CurrentColumn == this; }
            set { if (value && Grid != null) Grid.SetCurrentColumn(this); }
        }

        // Settings of features the grid does not offer (sorting, filtering, grouping, column chooser).
        public bool AllowSort { get; set; } = true;
        public bool AllowFiltering { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowNaturalSort { get; set; } = true;
        public bool AllowReorder { get; set; } = true;
        public bool AllowResize { get; set; } = true;
        public bool AllowSearching { get; set; } = true;
        public bool VisibleInColumnChooser { get; set; } = true;
        public bool IsAutoGenerated { get; set; }

        /// <summary>The editor type offered in EditorRequired; null when the column is not edited in place.</summary>
        internal virtual Type DefaultEditorType
        {
            get { return typeof(RadTextBoxEditor); }
        }

        /// <summary>What the cell shows for a value.</summary>
        internal virtual object GetDisplayValue(object value)
        {
            return value == null ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        protected void Changed()
        {
            if (Grid != null) Grid.OnColumnChanged(this);
        }
    }

    /// <summary>A column bound to a field, with the type edited text is converted to and a display format.</summary>
    public class GridViewDataColumn : GridViewColumn
    {
        /// <summary>Type that edited text is converted to in unbound rows.</summary>
        public Type DataType { get; set; }

        /// <summary>Composite format of the shown value, e.g. "{0:###,###.00}".</summary>
        public string FormatString { get; set; } = "";

        internal override object GetDisplayValue(object value)
        {
            if (value == null) return "";
            if (!string.IsNullOrEmpty(FormatString))
            {
                try
                {
                    return string.Format(CultureInfo.CurrentCulture, FormatString, value);
                }
                catch (FormatException)
                {
                    // A format that does not fit the value: the value is shown as it is.
                }
            }
            return base.GetDisplayValue(value);
        }
    }

    public class GridViewTextBoxColumn : GridViewDataColumn
    {
        public int MaxLength { get; set; }
        public CharacterCasing ColumnCharacterCasing { get; set; } = CharacterCasing.Normal;
    }

    /// <summary>A column whose cells hold the ValueMember of an item of DataSource and show its DisplayMember.</summary>
    public class GridViewComboBoxColumn : GridViewDataColumn
    {
        private object dataSource;
        private string displayMember = "";
        private string valueMember = "";
        private Dictionary<object, string> lookup;
        private int lookupCount;

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; ResetLookup(); Changed(); }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value ?? ""; ResetLookup(); Changed(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value ?? ""; ResetLookup(); Changed(); }
        }

        public RadDropDownStyle DropDownStyle { get; set; } = RadDropDownStyle.DropDownList;

        public AutoCompleteMode AutoCompleteMode { get; set; } = AutoCompleteMode.None;

        /// <summary>The display text of the list item whose value is the given one, or null.</summary>
        public object GetLookupValue(object value)
        {
            // The value-to-text map is built once and built again when the list's count changes,
            // the list or its members are set, or the grid is refreshed (EndUpdate, Refresh).
            int count = GridBinding.Count(dataSource);
            if (lookup == null || count != lookupCount)
            {
                lookup = new Dictionary<object, string>(ValueComparer.Instance);
                lookupCount = count;
                foreach (GridListItem item in GridBinding.ListItems(dataSource, displayMember, valueMember))
                    if (item.Value != null && !lookup.ContainsKey(item.Value)) lookup.Add(item.Value, item.Text);
            }
            string text;
            return value != null && lookup.TryGetValue(value, out text) ? text : null;
        }

        internal void ResetLookup()
        {
            lookup = null;
        }

        internal override Type DefaultEditorType
        {
            get { return typeof(RadDropDownListEditor); }
        }

        internal override object GetDisplayValue(object value)
        {
            // Without a list the value is shown as it is.
            if (dataSource == null) return base.GetDisplayValue(value);
            return GetLookupValue(value) ?? "";
        }
    }

    public class GridViewCheckBoxColumn : GridViewDataColumn
    {
        internal override Type DefaultEditorType
        {
            get { return typeof(RadCheckBoxEditor); }
        }

        internal override object GetDisplayValue(object value)
        {
            return GridBinding.ToBool(value);
        }
    }

    /// <summary>A button column; a click raises the grid's CommandCellClick.</summary>
    public class GridViewCommandColumn : GridViewDataColumn
    {
        public string DefaultText { get; set; } = "";
        public Image Image { get; set; }
        public ImageLayout ImageLayout { get; set; }
        public TextImageRelation TextImageRelation { get; set; }

        internal override Type DefaultEditorType
        {
            get { return null; }
        }

        internal override object GetDisplayValue(object value)
        {
            return DefaultText;
        }
    }

    /// <summary>A column holding a file path.</summary>
    public class GridViewBrowseColumn : GridViewDataColumn
    {
        public ImageLayout ImageLayout { get; set; }
    }

    public class GridViewDateTimeColumn : GridViewDataColumn
    {
        public DateTimePickerFormat Format { get; set; } = DateTimePickerFormat.Long;
        public string CustomFormat { get; set; }
        public GridViewTimeFilteringMode FilteringMode { get; set; }

        internal override Type DefaultEditorType
        {
            get { return typeof(RadDateTimeEditor); }
        }
    }
}
