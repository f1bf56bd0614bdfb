/*
 * Sets up a report filter window. On load, NoeGozaresh decides whether the month pickers or the
 * start and end date boxes stay visible. Seven drop-down lists are then filled with distinct
 * column values from Tbl_USER rows where Hamkar is 0. The caller must set the four connection
 * fields and NoeGozaresh before the form is shown, because Load reads them once. One connection
 * object is reused and is opened and closed around each query in turn. Any exception stops the
 * remaining lists from being filled, and no message is shown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using Telerik.WinControls.UI;
using MRG.Controls.UI;
using Telerik.WinControls;
using Stimulsoft.Report;
using System.Linq;
using Telerik.WinControls.UI.Docking;

namespace WELSATRA
{
    public partial class GozaresheAmari2 : RadForm
    {
        /// <summary>
        /// These are joined into the connection string built on load, so all four must be assigned
        /// before the form loads.
        /// </summary>
        public string SERVER;
        public string BANK;
        public string USER;
        public string PASSWORD;

        /// <summary>
        /// Selects which date inputs stay visible. Only NameShakhs, Noefaaliat, Mah and Rooz are
        /// checked; any other value, including null, leaves both month lists and all four date
        /// boxes visible.
        /// </summary>
        public string NoeGozaresh;
        private ListSortDirection sortOrder;
        private IContainer components;
        private Telerik.WinControls.Themes.Office2007BlackTheme office2007BlackTheme1;
        private Telerik.WinControls.Themes.Office2010BlackTheme office2010BlackTheme1;
        private RadDropDownList Txt_Keshvar;
        private RadLabel radLabel244;
        private RadLabel radLabel243;
        private RadButton radButton45;
        private RadTextBox Txt_EndData;
        private RadTextBox Txt_BeginData;
        private BPersianCalender.BPersianCalenderTextBox Txt_BeginDataKH;
        private BPersianCalender.BPersianCalenderTextBox Txt_EndDataKH;
        private RadLabel radLabel1;
        private RadButton radButton1;
        private RadDropDownList Txt_Ostan;
        private RadLabel radLabel2;
        private RadDropDownList Txt_Shahrestan;
        private RadLabel radLabel3;
        private RadDropDownList Txt_Shahr;
        private RadLabel radLabel4;
        private RadPanel radPanel1;
        private RadLabel radLabel7;
        private RadDropDownList Txt_Mahale;
        private RadLabel radLabel6;
        private RadDropDownList Txt_Makan;
        private RadLabel radLabel5;
        private RadDropDownList Txt_Mantaghe;
        private RadGridView GV_FACTORKHARID;
        /// <summary>
        /// Among the four checked report types, these month lists stay visible only for Mah; the
        /// other three hide them.
        /// </summary>
        private RadDropDownList Txt_EndMonth;
        private RadDropDownList Txt_BeginMonth;
        private RadButton radButton2;

        public GozaresheAmari2()
        {
            InitializeComponent();
        }
        private void GozaresheAmari2_Load(object sender, EventArgs e)
        {
            try
            {

                // NameShakhs, Noefaaliat and Rooz each hide the month lists and keep the date
                // boxes. The checks are separate ifs, but the values are distinct, so at most one
                // branch runs.
                if (NoeGozaresh == "NameShakhs")
                {
                    Txt_BeginMonth.Visible = false;
                    Txt_EndMonth.Visible = false;

                }
                if (NoeGozaresh == "Noefaaliat")
                {
                    Txt_BeginMonth.Visible = false;
                    Txt_EndMonth.Visible = false;
                }
                // A caller passing Mah gets the two labels retitled and all four date boxes
                // hidden, so only Txt_BeginMonth and Txt_EndMonth remain beside those labels.
                if (NoeGozaresh == "Mah")
                {
                    radLabel243.Text = "از ماه";
                    radLabel244.Text = "تا ماه";
                    Txt_BeginDataKH.Visible = false;
                    Txt_EndDataKH.Visible = false;
                    Txt_BeginData.Visible = false;
                    Txt_EndData.Visible = false;

                }
                if (NoeGozaresh == "Rooz")
                {
                    Txt_BeginMonth.Visible = false;
                    Txt_EndMonth.Visible = false;

                }
                // Built from the four public connection fields. If the server cannot be reached,
                // Open throws, and none of the lists get filled.
                using (SqlConnection cnn2 = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";"))
                {
                cnn2.Open();
                SqlCommand cmd2 = new SqlCommand("select DISTINCT KESHVAR from Tbl_USER where Hamkar=0", cnn2);
                SqlDataReader dr2 = cmd2.ExecuteReader();
                while (dr2.Read())
                {
                    // Each distinct value becomes one item, in the order the server returns it.
                    // The query has no ORDER BY, so the list order is not fixed.
                    Txt_Keshvar.Items.Add(dr2[0].ToString());
                }
                // Closing the connection also ends the open reader, which lets the same connection
                // object run the next command. Without multiple active result sets, a
                // SqlConnection allows only one open reader at a time.
                cnn2.Close();

                cnn2.Open();
                // This repeats the open, read and close pattern of the country list. The Hamkar=0
                // filter is repeated here so that every list draws from the same set of rows.
                SqlCommand cmd9 = new SqlCommand("select DISTINCT OSTAN from Tbl_USER where Hamkar=0 ", cnn2);
                SqlDataReader dr9 = cmd9.ExecuteReader();
                while (dr9.Read())
                {
                    Txt_Ostan.Items.Add(dr9[0].ToString());
                }
                cnn2.Close();

                cnn2.Open();
                SqlCommand cmd3 = new SqlCommand("select DISTINCT SHAHRESTAN from Tbl_USER where Hamkar=0 ", cnn2);
                SqlDataReader dr3 = cmd3.ExecuteReader();
                while (dr3.Read())
                {
                    Txt_Shahrestan.Items.Add(dr3[0].ToString());
                }
                cnn2.Close();

                cnn2.Open();
                SqlCommand cmd4 = new SqlCommand("select DISTINCT SHAHR from Tbl_USER where Hamkar=0 ", cnn2);
                SqlDataReader dr4 = cmd4.ExecuteReader();
                while (dr4.Read())
                {
                    Txt_Shahr.Items.Add(dr4[0].ToString());
                }
                cnn2.Close();

                cnn2.Open();
                SqlCommand cmd5 = new SqlCommand("select DISTINCT MANTAGHE from Tbl_USER where Hamkar=0 ", cnn2);
                SqlDataReader dr5 = cmd5.ExecuteReader();
                while (dr5.Read())
                {
                    Txt_Mantaghe.Items.Add(dr5[0].ToString());
                }
                cnn2.Close();

                cnn2.Open();
                SqlCommand cmd6 = new SqlCommand("select DISTINCT MAKAN from Tbl_USER where Hamkar=0 ", cnn2);
                SqlDataReader dr6 = cmd6.ExecuteReader();
                while (dr6.Read())
                {
                    Txt_Makan.Items.Add(dr6[0].ToString());
                }
                cnn2.Close();

                cnn2.Open();
                SqlCommand cmd7 = new SqlCommand("select DISTINCT Mahale from Tbl_USER where Hamkar=0 ", cnn2);
                SqlDataReader dr7 = cmd7.ExecuteReader();
                while (dr7.Read())
                {
                    Txt_Mahale.Items.Add(dr7[0].ToString());
                }
                // This is the last of the seven round trips. If an earlier step throws, the later
                // lists stay empty because control goes straight to the catch.
                cnn2.Close();
                }

            }
            catch
            {

            }
        }
    }
}
