/*
 * Every part of the form comes from the one column list Sotoon. The constructor turns the list
 * into rows of a label and a text box. Load fills those boxes either from the stored row or with a
 * fresh key. The save builds its SQL column by column from the same list. Box finds a column's
 * text box by name. The Code property supplies the key to edit, and a subclass can override it to
 * return its own field.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    /// <summary>
    /// Defines a card reader (POS terminal) in Tbl_Dastgah_Poz: its serial, support company, terminal
    /// and acceptor numbers, the bank account it pays into and the person in charge. With amalgar "2"
    /// it edits the terminal whose CodeDastgah is CodeDastgah; otherwise it adds one under the next code.
    /// The form is one labelled box a column (Txt_ and the column's name), the code first and read-only,
    /// the name second; Add_Khodro is this form over its own table and columns.
    /// </summary>
    public partial class Add_DastgahPose : RadForm
    {
        /// <summary>
        /// The caller sets these before showing the form, and Connection joins them into a
        /// connection string each time it opens one.
        /// </summary>
        public string SERVER, BANK, USER, PASSWORD;
        /// <summary>
        /// "2" selects editing for both load and save; any other value, null included, adds a row.
        /// </summary>
        public string amalgar;
        /// <summary>
        /// Only read through Code, so a subclass that overrides Code ignores this field.
        /// </summary>
        public int CodeDastgah;

        private readonly string Jadval, Onvan;
        /// <summary>
        /// Column names in form order: index 0 is the key and index 1 the required name, and each
        /// name labels a text box and a SQL parameter.
        /// </summary>
        private readonly string[] Sotoon;

        public Add_DastgahPose()
            : this("Tbl_Dastgah_Poz", "دستگاه",
                new[] { "CodeDastgah", "NameDastgah", "Serial", "Poshtiban", "Terminal", "Pazirande", "NameBank", "CodeBank", "NameHesab", "CodeMasool", "NameMasool" },
                new[] { "کد دستگاه", "نام دستگاه", "سریال", "پشتیبان", "شماره ترمینال", "شماره پذیرنده", "نام بانک", "کد بانک", "نام حساب", "کد مسئول", "نام مسئول" })
        {
        }

        protected Add_DastgahPose(string jadval, string onvan, string[] sotoon, string[] onvanha)
        {
            // This must run first because it creates Btn_Sabt, which the layout lines below move
            // and relabel.
            this.InitializeComponent();
            Jadval = jadval;
            Onvan = onvan;
            Sotoon = sotoon;
            SuspendLayout();
            // Rows are 32 pixels apart: with 11 columns the last box sits at y 13+320=333, the
            // button at 20+352=372 and the client height at 65+352=417. onvanha needs at least as
            // many entries as sotoon.
            for (int i = 0; i < sotoon.Length; i++)
            {
                Controls.Add(new RadLabel { Name = "LBL_" + sotoon[i], AutoSize = false, TextAlign = System.Drawing.ContentAlignment.MiddleRight, Location = new System.Drawing.Point(290, 15 + 32 * i), Size = new System.Drawing.Size(120, 20), Text = onvanha[i] });
                // Only the key box is read-only, since its value comes from the database on load.
                Controls.Add(new RadTextBox { Name = "Txt_" + sotoon[i], Location = new System.Drawing.Point(20, 13 + 32 * i), Size = new System.Drawing.Size(260, 24), ReadOnly = i == 0 });
            }
            Btn_Sabt.Location = new System.Drawing.Point(20, 20 + 32 * sotoon.Length);
            Btn_Sabt.Text = "ثبت " + onvan;
            // The boxes get no TabIndex here, and the button's index is placed after all of them.
            Btn_Sabt.TabIndex = sotoon.Length;
            ClientSize = new System.Drawing.Size(420, 65 + 32 * sotoon.Length);
            ResumeLayout(false);
        }

        /// <summary>The code of the row to edit.</summary>
        protected virtual int Code
        {
            get { return CodeDastgah; }
        }

        private SqlConnection Connection()
        {
            return new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
        }

        private RadTextBox Box(string sotoon)
        {
            // Finds the box by its Name among the form's own controls; a name with no box gives
            // null.
            return (RadTextBox)Controls["Txt_" + sotoon];
        }

        private void Add_DastgahPose_Load(object sender, EventArgs e)
        {
            try
            {
                SqlConnection con = Connection();
                con.Open();
                // When adding, the key is the largest stored key read as a float, plus one: keys 3
                // and 12 give 13, and an empty table gives 0+1=1.
                if (amalgar == "2")
                {
                    // Columns come back in Sotoon order, so dr[i] fills the box for Sotoon[i];
                    // when no row matches, the boxes stay empty.
                    SqlCommand cmd = new SqlCommand("select " + string.Join(",", Sotoon) + " from " + Jadval + " where " + Sotoon[0] + "=@Code", con);
                    cmd.Parameters.AddWithValue("@Code", Code.ToString());
                    IDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                        for (int i = 0; i < Sotoon.Length; i++)
                            Box(Sotoon[i]).Text = dr[i].ToString();
                }
                else
                    Box(Sotoon[0]).Text = new SqlCommand("select COALESCE(MAX(convert(float, " + Sotoon[0] + ")),0)+1 from " + Jadval, con).ExecuteScalar().ToString();
                con.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Btn_Sabt_Click(object sender, EventArgs e)
        {
            // Only the name box is checked, and without trimming, so a name of only spaces passes.
            if (Box(Sotoon[1]).Text == "")
            {
                MessageBox.Show("لطفا نام " + Onvan + " را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                SqlConnection con = Connection();
                con.Open();
                // The update sets every column but the key and matches on the key box, so the
                // stored key never changes.
                SqlCommand cmd = new SqlCommand(amalgar == "2"
                    ? "update " + Jadval + " set " + string.Join(",", Sotoon.Skip(1).Select(s => s + "=@" + s)) + " where " + Sotoon[0] + "=@" + Sotoon[0]
                    : "insert into " + Jadval + " (" + string.Join(",", Sotoon) + ") values (" + string.Join(",", Sotoon.Select(s => "@" + s)) + ")", con);
                // Every column becomes a text parameter, the key included, which the update uses
                // in its WHERE clause.
                foreach (string s in Sotoon)
                    cmd.Parameters.AddWithValue("@" + s, Box(s).Text);
                cmd.ExecuteNonQuery();
                con.Close();
                MessageBox.Show(Onvan + " با موفقیت ثبت گردید");
                // The form closes only after the command succeeds; on an error the catch keeps it
                // open with its input.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
