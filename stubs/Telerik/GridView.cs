// Stand-in for the third-party WinForms UI control library: RadGridView, the data grid.
//
// The grid keeps its own model (Columns, Rows, cells, the current row and column, the open editor);
// that model is what the code reads. An inner DataGridView only shows it and takes the mouse and keys,
// and an editor control (TextBox, ComboBox, CheckBox, DateTimePicker) is placed over the edited cell.
//
// Driving an edit from code (a mouse and keys take the same paths):
//   grid.Rows[0].Cells["Qty"].BeginEdit();   // EditorRequired, CellBeginEdit (cancelable), CellEditorInitialized
//   grid.ActiveEditor.Value = "5";           // ValueChanging, ValueChanged, as typing or ticking does
//   grid.EndEdit();                          // editor.EndEdit(), CellValueChanged (value changed), CellEndEdit
//   grid.CancelEdit();                       // drops the open edit without events
// New row (AllowAddNewRow): grid.MasterView.TableAddNewRow.Cells["Code"].BeginEdit() enters the new
//   row (DefaultValuesNeeded with the row, which grid.Rows does not hold yet; then SelectionChanged).
//   Its typed values stay in it until it is committed, by Enter in it or by another row becoming
//   current: UserAddingRow (cancelable; e.Rows[0] and CurrentRow are the new row with every typed cell,
//   Rows still without it), the row appended to Rows (and its item to the bound list), UserAddedRow.
//   Enter leaves the added row current. A new row left with nothing typed is dropped.
// Delete: make the row current (row.IsCurrent = true), then grid.DeleteSelectedRows(), as the Delete key
//   does: UserDeletingRow (cancelable, the row still present and current), removal, UserDeletedRow.
// grid.ClickCell(cell) does what a click does: a command cell raises CommandCellClick, a check box
//   cell toggles through its editor (ValueChanged), a click on the current cell opens its editor.
// row.IsCurrent = true raises SelectionChanged when the current row changes.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

// The tests press the grid's keys through its key handler.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("BellaLix.Tests")]

namespace Telerik.WinControls.UI
{
    public class RadGridView : RadControl
    {
        private const string NewRowText = "Click here to add a new row";

        private readonly GridDataView view;
        private readonly List<GridViewRowInfo> viewRows = new List<GridViewRowInfo>();
        private object dataSource;
        private GridViewRowInfo currentRow;
        private GridViewColumn currentColumn;
        private GridViewNewRowInfo newRow;
        private bool newRowEntered;
        private bool newRowTyped;
        private BaseInputEditor activeEditor;
        private GridViewCellInfo editCell;
        private object editOldValue;
        private object editStartValue;
        private bool ending;
        private bool readOnly;
        private int syncing;
        private bool movedByMouse;

