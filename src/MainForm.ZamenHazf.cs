/*
 * Handles two MainForm events against SQL Server. The guarantor delete handler asks for
 * confirmation and counts the guarantee entries for the selected row's guarantor code. It removes
 * the guarantor only when that count is zero, then rebuilds GV_Tazamin from a fresh grouped query.
 * The account-code key handler opens the Sarfadlha picker over top-level chart rows, copies the
 * chosen code and name into two text boxes, then looks up that account's ValueCode into masir5.
 * Both handlers build connection strings from form fields, and each reports any exception in a
 * message box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using System.Drawing;
using RadTextBox = Telerik.WinControls.UI.RadTextBox;

namespace WELSATRA
{
    public partial class MainForm : RadForm
    {
        /// <summary>
        /// The guarantor code comes from column 3 of the first selected row, which must stay in
        /// step with the reload query below, where column 3 is Tbl_Tazamin.CodeZamen. With no
        /// selected row, SelectedRows[0] throws, the catch shows the error and the grid is not
        /// reloaded.
        /// </summary>
        private void حذفضامنموردنظرToolStripMenuItem_Click(object sender, EventArgs e)
        {

            SqlConnection Sconection = new SqlConnection();
            try
            {
                // The empty connection above is replaced at once, and this one is opened and
                // closed around each command rather than held open.
                Sconection = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";" + "Initial Catalog=" + BANK + ";" + "User ID=" + USER + ";" + "Password=" + PASSWORD + ";");

                {
                    string yesNo = "";
                    MessageBoxWarning F = new MessageBoxWarning();
                    F.MATN = "آیا از حذف اطلاعات مورد نظر اطمینان دارید ؟";
                    F.ShowDialog();
                    // YESNO holds the text of the button pressed. Only an exact match with the yes
                    // text proceeds, so any other way of closing the dialog skips deletion but
                    // still reaches the grid reload.
                    yesNo = F.YESNO;

                    if (yesNo == "بله")
                    {

                        Sconection.Open();
                        // The code is parsed to int and written back into a quoted N'' literal, so
                        // a non-numeric cell throws here before any delete runs.
                        SqlCommand CmdOrginal461 = new SqlCommand("Select COUNT(CodeZamen) From Tbl_EtelaatTazmin Where CodeZamen=N'" + Int32.Parse(GV_Tazamin.SelectedRows[0].Cells[3].Value.ToString()) + "'", Sconection);
                        IDataReader readerOrginal461 = CmdOrginal461.ExecuteReader();
                        int TedadEtelaatOrginal461 = 0;
                        // COUNT returns exactly one row, so this loop reads it once and converts
                        // it through string and int.Parse.
                        while (readerOrginal461.Read())
                        {
                            TedadEtelaatOrginal461 = int.Parse(readerOrginal461[0].ToString());

                        }
                        // Closing the connection also ends the reader still open on it, which has
                        // to happen before the next Open.
                        Sconection.Close();





                        // This check and the one below are exclusive: a positive count only shows
                        // the message, and a zero count runs the deletes.
                        if (TedadEtelaatOrginal461 > 0)
                        {


                          
                                MessageBox.Show("برای شخص مورد نظر اطلاعات ضمانت ثبت شده که باید ابتدا از طریق فرم مشاهده اطلاعات ضمانت، اطلاعات ضمانت حذف و سپس اقدام به حذف شخص مورد نظر بشود. ");
                            
                        }




                        if (TedadEtelaatOrginal461 <= 0)

                        {

                            Sconection.Open();
                            // Entry rows are removed first and the guarantor row in Tbl_Tazamin
                            // second, each with its own open and close. A failure in the second
                            // statement leaves the first already applied.
                            SqlCommand cmd461 = new SqlCommand("delete Tbl_EtelaatTazmin where CodeZamen=N'" + Int32.Parse(GV_Tazamin.SelectedRows[0].Cells[3].Value.ToString()) + "'", Sconection);
                            cmd461.ExecuteNonQuery();
                            Sconection.Close();
                            Sconection.Open();
                            SqlCommand cmd453 = new SqlCommand("delete Tbl_Tazamin where CodeZamen=N'" + Int32.Parse(GV_Tazamin.SelectedRows[0].Cells[3].Value.ToString()) + "'", Sconection);
                            cmd453.ExecuteNonQuery();
                            Sconection.Close();

                            MessageBox.Show("اطلاعات با موفقیت حذف گردید");




                        }
                    }
                }




                // Every path without an exception reaches this point, including a no answer or a
                // refused delete. Fill below opens and closes the connection itself, because by
                // then it has been closed again.
                Sconection.Open();
                // The WHERE join keeps only guarantors with SabtEtelaat=1 that have at least one
                // entry. Because the grouping includes Tbl_Tazamin.id, each guarantor record gives
                // one row, with its entries' MablaghTazmin summed. The sum is cast to MONEY and
                // converted with style 1, which adds thousands separators and two decimals, and
                // LEFT then drops the last three characters: 1234567 becomes 1,234,567.00, then
                // 1,234,567.
                SqlDataAdapter dscmd1 = new SqlDataAdapter("Select ROW_NUMBER() over(order by Tbl_Tazamin.id) AS 'ردیف',CodeShakhs as 'کد شخص ضمانت شونده',NameShakhs  as 'نام شخص ضمانت شونده',Tbl_Tazamin.CodeZamen as 'کد ضامن',NameZamen as 'نام ضامن',Family as 'نشان ضامن',NamePedar as 'نام پدر',CodeMeli as 'کد ملی',ShomareShenasname as 'شماره شناسنامه',Sadere as 'صادره از',TarikhTavalod as 'تاریخ تولد',Nesbat as 'نسبت',Mobile as 'موبایل',Telephon  as 'تلفن',AderssHome as 'آدرس',AdressJob as 'آدرس محل کار',LEFT(CONVERT(VARCHAR, CAST(sum(MablaghTazmin) AS MONEY), 1),LEN(CONVERT(VARCHAR, CAST(sum(MablaghTazmin) AS MONEY), 1)) - 3) as 'مبلغ تضمین' From Tbl_Tazamin,Tbl_EtelaatTazmin where Tbl_Tazamin.CodeZamen=Tbl_EtelaatTazmin.CodeZamen and Tbl_Tazamin.SabtEtelaat=1 group by CodeShakhs,NameShakhs,Tbl_Tazamin.CodeZamen,NameZamen,Family,NamePedar,CodeMeli,ShomareShenasname,TarikhTavalod,Nesbat,Mobile,Telephon,AderssHome,AdressJob,Tbl_Tazamin.id,Sadere ", Sconection);
                Sconection.Close();
                DataTable DT_Inf1 = new DataTable();
                dscmd1.Fill(DT_Inf1);
                GV_Tazamin.DataSource = DT_Inf1;

                // These widths and alignments assume exactly the 17 columns the query returns,
                // indexes 0 to 16.
                GV_Tazamin.Columns[0].Width = 50;
                GV_Tazamin.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Tazamin.Columns[1].Width = 150;
                GV_Tazamin.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Tazamin.Columns[2].Width = 150;
                GV_Tazamin.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Tazamin.Columns[3].Width = 150;
                GV_Tazamin.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Tazamin.Columns[4].Width = 100;
                GV_Tazamin.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Tazamin.Columns[5].Width = 100;
                GV_Tazamin.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Tazamin.Columns[6].Width = 150;
                GV_Tazamin.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Tazamin.Columns[7].Width = 100;
                GV_Tazamin.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Tazamin.Columns[8].Width = 100;
                GV_Tazamin.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Tazamin.Columns[9].Width = 100;
                GV_Tazamin.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Tazamin.Columns[10].Width = 100;
                GV_Tazamin.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Tazamin.Columns[11].Width = 100;
                GV_Tazamin.Columns[11].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Tazamin.Columns[12].Width = 100;
                GV_Tazamin.Columns[12].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Tazamin.Columns[13].Width = 200;
                GV_Tazamin.Columns[13].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Tazamin.Columns[14].Width = 200;
                GV_Tazamin.Columns[14].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Tazamin.Columns[15].Width = 100;
                GV_Tazamin.Columns[15].TextAlignment = ContentAlignment.MiddleCenter;
                GV_Tazamin.Columns[16].Width = 100;
                GV_Tazamin.Columns[16].TextAlignment = ContentAlignment.MiddleCenter;





                // Colors the guaranteed person's code and name and the guarantor code blue in
                // every row.
                for (int i4 = 0; i4 <= GV_Tazamin.Rows.Count - 1; i4++)
                {




                    GV_Tazamin.Rows[i4].Cells[1].Style.ForeColor = Color.Blue;
                    GV_Tazamin.Rows[i4].Cells[2].Style.ForeColor = Color.Blue;
                    GV_Tazamin.Rows[i4].Cells[3].Style.ForeColor = Color.Blue;

                }
            }
            catch (Exception ex)
            {
                Sconection.Close();
                MessageBox.Show(ex.Message);
            }




        }

        private void radDropDownList15_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {

        }

        /// <summary>
        /// Only a bare Space press acts here, because KeyData includes modifiers, so Shift+Space
        /// does nothing.
        /// </summary>
        private void Txt_CodeHesabAsli2_KeyDown(object sender, KeyEventArgs e)
        {
            SqlConnection Sconection = new SqlConnection();
            try
            {
                if (e.KeyData == Keys.Space)
                {
                    // NoeKarbar "1" selects the MANAGE connection for both queries in this
                    // handler. The picker below, however, always receives the ordinary SERVER,
                    // USER, PASSWORD and BANK.
                    if (NoeKarbar != "1")
                    {
                        Sconection = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";" + "Initial Catalog=" + BANK + ";" + "User ID=" + USER + ";" + "Password=" + PASSWORD + ";");

                    }

                    if (NoeKarbar == "1")
                    {
                        Sconection = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";" + "Initial Catalog=" + MANAGEBANK + ";" + "User ID=" + MANAGEUSER + ";" + "Password=" + MANAGEPASSWORD + ";");

                    }
                    Sconection.Open();



                    // Loads the picker with the accounts whose PerimeryKey is '1'.
                    SqlDataAdapter dscmd1 = new SqlDataAdapter("select ID,Name from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1'", Sconection);

                    DataTable DT_Inf1 = new DataTable();
                    dscmd1.Fill(DT_Inf1);


                    Sconection.Close();
                    Sarfadlha FrmTafziliSarfasl1 = new Sarfadlha();

                    FrmTafziliSarfasl1.SERVER = SERVER;
                    FrmTafziliSarfasl1.USER = USER;
                    FrmTafziliSarfasl1.PASSWORD = PASSWORD;
                    FrmTafziliSarfasl1.BANK = BANK;

                    FrmTafziliSarfasl1.datasorce = DT_Inf1;
                    // The dialog is modal, so the code and name below are read only after the
                    // picker closes.
                    FrmTafziliSarfasl1.ShowDialog();
                    Txt_CodeHesabAsli2.Text = FrmTafziliSarfasl1.CodeHesan;
                    Txt_NameHesabAsli2.Text = FrmTafziliSarfasl1.NameHesan;
                    // The path goes with the account shown: none when the picker was closed
                    // without a choice.
                    masir5 = "";
                    if (Txt_CodeHesabAsli2.Text == "")
                    {
                        return;
                    }
                    Sconection.Open();
                    // The code text must parse as an int. If it doesn't, this throws and the
                    // catch shows the error.
                    SqlCommand cmd55 = new SqlCommand("select ValueCode from Table_Sarfasl_Hesab  where ID=N'" + Int32.Parse(Txt_CodeHesabAsli2.Text) + "'", Sconection);

                    IDataReader reader5 = cmd55.ExecuteReader();
                    while (reader5.Read())
                    {
                        // If several rows match the ID, the last one read wins; if none match,
                        // masir5 is left unchanged.
                        masir5 = reader5[0].ToString();


                    }
                    Sconection.Close();


                }
            }
            catch (Exception ex)
            {
                Sconection.Close();
                MessageBox.Show(ex.Message);
            }




        }
    }
}
