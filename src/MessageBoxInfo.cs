/*
 * Shows a caller-set text in a fixed dialog with one OK button; MATN must be set before the form
 * loads, because the Load handler copies it into the label once.
 */
using System;
using Telerik.WinControls.UI;

namespace WELSATRA
{
    /// <summary>The notice box: shows MATN with an OK button.</summary>
    public partial class MessageBoxInfo : RadForm
    {
        public string MATN = "";

        public MessageBoxInfo()
        {
            this.InitializeComponent();
        }

        private void MessageBoxInfo_Load(object sender, EventArgs e)
        {
            Lbl_Matn.Text = MATN;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
