// Stand-in for Telerik's RadGridView, built on the Windows Forms DataGridView: it shows its
// DataSource in generated columns after the columns the designer added, and honours the columns'
// HeaderText, Width, FormatString, TextAlignment and WrapText and the CellFormatting event.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.Localization;
using Telerik.WinControls.UI.Localization;

namespace Telerik.WinControls.UI
{
    public class RadGridView : DataGridView
    {
        private readonly GridViewColumnCollection columns;

        public RadGridView()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            columns = new GridViewColumnCollection(base.Columns);
            RowTemplate = new GridViewRowInfo();
            MasterTemplate = new GridViewTemplate();
        }

        protected override DataGridViewRowCollection CreateRowsInstance()
        {
            return new GridViewRowCollection(this);
        }

        /// <summary>The grid's own rows: its filters.</summary>
        public GridViewTemplate MasterTemplate { get; private set; }

        public FilterDescriptorCollection FilterDescriptors
        {
            get { return MasterTemplate.FilterDescriptors; }
        }

        public new GridViewColumnCollection Columns
        {
            get { return columns; }
        }

        /// <summary>Rows light up under the mouse; the stand-in draws no hover.</summary>
        public bool EnableHotTracking { get; set; }

        /// <summary>Raised when a cell is clicked, with Telerik's arguments, once its row is the current, selected one.</summary>
        public new event GridViewCellEventHandler CellClick;

        private bool pressing;
        private DataGridViewCellEventArgs clicked;

