/*
 * Links the account name and code typed on the form to one posting category chosen in
 * Txt_NameHesabSarfasl, by updating one row of Tbl_CodeAsande_Hesabdari whose ID is written into
 * each SQL statement. The click handler first checks three text boxes and then builds a connection
 * from either the MANAGE* fields or the plain SERVER/BANK/USER/PASSWORD fields, depending on
 * NoeKarbar. It then compares the category text against a list of labels, and each label has its
 * own branch with its own parameterized UPDATE. Every branch opens and closes the shared conn
 * itself, and shows its confirmation box only after the update has returned. Because the
 * statements only update, each target row must already exist in the table.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA


{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Runs on the UI thread and calls the database synchronously, so the form does not respond
        /// while the connection opens and the UPDATE executes.
        /// </summary>
        private void radButton99_Click_1(object sender, EventArgs e)
        {
            // The outer try covers validation and connection setup. An exception raised while
            // building the connection, such as ArgumentException for a connection string the
            // provider cannot parse, ends the handler here with its message shown.
            try
            {
                // The checks run in the order name, code, category, and each one returns at the
                // first empty box, so a click shows at most one warning. Only the empty string is
                // rejected, so a box that holds only spaces passes.
                if (Txt_NameHesabAsli.Text == "")
                {
                    MessageBox.Show("لطفا نام حساب را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return;
                }

                // Only emptiness is checked here. Numeric form is enforced later, and only by the
                // branches that pass the code through int.Parse.
                if (Txt_CodeHesabAsli.Text == "")
                {
                    MessageBox.Show("لطفا کد حساب را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return;
                }

                // Without a category no branch below could match, so the handler stops before any
                // connection is built.
                if (Txt_NameHesabSarfasl.Text == "")
                {
                    MessageBox.Show("لطفا سرفصل موردنظر را انتخاب نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return;
                }


                // This empty connection is always replaced by one of the two assignments below,
                // because they test NoeKarbar for "1" and for every other value.
                SqlConnection conn = new SqlConnection();


                // Any value other than "1", including null, selects the normal server, catalog and
                // login. The field values are joined into the connection string exactly as they
                // are held.
                if (NoeKarbar != "1")
                {
                    conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");

                }

                // When NoeKarbar is exactly "1", the MANAGE* fields are used, so the same category
                // can be written to a different server or catalog.
                if (NoeKarbar == "1")
                {
                    conn = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");

                }



                // The branches compare the category text for exact equality, so text that matches
                // none of the labels ends the click without any message. The labels are all
                // different, so at most one branch runs, and conn is opened at most once per
                // click.
                if (Txt_NameHesabSarfasl.Text == "حساب اسناد دریافتنی")
                {
                    try
                    {
                        // If the server cannot be reached or the login fails, Open throws
                        // SqlException. That exception is caught by this branch's catch and
                        // nothing is written.
                        conn.Open();

                        SqlCommand comm = new SqlCommand();
                        // Row ID 1 receives CodeSanad 1 and Mahiat 1 together with the name, code
                        // and Masir. An UPDATE that finds no row with this ID adds nothing.
                        comm.CommandText = "update Tbl_CodeAsande_Hesabdari set Name=@Name" +
                                           ",Code=@Code" +
                                           ",CodeSanad=N'1',Masir=@Masir,Mahiat='1' where Tbl_CodeAsande_Hesabdari.ID='1'";
                        comm.Parameters.AddWithValue("@Name", Txt_NameHesabAsli.Text);
                        // Unlike most later branches, this one stores the code exactly as typed,
                        // so "0012" stays "0012" and non-numeric text is accepted.
                        comm.Parameters.AddWithValue("@Code", Txt_CodeHesabAsli.Text);
                        // A null masir is sent as an empty string. A parameter added with a null
                        // value counts as not supplied, and SQL Server then rejects the command.
                        comm.Parameters.AddWithValue("@Masir", masir ?? "");
                        comm.Connection = conn;
                        comm.ExecuteNonQuery();
                        // The connection is closed before the message box opens, so it is released
                        // while the user reads the confirmation.
                        conn.Close();
                        MessageBox.Show("حساب  بدهکاری اسناد دریافتنی تنظیم گردید");

                    }
                    catch (Exception ex)
                    {
                        conn.Close();
                        MessageBox.Show(ex.Message);
                    }

                }

                if (Txt_NameHesabSarfasl.Text == "حساب اسناد پرداختنی")
                {
                    try
                    {
                        conn.Open();

                        SqlDataAdapter adapter;
                        adapter = new SqlDataAdapter("Select * From Tbl_CodeAsande_Hesabdari", conn);



                        SqlCommand comm = new SqlCommand();
                        // Row ID 4 receives CodeSanad 4. Mahiat is not in this SET list, so the
                        // value that row already holds for Mahiat is kept.
                        comm.CommandText = "update Tbl_CodeAsande_Hesabdari set Name=@Name" +
                                           ",Code=@Code,CodeSanad=N'4',Masir=@Masir" +
                                           " where Tbl_CodeAsande_Hesabdari.ID='4'";
                        comm.Parameters.AddWithValue("@Name", Txt_NameHesabAsli.Text);
                        // As in the branches for rows 1 and 2, the code text is stored unparsed
                        // here.
                        comm.Parameters.AddWithValue("@Code", Txt_CodeHesabAsli.Text);
                        comm.Parameters.AddWithValue("@Masir", masir ?? "");
                        comm.Connection = conn;
                        comm.ExecuteNonQuery();
                        conn.Close();
                        MessageBox.Show("حساب اسناد پرداختی تنظیم گردید");

                    }
                    catch (Exception ex)
                    {
                        conn.Close();
                        MessageBox.Show(ex.Message);
                    }

                }


                if (Txt_NameHesabSarfasl.Text == "حساب اسناد درجریان وصول")
                {
                    try
                    {
                        conn.Open();

                        SqlDataAdapter adapter;
                        adapter = new SqlDataAdapter("Select * From Tbl_CodeAsande_Hesabdari", conn);



                        SqlCommand comm = new SqlCommand();
                        // Row ID 2 receives CodeSanad 2 and, like row 4, leaves Mahiat unchanged.
                        comm.CommandText = "update Tbl_CodeAsande_Hesabdari set Name=@Name" +
                                           ",Code=@Code,CodeSanad=N'2',Masir=@Masir" +
                                           " where Tbl_CodeAsande_Hesabdari.ID='2'";
                        comm.Parameters.AddWithValue("@Name", Txt_NameHesabAsli.Text);
                        comm.Parameters.AddWithValue("@Code", Txt_CodeHesabAsli.Text);
                        comm.Parameters.AddWithValue("@Masir", masir ?? "");
                        comm.Connection = conn;
                        comm.ExecuteNonQuery();
                        conn.Close();
                        MessageBox.Show("حساب اسناد درجریان وصول تنظیم گردید");

                    }
                    catch (Exception ex)
                    {
                        conn.Close();
                        MessageBox.Show(ex.Message);
                    }

                }


                if (Txt_NameHesabSarfasl.Text == "حساب فرم دریافت")
                {
                    try
                    {
                        conn.Open();

                        SqlCommand comm = new SqlCommand();
                        // From here on, every branch writes CodeSanad 1 and Mahiat 1 to its own
                        // row, here row 12. The row IDs do not follow the order of the branches
                        // (12, 9, 10, 11, 13, and onward up to 21 and 38), so a new category needs
                        // both a new label test and its own row ID.
                        comm.CommandText = "update Tbl_CodeAsande_Hesabdari set Name=@Name" +
                                          ",Code=@Code,CodeSanad=N'1',Masir=@Masir,Mahiat='1' where Tbl_CodeAsande_Hesabdari.ID='12'";
                        comm.Parameters.AddWithValue("@Name", Txt_NameHesabAsli.Text);
                        // int.Parse followed by ToString stores the code in plain integer form:
                        // "00125", " 125 " and "+125" all become "125". Text such as "12A" throws
                        // FormatException, and "3000000000" throws OverflowException. Either way
                        // the exception comes before ExecuteNonQuery, so the row keeps its old
                        // values.
                        comm.Parameters.AddWithValue("@Code", int.Parse(Txt_CodeHesabAsli.Text).ToString());
                        comm.Parameters.AddWithValue("@Masir", masir ?? "");
                        comm.Connection = conn;
                        comm.ExecuteNonQuery();
                        conn.Close();
                        MessageBox.Show("حساب  فرم دریافت تنظیم گردید");

                    }
                    catch (Exception ex)
                    {
                        conn.Close();
                        MessageBox.Show(ex.Message);
                    }

                }

                if (Txt_NameHesabSarfasl.Text == "حساب نقدی فرم دریافت")
                {
                    try
                    {
                        conn.Open();

                        SqlCommand comm = new SqlCommand();
                        // Row 9 gets the same statement as row 12 except for the ID, so a change
                        // to the column list must be repeated in every branch.
                        comm.CommandText = "update Tbl_CodeAsande_Hesabdari set Name=@Name" +
                                          ",Code=@Code,CodeSanad=N'1',Masir=@Masir,Mahiat='1' where Tbl_CodeAsande_Hesabdari.ID='9'";
                        comm.Parameters.AddWithValue("@Name", Txt_NameHesabAsli.Text);
                        // The same integer normalisation as in the row 12 branch applies, so a
                        // non-numeric code leaves row 9 unchanged.
                        comm.Parameters.AddWithValue("@Code", int.Parse(Txt_CodeHesabAsli.Text).ToString());
                        comm.Parameters.AddWithValue("@Masir", masir ?? "");
                        comm.Connection = conn;
                        comm.ExecuteNonQuery();
                        conn.Close();
                        MessageBox.Show("حساب نقدی فرم دریافت تنظیم گردید");

                    }
                    catch (Exception ex)
                    {
                        conn.Close();
                        MessageBox.Show(ex.Message);
                    }

                }

                if (Txt_NameHesabSarfasl.Text == "حساب کارتخوان فرم دریافت")
                {
                    try
                    {
                        conn.Open();

                        SqlCommand comm = new SqlCommand();
                        // This branch writes row 10 with the same columns and constants as rows 9
                        // and 12.
                        comm.CommandText = "update Tbl_CodeAsande_Hesabdari set Name=@Name" +
                                          ",Code=@Code,CodeSanad=N'1',Masir=@Masir,Mahiat='1' where Tbl_CodeAsande_Hesabdari.ID='10'";
                        comm.Parameters.AddWithValue("@Name", Txt_NameHesabAsli.Text);
                        comm.Parameters.AddWithValue("@Code", int.Parse(Txt_CodeHesabAsli.Text).ToString());
                        comm.Parameters.AddWithValue("@Masir", masir ?? "");
                        comm.Connection = conn;
                        comm.ExecuteNonQuery();
                        conn.Close();
                        MessageBox.Show("حساب  کارتخوان فرم دریافت تنظیم گردید");

                    }
                    catch (Exception ex)
                    {
                        conn.Close();
                        MessageBox.Show(ex.Message);
                    }

                }
                if (Txt_NameHesabSarfasl.Text == "حساب چکهای فرم دریافت")
                {
                    try
                    {
                        conn.Open();

                        SqlCommand comm = new SqlCommand();
                        // This branch writes row 11, again with CodeSanad 1 and Mahiat 1.
                        comm.CommandText = "update Tbl_CodeAsande_Hesabdari set Name=@Name" +
                                          ",Code=@Code,CodeSanad=N'1',Masir=@Masir,Mahiat='1' where Tbl_CodeAsande_Hesabdari.ID='11'";
                        comm.Parameters.AddWithValue("@Name", Txt_NameHesabAsli.Text);
                        comm.Parameters.AddWithValue("@Code", int.Parse(Txt_CodeHesabAsli.Text).ToString());
                        comm.Parameters.AddWithValue("@Masir", masir ?? "");
                        comm.Connection = conn;
                        comm.ExecuteNonQuery();
                        conn.Close();
                        MessageBox.Show("حساب  چکهای فرم دریافت تنظیم گردید");

                    }
                    catch (Exception ex)
                    {
                        conn.Close();
                        MessageBox.Show(ex.Message);
                    }

                }

                if (Txt_NameHesabSarfasl.Text == "حساب تخفیف نقدی فرم دریافت")
                {
                    try
                    {
                        conn.Open();

                        SqlCommand comm = new SqlCommand();
                        // This branch writes row 13 and parses the code the same way, so leading
                        // zeros are dropped before storing.
                        comm.CommandText = "update Tbl_CodeAsande_Hesabdari set Name=@Name" +
                                          ",Code=@Code,CodeSanad=N'1',Masir=@Masir,Mahiat='1' where Tbl_CodeAsande_Hesabdari.ID='13'";
                        comm.Parameters.AddWithValue("@Name", Txt_NameHesabAsli.Text);
                        comm.Parameters.AddWithValue("@Code", int.Parse(Txt_CodeHesabAsli.Text).ToString());
                        comm.Parameters.AddWithValue("@Masir", masir ?? "");
                        comm.Connection = conn;
                        comm.ExecuteNonQuery();
                        conn.Close();
                        MessageBox.Show("حساب  تخفیف نقدی فرم دریافت تنظیم گردید");

                    }
                    catch (Exception ex)
                    {
                        conn.Close();
                        MessageBox.Show(ex.Message);
                    }

                }
                if (Txt_NameHesabSarfasl.Text == "حساب بالانس فرم دریافت")
                {
                    try
                    {
                        conn.Open();

                        SqlCommand comm = new SqlCommand();
                        // This branch writes row 14 and follows the same pattern as the other
                        // branches that write CodeSanad 1.
                        comm.CommandText = "update Tbl_CodeAsande_Hesabdari set Name=@Name" +
                                          ",Code=@Code,CodeSanad=N'1',Masir=@Masir,Mahiat='1' where Tbl_CodeAsande_Hesabdari.ID='14'";
                        comm.Parameters.AddWithValue("@Name", Txt_NameHesabAsli.Text);
                        comm.Parameters.AddWithValue("@Code", int.Parse(Txt_CodeHesabAsli.Text).ToString());
                        comm.Parameters.AddWithValue("@Masir", masir ?? "");
                        comm.Connection = conn;
                        comm.ExecuteNonQuery();
                        conn.Close();
                        MessageBox.Show("حساب  بالانس فرم دریافت تنظیم گردید");

                    }
                    catch (Exception ex)
                    {
                        conn.Close();
                        MessageBox.Show(ex.Message);
                    }

                }

                if (Txt_NameHesabSarfasl.Text == "حساب فاکتور فروش")
                {
                    try
                    {
                        conn.Open();

                        SqlCommand comm = new SqlCommand();
                        // This branch writes row 15. Only its label and its ID differ from the
                        // neighbouring branches.
                        comm.CommandText = "update Tbl_CodeAsande_Hesabdari set Name=@Name" +
                                          ",Code=@Code,CodeSanad=N'1',Masir=@Masir,Mahiat='1' where Tbl_CodeAsande_Hesabdari.ID='15'";
                        comm.Parameters.AddWithValue("@Name", Txt_NameHesabAsli.Text);
                        comm.Parameters.AddWithValue("@Code", int.Parse(Txt_CodeHesabAsli.Text).ToString());
                        comm.Parameters.AddWithValue("@Masir", masir ?? "");
                        comm.Connection = conn;
                        comm.ExecuteNonQuery();
                        conn.Close();
                        MessageBox.Show("حساب فاکتور فروش تنظیم گردید");

                    }
                    catch (Exception ex)
                    {
                        conn.Close();
                        MessageBox.Show(ex.Message);
                    }

                }

                if (Txt_NameHesabSarfasl.Text == "حساب تخفیف حجمی فاکتور فروش")
                {
                    try
                    {
                        conn.Open();

                        SqlCommand comm = new SqlCommand();
                        // This branch writes row 16. Its confirmation text is shorter than its
                        // label, but the matching uses only the label.
                        comm.CommandText = "update Tbl_CodeAsande_Hesabdari set Name=@Name" +
                                          ",Code=@Code,CodeSanad=N'1',Masir=@Masir,Mahiat='1' where Tbl_CodeAsande_Hesabdari.ID='16'";
                        comm.Parameters.AddWithValue("@Name", Txt_NameHesabAsli.Text);
                        comm.Parameters.AddWithValue("@Code", int.Parse(Txt_CodeHesabAsli.Text).ToString());
                        comm.Parameters.AddWithValue("@Masir", masir ?? "");
                        comm.Connection = conn;
                        comm.ExecuteNonQuery();
                        conn.Close();
                        MessageBox.Show("حساب تخفیف حجمی تنظیم گردید");

                    }
                    catch (Exception ex)
                    {
                        conn.Close();
                        MessageBox.Show(ex.Message);
                    }

                }

                if (Txt_NameHesabSarfasl.Text == "حساب فاکتور خرید")
                {
                    try
                    {
                        conn.Open();

                        SqlCommand comm = new SqlCommand();
                        // This branch writes row 17 and its catch reports the full exception
                        // text to the user.
                        comm.CommandText = "update Tbl_CodeAsande_Hesabdari set Name=@Name" +
                                          ",Code=@Code,CodeSanad=N'1',Masir=@Masir,Mahiat='1' where Tbl_CodeAsande_Hesabdari.ID='17'";
                        comm.Parameters.AddWithValue("@Name", Txt_NameHesabAsli.Text);
                        comm.Parameters.AddWithValue("@Code", int.Parse(Txt_CodeHesabAsli.Text).ToString());
                        comm.Parameters.AddWithValue("@Masir", masir ?? "");
                        comm.Connection = conn;
                        comm.ExecuteNonQuery();
                        conn.Close();
                        MessageBox.Show("حساب فاکتور خرید تنظیم گردید");

                    }
                    catch(Exception ex)
                    {
                        // This shows the whole exception text, including type, message and stack
                        // trace, for any failure in Open, int.Parse or ExecuteNonQuery. Every
                        // other branch shows only the exception message.
                        conn.Close();
                        MessageBox.Show(ex.ToString());
                    }

                }

                if (Txt_NameHesabSarfasl.Text == "حساب فاکتور برگشت از خرید")
                {
                    try
                    {
                        conn.Open();

                        SqlCommand comm = new SqlCommand();
                        // This branch writes row 18 with CodeSanad 1 and Mahiat 1.
                        comm.CommandText = "update Tbl_CodeAsande_Hesabdari set Name=@Name" +
                                          ",Code=@Code,CodeSanad=N'1',Masir=@Masir,Mahiat='1' where Tbl_CodeAsande_Hesabdari.ID='18'";
                        comm.Parameters.AddWithValue("@Name", Txt_NameHesabAsli.Text);
                        comm.Parameters.AddWithValue("@Code", int.Parse(Txt_CodeHesabAsli.Text).ToString());
                        comm.Parameters.AddWithValue("@Masir", masir ?? "");
                        comm.Connection = conn;
                        comm.ExecuteNonQuery();
                        conn.Close();
                        MessageBox.Show("حساب فاکتور برگشت از خرید تنظیم گردید");

                    }
                    catch (Exception ex)
                    {
                        conn.Close();
                        MessageBox.Show(ex.Message);
                    }

                }

                if (Txt_NameHesabSarfasl.Text == "حساب فاکتور برگشت از فروش")
                {
                    try
                    {
                        conn.Open();

                        SqlCommand comm = new SqlCommand();
                        // This branch writes row 19 with CodeSanad 1 and Mahiat 1.
                        comm.CommandText = "update Tbl_CodeAsande_Hesabdari set Name=@Name" +
                                          ",Code=@Code,CodeSanad=N'1',Masir=@Masir,Mahiat='1' where Tbl_CodeAsande_Hesabdari.ID='19'";
                        comm.Parameters.AddWithValue("@Name", Txt_NameHesabAsli.Text);
                        comm.Parameters.AddWithValue("@Code", int.Parse(Txt_CodeHesabAsli.Text).ToString());
                        comm.Parameters.AddWithValue("@Masir", masir ?? "");
                        comm.Connection = conn;
                        comm.ExecuteNonQuery();
                        conn.Close();
                        MessageBox.Show("حساب فاکتور برگشت از فروش تنظیم گردید");

                    }
                    catch (Exception ex)
                    {
                        conn.Close();
                        MessageBox.Show(ex.Message);
                    }

                }

                if (Txt_NameHesabSarfasl.Text == "حساب تخفیف سطری فاکتور فروش")
                {
                    try
                    {
                        conn.Open();

                        SqlCommand comm = new SqlCommand();
                        // This branch writes row 20, the last of the branches that do not need a
                        // document type.
                        comm.CommandText = "update Tbl_CodeAsande_Hesabdari set Name=@Name" +
                                          ",Code=@Code,CodeSanad=N'1',Masir=@Masir,Mahiat='1' where Tbl_CodeAsande_Hesabdari.ID='20'";
                        comm.Parameters.AddWithValue("@Name", Txt_NameHesabAsli.Text);
                        comm.Parameters.AddWithValue("@Code", int.Parse(Txt_CodeHesabAsli.Text).ToString());
                        comm.Parameters.AddWithValue("@Masir", masir ?? "");
                        comm.Connection = conn;
                        comm.ExecuteNonQuery();
                        conn.Close();
                        MessageBox.Show("حساب تخفیف سطری فاکتور فروش تنظیم گردید");

                    }
                    catch (Exception ex)
                    {
                        conn.Close();
                        MessageBox.Show(ex.Message);
                    }

                }

                // The two guarantee categories also need a document type taken from Txt_Noesanad.
                if (Txt_NameHesabSarfasl.Text == "حساب دریافت تضامین")
                {

                    // This check sits inside the branch, so no other category requires
                    // Txt_Noesanad. Its return ends the whole handler before conn is opened.
                    if (Txt_Noesanad.Text == "")
                    {
                        MessageBox.Show("لطفا نوع سند موردنظر را انتخاب نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return;
                    }


                    try
                    {
                        conn.Open();

                        SqlCommand comm = new SqlCommand();
                        // Row 21 receives the same constants as the branches above, and also
                        // NoeSanad.
                        comm.CommandText = "update Tbl_CodeAsande_Hesabdari set Name=@Name" +
                                          ",Code=@Code,CodeSanad=N'1',Masir=@Masir,Mahiat='1',NoeSanad=@NoeSanad where Tbl_CodeAsande_Hesabdari.ID='21'";
                        comm.Parameters.AddWithValue("@Name", Txt_NameHesabAsli.Text);
                        comm.Parameters.AddWithValue("@Code", int.Parse(Txt_CodeHesabAsli.Text).ToString());
                        comm.Parameters.AddWithValue("@Masir", masir ?? "");
                        // The document type is stored as the text shown in the box, without
                        // parsing.
                        comm.Parameters.AddWithValue("@NoeSanad", Txt_Noesanad.Text);
                        comm.Connection = conn;
                        comm.ExecuteNonQuery();
                        conn.Close();
                        MessageBox.Show("حساب دریافت تضامین تنظیم گردید");

                    }
                    catch (Exception ex)
                    {
                        conn.Close();
                        MessageBox.Show(ex.Message);
                    }

                }

                if (Txt_NameHesabSarfasl.Text == "حساب عودت تضامین")
                {

                    // This repeats the document-type check for the second guarantee category. It
                    // is needed here too, because the check in the row 21 branch does not run for
                    // this label.
                    if (Txt_Noesanad.Text == "")
                    {
                        MessageBox.Show("لطفا نوع سند موردنظر را انتخاب نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return;
                    }

                    try
                    {
                        conn.Open();

                        SqlCommand comm = new SqlCommand();
                        // Row 38 receives the same set of columns as row 21, including NoeSanad.
                        // It is the only target outside the range 1 to 21.
                        comm.CommandText = "update Tbl_CodeAsande_Hesabdari set Name=@Name" +
                                          ",Code=@Code,CodeSanad=N'1',Masir=@Masir,Mahiat='1',NoeSanad=@NoeSanad where Tbl_CodeAsande_Hesabdari.ID='38'";
                        comm.Parameters.AddWithValue("@Name", Txt_NameHesabAsli.Text);
                        comm.Parameters.AddWithValue("@Code", int.Parse(Txt_CodeHesabAsli.Text).ToString());
                        comm.Parameters.AddWithValue("@Masir", masir ?? "");
                        // As for row 21, the document type is taken straight from Txt_Noesanad, so
                        // both guarantee rows can hold different types.
                        comm.Parameters.AddWithValue("@NoeSanad", Txt_Noesanad.Text);
                        comm.Connection = conn;
                        comm.ExecuteNonQuery();
                        conn.Close();
                        MessageBox.Show("حساب عودت تضامین تنظیم گردید");

                    }
                    catch (Exception ex)
                    {
                        conn.Close();
                        MessageBox.Show(ex.Message);
                    }

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        
    }
}
