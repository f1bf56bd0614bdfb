// Stand-in for Telerik.WinControls.UI.RadDropDownButton, built on the Windows Forms Button: a click
// drops down its Items under it.
namespace Telerik.WinControls.UI
{
    public class RadDropDownButton : System.Windows.Forms.Button
    {
        private readonly System.Windows.Forms.ContextMenuStrip menu = new System.Windows.Forms.ContextMenuStrip();

        public System.Windows.Forms.ToolStripItemCollection Items
        {
            get { return menu.Items; }
        }

        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            if (menu.Items.Count > 0)
                menu.Show(this, 0, Height);
        }
    }
}
