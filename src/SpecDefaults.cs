/*
 * Holds default settings for building spec files: scalar options for the series, prior, transform,
 * regression, outlier, identify, model, forecast and adjustment parts, plus seventeen
 * string-to-string dictionaries of extra arguments, one per section. The constructor creates every
 * dictionary and seeds eleven of them, mostly with a "savelog" entry. Each property is a plain
 * read and write of one private field, with no validation or change notice. Callers therefore read
 * and change state directly, and a null that is set stays null. The dictionaries use SDictionary,
 * so they can be written as XML item, key and value elements.
 */
using System;
using Seldalia;
//-------------
using System.Web;
using System.Xml.Serialization;


namespace Seldalia.JALROLIO.WinX12.WinGUI
{
    public class SpecDefaults
    {
        /// <summary>
        /// All three file-handling flags start false. isDataMetafile is exposed through the
        /// IsDateMetafile property, so search for both names when tracing it.
        /// </summary>
        private bool isDataMetafile = false;
        private bool hasAltOutputName = false;
        private bool useFullDataPath = false;
        private string sTitle = "";
        /// <summary>
        /// Starts at 2; Period stores any int without a range check, including zero or negative
        /// values.
        /// </summary>
        private int iPeriod = 2;
        /// <summary>
        /// Starts as "Datevalue". Apart from sOutlierLSRun, every other string field starts as ""
        /// rather than null, so callers can compare with "" until a setter stores null.
        /// </summary>
        private string sFormat = "Datevalue";
        private string sName = "";
        private string sStart = "";
        private string sSpan = "";
        private string sModelSpan = "";
        /// <summary>
        /// Starts true, unlike the three flags above.
        /// </summary>
        private bool isIndividualSpec = true;
        /// <summary>
        /// The five Prior fields all start empty and are read and written only through their
        /// matching properties in this class.
        /// </summary>
        private string sPriorFile = "";
        private string sPriorFormat = "";
        private string sPriorName = "";
        private string sPriorStart = "";
        private string sPriorMode = "";

        /// <summary>
        /// Empty by default; nothing in this class limits which text may be stored.
        /// </summary>
        private string sTransformation = "";

        /// <summary>
        /// The two AIC test flags start true while the matching bTD and bEaster flags start false,
        /// so by default the tests are on and those regression variables are off.
        /// </summary>
        private bool bAicEaster = true;
        private bool bAicTD = true;
        private string sRegVariables = "";
        private bool bTD = false;
        /// <summary>
        /// Window sizes are plain ints with no range check: iStockWindow starts at 31 and
        /// iEasterWindow at 1.
        /// </summary>
        private int iStockWindow = 31;
        private bool bEaster = false;
        private int iEasterWindow = 1;
        private bool bConstant = false;

        /// <summary>
        /// The AO and LS outlier flags start on and TC starts off.
        /// </summary>
        private bool bOutlierAO = true;
        private bool bOutlierTC = false;
        private bool bOutlierLS = true;
        private string sOutlierSpan = "";
        /// <summary>
        /// Kept as the text "0", not a number; any conversion is left to the code that reads
        /// OutlierLSRun.
        /// </summary>
        private string sOutlierLSRun = "0";

        /// <summary>
        /// Each instance gets its own two-element arrays { 0, 1 } from these initializers. The
        /// properties hand out the same array references, though, so writing an element through
        /// IdentifyDiff or IdentifySDiff changes this object.
        /// </summary>
        private int[] iIdentifyDiff = new int[] { 0, 1 };
        private int[] iIdentifySDiff = new int[] { 0, 1 };

        /// <summary>
        /// Every flag in this group starts false, while bHardcodeAutomdl and bHardcodeX11GMSR below
        /// start true.
        /// </summary>
        private bool bStock = false;
        private bool bHardcodeAIC = false;
        private bool bHardcodeOutlier = false;
        private bool bHardcodeTransform = false;
        private bool bIdentifySeries = false;