        public RadGridView()
        {
            view = new GridDataView(this)
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                AllowUserToOrderColumns = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                EditMode = DataGridViewEditMode.EditProgrammatically,
                BackgroundColor = SystemColors.Window
            };
            view.CellValueNeeded += View_CellValueNeeded;
            view.CurrentCellChanged += View_CurrentCellChanged;
            view.SelectionChanged += View_SelectionChanged;
            view.CellClick += View_CellClick;
            view.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex >= 0) BeginEdit(); };
            view.KeyPress += View_KeyPress;
            view.Scroll += (s, e) => { if (syncing == 0) EndEdit(); };
            MasterTemplate = new MasterGridViewTemplate(this);
            Rows = new GridViewRowCollection(this);
            MasterView = new GridViewInfo(this);
            GridViewElement = new RadGridViewElement(this);
            Controls.Add(view);
        }

        public event EditorRequiredEventHandler EditorRequired;
        public event GridViewCellCancelEventHandler CellBeginEdit;
        public event GridViewCellEventHandler CellEditorInitialized;
        public event ValueChangingEventHandler ValueChanging;
        public event EventHandler ValueChanged;
        public event GridViewCellEventHandler CellValueChanged;
        public event GridViewCellEventHandler CellEndEdit;
        public event GridViewRowEventHandler DefaultValuesNeeded;
        public event GridViewRowCancelEventHandler UserAddingRow;
        public event GridViewRowEventHandler UserAddedRow;
        public event GridViewRowCancelEventHandler UserDeletingRow;
        public event GridViewRowEventHandler UserDeletedRow;
        public event EventHandler SelectionChanged;
        public event CommandCellClickEventHandler CommandCellClick;
        public event CellFormattingEventHandler CellFormatting;

        public MasterGridViewTemplate MasterTemplate { get; private set; }
        public GridViewInfo MasterView { get; private set; }
        public RadGridViewElement GridViewElement { get; private set; }
        public GridViewRowCollection Rows { get; private set; }

        public GridViewColumnCollection Columns
        {
            get { return MasterTemplate.Columns; }
        }

        /// <summary>A List&lt;T&gt;, DataTable or other list; setting it replaces all rows with one row per item.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set { Bind(value); }
        }

        /// <summary>The current row; the new row while it is being entered; null when there is none.</summary>
        public GridViewRowInfo CurrentRow
        {
            get { return currentRow; }
        }

        public GridViewColumn CurrentColumn
        {
            get { return currentColumn; }
        }

        /// <summary>The element of the current cell (the same object as the open editor's OwnerElement).</summary>
        public GridDataCellElement CurrentCell
        {
            get { return currentRow == null || currentColumn == null ? null : currentRow.GetCell(currentColumn).Element; }
        }

        public ReadOnlyCollection<GridViewRowInfo> SelectedRows
        {
            get
            {
                List<GridViewRowInfo> selected = new List<GridViewRowInfo>();
                foreach (GridViewRowInfo row in Rows)
                    if (row.Selected) selected.Add(row);
                return selected.AsReadOnly();
            }
        }

        /// <summary>The editor open on a cell, or null.</summary>
        public IInputEditor ActiveEditor
        {
            get { return activeEditor; }
        }

        public bool IsInEditMode
        {
            get { return activeEditor != null; }
        }

        /// <summary>A read-only grid opens no editors and has no new-row line.</summary>
        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; SyncRows(); }
        }

        public bool StandardTab
        {
            get { return view.StandardTab; }
            set { view.StandardTab = value; }
        }

        public RadGridViewNewRowEnterKeyMode NewRowEnterKeyMode { get; set; }

        // The grid has no group panel.
        public bool ShowGroupPanel { get; set; }
        public bool ShowGroupPanelScrollbars { get; set; }

        internal GridViewNewRowInfo NewRowInfo
        {
            get
            {
                if (newRow == null) newRow = new GridViewNewRowInfo(this);
                return newRow;
            }
        }

        private bool ShowsNewRow
        {
            get { return MasterTemplate.AllowAddNewRow && !readOnly; }
        }

        /// <summary>Opens the editor of the current cell.</summary>
        public bool BeginEdit()
        {
            return currentRow != null && currentColumn != null && BeginEdit(currentRow.GetCell(currentColumn));
        }

        /// <summary>Commits the open edit (CellValueChanged, CellEndEdit); without an open editor it does nothing.</summary>
        public bool EndEdit()
        {
            if (activeEditor == null || ending) return false;
            BaseInputEditor editor = activeEditor;
            GridViewCellInfo cell = editCell;
            GridViewRowInfo row = cell.RowInfo;
            GridViewDataColumn column = (GridViewDataColumn)cell.ColumnInfo;
            ending = true;
            try
            {
                if (!editor.EndEdit()) return false;
            }
            finally
            {
                ending = false;
            }
            // Only a value the editor did not start with is a change; typed text is converted to the column's DataType.
            object value = editor.Value;
            bool changed = !GridBinding.SameValue(value, editStartValue);
            if (changed && value is string && column.DataType != null && !GridBinding.TryConvert(value, column.DataType, out value)) changed = false;
            object oldValue = editOldValue;
            activeEditor = null;
            editCell = null;
            HideEditor(editor);
            if (changed)
            {
                cell.Value = value;
                CellValueChanged?.Invoke(this, new GridViewCellEventArgs(row, column, editor));
            }
            CellEndEdit?.Invoke(this, new GridViewCellEventArgs(row, column, editor));
            if (row == newRow && newRow != null && (changed || !GridBinding.SameValue(cell.Value, oldValue))) newRowTyped = true;
            return true;
        }

        /// <summary>Closes the open editor without committing its value.</summary>
        public bool CancelEdit()
        {
            if (activeEditor == null) return false;
            BaseInputEditor editor = activeEditor;
            activeEditor = null;
            editCell = null;
            HideEditor(editor);
            return true;
        }

        /// <summary>Re-reads the bound list (added and removed items, changed values) and redraws.</summary>
        public void EndUpdate()
        {
            ReloadItems();
            view.Invalidate();
        }

        public override void Refresh()
        {
            ReloadItems();
            base.Refresh();
        }

        /// <summary>Deletes the selected rows as the Delete key does: UserDeletingRow (cancelable), removal, UserDeletedRow.</summary>
        public bool DeleteSelectedRows()
        {
            if (readOnly || !MasterTemplate.AllowDeleteRow) return false;
            List<GridViewRowInfo> rows = new List<GridViewRowInfo>(SelectedRows);
            if (rows.Count == 0 && currentRow != null && Rows.Contains(currentRow)) rows.Add(currentRow);
            if (rows.Count == 0) return false;
            CancelEdit();
            GridViewRowCancelEventArgs deleting = new GridViewRowCancelEventArgs(rows.ToArray());
            UserDeletingRow?.Invoke(this, deleting);
            if (deleting.Cancel) return false;
            foreach (GridViewRowInfo row in rows)
                Rows.Remove(row);
            UserDeletedRow?.Invoke(this, new GridViewRowEventArgs(rows[0]));
            return true;
        }

        /// <summary>Does what a click on the cell does.</summary>
        public void ClickCell(GridViewCellInfo cell)
        {
            Click(cell, cell.RowInfo == currentRow && cell.ColumnInfo == currentColumn);
        }

        /// <summary>Focus given to the grid goes to its view, so that keys reach the rows.</summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            view.Focus();
        }

        internal bool BeginEdit(GridViewCellInfo cell)
        {
            GridViewRowInfo row = cell.RowInfo;
            GridViewDataColumn column = (GridViewDataColumn)cell.ColumnInfo;
            if (activeEditor != null)
            {
                if (editCell == cell) return true;
                EndEdit();
                if (activeEditor != null) return false;
            }
            if (readOnly || column.Grid != this || column.ReadOnly || !column.IsVisible || column.DefaultEditorType == null) return false;
            if (row == newRow ? !ShowsNewRow : !Rows.Contains(row)) return false;
            SetCurrentRow(row);
            SetCurrentColumn(column);
            if (currentRow != row || currentColumn != column || activeEditor != null) return false;

            EditorRequiredEventArgs required = new EditorRequiredEventArgs(column.DefaultEditorType);
            EditorRequired?.Invoke(this, required);
            BaseInputEditor editor = (BaseInputEditor)Activator.CreateInstance(required.EditorType);
            GridViewCellCancelEventArgs begin = new GridViewCellCancelEventArgs(row, column, editor);
            CellBeginEdit?.Invoke(this, begin);
            if (begin.Cancel) return false;

            editor.Attach(this, cell.Element);
            activeEditor = editor;
            editCell = cell;
            editOldValue = cell.Value;
            editor.BeginEdit();
            ShowEditor();
            // Handlers replace the editor's list and select the cell's value; that is no user change.
            editor.RunSilently(() => CellEditorInitialized?.Invoke(this, new GridViewCellEventArgs(row, column, editor)));
            editStartValue = editor.Value;
            return true;
        }

        internal void SetCurrentRow(GridViewRowInfo row)
        {
            if (row == currentRow) return;
            if (row != null && (row == newRow ? !ShowsNewRow : !Rows.Contains(row))) return;
            if (activeEditor != null)
            {
                EndEdit();
                if (row == currentRow) return;
            }
            if (row != null && row == newRow && !newRowEntered)
            {
                newRowEntered = true;
                DefaultValuesNeeded?.Invoke(this, new GridViewRowEventArgs(row));
            }
            bool leavingNewRow = currentRow != null && currentRow == newRow;
            if (leavingNewRow && newRowTyped)
            {
                if (!CommitNewRow())
                {
                    SyncCurrent();
                    return;
                }
                leavingNewRow = false;
            }
            if (leavingNewRow)
            {
                // A new row left without a change is dropped; the new-row line starts afresh.
                newRow = null;
                newRowEntered = false;
            }
            currentRow = row;
            foreach (GridViewRowInfo r in Rows)
                r.Selected = r == row;
            if (leavingNewRow) SyncRows();
            else SyncCurrent();
            if (row != null) SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void SetCurrentColumn(GridViewColumn column)
        {
            if (column == currentColumn) return;
            if (activeEditor != null) EndEdit();
            currentColumn = column;
            SyncCurrent();
        }

        internal void RaiseValueChanging(BaseInputEditor editor, ValueChangingEventArgs e)
        {
            if (editor == activeEditor) ValueChanging?.Invoke(editor, e);
        }

        internal void RaiseValueChanged(BaseInputEditor editor)
        {
            if (editor == activeEditor) ValueChanged?.Invoke(editor, EventArgs.Empty);
        }

        internal void OnCellValueChanged(GridViewCellInfo cell)
        {
            view.Invalidate();
        }

        internal void OnRowsChanged()
        {
            SyncRows();
        }

        internal void OnRowRemoved(GridViewRowInfo row, int index)
        {
            if (editCell != null && editCell.RowInfo == row) CancelEdit();
            row.Selected = false;
            if (row != currentRow)
            {
                SyncRows();
                return;
            }
            currentRow = null;
            SyncRows();
            if (Rows.Count > 0) SetCurrentRow(Rows[Math.Min(index, Rows.Count - 1)]);
        }

        internal void OnRowsCleared()
        {
            CancelEdit();
            currentRow = null;
            newRow = null;
            newRowEntered = false;
            newRowTyped = false;
            SyncRows();
        }

        internal void OnColumnInserted(int index, GridViewDataColumn column)
        {
            DataGridViewColumn viewColumn;
            if (column is GridViewCheckBoxColumn) viewColumn = new DataGridViewCheckBoxColumn();
            else if (column is GridViewCommandColumn) viewColumn = new DataGridViewButtonColumn();
            else viewColumn = new DataGridViewTextBoxColumn();
            viewColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            ApplyColumn(viewColumn, column);
            syncing++;
            try
            {
                view.Columns.Insert(index, viewColumn);
            }
            finally
            {
                syncing--;
            }
            SyncRows();
        }

        internal void OnColumnRemoved(int index, GridViewColumn column)
        {
            if (editCell != null && editCell.ColumnInfo == column) CancelEdit();
            if (currentColumn == column) currentColumn = null;
            syncing++;
            try
            {
                view.Columns.RemoveAt(index);
            }
            finally
            {
                syncing--;
            }
            SyncRows();
        }

        internal void OnColumnsCleared()
        {
            CancelEdit();
            currentColumn = null;
            syncing++;
            try
            {
                view.Columns.Clear();
            }
            finally
            {
                syncing--;
            }
            SyncRows();
        }

        internal void OnColumnChanged(GridViewColumn column)
        {
            int index = column.Index;
            if (index < 0 || index >= view.Columns.Count) return;
            ApplyColumn(view.Columns[index], column);
            SyncCurrent();
        }

        internal void OnTemplateChanged()
        {
            view.ColumnHeadersVisible = MasterTemplate.ShowColumnHeaders;
            view.RowHeadersVisible = MasterTemplate.ShowRowHeaderColumn;
            view.MultiSelect = MasterTemplate.MultiSelect;
            SyncRows();
        }

        internal void SetHeaderHeight(int height)
        {
            view.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            view.ColumnHeadersHeight = Math.Max(height, 4);
        }

        /// <summary>Handles a key of the inner view: Enter, Escape and Tab while editing; F2 and Delete otherwise.</summary>
        internal bool ProcessGridKey(Keys keyData, bool dialogKey)
        {
            Keys key = keyData & Keys.KeyCode;
            if ((keyData & (Keys.Control | Keys.Alt)) != 0) return false;
            if (dialogKey)
            {
                if (key == Keys.Enter && currentRow != null && currentRow == newRow)
                {
                    EndEdit();
                    if (newRowTyped) CommitNewRow();
                }
                else if (activeEditor == null) return false;
                else if (key == Keys.Escape) CancelEdit();
                else if (key == Keys.Enter) EndEdit();
                else if (key == Keys.Tab)
                {
                    EndEdit();
                    MoveToNextColumn((keyData & Keys.Shift) != 0 ? -1 : 1);
                }
                else return false;
                view.Focus();
                return true;
            }
            if (activeEditor != null) return false;
            if (key == Keys.F2) return BeginEdit();
            if (key == Keys.Delete) return DeleteSelectedRows();
            return false;
        }

        private void Bind(object source)
        {
            CancelEdit();
            dataSource = source;
            currentRow = null;
            newRow = null;
            newRowEntered = false;
            newRowTyped = false;
            Rows.Rebuilding = true;
            try
            {
                Rows.Clear();
                foreach (object item in GridBinding.Items(source))
                    Rows.Add(new GridViewDataRowInfo(this) { DataItem = item });
            }
            finally
            {
                Rows.Rebuilding = false;
            }
            SyncRows();
            if (Rows.Count > 0) SetCurrentRow(Rows[0]);
        }

        private void ResetLookups()
        {
            foreach (GridViewDataColumn column in Columns)
                if (column is GridViewComboBoxColumn) ((GridViewComboBoxColumn)column).ResetLookup();
        }

        /// <summary>Brings the rows in line with the bound list: rows of items still there stay (same objects), unbound rows follow.</summary>
        private void ReloadItems()
        {
            ResetLookups();
            if (dataSource == null) return;
            List<object> items = new List<object>(GridBinding.Items(dataSource));
            List<GridViewRowInfo> bound = new List<GridViewRowInfo>();
            List<GridViewRowInfo> unbound = new List<GridViewRowInfo>();
            foreach (GridViewRowInfo row in Rows)
                (row.DataItem != null ? bound : unbound).Add(row);
            bool same = bound.Count == items.Count;
            for (int i = 0; same && i < items.Count; i++)
                same = ReferenceEquals(bound[i].DataItem, items[i]);
            if (same) return;

            Dictionary<object, GridViewRowInfo> byItem = new Dictionary<object, GridViewRowInfo>(ReferenceComparer.Instance);
            foreach (GridViewRowInfo row in bound)
                byItem[row.DataItem] = row;
            Rows.Rebuilding = true;
            try
            {
                Rows.Clear();
                foreach (object item in items)
                {
                    GridViewRowInfo row;
                    if (byItem.TryGetValue(item, out row)) byItem.Remove(item);
                    else row = new GridViewDataRowInfo(this) { DataItem = item };
                    Rows.Add(row);
                }
                foreach (GridViewRowInfo row in unbound)
                    Rows.Add(row);
            }
            finally
            {
                Rows.Rebuilding = false;
            }
            if (editCell != null && editCell.RowInfo != newRow && !Rows.Contains(editCell.RowInfo)) CancelEdit();
            bool currentGone = currentRow != null && currentRow != newRow && !Rows.Contains(currentRow);
            if (currentGone) currentRow = null;
            SyncRows();
            if (currentGone && Rows.Count > 0) SetCurrentRow(Rows[0]);
        }

        /// <summary>Adds the typed new row; a canceled one stays the new row, its values as the handler left them.</summary>
        private bool CommitNewRow()
        {
            GridViewNewRowInfo row = newRow;
            newRowTyped = false;
            GridViewRowCancelEventArgs adding = new GridViewRowCancelEventArgs(row);
            UserAddingRow?.Invoke(this, adding);
            if (adding.Cancel || row != newRow)
            {
                view.Invalidate();
                return false;
            }
            newRow = null;
            newRowEntered = false;
            GridBinding.AddItem(dataSource, row);
            row.Selected = true;
            Rows.Add(row);
            UserAddedRow?.Invoke(this, new GridViewRowEventArgs(row));
            return true;
        }

        private void Click(GridViewCellInfo cell, bool wasCurrent)
        {
            GridViewColumn column = cell.ColumnInfo;
            SetCurrentRow(cell.RowInfo);
            SetCurrentColumn(column);
            if (currentRow != cell.RowInfo || currentColumn != column) return;
            if (column is GridViewCommandColumn)
            {
                if (cell.RowInfo != newRow) CommandCellClick?.Invoke(this, new GridViewCellEventArgs(cell.RowInfo, column, null));
            }
            else if (column is GridViewCheckBoxColumn)
            {
                if (BeginEdit(cell) && editCell == cell) activeEditor.Value = !GridBinding.ToBool(activeEditor.Value);
            }
            else if (wasCurrent)
            {
                BeginEdit(cell);
            }
        }

        private void MoveToNextColumn(int step)
        {
            if (currentColumn == null) return;
            for (int i = currentColumn.Index + step; i >= 0 && i < Columns.Count; i += step)
            {
                if (Columns[i].IsVisible)
                {
                    SetCurrentColumn(Columns[i]);
                    return;
                }
            }
        }

        private void SyncRows()
        {
            viewRows.Clear();
            foreach (GridViewRowInfo row in Rows)
                if (row.IsVisible) viewRows.Add(row);
            if (ShowsNewRow) viewRows.Insert(MasterTemplate.AddNewRowPosition == SystemRowPosition.Top ? 0 : viewRows.Count, NewRowInfo);
            syncing++;
            try
            {
                int count = view.Columns.Count == 0 ? 0 : viewRows.Count;
                // Fewer rows: the view's rows are cleared first, which is much quicker than removing them one by one.
                if (count < view.RowCount) view.Rows.Clear();
                if (view.RowCount != count) view.RowCount = count;
            }
            finally
            {
                syncing--;
            }
            SyncCurrent();
            view.Invalidate();
        }

        /// <summary>Moves the view's current cell and selection to the model's.</summary>
        private void SyncCurrent()
        {
            int rowIndex = currentRow == null ? -1 : viewRows.IndexOf(currentRow);
            int columnIndex = currentColumn != null && currentColumn.IsVisible ? currentColumn.Index : FirstVisibleColumn();
            syncing++;
            try
            {
                if (rowIndex < 0 || columnIndex < 0 || rowIndex >= view.RowCount)
                {
                    if (view.CurrentCell != null) view.CurrentCell = null;
                }
                else if (view.CurrentCellAddress != new Point(columnIndex, rowIndex))
                {
                    view.CurrentCell = view[columnIndex, rowIndex];
                }
                view.ClearSelection();
                for (int i = 0; i < viewRows.Count && i < view.RowCount; i++)
                    if (viewRows[i].Selected || viewRows[i] == currentRow) view.Rows[i].Selected = true;
            }
            catch (InvalidOperationException)
            {
                // The view refuses to move its current cell while it is busy; the model stays as it is.
            }
            finally
            {
                syncing--;
            }
        }

        private int FirstVisibleColumn()
        {
            for (int i = 0; i < Columns.Count; i++)
                if (Columns[i].IsVisible) return i;
            return -1;
        }

        private void ApplyColumn(DataGridViewColumn viewColumn, GridViewColumn column)
        {
            syncing++;
            try
            {
                viewColumn.Name = column.Name;
                viewColumn.HeaderText = column.HeaderText;
                viewColumn.Width = Math.Max(column.Width, viewColumn.MinimumWidth);
                viewColumn.Visible = column.IsVisible;
                viewColumn.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)column.TextAlignment;
                viewColumn.DefaultCellStyle.WrapMode = column.WrapText ? DataGridViewTriState.True : DataGridViewTriState.False;
            }
            finally
            {
                syncing--;
            }
        }

        private void ShowEditor()
        {
            int rowIndex = viewRows.IndexOf(editCell.RowInfo);
            int columnIndex = editCell.ColumnInfo.Index;
            if (!view.IsHandleCreated || rowIndex < 0 || rowIndex >= view.RowCount) return;
            syncing++;
            try
            {
                if (!view.Rows[rowIndex].Displayed) view.FirstDisplayedScrollingRowIndex = rowIndex;
            }
            catch (InvalidOperationException)
            {
                // No room to scroll to the row; the editor is shown where the cell is, if at all.
            }
            finally
            {
                syncing--;
            }
            Rectangle bounds = view.GetCellDisplayRectangle(columnIndex, rowIndex, false);
            if (bounds.Width <= 0 || bounds.Height <= 0) return;
            Control control = activeEditor.Control;
            control.Bounds = bounds;
            if (control.Height < bounds.Height) control.Top = bounds.Top + (bounds.Height - control.Height) / 2;
            syncing++;
            try
            {
                // The view may move its current cell when it first hosts a control.
                view.Controls.Add(control);
            }
            finally
            {
                syncing--;
            }
            SyncCurrent();
            control.BringToFront();
            control.Focus();
        }

        private void HideEditor(BaseInputEditor editor)
        {
            Control control = editor.Control;
            if (control.Parent == null) return;
            bool hadFocus = control.ContainsFocus;
            syncing++;
            try
            {
                control.Parent.Controls.Remove(control);
            }
            finally
            {
                syncing--;
            }
            if (hadFocus) view.Focus();
            // Disposed later: this may run inside one of the control's own events.
            if (control.IsHandleCreated && view.IsHandleCreated) view.BeginInvoke((Action)control.Dispose);
        }

        private void View_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= viewRows.Count || e.ColumnIndex < 0 || e.ColumnIndex >= Columns.Count) return;
            GridViewRowInfo row = viewRows[e.RowIndex];
            GridViewColumn column = Columns[e.ColumnIndex];
            if (row == newRow && !newRowEntered)
            {
                if (column is GridViewCheckBoxColumn) e.Value = false;
                else e.Value = e.ColumnIndex == FirstVisibleColumn() ? NewRowText : "";
                return;
            }
            GridViewCellInfo cell = row.GetCell(column);
            e.Value = column.GetDisplayValue(cell.Value);
            CellFormatting?.Invoke(this, new CellFormattingEventArgs(cell.Element));
        }

        private void View_CurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing > 0) return;
            if (view.UserInput == 0)
            {
                // The view moved by itself (handle creation, rebinding): it is put back to the model's current cell.
                if (view.IsHandleCreated) view.BeginInvoke((Action)(() => { if (!view.IsDisposed) SyncCurrent(); }));
                return;
            }
            Point address = view.CurrentCellAddress;
            if (address.Y < 0 || address.Y >= viewRows.Count || address.X < 0 || address.X >= Columns.Count) return;
            movedByMouse = view.InMouseDown;
            SetCurrentRow(viewRows[address.Y]);
            SetCurrentColumn(Columns[address.X]);
        }

        private void View_SelectionChanged(object sender, EventArgs e)
        {
            if (syncing > 0 || !MasterTemplate.MultiSelect) return;
            foreach (GridViewRowInfo row in Rows)
                row.Selected = false;
            foreach (DataGridViewRow viewRow in view.SelectedRows)
                if (viewRow.Index < viewRows.Count) viewRows[viewRow.Index].Selected = true;
        }

        private void View_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            bool moved = movedByMouse;
            movedByMouse = false;
            if (e.RowIndex < 0 || e.RowIndex >= viewRows.Count || e.ColumnIndex < 0 || e.ColumnIndex >= Columns.Count) return;
            Click(viewRows[e.RowIndex].GetCell(Columns[e.ColumnIndex]), !moved);
        }

        private void View_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (activeEditor != null || char.IsControl(e.KeyChar) || !BeginEdit()) return;
            // The typed character starts the text of a text editor.
            TextBox textBox = activeEditor.Control as TextBox;
            ComboBox comboBox = activeEditor.Control as ComboBox;
            if (textBox != null)
            {
                textBox.Text = e.KeyChar.ToString();
                textBox.SelectionStart = textBox.Text.Length;
                e.Handled = true;
            }
            else if (comboBox != null && comboBox.DropDownStyle != ComboBoxStyle.DropDownList)
            {
                comboBox.Text = e.KeyChar.ToString();
                comboBox.SelectionStart = comboBox.Text.Length;
                e.Handled = true;
            }
        }
    }

    /// <summary>The view of the grid: a DataGridView whose keys go to the grid first.</summary>
    internal sealed class GridDataView : DataGridView
    {
        private readonly RadGridView owner;

        public GridDataView(RadGridView owner)
        {
            this.owner = owner;
            DoubleBuffered = true;
        }

        /// <summary>Above zero while the view handles a click or a key, the only times its current cell moves the grid's.</summary>
        internal int UserInput { get; private set; }

        internal bool InMouseDown { get; private set; }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            UserInput++;
            InMouseDown = true;
            try
            {
                base.OnMouseDown(e);
            }
            finally
            {
                InMouseDown = false;
                UserInput--;
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            UserInput++;
            try
            {
                return owner.ProcessGridKey(keyData, true) || base.ProcessDialogKey(keyData);
            }
            finally
            {
                UserInput--;
            }
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            UserInput++;
            try
            {
                return owner.ProcessGridKey(e.KeyData, false) || base.ProcessDataGridViewKey(e);
            }
            finally
            {
                UserInput--;
            }
        }
    }

    /// <summary>The grid's view: TableAddNewRow is the row the new-row line enters.</summary>
    public class GridViewInfo
    {
        private readonly RadGridView grid;

        internal GridViewInfo(RadGridView grid)
        {
            this.grid = grid;
        }

        public GridViewNewRowInfo TableAddNewRow
        {
            get { return grid.NewRowInfo; }
        }
    }

    public class RadGridViewElement : RadElement
    {
        internal RadGridViewElement(RadGridView grid)
        {
            TableElement = new GridTableElement(grid);
        }

        public GridTableElement TableElement { get; private set; }
    }

    public class GridTableElement : RadElement
    {
        private readonly RadGridView grid;
        private int tableHeaderHeight;

        internal GridTableElement(RadGridView grid)
        {
            this.grid = grid;
        }

        /// <summary>Height of the column header row.</summary>
        public int TableHeaderHeight
        {
            get { return tableHeaderHeight; }
            set { tableHeaderHeight = value; grid.SetHeaderHeight(value); }
        }
    }
}
