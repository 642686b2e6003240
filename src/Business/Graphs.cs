using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Business
{
    /// <summary>
    /// Calls java to draw graphs.
    /// </summary>
    /// <remarks>
    /// The location of the jar files is required.  The location of java is inherited, but may be
    /// explicitly be defined as well, but that has not been tested and would require better checking of quotes in
    /// the call to Run.
    /// </remarks>
    public class Graphs
    {
        public string sJavaPath;
        public string sJavaCommandPath;

        Process p;

        public Graphs(string pInstallPath, string pJavaCommandPath)
        {
            sJavaPath = pInstallPath;
            // An empty path runs "java" found through the search path. Any other path is used as
            // it is; Process needs no quotes around it. A null value throws here.
            if (pJavaCommandPath.Equals(""))
                sJavaCommandPath = "java";
            else
                sJavaCommandPath = pJavaCommandPath;
        }

        /// <summary>
        /// Call before running the java process so that 2 instances of java don't run concurrently.
        /// </summary>
        /// <returns>Either the process being run or, if one doesn't exist, then null.</returns>
        public Process GetJavaProcess()
        {
            try
            {
                // Before the first Run, p is null and the catch returns null.
                if (p.HasExited)
                    return null;
                else
                    return p;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Run the stock java command.
        /// </summary>
        /// <param name="pTitle">Title for each of the plot windows</param>
        /// <param name="pFilename">File containing the information to plot</param>
        /// <param name="pGraphsToView">Array of graphs to to view, no paths</param>
        /// <remarks>
        /// Everything, including the graphs to view, must be enclosed in double quotes, because I couldn't figure out
        /// how to escape the path slashes in filenames.
        /// </remarks>
        public void Run(string pTitle, string pFilename, string[] pGraphsToView)
        {
            //path and filename of file to open
            string sFile = pFilename.Substring(0, pFilename.LastIndexOf("."));
            // For C:\data\run\abc.spc, sFile becomes C:\data\run and sFnameBase becomes abc. The
            // name must contain both a dot and a backslash.
            string sFnameBase = sFile.Substring(sFile.LastIndexOf(@"\")+1);
            sFile = sFile.Substring(0, sFile.LastIndexOf(@"\"));
            // Embedded double quotes are escaped so the title stays a single quoted argument.
            string sNewTitle = pTitle.Trim(' ').Replace("\"", "\\\"");
            string strQuote = @"""";
            string sGraphList = "";

            for (int i = 0; i < pGraphsToView.Length; i++)
                sGraphList = sGraphList + pGraphsToView[i] + " ";

            try
            {
                p = new Process();
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                p.StartInfo.RedirectStandardOutput = true;
                // The working directory makes the "." classpath entry point at the install
                // directory.
                p.StartInfo.WorkingDirectory = sJavaPath;

                //args are displayed title, spec filename, directory, graph list
                //classpath must be all inside double quotes, individual filenames double quoted because of spaces
                //spaces are needed between args, but not inside args
                //unlimited numbers of args are allowed
                string strJavaArgs = " -classpath " + strQuote + ".;" + sJavaPath + "jfreechart-1.0.4.jar;" 
                    + sJavaPath + "jcommon-1.0.8.jar;" + strQuote + " ";
                // The jar names are added straight after sJavaPath, so the install path must end
                // with a backslash.
                string strArgs = @"-Dswing.defaultlaf=com.sun.java.swing.plaf.windows.WindowsLookAndFeel" 
                    + strJavaArgs + "censusx12.x12graphs " 
                    + strQuote + sNewTitle + strQuote + " "
                    + strQuote + sFnameBase + strQuote + " "
                    + strQuote + sFile + strQuote + " "
                    + sGraphList;

                p.StartInfo.Arguments = strArgs;
                p.StartInfo.FileName = sJavaCommandPath;
                p.Start();
                // Waits at most one second and does not wait for the graph windows to close. Any
                // failure to start is ignored.
                p.WaitForExit(1000);
            }
            catch (Exception)
            {
            }
        }
    }
 }
