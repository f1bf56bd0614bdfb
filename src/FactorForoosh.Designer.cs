using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class FactorForoosh
    {
        private void radButton6_Click_1(object sender, EventArgs e)
        {
            try
            {
                #region
                if (Gv_PishFactor.Rows.Count == 0)
                {
                    MessageBox.Show("کالایی برای ثبت انتخاب نشده است");
                    return;
                }
                if (Txt_NameShakhs1.Text == "" || Txt_NameShakhs1.Text == "-")
                {
                    MessageBox.Show("لطفا نام خریدار را وارد نمایید");
                    return;
                }
                SqlConnection ConAnbar = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");

                string StrAnbar;
                int JameKho = 0;



                string TarikhKho = Txt_Kala.Text.Substring(13, 10);
                ConAnbar.Open();
                SqlCommand CmdAnbar = new SqlCommand(@"select Mojoodi,CodeShenasai from Tbl_Mojoodi_Kalaha  where CodeKala=N'" + int.Parse(Txt_CodeKala.Text) + "' and DataAdd=@DataAdd ", ConAnbar);
                CmdAnbar.Parameters.AddWithValue("@DataAdd", TarikhKho);
                IDataReader DrAnbar = CmdAnbar.ExecuteReader();
                while (DrAnbar.Read())
                {
                    JameKho = int.Parse(DrAnbar[0].ToString());
                    StrAnbar = DrAnbar[1].ToString();
                }
                ConAnbar.Close();
                ConAnbar.Open();
                SqlCommand CmdMaliat = new SqlCommand(@"Select MaliatD,AvarerzD,ArzeshAfzoodeD,HazineHamlD From Tbl_Maliat ", ConAnbar);
                IDataReader DrMaliat = CmdMaliat.ExecuteReader();
                while (DrMaliat.Read())
                {
                    int JamMaliat = int.Parse(DrMaliat[0].ToString());
                    int JamAvarez = int.Parse(DrMaliat[1].ToString());
                    int JamArzeshAfzoode = int.Parse(DrMaliat[2].ToString());
                    int JamHazineHaml = int.Parse(DrMaliat[3].ToString());
                }
                ConAnbar.Close();
                ConAnbar.Open();
                SqlCommand CmdAnbar1 = new SqlCommand(@"Select CodeAnbar From Tbl_Anbar Where Tbl_Anbar.NameAnbar=@NameAnbar", ConAnbar);
                CmdAnbar1.Parameters.AddWithValue("@NameAnbar", Txt_NameAnbar.Text);
                IDataReader DrAnbar1 = CmdAnbar1.ExecuteReader();
                while (DrAnbar1.Read())
                {
                    int CodeAnbar = int.Parse(DrAnbar1[0].ToString());
                }
                ConAnbar.Close();
                ConAnbar.Open();
                SqlCommand CmdGroup = new SqlCommand(@"Select CodeGroup From Tbl_KalaGroup Where Tbl_KalaGroup.NameGroup=@NameGroup", ConAnbar);
                CmdGroup.Parameters.AddWithValue("@NameGroup", Txt_GroupKala.Text);
                IDataReader DrGroup = CmdGroup.ExecuteReader();
                while (DrGroup.Read())
                {
                    int CodeGroup = int.Parse(DrGroup[0].ToString());
                }
                ConAnbar.Close();
                Guid id = Guid.NewGuid();
                string NewId = id.ToString();

                string Tarikh = (PC.GetYear(DateTime.Now).ToString("0000") + "/" + PC.GetMonth(DateTime.Now).ToString("00") + "/" + PC.GetDayOfMonth(DateTime.Now).ToString("00"));

                for (int i = 0; i <= Gv_PishFactor.RowCount - 1; ++i)
                {
                    #region
                    int CodeKala1 = 0;
                    int CodeKala11 = 0;

                    ConAnbar.Open();
                    SqlCommand CmdKala1 = new SqlCommand(@"Select CodeKala From Tbl_PishFactor Where SHfactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "' and CodeKala=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[1].Value.ToString()) + "'", ConAnbar);
                    IDataReader DrKala1 = CmdKala1.ExecuteReader();
                    while (DrKala1.Read())
                    {
                        CodeKala1 = int.Parse(DrKala1[0].ToString());
                    }
                    ConAnbar.Close();

                    if (CodeKala1 == int.Parse(Gv_PishFactor.Rows[i].Cells[1].Value.ToString()) && int.Parse(Gv_PishFactor.Rows[i].Cells[22].Value.ToString()) > 0)
                    {
                        try
                        {
                            #region
                            int FikharidAsli = 0;
                            ConAnbar.Open();
                            SqlCommand CmdLef = new SqlCommand(@"Select FikharidAsli From Tbl_Mojoodi_Kalaha Where CodeShenasai=@CodeShenasai", ConAnbar);
                            CmdLef.Parameters.AddWithValue("@CodeShenasai", Gv_PishFactor.Rows[i].Cells[23].Value.ToString());
                            IDataReader DrLef = CmdLef.ExecuteReader();
                            while (DrLef.Read())
                            {
                                FikharidAsli = int.Parse(DrLef[0].ToString());
                            }
                            ConAnbar.Close();
                            string DarsadMande = "0";
                            string DarsadNahai = "0";
                            if (Txt_Darsad.Text != "0")
                            {
                                double MablaghDarsd = Convert.ToInt64(Gv_PishFactor.Rows[i].Cells[22].Value.ToString()) * (Convert.ToDouble(Txt_Darsad.Text)) / 100;
                                DarsadMande = MablaghDarsd.ToString();
                                long MablaghDarsadNahai = (Convert.ToInt64(Gv_PishFactor.Rows[i].Cells[22].Value.ToString()) - Convert.ToInt64(DarsadMande));
                                DarsadNahai = MablaghDarsadNahai.ToString();

                            }
                            if (Txt_Darsad.Text == "0")
                            {
                                DarsadNahai = Gv_PishFactor.Rows[i].Cells[22].Value.ToString();
                            }
                            ConAnbar.Open();
                            SqlCommand Cmd55 = new SqlCommand("Update Tbl_PishFactor SET PALET=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[3].Value.ToString()) + "',KARTON=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[4].Value.ToString()) + "',BASTE=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[5].Value.ToString()) + "',Tedad=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[6].Value.ToString()) + "',TedadKhales=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[7].Value.ToString()) + "',JayezeM=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[10].Value.ToString()) + "',FiMasraf=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[28].Value.ToString()) + "',JayezeD=@JayezeD,NerkhPaye=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[8].Value.ToString()) + "',TakhfifM=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[12].Value.ToString()) + "',TakhfifD=@TakhfifD,MablaghKol=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[9].Value.ToString()) + "',MablaghNahaee=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[22].Value.ToString()) + "',CodeShakhs=N'" + int.Parse(Txt_CodeShakhs.Text) + "',CodeVizitor=N'" + int.Parse(Txt_CodeVizitor.Text) + "',NameVizitor=@NameVizitor,MablaghKoliKharid=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[27].Value.ToString()) + "',NameShakhs=@NameShakhs,MandeBedehi=@MandeBedehi,MaliatD=@MaliatD,Maliat=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[16].Value.ToString()) + "',AvarezD=@AvarezD,Avarez=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[14].Value.ToString()) + "',ArzeshAfzoodeD=@ArzeshAfzoodeD,ArzeshAfzoode=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[18].Value.ToString()) + "',HazineHamlD=@HazineHamlD,HazineHaml=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[20].Value.ToString()) + "',Keshvar=@Keshvar,Ostan=@Ostan,Shahr=@Shahr,Shahrestan=@Shahrestan,Mantaghe=@Mantaghe,Makan=@Makan,NameForoshga=@NameForoshga,NoeFaaliat=@NoeFaaliat,Mahale=@Mahale,MTHKF=@MTHKF,MNBETHKF=@MNBETHKF,MablaghKhalesForoosh =N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[7].Value.ToString()) * FikharidAsli + "' where  CodeKala=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[1].Value.ToString()) + "' and SHfactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "' and Jayeze='-'", ConAnbar);
                            Cmd55.Parameters.AddWithValue("@JayezeD", Gv_PishFactor.Rows[i].Cells[11].Value.ToString());
                            Cmd55.Parameters.AddWithValue("@TakhfifD", Gv_PishFactor.Rows[i].Cells[13].Value.ToString());
                            Cmd55.Parameters.AddWithValue("@NameVizitor", Txt_NameVizitor.Text);
                            Cmd55.Parameters.AddWithValue("@NameShakhs", Txt_NameShakhs1.Text);
                            Cmd55.Parameters.AddWithValue("@MandeBedehi", Txt_MandeBedehi.Value.ToString());
                            Cmd55.Parameters.AddWithValue("@MaliatD", Gv_PishFactor.Rows[i].Cells[17].Value.ToString());
                            Cmd55.Parameters.AddWithValue("@AvarezD", Gv_PishFactor.Rows[i].Cells[15].Value.ToString());
                            Cmd55.Parameters.AddWithValue("@ArzeshAfzoodeD", Gv_PishFactor.Rows[i].Cells[19].Value.ToString());
                            Cmd55.Parameters.AddWithValue("@HazineHamlD", Gv_PishFactor.Rows[i].Cells[21].Value.ToString());
                            Cmd55.Parameters.AddWithValue("@Keshvar", keshvar ?? "");
                            Cmd55.Parameters.AddWithValue("@Ostan", ostan ?? "");
                            Cmd55.Parameters.AddWithValue("@Shahr", shahr ?? "");
                            Cmd55.Parameters.AddWithValue("@Shahrestan", Shahrestan ?? "");
                            Cmd55.Parameters.AddWithValue("@Mantaghe", mantaghe ?? "");
                            Cmd55.Parameters.AddWithValue("@Makan", makan ?? "");
                            Cmd55.Parameters.AddWithValue("@NameForoshga", froshgah ?? "");
                            Cmd55.Parameters.AddWithValue("@NoeFaaliat", noefaaliat ?? "");
                            Cmd55.Parameters.AddWithValue("@Mahale", mahale ?? "");
                            Cmd55.Parameters.AddWithValue("@MTHKF", Txt_MablaghTHKF.Text);
                            Cmd55.Parameters.AddWithValue("@MNBETHKF", DarsadNahai);
                            Cmd55.ExecuteNonQuery();
                            ConAnbar.Close();
                            #endregion
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.ToString());
                        }


                    }
                    if (CodeKala1 == 0 && int.Parse(Gv_PishFactor.Rows[i].Cells[22].Value.ToString()) > 0)
                    {
                        #region
                        string DarsadMande = "0";
                        string DarsadNahai = "0";
                        if (Txt_Darsad.Text != "0")
                        {
                            double MablaghDarsd = Convert.ToInt64(Gv_PishFactor.Rows[i].Cells[22].Value.ToString()) * (Convert.ToDouble(Txt_Darsad.Text)) / 100;
                            DarsadMande = MablaghDarsd.ToString();
                            long MablaghDarsadNahai = (Convert.ToInt64(Gv_PishFactor.Rows[i].Cells[22].Value.ToString()) - Convert.ToInt64(DarsadMande));
                            DarsadNahai = MablaghDarsadNahai.ToString();

                        }
                        if (Txt_Darsad.Text == "0")
                        {
                            DarsadNahai = Gv_PishFactor.Rows[i].Cells[22].Value.ToString();
                        }
                        Int32.Parse(Gv_PishFactor.Rows[i].Cells[1].Value.ToString());
                        Gv_PishFactor.Rows[i].Cells[2].Value.ToString();
                        Gv_PishFactor.Rows[i].Cells[26].Value.ToString();
                        Gv_PishFactor.Rows[i].Cells[25].Value.ToString();
                        Int32.Parse(Gv_PishFactor.Rows[i].Cells[3].Value.ToString());
                        Int32.Parse(Gv_PishFactor.Rows[i].Cells[4].Value.ToString());
                        Int32.Parse(Gv_PishFactor.Rows[i].Cells[5].Value.ToString());
                        Int32.Parse(Gv_PishFactor.Rows[i].Cells[6].Value.ToString());
                        Int32.Parse(Gv_PishFactor.Rows[i].Cells[7].Value.ToString());
                        Txt_Tarikh.Text.ToString();
                        Int32.Parse(Gv_PishFactor.Rows[i].Cells[16].Value.ToString());
                        Gv_PishFactor.Rows[i].Cells[17].Value.ToString();
                        Int32.Parse(Gv_PishFactor.Rows[i].Cells[14].Value.ToString());
                        Gv_PishFactor.Rows[i].Cells[15].Value.ToString();
                        Int32.Parse(Gv_PishFactor.Rows[i].Cells[18].Value.ToString());
                        Gv_PishFactor.Rows[i].Cells[19].Value.ToString();
                        Int32.Parse(Gv_PishFactor.Rows[i].Cells[20].Value.ToString());
                        Gv_PishFactor.Rows[i].Cells[21].Value.ToString();
                        Int32.Parse(Gv_PishFactor.Rows[i].Cells[8].Value.ToString());
                        Gv_PishFactor.Rows[i].Cells[23].Value.ToString();
                        Int32.Parse(Gv_PishFactor.Rows[i].Cells[12].Value.ToString());
                        Gv_PishFactor.Rows[i].Cells[13].Value.ToString();
                        Int32.Parse(Gv_PishFactor.Rows[i].Cells[9].Value.ToString());
                        Int32.Parse(Gv_PishFactor.Rows[i].Cells[22].Value.ToString());
                        Int32.Parse(Txt_ShomareFactor.Text);
                        Int32.Parse(Txt_CodeShakhs.Text);
                        Int32.Parse(Txt_CodeVizitor.Text);
                        Txt_NameVizitor.Text.ToString();
                        Txt_NameShakhs1.Text.ToString();
                        Txt_MandeBedehi.Text.ToString();
                        Int32.Parse(Gv_PishFactor.Rows[i].Cells[28].Value.ToString());
                        Int32.Parse(Txt_CodeMasool.Text);
                        Txt_NameMasool.Text.ToString();
                        Gv_PishFactor.Rows[i].Cells[24].Value.ToString();
                        Int32.Parse(Gv_PishFactor.Rows[i].Cells[27].Value.ToString());
                        Int32.Parse(Gv_PishFactor.Rows[i].Cells[29].Value.ToString());
                        Int32.Parse(Txt_MablaghTHKF.Text);
                        Int32.Parse(DarsadNahai);
                        Int32.Parse(Gv_PishFactor.Rows[i].Cells[7].Value.ToString());


                        ConAnbar.Open();
                        SqlCommand Cmd55 = new SqlCommand("Insert Into Tbl_PishFactor(CodeKala,NameKala,CodeAnbar,CodeGrohKala,PALET,KARTON,BASTE,Tedad,TedadKhales,DataAdd,JayezeM,JayezeD,Maliat,MaliatD,Avarez,AvarezD,ArzeshAfzoode,ArzeshAfzoodeD,HazineHaml,HazineHamlD,NerkhPaye,CodeShenasai1,CodeShenasai2,TakhfifM,TakhfifD,MablaghKol,MablaghNahaee,SHfactor,CodeShakhs,CodeVizitor,NameVizitor,NameShakhs,Keshvar,Ostan,Shahr,Shahrestan,Mantaghe,Makan,NameForoshga,NoeFaaliat,NoeFactor,ShomareHavale,ShomareFactor,MandeBedehi,Shomaresanad,Mahale,MablaghNahaeeB,Jayeze,ShomareListPakhsh,FiMasraf,CodeMasool,NameMasool,CodeSiasat,MKKSFBATGA,MablaghKoliKharid,FiKharid,MTHKF,MNBETHKF,MablaghKhalesForoosh) Values(@Column1,@Column2,@Column3,@Column4,@Column5,@Column6,@Column7,@Column8,@Column9,@Column10,@Column11,@Column12,@Column13,@Column14,@Column15,@Column16,@Column17,@Column18,@Column19,@Column20,@Column21,@Column22,@Column23,@Column24,@Column25,@Column26,@Column27,@Column28,@Column29,@Column30,@Column31,@Column32,@Column33,@Column34,@Column35,@Column36,@Column37,@Column38,@Column39,@Column40,@Column41,@Column42,@Column43,@Column44,@Column45,@Column46,@Column47,@Column48,@Column49,@Column50,@Column51,@Column52,@Column53,@Column54,@Column55,@Column56,@Column57,@Column58,@Column59)", ConAnbar);

                        Cmd55.Parameters.AddWithValue("@Column1 ", SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[1].Value.ToString());
                        Cmd55.Parameters.AddWithValue("@Column2 ", SqlDbType.NVarChar).Value = Gv_PishFactor.Rows[i].Cells[2].Value.ToString();
                        Cmd55.Parameters.AddWithValue("@Column3 ", SqlDbType.NVarChar).Value = Gv_PishFactor.Rows[i].Cells[26].Value.ToString();
                        Cmd55.Parameters.AddWithValue("@Column4 ", SqlDbType.NVarChar).Value = Gv_PishFactor.Rows[i].Cells[25].Value.ToString();
                        Cmd55.Parameters.AddWithValue("@Column5 ", SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[3].Value.ToString());
                        Cmd55.Parameters.AddWithValue("@Column6 ", SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[4].Value.ToString());
                        Cmd55.Parameters.AddWithValue("@Column7 ", SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[5].Value.ToString());
                        Cmd55.Parameters.AddWithValue("@Column8", SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[6].Value.ToString());
                        Cmd55.Parameters.AddWithValue("@Column9", SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[7].Value.ToString());
                        Cmd55.Parameters.AddWithValue("@Column10", SqlDbType.NVarChar).Value = Txt_Tarikh.Text;
                        Cmd55.Parameters.AddWithValue("@Column11", SqlDbType.Int).Value = 0;
                        Cmd55.Parameters.AddWithValue("@Column12", SqlDbType.NVarChar).Value = "-";
                        Cmd55.Parameters.AddWithValue("@Column13", SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[16].Value.ToString());
                        Cmd55.Parameters.AddWithValue("@Column14", SqlDbType.NVarChar).Value = Gv_PishFactor.Rows[i].Cells[17].Value.ToString();
                        Cmd55.Parameters.AddWithValue("@Column15", SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[14].Value.ToString());
                        Cmd55.Parameters.AddWithValue("@Column16", SqlDbType.NVarChar).Value = Gv_PishFactor.Rows[i].Cells[15].Value.ToString();
                        Cmd55.Parameters.AddWithValue("@Column17", SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[18].Value.ToString());
                        Cmd55.Parameters.AddWithValue("@Column18", SqlDbType.NVarChar).Value = Gv_PishFactor.Rows[i].Cells[19].Value.ToString();
                        Cmd55.Parameters.AddWithValue("@Column19 ", SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[20].Value.ToString());
                        Cmd55.Parameters.AddWithValue("@Column20 ", SqlDbType.NVarChar).Value = Gv_PishFactor.Rows[i].Cells[21].Value.ToString();
                        Cmd55.Parameters.AddWithValue("@Column21 ", SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[8].Value.ToString());
                        Cmd55.Parameters.AddWithValue("@Column22 ", SqlDbType.NVarChar).Value = Gv_PishFactor.Rows[i].Cells[23].Value.ToString();
                        Cmd55.Parameters.AddWithValue("@Column23 ", SqlDbType.NVarChar).Value = "-";
                        Cmd55.Parameters.AddWithValue("@Column24 ", SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[12].Value.ToString());
                        Cmd55.Parameters.AddWithValue("@Column25 ", SqlDbType.NVarChar).Value = Gv_PishFactor.Rows[i].Cells[13].Value.ToString();
                        Cmd55.Parameters.AddWithValue("@Column26 ", SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[9].Value.ToString());
                        Cmd55.Parameters.AddWithValue("@Column27 ", SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[22].Value.ToString());
                        Cmd55.Parameters.AddWithValue("@Column28", SqlDbType.Int).Value = int.Parse(Txt_ShomareFactor.Text);
                        Cmd55.Parameters.AddWithValue("@Column29", SqlDbType.Int).Value = int.Parse(Txt_CodeShakhs.Text);
                        Cmd55.Parameters.AddWithValue("@Column30", SqlDbType.Int).Value = int.Parse(Txt_CodeVizitor.Text);
                        Cmd55.Parameters.AddWithValue("@Column31", SqlDbType.NVarChar).Value = Txt_NameVizitor.Text;
                        Cmd55.Parameters.AddWithValue("@Column32", SqlDbType.NVarChar).Value = Txt_NameShakhs1.Text;
                        Cmd55.Parameters.AddWithValue("@Column33", SqlDbType.NVarChar).Value = keshvar;
                        Cmd55.Parameters.AddWithValue("@Column34", SqlDbType.NVarChar).Value = ostan;
                        Cmd55.Parameters.AddWithValue("@Column35", SqlDbType.NVarChar).Value = shahr;
                        Cmd55.Parameters.AddWithValue("@Column36", SqlDbType.NVarChar).Value = Shahrestan;
                        Cmd55.Parameters.AddWithValue("@Column37 ", SqlDbType.NVarChar).Value = mantaghe;
                        Cmd55.Parameters.AddWithValue("@Column38 ", SqlDbType.NVarChar).Value = makan;
                        Cmd55.Parameters.AddWithValue("@Column39 ", SqlDbType.NVarChar).Value = froshgah;
                        Cmd55.Parameters.AddWithValue("@Column40 ", SqlDbType.NVarChar).Value = noefaaliat;
                        Cmd55.Parameters.AddWithValue("@Column41 ", SqlDbType.NVarChar).Value = "پیش فاکتور";
                        Cmd55.Parameters.AddWithValue("@Column42 ", SqlDbType.NVarChar).Value = "0";
                        Cmd55.Parameters.AddWithValue("@Column43 ", SqlDbType.NVarChar).Value = "-";
                        Cmd55.Parameters.AddWithValue("@Column44", SqlDbType.Int).Value = Txt_MandeBedehi.Text;
                        Cmd55.Parameters.AddWithValue("@Column45", SqlDbType.NVarChar).Value = "-";
                        Cmd55.Parameters.AddWithValue("@Column46", SqlDbType.NVarChar).Value = mahale;
                        Cmd55.Parameters.AddWithValue("@Column47", SqlDbType.Int).Value = 0;
                        Cmd55.Parameters.AddWithValue("@Column48", SqlDbType.NVarChar).Value = "-";
                        Cmd55.Parameters.AddWithValue("@Column49", SqlDbType.Int).Value = 0;
                        Cmd55.Parameters.AddWithValue("@Column50", SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[28].Value.ToString());
                        Cmd55.Parameters.AddWithValue("@Column51", SqlDbType.Int).Value = int.Parse(Txt_CodeMasool.Text);
                        Cmd55.Parameters.AddWithValue("@Column52", SqlDbType.NVarChar).Value = Txt_NameMasool.Text;
                        Cmd55.Parameters.AddWithValue("@Column53", SqlDbType.NVarChar).Value = Gv_PishFactor.Rows[i].Cells[24].Value.ToString();
                        Cmd55.Parameters.AddWithValue("@Column54", SqlDbType.Int).Value = 0;

                        Cmd55.Parameters.AddWithValue("@Column55", SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[27].Value.ToString());
                        Cmd55.Parameters.AddWithValue("@Column56", SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[29].Value.ToString());
                        Cmd55.Parameters.AddWithValue("@Column57", SqlDbType.Int).Value = int.Parse(Txt_MablaghTHKF.Text);
                        Cmd55.Parameters.AddWithValue("@Column58", SqlDbType.Int).Value = int.Parse(DarsadNahai);
                        Cmd55.Parameters.AddWithValue("@Column59", SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[7].Value.ToString()) * MablaghKhalesKarid;

                        Cmd55.ExecuteNonQuery();
                        ConAnbar.Close();
                        #endregion

                    }
                    ConAnbar.Open();
                    SqlCommand CmdKala11 = new SqlCommand(@"Select CodeKala From Tbl_PishFactor Where SHfactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "' and CodeKala=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[1].Value.ToString()) + "' and Jayeze=N'جایزه'", ConAnbar);
                    IDataReader DrKala11 = CmdKala11.ExecuteReader();
                    while (DrKala11.Read())
                    {
                        CodeKala11 = int.Parse(DrKala11[0].ToString());
                    }
                    ConAnbar.Close();
                    if (CodeKala11 == int.Parse(Gv_PishFactor.Rows[i].Cells[1].Value.ToString()) && int.Parse(Gv_PishFactor.Rows[i].Cells[22].Value.ToString()) == 0)
                    {
                        try
                        {
                            #region
                            ConAnbar.Open();
                            SqlCommand Cmd551 = new SqlCommand("Update Tbl_PishFactor SET PALET=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[3].Value.ToString()) + "',KARTON=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[4].Value.ToString()) + "',BASTE=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[5].Value.ToString()) + "',Tedad=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[6].Value.ToString()) + "',TedadKhales=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[7].Value.ToString()) + "',JayezeM=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[10].Value.ToString()) + "',FiMasraf=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[28].Value.ToString()) + "',JayezeD=@JayezeD,MablaghKoliKharid=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[27].Value.ToString()) + "',NerkhPaye=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[8].Value.ToString()) + "',TakhfifM=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[12].Value.ToString()) + "',TakhfifD=@TakhfifD,MablaghKol=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[9].Value.ToString()) + "',MablaghNahaee=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[22].Value.ToString()) + "',CodeShakhs=N'" + int.Parse(Txt_CodeShakhs.Text) + "',CodeVizitor=N'" + int.Parse(Txt_CodeVizitor.Text) + "',NameVizitor=@NameVizitor,NameShakhs=@NameShakhs,MandeBedehi=@MandeBedehi,MaliatD=@MaliatD,Maliat=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[16].Value.ToString()) + "',AvarezD=@AvarezD,Avarez=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[14].Value.ToString()) + "',ArzeshAfzoodeD=@ArzeshAfzoodeD,ArzeshAfzoode=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[18].Value.ToString()) + "',HazineHamlD=@HazineHamlD,HazineHaml=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[20].Value.ToString()) + "',Keshvar=@Keshvar,Ostan=@Ostan,Shahr=@Shahr,Shahrestan=@Shahrestan,Mantaghe=@Mantaghe,Makan=@Makan,NameForoshga=@NameForoshga,NoeFaaliat=@NoeFaaliat,Mahale=@Mahale where  CodeKala=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[1].Value.ToString()) + "' and SHfactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "' and Jayeze='جایزه'", ConAnbar);
                            Cmd551.Parameters.AddWithValue("@JayezeD", Gv_PishFactor.Rows[i].Cells[11].Value.ToString());
                            Cmd551.Parameters.AddWithValue("@TakhfifD", Gv_PishFactor.Rows[i].Cells[13].Value.ToString());
                            Cmd551.Parameters.AddWithValue("@NameVizitor", Txt_NameVizitor.Text);
                            Cmd551.Parameters.AddWithValue("@NameShakhs", Txt_NameShakhs1.Text);
                            Cmd551.Parameters.AddWithValue("@MandeBedehi", Txt_MandeBedehi.Value.ToString());
                            Cmd551.Parameters.AddWithValue("@MaliatD", Gv_PishFactor.Rows[i].Cells[17].Value.ToString());
                            Cmd551.Parameters.AddWithValue("@AvarezD", Gv_PishFactor.Rows[i].Cells[15].Value.ToString());
                            Cmd551.Parameters.AddWithValue("@ArzeshAfzoodeD", Gv_PishFactor.Rows[i].Cells[19].Value.ToString());
                            Cmd551.Parameters.AddWithValue("@HazineHamlD", Gv_PishFactor.Rows[i].Cells[21].Value.ToString());
                            Cmd551.Parameters.AddWithValue("@Keshvar", keshvar ?? "");
                            Cmd551.Parameters.AddWithValue("@Ostan", ostan ?? "");
                            Cmd551.Parameters.AddWithValue("@Shahr", shahr ?? "");
                            Cmd551.Parameters.AddWithValue("@Shahrestan", Shahrestan ?? "");
                            Cmd551.Parameters.AddWithValue("@Mantaghe", mantaghe ?? "");
                            Cmd551.Parameters.AddWithValue("@Makan", makan ?? "");
                            Cmd551.Parameters.AddWithValue("@NameForoshga", froshgah ?? "");
                            Cmd551.Parameters.AddWithValue("@NoeFaaliat", noefaaliat ?? "");
                            Cmd551.Parameters.AddWithValue("@Mahale", mahale ?? "");
                            Cmd551.ExecuteNonQuery();
                            ConAnbar.Close();
                            #endregion
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.ToString());
                        }


                    }
                    if (CodeKala11 == 0 && int.Parse(Gv_PishFactor.Rows[i].Cells[22].Value.ToString()) == 0)
                    {
                        #region
                        Int32.Parse(Gv_PishFactor.Rows[i].Cells[1].Value.ToString());
                        Gv_PishFactor.Rows[i].Cells[2].Value.ToString();
                        Gv_PishFactor.Rows[i].Cells[26].Value.ToString();
                        Gv_PishFactor.Rows[i].Cells[25].Value.ToString();
                        Int32.Parse(Gv_PishFactor.Rows[i].Cells[3].Value.ToString());
                        Int32.Parse(Gv_PishFactor.Rows[i].Cells[4].Value.ToString());
                        Int32.Parse(Gv_PishFactor.Rows[i].Cells[5].Value.ToString());
                        Int32.Parse(Gv_PishFactor.Rows[i].Cells[6].Value.ToString());
                        Int32.Parse(Gv_PishFactor.Rows[i].Cells[7].Value.ToString());
                        Txt_Tarikh.Text.ToString();
                        Gv_PishFactor.Rows[i].Cells[23].Value.ToString();
                        Int32.Parse(Gv_PishFactor.Rows[i].Cells[12].Value.ToString());
                        Gv_PishFactor.Rows[i].Cells[13].Value.ToString();
                        Int32.Parse(Gv_PishFactor.Rows[i].Cells[9].Value.ToString());
                        Int32.Parse(Gv_PishFactor.Rows[i].Cells[22].Value.ToString());
                        Int32.Parse(Txt_ShomareFactor.Text);
                        Int32.Parse(Txt_CodeShakhs.Text);
                        Int32.Parse(Txt_CodeVizitor.Text);
                        Txt_NameVizitor.Text.ToString();
                        Txt_NameShakhs1.Text.ToString();
                        Txt_MandeBedehi.Text.ToString();
                        Int32.Parse(Gv_PishFactor.Rows[i].Cells[28].Value.ToString());
                        Int32.Parse(Txt_CodeMasool.Text);
                        Txt_NameMasool.Text.ToString();
                        Gv_PishFactor.Rows[i].Cells[24].Value.ToString();
                        Int32.Parse(Gv_PishFactor.Rows[i].Cells[27].Value.ToString());
                        Int32.Parse(Gv_PishFactor.Rows[i].Cells[29].Value.ToString());

                        ConAnbar.Open();
                        SqlCommand Cmd87 = new SqlCommand(@"select NerkhSiasat FROM Tbl_BaresiSiasat where CodeSiasat1=@CodeSiasat1", ConAnbar);
                        Cmd87.Parameters.AddWithValue("@CodeSiasat1", Gv_PishFactor.Rows[i].Cells[25].Value.ToString());
                        IDataReader Dr1Siasat = Cmd87.ExecuteReader();
                        int DarsadSiasat = 0;
                        while (Dr1Siasat.Read())
                        {
                            DarsadSiasat = int.Parse(Dr1Siasat[0].ToString());
                        }
                        ConAnbar.Close();
                        ConAnbar.Open();
                        SqlCommand Cmd551 = new SqlCommand("Insert Into Tbl_PishFactor(CodeKala,NameKala,CodeAnbar,CodeGrohKala,PALET,KARTON,BASTE,Tedad,TedadKhales,DataAdd,JayezeM,JayezeD,Maliat,MaliatD,Avarez,AvarezD,ArzeshAfzoode,ArzeshAfzoodeD,HazineHaml,HazineHamlD,NerkhPaye,CodeShenasai1,CodeShenasai2,TakhfifM,TakhfifD,MablaghKol,MablaghNahaee,SHfactor,CodeShakhs,CodeVizitor,NameVizitor,NameShakhs,Keshvar,Ostan,Shahr,Shahrestan,Mantaghe,Makan,NameForoshga,NoeFaaliat,NoeFactor,ShomareHavale,ShomareFactor,MandeBedehi,Shomaresanad,Mahale,MablaghNahaeeB,Jayeze,ShomareListPakhsh,FiMasraf,CodeMasool,NameMasool,CodeSiasat,MKKSFBATGA,MablaghKoliKharid,FiKharid,MTHKF,MNBETHKF,MablaghKhalesForoosh) Values(@Column1,@Column2,@Column3,@Column4,@Column5,@Column6,@Column7,@Column8,@Column9,@Column10,@Column11,@Column12,@Column13,@Column14,@Column15,@Column16,@Column17,@Column18,@Column19,@Column20,@Column21,@Column22,@Column23,@Column24,@Column25,@Column26,@Column27,@Column28,@Column29,@Column30,@Column31,@Column32,@Column33,@Column34,@Column35,@Column36,@Column37,@Column38,@Column39,@Column40,@Column41,@Column42,@Column43,@Column44,@Column45,@Column46,@Column47,@Column48,@Column49,@Column50,@Column51,@Column52,@Column53,@Column54,@Column55,@Column56,@Column57,@Column58,@Column59)", ConAnbar);

                        Cmd551.Parameters.AddWithValue("@Column1 ", SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[1].Value.ToString());
                        Cmd551.Parameters.AddWithValue("@Column2 ", SqlDbType.NVarChar).Value = Gv_PishFactor.Rows[i].Cells[2].Value.ToString();
                        Cmd551.Parameters.AddWithValue("@Column3 ", SqlDbType.NVarChar).Value = Gv_PishFactor.Rows[i].Cells[26].Value.ToString();
                        Cmd551.Parameters.AddWithValue("@Column4 ", SqlDbType.NVarChar).Value = Gv_PishFactor.Rows[i].Cells[25].Value.ToString();
                        Cmd551.Parameters.AddWithValue("@Column5 ", SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[3].Value.ToString());
                        Cmd551.Parameters.AddWithValue("@Column6 ", SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[4].Value.ToString());
                        Cmd551.Parameters.AddWithValue("@Column7 ", SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[5].Value.ToString());
                        Cmd551.Parameters.AddWithValue("@Column8", SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[6].Value.ToString());
                        Cmd551.Parameters.AddWithValue("@Column9", SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[7].Value.ToString());
                        Cmd551.Parameters.AddWithValue("@Column10", SqlDbType.NVarChar).Value = Txt_Tarikh.Text;
                        Cmd551.Parameters.AddWithValue("@Column11", SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[10].Value.ToString());
                        Cmd551.Parameters.AddWithValue("@Column12", SqlDbType.NVarChar).Value = Gv_PishFactor.Rows[i].Cells[11].Value.ToString();
                        Cmd551.Parameters.AddWithValue("@Column13", SqlDbType.Int).Value = 0;
                        Cmd551.Parameters.AddWithValue("@Column14", SqlDbType.NVarChar).Value = "-";
                        Cmd551.Parameters.AddWithValue("@Column15", SqlDbType.Int).Value = 0;
                        Cmd551.Parameters.AddWithValue("@Column16", SqlDbType.NVarChar).Value = "-";
                        Cmd551.Parameters.AddWithValue("@Column17", SqlDbType.Int).Value = 0;
                        Cmd551.Parameters.AddWithValue("@Column18", SqlDbType.NVarChar).Value = "-";
                        Cmd551.Parameters.AddWithValue("@Column19 ", SqlDbType.Int).Value = 0;
                        Cmd551.Parameters.AddWithValue("@Column20 ", SqlDbType.NVarChar).Value = "-";
                        Cmd551.Parameters.AddWithValue("@Column21 ", SqlDbType.Int).Value = 0;
                        Cmd551.Parameters.AddWithValue("@Column22 ", SqlDbType.NVarChar).Value = Gv_PishFactor.Rows[i].Cells[23].Value.ToString();
                        Cmd551.Parameters.AddWithValue("@Column23 ", SqlDbType.NVarChar).Value = "-";
                        Cmd551.Parameters.AddWithValue("@Column24 ", SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[12].Value.ToString());
                        Cmd551.Parameters.AddWithValue("@Column25 ", SqlDbType.NVarChar).Value = Gv_PishFactor.Rows[i].Cells[13].Value.ToString();
                        Cmd551.Parameters.AddWithValue("@Column26 ", SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[9].Value.ToString());
                        Cmd551.Parameters.AddWithValue("@Column27 ", SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[22].Value.ToString());
                        Cmd551.Parameters.AddWithValue("@Column28", SqlDbType.Int).Value = int.Parse(Txt_ShomareFactor.Text);
                        Cmd551.Parameters.AddWithValue("@Column29", SqlDbType.Int).Value = int.Parse(Txt_CodeShakhs.Text);
                        Cmd551.Parameters.AddWithValue("@Column30", SqlDbType.Int).Value = int.Parse(Txt_CodeVizitor.Text);
                        Cmd551.Parameters.AddWithValue("@Column31", SqlDbType.NVarChar).Value = Txt_NameVizitor.Text;
                        Cmd551.Parameters.AddWithValue("@Column32", SqlDbType.NVarChar).Value = Txt_NameShakhs1.Text;
                        Cmd551.Parameters.AddWithValue("@Column33", SqlDbType.NVarChar).Value = keshvar;
                        Cmd551.Parameters.AddWithValue("@Column34", SqlDbType.NVarChar).Value = ostan;
                        Cmd551.Parameters.AddWithValue("@Column35", SqlDbType.NVarChar).Value = shahr;
                        Cmd551.Parameters.AddWithValue("@Column36", SqlDbType.NVarChar).Value = Shahrestan;
                        Cmd551.Parameters.AddWithValue("@Column37 ", SqlDbType.NVarChar).Value = mantaghe;
                        Cmd551.Parameters.AddWithValue("@Column38 ", SqlDbType.NVarChar).Value = makan;
                        Cmd551.Parameters.AddWithValue("@Column39 ", SqlDbType.NVarChar).Value = froshgah;
                        Cmd551.Parameters.AddWithValue("@Column40 ", SqlDbType.NVarChar).Value = noefaaliat;
                        Cmd551.Parameters.AddWithValue("@Column41 ", SqlDbType.NVarChar).Value = "پیش فاکتور";
                        Cmd551.Parameters.AddWithValue("@Column42 ", SqlDbType.NVarChar).Value = "0";
                        Cmd551.Parameters.AddWithValue("@Column43 ", SqlDbType.NVarChar).Value = "-";
                        Cmd551.Parameters.AddWithValue("@Column44", SqlDbType.Int).Value = Txt_MandeBedehi.Text;
                        Cmd551.Parameters.AddWithValue("@Column45", SqlDbType.NVarChar).Value = "-";
                        Cmd551.Parameters.AddWithValue("@Column46", SqlDbType.NVarChar).Value = mahale;
                        Cmd551.Parameters.AddWithValue("@Column47", SqlDbType.Int).Value = 0;
                        Cmd551.Parameters.AddWithValue("@Column48", SqlDbType.NVarChar).Value = "جایزه";
                        Cmd551.Parameters.AddWithValue("@Column49", SqlDbType.Int).Value = 0;
                        Cmd551.Parameters.AddWithValue("@Column50", SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[28].Value.ToString());
                        Cmd551.Parameters.AddWithValue("@Column51", SqlDbType.Int).Value = int.Parse(Txt_CodeMasool.Text);
                        Cmd551.Parameters.AddWithValue("@Column52", SqlDbType.NVarChar).Value = Txt_NameMasool.Text;
                        Cmd551.Parameters.AddWithValue("@Column53", SqlDbType.NVarChar).Value = Gv_PishFactor.Rows[i].Cells[24].Value.ToString();
                        Cmd551.Parameters.AddWithValue("@Column54", SqlDbType.Int).Value = 0;
                        Cmd551.Parameters.AddWithValue("@Column55", SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[27].Value.ToString());
                        Cmd551.Parameters.AddWithValue("@Column56", SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[29].Value.ToString());
                        Cmd551.Parameters.AddWithValue("@Column57", SqlDbType.Int).Value = 0;
                        Cmd551.Parameters.AddWithValue("@Column58", SqlDbType.Int).Value = 0;
                        Cmd551.Parameters.AddWithValue("@Column59", SqlDbType.Int).Value = 0;
                        Cmd551.ExecuteNonQuery();
                        ConAnbar.Close();
                        #endregion

                    }
                    #endregion
                }


                ConAnbar.Open();
                SqlCommand Cmd = new SqlCommand(@"Select Count(ShomareFactor) From Tbl_ForoshKalaha Where ShomareFactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "'", ConAnbar);
                IDataReader Dr = Cmd.ExecuteReader();
                int Factor = 0;

                while (Dr.Read())
                {
                    Factor = int.Parse(Dr[0].ToString());
                }
                ConAnbar.Close();
                if (Factor == 0)
                {
                    ConAnbar.Open();
                    SqlCommand Cmd1 = new SqlCommand("Insert Into Tbl_ForoshKalaha(Tarikh,ShomareFactor,ShomareSanad,NameMoshtari,CodeMoshtari,NameVizitor,MablaghNahaee,Karbar,HadeMojazM,HadeMojazT,ShomareListPakhsh,NameMasoolPakhsh,CodeMasoolPakhsh,Vaziat,VaziatTasvie,THKFD,THKFM,DSF,MSD,ShomareHavale,CodeHesab,NameHesab,Keshvar,Ostan,Shahr,Shahrestan,Mantaghe,Makan,Mahale) Values (@Tarikh,N'" + int.Parse(Txt_ShomareFactor.Text) + "',N'" + "0" + "',@NameMoshtari,N'" + int.Parse(Txt_CodeShakhs.Text) + "',@NameVizitor,N'" + int.Parse(Txt_Mande.Text) + "',@Karbar,N'" + 0 + "',N'" + 0 + "',N'" + 0 + "',@NameMasoolPakhsh,N'" + int.Parse(Txt_CodeMasool.Text) + "',N'" + "پیش فاکتور" + "',N'" + "تسویه نشده است" + "',@THKFD,@THKFM,@DSF,N'" + int.Parse(Txt_MSF.Text) + "',N'" + "0" + "',N'" + int.Parse(Txt_CodeHesab.Text) + "',@NameHesab,@Keshvar,@Ostan,@Shahr,@Shahrestan,@Mantaghe,@Makan,@Mahale)", ConAnbar);
                    Cmd1.Parameters.AddWithValue("@Tarikh", Txt_Tarikh.Text);
                    Cmd1.Parameters.AddWithValue("@NameMoshtari", Txt_NameShakhs1.Text);
                    Cmd1.Parameters.AddWithValue("@NameVizitor", Txt_NameVizitor.Text);
                    Cmd1.Parameters.AddWithValue("@Karbar", karbar ?? "");
                    Cmd1.Parameters.AddWithValue("@NameMasoolPakhsh", Txt_NameMasool.Text);
                    Cmd1.Parameters.AddWithValue("@THKFD", Txt_Darsad.Text);
                    Cmd1.Parameters.AddWithValue("@THKFM", (object)darsad ?? "");
                    Cmd1.Parameters.AddWithValue("@DSF", Txt_DSF.Text);
                    Cmd1.Parameters.AddWithValue("@NameHesab", Txt_Namehesab.Text);
                    Cmd1.Parameters.AddWithValue("@Keshvar", keshvar ?? "");
                    Cmd1.Parameters.AddWithValue("@Ostan", ostan ?? "");
                    Cmd1.Parameters.AddWithValue("@Shahr", shahr ?? "");
                    Cmd1.Parameters.AddWithValue("@Shahrestan", Shahrestan ?? "");
                    Cmd1.Parameters.AddWithValue("@Mantaghe", mantaghe ?? "");
                    Cmd1.Parameters.AddWithValue("@Makan", makan ?? "");
                    Cmd1.Parameters.AddWithValue("@Mahale", mahale ?? "");
                    Cmd1.ExecuteNonQuery();
                    ConAnbar.Close();
                }
                if (Factor > 0)
                {
                    ConAnbar.Open();
                    SqlCommand Cmdup = new SqlCommand("update Tbl_ForoshKalaha set NameMoshtari=@NameMoshtari,CodeMoshtari=N'" + int.Parse(Txt_CodeShakhs.Text) + "',NameVizitor=@NameVizitor,MablaghNahaee=N'" + int.Parse(Txt_Mande.Text) + "',Karbar=@Karbar,NameMasoolPakhsh=@NameMasoolPakhsh,CodeMasoolPakhsh=N'" + int.Parse(Txt_CodeMasool.Text) + "',THKFD=@THKFD,THKFM=@THKFM,DSF=@DSF,MSD=N'" + int.Parse(Txt_MSF.Text) + "',CodeHesab=N'" + int.Parse(Txt_CodeHesab.Text) + "',NameHesab=@NameHesab WHERE ShomareFactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "'", ConAnbar);
                    Cmdup.Parameters.AddWithValue("@NameMoshtari", Txt_NameShakhs1.Text);
                    Cmdup.Parameters.AddWithValue("@NameVizitor", Txt_NameVizitor.Text);
                    Cmdup.Parameters.AddWithValue("@Karbar", karbar ?? "");
                    Cmdup.Parameters.AddWithValue("@NameMasoolPakhsh", Txt_NameMasool.Text);
                    Cmdup.Parameters.AddWithValue("@THKFD", Txt_Darsad.Text);
                    Cmdup.Parameters.AddWithValue("@THKFM", (object)darsad ?? "");
                    Cmdup.Parameters.AddWithValue("@DSF", Txt_DSF.Text);
                    Cmdup.Parameters.AddWithValue("@NameHesab", Txt_Namehesab.Text);

                    Cmdup.ExecuteNonQuery();
                    ConAnbar.Close();
                }


                MessageBox.Show("فاکتور مورد نظر با موفقیت ثبت شد");
                ConAnbar.Open();
                SqlCommand CmdDeleteBareSiasat = new SqlCommand("delete Tbl_BaresiSiasat ", ConAnbar);
                CmdDeleteBareSiasat.ExecuteNonQuery();
                ConAnbar.Close();
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            this.Close();
        }
    }
}
