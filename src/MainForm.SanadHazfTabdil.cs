/*
 * Deletes the vouchers selected in GV_AllSanad and sets their ShomareSanad link to '0' on four
 * invoice tables. It then rebuilds every Table_Sarfasl_Hesab total from scratch: it zeroes them
 * all and re-adds each Tbl_AddSanad row to every ID found in that row's MasirSarfasl text, and
 * finally reloads both grids. Two other handlers swap two voucher numbers, or move one number to
 * another, in Table_Sarfasl_Hesab.CodeSanad and Table_Asnsd.ShomareSanad. A fourth opens a second
 * form with the same connection values. Every handler picks its connection by NoeKarbar: the
 * MANAGE* fields when it is "1", otherwise SERVER, BANK, USER and PASSWORD. Each SQL statement
 * opens and closes the connection on its own with no transaction, so statements that already ran
 * stay applied when a later one fails.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;

using System.Windows.Forms;

using Telerik.WinControls;


using Telerik.WinControls.UI;

using Telerik.WinControls.Data;
using Stimulsoft.Report;
using System.Text.RegularExpressions;
using System.Data.SqlClient;

namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Runs in a fixed order: delete and unlink, refresh the heading grid, zero all heading
        /// totals, re-add every remaining Tbl_AddSanad row, then reload the voucher grid. Only the
        /// deletion step and its success message depend on NoeKarbar and the dialog answer;
        /// everything else runs in every case. Errors outside the two inner try blocks reach the
        /// outer catch, which shows them with caption "2"; the finally closes the connection.
        /// </summary>
        private void حذفسندموردنظرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Empty placeholder; exactly one of the two branches below replaces it, since
            // NoeKarbar either equals "1" or does not.
            SqlConnection CON = new SqlConnection();
            try
            {
                if (NoeKarbar != "1")
                {
                    CON = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    CON = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }


                if (NoeKarbar == "1")
                {
                    // Nothing is deleted unless NoeKarbar is "1" and the answer is Yes; on No the
                    // recalculation and reload below still run.
                    DialogResult = MessageBox.Show("ایا از حذف اطلاعات مورد نظر اطمینان دارید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (DialogResult == DialogResult.Yes)
                    {


                        string[] Shomare = new string[GV_AllSanad.SelectedRows.Count];
                        for (int i = 0; i < GV_AllSanad.SelectedRows.Count; i++)
                        {
                            // Cell 2 is the ShomareSanad column in the layout set up in the
                            // Get5SanadAsnad region below. A null cell throws here, and the whole
                            // handler ends in the outer catch.
                            Shomare[i] = GV_AllSanad.SelectedRows[i].Cells[2].Value.ToString();
                            CON.Open();
                            // The WHERE matches by number, not by ID, so every row that shares
                            // this number is removed from both tables.
                            SqlCommand CMD = new SqlCommand("Delete Table_Asnad where ShomareSanad=@ShomareSanad", CON);
                            CMD.Parameters.AddWithValue("@ShomareSanad", Shomare[i]);
                            CMD.ExecuteNonQuery();
                            CON.Close();

                            CON.Open();
                            SqlCommand CMD1 = new SqlCommand("Delete Tbl_AddSanad where ShomareSanad=@ShomareSanad", CON);
                            CMD1.Parameters.AddWithValue("@ShomareSanad", Shomare[i]);
                            CMD1.ExecuteNonQuery();
                            CON.Close();



                            CON.Open();
                            // The concatenation yields the literal N'0', so linked invoice rows
                            // are kept and only their voucher number is reset to 0. The same
                            // pattern repeats for the return and purchase tables below.
                            SqlCommand CMD5 = new SqlCommand("update Tbl_ForoshKalaha set ShomareSanad=N'" + 0 + "' where ShomareSanad=@ShomareSanad", CON);
                            CMD5.Parameters.AddWithValue("@ShomareSanad", Shomare[i]);
                            CMD5.ExecuteNonQuery();
                            CON.Close();



                            CON.Open();
                            SqlCommand CMD7 = new SqlCommand("update Tbl_FactorBargashForoosh set ShomareSanad=N'" + 0 + "' where ShomareSanad=@ShomareSanad", CON);
                            CMD7.Parameters.AddWithValue("@ShomareSanad", Shomare[i]);
                            CMD7.ExecuteNonQuery();
                            CON.Close();



                            CON.Open();
                            SqlCommand CMD6 = new SqlCommand("update Tbl_FaktorKharid set ShomareSanad=N'" + 0 + "' where ShomareSanad=@ShomareSanad", CON);
                            CMD6.Parameters.AddWithValue("@ShomareSanad", Shomare[i]);
                            CMD6.ExecuteNonQuery();
                            CON.Close();



                            CON.Open();
                            SqlCommand CMD8 = new SqlCommand("update Tbl_FactorBargashKharid set ShomareSanad=N'" + 0 + "' where ShomareSanad=@ShomareSanad", CON);
                            CMD8.Parameters.AddWithValue("@ShomareSanad", Shomare[i]);
                            CMD8.ExecuteNonQuery();
                            CON.Close();
                        }
                    }
                }
                // Any failure in this grid refresh is shown by the catch, and the handler carries
                // on.
                try
                {
                    CON.Open();
                    // This first data source is only read for its cell 1 values; DT4 replaces it
                    // below.
                    SqlDataAdapter AD3 = new SqlDataAdapter("select ID ,Name,'-',ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1' order by ID", CON);
                    DataTable DT3 = new DataTable();
                    AD3.Fill(DT3);
                    GV_Sarfasl.DataSource = DT3;
                    CON.Close();
                    SqlDataAdapter AD4 = new SqlDataAdapter();

                    string[] CK = new string[GV_Sarfasl.Rows.Count];
                    DataTable DT4 = new DataTable();

                    for (int i = 0; i < GV_Sarfasl.Rows.Count; i++)
                    {
                        // Cell 1 is the second selected column. Its value becomes @Code for both
                        // the id filter and the Tedad subquery, which counts rows whose CODE
                        // equals it.
                        CK[i] = GV_Sarfasl.Rows[i].Cells[1].Value.ToString();

                        AD4 = new SqlDataAdapter("select  ID,Name,(SELECT COUNT(ID) FROM Table_Sarfasl_Hesab WHERE CODE=@Code) AS Tedad, ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.id=@Code and PerimeryKey='1' order by ID ", CON);
                        AD4.SelectCommand.Parameters.AddWithValue("@Code", CK[i]);
                        // CON is already closed at this point; Fill opens it for the query and
                        // closes it again.
                        CON.Close();

                        // Fill appends to DT4 on each pass, so DT4 collects one result set per
                        // source row, in grid order.
                        AD4.Fill(DT4);
                    }

                    GV_Sarfasl.DataSource = null;
                    // DT4 has eight columns (ID, Name, Tedad, ZIERO, Bedehi, Bedtankar,
                    // MandeBedehi, MandeBestankari), at indices 0 to 7, which the alignment loop
                    // below covers.
                    GV_Sarfasl.DataSource = DT4;
                    for (int i = 0; i <= 7; i++)
                    {
                        GV_Sarfasl.Columns[i].TextAlignment = ContentAlignment.MiddleCenter;
                    }

                    //عطف فیلد مانده بدهی با رنگ قرمز
                    for (int i = 0; i <= GV_Sarfasl.Rows.Count - 1; i++)
                    {
                        GV_Sarfasl.Rows[i].Cells[8].Style.ForeColor = Color.Red;
                    }
                    //عطف فیلد مانده بستانکاری با رنگ آبی
                    for (int i = 0; i <= GV_Sarfasl.Rows.Count - 1; i++)
                    {
                        GV_Sarfasl.Rows[i].Cells[7].Style.ForeColor = Color.Blue;
                    }
                }
                catch (Exception ER)
                {
                    MessageBox.Show(ER.ToString());
                }
                // Shown only when NoeKarbar is "1" and the answer was Yes.
                if (NoeKarbar == "1" && DialogResult == DialogResult.Yes)
                    MessageBox.Show("سند مورد نظر با موفقیت حذف شد");


                // Shared by the rebuild loop: Bedehi, Bestankari and Masir hold the last voucher
                // row read, and i3 is the write index into the ID array.
                int Tedad = 0;
                int i3 = 0;
                string Masir = "";
                double Bedehi = 0;
                double Bestankari = 0;

                //dashborad تغییرات صفر کردن حساب های سر فصل در 
                CON.Open();
                // There is no WHERE, so every heading row is zeroed. This must come before the
                // re-adding loop, because that loop only adds to current values; without it each
                // run would count every voucher a second time.
                SqlCommand CMD9 = new SqlCommand("Update Table_Sarfasl_Hesab SET Bedehi=0,Bedtankar=0,BedehiSarfasl=0,BestankariSarfasl=0,MandeBestankari=0 ,MandeBedehi=0", CON);
                CMD9.ExecuteNonQuery();
                CON.Close();


                //فعال سازی دوباره حساب های سرفصل  dashboard مربوط به محاسبه 
                //محاسبه تعداد سند ثبت شده در بانک
                CON.Open();
                SqlCommand COM = new SqlCommand("select count(ID) from Tbl_AddSanad", CON);
                SqlDataReader RD1 = COM.ExecuteReader();
                while (RD1.Read())
                {
                    // count(ID) returns a single row, so Tedad is set once; it fixes the length of
                    // the ID array filled next.
                    Tedad = Convert.ToInt32(RD1[0]);
                }
                CON.Close();
                //آرایش سندها در ارایه
                string[] ID = new string[Tedad];

                CON.Open();
                SqlCommand CMD10 = new SqlCommand("select Bedehi,Bestankari,MasirSarfasl,ID from Tbl_AddSanad ", CON);
                SqlDataReader R1 = CMD10.ExecuteReader();
                while (R1.Read())
                {
                    // The loop assumes the table still holds exactly Tedad rows. A row added
                    // between the two queries would push i3 past the array end and throw into the
                    // outer catch.
                    ID[i3] = R1[3].ToString();
                    i3++;
                }
                CON.Close();
                // Each voucher row is read again by its ID. If that row is gone, the read loop
                // does not run, and Bedehi, Bestankari and Masir keep the values of the previous
                // row.
                foreach (string Id1 in ID)
                {
                    CON.Open();
                    SqlCommand CMD2 = new SqlCommand("select Bedehi,Bestankari,MasirSarfasl from Tbl_AddSanad where ID=@ID  ", CON);
                    CMD2.Parameters.AddWithValue("@ID", Id1);
                    SqlDataReader RD2 = CMD2.ExecuteReader();
                    while (RD2.Read())
                    {

                        // DBNull or text that does not parse under the current culture throws
                        // FormatException. That ends the handler in the outer catch before the
                        // voucher grid is reloaded.
                        Bedehi = double.Parse(RD2[0].ToString());
                        Bestankari = double.Parse(RD2[1].ToString());
                        Masir = RD2[2].ToString();

                    }
                    CON.Close();

                    // Splits on runs of non-digits, so each number in the path is one heading ID.
                    // For example, "3/17/42" gives 3, 17 and 42. "/3/17/" gives "", "3", "17" and
                    // "", and the empty pieces from the leading and trailing separators are
                    // skipped below.
                    string[] value = Regex.Split(Masir, @"\D+");
                    foreach (string v in value)
                    {

                        if (!string.IsNullOrEmpty(v))
                        {
                            // int.Parse throws OverflowException for a digit run beyond the Int32
                            // range.
                            int v1 = int.Parse(v);

                            //فعال سازی دوباره حساب های سرفصل  dashboard مربوط به محاسبه 
                            //محاسبه مجدد مبالغ سند در حساب سرفصل ها
                            CON.Open();
                            // One batch of three statements. The first adds this voucher's amounts
                            // to heading v1, so every heading on the path receives the full
                            // amount. For example, Bedehi=1500, Bestankari=0 and v1=17 give SET
                            // Bedehi=N'1500'+Bedehi ... where ID=17. The other two recompute
                            // MandeBestankari and MandeBedehi across all rows: where a difference is
                            // above zero, that side gets it and the other side 0.
                            SqlCommand CMM2 = new SqlCommand("Update Table_Sarfasl_Hesab SET Bedehi=N'" + Bedehi.ToString(CultureInfo.InvariantCulture) + "'" + "+Bedehi," + "Bedtankar=N'" + Bestankari.ToString(CultureInfo.InvariantCulture) + "'" + "+Bedtankar,"
                                + "BedehiSarfasl=N'" + Bedehi.ToString(CultureInfo.InvariantCulture) + "'" + "+BedehiSarfasl," +
                                "BestankariSarfasl=N'" + Bestankari.ToString(CultureInfo.InvariantCulture) + "'" + "+BestankariSarfasl where ID=" + v1 + " update Table_Sarfasl_Hesab set MandeBestankari=Bedtankar-Bedehi,MandeBedehi=0 where Bedtankar-Bedehi>0 update Table_Sarfasl_Hesab set MandeBedehi=Bedehi-Bedtankar,MandeBestankari=0 where Bedehi-Bedtankar>0", CON);
                            CMM2.ExecuteNonQuery();
                            CON.Close();

                        }
                    }


                }


                #region[Get5SanadAsnad]
                {
                    try
                    {
                        //ثبت سند ها در گردش اسناد
                        CON.Open();
                        // ROW_NUMBER numbers the rows by ID for the first column. The CASE matches
                        // the two invoice types in NoeSanad, leading spaces aside, and puts a
                        // short label in Name for them; all other rows keep their own Name.
                        SqlDataAdapter Ad2 = new SqlDataAdapter("SELECT ROW_NUMBER() OVER (ORDER BY ID) AS ROW, Data, ShomareSanad, Code, CASE WHEN LTRIM(NoeSanad) = N'فاکتور فروش' THEN N'فروش' WHEN LTRIM(NoeSanad) = N'فاکتور خرید' THEN N'خرید' ELSE Name END AS Name, Bedehi, Bestankari, MandeBedehi, MandeBestankari, NoeSanad, DasteSanad, Vaziat, Movazene, Karbar FROM Table_Asnad"
                                , CON);
                        DataTable DT2 = new DataTable();
                        CON.Close();
                        // Fill opens the closed connection itself and closes it again, so the
                        // earlier Close does not stop the load.
                        Ad2.Fill(DT2);
                        GV_AllSanad.DataSource = DT2;
                        // Headers, widths and formats are set by position, so they depend on the
                        // 14 columns keeping the SELECT order. Column 2 is the ShomareSanad that
                        // the delete loop reads from Cells[2].
                        GV_AllSanad.Columns[0].HeaderText = "ردیف";
                        GV_AllSanad.Columns[0].Width = 80;
                        GV_AllSanad.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                        GV_AllSanad.Columns[1].HeaderText = "تاریخ ثبت";
                        GV_AllSanad.Columns[1].Width = 150;
                        GV_AllSanad.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                        GV_AllSanad.Columns[2].HeaderText = "شماره سند";
                        GV_AllSanad.Columns[2].Width = 100;
                        GV_AllSanad.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                        GV_AllSanad.Columns[3].HeaderText = "کد حساب";
                        GV_AllSanad.Columns[3].Width = 200;
                        GV_AllSanad.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                        GV_AllSanad.Columns[4].HeaderText = "نام حساب";
                        GV_AllSanad.Columns[4].Width = 200;
                        GV_AllSanad.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                        GV_AllSanad.Columns[5].HeaderText = "بدهکاری";
                        GV_AllSanad.Columns[5].Width = 200;
                        // #,### adds group separators in the current culture and shows zero as an
                        // empty string: 1234567 shows as 1,234,567, and 0 shows blank.
                        GV_AllSanad.Columns[5].FormatString = "{0:#,###} ";
                        GV_AllSanad.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                        GV_AllSanad.Columns[6].HeaderText = "بستانکاری";
                        GV_AllSanad.Columns[6].Width = 200;
                        GV_AllSanad.Columns[6].FormatString = "{0:#,###} ";
                        GV_AllSanad.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                        GV_AllSanad.Columns[7].HeaderText = "مانده بدهکاری";
                        GV_AllSanad.Columns[7].Width = 200;
                        GV_AllSanad.Columns[7].FormatString = "{0:#,###} ";
                        GV_AllSanad.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
                        GV_AllSanad.Columns[8].HeaderText = "مانده بستانکاری";
                        GV_AllSanad.Columns[8].Width = 200;
                        GV_AllSanad.Columns[8].FormatString = "{0:#,###} ";
                        GV_AllSanad.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
                        GV_AllSanad.Columns[9].HeaderText = "نوع سند";
                        GV_AllSanad.Columns[9].Width = 200;
                        GV_AllSanad.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
                        GV_AllSanad.Columns[10].HeaderText = "دسته بندی سند";
                        GV_AllSanad.Columns[10].Width = 200;
                        GV_AllSanad.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
                        GV_AllSanad.Columns[11].HeaderText = "وضعیت سند";
                        GV_AllSanad.Columns[11].Width = 200;
                        GV_AllSanad.Columns[11].TextAlignment = ContentAlignment.MiddleCenter;
                        GV_AllSanad.Columns[12].HeaderText = "وضعیت موازنه";
                        GV_AllSanad.Columns[12].Width = 200;
                        GV_AllSanad.Columns[12].TextAlignment = ContentAlignment.MiddleCenter;
                        GV_AllSanad.Columns[13].HeaderText = "کاربر";
                        GV_AllSanad.Columns[13].Width = 200;
                        GV_AllSanad.Columns[13].TextAlignment = ContentAlignment.MiddleCenter;
                        for (int i = 0; i <= GV_AllSanad.Rows.Count - 1; i++)
                        {
                            // In this SELECT, cell 7 is MandeBedehi and cell 8 is MandeBestankari.
                            GV_AllSanad.Rows[i].Cells[7].Style.ForeColor = Color.Blue;
                        }
                        for (int i = 0; i <= GV_AllSanad.Rows.Count - 1; i++)
                        {
                            GV_AllSanad.Rows[i].Cells[8].Style.ForeColor = Color.Red;
                        }
                    }
                    catch (Exception ER)
                    {
                        // The caption "1" tells a failure in this reload apart from the outer
                        // catch, which uses "2".
                        MessageBox.Show(ER.ToString(), "1");
                    }
                }
                #endregion[Get5SanadAsnad]

            }
            catch (Exception ER)
            {
                MessageBox.Show(ER.ToString(), "2");
            }
            finally
            {
                CON.Close();
            }

        }
        private void Txt_BeginMont_TextChanged(object sender, EventArgs e)
        {


        }
        /// <summary>
        /// Picks the connection fields by NoeKarbar, as the other handlers do, and passes them to
        /// Asnad_TaeedNashode together with the LBL_Karbar text as Karbar. Show is modeless, so
        /// MainForm stays usable and this handler returns at once.
        /// </summary>
        private void radButton7_Click_1(object sender, EventArgs e)
        {
            Asnad_TaeedNashode Fr = new Asnad_TaeedNashode();
            if (NoeKarbar != "1")
            {
                Fr.SERVER = SERVER;
                Fr.USER = USER;
                Fr.PASSWORD = PASSWORD;
                Fr.BANK = BANK;

            }
            if (NoeKarbar == "1")
            {
                Fr.SERVER = MANAGESERVER;
                Fr.USER = MANAGEUSER;
                Fr.PASSWORD = MANAGEPASSWORD;
                Fr.BANK = MANAGEBANK;

            }
            Fr.Karbar = LBL_Karbar.Text;
            Fr.Show();
        }
        /// <summary>
        /// Swaps two voucher numbers in four steps, and the row IDs are captured before any update.
        /// After the first rename, both rows carry the second number, and only the ID filter stops
        /// the second step from renaming both. Example: rows 40 (number 5) and 41 (number 9). Step
        /// one sets row 40 to 9, then step two changes only row 41 from 9 to 5.
        /// </summary>
        private void radButton9_Click_2(object sender, EventArgs e)
        {
            //ابتدا آی دی سند وحساب در سندهای فعلی محاسبه میشود
            #region[Tabdil1]
            var ID1 = new System.Collections.Generic.List<int>();
            // Each list holds the ID of every row carrying the number; it stays empty when the
            // number is not found or its lookup throws, and the updates then rename none of them.
            var ID2 = new System.Collections.Generic.List<int>();
            try
            {
                SqlConnection CON = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    CON = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    CON = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                CON.Open();
                SqlCommand CMD = new SqlCommand("select ID from Table_Asnsd where Table_Asnsd.ShomareSanad=@Sanad", CON);
                CMD.Parameters.AddWithValue("@Sanad", Txt_SanadChang1.Text);
                SqlDataReader RD1 = CMD.ExecuteReader();
                while (RD1.Read())
                {
                    // Every row sharing the number is kept, so all of them take part in the swap.
                    ID1.Add(Convert.ToInt32(RD1[0]));
                }
                CON.Close();
                CON.Open();
                SqlCommand CMD2 = new SqlCommand("select ID from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.CodeSanad=@Sanad", CON);
                CMD2.Parameters.AddWithValue("@Sanad", Txt_SanadChang1.Text);
                SqlDataReader RD2 = CMD2.ExecuteReader();
                while (RD2.Read())
                {
                    ID2.Add(Convert.ToInt32(RD2[0]));
                }
                CON.Close();
            }
            catch
            {

            }
            var ID3 = new System.Collections.Generic.List<int>();
            var ID4 = new System.Collections.Generic.List<int>();
            // Same lookup for Txt_SanadChang2, filling ID3 for Table_Asnsd and ID4 for
            // Table_Sarfasl_Hesab.
            try
            {
                SqlConnection CON = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    CON = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    CON = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                CON.Open();
                SqlCommand CMD = new SqlCommand("select ID from Table_Asnsd where Table_Asnsd.ShomareSanad=@Sanad", CON);
                CMD.Parameters.AddWithValue("@Sanad", Txt_SanadChang2.Text);
                SqlDataReader RD1 = CMD.ExecuteReader();
                while (RD1.Read())
                {
                    ID3.Add(Convert.ToInt32(RD1[0]));
                }
                CON.Close();
                CON.Open();
                SqlCommand CMD2 = new SqlCommand("select ID from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.CodeSanad=@Sanad", CON);
                CMD2.Parameters.AddWithValue("@Sanad", Txt_SanadChang2.Text);
                SqlDataReader RD2 = CMD2.ExecuteReader();
                while (RD2.Read())
                {
                    ID4.Add(Convert.ToInt32(RD2[0]));
                }
                CON.Close();
            }
            catch
            {

            }
            bool Khata = false;
            // Renames the first voucher's rows to the second number, limited to ID2 and ID1. Each
            // block's catch shows the error, and the later steps still run.
            try
            {
                SqlConnection CON = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    CON = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    CON = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }

                CON.Open();
                SqlCommand CMD = new SqlCommand("UPDATE Table_Sarfasl_Hesab SET CodeSanad=@NewSanad WHERE Table_Sarfasl_Hesab.CodeSanad=@OldSanad AND Table_Sarfasl_Hesab.ID=@ID", CON);
                CMD.Parameters.AddWithValue("@NewSanad", Txt_SanadChang2.Text);
                CMD.Parameters.AddWithValue("@OldSanad", Txt_SanadChang1.Text);
                SqlParameter CMDID = CMD.Parameters.AddWithValue("@ID", 0);
                foreach (int id in ID2)
                {
                    CMDID.Value = id;
                    CMD.ExecuteNonQuery();
                }
                CON.Close();
                CON.Open();
                SqlCommand CMD3 = new SqlCommand("UPDATE Table_Asnsd SET ShomareSanad=@NewSanad WHERE Table_Asnsd.ShomareSanad=@OldSanad AND Table_Asnsd.ID=@ID", CON);
                CMD3.Parameters.AddWithValue("@NewSanad", Txt_SanadChang2.Text);
                CMD3.Parameters.AddWithValue("@OldSanad", Txt_SanadChang1.Text);
                SqlParameter CMD3ID = CMD3.Parameters.AddWithValue("@ID", 0);
                foreach (int id in ID1)
                {
                    CMD3ID.Value = id;
                    CMD3.ExecuteNonQuery();
                }
                CON.Close();
            }
            catch (Exception ER)
            {
                Khata = true;
                MessageBox.Show(ER.ToString());
            }
            // Moves the second voucher's rows to the first number. The ID4 and ID3 filters leave
            // out the rows renamed in the block above.
            try
            {
                SqlConnection CON = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    CON = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    CON = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }


                CON.Open();
                SqlCommand CMD = new SqlCommand("UPDATE Table_Sarfasl_Hesab SET CodeSanad=@NewSanad WHERE Table_Sarfasl_Hesab.CodeSanad=@OldSanad AND Table_Sarfasl_Hesab.ID=@ID", CON);
                CMD.Parameters.AddWithValue("@NewSanad", Txt_SanadChang1.Text);
                CMD.Parameters.AddWithValue("@OldSanad", Txt_SanadChang2.Text);
                SqlParameter CMDID = CMD.Parameters.AddWithValue("@ID", 0);
                foreach (int id in ID4)
                {
                    CMDID.Value = id;
                    CMD.ExecuteNonQuery();
                }
                CON.Close();
                CON.Open();
                SqlCommand CMD3 = new SqlCommand("UPDATE Table_Asnsd SET ShomareSanad=@NewSanad WHERE Table_Asnsd.ShomareSanad=@OldSanad AND Table_Asnsd.ID=@ID", CON);
                CMD3.Parameters.AddWithValue("@NewSanad", Txt_SanadChang1.Text);
                CMD3.Parameters.AddWithValue("@OldSanad", Txt_SanadChang2.Text);
                SqlParameter CMD3ID = CMD3.Parameters.AddWithValue("@ID", 0);
                foreach (int id in ID3)
                {
                    CMD3ID.Value = id;
                    CMD3.ExecuteNonQuery();
                }
                CON.Close();
            }
            catch (Exception ER)
            {
                Khata = true;
                MessageBox.Show(ER.ToString());
            }
            #endregion[Tabdil1]
            // Shown only when both update blocks succeeded.
            if (!Khata)
                MessageBox.Show("جابه جایی شماره سند ها با موفقت انجام شد");
        }
        /// <summary>
        /// Renumbers without ID filters, so every row holding the old number gets the new one. If
        /// the new number already exists, both sets of rows then share it, and a later swap or
        /// renumber by number treats them as one.
        /// </summary>
        private void radButton10_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection CON = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    CON = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    CON = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }

                CON.Open();
                SqlCommand CMD = new SqlCommand("update Table_Sarfasl_Hesab set CodeSanad=@NewSanad where Table_Sarfasl_Hesab.CodeSanad=@OldSanad", CON);
                CMD.Parameters.AddWithValue("@NewSanad", Txt_TaghireSanad2.Text);
                CMD.Parameters.AddWithValue("@OldSanad", Txt_TaghireSanad1.Text);
                CMD.ExecuteNonQuery();
                CON.Close();
                // The second update is separate from the first. If it throws, the first stays
                // applied, and the catch shows the error.
                CON.Open();
                SqlCommand CMD2 = new SqlCommand("update Table_Asnsd set ShomareSanad=@NewSanad where Table_Asnsd.ShomareSanad=@OldSanad", CON);
                CMD2.Parameters.AddWithValue("@NewSanad", Txt_TaghireSanad2.Text);
                CMD2.Parameters.AddWithValue("@OldSanad", Txt_TaghireSanad1.Text);
                CMD2.ExecuteNonQuery();
                CON.Close();
                MessageBox.Show("شیفت اسناد مورد نظر با موفقیت انجام شد");
            }
            catch (Exception ER)
            {
                MessageBox.Show(ER.ToString());
            }
        }
    }
}
