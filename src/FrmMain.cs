using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Xml.Serialization;
using ExpTreeLib;
using System.Reflection;

namespace Seldalia.JALROLIO.WinX12.WinGUI 
{
	/// <summary>
	/// Main window.
	/// </summary>
	public class FrmMain : System.Windows.Forms.Form
	{
        /// <summary>
        /// X12 FILTER.
        /// </summary>
        private const string X12FILTER = "*.spc, *.mta, *.dta";
        /// <summary>
        /// WinX13 CONFIG SETTINGS
        /// </summary>
        private WinX13ConfigSettings wcs;
        /// <summary>
        /// GRAPHS TO VIEW.
        /// </summary>
        string[] sGraphsToView = new string[12];
        /// <summary>
        /// METAFILES IN.
        /// </summary>
        private ArrayList alMetaFilesIn = new ArrayList();
        /// <summary>
        /// METAFILES IN.
        /// </summary>
        private ArrayList alMetaDirectoriesIn = new ArrayList();
        /// <summary>
        /// METAFILE DIRECTORY OUT.
        /// </summary>
        private ArrayList alMetaDirectoriesOut = new ArrayList();
        /// <summary>
        /// METAFILE OUT NAME.
        /// </summary>
        private ArrayList alMetaFilesOut = new ArrayList();
        /// <summary>
        /// JAVA GRAPHS.
        /// </summary>
        private ArrayList alJavaGraphs = new ArrayList();
        /// <summary>
        /// X12 TIME DISCREPANCY.
        /// </summary>
        private int x12_time = 2;
        /// <summary>
        /// CFG DIRECTORY (CONFIG DIRECTORY).
        /// </summary>
        private string configdirectory = "";

        #region fields
        /// <summary>
        /// CB INPUT EXT.
        /// </summary>
        private System.Windows.Forms.ComboBox cbInputExt;
		/// <summary>
		/// CB OUTPUT EXT.
		/// </summary>
		private System.Windows.Forms.ComboBox cbOutputExt;
		/// <summary>
		/// GBX RUNTIME OPTIONS.
		/// </summary>
		private System.Windows.Forms.GroupBox gbxRuntimeOptions;
		/// <summary>
        /// CBX GFLAG.
        /// </summary>
		private System.Windows.Forms.CheckBox cbxGflag;
		/// <summary>
        /// CBX OFLAG.
        /// </summary>
		private System.Windows.Forms.CheckBox cbxOflag;
		/// <summary>
        /// CBX VFLAG.
        /// </summary>
		private System.Windows.Forms.CheckBox cbxVflag;
		/// <summary>
        /// TBX GRAPHICS PATH.
        /// </summary>
		private System.Windows.Forms.TextBox tbxGraphicsPath;
		/// <summary>
		/// TBX OUTPUT NAME.
		/// </summary>
		private System.Windows.Forms.TextBox tbxOutputName;
		/// <summary>
		/// GBX VIEWOPTIONS.
		/// </summary>
		private System.Windows.Forms.GroupBox gbxViewOptions;
		/// <summary>
		/// CBX VIEW OUTPUT.
		/// </summary>
		private System.Windows.Forms.CheckBox cbxViewOutput;
		/// <summary>
		/// MAIN MENU2.
		/// </summary>
		private System.Windows.Forms.MainMenu mainMenu2;
		/// <summary>
		/// BTN RUN X12.
		/// </summary>
		private System.Windows.Forms.Button btnRunX12;

        /// <summary>
        /// COMPONENTS.
        /// </summary>
        private System.ComponentModel.IContainer components;
		/// <summary>
		/// CBX OUT TABLES2HTML.
		/// </summary>
		private System.Windows.Forms.CheckBox cbxOutTables2HTML;
		/// <summary>
		/// LABEL1.
		/// </summary>
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// LABEL2.
		/// </summary>
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// LST OUTPUT FILES.
		/// </summary>
		private System.Windows.Forms.ListBox lstOutputFiles;


        /// <summary>
        /// MENU ITEM CREATE.
        /// </summary>
        private System.Windows.Forms.MenuItem miCreate;
        /// <summary>
        /// MENU ITEM CREATE SPEC.
        /// </summary>
        private System.Windows.Forms.MenuItem miCreateSpec;
        /// <summary>
        /// MENU ITEM CREATE METAFILE.
        /// </summary>
        private System.Windows.Forms.MenuItem miCreateMetafile;
        /// <summary>
        /// MENU ITEM VIEW.
        /// </summary>
        private System.Windows.Forms.MenuItem miView;
        /// <summary>
        /// MENU ITEM VIEW SPEC.
        /// </summary>
        private System.Windows.Forms.MenuItem miViewSpec;
        /// <summary>
        /// MENU ITEM VIEW OUTPUT.
        /// </summary>
        private System.Windows.Forms.MenuItem miViewOutput;
        /// <summary>
        /// MENU ITEM CREATE DATA.
        /// </summary>
        private System.Windows.Forms.MenuItem miCreateData;


        /// <summary>
        /// SETTINGS MENU ITEM.
        /// </summary>
        private System.Windows.Forms.MenuItem miSettings;
        /// <summary>
        /// MENU ITEM CREATE GRAPH.
        /// </summary>
        private System.Windows.Forms.MenuItem miCreateGraph;
		/// <summary>
        /// INPUT RIGHT CLICK MENU.
        /// </summary>
		private System.Windows.Forms.ContextMenu inputRightClickMenu;
		/// <summary>
        /// MENUITEM (RC VIEW SPEC).
        /// </summary>
		private System.Windows.Forms.MenuItem miRCViewSpec;
		/// <summary>
        /// MENUITEM (RC RUN).
        /// </summary>
		private System.Windows.Forms.MenuItem miRCRun;
		/// <summary>
		/// MENUITEM4.
		/// </summary>
		private System.Windows.Forms.MenuItem menuItem4;
		/// <summary>
        /// MENU ITEM (RC VIEW OUTPUT FILE).
        /// </summary>
		private System.Windows.Forms.MenuItem miRCViewOutputFile;
		/// <summary>
		/// LVINPUT FILES.
		/// </summary>
		private System.Windows.Forms.ListView lvInputFiles;

		/// <summary>
		/// MENUITEM2.
		/// </summary>
		private System.Windows.Forms.MenuItem menuItem2;
		/// <summary>
        /// MENU ITEM EXIT.
        /// </summary>
		private System.Windows.Forms.MenuItem miExit;
		/// <summary>
        /// MENU ITEM FILE.
        /// </summary>
		private System.Windows.Forms.MenuItem miFile;
		/// <summary>
		/// CBX VIEW DIAGNOSTICS.
		/// </summary>
		private System.Windows.Forms.CheckBox cbxViewDiagnostics;
		/// <summary>
		/// miCreateDataMetafile.
		/// </summary>
		private System.Windows.Forms.MenuItem miCreateDataMetafile;
        /// <summary>
        /// BUTTON (OPTIONS).
        /// </summary>
        private Button btnOptions;
        /// <summary>
        /// CBX SFLAG.
        /// </summary>
        private CheckBox cbxSflag;


        /// <summary>
        /// miViewSPECOutput.
        /// </summary>
        private System.Windows.Forms.MenuItem miViewSpecOutput;
        /// <summary>
        /// menuItem3.
        /// </summary>
        private System.Windows.Forms.MenuItem menuItem3;
        /// <summary>
        /// menuItem5.
        /// </summary>
        private System.Windows.Forms.MenuItem menuItem5;
        /// <summary>
        /// explorerRightClickMenu.
        /// </summary>
        private System.Windows.Forms.ContextMenu explorerRightClickMenu;
        /// <summary>
        /// miRCRefreshNode.
        /// </summary>
        private System.Windows.Forms.MenuItem miRCRefreshNode;
        /// <summary>
        /// miRefresh.
        /// </summary>
        private System.Windows.Forms.MenuItem miRefresh;
        /// <summary>
        /// lblGraphicsPath.
        /// </summary>
        private System.Windows.Forms.Label lblGraphicsPath;
        /// <summary>
        /// miCreateDiag.
        /// </summary>
        private System.Windows.Forms.MenuItem miCreateDiag;
        /// <summary>
        /// menuItem7.
        /// </summary>
        private System.Windows.Forms.MenuItem menuItem7;
        /// <summary>
        /// miCloseGraphs.
        /// </summary>
        private System.Windows.Forms.MenuItem miCloseGraphs;
        /// <summary>
        /// miCloseViewFileWindows.
        /// </summary>
        private System.Windows.Forms.MenuItem miCloseViewFileWindows;
        /// <summary>
        /// miCloseOutputWindows.
        /// </summary>
        private System.Windows.Forms.MenuItem miCloseOutputWindows;








        /// <summary>
        /// JAVA GRAPHING PROGRAM DIRECTORY.
        /// </summary>
        private string sJAVAGraphingProgramDirectory;
        /// <summary>
        /// ASSEMBLY PATH.
        /// </summary>
        private string sAssemblyPath;
        /// <summary>
        /// CURRENT DIRECTORY.
        /// </summary>
        private string sCurrDir;
        /// <summary>
        /// RUN X12 OPTIONS.
        /// </summary>
        private string sRunX12Options;
        /// <summary>
        /// SETTINGS NEEDED.
        /// </summary>
        private bool bSettingsNeeded;
        /// <summary>
        /// SAS FOLDER MISSING AT START.
        /// </summary>
        private bool bSasMissing;
        /// <summary>
        /// FRM DIAGNOSTICS SPREADSHEET (DIAG).
        /// </summary>
        private frmDiagSpreadsheet oDiag;
        /// <summary>
        /// FRM CREATE GRAPH.
        /// </summary>
        private frmCreateGraph oCreateGraph;
        /// <summary>
        /// FRM UDG LIST.
        /// </summary>
        private FrmUdgList oUdgList;
		/// <summary>
		/// MENU ITEM VIEW DIAGNOSTICS.
		/// </summary>
		private System.Windows.Forms.MenuItem miViewDiagnostics;
        /// <summary>
        /// MENU ITEM DELETE FILES.
        /// </summary>
        private MenuItem miDeleteFiles;
        /// <summary>
        /// PREFERENCES.
        /// </summary>
        private blPreferences _Preferences;
        /// <summary>
        /// miCreateSpecFromTemplate.
        /// </summary>
        private MenuItem miCreateSpecFromTemplate;
        /// <summary>
        /// MENU ITEM (6).
        /// </summary>
        private MenuItem menuItem6;
        /// <summary>
        /// MENU ITEM (8).
        /// </summary>
        private MenuItem menuItem8;
        /// <summary>
        /// miManageTemplates.
        /// </summary>
        private MenuItem miManageTemplates;

        /// <summary>
        /// miViewSPECHTMLOutput
        /// </summary>
        private MenuItem miViewSpecHtmlOutput;
        /// <summary>
        /// miRCViewHTMLOutput
        /// </summary>
        private MenuItem miRCViewHTMLOutput;
        /// <summary>
        /// tbxOutDir.
        /// </summary>
        private TextBox tbxOutDir;
        /// <summary>
        /// chkOutDir.
        /// </summary>
        private CheckBox chkOutDir;
        /// <summary>
        /// cbxViewGraphs.
        /// </summary>
        private CheckBox cbxViewGraphs;
        /// <summary>
        /// errorProvider1
        /// </summary>
        private ErrorProvider errorProvider1;
        /// <summary>
        /// btnBrowse
        /// </summary>
        private Button btnBrowse;
        /// <summary>
        /// tbxInputDirectory
        /// </summary>
        private TextBox tbxInputDirectory;
        /// <summary>
        /// Label placed before tbxInputDirectory, showing the text X-13 Input Directory.
        /// </summary>
        private Label label3;
        /// <summary>
        /// Holds the input list with its filter combo and folder checkbox in the left panel, and
        /// the output list with its filter combo in the right panel.
        /// </summary>
        private SplitContainer splitContainer1;
        /// <summary>
        /// Opened by btnBrowse_Click, which first points it at the current input directory when
        /// that folder exists; the designer turns off its new-folder button.
        /// </summary>
        private FolderBrowserDialog folderBrowserDialog1;
        /// <summary>
        /// Moves tbxInputDirectory up to the parent folder in btnUpDir_Click.
        /// </summary>
        private Button btnUpDir;
        /// <summary>
        /// When checked, PopulateInputFiles lists subfolders ahead of the files; the unchecked
        /// state is saved as the letter u in CheckBoxSettings.
        /// </summary>
        private CheckBox chkShowFolders;
        #endregion

        /// <summary>
        /// FRM MAIN.
        /// </summary>
		public FrmMain()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//
			// CFG THE Config settings.
			//
            string cfgdir = System.Configuration.ConfigurationManager.AppSettings["SettingsFile"];
            // An empty or missing SettingsFile app setting means the settings live in the
            // application's base directory.
            if ((cfgdir == "") || (cfgdir == null))
            {
                this.configdirectory = AppDomain.CurrentDomain.BaseDirectory;
            }
            else
            {
                // A configured folder is used only if it already exists; a path that does not
                // exist or that makes DirectoryInfo throw also falls back to the base directory.
                try
                {
                    DirectoryInfo oDI = new DirectoryInfo(cfgdir);
                    if (oDI.Exists)
                    {
                        this.configdirectory = cfgdir;
                    }
                    else
                    {
                        this.configdirectory = AppDomain.CurrentDomain.BaseDirectory;
                    }
                }
                catch (Exception)
                {
                    this.configdirectory = AppDomain.CurrentDomain.BaseDirectory;
                }
            }
            try
            {
                // All later paths are built by plain concatenation, such as configdirectory +
                // "templates", so the folder must end with a backslash: "C:\Cfg" becomes
                // "C:\Cfg\".
                if (!configdirectory.EndsWith("\\"))
                { configdirectory += "\\"; }
                FileInfo oFI = new FileInfo(this.configdirectory + "WinX13Config.xml");
                // A missing file, or any failure while reading or deserialising it, leaves wcs as
                // a fresh WinX13ConfigSettings with its defaults, so wcs is never null after this
                // block.
                if (oFI.Exists)
                {		// the config XML file exists
                    XmlSerializer s = new XmlSerializer(typeof(WinX13ConfigSettings));
                    TextReader r = new StreamReader(this.configdirectory + "WinX13Config.xml");
                    wcs = (WinX13ConfigSettings)s.Deserialize(r);
                    r.Close();
                }
                else
                {
                    wcs = new WinX13ConfigSettings();
                }
            }
            catch (Exception)
            {
                wcs = new WinX13ConfigSettings();
            }
            //
            // Test whether the config dir exists.
            //
            try
            {
                // The config folder and its templates and log subfolders are created when absent.
                // Each failure is ignored, so start-up goes on without them. The log folder is
                // emptied on closing when DeleteTempFilesOnClosing is set, and templates is where
                // the default spec template is looked up below.
                DirectoryInfo oDI1 = new DirectoryInfo(this.configdirectory);
                if (!oDI1.Exists)
                {
                    try
                    {
                        oDI1.Create();
                    }
                    catch (Exception) { }
                }
                oDI1 = new DirectoryInfo(this.configdirectory+"templates");
                if (!oDI1.Exists)
                {
                    try
                    {
                        oDI1.Create();
                    }
                    catch (Exception) { }
                }
                oDI1 = new DirectoryInfo(this.configdirectory+"log");
                if (!oDI1.Exists)
                {               
                    try
                    {               
                        oDI1.Create();
                    }
                    catch (Exception) { }
                }
            }
            catch (Exception)
            {
            }


			// Setting SelectedIndex raises the SelectedIndexChanged handlers. With the directory
			// box still empty, they only disable the view items. The input combo must have a
			// selection before any listing runs, because GetInputFilter reads SelectedItem.
			// PopulateOutputFiles switches on cbOutputExt's index and would fall to *.* at index
			// -1.
			cbInputExt.SelectedIndex = 0;
			cbOutputExt.SelectedIndex = 0;

            // test to see if the default template stored still exists in the templates directory
            try
            {
                // A stored default template name such as "monthly" is kept only if
                // templates\monthly.xml exists under the config folder. Otherwise, or if the check
                // throws, the name is cleared before FrmNewSpec is given it.
                if (!wcs.DefaultSpecTemplate.Equals("") && !(new FileInfo(this.configdirectory + "templates\\" + wcs.DefaultSpecTemplate + ".xml").Exists))
                {
                    wcs.DefaultSpecTemplate = ""; // the template no longer exists, no longer store the name
                }
            }
            catch (Exception)
            {
                wcs.DefaultSpecTemplate = ""; 
            }


            #region Config Setup
            try
            {
                // If reading TimeDiscrepancyAllowance fails, x12_time keeps its initial value of
                // 2. That value is later copied into every run's settings as X12TimeDiscrepancy.
                x12_time = wcs.TimeDiscrepancyAllowance;
            }
            catch (Exception)
            {
            }
            // Only the exact value "n" turns comment colouring off in ViewFileInfo; any other
            // stored value turns it on.
            if (wcs.ColorComments.Equals("n"))
            {
                ViewFileInfo.SetColorComments(false);
            }
            else
            {
                ViewFileInfo.SetColorComments(true);
            }
            //
            // Load runtime options.
            //
            sRunX12Options = wcs.CheckBoxSettings;
            // CheckBoxSettings packs checkbox states as single letters: g graphics mode, h HTML
            // tables, v verify, s summary file, d view diagnostics, o view output, r view graphs,
            // a output directory, and u for folders hidden. Setting Checked here raises each box's
            // CheckedChanged handler, so dependent controls follow. For example, g enables the
            // graphics path box and its label.
            if (sRunX12Options.IndexOf("g") > -1)
            {
                cbxGflag.Checked = true;
            }
            if (sRunX12Options.IndexOf("h") > -1)
            {
                cbxOutTables2HTML.Checked = true;
            }
            // Checking verify raises cbxVflag_CheckedChanged, which disables graphics, rename,
            // summary, HTML and advanced options. Boxes checked after it, such as the summary box,
            // end up checked but disabled.
            if (sRunX12Options.IndexOf("v") > -1)
            {
                cbxVflag.Checked = true;
            }
            if (sRunX12Options.IndexOf("s") > -1)
            {
                cbxSflag.Checked = true;
            }
            // This is tested after g and s, so when d appears without them,
            // cbxViewDiagnostics_CheckedChanged checks the summary box as well.
            if (sRunX12Options.IndexOf("d") > -1)
            {
                cbxViewDiagnostics.Checked = true;
            }
            if (sRunX12Options.IndexOf("o") > -1)
            {
                cbxViewOutput.Checked = true;
            }
            // view graphs
            if (sRunX12Options.IndexOf("r") > -1)
            {
                cbxViewGraphs.Checked = true;
            }
            // folder view
            if (sRunX12Options.IndexOf("u") > -1)
            {
                // The letter u is inverted: its presence hides folders. The designer leaves
                // chkShowFolders checked, and unchecking it here raises
                // chkShowFolders_CheckedChanged.
                chkShowFolders.Checked = false;
            }
            if (sRunX12Options.IndexOf("a") > -1)
            {
                // Checking chkOutDir enables tbxOutDir through chkOutDir_CheckedChanged. The saved
                // OutputDirectory is restored only when the letter a is present.
                chkOutDir.Checked = true;
                tbxOutDir.Text = wcs.OutputDirectory;
            }
            // After removing the checkbox letters, what remains is the advanced option text.
            // FrmRunX12Options edits it, and each run passes it as RuntimeFlags. Example: a stored
            // "gho" leaves "" here, with graphics, HTML and view output checked.
            sRunX12Options = sRunX12Options.Replace("g", "").Replace("h", "").Replace("v", "").Replace("s", "").Replace("d", "").Replace("o", "").Replace("r", "").Replace("u", "").Replace("a", "");

