/*
 * Event handlers on the main form that read and change person rows in Tbl_USER and feed the
 * results into Telerik grids and text boxes. Every handler builds its own SqlConnection: when
 * NoeKarbar is "1" it uses the MANAGE* server, database and login, otherwise SERVER, BANK, USER
 * and PASSWORD. A Tbl_USER row with Hamkar '0' is a main person, and a partner row keeps that
 * person's ID in Hamkar, which is how the responsible person's name is found. After the partner
 * edit or delete handlers change data, they run the same SELECT again so that GV_Hamkaran is
 * rebuilt with fixed column positions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Printing;
using System.Data.Sql;
using System.Data.SqlClient;
using WELSATRA;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls;

namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        #region menu
        private void radMenuItem13_Click(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Looks up the login ID for the chosen name in Table_User_Login and writes it to
        /// Txt_CodeShakhs_Dastresi. Any exception is shown to the user, and a failed connection or
        /// query leaves the code box as it was.
        /// </summary>
        private void Txt_NameShakhs_Dastresi_SelectedIndexChanged(object sender, EventArgs e)
        {

            // An empty selection is replaced by "-" and code "0". The query below then searches
            // for the name "-", and if no row matches the code stays "0".
            if (Txt_NameShakhs_Dastresi.Text == "")
            {
                Txt_NameShakhs_Dastresi.Text = "-";
                Txt_CodeShakhs_Dastresi.Text = "0";
            }
            try
            {
                SqlConnection con = new SqlConnection();
                // These two tests are exclusive, so exactly one connection string is chosen and
                // the empty connection created above is always replaced.
                if (NoeKarbar != "1")
                {

                    con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");

                }
                if (NoeKarbar == "1")
                {
                    con = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }

                using (con)
                {
                con.Open();
                SqlCommand com = new SqlCommand("Select ID From Table_User_Login where NameShakhs =@NameShakhs", con);
                com.Parameters.AddWithValue("@NameShakhs", Txt_NameShakhs_Dastresi.Text);
                IDataReader dr = com.ExecuteReader();
                // If several logins share the name, each row overwrites the box, so the last row
                // read wins. With no rows the box keeps its previous value.
                while (dr.Read())
                {
                    Txt_CodeShakhs_Dastresi.Text = dr[0].ToString();
                }
                con.Close();
                }

            }
            catch (Exception z)
            {
                MessageBox.Show(z.ToString());
            }

        }

        /// <summary>
        /// Keeps the name box from staying empty. Setting Text to "-" raises TextChanged again, but
        /// the text is no longer empty on that second call, so it stops after one level.
        /// </summary>
        private void Txt_NameShakhs_Dastresi_TextChanged(object sender, EventArgs e)
        {

            if (Txt_NameShakhs_Dastresi.Text == "")
            {
                Txt_NameShakhs_Dastresi.Text = "-";
                Txt_CodeShakhs_Dastresi.Text = "0";
            }

        }

        /// <summary>
        /// Fills GV_USER from the partner name box and shows the partner's main responsible person
        /// in Txt_MasoolAsli. Any failure, including a bad Hamkar value, is shown to the user as
        /// the full exception text.
        /// </summary>
        private void Txt_NameHamkar_TextChanged(object sender, EventArgs e)
        {


            try
            {
                if (Txt_NameHamkar.Text == "")
                {
                    Txt_MasoolAsli.Text = "";
                }


                // Non-empty name: this takes three round trips on the same connection. It loads
                // the matching partner rows into the grid, reads their Hamkar value, and then
                // loads the main person whose ID equals that value.
                if (Txt_NameHamkar.Text != "")
                {



                    #region Copy From Data base
                    SqlConnection con = new SqlConnection();

                    if (NoeKarbar != "1")
                    {
                        con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        con = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }




                    using (con)
                    {
                    con.Open();
                    // Only partner rows (Hamkar not '0') whose NAME matches exactly are shown. ROW
                    // numbers them from 1 in ID order.
                    SqlDataAdapter da = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime,BeginJob,EndJob,Tahsilat From Tbl_USER Where NAME=@Name AND Hamkar !='0'", con);
                    da.SelectCommand.Parameters.AddWithValue("@Name", Txt_NameHamkar.Text);
                    {
                        DataTable tble = new DataTable();
                        da.Fill(tble);
                        GV_USER.DataSource = tble;
                    }
                    con.Close();


                    con.Open();

                    SqlCommand comm = new SqlCommand("Select Hamkar From Tbl_USER Where NAME=@Name AND Hamkar !='0'", con);
                    comm.Parameters.AddWithValue("@Name", Txt_NameHamkar.Text);
                    IDataReader drr = comm.ExecuteReader();
                    // IDMasool stays 0 when no partner matches. The lookup below then asks for ID 0 and
                    // normally finds nothing, so Txt_MasoolAsli is cleared.
                    int IDMasool = 0;
                    while (drr.Read())
                    {
                        // Takes the Hamkar value of the last row read. int.Parse throws on a
                        // non-numeric value, and the catch below reports it.
                        IDMasool = int.Parse(drr[0].ToString());
                    }
                    con.Close();



                    con.Open();
                    // Hamkar '0' restricts the match to a main person. For example, a partner row
                    // with Hamkar 12 leads to the row with ID 12, and its NAME and FAMILY are
                    // joined with one space.
                    SqlCommand comm2 = new SqlCommand("Select NAME,FAMILY From Tbl_USER Where ID=@ID AND Hamkar ='0'", con);
                    comm2.Parameters.AddWithValue("@ID", IDMasool);
                    IDataReader drr2 = comm2.ExecuteReader();
                    string NameMasool = "";
                    while (drr2.Read())
                    {
                        NameMasool = drr2[0] + " " + drr2[1];
                    }
                    con.Close();
                    Txt_MasoolAsli.Text = NameMasool;
                    }
                    #endregion
                }
                // Empty name: the responsible and family boxes are cleared and the grid returns to
                // listing every main person (Hamkar '0').
                if (Txt_NameHamkar.Text == "")
                {

                    Txt_FamilyHamkar.Text = "";

                    #region Copy From Data base
                    SqlConnection con = new SqlConnection();

                    if (NoeKarbar != "1")
                    {
                        con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        con = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }




                    con.Open();
                    SqlDataAdapter da = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime,BeginJob,EndJob,Tahsilat From Tbl_USER where Hamkar='0' ", con);
                    {
                        DataTable tble = new DataTable();
                        da.Fill(tble);
                        GV_USER.DataSource = tble;
                    }
                    con.Close();
                    #endregion



                }
            }
            catch (Exception z)
            {
                MessageBox.Show(z.ToString());
            }





        }

        /// <summary>
        /// Opens the user form in mode "4", prefilled from the selected GV_Hamkaran row, and
        /// reloads the partner grid after that modal form closes. With no selected row,
        /// SelectedRows[0] throws, the exception is swallowed, and nothing opens.
        /// </summary>
        private void ویرایششخصموردنظرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection con = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");

                }
                if (NoeKarbar == "1")
                {
                    con = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }

                // The user form always gets SERVER, USER, PASSWORD and BANK, never the MANAGE*
                // values, whatever NoeKarbar is.
                user r = new user();
                r.SERVER = SERVER;
                r.USER = USER;
                r.PASSWORD = PASSWORD;
                r.BANK = BANK;
                r.login = "4";
                // The cell indices follow the column order of the SELECT below: 0 ROW, 1 Hamkar, 2
                // NameHamkar, 3 ID, 4 NAME, and so on up to 31 Bime. Cell 27 is CODESHAKHS, which
                // goes into MAHIAT. Adding or reordering columns in that query shifts every index
                // here and in the delete handler.
                r.CODE = Convert.ToString(GV_Hamkaran.SelectedRows[0].Cells[3].Value);
                r.NAME = Convert.ToString(GV_Hamkaran.SelectedRows[0].Cells[4].Value);
                r.FAMILY = Convert.ToString(GV_Hamkaran.SelectedRows[0].Cells[5].Value);
                r.FATHERNAME = Convert.ToString(GV_Hamkaran.SelectedRows[0].Cells[6].Value);
                r.CODEMELLI = Convert.ToString(GV_Hamkaran.SelectedRows[0].Cells[7].Value);
                r.MAHALETAVALOD = Convert.ToString(GV_Hamkaran.SelectedRows[0].Cells[8].Value);
                r.EGHTESAD = Convert.ToString(GV_Hamkaran.SelectedRows[0].Cells[9].Value);
                r.KESHVAR = Convert.ToString(GV_Hamkaran.SelectedRows[0].Cells[10].Value);
                r.OSTAN = Convert.ToString(GV_Hamkaran.SelectedRows[0].Cells[11].Value);
                r.SHAHR = Convert.ToString(GV_Hamkaran.SelectedRows[0].Cells[12].Value);
                r.SHAHRESTAN = Convert.ToString(GV_Hamkaran.SelectedRows[0].Cells[13].Value);
                r.MANTAGHE = Convert.ToString(GV_Hamkaran.SelectedRows[0].Cells[14].Value);
                r.MAKAN = Convert.ToString(GV_Hamkaran.SelectedRows[0].Cells[15].Value);
                r.Mahale = Convert.ToString(GV_Hamkaran.SelectedRows[0].Cells[16].Value);
                r.FOROOSHGAH = Convert.ToString(GV_Hamkaran.SelectedRows[0].Cells[17].Value);
                r.NOEFAALIAT = Convert.ToString(GV_Hamkaran.SelectedRows[0].Cells[18].Value);
                r.JOBPHONE = Convert.ToString(GV_Hamkaran.SelectedRows[0].Cells[19].Value);
                r.HOMEPHONE = Convert.ToString(GV_Hamkaran.SelectedRows[0].Cells[20].Value);
                r.MOBILE = Convert.ToString(GV_Hamkaran.SelectedRows[0].Cells[21].Value);
                r.ADRESS = Convert.ToString(GV_Hamkaran.SelectedRows[0].Cells[22].Value);
                r.BANKE = Convert.ToString(GV_Hamkaran.SelectedRows[0].Cells[23].Value);
                r.HESAB = Convert.ToString(GV_Hamkaran.SelectedRows[0].Cells[24].Value);
                r.SHOMAREKART = Convert.ToString(GV_Hamkaran.SelectedRows[0].Cells[25].Value);
                r.SHABA = Convert.ToString(GV_Hamkaran.SelectedRows[0].Cells[26].Value);
                r.MAHIAT = Convert.ToString(GV_Hamkaran.SelectedRows[0].Cells[27].Value);
                r.Semat = Convert.ToString(GV_Hamkaran.SelectedRows[0].Cells[28].Value);
                r.NoeKarbari = Convert.ToString(GV_Hamkaran.SelectedRows[0].Cells[29].Value);
                r.NameSherkat = Convert.ToString(GV_Hamkaran.SelectedRows[0].Cells[30].Value);
                r.Bime = Convert.ToString(GV_Hamkaran.SelectedRows[0].Cells[31].Value);
                // ShowDialog blocks until the form closes, so the reload below sees whatever the
                // form saved.
                r.ShowDialog();
                #region Copy From Data base


                con.Open();
                SqlDataAdapter da2 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,Hamkar,NameHamkar,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime From Tbl_USER where Hamkar !=0   ", con);
                // SqlDataAdapter.Fill opens a closed connection itself and closes it again, so the
                // Fill below still works after this Close.
                con.Close();
                {
                    DataTable tble2 = new DataTable();
                    da2.Fill(tble2);
                    GV_Hamkaran.DataSource = tble2;
                    // Every column is rebound on each reload, so the alignment and colouring are
                    // applied again each time.
                    for (int j = 0; j < GV_Hamkaran.Columns.Count; j++)
                        GV_Hamkaran.Columns[j].TextAlignment = ContentAlignment.MiddleCenter;
                    for (int j = 0; j <= GV_Hamkaran.Rows.Count - 1; j++)
                    {

                        // Cells 1 and 2 are Hamkar and NameHamkar, the link to the responsible
                        // person, and they are shown in blue on every row.
                        GV_Hamkaran.Rows[j].Cells[1].Style.ForeColor = Color.Blue;
                        GV_Hamkaran.Rows[j].Cells[2].Style.ForeColor = Color.Blue;
                    }
                }
                #endregion
            }
            catch
            {

            }


        }

        /// <summary>
        /// Deletes the selected partner by its ID (cell 3) after a Yes/No confirmation, then
        /// reloads GV_Hamkaran. Errors, including no row being selected or an ID that is not
        /// numeric, are swallowed without a message.
        /// </summary>
        private void حذفشخصموردنظرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection con = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");

                }
                if (NoeKarbar == "1")
                {
                    con = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }


                // The answer is stored in the form's own DialogResult property before it is
                // compared.
                DialogResult = MessageBox.Show("ایا از حذف اطلاعات مورد نظر اطمینان دارید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (DialogResult == DialogResult.Yes)
                {
                    SqlCommand com2 = new SqlCommand("DELETE Tbl_USER WHERE Tbl_USER.ID=@ID", con);
                    // The ID is parsed when the user confirms, before the connection is opened. A
                    // parse failure jumps to the catch, so nothing is deleted.
                    com2.Parameters.AddWithValue("@ID", int.Parse(GV_Hamkaran.SelectedRows[0].Cells[3].Value.ToString()));
                    con.Open();
                    try
                    {
                        com2.ExecuteNonQuery();
                    }
                    finally
                    {
                        con.Close();
                    }
                    MessageBox.Show("اطلاعات فرد مورد نظر با موفقیت حذف گردید");
                }
                else
                {
                    // On No, the handler returns before the reload, so the grid is left unchanged.
                    MessageBox.Show("اطلاعاتی حذف نگردید");
                    return;
                }
                #region Copy From Data base


                // The same partner query as in the edit handler, so the cell positions stay the
                // same after a delete.
                con.Open();
                SqlDataAdapter da2 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,Hamkar,NameHamkar,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime From Tbl_USER where Hamkar !=0   ", con);
                con.Close();
                {
                    DataTable tble2 = new DataTable();
                    da2.Fill(tble2);
                    GV_Hamkaran.DataSource = tble2;
                    for (int j = 0; j < GV_Hamkaran.Columns.Count; j++)
                        GV_Hamkaran.Columns[j].TextAlignment = ContentAlignment.MiddleCenter;
                    for (int j = 0; j <= GV_Hamkaran.Rows.Count - 1; j++)
                    {

                        GV_Hamkaran.Rows[j].Cells[1].Style.ForeColor = Color.Blue;
                        GV_Hamkaran.Rows[j].Cells[2].Style.ForeColor = Color.Blue;
                    }
                }
                #endregion
            }
            catch
            {

            }
        }
    }
}
