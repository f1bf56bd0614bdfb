/*
 * Event handlers for a sales invoice form. Space keys and menu items open modal picker dialogs for
 * people, visitors, distribution managers and items; each dialog gets the same four connection
 * settings, and the chosen code and name are copied back after it closes. Two menu handlers load
 * an item's stock batches from Tbl_Mojoodi_Kalaha into the Txt_Kala list and store FIFO or LIFO
 * for the current user in Tbl_Sath_Dastresi. Setting Txt_Kala.Text fires Txt_Kala_TextChanged,
 * which reads price, stock and cost back out of that same text by word position. Other text-change
 * handlers recompute the discount, the final amount and the grid totals, and ignore parse errors.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using WELSATRA;
using Telerik.WinControls.UI;


namespace WELSATRA
{
    public partial class FactorForoosh : RadForm
    {
        /// <summary>
        /// Looks up the manager code for the typed name on every keystroke. If several rows match,
        /// the last one read wins. If none match, Txt_CodeMasool keeps its previous value. Any
        /// connection or query error is swallowed, so the code field simply stays unchanged.
        /// </summary>
        private void Txt_NameMasool_TextChanged(object sender, EventArgs e)
        {
            try
            {
                SqlConnection m_conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                m_conn.Open();
                SqlCommand m_Command2 = new SqlCommand("select CodeMasool from Tbl_MasoolPakhsh  where NameMasool=@NameMasool", m_conn);
                m_Command2.Parameters.AddWithValue("@NameMasool", Txt_NameMasool.Text ?? "");
                IDataReader dr = m_Command2.ExecuteReader();
                while (dr.Read())
                {
                    Txt_CodeMasool.Text = dr[0].ToString();

                }
                m_conn.Close();
            }
            catch
            {
            }
        }

        private void Txt_NameVizitor_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare Space opens the picker. KeyData includes modifiers, so Shift+Space does
            // not match.
            if (e.KeyData == Keys.Space)
            {
                Vizitorha vizitorha = new Vizitorha();
                vizitorha.SERVER = SERVER;
                vizitorha.USER = USER;
                vizitorha.PASSWORD = PASSWORD;
                vizitorha.BANK = BANK;

                // ShowDialog blocks until the picker closes, so the two reads below see the user's
                // final choice, or whatever the dialog holds if it was closed without one.
                vizitorha.ShowDialog();
                Txt_CodeVizitor.Text = vizitorha.CodeShakhs;
                Txt_NameVizitor.Text = vizitorha.NameShakhs;
            }
        }

        private void Txt_NameMasool_KeyDown(object sender, KeyEventArgs e)
        {
            // Same pattern as the visitor picker: Space opens the distribution manager list, and
            // its code and name are copied back once it closes.
            if (e.KeyData == Keys.Space)
            {
                MasoolPakhsh masoolPakhsh = new MasoolPakhsh();
                masoolPakhsh.SERVER = SERVER;
                masoolPakhsh.USER = USER;
                masoolPakhsh.PASSWORD = PASSWORD;
                masoolPakhsh.BANK = BANK;

                masoolPakhsh.ShowDialog();
                Txt_CodeMasool.Text = masoolPakhsh.CodeShakhs;
                Txt_NameMasool.Text = masoolPakhsh.NameShakhs;
            }
        }

        private void Txt_NoeBastebandi_TextChanged(object sender, EventArgs e)
        {
            // The label is rewritten only when the text is none of the four listed packaging words
            // and is not "-". For any other value it becomes a count prompt built from that text;
            // for the listed values it keeps its previous caption.
            if (Txt_NoeBastebandi.Text != "پالت" && Txt_NoeBastebandi.Text != "-" && Txt_NoeBastebandi.Text != "کارتن" && Txt_NoeBastebandi.Text != "-" && Txt_NoeBastebandi.Text != "بسته" && Txt_NoeBastebandi.Text != "-" && Txt_NoeBastebandi.Text != "عدد" && Txt_NoeBastebandi.Text != "-")
            {
                radLabel3.Text="تعداد " + Txt_NoeBastebandi.Text + " :";
            }
        }


        private void checkBox_mojodi_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        private void radMenuItem3_Click(object sender, EventArgs e)
        {
            Ashkas ashkas = new Ashkas();
            ashkas.SERVER = SERVER;
            ashkas.USER = USER;
            ashkas.PASSWORD = PASSWORD;
            ashkas.BANK = BANK;
            // NoeKarbari tells the shared person picker which category to show. The menu items
            // below differ only in this value, and each writes its result into the same two
            // fields.
            ashkas.NoeKarbari = "خریدار";
            ashkas.ShowDialog();

            Txt_NameShakhs1.Text = ashkas.NameShakhs;
            Txt_CodeShakhs.Text = ashkas.CodeShakhs;
        }

        private void radMenuItem4_Click(object sender, EventArgs e)
        {
            Ashkas ashkas = new Ashkas();
            ashkas.SERVER = SERVER;
            ashkas.USER = USER;
            ashkas.PASSWORD = PASSWORD;
            ashkas.BANK = BANK;
            ashkas.NoeKarbari = "فروشنده";
            ashkas.ShowDialog();
            Txt_NameShakhs1.Text = ashkas.NameShakhs;
            Txt_CodeShakhs.Text = ashkas.CodeShakhs;
        }

        private void radMenuItem5_Click(object sender, EventArgs e)
        {
            Ashkas ashkas = new Ashkas();
            ashkas.SERVER = SERVER;
            ashkas.USER = USER;
            ashkas.PASSWORD = PASSWORD;
            ashkas.BANK = BANK;
            ashkas.NoeKarbari = "پرسنل";
            ashkas.ShowDialog();
            Txt_NameShakhs1.Text = ashkas.NameShakhs;
            Txt_CodeShakhs.Text = ashkas.CodeShakhs;
        }

        private void Txt_Kala_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        private void Txt_Kala_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {

        }

        /// <summary>
        /// The combo text is produced by the stock lookup handlers, so this parser depends on its
        /// exact spacing. Split on a single space turns each double space into an empty entry, so
        /// adding or removing a space or label shifts every index below. A short or non-numeric
        /// text throws and is swallowed. Fields assigned before the failing index keep their new
        /// values.
        /// </summary>
        private void Txt_Kala_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string[] parts = Txt_Kala.Text.Split(' ');
                int NerkhPaye = int.Parse(parts[15]);
                int Mojoodi = int.Parse(parts[27]);
                Txt_Mojoodi.Text = Mojoodi.ToString();
                Txt_NerkhPaye.Text = NerkhPaye.ToString();
                // Txt_VipCode, MablaghKhalesKarid and FiKharid are form state, not controls. Later
                // code on the form can read them after an item is chosen.
                Txt_VipCode = parts[34];
                MablaghKhalesKarid =int.Parse(parts[38]);
                FiKharid = int.Parse(parts[9]);
                Txt_Fimasraf.Text = parts[21];

            }
            catch
            {
            }
        }

        private void radMenuItem6_Click(object sender, EventArgs e)
        {
            Ashkas ashkas = new Ashkas();
            ashkas.SERVER = SERVER;
            ashkas.USER = USER;
            ashkas.PASSWORD = PASSWORD;
            ashkas.BANK = BANK;
            ashkas.NoeKarbari = "سرمایه گذار";
            ashkas.ShowDialog();
            Txt_NameShakhs1.Text = ashkas.NameShakhs;
            Txt_CodeShakhs.Text = ashkas.CodeShakhs;
        }

        private void radMenuItem7_Click(object sender, EventArgs e)
        {
            Ashkas ashkas = new Ashkas();
            ashkas.SERVER = SERVER;
            ashkas.USER = USER;
            ashkas.PASSWORD = PASSWORD;
            ashkas.BANK = BANK;
            ashkas.NoeKarbari = "سایر";
            ashkas.ShowDialog();
            Txt_NameShakhs1.Text = ashkas.NameShakhs;
            Txt_CodeShakhs.Text = ashkas.CodeShakhs;
        }

        private void Txt_MablaghJayeze_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The product is widened to long so that a large total times a percentage cannot
                // overflow int. Example: 10 percent of 250000 gives 2500000 / 100 = 25000.
                Txt_MablaghTakhfif.Text = (((long)int.Parse(Txt_DarsadTakhfif.Text) * int.Parse(Txt_NerkhKol.Text)) / 100).ToString();
                // Final amount = total + the four surcharge strings (MaliatM, AvarezM,
                // ArzeshAfzoodeM, HamlM) − discount − prize. Example: 250000 + 20000 + 0 + 0 +
                // 5000 − 25000 − 10000 = 240000. If any field is empty, non-numeric or outside int
                // range, parsing throws. The discount may already be updated while the final
                // amount keeps its old value.
                Txt_MablaghNahaee.Text = (int.Parse(Txt_NerkhKol.Text)+int.Parse(MaliatM)+ int.Parse(AvarezM) + int.Parse(ArzeshAfzoodeM) + int.Parse(HamlM) - int.Parse(Txt_MablaghTakhfif.Text) - int.Parse(Txt_MablaghJayeze.Text)).ToString();
            }
            catch
            {
            }
        }

        private void Txt_Mande_TextChanged(object sender, EventArgs e)
        {
            try
            {
                double MablaghSoodJamee = 0, MablaghKolJamee = 0;

                // Running sums over every grid row: cell 27 is accumulated as profit and cell 22
                // as the total amount. With an empty grid the loop never runs, and both output
                // fields keep their old text.
                for (int i = 0; i < Gv_PishFactor.Rows.Count; i++)
                {
                    MablaghSoodJamee += double.Parse(Gv_PishFactor.Rows[i].Cells[27].Value.ToString());
                    MablaghKolJamee += double.Parse(Gv_PishFactor.Rows[i].Cells[22].Value.ToString());

                    Txt_DSF.Text = Math.Abs(Math.Round(MablaghSoodJamee * 100 / (MablaghKolJamee - 100), 1) - 100).ToString();

                    // Both fields are rewritten on each pass, so after the last row they reflect
                    // the whole grid. Example: totals 300000 and profit 40000 give 260000. A null
                    // or non-numeric cell stops the loop at that row, and the catch hides the
                    // error.
                    Txt_MSF.Text = ((MablaghKolJamee) - (MablaghSoodJamee)).ToString();
                }
            }
            catch { }
        }

        private void radMenuItem11_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection m_conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");

                // Unchecked means only batches with remaining stock (MandeKol > 0) are listed;
                // checked lists every batch of the item.
                if (checkBox_mojodi.Checked == false)
                {
                    Txt_Kala.Items.Clear();
                    // Batches are ordered newest first. Each added row also sets Txt_Kala.Text, so
                    // the text that remains after the loop is the oldest batch, the first one in.
                    // That matches the FIFO value stored below.
                    SqlCommand m_Command2 = new SqlCommand("select DataAdd,FiKharid,Fimasraf,NerkhPaye,PayeForosh1,NameKala,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar,MandeKol,CodeShenasai,MablaghKhales from " +
                        "Tbl_Mojoodi_Kalaha where  CodeKala=@CodeKala and MandeKol>0 order by DataAdd DESC", m_conn);
                    // Parsing the code first rejects non-numeric input with a FormatException,
                    // which the catch shows in a message box. It also normalises leading zeros, so
                    // "007" is sent as "7".
                    m_Command2.Parameters.AddWithValue("@CodeKala", int.Parse(Txt_CodeKala.Text).ToString());
                    m_conn.Open();
                    IDataReader dr = m_Command2.ExecuteReader();
                    while (dr.Read())
                    {
                        // The assignment inside Add sets the visible text as well as the list
                        // entry, and that fires Txt_Kala_TextChanged for every row. The warehouse,
                        // group and item name fields end up holding the last row's values.
                        Txt_Kala.Items.Add(Txt_Kala.Text = "تاریخ خرید  :" + dr[0].ToString() + "  فی خرید :  " + dr[1].ToString() + "  پایه فروش :  " + dr[4].ToString() + "   :فی مصرف  " + dr[2].ToString() + "  مقدار موجودی :  " + dr[8].ToString() + " عدد   شناسه کالا : " + dr[9].ToString() + " نرخ خالص خرید " + dr[10].ToString());
                        Txt_NameAnbar.Text = dr[7].ToString();
                        Txt_GroupKala.Text = dr[6].ToString();
                        Txt_NameKala.Text = dr[5].ToString();
                    }
                    m_conn.Close();
                }

                if (checkBox_mojodi.Checked == true)
                {
                    Txt_Kala.Items.Clear();
                    SqlCommand m_Command3 = new SqlCommand("select DataAdd,FiKharid,Fimasraf,NerkhPaye,PayeForosh1,NameKala,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar,MandeKol,CodeShenasai,MablaghKhales from " +
                        "Tbl_Mojoodi_Kalaha where  CodeKala=@CodeKala order by DataAdd DESC", m_conn);
                    m_Command3.Parameters.AddWithValue("@CodeKala", int.Parse(Txt_CodeKala.Text).ToString());
                    m_conn.Open();
                    IDataReader d = m_Command3.ExecuteReader();
                    while (d.Read())
                    {
                        Txt_Kala.Items.Add(Txt_Kala.Text = "تاریخ خرید  :" + d[0].ToString() + "  فی خرید :  " + d[1].ToString() + "  پایه فروش :  " + d[4].ToString() + "   :فی مصرف  " + d[2].ToString() + "  مقدار موجودی :  " + d[8].ToString() + " عدد   شناسه کالا : " + d[9].ToString() + " نرخ خالص خرید " + d[10].ToString());
                        Txt_NameAnbar.Text = d[7].ToString();
                        Txt_GroupKala.Text = d[6].ToString();
                        Txt_NameKala.Text = d[5].ToString();
                    }
                    m_conn.Close();
                }

                // The connection is closed after each branch and reopened here. Calling Open on a
                // connection that is already open throws InvalidOperationException.
                m_conn.Open();
                // Stores the chosen batch order for the logged-in user, matched by both code and
                // name. If no row matches, nothing is updated and no error is raised.
                SqlCommand MlifofifoTedad = new SqlCommand("UPDATE Tbl_Sath_Dastresi SET LIFOANDFIFO =N'FIFO'  WHERE CodeShakhs=@CodeShakhs AND NameShakhs=@NameShakhs ", m_conn);
                MlifofifoTedad.Parameters.AddWithValue("@CodeShakhs", int.Parse(CodeKarbar).ToString());
                MlifofifoTedad.Parameters.AddWithValue("@NameShakhs", karbar ?? "");
                MlifofifoTedad.ExecuteNonQuery();
                m_conn.Close();

            
            }
            catch (Exception ex) {
                // Unlike most handlers here, errors are shown in full rather than swallowed.
                MessageBox.Show(ex.ToString());
            }
        }

        private void radMenuItem12_Click(object sender, EventArgs e)
        {
            try
            {
                // The four prize quantity fields are reset to 0 before the batches are reloaded.
                Txt_BasteJ.Text = "0";
                Txt_KartomJ.Text = "0";
                Txt_PaletJ.Text = "0";
                Txt_TedadJ.Text = "0";



                SqlConnection m_conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");

                if (checkBox_mojodi.Checked == false)
                {
                    Txt_Kala.Items.Clear();
                    // Oldest batch first, so the text left in Txt_Kala after loading is the newest
                    // batch, the last one in. That matches the LIFO value written below.
                    SqlCommand m_Command2 = new SqlCommand("select DataAdd,FiKharid,Fimasraf,NerkhPaye,PayeForosh1,NameKala,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar,MandeKol,CodeShenasai,MablaghKhales from " +
                        "Tbl_Mojoodi_Kalaha where  CodeKala=@CodeKala and MandeKol>0 order by DataAdd ", m_conn);
                    m_Command2.Parameters.AddWithValue("@CodeKala", int.Parse(Txt_CodeKala.Text).ToString());
                    m_conn.Open();
                    IDataReader dr = m_Command2.ExecuteReader();
                    while (dr.Read())
                    {
                        Txt_Kala.Items.Add(Txt_Kala.Text = "تاریخ خرید  :" + dr[0].ToString() + "  فی خرید :  " + dr[1].ToString() + "  پایه فروش :  " + dr[4].ToString() + "   :فی مصرف  " + dr[2].ToString() + "  مقدار موجودی :  " + dr[8].ToString() + " عدد   شناسه کالا : " + dr[9].ToString() + " نرخ خالص خرید " + dr[10].ToString());
                        Txt_NameAnbar.Text = dr[7].ToString();
                        Txt_GroupKala.Text = dr[6].ToString();
                        Txt_NameKala.Text = dr[5].ToString();
                    }
                    m_conn.Close();
                }

                if (checkBox_mojodi.Checked == true)
                {
                    Txt_Kala.Items.Clear();
                    SqlCommand m_Command3 = new SqlCommand("select DataAdd,FiKharid,Fimasraf,NerkhPaye,PayeForosh1,NameKala,dbo.fn_GroupKala(CodeGrohKala) as CodeGrohKala,dbo.fn_Anbar(CodeAnbar) as CodeAnbar,MandeKol,CodeShenasai,MablaghKhales from " +
                        "Tbl_Mojoodi_Kalaha where  CodeKala=@CodeKala order by DataAdd ", m_conn);
                    m_Command3.Parameters.AddWithValue("@CodeKala", int.Parse(Txt_CodeKala.Text).ToString());
                    m_conn.Open();
                    IDataReader d = m_Command3.ExecuteReader();
                    while (d.Read())
                    {
                        Txt_Kala.Items.Add(Txt_Kala.Text = "تاریخ خرید  :" + d[0].ToString() + "  فی خرید :  " + d[1].ToString() + "  پایه فروش :  " + d[4].ToString() + "   :فی مصرف  " + d[2].ToString() + "  مقدار موجودی :  " + d[8].ToString() + " عدد   شناسه کالا : " + d[9].ToString() + " نرخ خالص خرید " + d[10].ToString());
                        Txt_NameAnbar.Text = d[7].ToString();
                        Txt_GroupKala.Text = d[6].ToString();
                        Txt_NameKala.Text = d[5].ToString();
                    }
                    m_conn.Close();
                }

                m_conn.Open();
                // Same per-user update as the FIFO handler, except the stored value is LIFO.
                SqlCommand MlifofifoTedad = new SqlCommand("UPDATE Tbl_Sath_Dastresi SET LIFOANDFIFO =N'LIFO'  WHERE CodeShakhs=@CodeShakhs AND NameShakhs=@NameShakhs ", m_conn);
                MlifofifoTedad.Parameters.AddWithValue("@CodeShakhs", int.Parse(CodeKarbar).ToString());
                MlifofifoTedad.Parameters.AddWithValue("@NameShakhs", karbar ?? "");
                MlifofifoTedad.ExecuteNonQuery();
                m_conn.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void Txt_Kala_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {

        }

        private void radButton2_Click_1(object sender, EventArgs e)
        {
            // Resets every item-entry field to its default: "0" for numbers and "-" for text. It
            // also empties the batch list, so a new item starts from a clean line.
            Txt_CodeKala.Text = "0";
            Txt_NameKala.Text = "-";
            Txt_NameAnbar.Text = "-";
            Txt_GroupKala.Text = "-";
            Txt_DarsadJayeze.Text = "0";
            Txt_MablaghJayeze.Text = "0";

            Txt_Karton.Text = "0";
            Txt_Baste.Text = "0";
            Txt_Palet.Text = "0";
            Txt_Tedad.Text = "0";
            Txt_TedadKol.Text = "0";

            Txt_KartomJ.Text = "0";
            Txt_BasteJ.Text = "0";
            Txt_PaletJ.Text = "0";
            Txt_TedadJ.Text = "0";
            Txt_TedadkolJ.Text = "0";

            Txt_Fimasraf.Text = "0";
            Txt_MablaghTakhfif.Text = "0";

            Txt_Kala.Items.Clear();
            Txt_Mojoodi.Text = "0";
            Txt_NerkhPaye.Text = "0";
            Txt_NoeBastebandi.Text = "-";
            Txt_NerkhKol.Text = "0";
            Txt_DarsadTakhfif.Text = "0";
            Txt_DarsadJayeze.Text = "0";
            Txt_SiasatForoosh.Text = "-";
            

        }

        private void Txt_SiasatForoosh_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The prize quantities are taken from MatnSiasat by word position (tokens 8, 12, 16 and
        /// 20), not from this control's own text. The volume discount percentage is always
        /// overwritten.
        /// </summary>
        private void Txt_SiasatForoosh_TextChanged(object sender, EventArgs e)
        {
            try
            {

                string[] parts = MatnSiasat.Split(' ');

                Txt_KartomJ.Text = parts[8];
                Txt_BasteJ.Text = parts[12];
                Txt_TedadJ.Text = parts[16];
                Txt_TedadkolJ.Text = parts[20];
                Txt_DarsadTakhfif.Text = TakfifeHajmee;

                // Txt_Darsad is filled from TakfifeHajmeeKol only while it still holds "0", so a
                // value already entered is kept.
                if (Txt_Darsad.Text == "0")
                {
                    Txt_Darsad.Text = TakfifeHajmeeKol;
                }

            }
            catch
            {

            }
        }

        private void FactorForoosh_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {

                // On close, deletes the policy-check rows tagged with CodeSiasathazfi. A null tag
                // becomes "", which matches only rows with an empty code. Errors are ignored, so
                // closing never fails because of this step.
                SqlConnection m_conn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                m_conn.Open();
                SqlCommand sodo = new SqlCommand("delete Tbl_BaresiSiasat where CodeSiasat1=@CodeSiasat1 ", m_conn);
                sodo.Parameters.AddWithValue("@CodeSiasat1", CodeSiasathazfi ?? "");
                sodo.ExecuteNonQuery();
                m_conn.Close();

            }
            catch { }
        }

        private void Txt_DSF_TextChanged(object sender, EventArgs e)
        {
                
        }

        private void Txt_MSF_TextChanged(object sender, EventArgs e)
        {
                
        }

        private void Txt_NameKala_KeyPress(object sender, KeyPressEventArgs e)
        {
           
        }

        private void Txt_NameKala_KeyDown(object sender, KeyEventArgs e)
        {
            // Space opens the item picker, but only the item code is copied back into
            // Txt_CodeKala. The name, warehouse and group are filled later by the stock lookup
            // handlers.
            if (e.KeyData == Keys.Space)
            {
                ShowKalaha showKalaha = new ShowKalaha();
                showKalaha.USER = USER;
                showKalaha.BANK = BANK;
                showKalaha.SERVER = SERVER;
                showKalaha.PASSWORD = PASSWORD;
             

                showKalaha.ShowDialog();
                Txt_CodeKala.Text = showKalaha.CodeKala;
            }
        }

        private void radMenuItem15_Click(object sender, EventArgs e)
        {
            try
            {
                // Menu version of the visitor picker opened by Space in Txt_NameVizitor. Any
                // exception from the dialog is swallowed.
                Vizitorha vizitorha = new Vizitorha();
                vizitorha.USER = USER;
                vizitorha.BANK = BANK;
                vizitorha.SERVER = SERVER;
                vizitorha.PASSWORD = PASSWORD;
      

                vizitorha.ShowDialog();
                Txt_NameVizitor.Text = vizitorha.NameShakhs;
                Txt_CodeVizitor.Text = vizitorha.CodeShakhs;
            }
            catch
            {
            }
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {

        }

        private void radMenuItem8_Click(object sender, EventArgs e)
        {
            try
            {
                // Menu version of the distribution manager picker. The same two fields are filled,
                // in name-then-code order.
                MasoolPakhsh masoolPakhsh = new MasoolPakhsh();
                masoolPakhsh.USER = USER;
                masoolPakhsh.BANK = BANK;
                masoolPakhsh.SERVER = SERVER;
                masoolPakhsh.PASSWORD = PASSWORD;
         

                masoolPakhsh.ShowDialog();
                Txt_NameMasool.Text = masoolPakhsh.NameShakhs;
                Txt_CodeMasool.Text = masoolPakhsh.CodeShakhs;
            }
            catch
            {
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // The base call runs first so that the form's Load event handlers see the default grid
            // before multi-select and hot tracking are turned on.
            base.OnLoad(e);
            Gv_PishFactor.MultiSelect = true;
            Gv_PishFactor.EnableHotTracking = true;
        }
    }
}
