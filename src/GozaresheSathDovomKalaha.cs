namespace WELSATRA
{
    /// <summary>
    /// The second-level report of a goods item (NameKala), in ShowGozareshAnbar's window: below its
    /// totals, the item's stock lots in Tbl_Mojoodi_Kalaha, each with its warehouse, its date, the
    /// units it came with, the units left and their value at the purchase price, with the item's
    /// total stock and value.
    /// </summary>
    public class GozaresheSathDovomKalaha : ShowGozareshAnbar
    {
        public GozaresheSathDovomKalaha()
        {
            Name = "GozaresheSathDovomKalaha";
        }

        protected override void Gozaresh()
        {
            Namayesh("گزارش سطح دوم کالای " + NameKala, "select CodeShenasai as 'کد شناسایی',DataAdd as 'تاریخ ورود',dbo.fn_Anbar(CodeAnbar) as 'انبار',TedadKhales as 'تعداد ورودی',Mojoodi as 'موجودی',FiKharid as 'فی خرید',Mojoodi*FiKharid as 'ارزش موجودی' from Tbl_Mojoodi_Kalaha where NameKala=@Name and CodeShenasai is not null order by ID",
                NameKala, 4, "جمع موجودی: ", 6, "جمع ارزش موجودی: ");
        }
    }
}
