/*
 * Runs the X-13 executable for one spec file or for a list of specs given by a metafile, then
 * finds and shows what the run wrote. A caller builds the object from prepared run settings and
 * calls PrepareSpecRun, PrepareMTARun or PrepareDTARun, optionally with CheckGraphPath,
 * PrepareForHtmlTables or PrepareToVerify, to build the command line in sOptions, sQuotedSpecName
 * and sMoreOptions. RunX13ArimaSeats records a reference file-system time and starts the
 * executable on a worker thread behind a modal progress dialog. CheckForOutputFiles, CreateGraphs,
 * CreateDiagnostics, OutputToHtml and CopyOverUdgFiles then build file names from the shared
 * settings, which the prepare steps rewrite. They accept a file only when its last-write time is
 * later than that reference time.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
    /// <summary>
    /// Fields carry state from the prepare calls through the run to the post-run steps.
    /// ClearAllVariables resets only the metafile lists and the option strings. The reference
    /// times, SpecLog and bVerify keep their values from earlier calls.
    /// </summary>
    public class ProcessX13Run
    {
        /// <summary>
        /// Receives each fresh .udg file in CreateDiagnostics, and is shown only if at least one
        /// was processed.
        /// </summary>
        private frmDiagSpreadsheet oDiag;
        /// <summary>
        /// Built by each Prepare*Run method. CreateDiagnostics reads LogFileNames from it, so a
        /// Prepare*Run call must come before that method.
        /// </summary>
        private Speclog SpecLog;
        /// <summary>
        /// Created on the worker thread in RunX12Arima, not on the UI thread.
        /// </summary>
        private RunX12 oX12;
        /// <summary>
        /// The argument string and working path for StartProcess. Both are assigned in
        /// RunX13ArimaSeats before the worker thread starts, so the thread reads finished values.
        /// </summary>
        private string runX12p1, runX12p2;
        private Thread threadX12A;
        /// <summary>
        /// The progress dialog shown modally while the worker runs. The worker closes it when the
        /// executable returns.
        /// </summary>
        private FrmProgress newform;
        /// <summary>
        /// Lets the worker thread ask the UI thread to close the progress form through
        /// Control.Invoke.
        /// </summary>
        private delegate void CloseProgFormCallback();
        private X13ASRunSettings x13run;
        private System.Windows.Forms.Form runFrom;
        /// <summary>
        /// A file counts as written by this run only if its LastWriteTime is strictly later than
        /// one of these. graphTime starts equal to theTime and may be replaced by a probe file's
        /// time taken in the graphics directory.
        /// </summary>
        private DateTime theTime, graphTime;
        /// <summary>
        /// True when the executable name contains "html" in any letter case. It chooses between
        /// HTML names (_err.html, _log.html) and text names (.out, .err, .log) everywhere below.
        /// </summary>
        private bool htmlx13;
        /// <summary>
        /// These four lists run in parallel: index i in each one describes the same metafile entry.
        /// </summary>
        private ArrayList alMetaFilesIn = new System.Collections.ArrayList();
        private ArrayList alMetaDirectoriesIn = new System.Collections.ArrayList();
        private ArrayList alMetaDirectoriesOut = new System.Collections.ArrayList();
        private ArrayList alMetaFilesOut = new System.Collections.ArrayList();
        /// <summary>
        /// The mode switch placed before the spec name: "" for a single spec, "-m " for MTA, or "-i
        /// ... -d ..." for DTA.
        /// </summary>
        private string sOptions = "";
        /// <summary>
        /// Options placed after the spec name. It is extended with +=, so calling a prepare method
        /// again without ClearAllVariables appends a second copy of the options.
        /// </summary>
        private string sMoreOptions = "";
        private string sQuotedSpecName = "";
        private string sQuote = "\"";
        /// <summary>
        /// A list owned by the caller. The Java graph processes started here are added to it, and
        /// it is passed on to frmCreateGraph.
        /// </summary>
        private ArrayList alJavaGraphList;
        /// <summary>
        /// Set by PrepareToVerify. CheckForOutputFiles then opens only the error file for a .spc
        /// run.
        /// </summary>
        private bool bVerify;

        // given the x13run that's ready to go
        public ProcessX13Run(X13ASRunSettings x13rs, Form parForm, frmDiagSpreadsheet fDiag, ArrayList alJavaGraphs)
        {
            x13run = x13rs;
            runFrom = parForm;
            oDiag = fDiag;
            // ToLower makes the test ignore case, so any executable name containing "HTML", "Html"
            // or "html" selects the HTML naming.
            htmlx13 = x13run.X13Executable.ToLower().IndexOf("html") > -1;
            alJavaGraphList = alJavaGraphs;
        }
        /// <summary>
        /// Replaces the lists with new empty ones instead of clearing them. A list handed in
        /// earlier by PrepareMTARun or PrepareDTARun therefore keeps its contents for the caller.
        /// </summary>
        public void ClearAllVariables()
        {
            alMetaFilesIn = new System.Collections.ArrayList();
            alMetaDirectoriesIn = new System.Collections.ArrayList();
            alMetaDirectoriesOut = new System.Collections.ArrayList();
            alMetaFilesOut = new System.Collections.ArrayList();
            sOptions = "";
            sMoreOptions = "";
            sQuotedSpecName = "";
        }

        /// <summary>
        /// Computes htmlx13 again after the settings' executable has been changed. Otherwise file
        /// naming would keep following the old executable.
        /// </summary>
        public void ResetHtmlX13()
        {
            htmlx13 = x13run.X13Executable.ToLower().IndexOf("html") > -1;
        }

        public X13ASRunSettings X13RunSettings
        {
            get { return x13run; }
        }

        public void PrepareX13()
        {

        }

        /// <summary>
        /// Builds the options for a single .spc run and checks that the output directory exists. It
        /// returns false after showing a warning; the -o text may already be in sMoreOptions at
        /// that point. On success it rewrites OutputFilename and OutputDirectory in the shared
        /// settings, and the later methods build every result file name from those two values.
        /// </summary>
        public bool PrepareSpecRun()
        {
            // Quotes the spec name so that a name with spaces reaches the executable as one
            // argument.
            sQuotedSpecName = sQuote + x13run.SpecName + sQuote;
            String sOutFile = "";
            // The -o prefix is the directory plus the file name, or the directory plus the spec
            // name, or the file name alone. Example: OutputDirectory "C:\out\", empty
            // OutputFilename, SpecName "ts1" gives -o "C:\out\ts1". With both fields empty, no -o
            // option is added.
            if (!x13run.OutputDirectory.Equals(""))
                sOutFile = x13run.OutputDirectory.Trim();
            if (!x13run.OutputFilename.Equals(""))
                sOutFile = sOutFile + x13run.OutputFilename.Trim();
            else if (!sOutFile.Equals(""))
                sOutFile = sOutFile + x13run.SpecName;
            if (!sOutFile.Equals(""))
                sMoreOptions += (" -o " + sQuote + sOutFile + sQuote);

            // Resolves a relative output directory against SpecPath, but only to check that it
            // exists. The -o option above keeps the directory exactly as typed.
            string sOutputPathWithoutSpaces = "";
            if (!x13run.OutputDirectory.Equals(""))
            {
                // Drops the last character of SpecPath, which this code takes to be its trailing
                // separator. The LastIndexOf below then finds the parent folder.
                string pathOnly = x13run.SpecPath.Substring(0, x13run.SpecPath.Length - 1);
                sOutputPathWithoutSpaces = x13run.OutputDirectory;
                // ".\" is replaced by SpecPath. Example: SpecPath "C:\a\b\" and ".\out\" give
                // "C:\a\b\out\".
                if (sOutputPathWithoutSpaces.StartsWith(@".\"))
                    sOutputPathWithoutSpaces = x13run.SpecPath + sOutputPathWithoutSpaces.Substring(2, sOutputPathWithoutSpaces.Length - 2);
                else if (sOutputPathWithoutSpaces.StartsWith(@"..\"))
                {
                    // Each leading "..\" removes one folder from pathOnly. Example: SpecPath
                    // "C:\a\b\" and "..\out\" give pathOnly "C:\a", rest "out\", and result
                    // "C:\a\out\". The Length > 2 test keeps Substring(0, 3) in range.
                    while (sOutputPathWithoutSpaces.Length > 2
                        && sOutputPathWithoutSpaces.Substring(0, 3) == @"..\")
                    {
                        pathOnly = pathOnly.Substring(0, pathOnly.LastIndexOf(@"\"));
                        sOutputPathWithoutSpaces = sOutputPathWithoutSpaces.Substring(3, sOutputPathWithoutSpaces.Length - 3);
                    }
                    sOutputPathWithoutSpaces = pathOnly + @"\" + sOutputPathWithoutSpaces;
                }
                // DirectoryInfo throws on malformed paths, for example invalid characters. Both
                // that case and a missing folder show the same warning and return false.
                try
                {
                    DirectoryInfo diTempOut = new DirectoryInfo(sOutputPathWithoutSpaces);
                    if (!diTempOut.Exists)
                    {
                        MessageBox.Show("The directory " + sOutputPathWithoutSpaces + " does not exist. Please enter a different path.",
                            "Output Path Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                catch
                {
                    MessageBox.Show("The directory " + sOutputPathWithoutSpaces + " does not exist. Please enter a different path.",
                        "Output Path Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            // RuntimeFlags is appended with no separator, so it supplies its own leading space.
            sMoreOptions += x13run.RuntimeFlags;

            // Replace removes every " -c" occurrence, so this run never passes -c even when the
            // stored flags contain it.
            if (sMoreOptions.IndexOf("-c") > -1)
                sMoreOptions = sMoreOptions.Replace(" -c", "");

            SpecLog = new Speclog(x13run.AssemblyPath, x13run.SpecPath,
                x13run.SpecName, ".spc");

            // Adds ".html" to the output name, for example "ts1" becomes "ts1.html". Later code
            // derives the sibling names by replacing ".html": "ts1.out", "ts1.err",
            // "ts1_log.html", "ts1.gmt". Each call appends the suffix again.
            if (x13run.OutputFilename == "")
                x13run.OutputFilename = x13run.SpecName + ".html";
            else
                x13run.OutputFilename = x13run.OutputFilename + ".html";

            // This runs after the -o option was built. With no directory chosen, the command has
            // no -o, yet later lookups still find results beside the spec through SpecPath.
            if (x13run.OutputDirectory == "")
                x13run.OutputDirectory = x13run.SpecPath;

            return true;
        }

        /// <summary>
        /// Sets up a metafile run. It keeps references to the caller's four parallel lists instead
        /// of copying them, so later changes to those lists are visible here. Unlike the other
        /// prepare methods, it neither removes -c nor checks an output directory.
        /// </summary>
        public void PrepareMTARun(ArrayList alFin, ArrayList alFout, ArrayList alDin, ArrayList alDout)
        {
            alMetaFilesIn = alFin;
            alMetaFilesOut = alFout;
            alMetaDirectoriesIn = alDin;
            alMetaDirectoriesOut = alDout;

            // "-m " goes before the quoted spec name, giving for example -m "list" followed by the
            // options.
            sOptions = "-m ";
            sQuotedSpecName = sQuote + x13run.SpecName + sQuote;
            sMoreOptions += x13run.RuntimeFlags;

            SpecLog = new Speclog(x13run.AssemblyPath, alMetaDirectoriesIn, alMetaFilesIn);

            // The output name is always the spec name plus ".html" in the spec folder.
            // CheckForOutputFiles uses it to derive the _log.html, .log and _mta.html names.
            x13run.OutputFilename = x13run.SpecName + ".html";
            x13run.OutputDirectory = x13run.SpecPath;
        }

        /// <summary>
        /// Sets up a DTA run that names one spec applied to the files listed in the DTA file.
        /// DtaSpec must contain a dot, or the Substring below throws ArgumentOutOfRangeException.
        /// </summary>
        public void PrepareDTARun(ArrayList alFin, ArrayList alFout, ArrayList alDin, ArrayList alDout, string DtaSpec)
        {
            alMetaFilesIn = alFin;
            alMetaFilesOut = alFout;
            alMetaDirectoriesIn = alDin;
            alMetaDirectoriesOut = alDout;

            // Only a closing quote is added here because sOptions ends with -d, an opening quote
            // and SpecPath. Joined in RunX13ArimaSeats, SpecPath "C:\data\" and SpecName "list"
            // give -i "Model" -d "C:\data\list".
            sQuotedSpecName = x13run.SpecName + sQuote;
            // The .spc extension, in any case, is stripped before passing the -i argument. Example:
            // "Model.SPC" becomes -i "Model".
            sOptions = "-i " + sQuote + DtaSpec.Substring(0, DtaSpec.LastIndexOf(".")) + sQuote + " -d " + sQuote + x13run.SpecPath;
            sMoreOptions += x13run.RuntimeFlags;

            if (sMoreOptions.IndexOf("-c") > -1)
                sMoreOptions = sMoreOptions.Replace(" -c", "");

            // The log is tied to the DTA spec alone, with an empty path. CreateDiagnostics pairs
            // every DTA .udg file with LogFileNames[0].
            SpecLog = new Speclog(x13run.AssemblyPath, "", DtaSpec, ".spc");

            x13run.OutputFilename = x13run.SpecName + ".html";
            x13run.OutputDirectory = x13run.SpecPath;
        }

        /// <summary>
        /// Checks the graphics directory and adds a -g option. Relative forms are resolved against
        /// SpecPath, and this resolved absolute path, without a trailing backslash, is what goes on
        /// the command line and back into GraphicsDirectory. It returns false with a warning if the
        /// directory is empty, malformed or missing.
        /// </summary>
        public bool CheckGraphPath()
        {
            if (x13run.GraphicsDirectory == "")
            {
                MessageBox.Show("Please enter a graphics directory.", "Graphics Path Error"
                    , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            String sGraphPath = x13run.GraphicsDirectory.Trim();
            // ".\g" with SpecPath "C:\a\b\" becomes "C:\a\b\g".
            if (sGraphPath.StartsWith(@".\"))
                sGraphPath = x13run.SpecPath + sGraphPath.Substring(2, sGraphPath.Length - 2);
            if (sGraphPath.StartsWith(@"..\"))
            {
                String pathOnly = x13run.SpecPath;
                // The trailing backslash is trimmed so that the LastIndexOf below finds the parent
                // folder's separator. Example: SpecPath "C:\a\b\" and "..\..\g" give pathOnly
                // "C:\a\b", then "C:\a", then "C:", and the result "C:\g".
                if (pathOnly.EndsWith(@"\"))
                    pathOnly = pathOnly.TrimEnd('\\');
                while (sGraphPath.Length > 2 && sGraphPath.Substring(0, 3) == @"..\")
                {
                    pathOnly = pathOnly.Substring(0, pathOnly.LastIndexOf(@"\"));
                    sGraphPath = sGraphPath.Substring(3, sGraphPath.Length - 3);
                }
                sGraphPath = pathOnly + @"\" + sGraphPath;
            }

            try
            {
                DirectoryInfo diTempOut = new DirectoryInfo(sGraphPath);
                if (!diTempOut.Exists)
                {
                    MessageBox.Show("Please enter a valid graphics directory.", "Graphics Path Error"
                        , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            catch
            {
                MessageBox.Show("Please enter a valid graphics directory.", "Graphics Path Error"
                    , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The path is stored with no trailing backslash. CreateGraphs adds one to its local
            // copy, and CreateDiagnostics adds one to the stored setting.
            if (sGraphPath.EndsWith(@"\"))
                sGraphPath = sGraphPath.TrimEnd('\\');

            x13run.GraphicsDirectory = sGraphPath;
            sMoreOptions += (" -g " + sQuote + sGraphPath + sQuote);
            return true;
        }

        /// <summary>
        /// Sends graphics files to the "log" folder under AssemblyPath, joined with no separator,
        /// and records that folder as the graphics directory. If CheckGraphPath has also run,
        /// sMoreOptions ends up with two -g options.
        /// </summary>
        public void PrepareForHtmlTables()
        {
            String sHtmlGraphics = x13run.AssemblyPath + "log";
            sMoreOptions += (" -g " + sQuote + sHtmlGraphics + sQuote);
            x13run.GraphicsDirectory = sHtmlGraphics;
        }

        /// <summary>
        /// Edits RuntimeFlags in the settings, not sMoreOptions. To reach the command line, it must
        /// run before the Prepare*Run method that appends RuntimeFlags. That same order is what
        /// lets CheckForOutputFiles find "-v" in sMoreOptions for MTA and DTA runs.
        /// </summary>
        public void PrepareToVerify()
        {
            string sFlags = x13run.RuntimeFlags;
            sFlags += " -v";
            // Each Replace removes a flag only when a space comes before it, so -v is kept while
            // -s, -c, -n, -w and -p are dropped.
            if (sFlags.IndexOf("-s") > -1)
                sFlags = sFlags.Replace(" -s", "");
            if (sFlags.IndexOf("-c") > -1)
                sFlags = sFlags.Replace(" -c", "");
            if (sFlags.IndexOf("-n") > -1)
                sFlags = sFlags.Replace(" -n", "");
            if (sFlags.IndexOf("-w") > -1)
                sFlags = sFlags.Replace(" -w", "");
            if (sFlags.IndexOf("-p") > -1)
                sFlags = sFlags.Replace(" -p", "");
            x13run.RuntimeFlags = sFlags;
            bVerify = true;
        }

        /// <summary>
        /// Starts the executable and blocks the calling UI thread in a modal progress dialog until
        /// the worker closes it or the user cancels. The dialog watches the expected output files:
        /// the HTML output for a .spc run, or each entry's "_err.html" for a metafile run.
        /// </summary>
        public void RunX13ArimaSeats(string sSpecExt)
        {
            ArrayList alPossibleOutputFiles = new ArrayList();
            if (sSpecExt.ToLower() == ".spc")
                alPossibleOutputFiles.Add(x13run.OutputDirectory + x13run.OutputFilename);
            else
            {
                // The two output lists are indexed together, so alMetaDirectoriesOut must be at
                // least as long as alMetaFilesOut.
                for (int fileCount = 0; fileCount < alMetaFilesOut.Count; fileCount++)
                {
                    alPossibleOutputFiles.Add(alMetaDirectoriesOut[fileCount].ToString()
                        + alMetaFilesOut[fileCount].ToString() + "_err.html");
                }
            }
            // Take the reference time from the file system clock
            try
            {
                // Writes a probe file into the folder of the first expected output and uses its
                // LastWriteTime as the reference. Later comparisons then use the same clock and
                // timestamp resolution as the files the executable writes. If this fails, for
                // example because the list is empty or the folder cannot be written, DateTime.Now
                // is used instead.
                StreamWriter sw = new StreamWriter(((String)alPossibleOutputFiles[0]).Substring(
                    0, ((String)alPossibleOutputFiles[0]).LastIndexOf('\\')) + @"\WX13_cttpltw.txt");
                sw.Write("time test");
                sw.Close();
                FileInfo fleTemp = new FileInfo(((String)alPossibleOutputFiles[0]).Substring(
                    0, ((String)alPossibleOutputFiles[0]).LastIndexOf('\\')) + @"\WX13_cttpltw.txt");
                theTime = fleTemp.LastWriteTime;
            }
            catch (Exception)
            {
                theTime = DateTime.Now;
            }

            // graphTime defaults to theTime. Only the probe below, written into the graphics
            // directory, can change it.
            graphTime = theTime;
            if (!x13run.GraphicsDirectory.Equals(""))
            {
                try
                {
                    DirectoryInfo diGraph = new DirectoryInfo(x13run.GraphicsDirectory);
                    DirectoryInfo diToCheckForGraphsDir = new DirectoryInfo(((String)alPossibleOutputFiles[0]).Substring(
                    0, ((String)alPossibleOutputFiles[0]).LastIndexOf('\\')));
                    if (diGraph.Root != diToCheckForGraphsDir.Root)
                    {
                        StreamWriter sw = new StreamWriter(x13run.GraphicsDirectory + "//WX13_cttpltw.txt");
                        sw.Write("time test");
                        sw.Close();
                        FileInfo fleTemp = new FileInfo(x13run.GraphicsDirectory + "//WX13_cttpltw.txt");
                        graphTime = fleTemp.LastWriteTime;
                    }
                }
                catch (Exception) { }
            }
            // Example: empty sOptions, "\"ts1\"" and sMoreOptions " -o \"C:\out\ts1\" -g \"C:\g\""
            // give "ts1" followed by two spaces and the -o and -g options. The extra space comes
            // from the leading space in sMoreOptions.
            runX12p1 = sOptions + sQuotedSpecName + " " + sMoreOptions;
            runX12p2 = x13run.SpecPath;
            newform = new FrmProgress(alPossibleOutputFiles);
            // The thread starts before ShowDialog, so the worker runs while the dialog pumps
            // messages. That lets the worker's Invoke call get through to close the dialog.
            threadX12A = new Thread(new ThreadStart(RunX12Arima));
            threadX12A.Start();

            newform.Owner = runFrom;
            // On Cancel the worker thread is aborted, and any exception from Abort is absorbed. On
            // .NET Core and later, Thread.Abort throws PlatformNotSupportedException.
            if (newform.ShowDialog() == DialogResult.Cancel)
            {
                try
                {
                    if (threadX12A.IsAlive)
                        threadX12A.Abort();
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Waits for the run's result files and opens the ones listed in ThingsToOpen, using the
        /// configured viewer or the built-in viewer. Each file is first probed; if it is missing or
        /// older than theTime, a modal FrmProgress waits for it, and then it is probed again. The
        /// return value becomes false only in the .spc branch, so .mta and .dta runs always return
        /// true.
        /// </summary>
        public bool CheckForOutputFiles(string sSpecExt)
        {
            bool bHadOutput = true;
            if (sSpecExt.ToLower() == ".spc")
            {
                FileInfo fiTemp;
                string sPossibleOutputFile = x13run.OutputDirectory + x13run.OutputFilename;
                // A non-HTML executable writes ".out" instead of ".html", so "ts1.html" becomes
                // "ts1.out".
                if (!htmlx13)
                    sPossibleOutputFile = sPossibleOutputFile.Replace(".html", ".out");
                fiTemp = new FileInfo(sPossibleOutputFile);
                if (!fiTemp.Exists || fiTemp.LastWriteTime <= theTime)
                {
                    FrmProgress newer = new FrmProgress(sPossibleOutputFile, theTime);
                    newer.UpdateText("Please wait for output file to be written.");
                    newer.Owner = runFrom;
                    newer.ShowDialog();
                    fiTemp = new FileInfo(sPossibleOutputFile);
                }
                // A fresh output file is judged empty when it is under 6144 bytes for HTML or
                // under 4000 bytes for text, unless the flags contain -n. Example: a fresh
                // 5000-byte HTML file without -n returns false. If the file is still missing or
                // stale after the wait, the result stays true.
                if (fiTemp.Exists && fiTemp.LastWriteTime > theTime)
                {
                    if (htmlx13 && fiTemp.Length < 6144 && x13run.RuntimeFlags.IndexOf("-n") == -1)
                        bHadOutput = false;
                    else if (!htmlx13 && fiTemp.Length < 4000 && x13run.RuntimeFlags.IndexOf("-n") == -1)
                        bHadOutput = false;
                }
            }
            // Nothing is opened unless "ViewOutput" is found in ThingsToOpen.
            if (x13run.ThingsToOpen.IndexOf("ViewOutput") > -1)
            {
                if (sSpecExt.ToLower() == ".spc")
                {
                    // In verify mode only the error file is opened: "ts1.html" becomes
                    // "ts1_err.html" for HTML and "ts1.err" for text.
                    if (bVerify)
                    {
                        String verifyFile;
                        if (htmlx13)
                            verifyFile = x13run.OutputDirectory + x13run.OutputFilename.Replace(".html", "") + "_err.html";
                        else
                            verifyFile = x13run.OutputDirectory + x13run.OutputFilename.Replace(".html", ".err");
                        try
                        {
                            FileInfo fiTemp = new FileInfo(verifyFile);
                            if (!fiTemp.Exists || fiTemp.LastWriteTime <= theTime)
                            {
                                FrmProgress newer = new FrmProgress(verifyFile, theTime);
                                newer.UpdateText("Please wait for error file to be written.");
                                newer.Owner = runFrom;
                                newer.ShowDialog();
                                fiTemp = new FileInfo(verifyFile);
                            }
                            if (fiTemp.Exists && fiTemp.LastWriteTime > theTime)
                            {
                                new ViewFile(verifyFile, x13run.FileViewer);
                            }
                        }
                        catch { }
                    }
                    else
                    {
                        // In normal mode the error file is awaited first. The other files are
                        // opened only when the error file turns out fresh.
                        String errFile;
                        if (htmlx13)
                        {
                            errFile = x13run.OutputDirectory + x13run.OutputFilename.Replace(".html", "_err.html");
                        }
                        else
                        {
                            errFile = x13run.OutputDirectory + x13run.OutputFilename.Replace(".html", ".err");
                        }
                        FileInfo fiTemp = new FileInfo(errFile);
                        if (!fiTemp.Exists || fiTemp.LastWriteTime <= theTime)
                        {
                            FrmProgress newer = new FrmProgress(errFile, theTime);
                            newer.UpdateText("Please wait for error file to be written.");
                            newer.Owner = runFrom;
                            newer.ShowDialog();
                            fiTemp = new FileInfo(errFile);
                        }
                        if (fiTemp.Exists && fiTemp.LastWriteTime > theTime)
                        {
                            if (htmlx13)
                            {
                                if (x13run.ThingsToOpen.IndexOf("error") > -1)
                                {
                                    try
                                    {
                                        new ViewFile(errFile, x13run.FileViewer);
                                    }
                                    catch { }
                                }
                                // The log and output files are opened after their wait whether or
                                // not they became fresh. Only the error file's freshness gates
                                // this block.
                                if (x13run.ThingsToOpen.IndexOf("log") > -1)
                                {
                                    String logHtmlFile = x13run.OutputDirectory + x13run.OutputFilename.Replace(".html", "_log.html");
                                    FileInfo fiTemp2 = new FileInfo(logHtmlFile);
                                    if (!fiTemp2.Exists || fiTemp2.LastWriteTime <= theTime)
                                    {
                                        FrmProgress newer = new FrmProgress(logHtmlFile, theTime);
                                        newer.UpdateText("Please wait for log file to be written.");
                                        newer.Owner = runFrom;
                                        newer.ShowDialog();
                                        fiTemp2 = new FileInfo(logHtmlFile);
                                    }
                                    try
                                    {
                                        new ViewFile(logHtmlFile, x13run.FileViewer);
                                    }
                                    catch { }
                                }
                                if (x13run.ThingsToOpen.IndexOf("outputfile") > -1)
                                {
                                    String outFile = x13run.OutputDirectory + x13run.OutputFilename;
                                    FileInfo fiTemp2 = new FileInfo(outFile);
                                    if (!fiTemp2.Exists || fiTemp2.LastWriteTime <= theTime)
                                    {
                                        FrmProgress newer = new FrmProgress(outFile, theTime);
                                        newer.UpdateText("Please wait for output file to be written.");
                                        newer.Owner = runFrom;
                                        newer.ShowDialog();
                                        fiTemp2 = new FileInfo(outFile);
                                    }
                                    try
                                    {
                                        new ViewFile(outFile, x13run.FileViewer);
                                    }
                                    catch { }
                                }
                                // Screen output captured from the run is read from a fixed file in
                                // the "log" folder under AssemblyPath.
                                if (x13run.ThingsToOpen.IndexOf("screenoutput") > -1)
                                {
                                    new ViewFile(x13run.AssemblyPath + @"log\X12WindowsScreenOutput.out", x13run.FileViewer);
                                }
                            }
                            else if (x13run.FileViewer != "")
                            {
                                try
                                {
                                    if (x13run.ThingsToOpen.IndexOf("outputfile") > -1)
                                    {
                                        String outFile = x13run.OutputDirectory + x13run.OutputFilename.Replace(".html", ".out");
                                        FileInfo fiTemp2 = new FileInfo(outFile);
                                        if (!fiTemp2.Exists || fiTemp2.LastWriteTime <= theTime)
                                        {
                                            FrmProgress newer = new FrmProgress(outFile, theTime);
                                            newer.UpdateText("Please wait for output file to be written.");
                                            newer.Owner = runFrom;
                                            newer.ShowDialog();
                                            fiTemp2 = new FileInfo(outFile);
                                        }
                                        new ViewFile(outFile, x13run.FileViewer);
                                    }
                                    if (x13run.ThingsToOpen.IndexOf("log") > -1)
                                    {
                                        String logFile = x13run.OutputDirectory + x13run.OutputFilename.Replace(".html", ".log");
                                        FileInfo fiTemp2 = new FileInfo(logFile);
                                        if (!fiTemp2.Exists || fiTemp2.LastWriteTime <= theTime)
                                        {
                                            FrmProgress newer = new FrmProgress(logFile, theTime);
                                            newer.UpdateText("Please wait for log file to be written.");
                                            newer.Owner = runFrom;
                                            newer.ShowDialog();
                                            fiTemp2 = new FileInfo(logFile);
                                        }
                                        new ViewFile(logFile, x13run.FileViewer);
                                    }
                                    if (x13run.ThingsToOpen.IndexOf("error") > -1)
                                    {
                                        new ViewFile(errFile, x13run.FileViewer);
                                    }
                                    if (x13run.ThingsToOpen.IndexOf("screenoutput") > -1)
                                    {
                                        new ViewFile(x13run.AssemblyPath + @"log\X12WindowsScreenOutput.out", x13run.FileViewer);
                                    }
                                }
                                catch { }
                            }
                            else
                            {
                                try
                                {
                                    String logFile = x13run.OutputDirectory + x13run.OutputFilename.Replace(".html", ".log");
                                    FileInfo fiTemp2 = new FileInfo(logFile);
                                    if (!fiTemp2.Exists || fiTemp2.LastWriteTime <= theTime)
                                    {
                                        FrmProgress newer = new FrmProgress(logFile, theTime);
                                        newer.UpdateText("Please wait for log file to be written.");
                                        newer.Owner = runFrom;
                                        newer.ShowDialog();
                                        fiTemp2 = new FileInfo(logFile);
                                    }
                                    logFile = x13run.OutputDirectory + x13run.OutputFilename.Replace(".html", ".out");
                                    fiTemp2 = new FileInfo(logFile);
                                    if (!fiTemp2.Exists || fiTemp2.LastWriteTime <= theTime)
                                    {
                                        FrmProgress newer = new FrmProgress(logFile, theTime);
                                        newer.UpdateText("Please wait for output file to be written.");
                                        newer.Owner = runFrom;
                                        newer.ShowDialog();
                                        fiTemp2 = new FileInfo(logFile);
                                    }
                                    frmViewOutput frmView = new frmViewOutput(x13run.OutputDirectory + x13run.OutputFilename.Replace(".html", ".out"),
                                        x13run.AssemblyPath + @"log\X12WindowsScreenOutput.out");
                                    frmView.Show();
                                }
                                catch { }
                            }
                        }
                    }
                }

                else if (sSpecExt.ToLower() == ".mta" || sSpecExt.ToLower() == ".dta")
                {
                    // For metafile runs, the log named from OutputFilename is awaited first. Only
                    // when it is fresh are the requested files opened.
                    if (htmlx13)
                    {
                        String logHtmlFile = x13run.OutputDirectory + x13run.OutputFilename.Replace(".html", "_log.html");
                        FileInfo fiTemp = new FileInfo(logHtmlFile);
                        if (!fiTemp.Exists || fiTemp.LastWriteTime <= theTime)
                        {
                            FrmProgress newer = new FrmProgress(logHtmlFile, theTime);
                            newer.UpdateText("Please wait for log file to be written.");
                            newer.Owner = runFrom;
                            newer.ShowDialog();
                            fiTemp = new FileInfo(logHtmlFile);
                        }
                        if (fiTemp.Exists && fiTemp.LastWriteTime > theTime)
                        {
                            if (x13run.ThingsToOpen.IndexOf("log") > -1)
                            {
                                try
                                {
                                    new ViewFile(logHtmlFile, x13run.FileViewer);
                                }
                                catch { }
                            }
                            if (x13run.ThingsToOpen.IndexOf("outputfile") > -1)
                            {
                                // The combined output file takes the run type as a suffix.
                                // Example: "list.html" with ".mta" gives "list_mta.html", and with
                                // ".dta" gives "list_dta.html".
                                String htmlFile = x13run.OutputDirectory + x13run.OutputFilename.Replace(".html", "_") + sSpecExt.ToLower().Substring(1) + ".html";
                                fiTemp = new FileInfo(htmlFile);
                                if (!fiTemp.Exists || fiTemp.LastWriteTime <= theTime)
                                {
                                    FrmProgress newer = new FrmProgress(htmlFile, theTime);
                                    newer.UpdateText("Please wait for output file to be written.");
                                    newer.Owner = runFrom;
                                    newer.ShowDialog();
                                    fiTemp = new FileInfo(htmlFile);
                                }
                                if (fiTemp.Exists && fiTemp.LastWriteTime > theTime)
                                {
                                    try
                                    {
                                        new ViewFile(htmlFile, x13run.FileViewer);
                                    }
                                    catch { }
                                }
                            }
                            // Unlike the log and output files above, no try covers this call, so
                            // an exception from ViewFile leaves the method.
                            if (x13run.ThingsToOpen.IndexOf("screenoutput") > -1)
                            {
                                new ViewFile(x13run.AssemblyPath + @"log\X12WindowsScreenOutput.out", x13run.FileViewer);
                            }
                        }
                    }
                    else if (x13run.FileViewer != "")
                    {
                        // With an external viewer, a metafile run opens only the log and the
                        // screen output, and only after the .log file is fresh.
                        String logFile = x13run.OutputDirectory + x13run.OutputFilename.Replace(".html", ".log");
                        FileInfo fiTemp = new FileInfo(logFile);
                        if (!fiTemp.Exists || fiTemp.LastWriteTime <= theTime)
                        {
                            FrmProgress newer = new FrmProgress(logFile, theTime);
                            newer.UpdateText("Please wait for log file to be written.");
                            newer.Owner = runFrom;
                            newer.ShowDialog();
                            fiTemp = new FileInfo(logFile);
                        }
                        if (fiTemp.Exists && fiTemp.LastWriteTime > theTime)
                        {
                            try
                            {
                                if (x13run.ThingsToOpen.IndexOf("log") > -1)
                                {
                                    new ViewFile(logFile, x13run.FileViewer);
                                }
                                if (x13run.ThingsToOpen.IndexOf("screenoutput") > -1)
                                {
                                    new ViewFile(x13run.AssemblyPath + @"log\X12WindowsScreenOutput.out", x13run.FileViewer);
                                }
                            }
                            catch { }
                        }
                    }
                    else
                    {
                        // With no viewer, the built-in form receives the metafile lists and
                        // theTime. From these it can pick out the per-entry outputs written by
                        // this run.
                        String logFile = x13run.OutputDirectory + x13run.OutputFilename.Replace(".html", ".log");
                        FileInfo fiTemp = new FileInfo(logFile);
                        if (!fiTemp.Exists || fiTemp.LastWriteTime <= theTime)
                        {
                            FrmProgress newer = new FrmProgress(logFile, theTime);
                            newer.UpdateText("Please wait for log file to be written.");
                            newer.Owner = runFrom;
                            newer.ShowDialog();
                            fiTemp = new FileInfo(logFile);
                        }
                        if (fiTemp.Exists && fiTemp.LastWriteTime > theTime)
                        {
                            try
                            {
                                frmViewOutput frmView = new frmViewOutput(
                                    x13run.OutputDirectory + x13run.OutputFilename.Replace(".html", "") + ".out",
                                    x13run.AssemblyPath + @"log\X12WindowsScreenOutput.out",
                                    x13run.SpecPath + x13run.SpecName + sSpecExt.ToLower(),
                                    alMetaFilesIn, alMetaFilesOut, alMetaDirectoriesOut, theTime);
                                // -v from PrepareToVerify selects the third tab.
                                if (sMoreOptions.IndexOf("-v") > -1)
                                    frmView.chooseTabPage(2);
                                frmView.Show();
                            }
                            catch { }
                        }
                    }
                }
            }
            return bHadOutput;
        }

        // All the logic for creating graphs, given the type of graphs desired,
        // the directory, and whether metafiles or not
        public void CreateGraphs(string sSpecExt)
        {
            // The graph type is compared ignoring case. Values other than "NONE", "JAVA" and "SAS"
            // do nothing.
            string sGraphType = x13run.GraphType;
            string sGraphDir = x13run.GraphicsDirectory;
            // Adds the separator that CheckGraphPath removed, so the file names below can be
            // appended directly.
            if (!sGraphDir.EndsWith(@"\"))
                sGraphDir = sGraphDir + @"\";
            if (sGraphType.ToUpper() != "NONE")
            {
                string sWithGraphData = "";
                string sPackGraphData = "";
                if (sGraphType.ToUpper() == "JAVA")
                {
                    if (sSpecExt.ToUpper() == ".SPC")
                    {
                        // The graph data file sits in the graphics directory and is named from the
                        // output file, for example "ts1.html" becomes "ts1.gmt". It is compared
                        // with graphTime because the graphics folder's probe may have set that
                        // time.
                        sWithGraphData = sGraphDir + x13run.OutputFilename.Replace(".html", ".gmt");
                        sPackGraphData = "";
                        FileInfo fiProbe = new FileInfo(sWithGraphData);
                        if (!fiProbe.Exists || fiProbe.LastWriteTime <= graphTime)
                        {
                            FrmProgress newer2 = new FrmProgress(sWithGraphData, graphTime);
                            newer2.UpdateText("Please wait for graphics files to be written.");
                            newer2.Owner = runFrom;
                            newer2.ShowDialog();
                            fiProbe = new FileInfo(sWithGraphData);
                        }
                        if (fiProbe.Exists && fiProbe.LastWriteTime > graphTime)
                        {
                            // The Java graphs start only if the .gmt file is fresh. The started
                            // process is added to the caller's list so that it can be tracked
                            // after this method returns.
                            Seldalia.JALROLIO.WinX12.WinGUI.Business.Graphs trend = new Seldalia.JALROLIO.WinX12.WinGUI.Business.Graphs(x13run.JavaGraphsDirectory, x13run.JavaCommandPath);
                            trend.Run(sPackGraphData, sWithGraphData, x13run.GraphsToView);
                            alJavaGraphList.Add(trend.GetJavaProcess());
                        }
                    }
                    else if ((sSpecExt.ToUpper() == ".MTA" || sSpecExt.ToUpper() == ".DTA") && alMetaFilesOut.Count > 0)
                    {
                        // Only the last metafile entry's .gmt file is awaited. The form is shown
                        // afterwards even if that file never appears, and it uses graphTime to
                        // select per-entry files.
                        sWithGraphData = sGraphDir + alMetaFilesOut[alMetaFilesOut.Count - 1].ToString() + ".gmt";
                        FileInfo fiProbe = new FileInfo(sWithGraphData);
                        if (!fiProbe.Exists || fiProbe.LastWriteTime <= graphTime)
                        {
                            FrmProgress newer2 = new FrmProgress(sWithGraphData, graphTime);
                            newer2.UpdateText("Please wait for graphics files to be written.");
                            newer2.Owner = runFrom;
                            newer2.ShowDialog();
                        }
                        frmCreateGraph frmGraphs = new frmCreateGraph(alMetaFilesIn, alMetaFilesOut, sGraphDir,
                            x13run.JavaGraphsDirectory, alJavaGraphList, x13run.JavaCommandPath);
                        frmGraphs.setUpMeta(graphTime);
                        frmGraphs.Show();
                    }
                }
                else if (sGraphType.ToUpper() == "SAS")
                {
                    if (sSpecExt.ToUpper() == ".SPC")
                    {
                        sWithGraphData = sGraphDir + x13run.OutputFilename.Replace(".html", ".gmt");
                        sPackGraphData = "";
                        FileInfo fiProbe = new FileInfo(sWithGraphData);
                        if (!fiProbe.Exists || fiProbe.LastWriteTime <= graphTime)
                        {
                            FrmProgress newer2 = new FrmProgress(sWithGraphData, graphTime);
                            newer2.UpdateText("Please wait for graphics files to be written.");
                            newer2.Owner = runFrom;
                            newer2.ShowDialog();
                            fiProbe = new FileInfo(sWithGraphData);
                        }

                        // For a .spc run the four SASGraph steps run in this order after the wait,
                        // whether or not the .gmt file arrived.
                        SASGraph sasg1 = new SASGraph();
                        sasg1.GLScopy(x13run.SASGraphsDirectory, sGraphDir);
                        sasg1.MLS(x13run.SpecPath, x13run.OutputFilename.Replace(".html", ""), sSpecExt, sGraphDir);
                        sasg1.WriteSASProgram(x13run.SASGraphsDirectory, sGraphDir);
                        sasg1.RunX12Graph(x13run.SASGraphsDirectory);
                    }
                    else if ((sSpecExt.ToUpper() == ".MTA" || sSpecExt.ToUpper() == ".DTA") && alMetaFilesOut.Count > 0)
                    {
                        sWithGraphData = sGraphDir + alMetaFilesOut[alMetaFilesOut.Count - 1].ToString() + ".gmt";
                        FileInfo fiProbe = new FileInfo(sWithGraphData);
                        if (!fiProbe.Exists || fiProbe.LastWriteTime <= graphTime)
                        {
                            FrmProgress newer2 = new FrmProgress(sWithGraphData, graphTime);
                            newer2.UpdateText("Please wait for graphics files to be written.");
                            newer2.Owner = runFrom;
                            newer2.ShowDialog();
                        }
                        // Same form as the Java branch, but SASGraphsDirectory goes where the Java
                        // branch passes JavaGraphsDirectory, and setUpSASProgram is called before
                        // Show.
                        frmCreateGraph frmGraphs = new frmCreateGraph(alMetaFilesIn, alMetaFilesOut, sGraphDir,
                            x13run.SASGraphsDirectory, alJavaGraphList, x13run.JavaCommandPath);
                        frmGraphs.setUpMeta(graphTime);
                        frmGraphs.setUpSASProgram();
                        frmGraphs.Show();
                    }
                }
            }
        }

        // All the logic for creating diagnostics panels
        public void CreateDiagnostics(string sSpecExt)
        {
            // Changes the shared setting so that it ends with a separator. CopyOverUdgFiles relies
            // on this when it appends file names to GraphicsDirectory.
            if (x13run.GraphicsDirectory != "" && !x13run.GraphicsDirectory.EndsWith(@"\"))
                x13run.GraphicsDirectory = x13run.GraphicsDirectory + @"\";
            // .udg files are read from the output directory unless a graphics directory is set.
            String sUdgFile = x13run.OutputDirectory.Trim();
            bool bDiagShown = false;
            if (sSpecExt.ToUpper() == ".SPC")
            {
                if (x13run.GraphicsDirectory != "")
                    sUdgFile = x13run.GraphicsDirectory;
                // Takes the output name without its last extension, for example "ts1.html" becomes
                // "ts1.udg". OutputFilename must contain a dot, or Substring throws; that throw
                // happens before the try.
                sUdgFile += x13run.OutputFilename.Substring(0, x13run.OutputFilename.LastIndexOf(".")) + ".udg";
                try
                {
                    FileInfo fiProbe = new FileInfo(sUdgFile);
                    if (!fiProbe.Exists || fiProbe.LastWriteTime <= graphTime)
                    {
                        FrmProgress newer2 = new FrmProgress(sUdgFile, graphTime);
                        newer2.UpdateText("Please wait for diagnostics file to be written.");
                        newer2.Owner = runFrom;
                        newer2.ShowDialog();
                        fiProbe = new FileInfo(sUdgFile);
                    }
                    // A .udg file is processed only if it is fresh and not empty. For a .spc run
                    // it is paired with the first log name.
                    if (fiProbe.Exists && fiProbe.LastWriteTime > graphTime && fiProbe.Length > 0)
                    {
                        oDiag.ProcessNewUDG(sUdgFile, (String)SpecLog.LogFileNames[0]);
                        bDiagShown = true;
                    }
                }
                catch { }
            }
            else if (sSpecExt.ToUpper() == ".MTA")
            {
                if (x13run.GraphicsDirectory != "")
                {
                    // MTA entries are not awaited. Each fresh .udg file is compared with theTime
                    // rather than graphTime and is paired with the log name at the same index.
                    for (int i = 0; i < alMetaFilesOut.Count; i++)
                    {
                        sUdgFile = x13run.GraphicsDirectory + alMetaFilesOut[i].ToString() + ".udg";
                        try
                        {
                            FileInfo fiProbe = new FileInfo(sUdgFile);
                            if (fiProbe.Exists && fiProbe.LastWriteTime > theTime)
                            {
                                oDiag.ProcessNewUDG(sUdgFile, (String)SpecLog.LogFileNames[i]);
                                bDiagShown = true;
                            }
                        }
                        catch { }
                    }
                }
                else
                {

                    for (int i = 0; i < alMetaFilesOut.Count; i++)
                    {
                        try
                        {
                            // With no graphics directory, each entry's .udg file is looked for in
                            // that entry's own output directory.
                            sUdgFile = alMetaDirectoriesOut[i].ToString() + alMetaFilesOut[i].ToString() + ".udg";
                            FileInfo fiProbe = new FileInfo(sUdgFile);
                            if (fiProbe.Exists && fiProbe.LastWriteTime > theTime)
                            {
                                oDiag.ProcessNewUDG(sUdgFile, (String)SpecLog.LogFileNames[i]);
                                bDiagShown = true;
                            }
                        }
                        catch { }
                    }
                }
            }
            else if (sSpecExt.ToUpper() == ".DTA")
            {
                if (x13run.GraphicsDirectory != "")
                {
                    for (int i = 0; i < alMetaFilesOut.Count; i++)
                    {
                        sUdgFile = x13run.GraphicsDirectory + alMetaFilesOut[i].ToString() + ".udg";
                        try
                        {
                            FileInfo fiProbe = new FileInfo(sUdgFile);
                            if (fiProbe.Exists && fiProbe.LastWriteTime > theTime)
                            {
                                // Every DTA .udg file is paired with the single log name at index
                                // 0, because the DTA Speclog was built from the DTA spec alone.
                                oDiag.ProcessNewUDG(sUdgFile, (String)SpecLog.LogFileNames[0]);
                                bDiagShown = true;
                            }
                        }
                        catch { }
                    }
                }
                else
                {
                    for (int i = 0; i < alMetaFilesOut.Count; i++)
                    {
                        sUdgFile = alMetaDirectoriesOut[i].ToString() + alMetaFilesOut[i].ToString() + ".udg";
                        try
                        {
                            FileInfo fiProbe = new FileInfo(sUdgFile);
                            if (fiProbe.Exists && fiProbe.LastWriteTime > theTime)
                            {
                                oDiag.ProcessNewUDG(sUdgFile, (String)SpecLog.LogFileNames[0]);
                                bDiagShown = true;
                            }
                        }
                        catch { }
                    }
                }
            }
            // The spreadsheet is shown once, after all files were processed, and only if at least
            // one was accepted.
            if (bDiagShown)
                oDiag.Show();
        }

        /// <summary>
        /// The worker thread's body: it runs the executable, then closes the progress dialog. Close
        /// must run on the UI thread, so on the worker, where InvokeRequired is true, the call goes
        /// through runFrom.Invoke. Invoke blocks until the dialog's message loop runs it.
        /// </summary>
        private void RunX12Arima()
        {
            oX12 = new RunX12(x13run.X13Directory, x13run.X13Executable, x13run.AssemblyPath);
            oX12.StartProcess(runX12p1, runX12p2);
            if (newform.InvokeRequired)
            {
                CloseProgFormCallback cpf = new CloseProgFormCallback(CloseProgressForm);
                runFrom.Invoke(cpf);
            }
            else
            {
                // CanFocus is false for a form that is hidden or disabled, so Close is skipped
                // when the dialog is no longer up.
                if (newform.CanFocus)
                    newform.Close();
            }

        }

        /// <summary>
        /// Runs on the UI thread through Invoke and uses the same CanFocus test as the direct path.
        /// </summary>
        private void CloseProgressForm()
        {
            if (newform.CanFocus)
                newform.Close();
        }

        /// <summary>
        /// Fills the four parallel lists from a metafile, one entry per line, and stops at end of
        /// file or at the first empty line. Returns false with a message if the file is missing,
        /// cannot be probed, or a line fails to parse. A failed parse leaves the lists holding the
        /// entries read so far.
        /// </summary>
        private bool ParseMetaFile(String pMetaFile, bool isDTA)
        {
            alMetaFilesIn.Clear();
            alMetaDirectoriesIn.Clear();
            alMetaFilesOut.Clear();
            alMetaDirectoriesOut.Clear();
            try
            {
                FileInfo testFile = new FileInfo(pMetaFile);
                if (!testFile.Exists)
                {
                    System.Windows.Forms.MessageBox.Show("Metafile " + pMetaFile + " does not exist.");
                    return false;
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Cannot read metafile " + pMetaFile);
                return false;
            }

            String sFileNameInput = "";
            String sFileNameOutput = "";
            String sDirNameInput = "";
            String sDirNameOutput = "";
            // The metafile's folder, with its trailing backslash, is the default for names that
            // have no folder. A path with no backslash gives "".
            string oldMetaDir = pMetaFile.Substring(0, pMetaFile.LastIndexOf(@"\") + 1);
            // The line number counts from 1 and is used only in the error message.
            int iLineNumberMetaFile = 1;
            using (StreamReader srMetaFile = new StreamReader(pMetaFile))
            {
                try
                {
                    string text = srMetaFile.ReadLine();
                    while (text != null && text != "")
                    {
                        text = text.Trim();
                        // A line with no space after trimming is one name, used for both input and
                        // output. Quotes are stripped and the part after the last backslash
                        // becomes the file name. Example: "C:\d\a.spc" gives folder "C:\d\" and
                        // file "a.spc" for both input and output.
                        if (text.IndexOf(" ") == -1)
                        {
                            text = text.Replace("\"", "");
                            if (text.IndexOf(@"\") > -1)
                            {
                                sFileNameInput = text.Substring(text.LastIndexOf(@"\") + 1);
                                sFileNameOutput = sFileNameInput;
                                sDirNameInput = text.Substring(0, text.LastIndexOf(@"\") + 1);
                                sDirNameOutput = sDirNameInput;
                            }
                            else
                            {
                                sFileNameInput = text;
                                sFileNameOutput = text;
                                sDirNameInput = oldMetaDir;
                                sDirNameOutput = oldMetaDir;
                            }
                        }
                        else if (text.StartsWith("\""))
                        {
                            String leftString;
                            // Takes everything up to and including the second quote. If that is
                            // the whole line, the quoted name serves for both input and output, as
                            // above.
                            leftString = text.Substring(0, text.IndexOf("\"", 1) + 1);
                            if (leftString.Equals(text))
                            {
                                leftString = leftString.Replace("\"", "");
                                if (leftString.IndexOf(@"\") > -1)
                                {
                                    sFileNameInput = leftString.Substring(leftString.LastIndexOf(@"\") + 1);
                                    sFileNameOutput = sFileNameInput;
                                    sDirNameInput = leftString.Substring(0, leftString.LastIndexOf(@"\") + 1);
                                    sDirNameOutput = sDirNameInput;
                                }
                                else
                                {
                                    sFileNameInput = leftString;
                                    sFileNameOutput = leftString;
                                    sDirNameInput = oldMetaDir;
                                    sDirNameOutput = oldMetaDir;
                                }
                            }
                            else
                            {
                                // Otherwise the quoted part is the input and the rest is the
                                // output. Example: "C:\d\a b.spc" out\r1 gives input "C:\d\" + "a
                                // b.spc" and output "out\" + "r1". A relative output folder stays
                                // relative.
                                String rightString = text.Remove(0, leftString.Length).Trim();
                                rightString = rightString.Replace("\"", "");
                                leftString = leftString.Replace("\"", "");
                                if (leftString.IndexOf(@"\") > -1)
                                {
                                    sFileNameInput = leftString.Substring(leftString.LastIndexOf(@"\") + 1);
                                    sDirNameInput = leftString.Substring(0, leftString.LastIndexOf(@"\") + 1);
                                }
                                else
                                {
                                    sFileNameInput = leftString;
                                    sDirNameInput = oldMetaDir;
                                }
                                if (rightString.IndexOf(@"\") > -1)
                                {
                                    sFileNameOutput = rightString.Substring(rightString.LastIndexOf(@"\") + 1);
                                    sDirNameOutput = rightString.Substring(0, rightString.LastIndexOf(@"\") + 1);
                                }
                                else
                                {
                                    sFileNameOutput = rightString;
                                    sDirNameOutput = oldMetaDir;
                                }
                            }
                        }
                        else
                        {
                            // An unquoted line splits at its first space into the input and the
                            // rest into the output. Only the output has its quotes removed.
                            String leftString = text.Substring(0, text.IndexOf(" ") + 1).TrimEnd();
                            String rightString = text.Substring(text.IndexOf(" ")).Trim();
                            rightString = rightString.Replace("\"", "");
                            if (leftString.IndexOf(@"\") > -1)
                            {
                                sFileNameInput = leftString.Substring(leftString.LastIndexOf(@"\") + 1);
                                sDirNameInput = leftString.Substring(0, leftString.LastIndexOf(@"\") + 1);
                            }
                            else
                            {
                                sFileNameInput = leftString;
                                sDirNameInput = oldMetaDir;
                            }
                            if (rightString.IndexOf(@"\") > -1)
                            {
                                sFileNameOutput = rightString.Substring(rightString.LastIndexOf(@"\") + 1);
                                sDirNameOutput = rightString.Substring(0, rightString.LastIndexOf(@"\") + 1);
                            }
                            else
                            {
                                sFileNameOutput = rightString;
                                sDirNameOutput = oldMetaDir;
                            }
                        }
                        // For DTA metafiles the extensions are removed. The input name must
                        // contain a dot, or Substring throws and the line is reported. The output
                        // name is cut only if it has a dot.
                        if (isDTA)
                        {
                            sFileNameInput = sFileNameInput.Substring(0, sFileNameInput.LastIndexOf("."));
                            if (sFileNameOutput.IndexOf(".") > -1)
                                sFileNameOutput = sFileNameOutput.Substring(0, sFileNameOutput.LastIndexOf("."));
                        }
                        alMetaFilesIn.Add(sFileNameInput);
                        alMetaFilesOut.Add(sFileNameOutput);
                        alMetaDirectoriesIn.Add(sDirNameInput);
                        alMetaDirectoriesOut.Add(sDirNameOutput);
                        text = srMetaFile.ReadLine();
                        iLineNumberMetaFile++;
                    }
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("There was a problem reading line " + iLineNumberMetaFile.ToString() + " of your metafile.");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// For a .spc run the file name is the output name without its last extension plus sExt.
        /// Example: "C:\out\" + "ts1.html" + ".spc" gives "C:\out\ts1.spc". For metafile runs the
        /// first entry's output directory is used, and nothing happens if the list is empty.
        /// </summary>
        public void OutputToHtml(String sExt)
        {
            if (sExt.ToLower() == ".spc")
                new Output2HTML(x13run.OutputDirectory.Trim() +
                    x13run.OutputFilename.Substring(0, x13run.OutputFilename.LastIndexOf(".")) + sExt,
                    x13run.GraphicsDirectory, theTime);
            else if (alMetaFilesOut.Count > 0)
                new Output2HTML(x13run.SpecName, alMetaDirectoriesOut[0].ToString(), x13run.GraphicsDirectory, alMetaFilesOut, theTime);
        }

        /// <summary>
        /// Copies .udg files from the graphics directory to the output folder and overwrites
        /// existing copies. GraphicsDirectory is joined without a separator, so it needs the
        /// trailing backslash that CreateDiagnostics adds; CheckGraphPath stores it without one.
        /// </summary>
        public void CopyOverUdgFiles(string sExt)
        {
            if (sExt.ToLower() == ".spc")
            {
                FileInfo fleUdgFile = new FileInfo(x13run.GraphicsDirectory +
                            x13run.OutputFilename.Substring(0, x13run.OutputFilename.LastIndexOf("."))
                            + ".udg");
                try
                {
                    if (fleUdgFile.Exists)
                        fleUdgFile.CopyTo(x13run.OutputDirectory +
                                x13run.OutputFilename.Substring(0, x13run.OutputFilename.LastIndexOf("."))
                                + ".udg", true);
                }
                catch (Exception eX)
                {
                    // The exception text is produced and discarded, so a failed copy is silently
                    // skipped.
                    eX.ToString();
                }
            }
            else
            {
                // For metafile runs, each entry's .udg file goes to that entry's own output
                // directory, with the index shared across the parallel lists.
                for (int i = 0; i < alMetaFilesOut.Count; i++)
                {
                    FileInfo fleUdgFile = new FileInfo(x13run.GraphicsDirectory + alMetaFilesOut[i] + ".udg");
                    try
                    {
                        if (fleUdgFile.Exists)
                            fleUdgFile.CopyTo(alMetaDirectoriesOut[i].ToString() + alMetaFilesOut[i].ToString() + ".udg", true);
                    }
                    catch (Exception eX)
                    {
                        eX.ToString();
                    }
                }
            }
        }
    }

}
