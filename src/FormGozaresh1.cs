/*
 * A Telerik RadForm partial class holding a parameterless constructor, five public string fields
 * that callers fill in, and private fields for its panels, grid, labels, date boxes, drop-down
 * lists and buttons.
 */
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    public partial class FormGozaresh1 : Telerik.WinControls.UI.RadForm
    {
        #region constractor

        public FormGozaresh1()
        {
            // The control fields below start as null, so nothing should touch them before this
            // call returns.
            InitializeComponent();
        }

        /// <summary>
        /// These public fields stay null until the creating code assigns them, so it should set
        /// them after construction and before the form uses them.
        /// </summary>
        public string SERVER;
        public string BANK;
        public string USER;
        public string PASSWORD;
        public string NoeGozaresh;
        #endregion

        /// <summary>
        /// Holds the form's components container, which is null until assigned.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private Telerik.WinControls.UI.RadPanel radPanel2;
        private Telerik.WinControls.UI.RadGridView GV_FACTORKHARID;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        /// <summary>
        /// Two BPersianCalender text boxes sit alongside two plain RadTextBox fields.
        /// </summary>
        private BPersianCalender.BPersianCalenderTextBox Txt_EndDataKH;
        private BPersianCalender.BPersianCalenderTextBox Txt_BeginDataKH;
        private Telerik.WinControls.UI.RadTextBox Txt_BeginData;
        private Telerik.WinControls.UI.RadTextBox Txt_EndData;
        private Telerik.WinControls.UI.RadButton radButton45;
        private Telerik.WinControls.UI.RadLabel radLabel236;
        private Telerik.WinControls.UI.RadLabel radLabel243;
        private Telerik.WinControls.UI.RadLabel radLabel244;
        /// <summary>
        /// Seven RadDropDownList fields, from txt_keshvar down to Txt_Mahale.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList Txt_Mahale;
        private Telerik.WinControls.UI.RadDropDownList Txt_Makan;
        private Telerik.WinControls.UI.RadDropDownList Txt_Mantaghe;
        private Telerik.WinControls.UI.RadDropDownList Txt_Shahr;
        private Telerik.WinControls.UI.RadDropDownList Txt_Shahrestan;
        private Telerik.WinControls.UI.RadDropDownList Txt_Ostan;
        private Telerik.WinControls.UI.RadDropDownList txt_keshvar;
        private Telerik.WinControls.UI.RadButton radButton1;
    }


}
