/*
 * Lets the user pick a directory and sends chosen .udg diagnostic files to a shared
 * frmDiagSpreadsheet. Typing or browsing a directory runs tbxDirectory_TextChanged, which enables
 * the controls and sets the file-type combo. Changing the combo index runs
 * cbxExtension_SelectedIndexChanged, which refills the list with either .udg files or .mta/.dta
 * metafiles. On OK, summary mode joins the directory with each selected name. Metafile mode parses
 * the one selected metafile into alMetaFilesOut, one .udg path per line, and keeps only paths that
 * exist. Each resulting file goes to frmDiag.ProcessNewUDG, and then that form is shown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections;
namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	/// <summary>
	/// Dialog for choosing summary files or a metafile whose diagnostics are shown.
	/// </summary>
	public class FrmUdgList : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblDirectory;
		private System.Windows.Forms.TextBox tbxDirectory;
		private System.Windows.Forms.Button btnDirectory;
		private System.Windows.Forms.ComboBox cbxExtension;
		private System.Windows.Forms.ListBox lbxFiles;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnSelectAll;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Target form that receives every chosen file. The parameterless constructor creates its
		/// own with two empty strings.
		/// </summary>
		private frmDiagSpreadsheet frmDiag = null;
        /// <summary>
        /// Filled by ParseMetaFile and read by btnOK_Click. It is cleared at the start of each
        /// parse, so it only holds the most recent metafile's results.
        /// </summary>
        private ArrayList alMetaFilesOut = new ArrayList();
		public FrmUdgList()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			frmDiag = new frmDiagSpreadsheet("", "");
		}
		/// <summary>
		/// The initial directory is applied only if it exists, and an invalid path is swallowed.
		/// Setting the text fires tbxDirectory_TextChanged, which fills the list before the dialog
		/// appears.
		/// </summary>
		public FrmUdgList(frmDiagSpreadsheet pFrmDiag, string pInitDir)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			frmDiag = pFrmDiag;
			try
			{
				DirectoryInfo di = new DirectoryInfo(pInitDir);
				if (di.Exists) tbxDirectory.Text = pInitDir;
			}
			catch {}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUdgList));
			this.lblDirectory = new System.Windows.Forms.Label();
			this.tbxDirectory = new System.Windows.Forms.TextBox();
			this.btnDirectory = new System.Windows.Forms.Button();
			this.cbxExtension = new System.Windows.Forms.ComboBox();
			this.lbxFiles = new System.Windows.Forms.ListBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnSelectAll = new System.Windows.Forms.Button();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.SuspendLayout();
			// 
			// lblDirectory
			// 
			this.lblDirectory.Location = new System.Drawing.Point(16, 24);
			this.lblDirectory.Name = "lblDirectory";
			this.lblDirectory.Size = new System.Drawing.Size(160, 16);
			this.lblDirectory.TabIndex = 0;
			this.lblDirectory.Text = "Summary file &directory";
			// 
			// tbxDirectory
			// 
			this.tbxDirectory.AccessibleName = "Directory of summary files or metafile";
			this.tbxDirectory.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxDirectory.Location = new System.Drawing.Point(16, 40);
			this.tbxDirectory.Name = "tbxDirectory";
			this.tbxDirectory.Size = new System.Drawing.Size(288, 20);
			this.tbxDirectory.TabIndex = 1;
			this.tbxDirectory.TextChanged += new System.EventHandler(this.tbxDirectory_TextChanged);
			// 
			// btnDirectory
			// 
			this.btnDirectory.AccessibleName = "Browse for directory";
			this.btnDirectory.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnDirectory.Location = new System.Drawing.Point(312, 40);
			this.btnDirectory.Name = "btnDirectory";
			this.btnDirectory.Size = new System.Drawing.Size(75, 23);
			this.btnDirectory.TabIndex = 2;
			this.btnDirectory.Text = "&Browse";
			this.btnDirectory.Click += new System.EventHandler(this.btnDirectory_Click);
			// 
			// cbxExtension
			// 
			this.cbxExtension.AccessibleName = "Type of files";
			this.cbxExtension.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
			this.cbxExtension.Enabled = false;
			this.cbxExtension.Items.AddRange(new object[] {
															  "Summary files",
															  "Metafile"});
			this.cbxExtension.Location = new System.Drawing.Point(16, 88);
			this.cbxExtension.Name = "cbxExtension";
			this.cbxExtension.Size = new System.Drawing.Size(200, 21);
			this.cbxExtension.TabIndex = 3;
			this.cbxExtension.Text = "File type:";
			this.cbxExtension.SelectedIndexChanged += new System.EventHandler(this.cbxExtension_SelectedIndexChanged);
			// 
			// lbxFiles
			// 
			this.lbxFiles.AccessibleName = "List of available files";
			this.lbxFiles.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
			this.lbxFiles.Enabled = false;
			this.lbxFiles.Location = new System.Drawing.Point(16, 112);
			this.lbxFiles.Name = "lbxFiles";
			this.lbxFiles.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lbxFiles.Size = new System.Drawing.Size(200, 186);
			this.lbxFiles.TabIndex = 4;
			this.lbxFiles.SelectedIndexChanged += new System.EventHandler(this.lbxFiles_SelectedIndexChanged);
			// 
			// btnOK
			// 
			this.btnOK.AccessibleName = "Okay";
			this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnOK.Enabled = false;
			this.btnOK.Location = new System.Drawing.Point(296, 256);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(88, 32);
			this.btnOK.TabIndex = 6;
			this.btnOK.Text = "&OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnClose
			// 
			this.btnClose.AccessibleName = "Close";
			this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnClose.Location = new System.Drawing.Point(296, 296);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(88, 32);
			this.btnClose.TabIndex = 7;
			this.btnClose.Text = "&Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnSelectAll
			// 
			this.btnSelectAll.AccessibleName = "Select all files in directory";
			this.btnSelectAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSelectAll.Enabled = false;
			this.btnSelectAll.Location = new System.Drawing.Point(72, 304);
			this.btnSelectAll.Name = "btnSelectAll";
			this.btnSelectAll.Size = new System.Drawing.Size(75, 23);
			this.btnSelectAll.TabIndex = 5;
			this.btnSelectAll.Text = "Select &all";
			this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
			// 
			// FrmUdgList
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(424, 350);
			this.Controls.Add(this.btnSelectAll);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lbxFiles);
			this.Controls.Add(this.cbxExtension);
			this.Controls.Add(this.btnDirectory);
			this.Controls.Add(this.tbxDirectory);
			this.Controls.Add(this.lblDirectory);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmUdgList";
			this.Text = "View Diagnostics";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		/// <summary>
		/// Shows a message and returns false if the file is missing, cannot be checked, or any line
		/// throws. Reading stops at end of file or at the first empty line. Each line read adds one
		/// path ending in .udg.
		/// </summary>
		private bool ParseMetaFile(string pMetaFile, bool isDTA)
		{
			//
			// minimal check to see that input metafile exists
			//
			alMetaFilesOut.Clear();
			try
			{
				FileInfo fi = new FileInfo(pMetaFile);
				if (! fi.Exists) 
				{
					MessageBox.Show("Metafile " + pMetaFile + " does not exist.");
					return false;
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Cannot read metafile " + pMetaFile);
				return false;
			}

			//
			// pass through the metafile, parsing out each order
			//
			string cmdt = "";
			string infile = "";
			string path = "";
			string tempBuf;
			// The metafile's own directory with a trailing backslash, used when a line gives no
			// directory. If the path has no backslash, LastIndexOf gives -1, +1 gives 0, and this
			// is empty.
			string backslash = pMetaFile.Substring(0,pMetaFile.LastIndexOf("\\")+1);
			
			int lineNum = 1;
            using(StreamReader rdr = new StreamReader(pMetaFile))
			{
				try
				{
					string metaFileLine = rdr.ReadLine();
					while (metaFileLine != null && metaFileLine != "")
					{
						metaFileLine = metaFileLine.Trim();
						// A line with no space is one file name. Both cmdt and infile take its
						// last segment, e.g. C:\data\a.dta gives "a.dta" with path "C:\data\".
						if (metaFileLine.IndexOf(" ")==-1)
						{
							//no spaces, and no file names have spaces, so just simple file line 
							metaFileLine = metaFileLine.Replace("\"","");
							if (metaFileLine.IndexOf("\\")>-1)
							{
								cmdt=metaFileLine.Substring(metaFileLine.LastIndexOf("\\")+1);
								infile = cmdt;
								path = metaFileLine.Substring(0,metaFileLine.LastIndexOf("\\")+1);
							}
							else
							{
								cmdt = metaFileLine;
								infile = metaFileLine;
								path = backslash;
							}
						}
						else if (metaFileLine.StartsWith("\""))
						{
							//start with quote
							tempBuf = metaFileLine.Substring(0,metaFileLine.IndexOf("\"",1)+1);
							// tempBuf is the first quoted token, quotes included, found by
							// searching for the closing quote from index 1. If it equals the whole
							// line, there is only one name.
							if (tempBuf.Equals(metaFileLine))
							{
								// name and file out with no options
								tempBuf = tempBuf.Replace("\"","");
								if (tempBuf.IndexOf("\\")>-1)
								{
									cmdt=tempBuf.Substring(tempBuf.LastIndexOf("\\")+1);
									infile = cmdt;
									path = tempBuf.Substring(0,tempBuf.LastIndexOf("\\")+1);
								}
								else
								{
									cmdt = tempBuf;
									infile = tempBuf;
									path = backslash;
								}
							}
							else
							{
								//name, file
								string ofBuf = metaFileLine.Remove(0,tempBuf.Length).Trim();
								// A second field follows the quoted name. Its directory and name
								// become path and infile, while cmdt comes from the quoted first
								// field; e.g. "in.dta" C:\o\res gives infile "res" and path
								// "C:\o\".
								ofBuf  = ofBuf.Replace("\"","");
								tempBuf  = tempBuf.Replace("\"","");
								if (tempBuf.IndexOf("\\")>-1)
								{
									cmdt=tempBuf.Substring(tempBuf.LastIndexOf("\\")+1);
								}
								else
								{
									cmdt = tempBuf;
								}

								if (ofBuf.IndexOf("\\")>-1)
								{
									infile=ofBuf.Substring(ofBuf.LastIndexOf("\\")+1);
									path= ofBuf.Substring(0,ofBuf.LastIndexOf("\\")+1);
								}
								else
								{
									infile=ofBuf;
									path= backslash;
								}
							}
						}
						else
						{
							//just name, file lines
							string tmp1 = metaFileLine.Substring(0,metaFileLine.IndexOf(" ")+1).TrimEnd(new char[] {} );
							// tmp1 is the text before the first space; TrimEnd with an empty array
							// trims whitespace. tmp2 is everything after that space. For example,
							// a.dta out\x gives infile "x" and path "out\".
							string tmp2 = metaFileLine.Substring(metaFileLine.IndexOf(" ")).Trim();

              tmp2 = tmp2.Replace("\"", "");
							if (tmp1.IndexOf("\\")>-1)
							{
								cmdt=tmp1.Substring(tmp1.LastIndexOf("\\")+1);
							}
							else
							{
								cmdt = tmp1;
							}

							if (tmp2.IndexOf("\\")>-1)
							{
								infile=tmp2.Substring(tmp2.LastIndexOf("\\")+1);
								path= tmp2.Substring(0,tmp2.LastIndexOf("\\")+1);
							}
							else
							{
								infile=tmp2;
								path= backslash;
							}
						}

						// For .dta metafiles, infile's last extension is dropped, so x.dta becomes
						// x.udg. Otherwise .udg is appended to infile as it stands.
						if (isDTA)
						{ //strip the .dta out of the cmdt
							cmdt = cmdt.Substring(0,cmdt.LastIndexOf("."));
							if (infile.IndexOf(".")>-1) infile = infile.Substring(0,infile.LastIndexOf("."));
						}
						// Existence is not checked here; btnOK_Click filters out missing files.
						alMetaFilesOut.Add(path+infile+".udg");

						// Read the next line.
						metaFileLine = rdr.ReadLine();
						lineNum++;
					}
				}

				catch
				{
					// lineNum starts at 1 and rises after each line, so this names the line being
					// processed when the exception occurred.
					MessageBox.Show("There was a problem reading line " + lineNum + " of your metafile.");
					return false;
				}
      }
			return true;
		}
    /// <summary>
    /// The browser starts at the typed directory when it exists. Accepting writes the path back,
    /// which fires tbxDirectory_TextChanged.
    /// </summary>
    private void btnDirectory_Click(object sender, System.EventArgs e)
		{
			try
			{
				DirectoryInfo di = new DirectoryInfo(tbxDirectory.Text);
				if (di.Exists)
				{
					folderBrowserDialog1.SelectedPath = di.FullName;
				}
			}
			catch
			{
			}
			if (folderBrowserDialog1.ShowDialog()==DialogResult.OK)
			{
				tbxDirectory.Text = folderBrowserDialog1.SelectedPath;
			}
		}
    /// <summary>
    /// Only meaningful in summary mode; the metafile list uses single selection.
    /// </summary>
    private void btnSelectAll_Click(object sender, System.EventArgs e)
		{
			for (int i=0;i<lbxFiles.Items.Count;i++)
			{
				lbxFiles.SetSelected(i,true);
			}
		}
    private void btnClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}
    private void btnOK_Click(object sender, System.EventArgs e)
		{
			//
			// Use selected items to show diagnostic spreadsheets
			//
			
			FileInfo[] fi;
			string diagDirectory = tbxDirectory.Text;
			// A trailing backslash is needed so list names can be appended directly to the
			// directory.
			if (! diagDirectory.EndsWith("\\")) diagDirectory += "\\";
			// Index 0 means summary files: one FileInfo per selected item, in SelectedIndices
			// order.
			if (cbxExtension.SelectedIndex == 0)
			{
				//
				// collect fileinfo based on selected .udg files
				//
				fi = new FileInfo[lbxFiles.SelectedIndices.Count];
        for (int i = 0; i < lbxFiles.SelectedIndices.Count; i++)
				{
					FileInfo f = new FileInfo(diagDirectory + lbxFiles.Items[lbxFiles.SelectedIndices[i]]);
					fi[i] = f;
				}
			}
			else
			{	// use metadata file to resolve file name
				bool isDTA = false;
				// Metafile mode reads only SelectedItem. Its extension is compared
				// case-insensitively to decide whether .dta stripping applies.
				string l = lbxFiles.SelectedItem.ToString();
				if (l.Substring(l.LastIndexOf(".")).ToLower().Equals(".dta"))
				{
					isDTA = true;
				}
				ParseMetaFile(diagDirectory + lbxFiles.SelectedItem, isDTA);
				if (alMetaFilesOut.Count > 0)
				{
					// The array is sized for every entry, but only existing files are packed from
					// the start. Trailing slots stay null, and the loop below skips them.
					fi = new FileInfo[alMetaFilesOut.Count];
					int j = 0;
					for (int i = 0; i <  alMetaFilesOut.Count; i++)
					{
						FileInfo f = new FileInfo((string) alMetaFilesOut[i]);
						if (f.Exists)
						{
							fi[j] = f;
							j++;
						}
					}
				}
				else
				{
					fi = null;
				}
			}
			if (fi != null && fi.Length > 0)
			{
				for (int i = 0; i < fi.Length; i++)
				{
					if (fi[i] != null)
					{
						frmDiag.ProcessNewUDG(fi[i].FullName, "");
					}
				}
				// Show is reached whenever the array is non-empty, even if every slot is null.
				frmDiag.Show();
			}
			// Clearing the selection fires lbxFiles_SelectedIndexChanged, which disables OK until
			// a new choice is made.
			lbxFiles.ClearSelected();
		}
    /// <summary>
    /// Rebuilds control state for the typed directory. When .udg files exist, the list is enabled
    /// and the combo is set to 0. When metafiles also exist, the combo is enabled so the user can
    /// switch. When only metafiles exist, the combo is forced to 1 and disabled. A missing
    /// directory or any exception disables everything except Browse and Close.
    /// </summary>
    private void tbxDirectory_TextChanged(object sender, System.EventArgs e)
		{
			//
			// Determine extension
			//
			try
			{
				DirectoryInfo di = new DirectoryInfo(tbxDirectory.Text);
				if (di.Exists)
				{
					lbxFiles.Enabled = false;
					lbxFiles.Items.Clear();
					btnOK.Enabled = false;

					//
					// get udg files, if there are any enable lbxFiles to select them
					//
					FileInfo[] fi = di.GetFiles("*.udg");
					if (fi.Length > 0)
					{
						lbxFiles.Enabled = true;
						btnSelectAll.Enabled = true;
						// Setting the index fires cbxExtension_SelectedIndexChanged only when the
						// value changes. The loop below fills the list either way.
						cbxExtension.SelectedIndex = 0;
						lbxFiles.Items.Clear();
						for (int i = 0; i < fi.Length; i++)
						{
							lbxFiles.Items.Add(fi[i].Name);
						}
					}

					//
					// get mta or dta files for the cbxExt option of file.  then combine and find out which to show in lbx
					//
					FileInfo[] fi2 = di.GetFiles("*.mta");
					FileInfo[] fi3 = di.GetFiles("*.dta");
					// .mta files are listed before .dta files.
					fi = new FileInfo[fi2.Length + fi3.Length];
					fi2.CopyTo(fi,0);
					fi3.CopyTo(fi,fi2.Length);
					if (fi.Length > 0)
					{
						if (lbxFiles.Enabled)
						{  //previously has some .udg files

							cbxExtension.Enabled = true;
							cbxExtension.SelectedIndex = 0;

						}
						else
						{
							//did not have udg files so default to file
							lbxFiles.Enabled = true;
							// Index 1 fires the combo handler, which switches the list to single
							// selection.
							cbxExtension.SelectedIndex = 1;
							cbxExtension.Enabled = false;
							lbxFiles.Items.Clear();
							for (int i = 0; i < fi.Length; i++)
							{
								lbxFiles.Items.Add(fi[i].Name);
							}
						}
						btnSelectAll.Enabled = true;
					}
				}
				else
				{
					lbxFiles.Enabled = false;
					cbxExtension.Enabled = false;
					btnOK.Enabled = false;
					btnSelectAll.Enabled = false;
				}
			}
			catch
			{
				lbxFiles.Enabled = false;
				cbxExtension.Enabled = false;
				btnOK.Enabled = false;
				btnSelectAll.Enabled = false;
			}
		}
    /// <summary>
    /// Index 0 lists .udg files with multi-select. Index 1 lists metafiles with single select. Any
    /// other index, such as -1, just empties the list. No exception is caught here; calls from
    /// tbxDirectory_TextChanged run inside its try.
    /// </summary>
    private void cbxExtension_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//
			// determine which extension and fill lbxFiles , disable cbx
			//
			if (cbxExtension.SelectedIndex == 0) 
			{
				//
				// .udg default
				//
				DirectoryInfo di = new DirectoryInfo(tbxDirectory.Text);
				FileInfo[] fi = di.GetFiles("*.udg");
				lbxFiles.Items.Clear();
				for (int i = 0; i < fi.Length; i++)
				{
					lbxFiles.Items.Add(fi[i].Name);
				}
				lbxFiles.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
				btnSelectAll.Enabled = true;
			}
			else if (cbxExtension.SelectedIndex == 1) 	
			{
				//
				// use metadata file .mta .dta
				//

				DirectoryInfo di = new DirectoryInfo(tbxDirectory.Text);
				FileInfo[] fi2 = di.GetFiles("*.mta");
				FileInfo[] fi3 = di.GetFiles("*.dta");
				FileInfo[] fi =  new FileInfo[fi2.Length + fi3.Length];
				fi2.CopyTo(fi,0);
				fi3.CopyTo(fi,fi2.Length);
				lbxFiles.Items.Clear();
				for (int i = 0; i < fi.Length; i++)
				{
					lbxFiles.Items.Add(fi[i].Name);
				}
				// Single selection matches btnOK_Click, which parses only SelectedItem.
				lbxFiles.SelectionMode = System.Windows.Forms.SelectionMode.One;
				btnSelectAll.Enabled = false;

			}
			else
			{
				//
				// empty combo box
				//
				lbxFiles.Items.Clear(); 
			}
		}
    /// <summary>
    /// OK is usable only while at least one item is selected.
    /// </summary>
    private void lbxFiles_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (lbxFiles.SelectedIndices.Count > 0)
			{
				btnOK.Enabled = true;
			}
			else
			{
				btnOK.Enabled = false;
			}
		}
	}
}
