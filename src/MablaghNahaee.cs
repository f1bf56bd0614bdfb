/*
 * The final-amount dialog of a purchase invoice line: the user types what the whole line cost
 * (tedadkol units) and the dialog hands back the unit purchase price in nerkhkharid, the amount
 * divided by the count; nerkhkharid stays empty when the dialog is closed without one.
 */
using System;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class MablaghNahaee : Telerik.WinControls.UI.RadForm
    {
        /// <summary>The line's count of units.</summary>
        public string tedadkol = "";
        /// <summary>The unit price worked out; "" when none was.</summary>
        public string nerkhkharid = "";

        public MablaghNahaee()
        {
            InitializeComponent();
        }

        private void MablaghNahaee_Load(object sender, EventArgs e)
        {
            Txt_TedadKol.Text = tedadkol;
        }

        private void Btn_Sabt_Click(object sender, EventArgs e)
        {
            double mablagh;
            if (!double.TryParse(Txt_MablaghNahaee.Text.Replace(",", ""), out mablagh) || mablagh <= 0)
            {
                MessageBox.Show("لطفا مبلغ نهایی را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            nerkhkharid = (mablagh / double.Parse(tedadkol)).ToString();
            this.Close();
        }
    }
}
