using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    /// <summary>
    /// Defines a card reader (POS terminal) in Tbl_Dastgah_Poz: its serial, support company, terminal
    /// and acceptor numbers, the bank account it pays into and the person in charge. With amalgar "2"
    /// it edits the terminal whose CodeDastgah is CodeDastgah; otherwise it adds one under the next code.
    /// </summary>
    public partial class Add_DastgahPose : RadForm
    {
        public string SERVER, BANK, USER, PASSWORD;
        public string amalgar;
        public int CodeDastgah;

        static readonly string[] Sotoon = { "CodeDastgah", "NameDastgah", "Serial", "Poshtiban", "Terminal", "Pazirande", "NameBank", "CodeBank", "NameHesab", "CodeMasool", "NameMasool" };

        public Add_DastgahPose()
        {
            this.InitializeComponent();
        }

        private SqlConnection Connection()
        {
            return new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
        }

        private RadTextBox Box(string sotoon)
        {
            return (RadTextBox)Controls["Txt_" + sotoon];
        }

        private void Add_DastgahPose_Load(object sender, EventArgs e)
        {
            Txt_CodeDastgah.ReadOnly = true;
            try
            {
                SqlConnection con = Connection();
                con.Open();
                if (amalgar == "2")
                {
                    SqlCommand cmd = new SqlCommand("select " + string.Join(",", Sotoon) + " from Tbl_Dastgah_Poz where CodeDastgah=@Code", con);
                    cmd.Parameters.AddWithValue("@Code", CodeDastgah.ToString());
                    IDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                        for (int i = 0; i < Sotoon.Length; i++)
                            Box(Sotoon[i]).Text = dr[i].ToString();
                }
                else
                    Txt_CodeDastgah.Text = new SqlCommand("select COALESCE(MAX(CAST(CodeDastgah AS SIGNED)),0)+1 from Tbl_Dastgah_Poz", con).ExecuteScalar().ToString();
                con.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Btn_Sabt_Click(object sender, EventArgs e)
        {
            if (Txt_NameDastgah.Text == "")
            {
                MessageBox.Show("لطفا نام دستگاه را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                SqlConnection con = Connection();
                con.Open();
                SqlCommand cmd = new SqlCommand(amalgar == "2"
                    ? "update Tbl_Dastgah_Poz set NameDastgah=@NameDastgah,Serial=@Serial,Poshtiban=@Poshtiban,Terminal=@Terminal,Pazirande=@Pazirande,NameBank=@NameBank,CodeBank=@CodeBank,NameHesab=@NameHesab,CodeMasool=@CodeMasool,NameMasool=@NameMasool where CodeDastgah=@CodeDastgah"
                    : "insert into Tbl_Dastgah_Poz (CodeDastgah,NameDastgah,Serial,Poshtiban,Terminal,Pazirande,NameBank,CodeBank,NameHesab,CodeMasool,NameMasool) values (@CodeDastgah,@NameDastgah,@Serial,@Poshtiban,@Terminal,@Pazirande,@NameBank,@CodeBank,@NameHesab,@CodeMasool,@NameMasool)", con);
                foreach (string s in Sotoon)
                    cmd.Parameters.AddWithValue("@" + s, Box(s).Text);
                cmd.ExecuteNonQuery();
                con.Close();
                MessageBox.Show("دستگاه با موفقیت ثبت گردید");
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
