/*
 * A fixed dialog that shows a given message in a read-only text box that scrolls vertically. Its
 * single OK button is both the accept and the cancel button, so Enter and Escape both close the
 * dialog with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Data
{
	/// <summary>
	/// Shows a message too long for a message box, such as a list of spec files, in a scrolling
	/// read-only text.
	/// </summary>
	public class FrmErrorMessage : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox tbxMessage;
		private System.Windows.Forms.Button btnOK;

		private System.ComponentModel.Container components = null;

		public FrmErrorMessage(string message)
		{
			InitializeComponent();

			// A multi-line text box breaks lines only at "\r\n".
			tbxMessage.Text = message.Replace("\n", "\r\n");
			// Removing the selection puts the caret at the start, so the text is not shown
			// highlighted.
			tbxMessage.Select(0, 0);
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
			this.tbxMessage = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// tbxMessage
			// 
			this.tbxMessage.Location = new System.Drawing.Point(16, 16);
			this.tbxMessage.Multiline = true;
			this.tbxMessage.Name = "tbxMessage";
			this.tbxMessage.ReadOnly = true;
			this.tbxMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbxMessage.Size = new System.Drawing.Size(360, 200);
			this.tbxMessage.TabIndex = 1;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(156, 232);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 24);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "&OK";
			// 
			// FrmErrorMessage
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnOK;
			this.ClientSize = new System.Drawing.Size(392, 272);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.tbxMessage);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmErrorMessage";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "File Creation Error";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
