/*
 * The account picker that Space opens in an account box. It lists the top headings the caller
 * hands over in datasorce (ID, Name); the user may go down into the sub-accounts of the selected
 * row (the rows whose Code is its ID) and back up, and picks one. The caller then reads CodeHesan
 * (the account's ID), NameHesan, and id: the account's ValueCode, the path of heading IDs that
 * the posting code adds each voucher line along (the callers keep it as masir, masir1, ...).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    public partial class Sarfadlha : Telerik.WinControls.UI.RadForm
    {
        public string SERVER = "", BANK = "", PASSWORD = "", USER = "";
        public DataTable datasorce;
        public string CodeHesan = "", NameHesan = "", id = "";
        /// <summary>The lists above the one shown, for the back button.</summary>
        private readonly Stack<DataTable> BalaTar = new Stack<DataTable>();

        public Sarfadlha()
        {
            InitializeComponent();
        }

        private void Sarfadlha_Load(object sender, EventArgs e)
        {
            Namayesh(datasorce);
        }

        private void Namayesh(DataTable table)
        {
            GV_Hesabha.DataSource = table;
            GV_Hesabha.Columns[0].HeaderText = "کد حساب";
            GV_Hesabha.Columns[1].HeaderText = "نام حساب";
            GV_Hesabha.Columns[1].Width = 250;
        }

        private SqlConnection Etesal()
        {
            return new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
        }

        private void Btn_ZirHesab_Click(object sender, EventArgs e)
        {
            try
            {
                SqlDataAdapter da = new SqlDataAdapter("select ID,Name from Table_Sarfasl_Hesab where Code=@Code and sath is not null order by ID", Etesal());
                da.SelectCommand.Parameters.AddWithValue("@Code", GV_Hesabha.SelectedRows[0].Cells[0].Value.ToString());
                DataTable dt = new DataTable();
                da.Fill(dt);
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("این حساب زیر مجموعه ای ندارد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                BalaTar.Push((DataTable)GV_Hesabha.DataSource);
                Namayesh(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Btn_Bazgasht_Click(object sender, EventArgs e)
        {
            if (BalaTar.Count > 0)
            {
                Namayesh(BalaTar.Pop());
            }
        }

        private void Btn_Entekhab_Click(object sender, EventArgs e)
        {
            try
            {
                string code = GV_Hesabha.SelectedRows[0].Cells[0].Value.ToString();
                SqlConnection con = Etesal();
                con.Open();
                SqlCommand cmd = new SqlCommand("select ValueCode from Table_Sarfasl_Hesab where ID=@ID", con);
                cmd.Parameters.AddWithValue("@ID", int.Parse(code));
                id = cmd.ExecuteScalar().ToString();
                con.Close();
                CodeHesan = code;
                NameHesan = GV_Hesabha.SelectedRows[0].Cells[1].Value.ToString();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void GV_Hesabha_DoubleClick(object sender, EventArgs e)
        {
            Btn_Entekhab_Click(sender, e);
        }
    }
}
