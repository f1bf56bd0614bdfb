/*
 * Dialog whose public fields the main window fills with the database login and the selected
 * users-grid row before calling ShowDialog; the main window then reloads its grids.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    public partial class AddZamen : Telerik.WinControls.UI.RadForm
    {
        public string SERVER = "", BANK = "", PASSWORD = "", USER = "";
        /// <summary>
        /// Parsed with int.Parse from cell 1 of the selected row, so a non-numeric cell throws
        /// before the dialog opens.
        /// </summary>
        public int Sharik;
        public string SHAHRESTAN="";public string MANTAGHE="";
        public string Namekarbar = "";
        /// <summary>
        /// Set to SHAHRESTAN and MANTAGHE joined by one space.
        /// </summary>
        public string NameShakhs5 = "";
        public string CodeKarbar;
        /// <summary>
        /// "1" when a registered guarantor is opened from the guarantee grids: its fields below come
        /// pre-filled, the guarantor row is updated and a new guarantee entry is added to it.
        /// </summary>
        public string login = "";
        public string CODE = "", NAME = "", FAMILY = "", FATHERNAME = "", CODEMELLI = "", MAHALETAVALOD = "", SHOMARESHENASNAME = "";
        public string HOMEPHONE = "", MOBILE = "", ADRESSHOME = "", ADRESSJOB = "", SADERE = "", NESBAT = "";

        public AddZamen()
        {
            InitializeComponent();
        }

        private SqlConnection Connection()
        {
            return new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
        }

        private void AddZamen_Load(object sender, EventArgs e)
        {
            Txt_NameShakhs.Text = NameShakhs5;
            if (login == "1")
            {
                Txt_CodeZamen.Text = CODE;
                Txt_NameZamen.Text = NAME;
                Txt_Family.Text = FAMILY;
                Txt_NamePedar.Text = FATHERNAME;
                Txt_CodeMeli.Text = CODEMELLI;
                Txt_TarikhTavalod.Text = MAHALETAVALOD;
                Txt_ShomareShenasname.Text = SHOMARESHENASNAME;
                Txt_Telephon.Text = HOMEPHONE;
                Txt_Mobile.Text = MOBILE;
                Txt_AderssHome.Text = ADRESSHOME;
                Txt_AdressJob.Text = ADRESSJOB;
                Txt_Sadere.Text = SADERE;
                Txt_Nesbat.Text = NESBAT;
                return;
            }
            try
            {
                SqlConnection con = Connection();
                con.Open();
                SqlCommand cmd = new SqlCommand("select COALESCE(MAX(CodeZamen),0)+1 from Tbl_Tazamin", con);
                Txt_CodeZamen.Text = cmd.ExecuteScalar().ToString();
                con.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves the guarantor into Tbl_Tazamin (a new row, or the row of CODE when login is "1") and,
        /// when the guarantee boxes are filled, one entry into Tbl_EtelaatTazmin with SabtEtelaat=1.
        /// </summary>
        private void Btn_Sabt_Click(object sender, EventArgs e)
        {
            if (Txt_CodeZamen.Text == "")
            {
                MessageBox.Show("ضامنی انتخاب نشده است", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Txt_NameZamen.Text == "" || Txt_Family.Text == "")
            {
                MessageBox.Show("لطفا نام و نام خانوادگی ضامن را وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            bool tazmin = Txt_MalekTazmin.Text != "" || Txt_NoeTazmin.Text != "" || Txt_MablaghTazmin.Text != "" || Txt_Resid.Text != ""
                || Txt_Shomare.Text != "" || Txt_ShomareSanad.Text != "" || Txt_Tozihat.Text != "";
            double mablagh = 0;
            if (tazmin && !double.TryParse(Txt_MablaghTazmin.Text.Replace(",", ""), out mablagh))
            {
                MessageBox.Show("لطفا مبلغ تضمین را به عدد وارد نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                SqlConnection con = Connection();
                con.Open();
                SqlCommand cmd;
                if (login == "1")
                {
                    cmd = new SqlCommand("update Tbl_Tazamin set NameZamen=@NameZamen,Family=@Family,NamePedar=@NamePedar,CodeMeli=@CodeMeli,ShomareShenasname=@ShomareShenasname,Sadere=@Sadere,TarikhTavalod=@TarikhTavalod,Nesbat=@Nesbat,Mobile=@Mobile,Telephon=@Telephon,AderssHome=@AderssHome,AdressJob=@AdressJob" + (tazmin ? ",SabtEtelaat=1" : "") + " where CodeZamen=@CodeZamen", con);
                }
                else
                {
                    cmd = new SqlCommand("insert into Tbl_Tazamin (CodeShakhs,NameShakhs,CodeZamen,NameZamen,Family,NamePedar,CodeMeli,ShomareShenasname,Sadere,TarikhTavalod,Nesbat,Mobile,Telephon,AderssHome,AdressJob,SabtEtelaat) values (@CodeShakhs,@NameShakhs,@CodeZamen,@NameZamen,@Family,@NamePedar,@CodeMeli,@ShomareShenasname,@Sadere,@TarikhTavalod,@Nesbat,@Mobile,@Telephon,@AderssHome,@AdressJob,@SabtEtelaat)", con);
                    cmd.Parameters.AddWithValue("@CodeShakhs", Sharik.ToString());
                    cmd.Parameters.AddWithValue("@NameShakhs", NameShakhs5);
                    cmd.Parameters.AddWithValue("@SabtEtelaat", tazmin ? 1 : 0);
                }
                cmd.Parameters.AddWithValue("@CodeZamen", Txt_CodeZamen.Text);
                cmd.Parameters.AddWithValue("@NameZamen", Txt_NameZamen.Text);
                cmd.Parameters.AddWithValue("@Family", Txt_Family.Text);
                cmd.Parameters.AddWithValue("@NamePedar", Txt_NamePedar.Text);
                cmd.Parameters.AddWithValue("@CodeMeli", Txt_CodeMeli.Text);
                cmd.Parameters.AddWithValue("@ShomareShenasname", Txt_ShomareShenasname.Text);
                cmd.Parameters.AddWithValue("@Sadere", Txt_Sadere.Text);
                cmd.Parameters.AddWithValue("@TarikhTavalod", Txt_TarikhTavalod.Text);
                cmd.Parameters.AddWithValue("@Nesbat", Txt_Nesbat.Text);
                cmd.Parameters.AddWithValue("@Mobile", Txt_Mobile.Text);
                cmd.Parameters.AddWithValue("@Telephon", Txt_Telephon.Text);
                cmd.Parameters.AddWithValue("@AderssHome", Txt_AderssHome.Text);
                cmd.Parameters.AddWithValue("@AdressJob", Txt_AdressJob.Text);
                cmd.ExecuteNonQuery();
                if (tazmin)
                {
                    SqlCommand cmd2 = new SqlCommand("insert into Tbl_EtelaatTazmin (CodeZamen,MalekTazmin,NoeTazmin,MablaghTazmin,Resid,Shomare,Tozihat,ShomareSanad,Odat) values (@CodeZamen,@MalekTazmin,@NoeTazmin,@MablaghTazmin,@Resid,@Shomare,@Tozihat,@ShomareSanad,0)", con);
                    cmd2.Parameters.AddWithValue("@CodeZamen", Txt_CodeZamen.Text);
                    cmd2.Parameters.AddWithValue("@MalekTazmin", Txt_MalekTazmin.Text);
                    cmd2.Parameters.AddWithValue("@NoeTazmin", Txt_NoeTazmin.Text);
                    cmd2.Parameters.AddWithValue("@MablaghTazmin", mablagh);
                    cmd2.Parameters.AddWithValue("@Resid", Txt_Resid.Text);
                    cmd2.Parameters.AddWithValue("@Shomare", Txt_Shomare.Text);
                    cmd2.Parameters.AddWithValue("@Tozihat", Txt_Tozihat.Text);
                    cmd2.Parameters.AddWithValue("@ShomareSanad", Txt_ShomareSanad.Text);
                    cmd2.ExecuteNonQuery();
                }
                con.Close();
                MessageBox.Show("اطلاعات با موفقیت ثبت گردید");
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
