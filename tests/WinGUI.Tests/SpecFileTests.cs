/*
 * Tests the reader and writer of X-13 spec text. ReadUDG is given a small file, and each indexer
 * result is compared key by key. WriteSpec is filled one section at a time and written, and the
 * .spc it produces is compared with exact text. CreateX12save then runs on a data file with the
 * same base path.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Tests
{
    public class SpecFileTests
    {
        [Fact]
        public void ReadUDGSplitsNamesFromValuesAndJoinsRepeatedKeys()
        {
            string dir = TestFolder.Make();
            string udg = Path.Combine(dir, "gdp.udg");
            File.WriteAllText(udg, "freq: 12\nsrsnam: gdp\nnoline\nAR1: 0.5\n"
                + "almostout$ao2001.1: 3.1\nalmostout$ao2002.5: 2.9\n");

            ReadUDG r = new ReadUDG(udg);

            // A value keeps everything after the first colon, including the leading space. A line
            // with no colon gives null, not an entry.
            Assert.Equal(" 12", r["freq"]);
            Assert.Equal(" gdp", r["srsnam"]);
            Assert.Null(r["noline"]);
            Assert.Equal(": 0.5", r["AR"]);
            // Keys that share the part before '$' are merged under it, with the text after each
            // '$' joined by commas in file order.
            Assert.Equal("ao2001.1: 3.1,ao2002.5: 2.9", r["almostout"]);
        }

        [Fact]
        public void WriteSpecWritesSectionsInCallOrderAsKeyValueLines()
        {
            string dir = TestFolder.Make();
            string spec = Path.Combine(dir, "gdp");
            WriteSpec ws = new WriteSpec(spec);
            SDictionary<string, string> series = new SDictionary<string, string>();
            series.Add("title", "\"GDP\"");
            series.Add("start", "2001.1");
            // The empty period value is left out of the output. The span value starts with '#', so
            // the '#' goes before the key and the line becomes a comment.
            series.Add("period", "");
            series.Add("span", "#(2001.1,)");
            ws.Series(series, "");
            SDictionary<string, string> x11 = new SDictionary<string, string>();
            x11.Add("mode", "mult");
            ws.x11(x11, "seasonal adjustment");
            ws.Force("0.5", "", "", "", "", "", "", "", "");
            ws.Outlier("", "", "", "", "addone", "", "", "");
            ws.WriteToFile();
            File.WriteAllText(spec, "2001 1 100\n");
            new CreateX12save(spec, dir + "\\", "datevalue", "", "");

            string text = File.ReadAllText(spec + ".spc");
            Assert.Equal("series{ \n    title = \"GDP\"\n    start = 2001.1\n    #span = (2001.1,)\n}\n"
                + "x11{ \n\t#seasonal adjustment\n    mode = mult\n}\n"
                + "force{ \n    lambda= 0.5\n} \noutlier{ \n    method= addone\n} \n", text);
            Assert.StartsWith("date   gdp\n", File.ReadAllText(Path.Combine(dir, "log", "gdp.a0")));

            // A spec that cannot be written is reported.
            Timer told = ViewerTests.AnswerMessageBox();
            new WriteSpec(Path.Combine(dir, "missing", "gdp")).WriteToFile();
            // The message box is modal, so the timer closes it while WriteToFile is still running.
            // A stopped timer therefore shows that a box was opened.
            Assert.False(told.Enabled);
        }
    }
}
