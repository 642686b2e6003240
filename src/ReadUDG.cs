/*
 * Loads a text file of name:value lines into a name-value collection, under keys normalized by
 * Fixit, and stores the file's base name under "filename". A missing file gives an empty
 * collection, and a line that fails to parse is skipped.
 */
using System;
using System.Collections.Specialized;
using System.IO;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	public class ReadUDG : NameValueCollection
	{
		public ReadUDG(string pFileName)
		{
			FileInfo fiUDG = new FileInfo(pFileName);
		
			if(fiUDG.Exists == true)
			{
				//Add the file name
				pFileName = Path.GetFileName(pFileName);
				// The file name must contain a dot, or Substring throws here, outside the per-line
				// try.
				pFileName = pFileName.Substring(0, pFileName.LastIndexOf("."));
				Add("filename", pFileName);

				StreamReader sr = fiUDG.OpenText();
				string sValues = sr.ReadToEnd();
				sr.Close();

				string[] sRows = sValues.Split('\n');
				string[] sNameValue;
				
				for(int i=0; i<sRows.Length; i++)
				{
					if(sRows[i] != "" && sRows[i] != null)
					{
						try
						{
							// Only the text up to the second colon reaches the value. A line
							// without a colon fails on sNameValue[1] and is skipped. Repeated keys
							// are merged by NameValueCollection.Add into one comma-joined entry.
							sNameValue = sRows[i].Split(':');
							Fixit(sNameValue);
							Add(GetGoodName(sNameValue[0]), sNameValue[1]);
						}
						catch(Exception e)
						{
							string s = e.Message;
							string stack = e.ToString();
						}
					}
				}
			}
		}

		/// <summary>
		/// Rewrites the split pair in place. Example: "Leap Year (x)$a" with "b" becomes "Leap Year
		/// (x)" with "a:b", then "Leap Year" with "Leap Year (x):b". The Leap Year and Length
		/// branches need a colon already in the value, or Substring(-1) throws.
		/// </summary>
		private void Fixit(string[] pNameValues)
		{
			//Get AO dates info back to itself
			if(pNameValues[0].StartsWith("MA") || pNameValues[0].StartsWith("AR"))
			{
				// Example: "AR 1" with " 0.4" becomes "AR" with "1: 0.4".
				pNameValues[1] = pNameValues[0].Substring(3) + ":" + pNameValues[1];
				pNameValues[0] = pNameValues[0].Substring(0,2);
			}
			else if(pNameValues[0].IndexOf("$")>-1)
			{
				string[] tmpsplit = pNameValues[0].Split('$');
				pNameValues[0] = tmpsplit[0];
				pNameValues[1] = tmpsplit[1] + ":" + pNameValues[1];
			}
			//Resurrect holidays
			if(pNameValues[0].StartsWith("Easter"))
			{
				pNameValues[0] = "Easter";
			}
			else if(pNameValues[0].StartsWith("Thanks"))
			{
				pNameValues[0] = "Thanksgiving";
			}
			else if(pNameValues[0].StartsWith("Labor"))
			{
				pNameValues[0] = "Labor";
			}
			else if(pNameValues[0].StartsWith("Trading Day ("))
			{
				pNameValues[0] = "Trading Day";
			}
			else if(pNameValues[0].StartsWith("Leap Year ("))
			{
				pNameValues[1] = pNameValues[0] + pNameValues[1].Substring(pNameValues[1].IndexOf(":"));
				pNameValues[0] = "Leap Year";
			}
			else if(pNameValues[0].StartsWith("Length-of-Month ("))
			{
				pNameValues[1] = pNameValues[0] + pNameValues[1].Substring(pNameValues[1].IndexOf(":"));
				pNameValues[0] = "Length-of-Month";
			}
			else if(pNameValues[0].StartsWith("Length-of-Quarter ("))
			{
				pNameValues[1] = pNameValues[0] + pNameValues[1].Substring(pNameValues[1].IndexOf(":"));
				pNameValues[0] = "Length-of-Quarter";
			}
			else if(pNameValues[0].StartsWith("StockEaster"))
			{
				pNameValues[0] = "StockEaster";
			}
			else if(pNameValues[0].Equals("d11.f") && pNameValues[1].Trim().IndexOf("  ")<0)
			{
				pNameValues[0] = "d11fold";
			}
		}

		/// <summary>
		/// For ALMOSTOUT or AUTOOUTLIER prefixes, matched without regard to case, appends the first
		/// counter from 1 whose key is not yet present. Example: with AUTOOUTLIER$LS1 present,
		/// AUTOOUTLIER$LS gives AUTOOUTLIER$LS2.
		/// </summary>
		private string GetGoodName(string pValue)
		{
			if(pValue.IndexOf("$")>-1)
			{
				int iCount;
				int iCount2;
				switch(pValue.ToUpper().Substring(0, pValue.IndexOf("$")))
				{
					case "ALMOSTOUT":
						iCount = 1;
						while(this[pValue+iCount] != null)
						{
							iCount++;
						}
						return pValue + iCount;

					case "AUTOOUTLIER":
						iCount2 = 1;
						while(this[pValue+iCount2] != null)
						{
							iCount2++;
						}
						return pValue + iCount2;

					//No special characters need for TD** or LP**
					default:
						return pValue;
				}
			}
			else
			{
				return pValue;
			}
		}
	}
	
}
