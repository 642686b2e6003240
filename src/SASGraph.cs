using System;
using System.Diagnostics;
using System.Text;
using System.IO;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
    /// <summary>
    /// Writes the list and program files read by the SAS graphing job, and launches that job
    /// through the shell verb registered for .sas files.
    /// </summary>
    public class SASGraph
    {

        public SASGraph() { }

        /// <summary>
        /// Writes X13Graph.mls only when the extension is .spc in any case. pPath is never used,
        /// and the file holds just the one spec name. pGraphPath must end in a separator, because
        /// the file name is appended to it directly.
        /// </summary>
        public void MLS(string pPath, string pFile, string pExt, string pGraphPath) 
        {
            StringBuilder sb = new StringBuilder();
            StreamWriter sw;
            if (pExt.ToUpper() == ".SPC")
            {
                // A name with a space is wrapped in double quotes so the graphing job reads it as
                // one entry. For example, my series becomes "my series".
                if (pFile.IndexOf(" ") > -1)
                {
                    pFile = "\"" + pFile + "\"";
                }
                sb.Append(pFile);
                // This overwrites any existing list, so the graphing job only ever sees the most
                // recent spec.
                sw = new StreamWriter(pGraphPath + "X13Graph.mls");
                sw.Write(sb.ToString());
                sw.Close();
            }
        }
        /// <summary>
        /// Writes the graph list to X13Graph.gls, replacing any earlier copy. Each line is a plot
        /// type, a colon, and then the series codes to draw on it. The order of the lines is the
        /// order handed to the graphing job.
        /// </summary>
        public void GLScreate(string pGraphingProgramDirectory)
        {
            StringBuilder sb = new StringBuilder();
            StreamWriter sw;
            sb.Append("overlay: ori \n");
            sb.Append("overlay: lori \n");
            sb.Append("forecast: fct \n");
            sb.Append("overlay: ori sa trn\n");
            sb.Append("spectrum: spcori spcsa \n");
            sb.Append("spectrum: spcirr spcrsd\n");
            sb.Append("seas: sf siall\n");
            sb.Append("acfpacf: acf pacf \n");

            sw = new StreamWriter(pGraphingProgramDirectory + "X13Graph.gls");
            sw.Write(sb.ToString());
            sw.Close();
        }
        /// <summary>
        /// The overwrite flag lets the latest list replace one left in the graphics folder by an
        /// earlier run. Both directory arguments must end in a separator.
        /// </summary>
        public void GLScopy(string pGraphingProgramDirectory, string pGraphicsPath)
        {
            File.Copy(pGraphingProgramDirectory + "X13Graph.gls", pGraphicsPath + "X13Graph.gls", true);
        }

        /// <summary>
        /// Runs appl\x13graph.sas through the shell. When the file is missing or the path cannot be
        /// checked, it returns quietly without raising anything.
        /// </summary>
        public void RunX12Graph(string pX12GraphDir)
        {
            try
            {
                if (!(new FileInfo(pX12GraphDir + "appl\\x13graph.sas")).Exists)
                    return;
            }
            catch
            {
                return;
            }

            ProcessStartInfo psi = new ProcessStartInfo();
            psi.FileName = pX12GraphDir + "appl\\x13graph.sas";
            // These are the verbs registered for the .sas file type. With no verbs, nothing is
            // started at all.
            string[] verbs = psi.Verbs;

            if (verbs.Length > 0)
            {
                // Sorting and then reversing puts the verbs in descending order. The first one
                // that starts with submit in any case is then chosen.
                Array.Sort(verbs);
                Array.Reverse(verbs);

                // The bound of Length - 1 means the last verb in the descending order is never
                // examined.
                for (int i = 0; i < verbs.Length - 1; i++)
                {
                    string sCheck = "";
                    sCheck = verbs[i];
                    // The length check guards Substring(0, 6). A verb of exactly six letters, such
                    // as submit itself, passes because 6 > 5.
                    if (sCheck.Length > 5)
                    {
                        if (sCheck.Substring(0, 6).ToLower() == "submit")
                        {
                            psi.Verb = sCheck;
                            break;
                        }
                    }
                }
                try
                {
                    Process x13GraphRunner = new Process();
                    x13GraphRunner.StartInfo = psi;
                    x13GraphRunner.Start();
                }
                catch
                {
                    // If the chosen verb fails to start, the run is retried with the default verb.
                    // A second failure is swallowed, so the caller never learns that the graphs
                    // did not run.
                    try
                    {
                        Process x13GraphRunner = new Process();
                        psi.Verb = "";
                        x13GraphRunner.StartInfo = psi;
                        x13GraphRunner.Start();
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Writes appl\X13Graph.sas, overwriting any earlier copy. The program sets the macro
        /// variables that %main reads and then calls it. pX12GraphDir must end in a separator.
        /// </summary>
        public void WriteSASProgram(string pX12GraphDir, string pGraphicsDir)
        {
           
            StreamWriter sw = new StreamWriter(pX12GraphDir + "appl\\X13Graph.sas" , false);

            sw.WriteLine("*X-13-Graph (Batch Version 2014);");

            string sQ = "\"";

            // The trailing backslash in this value allows &x13gappl.X13GBatLog.sas further down to
            // form a full file path. The space before the semicolon becomes part of the value.
            sw.WriteLine("%let x13gappl = " + pX12GraphDir + "appl\\ ;");

            // This must match the base name X13Graph used for the .mls and .gls files.
            sw.WriteLine("%let inptfile = X13Graph;");

            /* Specify the directory containing the .mls and
            .gls specification files; and output files from X-13 */
            sw.WriteLine("%let inptdir = " + pGraphicsDir + ";");

            /* Specify graphics per page: 1 (default) or 6 */
            sw.WriteLine("%let perpage = 1;");

            /* Specify SAS graphics device name: win, emf or ps */
            sw.WriteLine("%let devname = win;");

            /* Specify ODS graphics file name: surround with quotes for case-sensitivity */
            sw.WriteLine("%let graphfilename = ;");

            /* Specify ODS graphics file output folder */
            sw.WriteLine("%let graphoutfolder = ;");

            /* Specify ODS graphics file output directory */
            sw.WriteLine("%let graphoutdir = ;");

            /* Specify whether to append to existing PostScript file (no/left blank or yes) */
            sw.WriteLine("%let psappend = ;");
         
            /* Specify the starting date */
            sw.WriteLine("%let substart = ;");

            /* Specify the ending date */
            sw.WriteLine("%let subend = ;");
        
            /* Specify graph 1 line colors */
            sw.WriteLine("%let color0 = black;");
            sw.WriteLine("%let color1 = blue;");
            sw.WriteLine("%let color2 = green;");
            sw.WriteLine("%let color3 = orange;");
            sw.WriteLine("%let color4 = brown;");
            sw.WriteLine("%let color5 = pink;");
            sw.WriteLine("%let color6 = red;");
            sw.WriteLine("%let colorg = black;");

            /* Specify graph 1 line types */
            sw.WriteLine("%let ltype1 = 1;");
            sw.WriteLine("%let ltype2 = 21;");
            sw.WriteLine("%let ltype3 = 41;");
            sw.WriteLine("%let ltype4 = 14;");
            sw.WriteLine("%let ltype5 = 26;");
            sw.WriteLine("%let ltype6 = 20;");
            sw.WriteLine("%let ltypeg = 35;");
           
            /* Specify graph 1 line widths */
            sw.WriteLine("%let lw1 = 2;");
            sw.WriteLine("%let lw2 = 2;");
            sw.WriteLine("%let lw3 = 2;");
            sw.WriteLine("%let lw4 = 2;");
            sw.WriteLine("%let lw5 = 2;");
            sw.WriteLine("%let lw6 = 2;");
            sw.WriteLine("%let lwn = 2;");

            /* Specify subtitle */
            sw.WriteLine("%let subtitle = %nrstr();");

            /* Specify subtitle Other */
            sw.WriteLine("%let subtitle2 = %nrstr();");

            /* Specify graph 1 fonts ([complex/duplex/triplex] and id) */
            sw.WriteLine("%let font1 = albany amt;");
            sw.WriteLine("%let font2 = albany amt;");

            /* Specify font size percentage [80-300] */
            sw.WriteLine("%let fontsize = 100;");

            /* Specify spectrum plot font size percentage [80-300] */
            sw.WriteLine("%let spectsize = 100;");
            sw.WriteLine("%let printfootnotes = ;");

            /* Specify user-defined y-axis minimum tick mark-value */
            sw.WriteLine("%let yaxmin = ;");

            /* Specify user-defined y-axis maximum tick mark-value */
            sw.WriteLine("%let yaxmax = ;");

            /* Specify user-defined y-axis increment-value */
            sw.WriteLine("%let yaxby = ;");

            /* Specify user-supplied y-axis division factor */
            sw.WriteLine("%let ydivisor = ;");

            /* Specify whether to angle period labels (set to no) */
            sw.WriteLine("%let anglelabel = yes;");

            /* Specify user-supplied gridline month (1-12) */
            sw.WriteLine("%let gridlinemo = ;");

            /* Specify number of additional trend plots */
            sw.WriteLine("%let numtrendx = 0;");

            /* Specify 3 graphs-per-page format
            1: regpart/spectrum plots first, seasonal/irregular plots last
            2: seasonal/irregular plots first, regpart/spectrum plots last
            3: regular/spectral plots interleaved */
            sw.WriteLine("%let threegraphformat = 1;");

            /* Specify graph-all option */
            sw.WriteLine("%let graphall = no;");

            /* Specify graph-outline option */
            sw.WriteLine("%let graphoutline = yes;");

            /* Specify chfreq option */

            sw.WriteLine("%let chfreq = yes;");

            /* Specify whether spectral plot series are to displayed in one color */
            sw.WriteLine("%let YYonecolor = no;");

            /* User supplied dash'ed line interval 0-no, 1-yes(one less dot to stand out) */
            sw.WriteLine("%let dashevery = 0;");

            /* Specify FTD data directory */
            sw.WriteLine("%let ftddir = ;");

            /* Specify path of FTD x13 data file */
            sw.WriteLine("%let ftddata = ;");
     
            // Sends the SAS log to X13GBatLog.sas in the appl folder until the closing proc
            // printto. The new option replaces the log left by the previous run.
            sw.WriteLine("proc printto new log=" + sQ + "&x13gappl.X13GBatLog.sas" + sQ + "; run;");


            sw.WriteLine("options mprint mlogic;");

            /* Set up autocall library within Display Manager system. */
            /* It is assumed that the file X13Src.sas is placed */
            /* in the directory corresponding to &x13gappl, and */
            /* that it is the appropriate one for this release. */
            sw.WriteLine("libname x13gappl " + sQ + "&x13gappl" + sQ + ";");


            // Both library names point at the same folder, so code that refers to either x13gappl
            // or x12gappl resolves to it.
            sw.WriteLine("%let x12gappl = &x13gappl;");
            sw.WriteLine("libname x12gappl " + sQ + "&x12gappl" + sQ + ";");
         
            // Loads compiled macros such as %main and %dirslash from the x13gappl library. This
            // line must come after that libname statement.
            sw.WriteLine("options mstored sasmstore=x13gappl;");
         
            /* Set up working dirctory and libraries. */
            sw.WriteLine("%let glsdir = &inptdir ;");
            // glsdir is copied before inptdir is normalised, so both values start from the same
            // raw directory text before %dirslash is applied to each.
            sw.WriteLine("%let inptdir = %dirslash(&inptdir) ;");
            sw.WriteLine("%let glsdir = %dirslash(&glsdir) ;");

            /* Call the main routine */
            sw.WriteLine("%main; run;");
            // Turns log redirection off again once %main has finished.
            sw.WriteLine("proc printto; run;");
            sw.WriteLine("%put _global_;");
            sw.Close();
        }
    }
}
