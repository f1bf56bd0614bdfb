namespace WELSATRA
{
    partial class AddZamen
    {
    }
}
