/*
 * A small tool window that hands find and replace text to its owner through two events. Each
 * button raises its own event with this form as sender, so a handler reads FindText and
 * ReplaceText from the sender. Pressing Enter in either box acts as Replace.
 */
using System;
using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
    /// <summary>
    /// Find and replace box of the file viewer. It only collects the two texts; the owner does the
    /// replacing in its TextReplace and TextReplaceAll handlers, with this form as the sender.
    /// </summary>
    public class frmReplace : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblFind;
        private System.Windows.Forms.Label lblReplace;
        private System.Windows.Forms.TextBox tbFind;
        private System.Windows.Forms.TextBox tbReplace;
        private System.Windows.Forms.Button btnReplace;
        private System.Windows.Forms.Button btnReplaceAll;

        /// <summary>
        /// Only the button's Click handler raises this event. The button's EventArgs are passed on
        /// unchanged.
        /// </summary>
        public event TextReplaceEventHandler TextReplace;
        public event TextReplaceEventHandler TextReplaceAll;

        public frmReplace()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the box live, so a handler sees whatever is typed at the moment of the click.
        /// </summary>
        public string FindText
        {
            get { return tbFind.Text; }
        }

        public string ReplaceText
        {
            get { return tbReplace.Text; }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblFind = new System.Windows.Forms.Label();
            this.lblReplace = new System.Windows.Forms.Label();
            this.tbFind = new System.Windows.Forms.TextBox();
            this.tbReplace = new System.Windows.Forms.TextBox();
            this.btnReplace = new System.Windows.Forms.Button();
            this.btnReplaceAll = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblFind
            // 
            this.lblFind.Location = new System.Drawing.Point(8, 11);
            this.lblFind.Name = "lblFind";
            this.lblFind.Size = new System.Drawing.Size(80, 16);
            this.lblFind.TabIndex = 0;
            this.lblFind.Text = "F&ind what:";
            // 
            // tbFind
            // 
            this.tbFind.AccessibleName = "Find what";
            this.tbFind.Location = new System.Drawing.Point(88, 8);
            this.tbFind.Name = "tbFind";
            this.tbFind.Size = new System.Drawing.Size(200, 20);
            this.tbFind.TabIndex = 1;
            // 
            // lblReplace
            // 
            this.lblReplace.Location = new System.Drawing.Point(8, 39);
            this.lblReplace.Name = "lblReplace";
            this.lblReplace.Size = new System.Drawing.Size(80, 16);
            this.lblReplace.TabIndex = 2;
            this.lblReplace.Text = "Re&place with:";
            // 
            // tbReplace
            // 
            this.tbReplace.AccessibleName = "Replace with";
            this.tbReplace.Location = new System.Drawing.Point(88, 36);
            this.tbReplace.Name = "tbReplace";
            this.tbReplace.Size = new System.Drawing.Size(200, 20);
            this.tbReplace.TabIndex = 3;
            // 
            // btnReplace
            // 
            this.btnReplace.Location = new System.Drawing.Point(88, 66);
            this.btnReplace.Name = "btnReplace";
            this.btnReplace.Size = new System.Drawing.Size(96, 23);
            this.btnReplace.TabIndex = 4;
            this.btnReplace.Text = "&Replace";
            this.btnReplace.Click += new System.EventHandler(this.btnReplace_Click);
            // 
            // btnReplaceAll
            // 
            this.btnReplaceAll.Location = new System.Drawing.Point(192, 66);
            this.btnReplaceAll.Name = "btnReplaceAll";
            this.btnReplaceAll.Size = new System.Drawing.Size(96, 23);
            this.btnReplaceAll.TabIndex = 5;
            this.btnReplaceAll.Text = "Replace &All";
            this.btnReplaceAll.Click += new System.EventHandler(this.btnReplaceAll_Click);
            // 
            // frmReplace
            // 
            this.AcceptButton = this.btnReplace;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(298, 98);
            this.Controls.Add(this.btnReplaceAll);
            this.Controls.Add(this.btnReplace);
            this.Controls.Add(this.tbReplace);
            this.Controls.Add(this.lblReplace);
            this.Controls.Add(this.tbFind);
            this.Controls.Add(this.lblFind);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmReplace";
            this.ShowInTaskbar = false;
            this.Text = "Replace";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private void btnReplace_Click(object sender, System.EventArgs e)
        {
            // With no subscriber the click does nothing.
            if (TextReplace != null)
                TextReplace(this, e);
        }

        private void btnReplaceAll_Click(object sender, System.EventArgs e)
        {
            if (TextReplaceAll != null)
                TextReplaceAll(this, e);
        }
    }
}
