/*
 * Builds specs through the new-spec form without ever showing it. NewSpec sets up the form, the
 * tests fill its tabs and answer its dialogs, and btnCreateSpec_Click writes a spec that is read
 * back as text and searched for exact blocks. The hard-code check boxes decide whether creating a
 * spec runs the engine, so each test picks how many of them stay ticked. Template tests compare
 * the XML serialization of GetSpecDefaults taken before saving with that of a new form loaded from
 * the saved template.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using Seldalia.JALROLIO.WinX12.WinGUI.Controls;
using Xunit;

// Mono's Windows Forms crashes when test classes make forms on several threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Seldalia.JALROLIO.WinX12.WinGUI.Tests
{
    public class NewSpecTests
    {
        /// <summary>
        /// Order matters: NewSpec keeps the first keptHardcodes of these ticked and unticks the
        /// rest, so 0 turns all four off and 4 keeps them all.
        /// </summary>
        static readonly string[] Hardcodes = { "cbxTransHCAuto", "cbxARIMAModelAutoHC", "cbxRegAICHC", "cbxOutlierTypeHCOutlier" };
        /// <summary>
        /// This is the full path of the engine executable, for tests that need a real run; the
        /// other tests pass the bare name.
        /// </summary>
        static readonly string Engine = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/x13as/bin/x13as"));

        static Control C(Control parent, string name)
        {
            // Searches all descendants and takes the first match. A missing name throws
            // IndexOutOfRangeException.
            return parent.Controls.Find(name, true)[0];
        }

        static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>The form as the Create menu opens it; the first keptHardcodes hard-code boxes stay ticked.</summary>
        static FrmNewSpec NewSpec(string dir, string template, string engine, int keptHardcodes)
        {
            FrmNewSpec f = new FrmNewSpec("", engine, dir + "/", "ns", 2, template);
            f.Owner = new Form();
            for (int i = keptHardcodes; i < Hardcodes.Length; i++)
                ((CheckBox)C(f, Hardcodes[i])).Checked = false;
            // 3x5 is the filter whose spec line the first test expects as seasonalma = s3x5.
            C(f, "cbxx11Filter").Text = "3x5";
            return f;
        }

        static string CreateFor(FrmNewSpec f, string data)
        {
            C(f, "tbxData").Text = data;
            // Closes the first modal form that appears while the spec is created, so the click
            // cannot block. The spec is then read as gdp.spc from the data file's folder.
            Timer error = Answer(w => w.Modal, w => w.Close());
            f.btnCreateSpec_Click(null, EventArgs.Empty);
            error.Stop();
            return File.ReadAllText(Path.Combine(Path.GetDirectoryName(data), "gdp.spc"));
        }

        /// <summary>Acts on the first open form that matches, from inside the modal loop that shows it.</summary>
        static Timer Answer(Func<Form, bool> which, Action<Form> act)
        {
            // The timer stops for good after its first match, so each dialog to be answered needs
            // its own call. Forms match whether they are visible or not.
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form o in Application.OpenForms)
                    if (which(o))
                    {
                        t.Stop();
                        act(o);
                        return;
                    }
            };
            t.Start();
            return t;
        }

        [Fact]
        public void SpecForDataFileHoldsTheTabsChoicesAndMetadata()
        {
            string dir = TestFolder.Make();
            string data = Path.Combine(dir, "gdp.dat"), reg = Path.Combine(dir, "strike.dat");
            File.WriteAllText(data, "1990 1 100\n");
            File.WriteAllText(reg, "1 0\n");
            FrmNewSpec f = NewSpec(dir, "", "x13as", 0);
            ((TabUserDefReg)C(f, "tabUserDefReg1")).SetDefaultOptions(reg, "free", "1990.1", "strike", "ao", true, false);
            ((TabMetadata)C(f, "tabmetadata1")).Store.MetaData.Rows.Add("unsaved", "row");
            // The row added before clearing must not reach the spec. Only source is written; unit,
            // whose value is empty, is left out of the keys.
            Call(C(f, "tabmetadata1"), "brnClear_Click", null, EventArgs.Empty);
            ((TabMetadata)C(f, "tabmetadata1")).Store.MetaData.Rows.Add("source", "bank");
            ((TabMetadata)C(f, "tabmetadata1")).Store.MetaData.Rows.Add("unit", "");
            // The x11 argument is added in the options dialog and then cancelled, and the x11
            // block asserted below holds only seasonalma and savelog.
            Answer(w => w is frmSpecOptions, w =>
            {
                Control x11 = C(w, "usX11");
                C(x11, "cbArguments").Text = "mode";
                C(x11, "txtValue").Text = "add";
                Call(x11, "btnAdd_Click", null, EventArgs.Empty);
                ((Button)C(w, "btnCancel")).PerformClick();
            });
            Call(f, "menuItem5_Click", null, EventArgs.Empty);

            string spc = CreateFor(f, data);

            Assert.Contains("metadata{ \n    keys = ( \n               'source'\n     ) \n    values = ( \n               'bank'\n", spc);
            Assert.Contains("series{ \n    file = \"gdp.dat\"\n    format = Datevalue\n    period = 12\n}\n", spc);
            // With all four hard-code boxes unticked, the transform is written as auto.
            Assert.Contains("transform{ \n    function = auto\n}\n", spc);
            Assert.Contains("    aictest = ( td easter  user)\n    file = \"" + reg + "\"\n    format = free\n    start = 1990.1\n"
                + "    user = (strike)\n    usertype = (ao)\n", spc);
            Assert.Contains("x11{ \n    seasonalma = s3x5\n    savelog = all\n}\n", spc);
        }

        [Fact]
        public void MetafileGivesOneSpecPerEntryWithTheChosenTitle()
        {
            string dir = TestFolder.Make();
            File.WriteAllText(Path.Combine(dir, "gdp.dat"), "1990 1 100\n");
            File.WriteAllText(Path.Combine(dir, "list.mta"), "gdp\n");
            FrmNewSpec f = NewSpec(dir, "", "x13as", 0);
            // The data path is switched from the metafile to a data file and back, with the format
            // changed in between. The spec must still use datevaluecomma.
            C(f, "tbxData").Text = Path.Combine(dir, "list.mta");
            C(f, "cbxFormat").Text = "datevaluecomma";
            C(f, "tbxData").Text = Path.Combine(dir, "gdp.dat");
            C(f, "tbxData").Text = Path.Combine(dir, "list.mta");
            ((RadioButton)C(f, "rbParentSpec")).Checked = true;
            ((RadioButton)C(f, "rbSpecFile")).Checked = true;
            // In a single title, _series_ is replaced by each entry's name, so GDP _series_
            // becomes GDP gdp for the gdp entry.
            Answer(w => w is frmMetafileTitle, w =>
            {
                ((RadioButton)C(w, "rdbOneTitle")).Checked = true;
                C(w, "tbxTitle").Text = "GDP _series_";
                ((Button)C(w, "btnOkay")).PerformClick();
            });
            Call(C(f, "tabData1"), "btnTitle_Click", null, EventArgs.Empty);

            f.btnCreateSpec_Click(null, EventArgs.Empty);

            Assert.Contains("series{ \n    title = \"GDP gdp\"\n    file = \"gdp.dat\"\n    format = datevaluecomma\n", File.ReadAllText(Path.Combine(dir, "gdp.spc")));
        }

        [Fact]
        public void HardcodeWritesTheEnginesTransformIntoTheSpec()
        {
            string dir = TestFolder.Make();
            Directory.CreateDirectory(Path.Combine(dir, "log"));
            string data = "";
            // The data is three years of monthly values, 100 + i + 5 times the month's position,
            // so i = 13 gives 100 + 13 + 5 = 118. With only the transform hard-code box kept, the
            // engine's choice, log, is written into the spec.
            for (int i = 0; i < 36; i++)
                data += (1990 + i / 12) + " " + (i % 12 + 1) + " " + (100 + i + i % 12 * 5) + "\n";
            File.WriteAllText(Path.Combine(dir, "gdp.dat"), data);

            string spc = CreateFor(NewSpec(dir, "", Engine, 1), Path.Combine(dir, "gdp.dat"));

            Assert.Contains("transform{ \n    function = log\n}\n", spc);
        }

        [Fact]
        public void CreateAfterARejectedOneRunsNoEngineWithHardcodingOff()
        {
            string dir = TestFolder.Make();
            Directory.CreateDirectory(Path.Combine(dir, "log"));
            string data = Path.Combine(dir, "gdp.dat");
            File.WriteAllText(data, "1990 1 100\n");
            FrmNewSpec f = NewSpec(dir, "", Engine, 3);
            ((CheckBox)C(f, Hardcodes[1])).Checked = false;
            C(f, "tbxData").Text = data;
            // An empty spec name makes this first create fail, and the one-shot answer closes the
            // dialog it raises.
            C(f, "tbxSpcName").Text = "";
            Answer(w => w.Modal, w => w.Close());
            f.btnCreateSpec_Click(null, EventArgs.Empty);
            // The AIC test is hard-coded only for periods other than 1.
            ((CheckBox)C(f, Hardcodes[0])).Checked = false;
            ((ComboBox)C(f, "cbxPeriod")).SelectedItem = "1";
            C(f, "tbxSpcName").Text = "gdp.spc";

            CreateFor(f, data);

            Assert.False(File.Exists(Path.Combine(dir, "log", "gdp.out")));
        }

        [Fact]
        public void TemplateSavedAndLoadedBackGivesTheSameTabValues()
        {
            string dir = TestFolder.Make();
            Directory.CreateDirectory(Path.Combine(dir, "templates"));
            string reg = Path.Combine(dir, "strike.dat");
            File.WriteAllText(reg, "1 0\n");
            FrmNewSpec a = NewSpec(dir, "", "x13as", 2);
            ((TabUserDefReg)C(a, "tabUserDefReg1")).SetDefaultOptions(reg, "Fortran", "1990.3", "s f", "ao ls", true, true);
            ((RadioButton)C(a, "rbTransLog")).Checked = true;
            Answer(w => w is FrmSaveTemplate, w =>
            {
                C(w, "tbxTemplateName").Text = "mine";
                ((CheckBox)C(w, "cbxDefault")).Checked = true;
                ((Button)C(w, "btnOK")).PerformClick();
            });

            // The first template is saved as default and the second is not, so DefaultTemplate
            // stays mine.
            Call(a, "miSaveAsDefault_Click", null, EventArgs.Empty);
            Answer(w => w is FrmSaveTemplate, w =>
            {
                C(w, "tbxTemplateName").Text = "other";
                ((Button)C(w, "btnOK")).PerformClick();
            });
            Call(a, "miSaveAsDefault_Click", null, EventArgs.Empty);

            Assert.Equal("mine", a.DefaultTemplate);
            XmlSerializer x = new XmlSerializer(typeof(SpecDefaults));
            StringWriter saved = new StringWriter(), loaded = new StringWriter();
            x.Serialize(saved, Call(a, "GetSpecDefaults"));
            // The form loading mine starts with all four hard-code boxes ticked, unlike a, so
            // matching XML depends on the template's values and not on NewSpec's setup.
            x.Serialize(loaded, Call(NewSpec(dir, "mine", "x13as", 4), "GetSpecDefaults"));
            Assert.Equal(saved.ToString(), loaded.ToString());
            Assert.Contains("<RegUserDefFormat>Fortran</RegUserDefFormat>", saved.ToString());

            ((RadioButton)C(a, "rbDataMetafile")).Checked = true;
            OpenFilterAndForecastTabs(a);
            C(a, "cbxx11Filter").Text = "3x3";
            C(a, "cbxForecast").Text = "3";
            Answer(w => w is FrmSaveTemplate, w =>
            {
                C(w, "tbxTemplateName").Text = "batch";
                ((Button)C(w, "btnOK")).PerformClick();
            });
            Call(a, "miSaveAsDefault_Click", null, EventArgs.Empty);
            FrmNewSpec b = new FrmNewSpec("", "x13as", dir + "/", "ns", 2, "batch");
            OpenFilterAndForecastTabs(b);
            saved = new StringWriter();
            loaded = new StringWriter();
            x.Serialize(saved, Call(a, "GetSpecDefaults"));
            x.Serialize(loaded, Call(b, "GetSpecDefaults"));
            Assert.Equal(saved.ToString(), loaded.ToString());
        }

        /// <summary>
        /// Selects the seasonal adjustment and ARIMA pages in turn and calls the selection handler
        /// itself. Both forms thus run the same page setup before their filter and forecast boxes
        /// are set or read.
        /// </summary>
        static void OpenFilterAndForecastTabs(FrmNewSpec f)
        {
            foreach (string page in new[] { "tpNewSpecSA", "tpNewSpecARIMA" })
            {
                ((TabControl)C(f, "tcNewSpec")).SelectedTab = (TabPage)C(f, page);
                Call(f, "tcNewSpec_SelectedIndexChanged", null, EventArgs.Empty);
            }
        }
    }
}
