/*
 * Manages the main form's sales-restriction screen. Before two context menus open, it reads the
 * current user's row from Tbl_Sath_Dastresi and hides the items whose permission flags are 0.
 * Adding a restriction first turns the warehouse and product group names into codes. It then scans
 * Tbl_TahdidForoosh for a row that matches every field, inserts only when none does, and reloads
 * GV_TahdidForoosh. Typing a product code or a person code pulls the matching details into the
 * neighbouring fields, and picking a grid row copies its cells back into them, which fires those
 * lookups again. In every handler, any exception ends the work in a catch that leaves the controls
 * as they were at that point, except that the two menus' catches hide their permission items.
 */
using Telerik.WinControls.UI;
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace WELSATRA
{
    public partial class MainForm : RadForm
    {
        /// <summary>
        /// Runs before contextMenuStrip1 shows. It reads the user's eight permission flags and
        /// hides item 2 when any of the four *DELET flags is 0, and item 1 when any of the four
        /// *EDIT flags is 0.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // This empty connection is always replaced by one of the two branches below.
            // NoeKarbar "1" selects the MANAGE* server, database and login, and any other
            // value selects SERVER, BANK, USER and PASSWORD. Every handler here makes the same
            // choice.
            System.Data.SqlClient.SqlConnection SqlConnection1 = new System.Data.SqlClient.SqlConnection();
            try
            {

                if (NoeKarbar != "1")
                {
                    SqlConnection1 = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }

                if (NoeKarbar == "1")
                {
                    SqlConnection1 = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                SqlConnection1.Open();
                // The user is matched on both CodeKarbar and the name shown in Namekarbar.
                // CodeKarbar must parse as an int, or the handler ends in the catch, which hides
                // both items.
                System.Data.SqlClient.SqlCommand Command = new System.Data.SqlClient.SqlCommand("select BTDELET,BTEDIT,BGTDELET,BGTEDIT,BESTDELET,BESTEDIT,BESGTDELET,BESGTEDIT from Tbl_Sath_Dastresi WHERE CodeShakhs=N'" + int.Parse(CodeKarbar) + "' AND NameShakhs=@NameShakhs ", SqlConnection1);
                Command.Parameters.AddWithValue("@NameShakhs", Namekarbar.Text);
                IDataReader Reader = Command.ExecuteReader();

                // The flags default to 0, so a user with no row in Tbl_Sath_Dastresi ends with
                // both items hidden.
                int BTDELET = 0;
                int BTEDIT = 0;
                int BGTDELET = 0;
                int BGTEDIT = 0;
                int BESTDELET = 0;
                int BESTEDIT = 0;
                int BESGTDELET = 0;
                int BESGTEDIT = 0;

                // If several rows match, the values from the last row read win. A null or
                // non-numeric flag makes int.Parse throw, which skips the checks below, and the
                // catch then hides both items.
                while (Reader.Read())
                {
                    BTDELET = int.Parse(Reader[0].ToString());
                    BTEDIT = int.Parse(Reader[1].ToString());
                    BGTDELET = int.Parse(Reader[2].ToString());
                    BGTEDIT = int.Parse(Reader[3].ToString());
                    BESTDELET = int.Parse(Reader[4].ToString());
                    BESTEDIT = int.Parse(Reader[5].ToString());
                    BESGTDELET = int.Parse(Reader[6].ToString());
                    BESGTEDIT = int.Parse(Reader[7].ToString());
                }

                SqlConnection1.Close();

                // Item 2 stays visible only when all four delete flags are nonzero. For example,
                // BTDELET=1 with BGTDELET=0 still hides it. These lines only ever hide the item
                // and never show it.
                if (BTDELET == 0) { contextMenuStrip1.Items[2].Visible = false; }
                if (BGTDELET == 0) { contextMenuStrip1.Items[2].Visible = false; }
                if (BESTDELET == 0) { contextMenuStrip1.Items[2].Visible = false; }
                if (BESGTDELET == 0) { contextMenuStrip1.Items[2].Visible = false; }

                // Item 1 follows the same all-four rule, using the edit flags.
                if (BTEDIT == 0) { contextMenuStrip1.Items[1].Visible = false; }
                if (BGTEDIT == 0) { contextMenuStrip1.Items[1].Visible = false; }
                if (BESTEDIT == 0) { contextMenuStrip1.Items[1].Visible = false; }
                if (BESGTEDIT == 0) { contextMenuStrip1.Items[1].Visible = false; }

            }
            catch
            {
                contextMenuStrip1.Items[1].Visible = false;
                contextMenuStrip1.Items[2].Visible = false;
            }
            finally
            {
                SqlConnection1.Close();
            }
        }
        private void GV_USER_SelectionChanged(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// Follows the same pattern as contextMenuStrip1_Opening, but a single flag,
        /// HavaleTajmiePishFactor, drives item 3 of contextMenuStrip8.
        /// </summary>
        private void contextMenuStrip8_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            System.Data.SqlClient.SqlConnection SqlConnection1 = new System.Data.SqlClient.SqlConnection();
            try
            {

                if (NoeKarbar != "1")
                {
                    SqlConnection1 = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }

                if (NoeKarbar == "1")
                {
                    SqlConnection1 = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                SqlConnection1.Open();
                System.Data.SqlClient.SqlCommand Command = new System.Data.SqlClient.SqlCommand("select HavaleTajmiePishFactor from Tbl_Sath_Dastresi WHERE CodeShakhs=N'" + int.Parse(CodeKarbar) + "' AND NameShakhs=@NameShakhs ", SqlConnection1);
                Command.Parameters.AddWithValue("@NameShakhs", Namekarbar.Text);
                IDataReader Reader = Command.ExecuteReader();

                int HavaleTajmiePishFactor = 0;

                // If several rows match, the last one read wins, and no row leaves the flag at 0.
                while (Reader.Read())
                {
                    HavaleTajmiePishFactor = int.Parse(Reader[0].ToString());
                }

                SqlConnection1.Close();

                // Both states are set here: 0 hides item 3 and 1 shows it. Any other value leaves
                // its visibility as it was before opening.
                if (HavaleTajmiePishFactor == 0) { contextMenuStrip8.Items[3].Visible = false; }
                if (HavaleTajmiePishFactor == 1) { contextMenuStrip8.Items[3].Visible = true; }
            }
            catch
            {
                contextMenuStrip8.Items[3].Visible = false;
            }
            finally
            {
                SqlConnection1.Close();
            }
        }

        /// <summary>
        /// Saves a new sales restriction from the form fields, refuses one that equals an existing
        /// row in every column, and then reloads the grid. The name-to-code lookups must run first,
        /// because both the duplicate test and the insert use their results.
        /// </summary>
        private void radButton84_Click(object sender, System.EventArgs e)
        {
            System.Data.SqlClient.SqlConnection SqlConnection1 = new System.Data.SqlClient.SqlConnection();
            try
            {

                if (NoeKarbar != "1")
                {
                    SqlConnection1 = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }

                if (NoeKarbar == "1")
                {
                    SqlConnection1 = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                SqlConnection1.Open();
                // Turns the warehouse name in Txt_Anbar_Tahdid into its CodeAnbar. An unknown name
                // leaves 0, and with several matches the last one read wins. Closing the
                // connection after each read also ends that reader before the next command runs on
                // it.
                System.Data.SqlClient.SqlCommand Commandb = new System.Data.SqlClient.SqlCommand("Select CodeAnbar From Tbl_Anbar Where Tbl_Anbar.NameAnbar=@NameAnbar", SqlConnection1);
                Commandb.Parameters.AddWithValue("@NameAnbar", Txt_Anbar_Tahdid.Text);
                IDataReader Readerb = Commandb.ExecuteReader();
                int codeAnbar = 0;
                while (Readerb.Read())
                {
                    codeAnbar = int.Parse(Readerb[0].ToString());
                }
                SqlConnection1.Close();
                SqlConnection1.Open();

                // Looks up the product group code from its name in the same way, giving 0 when the
                // name is not found.
                System.Data.SqlClient.SqlCommand Commandc = new System.Data.SqlClient.SqlCommand("Select CodeGroup From Tbl_KalaGroup Where Tbl_KalaGroup.NameGroup=@NameGroup", SqlConnection1);
                Commandc.Parameters.AddWithValue("@NameGroup", Txt_GorohKala_Tahdid.Text);
                IDataReader Readerc = Commandc.ExecuteReader();
                int codeGorohKala = 0;
                while (Readerc.Read())
                {
                    codeGorohKala = int.Parse(Readerc[0].ToString());
                }
                SqlConnection1.Close();
                SqlConnection1.Open();
                // Reads every restriction row so the form can be compared against each one in
                // memory. Each save therefore reads the whole table.
                System.Data.SqlClient.SqlCommand Command8 = new System.Data.SqlClient.SqlCommand("Select CodeKala,NameKala,GrohKala,Anbar,Keshvar,Ostan,Shahr,Shahrestan,Mantaghe,Makan,Mahale,CodeShakhs,NameShakhs From Tbl_TahdidForoosh ", SqlConnection1);
                IDataReader Reader8 = Command8.ExecuteReader();

                int GV_CodeKala_Tahdid = 0;
                string GV_NameKala_Tahdid = "";
                int GV_GorohKala_Tahdid = 0;
                int GV_Anbar_Tahdid = 0;
                string GV_Keshvar_Tahdid = "";
                string GV_Ostan_Tahdid = "";
                string GV_Shahr_Tahdid = "";
                string GV_Shahrestan_Tahdid = "";
                string GV_Mantaghe_Tahdid = "";
                string GV_Makan_Tahdid = "";
                string GV_Mahale_Tahdid = "";
                int GV_CodeShakhs_Tahdid = 0;
                string GV_NameShakhs_Tahdid = "";
                bool Tekrari = false;

                // Each row is compared with the form field by field. Product and person codes are
                // compared as ints, group and warehouse as the codes found above, and everything
                // else as exact, case-sensitive strings. A stored null code, or a code text box
                // that isn't numeric, makes int.Parse throw, so nothing is saved. Example: a row
                // that equals the form except for Mahale "A" against "a" is not a duplicate.
                while (Reader8.Read())
                {
                    GV_CodeKala_Tahdid = int.Parse(Reader8[0].ToString());
                    GV_NameKala_Tahdid = Reader8[1].ToString();
                    GV_GorohKala_Tahdid = int.Parse(Reader8[2].ToString());
                    GV_Anbar_Tahdid = int.Parse(Reader8[3].ToString());
                    GV_Keshvar_Tahdid = Reader8[4].ToString();
                    GV_Ostan_Tahdid = Reader8[5].ToString();
                    GV_Shahr_Tahdid = Reader8[6].ToString();
                    GV_Shahrestan_Tahdid = Reader8[7].ToString();
                    GV_Mantaghe_Tahdid = Reader8[8].ToString();
                    GV_Makan_Tahdid = Reader8[9].ToString();
                    GV_Mahale_Tahdid = Reader8[10].ToString();
                    GV_CodeShakhs_Tahdid = int.Parse(Reader8[11].ToString());
                    GV_NameShakhs_Tahdid = Reader8[12].ToString();

                    if (GV_CodeKala_Tahdid == int.Parse(Txt_CodeKala_Tahdid.Text) && GV_NameKala_Tahdid == Txt_NameKala_Tahdid.Text && GV_GorohKala_Tahdid == codeGorohKala && GV_Anbar_Tahdid == codeAnbar &&
                        GV_Keshvar_Tahdid == Txt_Keshvar_Tahdid.Text && GV_Ostan_Tahdid == Txt_Ostan_Tahdid.Text && GV_Shahr_Tahdid == Txt_Shahr_Tahdid.Text &&
                        GV_Shahrestan_Tahdid == Txt_Shahrestan_Tahdid.Text && GV_Mantaghe_Tahdid == Txt_Mantaghe_Tahdid.Text &&
                        GV_Makan_Tahdid == Txt_Makan_Tahdid.Text && GV_Mahale_Tahdid == Txt_Mahale_Tahdid.Text && GV_CodeShakhs_Tahdid == int.Parse(Txt_CodeShakhs_Tahdid.Text) && GV_NameShakhs_Tahdid == Txt_NameShakhs_Tahdid.Text)
                    {
                        Tekrari = true;
                    }
                }
                SqlConnection1.Close();

                // A duplicate shows a message and returns before the insert, so the grid is not
                // reloaded.
                if (Tekrari)
                {
                    System.Windows.Forms.MessageBox.Show("محدودیت مورد نظر قبلا ثبت شده است ");
                    return;
                }

                SqlConnection1.Open();
                // Group and warehouse are stored as the numeric codes found above, not as the
                // typed names, so an unmatched name is saved as 0. The product and person codes
                // are parsed again from their text boxes.
                System.Data.SqlClient.SqlCommand Command1 = new System.Data.SqlClient.SqlCommand("Insert Into Tbl_TahdidForoosh (CodeKala,NameKala,GrohKala,Anbar,Keshvar,Ostan,Shahr,Shahrestan,Mantaghe,Makan,Mahale,CodeShakhs,NameShakhs) " +
                    "Values(N'" + int.Parse(Txt_CodeKala_Tahdid.Text) + "',@NameKala,N'" + codeGorohKala + "',N'" + codeAnbar + "',@Keshvar,@Ostan,@Shahr,@Shahrestan,@Mantaghe, " +
                    "@Makan,@Mahale,N'" + int.Parse(Txt_CodeShakhs_Tahdid.Text) + "',@NameShakhs)", SqlConnection1);
                Command1.Parameters.AddWithValue("@NameKala", Txt_NameKala_Tahdid.Text);
                Command1.Parameters.AddWithValue("@Keshvar", Txt_Keshvar_Tahdid.Text);
                Command1.Parameters.AddWithValue("@Ostan", Txt_Ostan_Tahdid.Text);
                Command1.Parameters.AddWithValue("@Shahr", Txt_Shahr_Tahdid.Text);
                Command1.Parameters.AddWithValue("@Shahrestan", Txt_Shahrestan_Tahdid.Text);
                Command1.Parameters.AddWithValue("@Mantaghe", Txt_Mantaghe_Tahdid.Text);
                Command1.Parameters.AddWithValue("@Makan", Txt_Makan_Tahdid.Text);
                Command1.Parameters.AddWithValue("@Mahale", Txt_Mahale_Tahdid.Text);
                Command1.Parameters.AddWithValue("@NameShakhs", Txt_NameShakhs_Tahdid.Text);
                Command1.ExecuteNonQuery();
                SqlConnection1.Close();
                // The message box is modal, so the grid reload below runs only after the user
                // closes it.
                System.Windows.Forms.MessageBox.Show("محدودیت مورد با موفقیت ثبت گردید ");

                SqlConnection1.Open();
                // This select order fixes the column indexes that the width lines below and
                // GV_TahdidForoosh_SelectionChanged rely on. Column 0 is ID, 1 the product code,
                // 2 the product name, 3 the group, 4 the warehouse, 5 to 11 the location fields,
                // and 12 and 13 the person code and name.
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("Select ID AS 'کد',CodeKala as 'کد کالا',NameKala as 'نام کالا',dbo.fn_GroupKala(GrohKala) as 'نام گروه کالایی',dbo.fn_Anbar(Anbar) as 'نام انبار',Keshvar as 'کشور',Ostan as 'استان',Shahr as 'شهر',Shahrestan as 'شهرستان',Mantaghe as 'منطقه',Makan as 'مکان',Mahale as 'محله',CodeShakhs as 'کد شخص',NameShakhs as 'نام شخص'  from Tbl_TahdidForoosh  ", SqlConnection1);
                System.Data.DataTable dt = new System.Data.DataTable();
                da.Fill(dt);
                GV_TahdidForoosh.DataSource = dt;
                SqlConnection1.Close();
                // Widths and centring are set by index, so changing the select list above shifts
                // which column each line formats.
                GV_TahdidForoosh.Columns[0].Width = 80; GV_TahdidForoosh.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_TahdidForoosh.Columns[1].Width = 100; GV_TahdidForoosh.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_TahdidForoosh.Columns[2].Width = 200; GV_TahdidForoosh.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_TahdidForoosh.Columns[3].Width = 200; GV_TahdidForoosh.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_TahdidForoosh.Columns[4].Width = 200; GV_TahdidForoosh.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_TahdidForoosh.Columns[5].Width = 150; GV_TahdidForoosh.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_TahdidForoosh.Columns[6].Width = 150; GV_TahdidForoosh.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_TahdidForoosh.Columns[7].Width = 150; GV_TahdidForoosh.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_TahdidForoosh.Columns[8].Width = 150; GV_TahdidForoosh.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_TahdidForoosh.Columns[9].Width = 150; GV_TahdidForoosh.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_TahdidForoosh.Columns[10].Width = 150; GV_TahdidForoosh.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_TahdidForoosh.Columns[11].Width = 150; GV_TahdidForoosh.Columns[11].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_TahdidForoosh.Columns[12].Width = 150; GV_TahdidForoosh.Columns[12].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                GV_TahdidForoosh.Columns[13].Width = 300; GV_TahdidForoosh.Columns[13].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            }
            catch
            {

            }
            finally
            {
                SqlConnection1.Close();
            }
        }

        /// <summary>
        /// Fills the product name, group and warehouse whenever the code text changes, so typing
        /// "1" and then "12" runs a query for each value. Text that isn't an int, including an
        /// empty box, throws in int.Parse and leaves the three fields unchanged.
        /// </summary>
        private void Txt_CodeKala_Tahdid_TextChanged(object sender, System.EventArgs e)
        {
            SqlConnection SqlConnection1 = new SqlConnection();
            try
            {
                if (NoeKarbar != "1")
                {
                    SqlConnection1 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    SqlConnection1 = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }

                SqlConnection1.Open();
                // Group and warehouse are read through dbo.fn_GroupKala and dbo.fn_Anbar on the
                // stored codes. The values those functions return are what radButton84_Click later
                // looks up as NameGroup and NameAnbar.
                SqlCommand cmd = new SqlCommand("select NameKala,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar from Tbl_Kalaha where  CodeKala=N'" + int.Parse(Txt_CodeKala_Tahdid.Text) + "' ", SqlConnection1);
                SqlDataReader dr = cmd.ExecuteReader();
                // An unknown code returns no rows, so the three fields keep their old text.
                while (dr.Read())
                {
                    Txt_Anbar_Tahdid.Text = dr[2].ToString();
                    Txt_GorohKala_Tahdid.Text = dr[1].ToString();
                    Txt_NameKala_Tahdid.Text = dr[0].ToString();
                }
                SqlConnection1.Close();
            }
            catch
            {

            }
            finally
            {
                SqlConnection1.Close();
            }
        }

        /// <summary>
        /// Pulls a person code out of the name text. Splitting on runs of non-digits leaves the
        /// digit groups, and the last nonempty group becomes the code. Example: "ab 12-cd 345"
        /// splits into "", "12" and "345", so the code box briefly holds 12 and ends as 345.
        /// </summary>
        private void Txt_NameShakhs_Tahdid_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                string[] adadha = System.Text.RegularExpressions.Regex.Split(Txt_NameShakhs_Tahdid.Text, "\\D+");
                int codeShakhs;
                foreach (string adad in adadha)
                {
                    if (!string.IsNullOrEmpty(adad))
                    {
                        // Each assignment fires Txt_CodeShakhs_Tahdid_TextChanged, which rewrites
                        // this box and so raises this handler again. A digit group too large for
                        // an int throws and leaves the last code already assigned.
                        codeShakhs = int.Parse(adad);
                        Txt_CodeShakhs_Tahdid.Text = codeShakhs.ToString();
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Finds the person whose Tbl_USER.ID equals the code text and writes their name into the
        /// name box. An unknown code returns no rows and leaves the name box unchanged.
        /// </summary>
        private void Txt_CodeShakhs_Tahdid_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                System.Data.SqlClient.SqlConnection SqlConnection1 = new System.Data.SqlClient.SqlConnection();

                if (NoeKarbar != "1")
                {
                    SqlConnection1 = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }

                if (NoeKarbar == "1")
                {
                    SqlConnection1 = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                SqlConnection1.Open();
                System.Data.SqlClient.SqlCommand Commandb = new System.Data.SqlClient.SqlCommand("Select NAME,FAMILY,CODESHAKHS,SHAHRESTAN,ADRESS,MOBILE,EGHTESAD,KESHVAR,OSTAN,SHAHR,MAKAN,MANTAGHE,FOROOSHGAH,NOEFAALIAT From Tbl_USER Where Tbl_USER.ID=@ID", SqlConnection1);
                Commandb.Parameters.AddWithValue("@ID", Txt_CodeShakhs_Tahdid.Text);
                IDataReader Readerb = Commandb.ExecuteReader();

                while (Readerb.Read())
                {
                    // Maps the third column, CODESHAKHS, from "1" through "7" to a type label. Any
                    // other value gives an empty label.
                    string noeShakhs = "";
                    if (Readerb[2].ToString() == "1") { noeShakhs = "بدهکار تجاری"; }
                    if (Readerb[2].ToString() == "2") { noeShakhs = "بدهکار غیر تجاری"; }
                    if (Readerb[2].ToString() == "3") { noeShakhs = "بستانکار تجاری"; }
                    if (Readerb[2].ToString() == "4") { noeShakhs = "بستانکار غیر تجاری"; }
                    if (Readerb[2].ToString() == "5") { noeShakhs = "سرمایه گذاران"; }
                    if (Readerb[2].ToString() == "6") { noeShakhs = "پرسنل"; }
                    if (Readerb[2].ToString() == "7") { noeShakhs = "سایر"; }
                    Txt_NameShakhs_Tahdid.Text = Readerb[0].ToString() + " " + Readerb[1].ToString() + "-" + noeShakhs;
                    // The name box ends as NAME, a space, then FAMILY. Unless either part contains
                    // digits, the name handler that this assignment triggers finds no digit group
                    // and leaves the code box as it is.
                    Txt_NameShakhs_Tahdid.Text = Readerb[0].ToString() + " " + Readerb[1].ToString();
                }
                SqlConnection1.Close();
            }
            catch
            {

            }
        }
        /// <summary>
        /// Copies the selected grid row back into the form, using the column order set in
        /// radButton84_Click. With no selected row or a null cell, the indexing or ToString throws,
        /// and every field after that point keeps its old text.
        /// </summary>
        private void GV_TahdidForoosh_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // The product code is set first, and its lookup fills the name, group and
                // warehouse from Tbl_Kalaha. The next three lines then overwrite those with the
                // grid's values, so group and warehouse end up as the names the grid shows for
                // the row's codes.
                Txt_CodeKala_Tahdid.Text = GV_TahdidForoosh.SelectedRows[0].Cells[1].Value.ToString();
                Txt_NameKala_Tahdid.Text = GV_TahdidForoosh.SelectedRows[0].Cells[2].Value.ToString();
                Txt_GorohKala_Tahdid.Text = GV_TahdidForoosh.SelectedRows[0].Cells[3].Value.ToString();
                Txt_Anbar_Tahdid.Text = GV_TahdidForoosh.SelectedRows[0].Cells[4].Value.ToString();
                Txt_Keshvar_Tahdid.Text = GV_TahdidForoosh.SelectedRows[0].Cells[5].Value.ToString();
                Txt_Ostan_Tahdid.Text = GV_TahdidForoosh.SelectedRows[0].Cells[6].Value.ToString();
                Txt_Shahr_Tahdid.Text = GV_TahdidForoosh.SelectedRows[0].Cells[7].Value.ToString();
                Txt_Shahrestan_Tahdid.Text = GV_TahdidForoosh.SelectedRows[0].Cells[8].Value.ToString();
                Txt_Mantaghe_Tahdid.Text = GV_TahdidForoosh.SelectedRows[0].Cells[9].Value.ToString();
                Txt_Makan_Tahdid.Text = GV_TahdidForoosh.SelectedRows[0].Cells[10].Value.ToString();
                Txt_Mahale_Tahdid.Text = GV_TahdidForoosh.SelectedRows[0].Cells[11].Value.ToString();
                // The person code is set before the name, so the Tbl_USER name that its lookup
                // writes is replaced by the grid's stored name on the next line. That assignment
                // in turn derives the code again from any digits the stored name contains.
                Txt_CodeShakhs_Tahdid.Text = GV_TahdidForoosh.SelectedRows[0].Cells[12].Value.ToString();
                Txt_NameShakhs_Tahdid.Text = GV_TahdidForoosh.SelectedRows[0].Cells[13].Value.ToString();
            }
            catch
            {

            }
        }

    }

}
