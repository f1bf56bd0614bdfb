using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Data.SqlClient;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.Data;
using System.Xml.Serialization;
using BPersianCalender;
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
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }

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

        /// <summary>
        /// Saves the edited person (login "4") back to its Tbl_USER row, found by the ID in Txt_code.
        /// Hamkar and NameHamkar stay as they are.
        /// </summary>
        private void radButton2_Click(object sender, EventArgs e)
        {
            try
            {
                this.DialogResult = MessageBox.Show("ایا از ویرایش اطلاعات مورد نظر اطمینان دارید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (this.DialogResult == System.Windows.Forms.DialogResult.Yes)
                {
                    SqlConnection sqlcon = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                    sqlcon.Open();
                    SqlCommand mycommand = new SqlCommand("Update Tbl_USER set " +
"NAME=@NAME,FAMILY=@FAMILY,FATHERNAME=@FATHERNAME,CODEMELLI=@CODEMELLI,MAHALETAVALOD=@MAHALETAVALOD,EGHTESAD=@EGHTESAD,KESHVAR=@KESHVAR,OSTAN=@OSTAN" +
",SHAHR=@SHAHR,SHAHRESTAN=@SHAHRESTAN,MANTAGHE=@MANTAGHE,MAKAN=@MAKAN,Mahale=@Mahale,FOROOSHGAH=@FOROOSHGAH,NOEFAALIAT=@NOEFAALIAT,JOBPHONE=@JOBPHONE" +
",HOMEPHONE=@HOMEPHONE,MOBILE=@MOBILE,ADRESS=@ADRESS,BANK=@BANK,HESAB=@HESAB,SHOMAREKART=@SHOMAREKART,SHABA=@SHABAKAMEL,CODESHAKHS=@CODESHAKHS" +
",Semat=@Semat,NoeKarbari=@NoeKarbari,NameSherkat=@NameSherkat,Bime=@Bime,BeginJob=@BeginJob,EndJob=@EndJob,Tahsilat=@Tahsilat where ID=@ID", sqlcon);
                    AddUserParameters(mycommand, "", "");
                    // user_Load puts the stored SHABA, "IR" included, into Txt_shaba.
                    mycommand.Parameters.AddWithValue("@SHABAKAMEL", this.Txt_shaba.Text);
                    mycommand.Parameters.AddWithValue("@ID", this.Txt_code.Text);
                    mycommand.ExecuteNonQuery();
                    sqlcon.Close();
                    MessageBox.Show("اطلاعات با موفقیت ویرایش گردید");
                }
                else
                {
                    MessageBox.Show("اطلاعاتی ویرایش نگردید");
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_code = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_name = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_family = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_fhatername = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_codemelli = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_mahaltavalod = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_codeeghtesad = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_mahiat = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NoeKarbari = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Semat = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_NameSherkat = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_keshvar = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_ostan = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_shahrestan = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel15 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_shahr = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_mantaghe = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel17 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_makan = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel18 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Mahale = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel19 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_froshgah = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel20 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_noefaaliat = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel21 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Bime = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel22 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_Tahsilat = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel23 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_jodphone = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel24 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_homephone = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel25 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_mobile = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel26 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_bank = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel27 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_hesab = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel28 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_shomarekart1 = new Telerik.WinControls.UI.RadTextBox();
            this.Txt_shomarekart2 = new Telerik.WinControls.UI.RadTextBox();
            this.Txt_shomarekart3 = new Telerik.WinControls.UI.RadTextBox();
            this.Txt_shomarekart4 = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel29 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_shaba = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel30 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_BeginJob = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel31 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_EndJob = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel32 = new Telerik.WinControls.UI.RadLabel();
            this.Txt_adress = new Telerik.WinControls.UI.RadTextBox();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.radButton2 = new Telerik.WinControls.UI.RadButton();
            this.radGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.Controls.Add(this.radLabel1);
            this.radGroupBox1.Controls.Add(this.Txt_code);
            this.radGroupBox1.Controls.Add(this.radLabel2);
            this.radGroupBox1.Controls.Add(this.Txt_name);
            this.radGroupBox1.Controls.Add(this.radLabel3);
            this.radGroupBox1.Controls.Add(this.Txt_family);
            this.radGroupBox1.Controls.Add(this.radLabel4);
            this.radGroupBox1.Controls.Add(this.Txt_fhatername);
            this.radGroupBox1.Controls.Add(this.radLabel5);
            this.radGroupBox1.Controls.Add(this.Txt_codemelli);
            this.radGroupBox1.Controls.Add(this.radLabel6);
            this.radGroupBox1.Controls.Add(this.Txt_mahaltavalod);
            this.radGroupBox1.Controls.Add(this.radLabel7);
            this.radGroupBox1.Controls.Add(this.Txt_codeeghtesad);
            this.radGroupBox1.Controls.Add(this.radLabel8);
            this.radGroupBox1.Controls.Add(this.Txt_mahiat);
            this.radGroupBox1.Controls.Add(this.radLabel9);
            this.radGroupBox1.Controls.Add(this.Txt_NoeKarbari);
            this.radGroupBox1.Controls.Add(this.radLabel10);
            this.radGroupBox1.Controls.Add(this.Txt_Semat);
            this.radGroupBox1.Controls.Add(this.radLabel11);
            this.radGroupBox1.Controls.Add(this.Txt_NameSherkat);
            this.radGroupBox1.Controls.Add(this.radLabel12);
            this.radGroupBox1.Controls.Add(this.Txt_keshvar);
            this.radGroupBox1.Controls.Add(this.radLabel13);
            this.radGroupBox1.Controls.Add(this.Txt_ostan);
            this.radGroupBox1.Controls.Add(this.radLabel14);
            this.radGroupBox1.Controls.Add(this.Txt_shahrestan);
            this.radGroupBox1.Controls.Add(this.radLabel15);
            this.radGroupBox1.Controls.Add(this.Txt_shahr);
            this.radGroupBox1.Controls.Add(this.radLabel16);
            this.radGroupBox1.Controls.Add(this.Txt_mantaghe);
            this.radGroupBox1.Controls.Add(this.radLabel17);
            this.radGroupBox1.Controls.Add(this.Txt_makan);
            this.radGroupBox1.Controls.Add(this.radLabel18);
            this.radGroupBox1.Controls.Add(this.Txt_Mahale);
            this.radGroupBox1.Controls.Add(this.radLabel19);
            this.radGroupBox1.Controls.Add(this.Txt_froshgah);
            this.radGroupBox1.Controls.Add(this.radLabel20);
            this.radGroupBox1.Controls.Add(this.Txt_noefaaliat);
            this.radGroupBox1.Controls.Add(this.radLabel21);
            this.radGroupBox1.Controls.Add(this.Txt_Bime);
            this.radGroupBox1.Controls.Add(this.radLabel22);
            this.radGroupBox1.Controls.Add(this.Txt_Tahsilat);
            this.radGroupBox1.Controls.Add(this.radLabel23);
            this.radGroupBox1.Controls.Add(this.Txt_jodphone);
            this.radGroupBox1.Controls.Add(this.radLabel24);
            this.radGroupBox1.Controls.Add(this.Txt_homephone);
            this.radGroupBox1.Controls.Add(this.radLabel25);
            this.radGroupBox1.Controls.Add(this.Txt_mobile);
            this.radGroupBox1.Controls.Add(this.radLabel26);
            this.radGroupBox1.Controls.Add(this.Txt_bank);
            this.radGroupBox1.Controls.Add(this.radLabel27);
            this.radGroupBox1.Controls.Add(this.Txt_hesab);
            this.radGroupBox1.Controls.Add(this.radLabel28);
            this.radGroupBox1.Controls.Add(this.Txt_shomarekart1);
            this.radGroupBox1.Controls.Add(this.Txt_shomarekart2);
            this.radGroupBox1.Controls.Add(this.Txt_shomarekart3);
            this.radGroupBox1.Controls.Add(this.Txt_shomarekart4);
            this.radGroupBox1.Controls.Add(this.radLabel29);
            this.radGroupBox1.Controls.Add(this.Txt_shaba);
            this.radGroupBox1.Controls.Add(this.radLabel30);
            this.radGroupBox1.Controls.Add(this.Txt_BeginJob);
            this.radGroupBox1.Controls.Add(this.radLabel31);
            this.radGroupBox1.Controls.Add(this.Txt_EndJob);
            this.radGroupBox1.Controls.Add(this.radLabel32);
            this.radGroupBox1.Controls.Add(this.Txt_adress);
            this.radGroupBox1.Location = new System.Drawing.Point(10, 10);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(830, 390);
            this.radGroupBox1.TabIndex = 0;
            this.radGroupBox1.Text = "مشخصات شخص";
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(728, 28);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Text = "کد شخص";
            // 
            // Txt_code
            // 
            this.Txt_code.Location = new System.Drawing.Point(560, 25);
            this.Txt_code.Name = "Txt_code";
            this.Txt_code.ReadOnly = true;
            this.Txt_code.Size = new System.Drawing.Size(160, 24);
            this.Txt_code.TabIndex = 0;
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(728, 60);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Text = "نام";
            // 
            // Txt_name
            // 
            this.Txt_name.Location = new System.Drawing.Point(560, 57);
            this.Txt_name.Name = "Txt_name";
            this.Txt_name.Size = new System.Drawing.Size(160, 24);
            this.Txt_name.TabIndex = 1;
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(728, 92);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Text = "نام خانوادگی";
            // 
            // Txt_family
            // 
            this.Txt_family.Location = new System.Drawing.Point(560, 89);
            this.Txt_family.Name = "Txt_family";
            this.Txt_family.Size = new System.Drawing.Size(160, 24);
            this.Txt_family.TabIndex = 2;
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(728, 124);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Text = "نام پدر";
            // 
            // Txt_fhatername
            // 
            this.Txt_fhatername.Location = new System.Drawing.Point(560, 121);
            this.Txt_fhatername.Name = "Txt_fhatername";
            this.Txt_fhatername.Size = new System.Drawing.Size(160, 24);
            this.Txt_fhatername.TabIndex = 3;
            // 
            // radLabel5
            // 
            this.radLabel5.Location = new System.Drawing.Point(728, 156);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Text = "کد ملی";
            // 
            // Txt_codemelli
            // 
            this.Txt_codemelli.Location = new System.Drawing.Point(560, 153);
            this.Txt_codemelli.Name = "Txt_codemelli";
            this.Txt_codemelli.Size = new System.Drawing.Size(160, 24);
            this.Txt_codemelli.TabIndex = 4;
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(728, 188);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Text = "محل تولد";
            // 
            // Txt_mahaltavalod
            // 
            this.Txt_mahaltavalod.Location = new System.Drawing.Point(560, 185);
            this.Txt_mahaltavalod.Name = "Txt_mahaltavalod";
            this.Txt_mahaltavalod.Size = new System.Drawing.Size(160, 24);
            this.Txt_mahaltavalod.TabIndex = 5;
            // 
            // radLabel7
            // 
            this.radLabel7.Location = new System.Drawing.Point(728, 220);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Text = "کد اقتصادی";
            // 
            // Txt_codeeghtesad
            // 
            this.Txt_codeeghtesad.Location = new System.Drawing.Point(560, 217);
            this.Txt_codeeghtesad.Name = "Txt_codeeghtesad";
            this.Txt_codeeghtesad.Size = new System.Drawing.Size(160, 24);
            this.Txt_codeeghtesad.TabIndex = 6;
            // 
            // radLabel8
            // 
            this.radLabel8.Location = new System.Drawing.Point(728, 252);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Text = "ماهیت شخص";
            // 
            // Txt_mahiat
            // 
            this.Txt_mahiat.Location = new System.Drawing.Point(560, 249);
            this.Txt_mahiat.Name = "Txt_mahiat";
            this.Txt_mahiat.Size = new System.Drawing.Size(160, 24);
            this.Txt_mahiat.TabIndex = 7;
            this.Txt_mahiat.Items.Add("بدهکار تجاری");
            this.Txt_mahiat.Items.Add("بدهکار غیر تجاری");
            this.Txt_mahiat.Items.Add("بستانکار تجاری");
            this.Txt_mahiat.Items.Add("بستانکار غیر تجاری");
            this.Txt_mahiat.Items.Add("پرسنل");
            // 
            // radLabel9
            // 
            this.radLabel9.Location = new System.Drawing.Point(728, 284);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Text = "نوع کاربری";
            // 
            // Txt_NoeKarbari
            // 
            this.Txt_NoeKarbari.Location = new System.Drawing.Point(560, 281);
            this.Txt_NoeKarbari.Name = "Txt_NoeKarbari";
            this.Txt_NoeKarbari.Size = new System.Drawing.Size(160, 24);
            this.Txt_NoeKarbari.TabIndex = 8;
            this.Txt_NoeKarbari.Items.Add("خریدار");
            this.Txt_NoeKarbari.Items.Add("فروشنده");
            this.Txt_NoeKarbari.Items.Add("پرسنل");
            this.Txt_NoeKarbari.Items.Add("سرمایه گذار");
            this.Txt_NoeKarbari.Items.Add("سایر");
            // 
            // radLabel10
            // 
            this.radLabel10.Location = new System.Drawing.Point(728, 316);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Text = "سمت شخص";
            // 
            // Txt_Semat
            // 
            this.Txt_Semat.Location = new System.Drawing.Point(560, 313);
            this.Txt_Semat.Name = "Txt_Semat";
            this.Txt_Semat.Size = new System.Drawing.Size(160, 24);
            this.Txt_Semat.TabIndex = 9;
            // 
            // radLabel11
            // 
            this.radLabel11.Location = new System.Drawing.Point(728, 348);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Text = "نام شرکت";
            // 
            // Txt_NameSherkat
            // 
            this.Txt_NameSherkat.Location = new System.Drawing.Point(560, 345);
            this.Txt_NameSherkat.Name = "Txt_NameSherkat";
            this.Txt_NameSherkat.Size = new System.Drawing.Size(160, 24);
            this.Txt_NameSherkat.TabIndex = 10;
            // 
            // radLabel12
            // 
            this.radLabel12.Location = new System.Drawing.Point(458, 28);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.Text = "کشور";
            // 
            // Txt_keshvar
            // 
            this.Txt_keshvar.Location = new System.Drawing.Point(290, 25);
            this.Txt_keshvar.Name = "Txt_keshvar";
            this.Txt_keshvar.Size = new System.Drawing.Size(160, 24);
            this.Txt_keshvar.TabIndex = 11;
            // 
            // radLabel13
            // 
            this.radLabel13.Location = new System.Drawing.Point(458, 60);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.Text = "استان";
            // 
            // Txt_ostan
            // 
            this.Txt_ostan.Location = new System.Drawing.Point(290, 57);
            this.Txt_ostan.Name = "Txt_ostan";
            this.Txt_ostan.Size = new System.Drawing.Size(160, 24);
            this.Txt_ostan.TabIndex = 12;
            // 
            // radLabel14
            // 
            this.radLabel14.Location = new System.Drawing.Point(458, 92);
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.Text = "شهرستان";
            // 
            // Txt_shahrestan
            // 
            this.Txt_shahrestan.Location = new System.Drawing.Point(290, 89);
            this.Txt_shahrestan.Name = "Txt_shahrestan";
            this.Txt_shahrestan.Size = new System.Drawing.Size(160, 24);
            this.Txt_shahrestan.TabIndex = 13;
            // 
            // radLabel15
            // 
            this.radLabel15.Location = new System.Drawing.Point(458, 124);
            this.radLabel15.Name = "radLabel15";
            this.radLabel15.Text = "شهر";
            // 
            // Txt_shahr
            // 
            this.Txt_shahr.Location = new System.Drawing.Point(290, 121);
            this.Txt_shahr.Name = "Txt_shahr";
            this.Txt_shahr.Size = new System.Drawing.Size(160, 24);
            this.Txt_shahr.TabIndex = 14;
            // 
            // radLabel16
            // 
            this.radLabel16.Location = new System.Drawing.Point(458, 156);
            this.radLabel16.Name = "radLabel16";
            this.radLabel16.Text = "منطقه";
            // 
            // Txt_mantaghe
            // 
            this.Txt_mantaghe.Location = new System.Drawing.Point(290, 153);
            this.Txt_mantaghe.Name = "Txt_mantaghe";
            this.Txt_mantaghe.Size = new System.Drawing.Size(160, 24);
            this.Txt_mantaghe.TabIndex = 15;
            // 
            // radLabel17
            // 
            this.radLabel17.Location = new System.Drawing.Point(458, 188);
            this.radLabel17.Name = "radLabel17";
            this.radLabel17.Text = "مکان";
            // 
            // Txt_makan
            // 
            this.Txt_makan.Location = new System.Drawing.Point(290, 185);
            this.Txt_makan.Name = "Txt_makan";
            this.Txt_makan.Size = new System.Drawing.Size(160, 24);
            this.Txt_makan.TabIndex = 16;
            // 
            // radLabel18
            // 
            this.radLabel18.Location = new System.Drawing.Point(458, 220);
            this.radLabel18.Name = "radLabel18";
            this.radLabel18.Text = "محله";
            // 
            // Txt_Mahale
            // 
            this.Txt_Mahale.Location = new System.Drawing.Point(290, 217);
            this.Txt_Mahale.Name = "Txt_Mahale";
            this.Txt_Mahale.Size = new System.Drawing.Size(160, 24);
            this.Txt_Mahale.TabIndex = 17;
            // 
            // radLabel19
            // 
            this.radLabel19.Location = new System.Drawing.Point(458, 252);
            this.radLabel19.Name = "radLabel19";
            this.radLabel19.Text = "نام فروشگاه";
            // 
            // Txt_froshgah
            // 
            this.Txt_froshgah.Location = new System.Drawing.Point(290, 249);
            this.Txt_froshgah.Name = "Txt_froshgah";
            this.Txt_froshgah.Size = new System.Drawing.Size(160, 24);
            this.Txt_froshgah.TabIndex = 18;
            // 
            // radLabel20
            // 
            this.radLabel20.Location = new System.Drawing.Point(458, 284);
            this.radLabel20.Name = "radLabel20";
            this.radLabel20.Text = "نوع فعالیت";
            // 
            // Txt_noefaaliat
            // 
            this.Txt_noefaaliat.Location = new System.Drawing.Point(290, 281);
            this.Txt_noefaaliat.Name = "Txt_noefaaliat";
            this.Txt_noefaaliat.Size = new System.Drawing.Size(160, 24);
            this.Txt_noefaaliat.TabIndex = 19;
            // 
            // radLabel21
            // 
            this.radLabel21.Location = new System.Drawing.Point(458, 316);
            this.radLabel21.Name = "radLabel21";
            this.radLabel21.Text = "شماره بیمه";
            // 
            // Txt_Bime
            // 
            this.Txt_Bime.Location = new System.Drawing.Point(290, 313);
            this.Txt_Bime.Name = "Txt_Bime";
            this.Txt_Bime.Size = new System.Drawing.Size(160, 24);
            this.Txt_Bime.TabIndex = 20;
            // 
            // radLabel22
            // 
            this.radLabel22.Location = new System.Drawing.Point(458, 348);
            this.radLabel22.Name = "radLabel22";
            this.radLabel22.Text = "تحصیلات";
            // 
            // Txt_Tahsilat
            // 
            this.Txt_Tahsilat.Location = new System.Drawing.Point(290, 345);
            this.Txt_Tahsilat.Name = "Txt_Tahsilat";
            this.Txt_Tahsilat.Size = new System.Drawing.Size(160, 24);
            this.Txt_Tahsilat.TabIndex = 21;
            // 
            // radLabel23
            // 
            this.radLabel23.Location = new System.Drawing.Point(188, 28);
            this.radLabel23.Name = "radLabel23";
            this.radLabel23.Text = "تلفن محل کار";
            // 
            // Txt_jodphone
            // 
            this.Txt_jodphone.Location = new System.Drawing.Point(20, 25);
            this.Txt_jodphone.Name = "Txt_jodphone";
            this.Txt_jodphone.Size = new System.Drawing.Size(160, 24);
            this.Txt_jodphone.TabIndex = 22;
            // 
            // radLabel24
            // 
            this.radLabel24.Location = new System.Drawing.Point(188, 60);
            this.radLabel24.Name = "radLabel24";
            this.radLabel24.Text = "تلفن منزل";
            // 
            // Txt_homephone
            // 
            this.Txt_homephone.Location = new System.Drawing.Point(20, 57);
            this.Txt_homephone.Name = "Txt_homephone";
            this.Txt_homephone.Size = new System.Drawing.Size(160, 24);
            this.Txt_homephone.TabIndex = 23;
            // 
            // radLabel25
            // 
            this.radLabel25.Location = new System.Drawing.Point(188, 92);
            this.radLabel25.Name = "radLabel25";
            this.radLabel25.Text = "موبایل";
            // 
            // Txt_mobile
            // 
            this.Txt_mobile.Location = new System.Drawing.Point(20, 89);
            this.Txt_mobile.Name = "Txt_mobile";
            this.Txt_mobile.Size = new System.Drawing.Size(160, 24);
            this.Txt_mobile.TabIndex = 24;
            // 
            // radLabel26
            // 
            this.radLabel26.Location = new System.Drawing.Point(188, 124);
            this.radLabel26.Name = "radLabel26";
            this.radLabel26.Text = "نام بانک";
            // 
            // Txt_bank
            // 
            this.Txt_bank.Location = new System.Drawing.Point(20, 121);
            this.Txt_bank.Name = "Txt_bank";
            this.Txt_bank.Size = new System.Drawing.Size(160, 24);
            this.Txt_bank.TabIndex = 25;
            // 
            // radLabel27
            // 
            this.radLabel27.Location = new System.Drawing.Point(188, 156);
            this.radLabel27.Name = "radLabel27";
            this.radLabel27.Text = "شماره حساب";
            // 
            // Txt_hesab
            // 
            this.Txt_hesab.Location = new System.Drawing.Point(20, 153);
            this.Txt_hesab.Name = "Txt_hesab";
            this.Txt_hesab.Size = new System.Drawing.Size(160, 24);
            this.Txt_hesab.TabIndex = 26;
            // 
            // radLabel28
            // 
            this.radLabel28.Location = new System.Drawing.Point(188, 188);
            this.radLabel28.Name = "radLabel28";
            this.radLabel28.Text = "شماره کارت";
            // 
            // Txt_shomarekart1
            // 
            this.Txt_shomarekart1.Location = new System.Drawing.Point(20, 185);
            this.Txt_shomarekart1.Name = "Txt_shomarekart1";
            this.Txt_shomarekart1.MaxLength = 4;
            this.Txt_shomarekart1.Size = new System.Drawing.Size(37, 24);
            this.Txt_shomarekart1.TabIndex = 27;
            // 
            // Txt_shomarekart2
            // 
            this.Txt_shomarekart2.Location = new System.Drawing.Point(61, 185);
            this.Txt_shomarekart2.Name = "Txt_shomarekart2";
            this.Txt_shomarekart2.MaxLength = 4;
            this.Txt_shomarekart2.Size = new System.Drawing.Size(37, 24);
            this.Txt_shomarekart2.TabIndex = 28;
            // 
            // Txt_shomarekart3
            // 
            this.Txt_shomarekart3.Location = new System.Drawing.Point(102, 185);
            this.Txt_shomarekart3.Name = "Txt_shomarekart3";
            this.Txt_shomarekart3.MaxLength = 4;
            this.Txt_shomarekart3.Size = new System.Drawing.Size(37, 24);
            this.Txt_shomarekart3.TabIndex = 29;
            // 
            // Txt_shomarekart4
            // 
            this.Txt_shomarekart4.Location = new System.Drawing.Point(143, 185);
            this.Txt_shomarekart4.Name = "Txt_shomarekart4";
            this.Txt_shomarekart4.MaxLength = 4;
            this.Txt_shomarekart4.Size = new System.Drawing.Size(37, 24);
            this.Txt_shomarekart4.TabIndex = 30;
            // 
            // radLabel29
            // 
            this.radLabel29.Location = new System.Drawing.Point(188, 220);
            this.radLabel29.Name = "radLabel29";
            this.radLabel29.Text = "شماره شبا (IR)";
            // 
            // Txt_shaba
            // 
            this.Txt_shaba.Location = new System.Drawing.Point(20, 217);
            this.Txt_shaba.Name = "Txt_shaba";
            this.Txt_shaba.Size = new System.Drawing.Size(160, 24);
            this.Txt_shaba.TabIndex = 31;
            // 
            // radLabel30
            // 
            this.radLabel30.Location = new System.Drawing.Point(188, 252);
            this.radLabel30.Name = "radLabel30";
            this.radLabel30.Text = "تاریخ شروع کار";
            // 
            // Txt_BeginJob
            // 
            this.Txt_BeginJob.Location = new System.Drawing.Point(20, 249);
            this.Txt_BeginJob.Name = "Txt_BeginJob";
            this.Txt_BeginJob.Size = new System.Drawing.Size(160, 24);
            this.Txt_BeginJob.TabIndex = 32;
            // 
            // radLabel31
            // 
            this.radLabel31.Location = new System.Drawing.Point(188, 284);
            this.radLabel31.Name = "radLabel31";
            this.radLabel31.Text = "تاریخ پایان کار";
            // 
            // Txt_EndJob
            // 
            this.Txt_EndJob.Location = new System.Drawing.Point(20, 281);
            this.Txt_EndJob.Name = "Txt_EndJob";
            this.Txt_EndJob.Size = new System.Drawing.Size(160, 24);
            this.Txt_EndJob.TabIndex = 33;
            // 
            // radLabel32
            // 
            this.radLabel32.Location = new System.Drawing.Point(188, 316);
            this.radLabel32.Name = "radLabel32";
            this.radLabel32.Text = "ادرس";
            // 
            // Txt_adress
            // 
            this.Txt_adress.Location = new System.Drawing.Point(20, 313);
            this.Txt_adress.Name = "Txt_adress";
            this.Txt_adress.Multiline = true;
            this.Txt_adress.Size = new System.Drawing.Size(160, 56);
            this.Txt_adress.TabIndex = 34;
            // 
            // radButton1
            // 
            this.radButton1.Location = new System.Drawing.Point(10, 410);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(160, 30);
            this.radButton1.TabIndex = 1;
            this.radButton1.Text = "ثبت اطلاعات";
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // radButton2
            // 
            this.radButton2.Location = new System.Drawing.Point(10, 410);
            this.radButton2.Name = "radButton2";
            this.radButton2.Size = new System.Drawing.Size(160, 30);
            this.radButton2.TabIndex = 2;
            this.radButton2.Text = "ثبت ویرایش";
            this.radButton2.Visible = false;
            this.radButton2.Click += new System.EventHandler(this.radButton2_Click);
            // 
            // user
            // 
            this.ClientSize = new System.Drawing.Size(850, 450);
            this.Controls.Add(this.radGroupBox1);
            this.Controls.Add(this.radButton1);
            this.Controls.Add(this.radButton2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "user";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "مشخصات شخص";
            this.Load += new System.EventHandler(this.user_Load);
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
