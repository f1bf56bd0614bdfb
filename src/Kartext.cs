/*
 * The stock card (کاردکس) of one item: the cards of KartexKalaha kept to the item CodeKala, with
 * its purchase and receipt lines in, its sales and dispatch lines out, and the stock after each.
 */
namespace WELSATRA
{
    public class Kartext : KartexKalaha
    {
        public Kartext()
        {
            this.Name = "Kartext";
            this.Text = "کاردکس کالا";
        }
    }
}
