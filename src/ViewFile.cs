/*
 * Opens a file for viewing in one of three ways, chosen by the viewer name and the file extension:
 * the shell's associated program, the in-app FrmViewFile window, or a named external program. All
 * the work happens in the constructor. If the shell or external launch throws, it falls back to
 * FrmViewFile. Exceptions in view and in the existence check are swallowed.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Security.Permissions;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
    public class ViewFile
    {
        private string sFilename;
        private string sExtention;
        private string sViewer;

        public ViewFile(string pFilenName, string pViewer)
        {
            this.sViewer = pViewer;
            this.sFilename = pFilenName;
            // The extension uppercased, for example .HTML, or "" for a name with no dot.
            this.sExtention = Path.GetExtension(sFilename).ToUpper();

            // "DEFAULT" matches in any case, but "ns" and "" must match exactly. .XLS, .HTM and
            // .HTML files always go to the shell, whichever viewer is named.
            if (pViewer.ToUpper() == "DEFAULT")
            { this.defaultViewer(); }
            else
            {
                if (this.sExtention == ".XLS" || this.sExtention == ".HTM" || this.sExtention == ".HTML")
                {
                    this.defaultViewer();
                }
                else if (pViewer == "ns") // These are special cases
                    this.view(false);
                else if (pViewer == "") // These are special cases
                    this.view(true);
                else  // open in external program
                    this.externalViewer();
            }
        }

        private void view(bool bAllowSave)
        {
            try
            {
                FrmViewFile frmViewFile = new FrmViewFile(this.sFilename);
                if (!bAllowSave)
                    frmViewFile.CanSave = false;

                // The form is shown only when its ShowMe is true; any exception while building or
                // showing it is ignored.
                if (frmViewFile.ShowMe)
                    frmViewFile.Show();
            }
            catch { }
        }
        private void externalViewer()
        {
            try
            {
                // The path is quoted so that spaces survive as a single argument.
                ProcessStartInfo processInfo = new ProcessStartInfo
                {
                    FileName = sViewer,
                    Arguments = "\"" + sFilename + "\"",
                    UseShellExecute = true,
                };

                Process.Start(processInfo);
            }
            catch
            {
                // If the viewer program cannot be started, the file opens in the in-app window
                // instead, with CanSave left as the form sets it.
                FrmViewFile frmFallback = new FrmViewFile(this.sFilename);
                if (frmFallback.ShowMe)
                    frmFallback.Show();
            }
        }
        private void defaultViewer()
        {
            try
            {
                // A missing file is skipped silently. Only an existing file is handed to the
                // shell, which opens it with the program registered for its extension.
                if ((new FileInfo(this.sFilename)).Exists)
                {
                    try
                    {
                        ProcessStartInfo processInfo = new ProcessStartInfo
                        {
                            FileName = this.sFilename,
                            UseShellExecute = true,
                        };

                        Process.Start(processInfo);
                    }
                    catch
                    {
                        FrmViewFile frmFallback = new FrmViewFile(this.sFilename);
                        if (frmFallback.ShowMe)
                            frmFallback.Show();
                    }
                }
            }
            catch
            {
                // file not found
            }
        }
    }
}
