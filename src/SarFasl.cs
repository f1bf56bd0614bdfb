/*
 * Shows the sub-accounts of the heading double-clicked in the main window's heading grid: the
 * caller hands over their rows (ROW, ID, Name, ID, ZIERO, Bedehi, Bedtankar, MandeBedehi,
 * MandeBestankari) in datasorce.
 */
using System;
using System.Data;
using System.Drawing;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    public partial class SarFasl : Telerik.WinControls.UI.RadForm
    {
        public string SERVER = "", BANK = "", PASSWORD = "", USER = "";
        public DataTable datasorce;
        public string codekarbar = "", namekarbar = "";

        public SarFasl()
        {
            InitializeComponent();
        }

        private void SarFasl_Load(object sender, EventArgs e)
        {
            GV_ZirSarfasl.DataSource = datasorce;
            string[] titles = { "ردیف", "کد حساب", "نام حساب", "کد", "-", "بدهکار", "بستانکار", "مانده بدهکار", "مانده بستانکار" };
            for (int i = 0; i < titles.Length && i < GV_ZirSarfasl.Columns.Count; i++)
            {
                GV_ZirSarfasl.Columns[i].HeaderText = titles[i];
                GV_ZirSarfasl.Columns[i].TextAlignment = ContentAlignment.MiddleCenter;
                if (i >= 5)
                {
                    GV_ZirSarfasl.Columns[i].FormatString = "{0:#,###} ";
                }
            }
        }
    }
}
