// Stand-in for Telerik.WinControls.UI.RadCheckBox, built on the Windows Forms CheckBox.
namespace Telerik.WinControls.UI
{
    public class RadCheckBox : System.Windows.Forms.CheckBox
    {
        /// <summary>Telerik raises it when the box is ticked or cleared.</summary>
        public event StateChangedEventHandler ToggleStateChanged;

        protected override void OnCheckedChanged(System.EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (ToggleStateChanged != null)
                ToggleStateChanged(this, new StateChangedEventArgs());
        }
    }

    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);

    public class StateChangedEventArgs : System.EventArgs { }
}
