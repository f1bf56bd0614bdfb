namespace WELSATRA
{
	using System;
	using WELSATRA;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;
	using System.Diagnostics;
	using System.Runtime.CompilerServices;
	using System.Text.RegularExpressions;
	using System.Windows.Forms;
	using Telerik.WinControls;
	using Telerik.WinControls.Data;
	using Telerik.WinControls.Primitives;
	using Telerik.WinControls.Layouts;
	using Telerik.WinControls.Themes;
	using Telerik.WinControls.UI;
	public partial class FBFroosh : RadForm
	{
		private void radButton1_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = MessageBox.Show("ایا اطمینان دارید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
			bool confirmed = dialogResult == DialogResult.Yes;
			if (confirmed)
			{
				string codeAnbar = "-";
				AnbarZayeat anbarZayeat = new AnbarZayeat();
				anbarZayeat.ShowDialog();
				codeAnbar = anbarZayeat.codeanbar;
				bool anbarEntekhabNashode = codeAnbar == "-";
				if (anbarEntekhabNashode)
				{
					MessageBox.Show("شما انباری را انتخاب نکرده اید");
					AnbarZayeat anbarZayeatDobare = new AnbarZayeat();
					anbarZayeatDobare.ShowDialog();
					codeAnbar = anbarZayeatDobare.codeanbar;
				}
				MessageBox.Show(codeAnbar);
				try
				{
					using (SqlConnection sqlConnection = new SqlConnection(string.Concat(new string[]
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
					})))
					{
					sqlConnection.Open();
					SqlTransaction sqlTransaction = sqlConnection.BeginTransaction();
					for (int i = 0; i <= this.GV_FactorBargasht.Rows.Count - 1; i++)
					{
						string mablaghTakhfif = "0";
						string mablaghBaTakhfif = "0";
						bool takhfifDarad = this.Txt_DTHKF.Text != "0";
						if (takhfifDarad)
						{
							long takhfif = Convert.ToInt64(this.GV_FactorBargasht.Rows[i].Cells[23].Value.ToString()) * Convert.ToInt64(this.Txt_DTHKF.Text) / 100L;
							mablaghTakhfif = takhfif.ToString();
							long baTakhfif = Convert.ToInt64(this.GV_FactorBargasht.Rows[i].Cells[23].Value.ToString()) - Convert.ToInt64(mablaghTakhfif);
							mablaghBaTakhfif = baTakhfif.ToString();
						}
						bool takhfifNadarad = this.Txt_DTHKF.Text == "0";
						if (takhfifNadarad)
						{
							mablaghBaTakhfif = this.GV_FactorBargasht.Rows[i].Cells[23].Value.ToString();
						}
						int shomareFactorKharid = int.Parse(this.Txt_ShomareFactorKarid.Text);
						int shomareFactorBargasht = int.Parse(this.Txt_ShomareFactorBargasht.Text);
						int codeMoshtari = int.Parse(this.Txt_CodeMoshtari.Text);
						string nameMoshtari = this.Txt_NameMoshtari.Text;
						string nameVizitor = this.Txt_NameVizitor.Text;
						int codeVizitor = int.Parse(this.Txt_CodeVizitor.Text);
						string ellatBargasht = this.Txt_EllatBargasht.Text;
						int codeKala = int.Parse(this.GV_FactorBargasht.Rows[i].Cells[1].Value.ToString());
						string nameKala = this.GV_FactorBargasht.Rows[i].Cells[2].Value.ToString();
						int palet = int.Parse(this.GV_FactorBargasht.Rows[i].Cells[3].Value.ToString());
						int karton = int.Parse(this.GV_FactorBargasht.Rows[i].Cells[4].Value.ToString());
						int baste = int.Parse(this.GV_FactorBargasht.Rows[i].Cells[5].Value.ToString());
						int tedad = int.Parse(this.GV_FactorBargasht.Rows[i].Cells[6].Value.ToString());
						int tedadKol = int.Parse(this.GV_FactorBargasht.Rows[i].Cells[7].Value.ToString());
						int nerkhPaye = int.Parse(this.GV_FactorBargasht.Rows[i].Cells[8].Value.ToString());
						int mablaghKol = int.Parse(this.GV_FactorBargasht.Rows[i].Cells[9].Value.ToString());
						int jayezeM = int.Parse(this.GV_FactorBargasht.Rows[i].Cells[11].Value.ToString());
						string jayezeD = this.GV_FactorBargasht.Rows[i].Cells[10].Value.ToString();
						int takhfifM = int.Parse(this.GV_FactorBargasht.Rows[i].Cells[13].Value.ToString());
						string takhfifD = this.GV_FactorBargasht.Rows[i].Cells[12].Value.ToString();
						int maliatM = int.Parse(this.GV_FactorBargasht.Rows[i].Cells[17].Value.ToString());
						string maliatD = this.GV_FactorBargasht.Rows[i].Cells[16].Value.ToString();
						int avarezM = int.Parse(this.GV_FactorBargasht.Rows[i].Cells[15].Value.ToString());
						string avarezD = this.GV_FactorBargasht.Rows[i].Cells[14].Value.ToString();
						int arzeshAfzoodeM = int.Parse(this.GV_FactorBargasht.Rows[i].Cells[19].Value.ToString());
						string arzeshAfzoodeD = this.GV_FactorBargasht.Rows[i].Cells[18].Value.ToString();
						int hazineHamlM = int.Parse(this.GV_FactorBargasht.Rows[i].Cells[21].Value.ToString());
						string hazineHamlD = this.GV_FactorBargasht.Rows[i].Cells[20].Value.ToString();
						string vipCode = this.GV_FactorBargasht.Rows[i].Cells[24].Value.ToString();
						string tarikh = this.Txt_Tarikh.Text;
						string codeShenasai = this.GV_FactorBargasht.Rows[i].Cells[24].Value.ToString();
						string noeBargasht = this.Txt_NoeBargasht.Text;
						string keshvar = this.Txt_keshvar.Text;
						string shahr = this.Txt_shahr.Text;
						string shahrestan = this.Txt_Shahrestan.Text;
						string mantaghe = this.Txt_mantaghe.Text;
						string makan = this.Txt_makan.Text;
						string codeGrohKala = this.GV_FactorBargasht.Rows[i].Cells[26].Value.ToString();
						string codeAnbarKala = this.GV_FactorBargasht.Rows[i].Cells[25].Value.ToString();
						int fiKharid = int.Parse(this.GV_FactorBargasht.Rows[i].Cells[27].Value.ToString());
						int mablaghNahaeeBaTakhfif = int.Parse(mablaghBaTakhfif);
						SqlCommand sqlCommand = new SqlCommand("Insert Into Tbl_BargashtAzFroosh (ShomareFactorFroosh,ShomareFactorBargasht,CodeShakhs,NameShakhs,NameVizitor,CodeVizitor,EllatBargasht,CodeKala,NameKala,Palet,Karton,Baste,Tedad,TedadKol,NerkhPaye,MablaghKol,JayezeM,JayezeD,TakhfifM,TakhfifD,MaliatM,MaliatD,AvarezM,AvarezD,ArzeshAfzoodeM,ArzeshAfzoodeD,HazineHamlM,HazineHamlD,MablaghNahaee,DataAdd,Karbar,VipCode,NoeBargasht,Keshvar,Ostan,Shahr,Shahrestan,Mantaghe,Makan,CodeGrohKala,CodeAnbar,FiKharid,MNBETHKF) Values(@Column1,@Column2,@Column3,@Column4,@Column5,@Column6,@Column7,@Column8,@Column9,@Column10,@Column11,@Column12,@Column13,@Column14,@Column15,@Column16,@Column17,@Column18,@Column19,@Column20,@Column21,@Column22,@Column23,@Column24,@Column25,@Column26,@Column27,@Column28,@Column29,@Column30,@Column31,@Column32,@Column33,@Column34,@Column35,@Column36,@Column37,@Column38,@Column39,@Column40,@Column41,@Column42,@Column43)", sqlConnection);
						sqlCommand.Transaction = sqlTransaction;
						sqlCommand.Parameters.AddWithValue("@Column1 ", SqlDbType.Int).Value = this.Txt_ShomareFactorKarid.Text;
						sqlCommand.Parameters.AddWithValue("@Column2 ", SqlDbType.Int).Value = this.Txt_ShomareFactorBargasht.Text;
						sqlCommand.Parameters.AddWithValue("@Column3 ", SqlDbType.Int).Value = this.Txt_CodeMoshtari.Text;
						sqlCommand.Parameters.AddWithValue("@Column4 ", SqlDbType.NVarChar).Value = this.Txt_NameMoshtari.Text;
						sqlCommand.Parameters.AddWithValue("@Column5 ", SqlDbType.NVarChar).Value = this.Txt_NameVizitor.Text;
						sqlCommand.Parameters.AddWithValue("@Column6 ", SqlDbType.Int).Value = this.Txt_CodeVizitor.Text;
						sqlCommand.Parameters.AddWithValue("@Column7 ", SqlDbType.NVarChar).Value = this.Txt_EllatBargasht.Text;
						sqlCommand.Parameters.AddWithValue("@Column8 ", SqlDbType.Int).Value = this.GV_FactorBargasht.Rows[i].Cells[1].Value;
						sqlCommand.Parameters.AddWithValue("@Column9 ", SqlDbType.NVarChar).Value = this.GV_FactorBargasht.Rows[i].Cells[2].Value;
						sqlCommand.Parameters.AddWithValue("@Column10", SqlDbType.Int).Value = this.GV_FactorBargasht.Rows[i].Cells[3].Value;
						sqlCommand.Parameters.AddWithValue("@Column11", SqlDbType.Int).Value = this.GV_FactorBargasht.Rows[i].Cells[4].Value;
						sqlCommand.Parameters.AddWithValue("@Column12", SqlDbType.Int).Value = this.GV_FactorBargasht.Rows[i].Cells[5].Value;
						sqlCommand.Parameters.AddWithValue("@Column13", SqlDbType.Int).Value = this.GV_FactorBargasht.Rows[i].Cells[6].Value;
						sqlCommand.Parameters.AddWithValue("@Column14", SqlDbType.Int).Value = this.GV_FactorBargasht.Rows[i].Cells[7].Value;
						sqlCommand.Parameters.AddWithValue("@Column15", SqlDbType.BigInt).Value = this.GV_FactorBargasht.Rows[i].Cells[8].Value;
						sqlCommand.Parameters.AddWithValue("@Column16", SqlDbType.BigInt).Value = this.GV_FactorBargasht.Rows[i].Cells[9].Value;
						sqlCommand.Parameters.AddWithValue("@Column17", SqlDbType.NVarChar).Value = this.GV_FactorBargasht.Rows[i].Cells[11].Value;
						sqlCommand.Parameters.AddWithValue("@Column18", SqlDbType.BigInt).Value = this.GV_FactorBargasht.Rows[i].Cells[10].Value;
						sqlCommand.Parameters.AddWithValue("@Column19", SqlDbType.NVarChar).Value = this.GV_FactorBargasht.Rows[i].Cells[13].Value;
						sqlCommand.Parameters.AddWithValue("@Column20", SqlDbType.BigInt).Value = this.GV_FactorBargasht.Rows[i].Cells[12].Value;
						sqlCommand.Parameters.AddWithValue("@Column21", SqlDbType.NVarChar).Value = this.GV_FactorBargasht.Rows[i].Cells[17].Value;
						sqlCommand.Parameters.AddWithValue("@Column22", SqlDbType.BigInt).Value = this.GV_FactorBargasht.Rows[i].Cells[16].Value;
						sqlCommand.Parameters.AddWithValue("@Column23", SqlDbType.BigInt).Value = this.GV_FactorBargasht.Rows[i].Cells[15].Value;
						sqlCommand.Parameters.AddWithValue("@Column24", SqlDbType.BigInt).Value = this.GV_FactorBargasht.Rows[i].Cells[14].Value;
						sqlCommand.Parameters.AddWithValue("@Column25", SqlDbType.BigInt).Value = this.GV_FactorBargasht.Rows[i].Cells[19].Value;
						sqlCommand.Parameters.AddWithValue("@Column26", SqlDbType.BigInt).Value = this.GV_FactorBargasht.Rows[i].Cells[18].Value;
						sqlCommand.Parameters.AddWithValue("@Column27", SqlDbType.BigInt).Value = this.GV_FactorBargasht.Rows[i].Cells[21].Value;
						sqlCommand.Parameters.AddWithValue("@Column28", SqlDbType.BigInt).Value = this.GV_FactorBargasht.Rows[i].Cells[20].Value;
						sqlCommand.Parameters.AddWithValue("@Column29", SqlDbType.BigInt).Value = this.GV_FactorBargasht.Rows[i].Cells[23].Value;
						sqlCommand.Parameters.AddWithValue("@Column30", SqlDbType.NVarChar).Value = this.Txt_Tarikh.Text;
						sqlCommand.Parameters.AddWithValue("@Column31", SqlDbType.NVarChar).Value = this.Karbar;
						sqlCommand.Parameters.AddWithValue("@Column32", SqlDbType.NVarChar).Value = this.GV_FactorBargasht.Rows[i].Cells[24].Value;
						sqlCommand.Parameters.AddWithValue("@Column33", SqlDbType.NVarChar).Value = this.Txt_NoeBargasht.Text;
						sqlCommand.Parameters.AddWithValue("@Column34", SqlDbType.NVarChar).Value = this.Txt_keshvar.Text;
						sqlCommand.Parameters.AddWithValue("@Column35", SqlDbType.NVarChar).Value = "-";
						sqlCommand.Parameters.AddWithValue("@Column36", SqlDbType.NVarChar).Value = this.Txt_shahr.Text;
						sqlCommand.Parameters.AddWithValue("@Column37", SqlDbType.NVarChar).Value = this.Txt_Shahrestan.Text;
						sqlCommand.Parameters.AddWithValue("@Column38", SqlDbType.NVarChar).Value = this.Txt_mantaghe.Text;
						sqlCommand.Parameters.AddWithValue("@Column39", SqlDbType.NVarChar).Value = this.Txt_makan.Text;
						sqlCommand.Parameters.AddWithValue("@Column40", SqlDbType.NVarChar).Value = this.GV_FactorBargasht.Rows[i].Cells[26].Value.ToString();
						sqlCommand.Parameters.AddWithValue("@Column41", SqlDbType.NVarChar).Value = this.GV_FactorBargasht.Rows[i].Cells[25].Value.ToString();
						sqlCommand.Parameters.AddWithValue("@Column42", SqlDbType.BigInt).Value = int.Parse(this.GV_FactorBargasht.Rows[i].Cells[27].Value.ToString());
						sqlCommand.Parameters.AddWithValue("@Column43", SqlDbType.BigInt).Value = int.Parse(mablaghBaTakhfif);
						sqlCommand.ExecuteNonQuery();
						SqlCommand zayeatCommand = new SqlCommand("Insert Into Tbl_Zayeat(CodeKala,NameKala,PALET,KARTON,BASTE,Tedad,TedadKhales,DataAdd,CodeShenasai,MablaghKol,ShomareFactor,CodeAnbar) Values (@CodeKala,@NameKala,@Palet,@Karton,@Baste,@Tedad,@TedadKhales,@DataAdd,@CodeShenasai,@MablaghKol,@ShomareFactor,@CodeAnbar)", sqlConnection);
						zayeatCommand.Transaction = sqlTransaction;
						zayeatCommand.Parameters.AddWithValue("@CodeKala", int.Parse(this.GV_FactorBargasht.Rows[i].Cells[1].Value.ToString()).ToString());
						zayeatCommand.Parameters.AddWithValue("@NameKala", this.GV_FactorBargasht.Rows[i].Cells[2].Value.ToString());
						zayeatCommand.Parameters.AddWithValue("@Palet", int.Parse(this.GV_FactorBargasht.Rows[i].Cells[3].Value.ToString()).ToString());
						zayeatCommand.Parameters.AddWithValue("@Karton", int.Parse(this.GV_FactorBargasht.Rows[i].Cells[4].Value.ToString()).ToString());
						zayeatCommand.Parameters.AddWithValue("@Baste", int.Parse(this.GV_FactorBargasht.Rows[i].Cells[5].Value.ToString()).ToString());
						zayeatCommand.Parameters.AddWithValue("@Tedad", int.Parse(this.GV_FactorBargasht.Rows[i].Cells[6].Value.ToString()).ToString());
						zayeatCommand.Parameters.AddWithValue("@TedadKhales", int.Parse(this.GV_FactorBargasht.Rows[i].Cells[7].Value.ToString()).ToString());
						zayeatCommand.Parameters.AddWithValue("@DataAdd", this.Txt_Tarikh.Text);
						zayeatCommand.Parameters.AddWithValue("@CodeShenasai", this.GV_FactorBargasht.Rows[i].Cells[24].Value.ToString());
						zayeatCommand.Parameters.AddWithValue("@MablaghKol", int.Parse(this.GV_FactorBargasht.Rows[i].Cells[9].Value.ToString()).ToString());
						zayeatCommand.Parameters.AddWithValue("@ShomareFactor", int.Parse(this.Txt_ShomareFactorKarid.Text).ToString());
						zayeatCommand.Parameters.AddWithValue("@CodeAnbar", int.Parse(codeAnbar).ToString());
						zayeatCommand.ExecuteNonQuery();
						SqlCommand daryaftCommand = new SqlCommand("Update Tbl_Daryaft Set MablaghBargasht=@MablaghBargasht,NoeBargasht=@NoeBargasht where ShomareFactor=@ShomareFactor", sqlConnection);
						daryaftCommand.Transaction = sqlTransaction;
						daryaftCommand.Parameters.AddWithValue("@MablaghBargasht", int.Parse(this.Txt_MablaghBargasht.Text).ToString());
						daryaftCommand.Parameters.AddWithValue("@NoeBargasht", this.Txt_NoeBargasht.Text);
						daryaftCommand.Parameters.AddWithValue("@ShomareFactor", int.Parse(this.Txt_ShomareFactorKarid.Text).ToString());
						daryaftCommand.ExecuteNonQuery();
					}
					sqlTransaction.Commit();
					sqlConnection.Close();
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.ToString());
					return;
				}
				MessageBoxInfo messageBoxInfo = new MessageBoxInfo();
				messageBoxInfo.MATN = "فاکتور مورد نظر با موفقیت برگشت داده شد و اقلام به انبار ضایعات منتقل گردیدند";
				messageBoxInfo.ShowDialog();
			}
		}

		private void Txt_CodeMoshtari_Leave(object sender, EventArgs e)
		{
			try
			{
				using (SqlConnection sqlConnection = new SqlConnection(string.Concat(new string[]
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
				})))
				{
				sqlConnection.Open();
				SqlCommand selectCommand = new SqlCommand("select COUNT(CodeShakhs) from Tbl_AsnadeDaryafti where CodeShakhs='" + int.Parse(this.Txt_CodeMoshtari.Text) + "' and Vaziat=N'درجریان وصول'", sqlConnection);
				IDataReader dataReader = selectCommand.ExecuteReader();
				string vosoolNashode = "";
				while (dataReader.Read())
				{
					vosoolNashode = dataReader[0].ToString();
				}
				sqlConnection.Close();
				sqlConnection.Open();
				SqlCommand bargashtiCommand = new SqlCommand("select COUNT(CodeShakhs) from Tbl_AsnadeDaryafti where CodeShakhs='" + int.Parse(this.Txt_CodeMoshtari.Text) + "' and Vaziat=N'برگشت داده شده'", sqlConnection);
				IDataReader bargashtiReader = bargashtiCommand.ExecuteReader();
				string bargashti = "";
				while (bargashtiReader.Read())
				{
					bargashti = bargashtiReader[0].ToString();
				}
				sqlConnection.Close();
				if (vosoolNashode != "0" || bargashti != "0")
				{
					MessageBoxInfo messageBoxInfo = new MessageBoxInfo();
					messageBoxInfo.MATN = "شخص مورد نظر دارای  " + vosoolNashode + "  چک وصول نشده و  " + bargashti + "   چک برگشتی می باشد   ";
					messageBoxInfo.ShowDialog();
				}
				}
			}
			catch
			{
			}
		}

		private void Txt_Etelaat_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
		{
		}

		private void Txt_CodeKala_TextChanged(object sender, EventArgs e)
		{
			try
			{
				this.Txt_Etelaat.Items.Clear();
				SqlConnection sqlConnection = new SqlConnection(string.Concat(new string[]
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
				sqlConnection.Open();
				SqlCommand selectCommand = new SqlCommand("select SHfactor,DataAdd,NerkhPaye,FiMasraf,NameKala from Tbl_PishFactor where CodeKala=@CodeKala and CodeShakhs=@CodeShakhs ", sqlConnection);
				selectCommand.Parameters.AddWithValue("@CodeKala", int.Parse(this.Txt_CodeKala.Text).ToString());
				selectCommand.Parameters.AddWithValue("@CodeShakhs", this.Txt_CodeMoshtari.Text);
				IDataReader dataReader = selectCommand.ExecuteReader();
				while (dataReader.Read())
				{
					string etelaat = "شماره فاکتور " + dataReader[0].ToString() + " تاریخ فاکتور  " + dataReader[1].ToString() + " نرخ پایه " + dataReader[2].ToString() + " نرخ مصرف " + dataReader[3].ToString();
					this.Txt_Etelaat.Text = etelaat;
					this.Txt_Etelaat.Items.Add(etelaat);
					this.Txt_NameKala.Text = dataReader[4].ToString();
				}
				sqlConnection.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		private void GV_FactorBargasht_CellFormatting(object sender, CellFormattingEventArgs e)
		{
			this.GV_FactorBargasht.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();
		}
		private void radGroupBox3_Click(object sender, EventArgs e)
		{
		}
		private void Txt_DTHKF_TextChanged(object sender, EventArgs e)
		{
			bool isEmpty = this.Txt_DTHKF.Text == "" || this.Txt_DTHKF.Text == "-";
			if (isEmpty)
			{
				this.Txt_DTHKF.Text = "0";
			}
		}
		private void radButton2_Click(object sender, EventArgs e)
		{
			try
			{
				using (SqlConnection sqlConnection = new SqlConnection(string.Concat(new string[]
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
				})))
				{
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				saveFileDialog.Filter = "save file|*.rtf";
				bool saved = saveFileDialog.ShowDialog() == DialogResult.OK;
				if (saved)
				{
					sqlConnection.Open();
					Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();
					stiReport.Load("FaktorBargashtAzForoosh.mrt");
					stiReport.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("Connection1", "Integrated Security=False;Data Source=" + this.SERVER + ";Initial Catalog=" + this.BANK + ";User ID=" + this.USER + ";Password=" + this.PASSWORD));
					stiReport.Compile();
					stiReport["Shomarefactor"] = int.Parse(this.Txt_ShomareFactorBargasht.Text);
					stiReport.Render();
					string filePath = "";
					bool hasExtension = saveFileDialog.FileName.EndsWith(".rtf");
					if (hasExtension)
					{
						filePath = saveFileDialog.FileName;
					}
					else
					{
						filePath = saveFileDialog.FileName + ".rtf";
					}
					stiReport.ExportDocument(Stimulsoft.Report.StiExportFormat.Rtf, filePath);
					Process.Start(filePath);
				}
				}
			}
			catch
			{
			}
		}
		private void Txt_CodeHesab_TextChanged(object sender, EventArgs e)
		{
			try
			{
				SqlConnection sqlConnection = new SqlConnection(string.Concat(new string[]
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
				sqlConnection.Open();
				SqlCommand selectCommand = new SqlCommand("Select Name From Table_Sarfasl_Hesab Where ID=N'" + int.Parse(this.Txt_CodeHesab.Text) + "' ", sqlConnection);
				IDataReader dataReader = selectCommand.ExecuteReader();
				string nameHesab = "";
				while (dataReader.Read())
				{
					nameHesab = dataReader[0].ToString();
				}
				sqlConnection.Close();
				this.Txt_Namehesab.Text = nameHesab;
			}
			catch
			{
			}
		}
		private void Txt_Namehesab_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
		{
			string[] parts = Regex.Split(this.Txt_Namehesab.Text, "\\D+");
			foreach (string part in parts)
			{
				bool hasDigits = !string.IsNullOrEmpty(part);
				if (hasDigits)
				{
					int code = int.Parse(part);
					this.Txt_CodeHesab.Text = code.ToString();
				}
			}
		}
		private void Txt_CodeHesab_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				bool isSpace = e.KeyData == Keys.Space;
				if (isSpace)
				{
					SqlConnection sqlConnection = new SqlConnection(string.Concat(new string[]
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
					sqlConnection.Close();
					SqlDataAdapter selectCommand = new SqlDataAdapter("select ID,Name from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1'", sqlConnection);
					DataTable dataTable = new DataTable();
					selectCommand.Fill(dataTable);
					sqlConnection.Close();
					Sarfadlha sarfadlha = new Sarfadlha();
					sarfadlha.SERVER = this.SERVER;
					sarfadlha.USER = this.USER;
					sarfadlha.PASSWORD = this.PASSWORD;
					sarfadlha.BANK = this.BANK;
					sarfadlha.datasorce = dataTable;
					sarfadlha.ShowDialog();
					this.Txt_CodeHesab.Text = sarfadlha.CodeHesan;
					this.Txt_Namehesab.Text = sarfadlha.NameHesan;
				}
				bool isF1 = e.KeyData == Keys.F1;
				if (isF1)
				{
					SarfaslFactorha sarfaslFactorha = new SarfaslFactorha();
					sarfaslFactorha.SERVER = this.SERVER;
					sarfaslFactorha.USER = this.USER;
					sarfaslFactorha.PASSWORD = this.PASSWORD;
					sarfaslFactorha.BANK = this.BANK;
					sarfaslFactorha.ShowDialog();
				}
			}
			catch
			{
			}
		}
		private void radButton8_Click(object sender, EventArgs e)
		{
			try
			{
				SqlConnection sqlConnection = new SqlConnection(string.Concat(new string[]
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
				AddElat addElat = new AddElat();
				addElat.SERVER = this.SERVER;
				addElat.USER = this.USER;
				addElat.PASSWORD = this.PASSWORD;
				addElat.BANK = this.BANK;
				addElat.ShowDialog();
				this.Txt_EllatBargasht.Text = addElat.Elat;
				sqlConnection.Open();
				SqlCommand selectCommand = new SqlCommand("select Elat from Tbl_ElatBargasht ", sqlConnection);
				IDataReader dataReader = selectCommand.ExecuteReader();
				AutoCompleteStringCollection autoCompleteStringCollection = new AutoCompleteStringCollection();
				while (dataReader.Read())
				{
					autoCompleteStringCollection.Add(dataReader[0].ToString());
				}
				this.Txt_EllatBargasht.AutoCompleteCustomSource = autoCompleteStringCollection;
				sqlConnection.Close();
			}
			catch
			{
			}
		}
		private void radMenuItem3_Click(object sender, EventArgs e)
		{
			Ashkas ashkas = new Ashkas
			{
				SERVER = this.SERVER,
				USER = this.USER,
				PASSWORD = this.PASSWORD,
				BANK = this.BANK,
				NoeKarbari = "خریدار"
			};
			ashkas.ShowDialog();
			this.Txt_NameMoshtari.Text = ashkas.NameShakhs;
			this.Txt_CodeMoshtari.Text = ashkas.CodeShakhs;
		}
		private void radMenuItem4_Click(object sender, EventArgs e)
		{
			Ashkas ashkas = new Ashkas
			{
				SERVER = this.SERVER,
				USER = this.USER,
				PASSWORD = this.PASSWORD,
				BANK = this.BANK,
				NoeKarbari = "فروشنده"
			};
			ashkas.ShowDialog();
			this.Txt_NameMoshtari.Text = ashkas.NameShakhs;
			this.Txt_CodeMoshtari.Text = ashkas.CodeShakhs;
		}
		private void radMenuItem5_Click(object sender, EventArgs e)
		{
			Ashkas ashkas = new Ashkas
			{
				SERVER = this.SERVER,
				USER = this.USER,
				PASSWORD = this.PASSWORD,
				BANK = this.BANK,
				NoeKarbari = "پرسنل"
			};
			ashkas.ShowDialog();
			this.Txt_NameMoshtari.Text = ashkas.NameShakhs;
			this.Txt_CodeMoshtari.Text = ashkas.CodeShakhs;
		}
		private void radMenuItem6_Click(object sender, EventArgs e)
		{
			Ashkas ashkas = new Ashkas
			{
				SERVER = this.SERVER,
				USER = this.USER,
				PASSWORD = this.PASSWORD,
				BANK = this.BANK,
				NoeKarbari = "سرمایه گذار"
			};
			ashkas.ShowDialog();
			this.Txt_NameMoshtari.Text = ashkas.NameShakhs;
			this.Txt_CodeMoshtari.Text = ashkas.CodeShakhs;
		}
		private void radMenuItem7_Click(object sender, EventArgs e)
		{
			Ashkas ashkas = new Ashkas
			{
				SERVER = this.SERVER,
				USER = this.USER,
				PASSWORD = this.PASSWORD,
				BANK = this.BANK,
				NoeKarbari = "سایر"
			};
			ashkas.ShowDialog();
			this.Txt_NameMoshtari.Text = ashkas.NameShakhs;
			this.Txt_CodeMoshtari.Text = ashkas.CodeShakhs;
		}
		private void Txt_ShomareFactorKarid_SelectedValueChanged(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The form's layout: the return's and the sales invoice's numbers, the customer, visitor and
		/// distribution manager, the customer's places, the kind, reason and account of the return,
		/// the sales lines with the menu that returns them, the returned lines with the menu that
		/// edits a part, and the total with the save, print and waste-warehouse buttons.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.radGroupBox4 = new Telerik.WinControls.UI.RadGroupBox();
			this.radGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
			this.radGroupBox3 = new Telerik.WinControls.UI.RadGroupBox();
			this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
			this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
			this.Txt_ShomareFactorBargasht = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel28 = new Telerik.WinControls.UI.RadLabel();
			this.Txt_Tarikh = new Telerik.WinControls.UI.RadLabel();
			this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
			this.Txt_ShomareFactorKarid = new Telerik.WinControls.UI.RadDropDownList();
			this.radLabel21 = new Telerik.WinControls.UI.RadLabel();
			this.Txt_CodeMoshtari = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel32 = new Telerik.WinControls.UI.RadLabel();
			this.Txt_NameMoshtari = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
			this.Txt_CodeVizitor = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel39 = new Telerik.WinControls.UI.RadLabel();
			this.Txt_NameVizitor = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
			this.Txt_CodeMasool = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel15 = new Telerik.WinControls.UI.RadLabel();
			this.Txt_NameMasool = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
			this.Txt_keshvar = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
			this.Txt_shahr = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
			this.Txt_Shahrestan = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
			this.Txt_mantaghe = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
			this.Txt_makan = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel19 = new Telerik.WinControls.UI.RadLabel();
			this.Txt_froshgah = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
			this.Txt_noefaaliat = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
			this.Txt_NoeBargasht = new Telerik.WinControls.UI.RadDropDownList();
			this.radLabel138 = new Telerik.WinControls.UI.RadLabel();
			this.Txt_EllatBargasht = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel18 = new Telerik.WinControls.UI.RadLabel();
			this.Txt_DTHKF = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel17 = new Telerik.WinControls.UI.RadLabel();
			this.Txt_CodeHesab = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel23 = new Telerik.WinControls.UI.RadLabel();
			this.Txt_Namehesab = new Telerik.WinControls.UI.RadDropDownList();
			this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
			this.Txt_CodeKala = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
			this.Txt_NameKala = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
			this.Txt_Etelaat = new Telerik.WinControls.UI.RadDropDownList();
			this.Btn_ShowFactor = new Telerik.WinControls.UI.RadButton();
			this.radButton8 = new Telerik.WinControls.UI.RadButton();
			this.radButton7 = new Telerik.WinControls.UI.RadButton();
			this.radButton2 = new Telerik.WinControls.UI.RadButton();
			this.radButton1 = new Telerik.WinControls.UI.RadButton();
			this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
			this.Txt_MablaghBargasht = new Telerik.WinControls.UI.RadTextBox();
			this.radDropDownButton2 = new Telerik.WinControls.UI.RadDropDownButton();
			this.radMenuItem3 = new Telerik.WinControls.UI.RadMenuItem();
			this.radMenuItem4 = new Telerik.WinControls.UI.RadMenuItem();
			this.radMenuItem5 = new Telerik.WinControls.UI.RadMenuItem();
			this.radMenuItem6 = new Telerik.WinControls.UI.RadMenuItem();
			this.radMenuItem7 = new Telerik.WinControls.UI.RadMenuItem();
			this.Gv_FactorForosh = new Telerik.WinControls.UI.RadGridView();
			this.GV_FactorBargasht = new Telerik.WinControls.UI.RadGridView();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.برگشتکلفاکتورToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.برگشتقسمتیازفاکتورToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.مشاهدهفرمبرگشتجزئیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.حذفردیفموردنظرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SuspendLayout();
			// 
			// radGroupBox4
			// 
			this.Controls.Add(this.radGroupBox4);
			this.radGroupBox4.Location = new System.Drawing.Point(12, 8);
			this.radGroupBox4.Name = "radGroupBox4";
			this.radGroupBox4.Size = new System.Drawing.Size(976, 118);
			this.radGroupBox4.Text = "فاکتور برگشت از فروش";
			this.radGroupBox4.Click += new System.EventHandler(this.radGroupBox4_Click);
			// 
			// radGroupBox2
			// 
			this.Controls.Add(this.radGroupBox2);
			this.radGroupBox2.Location = new System.Drawing.Point(12, 130);
			this.radGroupBox2.Name = "radGroupBox2";
			this.radGroupBox2.Size = new System.Drawing.Size(976, 84);
			this.radGroupBox2.Text = "محل و فعالیت مشتری";
			// 
			// radGroupBox3
			// 
			this.Controls.Add(this.radGroupBox3);
			this.radGroupBox3.Location = new System.Drawing.Point(12, 218);
			this.radGroupBox3.Name = "radGroupBox3";
			this.radGroupBox3.Size = new System.Drawing.Size(976, 118);
			this.radGroupBox3.Text = "نوع، علت و حساب برگشت";
			this.radGroupBox3.Click += new System.EventHandler(this.radGroupBox3_Click);
			// 
			// radGroupBox1
			// 
			this.Controls.Add(this.radGroupBox1);
			this.radGroupBox1.Location = new System.Drawing.Point(12, 340);
			this.radGroupBox1.Name = "radGroupBox1";
			this.radGroupBox1.Size = new System.Drawing.Size(976, 430);
			this.radGroupBox1.Text = "اقلام فاکتور فروش و اقلام برگشتی";
			// 
			// radGroupBox4: its labels and boxes
			// 
			this.radGroupBox4.Controls.Add(this.radLabel2);
			this.radLabel2.Location = new System.Drawing.Point(850, 28);
			this.radLabel2.Name = "radLabel2";
			this.radLabel2.Text = "شماره فاکتور برگشت";
			this.radGroupBox4.Controls.Add(this.Txt_ShomareFactorBargasht);
			this.Txt_ShomareFactorBargasht.Location = new System.Drawing.Point(740, 25);
			this.Txt_ShomareFactorBargasht.Name = "Txt_ShomareFactorBargasht";
			this.Txt_ShomareFactorBargasht.Size = new System.Drawing.Size(100, 24);
			this.radGroupBox4.Controls.Add(this.radLabel28);
			this.radLabel28.Location = new System.Drawing.Point(680, 28);
			this.radLabel28.Name = "radLabel28";
			this.radLabel28.Text = "تاریخ";
			this.radGroupBox4.Controls.Add(this.Txt_Tarikh);
			this.Txt_Tarikh.Location = new System.Drawing.Point(580, 25);
			this.Txt_Tarikh.Name = "Txt_Tarikh";
			this.Txt_Tarikh.AutoSize = false;
			this.Txt_Tarikh.Size = new System.Drawing.Size(90, 24);
			this.radGroupBox4.Controls.Add(this.radLabel1);
			this.radLabel1.Location = new System.Drawing.Point(460, 28);
			this.radLabel1.Name = "radLabel1";
			this.radLabel1.Text = "شماره فاکتور فروش";
			this.radGroupBox4.Controls.Add(this.Txt_ShomareFactorKarid);
			this.Txt_ShomareFactorKarid.Location = new System.Drawing.Point(340, 25);
			this.Txt_ShomareFactorKarid.Name = "Txt_ShomareFactorKarid";
			this.Txt_ShomareFactorKarid.Size = new System.Drawing.Size(110, 24);
			this.Txt_ShomareFactorKarid.TextChanged += new System.EventHandler(this.Txt_ShomareFactorKarid_TextChanged);
			this.Txt_ShomareFactorKarid.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.Txt_ShomareFactorKarid_SelectedIndexChanged);
			this.Txt_ShomareFactorKarid.SelectedValueChanged += new System.EventHandler(this.Txt_ShomareFactorKarid_SelectedValueChanged);
			this.radGroupBox4.Controls.Add(this.radLabel21);
			this.radLabel21.Location = new System.Drawing.Point(850, 58);
			this.radLabel21.Name = "radLabel21";
			this.radLabel21.Text = "کد مشتری";
			this.radGroupBox4.Controls.Add(this.Txt_CodeMoshtari);
			this.Txt_CodeMoshtari.Location = new System.Drawing.Point(740, 55);
			this.Txt_CodeMoshtari.Name = "Txt_CodeMoshtari";
			this.Txt_CodeMoshtari.Size = new System.Drawing.Size(100, 24);
			this.Txt_CodeMoshtari.TextChanged += new System.EventHandler(this.Txt_CodeMoshtari_TextChanged);
			this.Txt_CodeMoshtari.Leave += new System.EventHandler(this.Txt_CodeMoshtari_Leave);
			this.radGroupBox4.Controls.Add(this.radLabel32);
			this.radLabel32.Location = new System.Drawing.Point(680, 58);
			this.radLabel32.Name = "radLabel32";
			this.radLabel32.Text = "نام مشتری";
			this.radGroupBox4.Controls.Add(this.Txt_NameMoshtari);
			this.Txt_NameMoshtari.Location = new System.Drawing.Point(470, 55);
			this.Txt_NameMoshtari.Name = "Txt_NameMoshtari";
			this.Txt_NameMoshtari.Size = new System.Drawing.Size(200, 24);
			this.Txt_NameMoshtari.TextChanged += new System.EventHandler(this.Txt_NameMoshtari_TextChanged);
			this.radGroupBox4.Controls.Add(this.radLabel11);
			this.radLabel11.Location = new System.Drawing.Point(850, 88);
			this.radLabel11.Name = "radLabel11";
			this.radLabel11.Text = "کد ویزیتور";
			this.radGroupBox4.Controls.Add(this.Txt_CodeVizitor);
			this.Txt_CodeVizitor.Location = new System.Drawing.Point(740, 85);
			this.Txt_CodeVizitor.Name = "Txt_CodeVizitor";
			this.Txt_CodeVizitor.Size = new System.Drawing.Size(100, 24);
			this.Txt_CodeVizitor.TextChanged += new System.EventHandler(this.Txt_CodeVizitor_TextChanged);
			this.radGroupBox4.Controls.Add(this.radLabel39);
			this.radLabel39.Location = new System.Drawing.Point(680, 88);
			this.radLabel39.Name = "radLabel39";
			this.radLabel39.Text = "نام ویزیتور";
			this.radGroupBox4.Controls.Add(this.Txt_NameVizitor);
			this.Txt_NameVizitor.Location = new System.Drawing.Point(520, 85);
			this.Txt_NameVizitor.Name = "Txt_NameVizitor";
			this.Txt_NameVizitor.Size = new System.Drawing.Size(150, 24);
			this.Txt_NameVizitor.TextChanged += new System.EventHandler(this.Txt_NameVizitor_TextChanged);
			this.radGroupBox4.Controls.Add(this.radLabel14);
			this.radLabel14.Location = new System.Drawing.Point(430, 88);
			this.radLabel14.Name = "radLabel14";
			this.radLabel14.Text = "کد مسئول پخش";
			this.radGroupBox4.Controls.Add(this.Txt_CodeMasool);
			this.Txt_CodeMasool.Location = new System.Drawing.Point(340, 85);
			this.Txt_CodeMasool.Name = "Txt_CodeMasool";
			this.Txt_CodeMasool.Size = new System.Drawing.Size(80, 24);
			this.radGroupBox4.Controls.Add(this.radLabel15);
			this.radLabel15.Location = new System.Drawing.Point(240, 88);
			this.radLabel15.Name = "radLabel15";
			this.radLabel15.Text = "نام مسئول پخش";
			this.radGroupBox4.Controls.Add(this.Txt_NameMasool);
			this.Txt_NameMasool.Location = new System.Drawing.Point(90, 85);
			this.Txt_NameMasool.Name = "Txt_NameMasool";
			this.Txt_NameMasool.Size = new System.Drawing.Size(140, 24);
			// 
			// radGroupBox2: its labels and boxes
			// 
			this.radGroupBox2.Controls.Add(this.radLabel9);
			this.radLabel9.Location = new System.Drawing.Point(900, 25);
			this.radLabel9.Name = "radLabel9";
			this.radLabel9.Text = "کشور";
			this.radGroupBox2.Controls.Add(this.Txt_keshvar);
			this.Txt_keshvar.Location = new System.Drawing.Point(790, 22);
			this.Txt_keshvar.Name = "Txt_keshvar";
			this.Txt_keshvar.Size = new System.Drawing.Size(100, 24);
			this.radGroupBox2.Controls.Add(this.radLabel7);
			this.radLabel7.Location = new System.Drawing.Point(700, 25);
			this.radLabel7.Name = "radLabel7";
			this.radLabel7.Text = "شهر";
			this.radGroupBox2.Controls.Add(this.Txt_shahr);
			this.Txt_shahr.Location = new System.Drawing.Point(590, 22);
			this.Txt_shahr.Name = "Txt_shahr";
			this.Txt_shahr.Size = new System.Drawing.Size(100, 24);
			this.radGroupBox2.Controls.Add(this.radLabel12);
			this.radLabel12.Location = new System.Drawing.Point(500, 25);
			this.radLabel12.Name = "radLabel12";
			this.radLabel12.Text = "شهرستان";
			this.radGroupBox2.Controls.Add(this.Txt_Shahrestan);
			this.Txt_Shahrestan.Location = new System.Drawing.Point(390, 22);
			this.Txt_Shahrestan.Name = "Txt_Shahrestan";
			this.Txt_Shahrestan.Size = new System.Drawing.Size(100, 24);
			this.radGroupBox2.Controls.Add(this.radLabel16);
			this.radLabel16.Location = new System.Drawing.Point(300, 25);
			this.radLabel16.Name = "radLabel16";
			this.radLabel16.Text = "منطقه";
			this.radGroupBox2.Controls.Add(this.Txt_mantaghe);
			this.Txt_mantaghe.Location = new System.Drawing.Point(190, 22);
			this.Txt_mantaghe.Name = "Txt_mantaghe";
			this.Txt_mantaghe.Size = new System.Drawing.Size(100, 24);
			this.radGroupBox2.Controls.Add(this.radLabel6);
			this.radLabel6.Location = new System.Drawing.Point(900, 55);
			this.radLabel6.Name = "radLabel6";
			this.radLabel6.Text = "مکان";
			this.radGroupBox2.Controls.Add(this.Txt_makan);
			this.Txt_makan.Location = new System.Drawing.Point(790, 52);
			this.Txt_makan.Name = "Txt_makan";
			this.Txt_makan.Size = new System.Drawing.Size(100, 24);
			this.radGroupBox2.Controls.Add(this.radLabel19);
			this.radLabel19.Location = new System.Drawing.Point(700, 55);
			this.radLabel19.Name = "radLabel19";
			this.radLabel19.Text = "فروشگاه";
			this.radGroupBox2.Controls.Add(this.Txt_froshgah);
			this.Txt_froshgah.Location = new System.Drawing.Point(590, 52);
			this.Txt_froshgah.Name = "Txt_froshgah";
			this.Txt_froshgah.Size = new System.Drawing.Size(100, 24);
			this.radGroupBox2.Controls.Add(this.radLabel5);
			this.radLabel5.Location = new System.Drawing.Point(500, 55);
			this.radLabel5.Name = "radLabel5";
			this.radLabel5.Text = "نوع فعالیت";
			this.radGroupBox2.Controls.Add(this.Txt_noefaaliat);
			this.Txt_noefaaliat.Location = new System.Drawing.Point(390, 52);
			this.Txt_noefaaliat.Name = "Txt_noefaaliat";
			this.Txt_noefaaliat.Size = new System.Drawing.Size(100, 24);
			// 
			// radGroupBox3: its labels and boxes
			// 
			this.radGroupBox3.Controls.Add(this.radLabel3);
			this.radLabel3.Location = new System.Drawing.Point(880, 25);
			this.radLabel3.Name = "radLabel3";
			this.radLabel3.Text = "نوع برگشت";
			this.radGroupBox3.Controls.Add(this.Txt_NoeBargasht);
			this.Txt_NoeBargasht.Location = new System.Drawing.Point(740, 22);
			this.Txt_NoeBargasht.Name = "Txt_NoeBargasht";
			this.Txt_NoeBargasht.Size = new System.Drawing.Size(130, 24);
			this.radGroupBox3.Controls.Add(this.radLabel138);
			this.radLabel138.Location = new System.Drawing.Point(660, 25);
			this.radLabel138.Name = "radLabel138";
			this.radLabel138.Text = "علت برگشت";
			this.radGroupBox3.Controls.Add(this.Txt_EllatBargasht);
			this.Txt_EllatBargasht.Location = new System.Drawing.Point(360, 22);
			this.Txt_EllatBargasht.Name = "Txt_EllatBargasht";
			this.Txt_EllatBargasht.Size = new System.Drawing.Size(290, 24);
			this.radGroupBox3.Controls.Add(this.radLabel18);
			this.radLabel18.Location = new System.Drawing.Point(120, 25);
			this.radLabel18.Name = "radLabel18";
			this.radLabel18.Text = "درصد تخفیف حجمی";
			this.radGroupBox3.Controls.Add(this.Txt_DTHKF);
			this.Txt_DTHKF.Location = new System.Drawing.Point(60, 22);
			this.Txt_DTHKF.Name = "Txt_DTHKF";
			this.Txt_DTHKF.Size = new System.Drawing.Size(50, 24);
			this.Txt_DTHKF.TextChanged += new System.EventHandler(this.Txt_DTHKF_TextChanged);
			this.radGroupBox3.Controls.Add(this.radLabel17);
			this.radLabel17.Location = new System.Drawing.Point(880, 55);
			this.radLabel17.Name = "radLabel17";
			this.radLabel17.Text = "کد حساب مشتری";
			this.radGroupBox3.Controls.Add(this.Txt_CodeHesab);
			this.Txt_CodeHesab.Location = new System.Drawing.Point(770, 52);
			this.Txt_CodeHesab.Name = "Txt_CodeHesab";
			this.Txt_CodeHesab.Size = new System.Drawing.Size(100, 24);
			this.Txt_CodeHesab.TextChanged += new System.EventHandler(this.Txt_CodeHesab_TextChanged);
			this.Txt_CodeHesab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_CodeHesab_KeyDown);
			this.radGroupBox3.Controls.Add(this.radLabel23);
			this.radLabel23.Location = new System.Drawing.Point(700, 55);
			this.radLabel23.Name = "radLabel23";
			this.radLabel23.Text = "نام حساب";
			this.radGroupBox3.Controls.Add(this.Txt_Namehesab);
			this.Txt_Namehesab.Location = new System.Drawing.Point(420, 52);
			this.Txt_Namehesab.Name = "Txt_Namehesab";
			this.Txt_Namehesab.Size = new System.Drawing.Size(270, 24);
			this.Txt_Namehesab.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.Txt_Namehesab_SelectedIndexChanged);
			this.radGroupBox3.Controls.Add(this.radLabel8);
			this.radLabel8.Location = new System.Drawing.Point(880, 85);
			this.radLabel8.Name = "radLabel8";
			this.radLabel8.Text = "کد کالا";
			this.radGroupBox3.Controls.Add(this.Txt_CodeKala);
			this.Txt_CodeKala.Location = new System.Drawing.Point(770, 82);
			this.Txt_CodeKala.Name = "Txt_CodeKala";
			this.Txt_CodeKala.Size = new System.Drawing.Size(100, 24);
			this.Txt_CodeKala.TextChanged += new System.EventHandler(this.Txt_CodeKala_TextChanged);
			this.radGroupBox3.Controls.Add(this.radLabel10);
			this.radLabel10.Location = new System.Drawing.Point(700, 85);
			this.radLabel10.Name = "radLabel10";
			this.radLabel10.Text = "نام کالا";
			this.radGroupBox3.Controls.Add(this.Txt_NameKala);
			this.Txt_NameKala.Location = new System.Drawing.Point(530, 82);
			this.Txt_NameKala.Name = "Txt_NameKala";
			this.Txt_NameKala.Size = new System.Drawing.Size(160, 24);
			this.radGroupBox3.Controls.Add(this.radLabel13);
			this.radLabel13.Location = new System.Drawing.Point(420, 85);
			this.radLabel13.Name = "radLabel13";
			this.radLabel13.Text = "سوابق فروش کالا";
			this.radGroupBox3.Controls.Add(this.Txt_Etelaat);
			this.Txt_Etelaat.Location = new System.Drawing.Point(20, 82);
			this.Txt_Etelaat.Name = "Txt_Etelaat";
			this.Txt_Etelaat.Size = new System.Drawing.Size(390, 24);
			this.Txt_Etelaat.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.Txt_Etelaat_SelectedIndexChanged);
			this.Txt_NoeBargasht.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Txt_NoeBargasht.Items.AddRange(new object[] { "-", "کل اقلام", "برگشت جزئی", "فاکتور های قبلی" });
			this.Txt_DTHKF.Text = "0";
			// 
			// Btn_ShowFactor, radDropDownButton2: the sales invoice shown, a person picked
			// 
			this.radGroupBox4.Controls.Add(this.Btn_ShowFactor);
			this.Btn_ShowFactor.Location = new System.Drawing.Point(190, 22);
			this.Btn_ShowFactor.Name = "Btn_ShowFactor";
			this.Btn_ShowFactor.Size = new System.Drawing.Size(140, 28);
			this.Btn_ShowFactor.Text = "نمایش فاکتور فروش";
			this.Btn_ShowFactor.Click += new System.EventHandler(this.Btn_ShowFactor_Click);
			this.radGroupBox4.Controls.Add(this.radDropDownButton2);
			this.radDropDownButton2.Location = new System.Drawing.Point(340, 52);
			this.radDropDownButton2.Name = "radDropDownButton2";
			this.radDropDownButton2.Size = new System.Drawing.Size(120, 28);
			this.radDropDownButton2.Text = "انتخاب شخص";
			this.radDropDownButton2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.radMenuItem3, this.radMenuItem4, this.radMenuItem5, this.radMenuItem6, this.radMenuItem7 });
			this.radMenuItem3.Name = "radMenuItem3";
			this.radMenuItem3.Text = "خریدار";
			this.radMenuItem3.Click += new System.EventHandler(this.radMenuItem3_Click);
			this.radMenuItem4.Name = "radMenuItem4";
			this.radMenuItem4.Text = "فروشنده";
			this.radMenuItem4.Click += new System.EventHandler(this.radMenuItem4_Click);
			this.radMenuItem5.Name = "radMenuItem5";
			this.radMenuItem5.Text = "پرسنل";
			this.radMenuItem5.Click += new System.EventHandler(this.radMenuItem5_Click);
			this.radMenuItem6.Name = "radMenuItem6";
			this.radMenuItem6.Text = "سرمایه گذار";
			this.radMenuItem6.Click += new System.EventHandler(this.radMenuItem6_Click);
			this.radMenuItem7.Name = "radMenuItem7";
			this.radMenuItem7.Text = "سایر";
			this.radMenuItem7.Click += new System.EventHandler(this.radMenuItem7_Click);
			// 
			// radButton8: a new reason through AddElat
			// 
			this.radGroupBox3.Controls.Add(this.radButton8);
			this.radButton8.Location = new System.Drawing.Point(250, 20);
			this.radButton8.Name = "radButton8";
			this.radButton8.Size = new System.Drawing.Size(100, 28);
			this.radButton8.Text = "علت جدید";
			this.radButton8.Click += new System.EventHandler(this.radButton8_Click);
			// 
			// Gv_FactorForosh and GV_FactorBargasht: the cells the handlers read by index, each bound by its
			// field to the sales lines (Tbl_PishFactor) or the returned lines (Tbl_BargashtAzFroosh)
			// 
			string[][] sotoonha =
			{
				new[] { "row", "ردیف" }, new[] { "CodeKala", "کد کالا" }, new[] { "NameKala", "نام کالا" }, new[] { "PALET", "پالت" },
				new[] { "KARTON", "کارتن" }, new[] { "BASTE", "بسته" }, new[] { "Tedad", "تعداد" }, new[] { "TedadKhales", "تعداد کل" },
				new[] { "NerkhPaye", "نرخ پایه" }, new[] { "MablaghKol", "مبلغ کل" }, new[] { "JayezeD", "درصد جایزه" }, new[] { "JayezeM", "مبلغ جایزه" },
				new[] { "TakhfifD", "درصد تخفیف" }, new[] { "TakhfifM", "مبلغ تخفیف" }, new[] { "AvarezD", "درصد عوارض" }, new[] { "Avarez", "عوارض" },
				new[] { "MaliatD", "درصد مالیات" }, new[] { "Maliat", "مالیات" }, new[] { "ArzeshAfzoodeD", "درصد ارزش افزوده" },
				new[] { "ArzeshAfzoode", "ارزش افزوده" }, new[] { "HazineHamlD", "درصد هزینه حمل" }, new[] { "HazineHaml", "هزینه حمل" },
			};
			string[][] foroosh = { new[] { "MablaghNahaee", "مبلغ نهایی" }, new[] { "CodeShenasai1", "کد شناسایی" }, new[] { "CodeAnbar", "انبار" }, new[] { "CodeGrohKala", "گروه کالا" } };
			string[][] bargasht = { new[] { "DTHKF", "درصد تخفیف حجمی" }, foroosh[0], foroosh[1], foroosh[2], foroosh[3], new[] { "FiKharid", "فی خرید" } };
			foreach (string[] sotoon in sotoonha)
			{
				this.Gv_FactorForosh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn(sotoon[0]) { HeaderText = sotoon[1] });
				this.GV_FactorBargasht.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn(sotoon[0]) { HeaderText = sotoon[1] });
			}
			foreach (string[] sotoon in foroosh)
				this.Gv_FactorForosh.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn(sotoon[0]) { HeaderText = sotoon[1] });
			foreach (string[] sotoon in bargasht)
				this.GV_FactorBargasht.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn(sotoon[0]) { HeaderText = sotoon[1] });
			this.radGroupBox1.Controls.Add(this.Gv_FactorForosh);
			this.Gv_FactorForosh.ContextMenuStrip = this.contextMenuStrip1;
			this.Gv_FactorForosh.Location = new System.Drawing.Point(10, 22);
			this.Gv_FactorForosh.MultiSelect = false;
			this.Gv_FactorForosh.Name = "Gv_FactorForosh";
			this.Gv_FactorForosh.ReadOnly = true;
			this.Gv_FactorForosh.Size = new System.Drawing.Size(956, 195);
			this.Gv_FactorForosh.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.Gv_FactorForosh_CellFormatting);
			this.Gv_FactorForosh.CurrentRowChanged += new Telerik.WinControls.UI.CurrentRowChangedEventHandler(this.Gv_FactorForosh_CurrentRowChanged);
			this.radGroupBox1.Controls.Add(this.GV_FactorBargasht);
			this.GV_FactorBargasht.ContextMenuStrip = this.contextMenuStrip2;
			this.GV_FactorBargasht.Location = new System.Drawing.Point(10, 225);
			this.GV_FactorBargasht.MultiSelect = false;
			this.GV_FactorBargasht.Name = "GV_FactorBargasht";
			this.GV_FactorBargasht.ReadOnly = true;
			this.GV_FactorBargasht.Size = new System.Drawing.Size(956, 195);
			this.GV_FactorBargasht.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.GV_FactorBargasht_CellFormatting);
			// 
			// contextMenuStrip1: the whole invoice or a count of the selected line returned
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.برگشتکلفاکتورToolStripMenuItem, this.برگشتقسمتیازفاکتورToolStripMenuItem });
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
			this.برگشتکلفاکتورToolStripMenuItem.Name = "برگشتکلفاکتورToolStripMenuItem";
			this.برگشتکلفاکتورToolStripMenuItem.Text = "برگشت کل فاکتور";
			this.برگشتکلفاکتورToolStripMenuItem.Click += new System.EventHandler(this.برگشتکلفاکتورToolStripMenuItem_Click);
			this.برگشتقسمتیازفاکتورToolStripMenuItem.Name = "برگشتقسمتیازفاکتورToolStripMenuItem";
			this.برگشتقسمتیازفاکتورToolStripMenuItem.Text = "برگشت تعدادی از کالاهای ردیف انتخاب شده";
			this.برگشتقسمتیازفاکتورToolStripMenuItem.Click += new System.EventHandler(this.برگشتتعدادیازکالاهایردیفانتخابشدهToolStripMenuItem_Click);
			// 
			// contextMenuStrip2: a returned line's part edited again, a line taken out (no handler)
			// 
			this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.مشاهدهفرمبرگشتجزئیToolStripMenuItem, this.حذفردیفموردنظرToolStripMenuItem });
			this.contextMenuStrip2.Name = "contextMenuStrip2";
			this.contextMenuStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.مشاهدهفرمبرگشتجزئیToolStripMenuItem.Name = "مشاهدهفرمبرگشتجزئیToolStripMenuItem";
			this.مشاهدهفرمبرگشتجزئیToolStripMenuItem.Text = "مشاهده و ویرایش برگشت جزئی";
			this.مشاهدهفرمبرگشتجزئیToolStripMenuItem.Click += new System.EventHandler(this.مشاهدهفرمبرگشتجزئیToolStripMenuItem_Click);
			this.حذفردیفموردنظرToolStripMenuItem.Name = "حذفردیفموردنظرToolStripMenuItem";
			this.حذفردیفموردنظرToolStripMenuItem.Text = "حذف ردیف مورد نظر";
			// 
			// radLabel4, Txt_MablaghBargasht, radButton7, radButton2, radButton1: the total, the save,
			// the print and the return into the waste warehouse
			// 
			this.radLabel4.Location = new System.Drawing.Point(900, 783);
			this.radLabel4.Name = "radLabel4";
			this.radLabel4.Text = "مبلغ برگشتی";
			this.Txt_MablaghBargasht.Location = new System.Drawing.Point(750, 780);
			this.Txt_MablaghBargasht.Name = "Txt_MablaghBargasht";
			this.Txt_MablaghBargasht.ReadOnly = true;
			this.Txt_MablaghBargasht.Size = new System.Drawing.Size(140, 24);
			this.Txt_MablaghBargasht.Text = "0";
			this.Txt_MablaghBargasht.TextChanged += new System.EventHandler(this.Txt_MablaghBargasht_TextChanged);
			this.radButton7.Location = new System.Drawing.Point(560, 778);
			this.radButton7.Name = "radButton7";
			this.radButton7.Size = new System.Drawing.Size(170, 30);
			this.radButton7.Text = "ثبت فاکتور برگشت";
			this.radButton7.Click += new System.EventHandler(this.radButton7_Click);
			this.radButton2.Location = new System.Drawing.Point(380, 778);
			this.radButton2.Name = "radButton2";
			this.radButton2.Size = new System.Drawing.Size(170, 30);
			this.radButton2.Text = "چاپ فاکتور برگشت";
			this.radButton2.Click += new System.EventHandler(this.radButton2_Click);
			this.radButton1.Location = new System.Drawing.Point(12, 778);
			this.radButton1.Name = "radButton1";
			this.radButton1.Size = new System.Drawing.Size(200, 30);
			this.radButton1.Text = "برگشت به انبار ضایعات";
			this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
			// 
			// FBFroosh
			// 
			this.ClientSize = new System.Drawing.Size(1000, 820);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.radLabel4, this.Txt_MablaghBargasht, this.radButton7, this.radButton2, this.radButton1 });
			this.Name = "FBFroosh";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "فاکتور برگشت از فروش";
			this.Load += new System.EventHandler(this.FBFroosh_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FBFroosh_FormClosed);
			this.ResumeLayout(false);
		}
	}
}
