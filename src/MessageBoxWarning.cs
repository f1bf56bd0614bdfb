using System;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    /// <summary>
    /// The yes/no question box: shows MATN and leaves YESNO "بله" or "خیر" after the answer.
    /// Closed any other way, YESNO stays empty.
    /// </summary>
    public partial class MessageBoxWarning : RadForm
    {
        public string MATN = "";
        public string YESNO = "";

        public MessageBoxWarning()
        {
            this.InitializeComponent();
        }

        private void MessageBoxWarning_Load(object sender, EventArgs e)
        {
            Lbl_Matn.Text = MATN;
        }

        private void Btn_Bale_Click(object sender, EventArgs e)
        {
            YESNO = "بله";
            this.Close();
        }

        private void Btn_Kheir_Click(object sender, EventArgs e)
        {
            YESNO = "خیر";
            this.Close();
        }
    }
}
