// Stand-in for the DevExpress WinForms suite (see README): the XtraGrid. A GridControl is a
// DataGridView bound to its DataSource and DataMember through the main view's sorted DataView;
// row handles are positions in that view. Grouping shows as sorting by the grouped columns.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        internal readonly DataGridView Table = new DataGridView();
        /// <summary>The group panel's strip above the column headers, shown while ShowGroupPanel is on.</summary>
        internal readonly Label GroupPanel = new Label();
        /// <summary>A banded view's band captions, each above its columns.</summary>
        internal readonly Panel BandPanel = new Panel();
        private object dataSource;
        private string dataMember;
        private GridView mainView;

        public GridControl()
        {
            Table.Dock = DockStyle.Fill;
            Table.AutoGenerateColumns = false;
            Table.AllowUserToAddRows = false;
            Table.AllowUserToDeleteRows = false;
            Table.RowHeadersVisible = false;
            Table.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Table.MultiSelect = false;
            Table.BackgroundColor = SystemColors.Window;
            Table.KeyPress += (s, e) => OnKeyPress(e);
            Controls.Add(Table);
            GroupPanel.Dock = DockStyle.Top;
            GroupPanel.Height = 24;
            GroupPanel.BackColor = SystemColors.ControlDark;
            GroupPanel.TextAlign = ContentAlignment.MiddleLeft;
            BandPanel.Dock = DockStyle.Top;
            BandPanel.Height = 20;
            BandPanel.Visible = false;
            Controls.Add(BandPanel);
            Controls.Add(GroupPanel);
            Table.BringToFront();
            Styles = new StyleCollection();
        }

        public object DataSource { get { return dataSource; } set { dataSource = value; Rebind(); } }
        public string DataMember { get { return dataMember; } set { dataMember = value; Rebind(); } }
        public GridView MainView { get { return mainView; } set { mainView = value; if (value != null) value.GridControl = this; Rebind(); } }
        public StyleCollection Styles { get; private set; }
        public ControlNavigatorLook EmbeddedNavigator { get; } = new ControlNavigatorLook();
        public object LookAndFeel { get; } = new XtraEditors.Controls.LookAndFeel();

        public void BeginInit() { }
        public void EndInit() { Rebind(); }

        /// <summary>The table that DataSource and DataMember name.</summary>
        internal DataTable ResolveTable()
        {
            if (dataSource is DataTable) return (DataTable)dataSource;
            if (dataSource is DataView) return ((DataView)dataSource).Table;
            DataSet ds = dataSource as DataSet;
            if (ds == null) return null;
            if (!string.IsNullOrEmpty(dataMember)) return ds.Tables[dataMember];
            return ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        internal void Rebind()
        {
            if (mainView != null) mainView.Bind();
        }
    }

    public class ControlNavigatorLook
    {
        public XtraEditors.NavigatorButtons Buttons { get; } = new XtraEditors.NavigatorButtons();
        public string Name { get; set; }
    }

    /// <summary>
    /// Summary items are only held in this stub: no code here computes or shows them, while
    /// XtraGrid shows a column's summary in the view footer and group summaries in group rows.
    /// </summary>
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType type, string fieldName, string displayFormat) { SummaryType = type; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        /// <summary>
        /// The showInColumn argument is dropped here, while the XtraGrid constructor keeps it as
        /// the column whose group footer shows the summary.
        /// </summary>
        public GridGroupSummaryItem(SummaryItemType type, string fieldName, GridColumn showInColumn, string displayFormat)
            : base(type, fieldName, displayFormat) { }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    [Flags]
    public enum ColumnOptions
    {
        None = 0, CanFiltered = 1, CanMoved = 2, CanGrouped = 4, CanResized = 8, CanSorted = 16, ReadOnly = 32,
        CanFocused = 64, ShowInCustomizationForm = 128, FixedWidth = 256, NonEditable = 512
    }

    public class GridColumn : Component
    {
        private ColumnSortOrder sortOrder;
        private int sortIndex = -1;
        internal GridView View;

        public GridColumn()
        {
            VisibleIndex = -1;
            GroupIndex = -1;
            DisplayFormat = new FormatInfo();
            SummaryItem = new GridSummaryItem();
        }

        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public int VisibleIndex { get; set; }
        public int GroupIndex { get; set; }
        public int Width { get; set; }
        private bool visible;
        /// <summary>
        /// Visible stays true while VisibleIndex is 0 or more, so setting it false does not hide
        /// such a column in this stub, whereas in XtraGrid hiding a column sets its VisibleIndex to
        /// -1.
        /// </summary>
        public bool Visible { get { return VisibleIndex >= 0 || visible; } set { visible = value; } }
        public string StyleName { get; set; }
        public ColumnOptions Options { get; set; }
        public FormatInfo DisplayFormat { get; private set; }
        public GridSummaryItem SummaryItem { get; private set; }
        public ViewStyle Style { get; set; }

        public int SortIndex { get { return sortIndex; } set { sortIndex = value; if (View != null) View.Resort(); } }
        public ColumnSortOrder SortOrder { get { return sortOrder; } set { sortOrder = value; if (View != null) View.Resort(); } }
    }

    public class GridColumnCollection : CollectionBase
    {
        private readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }

        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }

        /// <summary>The column of that field name, or null.</summary>
        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (GridColumn c in List) if (c.FieldName == fieldName) return c;
                return null;
            }
        }

        public void Add(GridColumn column) { column.View = view; List.Add(column); }
        public void AddRange(GridColumn[] columns) { foreach (GridColumn c in columns) Add(c); view.Bind(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, ViewStyle style) { RowHandle = rowHandle; Column = column; CellStyle = style; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public ViewStyle CellStyle { get; set; }
    }

    public class OptionsBehavior { public bool Editable { get; set; } = true; }
    /// <summary>
    /// ShowIndicator, ShowHorzLines and ShowVertLines start false and change nothing on screen
    /// here, while in XtraGrid they start true and show the row indicator and the grid lines.
    /// </summary>
    public class OptionsView { public bool ShowGroupedColumns { get; set; } public bool ShowGroupPanel { get; set; } = true; public bool ShowIndicator { get; set; } public bool ShowHorzLines { get; set; } public bool ShowVertLines { get; set; } }

    public class ViewStyleNames : Hashtable
    {
        public void AddReplace(string name, string style) { this[name] = style; }
    }

    /// <summary>
    /// The rows of the grid's table as a DataView sorted by the grouped, then the sorted columns;
    /// a row handle is a position in it, and the focused row is that of the DataGridView.
    /// </summary>
    public class GridView : Component, ISupportInitialize
    {
        private GridControl grid;
        private DataView view;
        private DataTable table;
        private int focused;
        private bool initializing;
        private bool collapsed;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            PrintStyles = new StyleCollection();
            ViewStyles = new ViewStyleNames();
            GroupSummary = new ArrayList();
            OptionsBehavior = new OptionsBehavior();
            OptionsView = new OptionsView();
        }

        public GridColumnCollection Columns { get; private set; }
        public StyleCollection PrintStyles { get; private set; }
        public ViewStyleNames ViewStyles { get; private set; }
        public ArrayList GroupSummary { get; private set; }
        public OptionsBehavior OptionsBehavior { get; private set; }
        public OptionsView OptionsView { get; private set; }
        public string Name { get; set; }
        public string GroupPanelText { get; set; }
        /// <summary>
        /// FocusRectStyle and ShowButtonMode are stored but never read in this stub, so unlike
        /// XtraGrid they change neither the focus frame nor when editor buttons show.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public Base.ShowButtonModeEnum ShowButtonMode { get; set; }
        public event RowCellStyleEventHandler RowCellStyle;
        public event EventHandler DoubleClick;

        public GridControl GridControl
        {
            get { return grid; }
            set
            {
                if (grid == value) return;
                grid = value;
                DataGridView t = grid.Table;
                t.CellFormatting += CellFormatting;
                t.CurrentCellChanged += delegate { if (t.CurrentCell != null) focused = t.CurrentCell.RowIndex; };
                t.CellDoubleClick += delegate (object s, DataGridViewCellEventArgs e)
                {
                    if (e.RowIndex >= 0) focused = e.RowIndex;
                    if (DoubleClick != null) DoubleClick(this, EventArgs.Empty);
                };
                t.CurrentCellDirtyStateChanged += delegate { if (t.IsCurrentCellDirty) t.CommitEdit(DataGridViewDataErrorContexts.Commit); };
                t.DataError += delegate (object s, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
            }
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Bind(); }

        private DataView View
        {
            get
            {
                if (grid != null && grid.ResolveTable() != table) Bind();
                return view;
            }
        }

        /// <summary>Lays the columns out in the DataGridView and binds it to the table's view.</summary>
        internal void Bind()
        {
            if (initializing || grid == null) return;
            table = grid.ResolveTable();
            view = table == null ? null : new DataView(table);
            if (view != null) view.ListChanged += (sender, e) => { if (e.ListChangedType == ListChangedType.Reset) collapsed = false; };
            Resort();
            DataGridView t = grid.Table;
            t.DataSource = null;
            t.Columns.Clear();
            ArrayList shown = new ArrayList();
            foreach (GridColumn c in Columns) if (c.GroupIndex >= 0 || c.Visible) shown.Add(c);
            shown.Sort(new ColumnOrder(this));
            foreach (GridColumn c in shown)
            {
                bool isBool = table != null && table.Columns.Contains(c.FieldName ?? "") && table.Columns[c.FieldName].DataType == typeof(bool);
                DataGridViewColumn col = isBool ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                col.DataPropertyName = c.FieldName;
                col.HeaderText = c.Caption ?? c.FieldName;
                col.Name = c.Name ?? c.FieldName;
                col.Tag = c;
                col.ReadOnly = !OptionsBehavior.Editable || (c.Options & ColumnOptions.ReadOnly) != 0;
                if (c.Width > 0) col.Width = c.Width;
                if (!string.IsNullOrEmpty(c.DisplayFormat.FormatString))
                    col.DefaultCellStyle.Format = c.DisplayFormat.FormatString.Replace("{0:", "").TrimEnd('}');
                t.Columns.Add(col);
            }
            t.DataSource = view;
            grid.GroupPanel.Visible = OptionsView.ShowGroupPanel;
            grid.GroupPanel.Text = GroupPanelText;
            ShowBands();
        }

        internal virtual void ShowBands() { }

        /// <summary>Where a shown column stands: grouped columns first, then by VisibleIndex.</summary>
        internal virtual int OrderOf(GridColumn c)
        {
            return c.GroupIndex >= 0 ? c.GroupIndex - 1000 : c.VisibleIndex;
        }

        private class ColumnOrder : IComparer
        {
            private readonly GridView view;
            public ColumnOrder(GridView view) { this.view = view; }
            public int Compare(object x, object y) { return view.OrderOf((GridColumn)x).CompareTo(view.OrderOf((GridColumn)y)); }
        }

        internal void Resort()
        {
            if (view == null) return;
            ArrayList keys = new ArrayList();
            foreach (GridColumn c in Columns)
                if ((c.GroupIndex >= 0 || (c.SortIndex >= 0 && c.SortOrder != ColumnSortOrder.None)) && view.Table.Columns.Contains(c.FieldName ?? ""))
                    keys.Add(c);
            keys.Sort(new SortOrderComparer());
            string sort = "";
            foreach (GridColumn c in keys)
                sort += (sort == "" ? "" : ", ") + "[" + c.FieldName + "]" + (c.SortOrder == ColumnSortOrder.Descending ? " DESC" : " ASC");
            view.Sort = sort;
        }

        private class SortOrderComparer : IComparer
        {
            public int Compare(object x, object y)
            {
                GridColumn a = (GridColumn)x, b = (GridColumn)y;
                int ka = a.GroupIndex >= 0 ? a.GroupIndex - 1000 : a.SortIndex;
                int kb = b.GroupIndex >= 0 ? b.GroupIndex - 1000 : b.SortIndex;
                return ka.CompareTo(kb);
            }
        }

        private void CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= RowCount) return;
            GridColumn c = (GridColumn)grid.Table.Columns[e.ColumnIndex].Tag;
            // A group's value shows on its first row; a folded group shows that value alone.
            if (c.GroupIndex >= 0 ? !GroupStarts(e.RowIndex) : collapsed)
            {
                e.Value = "";
                e.FormattingApplied = true;
            }
            if (RowCellStyle == null) return;
            RowCellStyleEventArgs args = new RowCellStyleEventArgs(e.RowIndex, c, null);
            RowCellStyle(this, args);
            if (args.CellStyle == null) return;
            if (!args.CellStyle.BackColor.IsEmpty) e.CellStyle.BackColor = args.CellStyle.BackColor;
            if (!args.CellStyle.ForeColor.IsEmpty) e.CellStyle.ForeColor = args.CellStyle.ForeColor;
        }

        public int RowCount { get { DataView v = View; return v == null ? 0 : v.Count; } }

        public int FocusedRowHandle
        {
            get { return RowCount == 0 ? GridControl.InvalidRowHandle : Math.Min(focused, RowCount - 1); }
            set { Focus(value); }
        }

        public bool IsLastRow { get { return FocusedRowHandle == RowCount - 1; } }

        private void Focus(int handle)
        {
            focused = Math.Max(0, Math.Min(handle, RowCount - 1));
            DataGridView t = grid == null ? null : grid.Table;
            if (t == null || focused >= t.Rows.Count || t.Columns.Count == 0) return;
            try
            {
                foreach (DataGridViewColumn c in t.Columns)
                    if (c.Visible) { t.CurrentCell = t.Rows[focused].Cells[c.Index]; break; }
            }
            catch (InvalidOperationException) { }
            catch (ArgumentException) { }
        }

        public void MoveFirst() { Focus(0); }
        public void MoveNext() { Focus(FocusedRowHandle + 1); }
        public void MoveBy(int delta) { Focus(FocusedRowHandle + delta); }

        public DataRow GetDataRow(int rowHandle)
        {
            DataView v = View;
            return v == null || rowHandle < 0 || rowHandle >= v.Count ? null : v[rowHandle].Row;
        }

        public object GetRow(int rowHandle)
        {
            DataView v = View;
            return v == null || rowHandle < 0 || rowHandle >= v.Count ? null : v[rowHandle];
        }

        public void DeleteRow(int rowHandle)
        {
            DataRow r = GetDataRow(rowHandle);
            if (r != null) r.Delete();
        }

        /// <summary>The handle of the first row from startRowHandle whose column holds the value.</summary>
        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            for (int i = Math.Max(0, startRowHandle); i < RowCount; i++)
                if (Equals(GetDataRow(i)[column.FieldName].ToString(), Convert.ToString(value))) return i;
            return GridControl.InvalidRowHandle;
        }

        public void PostEditor() { if (grid != null) grid.Table.EndEdit(); }

        public void UpdateCurrentRow()
        {
            if (grid == null || grid.Table.DataSource == null || grid.Table.BindingContext == null) return;
            grid.Table.BindingContext[grid.Table.DataSource].EndCurrentEdit();
        }

        public void CollapseAllGroups() { collapsed = true; ShowGroups(); }
        public void ExpandAllGroups() { collapsed = false; ShowGroups(); }

        /// <summary>The rows of a folded group are hidden but its first, which stands for the group.</summary>
        private void ShowGroups()
        {
            DataGridView t = grid == null ? null : grid.Table;
            if (t == null || t.DataSource == null || t.BindingContext == null) return;
            CurrencyManager cm = (CurrencyManager)t.BindingContext[t.DataSource];
            cm.SuspendBinding();
            for (int i = 0; i < t.Rows.Count && i < RowCount; i++) t.Rows[i].Visible = !collapsed || GroupStarts(i);
            cm.ResumeBinding();
            t.Invalidate();
        }

        private bool GroupStarts(int rowHandle)
        {
            if (rowHandle == 0) return true;
            foreach (GridColumn c in Columns)
                if (c.GroupIndex >= 0 && !Equals(GetDataRow(rowHandle)[c.FieldName], GetDataRow(rowHandle - 1)[c.FieldName])) return true;
            return false;
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn { }

    public class GridBand
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        public int Width { get; set; }
        public int VisibleIndex { get; set; }
        public ViewStyle Style { get; set; }
        public GridBandColumnCollection Columns { get; } = new GridBandColumnCollection();
        public object Options { get; set; }
    }

    public class GridBandColumnCollection : ArrayList
    {
        public void Add(BandedGridColumn column) { base.Add(column); }
        public void AddRange(BandedGridColumn[] columns) { base.AddRange(columns); }
    }

    /// <summary>A grid whose columns stand band by band, in the order the bands hold them.</summary>
    public class AdvBandedGridView : GridView
    {
        public ArrayList Bands { get; } = new ArrayList();
        private bool followsWidths;

        /// <summary>Each band's caption above its columns, as wide as they are together.</summary>
        internal override void ShowBands()
        {
            Panel strip = GridControl.BandPanel;
            DataGridView t = GridControl.Table;
            if (!followsWidths) t.ColumnWidthChanged += delegate { ShowBands(); };
            followsWidths = true;
            while (strip.Controls.Count > 0) strip.Controls[0].Dispose();
            strip.Visible = Bands.Count > 0;
            int x = 0;
            foreach (GridBand band in Bands)
            {
                int width = 0;
                foreach (DataGridViewColumn col in t.Columns) if (band.Columns.Contains(col.Tag)) width += col.Width;
                Label caption = new Label();
                caption.Text = band.Caption;
                caption.TextAlign = ContentAlignment.MiddleCenter;
                caption.BorderStyle = BorderStyle.FixedSingle;
                caption.SetBounds(x, 0, width, strip.Height);
                strip.Controls.Add(caption);
                x += width;
            }
        }

        internal override int OrderOf(GridColumn c)
        {
            for (int b = 0; b < Bands.Count; b++)
            {
                int i = ((GridBand)Bands[b]).Columns.IndexOf(c);
                if (i >= 0) return b * 100 + i;
            }
            return base.OrderOf(c);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    /// <summary>
    /// CardView only inherits the table here, so its records show as rows, while in XtraGrid
    /// CardView derives from ColumnView rather than GridView and shows each record as a card.
    /// </summary>
    public class CardView : Views.Grid.GridView { }
}
