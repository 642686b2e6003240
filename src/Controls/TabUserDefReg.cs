/*
 * Gathers a user regressor file with its format, start, names, types and two check boxes, and
 * hands them out through read-only properties. Changing the file text runs
 * tbxUserRegFile_TextChanged, which enables the other fields only while the trimmed text names an
 * existing file. The file, format and AIC handlers all end in EnableStartAndHardcode, which sets
 * the start and hard-code boxes from the current state of the boxes they depend on.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Controls
{
	/// <summary>
	/// User Regressors tab: a regressor file with its format, start date, names and types, and
	/// whether the regressors take part in the AIC test.
	/// </summary>
	public class TabUserDefReg : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label lblUserRegFile;
		private System.Windows.Forms.TextBox tbxUserRegFile;
		private System.Windows.Forms.Button btnBrowseUserRegFile;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.Label lblUserRegFormat;
		private System.Windows.Forms.ComboBox cbxUserRegFormat;
		private System.Windows.Forms.Label lblUserRegStart;
		private System.Windows.Forms.TextBox tbxUserRegStart;
		private System.Windows.Forms.Label lblUserRegNames;
		private System.Windows.Forms.TextBox tbxUserRegNames;
		private System.Windows.Forms.Label lblUserRegTypes;
		private System.Windows.Forms.TextBox tbxUserRegTypes;
		private System.Windows.Forms.CheckBox cbxUserRegAIC;
		private System.Windows.Forms.CheckBox cbxUserRegAICHC;
		private System.ComponentModel.Container components = null;

		public TabUserDefReg()
		{
			// The format box exists only after InitializeComponent, so its items must be added
			// after this call.
			InitializeComponent();

			// FrmNewSpec copies the start date only for the "free" and "Fortran" items.
			cbxUserRegFormat.Items.AddRange(new object[]{"Datevalue", "free", "tramo", "x12save", "Fortran"});
			// This fires SelectedIndexChanged, but the designer left the format box disabled, so
			// the start box stays disabled.
			cbxUserRegFormat.SelectedIndex = 0;
		}

		public void SetDefaultOptions(string file, string format, string start, string names, string types, bool userAicTest, bool hardcodeUserAic)
		{
			// The file text is set first: its TextChanged handler sets which fields are enabled
			// before the format change below runs EnableStartAndHardcode again.
			tbxUserRegFile.Text = file;
			// Matching ignores case; an unknown or empty format selects "Datevalue".
			cbxUserRegFormat.SelectedIndex = Math.Max(0, cbxUserRegFormat.FindStringExact(format));
			tbxUserRegStart.Text = start;
			tbxUserRegNames.Text = names;
			tbxUserRegTypes.Text = types;
			cbxUserRegAIC.Checked = userAicTest;
			cbxUserRegAICHC.Checked = hardcodeUserAic;
		}

		/// <summary>
		/// The enabled state is computed only when the file text changes, so a file removed after
		/// that still reports true.
		/// </summary>
		public bool UserReg
		{
			// The format box is enabled only while the file box names an existing file.
			get { return cbxUserRegFormat.Enabled; }
		}

		/// <summary>
		/// Returned even when the file does not exist; UserReg tells whether it did at the last
		/// text change.
		/// </summary>
		public string DataForUserReg
		{
			get { return tbxUserRegFile.Text.Trim(); }
		}

		public string UserRegFormat
		{
			// The list is a drop-down list, so this is always one of the five items added in the
			// constructor.
			get { return cbxUserRegFormat.Text; }
		}

		public string UserRegStart
		{
			// A start that does not parse as year.period is sent as "", as on the prior adjustment file tab.
			get { return TabPriorAdjFile.IsX12Date(tbxUserRegStart.Text.Trim()) ? tbxUserRegStart.Text.Trim() : ""; }
		}

		public string UserRegNames
		{
			get { return tbxUserRegNames.Text.Trim(); }
		}

		public string UserRegTypes
		{
			get { return tbxUserRegTypes.Text.Trim(); }
		}

		public bool UserRegAICTest
		{
			get { return cbxUserRegAIC.Checked; }
		}

		public bool UserRegHardcodeAICTest
		{
			// A checked hard-code box counts only while the AIC test box is checked.
			get { return cbxUserRegAICHC.Checked && cbxUserRegAIC.Checked; }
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
		private void InitializeComponent()
		{
			this.lblUserRegFile = new System.Windows.Forms.Label();
			this.tbxUserRegFile = new System.Windows.Forms.TextBox();
			this.btnBrowseUserRegFile = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.lblUserRegFormat = new System.Windows.Forms.Label();
			this.cbxUserRegFormat = new System.Windows.Forms.ComboBox();
			this.lblUserRegStart = new System.Windows.Forms.Label();
			this.tbxUserRegStart = new System.Windows.Forms.TextBox();
			this.lblUserRegNames = new System.Windows.Forms.Label();
			this.tbxUserRegNames = new System.Windows.Forms.TextBox();
			this.lblUserRegTypes = new System.Windows.Forms.Label();
			this.tbxUserRegTypes = new System.Windows.Forms.TextBox();
			this.cbxUserRegAIC = new System.Windows.Forms.CheckBox();
			this.cbxUserRegAICHC = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// lblUserRegFile
			// 
			this.lblUserRegFile.Location = new System.Drawing.Point(0, 24);
			this.lblUserRegFile.Name = "lblUserRegFile";
			this.lblUserRegFile.Size = new System.Drawing.Size(104, 24);
			this.lblUserRegFile.TabIndex = 0;
			this.lblUserRegFile.Text = "&Regressor file";
			this.lblUserRegFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbxUserRegFile
			// 
			this.tbxUserRegFile.AccessibleName = "User Regressor File";
			this.tbxUserRegFile.Location = new System.Drawing.Point(112, 24);
			this.tbxUserRegFile.Name = "tbxUserRegFile";
			this.tbxUserRegFile.Size = new System.Drawing.Size(248, 20);
			this.tbxUserRegFile.TabIndex = 1;
			this.tbxUserRegFile.TextChanged += new System.EventHandler(this.tbxUserRegFile_TextChanged);
			// 
			// btnBrowseUserRegFile
			// 
			this.btnBrowseUserRegFile.AccessibleName = "browse for user regressor file";
			this.btnBrowseUserRegFile.Location = new System.Drawing.Point(368, 24);
			this.btnBrowseUserRegFile.Name = "btnBrowseUserRegFile";
			this.btnBrowseUserRegFile.Size = new System.Drawing.Size(80, 24);
			this.btnBrowseUserRegFile.TabIndex = 2;
			this.btnBrowseUserRegFile.Text = "&Browse";
			this.btnBrowseUserRegFile.Click += new System.EventHandler(this.btnBrowseUserRegFile_Click);
			// 
			// lblUserRegFormat
			// 
			this.lblUserRegFormat.Enabled = false;
			this.lblUserRegFormat.Location = new System.Drawing.Point(0, 64);
			this.lblUserRegFormat.Name = "lblUserRegFormat";
			this.lblUserRegFormat.Size = new System.Drawing.Size(104, 24);
			this.lblUserRegFormat.TabIndex = 3;
			this.lblUserRegFormat.Text = "&Format";
			this.lblUserRegFormat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxUserRegFormat
			// 
			this.cbxUserRegFormat.AccessibleName = "Format";
			this.cbxUserRegFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxUserRegFormat.Enabled = false;
			this.cbxUserRegFormat.Location = new System.Drawing.Point(112, 64);
			this.cbxUserRegFormat.Name = "cbxUserRegFormat";
			this.cbxUserRegFormat.Size = new System.Drawing.Size(96, 21);
			this.cbxUserRegFormat.TabIndex = 4;
			this.cbxUserRegFormat.SelectedIndexChanged += new System.EventHandler(this.cbxUserRegFormat_SelectedIndexChanged);
			// 
			// lblUserRegStart
			// 
			this.lblUserRegStart.Enabled = false;
			this.lblUserRegStart.Location = new System.Drawing.Point(0, 96);
			this.lblUserRegStart.Name = "lblUserRegStart";
			this.lblUserRegStart.Size = new System.Drawing.Size(104, 24);
			this.lblUserRegStart.TabIndex = 5;
			this.lblUserRegStart.Text = "&Start";
			this.lblUserRegStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbxUserRegStart
			// 
			this.tbxUserRegStart.AccessibleName = "Start";
			this.tbxUserRegStart.Enabled = false;
			this.tbxUserRegStart.Location = new System.Drawing.Point(112, 96);
			this.tbxUserRegStart.Name = "tbxUserRegStart";
			this.tbxUserRegStart.Size = new System.Drawing.Size(96, 20);
			this.tbxUserRegStart.TabIndex = 6;
			// 
			// lblUserRegNames
			// 
			this.lblUserRegNames.Enabled = false;
			this.lblUserRegNames.Location = new System.Drawing.Point(0, 128);
			this.lblUserRegNames.Name = "lblUserRegNames";
			this.lblUserRegNames.Size = new System.Drawing.Size(104, 24);
			this.lblUserRegNames.TabIndex = 7;
			this.lblUserRegNames.Text = "&Names";
			this.lblUserRegNames.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbxUserRegNames
			// 
			this.tbxUserRegNames.AccessibleName = "Names, separated by spaces";
			this.tbxUserRegNames.Enabled = false;
			this.tbxUserRegNames.Location = new System.Drawing.Point(112, 128);
			this.tbxUserRegNames.Name = "tbxUserRegNames";
			this.tbxUserRegNames.Size = new System.Drawing.Size(248, 20);
			this.tbxUserRegNames.TabIndex = 8;
			// 
			// lblUserRegTypes
			// 
			this.lblUserRegTypes.Enabled = false;
			this.lblUserRegTypes.Location = new System.Drawing.Point(0, 160);
			this.lblUserRegTypes.Name = "lblUserRegTypes";
			this.lblUserRegTypes.Size = new System.Drawing.Size(104, 24);
			this.lblUserRegTypes.TabIndex = 9;
			this.lblUserRegTypes.Text = "&Types";
			this.lblUserRegTypes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbxUserRegTypes
			// 
			this.tbxUserRegTypes.AccessibleName = "Types, separated by spaces";
			this.tbxUserRegTypes.Enabled = false;
			this.tbxUserRegTypes.Location = new System.Drawing.Point(112, 160);
			this.tbxUserRegTypes.Name = "tbxUserRegTypes";
			this.tbxUserRegTypes.Size = new System.Drawing.Size(248, 20);
			this.tbxUserRegTypes.TabIndex = 10;
			// 
			// cbxUserRegAIC
			// 
			this.cbxUserRegAIC.Enabled = false;
			this.cbxUserRegAIC.Location = new System.Drawing.Point(112, 200);
			this.cbxUserRegAIC.Name = "cbxUserRegAIC";
			this.cbxUserRegAIC.Size = new System.Drawing.Size(248, 24);
			this.cbxUserRegAIC.TabIndex = 11;
			this.cbxUserRegAIC.Text = "&AIC test for user regressors";
			this.cbxUserRegAIC.CheckedChanged += new System.EventHandler(this.cbxUserRegAIC_CheckedChanged);
			// 
			// cbxUserRegAICHC
			// 
			this.cbxUserRegAICHC.Enabled = false;
			this.cbxUserRegAICHC.Location = new System.Drawing.Point(128, 224);
			this.cbxUserRegAICHC.Name = "cbxUserRegAICHC";
			this.cbxUserRegAICHC.Size = new System.Drawing.Size(232, 24);
			this.cbxUserRegAICHC.TabIndex = 12;
			this.cbxUserRegAICHC.Text = "&Hard-code the AIC test result";
			// 
			// TabUserDefReg
			// 
			this.Controls.Add(this.cbxUserRegAICHC);
			this.Controls.Add(this.cbxUserRegAIC);
			this.Controls.Add(this.tbxUserRegTypes);
			this.Controls.Add(this.lblUserRegTypes);
			this.Controls.Add(this.tbxUserRegNames);
			this.Controls.Add(this.lblUserRegNames);
			this.Controls.Add(this.tbxUserRegStart);
			this.Controls.Add(this.lblUserRegStart);
			this.Controls.Add(this.cbxUserRegFormat);
			this.Controls.Add(this.lblUserRegFormat);
			this.Controls.Add(this.btnBrowseUserRegFile);
			this.Controls.Add(this.tbxUserRegFile);
			this.Controls.Add(this.lblUserRegFile);
			this.Name = "TabUserDefReg";
			this.Size = new System.Drawing.Size(456, 400);
			this.ResumeLayout(false);
		}
		#endregion

		private void btnBrowseUserRegFile_Click(object sender, System.EventArgs e)
		{
			// The dialog starts in the current file's folder only when that file exists; otherwise
			// it keeps its own initial folder.
			if (System.IO.File.Exists(tbxUserRegFile.Text.Trim()))
			{
				openFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(tbxUserRegFile.Text.Trim());
			}
			openFileDialog1.Filter =
				"dat files (*.dat)|*.dat|txt files (*.txt)|*.txt|All files (*.*)|*.*" ;

			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				// Assigning the text runs tbxUserRegFile_TextChanged, which enables the other
				// fields for the chosen file.
				tbxUserRegFile.Text = openFileDialog1.FileName;
			}
		}

		private void tbxUserRegFile_TextChanged(object sender, System.EventArgs e)
		{
			// The path is trimmed before the check, so " C:\a.dat " counts when C:\a.dat exists.
			bool bYN = tbxUserRegFile.Text.Trim().Length > 0 && System.IO.File.Exists(tbxUserRegFile.Text.Trim());
			lblUserRegFormat.Enabled = bYN;
			cbxUserRegFormat.Enabled = bYN;
			lblUserRegNames.Enabled = bYN;
			tbxUserRegNames.Enabled = bYN;
			lblUserRegTypes.Enabled = bYN;
			tbxUserRegTypes.Enabled = bYN;
			cbxUserRegAIC.Enabled = bYN;
			// This call must come after the lines above, because it reads the enabled state of the
			// format and AIC boxes.
			EnableStartAndHardcode();
		}

		private void cbxUserRegFormat_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			EnableStartAndHardcode();
		}

		private void cbxUserRegAIC_CheckedChanged(object sender, System.EventArgs e)
		{
			EnableStartAndHardcode();
		}

		/// <summary>
		/// Only the free and Fortran formats take a start date; the hard-code box needs the AIC
		/// test.
		/// </summary>
		private void EnableStartAndHardcode()
		{
			// For example, an existing file with "free" enables the start box, while "tramo"
			// disables it. The comparison is case-sensitive against the item text.
			bool bStart = cbxUserRegFormat.Enabled &&
				(cbxUserRegFormat.Text == "free" || cbxUserRegFormat.Text == "Fortran");
			lblUserRegStart.Enabled = bStart;
			tbxUserRegStart.Enabled = bStart;
			// Disabling this box does not clear its check, which is why UserRegHardcodeAICTest
			// also tests the AIC box.
			cbxUserRegAICHC.Enabled = cbxUserRegAIC.Enabled && cbxUserRegAIC.Checked;
		}
	}
}
