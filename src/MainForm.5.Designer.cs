namespace WELSATRA
{
    partial class MainForm
    {
    }
}
