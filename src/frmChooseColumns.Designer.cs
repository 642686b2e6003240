namespace Seldalia.JALROLIO.WinX12.WinGUI {
    partial class frmChooseColumns {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChooseColumns));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.moveToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lbTabs = new System.Windows.Forms.ListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.cbViewSpec = new System.Windows.Forms.CheckBox();
            this.btnDefault = new System.Windows.Forms.Button();
            this.btnChangeName = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tbTabName = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.contextMenuStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.moveToToolStripMenuItem,
            this.removeToolStripMenuItem,
            this.moveUpToolStripMenuItem,
            this.moveDownToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(138, 92);
            // 
            // moveToToolStripMenuItem
            // 
            this.moveToToolStripMenuItem.Name = "moveToToolStripMenuItem";
            this.moveToToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.moveToToolStripMenuItem.Text = "Move to...";
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.removeToolStripMenuItem.Text = "Remove";
            // 
            // moveUpToolStripMenuItem
            // 
            this.moveUpToolStripMenuItem.Name = "moveUpToolStripMenuItem";
            this.moveUpToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.moveUpToolStripMenuItem.Text = "Move up";
            // 
            // moveDownToolStripMenuItem
            // 
            this.moveDownToolStripMenuItem.Name = "moveDownToolStripMenuItem";
            this.moveDownToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.moveDownToolStripMenuItem.Text = "Move down";
            // 
            // lbTabs
            // 
            this.lbTabs.AccessibleName = "Names of diagnostic table tabs";
            this.lbTabs.FormattingEnabled = true;
            this.lbTabs.Items.AddRange(new object[] {
            "General",
            "Model Info",
            "Model Diagnostics",
            "Outliers",
            "Stability Diagnostics",
            "x11 Diagnostics",
            "Columns not to display"});
            this.lbTabs.Location = new System.Drawing.Point(13, 12);
            this.lbTabs.Name = "lbTabs";
            this.lbTabs.Size = new System.Drawing.Size(120, 95);
            this.lbTabs.TabIndex = 0;
            this.lbTabs.SelectedIndexChanged += new System.EventHandler(this.lbTabs_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(140, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(270, 279);
            this.panel1.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(335, 291);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(335, 320);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 6;
            this.button2.Text = "&Cancel";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // cbViewSpec
            // 
            this.cbViewSpec.AutoSize = true;
            this.cbViewSpec.Checked = true;
            this.cbViewSpec.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbViewSpec.Location = new System.Drawing.Point(140, 297);
            this.cbViewSpec.Name = "cbViewSpec";
            this.cbViewSpec.Size = new System.Drawing.Size(180, 17);
            this.cbViewSpec.TabIndex = 3;
            this.cbViewSpec.Text = "&Include the \"View Spec\" column";
            this.cbViewSpec.UseVisualStyleBackColor = true;
            this.cbViewSpec.Visible = false;
            // 
            // btnDefault
            // 
            this.btnDefault.Location = new System.Drawing.Point(140, 320);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(180, 23);
            this.btnDefault.TabIndex = 4;
            this.btnDefault.Text = "Return to &Default Order";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // btnChangeName
            // 
            this.btnChangeName.AccessibleName = "OK";
            this.btnChangeName.Enabled = false;
            this.btnChangeName.Location = new System.Drawing.Point(9, 52);
            this.btnChangeName.Name = "btnChangeName";
            this.btnChangeName.Size = new System.Drawing.Size(99, 20);
            this.btnChangeName.TabIndex = 2;
            this.btnChangeName.Text = "O&K";
            this.btnChangeName.UseVisualStyleBackColor = true;
            this.btnChangeName.Click += new System.EventHandler(this.btnChangeName_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "&Rename table:";
            // 
            // tbTabName
            // 
            this.tbTabName.AccessibleName = "New name for selected tab";
            this.tbTabName.Location = new System.Drawing.Point(8, 28);
            this.tbTabName.Name = "tbTabName";
            this.tbTabName.Size = new System.Drawing.Size(100, 20);
            this.tbTabName.TabIndex = 1;
            this.tbTabName.TextChanged += new System.EventHandler(this.tbTabName_TextChanged);
            this.tbTabName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbTabName_KeyDown);
            this.tbTabName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbTabName_KeyPress);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.btnChangeName);
            this.panel2.Controls.Add(this.tbTabName);
            this.panel2.Location = new System.Drawing.Point(12, 113);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(129, 100);
            this.panel2.TabIndex = 1;
            // 
            // frmChooseColumns
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 345);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.cbViewSpec);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lbTabs);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmChooseColumns";
            this.Text = "Arrange Columns";
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem moveToToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveDownToolStripMenuItem;
        private System.Windows.Forms.ListBox lbTabs;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.CheckBox cbViewSpec;
        private System.Windows.Forms.Button btnDefault;
        private System.Windows.Forms.Button btnChangeName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbTabName;
        private System.Windows.Forms.Panel panel2;
    }
}
