/*
 * The consolidated dispatch report (گزارش تجمیعی): MainForm hands in dd1, the summed lines of
 * each selected pro-forma invoice or dispatch one after the other, so that an item on two of them
 * stands twice. This window adds those rows up per item (the columns other than the packing sums
 * پ, ک, ب, ع and ج) and shows them under the report title saved in Tbl_TitrVaOnvan (row 3, set
 * on MainForm's titles page), with the user and the invoice list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WELSATRA
{
    public partial class GozareshTajmiee : Telerik.WinControls.UI.RadForm
    {
        public string SERVER = "", BANK = "", USER = "", PASSWORD = "";
        /// <summary>The summed lines, one block per invoice or dispatch.</summary>
        public DataTable dd1 = new DataTable();
        /// <summary>1: a dispatch of the given lines.</summary>
        public int NoeGozaresh;
        /// <summary>The invoice numbers, each followed by a comma ("12,15,").</summary>
        public string factorha = "";
        /// <summary>The acting user, shown on the report.</summary>
        public string karbar = "";

        static readonly string[] Jamha = { "پ", "ک", "ب", "ع", "ج" };

        public GozareshTajmiee()
        {
            InitializeComponent();
        }

        private void GozareshTajmiee_Load(object sender, EventArgs e)
        {
            Lbl_Karbar.Text = karbar;
            Lbl_Factorha.Text = factorha.TrimEnd(',');
            try
            {
                SqlConnection con = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
                con.Open();
                string titr = Convert.ToString(new SqlCommand("select Titr from Tbl_TitrVaOnvan where ID=3", con).ExecuteScalar());
                con.Close();
                if (titr != "") Lbl_Titr.Text = titr;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            GV_Gozaresh.DataSource = Tajmi(dd1);
        }

        /// <summary>One row per item: the packing sums of its rows added up.</summary>
        static DataTable Tajmi(DataTable dt)
        {
            DataTable jam = new DataTable();
            foreach (DataColumn c in dt.Columns)
                jam.Columns.Add(c.ColumnName, Array.IndexOf(Jamha, c.ColumnName) >= 0 ? typeof(double) : typeof(string));
            Dictionary<string, DataRow> satrha = new Dictionary<string, DataRow>();
            foreach (DataRow row in dt.Rows)
            {
                string kelid = "";
                foreach (DataColumn c in dt.Columns)
                    if (jam.Columns[c.ColumnName].DataType == typeof(string)) kelid += row[c] + "\u0001";
                DataRow satr;
                if (!satrha.TryGetValue(kelid, out satr))
                {
                    satr = jam.NewRow();
                    foreach (DataColumn c in dt.Columns)
                        satr[c.ColumnName] = jam.Columns[c.ColumnName].DataType == typeof(string) ? (object)row[c].ToString() : 0.0;
                    jam.Rows.Add(satr);
                    satrha.Add(kelid, satr);
                }
                foreach (string s in Jamha)
                    if (dt.Columns.Contains(s) && row[s] != DBNull.Value)
                        satr[s] = (double)satr[s] + Convert.ToDouble(row[s]);
            }
            return jam;
        }
    }
}
