using System;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.UI.Docking;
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
                    if (int.Parse(GV_Resid.Rows[j].Cells[1].Value.ToString()) == int.Parse(Txt_CodeKala.Text))
                    {
                        try
                        {
                            GV_Resid.SelectedRows[0].Cells[1].Value = Txt_CodeKala.Text;
                            GV_Resid.SelectedRows[0].Cells[2].Value = Txt_NameKala.Text;
                            GV_Resid.SelectedRows[0].Cells[3].Value = CodeAnbar;
                            GV_Resid.SelectedRows[0].Cells[4].Value = Txt_NameAnbar.Text;
                            GV_Resid.SelectedRows[0].Cells[5].Value = groupcode;
                            GV_Resid.SelectedRows[0].Cells[6].Value = Txt_GroupKala.Text;
                            GV_Resid.SelectedRows[0].Cells[7].Value = Txt_Palet.Text;
                            GV_Resid.SelectedRows[0].Cells[8].Value = Txt_Karton.Text;
                            GV_Resid.SelectedRows[0].Cells[9].Value = Txt_Baste.Text;
                            GV_Resid.SelectedRows[0].Cells[10].Value = Txt_Tedad.Text;
                            GV_Resid.SelectedRows[0].Cells[11].Value = Txt_TedadKol.Text;
                            GV_Resid.SelectedRows[0].Cells[12].Value = Txt_NerkhPaye.Text;
                            GV_Resid.SelectedRows[0].Cells[13].Value = Txt_NerkhKol.Text;
                            GV_Resid.SelectedRows[0].Cells[15].Value =Txt_NoeResid.Text;
                          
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

            if(Txt_NoeBastebandi.Text == "عدد")
            {
                MessageBoxInfo messs = new MessageBoxInfo();
                messs.MATN = "نوع بسته بندی انتخاب شده برای فروش کالای مورد نظر بصورت عددی می باشد و شما نمیتوانید بصورت پالت آن را خرید نمایید";
                messs.ShowDialog();
                Txt_Palet.Text = "0";
                return;
            }

            if (Txt_NoeBastebandi.Text == "بسته")
            {
                MessageBoxInfo messs = new MessageBoxInfo();
                messs.MATN = "نوع بسته بندی انتخاب شده برای فروش کالای مورد نظر بصورت بسته می باشد و شما نمیتوانید بصورت پالت آن را خرید نمایید";
                messs.ShowDialog();
                return;
            }

            if(Txt_NoeBastebandi.Text == "کارتن")
                        {
                            MessageBoxInfo messs = new MessageBoxInfo();
                            messs.MATN = "نوع بسته بندی انتخاب شده برای فروش کالای مورد نظر بصورت کارتن می باشد و شما نمیتوانید بصورت پالت آن را خرید نمایید";
                            messs.ShowDialog();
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
        }
}
