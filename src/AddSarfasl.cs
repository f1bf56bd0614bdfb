/*
 * Adds an account heading (سرفصل) to Table_Sarfasl_Hesab, adds a sub-heading under CodeHesab, or
 * renames CodeHesab; Titr1 picks which. A heading has PerimeryKey '1', Code '0' and sath '0'. A
 * sub-heading has Code = its parent's ID and sath one more than the parent's. ValueCode is the
 * path of IDs from the top heading down to the account itself ("4/9/12"), the path the posting
 * code adds each voucher line along.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    public partial class AddSarfasl : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Btn_Sabt_Click joins these four values into the SQL Server connection string, so the
        /// caller must set them before showing the form.
        /// </summary>
        public string SERVER = "", BANK = "", PASSWORD = "", USER = "";
        /// <summary>"ایجاد سرفصل جدید", "ایجاد زیر سرفصل جدید" or "ویرایش سرفصل".</summary>
        public string Titr1 = "";
        /// <summary>ID and name of the account selected in the heading grid.</summary>
        public string CodeHesab = "", NameHesab = "";

        public AddSarfasl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs after the caller has set Titr1, CodeHesab and NameHesab. For a new top heading,
        /// neither branch matches, so LBL_Sarfasl keeps its empty text and the name box starts
        /// empty.
        /// </summary>
        private void AddSarfasl_Load(object sender, EventArgs e)
        {
            this.Text = Titr1;
            LBL_Titr.Text = Titr1;
            if (Titr1 == "ایجاد زیر سرفصل جدید")
            {
                LBL_Sarfasl.Text = "زیر مجموعه: " + CodeHesab + " - " + NameHesab;
            }
            if (Titr1 == "ویرایش سرفصل")
            {
                LBL_Sarfasl.Text = "سرفصل: " + CodeHesab;
                Txt_NameSarfasl.Text = NameHesab;
            }
        }

        private void Btn_Sabt_Click(object sender, EventArgs e)
        {
            // Only a blank or all-space name is refused. The update and the insert both store the
            // trimmed name.
            if (Txt_NameSarfasl.Text.Trim() == "")
            {
                MessageBox.Show("لطفا نام سرفصل را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                SqlConnection con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                con.Open();
                if (Titr1 == "ویرایش سرفصل")
                {
                    SqlCommand cmd = new SqlCommand("update Table_Sarfasl_Hesab set Name=@Name where ID=@ID", con);
                    cmd.Parameters.AddWithValue("@Name", Txt_NameSarfasl.Text.Trim());
                    // A CodeHesab that is not a whole number throws here. The catch below shows
                    // the error, and the form stays open.
                    cmd.Parameters.AddWithValue("@ID", int.Parse(CodeHesab));
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // These defaults describe a top heading. With masir empty, the heading's
                    // ValueCode becomes just its own ID.
                    string code = "0", perimeryKey = "1", masir = "";
                    int sath = 0;
                    if (Titr1 == "ایجاد زیر سرفصل جدید")
                    {
                        SqlCommand parent = new SqlCommand("select sath,ValueCode from Table_Sarfasl_Hesab where ID=@ID", con);
                        parent.Parameters.AddWithValue("@ID", int.Parse(CodeHesab));
                        SqlDataReader dr = parent.ExecuteReader();
                        // If no row has the parent's ID, the loop never runs: sath ends at 1 after
                        // the increment, and ValueCode is only the new ID. For example, parent
                        // sath 1 and ValueCode "4/9" give sath 2 and masir "4/9/".
                        while (dr.Read())
                        {
                            // A NULL or non-numeric parent sath makes TryParse set sath to 0, so
                            // the child gets level 1.
                            int.TryParse(dr[0].ToString(), out sath);
                            masir = dr[1].ToString() + "/";
                        }
                        // The reader is closed before the next commands run, because one
                        // connection cannot run another command while a reader is still open on
                        // it.
                        dr.Close();
                        code = CodeHesab;
                        perimeryKey = "0";
                        sath++;
                    }
                    // The path ends with the row's own ID, which exists only after the insert.
                    // ValueCode is therefore written as '-' first and replaced by the update
                    // below.
                    SqlCommand insert = new SqlCommand("insert into Table_Sarfasl_Hesab (Name,Code,sath,PerimeryKey,ValueCode) values (@Name,@Code,@sath,@PerimeryKey,N'-')", con);
                    insert.Parameters.AddWithValue("@Name", Txt_NameSarfasl.Text.Trim());
                    insert.Parameters.AddWithValue("@Code", code);
                    insert.Parameters.AddWithValue("@sath", sath.ToString());
                    insert.Parameters.AddWithValue("@PerimeryKey", perimeryKey);
                    insert.ExecuteNonQuery();
                    // Takes the largest ID among rows with this name under this parent. The same
                    // name used twice under one parent still yields a single ID.
                    SqlCommand last = new SqlCommand("select max(ID) from Table_Sarfasl_Hesab where Name=@Name and Code=@Code", con);
                    last.Parameters.AddWithValue("@Name", Txt_NameSarfasl.Text.Trim());
                    last.Parameters.AddWithValue("@Code", code);
                    string id = last.ExecuteScalar().ToString();
                    SqlCommand path = new SqlCommand("update Table_Sarfasl_Hesab set ValueCode=@ValueCode where ID=@ID", con);
                    // For example, masir "4/9/" plus id "12" gives "4/9/12"; a top heading with id
                    // "12" gets just "12".
                    path.Parameters.AddWithValue("@ValueCode", masir + id);
                    path.Parameters.AddWithValue("@ID", int.Parse(id));
                    path.ExecuteNonQuery();
                }
                con.Close();
                // The form is closed only when every statement has succeeded.
                this.Close();
            }
            catch (Exception ex)
            {
                // Any failing step ends up here. The statements do not share a transaction, so
                // steps that already ran stay in the table.
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
