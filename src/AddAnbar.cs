/*
 * Adds a warehouse (انبار) to Tbl_Anbar, or edits one; Code picks which: "1" adds, "2" edits the
 * warehouse CodeAnbar (with its name NameAnbar), both handed over from the warehouse grid. A new
 * warehouse also gets its report rows in Tbl_GozareshAnbar, one for each kind of document whose
 * counts and amounts the invoices, receipts and dispatch notes write there.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class AddAnbar : Telerik.WinControls.UI.RadForm
    {
        public string SERVER = "", BANK = "", USER = "", PASSWORD = "";
        /// <summary>The dialog's title.</summary>
        public string Titr1 = "";
        /// <summary>"1" adds a warehouse, "2" edits CodeAnbar.</summary>
        public string Code = "";
        public string CodeAnbar = "", NameAnbar = "";

        /// <summary>The kinds of document the warehouse, group and goods reports count.</summary>
        public static readonly string[] NoeGozaresh = { "فاکتور خرید", "فاکتور فروش", "فاکتور برگشت از فروش", "فاکتور برگشت از خرید", "رسید کالا", "حواله کالا" };

        public AddAnbar()
        {
            InitializeComponent();
        }

        private void AddAnbar_Load(object sender, EventArgs e)
        {
            this.Text = Titr1;
            LBL_Titr.Text = Titr1;
            if (Code == "2")
            {
                Txt_CodeAnbar.Text = CodeAnbar;
                Txt_NameAnbar.Text = NameAnbar;
            }
        }

        private void Btn_Sabt_Click(object sender, EventArgs e)
        {
            int code;
            if (!int.TryParse(Txt_CodeAnbar.Text.Trim(), out code) || Txt_NameAnbar.Text.Trim() == "")
            {
                MessageBox.Show("لطفا کد انبار را به عدد و نام انبار را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                SqlConnection con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                con.Open();
                SqlCommand cmd = Code == "2"
                    ? new SqlCommand("update Tbl_Anbar set CodeAnbar=@CodeAnbar,NameAnbar=@NameAnbar where CodeAnbar=@CodeAnbarGhabli update Tbl_GozareshAnbar set CodeAnbar=@CodeAnbar,NameAnbar=@NameAnbar where CodeAnbar=@CodeAnbarGhabli", con)
                    : new SqlCommand("insert into Tbl_Anbar (CodeAnbar,NameAnbar,TedadResid,MablaghResid,TedadHavale,MablaghHavale,MandeAnbar) values (@CodeAnbar,@NameAnbar,0,0,0,0,0)", con);
                cmd.Parameters.AddWithValue("@CodeAnbar", code.ToString());
                cmd.Parameters.AddWithValue("@NameAnbar", Txt_NameAnbar.Text.Trim());
                cmd.Parameters.AddWithValue("@CodeAnbarGhabli", CodeAnbar);
                cmd.ExecuteNonQuery();
                if (Code != "2")
                    foreach (string noe in NoeGozaresh)
                    {
                        SqlCommand gozaresh = new SqlCommand("insert into Tbl_GozareshAnbar (CodeAnbar,NameAnbar,Noe,TedadResid,MablaghResid,TedadHavale,MablaghHavale) values (@CodeAnbar,@NameAnbar,@Noe,0,0,0,0)", con);
                        gozaresh.Parameters.AddWithValue("@CodeAnbar", code.ToString());
                        gozaresh.Parameters.AddWithValue("@NameAnbar", Txt_NameAnbar.Text.Trim());
                        gozaresh.Parameters.AddWithValue("@Noe", noe);
                        gozaresh.ExecuteNonQuery();
                    }
                con.Close();
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
