/*
 * Stand-in for DevExpress.XtraGrid (GridControl, Views.Base, Views.Grid, Columns, ...) of
 * DevExpress WinForms, built on System.Windows.Forms: a GridControl hosts a DataGridView that
 * shows the rows of its DataSource (DataTable, DataView, DataSet+DataMember, IListSource, IList
 * or any IEnumerable) in the main view's visible columns, under an auto-filter row of text
 * boxes when the view shows one. The view keeps the row list, the focused row and the selection
 * itself (so it works before the control is shown), answers the row helpers, raises its events
 * from the DataGridView's, and exports its rows to a file.
 * Only the members the project calls are here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    /// <summary>Grid control: hosts a DataGridView that draws its main view.</summary>
    public class GridControl : UserControl, ISupportInitialize, DevExpress.XtraPrinting.IPrintable
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        internal readonly DataGridView Grid;
        // The auto-filter row (OptionsView.ShowAutoFilterRow): a box over each column, above the rows.
        readonly Panel filterBar = new Panel { Dock = DockStyle.Top, Height = 22, Visible = false };
        readonly FlowLayoutPanel filterRow = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
        object dataSource;
        string dataMember = "";
        BaseView mainView;
        int initCount;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoGenerateColumns = false,
                BackgroundColor = SystemColors.Window,
                RowHeadersWidth = 30,
            };
            Grid.RowTemplate.Height = 22;
            Controls.Add(Grid);
            filterBar.Controls.Add(filterRow);
            Controls.Add(filterBar);
            Grid.Scroll += (s, e) => filterRow.Left = -Grid.HorizontalScrollingOffset;
            Grid.ColumnWidthChanged += (s, e) => { if (filterRow.Controls.Count > e.Column.Index + 1) filterRow.Controls[e.Column.Index + 1].Width = e.Column.Width; };
            Grid.CellValueNeeded += (s, e) => View?.UiCellValueNeeded(e);
            Grid.CellValuePushed += (s, e) => View?.UiCellValuePushed(e);
            Grid.CellFormatting += (s, e) => View?.UiCellFormatting(e);
            Grid.CurrentCellChanged += (s, e) => View?.UiCurrentCellChanged();
            Grid.SelectionChanged += (s, e) => View?.UiSelectionChanged();
            Grid.CellMouseClick += (s, e) => View?.UiCellClick(e, 1);
            Grid.CellMouseDoubleClick += (s, e) => View?.UiCellClick(e, 2);
            Grid.MouseDown += (s, e) => { View?.UiMouseDown(e); OnMouseDown(e); };
            Grid.MouseUp += (s, e) => { OnMouseUp(e); ShowContextMenu(e); };
            Grid.KeyDown += (s, e) => { View?.UiKeyDown(e); OnKeyDown(e); };
            Grid.ColumnHeaderMouseClick += (s, e) => View?.UiHeaderClick(e);
        }

        GridView View { get { return mainView as GridView; } }

        [DefaultValue(null)]
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; RefreshDataSource(); }
        }
        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; RefreshDataSource(); } }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null)
                {
                    if (value.GridControl != this) value.GridControl = this;
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                }
                RefreshDataSource();
            }
        }
        public BaseView DefaultView { get { return mainView; } }
        /// <summary>
        /// Setting FocusedView does nothing in this stub, and reading it always gives the main
        /// view, unlike DevExpress, where the focused view can be a detail view.
        /// </summary>
        public BaseView FocusedView { get { return mainView; } set { } }
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public object MenuManager { get; set; }
        public object ExternalRepository { get; set; }
        /// <summary>
        /// UseEmbeddedNavigator is only stored here and no navigator is ever shown, unlike
        /// DevExpress, which displays the navigator bar under the grid when it is true.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public GridEmbeddedNavigator EmbeddedNavigator { get; } = new GridEmbeddedNavigator();

        /// <summary>Reloads the main view's rows from the data source and redraws.</summary>
        public virtual void RefreshDataSource()
        {
            (mainView as ColumnView)?.ReloadRows();
        }

        internal IEnumerable ResolveSource()
        {
            object src = dataSource;
            if (src is DataSet ds)
                src = !string.IsNullOrEmpty(dataMember) && ds.Tables.Contains(dataMember) ? ds.Tables[dataMember] : (ds.Tables.Count > 0 ? ds.Tables[0] : null);
            if (src is DataTable dt) return dt.DefaultView;
            if (src is IListSource ls) return ls.GetList();
            if (src is string) return null;
            return src as IEnumerable;
        }

        public void BeginUpdate() { initCount++; }
        public void EndUpdate() { if (--initCount <= 0) { initCount = 0; Render(); } }
        public void BeginInit() { initCount++; }
        public void EndInit() { if (--initCount <= 0) { initCount = 0; RefreshDataSource(); } }
        internal bool Updating { get { return initCount > 0; } }

        // The DataGridView picks its own first row when it is created or shown; until that has
        // happened the view's selection is pushed to it and its own changes are ignored.
        internal bool UiReady;
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Render(); ResyncLater(); }
        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); if (Visible && IsHandleCreated) ResyncLater(); }
        void ResyncLater()
        {
            UiReady = false;
            BeginInvoke((MethodInvoker)(() => { (mainView as ColumnView)?.SyncSelectionToUi(); UiReady = true; }));
        }

        /// <summary>Rebuilds the DataGridView's columns and row count from the main view.</summary>
        internal void Render()
        {
            if (Updating) return;
            View?.RenderTo(Grid);
            RenderFilterRow();
        }

        /// <summary>What is typed in a column's box of the auto-filter row becomes its filter, [Field] = 'text'.</summary>
        void RenderFilterRow()
        {
            var cols = Grid.Columns.Cast<DataGridViewColumn>().ToList();
            filterBar.Visible = View != null && View.OptionsView.ShowAutoFilterRow;
            if (!filterBar.Visible || filterRow.Controls.Count == cols.Count + 1 && cols.All(c => filterRow.Controls[c.Index + 1].Tag == c.Tag)) return;
            filterRow.Controls.Clear();
            filterRow.Controls.Add(new Label { Width = Grid.RowHeadersVisible ? Grid.RowHeadersWidth : 0, Margin = Padding.Empty });
            foreach (var c in cols)
            {
                var column = (GridColumn)c.Tag;
                var box = new TextBox { Width = c.Width, Margin = Padding.Empty, Tag = column };
                // The typed text always becomes an equality filter, and the column's
                // OptionsFilter.AutoFilterCondition is not read, unlike DevExpress, which builds
                // the auto-filter from that condition.
                box.TextChanged += (s, e) => column.FilterInfo = new ColumnFilterInfo(box.Text.Length == 0 ? "" : "[" + column.FieldName + "] = '" + box.Text.Replace("'", "''") + "'");
                filterRow.Controls.Add(box);
            }
        }

        void ShowContextMenu(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            var m = MenuManager as DevExpress.XtraBars.BarManager;
            m?.GetPopupContextMenu(this)?.ShowPopup(PointToScreen(e.Location));
        }

        public void ExportToXls(string filePath) { (mainView as ColumnView)?.ExportToXls(filePath); }
        public void ExportToXlsx(string filePath) { (mainView as ColumnView)?.ExportToXlsx(filePath); }
        public void ExportToPdf(string filePath) { (mainView as ColumnView)?.ExportToPdf(filePath); }
        public void ExportToCsv(string filePath) { (mainView as ColumnView)?.ExportToCsv(filePath); }
        public void ExportToText(string filePath) { (mainView as ColumnView)?.ExportToText(filePath); }
        public void ExportToHtml(string filePath) { (mainView as ColumnView)?.ExportToHtml(filePath); }
        public void ShowPrintPreview() { DevExpress.XtraPrinting.PrintingStandIn.Preview(this, (mainView as ColumnView)?.ExportText("\t")); }
        public void ShowRibbonPrintPreview() { ShowPrintPreview(); }
        public void Print() { DevExpress.XtraPrinting.PrintingStandIn.Print((mainView as ColumnView)?.ExportText("\t")); }
        public void ForceInitialize() { RefreshDataSource(); }
    }

    public class GridEmbeddedNavigator
    {
        public object Buttons { get; } = new object();
        public string TextStringFormat { get; set; }
    }

    public class GridLevelTree { public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>(); }
    public class GridLevelNode { public string RelationName { get; set; } public BaseView LevelTemplate { get; set; } }

    public class ViewRepositoryCollection : CollectionBase
    {
        public BaseView this[int index] { get { return (BaseView)List[index]; } }
        public int Add(BaseView v) { return List.Add(v); }
        public void AddRange(BaseView[] views) { foreach (var v in views) if (!List.Contains(v)) List.Add(v); }
        public bool Contains(BaseView v) { return List.Contains(v); }
    }

    public class GridFormatRule
    {
        public GridColumn Column { get; set; }
        public GridColumn ColumnApplyTo { get; set; }
        public string Name { get; set; }
        public bool ApplyToRow { get; set; }
        public bool Enabled { get; set; } = true;
        public object Rule { get; set; }
    }

    public class GridFormatRuleCollection : List<GridFormatRule> { }

    public class StyleFormatCondition : DevExpress.XtraEditors.FormatConditionRuleValue
    {
        public StyleFormatCondition() { }
        public StyleFormatCondition(DevExpress.XtraEditors.FormatCondition condition, GridColumn column, object tag, object val1)
        { Condition = condition; Column = column; Value1 = val1; }
        public GridColumn Column { get; set; }
        public bool ApplyToRow { get; set; }
    }
    public class StyleFormatConditionCollection : List<StyleFormatCondition> { }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith, DoesNotContain, DoesNotEqual, Greater, GreaterOrEqual, Less, LessOrEqual }
    public enum FixedStyle { None, Left, Right }
    public enum ColumnFilterType { None, Value, Custom, AutoFilter }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool Printable { get; set; } = true;
        public DefaultBoolean AllowMerge { get; set; }
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool TabStop { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public AutoFilterCondition AutoFilterCondition { get; set; }
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
        public bool FilterBySortField { get; set; }
        public DefaultBoolean ShowEmptyDateFilter { get; set; }
    }

    /// <summary>Column filter; FilterString is an expression such as [Field] = 'value'.</summary>
    public class ColumnFilterInfo
    {
        public static readonly ColumnFilterInfo Empty = new ColumnFilterInfo();
        public ColumnFilterInfo() { FilterString = ""; }
        public ColumnFilterInfo(string filterString) { FilterString = filterString ?? ""; }
        public ColumnFilterInfo(string filterString, string displayText) { FilterString = filterString ?? ""; DisplayText = displayText; }
        public ColumnFilterInfo(object value, string filterString, string displayText) { Value = value; FilterString = filterString ?? ""; DisplayText = displayText; }
        public string FilterString { get; }
        public string DisplayText { get; }
        public object Value { get; }
        public ColumnFilterType Type { get { return string.IsNullOrEmpty(FilterString) ? ColumnFilterType.None : ColumnFilterType.Custom; } }
    }

    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) { SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
        /// <summary>
        /// Nothing in this stub computes summaries, so SummaryValue stays null and no footer is
        /// drawn, whereas DevExpress calculates column and group summaries.
        /// </summary>
        public object SummaryValue { get; internal set; }
    }
    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
        public GridColumnSummaryItem(SummaryItemType summaryType) { SummaryType = summaryType; }
    }
    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInColumn, string displayFormat) : base(summaryType, fieldName, displayFormat) { ShowInGroupColumnFooter = showInColumn; }
    }
    public class GridColumnSummaryItemCollection : List<GridColumnSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i as GridColumnSummaryItem ?? new GridColumnSummaryItem(i.SummaryType, i.FieldName, i.DisplayFormat)); }
    }
    public class GridGroupSummaryItemCollection : List<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { base.AddRange(items); }
    }

    /// <summary>One grid column: which field it shows, its caption and where it stands.</summary>
    public class GridColumn : Component
    {
        bool visible;
        int visibleIndex = -1;
        string caption, fieldName = "";
        int width = 75;
        ColumnFilterInfo filterInfo = ColumnFilterInfo.Empty;
        ColumnSortOrder sortOrder;
        public GridColumn() { SummaryItem = new GridColumnSummaryItem(); }
        public ColumnView View { get; internal set; }
        public string Name { get; set; } = "";
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get { return caption ?? fieldName; } set { caption = value; Changed(); } }
        public string CustomizationCaption { get; set; }
        public string GetCaption() { return Caption; }
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0) visibleIndex = View == null ? 0 : View.VisibleColumns.Count() - 1;
                if (!value) visibleIndex = -1;
                Changed();
            }
        }
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public int AbsoluteIndex { get { return View == null ? -1 : View.Columns.IndexOf(this); } }
        public RepositoryItem ColumnEdit { get; set; }
        public RepositoryItem RealColumnEdit { get { return ColumnEdit; } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
        public GridColumnSummaryItem SummaryItem { get; private set; }
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        public ColumnFilterInfo FilterInfo
        {
            get { return filterInfo; }
            set { filterInfo = value ?? ColumnFilterInfo.Empty; View?.ReloadRows(); }
        }
        public ColumnSortOrder SortOrder { get { return sortOrder; } set { sortOrder = value; View?.ReloadRows(); } }
        public int SortIndex { get; set; } = -1;
        public int GroupIndex { get; set; } = -1;
        public FixedStyle Fixed { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public Type ColumnType { get; internal set; } = typeof(object);
        public bool ReadOnly { get { return OptionsColumn.ReadOnly || !OptionsColumn.AllowEdit; } }
        /// <summary>
        /// BestFit has an empty body here, while DevExpress resizes the column to fit its content.
        /// </summary>
        public void BestFit() { }
        public void ClearFilter() { FilterInfo = ColumnFilterInfo.Empty; }
        void Changed() { View?.ColumnsChanged(); }
        public override string ToString() { return Caption; }
    }

    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }
        /// <summary>By field name, then by column name.</summary>
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName) ?? ColumnByName(fieldName); } }
        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.Ordinal)) return c;
            return null;
        }
        public GridColumn ColumnByName(string name)
        {
            foreach (GridColumn c in List) if (c.Name == name) return c;
            return null;
        }
        public int Add(GridColumn column) { return List.Add(column); }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) List.Add(c); }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName, Name = "col" + fieldName }; Add(c); return c; }
        public GridColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddVisible(fieldName); c.Caption = caption; return c; }
        public void Remove(GridColumn column) { List.Remove(column); }
        public int IndexOf(GridColumn column) { return List.IndexOf(column); }
        public bool Contains(GridColumn column) { return List.Contains(column); }
        protected override void OnInsertComplete(int index, object value) { ((GridColumn)value).View = view; view.ColumnsChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ((GridColumn)value).View = null; view.ColumnsChanged(); }
        protected override void OnClearComplete() { view.ColumnsChanged(); }
        IEnumerator<GridColumn> IEnumerable<GridColumn>.GetEnumerator() { foreach (GridColumn c in List) yield return c; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AutoExpandAllGroups { get; set; }
        public bool KeepGroupExpandedOnSorting { get; set; } = true;
        public bool FocusLeaveOnTab { get; set; }
        public DefaultBoolean AlignGroupSummaryInGroupRow { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoSelectAllInEditor { get; set; } = true;
        public DevExpress.XtraGrid.Views.Grid.EditorShowMode EditorShowMode { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
    }

    public class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool InvertSelection { get; set; }
        public bool RequireControlForMultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public int CheckBoxSelectorColumnWidth { get; set; }
        public bool UseIndicatorForSelection { get; set; } = true;
    }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public class ColumnViewOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool AllowHtmlDrawHeaders { get; set; }
        public bool AutoCalcPreviewLineCount { get; set; }
        public bool AutoSizeInLayoutControl { get; set; }
        public bool ShowViewCaption { get; set; }
        public bool ShowPreview { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public DevExpress.XtraGrid.Views.Grid.NewItemRowPosition NewItemRowPosition { get; set; }
        public DevExpress.XtraGrid.Views.Grid.ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowChildrenInGroupPanel { get; set; }
        public bool AllowCellMerge { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode GroupFooterShowMode { get; set; }
    }

    public class ViewPrintOptionsBase
    {
        public bool UsePrintStyles { get; set; } = true;
        public bool PrintDetails { get; set; }
        public bool ExpandAllDetails { get; set; }
        public bool AutoWidth { get; set; } = true;
        public bool PrintHeader { get; set; } = true;
        public bool PrintFooter { get; set; } = true;
        public bool PrintGroupFooter { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintVertLines { get; set; } = true;
    }

    public class ColumnViewOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool UseNewCustomFilterDialog { get; set; }
        public bool AllowMRUFilterList { get; set; } = true;
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowFilterIncrementalSearch { get; set; } = true;
    }

    public class ViewCustomizationOptions
    {
        public bool AllowSort { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowRowSizing { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public DefaultBoolean ShowAddNewSummaryItem { get; set; }
        public bool ShowAutoFilterRowItem { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
        public bool SmartDetailExpand { get; set; } = true;
        public bool AllowZoomDetail { get; set; } = true;
        public bool AllowExpandEmptyDetails { get; set; }
    }

    public class ColumnViewOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public bool AllowFindPanel { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public string FindNullPrompt { get; set; }
    }

    /// <summary>Base of all views: a component tied to a GridControl.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                gridControl = value;
                if (value != null && value.MainView == null) value.MainView = this;
            }
        }
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public object DataSource { get { return GridControl?.DataSource; } }
        public string ViewCaption { get; set; }
        public bool IsLoading { get; protected set; }
        public event EventHandler Layout;
        public event EventHandler DataSourceChanged;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler GotFocus;
        protected void RaiseLayout() { Layout?.Invoke(this, EventArgs.Empty); }
        protected void RaiseDataSourceChanged() { DataSourceChanged?.Invoke(this, EventArgs.Empty); }
        protected void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }
        protected void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        protected void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        protected void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        public virtual void BeginUpdate() { gridControl?.BeginUpdate(); }
        public virtual void EndUpdate() { gridControl?.EndUpdate(); }
        public virtual void BeginDataUpdate() { BeginUpdate(); }
        public virtual void EndDataUpdate() { EndUpdate(); }
        public virtual void RefreshData() { }
        public virtual void LayoutChanged() { gridControl?.Render(); }
        public void Invalidate() { gridControl?.Grid.Invalidate(); }
        public bool IsFocusedView { get { return gridControl != null && gridControl.MainView == this; } }
        /// <summary>
        /// The layout save and restore methods have empty bodies in this stub, whereas DevExpress
        /// writes the view's layout to, and reads it back from, the file, stream or registry.
        /// </summary>
        public void SaveLayoutToXml(string path) { }
        public void RestoreLayoutFromXml(string path) { }
        public void SaveLayoutToStream(Stream s) { }
        public void RestoreLayoutFromStream(Stream s) { }
        public void SaveLayoutToRegistry(string path) { }
        public void RestoreLayoutFromRegistry(string path) { }
        public virtual void ShowPrintPreview() { gridControl?.ShowPrintPreview(); }
        public virtual void Print() { gridControl?.Print(); }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prev, GridColumn focused) { PrevFocusedColumn = prev; FocusedColumn = focused; }
        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public GridColumn Column { get; internal set; }
        public object Value { get; internal set; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; internal set; }
        public int GroupRowHandle { get; internal set; }
        public bool IsForGroupRow { get { return false; } }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        public GridColumn Column { get; internal set; }
        public int ListSourceRowIndex { get; internal set; }
        public object Row { get; internal set; }
        public bool IsGetData { get; internal set; }
        public bool IsSetData { get { return !IsGetData; } }
        public object Value { get; set; }
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);


    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }
        public object CellValue { get; internal set; }
        public string DisplayText { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Graphics Graphics { get; internal set; }
        public Rectangle Bounds { get; internal set; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);


    /// <summary>
    /// View over the control's rows: keeps the list of rows (after the column filters), the
    /// focused row and the selected rows, and reads/writes cells by field name.
    /// </summary>
    public class ColumnView : BaseView
    {
        protected List<object> rows = new List<object>();
        protected List<int> sourceIndex = new List<int>();
        IList sourceList;
        readonly List<int> selected = new List<int>();
        int focusedRowHandle = GridControl.InvalidRowHandle;
        GridColumn focusedColumn;
        string activeFilterString = "";
        readonly Dictionary<string, object> unbound = new Dictionary<string, object>();
        protected bool syncing;

        public ColumnView() { Columns = new GridColumnCollection(this); }
        public GridColumnCollection Columns { get; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();
        public ColumnViewOptionsFilter OptionsFilter { get; } = new ColumnViewOptionsFilter();
        public ViewPrintOptionsBase OptionsPrint { get; } = new ViewPrintOptionsBase();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        /// <summary>
        /// FormatRules and FormatConditions are only stored here and never change how cells look,
        /// unlike DevExpress, which applies them when painting.
        /// </summary>
        public GridFormatRuleCollection FormatRules { get; } = new GridFormatRuleCollection();
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();
        public IEnumerable<GridColumn> VisibleColumns { get { return Columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex); } }
        public GridColumn GetVisibleColumn(int index) { return VisibleColumns.ElementAtOrDefault(index); }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event SelectionChangedEventHandler SelectionChanged;
        public event ValidateRowEventHandler ValidateRow;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler ShownEditor;
        public event CancelEventHandler ShowingEditor;
        public event InitNewRowEventHandler InitNewRow;

        internal void ColumnsChanged() { if (!syncing) GridControl?.Render(); }

        /// <summary>Reads the rows of the control's data source and applies the column filters.</summary>
        internal void ReloadRows()
        {
            var prevFocus = focusedRowHandle;
            var src = GridControl?.ResolveSource();
            sourceList = src as IList ?? src?.Cast<object>().ToList();
            rows.Clear();
            sourceIndex.Clear();
            if (sourceList != null)
            {
                if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns) PopulateColumns();
                var filters = Columns.Cast<GridColumn>().Select(c => c.FilterInfo.FilterString).Where(s => !string.IsNullOrEmpty(s)).ToList();
                if (!string.IsNullOrEmpty(activeFilterString)) filters.Add(activeFilterString);
                for (int i = 0; i < sourceList.Count; i++)
                {
                    var r = sourceList[i];
                    if (filters.All(f => FilterMatches(f, r))) { rows.Add(r); sourceIndex.Add(i); }
                }
                // Only the first column that has a sort order is sorted on, and SortIndex is never
                // read, whereas DevExpress sorts by every sorted column in SortIndex order.
                var sortCol = Columns.Cast<GridColumn>().FirstOrDefault(c => c.SortOrder != ColumnSortOrder.None);
                if (sortCol != null)
                {
                    var order = Enumerable.Range(0, rows.Count).OrderBy(i => GetListValue(rows[i], sortCol) as IComparable, Comparer<IComparable>.Create((a, b) => a == null ? (b == null ? 0 : -1) : b == null ? 1 : a.CompareTo(b))).ToList();
                    if (sortCol.SortOrder == ColumnSortOrder.Descending) order.Reverse();
                    rows = order.Select(i => rows[i]).ToList();
                    sourceIndex = order.Select(i => sourceIndex[i]).ToList();
                }
            }
            selected.RemoveAll(h => h >= rows.Count);
            focusedRowHandle = rows.Count == 0 ? GridControl.InvalidRowHandle : (prevFocus >= 0 && prevFocus < rows.Count ? prevFocus : 0);
            if (rows.Count > 0 && selected.Count == 0) selected.Add(focusedRowHandle);
            RaiseDataSourceChanged();
            GridControl?.Render();
            RaiseLayout();
            if (prevFocus != focusedRowHandle) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prevFocus, focusedRowHandle));
        }

        /// <summary>Evaluates a filter of the form [F] op 'v' (And ...), Contains([F],'v'), StartsWith([F],'v').</summary>
        bool FilterMatches(string filter, object row)
        {
            foreach (var part in Regex.Split(filter, @"\s+And\s+", RegexOptions.IgnoreCase))
            {
                var p = part.Trim().Trim('(', ')');
                var m = Regex.Match(p, @"^(Contains|StartsWith|EndsWith)\(\[([^\]]+)\],\s*'(.*)'$", RegexOptions.IgnoreCase);
                if (m.Success)
                {
                    var s = Convert.ToString(GetListValue(row, m.Groups[2].Value));
                    var v = m.Groups[3].Value.Replace("''", "'");
                    var fn = m.Groups[1].Value.ToLowerInvariant();
                    if (!(fn == "contains" ? s.Contains(v) : fn == "startswith" ? s.StartsWith(v) : s.EndsWith(v))) return false;
                    continue;
                }
                m = Regex.Match(p, @"^\[([^\]]+)\]\s*(=|==|<>|!=|>=|<=|>|<)\s*(?:'((?:[^']|'')*)'|(\S+))$");
                // A part this parser does not recognise, such as one joined by Or or using Like,
                // is skipped and so passes every row, whereas DevExpress evaluates its full
                // criteria language.
                if (!m.Success) continue;
                var val = GetListValue(row, m.Groups[1].Value);
                var text = m.Groups[3].Success ? m.Groups[3].Value.Replace("''", "'") : m.Groups[4].Value;
                int cmp = Compare(val, text);
                switch (m.Groups[2].Value)
                {
                    case "=": case "==": if (cmp != 0) return false; break;
                    case "<>": case "!=": if (cmp == 0) return false; break;
                    case ">": if (cmp <= 0) return false; break;
                    case "<": if (cmp >= 0) return false; break;
                    case ">=": if (cmp < 0) return false; break;
                    case "<=": if (cmp > 0) return false; break;
                }
            }
            return true;
        }

        static int Compare(object value, string text)
        {
            if (value == null || value is DBNull) return text.Length == 0 ? 0 : -1;
            decimal a, b;
            if (!(value is string) && decimal.TryParse(Convert.ToString(value), out a) && decimal.TryParse(text, out b)) return a.CompareTo(b);
            return string.CompareOrdinal(Convert.ToString(value), text);
        }

        public string ActiveFilterString
        {
            get { return string.Join(" And ", Columns.Cast<GridColumn>().Select(c => c.FilterInfo.FilterString).Concat(new[] { activeFilterString }).Where(f => f.Length > 0)); }
            set { activeFilterString = value ?? ""; ReloadRows(); ColumnFilterChanged?.Invoke(this, EventArgs.Empty); }
        }
        /// <summary>
        /// ActiveFilterEnabled is stored but not read by ReloadRows, so column filters stay
        /// applied, unlike DevExpress, which turns the filter off while it is false.
        /// </summary>
        public bool ActiveFilterEnabled { get; set; } = true;
        public void ClearColumnsFilter()
        {
            syncing = true;
            foreach (GridColumn c in Columns) c.ClearFilter();
            syncing = false;
            activeFilterString = "";
            ReloadRows();
        }
        public void ClearSorting() { foreach (GridColumn c in Columns) c.SortOrder = ColumnSortOrder.None; }

        /// <summary>Makes one visible column per field of the rows' type.</summary>
        public virtual void PopulateColumns()
        {
            syncing = true;
            Columns.Clear();
            PropertyDescriptorCollection props = null;
            if (sourceList is ITypedList tl) props = tl.GetItemProperties(null);
            else if (sourceList != null && sourceList.Count > 0) props = TypeDescriptor.GetProperties(sourceList[0]);
            else if (sourceList != null)
            {
                var t = sourceList.GetType().GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>));
                if (t != null) props = TypeDescriptor.GetProperties(t.GetGenericArguments()[0]);
            }
            if (props != null)
                foreach (PropertyDescriptor p in props)
                {
                    if (p.PropertyType != typeof(string) && typeof(IEnumerable).IsAssignableFrom(p.PropertyType)) continue;
                    var c = new GridColumn { FieldName = p.Name, Name = "col" + p.Name, ColumnType = p.PropertyType };
                    Columns.Add(c);
                    c.Visible = true;
                }
            syncing = false;
        }

        public void PopulateColumns(object dataSource) { PopulateColumns(); }

        public int RowCount { get { return rows.Count; } }
        public int DataRowCount { get { return rows.Count; } }
        public bool IsEmpty { get { return rows.Count == 0; } }
        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }
        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < rows.Count; }
        public bool IsDataRow(int rowHandle) { return IsValidRowHandle(rowHandle); }
        /// <summary>
        /// Rows are never grouped in this stub: GroupIndex is not read, GroupCount is always zero
        /// and this is always false, whereas DevExpress groups by columns with a GroupIndex and
        /// gives group rows negative handles.
        /// </summary>
        public bool IsGroupRow(int rowHandle) { return false; }
        public bool IsNewItemRow(int rowHandle) { return rowHandle == GridControl.NewItemRowHandle; }
        public bool IsRowSelected(int rowHandle) { return GetSelectedRows().Contains(rowHandle); }
        public int GetDataSourceRowIndex(int rowHandle) { return IsValidRowHandle(rowHandle) ? sourceIndex[rowHandle] : -1; }
        public int GetRowHandle(int dataSourceIndex) { var i = sourceIndex.IndexOf(dataSourceIndex); return i < 0 ? GridControl.InvalidRowHandle : i; }
        public int GetVisibleIndex(int rowHandle) { return rowHandle; }
        public int GetVisibleRowHandle(int visibleIndex) { return visibleIndex; }

        public object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? rows[rowHandle] : null; }
        public object GetFocusedRow() { return GetRow(focusedRowHandle); }
        public DataRow GetDataRow(int rowHandle) { return (GetRow(rowHandle) as DataRowView)?.Row; }
        public DataRow GetFocusedDataRow() { return GetDataRow(focusedRowHandle); }
        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName) { return GetRowCellValue(GetRowHandle(listSourceRowIndex), fieldName); }

        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set
            {
                if (value != GridControl.InvalidRowHandle && !IsValidRowHandle(value)) value = rows.Count == 0 ? GridControl.InvalidRowHandle : Math.Max(0, Math.Min(rows.Count - 1, value));
                if (value == focusedRowHandle) return;
                var prev = focusedRowHandle;
                focusedRowHandle = value;
                selected.Clear();
                if (IsValidRowHandle(value)) selected.Add(value);
                SyncSelectionToUi();
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, value));
                SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, value));
            }
        }
        public GridColumn FocusedColumn
        {
            get { return focusedColumn; }
            set { var prev = focusedColumn; focusedColumn = value; if (prev != value) FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, value)); }
        }
        public object FocusedValue { get { return focusedColumn == null ? null : GetRowCellValue(focusedRowHandle, focusedColumn); } }

        /// <summary>The selected handles in selection order; without MultiSelect, the focused row.</summary>
        public int[] GetSelectedRows()
        {
            if (!OptionsSelection.MultiSelect) return IsValidRowHandle(focusedRowHandle) ? new[] { focusedRowHandle } : new int[0];
            return selected.Where(IsValidRowHandle).ToArray();
        }
        public void SelectRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle) || selected.Contains(rowHandle)) return;
            if (!OptionsSelection.MultiSelect) { FocusedRowHandle = rowHandle; return; }
            selected.Add(rowHandle);
            SyncSelectionToUi();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Add, rowHandle));
        }
        public void UnselectRow(int rowHandle)
        {
            if (!selected.Remove(rowHandle)) return;
            SyncSelectionToUi();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Remove, rowHandle));
        }
        public void SelectRange(int startRowHandle, int endRowHandle)
        {
            for (int h = Math.Min(startRowHandle, endRowHandle); h <= Math.Max(startRowHandle, endRowHandle); h++) if (IsValidRowHandle(h) && !selected.Contains(h)) selected.Add(h);
            SyncSelectionToUi();
        }
        public void ClearSelection() { selected.Clear(); SyncSelectionToUi(); SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle)); }
        public void SelectAll()
        {
            if (!OptionsSelection.MultiSelect) return;
            selected.Clear();
            for (int i = 0; i < rows.Count; i++) selected.Add(i);
            SyncSelectionToUi();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
        }
        public void BeginSelection() { }
        public void EndSelection() { }

        public void MoveFirst() { FocusedRowHandle = 0; }
        public void MoveLast() { FocusedRowHandle = rows.Count - 1; }
        public void MoveNext() { FocusedRowHandle = focusedRowHandle + 1; }
        public void MovePrev() { FocusedRowHandle = focusedRowHandle - 1; }
        public void MoveBy(int delta) { FocusedRowHandle = focusedRowHandle + delta; }

        GridColumn ColumnOf(string fieldName) { return Columns.ColumnByFieldName(fieldName); }

        /// <summary>Cell value: a DataRow column, a property of the row object, or an unbound value.</summary>
        internal object GetListValue(object row, GridColumn column) { return GetListValue(row, column.FieldName, column); }
        internal object GetListValue(object row, string fieldName, GridColumn column = null)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            column = column ?? ColumnOf(fieldName);
            // An unbound type is used only when the data source has no field of that name; otherwise the column shows the field.
            bool inSource = row is DataRowView rv0 ? rv0.Row.Table.Columns.Contains(fieldName) : row is DataRow dr0 ? dr0.Table.Columns.Contains(fieldName) : TypeDescriptor.GetProperties(row)[fieldName] != null || row.GetType().GetField(fieldName) != null;
            if (column != null && column.UnboundType != UnboundColumnType.Bound && !inSource)
            {
                var idx = sourceList == null ? -1 : sourceList.IndexOf(row);
                object v;
                unbound.TryGetValue(idx + "\u0001" + fieldName, out v);
                var e = new CustomColumnDataEventArgs { Column = column, ListSourceRowIndex = idx, Row = row, IsGetData = true, Value = v };
                CustomUnboundColumnData?.Invoke(this, e);
                return e.Value;
            }
            if (row is DataRowView rv) return rv.Row.Table.Columns.Contains(fieldName) ? rv[fieldName] : null;
            if (row is DataRow dr) return dr.Table.Columns.Contains(fieldName) ? dr[fieldName] : null;
            var pd = TypeDescriptor.GetProperties(row)[fieldName];
            if (pd != null) return pd.GetValue(row);
            var fi = row.GetType().GetField(fieldName);
            return fi?.GetValue(row);
        }

        void SetListValue(object row, GridColumn column, string fieldName, object value)
        {
            if (column != null && column.UnboundType != UnboundColumnType.Bound)
            {
                var idx = sourceList == null ? -1 : sourceList.IndexOf(row);
                unbound[idx + "\u0001" + fieldName] = value;
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs { Column = column, ListSourceRowIndex = idx, Row = row, IsGetData = false, Value = value });
                return;
            }
            if (row is DataRowView rv) { rv[fieldName] = value ?? DBNull.Value; rv.EndEdit(); return; }
            var pd = TypeDescriptor.GetProperties(row)[fieldName];
            if (pd != null) { pd.SetValue(row, value == null || pd.PropertyType.IsInstanceOfType(value) ? value : ConvertTo(value, pd.PropertyType)); return; }
            var fi = row.GetType().GetField(fieldName);
            fi?.SetValue(row, value == null || fi.FieldType.IsInstanceOfType(value) ? value : ConvertTo(value, fi.FieldType));
        }

        static object ConvertTo(object value, Type t)
        {
            var u = Nullable.GetUnderlyingType(t) ?? t;
            if (value is DBNull || (value is string s && s.Length == 0 && u != typeof(string))) return null;
            if (u == typeof(Guid)) return new Guid(value.ToString());
            return u.IsEnum ? Enum.Parse(u, value.ToString()) : Convert.ChangeType(value, u);
        }

        public object GetRowCellValue(int rowHandle, string fieldName) { return GetListValue(GetRow(rowHandle), fieldName); }
        public object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetListValue(GetRow(rowHandle), column); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(focusedRowHandle, fieldName); }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(focusedRowHandle, column); }
        public string GetRowCellDisplayText(int rowHandle, string fieldName) { var c = ColumnOf(fieldName); return c == null ? Convert.ToString(GetRowCellValue(rowHandle, fieldName)) : GetRowCellDisplayText(rowHandle, c); }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            var v = GetRowCellValue(rowHandle, column);
            var text = column.ColumnEdit != null ? column.ColumnEdit.GetDisplayText(v) : column.DisplayFormat.GetDisplayText(v);
            if (column.ColumnEdit != null && !string.IsNullOrEmpty(column.DisplayFormat.FormatString)) text = column.DisplayFormat.GetDisplayText(v);
            var e = new CustomColumnDisplayTextEventArgs { Column = column, Value = v, DisplayText = text, ListSourceRowIndex = GetDataSourceRowIndex(rowHandle) };
            CustomColumnDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }
        public string GetFocusedDisplayText() { return focusedColumn == null ? "" : GetRowCellDisplayText(focusedRowHandle, focusedColumn); }
        public string GetFocusedRowCellDisplayText(string fieldName) { return GetRowCellDisplayText(focusedRowHandle, fieldName); }
        public string GetFocusedRowCellDisplayText(GridColumn column) { return GetRowCellDisplayText(focusedRowHandle, column); }

        public void SetRowCellValue(int rowHandle, string fieldName, object value) { SetRowCellValue(rowHandle, ColumnOf(fieldName), fieldName, value); }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { SetRowCellValue(rowHandle, column, column.FieldName, value); }
        void SetRowCellValue(int rowHandle, GridColumn column, string fieldName, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null) return;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            SetListValue(row, column, fieldName, value);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            RefreshRow(rowHandle);
        }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(focusedRowHandle, fieldName, value); }
        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(focusedRowHandle, column, value); }
        public void SetFocusedValue(object value) { if (focusedColumn != null) SetRowCellValue(focusedRowHandle, focusedColumn, value); }

        /// <summary>Removes the row from the data source (DataRow.Delete or IList.Remove).</summary>
        public void DeleteRow(int rowHandle)
        {
            var row = GetRow(rowHandle);
            if (row == null) return;
            if (row is DataRowView rv) rv.Delete();
            else if (sourceList != null && !sourceList.IsReadOnly && !sourceList.IsFixedSize) sourceList.Remove(row);
            ReloadRows();
        }
        public void DeleteSelectedRows()
        {
            var doomed = GetSelectedRows().Select(GetRow).Where(r => r != null).ToList();
            foreach (var row in doomed)
            {
                if (row is DataRowView rv) rv.Delete();
                else if (sourceList != null && !sourceList.IsReadOnly && !sourceList.IsFixedSize) sourceList.Remove(row);
            }
            selected.Clear();
            ReloadRows();
        }
        /// <summary>Appends a new row to the data source and focuses it.</summary>
        public void AddNewRow()
        {
            var src = GridControl?.ResolveSource();
            if (src is DataView dv) { var r = dv.Table.NewRow(); InitNewRow?.Invoke(this, new InitNewRowEventArgs(rows.Count)); dv.Table.Rows.Add(r); }
            else if (sourceList != null && !sourceList.IsFixedSize)
            {
                var t = sourceList.GetType().IsGenericType ? sourceList.GetType().GetGenericArguments()[0] : null;
                if (t == null) return;
                sourceList.Add(Activator.CreateInstance(t));
            }
            ReloadRows();
            FocusedRowHandle = rows.Count - 1;
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(rows.Count - 1));
        }
        /// <summary>
        /// UpdateCurrentRow has an empty body, and ValidateRow is never raised, whereas DevExpress
        /// validates and posts the current row and raises ValidateRow while doing so.
        /// </summary>
        public void UpdateCurrentRow() { }
        public bool PostEditor() { GridControl?.Grid.EndEdit(); return true; }
        public void CloseEditor() { GridControl?.Grid.EndEdit(); }
        public void ShowEditor() { GridControl?.Grid.BeginEdit(true); }
        public void HideEditor() { GridControl?.Grid.CancelEdit(); }
        public void CancelUpdateCurrentRow() { }
        /// <summary>
        /// ValidateEditor always returns true here without checking anything, whereas DevExpress
        /// validates the active editor's value and reports whether it passed.
        /// </summary>
        public bool ValidateEditor() { return true; }
        public override void RefreshData() { ReloadRows(); }
        public void RefreshRow(int rowHandle) { if (IsValidRowHandle(rowHandle) && GridControl != null && GridControl.Grid.RowCount > rowHandle) GridControl.Grid.InvalidateRow(rowHandle); }
        public void BestFitColumns() { GridControl?.Grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells); }
        /// <summary>
        /// The find panel methods and ApplyFindFilter have empty bodies in this stub, unlike
        /// DevExpress, which shows the find panel and filters rows by the text.
        /// </summary>
        public void ShowFindPanel() { }
        public void HideFindPanel() { }
        public void ApplyFindFilter(string text) { }
        public void ShowFilterEditor(GridColumn column) { }
        public void ShowCustomization() { }
        public void CollapseAllDetails() { }

        /// <summary>Visible columns and rows as text lines, cells split by the separator.</summary>
        internal string ExportText(string sep)
        {
            var cols = VisibleColumns.ToList();
            var sb = new StringBuilder();
            sb.AppendLine(string.Join(sep, cols.Select(c => Escape(c.Caption, sep))));
            for (int r = 0; r < rows.Count; r++) sb.AppendLine(string.Join(sep, cols.Select(c => Escape(GetRowCellDisplayText(r, c), sep))));
            return sb.ToString();
        }
        static string Escape(string s, string sep)
        {
            s = s ?? "";
            return sep == "," && (s.Contains(",") || s.Contains("\"") || s.Contains("\n")) ? "\"" + s.Replace("\"", "\"\"") + "\"" : s.Replace(sep == "\t" ? "\t" : "\u0000", " ");
        }
        // The stand-in writes the rows as plain text: comma-separated for Csv/Xls/Xlsx (a file
        // spreadsheet programs open), tab-separated text for Pdf/Text, a table for Html.
        public void ExportToXls(string filePath) { File.WriteAllText(filePath, ExportText(","), Encoding.UTF8); }
        /// <summary>
        /// The options argument is ignored, so the output matches the one-argument overload.
        /// </summary>
        public void ExportToXls(string filePath, object options) { ExportToXls(filePath); }
        public void ExportToXlsx(string filePath) { File.WriteAllText(filePath, ExportText(","), Encoding.UTF8); }
        public void ExportToXlsx(string filePath, object options) { ExportToXlsx(filePath); }
        public void ExportToCsv(string filePath) { File.WriteAllText(filePath, ExportText(","), Encoding.UTF8); }
        public void ExportToPdf(string filePath) { File.WriteAllText(filePath, ExportText("\t"), Encoding.UTF8); }
        public void ExportToText(string filePath) { File.WriteAllText(filePath, ExportText("\t"), Encoding.UTF8); }
        /// <summary>
        /// ExportToRtf writes the same tab-separated text as ExportToText rather than an RTF
        /// document, unlike DevExpress.
        /// </summary>
        public void ExportToRtf(string filePath) { File.WriteAllText(filePath, ExportText("\t"), Encoding.UTF8); }
        public void ExportToHtml(string filePath)
        {
            var lines = ExportText("\t").TrimEnd('\r', '\n').Split('\n');
            var sb = new StringBuilder("<html><body><table border=\"1\">");
            foreach (var l in lines) sb.Append("<tr><td>" + string.Join("</td><td>", l.TrimEnd('\r').Split('\t').Select(System.Net.WebUtility.HtmlEncode)) + "</td></tr>");
            File.WriteAllText(filePath, sb.Append("</table></body></html>").ToString(), Encoding.UTF8);
        }
        public void ExportToFile(string filePath)
        {
            var ext = Path.GetExtension(filePath).ToLowerInvariant();
            if (ext == ".html" || ext == ".htm") ExportToHtml(filePath); else ExportToXls(filePath);
        }

        // Selection in the view is the truth; the DataGridView follows it.
        internal void SyncSelectionToUi()
        {
            var g = GridControl?.Grid;
            if (g == null || syncing || g.RowCount != rows.Count) return;
            syncing = true;
            try
            {
                if (IsValidRowHandle(focusedRowHandle) && g.ColumnCount > 0 && (g.CurrentCell == null || g.CurrentCell.RowIndex != focusedRowHandle))
                {
                    int col = g.CurrentCell?.ColumnIndex ?? 0;
                    if (g.Columns[col].Visible) g.CurrentCell = g.Rows[focusedRowHandle].Cells[col];
                }
                var sel = new HashSet<int>(GetSelectedRows());
                for (int i = 0; i < g.RowCount; i++) { var want = sel.Contains(i); if (g.Rows[i].Selected != want) g.Rows[i].Selected = want; }
            }
            catch (InvalidOperationException) { }
            finally { syncing = false; }
        }

        internal void UiCurrentCellChanged()
        {
            var g = GridControl.Grid;
            if (syncing || !GridControl.UiReady || g.CurrentCell == null) return;
            FocusedColumn = g.Columns[g.CurrentCell.ColumnIndex].Tag as GridColumn;
            var h = g.CurrentCell.RowIndex;
            if (h == focusedRowHandle) return;
            var prev = focusedRowHandle;
            focusedRowHandle = h;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, h));
        }

        internal void UiSelectionChanged()
        {
            if (syncing || !GridControl.UiReady) return;
            var g = GridControl.Grid;
            var now = g.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToList();
            selected.RemoveAll(h => !now.Contains(h));
            foreach (var h in now) if (!selected.Contains(h)) selected.Add(h);
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, focusedRowHandle));
        }

        public int ColumnPanelRowHeight { get; set; } = -1;
        public void SaveNewLayout() { }
    }

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject DetailTip { get; } = new AppearanceObject();
    }

    public class GridOptionsView : DevExpress.XtraGrid.Views.Base.ColumnViewOptionsView { }
    public class GridOptionsBehavior : DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior { }
    public class GridOptionsSelection : DevExpress.XtraGrid.Views.Base.ColumnViewOptionsSelection { }
    public class GridOptionsPrint : DevExpress.XtraGrid.Views.Base.ViewPrintOptionsBase { }

    public class RowClickEventArgs : DevExpress.Utils.DXMouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public GridHitInfo HitInfo { get; internal set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowCellClickEventArgs : DevExpress.Utils.DXMouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column, object cellValue) : base(e) { RowHandle = rowHandle; Column = column; CellValue = cellValue; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public GridHitInfo HitInfo { get; internal set; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);


    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
        public bool HighPriority { get; set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
        public object CellValue { get; internal set; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle, IndicatorObjectInfoArgs info) { RowHandle = rowHandle; Info = info; }
        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; }
        public bool Handled { get; set; }
        public Graphics Graphics { get; internal set; }
        public Rectangle Bounds { get; internal set; }
        public AppearanceObject Appearance { get { return Info.Appearance; } }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class IndicatorObjectInfoArgs
    {
        public bool IsRowIndicator { get; internal set; }
        public string DisplayText { get; set; }
        public int ImageIndex { get; set; } = -1;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Rectangle Bounds { get; internal set; }
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public GridHitInfo HitInfo { get; internal set; }
        public Point Point { get; internal set; }
        public bool Allow { get; set; } = true;
        public GridMenuType MenuType { get; internal set; }
        public object Menu { get; set; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
    public enum GridMenuType { User, Summary, Column, Group, Row }

    public class CustomDrawEventArgs : EventArgs
    {
        public Graphics Graphics { get; internal set; }
        public Rectangle Bounds { get; internal set; }
        public bool Handled { get; set; }
    }
    public delegate void CustomDrawEventHandler(object sender, CustomDrawEventArgs e);

    /// <summary>Table view: draws its rows in the control's DataGridView.</summary>
    public partial class GridView : DevExpress.XtraGrid.Views.Base.ColumnView
    {
        public GridView() { }
        public GridView(GridControl ownerGrid) { GridControl = ownerGrid; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances PaintAppearance { get; } = new GridViewAppearances();
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public DevExpress.XtraGrid.Views.Base.ViewCustomizationOptions OptionsCustomization { get; } = new DevExpress.XtraGrid.Views.Base.ViewCustomizationOptions();
        public DevExpress.XtraGrid.Views.Base.GridOptionsMenu OptionsMenu { get; } = new DevExpress.XtraGrid.Views.Base.GridOptionsMenu();
        public DevExpress.XtraGrid.Views.Base.GridOptionsDetail OptionsDetail { get; } = new DevExpress.XtraGrid.Views.Base.GridOptionsDetail();
        public DevExpress.XtraGrid.Columns.GridGroupSummaryItemCollection GroupSummary { get; } = new DevExpress.XtraGrid.Columns.GridGroupSummaryItemCollection();
        public Color BackColor { get; set; }
        public int IndicatorWidth { get; set; } = -1;
        public int RowHeight { get; set; } = -1;
        public string GroupPanelText { get; set; }
        public int GroupCount { get { return 0; } }
        /// <summary>
        /// TopRowIndex is only stored and does not scroll the DataGridView, whereas in DevExpress
        /// setting it scrolls that row to the top.
        /// </summary>
        public int TopRowIndex { get; set; }
        public bool IsEditing { get { return GridControl?.Grid.IsCurrentCellInEditMode ?? false; } }
        public GridColumn PressedColumn { get; internal set; }
        public string NewItemRowText { get; set; }
        public int LevelIndent { get; set; } = -1;
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public int FooterPanelHeight { get; set; }

        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        /// <summary>
        /// CustomDrawCell, PopupMenuShowing, CustomSummaryCalculate and the
        /// CustomDrawEmptyForeground, CustomDrawFooter, CustomDrawColumnHeader and
        /// CustomDrawGroupRow events are never raised in this stub, unlike DevExpress, which raises
        /// them while painting or on a right-click.
        /// </summary>
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event CustomDrawEventHandler CustomDrawEmptyForeground;
        public event CustomDrawEventHandler CustomDrawFooter;
        public event CustomDrawEventHandler CustomDrawColumnHeader;
        public event CustomDrawEventHandler CustomDrawGroupRow;
        public event DevExpress.Data.CustomSummaryEventHandler CustomSummaryCalculate;
        public event EventHandler EndSorting;

        /// <summary>
        /// The group and master-detail methods do nothing, and the query methods always report
        /// collapsed, because this stub has neither groups nor detail views.
        /// </summary>
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        public bool GetRowExpanded(int rowHandle) { return false; }
        public void SetRowExpanded(int rowHandle, bool expanded) { }
        public void ExpandMasterRow(int rowHandle) { }
        public bool IsMasterRowExpanded(int rowHandle) { return false; }
        public void MakeRowVisible(int rowHandle) { MakeRowVisible(rowHandle, false); }
        public void MakeRowVisible(int rowHandle, bool invalidate)
        {
            var g = GridControl?.Grid;
            if (g != null && IsValidRowHandle(rowHandle) && rowHandle < g.RowCount) try { g.FirstDisplayedScrollingRowIndex = rowHandle; } catch (InvalidOperationException) { }
        }
        public void FocusInvalidRow() { FocusedRowHandle = GridControl.InvalidRowHandle; }
        /// <summary>
        /// SelectCell and UnselectCell act on the whole row, whereas DevExpress in cell
        /// multi-select mode selects just that cell.
        /// </summary>
        public void SelectCell(int rowHandle, GridColumn column) { SelectRow(rowHandle); }
        public void UnselectCell(int rowHandle, GridColumn column) { UnselectRow(rowHandle); }
        public void ShowRibbonPrintPreview() { ShowPrintPreview(); }
        public void ClearGrouping() { }

        /// <summary>Which row/column a point of the grid control falls on.</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo { HitPoint = pt };
            var g = GridControl?.Grid;
            if (g == null) return info;
            var h = g.HitTest(pt.X, pt.Y);
            if (h.RowIndex >= 0) { info.RowHandle = h.RowIndex; info.HitTest = h.ColumnIndex >= 0 ? GridHitTest.RowCell : GridHitTest.RowIndicator; }
            else if (h.Type == DataGridViewHitTestType.ColumnHeader) info.HitTest = GridHitTest.Column;
            if (h.ColumnIndex >= 0) info.Column = g.Columns[h.ColumnIndex].Tag as GridColumn;
            return info;
        }
        public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

        // ---- drawing in the DataGridView ----
        internal void RenderTo(DataGridView g)
        {
            syncing = true;
            try
            {
                var cols = VisibleColumns.ToList();
                var same = g.ColumnCount == cols.Count && cols.Select((c, i) => g.Columns[i].Tag == c).All(b => b);
                if (!same)
                {
                    g.Columns.Clear();
                    foreach (var c in cols)
                    {
                        DataGridViewColumn dc = c.ColumnEdit is RepositoryItemCheckEdit ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                        dc.HeaderText = c.Caption;
                        dc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
                        dc.Width = Math.Max(20, c.Width);
                        dc.Tag = c;
                        dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                        dc.ReadOnly = c.ReadOnly;
                        g.Columns.Add(dc);
                    }
                }
                else for (int i = 0; i < cols.Count; i++) g.Columns[i].HeaderText = cols[i].Caption;
                g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth && cols.Count > 0 ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                g.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
                g.MultiSelect = OptionsSelection.MultiSelect;
                g.RowHeadersVisible = OptionsView.ShowIndicator;
                if (IndicatorWidth > 3) g.RowHeadersWidth = IndicatorWidth;
                g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
                if (!Appearance.Empty.BackColor.IsEmpty) g.BackgroundColor = Appearance.Empty.BackColor;
                if (RowHeight > 0) g.RowTemplate.Height = RowHeight;
                if (g.RowCount != rows.Count) { g.Rows.Clear(); if (cols.Count > 0) g.RowCount = rows.Count; }
                for (int i = 0; i < g.RowCount; i++)
                {
                    var info = new IndicatorObjectInfoArgs { IsRowIndicator = true, DisplayText = "" };
                    // The event is raised only while the rows are rebuilt, to read DisplayText for
                    // the row header, with Graphics and Bounds unset and Handled ignored, unlike
                    // DevExpress, which raises it while painting each indicator.
                    CustomDrawRowIndicator?.Invoke(this, new RowIndicatorCustomDrawEventArgs(i, info));
                    g.Rows[i].HeaderCell.Value = info.DisplayText;
                }
                g.Invalidate();
            }
            finally { syncing = false; }
            SyncSelectionToUi();
            RaiseLayout();
        }

        internal void UiCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            var c = GridControl.Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (c == null || !IsValidRowHandle(e.RowIndex)) return;
            if (c.ColumnEdit is RepositoryItemCheckEdit) { var v = GetRowCellValue(e.RowIndex, c); e.Value = v is bool b ? b : Equals(v, (c.ColumnEdit as RepositoryItemCheckEdit).ValueChecked); }
            else e.Value = GetRowCellDisplayText(e.RowIndex, c);
        }

        internal void UiCellValuePushed(DataGridViewCellValueEventArgs e)
        {
            var c = GridControl.Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (c == null || !IsValidRowHandle(e.RowIndex)) return;
            var ce = c.ColumnEdit as RepositoryItemCheckEdit;
            SetRowCellValue(e.RowIndex, c, ce != null && e.Value is bool b ? (b ? ce.ValueChecked : ce.ValueUnchecked) : e.Value);
        }

        internal void UiCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (!IsValidRowHandle(e.RowIndex)) return;
            var c = e.ColumnIndex >= 0 ? GridControl.Grid.Columns[e.ColumnIndex].Tag as GridColumn : null;
            var app = new AppearanceObject();
            if (OptionsView.EnableAppearanceEvenRow && e.RowIndex % 2 == 1 && Appearance.EvenRow.Options.UseBackColor) app.BackColor = Appearance.EvenRow.BackColor;
            if (OptionsView.EnableAppearanceOddRow && e.RowIndex % 2 == 0 && Appearance.OddRow.Options.UseBackColor) app.BackColor = Appearance.OddRow.BackColor;
            if (c != null && c.AppearanceCell.Options.UseBackColor) app.BackColor = c.AppearanceCell.BackColor;
            if (c != null && c.AppearanceCell.Options.UseForeColor) app.ForeColor = c.AppearanceCell.ForeColor;
            RowStyle?.Invoke(this, new RowStyleEventArgs(e.RowIndex, app));
            if (c != null) RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(e.RowIndex, c, app) { CellValue = GetRowCellValue(e.RowIndex, c) });
            if (app.Options.UseBackColor && !app.BackColor.IsEmpty) e.CellStyle.BackColor = app.BackColor;
            if (app.Options.UseForeColor && !app.ForeColor.IsEmpty) e.CellStyle.ForeColor = app.ForeColor;
            if (app.IsFontSet) e.CellStyle.Font = app.Font;
            if (!Appearance.SelectedRow.BackColor.IsEmpty) { e.CellStyle.SelectionBackColor = Appearance.SelectedRow.BackColor; e.CellStyle.SelectionForeColor = Color.Black; }
        }

        internal void UiCellClick(DataGridViewCellMouseEventArgs e, int clicks)
        {
            var g = GridControl.Grid;
            var me = new MouseEventArgs(e.Button, clicks, e.Location.X + g.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).X, e.Location.Y + g.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Y, 0);
            if (e.RowIndex >= 0)
            {
                var c = e.ColumnIndex >= 0 ? g.Columns[e.ColumnIndex].Tag as GridColumn : null;
                var hit = CalcHitInfo(me.Location);
                if (c != null) RowCellClick?.Invoke(this, new RowCellClickEventArgs(me, e.RowIndex, c, GetRowCellValue(e.RowIndex, c)) { HitInfo = hit });
                RowClick?.Invoke(this, new RowClickEventArgs(me, e.RowIndex) { HitInfo = hit });
            }
            if (clicks == 2) RaiseDoubleClick(new DXMouseEventArgs(me));
            else RaiseClick(new DXMouseEventArgs(me));
        }

        internal void UiMouseDown(MouseEventArgs e) { RaiseMouseDown(new DXMouseEventArgs(e)); }
        internal void UiKeyDown(KeyEventArgs e) { RaiseKeyDown(e); }
        internal void UiHeaderClick(DataGridViewCellMouseEventArgs e)
        {
            var c = GridControl.Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (c == null || !OptionsCustomization.AllowSort || !c.OptionsColumn.AllowSort) return;
            var order = c.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            syncing = true;
            foreach (GridColumn o in Columns) if (o != c) o.SortOrder = ColumnSortOrder.None;
            syncing = false;
            c.SortOrder = order;
            EndSorting?.Invoke(this, EventArgs.Empty);
        }
    }
    public enum ScrollVisibility { Auto, Never, Always }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, RowCell, RowIndicator, Column, GroupPanel, Footer, EmptyRow }

    public class GridHitInfo
    {
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public GridHitTest HitTest { get; internal set; }
        public Point HitPoint { get; internal set; }
        public bool InRow { get { return RowHandle >= 0; } }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
        public bool InDataRow { get { return RowHandle >= 0; } }
        public bool InColumn { get { return HitTest == GridHitTest.Column; } }
        public bool InColumnPanel { get { return HitTest == GridHitTest.Column; } }
        public bool InGroupPanel { get { return HitTest == GridHitTest.GroupPanel; } }
        public bool InFooter { get { return HitTest == GridHitTest.Footer; } }
        /// <summary>
        /// IsValid always returns true in this stub, whatever was hit.
        /// </summary>
        public bool IsValid { get { return true; } }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class GridBand
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public List<BandedGridColumn> Columns { get; } = new List<BandedGridColumn>();
        public List<GridBand> Children { get; } = new List<GridBand>();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
    }
    public class BandedGridColumn : GridColumn { public GridBand OwnerBand { get; set; } public int RowIndex { get; set; } }
    public class BandedGridView : GridView
    {
        public List<GridBand> Bands { get; } = new List<GridBand>();
    }
    public class AdvBandedGridView : BandedGridView { }
}

namespace DevExpress.XtraGrid.Repository
{
    public class RepositoryItemGridLookUpEdit : DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase
    {
        public DevExpress.XtraGrid.Views.Grid.GridView View { get; set; } = new DevExpress.XtraGrid.Views.Grid.GridView();
    }
    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEdit { }
}
