/*
 * Drives three Windows Forms dialogs for files in a spec folder. Each test shows a dialog, reaches
 * its private controls through reflection, presses its buttons and checks the files or values left
 * behind. Every test builds a fresh folder of empty files. A modal confirmation is answered by a
 * timer that polls the open forms.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ExpTreeLib;
using Xunit;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Tests
{
    public class TreeFormTests
    {
        static object Field(object form, string name)
        {
            // A misspelt name makes GetField return null, and then the GetValue call throws.
            return form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static string Folder(params string[] files)
        {
            string dir = TestFolder.Make();
            // The files are left empty because the dialogs look only at names and extensions.
            foreach (string f in files) File.WriteAllText(Path.Combine(dir, f), "");
            return dir;
        }

        [Fact]
        public void DeleteFilesListsRunsAndExtensionsAndDeletesTheCheckedFilesOnOK()
        {
            string dir = Folder("a.spc", "a.out", "a.udg", "a.b.spc", "b.spc");
            string[] shown = null, remaining = null;
            Timer answer = new Timer { Interval = 100 };
            // PerformClick below blocks while the confirmation is shown, so this timer polls until
            // that form opens. It then records the listed names in sorted order and accepts.
            answer.Tick += delegate
            {
                FrmConfirmDelete cd = Application.OpenForms.OfType<FrmConfirmDelete>().FirstOrDefault();
                if (cd == null) return;
                answer.Stop();
                shown = ((ListBox)Field(cd, "lbxFiles")).Items.Cast<string>().OrderBy(n => n).ToArray();
                cd.AcceptButton.PerformClick();
            };
            using (FrmDeleteFiles form = new FrmDeleteFiles())
            {
                form.Show();
                ((ExpTree)Field(form, "ctmExplorerWindow")).ExpandANode(dir, true);
                CheckedListBox files = (CheckedListBox)Field(form, "clbFiles");
                CheckedListBox exts = (CheckedListBox)Field(form, "clbExtensions");
                // Files are listed once per base name, with only the last extension removed, so
                // a.b.spc appears as a.b. Extensions appear as sorted wildcard patterns.
                Assert.Equal(new object[] { "a", "a.b", "b" }, files.Items.Cast<object>());
                Assert.Equal(new object[] { "*.out", "*.spc", "*.udg" }, exts.Items.Cast<object>());

                files.SetItemChecked(0, true);
                // Unchecking *.udg leaves *.out and *.spc. Only a.out and a.spc of the checked
                // name a are then offered and deleted, which the asserts at the end confirm.
                exts.SetItemChecked(2, false);
                answer.Start();
                ((Button)Field(form, "btnDelete")).PerformClick();
                remaining = Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n).ToArray();

                // A folder that is gone when it is selected leaves both lists empty.
                Directory.Delete(dir, true);
                form.GetType().GetMethod("ctmExplorerWindow_ExpTreeNodeSelected", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { dir, null });
                Assert.Empty(files.Items);
            }
            Assert.Equal(new[] { "a.out", "a.spc" }, shown);
            Assert.Equal(new[] { "a.b.spc", "a.udg", "b.spc" }, remaining);
        }

        [Fact]
        public void MetafileWithACompositeParentWritesTheParentOnceAndLast()
        {
            string dir = Folder("exports.spc", "retail.spc", "total.spc");
            using (Form owner = new Form())
            {
                FrmNewMetafile form = new FrmNewMetafile(true, dir, "");
                form.Owner = owner;
                form.Show();
                ((RadioButton)Field(form, "rdbCAYes")).Checked = true;
                // The parent combo offers the folder's .spc files. Choosing total.spc makes it the
                // parent of the specs selected below.
                ComboBox parent = (ComboBox)Field(form, "cbxCompositeAdj");
                Assert.Contains("total.spc", parent.Items.Cast<object>().Select(o => o.ToString()));
                parent.SelectedItem = "total.spc";
                ((Button)Field(form, "btnSelectAll")).PerformClick();
                ((CheckBox)Field(form, "chkPrefix")).Checked = true;
                ((TextBox)Field(form, "txtPrefix")).Text = "p_";
                ((TextBox)Field(form, "tbxMetafileName")).Text = "all";
                ((Button)Field(form, "btnCreateMetafile")).PerformClick();
            }
            string[] lines = File.ReadAllLines(Path.Combine(dir, "all.mta"));
            // Each line pairs a spec name without its extension with the prefixed name. The two
            // child lines may come in either order, so they are sorted for the comparison. The
            // parent line must be the third and last.
            Assert.Equal(new[] { "exports p_exports", "retail p_retail", "total p_total" }, lines.Take(2).OrderBy(l => l).Concat(lines.Skip(2)));

            File.WriteAllText(Path.Combine(dir, "gdp"), "");
            using (Form owner = new Form())
            {
                // With false the dialog writes a .dta metafile. The *.* filter lets in gdp, a file
                // with no extension.
                FrmNewMetafile form = new FrmNewMetafile(false, dir, "");
                form.Owner = owner;
                form.Show();
                ((ComboBox)Field(form, "cbxMetafileDataExt")).SelectedItem = "*.*";
                ((CheckBox)Field(form, "chkPrefix")).Checked = true;
                ((TextBox)Field(form, "txtPrefix")).Text = "p_";
                ((TextBox)Field(form, "tbxMetafileName")).Text = "all";
                ((Button)Field(form, "btnCreateMetafile")).PerformClick();
            }
            Assert.Contains("gdp p_gdp", File.ReadAllLines(Path.Combine(dir, "all.dta")));
        }

        [Fact]
        public void DataMetafileDialogListsTheSpecFilesOfItsFolderAndReturnsTheChosenOne()
        {
            string dir = Folder("a.spc", "b.spc", "c.dta");
            using (Form owner = new Form())
            {
                // The folder is passed with a trailing backslash. GetSpecName later returns it
                // joined directly to the chosen file name.
                frmDataMetaFile form = new frmDataMetaFile(dir + "\\");
                form.Owner = owner;
                form.Show();
                ListBox specs = (ListBox)Field(form, "lbxDataForNewSpec");
                // Only .spc files are listed, so c.dta is left out. The order of the list is not
                // checked.
                Assert.Equal(new[] { "a.spc", "b.spc" }, specs.Items.Cast<object>().Select(o => o.ToString()).OrderBy(n => n));

                specs.SelectedItem = "a.spc";
                MethodInfo selected = form.GetType().GetMethod("ctmDataMetafileSpecExplorerWindow_ExpTreeNodeSelected", BindingFlags.NonPublic | BindingFlags.Instance);
                // Selecting no folder disables OK. The handler is then called again with the
                // folder and the tree's selected node before OK is pressed.
                selected.Invoke(form, new object[] { null, null });
                Assert.False(((Button)Field(form, "btnOK")).Enabled);
                selected.Invoke(form, new object[] { dir, ((ExpTree)Field(form, "ctmDataMetafileSpecExplorerWindow")).SelectedItem });

                specs.SelectedItem = "b.spc";
                ((Button)Field(form, "btnOK")).PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(dir + "\\b.spc", form.GetSpecName);
            }
        }
    }
}
