/*
 * Drives the main window end to end. Most tests write the configuration file that the window reads
 * when it is constructed, show the window, and then press its buttons or invoke its private menu
 * handlers through reflection. Dialogs and message boxes that block inside those calls are
 * answered by Answer timers, armed beforehand and stopped afterwards. Results are read from the
 * files a run leaves beside its input and from the data table of the diagnostics sheet the window
 * keeps in oDiag. Dispose deletes the configuration file and the main-* templates after every
 * test, so each test starts without saved settings.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Tests
{
    /// <summary>The main window reads and writes WinX13Config.xml and templates\ beside the program: the test output folder.</summary>
    public class MainWindowTests : IDisposable
    {
        static readonly string Home = AppDomain.CurrentDomain.BaseDirectory;
        static readonly string Config = Path.Combine(Home, "WinX13Config.xml");
        /// <summary>
        /// The engine folder is resolved five levels up from the output folder and keeps its
        /// trailing separator. InstallPath plus Executable, and Engine plus a file name, therefore
        /// form paths by plain concatenation.
        /// </summary>
        static readonly string Engine = Path.GetFullPath(Path.Combine(Home, "../../../../../stubs/x13as/bin/"));

        /// <summary>
        /// xUnit makes a new instance for each test and calls Dispose after it. Templates named
        /// main-* are the ones the template test saves, so only those are removed.
        /// </summary>
        public void Dispose()
        {
            File.Delete(Config);
            foreach (string t in Directory.GetFiles(Path.Combine(Home, "templates"), "main-*.xml"))
                File.Delete(t);
        }

        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static void Call(object o, string handler)
        {
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Acts on each open form that matches, from inside the modal loop that shows it, until stopped.</summary>
        static Timer Answer(Func<Form, bool> which, Action<Form> act)
        {
            // The timer restarts after act, so each later matching form is answered too, until the
            // caller stops it. Stopping during act keeps a dialog opened by act from being handled
            // reentrantly. Only visible forms count, and a form that act leaves open is matched
            // again on the next tick.
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                Form o = Application.OpenForms.Cast<Form>().FirstOrDefault(w => w.Visible && which(w));
                if (o == null) return;
                t.Stop();
                act(o);
                t.Start();
            };
            t.Start();
            return t;
        }

        /// <summary>The main window as the program starts it, with the engine stand-in set and the folder as data path.</summary>
        static FrmMain Start(string dir, string checkBoxes)
        {
            // The file is written before the window is constructed, because the window reads it at
            // that point.
            WinX13ConfigSettings wcs = new WinX13ConfigSettings
            {
                InstallPath = Engine, Executable = "x13as", DataPath = dir, GraphingProgram = "NONE", CheckBoxSettings = checkBoxes
            };
            using (StreamWriter w = new StreamWriter(Config))
                new XmlSerializer(typeof(WinX13ConfigSettings)).Serialize(w, wcs);
            FrmMain f = new FrmMain();
            f.Show();
            return f;
        }

        [Fact]
        public void InputListShowsFoldersThenSpecMetafileAndDataMetafilesAndGoesUpAndIntoFolders()
        {
            string dir = TestFolder.Make();
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            // Each file holds its own relative name as text, which the viewer check at the end
            // reads back.
            foreach (string n in new[] { "gdp.spc", "all.mta", "data.dta", "gdp.dat", "sub/inner.spc", "sub/notes" })
                File.WriteAllText(Path.Combine(dir, n), n);
            FrmMain f = Start(Path.Combine(dir, "sub"), "");
            ListView files = Field<ListView>(f, "lvInputFiles");
            Func<string[]> shown = () => files.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
            Assert.Equal(new[] { "inner.spc" }, shown());

            // From sub, only inner.spc is listed. One level up, the folder comes first, then the
            // .mta, .dta and .spc files, and gdp.dat is not listed.
            Field<Button>(f, "btnUpDir").PerformClick();
            Assert.Equal(new[] { "sub", "all.mta", "data.dta", "gdp.spc" }, shown());

            files.Items[0].Selected = true;
            // Double-clicking the selected folder entry opens it, bringing back the single spec
            // inside.
            Call(f, "lvInputFiles_DoubleClick");
            Assert.Equal(new[] { "inner.spc" }, shown());

            // All files: one without an extension can be viewed but not run.
            Field<ComboBox>(f, "cbInputExt").SelectedIndex = 4;
            files.Items.Cast<ListViewItem>().First(i => i.Text == "notes").Selected = true;
            Assert.False(Field<MenuItem>(f, "miRCRun").Enabled);
            Call(f, "miRCViewSpec_Click");
            // Last picks the viewer just opened. It and the window are disposed by hand because
            // nothing in the test closes them.
            FrmViewFile view = Application.OpenForms.OfType<FrmViewFile>().Last();
            Assert.Equal("sub/notes", view.Controls["rtbViewFile"].Text);
            view.Dispose();
            f.Dispose();
        }

        [Fact]
        public void RunOfASpecLeavesItsOutputFilesListedAndADiagnosticsRow()
        {
            string dir = TestFolder.Make();
            // The series is sixty monthly values: a trend of one per month plus 7 times the
            // month's position in the year. For example, i = 13 gives 100 + 13 + 7 = 120.
            File.WriteAllText(Path.Combine(dir, "gdp.spc"), "series{ title = \"GDP\" start = 2001.1 period = 12 data = ("
                + string.Join(" ", Enumerable.Range(0, 60).Select(i => 100 + i + 7 * (i % 12))) + ") }\nx11{ }");
            FrmMain f = Start(dir, "sd");
            Field<ListView>(f, "lvInputFiles").Items[0].Selected = true;
            // An output folder of one letter that is not there is reported, and nothing runs.
            Field<CheckBox>(f, "chkOutDir").Checked = true;
            Field<TextBox>(f, "tbxOutDir").Text = "o";
            string said = null;
            // MessageBoxForm is matched by type name. The handler records the box's title and
            // closes the box, so the blocked click can return.
            Timer missing = Answer(w => w.GetType().Name == "MessageBoxForm", w => { said = w.Text; w.Close(); });
            Field<Button>(f, "btnRunX12").PerformClick();
            missing.Stop();
            Assert.Equal("Output Path Error", said);
            Field<CheckBox>(f, "chkOutDir").Checked = false;
            // An engine that cannot be started is reported.
            said = null;
            missing.Start();
            new RunX12(dir + "/", "none", Home).StartProcess("gdp", dir + "\\");
            missing.Stop();
            Assert.Equal("", said);
            // A run that never writes its files ends its wait dialogs, so the test fails instead of waiting.
            Timer stuck = new Timer { Interval = 20000 };
            stuck.Tick += (s, e) => Application.OpenForms.OfType<FrmProgress>().ToList().ForEach(w => w.Close());
            stuck.Start();

            // This run must write gdp.out, .err, .log and .udg beside the spec. It must list only
            // gdp.out under the fifth output filter, and leave the diagnostics sheet filled and
            // visible.
            Field<Button>(f, "btnRunX12").PerformClick();
            stuck.Stop();

            foreach (string ext in new[] { "out", "err", "log", "udg" })
                Assert.True(File.Exists(Path.Combine(dir, "gdp." + ext)), ext);
            Field<ComboBox>(f, "cbOutputExt").SelectedIndex = 4;
            Assert.Equal(new object[] { "gdp.out" }, Field<ListBox>(f, "lstOutputFiles").Items.Cast<object>());
            frmDiagSpreadsheet diag = Field<frmDiagSpreadsheet>(f, "oDiag");
            Assert.Equal("gdp", Field<DataTable>(diag, "dtDiag").Rows[0]["Series Name"]);
            Assert.True(diag.Visible);
            diag.Dispose();
            f.Dispose();
        }

        [Fact]
        public void DataMetafileRunInAFolderWithCapitalsGivesEachDataFileItsOutputAndDiagnosticsRow()
        {
            // The data folder's name starts with a capital letter. The metafile lists two data
            // files that share Model.spc, which is chosen in the dialog the run opens.
            string dir = Path.Combine(TestFolder.Make(), "Data");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "Model.spc"), "series{ start = 2001.1 period = 12 }\nx11{ }");
            foreach (string n in new[] { "a", "b" })
                File.WriteAllText(Path.Combine(dir, n + ".dat"), string.Join(" ", Enumerable.Range(0, 60).Select(i => 100 + i + 7 * (i % 12))));
            File.WriteAllText(Path.Combine(dir, "all.dta"), "a.dat\nb.dat\n");
            FrmMain f = Start(dir, "sd");
            Field<ListView>(f, "lvInputFiles").Items.Cast<ListViewItem>().First(i => i.Text == "all.dta").Selected = true;
            Timer spec = Answer(w => w is frmDataMetaFile, w =>
            {
                ((ListBox)w.Controls.Find("lbxDataForNewSpec", true)[0]).SelectedItem = "Model.spc";
                ((Button)w.Controls.Find("btnOK", true)[0]).PerformClick();
            });

            Field<Button>(f, "btnRunX12").PerformClick();
            spec.Stop();

            frmDiagSpreadsheet diag = Field<frmDiagSpreadsheet>(f, "oDiag");
            // There is one diagnostics row per data file, in the metafile's order, named after
            // each data file.
            Assert.Equal(new object[] { "a", "b" }, Field<DataTable>(diag, "dtDiag").Rows.Cast<DataRow>().Select(r => r["Series Name"]));
            Assert.Contains("No errors found.", File.ReadAllText(Path.Combine(dir, "b.err")));
            diag.Dispose();
            f.Dispose();
        }

        [Fact]
        public void MetafileRunWithAMissingFirstEntryShowsEachRunsRowWithItsOwnSpec()
        {
            string dir = TestFolder.Make();
            Directory.CreateDirectory(Path.Combine(dir, "my data"));
            foreach (string n in new[] { "gdp", "my data/house" })
                File.WriteAllText(Path.Combine(dir, n + ".spc"), "series{ start = 2001.1 period = 12 data = ("
                    + string.Join(" ", Enumerable.Range(0, 60).Select(i => 100 + i + 7 * (i % 12))) + ") }\nx11{ }");
            // The last entry is quoted, as its folder's name holds a space.
            File.WriteAllText(Path.Combine(dir, "all.mta"), "missing\ngdp\n\"" + dir + "/my data/house\"\n");
            FrmMain f = Start(dir, "sd");
            Field<ListView>(f, "lvInputFiles").Items.Cast<ListViewItem>().First(i => i.Text == "all.mta").Selected = true;

            // The missing first entry does not stop the run: rows appear for the other two
            // entries, in order.
            Field<Button>(f, "btnRunX12").PerformClick();

            frmDiagSpreadsheet diag = Field<frmDiagSpreadsheet>(f, "oDiag");
            DataRow[] rows = Field<DataTable>(diag, "dtDiag").Rows.Cast<DataRow>().ToArray();
            Assert.Equal(new object[] { "gdp", "house" }, rows.Select(r => r["Series Name"]));
            // The first column of each row must contain a backslash, the series name and an
            // underscore, so no row carries another entry's name there.
            Assert.All(rows, r => Assert.Contains("\\" + r["Series Name"] + "_", (string)r[0]));
            diag.Dispose();
            f.Dispose();
        }

        [Fact]
        public void EngineChosenAtFirstStartAndCheckBoxesSavedOnExitAreReadBackAtTheNextStart()
        {
            // With no configuration file, the window asks for settings, and asked below must show
            // it asked exactly once.
            File.Delete(Config);
            // The engine's folder holds its file name.
            string engine = Path.Combine(TestFolder.Make(), "x13as.exe files") + "/";
            Directory.CreateDirectory(engine);
            File.Copy(Engine + "x13as.exe", engine + "x13as.exe");
            int asked = 0;
            Timer settings = Answer(w => w is frmSettings, w =>
            {
                asked++;
                w.Controls.Find("tbxX12exe", true)[0].Text = engine + "x13as.exe";
                ((ComboBox)w.Controls.Find("cbxGraphs", true)[0]).SelectedIndex = 1;
                ((Button)w.Controls.Find("btnSave", true)[0]).PerformClick();
            });
            // Java graphs are chosen, with their folder beside the program's (copied) assembly, and "Locate Java?" is answered No.
            Directory.CreateDirectory(Path.Combine(Path.GetDirectoryName(typeof(frmSettings).Assembly.Location), "JavaGraphics"));
            Timer noJava = Answer(w => w.GetType().Name == "MessageBoxForm", w => w.Controls.OfType<Button>().First(b => b.Text == "No").PerformClick());
            FrmMain first = new FrmMain();
            first.Show();
            Field<CheckBox>(first, "cbxGflag").Checked = true;
            Field<CheckBox>(first, "chkShowFolders").Checked = false;
            Field<CheckBox>(first, "chkOutDir").Checked = true;
            Field<TextBox>(first, "tbxOutDir").Text = "/tmp/out\\";
            // The exit handler saves the check boxes and the output folder text, which the next
            // window reads back.
            Call(first, "miExit_Click_1");

            // This window is only constructed, never shown. Loading the saved file is enough for
            // the checks, and asked staying at 1 shows that no second settings dialog appeared.
            FrmMain next = new FrmMain();
            settings.Stop();
            noJava.Stop();

            Assert.Equal(1, asked);
            WinX13ConfigSettings wcs = Field<WinX13ConfigSettings>(next, "wcs");
            // The chosen path is split into the folder, which keeps its trailing separator, and
            // the executable name without .exe, even though .exe also occurs in the folder's name.
            Assert.Equal(engine + "x13as", wcs.InstallPath + wcs.Executable);
            // Answering No to the locate question leaves the graphing program at NONE, although
            // another option was picked in the settings dialog.
            Assert.Equal("NONE", wcs.GraphingProgram);
            Assert.True(Field<CheckBox>(next, "cbxGflag").Checked);
            Assert.False(Field<CheckBox>(next, "chkShowFolders").Checked);
            Assert.Equal("/tmp/out\\", Field<TextBox>(next, "tbxOutDir").Text);
            next.Dispose();

            // A start that finds the SAS folder missing leaves graphs off for that start only.
            wcs.GraphingProgram = "SAS";
            wcs.SASGraphingProgramDirectory = Path.Combine(TestFolder.Make(), "sas");
            using (StreamWriter w = new StreamWriter(Config))
                new XmlSerializer(typeof(WinX13ConfigSettings)).Serialize(w, wcs);
            FrmMain last = new FrmMain();
            last.Show();
            Call(last, "miExit_Click_1");
            // The value saved on exit is the configured one, not the graphs-off state used for
            // this one start.
            using (StreamReader r = new StreamReader(Config))
                Assert.Equal("SAS", ((WinX13ConfigSettings)new XmlSerializer(typeof(WinX13ConfigSettings)).Deserialize(r)).GraphingProgram);
        }

        [Fact]
        public void TemplateSavedFromCreateSpecIsOfferedBySpecFromTemplateAndBecomesTheDefault()
        {
            FrmMain f = Start(TestFolder.Make(), "");
            // An existing output folder whose box is not ticked.
            Field<TextBox>(f, "tbxOutDir").Text = TestFolder.Make();
            string outDir = null;
            Timer save = Answer(w => w is FrmSaveTemplate, w =>
            {
                w.Controls.Find("tbxTemplateName", true)[0].Text = "main-monthly";
                ((Button)w.Controls.Find("btnOK", true)[0]).PerformClick();
            });
            // The first new-spec window saves its settings as a template, which opens the save
            // dialog answered above, and records the run settings' output folder. Any later one is
            // simply closed.
            int specs = 0;
            Timer spec = Answer(w => w is FrmNewSpec, w =>
            {
                if (specs++ == 0)
                {
                    Call(w, "miSaveAsDefault_Click");
                    outDir = Field<ProcessX13Run>(w, "procRun").X13RunSettings.OutputDirectory;
                }
                w.Close();
            });
            Call(f, "miCreateSpec_Click");
            string[] offered = null;
            Timer choose = Answer(w => w is FrmSpecTemplates, w =>
            {
                ListBox list = (ListBox)w.Controls.Find("lbxTemplates", true)[0];
                offered = list.Items.Cast<object>().Select(o => o.ToString()).ToArray();
                list.SelectedItem = "main-monthly";
                ((CheckBox)w.Controls.Find("chkDefault", true)[0]).Checked = true;
                ((Button)w.Controls.Find("btnOK", true)[0]).PerformClick();
            });

            // The templates dialog opened here must list the saved template. Choosing it with
            // chkDefault ticked makes it the window's default spec template.
            Call(f, "menuItem1_Click");
            foreach (Timer t in new[] { save, spec, choose })
                t.Stop();

            // An output folder that exists but whose box is unticked is not passed on, so the
            // output directory is empty.
            Assert.Equal("", outDir);
            Assert.Contains("main-monthly", offered);
            Assert.Equal("main-monthly", Field<WinX13ConfigSettings>(f, "wcs").DefaultSpecTemplate);
            f.Dispose();
        }
    }
}
