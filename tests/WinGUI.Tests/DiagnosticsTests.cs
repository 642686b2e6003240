/*
 * Exercises the diagnostics spreadsheet form from outside, reaching its private grids, cell
 * styles, settings and menu handlers through reflection. Row writes a small .udg file of key:
 * value lines into a fresh test folder and feeds it to a shown sheet, and Cell then reads one
 * column of the first row by header text. Dialogs opened by menu handlers block inside their own
 * modal loop. OnDialog and ChooseFile therefore arm a polling timer before the handler is invoked,
 * and answer the dialog from inside that loop. The last test drives the HTML table writer directly
 * and checks how two monthly series line up by date.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Tests
{
    public class DiagnosticsTests
    {
        /// <summary>
        /// Only non-public instance members match, so Get and Click find only private fields and
        /// handlers declared on the object's own runtime type. An inherited private member or a
        /// wrong name gives null, and the GetValue or Invoke that follows throws
        /// NullReferenceException.
        /// </summary>
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Instance;

        static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, Any).GetValue(o);
        }

        static void Click(object o, string handler)
        {
            // Calls an event handler as the control would, with a null sender and EventArgs.Empty.
            // The handler must therefore not use its sender, and any exception it throws comes
            // back wrapped in TargetInvocationException.
            o.GetType().GetMethod(handler, Any).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        /// <summary>A spreadsheet on a fresh folder, shown, holding the row of one monthly run.</summary>
        static frmDiagSpreadsheet Row(string dir, string m1, string more = "")
        {
            // Each key: value line feeds a column of the first row. For example, freq 12 becomes
            // Period 12 and the samode text becomes Mode multiplicative. m1 becomes the M1 value,
            // and more appends extra lines before the file is read.
            string udg = Path.Combine(dir, "gdp.udg");
            File.WriteAllText(udg, "freq: 12\nsrsnam: gdp\nspan: 2001.1 2010.12\nsamode: multiplicative seasonal adjustment\n"
                + "transform: log\nd11.f:  2.10  0.50\nf3.m01: " + m1 + "\n" + more);
            frmDiagSpreadsheet f = new frmDiagSpreadsheet("", dir);
            f.Show();
            f.ProcessNewUDG(udg, Path.Combine(dir, "gdp.spc"));
            Application.DoEvents();
            return f;
        }

        /// <summary>
        /// Takes row 0 of grid number grid, in the first column whose header text equals header. It
        /// returns null when no column matches, which makes the caller's .Value throw.
        /// </summary>
        static DataGridViewCell Cell(frmDiagSpreadsheet f, int grid, string header)
        {
            DataGridView g = Get<DataGridView[]>(f, "dgv")[grid];
            foreach (DataGridViewColumn c in g.Columns)
                if (c.HeaderText == header) return g.Rows[0].Cells[c.Index];
            return null;
        }

        /// <summary>Runs act on the next modal dialog once it is open.</summary>
        static void OnDialog(Action<Form> act)
        {
            // A Windows Forms timer ticks on the UI thread, including inside the message loop of a
            // modal ShowDialog, so it must be armed before the call that opens the dialog. It
            // polls every 100 ms and keeps running until some modal form appears.
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // The sheet is shown modelessly, so only a dialog qualifies. The timer stops
                // before act, so a dialog that act opens is not answered again, and return ends
                // the loop over OpenForms, which act may change.
                foreach (Form d in Application.OpenForms)
                    if (d.Modal) { t.Stop(); act(d); return; }
            };
            t.Start();
        }

        /// <summary>Types path as the file name of the next file dialog and accepts it.</summary>
        internal static void ChooseFile(string path)
        {
            OnDialog(d =>
            {
                // Every editable ComboBox of exactly this type, at any depth in the dialog, gets
                // the path. The dialog's AcceptButton, which must be a Button, is then clicked.
                foreach (Control c in All(d))
                    if (c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown) c.Text = path;
                ((Button)d.AcceptButton).PerformClick();
            });
        }

        static System.Collections.Generic.IEnumerable<Control> All(Control p)
        {
            foreach (Control c in p.Controls)
            {
                yield return c;
                foreach (Control k in All(c)) yield return k;
            }
        }

        [Fact]
        public void ProcessNewUDGShowsTheRunOnAllSixGridsAndStylesFailuresAndWarnings()
        {
            frmDiagSpreadsheet f = Row(TestFolder.Make(), "3.50",
                "autoout: 1\nAutoOutlier$AO2005.Jan: 3.50\nAutomatically Identified Outliers$AO2006.Feb: 4.00\n");

            Assert.All(Get<DataGridView[]>(f, "dgv"), g => Assert.Single(g.Rows));
            Assert.Equal("gdp", Cell(f, 0, "Series Name").Value);
            Assert.Equal("gdp", Cell(f, 0, "Filename").Value);
            Assert.Equal("12", Cell(f, 0, "Period").Value.ToString());
            Assert.Equal("multiplicative", Cell(f, 0, "Mode").Value);
            Assert.Equal("log", Cell(f, 0, "Transform").Value);
            Assert.Equal("0.005", Cell(f, 3, "D11F").Value);
            Assert.Equal("1", Cell(f, 0, "# Auto").Value.ToString());
            // M1 3.50 is past the default fail threshold 3, D11F 0.005 under the warning level 0.01.
            Assert.Same(Get<DataGridViewCellStyle>(f, "failCellStyle"), Cell(f, 3, "M1").Style);
            Assert.Same(Get<DataGridViewCellStyle>(f, "warnCellStyle"), Cell(f, 3, "D11F").Style);
            Assert.Same(Get<DataGridViewCellStyle>(f, "failRowStyle"), Cell(f, 5, "Rev Span").OwningRow.DefaultCellStyle);
        }

        [Fact]
        public void ThresholdsAndColumnsChosenInTheirDialogsRestyleTheRowAndAreSaved()
        {
            string dir = TestFolder.Make();
            // Significant seasonal Q statistics at lag 24 only.
            frmDiagSpreadsheet f = Row(dir, "2.00", "nlbq: 1\nlbq$24: 30.5\nnbpq: 1\nbpq$24: 30.5\n");
            // M1 2.00 is under the default fail threshold and only the lag-24 Q statistics are
            // set, so the row starts with the warning row style.
            Assert.Same(Get<DataGridViewCellStyle>(f, "warnRowStyle"), Cell(f, 0, "Period").OwningRow.DefaultCellStyle);

            // Each OnDialog is armed just before the Click whose dialog it answers, because Click
            // blocks until that dialog closes. The reload at the end expects ShowButton false
            // after cbViewSpec is unticked here.
            OnDialog(d =>
            {
                Get<CheckBox>(d, "cbViewSpec").Checked = false;
                Get<Button>(d, "btnOK").PerformClick();
            });
            Click(f, "toolStripMenuItem2_Click");
            OnDialog(d =>
            {
                Controls.ucDiagList u = Get<Controls.ucDiagList[]>(d, "ucs")[0];
                Get<ListBox>(u, "lbColumns").SelectedIndex = 0;
                Click(u, "btnRemove_Click");
                Get<Button>(d, "button2").PerformClick();
            });
            Click(f, "toolStripMenuItem2_Click");
            OnDialog(d =>
            {
                Get<CheckBox>(d, "chkFailM1").Checked = true;
                // Lowering the M1 fail level to 1.5 puts the row's M1 of 2.00 past it, so M1 turns
                // to the fail style. The Q statistic cells stay at the warning style even with
                // their fail boxes ticked.
                Get<NumericUpDown>(d, "nudFailM1").Value = 1.5m;
                Get<CheckBox>(d, "chkFailLbq12").Checked = true;
                Get<CheckBox>(d, "chkFailBPQ12").Checked = true;
                Get<CheckBox>(d, "chkFailNormal").Checked = true;
                Get<CheckBox>(d, "chkWarnNormal").Checked = false;
                Get<Button>(d, "btnOkay").PerformClick();
            });
            Click(f, "failureWarningThreshholdsToolStripMenuItem_Click");

            Assert.Same(Get<DataGridViewCellStyle>(f, "failCellStyle"), Cell(f, 3, "M1").Style);
            Assert.Same(Get<DataGridViewCellStyle>(f, "warnCellStyle"), Cell(f, 2, "Sig Seas LBQ").Style);
            Assert.Same(Get<DataGridViewCellStyle>(f, "warnCellStyle"), Cell(f, 2, "Sig Seas BPQ").Style);
            Assert.Same(Get<DataGridViewCellStyle>(f, "failRowStyle"), Cell(f, 0, "Period").OwningRow.DefaultCellStyle);
            // A new sheet on the same folder loads its settings from there, so these checks show
            // the dialogs' choices were saved and not only applied to this sheet.
            DiagnosticSettings ds = Get<DiagnosticSettings>(new frmDiagSpreadsheet("", dir), "ds");
            Assert.Equal(1.5, ds.FailM[0]);
            Assert.False(ds.ShowButton);
            Assert.Empty(ds.ColumnOrder[6]);
            Assert.False(Get<CheckBox>(new frmDiagFailures(ref ds), "chkWarnNormal").Checked);
        }

        [Fact]
        public void HtmlAndXmlExportsHoldTheRowAndTheXmlReadsBack()
        {
            string dir = TestFolder.Make();
            frmDiagSpreadsheet f = Row(dir, "3.50");
            string html = Path.Combine(dir, "t.html"), plain = Path.Combine(dir, "p.html"), xml = Path.Combine(dir, "t.xml");

            // Each ChooseFile is armed before the menu handler that opens a file dialog, so that
            // dialog is filled in and accepted from inside its own modal loop.
            ChooseFile(html);
            Click(f, "saveTableToolStripMenuItem_Click");
            ChooseFile(plain);
            Click(f, "toolStripMenuItem1_Click");
            ChooseFile(xml);
            Click(f, "tsmi_WriteToXml_Click");
            // Rows are cleared so that the Mode value found after reading the XML can only have
            // come from that file.
            Click(f, "deleteAllRowsToolStripMenuItem_Click");
            Assert.Empty(Get<DataGridView[]>(f, "dgv")[0].Rows);
            ChooseFile(xml);
            Click(f, "tsmi_ReadInXml_Click");

            // The styled export marks the failing row with class fail and the M1 cell 3.50 with
            // cfail. The plain export carries neither class.
            Assert.Contains("<TR class=\"fail\"><TD>gdp</TD>", File.ReadAllText(html));
            Assert.Contains("<TD class=\"cfail\">3.50</TD>", File.ReadAllText(html));
            Assert.Contains("<TR><TD>gdp</TD>", File.ReadAllText(plain));
            Assert.Equal("multiplicative", Cell(f, 0, "Mode").Value);
        }

        [Fact]
        public void ADataMetafileShowsTheRowsOfItsSeries()
        {
            string dir = TestFolder.Make();
            frmDiagSpreadsheet f = Row(dir, "2.00");
            // The only .udg left in the folder is gdp.udg from Row, so the row found afterwards
            // can only come from it, named after the data file that all.dta lists.
            Click(f, "deleteAllRowsToolStripMenuItem_Click");
            File.WriteAllText(Path.Combine(dir, "all.dta"), "gdp.dat\n");
            FrmUdgList l = new FrmUdgList(f, dir);
            l.Show();

            Get<ComboBox>(l, "cbxExtension").SelectedIndex = 1;
            Get<ListBox>(l, "lbxFiles").SelectedIndex = 0;
            Get<Button>(l, "btnOK").PerformClick();

            Assert.Equal("gdp", Cell(f, 0, "Series Name").Value);
        }

        [Fact]
        public void ASheetShownAfterTheRunColoursTheRowOnEveryTab()
        {
            string dir = TestFolder.Make();
            // Row writes gdp.udg; this sheet takes the run before it is first shown, as the main window's does.
            Row(dir, "3.50").Hide();
            frmDiagSpreadsheet f = new frmDiagSpreadsheet("", dir);
            f.ProcessNewUDG(Path.Combine(dir, "gdp.udg"), Path.Combine(dir, "gdp.spc"));
            f.Show();
            // Each of the six tabs is selected in turn and messages are pumped, so every grid is
            // brought on screen. The row must carry the fail style on all of them, even though the
            // run was processed before the sheet was ever shown.
            for (int t = 0; t < 6; t++)
            {
                Get<TabControl>(f, "tcDiag").SelectedIndex = t;
                Application.DoEvents();
            }

            Assert.All(Get<DataGridView[]>(f, "dgv"), g => Assert.Same(Get<DataGridViewCellStyle>(f, "failRowStyle"), g.Rows[0].DefaultCellStyle));
        }

        [Fact]
        public void MetafileHtmlTablesLineUpTheSeriesByDateAndEndAtTheLastDate()
        {
            string dir = TestFolder.Make() + Path.DirectorySeparatorChar;
            // Each value is its own date, so a value in another row's date is shifted.
            Func<int, int, int, string> a1 = (year, month, n) =>
            {
                string t = "date\tOriginal series\r\n------\t----------------------\r\n";
                // i counts months from January of year, starting at month-1. For example, a1(2015,
                // 4, 24) runs i from 3 to 26, giving 201504 up to 201703, with each value equal to
                // its own date right-aligned in 22 characters.
                for (int i = month - 1; i < month - 1 + n; i++)
                {
                    string d = (year + i / 12) + (i % 12 + 1).ToString("00");
                    t += d + "\t" + d.PadLeft(22) + "\r\n";
                }
                return t;
            };
            File.WriteAllText(dir + "gdp.a1", a1(2015, 4, 24));
            // ipi covers 201603 to 201702, inside gdp's range, so the combined table keeps gdp's
            // 24 dates and ipi fills only twelve of them.
            File.WriteAllText(dir + "ipi.a1", a1(2016, 3, 12));

            new Output2HTML("all", dir, dir, new ArrayList { "gdp", "ipi" }, DateTime.Now.AddMinutes(-1));

            MatchCollection rows = Regex.Matches(File.ReadAllText(dir + "all_Original.html"), "<TR><TD>(\\d+)</TD><TD>(\\d+)</TD><TD>([^<]*)</TD><TD>([^<]*)</TD></TR>");
            Assert.Equal(24, rows.Count);
            Assert.Equal("2017 3", rows[23].Groups[1].Value + " " + rows[23].Groups[2].Value);
            // Row 11 is 201603, eleven months after gdp's first date 201504. It is where ipi's
            // first value must land, in the fourth cell.
            Assert.Equal("201603", rows[11].Groups[4].Value.Trim());
            foreach (Match r in rows)
            {
                // The month is padded back to two digits so the date matches the yyyymm values,
                // and a value shifted into another row would differ from that row's date.
                string date = r.Groups[1].Value + r.Groups[2].Value.PadLeft(2, '0');
                Assert.All(new[] { r.Groups[3].Value.Trim(), r.Groups[4].Value.Trim() }, v => Assert.True(v == "" || v == date, v + " in " + date));
            }
        }
    }
}
