// Stand-in for Telerik.WinControls.UI.RadDropDownButton, built on the Windows Forms Button: a
// click drops down its Items, the menu items it holds.
using System;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadDropDownButton : Button
    {
        private readonly ContextMenuStrip dropDown = new ContextMenuStrip();

        public ToolStripItemCollection Items
        {
            get { return dropDown.Items; }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Items.Count > 0)
                dropDown.Show(this, 0, Height);
        }
    }
}
