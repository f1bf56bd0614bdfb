/*
 * Shows one sales or pro-forma invoice, read only: its header (date, customer, visitor, amount, state) from
 * Tbl_ForoshKalaha and its goods lines from Tbl_PishFactor, for the invoice number in shomarefactor.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class ShoFacor : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Set by the caller before showing. shomarefactor becomes the window title and the
        /// parameter of both queries.
        /// </summary>
        public string SERVER = "", BANK = "", USER = "", PASSWORD = "";
        public string shomarefactor = "";

        public ShoFacor()
        {
            InitializeComponent();
        }

        private void ShoFacor_Load(object sender, EventArgs e)
        {
            Text = "فاکتور شماره " + shomarefactor;
            try
            {
                SqlConnection con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                SqlDataAdapter da = new SqlDataAdapter("Select Tarikh,NameMoshtari,NameVizitor,MablaghNahaee,Vaziat From Tbl_ForoshKalaha where ShomareFactor=@ShomareFactor", con);
                da.SelectCommand.Parameters.AddWithValue("@ShomareFactor", shomarefactor);
                DataTable header = new DataTable();
                da.Fill(header);
                // If several header rows match, the last one sets the label. If none match, the
                // label keeps its designer text saying no invoice with this number exists.
                foreach (DataRow row in header.Rows)
                    Lbl_Sarbarg.Text = "تاریخ : " + row[0] + "   خریدار : " + row[1] + "   ویزیتور : " + row[2] + "   مبلغ فاکتور : " + row[3] + "   وضعیت : " + row[4];
                // The lines are matched on SHfactor, not ShomareFactor. They are loaded even when
                // no header row was found.
                da = new SqlDataAdapter("Select CodeKala as 'کد کالا',NameKala as 'نام کالا',TedadKhales as 'تعداد کل',NerkhPaye as 'نرخ پایه',MablaghKol as 'مبلغ کل',TakhfifM as 'مبلغ تخفیف',JayezeM as 'مبلغ جایزه',MablaghNahaee as 'مبلغ نهایی',Jayeze as 'جایزه' From Tbl_PishFactor where SHfactor=@SHfactor", con);
                da.SelectCommand.Parameters.AddWithValue("@SHfactor", shomarefactor);
                DataTable lines = new DataTable();
                da.Fill(lines);
                GV_Factor.DataSource = lines;
            }
            catch (Exception ex)
            {
                // A failure in the header query also skips the lines query, so the grid stays
                // empty.
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
