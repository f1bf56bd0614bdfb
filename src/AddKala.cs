/*
 * Defines a goods item (Code empty) or edits one (Code "1", the item's code in Codekala). The
 * definition goes into Tbl_TarifKala, which the invoices, receipts and orders read (warehouse,
 * group, packaging counts, pricing method), and into the item's stock rows in Tbl_Mojoodi_Kalaha,
 * from which the main window's goods list is summed. The caller fills the database login and
 * shows it modally, then reloads its list.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    public partial class AddKala : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Connection settings that the caller fills before showing the form. Connection() joins
        /// them into a SQL Server connection string, so all four must be set before Load runs.
        /// </summary>
        public string SERVER = "", BANK = "", PASSWORD = "", USER = "";
        /// <summary>"1": edit the item Codekala; otherwise a new item.</summary>
        public string Code = "";
        /// <summary>
        /// The item to load when Code is "1". Load copies it into Txt_CodeKala, and the save reads
        /// the code from that text box, not from this field.
        /// </summary>
        public string Codekala = "";

        public AddKala()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each call returns a new, closed connection, which the caller opens and closes itself.
        /// </summary>
        private SqlConnection Connection()
        {
            return new SqlConnection("Data Source=" + this.SERVER + ";Initial Catalog=" + this.BANK + ";User ID=" + this.USER + ";Password=" + this.PASSWORD + ";");
        }

        /// <summary>Lists the warehouses and groups; loads the item to edit, or gives a new item the next code.</summary>
        private void AddKala_Load(object sender, EventArgs e)
        {
            // Any failure shows the full exception text and leaves the lists and fields as far as
            // they were filled.
            try
            {
                SqlConnection conn = Connection();
                conn.Open();
                // The drop-downs hold names only. The save turns the chosen names back into codes
                // through CodeOf.
                IDataReader dr = new SqlCommand("Select NameAnbar From Tbl_Anbar", conn).ExecuteReader();
                while (dr.Read())
                    Txt_NameAnbar.Items.Add(dr[0].ToString());
                // The connection string does not enable multiple active result sets, so each
                // reader must be closed before the next command runs on the same connection.
                dr.Close();
                dr = new SqlCommand("Select NameGroup From Tbl_KalaGroup", conn).ExecuteReader();
                while (dr.Read())
                    Txt_GroupKala.Items.Add(dr[0].ToString());
                dr.Close();
                // Edit mode: the stored definition fills the fields, and saving later overwrites
                // the same CodeKala.
                if (Code == "1")
                {
                    SqlCommand cmd = new SqlCommand("Select NameKala,NameAnbar,NameGorohKala,NoeBasteBandi,palet,karton,baste,tedad,RaveshGheimatGozari From Tbl_TarifKala Where CodeKala=@CodeKala", conn);
                    cmd.Parameters.AddWithValue("@CodeKala", Codekala);
                    dr = cmd.ExecuteReader();
                    // If several rows share the code, the last one's values stay. If none match,
                    // the fields stay empty, but Txt_CodeKala still shows Codekala.
                    while (dr.Read())
                    {
                        Txt_NameKala.Text = dr[0].ToString();
                        Txt_NameAnbar.Text = dr[1].ToString();
                        Txt_GroupKala.Text = dr[2].ToString();
                        Txt_NoeBasteBandi.Text = dr[3].ToString();
                        Txt_Palet.Text = dr[4].ToString();
                        Txt_Karton.Text = dr[5].ToString();
                        Txt_Baste.Text = dr[6].ToString();
                        Txt_Tedad.Text = dr[7].ToString();
                        Txt_Ravesh.Text = dr[8].ToString();
                    }
                    dr.Close();
                    Txt_CodeKala.Text = Codekala;
                }
                else
                {
                    // New code: the largest numeric CodeKala plus one, with non-numeric codes
                    // skipped. For example, codes "3", "12" and "A7" give 13, and an empty table
                    // gives 1.
                    int akhar = 0, code;
                    dr = new SqlCommand("Select CodeKala From Tbl_TarifKala", conn).ExecuteReader();
                    while (dr.Read())
                        if (int.TryParse(dr[0].ToString(), out code) && code > akhar)
                            akhar = code;
                    dr.Close();
                    Txt_CodeKala.Text = (akhar + 1).ToString();
                }
                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>The code of the row of table whose nameColumn is name, or null.</summary>
        private static string CodeOf(SqlConnection conn, string table, string codeColumn, string nameColumn, string name)
        {
            SqlCommand cmd = new SqlCommand("Select " + codeColumn + " From " + table + " Where " + nameColumn + "=@Name", conn);
            cmd.Parameters.AddWithValue("@Name", name);
            object code = cmd.ExecuteScalar();
            return code == null || code == DBNull.Value ? null : code.ToString();
        }

        /// <summary>Saves the definition and the item's stock rows, then closes.</summary>
        private void Btn_Sabt_Click(object sender, EventArgs e)
        {
            // The required fields are checked in order, and the first empty one stops the save
            // with a warning.
            if (Txt_NameKala.Text == "")
            {
                MessageBox.Show("لطفا نام کالا را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Txt_NameAnbar.Text == "")
            {
                MessageBox.Show("لطفا انبار کالا را انتخاب نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Txt_GroupKala.Text == "")
            {
                MessageBox.Show("لطفا گروه کالا را انتخاب نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Txt_NoeBasteBandi.Text == "")
            {
                MessageBox.Show("لطفا نوع بسته بندی را انتخاب نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Txt_Ravesh.Text == "")
            {
                MessageBox.Show("لطفا روش قیمت گذاری را انتخاب نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int palet, karton, baste, tedad;
            // All four counts must parse as integers, so an empty box fails here.
            if (!int.TryParse(Txt_Palet.Text, out palet) || !int.TryParse(Txt_Karton.Text, out karton) || !int.TryParse(Txt_Baste.Text, out baste) || !int.TryParse(Txt_Tedad.Text, out tedad))
            {
                MessageBox.Show("لطفا تعداد های بسته بندی را به عدد وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Units in one package of the top level: the product of the counts that are used.
            int tedadkol = 1;
            // A zero count is skipped so that an unused level does not zero the product. For
            // example, palet 0, karton 4, baste 6 and tedad 10 give 4 × 6 × 10 = 240.
            foreach (int n in new[] { palet, karton, baste, tedad })
                if (n != 0)
                    tedadkol *= n;
            // With every count at zero the loop leaves 1, so this resets the total to 0 for an
            // item with no packaging.
            if (palet == 0 && karton == 0 && baste == 0 && tedad == 0)
                tedadkol = 0;
            try
            {
                SqlConnection conn = Connection();
                conn.Open();
                // A name with no matching row gives null, which is stored as an empty string. With
                // duplicate names, ExecuteScalar returns the code of the first row the server
                // returns.
                string codeAnbar = CodeOf(conn, "Tbl_Anbar", "CodeAnbar", "NameAnbar", Txt_NameAnbar.Text);
                string codeGroup = CodeOf(conn, "Tbl_KalaGroup", "CodeGroup", "NameGroup", Txt_GroupKala.Text);
                // Both command texts use the same parameters. The update matches on @CodeKala, and
                // the insert writes it as the new key.
                SqlCommand cmd = new SqlCommand(Code == "1"
                    ? "Update Tbl_TarifKala Set NameKala=@NameKala,NameAnbar=@NameAnbar,NameGorohKala=@NameGorohKala,NoeBasteBandi=@NoeBasteBandi,palet=@palet,karton=@karton,baste=@baste,tedad=@tedad,tedadkol=@tedadkol,CodeAnbar=@CodeAnbar,CodeGrohKala=@CodeGrohKala,RaveshGheimatGozari=@Ravesh Where CodeKala=@CodeKala"
                    : "Insert Into Tbl_TarifKala (CodeKala,NameKala,NameAnbar,NameGorohKala,NoeBasteBandi,palet,karton,baste,tedad,tedadkol,CodeAnbar,CodeGrohKala,RaveshGheimatGozari) Values(@CodeKala,@NameKala,@NameAnbar,@NameGorohKala,@NoeBasteBandi,@palet,@karton,@baste,@tedad,@tedadkol,@CodeAnbar,@CodeGrohKala,@Ravesh)", conn);
                // In edit mode this is the Codekala that Load copied in; for a new item it is the
                // code Load computed.
                cmd.Parameters.AddWithValue("@CodeKala", Txt_CodeKala.Text);
                cmd.Parameters.AddWithValue("@NameKala", Txt_NameKala.Text);
                cmd.Parameters.AddWithValue("@NameAnbar", Txt_NameAnbar.Text);
                cmd.Parameters.AddWithValue("@NameGorohKala", Txt_GroupKala.Text);
                cmd.Parameters.AddWithValue("@NoeBasteBandi", Txt_NoeBasteBandi.Text);
                cmd.Parameters.AddWithValue("@palet", palet);
                cmd.Parameters.AddWithValue("@karton", karton);
                cmd.Parameters.AddWithValue("@baste", baste);
                cmd.Parameters.AddWithValue("@tedad", tedad);
                cmd.Parameters.AddWithValue("@tedadkol", tedadkol);
                cmd.Parameters.AddWithValue("@CodeAnbar", codeAnbar ?? "");
                cmd.Parameters.AddWithValue("@CodeGrohKala", codeGroup ?? "");
                cmd.Parameters.AddWithValue("@Ravesh", Txt_Ravesh.Text);
                // Each statement commits on its own. If a later command fails, the definition
                // written here stays in the table.
                cmd.ExecuteNonQuery();
                // A new item gets an empty stock row, so that the goods list shows it before its
                // first purchase; an edited item's rows follow its definition.
                SqlCommand stock = new SqlCommand(Code == "1"
                    ? "Update Tbl_Mojoodi_Kalaha Set NameKala=@NameKala,CodeAnbar=@CodeAnbar,CodeGrohKala=@CodeGrohKala,NoeGheimatGozari=@Ravesh Where CodeKala=@CodeKala"
                    : "Insert Into Tbl_Mojoodi_Kalaha (CodeKala,NameKala,CodeAnbar,CodeGrohKala,NoeGheimatGozari) Values(@CodeKala,@NameKala,@CodeAnbar,@CodeGrohKala,@Ravesh)", conn);
                // These parameters mirror the definition's, so the stock rows carry the same name,
                // codes and pricing method.
                stock.Parameters.AddWithValue("@CodeKala", Txt_CodeKala.Text);
                stock.Parameters.AddWithValue("@NameKala", Txt_NameKala.Text);
                stock.Parameters.AddWithValue("@CodeAnbar", codeAnbar ?? "");
                stock.Parameters.AddWithValue("@CodeGrohKala", codeGroup ?? "");
                stock.Parameters.AddWithValue("@Ravesh", Txt_Ravesh.Text);
                stock.ExecuteNonQuery();
                // Its report rows in Tbl_GozareshKalaha, one for each kind of document, as a new
                // warehouse and group get theirs; an edited item's rows follow its name.
                foreach (string noe in Code == "1" ? new[] { "" } : AddAnbar.NoeGozaresh)
                {
                    // In edit mode the loop runs once, and one update renames every report row of
                    // the item; @Noe is unused there. For a new item there is one insert per entry
                    // of AddAnbar.NoeGozaresh, with zero counts and amounts.
                    SqlCommand gozaresh = new SqlCommand(Code == "1"
                        ? "update Tbl_GozareshKalaha set NameKala=@NameKala where CodeKala=@CodeKala"
                        : "insert into Tbl_GozareshKalaha (CodeKala,NameKala,Noe,TedadResid,MablaghResid,TedadHavale,MablaghHavale) values (@CodeKala,@NameKala,@Noe,0,0,0,0)", conn);
                    gozaresh.Parameters.AddWithValue("@CodeKala", Txt_CodeKala.Text);
                    gozaresh.Parameters.AddWithValue("@NameKala", Txt_NameKala.Text);
                    gozaresh.Parameters.AddWithValue("@Noe", noe);
                    gozaresh.ExecuteNonQuery();
                }
                conn.Close();
                // The message depends on the mode. Closing returns control to the caller, which
                // reloads its list.
                MessageBox.Show(Code == "1" ? "کالای مورد نظر ویرایش گردید" : "کالای جدید تعریف گردید");
                this.Close();
            }
            catch (Exception ex)
            {
                // On failure the form stays open with its inputs, and any statements that already
                // ran remain in the database.
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