            //
            // CHK IF SETTINGS ARE NEEDED.
            //
            if ((wcs.InstallPath == "") || (wcs.InstallPath == null))
            {
                // With no install path, the settings dialog opens at once. If it is cancelled,
                // bSettingsNeeded stays true and the end of the constructor disables the run
                // controls.
                bSettingsNeeded = true;
                UpdateSettings();
            }
            else if (!new FileInfo(wcs.InstallPath + wcs.Executable + ".exe").Exists)
            {		// cannot find X-13
                // The executable is looked for as InstallPath + Executable + ".exe", so "C:\X13\"
                // and "run" give "C:\X13\run.exe". A missing file sends the user to the settings
                // dialog as well.
                bSettingsNeeded = true;
                UpdateSettings();
            }
            //
            // CHK GRAPHICS PATH.
            //
            if (!(wcs.SASGraphingProgramDirectory.EndsWith("\\")) && (wcs.SASGraphingProgramDirectory != ""))
                wcs.SASGraphingProgramDirectory = wcs.SASGraphingProgramDirectory + "\\";
            // Trailing backslashes are added so that later concatenation with file names gives
            // valid paths, e.g. "C:\Graphs" becomes "C:\Graphs\". Empty values are left empty.
            if (!(wcs.GraphicsPath.EndsWith("\\")) && (wcs.GraphicsPath != ""))
                wcs.GraphicsPath = wcs.GraphicsPath + "\\";
            // This is skipped while settings are still needed, since InstallPath may then be null
            // or empty, and EndsWith cannot be called on null.
            if ((bSettingsNeeded == false) && (!wcs.InstallPath.EndsWith("" + Path.DirectorySeparatorChar)))
            {
                wcs.InstallPath = wcs.InstallPath + "\\";
            }
            // If the SAS folder is missing, graphing is switched to NONE for this session only.
            // Close saves SAS again unless Settings changed it.
            if (wcs.GraphingProgram.ToUpper() == "SAS")
            {
                // bOkForSas ends false both when the SAS folder is missing and when DirectoryInfo
                // throws for the stored path; either way graphing becomes NONE for now.
                bool bOkForSas = true;
                try
                {
                    if (!(new DirectoryInfo(wcs.SASGraphingProgramDirectory).Exists))
                    {
                        wcs.GraphingProgram = "NONE";
                        bOkForSas = false;
                    }
                }
                catch (Exception)
                {
                    wcs.GraphingProgram = "NONE";
                    bOkForSas = false;
                }
                bSasMissing = !bOkForSas;
                if (bOkForSas)
                {
                    // SASGraph.GLScreate is called only when the SAS folder exists, with the path
                    // that now ends in a backslash.
                    SASGraph sgraph = new SASGraph();
                    sgraph.GLScreate(wcs.SASGraphingProgramDirectory);
                }
            }
            else if (wcs.GraphingProgram.ToUpper() == "JAVA")
            {
                // The graph name list is filled only for the Java program. For any other setting,
                // sGraphsToView keeps twelve null entries. This same array is assigned to each
                // run's GraphsToView, and the last slot holds an empty string.
                sGraphsToView[0] = "ori";
                sGraphsToView[1] = "logori";
                sGraphsToView[2] = "forecast";
                sGraphsToView[3] = "overlay";
                sGraphsToView[4] = "spcori";
                sGraphsToView[5] = "spcrsd";
                sGraphsToView[6] = "spcsa";
                sGraphsToView[7] = "spcirr";
                sGraphsToView[8] = "sf";
                sGraphsToView[9] = "rsi";
                sGraphsToView[10] = "acf";
                sGraphsToView[11] = "";

                try
                {
                    // JavaCommandPath is stored without .exe, so "C:\Java\bin\java" is checked as
                    // "C:\Java\bin\java.exe". When it is missing, a frmSettings instance is
                    // created here only to call UpdateJava. Its JavaHomePath replaces the stored
                    // path, or, if that is empty, graphing switches to NONE. Unlike the SAS case,
                    // that NONE is saved on closing.
                    if (!(new FileInfo(wcs.JavaCommandPath + ".exe").Exists))
                    {
                        frmSettings oInnerSettings = new frmSettings();
                        oInnerSettings.UpdateJava();
                        if (oInnerSettings.JavaHomePath != "")
                        {
                            wcs.JavaCommandPath = oInnerSettings.JavaHomePath;
                        }
                        else
                        {
                            wcs.GraphingProgram = "NONE";
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            // NONE disables graph creation and the view-graphs box. The else branch enables only
            // the menu item and leaves cbxViewGraphs as the designer and earlier code left it.
            if (wcs.GraphingProgram.ToUpper() == "NONE")
            {
                miCreateGraph.Enabled = false;
                cbxViewGraphs.Enabled = false;
            }
            else
            {
                miCreateGraph.Enabled = true;
            }
            //
            // CHK TO SEE IF DefaultDataPath EXISTS.
            //
            if (wcs.DataPath != "")
            {
                // Assigning Text raises tbxInputDirectory_TextChanged. If the folder exists, that
                // handler fills both lists before the explicit calls further down.
                tbxInputDirectory.Text = wcs.DataPath;
            }
            #endregion
            // 
            // CFG frmDiagSpreadsheet
            //
            oDiag = new frmDiagSpreadsheet(wcs.EditorProgram,this.configdirectory);
			_Preferences = new blPreferences();

            tbxGraphicsPath.Text = wcs.GraphicsPath;
            Assembly oAssembly = Assembly.GetExecutingAssembly();
            this.sAssemblyPath = oAssembly.Location;
            // The folder of the running assembly, with a trailing separator. For
            // "C:\App\WinX13.exe" this is "C:\App\".
            this.sAssemblyPath = Path.GetDirectoryName(this.sAssemblyPath) + Path.DirectorySeparatorChar;
            // JavaGraphics, beside the running assembly, is the folder handed to Java graph runs
            // and to frmCreateGraph. It is cleared to "" when missing; if the check throws, the
            // built path is kept.
            this.sJAVAGraphingProgramDirectory = sAssemblyPath + "JavaGraphics" + Path.DirectorySeparatorChar;
            try
            {
                if (!(new DirectoryInfo(this.sJAVAGraphingProgramDirectory).Exists))
                {
                    this.sJAVAGraphingProgramDirectory = "";
                }
            }
            catch (Exception)
            {
            }
            // The lists are filled again here because chkShowFolders and both filter combos were
            // set above. With an empty directory box, both calls only disable the view menu items.
            PopulateInputFiles();
            PopulateOutputFiles();

            // The order of these four images fixes the ImageIndex values set in
            // PopulateInputFiles: 0 spec, 1 data or metafile, 2 any other file, 3 folder. Every
            // handler treats an index below 3 as a file and 3 as a folder. Each Bitmap is read
            // from an embedded resource located through this form's type.
            ImageList oIL = new ImageList();
            oIL.Images.Add(new Bitmap(this.GetType(), "x12spec.ico"));
            oIL.Images.Add(new Bitmap(this.GetType(), "DtaMta.ico"));
            oIL.Images.Add(new Bitmap(this.GetType(), "output.ico"));
            oIL.Images.Add(new Bitmap(this.GetType(), "folder.ico"));
            lvInputFiles.SmallImageList = oIL;

            // View items start disabled; the selection handlers enable them once an item is
            // chosen.
            miViewOutput.Enabled = false;
            miViewSpec.Enabled = false;
			ViewFileInfo.setFont(new System.Drawing.Font("Courier New", 10F));
            // Without usable settings, spec creation, the option groups, the input list and its
            // filter are disabled, and the list is emptied. UpdateSettings turns them back on when
            // a later settings dialog is accepted.
            if (bSettingsNeeded)
            {
                miCreateSpec.Enabled = false;
                miCreateSpecFromTemplate.Enabled = false;
                gbxRuntimeOptions.Enabled = false;
                gbxViewOptions.Enabled = false;
                btnRunX12.Enabled = false;		
                lvInputFiles.Clear();
                lvInputFiles.Enabled = false;
                cbInputExt.Enabled = false;
            }
		}

        /// <summary>
        /// THE MAIN ENTRY POINT FOR THE APPLICATION.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // A FileNotFoundException is shown with its full text. Any other exception from the
            // form ends the program without a message.
            try
            {
                Application.Run(new FrmMain());
            }
            catch (FileNotFoundException ex)
            {
                string sError = ex.ToString();
                MessageBox.Show("Program could not start.\n\n" + sError);
            }
            catch
            {
            }
        }

        /// <summary>
        /// FRM MAIN CLOSING.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Every file in the log folder under the config directory is deleted. The first
            // failure stops the loop and is ignored.
            if (wcs.DeleteTempFilesOnClosing)
            {
                try
                {
                    DirectoryInfo oLogDir = new DirectoryInfo(this.configdirectory + "log");
                    foreach (FileInfo oLogFile in oLogDir.GetFiles())
                    {
                        oLogFile.Delete();
                    }
                }
                catch (Exception) { }
            }
            // Processes held in alJavaGraphs that are still running are killed. Null entries are
            // skipped, and an error on one process does not stop the others.
            if (alJavaGraphs.Count > 0)
            {
                for (int i = 0; i < alJavaGraphs.Count; i++)
                {
                    if (alJavaGraphs[i] != null)
                    {
                        try
                        {
                            Process oProc = (Process)alJavaGraphs[i];
                            if (!oProc.HasExited)
                                oProc.Kill();
                        }
                        catch { }
                    }
                }
            }
            //
            // SAVE RUNTIME OPTIONS.
            //
            sRunX12Options = sRunX12Options.Replace("g", "").Replace("o", "").Replace("v", "").Replace("s", "").Replace("h", "").Replace("d", "").Replace("u", "").Replace("a", "");
            // The remaining option text is stripped of checkbox letters, and each checked box
            // appends its own letter in a fixed order. With graphics, HTML and output viewing
            // checked and nothing else, the advanced text is followed by "gho".
            if (cbxGflag.Checked)
            {
                sRunX12Options += "g";
            }
            if (cbxOutTables2HTML.Checked)
            {
                sRunX12Options += "h";
            }
            if (cbxVflag.Checked)
            {
                sRunX12Options += "v";
            }
            if (cbxSflag.Checked)
            {
                sRunX12Options += "s";
            }
            if (cbxViewOutput.Checked)
            {
                sRunX12Options += "o";
            }
            if (cbxViewDiagnostics.Checked)
            {
                sRunX12Options += "d";
            }
            if (cbxViewGraphs.Checked)
            {
                sRunX12Options += "r";
            }
            // As on loading, u is inverted: it is written when folders are hidden.
            if (!chkShowFolders.Checked)
            {
                sRunX12Options += "u";
            }
            // OutputDirectory is overwritten only while the box is checked, so an unchecked box
            // keeps the previously saved folder in the file.
            if (chkOutDir.Checked)
            {
                sRunX12Options += "a";
                wcs.OutputDirectory = tbxOutDir.Text.Trim();
            }
            wcs.CheckBoxSettings = sRunX12Options;
            if (bSasMissing)
                wcs.GraphingProgram = "SAS";
            // The whole settings object is written back to WinX13Config.xml in the config folder.
            // A write failure is ignored, so the changes are lost without notice.
            try
            {
                XmlSerializer s = new XmlSerializer(typeof(WinX13ConfigSettings));
                TextWriter w = new StreamWriter(this.configdirectory + "WinX13Config.xml");
                s.Serialize(w, wcs);
                w.Close();
            }
            catch { }
        }

        #region Dispose

        /// <summary>
        /// CLEAN UP ANY RESOURCES BEING USED.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created parts registered with the container, such as the
            // main menu and the error provider. They are released only on an explicit dispose.
            if (disposing)
            {
				if( components != null )
					components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// INITIALIZE COMPONENTS.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.lstOutputFiles = new System.Windows.Forms.ListBox();
            this.cbInputExt = new System.Windows.Forms.ComboBox();
            this.cbOutputExt = new System.Windows.Forms.ComboBox();
            this.gbxRuntimeOptions = new System.Windows.Forms.GroupBox();
            this.tbxOutDir = new System.Windows.Forms.TextBox();
            this.chkOutDir = new System.Windows.Forms.CheckBox();
            this.lblGraphicsPath = new System.Windows.Forms.Label();
            this.cbxSflag = new System.Windows.Forms.CheckBox();
            this.btnOptions = new System.Windows.Forms.Button();
            this.cbxOutTables2HTML = new System.Windows.Forms.CheckBox();
            this.tbxOutputName = new System.Windows.Forms.TextBox();
            this.tbxGraphicsPath = new System.Windows.Forms.TextBox();
            this.cbxVflag = new System.Windows.Forms.CheckBox();
            this.cbxOflag = new System.Windows.Forms.CheckBox();
            this.cbxGflag = new System.Windows.Forms.CheckBox();
            this.explorerRightClickMenu = new System.Windows.Forms.ContextMenu();
            this.miRCRefreshNode = new System.Windows.Forms.MenuItem();
            this.gbxViewOptions = new System.Windows.Forms.GroupBox();
            this.cbxViewGraphs = new System.Windows.Forms.CheckBox();
            this.cbxViewDiagnostics = new System.Windows.Forms.CheckBox();
            this.cbxViewOutput = new System.Windows.Forms.CheckBox();
            this.mainMenu2 = new System.Windows.Forms.MainMenu(this.components);
            this.miFile = new System.Windows.Forms.MenuItem();
            this.miSettings = new System.Windows.Forms.MenuItem();
            this.miDeleteFiles = new System.Windows.Forms.MenuItem();
            this.miRefresh = new System.Windows.Forms.MenuItem();
            this.miManageTemplates = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.miCloseGraphs = new System.Windows.Forms.MenuItem();
            this.miCloseViewFileWindows = new System.Windows.Forms.MenuItem();
            this.miCloseOutputWindows = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.miExit = new System.Windows.Forms.MenuItem();
            this.miCreate = new System.Windows.Forms.MenuItem();
            this.miCreateSpec = new System.Windows.Forms.MenuItem();
            this.miCreateSpecFromTemplate = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.miCreateMetafile = new System.Windows.Forms.MenuItem();
            this.miCreateDataMetafile = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.miCreateData = new System.Windows.Forms.MenuItem();
            this.miCreateGraph = new System.Windows.Forms.MenuItem();
            this.miCreateDiag = new System.Windows.Forms.MenuItem();
            this.miView = new System.Windows.Forms.MenuItem();
            this.miViewSpec = new System.Windows.Forms.MenuItem();
            this.miViewSpecOutput = new System.Windows.Forms.MenuItem();
            this.miViewSpecHtmlOutput = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.miViewOutput = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.miViewDiagnostics = new System.Windows.Forms.MenuItem();
            this.inputRightClickMenu = new System.Windows.Forms.ContextMenu();
            this.miRCViewSpec = new System.Windows.Forms.MenuItem();
            this.miRCRun = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.miRCViewOutputFile = new System.Windows.Forms.MenuItem();
            this.miRCViewHTMLOutput = new System.Windows.Forms.MenuItem();
            this.btnRunX12 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lvInputFiles = new System.Windows.Forms.ListView();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.chkShowFolders = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbxInputDirectory = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.btnUpDir = new System.Windows.Forms.Button();
            this.gbxRuntimeOptions.SuspendLayout();
            this.gbxViewOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstOutputFiles
            // 
            this.lstOutputFiles.AccessibleDescription = "Select output file to view";
            this.lstOutputFiles.AccessibleName = "Select output file to view";
            this.lstOutputFiles.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.lstOutputFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstOutputFiles.Location = new System.Drawing.Point(6, 46);
            this.lstOutputFiles.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lstOutputFiles.Name = "lstOutputFiles";
            this.lstOutputFiles.Size = new System.Drawing.Size(513, 277);
            this.lstOutputFiles.TabIndex = 2;
            this.lstOutputFiles.SelectedIndexChanged += new System.EventHandler(this.lstOutputFiles_SelectedIndexChanged);
            this.lstOutputFiles.DoubleClick += new System.EventHandler(this.lstOutputFiles_DoubleClick);
            this.lstOutputFiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstOutputFiles_KeyDown);
            // 
            // cbInputExt
            // 
            this.cbInputExt.AccessibleName = "Input file extension";
            this.cbInputExt.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbInputExt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInputExt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInputExt.Items.AddRange(new object[] {
            "X-13 Input",
            "*.spc",
            "*.mta",
            "*.dta",
            "*.*"});
            this.cbInputExt.Location = new System.Drawing.Point(3, 19);
            this.cbInputExt.Name = "cbInputExt";
            this.cbInputExt.Size = new System.Drawing.Size(510, 21);
            this.cbInputExt.TabIndex = 2;
            this.cbInputExt.SelectedIndexChanged += new System.EventHandler(this.cbInputExt_SelectedIndexChanged);
            // 
            // cbOutputExt
            // 
            this.cbOutputExt.AccessibleName = "Output file extension";
            this.cbOutputExt.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbOutputExt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbOutputExt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOutputExt.Items.AddRange(new object[] {
            "HTML Output Files",
            "HTML Diagnostic Log Files",
            "HTML Metafile Index Files",
            "HTML Error Files",
            "Output Files",
            "Diagnostic Log Files",
            "Error Files",
            "Seasonally Adjusted Data",
            "Seasonal Factors",
            "Trend",
            "Unified Diagnostic Files",
            "All Files"});
            this.cbOutputExt.Location = new System.Drawing.Point(6, 19);
            this.cbOutputExt.Name = "cbOutputExt";
            this.cbOutputExt.Size = new System.Drawing.Size(513, 21);
            this.cbOutputExt.TabIndex = 1;
            this.cbOutputExt.SelectedIndexChanged += new System.EventHandler(this.cbOutputExt_SelectedIndexChanged);
            // 
            // gbxRuntimeOptions
            // 
            this.gbxRuntimeOptions.AccessibleName = "X-13 runtime options";
            this.gbxRuntimeOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxRuntimeOptions.Controls.Add(this.tbxOutDir);
            this.gbxRuntimeOptions.Controls.Add(this.chkOutDir);
            this.gbxRuntimeOptions.Controls.Add(this.lblGraphicsPath);
            this.gbxRuntimeOptions.Controls.Add(this.cbxSflag);
            this.gbxRuntimeOptions.Controls.Add(this.btnOptions);
            this.gbxRuntimeOptions.Controls.Add(this.cbxOutTables2HTML);
            this.gbxRuntimeOptions.Controls.Add(this.tbxOutputName);
            this.gbxRuntimeOptions.Controls.Add(this.tbxGraphicsPath);
            this.gbxRuntimeOptions.Controls.Add(this.cbxVflag);
            this.gbxRuntimeOptions.Controls.Add(this.cbxOflag);
            this.gbxRuntimeOptions.Controls.Add(this.cbxGflag);
            this.gbxRuntimeOptions.Location = new System.Drawing.Point(24, 430);
            this.gbxRuntimeOptions.Name = "gbxRuntimeOptions";
            this.gbxRuntimeOptions.Size = new System.Drawing.Size(855, 208);
            this.gbxRuntimeOptions.TabIndex = 5;
            this.gbxRuntimeOptions.TabStop = false;
            this.gbxRuntimeOptions.Text = "Options";
            // 
            // tbxOutDir
            // 
            this.tbxOutDir.AccessibleName = "enter an alternate directory for program output";
            this.tbxOutDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxOutDir.Enabled = false;
            this.tbxOutDir.Location = new System.Drawing.Point(144, 89);
            this.tbxOutDir.Name = "tbxOutDir";
            this.tbxOutDir.Size = new System.Drawing.Size(691, 20);
            this.tbxOutDir.TabIndex = 6;
            this.tbxOutDir.Validating += new System.ComponentModel.CancelEventHandler(this.tbxOutDir_Validating);
            // 
            // chkOutDir
            // 
            this.chkOutDir.AccessibleName = "alternate output directory";
            this.chkOutDir.AutoSize = true;
            this.chkOutDir.Location = new System.Drawing.Point(16, 91);
            this.chkOutDir.Name = "chkOutDir";
            this.chkOutDir.Size = new System.Drawing.Size(104, 17);
            this.chkOutDir.TabIndex = 5;
            this.chkOutDir.Text = "Output directory:";
            this.chkOutDir.UseVisualStyleBackColor = true;
            this.chkOutDir.CheckedChanged += new System.EventHandler(this.chkOutDir_CheckedChanged);
            this.chkOutDir.EnabledChanged += new System.EventHandler(this.chkOutDir_EnabledChanged);
            // 
            // lblGraphicsPath
            // 
            this.lblGraphicsPath.Enabled = false;
            this.lblGraphicsPath.Location = new System.Drawing.Point(34, 43);
            this.lblGraphicsPath.Name = "lblGraphicsPath";
            this.lblGraphicsPath.Size = new System.Drawing.Size(104, 14);
            this.lblGraphicsPath.TabIndex = 1;
            this.lblGraphicsPath.Text = "Graphics &directory:";
            // 
            // cbxSflag
            // 
            this.cbxSflag.AccessibleName = "Create diagnostics summary file";
            this.cbxSflag.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.cbxSflag.Location = new System.Drawing.Point(16, 142);
            this.cbxSflag.Name = "cbxSflag";
            this.cbxSflag.Size = new System.Drawing.Size(272, 16);
            this.cbxSflag.TabIndex = 8;
            this.cbxSflag.Text = "Create &summary file with diagnostics information";
            this.cbxSflag.CheckedChanged += new System.EventHandler(this.cbxSflag_CheckedChanged);
            // 
            // btnOptions
            // 
            this.btnOptions.AccessibleName = "Advanced Options";
            this.btnOptions.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOptions.Location = new System.Drawing.Point(683, 176);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(152, 24);
            this.btnOptions.TabIndex = 10;
            this.btnOptions.Text = "&Advanced options";
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // cbxOutTables2HTML
            // 
            this.cbxOutTables2HTML.AccessibleName = "Save Original, Trend, Seasonally Adjusted Series, and Seasonal Factors as HTML";
            this.cbxOutTables2HTML.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.cbxOutTables2HTML.Location = new System.Drawing.Point(16, 117);
            this.cbxOutTables2HTML.Name = "cbxOutTables2HTML";
            this.cbxOutTables2HTML.Size = new System.Drawing.Size(392, 16);
            this.cbxOutTables2HTML.TabIndex = 7;
            this.cbxOutTables2HTML.Text = "Save original, trend, seasonal adjustment, and seasonal factors as &HTML";
            // 
            // tbxOutputName
            // 
            this.tbxOutputName.AccessibleName = "Enter the new name for the output files.  Use [specname] or [sn] to insert the spec file\'s name into the new output name.";
            this.tbxOutputName.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.tbxOutputName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxOutputName.Enabled = false;
            this.tbxOutputName.Location = new System.Drawing.Point(178, 64);
            this.tbxOutputName.Name = "tbxOutputName";
            this.tbxOutputName.Size = new System.Drawing.Size(643, 20);
            this.tbxOutputName.TabIndex = 4;
            this.tbxOutputName.Text = "";
            this.tbxOutputName.WordWrap = false;
            this.tbxOutputName.Validating += new System.ComponentModel.CancelEventHandler(this.tbxOutputName_Validating);
            // 
            // tbxGraphicsPath
            // 
            this.tbxGraphicsPath.AccessibleName = "Enter the name of the graphics directory";
            this.tbxGraphicsPath.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.tbxGraphicsPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxGraphicsPath.Enabled = false;
            this.tbxGraphicsPath.Location = new System.Drawing.Point(144, 40);
            this.tbxGraphicsPath.Name = "tbxGraphicsPath";
            this.tbxGraphicsPath.Size = new System.Drawing.Size(691, 20);
            this.tbxGraphicsPath.TabIndex = 2;
            this.tbxGraphicsPath.Text = "";
            // 
            // cbxVflag
            // 
            this.cbxVflag.AccessibleName = "Verify spec";
            this.cbxVflag.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.cbxVflag.Location = new System.Drawing.Point(16, 167);
            this.cbxVflag.Name = "cbxVflag";
            this.cbxVflag.Size = new System.Drawing.Size(96, 16);
            this.cbxVflag.TabIndex = 9;
            this.cbxVflag.Text = "Ve&rify spec";
            this.cbxVflag.CheckedChanged += new System.EventHandler(this.cbxVflag_CheckedChanged);
            // 
            // cbxOflag
            // 
            this.cbxOflag.AccessibleName = "Rename output files";
            this.cbxOflag.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.cbxOflag.Location = new System.Drawing.Point(16, 66);
            this.cbxOflag.Name = "cbxOflag";
            this.cbxOflag.Size = new System.Drawing.Size(248, 16);
            this.cbxOflag.TabIndex = 3;
            this.cbxOflag.Text = "New &name for spec output:";
            this.cbxOflag.CheckedChanged += new System.EventHandler(this.cbxOflag_CheckedChanged);
            this.cbxOflag.EnabledChanged += new System.EventHandler(this.cbxOflag_EnabledChanged);
            // 
            // cbxGflag
            // 
            this.cbxGflag.AccessibleName = "Run in graphics mode";
            this.cbxGflag.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.cbxGflag.Location = new System.Drawing.Point(16, 24);
            this.cbxGflag.Name = "cbxGflag";
            this.cbxGflag.Size = new System.Drawing.Size(152, 16);
            this.cbxGflag.TabIndex = 0;
            this.cbxGflag.Text = "Run in &graphics mode";
            this.cbxGflag.CheckedChanged += new System.EventHandler(this.cbxGflag_CheckedChanged);
            // 
            // explorerRightClickMenu
            // 
            this.explorerRightClickMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miRCRefreshNode});
            // 
            // miRCRefreshNode
            // 
            this.miRCRefreshNode.Index = 0;
            this.miRCRefreshNode.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
            this.miRCRefreshNode.Text = "&Refresh file list";
            this.miRCRefreshNode.Click += new System.EventHandler(this.miRCRefreshNode_Click);
            // 
            // gbxViewOptions
            // 
            this.gbxViewOptions.AccessibleName = "Choose files to view upon completion of the X-12 run";
            this.gbxViewOptions.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbxViewOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxViewOptions.Controls.Add(this.cbxViewGraphs);
            this.gbxViewOptions.Controls.Add(this.cbxViewDiagnostics);
            this.gbxViewOptions.Controls.Add(this.cbxViewOutput);
            this.gbxViewOptions.Location = new System.Drawing.Point(891, 430);
            this.gbxViewOptions.Name = "gbxViewOptions";
            this.gbxViewOptions.Size = new System.Drawing.Size(176, 117);
            this.gbxViewOptions.TabIndex = 6;
            this.gbxViewOptions.TabStop = false;
            this.gbxViewOptions.Text = "View upon completion:";
            // 
            // cbxViewGraphs
            // 
            this.cbxViewGraphs.AccessibleName = "View graphs upon completion";
            this.cbxViewGraphs.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.cbxViewGraphs.Location = new System.Drawing.Point(24, 80);
            this.cbxViewGraphs.Name = "cbxViewGraphs";
            this.cbxViewGraphs.Size = new System.Drawing.Size(96, 32);
            this.cbxViewGraphs.TabIndex = 2;
            this.cbxViewGraphs.Text = "G&raphs";
            // 
            // cbxViewDiagnostics
            // 
            this.cbxViewDiagnostics.AccessibleName = "View diagnostics upon completion";
            this.cbxViewDiagnostics.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.cbxViewDiagnostics.Location = new System.Drawing.Point(24, 48);
            this.cbxViewDiagnostics.Name = "cbxViewDiagnostics";
            this.cbxViewDiagnostics.Size = new System.Drawing.Size(96, 32);
            this.cbxViewDiagnostics.TabIndex = 1;
            this.cbxViewDiagnostics.Text = "Diagnos&tics";
            this.cbxViewDiagnostics.CheckedChanged += new System.EventHandler(this.cbxViewDiagnostics_CheckedChanged);
            // 
            // cbxViewOutput
            // 
            this.cbxViewOutput.AccessibleName = "View output files upon completion";
            this.cbxViewOutput.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.cbxViewOutput.Location = new System.Drawing.Point(24, 24);
            this.cbxViewOutput.Name = "cbxViewOutput";
            this.cbxViewOutput.Size = new System.Drawing.Size(96, 24);
            this.cbxViewOutput.TabIndex = 0;
            this.cbxViewOutput.Text = "O&utput files";
            // 
            // mainMenu2
            // 
            this.mainMenu2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miFile,
            this.miCreate,
            this.miView});
            // 
            // miFile
            // 
            this.miFile.Index = 0;
            this.miFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miSettings,
            this.miDeleteFiles,
            this.miRefresh,
            this.miManageTemplates,
            this.menuItem7,
            this.miCloseGraphs,
            this.miCloseViewFileWindows,
            this.miCloseOutputWindows,
            this.menuItem2,
            this.miExit});
            this.miFile.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
            this.miFile.Text = "&File";
            // 
            // miSettings
            // 
            this.miSettings.Index = 0;
            this.miSettings.Text = "&Settings";
            this.miSettings.Click += new System.EventHandler(this.miSettings_Click);
            // 
            // miDeleteFiles
            // 
            this.miDeleteFiles.Index = 1;
            this.miDeleteFiles.Text = "&Delete X-13 files";
            this.miDeleteFiles.Click += new System.EventHandler(this.miDeleteFiles_Click);
            // 
            // miRefresh
            // 
            this.miRefresh.Index = 2;
            this.miRefresh.Text = "&Refresh input/output files";
            this.miRefresh.Click += new System.EventHandler(this.miRefresh_Click);
            // 
            // miManageTemplates
            // 
            this.miManageTemplates.Index = 3;
            this.miManageTemplates.Text = "&Manage Templates";
            this.miManageTemplates.Click += new System.EventHandler(this.miManageTemplates_Click);
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 4;
            this.menuItem7.Text = "-";
            // 
            // miCloseGraphs
            // 
            this.miCloseGraphs.Index = 5;
            this.miCloseGraphs.Text = "Close all &graph windows";
            this.miCloseGraphs.Click += new System.EventHandler(this.miCloseGraphs_Click);
            // 
            // miCloseViewFileWindows
            // 
            this.miCloseViewFileWindows.Index = 6;
            this.miCloseViewFileWindows.Text = "Close all file &view windows";
            this.miCloseViewFileWindows.Click += new System.EventHandler(this.miCloseViewFileWindows_Click);
            // 
            // miCloseOutputWindows
            // 
            this.miCloseOutputWindows.Index = 7;
            this.miCloseOutputWindows.Text = "Close all &output windows";
            this.miCloseOutputWindows.Click += new System.EventHandler(this.miCloseOutputWindows_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 8;
            this.menuItem2.Text = "-";
            // 
            // miExit
            // 
            this.miExit.Index = 9;
            this.miExit.Text = "E&xit";
            this.miExit.Click += new System.EventHandler(this.miExit_Click_1);
            // 
            // miCreate
            // 
            this.miCreate.Index = 1;
            this.miCreate.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miCreateSpec,
            this.miCreateSpecFromTemplate,
            this.menuItem6,
            this.miCreateMetafile,
            this.miCreateDataMetafile,
            this.menuItem8,
            this.miCreateData,
            this.miCreateGraph,
            this.miCreateDiag});
            this.miCreate.Text = "&Create";
            // 
            // miCreateSpec
            // 
            this.miCreateSpec.Index = 0;
            this.miCreateSpec.Text = "&Spec file";
            this.miCreateSpec.Click += new System.EventHandler(this.miCreateSpec_Click);
            // 
            // miCreateSpecFromTemplate
            // 
            this.miCreateSpecFromTemplate.Index = 1;
            this.miCreateSpecFromTemplate.Text = "Spec &file from template";
            this.miCreateSpecFromTemplate.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 2;
            this.menuItem6.Text = "-";
            // 
            // miCreateMetafile
            // 
            this.miCreateMetafile.Index = 3;
            this.miCreateMetafile.Text = "&Metafile";
            this.miCreateMetafile.Click += new System.EventHandler(this.miCreateMetafile_Click);
            // 
            // miCreateDataMetafile
            // 
            this.miCreateDataMetafile.Index = 4;
            this.miCreateDataMetafile.Text = "&Data metafile";
            this.miCreateDataMetafile.Click += new System.EventHandler(this.miCreateDataMetafile_Click);
            // 
            // menuItem8
            // 
            this.menuItem8.Index = 5;
            this.menuItem8.Text = "-";
            // 
            // miCreateData
            // 
            this.miCreateData.Index = 6;
            this.miCreateData.Text = "Data files from &Excel";
            this.miCreateData.Visible = false;
            this.miCreateData.Click += new System.EventHandler(this.miCreateData_Click);
            // 
            // miCreateGraph
            // 
            this.miCreateGraph.Index = 7;
            this.miCreateGraph.Text = "&Graph";
            this.miCreateGraph.Click += new System.EventHandler(this.miCreateGraph_Click);
            // 
            // miCreateDiag
            // 
            this.miCreateDiag.Index = 8;
            this.miCreateDiag.Text = "Diag&nostics";
            this.miCreateDiag.Click += new System.EventHandler(this.miCreateDiag_Click);
            // 
            // miView
            // 
            this.miView.Index = 2;
            this.miView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miViewSpec,
            this.miViewSpecOutput,
            this.miViewSpecHtmlOutput,
            this.menuItem3,
            this.miViewOutput,
            this.menuItem5,
            this.miViewDiagnostics});
            this.miView.Text = "&View";
            // 
            // miViewSpec
            // 
            this.miViewSpec.Index = 0;
            this.miViewSpec.Text = "&Spec file/metafile";
            this.miViewSpec.Click += new System.EventHandler(this.miViewSpec_Click);
            // 
            // miViewSpecOutput
            // 
            this.miViewSpecOutput.Index = 1;
            this.miViewSpecOutput.Text = "View Spec Output";
            this.miViewSpecOutput.Visible = false;
            this.miViewSpecOutput.Click += new System.EventHandler(this.miViewSpecOutput_Click);
            // 
            // miViewSpecHtmlOutput
            // 
            this.miViewSpecHtmlOutput.Index = 2;
            this.miViewSpecHtmlOutput.Text = "View Spec HTML Output";
            this.miViewSpecHtmlOutput.Visible = false;
            this.miViewSpecHtmlOutput.Click += new System.EventHandler(this.miViewSpecHtmlOutput_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 3;
            this.menuItem3.Text = "-";
            // 
            // miViewOutput
            // 
            this.miViewOutput.Index = 4;
            this.miViewOutput.Text = "&Output file";
            this.miViewOutput.Click += new System.EventHandler(this.miViewOutput_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 5;
            this.menuItem5.Text = "-";
            // 
            // miViewDiagnostics
            // 
            this.miViewDiagnostics.Index = 6;
            this.miViewDiagnostics.Text = "&Diagnostics";
            this.miViewDiagnostics.Click += new System.EventHandler(this.miViewDiagnostics_Click);
            // 
            // inputRightClickMenu
            // 
            this.inputRightClickMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miRCViewSpec,
            this.miRCRun,
            this.menuItem4,
            this.miRCViewOutputFile,
            this.miRCViewHTMLOutput});
            // 
            // miRCViewSpec
            // 
            this.miRCViewSpec.Index = 0;
            this.miRCViewSpec.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
            this.miRCViewSpec.Text = "&View Input File";
            this.miRCViewSpec.Click += new System.EventHandler(this.miRCViewSpec_Click);
            // 
            // miRCRun
            // 
            this.miRCRun.Index = 1;
            this.miRCRun.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
            this.miRCRun.Text = "&Run";
            this.miRCRun.Click += new System.EventHandler(this.miRCRun_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 2;
            this.menuItem4.Text = "-";
            // 
            // miRCViewOutputFile
            // 
            this.miRCViewOutputFile.Index = 3;
            this.miRCViewOutputFile.Text = "View &Output File";
            this.miRCViewOutputFile.Click += new System.EventHandler(this.miRCViewOutputFile_Click);
            // 
            // miRCViewHTMLOutput
            // 
            this.miRCViewHTMLOutput.Index = 4;
            this.miRCViewHTMLOutput.Text = "View HTML Output Files";
            this.miRCViewHTMLOutput.Click += new System.EventHandler(this.miRCViewHTMLOutput_Click);
            // 
            // btnRunX12
            // 
            this.btnRunX12.AccessibleName = "Run X-12-ARIMA";
            this.btnRunX12.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRunX12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRunX12.Enabled = false;
            this.btnRunX12.Location = new System.Drawing.Point(979, 606);
            this.btnRunX12.Name = "btnRunX12";
            this.btnRunX12.Size = new System.Drawing.Size(88, 32);
            this.btnRunX12.TabIndex = 7;
            this.btnRunX12.Text = "&Run";
            this.btnRunX12.Click += new System.EventHandler(this.btnRunX12_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(659, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Select &input files";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Location = new System.Drawing.Point(212, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "View &output files";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lvInputFiles
            // 
            this.lvInputFiles.AccessibleDescription = "Choose the input file";
            this.lvInputFiles.AccessibleName = "Select input file. Press Control+R to run or Control+O to view.";
            this.lvInputFiles.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.lvInputFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvInputFiles.ContextMenu = this.inputRightClickMenu;
            this.lvInputFiles.HideSelection = false;
            this.lvInputFiles.Location = new System.Drawing.Point(6, 46);
            this.lvInputFiles.MultiSelect = false;
            this.lvInputFiles.Name = "lvInputFiles";
            this.lvInputFiles.Size = new System.Drawing.Size(507, 305);
            this.lvInputFiles.TabIndex = 3;
            this.lvInputFiles.UseCompatibleStateImageBehavior = false;
            this.lvInputFiles.View = System.Windows.Forms.View.List;
            this.lvInputFiles.SelectedIndexChanged += new System.EventHandler(this.lvInputFiles_SelectedIndexChanged);
            this.lvInputFiles.DoubleClick += new System.EventHandler(this.lvInputFiles_DoubleClick);
            this.lvInputFiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvInputFiles_KeyDown);
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider1.Icon")));
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(24, 64);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.chkShowFolders);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.cbInputExt);
            this.splitContainer1.Panel1.Controls.Add(this.lvInputFiles);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.lstOutputFiles);
            this.splitContainer1.Panel2.Controls.Add(this.cbOutputExt);
            this.splitContainer1.Size = new System.Drawing.Size(1043, 360);
            this.splitContainer1.SplitterDistance = 517;
            this.splitContainer1.TabIndex = 4;
            // 
            // chkShowFolders
            // 
            this.chkShowFolders.AccessibleName = "show folders in x13 input list box";
            this.chkShowFolders.AutoSize = true;
            this.chkShowFolders.Checked = true;
            this.chkShowFolders.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowFolders.Location = new System.Drawing.Point(223, 0);
            this.chkShowFolders.Name = "chkShowFolders";
            this.chkShowFolders.Size = new System.Drawing.Size(87, 17);
            this.chkShowFolders.TabIndex = 1;
            this.chkShowFolders.Text = "Show folders";
            this.chkShowFolders.UseVisualStyleBackColor = true;
            this.chkShowFolders.CheckedChanged += new System.EventHandler(this.chkShowFolders_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "X-13 Input Directory";
            // 
            // tbxInputDirectory
            // 
            this.tbxInputDirectory.AccessibleName = "x13 input directory";
            this.tbxInputDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxInputDirectory.Location = new System.Drawing.Point(131, 17);
            this.tbxInputDirectory.Name = "tbxInputDirectory";
            this.tbxInputDirectory.Size = new System.Drawing.Size(829, 20);
            this.tbxInputDirectory.TabIndex = 1;
            this.tbxInputDirectory.TextChanged += new System.EventHandler(this.tbxInputDirectory_TextChanged);
            // 
            // btnBrowse
            // 
            this.btnBrowse.AccessibleName = "browse for x13 input directory";
            this.btnBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowse.Location = new System.Drawing.Point(1001, 14);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(66, 23);
            this.btnBrowse.TabIndex = 3;
            this.btnBrowse.Text = "&Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.ShowNewFolderButton = false;
            // 
            // btnUpDir
            // 
            this.btnUpDir.AccessibleName = "move up a directory";
            this.btnUpDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpDir.Image = global::Seldalia.JALROLIO.WinX12.WinGUI.Properties.Resources.uparrow;
            this.btnUpDir.Location = new System.Drawing.Point(966, 14);
            this.btnUpDir.Name = "btnUpDir";
            this.btnUpDir.Size = new System.Drawing.Size(29, 23);
            this.btnUpDir.TabIndex = 2;
            this.btnUpDir.UseVisualStyleBackColor = true;
            this.btnUpDir.Click += new System.EventHandler(this.btnUpDir_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1085, 651);
            this.Controls.Add(this.btnUpDir);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.tbxInputDirectory);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.btnRunX12);
            this.Controls.Add(this.gbxViewOptions);
            this.Controls.Add(this.gbxRuntimeOptions);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Menu = this.mainMenu2;
            this.MinimumSize = new System.Drawing.Size(688, 472);
            this.Name = "FrmMain";
            this.Text = "Win X-13";
            this.Activated += new System.EventHandler(this.FrmMain_Activated);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FrmMain_Closing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.VisibleChanged += new System.EventHandler(this.FrmMain_VisibleChanged);
            this.Enter += new System.EventHandler(this.FrmMain_Enter);
            this.gbxRuntimeOptions.ResumeLayout(false);
            this.gbxRuntimeOptions.PerformLayout();
            this.gbxViewOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region UI Methods

        /// <summary>
        /// UPDATE SETTINGS
        /// </summary>
        public void UpdateSettings()
        {
            // The window is hidden while the modal settings dialog, owned by this form, shows the
            // current values. Nothing is stored unless the dialog returns OK.
            this.Hide();
            frmSettings FrmSettings = new frmSettings();
            FrmSettings.Owner = this;
            // The dialog sees the executable as one full path, built from the folder and the base
            // name plus .exe.
            FrmSettings.X12Executable = wcs.InstallPath + wcs.Executable + ".exe";
            FrmSettings.DefaultDataPath = wcs.DataPath;
            FrmSettings.GraphingProgram = wcs.GraphingProgram;
            FrmSettings.GraphicsPath = wcs.GraphicsPath;
            FrmSettings.X13GraphBatchDirectory = wcs.SASGraphingProgramDirectory;
            FrmSettings.ShowOutput = wcs.ShowOutput;
            FrmSettings.ShowLog = wcs.ShowLog;
            FrmSettings.ShowError = wcs.ShowError;
            FrmSettings.ShowScreenOutput = wcs.ShowScreenOutput;
            FrmSettings.EditorProgram = wcs.EditorProgram;
            FrmSettings.ColorComments = ViewFileInfo.getColorComment();
            FrmSettings.JavaHomePath = wcs.JavaCommandPath;
            // The dialog is given the in-memory x12_time, not the stored allowance, so edits made
            // earlier in this session show up.
            FrmSettings.TimeDiscrepancy = x12_time;
            if (FrmSettings.ShowDialog() == DialogResult.OK)
            {
                //
                // STORE THE NEW SETTINGS IN THE CONFIG OBJECT.
                //
                wcs.InstallPath = FrmSettings.X12Executable;
                // The chosen path is split back into folder and base name. Example:
                // "C:\X13\RUN.EXE" first gives Executable "RUN.EXE" and InstallPath "C:\X13\",
                // then Executable "run" after lower-casing and removing .exe.
                wcs.Executable = Path.GetFileName(wcs.InstallPath);
                wcs.InstallPath = wcs.InstallPath.Substring(0, wcs.InstallPath.Length - wcs.Executable.Length);
                wcs.Executable = wcs.Executable.ToLower().Replace(".exe", "");
                wcs.DataPath = FrmSettings.DefaultDataPath;
                this.x12_time = FrmSettings.TimeDiscrepancy;
                wcs.EditorProgram = FrmSettings.EditorProgram;
                ViewFileInfo.SetColorComments(FrmSettings.ColorComments);
                wcs.ColorComments = FrmSettings.ColorComments ? "y" : "n";
                // ViewFileInfo receives the new folder and base name in the same split form.
                ViewFileInfo.setX13(wcs.InstallPath, wcs.Executable);
                // These close-window items are enabled only when EditorProgram is empty. That is
                // the case in which ViewOutput and ViewInputFile look up and reuse FrmViewFile
                // windows.
                miCloseOutputWindows.Enabled = wcs.EditorProgram.Equals("");
                miCloseViewFileWindows.Enabled = wcs.EditorProgram.Equals("");

                wcs.ShowOutput = FrmSettings.ShowOutput;
                wcs.ShowLog = FrmSettings.ShowLog;
                wcs.ShowError = FrmSettings.ShowError;
                wcs.ShowScreenOutput = FrmSettings.ShowScreenOutput;

                // oDiag is still null when the constructor calls this method, because it is
                // created after the settings check.
                if (oDiag != null)
                {
                    oDiag.changeFileViewer(this.wcs.EditorProgram);
                }

                // CHK GRAPHICS PATH.
                wcs.GraphicsPath = FrmSettings.GraphicsPath;
                if (!(wcs.GraphicsPath.EndsWith("\\")) && (wcs.GraphicsPath != ""))
                    wcs.GraphicsPath = wcs.GraphicsPath + "\\";
                tbxGraphicsPath.Text = wcs.GraphicsPath;
                // An open graph window was built with the old graphics path and program folders,
                // so it is closed. The next Create Graph then builds a new one, since a closed
                // window is no longer visible.
                if(oCreateGraph != null)
                {
                    oCreateGraph.Close();
                }
				wcs.GraphingProgram = FrmSettings.GraphingProgram;
                // An explicit choice in the dialog is saved as it is on closing, including SAS.
                bSasMissing = false;
                if (wcs.GraphingProgram.ToUpper() == "SAS")
                {
                    wcs.SASGraphingProgramDirectory = FrmSettings.X13GraphBatchDirectory;
                    if (!(wcs.SASGraphingProgramDirectory.EndsWith("\\")) && (wcs.SASGraphingProgramDirectory != ""))
                        wcs.SASGraphingProgramDirectory = wcs.SASGraphingProgramDirectory + "\\";
                    // As at start-up, SASGraph.GLScreate is called with the SAS folder, here the
                    // one just chosen.
                    SASGraph sgraph = new SASGraph();
                    sgraph.GLScreate(wcs.SASGraphingProgramDirectory);
                }
                else if (wcs.GraphingProgram.ToUpper() == "JAVA")
                {
                    wcs.JavaCommandPath = FrmSettings.JavaHomePath;
                    // Filled only when Java is chosen. After switching to another program, the
                    // previous names stay in sGraphsToView.
                    sGraphsToView[0] = "ori";
                    sGraphsToView[1] = "logori";
                    sGraphsToView[2] = "forecast";
                    sGraphsToView[3] = "overlay";
                    sGraphsToView[4] = "spcori";
                    sGraphsToView[5] = "spcrsd";
                    sGraphsToView[6] = "spcsa";
                    sGraphsToView[7] = "spcirr";
                    sGraphsToView[8] = "sf";
                    sGraphsToView[9] = "rsi";
                    sGraphsToView[10] = "acf";
                    sGraphsToView[11] = "";
                }
                // Unlike at start-up, any program other than NONE re-enables the view-graphs box
                // as well.
                if (wcs.GraphingProgram.ToUpper() == "NONE")
                {
                    miCreateGraph.Enabled = false;
                    cbxViewGraphs.Enabled = false;
                }
                else
                {
                    miCreateGraph.Enabled = true;
                    cbxViewGraphs.Enabled = true;
                }
                // This turns back on the controls the constructor disabled when settings were
                // missing, and lists the input folder. btnRunX12 stays off until an input file is
                // selected.
                if (bSettingsNeeded && (!lvInputFiles.Enabled))
                {
                    miCreateSpec.Enabled = true;
                    miCreateSpecFromTemplate.Enabled = true;
                    gbxRuntimeOptions.Enabled = true;
                    gbxViewOptions.Enabled = true;
                    lvInputFiles.Enabled = true;
                    cbInputExt.Enabled = true;
                    PopulateInputFiles();
                }
                // Any accepted dialog clears the flag, so later calls skip the re-enable block.
                bSettingsNeeded = false;
                // The settings are saved right away, not only on closing; a write failure is
                // ignored.
                try
                {
                    XmlSerializer s = new XmlSerializer(typeof(WinX13ConfigSettings));
                    TextWriter w = new StreamWriter(this.configdirectory + "WinX13Config.xml");
                    s.Serialize(w, wcs);
                    w.Close();
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// POPULATE INPUT FILES.
        /// </summary>
        private void PopulateInputFiles()
        {
            // The context menu is removed and put back only when at least one matching file is
            // found. So right-clicking an empty or folder-only list shows no menu.
            miViewSpec.Enabled = false;
            this.lvInputFiles.ContextMenu = null;
            // With an empty directory box, the list is left unchanged.
            if (tbxInputDirectory.Text.Trim() != "")
            {
                this.lvInputFiles.Items.Clear();
                DirectoryInfo oCurrPath;
                try
                {
                    // Any exception, for example from an unreadable folder or from GetFiles, stops
                    // the filling and leaves the list as far as it got.
                    oCurrPath = new DirectoryInfo(tbxInputDirectory.Text.Trim());
                    if (oCurrPath.Exists)
                    {
                        int iFolderCount = 0;
                        // Folders come first, with image 3, and their count offsets the file
                        // indexes below. Example: two subfolders and files a.spc and b.dta put
                        // a.spc at index 2 with image 0 and b.dta at index 3 with image 1.
                        if (chkShowFolders.Checked)
                        {
                            DirectoryInfo[] f = oCurrPath.GetDirectories();
                            for (int iDir = 0; iDir < f.Length; iDir++)
                            {
                                lvInputFiles.Items.Add(f[iDir].Name);
                                lvInputFiles.Items[iDir].ImageIndex = 3;
                            }
                            iFolderCount = f.Length;
                        }
                        // The filter is a comma-separated list of patterns, for example "*.spc,
                        // *.mta, *.dta". GetFiles trims each one.
                        string[] pSpecFiles = GetFiles(oCurrPath, GetInputFilter().Split(new char[] { ',' }));
                        if (pSpecFiles.Length != 0)
                        {
                            this.lvInputFiles.ContextMenu = this.inputRightClickMenu;
                            for (int i = 0; i < pSpecFiles.Length; i++)
                            {
                                this.lvInputFiles.Items.Add(pSpecFiles[i]);
                                if (pSpecFiles[i].ToLower().EndsWith(".spc"))
                                {
                                    lvInputFiles.Items[iFolderCount +i].ImageIndex = 0;
                                }
                                else if ((pSpecFiles[i].ToLower().EndsWith(".dta")) || (pSpecFiles[i].ToLower().EndsWith(".mta")))
                                {
                                    lvInputFiles.Items[iFolderCount +i].ImageIndex = 1;
                                }
                                else
                                {
                                    // Files matched by a pattern such as *.* that are neither spec
                                    // nor metafile get image 2. They can be viewed but not run.
                                    lvInputFiles.Items[iFolderCount + i].ImageIndex = 2;
                                }
                            }
                        }
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// POPULATE OUTPUT FILES.
        /// </summary>
        private void PopulateOutputFiles()
        {
            // Output files are looked for in the input directory itself. The view item stays
            // disabled until an output item is selected.
            miViewOutput.Enabled = false;
            if (tbxInputDirectory.Text.Trim() != "")
            {
                this.lstOutputFiles.Items.Clear();
                String[] sFilenames;
                // Index 0 is special: its entries are name fragments to exclude rather than
                // patterns to match. Indexes 1 to 10 give GetFiles patterns. All Files, or any
                // other index, uses *.*.
                switch (cbOutputExt.SelectedIndex)
                {
                    case 0:				// HTML Output
                        sFilenames = new String[] { "_index.html", "_log.html", "_log_index.html", "_dta.html", "_mta.html",
                            "_original.html", "_seasadjseries.html", "_seasonalfactors.html", "_trend.html", "_err.html" };
                        break;
                    case 1:				// HTML Diag
                        sFilenames = new String[] { "*_log.html" };
                        break;
                    case 2:				// HTML Metafile idx
                        sFilenames = new String[] { "*_mta.html", "*_dta.html" };
                        break;
                    case 3:				// HTML Error
                        sFilenames = new String[] { "*_err.html" };
                        break;
                    case 4:				// Output File
                        sFilenames = new String[] { "*.out" };
                        break;
                    case 5:				// LOG File
                        sFilenames = new String[] { "*.log" };
                        break;
                    case 6:				// ERR File
                        sFilenames = new String[] { "*.err" };
                        break;
                    case 7:				// Seasonally Adjusted Series 
                        sFilenames = new String[] { "*_SeasAdjSeries.html", "*.d11" };
                        break;
                    case 8:				// Seasonal Factors 
                        sFilenames = new String[] { "*_SeasonalFactors.html", "*.d16", "*.d10" };
                        break;
                    case 9:				// Trend 
                        sFilenames = new String[] { "*_Trend.html", "*.d12" };
                        break;
                    case 10:				// Unified Diagnostic Files
                        sFilenames = new String[] { "*.udg" };
                        break;
                    default:
                        sFilenames = new String[] { "*.*" };
                        break;
                }
                DirectoryInfo oCurrPath;
                FileInfo[] oFI;
                try
                {
                    oCurrPath = new DirectoryInfo(tbxInputDirectory.Text.Trim());
                    if (oCurrPath.Exists)
                    {
                        // Every .html file is listed unless its lower-cased name contains one of
                        // the fragments. Example: a.html is listed, but a_log.html and
                        // a_index.html are not. The inner loop stops as soon as a file has been
                        // excluded.
                        if (cbOutputExt.SelectedIndex == 0)
                        {		// myfile.html is not an HTML output.
                            oFI = oCurrPath.GetFiles("*.html");
                            for (int i = 0; i < oFI.Length; i++)
                            {
                                for (int j = 0; j < sFilenames.Length; j++)
                                {
                                    if (oFI[i] != null)
                                    {
                                        if (oFI[i].Name.ToLower().Contains(sFilenames[j]))
                                            oFI[i] = null;
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                                if (oFI[i] != null)
                                {
                                    lstOutputFiles.Items.Add(oFI[i].Name);
                                }
                            }
                        }
                        else
                        {
                            // Patterns are listed in order, each from its own GetFiles call. A
                            // Trend selection therefore shows *_Trend.html matches before *.d12
                            // ones.
                            for (int i = 0; i < sFilenames.Length; i++)
                            {
                                oFI = oCurrPath.GetFiles(sFilenames[i]);
                                for (int j = 0; j < oFI.Length; j++)
                                {
                                    // Names are added, as in case 0, since the view handlers
                                    // read the list's Text as a bare name.
                                    lstOutputFiles.Items.Add(oFI[j].Name);
                                }
                            }
                        }
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// GET INPUT FILTER.
        /// </summary>
        /// <returns></returns>
        public string GetInputFilter()
        {
            // Index 0, X-13 Input, stands for the three run types in X12FILTER. Other items are
            // single patterns such as "*.mta", returned as written. SelectedItem must be set,
            // which is why the constructor selects index 0 before any listing.
            if (cbInputExt.SelectedIndex == 0)
            {
                return X12FILTER;
            }
            return cbInputExt.SelectedItem.ToString();
        }
        #endregion

        #region Run Methods

        /// <summary>
        /// GET READY TO RUN X12.
        /// </summary>
        private void GetReadyToRunX12()
        {
            DirectoryInfo oDir;
            // Collects the form's current state into a new settings object for one run. Apart from
            // the metafile lists and alJavaGraphs, nothing is kept between runs.
            X13ASRunSettings oX12RunSettings = new X13ASRunSettings();
            if (tbxInputDirectory.Text.Trim() != "")
            {
                try
                {
                    oDir = new DirectoryInfo(tbxInputDirectory.Text.Trim());
                    if (oDir.Exists)
                    {
                        // SpecPath ends with a backslash because file names are appended to it
                        // directly. If the folder does not exist, SpecPath is not assigned here.
                        oX12RunSettings.SpecPath = oDir.FullName + "\\";
                    }
                }
                catch (Exception)
                {
                    return;
                }
            }
            else
            {
                MessageBox.Show("Please select a directory.", "No Directory Selected Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (lvInputFiles.SelectedItems.Count == 0)
            {
                MessageBox.Show("Please choose a spec or metafile to run.", "No Spec Name Given Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The item text is a bare name such as "retail.spc". The selection handler enables
            // btnRunX12 only for .spc, .dta and .mta items, and the other callers test the
            // extension first.
            oX12RunSettings.SpecName = lvInputFiles.SelectedItems[0].Text;
            oX12RunSettings.AssemblyPath = this.sAssemblyPath;
            oX12RunSettings.JavaCommandPath = wcs.JavaCommandPath;
            oX12RunSettings.JavaGraphsDirectory = this.sJAVAGraphingProgramDirectory;
            oX12RunSettings.SASGraphsDirectory = wcs.SASGraphingProgramDirectory;
            oX12RunSettings.GraphType = wcs.GraphingProgram;
            oX12RunSettings.GraphsToView = this.sGraphsToView;
            oX12RunSettings.GraphicsDirectory = "";
            oX12RunSettings.FileViewer = wcs.EditorProgram;
            // The graphics folder is passed only in graphics mode with non-empty text. Otherwise
            // it stays "", which also skips the overlap warning below.
            if (cbxGflag.Checked && (tbxGraphicsPath.Text.Trim().Length > 0))
            {
                oX12RunSettings.GraphicsDirectory = tbxGraphicsPath.Text.Trim();
            }
            // chkOutDir is disabled for metafile selections, so those runs get "" here.
            if (chkOutDir.Enabled && chkOutDir.Checked && (tbxOutDir.Text.Trim().Length > 0))
            {
                oX12RunSettings.OutputDirectory = tbxOutDir.Text.Trim();
            }
            else
            {
                oX12RunSettings.OutputDirectory = "";
            }
            // Only one token is replaced, and [sn] takes precedence. The spec name loses its last
            // four characters, its dot and three-letter extension. Example: "retail.spc" with
            // "[sn]_v2" gives "retail_v2". Text with a token is used untrimmed; a plain name is
            // trimmed.
            if (cbxOflag.Enabled && cbxOflag.Checked && (tbxOutputName.Text.Trim().Length > 0))
            {		// changes output name
                if (tbxOutputName.Text.IndexOf("[sn]") > -1)
                {
                    oX12RunSettings.OutputFilename = tbxOutputName.Text.Replace("[sn]",
                        oX12RunSettings.SpecName.Substring(0, oX12RunSettings.SpecName.Length - 4));
                }
                else if (tbxOutputName.Text.IndexOf("[specname]") > -1)
                {
                    oX12RunSettings.OutputFilename = tbxOutputName.Text.Replace("[specname]",
                        oX12RunSettings.SpecName.Substring(0, oX12RunSettings.SpecName.Length - 4));
                }
                else
                {
                    oX12RunSettings.OutputFilename = tbxOutputName.Text.Trim();
                }
            }
            else
            {
                oX12RunSettings.OutputFilename = "";
            }

            ProcessX13Run oPX12r;

            // Compares the folder the outputs go to with the graphics folder, ignoring case and
            // trailing backslashes. Example: output "C:\Data\" and graphics "c:\data" match and
            // raise the warning box.
            if (wcs.WarnForOutputGraphicsMatch && (oX12RunSettings.GraphicsDirectory.Length > 0))
            {
                //
                // WARNING IF G FLAG, AND GRAPHICS DIRECTORY IS THE SAME AS THE INPUT/OUTPUT DIRECTORY
                //
                string strOutputDirectory;
                if (oX12RunSettings.OutputDirectory.Length > 0)
                {
                    strOutputDirectory = oX12RunSettings.OutputDirectory;
                }
                else
                {
                    strOutputDirectory = oX12RunSettings.SpecPath;
                }
                strOutputDirectory = strOutputDirectory.ToLower().TrimEnd('\\');
                string strGraphicsDirectory = oX12RunSettings.GraphicsDirectory.ToLower().TrimEnd('\\');
                if (strOutputDirectory.Equals(strGraphicsDirectory))
                {
                    frmWarningBox frmWarn = new frmWarningBox();
                    DialogResult dr = frmWarn.ShowDialog();
                    // When frmWarn.ShowAgain is true, the warning is turned off for later runs and
                    // saved that way. Any answer but Yes ends the run here.
                    wcs.WarnForOutputGraphicsMatch = !frmWarn.ShowAgain;
                    if (dr != DialogResult.Yes)
                    {
                        return;
                    }
                }
            }

            oX12RunSettings.RuntimeFlags = this.sRunX12Options;
            oX12RunSettings.X12TimeDiscrepancy = x12_time;
            oX12RunSettings.X13Directory = wcs.InstallPath;
            oX12RunSettings.X13Executable = wcs.Executable;
            // The run object gets this form, the shared oDiag and alJavaGraphs, the same list that
            // miCloseGraphs_Click and FrmMain_Closing walk to kill processes.
            oPX12r = new ProcessX13Run(oX12RunSettings, this, oDiag, alJavaGraphs);
            // Example: "retail.spc" gives sExtension ".spc" and SpecName "retail". The branches
            // below compare the extension in upper case, and ParseMetaFile rebuilds the full path
            // as SpecPath + SpecName + sExtension.
            string sExtension = oX12RunSettings.SpecName.Substring(oX12RunSettings.SpecName.LastIndexOf("."));
            oX12RunSettings.SpecName = oX12RunSettings.SpecName.Substring(0, oX12RunSettings.SpecName.LastIndexOf("."));
            // The three preparation steps exclude each other in this order, so the " -s " prefix
            // is added only when neither graphics mode nor HTML tables is on. Verify is prepared
            // independently. A false CheckGraphPath ends the run before anything starts.
            if (cbxGflag.Checked)
            {
                if (!oPX12r.CheckGraphPath())
                {
                    return;
                }
            }
            else if (cbxOutTables2HTML.Checked)
            {
                oPX12r.PrepareForHtmlTables();
            }
            else if (cbxSflag.Checked)
            {
                oX12RunSettings.RuntimeFlags = " -s " + oX12RunSettings.RuntimeFlags;
            }
            if (cbxVflag.Checked)
            {
                oPX12r.PrepareToVerify();
            }
            // Metafiles are first parsed into the four shared lists. A parse failure has already
            // shown its message and stops the run.
            if (sExtension.ToUpper() == ".MTA")
            {
                if (!ParseMetaFile(oX12RunSettings.SpecPath + oX12RunSettings.SpecName + sExtension, false))
                {
                    return;
                }
                oPX12r.PrepareMTARun(alMetaFilesIn, alMetaFilesOut, alMetaDirectoriesIn, alMetaDirectoriesOut);
            }
            else if (sExtension.ToUpper() == ".DTA")
            {
                // A data metafile run first asks for a name in a modal dialog, with this form
                // hidden and the input folder passed in. Cancelling ends the run.
                this.Hide();
                frmDataMetaFile oMF = new frmDataMetaFile(oX12RunSettings.SpecPath);
                oMF.Owner = this;
                if (oMF.ShowDialog() == DialogResult.OK)
                {
                    // The dialog's name is used, case kept, as the ID variable for the data run.
                    String sIDVariableName = oMF.GetSpecName;
                    oMF.Close();
                    if (!ParseMetaFile(oX12RunSettings.SpecPath + oX12RunSettings.SpecName + sExtension, true))
                    {
                        return;
                    }
                    oPX12r.PrepareDTARun(alMetaFilesIn, alMetaFilesOut, alMetaDirectoriesIn, alMetaDirectoriesOut, sIDVariableName);
                }
                else
                {
                    return;
                }
            }
            else if (sExtension.ToUpper() == ".SPC")
            {
                // A false result from PrepareSpecRun stops the run before X-13 is started.
                if (!oPX12r.PrepareSpecRun())
                {
                    return;
                }
            }

            // OutputToHtml is set after the prepare steps and before the run. The HTML step at the
            // end reads it back.
            if (cbxOutTables2HTML.Checked)
            {
                oX12RunSettings.OutputToHtml = true;
            }
            else
            {
                oX12RunSettings.OutputToHtml = false;
            }
            // ThingsToOpen is filled only after this call. Graphs, diagnostics and HTML below
            // follow only when CheckForOutputFiles reports output for this extension.
            oPX12r.RunX13ArimaSeats(sExtension);
            oX12RunSettings.ThingsToOpen = "";
            // ThingsToOpen is a space-separated keyword list. Example: output viewing on,
            // ShowError true and ShowLog "y" give "ViewOutput error log ". In this method, the
            // four file keywords are added only when output viewing or verify is on.
            if (cbxViewOutput.Checked || cbxVflag.Checked)
            {
                oX12RunSettings.ThingsToOpen = "ViewOutput ";
                if (this.wcs.ShowError)
                {
                    oX12RunSettings.ThingsToOpen += "error ";
                }
                if (this.wcs.ShowLog.Equals("y"))
                {
                    oX12RunSettings.ThingsToOpen += "log ";
                }
                if (this.wcs.ShowOutput.Equals("y"))
                {
                    oX12RunSettings.ThingsToOpen += "outputfile ";
                }
                if (this.wcs.ShowScreenOutput)
                {
                    oX12RunSettings.ThingsToOpen += "screenoutput ";
                }
            }
            bool bHaveOutputFiles = oPX12r.CheckForOutputFiles(sExtension);
            // Graphs need graphics mode, output files, no verify run and the view-graphs box.
            if (cbxGflag.Checked && bHaveOutputFiles && (!cbxVflag.Checked) && (cbxViewGraphs.Checked))
            {
                oPX12r.CreateGraphs(sExtension);
            }
            // Diagnostics need graphics mode or a summary file, the view box, no "v" in
            // RuntimeFlags and output files.
            if (((cbxGflag.Checked) || (cbxSflag.Checked)) && cbxViewDiagnostics.Checked 
                && (oX12RunSettings.RuntimeFlags.IndexOf("v") == -1) 
                && bHaveOutputFiles)
            {
                oPX12r.CreateDiagnostics(sExtension);
            }
            // HTML output is skipped when RuntimeFlags contains "v". With a summary file but no
            // graphics mode, CopyOverUdgFiles is also called.
            if (oX12RunSettings.OutputToHtml && (oX12RunSettings.RuntimeFlags.IndexOf("v") == -1))
            {
                oPX12r.OutputToHtml(sExtension);
                if ((!cbxGflag.Checked)&&(cbxSflag.Checked))
                {
                    oPX12r.CopyOverUdgFiles(sExtension);
                }
            }
            // The output list is rebuilt so that files written by the run appear straight away.
            PopulateOutputFiles();
        }

        /// <summary>
        /// PARSE META FILE.
        /// </summary>
        /// <param name="pMetaFile"></param>
        /// <param name="isDTA"></param>
        /// <returns></returns>
        private bool ParseMetaFile(string pMetaFile, bool isDTA)
        {
            // The four lists are shared fields kept parallel: entry i of each describes the i-th
            // metafile entry. They are cleared first, so after a failure they hold only the
            // entries read before it. PrepareMTARun, PrepareDTARun and frmViewOutput read them
            // afterwards.
            alMetaFilesIn.Clear();
            alMetaDirectoriesIn.Clear();
            alMetaFilesOut.Clear();
            alMetaDirectoriesOut.Clear();
            try
            {
                if (!new FileInfo(pMetaFile).Exists)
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
            string dataFileIn = "";
            string dataFileOut = "";
            string dirDataIn = "";
            string dirDataOut = "";
            // Default folder for names given without a path: "C:\W\m.mta" gives "C:\W\".
            string defaultpath = pMetaFile.Substring(0, pMetaFile.LastIndexOf("\\") + 1); ;
            int lineNo = 1;
            using (StreamReader sr = new StreamReader(pMetaFile))
            {
                try
                {
                    String sLine = sr.ReadLine();
                    // Reading stops at the end of the file or at the first empty line; anything
                    // after it is ignored.
                    while ((sLine != null) && (sLine != ""))
                    {
                        // Forward slashes become backslashes, so the splits below only look for
                        // backslashes.
                        sLine = sLine.Trim().Replace('/', '\\');
                        // A line without spaces names one file used for both input and output.
                        // Quotes are dropped, and any path part is split off as the folder,
                        // keeping its trailing backslash. Example: "data\a.dat" gives file a.dat
                        // in folder "data\".
                        if (sLine.IndexOf(" ") == -1)
                        {
                            sLine = sLine.Replace("\"", "");
                            if (sLine.IndexOf("\\") > -1)
                            {
                                dataFileIn = sLine.Substring(sLine.LastIndexOf("\\") + 1);
                                dataFileOut = dataFileIn;
                                dirDataIn = sLine.Substring(0, sLine.LastIndexOf("\\") + 1);
                                dirDataOut = dirDataIn;
                            }
                            else
                            {
                                dataFileIn = sLine;
                                dataFileOut = sLine;
                                dirDataIn = defaultpath;
                                dirDataOut = defaultpath;
                            }
                        }
                        else if (sLine.StartsWith("\""))
                        {
                            String sTemp = sLine.Substring(0, sLine.IndexOf("\"", 1) + 1);
                            if (sTemp.Equals(sLine))
                            {
                                sTemp = sTemp.Replace("\"", "");
                                if (sTemp.IndexOf("\\") > -1)
                                {
                                    dataFileIn = sTemp.Substring(sTemp.LastIndexOf("\\") + 1);
                                    dataFileOut = dataFileIn;
                                    // The directory keeps its trailing backslash, as in the
                                    // other branches.
                                    dirDataIn = sTemp.Substring(0, sTemp.LastIndexOf("\\") + 1);
                                    dirDataOut = dirDataIn;
                                }
                                else
                                {
                                    dataFileIn = sTemp;
                                    dataFileOut = sTemp;
                                    dirDataIn = defaultpath;
                                    dirDataOut = defaultpath;
                                }
                            }
                            else
                            {
                                // The rest of the line after the quoted name is the output.
                                // Example: "C:\My Data\a.dat" b, with its quotes, gives input
                                // a.dat in "C:\My Data\" and output b in the metafile's folder.
                                String tempOutFile = sLine.Remove(0, sTemp.Length).Trim();
                                tempOutFile = tempOutFile.Replace("\"", "");
                                sTemp = sTemp.Replace("\"", "");
                                if (sTemp.IndexOf("\\") > -1)
                                {
                                    dataFileIn = sTemp.Substring(sTemp.LastIndexOf("\\") + 1);
                                    dirDataIn = sTemp.Substring(0, sTemp.LastIndexOf("\\") + 1);
                                }
                                else
                                {
                                    dataFileIn = sTemp;
                                    dirDataIn = defaultpath;
                                }
                                if (tempOutFile.IndexOf("\\") > -1)
                                {
                                    dataFileOut = tempOutFile.Substring(tempOutFile.LastIndexOf("\\") + 1);
                                    dirDataOut = tempOutFile.Substring(0, tempOutFile.LastIndexOf("\\") + 1);
                                }
                                else
                                {
                                    dataFileOut = tempOutFile;
                                    dirDataOut = defaultpath;
                                }
                            }
                        }
                        else
                        {
                            // Unquoted pair: the text before the first space is the input, and the
                            // rest, trimmed and without quotes, is the output. Example:
                            // "data\sales.dat out\sales" gives input sales.dat in "data\" and
                            // output sales in "out\". Relative folders are kept as written, not
                            // joined to the default.
                            String tempInFile = sLine.Substring(0, sLine.IndexOf(" ") + 1).TrimEnd();
                            String tempOutFile = sLine.Substring(sLine.IndexOf(" ")).Trim();
                            tempOutFile = tempOutFile.Replace("\"", "");
                            if (tempInFile.IndexOf("\\") > -1)
                            {
                                dataFileIn = tempInFile.Substring(tempInFile.LastIndexOf("\\") + 1);
                                dirDataIn = tempInFile.Substring(0, tempInFile.LastIndexOf("\\") + 1);
                            }
                            else
                            {
                                dataFileIn = tempInFile;
                                dirDataIn = defaultpath;
                            }
                            if (tempOutFile.IndexOf("\\") > -1)
                            {
                                dataFileOut = tempOutFile.Substring(tempOutFile.LastIndexOf("\\") + 1);
                                dirDataOut = tempOutFile.Substring(0, tempOutFile.LastIndexOf("\\") + 1);
                            }
                            else
                            {
                                dataFileOut = tempOutFile;
                                dirDataOut = defaultpath;
                            }
                        }
                        // Data metafile entries drop their extensions, so "sales.dat" becomes
                        // "sales". An input without a dot makes Substring throw, which is reported
                        // as a problem on that line. An output without a dot is kept whole.
                        if (isDTA)
                        {
                            dataFileIn = dataFileIn.Substring(0, dataFileIn.LastIndexOf("."));
                            if (dataFileOut.IndexOf(".") > -1)
                            {
                                dataFileOut = dataFileOut.Substring(0, dataFileOut.LastIndexOf("."));
                            }
                        }
                        alMetaFilesIn.Add(dataFileIn);
                        alMetaFilesOut.Add(dataFileOut);
                        alMetaDirectoriesIn.Add(dirDataIn);
                        alMetaDirectoriesOut.Add(dirDataOut);
                        sLine = sr.ReadLine();
                        lineNo++;
                    }
                }
                catch
                {
                    // lineNo starts at 1 and is raised after each entry, so the message names the
                    // line being read when the exception came.
                    MessageBox.Show("There was a problem reading line " + lineNo.ToString() + " of your metafile.");
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region Get Methods
        /// <summary>
        /// GET FILES.
        /// </summary>
        /// <param name="pDirectory"></param>
        /// <param name="pExtensions"></param>
        /// <returns></returns>
        private string[] GetFiles(DirectoryInfo pDirectory, string[] pExtensions)
        {
            // Results for all patterns are merged into one list keyed by full path, which keeps
            // them sorted. The bare names come back in that order. A file matched by two patterns
            // adds the same key twice, which makes SortedList.Add throw; PopulateInputFiles
            // catches that.
            SortedList oSortByValue = new SortedList();
            for (int i = 0; i < pExtensions.Length; i++)
            {
                // Each pattern is trimmed because the filter string has a space after each comma.
                FileInfo[] oFI = pDirectory.GetFiles(pExtensions[i].Trim());
                for (int j = 0; j < oFI.Length; j++)
                {
                    oSortByValue.Add(oFI[j].FullName, oFI[j].Name);
                }
            }
            string[] sFileNames;
            sFileNames = new string[oSortByValue.Count];
            // Values are read in key order, so the returned names follow full-path order rather
            // than pattern order.
            System.Collections.IEnumerator myEnumerator = oSortByValue.Values.GetEnumerator();
            int iIndex = 0;
            while (myEnumerator.MoveNext())
                sFileNames[iIndex++] = (string)myEnumerator.Current;
            return sFileNames;
        }

        /// <summary>
        /// VIEW OUTPUT.
        /// </summary>
        /// <param name="fileToView"></param>
        private void ViewOutput(string fileToView)
        {
            // fileToView is a bare name from the output list, joined to the input folder.
            string filePath = "";
            if (tbxInputDirectory.Text.Trim() != "")
            {
                try
                {
                    DirectoryInfo oDir = new DirectoryInfo(tbxInputDirectory.Text.Trim());
                    filePath = oDir.FullName + "\\";
                }
                catch (Exception) { }
            }
            else
            {
                MessageBox.Show("Please select a directory in the folder browser box.", "No Directory Selected Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // lstOutputFiles.Text is empty when nothing is selected, which leads here.
            if (fileToView == "")
            {
                MessageBox.Show("Please choose a file to open.", "No File Selected Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            filePath += fileToView;
            // With the built-in viewer, a window already open for the same path is brought to the
            // front instead of opening a second one. An external editor always gets a new
            // ViewFile.
            if (wcs.EditorProgram == "")
            {
                FrmViewFile oVF = ViewFileInfo.GetViewFile(filePath);
                if (oVF == null)
                {
                    ViewFile x = new ViewFile(filePath, wcs.EditorProgram);
                }
                else
                {
                    oVF.BringToFront();
                }
            }
            else
            {
                new ViewFile(filePath, wcs.EditorProgram);
            }
        }

        /// <summary>
        /// GET DATA FILE WITH PATH
        /// </summary>
        /// <returns></returns>
        private string GetDataFileWithPath()
        {
            // Returns the selected input's full path, or "" when the directory box is empty or
            // invalid, the folder is missing or the item text is empty. It reads SelectedItems[0],
            // so a selection must exist before calling.
            DirectoryInfo oDir = null;
            if (tbxInputDirectory.Text.Trim() != "")
            {
                try { 
                    oDir = new DirectoryInfo(tbxInputDirectory.Text.Trim());
                }
                catch (Exception) {
                    return "";
                }
            }
            else
            {
                return "";
            }
            if (lvInputFiles.SelectedItems[0].Text == "")
            {
                return "";
            }
            if ((oDir != null) && (oDir.Exists))
            {
                return oDir.FullName + "\\" + lvInputFiles.SelectedItems[0].Text;
            }
            return "";
        }

        /// <summary>
        /// VIEW INPUT FILE
        /// </summary>
        private void ViewInputFile()
        {
            // filePath stays "" when the folder does not exist or cannot be read, so only an empty
            // box is reported to the user.
            string filePath = "";
            string selectedFile = "";
            if (tbxInputDirectory.Text.Trim() != "")
            {
                try
                {
                    DirectoryInfo oDir = new DirectoryInfo(tbxInputDirectory.Text.Trim());
                    if (oDir.Exists)
                    {
                        filePath = oDir.FullName + "\\";
                    }
                }
                catch (Exception) { }
            }
            else
            {
                MessageBox.Show("Please choose a directory in the folder browser box.", "No Directory Selected Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (lvInputFiles.SelectedItems.Count < 1)
            {
                return;
            }
            selectedFile = this.lvInputFiles.SelectedItems[0].Text;
			// With the built-in viewer, a window already open for the file is reused and restored
			// if minimised.
			if (wcs.EditorProgram == "")
			{
				FrmViewFile fvf = ViewFileInfo.GetViewFile(filePath + selectedFile);
				if (fvf == null)
				{
					string fileExt = Path.GetExtension(selectedFile).Trim().ToLower();
					// Spec files open in FrmViewFile together with a ProcessX13Run built from the
					// main window's current options. Other files open through ViewFile with the
					// empty editor setting.
					if (fileExt.Equals(".spc"))
					{
						X13ASRunSettings oX12RunSettings = new X13ASRunSettings();
						oX12RunSettings.X13Executable = wcs.Executable;
						ProcessX13Run oPX12r = new ProcessX13Run(oX12RunSettings, this, oDiag, alJavaGraphs);
						oX12RunSettings.SpecPath = filePath;
						oX12RunSettings.SpecName = selectedFile;
						// SpecName loses its extension here, as in GetReadyToRunX12, and SpecPath
						// keeps the folder with its trailing backslash.
						oX12RunSettings.SpecName = oX12RunSettings.SpecName.Substring(0, oX12RunSettings.SpecName.LastIndexOf("."));
						oX12RunSettings.AssemblyPath = this.sAssemblyPath;
						oX12RunSettings.JavaCommandPath = wcs.JavaCommandPath;
						oX12RunSettings.JavaGraphsDirectory = this.sJAVAGraphingProgramDirectory;
						oX12RunSettings.SASGraphsDirectory = wcs.SASGraphingProgramDirectory;
						oX12RunSettings.GraphType = wcs.GraphingProgram;
						oX12RunSettings.GraphsToView = this.sGraphsToView;
						oX12RunSettings.GraphicsDirectory = "";
						oX12RunSettings.FileViewer = "";
						if (cbxGflag.Checked && (tbxGraphicsPath.Text.Trim().Length > 0))
						{
							oX12RunSettings.GraphicsDirectory = tbxGraphicsPath.Text.Trim();
						}
                        if (chkOutDir.Enabled && chkOutDir.Checked && (tbxOutDir.Text.Trim().Length > 0))
                        {
                            oX12RunSettings.OutputDirectory = tbxOutDir.Text.Trim();
                        }
                        else
                        {
                            oX12RunSettings.OutputDirectory = "";
                        }
						// Unlike GetReadyToRunX12, the output name is passed trimmed and without
						// replacing [sn] or [specname], and " -s " is added whenever the summary
						// box is checked.
						if (cbxOflag.Enabled && cbxOflag.Checked && (tbxOutputName.Text.Trim().Length > 0))
						{		// changes output name
							oX12RunSettings.OutputFilename = tbxOutputName.Text.Trim();
						}
						else
						{
							oX12RunSettings.OutputFilename = "";
						}
						oX12RunSettings.RuntimeFlags = this.sRunX12Options;
						oX12RunSettings.X12TimeDiscrepancy = x12_time;
                        oX12RunSettings.X13Directory = wcs.InstallPath;
						// HTML output is requested only when verify is off.
						if (cbxOutTables2HTML.Checked && (!cbxVflag.Checked))
						{
							oX12RunSettings.OutputToHtml = true;
						}
						else
						{
							oX12RunSettings.OutputToHtml = false;
						}
						if (cbxSflag.Checked)
						{
							oX12RunSettings.RuntimeFlags = " -s " + oX12RunSettings.RuntimeFlags;
						}
						if (cbxVflag.Checked)
						{
							oPX12r.PrepareToVerify();
						}
						oX12RunSettings.ThingsToOpen = "";
						if (this.cbxViewOutput.Checked || this.cbxVflag.Checked)
						{
							oX12RunSettings.ThingsToOpen = "ViewOutput ";
						}
						// Here the error, log, output, screen, graphs and diagnostics keywords are
						// added whether or not output viewing is on. Diagnostics are included only
						// while their box is enabled.
						if (this.wcs.ShowError)
						{
							oX12RunSettings.ThingsToOpen += "error ";
						}
						if (this.wcs.ShowLog.Equals("y"))
						{
							oX12RunSettings.ThingsToOpen += "log ";
						}
						if (this.wcs.ShowOutput.Equals("y"))
						{
							oX12RunSettings.ThingsToOpen += "outputfile ";
						}
						if (this.wcs.ShowScreenOutput)
						{
							oX12RunSettings.ThingsToOpen += "screenoutput ";
						}
						if (this.cbxGflag.Checked && this.cbxViewGraphs.Checked)
						{
							oX12RunSettings.ThingsToOpen += "graphs ";
						}
						if (this.cbxViewDiagnostics.Checked && (this.cbxViewDiagnostics.Enabled))
						{
							oX12RunSettings.ThingsToOpen += "diagnostics ";
						}
						// The viewer gets the full path, the prepared run and the whole settings
						// object, and it is shown only when its ShowMe is true.
						FrmViewFile oVF = new FrmViewFile(filePath + selectedFile,oPX12r, this.wcs);
						if (oVF.ShowMe)
						{
							oVF.Show();
						}
					}
					else
					{
						new ViewFile(filePath + selectedFile, wcs.EditorProgram);
					}
				}
				else
				{
					fvf.BringToFront();              
					if (fvf.WindowState == FormWindowState.Minimized)
						fvf.WindowState = FormWindowState.Normal;
				}
			}
			else
			{
				new ViewFile(filePath + selectedFile, wcs.EditorProgram);
			}
        }
        #endregion

        #region Event Listeners
        /// <summary>
        /// CBX SFLAG.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxSflag_CheckedChanged(object sender, System.EventArgs e)
        {
            // The diagnostics view box is enabled exactly when the summary or graphics box is
            // checked; cbxGflag_CheckedChanged and cbxVflag_CheckedChanged keep the same rule.
            if (cbxSflag.Checked || cbxGflag.Checked)
            {
                this.cbxViewDiagnostics.Enabled = true;
            }
            else
            {
                this.cbxViewDiagnostics.Enabled = false;
            }
        }

        /// <summary>
        /// CBX GFLAG CHECKED CHANGED.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxGflag_CheckedChanged(object sender, System.EventArgs e)
        {
            // The graphics folder box and its label follow graphics mode. The folder is used by
            // runs only while this box is checked.
            tbxGraphicsPath.Enabled = cbxGflag.Checked;
            lblGraphicsPath.Enabled = cbxGflag.Checked;
            if (cbxGflag.Checked || cbxSflag.Checked)
            {
                this.cbxViewDiagnostics.Enabled = true;
            }
            else
            {
                this.cbxViewDiagnostics.Enabled = false;
            }
        }

        /// <summary>
        /// CBX OFLAG CHECKED CHANGED.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxOflag_CheckedChanged(object sender, System.EventArgs e)
        {
            // The error provider serves as a hint icon beside the name box, its text explaining
            // the [specname] and [sn] tokens. Unchecking clears every error the provider holds, of
            // which this is the only one set.
            tbxOutputName.Enabled = cbxOflag.Checked;
            if (cbxOflag.Checked)
            {
                errorProvider1.SetError(this.tbxOutputName, "Use [specname] or [sn] to insert the spec file's name into the new output name.");
                errorProvider1.SetIconAlignment(this.tbxOutputName, ErrorIconAlignment.MiddleRight);
                errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            }
            else
            {
                errorProvider1.Clear();
            }
        }

        /// <summary>
        /// CTM EXPLORER WINDOW EXPTREE Node SELECTED.
        /// </summary>
        /// <param name="SelPath"></param>
        /// <param name="Item"></param>
        private void ctmExplorerWindow_ExpTreeNodeSelected(string SelPath, CShItem Item)
        {
            // For an existing folder, both lists are rebuilt from tbxInputDirectory's text, every
            // selection-dependent menu item is reset, and Item.Path is stored in sCurrDir. A
            // folder that does not exist, or an exception, empties both lists.
            try
            {
                DirectoryInfo oDI = new DirectoryInfo(Item.Path);
                if (oDI.Exists)
                {
                    if (this.lvInputFiles.Enabled)
                    {
                        PopulateInputFiles();
                    }
                    PopulateOutputFiles();
                    miViewSpec.Text = "View input file";
                    miViewSpec.Enabled = false;
                    miViewSpecOutput.Visible = false;
                    miViewSpecHtmlOutput.Visible = false;
                    miRCViewHTMLOutput.Visible = false;
                    miRCViewOutputFile.Enabled = false;
                    miRCViewOutputFile.Text = "View Output File";
                    miRCViewSpec.Enabled = false;
                    miViewOutput.Text = "View output file";
                    miViewOutput.Enabled = false;
                    miRCRun.Enabled = false;
                    sCurrDir = Item.Path;
                }
                else
                {
                    this.lvInputFiles.Items.Clear();
                    this.lstOutputFiles.Items.Clear();
                }
            }
            catch (Exception) {
                this.lvInputFiles.Items.Clear();
                this.lstOutputFiles.Items.Clear();
            }
        }

        /// <summary>
        /// CB INPUT EXT SELECTED INDEX CHANGED.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbInputExt_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            PopulateInputFiles();
        }

        /// <summary>
        /// CB OUTPUT EXT SELECTED INDEX CHANGED.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbOutputExt_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            PopulateOutputFiles();
        }

        /// <summary>
        /// LST OUTPUT FILES DOUBLE CLICKED.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstOutputFiles_DoubleClick(object sender, System.EventArgs e)
        {
            // Text is the selected item's name, or "" with no selection, which ViewOutput reports.
            ViewOutput(this.lstOutputFiles.Text);
        }

        /// <summary>
        /// BtnRunX12 Clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRunX12_Click(object sender, System.EventArgs e)
        {
            GetReadyToRunX12();
        }

        /// <summary>
        /// VISIBLE CHANGED.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_VisibleChanged(object sender, System.EventArgs e)
        {
            // Fires both when the form is hidden and when it is shown again, so the lists are
            // rebuilt each time visibility changes. That includes returning after being hidden for
            // a dialog.
            PopulateInputFiles();
            PopulateOutputFiles();
        }

        /// <summary>
        /// LOAD.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// LV INPUT FILES DOUBLE CLICKED.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvInputFiles_DoubleClick(object sender, System.EventArgs e)
        {
            // Items with image index below 3 are files: runnable ones start a run, and others open
            // for viewing. A folder item is entered by appending its name to the directory box,
            // e.g. "C:\Data\" and "2020" give "C:\Data\2020". The TextChanged handler then refills
            // the lists.
            if (lvInputFiles.SelectedItems.Count > 0)
            {
                if (lvInputFiles.SelectedItems[0].ImageIndex < 3)
                {
                    string sFilename = lvInputFiles.SelectedItems[0].Text;
                    sFilename = Path.GetExtension(sFilename);
                    if (sFilename.ToLower() == ".spc" || sFilename.ToLower() == ".dta" || sFilename.ToLower() == ".mta")
                    {
                        GetReadyToRunX12();
                    }
                    else
                    {
                        ViewInputFile();
                    }
                }
                else
                {
                    // open the selected folder
                    try
                    {
                        DirectoryInfo oD = new DirectoryInfo(this.tbxInputDirectory.Text.TrimEnd('\\') + "\\" + lvInputFiles.SelectedItems[0].Text);
                        if (oD.Exists)
                        {
                            tbxInputDirectory.Text = this.tbxInputDirectory.Text.TrimEnd('\\') + "\\" + lvInputFiles.SelectedItems[0].Text;
                        }
                    }
                    catch (Exception)
                    {	// do nothing
                    }
                }
            }
        }

        /// <summary>
        /// LV INPUT FILES SELECTED INDEX CHANGED.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvInputFiles_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Updates menu items and option boxes for the selection. For a runnable file, it
            // derives the expected output name and checks whether that file exists in the input
            // folder. Example: "retail.spc" maps to "retail.out" and "sales.mta" to "sales.log".
            if (lvInputFiles.SelectedItems.Count > 0)
            {
                if (lvInputFiles.SelectedItems[0].ImageIndex < 3)
                {
                    miViewSpec.Enabled = true;
                    // GET OUTPUT FILENAME
                    string sOnlyName = lvInputFiles.SelectedItems[0].Text;
                    miViewSpec.Text = "V&iew " + sOnlyName;
                    string sExt = Path.GetExtension(sOnlyName);
                    // Only spec runs may rename output or use another folder. Disabling these
                    // boxes for metafiles also disables their text boxes through the
                    // EnabledChanged handlers.
                    if (sExt.ToLower() == ".spc")
                    {
                        sOnlyName = sOnlyName.Substring(0, sOnlyName.LastIndexOf(".")) + ".out";
                        cbxOflag.Enabled = true;
                        chkOutDir.Enabled = true;
                    }
                    else if ((sExt.ToLower() == ".dta") || (sExt.ToLower() == ".mta"))
                    {
                        cbxOflag.Enabled = false;
                        chkOutDir.Enabled = false;
                        sOnlyName = sOnlyName.Substring(0, sOnlyName.LastIndexOf(".")) + ".log";
                    }
                    // Any other file can only be viewed: running is switched off and the handler
                    // returns before the output checks.
                    if ((sExt.ToLower() != ".spc") && (sExt.ToLower() != ".dta") && (sExt.ToLower() != ".mta"))
                    {
                        btnRunX12.Enabled = false;
                        miRCRun.Enabled = false;
                        miRCViewSpec.Text = "View &File";
                        miRCViewSpec.Enabled = true;
                        miRCViewOutputFile.Text = "Vie&w Output File";
                        miRCViewOutputFile.Enabled = false;
                        miViewSpecOutput.Visible = false;
                        miRCViewHTMLOutput.Visible = false;
                        miViewSpecHtmlOutput.Visible = false;
                        return;
                    }
                    else
                    {
                        btnRunX12.Enabled = true;
                        miRCRun.Enabled = true;
                        miRCViewSpec.Enabled = true;
                    }
                    // The derived name is joined to the input folder, e.g. "C:\Data\" and
                    // "retail.out" give "C:\Data\retail.out".
                    sOnlyName = tbxInputDirectory.Text.Trim().TrimEnd('\\') + "\\" + sOnlyName;
                    FileInfo oFI = new FileInfo(sOnlyName);
                    miRCViewOutputFile.Enabled = false;
                    miRCViewHTMLOutput.Visible = false;
                    miViewSpecHtmlOutput.Visible = false;
                    miViewSpecOutput.Visible = false;
                    // When the output exists, the view-output items are enabled and labelled with
                    // the base name, e.g. "Vie&w retail output". Metafiles get the plural "Output
                    // Files" label.
                    if (oFI.Exists)
                    {
                        if ((sExt.ToLower() == ".mta") || (sExt.ToLower() == ".dta"))
                        {
                            miRCViewOutputFile.Text = "Vie&w Output Files";
                            miViewSpecOutput.Text = "Vie&w Output Files";
                        }
                        else
                        {
                            string sOutputFilename = sOnlyName.Substring(sOnlyName.LastIndexOf("\\") + 1);
                            sOutputFilename = sOutputFilename.Substring(0, sOutputFilename.LastIndexOf("."));
                            miRCViewOutputFile.Text = "Vie&w " + sOutputFilename + " output";
                            miViewSpecOutput.Text = "Vie&w " + sOutputFilename + " output";
                        }
                        miRCViewOutputFile.Enabled = true;
                        miViewSpecOutput.Visible = true;
                    }
                    // This is the HTML index name: "retail.spc" gives "retail.html", and
                    // "sales.mta" gives "sales_mta.html". Both HTML items are shown only if that
                    // file exists.
                    if (sExt.ToLower() == ".spc")
                    {
                        sOnlyName = sOnlyName.Substring(0, sOnlyName.LastIndexOf(".")) + ".html";
                    }
                    else if ((sExt.ToLower() == ".dta") || (sExt.ToLower() == ".mta"))
                    {
                        sOnlyName = sOnlyName.Substring(0, sOnlyName.LastIndexOf(".")) + "_" + sExt.ToLower().Replace(".", "") + ".html";
                    }

                    if (new FileInfo(sOnlyName).Exists)
                    {
                        if ((sExt.ToLower() == ".mta") || (sExt.ToLower() == ".dta"))
                        {
                            miRCViewHTMLOutput.Text = "Vi&ew Metafile Output HTML Index";
                            miViewSpecHtmlOutput.Text = miRCViewHTMLOutput.Text;
                            miViewSpecHtmlOutput.Visible = true;
                            miRCViewHTMLOutput.Visible = true;
                        }
                        else
                        {
                            string sOutputFilename = sOnlyName.Substring(sOnlyName.LastIndexOf("\\") + 1);
                            sOutputFilename = sOutputFilename.Substring(0, sOutputFilename.LastIndexOf("."));
                            miRCViewHTMLOutput.Text = "Vi&ew " + sOutputFilename + " HTML output";
                            miViewSpecHtmlOutput.Text = miRCViewHTMLOutput.Text;
                            miViewSpecHtmlOutput.Visible = true;
                            miRCViewHTMLOutput.Visible = true;
                        }
                    }
                    // With no output found, the disabled item still gets a label. sOnlyName now
                    // holds the HTML path, whose base name is the same as the spec's.
                    if (!miRCViewOutputFile.Enabled)
                    {
                        if ((sExt.ToLower() == ".mta") || (sExt.ToLower() == ".dta"))
                        {
                            miRCViewOutputFile.Text = "Vie&w Output Files";
                        }
                        else
                        {
                            string sOutputFilename = sOnlyName.Substring(sOnlyName.LastIndexOf("\\") + 1);
                            sOutputFilename = sOutputFilename.Substring(0, sOutputFilename.LastIndexOf("."));
                            miRCViewOutputFile.Text = "Vie&w " + sOutputFilename + " output";
                        }
                    }
                }
                else
                {
                    // A folder is selected, so every file action is switched off.
                    miViewSpec.Enabled = false;
                    miViewSpec.Text = "V&iew Input File";
                    btnRunX12.Enabled = false;
                    miViewSpecOutput.Visible = false;
                    miRCViewOutputFile.Enabled = false;
                    miViewSpecHtmlOutput.Visible = false;
                    miRCViewHTMLOutput.Visible = false;
                    miRCRun.Enabled = false;
                    miRCViewSpec.Enabled = false;
                }
            }
            else
            {
                // With no selection, the same reset applies as for a folder.
                miViewSpec.Enabled = false;
                miViewSpec.Text = "V&iew Input File";
                btnRunX12.Enabled = false;
                miViewSpecOutput.Visible = false;
                miRCViewOutputFile.Enabled = false;
                miViewSpecHtmlOutput.Visible = false;
                miRCViewHTMLOutput.Visible = false;
                miRCRun.Enabled = false;
                miRCViewSpec.Enabled = false;
            }

        }

        /// <summary>
        /// LST OUTPUT FILES SELECTED INDEX CHANGED.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstOutputFiles_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (lstOutputFiles.SelectedIndices.Count == 0)
            {
                miViewOutput.Enabled = false;
                miViewOutput.Text = "Vi&ew Output File";
            }
            else
            {
                miViewOutput.Enabled = true;
                // GET OUTPUT FILENAME
                miViewOutput.Text = "Vi&ew " + lstOutputFiles.SelectedItem.ToString();
            }
        }


		/// <summary>
		/// Opens the editor for the advanced option text, i.e. sRunX12Options without the checkbox
		/// letters. The dialog's result replaces it only on OK, and closing saves it with the
		/// letters appended.
		/// </summary>
		private void btnOptions_Click(object sender, System.EventArgs e)
		{
			FrmRunX12Options FrmRunX12Options = new FrmRunX12Options(sRunX12Options);
			FrmRunX12Options.Owner = this;
			if (FrmRunX12Options.ShowDialog() == DialogResult.OK)
			{
				sRunX12Options = FrmRunX12Options.sX12Options;
			}
		}

		/// <summary>
		/// Verify mode switches off every option that changes output. Turning it off re-enables
		/// them and restores the dependent text boxes and the diagnostics box from the current
		/// check states. Disabling cbxOflag also disables tbxOutputName through
		/// cbxOflag_EnabledChanged.
		/// </summary>
		private void cbxVflag_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cbxVflag.Checked)
			{
				cbxGflag.Enabled = false;
                cbxOflag.Enabled = false;
                cbxSflag.Enabled = false;
				cbxOutTables2HTML.Enabled = false;
				btnOptions.Enabled = false;
				tbxGraphicsPath.Enabled = false;
				tbxOutputName.Enabled = false;
				cbxViewDiagnostics.Enabled = false;
			}
			else
			{
				cbxGflag.Enabled = true;
                cbxOflag.Enabled = true;
                cbxSflag.Enabled = true;
				cbxOutTables2HTML.Enabled = true;
				btnOptions.Enabled = true;
                if (cbxSflag.Checked || cbxGflag.Checked)
                {
                    cbxViewDiagnostics.Enabled = true;
                }
				if (cbxGflag.Checked)
				{
					tbxGraphicsPath.Enabled = true;
				}
				if (cbxOflag.Checked)
				{
					tbxOutputName.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Asking to view diagnostics with neither the summary nor the graphics box checked checks
		/// the summary box, so at least one of the two is always on.
		/// </summary>
		private void cbxViewDiagnostics_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cbxViewDiagnostics.Checked && (!cbxSflag.Checked) && (!cbxGflag.Checked))
			{
				cbxSflag.Checked = true;
			}
		}

		/// <summary>
		/// Enter acts like a double-click: it runs a runnable file, views another file or enters a
		/// folder. Ctrl+V views a file, and Ctrl+R runs a runnable file. Nothing happens without a
		/// selection.
		/// </summary>
		private void lvInputFiles_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (lvInputFiles.SelectedItems.Count == 0)
			{
				return;
			}
			if (e.KeyValue == 13)
			{		// fires on enter key
				if (lvInputFiles.SelectedItems[0].ImageIndex < 3)
				{
					string sFilename = lvInputFiles.SelectedItems[0].Text;
					sFilename = Path.GetExtension(sFilename);
					if ((sFilename.ToLower() == ".spc") || (sFilename.ToLower() == ".dta") || (sFilename.ToLower() == ".mta"))
					{
						GetReadyToRunX12();
					}
					else
					{
						ViewInputFile();
					}
				}
				else
				{
					try
					{
						DirectoryInfo oD = new DirectoryInfo(this.tbxInputDirectory.Text.TrimEnd('\\') + "\\" + lvInputFiles.SelectedItems[0].Text);
						if (oD.Exists)
						{
							tbxInputDirectory.Text = this.tbxInputDirectory.Text.TrimEnd('\\') + "\\" + lvInputFiles.SelectedItems[0].Text;
						}
					}
					catch (Exception)
					{	// do nothing
					}
				}
			}
			else if ((e.KeyValue == 86) && (e.Control))
			{			// ctrl + v
				// Folders are ignored for viewing; only items with image index below 3 open.
				if (lvInputFiles.SelectedItems[0].ImageIndex < 3)
				{
					ViewInputFile();
				}
			}
			else if ((e.KeyValue == 82) && (e.Control))
			{			// ctrl + r
				if (lvInputFiles.SelectedItems[0].ImageIndex < 3)
				{
					string sFilename = lvInputFiles.SelectedItems[0].Text;
					sFilename = Path.GetExtension(sFilename);
					if ((sFilename.ToLower() == ".spc") || (sFilename.ToLower() == ".dta") || (sFilename.ToLower() == ".mta"))
					{
						GetReadyToRunX12();
					}
				}
			}
		}

		private void lstOutputFiles_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			//13 = enter, 86 = 'v'
			if ((e.KeyValue == 13) || ((e.KeyValue == 86) && (e.Control)))
			{
				ViewOutput(this.lstOutputFiles.Text);
			}
		}

        /// <summary>
        /// MI SETTINGS CLICKED.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miSettings_Click(object sender, System.EventArgs e)
        {
            UpdateSettings();
        }

        /// <summary>
        /// MI CREATE SPEC CLICKED.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miCreateSpec_Click(object sender, System.EventArgs e)
        {
            // Prepares a ProcessX13Run from the current options and hands it to FrmNewSpec. This
            // window stays hidden while that modal form is open.
            X13ASRunSettings oX12RunSettings = new X13ASRunSettings();
            oX12RunSettings.X13Executable = wcs.Executable;
            ProcessX13Run oPX12r = new ProcessX13Run(oX12RunSettings, this, oDiag, alJavaGraphs);
            oX12RunSettings.AssemblyPath = this.sAssemblyPath;
            oX12RunSettings.JavaCommandPath = wcs.JavaCommandPath;
            oX12RunSettings.JavaGraphsDirectory = this.sJAVAGraphingProgramDirectory;
            oX12RunSettings.SASGraphsDirectory = wcs.SASGraphingProgramDirectory;
            oX12RunSettings.GraphType = wcs.GraphingProgram;
            oX12RunSettings.GraphsToView = this.sGraphsToView;
            oX12RunSettings.GraphicsDirectory = "";
            oX12RunSettings.FileViewer = "";
            if (cbxGflag.Checked && (tbxGraphicsPath.Text.Trim().Length > 0))
            {
                oX12RunSettings.GraphicsDirectory = tbxGraphicsPath.Text.Trim();
            }
            // For a new spec the output folder is used only if it is checked and exists, as for
            // a run.
            if (!this.chkOutDir.Checked || this.tbxOutDir.Text.Equals(""))
            {
                oX12RunSettings.OutputDirectory = "";
            }
            else
            {
                try
                {
                    if (new DirectoryInfo(tbxOutDir.Text).Exists)
                    {
                        oX12RunSettings.OutputDirectory = this.tbxOutDir.Text;
                    }
                    else
                    {
                        oX12RunSettings.OutputDirectory = "";
                    }
                }
                catch
                {
                    oX12RunSettings.OutputDirectory = "";
                }
            }
            oX12RunSettings.OutputFilename = "";
            oX12RunSettings.RuntimeFlags = this.sRunX12Options;
            oX12RunSettings.X12TimeDiscrepancy = x12_time;
            oX12RunSettings.X13Directory = wcs.InstallPath;
            if (cbxSflag.Checked)
            {
                // As in ViewInputFile, the summary flag adds " -s " whenever its box is checked.
                oX12RunSettings.RuntimeFlags = " -s " + oX12RunSettings.RuntimeFlags;
            }
            if (cbxVflag.Checked)
            {
                oPX12r.PrepareToVerify();
            }
            oX12RunSettings.ThingsToOpen = "";
            // The keywords follow the same rules as in ViewInputFile: after ViewOutput, the file
            // keywords are added regardless of the output-view box.
            if (this.cbxViewOutput.Checked || this.cbxVflag.Checked)
            {
                oX12RunSettings.ThingsToOpen = "ViewOutput ";
            }
            if (this.wcs.ShowError)
            {
                oX12RunSettings.ThingsToOpen += "error ";
            }
            if (this.wcs.ShowLog.Equals("y"))
            {
                oX12RunSettings.ThingsToOpen += "log ";
            }
            if (this.wcs.ShowOutput.Equals("y"))
            {
                oX12RunSettings.ThingsToOpen += "outputfile ";
            }
            if (this.wcs.ShowScreenOutput)
            {
                oX12RunSettings.ThingsToOpen += "screenoutput ";
            }
            if (this.cbxGflag.Checked && this.cbxViewGraphs.Checked)
            {
                oX12RunSettings.ThingsToOpen += "graphs ";
            }
            if (this.cbxViewDiagnostics.Checked && (this.cbxViewDiagnostics.Enabled))
            {
                oX12RunSettings.ThingsToOpen += "diagnostics ";
            }

            this.Hide();
            // FrmNewSpec starts from the stored default template name, checked at start-up to
            // still exist.
            FrmNewSpec FrmNewSpec = new FrmNewSpec(wcs.InstallPath, wcs.Executable, this.configdirectory, wcs.EditorProgram, x12_time, wcs.DefaultSpecTemplate);
            FrmNewSpec.SetProcessX13Run = oPX12r;
            FrmNewSpec.Owner = this;
            FrmNewSpec.ShowDialog();
            // "<>" is the value FrmNewSpec reports for an unchanged default. Anything else
            // replaces wcs.DefaultSpecTemplate, which is saved on closing.
            if (!FrmNewSpec.DefaultTemplate.Equals("<>"))
            {
                wcs.DefaultSpecTemplate = FrmNewSpec.DefaultTemplate;
            }
        }

        /// <summary>
        /// MI CREATE METAFILE CLICKED.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miCreateMetafile_Click(object sender, System.EventArgs e)
        {
            // Hides this window and opens a non-modal metafile editor owned by it. The editor
            // starts in the input folder when that exists, else with "". The local sCurrDir hides
            // the field of the same name.
            this.Hide();

            string sCurrDir = "";
            try
            {
                if (new DirectoryInfo(this.tbxInputDirectory.Text.Trim()).Exists)
                {
                    sCurrDir = this.tbxInputDirectory.Text.Trim();
                }
            }
            catch { }
            // The first argument is true for the Metafile item and false for the Data metafile
            // item; otherwise both handlers are identical.
            FrmNewMetafile Frm2 = new FrmNewMetafile(true, sCurrDir, wcs.EditorProgram);
            Frm2.Owner = this;
            Frm2.Show();
        }

        /// <summary>
        /// MI CREATE DATA METAFILE CLICKED.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miCreateDataMetafile_Click(object sender, System.EventArgs e)
        {
            this.Hide();

            string sCurrDir = "";
            try
            {
                if (new DirectoryInfo(this.tbxInputDirectory.Text.Trim()).Exists)
                {
                    sCurrDir = this.tbxInputDirectory.Text.Trim();
                }
            }
            catch { }
            FrmNewMetafile Frm2 = new FrmNewMetafile(false, sCurrDir, wcs.EditorProgram);
            Frm2.Owner = this;
            Frm2.Show();
        }

        /// <summary>
        /// MI VIEW SPEC CLICKED.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miViewSpec_Click(object sender, System.EventArgs e)
        {
            ViewInputFile();
        }

        /// <summary>
        /// MI VIEW OUTPUT CLICKED.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miViewOutput_Click(object sender, System.EventArgs e)
        {
            ViewOutput(this.lstOutputFiles.Text);
        }

        /// <summary>
        /// MI CREATE GRAPH CLICKED.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miCreateGraph_Click(object sender, System.EventArgs e)
        {
            // A graph window that is still visible is reused and set up again for Java. A closed
            // or never-opened one is replaced by a new frmCreateGraph, set up for Java and the
            // current graphics folder.
            if (wcs.GraphingProgram.ToUpper() == "JAVA")
            {
                if (oCreateGraph != null)
                {
                    if (oCreateGraph.Visible)
                    {
                        oCreateGraph.setUpJavaProgram();
                        oCreateGraph.BringToFront();
                    }
                    else
                    {
                        oCreateGraph = new frmCreateGraph(sJAVAGraphingProgramDirectory, tbxGraphicsPath.Text, alJavaGraphs, wcs.JavaCommandPath);
                        oCreateGraph.setUpJavaProgram();
                        oCreateGraph.setUpWindow(tbxGraphicsPath.Text);
                        oCreateGraph.Show();
                    }
                }
                else
                {
                    oCreateGraph = new frmCreateGraph(sJAVAGraphingProgramDirectory, tbxGraphicsPath.Text, alJavaGraphs, wcs.JavaCommandPath);
                    oCreateGraph.setUpJavaProgram();
                    oCreateGraph.setUpWindow(tbxGraphicsPath.Text);
                    oCreateGraph.Show();
            }
            } 
            else if (wcs.GraphingProgram.ToUpper() == "SAS")
            {
                // Any error while building the path, starting the program or opening the window is
                // ignored.
                try
                {
                    Process oProcess = new Process();
                    // Looks for the SAS batch program. A folder ending in appl is replaced by its
                    // parent, e.g. "C:\SAS\appl\" becomes "C:\SAS\" and the path
                    // "C:\SAS\x13graphbatch.exe". If that file is missing, the x12graphbatch.exe
                    // name is tried in the same folder.
                    string strSASPath = this.wcs.SASGraphingProgramDirectory;
                    if (!strSASPath.EndsWith("\\"))
                    {
                        strSASPath += "\\";
                    }
                    if (strSASPath.EndsWith("\\appl\\"))
                    {
                        strSASPath = strSASPath.Replace("\\appl\\", "\\");
                    }
                    strSASPath += @"x13graphbatch.exe";
                    FileInfo oFI = new FileInfo(strSASPath);
                    bool bOpenSas = true;
                    if (!oFI.Exists)
                    {
                        strSASPath = strSASPath.Replace(@"x13graphbatch.exe", @"x12graphbatch.exe");
                        if (!new FileInfo(strSASPath).Exists)
                        {
                            bOpenSas = false;
                        }
                    }
                    if (bOpenSas)
                    {
                        oProcess.StartInfo.FileName = strSASPath;
                        oProcess.Start();
                    }
                    else
                    {
                        // With neither program present, the graph window is used in SAS mode
                        // instead, reused while it is visible. It is built with the other
                        // frmCreateGraph constructor, which takes the SAS folder.
                        if (oCreateGraph != null)
                        {
                            if (oCreateGraph.Visible)
                            {
                                oCreateGraph.setUpSASProgram();
                                oCreateGraph.BringToFront();
                            }
                            else
                            {
                                oCreateGraph = new frmCreateGraph(wcs.SASGraphingProgramDirectory, alJavaGraphs, wcs.JavaCommandPath);
                                oCreateGraph.setUpWindow(tbxGraphicsPath.Text);
                                oCreateGraph.setUpSASProgram();
                                oCreateGraph.Show();
                            }
                        }
                        else
                        {
                            oCreateGraph = new frmCreateGraph(wcs.SASGraphingProgramDirectory, alJavaGraphs, wcs.JavaCommandPath);
                            oCreateGraph.setUpWindow(tbxGraphicsPath.Text);
                            oCreateGraph.setUpSASProgram();
                            oCreateGraph.Show();
                        }
                    }
                }
                catch { 
                }
            } 
        }

        /// <summary>
        /// MI EXIT CLICKED.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miExit_Click_1(object sender, System.EventArgs e)
        {
            this.Close();
        }

		/// <summary>
		/// oDiag is created in the constructor, so this only shows it or brings it to the front.
		/// </summary>
		private void miViewDiagnostics_Click(object sender, System.EventArgs e)
		{
			if (!oDiag.Visible)
			{		
				oDiag.Show();
			}
			else
			{
				oDiag.BringToFront();
			}
		}

        /// <summary>
        /// MI VIEW SPEC OUTPUT CLICKED
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miViewSpecOutput_Click(object sender, System.EventArgs e)
        {
            // For a spec, the .out file opens in frmViewOutput on tab 1, or in the external editor
            // when one is set. For a metafile, its entries are parsed into the shared lists and
            // passed with the .out path to frmViewOutput. With an editor, the .log is opened
            // instead, the name the selection handler checks for metafiles.
            if (lvInputFiles.SelectedItems.Count > 0)
            {
                string sOnlyName = lvInputFiles.SelectedItems[0].Text;
                string sExt = sOnlyName.Substring(sOnlyName.LastIndexOf("."));
                if (sExt.ToLower() == ".spc")
                {
                    sOnlyName = sOnlyName.Substring(0, sOnlyName.LastIndexOf(".")) + ".out";
                    sOnlyName = this.tbxInputDirectory.Text.Trim().TrimEnd('\\') + "\\" + sOnlyName;
                    if (wcs.EditorProgram == "")
                    {
                        frmViewOutput FrmViewOutput2 = new frmViewOutput(sOnlyName, "");
                        FrmViewOutput2.chooseTabPage(1);
                        FrmViewOutput2.Show();
                    }
                    else
                    {
                        new ViewFile(sOnlyName, wcs.EditorProgram);
                    }
                }
                else if ((sExt.ToLower() == ".mta") || (sExt.ToLower() == ".dta"))
                {
                    if (wcs.EditorProgram == "")
                    {
                        bool isDTA = false;
                        if (sExt.ToLower() == ".dta")
                        {
                            isDTA = true;
                        }
                        sOnlyName = sOnlyName.Substring(0, sOnlyName.LastIndexOf(".")) + ".out";
                        sOnlyName = this.tbxInputDirectory.Text.Trim().TrimEnd('\\') + "\\" + sOnlyName;
                        // The parse result is not checked, so frmViewOutput gets whatever entries
                        // were read before any failure.
                        ParseMetaFile(this.tbxInputDirectory.Text.Trim().TrimEnd('\\') + "\\" + lvInputFiles.SelectedItems[0].Text, isDTA);
                        frmViewOutput FrmViewOutput2 = new frmViewOutput(sOnlyName, "",
                            this.tbxInputDirectory.Text.Trim().TrimEnd('\\') + "\\" + lvInputFiles.SelectedItems[0].Text,
                            alMetaFilesIn, alMetaFilesOut, alMetaDirectoriesOut);
                        FrmViewOutput2.Show();
                    }
                    else
                    {
                        new ViewFile(this.tbxInputDirectory.Text.Trim().TrimEnd('\\') + 
                            "\\" + sOnlyName.Substring(0, sOnlyName.LastIndexOf(".")) + ".log", wcs.EditorProgram);
                    }
                }
            }
        }

        /// <summary>
        /// MI REFRESRH CLICK.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miRefresh_Click(object sender, System.EventArgs e)
        {
            if (this.lvInputFiles.Enabled)
            {
                PopulateInputFiles();
            }
            PopulateOutputFiles();
        }

        /// <summary>
        /// MI CREATE DIAG CLICK.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miCreateDiag_Click(object sender, System.EventArgs e)
        {
            // A folder that is missing or invalid is passed as "". The FrmUdgList window is reused
            // while visible and replaced by a new one once closed.
            string sPath = this.tbxInputDirectory.Text.Trim();
            try
            {
                if (!new DirectoryInfo(sPath).Exists)
                {
                    sPath = "";
                }
            }
            catch { }

            if (oUdgList == null)
            {
                oUdgList = new FrmUdgList(oDiag, sPath);
                oUdgList.Show();
            }
            else
            {
                if (!oUdgList.Visible)
                {
                    oUdgList = new FrmUdgList(oDiag, sPath);
                    oUdgList.Show();
                }
                else
                {
                    oUdgList.BringToFront();
                }
            }
        }

        /// <summary>
        /// MI CLOSE GRAPHS.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miCloseGraphs_Click(object sender, System.EventArgs e)
        {
            // The list is walked backwards so RemoveAt does not shift entries not yet visited:
            // with three entries it removes 2, then 1, then 0. An entry whose Kill throws stays in
            // the list.
            if (alJavaGraphs.Count > 0)
            {
                for (int i = alJavaGraphs.Count - 1; i >= 0; i--)
                {
                    try
                    {
                        if (alJavaGraphs[i] != null)
                        {
                            Process oProc = (Process)alJavaGraphs[i];
                            if (!oProc.HasExited)
                                oProc.Kill();
                        }
                        alJavaGraphs.RemoveAt(i);
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// MI CLOSE WIEW FILE WINDOWS.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miCloseViewFileWindows_Click(object sender, System.EventArgs e)
        {
            ViewFileInfo.CloseWindows();
        }

        /// <summary>
        /// MI CLOSE OUTPUT WINDOWS.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miCloseOutputWindows_Click(object sender, System.EventArgs e)
        {
            ViewFileInfo.CloseOutputWindows();
        }

        /// <summary>
        /// MI_DELET FILES CLICKED.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miDeleteFiles_Click(object sender, System.EventArgs e)
        {
            // The dialog is modal. Afterwards both lists are refreshed, the input list only while
            // it is enabled.
            FrmDeleteFiles oDF = new FrmDeleteFiles();
            oDF.ShowDialog();
            if (this.lvInputFiles.Enabled)
            {
                PopulateInputFiles();
            }
            PopulateOutputFiles();
        }

        /// <summary>
        /// RIGHT CLICK VIEW SPEC.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miRCViewSpec_Click(object sender, System.EventArgs e)
        {
            ViewInputFile();
        }

        /// <summary>
        /// RIGHT CLICK RUN.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miRCRun_Click(object sender, System.EventArgs e)
        {
            if (lvInputFiles.SelectedItems.Count > 0)
            {
                string sFilename = lvInputFiles.SelectedItems[0].Text;
                sFilename = sFilename.Substring(sFilename.LastIndexOf("."));
                // The comparison ignores case, matching the selection handler that enabled the
                // item.
                if ((sFilename.ToLower() == ".spc") || (sFilename.ToLower() == ".mta") || (sFilename.ToLower() == ".dta"))
                {
                    GetReadyToRunX12();
                }
            }
        }

        /// <summary>
        /// MI RIGHT CLICK VIEW OUTPUT.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miRCViewOutputFile_Click(object sender, System.EventArgs e)
        {
            // Same steps as miViewSpecOutput_Click, reached from the input list's right-click
            // menu.
            if (lvInputFiles.SelectedItems.Count > 0)
            {
                string sOnlyName = lvInputFiles.SelectedItems[0].Text;
                string sExt = sOnlyName.Substring(sOnlyName.LastIndexOf("."));
                if (sExt.ToLower() == ".spc")
                {
                    sOnlyName = sOnlyName.Substring(0, sOnlyName.LastIndexOf(".")) + ".out";
                    sOnlyName = this.tbxInputDirectory.Text.Trim().TrimEnd('\\') + "\\" + sOnlyName;
                    if (wcs.EditorProgram == "")
                    {
                        frmViewOutput FrmViewOutput2 = new frmViewOutput(sOnlyName, "");
                        FrmViewOutput2.chooseTabPage(1);
                        FrmViewOutput2.Show();
                    }
                    else
                    {
                        new ViewFile(sOnlyName, wcs.EditorProgram);
                    }
                }
                else if ((sExt.ToLower() == ".mta") || (sExt.ToLower() == ".dta"))
                {
                    if (wcs.EditorProgram == "")
                    {
                        bool isDTA = false;
                        if (sExt.ToLower() == ".dta")
                        {
                            isDTA = true;
                        }
                        sOnlyName = sOnlyName.Substring(0, sOnlyName.LastIndexOf(".")) + ".out";
                        sOnlyName = this.tbxInputDirectory.Text.Trim().TrimEnd('\\') + "\\" + sOnlyName;
                        ParseMetaFile(this.tbxInputDirectory.Text.Trim().TrimEnd('\\') + "\\" + lvInputFiles.SelectedItems[0].Text, isDTA);
                        frmViewOutput FrmViewOutput2 = new frmViewOutput(sOnlyName, "",
                            this.tbxInputDirectory.Text.Trim().TrimEnd('\\') + "\\" + lvInputFiles.SelectedItems[0].Text,
                            alMetaFilesIn, alMetaFilesOut, alMetaDirectoriesOut);
                        FrmViewOutput2.Show();
                    }
                    else
                    {
                        new ViewFile(this.tbxInputDirectory.Text.Trim().TrimEnd('\\') +
                            "\\" + sOnlyName.Substring(0, sOnlyName.LastIndexOf(".")) + ".log", wcs.EditorProgram);
                    }
                }
            }
        }

        /// <summary>
        /// MI RCREFRESHNODE CLICK.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miRCRefreshNode_Click(object sender, System.EventArgs e)
        {
            if (this.lvInputFiles.Enabled)
            {
                PopulateInputFiles();
            }
            PopulateOutputFiles();
        }

        /// <summary>
        /// MENU ITEM1 CLICK.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem1_Click(object sender, System.EventArgs e)
        {
            // At least one template is needed. The chosen template, optionally stored as the new
            // default, seeds a modal FrmNewSpec while this window is hidden. Unlike
            // miCreateSpec_Click, no ProcessX13Run is passed to it.
            FrmSpecTemplates FrmSpecTemplates = new FrmSpecTemplates(this.configdirectory);
            if (FrmSpecTemplates.HasTemplates())
            {
                if (FrmSpecTemplates.ShowDialog() == DialogResult.OK)
                {
                    if (FrmSpecTemplates.IsNewDefault())
                    {
                        wcs.DefaultSpecTemplate = FrmSpecTemplates.TemplateName();
                    }
                    this.Hide();
                    FrmNewSpec FrmNewSpec = new FrmNewSpec(wcs.InstallPath, wcs.Executable, this.configdirectory, wcs.EditorProgram, x12_time, FrmSpecTemplates.TemplateName());
                    FrmNewSpec.Owner = this;
                    FrmNewSpec.ShowDialog();
                    if (!FrmNewSpec.DefaultTemplate.Equals("<>"))
                    {
                        wcs.DefaultSpecTemplate = FrmNewSpec.DefaultTemplate;
                    }
                }
            }
            else
            {
                MessageBox.Show("No templates were found. To create a new spec file, use the \"Create Spec\" menu option.");
            }
        }

        /// <summary>
        /// MI MANAGE TEMPLATE CLICK.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miManageTemplates_Click(object sender, System.EventArgs e)
        {
            frmManageTemplates frmTemplates = new frmManageTemplates();
            frmTemplates.ShowDialog();
        }

        /// <summary>
        /// MI RC VIEW HTML OUTPUT CLICK.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miRCViewHTMLOutput_Click(object sender, System.EventArgs e)
        {
            // Opens the HTML index named as in the selection handler, e.g. "sales.dta" gives
            // "sales_dta.html". An empty editor argument is always passed, whatever EditorProgram
            // holds.
            if (lvInputFiles.SelectedItems.Count > 0)
            {
                string sFilename = lvInputFiles.SelectedItems[0].Text;
                string sExt = sFilename.Substring(sFilename.LastIndexOf("."));
                if (sExt.ToLower() == ".spc")
                {
                    sFilename = sFilename.Substring(0, sFilename.LastIndexOf(".")) + ".html";
                    sFilename = this.tbxInputDirectory.Text.Trim().TrimEnd('\\') + "\\" + sFilename;
                    new ViewFile(sFilename, "");
                }
                else if ((sExt.ToLower() == ".mta") || (sExt.ToLower() == ".dta"))
                {
                    sFilename = sFilename.Substring(0, sFilename.LastIndexOf(".")) + "_" + sExt.ToLower().Replace(".", "") + ".html";
                    sFilename = this.tbxInputDirectory.Text.Trim().TrimEnd('\\') + "\\" + sFilename;
                    new ViewFile(sFilename, "");
                }
            }
        }

        /// <summary>
        /// MENUITEM MI VIEW SPEC HTML OUTPUT CLICK.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miViewSpecHtmlOutput_Click(object sender, System.EventArgs e)
        {
            // Same steps as miRCViewHTMLOutput_Click, reached from the View menu.
            if (lvInputFiles.SelectedItems.Count > 0)
            {
                string sFilename = lvInputFiles.SelectedItems[0].Text;
                string sExt = sFilename.Substring(sFilename.LastIndexOf("."));
                if (sExt.ToLower() == ".spc")
                {
                    sFilename = sFilename.Substring(0, sFilename.LastIndexOf(".")) + ".html";
                    sFilename = this.tbxInputDirectory.Text.Trim().TrimEnd('\\') + "\\" + sFilename;
                    new ViewFile(sFilename, "");
                }
                else if ((sExt.ToLower() == ".mta") || (sExt.ToLower() == ".dta"))
                {
                    sFilename = sFilename.Substring(0, sFilename.LastIndexOf(".")) + "_" + sExt.ToLower().Replace(".", "") + ".html";
                    sFilename = this.tbxInputDirectory.Text.Trim().TrimEnd('\\') + "\\" + sFilename;
                    new ViewFile(sFilename, "");
                }
            }
        }

        /// <summary>
        /// CHK OUT DIR CHECKED CHANGED.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkOutDir_CheckedChanged(object sender, System.EventArgs e)
        {
            this.tbxOutDir.Enabled = chkOutDir.Checked;
        }

        /// <summary>
        /// TXB OUTPUT NAME VALIDATING.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxOutputName_Validating(object sender, CancelEventArgs e)
        {
            // A path typed into the name box is split. "C:\Out\run1" leaves "run1" as the name
            // and, if no output folder is set yet, puts "C:\Out\" into tbxOutDir and checks
            // chkOutDir. A trailing backslash leaves the name empty.
            if (tbxOutputName.Text.IndexOf("\\") > -1)
            {
                int iPos = tbxOutputName.Text.LastIndexOf("\\");
                string sPath = tbxOutputName.Text.Substring(0, iPos + 1);
                if (tbxOutputName.Text.Length > (iPos + 1))
                {
                    tbxOutputName.Text = tbxOutputName.Text.Substring(iPos + 1);
                }
                else
                {
                    tbxOutputName.Text = "";
                }
                if (this.tbxOutDir.Text.Equals(""))
                {
                    this.tbxOutDir.Text = sPath;
                    // Checking the box raises chkOutDir_CheckedChanged, which enables tbxOutDir
                    // for the folder just placed there.
                    this.chkOutDir.Checked = true;
                }
            }
        }

        /// <summary>
        /// TXB OUT DIR VALIDATING.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxOutDir_Validating(object sender, CancelEventArgs e)
        {
            // Normalises the text to exactly one trailing backslash: "C:\Out" and "C:\Out\\" both
            // become "C:\Out\". Empty text is left alone.
            if (!this.tbxOutDir.Text.Trim().Equals(""))
            {
                string sText = this.tbxOutDir.Text.Trim();
                sText = sText.TrimEnd('\\') + "\\";
                this.tbxOutDir.Text = sText;
            }
        }

        /// <summary>
        /// CBX OFLAG ENABLED CHANGED.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxOflag_EnabledChanged(object sender, EventArgs e)
        {
            // The name box is usable only while its checkbox is both enabled and checked. This
            // keeps it off for metafile selections and in verify mode.
            if (cbxOflag.Enabled && cbxOflag.Checked)
            {
                this.tbxOutputName.Enabled = true;
            }
            else
            {
                this.tbxOutputName.Enabled = false;
            }
        }

        /// <summary>
        /// CHK OUT DIR ENABED CHANGED.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkOutDir_EnabledChanged(object sender, EventArgs e)
        {
            // The output folder box follows the same rule: enabled only while chkOutDir is both
            // enabled and checked.
            if (chkOutDir.Enabled && chkOutDir.Checked)
            {
                this.tbxOutDir.Enabled = true;
            }
            else
            {
                this.tbxOutDir.Enabled = false;
            }
        }

        /// <summary>
        /// MENU ITEM 10 CLICK.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem10_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// MI CREATE DATA CLICK.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miCreateData_Click(object sender, EventArgs e)
        {
        }

        private void FrmMain_Enter(object sender, EventArgs e)
        {
        }

        private void FrmMain_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// BTN BROWSE CLICK.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog opens at the current folder when it exists. An OK result sets the
                // directory box, whose TextChanged handler refills both lists.
                DirectoryInfo oDI = new DirectoryInfo(this.tbxInputDirectory.Text);
                if (oDI.Exists)
                {
                    this.folderBrowserDialog1.SelectedPath = oDI.FullName;
                }
            }
            catch { }
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                this.tbxInputDirectory.Text = this.folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// INPUT FIELD TEXT CHANGED.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxInputDirectory_TextChanged(object sender, EventArgs e)
        {
            // Runs on each edit of the box. While the text is not an existing folder, both lists
            // are emptied and Run is disabled. The input list is refilled even when the
            // constructor disabled it.
            try
            {
                DirectoryInfo oDI = new DirectoryInfo(tbxInputDirectory.Text.Trim());
                if (oDI.Exists)
                {
                    PopulateInputFiles();
                    PopulateOutputFiles();
                }
                else
                {
                    this.lstOutputFiles.Items.Clear();
                    this.lvInputFiles.Items.Clear();
                    btnRunX12.Enabled = false;
                }
            }
            catch
            {
                this.lstOutputFiles.Items.Clear();
                this.lvInputFiles.Items.Clear();
                btnRunX12.Enabled = false;
            }
        }

        /// <summary>
        /// BTN UP DIR CLICK.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpDir_Click(object sender, EventArgs e)
        {
            // Example: "C:\Data\2020\" becomes "C:\Data\". A root such as "C:\" trims to "C:",
            // which has no backslash, so nothing changes.
            string sPath = tbxInputDirectory.Text.Trim().Replace('/', '\\').TrimEnd('\\');
            if (sPath.IndexOf("\\") > -1)
            {
                string sPath2 = sPath.Substring(0, sPath.LastIndexOf("\\") + 1);
                tbxInputDirectory.Text = sPath2;
            }
        }

        /// <summary>
        /// CHK SHOW FOLDERS CHECK CHANGED.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkShowFolders_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds only the input list, with or without subfolders; the output list does not
            // depend on this box.
            PopulateInputFiles();
        }
        #endregion
    }
}
