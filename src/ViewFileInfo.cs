/*
 * Static registry shared by every viewing window. It keeps lists of open FrmViewFile and
 * frmViewOutput forms, together with the current font and the comment-coloring setting. Forms are
 * registered through AddWindow or AddOutputWindow, and the setters push each new setting to the
 * registered forms at once. File windows are found and removed by path, compared without regard to
 * case and searched from the most recently added.
 */
using System;
using System.Drawing;
using System.Collections;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
    public class ViewFileInfo
    {
        /// <summary>
        /// Null until setFont is first called, so getFont can return null.
        /// </summary>
        static Font currentFont;
        static bool colorComments = true;
        static ArrayList alViewFileWindows = new ArrayList();
        static ArrayList alViewOutputWindows = new ArrayList();

        public static void setX13(string sInstallPath, string sX13exe)
        {
            if (ViewFileInfo.alViewFileWindows.Count > 0)
            {
                foreach (Object obj in ViewFileInfo.alViewFileWindows)
                {
                    ((FrmViewFile)obj).SetX13Exe(sInstallPath, sX13exe);
                }
            }
        }
        
        public static Font getFont()
        {
            return currentFont;
        }

        public static void setFont(Font thisFont)
        {
            currentFont = thisFont;
            if (ViewFileInfo.alViewFileWindows.Count > 0)
            {
                foreach (FrmViewFile o in ViewFileInfo.alViewFileWindows)
                {
                    // Only visible windows are refreshed; hidden ones are not updated by this
                    // call.
                    if (o != null && o.Visible)
                    {
                        o.setTextFont();
                    }
                }
            }

            if (ViewFileInfo.alViewOutputWindows.Count > 0)
            {
                foreach (frmViewOutput o in ViewFileInfo.alViewOutputWindows)
                {
                    if (o != null && o.Visible)
                    {
                        o.setTextFont();
                    }
                }
            }
        }

        public static bool getColorComment()
        {
            return colorComments;
        }

        public static void SetColorComments(bool colComm)
        {
            colorComments = colComm;
            if (ViewFileInfo.alViewFileWindows.Count > 0)
            {
                foreach (FrmViewFile o in ViewFileInfo.alViewFileWindows)
                {
                    // Unlike setFont, this reaches hidden windows as well as visible ones.
                    if (o != null)
                    {
                        o.SetColorComments(colComm);
                    }
                }
            }

        }

        public static void AddWindow(FrmViewFile pViewFile)
        {
            alViewFileWindows.Add(pViewFile);
        }

        /// <summary>
        /// Closing a window triggers its own RemoveWindow, so the loop walks by index from the
        /// end. A window whose close is cancelled stays in the list.
        /// </summary>
        public static void CloseWindows()
        {
            for (int i = alViewFileWindows.Count - 1; i >= 0; i--)
            {
                FrmViewFile tempForm = (FrmViewFile)alViewFileWindows[i];
                try
                {
                    if (tempForm != null)
                    {
                        tempForm.Close();
                    }
                }
                catch { }
            }
        }

        public static FrmViewFile GetViewFile(string sFile)
        {
            FrmViewFile fvfReturn = null;
            for (int i = alViewFileWindows.Count - 1; i >= 0; i--)
            {
                // Once a match is found, the next pass breaks out, so the newest matching window
                // that can take focus is returned. Null means no path matched, or no matching
                // window could take focus.
                if (fvfReturn != null)
                {
                    break;
                }
                else if (alViewFileWindows[i] != null)
                {
                    FrmViewFile fvfTemp = (FrmViewFile)alViewFileWindows[i];
                    if (fvfTemp.GetFilePath.ToLower().Equals(sFile.ToLower()))
                    {
                        if (fvfTemp.CanFocus)
                        {
                            fvfReturn = fvfTemp;
                        }
                    }
                }
            }
            return fvfReturn;
        }

        public static void RemoveWindow(string sFile)
        {
            for (int i = alViewFileWindows.Count - 1; i >= 0; i--)
            {
                FrmViewFile fvfTemp = (FrmViewFile)alViewFileWindows[i];
                if (fvfTemp != null)
                {
                    // Only the newest entry with this path is removed. Null entries met on the way
                    // from the end are dropped too.
                    if (sFile.ToLower().Equals(fvfTemp.GetFilePath.ToLower()))
                    {
                        alViewFileWindows.RemoveAt(i);
                        break;
                    }
                }
                else
                {
                    alViewFileWindows.RemoveAt(i);
                }
            }
        }
        
        public static void AddOutputWindow(frmViewOutput pViewOutput)
        {
            alViewOutputWindows.Add(pViewOutput);
        }
        public static void CloseOutputWindows()
        {
            foreach (frmViewOutput frmOutput in alViewOutputWindows)
            {
                try
                {
                    if (frmOutput != null)
                    {
                        frmOutput.Close();
                    }
                }
                catch { }
            }
            // The list is emptied after the loop, including any forms whose Close threw.
            alViewOutputWindows.Clear();
        }
    }
}
