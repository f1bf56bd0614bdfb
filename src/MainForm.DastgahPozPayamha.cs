/*
 * Handlers of the main window that edit and list card terminals, open order viewing, pick people
 * through lookup dialogs, set the field-sales access level, and insert and list messages. Most
 * handlers first pick a connection: when NoeKarbar equals "1" they use the MANAGESERVER,
 * MANAGEBANK, MANAGEUSER and MANAGEPASSWORD fields, and otherwise SERVER, BANK, USER and PASSWORD.
 * Add_DastgahPose and ShowSefareshat receive that same chosen set. Dates and times are taken from
 * the text of radLabel14 and radLabel10, and the signed-in user's code from CodeKarbar. Lookup
 * dialogs are shown modally and their public fields are read once they close; code boxes then
 * raise TextChanged handlers that turn codes into names.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.IO.Compression;

namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Opens Add_DastgahPose for the selected grid row with amalgar set to "2", then rebuilds
        /// the terminal grid from Tbl_Dastgah_Poz so that edits made in the dialog appear without a
        /// separate refresh.
        /// </summary>
        private void ویرایشدستگاهپوزToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // If no row is selected, or cell 1 is not numeric, the exception ends this block
            // before ShowDialog, so no dialog opens; the reload in the second block still runs.
            try
            {
                Add_DastgahPose F = new Add_DastgahPose();

                if (NoeKarbar != "1")
                {
                    F.SERVER = SERVER;
                    F.USER = USER;
                    F.PASSWORD = PASSWORD;
                    F.BANK = BANK;
                    F.amalgar = "2";
                    // Cell 1 holds CodeDastgah, because the grid's query below puts ROW at column
                    // 0 and CodeDastgah at column 1.
                    F.CodeDastgah = int.Parse(Gv_DastgahPoz.SelectedRows[0].Cells[1].Value.ToString());
                }

                if (NoeKarbar == "1")
                {
                    F.SERVER = MANAGESERVER;
                    F.USER = MANAGEUSER;
                    F.PASSWORD = MANAGEPASSWORD;
                    F.BANK = MANAGEBANK;
                    F.amalgar = "2";
                    F.CodeDastgah = int.Parse(Gv_DastgahPoz.SelectedRows[0].Cells[1].Value.ToString());

                }
                // ShowDialog blocks until the dialog closes, so the reload below reads any change
                // it saved.
                F.ShowDialog();
            }

            catch { }

            try
            {
                
                    // The two conditions below are exact opposites, so exactly one of them
                    // replaces this placeholder connection.
                    SqlConnection conn = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        conn = new SqlConnection("Data Source=" + SERVER + ";" + "Initial Catalog=" + BANK + ";" + "User ID=" + USER + ";" + "Password=" + PASSWORD + ";");

                    }
                    if (NoeKarbar == "1")
                    {
                        conn = new SqlConnection("Data Source=" + MANAGESERVER + ";" + "Initial Catalog=" + MANAGEBANK + ";" + "User ID=" + MANAGEUSER + ";" + "Password=" + MANAGEPASSWORD + ";");


                    }



                    // ROW_NUMBER over ID numbers the rows 1, 2, 3 in ID order for display, while
                    // ID itself is not selected. Fill opens a closed connection and closes it
                    // again when it finishes.
                    SqlDataAdapter Data1 = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,CodeDastgah,NameDastgah,Serial,Poshtiban,Terminal,Pazirande,NameBank,CodeBank,NameHesab,CodeMasool,NameMasool from Tbl_Dastgah_Poz ", conn);
                    DataTable Datatable1 = new DataTable();
                    Data1.Fill(Datatable1);
                    Gv_DastgahPoz.DataSource = Datatable1;

                    conn.Close();


                    {

                        // Column indexes follow the select list: 0 is ROW, 1 is CodeDastgah, and
                        // so on up to 11 for NameMasool. Adding or reordering columns in the query
                        // means moving these header, width and alignment settings to match.
                        Gv_DastgahPoz.Columns[0].HeaderText = "ردیف";
                        Gv_DastgahPoz.Columns[0].Width = 80;
                        Gv_DastgahPoz.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                        Gv_DastgahPoz.Columns[1].HeaderText = "کد دستگاه";
                        Gv_DastgahPoz.Columns[1].Width = 100;
                        Gv_DastgahPoz.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                        Gv_DastgahPoz.Columns[2].HeaderText = "نام دستگاه";
                        Gv_DastgahPoz.Columns[2].Width = 150;
                        Gv_DastgahPoz.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                        Gv_DastgahPoz.Columns[3].HeaderText = "سریال دستگاه";
                        Gv_DastgahPoz.Columns[3].Width = 150;
                        Gv_DastgahPoz.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;



                        Gv_DastgahPoz.Columns[4].HeaderText = "شرکت پشتیبان";
                        Gv_DastgahPoz.Columns[4].Width = 250;
                        Gv_DastgahPoz.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;



                        Gv_DastgahPoz.Columns[5].HeaderText = "شماره ترمینال";
                        Gv_DastgahPoz.Columns[5].Width = 150;
                        Gv_DastgahPoz.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                        Gv_DastgahPoz.Columns[6].HeaderText = "پذیرنده";
                        Gv_DastgahPoz.Columns[6].Width = 200;
                        Gv_DastgahPoz.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                        Gv_DastgahPoz.Columns[7].HeaderText = "نام بانک";
                        Gv_DastgahPoz.Columns[7].Width = 200;
                        Gv_DastgahPoz.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                        Gv_DastgahPoz.Columns[8].HeaderText = "کد بانک";
                        Gv_DastgahPoz.Columns[8].Width = 150;
                        Gv_DastgahPoz.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                        Gv_DastgahPoz.Columns[9].HeaderText = "نام حساب";
                        Gv_DastgahPoz.Columns[9].Width = 200;
                        Gv_DastgahPoz.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;



                        Gv_DastgahPoz.Columns[10].HeaderText = "کد مسئول پخش";
                        Gv_DastgahPoz.Columns[10].Width = 250;
                        Gv_DastgahPoz.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                        Gv_DastgahPoz.Columns[11].HeaderText = "نام مسئول پخش";
                        Gv_DastgahPoz.Columns[11].Width = 250;
                        Gv_DastgahPoz.Columns[11].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    }
               
            }
            catch (Exception eR)
            {
                MessageBox.Show(eR.Message);
            }
        }
        /// <summary>
        /// Opens the order viewer on the chosen connection and passes the date text shown in
        /// radLabel14 as Tarikh.
        /// </summary>
        private void radButton171_Click(object sender, EventArgs e)
        {

            ShowSefareshat F2 = new ShowSefareshat();

            if (NoeKarbar != "1")
            {
                F2.SERVER = SERVER;
                F2.USER = USER;
                F2.PASSWORD = PASSWORD;
                F2.BANK = BANK;
                F2.Tarikh = radLabel14.Text;
            }

            if (NoeKarbar == "1")
            {
                F2.SERVER = MANAGESERVER;
                F2.USER = MANAGEUSER;
                F2.PASSWORD = MANAGEPASSWORD;
                F2.BANK = MANAGEBANK;
                F2.Tarikh = radLabel14.Text;
            }
            F2.ShowDialog();

        }

        /// <summary>
        /// Lets the user pick a person of the type given in NoeKarbari, then copies the chosen name
        /// and code into the finance fields. This uses the SERVER set whatever NoeKarbar is.
        /// Setting the code box afterwards raises Txt_CodeShakhs_Mali_TextChanged, which looks the
        /// name up again by that code.
        /// </summary>
        private void radMenuItem20_Click(object sender, EventArgs e)
        {
            Ashkas F = new Ashkas();
            F.SERVER = SERVER;
            F.USER = USER;
            F.PASSWORD = PASSWORD;
            F.BANK = BANK;
            F.NoeKarbari = "پرسنل";
            F.ShowDialog();

            Txt_NameShakhs1_Mali.Text = F.NameShakhs;
            Txt_CodeShakhs_Mali.Text = F.CodeShakhs;
        }

        /// <summary>
        /// Clears radCheckBox19 whenever this box becomes checked.
        /// </summary>
        private void radCheckBox20_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            if (radCheckBox20.Checked)
                radCheckBox19.Checked = false;
        }

        /// <summary>
        /// Clears radCheckBox20 whenever this box becomes checked.
        /// </summary>
        private void radCheckBox19_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            if (radCheckBox19.Checked)
                radCheckBox20.Checked = false;
        }

        /// <summary>
        /// Saves the access level to Table_Dastresi_Vizitor and then reads it back to set the check
        /// boxes. Dastresi stays 0 when neither box is checked. When both are checked,
        /// radCheckBox24 wins with 2 because its test runs second.
        /// </summary>
        private void radButton169_Click(object sender, EventArgs e)
        {

            SqlConnection conn2 = new SqlConnection();
            if (NoeKarbar != "1")
            {
                conn2 = new SqlConnection("Data Source=" + SERVER + ";" + "Initial Catalog=" + BANK + ";" + "User ID=" + USER + ";" + "Password=" + PASSWORD + ";");

            }
            if (NoeKarbar == "1")
            {
                conn2 = new SqlConnection("Data Source=" + MANAGESERVER + ";" + "Initial Catalog=" + MANAGEBANK + ";" + "User ID=" + MANAGEUSER + ";" + "Password=" + MANAGEPASSWORD + ";");


            }
            int Dastresi = 0;

            if (radCheckBox22.Checked == true) { MessageBox.Show("1"); Dastresi = 1; }
            if (radCheckBox24.Checked == true) { MessageBox.Show("2"); Dastresi = 2; }
            try
            {
                conn2.Open();

                // The update has no WHERE clause, so every row of Table_Dastresi_Vizitor gets the
                // value, stored as Unicode text such as N'2'.
                SqlCommand CmdX = new SqlCommand("update Table_Dastresi_Vizitor set Vizitor=N'" + Dastresi + "'", conn2);


                CmdX.ExecuteNonQuery();

                conn2.Close();
                MessageBox.Show("وضعیت با موفقیت تنظیم گردید");
            }
            catch (Exception eR)
            {
                conn2.Close();
                MessageBox.Show(eR.Message);
            }

            // Dastre keeps 0 when the table is empty. When the table has several rows, the loop
            // keeps the last value read.
            int Dastre = 0;

            conn2.Open();

            SqlCommand CmdDastre = new SqlCommand("select Vizitor from Table_Dastresi_Vizitor ", conn2);

            SqlDataReader dr = CmdDastre.ExecuteReader();
            while (dr.Read())
            {
                Dastre = int.Parse(dr[0].ToString());
            }
            conn2.Close();

            // A value of 0, or any value other than 1 or 2, leaves both check boxes as they are.
            if (Dastre == 1)
            {
                radCheckBox22.Checked = true;
            }
            if (Dastre == 2)
            {
                radCheckBox24.Checked = true;
            }
        }

        /// <summary>
        /// Picks a user with USERS, always on the SERVER set, and fills the recipient name, code
        /// and role that Btn_SabtPeygham_Click_1 later inserts.
        /// </summary>
        private void radMenuItem12_Click_1(object sender, EventArgs e)
        {

            USERS F = new USERS();
            F.SERVER = SERVER;           
            F.USER = USER;
            F.PASSWORD = PASSWORD;
            F.BANK = BANK;
            F.ShowDialog();

            Txt_Karbaran.Text = F.NameShakhs;
            Txt_CodeShakhs.Text = F.CodeShakhs;
            Txt_SematShakhs.Text = F.semat;
        }
        /// <summary>
        /// Inserts one row into Table_Message once a recipient and a text are present and the user
        /// confirms. EndData, EndTime and OK start as '-' and Sefaresh starts as '0'.
        /// </summary>
        private void Btn_SabtPeygham_Click_1(object sender, EventArgs e)
        {

            try
            {
                if (Txt_Karbaran.Text == "")
                {
                    MessageBox.Show("کاربری را انتخاب ننموده اید", "اخطار", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;

                }

                if (Txt_Message.Text == "")
                {
                    MessageBox.Show("پیغامی را وارد نکرده اید", "اخطار", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;

                }



                //--------Add New Row
                SqlConnection conn = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    conn = new SqlConnection("Data Source=" + SERVER + ";" + "Initial Catalog=" + BANK + ";" + "User ID=" + USER + ";" + "Password=" + PASSWORD + ";");

                }
                if (NoeKarbar == "1")
                {
                    conn = new SqlConnection("Data Source=" + MANAGESERVER + ";" + "Initial Catalog=" + MANAGEBANK + ";" + "User ID=" + MANAGEUSER + ";" + "Password=" + MANAGEPASSWORD + ";");


                }
                // The answer is held in the form's DialogResult property. Any answer other than
                // Yes skips the insert.
                DialogResult = MessageBox.Show("ایا میخواهید پیغام جدید ثبت گردد؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (DialogResult == DialogResult.Yes)
                {
                    SqlCommand cmdInvoice = new SqlCommand("Insert Into Table_Message(Message,Name,Code,Begindata,BeginTime,EndData,EndTime,OK,NameFerestande,CodeFerestande,SEMAT,Sefaresh)Values(@Message,@Name,@Code,@Begindata,@BeginTime,N'-',N'-',N'-',@NameFerestande,@CodeFerestande,@SEMAT,N'0')", conn);
                    cmdInvoice.Parameters.AddWithValue("@Message", Txt_Message.Text);
                    cmdInvoice.Parameters.AddWithValue("@Name", Txt_Karbaran.Text);
                    // Parsing then reformatting normalises the code, so "007" is stored as "7".
                    // Text that is not numeric throws, and the catch below reports it.
                    cmdInvoice.Parameters.AddWithValue("@Code", int.Parse(Txt_CodeShakhs.Text).ToString());
                    // The begin date and time are the texts shown in radLabel14 and radLabel10,
                    // not values read from the clock here.
                    cmdInvoice.Parameters.AddWithValue("@Begindata", radLabel14.Text);
                    cmdInvoice.Parameters.AddWithValue("@BeginTime", Convert.ToString(radLabel10.Text));
                    cmdInvoice.Parameters.AddWithValue("@NameFerestande", Namekarbar.Text);
                    // The sender code is normalised the same way, so the lists below can match it
                    // with int.Parse(CodeKarbar).
                    cmdInvoice.Parameters.AddWithValue("@CodeFerestande", int.Parse(CodeKarbar).ToString());
                    cmdInvoice.Parameters.AddWithValue("@SEMAT", Txt_SematShakhs.Text);
                    conn.Open();
                  
                    try
                    {
                        cmdInvoice.ExecuteNonQuery();
                    }
                    finally
                    {
                        conn.Close();
                    }
                    MessageBox.Show("پیغام با موفقیت در تاریخ  (" + radLabel14.Text + ")  برای کاربر (" + Txt_Karbaran.Text + ")  ثبت گردید");
                }
                else
                {
                    MessageBox.Show("پیغامی ثبت نگردید");
                }
            }



            catch (Exception eR)
            {
                // Shows the full exception text, including the stack trace, for any failure in
                // parsing, connecting or inserting.
                MessageBox.Show(eR.ToString());
                return;

            }
        }

        /// <summary>
        /// Lists the messages the current user has sent: rows whose CodeFerestande equals
        /// CodeKarbar parsed as an int. This matches the normalised code written on insert, so a
        /// CodeKarbar of "007" finds rows stored as "7".
        /// </summary>
        private void radButton172_Click(object sender, EventArgs e)
        {

            try
            {


                SqlConnection conn01 = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    conn01 = new SqlConnection("Data Source=" + SERVER + ";" + "Initial Catalog=" + BANK + ";" + "User ID=" + USER + ";" + "Password=" + PASSWORD + ";");

                }

                if (NoeKarbar == "1")
                {
                    conn01 = new SqlConnection("Data Source=" + MANAGESERVER + ";" + "Initial Catalog=" + MANAGEBANK + ";" + "User ID=" + MANAGEUSER + ";" + "Password=" + MANAGEPASSWORD + ";");


                }
                // ROW numbers the result 1, 2, 3 in ID order, and ID is also shown next to it.
                SqlDataAdapter QTC = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,ID,Message,Name,Begindata,BeginTime,EndData,EndTime,NameFerestande from Table_Message where CodeFerestande=N'" + int.Parse(CodeKarbar) + "' ", conn01);

                DataTable Datatable1 = new DataTable();
                try
                {
                    conn01.Open();
                    QTC.Fill(Datatable1);
                }
                finally
                {
                    conn01.Close();
                }

                GV_Payamha.DataSource = Datatable1;
            }
            catch (Exception eR)
            {
                GV_Payamha.DataSource = null;
                MessageBox.Show(eR.Message);
            }
        }

        /// <summary>
        /// Lists the messages the current user has received by matching Code instead of
        /// CodeFerestande. Both lists use GV_Payamha, so the button pressed last decides what the
        /// grid shows.
        /// </summary>
        private void radButton173_Click(object sender, EventArgs e)
        {
            try
            {


                SqlConnection conn01 = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    conn01 = new SqlConnection("Data Source=" + SERVER + ";" + "Initial Catalog=" + BANK + ";" + "User ID=" + USER + ";" + "Password=" + PASSWORD + ";");

                }
                if (NoeKarbar == "1")
                {
                    conn01 = new SqlConnection("Data Source=" + MANAGESERVER + ";" + "Initial Catalog=" + MANAGEBANK + ";" + "User ID=" + MANAGEUSER + ";" + "Password=" + MANAGEPASSWORD + ";");


                }
                // The recipient code was stored after int.Parse, so the parsed CodeKarbar here
                // compares like with like.
                SqlDataAdapter QTC = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,ID,Message,Name,Begindata,BeginTime,EndData,EndTime,NameFerestande from Table_Message where Code=N'" + int.Parse(CodeKarbar) + "' ", conn01);

                DataTable Datatable1 = new DataTable();
                try
                {
                    conn01.Open();
                    QTC.Fill(Datatable1);
                }
                finally
                {
                    conn01.Close();
                }

                GV_Payamha.DataSource = Datatable1;
            }
            catch (Exception eR)
            {
                GV_Payamha.DataSource = null;
                MessageBox.Show(eR.Message);
            }
        }

        #region  Tarif Kala Char Choob
        // Tarif kala Char Choob

        private void Txt_NameKala_CharChoob_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke and looks up CodeKala for the name typed so far. When no row
            // matches, the code box keeps its previous value. When several rows match, the last
            // one read wins.
            try
            {

                SqlConnection conn5 = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    conn5 = new SqlConnection("Data Source=" + SERVER + ";" + "Initial Catalog=" + BANK + ";" + "User ID=" + USER + ";" + "Password=" + PASSWORD + ";");

                }
                if (NoeKarbar == "1")
                {
                    conn5 = new SqlConnection("Data Source=" + MANAGESERVER + ";" + "Initial Catalog=" + MANAGEBANK + ";" + "User ID=" + MANAGEUSER + ";" + "Password=" + MANAGEPASSWORD + ";");


                }
                conn5.Open();

                SqlCommand TC = new SqlCommand("Select CodeKala From Tbl_TarifKala Where NameKala=@NameKala", conn5);
                TC.Parameters.AddWithValue("@NameKala", Txt_NameKala_CharChoob.Text);

                IDataReader TCReader = TC.ExecuteReader();

                while (TCReader.Read())
                {

                    Txt_CodeKala_CharChoob.Text = (TCReader[0].ToString());
                }
                conn5.Close();


                // An empty name becomes '-' with code '0'. Setting the text to '-' raises this
                // handler again at once; the nested call looks up '-' and stops because the text
                // is no longer empty, and then this call writes '0'.
                if (Txt_NameKala_CharChoob.Text == "")
                {
                    Txt_NameKala_CharChoob.Text = "-";
                    Txt_CodeKala_CharChoob.Text = "0";
                }
            }
            catch { }
        }

        #endregion

        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same picker as radMenuItem20_Click, filling the commerce fields. Setting the code box
        /// raises Txt_CodeShakhs_Bazargani_TextChanged, which fills the name again from Tbl_USER.
        /// </summary>
        private void radMenuItem23_Click(object sender, EventArgs e)
        {
            Ashkas F = new Ashkas();
            F.SERVER = SERVER;
            F.USER = USER;
            F.PASSWORD = PASSWORD;
            F.BANK = BANK;
            F.NoeKarbari = "پرسنل";
            F.ShowDialog();

            Txt_NameShakhs1_Bazargani.Text = F.NameShakhs;
            Txt_CodeShakhs_Bazargani.Text = F.CodeShakhs;
        }

        /// <summary>
        /// Turns the typed finance code into a display name by matching it against the ID column of
        /// Tbl_USER and joining NAME and FAMILY with a space, so "A" and "B" give "A B". With no
        /// match, the name box keeps whatever it held.
        /// </summary>
        private void Txt_CodeShakhs_Mali_TextChanged(object sender, EventArgs e)
        {
            try
            {

                SqlConnection conn7 = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    conn7 = new SqlConnection("Data Source=" + SERVER + ";" + "Initial Catalog=" + BANK + ";" + "User ID=" + USER + ";" + "Password=" + PASSWORD + ";");

                }
                if (NoeKarbar == "1")
                {
                    conn7 = new SqlConnection("Data Source=" + MANAGESERVER + ";" + "Initial Catalog=" + MANAGEBANK + ";" + "User ID=" + MANAGEUSER + ";" + "Password=" + MANAGEPASSWORD + ";");


                }
                conn7.Open();

                SqlCommand Q = new SqlCommand("Select NAME,FAMILY,CODESHAKHS From Tbl_USER Where Tbl_USER.ID=@ID", conn7);
                Q.Parameters.AddWithValue("@ID", Txt_CodeShakhs_Mali.Text);

                IDataReader QReader = Q.ExecuteReader();

                // If several rows share the ID, the last one read sets the name.
                while (QReader.Read())
                {
                    Txt_NameShakhs1_Mali.Text = (QReader[0].ToString() + " " + QReader[1].ToString());
                }

                conn7.Close();
            }
            catch { }
        }

        /// <summary>
        /// Same lookup as Txt_CodeShakhs_Mali_TextChanged, but it reads the commerce code box and
        /// writes the commerce name box. A code with no match leaves the previous name in place.
        /// </summary>
        private void Txt_CodeShakhs_Bazargani_TextChanged(object sender, EventArgs e)
        {
            try
            {

                SqlConnection conn8 = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    conn8 = new SqlConnection("Data Source=" + SERVER + ";" + "Initial Catalog=" + BANK + ";" + "User ID=" + USER + ";" + "Password=" + PASSWORD + ";");

                }
                if (NoeKarbar == "1")
                {
                    conn8 = new SqlConnection("Data Source=" + MANAGESERVER + ";" + "Initial Catalog=" + MANAGEBANK + ";" + "User ID=" + MANAGEUSER + ";" + "Password=" + MANAGEPASSWORD + ";");


                }
                conn8.Open();

                SqlCommand Q = new SqlCommand("Select NAME,FAMILY,CODESHAKHS From Tbl_USER Where Tbl_USER.ID=@ID", conn8);
                Q.Parameters.AddWithValue("@ID", Txt_CodeShakhs_Bazargani.Text);

                IDataReader QReader = Q.ExecuteReader();

                while (QReader.Read())
                {
                    Txt_NameShakhs1_Bazargani.Text = (QReader[0].ToString() + " " + QReader[1].ToString());
                }

                conn8.Close();
            }
            catch { }
        }
    }
}
