using System;
using System.Data;
using System.Data.SqlClient;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls;

namespace WELSATRA
{
    public partial class Resid : RadForm
    {
        private void radButton1_Click(object sender, EventArgs e)
        {
            if (Txt_NoeResid.Text=="" || Txt_NoeResid.Text=="-")
            {
                MessageBoxInfo MESSAGE = new MessageBoxInfo();
                MESSAGE.MATN = "لطفا نوع رسید را انتخاب نمایید";
                MESSAGE.ShowDialog();
                return;
            }

            if (GV_Resid.Rows.Count > 0)
            {
                for (int j = 0; j <= GV_Resid.Rows.Count - 1; j++)
                {
                    int codeKala;
                    if (int.TryParse(Txt_CodeKala.Text, out codeKala) && int.Parse(GV_Resid.Rows[j].Cells[1].Value.ToString()) == codeKala)
                    {
                        try
                        {
                            GV_Resid.Rows[j].Cells[1].Value = Txt_CodeKala.Text;
                            GV_Resid.Rows[j].Cells[2].Value = Txt_NameKala.Text;
                            GV_Resid.Rows[j].Cells[3].Value = CodeAnbar;
                            GV_Resid.Rows[j].Cells[4].Value = Txt_NameAnbar.Text;
                            GV_Resid.Rows[j].Cells[5].Value = groupcode;
                            GV_Resid.Rows[j].Cells[6].Value = Txt_GroupKala.Text;
                            GV_Resid.Rows[j].Cells[7].Value = Txt_Palet.Text;
                            GV_Resid.Rows[j].Cells[8].Value = Txt_Karton.Text;
                            GV_Resid.Rows[j].Cells[9].Value = Txt_Baste.Text;
                            GV_Resid.Rows[j].Cells[10].Value = Txt_Tedad.Text;
                            GV_Resid.Rows[j].Cells[11].Value = Txt_TedadKol.Text;
                            GV_Resid.Rows[j].Cells[12].Value = Txt_NerkhPaye.Text;
                            GV_Resid.Rows[j].Cells[13].Value = Txt_NerkhKol.Text;
                            GV_Resid.Rows[j].Cells[15].Value =Txt_NoeResid.Text;
                          
                        }
                        catch
                        {}

                        MessageBoxInfo X = new MessageBoxInfo();
                        X.MATN = "ردیف کالایی مورد نظر ویرایش گردید";
                        X.ShowDialog();
                        return;
                    }
                }
            }
                      
            GV_Resid.Rows.Add(0,Txt_CodeKala.Text, Txt_NameKala.Text, CodeAnbar, Txt_NameAnbar.Text,
                                   groupcode, Txt_GroupKala.Text, Txt_Palet.Text, Txt_Karton.Text, Txt_Baste.Text,
                                   Txt_Tedad.Text, Txt_TedadKol.Text,
                                   Txt_NerkhPaye.Text, Txt_NerkhKol.Text, Txt_ShomareResid.Text, Txt_NoeResid.Text,
                                   ShenaseKala);

            Txt_CodeKala.Text = "0";
            Txt_NameKala.Text = "-";
            Txt_NameAnbar.Text = "-";
            Txt_GroupKala.Text = "-";
            Txt_Palet.Text = "0";
            Txt_Karton.Text = "0";
            Txt_Baste.Text = "0";
            Txt_Tedad.Text = "0";
            Txt_TedadKol.Text = "0";
            Txt_NerkhPaye.Text = "0";
            Txt_NerkhKol.Text = "0";
        }

        private void Txt_EtelaatKala_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            // The chosen lot (its code ends the item's text) gives the line its prices; the lot's
            // purchase line gives its margins and dates.
            ShenaseKala = Txt_EtelaatKala.Text.Substring(Txt_EtelaatKala.Text.LastIndexOf(" کد شناسه کالا ") + 15);
            EtelaatShenase(ShenaseKala);
        }

