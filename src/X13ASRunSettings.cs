/*
 * Carries the settings for one run as get/set properties over private fields, with no logic. Only
 * OutputFilename has an initializer. Until set, a new instance returns null for the other strings
 * and for GraphsToView, 0 for X12TimeDiscrepancy and false for OutputToHtml.
 */
namespace Seldalia.JALROLIO.WinX12.WinGUI 
{
	public class X13ASRunSettings
	{
		private string sAssemblyPath;
		private string sX13Exec;
		private string sX13Dir;
		private string sGraphDir;
		/// <summary>
		/// Starts empty rather than null, so its getter returns "" until a caller sets it.
		/// </summary>
		private string sOutputFilename="";
		private string sOutputDirectory;
		private string sFlags;
		private string sThingsToOpen;
		private int x12_time;
		private string sSpecPath;
		private string sSpecName;
		private string sFileViewer;
		private string sJavaGraphsDirectory;
		private string sJavaCommandPath;
		private string[] sGraphsToView;
		private string sSASGraphsDirectory;
		private string sGraphType;
		private bool bOutput2Html;

		public X13ASRunSettings()
		{
		}

		public string AssemblyPath
		{
			get {return sAssemblyPath;}
			set {sAssemblyPath=value;}
		}

		public string X13Executable
		{
			get {return sX13Exec;}
			set {sX13Exec=value;}
		}

		public string X13Directory
		{
			get {return sX13Dir;}
			set {sX13Dir=value;}
		}

		public string GraphicsDirectory
		{
			get {return sGraphDir;}
			set {sGraphDir=value;}
		}

		public string OutputFilename
		{
			get {return sOutputFilename;}
			set {sOutputFilename=value;}
		}

		public string OutputDirectory
		{
			get {return sOutputDirectory;}
			set {sOutputDirectory=value;}
		}

		public string RuntimeFlags
		{
			get {return sFlags;}
			set {sFlags=value;}
		}

		public string ThingsToOpen
		{
			get {return sThingsToOpen;}
			set {sThingsToOpen=value;}
		}
		
		/// <summary>
		/// Backed by x12_time; the value is stored as given with no range check.
		/// </summary>
		public int X12TimeDiscrepancy
		{
			get {return x12_time;}
			set {x12_time=value;}
		}

		public string SpecPath
		{
			get {return sSpecPath;}
			set {sSpecPath=value;}
		}

		public string SpecName
		{
			get {return sSpecName;}
			set {sSpecName = value;}
		}

		public string FileViewer
		{
			get {return sFileViewer;}
			set {sFileViewer=value;}
		}

		public string JavaGraphsDirectory
		{
			get {return sJavaGraphsDirectory;}
			set {sJavaGraphsDirectory=value;}
		}

		public string JavaCommandPath
		{
			get { return sJavaCommandPath;}
			set {sJavaCommandPath=value;}
		}


		/// <summary>
		/// Gets and sets the array reference itself, so changing an element through the getter
		/// changes the stored array.
		/// </summary>
		public string [] GraphsToView
		{
			get {return sGraphsToView;}
			set {sGraphsToView = value;}
		}

		public string SASGraphsDirectory
		{
			get { return sSASGraphsDirectory;}
			set {sSASGraphsDirectory = value;}
		}

		public string GraphType
		{
			get { return sGraphType;}
			set {sGraphType = value;}
		}

		/// <summary>
		/// False until set, as is the default for a bool field.
		/// </summary>
		public bool OutputToHtml
		{
			get { return bOutput2Html;}
			set {bOutput2Html = value;}
		}

	}
}
