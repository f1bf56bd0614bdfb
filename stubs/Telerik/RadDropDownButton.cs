// Stand-in for Telerik.WinControls.UI.RadDropDownButton, built on the Windows Forms Button: a click
// drops down its menu items (Items) under the button.
using System;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadDropDownButton : Button
    {
        private readonly ContextMenuStrip menu = new ContextMenuStrip();

        public ToolStripItemCollection Items
        {
            get { return menu.Items; }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (menu.Items.Count > 0)
                menu.Show(this, 0, Height);
        }
    }
}