        /// <summary>
        /// The user-defined regression text fields all start empty; RegUserDefType reads
        /// sRegUserType, whose name drops the Def part.
        /// </summary>
        private string sRegUserDefFile = "";
        private string sRegUserDefFormat = "";
        private string sRegUserDefStart = "";
        private string sRegUser = "";
        private string sRegUserType = "";
        /// <summary>
        /// bHardcodeUserAIC starts false and bAICTestUser starts true; they are exposed as
        /// RegUserDefHardcodeAIC and RegUserDefUserAICTest.
        /// </summary>
        private bool bHardcodeUserAIC = false;
        private bool bAICTestUser = true;
        /// <summary>
        /// Of the three adjustment flags only bX11 starts true. The setters do not keep them
        /// exclusive, so several can be on at once.
        /// </summary>
        private bool bSeats = false;
        private bool bTrend = false;

        /// <summary>
        /// bAutomdl starts true with sARIMA empty, so no explicit model text is stored by default.
        /// </summary>
        private bool bAutomdl = true;
        private string sARIMA = "";

        /// <summary>
        /// Despite its prefix this is an int, starting at 1 and exposed through the Forecast
        /// property.
        /// </summary>
        private int dFcast = 1;
        private string sFilter = "";
        private bool bX11 = true;
        private string sHistoryStart = "";
        /// <summary>
        /// bHistory and bSpans both start true; they are exposed as IncludeHistory and
        /// IncludeSlidingSpans.
        /// </summary>
        private bool bHistory = true;
        private bool bSpans = true;
        private bool bHardcodeAutomdl = true;

        private bool bHardcodeX11GMSR = true;
        private string sCompositeType = "";

        /// <summary>
        /// All seventeen dictionaries are null until the constructor gives each a fresh instance,
        /// so a new object never has a null dictionary. Their setters can later replace one, which
        /// drops its seeded entries.
        /// </summary>
        private SDictionary<string, string> dArima;
        private SDictionary<string, string> dAutomdl;
        private SDictionary<string, string> dCheck;
        private SDictionary<string, string> dComments;
        private SDictionary<string, string> dComposite;
        private SDictionary<string, string> dEstimate;
        private SDictionary<string, string> dForecast;
        private SDictionary<string, string> dHistory;
        private SDictionary<string, string> dIdentify;
        private SDictionary<string, string> dOutlier;
        private SDictionary<string, string> dRegression;
        private SDictionary<string, string> dSeries;
        private SDictionary<string, string> dSeats;
        private SDictionary<string, string> dSlidingspans;
        private SDictionary<string, string> dSpectrum;
        private SDictionary<string, string> dTransform;
        private SDictionary<string, string> dX11;

        /// <summary>
        /// Both print flags start false.
        /// </summary>
        private bool printComm = false;
        private bool printDir = false;

