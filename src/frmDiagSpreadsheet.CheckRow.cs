/*
 * Flags one grid row's diagnostics by comparing the text of many diagnostic cells with the fail
 * and warn thresholds held in ds. Those cells sit in several DataGridViews on the form. For each
 * column the method finds the grid that holds it through the column's DataGridView property and
 * reads row i there. It parses the cell as a token list, a bracketed number list, a lag list, a
 * count or a plain number, then sets the cell's Style to failCellStyle or warnCellStyle, with fail
 * taking precedence. Any hit raises failfound or warnfound. At the end those flags pick
 * failRowStyle or warnRowStyle for row i in the six grids of the this.dgv array. Styles are only
 * ever assigned here, never cleared, so a cell painted by an earlier call keeps that style.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ExpTreeLib;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
    public partial class frmDiagSpreadsheet : Form
    {
        #region Internal Methods
   
        /// <summary>
        /// Loop through data row to check diagnostics against warning and failure thresholds
        /// </summary>
        /// <param name="i">Index of row to test</param>
        private void CheckRow(int i)
        {
            // The outer try covers the whole row. Any exception ends the checks for this row, for
            // example a null cell Value reaching ToString or an int.Parse or double.Parse outside
            // an inner try. Cell styles already assigned stay, and the row-style step at the end
            // is skipped.
            try
            {
                // Flags for failures and warnings founds
                bool failfound = false;
                bool warnfound = false;

                // These two are per-column scratch flags, separate from the row-level ones above.
                // Each column group resets them before its own test so that a hit in one column
                // does not leak into the next.
                bool flagfound = false;
                bool warnflagfound = false;

                // The same failv and warnv pair is reloaded for each numeric diagnostic below.
                // Every block assigns both before it reads them.
                double failv;
                double warnv;

                string warnval;
                string failval;

                // Residual Spectrum peaks
                string[] failv_array;
                string[] warnv_array;
                failval = ds.WarnSpectrumPeaks.Trim();
                warnval = ds.FailSpectrumPeaks.Trim();

                // Split on single spaces yields empty tokens wherever spaces repeat or the setting
                // is empty. The loops below skip such tokens because IndexOf of an empty string
                // returns 0, which would match every cell.
                failv_array = warnval.Split(' ');
                warnv_array = failval.Split(' ');

                DataGridView dgv;
                // A column's DataGridView is null until the column is added to a grid. Reading it
                // here lets the same code serve whichever grid currently hosts the column.
                dgv = residPeaksDataGridViewTextBoxColumn.DataGridView;
                // Both guards must pass before Rows[i] is touched, so a column that is detached or
                // absent from its grid is skipped silently. The cell is then fetched by name from
                // that grid.
                if (dgv != null && dgv.Columns.Contains(residPeaksDataGridViewTextBoxColumn))
                {
                    bool failDone = false;
                    // The first fail token found anywhere in the cell text as a substring styles
                    // the cell and stops the scan. For example, with fail tokens "a b", a cell
                    // reading "xb" matches "b".
                    for (int j = 0; j < failv_array.Length; j++)
                    {
                        if (failv_array[j].Trim().Length != 0 && dgv.Rows[i].Cells["residPeaksDataGridViewTextBoxColumn"].Value.ToString().IndexOf(failv_array[j]) > -1)
                        {
                            dgv.Rows[i].Cells["residPeaksDataGridViewTextBoxColumn"].Style = failCellStyle;
                            failfound = true;
                            failDone = true;
                            break;
                        }
                    }
                    // The warn tokens are tried only when no fail token matched, so a fail style
                    // is never replaced by a warn style within the same call.
                    if (!failDone)
                    {
                        for (int j = 0; j < warnv_array.Length; j++)
                        {
                            if (warnv_array[j].Trim().Length != 0 && dgv.Rows[i].Cells["residPeaksDataGridViewTextBoxColumn"].Value.ToString().IndexOf(warnv_array[j]) > -1)
                            {
                                dgv.Rows[i].Cells["residPeaksDataGridViewTextBoxColumn"].Style = warnCellStyle;
                                warnfound = true;
                                break;
                            }
                        }
                    }
                }

                #region SAPeaks
                //SA Peaks
                dgv = sadjPeaksDataGridViewTextBoxColumn.DataGridView;
                // The seasonally adjusted peaks column reuses the same fail and warn token lists
                // built for the residual column, with identical first-match-wins logic.
                if (dgv != null && dgv.Columns.Contains(sadjPeaksDataGridViewTextBoxColumn))
                {
                    bool failDone = false;
                    for (int j = 0; j < failv_array.Length; j++)
                    {
                        if (failv_array[j].Trim().Length != 0 && dgv.Rows[i].Cells["sadjPeaksDataGridViewTextBoxColumn"].Value.ToString().IndexOf(failv_array[j]) > -1)
                        {
                            dgv.Rows[i].Cells["sadjPeaksDataGridViewTextBoxColumn"].Style = failCellStyle;
                            failfound = true;
                            failDone = true;
                            break;
                        }
                    }
                    if (!failDone)
                    {
                        for (int j = 0; j < warnv_array.Length; j++)
                        {
                            if (warnv_array[j].Trim().Length != 0 && dgv.Rows[i].Cells["sadjPeaksDataGridViewTextBoxColumn"].Value.ToString().IndexOf(warnv_array[j]) > -1)
                            {
                                dgv.Rows[i].Cells["sadjPeaksDataGridViewTextBoxColumn"].Style = warnCellStyle;
                                warnfound = true;
                                break;
                            }
                        }
                    }
                }
                #endregion

                #region IrrPeaks
                //Irr Peaks
                dgv = irrPeaksDataGridViewTextBoxColumn.DataGridView;
                // The irregular peaks column runs the same token tests again against the same two
                // lists.
                if (dgv != null && dgv.Columns.Contains(irrPeaksDataGridViewTextBoxColumn))
                {
                    bool failDone = false;
                    for (int j = 0; j < failv_array.Length; j++)
                    {
                        if (failv_array[j].Trim().Length != 0 && dgv.Rows[i].Cells["irrPeaksDataGridViewTextBoxColumn"].Value.ToString().IndexOf(failv_array[j]) > -1)
                        {
                            dgv.Rows[i].Cells["irrPeaksDataGridViewTextBoxColumn"].Style = failCellStyle;
                            failfound = true;
                            failDone = true;
                            break;
                        }
                    }
                    if (!failDone)
                    {
                        for (int j = 0; j < warnv_array.Length; j++)
                        {
                            if (warnv_array[j].Trim().Length != 0 && dgv.Rows[i].Cells["irrPeaksDataGridViewTextBoxColumn"].Value.ToString().IndexOf(warnv_array[j]) > -1)
                            {
                                dgv.Rows[i].Cells["irrPeaksDataGridViewTextBoxColumn"].Style = warnCellStyle;
                                warnfound = true;
                                break;
                            }
                        }
                    }
                }
                #endregion

                #region NonSigPeaks
                // For the non-significant peak checks a threshold above -1 is active. When both
                // settings are -1 or less the whole section is skipped.
                failv = ds.FailNonsigPeak;
                warnv = ds.WarnNonsigPeak;
                if (failv > -1 || warnv > -1)
                {
                    dgv = nonsigSeasonalPeaksDataGridViewTextBoxColumn.DataGridView;
                    if (dgv != null && dgv.Columns.Contains(nonsigSeasonalPeaksDataGridViewTextBoxColumn))
                    {
                        string checkstring = dgv.Rows[i].Cells["nonsigSeasonalPeaksDataGridViewTextBoxColumn"].Value.ToString();
                        // The loop walks the cell one bracket at a time. Each pass drops text
                        // through the next "[" and parses the number before the following "]" with
                        // the gci provider. For "x[3.2] y[1.5]" it tests 3.2 and then 1.5. A "["
                        // with no later "]" makes Substring throw into the outer catch.
                        while (checkstring.IndexOf("[") > -1)
                        {
                            checkstring = checkstring.Substring(checkstring.IndexOf("[") + 1);
                            double p = double.Parse(checkstring.Substring(0, checkstring.IndexOf("]")),gci);
                            // When a fail threshold is active, each peak is first compared with
                            // it. For example, with failv 10 and warnv 6, a peak of 12.0 fails the
                            // cell. A later peak of 7.5 leaves it failed because of the style
                            // check on the warn branch.
                            if (failv > -1)
                            {
                                if (p > failv)
                                {
                                    dgv.Rows[i].Cells["nonsigSeasonalPeaksDataGridViewTextBoxColumn"].Style = failCellStyle;
                                    failfound = true;
                                }
                                else if (warnv > -1 && p > warnv && dgv.Rows[i].Cells["nonsigSeasonalPeaksDataGridViewTextBoxColumn"].Style != failCellStyle)
                                {
                                    dgv.Rows[i].Cells["nonsigSeasonalPeaksDataGridViewTextBoxColumn"].Style = warnCellStyle;
                                    warnfound = true;
                                }
                            }
                            else if (warnv > -1 && p > warnv)
                            {
                                dgv.Rows[i].Cells["nonsigSeasonalPeaksDataGridViewTextBoxColumn"].Style = warnCellStyle;
                                warnfound = true;
                            }
                        }
                    }
                    // The trading-day non-significant peaks column is parsed and graded exactly
                    // like the seasonal one above, under the same failv and warnv.
                    dgv = nonsigTDPeaksDataGridViewTextBoxColumn.DataGridView;
                    if (dgv != null && dgv.Columns.Contains(nonsigTDPeaksDataGridViewTextBoxColumn))
                    {
                        string checkstring = dgv.Rows[i].Cells["nonsigTDPeaksDataGridViewTextBoxColumn"].Value.ToString();
                        while (checkstring.IndexOf("[") > -1)
                        {
                            checkstring = checkstring.Substring(checkstring.IndexOf("[") + 1);
                            double p = double.Parse(checkstring.Substring(0, checkstring.IndexOf("]")), gci);
                            if (failv > -1)
                            {
                                if (p > failv)
                                {
                                    dgv.Rows[i].Cells["nonsigTDPeaksDataGridViewTextBoxColumn"].Style = failCellStyle;
                                    failfound = true;
                                }
                                else if (warnv > -1 && p > warnv && dgv.Rows[i].Cells["nonsigTDPeaksDataGridViewTextBoxColumn"].Style != failCellStyle)
                                {
                                    dgv.Rows[i].Cells["nonsigTDPeaksDataGridViewTextBoxColumn"].Style = warnCellStyle;
                                    warnfound = true;
                                }
                            }
                            else if (warnv > -1 && p > warnv)
                            {
                                dgv.Rows[i].Cells["nonsigTDPeaksDataGridViewTextBoxColumn"].Style = warnCellStyle;
                                warnfound = true;
                            }
                        }
                    }
                }
                #endregion

                #region D11
                // The D11 and Q statistic checks treat a threshold of exactly 1 as switched off,
                // and skip the column only when both are 1. A cell fails when its value is at or
                // below the threshold. For example, with FailD11F 0.01 and WarnD11F 0.05, a value
                // of 0.005 fails, 0.03 warns and 0.2 passes.
                failv = ds.FailD11F;
                warnv = ds.WarnD11F;
                if (failv != 1 || warnv != 1)
                {
                    dgv = d11fDataGridViewTextBoxColumn.DataGridView;
                    if (dgv != null && dgv.Columns.Contains(d11fDataGridViewTextBoxColumn))
                    {
                        string checkstring = dgv.Rows[i].Cells["d11fDataGridViewTextBoxColumn"].Value.ToString();
                        // An empty cell means no statistic for this row and is left unstyled. Any
                        // other text must parse with gci or the outer catch ends the row.
                        if (!checkstring.Equals(""))
                        {
                            double p = double.Parse(checkstring, gci);
                            // The explicit != 1 test is needed because an inactive threshold of 1
                            // would otherwise satisfy >= for every value up to 1.
                            if (failv >= p && failv != 1)
                            {
                                dgv.Rows[i].Cells["d11fDataGridViewTextBoxColumn"].Style = failCellStyle;
                                failfound = true;
                            }
                            else if (warnv >= p && warnv != 1)
                            {
                                dgv.Rows[i].Cells["d11fDataGridViewTextBoxColumn"].Style = warnCellStyle;
                                warnfound = true;
                            }
                        }
                    }
                }
                // The three-year D11 column applies the same at-or-below rule with its own pair of
                // thresholds.
                failv = ds.FailD11F3yr;
                warnv = ds.WarnD11F3yr;
                if (failv != 1 || warnv != 1)
                {
                    dgv = d11f3DataGridViewTextBoxColumn.DataGridView;
                    if (dgv != null && dgv.Columns.Contains(d11f3DataGridViewTextBoxColumn))
                    {
                        string checkstring = dgv.Rows[i].Cells["d11f3DataGridViewTextBoxColumn"].Value.ToString();
                        if (!checkstring.Equals(""))
                        {
                            double p = double.Parse(checkstring, gci);
                            if (failv >= p && failv != 1)
                            {
                                dgv.Rows[i].Cells["d11f3DataGridViewTextBoxColumn"].Style = failCellStyle;
                                failfound = true;
                            }
                            else if (warnv >= p && warnv != 1)
                            {
                                dgv.Rows[i].Cells["d11f3DataGridViewTextBoxColumn"].Style = warnCellStyle;
                                warnfound = true;
                            }
                        }
                    }
                }
                #endregion
                
                #region Qstats
                // This section checks eight Q statistic columns. They are the seasonally adjusted
                // and irregular series, each in plain and extended form and each as the Qs and Qs8
                // variants, and every one has its own fail and warn settings. All of them follow
                // the D11 rule: value at or below the threshold, with 1 meaning off.
                failv = ds.FailQsSadj;
                warnv = ds.WarnQsSadj;
                if (failv != 1 || warnv != 1)
                {
                    dgv = qsSadjDataGridViewTextBoxColumn.DataGridView;
                    if (dgv != null && dgv.Columns.Contains(qsSadjDataGridViewTextBoxColumn))
                    {
                        string checkstring = dgv.Rows[i].Cells["qsSadjDataGridViewTextBoxColumn"].Value.ToString();
                        if (!checkstring.Equals(""))
                        {
                            double p = double.Parse(checkstring, gci);
                            if (failv >= p && failv != 1)
                            {
                                dgv.Rows[i].Cells["qsSadjDataGridViewTextBoxColumn"].Style = failCellStyle;
                                failfound = true;
                            }
                            else if (warnv >= p && warnv != 1)
                            {
                                dgv.Rows[i].Cells["qsSadjDataGridViewTextBoxColumn"].Style = warnCellStyle;
                                warnfound = true;
                            }
                        }
                    }
                }
                // Second column of the group, with its own thresholds.
                failv = ds.FailQs8Sadj;
                warnv = ds.WarnQs8Sadj;
                if (failv != 1 || warnv != 1)
                {
                    dgv = qssSadjDataGridViewTextBoxColumn.DataGridView;
                    if (dgv != null && dgv.Columns.Contains(qssSadjDataGridViewTextBoxColumn))
                    {
                        string checkstring = dgv.Rows[i].Cells["qssSadjDataGridViewTextBoxColumn"].Value.ToString();
                        if (!checkstring.Equals(""))
                        {
                            double p = double.Parse(checkstring, gci);
                            if (failv >= p && failv != 1)
                            {
                                dgv.Rows[i].Cells["qssSadjDataGridViewTextBoxColumn"].Style = failCellStyle;
                                failfound = true;
                            }
                            else if (warnv >= p && warnv != 1)
                            {
                                dgv.Rows[i].Cells["qssSadjDataGridViewTextBoxColumn"].Style = warnCellStyle;
                                warnfound = true;
                            }
                        }
                    }
                }
                // Extended variant, graded by the same rule.
                failv = ds.FailQsSadjExt;
                warnv = ds.WarnQsSadjExt;
                if (failv != 1 || warnv != 1)
                {
                    dgv = qsSadjExtDataGridViewTextBoxColumn.DataGridView;
                    if (dgv != null && dgv.Columns.Contains(qsSadjExtDataGridViewTextBoxColumn))
                    {
                        string checkstring = dgv.Rows[i].Cells["qsSadjExtDataGridViewTextBoxColumn"].Value.ToString();
                        if (!checkstring.Equals(""))
                        {
                            double p = double.Parse(checkstring, gci);
                            if (failv >= p && failv != 1)
                            {
                                dgv.Rows[i].Cells["qsSadjExtDataGridViewTextBoxColumn"].Style = failCellStyle;
                                failfound = true;
                            }
                            else if (warnv >= p && warnv != 1)
                            {
                                dgv.Rows[i].Cells["qsSadjExtDataGridViewTextBoxColumn"].Style = warnCellStyle;
                                warnfound = true;
                            }
                        }
                    }
                }
                // Extended Qs8 variant of the adjusted series.
                failv = ds.FailQs8SadjExt;
                warnv = ds.WarnQs8SadjExt;
                if (failv != 1 || warnv != 1)
                {
                    dgv = qssSadjExtDataGridViewTextBoxColumn.DataGridView;
                    if (dgv != null && dgv.Columns.Contains(qssSadjExtDataGridViewTextBoxColumn))
                    {
                        string checkstring = dgv.Rows[i].Cells["qssSadjExtDataGridViewTextBoxColumn"].Value.ToString();
                        if (!checkstring.Equals(""))
                        {
                            double p = double.Parse(checkstring, gci);
                            if (failv >= p && failv != 1)
                            {
                                dgv.Rows[i].Cells["qssSadjExtDataGridViewTextBoxColumn"].Style = failCellStyle;
                                failfound = true;
                            }
                            else if (warnv >= p && warnv != 1)
                            {
                                dgv.Rows[i].Cells["qssSadjExtDataGridViewTextBoxColumn"].Style = warnCellStyle;
                                warnfound = true;
                            }
                        }
                    }
                }
                // The irregular-series statistics start here and use the same comparison.
                failv = ds.FailQsIrr;
                warnv = ds.WarnQsIrr;
                if (failv != 1 || warnv != 1)
                {
                    dgv = qsIrrDataGridViewTextBoxColumn.DataGridView;
                    if (dgv != null && dgv.Columns.Contains(qsIrrDataGridViewTextBoxColumn))
                    {
                        string checkstring = dgv.Rows[i].Cells["qsIrrDataGridViewTextBoxColumn"].Value.ToString();
                        if (!checkstring.Equals(""))
                        {
                            double p = double.Parse(checkstring, gci);
                            if (failv >= p && failv != 1)
                            {
                                dgv.Rows[i].Cells["qsIrrDataGridViewTextBoxColumn"].Style = failCellStyle;
                                failfound = true;
                            }
                            else if (warnv >= p && warnv != 1)
                            {
                                dgv.Rows[i].Cells["qsIrrDataGridViewTextBoxColumn"].Style = warnCellStyle;
                                warnfound = true;
                            }
                        }
                    }
                }
                // Qs8 variant for the irregular series.
                failv = ds.FailQs8Irr;
                warnv = ds.WarnQs8Irr;
                if (failv != 1 || warnv != 1)
                {
                    dgv = qssIrrDataGridViewTextBoxColumn.DataGridView;
                    if (dgv != null && dgv.Columns.Contains(qssIrrDataGridViewTextBoxColumn))
                    {
                        string checkstring = dgv.Rows[i].Cells["qssIrrDataGridViewTextBoxColumn"].Value.ToString();
                        if (!checkstring.Equals(""))
                        {
                            double p = double.Parse(checkstring, gci);
                            if (failv >= p && failv != 1)
                            {
                                dgv.Rows[i].Cells["qssIrrDataGridViewTextBoxColumn"].Style = failCellStyle;
                                failfound = true;
                            }
                            else if (warnv >= p && warnv != 1)
                            {
                                dgv.Rows[i].Cells["qssIrrDataGridViewTextBoxColumn"].Style = warnCellStyle;
                                warnfound = true;
                            }
                        }
                    }
                }
                // Extended variant for the irregular series.
                failv = ds.FailQsIrrExt;
                warnv = ds.WarnQsIrrExt;
                if (failv != 1 || warnv != 1)
                {
                    dgv = qsIrrExtDataGridViewTextBoxColumn.DataGridView;
                    if (dgv != null && dgv.Columns.Contains(qsIrrExtDataGridViewTextBoxColumn))
                    {
                        string checkstring = dgv.Rows[i].Cells["qsIrrExtDataGridViewTextBoxColumn"].Value.ToString();
                        if (!checkstring.Equals(""))
                        {
                            double p = double.Parse(checkstring, gci);
                            if (failv >= p && failv != 1)
                            {
                                dgv.Rows[i].Cells["qsIrrExtDataGridViewTextBoxColumn"].Style = failCellStyle;
                                failfound = true;
                            }
                            else if (warnv >= p && warnv != 1)
                            {
                                dgv.Rows[i].Cells["qsIrrExtDataGridViewTextBoxColumn"].Style = warnCellStyle;
                                warnfound = true;
                            }
                        }
                    }
                }
                // Last Q statistic column, with the same at-or-below rule.
                failv = ds.FailQs8IrrExt;
                warnv = ds.WarnQs8IrrExt;
                if (failv != 1 || warnv != 1)
                {
                    dgv = qssIrrExtDataGridViewTextBoxColumn.DataGridView;
                    if (dgv != null && dgv.Columns.Contains(qssIrrExtDataGridViewTextBoxColumn))
                    {
                        string checkstring = dgv.Rows[i].Cells["qssIrrExtDataGridViewTextBoxColumn"].Value.ToString();
                        if (!checkstring.Equals(""))
                        {
                            double p = double.Parse(checkstring, gci);
                            if (failv >= p && failv != 1)
                            {
                                dgv.Rows[i].Cells["qssIrrExtDataGridViewTextBoxColumn"].Style = failCellStyle;
                                failfound = true;
                            }
                            else if (warnv >= p && warnv != 1)
                            {
                                dgv.Rows[i].Cells["qssIrrExtDataGridViewTextBoxColumn"].Style = warnCellStyle;
                                warnfound = true;
                            }
                        }
                    }
                }
                #endregion

                #region Pqs
                // Regression columns are graded on two kinds of embedded values. P values are
                // flagged when above FailP or WarnP, and t values when their absolute size is
                // below FailT or WarnT. The section is skipped only when both p thresholds are 1
                // and both t thresholds are 0.
                failv = ds.FailP;
                warnv = ds.WarnP;
                double failtv = ds.FailT;
                double warntv = ds.WarnT;
                if (failv != 1 || warnv != 1 || failtv != 0 || warntv != 0)
                {
                    // colnames and dgvs are parallel arrays of length five. Entry j names the
                    // column whose hosting grid sits in dgvs[j], and the cell is looked up by that
                    // name.
                    string[] colnames = {"tradingDayDataGridViewTextBoxColumn", "holidayDataGridViewTextBoxColumn",
                                                    "seasonalDataGridViewTextBoxColumn", "constantDataGridViewTextBoxColumn", "userDataGridViewTextBoxColumn"};
                    DataGridView[] dgvs;
                    dgvs = new DataGridView[5];
                    dgvs[0] = tradingDayDataGridViewTextBoxColumn.DataGridView;
                    dgvs[1] = holidayDataGridViewTextBoxColumn.DataGridView;
                    dgvs[2] = seasonalDataGridViewTextBoxColumn.DataGridView;
                    dgvs[3] = constantDataGridViewTextBoxColumn.DataGridView;
                    dgvs[4] = userDataGridViewTextBoxColumn.DataGridView;
                    for (int j = 0; j < 5; j++)
                    {
                        // Here the guard checks the column by name rather than by object. A null
                        // grid skips the column.
                        if (dgvs[j] != null && dgvs[j].Columns.Contains(colnames[j]))
                        {
                            string checkstring = dgvs[j].Rows[i].Cells[colnames[j]].Value.ToString();
                            if (!checkstring.Equals(""))
                            {
                                // Both scratch flags are reset for every regression column so that
                                // each cell is graded only on its own values.
                                flagfound = false;
                                warnflagfound = false;
                                // The p scan walks a copy, pstring, because checkstring itself is
                                // consumed later by the t scan and must still start from the full
                                // text.
                                string pstring = checkstring;
                                while (pstring.IndexOf("-p") > -1 && !flagfound)
                                {
                                    // The p value is the text right after "-p" up to the next "]".
                                    // For "...-p0.25]" the value is 0.25. If no "]" follows,
                                    // Substring throws outside the inner try and the outer catch
                                    // ends the row.
                                    string parstr = pstring.Substring(pstring.IndexOf("-p") + 2);
                                    parstr = parstr.Substring(0, parstr.IndexOf("]"));
                                    try
                                    {
                                        // Without a provider this parse uses the current culture,
                                        // unlike the gci parses elsewhere. A token that fails to
                                        // parse is skipped by the empty catch. With failv at 1, no
                                        // p of 1 or less can fail.
                                        double ptest = double.Parse(parstr);
                                        if (ptest > failv)
                                        {
                                            flagfound = true;
                                        }
                                        if (ptest > warnv)
                                        {
                                            warnflagfound = true;
                                        }
                                    }
                                    catch { }
                                    // This advances past the "-p" just read so the next pass finds
                                    // the following one. The loop also stops early once a fail has
                                    // been seen.
                                    pstring = pstring.Substring(pstring.IndexOf("-p") + 2);
                                }
                                // The t scan runs only if the p scan found no fail. It reads each
                                // number after "[t" up to "]".
                                while (checkstring.IndexOf("[t") > -1 && !flagfound)
                                {
                                    checkstring = checkstring.Substring(checkstring.IndexOf("[t") + 2);
                                    string parstr = checkstring.Substring(0, checkstring.IndexOf("]"));
                                    try
                                    {
                                        double ptest = double.Parse(parstr);
                                        // T values are compared by absolute size. For example,
                                        // with FailT 2, a t of -1.5 becomes 1.5 and fails. With
                                        // FailT 0 nothing can fail, since no absolute value is
                                        // below 0.
                                        if (ptest < 0) ptest *= -1;
                                        if (ptest < failtv)
                                        {
                                            flagfound = true;
                                        }
                                        if (ptest < warntv)
                                        {
                                            warnflagfound = true;
                                        }
                                    }
                                    catch { }
                                }
                                // After both scans, fail wins over warn for the cell.
                                // warnflagfound may also be set by the same value, but it is
                                // ignored when flagfound is true.
                                if (flagfound)
                                {
                                    dgvs[j].Rows[i].Cells[colnames[j]].Style = failCellStyle;
                                    failfound = true;
                                }
                                else if (warnflagfound)
                                {
                                    dgvs[j].Rows[i].Cells[colnames[j]].Style = warnCellStyle;
                                    warnfound = true;
                                }
                            }
                        }
                    }
                }
                #endregion
                #region Outliers
                // The two outlier-list columns, coded and automatic, get only the t-value test. An
                // absolute t below FailOutT fails and one below WarnOutT warns. The section is
                // skipped when both settings are 0.
                double failt, warnt;
                failt = ds.FailOutT;
                warnt = ds.WarnOutT;
                if (failt != 0 || warnt != 0)
                {
                    string[] colnames = { "codedOutliersDataGridViewTextBoxColumn", "autoOutliersDataGridViewTextBoxColumn" };
                    DataGridView[] dgvs;
                    dgvs = new DataGridView[2];
                    dgvs[0] = codedOutliersDataGridViewTextBoxColumn.DataGridView;
                    dgvs[1] = autoOutliersDataGridViewTextBoxColumn.DataGridView;
                    for (int j = 0; j < 2; j++)
                    {
                        if (dgvs[j] != null && dgvs[j].Columns.Contains(colnames[j]))
                        {
                            string checkstring = dgvs[j].Rows[i].Cells[colnames[j]].Value.ToString();
                            if (!checkstring.Equals(""))
                            {
                                flagfound = false;
                                warnflagfound = false;
                                // Each "[t" value up to its "]" is parsed in the current culture,
                                // and unparsable ones are skipped. Scanning stops at the first
                                // fail.
                                while (checkstring.IndexOf("[t") > -1 && !flagfound)
                                {
                                    checkstring = checkstring.Substring(checkstring.IndexOf("[t") + 2);
                                    string tstring = checkstring.Substring(0, checkstring.IndexOf("]"));
                                    try
                                    {
                                        double ttest = double.Parse(tstring);
                                        if (ttest < 0) ttest *= -1;
                                        if (ttest < failt)
                                        {
                                            flagfound = true;
                                        }
                                        if (ttest < warnt)
                                        {
                                            warnflagfound = true;
                                        }
                                    }
                                    catch { }
                                }
                                if (flagfound)
                                {
                                    dgvs[j].Rows[i].Cells[colnames[j]].Style = failCellStyle;
                                    failfound = true;
                                }
                                else if (warnflagfound)
                                {
                                    dgvs[j].Rows[i].Cells[colnames[j]].Style = warnCellStyle;
                                    warnfound = true;
                                }
                            }
                        }
                    }
                }
                #endregion
                #region Normality
                // flagfound is cleared here so that the warn test below can tell whether this
                // column has already failed.
                flagfound = false;
                dgv = normalDataGridViewTextBoxColumn.DataGridView;
                if (dgv != null && dgv.Columns.Contains(normalDataGridViewTextBoxColumn))
                {
                    // The normality column is flagged when its text contains "failed" or "skewed".
                    // The fail setting is tried first, and the warn setting applies only if the
                    // fail setting did not already style the cell.
                    if (ds.FailNormal)
                    {
                        if (dgv.Rows[i].Cells["normalDataGridViewTextBoxColumn"].Value.ToString().Trim().IndexOf("failed") > -1 || dgv.Rows[i].Cells["normalDataGridViewTextBoxColumn"].Value.ToString().IndexOf("skewed") > -1)
                        {
                            dgv.Rows[i].Cells["normalDataGridViewTextBoxColumn"].Style = failCellStyle;
                            failfound = true;
                            flagfound = true;
                        }
                    }
                    if (ds.WarnNormal && !flagfound)
                    {
                        if (dgv.Rows[i].Cells["normalDataGridViewTextBoxColumn"].Value.ToString().Trim().IndexOf("failed") > -1 || dgv.Rows[i].Cells["normalDataGridViewTextBoxColumn"].Value.ToString().IndexOf("skewed") > -1)
                        {
                            dgv.Rows[i].Cells["normalDataGridViewTextBoxColumn"].Style = warnCellStyle;
                            warnfound = true;
                        }
                    }
                }
                #endregion  

                #region LBQ
                // The cell holds a count of failed Ljung-Box lags. A count at or above FailNumLBQ
                // fails and one at or above WarnNumLBQ warns. Text that is not an integer is
                // ignored by the inner catch.
                dgv = lbqFailDataGridViewTextBoxColumn.DataGridView;
                if (dgv != null && dgv.Columns.Contains(lbqFailDataGridViewTextBoxColumn))
                {
                    string checkstring = dgv.Rows[i].Cells["lbqFailDataGridViewTextBoxColumn"].Value.ToString().Trim();
                    if (!checkstring.Equals(""))
                    {
                        try
                        {
                            // For example, with FailNumLBQ 3 and WarnNumLBQ 1, a count of 2 warns
                            // and a count of 4 fails.
                            int lbqnum = int.Parse(checkstring);
                            if (lbqnum >= ds.FailNumLBQ)
                            {
                                dgv.Rows[i].Cells["lbqFailDataGridViewTextBoxColumn"].Style = failCellStyle;
                                failfound = true;
                            }
                            else if (lbqnum >= ds.WarnNumLBQ)
                            {
                                dgv.Rows[i].Cells["lbqFailDataGridViewTextBoxColumn"].Style = warnCellStyle;
                                warnfound = true;
                            }
                        }
                        catch { }
                    }
                }
                // The column is found by its field, but its cell is fetched by the name string
                // that follows. The name-string test then grades the cell's lag labels.
                dgv = sigSeasLbqDataGridViewTextBoxColumn.DataGridView;
                if (dgv != null && dgv.Columns.Contains(sigSeasLbqDataGridViewTextBoxColumn))
                {
                    string checkstring = dgv.Rows[i].Cells["sigSeasLBQDataGridViewTextBoxColumn"].Value.ToString().Trim();
                    if (!checkstring.Equals(""))
                    {
                        // These are substring tests on labels such as "s12s24", so the quarterly
                        // lags are matched with their "s" and "s24" does not satisfy the "s4"
                        // test. The four branches are checked in order, both fail settings before
                        // either warn setting, and only the first match styles the cell.
                        if (ds.FailLBQ12 && (checkstring.IndexOf("12") > -1 || checkstring.IndexOf("s4") > -1))
                        {
                            dgv.Rows[i].Cells["sigSeasLBQDataGridViewTextBoxColumn"].Style = failCellStyle;
                            failfound = true;
                        }
                        else if (ds.FailLBQ24 && (checkstring.IndexOf("24") > -1 || checkstring.IndexOf("s8") > -1))
                        {
                            dgv.Rows[i].Cells["sigSeasLBQDataGridViewTextBoxColumn"].Style = failCellStyle;
                            failfound = true;
                        }
                        else if (ds.WarnLBQ12 && (checkstring.IndexOf("12") > -1 || checkstring.IndexOf("s4") > -1))
                        {
                            dgv.Rows[i].Cells["sigSeasLBQDataGridViewTextBoxColumn"].Style = warnCellStyle;
                            warnfound = true;
                        }
                        else if (ds.WarnLBQ24 && (checkstring.IndexOf("24") > -1 || checkstring.IndexOf("s8") > -1))
                        {
                            dgv.Rows[i].Cells["sigSeasLBQDataGridViewTextBoxColumn"].Style = warnCellStyle;
                            warnfound = true;
                        }
                    }
                }
                #endregion

                #region BPQ
                //BPQ
                dgv = numBpqDataGridViewTextBoxColumn.DataGridView;
                // The Box-Pierce count and lag label columns mirror the Ljung-Box pair, with their
                // own BPQ fail and warn settings and the same order of branches.
                if (dgv != null && dgv.Columns.Contains(numBpqDataGridViewTextBoxColumn))
                {
                    string checkstring = dgv.Rows[i].Cells["numBpqDataGridViewTextBoxColumn"].Value.ToString().Trim();
                    if (!checkstring.Equals(""))
                    {
                        try
                        {
                            int lbqnum = int.Parse(checkstring);
                            if (lbqnum >= ds.FailNumBPQ)
                            {
                                dgv.Rows[i].Cells["numBpqDataGridViewTextBoxColumn"].Style = failCellStyle;
                                failfound = true;
                            }
                            else if (lbqnum >= ds.WarnNumBPQ)
                            {
                                dgv.Rows[i].Cells["numBpqDataGridViewTextBoxColumn"].Style = warnCellStyle;
                                warnfound = true;
                            }
                        }
                        catch { }
                    }
                }
                dgv = sigSeasBpqDataGridViewTextBoxColumn.DataGridView;
                if (dgv != null && dgv.Columns.Contains(sigSeasBpqDataGridViewTextBoxColumn))
                {
                    string checkstring = dgv.Rows[i].Cells["sigSeasBpqDataGridViewTextBoxColumn"].Value.ToString().Trim();
                    if (!checkstring.Equals(""))
                    {
                        // The same four ordered substring tests as the Ljung-Box labels apply
                        // here: both fail settings first, and only the first match styles the
                        // cell.
                        if (ds.FailBPQ12 && (checkstring.IndexOf("12") > -1 || checkstring.IndexOf("s4") > -1))
                        {
                            dgv.Rows[i].Cells["sigSeasBpqDataGridViewTextBoxColumn"].Style = failCellStyle;
                            failfound = true;
                        }
                        else if (ds.FailBPQ24 && (checkstring.IndexOf("24") > -1 || checkstring.IndexOf("s8") > -1))
                        {
                            dgv.Rows[i].Cells["sigSeasBpqDataGridViewTextBoxColumn"].Style = failCellStyle;
                            failfound = true;
                        }
                        else if (ds.WarnBPQ12 && (checkstring.IndexOf("12") > -1 || checkstring.IndexOf("s4") > -1))
                        {
                            dgv.Rows[i].Cells["sigSeasBpqDataGridViewTextBoxColumn"].Style = warnCellStyle;
                            warnfound = true;
                        }
                        else if (ds.WarnBPQ24 && (checkstring.IndexOf("24") > -1 || checkstring.IndexOf("s8") > -1))
                        {
                            dgv.Rows[i].Cells["sigSeasBpqDataGridViewTextBoxColumn"].Style = warnCellStyle;
                            warnfound = true;
                        }
                    }
                }
                 #endregion

                #region ACF/PACF
                // The significant ACF lag list is expanded to a set of integer lags, and the cell
                // is flagged when any lag in ds.FailACF, or failing that in ds.WarnACF, is
                // present.
                dgv = sigACFDataGridViewTextBoxColumn.DataGridView;
                if (dgv != null && dgv.Columns.Contains(sigACFDataGridViewTextBoxColumn))
                {
                    string checkstring = dgv.Rows[i].Cells["sigACFDataGridViewTextBoxColumn"].Value.ToString().Trim();
                    if (!checkstring.Equals(""))
                    {
                        int[] fe = ds.FailACF;
                        int[] we = ds.WarnACF;

                        // Tokens are space separated. Each token is either a single lag or a range
                        // written with "-".
                        string[] lags = checkstring.Split(' ');
                        List<int> ilags = new List<int>();
                        int ii, jj, temp;
                        for (ii = 0; ii < lags.Length; ii++)
                        {
                            // A range takes the number before the first "-" and after the last
                            // "-". For example, "3-5" adds 3, 4 and 5, so "1 3-5 12" gives 1, 3,
                            // 4, 5 and 12. Range ends are parsed outside any inner try, so a
                            // non-integer end reaches the outer catch.
                            if (lags[ii].IndexOf("-") > -1)
                            {
                                temp = int.Parse(lags[ii].Substring(0, lags[ii].IndexOf("-")));
                                int temp2 = int.Parse(lags[ii].Substring(lags[ii].LastIndexOf("-") + 1));
                                for (jj = temp; jj <= temp2; jj++)
                                {
                                    ilags.Add(jj);
                                }
                            }
                            else
                            {
                                // A single token that is not an integer is dropped silently, so
                                // stray words in the list do not stop the check.
                                try { ilags.Add(int.Parse(lags[ii])); }
                                catch { }
                            }
                        }

                        flagfound = false;
                        warnflagfound = false;

                        // Any configured fail lag present in the expanded set fails the cell. Warn
                        // lags are consulted only when no fail lag matched.
                        for (ii = 0; ii < fe.Length; ii++)
                        {
                            if (ilags.Contains(fe[ii])) flagfound = true;
                        }
                        if (flagfound)
                        {
                            dgv.Rows[i].Cells["sigACFDataGridViewTextBoxColumn"].Style = failCellStyle;
                            failfound = true;
                        }
                        else
                        {
                            for (ii = 0; ii < we.Length; ii++)
                            {
                                if (ilags.Contains(we[ii])) warnflagfound = true;
                            }
                            if (warnflagfound)
                            {
                                warnfound = true;
                                dgv.Rows[i].Cells["sigACFDataGridViewTextBoxColumn"].Style = warnCellStyle;
                            }
                        }


                    }
                }
                #endregion

                #region PACF
                // The PACF lag column is expanded and graded exactly like the ACF column.
                dgv = sigPacfDataGridViewTextBoxColumn.DataGridView;
                if (dgv != null && dgv.Columns.Contains(sigPacfDataGridViewTextBoxColumn))
                {
                    string checkstring = dgv.Rows[i].Cells["sigPacfDataGridViewTextBoxColumn"].Value.ToString().Trim();
                    if (!checkstring.Equals(""))
                    {
                        // The PACF column is tested against the same ds.FailACF and ds.WarnACF lag
                        // lists as the ACF column.
                        int[] fe = ds.FailACF;
                        int[] we = ds.WarnACF;
                        string[] lags = checkstring.Split(' ');
                        List<int> ilags = new List<int>();
                        int ii, jj, temp;
                        for (ii = 0; ii < lags.Length; ii++)
                        {
                            if (lags[ii].IndexOf("-") > -1)
                            {
                                temp = int.Parse(lags[ii].Substring(0, lags[ii].IndexOf("-")));
                                int temp2 = int.Parse(lags[ii].Substring(lags[ii].LastIndexOf("-") + 1));
                                for (jj = temp; jj <= temp2; jj++)
                                {
                                    ilags.Add(jj);
                                }
                            }
                            else
                            {
                                try { ilags.Add(int.Parse(lags[ii])); }
                                catch { }
                            }
                        }
                        // flagfound is reset before the fail scan, and warnflagfound is reset
                        // inside the else branch, so each PACF test starts clear.
                        flagfound = false;
                        for (ii = 0; ii < fe.Length; ii++)
                        {
                            if (ilags.Contains(fe[ii])) flagfound = true;
                        }
                        if (flagfound)
                        {
                            dgv.Rows[i].Cells["sigPacfDataGridViewTextBoxColumn"].Style = failCellStyle;
                            failfound = true;
                        }
                        else
                        {
                            warnflagfound = false;
                            for (ii = 0; ii < we.Length; ii++)
                            {
                                if (ilags.Contains(we[ii])) warnflagfound = true;
                            }
                            if (warnflagfound)
                            {
                                warnfound = true;
                                dgv.Rows[i].Cells["sigPacfDataGridViewTextBoxColumn"].Style = warnCellStyle;
                            }
                        }


                    }
                }
                #endregion

                #region Outliers
                //Outliers
                dgv = outliersDataGridViewTextBoxColumn.DataGridView;
                // The outlier count is parsed with int.Parse outside any inner try, so non-integer
                // text ends the row through the outer catch. A count at or above FailOut fails,
                // and at or above WarnOut warns.
                if (dgv != null && dgv.Columns.Contains(outliersDataGridViewTextBoxColumn))
                {
                    string checkstring = dgv.Rows[i].Cells["outliersDataGridViewTextBoxColumn"].Value.ToString().Trim();
                    if (!checkstring.Equals(""))
                    {
                        int numout = int.Parse(checkstring);
                        if (numout >= ds.FailOut)
                        {
                            dgv.Rows[i].Cells["outliersDataGridViewTextBoxColumn"].Style = failCellStyle;
                            failfound = true;
                        }
                        else if (numout >= ds.WarnOut)
                        {
                            dgv.Rows[i].Cells["outliersDataGridViewTextBoxColumn"].Style = warnCellStyle;
                            warnfound = true;
                        }
                    }
                }
                //Auto
                dgv = autoDataGridViewTextBoxColumn.DataGridView;
                // The automatic outlier count follows the same at-or-above rule, using FailAutoOut
                // and WarnAutoOut.
                if (dgv != null && dgv.Columns.Contains(autoDataGridViewTextBoxColumn))
                {
                    string checkstring = dgv.Rows[i].Cells["autoDataGridViewTextBoxColumn"].Value.ToString().Trim();
                    if (!checkstring.Equals(""))
                    {
                        int numout = int.Parse(checkstring);
                        if (numout >= ds.FailAutoOut)
                        {
                            dgv.Rows[i].Cells["autoDataGridViewTextBoxColumn"].Style = failCellStyle;
                            failfound = true;
                        }
                        else if (numout >= ds.WarnAutoOut)
                        {
                            dgv.Rows[i].Cells["autoDataGridViewTextBoxColumn"].Style = warnCellStyle;
                            warnfound = true;
                        }
                    }
                }
                #endregion

                #region Spectral
                //SF
                dgv = sFDataGridViewTextBoxColumn.DataGridView;
                // The spectral columns hold one number each, parsed in the current culture. A
                // value strictly above the fail setting fails, and one strictly above the warn
                // setting warns. Blank cells are skipped.
                if (dgv != null && dgv.Columns.Contains(sFDataGridViewTextBoxColumn))
                {
                    if (dgv.Rows[i].Cells["sFDataGridViewTextBoxColumn"].Value.ToString().Trim().Length > 0)
                    {
                        string pluckstring = dgv.Rows[i].Cells["sFDataGridViewTextBoxColumn"].Value.ToString().Trim();
                        // For example, with FailSFSpan 5 and WarnSFSpan 3, a value of 4 warns, 5
                        // passes as not above fail, and 6 fails.
                        double plucktest = double.Parse(pluckstring);
                        if (plucktest > ds.FailSFSpan)
                        {
                            dgv.Rows[i].Cells["sFDataGridViewTextBoxColumn"].Style = failCellStyle;
                            failfound = true;
                        }
                        else if (plucktest > ds.WarnSFSpan)
                        {
                            dgv.Rows[i].Cells["sFDataGridViewTextBoxColumn"].Style = warnCellStyle;
                            warnfound = true;
                        }
                    }
                }
                //SA
                dgv = sADataGridViewTextBoxColumn.DataGridView;
                // This column is graded against the same FailSFSpan and WarnSFSpan settings as the
                // column above.
                if (dgv != null && dgv.Columns.Contains(sADataGridViewTextBoxColumn))
                {
                    if (dgv.Rows[i].Cells["sADataGridViewTextBoxColumn"].Value.ToString().Trim().Length > 0)
                    {
                        string pluckstring = dgv.Rows[i].Cells["sADataGridViewTextBoxColumn"].Value.ToString().Trim();
                        double plucktest = double.Parse(pluckstring);
                        if (plucktest > ds.FailSFSpan)
                        {
                            dgv.Rows[i].Cells["sADataGridViewTextBoxColumn"].Style = failCellStyle;
                            failfound = true;
                        }
                        else if (plucktest > ds.WarnSFSpan)
                        {
                            dgv.Rows[i].Cells["sADataGridViewTextBoxColumn"].Style = warnCellStyle;
                            warnfound = true;
                        }
                    }
                }
                //MM
                dgv = mMDataGridViewTextBoxColumn.DataGridView;
                // This column uses its own pair, FailMMSpan and WarnMMSpan, with the same
                // strictly-above rule.
                if (dgv != null && dgv.Columns.Contains(mMDataGridViewTextBoxColumn))
                {
                    if (dgv.Rows[i].Cells["mMDataGridViewTextBoxColumn"].Value.ToString().Trim().Length > 0)
                    {
                        string pluckstring = dgv.Rows[i].Cells["mMDataGridViewTextBoxColumn"].Value.ToString().Trim();
                        double plucktest = double.Parse(pluckstring);
                        if (plucktest > ds.FailMMSpan)
                        {
                            dgv.Rows[i].Cells["mMDataGridViewTextBoxColumn"].Style = failCellStyle;
                            failfound = true;
                        }
                        else if (plucktest > ds.WarnMMSpan)
                        {
                            dgv.Rows[i].Cells["mMDataGridViewTextBoxColumn"].Style = warnCellStyle;
                            warnfound = true;
                        }
                    }
                }
                #endregion

                #region M-Qs
                // stestcol lists eleven M statistic columns, and ttestcol lists the two columns
                // graded against the Q thresholds.
                string[] stestcol, ttestcol;
                stestcol = new string[] { "dataGridViewTextBoxColumn232", "dataGridViewTextBoxColumn233", "dataGridViewTextBoxColumn234",
                                            "dataGridViewTextBoxColumn235", "dataGridViewTextBoxColumn236", "dataGridViewTextBoxColumn237",
                                            "dataGridViewTextBoxColumn238", "dataGridViewTextBoxColumn239", "dataGridViewTextBoxColumn240",
                                            "dataGridViewTextBoxColumn241", "dataGridViewTextBoxColumn242" };

                ttestcol = new string[]{ "dataGridViewTextBoxColumn243", "dataGridViewTextBoxColumn244" };
                DataGridView[] dgvm;
                // dgvm is indexed in one run. Positions 0 to 10 line up with stestcol, and
                // positions 11 and 12 line up with ttestcol 0 and 1. Keep this order if a column
                // is added or moved.
                dgvm = new DataGridView[13];
                dgvm[0] = dataGridViewTextBoxColumn232.DataGridView;
                dgvm[1] = dataGridViewTextBoxColumn233.DataGridView;
                dgvm[2] = dataGridViewTextBoxColumn234.DataGridView;
                dgvm[3] = dataGridViewTextBoxColumn235.DataGridView;
                dgvm[4] = dataGridViewTextBoxColumn236.DataGridView;
                dgvm[5] = dataGridViewTextBoxColumn237.DataGridView;
                dgvm[6] = dataGridViewTextBoxColumn238.DataGridView;
                dgvm[7] = dataGridViewTextBoxColumn239.DataGridView;
                dgvm[8] = dataGridViewTextBoxColumn240.DataGridView;
                dgvm[9] = dataGridViewTextBoxColumn241.DataGridView;
                dgvm[10] = dataGridViewTextBoxColumn242.DataGridView;
                dgvm[11] = dataGridViewTextBoxColumn243.DataGridView;
                dgvm[12] = dataGridViewTextBoxColumn244.DataGridView;

                // Each M statistic sz is compared with ds.FailM[sz] and ds.WarnM[sz], so both
                // arrays need at least eleven entries. Values are parsed with gci.
                for (int sz = 0; sz < 11; sz++)
                {
                    if (dgvm[sz] != null && dgvm[sz].Columns.Contains(stestcol[sz]))
                    {
                        string sval = dgvm[sz].Rows[i].Cells[stestcol[sz]].Value.ToString().Trim();
                        if (!sval.Equals(""))
                        {
                            double testq = double.Parse(sval, gci);
                            // A value strictly above the fail limit fails, and otherwise strictly
                            // above the warn limit warns. For example, with limits 1.0 and 0.8, a
                            // value of 0.9 warns.
                            if (testq > ds.FailM[sz])
                            {
                                dgvm[sz].Rows[i].Cells[stestcol[sz]].Style = failCellStyle;
                                failfound = true;
                            }
                            else if (testq > ds.WarnM[sz])
                            {
                                dgvm[sz].Rows[i].Cells[stestcol[sz]].Style = warnCellStyle;
                                warnfound = true;
                            }
                        }
                    }
                }

                // The two Q columns read their grids at offset 11 and their limits from ds.FailQ
                // and ds.WarnQ at indexes 0 and 1.
                for (int sz = 0; sz < 2; sz++)
                {
                    if (dgvm[sz + 11] != null && dgvm[sz + 11].Columns.Contains(ttestcol[sz]))
                    {
                        string tval = dgvm[sz + 11].Rows[i].Cells[ttestcol[sz]].Value.ToString().Trim();
                        if (!tval.Equals(""))
                        {
                            double testq = double.Parse(tval, gci);
                            // This uses the same strictly-above rule as the M statistics.
                            if (testq > ds.FailQ[sz])
                            {
                                dgvm[sz + 11].Rows[i].Cells[ttestcol[sz]].Style = failCellStyle;
                                failfound = true;
                            }
                            else if (testq > ds.WarnQ[sz])
                            {
                                dgvm[sz + 11].Rows[i].Cells[ttestcol[sz]].Style = warnCellStyle;
                                warnfound = true;
                            }
                        }
                    }
                }
                #endregion

                #region Seats
                //Seats Checks
                dgv = successfulSeatsAdjDataGridviewTextboxColumn.DataGridView;
                // A cell reading "no" after trimming is flagged. It fails when FailSeatsDecomp is
                // set, and otherwise warns when WarnSeatsDecomp is set.
                if (dgv != null && dgv.Columns.Contains(successfulSeatsAdjDataGridviewTextboxColumn))
                {
                    if (dgv.Rows[i].Cells["successfulSeatsAdjDataGridviewTextboxColumn"].Value.ToString().Trim().Equals("no"))
                    {
                        if (ds.FailSeatsDecomp)
                        {
                            dgv.Rows[i].Cells["successfulSeatsAdjDataGridviewTextboxColumn"].Style = failCellStyle;
                            failfound = true;
                        }
                        else if (ds.WarnSeatsDecomp)
                        {
                            dgv.Rows[i].Cells["successfulSeatsAdjDataGridviewTextboxColumn"].Style = warnCellStyle;
                            warnfound = true;
                        }
                    }
                }
                // Any non-empty model text other than "No change" is flagged, under the same
                // fail-before-warn rule.
                dgv = seatsModelDataGridviewTextBoxColumn.DataGridView;
                if (dgv != null && dgv.Columns.Contains(seatsModelDataGridviewTextBoxColumn))
                {
                    string modelstring = dgv.Rows[i].Cells["seatsModelDataGridviewTextBoxColumn"].Value.ToString().Trim();
                    if (!modelstring.Equals("") && !modelstring.Equals("No change"))
                    {
                        if (ds.FailSeatsModelChange)
                        {
                            dgv.Rows[i].Cells["seatsModelDataGridviewTextBoxColumn"].Style = failCellStyle;
                            failfound = true;
                        }
                        else if (ds.WarnSeatsModelChange)
                        {
                            dgv.Rows[i].Cells["seatsModelDataGridviewTextBoxColumn"].Style = warnCellStyle;
                            warnfound = true;
                        }
                    }
                }
                #endregion


                // The row style reflects the worst result across all columns. Any fail paints row
                // i with failRowStyle in all six grids. Otherwise any warn paints it with
                // warnRowStyle. With neither, the rows are left as they are.
                if (failfound)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        // this.dgv is the form's grid array, which the local dgv hides. Row i must
                        // exist in each of the first six grids, or the outer catch stops partway
                        // through.
                        this.dgv[j].Rows[i].DefaultCellStyle = failRowStyle;
                    }

                }
                else if (warnfound)
                {
                    // The warn row style goes to the same six grids, only when no fail was
                    // recorded.
                    for (int j = 0; j < 6; j++)
                    {
                        this.dgv[j].Rows[i].DefaultCellStyle = warnRowStyle;
                    }
                }
            }
            catch (Exception e)
            {
                // The message is copied into a local and nothing else is done, so the caller gets
                // no signal that the row was only partly checked.
                String err = e.Message;
            }
        }
        #endregion


    }
}
