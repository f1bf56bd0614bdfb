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
            SqlConnection ConAnbar = null;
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
                ConAnbar = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");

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
                    SqlCommand CmdKala1 = new SqlCommand(@"Select CodeKala From Tbl_PishFactor Where SHfactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "' and CodeKala=N'" + int.Parse(Gv_PishFactor.Rows[i].Cells[1].Value.ToString()) + "' and Jayeze=N'-'", ConAnbar);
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
                            string mablaghTakhfif = "0";
                            string mablaghBaTakhfif = "0";
                            if (Txt_Darsad.Text != "0")
                            {
                                double MablaghDarsd = Convert.ToInt64(Gv_PishFactor.Rows[i].Cells[22].Value.ToString()) * (Convert.ToDouble(Txt_Darsad.Text)) / 100;
                                mablaghTakhfif = MablaghDarsd.ToString();
                                long MablaghDarsadNahai = (Convert.ToInt64(Gv_PishFactor.Rows[i].Cells[22].Value.ToString()) - Convert.ToInt64(MablaghDarsd));
                                mablaghBaTakhfif = MablaghDarsadNahai.ToString();

                            }
                            if (Txt_Darsad.Text == "0")
                            {
                                mablaghBaTakhfif = Gv_PishFactor.Rows[i].Cells[22].Value.ToString();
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
                            Cmd55.Parameters.AddWithValue("@MNBETHKF", mablaghBaTakhfif);
                            Cmd55.ExecuteNonQuery();
                            ConAnbar.Close();
                            #endregion
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.ToString());
                            throw;
                        }


                    }
                    if (CodeKala1 == 0 && int.Parse(Gv_PishFactor.Rows[i].Cells[22].Value.ToString()) > 0)
                    {
                        #region
                        string mablaghTakhfif = "0";
                        string mablaghBaTakhfif = "0";
                        if (Txt_Darsad.Text != "0")
                        {
                            double MablaghDarsd = Convert.ToInt64(Gv_PishFactor.Rows[i].Cells[22].Value.ToString()) * (Convert.ToDouble(Txt_Darsad.Text)) / 100;
                            mablaghTakhfif = MablaghDarsd.ToString();
                            long MablaghDarsadNahai = (Convert.ToInt64(Gv_PishFactor.Rows[i].Cells[22].Value.ToString()) - Convert.ToInt64(MablaghDarsd));
                            mablaghBaTakhfif = MablaghDarsadNahai.ToString();

                        }
                        if (Txt_Darsad.Text == "0")
                        {
                            mablaghBaTakhfif = Gv_PishFactor.Rows[i].Cells[22].Value.ToString();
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
                        Int32.Parse(mablaghBaTakhfif);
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
                        Cmd55.Parameters.AddWithValue("@Column58", SqlDbType.Int).Value = int.Parse(mablaghBaTakhfif);
                        Cmd55.Parameters.AddWithValue("@Column59", SqlDbType.Int).Value = int.Parse(Gv_PishFactor.Rows[i].Cells[7].Value.ToString()) * int.Parse(Gv_PishFactor.Rows[i].Cells[29].Value.ToString());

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
                            throw;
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
                    Cmd1.Parameters.AddWithValue("@THKFM", darsad);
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
                    Cmdup.Parameters.AddWithValue("@THKFM", darsad);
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
            finally
            {
                if (ConAnbar != null) ConAnbar.Dispose();
            }
            this.Close();
        }
            /// <summary>
        /// Adds the line in the boxes to the invoice's grid, in the cells 0 to 29 that the saves and
        /// Gv_PishFactor_CellClick_1 read (amount = total count x base price, less its discount and prize),
        /// then totals the invoice.
        /// </summary>
        private void radButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Txt_NerkhKol.Text = (int.Parse(Txt_TedadKol.Text) * int.Parse(Txt_NerkhPaye.Text)).ToString();
                Txt_MablaghTakhfif_TextChanged(sender, e);
                string CodeAnbar = "0", CodeGrohKala = "0";
                SqlConnection con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                con.Open();
                SqlCommand cmd = new SqlCommand("Select CodeAnbar,CodeGrohKala From Tbl_TarifKala Where CodeKala=@CodeKala", con);
                cmd.Parameters.AddWithValue("@CodeKala", int.Parse(Txt_CodeKala.Text).ToString());
                IDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    CodeAnbar = dr[0].ToString();
                    CodeGrohKala = dr[1].ToString();
                }
                con.Close();
                Gv_PishFactor.Rows.Add(0, Txt_CodeKala.Text, Txt_NameKala.Text, Txt_Palet.Text, Txt_Karton.Text, Txt_Baste.Text, Txt_Tedad.Text, Txt_TedadKol.Text,
                    Txt_NerkhPaye.Text, Txt_NerkhKol.Text, Txt_MablaghJayeze.Text, Txt_DarsadJayeze.Text, Txt_MablaghTakhfif.Text, Txt_DarsadTakhfif.Text,
                    AvarezM, AvarezD, MaliatM, MaliatD, ArzeshAfzoodeM, ArzeshAfzoodeD, HamlM, HamlD, Txt_MablaghNahaee.Text, Txt_VipCode, "-",
                    CodeGrohKala, CodeAnbar, int.Parse(Txt_TedadKol.Text) * FiKharid, Txt_Fimasraf.Text, FiKharid);
                JameFactor();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void حذفکالاازفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Gv_PishFactor.Rows.Remove(Gv_PishFactor.SelectedRows[0]);
                JameFactor();
            }
            catch
            {
            }
        }

        /// <summary>The invoice total (Txt_Mande) is the sum of the lines' final amounts, cell 22.</summary>
        private void JameFactor()
        {
            Txt_Mande.Text = "0";
            for (int i = 0; i < Gv_PishFactor.Rows.Count; i++)
            {
                Txt_Mande.Text = (Convert.ToInt64(Txt_Mande.Text) + Convert.ToInt64(Gv_PishFactor.Rows[i].Cells[22].Value.ToString())).ToString();
            }
        }

        private void Gv_PishFactor_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            Gv_PishFactor.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();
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
        /// The form's layout: the invoice header, the customer, visitor and distribution manager, the
        /// goods line with its lot, counts, prices, discount and prize, the sales policy's prize, the
        /// totals with the two saves, and the lines grid with its delete menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.radGroupBox4 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel28 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_ShomareFactor = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel21 = new Telerik.WinControls.UI.RadLabel();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.Txt_Palet = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel49 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Karton = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel138 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_GroupKala = new Telerik.WinControls.UI.RadTextBox();
            this.Txt_TedadKol = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeKala = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel137 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Tedad = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameAnbar = new Telerik.WinControls.UI.RadTextBox();
            this.Txt_Baste = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel136 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameKala = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Mojoodi = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel19 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NerkhPaye = new Telerik.WinControls.UI.RadTextBox();
            this.Txt_NerkhKol = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel15 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_DarsadTakhfif = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MablaghTakhfif = new Telerik.WinControls.UI.RadTextBox();
            this.radGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
            this.Txt_NameVizitor = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel39 = new Telerik.WinControls.UI.RadLabel();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.Txt_CodeVizitor = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.radButton5 = new Telerik.WinControls.UI.RadButton();
            this.radLabel30 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeHesab = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel31 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel29 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel20 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeShakhs = new Telerik.WinControls.UI.RadTextBox();
            this.radGroupBox3 = new Telerik.WinControls.UI.RadGroupBox();
            this.Txt_Tarikh = new Telerik.WinControls.UI.RadLabel();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Mande = new Telerik.WinControls.UI.RadTextBox();
            this.Txt_Darsad = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_DarsadJayeze = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel17 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MablaghJayeze = new Telerik.WinControls.UI.RadTextBox();
            this.radButton3 = new Telerik.WinControls.UI.RadButton();
            this.Txt_PaletJ = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel22 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_KartomJ = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel23 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_TedadJ = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel24 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_BasteJ = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel25 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_TedadkolJ = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel26 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel250 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Kala = new Telerik.WinControls.UI.RadDropDownList();
            this.checkBox_mojodi = new System.Windows.Forms.CheckBox();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MandeBedehi = new Telerik.WinControls.UI.RadCalculatorDropDown();
            this.Txt_CodeMasool = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel18 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameMasool = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel34 = new Telerik.WinControls.UI.RadLabel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.حذفکالاازفاکتورToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Txt_MablaghNahaee = new Telerik.WinControls.UI.RadTextBox();
            this.radDropDownButton1 = new Telerik.WinControls.UI.RadDropDownButton();
            this.radMenuItem1 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem2 = new Telerik.WinControls.UI.RadMenuItem();
            this.Txt_Namehesab = new Telerik.WinControls.UI.RadDropDownList();
            this.Txt_NameShakhs1 = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel32 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel35 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MSF = new Telerik.WinControls.UI.RadTextBox();
            this.Txt_DSF = new Telerik.WinControls.UI.RadTextBox();
            this.radButton6 = new Telerik.WinControls.UI.RadButton();
            this.Txt_NoeBastebandi = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel27 = new Telerik.WinControls.UI.RadLabel();
            this.radDropDownButton2 = new Telerik.WinControls.UI.RadDropDownButton();
            this.radMenuItem3 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem4 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem5 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem6 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem7 = new Telerik.WinControls.UI.RadMenuItem();
            this.radDropDownButton3 = new Telerik.WinControls.UI.RadDropDownButton();
            this.radMenuItem11 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem12 = new Telerik.WinControls.UI.RadMenuItem();
            this.Txt_Fimasraf = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel36 = new Telerik.WinControls.UI.RadLabel();
            this.radButton2 = new Telerik.WinControls.UI.RadButton();
            this.radGroupBox6 = new Telerik.WinControls.UI.RadGroupBox();
            this.radDropDownButton5 = new Telerik.WinControls.UI.RadDropDownButton();
            this.radMenuItem15 = new Telerik.WinControls.UI.RadMenuItem();
            this.radDropDownButton4 = new Telerik.WinControls.UI.RadDropDownButton();
            this.radMenuItem8 = new Telerik.WinControls.UI.RadMenuItem();
            this.radLabel33 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_JameKol = new Telerik.WinControls.UI.RadTextBox();
            this.Gv_PishFactor = new Telerik.WinControls.UI.RadGridView();
            this.radMenuItem9 = new Telerik.WinControls.UI.RadMenuItem();
            this.Txt_SiasatForoosh = new Telerik.WinControls.UI.RadLabel();
            this.radLabel37 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MablaghTHKF = new Telerik.WinControls.UI.RadTextBox();
            this.radButton4 = new Telerik.WinControls.UI.RadButton();
            Telerik.WinControls.UI.GridViewTextBoxColumn column0 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column23 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column24 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column25 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column26 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column27 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column28 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column29 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.SuspendLayout();
            // 
            // radGroupBox4
            // 
            this.radGroupBox4.Location = new System.Drawing.Point(0, 40);
            this.radGroupBox4.Name = "radGroupBox4";
            this.radGroupBox4.Size = new System.Drawing.Size(1180, 60);
            this.radGroupBox4.Text = "مشخصات فاکتور";
            // 
            // radGroupBox2
            // 
            this.radGroupBox2.Location = new System.Drawing.Point(0, 100);
            this.radGroupBox2.Name = "radGroupBox2";
            this.radGroupBox2.Size = new System.Drawing.Size(1180, 130);
            this.radGroupBox2.Text = "خریدار، ویزیتور و مسئول پخش";
            this.radGroupBox2.Click += new System.EventHandler(this.radGroupBox2_Click);
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.Location = new System.Drawing.Point(0, 230);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(1180, 200);
            this.radGroupBox1.Text = "ردیف کالا";
            // 
            // radGroupBox6
            // 
            this.radGroupBox6.Location = new System.Drawing.Point(0, 430);
            this.radGroupBox6.Name = "radGroupBox6";
            this.radGroupBox6.Size = new System.Drawing.Size(1180, 90);
            this.radGroupBox6.Text = "جایزه و سیاست فروش";
            // 
            // radGroupBox3
            // 
            this.radGroupBox3.Location = new System.Drawing.Point(0, 520);
            this.radGroupBox3.Name = "radGroupBox3";
            this.radGroupBox3.Size = new System.Drawing.Size(1180, 90);
            this.radGroupBox3.Text = "جمع فاکتور";
            // 
            // radLabel28
            // 
            this.radGroupBox4.Controls.Add(this.radLabel28);
            this.radLabel28.Location = new System.Drawing.Point(1020, 23);
            this.radLabel28.Name = "radLabel28";
            this.radLabel28.Text = "شماره فاکتور";
            // 
            // Txt_ShomareFactor
            // 
            this.radGroupBox4.Controls.Add(this.Txt_ShomareFactor);
            this.Txt_ShomareFactor.Location = new System.Drawing.Point(870, 20);
            this.Txt_ShomareFactor.Name = "Txt_ShomareFactor";
            this.Txt_ShomareFactor.Size = new System.Drawing.Size(145, 24);
            // 
            // radLabel21
            // 
            this.radGroupBox4.Controls.Add(this.radLabel21);
            this.radLabel21.Location = new System.Drawing.Point(730, 23);
            this.radLabel21.Name = "radLabel21";
            this.radLabel21.Text = "تاریخ فاکتور";
            // 
            // Txt_Tarikh
            // 
            this.radGroupBox4.Controls.Add(this.Txt_Tarikh);
            this.Txt_Tarikh.Location = new System.Drawing.Point(580, 20);
            this.Txt_Tarikh.Name = "Txt_Tarikh";
            this.Txt_Tarikh.Size = new System.Drawing.Size(145, 24);
            // 
            // radLabel20
            // 
            this.radGroupBox2.Controls.Add(this.radLabel20);
            this.radLabel20.Location = new System.Drawing.Point(1020, 23);
            this.radLabel20.Name = "radLabel20";
            this.radLabel20.Text = "کد خریدار";
            // 
            // Txt_CodeShakhs
            // 
            this.radGroupBox2.Controls.Add(this.Txt_CodeShakhs);
            this.Txt_CodeShakhs.Location = new System.Drawing.Point(870, 20);
            this.Txt_CodeShakhs.Name = "Txt_CodeShakhs";
            this.Txt_CodeShakhs.Size = new System.Drawing.Size(145, 24);
            this.Txt_CodeShakhs.Text = "0";
            this.Txt_CodeShakhs.TextChanged += new System.EventHandler(this.Txt_CodeShakhs_TextChanged);
            // 
            // radLabel29
            // 
            this.radGroupBox2.Controls.Add(this.radLabel29);
            this.radLabel29.Location = new System.Drawing.Point(730, 23);
            this.radLabel29.Name = "radLabel29";
            this.radLabel29.Text = "نام خریدار";
            // 
            // Txt_NameShakhs1
            // 
            this.radGroupBox2.Controls.Add(this.Txt_NameShakhs1);
            this.Txt_NameShakhs1.Location = new System.Drawing.Point(580, 20);
            this.Txt_NameShakhs1.Name = "Txt_NameShakhs1";
            this.Txt_NameShakhs1.Size = new System.Drawing.Size(145, 24);
            this.Txt_NameShakhs1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Txt_NameShakhs1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.Txt_NameShakhs1.TextChanged += new System.EventHandler(this.Txt_NameShakhs1_TextChanged_1);
            // 
            // radLabel30
            // 
            this.radGroupBox2.Controls.Add(this.radLabel30);
            this.radLabel30.Location = new System.Drawing.Point(440, 23);
            this.radLabel30.Name = "radLabel30";
            this.radLabel30.Text = "کد حساب خریدار";
            // 
            // Txt_CodeHesab
            // 
            this.radGroupBox2.Controls.Add(this.Txt_CodeHesab);
            this.Txt_CodeHesab.Location = new System.Drawing.Point(290, 20);
            this.Txt_CodeHesab.Name = "Txt_CodeHesab";
            this.Txt_CodeHesab.Size = new System.Drawing.Size(145, 24);
            this.Txt_CodeHesab.Text = "0";
            // 
            // radLabel31
            // 
            this.radGroupBox2.Controls.Add(this.radLabel31);
            this.radLabel31.Location = new System.Drawing.Point(150, 23);
            this.radLabel31.Name = "radLabel31";
            this.radLabel31.Text = "حساب خریدار";
            // 
            // Txt_Namehesab
            // 
            this.radGroupBox2.Controls.Add(this.Txt_Namehesab);
            this.Txt_Namehesab.Location = new System.Drawing.Point(0, 20);
            this.Txt_Namehesab.Name = "Txt_Namehesab";
            this.Txt_Namehesab.Size = new System.Drawing.Size(145, 24);
            this.Txt_Namehesab.Text = "-";
            // 
            // radLabel12
            // 
            this.radGroupBox2.Controls.Add(this.radLabel12);
            this.radLabel12.Location = new System.Drawing.Point(1020, 53);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.Text = "مانده بدهی خریدار";
            // 
            // Txt_MandeBedehi
            // 
            this.radGroupBox2.Controls.Add(this.Txt_MandeBedehi);
            this.Txt_MandeBedehi.Location = new System.Drawing.Point(870, 50);
            this.Txt_MandeBedehi.Name = "Txt_MandeBedehi";
            this.Txt_MandeBedehi.Size = new System.Drawing.Size(145, 24);
            this.Txt_MandeBedehi.Text = "0";
            // 
            // radLabel11
            // 
            this.radGroupBox2.Controls.Add(this.radLabel11);
            this.radLabel11.Location = new System.Drawing.Point(730, 53);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Text = "کد ویزیتور";
            // 
            // Txt_CodeVizitor
            // 
            this.radGroupBox2.Controls.Add(this.Txt_CodeVizitor);
            this.Txt_CodeVizitor.Location = new System.Drawing.Point(580, 50);
            this.Txt_CodeVizitor.Name = "Txt_CodeVizitor";
            this.Txt_CodeVizitor.Size = new System.Drawing.Size(145, 24);
            this.Txt_CodeVizitor.Text = "0";
            // 
            // radLabel39
            // 
            this.radGroupBox2.Controls.Add(this.radLabel39);
            this.radLabel39.Location = new System.Drawing.Point(440, 53);
            this.radLabel39.Name = "radLabel39";
            this.radLabel39.Text = "نام ویزیتور (Space: انتخاب)";
            // 
            // Txt_NameVizitor
            // 
            this.radGroupBox2.Controls.Add(this.Txt_NameVizitor);
            this.Txt_NameVizitor.Location = new System.Drawing.Point(290, 50);
            this.Txt_NameVizitor.Name = "Txt_NameVizitor";
            this.Txt_NameVizitor.Size = new System.Drawing.Size(145, 24);
            this.Txt_NameVizitor.Text = "-";
            this.Txt_NameVizitor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Txt_NameVizitor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.Txt_NameVizitor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_NameVizitor_KeyDown);
            // 
            // radLabel18
            // 
            this.radGroupBox2.Controls.Add(this.radLabel18);
            this.radLabel18.Location = new System.Drawing.Point(150, 53);
            this.radLabel18.Name = "radLabel18";
            this.radLabel18.Text = "کد مسئول پخش";
            // 
            // Txt_CodeMasool
            // 
            this.radGroupBox2.Controls.Add(this.Txt_CodeMasool);
            this.Txt_CodeMasool.Location = new System.Drawing.Point(0, 50);
            this.Txt_CodeMasool.Name = "Txt_CodeMasool";
            this.Txt_CodeMasool.Size = new System.Drawing.Size(145, 24);
            this.Txt_CodeMasool.Text = "0";
            // 
            // radLabel34
            // 
            this.radGroupBox2.Controls.Add(this.radLabel34);
            this.radLabel34.Location = new System.Drawing.Point(1020, 83);
            this.radLabel34.Name = "radLabel34";
            this.radLabel34.Text = "نام مسئول پخش (Space: انتخاب)";
            // 
            // Txt_NameMasool
            // 
            this.radGroupBox2.Controls.Add(this.Txt_NameMasool);
            this.Txt_NameMasool.Location = new System.Drawing.Point(870, 80);
            this.Txt_NameMasool.Name = "Txt_NameMasool";
            this.Txt_NameMasool.Size = new System.Drawing.Size(145, 24);
            this.Txt_NameMasool.Text = "-";
            this.Txt_NameMasool.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Txt_NameMasool.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.Txt_NameMasool.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_NameMasool_KeyDown);
            this.Txt_NameMasool.TextChanged += new System.EventHandler(this.Txt_NameMasool_TextChanged);
            // 
            // radLabel6
            // 
            this.radGroupBox1.Controls.Add(this.radLabel6);
            this.radLabel6.Location = new System.Drawing.Point(1020, 23);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Text = "کد کالا";
            // 
            // Txt_CodeKala
            // 
            this.radGroupBox1.Controls.Add(this.Txt_CodeKala);
            this.Txt_CodeKala.Location = new System.Drawing.Point(870, 20);
            this.Txt_CodeKala.Name = "Txt_CodeKala";
            this.Txt_CodeKala.Size = new System.Drawing.Size(145, 24);
            this.Txt_CodeKala.Text = "0";
            this.Txt_CodeKala.TextChanged += new System.EventHandler(this.Txt_CodeKala_TextChanged);
            // 
            // radLabel1
            // 
            this.radGroupBox1.Controls.Add(this.radLabel1);
            this.radLabel1.Location = new System.Drawing.Point(730, 23);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Text = "نام کالا (Space: انتخاب)";
            // 
            // Txt_NameKala
            // 
            this.radGroupBox1.Controls.Add(this.Txt_NameKala);
            this.Txt_NameKala.Location = new System.Drawing.Point(580, 20);
            this.Txt_NameKala.Name = "Txt_NameKala";
            this.Txt_NameKala.Size = new System.Drawing.Size(145, 24);
            this.Txt_NameKala.Text = "-";
            this.Txt_NameKala.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Txt_NameKala.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.Txt_NameKala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_NameKala_KeyDown);
            this.Txt_NameKala.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_NameKala_KeyPress);
            // 
            // radLabel136
            // 
            this.radGroupBox1.Controls.Add(this.radLabel136);
            this.radLabel136.Location = new System.Drawing.Point(440, 23);
            this.radLabel136.Name = "radLabel136";
            this.radLabel136.Text = "انبار";
            // 
            // Txt_NameAnbar
            // 
            this.radGroupBox1.Controls.Add(this.Txt_NameAnbar);
            this.Txt_NameAnbar.Location = new System.Drawing.Point(290, 20);
            this.Txt_NameAnbar.Name = "Txt_NameAnbar";
            this.Txt_NameAnbar.Size = new System.Drawing.Size(145, 24);
            this.Txt_NameAnbar.Text = "-";
            // 
            // radLabel137
            // 
            this.radGroupBox1.Controls.Add(this.radLabel137);
            this.radLabel137.Location = new System.Drawing.Point(150, 23);
            this.radLabel137.Name = "radLabel137";
            this.radLabel137.Text = "گروه کالا";
            // 
            // Txt_GroupKala
            // 
            this.radGroupBox1.Controls.Add(this.Txt_GroupKala);
            this.Txt_GroupKala.Location = new System.Drawing.Point(0, 20);
            this.Txt_GroupKala.Name = "Txt_GroupKala";
            this.Txt_GroupKala.Size = new System.Drawing.Size(145, 24);
            this.Txt_GroupKala.Text = "-";
            // 
            // radLabel27
            // 
            this.radGroupBox1.Controls.Add(this.radLabel27);
            this.radLabel27.Location = new System.Drawing.Point(1020, 53);
            this.radLabel27.Name = "radLabel27";
            this.radLabel27.Text = "نوع بسته بندی";
            // 
            // Txt_NoeBastebandi
            // 
            this.radGroupBox1.Controls.Add(this.Txt_NoeBastebandi);
            this.Txt_NoeBastebandi.Location = new System.Drawing.Point(870, 50);
            this.Txt_NoeBastebandi.Name = "Txt_NoeBastebandi";
            this.Txt_NoeBastebandi.Size = new System.Drawing.Size(145, 24);
            this.Txt_NoeBastebandi.Text = "-";
            this.Txt_NoeBastebandi.TextChanged += new System.EventHandler(this.Txt_NoeBastebandi_TextChanged);
            // 
            // radLabel250
            // 
            this.radGroupBox1.Controls.Add(this.radLabel250);
            this.radLabel250.Location = new System.Drawing.Point(730, 53);
            this.radLabel250.Name = "radLabel250";
            this.radLabel250.Text = "انتخاب کالا از موجودی (تاریخ خرید)";
            // 
            // Txt_Kala
            // 
            this.radGroupBox1.Controls.Add(this.Txt_Kala);
            this.Txt_Kala.Location = new System.Drawing.Point(580, 50);
            this.Txt_Kala.Name = "Txt_Kala";
            this.Txt_Kala.Size = new System.Drawing.Size(145, 24);
            this.Txt_Kala.TextChanged += new System.EventHandler(this.Txt_Kala_TextChanged);
            this.Txt_Kala.SelectedValueChanged += new System.EventHandler(this.Txt_Kala_SelectedValueChanged);
            this.Txt_Kala.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.Txt_Kala_SelectedIndexChanged);
            this.Txt_Kala.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingCancelEventHandler(this.Txt_Kala_SelectedIndexChanging);
            // 
            // radLabel19
            // 
            this.radGroupBox1.Controls.Add(this.radLabel19);
            this.radLabel19.Location = new System.Drawing.Point(440, 53);
            this.radLabel19.Name = "radLabel19";
            this.radLabel19.Text = "موجودی";
            // 
            // Txt_Mojoodi
            // 
            this.radGroupBox1.Controls.Add(this.Txt_Mojoodi);
            this.Txt_Mojoodi.Location = new System.Drawing.Point(290, 50);
            this.Txt_Mojoodi.Name = "Txt_Mojoodi";
            this.Txt_Mojoodi.Size = new System.Drawing.Size(145, 24);
            this.Txt_Mojoodi.Text = "0";
            // 
            // radLabel49
            // 
            this.radGroupBox1.Controls.Add(this.radLabel49);
            this.radLabel49.Location = new System.Drawing.Point(150, 53);
            this.radLabel49.Name = "radLabel49";
            this.radLabel49.Text = "تعداد پالت";
            // 
            // Txt_Palet
            // 
            this.radGroupBox1.Controls.Add(this.Txt_Palet);
            this.Txt_Palet.Location = new System.Drawing.Point(0, 50);
            this.Txt_Palet.Name = "Txt_Palet";
            this.Txt_Palet.Size = new System.Drawing.Size(145, 24);
            this.Txt_Palet.Text = "0";
            // 
            // radLabel138
            // 
            this.radGroupBox1.Controls.Add(this.radLabel138);
            this.radLabel138.Location = new System.Drawing.Point(1020, 83);
            this.radLabel138.Name = "radLabel138";
            this.radLabel138.Text = "تعداد کارتن";
            // 
            // Txt_Karton
            // 
            this.radGroupBox1.Controls.Add(this.Txt_Karton);
            this.Txt_Karton.Location = new System.Drawing.Point(870, 80);
            this.Txt_Karton.Name = "Txt_Karton";
            this.Txt_Karton.Size = new System.Drawing.Size(145, 24);
            this.Txt_Karton.Text = "0";
            this.Txt_Karton.TextChanged += new System.EventHandler(this.Txt_Karton_TextChanged);
            // 
            // radLabel5
            // 
            this.radGroupBox1.Controls.Add(this.radLabel5);
            this.radLabel5.Location = new System.Drawing.Point(730, 83);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Text = "تعداد بسته";
            // 
            // Txt_Baste
            // 
            this.radGroupBox1.Controls.Add(this.Txt_Baste);
            this.Txt_Baste.Location = new System.Drawing.Point(580, 80);
            this.Txt_Baste.Name = "Txt_Baste";
            this.Txt_Baste.Size = new System.Drawing.Size(145, 24);
            this.Txt_Baste.Text = "0";
            this.Txt_Baste.TextChanged += new System.EventHandler(this.Txt_Baste_TextChanged);
            // 
            // radLabel3
            // 
            this.radGroupBox1.Controls.Add(this.radLabel3);
            this.radLabel3.Location = new System.Drawing.Point(440, 83);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Text = "تعداد عدد";
            // 
            // Txt_Tedad
            // 
            this.radGroupBox1.Controls.Add(this.Txt_Tedad);
            this.Txt_Tedad.Location = new System.Drawing.Point(290, 80);
            this.Txt_Tedad.Name = "Txt_Tedad";
            this.Txt_Tedad.Size = new System.Drawing.Size(145, 24);
            this.Txt_Tedad.Text = "0";
            this.Txt_Tedad.TextChanged += new System.EventHandler(this.Txt_Tedad_TextChanged);
            // 
            // radLabel4
            // 
            this.radGroupBox1.Controls.Add(this.radLabel4);
            this.radLabel4.Location = new System.Drawing.Point(150, 83);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Text = "تعداد کل";
            // 
            // Txt_TedadKol
            // 
            this.radGroupBox1.Controls.Add(this.Txt_TedadKol);
            this.Txt_TedadKol.Location = new System.Drawing.Point(0, 80);
            this.Txt_TedadKol.Name = "Txt_TedadKol";
            this.Txt_TedadKol.Size = new System.Drawing.Size(145, 24);
            this.Txt_TedadKol.Text = "0";
            // 
            // radLabel13
            // 
            this.radGroupBox1.Controls.Add(this.radLabel13);
            this.radLabel13.Location = new System.Drawing.Point(1020, 113);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.Text = "نرخ پایه فروش";
            // 
            // Txt_NerkhPaye
            // 
            this.radGroupBox1.Controls.Add(this.Txt_NerkhPaye);
            this.Txt_NerkhPaye.Location = new System.Drawing.Point(870, 110);
            this.Txt_NerkhPaye.Name = "Txt_NerkhPaye";
            this.Txt_NerkhPaye.Size = new System.Drawing.Size(145, 24);
            this.Txt_NerkhPaye.Text = "0";
            // 
            // radLabel36
            // 
            this.radGroupBox1.Controls.Add(this.radLabel36);
            this.radLabel36.Location = new System.Drawing.Point(730, 113);
            this.radLabel36.Name = "radLabel36";
            this.radLabel36.Text = "فی مصرف";
            // 
            // Txt_Fimasraf
            // 
            this.radGroupBox1.Controls.Add(this.Txt_Fimasraf);
            this.Txt_Fimasraf.Location = new System.Drawing.Point(580, 110);
            this.Txt_Fimasraf.Name = "Txt_Fimasraf";
            this.Txt_Fimasraf.Size = new System.Drawing.Size(145, 24);
            this.Txt_Fimasraf.Text = "0";
            // 
            // radLabel14
            // 
            this.radGroupBox1.Controls.Add(this.radLabel14);
            this.radLabel14.Location = new System.Drawing.Point(440, 113);
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.Text = "مبلغ کل ردیف";
            // 
            // Txt_NerkhKol
            // 
            this.radGroupBox1.Controls.Add(this.Txt_NerkhKol);
            this.Txt_NerkhKol.Location = new System.Drawing.Point(290, 110);
            this.Txt_NerkhKol.Name = "Txt_NerkhKol";
            this.Txt_NerkhKol.Size = new System.Drawing.Size(145, 24);
            this.Txt_NerkhKol.Text = "0";
            // 
            // radLabel15
            // 
            this.radGroupBox1.Controls.Add(this.radLabel15);
            this.radLabel15.Location = new System.Drawing.Point(150, 113);
            this.radLabel15.Name = "radLabel15";
            this.radLabel15.Text = "درصد تخفیف سطری";
            // 
            // Txt_DarsadTakhfif
            // 
            this.radGroupBox1.Controls.Add(this.Txt_DarsadTakhfif);
            this.Txt_DarsadTakhfif.Location = new System.Drawing.Point(0, 110);
            this.Txt_DarsadTakhfif.Name = "Txt_DarsadTakhfif";
            this.Txt_DarsadTakhfif.Size = new System.Drawing.Size(145, 24);
            this.Txt_DarsadTakhfif.Text = "0";
            // 
            // radLabel16
            // 
            this.radGroupBox1.Controls.Add(this.radLabel16);
            this.radLabel16.Location = new System.Drawing.Point(1020, 143);
            this.radLabel16.Name = "radLabel16";
            this.radLabel16.Text = "مبلغ تخفیف سطری";
            // 
            // Txt_MablaghTakhfif
            // 
            this.radGroupBox1.Controls.Add(this.Txt_MablaghTakhfif);
            this.Txt_MablaghTakhfif.Location = new System.Drawing.Point(870, 140);
            this.Txt_MablaghTakhfif.Name = "Txt_MablaghTakhfif";
            this.Txt_MablaghTakhfif.Size = new System.Drawing.Size(145, 24);
            this.Txt_MablaghTakhfif.Text = "0";
            this.Txt_MablaghTakhfif.TextChanged += new System.EventHandler(this.Txt_MablaghTakhfif_TextChanged);
            // 
            // radLabel10
            // 
            this.radGroupBox1.Controls.Add(this.radLabel10);
            this.radLabel10.Location = new System.Drawing.Point(730, 143);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Text = "درصد جایزه";
            // 
            // Txt_DarsadJayeze
            // 
            this.radGroupBox1.Controls.Add(this.Txt_DarsadJayeze);
            this.Txt_DarsadJayeze.Location = new System.Drawing.Point(580, 140);
            this.Txt_DarsadJayeze.Name = "Txt_DarsadJayeze";
            this.Txt_DarsadJayeze.Size = new System.Drawing.Size(145, 24);
            this.Txt_DarsadJayeze.Text = "0";
            // 
            // radLabel17
            // 
            this.radGroupBox1.Controls.Add(this.radLabel17);
            this.radLabel17.Location = new System.Drawing.Point(440, 143);
            this.radLabel17.Name = "radLabel17";
            this.radLabel17.Text = "مبلغ جایزه";
            // 
            // Txt_MablaghJayeze
            // 
            this.radGroupBox1.Controls.Add(this.Txt_MablaghJayeze);
            this.Txt_MablaghJayeze.Location = new System.Drawing.Point(290, 140);
            this.Txt_MablaghJayeze.Name = "Txt_MablaghJayeze";
            this.Txt_MablaghJayeze.Size = new System.Drawing.Size(145, 24);
            this.Txt_MablaghJayeze.Text = "0";
            this.Txt_MablaghJayeze.TextChanged += new System.EventHandler(this.Txt_MablaghJayeze_TextChanged);
            // 
            // radLabel7
            // 
            this.radGroupBox1.Controls.Add(this.radLabel7);
            this.radLabel7.Location = new System.Drawing.Point(150, 143);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Text = "مبلغ نهایی ردیف";
            // 
            // Txt_MablaghNahaee
            // 
            this.radGroupBox1.Controls.Add(this.Txt_MablaghNahaee);
            this.Txt_MablaghNahaee.Location = new System.Drawing.Point(0, 140);
            this.Txt_MablaghNahaee.Name = "Txt_MablaghNahaee";
            this.Txt_MablaghNahaee.Size = new System.Drawing.Size(145, 24);
            this.Txt_MablaghNahaee.Text = "0";
            // 
            // radLabel22
            // 
            this.radGroupBox6.Controls.Add(this.radLabel22);
            this.radLabel22.Location = new System.Drawing.Point(1020, 23);
            this.radLabel22.Name = "radLabel22";
            this.radLabel22.Text = "پالت جایزه";
            // 
            // Txt_PaletJ
            // 
            this.radGroupBox6.Controls.Add(this.Txt_PaletJ);
            this.Txt_PaletJ.Location = new System.Drawing.Point(870, 20);
            this.Txt_PaletJ.Name = "Txt_PaletJ";
            this.Txt_PaletJ.Size = new System.Drawing.Size(145, 24);
            this.Txt_PaletJ.Text = "0";
            // 
            // radLabel23
            // 
            this.radGroupBox6.Controls.Add(this.radLabel23);
            this.radLabel23.Location = new System.Drawing.Point(730, 23);
            this.radLabel23.Name = "radLabel23";
            this.radLabel23.Text = "کارتن جایزه";
            // 
            // Txt_KartomJ
            // 
            this.radGroupBox6.Controls.Add(this.Txt_KartomJ);
            this.Txt_KartomJ.Location = new System.Drawing.Point(580, 20);
            this.Txt_KartomJ.Name = "Txt_KartomJ";
            this.Txt_KartomJ.Size = new System.Drawing.Size(145, 24);
            this.Txt_KartomJ.Text = "0";
            // 
            // radLabel25
            // 
            this.radGroupBox6.Controls.Add(this.radLabel25);
            this.radLabel25.Location = new System.Drawing.Point(440, 23);
            this.radLabel25.Name = "radLabel25";
            this.radLabel25.Text = "بسته جایزه";
            // 
            // Txt_BasteJ
            // 
            this.radGroupBox6.Controls.Add(this.Txt_BasteJ);
            this.Txt_BasteJ.Location = new System.Drawing.Point(290, 20);
            this.Txt_BasteJ.Name = "Txt_BasteJ";
            this.Txt_BasteJ.Size = new System.Drawing.Size(145, 24);
            this.Txt_BasteJ.Text = "0";
            // 
            // radLabel24
            // 
            this.radGroupBox6.Controls.Add(this.radLabel24);
            this.radLabel24.Location = new System.Drawing.Point(150, 23);
            this.radLabel24.Name = "radLabel24";
            this.radLabel24.Text = "عدد جایزه";
            // 
            // Txt_TedadJ
            // 
            this.radGroupBox6.Controls.Add(this.Txt_TedadJ);
            this.Txt_TedadJ.Location = new System.Drawing.Point(0, 20);
            this.Txt_TedadJ.Name = "Txt_TedadJ";
            this.Txt_TedadJ.Size = new System.Drawing.Size(145, 24);
            this.Txt_TedadJ.Text = "0";
            // 
            // radLabel26
            // 
            this.radGroupBox6.Controls.Add(this.radLabel26);
            this.radLabel26.Location = new System.Drawing.Point(1020, 53);
            this.radLabel26.Name = "radLabel26";
            this.radLabel26.Text = "تعداد کل جایزه";
            // 
            // Txt_TedadkolJ
            // 
            this.radGroupBox6.Controls.Add(this.Txt_TedadkolJ);
            this.Txt_TedadkolJ.Location = new System.Drawing.Point(870, 50);
            this.Txt_TedadkolJ.Name = "Txt_TedadkolJ";
            this.Txt_TedadkolJ.Size = new System.Drawing.Size(145, 24);
            this.Txt_TedadkolJ.Text = "0";
            // 
            // radLabel37
            // 
            this.radGroupBox6.Controls.Add(this.radLabel37);
            this.radLabel37.Location = new System.Drawing.Point(730, 53);
            this.radLabel37.Name = "radLabel37";
            this.radLabel37.Text = "سیاست فروش";
            // 
            // Txt_SiasatForoosh
            // 
            this.radGroupBox6.Controls.Add(this.Txt_SiasatForoosh);
            this.Txt_SiasatForoosh.AutoSize = false;
            this.Txt_SiasatForoosh.Location = new System.Drawing.Point(0, 50);
            this.Txt_SiasatForoosh.Name = "Txt_SiasatForoosh";
            this.Txt_SiasatForoosh.Size = new System.Drawing.Size(725, 36);
            this.Txt_SiasatForoosh.Text = "-";
            this.Txt_SiasatForoosh.TextChanged += new System.EventHandler(this.Txt_SiasatForoosh_TextChanged);
            this.Txt_SiasatForoosh.Click += new System.EventHandler(this.Txt_SiasatForoosh_Click);
            // 
            // radLabel8
            // 
            this.radGroupBox3.Controls.Add(this.radLabel8);
            this.radLabel8.Location = new System.Drawing.Point(1020, 23);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Text = "جمع فاکتور";
            // 
            // Txt_Mande
            // 
            this.radGroupBox3.Controls.Add(this.Txt_Mande);
            this.Txt_Mande.Location = new System.Drawing.Point(870, 20);
            this.Txt_Mande.Name = "Txt_Mande";
            this.Txt_Mande.Size = new System.Drawing.Size(145, 24);
            this.Txt_Mande.Text = "0";
            this.Txt_Mande.TextChanged += new System.EventHandler(this.Txt_Mande_TextChanged);
            // 
            // radLabel9
            // 
            this.radGroupBox3.Controls.Add(this.radLabel9);
            this.radLabel9.Location = new System.Drawing.Point(730, 23);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Text = "درصد تخفیف کل فاکتور";
            // 
            // Txt_Darsad
            // 
            this.radGroupBox3.Controls.Add(this.Txt_Darsad);
            this.Txt_Darsad.Location = new System.Drawing.Point(580, 20);
            this.Txt_Darsad.Name = "Txt_Darsad";
            this.Txt_Darsad.Size = new System.Drawing.Size(145, 24);
            this.Txt_Darsad.Text = "0";
            // 
            // radLabel35
            // 
            this.radGroupBox3.Controls.Add(this.radLabel35);
            this.radLabel35.Location = new System.Drawing.Point(440, 23);
            this.radLabel35.Name = "radLabel35";
            this.radLabel35.Text = "مبلغ تخفیف کل فاکتور";
            // 
            // Txt_MablaghTHKF
            // 
            this.radGroupBox3.Controls.Add(this.Txt_MablaghTHKF);
            this.Txt_MablaghTHKF.Location = new System.Drawing.Point(290, 20);
            this.Txt_MablaghTHKF.Name = "Txt_MablaghTHKF";
            this.Txt_MablaghTHKF.Size = new System.Drawing.Size(145, 24);
            this.Txt_MablaghTHKF.Text = "0";
            // 
            // radLabel32
            // 
            this.radGroupBox3.Controls.Add(this.radLabel32);
            this.radLabel32.Location = new System.Drawing.Point(150, 23);
            this.radLabel32.Name = "radLabel32";
            this.radLabel32.Text = "درصد سود فاکتور";
            // 
            // Txt_DSF
            // 
            this.radGroupBox3.Controls.Add(this.Txt_DSF);
            this.Txt_DSF.Location = new System.Drawing.Point(0, 20);
            this.Txt_DSF.Name = "Txt_DSF";
            this.Txt_DSF.Size = new System.Drawing.Size(145, 24);
            this.Txt_DSF.Text = "0";
            this.Txt_DSF.TextChanged += new System.EventHandler(this.Txt_DSF_TextChanged);
            // 
            // radLabel33
            // 
            this.radGroupBox3.Controls.Add(this.radLabel33);
            this.radLabel33.Location = new System.Drawing.Point(1020, 53);
            this.radLabel33.Name = "radLabel33";
            this.radLabel33.Text = "مبلغ سود فاکتور";
            // 
            // Txt_MSF
            // 
            this.radGroupBox3.Controls.Add(this.Txt_MSF);
            this.Txt_MSF.Location = new System.Drawing.Point(870, 50);
            this.Txt_MSF.Name = "Txt_MSF";
            this.Txt_MSF.Size = new System.Drawing.Size(145, 24);
            this.Txt_MSF.Text = "0";
            this.Txt_MSF.TextChanged += new System.EventHandler(this.Txt_MSF_TextChanged);
            // 
            // Txt_JameKol
            // 
            this.radGroupBox3.Controls.Add(this.Txt_JameKol);
            this.Txt_JameKol.Location = new System.Drawing.Point(580, 50);
            this.Txt_JameKol.Name = "Txt_JameKol";
            this.Txt_JameKol.Size = new System.Drawing.Size(145, 24);
            this.Txt_JameKol.Text = "0";
            // 
            // radDropDownButton2
            // 
            this.radGroupBox2.Controls.Add(this.radDropDownButton2);
            this.radDropDownButton2.Location = new System.Drawing.Point(580, 80);
            this.radDropDownButton2.Name = "radDropDownButton2";
            this.radDropDownButton2.Size = new System.Drawing.Size(280, 26);
            this.radDropDownButton2.Text = "انتخاب خریدار از اشخاص";
            this.radDropDownButton2.Items.Add(this.radMenuItem3);
            this.radMenuItem3.Name = "radMenuItem3";
            this.radMenuItem3.Text = "خریدار";
            this.radMenuItem3.Click += new System.EventHandler(this.radMenuItem3_Click);
            this.radDropDownButton2.Items.Add(this.radMenuItem4);
            this.radMenuItem4.Name = "radMenuItem4";
            this.radMenuItem4.Text = "فروشنده";
            this.radMenuItem4.Click += new System.EventHandler(this.radMenuItem4_Click);
            this.radDropDownButton2.Items.Add(this.radMenuItem5);
            this.radMenuItem5.Name = "radMenuItem5";
            this.radMenuItem5.Text = "پرسنل";
            this.radMenuItem5.Click += new System.EventHandler(this.radMenuItem5_Click);
            this.radDropDownButton2.Items.Add(this.radMenuItem6);
            this.radMenuItem6.Name = "radMenuItem6";
            this.radMenuItem6.Text = "سرمایه گذار";
            this.radMenuItem6.Click += new System.EventHandler(this.radMenuItem6_Click);
            this.radDropDownButton2.Items.Add(this.radMenuItem7);
            this.radMenuItem7.Name = "radMenuItem7";
            this.radMenuItem7.Text = "سایر";
            this.radMenuItem7.Click += new System.EventHandler(this.radMenuItem7_Click);
            // 
            // radDropDownButton5
            // 
            this.radGroupBox2.Controls.Add(this.radDropDownButton5);
            this.radDropDownButton5.Location = new System.Drawing.Point(290, 80);
            this.radDropDownButton5.Name = "radDropDownButton5";
            this.radDropDownButton5.Size = new System.Drawing.Size(280, 26);
            this.radDropDownButton5.Text = "انتخاب ویزیتور";
            this.radDropDownButton5.Items.Add(this.radMenuItem15);
            this.radMenuItem15.Name = "radMenuItem15";
            this.radMenuItem15.Text = "انتخاب از لیست ویزیتورها";
            this.radMenuItem15.Click += new System.EventHandler(this.radMenuItem15_Click);
            // 
            // radDropDownButton4
            // 
            this.radGroupBox2.Controls.Add(this.radDropDownButton4);
            this.radDropDownButton4.Location = new System.Drawing.Point(0, 80);
            this.radDropDownButton4.Name = "radDropDownButton4";
            this.radDropDownButton4.Size = new System.Drawing.Size(280, 26);
            this.radDropDownButton4.Text = "انتخاب مسئول پخش";
            this.radDropDownButton4.Items.Add(this.radMenuItem8);
            this.radMenuItem8.Name = "radMenuItem8";
            this.radMenuItem8.Text = "انتخاب از لیست مسئولین پخش";
            this.radMenuItem8.Click += new System.EventHandler(this.radMenuItem8_Click);
            // 
            // radDropDownButton3
            // 
            this.radGroupBox1.Controls.Add(this.radDropDownButton3);
            this.radDropDownButton3.Location = new System.Drawing.Point(870, 170);
            this.radDropDownButton3.Name = "radDropDownButton3";
            this.radDropDownButton3.Size = new System.Drawing.Size(280, 26);
            this.radDropDownButton3.Text = "روش انتخاب موجودی";
            this.radDropDownButton3.Items.Add(this.radMenuItem11);
            this.radMenuItem11.Name = "radMenuItem11";
            this.radMenuItem11.Text = "اولین صادره از اولین وارده (FIFO)";
            this.radMenuItem11.Click += new System.EventHandler(this.radMenuItem11_Click);
            this.radDropDownButton3.Items.Add(this.radMenuItem12);
            this.radMenuItem12.Name = "radMenuItem12";
            this.radMenuItem12.Text = "اولین صادره از آخرین وارده (LIFO)";
            this.radMenuItem12.Click += new System.EventHandler(this.radMenuItem12_Click);
            // 
            // checkBox_mojodi
            // 
            this.radGroupBox1.Controls.Add(this.checkBox_mojodi);
            this.checkBox_mojodi.Location = new System.Drawing.Point(580, 170);
            this.checkBox_mojodi.Name = "checkBox_mojodi";
            this.checkBox_mojodi.Size = new System.Drawing.Size(280, 26);
            this.checkBox_mojodi.Text = "نمایش موجودی های صفر";
            this.checkBox_mojodi.CheckedChanged += new System.EventHandler(this.checkBox_mojodi_CheckedChanged);
            // 
            // radDropDownButton1
            // 
            this.radGroupBox1.Controls.Add(this.radDropDownButton1);
            this.radDropDownButton1.Location = new System.Drawing.Point(290, 170);
            this.radDropDownButton1.Name = "radDropDownButton1";
            this.radDropDownButton1.Size = new System.Drawing.Size(280, 26);
            this.radDropDownButton1.Text = "کالا";
            this.radDropDownButton1.Items.Add(this.radMenuItem1);
            this.radMenuItem1.Name = "radMenuItem1";
            this.radMenuItem1.Text = "تعریف کالای جدید";
            this.radDropDownButton1.Items.Add(this.radMenuItem2);
            this.radMenuItem2.Name = "radMenuItem2";
            this.radMenuItem2.Text = "ویرایش کالا";
            this.radDropDownButton1.Items.Add(this.radMenuItem9);
            this.radMenuItem9.Name = "radMenuItem9";
            this.radMenuItem9.Text = "کاردکس کالا";
            // 
            // radButton1
            // 
            this.radGroupBox1.Controls.Add(this.radButton1);
            this.radButton1.Location = new System.Drawing.Point(0, 170);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(280, 26);
            this.radButton1.Text = "افزودن کالا به فاکتور";
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // radButton2
            // 
            this.radGroupBox1.Controls.Add(this.radButton2);
            this.radButton2.Location = new System.Drawing.Point(870, 200);
            this.radButton2.Name = "radButton2";
            this.radButton2.Size = new System.Drawing.Size(280, 26);
            this.radButton2.Text = "پاک کردن ردیف";
            this.radButton2.Click += new System.EventHandler(this.radButton2_Click_1);
            // 
            // radButton4
            // 
            this.radGroupBox1.Controls.Add(this.radButton4);
            this.radButton4.Location = new System.Drawing.Point(580, 200);
            this.radButton4.Name = "radButton4";
            this.radButton4.Size = new System.Drawing.Size(280, 26);
            this.radButton4.Text = "ویرایش ردیف";
            // 
            // radButton5
            // 
            this.radGroupBox4.Controls.Add(this.radButton5);
            this.radButton5.Location = new System.Drawing.Point(290, 20);
            this.radButton5.Name = "radButton5";
            this.radButton5.Size = new System.Drawing.Size(280, 26);
            this.radButton5.Text = "مشاهده فاکتور";
            this.radButton5.Click += new System.EventHandler(this.Btn_AddKala_Click);
            // 
            // radButton6
            // 
            this.radGroupBox3.Controls.Add(this.radButton6);
            this.radButton6.Location = new System.Drawing.Point(290, 50);
            this.radButton6.Name = "radButton6";
            this.radButton6.Size = new System.Drawing.Size(280, 26);
            this.radButton6.Text = "ثبت پیش فاکتور";
            this.radButton6.Click += new System.EventHandler(this.radButton6_Click_1);
            // 
            // radButton3
            // 
            this.radGroupBox3.Controls.Add(this.radButton3);
            this.radButton3.Location = new System.Drawing.Point(0, 50);
            this.radButton3.Name = "radButton3";
            this.radButton3.Size = new System.Drawing.Size(280, 26);
            this.radButton3.Text = "ثبت فاکتور فروش";
            this.radButton3.Click += new System.EventHandler(this.radButton3_Click);
            // 
            // radPanel1
            // 
            this.radPanel1.Controls.Add(this.radLabel2);
            this.radPanel1.Location = new System.Drawing.Point(0, 0);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(1180, 40);
            this.radLabel2.Location = new System.Drawing.Point(540, 10);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Text = "فاکتور فروش";
            // 
            // Gv_PishFactor
            // 
            column0.HeaderText = "ردیف";
            column0.Name = "column0";
            this.Gv_PishFactor.Columns.Add(column0);
            column1.FieldName = "CodeKala";
            column1.HeaderText = "کد کالا";
            column1.Name = "column1";
            this.Gv_PishFactor.Columns.Add(column1);
            column2.FieldName = "NameKala";
            column2.HeaderText = "نام کالا";
            column2.Name = "column2";
            this.Gv_PishFactor.Columns.Add(column2);
            column3.FieldName = "PALET";
            column3.HeaderText = "پالت";
            column3.Name = "column3";
            this.Gv_PishFactor.Columns.Add(column3);
            column4.FieldName = "KARTON";
            column4.HeaderText = "کارتن";
            column4.Name = "column4";
            this.Gv_PishFactor.Columns.Add(column4);
            column5.FieldName = "BASTE";
            column5.HeaderText = "بسته";
            column5.Name = "column5";
            this.Gv_PishFactor.Columns.Add(column5);
            column6.FieldName = "Tedad";
            column6.HeaderText = "عدد";
            column6.Name = "column6";
            this.Gv_PishFactor.Columns.Add(column6);
            column7.FieldName = "TedadKhales";
            column7.HeaderText = "تعداد کل";
            column7.Name = "column7";
            this.Gv_PishFactor.Columns.Add(column7);
            column8.FieldName = "NerkhPaye";
            column8.HeaderText = "نرخ پایه";
            column8.Name = "column8";
            this.Gv_PishFactor.Columns.Add(column8);
            column9.FieldName = "MablaghKol";
            column9.HeaderText = "مبلغ کل";
            column9.Name = "column9";
            this.Gv_PishFactor.Columns.Add(column9);
            column10.FieldName = "JayezeM";
            column10.HeaderText = "مبلغ جایزه";
            column10.Name = "column10";
            this.Gv_PishFactor.Columns.Add(column10);
            column11.FieldName = "JayezeD";
            column11.HeaderText = "درصد جایزه";
            column11.Name = "column11";
            this.Gv_PishFactor.Columns.Add(column11);
            column12.FieldName = "TakhfifM";
            column12.HeaderText = "مبلغ تخفیف";
            column12.Name = "column12";
            this.Gv_PishFactor.Columns.Add(column12);
            column13.FieldName = "TakhfifD";
            column13.HeaderText = "درصد تخفیف";
            column13.Name = "column13";
            this.Gv_PishFactor.Columns.Add(column13);
            column14.FieldName = "Avarez";
            column14.HeaderText = "عوارض";
            column14.Name = "column14";
            this.Gv_PishFactor.Columns.Add(column14);
            column15.FieldName = "AvarezD";
            column15.HeaderText = "درصد عوارض";
            column15.Name = "column15";
            this.Gv_PishFactor.Columns.Add(column15);
            column16.FieldName = "Maliat";
            column16.HeaderText = "مالیات";
            column16.Name = "column16";
            this.Gv_PishFactor.Columns.Add(column16);
            column17.FieldName = "MaliatD";
            column17.HeaderText = "درصد مالیات";
            column17.Name = "column17";
            this.Gv_PishFactor.Columns.Add(column17);
            column18.FieldName = "ArzeshAfzoode";
            column18.HeaderText = "ارزش افزوده";
            column18.Name = "column18";
            this.Gv_PishFactor.Columns.Add(column18);
            column19.FieldName = "ArzeshAfzoodeD";
            column19.HeaderText = "درصد ارزش افزوده";
            column19.Name = "column19";
            this.Gv_PishFactor.Columns.Add(column19);
            column20.FieldName = "HazineHaml";
            column20.HeaderText = "هزینه حمل";
            column20.Name = "column20";
            this.Gv_PishFactor.Columns.Add(column20);
            column21.FieldName = "HazineHamlD";
            column21.HeaderText = "درصد هزینه حمل";
            column21.Name = "column21";
            this.Gv_PishFactor.Columns.Add(column21);
            column22.FieldName = "MablaghNahaee";
            column22.HeaderText = "مبلغ نهایی";
            column22.Name = "column22";
            this.Gv_PishFactor.Columns.Add(column22);
            column23.FieldName = "CodeShenasai1";
            column23.HeaderText = "شناسه کالا";
            column23.Name = "column23";
            this.Gv_PishFactor.Columns.Add(column23);
            column24.FieldName = "CodeSiasat";
            column24.HeaderText = "کد سیاست";
            column24.Name = "column24";
            this.Gv_PishFactor.Columns.Add(column24);
            column25.FieldName = "CodeGrohKala";
            column25.HeaderText = "کد گروه کالا";
            column25.Name = "column25";
            this.Gv_PishFactor.Columns.Add(column25);
            column26.FieldName = "CodeAnbar";
            column26.HeaderText = "کد انبار";
            column26.Name = "column26";
            this.Gv_PishFactor.Columns.Add(column26);
            column27.FieldName = "MablaghKoliKharid";
            column27.HeaderText = "مبلغ کل خرید";
            column27.Name = "column27";
            this.Gv_PishFactor.Columns.Add(column27);
            column28.FieldName = "FiMasraf";
            column28.HeaderText = "فی مصرف";
            column28.Name = "column28";
            this.Gv_PishFactor.Columns.Add(column28);
            column29.FieldName = "FiKharid";
            column29.HeaderText = "فی خرید";
            column29.Name = "column29";
            this.Gv_PishFactor.Columns.Add(column29);
            this.Gv_PishFactor.ContextMenuStrip = this.contextMenuStrip1;
            this.Gv_PishFactor.Location = new System.Drawing.Point(0, 610);
            this.Gv_PishFactor.Name = "Gv_PishFactor";
            this.Gv_PishFactor.ReadOnly = true;
            this.Gv_PishFactor.Size = new System.Drawing.Size(1180, 220);
            this.Gv_PishFactor.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.Gv_PishFactor_CellClick_1);
            this.Gv_PishFactor.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.Gv_PishFactor_CellFormatting);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.Add(this.حذفکالاازفاکتورToolStripMenuItem);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            this.حذفکالاازفاکتورToolStripMenuItem.Name = "حذفکالاازفاکتورToolStripMenuItem";
            this.حذفکالاازفاکتورToolStripMenuItem.Text = "حذف کالا از فاکتور";
            this.حذفکالاازفاکتورToolStripMenuItem.Click += new System.EventHandler(this.حذفکالاازفاکتورToolStripMenuItem_Click);
            // 
            // FactorForoosh
            // 
            this.ClientSize = new System.Drawing.Size(1180, 830);
            this.Controls.Add(this.radPanel1);
            this.Controls.Add(this.radGroupBox4);
            this.Controls.Add(this.radGroupBox2);
            this.Controls.Add(this.radGroupBox1);
            this.Controls.Add(this.radGroupBox6);
            this.Controls.Add(this.radGroupBox3);
            this.Controls.Add(this.Gv_PishFactor);
            this.Name = "FactorForoosh";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "فاکتور فروش";
            this.Load += new System.EventHandler(this.FactorForoosh_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FactorForoosh_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
