/*
 * Shows a tabbed dialog where each tab holds one ucSpecArg control for one section of a spec, so a
 * user can view and edit that section's arguments and a free-text comment. The constructor picks
 * each control's argument list from the isX13 flag. A caller then loads saved values through one
 * of two SetCurrentSpecArgs overloads; the shorter one also removes the SEATS and Spectrum tabs.
 * Loaded arguments are copied into the form's own dictionaries and handed to the controls, and
 * comments go onto each control's CommentText. Every getter reads the controls at the moment it is
 * called, and the OK and Cancel buttons carry DialogResult values, so a modal ShowDialog returns
 * the button the user pressed.
 */
using Seldalia.JALROLIO.WinX12.WinGUI.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Seldalia.JALROLIO.WinX12.WinGUI
{
    /// <summary>
    /// specify arguments for the spec
    /// </summary>
    public class frmSpecOptions : Form
    {
        /// <summary>
        /// Dispose releases this container only when it is not null; no other member in this class
        /// touches it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Holds sixteen tab pages in this order: Series, Composite, Transform, Identify,
        /// Regression, Outlier, Automdl, ARIMA, Estimate, Check, Forecast, X11, SlidingSpans,
        /// History, SEATS, Spectrum. The X12 overload of SetCurrentSpecArgs removes the last two
        /// from this collection.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tpSeries;
        private TabPage tpComposite;
        private TabPage tpTransform;
        private TabPage tpIdentify;
        private TabPage tpRegression;
        private TabPage tpAutomdl;
        private TabPage tpArima;
        private TabPage tpEstimate;
        private TabPage tpCheck;
        private TabPage tpForecast;
        private TabPage tpX11;
        private TabPage tpSlidingspans;
        private TabPage tpHistory;
        /// <summary>
        /// Each ucSpecArg field is the only control on its tab page, and it is the only place the
        /// form reads that section's arguments and comment back from. The us and uc prefixes
        /// differ, but the type is the same for all sixteen fields.
        /// </summary>
        private ucSpecArg usSeries;
        private ucSpecArg usComposite;
        private ucSpecArg usTransform;
        private ucSpecArg usIdentify;
        private ucSpecArg usRegression;
        private ucSpecArg usAutomdl;
        private ucSpecArg usArima;
        private ucSpecArg usEstimate;
        private ucSpecArg usCheck;
        private ucSpecArg usForecast;
        private ucSpecArg usX11;
        private ucSpecArg usSlidingspans;
        private ucSpecArg usHistory;
        private TabPage tpOutlier;
        private ucSpecArg usOutlier;
        /// <summary>
        /// btnOK carries DialogResult.OK, so under ShowDialog a click closes the form and returns
        /// OK; the caller then reads the edited values through the getters below.
        /// </summary>
        private Button btnOK;
        /// <summary>
        /// btnCancel carries DialogResult.Cancel and is also the form's CancelButton, so Escape
        /// acts like a click on it. No AcceptButton is assigned, so Enter does not press OK.
        /// </summary>
        private Button btnCancel;
        private TabPage tpSeats;
        private TabPage tpSpectrum;
        /// <summary>
        /// ucSeats and ucSpectrum are configured in the constructor whatever isX13 is, but only the
        /// X13 overload of SetCurrentSpecArgs loads values or comments into them.
        /// </summary>
        private ucSpecArg ucSeats;
        private ucSpecArg ucSpectrum;
        /// <summary>
        /// The d dictionaries receive a key-by-key copy of the caller's dictionaries in
        /// SetCurrentSpecArgs. Each control is then given the form's own dictionary, not the
        /// caller's object. No getter reads these fields back; every getter asks the control
        /// instead.
        /// </summary>
        private SDictionary<string, string> dArima = new SDictionary<string, string>();
        private SDictionary<string, string> dAutomdl = new SDictionary<string, string>();
        private SDictionary<string, string> dCheck = new SDictionary<string, string>();
        private SDictionary<string, string> dComposite = new SDictionary<string, string>();
        private SDictionary<string, string> dEstimate = new SDictionary<string, string>();
        private SDictionary<string, string> dForecast = new SDictionary<string, string>();
        private SDictionary<string, string> dIdentify = new SDictionary<string, string>();
        private SDictionary<string, string> dHistory = new SDictionary<string, string>();
        private SDictionary<string, string> dOutlier = new SDictionary<string, string>();
        private SDictionary<string, string> dRegression = new SDictionary<string, string>();
        /// <summary>
        /// dSeats and dSpectrum are filled only by the X13 overload; after the X12 overload they
        /// stay as created here.
        /// </summary>
        private SDictionary<string, string> dSeats = new SDictionary<string, string>();
        private SDictionary<string, string> dSeries = new SDictionary<string, string>();
        private SDictionary<string, string> dSlidingspans = new SDictionary<string, string>();
        private SDictionary<string, string> dSpectrum = new SDictionary<string, string>();
        private SDictionary<string, string> dTransform = new SDictionary<string, string>();
        private SDictionary<string, string> dX11 = new SDictionary<string, string>();
        /// <summary>
        /// Filled with every key of the loaded comments, matched or not, in SetCurrentSpecArgs.
        /// GetCurrentCommentArgs later replaces it with a new dictionary built from the controls.
        /// </summary>
        private SDictionary<string, string> dComments = new SDictionary<string, string>();
        /// <summary>
        /// specify arguments for the spec
        /// </summary>
        /// <param name="isX13">if true, use the argument lists for X13; otherwise those for X12</param>
        public frmSpecOptions(bool isX13)
        {
            // InitializeComponent creates every tab page and control. The SetSpecArgs calls below
            // dereference those fields, so they must stay after this call or they would throw
            // NullReferenceException on a null field.
            InitializeComponent();
            // Each call gives one tab its list of argument names. Where X12 and X13 lists differ,
            // isX13 chooses between them; the other lists are shared by both modes.
            usArima.SetSpecArgs(new List<string> {"print", "save", "ar", "ma" ,"title"});
            // The automdl list starts with print and savelog but has no save entry, unlike most
            // other lists here.
            usAutomdl.SetSpecArgs(new List<string> {"print", "savelog", "acceptdefault","armalimit","balanced","checkmu","diff", "exactdiff","fcstlim","hrinitial","ljungboxlimit","maxdiff","maxorder","mixed","reducecv","rejectfcst","urfinal"});
            // The X13 check list is the X12 list plus qlimit and qtype, giving six entries against
            // four.
            if (!isX13)
                usCheck.SetSpecArgs(new List<string> {"print", "save", "savelog", "maxlag" });
            else
                usCheck.SetSpecArgs(new List<string> { "print", "save", "savelog", "maxlag","qlimit","qtype" });
            // Going from X12 to X13, composite drops the six spectrum-related names (diffspectrum,
            // maxspecar, peakwidth, spectrumseries, spectrumstart, spectrumtype) and gains
            // indoutlier, so 15 names become 10.
            if (!isX13)
                usComposite.SetSpecArgs(new List<string> { "print", "save", "savelog", "appendbcst", "appendfcst", "decimals", "diffspectrum",
                "maxspecar", "name", "peakwidth", "saveprecision", "spectrumseries", "spectrumstart", "spectrumtype",
                "yr2000" });
            else
                usComposite.SetSpecArgs(new List<string> { "print", "save", "savelog", "appendbcst", "appendfcst", "decimals",
                "indoutlier", "name", "saveprecision", "yr2000" });
            // Estimate uses one nine-name list for both modes.
            usEstimate.SetSpecArgs(new List<string> {"print", "save", "savelog", "exact", "file", "fix", "maxiter", 
                "outofsample", "tol"});
            // The X13 forecast list adds lognormal before probability, so five names become six.
            if (!isX13)
                usForecast.SetSpecArgs(new List<string> { "print", "save", "exclude", "maxback", "probability" });
            else
                usForecast.SetSpecArgs(new List<string> { "print", "save", "exclude", "maxback", "lognormal", "probability" });
            // History, identify and outlier each use one list for both modes.
            usHistory.SetSpecArgs(new List<string> { "print", "save", "savelog", "endtable", "estimates", "fixmdl", "fixreg", "fixx11reg", "fstep", "outlier", "outlierwin", "refresh", "sadjlags", "target", "transformfcst", "trendlags", "x11outlier" });
            usIdentify.SetSpecArgs(new List<string> { "print", "save", "maxlag" });
            usOutlier.SetSpecArgs(new List<string> { "print", "save", "almost", "critical", "method", "tcrate" });
            // The X13 regression list adds chi2test, chi2testcv, pvaictest, testalleaster and
            // tlimit to the nine X12 names, for fourteen in all.
            if (!isX13)
                usRegression.SetSpecArgs(new List<string> { "print", "save", "savelog", "aicdiff", "b", "centeruser", "eastermeans", "noapply", "tcrate" });
            else
                usRegression.SetSpecArgs(new List<string> { "print", "save", "savelog", "aicdiff", "b", "centeruser", "chi2test", "chi2testcv", "eastermeans", "noapply", "pvaictest", "tcrate","testalleaster", "tlimit" });
            // SEATS is configured even when isX13 is false. Its tab is removed only later, by the
            // X12 overload of SetCurrentSpecArgs, not here.
            ucSeats.SetSpecArgs(new List<string> { "print", "save", "savelog", "appendbcst", "appendfcst", "bias", "centerir", "epsiv", "epsphi", "hpcycle", "hplan", "maxbias", "maxit", "noadmiss", "out", "rmod", "qmax", "signifsc","statseas", "xl" });
            // Going from X12 to X13, series drops savelog and the same six spectrum-related names
            // as composite, so 20 names become 13.
            if (!isX13)
                usSeries.SetSpecArgs(new List<string> { "print", "save", "savelog", "appendbcst", "appendfcst", "compwt", "decimals", "diffspectrum",
                "divpower", "maxspecar", "missingcode", "missingval", "peakwidth", "precision", "saveprecision", "spectrumseries", "spectrumstart", "spectrumtype",
                "trimzero", "yr2000" });
            else
                usSeries.SetSpecArgs(new List<string> { "print", "save", "appendbcst", "appendfcst", "compwt", "decimals", "divpower", "missingcode",
                "missingval", "precision", "saveprecision", "trimzero", "yr2000" });
            // Slidingspans, transform and x11 each use one list for both modes.
            usSlidingspans.SetSpecArgs(new List<string> { "print", "save", "savelog", "additivesa", "cutchng", "cutseas", "cuttd", "fixmdl", "fixreg", "fixx11reg", "length", "numspans", "outlier", "start", "x11outlier" });
            // Spectrum, like SEATS, is configured in both modes; only the X12 load path hides its
            // tab.
            ucSpectrum.SetSpecArgs(new List<string> { "print", "save", "savelog", "axis", "decibel", "difference", "maxar", "peakwidth", "qcheck", "qslog","series", "siglevel", "start", "type" });
            usTransform.SetSpecArgs(new List<string> { "print", "save", "savelog", "adjust", "aicdiff", "constant", "precision", "title", "trimzero", "type" });
            // The x11 list is the longest shared list, with twenty names.
            usX11.SetSpecArgs(new List<string> { "print", "save", "savelog", "appendbcst", "appendfcst", "calendarsigma", "centerseasonal", "excludefcst", "final", "keepholiday", "mode", "print1stpass", "sfshort", "sigmalim", "sigmavec", "spectrumaxis", "title", "trendic", "trendma", "true7term" });
        }
        /// <summary>
        /// set the previously specified arguments, when the saved spec is from X12A
        /// </summary>
        /// <param name="lArima">list of previously specified arima arguments</param>
        /// <param name="lAutomdl">list of previously specified automdl arguments</param>
        /// <param name="lCheck">list of previously specified check arguments</param>
        /// <param name="lComposite">list of previously specified composite arguments</param>
        /// <param name="lEstimate">list of previously specified estimate arguments</param>
        /// <param name="lForecast">list of previously specified forecast arguments</param>
        /// <param name="lHistory">list of previously specified history arguments</param>
        /// <param name="lIdentify">list of previously specified identify arguments</param>
        /// <param name="lOutlier">list of previously specified outlier arguments</param>
        /// <param name="lRegression">list of previously specified regression arguments</param>
        /// <param name="lSeries">list of previously specified series arguments</param>
        /// <param name="lSlidingspans">list of previously specified slidingspans arguments</param>
        /// <param name="lTransform">list of previously specified transform arguments</param>
        /// <param name="lX11">list of previously specified x11 arguments</param>
        /// <param name="lComments">comments on spec arguments</param>
        public void SetCurrentSpecArgs(SDictionary<string, string> lArima, SDictionary<string, string> lAutomdl, SDictionary<string, string> lCheck, SDictionary<string, string> lComposite, SDictionary<string, string> lEstimate, SDictionary<string, string> lForecast, SDictionary<string, string> lHistory,SDictionary<string, string> lIdentify, SDictionary<string, string> lOutlier, SDictionary<string, string> lRegression, SDictionary<string, string> lSeries, SDictionary<string, string> lSlidingspans, SDictionary<string, string> lTransform, SDictionary<string, string> lX11, SDictionary<string, string> lComments)
        {
            // Comment keys are compared with string.Equals, which is ordinal and case-sensitive.
            // For example, "Arima" matches no branch, while "arima" sets usArima's comment.
            foreach (KeyValuePair<string, string> kvp in lComments)
            {
                // Only the first matching branch runs, and this chain has no branch for seats or
                // spectrum. Those keys, if present, set no control's comment in this overload.
                if (kvp.Key.Equals("arima"))
                    this.usArima.CommentText = kvp.Value;
                else if (kvp.Key.Equals("automdl"))
                    this.usAutomdl.CommentText = kvp.Value;
                else if (kvp.Key.Equals("check"))
                    this.usCheck.CommentText = kvp.Value;
                else if (kvp.Key.Equals("composite"))
                    this.usComposite.CommentText = kvp.Value;
                else if (kvp.Key.Equals("estimate"))
                    this.usEstimate.CommentText = kvp.Value;
                else if (kvp.Key.Equals("forecast"))
                    this.usForecast.CommentText = kvp.Value;
                else if (kvp.Key.Equals("history"))
                    this.usHistory.CommentText = kvp.Value;
                else if (kvp.Key.Equals("identify"))
                    this.usIdentify.CommentText = kvp.Value;
                else if (kvp.Key.Equals("outlier"))
                    this.usOutlier.CommentText = kvp.Value;
                else if (kvp.Key.Equals("regression"))
                    this.usRegression.CommentText = kvp.Value;
                else if (kvp.Key.Equals("series"))
                    this.usSeries.CommentText = kvp.Value;
                else if (kvp.Key.Equals("slidingspans"))
                    this.usSlidingspans.CommentText = kvp.Value;
                else if (kvp.Key.Equals("transform"))
                    this.usTransform.CommentText = kvp.Value;
                else if (kvp.Key.Equals("x11"))
                    this.usX11.CommentText = kvp.Value;
                // Every key goes into dComments, whether or not a branch above matched. Keys with
                // no matching control are kept here, but GetCurrentCommentArgs rebuilds dComments
                // from the controls and does not bring them back.
                dComments.Add(kvp.Key, kvp.Value);
            }
            // Every section below follows the same pattern: copy each pair into the form's
            // dictionary, then hand that dictionary to the section's control. Entries already in
            // the field from an earlier call stay there, because the field is not recreated first.
            foreach (KeyValuePair<string, string> kvp in lArima)
                dArima.Add(kvp.Key, kvp.Value);
            // The control receives dArima, the form's copy, so the caller's lArima object is never
            // given to the control.
            this.usArima.SetCurrentSpecArgs(dArima);

            foreach (KeyValuePair<string, string> kvp in lAutomdl)
                dAutomdl.Add(kvp.Key, kvp.Value);
            this.usAutomdl.SetCurrentSpecArgs(dAutomdl);

            foreach (KeyValuePair<string, string> kvp in lCheck)
                dCheck.Add(kvp.Key, kvp.Value);
            this.usCheck.SetCurrentSpecArgs(dCheck);

            foreach (KeyValuePair<string, string> kvp in lComposite)
                dComposite.Add(kvp.Key, kvp.Value);
            this.usComposite.SetCurrentSpecArgs(dComposite);

            foreach (KeyValuePair<string, string> kvp in lEstimate)
                dEstimate.Add(kvp.Key, kvp.Value);
            this.usEstimate.SetCurrentSpecArgs(dEstimate);

            foreach (KeyValuePair<string, string> kvp in lForecast)
                dForecast.Add(kvp.Key, kvp.Value);
            this.usForecast.SetCurrentSpecArgs(dForecast);

            foreach (KeyValuePair<string, string> kvp in lHistory)
                dHistory.Add(kvp.Key, kvp.Value);
            this.usHistory.SetCurrentSpecArgs(dHistory);

            foreach (KeyValuePair<string, string> kvp in lIdentify)
                dIdentify.Add(kvp.Key, kvp.Value);
            this.usIdentify.SetCurrentSpecArgs(dIdentify);

            foreach (KeyValuePair<string, string> kvp in lOutlier)
                dOutlier.Add(kvp.Key, kvp.Value);
            this.usOutlier.SetCurrentSpecArgs(dOutlier);

            foreach (KeyValuePair<string, string> kvp in lRegression)
                dRegression.Add(kvp.Key, kvp.Value);
            // This overload has no SEATS step, so lSeats does not exist here and dSeats stays
            // untouched.
            this.usRegression.SetCurrentSpecArgs(dRegression);


            foreach (KeyValuePair<string, string> kvp in lSeries)
                dSeries.Add(kvp.Key, kvp.Value);
            // The series step comes after regression, as in the X13 overload; the order of
            // sections has no effect on one another here because each section uses its own
            // dictionary and control.
            this.usSeries.SetCurrentSpecArgs(dSeries);

            foreach (KeyValuePair<string, string> kvp in lSlidingspans)
                dSlidingspans.Add(kvp.Key, kvp.Value);
            this.usSlidingspans.SetCurrentSpecArgs(dSlidingspans);

            foreach (KeyValuePair<string, string> kvp in lTransform)
                dTransform.Add(kvp.Key, kvp.Value);
            this.usTransform.SetCurrentSpecArgs(dTransform);

            foreach (KeyValuePair<string, string> kvp in lX11)
                dX11.Add(kvp.Key, kvp.Value);
            // Spectrum is skipped as well, so after this line all fourteen X12 sections are
            // loaded.
            this.usX11.SetCurrentSpecArgs(dX11);

            // Removing the SEATS and Spectrum pages hides them from the user. ucSeats and
            // ucSpectrum still exist and their getters still reach them; they simply hold no
            // values loaded by this overload.
            this.tabControl1.TabPages.Remove(tpSeats);
            // Only the pages are taken out of tabControl1; the fields tpSeats and tpSpectrum still
            // refer to them.
            this.tabControl1.TabPages.Remove(tpSpectrum);
        }
        /// <summary>
        /// set the previously specified arguments, when the saved spec is from X13A-S
        /// </summary>
        /// <param name="lArima">list of previously specified arima arguments</param>
        /// <param name="lAutomdl">list of previously specified automdl arguments</param>
        /// <param name="lCheck">list of previously specified check arguments</param>
        /// <param name="lComposite">list of previously specified composite arguments</param>
        /// <param name="lEstimate">list of previously specified estimate arguments</param>
        /// <param name="lForecast">list of previously specified forecast arguments</param>
        /// <param name="lHistory">list of previously specified history arguments</param>
        /// <param name="lIdentify">list of previously specified identify arguments</param>
        /// <param name="lOutlier">list of previously specified outlier arguments</param>
        /// <param name="lRegression">list of previously specified regression arguments</param>
        /// <param name="lSeats">list of previously specified seats arguments</param>
        /// <param name="lSeries">list of previously specified series arguments</param>
        /// <param name="lSlidingspans">list of previously specified slidingspans arguments</param>
        /// <param name="lSpectrum">list of previously specified spectrum arguments</param>
        /// <param name="lTransform">list of previously specified transform arguments</param>
        /// <param name="lX11">list of previously specified x11 arguments</param>
        /// <param name="lComments">comments on spec arguments</param>
        public void SetCurrentSpecArgs(SDictionary<string, string> lArima, SDictionary<string, string> lAutomdl, SDictionary<string, string> lCheck, SDictionary<string, string> lComposite, SDictionary<string, string> lEstimate, SDictionary<string, string> lForecast, SDictionary<string, string> lHistory, SDictionary<string, string> lIdentify, SDictionary<string, string> lOutlier, SDictionary<string, string> lRegression, SDictionary<string, string> lSeats, SDictionary<string, string> lSeries, SDictionary<string, string> lSlidingspans, SDictionary<string, string> lSpectrum, SDictionary<string, string> lTransform, SDictionary<string, string> lX11, SDictionary<string, string> lComments)
        {
            // Works like the X12 overload but also handles seats and spectrum, and leaves all
            // sixteen tabs in place. It does not re-add pages, so it relies on the SEATS and
            // Spectrum pages still being in tabControl1 from InitializeComponent.
            foreach (KeyValuePair<string, string> kvp in lComments)
            {
                // Same exact, case-sensitive matching as the X12 overload, with two more branches:
                // "seats" sets ucSeats and "spectrum" sets ucSpectrum.
                if (kvp.Key.Equals("arima"))
                    this.usArima.CommentText = kvp.Value;
                else if (kvp.Key.Equals("automdl"))
                    this.usAutomdl.CommentText = kvp.Value;
                else if (kvp.Key.Equals("check"))
                    this.usCheck.CommentText = kvp.Value;
                else if (kvp.Key.Equals("composite"))
                    this.usComposite.CommentText = kvp.Value;
                else if (kvp.Key.Equals("estimate"))
                    this.usEstimate.CommentText = kvp.Value;
                else if (kvp.Key.Equals("forecast"))
                    this.usForecast.CommentText = kvp.Value;
                else if (kvp.Key.Equals("history"))
                    this.usHistory.CommentText = kvp.Value;
                else if (kvp.Key.Equals("identify"))
                    this.usIdentify.CommentText = kvp.Value;
                else if (kvp.Key.Equals("outlier"))
                    this.usOutlier.CommentText = kvp.Value;
                else if (kvp.Key.Equals("regression"))
                    this.usRegression.CommentText = kvp.Value;
                else if (kvp.Key.Equals("seats"))
                    this.ucSeats.CommentText = kvp.Value;
                else if (kvp.Key.Equals("series"))
                    this.usSeries.CommentText = kvp.Value;
                else if (kvp.Key.Equals("slidingspans"))
                    this.usSlidingspans.CommentText = kvp.Value;
                else if (kvp.Key.Equals("spectrum"))
                    this.ucSpectrum.CommentText = kvp.Value;
                else if (kvp.Key.Equals("transform"))
                    this.usTransform.CommentText = kvp.Value;
                else if (kvp.Key.Equals("x11"))
                    this.usX11.CommentText = kvp.Value;
                // As in the X12 overload, every comment key is stored, including ones with no
                // matching branch.
                dComments.Add(kvp.Key, kvp.Value);
            }
            // The copy-then-hand-over pattern from the X12 overload repeats for each of the
            // sixteen sections.
            foreach (KeyValuePair<string, string> kvp in lArima)
                dArima.Add(kvp.Key, kvp.Value);
            this.usArima.SetCurrentSpecArgs(dArima);

            foreach (KeyValuePair<string, string> kvp in lAutomdl)
                dAutomdl.Add(kvp.Key, kvp.Value);
            this.usAutomdl.SetCurrentSpecArgs(dAutomdl);

            foreach (KeyValuePair<string, string> kvp in lCheck)
                dCheck.Add(kvp.Key, kvp.Value);
            this.usCheck.SetCurrentSpecArgs(dCheck);

            foreach (KeyValuePair<string, string> kvp in lComposite)
                dComposite.Add(kvp.Key, kvp.Value);
            this.usComposite.SetCurrentSpecArgs(dComposite);

            foreach (KeyValuePair<string, string> kvp in lEstimate)
                dEstimate.Add(kvp.Key, kvp.Value);
            this.usEstimate.SetCurrentSpecArgs(dEstimate);

            foreach (KeyValuePair<string, string> kvp in lForecast)
                dForecast.Add(kvp.Key, kvp.Value);
            this.usForecast.SetCurrentSpecArgs(dForecast);

            foreach (KeyValuePair<string, string> kvp in lHistory)
                dHistory.Add(kvp.Key, kvp.Value);
            this.usHistory.SetCurrentSpecArgs(dHistory);

            foreach (KeyValuePair<string, string> kvp in lIdentify)
                dIdentify.Add(kvp.Key, kvp.Value);
            this.usIdentify.SetCurrentSpecArgs(dIdentify);

            foreach (KeyValuePair<string, string> kvp in lOutlier)
                dOutlier.Add(kvp.Key, kvp.Value);
            this.usOutlier.SetCurrentSpecArgs(dOutlier);

            foreach (KeyValuePair<string, string> kvp in lRegression)
                dRegression.Add(kvp.Key, kvp.Value);
            this.usRegression.SetCurrentSpecArgs(dRegression);

            // This is the step the X12 overload lacks: lSeats is copied into dSeats and given to
            // ucSeats.
            foreach (KeyValuePair<string, string> kvp in lSeats)
                dSeats.Add(kvp.Key, kvp.Value);
            this.ucSeats.SetCurrentSpecArgs(dSeats);

            foreach (KeyValuePair<string, string> kvp in lSeries)
                dSeries.Add(kvp.Key, kvp.Value);
            this.usSeries.SetCurrentSpecArgs(dSeries);

            foreach (KeyValuePair<string, string> kvp in lSlidingspans)
                dSlidingspans.Add(kvp.Key, kvp.Value);
            this.usSlidingspans.SetCurrentSpecArgs(dSlidingspans);

            // The second step missing from the X12 overload loads the spectrum arguments into
            // ucSpectrum through dSpectrum.
            foreach (KeyValuePair<string, string> kvp in lSpectrum)
                dSpectrum.Add(kvp.Key, kvp.Value);
            this.ucSpectrum.SetCurrentSpecArgs(dSpectrum);

            foreach (KeyValuePair<string, string> kvp in lTransform)
                dTransform.Add(kvp.Key, kvp.Value);
            this.usTransform.SetCurrentSpecArgs(dTransform);

            foreach (KeyValuePair<string, string> kvp in lX11)
                dX11.Add(kvp.Key, kvp.Value);
            // Nothing here touches tabControl1, so the SEATS and Spectrum tabs stay visible.
            this.usX11.SetCurrentSpecArgs(dX11);
        }
        /// <summary>
        /// gets the current SDictionary of x12 arima arguments
        /// </summary>
        /// <returns>current spec arguments for x12 arima</returns>
        public SDictionary<string, string> GetCurrentArimaSpecArgs()
        {
            // Every GetCurrent getter asks its control when called, so the result reflects the
            // user's edits on that tab rather than the dictionary loaded in SetCurrentSpecArgs.
            return this.usArima.GetCurrentSpecArgs();
        }
        /// <summary>
        /// gets the current SDictionary of x12 automdl arguments
        /// </summary>
        /// <returns>current spec arguments for x12 automdl</returns>
        public SDictionary<string, string> GetCurrentAutomdlSpecArgs()
        {
            // Same delegation to the control, here for automdl.
            return this.usAutomdl.GetCurrentSpecArgs();
        }
        /// <summary>
        /// gets the current settings for the check spec.
        /// </summary>
        /// <returns>list of arguments and current values</returns> 
        public SDictionary<string, string> GetCurrentCheckSpecArgs()
        {
            return this.usCheck.GetCurrentSpecArgs();
        }
        /// <summary>
        /// gets the current SDictionary of x12 composite arguments
        /// </summary>
        /// <returns>current spec arguments for x12 composite</returns>
        public SDictionary<string, string> GetCurrentCompositeSpecArgs()
        {
            return this.usComposite.GetCurrentSpecArgs();
        }
        /// <summary>
        /// gets the current SDictionary of x12 estimate arguments
        /// </summary>
        /// <returns>current spec arguments for x12 estimate</returns>
        public SDictionary<string, string> GetCurrentEstimateSpecArgs()
        {
            return this.usEstimate.GetCurrentSpecArgs();
        }
        /// <summary>
        /// gets the current SDictionary of x12 forecast arguments
        /// </summary>
        /// <returns>current spec arguments for x12 forecast</returns>
        public SDictionary<string, string> GetCurrentForecastSpecArgs()
        {
            return this.usForecast.GetCurrentSpecArgs();
        }
        /// <summary>
        /// gets the current SDictionary of x12 history arguments
        /// </summary>
        /// <returns>current spec arguments for x12 history</returns>
        public SDictionary<string, string> GetCurrentHistorySpecArgs()
        {
            return this.usHistory.GetCurrentSpecArgs();
        }
        /// <summary>
        /// gets the current settings for the identify spec.
        /// </summary>
        /// <returns>list of arguments and current values</returns> 
        public SDictionary<string, string> GetCurrentIdentifySpecArgs()
        {
            return this.usIdentify.GetCurrentSpecArgs();
        }
        /// <summary>
        /// gets the current SDictionary of x12 outlier arguments
        /// </summary>
        /// <returns>current spec arguments for x12 outlier</returns>
        public SDictionary<string, string> GetCurrentOutlierSpecArgs()
        {
            return this.usOutlier.GetCurrentSpecArgs();
        }
        /// <summary>
        /// gets the current SDictionary of x12 regression arguments
        /// </summary>
        /// <returns>current spec arguments for x12 regression</returns>
        public SDictionary<string, string> GetCurrentRegressionSpecArgs()
        {
            return this.usRegression.GetCurrentSpecArgs();
        }
        /// <summary>
        /// gets the current SDictionary of x12 seats arguments
        /// </summary>
        /// <returns>current spec arguments for x12 seats</returns>
        public SDictionary<string, string> GetCurrentSeatsSpecArgs()
        {
            // ucSeats still exists after the X12 overload removes its page, so this call still
            // reaches the control even though the user could not see or edit that tab.
            return this.ucSeats.GetCurrentSpecArgs();
        }
        /// <summary>
        /// gets the current SDictionary of x12 series arguments
        /// </summary>
        /// <returns>current spec arguments for x12 series</returns>
        public SDictionary<string, string> GetCurrentSeriesSpecArgs()
        {
            return this.usSeries.GetCurrentSpecArgs();
        }
        /// <summary>
        /// gets the current SDictionary of x12 slidingspans arguments
        /// </summary>
        /// <returns>current spec arguments for x12 slidingspans</returns>
        public SDictionary<string, string> GetCurrentSlidingspansSpecArgs()
        {
            return this.usSlidingspans.GetCurrentSpecArgs();
        }

        /// <summary>
        /// gets the current SDictionary of x12 spectrum arguments
        /// </summary>
        /// <returns>current spec arguments for x12 spectrum</returns>
        public SDictionary<string, string> GetCurrentSpectrumSpecArgs()
        {
            // The same applies to ucSpectrum: the control stays reachable after its page is
            // removed.
            return this.ucSpectrum.GetCurrentSpecArgs();
        }
        /// <summary>
        /// gets the current SDictionary of x12 transform arguments
        /// </summary>
        /// <returns>current spec arguments for x12 transform</returns>
        public SDictionary<string, string> GetCurrentTransformSpecArgs()
        {
            return this.usTransform.GetCurrentSpecArgs();
        }
        /// <summary>
        /// gets the current SDictionary of x12 x11 arguments
        /// </summary>
        /// <returns>current spec arguments for x12 x11</returns>
        public SDictionary<string,string> GetCurrentX11SpecArgs()
        {
            // The last GetCurrent getter; all fourteen here and the two above follow one pattern,
            // one control each.
            return this.usX11.GetCurrentSpecArgs();
        }
        /// <summary>
        /// gets the write in SDictionary of x12 arima arguments
        /// </summary>
        /// <returns>current spec arguments for x12 arima</returns>
        public SDictionary<string, string> GetWriteInArimaSpecArgs()
        {
            // The write-in getters return only the arguments that the section offers, leaving out
            // the preset keys that the tabs fill and that a template adds them to.
            return this.usArima.GetWriteInSpecArgs();
        }
        /// <summary>
        /// gets the write in SDictionary of x12 automdl arguments
        /// </summary>
        /// <returns>current spec arguments for x12 automdl</returns>
        public SDictionary<string, string> GetWriteInAutomdlSpecArgs()
        {
            // Like every write-in getter, this calls GetWriteInSpecArgs instead of
            // GetCurrentSpecArgs on the same control. What separates the two results is decided
            // inside ucSpecArg.
            return this.usAutomdl.GetWriteInSpecArgs();
        }
        /// <summary>
        /// gets the write in settings for the check spec.
        /// </summary>
        /// <returns>list of arguments and current values</returns> 
        public SDictionary<string, string> GetWriteInCheckSpecArgs()
        {
            // Same delegation for the check tab.
            return this.usCheck.GetWriteInSpecArgs();
        }
        /// <summary>
        /// gets the write in SDictionary of x12 composite arguments
        /// </summary>
        /// <returns>current spec arguments for x12 composite</returns>
        public SDictionary<string, string> GetWriteInCompositeSpecArgs()
        {
            return this.usComposite.GetWriteInSpecArgs();
        }
        /// <summary>
        /// gets the write in SDictionary of x12 estimate arguments
        /// </summary>
        /// <returns>current spec arguments for x12 estimate</returns>
        public SDictionary<string, string> GetWriteInEstimateSpecArgs()
        {
            return this.usEstimate.GetWriteInSpecArgs();
        }
        /// <summary>
        /// gets the write in SDictionary of x12 forecast arguments
        /// </summary>
        /// <returns>current spec arguments for x12 forecast</returns>
        public SDictionary<string, string> GetWriteInForecastSpecArgs()
        {
            return this.usForecast.GetWriteInSpecArgs();
        }
        /// <summary>
        /// gets the write in SDictionary of x12 history arguments
        /// </summary>
        /// <returns>current spec arguments for x12 history</returns>
        public SDictionary<string, string> GetWriteInHistorySpecArgs()
        {
            return this.usHistory.GetWriteInSpecArgs();
        }
        /// <summary>
        /// gets the write in settings for the identify spec.
        /// </summary>
        /// <returns>list of arguments and current values</returns> 
        public SDictionary<string, string> GetWriteInIdentifySpecArgs()
        {
            return this.usIdentify.GetWriteInSpecArgs();
        }
        /// <summary>
        /// gets the write in SDictionary of x12 outlier arguments
        /// </summary>
        /// <returns>current spec arguments for x12 outlier</returns>
        public SDictionary<string, string> GetWriteInOutlierSpecArgs()
        {
            return this.usOutlier.GetWriteInSpecArgs();
        }
        /// <summary>
        /// gets the write in SDictionary of x12 regression arguments
        /// </summary>
        /// <returns>current spec arguments for x12 regression</returns>
        public SDictionary<string, string> GetWriteInRegressionSpecArgs()
        {
            return this.usRegression.GetWriteInSpecArgs();
        }
        /// <summary>
        /// gets the write in SDictionary of x12 seats arguments
        /// </summary>
        /// <returns>current spec arguments for x12 seats</returns>
        public SDictionary<string, string> GetWriteInSeatsSpecArgs()
        {
            // Reaches ucSeats whether or not its tab page is still in tabControl1.
            return this.ucSeats.GetWriteInSpecArgs();
        }
        /// <summary>
        /// gets the write in SDictionary of x12 series arguments
        /// </summary>
        /// <returns>current spec arguments for x12 series</returns>
        public SDictionary<string, string> GetWriteInSeriesSpecArgs()
        {
            return this.usSeries.GetWriteInSpecArgs();
        }
        /// <summary>
        /// gets the write in SDictionary of x12 slidingspans arguments
        /// </summary>
        /// <returns>current spec arguments for x12 slidingspans</returns>
        public SDictionary<string, string> GetWriteInSlidingspansSpecArgs()
        {
            return this.usSlidingspans.GetWriteInSpecArgs();
        }
        /// <summary>
        /// gets the write in SDictionary of x12 spectrum arguments
        /// </summary>
        /// <returns>current spec arguments for x12 spectrum</returns>
        public SDictionary<string, string> GetWriteInSpectrumSpecArgs()
        {
            // Reaches ucSpectrum in both modes, like GetWriteInSeatsSpecArgs.
            return this.ucSpectrum.GetWriteInSpecArgs();
        }
        /// <summary>
        /// gets the write in SDictionary of x12 transform arguments
        /// </summary>
        /// <returns>current spec arguments for x12 transform</returns>
        public SDictionary<string, string> GetWriteInTransformSpecArgs()
        {
            return this.usTransform.GetWriteInSpecArgs();
        }
        /// <summary>
        /// gets the write in SDictionary of x12 x11 arguments
        /// </summary>
        /// <returns>current spec arguments for x12 x11</returns>
        public SDictionary<string, string> GetWriteInX11SpecArgs()
        {
            // The write-in getters, like the GetCurrent ones, keep no state in the form.
            return this.usX11.GetWriteInSpecArgs();
        }
        /// <summary>
        /// returns any comments specified for the spec arguments
        /// </summary>
        /// <returns>SDictionary of comments keyed by spec name</returns>
        public SDictionary<string, string> GetCurrentCommentArgs()
        {
            // A new dictionary replaces whatever SetCurrentSpecArgs stored, so the result holds
            // only comments the controls now carry. A dictionary a caller received from an earlier
            // call keeps its old entries, because only the field is reassigned.
            this.dComments = new SDictionary<string, string>();
            // Each comment is trimmed before both the emptiness test and storage. For example, "
            // log fit  " is stored as "log fit", while "   " is left out entirely, so the result
            // never holds a blank value.
            if(!this.usArima.CommentText.Trim().Equals(""))
                this.dComments.Add("arima", this.usArima.CommentText.Trim());
            if (!this.usAutomdl.CommentText.Trim().Equals(""))
                this.dComments.Add("automdl", this.usAutomdl.CommentText.Trim());
            if (!this.usCheck.CommentText.Trim().Equals(""))
                this.dComments.Add("check", this.usCheck.CommentText.Trim());
            if (!this.usComposite.CommentText.Trim().Equals(""))
                this.dComments.Add("composite", this.usComposite.CommentText.Trim());
            if (!this.usEstimate.CommentText.Trim().Equals(""))
                this.dComments.Add("estimate", this.usEstimate.CommentText.Trim());
            if (!this.usForecast.CommentText.Trim().Equals(""))
                this.dComments.Add("forecast", this.usForecast.CommentText.Trim());
            if (!this.usHistory.CommentText.Trim().Equals(""))
                this.dComments.Add("history", this.usHistory.CommentText.Trim());
            if (!this.usIdentify.CommentText.Trim().Equals(""))
                this.dComments.Add("identify", this.usIdentify.CommentText.Trim());
            if (!this.usOutlier.CommentText.Trim().Equals(""))
                this.dComments.Add("outlier", this.usOutlier.CommentText.Trim());
            if (!this.usRegression.CommentText.Trim().Equals(""))
                this.dComments.Add("regression", this.usRegression.CommentText.Trim());
            if (!this.usSeries.CommentText.Trim().Equals(""))
                this.dComments.Add("series", this.usSeries.CommentText.Trim());
            if (!this.usSlidingspans.CommentText.Trim().Equals(""))
                this.dComments.Add("slidingspans", this.usSlidingspans.CommentText.Trim());
            if (!this.usTransform.CommentText.Trim().Equals(""))
                this.dComments.Add("transform", this.usTransform.CommentText.Trim());
            if (!this.usX11.CommentText.Trim().Equals(""))
                this.dComments.Add("x11", this.usX11.CommentText.Trim());
            // The seats and spectrum comments are read inside one try block. If reading the seats
            // comment throws, the spectrum check is skipped too, and the catch swallows the error.
            try
            {
                if (!this.ucSeats.CommentText.Trim().Equals(""))
                    this.dComments.Add("seats", this.ucSeats.CommentText.Trim());
                if (!this.ucSpectrum.CommentText.Trim().Equals(""))
                    this.dComments.Add("spectrum", this.ucSpectrum.CommentText.Trim());
            }
            catch { }
            // Returns the field itself, so the caller holds the same object the form now keeps,
            // until the next call replaces the field.
            return this.dComments;
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The usual Dispose pattern: the components container is released only on an explicit
            // dispose, not from a finalizer, and only when it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose runs in every case, so the form and the controls still attached to it
            // are disposed even when components is null.
            base.Dispose(disposing);
        }

        /// <summary>
        /// required method for designer support - do not modify
        /// the contents of this method with the code editor
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSpecOptions));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpSeries = new System.Windows.Forms.TabPage();
            this.usSeries = new Seldalia.JALROLIO.WinX12.WinGUI.Controls.ucSpecArg();
            this.tpComposite = new System.Windows.Forms.TabPage();
            this.usComposite = new Seldalia.JALROLIO.WinX12.WinGUI.Controls.ucSpecArg();
            this.tpTransform = new System.Windows.Forms.TabPage();
            this.usTransform = new Seldalia.JALROLIO.WinX12.WinGUI.Controls.ucSpecArg();
            this.tpIdentify = new System.Windows.Forms.TabPage();
            this.usIdentify = new Seldalia.JALROLIO.WinX12.WinGUI.Controls.ucSpecArg();
            this.tpRegression = new System.Windows.Forms.TabPage();
            this.usRegression = new Seldalia.JALROLIO.WinX12.WinGUI.Controls.ucSpecArg();
            this.tpOutlier = new System.Windows.Forms.TabPage();
            this.usOutlier = new Seldalia.JALROLIO.WinX12.WinGUI.Controls.ucSpecArg();
            this.tpAutomdl = new System.Windows.Forms.TabPage();
            this.usAutomdl = new Seldalia.JALROLIO.WinX12.WinGUI.Controls.ucSpecArg();
            this.tpArima = new System.Windows.Forms.TabPage();
            this.usArima = new Seldalia.JALROLIO.WinX12.WinGUI.Controls.ucSpecArg();
            this.tpEstimate = new System.Windows.Forms.TabPage();
            this.usEstimate = new Seldalia.JALROLIO.WinX12.WinGUI.Controls.ucSpecArg();
            this.tpCheck = new System.Windows.Forms.TabPage();
            this.usCheck = new Seldalia.JALROLIO.WinX12.WinGUI.Controls.ucSpecArg();
            this.tpForecast = new System.Windows.Forms.TabPage();
            this.usForecast = new Seldalia.JALROLIO.WinX12.WinGUI.Controls.ucSpecArg();
            this.tpX11 = new System.Windows.Forms.TabPage();
            this.usX11 = new Seldalia.JALROLIO.WinX12.WinGUI.Controls.ucSpecArg();
            this.tpSlidingspans = new System.Windows.Forms.TabPage();
            this.usSlidingspans = new Seldalia.JALROLIO.WinX12.WinGUI.Controls.ucSpecArg();
            this.tpHistory = new System.Windows.Forms.TabPage();
            this.usHistory = new Seldalia.JALROLIO.WinX12.WinGUI.Controls.ucSpecArg();
            this.tpSeats = new System.Windows.Forms.TabPage();
            this.ucSeats = new Seldalia.JALROLIO.WinX12.WinGUI.Controls.ucSpecArg();
            this.tpSpectrum = new System.Windows.Forms.TabPage();
            this.ucSpectrum = new Seldalia.JALROLIO.WinX12.WinGUI.Controls.ucSpecArg();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tpSeries.SuspendLayout();
            this.tpComposite.SuspendLayout();
            this.tpTransform.SuspendLayout();
            this.tpIdentify.SuspendLayout();
            this.tpRegression.SuspendLayout();
            this.tpOutlier.SuspendLayout();
            this.tpAutomdl.SuspendLayout();
            this.tpArima.SuspendLayout();
            this.tpEstimate.SuspendLayout();
            this.tpCheck.SuspendLayout();
            this.tpForecast.SuspendLayout();
            this.tpX11.SuspendLayout();
            this.tpSlidingspans.SuspendLayout();
            this.tpHistory.SuspendLayout();
            this.tpSeats.SuspendLayout();
            this.tpSpectrum.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.AccessibleName = "spec file specs";
            this.tabControl1.Controls.Add(this.tpSeries);
            this.tabControl1.Controls.Add(this.tpComposite);
            this.tabControl1.Controls.Add(this.tpTransform);
            this.tabControl1.Controls.Add(this.tpIdentify);
            this.tabControl1.Controls.Add(this.tpRegression);
            this.tabControl1.Controls.Add(this.tpOutlier);
            this.tabControl1.Controls.Add(this.tpAutomdl);
            this.tabControl1.Controls.Add(this.tpArima);
            this.tabControl1.Controls.Add(this.tpEstimate);
            this.tabControl1.Controls.Add(this.tpCheck);
            this.tabControl1.Controls.Add(this.tpForecast);
            this.tabControl1.Controls.Add(this.tpX11);
            this.tabControl1.Controls.Add(this.tpSlidingspans);
            this.tabControl1.Controls.Add(this.tpHistory);
            this.tabControl1.Controls.Add(this.tpSeats);
            this.tabControl1.Controls.Add(this.tpSpectrum);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(433, 395);
            this.tabControl1.TabIndex = 0;
            // 
            // tpSeries
            // 
            this.tpSeries.Controls.Add(this.usSeries);
            this.tpSeries.Location = new System.Drawing.Point(4, 40);
            this.tpSeries.Name = "tpSeries";
            this.tpSeries.Padding = new System.Windows.Forms.Padding(3);
            this.tpSeries.Size = new System.Drawing.Size(425, 319);
            this.tpSeries.TabIndex = 0;
            this.tpSeries.Text = "Series";
            this.tpSeries.UseVisualStyleBackColor = true;
            // 
            // usSeries
            // 
            this.usSeries.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.usSeries.Location = new System.Drawing.Point(57, 3);
            this.usSeries.Name = "usSeries";
            this.usSeries.Size = new System.Drawing.Size(335, 320);
            this.usSeries.TabIndex = 0;
            // 
            // tpComposite
            // 
            this.tpComposite.Controls.Add(this.usComposite);
            this.tpComposite.Location = new System.Drawing.Point(4, 40);
            this.tpComposite.Name = "tpComposite";
            this.tpComposite.Padding = new System.Windows.Forms.Padding(3);
            this.tpComposite.Size = new System.Drawing.Size(425, 319);
            this.tpComposite.TabIndex = 1;
            this.tpComposite.Text = "Composite";
            this.tpComposite.UseVisualStyleBackColor = true;
            // 
            // usComposite
            // 
            this.usComposite.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.usComposite.Location = new System.Drawing.Point(57, 3);
            this.usComposite.Name = "usComposite";
            this.usComposite.Size = new System.Drawing.Size(295, 438);
            this.usComposite.TabIndex = 0;
            // 
            // tpTransform
            // 
            this.tpTransform.Controls.Add(this.usTransform);
            this.tpTransform.Location = new System.Drawing.Point(4, 40);
            this.tpTransform.Name = "tpTransform";
            this.tpTransform.Padding = new System.Windows.Forms.Padding(3);
            this.tpTransform.Size = new System.Drawing.Size(425, 319);
            this.tpTransform.TabIndex = 2;
            this.tpTransform.Text = "Transform";
            this.tpTransform.UseVisualStyleBackColor = true;
            // 
            // usTransform
            // 
            this.usTransform.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.usTransform.Location = new System.Drawing.Point(57, 3);
            this.usTransform.Name = "usTransform";
            this.usTransform.Size = new System.Drawing.Size(295, 438);
            this.usTransform.TabIndex = 0;
            // 
            // tpIdentify
            // 
            this.tpIdentify.Controls.Add(this.usIdentify);
            this.tpIdentify.Location = new System.Drawing.Point(4, 40);
            this.tpIdentify.Name = "tpIdentify";
            this.tpIdentify.Size = new System.Drawing.Size(425, 319);
            this.tpIdentify.TabIndex = 3;
            this.tpIdentify.Text = "Identify";
            this.tpIdentify.UseVisualStyleBackColor = true;
            // 
            // usIdentify
            // 
            this.usIdentify.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.usIdentify.Location = new System.Drawing.Point(57, 3);
            this.usIdentify.Name = "usIdentify";
            this.usIdentify.Size = new System.Drawing.Size(295, 376);
            this.usIdentify.TabIndex = 0;
            // 
            // tpRegression
            // 
            this.tpRegression.Controls.Add(this.usRegression);
            this.tpRegression.Location = new System.Drawing.Point(4, 40);
            this.tpRegression.Name = "tpRegression";
            this.tpRegression.Size = new System.Drawing.Size(425, 319);
            this.tpRegression.TabIndex = 4;
            this.tpRegression.Text = "Regression";
            this.tpRegression.UseVisualStyleBackColor = true;
            // 
            // usRegression
            // 
            this.usRegression.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.usRegression.Location = new System.Drawing.Point(57, 3);
            this.usRegression.Name = "usRegression";
            this.usRegression.Size = new System.Drawing.Size(295, 438);
            this.usRegression.TabIndex = 0;
            // 
            // tpOutlier
            // 
            this.tpOutlier.Controls.Add(this.usOutlier);
            this.tpOutlier.Location = new System.Drawing.Point(4, 40);
            this.tpOutlier.Name = "tpOutlier";
            this.tpOutlier.Padding = new System.Windows.Forms.Padding(3);
            this.tpOutlier.Size = new System.Drawing.Size(425, 319);
            this.tpOutlier.TabIndex = 13;
            this.tpOutlier.Text = "Outlier";
            this.tpOutlier.UseVisualStyleBackColor = true;
            // 
            // usOutlier
            // 
            this.usOutlier.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.usOutlier.Location = new System.Drawing.Point(57, 3);
            this.usOutlier.Name = "usOutlier";
            this.usOutlier.Size = new System.Drawing.Size(295, 438);
            this.usOutlier.TabIndex = 0;
            // 
            // tpAutomdl
            // 
            this.tpAutomdl.Controls.Add(this.usAutomdl);
            this.tpAutomdl.Location = new System.Drawing.Point(4, 40);
            this.tpAutomdl.Name = "tpAutomdl";
            this.tpAutomdl.Size = new System.Drawing.Size(425, 319);
            this.tpAutomdl.TabIndex = 5;
            this.tpAutomdl.Text = "Automdl";
            this.tpAutomdl.UseVisualStyleBackColor = true;
            // 
            // usAutomdl
            // 
            this.usAutomdl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.usAutomdl.Location = new System.Drawing.Point(57, 3);
            this.usAutomdl.Name = "usAutomdl";
            this.usAutomdl.Size = new System.Drawing.Size(295, 296);
            this.usAutomdl.TabIndex = 0;
            // 
            // tpArima
            // 
            this.tpArima.Controls.Add(this.usArima);
            this.tpArima.Location = new System.Drawing.Point(4, 40);
            this.tpArima.Name = "tpArima";
            this.tpArima.Size = new System.Drawing.Size(425, 319);
            this.tpArima.TabIndex = 6;
            this.tpArima.Text = "ARIMA";
            this.tpArima.UseVisualStyleBackColor = true;
            // 
            // usArima
            // 
            this.usArima.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.usArima.Location = new System.Drawing.Point(57, 3);
            this.usArima.Name = "usArima";
            this.usArima.Size = new System.Drawing.Size(331, 510);
            this.usArima.TabIndex = 0;
            // 
            // tpEstimate
            // 
            this.tpEstimate.Controls.Add(this.usEstimate);
            this.tpEstimate.Location = new System.Drawing.Point(4, 40);
            this.tpEstimate.Name = "tpEstimate";
            this.tpEstimate.Size = new System.Drawing.Size(425, 319);
            this.tpEstimate.TabIndex = 7;
            this.tpEstimate.Text = "Estimate";
            this.tpEstimate.UseVisualStyleBackColor = true;
            // 
            // usEstimate
            // 
            this.usEstimate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.usEstimate.Location = new System.Drawing.Point(57, 3);
            this.usEstimate.Name = "usEstimate";
            this.usEstimate.Size = new System.Drawing.Size(295, 313);
            this.usEstimate.TabIndex = 0;
            // 
            // tpCheck
            // 
            this.tpCheck.Controls.Add(this.usCheck);
            this.tpCheck.Location = new System.Drawing.Point(4, 40);
            this.tpCheck.Name = "tpCheck";
            this.tpCheck.Size = new System.Drawing.Size(425, 319);
            this.tpCheck.TabIndex = 8;
            this.tpCheck.Text = "Check";
            this.tpCheck.UseVisualStyleBackColor = true;
            // 
            // usCheck
            // 
            this.usCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.usCheck.Location = new System.Drawing.Point(57, 3);
            this.usCheck.Name = "usCheck";
            this.usCheck.Size = new System.Drawing.Size(295, 302);
            this.usCheck.TabIndex = 0;
            // 
            // tpForecast
            // 
            this.tpForecast.Controls.Add(this.usForecast);
            this.tpForecast.Location = new System.Drawing.Point(4, 40);
            this.tpForecast.Name = "tpForecast";
            this.tpForecast.Size = new System.Drawing.Size(425, 319);
            this.tpForecast.TabIndex = 9;
            this.tpForecast.Text = "Forecast";
            this.tpForecast.UseVisualStyleBackColor = true;
            // 
            // usForecast
            // 
            this.usForecast.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.usForecast.Location = new System.Drawing.Point(57, 3);
            this.usForecast.Name = "usForecast";
            this.usForecast.Size = new System.Drawing.Size(295, 295);
            this.usForecast.TabIndex = 0;
            // 
            // tpX11
            // 
            this.tpX11.Controls.Add(this.usX11);
            this.tpX11.Location = new System.Drawing.Point(4, 40);
            this.tpX11.Name = "tpX11";
            this.tpX11.Size = new System.Drawing.Size(425, 319);
            this.tpX11.TabIndex = 10;
            this.tpX11.Text = "X11";
            this.tpX11.UseVisualStyleBackColor = true;
            // 
            // usX11
            // 
            this.usX11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.usX11.Location = new System.Drawing.Point(57, 3);
            this.usX11.Name = "usX11";
            this.usX11.Size = new System.Drawing.Size(330, 316);
            this.usX11.TabIndex = 0;
            // 
            // tpSlidingspans
            // 
            this.tpSlidingspans.Controls.Add(this.usSlidingspans);
            this.tpSlidingspans.Location = new System.Drawing.Point(4, 40);
            this.tpSlidingspans.Name = "tpSlidingspans";
            this.tpSlidingspans.Size = new System.Drawing.Size(425, 319);
            this.tpSlidingspans.TabIndex = 11;
            this.tpSlidingspans.Text = "SlidingSpans";
            this.tpSlidingspans.UseVisualStyleBackColor = true;
            // 
            // usSlidingspans
            // 
            this.usSlidingspans.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.usSlidingspans.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.usSlidingspans.Location = new System.Drawing.Point(57, 3);
            this.usSlidingspans.Name = "usSlidingspans";
            this.usSlidingspans.Size = new System.Drawing.Size(295, 313);
            this.usSlidingspans.TabIndex = 0;
            // 
            // tpHistory
            // 
            this.tpHistory.Controls.Add(this.usHistory);
            this.tpHistory.Location = new System.Drawing.Point(4, 40);
            this.tpHistory.Name = "tpHistory";
            this.tpHistory.Size = new System.Drawing.Size(425, 319);
            this.tpHistory.TabIndex = 12;
            this.tpHistory.Text = "History";
            this.tpHistory.UseVisualStyleBackColor = true;
            // 
            // usHistory
            // 
            this.usHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.usHistory.Location = new System.Drawing.Point(57, 3);
            this.usHistory.Name = "usHistory";
            this.usHistory.Size = new System.Drawing.Size(295, 295);
            this.usHistory.TabIndex = 0;
            // 
            // tpSeats
            // 
            this.tpSeats.Controls.Add(this.ucSeats);
            this.tpSeats.Location = new System.Drawing.Point(4, 40);
            this.tpSeats.Name = "tpSeats";
            this.tpSeats.Padding = new System.Windows.Forms.Padding(3);
            this.tpSeats.Size = new System.Drawing.Size(425, 319);
            this.tpSeats.TabIndex = 14;
            this.tpSeats.Text = "SEATS";
            this.tpSeats.UseVisualStyleBackColor = true;
            // 
            // ucSeats
            // 
            this.ucSeats.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucSeats.Location = new System.Drawing.Point(57, 3);
            this.ucSeats.Name = "ucSeats";
            this.ucSeats.Size = new System.Drawing.Size(295, 310);
            this.ucSeats.TabIndex = 0;
            // 
            // tpSpectrum
            // 
            this.tpSpectrum.Controls.Add(this.ucSpectrum);
            this.tpSpectrum.Location = new System.Drawing.Point(4, 40);
            this.tpSpectrum.Name = "tpSpectrum";
            this.tpSpectrum.Padding = new System.Windows.Forms.Padding(3);
            this.tpSpectrum.Size = new System.Drawing.Size(425, 351);
            this.tpSpectrum.TabIndex = 15;
            this.tpSpectrum.Text = "Spectrum";
            this.tpSpectrum.UseVisualStyleBackColor = true;
            // 
            // ucSpectrum
            // 
            this.ucSpectrum.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucSpectrum.Location = new System.Drawing.Point(57, 3);
            this.ucSpectrum.Name = "ucSpectrum";
            this.ucSpectrum.Size = new System.Drawing.Size(343, 327);
            this.ucSpectrum.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleName = "OK";
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(274, 413);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleName = "Cancel";
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(365, 413);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmSpecOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(452, 448);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSpecOptions";
            this.Text = "Spec Arguments";
            this.tabControl1.ResumeLayout(false);
            this.tpSeries.ResumeLayout(false);
            this.tpComposite.ResumeLayout(false);
            this.tpTransform.ResumeLayout(false);
            this.tpIdentify.ResumeLayout(false);
            this.tpRegression.ResumeLayout(false);
            this.tpOutlier.ResumeLayout(false);
            this.tpAutomdl.ResumeLayout(false);
            this.tpArima.ResumeLayout(false);
            this.tpEstimate.ResumeLayout(false);
            this.tpCheck.ResumeLayout(false);
            this.tpForecast.ResumeLayout(false);
            this.tpX11.ResumeLayout(false);
            this.tpSlidingspans.ResumeLayout(false);
            this.tpHistory.ResumeLayout(false);
            this.tpSeats.ResumeLayout(false);
            this.tpSpectrum.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
