/*
 * The ledger (دفتر حساب) of one account: every voucher line of Tbl_AddSanad posted to it, that
 * is whose Code is the account or whose MasirSarfasl path holds its ID (the path along which the
 * balance rebuild adds each line to Table_Sarfasl_Hesab), in date order with the running balance.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    public partial class DaftarHesab : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// These four pieces make up the SQL Server connection string built in Load.
        /// </summary>
        public string SERVER = "", BANK = "", PASSWORD = "", USER = "";
        /// <summary>The account's Table_Sarfasl_Hesab ID and the name shown as the title.</summary>
        public string CodeHesab = "", Titr = "";

        public DaftarHesab()
        {
            InitializeComponent();
        }

        private void DaftarHesab_Load(object sender, EventArgs e)
        {
            this.Text = "دفتر حساب " + CodeHesab + " " + Titr;
            try
            {
                SqlConnection con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                // Every voucher line is read and filtered in memory. Ordering by Data, then ID,
                // makes the running balance add up in posting order.
                SqlDataAdapter da = new SqlDataAdapter("select Data,ShomareSanad,Code,Name,Sharh,Bedehi,Bestankari,MasirSarfasl from Tbl_AddSanad order by Data,ID", con);
                DataTable satrha = new DataTable();
                da.Fill(satrha);

                DataTable daftar = new DataTable();
                daftar.Columns.Add("ردیف", typeof(int));
                daftar.Columns.Add("تاریخ");
                daftar.Columns.Add("شماره سند");
                daftar.Columns.Add("کد حساب");
                daftar.Columns.Add("نام حساب");
                daftar.Columns.Add("شرح");
                daftar.Columns.Add("بدهکار", typeof(double));
                daftar.Columns.Add("بستانکار", typeof(double));
                daftar.Columns.Add("مانده بدهکار", typeof(double));
                daftar.Columns.Add("مانده بستانکار", typeof(double));
                // An empty or non-numeric CodeHesab throws here; the catch below shows the message
                // and the grid stays empty.
                int code = int.Parse(CodeHesab);
                double mande = 0;
                foreach (DataRow r in satrha.Rows)
                {
                    // Code is compared as text with the parsed number, so a Code written with
                    // leading zeros, such as "0105" for 105, does not match.
                    bool hesab = r["Code"].ToString().Trim() == code.ToString();
                    // Splitting on runs of non-digits turns "3-15-105" into 3, 15 and 105, and any
                    // piece equal to the account marks the line. Empty pieces at the ends are
                    // skipped.
                    foreach (string v in Regex.Split(r["MasirSarfasl"].ToString(), @"\D+"))
                    {
                        if (v != "" && int.Parse(v) == code)
                        {
                            hesab = true;
                        }
                    }
                    if (!hesab)
                    {
                        continue;
                    }
                    double bedehi = r["Bedehi"] == DBNull.Value ? 0 : Convert.ToDouble(r["Bedehi"]);
                    double bestankari = r["Bestankari"] == DBNull.Value ? 0 : Convert.ToDouble(r["Bestankari"]);
                    // A positive balance goes to the debit-balance column and a negative one,
                    // negated, to the credit-balance column. For example, a debit of 500 then a
                    // credit of 800 gives -300, shown as 0 and 300.
                    mande += bedehi - bestankari;
                    daftar.Rows.Add(daftar.Rows.Count + 1, r["Data"], r["ShomareSanad"], r["Code"], r["Name"], r["Sharh"],
                        bedehi, bestankari, mande > 0 ? mande : 0, mande < 0 ? -mande : 0);
                }
                GV_Daftar.DataSource = daftar;
                for (int i = 0; i < GV_Daftar.Columns.Count; i++)
                {
                    GV_Daftar.Columns[i].TextAlignment = ContentAlignment.MiddleCenter;
                }
                // Columns 6 to 9 are the four amount columns. The "#,###" format shows a zero
                // amount as blank.
                for (int i = 6; i <= 9; i++)
                {
                    GV_Daftar.Columns[i].FormatString = "{0:#,###} ";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
