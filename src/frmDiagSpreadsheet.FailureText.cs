/*
 * Turns diagnostic results into short strings for the spreadsheet form: failed lags become
 * seasonal markers or compact ranges, and a seasonal filter spec is normalized. The methods share
 * no state, but FailuresToString rewrites the entries of the array it is given.
 */
using System;
using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	public partial class frmDiagSpreadsheet : System.Windows.Forms.Form
	{
		/// <summary>
		/// Empty entries are skipped; with iPer 12 and entries "12", "5", "24" the result is
		/// "s12s24".
		/// </summary>
		string SeasFailuresToString(string[] aFail, int iPer)
		{
			string seas_ret = "";

			for(int i = 0; i < aFail.Length; ++i)
			{
				if(aFail[i].ToString() != "")
				{
					int iLag = int.Parse(aFail[i].ToString());
					if(iLag == iPer || iLag == iPer*2 || iLag == iPer*3)
					{
						string str = "s" + iLag.ToString();
						seas_ret += str;
					}
				}
			}

			return seas_ret;
		}

		string FailuresToString(string[] aFail, int nFail)
		{
			int[] aFailsInt = new int[nFail];

			int i;
			for(i = 0; i < nFail; ++i)
			{
				// Each of the first nFail entries must contain a colon; only the trimmed number
				// before it is kept, and it is written back into aFail.
				aFail[i] = aFail[i].Trim();
				aFail[i] = aFail[i].Substring(0, aFail[i].IndexOf(":"));
				aFailsInt[i] = int.Parse(aFail[i]);
			}

			if(nFail == 1)
			{
				return aFailsInt[0].ToString();
			}

			// 2,3,4,9.  to 2-3-4:9
			string ret_str = aFailsInt[0].ToString();
			for(int iLag = 1; iLag < nFail; ++iLag)
			{
				if(aFailsInt[iLag] == aFailsInt[iLag-1]+1)
				{
					ret_str += "-" + aFailsInt[iLag].ToString();
				}
				else
				{
					ret_str += ":" + aFailsInt[iLag].ToString();
				}
			}

			// 2-3-4:9 to "2-4 9"
			string[] aFailTemp = ret_str.Split(new char[] {':'});
			ret_str = "";

			for(i = 0; i < aFailTemp.Length; ++i)
			{
				if(aFailTemp[i].IndexOf("-") > -1)
				{
					ret_str += " " + aFailTemp[i].Substring(0, aFailTemp[i].IndexOf("-")) + "-" +
							aFailTemp[i].Substring(aFailTemp[i].LastIndexOf("-") + 1);
				}
				else
				{
					ret_str += " " + aFailTemp[i];
				}
			}

			// When all values form one run, the first "-" becomes "--", so 2,3,4 gives " 2--4";
			// results keep their leading space.
			if(aFailTemp.Length == 1 && ret_str.IndexOf("-") > -1)
			{
				// making an assumption here.
				ret_str = ret_str.Substring(0, ret_str.IndexOf("-")) + "--" +
					ret_str.Substring(ret_str.IndexOf("-")+1);
			}

			return ret_str;
		}

		private string CheckSeasonalFilter(string sfilter)
		{
			// if he specifies def, convert to x11default.
			sfilter = sfilter.Replace("x11default", "def");
			sfilter = sfilter.Replace("def", "x11default");

			// just return single stable, s3x3, and x11default;
			if(sfilter.IndexOf(" ") == -1)
			{
				return sfilter;
			}

			// remove all multiple spaces, so that each will be ranked
			// in array element, etc.
			while(sfilter.IndexOf("  ") > -1)
			{
				sfilter = sfilter.Replace("  ", " ");
			}

			string[] aSFilters = sfilter.Split(new char[] {' '});
			string sFirst = aSFilters[0];

			bool bAllSame = true;
			for(int i = 1; i < aSFilters.Length; ++i)
			{
				if(!sFirst.Equals(aSFilters[i]))
				{
					bAllSame = false;
				}
			}

			// For example, "s3x3  s3x3" returns "s3x3"; mixed lists come back with single spaces.
			if(bAllSame)
			{
				return sFirst;
			}

			return sfilter;
		}
	}
}
