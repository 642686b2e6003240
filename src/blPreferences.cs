/*
 * Loads and saves the Preferences dataset as XML in Preferences.xml, a relative name resolved
 * against the process's current directory. The constructor reads the file only when it exists and
 * then sets PreferencesExist; otherwise the dataset starts empty. Save writes the dataset and sets
 * the flag, and Reload reads the file again.
 */
using System.IO;
using Seldalia.JALROLIO.WinX12.WinGUI.Data;


namespace Seldalia.JALROLIO.WinX12.WinGUI 
{
	public class blPreferences
	{
		#region "Local Variables"

		private const string PREFERENCESFILENAME = "Preferences.xml";
		private Seldalia.JALROLIO.WinX12.WinGUI.Data.Preferences dsPreferences;
		private bool bPreferencesExist;

		#endregion
	
		#region "Properties"

		public Seldalia.JALROLIO.WinX12.WinGUI.Data.Preferences UserPreferences
		{
			get {return dsPreferences;}
		}

		public bool PreferencesExist
		{			
			get{return bPreferencesExist;}
		}

		#endregion

		#region "Constructor"
		public blPreferences()
		{
			dsPreferences = new Seldalia.JALROLIO.WinX12.WinGUI.Data.Preferences();
			if (new FileInfo(PREFERENCESFILENAME).Exists)
			{
				bPreferencesExist = true;
				ReadFromFile();							
			}
		}
		#endregion

		#region "Public Functions"
		public void Save()
		{
			dsPreferences.WriteXml(PREFERENCESFILENAME);
			bPreferencesExist = true;
		}
		
		public void Reload()
		{
			ReadFromFile();
		}
		#endregion
		
		#region "Private Functions"
		private void ReadFromFile()
		{
			// Clearing first keeps ReadXml from merging the file's rows into rows already loaded.
			dsPreferences.Clear();
			dsPreferences.ReadXml(PREFERENCESFILENAME);
		}
		#endregion

	};
}
