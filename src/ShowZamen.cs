/*
 * Dialog listing the guarantee entries (Tbl_EtelaatTazmin) of one person's guarantors (Tbl_Tazamin
 * with CodeShakhs = Sharik). An entry can be marked returned (Odat=1, the main window's GV_ODAT) or
 * deleted; a guarantor left with no entry goes back to SabtEtelaat=0. The main window fills the
 * public fields before ShowDialog and reloads its guarantee grids afterwards.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    public partial class ShowZamen : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// These are set by the caller before the dialog loads; Connection builds a new connection
        /// string from them on every call.
        /// </summary>
        public string SERVER = "", BANK = "", PASSWORD = "", USER = "";
        /// <summary>
        /// The person code, compared with Tbl_Tazamin.CodeShakhs and sent as a string.
        /// </summary>
        public int Sharik;
        public string NAMESharik = "";
        public string Namekarbar = "";
        public string CodeKarbar;

        public ShowZamen()
        {
            InitializeComponent();
        }

        private SqlConnection Connection()
        {
            return new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
        }

        private void ShowZamen_Load(object sender, EventArgs e)
        {
            Lbl_NameSharik.Text = "تضامین " + NAMESharik;
            LoadZamen();
        }

        /// <summary>
        /// Joins guarantors to their entries on CodeZamen and lists both held and returned entries,
        /// with the CASE turning Odat into a status text. It runs on load and after each successful
        /// Run, so the grid always shows the current rows.
        /// </summary>
        private void LoadZamen()
        {
            try
            {
                SqlCommand cmd = new SqlCommand("Select ROW_NUMBER() over(order by Tbl_EtelaatTazmin.ID) AS 'ردیف',Tbl_EtelaatTazmin.ID as 'کد تضمین',Tbl_Tazamin.CodeZamen as 'کد ضامن',NameZamen as 'نام ضامن',Family as 'نام خانوادگی ضامن',Nesbat as 'نسبت',MalekTazmin as 'مالک تضمین',NoeTazmin as 'نوع تضمین',MablaghTazmin as 'مبلغ ضمانت',Resid as 'تاریخ سر رسید',Shomare as 'شماره',ShomareSanad as 'شماره سند',Tozihat as 'توضیحات',CASE WHEN Odat=1 THEN N'عودت شده' ELSE N'نزد شرکت' END as 'وضعیت' From Tbl_Tazamin,Tbl_EtelaatTazmin where Tbl_Tazamin.CodeZamen=Tbl_EtelaatTazmin.CodeZamen and Tbl_Tazamin.CodeShakhs=@CodeShakhs", Connection());
                cmd.Parameters.AddWithValue("@CodeShakhs", Sharik.ToString());
                DataTable dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);
                GV_ShowZamen.DataSource = dt;
                // Column indexes follow the select list: 0 is the row number, 1 the entry ID, 2
                // the guarantor code and 8 the amount. Reordering the select breaks these lines
                // and Run's Cells[1] and Cells[2].
                GV_ShowZamen.Columns[0].Width = 50;
                // For example, 1500000 shows as "1,500,000 " with the culture's group separator,
                // and a zero amount shows as blank, because the format has only # digits.
                GV_ShowZamen.Columns[8].FormatString = "{0:#,###} ";
                for (int i = 0; i < GV_ShowZamen.Columns.Count; i++)
                    GV_ShowZamen.Columns[i].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Asks, then runs sql with the selected entry's ID (@ID) and guarantor code (@CodeZamen).</summary>
        private bool Run(string question, string sql)
        {
            // The grid allows one selection only, so SelectedRows[0] is the single chosen entry.
            if (GV_ShowZamen.SelectedRows.Count == 0)
            {
                MessageBox.Show("لطفا تضمین مورد نظر را انتخاب نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (MessageBox.Show(question, "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return false;
            try
            {
                SqlConnection con = Connection();
                con.Open();
                SqlCommand cmd = new SqlCommand(sql, con);
                // Both parameters are always added; the update uses only @ID, while the delete
                // batch uses @CodeZamen as well.
                cmd.Parameters.AddWithValue("@ID", GV_ShowZamen.SelectedRows[0].Cells[1].Value);
                cmd.Parameters.AddWithValue("@CodeZamen", GV_ShowZamen.SelectedRows[0].Cells[2].Value);
                cmd.ExecuteNonQuery();
                con.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning false skips the reload and the caller's success message.
                return false;
            }
            LoadZamen();
            return true;
        }

        private void Btn_Odat_Click(object sender, EventArgs e)
        {
            // Only Odat changes, so the entry stays listed with its status text switched to
            // returned.
            Run("آیا تضمین انتخابی عودت داده شود ؟", "update Tbl_EtelaatTazmin set Odat=1 where ID=@ID");
        }

        private void Btn_Hazf_Click(object sender, EventArgs e)
        {
            // The batch deletes the entry, then resets SabtEtelaat only when no entry with that
            // CodeZamen is left. For example, for a guarantor with two entries, deleting one keeps
            // the flag as it is, and deleting the second sets it to 0.
            if (Run("آیا از حذف اطلاعات مورد نظر اطمینان دارید ؟", "delete from Tbl_EtelaatTazmin where ID=@ID; update Tbl_Tazamin set SabtEtelaat=0 where CodeZamen=@CodeZamen and CodeZamen not in (select CodeZamen from Tbl_EtelaatTazmin)"))
                MessageBox.Show("اطلاعات با موفقیت حذف گردید");
        }
    }
}