        #region public structs and enums
        /// <summary>
        /// Every property in this region is a plain get and set over one private field, with no
        /// validation, copying or change notice. Below, only properties whose field names differ,
        /// or that carry a rule, are noted.
        /// </summary>
        public string Title
        {
            get
            {
                return this.sTitle;
            }
            set
            {
                this.sTitle = value;
            }
        }
        /// <summary>
        /// Any int is accepted and read back unchanged, e.g. set 12 and get 12; nothing here ties
        /// it to Start or Span.
        /// </summary>
        public int Period
        {
            get
            {
                return this.iPeriod;
            }
            set
            {
                this.iPeriod = value;
            }
        }
        public string Format
        {
            get
            {
                return this.sFormat;
            }
            set
            {
                this.sFormat = value;
            }
        }
        public string Name
        {
            get
            {
                return this.sName;
            }
            set
            {
                this.sName = value;
            }
        }
        /// <summary>
        /// Stored as given; no parsing or format check happens here, so an empty string is a valid
        /// value.
        /// </summary>
        public string Start
        {
            get
            {
                return this.sStart;
            }
            set
            {
                this.sStart = value;
            }
        }
        public string Span
        {
            get
            {
                return this.sSpan;
            }
            set
            {
                this.sSpan = value;
            }
        }
        public string ModelSpan
        {
            get
            {
                return this.sModelSpan;
            }
            set
            {
                this.sModelSpan = value;
            }
        }
        public bool IsIndividualSpec
        {
            get
            {
                return this.isIndividualSpec;
            }
            set
            {
                this.isIndividualSpec = value;
            }
        }
        /// <summary>
        /// Reads and writes isDataMetafile.
        /// </summary>
        public bool IsDateMetafile
        {
            get
            {
                return this.isDataMetafile;
            }
            set
            {
                this.isDataMetafile = value;
            }
        }
        public bool HasAlternateOutputName
        {
            get
            {
                return this.hasAltOutputName;
            }
            set
            {
                this.hasAltOutputName = value;
            }
        }
        public bool UseFullDataPath
        {
            get
            {
                return this.useFullDataPath;
            }
            set
            {
                this.useFullDataPath = value;
            }
        }
        public string PriorFile
        {
            get
            {
                return this.sPriorFile;
            }
            set
            {
                this.sPriorFile = value;
            }
        }
        public string PriorFormat
        {
            get
            {
                return this.sPriorFormat;
            }
            set
            {
                this.sPriorFormat = value;
            }
        }
        public string PriorName
        {
            get
            {
                return this.sPriorName;
            }
            set
            {
                this.sPriorName = value;
            }
        }
        public string PriorStart
        {
            get
            {
                return this.sPriorStart;
            }
            set
            {
                this.sPriorStart = value;
            }
        }
        public string PriorMode
        {
            get
            {
                return this.sPriorMode;
            }
            set
            {
                this.sPriorMode = value;
            }
        }
        public string Transformation
        {
            get
            {
                return this.sTransformation;
            }
            set
            {
                this.sTransformation = value;
            }
        }
        public bool AicTestEaster
        {
            get
            {
                return this.bAicEaster;
            }
            set
            {
                this.bAicEaster = value;
            }
        }
        public bool AicTestTD
        {
            get
            {
                return this.bAicTD;
            }
            set
            {
                this.bAicTD = value;
            }
        }
        public string RegVariables
        {
            get
            {
                return this.sRegVariables;
            }
            set
            {
                this.sRegVariables = value;
            }
        }
        public bool RegTD
        {
            get
            {
                return this.bTD;
            }
            set
            {
                this.bTD = value;
            }
        }
        /// <summary>
        /// Any int is stored; the default of 31 comes from the field initializer.
        /// </summary>
        public int StockWindow
        {
            get
            {
                return this.iStockWindow;
            }
            set
            {
                this.iStockWindow = value;
            }
        }
        public bool RegEaster
        {
            get
            {
                return this.bEaster;
            }
            set
            {
                this.bEaster = value;
            }
        }
        public int EasterWindow
        {
            get
            {
                return this.iEasterWindow;
            }
            set
            {
                this.iEasterWindow = value;
            }
        }
        public bool RegConstant
        {
            get
            {
                return this.bConstant;
            }
            set
            {
                this.bConstant = value;
            }
        }
        public bool OutlierAO
        {
            get
            {
                return this.bOutlierAO;
            }
            set
            {
                this.bOutlierAO = value;
            }
        }
        public bool OutlierTC
        {
            get
            {
                return this.bOutlierTC;
            }
            set
            {
                this.bOutlierTC = value;
            }
        }
        public bool OutlierLS
        {
            get
            {
                return this.bOutlierLS;
            }
            set
            {
                this.bOutlierLS = value;
            }
        }
        public string OutlierSpan
        {
            get
            {
                return this.sOutlierSpan;
            }
            set
            {
                this.sOutlierSpan = value;
            }
        }
        public string OutlierLSRun
        {
            get
            {
                return this.sOutlierLSRun;
            }
            set
            {
                this.sOutlierLSRun = value;
            }
        }
        public bool IsStock
        {
            get
            {
                return this.bStock;
            }
            set
            {
                this.bStock = value;
            }
        }
        public bool HardcodeAIC
        {
            get
            {
                return this.bHardcodeAIC;
            }
            set
            {
                this.bHardcodeAIC = value;
            }
        }
        public bool HardcodeOutlier
        {
            get
            {
                return this.bHardcodeOutlier;
            }
            set
            {
                this.bHardcodeOutlier = value;
            }
        }
        public bool HardcodeTransform
        {
            get
            {
                return this.bHardcodeTransform;
            }
            set
            {
                this.bHardcodeTransform = value;
            }
        }
        /// <summary>
        /// Returns the stored array itself, not a copy. Assigning replaces it, and null is
        /// accepted.
        /// </summary>
        public int[] IdentifyDiff
        {
            get
            {
                return this.iIdentifyDiff;
            }
            set
            {
                this.iIdentifyDiff = value;
            }
        }
        public int[] IdentifySDiff
        {
            get
            {
                return this.iIdentifySDiff;
            }
            set
            {
                this.iIdentifySDiff = value;
            }
        }
        public bool IdentifySeries
        {
            get
            {
                return this.bIdentifySeries;
            }
            set
            {
                this.bIdentifySeries = value;
            }
        }
        public string RegUserDefFile
        {
            get
            {
                return this.sRegUserDefFile;
            }
            set
            {
                this.sRegUserDefFile = value;
            }
        }
        public string RegUserDefFormat
        {
            get
            {
                return this.sRegUserDefFormat;
            }
            set
            {
                this.sRegUserDefFormat = value;
            }
        }
        public string RegUserDefStart
        {
            get
            {
                return this.sRegUserDefStart;
            }
            set
            {
                this.sRegUserDefStart = value;
            }
        }
        public string RegUser
        {
            get
            {
                return this.sRegUser;
            }
            set
            {
                this.sRegUser = value;
            }
        }
        /// <summary>
        /// Backed by sRegUserType.
        /// </summary>
        public string RegUserDefType
        {
            get
            {
                return this.sRegUserType;
            }
            set
            {
                this.sRegUserType = value;
            }
        }
        /// <summary>
        /// Backed by bHardcodeUserAIC, default false.
        /// </summary>
        public bool RegUserDefHardcodeAIC
        {
            get
            {
                return this.bHardcodeUserAIC;
            }
            set
            {
                this.bHardcodeUserAIC = value;
            }
        }
        /// <summary>
        /// Backed by bAICTestUser, default true.
        /// </summary>
        public bool RegUserDefUserAICTest
        {
            get
            {
                return this.bAICTestUser;
            }
            set
            {
                this.bAICTestUser = value;
            }
        }
        public bool Automdl
        {
            get
            {
                return this.bAutomdl;
            }
            set
            {
                this.bAutomdl = value;
            }
        }
        public string ARIMAModel
        {
            get
            {
                return this.sARIMA;
            }
            set
            {
                this.sARIMA = value;
            }
        }
        /// <summary>
        /// Backed by the int field dFcast, default 1.
        /// </summary>
        public int Forecast
        {
            get
            {
                return this.dFcast;
            }
            set
            {
                this.dFcast = value;
            }
        }
        public string Filter
        {
            get
            {
                return this.sFilter;
            }
            set
            {
                this.sFilter = value;
            }
        }
        /// <summary>
        /// Backed by bX11; SadjSeats and SadjTrend use bSeats and bTrend.
        /// </summary>
        public bool SadjX11
        {
            get
            {
                return this.bX11;
            }
            set
            {
                this.bX11 = value;
            }
        }
        public bool SadjSeats
        {
            get
            {
                return this.bSeats;
            }
            set
            {
                this.bSeats = value;
            }
        }
        public bool SadjTrend
        {
            get
            {
                return this.bTrend;
            }
            set
            {
                this.bTrend = value;
            }
        }
        /// <summary>
        /// Empty by default, like the other start and span strings; no date format is checked.
        /// </summary>
        public string HistoryStart
        {
            get
            {
                return this.sHistoryStart;
            }
            set
            {
                this.sHistoryStart = value;
            }
        }
        public bool IncludeHistory
        {
            get
            {
                return this.bHistory;
            }
            set
            {
                this.bHistory = value;
            }
        }
        /// <summary>
        /// Backed by bSpans.
        /// </summary>
        public bool IncludeSlidingSpans
        {
            get
            {
                return this.bSpans;
            }
            set
            {
                this.bSpans = value;
            }
        }
        public bool HardcodeAutomdl
        {
            get
            {
                return this.bHardcodeAutomdl;
            }
            set
            {
                this.bHardcodeAutomdl = value;
            }
        }
        /// <summary>
        /// Backed by bHardcodeX11GMSR, which starts true.
        /// </summary>
        public bool HardcodeGMSR
        {
            get
            {
                return this.bHardcodeX11GMSR;
            }
            set
            {
                this.bHardcodeX11GMSR = value;
            }
        }
        public string CompositeType
        {
            get
            {
                return this.sCompositeType;
            }
            set
            {
                this.sCompositeType = value;
            }
        }

