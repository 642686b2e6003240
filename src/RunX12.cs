using System;
using System.Diagnostics;
using System.IO;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	public class RunX12
	{
		private string sWinX12Exe;
		private string sWinX12Dir;
		private Process p;
		private string sWinOutDir;
		

		public RunX12(string pWinX12Dir, string pWinX12Exe, string pAssemblyPath)
		{
			sWinX12Exe = pWinX12Exe;
			sWinX12Dir = pWinX12Dir;
			sWinOutDir = pAssemblyPath + "log";
		}

		public void StartProcess(string pArguments, string pSpecPath)
		{
			try
			{
				p = new Process();
				p.StartInfo.UseShellExecute = false;
				p.StartInfo.CreateNoWindow = true;
				p.StartInfo.RedirectStandardOutput = true;
				p.StartInfo.RedirectStandardError = true;
				// Callers pass the folder with a trailing backslash; Mono cannot start a process in
				// a folder named that way, and Windows needs no trailing backslash.
				p.StartInfo.WorkingDirectory = pSpecPath.TrimEnd('\\');
				p.StartInfo.Arguments = pArguments;
				p.StartInfo.FileName = sWinX12Dir + sWinX12Exe;
				p.Start();
				p.BeginErrorReadLine();
				// Waits at most one second and then continues whether or not the program has
				// exited.
				p.WaitForExit(1000);
				DirectoryInfo diBugLog = new DirectoryInfo(sWinOutDir);
				
				if(diBugLog.Exists == false)
				{
					diBugLog.Create();
				}
				try
				{
					// ReadToEnd blocks until the program closes its output stream, so the real
					// wait happens here. Stderr is drained asynchronously and discarded, so heavy
					// error output cannot stall the child.
					string sConsoleOutput = p.StandardOutput.ReadToEnd();
					StreamWriter sbBuggy = new StreamWriter(sWinOutDir + "\\X12WindowsScreenOutput.out");
					sbBuggy.Write(sConsoleOutput.ToString());
					sbBuggy.Close();
				}
				catch(Exception e)
				{
					//Console interface buggy. Problem in ReadToEnd()
					string str = e.Message;
					string stack = e.ToString();
				}
			}
			catch(Exception e)
			{
				// The engine could not be started, or its log folder made: no output will come.
				string stack = e.ToString();
				System.Windows.Forms.MessageBox.Show("Error running " + sWinX12Dir + sWinX12Exe + ".\n\n" + e.Message);
			}
		}

		public void StartConverter(string pArguments, string pOutPath, string pConverterExe, string pHTMLDir)
		{
			try
			{
				string cMarks = "\"";
				p = new Process();
				p.StartInfo.UseShellExecute = false;
				p.StartInfo.RedirectStandardOutput = true;
				p.StartInfo.WorkingDirectory = pOutPath;
				if(pHTMLDir == "")
				{
					// Each argument is wrapped in quotes so paths with spaces stay whole.
					p.StartInfo.Arguments = cMarks + pArguments + cMarks;
				}
				else
				{
					p.StartInfo.Arguments = cMarks + pArguments + cMarks + " " + cMarks + pHTMLDir + cMarks;
				}
				p.StartInfo.FileName = pConverterExe;
				p.Start();
				p.WaitForExit(500);
				DirectoryInfo diBugLog = new DirectoryInfo(sWinOutDir);
				
				if(diBugLog.Exists == false)
				{
					diBugLog.Create();
				}
				string sConsoleOutput = p.StandardOutput.ReadToEnd();
				StreamWriter sbBuggy = new StreamWriter(sWinOutDir + "\\X12HTMLConverterScreenOutput.out");
				sbBuggy.Write(sConsoleOutput.ToString());
				sbBuggy.Close();
			}
			catch(Exception e)
			{
				string stack = e.ToString();
				
				// On failure the exception text replaces the console log. If the log folder cannot
				// be created, this write throws out of the method.
				StreamWriter sbError = new StreamWriter(sWinOutDir + "\\X12HTMLConverterScreenOutput.out");
				sbError.Write(stack);
				sbError.Close();
			}
		}


		public void InterruptProcess()
		{
			try
			{
				// Close releases the handle only; it does not stop the running program. An
				// unstarted p is null, and that exception is swallowed.
				p.Close();
			}
			catch
			{
			}
		}
	}
}
