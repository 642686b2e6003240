/*
 * Holds the application's configuration as get/set properties, each reading and writing its own
 * private field directly. There are no checks, conversion or saving here. The field initializers
 * are the defaults a new instance starts with.
 */
using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI 
{
	public class WinX13ConfigSettings
	{
		/// <summary>
		/// Path and command settings start as empty strings rather than null.
		/// </summary>
		private string installpath = "";
		private string executable = "";
		private string datapath = "";
		private string graphicpath = "";
		private string editcommand = "";
		/// <summary>
		/// Coded settings such as this one and CheckBoxSettings keep their letter codes as given;
		/// the setter stores any string unchecked.
		/// </summary>
		private string outputfilestoshow = "ols";
		/// <summary>
		/// ShowOutput, ShowLog and ColorComments are strings defaulting to "y", "n" and "y".
		/// ShowError and ShowScreenOutput are bools defaulting to false, so callers compare text
		/// only for the former three.
		/// </summary>
		private string showoutput = "y";
		private string showlog = "n";
		private bool showerror = false;
		private bool showscreenoutput = false;
		/// <summary>
		/// The graphing program defaults to the text "JAVA"; any other string is accepted.
		/// </summary>
		private string graphingprogram = "JAVA";
		private string javacommandpath = "";
		private string sasgraphicprogramdirectory = "";
		private string checkboxsettings = "sdogr";
		private string colorcomments = "y";
        /// <summary>
        /// Deleting temporary files on closing and the output-graphics warning are both on by
        /// default.
        /// </summary>
        private bool deletetempfilesonclosing = true;
		/// <summary>
		/// Plain integer defaulting to 2; no unit or range is enforced here.
		/// </summary>
		private int timediscrepancyallowance = 2;
		private string defaultspectemplate = "";
		private string outputdirectory = "";
        private bool warnForOutputGraphicsMatch = true;

		public WinX13ConfigSettings()
		{
		}

		public string InstallPath
		{
			get { return installpath;}
			set {installpath=value;}
		}

		public string Executable
		{
			get { return executable;}
			set {executable=value;}
		}

		public string DataPath
		{
			get { return datapath;}
			set {datapath=value;}
		}

		public string GraphicsPath
		{
			get { return graphicpath;}
			set {graphicpath=value;}
		}

		public string EditorProgram
		{
			get { return editcommand;}
			set {editcommand=value;}
		}
		
		public string OutputFilesToShow
		{
			get { return outputfilestoshow;}
			set { outputfilestoshow = value;}
		}

		public string ShowOutput
		{
			get { return showoutput;}
			set { showoutput = value;}
		}
		
		public string ShowLog
		{
			get { return showlog;}
			set { showlog = value;}
		}
		
		public bool ShowError
		{
			get { return showerror;}
			set { showerror = value;}
		}

		public bool ShowScreenOutput
		{
			get { return showscreenoutput;}
			set { showscreenoutput = value;}
		}

		public string GraphingProgram
		{
			get { return graphingprogram;}
			set {graphingprogram=value;}
		}

		public string JavaCommandPath
		{
			get { return javacommandpath;}
			set {javacommandpath=value;}
		}

		public string SASGraphingProgramDirectory
		{
			get { return sasgraphicprogramdirectory;}
			set {sasgraphicprogramdirectory=value;}
		}

		public string CheckBoxSettings
		{
			get { return checkboxsettings;}
			set {checkboxsettings = value;}
		}

		public string ColorComments
		{
			get { return colorcomments;}
			set {colorcomments = value;}
		}

		public bool DeleteTempFilesOnClosing
		{
			get { return deletetempfilesonclosing;}
			set {deletetempfilesonclosing = value;}
		}

		public int TimeDiscrepancyAllowance
		{
			get { return timediscrepancyallowance;}
			set {timediscrepancyallowance = value;}
		}

		public string DefaultSpecTemplate
		{
			get { return defaultspectemplate;}
			set { defaultspectemplate = value; } 
		}

		public string OutputDirectory
		{
			get { return outputdirectory;}
			set { outputdirectory = value; } 
		}

        public bool WarnForOutputGraphicsMatch
        {
            get { return warnForOutputGraphicsMatch; }
            set { warnForOutputGraphicsMatch = value; }
        }


	}
}
