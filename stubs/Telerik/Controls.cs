// Stand-in for Telerik's simple controls, each on its Windows Forms counterpart.
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI.Data;

namespace Telerik.WinControls.UI
{
    public class RadLabel : Label
    {
        public RadLabel()
        {
            AutoSize = true;
        }
    }

    public class RadTextBox : TextBox { }

    public class RadButton : Button { }

    public class RadGroupBox : GroupBox { }

    public class RadMenu : MenuStrip { }

    public class RadMenuItem : ToolStripMenuItem { }

    public class RadDropDownList : ComboBox
    {
        /// <summary>Telerik raises it with the new position.</summary>
        public new event PositionChangedEventHandler SelectedIndexChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // Mono gives a typed-in list its new Text only after this event; Telerik's list has it.
            if (SelectedIndex >= 0 && DropDownStyle != ComboBoxStyle.DropDownList && Text != GetItemText(SelectedItem))
                Text = GetItemText(SelectedItem);
            if (SelectedIndexChanged != null)
                SelectedIndexChanged(this, new PositionChangedEventArgs(SelectedIndex));
        }

        /// <summary>Telerik raises it before the position changes; the stand-in never does.</summary>
        public event PositionChangingCancelEventHandler SelectedIndexChanging;
    }

    public class RadPageView : TabControl
    {
        public TabPageCollection Pages
        {
            get { return TabPages; }
        }

        public RadPageViewPage SelectedPage
        {
            get { return (RadPageViewPage)SelectedTab; }
            set { SelectedTab = value; }
        }

        public event EventHandler SelectedPageChanged;

        /// <summary>Telerik raises it when a page moves to another position; the stand-in never moves pages.</summary>
        public event EventHandler<RadPageViewIndexChangedEventArgs> PageIndexChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedPageChanged != null)
                SelectedPageChanged(this, e);
        }
    }

    public class RadPageViewPage : TabPage { }

    public class RadPageViewIndexChangedEventArgs : EventArgs { }
}

namespace Telerik.WinControls.UI.Data
{
    public delegate void PositionChangedEventHandler(object sender, PositionChangedEventArgs e);

    public class PositionChangedEventArgs : EventArgs
    {
        public PositionChangedEventArgs(int position)
        {
            Position = position;
        }

        public int Position { get; private set; }
    }

    public delegate void PositionChangingCancelEventHandler(object sender, PositionChangingCancelEventArgs e);

    public class PositionChangingCancelEventArgs : System.ComponentModel.CancelEventArgs { }
}
