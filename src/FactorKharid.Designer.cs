using System;
namespace WELSATRA
{
    public partial class FactorKharid : global::Telerik.WinControls.UI.RadForm
    {
        private void radButton1_Click(object sender, EventArgs e)
        {
            System.Data.SqlClient.SqlConnection MyConnection = null;
            try
            {

                MyConnection = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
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
                if (MyConnection != null) MyConnection.Close();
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
            System.Data.SqlClient.SqlConnection MyConnection = null;
            try
            {
                MyConnection = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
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
            catch
            {
                if (MyConnection != null) MyConnection.Close();
                Txt_Namehesab.Text = "";
            }
        }
        private void Txt_Tedad_TextChanged(object sender, EventArgs e)
        {
            try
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
                if (Txt_Karton.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text) * palet * karton * baste * tedad) + (int.Parse(Txt_Karton.Text) * baste * tedad)).ToString();
                }
                if (Txt_Karton.Text != "0" && Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text) * palet * karton * baste * tedad) + (int.Parse(Txt_Karton.Text) * baste * tedad) + (int.Parse(Txt_Baste.Text) * tedad) + int.Parse(Txt_Tedad.Text)).ToString();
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
            catch (FormatException) { }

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
            try
            {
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
                if (Txt_Karton.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text) * palet * karton * baste * tedad) + (int.Parse(Txt_Karton.Text) * baste * tedad)).ToString();
                }
                if (Txt_Karton.Text != "0" && Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text = ((int.Parse(Txt_Palet.Text) * palet * karton * baste * tedad) + (int.Parse(Txt_Karton.Text) * baste * tedad) + (int.Parse(Txt_Baste.Text) * tedad) + int.Parse(Txt_Tedad.Text)).ToString();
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
            catch (FormatException) { }
        }
    }



    partial class FactorKharid
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The form's layout: the invoice and seller, the goods line with its counts and prices,
        /// the sale prices, the discounts, the dates, the buttons, the totals and the lines grid.
        /// </summary>
        private void InitializeComponent()
        {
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
            Telerik.WinControls.UI.GridViewTextBoxColumn column30 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column31 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column32 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column33 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column34 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column35 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column36 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column37 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column38 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column39 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column40 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column41 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column42 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column43 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.radGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
            this.radGroupBox3 = new Telerik.WinControls.UI.RadGroupBox();
            this.radGroupBox4 = new Telerik.WinControls.UI.RadGroupBox();
            this.radGroupBox5 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel17 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_ShomareFactor = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel18 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Tarikh = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel21 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeShakhs = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel20 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameShakhs = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeHesab = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Namehesab = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MandeBedehi = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel137 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_TIMETASVIE = new Telerik.WinControls.UI.RadTextBox();
            this.radDropDownButton2 = new Telerik.WinControls.UI.RadDropDownButton();
            this.Btn_ShowFactor = new Telerik.WinControls.UI.RadButton();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeKala = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameKala = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel136 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NoeBastebandi = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Palet = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Karton = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Baste = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Tedad = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_TedadKol = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel22 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NerkhKharid = new Telerik.WinControls.UI.RadCalculatorDropDown();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NerkhKharid2 = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel27 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NerkhPaye2 = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel28 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MablaghKol = new Telerik.WinControls.UI.RadCalculatorDropDown();
            this.radLabel31 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MablaghKol2 = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel49 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MablaghNahaee2 = new Telerik.WinControls.UI.RadTextBox();
            this.radDropDownButton1 = new Telerik.WinControls.UI.RadDropDownButton();
            this.radDropDownButton3 = new Telerik.WinControls.UI.RadDropDownButton();
            this.radLabel36 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NerkhMasraf = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel37 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_P1 = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel35 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_P2 = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel60 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_P3 = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel52 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_P4 = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel51 = new Telerik.WinControls.UI.RadLabel();
            this.Sp = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel57 = new Telerik.WinControls.UI.RadLabel();
            this.Dsp = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel56 = new Telerik.WinControls.UI.RadLabel();
            this.Sm = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel53 = new Telerik.WinControls.UI.RadLabel();
            this.Dsm = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_DarsadJayeze = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel23 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MablaghJayeze = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel38 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_HazineHamlD = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel39 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_DarsadTH = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel26 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MTakhfifH = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel25 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_HazineHamlM = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel24 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_DarsadTN = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel46 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MTakhfifN = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel45 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_DarsadTNA = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel15 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_MTakhfifNA = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_TarikhToolid = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel44 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_TarikhToolid1 = new BPersianCalender.BPersianCalenderTextBox();
            this.radLabel43 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_TarikhMasraf = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel42 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_TarikhMasraf1 = new BPersianCalender.BPersianCalenderTextBox();
            this.radLabel41 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_HashieKhatar = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel40 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_HashieKhatar1 = new BPersianCalender.BPersianCalenderTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_HashieBohran = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel34 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_HashieBohran1 = new BPersianCalender.BPersianCalenderTextBox();
            this.radLabel55 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_BazeMasraf = new Telerik.WinControls.UI.RadTextBox();
            this.Txt_VipCode = new Telerik.WinControls.UI.RadLabel();
            this.Txt_TarikhTolid = new Telerik.WinControls.UI.RadPanel();
            this.Btn_AddKala = new Telerik.WinControls.UI.RadButton();
            this.radButton4 = new Telerik.WinControls.UI.RadButton();
            this.Btn_Add = new Telerik.WinControls.UI.RadButton();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.radButton2 = new Telerik.WinControls.UI.RadButton();
            this.radLabel19 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_DTHKF = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Mande = new Telerik.WinControls.UI.RadTextBox();
            this.radMenuItem3 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem4 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem5 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem7 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem8 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem6 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem2 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem1 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem9 = new Telerik.WinControls.UI.RadMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.ویرایشردیفکالاییToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفردیفکالاییToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Gv_Anbar = new Telerik.WinControls.UI.RadGridView();
            this.SuspendLayout();
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.Location = new System.Drawing.Point(10, 5);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(1230, 85);
            this.radGroupBox1.Text = "مشخصات فاکتور و فروشنده";
            // 
            // radGroupBox2
            // 
            this.radGroupBox2.Location = new System.Drawing.Point(10, 95);
            this.radGroupBox2.Name = "radGroupBox2";
            this.radGroupBox2.Size = new System.Drawing.Size(1230, 115);
            this.radGroupBox2.Text = "ردیف کالا";
            // 
            // radGroupBox3
            // 
            this.radGroupBox3.Location = new System.Drawing.Point(10, 215);
            this.radGroupBox3.Name = "radGroupBox3";
            this.radGroupBox3.Size = new System.Drawing.Size(1230, 85);
            this.radGroupBox3.Text = "نرخ های فروش";
            // 
            // radGroupBox4
            // 
            this.radGroupBox4.Location = new System.Drawing.Point(10, 305);
            this.radGroupBox4.Name = "radGroupBox4";
            this.radGroupBox4.Size = new System.Drawing.Size(1230, 85);
            this.radGroupBox4.Text = "جایزه، تخفیف ها و هزینه حمل";
            // 
            // radGroupBox5
            // 
            this.radGroupBox5.Location = new System.Drawing.Point(10, 395);
            this.radGroupBox5.Name = "radGroupBox5";
            this.radGroupBox5.Size = new System.Drawing.Size(1230, 85);
            this.radGroupBox5.Text = "تاریخ ها";
            // 
            // radLabel17
            // 
            this.radGroupBox1.Controls.Add(this.radLabel17);
            this.radLabel17.Location = new System.Drawing.Point(1115, 25);
            this.radLabel17.Name = "radLabel17";
            this.radLabel17.Text = "شماره فاکتور";
            // 
            // Txt_ShomareFactor
            // 
            this.radGroupBox1.Controls.Add(this.Txt_ShomareFactor);
            this.Txt_ShomareFactor.Location = new System.Drawing.Point(1010, 22);
            this.Txt_ShomareFactor.Name = "Txt_ShomareFactor";
            this.Txt_ShomareFactor.Size = new System.Drawing.Size(100, 24);
            this.Txt_ShomareFactor.TextChanged += new System.EventHandler(this.Txt_ShomareFactor_TextChanged);
            // 
            // radLabel18
            // 
            this.radGroupBox1.Controls.Add(this.radLabel18);
            this.radLabel18.Location = new System.Drawing.Point(1115, 55);
            this.radLabel18.Name = "radLabel18";
            this.radLabel18.Text = "تاریخ فاکتور";
            // 
            // Txt_Tarikh
            // 
            this.radGroupBox1.Controls.Add(this.Txt_Tarikh);
            this.Txt_Tarikh.Location = new System.Drawing.Point(1010, 52);
            this.Txt_Tarikh.Name = "Txt_Tarikh";
            this.Txt_Tarikh.Size = new System.Drawing.Size(100, 24);
            // 
            // radLabel21
            // 
            this.radGroupBox1.Controls.Add(this.radLabel21);
            this.radLabel21.Location = new System.Drawing.Point(910, 25);
            this.radLabel21.Name = "radLabel21";
            this.radLabel21.Text = "کد فروشنده";
            // 
            // Txt_CodeShakhs
            // 
            this.radGroupBox1.Controls.Add(this.Txt_CodeShakhs);
            this.Txt_CodeShakhs.Location = new System.Drawing.Point(805, 22);
            this.Txt_CodeShakhs.Name = "Txt_CodeShakhs";
            this.Txt_CodeShakhs.Size = new System.Drawing.Size(100, 24);
            this.Txt_CodeShakhs.TextChanged += new System.EventHandler(this.Txt_CodeShakhs_TextChanged);
            this.Txt_CodeShakhs.Leave += new System.EventHandler(this.Txt_CodeShakhs_Leave);
            // 
            // radLabel20
            // 
            this.radGroupBox1.Controls.Add(this.radLabel20);
            this.radLabel20.Location = new System.Drawing.Point(910, 55);
            this.radLabel20.Name = "radLabel20";
            this.radLabel20.Text = "نام فروشنده";
            // 
            // Txt_NameShakhs
            // 
            this.radGroupBox1.Controls.Add(this.Txt_NameShakhs);
            this.Txt_NameShakhs.Location = new System.Drawing.Point(805, 52);
            this.Txt_NameShakhs.Name = "Txt_NameShakhs";
            this.Txt_NameShakhs.Size = new System.Drawing.Size(100, 24);
            this.Txt_NameShakhs.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Txt_NameShakhs.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.Txt_NameShakhs.TextChanged += new System.EventHandler(this.Txt_NameShakhs_TextChanged);
            // 
            // radLabel11
            // 
            this.radGroupBox1.Controls.Add(this.radLabel11);
            this.radLabel11.Location = new System.Drawing.Point(705, 25);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Text = "کد حساب فروشنده";
            // 
            // Txt_CodeHesab
            // 
            this.radGroupBox1.Controls.Add(this.Txt_CodeHesab);
            this.Txt_CodeHesab.Location = new System.Drawing.Point(600, 22);
            this.Txt_CodeHesab.Name = "Txt_CodeHesab";
            this.Txt_CodeHesab.Size = new System.Drawing.Size(100, 24);
            this.Txt_CodeHesab.TextChanged += new System.EventHandler(this.Txt_CodeHesab_TextChanged);
            // 
            // radLabel10
            // 
            this.radGroupBox1.Controls.Add(this.radLabel10);
            this.radLabel10.Location = new System.Drawing.Point(705, 55);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Text = "حساب فروشنده";
            // 
            // Txt_Namehesab
            // 
            this.radGroupBox1.Controls.Add(this.Txt_Namehesab);
            this.Txt_Namehesab.Location = new System.Drawing.Point(600, 52);
            this.Txt_Namehesab.Name = "Txt_Namehesab";
            this.Txt_Namehesab.Size = new System.Drawing.Size(100, 24);
            this.Txt_Namehesab.TextChanged += new System.EventHandler(this.Txt_Namehesab_TextChanged);
            this.Txt_Namehesab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Namehesab_KeyDown);
            this.Txt_Namehesab.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.Txt_Namehesab_SelectedIndexChanged);
            // 
            // radLabel6
            // 
            this.radGroupBox1.Controls.Add(this.radLabel6);
            this.radLabel6.Location = new System.Drawing.Point(500, 25);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Text = "مانده حساب فروشنده";
            // 
            // Txt_MandeBedehi
            // 
            this.radGroupBox1.Controls.Add(this.Txt_MandeBedehi);
            this.Txt_MandeBedehi.Location = new System.Drawing.Point(395, 22);
            this.Txt_MandeBedehi.Name = "Txt_MandeBedehi";
            this.Txt_MandeBedehi.Size = new System.Drawing.Size(100, 24);
            // 
            // radLabel137
            // 
            this.radGroupBox1.Controls.Add(this.radLabel137);
            this.radLabel137.Location = new System.Drawing.Point(500, 55);
            this.radLabel137.Name = "radLabel137";
            this.radLabel137.Text = "مهلت تسویه (روز)";
            // 
            // Txt_TIMETASVIE
            // 
            this.radGroupBox1.Controls.Add(this.Txt_TIMETASVIE);
            this.Txt_TIMETASVIE.Location = new System.Drawing.Point(395, 52);
            this.Txt_TIMETASVIE.Name = "Txt_TIMETASVIE";
            this.Txt_TIMETASVIE.Size = new System.Drawing.Size(100, 24);
            this.Txt_TIMETASVIE.Text = "0";
            this.Txt_TIMETASVIE.TextChanged += new System.EventHandler(this.Txt_TIMETASVIE_TextChanged);
            // 
            // radDropDownButton2
            // 
            this.radGroupBox1.Controls.Add(this.radDropDownButton2);
            this.radDropDownButton2.Location = new System.Drawing.Point(15, 18);
            this.radDropDownButton2.Name = "radDropDownButton2";
            this.radDropDownButton2.Size = new System.Drawing.Size(170, 26);
            this.radDropDownButton2.Text = "انتخاب فروشنده از اشخاص";
            // 
            // Btn_ShowFactor
            // 
            this.radGroupBox1.Controls.Add(this.Btn_ShowFactor);
            this.Btn_ShowFactor.Location = new System.Drawing.Point(15, 50);
            this.Btn_ShowFactor.Name = "Btn_ShowFactor";
            this.Btn_ShowFactor.Size = new System.Drawing.Size(170, 26);
            this.Btn_ShowFactor.Text = "نمایش اقلام فاکتور";
            this.Btn_ShowFactor.Click += new System.EventHandler(this.Btn_ShowFactor_Click);
            // 
            // radLabel4
            // 
            this.radGroupBox2.Controls.Add(this.radLabel4);
            this.radLabel4.Location = new System.Drawing.Point(1115, 25);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Text = "کد کالا";
            // 
            // Txt_CodeKala
            // 
            this.radGroupBox2.Controls.Add(this.Txt_CodeKala);
            this.Txt_CodeKala.Location = new System.Drawing.Point(1010, 22);
            this.Txt_CodeKala.Name = "Txt_CodeKala";
            this.Txt_CodeKala.Size = new System.Drawing.Size(100, 24);
            this.Txt_CodeKala.TextChanged += new System.EventHandler(this.Txt_CodeKala_TextChanged);
            // 
            // radLabel5
            // 
            this.radGroupBox2.Controls.Add(this.radLabel5);
            this.radLabel5.Location = new System.Drawing.Point(1115, 55);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Text = "نام کالا";
            // 
            // Txt_NameKala
            // 
            this.radGroupBox2.Controls.Add(this.Txt_NameKala);
            this.Txt_NameKala.Location = new System.Drawing.Point(1010, 52);
            this.Txt_NameKala.Name = "Txt_NameKala";
            this.Txt_NameKala.Size = new System.Drawing.Size(100, 24);
            this.Txt_NameKala.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Txt_NameKala.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.Txt_NameKala.TextChanged += new System.EventHandler(this.Txt_NameKala_TextChanged);
            // 
            // radLabel136
            // 
            this.radGroupBox2.Controls.Add(this.radLabel136);
            this.radLabel136.Location = new System.Drawing.Point(1115, 85);
            this.radLabel136.Name = "radLabel136";
            this.radLabel136.Text = "نوع بسته بندی";
            // 
            // Txt_NoeBastebandi
            // 
            this.radGroupBox2.Controls.Add(this.Txt_NoeBastebandi);
            this.Txt_NoeBastebandi.Location = new System.Drawing.Point(1010, 82);
            this.Txt_NoeBastebandi.Name = "Txt_NoeBastebandi";
            this.Txt_NoeBastebandi.Size = new System.Drawing.Size(100, 24);
            this.Txt_NoeBastebandi.ReadOnly = true;
            this.Txt_NoeBastebandi.TextChanged += new System.EventHandler(this.Txt_NoeBastebandi_TextChanged);
            // 
            // radLabel14
            // 
            this.radGroupBox2.Controls.Add(this.radLabel14);
            this.radLabel14.Location = new System.Drawing.Point(910, 25);
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.Text = "تعداد پالت";
            // 
            // Txt_Palet
            // 
            this.radGroupBox2.Controls.Add(this.Txt_Palet);
            this.Txt_Palet.Location = new System.Drawing.Point(805, 22);
            this.Txt_Palet.Name = "Txt_Palet";
            this.Txt_Palet.Size = new System.Drawing.Size(100, 24);
            this.Txt_Palet.Text = "0";
            this.Txt_Palet.TextChanged += new System.EventHandler(this.Txt_Palet_TextChanged);
            // 
            // radLabel13
            // 
            this.radGroupBox2.Controls.Add(this.radLabel13);
            this.radLabel13.Location = new System.Drawing.Point(910, 55);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.Text = "تعداد کارتن";
            // 
            // Txt_Karton
            // 
            this.radGroupBox2.Controls.Add(this.Txt_Karton);
            this.Txt_Karton.Location = new System.Drawing.Point(805, 52);
            this.Txt_Karton.Name = "Txt_Karton";
            this.Txt_Karton.Size = new System.Drawing.Size(100, 24);
            this.Txt_Karton.Text = "0";
            this.Txt_Karton.TextChanged += new System.EventHandler(this.Txt_Karton_TextChanged);
            // 
            // radLabel9
            // 
            this.radGroupBox2.Controls.Add(this.radLabel9);
            this.radLabel9.Location = new System.Drawing.Point(910, 85);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Text = "تعداد بسته";
            // 
            // Txt_Baste
            // 
            this.radGroupBox2.Controls.Add(this.Txt_Baste);
            this.Txt_Baste.Location = new System.Drawing.Point(805, 82);
            this.Txt_Baste.Name = "Txt_Baste";
            this.Txt_Baste.Size = new System.Drawing.Size(100, 24);
            this.Txt_Baste.Text = "0";
            this.Txt_Baste.TextChanged += new System.EventHandler(this.Txt_Baste_TextChanged);
            // 
            // radLabel3
            // 
            this.radGroupBox2.Controls.Add(this.radLabel3);
            this.radLabel3.Location = new System.Drawing.Point(705, 25);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Text = "تعداد :";
            // 
            // Txt_Tedad
            // 
            this.radGroupBox2.Controls.Add(this.Txt_Tedad);
            this.Txt_Tedad.Location = new System.Drawing.Point(600, 22);
            this.Txt_Tedad.Name = "Txt_Tedad";
            this.Txt_Tedad.Size = new System.Drawing.Size(100, 24);
            this.Txt_Tedad.Text = "0";
            this.Txt_Tedad.TextChanged += new System.EventHandler(this.Txt_Tedad_TextChanged);
            // 
            // radLabel7
            // 
            this.radGroupBox2.Controls.Add(this.radLabel7);
            this.radLabel7.Location = new System.Drawing.Point(705, 55);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Text = "تعداد کل";
            // 
            // Txt_TedadKol
            // 
            this.radGroupBox2.Controls.Add(this.Txt_TedadKol);
            this.Txt_TedadKol.Location = new System.Drawing.Point(600, 52);
            this.Txt_TedadKol.Name = "Txt_TedadKol";
            this.Txt_TedadKol.Size = new System.Drawing.Size(100, 24);
            this.Txt_TedadKol.Text = "0";
            this.Txt_TedadKol.TextChanged += new System.EventHandler(this.Txt_TedadKol_TextChanged);
            // 
            // radLabel22
            // 
            this.radGroupBox2.Controls.Add(this.radLabel22);
            this.radLabel22.Location = new System.Drawing.Point(500, 25);
            this.radLabel22.Name = "radLabel22";
            this.radLabel22.Text = "ماشین حساب نرخ";
            // 
            // Txt_NerkhKharid
            // 
            this.radGroupBox2.Controls.Add(this.Txt_NerkhKharid);
            this.Txt_NerkhKharid.Location = new System.Drawing.Point(395, 22);
            this.Txt_NerkhKharid.Name = "Txt_NerkhKharid";
            this.Txt_NerkhKharid.Size = new System.Drawing.Size(100, 24);
            this.Txt_NerkhKharid.CalculatorValueChanged += new System.EventHandler(this.Txt_NerkhKharid_CalculatorValueChanged);
            // 
            // radLabel8
            // 
            this.radGroupBox2.Controls.Add(this.radLabel8);
            this.radLabel8.Location = new System.Drawing.Point(500, 55);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Text = "نرخ خرید";
            // 
            // Txt_NerkhKharid2
            // 
            this.radGroupBox2.Controls.Add(this.Txt_NerkhKharid2);
            this.Txt_NerkhKharid2.Location = new System.Drawing.Point(395, 52);
            this.Txt_NerkhKharid2.Name = "Txt_NerkhKharid2";
            this.Txt_NerkhKharid2.Size = new System.Drawing.Size(100, 24);
            this.Txt_NerkhKharid2.Text = "0";
            // 
            // radLabel27
            // 
            this.radGroupBox2.Controls.Add(this.radLabel27);
            this.radLabel27.Location = new System.Drawing.Point(500, 85);
            this.radLabel27.Name = "radLabel27";
            this.radLabel27.Text = "نرخ پایه خرید";
            // 
            // Txt_NerkhPaye2
            // 
            this.radGroupBox2.Controls.Add(this.Txt_NerkhPaye2);
            this.Txt_NerkhPaye2.Location = new System.Drawing.Point(395, 82);
            this.Txt_NerkhPaye2.Name = "Txt_NerkhPaye2";
            this.Txt_NerkhPaye2.Size = new System.Drawing.Size(100, 24);
            this.Txt_NerkhPaye2.Text = "0";
            // 
            // radLabel28
            // 
            this.radGroupBox2.Controls.Add(this.radLabel28);
            this.radLabel28.Location = new System.Drawing.Point(295, 25);
            this.radLabel28.Name = "radLabel28";
            this.radLabel28.Text = "ماشین حساب مبلغ";
            // 
            // Txt_MablaghKol
            // 
            this.radGroupBox2.Controls.Add(this.Txt_MablaghKol);
            this.Txt_MablaghKol.Location = new System.Drawing.Point(190, 22);
            this.Txt_MablaghKol.Name = "Txt_MablaghKol";
            this.Txt_MablaghKol.Size = new System.Drawing.Size(100, 24);
            this.Txt_MablaghKol.CalculatorValueChanged += new System.EventHandler(this.Txt_MablaghKol_CalculatorValueChanged);
            // 
            // radLabel31
            // 
            this.radGroupBox2.Controls.Add(this.radLabel31);
            this.radLabel31.Location = new System.Drawing.Point(295, 55);
            this.radLabel31.Name = "radLabel31";
            this.radLabel31.Text = "مبلغ کل";
            // 
            // Txt_MablaghKol2
            // 
            this.radGroupBox2.Controls.Add(this.Txt_MablaghKol2);
            this.Txt_MablaghKol2.Location = new System.Drawing.Point(190, 52);
            this.Txt_MablaghKol2.Name = "Txt_MablaghKol2";
            this.Txt_MablaghKol2.Size = new System.Drawing.Size(100, 24);
            this.Txt_MablaghKol2.Text = "0";
            // 
            // radLabel49
            // 
            this.radGroupBox2.Controls.Add(this.radLabel49);
            this.radLabel49.Location = new System.Drawing.Point(295, 85);
            this.radLabel49.Name = "radLabel49";
            this.radLabel49.Text = "مبلغ نهایی ردیف";
            // 
            // Txt_MablaghNahaee2
            // 
            this.radGroupBox2.Controls.Add(this.Txt_MablaghNahaee2);
            this.Txt_MablaghNahaee2.Location = new System.Drawing.Point(190, 82);
            this.Txt_MablaghNahaee2.Name = "Txt_MablaghNahaee2";
            this.Txt_MablaghNahaee2.Size = new System.Drawing.Size(100, 24);
            this.Txt_MablaghNahaee2.Text = "0";
            // 
            // radDropDownButton1
            // 
            this.radGroupBox2.Controls.Add(this.radDropDownButton1);
            this.radDropDownButton1.Location = new System.Drawing.Point(15, 20);
            this.radDropDownButton1.Name = "radDropDownButton1";
            this.radDropDownButton1.Size = new System.Drawing.Size(170, 28);
            this.radDropDownButton1.Text = "کالا: تعریف و کاردکس";
            // 
            // radDropDownButton3
            // 
            this.radGroupBox2.Controls.Add(this.radDropDownButton3);
            this.radDropDownButton3.Location = new System.Drawing.Point(15, 52);
            this.radDropDownButton3.Name = "radDropDownButton3";
            this.radDropDownButton3.Size = new System.Drawing.Size(170, 28);
            this.radDropDownButton3.Text = "نرخ خرید از مبلغ نهایی";
            // 
            // radLabel36
            // 
            this.radGroupBox3.Controls.Add(this.radLabel36);
            this.radLabel36.Location = new System.Drawing.Point(1115, 25);
            this.radLabel36.Name = "radLabel36";
            this.radLabel36.Text = "نرخ مصرف کننده";
            // 
            // Txt_NerkhMasraf
            // 
            this.radGroupBox3.Controls.Add(this.Txt_NerkhMasraf);
            this.Txt_NerkhMasraf.Location = new System.Drawing.Point(1010, 22);
            this.Txt_NerkhMasraf.Name = "Txt_NerkhMasraf";
            this.Txt_NerkhMasraf.Size = new System.Drawing.Size(100, 24);
            this.Txt_NerkhMasraf.Text = "0";
            // 
            // radLabel37
            // 
            this.radGroupBox3.Controls.Add(this.radLabel37);
            this.radLabel37.Location = new System.Drawing.Point(910, 25);
            this.radLabel37.Name = "radLabel37";
            this.radLabel37.Text = "نرخ پایه فروش 1";
            // 
            // Txt_P1
            // 
            this.radGroupBox3.Controls.Add(this.Txt_P1);
            this.Txt_P1.Location = new System.Drawing.Point(805, 22);
            this.Txt_P1.Name = "Txt_P1";
            this.Txt_P1.Size = new System.Drawing.Size(100, 24);
            this.Txt_P1.Text = "0";
            this.Txt_P1.TextChanged += new System.EventHandler(this.Txt_P1_TextChanged_1);
            this.Txt_P1.Enter += new System.EventHandler(this.Txt_P1_Enter);
            // 
            // radLabel35
            // 
            this.radGroupBox3.Controls.Add(this.radLabel35);
            this.radLabel35.Location = new System.Drawing.Point(705, 25);
            this.radLabel35.Name = "radLabel35";
            this.radLabel35.Text = "نرخ پایه فروش 2";
            // 
            // Txt_P2
            // 
            this.radGroupBox3.Controls.Add(this.Txt_P2);
            this.Txt_P2.Location = new System.Drawing.Point(600, 22);
            this.Txt_P2.Name = "Txt_P2";
            this.Txt_P2.Size = new System.Drawing.Size(100, 24);
            this.Txt_P2.Text = "0";
            this.Txt_P2.TextChanged += new System.EventHandler(this.Txt_P2_TextChanged_1);
            // 
            // radLabel60
            // 
            this.radGroupBox3.Controls.Add(this.radLabel60);
            this.radLabel60.Location = new System.Drawing.Point(500, 25);
            this.radLabel60.Name = "radLabel60";
            this.radLabel60.Text = "نرخ پایه فروش 3";
            // 
            // Txt_P3
            // 
            this.radGroupBox3.Controls.Add(this.Txt_P3);
            this.Txt_P3.Location = new System.Drawing.Point(395, 22);
            this.Txt_P3.Name = "Txt_P3";
            this.Txt_P3.Size = new System.Drawing.Size(100, 24);
            this.Txt_P3.Text = "0";
            this.Txt_P3.TextChanged += new System.EventHandler(this.Txt_P3_TextChanged_1);
            // 
            // radLabel52
            // 
            this.radGroupBox3.Controls.Add(this.radLabel52);
            this.radLabel52.Location = new System.Drawing.Point(295, 25);
            this.radLabel52.Name = "radLabel52";
            this.radLabel52.Text = "نرخ پایه فروش 4";
            // 
            // Txt_P4
            // 
            this.radGroupBox3.Controls.Add(this.Txt_P4);
            this.Txt_P4.Location = new System.Drawing.Point(190, 22);
            this.Txt_P4.Name = "Txt_P4";
            this.Txt_P4.Size = new System.Drawing.Size(100, 24);
            this.Txt_P4.Text = "0";
            this.Txt_P4.TextChanged += new System.EventHandler(this.Txt_P4_TextChanged_1);
            // 
            // radLabel51
            // 
            this.radGroupBox3.Controls.Add(this.radLabel51);
            this.radLabel51.Location = new System.Drawing.Point(910, 55);
            this.radLabel51.Name = "radLabel51";
            this.radLabel51.Text = "مبلغ سود پایه";
            // 
            // Sp
            // 
            this.radGroupBox3.Controls.Add(this.Sp);
            this.Sp.Location = new System.Drawing.Point(805, 52);
            this.Sp.Name = "Sp";
            this.Sp.Size = new System.Drawing.Size(100, 24);
            this.Sp.Text = "0";
            // 
            // radLabel57
            // 
            this.radGroupBox3.Controls.Add(this.radLabel57);
            this.radLabel57.Location = new System.Drawing.Point(705, 55);
            this.radLabel57.Name = "radLabel57";
            this.radLabel57.Text = "درصد سود پایه";
            // 
            // Dsp
            // 
            this.radGroupBox3.Controls.Add(this.Dsp);
            this.Dsp.Location = new System.Drawing.Point(600, 52);
            this.Dsp.Name = "Dsp";
            this.Dsp.Size = new System.Drawing.Size(100, 24);
            this.Dsp.Text = "0";
            // 
            // radLabel56
            // 
            this.radGroupBox3.Controls.Add(this.radLabel56);
            this.radLabel56.Location = new System.Drawing.Point(500, 55);
            this.radLabel56.Name = "radLabel56";
            this.radLabel56.Text = "مبلغ سود تا مصرف";
            // 
            // Sm
            // 
            this.radGroupBox3.Controls.Add(this.Sm);
            this.Sm.Location = new System.Drawing.Point(395, 52);
            this.Sm.Name = "Sm";
            this.Sm.Size = new System.Drawing.Size(100, 24);
            this.Sm.Text = "0";
            // 
            // radLabel53
            // 
            this.radGroupBox3.Controls.Add(this.radLabel53);
            this.radLabel53.Location = new System.Drawing.Point(295, 55);
            this.radLabel53.Name = "radLabel53";
            this.radLabel53.Text = "درصد سود تا مصرف";
            // 
            // Dsm
            // 
            this.radGroupBox3.Controls.Add(this.Dsm);
            this.Dsm.Location = new System.Drawing.Point(190, 52);
            this.Dsm.Name = "Dsm";
            this.Dsm.Size = new System.Drawing.Size(100, 24);
            this.Dsm.Text = "0";
            // 
            // radLabel12
            // 
            this.radGroupBox4.Controls.Add(this.radLabel12);
            this.radLabel12.Location = new System.Drawing.Point(1115, 25);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.Text = "درصد جایزه";
            // 
            // Txt_DarsadJayeze
            // 
            this.radGroupBox4.Controls.Add(this.Txt_DarsadJayeze);
            this.Txt_DarsadJayeze.Location = new System.Drawing.Point(1010, 22);
            this.Txt_DarsadJayeze.Name = "Txt_DarsadJayeze";
            this.Txt_DarsadJayeze.Size = new System.Drawing.Size(100, 24);
            this.Txt_DarsadJayeze.Text = "0";
            this.Txt_DarsadJayeze.Leave += new System.EventHandler(this.Txt_DarsadJayeze_Leave);
            // 
            // radLabel23
            // 
            this.radGroupBox4.Controls.Add(this.radLabel23);
            this.radLabel23.Location = new System.Drawing.Point(1115, 55);
            this.radLabel23.Name = "radLabel23";
            this.radLabel23.Text = "مبلغ جایزه";
            // 
            // Txt_MablaghJayeze
            // 
            this.radGroupBox4.Controls.Add(this.Txt_MablaghJayeze);
            this.Txt_MablaghJayeze.Location = new System.Drawing.Point(1010, 52);
            this.Txt_MablaghJayeze.Name = "Txt_MablaghJayeze";
            this.Txt_MablaghJayeze.Size = new System.Drawing.Size(100, 24);
            this.Txt_MablaghJayeze.Text = "0";
            this.Txt_MablaghJayeze.Leave += new System.EventHandler(this.Txt_MablaghJayeze_Leave);
            // 
            // radLabel38
            // 
            this.radGroupBox4.Controls.Add(this.radLabel38);
            this.radLabel38.Location = new System.Drawing.Point(295, 25);
            this.radLabel38.Name = "radLabel38";
            this.radLabel38.Text = "درصد هزینه حمل";
            // 
            // Txt_HazineHamlD
            // 
            this.radGroupBox4.Controls.Add(this.Txt_HazineHamlD);
            this.Txt_HazineHamlD.Location = new System.Drawing.Point(190, 22);
            this.Txt_HazineHamlD.Name = "Txt_HazineHamlD";
            this.Txt_HazineHamlD.Size = new System.Drawing.Size(100, 24);
            this.Txt_HazineHamlD.Text = "0";
            this.Txt_HazineHamlD.Leave += new System.EventHandler(this.Txt_HazineHamlD_Leave);
            // 
            // radLabel39
            // 
            this.radGroupBox4.Controls.Add(this.radLabel39);
            this.radLabel39.Location = new System.Drawing.Point(910, 25);
            this.radLabel39.Name = "radLabel39";
            this.radLabel39.Text = "درصد تخفیف حجمی";
            // 
            // Txt_DarsadTH
            // 
            this.radGroupBox4.Controls.Add(this.Txt_DarsadTH);
            this.Txt_DarsadTH.Location = new System.Drawing.Point(805, 22);
            this.Txt_DarsadTH.Name = "Txt_DarsadTH";
            this.Txt_DarsadTH.Size = new System.Drawing.Size(100, 24);
            this.Txt_DarsadTH.Text = "0";
            this.Txt_DarsadTH.Leave += new System.EventHandler(this.Txt_DarsadTH_Leave);
            // 
            // radLabel26
            // 
            this.radGroupBox4.Controls.Add(this.radLabel26);
            this.radLabel26.Location = new System.Drawing.Point(910, 55);
            this.radLabel26.Name = "radLabel26";
            this.radLabel26.Text = "مبلغ تخفیف حجمی";
            // 
            // Txt_MTakhfifH
            // 
            this.radGroupBox4.Controls.Add(this.Txt_MTakhfifH);
            this.Txt_MTakhfifH.Location = new System.Drawing.Point(805, 52);
            this.Txt_MTakhfifH.Name = "Txt_MTakhfifH";
            this.Txt_MTakhfifH.Size = new System.Drawing.Size(100, 24);
            this.Txt_MTakhfifH.Text = "0";
            this.Txt_MTakhfifH.Leave += new System.EventHandler(this.Txt_MTakhfifH_Leave);
            // 
            // radLabel25
            // 
            this.radGroupBox4.Controls.Add(this.radLabel25);
            this.radLabel25.Location = new System.Drawing.Point(295, 55);
            this.radLabel25.Name = "radLabel25";
            this.radLabel25.Text = "مبلغ هزینه حمل";
            // 
            // Txt_HazineHamlM
            // 
            this.radGroupBox4.Controls.Add(this.Txt_HazineHamlM);
            this.Txt_HazineHamlM.Location = new System.Drawing.Point(190, 52);
            this.Txt_HazineHamlM.Name = "Txt_HazineHamlM";
            this.Txt_HazineHamlM.Size = new System.Drawing.Size(100, 24);
            this.Txt_HazineHamlM.Text = "0";
            this.Txt_HazineHamlM.Leave += new System.EventHandler(this.Txt_HazineHamlM_Leave);
            // 
            // radLabel24
            // 
            this.radGroupBox4.Controls.Add(this.radLabel24);
            this.radLabel24.Location = new System.Drawing.Point(705, 25);
            this.radLabel24.Name = "radLabel24";
            this.radLabel24.Text = "درصد تخفیف نمایندگی";
            // 
            // Txt_DarsadTN
            // 
            this.radGroupBox4.Controls.Add(this.Txt_DarsadTN);
            this.Txt_DarsadTN.Location = new System.Drawing.Point(600, 22);
            this.Txt_DarsadTN.Name = "Txt_DarsadTN";
            this.Txt_DarsadTN.Size = new System.Drawing.Size(100, 24);
            this.Txt_DarsadTN.Text = "0";
            this.Txt_DarsadTN.Leave += new System.EventHandler(this.Txt_DarsadTN_Leave);
            this.Txt_DarsadTN.TextChanged += new System.EventHandler(this.Txt_DarsadTN_TextChanged);
            // 
            // radLabel46
            // 
            this.radGroupBox4.Controls.Add(this.radLabel46);
            this.radLabel46.Location = new System.Drawing.Point(705, 55);
            this.radLabel46.Name = "radLabel46";
            this.radLabel46.Text = "مبلغ تخفیف نمایندگی";
            // 
            // Txt_MTakhfifN
            // 
            this.radGroupBox4.Controls.Add(this.Txt_MTakhfifN);
            this.Txt_MTakhfifN.Location = new System.Drawing.Point(600, 52);
            this.Txt_MTakhfifN.Name = "Txt_MTakhfifN";
            this.Txt_MTakhfifN.Size = new System.Drawing.Size(100, 24);
            this.Txt_MTakhfifN.Text = "0";
            this.Txt_MTakhfifN.Leave += new System.EventHandler(this.Txt_MTakhfifN_Leave);
            this.Txt_MTakhfifN.TextChanged += new System.EventHandler(this.Txt_MTakhfifN_TextChanged);
            // 
            // radLabel45
            // 
            this.radGroupBox4.Controls.Add(this.radLabel45);
            this.radLabel45.Location = new System.Drawing.Point(500, 25);
            this.radLabel45.Name = "radLabel45";
            this.radLabel45.Text = "درصد تخفیف نقدی";
            // 
            // Txt_DarsadTNA
            // 
            this.radGroupBox4.Controls.Add(this.Txt_DarsadTNA);
            this.Txt_DarsadTNA.Location = new System.Drawing.Point(395, 22);
            this.Txt_DarsadTNA.Name = "Txt_DarsadTNA";
            this.Txt_DarsadTNA.Size = new System.Drawing.Size(100, 24);
            this.Txt_DarsadTNA.Text = "0";
            this.Txt_DarsadTNA.Leave += new System.EventHandler(this.Txt_DarsadTNA_Leave);
            this.Txt_DarsadTNA.TextChanged += new System.EventHandler(this.Txt_DarsadTNA_TextChanged);
            // 
            // radLabel15
            // 
            this.radGroupBox4.Controls.Add(this.radLabel15);
            this.radLabel15.Location = new System.Drawing.Point(500, 55);
            this.radLabel15.Name = "radLabel15";
            this.radLabel15.Text = "مبلغ تخفیف نقدی";
            // 
            // Txt_MTakhfifNA
            // 
            this.radGroupBox4.Controls.Add(this.Txt_MTakhfifNA);
            this.Txt_MTakhfifNA.Location = new System.Drawing.Point(395, 52);
            this.Txt_MTakhfifNA.Name = "Txt_MTakhfifNA";
            this.Txt_MTakhfifNA.Size = new System.Drawing.Size(100, 24);
            this.Txt_MTakhfifNA.Text = "0";
            this.Txt_MTakhfifNA.Leave += new System.EventHandler(this.Txt_MTakhfifNA_Leave);
            this.Txt_MTakhfifNA.TextChanged += new System.EventHandler(this.Txt_MTakhfifNA_TextChanged);
            // 
            // radLabel16
            // 
            this.radGroupBox5.Controls.Add(this.radLabel16);
            this.radLabel16.Location = new System.Drawing.Point(1115, 25);
            this.radLabel16.Name = "radLabel16";
            this.radLabel16.Text = "تاریخ تولید";
            // 
            // Txt_TarikhToolid
            // 
            this.radGroupBox5.Controls.Add(this.Txt_TarikhToolid);
            this.Txt_TarikhToolid.Location = new System.Drawing.Point(1010, 22);
            this.Txt_TarikhToolid.Name = "Txt_TarikhToolid";
            this.Txt_TarikhToolid.Size = new System.Drawing.Size(100, 24);
            this.Txt_TarikhToolid.TextChanged += new System.EventHandler(this.Txt_TarikhToolid_TextChanged_1);
            // 
            // radLabel44
            // 
            this.radGroupBox5.Controls.Add(this.radLabel44);
            this.radLabel44.Location = new System.Drawing.Point(1115, 55);
            this.radLabel44.Name = "radLabel44";
            this.radLabel44.Text = "تقویم تاریخ تولید";
            // 
            // Txt_TarikhToolid1
            // 
            this.radGroupBox5.Controls.Add(this.Txt_TarikhToolid1);
            this.Txt_TarikhToolid1.Location = new System.Drawing.Point(1010, 52);
            this.Txt_TarikhToolid1.Name = "Txt_TarikhToolid1";
            this.Txt_TarikhToolid1.Size = new System.Drawing.Size(100, 24);
            this.Txt_TarikhToolid1.TextChanged += new System.EventHandler(this.Txt_TarikhToolid1_TextChanged);
            // 
            // radLabel43
            // 
            this.radGroupBox5.Controls.Add(this.radLabel43);
            this.radLabel43.Location = new System.Drawing.Point(910, 25);
            this.radLabel43.Name = "radLabel43";
            this.radLabel43.Text = "تاریخ انقضا";
            // 
            // Txt_TarikhMasraf
            // 
            this.radGroupBox5.Controls.Add(this.Txt_TarikhMasraf);
            this.Txt_TarikhMasraf.Location = new System.Drawing.Point(805, 22);
            this.Txt_TarikhMasraf.Name = "Txt_TarikhMasraf";
            this.Txt_TarikhMasraf.Size = new System.Drawing.Size(100, 24);
            this.Txt_TarikhMasraf.TextChanged += new System.EventHandler(this.Txt_TarikhMasraf_TextChanged_2);
            this.Txt_TarikhMasraf.Leave += new System.EventHandler(this.Txt_TarikhMasraf_Leave);
            // 
            // radLabel42
            // 
            this.radGroupBox5.Controls.Add(this.radLabel42);
            this.radLabel42.Location = new System.Drawing.Point(910, 55);
            this.radLabel42.Name = "radLabel42";
            this.radLabel42.Text = "تقویم تاریخ انقضا";
            // 
            // Txt_TarikhMasraf1
            // 
            this.radGroupBox5.Controls.Add(this.Txt_TarikhMasraf1);
            this.Txt_TarikhMasraf1.Location = new System.Drawing.Point(805, 52);
            this.Txt_TarikhMasraf1.Name = "Txt_TarikhMasraf1";
            this.Txt_TarikhMasraf1.Size = new System.Drawing.Size(100, 24);
            this.Txt_TarikhMasraf1.TextChanged += new System.EventHandler(this.Txt_TarikhMasraf1_TextChanged);
            // 
            // radLabel41
            // 
            this.radGroupBox5.Controls.Add(this.radLabel41);
            this.radLabel41.Location = new System.Drawing.Point(705, 25);
            this.radLabel41.Name = "radLabel41";
            this.radLabel41.Text = "حاشیه خطر";
            // 
            // Txt_HashieKhatar
            // 
            this.radGroupBox5.Controls.Add(this.Txt_HashieKhatar);
            this.Txt_HashieKhatar.Location = new System.Drawing.Point(600, 22);
            this.Txt_HashieKhatar.Name = "Txt_HashieKhatar";
            this.Txt_HashieKhatar.Size = new System.Drawing.Size(100, 24);
            this.Txt_HashieKhatar.TextChanged += new System.EventHandler(this.Txt_HashieKhatar_TextChanged);
            this.Txt_HashieKhatar.Leave += new System.EventHandler(this.Txt_HashieKhatar_Leave);
            // 
            // radLabel40
            // 
            this.radGroupBox5.Controls.Add(this.radLabel40);
            this.radLabel40.Location = new System.Drawing.Point(705, 55);
            this.radLabel40.Name = "radLabel40";
            this.radLabel40.Text = "تقویم حاشیه خطر";
            // 
            // Txt_HashieKhatar1
            // 
            this.radGroupBox5.Controls.Add(this.Txt_HashieKhatar1);
            this.Txt_HashieKhatar1.Location = new System.Drawing.Point(600, 52);
            this.Txt_HashieKhatar1.Name = "Txt_HashieKhatar1";
            this.Txt_HashieKhatar1.Size = new System.Drawing.Size(100, 24);
            this.Txt_HashieKhatar1.TextChanged += new System.EventHandler(this.Txt_HashieKhatar1_TextChanged);
            this.Txt_HashieKhatar1.Leave += new System.EventHandler(this.Txt_HashieKhatar1_Leave);
            // 
            // radLabel2
            // 
            this.radGroupBox5.Controls.Add(this.radLabel2);
            this.radLabel2.Location = new System.Drawing.Point(500, 25);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Text = "حاشیه بحران";
            // 
            // Txt_HashieBohran
            // 
            this.radGroupBox5.Controls.Add(this.Txt_HashieBohran);
            this.Txt_HashieBohran.Location = new System.Drawing.Point(395, 22);
            this.Txt_HashieBohran.Name = "Txt_HashieBohran";
            this.Txt_HashieBohran.Size = new System.Drawing.Size(100, 24);
            this.Txt_HashieBohran.Leave += new System.EventHandler(this.Txt_HashieBohran_Leave);
            // 
            // radLabel34
            // 
            this.radGroupBox5.Controls.Add(this.radLabel34);
            this.radLabel34.Location = new System.Drawing.Point(500, 55);
            this.radLabel34.Name = "radLabel34";
            this.radLabel34.Text = "تقویم حاشیه بحران";
            // 
            // Txt_HashieBohran1
            // 
            this.radGroupBox5.Controls.Add(this.Txt_HashieBohran1);
            this.Txt_HashieBohran1.Location = new System.Drawing.Point(395, 52);
            this.Txt_HashieBohran1.Name = "Txt_HashieBohran1";
            this.Txt_HashieBohran1.Size = new System.Drawing.Size(100, 24);
            this.Txt_HashieBohran1.TextChanged += new System.EventHandler(this.Txt_HashieBohran1_TextChanged);
            this.Txt_HashieBohran1.Leave += new System.EventHandler(this.Txt_HashieBohran1_Leave);
            // 
            // radLabel55
            // 
            this.radGroupBox5.Controls.Add(this.radLabel55);
            this.radLabel55.Location = new System.Drawing.Point(295, 25);
            this.radLabel55.Name = "radLabel55";
            this.radLabel55.Text = "مدت مصرف";
            // 
            // Txt_BazeMasraf
            // 
            this.radGroupBox5.Controls.Add(this.Txt_BazeMasraf);
            this.Txt_BazeMasraf.Location = new System.Drawing.Point(190, 22);
            this.Txt_BazeMasraf.Name = "Txt_BazeMasraf";
            this.Txt_BazeMasraf.Size = new System.Drawing.Size(100, 24);
            this.Txt_BazeMasraf.ReadOnly = true;
            // 
            // Txt_VipCode
            // 
            this.radGroupBox5.Controls.Add(this.Txt_VipCode);
            this.Txt_VipCode.Location = new System.Drawing.Point(15, 55);
            this.Txt_VipCode.Name = "Txt_VipCode";
            this.Txt_VipCode.Text = "-";
            // 
            // Txt_TarikhTolid
            // 
            this.radGroupBox5.Controls.Add(this.Txt_TarikhTolid);
            this.Txt_TarikhTolid.Location = new System.Drawing.Point(15, 22);
            this.Txt_TarikhTolid.Name = "Txt_TarikhTolid";
            this.Txt_TarikhTolid.Size = new System.Drawing.Size(150, 24);
            // 
            // Btn_AddKala
            // 
            this.Btn_AddKala.Location = new System.Drawing.Point(1080, 488);
            this.Btn_AddKala.Name = "Btn_AddKala";
            this.Btn_AddKala.Size = new System.Drawing.Size(150, 30);
            this.Btn_AddKala.Text = "افزودن کالا به فاکتور";
            this.Btn_AddKala.Click += new System.EventHandler(this.Btn_AddKala_Click);
            // 
            // radButton4
            // 
            this.radButton4.Location = new System.Drawing.Point(920, 488);
            this.radButton4.Name = "radButton4";
            this.radButton4.Size = new System.Drawing.Size(150, 30);
            this.radButton4.Text = "پاک کردن ردیف کالا";
            this.radButton4.Click += new System.EventHandler(this.radButton4_Click);
            // 
            // Btn_Add
            // 
            this.Btn_Add.Location = new System.Drawing.Point(760, 488);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Size = new System.Drawing.Size(150, 30);
            this.Btn_Add.Text = "ثبت فاکتور";
            this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
            // 
            // radButton1
            // 
            this.radButton1.Location = new System.Drawing.Point(600, 488);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(150, 30);
            this.radButton1.Text = "چاپ فاکتور";
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // radButton2
            // 
            this.radButton2.Location = new System.Drawing.Point(440, 488);
            this.radButton2.Name = "radButton2";
            this.radButton2.Size = new System.Drawing.Size(150, 30);
            this.radButton2.Text = "فاکتور جدید";
            this.radButton2.Click += new System.EventHandler(this.radButton2_Click_2);
            // 
            // radLabel19
            // 
            this.radLabel19.Location = new System.Drawing.Point(330, 493);
            this.radLabel19.Name = "radLabel19";
            this.radLabel19.Text = "تخفیف کل (درصد)";
            // 
            // Txt_DTHKF
            // 
            this.Txt_DTHKF.Location = new System.Drawing.Point(260, 490);
            this.Txt_DTHKF.Name = "Txt_DTHKF";
            this.Txt_DTHKF.Size = new System.Drawing.Size(60, 24);
            this.Txt_DTHKF.Text = "0";
            this.Txt_DTHKF.TextChanged += new System.EventHandler(this.Txt_DTHKF_TextChanged);
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(170, 493);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Text = "مبلغ فاکتور (F9)";
            // 
            // Txt_Mande
            // 
            this.Txt_Mande.Location = new System.Drawing.Point(10, 490);
            this.Txt_Mande.Name = "Txt_Mande";
            this.Txt_Mande.Size = new System.Drawing.Size(150, 24);
            this.Txt_Mande.Text = "0";
            this.Txt_Mande.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Mande_KeyDown);
            this.radDropDownButton2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.radMenuItem3,
            this.radMenuItem4,
            this.radMenuItem5,
            this.radMenuItem7,
            this.radMenuItem8});
            // 
            // radMenuItem3
            // 
            this.radMenuItem3.Name = "radMenuItem3";
            this.radMenuItem3.Text = "خریداران";
            this.radMenuItem3.Click += new System.EventHandler(this.radMenuItem3_Click);
            // 
            // radMenuItem4
            // 
            this.radMenuItem4.Name = "radMenuItem4";
            this.radMenuItem4.Text = "فروشندگان";
            this.radMenuItem4.Click += new System.EventHandler(this.radMenuItem4_Click);
            // 
            // radMenuItem5
            // 
            this.radMenuItem5.Name = "radMenuItem5";
            this.radMenuItem5.Text = "پرسنل";
            this.radMenuItem5.Click += new System.EventHandler(this.radMenuItem5_Click);
            // 
            // radMenuItem7
            // 
            this.radMenuItem7.Name = "radMenuItem7";
            this.radMenuItem7.Text = "سرمایه گذاران";
            this.radMenuItem7.Click += new System.EventHandler(this.radMenuItem7_Click);
            // 
            // radMenuItem8
            // 
            this.radMenuItem8.Name = "radMenuItem8";
            this.radMenuItem8.Text = "سایر اشخاص";
            this.radMenuItem8.Click += new System.EventHandler(this.radMenuItem8_Click);
            this.radDropDownButton1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.radMenuItem6,
            this.radMenuItem2,
            this.radMenuItem1});
            // 
            // radMenuItem6
            // 
            this.radMenuItem6.Name = "radMenuItem6";
            this.radMenuItem6.Text = "تعریف کالای جدید";
            this.radMenuItem6.Click += new System.EventHandler(this.radMenuItem6_Click);
            // 
            // radMenuItem2
            // 
            this.radMenuItem2.Name = "radMenuItem2";
            this.radMenuItem2.Text = "ویرایش کالای انتخاب شده";
            this.radMenuItem2.Click += new System.EventHandler(this.radMenuItem2_Click_1);
            // 
            // radMenuItem1
            // 
            this.radMenuItem1.Name = "radMenuItem1";
            this.radMenuItem1.Text = "کاردکس کالا";
            this.radMenuItem1.Click += new System.EventHandler(this.radMenuItem1_Click_1);
            this.radDropDownButton3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.radMenuItem9});
            // 
            // radMenuItem9
            // 
            this.radMenuItem9.Name = "radMenuItem9";
            this.radMenuItem9.Text = "محاسبه نرخ خرید از مبلغ نهایی";
            this.radMenuItem9.Click += new System.EventHandler(this.radMenuItem9_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ویرایشردیفکالاییToolStripMenuItem,
            this.حذفردیفکالاییToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // ویرایشردیفکالاییToolStripMenuItem
            // 
            this.ویرایشردیفکالاییToolStripMenuItem.Name = "ویرایشردیفکالاییToolStripMenuItem";
            this.ویرایشردیفکالاییToolStripMenuItem.Text = "ویرایش ردیف کالایی";
            this.ویرایشردیفکالاییToolStripMenuItem.Click += new System.EventHandler(this.ویرایشردیفکالاییToolStripMenuItem_Click);
            // 
            // حذفردیفکالاییToolStripMenuItem
            // 
            this.حذفردیفکالاییToolStripMenuItem.Name = "حذفردیفکالاییToolStripMenuItem";
            this.حذفردیفکالاییToolStripMenuItem.Text = "حذف ردیف کالایی";
            this.حذفردیفکالاییToolStripMenuItem.Click += new System.EventHandler(this.حذفردیفکالاییToolStripMenuItem_Click);
            column0.Name = "C0";
            column0.HeaderText = "ردیف";
            this.Gv_Anbar.Columns.Add(column0);
            column1.Name = "C1";
            column1.FieldName = "CodeKala";
            column1.HeaderText = "کد کالا";
            this.Gv_Anbar.Columns.Add(column1);
            column2.Name = "C2";
            column2.FieldName = "NameKala";
            column2.HeaderText = "نام کالا";
            this.Gv_Anbar.Columns.Add(column2);
            column3.Name = "C3";
            column3.FieldName = "PALET";
            column3.HeaderText = "پالت";
            this.Gv_Anbar.Columns.Add(column3);
            column4.Name = "C4";
            column4.FieldName = "KARTON";
            column4.HeaderText = "کارتن";
            this.Gv_Anbar.Columns.Add(column4);
            column5.Name = "C5";
            column5.FieldName = "BASTE";
            column5.HeaderText = "بسته";
            this.Gv_Anbar.Columns.Add(column5);
            column6.Name = "C6";
            column6.FieldName = "Tedad";
            column6.HeaderText = "تعداد";
            this.Gv_Anbar.Columns.Add(column6);
            column7.Name = "C7";
            column7.FieldName = "TedadKhales";
            column7.HeaderText = "تعداد کل";
            this.Gv_Anbar.Columns.Add(column7);
            column8.Name = "C8";
            column8.FieldName = "NerkhPaye";
            column8.HeaderText = "نرخ خرید";
            this.Gv_Anbar.Columns.Add(column8);
            column9.Name = "C9";
            column9.FieldName = "MablaghKol";
            column9.HeaderText = "مبلغ کل";
            this.Gv_Anbar.Columns.Add(column9);
            column10.Name = "C10";
            column10.FieldName = "DarsadJayeze";
            column10.HeaderText = "درصد جایزه";
            this.Gv_Anbar.Columns.Add(column10);
            column11.Name = "C11";
            column11.FieldName = "MablaghJayeze";
            column11.HeaderText = "مبلغ جایزه";
            this.Gv_Anbar.Columns.Add(column11);
            column12.Name = "C12";
            column12.FieldName = "TakhfifM";
            column12.HeaderText = "تخفیف حجمی";
            this.Gv_Anbar.Columns.Add(column12);
            column13.Name = "C13";
            column13.FieldName = "TakhfifD";
            column13.HeaderText = "درصد تخفیف حجمی";
            this.Gv_Anbar.Columns.Add(column13);
            column14.Name = "C14";
            column14.FieldName = "TakhfifNamayandegiD";
            column14.HeaderText = "درصد تخفیف نمایندگی";
            this.Gv_Anbar.Columns.Add(column14);
            column15.Name = "C15";
            column15.FieldName = "TakhfifNamayandegiM";
            column15.HeaderText = "تخفیف نمایندگی";
            this.Gv_Anbar.Columns.Add(column15);
            column16.Name = "C16";
            column16.FieldName = "TakhfifNaghdiD";
            column16.HeaderText = "درصد تخفیف نقدی";
            this.Gv_Anbar.Columns.Add(column16);
            column17.Name = "C17";
            column17.FieldName = "TakhfifNaghdiM";
            column17.HeaderText = "تخفیف نقدی";
            this.Gv_Anbar.Columns.Add(column17);
            column18.Name = "C18";
            column18.FieldName = "TIMETASVIE";
            column18.HeaderText = "مهلت تسویه";
            this.Gv_Anbar.Columns.Add(column18);
            column19.Name = "C19";
            column19.FieldName = "MablaghNahaee";
            column19.HeaderText = "مبلغ نهایی";
            this.Gv_Anbar.Columns.Add(column19);
            column20.Name = "C20";
            column20.FieldName = "FiKharid";
            column20.HeaderText = "نرخ پایه";
            this.Gv_Anbar.Columns.Add(column20);
            column21.Name = "C21";
            column21.FieldName = "Fimasraf";
            column21.HeaderText = "نرخ مصرف";
            this.Gv_Anbar.Columns.Add(column21);
            column22.Name = "C22";
            column22.FieldName = "PayeForosh1";
            column22.HeaderText = "پایه فروش 1";
            this.Gv_Anbar.Columns.Add(column22);
            column23.Name = "C23";
            column23.FieldName = "PayeForosh2";
            column23.HeaderText = "پایه فروش 2";
            this.Gv_Anbar.Columns.Add(column23);
            column24.Name = "C24";
            column24.FieldName = "PayeForosh3";
            column24.HeaderText = "پایه فروش 3";
            this.Gv_Anbar.Columns.Add(column24);
            column25.Name = "C25";
            column25.FieldName = "PayeForosh4";
            column25.HeaderText = "پایه فروش 4";
            this.Gv_Anbar.Columns.Add(column25);
            column26.Name = "C26";
            column26.FieldName = "MSood1";
            column26.HeaderText = "سود پایه";
            this.Gv_Anbar.Columns.Add(column26);
            column27.Name = "C27";
            column27.FieldName = "DSood1";
            column27.HeaderText = "درصد سود پایه";
            this.Gv_Anbar.Columns.Add(column27);
            column28.Name = "C28";
            column28.FieldName = "MSoodPayeTaMasraf1";
            column28.HeaderText = "سود تا مصرف";
            this.Gv_Anbar.Columns.Add(column28);
            column29.Name = "C29";
            column29.FieldName = "DSoodPayeTaMasraf1";
            column29.HeaderText = "درصد سود تا مصرف";
            this.Gv_Anbar.Columns.Add(column29);
            column30.Name = "C30";
            column30.FieldName = "HazineHamlM";
            column30.HeaderText = "هزینه حمل";
            this.Gv_Anbar.Columns.Add(column30);
            column31.Name = "C31";
            column31.FieldName = "HazineHamlD";
            column31.HeaderText = "درصد هزینه حمل";
            this.Gv_Anbar.Columns.Add(column31);
            column32.Name = "C32";
            column32.FieldName = "CodeShenasai";
            column32.HeaderText = "کد شناسایی";
            this.Gv_Anbar.Columns.Add(column32);
            column33.Name = "C33";
            column33.FieldName = "TarikhTolid";
            column33.HeaderText = "تاریخ تولید";
            this.Gv_Anbar.Columns.Add(column33);
            column34.Name = "C34";
            column34.FieldName = "TarikhEngheza";
            column34.HeaderText = "تاریخ انقضا";
            this.Gv_Anbar.Columns.Add(column34);
            column35.Name = "C35";
            column35.FieldName = "BazeMasraf";
            column35.HeaderText = "مدت مصرف";
            this.Gv_Anbar.Columns.Add(column35);
            column36.Name = "C36";
            column36.FieldName = "TarikhHashieKhatar";
            column36.HeaderText = "حاشیه خطر";
            this.Gv_Anbar.Columns.Add(column36);
            column37.Name = "C37";
            column37.FieldName = "TarikhHashieBohran";
            column37.HeaderText = "حاشیه بحران";
            this.Gv_Anbar.Columns.Add(column37);
            column38.Name = "C38";
            column38.FieldName = "CodeGrohKala1";
            column38.HeaderText = "کد گروه";
            this.Gv_Anbar.Columns.Add(column38);
            column39.Name = "C39";
            column39.FieldName = "CodeGrohKala";
            column39.HeaderText = "گروه کالا";
            this.Gv_Anbar.Columns.Add(column39);
            column40.Name = "C40";
            column40.FieldName = "CodeAnbar1";
            column40.HeaderText = "کد انبار";
            this.Gv_Anbar.Columns.Add(column40);
            column41.Name = "C41";
            column41.FieldName = "CodeAnbar";
            column41.HeaderText = "انبار";
            this.Gv_Anbar.Columns.Add(column41);
            column42.Name = "C42";
            column42.FieldName = "Ravesh";
            column42.HeaderText = "روش قیمت گذاری";
            this.Gv_Anbar.Columns.Add(column42);
            column43.Name = "C43";
            column43.FieldName = "FikharidAsli";
            column43.HeaderText = "نرخ خرید اصلی";
            this.Gv_Anbar.Columns.Add(column43);
            // 
            // Gv_Anbar
            // 
            this.Gv_Anbar.ContextMenuStrip = this.contextMenuStrip1;
            this.Gv_Anbar.Location = new System.Drawing.Point(10, 525);
            this.Gv_Anbar.Name = "Gv_Anbar";
            this.Gv_Anbar.ReadOnly = true;
            this.Gv_Anbar.MultiSelect = false;
            this.Gv_Anbar.Size = new System.Drawing.Size(1230, 225);
            this.Gv_Anbar.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.Gv_Anbar_CellFormatting_1);
            this.Gv_Anbar.SelectionChanged += new System.EventHandler(this.Gv_Anbar_SelectionChanged_1);
            // 
            // FactorKharid
            // 
            this.ClientSize = new System.Drawing.Size(1250, 760);
            this.Controls.Add(this.radGroupBox1);
            this.Controls.Add(this.radGroupBox2);
            this.Controls.Add(this.radGroupBox3);
            this.Controls.Add(this.radGroupBox4);
            this.Controls.Add(this.radGroupBox5);
            this.Controls.Add(this.Btn_AddKala);
            this.Controls.Add(this.radButton4);
            this.Controls.Add(this.Btn_Add);
            this.Controls.Add(this.radButton1);
            this.Controls.Add(this.radButton2);
            this.Controls.Add(this.radLabel19);
            this.Controls.Add(this.Txt_DTHKF);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.Txt_Mande);
            this.Controls.Add(this.Gv_Anbar);
            this.KeyPreview = true;
            this.Name = "FactorKharid";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فاکتور خرید";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FactorKharid_FormClosing);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FactorKharid_KeyPress);
            this.Load += new System.EventHandler(this.FactorKharid_Load);
            this.ResumeLayout(false);
        }
    }
}
