namespace WELSATRA
{
    partial class MainForm
    {
        private Telerik.WinControls.UI.RadTextBox Txt_ShomareSanad;
        private Telerik.WinControls.UI.RadDropDownList Txt_EndMont;
        private Telerik.WinControls.UI.RadDropDownList Txt_endMont1;
        private Telerik.WinControls.UI.RadDropDownList Txt_BeginMont1;
        private BPersianCalender.BPersianCalenderTextBox bPersianCalenderTextBox1;
        private BPersianCalender.BPersianCalenderTextBox bPersianCalenderTextBox2;
        private Telerik.WinControls.UI.RadGridView GV_AsnadPardakhti;
        private BPersianCalender.BPersianCalenderTextBox bPersianCalenderTextBox3;
        private BPersianCalender.BPersianCalenderTextBox bPersianCalenderTextBox4;
        private Telerik.WinControls.UI.RadTextBox radTextBox5;
    }
}
