// Stand-in for Telerik.WinControls.UI.RadCalculatorDropDown, built on the Windows Forms TextBox:
// the number typed is its Value, and each change raises CalculatorValueChanged.
using System;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadCalculatorDropDown : TextBox
    {
        public event EventHandler CalculatorValueChanged;

        public decimal Value
        {
            get
            {
                decimal value;
                return decimal.TryParse(Text.Replace(",", ""), out value) ? value : 0;
            }
            set { Text = value.ToString(); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (CalculatorValueChanged != null)
                CalculatorValueChanged(this, e);
        }
    }
}
