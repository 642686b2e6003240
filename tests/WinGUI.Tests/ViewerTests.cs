/*
 * Exercises the spec editor FrmViewFile together with the output viewer and the wait dialog around
 * it. It covers edits made with the Replace, Comment and Uncomment buttons, Save As, and a full
 * run of the x13as found under stubs/x13as/bin. It also covers the registry of open viewers.
 * Message boxes and file dialogs that would block a button click are answered by timers started
 * just before the click. AnswerMessageBox is one of those timers and is shared with other test
 * classes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Tests
{
    public class ViewerTests
    {
        // Closes the next message box that opens (a form of its own under Mono); the timer stops once it has.
        internal static Timer AnswerMessageBox()
        {
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().Name == "MessageBoxForm") { t.Stop(); f.Close(); return; }
            };
            t.Start();
            return t;
        }

        [Fact]
        public void ReplaceBoxReplacesNextMatchThenAllMatchesInTheEditorAndSaveAsNamesTheWindow()
        {
            string spec = Path.Combine(TestFolder.Make(), "gdp.spc");
            File.WriteAllText(spec, "x11{ mode = mult }\n#x11{ mode = add }");
            FrmViewFile view = new FrmViewFile(spec);
            view.Show();
            ((Button)view.Controls["btnReplace"]).PerformClick();
            // The Replace button opens the find-and-replace box as a form owned by the viewer.
            // That box is the only form the viewer owns here.
            Form rep = view.OwnedForms[0];
            rep.Controls["tbFind"].Text = "mode";
            rep.Controls["tbReplace"].Text = "type";

            ((Button)rep.Controls["btnReplace"]).PerformClick();
            RichTextBox rtb = (RichTextBox)view.Controls["rtbViewFile"];
            Assert.Equal("x11{ type = mult }\n#x11{ mode = add }", rtb.Text);

            rep.Controls["tbReplace"].Text = "mode";
            rep.Controls["tbFind"].Text = "x11";
            // This timer closes any message box opened by Replace All, so the click can return.
            // Every x11 becomes mode, including the one on the commented line.
            AnswerMessageBox();
            ((Button)rep.Controls["btnReplaceAll"]).PerformClick();
            Assert.Equal("mode{ type = mult }\n#mode{ mode = add }", rtb.Text);
            // Editing leaves the title naming the loaded file. Only Save As below renames it.
            Assert.Equal("View File: gdp.spc", view.Text);

            // Save As takes the full path typed into the file dialog.
            string copy = Path.Combine(Path.GetDirectoryName(spec), "copy.spc");
            DiagnosticsTests.ChooseFile(copy);
            ((Button)view.Controls["btnSaveAs"]).PerformClick();
            // The saved copy is compared after TrimEnd, so a trailing line break added on save
            // does not fail the test.
            Assert.Equal(rtb.Text, File.ReadAllText(copy).TrimEnd());
            Assert.Equal("View File: copy.spc", view.Text);
            view.Dispose();
        }

        [Fact]
        public void CommentAndUncommentButtonsMarkEachSelectedLineUpToTheEndOfTheText()
        {
            string spec = Path.Combine(TestFolder.Make(), "gdp.spc");
            File.WriteAllText(spec, "series{ }\nx11{ mode = mult }\nseats{ }\nspectrum{ }");
            FrmViewFile view = new FrmViewFile(spec);
            view.Show();
            RichTextBox rtb = (RichTextBox)view.Controls["rtbViewFile"];
            Button comment = (Button)view.Controls["btnComment"];

            rtb.Select(rtb.Text.IndexOf("x11"), "x11{ mode = mult }\nseats{ }".Length);
            // The selection covers two whole lines, and each of them gets one '#' at its start.
            comment.PerformClick();
            Assert.Equal("series{ }\n#x11{ mode = mult }\n#seats{ }\nspectrum{ }", rtb.Text);

            rtb.Select(rtb.Text.IndexOf("spectrum"), 0);
            // An empty selection still marks the line that holds the caret. Here that is the last
            // line, which has no line break after it.
            comment.PerformClick();
            Assert.Equal("series{ }\n#x11{ mode = mult }\n#seats{ }\n#spectrum{ }", rtb.Text);

            rtb.SelectAll();
            // Select All prefixes every line again, so lines that were already commented get a
            // second '#'.
            comment.PerformClick();
            Assert.Equal("#series{ }\n##x11{ mode = mult }\n##seats{ }\n##spectrum{ }", rtb.Text);

            int start = rtb.Text.IndexOf("##seats");
            rtb.Select(start, rtb.TextLength - start);
            ((Button)view.Controls["btnUncomment"]).PerformClick();
            Assert.Equal("#series{ }\n##x11{ mode = mult }\n#seats{ }\n#spectrum{ }", rtb.Text);
            view.Dispose();
        }

        [Fact]
        public void OutputViewerShowsScreenOutputErrorAndLogOnTheirTabs()
        {
            string dir = TestFolder.Make();
            foreach (string ext in new[] { "out", "err", "log" })
                File.WriteAllText(Path.Combine(dir, "gdp." + ext), ext + " text");
            File.WriteAllText(Path.Combine(dir, "screen.out"), "screen text");

            frmViewOutput view = new frmViewOutput(Path.Combine(dir, "gdp.out"), Path.Combine(dir, "screen.out"));
            // The tabs run screen, output, error, log, so index 2 is the error tab. The .err and
            // .log files sit beside the .out path and share its base name gdp.
            view.chooseTabPage(2);

            TabControl tabs = (TabControl)view.Controls["tabControl1"];
            Assert.Equal(2, tabs.SelectedIndex);
            Assert.Equal(new[] { "screen text", "out text", "err text", "log text" },
                new[] { 0, 1, 2, 3 }.Select(i => tabs.TabPages[i].Controls[0].Text));
            view.Dispose();
        }

        [Fact]
        public void WaitDialogClosesOnlyOnceTheFileIsWrittenAfterTheGivenTime()
        {
            string file = Path.Combine(TestFolder.Make(), "gdp.out");
            File.WriteAllText(file, "old");
            DateTime after = DateTime.Now;
            // The old file is dated a minute before the given time, so it does not count as
            // written yet. The dialog must stay open until the first tick rewrites the file.
            File.SetLastWriteTime(file, after.AddMinutes(-1));
            FrmProgress wait = new FrmProgress(file, after);
            bool openBeforeWrite = false;
            int ticks = 0;
            // The ticks come 700 ms apart. The first one records whether the dialog is up and
            // writes the file. After ten ticks the dialog is closed anyway, so a failing check
            // cannot hang ShowDialog.
            Timer t = new Timer { Interval = 700 };
            t.Tick += (s, e) =>
            {
                if (++ticks == 1) { openBeforeWrite = wait.Visible; File.WriteAllText(file, "new"); }
                else if (ticks > 10) wait.Close();
            };
            t.Start();
            wait.ShowDialog();
            t.Stop();
            Assert.True(openBeforeWrite);
            // Fewer than ten ticks means the dialog closed by itself after the write, before the
            // fallback close.
            Assert.True(ticks < 10);
        }

        [Fact]
        public void RunFromTheEditorOpensTheOutputAndAddsTheDiagnosticsRow()
        {
            string dir = TestFolder.Make() + "\\";
            // The sixty monthly values 100 + i + 7 * (i % 12) make five years with a repeating
            // seasonal rise. For example, i = 13 gives 100 + 13 + 7 = 120.
            File.WriteAllText(dir + "gdp.spc", "series{ title = \"GDP\" start = 2001.1 period = 12 data = ("
                + string.Join(" ", Enumerable.Range(0, 60).Select(i => 100 + i + 7 * (i % 12))) + ") }\nx11{ }");
            X13ASRunSettings x13 = new X13ASRunSettings
            {
                AssemblyPath = dir, SpecPath = dir, SpecName = "gdp", RuntimeFlags = " -s", FileViewer = "",
                X13Executable = "x13as", GraphicsDirectory = "", OutputDirectory = "", GraphType = "none", ThingsToOpen = "ViewOutput diagnostics",
                X13Directory = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/x13as/bin/"))
            };
            Form main = new Form();
            main.Show();
            frmDiagSpreadsheet diag = new frmDiagSpreadsheet("", dir);
            FrmViewFile view = new FrmViewFile(dir + "gdp.spc", new ProcessX13Run(x13, main, diag, new System.Collections.ArrayList()), new WinX13ConfigSettings());
            view.Show();

            ((Button)view.Controls["btnRun"]).PerformClick();

            // Last takes the most recently opened output viewer, which is the one this run
            // created.
            frmViewOutput output = Application.OpenForms.OfType<frmViewOutput>().Last();
            TabControl tabs = (TabControl)output.Controls["tabControl1"];
            // Tab 1 shows the .out file the run wrote.
            Assert.Equal(File.ReadAllText(dir + "gdp.out").TrimEnd(), tabs.TabPages[1].Controls[0].Text.TrimEnd());
            System.Data.DataTable rows = (System.Data.DataTable)typeof(frmDiagSpreadsheet)
                .GetField("dtDiag", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(diag);
            // The diagnostics form keeps its rows in a private DataTable. After one run that table
            // holds exactly one row, and the form is visible.
            Assert.Equal(1, rows.Rows.Count);
            Assert.True(diag.Visible);

            // A viewer whose close is cancelled, as a failed save on close does, stays registered.
            view.FormClosing += (s, e) => e.Cancel = true;
            ViewFileInfo.CloseWindows();
            Assert.Same(view, ViewFileInfo.GetViewFile(dir + "gdp.spc"));

            // Each Settings OK recolours the open viewers; the '#' key still gives one '#'.
            view.SetColorComments(true);
            view.SetColorComments(true);
            RichTextBox rtb = (RichTextBox)view.Controls["rtbViewFile"];
            rtb.Select(0, 0);
            typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(rtb, new object[] { new KeyEventArgs(Keys.Shift | Keys.D3) });
            Assert.StartsWith("#series", rtb.Text);
            view.Dispose();
            main.Dispose();
        }
    }
}
