/*
 * Loads a text file into a rich text box for viewing and editing, and saves it in place or under a
 * new name. For ".spc" files it adds '#' line commenting and blue colouring of comment text, and,
 * when built with run settings, a Run button that drives ProcessX13Run. Both constructors load
 * through myInit; colouring is redone by setTextFont, SetColorComments, paste and the comment
 * handlers, while the key handlers patch colours as single characters are typed or deleted.
 * btnSave.Enabled serves as the unsaved-changes flag: TextChanged sets it, saving clears it, and
 * Closing and Run read it. bFontChange lets formatting updates pass TextChanged without counting
 * as edits, and isPoundKey carries a Shift+3 press from KeyDown to KeyPress.
 */
using System;
using System.Drawing.Printing;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Seldalia.JALROLIO.WinX12.WinGUI.Controls;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	public class FrmViewFile : System.Windows.Forms.Form
	{
      
#region Variables
		private System.Windows.Forms.RichTextBox rtbViewFile;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// When false, edits no longer enable Save or show "**" in the status bar; it is set
		/// through CanSave and set back to true by either Save As handler.
		/// </summary>
		private bool bAllowSave = true;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.FontDialog fontDialog1;
		private System.Windows.Forms.StatusBar statusBar1;
		private System.Windows.Forms.StatusBarPanel statusBarPanel1;
		private System.Windows.Forms.StatusBarPanel statusBarPanel2;
        private frmReplace frmrep;
		/// <summary>
		/// Becomes false only when myInit cannot load the file, and is read through ShowMe.
		/// </summary>
		bool _showme = true;
		private string sFileName;
		private X13ASRunSettings x13run;
		private ProcessX13Run procRun;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem miComment;
		private System.Windows.Forms.ToolStripMenuItem miUncomment;
		private bool bColorComments;
		private ucRunInView ucRunInView1;
		private WinX13ConfigSettings wcs;
        private Button btnRunOpt;
        private Button btnSaveAs;
        private Button btnSave;
        private Button btnRun;
        private Button btnUncomment;
        private Button btnComment;
        /// <summary>
        /// One-shot flag: the next TextChanged clears it instead of marking the file changed, so
        /// font and colour updates do not count as edits.
        /// </summary>
        private bool bFontChange;
        private Button btnFind;
        private TextBox tbTextFind;
        private Button btnFont;
        private Button btnReplace;
        /// <summary>
        /// Set by KeyDown after it inserts a '#' for Shift+3 itself; the following KeyPress sees
        /// it, discards the typed character and clears it.
        /// </summary>
        private bool isPoundKey = false;
		#endregion
		/// <summary>
		/// Viewer-only window: after a load failure it returns before registering with
		/// ViewFileInfo, leaving ShowMe false, and its Run controls are hidden.
		/// </summary>
		public FrmViewFile(string pFileName)
		{
			sFileName = pFileName;
			InitializeComponent();
			if (!myInit())
			{
				return;
			}
			btnRun.Visible = false;
            btnRunOpt.Visible = false;
            // With KeyDown detached, Shift+3 types an ordinary '#' and the Backspace, Delete and
            // Enter recolouring does not run; KeyPress stays attached when myInit left colouring
            // on.
            rtbViewFile.KeyDown -= rtbViewFile_KeyDown;
            // Any exception from registering the window is swallowed, so the form still opens.
            try { ViewFileInfo.AddWindow(this); }
            catch { }
        }
        

        /// <summary>
        /// Window for a spec file that can be run; wcs is kept for the Run handler's folder
        /// warning, and the run settings are copied into the options panel only after a successful
        /// load.
        /// </summary>
        public FrmViewFile(string pFileName, ProcessX13Run prun, WinX13ConfigSettings wcst)
		{
			wcs = wcst;
			sFileName = pFileName;
			InitializeComponent();
			if (!myInit())
			{
				return;
			}
            try { ViewFileInfo.AddWindow(this); }
            catch { }
			procRun = prun;
			x13run = procRun.X13RunSettings;
            btnRun.Visible = true;
            btnRunOpt.Visible = true;
			// Each non-empty setting turns on the matching option in the run options panel and
			// copies its value; an empty string leaves the designer defaults of false and "".
			if (!x13run.GraphicsDirectory.Equals(""))
			{
				ucRunInView1.GraphicsMode = true;
				ucRunInView1.GraphicsDirectory = x13run.GraphicsDirectory;
			}
			if (!x13run.OutputDirectory.Equals(""))
			{
				ucRunInView1.AlternateOutputDirectory = true;
				ucRunInView1.OutputDirectory = x13run.OutputDirectory;
			}
			if (!x13run.OutputFilename.Equals(""))
			{
				ucRunInView1.AlternateOutputName = true;
				ucRunInView1.OutputName = x13run.OutputFilename;
			}
			// These are substring tests on ThingsToOpen, so an entry matches wherever it appears,
			// and only with this exact casing.
			if (x13run.ThingsToOpen.IndexOf("ViewOutput") > -1)
			{
				ucRunInView1.ViewOutput = true;
			}
			if (x13run.ThingsToOpen.IndexOf("graphs") > -1)
			{
				ucRunInView1.ViewGraphs = true;
			}
			if (x13run.ThingsToOpen.IndexOf("diagnostics") > -1)
			{
				ucRunInView1.ViewDiagnostics = true;
			}
			// The executable line must stay first and end in "\n", because SetX13Exe replaces
			// everything before the first "\n".
			string sMessage = "X-13ARIMA-SEATS executable: " + x13run.X13Directory + x13run.X13Executable + ".exe \n";
			sMessage = sMessage + "Spec File: " + x13run.SpecPath + x13run.SpecName + "\n";
			sMessage = sMessage + "Runtime flags: " + x13run.RuntimeFlags + "\n";
			sMessage = sMessage + "Graph type: " + x13run.GraphType.ToLower() + "\n";
			// Each chosen type adds itself followed by ", " except the screen entry. Example:
			// ThingsToOpen holding "outputfile log" gives "Output file, Log file, ", and the trim
			// below cuts at the last comma to leave "Output file, Log file"; with none chosen the
			// line ends after the colon.
			sMessage = sMessage + "Output file types to open: ";
			if (x13run.ThingsToOpen.IndexOf("outputfile") > -1)
			{
				sMessage = sMessage + "Output file, ";
			}
			if (x13run.ThingsToOpen.IndexOf("log") > -1)
			{
				sMessage = sMessage + "Log file, ";
			}
			if (x13run.ThingsToOpen.IndexOf("error") > -1)
			{
				sMessage = sMessage + "Error file, ";
			}
			if (x13run.ThingsToOpen.IndexOf("screen") > -1)
			{
				sMessage = sMessage + "X-13A-S Screen Output";
			}
			if (sMessage.EndsWith(", "))
			{
				sMessage = sMessage.Substring(0, sMessage.LastIndexOf(","));
			}
			if (x13run.OutputToHtml)
			{
				sMessage = sMessage + "\nOutput Seasonal Factors, Seas Adj Series, Trend, Ori to HTML";
			}
            ucRunInView1.MessageText = sMessage;
		}

        #region These actions occur when a new file is opened by the FrmViewFile window
        /// <summary>
        /// Returns false, after showing the error and clearing _showme, when the file cannot be
        /// read, and nothing else on the form is set up then. On success it fills the status bar
        /// and title, applies the shared font (failures ignored) and sets up the ".spc" comment
        /// features.
        /// </summary>
        public bool myInit()
        {                      //this function is called when a new view window opens
            try
            {
                this.rtbViewFile.LoadFile(sFileName, RichTextBoxStreamType.PlainText);
            }
            catch (Exception eFileName)
			{
				System.Windows.Forms.MessageBox.Show("The file could not be shown. See the error message below for more details.\n\n" + eFileName.Message, "Error opening file.", System.Windows.Forms.MessageBoxButtons.OK);
				_showme = false;
				return false;
			}
			// Panel 1 holds the full path; panel 0 is used for "**" and "File saved.".
			statusBar1.Panels[1].Text = sFileName;
			string fname = Path.GetFileName(sFileName);
			this.Text = "View File: " + fname;
            try
            {
                rtbViewFile.Font = ViewFileInfo.getFont();
            }
            catch
            {
            }
            // Only ".spc" files (any case) get comment editing and colouring, and every other file,
            // also one without an extension, loses the Run buttons.
            if (sFileName.EndsWith(".spc", StringComparison.OrdinalIgnoreCase))
            {
                btnComment.Enabled = true;
                btnUncomment.Enabled = true;
                miComment.Enabled = true;
                miUncomment.Enabled = true;
                bColorComments = ViewFileInfo.getColorComment();
                if (bColorComments)
                {
                    // Colours set before the text box has its window handle are lost under Mono.
                    IntPtr hText = rtbViewFile.Handle;
                    //spin through the text coloring each line with # to blue
                    string[] sLines = rtbViewFile.Text.Split('\n');
                    // iCharCount is the offset of the current line's start in Text: each line adds
                    // its length plus one for the '\n' removed by Split, which assumes every line
                    // break in Text is the single character '\n'. Example: "a\n# b\nc" gives
                    // offsets 0, 2 and 6, and the '#' line is selected from 2 for 3 characters.
                    int iCharCount = 0;
                    for (int x = 0; x < sLines.Length; x++)
                    {
                        // Blank lines are skipped; on other lines everything from the first '#' to
                        // the end of the line turns blue, so "x = 1 # note" colours only "# note".
                        if ((!sLines[x].Trim().Equals(""))&&(sLines[x].IndexOf("#") > -1))
                        {
                            int jj = sLines[x].IndexOf("#");
                            rtbViewFile.Select(iCharCount + jj, sLines[x].Length - jj);
                            rtbViewFile.SelectionColor = Color.DeepSkyBlue;
                        }
                        iCharCount = iCharCount + sLines[x].Length + 1;
                    }
                    // Clears the last colouring selection and puts the caret at the start.
                    rtbViewFile.Select(0, 0);
                }
                else
                {
                    // Without colouring, neither typing handler runs, so '#' is typed like any
                    // other character and no colours are patched.
                    rtbViewFile.KeyDown -= rtbViewFile_KeyDown;
                    rtbViewFile.KeyPress -= rtbViewFile_KeyPress;
                }
            }
            else        // not .spc file
            {
                btnRun.Visible = false;
                btnRun.Enabled = false;
                btnRunOpt.Visible = false;
                rtbViewFile.KeyDown -= rtbViewFile_KeyDown;
                rtbViewFile.KeyPress -= rtbViewFile_KeyPress;
            }
            // btnSave.Enabled is the unsaved-changes flag, so it starts disabled once the file is
            // loaded.
            btnSave.Enabled = false;
            return true;
        }
        #endregion

        /// <summary>
        /// Write-only switch for bAllowSave.
        /// </summary>
        public bool CanSave
		{
            set { this.bAllowSave = value; }
		}

        #region Component Designer generated code
        /// <summary>
        /// Besides layout, wires the handlers: miComment and miUncomment share the Comment and
        /// Uncomment button handlers, Save As calls tsSaveAs_Click, Run calls tsRun_ButtonClick,
        /// the arrow button toggles the run options panel, and most buttons send KeyUp to
        /// FrmViewFile_KeyUp so the Ctrl shortcuts also work while they have focus.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmViewFile));
            rtbViewFile = new System.Windows.Forms.RichTextBox();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            miComment = new System.Windows.Forms.ToolStripMenuItem();
            miUncomment = new System.Windows.Forms.ToolStripMenuItem();
            saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            fontDialog1 = new System.Windows.Forms.FontDialog();
            statusBar1 = new System.Windows.Forms.StatusBar();
            statusBarPanel1 = new System.Windows.Forms.StatusBarPanel();
            statusBarPanel2 = new System.Windows.Forms.StatusBarPanel();
            btnComment = new System.Windows.Forms.Button();
            btnUncomment = new System.Windows.Forms.Button();
            btnRun = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            btnSaveAs = new System.Windows.Forms.Button();
            btnRunOpt = new System.Windows.Forms.Button();
            btnFont = new System.Windows.Forms.Button();
            tbTextFind = new System.Windows.Forms.TextBox();
            btnFind = new System.Windows.Forms.Button();
            btnReplace = new System.Windows.Forms.Button();
            ucRunInView1 = new ucRunInView();
            contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(statusBarPanel2)).BeginInit();
            this.SuspendLayout();
            // 
            // rtbViewFile
            // 
            rtbViewFile.AcceptsTab = true;
            rtbViewFile.AccessibleName = "file text";
            rtbViewFile.Anchor = (((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            rtbViewFile.ContextMenuStrip = contextMenuStrip1;
            rtbViewFile.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rtbViewFile.Location = new System.Drawing.Point(8, 41);
            rtbViewFile.Name = "rtbViewFile";
            rtbViewFile.Size = new System.Drawing.Size(708, 425);
            rtbViewFile.TabIndex = 0;
            rtbViewFile.Text = "";
            rtbViewFile.SelectionChanged += new System.EventHandler(rtbViewFile_SelectionChanged);
            rtbViewFile.TextChanged += new System.EventHandler(rtbViewFile_TextChanged);
            rtbViewFile.KeyDown += new System.Windows.Forms.KeyEventHandler(rtbViewFile_KeyDown);
            rtbViewFile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(rtbViewFile_KeyPress);
            rtbViewFile.KeyUp += new System.Windows.Forms.KeyEventHandler(rtbViewFile_KeyUp);
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            cutToolStripMenuItem,
            copyToolStripMenuItem,
            pasteToolStripMenuItem,
            toolStripSeparator1,
            selectAllToolStripMenuItem,
            toolStripSeparator2,
            miComment,
            miUncomment});
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(185, 148);
            contextMenuStrip1.Opening += new CancelEventHandler(contextMenuStrip1_Opening);
            // 
            // cutToolStripMenuItem
            // 
            cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            cutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            cutToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            cutToolStripMenuItem.Text = "Cut";
            cutToolStripMenuItem.Click += new System.EventHandler(cutToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            copyToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            copyToolStripMenuItem.Text = "Copy";
            copyToolStripMenuItem.Click += new System.EventHandler(copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            pasteToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            pasteToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            pasteToolStripMenuItem.Text = "Paste";
            pasteToolStripMenuItem.Click += new System.EventHandler(pasteToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(181, 6);
            // 
            // selectAllToolStripMenuItem
            // 
            selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            selectAllToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            selectAllToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            selectAllToolStripMenuItem.Text = "Select All";
            selectAllToolStripMenuItem.Click += new System.EventHandler(selectAllToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(181, 6);
            // 
            // miComment
            // 
            miComment.Enabled = false;
            miComment.Name = "miComment";
            miComment.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            miComment.Size = new System.Drawing.Size(184, 22);
            miComment.Text = "Comment";
            miComment.Click += new System.EventHandler(btnComment_Click);
            // 
            // miUncomment
            // 
            miUncomment.Enabled = false;
            miUncomment.Name = "miUncomment";
            miUncomment.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            miUncomment.Size = new System.Drawing.Size(184, 22);
            miUncomment.Text = "Uncomment";
            miUncomment.Click += new System.EventHandler(btnUncomment_Click);
            // 
            // statusBar1
            // 
            statusBar1.AccessibleRole = System.Windows.Forms.AccessibleRole.StatusBar;
            statusBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            statusBar1.Dock = System.Windows.Forms.DockStyle.None;
            statusBar1.Location = new System.Drawing.Point(0, 472);
            statusBar1.Name = "statusBar1";
            statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            statusBarPanel1,
            statusBarPanel2});
            statusBar1.ShowPanels = true;
            statusBar1.Size = new System.Drawing.Size(744, 22);
            statusBar1.TabIndex = 1;
            statusBar1.Text = "statusBar1";
            // 
            // statusBarPanel1
            // 
            statusBarPanel1.Name = "statusBarPanel1";
            statusBarPanel1.Width = 200;
            // 
            // statusBarPanel2
            // 
            statusBarPanel2.Name = "statusBarPanel2";
            statusBarPanel2.Width = 544;
            // 
            // btnComment
            // 
            btnComment.Enabled = false;
            btnComment.Location = new System.Drawing.Point(13, 11);
            btnComment.Name = "btnComment";
            btnComment.Size = new System.Drawing.Size(64, 23);
            btnComment.TabIndex = 2;
            btnComment.Text = "&Comment";
            btnComment.UseVisualStyleBackColor = true;
            btnComment.Click += new System.EventHandler(btnComment_Click);
            btnComment.KeyUp += new System.Windows.Forms.KeyEventHandler(FrmViewFile_KeyUp);
            // 
            // btnUncomment
            // 
            btnUncomment.Enabled = false;
            btnUncomment.Location = new System.Drawing.Point(83, 11);
            btnUncomment.Name = "btnUncomment";
            btnUncomment.Size = new System.Drawing.Size(88, 23);
            btnUncomment.TabIndex = 3;
            btnUncomment.Text = "&Uncomment";
            btnUncomment.UseVisualStyleBackColor = true;
            btnUncomment.Click += new System.EventHandler(btnUncomment_Click);
            btnUncomment.KeyUp += new System.Windows.Forms.KeyEventHandler(FrmViewFile_KeyUp);
            // 
            // btnRun
            // 
            btnRun.Location = new System.Drawing.Point(177, 11);
            btnRun.Name = "btnRun";
            btnRun.Size = new System.Drawing.Size(45, 23);
            btnRun.TabIndex = 4;
            btnRun.Text = "&Run";
            btnRun.UseVisualStyleBackColor = true;
            btnRun.Click += new System.EventHandler(tsRun_ButtonClick);
            btnRun.KeyUp += new System.Windows.Forms.KeyEventHandler(FrmViewFile_KeyUp);
            // 
            // btnSave
            // 
            btnSave.Location = new System.Drawing.Point(263, 11);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(42, 23);
            btnSave.TabIndex = 7;
            btnSave.Text = "&Save";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new System.EventHandler(tsSaveF_Click);
            btnSave.KeyUp += new System.Windows.Forms.KeyEventHandler(FrmViewFile_KeyUp);
            // 
            // btnSaveAs
            // 
            btnSaveAs.Location = new System.Drawing.Point(311, 11);
            btnSaveAs.Name = "btnSaveAs";
            btnSaveAs.Size = new System.Drawing.Size(59, 23);
            btnSaveAs.TabIndex = 8;
            btnSaveAs.Text = "Save &As";
            btnSaveAs.UseVisualStyleBackColor = true;
            btnSaveAs.Click += new System.EventHandler(tsSaveAs_Click);
            btnSaveAs.KeyUp += new System.Windows.Forms.KeyEventHandler(FrmViewFile_KeyUp);
            // 
            // btnRunOpt
            // 
            btnRunOpt.AccessibleName = "show run options";
            btnRunOpt.Image = global::Seldalia.JALROLIO.WinX12.WinGUI.Properties.Resources.sort_down_red_2_;
            btnRunOpt.Location = new System.Drawing.Point(219, 11);
            btnRunOpt.Name = "btnRunOpt";
            btnRunOpt.Size = new System.Drawing.Size(23, 23);
            btnRunOpt.TabIndex = 5;
            btnRunOpt.UseVisualStyleBackColor = true;
            btnRunOpt.Click += new System.EventHandler(button1_Click);
            btnRunOpt.KeyUp += new System.Windows.Forms.KeyEventHandler(FrmViewFile_KeyUp);
            // 
            // btnFont
            // 
            btnFont.Location = new System.Drawing.Point(390, 11);
            btnFont.Name = "btnFont";
            btnFont.Size = new System.Drawing.Size(40, 23);
            btnFont.TabIndex = 9;
            btnFont.Text = "Fo&nt";
            btnFont.UseVisualStyleBackColor = true;
            btnFont.Click += new System.EventHandler(tsFont_Click);
            btnFont.KeyUp += new System.Windows.Forms.KeyEventHandler(FrmViewFile_KeyUp);
            // 
            // tbTextFind
            // 
            tbTextFind.AccessibleName = "Find text";
            tbTextFind.Location = new System.Drawing.Point(456, 12);
            tbTextFind.Name = "tbTextFind";
            tbTextFind.Size = new System.Drawing.Size(100, 20);
            tbTextFind.TabIndex = 10;
            tbTextFind.KeyUp += new System.Windows.Forms.KeyEventHandler(tbTextFind_KeyUp);
            // 
            // btnFind
            // 
            btnFind.Location = new System.Drawing.Point(562, 11);
            btnFind.Name = "btnFind";
            btnFind.Size = new System.Drawing.Size(50, 23);
            btnFind.TabIndex = 11;
            btnFind.Text = "&Find";
            btnFind.UseVisualStyleBackColor = true;
            btnFind.Click += new System.EventHandler(tsFind_Click);
            btnFind.KeyUp += new System.Windows.Forms.KeyEventHandler(btnFind_KeyUp);
            // 
            // btnReplace
            // 
            btnReplace.Location = new System.Drawing.Point(648, 11);
            btnReplace.Name = "btnReplace";
            btnReplace.Size = new System.Drawing.Size(68, 23);
            btnReplace.TabIndex = 12;
            btnReplace.Text = "Re&place";
            btnReplace.UseVisualStyleBackColor = true;
            btnReplace.Click += new System.EventHandler(btnReplace_Click);
            btnReplace.KeyUp += new System.Windows.Forms.KeyEventHandler(FrmViewFile_KeyUp);
            // 
            // ucRunInView1
            // 
            ucRunInView1.AlternateOutputDirectory = false;
            ucRunInView1.AlternateOutputName = false;
            ucRunInView1.GraphicsDirectory = "";
            ucRunInView1.GraphicsMode = false;
            ucRunInView1.Location = new System.Drawing.Point(177, 41);
            ucRunInView1.Name = "ucRunInView1";
            ucRunInView1.OutputDirectory = "";
            ucRunInView1.OutputName = "";
            ucRunInView1.Size = new System.Drawing.Size(397, 166);
            ucRunInView1.TabIndex = 6;
            ucRunInView1.ViewDiagnostics = false;
            ucRunInView1.ViewGraphs = false;
            ucRunInView1.ViewOutput = false;
            ucRunInView1.Visible = false;
            ucRunInView1.KeyUp += new System.Windows.Forms.KeyEventHandler(FrmViewFile_KeyUp);
            ucRunInView1.Leave += new System.EventHandler(ucRunInView1_Leave);
            // 
            // FrmViewFile
            // 
            AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            ClientSize = new System.Drawing.Size(728, 493);
            Controls.Add(btnReplace);
            Controls.Add(btnFind);
            Controls.Add(tbTextFind);
            Controls.Add(btnFont);
            Controls.Add(btnSaveAs);
            Controls.Add(btnSave);
            Controls.Add(btnRun);
            Controls.Add(btnUncomment);
            Controls.Add(btnComment);
            Controls.Add(ucRunInView1);
            Controls.Add(btnRunOpt);
            Controls.Add(statusBar1);
            Controls.Add(rtbViewFile);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MinimumSize = new System.Drawing.Size(455, 0);
            Name = "FrmViewFile";
            Text = " View File";
            Closing += new CancelEventHandler(FrmViewFile_Closing);
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(FrmViewFile_FormClosed);
            KeyUp += new System.Windows.Forms.KeyEventHandler(FrmViewFile_KeyUp);
            contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(statusBarPanel2)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
       
        #endregion

        /// <summary>
        /// Returns the current path, which changes after Save As.
        /// </summary>
        public string GetFilePath
        {
            get { return this.sFileName; }
        }
		/// <summary>
		/// Applies the font kept by ViewFileInfo and, when colouring is on, colours every '#' tail
		/// again with the same line-offset walk as myInit; text already blue is not reset first.
		/// </summary>
		public void setTextFont()
		{
			// Marks the font change so TextChanged does not enable Save.
			bFontChange = true;
			this.rtbViewFile.Font = ViewFileInfo.getFont();
			if ((bColorComments))
			{
                //spin through the text coloring each line with # to blue
				string[] sLines = rtbViewFile.Text.Split('\n');
				int iCharCount = 0;
				for (int x = 0; x < sLines.Length; x++)
				{
					if ((!sLines[x].Trim().Equals("")) && (sLines[x].IndexOf("#") > -1))
					{
						// Re-armed on each coloured line because a single TextChanged clears the
						// flag.
						bFontChange = true;
						int jj = sLines[x].IndexOf("#");
						rtbViewFile.Select(iCharCount + jj, sLines[x].Length - jj);
						rtbViewFile.SelectionColor = Color.DeepSkyBlue;
					}
					iCharCount = iCharCount + sLines[x].Length + 1;
				}
				rtbViewFile.Select(0, 0);
			}
		}

		/// <summary>
		/// Does nothing for viewer-only windows, where x13run is null. Otherwise it updates the
		/// executable in the settings and rebuilds the first message line:
		/// s.Substring(s.IndexOf("\n")) keeps the message from its first "\n" on, so
		/// "X-13ARIMA-SEATS executable: C:\old\x13.exe \nSpec File: ..." keeps "\nSpec File: ..."
		/// behind the new path.
		/// </summary>
		public void SetX13Exe(string sInstallPath, string sExe)
		{
			if (x13run != null)
			{
				x13run.X13Directory = sInstallPath;
				x13run.X13Executable = sExe;
				string s = ucRunInView1.MessageText;
				s = "X-13ARIMA-SEATS executable: " + x13run.X13Directory + x13run.X13Executable + ".exe " + s.Substring(s.IndexOf("\n"));
				ucRunInView1.MessageText = s;
			}
		}

 
  		/***************************************************************************************/
		/*                             Menu Item Event Handlers                                */
		/***************************************************************************************/

		private void tsSaveF_Click(System.Object sender, System.EventArgs e)
		{
            // Writes the text as plain text to the current path; only on success is Save disabled
            // and "File saved." shown, so a failed write leaves the file marked as changed.
            try {
                this.rtbViewFile.SaveFile(sFileName, RichTextBoxStreamType.PlainText);
                statusBar1.Panels[0].Text = "File saved.";
                btnSave.Enabled = false;
            }
            catch (Exception eSaveF)
			{
				System.Windows.Forms.MessageBox.Show("Unable to save file.\n\n" + eSaveF.Message);
			}
		} // tsSaveF_Click(System.Object sender, System.EventArgs e)

        private void rtbViewFile_TextChanged(System.Object sender, System.EventArgs e)
		{
			// A flagged change is absorbed once and the flag cleared, so only the first
			// TextChanged after a font or colour update is ignored.
			if (bFontChange)
			{
                bFontChange = false;
			}
			else
			{
              	if (bAllowSave)
				{
					this.btnSave.Enabled = true;
					this.statusBar1.Panels[0].Text = "**";
				}
			}

		} // rtbViewFile_TextChanged(System.Object sender, System.EventArgs e)

        private void FrmViewFile_Closing(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Prompts only when Save is enabled, meaning there are unsaved edits.
			if (btnSave.Enabled)
			{
				// Yes saves before closing and No closes without saving. If the save fails, the
				// close is cancelled.
				if (System.Windows.Forms.MessageBox.Show("Save changes to " + this.sFileName + " before closing?", "Warning", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
				{
                    try
                    {
                        this.rtbViewFile.SaveFile(sFileName, RichTextBoxStreamType.PlainText);
                    }
                    catch (Exception eSaveClose)
                    {
                        System.Windows.Forms.MessageBox.Show("Unable to save file.\n\n" + eSaveClose.Message);
                        e.Cancel = true;
                    }
                }
			}
		} // private void FrmViewFile_Closing(System.Object sender, System.ComponentModel.CancelEventArgs e)

        private void btnSearch_Click(System.Object sender, System.EventArgs e)
        {
        } // private void btnSearch_Click(System.Object sender, System.EventArgs e)

        /// <summary>
        /// Searches without MatchCase, so case is ignored, starting one past the current selection
        /// start so repeated Finds step forward, then wraps to the start of the text. Example: in
        /// "ab ab" with the first "ab" selected, the search starts at 1 and finds 3; the next
        /// starts at 4, finds nothing and wraps back to 0. An empty search box does nothing.
        /// </summary>
        private void SearchForText()
		{
			String srchText = tbTextFind.Text;
			if (srchText != "")
			{
				int startIndex = rtbViewFile.SelectionStart + 1;
				if (startIndex > rtbViewFile.TextLength)
				{
					startIndex = 0;
				}
				int index = rtbViewFile.Find(srchText, startIndex, RichTextBoxFinds.None);
				if (index == -1)
				{
					index = rtbViewFile.Find(srchText);
				}
				if (index != -1)
				{
					rtbViewFile.Select(index, srchText.Length);
					rtbViewFile.Focus();
				}
				else
				{
					System.Windows.Forms.MessageBox.Show("Text not found.");
				}
			}
		} // SearchForText()

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void cutToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Cutting a '#' uncomments the rest of its line, so that tail is turned black before
			// the text is removed.
			if (bColorComments)
			{
				CheckSelectedTextForCommentBeforeDeleting();
			}
			rtbViewFile.Cut();
		} // private void cutToolStripMenuItem_Click(object sender, System.EventArgs e)

		private void copyToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			rtbViewFile.Copy();
		} // private void copyToolStripMenuItem_Click(object sender, System.EventArgs e)

		private void pasteToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The caret and the clipboard length are read before pasting so the caret can be
			// placed after the pasted text. Example: caret 10 and clipboard "abc" leave the caret
			// at 13.
			int iCaretPosition = rtbViewFile.SelectionStart;
			int iPasteLength = Clipboard.GetText().Length;
			rtbViewFile.Paste();
			if (bColorComments)
			{
				try
				{
					// Pasted text can bring in or split comments anywhere, so all text is turned
					// black and every line recoloured; any error in this step is ignored and the
					// paste remains.
					int selectStart = rtbViewFile.GetCharIndexFromPosition(new Point(0, 0)) + 1;
					rtbViewFile.SelectAll();
					rtbViewFile.SelectionColor = Color.Black;
					string[] sLines = rtbViewFile.Text.Split('\n');
					int iCharCount = 0;
					for (int x = 0; x < sLines.Length; x++)
					{
						if ((!sLines[x].Trim().Equals("")) && (sLines[x].IndexOf("#") > -1))
						{
							int jj = sLines[x].IndexOf("#");
							rtbViewFile.Select(iCharCount + jj, sLines[x].Length - jj);
							rtbViewFile.SelectionColor = Color.DeepSkyBlue;
						}
						iCharCount = iCharCount + sLines[x].Length + 1;
					}
					rtbViewFile.Select(selectStart, 0);
				}
				catch
				{
				}
			}
			// Runs whether or not recolouring happened and overrides the selection set inside the
			// try block.
			rtbViewFile.Select(iCaretPosition + iPasteLength, 0);
		} // private void pasteToolStripMenuItem_Click(object sender, System.EventArgs e)

		private void selectAllToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			rtbViewFile.SelectAll();
		} // private void selectAllToolStripMenuItem_Click(object sender, System.EventArgs e)

		/// <summary>
		/// Copy and Cut are enabled only while some text is selected.
		/// </summary>
		private void rtbViewFile_SelectionChanged(object sender, System.EventArgs e)
		{
			if (rtbViewFile.SelectedText.Equals(""))
			{
				copyToolStripMenuItem.Enabled = false;
				cutToolStripMenuItem.Enabled = false;
			}
			else
			{
				copyToolStripMenuItem.Enabled = true;
				cutToolStripMenuItem.Enabled = true;
			}
		} // private void rtbViewFile_SelectionChanged(object sender, System.EventArgs e)

		/// <summary>
		/// Paste is enabled only when the clipboard holds text at the moment the menu opens.
		/// </summary>
		private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (Clipboard.ContainsText())
			{
				pasteToolStripMenuItem.Enabled = true;
			}
			else
			{
				pasteToolStripMenuItem.Enabled = false;
			}
		} // private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)

		/// <summary>
		/// Enter in the search box runs the search.
		/// </summary>
		private void tbxSearch_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				SearchForText();
			}
		} // private void tbxSearch_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)

		/// <summary>
		/// Widens the selection back to the start of its first line, puts '#' in front of each line
		/// in it, and replaces the selection with the result, which is left selected so it can be
		/// coloured. With nothing selected, the caret's line is commented and the caret ends one
		/// character further on, keeping its place in the text.
		/// </summary>
		private void btnComment_Click(object sender, System.EventArgs e)
		{
			int iCaretPosition = rtbViewFile.SelectionStart;
			int iSelectionLength = rtbViewFile.SelectedText.Length;
			int reselectStart = -1;
			if (iSelectionLength == 0)
			{   // nothing selected: the caret is put back one position further after the comment mark is added
				reselectStart = (iCaretPosition + 1);
			}
			string s;

            // No '\n' before the caret means the selection starts on the first line, so it is
            // widened to begin at 0. Example: caret 4 with 3 characters selected becomes a
            // selection from 0 of length 7.
            if (rtbViewFile.Text.IndexOf("\n", 0, iCaretPosition) == -1)
			{
				rtbViewFile.SelectionStart = 0;
				rtbViewFile.Select(0, iCaretPosition + iSelectionLength);
				iSelectionLength = iSelectionLength + iCaretPosition;
                iCaretPosition = 0;
			}
			else
			{
				string sTemp = rtbViewFile.Text;
				if (!sTemp.Substring(iCaretPosition - 1, 1).Equals("\n"))
				{   // selection starts in the middle of a line
					// Walks back to the previous '\n' and moves the start just after it, adding
					// the skipped characters to the length. Example: in "ab\ncd" with the caret at
					// 4 and nothing selected, the break is at 2, so the selection becomes start 3,
					// length 1.
					for (int x = (iCaretPosition - 1); x >= 0; x--)
					{
						if (sTemp.Substring(x, 1).Equals("\n"))
						{
							iSelectionLength = iSelectionLength + (iCaretPosition - x) - 1;
							iCaretPosition = x + 1;
							x = -1;
						}
					}
					rtbViewFile.Select(iCaretPosition, iSelectionLength);
				}               // else, selection starts at the start of a new line (nothing added to selection)
			}
      
            s = rtbViewFile.SelectedText;

            if (s.Equals(""))
			{    
				rtbViewFile.SelectedText = "#";
                // A lone '#' was inserted at the line start, and the line is now selected up to
                // its '\n', or to the end of the text on the last line, so it can be coloured.
                rtbViewFile.Select(iCaretPosition, (rtbViewFile.Text + "\n").Substring(iCaretPosition).IndexOf("\n"));
			}
			else   // string s is not empty (selection exists)
			{
				// Every line but the last gets '#' and its '\n' back. A selection that ends with
				// '\n' yields an empty last element, so the line after it is left alone.
				string[] asLines = s.Split('\n');
				s = "";
				for (int x = 0; x < (asLines.Length - 1); x++)
				{
					asLines[x] = "#" + asLines[x];
					s = s + asLines[x] + "\n";
				}
				// A comment runs to the end of the line, so the rest of the last line after the
				// selection is pulled into the replacement and the selection length grows by it.
				// Example: in "ab\ncd\nef" with "c" selected, "d" is added and "cd" becomes "#cd".
				if (!asLines[asLines.Length - 1].Equals(""))
				{   // the last line is not empty: comment it and include the rest of that line
					s = s + "#" + asLines[asLines.Length - 1];

					string sTemp = rtbViewFile.Text.Substring(iCaretPosition + iSelectionLength);   // gets a string starting at end of the current selection        
					int addIndex = sTemp.IndexOf("\n");                                             // gets the position of the first new line character inbetween
					if (addIndex > -1)
					{   // append the part before the next line break and extend the selection length by it
						s = s + sTemp.Substring(0, sTemp.IndexOf("\n"));
                        iSelectionLength = iSelectionLength + addIndex;
					}
				}
				rtbViewFile.Select(iCaretPosition, iSelectionLength);
                rtbViewFile.SelectedText = s;                                                       // replace all of this selection with the string result
				// Selecting the new text lets the colour below apply to exactly what was replaced.
				rtbViewFile.Select(iCaretPosition, s.Length);
			}
	  
			rtbViewFile.Focus();
			if (bColorComments)
			{
				rtbViewFile.SelectionColor = Color.DeepSkyBlue;
			}
			// Set only when nothing was selected at the start.
			if (reselectStart > -1)
			{
				rtbViewFile.Select(reselectStart, 0);
			}

		} // private void btnComment_Click(object sender, System.EventArgs e)

        #region UnComment action
        /// <summary>
        /// Widens the selection to whole lines like btnComment_Click, then removes one '#' from
        /// each line whose first non-blank character is '#'. Lines that still contain a '#', such
        /// as "##x" which becomes "#x", are coloured blue again.
        /// </summary>
        private void btnUncomment_Click(object sender, System.EventArgs e)
        {
            int position = rtbViewFile.SelectionStart;
			int selectionLength = rtbViewFile.SelectedText.Length;
				if (rtbViewFile.Text.IndexOf("\n", 0, position) == -1)
				{
					rtbViewFile.SelectionStart = 0;
				}
				else
				{
					string sTemp = rtbViewFile.Text;
					if (!sTemp.Substring(position - 1, 1).Equals("\n"))
					{	// selection starts in the middle of a line
						for (int x = (position - 1); x >= 0; x--)
						{
							if (sTemp.Substring(x, 1).Equals("\n"))
							{
								rtbViewFile.SelectionStart = x + 1;
								rtbViewFile.SelectionLength = selectionLength + position - x - 1;
								x = -1;
							}
						} // for (int x = (position - 1); x >= 0; x--)
					} // if (!sTemp.Substring(position - 1, 1).Equals("\n"))
				} // else from if (rtbViewFile.Text.IndexOf("\n", 0, position) == -1)

             
            // From here iCaretPosition is the start of the first line, while position and
            // selectionLength still hold the original selection.
            string s = rtbViewFile.SelectedText;
			int iCaretPosition = rtbViewFile.SelectionStart;

            // A selection not ending in '\n' is extended to the end of the line holding the
            // original selection end, or to the end of the text; one ending in '\n' drops that
            // '\n', so the following line is not touched.
            if (!s.EndsWith("\n"))
			{   // if last line isn't empty, then add extra characters to selection so that all is selected
				int count = position + selectionLength;
				int lineBreak = rtbViewFile.Text.IndexOf('\n', count);
				if (lineBreak > -1)
				{
					s = rtbViewFile.Text.Substring(iCaretPosition, lineBreak - iCaretPosition);
				}
				else
				{
					s = rtbViewFile.Text.Substring(iCaretPosition);
				}
			}
            else
            {
                s = s.Substring(0, s.Length - 1);           // strip the trailing newline
            }
            rtbViewFile.SelectionLength = s.Length;

            // With no original selection only the caret's line is changed, and only if its first
            // non-blank character is '#'; the first '#' is removed. Example: "  #x = 1" becomes "
            // x = 1".
            if (selectionLength == 0)                                               // nothing selected: uncomment a single line
            {
                if (s.Trim().StartsWith("#"))                                       // meaning we want to uncomment
				{
						int cmtIndex = s.IndexOf("#");
						s = s.Remove(cmtIndex, 1);
						rtbViewFile.SelectedText = s;
						rtbViewFile.Select(iCaretPosition, s.Length);
						// The added '\n' lets the colouring loop below visit this line, and the
						// caret position moves back one for the removed '#'.
						s = s + "\n";
						position--;
				}
				else
				{
					// Nothing to uncomment; the zero-length selection also skips the colouring
					// step.
					rtbViewFile.Select(position, 0);
				}
			}
			else                                                                    // is a multilined uncomment
			{
				string[] asLines = s.Split('\n');                                   // splits in seperate lines (includes empty, does not save the split-character \n)
				s = "";
				for (int x = 0; x < asLines.Length; x++)
				{
					// Only a '#' that is the first non-blank character counts; a line like "x = 1
					// # note" keeps its '#'.
					if (asLines[x].Trim().IndexOf("#") == 0)
					{
						asLines[x] = asLines[x].Remove(asLines[x].IndexOf("#"), 1);  // remove the leading comment mark once
					}
					s = s + asLines[x] + "\n";                                      // append each line seperately with a newline character
				}
				// Drops the '\n' added after the last line so the replacement has as many line
				// breaks as the lines it replaces.
				s = s.Substring(0, s.Length - 1);
				rtbViewFile.SelectedText = s;               // replace old with new uncommented text
				 
                // The '\n' added back gives the colouring loop a line break after the last line.
                s = s + "\n";
				rtbViewFile.Select(iCaretPosition, s.Length);
			}

			// The changed range is first turned black, then the loop walks s one line at a time,
			// keeping startIndex at each line's offset in the text, and colours from a line's
			// first '#' up to its '\n'. Example: s "x\n#y\n" at offset 10 leaves "x" black and
			// colours 2 characters from 12.
			if (rtbViewFile.SelectionLength > 0)
			{
				rtbViewFile.SelectionColor = Color.Black;
				int startIndex = rtbViewFile.SelectionStart;
				string sTemp = s;
				while (sTemp.IndexOf("\n") > -1)
				{
					string sTemp2 = sTemp.Substring(0, sTemp.IndexOf("\n") + 1);
					sTemp = sTemp.Substring(sTemp.IndexOf("\n"));
					sTemp = sTemp.Remove(0, 1);
					if (bColorComments && sTemp2.IndexOf("#") > -1)
					{   // check for remaining comments and confirm they are colored accordingly
						int cIndex = sTemp2.IndexOf("#");
						int cLength = sTemp2.IndexOf("\n") - cIndex;
						rtbViewFile.Select(startIndex + cIndex, cLength);
						rtbViewFile.SelectionColor = Color.DeepSkyBlue;
					}
					startIndex = startIndex + sTemp2.Length;
				} // while (sTemp.IndexOf("\n") > -1)
			}
			// The caret goes back to its original place for a single line; a block stays selected.
			if (selectionLength == 0)
			{
				rtbViewFile.Select(position, 0);
			}
			else
			{
				rtbViewFile.Select(iCaretPosition, s.Length);
			}
			rtbViewFile.Focus();
		} // private void btnUncomment_Click(object sender, System.EventArgs e)
        #endregion

        /// <summary>
        /// Same steps as tsSaveF_Click but without catching a failed write.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			rtbViewFile.SaveFile(sFileName, RichTextBoxStreamType.PlainText);
			statusBar1.Panels[0].Text = "File saved.";
			btnSave.Enabled = false;
		} // private void saveToolStripMenuItem_Click(object sender, System.EventArgs e)

		/// <summary>
		/// Chooses the dialog filter from the current file's extension, ignoring case; any other
		/// extension gets a filter built from it, so ".csv" gives ".csv files | *.csv|All Files
		/// (*.*)|*.*". A failure while reading the path is ignored and the dialog opens without a
		/// filter.
		/// </summary>
		private void saveAsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog dSaveFile = new SaveFileDialog();
			try
			{
				FileInfo fileinfo = new FileInfo(sFileName);
				if (fileinfo.Extension.ToLower() == ".spc")
				{
					dSaveFile.Filter = "Spec File (*.spc)|*.spc|All Files (*.*)|*.*";
				}
                else
				if (fileinfo.Extension.ToLower() == ".dat")
				{
					dSaveFile.Filter = "Dat File (*.dat)|*.dat|All Files (*.*)|*.*";
				}
                else
				if (fileinfo.Extension.ToLower() == ".txt")
				{
					dSaveFile.Filter = "Text File (*.txt)|*.txt|All Files (*.*)|*.*";
				}
                else
				if (fileinfo.Extension.ToLower() == ".mta")
				{
					dSaveFile.Filter = "Metafile (*.mta)|*.mta|All Files (*.*)|*.*";
				}
                else
				if (fileinfo.Extension.ToLower() == ".dta")
				{
					dSaveFile.Filter = "Data metafile (*.dta)|*.dta|All Files (*.*)|*.*";
				}
                else
				{
					dSaveFile.Filter = fileinfo.Extension.ToLower() + " files | *" + fileinfo.Extension.ToLower() + "|All Files (*.*)|*.*";
				}

			}
			catch {}
			dSaveFile.Title = "Save File";
            dSaveFile.ShowDialog();

            // Saves whenever the dialog holds a name, without checking the dialog result.
            if ((dSaveFile.FileName.Length != 0))
            {
                rtbViewFile.SaveFile(dSaveFile.FileName, RichTextBoxStreamType.PlainText);
                sFileName = dSaveFile.FileName;
                statusBar1.Panels[1].Text = sFileName;
                // The title takes the text after the last backslash as the file name.
                string fname = sFileName.Substring(sFileName.LastIndexOf("\\") + 1);
                this.Text = "View File: " + fname;
                btnSave.Enabled = false;
                bAllowSave = true;
                return;
            }
  		} // private void saveAsToolStripMenuItem_Click(object sender, System.EventArgs e)

        /// <summary>
        /// Hands the chosen font to ViewFileInfo.setFont; rtbViewFile.Font is not assigned here,
        /// and setTextFont is the method in this form that reads ViewFileInfo.getFont into it.
        /// </summary>
        private void fontToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			fontDialog1.ShowColor = false;
			fontDialog1.ShowEffects = false;
			fontDialog1.Font = rtbViewFile.Font;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
			{
				bFontChange = true;
				ViewFileInfo.setFont(fontDialog1.Font);
			}
        } // private void fontToolStripMenuItem_Click(object sender, System.EventArgs e)

        private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Closes whichever form of the application is active at that moment.
			Form.ActiveForm.Close();
		} // private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)

        /// <summary>
        /// Unregisters by path, so after Save As the window is removed under its new name.
        /// </summary>
        private void FrmViewFile_FormClosed(object sender, FormClosedEventArgs e)
		{
			ViewFileInfo.RemoveWindow(sFileName);
		}

		/// <summary>
		/// Save As for the Save As button: opens in the current file's folder with its name filled
		/// in, uses the same extension filters as saveAsToolStripMenuItem_Click, and writes only
		/// when the dialog returns OK. The window then follows the new file for Save, the title,
		/// the status bar and, for run windows, the next Run.
		/// </summary>
		private void tsSaveAs_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog dSaveFile = new SaveFileDialog();
			try
			{
				FileInfo fileinfo = new FileInfo(sFileName);
				if (fileinfo.Extension.ToLower() == ".spc")
				{
					dSaveFile.Filter = "Spec File (*.spc)|*.spc|All Files (*.*)|*.*";
				}
                else
				if (fileinfo.Extension.ToLower() == ".dat")
				{
					dSaveFile.Filter = "Dat File (*.dat)|*.dat|All Files (*.*)|*.*";
				}
                else
				if (fileinfo.Extension.ToLower() == ".txt")
				{
					dSaveFile.Filter = "Text File (*.txt)|*.txt|All Files (*.*)|*.*";
				}
                else
				if (fileinfo.Extension.ToLower() == ".mta")
				{
					dSaveFile.Filter = "Metafile (*.mta)|*.mta|All Files (*.*)|*.*";
				}
                else
				if (fileinfo.Extension.ToLower() == ".dta")
				{
					dSaveFile.Filter = "Data metafile (*.dta)|*.dta|All Files (*.*)|*.*";
				}
                else
				{
					dSaveFile.Filter = fileinfo.Extension.ToLower() + " files | *" + fileinfo.Extension.ToLower() + "|All Files (*.*)|*.*";
				}
				dSaveFile.InitialDirectory = fileinfo.Directory.ToString();
				dSaveFile.FileName = fileinfo.Name.ToString();
			}
			catch {}
			dSaveFile.Title = "Save File";
			DialogResult drSave = dSaveFile.ShowDialog();
            
            // The file is saved only when the dialog was confirmed and holds a name.
            if (drSave == DialogResult.OK && (dSaveFile.FileName.Length != 0))
            {
                rtbViewFile.SaveFile(dSaveFile.FileName, RichTextBoxStreamType.PlainText);

                sFileName = dSaveFile.FileName;
                statusBar1.Panels[1].Text = sFileName;
				string fname = Path.GetFileName(sFileName);
				this.Text = "View File: " + fname;
				btnSave.Enabled = false;
				bAllowSave = true;

				// btnRun.Visible marks windows built with run settings, where x13run exists, so
				// the next Run uses the newly saved spec.
				if (btnRun.Visible)
				{
					// The spec name is stored without its path or extension, and the path keeps
					// its trailing separator. Example: "C:\s\a.spc" gives SpecName "a" and
					// SpecPath "C:\s\".
					this.x13run.SpecName = Path.GetFileName(sFileName);
					this.x13run.SpecName = x13run.SpecName.Substring(0, x13run.SpecName.LastIndexOf("."));
					this.x13run.SpecPath = Path.GetDirectoryName(sFileName) + Path.DirectorySeparatorChar;
				}
                return;
            }
		} // private void tsSaveAs_Click(object sender, System.EventArgs e)

		private void tsSaveF_ButtonClick(object sender, System.EventArgs e)
		{
            this.rtbViewFile.SaveFile(sFileName, RichTextBoxStreamType.PlainText);
            statusBar1.Panels[0].Text = "File saved.";
            btnSave.Enabled = false;
        }
        /// <summary>
        /// Runs the spec in order: saves unsaved edits, resets procRun, copies the panel options
        /// into x13run, warns when output and graphics folders match, checks and prepares the run,
        /// runs it, then creates graphs, diagnostics and HTML as selected. Each step that fails
        /// returns before anything later.
        /// </summary>
        private void tsRun_ButtonClick(object sender, System.EventArgs e)
        {
            // Unsaved edits are written first so the run reads the current text; a failed save
            // stops the run.
            if (btnSave.Enabled)
			{
				try
				{
					this.rtbViewFile.SaveFile(sFileName, RichTextBoxStreamType.PlainText);
					statusBar1.Panels[0].Text = "File saved.";
					btnSave.Enabled = false;
				}
				catch (Exception eSaveSpec)
				{
					System.Windows.Forms.MessageBox.Show("Unable to save file.\n\n" + eSaveSpec.Message);
					return;
				}
			}
			// Clears state left from a previous run before the settings are rebuilt.
			procRun.ClearAllVariables();
			procRun.ResetHtmlX13();
			// The panel's graphics folder is used only in graphics mode with a non-blank value;
			// otherwise HTML output is prepared, keeping the stored graphics folder, or the folder
			// is cleared.
			if (ucRunInView1.GraphicsMode && ucRunInView1.GraphicsDirectory.Trim().Length > 0)
			{
				x13run.GraphicsDirectory = ucRunInView1.GraphicsDirectory.Trim();
			}
			else
			if (x13run.OutputToHtml)
			{
				procRun.PrepareForHtmlTables();
			}
			else
			{
				x13run.GraphicsDirectory = "";
			}
			// A trailing backslash is added, so "C:\out" becomes "C:\out\"; an unused or blank
			// option clears the setting.
			if (ucRunInView1.AlternateOutputDirectory && ucRunInView1.OutputDirectory.Trim().Length > 0)
			{
				x13run.OutputDirectory = ucRunInView1.OutputDirectory.Trim();
				if (!x13run.OutputDirectory.EndsWith("\\"))
				{
					x13run.OutputDirectory = x13run.OutputDirectory + "\\";
				}
			}
			else
			{
				x13run.OutputDirectory = "";
			}
			// Both "[specname]" and "[sn]" are replaced by the spec name. Example: "[sn]_adj" with
			// SpecName "a" gives "a_adj".
			if (ucRunInView1.AlternateOutputName && ucRunInView1.OutputName.Trim().Length > 0)
			{
				x13run.OutputFilename = ucRunInView1.OutputName.Trim();
				if (x13run.OutputFilename.IndexOf("[specname]") > -1)
				{
					x13run.OutputFilename = x13run.OutputFilename.Replace("[specname]", procRun.X13RunSettings.SpecName);
				}
				if (x13run.OutputFilename.IndexOf("[sn]") > -1)
				{
					x13run.OutputFilename = x13run.OutputFilename.Replace("[sn]", procRun.X13RunSettings.SpecName);
				}
			}
			else
			{
				x13run.OutputFilename = "";
			}
			// Checked only when the warning is switched on and a graphics folder is set; the
			// output folder falls back to the spec's folder.
			if (wcs.WarnForOutputGraphicsMatch && (x13run.GraphicsDirectory.Length > 0))
			{
				string sPath = "";
				if (x13run.OutputDirectory.Length > 0)
				{
					sPath = x13run.OutputDirectory;
				}
				else
				{
					sPath = x13run.SpecPath;
				}
				// Case and trailing backslashes are ignored, so "C:\Out\" and "c:\out" count as
				// the same folder.
				sPath = sPath.ToLower().TrimEnd('\\');
				string sGPath = x13run.GraphicsDirectory.ToLower().TrimEnd('\\');
				if (sPath.Equals(sGPath))
				{
                    frmWarningBox frmWarn = new frmWarningBox();
                    System.Windows.Forms.DialogResult dr = frmWarn.ShowDialog();
					// The dialog's show-again choice updates the setting, and any answer but Yes
					// cancels the run.
					wcs.WarnForOutputGraphicsMatch = !frmWarn.ShowAgain;
					if (dr != System.Windows.Forms.DialogResult.Yes)
					{
						return;
					}
				}
			}
			
            if (ucRunInView1.GraphicsMode && !procRun.CheckGraphPath())
			{
				return;
			}
			if (!procRun.PrepareSpecRun())
			{
				return;
			}
			procRun.RunX13ArimaSeats(".spc");
			// Keeps ThingsToOpen in step with the panel's View Output choice; it is appended as
			// "ViewOutput " with a trailing space and removed by plain replacement.
			if (ucRunInView1.ViewOutput)
			{
				if (x13run.ThingsToOpen.IndexOf("ViewOutput") == -1)
				{
					x13run.ThingsToOpen = x13run.ThingsToOpen + "ViewOutput ";
				}
			}
			else if (x13run.ThingsToOpen.IndexOf("ViewOutput") > -1)
			{
				x13run.ThingsToOpen = x13run.ThingsToOpen.Replace("ViewOutput", "");
			}

			// Graphs need View Graphs, graphics mode and existing output files. Diagnostics need
			// the option, existing output files, no "-v" flag, and either a "-s" flag or graphics
			// mode; HTML output depends only on the setting.
			bool bOutputFilesExist = procRun.CheckForOutputFiles(".spc");
			if (ucRunInView1.ViewGraphs && ucRunInView1.GraphicsMode && bOutputFilesExist)
			{
				procRun.CreateGraphs(".spc");
			}
			if (ucRunInView1.ViewDiagnostics && (x13run.RuntimeFlags.IndexOf("-v") == -1) && bOutputFilesExist)
			{
				if (x13run.RuntimeFlags.IndexOf("-s") > -1 || ucRunInView1.GraphicsMode)
				{
					procRun.CreateDiagnostics(".spc");
				}
			}
			if (x13run.OutputToHtml)
			{
				procRun.OutputToHtml(".spc");
			}
		} // private void tsRun_ButtonClick(object sender, System.EventArgs e)

		/// <summary>
		/// Font button handler, with the same steps as fontToolStripMenuItem_Click.
		/// </summary>
		private void tsFont_Click(object sender, System.EventArgs e)
		{
			fontDialog1.ShowColor = false;
			fontDialog1.ShowEffects = false;
			fontDialog1.Font = rtbViewFile.Font;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
			{
				bFontChange = true;
				ViewFileInfo.setFont(fontDialog1.Font);
			}
		}

		private void tsFind_Click(object sender, System.EventArgs e)
		{
			SearchForText();
		}

        /// <summary>
        /// False when the file could not be loaded.
        /// </summary>
        public bool ShowMe
        {
            get { return this._showme; }
        }
		private void tsGraphicsMode_CheckedChanged(object sender, System.EventArgs e)
		{

		} // private void tsGraphicsMode_CheckedChanged(object sender, System.EventArgs e)


		private void tsOutputDirectory_CheckedChanged(object sender, System.EventArgs e)
		{

		} // private void tsOutputDirectory_CheckedChanged(object sender, System.EventArgs e)

		private void tsOutputName_CheckedChanged(object sender, System.EventArgs e)
		{

		} // private void tsOutputName_CheckedChanged(object sender, System.EventArgs e)

		private void tsTxtOutDirectory_Validating(object sender, CancelEventArgs e)
		{

		} // private void tsTxtOutDirectory_Validating(object sender, CancelEventArgs e)

		private void tsGraphicsMode_Click(object sender, System.EventArgs e)
		{

		} // private void tsGraphicsMode_Click(object sender, System.EventArgs e)

        #region Run Options Toolstrip events


        /// <summary>
        /// Toggles the run options panel and moves focus into it when shown, so its Leave event can
        /// hide it again.
        /// </summary>
        private void button1_Click(System.Object sender, System.EventArgs e)
        {
            this.ucRunInView1.Visible = !this.ucRunInView1.Visible;
            if (this.ucRunInView1.Visible)
                this.ucRunInView1.FocusInGmode();
        }

        /// <summary>
        /// Hides the panel as soon as focus moves outside it.
        /// </summary>
        private void ucRunInView1_Leave(object sender, EventArgs e)
        {
            this.ucRunInView1.Visible = false;
        }

        #endregion Run Options Toolstrip events

        #region file events
        /// <summary>
        /// Ctrl+H opens or focuses the replace window; Ctrl+F moves to the find box.
        /// </summary>
        private void rtbViewFile_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.H && e.Control) btnReplace_Click(this, EventArgs.Empty);
            if (e.KeyCode == System.Windows.Forms.Keys.F && e.Control) tbTextFind.Focus();
        }

        /// <summary>
        /// Keeps comment colours right while typing: Shift+3 inserts and colours a '#', Backspace
        /// and Delete next to a '#' or line break recolour text that joins or leaves a comment, and
        /// Enter inside a comment makes the moved text black. No branch sets e.Handled, so the key
        /// still does its normal work afterwards; KeyPress drops the Shift+3 character.
        /// </summary>
        private void rtbViewFile_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e) {
             if (e.KeyCode == System.Windows.Forms.Keys.D3 && e.Shift) 
             { // comment single line
                int Cursorpos = rtbViewFile.SelectionStart;
                int iSelectionLength = rtbViewFile.SelectionLength;
                // Any selected text is replaced by the '#'.
                rtbViewFile.SelectedText = "#";
                int lineBreak = rtbViewFile.Text.IndexOf("\n", Cursorpos);
                // The selection runs from the new '#' through the line's '\n', or to the end of the
                // text when no '\n' follows.
                rtbViewFile.Select(Cursorpos, (lineBreak > -1 ? lineBreak + 1 : rtbViewFile.TextLength) - Cursorpos);
                rtbViewFile.SelectionColor = Color.DeepSkyBlue;
                rtbViewFile.Select(Cursorpos + 1, 0);
                isPoundKey = true; // this prevents hashtag \# pressed key to be printed in text
                 return;
            }
            if (rtbViewFile.SelectedText.Length == 0)
            {
            	// Backspace on a '#' with no other '#' earlier on its line uncomments the text
            	// after the caret, which goes black up to the line end or the next '#'. Example:
            	// in "ab#cd#e" with the caret after the first '#', "cd" goes black and "#e" stays
            	// blue.
            	if (e.KeyCode == System.Windows.Forms.Keys.Back)
                {
                    int Cursorpos = rtbViewFile.SelectionStart;
                    if (Cursorpos > 0)
                    {
                        string temp = rtbViewFile.Text.Substring(Cursorpos - 1, 1);
                        if (temp.Equals("#"))
                        {
                            string t2 = rtbViewFile.Text.Substring(0, Cursorpos - 1);
                            if (t2.LastIndexOf("\n") > -1)
                            {
                                int ii = t2.LastIndexOf("\n");
                                t2 = t2.Substring(ii + 1);
                            }
                            if (t2.IndexOf("#") == -1)
                            {
                                t2 = rtbViewFile.Text.Substring(Cursorpos);
                                if (t2.IndexOf("\n") > -1)
                                {
                                    t2 = t2.Substring(0, t2.IndexOf("\n"));
                                }
                                if (t2.IndexOf("#") > -1)
                                {
                                    t2 = t2.Substring(0, t2.IndexOf("#"));
                                }
                                rtbViewFile.Select(Cursorpos, t2.Length);
                                rtbViewFile.SelectionColor = Color.Black;
                                rtbViewFile.Select(Cursorpos, 0);
                                return;
                            }
                        }
                        else if (temp.Equals("\n"))
                        {
                            // Backspace at a line start joins the line to the one above; if the
                            // insertion point just before the break reports the comment colour,
                            // the break and the joined line up to its '\n' are coloured blue. With
                            // no '\n' after that line nothing is coloured.
                            int pos = rtbViewFile.SelectionStart;
                            rtbViewFile.Select(pos - 1, 0);
                            if (rtbViewFile.SelectionColor == Color.DeepSkyBlue)
                            {
                                string t2 = rtbViewFile.Text.Substring(Cursorpos);
                                if (t2.IndexOf("\n") > -1)
                                {
                                    rtbViewFile.Select(Cursorpos - 1, t2.IndexOf("\n") + 1);
                                    rtbViewFile.SelectionColor = Color.DeepSkyBlue;
                                }
                            }
                            rtbViewFile.Select(Cursorpos, 0);
                            return;
                        }
                    }
                }
            	else if (e.KeyCode == System.Windows.Forms.Keys.Delete)
                {
                    // Delete on a '#' mirrors Backspace, but not at position 0 and only on lines
                    // after the first: if no '#' comes before it on its line, the text after it
                    // goes black up to the line end or the next '#'.
                    int Cursorpos = rtbViewFile.SelectionStart;
                    if (Cursorpos > 0 && Cursorpos < rtbViewFile.Text.Length)
                    {
                        string temp = rtbViewFile.Text.Substring(Cursorpos, 1);
                        if (temp.Equals("#"))
                        {
                            string t2 = rtbViewFile.Text.Substring(0, Cursorpos);
                            if (t2.LastIndexOf("\n") > -1)
                            {
                                int ii = t2.LastIndexOf("\n");
                                t2 = t2.Substring(ii + 1);
                                if (t2.IndexOf("#") == -1)
                                {
                                    t2 = rtbViewFile.Text.Substring(Cursorpos + 1);
                                    if (t2.IndexOf("\n") > -1)
                                    {
                                        t2 = t2.Substring(0, t2.IndexOf("\n"));
                                    }
                                    if (t2.IndexOf("#") > -1)
                                    {
                                        t2 = t2.Substring(0, t2.IndexOf("#"));
                                    }
                                    rtbViewFile.Select(Cursorpos + 1, t2.Length);
                                    rtbViewFile.SelectionColor = Color.Black;
                                    rtbViewFile.Select(Cursorpos, 0);
                                    return;
                                }
                            }
                        }
                        else if (temp.Equals("\n"))
                        {
                            try
                            {
                                // Delete on a line break joins the next line to this one; when
                                // this line, from the previous break to the caret, holds a '#',
                                // the next line up to its '\n' turns blue. With no later '\n' the
                                // computed length goes negative and the exception is caught; with
                                // no earlier break nothing changes.
                                int i = rtbViewFile.Text.LastIndexOf("\n", Cursorpos - 1, Cursorpos - 2);
                                if (i > -1 && rtbViewFile.Text.Substring(i, Cursorpos - i).IndexOf("#") > -1)
                                {
                                    i = rtbViewFile.Text.IndexOf("\n", Cursorpos + 1);
                                    string t2 = rtbViewFile.Text.Substring(Cursorpos + 1, i - Cursorpos - 1);
                                    rtbViewFile.Select(Cursorpos + 1, i - Cursorpos - 1);
                                    rtbViewFile.SelectionColor = Color.DeepSkyBlue;
                                    rtbViewFile.Select(Cursorpos, 0);
                                }
                            }
                            catch (Exception ex) { ex.ToString(); }
                        }
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Return && rtbViewFile.SelectionColor == Color.DeepSkyBlue)
                {
                    // Enter inside comment text moves the rest of the line onto a new line without
                    // a '#', so it is set black through its '\n', and the insertion colour is set
                    // black so new text is not blue. On the last line nothing is changed.
                    int pos = rtbViewFile.SelectionStart;
                    if (rtbViewFile.Text.IndexOf("\n", pos) > -1)
                    {
                        int t2 = rtbViewFile.Text.IndexOf("\n", pos);
                        rtbViewFile.Select(pos, t2 - pos + 1);
                        rtbViewFile.SelectionColor = Color.Black;
                        rtbViewFile.Select(pos, 0);
                        rtbViewFile.SelectionColor = Color.Black;
                        return;
                    }
                }
            }
            else if (rtbViewFile.SelectionLength > 0)
            {
                // Deleting a selection whose last '#' has no line break after it inside the
                // selection removes the '#' that comments the rest of that line, so the text from
                // the selection end to the line end goes black. Example: in "a #bc d" deleting
                // "#b" turns "c d" black.
                if (e.KeyCode == System.Windows.Forms.Keys.Back || e.KeyCode == System.Windows.Forms.Keys.Delete)
                {
                    string temp = rtbViewFile.SelectedText;
                    if (temp.IndexOf("#") > -1)
                    {
                        int ii = temp.LastIndexOf("#");
                        temp = temp.Substring(ii);
                        if (temp.IndexOf("\n") == -1)
                        {
                            int selection = rtbViewFile.SelectionStart;
                            int Length = rtbViewFile.SelectedText.Length;
                            int getIndex = rtbViewFile.Text.IndexOf("\n", selection + Length);
                            if (getIndex == -1)
                            {
                                // With no further line break, the range runs to the end of
                                // the text.
                                getIndex = rtbViewFile.Text.Length;
                            }
                            rtbViewFile.Select(selection + Length, getIndex - selection - Length);
                            rtbViewFile.SelectionColor = Color.Black;
                            rtbViewFile.Select(selection, Length);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs for every typed character: first drops the '#' already inserted by KeyDown, then,
        /// since a typed character replaces any selection, applies the same recolouring as a
        /// delete.
        /// </summary>
        private void rtbViewFile_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e) {
            if (isPoundKey == true) // this prevents hashtag \# pressed key to be printed in text
            {
                e.Handled = true;
                isPoundKey = false;
            }
            CheckSelectedTextForCommentBeforeDeleting();
        }

        /// <summary>
        /// Shared by KeyPress and Cut. If the last '#' in the selection has no line break after it
        /// within the selection, the text from the selection end to the next '\n' or the text end
        /// turns black, and the selection is restored so the pending edit still acts on it.
        /// </summary>
        private void CheckSelectedTextForCommentBeforeDeleting()
        {
            if (rtbViewFile.SelectedText.Length > 0)
            {
                string selectedText = rtbViewFile.SelectedText;
                if (selectedText.IndexOf("#") > -1)
                {
                    int index = selectedText.LastIndexOf("#");
                    selectedText = selectedText.Substring(index);
                    if (selectedText.IndexOf("\n") == -1)
                    {
                        int selection = rtbViewFile.SelectionStart;
                        int Length = rtbViewFile.SelectedText.Length;
                        int getIndex = rtbViewFile.Text.IndexOf("\n", selection + Length);
                        if (getIndex == -1)
                        {
                            getIndex = rtbViewFile.Text.Length;
                        }
                        rtbViewFile.Select(selection + Length, getIndex - selection - Length);
                        rtbViewFile.SelectionColor = Color.Black;
                        rtbViewFile.Select(selection, Length);
                    }
                }
            }
        }
        #endregion

        #region "search and replace"

        /// <summary>
        /// Keeps at most one visible replace window per form: a new one, owned by this form and
        /// wired to the two handlers below, is made when none exists or the last one is hidden;
        /// otherwise the open one gets focus. Errors are shown in a message box.
        /// </summary>
        private void btnReplace_Click(object sender, EventArgs e)
        {
            try
            {
                if (frmrep == null || !frmrep.Visible)
                {
                    frmrep = new frmReplace();
                    frmrep.Owner = this;
                    frmrep.TextReplace += new TextReplaceEventHandler(this.frmreplace_ReplaceText);
                    frmrep.TextReplaceAll += new TextReplaceEventHandler(this.frmreplace_ReplaceAllText);
                    frmrep.Show();
                }
                else
                {
                    frmrep.Focus();
                } // if (frmrep == null || (!frmrep.Visible))
            }
            catch (Exception ex)
            {
                MessageBox.Show("" + ex.Message);
            }
        }


        /// <summary>
        /// Replaces the next case-sensitive match at or after the selection start, then puts the
        /// caret after the replacement so the next call continues from there. A match starting
        /// exactly at the caret is replaced without first being shown; if nothing is found, the
        /// user may restart from the top.
        /// </summary>
        private void frmreplace_ReplaceText(object sender, System.EventArgs e)
        {
            frmReplace tmpform = (frmReplace)sender;
            string findtext = tmpform.FindText;
            string replacetext = tmpform.ReplaceText;

            if (findtext.Length > 0)
            {
                string temptext = rtbViewFile.Text;
                int outpos = temptext.IndexOf(findtext, rtbViewFile.SelectionStart);

                if (outpos == -1)
                {
                    if (MessageBox.Show("Text not found. Search from beginning?", "", MessageBoxButtons.YesNo) ==
                        DialogResult.Yes)
                    {
                        outpos = temptext.IndexOf(findtext);
                    }
                }

                if (outpos > -1)
                {
                    rtbViewFile.Select(outpos, findtext.Length);
                    rtbViewFile.SelectedText = replacetext;
                    rtbViewFile.Select(outpos + replacetext.Length, 0);
                } // if (outpos > -1)
            } // if (findtext.Length > 0)  
        }   // frmreplace_ReplaceText(object sender, System.EventArgs e)


        /// <summary>
        /// Replaces every case-sensitive match from the top and reports the count; nothing happens
        /// when the find text is empty or equals the replacement. The search resumes after each
        /// inserted text, so the replacement itself is never rescanned. Example: replacing "a" with
        /// "ba" in "aaa" gives "bababa" with 3 replacements.
        /// </summary>
        private void frmreplace_ReplaceAllText(object sender, System.EventArgs e)
        {
            frmReplace tmpform = (frmReplace)sender;
            string findtext = tmpform.FindText;
            string replacetext = tmpform.ReplaceText;

            if (findtext.Length > 0)
                if (findtext != replacetext)
                {
                    int iCount = 0;
                    int startpos = 0;
                    while (rtbViewFile.Text.IndexOf(findtext, startpos) > -1)
                    {
                        int outpos = rtbViewFile.Text.IndexOf(findtext, startpos);
                        rtbViewFile.Select(outpos, findtext.Length);
                        rtbViewFile.SelectedText = replacetext;
                        rtbViewFile.Select(outpos, replacetext.Length);
                        startpos = outpos + replacetext.Length;
                        iCount++;
                    }
                    MessageBox.Show(iCount.ToString() + " replacements made.");
                }
        } // frmreplace_ReplaceAllText(object sender, System.EventArgs e)
        #endregion

        /// <summary>
        /// Form-level shortcuts, also sent here from the buttons and run panel: Ctrl+H for replace,
        /// Ctrl+F for the find box, Ctrl+Alt+X closes the window.
        /// </summary>
        private void FrmViewFile_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.H && e.Control) btnReplace_Click(this, EventArgs.Empty);
            if (e.KeyCode == System.Windows.Forms.Keys.F && e.Control) tbTextFind.Focus();
            if (e.KeyCode == System.Windows.Forms.Keys.X && e.Control && e.Alt) this.Close();

        }

        /// <summary>
        /// This recolours the whole text, or resets it to black, and attaches or detaches the key
        /// handlers to match. Only .spc windows are coloured, and the plain viewer never takes
        /// KeyDown.
        /// </summary>
        public void SetColorComments(bool colorComments)
        {
            if (!sFileName.EndsWith(".spc", StringComparison.OrdinalIgnoreCase)) return;
            // Recolouring does not count as an edit; the flag is re-armed for each coloured line
            // and cleared at the end.
            bFontChange = true;
            if (colorComments)
            {
                int selectStart = rtbViewFile.SelectionStart;
                int selectLength = rtbViewFile.SelectionLength;
                try
                {
                    rtbViewFile.SelectAll();
                    rtbViewFile.SelectionColor = Color.Black;
                    string[] sLines = rtbViewFile.Text.Split('\n');
                    int iCharCount = 0;
                    for (int x = 0; x < sLines.Length; x++)
                    {
                        if ((!sLines[x].Trim().Equals("")) && (sLines[x].IndexOf("#") > -1))
                        {
                            int jj = sLines[x].IndexOf("#");
                            rtbViewFile.Select(iCharCount + jj, sLines[x].Length - jj);
                            bFontChange = true;
                            rtbViewFile.SelectionColor = Color.DeepSkyBlue;
                        }
                        iCharCount = iCharCount + sLines[x].Length + 1;
                    }
                    rtbViewFile.Select(selectStart, 0);
                    // Removed first so that each handler is attached only once.
                    rtbViewFile.KeyPress -= rtbViewFile_KeyPress;
                    rtbViewFile.KeyPress += rtbViewFile_KeyPress;
                    rtbViewFile.KeyDown -= rtbViewFile_KeyDown;
                    if (procRun != null) rtbViewFile.KeyDown += rtbViewFile_KeyDown;
                    bFontChange = false;
                }
                catch
                {
                }
            }
            else
            {
                int selectStart = rtbViewFile.SelectionStart;
                int selectLength = rtbViewFile.SelectionLength;
                // Turning colouring off sets all text black and then restores the previous
                // selection.
                rtbViewFile.SelectAll();
                rtbViewFile.SelectionColor = Color.Black;
                rtbViewFile.Select(selectStart, selectLength);
                rtbViewFile.KeyDown -= rtbViewFile_KeyDown;
                rtbViewFile.KeyPress -= rtbViewFile_KeyPress;
            }
        } // SetColorComments(bool colorComments)

        /// <summary>
        /// Ctrl+F while in the find box runs the search.
        /// </summary>
        private void tbTextFind_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F && e.Control) SearchForText();
        }

        /// <summary>
        /// From the Find button, Ctrl+H opens replace and Ctrl+F searches again.
        /// </summary>
        private void btnFind_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.H && e.Control) btnReplace_Click(this, EventArgs.Empty);
            if (e.KeyCode == System.Windows.Forms.Keys.F && e.Control) SearchForText();
        }

    }	// End public class FrmViewFile : System.Windows.Forms.Form
} // End namespace Seldalia.JALROLIO.WinX12.WinGUI
