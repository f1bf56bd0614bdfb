/*
 * Validates the route form, records a visitor's weekday assignment in Tbl_MasirVizitor and reloads
 * a grid with that visitor's schedule. The weekday text is first turned into a sort code, then the
 * form is checked top to bottom, and the first failed check shows a message and stops. One
 * connection, chosen by user type, is opened and closed around every single command. Two
 * independent branches follow: by unit (radCheckBox18), which asks whether to link the whole
 * region, and by customer (radCheckBox17), which also marks the customer in Tbl_USER. Afterwards
 * the schedule grid is reloaded and the form fields are cleared.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
	public partial class MainForm : RadForm
	{
		/// <summary>
		/// Runs the whole save in one try block, so any exception is shown by the catch and the
		/// method still reaches the field reset at the end. This includes a FormatException from
		/// int.Parse on a non-numeric code box. The early returns from validation or duplicate
		/// checks leave before that reset, so the user's entries stay on screen for correction.
		/// </summary>
		private void radButton57_Click(object sender, EventArgs e)
		{
			SqlConnection sqlConnection = null;
			try
			{
				// codeRozeHafte is stored as CodeRozeHafte, which the final grid query sorts by, so the six
				// weekday names map to 1 through 6 in week order. Text matching none of them
				// leaves codeRozeHafte at 0, which sorts ahead of every named day.
				int codeRozeHafte = 0;
				if (this.Txt_RoozHafte.Text == "شنبه")
				{
					codeRozeHafte = 1;
				}
				if (this.Txt_RoozHafte.Text == "یکشنبه")
				{
					codeRozeHafte = 2;
				}
				if (this.Txt_RoozHafte.Text == "دوشنبه")
				{
					codeRozeHafte = 3;
				}
				if (this.Txt_RoozHafte.Text == "سه شنبه")
				{
					codeRozeHafte = 4;
				}
				if (this.Txt_RoozHafte.Text == "چهارشنبه")
				{
					codeRozeHafte = 5;
				}
				if (this.Txt_RoozHafte.Text == "پنجشنبه")
				{
					codeRozeHafte = 6;
				}
				// The checks run in this order and only the first failure is reported; the
				// customer-name check applies only when the per-customer mode is ticked, and an
				// empty unit or route counts as unchosen only in the per-unit mode, which stores
				// them. Both modes may be ticked at once, and then both branches below run in
				// turn on the same connection.
				if (!this.radCheckBox18.Checked && !this.radCheckBox17.Checked)
				{
					MessageBox.Show("لطفا یکی حالات ثبت را تیک بزنید را انتخاب نمایید");
					return;
				}
				else if (this.Txt_NameVizitor.Text == "")
				{
					MessageBox.Show("لطفا ویزیتور مورد نظر را انتخاب نمایید");
					return;
				}
				else if (this.Txt_Vahed.Text == "-" || (this.radCheckBox18.Checked && this.Txt_Vahed.Text == ""))
				{
					MessageBox.Show("لطفا واحد نظر را انتخاب نمایید");
					return;
				}
				else if (this.Txt_Masir1.Text == "-" || (this.radCheckBox18.Checked && this.Txt_Masir1.Text == ""))
				{
					MessageBox.Show("لطفا یک مسیر را برای ویزیتور مورد نظر را انتخاب نمایید");
					return;
				}
				else if (this.radCheckBox17.Checked && (this.Txt_Moshtari_Masir.Text == "-" || this.Txt_Moshtari_Masir.Text == ""))
				{
					MessageBox.Show("لطفا نام مشتری مورد نظر را انتخاب نمایید");
					return;
				}
				else if (this.Txt_RoozHafte.Text == "-" || this.Txt_RoozHafte.Text == "")
				{
					MessageBox.Show("لطفا روز هفته را انتخاب نمایید");
					return;
				}
				else
				{
					sqlConnection = new SqlConnection();
					// NoeKarbar "1" selects the MANAGE* server, catalog and credentials, and any
					// other value uses the regular ones. The two tests are complementary, so
					// exactly one string is built and the empty connection from the line above is
					// always replaced.
					if (this.NoeKarbar != "1")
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
					if (this.NoeKarbar == "1")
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
					// Per-unit mode. The warning dialog's YESNO text decides the path. The
					// negative answer opens the UserVizitor dialog and saves a single row. The
					// affirmative answer checks the route for an existing visitor, saves the row
					// and then stamps the visitor on every Tbl_USER row of that region. Any other
					// value saves nothing, but the grid is still refreshed.
					if (this.radCheckBox18.Checked)
					{
						string javab = "";
						MessageBoxWarning messageBoxWarning = new MessageBoxWarning();
						messageBoxWarning.MATN = "کاربر گرامی آیا تمایل دارید تمام مشتریان واحد انتخاب شده را به ویزیتور مورد نظر مرتبط نمایید ؟";
						messageBoxWarning.ShowDialog();
						javab = messageBoxWarning.YESNO;
						if (javab == "خیر")
						{
							// The dialog gets the same connection settings chosen above. It gets
							// the route, visitor code and name, weekday and date only when the
							// unit box holds the region value. int.Parse here throws on a
							// non-numeric visitor code before the dialog opens.
							UserVizitor userVizitor = new UserVizitor();
							if (this.NoeKarbar != "1")
							{
								userVizitor.SERVER = this.SERVER;
								userVizitor.USER = this.USER;
								userVizitor.PASSWORD = this.PASSWORD;
								userVizitor.BANK = this.BANK;
								if (this.Txt_Vahed.Text == "منطقه")
								{
									userVizitor.Mantaghe1 = this.Txt_Masir1.Text;
									userVizitor.CodeViziror = int.Parse(this.Txt_CodeVizito_Masir.Text);
									userVizitor.NameVizitor = this.Txt_NameVizitor.Text;
									userVizitor.RozeHafte = this.Txt_RoozHafte.Text;
									userVizitor.DATA = this.radLabel14.Text;
								}
							}
							if (this.NoeKarbar == "1")
							{
								userVizitor.SERVER = this.MANAGESERVER;
								userVizitor.USER = this.MANAGEUSER;
								userVizitor.PASSWORD = this.MANAGEPASSWORD;
								userVizitor.BANK = this.MANAGEBANK;
								if (this.Txt_Vahed.Text == "منطقه")
								{
									userVizitor.Mantaghe1 = this.Txt_Masir1.Text;
									userVizitor.CodeViziror = int.Parse(this.Txt_CodeVizito_Masir.Text);
									userVizitor.NameVizitor = this.Txt_NameVizitor.Text;
									userVizitor.RozeHafte = this.Txt_RoozHafte.Text;
									userVizitor.DATA = this.radLabel14.Text;
								}
							}
							userVizitor.ShowDialog();
							// Only a check value of 1 set by the dialog commits the insert. The
							// unused route slots Masir2 to Masir4 and the customer code are stored
							// as '0', the customer name as '-', and NoeSabt as the per-unit label.
							if (userVizitor.check == 1)
							{
								sqlConnection.Open();
								SqlCommand insertCommand = new SqlCommand("Insert Into Tbl_MasirVizitor (CodeVizitor,NameVizitor,RozeHafte,Masir1,Masir2,Masir3,Masir4,Moshtari,CodeMoshtari,DATA,Mantaghe,CodeRozeHafte,NoeSabt) Values(@CodeVizitor,@NameVizitor,@RozeHafte,@Masir1,N'0',N'0',N'0',N'-',N'0',@DATA,@Mantaghe,@CodeRozeHafte,N'بر اساس واحد')", sqlConnection);
								// Parsing and re-formatting normalises the visitor code, e.g.
								// "007" becomes 7 and is sent as "7". It also rejects non-numeric
								// text with a FormatException before anything is written.
								insertCommand.Parameters.AddWithValue("@CodeVizitor", int.Parse(this.Txt_CodeVizito_Masir.Text).ToString());
								insertCommand.Parameters.AddWithValue("@NameVizitor", this.Txt_NameVizitor.Text);
								insertCommand.Parameters.AddWithValue("@RozeHafte", this.Txt_RoozHafte.Text);
								insertCommand.Parameters.AddWithValue("@Masir1", this.Txt_Masir1.Text);
								insertCommand.Parameters.AddWithValue("@DATA", this.radLabel14.Text);
								insertCommand.Parameters.AddWithValue("@Mantaghe", this.Txt_Vahed.Text);
								// Stores the weekday number worked out at the top of the method,
								// e.g. the fourth listed day is saved as "4", which the grid query
								// orders by.
								insertCommand.Parameters.AddWithValue("@CodeRozeHafte", codeRozeHafte.ToString());
								insertCommand.ExecuteNonQuery();
								sqlConnection.Close();
								MessageBox.Show("مسیر ویزیتور با موفقیت ثبت گردید");
							}
						}
						if (javab == "بله")
						{
							int tedadMasir1 = 0;
							int tedadMasir2 = 0;
							int tedadMasir3 = 0;
							int tedadMasir4 = 0;
							// Each count is a single-row scalar read on its own open/close cycle,
							// and the while loop just keeps the last value. All four queries
							// filter on Masir1 equal to the chosen route and differ only in which
							// column COUNT skips when null.
							sqlConnection.Open();
							SqlCommand countCommand1 = new SqlCommand("select count(Masir1) from Tbl_MasirVizitor where Masir1=@Masir1 ", sqlConnection);
							countCommand1.Parameters.AddWithValue("@Masir1", this.Txt_Masir1.Text);
							SqlDataReader sqlDataReader = countCommand1.ExecuteReader();
							while (sqlDataReader.Read())
							{
								tedadMasir1 = int.Parse(sqlDataReader[0].ToString());
							}
							sqlConnection.Close();
							sqlConnection.Open();
							SqlCommand countCommand2 = new SqlCommand("select count(Masir2) from Tbl_MasirVizitor where Masir1=@Masir1 ", sqlConnection);
							countCommand2.Parameters.AddWithValue("@Masir1", this.Txt_Masir1.Text);
							sqlDataReader = countCommand2.ExecuteReader();
							while (sqlDataReader.Read())
							{
								tedadMasir2 = int.Parse(sqlDataReader[0].ToString());
							}
							sqlConnection.Close();
							sqlConnection.Open();
							SqlCommand countCommand3 = new SqlCommand("select count(Masir3) from Tbl_MasirVizitor where Masir1=@Masir1  ", sqlConnection);
							countCommand3.Parameters.AddWithValue("@Masir1", this.Txt_Masir1.Text);
							sqlDataReader = countCommand3.ExecuteReader();
							while (sqlDataReader.Read())
							{
								tedadMasir3 = int.Parse(sqlDataReader[0].ToString());
							}
							sqlConnection.Close();
							sqlConnection.Open();
							SqlCommand countCommand4 = new SqlCommand("select count(Masir4) from Tbl_MasirVizitor where Masir1=@Masir1  ", sqlConnection);
							countCommand4.Parameters.AddWithValue("@Masir1", this.Txt_Masir1.Text);
							sqlDataReader = countCommand4.ExecuteReader();
							while (sqlDataReader.Read())
							{
								tedadMasir4 = int.Parse(sqlDataReader[0].ToString());
							}
							sqlConnection.Close();
							// A count of 1 or more in any column means the route already has a
							// visitor, and the method stops without writing. The row insert and
							// region update happen only when all four counts are 0.
							if (tedadMasir1 >= 1)
							{
								MessageBox.Show("قبلا برای این مسیر ویزیتور مشخص شده است");
								return;
							}
							else if (tedadMasir2 >= 1)
							{
								MessageBox.Show("قبلا برای این مسیر ویزیتور مشخص شده است");
								return;
							}
							else if (tedadMasir3 >= 1)
							{
								MessageBox.Show("قبلا برای این مسیر ویزیتور مشخص شده است");
								return;
							}
							else if (tedadMasir4 >= 1)
							{
								MessageBox.Show("قبلا برای این مسیر ویزیتور مشخص شده است");
								return;
							}
							else if (tedadMasir1 == 0 && tedadMasir2 == 0 && tedadMasir3 == 0 && tedadMasir4 == 0)
							{
								sqlConnection.Open();
								SqlCommand insertCommand2 = new SqlCommand("Insert Into Tbl_MasirVizitor (CodeVizitor,NameVizitor,RozeHafte,Masir1,Masir2,Masir3,Masir4,Moshtari,CodeMoshtari,DATA,Mantaghe,CodeRozeHafte,NoeSabt) Values(@CodeVizitor,@NameVizitor,@RozeHafte,@Masir1,N'0',N'0',N'0',N'-',N'0',@DATA,@Mantaghe,@CodeRozeHafte,N'بر اساس واحد')", sqlConnection);
								insertCommand2.Parameters.AddWithValue("@CodeVizitor", int.Parse(this.Txt_CodeVizito_Masir.Text).ToString());
								insertCommand2.Parameters.AddWithValue("@NameVizitor", this.Txt_NameVizitor.Text);
								insertCommand2.Parameters.AddWithValue("@RozeHafte", this.Txt_RoozHafte.Text);
								insertCommand2.Parameters.AddWithValue("@Masir1", this.Txt_Masir1.Text);
								insertCommand2.Parameters.AddWithValue("@DATA", this.radLabel14.Text);
								insertCommand2.Parameters.AddWithValue("@Mantaghe", this.Txt_Vahed.Text);
								insertCommand2.Parameters.AddWithValue("@CodeRozeHafte", codeRozeHafte.ToString());
								insertCommand2.ExecuteNonQuery();
								sqlConnection.Close();
								// The Tbl_USER update matches MANTAGHE against the route text, so
								// every customer whose region equals the chosen route gets this
								// visitor, weekday and date. The success message appears only when
								// the unit box holds the region value.
								if (this.Txt_Vahed.Text == "منطقه")
								{
									if (this.Txt_Masir1.Text != "")
									{
										sqlConnection.Open();
										SqlCommand updateCommand = new SqlCommand("update Tbl_USER set CodeVizitor=@CodeVizitor,NameVizitor=@NameVizitor,RozeHafte=@RozeHafte,DATA=@DATA where MANTAGHE=@Mantaghe ", sqlConnection);
										updateCommand.Parameters.AddWithValue("@CodeVizitor", int.Parse(this.Txt_CodeVizito_Masir.Text).ToString());
										updateCommand.Parameters.AddWithValue("@NameVizitor", this.Txt_NameVizitor.Text);
										updateCommand.Parameters.AddWithValue("@RozeHafte", this.Txt_RoozHafte.Text);
										updateCommand.Parameters.AddWithValue("@DATA", this.radLabel14.Text);
										updateCommand.Parameters.AddWithValue("@Mantaghe", this.Txt_Masir1.Text);
										updateCommand.ExecuteNonQuery();
										sqlConnection.Close();
									}
									MessageBox.Show("مسیر ویزیتور با موفقیت ثبت گردید");
								}
							}
						}
					}
					// Per-customer mode. tedadMoshtari tests the customer itself: a Tbl_USER row with this
					// ID and a non-zero CodeVizitor counts as already assigned. tedadMasir1 to tedadMasir4
					// repeat the per-unit route checks, so a route already recorded also blocks a
					// single-customer assignment.
					if (this.radCheckBox17.Checked)
					{
						int tedadMoshtari = 0;
						int tedadMasir1 = 0;
						int tedadMasir2 = 0;
						int tedadMasir3 = 0;
						int tedadMasir4 = 0;
						sqlConnection.Open();
						SqlCommand countUserCommand = new SqlCommand("select count(ID) from Tbl_USER where ID=@ID and CodeVizitor!=0 ", sqlConnection);
						// Txt_CodeShakhs_Masir must hold a number. It is the Tbl_USER ID looked up
						// here, is later stored as CodeMoshtari, and is the key of the update
						// further down.
						countUserCommand.Parameters.AddWithValue("@ID", int.Parse(this.Txt_CodeShakhs_Masir.Text).ToString());
						SqlDataReader sqlDataReader = countUserCommand.ExecuteReader();
						while (sqlDataReader.Read())
						{
							tedadMoshtari = int.Parse(sqlDataReader[0].ToString());
						}
						sqlConnection.Close();
						sqlConnection.Open();
						SqlCommand countCommand5 = new SqlCommand("select count(Masir1) from Tbl_MasirVizitor where Masir1=@Masir1 ", sqlConnection);
						countCommand5.Parameters.AddWithValue("@Masir1", this.Txt_Masir1.Text);
						sqlDataReader = countCommand5.ExecuteReader();
						while (sqlDataReader.Read())
						{
							tedadMasir1 = int.Parse(sqlDataReader[0].ToString());
						}
						sqlConnection.Close();
						sqlConnection.Open();
						SqlCommand countCommand6 = new SqlCommand("select count(Masir2) from Tbl_MasirVizitor where Masir1=@Masir1 ", sqlConnection);
						countCommand6.Parameters.AddWithValue("@Masir1", this.Txt_Masir1.Text);
						sqlDataReader = countCommand6.ExecuteReader();
						while (sqlDataReader.Read())
						{
							tedadMasir2 = int.Parse(sqlDataReader[0].ToString());
						}
						sqlConnection.Close();
						sqlConnection.Open();
						SqlCommand countCommand7 = new SqlCommand("select count(Masir3) from Tbl_MasirVizitor where Masir1=@Masir1  ", sqlConnection);
						countCommand7.Parameters.AddWithValue("@Masir1", this.Txt_Masir1.Text);
						sqlDataReader = countCommand7.ExecuteReader();
						while (sqlDataReader.Read())
						{
							tedadMasir3 = int.Parse(sqlDataReader[0].ToString());
						}
						sqlConnection.Close();
						sqlConnection.Open();
						SqlCommand countCommand8 = new SqlCommand("select count(Masir4) from Tbl_MasirVizitor where Masir1=@Masir1  ", sqlConnection);
						countCommand8.Parameters.AddWithValue("@Masir1", this.Txt_Masir1.Text);
						sqlDataReader = countCommand8.ExecuteReader();
						while (sqlDataReader.Read())
						{
							tedadMasir4 = int.Parse(sqlDataReader[0].ToString());
						}
						sqlConnection.Close();
						// The customer check is reported before the route checks, each with its
						// own message, and nothing is written unless all five counts are 0.
						if (tedadMoshtari == 1)
						{
							MessageBox.Show("قبلا برای این شخص ویزیتور مشخص شده است");
							return;
						}
						else if (tedadMasir1 >= 1)
						{
							MessageBox.Show("قبلا برای این مسیر ویزیتور مشخص شده است");
							return;
						}
						else if (tedadMasir2 >= 1)
						{
							MessageBox.Show("قبلا برای این مسیر ویزیتور مشخص شده است");
							return;
						}
						else if (tedadMasir3 >= 1)
						{
							MessageBox.Show("قبلا برای این مسیر ویزیتور مشخص شده است");
							return;
						}
						else if (tedadMasir4 >= 1)
						{
							MessageBox.Show("قبلا برای این مسیر ویزیتور مشخص شده است");
							return;
						}
						else if (tedadMoshtari == 0 && tedadMasir1 == 0 && tedadMasir2 == 0 && tedadMasir3 == 0 && tedadMasir4 == 0)
						{
							sqlConnection.Open();
							// Route columns and Mantaghe are stored as '-' because this row is
							// tied to one customer rather than a route. NoeSabt carries the
							// per-customer label that the grid shows in its last column.
							SqlCommand insertCommand3 = new SqlCommand("Insert Into Tbl_MasirVizitor (CodeVizitor,NameVizitor,RozeHafte,Masir1,Masir2,Masir3,Masir4,Moshtari,CodeMoshtari,DATA,Mantaghe,CodeRozeHafte,NoeSabt) Values(@CodeVizitor,@NameVizitor,@RozeHafte,N'-',N'-',N'-',N'-',@Moshtari,@CodeMoshtari,@DATA,N'-',@CodeRozeHafte,N'بر اساس مشتریان')", sqlConnection);
							insertCommand3.Parameters.AddWithValue("@CodeVizitor", int.Parse(this.Txt_CodeVizito_Masir.Text).ToString());
							insertCommand3.Parameters.AddWithValue("@NameVizitor", this.Txt_NameVizitor.Text);
							insertCommand3.Parameters.AddWithValue("@RozeHafte", this.Txt_RoozHafte.Text);
							insertCommand3.Parameters.AddWithValue("@Moshtari", this.Txt_Moshtari_Masir.Text);
							insertCommand3.Parameters.AddWithValue("@CodeMoshtari", int.Parse(this.Txt_CodeShakhs_Masir.Text).ToString());
							insertCommand3.Parameters.AddWithValue("@DATA", this.radLabel14.Text);
							insertCommand3.Parameters.AddWithValue("@CodeRozeHafte", codeRozeHafte.ToString());
							insertCommand3.ExecuteNonQuery();
							sqlConnection.Close();
							sqlConnection.Open();
							// Marks the customer in Tbl_USER with the same visitor, weekday and
							// date. This is what makes the tedadMoshtari check reject a second assignment
							// for this customer later.
							SqlCommand updateCommand2 = new SqlCommand("update Tbl_USER set CodeVizitor=@CodeVizitor,NameVizitor=@NameVizitor,RozeHafte=@RozeHafte,DATA=@DATA Where ID=@ID ", sqlConnection);
							updateCommand2.Parameters.AddWithValue("@CodeVizitor", int.Parse(this.Txt_CodeVizito_Masir.Text).ToString());
							updateCommand2.Parameters.AddWithValue("@NameVizitor", this.Txt_NameVizitor.Text);
							updateCommand2.Parameters.AddWithValue("@RozeHafte", this.Txt_RoozHafte.Text);
							updateCommand2.Parameters.AddWithValue("@DATA", this.radLabel14.Text);
							updateCommand2.Parameters.AddWithValue("@ID", int.Parse(this.Txt_CodeShakhs_Masir.Text).ToString());
							updateCommand2.ExecuteNonQuery();
							sqlConnection.Close();
							MessageBox.Show("مسیر ویزیتور با موفقیت ثبت گردید");
						}
					}
					// Runs after whichever branches ran, including when nothing was saved, so the
					// grid always shows the current schedule for the visitor name in the box.
					sqlConnection.Open();
					// Rows are matched by visitor name rather than code, numbered by ID and
					// ordered by CodeRozeHafte, so the days appear in week order. The Persian
					// aliases become the grid headers.
					SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS 'ردیف',RozeHafte as 'روز هفته',CodeVizitor as 'کد ویزیتور',NameVizitor as 'نام ویزیتور',Masir1 as 'مسیر 1',Masir2 as 'مسیر 2',Masir3 as 'مسیر 3',Masir4 as 'مسیر 4',Moshtari as 'نام مشتری',DATA as 'تاریخ ثبت',NoeSabt as 'ثبت بر اساس' from Tbl_MasirVizitor where NameVizitor=@NameVizitor ORDER BY CodeRozeHafte ", sqlConnection);
					sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@NameVizitor", this.Txt_NameVizitor.Text);
					DataTable dataTable = new DataTable();
					sqlDataAdapter.Fill(dataTable);
					this.GV_Shanbe.DataSource = dataTable;
					// The indexes follow the eleven columns of the select in order, so adding or
					// reordering a selected column shifts every width and alignment below.
					this.GV_Shanbe.Columns[0].Width = 80;
					this.GV_Shanbe.Columns[0].TextAlignment = ContentAlignment.MiddleCenter;
					this.GV_Shanbe.Columns[1].Width = 100;
					this.GV_Shanbe.Columns[1].TextAlignment = ContentAlignment.MiddleCenter;
					this.GV_Shanbe.Columns[2].Width = 150;
					this.GV_Shanbe.Columns[2].TextAlignment = ContentAlignment.MiddleCenter;
					this.GV_Shanbe.Columns[3].Width = 150;
					this.GV_Shanbe.Columns[3].TextAlignment = ContentAlignment.MiddleCenter;
					this.GV_Shanbe.Columns[4].Width = 150;
					this.GV_Shanbe.Columns[4].TextAlignment = ContentAlignment.MiddleCenter;
					this.GV_Shanbe.Columns[5].Width = 150;
					this.GV_Shanbe.Columns[5].TextAlignment = ContentAlignment.MiddleCenter;
					this.GV_Shanbe.Columns[6].Width = 200;
					this.GV_Shanbe.Columns[6].TextAlignment = ContentAlignment.MiddleCenter;
					this.GV_Shanbe.Columns[7].Width = 200;
					this.GV_Shanbe.Columns[7].TextAlignment = ContentAlignment.MiddleCenter;
					this.GV_Shanbe.Columns[8].Width = 200;
					this.GV_Shanbe.Columns[8].TextAlignment = ContentAlignment.MiddleCenter;
					this.GV_Shanbe.Columns[9].Width = 200;
					this.GV_Shanbe.Columns[9].TextAlignment = ContentAlignment.MiddleCenter;
					this.GV_Shanbe.Columns[10].Width = 200;
					this.GV_Shanbe.Columns[10].TextAlignment = ContentAlignment.MiddleCenter;
					sqlConnection.Close();
				}
			}
			catch (Exception ex)
			{
				// Shows the full exception text, stack trace included, and then falls through to
				// the field reset below.
				MessageBox.Show(ex.ToString());
				if (sqlConnection != null)
				{
					sqlConnection.Dispose();
				}
			}
			// Reached after success or a caught exception, but not after an early return. Clearing
			// the visitor name and code means the next save needs a fresh selection.
			this.Txt_CodeShakhs_Masir.Text = "";
			this.Txt_Moshtari_Masir.Text = "";
			this.Txt_Vahed.Text = "";
			this.Txt_Masir1.Text = "";
			this.Txt_RoozHafte.Text = "";
			this.Txt_CodeVizito_Masir.Text = "";
			this.Txt_NameVizitor.Text = "";
		}
	}
}
