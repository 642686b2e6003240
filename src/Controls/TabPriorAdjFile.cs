/*
 * Collects the settings for a prior adjustment file: its path, format, a name or start date, and
 * how factors are applied. Each edit of the path runs TextChanged, which enables the format and
 * mode controls and shows the warning only while the path names an existing file. The format
 * combo's SelectedIndexChanged then sets the name/start label and whether that box is usable. The
 * Get methods read the controls back as strings, returning an empty string for fields that do not
 * apply to the chosen format or mode.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Controls
{
	/// <summary>
	/// Summary description for TabPriorAdjFile.
	/// </summary>
	public class TabPriorAdjFile : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label lblPriorAdjFileFormat;
		private System.Windows.Forms.ComboBox cbxPriorAdjFileFormat;
		private System.Windows.Forms.Label lblPriorAdjFileNameStart;
		private System.Windows.Forms.TextBox tbxPriorAdjFileNameStart;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbxPriorAdjFile;
		private System.Windows.Forms.Button btnBrowsePriorAdjFile;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.Label lblMode;
		private System.Windows.Forms.ComboBox cbxPriorAdjFileMode;
		private System.Windows.Forms.TextBox lblPriorAdjWarning;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;


		public TabPriorAdjFile()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// The order here fixes the indexes SetDefaultOptions assigns, so adding or reordering
			// formats means updating both. Setting index 0 raises SelectedIndexChanged, which
			// gives the name/start label its "Name/Start" text.
			cbxPriorAdjFileFormat.Items.AddRange(new object[]{"Datevalue", "free", "tramo", "x12save", "1L", "1R", "2L", "2R", "2L2"});
			cbxPriorAdjFileFormat.SelectedIndex = 0;
			// The mode items come from InitializeComponent; indexes 0, 1 and 2 map to percent,
			// ratio and diff in GetMode and SetDefaultOptions.
			cbxPriorAdjFileMode.SelectedIndex = 0;

		}

		public void SetDefaultOptions(string filename, string format, string startdate, string name, string mode)
		{
			// Assigning the path raises TextChanged, so format and mode controls are enabled or
			// disabled before the selections below are made.
			tbxPriorAdjFile.Text = filename;

			int index = 0;
			// format and mode must not be null, as ToLower and Equals are called on them. Format
			// matches ignoring case, for example "2L2" gives index 8; an unrecognised format falls
			// back to index 0, Datevalue.
			if (format.ToLower().Equals("datevalue"))
			{
				index = 0;
			}
			else if (format.ToLower().Equals("free"))
			{
				index = 1;
			}
			else if (format.ToLower().Equals("tramo"))
			{
				index = 2;
			}
			else if (format.ToLower().Equals("x12save"))
			{
				index = 3;
			}
			else if (format.ToLower().Equals("1l"))
			{
				index = 4;
			}
			else if (format.ToLower().Equals("1r"))
			{
				index = 5;
			}
			else if (format.ToLower().Equals("2l"))
			{
				index = 6;
			}
			else if (format.ToLower().Equals("2r"))
			{
				index = 7;
			}
			else if (format.ToLower().Equals("2l2"))
			{
				index = 8;
			}

			cbxPriorAdjFileFormat.SelectedIndex = index;
			tbxPriorAdjFileNameStart.Text = startdate;
			// Unlike format, mode is compared case-sensitively, and any value other than "percent"
			// or "ratio", such as "Diff", selects index 2.
			if (mode.Equals("percent"))
			{
				cbxPriorAdjFileMode.SelectedIndex = 0;
			}
			else if (mode.Equals("ratio"))
			{
				cbxPriorAdjFileMode.SelectedIndex = 1;
			}
			else
			{
				cbxPriorAdjFileMode.SelectedIndex = 2;
			}
		}

		/// <summary>
		/// True only while the mode combo is enabled, which TextChanged ties to the path naming an
		/// existing file when it was last edited.
		/// </summary>
		public bool PriorAdjFile
		{
			get
			{
				return this.cbxPriorAdjFileMode.Enabled;
			}
		}

		public string GetFile()
		{
			return tbxPriorAdjFile.Text.Trim();
		}

		public string GetFormat()
		{
			return cbxPriorAdjFileFormat.Text;
		}

		public string GetName()
		{
			// The name is returned only for formats that enable the name box; for other formats
			// any leftover text is ignored.
			if (cbxPriorAdjFileFormat.Text == "1L" ||
				cbxPriorAdjFileFormat.Text == "2L" ||
				cbxPriorAdjFileFormat.Text == "1R" ||
				cbxPriorAdjFileFormat.Text == "2R" ||
				cbxPriorAdjFileFormat.Text == "2L2")
			{
				return tbxPriorAdjFileNameStart.Text;
			}
			return "";
		}

		public string GetStart()
		{
			// Only the free format takes a start date, and it is returned only when IsX12Date
			// accepts it, for example "1990.1"; an entry such as "1990.13" yields an empty string.
			if (cbxPriorAdjFileFormat.Text == "free")
			{
				if (IsX12Date(tbxPriorAdjFileNameStart.Text.Trim()))
					return tbxPriorAdjFileNameStart.Text.Trim();
				else
					return "";
			}
			return "";
		}

		public string GetMode()
		{
			switch (cbxPriorAdjFileMode.SelectedIndex)
			{
				case 0:
					return "percent";
				case 1:
					return "ratio";
				case 2:
					return "diff";
			}
			// Reached only when no mode item is selected, as the list holds exactly three items.
			return "";
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblPriorAdjFileFormat = new System.Windows.Forms.Label();
			this.cbxPriorAdjFileFormat = new System.Windows.Forms.ComboBox();
			this.lblPriorAdjFileNameStart = new System.Windows.Forms.Label();
			this.tbxPriorAdjFileNameStart = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tbxPriorAdjFile = new System.Windows.Forms.TextBox();
			this.btnBrowsePriorAdjFile = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.lblMode = new System.Windows.Forms.Label();
			this.cbxPriorAdjFileMode = new System.Windows.Forms.ComboBox();
			this.lblPriorAdjWarning = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// lblPriorAdjFileFormat
			// 
			this.lblPriorAdjFileFormat.Enabled = false;
			this.lblPriorAdjFileFormat.Location = new System.Drawing.Point(40, 56);
			this.lblPriorAdjFileFormat.Name = "lblPriorAdjFileFormat";
			this.lblPriorAdjFileFormat.Size = new System.Drawing.Size(72, 24);
			this.lblPriorAdjFileFormat.TabIndex = 3;
			this.lblPriorAdjFileFormat.Text = "&Format";
			this.lblPriorAdjFileFormat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxPriorAdjFileFormat
			// 
			this.cbxPriorAdjFileFormat.AccessibleName = "Format";
			this.cbxPriorAdjFileFormat.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
			this.cbxPriorAdjFileFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxPriorAdjFileFormat.Enabled = false;
			this.cbxPriorAdjFileFormat.Location = new System.Drawing.Point(120, 56);
			this.cbxPriorAdjFileFormat.Name = "cbxPriorAdjFileFormat";
			this.cbxPriorAdjFileFormat.Size = new System.Drawing.Size(80, 21);
			this.cbxPriorAdjFileFormat.TabIndex = 4;
			this.cbxPriorAdjFileFormat.SelectedIndexChanged += new System.EventHandler(this.cbxPriorAdjFileFormat_SelectedIndexChanged);
			// 
			// lblPriorAdjFileNameStart
			// 
			this.lblPriorAdjFileNameStart.Enabled = false;
			this.lblPriorAdjFileNameStart.Location = new System.Drawing.Point(0, 88);
			this.lblPriorAdjFileNameStart.Name = "lblPriorAdjFileNameStart";
			this.lblPriorAdjFileNameStart.Size = new System.Drawing.Size(112, 24);
			this.lblPriorAdjFileNameStart.TabIndex = 5;
			this.lblPriorAdjFileNameStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbxPriorAdjFileNameStart
			// 
			this.tbxPriorAdjFileNameStart.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxPriorAdjFileNameStart.Enabled = false;
			this.tbxPriorAdjFileNameStart.Location = new System.Drawing.Point(120, 88);
			this.tbxPriorAdjFileNameStart.Name = "tbxPriorAdjFileNameStart";
			this.tbxPriorAdjFileNameStart.Size = new System.Drawing.Size(80, 20);
			this.tbxPriorAdjFileNameStart.TabIndex = 6;
			this.tbxPriorAdjFileNameStart.Text = "";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(0, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(112, 24);
			this.label1.TabIndex = 0;
			this.label1.Text = "&Prior adjustment file";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbxPriorAdjFile
			// 
			this.tbxPriorAdjFile.AccessibleName = "Prior Adjustment File";
			this.tbxPriorAdjFile.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxPriorAdjFile.Location = new System.Drawing.Point(120, 24);
			this.tbxPriorAdjFile.Name = "tbxPriorAdjFile";
			this.tbxPriorAdjFile.Size = new System.Drawing.Size(280, 20);
			this.tbxPriorAdjFile.TabIndex = 1;
			this.tbxPriorAdjFile.Text = "";
			this.tbxPriorAdjFile.TextChanged += new System.EventHandler(this.tbxPriorAdjFile_TextChanged);
			// 
			// btnBrowsePriorAdjFile
			// 
			this.btnBrowsePriorAdjFile.AccessibleName = "browse for prior adjustment file";
			this.btnBrowsePriorAdjFile.Location = new System.Drawing.Point(416, 24);
			this.btnBrowsePriorAdjFile.Name = "btnBrowsePriorAdjFile";
			this.btnBrowsePriorAdjFile.Size = new System.Drawing.Size(80, 24);
			this.btnBrowsePriorAdjFile.TabIndex = 2;
			this.btnBrowsePriorAdjFile.Text = "&Browse";
			this.btnBrowsePriorAdjFile.Click += new System.EventHandler(this.btnBrowsePriorAdjFile_Click);
			// 
			// lblMode
			// 
			this.lblMode.Enabled = false;
			this.lblMode.Location = new System.Drawing.Point(56, 136);
			this.lblMode.Name = "lblMode";
			this.lblMode.Size = new System.Drawing.Size(56, 16);
			this.lblMode.TabIndex = 7;
			this.lblMode.Text = "&Mode";
			this.lblMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxPriorAdjFileMode
			// 
			this.cbxPriorAdjFileMode.AccessibleName = "Mode";
			this.cbxPriorAdjFileMode.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
			this.cbxPriorAdjFileMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxPriorAdjFileMode.Enabled = false;
			this.cbxPriorAdjFileMode.Items.AddRange(new object[] {
																	 "Factors are percents",
																	 "Factors are ratios",
																	 "Subtract factors from series"});
			this.cbxPriorAdjFileMode.Location = new System.Drawing.Point(120, 136);
			this.cbxPriorAdjFileMode.Name = "cbxPriorAdjFileMode";
			this.cbxPriorAdjFileMode.Size = new System.Drawing.Size(280, 21);
			this.cbxPriorAdjFileMode.TabIndex = 8;
			// 
			// lblPriorAdjWarning
			// 
			this.lblPriorAdjWarning.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblPriorAdjWarning.CausesValidation = false;
			this.lblPriorAdjWarning.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.lblPriorAdjWarning.Location = new System.Drawing.Point(120, 160);
			this.lblPriorAdjWarning.Multiline = true;
			this.lblPriorAdjWarning.Name = "lblPriorAdjWarning";
			this.lblPriorAdjWarning.ReadOnly = true;
			this.lblPriorAdjWarning.Size = new System.Drawing.Size(344, 80);
			this.lblPriorAdjWarning.TabIndex = 9;
			this.lblPriorAdjWarning.Text = "Ratio or percent factors can only be used with log-transformed data, and subtract" +
				"ed factors with no transformation. The program will set this transformation mode" +
				" regardless of your choice on the Prior Adjustments tab.";
			this.lblPriorAdjWarning.Visible = false;
			// 
			// TabPriorAdjFile
			// 
			this.Controls.Add(this.lblPriorAdjWarning);
			this.Controls.Add(this.cbxPriorAdjFileMode);
			this.Controls.Add(this.lblMode);
			this.Controls.Add(this.btnBrowsePriorAdjFile);
			this.Controls.Add(this.tbxPriorAdjFile);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lblPriorAdjFileFormat);
			this.Controls.Add(this.cbxPriorAdjFileFormat);
			this.Controls.Add(this.lblPriorAdjFileNameStart);
			this.Controls.Add(this.tbxPriorAdjFileNameStart);
			this.Name = "TabPriorAdjFile";
			this.Size = new System.Drawing.Size(504, 304);
			this.ResumeLayout(false);
		}
		#endregion

		private void cbxPriorAdjFileFormat_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// For formats that take neither a name nor a start, the box is disabled but its text
			// is kept.
			if (cbxPriorAdjFileFormat.Text == "Datevalue" ||
				cbxPriorAdjFileFormat.Text == "x12save" ||
				cbxPriorAdjFileFormat.Text == "tramo")
			{
				this.lblPriorAdjFileNameStart.Text = "Name/Start";
				this.lblPriorAdjFileNameStart.Enabled = false;
				this.tbxPriorAdjFileNameStart.Enabled = false;
				this.tbxPriorAdjFileNameStart.AccessibleName = this.lblPriorAdjFileNameStart.Text;
			}
			else if (cbxPriorAdjFileFormat.Text == "1L" ||
				cbxPriorAdjFileFormat.Text == "2L" ||
				cbxPriorAdjFileFormat.Text == "2L2" ||
				cbxPriorAdjFileFormat.Text == "1R" ||
				cbxPriorAdjFileFormat.Text == "2R")
			{
				this.lblPriorAdjFileNameStart.Text = "&Name";
				this.lblPriorAdjFileNameStart.Enabled = true; 
				this.tbxPriorAdjFileNameStart.Enabled = true;
				this.tbxPriorAdjFileNameStart.AccessibleName = this.lblPriorAdjFileNameStart.Text;
			} 
			else if (cbxPriorAdjFileFormat.Text == "free")
			{
				this.lblPriorAdjFileNameStart.Text = "&Start";
				this.lblPriorAdjFileNameStart.Enabled = true; 
				this.tbxPriorAdjFileNameStart.Enabled = true;
				this.tbxPriorAdjFileNameStart.AccessibleName = this.lblPriorAdjFileNameStart.Text;
			}
 		}

		private void btnBrowsePriorAdjFile_Click(object sender, System.EventArgs e)
		{
			if (tbxPriorAdjFile.Text.Length > 0)
			{
				try
				{
					System.IO.FileInfo f = new System.IO.FileInfo(tbxPriorAdjFile.Text);
					if (f.Exists)
					{
						// The dialog opens in the folder of the existing file and preselects it; a
						// path without a backslash makes Substring throw, and the catch then opens
						// the dialog without these presets.
						string surl = tbxPriorAdjFile.Text.Substring(0,tbxPriorAdjFile.Text.LastIndexOf(@"\"));
						openFileDialog1.InitialDirectory = surl;
						openFileDialog1.FileName = tbxPriorAdjFile.Text;
					}
				}
				catch
				{
				}
			}  
			
			openFileDialog1.Filter =
				"dat files (*.dat)|*.dat|txt files (*.txt)|*.txt|All files (*.*)|*.*" ;
			// FilterIndex is 1-based, so the dialog starts with the .dat filter.
			openFileDialog1.FilterIndex = 1 ;
					
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				// Setting the text raises TextChanged, which enables the controls when the chosen
				// file exists.
				tbxPriorAdjFile.Text = openFileDialog1.FileName;
			}
		}

		private void tbxPriorAdjFile_TextChanged(object sender, System.EventArgs e)
		{
			if (tbxPriorAdjFile.Text.Length > 0)
			{
				try
				{
					// A path FileInfo cannot accept makes it throw, and the catch treats that like
					// a missing file.
					System.IO.FileInfo f = new System.IO.FileInfo(tbxPriorAdjFile.Text.Trim());
					if (f.Exists)
					{
						EnablePriorAdjControls(true);
					}
					else
					{
						EnablePriorAdjControls(false);
					}
				}
				catch 
				{
					EnablePriorAdjControls(false);
				}
			}
			else
			{
				EnablePriorAdjControls(false);
			}
		}

		private void EnablePriorAdjControls(bool bYN)
		{
			lblMode.Enabled = bYN;
			lblPriorAdjFileFormat.Enabled = bYN;
			// The name or start field starts disabled; the current format reopens it when it needs
			// it and a file is given.
			lblPriorAdjFileNameStart.Enabled = false;
			cbxPriorAdjFileFormat.Enabled = bYN;
			cbxPriorAdjFileMode.Enabled = bYN;
			tbxPriorAdjFileNameStart.Enabled = false;
			lblPriorAdjWarning.Visible = bYN;
			if (bYN)
				cbxPriorAdjFileFormat_SelectedIndexChanged(this, System.EventArgs.Empty);
		}

		/// <summary>
		/// Accepts year.period dates: the part before the first dot must parse as an integer of at
		/// most four characters, and the period must be a three-letter month abbreviation in any
		/// case or a one- or two-digit number from 1 to 12. For example "1990.jan" and "1990.01"
		/// pass, while "1990.13", "1990.janu" and "1990" fail.
		/// </summary>
		internal static bool IsX12Date(string sDate)
		{
			sDate = sDate.Trim();
			if (sDate.IndexOf(".") < 0)
				return false;
			// Any further dot stays in the cycle part, so "1990.1.2" fails on its three-character
			// cycle "1.2".
			string sdate = sDate.Substring(0, sDate.IndexOf("."));
			string cycle = sDate.Substring(sDate.IndexOf(".")+1);

			// are there any blanks? ... that would be bad
			if (sdate.IndexOf(" ") > -1 || cycle.IndexOf(" ") > -1)
				return false;

			if (cycle.Length == 3) // short-form for cycle used; make sure it is a legit value
			{
				switch (cycle.ToLower())
				{
					case "jan" :	break;
					case "jun" :	break;
					case "dec" :	break;
					case "feb" :	break;
					case "mar" :	break;
					case "apr" :	break;
					case "may" :	break;
					case "jul" :	break;
					case "aug" :	break;
					case "sep" :	break;
					case "oct" :	break;
					case "nov" :	break;
					default :
						return false;
				}
			}
			else if (cycle.Length == 2 || cycle.Length == 1)
			{
				try
				{
					int i = Int32.Parse(cycle);
					if (i < 1 || i > 12)
						return false;
				}
				catch 
				{ 
					return false;
				}
			}
			else return false;

			// see if date is a valid number
			if (sdate.Length > 4)
				return false;
			try
			{
				// Parsed only to test the year; the value is discarded, so any integer of up to
				// four characters passes.
				int i = Int32.Parse(sdate);
			}
			catch
			{ 
				return false;
			}

			return true;

		}
	}
}
