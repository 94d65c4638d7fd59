// Stand-in for DevExpress WinForms (XtraGrid): a small replacement written for this project; not the vendor's code.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
    }

    public class GridLevelTree { public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>(); }

    // The grid is a DataGridView; its main view decides which columns show, how rows are sorted and styled.
    public class GridControl : DataGridView
    {
        BaseView mainView; object dataSource;

        public GridControl()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            BackgroundColor = SystemColors.Window;
            BorderStyle = BorderStyle.None;
        }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (value != null) { value.GridControl = this; if (!ViewCollection.Contains(value)) ViewCollection.Add(value); }
                Bind();
            }
        }

        public new object DataSource { get => dataSource; set { dataSource = value; Bind(); } }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        internal void Bind() { if (mainView == null) MainView = new GridView(); else mainView.Bind(); }
        internal void SetRows(object rows) => base.DataSource = rows;

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            (mainView as GridView)?.FormatCell(e);
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            (mainView as GridView)?.TakeGeneratedColumns();
        }

        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseClick(e);
            (mainView as GridView)?.CellClick(e);
        }

        // Writes the shown text columns, one line per row, into a plain PDF (Helvetica, A4 pages).
        public void ExportToPdf(string filePath)
        {
            var cols = Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && !(c is DataGridViewImageColumn)).OrderBy(c => c.DisplayIndex).ToList();
            var lines = new List<string>();
            foreach (DataGridViewRow r in Rows)
            {
                var line = string.Join("   ", cols.Select(c => r.Cells[c.Index].FormattedValue?.ToString().Replace("\r", "").Replace('\n', ' ')).Where(v => !string.IsNullOrWhiteSpace(v)));
                for (int i = 0; i < line.Length; i += 100) lines.Add(line.Substring(i, Math.Min(100, line.Length - i)));
            }
            var enc = Encoding.GetEncoding("iso-8859-1");
            var pages = new List<string>();
            for (int i = 0; i == 0 || i < lines.Count; i += 62)
                pages.Add("BT /F1 9 Tf 36 806 Td 12 TL\n" + string.Concat(lines.Skip(i).Take(62).Select(l => "(" + l.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") '\n")) + "ET");
            var objs = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>" };
            var kids = new List<string>();
            foreach (var p in pages)
            {
                objs.Add("<< /Length " + enc.GetByteCount(p) + " >>\nstream\n" + p + "\nendstream");
                objs.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + objs.Count + " 0 R >>");
                kids.Add(objs.Count + " 0 R");
            }
            objs[1] = "<< /Type /Pages /Kids [" + string.Join(" ", kids) + "] /Count " + pages.Count + " >>";
            var sb = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objs.Count; i++) { offsets.Add(enc.GetByteCount(sb.ToString())); sb.Append(i + 1).Append(" 0 obj\n").Append(objs[i]).Append("\nendobj\n"); }
            int xref = enc.GetByteCount(sb.ToString());
            sb.Append("xref\n0 ").Append(objs.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (var o in offsets) sb.Append(o.ToString("D10")).Append(" 00000 n \n");
            sb.Append("trailer\n<< /Size ").Append(objs.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            File.WriteAllBytes(filePath, enc.GetBytes(sb.ToString()));
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowFocus { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; }
    }

    public class GridColumn : Component
    {
        string caption; bool visible;
        internal GridView View;
        public string Caption
        {
            get => caption;
            set
            {
                caption = value;
                var c = View?.GridControl?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(d => d.Tag == this);
                if (c != null && OptionsColumn.ShowCaption) c.HeaderText = value;
            }
        }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public bool Visible { get => visible; set { visible = value; View?.Rebind(); } }
        /// <summary>
        /// Here this only orders columns that are already visible. It never shows or hides one, and
        /// Visible stays separate. In DevExpress, a VisibleIndex of -1 hides the column and a value
        /// of 0 or more shows it.
        /// </summary>
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        /// <summary>
        /// Of all repository items, only a RepositoryItemMemoEdit has an effect here: CreateColumn
        /// turns on word wrap for it. DevExpress uses the assigned repository item as the cell's
        /// editor and display.
        /// </summary>
        public RepositoryItem ColumnEdit { get; set; }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        protected override void InsertItem(int index, GridColumn item) { item.View = view; base.InsertItem(index, item); }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        internal GridColumn Column { get; }
        internal ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : List<GridColumnSortInfo> { }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public void RefreshData() => Bind();
        internal abstract void Bind();
        public void BeginInit() { }
        public void EndInit() => Bind();
    }

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        /// <summary>
        /// These arguments carry no Graphics, bounds or Handled flag. A handler can only change
        /// font and colors through Appearance, and it runs while the cell is being formatted.
        /// DevExpress's custom draw arguments let the handler paint the cell itself.
        /// </summary>
        public RowCellCustomDrawEventArgs(GridColumn column, object cellValue, AppearanceObject appearance) { Column = column; CellValue = cellValue; Appearance = appearance; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class RowObjectCustomDrawEventArgs : EventArgs
    {
        public RowObjectCustomDrawEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { CellFocus, RowFocus, None }
    public enum GridMultiSelectMode { RowSelect, CellSelect }

    public class GridViewAppearances
    {
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    public class GridOptionsBehavior
    {
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class GridOptionsClipboard
    {
        public DefaultBoolean AllowCopy { get; set; }
        public Export.ClipboardMode ClipboardMode { get; set; }
        public DefaultBoolean CopyColumnHeaders { get; set; }
    }

    public class GridOptionsPrint
    {
        public bool ExpandAllGroups { get; set; } = true;
        public bool PrintFooter { get; set; } = true;
        public bool PrintGroupFooter { get; set; } = true;
        public bool PrintHeader { get; set; } = true;
        public bool PrintVertLines { get; set; } = true;
        public bool UsePrintStyles { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        /// <summary>
        /// Never read in this stub; GridControl always uses full-row selection, so CellSelect has
        /// no effect. In DevExpress, CellSelect selects individual cells.
        /// </summary>
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridOptionsView
    {
        public bool RowAutoHeight { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        /// <summary>
        /// Bind never reads this, so no group panel appears even when it is true. DevExpress shows
        /// the group panel above the column headers when it is set.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
    }

    public class GridOptionsFilter { public bool AllowFilterEditor { get; set; } = true; }

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowCellStyleEventArgs : RowCellCustomDrawEventArgs
    {
        public RowCellStyleEventArgs(GridColumn column, object cellValue, AppearanceObject appearance) : base(column, cellValue, appearance) { }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    // Grouping is shown flat: grouped columns come first, rows are sorted by them and a group value is
    // written only on the first row of its group, so every group is always expanded.
    public class GridView : BaseView
    {
        List<GridColumn> groupColumns = new List<GridColumn>();
        bool binding;

        public GridView() { Columns = new GridColumnCollection(this); }
        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsClipboard OptionsClipboard { get; } = new GridOptionsClipboard();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int GroupCount { get; set; }
        public string GroupFormat { get; set; }
        public int RowHeight { get; set; }

        public event RowCellClickEventHandler RowCellClick;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;

        internal void Rebind() { if (GridControl?.DataSource != null && !binding) Bind(); }

        internal override void Bind()
        {
            var g = GridControl;
            if (g == null || g.MainView != this || binding) return;
            binding = true;
            try
            {
                object src = g.DataSource;
                var table = src as DataTable ?? (src as DataView)?.Table;
                groupColumns = SortInfo.Take(GroupCount).Select(s => s.Column).Where(c => c != null).ToList();
                if (table != null)
                {
                    var sort = string.Join(", ", SortInfo.Where(s => s.Column != null && table.Columns.Contains(s.Column.FieldName) && s.SortOrder != ColumnSortOrder.None)
                        .Select(s => "[" + s.Column.FieldName + "]" + (s.SortOrder == ColumnSortOrder.Descending ? " DESC" : "")));
                    src = new DataView(table, (src as DataView)?.RowFilter ?? "", sort, DataViewRowState.CurrentRows) { AllowNew = false };
                }
                g.ReadOnly = OptionsBehavior.ReadOnly || !OptionsBehavior.Editable;
                g.AllowUserToAddRows = OptionsBehavior.AllowAddRows == DefaultBoolean.True;
                g.AllowUserToDeleteRows = OptionsBehavior.AllowDeleteRows == DefaultBoolean.True;
                g.MultiSelect = OptionsSelection.MultiSelect;
                g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
                g.RowHeadersVisible = OptionsView.ShowIndicator;
                g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                g.AutoSizeRowsMode = OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
                if (RowHeight > 0) g.RowTemplate.Height = RowHeight;
                g.ClipboardCopyMode = OptionsClipboard.AllowCopy == DefaultBoolean.False ? DataGridViewClipboardCopyMode.Disable
                    : OptionsClipboard.CopyColumnHeaders == DefaultBoolean.False ? DataGridViewClipboardCopyMode.EnableWithoutHeaderText : DataGridViewClipboardCopyMode.EnableWithAutoHeaderText;
                Appearance.Row.ApplyTo(g.DefaultCellStyle);
                g.AutoGenerateColumns = Columns.Count == 0;
                if (Columns.Count > 0)
                {
                    g.SetRows(null);
                    g.Columns.Clear();
                    foreach (var c in groupColumns.Concat(Columns.Where(c => c.Visible && !groupColumns.Contains(c)).OrderBy(c => c.VisibleIndex)))
                        g.Columns.Add(CreateColumn(c, table));
                }
                if (src == null) return;
                g.SetRows(src);
                TakeGeneratedColumns();
            }
            finally { binding = false; }
        }

        // Without columns of its own the view takes the ones the grid generated from the data.
        internal void TakeGeneratedColumns()
        {
            if (Columns.Count > 0 || GridControl == null) return;
            bool wasBinding = binding;
            binding = true;
            foreach (var d in GridControl.Columns.Cast<DataGridViewColumn>().ToList())
            {
                var c = new GridColumn { FieldName = d.DataPropertyName, Name = "col" + d.DataPropertyName, VisibleIndex = d.Index, Caption = d.HeaderText };
                Columns.Add(c);
                c.Visible = true;
                d.Tag = c;
            }
            binding = wasBinding;
        }

        DataGridViewColumn CreateColumn(GridColumn c, DataTable table)
        {
            var type = table != null && table.Columns.Contains(c.FieldName) ? table.Columns[c.FieldName].DataType : typeof(string);
            bool image = typeof(Image).IsAssignableFrom(type) || type == typeof(byte[]);
            DataGridViewColumn d = image ? new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom } : (DataGridViewColumn)new DataGridViewTextBoxColumn();
            if (image) d.DefaultCellStyle.NullValue = null;
            d.Name = c.FieldName;
            d.DataPropertyName = c.FieldName;
            d.HeaderText = c.OptionsColumn.ShowCaption ? c.Caption : "";
            d.Tag = c;
            d.MinimumWidth = Math.Max(2, c.MinWidth);
            d.Width = Math.Max(d.MinimumWidth, c.MaxWidth > 0 ? Math.Min(c.Width, c.MaxWidth) : c.Width);
            d.FillWeight = Math.Max(1, d.Width);
            if (c.MaxWidth > 0) d.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            if (c.ColumnEdit is RepositoryItemMemoEdit) d.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            c.AppearanceCell.ApplyTo(d.DefaultCellStyle);
            c.AppearanceHeader.ApplyTo(d.HeaderCell.Style);
            return d;
        }

        DataRowView RowView(int rowHandle) =>
            GridControl != null && rowHandle >= 0 && rowHandle < GridControl.Rows.Count ? GridControl.Rows[rowHandle].DataBoundItem as DataRowView : null;

        internal void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || GridControl.Rows[e.RowIndex].IsNewRow || !(GridControl.Columns[e.ColumnIndex].Tag is GridColumn col)) return;
            var appearance = new AppearanceObject();
            if (e.CellStyle.Font != null) appearance.Font = e.CellStyle.Font;
            int level = groupColumns.IndexOf(col);
            if (level >= 0)
            {
                if (e.RowIndex > 0 && groupColumns.Take(level + 1).All(c => Equals(GetRowCellValue(e.RowIndex, c.FieldName), GetRowCellValue(e.RowIndex - 1, c.FieldName))))
                {
                    e.Value = "";
                    e.FormattingApplied = true;
                    return;
                }
                if (level == 0) CustomDrawGroupRow?.Invoke(this, new RowObjectCustomDrawEventArgs(e.RowIndex, appearance));
            }
            else
            {
                RowStyle?.Invoke(this, new RowStyleEventArgs(e.RowIndex, appearance));
                RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(col, e.Value, appearance));
                CustomDrawCell?.Invoke(this, new RowCellCustomDrawEventArgs(col, e.Value, appearance));
            }
            appearance.ApplyTo(e.CellStyle);
        }

        internal void CellClick(DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var col = GridControl.Columns[e.ColumnIndex].Tag as GridColumn;
            RowCellClick?.Invoke(this, new RowCellClickEventArgs(e, e.RowIndex, col));
        }

        public DataRow GetDataRow(int rowHandle) => RowView(rowHandle)?.Row;

        /// <summary>
        /// RowView only yields a row when the grid is bound through a DataTable or DataView, so any
        /// other data source gives null here. DevExpress reads field values from any supported
        /// source.
        /// </summary>
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var r = RowView(rowHandle);
            return r != null && r.Row.Table.Columns.Contains(fieldName) ? r[fieldName] : null;
        }

        public int[] GetSelectedRows()
        {
            var g = GridControl;
            if (g == null) return new int[0];
            var rows = g.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
            return rows.Length > 0 || g.CurrentRow == null ? rows : new[] { g.CurrentRow.Index };
        }

        /// <summary>
        /// The visible index is returned unchanged, because this grid has no group rows; every row
        /// handle equals its DataGridView row index. In DevExpress, group rows have negative
        /// handles, so visible indices and handles differ once grouping is on.
        /// </summary>
        public int GetVisibleRowHandle(int rowVisibleIndex) => rowVisibleIndex;
        public object GetGroupRowValue(int rowHandle) => groupColumns.Count == 0 ? null : GetRowCellValue(rowHandle, groupColumns[0].FieldName);
        /// <summary>
        /// Gives only the bare value of the first grouped column. The column caption is not
        /// included, and GroupFormat is not applied. DevExpress builds group row text from
        /// GroupFormat, which by default includes the caption.
        /// </summary>
        public string GetGroupRowDisplayText(int rowHandle) => GetGroupRowValue(rowHandle)?.ToString() ?? "";

        // Groups are never collapsed in this grid, so expanding leaves every row shown.
        public void ExpandGroupLevel(int level, bool recursive) => GridControl?.Invalidate();
        public void ExpandGroupRow(int rowHandle) => GridControl?.Invalidate();
    }
}
