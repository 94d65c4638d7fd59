// Stand-in for the Syncfusion Windows Forms grid (GridDataBoundGrid): a small replacement written for this project; not the vendor's code.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Grid
{
    // One bound column: its mapping name is the data field, its header text is the shown column header.
    public class GridBoundColumn
    {
        readonly DataGridViewColumn column;
        internal GridBoundColumn(DataGridViewColumn column) { this.column = column; }
        public string MappingName => string.IsNullOrEmpty(column.DataPropertyName) ? column.Name : column.DataPropertyName;
        public string HeaderText { get => column.HeaderText; set => column.HeaderText = value; }
    }

    public class GridBoundColumnsCollection : IEnumerable<GridBoundColumn>
    {
        readonly DataGridView grid;
        internal GridBoundColumnsCollection(DataGridView grid) { this.grid = grid; }
        IEnumerable<GridBoundColumn> Items => grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => new GridBoundColumn(c));
        public IEnumerator<GridBoundColumn> GetEnumerator() => Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class GridModelDataBinder
    {
        internal GridModelDataBinder(DataGridView grid) { InternalColumns = new GridBoundColumnsCollection(grid); }
        public GridBoundColumnsCollection InternalColumns { get; }
    }

    // A data-bound grid: a control holding a DataGridView whose columns are its bound columns.
    public class GridDataBoundGrid : Control
    {
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, ReadOnly = true };
        public GridDataBoundGrid()
        {
            Controls.Add(grid);
            Binder = new GridModelDataBinder(grid);
        }
        public GridModelDataBinder Binder { get; }
    }
}
