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
						int vipCode = int.Parse(this.GV_FactorBargasht.Rows[i].Cells[23].Value.ToString());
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
						sqlConnection.Open();
						SqlCommand sqlCommand = new SqlCommand("Insert Into Tbl_BargashtAzFroosh (ShomareFactorFroosh,ShomareFactorBargasht,CodeShakhs,NameShakhs,NameVizitor,CodeVizitor,EllatBargasht,CodeKala,NameKala,Palet,Karton,Baste,Tedad,TedadKol,NerkhPaye,MablaghKol,JayezeM,JayezeD,TakhfifM,TakhfifD,MaliatM,MaliatD,AvarezM,AvarezD,ArzeshAfzoodeM,ArzeshAfzoodeD,HazineHamlM,HazineHamlD,MablaghNahaee,DataAdd,Karbar,VipCode,NoeBargasht,Keshvar,Ostan,Shahr,Shahrestan,Mantaghe,Makan,CodeGrohKala,CodeAnbar,FiKharid,MNBETHKF) Values(@Column1,@Column2,@Column3,@Column4,@Column5,@Column6,@Column7,@Column8,@Column9,@Column10,@Column11,@Column12,@Column13,@Column14,@Column15,@Column16,@Column17,@Column18,@Column19,@Column20,@Column21,@Column22,@Column23,@Column24,@Column25,@Column26,@Column27,@Column28,@Column29,@Column30,@Column31,@Column32,@Column33,@Column34,@Column35,@Column36,@Column37,@Column38,@Column39,@Column40,@Column41,@Column42,@Column43)", sqlConnection);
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
						sqlCommand.Parameters.AddWithValue("@Column29", SqlDbType.BigInt).Value = this.GV_FactorBargasht.Rows[i].Cells[22].Value;
						sqlCommand.Parameters.AddWithValue("@Column30", SqlDbType.NVarChar).Value = this.Txt_Tarikh.Text;
						sqlCommand.Parameters.AddWithValue("@Column31", SqlDbType.NVarChar).Value = this.Karbar;
						sqlCommand.Parameters.AddWithValue("@Column32", SqlDbType.NVarChar).Value = this.GV_FactorBargasht.Rows[i].Cells[23].Value;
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
						sqlConnection.Close();
						sqlConnection.Open();
						SqlCommand zayeatCommand = new SqlCommand("Insert Into Tbl_Zayeat(CodeKala,NameKala,PALET,KARTON,BASTE,Tedad,TedadKhales,DataAdd,CodeShenasai,MablaghKol,ShomareFactor,CodeAnbar) Values (@CodeKala,@NameKala,@Palet,@Karton,@Baste,@Tedad,@TedadKhales,@DataAdd,@CodeShenasai,@MablaghKol,@ShomareFactor,@CodeAnbar)", sqlConnection);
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
						sqlConnection.Close();
						sqlConnection.Open();
						SqlCommand daryaftCommand = new SqlCommand("Update Tbl_Daryaft Set MablaghBargasht=@MablaghBargasht,NoeBargasht=@NoeBargasht where ShomareFactor=@ShomareFactor", sqlConnection);
						daryaftCommand.Parameters.AddWithValue("@MablaghBargasht", int.Parse(this.Txt_MablaghBargasht.Text).ToString());
						daryaftCommand.Parameters.AddWithValue("@NoeBargasht", this.Txt_NoeBargasht.Text);
						daryaftCommand.Parameters.AddWithValue("@ShomareFactor", int.Parse(this.Txt_ShomareFactorKarid.Text).ToString());
						daryaftCommand.ExecuteNonQuery();
						sqlConnection.Close();
					}
				}
				catch
				{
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
					RadListDataItemCollection items = this.Txt_Etelaat.Items;
					RadDropDownList dropDown = this.Txt_Etelaat;
					string etelaat = "شماره فاکتور " + dataReader[0].ToString() + " تاریخ فاکتور  " + dataReader[1].ToString() + " نرخ پایه " + dataReader[2].ToString() + " نرخ مصرف " + dataReader[3].ToString();
					string value = etelaat;
					((Control)dropDown).Text = etelaat;
					items.Add(value);
					((Control)this.Txt_NameKala).Text = dataReader[4].ToString();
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
			Ashkas obj = new Ashkas
			{
				SERVER = this.SERVER,
				USER = this.USER,
				PASSWORD = this.PASSWORD,
				BANK = this.BANK,
				NoeKarbari = "خریدار"
			};
			obj.ShowDialog();
			this.Txt_NameMoshtari.Text = obj.NameShakhs;
			this.Txt_CodeMoshtari.Text = obj.CodeShakhs;
		}
		private void radMenuItem4_Click(object sender, EventArgs e)
		{
			Ashkas obj = new Ashkas
			{
				SERVER = this.SERVER,
				USER = this.USER,
				PASSWORD = this.PASSWORD,
				BANK = this.BANK,
				NoeKarbari = "فروشنده"
			};
			obj.ShowDialog();
			this.Txt_NameMoshtari.Text = obj.NameShakhs;
			this.Txt_CodeMoshtari.Text = obj.CodeShakhs;
		}
		private void radMenuItem5_Click(object sender, EventArgs e)
		{
			Ashkas obj = new Ashkas
			{
				SERVER = this.SERVER,
				USER = this.USER,
				PASSWORD = this.PASSWORD,
				BANK = this.BANK,
				NoeKarbari = "پرسنل"
			};
			obj.ShowDialog();
			this.Txt_NameMoshtari.Text = obj.NameShakhs;
			this.Txt_CodeMoshtari.Text = obj.CodeShakhs;
		}
		private void radMenuItem6_Click(object sender, EventArgs e)
		{
			Ashkas obj = new Ashkas
			{
				SERVER = this.SERVER,
				USER = this.USER,
				PASSWORD = this.PASSWORD,
				BANK = this.BANK,
				NoeKarbari = "سرمایه گذار"
			};
			obj.ShowDialog();
			this.Txt_NameMoshtari.Text = obj.NameShakhs;
			this.Txt_CodeMoshtari.Text = obj.CodeShakhs;
		}
		private void radMenuItem7_Click(object sender, EventArgs e)
		{
			Ashkas obj = new Ashkas
			{
				SERVER = this.SERVER,
				USER = this.USER,
				PASSWORD = this.PASSWORD,
				BANK = this.BANK,
				NoeKarbari = "سایر"
			};
			obj.ShowDialog();
			this.Txt_NameMoshtari.Text = obj.NameShakhs;
			this.Txt_CodeMoshtari.Text = obj.CodeShakhs;
		}
		private void Txt_ShomareFactorKarid_SelectedValueChanged(object sender, EventArgs e)
		{
		}
	}
}
