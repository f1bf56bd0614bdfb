/*
 * A calculator window (MainForm's tools). Digits build the number on the display; an operator
 * applies the pending one to the result so far and waits for the next number; "=" shows the
 * result; "C" clears. No database.
 */
using System;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class Caculator : Telerik.WinControls.UI.RadForm
    {
        double hasel;
        string amalgar = "";
        /// <summary>The next digit starts a new number on the display.</summary>
        bool jadid = true;

        public Caculator()
        {
            InitializeComponent();
        }

        private void Dokme_Click(object sender, EventArgs e)
        {
            string dokme = ((Control)sender).Text;
            if (char.IsDigit(dokme[0]) || dokme == ".")
            {
                Txt_Namayesh.Text = (jadid ? "" : Txt_Namayesh.Text) + dokme;
                jadid = false;
                return;
            }
            if (!jadid)
                Hesab();
            amalgar = dokme;
            jadid = true;
        }

        private void Btn_Mosavi_Click(object sender, EventArgs e)
        {
            if (!jadid)
                Hesab();
            amalgar = "";
            jadid = true;
        }

        private void Btn_Pak_Click(object sender, EventArgs e)
        {
            hasel = 0;
            amalgar = "";
            jadid = true;
            Txt_Namayesh.Text = "0";
        }

        /// <summary>Applies the pending operator to the result and the number shown.</summary>
        void Hesab()
        {
            double adad;
            if (!double.TryParse(Txt_Namayesh.Text, out adad))
                return;
            switch (amalgar)
            {
                case "+": hasel += adad; break;
                case "-": hasel -= adad; break;
                case "×": hasel *= adad; break;
                case "÷": hasel /= adad; break;
                default: hasel = adad; break;
            }
            Txt_Namayesh.Text = hasel.ToString();
        }
    }
}
