namespace WELSATRA
{
    public partial class MainForm
    {
        private Telerik.WinControls.UI.RadTextBox radTextBox51;
        private BPersianCalender.BPersianCalenderTextBox bPersianCalenderTextBox9;
        private Telerik.WinControls.UI.RadTextBox radTextBox50;
        private Telerik.WinControls.UI.RadTextBox radTextBox4;

        private void bPersianCalenderTextBox9_TextChanged(object sender, System.EventArgs e)
        {
            radTextBox4.Text = bPersianCalenderTextBox9.Text;
        }

        private void radTextBox50_TextChanged(object sender, System.EventArgs e)
        {
            System.Data.SqlClient.SqlConnection objcon = new System.Data.SqlClient.SqlConnection();
            try
            {

                if (NoeKarbar != "1")
                {
                    objcon = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    objcon = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }

                objcon.Open();

                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("Select Tarikh as 'تاریخ ثبت',ShomareSanad as 'شماره سند',ShomareFactor as 'شماره فاکتور',NameMoshtari as 'نام خریدار',NameVizitor as 'نام ویزیتور',THKFD as 'درصد تخفیف کلی فاکتور',THKFM as 'مبلغ تخفیف کلی فاکتور',DSF as 'درصد سود فاکتور',MSD as 'مبلغ سود فاکتور',MablaghNahaee as 'مبلغ فاکتور',Karbar as 'اقدام کننده',HadeMojazT as 'حد مجاز تسویه',Vaziat as 'اخرین وضعیت',NameMasoolPakhsh as 'نام مسئول پخش',ShomareListPakhsh as 'شماره لیست پخش' from Tbl_ForoshKalaha where Vaziat=N" + "'پیش فاکتور'" + " and SHfactor=@SHfactor", objcon);
                da.SelectCommand.Parameters.AddWithValue("@SHfactor", int.Parse(radTextBox50.Text).ToString());
                System.Data.DataTable data = new System.Data.DataTable();
                da.Fill(data);
                Gv_PishFactor.DataSource = data;
                objcon.Close();
                Gv_PishFactor.Columns[0].Width = 80;
                Gv_PishFactor.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[1].Width = 100;
                Gv_PishFactor.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[2].Width = 100;
                Gv_PishFactor.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[3].Width = 100;
                Gv_PishFactor.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[4].Width = 100;
                Gv_PishFactor.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[5].Width = 120;
                Gv_PishFactor.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[6].Width = 120;
                Gv_PishFactor.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[7].Width = 100;
                Gv_PishFactor.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[8].Width = 120;
                Gv_PishFactor.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[9].Width = 100;
                Gv_PishFactor.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[10].Width = 100;
                Gv_PishFactor.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[11].Width = 100;
                Gv_PishFactor.Columns[11].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[12].Width = 150;
                Gv_PishFactor.Columns[12].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[13].Width = 150;
                Gv_PishFactor.Columns[13].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[14].Width = 80;
                Gv_PishFactor.Columns[14].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[15].Width = 100;
                Gv_PishFactor.Columns[15].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                
            }
            catch 
            { }
            finally
            {
                objcon.Dispose();
            }
        }
        private void radTextBox51_TextChanged(object sender, System.EventArgs e)
        {
            System.Data.SqlClient.SqlConnection objcon = new System.Data.SqlClient.SqlConnection();
            try
            {

                if (NoeKarbar != "1")
                {
                    objcon = new System.Data.SqlClient.SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                }
                if (NoeKarbar == "1")
                {
                    objcon = new System.Data.SqlClient.SqlConnection("Data Source=" + MANAGESERVER + ";Initial Catalog=" + MANAGEBANK + ";User ID=" + MANAGEUSER + ";Password=" + MANAGEPASSWORD + ";");
                }

                objcon.Open();

                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("Select Tarikh as 'تاریخ ثبت',ShomareSanad as 'شماره سند',ShomareFactor as 'شماره فاکتور',NameMoshtari as 'نام خریدار',NameVizitor as 'نام ویزیتور',THKFD as 'درصد تخفیف کلی فاکتور',THKFM as 'مبلغ تخفیف کلی فاکتور',DSF as 'درصد سود فاکتور',MSD as 'مبلغ سود فاکتور',MablaghNahaee as 'مبلغ فاکتور',Karbar as 'اقدام کننده',HadeMojazT as 'حد مجاز تسویه',Vaziat as 'اخرین وضعیت',NameMasoolPakhsh as 'نام مسئول پخش',ShomareListPakhsh as 'شماره لیست پخش' from Tbl_ForoshKalaha where Vaziat=N" + "'پیش فاکتور'" + " and NameVizitor=@NameVizitor", objcon);
                da.SelectCommand.Parameters.AddWithValue("@NameVizitor", radTextBox51.Text);
                System.Data.DataTable data = new System.Data.DataTable();
                da.Fill(data);
                Gv_PishFactor.DataSource = data;
                objcon.Close();
                Gv_PishFactor.Columns[0].Width = 80;
                Gv_PishFactor.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[1].Width = 100;
                Gv_PishFactor.Columns[1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[2].Width = 100;
                Gv_PishFactor.Columns[2].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[3].Width = 100;
                Gv_PishFactor.Columns[3].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[4].Width = 100;
                Gv_PishFactor.Columns[4].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[5].Width = 120;
                Gv_PishFactor.Columns[5].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[6].Width = 120;
                Gv_PishFactor.Columns[6].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[7].Width = 100;
                Gv_PishFactor.Columns[7].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[8].Width = 120;
                Gv_PishFactor.Columns[8].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[9].Width = 100;
                Gv_PishFactor.Columns[9].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[10].Width = 100;
                Gv_PishFactor.Columns[10].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[11].Width = 100;
                Gv_PishFactor.Columns[11].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[12].Width = 150;
                Gv_PishFactor.Columns[12].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[13].Width = 150;
                Gv_PishFactor.Columns[13].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[14].Width = 80;
                Gv_PishFactor.Columns[14].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                Gv_PishFactor.Columns[15].Width = 100;
                Gv_PishFactor.Columns[15].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                objcon.Dispose();
            }




        }
    }
}
