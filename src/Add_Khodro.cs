using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    /// <summary>
    /// Defines a vehicle in Tbl_Khodro (name, model, colour, fuel, chassis and engine numbers, the
    /// driver). With amalgar "2" it edits the vehicle whose CodeKhordo is CodeKhodro; with "1" it
    /// adds one under the next code.
    /// </summary>
    public partial class Add_Khodro : RadForm
    {
        public string SERVER, BANK, USER, PASSWORD;
        public string amalgar;
        public int CodeKhodro;

        static readonly string[] Sotoon = { "CodeKhordo", "NameKhodro", "Model", "Rang", "NoeSookht", "ShomareShasti", "ShomareMotor", "CodeShakhs", "NameShakhs" };

        public Add_Khodro()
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

        private void Add_Khodro_Load(object sender, EventArgs e)
        {
            Txt_CodeKhordo.ReadOnly = true;
            try
            {
                SqlConnection con = Connection();
                con.Open();
                if (amalgar == "2")
                {
                    SqlCommand cmd = new SqlCommand("select " + string.Join(",", Sotoon) + " from Tbl_Khodro where CodeKhordo=@Code", con);
                    cmd.Parameters.AddWithValue("@Code", CodeKhodro.ToString());
                    IDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                        for (int i = 0; i < Sotoon.Length; i++)
                            Box(Sotoon[i]).Text = dr[i].ToString();
                }
                else
                    Txt_CodeKhordo.Text = new SqlCommand("select COALESCE(MAX(CAST(CodeKhordo AS SIGNED)),0)+1 from Tbl_Khodro", con).ExecuteScalar().ToString();
                con.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Btn_Sabt_Click(object sender, EventArgs e)
        {
            if (Txt_NameKhodro.Text == "")
            {
                MessageBox.Show("لطفا نام خودرو را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                SqlConnection con = Connection();
                con.Open();
                SqlCommand cmd = new SqlCommand(amalgar == "2"
                    ? "update Tbl_Khodro set NameKhodro=@NameKhodro,Model=@Model,Rang=@Rang,NoeSookht=@NoeSookht,ShomareShasti=@ShomareShasti,ShomareMotor=@ShomareMotor,CodeShakhs=@CodeShakhs,NameShakhs=@NameShakhs where CodeKhordo=@CodeKhordo"
                    : "insert into Tbl_Khodro (CodeKhordo,NameKhodro,Model,Rang,NoeSookht,ShomareShasti,ShomareMotor,CodeShakhs,NameShakhs) values (@CodeKhordo,@NameKhodro,@Model,@Rang,@NoeSookht,@ShomareShasti,@ShomareMotor,@CodeShakhs,@NameShakhs)", con);
                foreach (string s in Sotoon)
                    cmd.Parameters.AddWithValue("@" + s, Box(s).Text);
                cmd.ExecuteNonQuery();
                con.Close();
                MessageBox.Show("خودرو با موفقیت ثبت گردید");
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
