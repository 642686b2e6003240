/*
 * Builds the text of a spec file in memory and saves it to disk. Each block method appends one
 * brace-delimited block to the single private StringBuilder. The order of calls is therefore the
 * order of blocks in the file, and nothing is ever removed or reset. Most blocks come in two
 * forms. One takes each option as its own argument and writes only the non-empty ones under fixed
 * keys. The other writes the entries of a dictionary plus an optional comment line. Header adds
 * comment lines and a blank line wherever it is called, and WriteToFile saves the accumulated text
 * under the spec name plus ".spc".
 */
using System;
using System.Text;
using System.IO;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	/// <summary>
	/// One instance collects one spec file. Because the builder is never cleared, reusing an
	/// instance for a second file carries the first file's blocks along with it.
	/// </summary>
	public class WriteSpec
	{
		/// <summary>
		/// This is the spec path without its extension. WriteToFile adds ".spc" to it, and Header
		/// prints it, cut after the last backslash unless the directory is requested. Being public,
		/// a change after construction alters both the saved path and the name in the header.
		/// </summary>
		public System.String sSpecName;
		/// <summary>
		/// Holds every appended block. It is read only when WriteToFile turns it into the file
		/// content.
		/// </summary>
		private System.Text.StringBuilder sb;
		
		/// <summary>
		/// The name is stored as given, with no check. The empty builder created here lets every
		/// block method append straight away.
		/// </summary>
		public WriteSpec(string pSpecName)
		{
			sSpecName = pSpecName;
			sb = new StringBuilder();
		}

		/// <summary>
		/// Writes an arima block on a single line unless a title is given. A non-empty model wins
		/// outright, and ar and ma are then ignored even if set. For example, model "", ar "0.5"
		/// and ma "" yield "arima{ ar= 0.5 } " and a newline. Model "(0 1 1)" yields "arima{ model=
		/// (0 1 1)} " and a newline. A null argument passes the empty checks, and Append adds
		/// nothing for null, so its key is written with no value.
		/// </summary>
		public void ARIMA(string pARIMAModel, string pARIMAAR, string pARIMAMA, string pARIMAtitle)
		{
			string lARIMAModel = pARIMAModel;
			string lARIMAAR = pARIMAAR;
			string lARIMAMA = pARIMAMA;
			string lARIMAtitle = pARIMAtitle;
			sb.Append("arima{ ");
			if (lARIMAModel != "")
			{	
				sb.Append("model= "); sb.Append(lARIMAModel); 
			}
			else
			{
				if (lARIMAAR != "")
				{
					// ar is followed by a single space, so when both are set they share one line
					// as separate items.
					sb.Append("ar= "); sb.Append(lARIMAAR); sb.Append(" ");
				}
				if (lARIMAMA != "")
				{
					sb.Append("ma= "); sb.Append(lARIMAMA); 
				}
			}
			// The title is written on its own line inside single quotes, so the closing brace also
			// starts a new line. Quotes inside the title are written unchanged.
			if (lARIMAtitle != "")
			{
				sb.Append("\n title= '");sb.Append(lARIMAtitle);sb.Append("'\n");
			}
			sb.Append("} "+"\n");
		}


        /// <summary>
        /// Writes an arima block from a dictionary. Each entry with a non-empty value becomes an
        /// indented "key = value" line, in the order the dictionary enumerates its entries. Entries
        /// with empty values are dropped. A null comm throws at Equals after the opening "arima{ "
        /// has already been appended, which leaves that fragment in the builder.
        /// </summary>
        public void ARIMA(SDictionary<string, string> args,string comm)
        {
            sb.Append("arima{ ");
            // A non-empty comm becomes its own tab-indented '#' line right after the opening
            // brace. This also moves the entries onto new lines.
            if (!comm.Equals(""))
            {
                sb.Append("\n\t#" + comm + "\n");
            }
            // With no entries the block still closes. An empty dictionary with comm "x" gives
            // "arima{ ", then a tab-indented "#x" line, then "}". With comm also empty, the block
            // is the single line "arima{ }".
            if (args.Count > 0)
            {
                // When there is no comment line, this newline is what puts the first entry below
                // the opening brace.
                if (comm.Equals(""))
                {
                    sb.Append("\n");
                }
                foreach (System.Collections.Generic.KeyValuePair<string, string> kvp in args)
                {
                    // Only values exactly equal to "" are skipped. A null value is not equal to ""
                    // and is written as "key = " with nothing after it.
                    if (kvp.Value != "")
                    {
                        sb.Append("    "+ kvp.Key + " = " + kvp.Value + "\n");
                    }
                }
                sb.Append("}\n");
            }
            else
            {
                sb.Append("}\n");
            }
        }


		/// <summary>
		/// The first five options each get an indented line. The opening has no newline, so the
		/// first of them shares the opening line, as in "automdl{     acceptdefault= no". print and
		/// savelog are appended without indentation on one line. savelog has no newline after it,
		/// so with savelog "amd" the block ends "savelog= amd} ". The body order differs from the
		/// parameter order: armalimit, the last parameter, is written second.
		/// </summary>
		public void Automdl(string pAutomdlAcceptdefault, string pAutomdlDiff, string pAutomdlLjungboxlimit, string pAutomdlMaxdiff, string pAutomdlMaxorder, string pPrint, string pSavelog, string pAutomdlArmalimit)
		{
			string lAutomdlAcceptdefault = pAutomdlAcceptdefault;
			string lAutomdlDiff = pAutomdlDiff;
			string lAutomdlLjungboxlimit = pAutomdlLjungboxlimit;
			string lAutomdlMaxdiff = pAutomdlMaxdiff;
			string lAutomdlMaxorder = pAutomdlMaxorder;
			string lPrint = pPrint;
			string lSavelog = pSavelog;
            string lAutomdlArmalimit = pAutomdlArmalimit;
			sb.Append("automdl{ ");
			if (lAutomdlAcceptdefault != "")
			{	
				sb.Append("    acceptdefault= ");sb.Append(lAutomdlAcceptdefault);sb.Append("\n"); 
			}
            if (lAutomdlArmalimit != "")
            {
                sb.Append("    armalimit= "); sb.Append(lAutomdlArmalimit); sb.Append("\n");
            }
            if (lAutomdlDiff != "")
			{	
				sb.Append("    diff= ");sb.Append(lAutomdlDiff);sb.Append("\n"); 
			}
			if (lAutomdlLjungboxlimit != "")
			{	
				sb.Append("    ljungboxlimit= "); sb.Append(lAutomdlLjungboxlimit); sb.Append("\n"); 
			}
			if (lAutomdlMaxdiff != "")
			{	
				sb.Append("    maxdiff= ");sb.Append(lAutomdlMaxdiff);sb.Append("\n"); 
			}
			if (lAutomdlMaxorder != "")
			{	
				sb.Append("    maxorder= ");sb.Append(lAutomdlMaxorder);sb.Append("\n"); 
			}
			if (lPrint != "")
			{	
				sb.Append("print= ");sb.Append(lPrint);sb.Append(" "); 
			}
			if (lSavelog != "")
			{	
				sb.Append("savelog= ");sb.Append(lSavelog); 
			}
			sb.Append("} "+"\n");
		}

        /// <summary>
        /// Same layout as the dictionary form of ARIMA, under the automdl name.
        /// </summary>
        public void Automdl(SDictionary<string, string> args,string comm)
        {
            sb.Append("automdl{ ");
            if (!comm.Equals(""))
            {
                sb.Append("\n\t#" + comm + "\n");
            }
            if (args.Count > 0)
            {
                if (comm.Equals(""))
                {
                    sb.Append("\n");
                }
                foreach (System.Collections.Generic.KeyValuePair<string, string> kvp in args)
                {
                    if (kvp.Value != "")
                    {
                        sb.Append("    "+ kvp.Key + " = " + kvp.Value + "\n");
                    }
                }
                sb.Append("}\n");
            }
            else
            {
                sb.Append("}\n");
            }
        }

		/// <summary>
		/// Everything shares the opening line. Each option except savelog is followed by a single
		/// space, so maxlag "24", print "all" and the rest empty give "check{maxlag= 24 print= all
		/// } " and a newline. Unlike the dictionary form, there is no space after the opening
		/// brace.
		/// </summary>
		public void Check(string pCheckMaxlag, string pCheckPrint, string pCheckSave, string pCheckSavelog)
		{
			string lCheckMaxlag = pCheckMaxlag;
			string lCheckPrint = pCheckPrint;
			string lCheckSave = pCheckSave;
			string lCheckSavelog = pCheckSavelog;
			sb.Append("check{");
			if (lCheckMaxlag != "")
			{
				sb.Append("maxlag= ");sb.Append(lCheckMaxlag); sb.Append(" "); 
			}
			if (lCheckPrint != "")
			{
				sb.Append("print= ");sb.Append(lCheckPrint);sb.Append(" "); 
			}
			if (lCheckSave != "")
			{
				sb.Append("save= ");sb.Append(lCheckSave);sb.Append(" "); 
			}
			if (lCheckSavelog != "")
			{
				sb.Append("savelog= ");sb.Append(lCheckSavelog); 
			}
			sb.Append("} "+"\n");
		}

        /// <summary>
        /// Follows the dictionary layout of ARIMA, with one addition. A value that begins with '#'
        /// is written as a commented-out line, with the '#' moved in front of the key.
        /// </summary>
        public void Check(SDictionary<string, string> args, string comm)
        {
            sb.Append("check{ ");
            if (!comm.Equals(""))
            {
                sb.Append("\n\t#" + comm + "\n");
            }
            if (args.Count > 0)
            {
                if (comm.Equals(""))
                {
                    sb.Append("\n");
                }
                foreach (System.Collections.Generic.KeyValuePair<string, string> kvp in args)
                {
                    // Key "maxlag" with value "#24" is written as "    #maxlag = 24". TrimStart
                    // drops every leading '#', so "##24" gives the same line. An empty value fails
                    // both branches and is skipped. A null value passes the empty test and throws
                    // at StartsWith.
                    if (kvp.Value != "" && !kvp.Value.StartsWith("#"))
                    {
                        sb.Append("    "+ kvp.Key + " = " + kvp.Value + "\n");
                    }
                    else if (kvp.Value.StartsWith("#"))
                    {
                        sb.Append("    #" + kvp.Key + " = " + kvp.Value.TrimStart('#') + "\n");
                    }
                }
                sb.Append("}\n");
            }
            else
            {
                sb.Append("}\n");
            }

        }

		/// <summary>
		/// Writes each option on its own indented line, after a newline that follows the opening
		/// brace. The title goes inside double quotes and the name inside single quotes. Options
		/// are written title, name, modelspan, decimals, spectrumstart, then print, save and
		/// savelog, which is not the parameter order.
		/// </summary>
		public void Composite(string pTitle, string pSavelog, string pCompositeDecimals, string pCompositeModelspan, string pCompositeName, string pPrint, string pSave, string pCompositeSpectrumstart)
		{
			string lCompositeDecimals = pCompositeDecimals;
			string lCompositeModelspan = pCompositeModelspan;
			string lCompositeName = pCompositeName;
			string lPrint = pPrint;
			string lSave = pSave;
			string lSavelog = pSavelog;
			string lCompositeSpectrumstart = pCompositeSpectrumstart;
			string lTitle = pTitle;
			// Every single and double quote is removed from the name before it is wrapped in
			// single quotes, so "it's" is written as 'its'. The title gets no such treatment. A
			// null name throws here, before the block is opened.
			lCompositeName = lCompositeName.Replace("\'", "").Replace("\"", "");
			sb.Append("composite{");
			sb.Append("\n");
			if (lTitle != "")
			{
				sb.Append("    title= \"");sb.Append(lTitle);sb.Append("\"\n"); 
			}
			if (lCompositeName != "")
			{
				sb.Append("    name= '");sb.Append(lCompositeName);sb.Append("'\n"); 
			}
			if (lCompositeModelspan != "")
			{
				sb.Append("    modelspan= ");sb.Append(lCompositeModelspan);sb.Append("\n"); 
			}
			if (lCompositeDecimals != "")
			{
				sb.Append("    decimals= ");sb.Append(lCompositeDecimals);sb.Append("\n"); 
			}
			if (lCompositeSpectrumstart != "")
			{
				sb.Append("    spectrumstart= ");sb.Append(lCompositeSpectrumstart);sb.Append("\n"); 
			}
			if (lPrint != "")
			{
				sb.Append("    print= ");sb.Append(lPrint);sb.Append("\n"); 
			}
			if (lSave != "")
			{
				sb.Append("    save= ");sb.Append(lSave);sb.Append("\n"); 
			}
			if (lSavelog != "")
			{
				sb.Append("    savelog= ");sb.Append(lSavelog);sb.Append("\n"); 
			}
			sb.Append("} \n");
				
		}

        /// <summary>
        /// Same layout as the dictionary form of ARIMA, under the composite name.
        /// </summary>
        public void Composite(SDictionary<string, string> args, string comm)
        {
            sb.Append("composite{ ");
            if (!comm.Equals(""))
            {
                sb.Append("\n\t#" + comm + "\n");
            }
            if (args.Count > 0)
            {
                if (comm.Equals(""))
                {
                    sb.Append("\n");
                }
                foreach (System.Collections.Generic.KeyValuePair<string, string> kvp in args)
                {
                    if (kvp.Value != "")
                    {
                        sb.Append("    "+ kvp.Key + " = " + kvp.Value + "\n");
                    }
                }
                sb.Append("}\n");
            }
            else
            {
                sb.Append("}\n");
            }
        }

		/// <summary>
		/// Opens with the block name and a newline, then writes one indented line per non-empty
		/// option. exact, maxiter, outofsample and tol come ahead of print, save and savelog,
		/// whatever the parameter order.
		/// </summary>
		public void Estimate(string pPrint, string pSavelog, string pEstimateExact, string pEstimateMaxiter, string pEstimateOutofsample, string pSave, string pEstimateTol)
		{
			string lPrint = pPrint;
			string lSavelog = pSavelog;
			string lEstimateExact = pEstimateExact;
			string lEstimateMaxiter = pEstimateMaxiter;
			string lEstimateOutofsample = pEstimateOutofsample;
			string lSave = pSave;
			string lEstimateTol = pEstimateTol;
			sb.Append("estimate{");
			sb.Append("\n");
			if (lEstimateExact != "")
			{
				sb.Append("    exact= ");sb.Append(lEstimateExact);sb.Append("\n"); 
			}
			if (lEstimateMaxiter != "")
			{
				sb.Append("    maxiter= ");sb.Append(lEstimateMaxiter);sb.Append("\n"); 
			}
			if (lEstimateOutofsample != "")
			{
				sb.Append("    outofsample= ");sb.Append(lEstimateOutofsample);sb.Append("\n"); 
			}
			if (lEstimateTol != "")
			{
				sb.Append("    tol= ");sb.Append(lEstimateTol);sb.Append("\n"); 
			}
			if (lPrint != "")
			{
				sb.Append("    print= ");sb.Append(lPrint);sb.Append("\n"); 
			}
			if (lSave != "")
			{
				sb.Append("    save= ");sb.Append(lSave);sb.Append("\n"); 
			}
			if (lSavelog != "")
			{
				sb.Append("    savelog= ");sb.Append(lSavelog);sb.Append("\n"); 
			}
			sb.Append("} \n");
		}

        /// <summary>
        /// Same layout as the dictionary form of ARIMA, under the estimate name.
        /// </summary>
        public void Estimate(SDictionary<string, string> args, string comm)
        {
            sb.Append("estimate{ ");
            if (!comm.Equals(""))
            {
                sb.Append("\n\t#" + comm + "\n");
            }
            if (args.Count > 0)
            {
                if (comm.Equals(""))
                {
                    sb.Append("\n");
                }
                foreach (System.Collections.Generic.KeyValuePair<string, string> kvp in args)
                {
                    if (kvp.Value != "")
                    {
                        sb.Append("    "+ kvp.Key + " = " + kvp.Value + "\n");
                    }
                }
                sb.Append("}"+"\n");
            }
            else
            {
                sb.Append("}\n");
            }
        }

		/// <summary>
		/// The lamda argument is written under the engine's key "lambda".
		/// </summary>
		public void Force(string pForceLamda, string pForceMode, string pPrint, string pForceRho, string pForceRound, string pSave, string pForceStart, string pForceTarget, string pForceType)
		{
			// Options are written in a fixed order, lambda through type, with print and save last.
			// Every written line is indented and ends in a newline, so an all-empty call still
			// gives the two-line block "force{ " and "} ".
			string lForceLamda = pForceLamda;
			string lForceMode = pForceMode;
			string lPrint = pPrint;
			string lForceRho = pForceRho;
			string lForceRound = pForceRound;
			string lSave = pSave;
			string lForceStart = pForceStart;
			string lForceTarget = pForceTarget;
			string lForceType = pForceType;
			sb.Append("force{ \n");
			if (lForceLamda != "")
			{
				sb.Append("    lambda= ");sb.Append(lForceLamda);sb.Append("\n"); 
			}
			if (lForceMode != "")
			{
				sb.Append("    mode= ");sb.Append(lForceMode);sb.Append("\n"); 
			}
			if (lForceRho != "")
			{
				sb.Append("    rho= ");sb.Append(lForceRho);sb.Append("\n"); 
			}
			if (lForceRound != "")
			{
				sb.Append("    round= ");sb.Append(lForceRound);sb.Append("\n"); 
			}
			if (lForceStart != "")
			{
				sb.Append("    start= ");sb.Append(lForceStart);sb.Append("\n"); 
			}
			if (lForceTarget != "")
			{
				sb.Append("    target= ");sb.Append(lForceTarget);sb.Append("\n"); 
			}
			if (lForceType != "")
			{
				sb.Append("    type= ");sb.Append(lForceType);sb.Append("\n"); 
			}
			if (lPrint != "")
			{
				sb.Append("    print= ");sb.Append(lPrint);sb.Append("\n"); 
			}
			if (lSave != "")
			{
				sb.Append("    save= ");sb.Append(lSave);sb.Append("\n"); 
			}
			sb.Append("} \n");
		}

		/// <summary>
		/// Unlike the other positional forms, maxback and maxlead are numbers. They are appended
		/// with the current culture's number formatting, so a culture with a comma decimal mark
		/// writes 1,5 rather than 1.5.
		/// </summary>
		public void Forecast(string pForecastExclude, double pForecastMaxback, double pForecastMaxlead, string pPrint, string pForecastProbability, string pSave)
		{
			sb.Append("forecast{ \n");
			if (pForecastExclude != "")
			{
				sb.Append("    exclude= ");
				sb.Append(pForecastExclude);
				sb.Append("\n");
			}
			// maxback is written only when positive, but maxlead is written for any value of zero
			// or more. maxback 0 and maxlead 0 write only "maxlead= 0", and a negative maxlead is
			// left out. NaN fails both comparisons, so neither is written then.
			if (pForecastMaxback > 0)
			{
				sb.Append("    maxback= ");
				sb.Append(pForecastMaxback);
				sb.Append("\n");
			}
			if (pForecastMaxlead >= 0)
			{
				sb.Append("    maxlead= ");
				sb.Append(pForecastMaxlead);
				sb.Append("\n");
			}
			if (pForecastProbability != "")
			{
				sb.Append("    probability= ");
				sb.Append(pForecastProbability);
				sb.Append("\n");
			}
			if (pPrint != "")
			{
				sb.Append("    print= ");
				sb.Append(pPrint);
				sb.Append("\n");
			}
			if (pSave != "")
			{
				sb.Append("    save= ");
				sb.Append(pSave);
				sb.Append("\n");
			}
			sb.Append("} \n");
		}


        /// <summary>
        /// Same rules as the dictionary form of Check. Values starting with '#' become
        /// commented-out lines with every leading '#' removed, and empty values are skipped.
        /// </summary>
        public void Forecast(SDictionary<string, string> args, string comm)
        {
            sb.Append("forecast{ ");
            if (!comm.Equals(""))
            {
                sb.Append("\n\t#" + comm + "\n");
            }
            if (args.Count > 0)
            {
                if (comm.Equals(""))
                {
                    sb.Append("\n");
                }
                foreach (System.Collections.Generic.KeyValuePair<string, string> kvp in args)
                {
                    if (kvp.Value != "" && !kvp.Value.StartsWith("#"))
                    {
                        sb.Append("    "+ kvp.Key + " = " + kvp.Value + "\n");
                    }
                    else if (kvp.Value.StartsWith("#"))
                    {
                        sb.Append("    #" + kvp.Key + " = " + kvp.Value.TrimStart('#') + "\n");
                    }
                }
                sb.Append("}\n");
            }
            else
            {
                sb.Append("}\n");
            }
        }


		/// <summary>
		/// Writes the comment lines that head the spec and ends them with a blank line. With
		/// printDir false, only the part after the last backslash is used. When there is no
		/// backslash, LastIndexOf gives -1 and Substring(0) keeps the whole name. A null tool name,
		/// version, build or comment throws.
		/// </summary>
		public void Header(string pX12X13, string pVersionNumber, 
			string pBuildNumber, string pHeaderComment, bool printDir)
		{
			string lFileName = sSpecName;
			if (!printDir)
			{
				lFileName = lFileName.Substring(lFileName.LastIndexOf("\\")+1);
			}
			string lVersionNumber = pVersionNumber.Replace("\r","").Trim();
			string lBuildNumber = pBuildNumber.Replace("\r","").Trim();
			string lHeaderComment = pHeaderComment.Replace("\r","").Trim();
			String t = "#" + lFileName + ".spc was created on " + DateTime.Now.ToString() + "\n";
			// A first line longer than 130 characters, its newline included, is split. The name
			// and the time stamp then each get a comment line of their own. The time comes from
			// the local clock in the current culture's format.
			if (t.Length > 130)
			{
				sb.Append("#");
				sb.Append(lFileName);
				sb.Append(".spc\n");
				sb.Append("#was created on ");
				sb.Append(DateTime.Now);
				sb.Append("\n");
			}
			else
			{
				sb.Append(t);
			}

			// The tool line is written only when the tool name is not blank, and version and build
			// are added only when given. Tool "T", version "1.1" and build "" give "#Created using
			// T version 1.1". An empty version with build "19" gives "#Created using T " followed
			// by " build 19".
			if (pX12X13.Trim() != "")
			{
				sb.Append("#Created using "); sb.Append(pX12X13.Trim());
				sb.Append(" ");
				if (lVersionNumber != "")
				{
					sb.Append("version "); sb.Append(lVersionNumber);
				}
				if (lBuildNumber != "")
				{
					sb.Append(" build "); sb.Append(lBuildNumber);
				}
				sb.Append("\n");
			}
			// Only carriage returns were removed from the comment. Any line feed in it stays, so
			// text after that line feed starts a line without the '#'.
			if (lHeaderComment != "")
			{
				sb.Append("#");sb.Append(lHeaderComment);sb.Append("\n");
			}
			sb.Append("\n");
		}

		/// <summary>
		/// Writes one indented line per non-empty option, in alphabetical key order with print,
		/// save and savelog last. This is not the parameter order: endtable is written before
		/// estimates.
		/// </summary>
		public void History(string pHistoryEstimates,
			string pHistoryEndtable,
			string pHistoryFixmdl,
			string pHistoryFixreg,
			string pHistoryFstep,
			string pPrint,
			string pHistorySadjlags,
			string pSave,
			string pSavelog,
			string pHistoryStart,
			string pHistoryTarget,
			string pHistoryTrendlags)
		{
			string lHistoryEstimates = pHistoryEstimates;
			string lHistoryEndtable = pHistoryEndtable;
			string lHistoryFixmdl = pHistoryFixmdl;
			string lHistoryFixreg = pHistoryFixreg;
			string lHistoryFstep = pHistoryFstep;
			string lPrint = pPrint;
			string lHistorySadjlags = pHistorySadjlags;
			string lSave = pSave;
			string lSavelog = pSavelog;
			string lHistoryStart = pHistoryStart;
			string lHistoryTarget = pHistoryTarget;
			string lHistoryTrendlags = pHistoryTrendlags;
			sb.Append("history{ \n");
			if (lHistoryEndtable != "")
			{
				sb.Append("    endtable= ");sb.Append(lHistoryEndtable);sb.Append("\n"); 
			}
			if (lHistoryEstimates != "")
			{
				sb.Append("    estimates= ");sb.Append(lHistoryEstimates);sb.Append("\n"); 
			}
			if (lHistoryFixmdl != "")
			{
				sb.Append("    fixmdl= ");sb.Append(lHistoryFixmdl);sb.Append("\n"); 
			}
			if (lHistoryFixreg != "")
			{
				sb.Append("    fixreg= ");sb.Append(lHistoryFixreg);sb.Append("\n"); 
			}
			if (lHistoryFstep != "")
			{
				sb.Append("    fstep= ");sb.Append(lHistoryFstep);sb.Append("\n"); 		
			}
			if (lHistorySadjlags != "")
			{
				sb.Append("    sadjlags= ");sb.Append(lHistorySadjlags);sb.Append("\n"); 
			}
			if (lHistoryStart != "")
			{
				sb.Append("    start= ");sb.Append(lHistoryStart);sb.Append("\n"); 
			}
			if (lHistoryTarget != "")
			{
				sb.Append("    target= ");sb.Append(lHistoryTarget);sb.Append("\n"); 
			}
			if (lHistoryTrendlags != "")
			{
				sb.Append("    trendlags= ");sb.Append(lHistoryTrendlags);sb.Append("\n"); 
			}
			if (lPrint != "")
			{
				sb.Append("    print= ");sb.Append(lPrint);sb.Append("\n");
			}
			if (lSave != "")
			{
				sb.Append("    save= ");sb.Append(lSave);sb.Append("\n");
			}
			if (lSavelog != "")
			{
				sb.Append("    savelog= ");sb.Append(lSavelog);sb.Append("\n"); 
			}
			sb.Append("} \n");
		}

        /// <summary>
        /// Same layout as the dictionary form of ARIMA, under the history name.
        /// </summary>
        public void History(SDictionary<string, string> args, string comm)
        {
            sb.Append("history{ ");
            if (!comm.Equals(""))
            {
                sb.Append("\n\t#" + comm + "\n");
            }
            if (args.Count > 0)
            {
                if (comm.Equals(""))
                {
                    sb.Append("\n");
                }
                foreach (System.Collections.Generic.KeyValuePair<string, string> kvp in args)
                {
                    if (kvp.Value != "")
                    {
                        sb.Append("    "+ kvp.Key + " = " + kvp.Value + "\n");
                    }
                }
                sb.Append("}\n");
            }
            else
            {
                sb.Append("}\n");
            }
        }

		/// <summary>
		/// Writes diff, maxlag and sdiff, then print and save, each on an indented line. An
		/// all-empty call still writes the opening and closing lines.
		/// </summary>
		public void Identify(string pIdentifyDiff, string pIdentifyMaxlag, 
			string pPrint, string pSave, string pIdentifySdiff)
		{
			string lIdentifyDiff = pIdentifyDiff;
			string lIdentifyMaxlag = pIdentifyMaxlag;
			string lPrint = pPrint;
			string lSave = pSave;
			string lIdentifySdiff = pIdentifySdiff;
			sb.Append("identify{ \n");
			if (lIdentifyDiff != "")
			{
				sb.Append("    diff= ");sb.Append(lIdentifyDiff);sb.Append("\n"); 
			}
			if (lIdentifyMaxlag != "")
			{
				sb.Append("    maxlag= ");sb.Append(lIdentifyMaxlag);sb.Append("\n"); 
			}
			if (lIdentifySdiff != "")
			{
				sb.Append("    sdiff= ");sb.Append(lIdentifySdiff);sb.Append("\n"); 
			}
			if (lPrint != "")
			{
				sb.Append("    print= ");sb.Append(lPrint);sb.Append("\n"); 
			}
			if (lSave != "")
			{
				sb.Append("    save= ");sb.Append(lSave);sb.Append("\n"); 
			}
			sb.Append("} \n");				
		}

        /// <summary>
        /// Same layout as the dictionary form of ARIMA, under the identify name.
        /// </summary>
        public void Identify(SDictionary<string, string> args, string comm)
        {
            sb.Append("identify{ ");
            if (!comm.Equals(""))
            {
                sb.Append("\n\t#" + comm + "\n");
            }
            if (args.Count > 0)
            {
                if (comm.Equals(""))
                {
                    sb.Append("\n");
                }
                foreach (System.Collections.Generic.KeyValuePair<string, string> kvp in args)
                {
                    if (kvp.Value != "")
                    {
                        sb.Append("    "+ kvp.Key + " = " + kvp.Value + "\n");
                    }
                }
                sb.Append("}\n");
            }
            else
            {
                sb.Append("}\n");
            }
        }

		/// <summary>
		/// Writes a metadata block with parallel keys and values lists, or nothing at all when no
		/// slot has both a key and a value. Exactly twenty slots are read from each array. An array
		/// shorter than twenty throws IndexOutOfRangeException, and entries past the twentieth are
		/// ignored.
		/// </summary>
		public void Metadata(string[] pKey, string[] pValue)
		{
			string[] lKey = pKey;
			string[] lValue = pValue;
			string keys = "";
			string values = "";
			// Keys and values are collected together, so a slot is written only when both its key
			// and its value are given, and the keys and values stay paired by position.
			for (int i = 0; i < 20; i++)
			{
				// A slot counts only when its value and its key are each neither empty nor null. A
				// null passes the empty comparison but fails the null test, so nulls are skipped
				// without throwing.
				if (lValue[i] != "" && lValue[i] != null && lKey[i] != "" && lKey[i] != null)
				{
					// Each item is single-quoted on its own line, and quotes inside it are left
					// unchanged. The space written after each newline makes every following line,
					// the closing parenthesis line included, start with one extra space.
					values = values + "               '" + lValue[i] + "'\n ";
					keys = keys + "               '" + lKey[i] + "'\n ";
				}
			}
			// The values list decides whether the block exists at all. Because slots are taken
			// only as complete pairs, this is the same as testing the keys list.
			if (values != "")
			{
				sb.Append("metadata{ \n");
				sb.Append("    keys = ( \n");
				sb.Append(keys);
				sb.Append("    ) \n");
				sb.Append("    values = ( \n");
				sb.Append(values);
				sb.Append("    ) \n } \n");
			}
		}

		/// <summary>
		/// Each argument, the method name included, is written only when given.
		/// </summary>
		public void Outlier(string pOutlierTypes, string pOutlierSpan,
			string pOutlierLSRun, string pOutlierCritical,
			string pOutlierMethod, string pOutlierPrint,
			string pOutlierSave, string pOutlierTcrate)
		{
			string lOutlierTypes = pOutlierTypes;
			string lOutlierSpan = pOutlierSpan;
			string lOutlierLSRun = pOutlierLSRun;
			string lOutlierCritical = pOutlierCritical;
			string lOutlierMethod = pOutlierMethod;
			string lOutlierPrint = pOutlierPrint;
			string lOutlierSave = pOutlierSave;
			string lOutlierTcrate = pOutlierTcrate;
			// Options are written types, critical, span, lsrun, method, tcrate, then print and
			// save, each on its own indented line. This is not the parameter order.
			sb.Append("outlier{ \n");
			if (lOutlierTypes != "")
			{
				sb.Append("    types= ");sb.Append(lOutlierTypes);sb.Append("\n"); 
			}
			if (lOutlierCritical != "")
			{
				sb.Append("    critical= ");sb.Append(lOutlierCritical);sb.Append("\n"); 
			}
			if (lOutlierSpan != "")
			{
				sb.Append("    span= ");sb.Append(lOutlierSpan);sb.Append("\n"); 
			}
			if (lOutlierLSRun != "")
			{
				sb.Append("    lsrun= ");sb.Append(lOutlierLSRun);sb.Append("\n"); 
			}
			if (lOutlierMethod != "")
			{
				sb.Append("    method= ");sb.Append(lOutlierMethod);sb.Append("\n"); 
			}
			if (lOutlierTcrate != "")
			{
				sb.Append("    tcrate= ");sb.Append(lOutlierTcrate);sb.Append("\n"); 
			}
			if (lOutlierPrint != "")
			{
				sb.Append("    print= ");sb.Append(lOutlierPrint);sb.Append("\n"); 
			}
			if (lOutlierSave != "")
			{
				sb.Append("    save= ");sb.Append(lOutlierSave);sb.Append("\n"); 
			}		
			sb.Append("} \n");
		}

        /// <summary>
        /// Same layout as the dictionary form of ARIMA, under the outlier name.
        /// </summary>
        public void Outlier(SDictionary<string, string> args, string comm)
        {
            sb.Append("outlier{ ");
            if (!comm.Equals(""))
            {
                sb.Append("\n\t#" + comm + "\n");
            }
            if (args.Count > 0)
            {
                if (comm.Equals(""))
                {
                    sb.Append("\n");
                }
                foreach (System.Collections.Generic.KeyValuePair<string, string> kvp in args)
                {
                    if (kvp.Value != "")
                    {
                        sb.Append("    "+ kvp.Key + " = " + kvp.Value + "\n");
                    }
                }
                sb.Append("}\n");
            }
            else
            {
                sb.Append("}\n");
            }
        }

		/// <summary>
		/// Unlike the other blocks, each option's newline is written before it rather than after.
		/// The last value is therefore followed directly by "} " on its line: bcstlim "20" alone
		/// gives "Pickmdl{", then "    bcstlim= 20} ". With no options the block is the single line
		/// "Pickmdl{} ". The file value is wrapped in single quotes without removing any quotes it
		/// already has.
		/// </summary>
		public void Pickmdl(string pPickmdlBcstlim, string pPickmdlFcstlim,
			string pPickmdlFile, string pPickmdlIdentify, string pPickmdlMethod,
			string pPickmdlMode, string pPickmdlOutofsample, string pPickmdlOverdiff, 
			string pPickmdlPrint, string pPickmdlQlim, string pPickmdlSavelog)
		{
			string lPickmdlBcstlim = pPickmdlBcstlim;
			string lPickmdlFcstlim = pPickmdlFcstlim;
			string lPickmdlFile = pPickmdlFile; 
			string lPickmdlIdentify = pPickmdlIdentify;
			string lPickmdlMethod = pPickmdlMethod;
			string lPickmdlMode = pPickmdlMode;
			string lPickmdlOutofsample = pPickmdlOutofsample;
			string lPickmdlOverdiff = pPickmdlOverdiff;
			string lPickmdlPrint = pPickmdlPrint;
			string lPickmdlQlim = pPickmdlQlim;
			string lPickmdlSavelog = pPickmdlSavelog;

			sb.Append("Pickmdl{");
			if (lPickmdlBcstlim != "")
			{
				sb.Append("\n");
				sb.Append("    bcstlim= ");
				sb.Append(lPickmdlBcstlim);
			}
			if (lPickmdlFcstlim != "")
			{
				sb.Append("\n");
				sb.Append("    fcstlim= ");
				sb.Append(lPickmdlFcstlim);
			}
			if (lPickmdlFile != "")
			{
				sb.Append("\n");
				sb.Append("    file= \'");
				sb.Append(lPickmdlFile);
				sb.Append("\'");
			}
			if (lPickmdlIdentify != "")
			{
				sb.Append("\n");
				sb.Append("    identify= ");
				sb.Append(lPickmdlIdentify);
			}
			if (lPickmdlMethod != "")
			{
				sb.Append("\n");
				sb.Append("    method= ");
				sb.Append(lPickmdlMethod);
			}
			if (lPickmdlMode != "")
			{
				sb.Append("\n");
				sb.Append("    mode= ");
				sb.Append(lPickmdlMode);
			}
			if (lPickmdlOutofsample != "")
			{
				sb.Append("\n");
				sb.Append("    outofsample= ");
				sb.Append(lPickmdlOutofsample);
			}
			if (lPickmdlOverdiff != "")
			{
				sb.Append("\n");
				sb.Append("    overdiff= ");
				sb.Append(lPickmdlOverdiff);
			}
			if (lPickmdlPrint != "")
			{
				sb.Append("\n");
				sb.Append("    print= ");
				sb.Append(lPickmdlPrint);
			}
			if (lPickmdlQlim != "")
			{
				sb.Append("\n");
				sb.Append("    qlim= ");
				sb.Append(lPickmdlQlim);
			}
			if (lPickmdlSavelog != "")
			{
				sb.Append("\n");
				sb.Append("    savelog= ");
				sb.Append(lPickmdlSavelog);
			}
			sb.Append("} \n");
		}

		/// <summary>
		/// Writes variables inside parentheses, so "td seasonal" becomes "variables= (td
		/// seasonal)". The other options get one indented line each. The AIC flag decides how
		/// aictest and savelog share a line, as traced in the two branches below.
		/// </summary>
		public void Regression(string pRegVariables,
			string pRegAICtest,
			bool pRegAICcomment,
			string pRegAicdiff,
			string pRegData,
			string pRegFile,
			string pRegFormat,
			string pPrint,
			string pSave,
			string pSavelog,
			string pRegStart,
			string pRegUser,
			string pRegUsertype)
		{
			string lRegVariables = pRegVariables;
			string lRegAICtest = pRegAICtest;
			bool lRegAICcomment = pRegAICcomment;
			string lRegAicdiff = pRegAicdiff;
			string lRegData = pRegData;
			string lRegFile = pRegFile;
			string lRegFormat = pRegFormat;
			string lPrint = pPrint;
			string lSave = pSave;
			string lSavelog = pSavelog;
			string lRegStart = pRegStart;
			string lRegUser = pRegUser;
			string lRegUsertype = pRegUsertype;
			sb.Append("regression{ \n");

			if (lRegVariables != "")
			{
				sb.Append("    variables= (");sb.Append(lRegVariables);sb.Append(")\n"); 
			}
			// With the flag off, aictest and savelog share one line, and savelog is written only
			// next to a non-empty aictest. aictest "td" with savelog "" gives "    aictest= td".
			// aictest "" with any savelog writes nothing.
			if (!lRegAICcomment)
			{
				if (lRegAICtest != "")
				{
					sb.Append("    aictest= ");sb.Append(lRegAICtest);
                    if (lSavelog != "")
                    {
                        sb.Append("    savelog= "); sb.Append(lSavelog);
                    }
                    sb.Append("\n");
				}
			} 
			else
			{
				// With the flag on, aictest is written commented out, and savelog is written
				// whenever given, on the same line. aictest "td" with savelog "a" gives "
				// #aictest= td    savelog= a". The newline is appended even when both are empty,
				// which leaves a blank line in the block.
				if (lRegAICtest != "")
				{
					sb.Append("    #aictest= ");sb.Append(lRegAICtest);
                }
                if (lSavelog != "")
                {
                    sb.Append("    savelog= "); sb.Append(lSavelog);
                }
                
                sb.Append("\n");


			}
			if (lRegAicdiff != "")
			{
				sb.Append("    aicdiff= ");sb.Append(lRegAicdiff);sb.Append("\n"); 
			}
			if (lRegData != "")
			{
				sb.Append("    data= ");sb.Append(lRegData);sb.Append("\n"); 
			}
			if (lRegFile != "")
			{
				sb.Append("    file= \'");sb.Append(lRegFile);sb.Append("\'\n"); 
			}
			if (lRegFormat != "")
			{
				sb.Append("    format= ");sb.Append(lRegFormat);sb.Append("\n"); 
			}
			if (lRegStart != "")
			{
				sb.Append("    start= ");sb.Append(lRegStart);sb.Append("\n"); 
			}
			if (lRegUser != "")
			{
				sb.Append("    user= ");sb.Append(lRegUser);sb.Append("\n"); 
			}
			if (lRegUsertype != "")
			{
				sb.Append("    usertype= ");sb.Append(lRegUsertype);sb.Append("\n"); 
			}
			if (lPrint != "")
			{
				sb.Append("    print= ");sb.Append(lPrint);sb.Append("\n"); 
			}
			if (lSave != "")
			{
				sb.Append("    save= ");sb.Append(lSave);sb.Append("\n");
			}
			sb.Append("} \n");
		}


        /// <summary>
        /// Like the dictionary form of Check, a value that starts with '#' becomes a commented-out
        /// line. A null value passes the empty test and throws at StartsWith.
        /// </summary>
        public void Regression(SDictionary<string, string> args, string comm)
        {
            sb.Append("regression{ ");
            if (!comm.Equals(""))
            {
                sb.Append("\n\t#" + comm + "\n");
            }
            if (args.Count > 0)
            {
                if (comm.Equals(""))
                {
                    sb.Append("\n");
                }
                foreach (System.Collections.Generic.KeyValuePair<string, string> kvp in args)
                {
                    if (kvp.Value != "")
                    {
                        if (kvp.Value.StartsWith("#"))
                        {
                            // Substring(1) removes just one '#', unlike the TrimStart used by
                            // Check, Forecast and Series. A value of "##x" gives "    #key = #x".
                            sb.Append("    #" + kvp.Key + " = " + kvp.Value.Substring(1) + "\n");
                        }
                        else
                        {
                            sb.Append("    "+ kvp.Key + " = " + kvp.Value + "\n");
                        }
                        
                    }
                }
                sb.Append("}\n");
            }
            else
            {
                sb.Append("}\n");
            }
        }

		/// <summary>
		/// Writes one indented line per non-empty option, with the seats options first and print,
		/// save and savelog last.
		/// </summary>
		public void Seats(string pSeatsAppendfcst,
			string pSeatsHpcycle,
			string pSeatsOut,
			string pPrint,
			string pSave,
			string pSeatsQmax,
			string psavelog,
			string pSeatsSignifsc,
			string pSeatsStatseas)
		{
			string lSeatsAppendfcst = pSeatsAppendfcst;
			string lSeatsHpcycle = pSeatsHpcycle;
			string lSeatsOut = pSeatsOut;
			string lPrint = pPrint;
			string lSave = pSave;
			string lSeatsQmax = pSeatsQmax;
			string lSavelog = psavelog ;
			string lSeatsSignifsc = pSeatsSignifsc;
			string lSeatsStatseas = pSeatsStatseas;
			sb.Append("seats{ \n");
			if (lSeatsAppendfcst != "")
			{
				sb.Append("    appendfcst= ");sb.Append(lSeatsAppendfcst);sb.Append("\n"); 
			}
			if (lSeatsHpcycle != "")
			{
				sb.Append("    hpcycle= ");sb.Append(lSeatsHpcycle);sb.Append("\n"); 
			}
			if (lSeatsOut != "")
			{
				sb.Append("    out= ");sb.Append(lSeatsOut);sb.Append("\n"); 
			}
			if (lSeatsQmax != "")
			{
				sb.Append("    qmax= ");sb.Append(lSeatsQmax);sb.Append("\n"); 
			}
			if (lSeatsSignifsc != "")
			{
				sb.Append("    signifsc= ");sb.Append(lSeatsSignifsc);sb.Append("\n"); 
			}
			if (lSeatsStatseas != "")
			{
				sb.Append("    statseas= ");sb.Append(lSeatsStatseas);sb.Append("\n"); 
			}
			if (lPrint != "")
			{
				sb.Append("    print= ");sb.Append(lPrint);sb.Append("\n"); 
			}
			if (lSave != "")
			{
				sb.Append("    save= ");sb.Append(lSave);sb.Append("\n");
			}
			if (lSavelog != "")
			{
				sb.Append("    savelog= ");sb.Append(lSavelog);sb.Append("\n"); 
			}
			sb.Append("} \n");
		}

		/// <summary>
		/// Same layout as the dictionary form of ARIMA, under the seats name.
		/// </summary>
		public void Seats(SDictionary<string, string> args, string comm)
		{
			sb.Append("seats{ ");
			if (!comm.Equals(""))
			{
				sb.Append("\n\t#" + comm + "\n");
			}
			if (args.Count > 0)
            {
                if (comm.Equals(""))
                {
                    sb.Append("\n");
                }
                foreach (System.Collections.Generic.KeyValuePair<string, string> kvp in args)
                {
                    if(kvp.Value != "")
                    {
                        sb.Append("    "+ kvp.Key + " = " + kvp.Value + "\n");
                    }
                }
                sb.Append("}\n");
			}
			else
			{
			   sb.Append("}\n");
			}
		}



		/// <summary>
		/// Writes each non-empty option on an indented line, in the body's order rather than the
		/// parameter order. The title goes inside double quotes as given. The file value is wrapped
		/// in single quotes unaltered.
		/// </summary>
		public void Series(string pSeriesComptype, 
			string pSeriesCompwt,
			string pSeriesTitle, 
			string pSeriesData, 
			string pSeriesFile, string pSeriesFormat, 
			string pSeriesName,
			string pSeriesStart, 
			string pSeriesPeriod, 
			string pSeriesSpan, 
			string pSeriesModelspan, 
			string pSeriesDecimals, 
			string pSeriesPrecision, 
			string pSeriesSpectrumstart, 
			string pPrint, string pSave, string pSavelog)
		{
			string lSeriesComptype = pSeriesComptype;
			string lSeriesCompwt = pSeriesCompwt;
			string lSeriesData = pSeriesData;
			string lSeriesDecimals = pSeriesDecimals;
			string lSeriesFile = pSeriesFile;
			string lSeriesFormat = pSeriesFormat;
			string lSeriesModelspan = pSeriesModelspan;
			string lSeriesName = pSeriesName;
			// All single and double quotes are removed from the name before it is wrapped in
			// single quotes when written. A null name throws here, before the block is opened.
			lSeriesName = lSeriesName.Replace("\'", "").Replace("\"", "");
			string lSeriesPeriod = pSeriesPeriod;
			string lSeriesPrecision = pSeriesPrecision;
			string lPrint = pPrint;
			string lSave = pSave;
			string lSavelog = pSavelog;
			string lSeriesSpan = pSeriesSpan;
			string lSeriesSpectrumstart = pSeriesSpectrumstart;
			string lSeriesStart = pSeriesStart;
			string lSeriesTitle = pSeriesTitle;
			sb.Append("series{ \n");
			if (lSeriesComptype != "")
			{
				sb.Append("    comptype= ");sb.Append(lSeriesComptype);sb.Append("\n"); 
			}
			if (lSeriesCompwt != "")
			{
				sb.Append("    compwt= ");sb.Append(lSeriesCompwt);sb.Append("\n"); 
			}
			if (lSeriesTitle != "")
			{
				sb.Append("    title= \"");sb.Append(lSeriesTitle);sb.Append("\"\n"); 
			}
			if (lSeriesData != "")
			{
				sb.Append("    data= ");sb.Append(lSeriesData);sb.Append("\n"); 
			}
			if (lSeriesFile != "")
			{
				sb.Append("    file= \'");sb.Append(lSeriesFile);sb.Append("\'\n"); 
			}
			if (lSeriesFormat != "")
			{
				// A format that does not begin with a quote after trimming is trimmed and wrapped
				// in single quotes, so " abc " becomes 'abc'. A format that does start with a
				// quote is written untrimmed, with any surrounding spaces kept.
				if (!lSeriesFormat.Trim().StartsWith("\"") && !lSeriesFormat.Trim().StartsWith("'"))
				{
						lSeriesFormat = "'" + lSeriesFormat.Trim() + "'";
				}
					sb.Append("    format= ");sb.Append(lSeriesFormat);sb.Append("\n"); 
			}
			if (lSeriesName != "")
			{
				sb.Append("    name= \'");sb.Append(lSeriesName);sb.Append("\'\n"); 
			}
			if (lSeriesStart != "")
			{
				sb.Append("    start= ");sb.Append(lSeriesStart);sb.Append("\n"); 
			}
			if (lSeriesPeriod != "")
			{
				sb.Append("    period= ");sb.Append(lSeriesPeriod);sb.Append("\n"); 
			}
			if (lSeriesSpan != "")
			{
				sb.Append("    span= ");sb.Append(lSeriesSpan);sb.Append("\n"); 
			}
			if (lSeriesModelspan != "")
			{
				sb.Append("    modelspan= ");sb.Append(lSeriesModelspan);sb.Append("\n"); 
			}
			if (lSeriesDecimals != "")
			{
				sb.Append("    decimals= ");sb.Append(lSeriesDecimals);sb.Append("\n"); 
			}
			if (lSeriesPrecision != "")
			{
				sb.Append("    precision= ");sb.Append(lSeriesPrecision);sb.Append("\n"); 
			}
			if (lSeriesSpectrumstart != "")
			{
				sb.Append("    spectrumstart= ");sb.Append(lSeriesSpectrumstart);sb.Append("\n"); 
			}
			if (lPrint != "")
			{
				sb.Append("    print= ");sb.Append(lPrint);sb.Append("\n"); 
			}
			if (lSave != "")
			{
				sb.Append("    save= ");sb.Append(lSave);sb.Append("\n"); 
			}
			if (lSavelog != "")
			{
				sb.Append("    savelog= ");sb.Append(lSavelog);sb.Append("\n"); 
			}
			sb.Append("} \n");
		}

		/// <summary>
		/// Like the dictionary form of Check, with one difference. An entry whose value starts with
		/// '#' is dropped entirely when its key is exactly "version" (case-sensitive), instead of
		/// being written commented out.
		/// </summary>
		public void Series(SDictionary<string, string> args, string comm)
		{
			sb.Append("series{ ");
            if (!comm.Equals(""))
            {
                sb.Append("\n\t#" + comm + "\n");
            }
            if (args.Count > 0)
            {
                if (comm.Equals(""))
                {
                    sb.Append("\n");
                }
                foreach (System.Collections.Generic.KeyValuePair<string, string> kvp in args)
                {
                    // A null value passes the empty test and throws at StartsWith. An empty value
                    // fails both branches and is skipped.
                    if (kvp.Value != "" && !kvp.Value.StartsWith("#"))
                    {
                        sb.Append("    "+ kvp.Key + " = " + kvp.Value + "\n");
                    }
                    else if (kvp.Value.StartsWith("#") && !kvp.Key.Equals("version"))
                    {
                        sb.Append("    #" + kvp.Key + " = " + kvp.Value.TrimStart('#') + "\n");
                    }
                    
                }
                sb.Append("}\n");
            }
            else
            {
                sb.Append("}\n");
            }
		}


		/// <summary>
		/// Writes one indented line per non-empty option in the body's order. additivesa comes
		/// last, after print, save and savelog.
		/// </summary>
		public void Slidingspans(string pSspansCutchng,
			string pSspansCutseas,
			string pSspansCuttd,
			string pSspansFixmdl,
			string pSspansFixreg,
			string pSspansLength,
			string pSspansNumspans,
			string pSspansOutlier,
			string pPrint, 
			string pSave,
			string pSavelog,
			string pSspansStart,
			string pAdditiveSA)
		{
			string lSspansCutchng = pSspansCutchng;
			string lSspansCutseas = pSspansCutseas;
			string lSspansCuttd = pSspansCuttd;
			string lSspansFixmdl = pSspansFixmdl;
			string lSspansFixreg = pSspansFixreg;
			string lSspansLength = pSspansLength;
			string lSspansNumspans = pSspansNumspans;
			string lSspansOutlier = pSspansOutlier;
			string lPrint = pPrint;
			string lSave = pSave;
			string lSavelog = pSavelog;
			string lSspansStart = pSspansStart;
			string lAdditiveSA = pAdditiveSA;

			sb.Append("slidingspans{ \n");
			if (lSspansCutchng != "")
			{
				sb.Append("    cutchng= ");sb.Append(lSspansCutchng);sb.Append("\n"); 
			}
			if (lSspansCutseas != "")
			{
				sb.Append("    cutseas= ");sb.Append(lSspansCutseas);sb.Append("\n"); 
			}
			if (lSspansCuttd != "")
			{
				sb.Append("    cuttd= ");sb.Append(lSspansCuttd);sb.Append("\n"); 
			}
			if (lSspansFixmdl != "")
			{
				sb.Append("    fixmdl= ");sb.Append(lSspansFixmdl);sb.Append("\n"); 
			}
			if (lSspansFixreg != "")
			{
				sb.Append("    fixreg= ");sb.Append(lSspansFixreg);sb.Append("\n"); 
			}
			if (lSspansLength != "")
			{
				sb.Append("    length= ");sb.Append(lSspansLength);sb.Append("\n"); 
			}
			if (lSspansNumspans != "")
			{
				// The argument is named Numspans, and the key written to the file is
				// "numspans".
				sb.Append("    numspans= ");sb.Append(lSspansNumspans);sb.Append("\n"); 
			}
			if (lSspansOutlier != "")
			{
				sb.Append("    outlier= ");sb.Append(lSspansOutlier);sb.Append("\n"); 
			}
			if (lSspansStart != "")
			{
				sb.Append("    start= ");sb.Append(lSspansStart);sb.Append("\n"); 
			}
			if (lPrint != "")
			{
				sb.Append("    print= ");sb.Append(lPrint);sb.Append("\n"); 
			}
			if (lSave != "")
			{
				sb.Append("    save= ");sb.Append(lSave);sb.Append("\n"); 
			}
			if (lSavelog != "")
			{
				sb.Append("    savelog= ");sb.Append(lSavelog);sb.Append("\n"); 
			}
			if (lAdditiveSA != "")
			{
				sb.Append("    additivesa= ");sb.Append(lAdditiveSA);sb.Append("\n"); 
			}
			sb.Append("} \n");
		}


        /// <summary>
        /// Same layout as the dictionary form of ARIMA, under the slidingspans name.
        /// </summary>
        public void Slidingspans(SDictionary<string, string> args, string comm)
        {
            sb.Append("slidingspans{ ");
            if (!comm.Equals(""))
            {
                sb.Append("\n\t#" + comm + "\n");
            }
            if (args.Count > 0)
            {
                if (comm.Equals(""))
                {
                    sb.Append("\n");
                }
                foreach (System.Collections.Generic.KeyValuePair<string, string> kvp in args)
                {
                    if (kvp.Value != "")
                    {
                        sb.Append("    "+ kvp.Key + " = " + kvp.Value + "\n");
                    }
                }
                sb.Append("}\n");
            }
            else
            {
                sb.Append("}\n");
            }
        }

		/// <summary>
		/// Writes print, save, savelog, start and type, each indented on its own line, straight
		/// from the arguments. Unlike most positional blocks, the closing line has no space before
		/// its newline.
		/// </summary>
		public void Spectrum(string pSpectrumPrint, string pSpectrumSave, string pSpectrumSavelog, 
			string pSpectrumStart, string pSpectrumType)
		{
			sb.Append("spectrum{ \n");
			if (pSpectrumPrint != "")
			{
				sb.Append("    print= ");sb.Append(pSpectrumPrint);sb.Append("\n"); 
			}
			if (pSpectrumSave != "")
			{
				sb.Append("    save= ");sb.Append(pSpectrumSave);sb.Append("\n"); 
			}
			if (pSpectrumSavelog != "")
			{
				sb.Append("    savelog= ");sb.Append(pSpectrumSavelog);sb.Append("\n"); 
			}
			if (pSpectrumStart != "")
			{
				sb.Append("    start= ");sb.Append(pSpectrumStart);sb.Append("\n"); 
			}
			if (pSpectrumType != "")
			{
				sb.Append("    type= ");sb.Append(pSpectrumType);sb.Append("\n"); 
			}
			sb.Append("}\n");		
		}

        /// <summary>
        /// Same layout as the dictionary form of ARIMA, under the spectrum name.
        /// </summary>
        public void Spectrum(SDictionary<string, string> args, string comm)
        {
            sb.Append("spectrum{ ");
            if (!comm.Equals(""))
            {
                sb.Append("\n\t#" + comm + "\n");
            }
            if (args.Count > 0)
            {
                if (comm.Equals(""))
                {
                    sb.Append("\n");
                }
                foreach (System.Collections.Generic.KeyValuePair<string, string> kvp in args)
                {
                    if (kvp.Value != "")
                    {
                        sb.Append("    "+ kvp.Key + " = " + kvp.Value + "\n");
                    }
                }
                sb.Append("}\n");
            }
            else
            {
                sb.Append("}\n");
            }
        }

		/// <summary>
		/// The layout depends on whether file or data is given. With either, the opening is
		/// followed by a newline and the function line stands on its own. Without them, the
		/// function, any savelog and the next option run together on the opening line. Function "
		/// log " with power "0" gives "transform{ function= log    power= 0". The name loses all
		/// quotes and is single-quoted, but the title is single-quoted unaltered. A null name
		/// throws before anything is appended.
		/// </summary>
		public void Transform(string pTransformFunction, 
			string pTransformAdjust, 
			string pTransformAicdiff, 
			string pTransformData, 
			string pTransformFile, 
			string pTransformFormat,
			string pTransformMode, 
			string pTransformName,
			string pTransformPower,
			string pTransformPrecision, 
			string pPrint, 
			string pSave, 
			string pSavelog, 
			string pTransformStart, 
			string pTransformTitle, 
			string pTransformType)
		{
			string lTransformFunction = pTransformFunction;
			string lTransformAdjust = pTransformAdjust;
			string lTransformAicdiff = pTransformAicdiff;
			string lTransformData = pTransformData;
			string lTransformFile = pTransformFile;
			string lTransformFormat = pTransformFormat; 
			string lTransformMode = pTransformMode;
			string lTransformName = pTransformName;
			lTransformName = lTransformName.Replace("\'", "").Replace("\"", "");
			string lTransformPower = pTransformPower;
			string lTransformPrecision = pTransformPrecision;
			string lPrint = pPrint;
			string lSave = pSave;
			string lSavelog = pSavelog;
			string lTransformStart = pTransformStart;
			string lTransformTitle = pTransformTitle;
			string lTransformType = pTransformType;
			sb.Append("transform{");
			// These three spaces plus the leading space of the function entry give the usual
			// four-space indent.
			if (lTransformFile != "" || lTransformData != "") {sb.Append("\n   ");}
			if (lTransformFunction != "")
			{
				sb.Append(" function= ");sb.Append(lTransformFunction.Trim());
				// savelog is written only next to a non-empty function, on the same line. With an
				// empty function it is left out of the block altogether.
				if (lSavelog != "")
				{
					sb.Append("    savelog= ");sb.Append(lSavelog);
				}
				if (lTransformFile != "" || lTransformData != "") {sb.Append("\n");}
			}
			if (lTransformPower != "")
			{
				sb.Append("    power= ");sb.Append(lTransformPower);sb.Append("\n"); 
			}
			if (lTransformAdjust != "")
			{
				sb.Append("    adjust= ");sb.Append(lTransformAdjust);sb.Append("\n"); 
			}
			if (lTransformAicdiff != "")
			{
				sb.Append("    aicdiff= ");sb.Append(lTransformAicdiff);sb.Append("\n"); 
			}
			if (lPrint != "")
			{
				sb.Append("    print= ");sb.Append(lPrint);sb.Append("\n"); 
			}
			if (lSave != "")
			{
				sb.Append("    save= ");sb.Append(lSave);sb.Append("\n"); 
			}
			if (lTransformData != "")
			{
				sb.Append("    data= ");sb.Append(lTransformData);sb.Append("\n"); 
			}
			if (lTransformFile != "")
			{
				sb.Append("    file= \'");sb.Append(lTransformFile);sb.Append("\'\n"); 
			}
			if (lTransformFormat != "")
			{
				sb.Append("    format= ");sb.Append(lTransformFormat);sb.Append("\n"); 
			}
			if (lTransformName != "")
			{
				sb.Append("    name= \'");sb.Append(lTransformName);sb.Append("\'\n"); 
			}
			if (lTransformStart != "")
			{
				sb.Append("    start= ");sb.Append(lTransformStart);sb.Append("\n"); 
			}
			if (lTransformMode != "")
			{
				sb.Append("    mode= ");sb.Append(lTransformMode);sb.Append("\n"); 
			}
			if (lTransformPrecision != "")
			{
				sb.Append("    precision= ");sb.Append(lTransformPrecision);sb.Append("\n"); 
			}
			if (lTransformTitle != "")
			{
				sb.Append("    title= \'");sb.Append(lTransformTitle);sb.Append("\'\n"); 
			}
			if (lTransformType != "")
			{
				sb.Append("    type= ");sb.Append(lTransformType);sb.Append("\n"); 
			}
			sb.Append("} \n");
		}

        /// <summary>
        /// Same layout as the dictionary form of ARIMA, under the transform name.
        /// </summary>
        public void Transform(SDictionary<string, string> args, string comm)
        {
            sb.Append("transform{ ");
            if (!comm.Equals(""))
            {
                sb.Append("\n\t#" + comm + "\n");
            }
            if (args.Count > 0)
            {
                if (comm.Equals(""))
                {
                    sb.Append("\n");
                }
                foreach (System.Collections.Generic.KeyValuePair<string, string>  kvp in args)
                {
                    if (kvp.Value != "")
                    {
                        sb.Append("    "+ kvp.Key + " = " + kvp.Value + "\n");
                    }
                }
                sb.Append("}\n");
            }
            else
            {
                sb.Append("}\n");
            }
        }


		/// <summary>
		/// Writes one indented line per non-empty option in the body's order. The Easter argument
		/// is written under the key "x11easter". The title is wrapped in single quotes without
		/// removing quotes inside it.
		/// </summary>
		public void x11(string px11Seasonalma, 
			string px11Sigmalim, 
			string px11Type,
			string px11Appendfcst, 
			string px11Final, 
			string px11Mode,
			string pPrint, 
			string pSave, 
			string pSavelog, 
			string px11Title, 
			string px11Trendma,
			string px11Easter)
		{
			string lx11Seasonalma = px11Seasonalma;
			string lx11Sigmalim = px11Sigmalim;
			string lx11Type = px11Type;
			string lx11Appendfcst = px11Appendfcst;
			string lx11final = px11Final;
			string lx11Mode = px11Mode;
			string lPrint = pPrint;
			string lSave = pSave;
			string lSavelog = pSavelog;
			string lx11Title = px11Title;
			string lx11Trendma = px11Trendma;
			string lx11Easter = px11Easter;
			sb.Append("x11{ \n");
			if (lx11Appendfcst != "")
			{
				sb.Append("    appendfcst= ");sb.Append(lx11Appendfcst);sb.Append("\n"); 
			}
			if (lx11Easter != "")
			{
				sb.Append("    x11easter= ");sb.Append(lx11Easter);sb.Append("\n"); 
			}
			if (lx11final != "")
			{
				sb.Append("    final= ");sb.Append(lx11final);sb.Append("\n"); 
			}
			if (lx11Mode != "")
			{
				sb.Append("    mode= ");sb.Append(lx11Mode);sb.Append("\n"); 
			}
			if (lx11Seasonalma != "")
			{
				sb.Append("    seasonalma= ");sb.Append(lx11Seasonalma);sb.Append("\n"); 
			}
			if (lx11Sigmalim != "")
			{
				sb.Append("    sigmalim= ");sb.Append(lx11Sigmalim);sb.Append("\n"); 
			}
			if (lx11Title != "")
			{
				sb.Append("    title= '");sb.Append(lx11Title);sb.Append("'\n"); 
			}
			if (lx11Trendma != "")
			{
				sb.Append("    trendma= ");sb.Append(lx11Trendma);sb.Append("\n"); 
			}
			if (lx11Type != "")
			{
				sb.Append("    type= ");sb.Append(lx11Type);sb.Append("\n"); 
			}
			if (lPrint != "")
			{
				sb.Append("    print= ");sb.Append(lPrint);sb.Append("\n"); 
			}
			if (lSave != "")
			{
				sb.Append("    save= ");sb.Append(lSave);sb.Append("\n"); 
			}
			if (lSavelog != "")
			{
				sb.Append("    savelog= ");sb.Append(lSavelog);sb.Append("\n"); 
			}
			sb.Append("} \n");
		}

        /// <summary>
        /// Same layout as the dictionary form of ARIMA, under the x11 name.
        /// </summary>
        public void x11(SDictionary<string, string> args, string comm)
        {
            sb.Append("x11{ ");
            if (!comm.Equals(""))
            {
                sb.Append("\n\t#" + comm + "\n");
            }
            if (args.Count > 0)
            {
                if (comm.Equals(""))
                {
                    sb.Append("\n");
                }
                foreach (System.Collections.Generic.KeyValuePair<string, string> kvp in args)
                {
                    if (kvp.Value != "")
                    {
                        sb.Append("    "+ kvp.Key + " = " + kvp.Value + "\n");
                    }
                }
                sb.Append("}\n");
            }
            else
            {
                sb.Append("}\n");
            }
        }

		/// <summary>
		/// Writes one indented line per non-empty option, in alphabetical key order with print,
		/// save and savelog last. Unlike the regression block, variables is written as given,
		/// without parentheses.
		/// </summary>
		public void x11regression(string px11regAicdiff, 
			string px11regAictest, 
			string px11regCritical, 
			string px11regData, 
			string px11regFile, 
			string px11regFormat,
			string px11regOutliermethod, 
			string px11regOutlierspan,
			string pPrint, 
			string pSave, 
			string pSavelog, 
			string px11regSigma, 
			string px11regStart, 
			string px11regTDprior, 
			string px11regUser, 
			string px11regUsertype, 
			string px11regVariables)
		{
			string lx11regAicdiff = px11regAicdiff;
			string lx11regAictest = px11regAictest;
			string lx11regCritical = px11regCritical;
			string lx11regData = px11regData;
			string lx11regFile = px11regFile;
			string lx11regFormat = px11regFormat;
			string lx11regOutliermethod = px11regOutliermethod;
			string lx11regOutlierspan = px11regOutlierspan;
			string lPrint = pPrint;
			string lSave = pSave;
			string lSavelog = pSavelog;
			string lx11regSigma = px11regSigma;
			string lx11regStart = px11regStart;
			string lx11regTDprior = px11regTDprior;
			string lx11regUser = px11regUser;
			string lx11regUsertype = px11regUsertype;
			string lx11regVariables = px11regVariables;
			sb.Append("x11regression{ \n");
			if (lx11regAicdiff != "")
			{
				sb.Append("    aicdiff= ");sb.Append(lx11regAicdiff);sb.Append("\n"); 
			}
			if (lx11regAictest != "")
			{
				sb.Append("    aictest= ");sb.Append(lx11regAictest);sb.Append("\n"); 
			}
			if (lx11regCritical != "")
			{
				sb.Append("    critical= ");sb.Append(lx11regCritical);sb.Append("\n"); 
			}
			if (lx11regData != "")
			{
				sb.Append("    data= ");sb.Append(lx11regData);sb.Append("\n"); 
			}
			if (lx11regFile != "")
			{
				// Only file is wrapped in single quotes here. data and format are written exactly
				// as given.
				sb.Append("    file= \'");sb.Append(lx11regFile);sb.Append("\'\n"); 
			}
			if (lx11regFormat != "")
			{
				sb.Append("    format= ");sb.Append(lx11regFormat);sb.Append("\n"); 
			}
			if (lx11regOutliermethod != "")
			{
				sb.Append("    outliermethod= ");sb.Append(lx11regOutliermethod);sb.Append("\n"); 
			}
			if (lx11regOutlierspan != "")
			{
				sb.Append("    outlierspan= ");sb.Append(lx11regOutlierspan);sb.Append("\n"); 
			}
			if (lx11regSigma != "")
			{
				sb.Append("    sigma= ");sb.Append(lx11regSigma);sb.Append("\n"); 
			}
			if (lx11regStart != "")
			{
				sb.Append("    start= ");sb.Append(lx11regStart);sb.Append("\n"); 
			}
			if (lx11regTDprior != "")
			{
				sb.Append("    tdprior= ");sb.Append(lx11regTDprior);sb.Append("\n"); 
			}
			if (lx11regUser != "")
			{
				sb.Append("    user= ");sb.Append(lx11regUser);sb.Append("\n"); 
			}
			if (lx11regUsertype != "")
			{
				sb.Append("    usertype= ");sb.Append(lx11regUsertype);sb.Append("\n"); 
			}
			if (lx11regVariables != "")
			{
				sb.Append("    variables= ");sb.Append(lx11regVariables);sb.Append("\n"); 
			}
			if (lPrint != "")
			{
				sb.Append("    print= ");sb.Append(lPrint);sb.Append("\n"); 
			}
			if (lSave != "")
			{
				sb.Append("    save= ");sb.Append(lSave);sb.Append("\n"); 
			}
			if (lSavelog != "")
			{
				sb.Append("    savelog= ");sb.Append(lSavelog);sb.Append("\n"); 
			}
			sb.Append("} \n");
		}
		
		/// <summary>
		/// Writes everything appended so far to the spec name plus ".spc" in one pass. An empty
		/// builder still creates an empty file. A failure to open or write the file is shown to
		/// the user and does not reach the caller.
		/// </summary>
		public void WriteToFile()
		{
			try 
			{
				// With a path, the StreamWriter constructor creates the file or replaces an
				// existing one and writes UTF-8 without a byte order mark. A relative spec name
				// resolves against the current directory.
				StreamWriter sw = new StreamWriter(sSpecName +".spc");
				// The builder is left intact. A later call writes the same text again, plus
				// anything appended since.
				sw.Write(sb.ToString());
				sw.Close();
			} 
			catch (Exception eWrite)
			{
				System.Windows.Forms.MessageBox.Show("Unable to save file.\n\n" + eWrite.Message);
			}
		}
	}
}
