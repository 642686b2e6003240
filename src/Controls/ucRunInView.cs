/*
 * Exposes a spec file's run and view options as properties backed by check boxes and text boxes,
 * so a caller can read and write them without touching the controls. Each of the three option
 * check boxes enables its own text box, and the text boxes start disabled in InitializeComponent.
 * Setting GraphicsMode, AlternateOutputDirectory or AlternateOutputName from code changes Checked,
 * which raises CheckedChanged, so the matching text box is enabled or disabled the same way as by
 * a click. The run options button shows whatever MessageText the caller last assigned.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using Seldalia.JALROLIO.WinX12.WinGUI.Business;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Controls
{
    /// <summary>
    /// User control for changing the spec file Run and View options.
    /// </summary>
    public class ucRunInView : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox chkGraphicsMode;
        private System.Windows.Forms.CheckBox chkOutputDirectory;
        private System.Windows.Forms.CheckBox chkOutputName;
        private System.Windows.Forms.TextBox tbGraphicsDirectory;
        private System.Windows.Forms.TextBox tbOutputDirectory;
        private System.Windows.Forms.TextBox tbOutputName;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkViewGraphs;
        private System.Windows.Forms.CheckBox chkViewDiagnostics;
        private System.Windows.Forms.CheckBox chkViewOutput;
        private System.Windows.Forms.Button btnRunOptions;

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        /// <summary>
        /// Body of the message shown by the run options button. It stays empty until a caller sets
        /// MessageText, and then the box has a caption but no text.
        /// </summary>
        private string runOptMessage = "";

        public ucRunInView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Moves keyboard focus to the graphics mode check box, which is first in the tab order.
        /// </summary>
        public void FocusInGmode()
        {
            chkGraphicsMode.Focus();
        }
        public bool GraphicsMode
        {
            get { return chkGraphicsMode.Checked; }
            set { chkGraphicsMode.Checked = value; }
        }
        public bool AlternateOutputDirectory
        {
            get { return chkOutputDirectory.Checked; }
            set { chkOutputDirectory.Checked = value; }
        }
        public bool AlternateOutputName
        {
            get { return chkOutputName.Checked; }
            set { chkOutputName.Checked = value; }
        }
        public string GraphicsDirectory
        {
            // The directory and name getters trim surrounding spaces, so a value set with spaces
            // reads back trimmed while the box still shows them.
            get { return tbGraphicsDirectory.Text.Trim(); }
            set { tbGraphicsDirectory.Text = value; }
        }
        public string OutputDirectory
        {
            get { return tbOutputDirectory.Text.Trim(); }
            set { tbOutputDirectory.Text = value; }
        }
        public string OutputName
        {
            get { return tbOutputName.Text.Trim(); }
            set { tbOutputName.Text = value; }
        }

        public bool ViewGraphs
        {
            get { return chkViewGraphs.Checked; }
            set { chkViewGraphs.Checked = value; }
        }
        public bool ViewOutput
        {
            get { return chkViewOutput.Checked; }
            set { chkViewOutput.Checked = value; }
        }
        public bool ViewDiagnostics
        {
            get { return chkViewDiagnostics.Checked; }
            set { chkViewDiagnostics.Checked = value; }
        }
        public string MessageText
        {
            get { return runOptMessage; }
            set { runOptMessage = value; }
        }

        #region Events

        /// <summary>
        /// Graphics and output options.  Enable text boxes if desired.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkGraphicsMode_CheckedChanged(object sender, EventArgs e)
        {
            // The directory box can be used only while graphics mode is checked. This matches the
            // initial state: an unchecked box and a disabled text box.
            tbGraphicsDirectory.Enabled = chkGraphicsMode.Checked;
        }
        private void chkOutputDirectory_CheckedChanged(object sender, EventArgs e)
        {
            tbOutputDirectory.Enabled = chkOutputDirectory.Checked;
        }
        private void chkOutputName_CheckedChanged(object sender, EventArgs e)
        {
            tbOutputName.Enabled = chkOutputName.Checked;
            // While an alternate name is checked, the error provider acts as a hint. It puts a
            // steady, non-blinking icon beside the name box, and its tooltip explains the
            // [specname] and [sn] placeholders. Unchecking removes the icon.
            if (chkOutputName.Checked)
            {
                errorProvider1.SetError(tbOutputName, "Use [specname] or [sn] to insert the spec file's name into the " +
                    "new output name.");
                errorProvider1.SetIconAlignment(this.tbOutputName, ErrorIconAlignment.MiddleRight);
                errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            }
            else
                errorProvider1.Clear();
        }
        private void btnRunOptions_Click(object sender, EventArgs e)
        {
            MessageBox.Show(runOptMessage, "X-13ARIMA-SEATS Run Information");
        }
        #endregion Events

        #region Component Designer generated code
        /// <summary>
        /// Dispose of unmanaged resources used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the tooltip and the error provider, so disposing it also releases
            // them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Initialize form components
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucRunInView));
			this.chkGraphicsMode = new System.Windows.Forms.CheckBox();
			this.chkOutputDirectory = new System.Windows.Forms.CheckBox();
			this.chkOutputName = new System.Windows.Forms.CheckBox();
			this.tbGraphicsDirectory = new System.Windows.Forms.TextBox();
			this.tbOutputDirectory = new System.Windows.Forms.TextBox();
			this.tbOutputName = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.chkViewGraphs = new System.Windows.Forms.CheckBox();
			this.chkViewDiagnostics = new System.Windows.Forms.CheckBox();
			this.chkViewOutput = new System.Windows.Forms.CheckBox();
			this.btnRunOptions = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// chkGraphicsMode
			// 
			this.chkGraphicsMode.AccessibleName = "Run in graphics mode";
			this.chkGraphicsMode.AutoSize = true;
			this.chkGraphicsMode.Location = new System.Drawing.Point(7, 11);
			this.chkGraphicsMode.Name = "chkGraphicsMode";
			this.chkGraphicsMode.Size = new System.Drawing.Size(129, 17);
			this.chkGraphicsMode.TabIndex = 0;
			this.chkGraphicsMode.Text = "Run in &graphics mode";
			this.chkGraphicsMode.UseVisualStyleBackColor = true;
			this.chkGraphicsMode.CheckedChanged += new System.EventHandler(this.chkGraphicsMode_CheckedChanged);
			// 
			// chkOutputDirectory
			// 
			this.chkOutputDirectory.AccessibleName = "alternate output directory";
			this.chkOutputDirectory.AutoSize = true;
			this.chkOutputDirectory.Location = new System.Drawing.Point(7, 34);
			this.chkOutputDirectory.Name = "chkOutputDirectory";
			this.chkOutputDirectory.Size = new System.Drawing.Size(144, 17);
			this.chkOutputDirectory.TabIndex = 2;
			this.chkOutputDirectory.Text = "Alternate output directory";
			this.chkOutputDirectory.UseVisualStyleBackColor = true;
			this.chkOutputDirectory.CheckedChanged += new System.EventHandler(this.chkOutputDirectory_CheckedChanged);
			// 
			// chkOutputName
			// 
			this.chkOutputName.AccessibleName = "output name";
			this.chkOutputName.AutoSize = true;
			this.chkOutputName.Location = new System.Drawing.Point(7, 57);
			this.chkOutputName.Name = "chkOutputName";
			this.chkOutputName.Size = new System.Drawing.Size(87, 17);
			this.chkOutputName.TabIndex = 4;
			this.chkOutputName.Text = "Output name";
			this.chkOutputName.UseVisualStyleBackColor = true;
			this.chkOutputName.CheckedChanged += new System.EventHandler(this.chkOutputName_CheckedChanged);
			// 
			// tbGraphicsDirectory
			// 
			this.tbGraphicsDirectory.AccessibleName = "Graphics directory";
			this.tbGraphicsDirectory.Enabled = false;
			this.tbGraphicsDirectory.Location = new System.Drawing.Point(169, 8);
			this.tbGraphicsDirectory.Name = "tbGraphicsDirectory";
			this.tbGraphicsDirectory.Size = new System.Drawing.Size(223, 20);
			this.tbGraphicsDirectory.TabIndex = 1;
			// 
			// tbOutputDirectory
			// 
			this.tbOutputDirectory.AccessibleName = "alternate output directory";
			this.tbOutputDirectory.Enabled = false;
			this.tbOutputDirectory.Location = new System.Drawing.Point(169, 31);
			this.tbOutputDirectory.Name = "tbOutputDirectory";
			this.tbOutputDirectory.Size = new System.Drawing.Size(223, 20);
			this.tbOutputDirectory.TabIndex = 3;
			// 
			// tbOutputName
			// 
			this.tbOutputName.AccessibleName = "alternate output name. Use [specname] or [sn] to insert the spec file\'s name int" +
    "o the new output name.";
			this.tbOutputName.Enabled = false;
			this.tbOutputName.Location = new System.Drawing.Point(169, 57);
			this.tbOutputName.Name = "tbOutputName";
			this.tbOutputName.Size = new System.Drawing.Size(208, 20);
			this.tbOutputName.TabIndex = 5;
			// 
			// groupBox1
			// 
			this.groupBox1.AccessibleName = "check what to view after running spec";
			this.groupBox1.Controls.Add(this.chkViewGraphs);
			this.groupBox1.Controls.Add(this.chkViewDiagnostics);
			this.groupBox1.Controls.Add(this.chkViewOutput);
			this.groupBox1.Location = new System.Drawing.Point(7, 80);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(385, 50);
			this.groupBox1.TabIndex = 6;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "View after running:";
			// 
			// chkViewGraphs
			// 
			this.chkViewGraphs.AccessibleName = "view graphs after running";
			this.chkViewGraphs.AutoSize = true;
			this.chkViewGraphs.Location = new System.Drawing.Point(214, 19);
			this.chkViewGraphs.Name = "chkViewGraphs";
			this.chkViewGraphs.Size = new System.Drawing.Size(60, 17);
			this.chkViewGraphs.TabIndex = 2;
			this.chkViewGraphs.Text = "Graphs";
			this.chkViewGraphs.UseVisualStyleBackColor = true;
			// 
			// chkViewDiagnostics
			// 
			this.chkViewDiagnostics.AccessibleName = "view diagnostics after running";
			this.chkViewDiagnostics.AutoSize = true;
			this.chkViewDiagnostics.Location = new System.Drawing.Point(109, 19);
			this.chkViewDiagnostics.Name = "chkViewDiagnostics";
			this.chkViewDiagnostics.Size = new System.Drawing.Size(81, 17);
			this.chkViewDiagnostics.TabIndex = 1;
			this.chkViewDiagnostics.Text = "Diagnostics";
			this.chkViewDiagnostics.UseVisualStyleBackColor = true;
			// 
			// chkViewOutput
			// 
			this.chkViewOutput.AccessibleName = "view output files after running";
			this.chkViewOutput.AutoSize = true;
			this.chkViewOutput.Location = new System.Drawing.Point(6, 19);
			this.chkViewOutput.Name = "chkViewOutput";
			this.chkViewOutput.Size = new System.Drawing.Size(79, 17);
			this.chkViewOutput.TabIndex = 0;
			this.chkViewOutput.Text = "Output files";
			this.chkViewOutput.UseVisualStyleBackColor = true;
			// 
			// btnRunOptions
			// 
			this.btnRunOptions.AccessibleName = "list the runtime options";
			this.btnRunOptions.Location = new System.Drawing.Point(3, 136);
			this.btnRunOptions.Name = "btnRunOptions";
			this.btnRunOptions.Size = new System.Drawing.Size(133, 23);
			this.btnRunOptions.TabIndex = 7;
			this.btnRunOptions.Text = "Runtime options";
			this.btnRunOptions.UseVisualStyleBackColor = true;
			this.btnRunOptions.Click += new System.EventHandler(this.btnRunOptions_Click);
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			this.errorProvider1.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider1.Icon")));
			// 
			// ucRunInView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btnRunOptions);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.tbOutputName);
			this.Controls.Add(this.tbOutputDirectory);
			this.Controls.Add(this.tbGraphicsDirectory);
			this.Controls.Add(this.chkOutputName);
			this.Controls.Add(this.chkOutputDirectory);
			this.Controls.Add(this.chkGraphicsMode);
			this.Name = "ucRunInView";
			this.Size = new System.Drawing.Size(395, 168);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion Component Designer generated code
    }
}
