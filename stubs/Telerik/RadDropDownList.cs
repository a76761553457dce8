// Stand-in for the third-party WinForms UI control library: RadDropDownList, a ComboBox that binds to a list itself.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI.Data;

namespace Telerik.WinControls.UI.Data
{
    public class PositionChangedEventArgs : EventArgs
    {
        public PositionChangedEventArgs(int position)
        {
            Position = position;
        }

        public int Position { get; private set; }
    }

    public delegate void PositionChangedEventHandler(object sender, PositionChangedEventArgs e);
}

namespace Telerik.WinControls.UI
{
    /// <summary>An entry of a drop-down list: its shown Text and its Value.</summary>
    public class RadListDataItem
    {
        private string text = "";

        public string Text
        {
            get { return text; }
            set { text = value ?? ""; }
        }

        public object Value { get; set; }

        /// <summary>The data-source object the item was read from (null when added by hand).</summary>
        public object DataBoundItem { get; internal set; }

        public override string ToString()
        {
            return text;
        }

        /// <summary>Reads one item per element of a data source (a list, array, DataTable or DataView)
        /// through the display and value members (property names; empty or unknown means the element itself).</summary>
        internal static List<RadListDataItem> ReadDataSource(object dataSource, string displayMember, string valueMember)
        {
            List<RadListDataItem> result = new List<RadListDataItem>();
            if (dataSource == null) return result;
            IList list = ListBindingHelper.GetList(dataSource) as IList;
            if (list == null) return result;
            foreach (object element in list)
            {
                RadListDataItem item = new RadListDataItem { DataBoundItem = element };
                item.ReadFromDataBoundItem(displayMember, valueMember);
                result.Add(item);
            }
            return result;
        }

        internal void ReadFromDataBoundItem(string displayMember, string valueMember)
        {
            Text = Convert.ToString(ReadMember(DataBoundItem, displayMember), CultureInfo.CurrentCulture);
            Value = ReadMember(DataBoundItem, valueMember);
        }

        private static object ReadMember(object element, string member)
        {
            if (element == null || string.IsNullOrEmpty(member)) return element;
            PropertyDescriptor property = TypeDescriptor.GetProperties(element).Find(member, true);
            return property == null ? element : property.GetValue(element);
        }

