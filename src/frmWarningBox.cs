/*
 * A fixed dialog whose Yes and No buttons close it with DialogResult.Yes or DialogResult.No. Enter
 * chooses Yes and Escape chooses No. The caller reads the result and ShowAgain after it closes,
 * and the dialog opens centred on its parent.
 */
using System;
using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
    /// <summary>
    /// Asked before a run whose graphics folder is its output folder. Yes runs, No cancels.
    /// </summary>
    public class frmWarningBox : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblWarning;
        private System.Windows.Forms.CheckBox chkShowAgain;
        private System.Windows.Forms.Button btnYes;
        private System.Windows.Forms.Button btnNo;

        public frmWarningBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True when "Do not show this warning again" is ticked; callers store the opposite.
        /// </summary>
        public bool ShowAgain
        {
            get { return chkShowAgain.Checked; }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblWarning = new System.Windows.Forms.Label();
            this.chkShowAgain = new System.Windows.Forms.CheckBox();
            this.btnYes = new System.Windows.Forms.Button();
            this.btnNo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblWarning
            // 
            this.lblWarning.Location = new System.Drawing.Point(16, 16);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(320, 48);
            this.lblWarning.TabIndex = 0;
            this.lblWarning.Text = "The graphics directory is the same as the output directory, so graphics files " +
                "will be written among the output files. Do you want to run anyway?";
            // 
            // chkShowAgain
            // 
            this.chkShowAgain.Location = new System.Drawing.Point(16, 72);
            this.chkShowAgain.Name = "chkShowAgain";
            this.chkShowAgain.Size = new System.Drawing.Size(320, 24);
            this.chkShowAgain.TabIndex = 1;
            this.chkShowAgain.Text = "&Do not show this warning again";
            // 
            // btnYes
            // 
            this.btnYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnYes.Location = new System.Drawing.Point(96, 104);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(75, 23);
            this.btnYes.TabIndex = 2;
            this.btnYes.Text = "&Yes";
            // 
            // btnNo
            // 
            this.btnNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnNo.Location = new System.Drawing.Point(184, 104);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(75, 23);
            this.btnNo.TabIndex = 3;
            this.btnNo.Text = "&No";
            // 
            // frmWarningBox
            // 
            this.AcceptButton = this.btnYes;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnNo;
            this.ClientSize = new System.Drawing.Size(352, 140);
            this.Controls.Add(this.btnNo);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.chkShowAgain);
            this.Controls.Add(this.lblWarning);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWarningBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Warning";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
