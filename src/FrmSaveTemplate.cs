/*
 * Modal dialog that the caller reads after it closes with OK: TemplateName() gives the trimmed
 * name and IsDefault() the checkbox state, while the text-change check keeps OK unavailable until
 * the name is usable.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	/// <summary>
	/// Asks for the name under which the current settings are saved as templates\NAME.xml, and
	/// whether that template becomes the default.
	/// </summary>
	public class FrmSaveTemplate : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblTemplateName;
		private System.Windows.Forms.TextBox tbxTemplateName;
		private System.Windows.Forms.CheckBox cbxDefault;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// isX13 changes only the label wording; no other member depends on it.
		/// </summary>
		public FrmSaveTemplate(bool isX13)
		{
			InitializeComponent();

			lblTemplateName.Text = "Name of the new " + (isX13 ? "X-13" : "X-12") + " template:";
		}

		public string TemplateName()
		{
			// Trimmed here, so "  Monthly " is returned as "Monthly".
			return tbxTemplateName.Text.Trim();
		}

		public bool IsDefault()
		{
			return cbxDefault.Checked;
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
		private void InitializeComponent()
		{
			this.lblTemplateName = new System.Windows.Forms.Label();
			this.tbxTemplateName = new System.Windows.Forms.TextBox();
			this.cbxDefault = new System.Windows.Forms.CheckBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblTemplateName
			// 
			this.lblTemplateName.Location = new System.Drawing.Point(24, 16);
			this.lblTemplateName.Name = "lblTemplateName";
			this.lblTemplateName.Size = new System.Drawing.Size(240, 24);
			this.lblTemplateName.TabIndex = 0;
			// 
			// tbxTemplateName
			// 
			this.tbxTemplateName.AccessibleName = "Template name";
			this.tbxTemplateName.Location = new System.Drawing.Point(24, 40);
			this.tbxTemplateName.Name = "tbxTemplateName";
			this.tbxTemplateName.Size = new System.Drawing.Size(240, 20);
			this.tbxTemplateName.TabIndex = 1;
			this.tbxTemplateName.TextChanged += new System.EventHandler(this.tbxTemplateName_TextChanged);
			// 
			// cbxDefault
			// 
			this.cbxDefault.Location = new System.Drawing.Point(24, 72);
			this.cbxDefault.Name = "cbxDefault";
			this.cbxDefault.Size = new System.Drawing.Size(240, 24);
			this.cbxDefault.TabIndex = 2;
			this.cbxDefault.Text = "&Use as the default template";
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Enabled = false;
			this.btnOK.Location = new System.Drawing.Point(56, 112);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 24);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "&OK";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(152, 112);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 24);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "&Cancel";
			// 
			// FrmSaveTemplate
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(288, 152);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.cbxDefault);
			this.Controls.Add(this.tbxTemplateName);
			this.Controls.Add(this.lblTemplateName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmSaveTemplate";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Save Settings as Template";
			this.ResumeLayout(false);
		}
		#endregion

		private void tbxTemplateName_TextChanged(object sender, System.EventArgs e)
		{
			// OK stays disabled for an empty name or any character a Windows file name cannot hold.
			char[] NotAllowed = { '\\', '/', ':', '*', '?', '"', '<', '>', '|' };
			// btnOK starts disabled, so this runs on each edit to re-decide it: "   " trims to
			// empty and "a/b" contains '/', so both leave OK off.
			btnOK.Enabled = tbxTemplateName.Text.Trim().Length > 0 &&
				tbxTemplateName.Text.IndexOfAny(NotAllowed) < 0;
		}
	}
}
