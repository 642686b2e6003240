/*
 * Shows diagnostic results in six grids on tabs, with cell and row styles, column order and tab
 * names restored from DiagSettings.xml in the given directory. The constructor loads the settings,
 * falling back to defaults when the file is missing or unreadable. It records each grid's designer
 * columns by header text as the default order, then rebuilds the grids in the saved order when one
 * is present. ProcessNewUDG adds a row for an existing file, and the binding handler re-runs
 * CheckRow over dataGridView1's rows whenever warnings are shown. The lists in llCol and
 * llDefaultOrder follow the positions in dgv, not the control names.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using System.Xml.Serialization;
using System.IO;
using System.Globalization;//added to sort table columns and rows

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
    /// <summary>
    /// Create the datagridview after a file is processed
    /// </summary>
    public partial class frmDiagSpreadsheet : System.Windows.Forms.Form
    {
        private DataGridViewCellStyle regCellStyle = new DataGridViewCellStyle();
        private DataGridViewCellStyle failCellStyle = new DataGridViewCellStyle();
        private DataGridViewCellStyle warnCellStyle = new DataGridViewCellStyle();
        private DataGridViewCellStyle failRowStyle = new DataGridViewCellStyle();
        private DataGridViewCellStyle warnRowStyle = new DataGridViewCellStyle();
        /// <summary>
        /// Grids by position: dataGridView6 sits at index 3 and dataGridView4 at index 4, and every
        /// per-grid list follows this order.
        /// </summary>
        private DataGridView[] dgv = new DataGridView[6];
        private CultureInfo gci = CultureInfo.GetCultureInfo("en-US");
        private bool buttonVisible = true;
        /// <summary>
        /// Keyed by header text across all six grids, so header texts must be unique; a duplicate
        /// makes Add throw in the constructor, outside any try.
        /// </summary>
        private Dictionary<string, DataGridViewColumn> dColumns = new Dictionary<string, DataGridViewColumn>();
        /// <summary>
        /// Current column order, one header list per grid plus a seventh list, matching the
        /// seven-list shape that saved settings must have to be used.
        /// </summary>
        private List<List<string>> llCol = new List<List<string>>();
        private List<List<string>> llDefaultOrder = new List<List<string>>();
        private List<string> lTableNames = new List<string>();
        private bool first = true;

        public frmDiagSpreadsheet(string pViewer, string cDirectory)
        {
            InitializeComponent();
            sViewer = pViewer;
            xmf = cDirectory;
            sCSS = AppDomain.CurrentDomain.BaseDirectory + "DianosticsStyle.css";

            // Ensures a separator before the file name, e.g. "C:\data" becomes
            // "C:\data\DiagSettings.xml".
            if (!xmf.EndsWith("\\"))
            {
                xmf=xmf.Trim()+"\\";
            }
            xmf += "DiagSettings.xml";
            // Any failure while opening or deserializing falls back to default settings instead of
            // stopping the form.
            try
            {
                FileInfo fi = new FileInfo(xmf);
                if(fi.Exists)
                {
                    XmlSerializer s = new XmlSerializer(typeof(DiagnosticSettings));
                    TextReader r = new StreamReader(xmf);
                    ds = (DiagnosticSettings)s.Deserialize(r);
                    r.Close();
                }
                else
                {
                    ds = new DiagnosticSettings();
                }
            }
            catch
            {
                ds = new DiagnosticSettings();
            }
            showWarningsToolStripMenuItem.Checked = ds.ShowWarnings;
            failCellStyle.Font = ds.FailCellFont;
            warnCellStyle.Font = ds.WarnCellFont;
            // The grids get this style; it starts from the designer's colours, which Mono does not fill in.
            regCellStyle.ApplyStyle(dataGridView1.DefaultCellStyle);
            // Set after ApplyStyle so the saved font replaces the one copied from the designer
            // style.
            regCellStyle.Font = ds.RegCellFont;
            failRowStyle.ForeColor = ColorTranslator.FromHtml(ds.FailRowForeColor);
            failRowStyle.BackColor = ColorTranslator.FromHtml(ds.FailRowBackColor);
            warnRowStyle.ForeColor = ColorTranslator.FromHtml(ds.WarnRowForeColor);
            warnRowStyle.BackColor = ColorTranslator.FromHtml(ds.WarnRowBackColor);

            dgv[0] = dataGridView1;
            dgv[1] = dataGridView2;
            dgv[2] = dataGridView3;
            dgv[3] = dataGridView6;
            dgv[4] = dataGridView4;
            dgv[5] = dataGridView5;


            for (int i = 0; i < 6; i++)
            {
                // One style object is shared by all six grids, so changing regCellStyle changes
                // them all.
                dgv[i].DefaultCellStyle = regCellStyle;
                dgv[i].DataBindingComplete += dgv_DataBindingComplete;
            }

            lTableNames.Add("General");
            lTableNames.Add("Model Info");
            lTableNames.Add("Model Diagnostics");
            lTableNames.Add("x11");
            lTableNames.Add("Spectrum & QS");
            lTableNames.Add("Stability Diagnostics");

            ///SET UP DEFAULT COLUMN ORDER
            DataGridView dv = dgv[0];
            llDefaultOrder.Add(new List<string>());
            // The first three columns of dataGridView1 and the first column of the other grids
            // stay out of the reorderable set and the dictionary.
            for (int i = 3; i < dv.Columns.Count; i++)
            {
                dColumns.Add(dv.Columns[i].HeaderText, dv.Columns[i]);
                llDefaultOrder[0].Add(dv.Columns[i].HeaderText);
                
            }
            for (int j = 1; j < 6; j++)
            {
                DataGridView dt = dgv[j];
                List<string> l2 = new List<string>();
                llDefaultOrder.Add(l2);
                for (int k = 1; k < dt.Columns.Count; k++)
                {

                    dColumns.Add(dt.Columns[k].HeaderText, dt.Columns[k]);
                    l2.Add(dt.Columns[k].HeaderText);
                }
            }
            // Empty seventh list, so the default structure also has seven entries.
            llDefaultOrder.Add(new List<string>());

            ///BUILD CURRENT COLUMN ORDER FROM SETTINGS
            if (ds.ColumnOrder.Count == 7)
            {
                // A saved order is used only when it has exactly seven lists. Each grid is then
                // cleared down to its column 0, and columns are re-added from dColumns.
                llCol = ds.ColumnOrder;
                for (int i = 0; i < 6; i++)
                {

                    // Layout is suspended while columns are removed and re-added, and resumed per
                    // grid after the rows are checked.
                    dgv[i].SuspendLayout();
                    DataGridViewColumn col = dgv[i].Columns[0];
                    dgv[i].Columns.Clear();
                    dgv[i].Columns.Add(col);
                }
                if(ds.ShowButton)
                {                    
                    dgv[0].Columns.Add(viewSpecDataGridViewTextBoxColumn);
                    dgv[0].Columns.Add(linkDataGridViewTextBoxColumn2);
                    buttonVisible = true;
                }
                else
                {
                    buttonVisible = false;
                }
                for (int i = 0; i < 6; i++)
                {
                    int coladdtl = 0;
                    if (buttonVisible && i == 0)
                    {
                        // The two button columns added above take display positions 1 and 2, so
                        // saved columns start after them.
                        coladdtl = 2;//column index offset
                    }
                    
                        for (int j = 0; j < llCol[i].Count; j++)
                        {
                            try
                            {
                                // A header name that is no longer known, or a column already
                                // added, throws; it is caught and that column is left out.
                                DataGridViewColumn col = dColumns[llCol[i][j]];
                                // Example: dataGridView1 with buttons, j = 0 gives DisplayIndex 3;
                                // without buttons it gives 1, right after column 0.
                                col.DisplayIndex = coladdtl + (j + 1);
                                dgv[i].Columns.Add(col);
                            }
                            catch (Exception ee)
                            {
                                ee.ToString();
                                string s = ee.Message;

                            }
                        }
                    
                }
                // Rows already present are checked again after the columns are rebuilt.
                numrows = dataGridView1.Rows.Count;
                for (int j = 0; j < numrows; j++)
                {
                    CheckRow(j);
                }
                for (int j = 0; j < 6; j++)
                {
                    dgv[j].ResumeLayout(true);
                    dgv[j].Refresh();
                }
            }
            else
            {
                // With no usable saved order, the defaults are copied string by string, so later
                // edits to llCol leave llDefaultOrder untouched.
                for (int j = 0; j < 6; j++)
                {
                    llCol.Add(new List<string>());
                    foreach (string s in llDefaultOrder[j])
                    {
                        llCol[j].Add(s);
                    }
                }
                llCol.Add(new List<string>());
            }
            if (ds.TabNames.Count == 6)
            {
                // Saved tab names replace the defaults only when there are exactly six; otherwise
                // the tab captions stay as designed.
                lTableNames = ds.TabNames;
                for (int i = 0; i < 6; i++)
                {
                    tcDiag.TabPages[i].Text = lTableNames[i];
                }
            }
        }

        /// <summary>
        /// Hooked to all six grids, but it ignores the sender and always re-checks dataGridView1's
        /// rows, and only while ShowWarnings is set.
        /// </summary>
        private void dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // A grid rebinds its rows when it is first shown or its table is reset, which drops
            // the row styles set before, so the rows are checked again.
            for (int n = 0; ds.ShowWarnings && n < dataGridView1.Rows.Count; n++) CheckRow(n);
        }

        public void changeFileViewer(string pViewer)
        {
            sViewer = pViewer;
        }

        public void ProcessNewUDG(string sUDGName, string sLogName)
        {
            //Create a new row in the Table
            FileInfo fi = new FileInfo(sUDGName);
            // Nothing is added for a path that does not exist.
            if(fi.Exists)
            {
                try
                {
                    // Rows bound from the table do not raise RowsAdded on every platform, so the
                    // new rows are checked here as well.
                    int n = dataGridView1.Rows.Count;
                    // The count is taken before the row is created, so only new rows are checked;
                    // e.g. 4 rows before and 5 after gives CheckRow(4) only.
                    createDiagnosticsRow(sUDGName, sLogName);
                    for (; ds.ShowWarnings && n < dataGridView1.Rows.Count; n++) CheckRow(n);
                }
                catch (Exception ex)
                {
                    // Any failure while adding the row is swallowed; no row is added and no
                    // message is shown.
                    string s = ex.Message;
                }
            }
        }
    }
}
