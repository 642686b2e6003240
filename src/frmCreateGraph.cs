/*
 * A dialog that lets the user choose .gmt files and graph kinds, then graphs them either through
 * the Java-based Graphs utility or by writing list files and a SAS program that SASGraph builds
 * and runs. In directory mode, the directory text box drives populateGMTList and file paths are
 * built from that text. In metafile mode, setUpMeta fills the list from the parallel alFIn/alFOut
 * lists and keeps alMFOut aligned with the list rows, and btnGraph_Click detects this mode from
 * the disabled Browse button. numSelected counts the checked graph boxes; together with the list
 * selection it decides whether the Graph button is enabled. runSAS, set by setUpSASProgram or
 * setUpJavaProgram, picks the SAS path over the Java path.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Seldalia.JALROLIO.WinX12.WinGUI.Business;


namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	public class frmCreateGraph : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnCancel;
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.ListBox lstGMT;
		private System.Windows.Forms.Button btnBrowse;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private System.Windows.Forms.Button btnGraph;
		private string sInstallPath;
		private string sJavaCommandPath;
		/// <summary>
		/// Caller-owned list; every Java graph run appends the result of GetJavaProcess to it.
		/// </summary>
		private System.Collections.ArrayList alJavaProcs;
		/// <summary>
		/// Count of checked graph boxes. The designer checks all 11 boxes before their
		/// CheckedChanged handlers are attached, so those settings never run the handlers and the
		/// constructors or setUpMeta must set 11 themselves.
		/// </summary>
		public int numSelected = 0;
		private bool runSAS = false;
		private SASGraph oSASGraph;
		private System.Windows.Forms.TextBox txtGraphicsDirectory;
		private System.Windows.Forms.Label lblGraphicsDirectory;
		private System.Windows.Forms.GroupBox gbGraphs;
		private System.Windows.Forms.CheckBox cbOri;
		private System.Windows.Forms.CheckBox cbLogori;
		private System.Windows.Forms.CheckBox cbOverlay;
		private System.Windows.Forms.CheckBox cbSpcori;
		private System.Windows.Forms.CheckBox cbSpcrsd;
		private System.Windows.Forms.CheckBox cbSpcsa;
		private System.Windows.Forms.CheckBox cbSpcirr;
		private System.Windows.Forms.CheckBox cbSf;
		private System.Windows.Forms.CheckBox cbRsi;
		/// <summary>
		/// Directory prefix for metafile mode. Names are appended with no separator added, so the
		/// caller's value must already end with a backslash.
		/// </summary>
		private string sGraphPath;
		private System.Windows.Forms.Button btnSelectAll;

		private System.Windows.Forms.CheckBox cbACF;
		/// <summary>
		/// Graph keywords filled by chooseGraphs or chooseSASGraphs; slots past the chosen count
		/// stay null.
		/// </summary>
		public string[] arrGraphs;
		private System.Windows.Forms.CheckBox cbFct;
		/// <summary>
		/// Set only by the metafile constructor; it decides whether closing really closes or only
		/// hides.
		/// </summary>
		private bool isMeta = false;
		/// <summary>
		/// Output names in the same order as the rows of lstGMT in metafile mode, so a selected
		/// index doubles as an index into this list.
		/// </summary>
		private System.Collections.ArrayList alMFOut = new System.Collections.ArrayList();
		/// <summary>
		/// Input names, kept parallel to alFOut by position.
		/// </summary>
		private System.Collections.ArrayList alFIn = new System.Collections.ArrayList();
		private System.Collections.ArrayList alFOut = new System.Collections.ArrayList();

		public frmCreateGraph()
		{
			InitializeComponent();
		}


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

		#region Windows Form Designer generated code
		

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCreateGraph));
			this.btnGraph = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.lstGMT = new System.Windows.Forms.ListBox();
			this.txtGraphicsDirectory = new System.Windows.Forms.TextBox();
			this.btnBrowse = new System.Windows.Forms.Button();
			this.lblGraphicsDirectory = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.gbGraphs = new System.Windows.Forms.GroupBox();
			this.cbACF = new System.Windows.Forms.CheckBox();
			this.cbRsi = new System.Windows.Forms.CheckBox();
			this.cbSf = new System.Windows.Forms.CheckBox();
			this.cbSpcirr = new System.Windows.Forms.CheckBox();
			this.cbSpcsa = new System.Windows.Forms.CheckBox();
			this.cbSpcrsd = new System.Windows.Forms.CheckBox();
			this.cbSpcori = new System.Windows.Forms.CheckBox();
			this.cbOverlay = new System.Windows.Forms.CheckBox();
			this.cbLogori = new System.Windows.Forms.CheckBox();
			this.cbOri = new System.Windows.Forms.CheckBox();
			this.btnSelectAll = new System.Windows.Forms.Button();
			this.cbFct = new System.Windows.Forms.CheckBox();
			this.gbGraphs.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnGraph
			// 
			this.btnGraph.AccessibleName = "Graph";
			this.btnGraph.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnGraph.Location = new System.Drawing.Point(328, 344);
			this.btnGraph.Name = "btnGraph";
			this.btnGraph.Size = new System.Drawing.Size(88, 32);
			this.btnGraph.TabIndex = 7;
			this.btnGraph.Text = "&Graph";
			this.btnGraph.Click += new System.EventHandler(this.btnGraph_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.AccessibleName = "Cancel";
			this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnCancel.Location = new System.Drawing.Point(432, 344);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(88, 32);
			this.btnCancel.TabIndex = 8;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// lstGMT
			// 
			this.lstGMT.AccessibleName = "Choose one or more series to graph";
			this.lstGMT.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
			this.lstGMT.Location = new System.Drawing.Point(24, 87);
			this.lstGMT.Name = "lstGMT";
			this.lstGMT.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lstGMT.Size = new System.Drawing.Size(136, 251);
			this.lstGMT.TabIndex = 4;
			this.lstGMT.SelectedIndexChanged += new System.EventHandler(this.lstGMT_SelectedIndexChanged);
			this.lstGMT.DoubleClick += new System.EventHandler(this.lstGMT_DoubleClick);
			// 
			// txtGraphicsDirectory
			// 
			this.txtGraphicsDirectory.AccessibleName = "Graphics directory";
			this.txtGraphicsDirectory.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.txtGraphicsDirectory.Location = new System.Drawing.Point(24, 24);
			this.txtGraphicsDirectory.Name = "txtGraphicsDirectory";
			this.txtGraphicsDirectory.Size = new System.Drawing.Size(384, 20);
			this.txtGraphicsDirectory.TabIndex = 1;
			this.txtGraphicsDirectory.TextChanged += new System.EventHandler(this.txtGraphicsDirectory_TextChanged);
			// 
			// btnBrowse
			// 
			this.btnBrowse.AccessibleName = "Browse for graphics directory";
			this.btnBrowse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnBrowse.Location = new System.Drawing.Point(424, 24);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(88, 24);
			this.btnBrowse.TabIndex = 2;
			this.btnBrowse.Text = "Browse";
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click_1);
			// 
			// lblGraphicsDirectory
			// 
			this.lblGraphicsDirectory.Location = new System.Drawing.Point(24, 0);
			this.lblGraphicsDirectory.Name = "lblGraphicsDirectory";
			this.lblGraphicsDirectory.Size = new System.Drawing.Size(192, 23);
			this.lblGraphicsDirectory.TabIndex = 0;
			this.lblGraphicsDirectory.Text = "Enter the graphics &directory:";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(24, 47);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(152, 32);
			this.label2.TabIndex = 3;
			this.label2.Text = "C&hoose one or more series to graph:";
			// 
			// gbGraphs
			// 
			this.gbGraphs.AccessibleName = "Choose the graphs to view";
			this.gbGraphs.Controls.Add(this.cbFct);
			this.gbGraphs.Controls.Add(this.cbACF);
			this.gbGraphs.Controls.Add(this.cbRsi);
			this.gbGraphs.Controls.Add(this.cbSf);
			this.gbGraphs.Controls.Add(this.cbSpcirr);
			this.gbGraphs.Controls.Add(this.cbSpcsa);
			this.gbGraphs.Controls.Add(this.cbSpcrsd);
			this.gbGraphs.Controls.Add(this.cbSpcori);
			this.gbGraphs.Controls.Add(this.cbOverlay);
			this.gbGraphs.Controls.Add(this.cbLogori);
			this.gbGraphs.Controls.Add(this.cbOri);
			this.gbGraphs.Location = new System.Drawing.Point(200, 50);
			this.gbGraphs.Name = "gbGraphs";
			this.gbGraphs.Size = new System.Drawing.Size(336, 286);
			this.gbGraphs.TabIndex = 6;
			this.gbGraphs.TabStop = false;
			this.gbGraphs.Text = "Choose the graphs to view:";
			// 
			// cbACF
			// 
			this.cbACF.AccessibleName = "ACF and PACF of the residuals";
			this.cbACF.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbACF.Checked = true;
			this.cbACF.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbACF.Location = new System.Drawing.Point(16, 256);
			this.cbACF.Name = "cbACF";
			this.cbACF.Size = new System.Drawing.Size(304, 24);
			this.cbACF.TabIndex = 9;
			this.cbACF.Text = "ACF and PACF of the Resid&uals";
			this.cbACF.CheckedChanged += new System.EventHandler(this.cbACF_CheckedChanged);
			// 
			// cbRsi
			// 
			this.cbRsi.AccessibleName = "seasonal factors and SI ratios by Period";
			this.cbRsi.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbRsi.Checked = true;
			this.cbRsi.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbRsi.Location = new System.Drawing.Point(16, 232);
			this.cbRsi.Name = "cbRsi";
			this.cbRsi.Size = new System.Drawing.Size(304, 24);
			this.cbRsi.TabIndex = 8;
			this.cbRsi.Text = "Seaso&nal Factors and SI Ratios by Period";
			this.cbRsi.CheckedChanged += new System.EventHandler(this.cbRsi_CheckedChanged);
			// 
			// cbSf
			// 
			this.cbSf.AccessibleName = "seasonal factors by period";
			this.cbSf.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbSf.Checked = true;
			this.cbSf.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbSf.Location = new System.Drawing.Point(16, 208);
			this.cbSf.Name = "cbSf";
			this.cbSf.Size = new System.Drawing.Size(304, 24);
			this.cbSf.TabIndex = 7;
			this.cbSf.Text = "Seasonal &Factors by Period";
			this.cbSf.CheckedChanged += new System.EventHandler(this.cbSf_CheckedChanged);
			// 
			// cbSpcirr
			// 
			this.cbSpcirr.AccessibleName = "spectrum of the irregular";
			this.cbSpcirr.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbSpcirr.Checked = true;
			this.cbSpcirr.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbSpcirr.Location = new System.Drawing.Point(16, 184);
			this.cbSpcirr.Name = "cbSpcirr";
			this.cbSpcirr.Size = new System.Drawing.Size(304, 24);
			this.cbSpcirr.TabIndex = 6;
			this.cbSpcirr.Text = "Spectrum of the &Irregular";
			this.cbSpcirr.CheckedChanged += new System.EventHandler(this.cbSpcirr_CheckedChanged);
			// 
			// cbSpcsa
			// 
			this.cbSpcsa.AccessibleName = "spectrum of the seasonally adjusted series";
			this.cbSpcsa.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbSpcsa.Checked = true;
			this.cbSpcsa.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbSpcsa.Location = new System.Drawing.Point(16, 160);
			this.cbSpcsa.Name = "cbSpcsa";
			this.cbSpcsa.Size = new System.Drawing.Size(304, 24);
			this.cbSpcsa.TabIndex = 5;
			this.cbSpcsa.Text = "Spectrum of the Se&asonally Adjusted Series";
			this.cbSpcsa.CheckedChanged += new System.EventHandler(this.cbSpcsa_CheckedChanged);
			// 
			// cbSpcrsd
			// 
			this.cbSpcrsd.AccessibleName = "spectrum of the regarima residuals";
			this.cbSpcrsd.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbSpcrsd.Checked = true;
			this.cbSpcrsd.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbSpcrsd.Location = new System.Drawing.Point(16, 136);
			this.cbSpcrsd.Name = "cbSpcrsd";
			this.cbSpcrsd.Size = new System.Drawing.Size(304, 24);
			this.cbSpcrsd.TabIndex = 4;
			this.cbSpcrsd.Text = "Spectrum of the &RegARIMA Residuals";
			this.cbSpcrsd.CheckedChanged += new System.EventHandler(this.cbSpcrsd_CheckedChanged);
			// 
			// cbSpcori
			// 
			this.cbSpcori.AccessibleName = "spectrum of the original series";
			this.cbSpcori.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbSpcori.Checked = true;
			this.cbSpcori.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbSpcori.Location = new System.Drawing.Point(16, 112);
			this.cbSpcori.Name = "cbSpcori";
			this.cbSpcori.Size = new System.Drawing.Size(304, 24);
			this.cbSpcori.TabIndex = 3;
			this.cbSpcori.Text = "S&pectrum of the Original Series";
			this.cbSpcori.CheckedChanged += new System.EventHandler(this.cbSpcori_CheckedChanged);
			// 
			// cbOverlay
			// 
			this.cbOverlay.AccessibleName = "Overlay graph of the Original Series, Seasonally adjusted series, and trend";
			this.cbOverlay.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbOverlay.Checked = true;
			this.cbOverlay.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbOverlay.Location = new System.Drawing.Point(16, 88);
			this.cbOverlay.Name = "cbOverlay";
			this.cbOverlay.Size = new System.Drawing.Size(312, 24);
			this.cbOverlay.TabIndex = 2;
			this.cbOverlay.Text = "Original S&eries, Seasonally Adjusted Series, and Trend";
			this.cbOverlay.CheckedChanged += new System.EventHandler(this.cbOverlay_CheckedChanged);
			// 
			// cbLogori
			// 
			this.cbLogori.AccessibleName = "Logs of the Original Series";
			this.cbLogori.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbLogori.Checked = true;
			this.cbLogori.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbLogori.Location = new System.Drawing.Point(16, 40);
			this.cbLogori.Name = "cbLogori";
			this.cbLogori.Size = new System.Drawing.Size(304, 24);
			this.cbLogori.TabIndex = 1;
			this.cbLogori.Text = "&Logs of the Original Series";
			this.cbLogori.CheckedChanged += new System.EventHandler(this.cbLogori_CheckedChanged);
			// 
			// cbOri
			// 
			this.cbOri.AccessibleName = "Original Series";
			this.cbOri.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbOri.Checked = true;
			this.cbOri.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbOri.Location = new System.Drawing.Point(16, 16);
			this.cbOri.Name = "cbOri";
			this.cbOri.Size = new System.Drawing.Size(304, 24);
			this.cbOri.TabIndex = 0;
			this.cbOri.Text = "&Original Series";
			this.cbOri.CheckedChanged += new System.EventHandler(this.cbOri_CheckedChanged);
			// 
			// btnSelectAll
			// 
			this.btnSelectAll.AccessibleName = "Select all series";
			this.btnSelectAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSelectAll.Location = new System.Drawing.Point(24, 352);
			this.btnSelectAll.Name = "btnSelectAll";
			this.btnSelectAll.Size = new System.Drawing.Size(136, 23);
			this.btnSelectAll.TabIndex = 5;
			this.btnSelectAll.Text = "&Select All";
			this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
			// 
			// cbFct
			// 
			this.cbFct.AccessibleName = "Forecasted Series";
			this.cbFct.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbFct.Checked = true;
			this.cbFct.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbFct.Cursor = System.Windows.Forms.Cursors.Default;
			this.cbFct.Location = new System.Drawing.Point(16, 64);
			this.cbFct.Name = "cbFct";
			this.cbFct.Size = new System.Drawing.Size(304, 24);
			this.cbFct.TabIndex = 10;
			this.cbFct.Text = "Fore&casts of Original Series";
			this.cbFct.CheckedChanged += new System.EventHandler(this.cbFct_CheckedChanged);
			// 
			// frmCreateGraph
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(560, 390);
			this.Controls.Add(this.btnSelectAll);
			this.Controls.Add(this.gbGraphs);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lblGraphicsDirectory);
			this.Controls.Add(this.btnBrowse);
			this.Controls.Add(this.txtGraphicsDirectory);
			this.Controls.Add(this.lstGMT);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnGraph);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmCreateGraph";
			this.Text = "Create Graphs";
			this.Load += new System.EventHandler(this.frmCreateGraph_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmCreateGraph_Closing);
			this.gbGraphs.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		
		/// <summary>
		/// Leaves the text box empty, so the list stays empty until a directory is typed or
		/// browsed.
		/// </summary>
		public frmCreateGraph(string pInstallPath, System.Collections.ArrayList alJava, string pJavaCommandPath) : this()
		{
			this.sInstallPath = pInstallPath;
			this.alJavaProcs = alJava;
			this.numSelected = 11;//because the graphs checkBoxes are all selected by default, which means all 11 graphs are chosen by default
			this.sJavaCommandPath = pJavaCommandPath;
		}
		public frmCreateGraph(string pInstallPath, string gDir, System.Collections.ArrayList alJava, string pJavaCommandPath) : this()
		{
			this.sInstallPath = pInstallPath;
			this.alJavaProcs = alJava;
			// Setting the text fires TextChanged while the box is enabled, which fills the list
			// from gDir.
			this.setUpWindow(gDir);
			this.numSelected = 11;//because the graphs checkBoxes are all selected by default, which means all 11 graphs are chosen by default
			this.sJavaCommandPath = pJavaCommandPath;
		}
		/// <summary>
		/// Fills nothing on screen; the caller must then call setUpMeta to build the list and set
		/// numSelected.
		/// </summary>
		public frmCreateGraph(ArrayList altFIn, ArrayList altFOut, string gDir, string pInstallPath, ArrayList alJava, string pJavaCommandPath) : this()
		{
			this.sInstallPath = pInstallPath;
			this.sGraphPath = gDir;
			this.alFIn = altFIn;
			this.alFOut = altFOut;
			this.isMeta = true;
			this.alJavaProcs = alJava;
			this.sJavaCommandPath = pJavaCommandPath;
		}
		//gets the file names of the GMT files in the graphics directory
		public void populateGMTList()
		{
			string gDir = this.txtGraphicsDirectory.Text;
			// An empty directory text adds nothing, and no directory lookup is attempted.
			if (!gDir.Equals(""))
			{
				try
				{
					System.IO.DirectoryInfo d = new System.IO.DirectoryInfo(gDir);
					
					if (d.Exists)
					{
						// Stored without a trailing backslash; runGraph builds its paths from the
						// text box instead.
						sGraphPath = d.FullName;
						System.IO.FileInfo[] files = d.GetFiles("*.gmt");
						string fName;
						foreach (System.IO.FileInfo file in files)
						{
							fName = file.Name;
							// Strips only the last extension, e.g. "abc.def.gmt" becomes
							// "abc.def"; run methods add ".gmt" back.
							fName = fName.Substring(0, fName.LastIndexOf("."));
							lstGMT.Items.Add(fName);
						}
					}
				}
				catch
				{
					//just ignore...directory doesn't exist, so there's no files
				}
			}
		}

		public void setUpWindow()
		{
			this.txtGraphicsDirectory.Text = sGraphPath;
		}

		public void setUpWindow(string pGraphPath)
		{
			this.txtGraphicsDirectory.Text = pGraphPath; 
			this.sGraphPath = pGraphPath;
		}

		/// <summary>
		/// Lists only outputs whose .gmt file was written after theTime, so files from earlier runs
		/// are left out.
		/// </summary>
		public void setUpMeta(System.DateTime theTime)
		{
			this.btnBrowse.Enabled = false;
			// The text box is disabled before its Text is set, so txtGraphicsDirectory_TextChanged
			// skips repopulating and the list holds only metafile entries.
			this.txtGraphicsDirectory.Enabled = false;
			this.txtGraphicsDirectory.Text = sGraphPath;
			this.lblGraphicsDirectory.Enabled = false;
			this.Text = "Create graphs from metafile";
			for (int i=0; i < alFIn.Count; i++)
			{
				try
				{
					// A missing or null entry, or an alFOut shorter than alFIn, throws here, and
					// the empty catch skips just that entry.
					System.IO.FileInfo file = new System.IO.FileInfo(sGraphPath + alFOut[i]?.ToString() + ".gmt");
					if (file.Exists && (file.LastWriteTime > theTime))
					{
						if(alFIn[i].ToString().Equals(alFOut[i].ToString()))
						{
							lstGMT.Items.Add(alFIn[i]);
							alMFOut.Add(alFOut[i].ToString());
						}
						else
						{
							// When names differ the row shows both, e.g. input "sales" with output
							// "sales_sa" displays "sales (sales_sa)".
							lstGMT.Items.Add(alFIn[i].ToString() + " (" + alFOut[i].ToString() + ")");
							// Added in step with the list row so indices stay aligned for the run
							// methods.
							alMFOut.Add(alFOut[i].ToString());
						}
					}
				}
				catch (Exception) 
				{
				}
			}

			this.numSelected = 11;//because the graphs checkBoxes are all selected by default, which means all 11 graphs are chosen by default
		}

		
		

		//these functions are called from aciMainWin to inidicate which program was chosen to
		//	run the graphs in.  
		public void setUpSASProgram()
		{
			this.runSAS = true;
		}
		public void setUpJavaProgram()
		{
			this.runSAS = false;
		}

		//this function is used to graph with Java, to set the arrGraphs array
		//This is what the Graph utility normally takes in, while the arrGraphs
		//in the SAS graphing utility is slightly different.
		public void chooseGraphs()
		{
			// One slot per checkbox; e.g. with only Original and ACF checked the array is
			// ["ori","acf"] followed by nine nulls.
			this.arrGraphs = new string[11];
			int numChosen = 0;
			if (cbOri.Checked == true)
			{
				arrGraphs[numChosen] = "ori";
				numChosen++;
			}
			if (cbLogori.Checked == true)
			{
				arrGraphs[numChosen] = "logori";
				numChosen++;
			}
			if (cbFct.Checked == true)
			{
				// In the Java list the forecast comes before the overlay; the SAS list uses the
				// opposite order.
				arrGraphs[numChosen] = "forecast";
				numChosen++;
			}
			if (cbOverlay.Checked == true)
			{
				arrGraphs[numChosen] = "overlay";
				numChosen++;
			}
			if (cbSpcori.Checked == true)
			{
				arrGraphs[numChosen] = "spcori";
				numChosen++;
			}
			if (cbSpcrsd.Checked == true)
			{
				arrGraphs[numChosen] = "spcrsd";
				numChosen++;
			}
			if (cbSpcsa.Checked == true)
			{
				arrGraphs[numChosen] = "spcsa";
				numChosen++;
			}
			if (cbSpcirr.Checked == true)
			{
				arrGraphs[numChosen] = "spcirr";
				numChosen++;
			}
			if (cbSf.Checked == true)
			{
				arrGraphs[numChosen] = "sf";
				numChosen++;
			}
			if (cbRsi.Checked == true)
			{
			    arrGraphs[numChosen] = "rsi";
				numChosen++;
			}
			if (cbACF.Checked == true)
			{
				arrGraphs[numChosen] = "acf";
				numChosen++;
			}
		}

		//This function is used to graph with SAS, to set the arrGraphs array
		//This differs from the regular X-12-ARIMA Graph utility by having an extra space
		//in some of the names.  (No exact explanation, the SAS program wouldn't work without them)
		public void chooseSASGraphs()
		{
			// Twelve slots because the Overlay box produces two entries.
			this.arrGraphs = new string[12];
			int numChosen = 0;
			if (cbOri.Checked == true)
			{
				arrGraphs[numChosen] = "overlay: ori";
				numChosen++;
			}
			if (cbLogori.Checked == true)
			{
				arrGraphs[numChosen] = "overlay: logori";
				numChosen++;
			}
			if (cbOverlay.Checked == true)
			{
				// The single Overlay box adds both this entry and the next one.
				arrGraphs[numChosen] = "overlay: ori sa trn";
				numChosen++;
				arrGraphs[numChosen] = "overlay: ori sa indsa";
				numChosen++;
			}
			if (cbFct.Checked == true)
			{
				arrGraphs[numChosen] = "forecast: fct";
				numChosen++;
			}
			if (cbSpcori.Checked == true)
			{
				arrGraphs[numChosen] = "spectrum: spcori";
				numChosen++;
			}
			if (cbSpcrsd.Checked == true)
			{
				arrGraphs[numChosen] = "spectrum: spcrsd";
				numChosen++;
			}
			if (cbSpcsa.Checked == true)
			{
				arrGraphs[numChosen] = "spectrum: spcsa spcisa";
				numChosen++;
			}
			if (cbSpcirr.Checked == true)
			{
				arrGraphs[numChosen] = "spectrum: spcirr";
				numChosen++;
			}
			if (cbSf.Checked == true)
			{
				arrGraphs[numChosen] = "seas: sf";
				numChosen++;
			}
			if (cbRsi.Checked == true)
			{
				arrGraphs[numChosen] = "seas: siall";
				numChosen++;
			}
			if (cbACF.Checked == true)
			{
				arrGraphs[numChosen] = "acfpacf: acf pacf";
				numChosen++;
			}
			
		}
		
		public void runGraphFromMeta()
		{
			this.chooseGraphs();			
			Graphs graph = new Graphs(sInstallPath, sJavaCommandPath);
			for (int i=0; i < lstGMT.SelectedItems.Count; i++)
			{
				// Maps the selected row to its output name in alMFOut.
				int realIndex = lstGMT.SelectedIndices[i];
				// The same Graphs object is reused for each file, and a process is recorded after
				// each Run.
				graph.Run("", sGraphPath + alMFOut[realIndex].ToString() + ".gmt", arrGraphs);
				alJavaProcs.Add(graph.GetJavaProcess());
			}
		}

		public void runGraph()
		{
			this.chooseGraphs();
			string gDir = this.txtGraphicsDirectory.Text.ToString();
			// Ensures the directory and the file name are joined with a backslash, e.g. "C:\g"
			// plus "abc" gives "C:\g\abc.gmt".
			if(!(gDir.EndsWith("\\")))
			{
				gDir = gDir + "\\";
			}
			Graphs graph = new Graphs(sInstallPath, sJavaCommandPath);
			for (int i=0; i < lstGMT.SelectedIndices.Count; i++)
			{
				// List items are bare names without extension, so ".gmt" is appended here.
				string filename = gDir + lstGMT.SelectedItems[i]?.ToString() + ".gmt";
				graph.Run("", filename , arrGraphs);
				alJavaProcs.Add(graph.GetJavaProcess());
			}
		}

		public void runSASGraph()
		{
			this.chooseSASGraphs();
			string gDir = this.txtGraphicsDirectory.Text.ToString();
			if(!(gDir.EndsWith("\\")))
			{
				gDir = gDir + "\\";
			}
			string sList = "";
			// Walks the whole array, including null slots, which concatenate as empty text; three
			// chosen graphs give three names followed by nine blank lines.
			for (int i=0; i < arrGraphs.Length; i++)
			{
				sList = sList + arrGraphs[i] + "\n";
			}
			// Overwrites any existing X13Graph.gls in the graphics directory.
			using (System.IO.StreamWriter sw = new System.IO.StreamWriter(gDir + "X13Graph.gls"))
			{
				sw.Write(sList);
			}

			sList = "";
			for (int i=0; i < lstGMT.SelectedIndices.Count; i++)
			{
				// Each selected name is written quoted, one per line, into X13Graph.mls.
				sList = sList + "\"" + lstGMT.SelectedItems[i].ToString() + "\"\n";
			}
			using (System.IO.StreamWriter sw2 = new System.IO.StreamWriter(gDir + "X13Graph.mls"))
			{
				sw2.Write(sList);
			}

			// Both list files must be written before the SAS program is generated and run.
			this.oSASGraph = new SASGraph();
			this.oSASGraph.WriteSASProgram(sInstallPath, gDir);
			this.oSASGraph.RunX12Graph(sInstallPath);

		}

		public void runSASGraphFromMeta()
		{
			this.chooseSASGraphs();
			string sList = "";
			for (int i=0; i < arrGraphs.Length; i++)
			{
				sList = sList + arrGraphs[i] + "\n";
			}
			// Uses sGraphPath as given, with no backslash added.
			using (System.IO.StreamWriter sw = new System.IO.StreamWriter(sGraphPath + "X13Graph.gls"))
			{
				sw.Write(sList);
			}
			
			sList = "";
			for (int i=0; i < lstGMT.SelectedIndices.Count; i++)
			{
				int realIndex = lstGMT.SelectedIndices[i];
				// Writes output names from alMFOut rather than the displayed row text, which may
				// contain both names.
				sList = sList + "\"" + alMFOut[realIndex].ToString() + "\"\n";
			}
			using (System.IO.StreamWriter sw2 = new System.IO.StreamWriter(sGraphPath + "X13Graph.mls"))
			{
				sw2.Write(sList);
			}

			this.oSASGraph = new SASGraph();
			this.oSASGraph.WriteSASProgram(sInstallPath, sGraphPath);
			this.oSASGraph.RunX12Graph(sInstallPath);

		}


		private void frmCreateGraph_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// In directory mode the close is cancelled and the form hidden, so the same instance
			// and its selections survive to be shown again; metafile forms close normally.
			if (!this.isMeta)
			{
				//cancel the default close action...don't let it happen,
				e.Cancel = true;
				//instead, hide the form, because this is a modal form!!
				//needed this so that it wouldn't close when I ran the graph
				this.Hide();
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void frmCreateGraph_Load(object sender, System.EventArgs e)
		{
		}

		private void btnGraph_Click(object sender, System.EventArgs e)
		{
			// A disabled Browse button marks metafile mode, since setUpMeta disables it.
			if ((bool)btnBrowse.Enabled == false)
			{
				if (this.runSAS == true)
					this.runSASGraphFromMeta();
				else
					this.runGraphFromMeta();
			}
			else
			{
				if (this.runSAS == true)
					this.runSASGraph();
				else
					this.runGraph();
			}
			// Clearing the selection raises SelectedIndexChanged, which disables the Graph button
			// until files are chosen again.
			this.lstGMT.ClearSelected();
		}

		private void lstGMT_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Both at least one file and at least one graph kind are needed.
			if ((lstGMT.SelectedIndices.Count > 0) && (this.numSelected > 0))
			{//there's at least one file selected and at least one graph option selected
				btnGraph.Enabled = true;
			}
			else
			{
				btnGraph.Enabled = false;
			}
			// A partial selection leaves the button text as it was.
			if (lstGMT.SelectedIndices.Count == 0)
			{
				this.btnSelectAll.Text = "&Select All";
			}
			else if (lstGMT.SelectedIndices.Count == lstGMT.Items.Count)
			{//they're all selected
				this.btnSelectAll.Text = "De&select All";
			}
			// Keeps the spoken name matching the visible toggle text.
			this.btnSelectAll.AccessibleName = this.btnSelectAll.Text;
		}

		/// <summary>
		/// Each of the eleven graph-box handlers updates the count by one and then re-evaluates the
		/// Graph button the same way.
		/// </summary>
		private void cbOri_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.cbOri.Checked)
				this.numSelected++;
			else
				this.numSelected--;

			if ((this.numSelected == 0) || (this.lstGMT.SelectedIndices.Count == 0))
				this.btnGraph.Enabled = false;
			else
				this.btnGraph.Enabled = true;
		}

		private void cbLogori_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.cbLogori.Checked)
				this.numSelected++;
			else
				this.numSelected--;

			if ((this.numSelected == 0) || (this.lstGMT.SelectedIndices.Count == 0))
				this.btnGraph.Enabled = false;
			else
				this.btnGraph.Enabled = true;
		}

		private void cbOverlay_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.cbOverlay.Checked)
				this.numSelected++;
			else
				this.numSelected--;

			if ((this.numSelected == 0) || (this.lstGMT.SelectedIndices.Count == 0))
				this.btnGraph.Enabled = false;
			else
				this.btnGraph.Enabled = true;
		}

		private void cbSpcori_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.cbSpcori.Checked)
				this.numSelected++;
			else
				this.numSelected--;

			if ((this.numSelected == 0) || (this.lstGMT.SelectedIndices.Count == 0))
				this.btnGraph.Enabled = false;
			else
				this.btnGraph.Enabled = true;
		}

		private void cbSpcrsd_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cbSpcrsd.Checked)
				this.numSelected++;
			else
				this.numSelected--;

			if ((this.numSelected == 0) || (this.lstGMT.SelectedIndices.Count == 0))
				this.btnGraph.Enabled = false;
			else
				this.btnGraph.Enabled = true;
		}

		private void cbSpcsa_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cbSpcsa.Checked)
				this.numSelected++;
			else
				this.numSelected--;

			if ((this.numSelected == 0) || (this.lstGMT.SelectedIndices.Count == 0))
				this.btnGraph.Enabled = false;
			else
				this.btnGraph.Enabled = true;
		}

		private void cbSpcirr_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cbSpcirr.Checked)
				this.numSelected++;
			else
				this.numSelected--;

			if ((this.numSelected == 0) || (this.lstGMT.SelectedIndices.Count == 0))
				this.btnGraph.Enabled = false;
			else
				this.btnGraph.Enabled = true;
		}

		private void cbSf_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cbSf.Checked)
				this.numSelected++;
			else
				this.numSelected--;

			if ((this.numSelected == 0) || (this.lstGMT.SelectedIndices.Count == 0))
				this.btnGraph.Enabled = false;
			else
				this.btnGraph.Enabled = true;
		}

		private void cbRsi_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cbRsi.Checked)
				this.numSelected++;
			else
				this.numSelected--;

			if ((this.numSelected == 0) || (this.lstGMT.SelectedIndices.Count == 0))
				this.btnGraph.Enabled = false;
			else
				this.btnGraph.Enabled = true;
		}

		private void cbACF_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cbACF.Checked)
				this.numSelected++;
			else
				this.numSelected--;

			if ((this.numSelected == 0) || (this.lstGMT.SelectedIndices.Count == 0))
				this.btnGraph.Enabled = false;
			else
				this.btnGraph.Enabled = true;
		}

		private void txtGraphicsDirectory_TextChanged(object sender, System.EventArgs e)
		{
			// Reacts only when the box is editable, so setUpMeta's programmatic text leaves the
			// metafile list untouched.
			if (this.txtGraphicsDirectory.Enabled == true)
			{
				this.btnGraph.Enabled = false;
				// Cleared first because populateGMTList only adds items and would otherwise
				// duplicate them.
				this.lstGMT.Items.Clear();
				this.populateGMTList();
			}
		}

		private void btnBrowse_Click_1(object sender, System.EventArgs e)
		{
			// The dialog result is not checked, so the text box takes whatever SelectedPath holds,
			// which triggers a repopulate.
			this.folderBrowserDialog1.ShowDialog();
			this.txtGraphicsDirectory.Text = this.folderBrowserDialog1.SelectedPath;
		}

		private void lstGMT_DoubleClick(object sender, System.EventArgs e)
		{
		}

		private void btnSelectAll_Click(object sender, System.EventArgs e)
		{
			// Chooses the action from the button's text, which SelectedIndexChanged also rewrites
			// as the selection changes.
			if (this.btnSelectAll.Text == "&Select All")
			{//they want to select all the files
				for (int i=0; i < this.lstGMT.Items.Count; i++)
					this.lstGMT.SetSelected(i, true);
				this.btnSelectAll.Text = "De&select All";
			}
			else
			{
				for (int i=0; i < this.lstGMT.Items.Count; i++)
					this.lstGMT.SetSelected(i, false);
				this.btnSelectAll.Text = "&Select All";
			}
		}

		/// <summary>
		/// Same counting pattern for the forecast box.
		/// </summary>
		private void cbFct_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.cbFct.Checked)
				this.numSelected++;
			else
				this.numSelected--;

			if ((this.numSelected == 0) || (this.lstGMT.SelectedIndices.Count == 0))
				this.btnGraph.Enabled = false;
			else
				this.btnGraph.Enabled = true;
		}
	}//END GRAPH FORM

}//END NAMESPACE
