// Stand-in for the third-party WinForms UI control library: the grid's event arguments, delegates and small enums.
using System;
using System.ComponentModel;

namespace Telerik.WinControls.UI
{
    /// <summary>Where the grid's new-row line stands.</summary>
    public enum SystemRowPosition
    {
        Top,
        Bottom
    }

    /// <summary>What Enter does in the new-row line.</summary>
    public enum RadGridViewNewRowEnterKeyMode
    {
        None,
        EnterMovesToNextCell,
        EnterMovesToLastAddedRow,
        EnterMovesToNextRow
    }

    /// <summary>How a date column filters (kept as a setting).</summary>
    public enum GridViewTimeFilteringMode
    {
        All,
        Date,
        Time
    }

    /// <summary>The table view of a template (the only view the grid has).</summary>
    public class TableViewDefinition
    {
    }

    /// <summary>A cell event: the row, the column and the editor open on the cell, if any.</summary>
    public class GridViewCellEventArgs : EventArgs
    {
        public GridViewCellEventArgs(GridViewRowInfo row, GridViewColumn column, IInputEditor editor)
        {
            Row = row;
            Column = column;
            ActiveEditor = editor;
        }

        public GridViewRowInfo Row { get; private set; }
        public GridViewColumn Column { get; private set; }
        public IInputEditor ActiveEditor { get; private set; }

        /// <summary>Index of the column among all columns, hidden ones included.</summary>
        public int ColumnIndex
        {
            get { return Column == null ? -1 : Column.Index; }
        }

        public int RowIndex
        {
            get { return Row == null ? -1 : Row.Index; }
        }

        /// <summary>The cell's value as it is now.</summary>
        public object Value
        {
            get { return Row == null || Column == null ? null : Row.GetCell(Column).Value; }
        }
    }

    /// <summary>A cancelable cell event (CellBeginEdit).</summary>
    public class GridViewCellCancelEventArgs : CancelEventArgs
    {
        public GridViewCellCancelEventArgs(GridViewRowInfo row, GridViewColumn column, IInputEditor editor)
        {
            Row = row;
            Column = column;
            ActiveEditor = editor;
        }

        public GridViewRowInfo Row { get; private set; }
        public GridViewColumn Column { get; private set; }
        public IInputEditor ActiveEditor { get; private set; }

        public int ColumnIndex
        {
            get { return Column == null ? -1 : Column.Index; }
        }

        public int RowIndex
        {
            get { return Row == null ? -1 : Row.Index; }
        }

        public object Value
        {
            get { return Row == null || Column == null ? null : Row.GetCell(Column).Value; }
        }
    }

    public class GridViewRowEventArgs : EventArgs
    {
        public GridViewRowEventArgs(GridViewRowInfo row)
        {
            Row = row;
        }

        public GridViewRowInfo Row { get; private set; }
    }

    /// <summary>A cancelable row event (UserAddingRow, UserDeletingRow): the rows concerned.</summary>
    public class GridViewRowCancelEventArgs : CancelEventArgs
    {
        public GridViewRowCancelEventArgs(params GridViewRowInfo[] rows)
        {
            Rows = rows;
        }

        public GridViewRowInfo[] Rows { get; private set; }
    }

    /// <summary>Lets the handler choose the editor type the grid creates for a cell.</summary>
    public class EditorRequiredEventArgs : EventArgs
    {
        public EditorRequiredEventArgs(Type editorType)
        {
            EditorType = editorType;
        }

        public Type EditorType { get; set; }
    }

    /// <summary>An editor value about to change; Cancel keeps the old value.</summary>
    public class ValueChangingEventArgs : CancelEventArgs
    {
        public ValueChangingEventArgs(object newValue, object oldValue)
        {
            NewValue = newValue;
            OldValue = oldValue;
        }

        public object NewValue { get; private set; }
        public object OldValue { get; private set; }
    }

    /// <summary>Raised for each cell the grid shows.</summary>
    public class CellFormattingEventArgs : EventArgs
    {
        public CellFormattingEventArgs(GridDataCellElement cellElement)
        {
            CellElement = cellElement;
        }

        public GridDataCellElement CellElement { get; private set; }
    }

    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);
    public delegate void GridViewCellCancelEventHandler(object sender, GridViewCellCancelEventArgs e);
    public delegate void GridViewRowEventHandler(object sender, GridViewRowEventArgs e);
    public delegate void GridViewRowCancelEventHandler(object sender, GridViewRowCancelEventArgs e);
    public delegate void EditorRequiredEventHandler(object sender, EditorRequiredEventArgs e);
    public delegate void ValueChangingEventHandler(object sender, ValueChangingEventArgs e);
    public delegate void CellFormattingEventHandler(object sender, CellFormattingEventArgs e);
    public delegate void CommandCellClickEventHandler(object sender, GridViewCellEventArgs e);
}