        /// <summary>Values match when equal, or when they read the same as invariant text (int 5 and long 5).</summary>
        internal static bool ValuesMatch(object a, object b)
        {
            if (a == null || b == null) return a == null && b == null;
            return a.Equals(b) || string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture));
        }
    }

    /// <summary>The items of a RadDropDownList: bound items, or items added by hand.</summary>
    public class RadListDataItemCollection : Collection<RadListDataItem>
    {
        private readonly RadDropDownList owner;

        internal RadListDataItemCollection(RadDropDownList owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, RadListDataItem item)
        {
            base.InsertItem(index, item);
            owner.OnItemsChanged();
        }

        protected override void SetItem(int index, RadListDataItem item)
        {
            base.SetItem(index, item);
            owner.OnItemsChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            owner.OnItemsChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.OnItemsChanged();
        }

        internal void Reset(IEnumerable<RadListDataItem> newItems)
        {
            Items.Clear();
            foreach (RadListDataItem item in newItems)
                Items.Add(item);
        }
    }

    /// <summary>
    /// A ComboBox showing RadListDataItems. Binding a DataSource reads the items through
    /// DisplayMember/ValueMember and selects the first one. SelectedIndexChanged is raised on every
    /// change of the selected position: by the user, by SelectedIndex or SelectedValue, and by binding.
    /// </summary>
    public class RadDropDownList : ComboBox, ISupportInitialize
    {
        private readonly RootRadElement rootElement = new RootRadElement();
        private readonly RadListDataItemCollection items;
        private object dataSource;
        private string displayMember = "";
        private string valueMember = "";
        private RadDropDownStyle dropDownStyle = RadDropDownStyle.DropDown;
        private int silent;

        public RadDropDownList()
        {
            items = new RadListDataItemCollection(this);
            base.DropDownStyle = ComboBoxStyle.DropDown;
        }

        public RootRadElement RootElement
        {
            get { return rootElement; }
        }

        public string ThemeName { get; set; }

        public new event PositionChangedEventHandler SelectedIndexChanged;

        public new RadListDataItemCollection Items
        {
            get { return items; }
        }

        public new object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                int oldIndex = base.SelectedIndex;
                // Items are read from the source only once, here. Later changes to the bound list
                // are not picked up. Telerik's RadDropDownList follows a list that reports its
                // changes, such as a DataTable or BindingList.
                items.Reset(RadListDataItem.ReadDataSource(value, displayMember, valueMember));
                ShowItems(items.Count > 0 ? 0 : -1);
                if (base.SelectedIndex != -1 || oldIndex != -1)
                    RaiseSelectedIndexChanged();
            }
        }

        public new string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value ?? ""; RereadBoundItems(); }
        }

        public new string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value ?? ""; RereadBoundItems(); }
        }

        public override int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set { base.SelectedIndex = value >= 0 && value < items.Count ? value : -1; }
        }

        public new RadListDataItem SelectedItem
        {
            get { int index = base.SelectedIndex; return index >= 0 && index < items.Count ? items[index] : null; }
        }

        /// <summary>The Value of the selected item; setting it selects the first item with that value, or none.</summary>
        public new object SelectedValue
        {
            get { RadListDataItem item = SelectedItem; return item == null ? null : item.Value; }
            set { SelectedIndex = IndexOfValue(value); }
        }

        public new RadDropDownStyle DropDownStyle
        {
            get { return dropDownStyle; }
            set
            {
                dropDownStyle = value;
                base.DropDownStyle = value == RadDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            }
        }

        /// <summary>Auto-completion always completes from the list items.</summary>
        public new AutoCompleteMode AutoCompleteMode
        {
            get { return base.AutoCompleteMode; }
            set
            {
                base.AutoCompleteSource = AutoCompleteSource.ListItems;
                base.AutoCompleteMode = value;
            }
        }

        public AutoCompleteSource AutoCompleteDataSource
        {
            get { return base.AutoCompleteSource; }
            set { base.AutoCompleteSource = value; }
        }

        /// <summary>
        /// Stored only, and nothing shows it; Telerik's RadDropDownList shows NullText in the empty
        /// editor when no item is selected.
        /// </summary>
        public string NullText { get; set; }

        /// <summary>
        /// Stored only, so items keep the order they were added or bound in; Telerik's control
        /// sorts them by this setting.
        /// </summary>
        public SortStyle SortStyle { get; set; }

        /// <summary>
        /// Stored only, so items keep the ComboBox's fixed height; Telerik's control sizes each
        /// item to its content when this is true.
        /// </summary>
        public bool AutoSizeItems { get; set; }

        /// <summary>
        /// Stored only, so the list drops down without animation; Telerik's control animates the
        /// drop-down when this is true.
        /// </summary>
        public bool DropDownAnimationEnabled { get; set; }

        public bool AutoScroll { get; set; }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (silent == 0)
                RaiseSelectedIndexChanged();
        }

        /// <summary>Typed text that names an item selects that item.</summary>
        protected override void OnLeave(EventArgs e)
        {
            if (dropDownStyle == RadDropDownStyle.DropDown)
            {
                int index = FindStringExact(Text);
                if (index >= 0 && index != base.SelectedIndex)
                    SelectedIndex = index;
            }
            base.OnLeave(e);
        }

        internal void OnItemsChanged()
        {
            int index = base.SelectedIndex;
            ShowItems(index < items.Count ? index : -1);
        }

        private void RaiseSelectedIndexChanged()
        {
            SelectedIndexChanged?.Invoke(this, new PositionChangedEventArgs(base.SelectedIndex));
        }

        private void RereadBoundItems()
        {
            if (dataSource == null) return;
            foreach (RadListDataItem item in items)
                item.ReadFromDataBoundItem(displayMember, valueMember);
            ShowItems(base.SelectedIndex);
        }

        /// <summary>Puts the items into the ComboBox and selects index, without raising SelectedIndexChanged.</summary>
        private void ShowItems(int index)
        {
            silent++;
            try
            {
                BeginUpdate();
                base.Items.Clear();
                foreach (RadListDataItem item in items)
                    base.Items.Add(item);
                base.SelectedIndex = -1;
                base.SelectedIndex = index;
            }
            finally
            {
                EndUpdate();
                silent--;
            }
        }

        private int IndexOfValue(object value)
        {
            if (value == null) return -1;
            for (int i = 0; i < items.Count; i++)
                if (RadListDataItem.ValuesMatch(items[i].Value, value))
                    return i;
            return -1;
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }
}
