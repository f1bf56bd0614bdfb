/*
 * The lots of a goods item opened from the price and margin table (MainForm's GV_Charchoob): the
 * lot list of ShowKala for CodeKala, with the prices of the margin whose column was clicked.
 * amalgar "1" (purchase to sale) adds each lot's purchase price, net purchase amount and base sale
 * price; "2" (sale to consumer) its base sale price and consumer price, as Tbl_Mojoodi_Kalaha holds them.
 */
namespace WELSATRA
{
    public class LIST : ShowKala
    {
        public string amalgar;

        public LIST()
        {
            Load += delegate { Text = amalgar == "2" ? "بچ های کالا: فروش تا مصرف" : "بچ های کالا: خرید تا فروش"; };
        }

        protected override string Sotoonha
        {
            get
            {
                return amalgar == "2"
                    ? ",PayeForosh1 as 'پایه فروش',Fimasraf as 'فی مصرف کننده'"
                    : ",FiKharid as 'فی خرید',MablaghKhales as 'مبلغ خالص خرید',PayeForosh1 as 'پایه فروش'";
            }
        }
    }
}
