using System.IO;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Tests
{
    /// <summary>A new empty folder under the temporary folder for one test, with no dot in its path.</summary>
    internal static class TestFolder
    {
        public static string Make()
        {
            string dir = Path.Combine(Path.GetTempPath(), "wingui-" + Path.GetRandomFileName().Replace(".", ""));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
