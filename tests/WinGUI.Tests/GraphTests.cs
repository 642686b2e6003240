/*
 * Drives frmCreateGraph by reading its private controls through reflection and clicking its graph
 * button. The first test runs the x13as build under stubs with -g, so that a .gmt file and its
 * tables exist, and then checks which PNG files the graph program writes. The second test points
 * the form at a SAS folder and checks the graph list, series list and SAS program it writes. Each
 * test works in its own new folder from TestFolder.Make.
 */
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Tests
{
    public class GraphTests
    {
        // Built stand-in folder, e.g. stubs/graphs/bin/, found upwards from the test assembly.
        static string Stub(string name)
        {
            string d = System.AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(d, "stubs")))
                d = Path.GetDirectoryName(d);
            return Path.Combine(d, "stubs", name, "bin") + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// GetField gives null for a name the form does not declare, so a misspelt field name fails
        /// with a NullReferenceException rather than an assertion.
        /// </summary>
        static T Field<T>(Form f, string name)
        {
            return (T)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        [Fact]
        public void CreateGraphListsTheEngineGmtByNameAndDrawsTheChosenGraphs()
        {
            string dir = TestFolder.Make();
            // The spec holds 36 monthly values, three years from 2001.1. Each value is 100 + i + 5
            // * (i % 12); for example, i = 13 gives 100 + 13 + 5 = 118. This gives the series a
            // trend and a repeating yearly pattern.
            File.WriteAllText(Path.Combine(dir, "gdp.spc"), "series{ title = \"GDP\" start = 2001.1 period = 12\n data = ("
                + string.Join(" ", Enumerable.Range(0, 36).Select(i => 100 + i + 5 * (i % 12))) + ") }\n");
            new RunX12(Stub("x13as"), "x13as", dir + "/").StartProcess("\"gdp\" -g \"" + dir + "\"", dir);
            ArrayList procs = new ArrayList();

            frmCreateGraph f = new frmCreateGraph(dir, dir, procs, Stub("graphs") + "java");
            f.Show();
            ListBox lst = Field<ListBox>(f, "lstGMT");
            Assert.Equal(new object[] { "gdp" }, lst.Items.Cast<object>().ToArray());
            // Clearing this box is what makes the check below, that gdp_logori.png does not exist,
            // meaningful.
            Field<CheckBox>(f, "cbLogori").Checked = false;
            lst.SetSelected(0, true);
            Field<Button>(f, "btnGraph").PerformClick();
            // The form adds the graph processes it starts to procs, so the test waits for all of
            // them before looking for their files. Entries may be null.
            foreach (Process p in procs)
                p?.WaitForExit();
            f.Dispose();

            Assert.True(File.Exists(Path.Combine(dir, "gdp_ori.png")));
            Assert.True(File.Exists(Path.Combine(dir, "gdp_overlay.png")));
            Assert.True(File.Exists(Path.Combine(dir, "gdp_sf.png")));
            Assert.False(File.Exists(Path.Combine(dir, "gdp_logori.png")));
        }

        [Fact]
        public void CreateGraphWithSasWritesTheChosenGraphLinesSeriesListAndSasProgram()
        {
            string sas = TestFolder.Make(), dir = TestFolder.Make();
            Directory.CreateDirectory(Path.Combine(sas, "appl"));
            File.WriteAllText(Path.Combine(dir, "gdp.gmt"), "");

            frmCreateGraph f = new frmCreateGraph(sas + "\\", new ArrayList(), "");
            f.setUpWindow(dir);
            f.setUpSASProgram();
            f.Show();
            foreach (string cb in new[] { "cbLogori", "cbFct", "cbSpcori", "cbSpcrsd", "cbSpcsa", "cbSpcirr", "cbRsi", "cbACF" })
                Field<CheckBox>(f, cb).Checked = false;
            Field<ListBox>(f, "lstGMT").SetSelected(0, true);
            Field<Button>(f, "btnGraph").PerformClick();
            f.Dispose();

            // With these eight boxes cleared, only the overlay and seasonal factor lines stay in
            // the .gls file. Blank lines are left out of the comparison.
            Assert.Equal(new[] { "overlay: ori", "overlay: ori sa trn", "overlay: ori sa indsa", "seas: sf" },
                File.ReadAllLines(Path.Combine(dir, "X13Graph.gls")).Where(l => l != ""));
            Assert.Equal("\"gdp\"\n", File.ReadAllText(Path.Combine(dir, "X13Graph.mls")));
            Assert.Contains("%let inptdir = " + dir + "\\;", File.ReadAllText(Path.Combine(sas, "appl", "X13Graph.sas")));
        }
    }
}
