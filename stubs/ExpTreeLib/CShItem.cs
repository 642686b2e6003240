// Stands in for ExpTreeLib's CShItem, a Windows shell item; here it is a file-system folder.
namespace ExpTreeLib
{
	/// <summary>A folder shown in an ExpTree.</summary>
	public class CShItem
	{
		private readonly string path;

		internal CShItem(string path)
		{
			this.path = path;
		}

		/// <summary>The folder's full path.</summary>
		public string Path
		{
			get { return path; }
		}
	}
}
