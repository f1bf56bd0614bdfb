using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI.Docking;
using Telerik.WinControls.UI;
using System.Data.SqlClient;
using Telerik.WinControls.RichTextEditor;
using Telerik.WinControls.RichTextEditor.UI;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.Export;
using Telerik.WinControls.Data;
using System.Xml.Serialization;
using BPersianCalender;
using MRG.Controls.UI;
using System.Data;

namespace WELSATRA
{
    public partial class user : RadForm
    {
        void radButton1_Click(object sender, EventArgs e)
        {
            try
            {



                if (this.Txt_mahiat.Text == "")
                {
                    MessageBox.Show("لطفا ماهیت شخص را مشخص نمایید");
                    return;
                }
                if (this.Txt_mahiat.Text == "بستانکار تجاری" && this.Txt_NameSherkat.Text == "")
                {
                    MessageBox.Show("لطفانام شرکت را مشخص نمایید");
                    return;
                }
                if (this.Txt_mantaghe.Text == "")
                {
                    MessageBox.Show("لطفا منطقه را مشخص نمایید");
                    return;
                }
                if (this.Txt_froshgah.Text == "")
                {
                    MessageBox.Show("لطفانام فروشگاه را مشخص نمایید");
                    return;
                }
                if (this.Txt_NoeKarbari.Text == "")
                {
                    MessageBox.Show("لطفا نوع کاربری را برای شخص مورد نظر مشخص نمایید");
                    return;
                }



                this.DialogResult = MessageBox.Show("ایا از ثبت اطلاعات مورد نظر اطمینان دارید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (this.DialogResult == System.Windows.Forms.DialogResult.Yes)
                {

                    SqlConnection sqlcon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");

                    if (login != "3")
                    {
                        sqlcon.Open();

                        SqlCommand myCommand1 = new SqlCommand("SELECT count(NAME) FROM Tbl_USER where NAME=@NAME and FAMILY=@FAMILY", sqlcon); int count = 0;
                        myCommand1.Parameters.AddWithValue("@NAME", this.Txt_name.Text);
                        myCommand1.Parameters.AddWithValue("@FAMILY", this.Txt_family.Text);

                        IDataReader dataReader1 = myCommand1.ExecuteReader();

                        while (dataReader1.Read())
                        {
                            count = int.Parse(dataReader1[0].ToString());
                        }

                        sqlcon.Close();

                        if (count > 0)
                        {
                            this.DialogResult = MessageBox.Show("قبلا شخص دیگری با این نام و نشان و موقعیت مکانی در سیستم ثبت شده است آیا میخواهید ادامه دهید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            if (this.DialogResult == System.Windows.Forms.DialogResult.Yes)
                            {
                                sqlcon.Open();
                                SqlCommand mycommand = new SqlCommand("Insert Into Tbl_USER(" +
"NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS" +
",BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime,Hamkar,NameHamkar,BeginJob,EndJob,Tahsilat,CodeVizitor,NameVizitor,RozeHafte" +
",DATA)" +
"Values(@NAME,@FAMILY,@FATHERNAME,@CODEMELLI,@MAHALETAVALOD,@EGHTESAD,@KESHVAR,@OSTAN,@SHAHR,@SHAHRESTAN,@MANTAGHE,@MAKAN,@Mahale,@FOROOSHGAH,@NOEFAALIAT" +
",@JOBPHONE,@HOMEPHONE,@MOBILE,@ADRESS,@BANK,@HESAB,@SHOMAREKART,@SHABA,@CODESHAKHS,@Semat,@NoeKarbari,@NameSherkat,@Bime,@Hamkar,@NameHamkar" +
",@BeginJob,@EndJob,@Tahsilat,N'0',N'-',N'-',N'-')", sqlcon);
                                AddUserParameters(mycommand, "0", "-");
                                mycommand.ExecuteNonQuery();
                                sqlcon.Close();
                                MessageBox.Show("اطلاعات با موفقیت ثبت گردید");

                            }
                        }

                        if (count == 0)
                        {
                            sqlcon.Open();
                            SqlCommand mycommand1 = new SqlCommand("Insert Into Tbl_USER(" +
"NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS" +
",BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime,Hamkar,NameHamkar,BeginJob,EndJob,Tahsilat,CodeVizitor,NameVizitor,RozeHafte" +
",DATA)" +
"Values(@NAME,@FAMILY,@FATHERNAME,@CODEMELLI,@MAHALETAVALOD,@EGHTESAD,@KESHVAR,@OSTAN,@SHAHR,@SHAHRESTAN,@MANTAGHE,@MAKAN,@Mahale,@FOROOSHGAH,@NOEFAALIAT" +
",@JOBPHONE,@HOMEPHONE,@MOBILE,@ADRESS,@BANK,@HESAB,@SHOMAREKART,@SHABA,@CODESHAKHS,@Semat,@NoeKarbari,@NameSherkat,@Bime,@Hamkar,@NameHamkar" +
",@BeginJob,@EndJob,@Tahsilat,N'0',N'-',N'-',N'-')", sqlcon);
                            AddUserParameters(mycommand1, "0", "-");
                            mycommand1.ExecuteNonQuery();
                            sqlcon.Close();
                            MessageBox.Show("اطلاعات با موفقیت ثبت گردید");
                        }



                    }

                    if (login == "3")
                    {
                        sqlcon.Open();
                        SqlCommand mycommand1 = new SqlCommand("Insert Into Tbl_USER(" +
"NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS" +
",BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari,NameSherkat,Bime,Hamkar,NameHamkar,BeginJob,EndJob,Tahsilat,CodeVizitor,NameVizitor,RozeHafte" +
",DATA)" +
"Values(@NAME,@FAMILY,@FATHERNAME,@CODEMELLI,@MAHALETAVALOD,@EGHTESAD,@KESHVAR,@OSTAN,@SHAHR,@SHAHRESTAN,@MANTAGHE,@MAKAN,@Mahale,@FOROOSHGAH,@NOEFAALIAT" +
",@JOBPHONE,@HOMEPHONE,@MOBILE,@ADRESS,@BANK,@HESAB,@SHOMAREKART,@SHABA,@CODESHAKHS,@Semat,@NoeKarbari,@NameSherkat,@Bime,@Hamkar,@NameHamkar" +
",@BeginJob,@EndJob,@Tahsilat,N'0',N'-',N'-',N'-')", sqlcon);
                        AddUserParameters(mycommand1, "" + this.Sharik, "" + this.NameSharik);
                        mycommand1.ExecuteNonQuery();
                        sqlcon.Close();
                        MessageBox.Show("اطلاعات با موفقیت ثبت گردید");

                    }
                    try
                    {
                        sqlcon.Open();
                        SqlCommand sanji1 = new SqlCommand("select Edari,Ashkhas,BT,BTADD,BTDELET,BTEDIT,BTSERCH,BTGOZARESH,BTKHAS" +
                            ",BGT,BGTADD,BGTDELET,BGTEDIT,BGTSERCH,BGTGOZARESH,BGTKHAS,BEST,BESTADD,BESTDELET,BESTEDIT,BESTSERCH,BESTGOZARESH" +
                            ",BESTKHAS,BESGT,BESGTADD,BESGTDELET,BESGTSERCH,BESGTEDIT,BESGTGOZARESH,BESGTKHAS,PER,PERADD,PERDELET" +
                            ",PEREDIT,PERSERCH,PERGOZARESH,PERKHAS from Tbl_Sath_Dastresi WHERE CodeShakhs=@CodeShakhs AND NameShakhs=@NameShakhs ", sqlcon);
                        sanji1.Parameters.AddWithValue("@CodeShakhs", int.Parse(CodeKarbar).ToString());
                        sanji1.Parameters.AddWithValue("@NameShakhs", "" + Namekarbar);
                        IDataReader dataReader5 = sanji1.ExecuteReader();
                        int edari = 0;
                        int PT = 0;
                        int PBT = 0;
                        int PBGT = 0;
                        int PBEST = 0;
                        int PBESGT = 0;
                        int PPer = 0;
                        while (dataReader5.Read())
                        {
                            edari = int.Parse(dataReader5[0].ToString());
                            PT = int.Parse(dataReader5[1].ToString());
                            PBT = int.Parse(dataReader5[2].ToString());
                            PBGT = int.Parse(dataReader5[9].ToString());
                            PBEST = int.Parse(dataReader5[16].ToString());
                            PBESGT = int.Parse(dataReader5[23].ToString());
                            PPer = int.Parse(dataReader5[30].ToString());
                            for (int i = 0; i < dataReader5.FieldCount; i++)
                            {
                                int.Parse(dataReader5[i].ToString());
                            }
                        }
                        sqlcon.Close();
                       
                        if (edari == 1)
                        {
                            String a1 = "";
                            string a2 = "";
                            string a3 = "";
                            string a4 = "";
                            if (PT == 1)
                            {
                                if (PBT == 1 && PBGT == 0 && PBEST == 0 && PBESGT == 0 && PPer == 0)
                                {
                                    a1 = "بدهکار تجاری";
                                    try
                                    {
                                        sqlcon.Open();
                                        SqlDataAdapter ds1 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari as Semat From Tbl_USER where CODESHAKHS!=N'بستانکار غیر تجاری' and CODESHAKHS!=N'پرسنل' and CODESHAKHS!=N'بستانکار تجاری' and CODESHAKHS!=N'بدهکار غیر تجاری' and Hamkar='0'", sqlcon);
                                        sqlcon.Close();
                                        DataTable dt = new DataTable();
                                        ds1.Fill(dt);
                                        datasorce = ds1;
                                    }
                                    catch
                                    { }
                                }
                                if (PBT == 0 && PBGT == 1 && PBEST == 0 && PBESGT == 0 && PPer == 0)
                                {
                                    a1 = "بدهکار غیر تجاری";
                                    try
                                    {
                                        sqlcon.Open();
                                        SqlDataAdapter ds2 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari as Semat From Tbl_USER where CODESHAKHS!=N'بستانکار غیر تجاری' and CODESHAKHS!=N'پرسنل' and CODESHAKHS!=N'بستانکار تجاری' and CODESHAKHS!=N'بدهکار تجاری' and Hamkar='0'", sqlcon);
                                        sqlcon.Close();
                                        DataTable dt = new DataTable();
                                        ds2.Fill(dt);
                                        datasorce = ds2;
                                    }
                                    catch
                                    { }
                                }
                                if (PBT == 0 && PBGT == 0 && PBEST == 1 && PBESGT == 0 && PPer == 0)
                                {
                                    a1 = "بستانکار تجاری";
                                    try
                                    {
                                        sqlcon.Open();
                                        SqlDataAdapter ds3 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari as Semat From Tbl_USER where CODESHAKHS!=N'بستانکار غیر تجاری' and CODESHAKHS!=N'پرسنل' and CODESHAKHS!=N'بدهکار غیر تجاری' and CODESHAKHS!=N'بدهکار تجاری' and Hamkar='0' ", sqlcon);
                                        sqlcon.Close();
                                        DataTable dt = new DataTable();
                                        ds3.Fill(dt);
                                        datasorce = ds3;
                                    }
                                    catch
                                    { }
                                }
                                if (PBT == 0 && PBGT == 0 && PBEST == 0 && PBESGT == 1 && PPer == 0)
                                {
                                    a1 = "بستانکار غیر تجاری";
                                    try
                                    {
                                        sqlcon.Open();
                                        SqlDataAdapter ds4 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari as Semat From Tbl_USER where CODESHAKHS!=N'بستانکار تجاری' and CODESHAKHS!=N'پرسنل' and CODESHAKHS!=N'بدهکار غیر تجاری' and CODESHAKHS!=N'بدهکار تجاری' and Hamkar='0'", sqlcon);
                                        sqlcon.Close();
                                        DataTable dt = new DataTable();
                                        ds4.Fill(dt);
                                        datasorce = ds4;
                                    }
                                    catch
                                    { }
                                }
                                if (PBT == 0 && PBGT == 0 && PBEST == 0 && PBESGT == 0 && PPer == 1)
                                {
                                    a1 = "پرسنل";
                                    try
                                    {
                                        sqlcon.Open();
                                        SqlDataAdapter ds5 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari as Semat From Tbl_USER where CODESHAKHS!=N'بستانکار تجاری' and CODESHAKHS!=N'بستانکار غیر تجاری' and CODESHAKHS!=N'بدهکار غیر تجاری' and CODESHAKHS!=N'بدهکار تجاری' and Hamkar='0'", sqlcon);
                                        sqlcon.Close();
                                        DataTable dt = new DataTable();
                                        ds5.Fill(dt);
                                        datasorce = ds5;
                                    }
                                    catch
                                    { }
                                }
                                if (PBT == 1 && PBGT == 1 && PBEST == 0 && PBESGT == 0 && PPer == 0)
                                {
                                    a1 = "بدهکار تجاری";
                                    a2 = "بدهکار غیر تجاری";
                                    try
                                    {
                                        sqlcon.Open();
                                        SqlDataAdapter ds6 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari as Semat From Tbl_USER where CODESHAKHS!=N'بستانکار تجاری' and CODESHAKHS!=N'بستانکار غیر تجاری' and CODESHAKHS!=N'پرسنل' and Hamkar='0'", sqlcon);
                                        sqlcon.Close();
                                        DataTable dt = new DataTable();
                                        ds6.Fill(dt);
                                        datasorce = ds6;
                                    }
                                    catch
                                    { }
                                }
                                if (PBT == 1 && PBGT == 0 && PBEST == 1 && PBESGT == 0 && PPer == 0)
                                {
                                    a1 = "بدهکار تجاری";
                                    a3 = "بستانکار تجاری";
                                    try
                                    {
                                        sqlcon.Open();
                                        SqlDataAdapter ds7 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari as Semat From Tbl_USER where CODESHAKHS!=N'بدهکار غیر تجاری' and CODESHAKHS!=N'بستانکار غیر تجاری' and CODESHAKHS!=N'پرسنل' and Hamkar='0'", sqlcon);
                                        sqlcon.Close();
                                        DataTable dt = new DataTable();
                                        ds7.Fill(dt);
                                        datasorce = ds7;
                                    }
                                    catch
                                    { }
                                }
                                if (PBT == 1 && PBGT == 0 && PBEST == 0 && PBESGT == 1 && PPer == 0)
                                {
                                    a1 = "بدهکار تجاری";
                                    a4 = "بستانکار غیر تجاری";
                                    try
                                    {
                                        sqlcon.Open();
                                        SqlDataAdapter ds8 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari as Semat From Tbl_USER where CODESHAKHS!=N'بدهکار غیر تجاری' and CODESHAKHS!=N'بستانکار تجاری' and CODESHAKHS!=N'پرسنل' and Hamkar='0'", sqlcon);
                                        sqlcon.Close();
                                        DataTable dt = new DataTable();
                                        ds8.Fill(dt);
                                        datasorce = ds8;
                                    }
                                    catch
                                    { }
                                }
                                if (PBT == 1 && PBGT == 0 && PBEST == 0 && PBESGT == 0 && PPer == 1)
                                {
                                    a1 = "بدهکار تجاری";
                                    try
                                    {
                                        sqlcon.Open();
                                        SqlDataAdapter ds9 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari as Semat From Tbl_USER where CODESHAKHS!=N'بدهکار غیر تجاری' and CODESHAKHS!=N'بستانکار تجاری' and CODESHAKHS!=N'بستانکار غیر تجاری' and Hamkar='0'", sqlcon);
                                        sqlcon.Close();
                                        DataTable dt = new DataTable();
                                        ds9.Fill(dt);
                                        datasorce = ds9;
                                    }
                                    catch
                                    { }
                                }
                                if (PBT == 1 && PBGT == 1 && PBEST == 1 && PBESGT == 0 && PPer == 0)
                                {
                                    a1 = "بدهکار تجاری";
                                    a2 = "بدهکار غیر تجاری";
                                    a3 = "بستانکار تجاری";
                                    try
                                    {
                                        sqlcon.Open();
                                        SqlDataAdapter ds10 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari as Semat From Tbl_USER where CODESHAKHS!=N'بستانکار غیر تجاری' and CODESHAKHS!=N'پرسنل' and Hamkar='0'", sqlcon);
                                        sqlcon.Close();
                                        DataTable dt = new DataTable();
                                        ds10.Fill(dt);
                                        datasorce = ds10;
                                    }
                                    catch
                                    { }
                                }
                                if (PBT == 1 && PBGT == 1 && PBEST == 0 && PBESGT == 1 && PPer == 0)
                                {
                                    a1 = "بدهکار تجاری";
                                    a2 = "بدهکار غیر تجاری";
                                    a4 = "بستانکار غیر تجاری";
                                    try
                                    {
                                        sqlcon.Open();
                                        SqlDataAdapter ds11 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari as Semat From Tbl_USER where CODESHAKHS!=N'بستانکار تجاری' and CODESHAKHS!=N'پرسنل' and Hamkar='0'", sqlcon);
                                        sqlcon.Close();
                                        DataTable dt = new DataTable();
                                        ds11.Fill(dt);
                                        datasorce = ds11;
                                    }
                                    catch
                                    { }
                                }
                                if (PBT == 1 && PBGT == 1 && PBEST == 0 && PBESGT == 0 && PPer == 1)
                                {
                                    a1 = "بدهکار تجاری";
                                    a2 = "بدهکار غیر تجاری";
                                    try
                                    {
                                        sqlcon.Open();
                                        SqlDataAdapter ds12 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari as Semat From Tbl_USER where CODESHAKHS!=N'بستانکار تجاری' and CODESHAKHS!=N'بستانکار غیر تجاری' and Hamkar='0'", sqlcon);
                                        sqlcon.Close();
                                        DataTable dt = new DataTable();
                                        ds12.Fill(dt);
                                        datasorce = ds12;
                                    }
                                    catch
                                    { }
                                }
                                if (PBT == 0 && PBGT == 1 && PBEST == 1 && PBESGT == 0 && PPer == 1)
                                {
                                    a1 = "بدهکار غیر تجاری";
                                    a2 = "بستانکار تجاری";
                                    a3 = "پرسنل";
                                    try
                                    {
                                        sqlcon.Open();
                                        SqlDataAdapter ds13 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari as Semat From Tbl_USER where CODESHAKHS!=N'بدهکار تجاری' and CODESHAKHS!=N'بستانکار غیر تجاری' and Hamkar='0'", sqlcon);
                                        sqlcon.Close();
                                        DataTable dt = new DataTable();
                                        ds13.Fill(dt);
                                        datasorce = ds13;
                                    }
                                    catch
                                    { }
                                }
                                if (PBT == 1 && PBGT == 0 && PBEST == 0 && PBESGT == 1 && PPer == 1)
                                {
                                    a1 = "بدهکار تجاری";
                                    a2 = "بستانکار غیر تجاری";
                                    a3 = "پرسنل";
                                    try
                                    {
                                        sqlcon.Open();
                                        SqlDataAdapter ds14 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari as Semat From Tbl_USER where CODESHAKHS!=N'بدهکار غیر تجاری' and CODESHAKHS!=N'بستانکار تجاری' and Hamkar='0'", sqlcon);
                                        sqlcon.Close();
                                        DataTable dt = new DataTable();
                                        ds14.Fill(dt);
                                        datasorce = ds14;
                                    }
                                    catch
                                    { }
                                }
                                if (PBT == 1 && PBGT == 0 && PBEST == 1 && PBESGT == 0 && PPer == 1)
                                {
                                    a1 = "بدهکار تجاری";
                                    a2 = "بستانکار تجاری";
                                    a3 = "پرسنل";
                                    try
                                    {
                                        sqlcon.Open();
                                        SqlDataAdapter ds15 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari as Semat From Tbl_USER where CODESHAKHS!=N'بدهکار غیر تجاری' and CODESHAKHS!=N'بستانکار غیر تجاری' and Hamkar='0'", sqlcon);
                                        sqlcon.Close();
                                        DataTable dt = new DataTable();
                                        ds15.Fill(dt);
                                        datasorce = ds15;
                                    }
                                    catch
                                    { }
                                }
                                if (PBT == 1 && PBGT == 0 && PBEST == 1 && PBESGT == 1 && PPer == 0)
                                {
                                    a1 = "بدهکار تجاری";
                                    a2 = "بستانکار تجاری";
                                    a3 = "بستانکار غیر تجاری";
                                    try
                                    {
                                        sqlcon.Open();
                                        SqlDataAdapter ds16 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari as Semat From Tbl_USER where CODESHAKHS!=N'بدهکار غیر تجاری' and CODESHAKHS!=N'پرسنل' and Hamkar='0'", sqlcon);
                                        sqlcon.Close();
                                        DataTable dt = new DataTable();
                                        ds16.Fill(dt);
                                        datasorce = ds16;
                                    }
                                    catch
                                    { }
                                }
                                if (PBT == 1 && PBGT == 0 && PBEST == 1 && PBESGT == 1 && PPer == 1)
                                {
                                    a1 = "بدهکار تجاری";
                                    a2 = "بستانکار تجاری";
                                    a3 = "بستانکار غیر تجاری";
                                    a4 = "پرسنل";
                                    try
                                    {
                                        sqlcon.Open();
                                        SqlDataAdapter ds17 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari as Semat From Tbl_USER where CODESHAKHS!=N'بدهکار غیر تجاری' and Hamkar='0'", sqlcon);
                                        sqlcon.Close();
                                        DataTable dt = new DataTable();
                                        ds17.Fill(dt);
                                        datasorce = ds17;
                                    }
                                    catch
                                    { }
                                }
                                if (PBT == 1 && PBGT == 1 && PBEST == 0 && PBESGT == 1 && PPer == 1)
                                {
                                    a1 = "بدهکار تجاری";
                                    a2 = "بدهکار غیر تجاری";
                                    a3 = "بستانکار غیر تجاری";
                                    a4 = "پرسنل";
                                    try
                                    {
                                        sqlcon.Open();
                                        SqlDataAdapter ds18 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari as Semat From Tbl_USER where CODESHAKHS!=N'بستانکار تجاری' and Hamkar='0'", sqlcon);
                                        sqlcon.Close();
                                        DataTable dt = new DataTable();
                                        ds18.Fill(dt);
                                        datasorce = ds18;
                                    }
                                    catch
                                    { }
                                }
                                if (PBT == 1 && PBGT == 1 && PBEST == 1 && PBESGT == 1 && PPer == 0)
                                {
                                    a1 = "بدهکار تجاری";
                                    a2 = "بدهکار غیر تجاری";
                                    a3 = "بستانکار تجاری";
                                    a4 = "بستانکار غیر تجاری";
                                    try
                                    {
                                        sqlcon.Open();
                                        SqlDataAdapter ds19 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari as Semat From Tbl_USER where CODESHAKHS!=N'پرسنل' and Hamkar='0'", sqlcon);
                                        sqlcon.Close();
                                        DataTable dt = new DataTable();
                                        ds19.Fill(dt);
                                        datasorce = ds19;
                                    }
                                    catch
                                    { }
                                }
                                if (PBT == 1 && PBGT == 1 && PBEST == 1 && PBESGT == 0 && PPer == 1)
                                {
                                    a1 = "بدهکار تجاری";
                                    a2 = "بدهکار غیر تجاری";
                                    a3 = "بستانکار تجاری";
                                    a4 = "پرسنل";
                                    try
                                    {
                                        sqlcon.Open();
                                        SqlDataAdapter ds20 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari as Semat From Tbl_USER where CODESHAKHS!=N'بستانکار غیر تجاری' and Hamkar='0'", sqlcon);
                                        sqlcon.Close();
                                        DataTable dt = new DataTable();
                                        ds20.Fill(dt);
                                        datasorce = ds20;
                                    }
                                    catch
                                    { }
                                }
                                if (PBT == 1 && PBGT == 1 && PBEST == 1 && PBESGT == 1 && PPer == 1)
                                {
                                    a1 = "بدهکار تجاری";
                                    a2 = "بدهکار غیر تجاری";
                                    a3 = "بستانکار تجاری";
                                    a4 = "بستانکار غیر تجاری";
                                    try
                                    {
                                        sqlcon.Open();
                                        SqlDataAdapter ds21 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari as Semat From Tbl_USER where Hamkar='0' ", sqlcon);
                                        sqlcon.Close();
                                        DataTable dt = new DataTable();
                                        ds21.Fill(dt);
                                        datasorce = ds21;
                                    }
                                    catch
                                    { }
                                }
                                if (PBT == 0 && PBGT == 1 && PBEST == 1 && PBESGT == 0 && PPer == 0)
                                {
                                    a1 = "بدهکار غیر تجاری";
                                    a2 = "بستانکار تجاری";
                                    try
                                    {
                                        sqlcon.Open();
                                        SqlDataAdapter ds22 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari as Semat From Tbl_USER where (CODESHAKHS=@a1 or CODESHAKHS=@a2) and Hamkar='0'", sqlcon);
                                        ds22.SelectCommand.Parameters.AddWithValue("@a1", a1);
                                        ds22.SelectCommand.Parameters.AddWithValue("@a2", a2);
                                        sqlcon.Close();
                                        DataTable dt = new DataTable();
                                        ds22.Fill(dt);
                                        datasorce = ds22;
                                    }
                                    catch
                                    { }
                                }
                                if (PBT == 0 && PBGT == 1 && PBEST == 0 && PBESGT == 1 && PPer == 0)
                                {
                                    a1 = "بدهکار غیر تجاری";
                                    a2 = "بستانکار غیر تجاری";
                                    try
                                    {
                                        sqlcon.Open();
                                        SqlDataAdapter ds23 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari as Semat From Tbl_USER where (CODESHAKHS=@a1 or CODESHAKHS=@a2) and Hamkar='0'", sqlcon);
                                        ds23.SelectCommand.Parameters.AddWithValue("@a1", a1);
                                        ds23.SelectCommand.Parameters.AddWithValue("@a2", a2);
                                        sqlcon.Close();
                                        DataTable dt = new DataTable();
                                        ds23.Fill(dt);
                                        datasorce = ds23;
                                    }
                                    catch
                                    { }
                                }
                                if (PBT == 0 && PBGT == 1 && PBEST == 0 && PBESGT == 0 && PPer == 1)
                                {
                                    a1 = "بدهکار غیر تجاری";
                                    a4 = "پرسنل";
                                    try
                                    {
                                        sqlcon.Open();
                                        SqlDataAdapter ds24 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari as Semat From Tbl_USER where (CODESHAKHS=@a1 or CODESHAKHS=@a4) and Hamkar='0'", sqlcon);
                                        ds24.SelectCommand.Parameters.AddWithValue("@a1", a1);
                                        ds24.SelectCommand.Parameters.AddWithValue("@a4", a4);
                                        sqlcon.Close();
                                        DataTable dt = new DataTable();
                                        ds24.Fill(dt);
                                        datasorce = ds24;
                                    }
                                    catch
                                    { }
                                }
                                if (PBT == 0 && PBGT == 1 && PBEST == 1 && PBESGT == 1 && PPer == 0)
                                {
                                    a1 = "بدهکار غیر تجاری";
                                    a2 = "بستانکار تجاری";
                                    a3 = "بستانکار غیر تجاری";
                                    try
                                    {
                                        sqlcon.Open();
                                        SqlDataAdapter ds25 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari as Semat From Tbl_USER where (CODESHAKHS=@a1 or CODESHAKHS=@a2 or CODESHAKHS=@a3) and Hamkar='0'", sqlcon);
                                        ds25.SelectCommand.Parameters.AddWithValue("@a1", a1);
                                        ds25.SelectCommand.Parameters.AddWithValue("@a2", a2);
                                        ds25.SelectCommand.Parameters.AddWithValue("@a3", a3);
                                        sqlcon.Close();
                                        DataTable dt = new DataTable();
                                        ds25.Fill(dt);
                                        datasorce = ds25;
                                    }
                                    catch
                                    { }
                                }
                                if (PBT == 0 && PBGT == 1 && PBEST == 0 && PBESGT == 1 && PPer == 1)
                                {
                                    a1 = "بدهکار غیر تجاری";
                                    a2 = "بستانکار غیر تجاری";
                                    a3 = "پرسنل";
                                    try
                                    {
                                        sqlcon.Open();

                                        SqlDataAdapter ds26 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari as Semat From Tbl_USER where (CODESHAKHS=@a1 or CODESHAKHS=@a2 or CODESHAKHS=@a3) and Hamkar='0'", sqlcon);
                                        ds26.SelectCommand.Parameters.AddWithValue("@a1", a1);
                                        ds26.SelectCommand.Parameters.AddWithValue("@a2", a2);
                                        ds26.SelectCommand.Parameters.AddWithValue("@a3", a3);
                                        sqlcon.Close();
                                        DataTable dt = new DataTable();
                                        ds26.Fill(dt);
                                        datasorce = ds26;
                                    }
                                    catch
                                    { }
                                }
                                if (PBT == 0 && PBGT == 1 && PBEST == 1 && PBESGT == 1 && PPer == 1)
                                {
                                    a1 = "بدهکار غیر تجاری";
                                    a2 = "بستانکار تجاری";
                                    a3 = "بستانکار غیر تجاری";
                                    a4 = "پرسنل";
                                    try
                                    {
                                        sqlcon.Open();

                                        SqlDataAdapter ds27 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari as Semat From Tbl_USER where (CODESHAKHS=@a1 or CODESHAKHS=@a2 or CODESHAKHS=@a3 or CODESHAKHS=@a4) and Hamkar='0'", sqlcon);
                                        ds27.SelectCommand.Parameters.AddWithValue("@a1", a1);
                                        ds27.SelectCommand.Parameters.AddWithValue("@a2", a2);
                                        ds27.SelectCommand.Parameters.AddWithValue("@a3", a3);
                                        ds27.SelectCommand.Parameters.AddWithValue("@a4", a4);
                                        sqlcon.Close();
                                        DataTable dt = new DataTable();
                                        ds27.Fill(dt);
                                        datasorce = ds27;
                                    }
                                    catch
                                    { }
                                }
                                if (PBT == 0 && PBGT == 0 && PBEST == 1 && PBESGT == 1 && PPer == 0)
                                {
                                    a1 = "بستانکار تجاری";
                                    a2 = "بستانکار غیر تجاری";
                                    try
                                    {
                                        sqlcon.Open();

                                        SqlDataAdapter ds28 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari as Semat From Tbl_USER where (CODESHAKHS=@a1 or CODESHAKHS=@a2) and Hamkar='0'", sqlcon);
                                        ds28.SelectCommand.Parameters.AddWithValue("@a1", a1);
                                        ds28.SelectCommand.Parameters.AddWithValue("@a2", a2);
                                        sqlcon.Close();
                                        DataTable dt = new DataTable();
                                        ds28.Fill(dt);
                                        datasorce = ds28;
                                    }
                                    catch
                                    { }
                                }
                                if (PBT == 0 && PBGT == 0 && PBEST == 1 && PBESGT == 0 && PPer == 1)
                                {
                                    a1 = "بستانکار تجاری";
                                    a2 = "پرسنل";
                                    try
                                    {
                                        sqlcon.Open();

                                        SqlDataAdapter ds29 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari as Semat From Tbl_USER where (CODESHAKHS=@a1 or CODESHAKHS=@a2) and Hamkar='0'", sqlcon);
                                        ds29.SelectCommand.Parameters.AddWithValue("@a1", a1);
                                        ds29.SelectCommand.Parameters.AddWithValue("@a2", a2);
                                        sqlcon.Close();
                                        DataTable dt = new DataTable();
                                        ds29.Fill(dt);
                                        datasorce = ds29;
                                    }
                                    catch
                                    { }
                                }
                                if (PBT == 0 && PBGT == 0 && PBEST == 1 && PBESGT == 1 && PPer == 1)
                                {
                                    a1 = "بستانکار تجاری";
                                    a2 = "بستانکار غیر تجاری";
                                    a3 = "پرسنل";
                                    try
                                    {
                                        sqlcon.Open();
                                        SqlDataAdapter ds30 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari as Semat From Tbl_USER where (CODESHAKHS=@a1 or CODESHAKHS=@a2 or CODESHAKHS=@a3) and Hamkar='0'", sqlcon);
                                        ds30.SelectCommand.Parameters.AddWithValue("@a1", a1);
                                        ds30.SelectCommand.Parameters.AddWithValue("@a2", a2);
                                        ds30.SelectCommand.Parameters.AddWithValue("@a3", a3);
                                        sqlcon.Close();
                                        DataTable dt = new DataTable();
                                        ds30.Fill(dt);
                                        datasorce = ds30;
                                    }
                                    catch
                                    { }
                                }
                                if (PBT == 0 && PBGT == 0 && PBEST == 0 && PBESGT == 1 && PPer == 1)
                                {
                                    a1 = "بستانکار غیر تجاری";
                                    a2 = "پرسنل";
                                    try
                                    {
                                        sqlcon.Open();
                                        SqlDataAdapter ds31 = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID, NAME,FAMILY,FATHERNAME,CODEMELLI,MAHALETAVALOD,EGHTESAD,KESHVAR,OSTAN,SHAHR,SHAHRESTAN,MANTAGHE,MAKAN,Mahale,FOROOSHGAH,NOEFAALIAT,JOBPHONE,HOMEPHONE,MOBILE,ADRESS,BANK,HESAB,SHOMAREKART,SHABA,CODESHAKHS,Semat,NoeKarbari as Semat From Tbl_USER where (CODESHAKHS=@a1 or CODESHAKHS=@a2) and Hamkar='0'", sqlcon);
                                        ds31.SelectCommand.Parameters.AddWithValue("@a1", a1);
                                        ds31.SelectCommand.Parameters.AddWithValue("@a2", a2);
                                        sqlcon.Close();
                                        DataTable dt = new DataTable();
                                        ds31.Fill(dt);
                                        datasorce = ds31;
                                    }
                                    catch
                                    { }
                                }
                            }
                        }
                    }
                    catch 
                    { }
                }
                else
                {
                    MessageBox.Show("اطلاعاتی ثبت نگردید");
                }
            }
            catch
            { }

        }

        private void AddUserParameters(SqlCommand command, string hamkar, string nameHamkar)
        {
            command.Parameters.AddWithValue("@NAME", this.Txt_name.Text);
            command.Parameters.AddWithValue("@FAMILY", this.Txt_family.Text);
            command.Parameters.AddWithValue("@FATHERNAME", this.Txt_fhatername.Text);
            command.Parameters.AddWithValue("@CODEMELLI", this.Txt_codemelli.Text);
            command.Parameters.AddWithValue("@MAHALETAVALOD", this.Txt_mahaltavalod.Text);
            command.Parameters.AddWithValue("@EGHTESAD", this.Txt_codeeghtesad.Text);
            command.Parameters.AddWithValue("@KESHVAR", this.Txt_keshvar.Text);
            command.Parameters.AddWithValue("@OSTAN", this.Txt_ostan.Text);
            command.Parameters.AddWithValue("@SHAHR", this.Txt_shahr.Text);
            command.Parameters.AddWithValue("@SHAHRESTAN", this.Txt_shahrestan.Text);
            command.Parameters.AddWithValue("@MANTAGHE", this.Txt_mantaghe.Text);
            command.Parameters.AddWithValue("@MAKAN", this.Txt_makan.Text);
            command.Parameters.AddWithValue("@Mahale", this.Txt_Mahale.Text);
            command.Parameters.AddWithValue("@FOROOSHGAH", this.Txt_froshgah.Text);
            command.Parameters.AddWithValue("@NOEFAALIAT", this.Txt_noefaaliat.Text);
            command.Parameters.AddWithValue("@JOBPHONE", this.Txt_jodphone.Text);
            command.Parameters.AddWithValue("@HOMEPHONE", this.Txt_homephone.Text);
            command.Parameters.AddWithValue("@MOBILE", this.Txt_mobile.Text);
            command.Parameters.AddWithValue("@ADRESS", this.Txt_adress.Text);
            command.Parameters.AddWithValue("@BANK", this.Txt_bank.Text);
            command.Parameters.AddWithValue("@HESAB", this.Txt_hesab.Text);
            command.Parameters.AddWithValue("@SHOMAREKART", this.Txt_shomarekart1.Text + "-" + this.Txt_shomarekart2.Text + "-" + this.Txt_shomarekart3.Text + "-" + this.Txt_shomarekart4.Text);
            command.Parameters.AddWithValue("@SHABA", "IR" + this.Txt_shaba.Text);
            command.Parameters.AddWithValue("@CODESHAKHS", this.Txt_mahiat.Text);
            command.Parameters.AddWithValue("@Semat", this.Txt_Semat.Text);
            command.Parameters.AddWithValue("@NoeKarbari", this.Txt_NoeKarbari.Text);
            command.Parameters.AddWithValue("@NameSherkat", this.Txt_NameSherkat.Text);
            command.Parameters.AddWithValue("@Bime", this.Txt_Bime.Text);
            command.Parameters.AddWithValue("@Hamkar", hamkar ?? "");
            command.Parameters.AddWithValue("@NameHamkar", nameHamkar ?? "");
            command.Parameters.AddWithValue("@BeginJob", this.Txt_BeginJob.Text);
            command.Parameters.AddWithValue("@EndJob", this.Txt_EndJob.Text);
            command.Parameters.AddWithValue("@Tahsilat", this.Txt_Tahsilat.Text);
        }
    }
}
