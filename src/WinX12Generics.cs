using System;
using System.Windows.Forms;
namespace Seldalia.JALROLIO.WinX12.WinGUI
{
    // A delegate type for hooking up change notifications.
    public delegate void TextReplaceEventHandler(object sender, EventArgs e);
}
