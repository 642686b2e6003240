namespace Seldalia.JALROLIO.WinX12.WinGUI {
    partial class frmDiagFailures {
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkFailS1 = new System.Windows.Forms.CheckBox();
            this.chkFailS2 = new System.Windows.Forms.CheckBox();
            this.chkFailS3 = new System.Windows.Forms.CheckBox();
            this.chkFailS4 = new System.Windows.Forms.CheckBox();
            this.chkFailS5 = new System.Windows.Forms.CheckBox();
            this.chkFailT1 = new System.Windows.Forms.CheckBox();
            this.chkFailT2 = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chkFailNonsigPk = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.nudFailNonsigPeak = new System.Windows.Forms.NumericUpDown();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkWarnS1 = new System.Windows.Forms.CheckBox();
            this.chkWarnS2 = new System.Windows.Forms.CheckBox();
            this.chkWarnS3 = new System.Windows.Forms.CheckBox();
            this.chkWarnS4 = new System.Windows.Forms.CheckBox();
            this.chkWarnS5 = new System.Windows.Forms.CheckBox();
            this.chkWarnT1 = new System.Windows.Forms.CheckBox();
            this.chkWarnT2 = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.chkWarnNonsigPk = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.nudWarnNonsigPeak = new System.Windows.Forms.NumericUpDown();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkFailReg = new System.Windows.Forms.CheckBox();
            this.lblFailT = new System.Windows.Forms.Label();
            this.nudFailT = new System.Windows.Forms.NumericUpDown();
            this.lblFailP = new System.Windows.Forms.Label();
            this.nudFailP = new System.Windows.Forms.NumericUpDown();
            this.chkFailOutT = new System.Windows.Forms.CheckBox();
            this.nudFailOutT = new System.Windows.Forms.NumericUpDown();
            this.chkFailNormal = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkWarnReg = new System.Windows.Forms.CheckBox();
            this.lblWarnT = new System.Windows.Forms.Label();
            this.nudWarnT = new System.Windows.Forms.NumericUpDown();
            this.lblWarnP = new System.Windows.Forms.Label();
            this.nudWarnP = new System.Windows.Forms.NumericUpDown();
            this.chkWarnOutT = new System.Windows.Forms.CheckBox();
            this.nudWarnOutT = new System.Windows.Forms.NumericUpDown();
            this.chkWarnNormal = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.nudFailLBQ = new System.Windows.Forms.NumericUpDown();
            this.chkFailLbq12 = new System.Windows.Forms.CheckBox();
            this.chkFailLbq24 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nudFailBPQ = new System.Windows.Forms.NumericUpDown();
            this.chkFailBPQ12 = new System.Windows.Forms.CheckBox();
            this.chkFailBPQ24 = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.clbFailAcf = new System.Windows.Forms.CheckedListBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.nudWarnLBQ = new System.Windows.Forms.NumericUpDown();
            this.chkWarnLbq12 = new System.Windows.Forms.CheckBox();
            this.chkWarnLbq24 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nudWarnBPQ = new System.Windows.Forms.NumericUpDown();
            this.chkWarnBPQ12 = new System.Windows.Forms.CheckBox();
            this.chkWarnBPQ24 = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.clbWarnAcf = new System.Windows.Forms.CheckedListBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.chkFailOut = new System.Windows.Forms.CheckBox();
            this.nudFailOut = new System.Windows.Forms.NumericUpDown();
            this.chkFailAutoOut = new System.Windows.Forms.CheckBox();
            this.nudFailAutoOut = new System.Windows.Forms.NumericUpDown();
            this.chkFailSSpanSF = new System.Windows.Forms.CheckBox();
            this.nudFailSSpanSF = new System.Windows.Forms.NumericUpDown();
            this.chkFailSSpanMM = new System.Windows.Forms.CheckBox();
            this.nudFailSSpanMM = new System.Windows.Forms.NumericUpDown();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.chkWarnOut = new System.Windows.Forms.CheckBox();
            this.nudWarnOut = new System.Windows.Forms.NumericUpDown();
            this.chkWarnAutoOut = new System.Windows.Forms.CheckBox();
            this.nudWarnAutoOut = new System.Windows.Forms.NumericUpDown();
            this.chkWarnSSpanSF = new System.Windows.Forms.CheckBox();
            this.nudWarnSSpanSf = new System.Windows.Forms.NumericUpDown();
            this.chkWarnSSpanMM = new System.Windows.Forms.CheckBox();
            this.nudWarnSSpanMM = new System.Windows.Forms.NumericUpDown();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.chkFailM1 = new System.Windows.Forms.CheckBox();
            this.nudFailM1 = new System.Windows.Forms.NumericUpDown();
            this.chkFailM2 = new System.Windows.Forms.CheckBox();
            this.nudFailM2 = new System.Windows.Forms.NumericUpDown();
            this.chkFailM3 = new System.Windows.Forms.CheckBox();
            this.nudFailM3 = new System.Windows.Forms.NumericUpDown();
            this.chkFailM4 = new System.Windows.Forms.CheckBox();
            this.nudFailM4 = new System.Windows.Forms.NumericUpDown();
            this.chkFailM5 = new System.Windows.Forms.CheckBox();
            this.nudFailM5 = new System.Windows.Forms.NumericUpDown();
            this.chkFailM6 = new System.Windows.Forms.CheckBox();
            this.nudFailM6 = new System.Windows.Forms.NumericUpDown();
            this.chkFailQ1 = new System.Windows.Forms.CheckBox();
            this.nudFailQ1 = new System.Windows.Forms.NumericUpDown();
            this.chkFailM7 = new System.Windows.Forms.CheckBox();
            this.nudFailM7 = new System.Windows.Forms.NumericUpDown();
            this.chkFailM8 = new System.Windows.Forms.CheckBox();
            this.nudFailM8 = new System.Windows.Forms.NumericUpDown();
            this.chkFailM9 = new System.Windows.Forms.CheckBox();
            this.nudFailM9 = new System.Windows.Forms.NumericUpDown();
            this.chkFailM10 = new System.Windows.Forms.CheckBox();
            this.nudFailM10 = new System.Windows.Forms.NumericUpDown();
            this.chkFailM11 = new System.Windows.Forms.CheckBox();
            this.nudFailM11 = new System.Windows.Forms.NumericUpDown();
            this.chkFailQ2 = new System.Windows.Forms.CheckBox();
            this.nudFailQ2 = new System.Windows.Forms.NumericUpDown();
            this.chkFailD11F = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.nudFailD11F = new System.Windows.Forms.NumericUpDown();
            this.chkFailD11F3yr = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.nudFailD11F3yr = new System.Windows.Forms.NumericUpDown();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.chkWarnM1 = new System.Windows.Forms.CheckBox();
            this.nudWarnM1 = new System.Windows.Forms.NumericUpDown();
            this.chkWarnM2 = new System.Windows.Forms.CheckBox();
            this.nudWarnM2 = new System.Windows.Forms.NumericUpDown();
            this.chkWarnM3 = new System.Windows.Forms.CheckBox();
            this.nudWarnM3 = new System.Windows.Forms.NumericUpDown();
            this.chkWarnM4 = new System.Windows.Forms.CheckBox();
            this.nudWarnM4 = new System.Windows.Forms.NumericUpDown();
            this.chkWarnM5 = new System.Windows.Forms.CheckBox();
            this.nudWarnM5 = new System.Windows.Forms.NumericUpDown();
            this.chkWarnM6 = new System.Windows.Forms.CheckBox();
            this.nudWarnM6 = new System.Windows.Forms.NumericUpDown();
            this.chkWarnQ1 = new System.Windows.Forms.CheckBox();
            this.nudWarnQ1 = new System.Windows.Forms.NumericUpDown();
            this.chkWarnM7 = new System.Windows.Forms.CheckBox();
            this.nudWarnM7 = new System.Windows.Forms.NumericUpDown();
            this.chkWarnM8 = new System.Windows.Forms.CheckBox();
            this.nudWarnM8 = new System.Windows.Forms.NumericUpDown();
            this.chkWarnM9 = new System.Windows.Forms.CheckBox();
            this.nudWarnM9 = new System.Windows.Forms.NumericUpDown();
            this.chkWarnM10 = new System.Windows.Forms.CheckBox();
            this.nudWarnM10 = new System.Windows.Forms.NumericUpDown();
            this.chkWarnM11 = new System.Windows.Forms.CheckBox();
            this.nudWarnM11 = new System.Windows.Forms.NumericUpDown();
            this.chkWarnQ2 = new System.Windows.Forms.CheckBox();
            this.nudWarnQ2 = new System.Windows.Forms.NumericUpDown();
            this.chkWarnD11F = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.nudWarnD11F = new System.Windows.Forms.NumericUpDown();
            this.chkWarnD11F3yr = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.nudWarnD11F3yr = new System.Windows.Forms.NumericUpDown();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.grpFailQSFull = new System.Windows.Forms.GroupBox();
            this.chkFailQSFull = new System.Windows.Forms.CheckBox();
            this.nudFailQSFull = new System.Windows.Forms.NumericUpDown();
            this.chkFailQS_SadjFull = new System.Windows.Forms.CheckBox();
            this.chkFailQS_SadjExtFull = new System.Windows.Forms.CheckBox();
            this.chkFailQS_IrrFull = new System.Windows.Forms.CheckBox();
            this.chkFailQS_IrrExtFull = new System.Windows.Forms.CheckBox();
            this.grpFailQS8 = new System.Windows.Forms.GroupBox();
            this.chkFailQS8 = new System.Windows.Forms.CheckBox();
            this.nudFailQS8 = new System.Windows.Forms.NumericUpDown();
            this.chkFailQS_Sadj8 = new System.Windows.Forms.CheckBox();
            this.chkFailQS_SadjExt8 = new System.Windows.Forms.CheckBox();
            this.chkFailQS_Irr8 = new System.Windows.Forms.CheckBox();
            this.chkFailQS_IrrExt8 = new System.Windows.Forms.CheckBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.grpWarnQSFull = new System.Windows.Forms.GroupBox();
            this.chkWarnQSFull = new System.Windows.Forms.CheckBox();
            this.nudWarnQSFull = new System.Windows.Forms.NumericUpDown();
            this.chkWarnQS_SadjFull = new System.Windows.Forms.CheckBox();
            this.chkWarnQS_SadjExtFull = new System.Windows.Forms.CheckBox();
            this.chkWarnQS_IrrFull = new System.Windows.Forms.CheckBox();
            this.chkWarnQS_IrrExtFull = new System.Windows.Forms.CheckBox();
            this.grpWarnQS8 = new System.Windows.Forms.GroupBox();
            this.chkWarnQS8 = new System.Windows.Forms.CheckBox();
            this.nudWarnQS8 = new System.Windows.Forms.NumericUpDown();
            this.chkWarnQS_Sadj8 = new System.Windows.Forms.CheckBox();
            this.chkWarnQS_SadjExt8 = new System.Windows.Forms.CheckBox();
            this.chkWarnQS_Irr8 = new System.Windows.Forms.CheckBox();
            this.chkWarnQS_IrrExt8 = new System.Windows.Forms.CheckBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.chkFailSeatsDecomp = new System.Windows.Forms.CheckBox();
            this.chkFailSeatsModelChange = new System.Windows.Forms.CheckBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.chkWarnSeatsDecomp = new System.Windows.Forms.CheckBox();
            this.chkWarnSeatsModelChange = new System.Windows.Forms.CheckBox();
            this.btnOkay = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailNonsigPeak)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnNonsigPeak)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailOutT)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnOutT)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailLBQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailBPQ)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnLBQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnBPQ)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailAutoOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailSSpanSF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailSSpanMM)).BeginInit();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnAutoOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnSSpanSf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnSSpanMM)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailQ1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailQ2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailD11F)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailD11F3yr)).BeginInit();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnQ1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnQ2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnD11F)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnD11F3yr)).BeginInit();
            this.tabPage6.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.grpFailQSFull.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailQSFull)).BeginInit();
            this.grpFailQS8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailQS8)).BeginInit();
            this.groupBox14.SuspendLayout();
            this.grpWarnQSFull.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnQSFull)).BeginInit();
            this.grpWarnQS8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnQS8)).BeginInit();
            this.tabPage7.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Location = new System.Drawing.Point(8, 8);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(456, 322);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox6);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(448, 296);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Spectral Peaks";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkFailS1);
            this.groupBox2.Controls.Add(this.chkFailS2);
            this.groupBox2.Controls.Add(this.chkFailS3);
            this.groupBox2.Controls.Add(this.chkFailS4);
            this.groupBox2.Controls.Add(this.chkFailS5);
            this.groupBox2.Controls.Add(this.chkFailT1);
            this.groupBox2.Controls.Add(this.chkFailT2);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(214, 196);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Failures: visually significant peaks";
            // 
            // chkFailS1
            // 
            this.chkFailS1.Checked = true;
            this.chkFailS1.Location = new System.Drawing.Point(10, 20);
            this.chkFailS1.Name = "chkFailS1";
            this.chkFailS1.Size = new System.Drawing.Size(190, 20);
            this.chkFailS1.TabIndex = 0;
            this.chkFailS1.Text = "Seasonal peak &1";
            this.chkFailS1.CheckedChanged += new System.EventHandler(this.chkFailS1_CheckedChanged);
            // 
            // chkFailS2
            // 
            this.chkFailS2.Checked = true;
            this.chkFailS2.Location = new System.Drawing.Point(10, 44);
            this.chkFailS2.Name = "chkFailS2";
            this.chkFailS2.Size = new System.Drawing.Size(190, 20);
            this.chkFailS2.TabIndex = 1;
            this.chkFailS2.Text = "Seasonal peak &2";
            this.chkFailS2.CheckedChanged += new System.EventHandler(this.chkFailS2_CheckedChanged);
            // 
            // chkFailS3
            // 
            this.chkFailS3.Checked = true;
            this.chkFailS3.Location = new System.Drawing.Point(10, 68);
            this.chkFailS3.Name = "chkFailS3";
            this.chkFailS3.Size = new System.Drawing.Size(190, 20);
            this.chkFailS3.TabIndex = 2;
            this.chkFailS3.Text = "Seasonal peak &3";
            this.chkFailS3.CheckedChanged += new System.EventHandler(this.chkFailS3_CheckedChanged);
            // 
            // chkFailS4
            // 
            this.chkFailS4.Checked = true;
            this.chkFailS4.Location = new System.Drawing.Point(10, 92);
            this.chkFailS4.Name = "chkFailS4";
            this.chkFailS4.Size = new System.Drawing.Size(190, 20);
            this.chkFailS4.TabIndex = 3;
            this.chkFailS4.Text = "Seasonal peak &4";
            this.chkFailS4.CheckedChanged += new System.EventHandler(this.chkFailS4_CheckedChanged);
            // 
            // chkFailS5
            // 
            this.chkFailS5.Location = new System.Drawing.Point(10, 116);
            this.chkFailS5.Name = "chkFailS5";
            this.chkFailS5.Size = new System.Drawing.Size(190, 20);
            this.chkFailS5.TabIndex = 4;
            this.chkFailS5.Text = "Seasonal peak &5";
            this.chkFailS5.CheckedChanged += new System.EventHandler(this.chkFailS5_CheckedChanged);
            // 
            // chkFailT1
            // 
            this.chkFailT1.Checked = true;
            this.chkFailT1.Location = new System.Drawing.Point(10, 140);
            this.chkFailT1.Name = "chkFailT1";
            this.chkFailT1.Size = new System.Drawing.Size(190, 20);
            this.chkFailT1.TabIndex = 5;
            this.chkFailT1.Text = "&Trading day peak 1";
            this.chkFailT1.CheckedChanged += new System.EventHandler(this.chkFailT1_CheckedChanged);
            // 
            // chkFailT2
            // 
            this.chkFailT2.Location = new System.Drawing.Point(10, 164);
            this.chkFailT2.Name = "chkFailT2";
            this.chkFailT2.Size = new System.Drawing.Size(190, 20);
            this.chkFailT2.TabIndex = 6;
            this.chkFailT2.Text = "Trading day peak &2";
            this.chkFailT2.CheckedChanged += new System.EventHandler(this.chkFailT2_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chkFailNonsigPk);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.nudFailNonsigPeak);
            this.groupBox5.Location = new System.Drawing.Point(6, 208);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(214, 80);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Failures: nonsignificant peaks";
            // 
            // chkFailNonsigPk
            // 
            this.chkFailNonsigPk.Location = new System.Drawing.Point(10, 20);
            this.chkFailNonsigPk.Name = "chkFailNonsigPk";
            this.chkFailNonsigPk.Size = new System.Drawing.Size(190, 20);
            this.chkFailNonsigPk.TabIndex = 0;
            this.chkFailNonsigPk.Text = "&Nonsignificant peaks";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 16);
            this.label3.TabIndex = 1;
            this.label3.Text = "Peak size above:";
            // 
            // nudFailNonsigPeak
            // 
            this.nudFailNonsigPeak.AccessibleName = "Peak size above";
            this.nudFailNonsigPeak.DecimalPlaces = 1;
            this.nudFailNonsigPeak.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudFailNonsigPeak.Location = new System.Drawing.Point(140, 46);
            this.nudFailNonsigPeak.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudFailNonsigPeak.Name = "nudFailNonsigPeak";
            this.nudFailNonsigPeak.Size = new System.Drawing.Size(56, 20);
            this.nudFailNonsigPeak.TabIndex = 2;
            this.nudFailNonsigPeak.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chkWarnS1);
            this.groupBox4.Controls.Add(this.chkWarnS2);
            this.groupBox4.Controls.Add(this.chkWarnS3);
            this.groupBox4.Controls.Add(this.chkWarnS4);
            this.groupBox4.Controls.Add(this.chkWarnS5);
            this.groupBox4.Controls.Add(this.chkWarnT1);
            this.groupBox4.Controls.Add(this.chkWarnT2);
            this.groupBox4.Location = new System.Drawing.Point(228, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(214, 196);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Warnings: visually significant peaks";
            // 
            // chkWarnS1
            // 
            this.chkWarnS1.Enabled = false;
            this.chkWarnS1.Location = new System.Drawing.Point(10, 20);
            this.chkWarnS1.Name = "chkWarnS1";
            this.chkWarnS1.Size = new System.Drawing.Size(190, 20);
            this.chkWarnS1.TabIndex = 0;
            this.chkWarnS1.Text = "Seasonal peak &1";
            // 
            // chkWarnS2
            // 
            this.chkWarnS2.Enabled = false;
            this.chkWarnS2.Location = new System.Drawing.Point(10, 44);
            this.chkWarnS2.Name = "chkWarnS2";
            this.chkWarnS2.Size = new System.Drawing.Size(190, 20);
            this.chkWarnS2.TabIndex = 1;
            this.chkWarnS2.Text = "Seasonal peak &2";
            // 
            // chkWarnS3
            // 
            this.chkWarnS3.Enabled = false;
            this.chkWarnS3.Location = new System.Drawing.Point(10, 68);
            this.chkWarnS3.Name = "chkWarnS3";
            this.chkWarnS3.Size = new System.Drawing.Size(190, 20);
            this.chkWarnS3.TabIndex = 2;
            this.chkWarnS3.Text = "Seasonal peak &3";
            // 
            // chkWarnS4
            // 
            this.chkWarnS4.Enabled = false;
            this.chkWarnS4.Location = new System.Drawing.Point(10, 92);
            this.chkWarnS4.Name = "chkWarnS4";
            this.chkWarnS4.Size = new System.Drawing.Size(190, 20);
            this.chkWarnS4.TabIndex = 3;
            this.chkWarnS4.Text = "Seasonal peak &4";
            // 
            // chkWarnS5
            // 
            this.chkWarnS5.Location = new System.Drawing.Point(10, 116);
            this.chkWarnS5.Name = "chkWarnS5";
            this.chkWarnS5.Size = new System.Drawing.Size(190, 20);
            this.chkWarnS5.TabIndex = 4;
            this.chkWarnS5.Text = "Seasonal peak &5";
            // 
            // chkWarnT1
            // 
            this.chkWarnT1.Enabled = false;
            this.chkWarnT1.Location = new System.Drawing.Point(10, 140);
            this.chkWarnT1.Name = "chkWarnT1";
            this.chkWarnT1.Size = new System.Drawing.Size(190, 20);
            this.chkWarnT1.TabIndex = 5;
            this.chkWarnT1.Text = "&Trading day peak 1";
            // 
            // chkWarnT2
            // 
            this.chkWarnT2.Location = new System.Drawing.Point(10, 164);
            this.chkWarnT2.Name = "chkWarnT2";
            this.chkWarnT2.Size = new System.Drawing.Size(190, 20);
            this.chkWarnT2.TabIndex = 6;
            this.chkWarnT2.Text = "Trading day peak &2";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.chkWarnNonsigPk);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Controls.Add(this.nudWarnNonsigPeak);
            this.groupBox6.Location = new System.Drawing.Point(228, 208);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(214, 80);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Warnings: nonsignificant peaks";
            // 
            // chkWarnNonsigPk
            // 
            this.chkWarnNonsigPk.Location = new System.Drawing.Point(10, 20);
            this.chkWarnNonsigPk.Name = "chkWarnNonsigPk";
            this.chkWarnNonsigPk.Size = new System.Drawing.Size(190, 20);
            this.chkWarnNonsigPk.TabIndex = 0;
            this.chkWarnNonsigPk.Text = "&Nonsignificant peaks";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 16);
            this.label4.TabIndex = 1;
            this.label4.Text = "Peak size above:";
            // 
            // nudWarnNonsigPeak
            // 
            this.nudWarnNonsigPeak.AccessibleName = "Peak size above";
            this.nudWarnNonsigPeak.DecimalPlaces = 1;
            this.nudWarnNonsigPeak.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudWarnNonsigPeak.Location = new System.Drawing.Point(140, 46);
            this.nudWarnNonsigPeak.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudWarnNonsigPeak.Name = "nudWarnNonsigPeak";
            this.nudWarnNonsigPeak.Size = new System.Drawing.Size(56, 20);
            this.nudWarnNonsigPeak.TabIndex = 2;
            this.nudWarnNonsigPeak.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(448, 296);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Regression";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkFailReg);
            this.groupBox1.Controls.Add(this.lblFailT);
            this.groupBox1.Controls.Add(this.nudFailT);
            this.groupBox1.Controls.Add(this.lblFailP);
            this.groupBox1.Controls.Add(this.nudFailP);
            this.groupBox1.Controls.Add(this.chkFailOutT);
            this.groupBox1.Controls.Add(this.nudFailOutT);
            this.groupBox1.Controls.Add(this.chkFailNormal);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(214, 180);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Failures";
            // 
            // chkFailReg
            // 
            this.chkFailReg.Location = new System.Drawing.Point(10, 20);
            this.chkFailReg.Name = "chkFailReg";
            this.chkFailReg.Size = new System.Drawing.Size(190, 20);
            this.chkFailReg.TabIndex = 0;
            this.chkFailReg.Text = "&Regressors";
            this.chkFailReg.CheckedChanged += new System.EventHandler(this.chkFailReg_CheckedChanged);
            // 
            // lblFailT
            // 
            this.lblFailT.Location = new System.Drawing.Point(26, 49);
            this.lblFailT.Name = "lblFailT";
            this.lblFailT.Size = new System.Drawing.Size(100, 16);
            this.lblFailT.TabIndex = 1;
            this.lblFailT.Text = "|t| below:";
            // 
            // nudFailT
            // 
            this.nudFailT.AccessibleName = "Regressor t below";
            this.nudFailT.DecimalPlaces = 2;
            this.nudFailT.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudFailT.Location = new System.Drawing.Point(140, 46);
            this.nudFailT.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudFailT.Name = "nudFailT";
            this.nudFailT.Size = new System.Drawing.Size(56, 20);
            this.nudFailT.TabIndex = 2;
            this.nudFailT.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // lblFailP
            // 
            this.lblFailP.Location = new System.Drawing.Point(26, 75);
            this.lblFailP.Name = "lblFailP";
            this.lblFailP.Size = new System.Drawing.Size(100, 16);
            this.lblFailP.TabIndex = 3;
            this.lblFailP.Text = "p-value above:";
            // 
            // nudFailP
            // 
            this.nudFailP.AccessibleName = "Regressor p-value above";
            this.nudFailP.DecimalPlaces = 3;
            this.nudFailP.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.nudFailP.Location = new System.Drawing.Point(140, 72);
            this.nudFailP.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudFailP.Name = "nudFailP";
            this.nudFailP.Size = new System.Drawing.Size(56, 20);
            this.nudFailP.TabIndex = 4;
            this.nudFailP.Value = new decimal(new int[] { 5, 0, 0, 131072 });
            // 
            // chkFailOutT
            // 
            this.chkFailOutT.Location = new System.Drawing.Point(10, 104);
            this.chkFailOutT.Name = "chkFailOutT";
            this.chkFailOutT.Size = new System.Drawing.Size(128, 20);
            this.chkFailOutT.TabIndex = 5;
            this.chkFailOutT.Text = "&Outliers with |t| below:";
            // 
            // nudFailOutT
            // 
            this.nudFailOutT.AccessibleName = "Outlier t below";
            this.nudFailOutT.DecimalPlaces = 2;
            this.nudFailOutT.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudFailOutT.Location = new System.Drawing.Point(140, 104);
            this.nudFailOutT.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudFailOutT.Name = "nudFailOutT";
            this.nudFailOutT.Size = new System.Drawing.Size(56, 20);
            this.nudFailOutT.TabIndex = 6;
            this.nudFailOutT.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // chkFailNormal
            // 
            this.chkFailNormal.Location = new System.Drawing.Point(10, 136);
            this.chkFailNormal.Name = "chkFailNormal";
            this.chkFailNormal.Size = new System.Drawing.Size(190, 20);
            this.chkFailNormal.TabIndex = 7;
            this.chkFailNormal.Text = "Residuals not &normal";
            this.chkFailNormal.CheckedChanged += new System.EventHandler(this.chkFailNormal_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkWarnReg);
            this.groupBox3.Controls.Add(this.lblWarnT);
            this.groupBox3.Controls.Add(this.nudWarnT);
            this.groupBox3.Controls.Add(this.lblWarnP);
            this.groupBox3.Controls.Add(this.nudWarnP);
            this.groupBox3.Controls.Add(this.chkWarnOutT);
            this.groupBox3.Controls.Add(this.nudWarnOutT);
            this.groupBox3.Controls.Add(this.chkWarnNormal);
            this.groupBox3.Location = new System.Drawing.Point(228, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(214, 180);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Warnings";
            // 
            // chkWarnReg
            // 
            this.chkWarnReg.Location = new System.Drawing.Point(10, 20);
            this.chkWarnReg.Name = "chkWarnReg";
            this.chkWarnReg.Size = new System.Drawing.Size(190, 20);
            this.chkWarnReg.TabIndex = 0;
            this.chkWarnReg.Text = "&Regressors";
            // 
            // lblWarnT
            // 
            this.lblWarnT.Location = new System.Drawing.Point(26, 49);
            this.lblWarnT.Name = "lblWarnT";
            this.lblWarnT.Size = new System.Drawing.Size(100, 16);
            this.lblWarnT.TabIndex = 1;
            this.lblWarnT.Text = "|t| below:";
            // 
            // nudWarnT
            // 
            this.nudWarnT.AccessibleName = "Regressor t below";
            this.nudWarnT.DecimalPlaces = 2;
            this.nudWarnT.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudWarnT.Location = new System.Drawing.Point(140, 46);
            this.nudWarnT.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudWarnT.Name = "nudWarnT";
            this.nudWarnT.Size = new System.Drawing.Size(56, 20);
            this.nudWarnT.TabIndex = 2;
            this.nudWarnT.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // lblWarnP
            // 
            this.lblWarnP.Location = new System.Drawing.Point(26, 75);
            this.lblWarnP.Name = "lblWarnP";
            this.lblWarnP.Size = new System.Drawing.Size(100, 16);
            this.lblWarnP.TabIndex = 3;
            this.lblWarnP.Text = "p-value above:";
            // 
            // nudWarnP
            // 
            this.nudWarnP.AccessibleName = "Regressor p-value above";
            this.nudWarnP.DecimalPlaces = 3;
            this.nudWarnP.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.nudWarnP.Location = new System.Drawing.Point(140, 72);
            this.nudWarnP.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudWarnP.Name = "nudWarnP";
            this.nudWarnP.Size = new System.Drawing.Size(56, 20);
            this.nudWarnP.TabIndex = 4;
            this.nudWarnP.Value = new decimal(new int[] { 5, 0, 0, 131072 });
            // 
            // chkWarnOutT
            // 
            this.chkWarnOutT.Location = new System.Drawing.Point(10, 104);
            this.chkWarnOutT.Name = "chkWarnOutT";
            this.chkWarnOutT.Size = new System.Drawing.Size(128, 20);
            this.chkWarnOutT.TabIndex = 5;
            this.chkWarnOutT.Text = "&Outliers with |t| below:";
            // 
            // nudWarnOutT
            // 
            this.nudWarnOutT.AccessibleName = "Outlier t below";
            this.nudWarnOutT.DecimalPlaces = 2;
            this.nudWarnOutT.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudWarnOutT.Location = new System.Drawing.Point(140, 104);
            this.nudWarnOutT.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudWarnOutT.Name = "nudWarnOutT";
            this.nudWarnOutT.Size = new System.Drawing.Size(56, 20);
            this.nudWarnOutT.TabIndex = 6;
            this.nudWarnOutT.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // chkWarnNormal
            // 
            this.chkWarnNormal.Checked = true;
            this.chkWarnNormal.Location = new System.Drawing.Point(10, 136);
            this.chkWarnNormal.Name = "chkWarnNormal";
            this.chkWarnNormal.Size = new System.Drawing.Size(190, 20);
            this.chkWarnNormal.TabIndex = 7;
            this.chkWarnNormal.Text = "Residuals not &normal";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox7);
            this.tabPage3.Controls.Add(this.groupBox8);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(448, 296);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Residuals";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label6);
            this.groupBox7.Controls.Add(this.nudFailLBQ);
            this.groupBox7.Controls.Add(this.chkFailLbq12);
            this.groupBox7.Controls.Add(this.chkFailLbq24);
            this.groupBox7.Controls.Add(this.label1);
            this.groupBox7.Controls.Add(this.nudFailBPQ);
            this.groupBox7.Controls.Add(this.chkFailBPQ12);
            this.groupBox7.Controls.Add(this.chkFailBPQ24);
            this.groupBox7.Controls.Add(this.label9);
            this.groupBox7.Controls.Add(this.clbFailAcf);
            this.groupBox7.Location = new System.Drawing.Point(6, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(214, 284);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Failures";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(128, 16);
            this.label6.TabIndex = 0;
            this.label6.Text = "Number of LBQ failures:";
            // 
            // nudFailLBQ
            // 
            this.nudFailLBQ.AccessibleName = "Number of LBQ failures";
            this.nudFailLBQ.Location = new System.Drawing.Point(146, 20);
            this.nudFailLBQ.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudFailLBQ.Name = "nudFailLBQ";
            this.nudFailLBQ.Size = new System.Drawing.Size(56, 20);
            this.nudFailLBQ.TabIndex = 1;
            this.nudFailLBQ.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkFailLbq12
            // 
            this.chkFailLbq12.Location = new System.Drawing.Point(10, 44);
            this.chkFailLbq12.Name = "chkFailLbq12";
            this.chkFailLbq12.Size = new System.Drawing.Size(95, 20);
            this.chkFailLbq12.TabIndex = 2;
            this.chkFailLbq12.Text = "LBQ at lag &12";
            this.chkFailLbq12.CheckedChanged += new System.EventHandler(this.chkFailLbq12_CheckedChanged);
            // 
            // chkFailLbq24
            // 
            this.chkFailLbq24.Location = new System.Drawing.Point(108, 44);
            this.chkFailLbq24.Name = "chkFailLbq24";
            this.chkFailLbq24.Size = new System.Drawing.Size(95, 20);
            this.chkFailLbq24.TabIndex = 3;
            this.chkFailLbq24.Text = "LBQ at lag &24";
            this.chkFailLbq24.CheckedChanged += new System.EventHandler(this.chkFailLbq24_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "Number of BPQ failures:";
            // 
            // nudFailBPQ
            // 
            this.nudFailBPQ.AccessibleName = "Number of BPQ failures";
            this.nudFailBPQ.Location = new System.Drawing.Point(146, 72);
            this.nudFailBPQ.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudFailBPQ.Name = "nudFailBPQ";
            this.nudFailBPQ.Size = new System.Drawing.Size(56, 20);
            this.nudFailBPQ.TabIndex = 5;
            this.nudFailBPQ.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkFailBPQ12
            // 
            this.chkFailBPQ12.Location = new System.Drawing.Point(10, 96);
            this.chkFailBPQ12.Name = "chkFailBPQ12";
            this.chkFailBPQ12.Size = new System.Drawing.Size(95, 20);
            this.chkFailBPQ12.TabIndex = 6;
            this.chkFailBPQ12.Text = "BPQ at lag 1&2";
            // 
            // chkFailBPQ24
            // 
            this.chkFailBPQ24.Location = new System.Drawing.Point(108, 96);
            this.chkFailBPQ24.Name = "chkFailBPQ24";
            this.chkFailBPQ24.Size = new System.Drawing.Size(95, 20);
            this.chkFailBPQ24.TabIndex = 7;
            this.chkFailBPQ24.Text = "BPQ at lag 2&4";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(10, 125);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(190, 16);
            this.label9.TabIndex = 8;
            this.label9.Text = "Significant &ACF at lags:";
            // 
            // clbFailAcf
            // 
            this.clbFailAcf.AccessibleName = "Significant ACF at lags";
            this.clbFailAcf.CheckOnClick = true;
            this.clbFailAcf.ColumnWidth = 40;
            this.clbFailAcf.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24"});
            this.clbFailAcf.Location = new System.Drawing.Point(10, 144);
            this.clbFailAcf.MultiColumn = true;
            this.clbFailAcf.Name = "clbFailAcf";
            this.clbFailAcf.Size = new System.Drawing.Size(194, 132);
            this.clbFailAcf.TabIndex = 9;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label7);
            this.groupBox8.Controls.Add(this.nudWarnLBQ);
            this.groupBox8.Controls.Add(this.chkWarnLbq12);
            this.groupBox8.Controls.Add(this.chkWarnLbq24);
            this.groupBox8.Controls.Add(this.label2);
            this.groupBox8.Controls.Add(this.nudWarnBPQ);
            this.groupBox8.Controls.Add(this.chkWarnBPQ12);
            this.groupBox8.Controls.Add(this.chkWarnBPQ24);
            this.groupBox8.Controls.Add(this.label10);
            this.groupBox8.Controls.Add(this.clbWarnAcf);
            this.groupBox8.Location = new System.Drawing.Point(228, 6);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(214, 284);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Warnings";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(128, 16);
            this.label7.TabIndex = 0;
            this.label7.Text = "Number of LBQ failures:";
            // 
            // nudWarnLBQ
            // 
            this.nudWarnLBQ.AccessibleName = "Number of LBQ failures";
            this.nudWarnLBQ.Location = new System.Drawing.Point(146, 20);
            this.nudWarnLBQ.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudWarnLBQ.Name = "nudWarnLBQ";
            this.nudWarnLBQ.Size = new System.Drawing.Size(56, 20);
            this.nudWarnLBQ.TabIndex = 1;
            this.nudWarnLBQ.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkWarnLbq12
            // 
            this.chkWarnLbq12.Location = new System.Drawing.Point(10, 44);
            this.chkWarnLbq12.Name = "chkWarnLbq12";
            this.chkWarnLbq12.Size = new System.Drawing.Size(95, 20);
            this.chkWarnLbq12.TabIndex = 2;
            this.chkWarnLbq12.Text = "LBQ at lag &12";
            // 
            // chkWarnLbq24
            // 
            this.chkWarnLbq24.Location = new System.Drawing.Point(108, 44);
            this.chkWarnLbq24.Name = "chkWarnLbq24";
            this.chkWarnLbq24.Size = new System.Drawing.Size(95, 20);
            this.chkWarnLbq24.TabIndex = 3;
            this.chkWarnLbq24.Text = "LBQ at lag &24";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(128, 16);
            this.label2.TabIndex = 4;
            this.label2.Text = "Number of BPQ failures:";
            // 
            // nudWarnBPQ
            // 
            this.nudWarnBPQ.AccessibleName = "Number of BPQ failures";
            this.nudWarnBPQ.Location = new System.Drawing.Point(146, 72);
            this.nudWarnBPQ.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudWarnBPQ.Name = "nudWarnBPQ";
            this.nudWarnBPQ.Size = new System.Drawing.Size(56, 20);
            this.nudWarnBPQ.TabIndex = 5;
            this.nudWarnBPQ.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkWarnBPQ12
            // 
            this.chkWarnBPQ12.Location = new System.Drawing.Point(10, 96);
            this.chkWarnBPQ12.Name = "chkWarnBPQ12";
            this.chkWarnBPQ12.Size = new System.Drawing.Size(95, 20);
            this.chkWarnBPQ12.TabIndex = 6;
            this.chkWarnBPQ12.Text = "BPQ at lag 1&2";
            // 
            // chkWarnBPQ24
            // 
            this.chkWarnBPQ24.Location = new System.Drawing.Point(108, 96);
            this.chkWarnBPQ24.Name = "chkWarnBPQ24";
            this.chkWarnBPQ24.Size = new System.Drawing.Size(95, 20);
            this.chkWarnBPQ24.TabIndex = 7;
            this.chkWarnBPQ24.Text = "BPQ at lag 2&4";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(10, 125);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(190, 16);
            this.label10.TabIndex = 8;
            this.label10.Text = "Significant &ACF at lags:";
            // 
            // clbWarnAcf
            // 
            this.clbWarnAcf.AccessibleName = "Significant ACF at lags";
            this.clbWarnAcf.CheckOnClick = true;
            this.clbWarnAcf.ColumnWidth = 40;
            this.clbWarnAcf.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24"});
            this.clbWarnAcf.Location = new System.Drawing.Point(10, 144);
            this.clbWarnAcf.MultiColumn = true;
            this.clbWarnAcf.Name = "clbWarnAcf";
            this.clbWarnAcf.Size = new System.Drawing.Size(194, 132);
            this.clbWarnAcf.TabIndex = 9;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox9);
            this.tabPage4.Controls.Add(this.groupBox10);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(448, 296);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Outliers and Spans";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.chkFailOut);
            this.groupBox9.Controls.Add(this.nudFailOut);
            this.groupBox9.Controls.Add(this.chkFailAutoOut);
            this.groupBox9.Controls.Add(this.nudFailAutoOut);
            this.groupBox9.Controls.Add(this.chkFailSSpanSF);
            this.groupBox9.Controls.Add(this.nudFailSSpanSF);
            this.groupBox9.Controls.Add(this.chkFailSSpanMM);
            this.groupBox9.Controls.Add(this.nudFailSSpanMM);
            this.groupBox9.Location = new System.Drawing.Point(6, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(214, 136);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Failures";
            // 
            // chkFailOut
            // 
            this.chkFailOut.Location = new System.Drawing.Point(10, 20);
            this.chkFailOut.Name = "chkFailOut";
            this.chkFailOut.Size = new System.Drawing.Size(150, 20);
            this.chkFailOut.TabIndex = 0;
            this.chkFailOut.Text = "Outliers, at least:";
            // 
            // nudFailOut
            // 
            this.nudFailOut.AccessibleName = "Outliers, at least:";
            this.nudFailOut.Location = new System.Drawing.Point(160, 20);
            this.nudFailOut.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudFailOut.Name = "nudFailOut";
            this.nudFailOut.Size = new System.Drawing.Size(44, 20);
            this.nudFailOut.TabIndex = 1;
            this.nudFailOut.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // chkFailAutoOut
            // 
            this.chkFailAutoOut.Location = new System.Drawing.Point(10, 48);
            this.chkFailAutoOut.Name = "chkFailAutoOut";
            this.chkFailAutoOut.Size = new System.Drawing.Size(150, 20);
            this.chkFailAutoOut.TabIndex = 2;
            this.chkFailAutoOut.Text = "&Auto outliers, at least:";
            // 
            // nudFailAutoOut
            // 
            this.nudFailAutoOut.AccessibleName = "Auto outliers, at least:";
            this.nudFailAutoOut.Location = new System.Drawing.Point(160, 48);
            this.nudFailAutoOut.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudFailAutoOut.Name = "nudFailAutoOut";
            this.nudFailAutoOut.Size = new System.Drawing.Size(44, 20);
            this.nudFailAutoOut.TabIndex = 3;
            this.nudFailAutoOut.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // chkFailSSpanSF
            // 
            this.chkFailSSpanSF.Location = new System.Drawing.Point(10, 76);
            this.chkFailSSpanSF.Name = "chkFailSSpanSF";
            this.chkFailSSpanSF.Size = new System.Drawing.Size(150, 20);
            this.chkFailSSpanSF.TabIndex = 4;
            this.chkFailSSpanSF.Text = "Sliding spans &SF %, above:";
            // 
            // nudFailSSpanSF
            // 
            this.nudFailSSpanSF.AccessibleName = "Sliding spans SF %, above:";
            this.nudFailSSpanSF.Location = new System.Drawing.Point(160, 76);
            this.nudFailSSpanSF.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudFailSSpanSF.Name = "nudFailSSpanSF";
            this.nudFailSSpanSF.Size = new System.Drawing.Size(44, 20);
            this.nudFailSSpanSF.TabIndex = 5;
            this.nudFailSSpanSF.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // chkFailSSpanMM
            // 
            this.chkFailSSpanMM.Location = new System.Drawing.Point(10, 104);
            this.chkFailSSpanMM.Name = "chkFailSSpanMM";
            this.chkFailSSpanMM.Size = new System.Drawing.Size(150, 20);
            this.chkFailSSpanMM.TabIndex = 6;
            this.chkFailSSpanMM.Text = "Sliding spans &MM %, above:";
            // 
            // nudFailSSpanMM
            // 
            this.nudFailSSpanMM.AccessibleName = "Sliding spans MM %, above:";
            this.nudFailSSpanMM.Location = new System.Drawing.Point(160, 104);
            this.nudFailSSpanMM.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudFailSSpanMM.Name = "nudFailSSpanMM";
            this.nudFailSSpanMM.Size = new System.Drawing.Size(44, 20);
            this.nudFailSSpanMM.TabIndex = 7;
            this.nudFailSSpanMM.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.chkWarnOut);
            this.groupBox10.Controls.Add(this.nudWarnOut);
            this.groupBox10.Controls.Add(this.chkWarnAutoOut);
            this.groupBox10.Controls.Add(this.nudWarnAutoOut);
            this.groupBox10.Controls.Add(this.chkWarnSSpanSF);
            this.groupBox10.Controls.Add(this.nudWarnSSpanSf);
            this.groupBox10.Controls.Add(this.chkWarnSSpanMM);
            this.groupBox10.Controls.Add(this.nudWarnSSpanMM);
            this.groupBox10.Location = new System.Drawing.Point(228, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(214, 136);
            this.groupBox10.TabIndex = 1;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Warnings";
            // 
            // chkWarnOut
            // 
            this.chkWarnOut.Location = new System.Drawing.Point(10, 20);
            this.chkWarnOut.Name = "chkWarnOut";
            this.chkWarnOut.Size = new System.Drawing.Size(150, 20);
            this.chkWarnOut.TabIndex = 0;
            this.chkWarnOut.Text = "Outliers, at least:";
            // 
            // nudWarnOut
            // 
            this.nudWarnOut.AccessibleName = "Outliers, at least:";
            this.nudWarnOut.Location = new System.Drawing.Point(160, 20);
            this.nudWarnOut.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudWarnOut.Name = "nudWarnOut";
            this.nudWarnOut.Size = new System.Drawing.Size(44, 20);
            this.nudWarnOut.TabIndex = 1;
            this.nudWarnOut.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // chkWarnAutoOut
            // 
            this.chkWarnAutoOut.Location = new System.Drawing.Point(10, 48);
            this.chkWarnAutoOut.Name = "chkWarnAutoOut";
            this.chkWarnAutoOut.Size = new System.Drawing.Size(150, 20);
            this.chkWarnAutoOut.TabIndex = 2;
            this.chkWarnAutoOut.Text = "&Auto outliers, at least:";
            // 
            // nudWarnAutoOut
            // 
            this.nudWarnAutoOut.AccessibleName = "Auto outliers, at least:";
            this.nudWarnAutoOut.Location = new System.Drawing.Point(160, 48);
            this.nudWarnAutoOut.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudWarnAutoOut.Name = "nudWarnAutoOut";
            this.nudWarnAutoOut.Size = new System.Drawing.Size(44, 20);
            this.nudWarnAutoOut.TabIndex = 3;
            this.nudWarnAutoOut.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // chkWarnSSpanSF
            // 
            this.chkWarnSSpanSF.Location = new System.Drawing.Point(10, 76);
            this.chkWarnSSpanSF.Name = "chkWarnSSpanSF";
            this.chkWarnSSpanSF.Size = new System.Drawing.Size(150, 20);
            this.chkWarnSSpanSF.TabIndex = 4;
            this.chkWarnSSpanSF.Text = "Sliding spans &SF %, above:";
            // 
            // nudWarnSSpanSf
            // 
            this.nudWarnSSpanSf.AccessibleName = "Sliding spans SF %, above:";
            this.nudWarnSSpanSf.Location = new System.Drawing.Point(160, 76);
            this.nudWarnSSpanSf.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudWarnSSpanSf.Name = "nudWarnSSpanSf";
            this.nudWarnSSpanSf.Size = new System.Drawing.Size(44, 20);
            this.nudWarnSSpanSf.TabIndex = 5;
            this.nudWarnSSpanSf.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // chkWarnSSpanMM
            // 
            this.chkWarnSSpanMM.Location = new System.Drawing.Point(10, 104);
            this.chkWarnSSpanMM.Name = "chkWarnSSpanMM";
            this.chkWarnSSpanMM.Size = new System.Drawing.Size(150, 20);
            this.chkWarnSSpanMM.TabIndex = 6;
            this.chkWarnSSpanMM.Text = "Sliding spans &MM %, above:";
            // 
            // nudWarnSSpanMM
            // 
            this.nudWarnSSpanMM.AccessibleName = "Sliding spans MM %, above:";
            this.nudWarnSSpanMM.Location = new System.Drawing.Point(160, 104);
            this.nudWarnSSpanMM.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudWarnSSpanMM.Name = "nudWarnSSpanMM";
            this.nudWarnSSpanMM.Size = new System.Drawing.Size(44, 20);
            this.nudWarnSSpanMM.TabIndex = 7;
            this.nudWarnSSpanMM.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox11);
            this.tabPage5.Controls.Add(this.groupBox12);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(448, 296);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "X-11";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.chkFailM1);
            this.groupBox11.Controls.Add(this.nudFailM1);
            this.groupBox11.Controls.Add(this.chkFailM2);
            this.groupBox11.Controls.Add(this.nudFailM2);
            this.groupBox11.Controls.Add(this.chkFailM3);
            this.groupBox11.Controls.Add(this.nudFailM3);
            this.groupBox11.Controls.Add(this.chkFailM4);
            this.groupBox11.Controls.Add(this.nudFailM4);
            this.groupBox11.Controls.Add(this.chkFailM5);
            this.groupBox11.Controls.Add(this.nudFailM5);
            this.groupBox11.Controls.Add(this.chkFailM6);
            this.groupBox11.Controls.Add(this.nudFailM6);
            this.groupBox11.Controls.Add(this.chkFailQ1);
            this.groupBox11.Controls.Add(this.nudFailQ1);
            this.groupBox11.Controls.Add(this.chkFailM7);
            this.groupBox11.Controls.Add(this.nudFailM7);
            this.groupBox11.Controls.Add(this.chkFailM8);
            this.groupBox11.Controls.Add(this.nudFailM8);
            this.groupBox11.Controls.Add(this.chkFailM9);
            this.groupBox11.Controls.Add(this.nudFailM9);
            this.groupBox11.Controls.Add(this.chkFailM10);
            this.groupBox11.Controls.Add(this.nudFailM10);
            this.groupBox11.Controls.Add(this.chkFailM11);
            this.groupBox11.Controls.Add(this.nudFailM11);
            this.groupBox11.Controls.Add(this.chkFailQ2);
            this.groupBox11.Controls.Add(this.nudFailQ2);
            this.groupBox11.Controls.Add(this.chkFailD11F);
            this.groupBox11.Controls.Add(this.label5);
            this.groupBox11.Controls.Add(this.nudFailD11F);
            this.groupBox11.Controls.Add(this.chkFailD11F3yr);
            this.groupBox11.Controls.Add(this.label8);
            this.groupBox11.Controls.Add(this.nudFailD11F3yr);
            this.groupBox11.Location = new System.Drawing.Point(6, 6);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(214, 284);
            this.groupBox11.TabIndex = 0;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Failures";
            // 
            // chkFailM1
            // 
            this.chkFailM1.Location = new System.Drawing.Point(10, 20);
            this.chkFailM1.Name = "chkFailM1";
            this.chkFailM1.Size = new System.Drawing.Size(48, 20);
            this.chkFailM1.TabIndex = 0;
            this.chkFailM1.Text = "M1 >";
            // 
            // nudFailM1
            // 
            this.nudFailM1.AccessibleName = "M1 above";
            this.nudFailM1.DecimalPlaces = 2;
            this.nudFailM1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudFailM1.Location = new System.Drawing.Point(58, 20);
            this.nudFailM1.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudFailM1.Name = "nudFailM1";
            this.nudFailM1.Size = new System.Drawing.Size(46, 20);
            this.nudFailM1.TabIndex = 1;
            this.nudFailM1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkFailM2
            // 
            this.chkFailM2.Location = new System.Drawing.Point(10, 46);
            this.chkFailM2.Name = "chkFailM2";
            this.chkFailM2.Size = new System.Drawing.Size(48, 20);
            this.chkFailM2.TabIndex = 2;
            this.chkFailM2.Text = "M2 >";
            // 
            // nudFailM2
            // 
            this.nudFailM2.AccessibleName = "M2 above";
            this.nudFailM2.DecimalPlaces = 2;
            this.nudFailM2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudFailM2.Location = new System.Drawing.Point(58, 46);
            this.nudFailM2.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudFailM2.Name = "nudFailM2";
            this.nudFailM2.Size = new System.Drawing.Size(46, 20);
            this.nudFailM2.TabIndex = 3;
            this.nudFailM2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkFailM3
            // 
            this.chkFailM3.Location = new System.Drawing.Point(10, 72);
            this.chkFailM3.Name = "chkFailM3";
            this.chkFailM3.Size = new System.Drawing.Size(48, 20);
            this.chkFailM3.TabIndex = 4;
            this.chkFailM3.Text = "M3 >";
            // 
            // nudFailM3
            // 
            this.nudFailM3.AccessibleName = "M3 above";
            this.nudFailM3.DecimalPlaces = 2;
            this.nudFailM3.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudFailM3.Location = new System.Drawing.Point(58, 72);
            this.nudFailM3.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudFailM3.Name = "nudFailM3";
            this.nudFailM3.Size = new System.Drawing.Size(46, 20);
            this.nudFailM3.TabIndex = 5;
            this.nudFailM3.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkFailM4
            // 
            this.chkFailM4.Location = new System.Drawing.Point(10, 98);
            this.chkFailM4.Name = "chkFailM4";
            this.chkFailM4.Size = new System.Drawing.Size(48, 20);
            this.chkFailM4.TabIndex = 6;
            this.chkFailM4.Text = "M4 >";
            // 
            // nudFailM4
            // 
            this.nudFailM4.AccessibleName = "M4 above";
            this.nudFailM4.DecimalPlaces = 2;
            this.nudFailM4.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudFailM4.Location = new System.Drawing.Point(58, 98);
            this.nudFailM4.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudFailM4.Name = "nudFailM4";
            this.nudFailM4.Size = new System.Drawing.Size(46, 20);
            this.nudFailM4.TabIndex = 7;
            this.nudFailM4.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkFailM5
            // 
            this.chkFailM5.Location = new System.Drawing.Point(10, 124);
            this.chkFailM5.Name = "chkFailM5";
            this.chkFailM5.Size = new System.Drawing.Size(48, 20);
            this.chkFailM5.TabIndex = 8;
            this.chkFailM5.Text = "M5 >";
            // 
            // nudFailM5
            // 
            this.nudFailM5.AccessibleName = "M5 above";
            this.nudFailM5.DecimalPlaces = 2;
            this.nudFailM5.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudFailM5.Location = new System.Drawing.Point(58, 124);
            this.nudFailM5.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudFailM5.Name = "nudFailM5";
            this.nudFailM5.Size = new System.Drawing.Size(46, 20);
            this.nudFailM5.TabIndex = 9;
            this.nudFailM5.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkFailM6
            // 
            this.chkFailM6.Location = new System.Drawing.Point(10, 150);
            this.chkFailM6.Name = "chkFailM6";
            this.chkFailM6.Size = new System.Drawing.Size(48, 20);
            this.chkFailM6.TabIndex = 10;
            this.chkFailM6.Text = "M6 >";
            // 
            // nudFailM6
            // 
            this.nudFailM6.AccessibleName = "M6 above";
            this.nudFailM6.DecimalPlaces = 2;
            this.nudFailM6.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudFailM6.Location = new System.Drawing.Point(58, 150);
            this.nudFailM6.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudFailM6.Name = "nudFailM6";
            this.nudFailM6.Size = new System.Drawing.Size(46, 20);
            this.nudFailM6.TabIndex = 11;
            this.nudFailM6.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkFailQ1
            // 
            this.chkFailQ1.Location = new System.Drawing.Point(10, 176);
            this.chkFailQ1.Name = "chkFailQ1";
            this.chkFailQ1.Size = new System.Drawing.Size(48, 20);
            this.chkFailQ1.TabIndex = 12;
            this.chkFailQ1.Text = "Q >";
            // 
            // nudFailQ1
            // 
            this.nudFailQ1.AccessibleName = "Q above";
            this.nudFailQ1.DecimalPlaces = 2;
            this.nudFailQ1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudFailQ1.Location = new System.Drawing.Point(58, 176);
            this.nudFailQ1.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudFailQ1.Name = "nudFailQ1";
            this.nudFailQ1.Size = new System.Drawing.Size(46, 20);
            this.nudFailQ1.TabIndex = 13;
            this.nudFailQ1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkFailM7
            // 
            this.chkFailM7.Location = new System.Drawing.Point(110, 20);
            this.chkFailM7.Name = "chkFailM7";
            this.chkFailM7.Size = new System.Drawing.Size(48, 20);
            this.chkFailM7.TabIndex = 14;
            this.chkFailM7.Text = "M7 >";
            // 
            // nudFailM7
            // 
            this.nudFailM7.AccessibleName = "M7 above";
            this.nudFailM7.DecimalPlaces = 2;
            this.nudFailM7.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudFailM7.Location = new System.Drawing.Point(158, 20);
            this.nudFailM7.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudFailM7.Name = "nudFailM7";
            this.nudFailM7.Size = new System.Drawing.Size(46, 20);
            this.nudFailM7.TabIndex = 15;
            this.nudFailM7.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkFailM8
            // 
            this.chkFailM8.Location = new System.Drawing.Point(110, 46);
            this.chkFailM8.Name = "chkFailM8";
            this.chkFailM8.Size = new System.Drawing.Size(48, 20);
            this.chkFailM8.TabIndex = 16;
            this.chkFailM8.Text = "M8 >";
            // 
            // nudFailM8
            // 
            this.nudFailM8.AccessibleName = "M8 above";
            this.nudFailM8.DecimalPlaces = 2;
            this.nudFailM8.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudFailM8.Location = new System.Drawing.Point(158, 46);
            this.nudFailM8.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudFailM8.Name = "nudFailM8";
            this.nudFailM8.Size = new System.Drawing.Size(46, 20);
            this.nudFailM8.TabIndex = 17;
            this.nudFailM8.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkFailM9
            // 
            this.chkFailM9.Location = new System.Drawing.Point(110, 72);
            this.chkFailM9.Name = "chkFailM9";
            this.chkFailM9.Size = new System.Drawing.Size(48, 20);
            this.chkFailM9.TabIndex = 18;
            this.chkFailM9.Text = "M9 >";
            // 
            // nudFailM9
            // 
            this.nudFailM9.AccessibleName = "M9 above";
            this.nudFailM9.DecimalPlaces = 2;
            this.nudFailM9.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudFailM9.Location = new System.Drawing.Point(158, 72);
            this.nudFailM9.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudFailM9.Name = "nudFailM9";
            this.nudFailM9.Size = new System.Drawing.Size(46, 20);
            this.nudFailM9.TabIndex = 19;
            this.nudFailM9.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkFailM10
            // 
            this.chkFailM10.Location = new System.Drawing.Point(110, 98);
            this.chkFailM10.Name = "chkFailM10";
            this.chkFailM10.Size = new System.Drawing.Size(48, 20);
            this.chkFailM10.TabIndex = 20;
            this.chkFailM10.Text = "M10 >";
            // 
            // nudFailM10
            // 
            this.nudFailM10.AccessibleName = "M10 above";
            this.nudFailM10.DecimalPlaces = 2;
            this.nudFailM10.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudFailM10.Location = new System.Drawing.Point(158, 98);
            this.nudFailM10.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudFailM10.Name = "nudFailM10";
            this.nudFailM10.Size = new System.Drawing.Size(46, 20);
            this.nudFailM10.TabIndex = 21;
            this.nudFailM10.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkFailM11
            // 
            this.chkFailM11.Location = new System.Drawing.Point(110, 124);
            this.chkFailM11.Name = "chkFailM11";
            this.chkFailM11.Size = new System.Drawing.Size(48, 20);
            this.chkFailM11.TabIndex = 22;
            this.chkFailM11.Text = "M11 >";
            // 
            // nudFailM11
            // 
            this.nudFailM11.AccessibleName = "M11 above";
            this.nudFailM11.DecimalPlaces = 2;
            this.nudFailM11.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudFailM11.Location = new System.Drawing.Point(158, 124);
            this.nudFailM11.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudFailM11.Name = "nudFailM11";
            this.nudFailM11.Size = new System.Drawing.Size(46, 20);
            this.nudFailM11.TabIndex = 23;
            this.nudFailM11.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkFailQ2
            // 
            this.chkFailQ2.Location = new System.Drawing.Point(110, 150);
            this.chkFailQ2.Name = "chkFailQ2";
            this.chkFailQ2.Size = new System.Drawing.Size(48, 20);
            this.chkFailQ2.TabIndex = 24;
            this.chkFailQ2.Text = "Q2 >";
            // 
            // nudFailQ2
            // 
            this.nudFailQ2.AccessibleName = "Q2 above";
            this.nudFailQ2.DecimalPlaces = 2;
            this.nudFailQ2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudFailQ2.Location = new System.Drawing.Point(158, 150);
            this.nudFailQ2.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudFailQ2.Name = "nudFailQ2";
            this.nudFailQ2.Size = new System.Drawing.Size(46, 20);
            this.nudFailQ2.TabIndex = 25;
            this.nudFailQ2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkFailD11F
            // 
            this.chkFailD11F.Location = new System.Drawing.Point(10, 210);
            this.chkFailD11F.Name = "chkFailD11F";
            this.chkFailD11F.Size = new System.Drawing.Size(60, 20);
            this.chkFailD11F.TabIndex = 26;
            this.chkFailD11F.Text = "&D11F";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(70, 213);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 16);
            this.label5.TabIndex = 27;
            this.label5.Text = "p at or below:";
            // 
            // nudFailD11F
            // 
            this.nudFailD11F.AccessibleName = "D11F p at or below";
            this.nudFailD11F.DecimalPlaces = 3;
            this.nudFailD11F.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.nudFailD11F.Location = new System.Drawing.Point(150, 210);
            this.nudFailD11F.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudFailD11F.Name = "nudFailD11F";
            this.nudFailD11F.Size = new System.Drawing.Size(54, 20);
            this.nudFailD11F.TabIndex = 28;
            this.nudFailD11F.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            // 
            // chkFailD11F3yr
            // 
            this.chkFailD11F3yr.Location = new System.Drawing.Point(10, 240);
            this.chkFailD11F3yr.Name = "chkFailD11F3yr";
            this.chkFailD11F3yr.Size = new System.Drawing.Size(60, 20);
            this.chkFailD11F3yr.TabIndex = 29;
            this.chkFailD11F3yr.Text = "D11F &3 yr";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(70, 243);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 16);
            this.label8.TabIndex = 30;
            this.label8.Text = "p at or below:";
            // 
            // nudFailD11F3yr
            // 
            this.nudFailD11F3yr.AccessibleName = "D11F 3 yr p at or below";
            this.nudFailD11F3yr.DecimalPlaces = 3;
            this.nudFailD11F3yr.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.nudFailD11F3yr.Location = new System.Drawing.Point(150, 240);
            this.nudFailD11F3yr.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudFailD11F3yr.Name = "nudFailD11F3yr";
            this.nudFailD11F3yr.Size = new System.Drawing.Size(54, 20);
            this.nudFailD11F3yr.TabIndex = 31;
            this.nudFailD11F3yr.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.chkWarnM1);
            this.groupBox12.Controls.Add(this.nudWarnM1);
            this.groupBox12.Controls.Add(this.chkWarnM2);
            this.groupBox12.Controls.Add(this.nudWarnM2);
            this.groupBox12.Controls.Add(this.chkWarnM3);
            this.groupBox12.Controls.Add(this.nudWarnM3);
            this.groupBox12.Controls.Add(this.chkWarnM4);
            this.groupBox12.Controls.Add(this.nudWarnM4);
            this.groupBox12.Controls.Add(this.chkWarnM5);
            this.groupBox12.Controls.Add(this.nudWarnM5);
            this.groupBox12.Controls.Add(this.chkWarnM6);
            this.groupBox12.Controls.Add(this.nudWarnM6);
            this.groupBox12.Controls.Add(this.chkWarnQ1);
            this.groupBox12.Controls.Add(this.nudWarnQ1);
            this.groupBox12.Controls.Add(this.chkWarnM7);
            this.groupBox12.Controls.Add(this.nudWarnM7);
            this.groupBox12.Controls.Add(this.chkWarnM8);
            this.groupBox12.Controls.Add(this.nudWarnM8);
            this.groupBox12.Controls.Add(this.chkWarnM9);
            this.groupBox12.Controls.Add(this.nudWarnM9);
            this.groupBox12.Controls.Add(this.chkWarnM10);
            this.groupBox12.Controls.Add(this.nudWarnM10);
            this.groupBox12.Controls.Add(this.chkWarnM11);
            this.groupBox12.Controls.Add(this.nudWarnM11);
            this.groupBox12.Controls.Add(this.chkWarnQ2);
            this.groupBox12.Controls.Add(this.nudWarnQ2);
            this.groupBox12.Controls.Add(this.chkWarnD11F);
            this.groupBox12.Controls.Add(this.label12);
            this.groupBox12.Controls.Add(this.nudWarnD11F);
            this.groupBox12.Controls.Add(this.chkWarnD11F3yr);
            this.groupBox12.Controls.Add(this.label11);
            this.groupBox12.Controls.Add(this.nudWarnD11F3yr);
            this.groupBox12.Location = new System.Drawing.Point(228, 6);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(214, 284);
            this.groupBox12.TabIndex = 1;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Warnings";
            // 
            // chkWarnM1
            // 
            this.chkWarnM1.Location = new System.Drawing.Point(10, 20);
            this.chkWarnM1.Name = "chkWarnM1";
            this.chkWarnM1.Size = new System.Drawing.Size(48, 20);
            this.chkWarnM1.TabIndex = 0;
            this.chkWarnM1.Text = "M1 >";
            // 
            // nudWarnM1
            // 
            this.nudWarnM1.AccessibleName = "M1 above";
            this.nudWarnM1.DecimalPlaces = 2;
            this.nudWarnM1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudWarnM1.Location = new System.Drawing.Point(58, 20);
            this.nudWarnM1.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudWarnM1.Name = "nudWarnM1";
            this.nudWarnM1.Size = new System.Drawing.Size(46, 20);
            this.nudWarnM1.TabIndex = 1;
            this.nudWarnM1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkWarnM2
            // 
            this.chkWarnM2.Location = new System.Drawing.Point(10, 46);
            this.chkWarnM2.Name = "chkWarnM2";
            this.chkWarnM2.Size = new System.Drawing.Size(48, 20);
            this.chkWarnM2.TabIndex = 2;
            this.chkWarnM2.Text = "M2 >";
            // 
            // nudWarnM2
            // 
            this.nudWarnM2.AccessibleName = "M2 above";
            this.nudWarnM2.DecimalPlaces = 2;
            this.nudWarnM2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudWarnM2.Location = new System.Drawing.Point(58, 46);
            this.nudWarnM2.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudWarnM2.Name = "nudWarnM2";
            this.nudWarnM2.Size = new System.Drawing.Size(46, 20);
            this.nudWarnM2.TabIndex = 3;
            this.nudWarnM2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkWarnM3
            // 
            this.chkWarnM3.Location = new System.Drawing.Point(10, 72);
            this.chkWarnM3.Name = "chkWarnM3";
            this.chkWarnM3.Size = new System.Drawing.Size(48, 20);
            this.chkWarnM3.TabIndex = 4;
            this.chkWarnM3.Text = "M3 >";
            // 
            // nudWarnM3
            // 
            this.nudWarnM3.AccessibleName = "M3 above";
            this.nudWarnM3.DecimalPlaces = 2;
            this.nudWarnM3.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudWarnM3.Location = new System.Drawing.Point(58, 72);
            this.nudWarnM3.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudWarnM3.Name = "nudWarnM3";
            this.nudWarnM3.Size = new System.Drawing.Size(46, 20);
            this.nudWarnM3.TabIndex = 5;
            this.nudWarnM3.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkWarnM4
            // 
            this.chkWarnM4.Location = new System.Drawing.Point(10, 98);
            this.chkWarnM4.Name = "chkWarnM4";
            this.chkWarnM4.Size = new System.Drawing.Size(48, 20);
            this.chkWarnM4.TabIndex = 6;
            this.chkWarnM4.Text = "M4 >";
            // 
            // nudWarnM4
            // 
            this.nudWarnM4.AccessibleName = "M4 above";
            this.nudWarnM4.DecimalPlaces = 2;
            this.nudWarnM4.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudWarnM4.Location = new System.Drawing.Point(58, 98);
            this.nudWarnM4.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudWarnM4.Name = "nudWarnM4";
            this.nudWarnM4.Size = new System.Drawing.Size(46, 20);
            this.nudWarnM4.TabIndex = 7;
            this.nudWarnM4.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkWarnM5
            // 
            this.chkWarnM5.Location = new System.Drawing.Point(10, 124);
            this.chkWarnM5.Name = "chkWarnM5";
            this.chkWarnM5.Size = new System.Drawing.Size(48, 20);
            this.chkWarnM5.TabIndex = 8;
            this.chkWarnM5.Text = "M5 >";
            // 
            // nudWarnM5
            // 
            this.nudWarnM5.AccessibleName = "M5 above";
            this.nudWarnM5.DecimalPlaces = 2;
            this.nudWarnM5.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudWarnM5.Location = new System.Drawing.Point(58, 124);
            this.nudWarnM5.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudWarnM5.Name = "nudWarnM5";
            this.nudWarnM5.Size = new System.Drawing.Size(46, 20);
            this.nudWarnM5.TabIndex = 9;
            this.nudWarnM5.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkWarnM6
            // 
            this.chkWarnM6.Location = new System.Drawing.Point(10, 150);
            this.chkWarnM6.Name = "chkWarnM6";
            this.chkWarnM6.Size = new System.Drawing.Size(48, 20);
            this.chkWarnM6.TabIndex = 10;
            this.chkWarnM6.Text = "M6 >";
            // 
            // nudWarnM6
            // 
            this.nudWarnM6.AccessibleName = "M6 above";
            this.nudWarnM6.DecimalPlaces = 2;
            this.nudWarnM6.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudWarnM6.Location = new System.Drawing.Point(58, 150);
            this.nudWarnM6.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudWarnM6.Name = "nudWarnM6";
            this.nudWarnM6.Size = new System.Drawing.Size(46, 20);
            this.nudWarnM6.TabIndex = 11;
            this.nudWarnM6.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkWarnQ1
            // 
            this.chkWarnQ1.Location = new System.Drawing.Point(10, 176);
            this.chkWarnQ1.Name = "chkWarnQ1";
            this.chkWarnQ1.Size = new System.Drawing.Size(48, 20);
            this.chkWarnQ1.TabIndex = 12;
            this.chkWarnQ1.Text = "Q >";
            // 
            // nudWarnQ1
            // 
            this.nudWarnQ1.AccessibleName = "Q above";
            this.nudWarnQ1.DecimalPlaces = 2;
            this.nudWarnQ1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudWarnQ1.Location = new System.Drawing.Point(58, 176);
            this.nudWarnQ1.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudWarnQ1.Name = "nudWarnQ1";
            this.nudWarnQ1.Size = new System.Drawing.Size(46, 20);
            this.nudWarnQ1.TabIndex = 13;
            this.nudWarnQ1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkWarnM7
            // 
            this.chkWarnM7.Location = new System.Drawing.Point(110, 20);
            this.chkWarnM7.Name = "chkWarnM7";
            this.chkWarnM7.Size = new System.Drawing.Size(48, 20);
            this.chkWarnM7.TabIndex = 14;
            this.chkWarnM7.Text = "M7 >";
            // 
            // nudWarnM7
            // 
            this.nudWarnM7.AccessibleName = "M7 above";
            this.nudWarnM7.DecimalPlaces = 2;
            this.nudWarnM7.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudWarnM7.Location = new System.Drawing.Point(158, 20);
            this.nudWarnM7.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudWarnM7.Name = "nudWarnM7";
            this.nudWarnM7.Size = new System.Drawing.Size(46, 20);
            this.nudWarnM7.TabIndex = 15;
            this.nudWarnM7.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkWarnM8
            // 
            this.chkWarnM8.Location = new System.Drawing.Point(110, 46);
            this.chkWarnM8.Name = "chkWarnM8";
            this.chkWarnM8.Size = new System.Drawing.Size(48, 20);
            this.chkWarnM8.TabIndex = 16;
            this.chkWarnM8.Text = "M8 >";
            // 
            // nudWarnM8
            // 
            this.nudWarnM8.AccessibleName = "M8 above";
            this.nudWarnM8.DecimalPlaces = 2;
            this.nudWarnM8.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudWarnM8.Location = new System.Drawing.Point(158, 46);
            this.nudWarnM8.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudWarnM8.Name = "nudWarnM8";
            this.nudWarnM8.Size = new System.Drawing.Size(46, 20);
            this.nudWarnM8.TabIndex = 17;
            this.nudWarnM8.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkWarnM9
            // 
            this.chkWarnM9.Location = new System.Drawing.Point(110, 72);
            this.chkWarnM9.Name = "chkWarnM9";
            this.chkWarnM9.Size = new System.Drawing.Size(48, 20);
            this.chkWarnM9.TabIndex = 18;
            this.chkWarnM9.Text = "M9 >";
            // 
            // nudWarnM9
            // 
            this.nudWarnM9.AccessibleName = "M9 above";
            this.nudWarnM9.DecimalPlaces = 2;
            this.nudWarnM9.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudWarnM9.Location = new System.Drawing.Point(158, 72);
            this.nudWarnM9.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudWarnM9.Name = "nudWarnM9";
            this.nudWarnM9.Size = new System.Drawing.Size(46, 20);
            this.nudWarnM9.TabIndex = 19;
            this.nudWarnM9.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkWarnM10
            // 
            this.chkWarnM10.Location = new System.Drawing.Point(110, 98);
            this.chkWarnM10.Name = "chkWarnM10";
            this.chkWarnM10.Size = new System.Drawing.Size(48, 20);
            this.chkWarnM10.TabIndex = 20;
            this.chkWarnM10.Text = "M10 >";
            // 
            // nudWarnM10
            // 
            this.nudWarnM10.AccessibleName = "M10 above";
            this.nudWarnM10.DecimalPlaces = 2;
            this.nudWarnM10.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudWarnM10.Location = new System.Drawing.Point(158, 98);
            this.nudWarnM10.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudWarnM10.Name = "nudWarnM10";
            this.nudWarnM10.Size = new System.Drawing.Size(46, 20);
            this.nudWarnM10.TabIndex = 21;
            this.nudWarnM10.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkWarnM11
            // 
            this.chkWarnM11.Location = new System.Drawing.Point(110, 124);
            this.chkWarnM11.Name = "chkWarnM11";
            this.chkWarnM11.Size = new System.Drawing.Size(48, 20);
            this.chkWarnM11.TabIndex = 22;
            this.chkWarnM11.Text = "M11 >";
            // 
            // nudWarnM11
            // 
            this.nudWarnM11.AccessibleName = "M11 above";
            this.nudWarnM11.DecimalPlaces = 2;
            this.nudWarnM11.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudWarnM11.Location = new System.Drawing.Point(158, 124);
            this.nudWarnM11.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudWarnM11.Name = "nudWarnM11";
            this.nudWarnM11.Size = new System.Drawing.Size(46, 20);
            this.nudWarnM11.TabIndex = 23;
            this.nudWarnM11.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkWarnQ2
            // 
            this.chkWarnQ2.Location = new System.Drawing.Point(110, 150);
            this.chkWarnQ2.Name = "chkWarnQ2";
            this.chkWarnQ2.Size = new System.Drawing.Size(48, 20);
            this.chkWarnQ2.TabIndex = 24;
            this.chkWarnQ2.Text = "Q2 >";
            // 
            // nudWarnQ2
            // 
            this.nudWarnQ2.AccessibleName = "Q2 above";
            this.nudWarnQ2.DecimalPlaces = 2;
            this.nudWarnQ2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudWarnQ2.Location = new System.Drawing.Point(158, 150);
            this.nudWarnQ2.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudWarnQ2.Name = "nudWarnQ2";
            this.nudWarnQ2.Size = new System.Drawing.Size(46, 20);
            this.nudWarnQ2.TabIndex = 25;
            this.nudWarnQ2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkWarnD11F
            // 
            this.chkWarnD11F.Location = new System.Drawing.Point(10, 210);
            this.chkWarnD11F.Name = "chkWarnD11F";
            this.chkWarnD11F.Size = new System.Drawing.Size(60, 20);
            this.chkWarnD11F.TabIndex = 26;
            this.chkWarnD11F.Text = "&D11F";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(70, 213);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 16);
            this.label12.TabIndex = 27;
            this.label12.Text = "p at or below:";
            // 
            // nudWarnD11F
            // 
            this.nudWarnD11F.AccessibleName = "D11F p at or below";
            this.nudWarnD11F.DecimalPlaces = 3;
            this.nudWarnD11F.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.nudWarnD11F.Location = new System.Drawing.Point(150, 210);
            this.nudWarnD11F.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudWarnD11F.Name = "nudWarnD11F";
            this.nudWarnD11F.Size = new System.Drawing.Size(54, 20);
            this.nudWarnD11F.TabIndex = 28;
            this.nudWarnD11F.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            // 
            // chkWarnD11F3yr
            // 
            this.chkWarnD11F3yr.Location = new System.Drawing.Point(10, 240);
            this.chkWarnD11F3yr.Name = "chkWarnD11F3yr";
            this.chkWarnD11F3yr.Size = new System.Drawing.Size(60, 20);
            this.chkWarnD11F3yr.TabIndex = 29;
            this.chkWarnD11F3yr.Text = "D11F &3 yr";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(70, 243);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 16);
            this.label11.TabIndex = 30;
            this.label11.Text = "p at or below:";
            // 
            // nudWarnD11F3yr
            // 
            this.nudWarnD11F3yr.AccessibleName = "D11F 3 yr p at or below";
            this.nudWarnD11F3yr.DecimalPlaces = 3;
            this.nudWarnD11F3yr.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.nudWarnD11F3yr.Location = new System.Drawing.Point(150, 240);
            this.nudWarnD11F3yr.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudWarnD11F3yr.Name = "nudWarnD11F3yr";
            this.nudWarnD11F3yr.Size = new System.Drawing.Size(54, 20);
            this.nudWarnD11F3yr.TabIndex = 31;
            this.nudWarnD11F3yr.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox13);
            this.tabPage6.Controls.Add(this.groupBox14);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(448, 296);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "QS";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.grpFailQSFull);
            this.groupBox13.Controls.Add(this.grpFailQS8);
            this.groupBox13.Location = new System.Drawing.Point(6, 6);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(214, 284);
            this.groupBox13.TabIndex = 0;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Failures";
            // 
            // grpFailQSFull
            // 
            this.grpFailQSFull.Controls.Add(this.chkFailQSFull);
            this.grpFailQSFull.Controls.Add(this.nudFailQSFull);
            this.grpFailQSFull.Controls.Add(this.chkFailQS_SadjFull);
            this.grpFailQSFull.Controls.Add(this.chkFailQS_SadjExtFull);
            this.grpFailQSFull.Controls.Add(this.chkFailQS_IrrFull);
            this.grpFailQSFull.Controls.Add(this.chkFailQS_IrrExtFull);
            this.grpFailQSFull.Location = new System.Drawing.Point(8, 20);
            this.grpFailQSFull.Name = "grpFailQSFull";
            this.grpFailQSFull.Size = new System.Drawing.Size(198, 120);
            this.grpFailQSFull.TabIndex = 0;
            this.grpFailQSFull.TabStop = false;
            this.grpFailQSFull.Text = "Full span";
            // 
            // chkFailQSFull
            // 
            this.chkFailQSFull.Location = new System.Drawing.Point(8, 18);
            this.chkFailQSFull.Name = "chkFailQSFull";
            this.chkFailQSFull.Size = new System.Drawing.Size(126, 20);
            this.chkFailQSFull.TabIndex = 0;
            this.chkFailQSFull.Text = "p-value at or below:";
            // 
            // nudFailQSFull
            // 
            this.nudFailQSFull.AccessibleName = "Full span QS p-value at or below";
            this.nudFailQSFull.DecimalPlaces = 3;
            this.nudFailQSFull.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.nudFailQSFull.Location = new System.Drawing.Point(136, 18);
            this.nudFailQSFull.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudFailQSFull.Name = "nudFailQSFull";
            this.nudFailQSFull.Size = new System.Drawing.Size(54, 20);
            this.nudFailQSFull.TabIndex = 1;
            this.nudFailQSFull.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            // 
            // chkFailQS_SadjFull
            // 
            this.chkFailQS_SadjFull.Location = new System.Drawing.Point(8, 46);
            this.chkFailQS_SadjFull.Name = "chkFailQS_SadjFull";
            this.chkFailQS_SadjFull.Size = new System.Drawing.Size(94, 20);
            this.chkFailQS_SadjFull.TabIndex = 2;
            this.chkFailQS_SadjFull.Text = "Seas. adj.";
            // 
            // chkFailQS_SadjExtFull
            // 
            this.chkFailQS_SadjExtFull.Location = new System.Drawing.Point(102, 46);
            this.chkFailQS_SadjExtFull.Name = "chkFailQS_SadjExtFull";
            this.chkFailQS_SadjExtFull.Size = new System.Drawing.Size(94, 20);
            this.chkFailQS_SadjExtFull.TabIndex = 3;
            this.chkFailQS_SadjExtFull.Text = "Seas. adj. ext.";
            // 
            // chkFailQS_IrrFull
            // 
            this.chkFailQS_IrrFull.Location = new System.Drawing.Point(8, 72);
            this.chkFailQS_IrrFull.Name = "chkFailQS_IrrFull";
            this.chkFailQS_IrrFull.Size = new System.Drawing.Size(94, 20);
            this.chkFailQS_IrrFull.TabIndex = 4;
            this.chkFailQS_IrrFull.Text = "Irregular";
            // 
            // chkFailQS_IrrExtFull
            // 
            this.chkFailQS_IrrExtFull.Location = new System.Drawing.Point(102, 72);
            this.chkFailQS_IrrExtFull.Name = "chkFailQS_IrrExtFull";
            this.chkFailQS_IrrExtFull.Size = new System.Drawing.Size(94, 20);
            this.chkFailQS_IrrExtFull.TabIndex = 5;
            this.chkFailQS_IrrExtFull.Text = "Irregular ext.";
            // 
            // grpFailQS8
            // 
            this.grpFailQS8.Controls.Add(this.chkFailQS8);
            this.grpFailQS8.Controls.Add(this.nudFailQS8);
            this.grpFailQS8.Controls.Add(this.chkFailQS_Sadj8);
            this.grpFailQS8.Controls.Add(this.chkFailQS_SadjExt8);
            this.grpFailQS8.Controls.Add(this.chkFailQS_Irr8);
            this.grpFailQS8.Controls.Add(this.chkFailQS_IrrExt8);
            this.grpFailQS8.Location = new System.Drawing.Point(8, 148);
            this.grpFailQS8.Name = "grpFailQS8";
            this.grpFailQS8.Size = new System.Drawing.Size(198, 120);
            this.grpFailQS8.TabIndex = 1;
            this.grpFailQS8.TabStop = false;
            this.grpFailQS8.Text = "Last 8 years";
            // 
            // chkFailQS8
            // 
            this.chkFailQS8.Location = new System.Drawing.Point(8, 18);
            this.chkFailQS8.Name = "chkFailQS8";
            this.chkFailQS8.Size = new System.Drawing.Size(126, 20);
            this.chkFailQS8.TabIndex = 0;
            this.chkFailQS8.Text = "p-value at or below:";
            // 
            // nudFailQS8
            // 
            this.nudFailQS8.AccessibleName = "Last 8 years QS p-value at or below";
            this.nudFailQS8.DecimalPlaces = 3;
            this.nudFailQS8.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.nudFailQS8.Location = new System.Drawing.Point(136, 18);
            this.nudFailQS8.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudFailQS8.Name = "nudFailQS8";
            this.nudFailQS8.Size = new System.Drawing.Size(54, 20);
            this.nudFailQS8.TabIndex = 1;
            this.nudFailQS8.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            // 
            // chkFailQS_Sadj8
            // 
            this.chkFailQS_Sadj8.Location = new System.Drawing.Point(8, 46);
            this.chkFailQS_Sadj8.Name = "chkFailQS_Sadj8";
            this.chkFailQS_Sadj8.Size = new System.Drawing.Size(94, 20);
            this.chkFailQS_Sadj8.TabIndex = 2;
            this.chkFailQS_Sadj8.Text = "Seas. adj.";
            // 
            // chkFailQS_SadjExt8
            // 
            this.chkFailQS_SadjExt8.Location = new System.Drawing.Point(102, 46);
            this.chkFailQS_SadjExt8.Name = "chkFailQS_SadjExt8";
            this.chkFailQS_SadjExt8.Size = new System.Drawing.Size(94, 20);
            this.chkFailQS_SadjExt8.TabIndex = 3;
            this.chkFailQS_SadjExt8.Text = "Seas. adj. ext.";
            // 
            // chkFailQS_Irr8
            // 
            this.chkFailQS_Irr8.Location = new System.Drawing.Point(8, 72);
            this.chkFailQS_Irr8.Name = "chkFailQS_Irr8";
            this.chkFailQS_Irr8.Size = new System.Drawing.Size(94, 20);
            this.chkFailQS_Irr8.TabIndex = 4;
            this.chkFailQS_Irr8.Text = "Irregular";
            // 
            // chkFailQS_IrrExt8
            // 
            this.chkFailQS_IrrExt8.Location = new System.Drawing.Point(102, 72);
            this.chkFailQS_IrrExt8.Name = "chkFailQS_IrrExt8";
            this.chkFailQS_IrrExt8.Size = new System.Drawing.Size(94, 20);
            this.chkFailQS_IrrExt8.TabIndex = 5;
            this.chkFailQS_IrrExt8.Text = "Irregular ext.";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.grpWarnQSFull);
            this.groupBox14.Controls.Add(this.grpWarnQS8);
            this.groupBox14.Location = new System.Drawing.Point(228, 6);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(214, 284);
            this.groupBox14.TabIndex = 1;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Warnings";
            // 
            // grpWarnQSFull
            // 
            this.grpWarnQSFull.Controls.Add(this.chkWarnQSFull);
            this.grpWarnQSFull.Controls.Add(this.nudWarnQSFull);
            this.grpWarnQSFull.Controls.Add(this.chkWarnQS_SadjFull);
            this.grpWarnQSFull.Controls.Add(this.chkWarnQS_SadjExtFull);
            this.grpWarnQSFull.Controls.Add(this.chkWarnQS_IrrFull);
            this.grpWarnQSFull.Controls.Add(this.chkWarnQS_IrrExtFull);
            this.grpWarnQSFull.Location = new System.Drawing.Point(8, 20);
            this.grpWarnQSFull.Name = "grpWarnQSFull";
            this.grpWarnQSFull.Size = new System.Drawing.Size(198, 120);
            this.grpWarnQSFull.TabIndex = 0;
            this.grpWarnQSFull.TabStop = false;
            this.grpWarnQSFull.Text = "Full span";
            // 
            // chkWarnQSFull
            // 
            this.chkWarnQSFull.Location = new System.Drawing.Point(8, 18);
            this.chkWarnQSFull.Name = "chkWarnQSFull";
            this.chkWarnQSFull.Size = new System.Drawing.Size(126, 20);
            this.chkWarnQSFull.TabIndex = 0;
            this.chkWarnQSFull.Text = "p-value at or below:";
            // 
            // nudWarnQSFull
            // 
            this.nudWarnQSFull.AccessibleName = "Full span QS p-value at or below";
            this.nudWarnQSFull.DecimalPlaces = 3;
            this.nudWarnQSFull.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.nudWarnQSFull.Location = new System.Drawing.Point(136, 18);
            this.nudWarnQSFull.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudWarnQSFull.Name = "nudWarnQSFull";
            this.nudWarnQSFull.Size = new System.Drawing.Size(54, 20);
            this.nudWarnQSFull.TabIndex = 1;
            this.nudWarnQSFull.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            // 
            // chkWarnQS_SadjFull
            // 
            this.chkWarnQS_SadjFull.Location = new System.Drawing.Point(8, 46);
            this.chkWarnQS_SadjFull.Name = "chkWarnQS_SadjFull";
            this.chkWarnQS_SadjFull.Size = new System.Drawing.Size(94, 20);
            this.chkWarnQS_SadjFull.TabIndex = 2;
            this.chkWarnQS_SadjFull.Text = "Seas. adj.";
            // 
            // chkWarnQS_SadjExtFull
            // 
            this.chkWarnQS_SadjExtFull.Location = new System.Drawing.Point(102, 46);
            this.chkWarnQS_SadjExtFull.Name = "chkWarnQS_SadjExtFull";
            this.chkWarnQS_SadjExtFull.Size = new System.Drawing.Size(94, 20);
            this.chkWarnQS_SadjExtFull.TabIndex = 3;
            this.chkWarnQS_SadjExtFull.Text = "Seas. adj. ext.";
            // 
            // chkWarnQS_IrrFull
            // 
            this.chkWarnQS_IrrFull.Location = new System.Drawing.Point(8, 72);
            this.chkWarnQS_IrrFull.Name = "chkWarnQS_IrrFull";
            this.chkWarnQS_IrrFull.Size = new System.Drawing.Size(94, 20);
            this.chkWarnQS_IrrFull.TabIndex = 4;
            this.chkWarnQS_IrrFull.Text = "Irregular";
            // 
            // chkWarnQS_IrrExtFull
            // 
            this.chkWarnQS_IrrExtFull.Location = new System.Drawing.Point(102, 72);
            this.chkWarnQS_IrrExtFull.Name = "chkWarnQS_IrrExtFull";
            this.chkWarnQS_IrrExtFull.Size = new System.Drawing.Size(94, 20);
            this.chkWarnQS_IrrExtFull.TabIndex = 5;
            this.chkWarnQS_IrrExtFull.Text = "Irregular ext.";
            // 
            // grpWarnQS8
            // 
            this.grpWarnQS8.Controls.Add(this.chkWarnQS8);
            this.grpWarnQS8.Controls.Add(this.nudWarnQS8);
            this.grpWarnQS8.Controls.Add(this.chkWarnQS_Sadj8);
            this.grpWarnQS8.Controls.Add(this.chkWarnQS_SadjExt8);
            this.grpWarnQS8.Controls.Add(this.chkWarnQS_Irr8);
            this.grpWarnQS8.Controls.Add(this.chkWarnQS_IrrExt8);
            this.grpWarnQS8.Location = new System.Drawing.Point(8, 148);
            this.grpWarnQS8.Name = "grpWarnQS8";
            this.grpWarnQS8.Size = new System.Drawing.Size(198, 120);
            this.grpWarnQS8.TabIndex = 1;
            this.grpWarnQS8.TabStop = false;
            this.grpWarnQS8.Text = "Last 8 years";
            // 
            // chkWarnQS8
            // 
            this.chkWarnQS8.Location = new System.Drawing.Point(8, 18);
            this.chkWarnQS8.Name = "chkWarnQS8";
            this.chkWarnQS8.Size = new System.Drawing.Size(126, 20);
            this.chkWarnQS8.TabIndex = 0;
            this.chkWarnQS8.Text = "p-value at or below:";
            // 
            // nudWarnQS8
            // 
            this.nudWarnQS8.AccessibleName = "Last 8 years QS p-value at or below";
            this.nudWarnQS8.DecimalPlaces = 3;
            this.nudWarnQS8.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.nudWarnQS8.Location = new System.Drawing.Point(136, 18);
            this.nudWarnQS8.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudWarnQS8.Name = "nudWarnQS8";
            this.nudWarnQS8.Size = new System.Drawing.Size(54, 20);
            this.nudWarnQS8.TabIndex = 1;
            this.nudWarnQS8.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            // 
            // chkWarnQS_Sadj8
            // 
            this.chkWarnQS_Sadj8.Location = new System.Drawing.Point(8, 46);
            this.chkWarnQS_Sadj8.Name = "chkWarnQS_Sadj8";
            this.chkWarnQS_Sadj8.Size = new System.Drawing.Size(94, 20);
            this.chkWarnQS_Sadj8.TabIndex = 2;
            this.chkWarnQS_Sadj8.Text = "Seas. adj.";
            // 
            // chkWarnQS_SadjExt8
            // 
            this.chkWarnQS_SadjExt8.Location = new System.Drawing.Point(102, 46);
            this.chkWarnQS_SadjExt8.Name = "chkWarnQS_SadjExt8";
            this.chkWarnQS_SadjExt8.Size = new System.Drawing.Size(94, 20);
            this.chkWarnQS_SadjExt8.TabIndex = 3;
            this.chkWarnQS_SadjExt8.Text = "Seas. adj. ext.";
            // 
            // chkWarnQS_Irr8
            // 
            this.chkWarnQS_Irr8.Location = new System.Drawing.Point(8, 72);
            this.chkWarnQS_Irr8.Name = "chkWarnQS_Irr8";
            this.chkWarnQS_Irr8.Size = new System.Drawing.Size(94, 20);
            this.chkWarnQS_Irr8.TabIndex = 4;
            this.chkWarnQS_Irr8.Text = "Irregular";
            // 
            // chkWarnQS_IrrExt8
            // 
            this.chkWarnQS_IrrExt8.Location = new System.Drawing.Point(102, 72);
            this.chkWarnQS_IrrExt8.Name = "chkWarnQS_IrrExt8";
            this.chkWarnQS_IrrExt8.Size = new System.Drawing.Size(94, 20);
            this.chkWarnQS_IrrExt8.TabIndex = 5;
            this.chkWarnQS_IrrExt8.Text = "Irregular ext.";
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.groupBox16);
            this.tabPage7.Controls.Add(this.groupBox15);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(448, 296);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "SEATS";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.chkFailSeatsDecomp);
            this.groupBox16.Controls.Add(this.chkFailSeatsModelChange);
            this.groupBox16.Location = new System.Drawing.Point(6, 6);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(214, 80);
            this.groupBox16.TabIndex = 0;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Failures";
            // 
            // chkFailSeatsDecomp
            // 
            this.chkFailSeatsDecomp.Location = new System.Drawing.Point(10, 20);
            this.chkFailSeatsDecomp.Name = "chkFailSeatsDecomp";
            this.chkFailSeatsDecomp.Size = new System.Drawing.Size(190, 20);
            this.chkFailSeatsDecomp.TabIndex = 0;
            this.chkFailSeatsDecomp.Text = "Unsuccessful &decomposition";
            // 
            // chkFailSeatsModelChange
            // 
            this.chkFailSeatsModelChange.Location = new System.Drawing.Point(10, 46);
            this.chkFailSeatsModelChange.Name = "chkFailSeatsModelChange";
            this.chkFailSeatsModelChange.Size = new System.Drawing.Size(190, 20);
            this.chkFailSeatsModelChange.TabIndex = 1;
            this.chkFailSeatsModelChange.Text = "SEATS changed the &model";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.chkWarnSeatsDecomp);
            this.groupBox15.Controls.Add(this.chkWarnSeatsModelChange);
            this.groupBox15.Location = new System.Drawing.Point(228, 6);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(214, 80);
            this.groupBox15.TabIndex = 1;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Warnings";
            // 
            // chkWarnSeatsDecomp
            // 
            this.chkWarnSeatsDecomp.Location = new System.Drawing.Point(10, 20);
            this.chkWarnSeatsDecomp.Name = "chkWarnSeatsDecomp";
            this.chkWarnSeatsDecomp.Size = new System.Drawing.Size(190, 20);
            this.chkWarnSeatsDecomp.TabIndex = 0;
            this.chkWarnSeatsDecomp.Text = "Unsuccessful &decomposition";
            // 
            // chkWarnSeatsModelChange
            // 
            this.chkWarnSeatsModelChange.Location = new System.Drawing.Point(10, 46);
            this.chkWarnSeatsModelChange.Name = "chkWarnSeatsModelChange";
            this.chkWarnSeatsModelChange.Size = new System.Drawing.Size(190, 20);
            this.chkWarnSeatsModelChange.TabIndex = 1;
            this.chkWarnSeatsModelChange.Text = "SEATS changed the &model";
            // 
            // btnOkay
            // 
            this.btnOkay.Location = new System.Drawing.Point(308, 338);
            this.btnOkay.Name = "btnOkay";
            this.btnOkay.Size = new System.Drawing.Size(75, 23);
            this.btnOkay.TabIndex = 1;
            this.btnOkay.Text = "&OK";
            this.btnOkay.Click += new System.EventHandler(this.btnOkay_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(389, 338);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmDiagFailures
            // 
            this.AcceptButton = this.btnOkay;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(472, 369);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOkay);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDiagFailures";
            this.Text = "Failure and Warning Thresholds";
            this.groupBox15.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnQS8)).EndInit();
            this.grpWarnQS8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnQSFull)).EndInit();
            this.grpWarnQSFull.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudFailQS8)).EndInit();
            this.grpFailQS8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudFailQSFull)).EndInit();
            this.grpFailQSFull.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnD11F3yr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnD11F)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnQ2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnQ1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM1)).EndInit();
            this.groupBox12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudFailD11F3yr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailD11F)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailQ2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailQ1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM1)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnSSpanMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnSSpanSf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnAutoOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnOut)).EndInit();
            this.groupBox10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudFailSSpanMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailSSpanSF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailAutoOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailOut)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnBPQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnLBQ)).EndInit();
            this.groupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudFailBPQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailLBQ)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnOutT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnT)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudFailOutT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailT)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnNonsigPeak)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudFailNonsigPeak)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
