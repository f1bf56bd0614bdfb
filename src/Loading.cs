/*
 * Keeps one shared borderless window with a centred label. ShowLoadingScreen creates and shows it,
 * and CloseLoadingScreen closes, disposes and forgets it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WELSATRA
{
    /// <summary>
    /// A small window that stays up while a form is being built.
    /// </summary>
    public static class Loading
    {
        /// <summary>
        /// Holds the one open window, or null after CloseLoadingScreen.
        /// </summary>
        private static Form screen;

        public static void ShowLoadingScreen(Form owner)
        {
            screen = new Form();
            screen.FormBorderStyle = FormBorderStyle.None;
            screen.StartPosition = FormStartPosition.CenterScreen;
            screen.ShowInTaskbar = false;
            screen.Size = new Size(260, 70);
            screen.Controls.Add(new Label { Text = "در حال بارگذاری ...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, RightToLeft = RightToLeft.Yes });
            screen.Show();
            // Refresh paints the label at once, before the caller goes on with its own work.
            screen.Refresh();
        }

        public static void CloseLoadingScreen()
        {
            // With no window held, nothing happens, so a second close call does nothing.
            if (screen != null)
            {
                screen.Close();
                screen.Dispose();
                screen = null;
            }
        }
    }
}
