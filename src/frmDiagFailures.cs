/*
 * Lets the user edit warning and failure thresholds for diagnostics held in a DiagnosticSettings
 * object. The constructor copies each setting into a checkbox and, where there is one, a
 * NumericUpDown. A setting at its off value (-1, 1.0, 0, 3 or 100 depending on the setting, or a
 * code absent from a peak string) leaves its box unchecked or as the designer set it. Handlers on
 * several fail boxes disable the matching warn box while fail is checked. Settings are written
 * back only in btnOkay_Click, which turns each box and spinner pair into a value or the off value,
 * sets DialogResult to OK and closes. Cancel closes without writing, so the settings change only
 * when the user presses OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI {
    /// <summary>
    /// The dialog that enables the user to specify warning and fail values for diagnostics 
    /// </summary>
    public partial class frmDiagFailures:Form {

        #region Variable Area
        /// <summary>
        /// Settings handed to the constructor. The constructor only reads from it, and
        /// btnOkay_Click is the one method here that assigns its members, so it is read when the
        /// form is built and written only when OK is pressed.
        /// </summary>
        private DiagnosticSettings ds;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Fail and warn checkbox sets for the seven spectrum peak codes s1 to s5, t1 and t2.
        /// btnOkay_Click pairs each set by position with its codes array, so both sets must keep
        /// the same order there.
        /// </summary>
        private System.Windows.Forms.CheckBox chkFailT2;
        private System.Windows.Forms.CheckBox chkFailT1;
        private System.Windows.Forms.CheckBox chkFailS5;
        private System.Windows.Forms.CheckBox chkFailS4;
        private System.Windows.Forms.CheckBox chkFailS3;
        private System.Windows.Forms.CheckBox chkFailS2;
        private System.Windows.Forms.CheckBox chkFailS1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox chkWarnT2;
        private System.Windows.Forms.CheckBox chkWarnT1;
        private System.Windows.Forms.CheckBox chkWarnS5;
        private System.Windows.Forms.CheckBox chkWarnS4;
        private System.Windows.Forms.CheckBox chkWarnS3;
        private System.Windows.Forms.CheckBox chkWarnS2;
        private System.Windows.Forms.CheckBox chkWarnS1;
        /// <summary>
        /// Spinners for the P and T parts of the regression limit. Both share the single chkFailReg
        /// or chkWarnReg box rather than each having its own.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudFailP;
        private System.Windows.Forms.CheckBox chkFailReg;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown nudFailLBQ;
        private System.Windows.Forms.CheckBox chkFailNormal;
        private System.Windows.Forms.Label lblFailT;
        private System.Windows.Forms.NumericUpDown nudFailT;
        private System.Windows.Forms.Label lblFailP;
        private System.Windows.Forms.CheckBox chkWarnNormal;
        private System.Windows.Forms.Label lblWarnT;
        private System.Windows.Forms.NumericUpDown nudWarnT;
        private System.Windows.Forms.Label lblWarnP;
        private System.Windows.Forms.NumericUpDown nudWarnP;
        private System.Windows.Forms.CheckBox chkWarnReg;
        /// <summary>
        /// Boxes for the 12 and 24 variants of the LBQ test. The count of LBQ values sits in a
        /// spinner with no checkbox of its own.
        /// </summary>
        private System.Windows.Forms.CheckBox chkFailLbq24;
        private System.Windows.Forms.CheckBox chkFailLbq12;
        private System.Windows.Forms.CheckBox chkWarnLbq24;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox chkWarnLbq12;
        private System.Windows.Forms.NumericUpDown nudWarnLBQ;
        /// <summary>
        /// Outlier limit spinner. Its value is stored only when chkFailOut is checked; otherwise
        /// 100 is stored.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudFailOut;
        private System.Windows.Forms.CheckBox chkFailOut;
        private System.Windows.Forms.NumericUpDown nudFailAutoOut;
        private System.Windows.Forms.CheckBox chkFailAutoOut;
        /// <summary>
        /// Checked list of lags for the fail ACF test. List item i stands for lag i+1, so the list
        /// needs at least as many items as the largest stored lag.
        /// </summary>
        private System.Windows.Forms.CheckedListBox clbFailAcf;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown nudFailSSpanMM;
        private System.Windows.Forms.CheckBox chkFailSSpanMM;
        private System.Windows.Forms.NumericUpDown nudFailSSpanSF;
        private System.Windows.Forms.CheckBox chkFailSSpanSF;
        /// <summary>
        /// Eleven box and spinner pairs, M1 to M11, that map by position onto indices 0 to 10 of
        /// the FailM array. The warn set below maps onto WarnM the same way.
        /// </summary>
        private System.Windows.Forms.CheckBox chkFailM1;
        private System.Windows.Forms.NumericUpDown nudFailQ2;
        private System.Windows.Forms.CheckBox chkFailQ2;
        private System.Windows.Forms.NumericUpDown nudFailQ1;
        private System.Windows.Forms.CheckBox chkFailQ1;
        private System.Windows.Forms.NumericUpDown nudFailM11;
        private System.Windows.Forms.CheckBox chkFailM11;
        private System.Windows.Forms.NumericUpDown nudFailM10;
        private System.Windows.Forms.CheckBox chkFailM10;
        private System.Windows.Forms.NumericUpDown nudFailM9;
        private System.Windows.Forms.CheckBox chkFailM9;
        private System.Windows.Forms.NumericUpDown nudFailM8;
        private System.Windows.Forms.CheckBox chkFailM8;
        private System.Windows.Forms.NumericUpDown nudFailM7;
        private System.Windows.Forms.CheckBox chkFailM7;
        private System.Windows.Forms.NumericUpDown nudFailM6;
        private System.Windows.Forms.CheckBox chkFailM6;
        private System.Windows.Forms.NumericUpDown nudFailM5;
        private System.Windows.Forms.CheckBox chkFailM5;
        private System.Windows.Forms.NumericUpDown nudFailM4;
        private System.Windows.Forms.CheckBox chkFailM4;
        private System.Windows.Forms.NumericUpDown nudFailM3;
        private System.Windows.Forms.CheckBox chkFailM3;
        private System.Windows.Forms.NumericUpDown nudFailM2;
        private System.Windows.Forms.CheckBox chkFailM2;
        private System.Windows.Forms.NumericUpDown nudFailM1;
        private System.Windows.Forms.CheckBox chkWarnM6;
        private System.Windows.Forms.NumericUpDown nudWarnQ2;
        private System.Windows.Forms.NumericUpDown nudWarnSSpanMM;
        private System.Windows.Forms.CheckBox chkWarnQ2;
        /// <summary>
        /// Warn counterpart of clbFailAcf, with the same rule that item i is lag i+1.
        /// </summary>
        private System.Windows.Forms.CheckedListBox clbWarnAcf;
        private System.Windows.Forms.NumericUpDown nudWarnQ1;
        private System.Windows.Forms.CheckBox chkWarnSSpanMM;
        private System.Windows.Forms.CheckBox chkWarnQ1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown nudWarnM11;
        private System.Windows.Forms.NumericUpDown nudWarnSSpanSf;
        private System.Windows.Forms.CheckBox chkWarnM11;
        private System.Windows.Forms.NumericUpDown nudWarnM10;
        private System.Windows.Forms.CheckBox chkWarnSSpanSF;
        private System.Windows.Forms.CheckBox chkWarnM10;
        private System.Windows.Forms.NumericUpDown nudWarnM9;
        private System.Windows.Forms.CheckBox chkWarnM9;
        private System.Windows.Forms.NumericUpDown nudWarnOut;
        private System.Windows.Forms.NumericUpDown nudWarnM8;
        private System.Windows.Forms.CheckBox chkWarnM8;
        private System.Windows.Forms.CheckBox chkWarnOut;
        private System.Windows.Forms.NumericUpDown nudWarnM7;
        private System.Windows.Forms.CheckBox chkWarnM7;
        private System.Windows.Forms.NumericUpDown nudWarnAutoOut;
        private System.Windows.Forms.NumericUpDown nudWarnM6;
        private System.Windows.Forms.NumericUpDown nudWarnM5;
        private System.Windows.Forms.CheckBox chkWarnAutoOut;
        private System.Windows.Forms.CheckBox chkWarnM5;
        private System.Windows.Forms.NumericUpDown nudWarnM4;
        private System.Windows.Forms.CheckBox chkWarnM4;
        private System.Windows.Forms.NumericUpDown nudWarnM3;
        private System.Windows.Forms.CheckBox chkWarnM3;
        private System.Windows.Forms.NumericUpDown nudWarnM2;
        private System.Windows.Forms.CheckBox chkWarnM2;
        private System.Windows.Forms.NumericUpDown nudWarnM1;
        private System.Windows.Forms.CheckBox chkWarnM1;
        private System.Windows.Forms.Button btnOkay;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// BPQ controls mirror the LBQ controls: a count spinner plus 12 and 24 boxes for each of
        /// fail and warn.
        /// </summary>
        private System.Windows.Forms.CheckBox chkFailBPQ24;
        private System.Windows.Forms.CheckBox chkFailBPQ12;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudFailBPQ;
        private System.Windows.Forms.CheckBox chkWarnBPQ24;
        private System.Windows.Forms.CheckBox chkWarnBPQ12;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudWarnBPQ;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.TabPage tabPage5;
        /// <summary>
        /// Nonsignificant peak limit box. It is stored as -1 when unchecked.
        /// </summary>
        private System.Windows.Forms.CheckBox chkFailNonsigPk;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nudWarnNonsigPeak;
        private System.Windows.Forms.CheckBox chkWarnNonsigPk;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudFailNonsigPeak;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// D11 F limits, full span and 3-year. 1.0 means off for each of them.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudFailD11F;
        private System.Windows.Forms.CheckBox chkFailD11F;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown nudWarnD11F3yr;
        private System.Windows.Forms.CheckBox chkWarnD11F3yr;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown nudWarnD11F;
        private System.Windows.Forms.CheckBox chkWarnD11F;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown nudFailD11F3yr;
        private System.Windows.Forms.CheckBox chkFailD11F3yr;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.GroupBox groupBox14;
        /// <summary>
        /// Warn Q statistic group for the "8" series set. One box and spinner give a shared value,
        /// and four series boxes choose which Q settings receive it.
        /// </summary>
        private System.Windows.Forms.GroupBox grpWarnQS8;
        private System.Windows.Forms.CheckBox chkWarnQS_IrrExt8;
        private System.Windows.Forms.CheckBox chkWarnQS_Irr8;
        private System.Windows.Forms.CheckBox chkWarnQS_SadjExt8;
        private System.Windows.Forms.CheckBox chkWarnQS_Sadj8;
        private System.Windows.Forms.NumericUpDown nudWarnQS8;
        private System.Windows.Forms.CheckBox chkWarnQS8;
        /// <summary>
        /// Warn Q statistic group for the full series set, built like the "8" group.
        /// </summary>
        private System.Windows.Forms.GroupBox grpWarnQSFull;
        private System.Windows.Forms.CheckBox chkWarnQS_IrrFull;
        private System.Windows.Forms.CheckBox chkWarnQS_SadjExtFull;
        private System.Windows.Forms.CheckBox chkWarnQS_SadjFull;
        private System.Windows.Forms.NumericUpDown nudWarnQSFull;
        private System.Windows.Forms.CheckBox chkWarnQSFull;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.GroupBox grpFailQS8;
        private System.Windows.Forms.CheckBox chkFailQS_IrrExt8;
        private System.Windows.Forms.CheckBox chkFailQS_Irr8;
        private System.Windows.Forms.CheckBox chkFailQS_SadjExt8;
        private System.Windows.Forms.CheckBox chkFailQS_Sadj8;
        private System.Windows.Forms.NumericUpDown nudFailQS8;
        private System.Windows.Forms.CheckBox chkFailQS8;
        private System.Windows.Forms.GroupBox grpFailQSFull;
        private System.Windows.Forms.CheckBox chkFailQS_IrrExtFull;
        private System.Windows.Forms.CheckBox chkFailQS_IrrFull;
        private System.Windows.Forms.CheckBox chkFailQS_SadjExtFull;
        private System.Windows.Forms.CheckBox chkFailQS_SadjFull;
        private System.Windows.Forms.NumericUpDown nudFailQSFull;
        private System.Windows.Forms.CheckBox chkFailQSFull;
        private System.Windows.Forms.CheckBox chkWarnQS_IrrExtFull;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.GroupBox groupBox15;
        /// <summary>
        /// SEATS boxes hold plain true/false flags with no spinner.
        /// </summary>
        private System.Windows.Forms.CheckBox chkWarnSeatsModelChange;
        private System.Windows.Forms.CheckBox chkWarnSeatsDecomp;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.CheckBox chkFailSeatsModelChange;
        private System.Windows.Forms.CheckBox chkFailSeatsDecomp;
        /// <summary>
        /// OutT limit boxes and spinners. 0 is stored when the box is unchecked.
        /// </summary>
        private System.Windows.Forms.CheckBox chkFailOutT;
        private System.Windows.Forms.NumericUpDown nudFailOutT;
        private System.Windows.Forms.CheckBox chkWarnOutT;
        private System.Windows.Forms.NumericUpDown nudWarnOutT;
        #endregion

        #region Constructor
        /// <summary>
        /// The initialization routine
        /// </summary>
        /// <param name="diagSet">The Diagnostic Settings that are to be used for this dialog</param>
        public frmDiagFailures(ref DiagnosticSettings diagSet) {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Keeps the settings for btnOkay_Click. This constructor only reads diagSet; ds is
            // what the OK handler later assigns to.
            ds=diagSet;

            // update interface with any Diagnostic settings read in
            string failSpectrumPeaks = ds.FailSpectrumPeaks;
            // Peak codes are found by substring search, so a stored "s1 t2" leaves S1 as it was
            // and clears S2 to S4 and T1. For s1 to s4 and t1, the box is only ever cleared when
            // the code is missing. For s5 and t2, it is only set when present. In the other case
            // each box keeps the Checked state it had after InitializeComponent.
            if(failSpectrumPeaks.IndexOf("s1")==-1)
                chkFailS1.Checked=false;
            if(failSpectrumPeaks.IndexOf("s2")==-1)
                chkFailS2.Checked=false;
            if(failSpectrumPeaks.IndexOf("s3")==-1)
                chkFailS3.Checked=false;
            if(failSpectrumPeaks.IndexOf("s4")==-1)
                chkFailS4.Checked=false;
            if(failSpectrumPeaks.IndexOf("s5")>-1)
                chkFailS5.Checked=true;
            if(failSpectrumPeaks.IndexOf("t1")==-1)
                chkFailT1.Checked=false;
            if(failSpectrumPeaks.IndexOf("t2")>-1)
                chkFailT2.Checked=true;

            // Warn peak boxes are only ever set here, never cleared. A warn box that starts out
            // checked therefore stays checked even when its code is absent.
            string warnSpectrumPeaks = ds.WarnSpectrumPeaks;
            if(warnSpectrumPeaks.IndexOf("s1")>-1)
                chkWarnS1.Checked=true;
            if(warnSpectrumPeaks.IndexOf("s2")>-1)
                chkWarnS2.Checked=true;
            if(warnSpectrumPeaks.IndexOf("s3")>-1)
                chkWarnS3.Checked=true;
            if(warnSpectrumPeaks.IndexOf("s4")>-1)
                chkWarnS4.Checked=true;
            if(warnSpectrumPeaks.IndexOf("s5")>-1)
                chkWarnS5.Checked=true;
            if(warnSpectrumPeaks.IndexOf("t1")>-1)
                chkWarnT1.Checked=true;
            if(warnSpectrumPeaks.IndexOf("t2")>-1)
                chkWarnT2.Checked=true;

            // -1 is the off value for the nonsignificant peak limits, and any larger value turns
            // the box on and shows the value. The fail box is never cleared here, while the warn
            // box is cleared explicitly.
            if(ds.FailNonsigPeak > -1) {
                chkFailNonsigPk.Checked = true;
                // The NumericUpDown Value setter throws ArgumentOutOfRangeException when the value
                // lies outside the spinner's Minimum and Maximum. Every stored value copied into a
                // spinner in this constructor must fit that range.
                nudFailNonsigPeak.Value = (decimal)ds.FailNonsigPeak;
            }
            if(ds.WarnNonsigPeak > -1) {
                chkWarnNonsigPk.Checked = true;
                nudWarnNonsigPeak.Value = (decimal)ds.WarnNonsigPeak;
            } else {
                chkWarnNonsigPk.Checked = false;
            }
            // 1.0 is the off value for the four D11 F limits. Because the comparison is exact, a
            // limit of exactly 1.0 always loads as unchecked.
            if(ds.FailD11F != 1.0) {
                chkFailD11F.Checked = true;
                nudFailD11F.Value = (decimal)ds.FailD11F;
            }
            if (ds.FailD11F3yr != 1.0) {
                chkFailD11F3yr.Checked = true;
                nudFailD11F3yr.Value = (decimal)ds.FailD11F3yr;
            }
            if (ds.WarnD11F != 1.0) {
                chkWarnD11F.Checked = true;
                nudWarnD11F.Value = (decimal)ds.WarnD11F;
            }
            if (ds.WarnD11F3yr != 1.0) {
                chkWarnD11F3yr.Checked = true;
                nudWarnD11F3yr.Value = (decimal)ds.WarnD11F3yr;
            }
            // num collects the shared spinner value for the full fail Q group. Each series not at
            // 1.0 checks its own box and overwrites num, so the last one in the order Sadj,
            // SadjExt, Irr, IrrExt wins. For example, FailQsSadj 0.8 and FailQsIrr 1.2 check both
            // boxes and show 1.2, and OK then stores 1.2 in both.
            double num = 1.0f;
            if (ds.FailQsSadj != 1.0) {
                chkFailQS_SadjFull.Checked = true;
                num = ds.FailQsSadj;
            }
            if (ds.FailQsSadjExt != 1.0) {
                chkFailQS_SadjExtFull.Checked = true;
                num = ds.FailQsSadjExt;
            }
            if (ds.FailQsIrr != 1.0) {
                chkFailQS_IrrFull.Checked = true;
                num = ds.FailQsIrr;
            }
            if (ds.FailQsIrrExt != 1.0) {
                chkFailQS_IrrExtFull.Checked = true;
                num = ds.FailQsIrrExt;
            }
            // If num is still 1.0, no series in the group was set and the group box is left alone.
            // Comparing a double with 1.0f is exact because 1.0 is representable in float.
            if (num != 1.0f) {
                chkFailQSFull.Checked = true;
                nudFailQSFull.Value = (decimal)num;
            }
            // num must be reset before the "8" group. Otherwise a value left over from the full
            // group would check chkFailQS8 even when no "8" series is set.
            num = 1.0f;
            if (ds.FailQs8Sadj != 1.0) {
                chkFailQS_Sadj8.Checked = true;
                num = ds.FailQs8Sadj;
            }
            if (ds.FailQs8SadjExt != 1.0) {
                chkFailQS_SadjExt8.Checked = true;
                num = ds.FailQs8SadjExt;
            }
            if (ds.FailQs8Irr != 1.0) {
                chkFailQS_Irr8.Checked = true;
                num = ds.FailQs8Irr;
            }
            if (ds.FailQs8IrrExt != 1.0) {
                chkFailQS_IrrExt8.Checked = true;
                num = ds.FailQs8IrrExt;
            }
            if (num != 1.0f) {
                chkFailQS8.Checked = true;
                nudFailQS8.Value = (decimal)num;
            }

            // The warn groups repeat the fail scheme, including the reset of num before each
            // group.
            num = 1.0f;
            if (ds.WarnQsSadj != 1.0) {
                chkWarnQS_SadjFull.Checked = true;
                num = ds.WarnQsSadj;
            }
            if (ds.WarnQsSadjExt != 1.0) {
                chkWarnQS_SadjExtFull.Checked = true;
                num = ds.WarnQsSadjExt;
            }
            if (ds.WarnQsIrr != 1.0) {
                chkWarnQS_IrrFull.Checked = true;
                num = ds.WarnQsIrr;
            }
            if (ds.WarnQsIrrExt != 1.0) {
                chkWarnQS_IrrExtFull.Checked = true;
                num = ds.WarnQsIrrExt;
            }
            if (num != 1.0f) {
                chkWarnQSFull.Checked = true;
                nudWarnQSFull.Value = (decimal)num;
            }
            num = 1.0f;
            if (ds.WarnQs8Sadj != 1.0) {
                chkWarnQS_Sadj8.Checked = true;
                num = ds.WarnQs8Sadj;
            }
            if (ds.WarnQs8SadjExt != 1.0) {
                chkWarnQS_SadjExt8.Checked = true;
                num = ds.WarnQs8SadjExt;
            }
            if (ds.WarnQs8Irr != 1.0) {
                chkWarnQS_Irr8.Checked = true;
                num = ds.WarnQs8Irr;
            }
            if (ds.WarnQs8IrrExt != 1.0) {
                chkWarnQS_IrrExt8.Checked = true;
                num = ds.WarnQs8IrrExt;
            }
            if (num != 1.0f) {
                chkWarnQS8.Checked = true;
                nudWarnQS8.Value = (decimal)num;
            }

            // chkFailReg covers both P and T and is checked when P is not 1 or T is not 0. For
            // example, FailP 1 with FailT 2.5 checks the box through T, while nudFailP keeps its
            // starting value, which OK then writes to FailP.
            if(ds.FailP != 1) {
                chkFailReg.Checked = true;
                nudFailP.Value = new decimal(ds.FailP);
            }
            if(ds.WarnP != 1) {
                chkWarnReg.Checked = true;
                nudWarnP.Value = new decimal(ds.WarnP);
            }
            if(ds.FailT != 0) {
                chkFailReg.Checked = true;
                nudFailT.Value = new decimal(ds.FailT);
            }
            // The warn box is cleared only when both parts are at their off values (T 0 and P 1).
            // The fail box has no such clearing branch.
            if(ds.WarnT !=0) {
                chkWarnReg.Checked = true;
                nudWarnT.Value = new decimal(ds.WarnT);
            } else if(ds.WarnP == 1) {
                chkWarnReg.Checked = false;
            }
            // 0 is the off value for the OutT limits, and the boxes are only ever set here.
            if(ds.FailOutT !=0) {
                chkFailOutT.Checked = true;
                nudFailOutT.Value = new decimal(ds.FailOutT);
            }
            if(ds.WarnOutT !=0) {
                chkWarnOutT.Checked = true;
                nudWarnOutT.Value = new decimal(ds.WarnOutT);
            }

            // The warn normality checkbox shows the stored warn setting; when fail is set the
            // fail handler disables it.
            if(ds.FailNormal) {
                chkFailNormal.Checked =true;
            }
            if(!ds.WarnNormal) {
                chkWarnNormal.Checked = false;
            }

            // LBQ and BPQ counts are always copied into their spinners, since they have no off
            // value and no enabling box.
            nudFailLBQ.Value = new decimal(ds.FailNumLBQ);
            nudWarnLBQ.Value = new decimal(ds.WarnNumLBQ);

            // Fail test flags are only set here, while the warn flags below are set or cleared
            // explicitly.
            if(ds.FailLBQ12) {
                chkFailLbq12.Checked = true;
            }
            if(ds.FailLBQ24) {
                chkFailLbq24.Checked = true;
            }
            if(ds.WarnLBQ12) {
                chkWarnLbq12.Checked = true;
            } else {
                chkWarnLbq12.Checked = false;
            }
            if(ds.WarnLBQ24) {
                chkWarnLbq24.Checked = true;
            } else {
                chkWarnLbq24.Checked = false;
            }

            nudFailBPQ.Value = new decimal(ds.FailNumBPQ);
            nudWarnBPQ.Value = new decimal(ds.WarnNumBPQ);

            if(ds.FailBPQ12) {
                chkFailBPQ12.Checked = true;
            }
            if(ds.FailBPQ24) {
                chkFailBPQ24.Checked = true;
            }
            if(ds.WarnBPQ12) {
                chkWarnBPQ12.Checked = true;
            } else {
                chkWarnBPQ12.Checked = false;
            }
            if(ds.WarnBPQ24) {
                chkWarnBPQ24.Checked = true;
            } else {
                chkWarnBPQ24.Checked = false;
            }
            // Stored ACF lags are 1-based, so FailACF {1, 12} checks list items 0 and 11. A lag of
            // 0, or one larger than the item count, makes SetItemChecked throw
            // ArgumentOutOfRangeException.
            int[] tempArray = ds.FailACF;
            for(int i =0; i<tempArray.Length;i++) {
                clbFailAcf.SetItemChecked(tempArray[i]-1,true);
            }
            tempArray = ds.WarnACF;
            for(int i =0; i<tempArray.Length;i++) {
                clbWarnAcf.SetItemChecked(tempArray[i]-1,true);
            }	
            // 100 is the off value for the outlier and sliding span limits. Each box is set or
            // cleared explicitly, and its spinner is filled only when the limit is on.
            if(ds.FailOut != 100) {
                chkFailOut.Checked = true;
                nudFailOut.Value = new decimal(ds.FailOut);
            } else {
                chkFailOut.Checked = false;
            }
            if(ds.FailAutoOut != 100) {
                chkFailAutoOut.Checked = true;
                nudFailAutoOut.Value = new decimal(ds.FailAutoOut);
            } else {
                chkFailAutoOut.Checked = false;
            }
            if(ds.WarnOut != 100) {
                chkWarnOut.Checked = true;
                nudWarnOut.Value = new decimal(ds.WarnOut);
            } else {
                chkWarnOut.Checked = false;
            }
            if(ds.WarnAutoOut != 100) {
                chkWarnAutoOut.Checked = true;
                nudWarnAutoOut.Value = new decimal(ds.WarnAutoOut);
            } else {
                chkWarnAutoOut.Checked = false;
            }
            if(ds.FailSFSpan != 100) {
                chkFailSSpanSF.Checked = true;
                nudFailSSpanSF.Value = new decimal(ds.FailSFSpan);
            } else {
                chkFailSSpanSF.Checked = false;
            }
            if(ds.FailMMSpan != 100) {
                chkFailSSpanMM.Checked = true;
                nudFailSSpanMM.Value = new decimal(ds.FailMMSpan);
            } else {
                chkFailSSpanMM.Checked = false;
            }
            if(ds.WarnSFSpan != 100) {
                chkWarnSSpanSF.Checked = true;
                nudWarnSSpanSf.Value = new decimal(ds.WarnSFSpan);
            } else {
                chkWarnSSpanSF.Checked = false;
            }
            if(ds.WarnMMSpan != 100) {
                chkWarnSSpanMM.Checked = true;
                nudWarnSSpanMM.Value = new decimal(ds.WarnMMSpan);
            } else {
                chkWarnSSpanMM.Checked = false;
            }
            // FailM and WarnM are read at indices 0 to 10 and paired by position with M1 to M11,
            // so each must hold at least 11 entries. 3 is their off value.
            CheckBox[] checkBoxes = new CheckBox[11] {chkFailM1,chkFailM2,chkFailM3,chkFailM4,chkFailM5,chkFailM6,chkFailM7,
                                                        chkFailM8,chkFailM9,chkFailM10,chkFailM11};
            NumericUpDown[] nudValues = new NumericUpDown[11] {nudFailM1,nudFailM2,nudFailM3,nudFailM4,nudFailM5,nudFailM6,nudFailM7,
                                                                  nudFailM8,nudFailM9,nudFailM10,nudFailM11};
            for(int i=0; i<11;i++) {
                if(ds.FailM[i] != 3) {
                    checkBoxes[i].Checked = true;
                    nudValues[i].Value = new decimal(ds.FailM[i]);
                }
            }
            checkBoxes = new CheckBox[11] {chkWarnM1,chkWarnM2,chkWarnM3,chkWarnM4,chkWarnM5,chkWarnM6,chkWarnM7,
                                                        chkWarnM8,chkWarnM9,chkWarnM10,chkWarnM11};
            nudValues = new NumericUpDown[11] {nudWarnM1,nudWarnM2,nudWarnM3,nudWarnM4,nudWarnM5,nudWarnM6,nudWarnM7,
                                                                  nudWarnM8,nudWarnM9,nudWarnM10,nudWarnM11};
            for(int i=0; i<11;i++) {
                if(ds.WarnM[i] != 3) {
                    checkBoxes[i].Checked = true;
                    nudValues[i].Value = new decimal(ds.WarnM[i]);
                }
            }
            // FailQ and WarnQ are read at indices 0 and 1 with the same off value of 3. The fail
            // and warn controls use separate array pairs here.
            checkBoxes = new CheckBox[2] {chkFailQ1,chkFailQ2};
            CheckBox[] checkBoxes2 = new CheckBox[2] {chkWarnQ1,chkWarnQ2};
            nudValues = new NumericUpDown[2] {nudFailQ1,nudFailQ2};
            NumericUpDown[] nudValues2 = new NumericUpDown[2] {nudWarnQ1,nudWarnQ2};
            for(int i=0; i<2;i++) {
                if(ds.FailQ[i] != 3) {
                    checkBoxes[i].Checked = true;
                    nudValues[i].Value = new decimal(ds.FailQ[i]);
                }
            }
            for(int i=0; i<2;i++) {
                if(ds.WarnQ[i] != 3) {
                    checkBoxes2[i].Checked = true;
                    nudValues2[i].Value = new decimal(ds.WarnQ[i]);
                }
            }
            // Because of the else, when FailSeatsDecomp is true this code never checks the warn
            // box, even if WarnSeatsDecomp is also true. OK then writes the warn flag from
            // whatever that box holds.
            if(ds.FailSeatsDecomp)
                chkFailSeatsDecomp.Checked = true;
            else if(ds.WarnSeatsDecomp)
                chkWarnSeatsDecomp.Checked = true;
            // Same fail-over-warn choice for the model change flags.
            if(ds.FailSeatsModelChange)
                chkFailSeatsModelChange.Checked = true;
            else if(ds.WarnSeatsModelChange)
                chkWarnSeatsModelChange.Checked = true;
        } // constructor

        #endregion

        #region Event Methods
        /// <summary>
        /// Checking a fail peak box disables its warn box, and unchecking re-enables it. The warn
        /// box keeps its Checked value while disabled, and btnOkay_Click reads Checked without
        /// looking at Enabled.
        /// </summary>
        private void chkFailS1_CheckedChanged(object sender, System.EventArgs e) {
            chkWarnS1.Enabled = !chkFailS1.Checked;
        }

        /// <summary>
        /// Same disable rule for the S2 pair.
        /// </summary>
        private void chkFailS2_CheckedChanged(object sender, System.EventArgs e) {
            chkWarnS2.Enabled = !chkFailS2.Checked;
        }

        private void chkFailS3_CheckedChanged(object sender, System.EventArgs e) {
            chkWarnS3.Enabled = !chkFailS3.Checked;
        }

        private void chkFailS4_CheckedChanged(object sender, System.EventArgs e) {
            chkWarnS4.Enabled = !chkFailS4.Checked;
        }

        /// <summary>
        /// Same disable rule for the S5 pair, and T1 and T2 below follow it too.
        /// </summary>
        private void chkFailS5_CheckedChanged(object sender, System.EventArgs e) {
            chkWarnS5.Enabled = !chkFailS5.Checked;
        }

        private void chkFailT1_CheckedChanged(object sender, System.EventArgs e) {
            chkWarnT1.Enabled = !chkFailT1.Checked;
        }

        private void chkFailT2_CheckedChanged(object sender, System.EventArgs e) {
            chkWarnT2.Enabled = !chkFailT2.Checked;
        }

        private void chkFailReg_CheckedChanged(object sender, System.EventArgs e) {
        }

        /// <summary>
        /// Same disable rule between the normality boxes.
        /// </summary>
        private void chkFailNormal_CheckedChanged(object sender, System.EventArgs e) {
            chkWarnNormal.Enabled = !chkFailNormal.Checked;
        }

        /// <summary>
        /// Same disable rule for the LBQ 12 and 24 pairs.
        /// </summary>
        private void chkFailLbq12_CheckedChanged(object sender, System.EventArgs e) {
            chkWarnLbq12.Enabled = !chkFailLbq12.Checked;
        }

        private void chkFailLbq24_CheckedChanged(object sender, System.EventArgs e) {
            chkWarnLbq24.Enabled = !chkFailLbq24.Checked;
        }
        #endregion

        #region Okay / Cancel

        /// <summary>
        /// Okay event handler: writes every control back to the setting the constructor read it
        /// from, using the same off values (-1, 1, 0, 3 or 100).
        /// </summary>
        private void btnOkay_Click(object sender, System.EventArgs e) {
            // The three arrays are matched by index, so entry i of peaks and warnPeaks writes
            // codes[i].
            CheckBox[] peaks = {chkFailS1,chkFailS2,chkFailS3,chkFailS4,chkFailS5,chkFailT1,chkFailT2};
            CheckBox[] warnPeaks = {chkWarnS1,chkWarnS2,chkWarnS3,chkWarnS4,chkWarnS5,chkWarnT1,chkWarnT2};
            string[] codes = {"s1","s2","s3","s4","s5","t1","t2"};
            string failPeaks = "";
            string warnPeaksText = "";
            // Each checked code is prefixed with a space, and Trim drops the leading one. For
            // example, S1 and T2 checked give " s1 t2", stored as "s1 t2". Nothing checked gives
            // an empty string, which the constructor reads as no codes.
            for(int i=0; i<7; i++) {
                if(peaks[i].Checked)
                    failPeaks += " " + codes[i];
                if(warnPeaks[i].Checked)
                    warnPeaksText += " " + codes[i];
            }
            ds.FailSpectrumPeaks = failPeaks.Trim();
            ds.WarnSpectrumPeaks = warnPeaksText.Trim();

            // Unchecked boxes store the same off values the constructor tests for. Reopening the
            // dialog on these settings therefore reproduces the boxes, apart from the cases where
            // the constructor only sets or only clears.
            ds.FailNonsigPeak = chkFailNonsigPk.Checked ? (double)nudFailNonsigPeak.Value : -1;
            ds.WarnNonsigPeak = chkWarnNonsigPk.Checked ? (double)nudWarnNonsigPeak.Value : -1;
            ds.FailD11F = chkFailD11F.Checked ? (double)nudFailD11F.Value : 1.0;
            ds.FailD11F3yr = chkFailD11F3yr.Checked ? (double)nudFailD11F3yr.Value : 1.0;
            ds.WarnD11F = chkWarnD11F.Checked ? (double)nudWarnD11F.Value : 1.0;
            ds.WarnD11F3yr = chkWarnD11F3yr.Checked ? (double)nudWarnD11F3yr.Value : 1.0;

            // Each Q statistic series takes its group's value when both the group and the series
            // are checked.
            double qs = chkFailQSFull.Checked ? (double)nudFailQSFull.Value : 1.0;
            // qs falls back to 1.0 when the group box is off, which makes every series in that
            // group 1.0 even if its own box is checked. For example, the group on at 1.5 with Sadj
            // and Irr checked stores 1.5 in FailQsSadj and FailQsIrr and 1.0 in the other two.
            ds.FailQsSadj = chkFailQS_SadjFull.Checked ? qs : 1.0;
            ds.FailQsSadjExt = chkFailQS_SadjExtFull.Checked ? qs : 1.0;
            ds.FailQsIrr = chkFailQS_IrrFull.Checked ? qs : 1.0;
            ds.FailQsIrrExt = chkFailQS_IrrExtFull.Checked ? qs : 1.0;
            // qs is recomputed before each group's four series are written, so no value passes
            // from one group to the next.
            qs = chkFailQS8.Checked ? (double)nudFailQS8.Value : 1.0;
            ds.FailQs8Sadj = chkFailQS_Sadj8.Checked ? qs : 1.0;
            ds.FailQs8SadjExt = chkFailQS_SadjExt8.Checked ? qs : 1.0;
            ds.FailQs8Irr = chkFailQS_Irr8.Checked ? qs : 1.0;
            ds.FailQs8IrrExt = chkFailQS_IrrExt8.Checked ? qs : 1.0;
            qs = chkWarnQSFull.Checked ? (double)nudWarnQSFull.Value : 1.0;
            ds.WarnQsSadj = chkWarnQS_SadjFull.Checked ? qs : 1.0;
            ds.WarnQsSadjExt = chkWarnQS_SadjExtFull.Checked ? qs : 1.0;
            ds.WarnQsIrr = chkWarnQS_IrrFull.Checked ? qs : 1.0;
            ds.WarnQsIrrExt = chkWarnQS_IrrExtFull.Checked ? qs : 1.0;
            qs = chkWarnQS8.Checked ? (double)nudWarnQS8.Value : 1.0;
            ds.WarnQs8Sadj = chkWarnQS_Sadj8.Checked ? qs : 1.0;
            ds.WarnQs8SadjExt = chkWarnQS_SadjExt8.Checked ? qs : 1.0;
            ds.WarnQs8Irr = chkWarnQS_Irr8.Checked ? qs : 1.0;
            ds.WarnQs8IrrExt = chkWarnQS_IrrExt8.Checked ? qs : 1.0;

            // P and T share chkFailReg. Checking it writes both spinner values, and unchecking it
            // resets both to 1 and 0.
            ds.FailP = chkFailReg.Checked ? (double)nudFailP.Value : 1;
            ds.FailT = chkFailReg.Checked ? (double)nudFailT.Value : 0;
            ds.WarnP = chkWarnReg.Checked ? (double)nudWarnP.Value : 1;
            ds.WarnT = chkWarnReg.Checked ? (double)nudWarnT.Value : 0;
            // OutT limits fall back to 0 when their box is off.
            ds.FailOutT = chkFailOutT.Checked ? (double)nudFailOutT.Value : 0;
            ds.WarnOutT = chkWarnOutT.Checked ? (double)nudWarnOutT.Value : 0;
            // Normality flags are copied as they stand, including a warn box that the fail box has
            // disabled.
            ds.FailNormal = chkFailNormal.Checked;
            ds.WarnNormal = chkWarnNormal.Checked;

            // The (int) casts truncate any fraction in the spinner value toward zero, so 24.7
            // would become 24.
            ds.FailNumLBQ = (int)nudFailLBQ.Value;
            ds.WarnNumLBQ = (int)nudWarnLBQ.Value;
            ds.FailLBQ12 = chkFailLbq12.Checked;
            ds.FailLBQ24 = chkFailLbq24.Checked;
            ds.WarnLBQ12 = chkWarnLbq12.Checked;
            ds.WarnLBQ24 = chkWarnLbq24.Checked;
            ds.FailNumBPQ = (int)nudFailBPQ.Value;
            ds.WarnNumBPQ = (int)nudWarnBPQ.Value;
            ds.FailBPQ12 = chkFailBPQ12.Checked;
            ds.FailBPQ24 = chkFailBPQ24.Checked;
            ds.WarnBPQ12 = chkWarnBPQ12.Checked;
            ds.WarnBPQ24 = chkWarnBPQ24.Checked;
            // Item i of the list is lag i+1.
            ds.FailACF = new int[clbFailAcf.CheckedIndices.Count];
            // CheckedIndices lists checked items in list order, so lags come out ascending. Items
            // 0 and 11 checked give {1, 12}, the form the constructor reads back. No box checked
            // gives an empty array.
            for(int i=0; i<ds.FailACF.Length; i++)
                ds.FailACF[i] = clbFailAcf.CheckedIndices[i]+1;
            ds.WarnACF = new int[clbWarnAcf.CheckedIndices.Count];
            for(int i=0; i<ds.WarnACF.Length; i++)
                ds.WarnACF[i] = clbWarnAcf.CheckedIndices[i]+1;

            // Outlier and span limits are truncated to int and fall back to 100 when their box is
            // off.
            ds.FailOut = chkFailOut.Checked ? (int)nudFailOut.Value : 100;
            ds.FailAutoOut = chkFailAutoOut.Checked ? (int)nudFailAutoOut.Value : 100;
            ds.WarnOut = chkWarnOut.Checked ? (int)nudWarnOut.Value : 100;
            ds.WarnAutoOut = chkWarnAutoOut.Checked ? (int)nudWarnAutoOut.Value : 100;
            ds.FailSFSpan = chkFailSSpanSF.Checked ? (int)nudFailSSpanSF.Value : 100;
            ds.FailMMSpan = chkFailSSpanMM.Checked ? (int)nudFailSSpanMM.Value : 100;
            ds.WarnSFSpan = chkWarnSSpanSF.Checked ? (int)nudWarnSSpanSf.Value : 100;
            ds.WarnMMSpan = chkWarnSSpanMM.Checked ? (int)nudWarnSSpanMM.Value : 100;

            // Both 22-entry arrays hold the 11 fail controls followed by the 11 warn controls.
            // Index i is fail M(i+1), and index i+11 is the matching warn control, which the loop
            // below relies on.
            CheckBox[] checkBoxes = {chkFailM1,chkFailM2,chkFailM3,chkFailM4,chkFailM5,chkFailM6,chkFailM7,chkFailM8,chkFailM9,chkFailM10,chkFailM11,
                                        chkWarnM1,chkWarnM2,chkWarnM3,chkWarnM4,chkWarnM5,chkWarnM6,chkWarnM7,chkWarnM8,chkWarnM9,chkWarnM10,chkWarnM11};
            NumericUpDown[] nudValues = {nudFailM1,nudFailM2,nudFailM3,nudFailM4,nudFailM5,nudFailM6,nudFailM7,nudFailM8,nudFailM9,nudFailM10,nudFailM11,
                                            nudWarnM1,nudWarnM2,nudWarnM3,nudWarnM4,nudWarnM5,nudWarnM6,nudWarnM7,nudWarnM8,nudWarnM9,nudWarnM10,nudWarnM11};
            // Writes FailM and WarnM at indices 0 to 10, so both arrays must already hold at least
            // 11 entries.
            for(int i=0; i<11; i++) {
                ds.FailM[i] = checkBoxes[i].Checked ? (double)nudValues[i].Value : 3;
                ds.WarnM[i] = checkBoxes[i+11].Checked ? (double)nudValues[i+11].Value : 3;
            }
            // The Q limits use the same off value of 3 as the M limits.
            ds.FailQ[0] = chkFailQ1.Checked ? (double)nudFailQ1.Value : 3;
            ds.FailQ[1] = chkFailQ2.Checked ? (double)nudFailQ2.Value : 3;
            ds.WarnQ[0] = chkWarnQ1.Checked ? (double)nudWarnQ1.Value : 3;
            ds.WarnQ[1] = chkWarnQ2.Checked ? (double)nudWarnQ2.Value : 3;

            // The four SEATS flags are copied straight from their boxes, with no fail-over-warn
            // choice as in the constructor.
            ds.FailSeatsDecomp = chkFailSeatsDecomp.Checked;
            ds.WarnSeatsDecomp = chkWarnSeatsDecomp.Checked;
            ds.FailSeatsModelChange = chkFailSeatsModelChange.Checked;
            ds.WarnSeatsModelChange = chkWarnSeatsModelChange.Checked;

            // Setting DialogResult to OK before Close lets a caller of ShowDialog tell an accepted
            // dialog from one closed another way.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Cancel event handler.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e) {
            // Closes without touching ds, so nothing edited in the dialog reaches the settings.
            // For a dialog shown with ShowDialog, closing this way leaves the result as Cancel.
            this.Close();
        }
        #endregion
    } // class frmDiagFailures
} // namespace WinX12
