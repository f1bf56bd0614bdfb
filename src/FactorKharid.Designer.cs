using System;
namespace WELSATRA
{
    public partial class FactorKharid : global::Telerik.WinControls.UI.RadForm
    {
        private void radButton1_Click(object sender, EventArgs e)
        {
            try
            {

                System.Data.SqlClient.SqlConnection MyConnection = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                MyConnection.Open();
                Stimulsoft.Report.StiReport stiReport1 = new Stimulsoft.Report.StiReport();

                stiReport1.Load("FaktorKharid.mrt");
                stiReport1.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("Connection1", "Integrated Security=False;Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD));
                stiReport1.Compile();
                stiReport1["ShomareFactor"] = int.Parse(Txt_ShomareFactor.Text);
                stiReport1["AdressForoshande"] = Adress;
                stiReport1["TelephoneForoshande"] = Telephone;
                stiReport1["CodeEghtesadiForooshande"] = EghtesadCode;
                stiReport1["Mande"] = Mande.ToString();
                stiReport1["DTHKF"] = DTHKF;
                stiReport1.Render();
                stiReport1.Print(true);
                MyConnection.Close();

                MyConnection.Open();
                string Test1 = "UPDATE Tbl_FaktorKharid SET Chap+=N'" + 1 + "' where ShomareFactor=N'" + int.Parse(Txt_ShomareFactor.Text) + "' ";
                System.Data.SqlClient.SqlCommand cmnd2 = new System.Data.SqlClient.SqlCommand(Test1, MyConnection);
                cmnd2.ExecuteNonQuery();
                MyConnection.Close();

            }
            catch (Exception aa)
            {
                System.Windows.Forms.MessageBox.Show(aa.ToString());
            }
        }
        private void FactorKharid_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }
        private void Txt_NameKala_TextChanged(object sender, EventArgs e)
        {
            try
            {
                System.Data.SqlClient.SqlConnection MyConnection = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                MyConnection.Open();
                System.Data.SqlClient.SqlCommand cmnd = new System.Data.SqlClient.SqlCommand("Select CodeKala From Tbl_TarifKala Where NameKala=@NameKala", MyConnection);
                cmnd.Parameters.AddWithValue("@NameKala", Txt_NameKala.Text);
                System.Data.IDataReader dr = cmnd.ExecuteReader();
                while (dr.Read())
                {
                    Txt_CodeKala.Text = dr[0].ToString();
                }
                MyConnection.Close();
            }
            catch
            {
            }
        }
        private void Txt_Namehesab_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == System.Windows.Forms.Keys.Space)
                {
                    System.Data.SqlClient.SqlConnection conx = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    conx.Close();
                    System.Data.SqlClient.SqlDataAdapter cmd = new System.Data.SqlClient.SqlDataAdapter("select ID,Name from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1'", conx);
                    System.Data.DataTable TABLEASLI = new System.Data.DataTable();
                    cmd.Fill(TABLEASLI);
                    conx.Close();
                    Sarfadlha Sd = new Sarfadlha();
                    Sd.SERVER = SERVER;
                    Sd.USER = USER;
                    Sd.PASSWORD = PASSWORD;
                    Sd.BANK = BANK;
                    Sd.datasorce = TABLEASLI;
                    Sd.ShowDialog();
                    Txt_CodeHesab.Text = Sd.CodeHesan;
                    Txt_Namehesab.Text = Sd.NameHesan;
                }
                if (e.KeyData == System.Windows.Forms.Keys.F1)
                {
                    SarfaslFactorha Sf = new SarfaslFactorha();
                    Sf.SERVER = SERVER;
                    Sf.USER = USER;
                    Sf.PASSWORD = PASSWORD;
                    Sf.BANK = BANK;
                    Sf.ShowDialog();
                }
            }
            catch { }
        }
        private void Txt_Namehesab_TextChanged(object sender, EventArgs e)
        {
        }
        private void Txt_CodeHesab_TextChanged(object sender, EventArgs e)
        {
            try
            {
                System.Data.SqlClient.SqlConnection MyConnection = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                MyConnection.Open();
                System.Data.SqlClient.SqlCommand cmnd2 = new System.Data.SqlClient.SqlCommand("Select Name From Table_Sarfasl_Hesab Where ID=N'" + int.Parse(Txt_CodeHesab.Text) + "' ", MyConnection);
                System.Data.IDataReader dr2 = cmnd2.ExecuteReader();
                string Name_Sarfasl = "";
                while (dr2.Read())
                {
                    Name_Sarfasl = dr2[0].ToString();
                }
                MyConnection.Close();
                Txt_Namehesab.Text = Name_Sarfasl;
            }
            catch { }
        }
        private void Txt_Tedad_TextChanged(object sender, EventArgs e)
        {
            if (Txt_Tedad.Text == "")
            {
                Txt_Tedad.Text = "0";
            }
            if (palet != 0 && karton != 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text) * palet * karton * baste * tedad)).ToString();
                }
                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text) * palet * karton * baste * tedad) + (int.Parse(Txt_Karton.Text) * baste * tedad)).ToString();
                }
                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0" && Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text) * palet * karton * baste * tedad) + (int.Parse(Txt_Karton.Text) * baste * tedad) + (int.Parse(Txt_Baste.Text) * tedad)).ToString();
                }
            }
              if (palet == 0 && karton != 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Karton.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Karton.Text) * karton * baste * tedad)).ToString();
                }
                if (Txt_Karton.Text != "0" && Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text =( (int.Parse(Txt_Karton.Text) * karton * baste * tedad) + (int.Parse(Txt_Baste.Text) * tedad)).ToString();
                }
            }
            if (palet == 0 && karton == 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Baste.Text != "0" && Txt_Tedad.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Baste.Text) * baste * tedad).ToString();
                }
                if (Txt_Baste.Text != "0" && Txt_Tedad.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Baste.Text) * baste * tedad) + int.Parse(Txt_Tedad.Text)).ToString();
                }
            }
            if (palet == 0 && karton == 0 && baste == 0 && tedad != 0 && Txt_Tedad.Text!="0")
            {
                Txt_TedadKol.Text = (Txt_Tedad.Text).ToString();
            }
            if (palet == 0 && karton == 0 && baste != 0 && tedad == 0 && Txt_Baste.Text!="0")
            {
                Txt_TedadKol.Text = (Txt_Baste.Text).ToString();
            }
            if (palet == 0 && karton != 0 && baste == 0 && tedad == 0 && Txt_Karton.Text!="0")
            {
                Txt_TedadKol.Text = (Txt_Karton.Text).ToString();
            }
            if (palet == 0 && karton != 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Karton.Text != "0" && Txt_Tedad.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Karton.Text) * karton * tedad).ToString();
                }
                if (Txt_Karton.Text != "0" && Txt_Tedad.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Karton.Text) * karton * tedad) + int.Parse(Txt_Tedad.Text)).ToString();
                }
            }
            if (palet == 0 && karton != 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Karton.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Karton.Text) * karton * baste).ToString();
                }
                if (Txt_Karton.Text != "0" && Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Karton.Text) * karton * baste) + int.Parse(Txt_Baste.Text)).ToString();
                }
            }
            if (palet != 0 && karton == 0 && baste == 0 && tedad == 0 && Txt_Palet.Text!="0")
            {
                Txt_TedadKol.Text = (Txt_Palet.Text).ToString();
            }
            if (palet != 0 && karton == 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Tedad.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * tedad).ToString();
                }
                if (Txt_Palet.Text != "0" && Txt_Tedad.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text) * palet * tedad) + int.Parse(Txt_Tedad.Text)).ToString();
                }
            }
            if (palet != 0 && karton == 0 && baste != 0 && tedad == 0 && Txt_Palet.Text!="0" && Txt_Baste.Text=="0")
            {
                Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * baste).ToString();
            }
            if (palet != 0 && karton == 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * baste * tedad).ToString();
                }
                if (Txt_Palet.Text != "0" && Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text) * palet * baste * tedad) + (int.Parse(Txt_Baste.Text) * tedad)).ToString();
                }
            }
            if (palet != 0 && karton != 0 && baste == 0 && tedad == 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * karton).ToString();
                }
                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text) * palet * karton) + int.Parse(Txt_Karton.Text)).ToString();
                }
            }
            if (palet != 0 && karton != 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * karton * tedad).ToString();
                }
                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text) * palet * karton * tedad) + (int.Parse(Txt_Karton.Text) * tedad)).ToString();
                }
            }
            if (palet != 0 && karton != 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * karton * baste).ToString();
                }
                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text) * palet * karton * baste) + (int.Parse(Txt_Karton.Text) * baste)).ToString();
                }
                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0" && Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text) * palet * karton * baste) + (int.Parse(Txt_Karton.Text) * baste) + (int.Parse(Txt_Baste.Text))).ToString();
                }
            }

        }
        private void Txt_Baste_TextChanged(object sender, EventArgs e)
        {
            if (Txt_NoeBastebandi.Text == "عدد")
            {
                MessageBoxInfo Mf = new MessageBoxInfo();
                Mf.MATN = "نوع بسته بندی انتخاب شده برای فروش کالای مورد نظر بصورت عددی می باشد و شما نمیتوانید بصورت بسته آن را خرید نمایید";
                Mf.ShowDialog();
                return;
            }
            if (Txt_Baste.Text == "")
            {
                Txt_Baste.Text = "0";
            }
            if (palet != 0 && karton != 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text) * palet * karton * baste * tedad)).ToString();
                }
                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text) * palet * karton * baste * tedad) + (int.Parse(Txt_Karton.Text) * baste * tedad)).ToString();
                }
                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0" && Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text) * palet * karton * baste * tedad) + (int.Parse(Txt_Karton.Text) * baste * tedad) + (int.Parse(Txt_Baste.Text) * tedad)).ToString();
                }
            }
            if (palet == 0 && karton != 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Karton.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Karton.Text) * karton * baste * tedad)).ToString();
                }
                if (Txt_Karton.Text != "0" && Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Karton.Text) * karton * baste * tedad) + (int.Parse(Txt_Baste.Text) * tedad)).ToString();
                }
            }
            if (palet == 0 && karton == 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Baste.Text != "0" && Txt_Tedad.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Baste.Text) * baste * tedad).ToString();
                }
                if (Txt_Baste.Text != "0" && Txt_Tedad.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Baste.Text) * baste * tedad) + int.Parse(Txt_Tedad.Text)).ToString();
                }
            }
            if (palet == 0 && karton == 0 && baste == 0 && tedad != 0 && Txt_Tedad.Text!="0")
            {
                Txt_TedadKol.Text =Txt_Tedad.Text.ToString();
            }
            if (palet == 0 && karton == 0 && baste != 0 && tedad == 0 && Txt_Baste.Text!="0")
            {
                Txt_TedadKol.Text = Txt_Baste.Text.ToString();
            }
            if (palet == 0 && karton != 0 && baste == 0 && tedad == 0 && Txt_Karton.Text!="0")
            {
                Txt_TedadKol.Text =Txt_Karton.Text.ToString();
            }
            if (palet == 0 && karton != 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Karton.Text != "0" && Txt_Tedad.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Karton.Text) * karton * tedad).ToString();
                }
                if (Txt_Karton.Text != "0" && Txt_Tedad.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Karton.Text) * karton * tedad) + int.Parse(Txt_Tedad.Text)).ToString();
                }
            }
            if (palet == 0 && karton != 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Karton.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Karton.Text) * karton * baste).ToString();
                }
                if (Txt_Karton.Text != "0" && Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Karton.Text) * karton * baste) + int.Parse(Txt_Baste.Text)).ToString();
                }
            }
            if (palet != 0 && karton == 0 && baste == 0 && tedad == 0 && Txt_Palet.Text!="0")
            {
                Txt_TedadKol.Text =Txt_Palet.Text.ToString();
            }
            if (palet != 0 && karton == 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Tedad.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * tedad).ToString();
                }
                if (Txt_Palet.Text != "0" && Txt_Tedad.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text) * palet * tedad) + int.Parse(Txt_Tedad.Text)).ToString();
                }
            }
            if (palet != 0 && karton == 0 && baste != 0 && tedad == 0 && Txt_Palet.Text!="0" && Txt_Baste.Text=="0")
            {
                Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * baste).ToString();
            }
            if (palet != 0 && karton == 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * baste * tedad).ToString();
                }
                if (Txt_Palet.Text != "0" && Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text) * palet * baste * tedad) + (int.Parse(Txt_Baste.Text) * tedad)).ToString();
                }
            }
            if (palet != 0 && karton != 0 && baste == 0 && tedad == 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * karton).ToString();
                }
                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text) * palet * karton) + int.Parse(Txt_Karton.Text)).ToString();
                }
            }
            if (palet != 0 && karton != 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * karton * tedad).ToString();
                }
                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text) * palet * karton * tedad) + (int.Parse(Txt_Karton.Text) * tedad)).ToString();
                }
            }
            if (palet != 0 && karton != 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = (int.Parse(Txt_Palet.Text) * palet * karton * baste).ToString();
                }
                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text) * palet * karton * baste) + (int.Parse(Txt_Karton.Text) * baste)).ToString();
                }
                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0" && Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text =( (int.Parse(Txt_Palet.Text) * palet * karton * baste) + (int.Parse(Txt_Karton.Text) * baste) + (int.Parse(Txt_Baste.Text))).ToString();
                }
            }
        }
    }
}
