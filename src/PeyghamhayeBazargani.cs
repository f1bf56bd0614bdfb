/*
 * The commercial messages window: lists the messages of Table_Message (text, receiver, sender,
 * date and time sent), the newest first. Nothing else in the program tells what the window holds.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class PeyghamhayeBazargani : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// The four login fields must be filled before the form loads.
        /// </summary>
        public string SERVER = "", BANK = "", USER = "", PASSWORD = "";

        public PeyghamhayeBazargani()
        {
            InitializeComponent();
        }

        private void PeyghamhayeBazargani_Load(object sender, EventArgs e)
        {
            try
            {
                SqlConnection con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                // ROW_NUMBER uses the same order as the outer ORDER BY, so row 1 is the highest
                // ID; the aliases become the Persian column headers.
                SqlDataAdapter da = new SqlDataAdapter("select ROW_NUMBER() over(order by ID desc) as 'ردیف',Message as 'متن پیغام',Name as 'گیرنده',NameFerestande as 'فرستنده',Begindata as 'تاریخ',BeginTime as 'ساعت' from Table_Message order by ID desc", con);
                DataTable dt = new DataTable();
                da.Fill(dt);
                GV_Peygham.DataSource = dt;
                for (int i = 0; i < GV_Peygham.Columns.Count; i++)
                {
                    GV_Peygham.Columns[i].TextAlignment = ContentAlignment.MiddleCenter;
                }
                // Column 1 is the message text, since column 0 holds the row number; it is widened
                // to 400.
                GV_Peygham.Columns[1].Width = 400;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
