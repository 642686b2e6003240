using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	/// <summary>
	/// Advanced run options: the extra command-line flags given to the engine on every run.
	/// </summary>
	public class FrmRunX12Options : System.Windows.Forms.Form
	{
		private System.Windows.Forms.CheckBox chkNflag;
		private System.Windows.Forms.CheckBox chkWflag;
		private System.Windows.Forms.CheckBox chkPflag;
		private System.Windows.Forms.CheckBox chkCflag;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The chosen flags, each with a leading space (for example " -n -w"), because the run
		/// appends this string as it is. Set when OK closes the dialog.
		/// </summary>
		public string sX12Options = "";

		public FrmRunX12Options(string currentOptions)
		{
			InitializeComponent();

			sX12Options = currentOptions;
			chkNflag.Checked = currentOptions.IndexOf("-n") > -1;
			chkWflag.Checked = currentOptions.IndexOf("-w") > -1;
			chkPflag.Checked = currentOptions.IndexOf("-p") > -1;
			chkCflag.Checked = currentOptions.IndexOf("-c") > -1;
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
			this.chkNflag = new System.Windows.Forms.CheckBox();
			this.chkWflag = new System.Windows.Forms.CheckBox();
			this.chkPflag = new System.Windows.Forms.CheckBox();
			this.chkCflag = new System.Windows.Forms.CheckBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// chkNflag
			// 
			this.chkNflag.Location = new System.Drawing.Point(16, 16);
			this.chkNflag.Name = "chkNflag";
			this.chkNflag.Size = new System.Drawing.Size(320, 24);
			this.chkNflag.TabIndex = 0;
			this.chkNflag.Text = "-&n  Print only the tables named in the spec file";
			// 
			// chkWflag
			// 
			this.chkWflag.Location = new System.Drawing.Point(16, 44);
			this.chkWflag.Name = "chkWflag";
			this.chkWflag.Size = new System.Drawing.Size(320, 24);
			this.chkWflag.TabIndex = 1;
			this.chkWflag.Text = "-&w  Wide (132 column) output";
			// 
			// chkPflag
			// 
			this.chkPflag.Location = new System.Drawing.Point(16, 72);
			this.chkPflag.Name = "chkPflag";
			this.chkPflag.Size = new System.Drawing.Size(320, 24);
			this.chkPflag.TabIndex = 2;
			this.chkPflag.Text = "-&p  No page breaks in the output";
			// 
			// chkCflag
			// 
			this.chkCflag.Location = new System.Drawing.Point(16, 100);
			this.chkCflag.Name = "chkCflag";
			this.chkCflag.Size = new System.Drawing.Size(320, 24);
			this.chkCflag.TabIndex = 3;
			this.chkCflag.Text = "-&c  Sum the components of a composite (metafile runs)";
			// 
			// btnOK
			// 
			this.btnOK.AccessibleName = "OK";
			this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(176, 136);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 24);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "&OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.AccessibleName = "Cancel";
			this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(261, 136);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 24);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "&Cancel";
			// 
			// FrmRunX12Options
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(352, 176);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.chkCflag);
			this.Controls.Add(this.chkPflag);
			this.Controls.Add(this.chkWflag);
			this.Controls.Add(this.chkNflag);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmRunX12Options";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Advanced Run Options";
			this.ResumeLayout(false);

		}
		#endregion

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// The main window saves its check box letters in the same setting and strips them
			// again on load, so no flag here may use g, h, v, s, d, o, r, u or a.
			sX12Options = "";
			if (chkNflag.Checked)
				sX12Options += " -n";
			if (chkWflag.Checked)
				sX12Options += " -w";
			if (chkPflag.Checked)
				sX12Options += " -p";
			if (chkCflag.Checked)
				sX12Options += " -c";
		}
	}
}
