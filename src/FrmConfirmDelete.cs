/*
 * A confirmation dialog that lists the file names given to addFile. OK or Enter returns
 * DialogResult.OK, and Cancel or Escape returns DialogResult.Cancel; acting on the result is left
 * to the caller. The list grows with the form, while the buttons stay anchored at the lower right.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	/// <summary>
	/// Lists the files about to be deleted. OK deletes them, Cancel keeps them.
	/// </summary>
	public class FrmConfirmDelete : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblConfirm;
		private System.Windows.Forms.ListBox lbxFiles;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		private System.ComponentModel.Container components = null;

		public FrmConfirmDelete()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
			this.lblConfirm = new System.Windows.Forms.Label();
			this.lbxFiles = new System.Windows.Forms.ListBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblConfirm
			// 
			this.lblConfirm.Location = new System.Drawing.Point(8, 8);
			this.lblConfirm.Name = "lblConfirm";
			this.lblConfirm.Size = new System.Drawing.Size(264, 16);
			this.lblConfirm.TabIndex = 0;
			this.lblConfirm.Text = "The following files will be deleted:";
			// 
			// lbxFiles
			// 
			this.lbxFiles.AccessibleName = "Files to delete";
			this.lbxFiles.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
			this.lbxFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lbxFiles.Location = new System.Drawing.Point(8, 24);
			this.lbxFiles.Name = "lbxFiles";
			this.lbxFiles.Size = new System.Drawing.Size(264, 199);
			this.lbxFiles.TabIndex = 1;
			// 
			// btnOK
			// 
			this.btnOK.AccessibleName = "OK";
			this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(112, 232);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "&OK";
			// 
			// btnCancel
			// 
			this.btnCancel.AccessibleName = "Cancel";
			this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(197, 232);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "&Cancel";
			// 
			// FrmConfirmDelete
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(280, 264);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lbxFiles);
			this.Controls.Add(this.lblConfirm);
			this.Name = "FrmConfirmDelete";
			this.Text = "Confirm Delete";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Adds a file name to the list of files to delete.
		/// </summary>
		public void addFile(string name)
		{
			// Names are shown as given, in call order, and a repeated name is listed again.
			lbxFiles.Items.Add(name);
		}
	}
}
