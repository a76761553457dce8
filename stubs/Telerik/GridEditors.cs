// Stand-in for the third-party WinForms UI control library: the grid's cell editors (text box, drop-down list, check box, date).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>An editor the grid opens on a cell.</summary>
    public interface IInputEditor
    {
        object Value { get; set; }
        void BeginEdit();
        bool EndEdit();
    }

    /// <summary>
    /// Base of the grid's editors. Each wraps a WinForms control that the grid places over the cell.
    /// A change of the control's value (typed or set through Value) raises the grid's ValueChanging and ValueChanged.
    /// </summary>
    public abstract class BaseInputEditor : IInputEditor
    {
        private object lastValue;
        private bool silent;

        /// <summary>The element of the cell being edited (GridDataCellElement / GridComboBoxCellElement).</summary>
        public RadElement OwnerElement { get; private set; }

        internal RadGridView Grid { get; private set; }

        internal abstract Control Control { get; }

        public abstract object Value { get; set; }

        public virtual void BeginEdit() { }

        /// <summary>Ends the editor's own work before the grid commits its Value; false keeps the editor open.</summary>
        public virtual bool EndEdit()
        {
            return true;
        }

        /// <summary>Sets the editor up for a cell, without raising value events.</summary>
        internal void Attach(RadGridView grid, GridDataCellElement owner)
        {
            Grid = grid;
            OwnerElement = owner;
            Control.Font = grid.Font;
            RunSilently(() =>
            {
                Configure((GridViewDataColumn)owner.ColumnInfo);
                Value = owner.Value;
            });
        }

        /// <summary>Runs code that changes the control without raising value events, then takes its value as the current one.</summary>
        internal void RunSilently(Action action)
        {
            bool was = silent;
            silent = true;
            try
            {
                action();
            }
            finally
            {
                silent = was;
                if (!silent) lastValue = Value;
            }
        }

        protected virtual void Configure(GridViewDataColumn column) { }

        /// <summary>Called by the control's change events: ValueChanging (a cancel restores the old value), then ValueChanged.</summary>
        protected internal void OnControlValueChanged()
        {
            if (silent || Grid == null) return;
            object newValue = Value;
            if (GridBinding.SameValue(newValue, lastValue)) return;
            ValueChangingEventArgs args = new ValueChangingEventArgs(newValue, lastValue);
            Grid.RaiseValueChanging(this, args);
            if (args.Cancel)
            {
                object old = lastValue;
                RunSilently(() => Value = old);
                return;
            }
            lastValue = newValue;
            Grid.RaiseValueChanged(this);
        }
    }

    /// <summary>Text editor; its Value is the text.</summary>
    public class RadTextBoxEditor : BaseInputEditor
    {
        private readonly TextBox textBox = new TextBox { BorderStyle = BorderStyle.None };

        public RadTextBoxEditor()
        {
            textBox.TextChanged += (s, e) => OnControlValueChanged();
        }

        internal override Control Control
        {
            get { return textBox; }
        }

        public override object Value
        {
            get { return textBox.Text; }
            set { textBox.Text = value == null ? "" : Convert.ToString(value, CultureInfo.CurrentCulture); }
        }

        protected override void Configure(GridViewDataColumn column)
        {
            GridViewTextBoxColumn textColumn = column as GridViewTextBoxColumn;
            if (textColumn == null) return;
            textBox.MaxLength = textColumn.MaxLength > 0 ? textColumn.MaxLength : 32767;
            textBox.CharacterCasing = textColumn.ColumnCharacterCasing;
        }
    }

    /// <summary>Check box editor; its Value is a bool.</summary>
    public class RadCheckBoxEditor : BaseInputEditor
    {
        private readonly CheckBox checkBox = new CheckBox { CheckAlign = System.Drawing.ContentAlignment.MiddleCenter };

        public RadCheckBoxEditor()
        {
            checkBox.CheckedChanged += (s, e) => OnControlValueChanged();
        }

        internal override Control Control
        {
            get { return checkBox; }
        }

        public override object Value
        {
            get { return checkBox.Checked; }
            set { checkBox.Checked = GridBinding.ToBool(value); }
        }
    }

    /// <summary>Date editor; its Value is a DateTime, or null while the cell has no date and none was picked.</summary>
    public class RadDateTimeEditor : BaseInputEditor
    {
        private readonly DateTimePicker picker = new DateTimePicker();
        private bool isNull;

        public RadDateTimeEditor()
        {
            picker.ValueChanged += (s, e) =>
            {
                isNull = false;
                OnControlValueChanged();
            };
        }

        internal override Control Control
        {
            get { return picker; }
        }

        public override object Value
        {
            get { return isNull ? (object)null : picker.Value; }
            set
            {
                object date;
                if (GridBinding.TryConvert(value, typeof(DateTime), out date) && date != null)
                {
                    picker.Value = (DateTime)date;
                    isNull = false;
                }
                else
                {
                    isNull = true;
                }
            }
        }

        protected override void Configure(GridViewDataColumn column)
        {
            GridViewDateTimeColumn dateColumn = column as GridViewDateTimeColumn;
            if (dateColumn == null) return;
            picker.Format = dateColumn.Format;
            if (dateColumn.CustomFormat != null) picker.CustomFormat = dateColumn.CustomFormat;
        }
    }

    /// <summary>
    /// Drop-down editor of a combo column. Its EditorElement holds the list (the column's list, which a
    /// CellEditorInitialized handler may replace for the row). Value is the ValueMember of the item whose
    /// text is in the box, or null for text that matches no item.
    /// </summary>
    public class RadDropDownListEditor : BaseInputEditor
    {
        private readonly RadDropDownListEditorElement element;

        public RadDropDownListEditor()
        {
            element = new RadDropDownListEditorElement(this);
        }

        /// <summary>The RadDropDownListEditorElement of the editor.</summary>
        public RadItem EditorElement
        {
            get { return element; }
        }

        internal override Control Control
        {
            get { return element.ComboBox; }
        }

        public override object Value
        {
            get { return element.SelectedValue; }
            set { element.SelectedValue = value; }
        }

        protected override void Configure(GridViewDataColumn column)
        {
            GridViewComboBoxColumn comboColumn = column as GridViewComboBoxColumn;
            if (comboColumn == null) return;
            element.DropDownStyle = comboColumn.DropDownStyle;
            element.AutoCompleteMode = comboColumn.AutoCompleteMode;
            element.ValueMember = comboColumn.ValueMember;
            element.DisplayMember = comboColumn.DisplayMember;
            element.DataSource = comboColumn.DataSource;
        }
    }

    /// <summary>The list part of the drop-down editor: a DataSource with DisplayMember and ValueMember, SelectedValue and Text.</summary>
    public class RadDropDownListEditorElement : RadItem
    {
        private readonly RadDropDownListEditor editor;
        private readonly List<GridListItem> items = new List<GridListItem>();
        private object dataSource;
        private string displayMember = "";
        private string valueMember = "";

        internal RadDropDownListEditorElement(RadDropDownListEditor editor)
        {
            this.editor = editor;
            ComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            ComboBox.SelectedIndexChanged += (s, e) => editor.OnControlValueChanged();
            ComboBox.TextChanged += (s, e) => editor.OnControlValueChanged();
        }

        internal ComboBox ComboBox { get; private set; }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Reload(); }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value ?? ""; Reload(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value ?? ""; Reload(); }
        }

        public RadDropDownStyle DropDownStyle
        {
            get { return ComboBox.DropDownStyle == ComboBoxStyle.DropDownList ? RadDropDownStyle.DropDownList : RadDropDownStyle.DropDown; }
            set { ComboBox.DropDownStyle = value == RadDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public AutoCompleteMode AutoCompleteMode
        {
            get { return ComboBox.AutoCompleteMode; }
            set
            {
                ComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
                ComboBox.AutoCompleteMode = value;
            }
        }

        /// <summary>The value of the item whose text is shown; null when the text matches no item.</summary>
        public object SelectedValue
        {
            get
            {
                int index = ComboBox.SelectedIndex;
                string text = ComboBox.Text;
                if (index >= 0 && index < items.Count && items[index].Text == text) return items[index].Value;
                index = items.FindIndex(i => string.Equals(i.Text, text, StringComparison.CurrentCultureIgnoreCase));
                return index >= 0 ? items[index].Value : null;
            }
            set
            {
                int index = items.FindIndex(i => GridBinding.SameValue(i.Value, value));
                ComboBox.SelectedIndex = index;
                if (index < 0 && ComboBox.DropDownStyle != ComboBoxStyle.DropDownList) ComboBox.Text = "";
            }
        }

        /// <summary>The text in the box (typed text too).</summary>
        public override string Text
        {
            get { return ComboBox.Text; }
            set { ComboBox.Text = value ?? ""; }
        }

        private void Reload()
        {
            editor.RunSilently(() =>
            {
                items.Clear();
                items.AddRange(GridBinding.ListItems(dataSource, displayMember, valueMember));
                ComboBox.Items.Clear();
                foreach (GridListItem item in items)
                    ComboBox.Items.Add(item.Text);
            });
        }
    }
}
