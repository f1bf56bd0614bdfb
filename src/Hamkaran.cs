/*
 * Shows, in a read-only grid, the Tbl_USER rows whose Hamkar equals the person number Sharik,
 * numbered by ID and with Persian column headings. The caller sets the four connection fields and
 * Sharik before the form loads. Loading runs the query through an adapter and reports any failure
 * in a message box instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    /// <summary>Lists the partners of the person whose Tbl_USER ID is Sharik: the rows whose Hamkar is that ID.</summary>
    public partial class Hamkaran : RadForm
    {
        public string SERVER;
        public string BANK;
        public string USER;
        public string PASSWORD;
        public int Sharik;

        public Hamkaran()
        {
            this.InitializeComponent();
        }

        private void Hamkaran_Load(object sender, EventArgs e)
        {
            try
            {
                SqlConnection con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                SqlDataAdapter da = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,ID as 'کد شخص',NAME as 'نام',FAMILY as 'نام خانوادگی',Semat as 'سمت',NameSherkat as 'نام شرکت',JOBPHONE as 'تلفن محل کار',MOBILE as 'موبایل',ADRESS as 'آدرس' From Tbl_USER where Hamkar=@Hamkar", con);
                // With Sharik left at its default of 0, the query looks for rows whose Hamkar is
                // 0.
                da.SelectCommand.Parameters.AddWithValue("@Hamkar", Sharik.ToString());
                DataTable DT = new DataTable();
                da.Fill(DT);
                GV_Hamkaran.DataSource = DT;
                // The grid builds its columns from DT when DataSource is set, so centering has to
                // come after the bind, and it covers every column including ROW.
                for (int i = 0; i < GV_Hamkaran.Columns.Count; i++)
                {
                    GV_Hamkaran.Columns[i].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
