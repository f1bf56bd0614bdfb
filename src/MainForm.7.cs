using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using Microsoft.VisualBasic;

namespace WELSATRA
{
    public partial class MainForm : Telerik.WinControls.UI.RadForm
    {//این فرم، فرم اصلی و پایه برنامه پاکسان بوده و دارای منو های مختلف در جهت ارائه خدمات به کاربر جهت تکمیل اطلاعات مربوط به افراد و اسناد می باشد.

        private void Btn_ExcelToBank_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (Txt_Table_Excel.Text == "")
                {
                    MessageBox.Show("لطفا نام یک جدول را انتخاب نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (Txt_BankExcel.Text == "")
                {
                    MessageBox.Show("لطفا بانک مورد نظر را انتخاب نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                SqlConnection O = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    O = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    O = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }

                SqlDataAdapter P = new SqlDataAdapter("Select * From " + Txt_Table_Excel.Text + "", O);
                for (int i = 0; i <= radGridView1.Rows.Count - 1; i++)
                {
                    string Column1_value = radGridView1.Rows[i].Cells[1].Value.ToString();
                    string Column2_value = radGridView1.Rows[i].Cells[2].Value.ToString();
                    string Column3_value = radGridView1.Rows[i].Cells[3].Value.ToString();
                    string Column4_value = radGridView1.Rows[i].Cells[4].Value.ToString();
                    string Column5_value = radGridView1.Rows[i].Cells[5].Value.ToString();
                    string Column6_value = radGridView1.Rows[i].Cells[6].Value.ToString();
                    string Column7_value = radGridView1.Rows[i].Cells[7].Value.ToString();
                    string Column8_value = radGridView1.Rows[i].Cells[8].Value.ToString();
                    string Column9_value = radGridView1.Rows[i].Cells[9].Value.ToString();
                    string Column10_value = radGridView1.Rows[i].Cells[10].Value.ToString();
                    string Column11_value = radGridView1.Rows[i].Cells[11].Value.ToString();
                    string Column12_value = radGridView1.Rows[i].Cells[12].Value.ToString();
                    string Column13_value = radGridView1.Rows[i].Cells[13].Value.ToString();
                    string Column14_value = radGridView1.Rows[i].Cells[14].Value.ToString();
                    string Column15_value = radGridView1.Rows[i].Cells[15].Value.ToString();
                    string Column16_value = radGridView1.Rows[i].Cells[16].Value.ToString();
                    string Column17_value = radGridView1.Rows[i].Cells[17].Value.ToString();
                    string Column18_value = radGridView1.Rows[i].Cells[18].Value.ToString();
                    string Column19_value = radGridView1.Rows[i].Cells[19].Value.ToString();
                    string Column20_value = radGridView1.Rows[i].Cells[20].Value.ToString();
                    string Column21_value = radGridView1.Rows[i].Cells[21].Value.ToString();
                    string Column22_value = radGridView1.Rows[i].Cells[22].Value.ToString();
                    string Column23_value = radGridView1.Rows[i].Cells[23].Value.ToString();
                    string Column24_value = radGridView1.Rows[i].Cells[24].Value.ToString();
                    string Column25_value = radGridView1.Rows[i].Cells[25].Value.ToString();
                    string Column26_value = radGridView1.Rows[i].Cells[26].Value.ToString();
                    string Column27_value = radGridView1.Rows[i].Cells[27].Value.ToString();
                    SqlCommand c = new SqlCommand("Insert Into Tbl_USER (NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,Mahiat) Values(@Column1,@Column2,@Column3,@Column4,@Column5,@Column6,@Column7,@Column8,@Column9,@Column10,@Column11,@Column12,@Column13,@Column14,@Column15,@Column16,@Column17,@Column18,@Column19,@Column20,@Column21,@Column22,@Column23,@Column24,@Column25,@Column26,@Column27)", O);
                    O.Open();
                    c.Parameters.AddWithValue("@Column1 ", SqlDbType.NVarChar).Value = (radGridView1.Rows[i].Cells[1].Value);
                    c.Parameters.AddWithValue("@Column2 ", SqlDbType.NVarChar).Value = (radGridView1.Rows[i].Cells[2].Value);
                    c.Parameters.AddWithValue("@Column3 ", SqlDbType.NVarChar).Value = (radGridView1.Rows[i].Cells[3].Value);
                    c.Parameters.AddWithValue("@Column4 ", SqlDbType.NVarChar).Value = (radGridView1.Rows[i].Cells[4].Value);
                    c.Parameters.AddWithValue("@Column5 ", SqlDbType.NVarChar).Value = (radGridView1.Rows[i].Cells[5].Value);
                    c.Parameters.AddWithValue("@Column6 ", SqlDbType.NVarChar).Value = (radGridView1.Rows[i].Cells[6].Value);
                    c.Parameters.AddWithValue("@Column7 ", SqlDbType.NVarChar).Value = (radGridView1.Rows[i].Cells[7].Value);
                    c.Parameters.AddWithValue("@Column8 ", SqlDbType.NVarChar).Value = (radGridView1.Rows[i].Cells[8].Value);
                    c.Parameters.AddWithValue("@Column9 ", SqlDbType.NVarChar).Value = (radGridView1.Rows[i].Cells[9].Value);
                    c.Parameters.AddWithValue("@Column10", SqlDbType.NVarChar).Value = (radGridView1.Rows[i].Cells[10].Value);
                    c.Parameters.AddWithValue("@Column11", SqlDbType.NVarChar).Value = (radGridView1.Rows[i].Cells[11].Value);
                    c.Parameters.AddWithValue("@Column12", SqlDbType.NVarChar).Value = (radGridView1.Rows[i].Cells[12].Value);
                    c.Parameters.AddWithValue("@Column13", SqlDbType.NVarChar).Value = (radGridView1.Rows[i].Cells[13].Value);
                    c.Parameters.AddWithValue("@Column14", SqlDbType.NVarChar).Value = (radGridView1.Rows[i].Cells[14].Value);
                    c.Parameters.AddWithValue("@Column15", SqlDbType.NVarChar).Value = (radGridView1.Rows[i].Cells[15].Value);
                    c.Parameters.AddWithValue("@Column16", SqlDbType.NVarChar).Value = (radGridView1.Rows[i].Cells[16].Value);
                    c.Parameters.AddWithValue("@Column17", SqlDbType.NVarChar).Value = (radGridView1.Rows[i].Cells[17].Value);
                    c.Parameters.AddWithValue("@Column18", SqlDbType.NVarChar).Value = (radGridView1.Rows[i].Cells[18].Value);
                    c.Parameters.AddWithValue("@Column19", SqlDbType.NVarChar).Value = (radGridView1.Rows[i].Cells[19].Value);
                    c.Parameters.AddWithValue("@Column20", SqlDbType.NVarChar).Value = (radGridView1.Rows[i].Cells[20].Value);
                    c.Parameters.AddWithValue("@Column21", SqlDbType.NVarChar).Value = (radGridView1.Rows[i].Cells[21].Value);
                    c.Parameters.AddWithValue("@Column22", SqlDbType.NVarChar).Value = (radGridView1.Rows[i].Cells[22].Value);
                    c.Parameters.AddWithValue("@Column23", SqlDbType.NVarChar).Value = (radGridView1.Rows[i].Cells[23].Value);
                    c.Parameters.AddWithValue("@Column24", SqlDbType.NVarChar).Value = (radGridView1.Rows[i].Cells[24].Value);
                    c.Parameters.AddWithValue("@Column25", SqlDbType.NVarChar).Value = (radGridView1.Rows[i].Cells[25].Value);
                    c.Parameters.AddWithValue("@Column26", SqlDbType.NVarChar).Value = (radGridView1.Rows[i].Cells[26].Value);
                    c.Parameters.AddWithValue("@Column27", SqlDbType.NVarChar).Value = (radGridView1.Rows[i].Cells[27].Value);
                    c.ExecuteNonQuery();
                    O.Close();
                }
                MessageBox.Show("اطلاعات با موفقیت ثبت گردید");
            }
            catch
            {
                MessageBox.Show("هنگام انتقال اطلاعات مشکلی بوجود آمده است", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void Txt_BankExcel_SelectedIndexChanged_1(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            try
            {
                SqlConnection O = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    O = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    O = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                O.Open();
                SqlCommand cmd = new SqlCommand("SELECT TABLE_NAME FROM  [" + Txt_BankExcel.Text.Replace("]", "]]") + "].INFORMATION_SCHEMA.TABLES", O);
                IDataReader R = cmd.ExecuteReader();
                while (R.Read())
                {
                    Txt_Table_Excel.Items.Add(R[0].ToString());
                }
                O.Close();
            }
            catch
            {
                MessageBox.Show("مشکلی در خواندن بانک اطلاعاتی بوجود امده است دوباره تلاش نمایید");

            }
        }

        private void GV_SanadGheireMovazene_DoubleClick(object sender, EventArgs e)
        {
      
        }

        private void radButton6_Click(object sender, EventArgs e)
        {//افرودن سند دریافت
            try
            {
                Add_SanadDaryafti F = new Add_SanadDaryafti();

                if (NoeKarbar != "1")
                {
                    F.SERVER = (SERVER);
                    F.USER = (USER);
                    F.PASSWORD = (PASSWORD);
                    F.BANK = (BANK);
                }
                if (NoeKarbar == "1")
                {
                    F.SERVER = (MANAGESERVER);
                    F.USER = (MANAGEUSER);
                    F.PASSWORD = (MANAGEPASSWORD);
                    F.BANK = (MANAGEBANK);
                }
                F.Karbar = (LBL_Karbar.Text);
                F.Noesanad = "1";
                F.ShowDialog();
              
            }
            catch { }
        }

        private void radButton17_Click(object sender, EventArgs e)
        {//جستجو
            Serch F = new Serch();
            if (NoeKarbar != "1")
            {
                F.SERVER = (SERVER);
                F.USER = (USER);
                F.PASSWORD = (PASSWORD);
                F.BANK = (BANK);
            }
            if (NoeKarbar == "1")
            {
                F.SERVER = (MANAGESERVER);
                F.USER = (MANAGEUSER);
                F.PASSWORD = (MANAGEPASSWORD);
                F.BANK = (MANAGEBANK);
            }
            F.Noesanad = "1";
            F.ShowDialog();
        }

        private void GV_Sarfasl_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                SqlConnection O = new SqlConnection();
                if (NoeKarbar != "1")
                {
                    O = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    O = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }
                radPageView5.Pages[0].Enabled = true;

                O.Open();

                SqlDataAdapter P = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW ,ID ,Name,ID,ZIERO,Bedehi ,Bedtankar ,MandeBedehi ,MandeBestankari from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.Code='" + int.Parse(GV_Sarfasl.SelectedRows[0].Cells[1].Value.ToString()) + "'", O);
                DataTable Qs = new DataTable();
                P.Fill(Qs);
                SarFasl F = new SarFasl();
                F.datasorce = (Qs);
                if (NoeKarbar != "1")
                {
                    F.SERVER = (SERVER);
                    F.USER = (USER);
                    F.PASSWORD = (PASSWORD);
                    F.BANK = (BANK);
                    F.codekarbar = (CodeKarbar);
                    F.namekarbar = (Namekarbar.Text);
                }
                if (NoeKarbar == "1")
                {
                    F.SERVER = (MANAGESERVER);
                    F.USER = (MANAGEUSER);
                    F.PASSWORD = (MANAGEPASSWORD);
                    F.BANK = (MANAGEBANK);
                    F.codekarbar = (CodeKarbar);
                    F.namekarbar = (Namekarbar.Text);
                }
                F.ShowDialog();
                O.Close();
            }
            catch { }
        }

        private void حذفسندموردنظرToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult = MessageBox.Show("ایا از حذف سند مورد نظر اطمینان دارید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (DialogResult == DialogResult.Yes)
                {
                    SqlConnection T = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        T = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        T = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    T.Open();
                    SqlCommand S = new SqlCommand("Delete Tbl_AsnadeDaryafti where Tbl_AsnadeDaryafti.CodeSanad=@CodeSanad", T);
                    S.Parameters.AddWithValue("@CodeSanad", GV_AsnadDaryafti.SelectedRows[0].Cells[14].Value.ToString());
                    S.ExecuteNonQuery();
                    T.Close();
                    MessageBox.Show("سند مورد نظر با موفقیت حذف شد");
                    DialogResult = MessageBox.Show("ایا میخواهید اطلاعات مربو به چک که در سند " + GV_AsnadDaryafti.SelectedRows[0].Cells[14].Value.ToString() + " ثبت شده است حذف شود؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (DialogResult == DialogResult.Yes)
                    {
                        T.Open();
                        SqlCommand K = new SqlCommand("Delete Tbl_AddSanad where ShomareSanad='" + int.Parse(GV_AsnadDaryafti.SelectedRows[0].Cells[14].Value.ToString()) + "'", T);
                        K.ExecuteNonQuery();
                        T.Close();
                        string S17_5 = "";
                        T.Open();
                        SqlCommand cmd = new SqlCommand("Select Masir From Table_Asnad Where ShomareSanad='" + int.Parse(GV_AsnadDaryafti.SelectedRows[0].Cells[14].Value.ToString()) + "'", T);
                        IDataReader R = cmd.ExecuteReader();
                        while (R.Read())
                        {
                            S17_5 = (R[0].ToString());
                        }
                        T.Close();
                        string[] numbers = System.Text.RegularExpressions.Regex.Split(S17_5, @"\D+");
                        foreach (string value in numbers)
                        {
                            if (!string.IsNullOrEmpty(value))
                            {
                                int i = int.Parse(value);
                                T.Open();
                                SqlCommand command = new SqlCommand("Update Table_Sarfasl_Hesab SET Bedehi=@Bedehi+" + "Bedehi" + " where ID=" + i + "", T);
                                command.Parameters.AddWithValue("@Bedehi", GV_AsnadDaryafti.SelectedRows[0].Cells[3].Value.ToString());
                                command.ExecuteNonQuery();
                                T.Close();
                            }
                        }
                        MessageBox.Show("اطلاعات مربوط به این  سند از سند " + GV_AsnadDaryafti.SelectedRows[0].Cells[14].Value.ToString() + " حذف گردید");
                    }
                    if (DialogResult == DialogResult.No)
                    {
                        MessageBox.Show("اطلاعات از سند مورد حذف نشد");
                    }
                }
                if (DialogResult == DialogResult.No)
                {
                    MessageBox.Show("سند مورد حذف نشد");
                }
            }
            catch { }
        }

        private void radButton15_Click(object sender, EventArgs e)
        {

        }

        private void radButton20_Click(object sender, EventArgs e)
        {//جستجو
            Serch F = new Serch();
            if (NoeKarbar != "1")
            {
                F.SERVER = (SERVER);
                F.USER = (USER);
                F.PASSWORD = (PASSWORD);
                F.BANK = (BANK);
            }
            if (NoeKarbar == "1")
            {
                F.SERVER = (MANAGESERVER);
                F.USER = (MANAGEUSER);
                F.PASSWORD = (MANAGEPASSWORD);
                F.BANK = (MANAGEBANK);
            }
            F.Noesanad = "2";
            F.ShowDialog();
        }

        private void radButton5_Click(object sender, EventArgs e)
        {
            PassCheck F = new PassCheck();
            if (NoeKarbar != "1")
            {
                F.SERVER = (SERVER);
                F.USER = (USER);
                F.PASSWORD = (PASSWORD);
                F.BANK = (BANK);
            }
            if (NoeKarbar == "1")
            {
                F.SERVER = (MANAGESERVER);
                F.USER = (MANAGEUSER);
                F.PASSWORD = (MANAGEPASSWORD);
                F.BANK = (MANAGEBANK);
            }
            F.ShowDialog();
           
            
        }

        private void radButton23_Click(object sender, EventArgs e)
        {//افزودن سند پرداختی
            try
            {
                Add_SanadDaryafti F = new Add_SanadDaryafti();

                if (NoeKarbar != "1")
                {
                    F.SERVER = (SERVER);
                    F.USER = (USER);
                    F.PASSWORD = (PASSWORD);
                    F.BANK = (BANK);
                }
                if (NoeKarbar == "1")
                {
                    F.SERVER = (MANAGESERVER);
                    F.USER = (MANAGEUSER);
                    F.PASSWORD = (MANAGEPASSWORD);
                    F.BANK = (MANAGEBANK);
                }
                F.Karbar = (LBL_Karbar.Text);
                F.Noesanad = "2";
                F.ShowDialog();
               
            }
            catch { }
        }

        private void Btn_AsnadPardakhti_Click(object sender, EventArgs e)
        {

        }

        private void radTextBox6_TextChanged(object sender, EventArgs e)
        {
            if (radTextBox6.Text != "")
            {
                try
                {
                    SqlConnection O = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        O = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        O = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    O.Open();
                    SqlDataAdapter P = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,Code,Name,Bedehi,Bestankari,MandeBedehi,MandeBestankari,NoeSanad,Data,DasteSanad,NameShakhs,Vaziat,Movazene,ShomareSanad from Table_Asnsd where Table_Asnsd.ShomareSanad=@ShomareSanad", O);
                    P.SelectCommand.Parameters.AddWithValue("@ShomareSanad", radTextBox6.Text);
                    DataTable Qs = new DataTable();
                    P.Fill(Qs);
                    GV_AsnadDaryafti.DataSource = (Qs);
                    O.Close();
                }
                catch { }
            }
            else
            {
                try
                {
                    SqlConnection O = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        O = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        O = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    O.Open();
                    SqlDataAdapter P = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,Code,Name,Bedehi,Bestankari,MandeBedehi,MandeBestankari,NoeSanad,Data,DasteSanad,NameShakhs,Vaziat,Movazene,ShomareSanad from Table_Asnsd", O);
                    DataTable Qs = new DataTable();
                    P.Fill(Qs);
                    GV_AsnadDaryafti.DataSource = (Qs);
                    O.Close();
                }
                catch { }
            }
        }

        private void bPersianCalenderTextBox1_TextChanged(object sender, EventArgs e)
        {
            if (bPersianCalenderTextBox1.Text != "" && bPersianCalenderTextBox2.Text != "")
            {
                try
                {
                    SqlConnection O = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        O = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        O = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    O.Open();
                    SqlDataAdapter P = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,Code,Name,Bedehi,Bestankari,MandeBedehi,MandeBestankari,NoeSanad,Data,DasteSanad,NameShakhs,Vaziat,Movazene,ShomareSanad from Table_Asnad where "
                        + " Table_Asnad.Data >=@AzTarikh and Table_Asnad.Data<=@TaTarikh", O);
                    P.SelectCommand.Parameters.AddWithValue("@AzTarikh", bPersianCalenderTextBox2.Text);
                    P.SelectCommand.Parameters.AddWithValue("@TaTarikh", bPersianCalenderTextBox1.Text);
                    DataTable Qs = new DataTable();
                    P.Fill(Qs);
                    GV_AsnadPardakhti.DataSource = (Qs);
                    O.Close();
                }
                catch { }
            }
            else
            {
                try
                {
                    SqlConnection O = new SqlConnection();
                    if (NoeKarbar != "1")
                    {
                        O = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    }
                    if (NoeKarbar == "1")
                    {
                        O = new SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                    }
                    O.Open();
                    SqlDataAdapter P = new SqlDataAdapter("select ROW_NUMBER() over(order by ID) AS ROW,Code,Name,Bedehi,Bestankari,MandeBedehi,MandeBestankari,NoeSanad,Data,DasteSanad,NameShakhs,Vaziat,Movazene,ShomareSanad from Table_Asnad", O);
                    DataTable Qs = new DataTable();
                    P.Fill(Qs);
                    GV_AsnadPardakhti.DataSource = (Qs);
                    O.Close();
                }
                catch { }
            }
        }
    }
}
