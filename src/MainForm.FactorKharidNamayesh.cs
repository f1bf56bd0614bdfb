/*
 * Refreshes the main form's Telerik grids after a purchase invoice is viewed, and can also narrow
 * the purchase invoice list on demand. Both handlers choose server, database and login from the
 * MANAGE set when NoeKarbar is "1" and from the ordinary set otherwise. With that connection they
 * fill DataTables through SqlDataAdapter and bind them to the grids. The viewing handler opens a
 * FactorKharid dialog for the selected row and reloads only after the dialog closes: stock first,
 * then accounts, invoices, stock again and warehouses. Totals are summed from bound grid rows, not
 * in SQL, so each grid must be bound before its totals are read.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;


namespace WELSATRA
{
    public partial class MainForm : RadForm
    {
        /// <summary>
        /// Every step runs inside one try, so the first failure shows the full exception text and
        /// skips all later refreshes. Having no selected invoice row is one such failure.
        /// </summary>
        private void مشاهدهفاکتورToolStripMenuItem2_Click(object sender, EventArgs e)
        {

            SqlConnection conn = null;
            try
            {
                // The dialog gets the same connection settings that this form uses for its
                // reloads, so the dialog and the refreshed grids read the same database.
                FactorKharid frm = new FactorKharid();
                // The two checks on NoeKarbar cover every value and exclude each other, so exactly
                // one set of credentials is copied.
                if (NoeKarbar != "1")
                {
                    frm.SERVER = SERVER;
                    frm.USER = USER;
                    frm.PASSWORD = PASSWORD;
                    frm.BANK = BANK;
                    frm.code = "1";
                    // SelectedRows[0] throws when no row is selected; control then goes to the
                    // outer catch before any dialog opens.
                    frm.ShomareFactor = GV_FACTORKHARID.SelectedRows[0].Cells[2].Value.ToString();
                }
                if (NoeKarbar == "1")
                {
                    frm.SERVER = MANAGESERVER;
                    frm.USER = MANAGEUSER;
                    frm.PASSWORD = MANAGEPASSWORD;
                    frm.BANK = MANAGEBANK;
                    frm.code = "1";
                    frm.ShomareFactor = GV_FACTORKHARID.SelectedRows[0].Cells[2].Value.ToString();
                }
                frm.karbar = Namekarbar.Text;
                // The invoice's final amount, which its print sends as Mande, as the menu's print does.
                frm.Mande = double.Parse(GV_FACTORKHARID.SelectedRows[0].Cells[5].Value.ToString());
                // ShowDialog blocks until the invoice window closes, so every reload below sees
                // the changes made in it.
                frm.ShowDialog();
                frm.Dispose();



                // This empty connection is always replaced by one of the two branches below.
                conn = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password="
                             + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password="
                             + MANAGEPASSWORD + ";");
                }
                conn.Open();
                // Stock is summed per CodeKala, NameKala, CodeAnbar, CodeGrohKala and
                // NoeGheimatGozari. The same item held in two warehouses therefore yields two
                // rows, and the dbo functions run on the grouped codes.
                SqlDataAdapter da = new SqlDataAdapter("Select CodeKala,NameKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,NoeGheimatGozari,sum(MandePalet) as MandePalet,sum(PALET) as palet,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(Fpalet) as Fpalet,sum(Fkarton) as Fkarton,sum(Fbaste) as Fbaste,sum(FroshRafte) as FroshRafte,sum(FTedadKol) as FTedadKol,sum(MandeKarton) as MandeKarton,sum(MandeBaste) as MandeBaste,sum(MandeTedad) as MandeTedad,sum(MandeKol) as MandeKol,sum(MablaghMande) as MablaghMande from Tbl_Mojoodi_Kalaha group by CodeKala,NameKala,CodeAnbar,CodeGrohKala,NoeGheimatGozari order by CodeKala ", conn);
                DataTable dt1 = new DataTable();
                da.Fill(dt1);
                GV_Kala.DataSource = dt1;
                conn.Close();
                // The query returns 21 columns, at positions 0 to 20, yet index 21 gets the money
                // format. The column indices on these grids sit one place past the SELECT order,
                // so a changed SELECT must keep that offset.
                GV_Kala.Columns[21].FormatString = "{0:#,###} ";








                conn.Open();
                // This first table only supplies the ids for the per-row queries below, and it is
                // replaced in the grid before the user sees it. Only rows with PerimeryKey '1' are
                // read.
                SqlDataAdapter daa = new SqlDataAdapter("select ID ,Name,'-',ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1' order by ID", conn);

                DataTable dt2 = new DataTable();
                daa.Fill(dt2);
                GV_Sarfasl.DataSource = dt2;

                conn.Close();
                SqlDataAdapter da18 = new SqlDataAdapter();
                String[] idd = new String[GV_Sarfasl.Rows.Count];
                DataTable dt18 = new DataTable();
                // The loop runs one query per account row; with 3 rows it runs 3 queries, each
                // adding one row to dt18. Tedad counts the rows whose CODE equals that id.
                for (int i = 0; i < GV_Sarfasl.Rows.Count; i++)
                {
                    // Index 1 lines up with the ID column under the one-place offset. Its value is
                    // the parameter for the next query.
                    idd[i] = GV_Sarfasl.Rows[i].Cells[1].Value.ToString();
                    da18 = new SqlDataAdapter("select  ID,Name,(SELECT COUNT(ID) FROM Table_Sarfasl_Hesab WHERE CODE=@id) AS Tedad, ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@id and PerimeryKey='1' order by ID ", conn);
                    da18.SelectCommand.Parameters.AddWithValue("@id", idd[i]);
                    // The connection is already closed at this point. Fill opens a closed
                    // connection itself and closes it again afterwards, so each pass still runs.
                    conn.Close();

                    // Fill adds rows to a table that already holds rows, so dt18 collects the
                    // results of every pass in order.
                    da18.Fill(dt18);
                }

                // Clearing the source first makes the grid bind to dt18 from scratch instead of
                // switching over from dt2.
                GV_Sarfasl.DataSource = null;
                GV_Sarfasl.DataSource = dt18;
                // Positions 0 to 7 are centred; the loops below colour cells 8 and 7 on every row.
                for (int i = 0; i <= 7; i++)
                {
                    this.GV_Sarfasl.Columns[i].TextAlignment = ContentAlignment.MiddleCenter;
                }
                for (int i = 0; i <= GV_Sarfasl.Rows.Count - 1; i++)
                {
                    GV_Sarfasl.Rows[i].Cells[8].Style.ForeColor = Color.Red;
                }
                for (int i = 0; i <= GV_Sarfasl.Rows.Count - 1; i++)
                {
                    GV_Sarfasl.Rows[i].Cells[7].Style.ForeColor = Color.Blue;
                }


                conn.Open();

                // The full purchase invoice list, with Persian display headers and no filter.
                SqlDataAdapter da19 = new SqlDataAdapter("Select Tarikh as 'تاریخ ثبت',ShomareFactor as 'شماره فاکتور',ShomareSanad as 'شماره سند',NameShakhs as 'نام شخص',MablaghNahaee as 'مبلغ نهایی',Karbar as 'اقدام کننده',SabtNahaee AS 'وضعیت ثبت',Taeed AS 'وضعیت تایید',Mande as 'مانده ',Chap as 'سابقه چاپ'  from Tbl_FaktorKharid  ", conn);
                DataTable dt19 = new DataTable();
                da19.Fill(dt19);
                GV_FACTORKHARID.DataSource = null;
                GV_FACTORKHARID.DataSource = dt19;
                // These widths and formats assume the one-place offset. Index 5 is then the final
                // amount and index 9 the balance, which are the two columns summed below.
                GV_FACTORKHARID.Columns[0].Width = 80;
                GV_FACTORKHARID.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[1].Width = 100;
                GV_FACTORKHARID.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[2].Width = 100;
                GV_FACTORKHARID.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[3].Width = 100;
                GV_FACTORKHARID.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[4].Width = 200;
                GV_FACTORKHARID.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;

                GV_FACTORKHARID.Columns[5].Width = 150;
                GV_FACTORKHARID.Columns[5].FormatString = "{0:#,###} ";
                GV_FACTORKHARID.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[6].Width = 150;
                GV_FACTORKHARID.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[7].Width = 200;
                GV_FACTORKHARID.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[8].Width = 150;
                GV_FACTORKHARID.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;

                GV_FACTORKHARID.Columns[9].Width = 150;
                GV_FACTORKHARID.Columns[9].FormatString = "{0:#,###} ";
                GV_FACTORKHARID.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[10].Width = 150;
                GV_FACTORKHARID.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
                conn.Close();

                // The totals are carried as strings and re-parsed on each row. For example,
                // amounts 1200000 and 350000 give "1550000", which N0 shows as 1,550,000 with the
                // current culture's separators.
                String jame = "0";
                String jame2 = "0";
                for (int i = 0; i < GV_FACTORKHARID.Rows.Count; i++)
                {
                    // A null or non-numeric cell makes double.Parse throw, which ends the whole
                    // handler in the outer catch.
                    jame = (double.Parse(jame) + double.Parse(GV_FACTORKHARID.Rows[i].Cells[5].Value.ToString())).ToString();
                    jame2 = (double.Parse(jame2) + double.Parse(GV_FACTORKHARID.Rows[i].Cells[9].Value.ToString())).ToString();
                }
                Txt_JameMN.Text = double.Parse(jame).ToString("N0");
                Txt_JameMK.Text = double.Parse(jame2).ToString("N0");
















                conn.Open();
                // The stock grid is filled again with the same aggregation as before, this time
                // after the invoice grid has been rebuilt.
                SqlDataAdapter da44 = new SqlDataAdapter("Select CodeKala,NameKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,NoeGheimatGozari,sum(MandePalet) as MandePalet,sum(PALET) as palet,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(Fpalet) as Fpalet,sum(Fkarton) as Fkarton,sum(Fbaste) as Fbaste,sum(FroshRafte) as FroshRafte,sum(FTedadKol) as FTedadKol,sum(MandeKarton) as MandeKarton,sum(MandeBaste) as MandeBaste,sum(MandeTedad) as MandeTedad,sum(MandeKol) as MandeKol,sum(MablaghMande) as MablaghMande from Tbl_Mojoodi_Kalaha group by CodeKala,NameKala,CodeAnbar,CodeGrohKala,NoeGheimatGozari order by CodeKala ", conn);
                DataTable dt44 = new DataTable();
                da44.Fill(dt44);
                GV_Kala.DataSource = dt44;
                conn.Close();
                GV_Kala.Columns[21].FormatString = "{0:#,###} ";








                //رسیدگی به انبار ها
                conn.Open();

                // The per-warehouse receipt, issue and balance figures, read as stored in
                // Tbl_Anbar.
                SqlDataAdapter da71 = new SqlDataAdapter("select CodeAnbar as 'کد انبار',NameAnbar as 'نام انبار',TedadResid as 'تعداد رسید',MablaghResid as 'مبلغ رسید',TedadHavale as 'تعداد حواله',MablaghHavale as 'مبلغ حواله',MandeAnbar as 'مانده انبار' from Tbl_Anbar  ", conn);
                DataTable dt71 = new DataTable();
                da71.Fill(dt71);
                Gv_Anbar.DataSource = dt71;
                conn.Close();
                // Seven columns are selected, yet positions 0 to 7 are sized; this matches the
                // same one-place offset.
                Gv_Anbar.Columns[0].Width = 100;
                Gv_Anbar.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[1].Width = 100;
                Gv_Anbar.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[2].Width = 200;
                Gv_Anbar.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[3].Width = 150;
                Gv_Anbar.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[4].Width = 150;
                Gv_Anbar.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[5].Width = 100;
                Gv_Anbar.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[6].Width = 195;
                Gv_Anbar.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                Gv_Anbar.Columns[7].Width = 195;
                Gv_Anbar.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
                









                // This inner try stops the loop at the first cell that long.Parse rejects, such as
                // a decimal or null amount, and shows the exception text. Totals reached up to that
                // row stay in the boxes, and the format lines after the loop still run.
                try
                {
                    Majmooe_Gv_Anbar();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
                // Indices 7, 6 and 4 get the money format; under the offset these are the balance,
                // the issue amount and the receipt amount.
                Gv_Anbar.Columns[7].FormatString = "{0:#,###} ";
                Gv_Anbar.Columns[6].FormatString = "{0:#,###} ";
                Gv_Anbar.Columns[4].FormatString = "{0:#,###} ";
            }
            catch (Exception ex)
            {
                if (conn != null) conn.Close();
                // The whole exception text, stack trace included, is shown to the user.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Shows only purchase invoices whose SabtNahaee holds the not-finalised status text, then
        /// recomputes the two totals over just those rows.
        /// </summary>
        private void radButton114_Click_1(object sender, EventArgs e)
        {
            // The catch at the end only closes the connection, so any failure here leaves the
            // grid and totals as they were at the failing step, with no message shown.
            SqlConnection conn = null;
            try
            {
                //رسیدگی به فاکتور های نهایی نشده خرید
                conn = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password="
                             + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password="
                             + MANAGEPASSWORD + ";");
                }
                conn.Open();
                // The filter matches the stored status text exactly, through an N-prefixed Unicode
                // literal, so any other spelling of the status is left out.
                SqlDataAdapter da19 = new SqlDataAdapter("Select Tarikh as 'تاریخ ثبت',ShomareFactor as 'شماره فاکتور',ShomareSanad as 'شماره سند',NameShakhs as 'نام شخص',MablaghNahaee as 'مبلغ نهایی',Karbar as 'اقدام کننده',SabtNahaee AS 'وضعیت ثبت',Taeed AS 'وضعیت تایید',Mande as 'مانده ',Chap as 'سابقه چاپ'  from Tbl_FaktorKharid WHERE  SabtNahaee=N'ثبت نهایی نشده' ", conn);
                DataTable dt19 = new DataTable();
                da19.Fill(dt19);
                // This binds without first clearing the source, unlike the refresh after viewing.
                // Widths for columns 4 and 7 also differ from the values used there.
                GV_FACTORKHARID.DataSource = dt19;
                GV_FACTORKHARID.Columns[0].Width = 80;
                GV_FACTORKHARID.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[1].Width = 100;
                GV_FACTORKHARID.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[2].Width = 100;
                GV_FACTORKHARID.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[3].Width = 100;
                GV_FACTORKHARID.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[4].Width = 150;
                GV_FACTORKHARID.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;

                GV_FACTORKHARID.Columns[5].Width = 150;
                GV_FACTORKHARID.Columns[5].FormatString = "{0:#,###} ";
                GV_FACTORKHARID.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[6].Width = 150;
                GV_FACTORKHARID.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[7].Width = 100;
                GV_FACTORKHARID.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[8].Width = 150;
                GV_FACTORKHARID.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;

                GV_FACTORKHARID.Columns[9].Width = 150;
                GV_FACTORKHARID.Columns[9].FormatString = "{0:#,###} ";
                GV_FACTORKHARID.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
                GV_FACTORKHARID.Columns[10].Width = 150;
                GV_FACTORKHARID.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
                conn.Close();

                String jame = "0";
                String jame2 = "0";
                // These sums cover only the filtered rows. With no unfinalised invoices the loop
                // never runs and both boxes show 0.
                for (int i = 0; i < GV_FACTORKHARID.Rows.Count; i++)
                {
                    double jam = double.Parse(jame) + double.Parse(GV_FACTORKHARID.Rows[i].Cells[5].Value.ToString());
                    jame = (jam).ToString();
                    double jam2 = double.Parse(jame2) + double.Parse(GV_FACTORKHARID.Rows[i].Cells[9].Value.ToString());
                    jame2 = (jam2).ToString();
                }
                Txt_JameMN.Text = double.Parse(jame).ToString("N0");
                Txt_JameMK.Text = double.Parse(jame2).ToString("N0");
            }
            catch
            {
                if (conn != null) conn.Close();
            }
        }
    }
}
