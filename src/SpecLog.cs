/*
 * Copies .spc spec files into a log folder under the given program directory, adding a timestamp
 * to each copy's name, and records the copy paths in LogFileNames. One constructor handles
 * parallel lists of folders and file names; the other handles a single file. Copy errors are
 * caught, and the path is listed anyway.
 */
using System;
using System.IO;
using System.Collections;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
    public class Speclog
    {
        private ArrayList _logFileNames = new ArrayList();

        public ArrayList LogFileNames
        {
            get
            {
                return this._logFileNames;
            }
        }

        public Speclog(string pX12Dir, ArrayList mdIn, ArrayList mfIn)
        {
            string pTime;
            DateTime date;
            string pXFile;
            string pSource;

            // mdIn and mfIn are read at the same index, so mfIn needs at least as many entries as
            // mdIn. Each folder must end in a separator, because it is joined directly to the
            // name.
            for (int i = 0; i < mdIn.Count; i++)
            {
                date = System.DateTime.Now;
                // The timestamp is to the second, so a name "abc" becomes "abc_" followed by 14
                // digits and ".spc". File.Copy runs without overwrite, so a second copy of the
                // same name within one second throws, and that exception is caught.
                pTime = date.ToString("yyyyMMddHHmmss");
                FileInfo fi = new FileInfo(mdIn[i] + mfIn[i].ToString() + (".spc"));
                pXFile = pX12Dir + @"log\" + mfIn[i] + "_" + pTime + (".spc");
                if (fi.Exists)
                {
                    pSource = "";
                    try
                    {
                        File.Copy(fi.FullName, pXFile);
                    }
                    catch(Exception e)
                    {
                        pSource = e.ToString();
                    }
                }
                // The path is added even when the source was missing or the copy failed.
                _logFileNames.Add(pXFile);
            }
        }

        public Speclog(string pX12Dir, string pPath, string pFile, string pExt)
        {
            string f;
            DateTime date;
            string pTime;
            DirectoryInfo tempDir = new DirectoryInfo(pX12Dir + @"log\");
            if (!tempDir.Exists)
            {
                tempDir.Create();
            }

            // Only a .spc extension, in any case, is copied; any other extension leaves
            // LogFileNames empty.
            if (pExt.ToUpper() == ".SPC")
            {
                date = System.DateTime.Now;
                pTime = date.ToString("yyyyMMddHHmmss");
                if (pPath == "")
                {
                    // With no folder given, pFile is a full path. For example, "dir\Sales.SPC"
                    // splits into pPath "dir\" and pFile "sales", and the source is rebuilt as
                    // pPath + pFile + pExt.
                    pPath = pFile.Substring(0, pFile.LastIndexOf("\\") + 1);
                    pFile = pFile.ToLower();
                    pFile = pFile.Substring(pFile.LastIndexOf("\\") + 1).Replace(".spc", "");
                }
                string p = pX12Dir + @"log\" + pFile.ToLower().Replace(".spc", "") + "_" + pTime + (".spc");
                f = "";
                try
                {
                    File.Copy(pPath + pFile + pExt, p);
                }
                catch(Exception fe)
                {
                    f = fe.ToString();
                };

                _logFileNames.Add(p);
            }
        }
    }
}
