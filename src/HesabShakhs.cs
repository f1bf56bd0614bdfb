/*
 * Loads a person's postings from Tbl_HesabMoshtari into a read-only grid and sums them into debit,
 * credit and balance labels. The caller sets the connection fields, Titr and CodeShakhs before
 * showing the form. On load the query fills a DataTable and the grid binds to it. The totals are
 * computed from that same table, not from the grid. Any exception shows its message and leaves the
 * total labels with their designer text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    /// <summary>
    /// A person's account statement: the person's postings in Tbl_HesabMoshtari (CodeShakhs is the
    /// person's Tbl_USER ID), their debit and credit totals and the balance with its side.
    /// </summary>
    public partial class HesabShakhs : RadForm
    {
        public string SERVER;
        public string BANK;
        public string USER;
        public string PASSWORD;
        public string Titr;
        public string CodeShakhs;

        public HesabShakhs()
        {
            this.InitializeComponent();
        }

        private void HesabShakhs_Load(object sender, EventArgs e)
        {
            Lbl_Titr.Text = "حساب شخص : " + Titr;
            try
            {
                SqlConnection con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                SqlDataAdapter da = new SqlDataAdapter("Select ROW_NUMBER() over(order by ID) AS ROW,DataAdd as 'تاریخ',ShomareSanad as 'شماره سند',ShomareFaktor as 'شماره فاکتور',NoeSanad as 'نوع سند',Ellat as 'شرح',Bedehi as 'بدهکار',Bestankari as 'بستانکار' From Tbl_HesabMoshtari where CodeShakhs=@CodeShakhs", con);
                // A null CodeShakhs is sent as an empty string, so the query still runs and
                // matches only rows whose CodeShakhs is empty.
                da.SelectCommand.Parameters.AddWithValue("@CodeShakhs", CodeShakhs ?? "");
                DataTable DT = new DataTable();
                da.Fill(DT);
                GV_HesabShakhs.DataSource = DT;
                for (int i = 0; i < GV_HesabShakhs.Columns.Count; i++)
                {
                    GV_HesabShakhs.Columns[i].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                }
                // Indexes 6 and 7 are Bedehi and Bestankari, counting ROW as column 0. Reordering
                // the select list shifts them and would format the wrong columns.
                GV_HesabShakhs.Columns[6].FormatString = "{0:N0}";
                GV_HesabShakhs.Columns[7].FormatString = "{0:N0}";

                double bedehi = 0;
                double bestankari = 0;
                foreach (DataRow row in DT.Rows)
                {
                    if (row[6] != DBNull.Value) bedehi += Convert.ToDouble(row[6]);
                    if (row[7] != DBNull.Value) bestankari += Convert.ToDouble(row[7]);
                }
                Lbl_JameBedehi.Text = "جمع بدهکار : " + bedehi.ToString("N0");
                Lbl_JameBestankari.Text = "جمع بستانکار : " + bestankari.ToString("N0");
                // With debits of 1,500,000 and credits of 400,000, the label reads a debit balance
                // of 1,100,000 in blue. Equal totals, including an empty statement, show as
                // settled and keep the default colour.
                if (bedehi > bestankari)
                {
                    Lbl_Mande.Text = "مانده بدهکار : " + (bedehi - bestankari).ToString("N0");
                    Lbl_Mande.ForeColor = System.Drawing.Color.Blue;
                }
                else if (bestankari > bedehi)
                {
                    Lbl_Mande.Text = "مانده بستانکار : " + (bestankari - bedehi).ToString("N0");
                    Lbl_Mande.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    Lbl_Mande.Text = "مانده : بی حساب";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
