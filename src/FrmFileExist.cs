/*
 * Asks how to resolve a clash with an existing file and reports the choice through DialogResult:
 * Rename gives OK, Overwrite gives Ignore, Overwrite all gives No and Cancel gives Cancel. After
 * OK the caller reads the typed name from sNewNameVar. The text box starts with the clashing
 * file's name, and Rename is enabled only while that text is a usable file name. Closing re-shows
 * the owner window, so the form needs an Owner.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	public class FrmFileExist : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblFileExist;
		private System.Windows.Forms.Button btnRename;
		private System.Windows.Forms.Button btnOverwrite;
		private System.Windows.Forms.TextBox tbxNewName;
		private System.Windows.Forms.Button btnOverwriteAll;
		private System.Windows.Forms.Button btnCancel;

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Stays empty unless Rename is clicked.
		/// </summary>
		string sNewName = "";
		public FrmFileExist(string sSpecName, string sType)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			lblFileExist.Text = sSpecName + " already exists.  Input a new name or click the Overwrite button.";
			// Keeps the part after the last backslash, then drops the last four characters, so
			// "dir\\a.xml" gives "a"; a name shorter than four characters makes Substring throw.
			string sFileExist = sSpecName.Substring(sSpecName.LastIndexOf("\\") + 1);
			sFileExist = sFileExist.Substring(0, sFileExist.Length - 4);
			tbxNewName.Text = sFileExist;
			tbxNewName.SelectAll();
			// Overwrite all is shown only for the type "MTA".
			if (sType.Equals("MTA"))
			{
				btnOverwriteAll.Visible = true;
				lblFileExist.Text += " Press Overwrite All to overwrite all existing spec files in the metafile.";
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
		    if( disposing )
		    {
                if (components != null)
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmFileExist));
			this.lblFileExist = new System.Windows.Forms.Label();
			this.btnRename = new System.Windows.Forms.Button();
			this.btnOverwrite = new System.Windows.Forms.Button();
			this.tbxNewName = new System.Windows.Forms.TextBox();
			this.btnOverwriteAll = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblFileExist
			// 
			this.lblFileExist.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.lblFileExist.Location = new System.Drawing.Point(25, 24);
			this.lblFileExist.Name = "lblFileExist";
			this.lblFileExist.Size = new System.Drawing.Size(264, 56);
			this.lblFileExist.TabIndex = 0;
			// 
			// btnRename
			// 
			this.btnRename.AccessibleName = "Rename";
			this.btnRename.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnRename.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnRename.Enabled = false;
			this.btnRename.Location = new System.Drawing.Point(80, 128);
			this.btnRename.Name = "btnRename";
			this.btnRename.Size = new System.Drawing.Size(160, 24);
			this.btnRename.TabIndex = 2;
			this.btnRename.Text = "&Rename";
			this.btnRename.Click += new System.EventHandler(this.btnRename_Click);
			// 
			// btnOverwrite
			// 
			this.btnOverwrite.AccessibleName = "Overwrite";
			this.btnOverwrite.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnOverwrite.DialogResult = System.Windows.Forms.DialogResult.Ignore;
			this.btnOverwrite.Location = new System.Drawing.Point(80, 160);
			this.btnOverwrite.Name = "btnOverwrite";
			this.btnOverwrite.Size = new System.Drawing.Size(160, 24);
			this.btnOverwrite.TabIndex = 3;
			this.btnOverwrite.Text = "&Overwrite";
			this.btnOverwrite.Click += new System.EventHandler(this.btnOverwrite_Click);
			// 
			// tbxNewName
			// 
			this.tbxNewName.AccessibleName = "Enter a new name for the file";
			this.tbxNewName.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxNewName.Location = new System.Drawing.Point(77, 96);
			this.tbxNewName.Name = "tbxNewName";
			this.tbxNewName.Size = new System.Drawing.Size(160, 20);
			this.tbxNewName.TabIndex = 1;
			this.tbxNewName.Text = "";
			this.tbxNewName.TextChanged += new System.EventHandler(this.tbxNewName_TextChanged);
			// 
			// btnOverwriteAll
			// 
			this.btnOverwriteAll.AccessibleName = "Overwrite all";
			this.btnOverwriteAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnOverwriteAll.DialogResult = System.Windows.Forms.DialogResult.No;
			this.btnOverwriteAll.Location = new System.Drawing.Point(80, 192);
			this.btnOverwriteAll.Name = "btnOverwriteAll";
			this.btnOverwriteAll.Size = new System.Drawing.Size(160, 24);
			this.btnOverwriteAll.TabIndex = 4;
			this.btnOverwriteAll.Text = "Overwrite &all";
			this.btnOverwriteAll.Visible = false;
			this.btnOverwriteAll.Click += new System.EventHandler(this.btnOverwriteAll_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(80, 224);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(160, 24);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "&Cancel";
			// 
			// FrmFileExist
			// 
			this.AcceptButton = this.btnRename;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(314, 272);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOverwriteAll);
			this.Controls.Add(this.tbxNewName);
			this.Controls.Add(this.btnOverwrite);
			this.Controls.Add(this.btnRename);
			this.Controls.Add(this.lblFileExist);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmFileExist";
			this.Text = "Warning: File Already Exists";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FrmFileExist_Closing);
			this.ResumeLayout(false);

		}
		#endregion

		public string sNewNameVar
		{
			get
			{
				return this.sNewName;
			}
		}
		private void btnRename_Click(object sender, System.EventArgs e)
		{
			sNewName = tbxNewName.Text.ToString();
			Close();
		}

		private void btnOverwrite_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void FrmFileExist_Closing(object sender, CancelEventArgs e)
		{
			// Runs on every close, whichever button was used, and throws if no Owner was set.
			this.Owner.Show();
		}

		private void tbxNewName_TextChanged(object sender, System.EventArgs e)
		{
			if (tbxNewName.Text.Length == 0)
			{
				btnRename.Enabled = false;
				return;
			}
			// Characters Windows forbids in file names.
			char[] NotAllowed = { '\\', '/', ':', '*', '?', '"', '<', '>', '|' };
			if (tbxNewName.Text.IndexOfAny(NotAllowed) > -1)
			{
				btnRename.Enabled = false;
				return;
			}
			btnRename.Enabled = true;
		}

		private void btnOverwriteAll_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
