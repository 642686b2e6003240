/*
 * Drives a diagnostics view in which each result row is spread across six grids, one per tab, with
 * all six sharing the same row index. Menu handlers let dialogs edit the settings object ds,
 * reapply fail and warn styling by calling CheckRow for each row index, and then serialize ds to
 * the path in xmf, dropping any write error. Two exporters walk the six grids in step to build one
 * HTML table. Closing the form only hides it. numrows holds the row count at the last styling
 * pass, so a later add can restyle just the new row.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using System.IO;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	public partial class frmDiagSpreadsheet : Form
	{
		//Note: user "UserHol2" is for user hol group 2, etc, and "UserAO", "UserLS", etc for outliers
		//note user hol 1 corresponds to UserHol, seasonal = UserSR
		private string FindUserDefAbbv(string usr)
		{
            // Matches the whole string with case-sensitive Equals, and the first match wins. Any
            // string not listed falls back to "User". A null usr throws, because Equals is called
            // on it.
            if (usr.Equals("User-defined Holiday")) { return "UserHol"; }
            if (usr.Equals("User-defined Trading Day")) { return "UserTD"; }
            if (usr.Equals("User-defined Holiday Group 2")) { return "UserHol2"; }
            if (usr.Equals("User-defined Holiday Group 3")) { return "UserHol3"; }
            if (usr.Equals("User-defined Holiday Group 4")) { return "UserHol4"; }
            if (usr.Equals("User-defined Holiday Group 5")) { return "UserHol5"; }
            if (usr.Equals("User-defined Seasonal")) { return "UserSR"; }
            if (usr.Equals("User-defined AO")) { return "UserAO"; }
            if (usr.Equals("User-defined LS")) { return "UserLS"; }
            if (usr.Equals("User-defined SO")) { return "UserSO"; }
            if (usr.Equals("User-defined Const")) { return "UserCon"; }
            if (usr.Equals("User-defined Transitory")) { return "UserTrns"; }

			return "User";
		}

		private void failureWarningThreshholdsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The dialog gets ds by reference, so it can change the shared settings in place.
			// Styles are rebuilt only when it closes with OK.
			frmDiagFailures fdf = new frmDiagFailures(ref ds);
			if (fdf.ShowDialog() == DialogResult.OK)
			{
				// Every row and cell style in all six grids is cleared first. Without this, a row
				// that no longer crosses a threshold would keep its old fail or warn style,
				// because CheckRow then reapplies styles only where they are due.
				for (int i = 0; i < 6; i++)
				{
					dgv[i].SuspendLayout();
					for (int j = 0; j < dgv[i].RowCount; j++)
					{
						// Assigning null drops the row's own style, so the row falls back to the
						// grid's inherited style.
						dgv[i].Rows[j].DefaultCellStyle = null;
						for (int k = 0; k < dgv[i].ColumnCount; k++)
						{
							dgv[i].Rows[j].Cells[k].Style = null;
						}
					}
				}

				// The row count is read from dataGridView2 alone, so this assumes every grid holds
				// the same number of rows.
				for (int i = 0; i < dataGridView2.Rows.Count; i++)
				{
					CheckRow(i);
				}

				for (int i = 0; i < 6; i++)
				{
					dgv[i].ResumeLayout();
				}

				//after warning changes, write file
				try
				{
					// Rewrites the settings file at xmf from ds, replacing its contents. Any error
					// is swallowed, and the new thresholds then live only in memory for this
					// session.
					XmlSerializer xser = new XmlSerializer(typeof(DiagnosticSettings));
					TextWriter tw = new StreamWriter(xmf);
					xser.Serialize(tw, ds);
					tw.Close();
				}
				catch { }
			}
		}

		private void tableStylesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmTableStyle fts = new frmTableStyle(ref ds);
			if (fts.ShowDialog() == DialogResult.OK)
			{
				for (int i = 0; i < 6; i++)
				{
					dgv[i].SuspendLayout();
				}

				// The fail, warn and regular styles are shared objects that rows and cells point
				// to. Changing their properties here restyles every row and cell already using
				// them, without a new CheckRow pass.
				failCellStyle.Font = ds.FailCellFont;
				// Colours are stored as HTML colour strings, such as "#FF0000", and turned into
				// Color values with ColorTranslator.FromHtml.
				failRowStyle.ForeColor = ColorTranslator.FromHtml(ds.FailRowForeColor);
				failRowStyle.BackColor = ColorTranslator.FromHtml(ds.FailRowBackColor);

				warnCellStyle.Font = ds.WarnCellFont;
				warnRowStyle.ForeColor = ColorTranslator.FromHtml(ds.WarnRowForeColor);
				warnRowStyle.BackColor = ColorTranslator.FromHtml(ds.WarnRowBackColor);

				regCellStyle.Font = ds.RegCellFont;

				for (int i = 0; i < 6; i++)
				{
					dgv[i].ResumeLayout(true);
					// Refresh repaints the grids so the changed properties of the shared styles
					// show at once.
					dgv[i].Refresh();
				}

				//after changes, write file
				try
				{
					XmlSerializer xser = new XmlSerializer(typeof(DiagnosticSettings));
					TextWriter tw = new StreamWriter(xmf);
					xser.Serialize(tw, ds);
					tw.Close();
				}
				catch { }
			}
		}

		private void closeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Hiding keeps this instance and its rows, so it can be shown again later.
			this.Hide();
		}

		private void deleteAllRowsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Clear empties every table in the data set dsDiag but keeps their columns.
			dsDiag.Clear();
		}

		private void frmDiagSpreadsheet_FormClosing(object sender, FormClosingEventArgs e)
		{
			// A user close is turned into a hide, so the form is not disposed and its rows stay
			// for the next showing.
			e.Cancel = true;
			this.Hide();
		}

		private void dataGridView6_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
		}

		private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Columns 1 and 2 are the View Spec button and the link to the spec file only while
			// buttonVisible is set. Otherwise they hold ordinary data, and clicks on them are
			// ignored.
			if (buttonVisible == false)
			{
				return;
			}
			// A RowIndex of -1 is the header row, so clicks on the header are ignored.
			if (e.ColumnIndex == 1 && e.RowIndex >= 0)
			{
				// Column 2 is the link column, and it holds the spec file's path.
				string pathspec = dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString();
				try
				{
					// FileInfo throws on a malformed path. The catch turns that into the same
					// message as a missing file.
					FileInfo fi = new FileInfo(pathspec);
					if (fi.Exists)
					{
						// The ViewFile instance is built with the path and the viewer setting
						// sViewer, and is not kept afterwards.
						ViewFile vf = new ViewFile(pathspec, sViewer);
					}
					else
					{
						MessageBox.Show("Spec file is not available.");
					}
				}
				catch { MessageBox.Show("Spec file is not available."); }
			}
		}

		private void dataGridView6_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
		{
			// numrows follows the count after a removal, so the next RowsAdded on dataGridView5
			// compares against the current size.
			numrows = dataGridView6.Rows.Count;
		}

		private void saveTableToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.Filter = ("HTML|*.html");
			sfd.Title = "Save Table";

			if (sfd.ShowDialog() == DialogResult.OK)
			{
				// Exports the table with its warning colours. The plain export is behind
				// toolStripMenuItem1.
				if (sfd.FileName != "")
				{
					OutputTableWithColors(sfd.FileName.ToString());
				}
			}
		}

		private void OutputTable(string filename)
		{
			// Builds one HTML row for each row index of dataGridView1 by joining the cells of all
			// six grids. Every grid must therefore hold at least that many rows.
			StringBuilder html = new StringBuilder();
			html.Append("<TABLE rules=\"groups\">");
			html.Append("<thead>");
			html.Append("<TR>");
			html.Append("<TH scope=\"col\">");
			html.Append(dataGridView1.Columns[0].HeaderText);
			html.Append("</TH>");

			// vs skips the two button columns in the first grid. For example, with 8 columns and
			// the buttons shown, the header takes column 0 and then columns 3 to 7.
			int vs = 0;
			if (buttonVisible == true)
			{
				vs = 2;
			}

			//out col headers
			for (int i = 1 + vs; i < dataGridView1.ColumnCount; i++)
			{
				html.Append("<TH scope=\"col\">");
				html.Append(dataGridView1.Columns[i].HeaderText);
				html.Append("</TH>");
			}
			// The other grids start at column 1 because column 0 is kept in every grid when the
			// columns are rebuilt. It is written only once, from the first grid.
			for (int i = 1; i < dataGridView2.ColumnCount; i++)
			{
				html.Append("<TH scope=\"col\">");
				html.Append(dataGridView2.Columns[i].HeaderText);
				html.Append("</TH>");
			}
			for (int i = 1; i < dataGridView3.ColumnCount; i++)
			{
				html.Append("<TH scope=\"col\">");
				html.Append(dataGridView3.Columns[i].HeaderText);
				html.Append("</TH>");
			}
			for (int i = 1; i < dataGridView4.ColumnCount; i++)
			{
				html.Append("<TH scope=\"col\">");
				html.Append(dataGridView4.Columns[i].HeaderText);
				html.Append("</TH>");
			}
			for (int i = 1; i < dataGridView5.ColumnCount; i++)
			{
				html.Append("<TH scope=\"col\">");
				html.Append(dataGridView5.Columns[i].HeaderText);
				html.Append("</TH>");
			}
			for (int i = 1; i < dataGridView6.ColumnCount; i++)
			{
				html.Append("<TH scope=\"col\">");
				html.Append(dataGridView6.Columns[i].HeaderText);
				html.Append("</TH>");
			}
			html.Append("</TR></thead><tbody>");

			for (int i = 0; i < dataGridView1.Rows.Count; i++)
			{
				html.Append("<TR>");

				html.Append("<TD>");
				html.Append(dataGridView1.Rows[i].Cells[0].Value.ToString());
				html.Append("</TD>");
				for (int j = 1 + vs; j < dataGridView1.Columns.Count; j++)
				{
					html.Append("<TD>");
					html.Append(dataGridView1.Rows[i].Cells[j].Value.ToString());
					html.Append("</TD>");
				}

				for (int j = 1; j < dataGridView2.Columns.Count; j++)
				{
					html.Append("<TD>");
					html.Append(dataGridView2.Rows[i].Cells[j].Value.ToString());
					html.Append("</TD>");
				}

				for (int j = 1; j < dataGridView3.Columns.Count; j++)
				{
					html.Append("<TD>");
					html.Append(dataGridView3.Rows[i].Cells[j].Value.ToString());
					html.Append("</TD>");
				}

				for (int j = 1; j < dataGridView4.Columns.Count; j++)
				{
					html.Append("<TD>");
					html.Append(dataGridView4.Rows[i].Cells[j].Value.ToString());
					html.Append("</TD>");
				}

				for (int j = 1; j < dataGridView5.Columns.Count; j++)
				{
					html.Append("<TD>");
					html.Append(dataGridView5.Rows[i].Cells[j].Value.ToString());
					html.Append("</TD>");
				}

				for (int j = 1; j < dataGridView6.Columns.Count; j++)
				{
					html.Append("<TD>");
					html.Append(dataGridView6.Rows[i].Cells[j].Value.ToString());
					html.Append("</TD>");
				}

				html.Append("</TR>");
			}
			html.Append("</tbody></TABLE>");

			// The page header carries a fixed style sheet: a full-width, centred Arial table with
			// 1px black borders on every cell.
			string s = "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">\n<html>\n<head>\n<title>X-13 Diagnostics</title>\n<style type=\"text/css\">table{font-family: Arial; border-collapse: collapse; text-align: center; width: 100% }\ntable td{\nborder-top: #000000 1px solid;\nborder-bottom: #000000 1px solid;\nborder-right: #000000 1px solid\n;border-left: #000000 1px solid;\n}\ntable th{\nborder-top: #000000 1px solid;\nborder-bottom: #000000 1px solid;\nborder-right: #000000 1px solid;\nborder-left: #000000 1px solid;\nfont-weight:bold;\n}\n</style>\n</head>\n<body>\n";

			// StreamWriter replaces any existing file, and the using block closes it. An I/O error
			// here is not caught in this method.
			using (StreamWriter sw = new StreamWriter(filename))
			{
				sw.Write(s + html.ToString() + "</body>\n</html>");
			}
		}

		private void OutputTableWithColors(string filename)
		{
			// Uses the same column layout as OutputTable, but also marks rows and cells with CSS
			// classes taken from their current styles.
			StringBuilder html = new StringBuilder();
			html.Append("<TABLE rules=\"groups\">");
			html.Append("<thead>");
			html.Append("<TR>");
			html.Append("<TH scope=\"col\">");
			html.Append(dataGridView1.Columns[0].HeaderText);
			html.Append("</TH>");

			int vs = 0;
			if (buttonVisible == true)
			{
				vs = 2;
			}

			//out col headers
			for (int i = 1 + vs; i < dataGridView1.ColumnCount; i++)
			{
				html.Append("<TH scope=\"col\">");
				html.Append(dataGridView1.Columns[i].HeaderText);
				html.Append("</TH>");
			}
			for (int i = 1; i < dataGridView2.ColumnCount; i++)
			{
				html.Append("<TH scope=\"col\">");
				html.Append(dataGridView2.Columns[i].HeaderText);
				html.Append("</TH>");
			}
			for (int i = 1; i < dataGridView3.ColumnCount; i++)
			{
				html.Append("<TH scope=\"col\">");
				html.Append(dataGridView3.Columns[i].HeaderText);
				html.Append("</TH>");
			}
			for (int i = 1; i < dataGridView4.ColumnCount; i++)
			{
				html.Append("<TH scope=\"col\">");
				html.Append(dataGridView4.Columns[i].HeaderText);
				html.Append("</TH>");
			}
			for (int i = 1; i < dataGridView5.ColumnCount; i++)
			{
				html.Append("<TH scope=\"col\">");
				html.Append(dataGridView5.Columns[i].HeaderText);
				html.Append("</TH>");
			}
			for (int i = 1; i < dataGridView6.ColumnCount; i++)
			{
				html.Append("<TH scope=\"col\">");
				html.Append(dataGridView6.Columns[i].HeaderText);
				html.Append("</TH>");
			}
			html.Append("</TR></thead><tbody>");

			for (int i = 0; i < dataGridView1.Rows.Count; i++)
			{
				string tempstr = "";
				// The row class is chosen by comparing object references with the shared style
				// objects, with fail taking precedence. Only the first grid's row style decides
				// the class of the whole HTML row.
				if (dataGridView1.Rows[i].DefaultCellStyle == failRowStyle)
				{
					tempstr = " class=\"fail\"";
				}
				else if (dataGridView1.Rows[i].DefaultCellStyle == warnRowStyle)
				{
					tempstr = " class=\"warn\"";
				}

				html.Append("<TR" + tempstr + ">");

				html.Append("<TD>");
				html.Append(dataGridView1.Rows[i].Cells[0].Value.ToString());
				html.Append("</TD>");
				for (int j = 1 + vs; j < dataGridView1.Columns.Count; j++)
				{
					// A cell is marked cfail or cwarn only if its Style is the very same shared
					// object. A copy with equal values is treated as unstyled.
					if (dataGridView1.Rows[i].Cells[j].Style == failCellStyle)
					{
						html.Append("<TD class=\"cfail\">");
					}
					else if (dataGridView1.Rows[i].Cells[j].Style == warnCellStyle)
					{
						html.Append("<TD class=\"cwarn\">");
					}
					else
					{
						html.Append("<TD>");
					}
					html.Append(dataGridView1.Rows[i].Cells[j].Value.ToString());
					html.Append("</TD>");
				}

				for (int j = 1; j < dataGridView2.Columns.Count; j++)
				{
					if (dataGridView2.Rows[i].Cells[j].Style == failCellStyle)
					{
						html.Append("<TD class=\"cfail\">");
					}
					else if (dataGridView2.Rows[i].Cells[j].Style == warnCellStyle)
					{
						html.Append("<TD class=\"cwarn\">");
					}
					else
					{
						html.Append("<TD>");
					}
					html.Append(dataGridView2.Rows[i].Cells[j].Value.ToString());
					html.Append("</TD>");
				}

				for (int j = 1; j < dataGridView3.Columns.Count; j++)
				{
					if (dataGridView3.Rows[i].Cells[j].Style == failCellStyle)
					{
						html.Append("<TD class=\"cfail\">");
					}
					else if (dataGridView3.Rows[i].Cells[j].Style == warnCellStyle)
					{
						html.Append("<TD class=\"cwarn\">");
					}
					else
					{
						html.Append("<TD>");
					}
					html.Append(dataGridView3.Rows[i].Cells[j].Value.ToString());
					html.Append("</TD>");
				}

				for (int j = 1; j < dataGridView4.Columns.Count; j++)
				{
					if (dataGridView4.Rows[i].Cells[j].Style == failCellStyle)
					{
						html.Append("<TD class=\"cfail\">");
					}
					else if (dataGridView4.Rows[i].Cells[j].Style == warnCellStyle)
					{
						html.Append("<TD class=\"cwarn\">");
					}
					else
					{
						html.Append("<TD>");
					}
					html.Append(dataGridView4.Rows[i].Cells[j].Value.ToString());
					html.Append("</TD>");
				}

				for (int j = 1; j < dataGridView5.Columns.Count; j++)
				{
					if (dataGridView5.Rows[i].Cells[j].Style == failCellStyle)
					{
						html.Append("<TD class=\"cfail\">");
					}
					else if (dataGridView5.Rows[i].Cells[j].Style == warnCellStyle)
					{
						html.Append("<TD class=\"cwarn\">");
					}
					else
					{
						html.Append("<TD>");
					}
					html.Append(dataGridView5.Rows[i].Cells[j].Value.ToString());
					html.Append("</TD>");
				}

				for (int j = 1; j < dataGridView6.Columns.Count; j++)
				{
					if (dataGridView6.Rows[i].Cells[j].Style == failCellStyle)
					{
						html.Append("<TD class=\"cfail\">");
					}
					else if (dataGridView6.Rows[i].Cells[j].Style == warnCellStyle)
					{
						html.Append("<TD class=\"cwarn\">");
					}
					else
					{
						html.Append("<TD>");
					}
					html.Append(dataGridView6.Rows[i].Cells[j].Value.ToString());
					html.Append("</TD>");
				}

				html.Append("</TR>");
			}
			html.Append("</tbody></TABLE>");

			// The row rules insert the user's colour strings from ds straight into the CSS. cfail
			// cells become bold and cwarn cells italic, to match the on-screen fonts as far as
			// HTML allows.
			string s = "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">\n<html>\n<head>\n<title>X-13 Diagnostics</title>\n<style type=\"text/css\">table{font-family: Arial; border-collapse: collapse; text-align: center; width: 100% }\ntable td{\nborder-top: #000000 1px solid;\nborder-bottom: #000000 1px solid;\nborder-right: #000000 1px solid\n;border-left: #000000 1px solid;\n}\n.cfail{font-weight:bold;}\n.cwarn{font-style:italic;}\ntable tr.fail{background-color:" + ds.FailRowBackColor + "; color:" + ds.FailRowForeColor + "}\ntable tr.warn{background-color:" + ds.WarnRowBackColor + "; color:" + ds.WarnRowForeColor + "}\ntable th{\nborder-top: #000000 1px solid;\nborder-bottom: #000000 1px solid;\nborder-right: #000000 1px solid;\nborder-left: #000000 1px solid;\nfont-weight:bold;\n}\n</style>\n</head>\n<body>\n";

			using (StreamWriter sw = new StreamWriter(filename))
			{
				sw.Write(s + html.ToString() + "</body>\n</html>");
			}
		}

		private void toolStripMenuItem1_Click(object sender, EventArgs e)
		{
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.Filter = ("HTML|*.html");
			sfd.Title = "Save Table";

			if (sfd.ShowDialog() == DialogResult.OK)
			{
				if (sfd.FileName != "")
				{
					OutputTable(sfd.FileName.ToString());
				}
			}
		}

		private void diagnosticListToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The help form is created lazily. CanFocus is false while the form is hidden, closed
			// or not yet shown, so in those cases a fresh one is built and shown. This also
			// replaces the instance created just above on the first use. Otherwise the open form
			// is brought to the front.
			if (fdh == null)
			{
				fdh = new frmDiagHelp();
			}

			if (!fdh.CanFocus)
			{
				fdh = new frmDiagHelp();
				fdh.Show();
			}
			else
			{
				fdh.BringToFront();
			}
		}

		private void showWarningsToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
		{
			// The threshold, style and coloured-export items only make sense while warnings are
			// shown, so their enabled state follows the check mark.
			failureWarningThreshholdsToolStripMenuItem.Enabled = showWarningsToolStripMenuItem.Checked;
			tableStylesToolStripMenuItem.Enabled = showWarningsToolStripMenuItem.Checked;
			saveTableToolStripMenuItem.Enabled = showWarningsToolStripMenuItem.Checked;

			//write setting to diagsettings
			ds.ShowWarnings = showWarningsToolStripMenuItem.Checked;

			if (showWarningsToolStripMenuItem.Checked)
			{
				//turn warnings on
				for (int i = 0; i < 6; i++)
				{
					dgv[i].SuspendLayout();
				}

				// numrows is reset to the current count, so later additions take the one-row path
				// in dataGridView5_RowsAdded.
				numrows = dataGridView1.Rows.Count;

				for (int i = 0; i < numrows; i++)
				{
					CheckRow(i);
				}

				for (int j = 0; j < 6; j++)
				{
					dgv[j].ResumeLayout(true);
				}
			}
			else
			{
				//turn warnings off
				DataGridView[] dgvtemp = { dataGridView1, dataGridView2, dataGridView3, dataGridView4, dataGridView5, dataGridView6 };

				foreach (DataGridView d in dgvtemp)
				{
					// Turning warnings off removes every row and cell style in all six grids. It
					// does not touch the shared style objects.
					foreach (DataGridViewRow row in d.Rows)
					{
						row.DefaultCellStyle = null;
						foreach (DataGridViewCell cell in row.Cells)
						{
							cell.Style = null;
						}
					}
				}
			}

			//after changes, write file - whether warnings are checked or not
			try
			{
				XmlSerializer xser = new XmlSerializer(typeof(DiagnosticSettings));
				TextWriter tw = new StreamWriter(xmf);
				xser.Serialize(tw, ds);
				tw.Close();
			}
			catch { }
		}

		private void toolStripMenuItem2_Click(object sender, EventArgs e)
		{
			// The chooser gets the current column keys and, by reference, the default order. It is
			// also given the current View Spec state and tab names.
			frmChooseColumns cc = new frmChooseColumns(llCol, ref llDefaultOrder);
			cc.ViewSpec = buttonVisible;

			cc.TableNames = lTableNames;

			if (cc.ShowDialog() == DialogResult.OK)
			{
				// llCol[i] lists the keys into dColumns for the columns of grid i, in display
				// order.
				llCol = cc.GetColumns();
				lTableNames = cc.TableNames;
				for (int i = 0; i < 6; i++)
				{
					dgv[i].SuspendLayout();
					// Only column 0 of each grid is kept. All other columns are removed and then
					// added back from the new selection.
					DataGridViewColumn dgvc = dgv[i].Columns[0];
					dgv[i].Columns.Clear();
					dgv[i].Columns.Add(dgvc);
					// Each of the six tabs is renamed from lTableNames, so the list must hold at
					// least six names.
					tcDiag.TabPages[i].Text = lTableNames[i];
				}

				//Add = view spec and link - specs
				if (cc.ViewSpec == true)
				{
					// The button and link columns go straight after column 0 of the first grid.
					// That is why mov is 2 for grid 0 and why both exporters skip two columns
					// there.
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
					int mov = 0;
					if ((buttonVisible == true) && (i == 0)) { mov = 2; }
					for (int j = 0; j < llCol[i].Count; j++)
					{
						try
						{
							// A missing key, or a column already held by another grid, throws. The
							// exception is swallowed, so that column is simply left out.
							DataGridViewColumn dgvc = dColumns[llCol[i][j]];
							// For example, in grid 0 with buttons shown, the first chosen column
							// (j = 0) gets DisplayIndex 3, after column 0 and the two button
							// columns.
							dgvc.DisplayIndex = mov + j + 1;
							dgv[i].Columns.Add(dgvc);
						}
						catch (Exception ex)
						{
							ex.ToString();
							string message = ex.Message;
						}
					}
				}

				numrows = dataGridView1.Rows.Count;
				// The re-added columns carry no fail or warn styles, so every row is checked again
				// when warnings are on.
				if (ds.ShowWarnings)
				{
					for (int i = 0; i < numrows; i++)
					{
						CheckRow(i);
					}
				}

				for (int i = 0; i < 6; i++)
				{
					dgv[i].ResumeLayout(true);
					dgv[i].Refresh();
				}

				// The new order, tab names and View Spec choice are stored in the settings before
				// it is written. A failed write is ignored, and the change then lasts only for this
				// session.
				ds.ColumnOrder = llCol;
				ds.TabNames = lTableNames;
				ds.ShowButton = buttonVisible;
				try
				{
					XmlSerializer xser = new XmlSerializer(typeof(DiagnosticSettings));
					TextWriter tw = new StreamWriter(xmf);
					xser.Serialize(tw, ds);
					tw.Close();
				}
				catch { }
			}
		}

		private void dataGridView5_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			// On the first added row, every tab is selected once in turn, ending on tpDiagGeneral,
			// and the flag is then cleared.
			if (first)
			{
				tcDiag.SelectedTab = tpDiagModel;
				tcDiag.SelectedTab = tpDiagModelDiag;
				tcDiag.SelectedTab = tpDiagSpectrum;
				tcDiag.SelectedTab = tpDiagStability;
				tcDiag.SelectedTab = tpDiagx11;
				tcDiag.SelectedTab = tpDiagGeneral;
				first = false;
			}
			if (ds.ShowWarnings)
			{
				// CheckRow reads the same row index across all six grids. Styling therefore waits
				// until every grid has the same count as dataGridView6.
				bool check = true;
				int rc = dataGridView6.RowCount;
				for (int i = 0; i < 6; i++)
				{
					if (dgv[i].RowCount != rc)
					{
						check = false;
					}
				}
				if (check)
				{
					for (int i = 0; i < 6; i++)
					{
						dgv[i].SuspendLayout();
					}

					// If exactly one row was added since the last pass, only that row is checked.
					// For example, numrows 4 and rc 5 checks just e.RowIndex, while numrows 2 and
					// rc 5 checks rows 0 to 4. Either way, numrows then becomes rc.
					if ((rc - 1) == numrows)
					{
						CheckRow(e.RowIndex);
						numrows = rc;
					}
					else
					{
						for (int i = 0; i < rc; i++)
						{
							CheckRow(i);
						}
						numrows = rc;
					}

					for (int i = 0; i < 6; i++)
					{
						dgv[i].ResumeLayout(true);
					}
				}
			}
		}

		private void dataGridView6_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
		}

		private void SaveTableAsXml()
		{
		}

		private void tsmi_WriteToXml_Click(object sender, EventArgs e)
		{
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.DefaultExt = "*.xml";
			sfd.Filter = "XML | *.xml";
			// The dialog asks before replacing an existing file.
			sfd.OverwritePrompt = true;
			if (sfd.ShowDialog() == DialogResult.OK)
			{
				string filename = sfd.FileName;
				try
				{
					// Writes the current rows of dtDiag. Any failure, such as a locked file, is
					// shown as one message.
					dtDiag.WriteXml(filename);
				}
				catch
				{
					MessageBox.Show("Table could not be written.");
				}
			}
		}

		private void tsmi_ReadInXml_Click(object sender, EventArgs e)
		{
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.DefaultExt = "*.xml";
			ofd.Filter = "XML | *.xml";
			if (ofd.ShowDialog() == DialogResult.OK)
			{
				string filename = ofd.FileName;
				try
				{
					// Reads into the same table. Any read failure shows one message, and the grids
					// keep whatever the table then holds. Rows read into the table do not raise
					// RowsAdded on every platform, so they are checked here as well.
					dtDiag.ReadXml(filename);
					// ds.ShowWarnings is part of the loop condition, so with warnings off the loop
					// runs zero times.
					for (int n = 0; ds.ShowWarnings && n < dataGridView1.Rows.Count; n++) CheckRow(n);
				}
				catch
				{
					MessageBox.Show("Table could not be read.");
				}
			}
		}

		private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
		}

		private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			// Releases the components container only on an explicit dispose. The base class then
			// disposes the form's controls.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
