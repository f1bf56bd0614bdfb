/*
 * A distribution list (لیست پخش): the sales invoices a distribution manager takes out together.
 * It lists the invoices under review that are on no list yet (Tbl_BaresiFactorForoosh with
 * ListePakhsh 0); the person picks a manager and selects the invoices, and saving gives them the
 * next list number, writes the list (Tbl_ListPakhsh: number, date, invoice count, manager, total),
 * which MainForm's list pages read, and marks the invoices with it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class ListPakhsh : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Set by the form that opens this one before it is shown; Connection builds its connection
        /// string from these on each call.
        /// </summary>
        public string SERVER = "", BANK = "", USER = "", PASSWORD = "";
        /// <summary>The acting user, shown on the form.</summary>
        public string karbar = "";

        public ListPakhsh()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns a new, unopened connection each time; SqlDataAdapter.Fill opens and closes it by
        /// itself, while Btn_Sabt_Click opens its own.
        /// </summary>
        SqlConnection Connection()
        {
            return new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
        }

        private void ListPakhsh_Load(object sender, EventArgs e)
        {
            Lbl_Karbar.Text = karbar;
            try
            {
                DataTable masool = new DataTable();
                // The managers come first, then the invoices; if either query throws, the message
                // box shows and the steps after it do not run.
                new SqlDataAdapter("select NameMasool from Tbl_MasoolPakhsh", Connection()).Fill(masool);
                foreach (DataRow row in masool.Rows)
                    Txt_NameMasool.Items.Add(row[0].ToString());
                Factorha();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void Factorha()
        {
            DataTable dt = new DataTable();
            // Invoices with ListePakhsh null or '0' are on no list yet. The column order matters:
            // Btn_Sabt_Click reads cell 0 as the invoice number and cell 2 as the amount.
            new SqlDataAdapter("select ShomareFactor as 'شماره فاکتور',NameShakhs as 'نام مشتری',Mablagh as 'مبلغ' from Tbl_BaresiFactorForoosh where ListePakhsh is null or ListePakhsh='0' order by ID", Connection()).Fill(dt);
            GV_Factorha.DataSource = dt;
        }

        private void Btn_Sabt_Click(object sender, EventArgs e)
        {
            // A manager and at least one selected invoice are both needed before anything is
            // written.
            if (Txt_NameMasool.Text == "" || GV_Factorha.SelectedRows.Count == 0)
            {
                MessageBox.Show("لطفا مسئول پخش و فاکتورهای لیست را انتخاب نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                SqlConnection con = Connection();
                con.Open();
                int shomare;
                // The next list number is the largest so far plus one. On an empty table max gives
                // null, Convert.ToString gives "", TryParse fails and leaves 0, so the first list
                // is 1; with a largest of 7 the new list is 8.
                int.TryParse(Convert.ToString(new SqlCommand("select max(ShomareList) from Tbl_ListPakhsh", con).ExecuteScalar()), out shomare);
                shomare++;
                double jam = 0;
                // Each selected invoice adds its amount to the list total and is marked with the
                // list number, stored as text, and the manager's name.
                foreach (DataGridViewRow row in GV_Factorha.SelectedRows)
                {
                    jam += Convert.ToDouble(row.Cells[2].Value);
                    SqlCommand factor = new SqlCommand("update Tbl_BaresiFactorForoosh set ListePakhsh=@ListePakhsh,NameMasoolPakhsh=@NameMasoolPakhsh where ShomareFactor=@ShomareFactor", con);
                    factor.Parameters.AddWithValue("@ListePakhsh", shomare.ToString());
                    factor.Parameters.AddWithValue("@NameMasoolPakhsh", Txt_NameMasool.Text);
                    factor.Parameters.AddWithValue("@ShomareFactor", row.Cells[0].Value.ToString());
                    factor.ExecuteNonQuery();
                }
                // The list row is written after all the invoice updates, with the count of
                // selected rows and their summed amounts.
                SqlCommand list = new SqlCommand("Insert Into Tbl_ListPakhsh (ShomareList,Tarikh,TedadFactor,NameMasoolPakhsh,MablaghKolList) Values(@ShomareList,@Tarikh,@TedadFactor,@NameMasoolPakhsh,@MablaghKolList)", con);
                list.Parameters.AddWithValue("@ShomareList", shomare);
                list.Parameters.AddWithValue("@Tarikh", AddSanad.Emrooz());
                list.Parameters.AddWithValue("@TedadFactor", GV_Factorha.SelectedRows.Count);
                list.Parameters.AddWithValue("@NameMasoolPakhsh", Txt_NameMasool.Text);
                list.Parameters.AddWithValue("@MablaghKolList", jam);
                list.ExecuteNonQuery();
                con.Close();
                // Reloading drops the invoices just put on the list, since they no longer have
                // ListePakhsh 0.
                Factorha();
                MessageBox.Show("لیست پخش شماره " + shomare + " ثبت گردید");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
