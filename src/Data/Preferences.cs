using System.Data;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Data
{
	/// <summary>
	/// The user's preferences, which blPreferences reads and writes as Preferences.xml.
	/// </summary>
	public class Preferences : DataSet
	{
		public Preferences()
		{
			this.DataSetName = "Preferences";
		}
	}
}
