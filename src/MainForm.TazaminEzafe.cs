/*
 * Adds a guarantor for the user selected in GV_USER, then reloads four grids from the database.
 * The menu handler fills an AddZamen dialog with the connection set that NoeKarbar picks and with
 * the selected user's code and name cells, then shows it modally. After it closes, four queries
 * run in turn: the SabtEtelaat=1 guarantees, the SabtEtelaat=0 guarantees, the Table_Asnad
 * documents and the Table_Sarfasl_Hesab accounts. Each reload sits in its own try block, so a
 * failing query does not stop the ones after it. The first three share one connection object,
 * opened and closed once per block, and the last builds its own.
 */
using System.Data;
using System.Data.SqlClient;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    partial class MainForm
    {
        #region 

        private void اضافهکردنتضامینToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // With no selected user row, the handler returns before any dialog or reload, because
            // every assignment below reads SelectedRows[0].
            if (GV_USER.SelectedRows.Count == 0) return;
            AddZamen frm = new AddZamen();

            // The two NoeKarbar tests are complements, so exactly one of these blocks fills the
            // dialog. They differ only in which connection set they pass.
            if (NoeKarbar != "1")
            {
                frm.SERVER = SERVER;
                frm.USER = USER;
                frm.PASSWORD = PASSWORD;
                frm.BANK = BANK;
                // int.Parse needs cell 1 of the selected user row to hold an integer string. These
                // assignments sit outside any try, so a null or non-numeric cell throws out of the
                // handler before the dialog opens.
                frm.Sharik = int.Parse(GV_USER.SelectedRows[0].Cells[1].Value.ToString());
                frm.SHAHRESTAN= GV_USER.SelectedRows[0].Cells[2].Value.ToString();
                frm.MANTAGHE = GV_USER.SelectedRows[0].Cells[3].Value.ToString();
                frm.Namekarbar = Namekarbar.Text;
                // NameShakhs5 joins cells 2 and 3 with one space. The same two cells are also
                // passed separately as SHAHRESTAN and MANTAGHE.
                frm.NameShakhs5 = GV_USER.SelectedRows[0].Cells[2].Value.ToString() + " " + GV_USER.SelectedRows[0].Cells[3].Value.ToString();
                frm.CodeKarbar = CodeKarbar;
            }

            if (NoeKarbar == "1")
            {
                frm.SERVER = MANAGESERVER;
                frm.USER = MANAGEUSER;
                frm.PASSWORD = MANAGEPASSWORD;
                frm.BANK = MANAGEBANK;
                frm.Sharik = int.Parse(GV_USER.SelectedRows[0].Cells[1].Value.ToString());
                frm.SHAHRESTAN = GV_USER.SelectedRows[0].Cells[2].Value.ToString();
                frm.MANTAGHE = GV_USER.SelectedRows[0].Cells[3].Value.ToString();
                frm.Namekarbar = Namekarbar.Text;
                frm.NameShakhs5 = GV_USER.SelectedRows[0].Cells[2].Value.ToString() + " " + GV_USER.SelectedRows[0].Cells[3].Value.ToString();
                frm.CodeKarbar = CodeKarbar;
            }
            // ShowDialog's result is not checked, so the reloads below run the same way whether
            // the dialog was confirmed or closed.
            frm.ShowDialog();

            // This placeholder is always replaced by one of the two assignments below. The
            // resulting conn object is then reused by the next three try blocks.
            System.Data.SqlClient.SqlConnection conn;
            conn = new System.Data.SqlClient.SqlConnection();

            if (NoeKarbar != "1")
            {
                conn = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
            }

            if (NoeKarbar == "1")
            {
                conn = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
            }

            try
            {
                // The explicit Open makes an unreachable server fail here, inside this block's
                // catch. Closing right after building the adapter still lets Fill work, because
                // Fill opens a closed connection itself and closes it again.
                conn.Open();
                // This is the same grouped query as the guarantee grid's double-click reload. It
                // returns only SabtEtelaat=1 guarantees joined to their Tbl_EtelaatTazmin rows,
                // one row per Tbl_Tazamin.id, with the summed MablaghTazmin as a
                // separator-formatted string. Its column order must match the fixed cell indexes
                // that the double-click handler reads.
                System.Data.SqlClient.SqlDataAdapter daTazamin = new System.Data.SqlClient.SqlDataAdapter("Select ROW_NUMBER() over(order by Tbl_Tazamin.id) AS 'ردیف',CodeShakhs as 'کد شخص ضمانت شونده',NameShakhs  as 'نام شخص ضمانت شونده',Tbl_Tazamin.CodeZamen as 'کد ضامن',NameZamen as 'نام ضامن',Family as 'نشان ضامن',NamePedar as 'نام پدر',CodeMeli as 'کد ملی',ShomareShenasname as 'شماره شناسنامه',Sadere as 'صادره از',TarikhTavalod as 'تاریخ تولد',Nesbat as 'نسبت',Mobile as 'موبایل',Telephon  as 'تلفن',AderssHome as 'آدرس',AdressJob as 'آدرس محل کار',LEFT(CONVERT(VARCHAR, CAST(sum(MablaghTazmin) AS MONEY), 1),LEN(CONVERT(VARCHAR, CAST(sum(MablaghTazmin) AS MONEY), 1)) - 3) as 'مبلغ تضمین' From Tbl_Tazamin,Tbl_EtelaatTazmin where Tbl_Tazamin.CodeZamen=Tbl_EtelaatTazmin.CodeZamen and Tbl_Tazamin.SabtEtelaat=1   group by CodeShakhs,NameShakhs,Tbl_Tazamin.CodeZamen,NameZamen,Family,NamePedar,CodeMeli,ShomareShenasname,TarikhTavalod,Nesbat,Mobile,Telephon,AderssHome,AdressJob,Tbl_Tazamin.id,Sadere ", conn);
                conn.Close();
                System.Data.DataTable dtTazamin = new System.Data.DataTable();
                daTazamin.Fill(dtTazamin);
                this.GV_Tazamin.DataSource = dtTazamin;
                // The widths and centering repeat the double-click reload's layout, so GV_Tazamin
                // looks the same whichever handler refreshed it last. They are reapplied because a
                // new DataSource brings a new set of columns.
                this.GV_Tazamin.Columns[0].Width = 50;
                this.GV_Tazamin.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Tazamin.Columns[1].Width = 150;
                this.GV_Tazamin.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Tazamin.Columns[2].Width = 150;
                this.GV_Tazamin.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Tazamin.Columns[3].Width = 150;
                this.GV_Tazamin.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Tazamin.Columns[4].Width = 100;
                this.GV_Tazamin.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Tazamin.Columns[5].Width = 100;
                this.GV_Tazamin.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Tazamin.Columns[6].Width = 150;
                this.GV_Tazamin.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Tazamin.Columns[7].Width = 100;
                this.GV_Tazamin.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Tazamin.Columns[8].Width = 100;
                this.GV_Tazamin.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Tazamin.Columns[9].Width = 100;
                this.GV_Tazamin.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Tazamin.Columns[10].Width = 100;
                this.GV_Tazamin.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Tazamin.Columns[11].Width = 100;
                this.GV_Tazamin.Columns[11].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Tazamin.Columns[12].Width = 100;
                this.GV_Tazamin.Columns[12].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Tazamin.Columns[13].Width = 200;
                this.GV_Tazamin.Columns[13].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Tazamin.Columns[14].Width = 200;
                this.GV_Tazamin.Columns[14].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Tazamin.Columns[15].Width = 100;
                this.GV_Tazamin.Columns[15].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Tazamin.Columns[16].Width = 100;
                this.GV_Tazamin.Columns[16].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                // Columns 1 to 3 are colored blue row by row; the loop does nothing for an empty
                // result.
                for (int i = 0; i <= GV_Tazamin.Rows.Count - 1; i++)
                {
                    this.GV_Tazamin.Rows[i].Cells[1].Style.ForeColor = System.Drawing.Color.Blue;
                    GV_Tazamin.Rows[i].Cells[2].Style.ForeColor = System.Drawing.Color.Blue;
                    GV_Tazamin.Rows[i].Cells[3].Style.ForeColor = System.Drawing.Color.Blue;
                }
            }
            catch (System.Exception ex)
            {
                // Errors are reported with ex.Message only, and execution moves on to the next
                // reload.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            try
            {
                // The previous block closed conn before its Fill, and Open on an already open
                // SqlConnection throws, so that Close is what lets this Open succeed.
                conn.Open();
                // The CASE trims leading spaces from NoeSanad. When it equals either of the two
                // invoice-type strings, the Name column shows a fixed short label instead of the
                // account name; every other document keeps its Name. ROW_NUMBER numbers the rows
                // by ascending ID.
                SqlDataAdapter daAllSanad = new SqlDataAdapter("SELECT ROW_NUMBER() OVER (ORDER BY ID) AS ROW, Data, ShomareSanad, Code, CASE WHEN LTRIM(NoeSanad) = N'فاکتور فروش' THEN N'فروش' WHEN LTRIM(NoeSanad) = N'فاکتور خرید' THEN N'خرید' ELSE Name END AS Name, Bedehi, Bestankari, MandeBedehi, MandeBestankari, NoeSanad, DasteSanad, Vaziat, Movazene, Karbar FROM Table_Asnad", conn);
                DataTable dtAllSanad = new DataTable();
                conn.Close();
                daAllSanad.Fill(dtAllSanad);
                this.GV_AllSanad.DataSource = dtAllSanad;

                // This query returns raw column names (ROW, Data, ShomareSanad and so on), so
                // headers are assigned here by position. They must follow the SELECT order of its
                // 14 columns, indexes 0 to 13.
                GV_AllSanad.Columns[0].HeaderText = "ردیف";
                GV_AllSanad.Columns[0].Width = 80;
                GV_AllSanad.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_AllSanad.Columns[1].HeaderText = "تاریخ ثبت";
                GV_AllSanad.Columns[1].Width = 150;
                GV_AllSanad.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_AllSanad.Columns[2].HeaderText = "شماره سند";
                GV_AllSanad.Columns[2].Width = 100;
                GV_AllSanad.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_AllSanad.Columns[3].HeaderText = "کد حساب";
                GV_AllSanad.Columns[3].Width = 200;
                GV_AllSanad.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_AllSanad.Columns[4].HeaderText = "نام حساب";
                GV_AllSanad.Columns[4].Width = 200;
                GV_AllSanad.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_AllSanad.Columns[5].HeaderText = "بدهکاری";
                GV_AllSanad.Columns[5].Width = 200;
                // The format "{0:#,###} " groups thousands and appends a space, so 1234567 shows
                // as "1,234,567 ". Under this custom format a value of 0 has no digits, which
                // leaves only the trailing space.
                this.GV_AllSanad.Columns[5].FormatString = "{0:#,###} ";
                GV_AllSanad.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_AllSanad.Columns[6].HeaderText = "بستانکاری";
                GV_AllSanad.Columns[6].Width = 200;
                this.GV_AllSanad.Columns[6].FormatString = "{0:#,###} ";
                GV_AllSanad.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_AllSanad.Columns[7].HeaderText = "مانده بدهکاری";
                GV_AllSanad.Columns[7].Width = 200;
                this.GV_AllSanad.Columns[7].FormatString = "{0:#,###} ";
                GV_AllSanad.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_AllSanad.Columns[8].HeaderText = "مانده بستانکاری";
                GV_AllSanad.Columns[8].Width = 200;
                this.GV_AllSanad.Columns[8].FormatString = "{0:#,###} ";
                GV_AllSanad.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_AllSanad.Columns[9].HeaderText = "نوع سند";
                GV_AllSanad.Columns[9].Width = 200;
                GV_AllSanad.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_AllSanad.Columns[10].HeaderText = "دسته بندی سند";
                GV_AllSanad.Columns[10].Width = 200;
                GV_AllSanad.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_AllSanad.Columns[11].HeaderText = "وضعیت سند";
                GV_AllSanad.Columns[11].Width = 200;
                GV_AllSanad.Columns[11].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_AllSanad.Columns[12].HeaderText = "وضعیت موازنه";
                GV_AllSanad.Columns[12].Width = 200;
                GV_AllSanad.Columns[12].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_AllSanad.Columns[13].HeaderText = "کاربر";
                GV_AllSanad.Columns[13].Width = 200;
                GV_AllSanad.Columns[13].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                // Column 7 (MandeBedehi) turns blue and column 8 (MandeBestankari) red in every
                // row. The two loops are independent of each other.
                for (int i = 0; i <= GV_AllSanad.Rows.Count - 1; i++)
                {
                    this.GV_AllSanad.Rows[i].Cells[7].Style.ForeColor = System.Drawing.Color.Blue;
                }
                for (int i = 0; i <= GV_AllSanad.Rows.Count - 1; i++)
                {
                    this.GV_AllSanad.Rows[i].Cells[8].Style.ForeColor = System.Drawing.Color.Red;
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

            try
            {
                conn.Open();
                // This query returns pending guarantees only: Tbl_Tazamin rows with SabtEtelaat=0,
                // with no join and no amount column. The result therefore has 16 columns, and the
                // layout below stops at index 15. These are exactly the rows that the
                // SabtEtelaat=1 query above leaves out.
                System.Data.SqlClient.SqlDataAdapter daTazamin2 = new System.Data.SqlClient.SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS 'ردیف',CodeShakhs as 'کد شخص ضمانت شونده',NameShakhs  as 'نام شخص ضمانت شونده',Tbl_Tazamin.CodeZamen as 'کد ضامن',NameZamen as 'نام ضامن',Family as 'نشان ضامن',NamePedar as 'نام پدر',CodeMeli as 'کد ملی',ShomareShenasname as 'شماره شناسنامه',Sadere as 'صادره از',TarikhTavalod as 'تاریخ تولد',Nesbat as 'نسبت',Mobile as 'موبایل',Telephon  as 'تلفن',AderssHome as 'آدرس',AdressJob as 'آدرس محل کار' From Tbl_Tazamin where SabtEtelaat=0 ", conn);
                conn.Close();
                System.Data.DataTable dtTazamin2 = new System.Data.DataTable();
                daTazamin2.Fill(dtTazamin2);
                // Binding a new table gives GV_Tazamin2 fresh columns, so the widths and centering
                // that follow must come after this assignment.
                this.GV_Tazamin2.DataSource = dtTazamin2;
                this.GV_Tazamin2.Columns[0].Width = 50;
                this.GV_Tazamin2.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Tazamin2.Columns[1].Width = 150;
                this.GV_Tazamin2.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Tazamin2.Columns[2].Width = 150;
                this.GV_Tazamin2.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Tazamin2.Columns[3].Width = 150;
                this.GV_Tazamin2.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Tazamin2.Columns[4].Width = 100;
                this.GV_Tazamin2.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Tazamin2.Columns[5].Width = 100;
                this.GV_Tazamin2.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Tazamin2.Columns[6].Width = 150;
                this.GV_Tazamin2.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Tazamin2.Columns[7].Width = 100;
                this.GV_Tazamin2.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Tazamin2.Columns[8].Width = 100;
                this.GV_Tazamin2.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Tazamin2.Columns[9].Width = 100;
                this.GV_Tazamin2.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Tazamin2.Columns[10].Width = 100;
                this.GV_Tazamin2.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Tazamin2.Columns[11].Width = 100;
                this.GV_Tazamin2.Columns[11].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Tazamin2.Columns[12].Width = 100;
                this.GV_Tazamin2.Columns[12].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Tazamin2.Columns[13].Width = 200;
                this.GV_Tazamin2.Columns[13].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Tazamin2.Columns[14].Width = 200;
                this.GV_Tazamin2.Columns[14].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.GV_Tazamin2.Columns[15].Width = 100;
                this.GV_Tazamin2.Columns[15].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                // Columns 1 to 3 are red here, while the SabtEtelaat=1 grid uses blue for the same
                // three columns.
                for (int i = 0; i <= GV_Tazamin2.Rows.Count - 1; i++)
                {
                    this.GV_Tazamin2.Rows[i].Cells[1].Style.ForeColor = System.Drawing.Color.Red;
                    GV_Tazamin2.Rows[i].Cells[2].Style.ForeColor = System.Drawing.Color.Red;
                    GV_Tazamin2.Rows[i].Cells[3].Style.ForeColor = System.Drawing.Color.Red;
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            // This reload builds its own connection, conn3, inside the try, and its catch is
            // empty. Any failure here, including a bad connection, ends the step without a message
            // and leaves GV_Sarfasl with whatever binding it had reached.
            try
            {
                System.Data.SqlClient.SqlConnection conn3;
                conn3 = new System.Data.SqlClient.SqlConnection();

                if (NoeKarbar != "1")
                {
                    conn3 = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }

                if (NoeKarbar == "1")
                {
                    conn3 = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }

                // The first adapter fills while conn3 is open, and Fill leaves an already open
                // connection open. The Close after the binding is what returns conn3 to the closed
                // state the loop below works with.
                conn3.Open();

                // The first pass reads the top-level accounts (PerimeryKey='1') in ID order. The
                // '-' literal is an unnamed filler column, which gives 8 columns. The result is
                // bound to GV_Sarfasl, and the loop below reads its rows back from the grid.
                System.Data.SqlClient.SqlDataAdapter daSarfasl = new System.Data.SqlClient.SqlDataAdapter("select ID ,Name,'-',ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1' order by ID", conn3);
                System.Data.DataTable dtSarfasl = new System.Data.DataTable();
                daSarfasl.Fill(dtSarfasl);
                this.GV_Sarfasl.DataSource = dtSarfasl;

                conn3.Close();
                System.Data.SqlClient.SqlDataAdapter daSarfaslTedad = new System.Data.SqlClient.SqlDataAdapter();
                // The array is sized from the first-pass row count before the grid is rebound.
                // With no top-level rows, the loop never runs and dtSarfaslTedad stays a table
                // with no columns.
                string[] CodeSarfasl = new string[GV_Sarfasl.Rows.Count];

                System.Data.DataTable dtSarfaslTedad = new System.Data.DataTable();

                for (int i = 0; i < GV_Sarfasl.Rows.Count; i++)
                {
                    // Cell 1 of each first-pass row becomes the @Code value. A null cell throws
                    // here, and the empty catch ends the whole step.
                    CodeSarfasl[i] = GV_Sarfasl.Rows[i].Cells[1].Value.ToString();

                    // The second pass runs once per row and returns the same account fields, with
                    // Tedad in place of the '-' column. Tedad is the count of Table_Sarfasl_Hesab
                    // rows whose CODE equals @Code. The single parameter is referenced twice, once
                    // in the subquery and once in the outer id filter, and AddWithValue sends it
                    // as a string value rather than as SQL text.
                    SqlCommand cmd33 = new SqlCommand("select  ID,Name,(SELECT COUNT(ID) FROM Table_Sarfasl_Hesab WHERE CODE=@Code) AS Tedad, ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@Code and PerimeryKey='1' order by ID ", conn3);
                    cmd33.Parameters.AddWithValue("@Code", CodeSarfasl[i]);
                    daSarfaslTedad = new System.Data.SqlClient.SqlDataAdapter(cmd33);
                    // Fill opens and closes conn3 on each call. Every call appends its rows to the
                    // same dtSarfaslTedad, so three first-pass rows that each match one record
                    // give a three-row table.
                    conn3.Close();
                    daSarfaslTedad.Fill(dtSarfaslTedad);
                }
                // The combined second-pass table replaces the first-pass binding. Its columns ID,
                // Name, Tedad, ZIERO, Bedehi, Bedtankar, MandeBedehi and MandeBestankari are the
                // indexes 0 to 7 that are centered below.
                GV_Sarfasl.DataSource = null;

                GV_Sarfasl.DataSource = dtSarfaslTedad;
                for (int i = 0; i <= 7; i++)
                {
                    this.GV_Sarfasl.Columns[i].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                }

                for (int i = 0; i <= GV_Sarfasl.Rows.Count - 1; i++)
                {
                    this.GV_Sarfasl.Rows[i].Cells[8].Style.ForeColor = System.Drawing.Color.Red;
                }
                for (int i = 0; i <= GV_Sarfasl.Rows.Count - 1; i++)
                {
                    this.GV_Sarfasl.Rows[i].Cells[7].Style.ForeColor = System.Drawing.Color.Blue;
                }
            }
            catch
            {

            }
        }
        #endregion
    }
}
