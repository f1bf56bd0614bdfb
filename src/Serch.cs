/*
 * Searches the received (Noesanad "1": Tbl_AsnadeDaryafti) or paid (Noesanad "2":
 * Tbl_AsnadePardakhti) documents by cheque number, voucher number and a range of cheque dates;
 * the boxes left empty don't narrow the search. The grid shows the columns of the main window's
 * cheque grids.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class Serch : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Set by the caller before the form loads and joined into the connection string on every
        /// search. Noesanad "2" selects the paid table, and any other value selects the received
        /// one.
        /// </summary>
        public string SERVER = "", BANK = "", USER = "", PASSWORD = "";
        public string Noesanad = "1";

        /// <summary>The column list of the main window's cheque grids.</summary>
        internal const string Sotoonha = "Select ROW_NUMBER() over(order by ID) AS 'ردیف',ID AS'سطر',DataCheck AS 'تاریخ چک',MablaghChek AS 'مبلغ چک',ShomareHesab AS 'شماره حساب',NameHesab AS 'نام حساب',NameBank AS 'نام بانک',CodeBank AS 'کد بانک',Shahrestan AS 'شهرستان',SeriChek AS 'سری چک',CodeChek AS 'کد چک',SerialChek AS 'سریال چک',TarikhSabt AS 'تاریخ ثبت',Karbar AS 'اقدام کننده',CodeSanad AS 'ثبت شده در سند',Vaziat AS 'اخرین وضعیت' From ";

        public Serch()
        {
            InitializeComponent();
        }

        private void Serch_Load(object sender, EventArgs e)
        {
            Text = Noesanad == "2" ? "جستجوی اسناد پرداختی" : "جستجوی اسناد دریافتی";
            // Runs one search as soon as the window opens. The boxes are still empty then, so the
            // grid starts with every document of the chosen table.
            Btn_Serch_Click(sender, e);
        }

        private void Btn_Serch_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                // Each filled box appends one condition. "where 1=1" lets every condition begin
                // with " and", whether or not others come before it. For example, with only the
                // cheque number and the start date filled, the text ends "where 1=1 and
                // CodeChek=@CodeChek and DataCheck>=@AzTarikh".
                SqlDataAdapter da = new SqlDataAdapter(Sotoonha + (Noesanad == "2" ? "Tbl_AsnadePardakhti" : "Tbl_AsnadeDaryafti") + " where 1=1"
                    + (Txt_CodeChek.Text != "" ? " and CodeChek=@CodeChek" : "")
                    + (Txt_ShomareSanad.Text != "" ? " and CodeSanad=@CodeSanad" : "")
                    + (Txt_AzTarikh.Text != "" ? " and DataCheck>=@AzTarikh" : "")
                    + (Txt_TaTarikh.Text != "" ? " and DataCheck<=@TaTarikh" : ""), con);
                // All four parameters are added every time, even when the query text has no
                // condition that refers to them.
                da.SelectCommand.Parameters.AddWithValue("@CodeChek", Txt_CodeChek.Text);
                da.SelectCommand.Parameters.AddWithValue("@CodeSanad", Txt_ShomareSanad.Text);
                da.SelectCommand.Parameters.AddWithValue("@AzTarikh", Txt_AzTarikh.Text);
                da.SelectCommand.Parameters.AddWithValue("@TaTarikh", Txt_TaTarikh.Text);
                DataTable dt = new DataTable();
                da.Fill(dt);
                GV_Serch.DataSource = dt;
                // Column 3 is the cheque amount in Sotoonha's order (row number, ID, date,
                // amount). "#,###" groups thousands, so 1500000 shows as "1,500,000 ", and 0 shows
                // as the trailing space alone.
                GV_Serch.Columns[3].FormatString = "{0:#,###} ";
            }
            catch (Exception ex)
            {
                // Any connection or SQL failure ends up here. The grid then keeps what it showed
                // before.
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
