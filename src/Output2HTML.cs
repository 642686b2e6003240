/*
 * Turns the text series tables left by a seasonal adjustment run into HTML pages, one set per
 * output type: original series, seasonal factors, seasonally adjusted series and trend. Each
 * constructor does all of its work before it returns. The first one reads the output of a single
 * spec. The second merges the output of several specs into shared tables. A series file is used
 * only if it was last written no earlier than one second before the given run time, and the X-11
 * file is tried before its SEATS counterpart. Every page wraps its table in the same HTML shell
 * that links a stylesheet in the application folder, and a failed write is silently skipped.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	public class Output2HTML
	{
		/// <summary>
		/// Page shell for string.Format: {0} receives the stylesheet path from sCSS and {1} the
		/// table markup.
		/// </summary>
		private const string HTMLPAGE = "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">\n" +"<html>\n" +"<head>\n" +"<title>X-13A-S Series Tables</title>\n" +"<LINK href=\"{0}\" type=text/css rel=stylesheet>\n" +"</head>\n" +"<body>\n" +"{1}\n" +"</body>\n" +"</html>"; 
		private string sCSS;
		private string sFileName;
		private string sOutPath;
		private string sGraphDir;
		private string sFile;
		/// <summary>
		/// Run start time. A series file counts as output of this run only when its last write time
		/// plus one second is later than this.
		/// </summary>
		private DateTime theTime;
		/// <summary>
		/// The three arrays run in parallel. Index i pairs an X-11 extension, the SEATS extension
		/// tried in its place, and the title used in the page name. Example: index 2 looks for
		/// .d11, then .s11, and writes a page named with SeasAdjSeries.
		/// </summary>
		private string[] aOutputExt = new string[4] {".a1", ".d16", ".d11", ".d12"};
		private string[] aOutputSeatsExt = new string[4] {".a1", ".s16", ".s11", ".s12"};
		private string[] aOutputTitle = new string[4] {"Original", "SeasonalFactors", "SeasAdjSeries", "Trend"};

		/// <summary>
		/// Builds the pages for one spec. pFileName must be a backslash path whose file part
		/// contains a dot. For runs\abc.spc, sFile is abc and sOutPath is runs\, so pages land
		/// beside the spec, and series files are looked up as pGraphDir + abc + extension.
		/// </summary>
		public Output2HTML(string pFileName, string pGraphDir, DateTime dtRun)
		{
			sFileName = pFileName;
			sFile = sFileName.Substring(sFileName.LastIndexOf("\\") + 1, sFileName.LastIndexOf(".") - sFileName.LastIndexOf("\\") - 1);
			sOutPath = sFileName.Substring(0, sFileName.LastIndexOf("\\") + 1);
			sGraphDir = pGraphDir ;

			sCSS = AppDomain.CurrentDomain.BaseDirectory + "DianosticsStyle.css";
			theTime = dtRun;

			// Series file names are built by plain concatenation, so the folder needs a trailing
			// backslash.
			if(!sGraphDir.EndsWith("\\"))
				sGraphDir += "\\";

			// All pages are written here, before the constructor returns.
			ProcessSpc();
		}

		/// <summary>
		/// Merges the series of the specs named in alFOut; the meta file name serves only as the
		/// prefix of the page names. pOutputDir is concatenated as given, with no separator added,
		/// so it needs its own trailing backslash.
		/// </summary>
		public Output2HTML(string pMetaFileName, string pOutputDir, string pGraphDir, ArrayList alFOut, DateTime dtRun)
		{
			sFileName = pMetaFileName;

			sFile = pMetaFileName;
			sOutPath = pOutputDir;
			sGraphDir = pGraphDir;
			theTime = dtRun;
			if(!sGraphDir.EndsWith("\\"))
				sGraphDir += "\\";

			sCSS = AppDomain.CurrentDomain.BaseDirectory + "DianosticsStyle.css";

			ProcessMeta(alFOut);
		}

		/// <summary>
		/// For each output type, finds this run's series file and turns it into a three-column
		/// table of year, month and value. The table is written as sFile_Title.html in sOutPath.
		/// </summary>
		private void ProcessSpc()
		{
			for(int i=0; i<aOutputExt.Length; i++)
			{
				bool bExport = false;
				FileInfo fiOutput = new FileInfo(sGraphDir + sFile + aOutputExt[i]);
				
				if(fiOutput.Exists == true)
				{
					if(fiOutput.LastWriteTime.AddSeconds(1) > theTime)
					{
						bExport = true;
					}
				}
				// The SEATS file is tried only when no fresh X-11 file was found, so when both are
				// fresh the X-11 one wins.
				if(bExport == false)
				{
					fiOutput = new FileInfo(sGraphDir + sFile + aOutputSeatsExt[i]);
				
					if(fiOutput.Exists == true)
					{
						if(fiOutput.LastWriteTime.AddSeconds(1) > theTime)
						{
							bExport = true;
						}
					}
				}

				if(bExport == true)
				{
					StreamReader sr = fiOutput.OpenText();
					string sValues = sr.ReadToEnd();
					sr.Close();

					string[] aData = sValues.Split('\n');
					string[] aFields = {"","",""}; 
					StringBuilder sb = new StringBuilder();
				
					sb.Append("<TABLE rules=\"groups\">"); 
					for(int j=0; j<aData.Length; j++)
					{
						if(aData[j] != "" && aData[j] != null)
						{
							// A data row needs at least 29 characters: the year in columns 0-3,
							// the month in 4-5, and a 22-character value from column 7. A shorter
							// row makes Substring throw.
							if(j > 1)
							{
								//Get year info and remove it from the string
								aFields[0] = aData[j].ToString().Substring(0,4);
								//Get month info and remove it from the string
								aFields[1] = aData[j].ToString().Substring(4,2);
								//Get value
								aFields[2] = aData[j].ToString().Substring(7,22);
								sb.Append("<TR>");
								for(int k=0; k<3; k++)
								{
									sb.Append("<TD>");
									sb.Append(aFields[k].ToString());
									sb.Append("</TD>");
								}
								sb.Append("</TR>");
								
							}
							else if(j == 0)
							{
								// The header keeps the text after its first five characters and
								// drops its last character. For a 10-character header, that is
								// characters 5 to 8.
								aFields[2] = aData[j].ToString().Substring(5, (aData[j].Length - 6));
								sb.Append("<thead>");
								sb.Append("<TH scope=\"col\" align=\"left\">Year</TH>" + 
									"<TH scope=\"col\" align=\"left\">Month</TH>" + 
									"<TH scope=\"col\" align=\"left\">");
								sb.Append(aFields[2]);
								sb.Append("</TH>");
								sb.Append("</TR>");
								sb.Append("</thead><tbody>");
							}
						}
					}
					sb.Append("</tbody>");
					sb.Append("</TABLE>");
					StreamWriter sw;
					// Write failures are swallowed, so the page for that output type is simply not
					// produced.
					try
					{
						sw = new StreamWriter(sOutPath + sFile + "_" + aOutputTitle[i] + ".html");
						sw.Write(string.Format(HTMLPAGE, sCSS, sb.ToString()));
						sw.Close();
					}
					catch
					{
						//User does not have rights to write to directory
					}
				}
			}
		}

		/// <summary>
		/// For each output type, collects the fresh series file of every spec in alSpec and splits
		/// the series into two groups by period cycle. Each group is aligned on one shared calendar
		/// grid and written as one page. Columns follow the order of the specs in alSpec.
		/// </summary>
		private void ProcessMeta(ArrayList alSpec)
		{
			int iMonths = 0;
			//separate files for quarter and month
			for(int i=0; i<aOutputExt.Length; i++)
			{
				// Each group has three parallel lists: date range, column title and parsed rows.
				// They are added together, so index n in each list refers to the same series,
				// which becomes table column n + 2.
				ArrayList almyvalues = new ArrayList();
				ArrayList almyqvalues = new ArrayList();
				ArrayList aldttime = new ArrayList();
				ArrayList alqdttime = new ArrayList();
				ArrayList alFileNames = new ArrayList();
				ArrayList alQFileNames = new ArrayList();
				//Process for files in case we need to write values for either both months and quarters or
				//just months or just quarters
				for(int j=0; j<alSpec.Count; j++)
				{
					bool bExport = false;
					string sExt = "";
					FileInfo fiOutput = new FileInfo(sGraphDir + alSpec[j] + aOutputExt[i]);
				
					if(fiOutput.Exists == true)
					{
						DateTime dtX = fiOutput.LastWriteTime;
				
						if(dtX.AddSeconds(1) > theTime)
						{
							bExport = true;
							// sExt records which extension matched, for use in the column title.
							sExt = aOutputExt[i];
						}
					}
					if(bExport == false)
					{
						fiOutput = new FileInfo(sGraphDir + alSpec[j] + aOutputSeatsExt[i]);
				
						if(fiOutput.Exists == true)
						{
							DateTime dtY = fiOutput.LastWriteTime;
				
							if(dtY.AddSeconds(1) > theTime)
							{
								bExport = true;
								sExt = aOutputSeatsExt[i];
							}
						}
					}

					if(bExport == true)
					{
						
						TextReader tr = fiOutput.OpenText();
						string[] aData = tr.ReadToEnd().Split('\n');
						tr.Close();
						int iData = aData.Length;
						// One row for each line after the two header lines. Rows for empty lines
						// stay null, and a null row later marks where copying of values stops.
						string[,] aFields = new string[(iData - 2), 3];

						// The file needs at least seven lines, two header lines and five rows, or
						// reading aData[6] throws. The first data row gives the start period; if
						// it is empty, the start falls back to year 1, period 1.
						int iTempYear, iTempMonth;
						//Get max rows needed for output file, per file.
						if((aData[2]!="") && (aData[2]!=null))
						{
							iTempYear = Int32.Parse(aData[2].ToString().Substring(0,4));
							iTempMonth = Int32.Parse(aData[2].ToString().Substring(4,2));
						}
						else
						{
							iTempYear = 1;
							iTempMonth = 1;
						}
						// isMonthly is true when the fifth data row has the same period number as
						// the first, that is when periods repeat every four rows, and such series
						// go to the quarterly lists below. Example: 2020-01, 02, 03, 04, 2021-01
						// compares 01 with 01.
						bool isMonthly = false;
						if(aData[6]!="" && aData[6] != null)
						{
							if(iTempMonth == Int32.Parse(aData[6].ToString().Substring(4,2)))
								isMonthly = true;
							else
								isMonthly = false;
						}
						else
							isMonthly = false;

						// iYear ends as the index of the last non-empty row, and that row supplies
						// the end period.
						int iYear = 0;
						for(int k=2; k<aData.Length; k++)
						{
							if(aData[k] != "" && aData[k] != null)
							{
								
								aFields[k-2,0] = aData[k].ToString().Substring(0,4);
								aFields[k-2,1] = aData[k].ToString().Substring(4,2);
								aFields[k-2,2] = aData[k].ToString().Substring(7,22);
								iYear = (k-2);
							}
						}
						if(!isMonthly)
						{
							DateTime[] tmpdttime = new DateTime[2]{new DateTime(iTempYear, iTempMonth, 1), 
										 new DateTime(Int32.Parse(aFields[iYear, 0]), Int32.Parse(aFields[iYear, 1]), 1)};
							aldttime.Add(tmpdttime);
							alFileNames.Add(alSpec[j].ToString().Trim()+sExt);
							almyvalues.Add(aFields);
						}
						else
						{
							// For these series, the month slot of each DateTime holds the quarter
							// number, 1 to 4.
							DateTime[] tmpdttime = new DateTime[2]{new DateTime(iTempYear, iTempMonth, 1), 
										 new DateTime(Int32.Parse(aFields[iYear, 0]), Int32.Parse(aFields[iYear, 1]), 1)};
							alqdttime.Add(tmpdttime);
							alQFileNames.Add(alSpec[j].ToString().Trim()+sExt);
							almyqvalues.Add(aFields);						
						}
				
					}
				}
				// The seeds are chosen so that the first range replaces both of them.
				DateTime dtMinTime = new DateTime(9999, 12, 1);
				DateTime dtMaxTime = new DateTime(1,1,1);
				if(alFileNames.Count>0)
				{
					//Get minimum and maximum dates for all files.
					for(int j=0; j<aldttime.Count; j++)
					{
						if(aldttime[j]!=null)
						{
							DateTime[] tmpdtt = (DateTime[])aldttime[j];

							if(tmpdtt[0] < dtMinTime)
								dtMinTime = tmpdtt[0];
							if(dtMaxTime < tmpdtt[1])
								dtMaxTime = tmpdtt[1];
						}
					}
					// The return leaves ProcessMeta entirely, so every output type not yet
					// processed is skipped as well.
					if(dtMinTime>dtMaxTime) return;

					//Get number of months for all files to write months in output data files.
					iMonths = (dtMaxTime.Year)*12 + (dtMaxTime.Month) -
							  ((dtMinTime.Year)*12 + dtMinTime.Month - 1);
					// iMonths counts months including both ends: from 2020-11 to 2021-02 it is
					// 24254 - 24250 = 4. Column 0 holds the year, column 1 the month, and each
					// series has a column after those.
					string[,] outputdata = new string[iMonths, (alFileNames.Count+2)];
					outputdata[0,0] = dtMinTime.Year.ToString();
					outputdata[0,1] = dtMinTime.Month.ToString();
					//Write years, months to output columns
					for(int j=1; j<iMonths; j++)
					{
						// Months are stored without leading zeros, 1 to 12, so the grid rolls over
						// to a new year after "12".
						if(outputdata[j-1,1] == "12")
						{
							int iTempYear = Int32.Parse(outputdata[j-1,0]) + 1;
							outputdata[j,0] = iTempYear.ToString();
							outputdata[j,1] = "1" ;
						}
						else
						{
							int iTempMonth = Int32.Parse(outputdata[j-1,1]) + 1;
							outputdata[j,0] = outputdata[j-1,0];
							outputdata[j,1] = iTempMonth.ToString() ;
						}
					}

					//Write result to output stream buffer.
					for(int files = 0; files<almyvalues.Count; files++)
					{
						// Values are copied one per grid row from the series' first period on, so
						// the rows line up only when the series' periods are consecutive.
						if(almyvalues[files] != null)
						{
							int iColumn = files + 2;
							int j = 0;
							// In the search below, Int32.Parse turns a file month such as 03 into
							// 3 so it matches the unpadded grid; the year is compared as text.
							string[,] tmpedval = (string[,])almyvalues[files];
							// Finds the row where this file's first period appears.
							while(tmpedval[0,0]!=outputdata[j,0] || Int32.Parse(tmpedval[0,1]).ToString()!=outputdata[j,1])
							{
								j++;
							}
							int k = 0;
							// k advances only on filled rows. Once it reaches the null row left by
							// a trailing empty line, copying stops and the rest of this column
							// stays null.
							for(int i1 = j; i1<iMonths; i1++)
							{
								if(tmpedval[k,0]!=null)
								{
									outputdata[i1,iColumn] = tmpedval[k,2];
									k++;
								}
							}
						}
					}

					StringBuilder sb = new StringBuilder();
				
					sb.Append("<TABLE rules=\"groups\">"); 
					sb.Append("<thead>");
					sb.Append("<TR>");

					int iLen = 0;
					sb.Append("<TH scope=\"col\" align=\"left\">");
					sb.Append("Year");
					sb.Append("</TH>");
					sb.Append("<TH scope=\"col\" align=\"left\">");
					sb.Append("Month");
					sb.Append("</TH>");
					// Headers are the spec name plus the matched extension, in list order, so they
					// sit above the value columns filled above.
					foreach(Object o in alFileNames.ToArray())
					{
						o.GetType();
						if(alFileNames[iLen] != null)
						{
							sb.Append("<TH scope=\"col\" align=\"left\">");
							sb.Append(alFileNames[iLen].ToString());
							sb.Append("</TH>");
						}
						iLen++;
					}
					sb.Append("</TR>");
					sb.Append("</thead><tbody>");

					iLen = alFileNames.Count + 2;
					//Build output string of years, months and values
					for(int k=0; k<iMonths; k++)
					{
						sb.Append("<TR>");
					
						for(int m=0; m<iLen; m++)
						{
							sb.Append("<TD>");
							// An empty cell gets a single space so that every row has the same
							// number of cells.
							if(outputdata[k,m]!= null)
							{
								sb.Append(outputdata[k,m].ToString());
							}
							else
							{
								sb.Append(" ");
							}
							sb.Append("</TD>");
						}
						sb.Append("</TR>");
					}

					sb.Append("</tbody>");
					sb.Append("</TABLE>");
					// Write string to output file
					try
					{
						StreamWriter sw;
						// When this output type has both groups, the pages get Monthly and
						// Quarterly in their names so they don't overwrite each other; a lone
						// group uses the plain name.
						if(alQFileNames.Count == 0)
						{
							sw = new StreamWriter(sOutPath + sFile + "_" + aOutputTitle[i] + ".html");
						}
						else
						{
							sw = new StreamWriter(sOutPath + sFile + "_Monthly" + aOutputTitle[i] + ".html");
						}
						sw.Write(string.Format(HTMLPAGE, sCSS, sb.ToString()));
						sw.Close();
					}
					catch(System.Exception)
					{
						//User does not have rights to write to directory
					}
				}

				// Same steps as the monthly group, with quarter numbers in place of months.
				if(alQFileNames.Count>0)
				{
					DateTime dtQMinTime = new DateTime(9999, 12, 1);
					DateTime dtQMaxTime = new DateTime(1,1,1);
					//Get minimum and maximum dates for all quarter files.
					for(int j=0; j<alqdttime.Count; j++)
					{
						if(alqdttime[j]!=null)
						{
							DateTime[] tmpqdtt = (DateTime[])alqdttime[j];

							if(tmpqdtt[0] < dtQMinTime)
								dtQMinTime = tmpqdtt[0];
							if(dtQMaxTime < tmpqdtt[1])
								dtQMaxTime = tmpqdtt[1];
						}
					}
					if(dtQMinTime>dtQMaxTime) return;

					//Get number of quarters for all files to write quarters in output data files.
					iMonths = (dtQMaxTime.Year)*4 + (dtQMaxTime.Month) -
							  ((dtQMinTime.Year)*4 + dtQMinTime.Month - 1);
					// The count uses four periods per year: from 2020 Q3 to 2021 Q2 it is 8086 -
					// 8082 = 4.
					string[,] outputdataQ = new string[iMonths, (alQFileNames.Count+2)];
					outputdataQ[0,0] = dtQMinTime.Year.ToString();
					outputdataQ[0,1] = dtQMinTime.Month.ToString();
					//Write years, months to output columns
					for(int j=1; j<iMonths; j++)
					{
						// Quarters roll over to a new year after "4".
						if(outputdataQ[j-1,1] == "4")
						{
							int iTempYear = Int32.Parse(outputdataQ[j-1,0]) + 1;
							outputdataQ[j,0] = iTempYear.ToString();
							outputdataQ[j,1] = "1" ;
						}
						else
						{
							int iTempMonth = Int32.Parse(outputdataQ[j-1,1]) + 1;
							outputdataQ[j,0] = outputdataQ[j-1,0];
							outputdataQ[j,1] = iTempMonth.ToString() ;
						}
					}

					//Write result to output stream buffer.
					for(int files = 0; files<alQFileNames.Count; files++)
					{
						if(alQFileNames[files] != null)
						{
							int iColumn = files + 2;
							int j = 0;
							string[,] tmpedval = (string[,])almyqvalues[files];
							while(tmpedval[0,0]!=outputdataQ[j,0] || Int32.Parse(tmpedval[0,1]).ToString()!=outputdataQ[j,1])
							{
								j++;
							}
							int k = 0;
							for(int i1 = j; i1<iMonths; i1++)
							{
								if(tmpedval[k,0]!=null)
								{
									outputdataQ[i1,iColumn] = tmpedval[k,2];
									k++;
								}
							}
						}
					}

					StringBuilder sb = new StringBuilder();
				
					sb.Append("<TABLE rules=\"groups\">"); 
					sb.Append("<thead>");
					sb.Append("<TR>");

					int iLen = 0;
					sb.Append("<TH scope=\"col\" align=\"left\">");
					sb.Append("Year");
					sb.Append("</TH>");
					sb.Append("<TH scope=\"col\" align=\"left\">");
					sb.Append("Quarter");
					sb.Append("</TH>");
					foreach(Object o in alQFileNames.ToArray())
					{
						o.GetType();
						if(alQFileNames[iLen] != null)
						{
							sb.Append("<TH scope=\"col\" align=\"left\">");
							sb.Append(alQFileNames[iLen].ToString());
							sb.Append("</TH>");
						}
						iLen++;
					}
					sb.Append("</TR>");
					sb.Append("</thead><tbody>");

					iLen = alQFileNames.Count + 2;
					//Build output string of years, quarters and values
					for(int k=0; k<iMonths; k++)
					{
						sb.Append("<TR>");
					
						for(int m=0; m<iLen; m++)
						{
							sb.Append("<TD>");
							if(outputdataQ[k,m]!= null)
							{
								sb.Append(outputdataQ[k,m].ToString());
							}
							else
							{
								sb.Append(" ");
							}
							sb.Append("</TD>");
						}
						sb.Append("</TR>");
					}

					sb.Append("</tbody>");
					sb.Append("</TABLE>");
					// Write string to output file
					try
					{
						StreamWriter sw;
						if(alFileNames.Count == 0)
						{
							sw = new StreamWriter(sOutPath + sFile + "_" + aOutputTitle[i] + ".html");
						}
						else
						{
							sw = new StreamWriter(sOutPath + sFile + "_Quarterly" + aOutputTitle[i] + ".html");
						}
						sw.Write(string.Format(HTMLPAGE, sCSS, sb.ToString()));
						sw.Close();
					}
					catch(System.Exception)
					{
						//User does not have rights to write to directory
					}
				}
			}		
		}

		/// <summary>
		/// Builds one page per output type, with one column per spec, aligned on a year-by-period
		/// grid. It reads only the X-11 extensions and applies no freshness check.
		/// </summary>
		private void ProcessMta(ArrayList alSpec)
		{
			int iYears = 0;
			int iMonths = 0;
			int iNotZero = 0;
			int iCount = alSpec.Count;

			int iMinYear = 0;
			int iMinMonth = 0;
			int iMaxYear = 0;
			int iMaxMonth = 0;
			// The first pass reads each spec's .a1 file to find the earliest start, the latest end
			// and the largest period number in any row. That number becomes the number of periods
			// per year: 12 if any file has monthly rows, 4 if all are quarterly.
			foreach(Object o in alSpec.ToArray())
			{
				o.GetType();
				// alSpec is indexed with the counter iNotZero rather than the loop variable; both
				// walk the list in the same order.
				FileInfo fiOutput = new FileInfo(sGraphDir + alSpec[iNotZero] + aOutputExt[0]);

				if(fiOutput.Exists == true)
				{
					int iStartYear = 0;
					int iStartMonth = 0;
					int iTempMonth = 0;
					int iEndYear = 0;
					int iEndMonth = 0;

					string sStartYear = "";
					string sEndYear = "";
					string sStartMonth = "";
					string sEndMonth = "";

					TextReader tr = fiOutput.OpenText();
					string[] arrData = tr.ReadToEnd().Split('\n');

					// The start comes from the first data row and the end from the last non-empty
					// row.
					if(arrData[2] != "" && arrData[2] != null)
					{
						sStartYear = arrData[2].ToString().Substring(0,4);
						sStartMonth = arrData[2].ToString().Substring(4,2);
					}
					sEndYear = sStartYear;
					sEndMonth = sStartMonth;

					for(int k=2; k<arrData.Length; k++)
					{
						if(arrData[k] != "" && arrData[k] != null)
						{
							sEndYear = arrData[k].ToString().Substring(0,4);
							sEndMonth = arrData[k].ToString().Substring(4,2);
							iTempMonth = Int32.Parse(sEndMonth);
							if(iMonths < iTempMonth)
							{
								iMonths = iTempMonth;
							}
						}
					}
					iStartYear = Int32.Parse(sStartYear);
					iEndYear = Int32.Parse(sEndYear);

					iStartMonth = Int32.Parse(sStartMonth);
					iEndMonth = Int32.Parse(sEndMonth);

					// iMinMonth and iMaxMonth are 0 only before the first existing file is read,
					// so that file seeds both bounds.
					if(iStartYear < iMinYear || iMinMonth == 0)
					{
						iMinYear = iStartYear;
						iMinMonth = iStartMonth;
					}
					else if((iStartYear == iMinYear) && (iStartMonth < iMinMonth))
					{
						iMinMonth = iStartMonth;
					}

					if(iEndYear > iMaxYear || iMaxMonth == 0)
					{
						iMaxYear = iEndYear;
						iMaxMonth = iEndMonth;
					}
					else if((iEndYear == iMaxYear) && (iEndMonth > iMaxMonth))
					{
						iMaxMonth = iEndMonth;
					}
				}
				iNotZero++;
			}
			// The grid has one row per period for each year from the earliest to the latest,
			// starting at the earliest start. Example: monthly data from 2019-03 to 2021-12 gives
			// 3 * 12 = 36 rows, running to 2022-02. The two rows past the end get period 0 and are
			// printed without year and month.
			iYears = (1+(iMaxYear - iMinYear))*iMonths;
			int[,] arrYears = new Int32[iYears,2];
			string[,] arrValues = new string[iYears, iCount];

			int iTempSMonth = iMinMonth;
			int iTempSYear = iMinYear;
			for(int j=0; j<iYears; j++)
			{
				arrYears[j,0]= iTempSYear;
				arrYears[j,1]= iTempSMonth;
				if(iTempSYear > iMaxYear || (iTempSYear == iMaxYear && iTempSMonth > iMaxMonth))
				{
					arrYears[j,1]= 0;
				}
				iTempSMonth++;

				if(iTempSMonth > iMonths)
				{
					iTempSMonth = 1;
					iTempSYear ++;
				}
			}

			// The second pass fills arrValues[grid row, spec column] for each output type. The
			// last piece of each file is never read, because it is taken to be the empty piece
			// after the final newline.
			for(int j=0; j<aOutputExt.Length; j++)
			{
				int iOutFile = 0;
				foreach(Object o in alSpec.ToArray())
				{
					o.GetType();
					FileInfo fiOutput = new FileInfo(sGraphDir + alSpec[iOutFile] + aOutputExt[j]);
				
					if(fiOutput.Exists == true)
					{
						TextReader tr = fiOutput.OpenText();
						string[] arrData = tr.ReadToEnd().Split('\n');
						string[] arrSplit = {"", ""};
						int iRowPos = 2;
						int iFilePos = 0;
						int iTempYear = 0;
						int iTempMonth = 0;

						while(iRowPos < (arrData.Length - 1) && iFilePos < iYears)
						{
							//Get year info and remove it from the string
							arrSplit[0] = arrData[iRowPos].ToString().Substring(0,4);
							//Get month info and remove it from the string
							arrSplit[1] = arrData[iRowPos].ToString().Substring(4,2);
							iTempYear = Int32.Parse(arrSplit[0]);
							iTempMonth = Int32.Parse(arrSplit[1]);

							// Skips grid rows until year and month match. If a row never matches,
							// iFilePos runs past the grid and throws.
							while(iTempYear != arrYears[iFilePos,0] || iTempMonth != arrYears[iFilePos, 1])
							{
								iFilePos ++;
							}

							if(iTempYear == arrYears[iFilePos,0] && iTempMonth == arrYears[iFilePos, 1])
							{
								//Get value
								arrValues[iFilePos,iOutFile] = arrData[iRowPos].ToString().Substring(7,22);
								iFilePos++;
								iRowPos++;
							}
						}
					}
					iOutFile ++;
				}
				StringBuilder sb = new StringBuilder();
				
				sb.Append("<TABLE>"); 
				sb.Append("<TR>");

				int iLen = 0;
				sb.Append("<TH>");
				sb.Append("Year");
				sb.Append("</TH>");
				sb.Append("<TH>");
				sb.Append("Month");
				sb.Append("</TH>");
				foreach(Object o in alSpec.ToArray())
				{
					o.GetType();
					if(alSpec[iLen] != null)
					{
						sb.Append("<TH>");
						sb.Append(alSpec[iLen].ToString());
						sb.Append(aOutputExt[j]);
						sb.Append("</TH>");
					}
					iLen++;
				}
				sb.Append("</TR>");

				for(int k=0; k<iYears; k++)
				{
					iLen = 0;
					sb.Append("<TR>");
					// Cells are written only where a value exists, so a row with gaps has fewer
					// cells than the header.
					if(arrYears[k, 1] > 0)
					{
						sb.Append("<TD>");
						sb.Append(arrYears[k, 0].ToString());
						sb.Append("</TD>");
						sb.Append("<TD>");
						sb.Append(arrYears[k, 1].ToString());
						sb.Append("</TD>");
					}
					foreach(Object o in alSpec.ToArray())
					{
						o.GetType();
						if(arrValues[k, iLen] != null)
						{
							sb.Append("<TD>");
							sb.Append(arrValues[k,iLen].ToString());
							sb.Append("</TD>");
						}
						iLen++;
					}
					sb.Append("</TR>");
				}
				sb.Append("</TABLE>");

				try
				{
					// Page names use the plain title, with no monthly or quarterly marker.
					StreamWriter sw = new StreamWriter(sOutPath + sFile + "_" + aOutputTitle[j] + ".html");
					sw.Write(string.Format(HTMLPAGE, sCSS, sb.ToString()));
					sw.Close();
				}
				catch(System.Exception)
				{
					//User does not have rights to write to directory
				}

			}
		}
	}
}
