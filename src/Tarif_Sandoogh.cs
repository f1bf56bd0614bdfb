/*
 * Loads or saves one row of Table_Sandoogh through six text boxes, each named "Txt_" plus its
 * column name. Sotoon drives both directions: Load selects those columns in order and copies each
 * into its box by position, and Btn_Sabt_Click binds each box's text as a parameter of the same
 * name. Both handlers use amalgar to choose between editing and adding, so it and CodeSandoogh
 * must be set before the form loads. Each handler opens its own connection and shows any exception
 * in an error box.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    /// <summary>
    /// Defines a cash box in Table_Sandoogh: its name, its cashier and the ledger account it is kept
    /// in. With amalgar "2" it edits the box whose CodeSandoogh is CodeSandoogh; otherwise it adds one
    /// under the next code, with nothing received or paid yet.
    /// </summary>
    public partial class Tarif_Sandoogh : RadForm
    {
        public string SERVER, BANK, USER, PASSWORD;
        public string amalgar;
        public int CodeSandoogh;

        /// <summary>
        /// Order matters: Load copies reader column i into Box(Sotoon[i]), so each entry must match
        /// both a table column and a Txt_ control name.
        /// </summary>
        static readonly string[] Sotoon = { "CodeSandoogh", "NameSandoogh", "SandooghDar", "CodeSandooghDar", "CodeHesab", "NameHesab" };

        public Tarif_Sandoogh()
        {
            this.InitializeComponent();
        }

        private SqlConnection Connection()
        {
            return new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
        }

        /// <summary>
        /// Finds the box by name in the form's own Controls, which works because the designer adds
        /// every box directly to the form.
        /// </summary>
        private RadTextBox Box(string sotoon)
        {
            return (RadTextBox)Controls["Txt_" + sotoon];
        }

        private void Tarif_Sandoogh_Load(object sender, EventArgs e)
        {
            Txt_CodeSandoogh.ReadOnly = true;
            try
            {
                SqlConnection con = Connection();
                con.Open();
                // With "2", the row is read back into the boxes, including the code the update
                // later keys on. Otherwise the new code is one more than the largest numeric code:
                // codes 3 and 7 give 8, and an empty table gives 1.
                if (amalgar == "2")
                {
                    SqlCommand cmd = new SqlCommand("select " + string.Join(",", Sotoon) + " from Table_Sandoogh where CodeSandoogh=@Code", con);
                    cmd.Parameters.AddWithValue("@Code", CodeSandoogh.ToString());
                    IDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                        for (int i = 0; i < Sotoon.Length; i++)
                            Box(Sotoon[i]).Text = dr[i].ToString();
                }
                else
                    Txt_CodeSandoogh.Text = new SqlCommand("select COALESCE(MAX(convert(float, CodeSandoogh)),0)+1 from Table_Sandoogh", con).ExecuteScalar().ToString();
                con.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Btn_Sabt_Click(object sender, EventArgs e)
        {
            if (Txt_NameSandoogh.Text == "")
            {
                MessageBox.Show("لطفا نام صندوق را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                SqlConnection con = Connection();
                con.Open();
                SqlCommand cmd = new SqlCommand(amalgar == "2"
                    ? "update Table_Sandoogh set NameSandoogh=@NameSandoogh,SandooghDar=@SandooghDar,CodeSandooghDar=@CodeSandooghDar,CodeHesab=@CodeHesab,NameHesab=@NameHesab where CodeSandoogh=@CodeSandoogh"
                    : "insert into Table_Sandoogh (CodeSandoogh,NameSandoogh,SandooghDar,CodeSandooghDar,CodeHesab,NameHesab,Daryaft,Pardakht,Mande) values (@CodeSandoogh,@NameSandoogh,@SandooghDar,@CodeSandooghDar,@CodeHesab,@NameHesab,0,0,0)", con);
                // In an update, the code parameter comes from the read-only box filled at load, so
                // the user cannot point the update at another row.
                foreach (string s in Sotoon)
                    cmd.Parameters.AddWithValue("@" + s, Box(s).Text);
                cmd.ExecuteNonQuery();
                con.Close();
                MessageBox.Show("صندوق با موفقیت ثبت گردید");
                // The form closes only after a successful write; a failure leaves it open with the
                // entered values.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
