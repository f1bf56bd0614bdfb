/*
 * Builds a combined dispatch report from the pre-invoices selected in Gv_PishFactor and manages
 * the visitor list shown in Gv_Vizitorha. Every handler picks its database credentials the same
 * way: when NoeKarbar equals "1" it uses the MANAGE* server, catalog and login, and otherwise it
 * uses SERVER, BANK, USER and PASSWORD. The report handler reads per-invoice item totals into one
 * DataTable and hands it, with the invoice list and the same credentials, to a GozareshTajmiee
 * window. The visitor handlers change Tbl_Vizitorha and then reload the grid, and
 * radGridView3_CellFormatting renumbers the first column.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Telerik.WinControls.UI;
using System.Net.NetworkInformation;
using System.Data.OleDb;


namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        private void تبدیلفاکتورهایانتخابشدهبهحوالهتجمیعیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any failure here, such as a non-numeric invoice cell rejected by int.Parse, is shown
            // to the user as the full exception text.
            SqlConnection con = new SqlConnection();
            try
            {
                String factorha = "";
                // The empty connection is always replaced, because exactly one of the two
                // NoeKarbar tests below is true.
                if (NoeKarbar != "1") { con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";"); }
                if (NoeKarbar == "1") { con = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";"); }
                con.Open();
                SqlDataAdapter Sda_GetFactorDetail = new SqlDataAdapter();
                DataTable DT_GetFactorDetail = new DataTable();
                // Column 3 of each selected row holds the invoice number. If no rows are selected,
                // the array is empty, the table stays empty and the report still opens.
                String [] shomareFactorha=new String [Gv_PishFactor .SelectedRows .Count];
                for (int i = 0; i < Gv_PishFactor.SelectedRows.Count; i++)
                {
                    shomareFactorha[i] = Gv_PishFactor.SelectedRows[i].Cells[3].Value.ToString();
                    // The invoice numbers are joined with a trailing comma. For example, selecting
                    // invoices 12 and 15 gives "12,15,".
                    factorha = factorha + shomareFactorha[i] + ",";
                    // Each query sums the quantities of one invoice only, grouped by product,
                    // product group and warehouse.
                    Sda_GetFactorDetail = new SqlDataAdapter("select CodeKala as 'کد کالا',NameKala as 'نام کالا',dbo.fn_GroupKala(CodeGrohKala) as 'نام گروه کالایی',dbo.fn_Anbar(CodeAnbar) as 'نام انبار' ,sum(PALET) as 'پ',sum(KARTON) as 'ک',sum(BASTE) as 'ب',sum(Tedad) as 'ع',sum(TedadKhales) as 'ج' from Tbl_PishFactor where SHfactor=N'"+int.Parse(shomareFactorha[i])+"' group by CodeKala,NameKala,CodeGrohKala,CodeAnbar ", con);
                    // Closing here does not stop the next Fill, because SqlDataAdapter.Fill opens
                    // a closed connection itself and closes it again afterwards.
                    con.Close();


                    // Fill appends to the same table on every pass. A product that appears in two
                    // invoices therefore gives one row per invoice in this table.
                    Sda_GetFactorDetail.Fill(DT_GetFactorDetail); 
                }
                con.Close();
                GozareshTajmiee OJ_Gozaresh = new GozareshTajmiee();
                // The report window gets the same credentials this method used, along with the
                // user name and the invoice list.
                if (NoeKarbar != "1"){OJ_Gozaresh.SERVER = SERVER; OJ_Gozaresh.USER = USER; OJ_Gozaresh.PASSWORD = PASSWORD; OJ_Gozaresh.BANK = BANK; OJ_Gozaresh.karbar = Namekarbar.Text;
                    OJ_Gozaresh.factorha = factorha;}
                if (NoeKarbar == "1") {OJ_Gozaresh.SERVER = MANAGESERVER; OJ_Gozaresh.USER = MANAGEUSER; OJ_Gozaresh.PASSWORD = MANAGEPASSWORD; OJ_Gozaresh.BANK = MANAGEBANK; OJ_Gozaresh.karbar = Namekarbar.Text;
                    OJ_Gozaresh.factorha = factorha;}

                OJ_Gozaresh.dd1 = DT_GetFactorDetail;
                // NoeGozaresh is always set to 1 in this handler.
                OJ_Gozaresh.NoeGozaresh = 1;
                OJ_Gozaresh.Show();
             }
             catch (Exception ex)
             {
                 con.Close();
                 MessageBox.Show(ex.ToString());
              
             } 
        }
        
        private void radButton55_Click(object sender, EventArgs e)
        {
            // The dialog and the reload use separate try blocks, so the grid is reloaded even if
            // the dialog throws.
            try
            {
                AddVizitor ov = new AddVizitor();
                if (NoeKarbar != "1") 
                {
                    ov.SERVER = SERVER;
                    ov.USER = USER;
                    ov.PASSWORD = PASSWORD;
                    ov.BANK = BANK;
                }

                if (NoeKarbar == "1") 
                {
                    ov.SERVER = MANAGESERVER;
                    ov.USER = MANAGEUSER;
                    ov.PASSWORD = MANAGEPASSWORD;
                    ov.BANK = MANAGEBANK;
                }

                // ShowDialog blocks until the dialog closes, so the reload below sees any visitor
                // it added.
                ov.ShowDialog();
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.ToString());

            }

            // Any failure during the reload is ignored without a message, and the grid keeps its
            // previous contents.
            try
            {
                SqlConnection Cnn = new SqlConnection();
                if (NoeKarbar != "1") { Cnn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";"); }
                if (NoeKarbar == "1") { Cnn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";"); }
                Cnn.Open();
                SqlDataAdapter Sda_GetVizitorDetail = new SqlDataAdapter("Select CodeVizitoor as 'کد ویزیتور',NameVizitor as 'نام ویزیتور',Mobile as 'شماره موبایل' From Tbl_Vizitorha", Cnn);
                DataTable DT_GetVizitorDetail = new DataTable();

                Sda_GetVizitorDetail.Fill(DT_GetVizitorDetail);
                Gv_Vizitorha.DataSource = DT_GetVizitorDetail;
                Cnn.Close();
                // Column widths and alignment are set again after every rebind.
                this.Gv_Vizitorha.Columns[0].Width = 80;
                this.Gv_Vizitorha.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                this.Gv_Vizitorha.Columns[1].Width = 300;
                this.Gv_Vizitorha.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                this.Gv_Vizitorha.Columns[2].Width = 300;
                this.Gv_Vizitorha.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                this.Gv_Vizitorha.Columns[3].Width = 300;
                this.Gv_Vizitorha.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
            }
            catch
            {
 
            }
        }

        private void radGridView3_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Writes the row number into the first cell of each row as it is formatted. For
            // example, row index 0 shows "1".
            this.Gv_Vizitorha.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();
        }

        private void حذفویزیتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any failure is shown to the user as the full exception text, including the case where
            // no row is selected and SelectedRows[0] throws.
            SqlConnection Cnn = new SqlConnection();
            try
            {
                if (NoeKarbar != "1") { Cnn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";"); }
                if (NoeKarbar == "1") { Cnn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";"); }
                Cnn.Open();
                // The visitor to delete is taken from cell 1 of the first selected row, and
                // int.Parse requires that value to be numeric.
                SqlCommand Cm = new SqlCommand("Delete Tbl_Vizitorha where CodeVizitoor=N'" + int.Parse(this.Gv_Vizitorha.SelectedRows[0].Cells[1].Value.ToString()) + "'", Cnn);
                Cm.ExecuteNonQuery();
                Cnn.Close();
                // The success message appears before the grid is refreshed. The connection is then
                // reopened for the reload.
                MessageBox.Show("ویزیتور مورد نظر با موفقیت حذف گردید");
                Cnn.Open();
                SqlDataAdapter Sda_GetVizitorDetail = new SqlDataAdapter("Select CodeVizitoor as 'کد ویزیتور',NameVizitor as 'نام ویزیتور',Mobile as 'شماره موبایل' From Tbl_Vizitorha", Cnn);
                DataTable DT_GetVizitorDetail = new DataTable();

                Sda_GetVizitorDetail.Fill(DT_GetVizitorDetail);
                Gv_Vizitorha.DataSource = DT_GetVizitorDetail;
                Cnn.Close();
                this.Gv_Vizitorha.Columns[0].Width = 80;
                this.Gv_Vizitorha.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                this.Gv_Vizitorha.Columns[1].Width = 300;
                this.Gv_Vizitorha.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                this.Gv_Vizitorha.Columns[2].Width = 300;
                this.Gv_Vizitorha.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                this.Gv_Vizitorha.Columns[3].Width = 300;
                this.Gv_Vizitorha.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                Cnn.Close();
            }
        }


    }
}
