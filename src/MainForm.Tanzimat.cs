/*
 * Holds part of MainForm's settings handlers. Pressing Space in one of several account-code boxes
 * opens the Sarfadlha lookup over the Table_Sarfasl_Hesab rows whose PerimeryKey is '1'. The
 * chosen code and name are copied back into that box's pair of fields, and for some boxes the
 * dialog's id is also kept in masir or MasireSarfasl. Button handlers then write what those fields
 * hold: the header row of Tbl_TitrVaOnvan, TedadSabt and Baze on one chart row, the single
 * Tbl_RaseCheck value, and a new Tbl_MarakezeShenavar row whose debit and credit titles come from
 * lists filled from Table_Asnad. Every database handler picks its credentials the same way, the
 * MANAGE* fields when NoeKarbar is "1" and the plain SERVER, BANK, USER and PASSWORD fields
 * otherwise, and passes that same choice on to the lookup dialog.
 */
using System;
using System.Windows.Forms;
using System.Data;

using Telerik.WinControls.UI;
using System.Data.SqlClient;
using Telerik.WinControls.Primitives;

using Telerik.WinControls;
using System.Linq;
using Microsoft.Win32;
namespace WELSATRA
{
    public partial class MainForm : RadForm
    {
        /// <summary>
        /// Space in Txt_CodeHesab_T opens the account lookup and copies the picked code and name
        /// into Txt_CodeHesab_T and Txt_NameHesab_T; unlike the other lookup handlers here it keeps
        /// no id. e.KeyData includes modifier keys, so Shift+Space or Ctrl+Space does not match and
        /// opens nothing.
        /// </summary>
        private void Txt_CodeHesab_T_KeyDown(object sender, KeyEventArgs e)
        {
            // Any exception from the connection, the query or the dialog is caught and dropped, so
            // the text boxes keep their old values and no message appears.
            try
            {
                if (e.KeyData == Keys.Space)
                {
                    SqlConnection sqlConnection = new SqlConnection();
                    // NoeKarbar "1" selects the MANAGE* server, catalog and login; any other
                    // value, null included, selects the plain set. The two tests are exact
                    // opposites, so exactly one connection string is built and it always replaces
                    // the empty SqlConnection created just above.
                    if (NoeKarbar != "1")
                    {
                        sqlConnection = new SqlConnection(string.Concat(new string[]
						{
							"Data Source=",
							this.SERVER,
							";Initial Catalog=",
							this.BANK,
							";User ID=",
							this.USER,
							";Password=",
							this.PASSWORD,
							";"
						}));
                    }
                    if (NoeKarbar == "1")
                    {
                        sqlConnection = new SqlConnection(string.Concat(new string[]
						{
							"Data Source=",
							this.MANAGESERVER,
							";Initial Catalog=",
							this.MANAGEBANK,
							";User ID=",
							this.MANAGEUSER,
							";Password=",
							this.MANAGEPASSWORD,
							";"
						}));
                    }
                    // Closing a connection that was never opened has no effect. The adapter's Fill
                    // opens a closed connection itself and closes it again when done, so no
                    // explicit Open is needed for this query.
                    sqlConnection.Close();
                    // Only chart rows with PerimeryKey '1' are offered, and the table holds just
                    // ID and Name; this is what the dialog receives through datasorce.
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select ID,Name from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1'", sqlConnection);
                    DataTable dataTable = new DataTable();
                    sqlDataAdapter.Fill(dataTable);
                    sqlConnection.Close();
                    // The dialog gets the same credential set as the query above, chosen by the
                    // same NoeKarbar test, so any database work of its own reaches the same
                    // catalog.
                    Sarfadlha sarfadlha = new Sarfadlha();
                    if (NoeKarbar != "1")
                    {
                        sarfadlha.SERVER = this.SERVER;
                        sarfadlha.USER = this.USER;
                        sarfadlha.PASSWORD = this.PASSWORD;
                        sarfadlha.BANK = this.BANK;
                    }
                    if (NoeKarbar == "1")
                    {
                        sarfadlha.SERVER = this.MANAGESERVER;
                        sarfadlha.USER = this.MANAGEUSER;
                        sarfadlha.PASSWORD = this.MANAGEPASSWORD;
                        sarfadlha.BANK = this.MANAGEBANK;
                    }
                    sarfadlha.datasorce = dataTable;
                    // ShowDialog blocks until the dialog closes, and the values are read only
                    // after that, so whatever CodeHesan and NameHesan hold at that moment
                    // overwrite both boxes.
                    sarfadlha.ShowDialog();
                    this.Txt_CodeHesab_T.Text = sarfadlha.CodeHesan;
                    this.Txt_NameHesab_T.Text = sarfadlha.NameHesan;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same lookup as Txt_CodeHesab_T_KeyDown, but for Txt_CodeHesabAsli and Txt_NameHesabAsli,
        /// and it also stores the dialog's id in masir.
        /// </summary>
        private void Txt_CodeHesabAsli_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Space)
                {
                    SqlConnection sqlConnection = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        sqlConnection = new SqlConnection(string.Concat(new string[]
						{
							"Data Source=",
							this.SERVER,
							";Initial Catalog=",
							this.BANK,
							";User ID=",
							this.USER,
							";Password=",
							this.PASSWORD,
							";"
						}));
                    }
                    if (NoeKarbar == "1")
                    {
                        sqlConnection = new SqlConnection(string.Concat(new string[]
						{
							"Data Source=",
							this.MANAGESERVER,
							";Initial Catalog=",
							this.MANAGEBANK,
							";User ID=",
							this.MANAGEUSER,
							";Password=",
							this.MANAGEPASSWORD,
							";"
						}));
                    }
                    sqlConnection.Close();
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select ID,Name from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1'", sqlConnection);
                    DataTable dataTable = new DataTable();
                    sqlDataAdapter.Fill(dataTable);
                    sqlConnection.Close();
                    Sarfadlha sarfadlha = new Sarfadlha();
                    if (NoeKarbar != "1")
                    {
                        sarfadlha.SERVER = this.SERVER;
                        sarfadlha.USER = this.USER;
                        sarfadlha.PASSWORD = this.PASSWORD;
                        sarfadlha.BANK = this.BANK;
                    }
                    if (NoeKarbar == "1")
                    {
                        sarfadlha.SERVER = this.MANAGESERVER;
                        sarfadlha.USER = this.MANAGEUSER;
                        sarfadlha.PASSWORD = this.MANAGEPASSWORD;
                        sarfadlha.BANK = this.MANAGEBANK;
                    }
                    sarfadlha.datasorce = dataTable;
                    sarfadlha.ShowDialog();
                    this.Txt_CodeHesabAsli.Text = sarfadlha.CodeHesan;
                    this.Txt_NameHesabAsli.Text = sarfadlha.NameHesan;
                    this.masir = sarfadlha.id;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Saves the header settings into the Tbl_TitrVaOnvan row with id '2'. The text of
        /// Txt_PaneveshtFactor goes to the Adress column, so the footer is stored there. All four
        /// values are passed as parameters, so quotes or Persian text in them reach the table as
        /// typed.
        /// </summary>
        private void radButton14_Click_1(object sender, EventArgs e)
        {
            SqlConnection sqlConnection = new SqlConnection();
            try
            {
                if (NoeKarbar != "1")
                {
                    sqlConnection = new SqlConnection(string.Concat(new string[]
					{
						"Data Source=",
						this.SERVER,
						";Initial Catalog=",
						this.BANK,
						";User ID=",
						this.USER,
						";Password=",
						this.PASSWORD,
						";"
					}));
                }
                if (NoeKarbar == "1")
                {
                    sqlConnection = new SqlConnection(string.Concat(new string[]
					{
						"Data Source=",
						this.MANAGESERVER,
						";Initial Catalog=",
						this.MANAGEBANK,
						";User ID=",
						this.MANAGEUSER,
						";Password=",
						this.MANAGEPASSWORD,
						";"
					}));
                }
                // Open is called explicitly here because ExecuteNonQuery, unlike an adapter's
                // Fill, needs a connection that is already open.
                sqlConnection.Open();
                // Only an UPDATE is issued. If no row with id '2' exists, zero rows change, and
                // the message below still appears because the row count that ExecuteNonQuery
                // returns is not read.
                SqlCommand sqlCommand = new SqlCommand("Update Tbl_TitrVaOnvan Set Titr=@Titr,Adress=@Adress,Telephon=@Telephon,NameSherkat=@NameSherkat where id='2'", sqlConnection);
                sqlCommand.Parameters.AddWithValue("@Titr", this.Txt_TitreFactor.Text);
                sqlCommand.Parameters.AddWithValue("@Adress", this.Txt_PaneveshtFactor.Text);
                sqlCommand.Parameters.AddWithValue("@Telephon", this.Txt_TelefonFactor.Text);
                sqlCommand.Parameters.AddWithValue("@NameSherkat", this.Txt_namesherkat.Text);
                sqlCommand.ExecuteNonQuery();
                sqlConnection.Close();
                // Reached only when Open and ExecuteNonQuery both return without throwing.
                MessageBox.Show("تیتر و پانوشت با موفقیت بروزرسانی گردید");
            }
            catch (Exception ex)
            {
                sqlConnection.Close();
                MessageBox.Show(ex.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void اضافهبهلیستپخشToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void Txt_CodeHesab_Add_TextChanged(object sender, EventArgs e)
        {
        }

        private void Txt_CodeHesab_Add_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Lookup for Txt_CodeHesab_Add2 and Txt_NameHesab_Add2, the pair whose limits
        /// radButton21_Click writes. The dialog's id goes to MasireSarfasl, which
        /// Txt_CodeHesab_msh_KeyDown also writes, so whichever of the two lookups ran last decides
        /// that field's value.
        /// </summary>
        private void radTextBox2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Space)
                {
                    SqlConnection sqlConnection = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        sqlConnection = new SqlConnection(string.Concat(new string[]
						{
							"Data Source=",
							this.SERVER,
							";Initial Catalog=",
							this.BANK,
							";User ID=",
							this.USER,
							";Password=",
							this.PASSWORD,
							";"
						}));
                    }
                    if (NoeKarbar == "1")
                    {
                        sqlConnection = new SqlConnection(string.Concat(new string[]
						{
							"Data Source=",
							this.MANAGESERVER,
							";Initial Catalog=",
							this.MANAGEBANK,
							";User ID=",
							this.MANAGEUSER,
							";Password=",
							this.MANAGEPASSWORD,
							";"
						}));
                    }
                    sqlConnection.Close();
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select ID,Name from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1'", sqlConnection);
                    DataTable dataTable = new DataTable();
                    sqlDataAdapter.Fill(dataTable);
                    sqlConnection.Close();
                    Sarfadlha sarfadlha = new Sarfadlha();
                    if (NoeKarbar != "1")
                    {
                        sarfadlha.SERVER = this.SERVER;
                        sarfadlha.USER = this.USER;
                        sarfadlha.PASSWORD = this.PASSWORD;
                        sarfadlha.BANK = this.BANK;
                    }
                    if (NoeKarbar == "1")
                    {
                        sarfadlha.SERVER = this.MANAGESERVER;
                        sarfadlha.USER = this.MANAGEUSER;
                        sarfadlha.PASSWORD = this.MANAGEPASSWORD;
                        sarfadlha.BANK = this.MANAGEBANK;
                    }
                    sarfadlha.datasorce = dataTable;
                    sarfadlha.ShowDialog();
                    this.Txt_CodeHesab_Add2.Text = sarfadlha.CodeHesan;
                    this.Txt_NameHesab_Add2.Text = sarfadlha.NameHesan;
                    this.MasireSarfasl = sarfadlha.id;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets TedadSabt and Baze on one chart account. The boxes are tested in order (name, code,
        /// Tedad, Baze), and the first empty one stops the save with a warning. Only exact ""
        /// counts as empty, so a box holding spaces passes the test and fails later in int.Parse.
        /// </summary>
        private void radButton21_Click(object sender, EventArgs e)
        {
            SqlConnection sqlConnection = new SqlConnection();
            try
            {
                if (this.Txt_NameHesab_Add2.Text == "")
                {
                    MessageBox.Show("لطفا کد حساب را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    if (this.Txt_CodeHesab_Add2.Text == "")
                    {
                        MessageBox.Show("لطفا نام حساب را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        if (this.Txt_Tedad_Add.Text == "")
                        {
                            MessageBox.Show("لطفا تعداد روز را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            if (this.Txt_Baze.Text == "")
                            {
                                MessageBox.Show("لطفا بازه موردنظر را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            else
                            {
                                sqlConnection = new SqlConnection();
                                if (NoeKarbar != "1")
                                {
                                    sqlConnection = new SqlConnection(string.Concat(new string[]
									{
										"Data Source=",
										this.SERVER,
										";Initial Catalog=",
										this.BANK,
										";User ID=",
										this.USER,
										";Password=",
										this.PASSWORD,
										";"
									}));
                                }
                                if (NoeKarbar == "1")
                                {
                                    sqlConnection = new SqlConnection(string.Concat(new string[]
									{
										"Data Source=",
										this.MANAGESERVER,
										";Initial Catalog=",
										this.MANAGEBANK,
										";User ID=",
										this.MANAGEUSER,
										";Password=",
										this.MANAGEPASSWORD,
										";"
									}));
                                }
                                sqlConnection.Open();
                                // The three numbers go into the SQL text through int.Parse, so a
                                // non-numeric value throws FormatException, which the catch
                                // reports before any command is sent. Example: Tedad "5", Baze
                                // "30" and code "0101" give set TedadSabt=N'5',Baze=N'30' where
                                // ID=N'101', because int.Parse drops the leading zero.
                                SqlCommand sqlCommand = new SqlCommand(string.Concat(new object[]
								{
									"Update Table_Sarfasl_Hesab set TedadSabt=N'",
									int.Parse(this.Txt_Tedad_Add.Text),
									"',Baze=N'",
									int.Parse(this.Txt_Baze.Text),
									"' where ID=N'",
									int.Parse(this.Txt_CodeHesab_Add2.Text),
									"' and Name=@Name "
								}), sqlConnection);
                                // The row must match on Name as well as ID. If the name box is
                                // edited after the lookup, the UPDATE changes no row and the
                                // message below still appears.
                                sqlCommand.Parameters.AddWithValue("@Name", this.Txt_NameHesab_Add2.Text);
                                sqlCommand.ExecuteNonQuery();
                                sqlConnection.Close();
                                MessageBox.Show("محدودیت ثبت برای صرفصل موردنظر اعمال گردید");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                sqlConnection.Close();
                MessageBox.Show(ex.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void radLabel104_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes the number in Txt_RaseCheck into the Tbl_RaseCheck row with id 1. Only an exactly
        /// empty box is rejected with the warning; any other text goes on to int.Parse.
        /// </summary>
        private void radButton19_Click(object sender, EventArgs e)
        {
            SqlConnection sqlConnection = new SqlConnection();
            try
            {
                if (this.Txt_RaseCheck.Text == "")
                {
                    MessageBox.Show("لطفا تعداد روز راس چک را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    sqlConnection = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        sqlConnection = new SqlConnection(string.Concat(new string[]
						{
							"Data Source=",
							this.SERVER,
							";Initial Catalog=",
							this.BANK,
							";User ID=",
							this.USER,
							";Password=",
							this.PASSWORD,
							";"
						}));
                    }
                    if (NoeKarbar == "1")
                    {
                        sqlConnection = new SqlConnection(string.Concat(new string[]
						{
							"Data Source=",
							this.MANAGESERVER,
							";Initial Catalog=",
							this.MANAGEBANK,
							";User ID=",
							this.MANAGEUSER,
							";Password=",
							this.MANAGEPASSWORD,
							";"
						}));
                    }
                    sqlConnection.Open();
                    // Example: "30" gives Update Tbl_RaseCheck SET Rasecheck=N'30' WHERE id=1.
                    // Text such as "30 days" throws in int.Parse, and the catch ends the handler
                    // with no message.
                    SqlCommand sqlCommand = new SqlCommand(string.Concat(new object[]
					{
						"Update Tbl_RaseCheck SET Rasecheck=N'",
						int.Parse(this.Txt_RaseCheck.Text),
						"' WHERE id=1"
					}), sqlConnection);
                    sqlCommand.ExecuteNonQuery();
                    sqlConnection.Close();
                    MessageBox.Show("راس چک ثبت گردید");
                }
            }
            catch
            {
                sqlConnection.Close();
            }
        }

        private void radTextBox30_TextChanged(object sender, EventArgs e)
        {
        }

        private void radButton82_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills Txt_Bedehkari_msh and Txt_BestankariMsh with document names from Table_Asnad for
        /// the account code in Txt_CodeHesab_msh. Names from rows with a positive Bedehi go to the
        /// first list, and names from rows with a positive Bestankari go to the second. Both lists
        /// are cleared first, so they hold the names of the code typed last.
        /// </summary>
        private void radTextBox1_TextChanged(object sender, EventArgs e)
        {
            SqlConnection sqlConnection = new SqlConnection();
            try
            {
                if (NoeKarbar != "1")
                {
                    sqlConnection = new SqlConnection(string.Concat(new string[]
					{
						"Data Source=",
						this.SERVER,
						";Initial Catalog=",
						this.BANK,
						";User ID=",
						this.USER,
						";Password=",
						this.PASSWORD,
						";"
					}));
                }
                if (NoeKarbar == "1")
                {
                    sqlConnection = new SqlConnection(string.Concat(new string[]
					{
						"Data Source=",
						this.MANAGESERVER,
						";Initial Catalog=",
						this.MANAGEBANK,
						";User ID=",
						this.MANAGEUSER,
						";Password=",
						this.MANAGEPASSWORD,
						";"
					}));
                }
                this.Txt_Bedehkari_msh.Items.Clear();
                this.Txt_BestankariMsh.Items.Clear();
                sqlConnection.Open();
                // The code is parsed with int.Parse, so an empty or non-numeric Txt_CodeHesab_msh
                // throws here and nothing is added. Example: "1101" gives WHERE
                // CodeHesabShenavar='1101' AND Bedehi>0.
                SqlCommand sqlCommand = new SqlCommand("SELECT Bedehi,Code,Name FROM Table_Asnad WHERE CodeHesabShenavar='" + int.Parse(this.Txt_CodeHesab_msh.Text) + "' AND Bedehi>0", sqlConnection);
                IDataReader dataReader = sqlCommand.ExecuteReader();
                while (dataReader.Read())
                {
                    // Only column index 2, Name, is read. Each matching document row adds one
                    // entry, so the same name can appear several times.
                    this.Txt_Bedehkari_msh.Items.Add(dataReader[2].ToString());
                }
                // Closing and reopening ends the first reader before the second command runs.
                // Without multiple active result sets, a SqlConnection allows only one open reader
                // at a time.
                sqlConnection.Close();
                sqlConnection.Open();
                SqlCommand sqlCommand2 = new SqlCommand("SELECT Bestankari,Code,Name FROM Table_Asnad WHERE CodeHesabShenavar='" + int.Parse(this.Txt_CodeHesab_msh.Text) + "' AND Bestankari>0", sqlConnection);
                IDataReader dataReader2 = sqlCommand2.ExecuteReader();
                while (dataReader2.Read())
                {
                    this.Txt_BestankariMsh.Items.Add(dataReader2[2].ToString());
                }
                sqlConnection.Close();
            }
            catch
            {
                sqlConnection.Close();
            }
        }

        /// <summary>
        /// Lookup for the floating-centre pair Txt_CodeHesab_msh and Txt_NameHesab_msh. Like
        /// radTextBox2_KeyDown, it stores the dialog's id in MasireSarfasl.
        /// </summary>
        private void Txt_CodeHesab_msh_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Space)
                {
                    SqlConnection sqlConnection = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        sqlConnection = new SqlConnection(string.Concat(new string[]
						{
							"Data Source=",
							this.SERVER,
							";Initial Catalog=",
							this.BANK,
							";User ID=",
							this.USER,
							";Password=",
							this.PASSWORD,
							";"
						}));
                    }
                    if (NoeKarbar == "1")
                    {
                        sqlConnection = new SqlConnection(string.Concat(new string[]
						{
							"Data Source=",
							this.MANAGESERVER,
							";Initial Catalog=",
							this.MANAGEBANK,
							";User ID=",
							this.MANAGEUSER,
							";Password=",
							this.MANAGEPASSWORD,
							";"
						}));
                    }
                    sqlConnection.Close();
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select ID,Name from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1'", sqlConnection);
                    DataTable dataTable = new DataTable();
                    sqlDataAdapter.Fill(dataTable);
                    sqlConnection.Close();
                    Sarfadlha sarfadlha = new Sarfadlha();
                    if (NoeKarbar != "1")
                    {
                        sarfadlha.SERVER = this.SERVER;
                        sarfadlha.USER = this.USER;
                        sarfadlha.PASSWORD = this.PASSWORD;
                        sarfadlha.BANK = this.BANK;
                    }
                    if (NoeKarbar == "1")
                    {
                        sarfadlha.SERVER = this.MANAGESERVER;
                        sarfadlha.USER = this.MANAGEUSER;
                        sarfadlha.PASSWORD = this.MANAGEPASSWORD;
                        sarfadlha.BANK = this.MANAGEBANK;
                    }
                    sarfadlha.datasorce = dataTable;
                    sarfadlha.ShowDialog();
                    this.Txt_CodeHesab_msh.Text = sarfadlha.CodeHesan;
                    this.Txt_NameHesab_msh.Text = sarfadlha.NameHesan;
                    this.MasireSarfasl = sarfadlha.id;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Inserts one Tbl_MarakezeShenavar row from the floating-centre fields: account code,
        /// account name, centre title, and the text currently shown in the debit and credit lists.
        /// Each click adds another row, and nothing here looks for an existing centre with the same
        /// code.
        /// </summary>
        private void radButton31_Click_1(object sender, EventArgs e)
        {
            SqlConnection sqlConnection = new SqlConnection();
            try
            {
                // The four checkboxes become 0/1 ints, each 0 unless its box is checked when the
                // button is clicked.
                int faghatBestankari = 0;
                int faghatBestankariEnteghal = 0;
                int bedehkari = 0;
                int bestankar = 0;
                if (this.CheckBox_Bedehkari.Checked)
                {
                    bedehkari = 1;
                }
                if (this.CheckBox_Bestankar.Checked)
                {
                    bestankar = 1;
                }
                if (this.CheckBox_FBE.Checked)
                {
                    faghatBestankariEnteghal = 1;
                }
                if (this.CheckBox_FB.Checked)
                {
                    faghatBestankari = 1;
                }
                if (NoeKarbar != "1")
                {
                    sqlConnection = new SqlConnection(string.Concat(new string[]
					{
						"Data Source=",
						this.SERVER,
						";Initial Catalog=",
						this.BANK,
						";User ID=",
						this.USER,
						";Password=",
						this.PASSWORD,
						";"
					}));
                }
                if (NoeKarbar == "1")
                {
                    sqlConnection = new SqlConnection(string.Concat(new string[]
					{
						"Data Source=",
						this.MANAGESERVER,
						";Initial Catalog=",
						this.MANAGEBANK,
						";User ID=",
						this.MANAGEUSER,
						";Password=",
						this.MANAGEPASSWORD,
						";"
					}));
                }
                sqlConnection.Open();
                // Values map to columns by position. CheckBox_FB's flag lands in
                // VabasteBeBedehkari, CheckBox_FBE's in VabasteBeBestankari, CheckBox_Bedehkari's
                // in FaghatBedehkari and CheckBox_Bestankar's in FaghatBestankari. Example: code
                // "1101" with only CheckBox_Bedehkari checked writes N'1101' first and then
                // N'0',N'0',N'1',N'0' for those four columns. A non-numeric code throws in
                // int.Parse, nothing is inserted and the catch shows the error.
                SqlCommand sqlCommand = new SqlCommand(string.Concat(new object[]
				{
					"Insert Into Tbl_MarakezeShenavar (CodeHesab,NameHesab,OnvaneMarkaz,OnvanBedehi,OnvaneBestankari,VabasteBeBedehkari,VabasteBeBestankari,FaghatBedehkari,FaghatBestankari) Values(N'",
					int.Parse(this.Txt_CodeHesab_msh.Text),
					"',@NameHesab,@OnvaneMarkaz,@OnvanBedehi,@OnvaneBestankari,N'",
					faghatBestankari,
					"',N'",
					faghatBestankariEnteghal,
					"',N'",
					bedehkari,
					"',N'",
					bestankar,
					"')"
				}), sqlConnection);
                sqlCommand.Parameters.AddWithValue("@NameHesab", this.Txt_NameHesab_msh.Text);
                sqlCommand.Parameters.AddWithValue("@OnvaneMarkaz", this.Txt_OnvanMsh.Text);
                // The two list values are taken from their .Text, the text each list shows at
                // click time, rather than from a chosen item index.
                sqlCommand.Parameters.AddWithValue("@OnvanBedehi", this.Txt_Bedehkari_msh.Text);
                sqlCommand.Parameters.AddWithValue("@OnvaneBestankari", this.Txt_BestankariMsh.Text);
                sqlCommand.ExecuteNonQuery();
                sqlConnection.Close();
                // Shown only when the INSERT returned without throwing.
                MessageBox.Show("مرکز شناور با موفقیت ثبت گردید");
            }
            catch (Exception ex)
            {
                sqlConnection.Close();
                MessageBox.Show(ex.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Checking CheckBox_FB sets the other three boxes to unchecked; unchecking it changes
        /// nothing. When one of those boxes changes from checked to unchecked, its own handler
        /// below runs but, finding its box unchecked, leaves the rest alone.
        /// </summary>
        private void CheckBox_FB_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (!this.CheckBox_FB.Checked) return;
            this.CheckBox_FBE.Checked = false;
            this.CheckBox_Bestankar.Checked = false;
            this.CheckBox_Bedehkari.Checked = false;
        }

        /// <summary>
        /// Same rule for CheckBox_FBE: checking it unchecks CheckBox_FB,
        /// CheckBox_Bestankar and CheckBox_Bedehkari.
        /// </summary>
        private void CheckBox_FBE_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (!this.CheckBox_FBE.Checked) return;
            this.CheckBox_FB.Checked = false;
            this.CheckBox_Bestankar.Checked = false;
            this.CheckBox_Bedehkari.Checked = false;
        }

        /// <summary>
        /// Same rule for CheckBox_Bestankar: checking it unchecks the other three.
        /// </summary>
        private void CheckBox_Bestankar_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (!this.CheckBox_Bestankar.Checked) return;
            this.CheckBox_FB.Checked = false;
            this.CheckBox_FBE.Checked = false;
            this.CheckBox_Bedehkari.Checked = false;
        }

        /// <summary>
        /// Same rule for CheckBox_Bedehkari: checking it unchecks the other three.
        /// </summary>
        private void CheckBox_Bedehkari_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (!this.CheckBox_Bedehkari.Checked) return;
            this.CheckBox_FB.Checked = false;
            this.CheckBox_FBE.Checked = false;
            this.CheckBox_Bestankar.Checked = false;
        }
    }
}
