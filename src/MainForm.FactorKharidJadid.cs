/*
 * Refreshes the main window after the purchase invoice window closes. The button handler chooses
 * between two sets of database settings based on the user type, hands them to a modal FactorKharid
 * form, and waits for it to close. It then re-reads each summary grid from SQL Server with one
 * shared SqlConnection that is opened and closed around each query. After that it derives column
 * totals into text boxes by walking the bound grid rows. One outer catch shows any failure in a
 * message box, while two inner catches silently skip the warehouse totals and the account heading
 * block.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using Telerik.WinControls;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.UI.Localization;

namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Opens the purchase invoice window and, once it closes, reloads every summary grid.
        /// Because ShowDialog blocks, none of the queries below run until the user closes
        /// FactorKharid, so the grids show whatever that window saved.
        /// </summary>
        private void radButton47_Click(object sender, EventArgs e)
        {
            SqlConnection saturnDB = null;
            try
            {

                FactorKharid frm1 = new FactorKharid();
                // The two conditions are exclusive. A NoeKarbar of "1" selects the MANAGE* server,
                // user, password and database, and any other value selects the plain ones. The
                // invoice form and the connection below always get the same set.
                if (NoeKarbar != "1")
                {
                    frm1.SERVER = SERVER;
                    frm1.USER = USER;
                    frm1.PASSWORD = PASSWORD;
                    frm1.BANK = BANK;
                }
                if (NoeKarbar == "1")
                {
                    frm1.SERVER = MANAGESERVER;
                    frm1.USER = MANAGEUSER;
                    frm1.PASSWORD = MANAGEPASSWORD;
                    frm1.BANK = MANAGEBANK;
                }

                // The invoice form receives the signed-in user's name exactly as shown in the
                // Namekarbar label.
                frm1.karbar = Namekarbar.Text;
                frm1.ShowDialog();
                frm1.Dispose();

                // The connection string repeats the choice made above, so the reload reads from
                // the same database the invoice form wrote to.
                saturnDB = new SqlConnection();

                if (NoeKarbar != "1")
                {
                    saturnDB = new SqlConnection(@"Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";" +
                        "User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    saturnDB = new SqlConnection(@"Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";" +
                                       "User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }

                //جدول فاکتور های  خرید              
                saturnDB.Open();

                // Reads every purchase invoice with Persian column captions. The grid takes its
                // column order from this select list.
                SqlDataAdapter adapter =
                new SqlDataAdapter("Select Tarikh as 'تاریخ ثبت',ShomareFactor as 'شماره فاکتور',ShomareSanad as 'شماره سند',NameShakhs as 'نام شخص',MablaghNahaee as 'مبلغ نهایی',Karbar as 'اقدام کننده',SabtNahaee AS 'وضعیت ثبت',Taeed AS 'وضعیت تایید',Mande as 'مانده ',Chap as 'سابقه چاپ'  from Tbl_FaktorKharid  ", saturnDB);
                DataTable dtFactorKharid = new DataTable();
                adapter.Fill(dtFactorKharid);
                //Grid Show

                GV_FACTORKHARID.DataSource = null;
                // Clearing DataSource first drops the previous binding before the fresh table is
                // bound.
                GV_FACTORKHARID.DataSource = dtFactorKharid;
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
                // The "#,###" pattern adds thousands separators, so 1234567 shows as "1,234,567".
                // It also renders a zero as an empty cell, because the pattern has no forced
                // digit.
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
                saturnDB.Close();
                // The running totals are kept as strings and re-parsed on every pass. For example,
                // cells of 1000 and 2500 give "3500", which N0 then shows as "3,500". A null cell
                // or an unparsable value throws, and the outer catch reports it.
                string Jame_MablaghNahaee = "0";
                string Jame_Mande = "0";
                for (int k = 0; k < GV_FACTORKHARID.Rows.Count; k++)
                {
                    Jame_MablaghNahaee = (double.Parse(Jame_MablaghNahaee) + double.Parse(GV_FACTORKHARID.Rows[k].Cells[5].Value.ToString())).ToString();
                    Jame_Mande = (double.Parse(Jame_Mande) + double.Parse(GV_FACTORKHARID.Rows[k].Cells[9].Value.ToString())).ToString();
                }
                Txt_JameMN.Text = double.Parse(Jame_MablaghNahaee).ToString("N0");
                Txt_JameMK.Text = double.Parse(Jame_Mande).ToString("N0");

                saturnDB.Open();

                // Sums the stock rows per item, warehouse, product group and pricing type. The
                // warehouse and group codes pass through dbo.fn_Anbar and dbo.fn_GroupKala before
                // display. The result is ordered by item code.
                SqlDataAdapter adaptermojodi =
                new SqlDataAdapter("Select CodeKala,NameKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,NoeGheimatGozari,sum(MandePalet) as MandePalet,sum(PALET) as palet,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(Fpalet) as Fpalet,sum(Fkarton) as Fkarton,sum(Fbaste) as Fbaste,sum(FroshRafte) as FroshRafte,sum(FTedadKol) as FTedadKol,sum(MandeKarton) as MandeKarton,sum(MandeBaste) as MandeBaste,sum(MandeTedad) as MandeTedad,sum(MandeKol) as MandeKol,sum(MablaghMande) as MablaghMande from Tbl_Mojoodi_Kalaha group by CodeKala,NameKala,CodeAnbar,CodeGrohKala,NoeGheimatGozari order by CodeKala ", saturnDB);
                DataTable dtKala = new DataTable();
                adaptermojodi.Fill(dtKala);
                //Grid Show
                GV_Kala.DataSource = dtKala;
                saturnDB.Close();

                GV_Kala.Columns[21].FormatString = "{0:#,###} ";

                saturnDB.Open();

                // Loads the per-warehouse receipt and issue counts and amounts, with Persian
                // captions.
                SqlDataAdapter adapterAnbar =
               new SqlDataAdapter("select CodeAnbar as 'کد انبار',NameAnbar as 'نام انبار',TedadResid as 'تعداد رسید',MablaghResid as 'مبلغ رسید',TedadHavale as 'تعداد حواله',MablaghHavale as 'مبلغ حواله',MandeAnbar as 'مانده انبار' from Tbl_Anbar  ", saturnDB);
                DataTable dtAnbar = new DataTable();
                adapterAnbar.Fill(dtAnbar);
                //Grid Show
                Gv_Anbar.DataSource = dtAnbar;
                saturnDB.Close();
                this.Gv_Anbar.Columns[0].Width = 100;
                this.Gv_Anbar.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;

                this.Gv_Anbar.Columns[1].Width = 100;
                this.Gv_Anbar.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                this.Gv_Anbar.Columns[2].Width = 200;
                this.Gv_Anbar.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                this.Gv_Anbar.Columns[3].Width = 150;
                this.Gv_Anbar.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                this.Gv_Anbar.Columns[4].Width = 150;
                this.Gv_Anbar.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                this.Gv_Anbar.Columns[5].Width = 100;
                this.Gv_Anbar.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                this.Gv_Anbar.Columns[6].Width = 195;
                this.Gv_Anbar.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                this.Gv_Anbar.Columns[7].Width = 195;
                this.Gv_Anbar.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;


                // Each total box is set to "0" first and then adds every row: rows of 5 and 7
                // end at "12". The cells are Tbl_Anbar's whole-number columns, each 0 by default,
                // and long.Parse reads them. Should one throw, the empty catch stops the loop,
                // leaving the totals from the rows already added.
                try
                {
                    Majmooe_Gv_Anbar();
                }
                catch
                { }


                this.Gv_Anbar.Columns[7].FormatString = "{0:#,###} ";
                this.Gv_Anbar.Columns[6].FormatString = "{0:#,###} ";
                this.Gv_Anbar.Columns[4].FormatString = "{0:#,###} ";

                try
                {
                    // The first query loads only rows whose PerimeryKey is '1', and only to get
                    // the keys used in the per-row lookup below.
                    saturnDB.Open();
                    SqlDataAdapter adapter1 =
                    new SqlDataAdapter("select ID ,Name,'-',ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1' order by ID", saturnDB);
                    DataTable dtSarfasl = new DataTable();
                    adapter1.Fill(dtSarfasl);
                    //Grid Show
                    GV_Sarfasl.DataSource = dtSarfasl;
                    saturnDB.Close();

                    SqlDataAdapter adapter3 = new SqlDataAdapter();

                    // Each row's cell 1 becomes the @ID parameter of a second query. That query
                    // adds Tedad, the number of Table_Sarfasl_Hesab rows whose CODE equals the
                    // value.
                    string[] ID = new string[GV_Sarfasl.Rows.Count];
                    DataTable dtSarfaslTedad = new DataTable();

                    for (int k = 0; k < GV_Sarfasl.Rows.Count; k++)//برای همه سطر های گرید
                    {
                        ID[k] = GV_Sarfasl.Rows[k].Cells[1].Value.ToString();//به ترتیب  تارتخ ای دی رو در سطر میریزه
                        adapter3 = new SqlDataAdapter("select  ID,Name,(SELECT COUNT(ID) FROM Table_Sarfasl_Hesab WHERE CODE=@ID) AS Tedad, ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@ID and PerimeryKey='1' order by ID ", saturnDB);
                        adapter3.SelectCommand.Parameters.AddWithValue("@ID", ID[k]);
                        // The connection is left closed, so each Fill opens and closes it itself.
                        // Each Fill appends its rows to dtSarfaslTedad, building one table row by row
                        // in grid order.
                        saturnDB.Close();
                        adapter3.Fill(dtSarfaslTedad);
                    }
                    // The grid is re-bound to the accumulated table, replacing the first query's
                    // result.
                    GV_Sarfasl.DataSource = null;
                    GV_Sarfasl.DataSource = dtSarfaslTedad;

                    // Centers columns 0 to 7. Any failure from here back to the first query is
                    // swallowed by the catch, which only closes the connection, leaving the account
                    // grid as far as it got.
                    for (int k = 0; k <= 7; k++)
                    { GV_Sarfasl.Columns[k].TextAlignment = ContentAlignment.MiddleCenter; }
                    for (int k = 0; k <= GV_Sarfasl.Rows.Count - 1; k++)
                    {
                        GV_Sarfasl.Rows[k].Cells[8].Style.ForeColor = Color.Red;
                    }
                    for (int k = 0; k <= GV_Sarfasl.Rows.Count - 1; k++)
                    {
                        GV_Sarfasl.Rows[k].Cells[7].Style.ForeColor = Color.Blue;
                    }
                }
                catch
                { saturnDB.Close(); }

                saturnDB.Open();


                // ROW_NUMBER numbers the vouchers in ID order. The CASE replaces the name with a
                // short sale or purchase label only when NoeSanad, leading spaces aside, is one of
                // the two invoice types. Every other voucher keeps its own Name.
                SqlDataAdapter adapter1Mahiat =
               new SqlDataAdapter("SELECT ROW_NUMBER() OVER (ORDER BY ID) AS ROW, Data, ShomareSanad, Code, CASE WHEN LTRIM(NoeSanad) = N'فاکتور فروش' THEN N'فروش' WHEN LTRIM(NoeSanad) = N'فاکتور خرید' THEN N'خرید' ELSE Name END AS Name, Bedehi, Bestankari, MandeBedehi, MandeBestankari, NoeSanad, DasteSanad, Vaziat, Movazene, Karbar FROM Table_Asnad", saturnDB);
                DataTable dtAllSanad = new DataTable();
                saturnDB.Close();

                // The connection was closed just before this, so Fill opens and closes it for this
                // query.
                adapter1Mahiat.Fill(dtAllSanad);
                GV_AllSanad.DataSource = dtAllSanad;


                saturnDB.Open();
                // Loads the product-group receipt and issue summary in the same shape as the
                // warehouse query.
                SqlDataAdapter adapter1KG =
               new SqlDataAdapter("select CodeGroup as 'کد گروه کالایی',NameGroup as 'نام گروه کالایی',TedadResid as 'تعداد رسید',MablaghResid as 'مبلغ رسید',TedadHavale as 'تعداد حواله',MablaghHavale as 'مبلغ حواله',Mande as 'مانده انبار' from Tbl_KalaGroup ", saturnDB);
                DataTable dtKalaGroup = new DataTable();

                adapter1KG.Fill(dtKalaGroup);
                GV_KalaGroup.DataSource = dtKalaGroup;
                saturnDB.Close();
                GV_KalaGroup.Columns[0].Width = 100;
                GV_KalaGroup.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                GV_KalaGroup.Columns[1].Width = 100;
                GV_KalaGroup.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                GV_KalaGroup.Columns[2].Width = 200;
                GV_KalaGroup.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                GV_KalaGroup.Columns[3].Width = 150;
                GV_KalaGroup.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                GV_KalaGroup.Columns[4].Width = 150;
                // The thousands-separator pattern is applied only to columns 4, 6 and 7 of this
                // grid.
                GV_KalaGroup.Columns[4].FormatString = "{0:#,###} ";
                GV_KalaGroup.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                GV_KalaGroup.Columns[5].Width = 100;
                GV_KalaGroup.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                GV_KalaGroup.Columns[6].Width = 195;
                GV_KalaGroup.Columns[6].FormatString = "{0:#,###} "; ;
                GV_KalaGroup.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                GV_KalaGroup.Columns[7].Width = 195;
                GV_KalaGroup.Columns[7].FormatString = "{0:#,###} "; ;
                GV_KalaGroup.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;

                saturnDB.Open();
                // Unlike the first stock query, this one sums each item across all warehouses and
                // groups. It is ordered by item name rather than code.
                SqlDataAdapter adapter12 =
               new SqlDataAdapter("select CodeKala,NameKala,sum(PALET) as PALET,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales  from Tbl_Mojoodi_Kalaha group by CodeKala,NameKala order by NameKala", saturnDB);
                DataTable dtMojoodi = new DataTable();

                adapter12.Fill(dtMojoodi);

                GV_Mojoodi.DataSource = dtMojoodi;

                saturnDB.Close();

            }
            catch (Exception Eror)
            {
                // Any exception not caught by the inner handlers ends the refresh here. Grids
                // already re-bound keep their new data, and the rest keep what they showed before.
                // The full exception text, including the stack trace, is shown to the user.
                MessageBox.Show(Eror.ToString());

            }
            finally
            {
                if (saturnDB != null)
                    saturnDB.Dispose();
            }
        }

    }
}
