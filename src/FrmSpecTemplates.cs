using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	/// <summary>
	/// Lists the saved spec templates (templates\*.xml in the config folder) and lets the user
	/// pick one for a new spec file.
	/// </summary>
	public class FrmSpecTemplates : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblTemplates;
		private System.Windows.Forms.ListBox lbxTemplates;
		private System.Windows.Forms.CheckBox chkDefault;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// configDirectory ends in a backslash; the list holds each template's file name without
		/// ".xml".
		/// </summary>
		public FrmSpecTemplates(string configDirectory)
		{
			InitializeComponent();

			AddTemplateNames(configDirectory + "templates", lbxTemplates);
			if (lbxTemplates.Items.Count > 0)
			{
				lbxTemplates.SelectedIndex = 0;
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
			this.lblTemplates = new System.Windows.Forms.Label();
			this.lbxTemplates = new System.Windows.Forms.ListBox();
			this.chkDefault = new System.Windows.Forms.CheckBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblTemplates
			// 
			this.lblTemplates.Location = new System.Drawing.Point(16, 16);
			this.lblTemplates.Name = "lblTemplates";
			this.lblTemplates.Size = new System.Drawing.Size(264, 16);
			this.lblTemplates.TabIndex = 0;
			this.lblTemplates.Text = "Select a &template for the new spec file:";
			// 
			// lbxTemplates
			// 
			this.lbxTemplates.AccessibleName = "Select a template";
			this.lbxTemplates.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
			this.lbxTemplates.Location = new System.Drawing.Point(16, 40);
			this.lbxTemplates.Name = "lbxTemplates";
			this.lbxTemplates.Size = new System.Drawing.Size(264, 160);
			this.lbxTemplates.Sorted = true;
			this.lbxTemplates.TabIndex = 1;
			this.lbxTemplates.DoubleClick += new System.EventHandler(this.lbxTemplates_DoubleClick);
			// 
			// chkDefault
			// 
			this.chkDefault.AccessibleName = "Make this template the default";
			this.chkDefault.Location = new System.Drawing.Point(16, 208);
			this.chkDefault.Name = "chkDefault";
			this.chkDefault.Size = new System.Drawing.Size(264, 24);
			this.chkDefault.TabIndex = 2;
			this.chkDefault.Text = "&Make this template the default";
			// 
			// btnOK
			// 
			this.btnOK.AccessibleName = "OK";
			this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(120, 240);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 24);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "&OK";
			// 
			// btnCancel
			// 
			this.btnCancel.AccessibleName = "Cancel";
			this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(205, 240);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 24);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "&Cancel";
			// 
			// FrmSpecTemplates
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(296, 280);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.chkDefault);
			this.Controls.Add(this.lbxTemplates);
			this.Controls.Add(this.lblTemplates);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmSpecTemplates";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Spec File from Template";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Adds each template in the folder to the list, by its file name without ".xml". A
		/// missing templates folder leaves the list empty.
		/// </summary>
		internal static void AddTemplateNames(string sFolder, ListBox lbxTemplates)
		{
			try
			{
				DirectoryInfo diTemplates = new DirectoryInfo(sFolder);
				foreach (FileInfo fiTemplate in diTemplates.GetFiles("*.xml"))
				{
					lbxTemplates.Items.Add(Path.GetFileNameWithoutExtension(fiTemplate.Name));
				}
			}
			catch (Exception)
			{
			}
		}

		public bool HasTemplates()
		{
			return lbxTemplates.Items.Count > 0;
		}

		public bool IsNewDefault()
		{
			return chkDefault.Checked;
		}

		/// <summary>
		/// The chosen template's file name without ".xml".
		/// </summary>
		public string TemplateName()
		{
			return lbxTemplates.SelectedItem.ToString();
		}

		private void lbxTemplates_DoubleClick(object sender, System.EventArgs e)
		{
			if (lbxTemplates.SelectedItem != null)
			{
				this.DialogResult = DialogResult.OK;
			}
		}
	}
}