        /// <summary>
        /// Each dictionary property returns the live instance, so adding or removing entries
        /// through it changes this object. Setting a new dictionary replaces the old one along with
        /// its seeded defaults.
        /// </summary>
        public SDictionary<string, string> ArimaArgs
        {
            get
            {
                return this.dArima;
            }
            set
            {
                this.dArima = value;
            }
        }
        public SDictionary<string, string> AutomdlArgs
        {
            get
            {
                return this.dAutomdl;
            }
            set
            {
                this.dAutomdl = value;
            }
        }
        public SDictionary<string, string> CheckArgs
        {
            get
            {
                return this.dCheck;
            }
            set
            {
                this.dCheck = value;
            }
        }
        public SDictionary<string, string> CommentArgs
        {
            get
            {
                return this.dComments;
            }
            set
            {
                this.dComments = value;
            }
        }
        public SDictionary<string, string> CompositeArgs
        {
            get
            {
                return this.dComposite;
            }
            set
            {
                this.dComposite = value;
            }
        }
        public SDictionary<string, string> EstimateArgs
        {
            get
            {
                return this.dEstimate;
            }
            set
            {
                this.dEstimate = value;
            }
        }
        public SDictionary<string, string> ForecastArgs
        {
            get
            {
                return this.dForecast;
            }
            set
            {
                this.dForecast = value;
            }
        }
        public SDictionary<string, string> HistoryArgs
        {
            get
            {
                return this.dHistory;
            }
            set
            {
                this.dHistory = value;
            }
        }
        public SDictionary<string, string> IdentifyArgs
        {
            get
            {
                return this.dIdentify;
            }
            set
            {
                this.dIdentify = value;
            }
        }
        public SDictionary<string, string> OutlierArgs
        {
            get
            {
                return this.dOutlier;
            }
            set
            {
                this.dOutlier = value;
            }
        }
        public SDictionary<string, string> RegressionArgs
        {
            get
            {
                return this.dRegression;
            }
            set
            {
                this.dRegression = value;
            }
        }
        public SDictionary<string, string> SeriesArgs
        {
            get
            {
                return this.dSeries;
            }
            set
            {
                this.dSeries = value;
            }
        }
        public SDictionary<string, string> SeatsArgs
        {
            get
            {
                return this.dSeats;
            }
            set
            {
                this.dSeats = value;
            }
        }
        public SDictionary<string, string> SlidingspansArgs
        {
            get
            {
                return this.dSlidingspans;
            }
            set
            {
                this.dSlidingspans = value;
            }
        }
        public SDictionary<string, string> SpectrumArgs
        {
            get
            {
                return this.dSpectrum;
            }
            set
            {
                this.dSpectrum = value;
            }
        }
        public SDictionary<string, string> TransformArgs
        {
            get
            {
                return this.dTransform;
            }
            set
            {
                this.dTransform = value;
            }
        }
        public SDictionary<string, string> X11Args
        {
            get
            {
                return this.dX11;
            }
            set
            {
                this.dX11 = value;
            }
        }

