// Stand-in for the DevExpress grid (DevExpress.Data, DevExpress.XtraGrid): a GridControl hosting a
// DataGridView, shown through its GridView. Only the members frmImport uses; appearance, footers
// and display options are accepted and ignored.
//
// Rows are the data source's list positions (row handle = list index; the grid never sorts). The
// view reads and writes the bound objects through the list's property descriptors, so hidden
// columns work like shown ones. The focused row is the BindingSource's Position, both ways.
// Besides the DevExpress members, a test (or a click) can drive the view with:
//   ClickCell(rowHandle, column)  focus the row, raise RowCellClick and RowClick, and ButtonClick
//                                 of the column's button editor;
//   CloseUpEditor(value)          pick a value in the focused cell's drop-down editor (CloseUp);
// and GridControl.Grid is the DataGridView that shows the rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.Data
{
    public enum SummaryItemType
    {
        Sum
    }

    public enum UnboundColumnType
    {
        Bound,
        Boolean
    }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow)
        {
            Action = action;
            ControllerRow = controllerRow;
        }

        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
        }
    }

    public class EmbeddedNavigator
    {
        public Padding Margin { get; set; }
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views)
            {
                Add(view);
            }
        }
    }

    /// <summary>Hosts a DataGridView that its MainView fills from DataSource (and DataMember).</summary>
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        private object dataSource;
        private string dataMember = "";
        private BaseView mainView;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToOrderColumns = false,
                MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                RowHeadersWidth = 24,
                BackgroundColor = SystemColors.Window
            };
            Grid.DataError += (sender, e) => e.ThrowException = false;
            Controls.Add(Grid);
        }

        /// <summary>The DataGridView that shows the rows.</summary>
        public DataGridView Grid { get; }

        public EmbeddedNavigator EmbeddedNavigator { get; } = new EmbeddedNavigator();
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                (mainView as GridView)?.BindData();
            }
        }

        public string DataMember
        {
            get { return dataMember; }
            set
            {
                dataMember = value ?? "";
                (mainView as GridView)?.BindData();
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowCaption { get; set; } = true;
    }

    public class GridColumnSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items)
        {
            foreach (GridSummaryItem item in items)
            {
                Add(item);
            }
        }
    }

    /// <summary>
    /// A column of a GridView. VisibleIndex >= 0 makes it visible; Visible = false sets VisibleIndex
    /// to -1. ColumnHandle is its position in the view's Columns.
    /// </summary>
    public class GridColumn
    {
        private string fieldName = "";
        private string caption;
        private bool visible;
        private int visibleIndex = -1;
        private int width = 75;
        private RepositoryItem columnEdit;

        internal GridView View;

        public string Name { get; set; } = "";
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        public UnboundColumnType UnboundType { get; set; }

        public int ColumnHandle
        {
            get { return View == null ? -1 : View.Columns.IndexOf(this); }
        }

        public string FieldName
        {
            get { return fieldName; }
            set
            {
                fieldName = value ?? "";
                View?.LayoutChanged();
            }
        }

        public string Caption
        {
            get { return caption ?? fieldName; }
            set
            {
                caption = value;
                View?.LayoutChanged();
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (!value)
                {
                    visibleIndex = -1;
                }
                else if (visibleIndex < 0)
                {
                    // Columns keep the indices they were given and are never renumbered, so
                    // VisibleIndex can read int.MaxValue or leave gaps and ties. When laid out,
                    // ties keep their order in Columns because OrderBy is stable. DevExpress
                    // renumbers the visible columns to consecutive positions from 0.
                    visibleIndex = int.MaxValue;
                }
                View?.LayoutChanged();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value < 0 ? -1 : value;
                visible = value >= 0;
                View?.LayoutChanged();
            }
        }

        public int Width
        {
            get { return width; }
            set
            {
                width = value;
                View?.LayoutChanged();
            }
        }

        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set
            {
                columnEdit = value;
                View?.LayoutChanged();
            }
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView view;

        internal GridColumnCollection(GridView view)
        {
            this.view = view;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns)
            {
                Add(column);
            }
        }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            return this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = view;
            view.LayoutChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            view.LayoutChanged();
        }

        protected override void ClearItems()
        {
            foreach (GridColumn column in this)
            {
                column.View = null;
            }
            base.ClearItems();
            view.LayoutChanged();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum
    {
        Default,
        ShowAlways,
        ShowForFocusedCell
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, object value, bool isGetData)
        {
            Column = column;
            ListSourceRowIndex = listSourceRowIndex;
            Row = row;
            Value = value;
            IsGetData = isGetData;
        }

        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Row { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;

        public string Name { get; set; } = "";

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                gridControl = value;
                OnGridControlChanged();
            }
        }

        internal virtual void OnGridControlChanged()
        {
        }

        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle
    {
        Default,
        RowFullFocus
    }

    public enum GridMultiSelectMode
    {
        RowSelect,
        CheckBoxRowSelect
    }

    public class GridOptionsSelection
    {
        public int CheckBoxSelectorColumnWidth { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
    }

    public class GridOptionsView
    {
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    /// <summary>
    /// The grid's view: rows from its GridControl's DataSource, columns from Columns, shown in the
    /// GridControl's DataGridView when it is the MainView.
    /// </summary>
    public class GridView : BaseView
    {
        private readonly HashSet<int> selectedRows = new HashSet<int>();
        private BindingSource source;
        private bool ownSource;
        private bool initializing;
        private bool updating;
        private int lastFocusedHandle = GridControl.InvalidRowHandle;
        private object lastFocusedRow;
        private DataGridViewCheckBoxColumn selectorColumn;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; }
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        /// <summary>The column of the focused cell (set by ClickCell and by clicks).</summary>
        public GridColumn FocusedColumn { get; set; }

        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event SelectionChangedEventHandler SelectionChanged;
        public event EventHandler ShownEditor;

        public int RowCount
        {
            get { return source?.Count ?? 0; }
        }

        /// <summary>The BindingSource Position (GridControl.InvalidRowHandle when there are no rows); setting it raises FocusedRowChanged.</summary>
        public int FocusedRowHandle
        {
            get { return RowCount > 0 && source.Position >= 0 ? source.Position : GridControl.InvalidRowHandle; }
            set
            {
                if (IsDataRow(value))
                {
                    source.Position = value;
                    CheckFocus();
                }
            }
        }

        private bool Attached
        {
            get { return GridControl != null && GridControl.MainView == this; }
        }

        public object GetRow(int rowHandle)
        {
            return IsDataRow(rowHandle) ? source[rowHandle] : null;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            GridColumn column = Columns.ColumnByFieldName(fieldName);
            if (column != null)
            {
                return GetRowCellValue(rowHandle, column);
            }
            PropertyDescriptor property = Property(fieldName);
            return property == null || !IsDataRow(rowHandle) ? null : property.GetValue(source[rowHandle]);
        }

        /// <summary>The bound value, or for an unbound column the value CustomUnboundColumnData gives.</summary>
        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (!IsDataRow(rowHandle) || column == null)
            {
                return null;
            }
            object row = source[rowHandle];
            PropertyDescriptor property = Property(column.FieldName);
            if (property != null)
            {
                return property.GetValue(row);
            }
            // Any column whose field name matches no property of the list is treated as unbound
            // here, and its value is fetched through CustomUnboundColumnData whatever its
            // UnboundType is. DevExpress raises that event only for columns whose UnboundType is
            // not Bound.
            CustomColumnDataEventArgs e = new CustomColumnDataEventArgs(column, rowHandle, row, null, true);
            CustomUnboundColumnData?.Invoke(this, e);
            return e.Value;
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            SetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName), value);
        }

        /// <summary>Writes the value into the bound object (or DataRow) and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (!IsDataRow(rowHandle) || column == null)
            {
                return;
            }
            object row = source[rowHandle];
            PropertyDescriptor property = Property(column.FieldName);
            if (property != null)
            {
                property.SetValue(row, ConvertTo(value, property.PropertyType));
            }
            else
            {
                // The same rule holds when writing. A column with no matching property hands the
                // value to CustomUnboundColumnData with IsGetData false, even when its UnboundType
                // is Bound.
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, rowHandle, row, value, false));
            }
            RefreshRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        /// <summary>
        /// With MultiSelect and CheckBoxRowSelect: the ticked rows, in order. Otherwise the focused
        /// row, if any.
        /// </summary>
        public int[] GetSelectedRows()
        {
            if (!CheckBoxSelect)
            {
                return IsDataRow(FocusedRowHandle) ? new[] { FocusedRowHandle } : new int[0];
            }
            return selectedRows.Where(IsDataRow).OrderBy(h => h).ToArray();
        }

        /// <summary>Ticks the row's selector box (raises SelectionChanged).</summary>
        public void SelectRow(int rowHandle)
        {
            if (IsDataRow(rowHandle) && selectedRows.Add(rowHandle))
            {
                OnSelectionChanged(CollectionChangeAction.Add, rowHandle);
            }
        }

        public void UnselectRow(int rowHandle)
        {
            if (selectedRows.Remove(rowHandle))
            {
                OnSelectionChanged(CollectionChangeAction.Remove, rowHandle);
            }
        }

        /// <summary>
        /// What a click on a cell does: focuses the row, raises RowCellClick and RowClick, then the
        /// column's button editor ButtonClick (its first button).
        /// </summary>
        public void ClickCell(int rowHandle, GridColumn column)
        {
            if (!IsDataRow(rowHandle))
            {
                return;
            }
            FocusedRowHandle = rowHandle;
            FocusedColumn = column;
            MouseEventArgs mouse = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            RowCellClick?.Invoke(this, new RowCellClickEventArgs(mouse, rowHandle, column));
            RowClick?.Invoke(this, new RowClickEventArgs(mouse, rowHandle));
            if (column?.ColumnEdit is RepositoryItemButtonEdit buttonEdit && !(buttonEdit is RepositoryItemPopupBase))
            {
                ShownEditor?.Invoke(this, EventArgs.Empty);
                buttonEdit.RaiseButtonClick(buttonEdit.Buttons.Count > 0 ? buttonEdit.Buttons[0] : null);
            }
        }

        /// <summary>
        /// Picks a value in the focused cell's drop-down editor (combo box, lookup, image combo):
        /// raises ShownEditor and the editor's CloseUp with the value, then stores the value in the
        /// cell unless the handler cleared AcceptValue.
        /// </summary>
        public void CloseUpEditor(object value)
        {
            int rowHandle = FocusedRowHandle;
            if (!IsDataRow(rowHandle) || !(FocusedColumn?.ColumnEdit is RepositoryItemPopupBase popup))
            {
                return;
            }
            GridColumn column = FocusedColumn;
            ShownEditor?.Invoke(this, EventArgs.Empty);
            CloseUpEventArgs e = popup.RaiseCloseUp(value);
            if (e.AcceptValue && column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly)
            {
                SetRowCellValue(rowHandle, column, e.Value);
            }
        }

        public override void BeginInit()
        {
            initializing = true;
        }

        public override void EndInit()
        {
            initializing = false;
            LayoutChanged();
        }

        internal override void OnGridControlChanged()
        {
            if (Attached)
            {
                BindData();
            }
        }

        private bool CheckBoxSelect
        {
            get { return OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect; }
        }

        private bool IsDataRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < RowCount;
        }

        private PropertyDescriptor Property(string fieldName)
        {
            if (source == null || string.IsNullOrEmpty(fieldName))
            {
                return null;
            }
            return ((ITypedList)source).GetItemProperties(null).Find(fieldName, true);
        }

        private static object ConvertTo(object value, Type type)
        {
            if (value == null || value == DBNull.Value || type.IsInstanceOfType(value))
            {
                return value;
            }
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target == typeof(string))
            {
                return value.ToString();
            }
            if (target.IsEnum)
            {
                return value is string name ? Enum.Parse(target, name) : Enum.ToObject(target, value);
            }
            return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
        }

        /// <summary>Takes the rows from the GridControl's DataSource and shows them.</summary>
        internal void BindData()
        {
            if (!Attached)
            {
                return;
            }
            if (source != null)
            {
                source.CurrencyManager.ListChanged -= StandIn.ListPosition.KeepInside;
                source.ListChanged -= SourceListChanged;
                source.PositionChanged -= SourcePositionChanged;
                if (ownSource)
                {
                    source.Dispose();
                }
            }
            object dataSource = GridControl.DataSource;
            ownSource = !(dataSource is BindingSource && GridControl.DataMember.Length == 0);
            source = ownSource ? (dataSource == null ? null : new BindingSource(dataSource, GridControl.DataMember)) : (BindingSource)dataSource;
            selectedRows.Clear();
            // The DataGridView binds after this view, so that KeepInside runs ahead of it.
            GridControl.Grid.DataSource = null;
            if (source != null)
            {
                source.CurrencyManager.ListChanged += StandIn.ListPosition.KeepInside;
                source.ListChanged += SourceListChanged;
                source.PositionChanged += SourcePositionChanged;
            }
            GridControl.Grid.DataSource = source;
            LayoutChanged();
            CheckFocus();
        }

        /// <summary>Rebuilds the DataGridView's columns from Columns (shown ones by VisibleIndex).</summary>
        internal void LayoutChanged()
        {
            if (initializing || !Attached)
            {
                return;
            }
            DataGridView grid = GridControl.Grid;
            if (selectorColumn == null)
            {
                grid.CellFormatting += GridCellFormatting;
                grid.CellMouseClick += GridCellMouseClick;
                grid.CellValueChanged += GridCellValueChanged;
                grid.CurrentCellChanged += GridCurrentCellChanged;
                grid.DataBindingComplete += (sender, e) => ShowSelection();
                grid.EditingControlShowing += (sender, e) => ShownEditor?.Invoke(this, EventArgs.Empty);
                selectorColumn = new DataGridViewCheckBoxColumn { HeaderText = "", ReadOnly = true, Frozen = true, SortMode = DataGridViewColumnSortMode.NotSortable };
            }
            grid.Columns.Clear();
            if (CheckBoxSelect)
            {
                selectorColumn.Width = OptionsSelection.CheckBoxSelectorColumnWidth > 0 ? OptionsSelection.CheckBoxSelectorColumnWidth : 24;
                grid.Columns.Add(selectorColumn);
            }
            foreach (GridColumn column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                bool button = column.ColumnEdit is RepositoryItemButtonEdit && !(column.ColumnEdit is RepositoryItemPopupBase);
                DataGridViewColumn shown = button ? (DataGridViewColumn)new DataGridViewButtonColumn() : new DataGridViewTextBoxColumn();
                shown.Name = column.Name;
                shown.HeaderText = column.OptionsColumn.ShowCaption ? column.Caption : "";
                shown.DataPropertyName = Property(column.FieldName) != null ? column.FieldName : "";
                shown.Width = column.Width;
                shown.SortMode = DataGridViewColumnSortMode.NotSortable;
                shown.ReadOnly = !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly || column.ColumnEdit is RepositoryItemPopupBase;
                string format = column.DisplayFormat.FormatString ?? "";
                shown.DefaultCellStyle.Format = format.StartsWith("{0:") && format.EndsWith("}") ? format.Substring(3, format.Length - 4) : format;
                shown.Tag = column;
                grid.Columns.Add(shown);
            }
            ShowSelection();
        }

        private void SourceListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.ItemDeleted)
            {
                selectedRows.Clear();
                ShowSelection();
            }
            // A row added through the BindingSource (AddNew) gets the focus; when a row is deleted the
            // focus stays on the same object, or on the row that takes the deleted focused row's place.
            // (Mono's CurrencyManager does neither by itself.)
            if (e.ListChangedType == ListChangedType.ItemAdded && e.NewIndex >= 0 && e.NewIndex < source.Count)
            {
                source.Position = e.NewIndex;
            }
            else if (e.ListChangedType == ListChangedType.ItemDeleted && lastFocusedHandle >= 0)
            {
                int keep = e.NewIndex < lastFocusedHandle ? lastFocusedHandle - 1 : Math.Min(lastFocusedHandle, source.Count - 1);
                if (keep >= 0)
                {
                    source.Position = keep;
                }
            }
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
            {
                LayoutChanged();
            }
            CheckFocus();
        }

        private void SourcePositionChanged(object sender, EventArgs e)
        {
            CheckFocus();
        }

        /// <summary>Raises FocusedRowChanged when the focused row (its handle or its object) has changed to a data row.</summary>
        private void CheckFocus()
        {
            int handle = FocusedRowHandle;
            object row = GetRow(handle);
            if (handle == lastFocusedHandle && row == lastFocusedRow)
            {
                return;
            }
            int previous = lastFocusedHandle;
            lastFocusedHandle = handle;
            lastFocusedRow = row;
            if (row != null)
            {
                SyncCurrentCell(handle);
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, handle));
            }
        }

        private void SyncCurrentCell(int rowHandle)
        {
            DataGridView grid = GridControl?.Grid;
            if (grid == null || !Attached || rowHandle >= grid.Rows.Count || grid.ColumnCount == 0)
            {
                return;
            }
            DataGridViewCell current = grid.CurrentCell;
            if (current == null || current.RowIndex != rowHandle)
            {
                int columnIndex = current?.ColumnIndex ?? grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index;
                updating = true;
                try
                {
                    grid.CurrentCell = grid[columnIndex, rowHandle];
                }
                finally
                {
                    updating = false;
                }
            }
        }

        private void RefreshRow(int rowHandle)
        {
            updating = true;
            try
            {
                source.ResetItem(rowHandle);
                if (Attached && rowHandle < GridControl.Grid.Rows.Count)
                {
                    GridControl.Grid.InvalidateRow(rowHandle);
                }
            }
            finally
            {
                updating = false;
            }
        }

        private void OnSelectionChanged(CollectionChangeAction action, int rowHandle)
        {
            ShowSelection();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(action, rowHandle));
        }

        /// <summary>Ticks the selector boxes of the selected rows.</summary>
        private void ShowSelection()
        {
            if (!Attached || selectorColumn?.DataGridView != GridControl.Grid)
            {
                return;
            }
            updating = true;
            try
            {
                foreach (DataGridViewRow row in GridControl.Grid.Rows)
                {
                    row.Cells[selectorColumn.Index].Value = selectedRows.Contains(row.Index);
                }
            }
            finally
            {
                updating = false;
            }
        }

        private void GridCurrentCellChanged(object sender, EventArgs e)
        {
            DataGridViewCell current = GridControl.Grid.CurrentCell;
            if (!updating && current != null && IsDataRow(current.RowIndex) && source.Position != current.RowIndex)
            {
                source.Position = current.RowIndex;
            }
        }

        private void GridCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (!IsDataRow(e.RowIndex))
            {
                return;
            }
            DataGridViewColumn shown = GridControl.Grid.Columns[e.ColumnIndex];
            if (shown.DataPropertyName.Length == 0 && shown.Tag is GridColumn column)
            {
                e.Value = Convert.ToString(GetRowCellValue(e.RowIndex, column));
                e.FormattingApplied = true;
            }
        }

        private void GridCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!IsDataRow(e.RowIndex) || e.ColumnIndex < 0)
            {
                return;
            }
            DataGridViewColumn shown = GridControl.Grid.Columns[e.ColumnIndex];
            if (shown == selectorColumn)
            {
                if (selectedRows.Contains(e.RowIndex))
                {
                    UnselectRow(e.RowIndex);
                }
                else
                {
                    SelectRow(e.RowIndex);
                }
                return;
            }
            GridColumn column = shown.Tag as GridColumn;
            ClickCell(e.RowIndex, column);
            if (column?.ColumnEdit is RepositoryItemPopupBase popup && column.OptionsColumn.AllowEdit)
            {
                ContextMenuStrip menu = new ContextMenuStrip();
                foreach (KeyValuePair<object, string> item in popup.PopupItems())
                {
                    object value = item.Key;
                    menu.Items.Add(item.Value, null, (s, args) => CloseUpEditor(value));
                }
                menu.Closed += (s, args) => GridControl.BeginInvoke((MethodInvoker)menu.Dispose);
                Rectangle cell = GridControl.Grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                menu.Show(GridControl.Grid, new Point(cell.Left, cell.Bottom));
            }
        }

        private void GridCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (updating || !IsDataRow(e.RowIndex) || e.ColumnIndex < 0 || !(GridControl.Grid.Columns[e.ColumnIndex].Tag is GridColumn column))
            {
                return;
            }
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, column, GetRowCellValue(e.RowIndex, column)));
        }
    }
}