        /// <summary>Reads the lot shenase's prices and its purchase line's margins and dates into the fields a line is saved with.</summary>
        private void EtelaatShenase(string shenase)
        {
            SqlConnection baseSqlConnection = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
            baseSqlConnection.Open();
            SqlCommand cmd = new SqlCommand("Select FiKharid,Fimasraf,NerkhPaye,PayeForosh1 From Tbl_Mojoodi_Kalaha Where CodeShenasai=@CodeShenasai", baseSqlConnection);
            cmd.Parameters.AddWithValue("@CodeShenasai", shenase);
            IDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                FiKharid = dr[0].ToString(); FiMasraf = dr[1].ToString(); NerkhePaye = dr[2].ToString(); PayeForoosh1 = dr[3].ToString();
            }
            dr.Close();
            cmd = new SqlCommand("Select MSood1,MSoodPayeTaMasraf1,TarikhTolid,TarikhEngheza,BazeMasraf,TarikhHashieBohran,TarikhHashieKhatar From Tbl_KharidKalaha Where CodeShenasai=@CodeShenasai and ShomareResid=0", baseSqlConnection);
            cmd.Parameters.AddWithValue("@CodeShenasai", shenase);
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                SoodKharidTaPaye = dr[0].ToString(); SoodPayeTaMasraf = dr[1].ToString(); TarikhTolid = dr[2].ToString(); TarikhEngheza = dr[3].ToString();
                BazeMasraf = dr[4].ToString(); HashiyeBohran = dr[5].ToString(); HashiyeKhatar = dr[6].ToString();
            }
            baseSqlConnection.Close();
        }

        private void GV_Resid_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            GV_Resid.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();
        }

        private void radMenuItem1_Click(object sender, EventArgs e)
        {
            Kartext KARTEX = new Kartext();
            KARTEX.SERVER = SERVER;
            KARTEX.USER = USER;
            KARTEX.PASSWORD = PASSWORD;
            KARTEX.BANK = BANK;
            

            KARTEX.ShowDialog();
        }

        private void Txt_Palet_TextChanged(object sender, EventArgs e)
        {
            if (code == 0 && Txt_Palet.Text != "0")
            {
                if (Txt_EtelaatKala.Text == "-" || Txt_EtelaatKala.Text == "")
                {
                    MessageBoxInfo messs = new MessageBoxInfo();
                    messs.MATN = "لطفا قسمت اطلاعات خرید را انتخاب نمایید";
                    messs.ShowDialog();
                    Txt_Palet.Text = "0";
                    return;
                }
            }

            if (code == 2 && Txt_Palet.Text != "0")
            {
                if (Txt_EtelaatKala.Text == "-" || Txt_EtelaatKala.Text == "")
                {
                    MessageBoxInfo messs = new MessageBoxInfo();
                    messs.MATN = "لطفا قسمت اطلاعات خرید را انتخاب نمایید";
                    messs.ShowDialog();
                    Txt_Palet.Text = "0";
                    return;
                }
            }

            if(Txt_NoeBastebandi.Text == "عدد" && Txt_Palet.Text != "0")
            {
                MessageBoxInfo messs = new MessageBoxInfo();
                messs.MATN = "نوع بسته بندی انتخاب شده برای فروش کالای مورد نظر بصورت عددی می باشد و شما نمیتوانید بصورت پالت آن را خرید نمایید";
                messs.ShowDialog();
                Txt_Palet.Text = "0";
                return;
            }

            if (Txt_NoeBastebandi.Text == "بسته" && Txt_Palet.Text != "0")
            {
                MessageBoxInfo messs = new MessageBoxInfo();
                messs.MATN = "نوع بسته بندی انتخاب شده برای فروش کالای مورد نظر بصورت بسته می باشد و شما نمیتوانید بصورت پالت آن را خرید نمایید";
                messs.ShowDialog();
                Txt_Palet.Text = "0";
                return;
            }

            if(Txt_NoeBastebandi.Text == "کارتن" && Txt_Palet.Text != "0")
                        {
                            MessageBoxInfo messs = new MessageBoxInfo();
                            messs.MATN = "نوع بسته بندی انتخاب شده برای فروش کالای مورد نظر بصورت کارتن می باشد و شما نمیتوانید بصورت پالت آن را خرید نمایید";
                            messs.ShowDialog();
                            Txt_Palet.Text = "0";
                            return; 
                        }


            if (Txt_Palet.Text == "")
            {
                Txt_Palet.Text = "0";
            }
        
            if (palet != 0 && karton != 0 && baste != 0 && tedad != 0 )
            {

                if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = ((Int32.Parse(Txt_Palet.Text) * palet) * karton * baste * tedad).ToString();
              
                }

                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = (((Int32.Parse(Txt_Palet.Text) * palet) * karton * baste * tedad) + (Int32.Parse(Txt_Karton.Text) * baste * tedad)).ToString();
                }

                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0" && Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text = (((Int32.Parse(Txt_Palet.Text) * palet) * karton * baste * tedad) + (Int32.Parse(Txt_Karton.Text) * baste * tedad) + (Int32.Parse(Txt_Baste.Text) * tedad)).ToString();
                }
            }

            if (palet == 0 && karton != 0 && baste != 0 && tedad != 0 )
            {
                if (Txt_Karton.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = ((Int32.Parse(Txt_Karton.Text) * karton * baste * tedad)).ToString();
                }

                if (Txt_Karton.Text != "0" && Txt_Baste.Text != "0")
                {
                      Txt_TedadKol.Text = ((Int32.Parse(Txt_Karton.Text) * karton * baste * tedad) + (Int32.Parse(Txt_Baste.Text) * tedad)).ToString();
                }
            }

            if (palet == 0 && karton == 0 && baste != 0 && tedad != 0 )
            {
                if (Txt_Baste.Text != "0" && Txt_Tedad.Text == "0")
                {
                    Txt_TedadKol.Text = ((Int32.Parse(Txt_Baste.Text) * baste * tedad)).ToString();
                }

                if (Txt_Baste.Text != "0" && Txt_Tedad.Text != "0")
                {
                    Txt_TedadKol.Text = ((Int32.Parse(Txt_Baste.Text) * baste * tedad) + Int32.Parse(Txt_Tedad.Text)).ToString();
                }
            }

            if (palet == 0 && karton == 0 && baste == 0 && tedad != 0 && Txt_Tedad.Text != "0")
            {
                Txt_TedadKol.Text = Txt_Tedad.Text;
            }

            if (palet == 0 && karton == 0 && baste != 0 && tedad == 0 && Txt_Baste.Text != "0")
            {
                Txt_TedadKol.Text = Txt_Baste.Text;
            }

            if (palet == 0 && karton != 0 && baste == 0 && tedad == 0 && Txt_Karton.Text != "0")
            {
                Txt_TedadKol.Text = Txt_Karton.Text;
            }

            if (palet == 0 && karton != 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Karton.Text != "0" && Txt_Tedad.Text == "0")
                {
                    Txt_TedadKol.Text = ((Int32.Parse(Txt_Karton.Text) * karton *  tedad)).ToString();
                }

                if (Txt_Karton.Text != "0" && Txt_Tedad.Text != "0")
                {
                    Txt_TedadKol.Text = ((Int32.Parse(Txt_Karton.Text) * karton *  tedad) + Int32.Parse(Txt_Tedad.Text)).ToString();
                }
            }

            if (palet == 0 && karton != 0 && baste != 0 && tedad == 0)
            {
                if (Txt_Karton.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = ((Int32.Parse(Txt_Karton.Text) * karton *  baste)).ToString();
                }

                if (Txt_Karton.Text != "0" && Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text = ((Int32.Parse(Txt_Karton.Text) * karton *  baste) + Int32.Parse(Txt_Baste.Text)).ToString();
                }
            }

            if (palet != 0 && karton == 0 && baste == 0 && tedad == 0 && Txt_Palet.Text != "0")
            {
                Txt_TedadKol.Text = Txt_Palet.Text;
            }

            if (palet != 0 && karton == 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Tedad.Text == "0")
                {
                    Txt_TedadKol.Text = (((Int32.Parse(Txt_Palet.Text) * palet) * tedad)).ToString();
                }

                if (Txt_Palet.Text != "0" && Txt_Tedad.Text != "0")
                {
                    Txt_TedadKol.Text = (((Int32.Parse(Txt_Palet.Text) * palet) * tedad) + Int32.Parse(Txt_Tedad.Text)).ToString();
                }
            }

            if (palet != 0 && karton == 0 && baste != 0 && tedad == 0 && Txt_Palet.Text != "0" && Txt_Baste.Text == "0")
            {
                    Txt_TedadKol.Text = (((Int32.Parse(Txt_Palet.Text)* palet) *  baste)).ToString();
            }

            if (palet != 0 && karton == 0 && baste != 0 && tedad != 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = (((Int32.Parse(Txt_Palet.Text)* palet)*  baste* tedad)).ToString();
                }

                if (Txt_Palet.Text != "0" && Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text = ((((Int32.Parse(Txt_Palet.Text) * palet) * baste *tedad)+ Int32.Parse(Txt_Baste.Text)*tedad)).ToString();
                }
            }

            if (palet != 0 && karton != 0 && baste == 0  && tedad == 0)
            {
                if (Txt_Palet. Text != "0" && Txt_Karton.Text == "0")
                {
                    Txt_TedadKol.Text = (((Int32.Parse(Txt_Palet.Text) * palet) * karton)).ToString();
                }

                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0")
                {
                    Txt_TedadKol.Text = ((((Int32.Parse(Txt_Palet.Text) * palet) * karton)+ Int32.Parse(Txt_Karton.Text))).ToString();
                }
            }

            if (palet != 0 && karton != 0 && baste == 0 && tedad != 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0")
                {
                    Txt_TedadKol.Text = ((((Int32.Parse(Txt_Palet.Text) * palet) * karton * tedad))).ToString();
                }

                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0")
                {
                    Txt_TedadKol.Text = ((((Int32.Parse(Txt_Palet.Text) * palet) * karton * tedad) + Int32.Parse(Txt_Karton.Text)*tedad)).ToString();
                }
            }

            if ( palet != 0 && karton !=0 && baste != 0 && tedad == 0)
            {
                if (Txt_Palet.Text != "0" && Txt_Karton.Text == "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = (((Int32.Parse(Txt_Palet.Text) * palet) * karton  * baste)).ToString();
                }

                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0" && Txt_Baste.Text == "0")
                {
                    Txt_TedadKol.Text = ((((Int32.Parse(Txt_Palet.Text) * palet) * karton  * baste) + Int32.Parse(Txt_Karton.Text) *baste)).ToString();
                }

                if (Txt_Palet.Text != "0" && Txt_Karton.Text != "0" && Txt_Baste.Text != "0")
                {
                    Txt_TedadKol.Text = ((((Int32.Parse(Txt_Palet.Text) * palet) * karton  * baste) + Int32.Parse(Txt_Karton.Text) *baste + Int32.Parse(Txt_Baste.Text))).ToString();
                }
            }
        }
                private void InitializeComponent()
        {
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.radPanel2 = new Telerik.WinControls.UI.RadPanel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_ShomareResid = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel17 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NoeResid = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel15 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Tarikh = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel34 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_VipCode = new Telerik.WinControls.UI.RadLabel();
            this.radGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeBed = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameBedeh = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeBestan = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameBestan = new Telerik.WinControls.UI.RadTextBox();
            this.radGroupBox3 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel137 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_CodeKala = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel20 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameKala = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel22 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameAnbar = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel21 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_GroupKala = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel29 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NoeBastebandi = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_EtelaatKala = new Telerik.WinControls.UI.RadDropDownList();
            this.radGroupBox4 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Palet = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Karton = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Baste = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Tedad = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel19 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_TedadKol = new Telerik.WinControls.UI.RadTextBox();
            this.radGroupBox5 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NerkhPaye = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NerkhKol = new Telerik.WinControls.UI.RadTextBox();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.radGroupBox6 = new Telerik.WinControls.UI.RadGroupBox();
            this.Btn_AddKala = new Telerik.WinControls.UI.RadButton();
            this.radDropDownButton1 = new Telerik.WinControls.UI.RadDropDownButton();
            this.radMenuItem1 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem6 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem2 = new Telerik.WinControls.UI.RadMenuItem();
            this.GV_Resid = new Telerik.WinControls.UI.RadGridView();
            this.SuspendLayout();
            // 
            // radPanel1
            // 
            this.radPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(1000, 330);
            // 
            // radPanel2
            // 
            this.radPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPanel2.Name = "radPanel2";
            // 
            // radLabel2
            // 
            this.radPanel1.Controls.Add(this.radLabel2);
            this.radLabel2.Location = new System.Drawing.Point(450, 8);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Text = "رسید انبار";
            // 
            // radGroupBox1
            // 
            this.radPanel1.Controls.Add(this.radGroupBox1);
            this.radGroupBox1.Location = new System.Drawing.Point(10, 35);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(980, 60);
            this.radGroupBox1.Text = "مشخصات رسید";
            // 
            // radLabel16
            // 
            this.radGroupBox1.Controls.Add(this.radLabel16);
            this.radLabel16.Location = new System.Drawing.Point(880, 25);
            this.radLabel16.Name = "radLabel16";
            this.radLabel16.Text = "شماره رسید :";
            // 
            // Txt_ShomareResid
            // 
            this.radGroupBox1.Controls.Add(this.Txt_ShomareResid);
            this.Txt_ShomareResid.Location = new System.Drawing.Point(770, 22);
            this.Txt_ShomareResid.Name = "Txt_ShomareResid";
            this.Txt_ShomareResid.Size = new System.Drawing.Size(100, 24);
            this.Txt_ShomareResid.ReadOnly = true;
            // 
            // radLabel17
            // 
            this.radGroupBox1.Controls.Add(this.radLabel17);
            this.radLabel17.Location = new System.Drawing.Point(680, 25);
            this.radLabel17.Name = "radLabel17";
            this.radLabel17.Text = "نوع رسید :";
            // 
            // Txt_NoeResid
            // 
            this.radGroupBox1.Controls.Add(this.Txt_NoeResid);
            this.Txt_NoeResid.Location = new System.Drawing.Point(500, 22);
            this.Txt_NoeResid.Name = "Txt_NoeResid";
            this.Txt_NoeResid.Size = new System.Drawing.Size(170, 24);
            this.Txt_NoeResid.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.Txt_NoeResid_SelectedIndexChanged);
            // 
            // radLabel15
            // 
            this.radGroupBox1.Controls.Add(this.radLabel15);
            this.radLabel15.Location = new System.Drawing.Point(420, 25);
            this.radLabel15.Name = "radLabel15";
            this.radLabel15.Text = "تاریخ :";
            // 
            // Txt_Tarikh
            // 
            this.radGroupBox1.Controls.Add(this.Txt_Tarikh);
            this.Txt_Tarikh.Location = new System.Drawing.Point(310, 22);
            this.Txt_Tarikh.Name = "Txt_Tarikh";
            this.Txt_Tarikh.Size = new System.Drawing.Size(100, 24);
            // 
            // radLabel34
            // 
            this.radGroupBox1.Controls.Add(this.radLabel34);
            this.radLabel34.Location = new System.Drawing.Point(240, 25);
            this.radLabel34.Name = "radLabel34";
            this.radLabel34.Text = "کد یکتا :";
            // 
            // Txt_VipCode
            // 
            this.radGroupBox1.Controls.Add(this.Txt_VipCode);
            this.Txt_VipCode.Location = new System.Drawing.Point(10, 25);
            this.Txt_VipCode.Name = "Txt_VipCode";
            this.Txt_VipCode.Text = "-";
            this.Txt_VipCode.AutoSize = true;
            // 
            // radGroupBox2
            // 
            this.radPanel1.Controls.Add(this.radGroupBox2);
            this.radGroupBox2.Location = new System.Drawing.Point(10, 100);
            this.radGroupBox2.Name = "radGroupBox2";
            this.radGroupBox2.Size = new System.Drawing.Size(980, 60);
            this.radGroupBox2.Text = "حساب‌های نوع رسید";
            // 
            // radLabel9
            // 
            this.radGroupBox2.Controls.Add(this.radLabel9);
            this.radLabel9.Location = new System.Drawing.Point(880, 25);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Text = "کد بدهکار :";
            // 
            // Txt_CodeBed
            // 
            this.radGroupBox2.Controls.Add(this.Txt_CodeBed);
            this.Txt_CodeBed.Location = new System.Drawing.Point(800, 22);
            this.Txt_CodeBed.Name = "Txt_CodeBed";
            this.Txt_CodeBed.Size = new System.Drawing.Size(70, 24);
            this.Txt_CodeBed.ReadOnly = true;
            // 
            // radLabel14
            // 
            this.radGroupBox2.Controls.Add(this.radLabel14);
            this.radLabel14.Location = new System.Drawing.Point(720, 25);
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.Text = "نام بدهکار :";
            // 
            // Txt_NameBedeh
            // 
            this.radGroupBox2.Controls.Add(this.Txt_NameBedeh);
            this.Txt_NameBedeh.Location = new System.Drawing.Point(520, 22);
            this.Txt_NameBedeh.Name = "Txt_NameBedeh";
            this.Txt_NameBedeh.Size = new System.Drawing.Size(190, 24);
            this.Txt_NameBedeh.ReadOnly = true;
            // 
            // radLabel13
            // 
            this.radGroupBox2.Controls.Add(this.radLabel13);
            this.radLabel13.Location = new System.Drawing.Point(420, 25);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.Text = "کد بستانکار :";
            // 
            // Txt_CodeBestan
            // 
            this.radGroupBox2.Controls.Add(this.Txt_CodeBestan);
            this.Txt_CodeBestan.Location = new System.Drawing.Point(340, 22);
            this.Txt_CodeBestan.Name = "Txt_CodeBestan";
            this.Txt_CodeBestan.Size = new System.Drawing.Size(70, 24);
            this.Txt_CodeBestan.ReadOnly = true;
            // 
            // radLabel12
            // 
            this.radGroupBox2.Controls.Add(this.radLabel12);
            this.radLabel12.Location = new System.Drawing.Point(250, 25);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.Text = "نام بستانکار :";
            // 
            // Txt_NameBestan
            // 
            this.radGroupBox2.Controls.Add(this.Txt_NameBestan);
            this.Txt_NameBestan.Location = new System.Drawing.Point(50, 22);
            this.Txt_NameBestan.Name = "Txt_NameBestan";
            this.Txt_NameBestan.Size = new System.Drawing.Size(190, 24);
            this.Txt_NameBestan.ReadOnly = true;
            // 
            // radGroupBox3
            // 
            this.radPanel1.Controls.Add(this.radGroupBox3);
            this.radGroupBox3.Location = new System.Drawing.Point(10, 165);
            this.radGroupBox3.Name = "radGroupBox3";
            this.radGroupBox3.Size = new System.Drawing.Size(980, 90);
            this.radGroupBox3.Text = "کالا";
            // 
            // radLabel137
            // 
            this.radGroupBox3.Controls.Add(this.radLabel137);
            this.radLabel137.Location = new System.Drawing.Point(900, 25);
            this.radLabel137.Name = "radLabel137";
            this.radLabel137.Text = "کد کالا :";
            // 
            // Txt_CodeKala
            // 
            this.radGroupBox3.Controls.Add(this.Txt_CodeKala);
            this.Txt_CodeKala.Location = new System.Drawing.Point(820, 22);
            this.Txt_CodeKala.Name = "Txt_CodeKala";
            this.Txt_CodeKala.Size = new System.Drawing.Size(70, 24);
            this.Txt_CodeKala.TextChanged += new System.EventHandler(this.Txt_CodeKala_TextChanged);
            // 
            // radLabel20
            // 
            this.radGroupBox3.Controls.Add(this.radLabel20);
            this.radLabel20.Location = new System.Drawing.Point(750, 25);
            this.radLabel20.Name = "radLabel20";
            this.radLabel20.Text = "نام کالا :";
            // 
            // Txt_NameKala
            // 
            this.radGroupBox3.Controls.Add(this.Txt_NameKala);
            this.Txt_NameKala.Location = new System.Drawing.Point(560, 22);
            this.Txt_NameKala.Name = "Txt_NameKala";
            this.Txt_NameKala.Size = new System.Drawing.Size(180, 24);
            this.Txt_NameKala.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Txt_NameKala.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.Txt_NameKala.TextChanged += new System.EventHandler(this.Txt_NameKala_TextChanged);
            // 
            // radLabel22
            // 
            this.radGroupBox3.Controls.Add(this.radLabel22);
            this.radLabel22.Location = new System.Drawing.Point(490, 25);
            this.radLabel22.Name = "radLabel22";
            this.radLabel22.Text = "انبار :";
            // 
            // Txt_NameAnbar
            // 
            this.radGroupBox3.Controls.Add(this.Txt_NameAnbar);
            this.Txt_NameAnbar.Location = new System.Drawing.Point(340, 22);
            this.Txt_NameAnbar.Name = "Txt_NameAnbar";
            this.Txt_NameAnbar.Size = new System.Drawing.Size(140, 24);
            this.Txt_NameAnbar.ReadOnly = true;
            // 
            // radLabel21
            // 
            this.radGroupBox3.Controls.Add(this.radLabel21);
            this.radLabel21.Location = new System.Drawing.Point(260, 25);
            this.radLabel21.Name = "radLabel21";
            this.radLabel21.Text = "گروه کالا :";
            // 
            // Txt_GroupKala
            // 
            this.radGroupBox3.Controls.Add(this.Txt_GroupKala);
            this.Txt_GroupKala.Location = new System.Drawing.Point(110, 22);
            this.Txt_GroupKala.Name = "Txt_GroupKala";
            this.Txt_GroupKala.Size = new System.Drawing.Size(140, 24);
            this.Txt_GroupKala.ReadOnly = true;
            // 
            // radLabel29
            // 
            this.radGroupBox3.Controls.Add(this.radLabel29);
            this.radLabel29.Location = new System.Drawing.Point(900, 58);
            this.radLabel29.Name = "radLabel29";
            this.radLabel29.Text = "بسته بندی :";
            // 
            // Txt_NoeBastebandi
            // 
            this.radGroupBox3.Controls.Add(this.Txt_NoeBastebandi);
            this.Txt_NoeBastebandi.Location = new System.Drawing.Point(820, 55);
            this.Txt_NoeBastebandi.Name = "Txt_NoeBastebandi";
            this.Txt_NoeBastebandi.Size = new System.Drawing.Size(70, 24);
            this.Txt_NoeBastebandi.ReadOnly = true;
            // 
            // radLabel1
            // 
            this.radGroupBox3.Controls.Add(this.radLabel1);
            this.radLabel1.Location = new System.Drawing.Point(720, 58);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Text = "اطلاعات خرید :";
            // 
            // Txt_EtelaatKala
            // 
            this.radGroupBox3.Controls.Add(this.Txt_EtelaatKala);
            this.Txt_EtelaatKala.Location = new System.Drawing.Point(110, 55);
            this.Txt_EtelaatKala.Name = "Txt_EtelaatKala";
            this.Txt_EtelaatKala.Size = new System.Drawing.Size(600, 24);
            this.Txt_EtelaatKala.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Txt_EtelaatKala.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.Txt_EtelaatKala_SelectedIndexChanged);
            // 
            // radGroupBox4
            // 
            this.radPanel1.Controls.Add(this.radGroupBox4);
            this.radGroupBox4.Location = new System.Drawing.Point(10, 260);
            this.radGroupBox4.Name = "radGroupBox4";
            this.radGroupBox4.Size = new System.Drawing.Size(600, 60);
            this.radGroupBox4.Text = "تعداد";
            // 
            // radLabel3
            // 
            this.radGroupBox4.Controls.Add(this.radLabel3);
            this.radLabel3.Location = new System.Drawing.Point(540, 25);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Text = "پالت :";
            // 
            // Txt_Palet
            // 
            this.radGroupBox4.Controls.Add(this.Txt_Palet);
            this.Txt_Palet.Location = new System.Drawing.Point(480, 22);
            this.Txt_Palet.Name = "Txt_Palet";
            this.Txt_Palet.Size = new System.Drawing.Size(55, 24);
            this.Txt_Palet.Text = "0";
            this.Txt_Palet.TextChanged += new System.EventHandler(this.Txt_Palet_TextChanged);
            // 
            // radLabel5
            // 
            this.radGroupBox4.Controls.Add(this.radLabel5);
            this.radLabel5.Location = new System.Drawing.Point(420, 25);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Text = "کارتن :";
            // 
            // Txt_Karton
            // 
            this.radGroupBox4.Controls.Add(this.Txt_Karton);
            this.Txt_Karton.Location = new System.Drawing.Point(360, 22);
            this.Txt_Karton.Name = "Txt_Karton";
            this.Txt_Karton.Size = new System.Drawing.Size(55, 24);
            this.Txt_Karton.Text = "0";
            this.Txt_Karton.TextChanged += new System.EventHandler(this.Txt_Karton_TextChanged);
            // 
            // radLabel4
            // 
            this.radGroupBox4.Controls.Add(this.radLabel4);
            this.radLabel4.Location = new System.Drawing.Point(300, 25);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Text = "بسته :";
            // 
            // Txt_Baste
            // 
            this.radGroupBox4.Controls.Add(this.Txt_Baste);
            this.Txt_Baste.Location = new System.Drawing.Point(240, 22);
            this.Txt_Baste.Name = "Txt_Baste";
            this.Txt_Baste.Size = new System.Drawing.Size(55, 24);
            this.Txt_Baste.Text = "0";
            this.Txt_Baste.TextChanged += new System.EventHandler(this.Txt_Baste_TextChanged);
            // 
            // radLabel6
            // 
            this.radGroupBox4.Controls.Add(this.radLabel6);
            this.radLabel6.Location = new System.Drawing.Point(180, 25);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Text = "عدد :";
            // 
            // Txt_Tedad
            // 
            this.radGroupBox4.Controls.Add(this.Txt_Tedad);
            this.Txt_Tedad.Location = new System.Drawing.Point(120, 22);
            this.Txt_Tedad.Name = "Txt_Tedad";
            this.Txt_Tedad.Size = new System.Drawing.Size(55, 24);
            this.Txt_Tedad.Text = "0";
            this.Txt_Tedad.TextChanged += new System.EventHandler(this.Txt_Tedad_TextChanged);
            // 
            // radLabel19
            // 
            this.radGroupBox4.Controls.Add(this.radLabel19);
            this.radLabel19.Location = new System.Drawing.Point(70, 25);
            this.radLabel19.Name = "radLabel19";
            this.radLabel19.Text = "تعداد کل :";
            // 
            // Txt_TedadKol
            // 
            this.radGroupBox4.Controls.Add(this.Txt_TedadKol);
            this.Txt_TedadKol.Location = new System.Drawing.Point(10, 22);
            this.Txt_TedadKol.Name = "Txt_TedadKol";
            this.Txt_TedadKol.Size = new System.Drawing.Size(55, 24);
            this.Txt_TedadKol.Text = "0";
            this.Txt_TedadKol.ReadOnly = true;
            // 
            // radGroupBox5
            // 
            this.radPanel1.Controls.Add(this.radGroupBox5);
            this.radGroupBox5.Location = new System.Drawing.Point(615, 260);
            this.radGroupBox5.Name = "radGroupBox5";
            this.radGroupBox5.Size = new System.Drawing.Size(375, 60);
            this.radGroupBox5.Text = "مبلغ";
            // 
            // radLabel11
            // 
            this.radGroupBox5.Controls.Add(this.radLabel11);
            this.radLabel11.Location = new System.Drawing.Point(320, 25);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Text = "نرخ :";
            // 
            // Txt_NerkhPaye
            // 
            this.radGroupBox5.Controls.Add(this.Txt_NerkhPaye);
            this.Txt_NerkhPaye.Location = new System.Drawing.Point(240, 22);
            this.Txt_NerkhPaye.Name = "Txt_NerkhPaye";
            this.Txt_NerkhPaye.Size = new System.Drawing.Size(75, 24);
            this.Txt_NerkhPaye.Text = "0";
            this.Txt_NerkhPaye.TextChanged += new System.EventHandler(this.Txt_NerkhPaye_TextChanged);
            // 
            // radLabel10
            // 
            this.radGroupBox5.Controls.Add(this.radLabel10);
            this.radLabel10.Location = new System.Drawing.Point(185, 25);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Text = "مبلغ کل :";
            // 
            // Txt_NerkhKol
            // 
            this.radGroupBox5.Controls.Add(this.Txt_NerkhKol);
            this.Txt_NerkhKol.Location = new System.Drawing.Point(100, 22);
            this.Txt_NerkhKol.Name = "Txt_NerkhKol";
            this.Txt_NerkhKol.Size = new System.Drawing.Size(80, 24);
            this.Txt_NerkhKol.Text = "0";
            // 
            // radButton1
            // 
            this.radGroupBox5.Controls.Add(this.radButton1);
            this.radButton1.Location = new System.Drawing.Point(5, 20);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(90, 28);
            this.radButton1.Text = "افزودن ردیف";
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // GV_Resid
            // 
            this.radPanel2.Controls.Add(this.GV_Resid);
            this.GV_Resid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GV_Resid.Name = "GV_Resid";
            this.GV_Resid.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.GV_Resid_CellFormatting);
            this.GV_Resid.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "Radif", HeaderText = "ردیف" });
            this.GV_Resid.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "CodeKala", FieldName = "CodeKala", HeaderText = "کد کالا" });
            this.GV_Resid.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "NameKala", FieldName = "NameKala", HeaderText = "نام کالا" });
            this.GV_Resid.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "CodeAnbar", FieldName = "0", HeaderText = "کد انبار" });
            this.GV_Resid.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "NameAnbar", FieldName = "CodeAnbar", HeaderText = "نام انبار" });
            this.GV_Resid.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "CodeGroup", FieldName = "01", HeaderText = "کد گروه" });
            this.GV_Resid.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "GroupKala", FieldName = "CodeGrohKala", HeaderText = "گروه کالا" });
            this.GV_Resid.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "Palet", FieldName = "PALET", HeaderText = "پالت" });
            this.GV_Resid.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "Karton", FieldName = "KARTON", HeaderText = "کارتن" });
            this.GV_Resid.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "Baste", FieldName = "BASTE", HeaderText = "بسته" });
            this.GV_Resid.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "Tedad", FieldName = "Tedad", HeaderText = "عدد" });
            this.GV_Resid.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "TedadKol", FieldName = "TedadKhales", HeaderText = "تعداد کل" });
            this.GV_Resid.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "NerkhPaye", FieldName = "FikharidAsli", HeaderText = "نرخ" });
            this.GV_Resid.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "NerkhKol", FieldName = "MablaghNahaee", HeaderText = "مبلغ کل" });
            this.GV_Resid.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "ShomareResid", FieldName = "ShomareResid", HeaderText = "شماره رسید" });
            this.GV_Resid.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "NoeResid", FieldName = "NoeResid", HeaderText = "نوع رسید" });
            this.GV_Resid.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { Name = "CodeShenasai", FieldName = "CodeShenasai", HeaderText = "کد شناسه کالا" });
            // 
            // radGroupBox6
            // 
            this.radGroupBox6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.radGroupBox6.Name = "radGroupBox6";
            this.radGroupBox6.Size = new System.Drawing.Size(1000, 55);
            this.radGroupBox6.Text = "ثبت";
            // 
            // Btn_AddKala
            // 
            this.radGroupBox6.Controls.Add(this.Btn_AddKala);
            this.Btn_AddKala.Location = new System.Drawing.Point(840, 18);
            this.Btn_AddKala.Name = "Btn_AddKala";
            this.Btn_AddKala.Size = new System.Drawing.Size(140, 30);
            this.Btn_AddKala.Text = "ثبت نهایی";
            this.Btn_AddKala.Click += new System.EventHandler(this.Btn_AddKala_Click);
            // 
            // radDropDownButton1
            // 
            this.radGroupBox6.Controls.Add(this.radDropDownButton1);
            this.radDropDownButton1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.radMenuItem1,
            this.radMenuItem6,
            this.radMenuItem2});
            this.radDropDownButton1.Location = new System.Drawing.Point(20, 18);
            this.radDropDownButton1.Name = "radDropDownButton1";
            this.radDropDownButton1.Size = new System.Drawing.Size(140, 30);
            this.radDropDownButton1.Text = "گزارش‌ها";
            // 
            // radMenuItem1
            // 
            this.radMenuItem1.Name = "radMenuItem1";
            this.radMenuItem1.Text = "کارتکس کالا";
            this.radMenuItem1.Click += new System.EventHandler(this.radMenuItem1_Click);
            // 
            // radMenuItem6
            // 
            this.radMenuItem6.Name = "radMenuItem6";
            this.radMenuItem6.Text = "-";
            // 
            // radMenuItem2
            // 
            this.radMenuItem2.Name = "radMenuItem2";
            this.radMenuItem2.Text = "-";
            // 
            // Resid
            // 
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.radPanel2);
            this.Controls.Add(this.radGroupBox6);
            this.Controls.Add(this.radPanel1);
            this.Name = "Resid";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "رسید و حواله انبار";
            this.Load += new System.EventHandler(this.Resid_Load);
            this.ResumeLayout(false);
        }
    }
}