        /// <summary>Mono raises the click while the mouse goes down, before it selects the row; it is told after.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            pressing = true;
            try { base.OnMouseDown(e); }
            finally { pressing = false; }
            if (clicked != null)
            {
                DataGridViewCellEventArgs click = clicked;
                clicked = null;
                OnCellClick(click);
            }
        }

        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            if (pressing)
            {
                clicked = e;
                return;
            }
            base.OnCellClick(e);
            if (CellClick != null)
                CellClick(this, new GridViewCellEventArgs(e.RowIndex, e.ColumnIndex));
        }

        /// <summary>
        /// Binding a table drops the columns generated for the table before and generates one for
        /// each of the new table's columns that no designer column shows.
        /// </summary>
        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                DataTable table = value is DataView ? ((DataView)value).Table : value as DataTable;
                // Removing or adding a column moves the current cell of a bound grid; its selection
                // is told once all columns stand.
                binding = true;
                try
                {
                    for (int i = base.Columns.Count - 1; i >= 0; i--)
                        if (base.Columns[i] is GridViewDataColumn && ((GridViewDataColumn)base.Columns[i]).Generated)
                            base.Columns.RemoveAt(i);
                    if (table != null)
                        foreach (DataColumn column in table.Columns)
                            if (!Bound(column.ColumnName))
                                base.Columns.Add(new GridViewTextBoxColumn(column.ColumnName) { Generated = true });
                }
                finally { binding = false; }
                base.DataSource = value;
                // Mono adds bound rows without OnRowsAdded.
                Format(0, Rows.Count);
            }
        }

        private bool binding;

        protected override void OnSelectionChanged(EventArgs e)
        {
            if (!binding)
                base.OnSelectionChanged(e);
        }

        private bool Bound(string fieldName)
        {
            foreach (DataGridViewColumn column in base.Columns)
                if (string.Equals(column.DataPropertyName, fieldName, StringComparison.OrdinalIgnoreCase))
                    return true;
            return false;
        }

        /// <summary>Raised before a row becomes selected, while SelectedRows still holds the old selection.</summary>
        public event GridViewSelectionCancelEventHandler SelectionChanging;

        protected override void SetSelectedRowCore(int rowIndex, bool selected)
        {
            if (selected && SelectionChanging != null && !Rows[rowIndex].Selected)
            {
                GridViewSelectionCancelEventArgs e = new GridViewSelectionCancelEventArgs();
                SelectionChanging(this, e);
                if (e.Cancel)
                    return;
            }
            base.SetSelectedRowCore(rowIndex, selected);
        }

        /// <summary>Telerik raises it when another row becomes the current one; the stand-in never does.</summary>
        public event CurrentRowChangedEventHandler CurrentRowChanged;

        /// <summary>Raised for each cell of the rows shown again when rows are bound, added, removed or sorted.</summary>
        public new event CellFormattingEventHandler CellFormatting;

        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            base.OnRowsAdded(e);
            Format(e.RowIndex, Rows.Count - e.RowIndex);
        }

        protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e)
        {
            base.OnRowsRemoved(e);
            Format(e.RowIndex, Rows.Count - e.RowIndex);
        }

        protected override void OnSorted(EventArgs e)
        {
            base.OnSorted(e);
            Format(0, Rows.Count);
        }

        private void Format(int first, int count)
        {
            if (CellFormatting != null)
                for (int row = first; row < first + count; row++)
                    for (int column = 0; column < base.Columns.Count; column++)
                        CellFormatting(this, new CellFormattingEventArgs(row, column));
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            GridViewDataColumn column = base.Columns[e.ColumnIndex] as GridViewDataColumn;
            if (column != null && !string.IsNullOrEmpty(column.FormatString) && e.Value != null && e.Value != DBNull.Value)
            {
                e.Value = string.Format(column.FormatString, e.Value);
                e.FormattingApplied = true;
            }
            base.OnCellFormatting(e);
        }

        /// <summary>An empty grid shows the localization provider's NoDataText.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            RadGridLocalizationProvider provider = LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider;
            if (Rows.Count == 0 && provider != null)
                TextRenderer.DrawText(e.Graphics, provider.GetLocalizedString(RadGridStringId.NoDataText), Font,
                    ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    public class GridViewTemplate
    {
        private readonly FilterDescriptorCollection filterDescriptors = new FilterDescriptorCollection();

        public FilterDescriptorCollection FilterDescriptors
        {
            get { return filterDescriptors; }
        }
    }

    /// <summary>
    /// A row added with its values has them in place before it is counted, formatted or selected,
    /// as in Telerik (Windows Forms fills them in after).
    /// </summary>
    public class GridViewRowCollection : DataGridViewRowCollection
    {
        private readonly RadGridView grid;

        public GridViewRowCollection(RadGridView grid) : base(grid)
        {
            this.grid = grid;
        }

        public override int Add(params object[] values)
        {
            if (grid.DataSource != null || grid.ColumnCount == 0)
                return base.Add(values);
            DataGridViewRow row = (DataGridViewRow)grid.RowTemplate.Clone();
            row.CreateCells(grid, values);
            return Add(row);
        }
    }

    /// <summary>Every row of a RadGridView is one.</summary>
    public class GridViewRowInfo : DataGridViewRow { }

    /// <summary>A row bound to data; the program names it in a using alias only.</summary>
    public class GridViewDataRowInfo : GridViewRowInfo { }

    /// <summary>Every column of a RadGridView: its width and alignment.</summary>
    public class GridViewColumn : DataGridViewTextBoxColumn
    {
        public ContentAlignment TextAlignment
        {
            get { return (ContentAlignment)DefaultCellStyle.Alignment; }
            set { DefaultCellStyle.Alignment = (DataGridViewContentAlignment)value; }
        }
    }

    public class GridViewDataColumn : GridViewColumn
    {
        /// <summary>A column of the designer's own, bound to no field.</summary>
        public GridViewDataColumn() { }

        public GridViewDataColumn(string fieldName)
        {
            Name = fieldName;
            FieldName = fieldName;
            HeaderText = fieldName;
        }

        internal bool Generated { get; set; }

        public string FieldName
        {
            get { return DataPropertyName; }
            set { DataPropertyName = value; }
        }

        public bool IsVisible
        {
            get { return Visible; }
            set { Visible = value; }
        }

        /// <summary>A composite format such as "{0:#,###} " applied to each value.</summary>
        public string FormatString { get; set; }

        /// <summary>Long values wrap onto more lines of the cell.</summary>
        public bool WrapText
        {
            get { return DefaultCellStyle.WrapMode == DataGridViewTriState.True; }
            set { DefaultCellStyle.WrapMode = value ? DataGridViewTriState.True : DataGridViewTriState.False; }
        }

    }

    public class GridViewTextBoxColumn : GridViewDataColumn
    {
        public GridViewTextBoxColumn() { }

        public GridViewTextBoxColumn(string fieldName) : base(fieldName) { }
    }

    public class GridViewColumnCollection
    {
        private readonly DataGridViewColumnCollection inner;

        internal GridViewColumnCollection(DataGridViewColumnCollection inner)
        {
            this.inner = inner;
        }

        public GridViewDataColumn this[int index]
        {
            get { return (GridViewDataColumn)inner[index]; }
        }

        public int Count
        {
            get { return inner.Count; }
        }

        /// <summary>A column the designer adds: it stays when the grid is bound again.</summary>
        public void Add(GridViewDataColumn column)
        {
            inner.Add(column);
        }
    }

    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);

    public class GridViewCellEventArgs : EventArgs
    {
        public GridViewCellEventArgs(int rowIndex, int columnIndex)
        {
            RowIndex = rowIndex;
            ColumnIndex = columnIndex;
        }

        public int RowIndex { get; private set; }

        public int ColumnIndex { get; private set; }
    }

    public delegate void CellFormattingEventHandler(object sender, CellFormattingEventArgs e);

    public class CellFormattingEventArgs : EventArgs
    {
        public CellFormattingEventArgs(int rowIndex, int columnIndex)
        {
            RowIndex = rowIndex;
            ColumnIndex = columnIndex;
        }

        public int RowIndex { get; private set; }

        public int ColumnIndex { get; private set; }
    }

    public delegate void CurrentRowChangedEventHandler(object sender, CurrentRowChangedEventArgs e);

    public class CurrentRowChangedEventArgs : EventArgs { }

    public delegate void GridViewSelectionCancelEventHandler(object sender, GridViewSelectionCancelEventArgs e);

    /// <summary>Raised before a grid's selection changes; Cancel keeps it.</summary>
    public class GridViewSelectionCancelEventArgs : System.ComponentModel.CancelEventArgs { }
}
