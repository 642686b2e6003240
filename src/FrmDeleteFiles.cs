/*
 * Lets the user pick a folder in the explorer tree, lists the runs found there, and deletes the
 * chosen files of the chosen runs. Selecting a tree node collects run base names from .spc, .gmt,
 * .udg and .out files and from _log.html names, and collects the extensions of every file that
 * shares one of those base names. The Delete click reads both checked lists, shows the matching
 * files in a FrmConfirmDelete dialog, and deletes them only after OK. It then rebuilds the run
 * list for the same folder. Both steps read the folder from the tree's SelectedItem.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	/// <summary>
	/// Deletes unused x12a files.
	/// </summary>
	public class FrmDeleteFiles : System.Windows.Forms.Form
	{
		/// <summary>
		/// Its SelectedItem path is read both when the lists are filled and when files are deleted,
		/// so both steps act on the folder selected at that moment.
		/// </summary>
		private ExpTreeLib.ExpTree ctmExplorerWindow;
		/// <summary>
		/// Holds run base names: the file name without its last extension, or without the _log.html
		/// suffix. The Delete step uses each entry as a file mask.
		/// </summary>
		private System.Windows.Forms.CheckedListBox clbFiles;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Holds extension masks such as "*.out". A file is deleted only if its lower-cased
		/// extension with a '*' in front is checked here.
		/// </summary>
		private System.Windows.Forms.CheckedListBox clbExtensions;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnCancel;

		private System.ComponentModel.Container components = null;

		public FrmDeleteFiles()
		{
			InitializeComponent();
		}

		/// Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDeleteFiles));
			this.ctmExplorerWindow = new ExpTreeLib.ExpTree();
			this.clbFiles = new System.Windows.Forms.CheckedListBox();
			this.btnDelete = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.clbExtensions = new System.Windows.Forms.CheckedListBox();
			this.label2 = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// ctmExplorerWindow
			// 
			this.ctmExplorerWindow.AccessibleName = "Directory Explorer";
			this.ctmExplorerWindow.AllowDrop = true;
			this.ctmExplorerWindow.AllowFolderRename = false;
			this.ctmExplorerWindow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.ctmExplorerWindow.Cursor = System.Windows.Forms.Cursors.Default;
			this.ctmExplorerWindow.Location = new System.Drawing.Point(8, 24);
			this.ctmExplorerWindow.Name = "ctmExplorerWindow";
			this.ctmExplorerWindow.ShowRootLines = false;
			this.ctmExplorerWindow.Size = new System.Drawing.Size(264, 184);
			this.ctmExplorerWindow.StartUpDirectory = ExpTreeLib.ExpTree.StartDir.MyComputer;
			this.ctmExplorerWindow.TabIndex = 0;
			this.ctmExplorerWindow.ExpTreeNodeSelected += new ExpTreeLib.ExpTree.ExpTreeNodeSelectedEventHandler(this.ctmExplorerWindow_ExpTreeNodeSelected);
			// 
			// clbFiles
			// 
			this.clbFiles.AccessibleName = "Select the files to delete";
			this.clbFiles.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
			this.clbFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.clbFiles.CheckOnClick = true;
			this.clbFiles.Location = new System.Drawing.Point(280, 24);
			this.clbFiles.Name = "clbFiles";
			this.clbFiles.Size = new System.Drawing.Size(184, 184);
			this.clbFiles.TabIndex = 2;
			this.clbFiles.ThreeDCheckBoxes = true;
			// 
			// btnDelete
			// 
			this.btnDelete.AccessibleName = "Delete";
			this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnDelete.Location = new System.Drawing.Point(392, 288);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(75, 23);
			this.btnDelete.TabIndex = 5;
			this.btnDelete.Text = "&Delete";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label1.Location = new System.Drawing.Point(8, 240);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(248, 16);
			this.label1.TabIndex = 3;
			this.label1.Text = "Delete files with the following &extensions:";
			// 
			// clbExtensions
			// 
			this.clbExtensions.AccessibleName = "Select the file extensions to delete.";
			this.clbExtensions.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
			this.clbExtensions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.clbExtensions.CheckOnClick = true;
			this.clbExtensions.ColumnWidth = 60;
			this.clbExtensions.Location = new System.Drawing.Point(8, 256);
			this.clbExtensions.MultiColumn = true;
			this.clbExtensions.Name = "clbExtensions";
			this.clbExtensions.Size = new System.Drawing.Size(360, 94);
			this.clbExtensions.Sorted = true;
			this.clbExtensions.TabIndex = 4;
			this.clbExtensions.ThreeDCheckBoxes = true;
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.Location = new System.Drawing.Point(280, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(184, 16);
			this.label2.TabIndex = 1;
			this.label2.Text = "Select the &files to delete:";
			// 
			// btnCancel
			// 
			this.btnCancel.AccessibleName = "Cancel";
			this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(392, 320);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "&Cancel";
			// 
			// FrmDeleteFiles
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(480, 358);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.clbExtensions);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.clbFiles);
			this.Controls.Add(this.ctmExplorerWindow);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmDeleteFiles";
			this.Text = "Delete X-13 Files";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Both lists are cleared first, so a folder with no runs, or one that fails to open, shows
		/// nothing left over from the previous folder.
		/// </summary>
		private void ctmExplorerWindow_ExpTreeNodeSelected(string SelPath, ExpTreeLib.CShItem Item)
		{
			clbFiles.Items.Clear();

			//Clear file extensions list
			clbExtensions.Items.Clear();

			if (ctmExplorerWindow.SelectedItem != null)
			{	
				//Open the current directory
				DirectoryInfo diSelDir;

				string strPath = ctmExplorerWindow.SelectedItem.Path.ToString();
				
				FileInfo[] SpecFiles, DataFiles, UserFiles, OutFiles, LogFiles;
				try
				{
					diSelDir = new DirectoryInfo(strPath);
					SpecFiles = diSelDir.GetFiles("*.spc");
					DataFiles = diSelDir.GetFiles("*.gmt");
					UserFiles = diSelDir.GetFiles("*.udg");
					OutFiles = diSelDir.GetFiles("*.out");
					LogFiles = diSelDir.GetFiles("*_log.html");
				}
				catch
				{
					// A path that cannot be opened or read as a folder (gone, not ready, no
					// access) leaves both lists empty.
					return;
				}

				ArrayList arFiles = new ArrayList();
				ArrayList arExt = new ArrayList();

				// .spc names are added without a Contains check because this is the first list
				// filled. Their extensions can repeat in arExt, and the list-box check further
				// down removes those repeats.
				for (int i=0;i<SpecFiles.Length;i++)
				{
					string strName = SpecFiles[i].Name;
					// Only the last dot is cut, so "Run1.a.spc" gives "Run1.a".
					string sBareName = strName.Substring(0, strName.LastIndexOf("."));
					arFiles.Add(sBareName);

					//Get the extension and add it (if it is not already there)
					string sMask = sBareName + ".*";
					// The mask matches every file that starts with the base name and a dot, for
					// example Run1.spc, Run1.out and Run1.html, so all of their extensions are
					// offered.
					foreach (FileInfo fiTemp in diSelDir.GetFiles(sMask))
					{
						string strTemp = fiTemp.Name;
						// Lower-casing turns Run1.OUT and run1.out into the same "*.out" entry,
						// which is the form the Delete step compares against.
						strTemp = "*" + strTemp.Substring(strTemp.LastIndexOf(".")).ToLower();
						arExt.Add(strTemp);
					}
				}
				
				for (int i=0;i<DataFiles.Length;i++)
				{
					string strName = DataFiles[i].Name;
					string sBareName = strName.Substring(0, strName.LastIndexOf("."));
					// One run can have a .spc, .gmt, .udg and .out file, and the Contains check
					// lists it only once.
					if (! arFiles.Contains(sBareName))
					{
						arFiles.Add(sBareName);
					}
					
					foreach (FileInfo fiTemp in diSelDir.GetFiles(sBareName +".*"))
					{
						string strTemp = fiTemp.Name;
						strTemp = "*" + strTemp.Substring(strTemp.LastIndexOf(".")).ToLower();
						if (! arExt.Contains(strTemp)) arExt.Add(strTemp);
					}
				}
				
				for (int i=0;i<UserFiles.Length;i++)
				{
					string strName = UserFiles[i].Name;
					string sBareName = strName.Substring(0, strName.LastIndexOf("."));
					if (! arFiles.Contains(sBareName))
					{
						arFiles.Add(sBareName);
					}
					
					foreach (FileInfo fiTemp in diSelDir.GetFiles(sBareName +".*"))
					{
						string strTemp = fiTemp.Name;
						strTemp = "*" + strTemp.Substring(strTemp.LastIndexOf(".")).ToLower();
						if (! arExt.Contains(strTemp)) arExt.Add(strTemp);
					}
				}
								
				for (int i=0;i<OutFiles.Length;i++)
				{
					string strName = OutFiles[i].Name;
					string sBareName = strName.Substring(0, strName.LastIndexOf("."));
					if (! arFiles.Contains(sBareName))
					{
						arFiles.Add(sBareName);
					}
					
					foreach (FileInfo fiTemp in diSelDir.GetFiles(sBareName +".*"))
					{
						string strTemp = fiTemp.Name;
						strTemp = "*" + strTemp.Substring(strTemp.LastIndexOf(".")).ToLower();
						if (! arExt.Contains(strTemp)) arExt.Add(strTemp);
					}
				}
				
				for (int i=0;i<LogFiles.Length;i++)
				{
					string strName = LogFiles[i].Name;
					// Log files are named after their run plus "_log.html", so the name is cut at
					// the last underscore: "my_run_log.html" gives "my_run".
					string sBareName = strName.Substring(0, strName.LastIndexOf("_"));
					if (! arFiles.Contains(sBareName))
					{
						arFiles.Add(sBareName);
					}
					
					foreach (FileInfo fiTemp in diSelDir.GetFiles(sBareName +".*"))
					{
						string strTemp = fiTemp.Name;
						strTemp = "*" + strTemp.Substring(strTemp.LastIndexOf(".")).ToLower();
						if (! arExt.Contains(strTemp)) arExt.Add(strTemp);
					}
				}
				
				//Add the files to the list box
				arFiles.Sort();
				for (int i=0;i<arFiles.Count;i++)
				{
					clbFiles.Items.Add(arFiles[i]);
				}
				
				for (int i=0;i<arExt.Count;i++)
				{
					// Each extension is added already checked, so by default every kind of file of
					// a checked run is deleted.
					if (! clbExtensions.Items.Contains(arExt[i])) clbExtensions.Items.Add(arExt[i], true);
				}
								
			}
		}

		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			// With no run checked, the click does nothing.
			if (clbFiles.CheckedIndices.Count > 0)
			{
				FrmConfirmDelete frmCD = new FrmConfirmDelete();
				
				//Arraylist of the files to delete.  Do it this way in case some of them are in use
				//and can't be deleted. For instance we might not list _log.html but there could be one 
				//and deleting a .t13 file will also delete the _log.html.  On the next invocation
				//of ctmExplorerWindow_ExpTreeNodeSelected, an error will be thrown.
				ArrayList arFilestoDelete = new ArrayList();
				
				for (int i=0;i<clbFiles.CheckedIndices.Count;i++)
				{
					// CheckedItems and CheckedIndices have the same count, so index i reaches
					// every checked run.
					string sName = clbFiles.CheckedItems[i].ToString();
					
					DirectoryInfo diSelDir = new DirectoryInfo(ctmExplorerWindow.SelectedItem.Path.ToString());
					FileInfo[] aFiles = diSelDir.GetFiles( sName + ".*");
				
					for (int k=0;k<aFiles.Length;k++)
					{
						// A file is deleted only when its extension is checked, so a run can be
						// partly cleared, e.g. only its .out file. The mask also matches runs whose
						// names go on after a dot (a.b.spc for a), so the base name must be this run's.
						if (clbExtensions.CheckedItems.Contains("*" + aFiles[k].Extension.ToLower())
							&& String.Compare(Path.GetFileNameWithoutExtension(aFiles[k].Name), sName, true) == 0)
						{
							frmCD.addFile(aFiles[k].Name);
							arFilestoDelete.Add(aFiles[k]);
						}
					}
					
					// _err.html and _log.html files do not match the mask sName + ".*", because
					// their suffix is part of the base name. They are therefore looked up by full
					// name, and only when "*.html" is checked.
					if (clbExtensions.CheckedItems.Contains("*.html"))
					{
						FileInfo fTest = new FileInfo(diSelDir.FullName + "\\" + sName + "_err.html");
						if (fTest.Exists) { frmCD.addFile(fTest.Name); arFilestoDelete.Add(fTest); }
						
						fTest = new FileInfo(diSelDir.FullName + "\\" + sName + "_log.html");
						if (fTest.Exists) { frmCD.addFile(fTest.Name); arFilestoDelete.Add(fTest); }
					}
				}
				
				// Nothing is deleted until the confirm dialog, which has been sent every collected
				// file name, closes with OK.
				frmCD.ShowDialog();
				if (frmCD.DialogResult == DialogResult.OK)
				{
					string sMsg = "The following files could not be deleted: \n";
					bool bFail = false;
					
					// A failed delete is recorded and the loop goes on, so one locked file does
					// not stop the rest, and all failures are reported in one message.
					for (int i=0;i<arFilestoDelete.Count;i++)
					{
						FileInfo fiTemp = (FileInfo) arFilestoDelete[i];
						try
						{
							fiTemp.Delete();
						}
						catch
						{
							sMsg += fiTemp.FullName.ToString() + "\n";
							bFail = true;
						}
					}
					
					if (bFail) MessageBox.Show(sMsg);
					
					//Recalculate the lists
					clbFiles.Items.Clear();
					
					//Open the current directory
					if (ctmExplorerWindow.SelectedItem != null)
					{	
						//Open the current directory
						DirectoryInfo diSelDir;

						string strPath = ctmExplorerWindow.SelectedItem.Path.ToString();
				
						try
						{
							diSelDir = new DirectoryInfo(strPath);
						}
						catch
						{
							// If the path cannot be opened, the run list stays empty.
							return;
						}

						// Only the run list is rebuilt here, from these four extensions and not
						// from _log.html names. The extension list and its check marks stay as
						// they were.
						FileInfo[] SpecFiles = diSelDir.GetFiles("*.spc");
						FileInfo[] DataFiles = diSelDir.GetFiles("*.gmt");
						FileInfo[] UserFiles = diSelDir.GetFiles("*.udg");
						FileInfo[] OutFiles = diSelDir.GetFiles("*.out");

						ArrayList arFiles = new ArrayList();

						for (int i=0;i<SpecFiles.Length;i++)
						{
							string strName = SpecFiles[i].Name;
							string sBareName = strName.Substring(0, strName.LastIndexOf("."));
							arFiles.Add(sBareName);
						}
				
						for (int i=0;i<DataFiles.Length;i++)
						{
							string strName = DataFiles[i].Name;
							string sBareName = strName.Substring(0, strName.LastIndexOf("."));
							if (! arFiles.Contains(sBareName)) arFiles.Add(sBareName);
						}
				
						for (int i=0;i<UserFiles.Length;i++)
						{
							string strName = UserFiles[i].Name;
							string sBareName = strName.Substring(0, strName.LastIndexOf("."));
							if (! arFiles.Contains(sBareName)) arFiles.Add(sBareName);
						}
								
						for (int i=0;i<OutFiles.Length;i++)
						{
							string strName = OutFiles[i].Name;
							string sBareName = strName.Substring(0, strName.LastIndexOf("."));
							if (! arFiles.Contains(sBareName)) arFiles.Add(sBareName);
						}
				
						//Add the files to the list box
						arFiles.Sort();
						for (int i=0;i<arFiles.Count;i++)
						{
							clbFiles.Items.Add(arFiles[i]);
						}
				
						
					}
				
				}

			}
		}
	}
}
