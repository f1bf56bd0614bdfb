/*
 * Fills the form's stock, receipt and voucher grids from SQL Server. Each handler picks one of two
 * connection settings: the MANAGE* server, catalog and credentials when NoeKarbar is "1", and the
 * SERVER/BANK/USER/PASSWORD set otherwise. The warehouse and goods-group pickers each clear the
 * other filter boxes, turn the chosen name into its numeric code, and rebind GV_Kala with summed
 * balances for that code, or with every row when the picker is empty. The receipt button shows the
 * Resid dialog and reloads GV_Resid, GV_Kala and GV_AllSanad only after the dialog closes.
 * Pressing Space in an account box opens the Sarfadlha picker, and typing a receipt number narrows
 * GV_Resid to that number.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;

namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Rebinds GV_Kala to the stock balances of the warehouse named in Txt_AnarCode. It first
        /// looks up that name's CodeAnbar, then runs the grouped sum query with that code as the
        /// filter. Every exception is caught and ignored, so a failed lookup or query leaves the
        /// grid showing its previous data.
        /// </summary>
        private void Txt_AnarCode_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // Clears the group, code and name boxes so that the warehouse is the only filter in
            // effect while this list is shown.
            Txt_KalaGroup.Text = "";
            Txt_CodeKala.Text = "";
            Txt_NameKale.Text = "";
            try
            {
                // The two conditions below are complementary, so this empty connection is always
                // replaced before Open is called.
                SqlConnection strconnec = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    strconnec = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    strconnec = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                strconnec.Open();
                // The warehouse name is passed as a parameter, and the numeric code found here is
                // then placed into the stock query below.
                SqlCommand cmd1 = new SqlCommand("Select CodeAnbar From Tbl_Anbar Where Tbl_Anbar.NameAnbar=@NameAnbar", strconnec);
                cmd1.Parameters.AddWithValue("@NameAnbar", Txt_AnarCode.Text);
                IDataReader dr = cmd1.ExecuteReader();
                // Stays 0 when no warehouse has this name. The stock query then filters on
                // CodeAnbar N'0'.
                int codeAnbar = 0;
                // When several rows match, the last one read wins. A value that int.Parse cannot
                // read throws, and the catch below swallows it, so the grid is not refreshed.
                while (dr.Read())
                {
                    codeAnbar = int.Parse(dr[0].ToString());
                }
                // Closing the connection also ends the open reader. The same connection object can
                // then be reopened for the adapter.
                strconnec.Close();
                // The code lookup above runs even when the box is empty, but its result is only
                // used in this branch.
                if (Txt_AnarCode.Text != "")
                {
                    strconnec.Open();
                    // Returns one row per goods, warehouse, group and pricing type, with every
                    // quantity and amount column summed. dbo.fn_Anbar and dbo.fn_GroupKala replace
                    // the raw codes under the same column names, while the grouping still uses the
                    // raw columns. Example: a name that resolves to code 3 makes the filter
                    // CodeAnbar=N'3'.
                    SqlDataAdapter da1 = new SqlDataAdapter("Select CodeKala,NameKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,NoeGheimatGozari,sum(MandePalet) as MandePalet,sum(PALET) as palet,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(Fpalet) as Fpalet,sum(Fkarton) as Fkarton,sum(Fbaste) as Fbaste,sum(FroshRafte) as FroshRafte,sum(FTedadKol) as FTedadKol,sum(MandeKarton) as MandeKarton,sum(MandeBaste) as MandeBaste,sum(MandeTedad) as MandeTedad,sum(MandeKol) as MandeKol,sum(MablaghMande) as MablaghMande from Tbl_Mojoodi_Kalaha where CodeAnbar=N'" + codeAnbar + @"'  group by CodeKala,NameKala,CodeAnbar,CodeGrohKala,NoeGheimatGozari order by CodeKala  ", strconnec);
                    DataTable dt1 = new DataTable();
                    da1.Fill(dt1);
                    // Setting the source to null before assigning the new table makes the grid
                    // drop the old binding before it binds again.
                    GV_Kala.DataSource = null;
                    GV_Kala.DataSource = dt1;
                    strconnec.Close();
                    // "#,###" groups thousands, so 1234567 shows as "1,234,567 " with a trailing
                    // space. A zero value shows as a single space, because # drops zero digits.
                    this.GV_Kala.Columns[21].FormatString = "{0:#,###} ";

                }
                // An empty picker shows the same aggregation with no warehouse filter.
                if (Txt_AnarCode.Text == "")
                {
                    strconnec.Open();
                    SqlDataAdapter da = new SqlDataAdapter("Select CodeKala,NameKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,NoeGheimatGozari,sum(MandePalet) as MandePalet,sum(PALET) as palet,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(Fpalet) as Fpalet,sum(Fkarton) as Fkarton,sum(Fbaste) as Fbaste,sum(FroshRafte) as FroshRafte,sum(FTedadKol) as FTedadKol,sum(MandeKarton) as MandeKarton,sum(MandeBaste) as MandeBaste,sum(MandeTedad) as MandeTedad,sum(MandeKol) as MandeKol,sum(MablaghMande) as MablaghMande from Tbl_Mojoodi_Kalaha group by CodeKala,NameKala,CodeAnbar,CodeGrohKala,NoeGheimatGozari order by CodeKala ", strconnec);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    GV_Kala.DataSource = null;
                    GV_Kala.DataSource = dt;
                    strconnec.Close();
                    this.GV_Kala.Columns[21].FormatString = "{0:#,###} ";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Works like the warehouse handler but filters GV_Kala by goods group. The group name is
        /// looked up in Tbl_KalaGroup and its CodeGroup is matched against CodeGrohKala. All
        /// exceptions are ignored here as well.
        /// </summary>
        private void Txt_KalaGroup_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // Clearing Txt_AnarCode here keeps the group as the only active filter.
            Txt_CodeKala.Text = "";
            Txt_AnarCode.Text = "";
            Txt_NameKale.Text = "";
            try
            {
                SqlConnection strconnec = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    strconnec = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    strconnec = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                strconnec.Open();
                // Looks up the group's code by its name. When no group matches, codeGroup stays 0, as
                // in the warehouse lookup.
                SqlCommand cmd1 = new SqlCommand("Select CodeGroup From Tbl_KalaGroup Where NameGroup=@NameGroup", strconnec);
                cmd1.Parameters.AddWithValue("@NameGroup", Txt_KalaGroup.Text);
                IDataReader dr = cmd1.ExecuteReader();
                int codeGroup = 0;
                while (dr.Read())
                {
                    codeGroup = int.Parse(dr[0].ToString());
                }
                strconnec.Close();
                // Code 7, for example, becomes the filter CodeGrohKala=N'7'. The selected columns
                // and the grouping are the same as in the warehouse query.
                if (Txt_KalaGroup.Text != "")
                {
                    strconnec.Open();
                    SqlDataAdapter da1 = new SqlDataAdapter("Select CodeKala,NameKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,NoeGheimatGozari,sum(MandePalet) as MandePalet,sum(PALET) as palet,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(Fpalet) as Fpalet,sum(Fkarton) as Fkarton,sum(Fbaste) as Fbaste,sum(FroshRafte) as FroshRafte,sum(FTedadKol) as FTedadKol,sum(MandeKarton) as MandeKarton,sum(MandeBaste) as MandeBaste,sum(MandeTedad) as MandeTedad,sum(MandeKol) as MandeKol,sum(MablaghMande) as MablaghMande from Tbl_Mojoodi_Kalaha where CodeGrohKala=N'" + codeGroup + @"' group by CodeKala,NameKala,CodeAnbar,CodeGrohKala,NoeGheimatGozari order by CodeKala ", strconnec);
                    DataTable dt1 = new DataTable();
                    da1.Fill(dt1);
                    GV_Kala.DataSource = null;
                    GV_Kala.DataSource = dt1;
                    strconnec.Close();
                    this.GV_Kala.Columns[21].FormatString = "{0:#,###} ";

                }
                // When the group box is empty, the full balance list is shown unfiltered.
                if (Txt_KalaGroup.Text == "")
                {
                    strconnec.Open();
                    SqlDataAdapter da = new SqlDataAdapter("Select CodeKala,NameKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,NoeGheimatGozari,sum(MandePalet) as MandePalet,sum(PALET) as palet,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(Fpalet) as Fpalet,sum(Fkarton) as Fkarton,sum(Fbaste) as Fbaste,sum(FroshRafte) as FroshRafte,sum(FTedadKol) as FTedadKol,sum(MandeKarton) as MandeKarton,sum(MandeBaste) as MandeBaste,sum(MandeTedad) as MandeTedad,sum(MandeKol) as MandeKol,sum(MablaghMande) as MablaghMande from Tbl_Mojoodi_Kalaha group by CodeKala,NameKala,CodeAnbar,CodeGrohKala,NoeGheimatGozari order by CodeKala ", strconnec);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    GV_Kala.DataSource = null;
                    GV_Kala.DataSource = dt;
                    strconnec.Close();
                    this.GV_Kala.Columns[21].FormatString = "{0:#,###} ";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the goods-receipt dialog and then refreshes the receipt, stock and voucher grids
        /// in that order. ShowDialog blocks until the dialog closes, so the reloads include
        /// whatever the dialog saved. If one step throws, the grids after it are not refreshed.
        /// </summary>
        private void radButton38_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog gets the same server, catalog and credentials that this form uses for
                // the current NoeKarbar.
                Resid resid = new Resid();
                if (NoeKarbar != "1")
                {
                    resid.SERVER = SERVER;
                    resid.USER = USER;
                    resid.PASSWORD = PASSWORD;
                    resid.BANK = BANK;
                }
                if (NoeKarbar == "1")
                {
                    resid.SERVER = MANAGESERVER;
                    resid.USER = MANAGEUSER;
                    resid.PASSWORD = MANAGEPASSWORD;
                    resid.BANK = MANAGEBANK;
                }
                // The dialog receives the user name shown in Namekarbar.
                resid.karbar = Namekarbar.Text;
                resid.ShowDialog();
                SqlConnection strconnec = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    strconnec = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    strconnec = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                strconnec.Open();
                // Lists every receipt except those numbered '0', with a 1-based row number taken
                // in ID order. The Persian aliases become the grid's column headers.
                SqlDataAdapter da1 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',DataAdd AS 'تاریخ ثبت',ShomareResid as 'شماره رسید',NoeResid as 'نوع رسید',CodeAnbar AS 'نام انبار',CodeGrohKala as 'نام گروه کالایی',MablaghNahaee as 'مبلغ نهایی' From Tbl_KharidKalaha where ShomareResid!='0'", strconnec);
                DataTable dt1 = new DataTable();
                da1.Fill(dt1);
                GV_Resid.DataSource = dt1;
                strconnec.Close();
                // The seven width and alignment settings correspond in order to the seven selected
                // columns. Columns 0 to 6 must exist, or the indexing throws.
                this.GV_Resid.Columns[0].Width = 100;
                this.GV_Resid.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Resid.Columns[1].Width = 200;
                this.GV_Resid.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Resid.Columns[2].Width = 100;
                this.GV_Resid.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Resid.Columns[3].Width = 280;
                this.GV_Resid.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Resid.Columns[4].Width = 200;
                this.GV_Resid.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Resid.Columns[5].Width = 150;
                this.GV_Resid.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Resid.Columns[6].Width = 150;
                this.GV_Resid.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                strconnec.Open();
                // Reloads the unfiltered stock balances without clearing the old data source
                // first, unlike the filter handlers.
                SqlDataAdapter da = new SqlDataAdapter("Select CodeKala,NameKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,NoeGheimatGozari,sum(MandePalet) as MandePalet,sum(PALET) as palet,sum(KARTON) as KARTON,sum(BASTE) as BASTE,sum(Tedad) as Tedad,sum(TedadKhales) as TedadKhales,sum(Fpalet) as Fpalet,sum(Fkarton) as Fkarton,sum(Fbaste) as Fbaste,sum(FroshRafte) as FroshRafte,sum(FTedadKol) as FTedadKol,sum(MandeKarton) as MandeKarton,sum(MandeBaste) as MandeBaste,sum(MandeTedad) as MandeTedad,sum(MandeKol) as MandeKol,sum(MablaghMande) as MablaghMande from Tbl_Mojoodi_Kalaha group by CodeKala,NameKala,CodeAnbar,CodeGrohKala,NoeGheimatGozari order by CodeKala ", strconnec);
                DataTable dt = new DataTable();
                da.Fill(dt);
                GV_Kala.DataSource = dt;
                strconnec.Close();
                this.GV_Kala.Columns[21].FormatString = "{0:#,###} ";
                strconnec.Open();
                // Loads all vouchers with a row number. The CASE puts a short label in Name for
                // the two invoice types in NoeSanad, leading spaces aside, and keeps the stored
                // Name for everything else.
                SqlDataAdapter da5 = new SqlDataAdapter("SELECT ROW_NUMBER() OVER (ORDER BY ID) AS ROW, Data, ShomareSanad, Code, CASE WHEN LTRIM(NoeSanad) = N'فاکتور فروش' THEN N'فروش' WHEN LTRIM(NoeSanad) = N'فاکتور خرید' THEN N'خرید' ELSE Name END AS Name, Bedehi, Bestankari, MandeBedehi, MandeBestankari, NoeSanad, DasteSanad, Vaziat, Movazene, Karbar FROM Table_Asnad", strconnec);
                DataTable table = new DataTable();
                // The connection is already closed at this point. Fill opens a closed connection
                // itself and closes it again afterward.
                strconnec.Close();
                da5.Fill(table);
                GV_AllSanad.DataSource = table;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the chart-of-accounts picker when Space is pressed in the receipt account box. Any
        /// other key does nothing.
        /// </summary>
        private void Txt_CodeHesab_Resid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Space)
                {
                    SqlConnection strconnec = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        strconnec = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        strconnec = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    // The connection is never opened here, so Close has nothing to close. Fill
                    // below opens and closes it on its own.
                    strconnec.Close();
                    // Only accounts with PerimeryKey '1' are offered, as ID and Name pairs.
                    SqlDataAdapter sdr1 = new SqlDataAdapter("select ID,Name from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1'", strconnec);
                    DataTable dt1 = new DataTable();
                    sdr1.Fill(dt1);
                    strconnec.Close();
                    // The picker gets connection settings that follow the same NoeKarbar rule as
                    // this form.
                    Sarfadlha srfhsb = new Sarfadlha();
                    if (NoeKarbar != "1")
                    {
                        srfhsb.SERVER = SERVER;
                        srfhsb.USER = USER;
                        srfhsb.PASSWORD = PASSWORD;
                        srfhsb.BANK = BANK;
                    }
                    if (NoeKarbar == "1")
                    {
                        srfhsb.SERVER = MANAGESERVER;
                        srfhsb.USER = MANAGEUSER;
                        srfhsb.PASSWORD = MANAGEPASSWORD;
                        srfhsb.BANK = MANAGEBANK;
                    }
                    // The prepared table is given to the dialog before it is shown.
                    srfhsb.datasorce = dt1;
                    srfhsb.ShowDialog();
                    // After the modal dialog closes, its CodeHesan, NameHesan and id values are
                    // copied back into the form.
                    Txt_CodeHesab_Resid.Text = srfhsb.CodeHesan;
                    Txt_NameHesab_Resid.Text = srfhsb.NameHesan;
                    // masir1 is shared with the remittance account handler, so it keeps the id
                    // from whichever of the two pickers was used last.
                    masir1 = srfhsb.id;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Works the same way for the remittance account box. The chosen code and name go into the
        /// Havale text boxes.
        /// </summary>
        private void Txt_CodeHesab_Havale_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Space)
                {
                    SqlConnection strconnec = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        strconnec = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        strconnec = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    strconnec.Close();
                    SqlDataAdapter sdr1 = new SqlDataAdapter("select ID,Name from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1'", strconnec);
                    DataTable dt1 = new DataTable();
                    sdr1.Fill(dt1);
                    strconnec.Close();
                    Sarfadlha srfhsb = new Sarfadlha();
                    if (NoeKarbar != "1")
                    {
                        srfhsb.SERVER = SERVER;
                        srfhsb.USER = USER;
                        srfhsb.PASSWORD = PASSWORD;
                        srfhsb.BANK = BANK;
                    }
                    if (NoeKarbar == "1")
                    {
                        srfhsb.SERVER = MANAGESERVER;
                        srfhsb.USER = MANAGEUSER;
                        srfhsb.PASSWORD = MANAGEPASSWORD;
                        srfhsb.BANK = MANAGEBANK;
                    }
                    srfhsb.datasorce = dt1;
                    srfhsb.ShowDialog();
                    Txt_CodeHesab_Havale.Text = srfhsb.CodeHesan;
                    Txt_NameHesab_Havale.Text = srfhsb.NameHesan;
                    // This overwrites the masir1 id that the receipt account picker may have set.
                    masir1 = srfhsb.id;
                }
            }
            catch
            {
            }
        }

        private void radButton31_Click(object sender, EventArgs e)
        {

        }

        private void radButton30_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The same picker flow for the second receipt account box. It differs only in storing the
        /// chosen id in masir2.
        /// </summary>
        private void Txt_CodeHesab_Resid1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Space)
                {
                    SqlConnection strconnec = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        strconnec = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        strconnec = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    strconnec.Close();
                    SqlDataAdapter sdr1 = new SqlDataAdapter("select ID,Name from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1'", strconnec);
                    DataTable dt1 = new DataTable();
                    sdr1.Fill(dt1);
                    strconnec.Close();
                    Sarfadlha srfhsb = new Sarfadlha();
                    if (NoeKarbar != "1")
                    {
                        srfhsb.SERVER = SERVER;
                        srfhsb.USER = USER;
                        srfhsb.PASSWORD = PASSWORD;
                        srfhsb.BANK = BANK;
                    }
                    if (NoeKarbar == "1")
                    {
                        srfhsb.SERVER = MANAGESERVER;
                        srfhsb.USER = MANAGEUSER;
                        srfhsb.PASSWORD = MANAGEPASSWORD;
                        srfhsb.BANK = MANAGEBANK;
                    }
                    srfhsb.datasorce = dt1;
                    srfhsb.ShowDialog();
                    Txt_CodeHesab_Resid1.Text = srfhsb.CodeHesan;
                    Txt_NameHesab_Resid1.Text = srfhsb.NameHesan;
                    // masir2 is set only by this handler, so it holds this box's latest pick.
                    masir2 = srfhsb.id;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs on every text change, so typing "12" runs the search once for "1" and again for
        /// "12". Empty or non-numeric text makes int.Parse throw, and the grid keeps its last
        /// result.
        /// </summary>
        private void Txt_ShomareResid_TextChanged(object sender, EventArgs e)
        {
            try
            {
                SqlConnection strconnec = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    strconnec = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    strconnec = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                strconnec.Open();
                // Resolves the name in Txt_Anbar to a warehouse code the same way the stock filter
                // does. The receipt query below does not use the result.
                SqlCommand cmd1 = new SqlCommand("Select CodeAnbar From Tbl_Anbar Where Tbl_Anbar.NameAnbar=@NameAnbar", strconnec);
                cmd1.Parameters.AddWithValue("@NameAnbar", Txt_Anbar.Text);
                IDataReader dr = cmd1.ExecuteReader();
                int codeAnbar = 0;
                while (dr.Read())
                {
                    codeAnbar = int.Parse(dr[0].ToString());
                }
                strconnec.Close();
                int shomareResid = int.Parse(Txt_ShomareResid.Text);
                strconnec.Open();
                // The typed number is parsed before it is placed in the query, so "007" becomes 7
                // and matches ShomareResid N'7'. Receipts numbered 0 are still excluded.
                SqlDataAdapter da1 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',DataAdd AS 'تاریخ ثبت',ShomareResid as 'شماره رسید',NoeResid as 'نوع رسید',CodeAnbar AS 'نام انبار',CodeGrohKala as 'نام گروه کالایی',MablaghNahaee as 'مبلغ نهایی' From Tbl_KharidKalaha where ShomareResid!='0' AND ShomareResid=N'" + shomareResid + "'", strconnec);
                DataTable dt1 = new DataTable();
                da1.Fill(dt1);
                GV_Resid.DataSource = dt1;
                strconnec.Close();
                // Column 3 gets width 300 here, not the 280 used after the dialog refresh. Only
                // columns 0 to 5 are adjusted, so column 6 keeps its current settings.
                this.GV_Resid.Columns[0].Width = 100;
                this.GV_Resid.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Resid.Columns[1].Width = 200;
                this.GV_Resid.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Resid.Columns[2].Width = 100;
                this.GV_Resid.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Resid.Columns[3].Width = 300;
                this.GV_Resid.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Resid.Columns[4].Width = 200;
                this.GV_Resid.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Resid.Columns[5].Width = 100;
                this.GV_Resid.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            }
            catch
            {
            }
        }
    }
}
