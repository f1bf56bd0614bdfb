// Stand-in for Telerik's grid column chooser (RadGridView.ShowColumnChooser): a small window beside
// the grid that lists its columns; clearing a column's box hides it in the grid, ticking it shows
// it again.
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class GridViewColumnChooser : Form
    {
        private readonly RadGridView grid;
        private readonly CheckedListBox list = new CheckedListBox();

        public GridViewColumnChooser(RadGridView grid)
        {
            this.grid = grid;
            Text = "انتخاب ستون‌ها";
            RightToLeft = RightToLeft.Yes;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            Size = new System.Drawing.Size(220, 300);
            list.Dock = DockStyle.Fill;
            list.CheckOnClick = true;
            foreach (DataGridViewColumn column in ((DataGridView)grid).Columns)
                list.Items.Add(column.HeaderText, column.Visible);
            list.ItemCheck += delegate(object sender, ItemCheckEventArgs e)
            {
                ((DataGridView)this.grid).Columns[e.Index].Visible = e.NewValue == CheckState.Checked;
            };
            Controls.Add(list);
        }
    }

    public static class GridViewColumnChooserExtensions
    {
        /// <summary>Opens the grid's column chooser, beside the grid's window (not modal).</summary>
        public static void ShowColumnChooser(this RadGridView grid)
        {
            var chooser = new GridViewColumnChooser(grid);
            chooser.Show(grid.FindForm());
        }
    }
}
