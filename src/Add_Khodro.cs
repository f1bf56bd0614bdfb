namespace WELSATRA
{
    /// <summary>
    /// Defines a vehicle in Tbl_Khodro (name, model, colour, fuel, chassis and engine numbers, the
    /// driver): Add_DastgahPose's form over that table. With amalgar "2" it edits the vehicle whose
    /// CodeKhordo is CodeKhodro; with "1" it adds one under the next code.
    /// </summary>
    public class Add_Khodro : Add_DastgahPose
    {
        public int CodeKhodro;

        public Add_Khodro()
            : base("Tbl_Khodro", "خودرو",
                new[] { "CodeKhordo", "NameKhodro", "Model", "Rang", "NoeSookht", "ShomareShasti", "ShomareMotor", "CodeShakhs", "NameShakhs" },
                new[] { "کد خودرو", "نام خودرو", "مدل", "رنگ", "نوع سوخت", "شماره شاسی", "شماره موتور", "کد راننده", "نام راننده" })
        {
            Name = "Add_Khodro";
            Text = "تعریف خودرو";
        }

        protected override int Code
        {
            get { return CodeKhodro; }
        }
    }
}
