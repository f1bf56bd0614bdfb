/*
 * Keeps pairs of fields in step on a purchase form, where each pair is an amount and its
 * percentage, and after each edit recomputes a unit price and a line total from the sum of five
 * percentages. It also copies dates and limits between twin text boxes, works out the span between
 * two dates, and opens lookup dialogs. Each dialog gets the SERVER, BANK, USER and PASSWORD
 * fields, which also build every connection string here. All numeric state lives in the text
 * boxes: commas are stripped before parsing and added back with "#,0". Txt_MablaghKol2 must hold a
 * number before the percentage handlers run, because they derive amounts from it.
 */
namespace WELSATRA
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Telerik.WinControls;
    using Telerik.WinControls.Data;
    using Telerik.WinControls.UI;
    using Telerik.WinControls.UI.Data;

    public partial class FactorKharid : RadForm
    {

        /// <summary>
        /// On leaving the amount box, turns the amount into a percentage of the current
        /// Txt_MablaghNahaee2 value and then reprices. For example, an amount of 500 against
        /// "20,000" gives 500*100/20000 = 2.5, shown as "2.5" after rounding to one decimal.
        /// </summary>
        private void Txt_MTakhfifNA_Leave(object sender, EventArgs e)
        {
            try
            {
                // The percentage is cleared first, so it is always recalculated from the amount
                // and the second test below depends only on the amount being nonzero. An amount of
                // "0" leaves the percentage at "0".
                this.Txt_DarsadTNA.Text = "0";
                if (this.Txt_MTakhfifNA.Text == "")
                {
                    this.Txt_MTakhfifNA.Text = "0";
                }
                if ((this.Txt_MTakhfifNA.Text != "0") && (this.Txt_DarsadTNA.Text == "0"))
                {
                    // The divisor is the total as it stands before this handler rewrites it below,
                    // so the percentage refers to the previous total. An empty total throws here,
                    // and the empty catch leaves the price boxes unchanged.
                    this.Txt_DarsadTNA.Text = Math.Round((Convert.ToDouble(this.Txt_MTakhfifNA.Text) * 100.0) / Convert.ToDouble(this.Txt_MablaghNahaee2.Text.Replace(",", "")), 1).ToString();
                }
                // Sums all five percentage boxes, so each one must hold a number. For example, 5 +
                // 0 + 2 + 0 + 1 gives 8.
                double DarsadKol = (((Convert.ToDouble(this.Txt_DarsadTN.Text) + Convert.ToDouble(this.Txt_DarsadJayeze.Text)) + Convert.ToDouble(this.Txt_DarsadTH.Text)) + Convert.ToDouble(this.Txt_DarsadTNA.Text)) + Convert.ToDouble(this.Txt_HazineHamlD.Text);
                // With a purchase price of "10,000" and 8 percent, the reduction is 800.
                double MablaghDarsadKol = (Convert.ToDouble(this.Txt_NerkhKharid2.Text.Replace(",", "")) * DarsadKol) / 100.0;
                // int.Parse needs a whole number in Txt_NerkhKharid2 once commas are removed. For
                // example, 10000 - 800 is shown as "9,200".
                this.Txt_NerkhPaye2.Text = (int.Parse(this.Txt_NerkhKharid2.Text.Replace(",", "")) - MablaghDarsadKol).ToString("#,0");
                // Multiplies the unit price by the quantity, e.g. 9200 * 3 = 27600, stored without
                // grouping commas. A non-integer quantity throws here after the unit price has
                // already been written.
                this.Txt_MablaghNahaee2.Text = (long.Parse(this.Txt_NerkhPaye2.Text.Replace(",", "")) * int.Parse(this.Txt_TedadKol.Text)).ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same steps as the other amount handlers, for the Jayeze pair: the amount becomes a
        /// percentage of Txt_MablaghNahaee2, then the unit price and total are recomputed.
        /// </summary>
        private void Txt_MablaghJayeze_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Txt_DarsadJayeze.Text = "0";
                if (this.Txt_MablaghJayeze.Text == "")
                {
                    this.Txt_MablaghJayeze.Text = "0";
                }
                if ((this.Txt_MablaghJayeze.Text != "0") && (this.Txt_DarsadJayeze.Text == "0"))
                {
                    this.Txt_DarsadJayeze.Text = Math.Round((Convert.ToDouble(this.Txt_MablaghJayeze.Text) * 100.0) / Convert.ToDouble(this.Txt_MablaghNahaee2.Text.Replace(",", "")), 1).ToString();
                }
                double DarsadKol = (((Convert.ToDouble(this.Txt_DarsadTN.Text) + Convert.ToDouble(this.Txt_DarsadJayeze.Text)) + Convert.ToDouble(this.Txt_DarsadTH.Text)) + Convert.ToDouble(this.Txt_DarsadTNA.Text)) + Convert.ToDouble(this.Txt_HazineHamlD.Text);
                double MablaghDarsadKol = (Convert.ToDouble(this.Txt_NerkhKharid2.Text.Replace(",", "")) * DarsadKol) / 100.0;
                this.Txt_NerkhPaye2.Text = (int.Parse(this.Txt_NerkhKharid2.Text.Replace(",", "")) - MablaghDarsadKol).ToString("#,0");
                this.Txt_MablaghNahaee2.Text = (long.Parse(this.Txt_NerkhPaye2.Text.Replace(",", "")) * int.Parse(this.Txt_TedadKol.Text)).ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same steps for the HazineHaml pair. Its percentage is added into the total with the
        /// discount percentages, so a positive value lowers the unit price too.
        /// </summary>
        private void Txt_HazineHamlM_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Txt_HazineHamlD.Text = "0";
                if (this.Txt_HazineHamlM.Text == "")
                {
                    this.Txt_HazineHamlM.Text = "0";
                }
                if ((this.Txt_HazineHamlM.Text != "0") && (this.Txt_HazineHamlD.Text == "0"))
                {
                    this.Txt_HazineHamlD.Text = Math.Round((Convert.ToDouble(this.Txt_HazineHamlM.Text) * 100.0) / Convert.ToDouble(this.Txt_MablaghNahaee2.Text.Replace(",", "")), 1).ToString();
                }
                double DarsadKol = (((Convert.ToDouble(this.Txt_DarsadTN.Text) + Convert.ToDouble(this.Txt_DarsadJayeze.Text)) + Convert.ToDouble(this.Txt_DarsadTH.Text)) + Convert.ToDouble(this.Txt_DarsadTNA.Text)) + Convert.ToDouble(this.Txt_HazineHamlD.Text);
                double MablaghDarsadKol = (Convert.ToDouble(this.Txt_NerkhKharid2.Text.Replace(",", "")) * DarsadKol) / 100.0;
                this.Txt_NerkhPaye2.Text = (int.Parse(this.Txt_NerkhKharid2.Text.Replace(",", "")) - MablaghDarsadKol).ToString("#,0");
                this.Txt_MablaghNahaee2.Text = (long.Parse(this.Txt_NerkhPaye2.Text.Replace(",", "")) * int.Parse(this.Txt_TedadKol.Text)).ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same steps for the TH pair: the amount becomes a percentage of the current total, then
        /// the shared repricing runs.
        /// </summary>
        private void Txt_MTakhfifH_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Txt_DarsadTH.Text = "0";
                if (this.Txt_MTakhfifH.Text == "")
                {
                    this.Txt_MTakhfifH.Text = "0";
                }
                if ((this.Txt_MTakhfifH.Text != "0") && (this.Txt_DarsadTH.Text == "0"))
                {
                    this.Txt_DarsadTH.Text = Math.Round((Convert.ToDouble(this.Txt_MTakhfifH.Text) * 100.0) / Convert.ToDouble(this.Txt_MablaghNahaee2.Text.Replace(",", "")), 1).ToString();
                }
                double DarsadKol = (((Convert.ToDouble(this.Txt_DarsadTN.Text) + Convert.ToDouble(this.Txt_DarsadJayeze.Text)) + Convert.ToDouble(this.Txt_DarsadTH.Text)) + Convert.ToDouble(this.Txt_DarsadTNA.Text)) + Convert.ToDouble(this.Txt_HazineHamlD.Text);
                double MablaghDarsadKol = (Convert.ToDouble(this.Txt_NerkhKharid2.Text.Replace(",", "")) * DarsadKol) / 100.0;
                this.Txt_NerkhPaye2.Text = (int.Parse(this.Txt_NerkhKharid2.Text.Replace(",", "")) - MablaghDarsadKol).ToString("#,0");
                this.Txt_MablaghNahaee2.Text = (long.Parse(this.Txt_NerkhPaye2.Text.Replace(",", "")) * int.Parse(this.Txt_TedadKol.Text)).ToString();
            }
            catch
            {
            }
        }

        private void Txt_TarikhToolid_TextChanged(object sender, EventArgs e)
        {
        }

        private void Txt_MablaghKol_CalculatorValueChanged(object sender, EventArgs e)
        {
            // Copies the calculator value into Txt_MablaghKol2 with thousands separators, so
            // 1234567 becomes "1,234,567". The percentage handlers read this box as their base
            // amount.
            this.Txt_MablaghKol2.Text = double.Parse(this.Txt_MablaghKol.Value.ToString().Replace(",", "")).ToString("#,0");
        }

        /// <summary>
        /// On leaving the percentage box, turns the percentage into an amount of Txt_MablaghKol2
        /// and then reprices with the shared formula. The base here differs from the amount
        /// handlers, which divide by Txt_MablaghNahaee2.
        /// </summary>
        private void Txt_DarsadTN_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty or zero percentage also zeroes the amount, so a cleared percentage does
                // not leave an old amount in place.
                if ((this.Txt_DarsadTN.Text == "") || (this.Txt_DarsadTN.Text == "0"))
                {
                    this.Txt_DarsadTN.Text = "0";
                    this.Txt_MTakhfifN.Text = "0";
                }
                // The amount is filled in only while it reads "0", so an amount already present is
                // kept; 10 percent of "50,000" gives "5000". There is no nonzero-percentage test
                // here, but a zero percentage yields 0 anyway.
                if (this.Txt_MTakhfifN.Text == "0")
                {
                    this.Txt_MTakhfifN.Text = ((Convert.ToDouble(this.Txt_MablaghKol2.Text.Replace(",", "")) * Convert.ToDouble(this.Txt_DarsadTN.Text)) / 100.0).ToString();
                }
                double DarsadKol = (((Convert.ToDouble(this.Txt_DarsadTN.Text) + Convert.ToDouble(this.Txt_DarsadJayeze.Text)) + Convert.ToDouble(this.Txt_DarsadTH.Text)) + Convert.ToDouble(this.Txt_DarsadTNA.Text)) + Convert.ToDouble(this.Txt_HazineHamlD.Text);
                double MablaghDarsadKol = (Convert.ToDouble(this.Txt_NerkhKharid2.Text.Replace(",", "")) * DarsadKol) / 100.0;
                this.Txt_NerkhPaye2.Text = (int.Parse(this.Txt_NerkhKharid2.Text.Replace(",", "")) - MablaghDarsadKol).ToString("#,0");
                this.Txt_MablaghNahaee2.Text = (long.Parse(this.Txt_NerkhPaye2.Text.Replace(",", "")) * int.Parse(this.Txt_TedadKol.Text)).ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as the DarsadTN handler for the NA pair, except the amount is filled in only when
        /// the percentage is nonzero.
        /// </summary>
        private void Txt_DarsadTNA_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((this.Txt_DarsadTNA.Text == "") || (this.Txt_DarsadTNA.Text == "0"))
                {
                    this.Txt_DarsadTNA.Text = "0";
                    this.Txt_MTakhfifNA.Text = "0";
                }
                if ((this.Txt_MTakhfifNA.Text == "0") && (this.Txt_DarsadTNA.Text != "0"))
                {
                    this.Txt_MTakhfifNA.Text = ((Convert.ToDouble(this.Txt_MablaghKol2.Text.Replace(",", "")) * Convert.ToDouble(this.Txt_DarsadTNA.Text)) / 100.0).ToString();
                }
                double DarsadKol = (((Convert.ToDouble(this.Txt_DarsadTN.Text) + Convert.ToDouble(this.Txt_DarsadJayeze.Text)) + Convert.ToDouble(this.Txt_DarsadTH.Text)) + Convert.ToDouble(this.Txt_DarsadTNA.Text)) + Convert.ToDouble(this.Txt_HazineHamlD.Text);
                double MablaghDarsadKol = (Convert.ToDouble(this.Txt_NerkhKharid2.Text.Replace(",", "")) * DarsadKol) / 100.0;
                this.Txt_NerkhPaye2.Text = (int.Parse(this.Txt_NerkhKharid2.Text.Replace(",", "")) - MablaghDarsadKol).ToString("#,0");
                this.Txt_MablaghNahaee2.Text = (long.Parse(this.Txt_NerkhPaye2.Text.Replace(",", "")) * int.Parse(this.Txt_TedadKol.Text)).ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as the DarsadTN handler for the Jayeze pair: a cleared percentage zeroes the
        /// amount, and a zero amount is derived from Txt_MablaghKol2.
        /// </summary>
        private void Txt_DarsadJayeze_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((this.Txt_DarsadJayeze.Text == "") || (this.Txt_DarsadJayeze.Text == "0"))
                {
                    this.Txt_DarsadJayeze.Text = "0";
                    this.Txt_MablaghJayeze.Text = "0";
                }
                if ((this.Txt_MablaghJayeze.Text == "0") && (this.Txt_DarsadJayeze.Text != "0"))
                {
                    this.Txt_MablaghJayeze.Text = ((Convert.ToDouble(this.Txt_MablaghKol2.Text.Replace(",", "")) * Convert.ToDouble(this.Txt_DarsadJayeze.Text)) / 100.0).ToString();
                }
                double DarsadKol = (((Convert.ToDouble(this.Txt_DarsadTN.Text) + Convert.ToDouble(this.Txt_DarsadJayeze.Text)) + Convert.ToDouble(this.Txt_DarsadTH.Text)) + Convert.ToDouble(this.Txt_DarsadTNA.Text)) + Convert.ToDouble(this.Txt_HazineHamlD.Text);
                double MablaghDarsadKol = (Convert.ToDouble(this.Txt_NerkhKharid2.Text.Replace(",", "")) * DarsadKol) / 100.0;
                this.Txt_NerkhPaye2.Text = (int.Parse(this.Txt_NerkhKharid2.Text.Replace(",", "")) - MablaghDarsadKol).ToString("#,0");
                this.Txt_MablaghNahaee2.Text = (long.Parse(this.Txt_NerkhPaye2.Text.Replace(",", "")) * int.Parse(this.Txt_TedadKol.Text)).ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as the DarsadTN handler for the HazineHaml pair. The derived amount uses
        /// Txt_MablaghKol2 as its base like the discount pairs.
        /// </summary>
        private void Txt_HazineHamlD_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((this.Txt_HazineHamlD.Text == "") || (this.Txt_HazineHamlD.Text == "0"))
                {
                    this.Txt_HazineHamlD.Text = "0";
                    this.Txt_HazineHamlM.Text = "0";
                }
                if ((this.Txt_HazineHamlM.Text == "0") && (this.Txt_HazineHamlD.Text != "0"))
                {
                    this.Txt_HazineHamlM.Text = ((Convert.ToDouble(this.Txt_MablaghKol2.Text.Replace(",", "")) * Convert.ToDouble(this.Txt_HazineHamlD.Text)) / 100.0).ToString();
                }
                double DarsadKol = (((Convert.ToDouble(this.Txt_DarsadTN.Text) + Convert.ToDouble(this.Txt_DarsadJayeze.Text)) + Convert.ToDouble(this.Txt_DarsadTH.Text)) + Convert.ToDouble(this.Txt_DarsadTNA.Text)) + Convert.ToDouble(this.Txt_HazineHamlD.Text);
                double MablaghDarsadKol = (Convert.ToDouble(this.Txt_NerkhKharid2.Text.Replace(",", "")) * DarsadKol) / 100.0;
                this.Txt_NerkhPaye2.Text = (int.Parse(this.Txt_NerkhKharid2.Text.Replace(",", "")) - MablaghDarsadKol).ToString("#,0");
                this.Txt_MablaghNahaee2.Text = (long.Parse(this.Txt_NerkhPaye2.Text.Replace(",", "")) * int.Parse(this.Txt_TedadKol.Text)).ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as the DarsadTN handler for the TH pair, followed by the shared repricing of unit
        /// price and total.
        /// </summary>
        private void Txt_DarsadTH_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((this.Txt_DarsadTH.Text == "") || (this.Txt_DarsadTH.Text == "0"))
                {
                    this.Txt_DarsadTH.Text = "0";
                    this.Txt_MTakhfifH.Text = "0";
                }
                if ((this.Txt_MTakhfifH.Text == "0") && (this.Txt_DarsadTH.Text != "0"))
                {
                    this.Txt_MTakhfifH.Text = ((Convert.ToDouble(this.Txt_MablaghKol2.Text.Replace(",", "")) * Convert.ToDouble(this.Txt_DarsadTH.Text)) / 100.0).ToString();
                }
                double DarsadKol = (((Convert.ToDouble(this.Txt_DarsadTN.Text) + Convert.ToDouble(this.Txt_DarsadJayeze.Text)) + Convert.ToDouble(this.Txt_DarsadTH.Text)) + Convert.ToDouble(this.Txt_DarsadTNA.Text)) + Convert.ToDouble(this.Txt_HazineHamlD.Text);
                double MablaghDarsadKol = (Convert.ToDouble(this.Txt_NerkhKharid2.Text.Replace(",", "")) * DarsadKol) / 100.0;
                this.Txt_NerkhPaye2.Text = (int.Parse(this.Txt_NerkhKharid2.Text.Replace(",", "")) - MablaghDarsadKol).ToString("#,0");
                this.Txt_MablaghNahaee2.Text = (long.Parse(this.Txt_NerkhPaye2.Text.Replace(",", "")) * int.Parse(this.Txt_TedadKol.Text)).ToString();
            }
            catch
            {
            }
        }

        private void Gv_Anbar_SelectionChanging(object sender, GridViewSelectionCancelEventArgs e)
        {
        }

        private void Gv_Anbar_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void Txt_ShomareFactor_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Replaces empty text with "0". The assignment raises TextChanged again, but the text is
        /// then "0", so it stops after one round.
        /// </summary>
        private void Txt_TIMETASVIE_TextChanged(object sender, EventArgs e)
        {
            if (this.Txt_TIMETASVIE.Text == "")
            {
                this.Txt_TIMETASVIE.Text = "0";
            }
        }

        /// <summary>
        /// Mirrors this box into its twin on every change. The three handlers below do the same for
        /// their own pairs.
        /// </summary>
        private void Txt_TarikhToolid1_TextChanged(object sender, EventArgs e)
        {
            this.Txt_TarikhToolid.Text = this.Txt_TarikhToolid1.Text;
        }

        private void Txt_HashieKhatar1_TextChanged(object sender, EventArgs e)
        {
            this.Txt_HashieKhatar.Text = this.Txt_HashieKhatar1.Text;
        }

        private void Txt_HashieBohran1_TextChanged(object sender, EventArgs e)
        {
            this.Txt_HashieBohran.Text = this.Txt_HashieBohran1.Text;
        }

        private void Txt_TarikhMasraf1_TextChanged(object sender, EventArgs e)
        {
            this.Txt_TarikhMasraf.Text = this.Txt_TarikhMasraf1.Text;
        }

        /// <summary>
        /// Space opens an account picker fed with rows whose PerimeryKey is '1' and copies the
        /// chosen code and name back. F1 opens SarfaslFactorha with the connection settings only.
        /// </summary>
        private void radDropDownList1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Space)
                {
                    // Built from the form's SERVER, BANK, USER and PASSWORD fields, as is every
                    // connection string in these handlers.
                    SqlConnection selectConnection = new SqlConnection($"Data Source={SERVER};Initial Catalog={BANK};User ID={USER};Password={PASSWORD};");
                    // The connection is never opened here. SqlDataAdapter.Fill opens a closed
                    // connection itself and closes it again when done.
                    selectConnection.Close();
                    DataTable dataTable = new DataTable();
                    new SqlDataAdapter("select ID,Name from Table_Sarfasl_Hesab where Table_Sarfasl_Hesab.PerimeryKey='1'", selectConnection).Fill(dataTable);
                    selectConnection.Close();
                    Sarfadlha sarfadlha = new Sarfadlha();
                    sarfadlha.SERVER = SERVER;
                    sarfadlha.USER = USER;
                    sarfadlha.PASSWORD = PASSWORD;
                    sarfadlha.BANK = BANK;
                    sarfadlha.datasorce = dataTable;
                    sarfadlha.ShowDialog();
                    // These are read after ShowDialog returns, so they hold whatever the dialog
                    // left set when it closed.
                    this.Txt_CodeHesab.Text = sarfadlha.CodeHesan;
                    this.Txt_Namehesab.Text = sarfadlha.NameHesan;
                }
                if (e.KeyData == Keys.F1)
                {
                    new SarfaslFactorha
                    {
                        SERVER = SERVER,
                        USER = USER,
                        PASSWORD = PASSWORD,
                        BANK = BANK
                    }.ShowDialog();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Looks up the account code by the chosen name. With several matches the last row read
        /// wins. With none, the code field keeps its old value. A failed lookup clears it, so the
        /// earlier account's code is not saved under the new name.
        /// </summary>
        private void Txt_Namehesab_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            try
            {
                SqlConnection selectConnection = new SqlConnection($"Data Source={SERVER};Initial Catalog={BANK};User ID={USER};Password={PASSWORD};");
                selectConnection.Open();
                SqlCommand command = new SqlCommand("Select CodeHesab From Tbl_HesabAshkhas Where NameHesab=@NameHesab", selectConnection);
                // Passes the chosen name as a parameter instead of joining it into the SQL text.
                command.Parameters.AddWithValue("@NameHesab", this.Txt_Namehesab.Text);
                IDataReader dataReader = command.ExecuteReader();
                while (dataReader.Read())
                {
                    this.Txt_CodeHesab.Text = dataReader[0].ToString();
                }
                selectConnection.Close();
            }
            catch
            {
                this.Txt_CodeHesab.Text = "";
            }
        }

        /// <summary>
        /// Opens Kartext modally with the connection settings; nothing is read back from it.
        /// </summary>
        private void radMenuItem1_Click_1(object sender, EventArgs e)
        {
            new Kartext
            {
                SERVER = SERVER,
                USER = USER,
                PASSWORD = PASSWORD,
                BANK = BANK
            }.ShowDialog();
        }

        private void radMenuItem2_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Opens the item dialog with Code "1" and the current item code, then rebuilds the
                // name suggestions once it closes.
                new AddKala
                {
                    SERVER = SERVER,
                    USER = USER,
                    PASSWORD = PASSWORD,
                    BANK = BANK,
                    Code = "1",
                    Codekala = this.Txt_CodeKala.Text
                }.ShowDialog();
                SqlConnection selectConnection = new SqlConnection($"Data Source={SERVER};Initial Catalog={BANK};User ID={USER};Password={PASSWORD};");
                selectConnection.Open();
                // Reloads every NameKala after the dialog closes, so names added there appear as
                // suggestions. The new collection replaces the old one rather than extending it.
                IDataReader dataReader = new SqlCommand("Select NameKala From Tbl_TarifKala ", selectConnection).ExecuteReader();
                AutoCompleteStringCollection source = new AutoCompleteStringCollection();
                while (dataReader.Read())
                {
                    source.Add(dataReader[0].ToString());
                }
                this.Txt_NameKala.AutoCompleteCustomSource = source;
                selectConnection.Close();
            }
            catch
            {
            }
        }

        private void Txt_DarsadTN_TextChanged(object sender, EventArgs e)
        {
        }

        private void Txt_MTakhfifN_TextChanged(object sender, EventArgs e)
        {
        }

        private void حذفکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void radButton3_Click(object sender, EventArgs e)
        {
        }

        private void حذفردیفکالاییToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Removes the first selected row. With no selection the index throws and the catch
                // ignores it.
                this.Gv_Anbar.Rows.Remove(this.Gv_Anbar.SelectedRows[0]);
            }
            catch
            {
            }
        }

        private void FactorKharid_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void MasterTemplate_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Writes the 1-based row number into column 0 each time a cell is formatted, so row
            // index 0 shows "1". Numbering therefore follows the grid's current order after rows
            // are removed.
            this.Gv_Anbar.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();
        }

        /// <summary>
        /// On each change of the expiry date, rejects a date earlier than the production date.
        /// Otherwise it writes the span between the two into Txt_BazeMasraf as years, months and
        /// days.
        /// </summary>
        private void Txt_TarikhMasraf_TextChanged_2(object sender, EventArgs e)
        {
            try
            {
                // Assumes a fixed layout: a four-digit year at 0, the month at 5 and the day at 8,
                // as in "2021/05/10". Shorter text throws and the catch ends the handler.
                string salMasraf = this.Txt_TarikhMasraf.Text.Substring(0, 4);
                string mahMasraf = this.Txt_TarikhMasraf.Text.Substring(5, 2);
                string roozMasraf = this.Txt_TarikhMasraf.Text.Substring(8, 2);
                string salToolid = this.Txt_TarikhToolid.Text.Substring(0, 4);
                string mahToolid = this.Txt_TarikhToolid.Text.Substring(5, 2);
                string roozToolid = this.Txt_TarikhToolid.Text.Substring(8, 2);
                // Joining the parts gives a sortable number, so "2021/05/10" becomes 20210510 and
                // an integer comparison orders the dates.
                int tarikhMasraf = int.Parse(salMasraf + mahMasraf + roozMasraf);
                int tarikhToolid = int.Parse(salToolid + mahToolid + roozToolid);
                if (tarikhMasraf < tarikhToolid)
                {
                    new MessageBoxInfo
                    {
                        MATN = " تاریخ انقضا نمیتواند از تاریخ تولید کوچکتر باشد"
                    }.ShowDialog();
                    // Setting "0" raises this handler again. That call's Substring throws and is
                    // swallowed, so the span box keeps its earlier text.
                    this.Txt_TarikhMasraf.Text = "0";
                    return;
                }
                if (this.Txt_TarikhMasraf.Text == "")
                {
                    this.Txt_TarikhMasraf.Text = "-";
                }
                DateTime toolid = DateTime.Parse(this.Txt_TarikhToolid.Text);
                DateTime masraf = DateTime.Parse(this.Txt_TarikhMasraf.Text);
                // Days are borrowed as in subtraction by hand. For production 2020/03/25 and
                // expiry 2021/05/10, days are 10 - 25 = -15; stepping back to April 2021 adds its
                // 30 days, giving 15.
                int rooz = masraf.Day - toolid.Day;
                if (rooz < 0)
                {
                    masraf = masraf.AddMonths(-1);
                    rooz += DateTime.DaysInMonth(masraf.Year, masraf.Month);
                }
                // In the example, months are 4 - 3 = 1. A negative result would borrow a year and
                // add 12.
                int mah = masraf.Month - toolid.Month;
                if (mah < 0)
                {
                    masraf = masraf.AddYears(-1);
                    mah += 12;
                }
                // In the example, years are 2021 - 2020 = 1, so the branch with all three parts
                // positive shows 1 year, 1 month and 15 days.
                int sal = masraf.Year - toolid.Year;
                // The branches are mutually exclusive, so at most one matches. When all three
                // parts are zero, none does and Txt_BazeMasraf keeps its earlier text.
                if ((rooz == 0) && (mah > 0) && (sal > 0))
                {
                    this.Txt_BazeMasraf.Text = sal.ToString() + " سال و " + mah.ToString() + "ماه  ";
                }
                if ((rooz > 0) && (mah > 0) && (sal > 0))
                {
                    this.Txt_BazeMasraf.Text = sal.ToString() + "سال و " + mah.ToString() + " ماه " + rooz.ToString() + "روز ";
                }
                if ((rooz > 0) && (mah > 0) && (sal == 0))
                {
                    this.Txt_BazeMasraf.Text = mah.ToString() + "ماه و  " + rooz.ToString() + "روز ";
                }
                if ((rooz > 0) && (mah == 0) && (sal > 0))
                {
                    this.Txt_BazeMasraf.Text = sal.ToString() + " سال و " + rooz.ToString() + "روز ";
                }
                if ((rooz == 0) && (mah == 0) && (sal > 0))
                {
                    this.Txt_BazeMasraf.Text = sal.ToString() + " سال ";
                }
                if ((rooz > 0) && (mah == 0) && (sal == 0))
                {
                    this.Txt_BazeMasraf.Text = rooz.ToString() + "روز ";
                }
                if ((rooz == 0) && (mah > 0) && (sal == 0))
                {
                    this.Txt_BazeMasraf.Text = mah.ToString() + "ماه ";
                }
            }
            catch
            {
            }
        }

        private void Txt_TarikhMasraf_Leave(object sender, EventArgs e)
        {
        }

        private void radButton2_Click_1(object sender, EventArgs e)
        {
        }

        private void Txt_TarikhToolid_TextChanged_1(object sender, EventArgs e)
        {
            // An empty production date becomes "-". The assignment raises TextChanged again, which
            // sees "-" and stops.
            if (this.Txt_TarikhToolid.Text == "")
            {
                this.Txt_TarikhToolid.Text = "-";
            }
        }

        private void radMenuItem3_Click(object sender, EventArgs e)
        {
            // Opens the person picker with NoeKarbari set for this menu item and copies the chosen
            // name and code back. The two handlers below differ only in that value.
            Ashkas ashkas = new Ashkas();
            ashkas.SERVER = SERVER;
            ashkas.USER = USER;
            ashkas.PASSWORD = PASSWORD;
            ashkas.BANK = BANK;
            ashkas.NoeKarbari = "خریدار";
            ashkas.ShowDialog();
            this.Txt_NameShakhs.Text = ashkas.NameShakhs;
            this.Txt_CodeShakhs.Text = ashkas.CodeShakhs;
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
            this.Txt_NameShakhs.Text = ashkas.NameShakhs;
            this.Txt_CodeShakhs.Text = ashkas.CodeShakhs;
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
            this.Txt_NameShakhs.Text = ashkas.NameShakhs;
            this.Txt_CodeShakhs.Text = ashkas.CodeShakhs;
        }
    }
}
