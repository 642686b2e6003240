/*
 * Dialog for choosing a .spc file. An explorer tree, optionally expanded to a start folder, drives
 * a list of the .spc file names in the selected folder. Selecting a list entry enables OK. OK or a
 * double-click stores the folder path plus the chosen name in sSpec, sets the dialog result to OK
 * and closes the form. On any close the owner window is shown again.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	/// <summary>
	/// Summary description for frmDataMetaFile.
	/// </summary>
	public class frmDataMetaFile : System.Windows.Forms.Form
	{
		/// <summary>
		/// Stays empty until chooseSpecFile stores the chosen spec's path. Callers read it through
		/// GetSpecName after the dialog returns OK.
		/// </summary>
		public string sSpec = "";
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.ListBox lbxDataForNewSpec;
		private ExpTreeLib.ExpTree ctmDataMetafileSpecExplorerWindow;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmDataMetaFile()
		{
			InitializeComponent();
		}
		public frmDataMetaFile(string pStartDir)
		{
			InitializeComponent();

			try
			{
				// A start folder that the tree cannot expand is ignored, and the tree keeps its
				// default view.
				ctmDataMetafileSpecExplorerWindow.ExpandANode(pStartDir, true);
			}
			catch
			{
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmDataMetaFile));
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.ctmDataMetafileSpecExplorerWindow = new ExpTreeLib.ExpTree();
			this.lbxDataForNewSpec = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.AccessibleName = "OK";
			this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Enabled = false;
			this.btnOK.Location = new System.Drawing.Point(320, 264);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 32);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "&OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.AccessibleName = "Cancel";
			this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(416, 264);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 32);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// ctmDataMetafileSpecExplorerWindow
			// 
			this.ctmDataMetafileSpecExplorerWindow.AccessibleName = "Directory Explorer";
			this.ctmDataMetafileSpecExplorerWindow.AllowDrop = true;
			this.ctmDataMetafileSpecExplorerWindow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.ctmDataMetafileSpecExplorerWindow.Cursor = System.Windows.Forms.Cursors.Default;
			this.ctmDataMetafileSpecExplorerWindow.Location = new System.Drawing.Point(24, 24);
			this.ctmDataMetafileSpecExplorerWindow.Name = "ctmDataMetafileSpecExplorerWindow";
			this.ctmDataMetafileSpecExplorerWindow.ShowRootLines = false;
			this.ctmDataMetafileSpecExplorerWindow.Size = new System.Drawing.Size(264, 200);
			this.ctmDataMetafileSpecExplorerWindow.StartUpDirectory = ExpTreeLib.ExpTree.StartDir.MyComputer;
			this.ctmDataMetafileSpecExplorerWindow.TabIndex = 0;
			this.ctmDataMetafileSpecExplorerWindow.ExpTreeNodeSelected += new ExpTreeLib.ExpTree.ExpTreeNodeSelectedEventHandler(this.ctmDataMetafileSpecExplorerWindow_ExpTreeNodeSelected);
			// 
			// lbxDataForNewSpec
			// 
			this.lbxDataForNewSpec.AccessibleName = "Select the spec file corresponding to the data metafile";
			this.lbxDataForNewSpec.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
			this.lbxDataForNewSpec.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lbxDataForNewSpec.Location = new System.Drawing.Point(288, 24);
			this.lbxDataForNewSpec.Name = "lbxDataForNewSpec";
			this.lbxDataForNewSpec.Size = new System.Drawing.Size(200, 199);
			this.lbxDataForNewSpec.TabIndex = 1;
			this.lbxDataForNewSpec.DoubleClick += new System.EventHandler(this.lbxDataForNewSpec_DoubleClick);
			this.lbxDataForNewSpec.SelectedIndexChanged += new System.EventHandler(this.lbxDataForNewSpec_SelectedIndexChanged);
			// 
			// frmDataMetaFile
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(496, 301);
			this.Controls.Add(this.ctmDataMetafileSpecExplorerWindow);
			this.Controls.Add(this.lbxDataForNewSpec);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmDataMetaFile";
			this.Text = "Spec file corresponding to the data metafile";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmDataMetaFile_Closing);
			this.ResumeLayout(false);

		}
		#endregion

		public string GetSpecName
		{
			get{return sSpec;}
		}
		private void ctmDataMetafileSpecExplorerWindow_ExpTreeNodeSelected(string SelPath, ExpTreeLib.CShItem Item)
		{
			try
			{
			DirectoryInfo diTarget = new DirectoryInfo(Item.Path);
			// A tree node with no existing folder behind it, or one whose path throws, clears the
			// list and disables OK.
			if (diTarget.Exists)
			{
				PopulateDataforNewSpec();
			}
			else
			{
				lbxDataForNewSpec.Items.Clear();
				btnOK.Enabled=false;
			}
			}
			catch(Exception)
			{
				lbxDataForNewSpec.Items.Clear();
				btnOK.Enabled=false;
			}
		}

		private void PopulateDataforNewSpec()
		{
			// OK is disabled because refilling the list drops any selection. The
			// SelectedIndexChanged handler enables it again once an entry is picked.
			this.btnOK.Enabled=false;
			if (ctmDataMetafileSpecExplorerWindow.SelectedItem != null)
			{
				this.lbxDataForNewSpec.Items.Clear();
				try
				{
					DirectoryInfo diTarget = new DirectoryInfo(ctmDataMetafileSpecExplorerWindow.SelectedItem.Path);
					if (diTarget.Exists)
					{
						FileInfo[] tfiSpecFile = diTarget.GetFiles("*.spc");

						for (int i=0;i<tfiSpecFile.Length;i++)
						{
							// The bare file name is listed, which chooseSpecFile relies on to
							// rebuild the path.
							this.lbxDataForNewSpec.Items.Add(tfiSpecFile[i].Name);
						}
					}
				}
				catch(Exception)
				{
				}
			}
		}

		private void chooseSpecFile()
		{
			string pth = "";
			if (ctmDataMetafileSpecExplorerWindow.SelectedItem != null)
			{
				try
				{
					DirectoryInfo diTarget = new DirectoryInfo(ctmDataMetafileSpecExplorerWindow.SelectedItem.Path);
					if (diTarget.Exists)
					{
						// If the folder cannot be resolved, pth stays empty and sSpec ends up as
						// the bare file name.
						pth = diTarget.FullName + "\\";
					}
				}
				catch(Exception)
				{
				}
			}
			else
			{
				MessageBox.Show("Please select the directory and spec file.", "No File Selected Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			if (lbxDataForNewSpec.SelectedItems.Count==0)
			{
				MessageBox.Show("Please select the spec file from the list.","No Spec Name Given Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			sSpec = pth + lbxDataForNewSpec.SelectedItem.ToString();
			// The result is set before Close so the caller can tell a confirmed choice from a
			// cancel.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			chooseSpecFile();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void frmDataMetaFile_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Runs on every close, whether by OK or Cancel, and brings the owner window back into
			// view.
			this.Owner.Show();
		}

		private void lbxDataForNewSpec_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(lbxDataForNewSpec.SelectedIndices.Count>0){
				btnOK.Enabled=true;
			}
			else{
				btnOK.Enabled=false;
			}
		}

		private void lbxDataForNewSpec_DoubleClick(object sender, System.EventArgs e)
		{
			chooseSpecFile();
		}
	}
}
