using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;

namespace Seldalia.JALROLIO.WinX12.WinGUI {
    /// <summary>
    /// Object that holds settings to apply to the diagnostics output table
    /// </summary>
    public class DiagnosticSettings {
        /// <summary>
        /// Should warning rows be shaded?
        /// </summary>
        public bool ShowWarnings { get; set; } = true;
        /// <summary>
        /// Which peaks should be failures?
        /// </summary>
        public string FailSpectrumPeaks { get; set; } = "s1 s2 s3 s4 t1";
        /// <summary>
        /// Which peaks should be warnings?
        /// </summary>
        public string WarnSpectrumPeaks { get; set; } = "t2";
        /// <summary>
        /// Cutoff for failure on regression t-stat
        /// </summary>
        public double FailT {
            // Backed by failRegT, which has no initializer, so the failure cutoff starts at 0
            // while WarnT starts at 2.0.
            get { return failRegT; }
            set { failRegT = value; }
        }
        /// <summary>
        /// Cutoff for warning on regression t-stat
        /// </summary>
        public double WarnT {
            get { return warnRegT; }
            set { warnRegT = value; }
        }
        /// <summary>
        /// Cutoff for failure on regression p-value
        /// </summary>
        public double FailP { get; set; } = 1.0;
        /// <summary>
        /// Cutoff for warning on regression p-value
        /// </summary>
        public double WarnP { get; set; } = 0.05;
        /// <summary>
        /// Cutoff for failure of the t-stat on outliers
        /// </summary>
        public double FailOutT {
            // failOutT has no initializer, so the default failure cutoff is 0 while WarnOutT
            // defaults to 3.0.
            get { return failOutT; }
            set { failOutT = value; }
        }
        /// <summary>
        /// Cutoff for warning of the t-stat on outliers
        /// </summary>
        public double WarnOutT { get; set; } = 3.0;
        /// <summary>
        /// Should failures include non normality?
        /// </summary>
        public bool FailNormal {
            // failNormal starts false, so non-normality is a warning but not a failure by default.
            get { return failNormal; }
            set { failNormal = value; }
        }
        /// <summary>
        /// Should warnings include non normality?
        /// </summary>
        public bool WarnNormal { get; set; } = true;
        /// <summary>
        /// Number of Ljung-Box Q's that should produce a failure
        /// </summary>
        public int FailNumLBQ { get; set; } = 8;
        /// <summary>
        /// Number of Ljung-Box Q's that should produce a warning
        /// </summary>
        public int WarnNumLBQ { get; set; } = 1;
        /// <summary>
        /// Is the lag-12 LBQ a failure?
        /// </summary>
        public bool FailLBQ12 {
            // failLBQ12 starts false; only the warning side flags the lag-12 Ljung-Box Q by
            // default.
            get { return failLBQ12; }
            set { failLBQ12 = value; }
        }
        /// <summary>
        /// Is the lag-12 LBQ a warning?
        /// </summary>
        public bool WarnLBQ12 { get; set; } = true;
        /// <summary>
        /// Is the lag-24 LBQ a failure?
        /// </summary>
        public bool FailLBQ24 {
            get { return failLBQ24; }
            set { failLBQ24 = value; }
        }
        /// <summary>
        /// Is the lag-24 LBQ a warning?
        /// </summary>
        public bool WarnLBQ24 { get; set; } = true;
        /// <summary>
        /// Number of Box-Pierce statistics that produce a failure
        /// </summary>
        public int FailNumBPQ { get; set; } = 8;
        /// <summary>
        /// Number of Box-Pierce statistics that produce a warning
        /// </summary>
        public int WarnNumBPQ { get; set; } = 1;
        /// <summary>
        /// Is the lag-12 BPQ a failure?
        /// </summary>
        public bool FailBPQ12 {
            get { return failBPQ12; }
            set { failBPQ12 = value; }
        }
        /// <summary>
        /// Is the lag-12 BPQ a warning?
        /// </summary>
        public bool WarnBPQ12 { get; set; } = true;
        /// <summary>
        /// Is the lag-24 BPQ a failure?
        /// </summary>
        public bool FailBPQ24 {
            get { return failBPQ24; }
            set { failBPQ24 = value; }
        }
        /// <summary>
        /// Is the lag-24 BPQ a warning?
        /// </summary>
        public bool WarnBPQ24 { get; set; } = true;
        /// <summary>
        /// Which lags of the ACF should produce failures?
        /// </summary>
        public int[] FailACF { get; set; } = new int[] { 1, 2, 3, 4, 12, 24 };
        /// <summary>
        /// Which lags of the ACF should produce warnings?
        /// </summary>
        public int[] WarnACF { get; set; } = new int[0];
        /// <summary>
        /// Percentage of outliers that should produce a failure
        /// </summary>
        public int FailAutoOut { get; set; } = 100;
        /// <summary>
        /// Percentage of outliers that should produce a warning
        /// </summary>
        public int WarnAutoOut { get; set; } = 5;
        /// <summary>
        /// Percentage of forced outliers that should produce a failure
        /// </summary>
        public int FailOut { get; set; } = 100;
        /// <summary>
        /// Percentage of forced outliers that should produce a warning
        /// </summary>
        public int WarnOut { get; set; } = 5;
        /// <summary>
        /// Percentage of series span for the selected filter that should produce a failure
        /// </summary>
        public int FailSFSpan { get; set; } = 100;
        /// <summary>
        /// Percentage of series span for the selected filter that should produce a warning
        /// </summary>
        public int WarnSFSpan { get; set; } = 25;
        /// <summary>
        /// Percentage of series span for the moving averages that should produce a failure
        /// </summary>
        public int FailMMSpan { get; set; } = 100;
        /// <summary>
        /// Percentage of series span for the moving averages that should produce a warning
        /// </summary>
        public int WarnMMSpan { get; set; } = 40;
        /// <summary>
        /// Thresholds for warnings in the M statistics
        /// </summary>
        public double[] WarnM { get; set; } = new double[] { 3, 3, 3, 3, 3, 3, 3, 3, 3, 3, 3 };
        /// <summary>
        /// Thresholds for failures in the M statistics
        /// </summary>
        public double[] FailM { get; set; } = new double[] { 3, 3, 3, 3, 3, 3, 3, 3, 3, 3, 3 };
        /// <summary>
        /// Thresholds for failures in the Q and Q-2 statistics
        /// </summary>
        public double[] FailQ { get; set; } = new double[] { 3.0, 3.0 };
        /// <summary>
        /// Thresholds for warnings in the Q and Q-2 statistics
        /// </summary>
        public double[] WarnQ { get; set; } = new double[] { 3.0, 3.0 };
        /// <summary>
        /// The level to consider the peak nonsignificant
        /// </summary>
        public double FailNonsigPeak { get; set; } = -1;
        /// <summary>
        /// The level to consider the peak nonsignificant
        /// </summary>
        public double WarnNonsigPeak { get; set; } = 3;
        /// <summary>
        /// Cutoff for failure on D11 %
        /// </summary>
        public double FailD11F {
            // Failure cutoffs default to 1.0 and warning cutoffs to 0.01, so with the defaults the
            // warning threshold is the lower of the two.
            get { return failD11F; }
            set { failD11F = value; }
        }
        /// <summary>
        /// Cutoff for failure on D11's 3-year %
        /// </summary>
        public double FailD11F3yr {
            get { return failD11F3yr; }
            set { failD11F3yr = value; }
        }
        /// <summary>
        /// Cutoff for warning on D11 %
        /// </summary>
        public double WarnD11F {
            get { return warnD11F; }
            set { warnD11F = value; }
        }
        /// <summary>
        /// Cutoff for warning on D11's 3-year %
        /// </summary>
        public double WarnD11F3yr {
            get { return warnD11F3yr; }
            set { warnD11F3yr = value; }
        }
        /// <summary>
        /// Cutoff for failure on %-of-kurtosis QS test for sa for stable span
        /// </summary>
        public double FailQsSadj {
            // Reads slot 0 of the shared stable-span SA pair; slot 1 of the same array backs
            // FailQs8Sadj, so the two cutoffs always travel together.
            get { return failQsSadj[0]; }
            set { failQsSadj[0] = value; }
        }
        /// <summary>
        /// Cutoff for warning on %-of-kurtosis QS test for sa for stable span
        /// </summary>
        public double WarnQsSadj {
            get { return warnQsSadj[0]; }
            set { warnQsSadj[0] = value; }
        }
        /// <summary>
        /// Cutoff for failure on %-of-kurtosis QS test for sa for evolving span
        /// </summary>
        public double FailQsSadjExt {
            // Evolving-span cutoffs live in their own arrays, so changing the stable-span value
            // never alters this one.
            get { return failQsSadjEv[0]; }
            set { failQsSadjEv[0] = value; }
        }
        /// <summary>
        /// Cutoff for warning on %-of-kurtosis QS test for sa for evolving span
        /// </summary>
        public double WarnQsSadjExt {
            get { return warnQsSadjEv[0]; }
            set { warnQsSadjEv[0] = value; }
        }
        /// <summary>
        /// Cutoff for failure on %-of-kurtosis QS test for irregular for stable span
        /// </summary>
        public double FailQsIrr {
            get { return failQsIrr[0]; }
            set { failQsIrr[0] = value; }
        }
        /// <summary>
        /// Cutoff for warning on %-of-kurtosis QS test for irregular for stable span
        /// </summary>
        public double WarnQsIrr {
            get { return warnQsIrr[0]; }
            set { warnQsIrr[0] = value; }
        }
        /// <summary>
        /// Cutoff for failure on %-of-kurtosis QS test for irregular for evolving span
        /// </summary>
        public double FailQsIrrExt {
            get { return failQsIrrEv[0]; }
            set { failQsIrrEv[0] = value; }
        }
        /// <summary>
        /// Cutoff for warning on %-of-kurtosis QS test for irregular for evolving span
        /// </summary>
        public double WarnQsIrrExt {
            get { return warnQsIrrEv[0]; }
            set { warnQsIrrEv[0] = value; }
        }
        /// <summary>
        /// Cutoff for failure on %-of-kurtosis QS-2 test for sa for stable span
        /// </summary>
        public double FailQs8Sadj {
            // Slot 1 of failQsSadj is the QS-2 cutoff; replacing the array elsewhere would move
            // both this and FailQsSadj at once.
            get { return failQsSadj[1]; }
            set { failQsSadj[1] = value; }
        }
        /// <summary>
        /// Cutoff for warning on %-of-kurtosis QS-2 test for sa for stable span
        /// </summary>
        public double WarnQs8Sadj {
            get { return warnQsSadj[1]; }
            set { warnQsSadj[1] = value; }
        }
        /// <summary>
        /// Cutoff for failure on %-of-kurtosis QS-2 test for sa for evolving span
        /// </summary>
        public double FailQs8SadjExt {
            get { return failQsSadjEv[1]; }
            set { failQsSadjEv[1] = value; }
        }
        /// <summary>
        /// Cutoff for warning on %-of-kurtosis QS-2 test for sa for evolving span
        /// </summary>
        public double WarnQs8SadjExt {
            get { return warnQsSadjEv[1]; }
            set { warnQsSadjEv[1] = value; }
        }
        /// <summary>
        /// Cutoff for failure on %-of-kurtosis QS-2 test for irregular for stable span
        /// </summary>
        public double FailQs8Irr {
            get { return failQsIrr[1]; }
            set { failQsIrr[1] = value; }
        }
        /// <summary>
        /// Cutoff for warning on %-of-kurtosis QS-2 test for irregular for stable span
        /// </summary>
        public double WarnQs8Irr {
            get { return warnQsIrr[1]; }
            set { warnQsIrr[1] = value; }
        }
        /// <summary>
        /// Cutoff for failure on %-of-kurtosis QS-2 test for irregular for evolving span
        /// </summary>
        public double FailQs8IrrExt {
            get { return failQsIrrEv[1]; }
            set { failQsIrrEv[1] = value; }
        }
        /// <summary>
        /// Cutoff for warning on %-of-kurtosis QS-2 test for irregular for evolving span
        /// </summary>
        public double WarnQs8IrrExt {
            get { return warnQsIrrEv[1]; }
            set { warnQsIrrEv[1] = value; }
        }
        /// <summary>
        /// Does modelsa produce failures?
        /// </summary>
        public bool FailSeatsDecomp { get; set; } = true;
        /// <summary>
        /// Does modelsa produce warnings?
        /// </summary>
        public bool WarnSeatsDecomp {
            // warnSeatsDecomp starts false, the reverse of FailSeatsDecomp, which defaults to
            // true.
            get { return warnSeatsDecomp; }
            set { warnSeatsDecomp = value; }
        }
        /// <summary>
        /// Does a checking change of model produce failures?
        /// </summary>
        public bool FailSeatsModelChange {
            // failSeatsModelChange starts false, while WarnSeatsModelChange defaults to true.
            get { return failSeatsModelChange; }
            set { failSeatsModelChange = value; }
        }
        /// <summary>
        /// Does a checking change of model produce warnings?
        /// </summary>
        public bool WarnSeatsModelChange { get; set; } = true;
        /// <summary>
        /// Background color for failure rows
        /// </summary>
        public string FailRowBackColor { get; set; } = "Pink";
        /// <summary>
        /// Foreground color for failure rows
        /// </summary>
        public string FailRowForeColor { get; set; } = "Black";
        /// <summary>
        /// Background color for warning rows
        /// </summary>
        public string WarnRowBackColor { get; set; } = "PapayaWhip";
        /// <summary>
        /// Foreground color for warning rows
        /// </summary>
        public string WarnRowForeColor { get; set; } = "Black";
        /// <summary>
        /// Font to apply for warnings
        /// </summary>
        public Font WarnCellFont {
            get {
                // "genss" is a marker rather than a real family name; it selects the generic
                // sans-serif family so the default needs no installed font. Equals throws if the
                // family name was set to null.
                if(warnFontFamName.Equals("genss")) {
                    // A new Font is built on every read, so each call hands the caller a fresh
                    // object to dispose; caching the result here would share one Font across
                    // callers.
                    return new Font(FontFamily.GenericSansSerif, warnFontSize, warnFS);
                }
                else {
                    return new Font(warnFontFamName, warnFontSize, warnFS);
                }
            }
        }
        /// <summary>
        /// Font to apply for failures
        /// </summary>
        public Font FailCellFont {
            get {
                // Same "genss" marker as the warning font; any other string is passed to the Font
                // constructor as a family name.
                if(failFontFamName.Equals("genss")) {
                    return new Font(FontFamily.GenericSansSerif, failFontSize, failFS);
                }
                else {
                    return new Font(failFontFamName, failFontSize, failFS);
                }
            }
        }
        /// <summary>
        /// Font to apply for regular rows
        /// </summary>
        public Font RegCellFont {
            get {
                // Regular rows use the same "genss" convention, with regFS defaulting to
                // FontStyle.Regular since the field has no initializer.
                if(regFontFamName.Equals("genss")) {
                    return new Font(FontFamily.GenericSansSerif, regFontSize, regFS);
                }
                else {
                    return new Font(regFontFamName, regFontSize, regFS);
                }
            }
        }
        /// <summary>
        /// The name of the font family for warning rows
        /// </summary>
        public string WarnFontFamilyName {
            get { return warnFontFamName; }
            set { warnFontFamName = value; }
        }
        /// <summary>
        /// The name of the font family for failure rows
        /// </summary>
        public string FailFontFamilyName {
            get { return failFontFamName; }
            set { failFontFamName = value; }
        }
        /// <summary>
        /// The name of the font family for regular rows
        /// </summary>
        public string RegFontFamilyName {
            get { return regFontFamName; }
            set { regFontFamName = value; }
        }
        /// <summary>
        /// The size of the font for warning rows
        /// </summary>
        public float WarnFontSize {
            get { return warnFontSize; }
            set { warnFontSize = value; }
        }
        /// <summary>
        /// The size of the font for failure rows
        /// </summary>
        public float FailFontSize {
            get { return failFontSize; }
            set { failFontSize = value; }
        }
        /// <summary>
        /// The size of the font for regular rows
        /// </summary>
        public float RegFontSize {
            get { return regFontSize; }
            set { regFontSize = value; }
        }
        /// <summary>
        /// The font style for the font used in WinX13 for warnings
        /// </summary>
        public FontStyle WarnFontStyle {
            get { return warnFS; }
            set { warnFS = value; }
        }
        /// <summary>
        /// The font style for the font used in WinX13 for failures
        /// </summary>
        public FontStyle FailFontStyle {
            get { return failFS; }
            set { failFS = value; }
        }
        private double failRegT;
        /// <summary>
        /// The font style for the font used in WinX13 for regular rows
        /// </summary>
        public FontStyle RegFontStyle {
            get { return regFS; }
            set { regFS = value; }
        }
        /// <summary>
        /// The order of the columns, with a List of column names for each tab
        /// </summary>
        public List<List<string>> ColumnOrder {
            // Holds the list itself, not a copy; edits made through the returned list change these
            // settings directly.
            get { return llColumns; }
            set { llColumns = value; }
        }
        /// <summary>
        /// The names of the tabs
        /// </summary>
        public List<string> TabNames {
            // Like ColumnOrder, the stored list is shared with whoever sets or reads it.
            get { return lTabs; }
            set { lTabs = value; }
        }
        public bool ShowButton {
            get { return bShowButton; }
            set { bShowButton = value; }
        }

