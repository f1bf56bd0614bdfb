/*
 * Fills the form's boxes on open, either from the matching row of Tbl_Bank or with a proposed new
 * code. The save button then checks the required boxes and writes the row back, choosing update or
 * insert again by amalgar. Each handler builds its own connection from the four connection fields,
 * so the caller must set them before the form is shown. The save writes whatever the code box
 * holds, so an update targets the row that was loaded.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    /// <summary>
    /// Defines a bank account in Tbl_Bank: its bank, account number, holder, account type and the
    /// ledger account it is joined to (CodeEtesalHesab, whose ledger the bank list opens). With
    /// amalgar "2" it edits the account whose CodeBank is Shomarehesab, with "3" it only shows it;
    /// otherwise it adds a new one under the next CodeBank.
    /// </summary>
    public partial class TarifeBank : RadForm
    {
        public string SERVER;
        public string BANK;
        public string USER;
        public string PASSWORD;
        /// <summary>
        /// Compared as a string: "2" and "3" load an existing row, "3" also locks the boxes, and
        /// only "2" makes the save update instead of insert.
        /// </summary>
        public string amalgar;
        /// <summary>
        /// Despite its name, this holds the CodeBank of the row to load in modes "2" and "3"; it is
        /// not read when adding.
        /// </summary>
        public int Shomarehesab;

        public TarifeBank()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Returns a new, unopened connection on each call, so each handler opens and closes its
        /// own.
        /// </summary>
        private SqlConnection Connection()
        {
            return new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
        }

        private void TarifeBank_Load(object sender, EventArgs e)
        {
            try
            {
                SqlConnection con = Connection();
                con.Open();
                if (amalgar == "2" || amalgar == "3")
                {
                    SqlCommand cmd = new SqlCommand("select CodeBank,NameBank,ShomareHesab,SahebHesab,NoeHesab,CodeEtesalHesab from Tbl_Bank where CodeBank=@CodeBank", con);
                    cmd.Parameters.AddWithValue("@CodeBank", Shomarehesab.ToString());
                    IDataReader dr = cmd.ExecuteReader();
                    // If no row matches, the boxes keep their designer text; if several matched,
                    // the last one read would win.
                    while (dr.Read())
                    {
                        Txt_CodeBank.Text = dr[0].ToString();
                        Txt_NameBank.Text = dr[1].ToString();
                        Txt_ShomareHesab.Text = dr[2].ToString();
                        Txt_SahebHesab.Text = dr[3].ToString();
                        Txt_NoeHesab.Text = dr[4].ToString();
                        Txt_CodeEtesalHesab.Text = dr[5].ToString();
                    }
                }
                else
                {
                    // The next code is one above the largest. On an empty table COALESCE turns the
                    // null MAX into 0, giving 1; with codes up to 7 it gives 8.
                    SqlCommand cmd = new SqlCommand("select COALESCE(MAX(CodeBank),0)+1 from Tbl_Bank", con);
                    Txt_CodeBank.Text = cmd.ExecuteScalar().ToString();
                }
                con.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // This runs after the try, so the form is locked even when loading failed. Only
            // RadTextBox controls placed directly on the form become read-only, and hiding the
            // save button is what keeps mode "3" away from the insert branch.
            if (amalgar == "3")
            {
                foreach (Control c in this.Controls)
                    if (c is RadTextBox)
                        ((RadTextBox)c).ReadOnly = true;
                Btn_Sabt.Visible = false;
            }
        }

        private void Btn_Sabt_Click(object sender, EventArgs e)
        {
            // The first empty box, in this order, stops the save with its warning before any
            // connection opens. The code box is not checked because Load fills it.
            if (Txt_NameBank.Text == "")
            {
                MessageBox.Show("لطفا نام بانک را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Txt_ShomareHesab.Text == "")
            {
                MessageBox.Show("لطفا شماره حساب را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Txt_SahebHesab.Text == "")
            {
                MessageBox.Show("لطفا نام صاحب حساب را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Txt_NoeHesab.Text == "")
            {
                MessageBox.Show("لطفا نوع حساب را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Txt_CodeEtesalHesab.Text == "")
            {
                MessageBox.Show("لطفا کد حساب متصل به بانک را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                SqlConnection con = Connection();
                con.Open();
                // Any mode other than "2" inserts, using the code proposed at load time.
                SqlCommand cmd = new SqlCommand(amalgar == "2"
                    ? "update Tbl_Bank set NameBank=@NameBank,ShomareHesab=@ShomareHesab,SahebHesab=@SahebHesab,NoeHesab=@NoeHesab,CodeEtesalHesab=@CodeEtesalHesab where CodeBank=@CodeBank"
                    : "insert into Tbl_Bank (CodeBank,NameBank,ShomareHesab,SahebHesab,NoeHesab,CodeEtesalHesab) values (@CodeBank,@NameBank,@ShomareHesab,@SahebHesab,@NoeHesab,@CodeEtesalHesab)", con);
                cmd.Parameters.AddWithValue("@CodeBank", Txt_CodeBank.Text);
                cmd.Parameters.AddWithValue("@NameBank", Txt_NameBank.Text);
                cmd.Parameters.AddWithValue("@ShomareHesab", Txt_ShomareHesab.Text);
                cmd.Parameters.AddWithValue("@SahebHesab", Txt_SahebHesab.Text);
                cmd.Parameters.AddWithValue("@NoeHesab", Txt_NoeHesab.Text);
                cmd.Parameters.AddWithValue("@CodeEtesalHesab", Txt_CodeEtesalHesab.Text);
                cmd.ExecuteNonQuery();
                con.Close();
                MessageBox.Show("اطلاعات بانک با موفقیت ثبت گردید");
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
