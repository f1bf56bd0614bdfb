/*
 * Handles events on a settings screen. One button writes the typed account name and code into a
 * fixed row of Tbl_CodeAsande_Hesabdari, picked by the heading text. A weekday drop-down fills G_7
 * with sales invoices that match the status filter, then shows their summed amount. Both choose
 * the SQL Server connection the same way: NoeKarbar equal to "1" uses the MANAGE* server, catalog
 * and login fields, and any other value uses SERVER, BANK, USER and PASSWORD.
 * PersianDateToDateTime turns stored date text into a DateTime so the weekday filter can compare
 * days.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Localization;

namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Saves the account from Txt_NameHesabAsli2 and Txt_CodeHesabAsli2 against the heading
        /// named in Txt_NameHesabSarfasl. Each heading text maps to one fixed ID in
        /// Tbl_CodeAsande_Hesabdari, so the statement only overwrites an existing row and never
        /// inserts one. If that ID is absent, zero rows change and the success message still shows,
        /// because the ExecuteNonQuery result is not checked.
        /// </summary>
        private void radButton176_Click(object sender, EventArgs e)
        {
            try
            {
                // The three checks run in this order, and each returns before any connection is
                // made. So an empty name is the one reported even when the code and heading are
                // empty too.
                if (Txt_NameHesabAsli2.Text == "")
                {
                    MessageBox.Show("لطفا نام حساب را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (Txt_CodeHesabAsli2.Text == "")
                {
                    MessageBox.Show("لطفا کد حساب را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
               
                if (Txt_NameHesabSarfasl.Text == "")
                {
                    MessageBox.Show("لطفا سرفصل موردنظر را انتخاب نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }  



                // The empty connection created first is always replaced by exactly one of the two
                // branches below, since NoeKarbar either equals "1" or not. The chosen connection
                // serves whichever heading branch matches.
                SqlConnection myConnection;

                myConnection = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    myConnection = new SqlConnection("Data Source=" + this.SERVER + ";Initial Catalog=" + this.BANK + ";User ID=" + this.USER + ";Password=" + this.PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    myConnection = new SqlConnection("Data Source=" + this.MANAGESERVER + ";Initial Catalog=" + this.MANAGEBANK + ";User ID=" + this.MANAGEUSER + ";Password=" + this.MANAGEPASSWORD + ";");

                }
                // The heading comparisons are separate ifs, not else-ifs, but every text is
                // different, so at most one branch runs and the connection is opened once. A
                // heading text that matches none of them falls through with no update and no
                // message.
                if (Txt_NameHesabSarfasl.Text == "حساب اسناد دریافتنی")
                {

                    try
                    {
                        myConnection.Open();




                        // Row 22 gets CodeSanad 1 and Mahiat 1. Here and in the next two branches
                        // the code is stored exactly as typed, so "0042" stays "0042". A null
                        // masir5 is sent as an empty string rather than as null.
                        SqlCommand myCommand61a = new SqlCommand("update Tbl_CodeAsande_Hesabdari set Name=@Name,Code=@Code,CodeSanad=N'1',Masir=@Masir,Mahiat='1' where Tbl_CodeAsande_Hesabdari.ID='22'", myConnection);
                        myCommand61a.Parameters.AddWithValue("@Name", this.Txt_NameHesabAsli2.Text);
                        myCommand61a.Parameters.AddWithValue("@Code", this.Txt_CodeHesabAsli2.Text);
                        myCommand61a.Parameters.AddWithValue("@Masir", masir5 ?? "");
                        myCommand61a.ExecuteNonQuery();


                        myConnection.Close();

                        MessageBox.Show("حساب  بدهکاری اسناد دریافتنی تنظیم گردید");


                    }
                    catch (Exception ex)
                    {
                        myConnection.Close();
                        MessageBox.Show(ex.Message);
                    }

                }

                if (Txt_NameHesabSarfasl.Text == "حساب اسناد پرداختنی")
                {

                    try
                    {
                        myConnection.Open();

                        // Row 23 differs from its neighbours: CodeSanad is 4, and Mahiat is left
                        // as it is because the SET list omits it.
                        SqlCommand myCommand61 = new SqlCommand("update Tbl_CodeAsande_Hesabdari set Name=@Name,Code=@Code,CodeSanad=N'4',Masir=@Masir where Tbl_CodeAsande_Hesabdari.ID='23'", myConnection);
                        myCommand61.Parameters.AddWithValue("@Name", this.Txt_NameHesabAsli2.Text);
                        myCommand61.Parameters.AddWithValue("@Code", this.Txt_CodeHesabAsli2.Text);
                        myCommand61.Parameters.AddWithValue("@Masir", masir5 ?? "");
                        myCommand61.ExecuteNonQuery();


                        myConnection.Close();

                        MessageBox.Show("حساب اسناد پرداختی تنظیم گردید");

                    }
                    catch (Exception ex)
                    {
                        myConnection.Close();
                        MessageBox.Show(ex.Message);
                    }
                }
                if (Txt_NameHesabSarfasl.Text == "حساب اسناد درجریان وصول")
                {
                    try
                    {
                        myConnection.Open();

                        // Row 24 gets CodeSanad 2 and, like row 23, keeps its current Mahiat.
                        SqlCommand myCommand62 = new SqlCommand("update Tbl_CodeAsande_Hesabdari set Name=@Name,Code=@Code,CodeSanad=N'2',Masir=@Masir where Tbl_CodeAsande_Hesabdari.ID='24'", myConnection);
                        myCommand62.Parameters.AddWithValue("@Name", this.Txt_NameHesabAsli2.Text);
                        myCommand62.Parameters.AddWithValue("@Code", this.Txt_CodeHesabAsli2.Text);
                        myCommand62.Parameters.AddWithValue("@Masir", masir5 ?? "");
                        myCommand62.ExecuteNonQuery();


                        myConnection.Close();

                        MessageBox.Show("حساب اسناد درجریان وصول تنظیم گردید");

                    }
                    catch (Exception ex)
                    {
                        myConnection.Close();
                        MessageBox.Show(ex.Message);
                    }

                }

                if (Txt_NameHesabSarfasl.Text == "حساب فرم دریافت")
                {

                    try
                    {
                        myConnection.Open();

                        // From row 25 on, the code goes through Int32.Parse and back to text,
                        // which drops leading zeros: "0042" is stored as "42". Text that is not a
                        // whole number in Int32 range throws FormatException or OverflowException.
                        // The catch then ends the branch with no update and shows the message.
                        SqlCommand myCommand610a = new SqlCommand("update Tbl_CodeAsande_Hesabdari set Name=@Name,Code=@Code,CodeSanad=N'1',Masir=@Masir,Mahiat='1' where Tbl_CodeAsande_Hesabdari.ID='25'", myConnection);
                        myCommand610a.Parameters.AddWithValue("@Name", this.Txt_NameHesabAsli2.Text);
                        myCommand610a.Parameters.AddWithValue("@Code", Int32.Parse(this.Txt_CodeHesabAsli2.Text).ToString());
                        myCommand610a.Parameters.AddWithValue("@Masir", masir5 ?? "");
                        myCommand610a.ExecuteNonQuery();


                        myConnection.Close();

                        MessageBox.Show("حساب  فرم دریافت تنظیم گردید");
                    }
                    catch (Exception ex)
                    {
                        myConnection.Close();
                        MessageBox.Show(ex.Message);
                    }

                }

                if (Txt_NameHesabSarfasl.Text == "حساب نقدی فرم دریافت")
                {

                    try
                    {
                        myConnection.Open();

                        // Row 26 uses the same shape as row 25: CodeSanad 1, Mahiat 1 and the
                        // parsed code.
                        SqlCommand myCommand610 = new SqlCommand("update Tbl_CodeAsande_Hesabdari set Name=@Name,Code=@Code,CodeSanad=N'1',Masir=@Masir,Mahiat='1' where Tbl_CodeAsande_Hesabdari.ID='26'", myConnection);
                        myCommand610.Parameters.AddWithValue("@Name", this.Txt_NameHesabAsli2.Text);
                        myCommand610.Parameters.AddWithValue("@Code", Int32.Parse(this.Txt_CodeHesabAsli2.Text).ToString());
                        myCommand610.Parameters.AddWithValue("@Masir", masir5 ?? "");
                        myCommand610.ExecuteNonQuery();


                        myConnection.Close();

                        MessageBox.Show("حساب نقدی فرم دریافت تنظیم گردید");
                    }
                    catch (Exception ex)
                    {
                        myConnection.Close();
                        MessageBox.Show(ex.Message);
                    }

                }
                // Rows 27 through 36 follow the same pattern. Each heading writes its own fixed ID
                // with CodeSanad 1, Mahiat 1, the parsed code and masir5.
                if (Txt_NameHesabSarfasl.Text == "حساب کارتخوان فرم دریافت")
                {

                    try
                    {
                        myConnection.Open();

                        SqlCommand myCommand620 = new SqlCommand("update Tbl_CodeAsande_Hesabdari set Name=@Name,Code=@Code,CodeSanad=N'1',Masir=@Masir,Mahiat='1' where Tbl_CodeAsande_Hesabdari.ID='27'", myConnection);
                        myCommand620.Parameters.AddWithValue("@Name", this.Txt_NameHesabAsli2.Text);
                        myCommand620.Parameters.AddWithValue("@Code", Int32.Parse(this.Txt_CodeHesabAsli2.Text).ToString());
                        myCommand620.Parameters.AddWithValue("@Masir", masir5 ?? "");
                        myCommand620.ExecuteNonQuery();


                        myConnection.Close();

                        MessageBox.Show("حساب  کارتخوان فرم دریافت تنظیم گردید");
                    }
                    catch (Exception ex)
                    {
                        myConnection.Close();
                        MessageBox.Show(ex.Message);
                    }

                }

                if (Txt_NameHesabSarfasl.Text == "حساب چکهای فرم دریافت")
                {

                    try
                    {
                        myConnection.Open();

                        SqlCommand myCommand630 = new SqlCommand("update Tbl_CodeAsande_Hesabdari set Name=@Name,Code=@Code,CodeSanad=N'1',Masir=@Masir,Mahiat='1' where Tbl_CodeAsande_Hesabdari.ID='28'", myConnection);
                        myCommand630.Parameters.AddWithValue("@Name", this.Txt_NameHesabAsli2.Text);
                        myCommand630.Parameters.AddWithValue("@Code", Int32.Parse(this.Txt_CodeHesabAsli2.Text).ToString());
                        myCommand630.Parameters.AddWithValue("@Masir", masir5 ?? "");
                        myCommand630.ExecuteNonQuery();


                        myConnection.Close();

                        MessageBox.Show("حساب  چکهای فرم دریافت تنظیم گردید");
                    }
                    catch (Exception ex)
                    {
                        myConnection.Close();
                        MessageBox.Show(ex.Message);
                    }

                }
                if (Txt_NameHesabSarfasl.Text == "حساب تخفیف نقدی فرم دریافت")
                {

                    try
                    {
                        myConnection.Open();

                        SqlCommand myCommand640 = new SqlCommand("update Tbl_CodeAsande_Hesabdari set Name=@Name,Code=@Code,CodeSanad=N'1',Masir=@Masir,Mahiat='1' where Tbl_CodeAsande_Hesabdari.ID='29'", myConnection);
                        myCommand640.Parameters.AddWithValue("@Name", this.Txt_NameHesabAsli2.Text);
                        myCommand640.Parameters.AddWithValue("@Code", Int32.Parse(this.Txt_CodeHesabAsli2.Text).ToString());
                        myCommand640.Parameters.AddWithValue("@Masir", masir5 ?? "");
                        myCommand640.ExecuteNonQuery();


                        myConnection.Close();

                        MessageBox.Show("حساب  تخفیف نقدی فرم دریافت تنظیم گردید");
                    }
                    catch (Exception ex)
                    {
                        myConnection.Close();
                        MessageBox.Show(ex.Message);
                    }

                }
                if (Txt_NameHesabSarfasl.Text == "حساب بالانس فرم دریافت")
                {

                    try
                    {
                        myConnection.Open();

                        SqlCommand myCommand650 = new SqlCommand("update Tbl_CodeAsande_Hesabdari set Name=@Name,Code=@Code,CodeSanad=N'1',Masir=@Masir,Mahiat='1' where Tbl_CodeAsande_Hesabdari.ID='30'", myConnection);
                        myCommand650.Parameters.AddWithValue("@Name", this.Txt_NameHesabAsli2.Text);
                        myCommand650.Parameters.AddWithValue("@Code", Int32.Parse(this.Txt_CodeHesabAsli2.Text).ToString());
                        myCommand650.Parameters.AddWithValue("@Masir", masir5 ?? "");
                        myCommand650.ExecuteNonQuery();


                        myConnection.Close();

                        MessageBox.Show("حساب  بالانس فرم دریافت تنظیم گردید");
                    }
                    catch (Exception ex)
                    {
                        myConnection.Close();
                        MessageBox.Show(ex.Message);
                    }

                }
                // The sales invoice heading writes row 31. The two sales-discount headings write
                // rows 32 and 36, and the return headings write rows 34 and 35.
                if (Txt_NameHesabSarfasl.Text == "حساب فاکتور فروش")
                {

                    try
                    {
                        myConnection.Open();

                        SqlCommand myCommand660 = new SqlCommand("update Tbl_CodeAsande_Hesabdari set Name=@Name,Code=@Code,CodeSanad=N'1',Masir=@Masir,Mahiat='1' where Tbl_CodeAsande_Hesabdari.ID='31'", myConnection);
                        myCommand660.Parameters.AddWithValue("@Name", this.Txt_NameHesabAsli2.Text);
                        myCommand660.Parameters.AddWithValue("@Code", Int32.Parse(this.Txt_CodeHesabAsli2.Text).ToString());
                        myCommand660.Parameters.AddWithValue("@Masir", masir5 ?? "");
                        myCommand660.ExecuteNonQuery();


                        myConnection.Close();

                        MessageBox.Show("حساب فاکتور فروش تنظیم گردید");
                    }
                    catch (Exception ex)
                    {
                        myConnection.Close();
                        MessageBox.Show(ex.Message);
                    }

                }
                if (Txt_NameHesabSarfasl.Text == "حساب تخفیف حجمی فاکتور فروش")
                {

                    try
                    {
                        myConnection.Open();

                        SqlCommand myCommand670 = new SqlCommand("update Tbl_CodeAsande_Hesabdari set Name=@Name,Code=@Code,CodeSanad=N'1',Masir=@Masir,Mahiat='1' where Tbl_CodeAsande_Hesabdari.ID='32'", myConnection);
                        myCommand670.Parameters.AddWithValue("@Name", this.Txt_NameHesabAsli2.Text);
                        myCommand670.Parameters.AddWithValue("@Code", Int32.Parse(this.Txt_CodeHesabAsli2.Text).ToString());
                        myCommand670.Parameters.AddWithValue("@Masir", masir5 ?? "");
                        myCommand670.ExecuteNonQuery();


                        myConnection.Close();

                        MessageBox.Show("حساب تخفیف حجمی تنظیم گردید");
                    }
                    catch (Exception ex)
                    {
                        myConnection.Close();
                        MessageBox.Show(ex.Message);
                    }

                }

                if (Txt_NameHesabSarfasl.Text == "حساب فاکتور خرید")
                {

                    try
                    {
                        myConnection.Open();

                        SqlCommand myCommand680 = new SqlCommand("update Tbl_CodeAsande_Hesabdari set Name=@Name,Code=@Code,CodeSanad=N'1',Masir=@Masir,Mahiat='1' where Tbl_CodeAsande_Hesabdari.ID='33'", myConnection);
                        myCommand680.Parameters.AddWithValue("@Name", this.Txt_NameHesabAsli2.Text);
                        myCommand680.Parameters.AddWithValue("@Code", Int32.Parse(this.Txt_CodeHesabAsli2.Text).ToString());
                        myCommand680.Parameters.AddWithValue("@Masir", masir5 ?? "");
                        myCommand680.ExecuteNonQuery();


                        myConnection.Close();

                        MessageBox.Show("حساب فاکتور خرید تنظیم گردید");
                    }
                    catch (Exception ex)
                    {
                        // This branch shows the full exception text, including the parse error
                        // for a non-numeric code; the other branches show only the message.
                        myConnection.Close();
                        MessageBox.Show(ex.ToString());
                    }

                }
                if (Txt_NameHesabSarfasl.Text == "حساب فاکتور برگشت از خرید")
                {

                    try
                    {
                        myConnection.Open();

                        SqlCommand myCommand690 = new SqlCommand("update Tbl_CodeAsande_Hesabdari set Name=@Name,Code=@Code,CodeSanad=N'1',Masir=@Masir,Mahiat='1' where Tbl_CodeAsande_Hesabdari.ID='34'", myConnection);
                        myCommand690.Parameters.AddWithValue("@Name", this.Txt_NameHesabAsli2.Text);
                        myCommand690.Parameters.AddWithValue("@Code", Int32.Parse(this.Txt_CodeHesabAsli2.Text).ToString());
                        myCommand690.Parameters.AddWithValue("@Masir", masir5 ?? "");
                        myCommand690.ExecuteNonQuery();


                        myConnection.Close();

                        MessageBox.Show("حساب فاکتور برگشت از خرید تنظیم گردید");
                    }
                    catch (Exception ex)
                    {
                        myConnection.Close();
                        MessageBox.Show(ex.Message);
                    }

                }
                if (Txt_NameHesabSarfasl.Text == "حساب فاکتور برگشت از فروش")
                {

                    try
                    {
                        myConnection.Open();

                        SqlCommand myCommand691 = new SqlCommand("update Tbl_CodeAsande_Hesabdari set Name=@Name,Code=@Code,CodeSanad=N'1',Masir=@Masir,Mahiat='1' where Tbl_CodeAsande_Hesabdari.ID='35'", myConnection);
                        myCommand691.Parameters.AddWithValue("@Name", this.Txt_NameHesabAsli2.Text);
                        myCommand691.Parameters.AddWithValue("@Code", Int32.Parse(this.Txt_CodeHesabAsli2.Text).ToString());
                        myCommand691.Parameters.AddWithValue("@Masir", masir5 ?? "");
                        myCommand691.ExecuteNonQuery();


                        myConnection.Close();

                        MessageBox.Show("حساب فاکتور برگشت از فروش تنظیم گردید");
                    }
                    catch (Exception ex)
                    {
                        myConnection.Close();
                        MessageBox.Show(ex.Message);
                    }

                }
                if (Txt_NameHesabSarfasl.Text == "حساب تخفیف سطری فاکتور فروش")
                {

                    try
                    {
                        myConnection.Open();

                        SqlCommand myCommand692 = new SqlCommand("update Tbl_CodeAsande_Hesabdari set Name=@Name,Code=@Code,CodeSanad=N'1',Masir=@Masir,Mahiat='1' where Tbl_CodeAsande_Hesabdari.ID='36'", myConnection);
                        myCommand692.Parameters.AddWithValue("@Name", this.Txt_NameHesabAsli2.Text);
                        myCommand692.Parameters.AddWithValue("@Code", Int32.Parse(this.Txt_CodeHesabAsli2.Text).ToString());
                        myCommand692.Parameters.AddWithValue("@Masir", masir5 ?? "");
                        myCommand692.ExecuteNonQuery();


                        myConnection.Close();

                        MessageBox.Show("حساب تخفیف سطری فاکتور فروش تنظیم گردید");
                    }
                    catch (Exception ex)
                    {
                        myConnection.Close();
                        MessageBox.Show(ex.Message);
                    }

                }

                if (Txt_NameHesabSarfasl.Text == "حساب دریافت تضامین")
                {
                    // The guarantee headings also need a document type. The check sits inside the
                    // branch, so no other heading requires it, and it returns before the
                    // connection opens.
                    if (this.Txt_Noesanad.Text == "")
                    {
                        MessageBox.Show("لطفا نوع سند موردنظر را انتخاب نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    try
                    {
                        myConnection.Open();

                        // Rows 37 and 39 also store the selected document-type text in NoeSanad,
                        // next to the same fields the other headings set.
                        SqlCommand myCommand6921 = new SqlCommand("update Tbl_CodeAsande_Hesabdari set Name=@Name,Code=@Code,CodeSanad=N'1',Masir=@Masir,Mahiat='1',NoeSanad=@NoeSanad where Tbl_CodeAsande_Hesabdari.ID='37'", myConnection);
                        myCommand6921.Parameters.AddWithValue("@Name", this.Txt_NameHesabAsli2.Text);
                        myCommand6921.Parameters.AddWithValue("@Code", Int32.Parse(this.Txt_CodeHesabAsli2.Text).ToString());
                        myCommand6921.Parameters.AddWithValue("@Masir", masir5 ?? "");
                        myCommand6921.Parameters.AddWithValue("@NoeSanad", this.Txt_Noesanad.Text);
                        myCommand6921.ExecuteNonQuery();


                        myConnection.Close();

                        MessageBox.Show("حساب دریافت تضامین تنظیم گردید");
                    }
                    catch (Exception ex)
                    {
                        myConnection.Close();
                        MessageBox.Show(ex.Message);
                    }

                }
                if (Txt_NameHesabSarfasl.Text == "حساب عودت تضامین")
                {
                    if (this.Txt_Noesanad.Text == "")
                    {
                        MessageBox.Show("لطفا نوع سند موردنظر را انتخاب نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    try
                    {
                        myConnection.Open();

                        // Returned guarantees write row 39, with NoeSanad taken from the same
                        // combo that row 37 uses.
                        SqlCommand myCommand6931 = new SqlCommand("update Tbl_CodeAsande_Hesabdari set Name=@Name,Code=@Code,CodeSanad=N'1',Masir=@Masir,Mahiat='1',NoeSanad=@NoeSanad where Tbl_CodeAsande_Hesabdari.ID='39'", myConnection);
                        myCommand6931.Parameters.AddWithValue("@Name", this.Txt_NameHesabAsli2.Text);
                        myCommand6931.Parameters.AddWithValue("@Code", Int32.Parse(this.Txt_CodeHesabAsli2.Text).ToString());
                        myCommand6931.Parameters.AddWithValue("@Masir", masir5 ?? "");
                        myCommand6931.Parameters.AddWithValue("@NoeSanad", this.Txt_Noesanad.Text);
                        myCommand6931.ExecuteNonQuery();


                        myConnection.Close();

                        MessageBox.Show("حساب عودت تضامین تنظیم گردید");
                    }
                    catch (Exception ex)
                    {
                        myConnection.Close();
                        MessageBox.Show(ex.Message);
                    }

                }





            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Clears the document-type combo, shows the Add_NoeSanad_DasteSanad dialog modally, then
        /// reloads the combo from Tbl_Noe_Resid_Havale. Clearing first means the reload replaces
        /// the list instead of appending a second copy. Because ShowDialog blocks, the reload sees
        /// whatever the dialog saved.
        /// </summary>
        private void radMenuItem13_Click_1(object sender, EventArgs e)
        {
            Txt_Noesanad.Items.Clear();
            // The dialog always gets the SERVER, BANK, USER and PASSWORD values, never the MANAGE*
            // ones, whatever NoeKarbar holds.
            Add_NoeSanad_DasteSanad Frm = new Add_NoeSanad_DasteSanad();
            Frm.SERVER = this.SERVER;
            Frm.USER = this.USER;
            Frm.PASSWORD = this.PASSWORD;
            Frm.BANK = this.BANK;

            Frm.Titr1 = "نوع سند :";
            




            // Execution waits here until the dialog closes, so the query below runs only after the
            // user is done adding types.
            Frm.ShowDialog();

            try
            {
                SqlConnection myConnection5 = new SqlConnection("Data Source=" + this.SERVER + ";Initial Catalog=" + this.BANK + ";User ID=" + this.USER + ";Password=" + this.PASSWORD + ";");
                myConnection5.Open();
                // Only rows with ValuCode 3 are listed. The first column's text is added in reader
                // order, and a NULL becomes an empty item because DBNull's ToString returns an
                // empty string.
                SqlCommand myCommand5 = new SqlCommand("select Residyahavale from Tbl_Noe_Resid_Havale WHERE ValuCode=3 ", myConnection5);
                IDataReader myReader5 = myCommand5.ExecuteReader();
                while (myReader5.Read())
                {

                    Txt_Noesanad.Items.Add(myReader5[0].ToString());

                }
                myConnection5.Close();
            }
            catch (Exception ex)
            {
                // If the query fails, the combo stays empty, since it was cleared before the
                // dialog opened.
                MessageBox.Show(ex.ToString());
            }


        }

        private void GV_Tazamin_Click(object sender, EventArgs e)
        {

        }

        private void Txt_NameHesabAsli2_TextChanged(object sender, EventArgs e)
        {

        }

        private void GV_Sarfasl_Click(object sender, EventArgs e)
        {
        }

        private void radButton179_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the Message form for the selected row of GV_Payamha. Cell 1 must hold an integer,
        /// which becomes id, and cell 3 becomes shakhs. With no selected row, a null cell value or
        /// a non-integer in cell 1, the exception is caught and nothing opens.
        /// </summary>
        private void GV_Payamha_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                Message Frm = new Message();
                Frm.SERVER = this.SERVER;
                Frm.USER = this.USER;
                Frm.PASSWORD = this.PASSWORD;
                Frm.BANK = this.BANK;

                Frm.id = Int32.Parse(GV_Payamha.SelectedRows[0].Cells[1].Value.ToString());

                Frm.shakhs = GV_Payamha.SelectedRows[0].Cells[3].Value.ToString();

                Frm.ShowDialog();
            }
            catch { }
        }

        /// <summary>
        /// Runs on each change of Txt_CodeHesab_T and fills Txt_NameHesab_T with the Name of the
        /// Table_Sarfasl_Hesab row whose ID equals the typed number. The text is parsed to Int32,
        /// so "007" looks up ID 7. An empty box, as after deleting the last digit, or non-digit
        /// text makes the parse throw, and the exception text is shown.
        /// </summary>
        private void Txt_CodeHesab_T_TextChanged(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection myConnection8 = new SqlConnection("Data Source=" + this.SERVER + ";Initial Catalog=" + this.BANK + ";User ID=" + this.USER + ";Password=" + this.PASSWORD + ";"))
                {

                myConnection8.Open();

                SqlCommand myCommand8 = new SqlCommand("select Name from Table_Sarfasl_Hesab WHERE ID=@ID ", myConnection8);
                myCommand8.Parameters.AddWithValue("@ID", Int32.Parse(Txt_CodeHesab_T.Text).ToString());
                IDataReader myReader8 = myCommand8.ExecuteReader();
                // If several rows match, the last one read wins. If none match, Txt_NameHesab_T
                // keeps its previous text.
                while (myReader8.Read())
                {

                    Txt_NameHesab_T.Text = myReader8[0].ToString();
                }
                myConnection8.Close();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// This handler and the next keep radCheckBox22 and radCheckBox24 from both being checked:
        /// checking one unchecks the other. Unchecking raises the other handler, but that handler
        /// acts only on a checked box, so the chain stops after one step.
        /// </summary>
        private void radCheckBox22_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            if (radCheckBox22.Checked)
            {
                radCheckBox24.Checked = false;
            }
        }

        private void radCheckBox24_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            if (radCheckBox24.Checked)
            {
                radCheckBox22.Checked = false;
            }
        }

        private void radTextBox55_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Refills G_7 with the invoices whose stored date falls on the weekday chosen in
        /// radDropDownList13, then totals their amounts into radLabel237. Any bound source is
        /// detached before the rows are cleared, because rows are added one by one below.
        /// </summary>
        private void radDropDownList13_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            G_7.DataSource = null;
            G_7.Rows.Clear();
            try
            {
                // These defaults are overwritten for every row read, so they matter only as
                // initial values before the loop.
                string code = "0";
                string tarikh = "0";
                string shomare = "0";
                string factor = "0";
                string namemoshtari = "0";
                string vezitor = "0";
                string mablagh = "0";
                string keshvar = "0";
                string ostan = "0";
                string shahr = "0";
                string shahrestan = "0";
                string mantaghe = "0";
                string makan = "0";
                string mahale = "0";
                string forooshgah = "0";
                string noefaaliat = "0";

                string hadMA = "0";
                string hadMT = "0";

               
                SqlConnection myConnection;

                myConnection = new SqlConnection();
                // The connection is chosen by the same NoeKarbar rule as the account-saving
                // button.
                if (NoeKarbar != "1")
                {
                    myConnection = new SqlConnection("Data Source=" + this.SERVER + ";Initial Catalog=" + this.BANK + ";User ID=" + this.USER + ";Password=" + this.PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    myConnection = new SqlConnection("Data Source=" + this.MANAGESERVER + ";Initial Catalog=" + this.MANAGEBANK + ";User ID=" + this.MANAGEUSER + ";Password=" + this.MANAGEPASSWORD + ";");

                }




                myConnection.Open();
                try
                {
                // Joins each invoice to Tbl_USER through CodeMoshtari, so invoices whose customer
                // ID has no user row are left out. Only rows with the registered-for-sale Vaziat
                // are kept. ROW_NUMBER is computed over all these rows before the weekday filter
                // runs in C#, so the numbers shown can have gaps, for example 1, 4 and 7 when only
                // those fall on the chosen day.
                SqlCommand myCommand7 = new SqlCommand("select ROW_NUMBER() over(order by Tbl_ForoshKalaha.ID) AS ROW,Tarikh,ShomareSanad,ShomareFactor,NameMoshtari,Tbl_ForoshKalaha.NameVizitor,MablaghNahaee,Tbl_ForoshKalaha.Keshvar,Tbl_ForoshKalaha.Ostan,Tbl_ForoshKalaha.Shahr,Tbl_ForoshKalaha.Shahrestan,Tbl_ForoshKalaha.Mantaghe,Tbl_ForoshKalaha.Makan,Tbl_ForoshKalaha.Mahale,FOROOSHGAH,NOEFAALIAT,HadeMojazM,HadeMojazT from Tbl_ForoshKalaha,Tbl_USER WHERE Tbl_ForoshKalaha.CodeMoshtari=Tbl_USER.ID AND Vaziat=N'ثبت شده جهت فروش' ", myConnection);
                IDataReader myReader7 = myCommand7.ExecuteReader();
                while (myReader7.Read())
                {
                    // Reader positions follow the SELECT list: 0 is the row number, 1 the date
                    // text, 6 MablaghNahaee, and 16 and 17 HadeMojazM and HadeMojazT.
                    code = myReader7[0].ToString();
                    tarikh = myReader7[1].ToString();
                    shomare = myReader7[2].ToString();
                    factor = myReader7[3].ToString();
                    namemoshtari = myReader7[4].ToString();
                    vezitor = myReader7[5].ToString();
                    mablagh = myReader7[6].ToString();


                    keshvar = myReader7[7].ToString();
                    ostan = myReader7[8].ToString();
                    shahr = myReader7[9].ToString();
                    shahrestan = myReader7[10].ToString();
                    mantaghe = myReader7[11].ToString();
                    makan = myReader7[12].ToString();
                    mahale = myReader7[13].ToString();
                    forooshgah = myReader7[14].ToString();
                    noefaaliat = myReader7[15].ToString();
                    hadMA = myReader7[16].ToString();
                    hadMT = myReader7[17].ToString();
                    // Empty location fields are shown as "0". A NULL also arrives here as an empty
                    // string, since DBNull's ToString returns one. Store, activity and the two
                    // limit columns are passed through even when empty.
                    if (keshvar == "")
                    {
                        keshvar = "0";
                    }
                    if (ostan == "")
                    {
                        ostan = "0";
                    }
                    if (shahr == "")
                    {
                        shahr = "0";
                    }
                    if (shahrestan == "")
                    {
                        shahrestan = "0";
                    }
                    if (mantaghe == "")
                    {
                        mantaghe = "0";
                    }
                    if (makan == "")
                    {
                        makan = "0";
                    }
                    if (mahale == "")
                    {
                        mahale = "0";
                    }


                    // The date text must be year/month/day in the Persian calendar. Any other form
                    // throws inside PersianDateToDateTime. The catch below then ends the whole
                    // refresh, leaving the rows added so far and no new total.
                    string Str_Date = myReader7[1].ToString();
                    DateTime date = PersianDateToDateTime(Str_Date);

                    // Each DayOfWeek value from PC.GetDayOfWeek is paired with one Persian weekday
                    // name, and a row is added only when both match. A drop-down text outside
                    // these seven names leaves G_7 empty and the total 0.
                    if (PC.GetDayOfWeek(date) == DayOfWeek.Saturday)
                    {
                        if (radDropDownList13.Text == "شنبه")
                        {
                            G_7.Rows.Add(code, tarikh, shomare, factor, namemoshtari, vezitor, mablagh, keshvar, ostan, shahr, shahrestan, mantaghe, makan, mahale, forooshgah, noefaaliat, hadMA, hadMT);
                        }
                    }
                    if (PC.GetDayOfWeek(date) == DayOfWeek.Friday)
                    {
                        if (radDropDownList13.Text == "جمعه")
                        {
                            G_7.Rows.Add(code, tarikh, shomare, factor, namemoshtari, vezitor, mablagh, keshvar, ostan, shahr, shahrestan, mantaghe, makan, mahale, forooshgah, noefaaliat, hadMA, hadMT);
                        }
                    }
                    if (PC.GetDayOfWeek(date) == DayOfWeek.Sunday)
                    {
                        if (radDropDownList13.Text == "یکشنبه")
                        {
                            G_7.Rows.Add(code, tarikh, shomare, factor, namemoshtari, vezitor, mablagh, keshvar, ostan, shahr, shahrestan, mantaghe, makan, mahale, forooshgah, noefaaliat, hadMA, hadMT);
                        }
                    }
                    if (PC.GetDayOfWeek(date) == DayOfWeek.Monday)
                    {
                        if (radDropDownList13.Text == "دوشنبه")
                        {
                            G_7.Rows.Add(code, tarikh, shomare, factor, namemoshtari, vezitor, mablagh, keshvar, ostan, shahr, shahrestan, mantaghe, makan, mahale, forooshgah, noefaaliat, hadMA, hadMT);
                        }
                    }
                    if (PC.GetDayOfWeek(date) == DayOfWeek.Tuesday)
                    {
                        if (radDropDownList13.Text == "سه شنبه")
                        {
                            G_7.Rows.Add(code, tarikh, shomare, factor, namemoshtari, vezitor, mablagh, keshvar, ostan, shahr, shahrestan, mantaghe, makan, mahale, forooshgah, noefaaliat, hadMA, hadMT);
                        }
                    }
                    if (PC.GetDayOfWeek(date) == DayOfWeek.Wednesday)
                    {
                        if (radDropDownList13.Text == "چهارشنبه")
                        {
                            G_7.Rows.Add(code, tarikh, shomare, factor, namemoshtari, vezitor, mablagh, keshvar, ostan, shahr, shahrestan, mantaghe, makan, mahale, forooshgah, noefaaliat, hadMA, hadMT);
                        }
                    }
                    if (PC.GetDayOfWeek(date) == DayOfWeek.Thursday)
                    {
                        if (radDropDownList13.Text == "پنجشنبه")
                        {
                            G_7.Rows.Add(code, tarikh, shomare, factor, namemoshtari, vezitor, mablagh, keshvar, ostan, shahr, shahrestan, mantaghe, makan, mahale, forooshgah, noefaaliat, hadMA, hadMT);
                        }
                    }

                }
                }
                finally
                {
                // The total is computed from G_7 rather than from the reader, so the connection
                // can be closed first.
                myConnection.Close();
                }
                // Sums column 6 of every row now in G_7, removing thousands commas first:
                // "1,250,000" becomes 1250000. An Int64 holds the total, and N0 formats it back
                // with group separators and no decimals. A missing cell value counts as 0; a value
                // with a decimal point makes the sum throw, and the label keeps its old text.
                Int64 jam = 0;

                for (int l = 0; l < G_7.RowCount; l++)
                {

                    string mablaghFactor = G_7.Rows[l].Cells[6].Value.ToString();
                    mablaghFactor = mablaghFactor.Replace(",", "");

                    jam += string.IsNullOrWhiteSpace(mablaghFactor) ? 0 : Int64.Parse(mablaghFactor);
                }
                radLabel237.Text = jam.ToString("N0");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Converts Persian calendar text in year/month/day form into the matching DateTime at
        /// midnight. The text is split on '/', and the first three parts are parsed as year, month
        /// and day, so a fourth part is ignored. Fewer than three parts throw
        /// IndexOutOfRangeException, and a month or day out of range makes ToDateTime throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static DateTime PersianDateToDateTime(string persianDate)
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            string[] date = persianDate.Split('/');
            int persianYear = int.Parse(date[0]);
            int persianMonth = int.Parse(date[1]);
            int persianDay = int.Parse(date[2]);

            DateTime dt = pc.ToDateTime(persianYear, persianMonth,
                persianDay, 0, 0, 0, 0);
            return dt;
        }

      


    }
}