        private double failOutT;
        private bool failNormal;
        private bool failLBQ12;
        private bool failLBQ24;
        private bool failBPQ12;
        private bool failBPQ24;
        private bool warnSeatsDecomp;
        private bool failSeatsModelChange;
        private System.Drawing.FontStyle regFS;
        private double failD11F = 1.0;
        private double failD11F3yr = 1.0;
        private double warnD11F = 0.01;
        private double warnD11F3yr = 0.01;

        /// <summary>
        /// Each array holds two cutoffs: index 0 for the QS test and index 1 for the QS-2 test,
        /// read through the paired properties above.
        /// </summary>
        private double[] warnQsSadj = { 0.05, 0.05 };
        private double[] failQsSadj = { 0.01, 0.01 };
        private double[] warnQsSadjEv = { 0.05, 0.05 };
        private double[] failQsSadjEv = { 0.01, 0.01 };
        private double[] warnQsIrr = { 0.05, 0.05 };
        private double[] failQsIrr = { 0.01, 0.01 };
        private double[] warnQsIrrEv = { 0.05, 0.05 };
        private double[] failQsIrrEv = { 0.01, 0.01 };
        private double warnRegT = 2.0;
        private string warnFontFamName = "genss";
        private string failFontFamName = "genss";
        private string regFontFamName = "genss";
        private float warnFontSize = 8;
        private float failFontSize = 8;
        private float regFontSize = 8;
        private System.Drawing.FontStyle warnFS = System.Drawing.FontStyle.Italic;
        private System.Drawing.FontStyle failFS = System.Drawing.FontStyle.Bold;

        /// <summary>
        /// Starts empty; an empty ColumnOrder or TabNames is a valid value here and must be handled
        /// by whoever reads them.
        /// </summary>
        private List<List<string>> llColumns = new List<List<string>>();
        private bool bShowButton = true;
        private List<string> lTabs = new List<string>();
    }
}
