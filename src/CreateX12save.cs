/*
 * Turns a whitespace-separated text data file into a ".a0" file under a "log" folder of the X12
 * directory. The constructor creates that folder if needed and stores the paths and base file
 * name. It calls Datevalue only when the format argument equals "DATEVALUE", ignoring case; any
 * other format writes nothing. Datevalue relies on those stored fields and appends to the shared
 * builder before writing it out.
 */
using System;
using System.IO;
using System.Text;

namespace Seldalia.JALROLIO.WinX12.WinGUI 
{
	// Build x12 save/dat file within log subdirectory 


	public class CreateX12save
	{
		public string sFullFileName;
		public string sFileName;
		public string sX12Dir ;
		private StringBuilder sb;   

		public CreateX12save(string pFullFileName, string pX12Dir, string pFormat, string pStart, string pName)
		{

			// pX12Dir is joined by plain concatenation, so it needs its trailing backslash:
			// C:\x12\ gives C:\x12\log\.
			DirectoryInfo di = new DirectoryInfo(pX12Dir + "log\\");
			if (!di.Exists)
			{
				di.Create();
			}

			sb = new StringBuilder();

			sFullFileName = pFullFileName;
			sX12Dir = pX12Dir;
			// Takes the text after the last backslash without its extension, e.g. "C:\\d\\sales.txt"
			// gives "sales"; a name without an extension is taken whole.
			sFileName	 = Path.GetFileNameWithoutExtension(pFullFileName.Substring(pFullFileName.LastIndexOf("\\") + 1));

			if (pFormat.ToUpper() == "DATEVALUE") 
			{
				Datevalue();	
			}
		}

		public void Datevalue()
		{

			FileInfo fi = new FileInfo(sFullFileName);

			if (fi.Exists)
			{
			
				sb.Append ("date   ");
				sb.Append (sFileName);
				sb.Append("\n");
				sb.Append("------\t-----------------------");
				sb.Append("\n");

				string[] sSE     = fi.OpenText().ReadToEnd().Split('\n');
				string sLine;
				string[] sLineParts;

				foreach(string s in sSE)
				{
					if (s != "" && s != null) 
					{
						sLine = s;
						sLine = sLine.Replace("\t"," ");
						sLine = sLine.Replace("\r"," ");

						while (sLine.IndexOf("  ")>0)
						{
							sLine = sLine.Replace("  "," ");
						}

						sLineParts  = sLine.Split(' ');
						if (sLineParts[0].Trim() != "") 
						{
							// Each kept line needs at least three fields once tabs and carriage
							// returns become spaces and runs of spaces collapse. For example,
							// "2001 01 1234.5" becomes "200101 1.234500000000000E+03": the first
							// two fields are joined, and the third is read by decimal.Parse in the
							// current culture.
							sb.Append(sLineParts[0].Trim().ToString());
							sb.Append(sLineParts[1].Trim().ToString());
							sb.Append(" ");
							decimal d = decimal.Parse(sLineParts[2]);
							// 0.000000000000000E+00
							sb.Append(string.Format("{0:0.000000000000000E+00}",decimal.Parse(sLineParts[2])));
							sb.Append("\n");
						}
					}
				}

				StreamWriter sw = new StreamWriter(sX12Dir + "log\\" + sFileName + ".a0");
				sw.Write(sb.ToString()); 
				sw.Close();

			}

		}

	}
}