        /// <summary>
        /// PrintComments and PrintDirectory are backed by printComm and printDir.
        /// </summary>
        public bool PrintComments
        {
            get
            {
                return this.printComm;
            }
            set
            {
                this.printComm = value;
            }
        }
        public bool PrintDirectory
        {
            get
            {
                return this.printDir;
            }
            set
            {
                this.printDir = value;
            }
        }
        #endregion

        /// <summary>
        /// Creates a separate dictionary per section for each instance, so two SpecDefaults objects
        /// never share entries. It then seeds eleven of them; arima, comments, identify, outlier,
        /// seats and transform start empty. Each Add runs on a fresh dictionary, so none can hit a
        /// duplicate key. Multi-item values are stored as one parenthesised string, such as "(lbq
        /// nrm)", not as separate entries.
        /// </summary>
        public SpecDefaults()
        {
            // Starts empty, while sARIMA holds its own text; the two are not linked in this class.
            this.dArima = new SDictionary<string, string>();

            this.dAutomdl = new SDictionary<string, string>();
            // Indexing a key that was not seeded, such as AutomdlArgs["print"], throws
            // KeyNotFoundException, so check with ContainsKey or TryGetValue first.
            this.dAutomdl.Add("savelog", "amd");

            this.dCheck = new SDictionary<string, string>();
            // Check and estimate are the two sections seeded with both a print and a savelog
            // entry.
            this.dCheck.Add("print", "all");
            this.dCheck.Add("savelog", "(lbq nrm)");

            // Starts empty and has no matching scalar field.
            this.dComments = new SDictionary<string, string>();

            this.dComposite = new SDictionary<string, string>();
            // Composite, series and spectrum share the savelog value "peaks".
            this.dComposite.Add("savelog", "peaks");

            this.dEstimate = new SDictionary<string, string>();
            // Values are stored exactly as written, parentheses included; the dictionary does not
            // split them into items.
            this.dEstimate.Add("print", "(roots regcmatrix acm)");
            this.dEstimate.Add("savelog", "(aicc aic bic hq afc)");

            this.dForecast = new SDictionary<string, string>();
            // The print value "none" is the only seeded forecast entry.
            this.dForecast.Add("print", "none");

            this.dHistory = new SDictionary<string, string>();
            // Among the seeded sections, history is the only one with an "estimates" key.
            this.dHistory.Add("estimates", "(fcst aic sadj sadjchng trend trendchng)");
            this.dHistory.Add("savelog", "(asa ach atr atc)");

            // Identify, outlier and transform start empty, even though the class has scalar fields
            // with those prefixes; the two kinds of storage are independent here.
            this.dIdentify = new SDictionary<string, string>();

            this.dOutlier = new SDictionary<string, string>();

            this.dRegression = new SDictionary<string, string>();
            // Regression's savelog value is a single word, so it has no parentheses.
            this.dRegression.Add("savelog", "aictest");

            this.dSeats = new SDictionary<string, string>();

            this.dSeries = new SDictionary<string, string>();
            this.dSeries.Add("savelog", "peaks");

            this.dSlidingspans = new SDictionary<string, string>();
            // Slidingspans holds two keys that both map to "percent"; the dictionary allows equal
            // values under different keys.
            this.dSlidingspans.Add("savelog", "percent");
            this.dSlidingspans.Add("additivesa", "percent");

            this.dSpectrum = new SDictionary<string, string>();
            this.dSpectrum.Add("savelog", "peaks");

            this.dTransform = new SDictionary<string, string>();

            this.dX11 = new SDictionary<string, string>();
            // X11 is seeded last with savelog "all"; the order of the Add calls has no effect on
            // lookups.
            this.dX11.Add("savelog", "all");
        }
    }
}
