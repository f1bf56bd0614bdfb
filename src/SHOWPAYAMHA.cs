/*
 * Lists goods-order lines still awaiting approval and lets the user approve one order. On load it
 * reads every row of Tbl_AkhzMojavezSefareshat to learn which approval columns CodeFerestande
 * answers for and keeps them in taeedha. Sefareshat builds the grid's filter from those columns,
 * and Btn_Taeed_Click writes into the same columns, so the load must finish before approving means
 * anything.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    /// <summary>
    /// The goods orders waiting for the approval of the user CodeFerestande: the commercial and the
    /// financial approver are the persons of Tbl_AkhzMojavezSefareshat. It lists the orders whose
    /// column of the user's role (TaeedModirBazargani, TaeedModirMali) is still "ندارد", and approving
    /// the selected order sets that column to "دارد" on all its lines.
    /// </summary>
    public partial class SHOWPAYAMHA : RadForm
    {
        public string SERVER, BANK, USER, PASSWORD;
        public string Karbar = "";
        public int CodeFerestande;

        /// <summary>The approval columns the user answers for.</summary>
        string[] taeedha = new string[0];

        public SHOWPAYAMHA()
        {
            this.InitializeComponent();
        }

        private SqlConnection Connection()
        {
            return new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
        }

        private void SHOWPAYAMHA_Load(object sender, EventArgs e)
        {
            Lbl_Karbar.Text = "کاربر : " + Karbar;
            try
            {
                DataTable mojavez = new DataTable();
                new SqlDataAdapter("select CodeShakhsBazargani,CodeShakhsMali from Tbl_AkhzMojavezSefareshat", Connection()).Fill(mojavez);
                System.Collections.Generic.List<string> naghsh = new System.Collections.Generic.List<string>();
                foreach (DataRow row in mojavez.Rows)
                {
                    // The match is made on the text of the codes. A user listed in several rows
                    // adds the same column again, which only repeats a term in the filter and an
                    // update.
                    if (row[0].ToString() == CodeFerestande.ToString()) naghsh.Add("TaeedModirBazargani");
                    if (row[1].ToString() == CodeFerestande.ToString()) naghsh.Add("TaeedModirMali");
                }
                taeedha = naghsh.ToArray();
                Sefareshat();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void Sefareshat()
        {
            // A user who is only the financial approver gets "TaeedModirMali=N'ندارد'". One
            // holding both roles gets both terms joined by OR, so an order stays listed while
            // either approval is pending. With no role, only orders lacking both approvals are
            // shown.
            string shart = taeedha.Length == 0 ? "TaeedModirBazargani=N'ندارد' AND TaeedModirMali=N'ندارد'"
                : string.Join(" OR ", Array.ConvertAll(taeedha, s => s + "=N'ندارد'"));
            DataTable dt = new DataTable();
            new SqlDataAdapter("select ShomareSefaresh as 'شماره سفارش',DataAdd as 'تاریخ',CodeKala as 'کد کالا',NameKala as 'نام کالا',TedadKhales as 'تعداد کل',Mablagh as 'مبلغ',NameKarbar as 'سفارش دهنده',TaeedModirBazargani as 'تایید بازرگانی',TaeedModirMali as 'تایید مالی' from Tbl_SefareshKala where " + shart + " order by ID", Connection()).Fill(dt);
            GV_Sefareshat.DataSource = dt;
        }

        private void Btn_Taeed_Click(object sender, EventArgs e)
        {
            // Users without a role can view the list but not approve.
            if (taeedha.Length == 0)
            {
                MessageBox.Show("شما تایید کننده سفارشات نیستید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (GV_Sefareshat.SelectedRows.Count == 0)
                return;
            try
            {
                SqlConnection con = Connection();
                con.Open();
                // One open connection serves each column's update. The update matches on order
                // number, so every line of that order changes, not just the selected grid row.
                foreach (string sotoon in taeedha)
                {
                    SqlCommand cmd = new SqlCommand("update Tbl_SefareshKala set " + sotoon + "=N'دارد' where ShomareSefaresh=@ShomareSefaresh", con);
                    // Cell 0 is the order-number column, the first one in Sefareshat's select.
                    cmd.Parameters.AddWithValue("@ShomareSefaresh", GV_Sefareshat.SelectedRows[0].Cells[0].Value.ToString());
                    cmd.ExecuteNonQuery();
                }
                con.Close();
                MessageBox.Show("سفارش مورد نظر تایید گردید");
                // After reloading, the order drops out, since none of the user's columns still
                // reads "ندارد" for it.
                Sefareshat();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
