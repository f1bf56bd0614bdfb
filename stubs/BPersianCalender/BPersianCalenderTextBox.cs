// Stand-in for the BPersianCalender library's Persian date text box: a text box whose Text holds
// a Persian date as yyyy/MM/dd.
namespace BPersianCalender
{
    public class BPersianCalenderTextBox : System.Windows.Forms.TextBox { }
}
