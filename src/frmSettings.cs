/*
 * A settings form for the X-13ARIMA-SEATS interface where the user picks the executable, the
 * initial data directory, the graph type and its program directory, the graphics path, the text
 * viewer, and which output files to open. The caller pushes current values in through the property
 * setters, which mostly write straight into controls, then shows the form. On Save, errorChecking
 * tests every field against the file system and copies accepted values into private fields, and
 * the form closes with DialogResult OK so the caller can read them back through the getters.
 * Problems are gathered into one message box and marked with icons beside field labels, and the
 * Validating handlers refresh those icons as the user edits. Java graphs need a java.exe, which
 * UpdateJava finds by scanning Java folders under Program Files or by asking the user.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	public class frmSettings : System.Windows.Forms.Form
	{
		/// <summary>
		/// errorChecking splits the executable path into an install folder and a lowercased file
		/// name. For C:\x13\x13as.exe these become C:\x13\ and x13as.exe.
		/// </summary>
		private string sInstallPath;
		private string sExe;
		private string sConverter;
		private string sHtmlOutput;
		/// <summary>
		/// These fields hold accepted values, and only errorChecking writes them. The getters of
		/// GraphicsPath, EditorProgram, GraphingProgram, X13GraphBatchDirectory and DefaultDataPath
		/// return them, and each stays null until a Save reaches its check.
		/// </summary>
		private string sGraphicsPath;
		private string sEditCommand;
		private string sHTMLDir;
		private string sGraphingProgram;
		private string sSASGraphingProgramDirectory;
		private string sDefaultDataPath;

		private System.Windows.Forms.Label lblX12exe;
		private System.Windows.Forms.Button btnX12exe;
		private System.Windows.Forms.Label lblGraphicsPath;
		private System.Windows.Forms.Button btnGraphicsPath;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.TextBox tbxX12exe;
		private System.Windows.Forms.TextBox tbxGraphicsPath;
		/// <summary>
		/// The X-13 browse button, the viewer browse button and UpdateJava all use this one dialog.
		/// InitialDirectory, Filter and RestoreDirectory set by one use carry over to the next.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		/// <summary>
		/// The graphics path, X-13-Graph directory and data path buttons share this dialog. When a
		/// box holds no existing folder, the dialog opens wherever it was last left.
		/// </summary>
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private System.Windows.Forms.ComboBox cbxGraphs;
		private System.Windows.Forms.Label lblGraphic;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnBrowseSASGraphicsProgramDirectory;
		private System.Windows.Forms.TextBox tbxSASGraphicsProgramDirectory;
		private System.Windows.Forms.Label lblSASGraphicsProgramDirectory;
		private System.Windows.Forms.Label lblDataPath;
		private System.Windows.Forms.Button btnBrowseDataPath;
		private System.Windows.Forms.TextBox tbxDefaultDataPath;
		/// <summary>
		/// Error icons are attached to the field labels, not the text boxes. A non-empty error
		/// string on a label is what the Validating handlers test before they recheck a field.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.Label lblOutputViewer;
		private System.Windows.Forms.TextBox tbxOutputViewer;
		private System.Windows.Forms.CheckBox chkOutputViewer;
		private System.Windows.Forms.Button btnBrowseOutputViewer;
		private System.Windows.Forms.NumericUpDown nudTime;
		private System.Windows.Forms.Label lblTime;
		private System.Windows.Forms.CheckBox chkTime;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.GroupBox grpOutput;
		private System.Windows.Forms.CheckBox chkError;
		private System.Windows.Forms.CheckBox chkScreenOutput;
		private System.Windows.Forms.CheckBox chkLog;
		private System.Windows.Forms.CheckBox chkOutput;
		private System.Windows.Forms.CheckBox chkColorComments;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The getter returns whatever is typed, checked or not, because it reads the text box
		/// directly. errorChecking only derives sInstallPath and sExe from this text.
		/// </summary>
		public string X12Executable
		{
			set
			{
				tbxX12exe.Text = value;
			}
			get
			{
				return tbxX12exe.Text;
			}
		}

		public string Converter
		{
			set
			{
				sConverter = value;
			}
			get
			{
				return sConverter;
			}
		}


		public string HtmlOutput
		{
			set
			{
				sHtmlOutput = value;
			}
			get
			{
				return sHtmlOutput;
			}
		}


		/// <summary>
		/// The setter fills the text box, but the getter returns sGraphicsPath, which only
		/// errorChecking sets. A value pushed in is therefore read back only after a Save has
		/// accepted it. X13GraphBatchDirectory and DefaultDataPath are split the same way.
		/// </summary>
		public string GraphicsPath
		{
			set
			{
				tbxGraphicsPath.Text = value;
			}
			get
			{
				return sGraphicsPath;
			}
		}


		public string HTMLDir
		{
			set
			{
				sHTMLDir = value;
			}
			get
			{
				return sHTMLDir;
			}
		}
		/// <summary>
		/// Holds the path of java.exe with its .exe ending removed, so c:\program
		/// files\java\jre8\bin\java.exe is kept as c:\program files\java\jre8\bin\java.
		/// errorChecking adds .exe back to test the file. An empty value means no Java is known
		/// yet.
		/// </summary>
		string sJavaHomePath="";

		public string JavaHomePath
		{
			set
			{
				// Only rooted paths are kept. Anything else leaves the current
				// path, possibly empty, in place, and that triggers a fresh search when Java
				// graphs are chosen.
				if (Path.IsPathRooted(value))
				{
					sJavaHomePath = value;
				}
			}
			get
			{
				return sJavaHomePath;
			}
		}

		/// <summary>
		/// 2 works as the off value. The TimeDiscrepancy setter ignores it, and errorChecking
		/// writes 2 whenever the time box is unticked or its value fails to parse.
		/// </summary>
		int x12time = 2;

		public int TimeDiscrepancy
		{
			set
			{
				// Any value other than 2 ticks chkTime and loads the spinner. chkTime stays
				// hidden, so that value is kept through the next Save. NumericUpDown throws for
				// values outside the spinner's range of -120 to 120.
				x12time = value;
				if (x12time != 2) 
				{
					chkTime.Checked = true;
					nudTime.Value = x12time;
				}
			}
			get
			{
				return x12time;
			}	
		}

		public string GraphingProgram
		{
			// The match ignores case and surrounding spaces: SAS selects index 0, JAVA selects
			// index 1, and any other text selects index 2, None. Setting SelectedIndex raises
			// cbxGraphs_SelectedIndexChanged, which enables or disables the X-13-Graph directory
			// controls. A null value throws on Trim.
			set
			{
				if (value.Trim().ToUpper().Equals("SAS"))
				{
					cbxGraphs.SelectedIndex = 0;
				}
				else if (value.Trim().ToUpper().Equals("JAVA"))
				{
					cbxGraphs.SelectedIndex = 1;
				}
				else
				{
					cbxGraphs.SelectedIndex = 2;
				}
			}
			// Returns SAS, JAVA or NONE as chosen by errorChecking. This can differ from the combo
			// box, because a Java choice falls back to NONE when no java.exe is found.
			get
			{
				return sGraphingProgram;
			}
		}		

		public string X13GraphBatchDirectory
		{
			set
			{
				tbxSASGraphicsProgramDirectory.Text = value;
			}
			// errorChecking normalises this value. A directory holding an appl subfolder keeps a
			// trailing backslash (D:\graph\), while a path typed as the appl folder itself is cut
			// back to its parent without one (D:\graph\appl becomes D:\graph).
			get
			{
				return sSASGraphingProgramDirectory;
			}
		}

		public string DefaultDataPath
		{
			set
			{
				tbxDefaultDataPath.Text = value;
			}
			get
			{
				return sDefaultDataPath;
			}
		}


		/// <summary>
		/// Specifies the program used to open text files; empty means the default viewer
		/// </summary>
		public string EditorProgram
		{
			// Null or empty ticks Use default viewer and locks the path box and browse button. Any
			// other value unticks the box and fills the path. A change in the tick also runs
			// chkOutputViewer_CheckedChanged, which toggles chkColorComments. The getter returns
			// sEditCommand, set only on Save, where empty again means the default viewer.
			set
			{
				if (value == null || value.Equals(""))
				{
					chkOutputViewer.Checked = true;
					tbxOutputViewer.Enabled = false;
					btnBrowseOutputViewer.Enabled = false;
				}
				else
				{
					chkOutputViewer.Checked = false;
					tbxOutputViewer.Enabled = true;
					tbxOutputViewer.Text = value;
					btnBrowseOutputViewer.Enabled = true;
				}
			}
			get
			{
				return sEditCommand;
			}
		}


		/// <summary>
		/// Specifies whether comments in spec files are colored
		/// </summary>
		public Boolean ColorComments
		{
			set
			{
				chkColorComments.Checked = value;
			}
			get
			{
				return chkColorComments.Checked;
			}
		}


		/// <summary>
		/// Specifies whether output file (.out) should be shown upon program run upon specification completion
		/// </summary>		
		public string ShowOutput
		{
			set
			{
				// Both y and i, in any case, tick the box. The getter only ever returns y or n, so
				// an i pushed in comes back as y. A null value throws on ToLower.
				if (value.ToLower().Equals("y") || value.ToLower().Equals("i"))
				{
					chkOutput.Checked = true;
				}
				else
				{
					chkOutput.Checked = false;
				}				
			}
			get
			{
				if (chkOutput.Checked)
				{
					return "y";
				}
				else
				{
					return "n";
				}
			}
		}


		/// <summary>
		/// Specifies whether log file (.log) should be shown upon program run upon specification completion
		/// </summary>	
		public string ShowLog
		{
			set
			{
				// Only y, in any case, ticks the box. Anything else, including i, clears it.
				if(value.ToLower().Equals("y"))
				{
					chkLog.Checked = true;
				}
				else
				{
					chkLog.Checked = false;
				}
			}

			get
			{
				if (chkLog.Checked)
				{
					return "y";
				}
				else
				{
					return "n";
				}
			}
		}


		/// <summary>
		/// Specifies whether error file (.err) for the specification file should be shown, when present.
		/// </summary>	
		public Boolean ShowError
		{
			set
			{
				chkError.Checked = value;
			}

			get
			{
				return chkError.Checked;
			}
		}

		/// <summary>
		/// Specifies whether screen output should be shown.
		/// </summary>	
		public Boolean ShowScreenOutput
		{
			set
			{
				chkScreenOutput.Checked = value;
			}
			get
			{
				return chkScreenOutput.Checked;
			}
		}
		public frmSettings()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The order of these items fixes indexes 0 = SAS, 1 = Java and 2 = None, which
			// GraphingProgram, cbxGraphs_SelectedIndexChanged and errorChecking all rely on.
			// GraphingProgram can only be set after this runs, since SelectedIndex on an empty
			// list throws.
			cbxGraphs.Items.Add("X-13-Graph SAS graphs");
			cbxGraphs.Items.Add("Win X-13 JAVA graphs");
			cbxGraphs.Items.Add("None");


		}

		/// <summary>
		/// Looks for a JRE and writes its java path, minus .exe, into sJavaHomePath. It leaves that
		/// field untouched when nothing is found or the user declines to browse. errorChecking
		/// calls it when the stored path is empty or no longer exists.
		/// </summary>
		public void UpdateJava()
		{
			DirectoryInfo dirJava;
			bool jreFound = false;
			DirectoryInfo[] dirs;

			// The first pass searches c:\program files\java. Each loop walks the subfolders from
			// last to first and stops at the first one whose name has the loop's prefix and that
			// holds bin\java.exe. The loops run from the 9 name patterns down to the 6 ones, and
			// once jreFound is set every later loop is skipped.
			dirJava = new DirectoryInfo(@"c:\program files\java");
			if (dirJava.Exists)
			{
				dirs = dirJava.GetDirectories();
				for (int i = dirs.Length - 1; i >= 0 && !jreFound; i--)
				{
					string sFileName;
					string sDirName = dirs[i].Name;

					if (sDirName.StartsWith("jre1.9") || sDirName.StartsWith("jre-1.9") || sDirName.StartsWith("jre9"))
					{
						sFileName = dirs[i].FullName + @"\bin\java.exe";
						if (new FileInfo(sFileName).Exists)
						{
							// Cutting the last four characters drops .exe, so
							// ...\jre8\bin\java.exe becomes ...\jre8\bin\java, the form
							// sJavaHomePath expects.
							sJavaHomePath = sFileName.Substring(0, sFileName.Length - 4);
							jreFound = true;
						}
					}
				}

				for (int i = dirs.Length - 1; i >= 0 && !jreFound; i--)
				{
					string sFileName;
					string sDirName = dirs[i].Name;

					if (sDirName.StartsWith("jre1.8") || sDirName.StartsWith("jre-1.8") || sDirName.StartsWith("jre8"))
					{
						sFileName = dirs[i].FullName + @"\bin\java.exe";
						if (new FileInfo(sFileName).Exists)
						{
							sJavaHomePath = sFileName.Substring(0, sFileName.Length - 4);
							jreFound = true;
						}
					}
				}

				for (int i = dirs.Length - 1; i >= 0 && !jreFound; i--)
				{
					string sFileName;
					string sDirName = dirs[i].Name;

					// The length test keeps Substring from throwing on folder names shorter than
					// six characters. The loops that use StartsWith need no such test.
					if (sDirName.Length > 5 && sDirName.Substring(0, 6).Equals("jre1.7"))
					{
						sFileName = dirs[i].FullName + @"\bin\java.exe";
						if (new FileInfo(sFileName).Exists)
						{
							sJavaHomePath = sFileName.Substring(0, sFileName.Length - 4);
							jreFound = true;
						}
					}
				}

				for (int i = dirs.Length - 1; i >= 0 && !jreFound; i--)
				{
					string sFileName;
					string sDirName = dirs[i].Name;

					if (sDirName.Length > 3 && sDirName.Substring(0, 4).Equals("jre7"))
					{
						sFileName = dirs[i].FullName + @"\bin\java.exe";
						if (new FileInfo(sFileName).Exists)
						{
							sJavaHomePath = sFileName.Substring(0, sFileName.Length - 4);
							jreFound = true;
						}
					}
				}

				for (int i = dirs.Length - 1; i >= 0 && !jreFound; i--)
				{
					string sFileName;
					string sDirName = dirs[i].Name;

					if (sDirName.Length > 5 && sDirName.Substring(0, 6).Equals("jre1.6"))
					{
						sFileName = dirs[i].FullName + @"\bin\java.exe";
						if (new FileInfo(sFileName).Exists)
						{
							sJavaHomePath = sFileName.Substring(0, sFileName.Length - 4);
							jreFound = true;
						}
					}
				}

				for (int i = dirs.Length - 1; i >= 0 && !jreFound; i--)
				{
					string sFileName;
					string sDirName = dirs[i].Name;

					if (sDirName.Length > 3 && sDirName.Substring(0, 4).Equals("jre6"))
					{
						sFileName = dirs[i].FullName + @"\bin\java.exe";
						if (new FileInfo(sFileName).Exists)
						{
							sJavaHomePath = sFileName.Substring(0, sFileName.Length - 4);
							jreFound = true;
						}
					}
				}
			}
			// The second pass searches the (x86) folder and runs only when the first pass found
			// nothing. Here jre1.9 and jre-1.9 get their own loop ahead of jre9, so such a folder
			// wins over a jre9 folder even when it is listed earlier.
			if (!jreFound)
			{
				dirJava = new DirectoryInfo(@"c:\program files (x86)\java");
				if (dirJava.Exists)
				{
					dirs = dirJava.GetDirectories();
					for (int i = dirs.Length - 1; i >= 0 && !jreFound; i--)
					{
						string sFileName;
						string sDirName = dirs[i].Name;

						if (sDirName.Length > 5)
						{
							if (sDirName.StartsWith("jre1.9") || sDirName.StartsWith("jre-1.9"))
							{
								sFileName = dirs[i].FullName + @"\bin\java.exe";
								if (new FileInfo(sFileName).Exists)
								{
									sJavaHomePath = sFileName.Substring(0, sFileName.Length - 4);
									jreFound = true;
								}
							}
						}
					}

					for (int i = dirs.Length - 1; i >= 0 && !jreFound; i--)
					{
						string sFileName;
						string sDirName = dirs[i].Name;

						if (sDirName.Length > 3 && sDirName.Substring(0, 4).Equals("jre9"))
						{
							sFileName = dirs[i].FullName + @"\bin\java.exe";
							if (new FileInfo(sFileName).Exists)
							{
								sJavaHomePath = sFileName.Substring(0, sFileName.Length - 4);
								jreFound = true;
							}
						}
					}

					for (int i = dirs.Length - 1; i >= 0 && !jreFound; i--)
					{
						string sFileName;
						string sDirName = dirs[i].Name;

						if (sDirName.Length > 5)
						{
							if (sDirName.StartsWith("jre1.8") || sDirName.StartsWith("jre-1.8"))
							{
								sFileName = dirs[i].FullName + @"\bin\java.exe";
								if (new FileInfo(sFileName).Exists)
								{
									sJavaHomePath = sFileName.Substring(0, sFileName.Length - 4);
									jreFound = true;
								}
							}
						}
					}

					for (int i = dirs.Length - 1; i >= 0 && !jreFound; i--)
					{
						string sFileName;
						string sDirName = dirs[i].Name;

						if (sDirName.Length > 3 && sDirName.Substring(0, 4).Equals("jre8"))
						{
							sFileName = dirs[i].FullName + @"\bin\java.exe";
							if (new FileInfo(sFileName).Exists)
							{
								sJavaHomePath = sFileName.Substring(0, sFileName.Length - 4);
								jreFound = true;
							}
						}
					}

					for (int i = dirs.Length - 1; i >= 0 && !jreFound; i--)
					{
						string sFileName;
						string sDirName = dirs[i].Name;

						if (sDirName.Length > 5 && sDirName.Substring(0, 6).Equals("jre1.7"))
						{
							sFileName = dirs[i].FullName + @"\bin\java.exe";
							if (new FileInfo(sFileName).Exists)
							{
								sJavaHomePath = sFileName.Substring(0, sFileName.Length - 4);
								jreFound = true;
							}
						}
					}

					for (int i = dirs.Length - 1; i >= 0 && !jreFound; i--)
					{
						string sFileName;
						string sDirName = dirs[i].Name;

						if (sDirName.Length > 3 && sDirName.Substring(0, 4).Equals("jre7"))
						{
							sFileName = dirs[i].FullName + @"\bin\java.exe";
							if (new FileInfo(sFileName).Exists)
							{
								sJavaHomePath = sFileName.Substring(0, sFileName.Length - 4);
								jreFound = true;
							}
						}
					}

					for (int i = dirs.Length - 1; i >= 0 && !jreFound; i--)
					{
						string sFileName;
						string sDirName = dirs[i].Name;

						if (sDirName.Length > 5 && sDirName.Substring(0, 6).Equals("jre1.6"))
						{
							sFileName = dirs[i].FullName + @"\bin\java.exe";
							if (new FileInfo(sFileName).Exists)
							{
								sJavaHomePath = sFileName.Substring(0, sFileName.Length - 4);
								jreFound = true;
							}
						}
					}

					for (int i = dirs.Length - 1; i >= 0 && !jreFound; i--)
					{
						string sFileName;
						string sDirName = dirs[i].Name;

						if (sDirName.Length > 3 && sDirName.Substring(0, 4).Equals("jre6"))
						{
							sFileName = dirs[i].FullName + @"\bin\java.exe";
							if (new FileInfo(sFileName).Exists)
							{
								sJavaHomePath = sFileName.Substring(0, sFileName.Length - 4);
								jreFound = true;
							}
						}
					}
				}
			}
            


			// When both passes fail, the user may browse for java.exe by hand. Declining leaves
			// sJavaHomePath as it was.
			if (!jreFound)
			{
				if (MessageBox.Show("Java cannot be found on this computer. The graphs will not be produced.\n\nIf Java is installed, press Yes to locate it. Look for the file java.exe, typically found in the /bin subdirectory of the Java program.\n\nLocate Java?", "Java Error", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
                    
                    DirectoryInfo x = new DirectoryInfo(@"c:\");
					if (x.Exists)
					{
						// The shared open dialog starts at c:\. Its filter is whatever a browse
						// button last set.
						openFileDialog1.InitialDirectory = x.FullName;
					}
					openFileDialog1.FileName = "";
					if(openFileDialog1.ShowDialog() == DialogResult.OK)
					{
						string sTestInput = openFileDialog1.FileName;
						// The test ignores case. Only the final dot is removed, so dots in folder
						// names do no harm, and the result has the same form the folder search
						// produces.
						if(sTestInput.ToLower().EndsWith("java.exe"))
						{
							sJavaHomePath = sTestInput.Substring(0, sTestInput.LastIndexOf("."));
						}
						else
						{
							// sJavaHomePath stays unchanged here, so errorChecking falls back to
							// NONE when it was empty.
							MessageBox.Show(sTestInput + " is not recognized as a Java program executable. Graphs will not be produced.");
						}
					}
				}
				
			}
		}




		/// <summary>
		/// Creates and places every control and wires each event handler. It starts Use default
		/// viewer, Output file, Log file and Color spec file comments ticked, and hides the time
		/// controls. The spinner gets a range of -120 to 120 and a start value of 30. BeginInit and
		/// EndInit around the error provider and spinner make their properties apply together.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
			this.lblX12exe = new System.Windows.Forms.Label();
			this.tbxX12exe = new System.Windows.Forms.TextBox();
			this.btnX12exe = new System.Windows.Forms.Button();
			this.lblGraphicsPath = new System.Windows.Forms.Label();
			this.tbxGraphicsPath = new System.Windows.Forms.TextBox();
			this.btnGraphicsPath = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.btnBrowseSASGraphicsProgramDirectory = new System.Windows.Forms.Button();
			this.tbxSASGraphicsProgramDirectory = new System.Windows.Forms.TextBox();
			this.lblSASGraphicsProgramDirectory = new System.Windows.Forms.Label();
			this.cbxGraphs = new System.Windows.Forms.ComboBox();
			this.lblGraphic = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.lblDataPath = new System.Windows.Forms.Label();
			this.tbxDefaultDataPath = new System.Windows.Forms.TextBox();
			this.btnBrowseDataPath = new System.Windows.Forms.Button();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.lblOutputViewer = new System.Windows.Forms.Label();
			this.tbxOutputViewer = new System.Windows.Forms.TextBox();
			this.chkOutputViewer = new System.Windows.Forms.CheckBox();
			this.btnBrowseOutputViewer = new System.Windows.Forms.Button();
			this.chkTime = new System.Windows.Forms.CheckBox();
			this.lblTime = new System.Windows.Forms.Label();
			this.nudTime = new System.Windows.Forms.NumericUpDown();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.grpOutput = new System.Windows.Forms.GroupBox();
			this.chkLog = new System.Windows.Forms.CheckBox();
			this.chkOutput = new System.Windows.Forms.CheckBox();
			this.chkScreenOutput = new System.Windows.Forms.CheckBox();
			this.chkError = new System.Windows.Forms.CheckBox();
			this.chkColorComments = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTime)).BeginInit();
			this.grpOutput.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblX12exe
			// 
			this.lblX12exe.Location = new System.Drawing.Point(12, 34);
			this.lblX12exe.Name = "lblX12exe";
			this.lblX12exe.Size = new System.Drawing.Size(174, 18);
			this.lblX12exe.TabIndex = 0;
			this.lblX12exe.Text = "&X-13ARIMA-SEATS executable";
            // 
            // tbxX12exe
            // 
            this.tbxX12exe.AccessibleName = "x-13arima-seats executable";
            this.tbxX12exe.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.tbxX12exe.Location = new System.Drawing.Point(192, 32);
			this.tbxX12exe.Name = "tbxX12exe";
			this.tbxX12exe.Size = new System.Drawing.Size(296, 20);
			this.tbxX12exe.TabIndex = 1;
			this.tbxX12exe.Validating += new System.ComponentModel.CancelEventHandler(this.tbxX12exe_Validating);
			// 
			// btnX12exe
			// 
            this.btnX12exe.AccessibleName = "Browse for x-13arima-seats executable";
            this.btnX12exe.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnX12exe.Location = new System.Drawing.Point(504, 30);
			this.btnX12exe.Name = "btnX12exe";
			this.btnX12exe.Size = new System.Drawing.Size(64, 24);
			this.btnX12exe.TabIndex = 2;
			this.btnX12exe.Text = "&Browse";
			this.btnX12exe.Click += new System.EventHandler(this.btnX12exe_Click);
			// 
			// lblGraphicsPath
			// 
			this.lblGraphicsPath.Location = new System.Drawing.Point(12, 209);
			this.lblGraphicsPath.Name = "lblGraphicsPath";
			this.lblGraphicsPath.Size = new System.Drawing.Size(120, 16);
			this.lblGraphicsPath.TabIndex = 11;
			this.lblGraphicsPath.Text = "Default &graphics path";
            // 
            // tbxGraphicsPath
            // 
            this.tbxGraphicsPath.AccessibleName = "Default graphics path";
            this.tbxGraphicsPath.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.tbxGraphicsPath.Location = new System.Drawing.Point(192, 212);
			this.tbxGraphicsPath.Name = "tbxGraphicsPath";
			this.tbxGraphicsPath.Size = new System.Drawing.Size(296, 20);
			this.tbxGraphicsPath.TabIndex = 12;
			this.tbxGraphicsPath.Validating += new System.ComponentModel.CancelEventHandler(this.tbxGraphicsPath_Validating);
			// 
			// btnGraphicsPath
			// 
            this.btnGraphicsPath.AccessibleName = "browse for default graphics path";
            this.btnGraphicsPath.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGraphicsPath.Location = new System.Drawing.Point(504, 210);
			this.btnGraphicsPath.Name = "btnGraphicsPath";
			this.btnGraphicsPath.Size = new System.Drawing.Size(64, 24);
			this.btnGraphicsPath.TabIndex = 13;
			this.btnGraphicsPath.Text = "Brow&se";
			this.btnGraphicsPath.Click += new System.EventHandler(this.btnGraphicsPath_Click);
			// 
			// btnSave
			// 
            this.btnSave.AccessibleName = "save settings";
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.Location = new System.Drawing.Point(344, 496);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(104, 32);
			this.btnSave.TabIndex = 22;
			this.btnSave.Text = "Sa&ve";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnBrowseSASGraphicsProgramDirectory
			// 
            this.btnBrowseSASGraphicsProgramDirectory.AccessibleName = "browse for sas graph program directory";
            this.btnBrowseSASGraphicsProgramDirectory.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBrowseSASGraphicsProgramDirectory.Location = new System.Drawing.Point(504, 170);
			this.btnBrowseSASGraphicsProgramDirectory.Name = "btnBrowseSASGraphicsProgramDirectory";
			this.btnBrowseSASGraphicsProgramDirectory.Size = new System.Drawing.Size(64, 24);
			this.btnBrowseSASGraphicsProgramDirectory.TabIndex = 10;
			this.btnBrowseSASGraphicsProgramDirectory.Text = "Bro&wse";
			this.btnBrowseSASGraphicsProgramDirectory.Click += new System.EventHandler(this.btnBrowseSASGraphicsProgramDirectory_Click);
			// 
			// tbxSASGraphicsProgramDirectory
			// 
            this.tbxSASGraphicsProgramDirectory.AccessibleName = "X-13-Graph Program Directory";
            this.tbxSASGraphicsProgramDirectory.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.tbxSASGraphicsProgramDirectory.Location = new System.Drawing.Point(192, 172);
			this.tbxSASGraphicsProgramDirectory.Name = "tbxSASGraphicsProgramDirectory";
			this.tbxSASGraphicsProgramDirectory.Size = new System.Drawing.Size(296, 20);
			this.tbxSASGraphicsProgramDirectory.TabIndex = 9;
			this.tbxSASGraphicsProgramDirectory.Validating += new System.ComponentModel.CancelEventHandler(this.tbxSASGraphicsProgramDirectory_Validating);
			// 
			// lblSASGraphicsProgramDirectory
			// 
			this.lblSASGraphicsProgramDirectory.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblSASGraphicsProgramDirectory.Location = new System.Drawing.Point(12, 170);
			this.lblSASGraphicsProgramDirectory.Name = "lblSASGraphicsProgramDirectory";
			this.lblSASGraphicsProgramDirectory.Size = new System.Drawing.Size(174, 23);
			this.lblSASGraphicsProgramDirectory.TabIndex = 8;
			this.lblSASGraphicsProgramDirectory.Text = "X-13-Gr&aph program directory";
			// 
			// cbxGraphs
			// 
            this.cbxGraphs.AccessibleName = "Type of graph to create when run in graphics mode";
            this.cbxGraphs.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxGraphs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxGraphs.Location = new System.Drawing.Point(192, 132);
			this.cbxGraphs.Name = "cbxGraphs";
			this.cbxGraphs.Size = new System.Drawing.Size(160, 21);
			this.cbxGraphs.TabIndex = 7;
			this.cbxGraphs.SelectedIndexChanged += new System.EventHandler(this.cbxGraphs_SelectedIndexChanged);
			// 
			// lblGraphic
			// 
			this.lblGraphic.Location = new System.Drawing.Point(12, 121);
			this.lblGraphic.Name = "lblGraphic";
			this.lblGraphic.Size = new System.Drawing.Size(174, 32);
			this.lblGraphic.TabIndex = 6;
			this.lblGraphic.Text = "Type of graph to &create when run in graphics mode";
			// 
			// btnCancel
			// 
            this.btnCancel.AccessibleName = "cancel";
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Location = new System.Drawing.Point(472, 496);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(96, 32);
			this.btnCancel.TabIndex = 23;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// lblDataPath
			// 
			this.lblDataPath.Location = new System.Drawing.Point(12, 66);
			this.lblDataPath.Name = "lblDataPath";
			this.lblDataPath.Size = new System.Drawing.Size(112, 16);
			this.lblDataPath.TabIndex = 3;
			this.lblDataPath.Text = "Initial &directory";
            // 
            // tbxDefaultDataPath
            // 
            this.tbxDefaultDataPath.AccessibleName = "Initial Directory";
            this.tbxDefaultDataPath.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.tbxDefaultDataPath.Location = new System.Drawing.Point(192, 67);
			this.tbxDefaultDataPath.Name = "tbxDefaultDataPath";
			this.tbxDefaultDataPath.Size = new System.Drawing.Size(296, 20);
			this.tbxDefaultDataPath.TabIndex = 4;
			this.tbxDefaultDataPath.Validating += new System.ComponentModel.CancelEventHandler(this.tbxDefaultDataPath_Validating);
			// 
			// btnBrowseDataPath
			// 
            this.btnBrowseDataPath.AccessibleName = "browse for default data path";
            this.btnBrowseDataPath.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBrowseDataPath.Location = new System.Drawing.Point(504, 66);
			this.btnBrowseDataPath.Name = "btnBrowseDataPath";
			this.btnBrowseDataPath.Size = new System.Drawing.Size(64, 23);
			this.btnBrowseDataPath.TabIndex = 5;
			this.btnBrowseDataPath.Text = "B&rowse";
			this.btnBrowseDataPath.Click += new System.EventHandler(this.btnBrowseDataPath_Click);
			// 
			// errorProvider1
			// 
			this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.errorProvider1.ContainerControl = this;
			// 
			// lblOutputViewer
			// 
			this.lblOutputViewer.Location = new System.Drawing.Point(15, 247);
			this.lblOutputViewer.Name = "lblOutputViewer";
			this.lblOutputViewer.Size = new System.Drawing.Size(171, 44);
			this.lblOutputViewer.TabIndex = 14;
			this.lblOutputViewer.Text = "&Program for opening text files";
            // 
            // tbxOutputViewer
            // 
            this.tbxOutputViewer.AccessibleName = "Program for opening text files";
            this.tbxOutputViewer.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.tbxOutputViewer.Location = new System.Drawing.Point(192, 271);
			this.tbxOutputViewer.Name = "tbxOutputViewer";
			this.tbxOutputViewer.Size = new System.Drawing.Size(296, 20);
			this.tbxOutputViewer.TabIndex = 16;
			this.tbxOutputViewer.Validating += new System.ComponentModel.CancelEventHandler(this.tbxOutputViewer_Validating);
			// 
			// chkOutputViewer
			// 
            this.chkOutputViewer.AccessibleName = "Use default viewer to open text files";
            this.chkOutputViewer.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkOutputViewer.Checked = true;
			this.chkOutputViewer.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkOutputViewer.Location = new System.Drawing.Point(192, 247);
			this.chkOutputViewer.Name = "chkOutputViewer";
			this.chkOutputViewer.Size = new System.Drawing.Size(176, 24);
			this.chkOutputViewer.TabIndex = 15;
			this.chkOutputViewer.Text = "Use defau&lt viewer";
			this.chkOutputViewer.CheckedChanged += new System.EventHandler(this.chkOutputViewer_CheckedChanged);
			// 
			// btnBrowseOutputViewer
			// 
            this.btnBrowseOutputViewer.AccessibleName = "browse for program to open text files";
            this.btnBrowseOutputViewer.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBrowseOutputViewer.Location = new System.Drawing.Point(504, 269);
			this.btnBrowseOutputViewer.Name = "btnBrowseOutputViewer";
			this.btnBrowseOutputViewer.Size = new System.Drawing.Size(64, 24);
			this.btnBrowseOutputViewer.TabIndex = 17;
			this.btnBrowseOutputViewer.Text = "Brows&e";
			this.btnBrowseOutputViewer.Click += new System.EventHandler(this.btnBrowseOutputViewer_Click);
			// 
			// chkTime
			// 
			this.chkTime.AutoSize = true;
			this.chkTime.Location = new System.Drawing.Point(192, 431);
			this.chkTime.Name = "chkTime";
			this.chkTime.Size = new System.Drawing.Size(370, 17);
			this.chkTime.TabIndex = 19;
			this.chkTime.Text = "Add time to X-&13 run to compensate for network drive time discrepancies.";
			this.chkTime.UseVisualStyleBackColor = true;
			this.chkTime.Visible = false;
			this.chkTime.CheckedChanged += new System.EventHandler(this.chkTime_CheckedChanged);
			// 
			// lblTime
			// 
			this.lblTime.AutoSize = true;
			this.lblTime.Enabled = false;
			this.lblTime.Location = new System.Drawing.Point(223, 454);
			this.lblTime.Name = "lblTime";
			this.lblTime.Size = new System.Drawing.Size(49, 13);
			this.lblTime.TabIndex = 20;
			this.lblTime.Text = "Seconds";
			this.lblTime.Visible = false;
			// 
			// nudTime
			// 
            this.nudTime.AccessibleName = "number of seconds to add to compensate for time discrepancies";
            this.nudTime.Enabled = false;
			this.nudTime.Location = new System.Drawing.Point(284, 454);
			this.nudTime.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
			this.nudTime.Minimum = new decimal(new int[] {
            120,
            0,
            0,
            -2147483648});
			this.nudTime.Name = "nudTime";
			this.nudTime.Size = new System.Drawing.Size(68, 20);
			this.nudTime.TabIndex = 21;
			this.nudTime.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
			this.nudTime.Visible = false;
			// 
			// grpOutput
			// 
			this.grpOutput.Controls.Add(this.chkLog);
			this.grpOutput.Controls.Add(this.chkOutput);
			this.grpOutput.Controls.Add(this.chkScreenOutput);
			this.grpOutput.Controls.Add(this.chkError);
			this.grpOutput.Location = new System.Drawing.Point(192, 294);
			this.grpOutput.Name = "grpOutput";
			this.grpOutput.Size = new System.Drawing.Size(296, 131);
			this.grpOutput.TabIndex = 18;
			this.grpOutput.TabStop = false;
			this.grpOutput.Text = "Select the output files to view when X-13ARIMA-SEATS is run:";
			// 
			// chkLog
			// 
			this.chkLog.AutoSize = true;
			this.chkLog.Checked = true;
			this.chkLog.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkLog.Location = new System.Drawing.Point(43, 58);
			this.chkLog.Name = "chkLog";
			this.chkLog.Size = new System.Drawing.Size(60, 17);
			this.chkLog.TabIndex = 1;
			this.chkLog.Text = "Log &file";
			this.chkLog.UseVisualStyleBackColor = true;
			// 
			// chkOutput
			// 
			this.chkOutput.AutoSize = true;
			this.chkOutput.Checked = true;
			this.chkOutput.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkOutput.Location = new System.Drawing.Point(43, 35);
			this.chkOutput.Name = "chkOutput";
			this.chkOutput.Size = new System.Drawing.Size(74, 17);
			this.chkOutput.TabIndex = 0;
			this.chkOutput.Text = "O&utput file";
			this.chkOutput.UseVisualStyleBackColor = true;
			// 
			// chkScreenOutput
			// 
			this.chkScreenOutput.AutoSize = true;
            this.chkScreenOutput.AccessibleName = "Show screen output";
            this.chkScreenOutput.Location = new System.Drawing.Point(43, 108);
			this.chkScreenOutput.Name = "chkScreenOutput";
			this.chkScreenOutput.Size = new System.Drawing.Size(214, 17);
			this.chkScreenOutput.TabIndex = 3;
			this.chkScreenOutput.Text = "S&how screen output. (Always a text file.)";
			this.chkScreenOutput.UseVisualStyleBackColor = true;
			// 
			// chkError
			// 
			this.chkError.AccessibleName = "open error file (for individual specs only)";
			this.chkError.AutoSize = true;
			this.chkError.Location = new System.Drawing.Point(43, 81);
			this.chkError.Name = "chkError";
			this.chkError.Size = new System.Drawing.Size(64, 17);
			this.chkError.TabIndex = 2;
			this.chkError.Text = "Error f&ile";
			this.chkError.UseVisualStyleBackColor = true;
			this.chkError.CheckedChanged += new System.EventHandler(this.chkError_CheckedChanged);
			// 
			// chkColorComments
			// 
			this.chkColorComments.AutoSize = true;
			this.chkColorComments.Checked = true;
			this.chkColorComments.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkColorComments.Location = new System.Drawing.Point(313, 248);
			this.chkColorComments.Name = "chkColorComments";
			this.chkColorComments.Size = new System.Drawing.Size(143, 17);
			this.chkColorComments.TabIndex = 24;
			this.chkColorComments.Text = "Color spec file co&mments";
			this.chkColorComments.UseVisualStyleBackColor = true;
			// 
			// frmSettings
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(587, 540);
			this.Controls.Add(this.chkColorComments);
			this.Controls.Add(this.grpOutput);
			this.Controls.Add(this.nudTime);
			this.Controls.Add(this.lblTime);
			this.Controls.Add(this.chkTime);
			this.Controls.Add(this.btnBrowseOutputViewer);
			this.Controls.Add(this.chkOutputViewer);
			this.Controls.Add(this.tbxOutputViewer);
			this.Controls.Add(this.tbxDefaultDataPath);
			this.Controls.Add(this.tbxSASGraphicsProgramDirectory);
			this.Controls.Add(this.tbxGraphicsPath);
			this.Controls.Add(this.tbxX12exe);
			this.Controls.Add(this.lblOutputViewer);
			this.Controls.Add(this.btnBrowseDataPath);
			this.Controls.Add(this.lblDataPath);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnBrowseSASGraphicsProgramDirectory);
			this.Controls.Add(this.lblSASGraphicsProgramDirectory);
			this.Controls.Add(this.cbxGraphs);
			this.Controls.Add(this.lblGraphic);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnGraphicsPath);
			this.Controls.Add(this.lblGraphicsPath);
			this.Controls.Add(this.btnX12exe);
			this.Controls.Add(this.lblX12exe);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmSettings";
			this.Text = "Settings";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmSettings_Closing);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTime)).EndInit();
			this.grpOutput.ResumeLayout(false);
			this.grpOutput.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}


		/// <summary>
		/// Opens the shared file dialog to pick the X-13 executable, then copies the chosen file
		/// into the box.
		/// </summary>
		private void btnX12exe_Click(object sender, System.EventArgs e)
		{
			// An existing file seeds the dialog with its folder and name. A box holding only .exe
			// counts as empty. Bad paths throw inside FileInfo, and that is ignored so the dialog
			// still opens.
			if(tbxX12exe.Text.Length > 0 && !tbxX12exe.Text.Equals(".exe"))
			{
				try
				{
					FileInfo x = new FileInfo(tbxX12exe.Text);
					if (x.Exists)
					{
						// For C:\x13\x13as.exe the last backslash is at index 6, so the dialog
						// starts in C:\x13.
						int iSlashPosition = tbxX12exe.Text.LastIndexOf("\\");
						string sdir = tbxX12exe.Text.Substring(0, iSlashPosition);

						openFileDialog1.InitialDirectory = sdir;
						openFileDialog1.FileName = tbxX12exe.Text;
					}
				}
				catch
				{}
					
			}
			else
			{
				// With no usable entry, the dialog starts in an x13as folder next to the running
				// assembly, if that folder exists.
				string file = System.Reflection.Assembly.GetExecutingAssembly().Location;
				string sPath = Path.GetDirectoryName(file) + @"\x13as\";
				try
				{
					DirectoryInfo dirInfo = new DirectoryInfo(sPath);
					if (dirInfo.Exists)
					{
						openFileDialog1.InitialDirectory = sPath;
					}
				}
				catch
				{}
			}
			// FilterIndex counts from 1, so exe files is the selected filter.
			openFileDialog1.Filter = "exe files (*.exe)|*.exe|All files (*.*)|*.*";
			openFileDialog1.FilterIndex = 1;
		
			if(openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				tbxX12exe.Text = openFileDialog1.FileName;
			}
		}

		/// <summary>
		/// Starts the shared folder dialog at the typed folder when it exists, and writes any
		/// confirmed choice back into the box.
		/// </summary>
		private void btnGraphicsPath_Click(object sender, System.EventArgs e)
		{
			if (tbxGraphicsPath.Text.Length > 0)
			{
				try
				{
					DirectoryInfo dirInfo = new DirectoryInfo(tbxGraphicsPath.Text);
					if (dirInfo.Exists)
					{
						folderBrowserDialog1.SelectedPath = tbxGraphicsPath.Text;
					}
				}
				catch
				{}
				
			}

			if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
			{
				tbxGraphicsPath.Text = folderBrowserDialog1.SelectedPath.ToString();
			}
		}

		/// <summary>
		/// Works the same way as btnGraphicsPath_Click, for the X-13-Graph program directory.
		/// </summary>
		private void btnBrowseSASGraphicsProgramDirectory_Click(object sender, System.EventArgs e)
		{
			if (tbxSASGraphicsProgramDirectory.Text.Length > 0)
			{
				try
				{
					DirectoryInfo dirInfo = new DirectoryInfo(tbxSASGraphicsProgramDirectory.Text);
					if (dirInfo.Exists)
					{
						folderBrowserDialog1.SelectedPath = tbxSASGraphicsProgramDirectory.Text;
					}
				}
				catch
				{}
				
			}

			if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
			{
				tbxSASGraphicsProgramDirectory.Text = folderBrowserDialog1.SelectedPath.ToString();
			}
		}

		/// <summary>
		/// Works the same way as btnGraphicsPath_Click, for the initial data directory.
		/// </summary>
		private void btnBrowseDataPath_Click(object sender, System.EventArgs e)
		{
			if (tbxDefaultDataPath.Text.Length > 0)
			{
				try
				{
					DirectoryInfo dirInfo = new DirectoryInfo(tbxDefaultDataPath.Text);
					if (dirInfo.Exists)
					{
						folderBrowserDialog1.SelectedPath = tbxDefaultDataPath.Text;
					}
				}
				catch
				{}
				
			}

			if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
			{
				tbxDefaultDataPath.Text = folderBrowserDialog1.SelectedPath.ToString();
			}
		}

		/// <summary>
		/// Picks the program used to open text files. When the typed file exists, the dialog starts
		/// in its folder.
		/// </summary>
		private void btnBrowseOutputViewer_Click(object sender, System.EventArgs e)
		{

			if (tbxOutputViewer.Text.Length > 0)
			{
				try
				{
					FileInfo x = new FileInfo(tbxOutputViewer.Text);
					if (x.Exists)
					{
						int iSlashPosition = tbxOutputViewer.Text.LastIndexOf("\\");
						string sdir = tbxOutputViewer.Text.Substring(0, iSlashPosition);

						openFileDialog1.InitialDirectory = sdir;
						// RestoreDirectory stays set on the shared dialog for every later use,
						// including the X-13 browse and UpdateJava.
						openFileDialog1.RestoreDirectory = true;
					}
				}
				catch
				{}

			}
			openFileDialog1.Filter = "exe files (*.exe)|*.exe|All files (*.*)|*.*";
			openFileDialog1.FilterIndex = 1;
			if(openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				tbxOutputViewer.Text = openFileDialog1.FileName;
			}
		}
		
		
		/// <summary>
		/// Only the SAS choice, index 0, needs the X-13-Graph directory. errorChecking checks that
		/// directory only in the same case.
		/// </summary>
		private void cbxGraphs_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (cbxGraphs.SelectedIndex == 0)
			{
				lblSASGraphicsProgramDirectory.Enabled = true;
				tbxSASGraphicsProgramDirectory.Enabled = true;
				btnBrowseSASGraphicsProgramDirectory.Enabled = true;
			}
			else
			{
				lblSASGraphicsProgramDirectory.Enabled = false;
				tbxSASGraphicsProgramDirectory.Enabled = false;
				btnBrowseSASGraphicsProgramDirectory.Enabled = false;
			}
		}
		/// <summary>
		/// A custom viewer path is editable only when the default viewer is off. Comment coloring
		/// is offered only when the default viewer is on.
		/// </summary>
		private void chkOutputViewer_CheckedChanged(object sender, System.EventArgs e)
		{
			tbxOutputViewer.Enabled = !chkOutputViewer.Checked;
			btnBrowseOutputViewer.Enabled = !chkOutputViewer.Checked;
			chkColorComments.Enabled = chkOutputViewer.Checked;
		}
		/// <summary>
		/// Disposes the components container, which owns the error provider and tooltip, before the
		/// base form cleans up its controls.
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
			base.Dispose( disposing );
		}
		/// <summary>
		/// Collects the text of every failed check from the last errorChecking run, and
		/// btnSave_Click shows it in one message box.
		/// </summary>
		string errorMessage = "";
		/// <summary>
		/// Checks every field in a fixed order, adds each failure to errorMessage with an icon on
		/// its label, and returns true if any check failed. Each accepted value is written to its
		/// backing field as soon as its own check passes, even when another field fails later.
		/// After a failed Save and then Cancel, the getters can therefore return partly updated
		/// values.
		/// </summary>
		private bool errorChecking()
		{
			bool foundError = false;
			errorMessage = "";
			
			// Clearing all six label errors first removes icons left by an earlier Save from
			// fields that now pass.
			errorProvider1.SetError(lblX12exe,"");	
			errorProvider1.SetError(lblSASGraphicsProgramDirectory,"");
			errorProvider1.SetError(lblDataPath,"");
			errorProvider1.SetError(lblGraphicsPath,"");
			errorProvider1.SetError(lblOutputViewer,"");
			errorProvider1.SetError(lblGraphic,"");

			if (tbxX12exe.Text == "")
			{
				foundError = true;
				errorMessage += "Enter the full path and file name of the X-13ARIMA-SEATS executable.\n \n";
				errorProvider1.SetError(lblX12exe, "Enter the full path and file name of the X-13ARIMA-SEATS executable.");				
				errorProvider1.SetIconAlignment(lblX12exe, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);					
			}
			else			
			{
				try
				{
					FileInfo X12Exe = new FileInfo(tbxX12exe.Text);
					if (X12Exe.Exists)
					{
						if (X12Exe.Extension.ToLower() == ".exe")
						{
							// The name comparison ignores case and rejects the interface's own
							// executable, even when the path is otherwise valid.
							if(X12Exe.Name.ToLower() == "winx13.exe")
							{
								foundError = true;
								errorMessage += "WinX13.exe is the interface executable; specify the full path and filename, including the .exe extension, of the X-13ARIMA-SEATS executable. \n \n";
								errorProvider1.SetError(lblX12exe, "Specify the full path and filename, including the .exe extension, of the X-13ARIMA-SEATS executable.");
								errorProvider1.SetIconAlignment(lblX12exe,System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
							}
							else
							{
								// For C:\x13\x13as.exe this gives C:\x13\ (7 characters), and the
								// remaining 16 - 7 = 9 characters give x13as.exe.
								sInstallPath = tbxX12exe.Text.Substring(0, tbxX12exe.Text.LastIndexOf("\\")+1).Trim();
								sExe = (tbxX12exe.Text.Substring(tbxX12exe.Text.LastIndexOf("\\")+1,tbxX12exe.Text.Length - sInstallPath.Length)).Trim().ToLower();
							}
						}
						else
						{
							foundError = true;
							errorMessage += "Specify the full path and file name of the X-13ARIMA-SEATS executable (with the .exe extension). \n \n";
							errorProvider1.SetError(lblX12exe, "Specify the full path and file name, including the .exe extension, of the X-13ARIMA-SEATS executable.");
							errorProvider1.SetIconAlignment(lblX12exe,System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
						}
					}
					else
					{
						foundError = true;
						errorMessage += "Check the path and file name of the X-13ARIMA-SEATS executable; the file specified does not exist. \n \n";
						errorProvider1.SetError(lblX12exe, "The X-13ARIMA-SEATS executable specified does not exist.");
						errorProvider1.SetIconAlignment(lblX12exe,System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
					}
				}
				catch
				{
					foundError = true;
					errorMessage += "Check the path and file name of the X-13ARIMA-SEATS executable. \n \n";
					errorProvider1.SetError(lblX12exe, "Invalid file specified. Enter the full path and file name of the X-13ARIMA-SEATS executable.");
					errorProvider1.SetIconAlignment(lblX12exe,System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
				}
			}

			

			if (cbxGraphs.SelectedIndex == 0)
			{
				if (tbxSASGraphicsProgramDirectory.Text == "")
				{
					foundError = true;
					errorMessage += "Specify the directory containing the X-13-Graph program. \n \n";
					errorProvider1.SetError(lblSASGraphicsProgramDirectory, "Specify the directory containing the X-13-Graph program.");
					errorProvider1.SetIconAlignment(lblSASGraphicsProgramDirectory,System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
				}
				else
				{
					try
					{
						string sTemp = tbxSASGraphicsProgramDirectory.Text.Trim();
						// A trailing backslash is added so the appl ending test and the appl
						// subfolder probe both work on one form of the path.
						if (!sTemp.EndsWith(@"\"))
						{
							sTemp = sTemp + @"\";
						}
						DirectoryInfo sasgraphdirectory = new DirectoryInfo(sTemp);
						if (!sasgraphdirectory.Exists)
						{
							foundError = true;
							errorMessage += "The SAS graphing program could not be found; the directory specified does not exist. \n \n";
							errorProvider1.SetError(lblSASGraphicsProgramDirectory, "The directory specified does not exist.");
							errorProvider1.SetIconAlignment(lblSASGraphicsProgramDirectory,System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
						}
						else if (sTemp.ToLower().EndsWith(@"\appl\"))
						{
							// A path that names the appl folder itself, such as D:\graph\appl\, is
							// stored as its parent D:\graph, without a trailing backslash.
							sSASGraphingProgramDirectory = sTemp.Substring(0, sTemp.LastIndexOf(@"\appl\"));
						}
						else if (!(new DirectoryInfo(sTemp + @"appl\")).Exists)
						{
							foundError = true;
							errorMessage += "The directory specified for the SAS graphing program is not valid. Valid directories have an appl subdirectory containing the necessary program files. \n \n";
							errorProvider1.SetError(lblSASGraphicsProgramDirectory, @"Invalid directory. Valid directories contain an \appl\ subdirectory holding the necessary program files.");
							errorProvider1.SetIconAlignment(lblSASGraphicsProgramDirectory,System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
						}
						else
						{
							sSASGraphingProgramDirectory = sTemp;
						}
					}
					catch
					{
						foundError = true;
						errorMessage += "Invalid value entered for the SAS graphing program directory. \n \n";
						errorProvider1.SetError(lblSASGraphicsProgramDirectory, "Invalid value entered.");
						errorProvider1.SetIconAlignment(lblSASGraphicsProgramDirectory,System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
					}
				}
				// SAS is recorded even when the directory check failed. Save still will not close,
				// because foundError is set.
				sGraphingProgram = "SAS";
			}
			else if (cbxGraphs.SelectedIndex == 1)
			{
				try
				{
					string file = System.Reflection.Assembly.GetExecutingAssembly().Location;
					string sPath = Path.GetDirectoryName(file) + @"\JavaGraphics\";
					DirectoryInfo dirInfo = new DirectoryInfo(sPath);
					// A missing JavaGraphics folder next to the assembly downgrades the choice to
					// NONE. This adds no error, so Save still succeeds.
					if (!dirInfo.Exists)
					{
						MessageBox.Show("The files needed to produce java graphs were not found. The graphs will not be produced.");
						sGraphingProgram = "NONE";
					}
					else
					{
						// A stored path is reused only if path plus .exe still exists. Otherwise
						// the path is cleared so the search below runs.
						if (!sJavaHomePath.Equals(""))
						{
							FileInfo javaFile = new FileInfo(sJavaHomePath + ".exe");
							if (javaFile.Exists)
							{
								sGraphingProgram = "JAVA";
							}
							else
							{
								sJavaHomePath = "";
							}
							
						}
						// UpdateJava may show dialogs. Only an empty result after it turns the
						// choice into NONE.
						if (sJavaHomePath.Equals(""))
						{
							UpdateJava();
							if (!sJavaHomePath.Equals(""))
							{
								sGraphingProgram = "JAVA";
							}
							else
							{
								sGraphingProgram = "NONE";
							}
						}
					}
				}
				catch
				{
					// Any exception in the Java branch quietly selects NONE rather than blocking
					// Save.
					sGraphingProgram = "NONE";
				}

				
			}
			else
			{
				sGraphingProgram = "NONE";
			}
			

			// An empty box means no default graphics path and is not an error.
			if (tbxGraphicsPath.Text == "")				
			{
				sGraphicsPath = "";
			}
			else if (tbxGraphicsPath.Text.Trim().StartsWith(@".\") || tbxGraphicsPath.Text.Trim().StartsWith(@"..\"))
			{
				tbxGraphicsPath.Text.Trim();
				sGraphicsPath = tbxGraphicsPath.Text.Trim();
			}
			else
			{
				try
				{
					DirectoryInfo defGraphPath = new DirectoryInfo(tbxGraphicsPath.Text);
					if (defGraphPath.Exists)
					{
						sGraphicsPath = tbxGraphicsPath.Text.Trim();
					}
					else
					{
						foundError = true;
						errorMessage += "The graphics path specified does not exist. \n \n";
						errorProvider1.SetError(lblGraphicsPath, "Specified directory does not exist.");
						errorProvider1.SetIconAlignment(lblGraphicsPath,System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
					}
				}
				catch 
				{
					foundError = true;
					errorMessage += "The graphics path specified is invalid. \n \n";
					errorProvider1.SetError(lblGraphicsPath, "Specified directory is invalid.");
					errorProvider1.SetIconAlignment(lblGraphicsPath,System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
				}
			}

			// A ticked default viewer stores an empty command, which is the value EditorProgram
			// treats as default.
			if (chkOutputViewer.Checked)
			{
				sEditCommand = "";				
			}
			else
			{
				try
				{
					FileInfo fileInfo = new FileInfo(tbxOutputViewer.Text);
					if (fileInfo.Exists)
					{
						if (fileInfo.Extension.ToLower() == ".exe")
						{		
							// FullName stores the absolute form of whatever was typed.
							sEditCommand = fileInfo.FullName;
						}
						else
						{
							foundError = true;
							errorMessage += "Specify the full path and file name of the text viewer (with .exe extension). \n \n";
							errorProvider1.SetError(lblOutputViewer, "Specify the full path and file name, including the .exe extension, of the text viewer.");
							errorProvider1.SetIconAlignment(lblOutputViewer,System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
						}
					}
					else
					{
						foundError = true;
						errorMessage += "Check the full path and file name of the text viewer; the file specified does not exist. \n \n";
						errorProvider1.SetError(lblOutputViewer, "The specified program does not exist.");
						errorProvider1.SetIconAlignment(lblOutputViewer,System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
					}
				}
				catch 
				{
					foundError = true;
					errorMessage += "The specified text viewer is invalid. Enter the full path and file name of the program. \n \n";
					errorProvider1.SetError(lblOutputViewer, "Specified program is invalid.");
					errorProvider1.SetIconAlignment(lblOutputViewer,System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
				}
			}

			// An empty data path is allowed and stored as an empty string. Any other entry must be
			// an existing directory.
			if (tbxDefaultDataPath.Text != "")
			{
				try
				{
					DirectoryInfo datapathInfo = new DirectoryInfo(tbxDefaultDataPath.Text);
					if (!datapathInfo.Exists)
					{
						foundError = true;
						errorProvider1.SetError(lblDataPath, "Specified directory does not exist.");
						errorProvider1.SetIconAlignment(lblDataPath,System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
						errorMessage += "The specified data path does not exist. \n \n";
					}
					else
					{
						sDefaultDataPath = tbxDefaultDataPath.Text.Trim();
					}
				}
				catch
				{
					foundError = true;
					errorMessage += "The data path specified is invalid. \n \n";
					errorProvider1.SetIconAlignment(lblDataPath,System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
					errorProvider1.SetError(lblDataPath, "Specified directory is invalid.");
				}
			}
			else
			{
				sDefaultDataPath = "";
			}

			try
			{
				// The spinner holds whole numbers, so its text parses straight to an int, for
				// example 30 becomes 30. Any parse failure falls back to the off value 2.
				if (chkTime.Checked)
				{
					x12time = int.Parse(nudTime.Value.ToString());
				}
				else
				{
					x12time = 2;
				}
			}
			catch
			{
				x12time = 2;
			}
			return foundError;
		}
		/// <summary>
		/// Closes with OK only when every check passes. Otherwise the form stays open and shows all
		/// collected messages together.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			
			bool foundErrors = errorChecking();
			
			if (!foundErrors)
			{
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
				this.Close();
			}
			else
			{
				System.Windows.Forms.MessageBox.Show(errorMessage, "Error Found", MessageBoxButtons.OK , MessageBoxIcon.Error);
			}
		}


		

		private void frmSettings_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Runs on every close, whether from Save, Cancel or the title bar, and brings the
			// owning form back into view.
			this.Owner.Show();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// No checks run here. Any fields an earlier failed Save already wrote keep those
			// values.
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Rechecks the box only when its label already shows an error, which means a failed Save
		/// came first. Until then, typing never raises icons. e.Cancel is never set, so focus
		/// always moves on.
		/// </summary>
		private void tbxX12exe_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (errorProvider1.GetError(lblX12exe) != "")
			{
				if (tbxX12exe.Text.Trim() == "")
				{
					errorProvider1.SetError(lblX12exe, "Enter the full path and file name of the X-13ARIMA-SEATS executable.");
				}
				else
				{
					try
					{
						FileInfo x12exeError = new FileInfo(tbxX12exe.Text);
						if (!x12exeError.Exists)
						{
							errorProvider1.SetError(lblX12exe, "The X-13ARIMA-SEATS executable specified does not exist.");
						}
							//check to see if it's exe file
						else if (x12exeError.Extension.ToLower() != ".exe")
						{
							errorProvider1.SetError(lblX12exe, "Specify the full path and filename, including the .exe extension, of the X-13ARIMA-SEATS executable.");
						}
						else if (x12exeError.Name.ToLower() == "winx13.exe")
						{
							errorProvider1.SetError(lblX12exe, "WinX13.exe is the interface executable; specify the full path and filename, including the .exe extension, of the X-13ARIMA-SEATS executable.");
						}
						else
						{
							errorProvider1.SetError(lblX12exe, "");
						}
					}
					catch
					{
						errorProvider1.SetError(lblX12exe, "Invalid file specified. Enter the full path and file name of the X-13ARIMA-SEATS executable.");
					}
				}

			}

		}

		/// <summary>
		/// An empty data path clears the icon, matching errorChecking, which allows it.
		/// </summary>
		private void tbxDefaultDataPath_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{

			if (errorProvider1.GetError(lblDataPath) != "")
			{
				if (tbxDefaultDataPath.Text.Trim() == "")
				{
					errorProvider1.SetError(lblDataPath,"");
				}
				else
				{
					try
					{
						DirectoryInfo defDataPath = new DirectoryInfo(tbxDefaultDataPath.Text);
						if (!defDataPath.Exists)
						{
							errorProvider1.SetError(lblDataPath, "Specified directory does not exist.");
						}
						else
						{
							errorProvider1.SetError(lblDataPath, "");
						}
					}
					catch 
					{
						errorProvider1.SetError(lblDataPath, "Invalid directory specified.");
					}
				}
			}
		}
		/// <summary>
		/// Only existence is checked here. The appl subfolder rule is applied again on the next
		/// Save.
		/// </summary>
		private void tbxSASGraphicsProgramDirectory_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (errorProvider1.GetError(lblSASGraphicsProgramDirectory) != "")
			{
				if (tbxSASGraphicsProgramDirectory.Text.Trim() == "")
				{
					errorProvider1.SetError(lblSASGraphicsProgramDirectory, "Specify the directory containing the X-13-Graph program.");
				}
				else
				{
					try
					{
						DirectoryInfo sasGraphPath = new DirectoryInfo(tbxSASGraphicsProgramDirectory.Text);
						if (sasGraphPath.Exists)
						{
							errorProvider1.SetError(lblSASGraphicsProgramDirectory, "");
						}
						else
						{
							errorProvider1.SetError(lblSASGraphicsProgramDirectory, "The directory specified does not exist.");
						}
					}
					catch
					{
						errorProvider1.SetError(lblSASGraphicsProgramDirectory, "Invalid directory specified.");
					}
				}
			}
		}
		private void tbxGraphicsPath_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (errorProvider1.GetError(lblGraphicsPath) != "")
			{
				if (tbxGraphicsPath.Text.Trim() == "")
				{
					errorProvider1.SetError(lblGraphicsPath, "");
				}
				else
				{
					try
					{
						DirectoryInfo defGraphPath = new DirectoryInfo(tbxGraphicsPath.Text);
						// Relative .\ and ..\ paths skip the existence test, as in errorChecking,
						// so the icon stays as it is for them.
						if (!tbxGraphicsPath.Text.Trim().StartsWith(@".\") && !tbxGraphicsPath.Text.Trim().StartsWith(@"..\"))
						{
							if (defGraphPath.Exists)
							{
								errorProvider1.SetError(lblGraphicsPath, "");
							}
							else
							{
								errorProvider1.SetError(lblGraphicsPath, "Specified directory does not exist.");
							}
						}
					}
					catch
					{
						errorProvider1.SetError(lblGraphicsPath, "Invalid directory specified.");
					}
				}
			}
		}

		private void tbxOutputViewer_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		
			// Updates the viewer icon using the same existence and .exe tests errorChecking
			// applies.
			if (errorProvider1.GetError(lblOutputViewer) != "")
			{
				try
				{
					FileInfo fileInfo = new FileInfo(tbxOutputViewer.Text);
					if (!fileInfo.Exists)
					{
						errorProvider1.SetError(lblOutputViewer, "The specified program does not exist.");
					}
					else
					{

						if (fileInfo.Extension.ToLower() != ".exe")
						{
							errorProvider1.SetError(lblOutputViewer, "Specify the full path and file name, including the .exe extension, of the text viewer.");
						}
						else
						{
							errorProvider1.SetError(lblOutputViewer, "");
						}
					}
				}
				catch
				{
					errorProvider1.SetError(lblOutputViewer, "The specified program is invalid.");
				}
			}
		}

		/// <summary>
		/// The seconds label and spinner are editable only while the time box is ticked.
		/// </summary>
		private void chkTime_CheckedChanged(object sender, System.EventArgs e)
		{
			lblTime.Enabled = chkTime.Checked;
			nudTime.Enabled = chkTime.Checked;
		}

		private void chkError_CheckedChanged(object sender, EventArgs e)
		{
			
		}
	}
}
