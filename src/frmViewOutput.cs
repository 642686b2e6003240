/*
 * Loads a run's screen output, output, error and log files into four read-only text boxes and
 * passes itself to ViewFileInfo.AddOutputWindow. The metafile constructors first run the
 * two-argument constructor on the main output file. They then fill the entry list and keep one
 * base path per entry. Selecting an entry reloads only the output and error tabs from that base
 * path plus .out and .err, so the log tab keeps the file derived from the main output file.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
    /// <summary>
    /// Built-in viewer of a run's output. Tabs: 0 screen output, 1 output file, 2 error file,
    /// 3 log. For a metafile, the entries are listed on the left and the chosen entry's output
    /// and error files are shown; the log is the metafile's own.
    /// </summary>
    public class frmViewOutput : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ListBox lbEntries;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpScreen;
        private System.Windows.Forms.TabPage tpOutput;
        private System.Windows.Forms.TabPage tpError;
        private System.Windows.Forms.TabPage tpLog;
        private System.Windows.Forms.RichTextBox rtbScreen;
        private System.Windows.Forms.RichTextBox rtbOutput;
        private System.Windows.Forms.RichTextBox rtbError;
        private System.Windows.Forms.RichTextBox rtbLog;
        // Output file of each metafile entry, without extension, taken when the window opens.
        private ArrayList alEntryFiles = new ArrayList();

        /// <summary>
        /// Error and log paths come from outFile by swapping its extension: run.out gives run.err
        /// and run.log.
        /// </summary>
        public frmViewOutput(string outFile, string screenOutFile)
        {
            InitializeComponent();
            this.Text = "View Output: " + outFile;
            showFile(rtbScreen, screenOutFile);
            showFile(rtbOutput, outFile);
            showFile(rtbError, Path.ChangeExtension(outFile, ".err"));
            showFile(rtbLog, Path.ChangeExtension(outFile, ".log"));
            setTextFont();
            ViewFileInfo.AddOutputWindow(this);
        }

        /// <summary>
        /// With DateTime.MinValue as runTime, an existing output file is always newer, so only
        /// entries with no output file get marked.
        /// </summary>
        public frmViewOutput(string outFile, string screenOutFile, string metafile,
            ArrayList filesIn, ArrayList filesOut, ArrayList dirsOut)
            : this(outFile, screenOutFile, metafile, filesIn, filesOut, dirsOut, DateTime.MinValue)
        {
        }

        /// <summary>
        /// Entries whose output file is missing or not newer than runTime are marked.
        /// </summary>
        public frmViewOutput(string outFile, string screenOutFile, string metafile,
            ArrayList filesIn, ArrayList filesOut, ArrayList dirsOut, DateTime runTime)
            : this(outFile, screenOutFile)
        {
            this.Text = "View Output: " + metafile;
            lbEntries.Visible = true;
            // filesIn and dirsOut are indexed alongside filesOut and must be at least as long.
            // dirsOut[i] is joined by plain concatenation, so it needs its trailing separator:
            // "C:\out\" and "a" give "C:\out\a.out".
            for (int i = 0; i < filesOut.Count; i++)
            {
                string sEntry = filesIn[i].ToString() + " -> " + filesOut[i].ToString();
                alEntryFiles.Add(dirsOut[i].ToString() + filesOut[i].ToString());
                FileInfo fiOut = new FileInfo(alEntryFiles[i] + ".out");
                if (!fiOut.Exists || fiOut.LastWriteTime <= runTime)
                    sEntry = sEntry + " (no new output)";
                lbEntries.Items.Add(sEntry);
            }
            // Selecting index 0 raises SelectedIndexChanged, which replaces the output and error
            // tabs loaded by the base constructor with the first entry's files. With no entries
            // those tabs keep outFile's files.
            if (lbEntries.Items.Count > 0)
                lbEntries.SelectedIndex = 0;
        }

        public void chooseTabPage(int iTab)
        {
            tabControl1.SelectedIndex = iTab;
        }

        /// <summary>
        /// Can be called again on an open window to apply the current ViewFileInfo font to all four
        /// boxes.
        /// </summary>
        public void setTextFont()
        {
            rtbScreen.Font = ViewFileInfo.getFont();
            rtbOutput.Font = ViewFileInfo.getFont();
            rtbError.Font = ViewFileInfo.getFont();
            rtbLog.Font = ViewFileInfo.getFont();
        }

        /// <summary>
        /// A file that is missing or cannot be read leaves the text empty.
        /// </summary>
        private void showFile(RichTextBox rtb, string sFile)
        {
            // Clearing first means a failed load leaves the box empty instead of still showing the
            // previous file.
            rtb.Clear();
            try
            {
                if (File.Exists(sFile))
                    rtb.LoadFile(sFile, RichTextBoxStreamType.PlainText);
            }
            catch { }
        }

        private void lbEntries_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // List positions match alEntryFiles positions because both were filled in the same
            // loop.
            string sEntry = (string)alEntryFiles[lbEntries.SelectedIndex];
            showFile(rtbOutput, sEntry + ".out");
            showFile(rtbError, sEntry + ".err");
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lbEntries = new System.Windows.Forms.ListBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpScreen = new System.Windows.Forms.TabPage();
            this.tpOutput = new System.Windows.Forms.TabPage();
            this.tpError = new System.Windows.Forms.TabPage();
            this.tpLog = new System.Windows.Forms.TabPage();
            this.rtbScreen = new System.Windows.Forms.RichTextBox();
            this.rtbOutput = new System.Windows.Forms.RichTextBox();
            this.rtbError = new System.Windows.Forms.RichTextBox();
            this.rtbLog = new System.Windows.Forms.RichTextBox();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbEntries
            // 
            this.lbEntries.AccessibleName = "metafile entries";
            this.lbEntries.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbEntries.Name = "lbEntries";
            this.lbEntries.Size = new System.Drawing.Size(200, 493);
            this.lbEntries.TabIndex = 0;
            this.lbEntries.Visible = false;
            this.lbEntries.SelectedIndexChanged += new System.EventHandler(this.lbEntries_SelectedIndexChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpScreen);
            this.tabControl1.Controls.Add(this.tpOutput);
            this.tabControl1.Controls.Add(this.tpError);
            this.tabControl1.Controls.Add(this.tpLog);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.TabIndex = 1;
            // 
            // tpScreen
            // 
            this.tpScreen.Controls.Add(this.rtbScreen);
            this.tpScreen.Name = "tpScreen";
            this.tpScreen.Text = "Screen Output";
            // 
            // tpOutput
            // 
            this.tpOutput.Controls.Add(this.rtbOutput);
            this.tpOutput.Name = "tpOutput";
            this.tpOutput.Text = "Output";
            // 
            // tpError
            // 
            this.tpError.Controls.Add(this.rtbError);
            this.tpError.Name = "tpError";
            this.tpError.Text = "Error";
            // 
            // tpLog
            // 
            this.tpLog.Controls.Add(this.rtbLog);
            this.tpLog.Name = "tpLog";
            this.tpLog.Text = "Log";
            // 
            // rtbScreen
            // 
            this.rtbScreen.AccessibleName = "screen output";
            this.rtbScreen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbScreen.Name = "rtbScreen";
            this.rtbScreen.ReadOnly = true;
            this.rtbScreen.WordWrap = false;
            // 
            // rtbOutput
            // 
            this.rtbOutput.AccessibleName = "output file";
            this.rtbOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbOutput.Name = "rtbOutput";
            this.rtbOutput.ReadOnly = true;
            this.rtbOutput.WordWrap = false;
            // 
            // rtbError
            // 
            this.rtbError.AccessibleName = "error file";
            this.rtbError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbError.Name = "rtbError";
            this.rtbError.ReadOnly = true;
            this.rtbError.WordWrap = false;
            // 
            // rtbLog
            // 
            this.rtbLog.AccessibleName = "log file";
            this.rtbLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbLog.Name = "rtbLog";
            this.rtbLog.ReadOnly = true;
            this.rtbLog.WordWrap = false;
            // 
            // frmViewOutput
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(728, 493);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.lbEntries);
            this.Name = "frmViewOutput";
            this.Text = "View Output";
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
