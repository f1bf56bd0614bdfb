using System;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    /// <summary>
    /// The sales statistics chooser: each button opens GozaresheAmari2 with this window's
    /// connection and one report kind (by customer, by activity, by month, by day).
    /// </summary>
    public partial class GozareshAmari : RadForm
    {
        public string SERVER;
        public string BANK;
        public string USER;
        public string PASSWORD;

        public GozareshAmari()
        {
            InitializeComponent();
        }

        private void Baz(string noeGozaresh)
        {
            GozaresheAmari2 frm = new GozaresheAmari2();
            frm.SERVER = SERVER;
            frm.BANK = BANK;
            frm.USER = USER;
            frm.PASSWORD = PASSWORD;
            frm.NoeGozaresh = noeGozaresh;
            frm.ShowDialog();
        }

        private void Btn_NameShakhs_Click(object sender, EventArgs e)
        {
            Baz("NameShakhs");
        }

        private void Btn_NoeFaaliat_Click(object sender, EventArgs e)
        {
            Baz("Noefaaliat");
        }

        private void Btn_Mah_Click(object sender, EventArgs e)
        {
            Baz("Mah");
        }

        private void Btn_Rooz_Click(object sender, EventArgs e)
        {
            Baz("Rooz");
        }
    }
}
