using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
    /// <summary>
    /// The wait dialog of a run. Given the run's possible output files, it stays up until the run
    /// closes it. Given one file and a time, it closes itself once that file has been written
    /// after the time. Cancel ends the wait in both cases and returns DialogResult.Cancel.
    /// </summary>
    public class FrmProgress : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Timer tmrCheckFile;
        private System.ComponentModel.IContainer components;
        private string sFile;
        private DateTime dtAfter;

        public FrmProgress(ArrayList alPossibleOutputFiles)
        {
            InitializeComponent();
            lblMessage.Text = "Please wait while the run writes:\n"
                + String.Join("\n", (string[])alPossibleOutputFiles.ToArray(typeof(string)));
            // The run thread closes this dialog through Invoke, which it can do only once the
            // handle exists, even when the run ends before the dialog is shown.
            CreateHandle();
        }

        public FrmProgress(string pFile, DateTime pAfter)
        {
            InitializeComponent();
            sFile = pFile;
            dtAfter = pAfter;
            lblMessage.Text = "Please wait for " + pFile + " to be written.";
            tmrCheckFile.Enabled = true;
        }

        public void UpdateText(string sText)
        {
            lblMessage.Text = sText;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tmrCheckFile = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(16, 16);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(320, 64);
            this.lblMessage.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(138, 88);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            // 
            // tmrCheckFile
            // 
            this.tmrCheckFile.Interval = 250;
            this.tmrCheckFile.Tick += new System.EventHandler(this.tmrCheckFile_Tick);
            // 
            // FrmProgress
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(352, 124);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmProgress";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Please wait";
            this.ResumeLayout(false);
        }
        #endregion

        private void tmrCheckFile_Tick(object sender, System.EventArgs e)
        {
            FileInfo fiWait = new FileInfo(sFile);
            if (fiWait.Exists && fiWait.LastWriteTime > dtAfter)
            {
                tmrCheckFile.Enabled = false;
                Close();
            }
        }
    }
}
