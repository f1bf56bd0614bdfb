/*
 * Sets up a sales report form: when it loads, it reads the current user's permission flags from
 * SQL Server and turns off the tab pages of radPageView1 the user may not open. It then fills the
 * Txt_GorohKala and Txt_GroupKala drop-downs from Tbl_KalaGroup and Txt_Anbar from Tbl_Anbar.
 * Everything runs in GozareshForoosh_Load, so the caller must set the connection fields and
 * CodeKarbar/Namekarbar before the form is shown. A single SqlConnection is opened and closed
 * around each query, and it is disposed in a finally block.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;
using BPersianCalender;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using StiReport = Stimulsoft.Report.StiReport;
using Stimulsoft.Base;

namespace WELSATRA
{
    public partial class GozareshForoosh : RadForm
    {
        #region Var

        /// <summary>
        /// SERVER, BANK, USER and PASSWORD are joined as-is into the connection string in
        /// GozareshForoosh_Load; a null value adds an empty segment, so the failure only shows up
        /// when cn.Open() runs.
        /// </summary>
        public string SERVER;
        public string BANK;
        public string USER;
        public string PASSWORD;
        public string Namekarbar;
        /// <summary>
        /// Must hold text that int.Parse accepts, or Load throws a FormatException before any page
        /// is disabled; the parse-then-ToString round trip normalizes it, so "007" or " 7 " is sent
        /// as "7".
        /// </summary>
        public string CodeKarbar;
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.CollapsiblePanelControlsContainer ControlsContainer;
        private Telerik.WinControls.RootRadElement object_5b07ed02_0d83_412e_b12b_640690877cff;
        private Telerik.WinControls.UI.RadPageView radPageView1;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage1;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage2;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage3;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage4;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage5;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage6;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage7;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage8;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage9;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage10;
        private Telerik.WinControls.UI.RadPanel radPanel3;
        private Telerik.WinControls.UI.RadPanel radPanel4;
        private Telerik.WinControls.UI.RadPanel radPanel5;
        private Telerik.WinControls.UI.RadPanel radPanel6;
        private Telerik.WinControls.UI.RadPanel radPanel7;
        private Telerik.WinControls.UI.RadPanel radPanel8;
        private Telerik.WinControls.UI.RadPanel radPanel9;
        private Telerik.WinControls.UI.RadPanel radPanel10;
        private Telerik.WinControls.UI.RadPanel radPanel11;
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private Telerik.WinControls.UI.RadPanel radPanel21;
        private Telerik.WinControls.UI.RadButton Btn_Chap_1;
        private Telerik.WinControls.UI.RadButton Btn_Serch_1;
        private Telerik.WinControls.UI.RadPanel radPanel2;
        private Telerik.WinControls.UI.RadButton radButton1;
        private Telerik.WinControls.UI.RadButton Btn_Serch_2;
        private Telerik.WinControls.UI.RadPanel radPanel13;
        private Telerik.WinControls.UI.RadButton radButton3;
        private Telerik.WinControls.UI.RadButton Btn_Serch_3;
        private Telerik.WinControls.UI.RadPanel radPanel14;
        private Telerik.WinControls.UI.RadButton radButton5;
        private Telerik.WinControls.UI.RadButton Btn_Serch_4;
        private Telerik.WinControls.UI.RadPanel radPanel15;
        private Telerik.WinControls.UI.RadButton radButton7;
        private Telerik.WinControls.UI.RadButton Btn_Serch_5;
        private Telerik.WinControls.UI.RadPanel Btn_Serch_6;
        private Telerik.WinControls.UI.RadButton radButton9;
        private Telerik.WinControls.UI.RadButton radButton11;
        private Telerik.WinControls.UI.RadPanel radPanel17;
        private Telerik.WinControls.UI.RadButton radButton12;
        private Telerik.WinControls.UI.RadButton Btn_Serch_7;
        private Telerik.WinControls.UI.RadPanel radPanel18;
        private Telerik.WinControls.UI.RadButton radButton14;
        private Telerik.WinControls.UI.RadButton radButton15;
        private Telerik.WinControls.UI.RadPanel radPanel20;
        private Telerik.WinControls.UI.RadButton radButton18;
        private Telerik.WinControls.UI.RadButton radButton19;
        private Telerik.WinControls.UI.RadPanel radPanel12;
        private Telerik.WinControls.UI.RadLabel radLabel19;
        private Telerik.WinControls.UI.RadLabel radLabel20;
        private Telerik.WinControls.UI.RadLabel radLabel17;
        private Telerik.WinControls.UI.RadTextBox Txt_NameVizitor;
        private Telerik.WinControls.UI.RadLabel radLabel18;
        private Telerik.WinControls.UI.RadTextBox Txt_Shahrestan;
        private Telerik.WinControls.UI.RadLabel radLabel15;
        private Telerik.WinControls.UI.RadTextBox Txt_NoeFaaliat;
        private Telerik.WinControls.UI.RadLabel radLabel16;
        private Telerik.WinControls.UI.RadTextBox Txt_Shahr;
        private Telerik.WinControls.UI.RadLabel radLabel13;
        private Telerik.WinControls.UI.RadTextBox Txt_Mahale;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private Telerik.WinControls.UI.RadTextBox Txt_Ostan;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private Telerik.WinControls.UI.RadTextBox Txt_Makan;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private Telerik.WinControls.UI.RadTextBox Txt_Keshvar;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadTextBox Txt_Mantaghe;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private Telerik.WinControls.UI.RadTextBox Txt_NameMoshtari;
        private Telerik.WinControls.UI.RadLabel radLabel240;
        private Telerik.WinControls.UI.RadLabel radLabel242;
        private Telerik.WinControls.UI.RadLabel radLabel243;
        private Telerik.WinControls.UI.RadLabel radLabel244;
        private BPersianCalender.BPersianCalenderTextBox Txt_EndData;
        private Telerik.WinControls.UI.RadDropDownList Txt_BeginMonth;
        private BPersianCalender.BPersianCalenderTextBox Txt_BeginData;
        private Telerik.WinControls.UI.RadDropDownList Txt_EndMonth;
        private Telerik.WinControls.UI.RadGridView GV_Serch_1;
        private Telerik.WinControls.UI.RadDropDownList Txt_GorohKala;
        private Telerik.WinControls.UI.RadDropDownList Txt_Anbar;
        private Telerik.WinControls.UI.RadGridView GV_Serch_2;
        private Telerik.WinControls.UI.RadGridView GV_Serch_4;
        private Telerik.WinControls.UI.RadGridView GV_Serch_5;
        private System.Windows.Forms.CheckBox checkBox1;
        private Telerik.WinControls.UI.RadPageView radPageView2;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage11;
        private Telerik.WinControls.UI.RadGridView GV_Serch_6;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage12;
        private Telerik.WinControls.UI.RadGridView GV_Serch_7;
        private Telerik.WinControls.UI.RadGridView GV_Serch_8;
        private Telerik.WinControls.UI.RadDropDownList Txt_GroupKala;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadTextBox Txt_VizitorName;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadDropDownList Txt_Mah;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private Telerik.WinControls.UI.RadPanel radPanel16;
        private Telerik.WinControls.UI.RadPanel radPanel23;
        private Telerik.WinControls.UI.RadButton radButton2;
        private Telerik.WinControls.UI.RadButton radButton4;
        private Telerik.WinControls.UI.RadPanel radPanel22;
        private Telerik.WinControls.UI.RadGridView GV_Serch_10;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadTextBox Txt_VizitorName2;
        private Telerik.WinControls.UI.RadGridView GV_Serch_9;
        private Telerik.WinControls.UI.RadPanel radPanel19;
        private Telerik.WinControls.UI.RadGridView GV_Serch_12;
        private Telerik.WinControls.UI.RadPanel radPanel24;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadTextBox Txt_Vizit2;
        private Telerik.WinControls.UI.RadDropDownList Txt_Mah1;
        private Telerik.WinControls.UI.RadButton radButton6;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadButton radButton8;
        private System.Windows.Forms.CheckBox checkBox4;
        private Telerik.WinControls.UI.RadPanel radPanel25;
        private Telerik.WinControls.UI.RadGridView GV_Serch_11;
        private Telerik.WinControls.UI.RadPanel radPanel26;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadButton radButton10;
        private System.Windows.Forms.CheckBox checkBox5;
        private Telerik.WinControls.UI.RadButton radButton13;
        private Telerik.WinControls.UI.RadTextBox Txt_Vizit1;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadTextBox Txt_CodeKala1;
        private Telerik.WinControls.UI.RadGridView radGridView1;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList3;
        private Telerik.WinControls.UI.RadLabel radLabel25;
        private Telerik.WinControls.UI.RadLabel radLabel21;
        private Telerik.WinControls.UI.RadLabel radLabel22;
        private Telerik.WinControls.UI.RadLabel radLabel23;
        private Telerik.WinControls.UI.RadLabel radLabel24;
        private BPersianCalender.BPersianCalenderTextBox bPersianCalenderTextBox1;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList1;
        private BPersianCalender.BPersianCalenderTextBox bPersianCalenderTextBox2;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList2;
        private System.Windows.Forms.CheckBox checkBox6;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox2;
        private Telerik.WinControls.UI.RadDropDownList Txt_Serch;
        private Telerik.WinControls.UI.RadLabel radLabel26;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadGridView GV_Serch_3;
        private Telerik.WinControls.UI.RadTextBox radTextBox4;
        private Telerik.WinControls.UI.RadTextBox radTextBox3;
        private Telerik.WinControls.UI.RadTextBox radTextBox2;
        private Telerik.WinControls.UI.RadTextBox radTextBox1;
        private System.Globalization.PersianCalendar PC = new System.Globalization.PersianCalendar();
        #endregion

        #region Konstractor
        /// <summary>
        /// Only builds the designer controls; the database work waits for the Load event, after the
        /// caller has filled the public fields.
        /// </summary>
        public GozareshForoosh()
        {
            // Must run before Load, because Load uses radPageView1.Pages and the drop-down Items
            // collections that this call creates.
            InitializeComponent();

            
        }

        /// <summary>
        /// Runs three sections in order on one connection: the permission check, the group list and
        /// the Tbl_Anbar list. There is no catch, so any SQL or parse error leaves the method after
        /// finally disposes the connection, and any sections not yet run stay undone.
        /// </summary>
        private void GozareshForoosh_Load(object sender, EventArgs e)
        {

            #region Get_Access
            // Created before the try so the finally block can dispose it whatever happens inside.
            SqlConnection cn = new SqlConnection("Data Source=" + SERVER + ";Initial Catalog=" + BANK + ";User ID=" + USER + ";Password=" + PASSWORD + ";");
            try
            {
            // Throws here if the server, database or credentials in the connection string are
            // wrong, before any page state is changed.
            cn.Open();
            // The twelve columns are read back by position 0 to 11 below, so their order in this
            // SELECT must match those index reads. Both the code and the name must match for a row
            // to come back.
            SqlCommand cmd_Access = new SqlCommand("select GKBM,GDBM,GDBTM,GDBGK,GDFK,GFV,GDFVBMM,GDFBVM,GDVBGK,GDVBK,GGK,GKHAS from Tbl_Sath_Dastresi WHERE CodeShakhs=@CodeShakhs AND NameShakhs=@NameShakhs ", cn);
            // The parameter is declared as NVarChar, so the normalized integer goes over as text,
            // e.g. CodeKarbar "0042" is sent as "42".
            cmd_Access.Parameters.Add("@CodeShakhs", SqlDbType.NVarChar).Value = int.Parse(CodeKarbar).ToString();
            cmd_Access.Parameters.Add("@NameShakhs", SqlDbType.NVarChar).Value = (object)Namekarbar ?? DBNull.Value;
            IDataReader Access = cmd_Access.ExecuteReader();
            // Every flag starts at zero, so if no row matches, all flags stay zero and every page
            // from index 0 to 8 is disabled below.
            int GKBM = 0;
            int GDBM = 0;
            int GDBTM = 0;
            int GDBGK = 0;
            int GDFK = 0;
            int GFV = 0;
            int GDFVBMM = 0;
            int GDFBVM = 0;
            int GDVBGK = 0;
            int GDVBK = 0;
            int GGK = 0;
            int GKHAS = 0;
            // If several rows match, each pass overwrites the flags, so the last row read wins. A
            // NULL column turns into an empty string, and int.Parse throws on it.
            while (Access.Read())
            {
                GKBM = int.Parse(Access[0].ToString());
                GDBM = int.Parse(Access[1].ToString());
                GDBTM = int.Parse(Access[2].ToString());
                GDBGK = int.Parse(Access[3].ToString());
                GDFK = int.Parse(Access[4].ToString());
                GFV = int.Parse(Access[5].ToString());
                GDFVBMM = int.Parse(Access[6].ToString());
                GDFBVM = int.Parse(Access[7].ToString());
                GDVBGK = int.Parse(Access[8].ToString());
                GDVBK = int.Parse(Access[9].ToString());
                GGK = int.Parse(Access[10].ToString());
                GKHAS = int.Parse(Access[11].ToString());
            }

            // The first five flags each map to the page at the same index: GKBM to 0, GDBM to 1,
            // GDBTM to 2, GDBGK to 3, GDFK to 4. A flag only disables a page; nothing here enables
            // one, so the designer's setting stands when the flag is non-zero.
            if (GKBM == 0)
            {
                radPageView1.Pages[0].Enabled = false;
            }
            if (GDBM == 0)
            {
                radPageView1.Pages[1].Enabled = false;
            }
            if (GDBTM == 0)
            {
                radPageView1.Pages[2].Enabled = false;
            }
            if (GDBGK == 0)
            {
                radPageView1.Pages[3].Enabled = false;
            }
            if (GDFK == 0)
            {
                radPageView1.Pages[4].Enabled = false;
            }
            // GFV, GDFVBMM and GDFBVM all control page 5, so the page stays enabled only when all
            // three are non-zero; for example, GFV=1, GDFVBMM=0, GDFBVM=1 disables it.
            if (GFV == 0)
            {
                radPageView1.Pages[5].Enabled = false;
            }
            if (GDFVBMM == 0)
            {
                radPageView1.Pages[5].Enabled = false;
            }
            if (GDFBVM == 0)
            {
                radPageView1.Pages[5].Enabled = false;
            }
            // Page 6 depends on GDVBGK and page 7 on GDVBK; no flag here touches pages past index
            // 8.
            if (GDVBGK == 0)
            {
                radPageView1.Pages[6].Enabled = false;
            }
            if (GDVBK == 0)
            {
                radPageView1.Pages[7].Enabled = false;
            }
            if (GDVBGK == 0)
            {
                radPageView1.Pages[6].Enabled = false;
            }
            // GGK and GKHAS both control page 8, so either one being zero disables it.
            if (GGK == 0)
            {
                radPageView1.Pages[8].Enabled = false;
            }
            if (GKHAS == 0)
            {
                radPageView1.Pages[8].Enabled = false;
            }
            // The reader is never closed on its own, so the connection is closed here; otherwise
            // the next ExecuteReader on this connection would throw because an open DataReader is
            // still attached to it.
            cn.Close();
            #endregion


            #region Fill_Group
            cn.Open();
            // One read fills both group drop-downs with the same names in the same order. Items
            // are appended without clearing first, and duplicate names in the table show up as
            // duplicate entries.
            SqlCommand Group = new SqlCommand("select NameGroup from Tbl_KalaGroup ", cn);
            IDataReader Groupha = Group.ExecuteReader();

            while (Groupha.Read())
            {
                Txt_GorohKala.Items.Add(Groupha[0].ToString());
                Txt_GroupKala.Items.Add(Groupha[0].ToString());
            }
            // Closed for the same reason as after the permission reader, so the Tbl_Anbar command
            // can run on this connection.
            cn.Close();
            #endregion
            
            #region FillAnbar
            // Only Txt_Anbar is filled from this query; the other drop-downs on the form are not
            // populated in this method.
            cn.Open();
            SqlCommand cmd_anbar = new SqlCommand("select NameAnbar from Tbl_Anbar ", cn);
            IDataReader Anbarha = cmd_anbar.ExecuteReader();

            while (Anbarha.Read())
            {
                Txt_Anbar.Items.Add(Anbarha[0].ToString());
            }
            cn.Close();
            #endregion
            }
            finally
            {
                // Runs on success and on any exception from Open, ExecuteReader or int.Parse, so
                // the connection is released even when Load stops partway through.
                cn.Dispose();
            }
        }

        #endregion

    }
    
}
