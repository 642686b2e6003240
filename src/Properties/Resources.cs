using System.Drawing;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Properties
{
    /// <summary>
    /// The program's button images. Each is a blank 16x16 placeholder.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap uparrow
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap sort_down_red_2_
        {
            get { return new Bitmap(16, 16); }
        }
    }
}
