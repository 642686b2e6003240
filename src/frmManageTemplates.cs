/*
 * Lets the user pick a saved template from a sorted list, then delete it after a confirmation or
 * rename its file to the name typed in the box. The list is filled from the templates folder when
 * the form opens and is refilled after each file move or delete, whether it worked or failed. Each
 * refill clears the selection and the name box and disables both buttons, so a template must be
 * chosen again before the next action.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	/// <summary>
	/// Lists the saved spec templates (templates\*.xml beside the program, where the new spec
	/// window saves them) and deletes or renames them.
	/// </summary>
	public class frmManageTemplates : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblTemplates;
		private System.Windows.Forms.ListBox lbxTemplates;
		private System.Windows.Forms.Label lblNewName;
		private System.Windows.Forms.TextBox tbxNewName;
		private System.Windows.Forms.Button btnRename;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.Button btnClose;

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Ends with a backslash, so a template's full path is this, then its name, then ".xml"; a
		/// template listed as Monthly maps to templates\Monthly.xml under the program folder.
		/// </summary>
		private string sTemplatePath = Application.StartupPath + "\\templates\\";

		public frmManageTemplates()
		{
			InitializeComponent();

			ListTemplates();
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
			this.lblNewName = new System.Windows.Forms.Label();
			this.tbxNewName = new System.Windows.Forms.TextBox();
			this.btnRename = new System.Windows.Forms.Button();
			this.btnDelete = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblTemplates
			// 
			this.lblTemplates.Location = new System.Drawing.Point(16, 16);
			this.lblTemplates.Name = "lblTemplates";
			this.lblTemplates.Size = new System.Drawing.Size(264, 16);
			this.lblTemplates.TabIndex = 0;
			this.lblTemplates.Text = "&Templates:";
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
			this.lbxTemplates.SelectedIndexChanged += new System.EventHandler(this.lbxTemplates_SelectedIndexChanged);
			// 
			// lblNewName
			// 
			this.lblNewName.Location = new System.Drawing.Point(16, 212);
			this.lblNewName.Name = "lblNewName";
			this.lblNewName.Size = new System.Drawing.Size(64, 16);
			this.lblNewName.TabIndex = 2;
			this.lblNewName.Text = "&New name:";
			// 
			// tbxNewName
			// 
			this.tbxNewName.AccessibleName = "Enter a new name for the template";
			this.tbxNewName.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxNewName.Location = new System.Drawing.Point(88, 208);
			this.tbxNewName.Name = "tbxNewName";
			this.tbxNewName.Size = new System.Drawing.Size(192, 20);
			this.tbxNewName.TabIndex = 3;
			this.tbxNewName.Text = "";
			this.tbxNewName.TextChanged += new System.EventHandler(this.tbxNewName_TextChanged);
			// 
			// btnRename
			// 
			this.btnRename.AccessibleName = "Rename";
			this.btnRename.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnRename.Enabled = false;
			this.btnRename.Location = new System.Drawing.Point(16, 240);
			this.btnRename.Name = "btnRename";
			this.btnRename.Size = new System.Drawing.Size(80, 24);
			this.btnRename.TabIndex = 4;
			this.btnRename.Text = "&Rename";
			this.btnRename.Click += new System.EventHandler(this.btnRename_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.AccessibleName = "Delete";
			this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnDelete.Enabled = false;
			this.btnDelete.Location = new System.Drawing.Point(108, 240);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(80, 24);
			this.btnDelete.TabIndex = 5;
			this.btnDelete.Text = "&Delete";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnClose
			// 
			this.btnClose.AccessibleName = "Close";
			this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(200, 240);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(80, 24);
			this.btnClose.TabIndex = 6;
			this.btnClose.Text = "&Close";
			// 
			// frmManageTemplates
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(296, 280);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.btnRename);
			this.Controls.Add(this.tbxNewName);
			this.Controls.Add(this.lblNewName);
			this.Controls.Add(this.lbxTemplates);
			this.Controls.Add(this.lblTemplates);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmManageTemplates";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Manage Templates";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Refills the list with each template's file name without ".xml".
		/// </summary>
		private void ListTemplates()
		{
			// Clearing first stops names from piling up on each refresh; the buttons are disabled
			// because the emptied list no longer has a selection.
			lbxTemplates.Items.Clear();
			FrmSpecTemplates.AddTemplateNames(sTemplatePath, lbxTemplates);
			btnDelete.Enabled = false;
			btnRename.Enabled = false;
			tbxNewName.Text = "";
		}

		private void lbxTemplates_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			btnDelete.Enabled = lbxTemplates.SelectedItem != null;
			if (lbxTemplates.SelectedItem != null)
			{
				tbxNewName.Text = lbxTemplates.SelectedItem.ToString();
				tbxNewName.SelectAll();
			}
		}

		private void tbxNewName_TextChanged(object sender, System.EventArgs e)
		{
			// Rename stays disabled with no template chosen, for empty text or the current name,
			// and for any of these characters, which Windows rejects in file names.
			char[] NotAllowed = { '\\', '/', ':', '*', '?', '"', '<', '>', '|' };
			// The empty and same-name tests use the trimmed text, but the character test looks at
			// the raw text; for example "  Monthly " with Monthly selected leaves Rename disabled.
			btnRename.Enabled = (lbxTemplates.SelectedItem != null) && (tbxNewName.Text.Trim().Length > 0)
				&& !tbxNewName.Text.Trim().Equals(lbxTemplates.SelectedItem.ToString())
				&& (tbxNewName.Text.IndexOfAny(NotAllowed) == -1);
		}

		private void btnRename_Click(object sender, System.EventArgs e)
		{
			string sNewFile = sTemplatePath + tbxNewName.Text.Trim() + ".xml";
			// Checked before moving because File.Move fails when the target exists; the early
			// return keeps both the selection and the typed name.
			if (new FileInfo(sNewFile).Exists)
			{
				MessageBox.Show("A template named " + tbxNewName.Text.Trim() + " already exists. Please enter a different name.",
					"Rename Template", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			try
			{
				// The list entry plus ".xml" rebuilds the source path; on failure the message is
				// shown and the list is still refreshed below.
				File.Move(sTemplatePath + lbxTemplates.SelectedItem.ToString() + ".xml", sNewFile);
			}
			catch (Exception ex)
			{
				MessageBox.Show("The template could not be renamed: " + ex.Message, "Rename Template");
			}
			ListTemplates();
		}

		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			// SelectedItem is not null here, since Delete is only enabled while a template is
			// selected.
			string sName = lbxTemplates.SelectedItem.ToString();
			if (MessageBox.Show("Delete the template " + sName + "?", "Confirm", MessageBoxButtons.YesNo) != DialogResult.Yes)
			{
				return;
			}
			try
			{
				File.Delete(sTemplatePath + sName + ".xml");
			}
			catch (Exception ex)
			{
				MessageBox.Show("The template could not be deleted: " + ex.Message, "Delete Template");
			}
			ListTemplates();
		}
	}
}
