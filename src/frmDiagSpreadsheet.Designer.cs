namespace Seldalia.JALROLIO.WinX12.WinGUI
{
    public partial class frmDiagSpreadsheet
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDiagSpreadsheet));
            this.dsDiag = new System.Data.DataSet();
            this.dtDiag = new System.Data.DataTable();
            this.colLink = new System.Data.DataColumn();
            this.colSeries = new System.Data.DataColumn();
            this.colPeriod = new System.Data.DataColumn();
            this.colMode = new System.Data.DataColumn();
            this.colSpan = new System.Data.DataColumn();
            this.colSPeaks = new System.Data.DataColumn();
            this.colTDPeaks = new System.Data.DataColumn();
            this.colSAPeaks = new System.Data.DataColumn();
            this.colIPeaks = new System.Data.DataColumn();
            this.colRPeaks = new System.Data.DataColumn();
            this.colOPeaks = new System.Data.DataColumn();
            this.colMSpan = new System.Data.DataColumn();
            this.colARIMA = new System.Data.DataColumn();
            this.colAICC = new System.Data.DataColumn();
            this.colVar = new System.Data.DataColumn();
            this.colLBG = new System.Data.DataColumn();
            this.colConv = new System.Data.DataColumn();
            this.colMaxiter = new System.Data.DataColumn();
            this.colNIter = new System.Data.DataColumn();
            this.colNForecasts = new System.Data.DataColumn();
            this.colFMode = new System.Data.DataColumn();
            this.colaaFcE = new System.Data.DataColumn();
            this.colOSpan = new System.Data.DataColumn();
            this.colAOCrit = new System.Data.DataColumn();
            this.colLSCrit = new System.Data.DataColumn();
            this.colTCCrit = new System.Data.DataColumn();
            this.colSOCrit = new System.Data.DataColumn();
            this.colNOutliers = new System.Data.DataColumn();
            this.colNAuto = new System.Data.DataColumn();
            this.colRSpan = new System.Data.DataColumn();
            this.colsaaar = new System.Data.DataColumn();
            this.colmmaar = new System.Data.DataColumn();
            this.colnSpans = new System.Data.DataColumn();
            this.colSfCut = new System.Data.DataColumn();
            this.colSFp = new System.Data.DataColumn();
            this.colSFper = new System.Data.DataColumn();
            this.colTDCut = new System.Data.DataColumn();
            this.colTDp = new System.Data.DataColumn();
            this.colTDper = new System.Data.DataColumn();
            this.colSACut = new System.Data.DataColumn();
            this.colSAp = new System.Data.DataColumn();
            this.colSAper = new System.Data.DataColumn();
            this.colMMCut = new System.Data.DataColumn();
            this.colMMp = new System.Data.DataColumn();
            this.colMMper = new System.Data.DataColumn();
            this.colM1 = new System.Data.DataColumn();
            this.colM2 = new System.Data.DataColumn();
            this.colM3 = new System.Data.DataColumn();
            this.colM4 = new System.Data.DataColumn();
            this.colM5 = new System.Data.DataColumn();
            this.colM6 = new System.Data.DataColumn();
            this.colM7 = new System.Data.DataColumn();
            this.colM8 = new System.Data.DataColumn();
            this.colM9 = new System.Data.DataColumn();
            this.colM10 = new System.Data.DataColumn();
            this.colM11 = new System.Data.DataColumn();
            this.colQ = new System.Data.DataColumn();
            this.colQ2 = new System.Data.DataColumn();
            this.colD8F = new System.Data.DataColumn();
            this.colD8Fp = new System.Data.DataColumn();
            this.colSigmaLim = new System.Data.DataColumn();
            this.colSeasMA = new System.Data.DataColumn();
            this.colRegressors = new System.Data.DataColumn();
            this.colTD = new System.Data.DataColumn();
            this.colHoliday = new System.Data.DataColumn();
            this.colSeasonal = new System.Data.DataColumn();
            this.colConst = new System.Data.DataColumn();
            this.colSigLBQ = new System.Data.DataColumn();
            this.colSigSeasLBQ = new System.Data.DataColumn();
            this.colSigACF = new System.Data.DataColumn();
            this.colSigSeasACF = new System.Data.DataColumn();
            this.colSigPACF = new System.Data.DataColumn();
            this.colSigSeasPACF = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.colTrendma = new System.Data.DataColumn();
            this.colISRatio = new System.Data.DataColumn();
            this.colICRatio = new System.Data.DataColumn();
            this.colMCD = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.colNumBPQFail = new System.Data.DataColumn();
            this.colSigBPQ = new System.Data.DataColumn();
            this.colSigSeasBPQ = new System.Data.DataColumn();
            this.colOutlierCritVal = new System.Data.DataColumn();
            this.colQSRsd = new System.Data.DataColumn();
            this.colQSSResid = new System.Data.DataColumn();
            this.colQSOri = new System.Data.DataColumn();
            this.colQSSOri = new System.Data.DataColumn();
            this.colQSOriAdjExt = new System.Data.DataColumn();
            this.colQSSOriAdjExt = new System.Data.DataColumn();
            this.colQSSadj = new System.Data.DataColumn();
            this.colQSSSadj = new System.Data.DataColumn();
            this.colQSSadjAdjExt = new System.Data.DataColumn();
            this.colQSSSadjAdjExt = new System.Data.DataColumn();
            this.colQSIrr = new System.Data.DataColumn();
            this.colQSSIrr = new System.Data.DataColumn();
            this.colQSIrrAdjExt = new System.Data.DataColumn();
            this.colQSSIrrAdjExt = new System.Data.DataColumn();
            this.colD11F = new System.Data.DataColumn();
            this.colD11F3yr = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.colTukeyOri = new System.Data.DataColumn();
            this.colTukeySadj = new System.Data.DataColumn();
            this.colTukeyIrr = new System.Data.DataColumn();
            this.colTukeyRsd = new System.Data.DataColumn();
            this.colDatetime = new System.Data.DataColumn();
            this.colSuccessfulSeatsAdj = new System.Data.DataColumn();
            this.colSeatsModel = new System.Data.DataColumn();
            this.colX13Version = new System.Data.DataColumn();
            this.colAdjustmentType = new System.Data.DataColumn();
            this.colBIC = new System.Data.DataColumn();
            this.tcDiag = new System.Windows.Forms.TabControl();
            this.tpDiagGeneral = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.seriesNameDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.viewSpecDataGridViewButtonColumn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.linkDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.periodDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AdjustmentTypeDataGridViewColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modeDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spanDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.outlierSpanDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aOLSTCCritValDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.outliersDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.autoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.forecastsDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.forecastModeDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.x13VersionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateTimeRunColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpDiagModel = new System.Windows.Forms.TabPage();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.tpDiagModelDiag = new System.Windows.Forms.TabPage();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.seriesNameDataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AICCDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BIC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aaFceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.normalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbqFailDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sigLBQDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sigSeasLbqDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numBpqDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sigBpqDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sigSeasBpqDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sigACFDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sigSeasAcfDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sigPacfDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sigSeasPacfDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.residPeaksDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QsResidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QssResidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAvgSqFcstErr1Per = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAvgSqFcstErr1Yr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpDiagx11 = new System.Windows.Forms.TabPage();
            this.dataGridView6 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn188 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn247 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn248 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn276 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn277 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn278 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn245 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn246 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d11fDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d11f3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn232 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn233 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn234 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn235 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn236 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn237 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn238 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn239 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn240 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn241 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn242 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn243 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn244 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn279 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpDiagSpectrum = new System.Windows.Forms.TabPage();
            this.dataGridView4 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oriPeaksDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qsOriDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qssOriDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qsOriExtDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qssOriExtDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sadjPeaksDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.irrPeaksDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nonsigSeasonalPeaksDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nonsigTDPeaksDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qsSadjDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qssSadjDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qsSadjExtDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qssSadjExtDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qsIrrDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qssIrrDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qsIrrExtDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qssIrrExtDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpDiagStability = new System.Windows.Forms.TabPage();
            this.dataGridView5 = new System.Windows.Forms.DataGridView();
            this.seriesNameDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.revSpanDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sAAARDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mMAARDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spansDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spanLengthDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sFCutDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sF75pDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sFDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sACutDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sA75pDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mMCutDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mM60pDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tDCutDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tD75pDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yYCutDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yY90pDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yYDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn95 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn123 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn124 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn125 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn126 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn176 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn127 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn128 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn129 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn133 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn134 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn135 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn136 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn137 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn138 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn130 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn131 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn132 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn179 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YY90p = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn39 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn41 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_WriteToXml = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_ReadInXml = new System.Windows.Forms.ToolStripMenuItem();
            this.saveTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteAllRowsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.showWarningsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.failureWarningThreshholdsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableStylesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.diagnosticListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linkDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Link = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.seriesNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.viewSpecDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Filename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.periodDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Transform = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spanDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.seriesNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modelSpanDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aRIMAModelDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.regressorsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tradingDayDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.holidayDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.seasonalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.constantDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codedOutliersDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.autoOutliersDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.varianceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phi1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumNSARDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.theta1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumNSMADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumSeasARDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumSeasMaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.successfulSeatsAdjDataGridviewTextboxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.seatsModelDataGridviewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dsDiag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDiag)).BeginInit();
            this.tcDiag.SuspendLayout();
            this.tpDiagGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tpDiagModel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.tpDiagModelDiag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            this.tpDiagx11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView6)).BeginInit();
            this.tpDiagSpectrum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).BeginInit();
            this.tpDiagStability.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dsDiag
            // 
            this.dsDiag.DataSetName = "dsDiag";
            this.dsDiag.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsDiag.Tables.AddRange(new System.Data.DataTable[] {
            this.dtDiag});
            // 
            // dtDiag
            // 
            this.dtDiag.Columns.AddRange(new System.Data.DataColumn[] {
            this.colLink,
            this.colSeries,
            this.colPeriod,
            this.colMode,
            this.colSpan,
            this.colSPeaks,
            this.colTDPeaks,
            this.colSAPeaks,
            this.colIPeaks,
            this.colRPeaks,
            this.colOPeaks,
            this.colMSpan,
            this.colARIMA,
            this.colAICC,
            this.colVar,
            this.colLBG,
            this.colConv,
            this.colMaxiter,
            this.colNIter,
            this.colNForecasts,
            this.colFMode,
            this.colaaFcE,
            this.colOSpan,
            this.colAOCrit,
            this.colLSCrit,
            this.colTCCrit,
            this.colSOCrit,
            this.colNOutliers,
            this.colNAuto,
            this.colRSpan,
            this.colsaaar,
            this.colmmaar,
            this.colnSpans,
            this.colSfCut,
            this.colSFp,
            this.colSFper,
            this.colTDCut,
            this.colTDp,
            this.colTDper,
            this.colSACut,
            this.colSAp,
            this.colSAper,
            this.colMMCut,
            this.colMMp,
            this.colMMper,
            this.colM1,
            this.colM2,
            this.colM3,
            this.colM4,
            this.colM5,
            this.colM6,
            this.colM7,
            this.colM8,
            this.colM9,
            this.colM10,
            this.colM11,
            this.colQ,
            this.colQ2,
            this.colD8F,
            this.colD8Fp,
            this.colSigmaLim,
            this.colSeasMA,
            this.colRegressors,
            this.colTD,
            this.colHoliday,
            this.colSeasonal,
            this.colConst,
            this.colSigLBQ,
            this.colSigSeasLBQ,
            this.colSigACF,
            this.colSigSeasACF,
            this.colSigPACF,
            this.colSigSeasPACF,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.colTrendma,
            this.colISRatio,
            this.colICRatio,
            this.colMCD,
            this.dataColumn17,
            this.colNumBPQFail,
            this.colSigBPQ,
            this.colSigSeasBPQ,
            this.colOutlierCritVal,
            this.colQSRsd,
            this.colQSSResid,
            this.colQSOri,
            this.colQSSOri,
            this.colQSOriAdjExt,
            this.colQSSOriAdjExt,
            this.colQSSadj,
            this.colQSSSadj,
            this.colQSSadjAdjExt,
            this.colQSSSadjAdjExt,
            this.colQSIrr,
            this.colQSSIrr,
            this.colQSIrrAdjExt,
            this.colQSSIrrAdjExt,
            this.colD11F,
            this.colD11F3yr,
            this.dataColumn18,
            this.dataColumn19,
            this.colTukeyOri,
            this.colTukeySadj,
            this.colTukeyIrr,
            this.colTukeyRsd,
            this.colDatetime,
            this.colSuccessfulSeatsAdj,
            this.colSeatsModel,
            this.colX13Version,
            this.colAdjustmentType,
            this.colBIC});
            this.dtDiag.TableName = "Diagnostics";
            // 
            // colLink
            // 
            this.colLink.ColumnName = "Link";
            this.colLink.ReadOnly = true;
            // 
            // colSeries
            // 
            this.colSeries.ColumnName = "Series Name";
            this.colSeries.ReadOnly = true;
            // 
            // colPeriod
            // 
            this.colPeriod.ColumnName = "Period";
            this.colPeriod.DataType = typeof(short);
            this.colPeriod.ReadOnly = true;
            // 
            // colMode
            // 
            this.colMode.ColumnName = "Mode";
            this.colMode.ReadOnly = true;
            // 
            // colSpan
            // 
            this.colSpan.ColumnName = "Span";
            this.colSpan.ReadOnly = true;
            // 
            // colSPeaks
            // 
            this.colSPeaks.ColumnName = "Seasonal Peaks";
            this.colSPeaks.ReadOnly = true;
            // 
            // colTDPeaks
            // 
            this.colTDPeaks.ColumnName = "TD Peaks";
            this.colTDPeaks.ReadOnly = true;
            // 
            // colSAPeaks
            // 
            this.colSAPeaks.ColumnName = "SAdj Peaks";
            this.colSAPeaks.ReadOnly = true;
            // 
            // colIPeaks
            // 
            this.colIPeaks.ColumnName = "Irr Peaks";
            this.colIPeaks.ReadOnly = true;
            // 
            // colRPeaks
            // 
            this.colRPeaks.ColumnName = "Resid Peaks";
            this.colRPeaks.ReadOnly = true;
            // 
            // colOPeaks
            // 
            this.colOPeaks.ColumnName = "Ori Peaks";
            this.colOPeaks.ReadOnly = true;
            // 
            // colMSpan
            // 
            this.colMSpan.ColumnName = "Model Span";
            this.colMSpan.ReadOnly = true;
            // 
            // colARIMA
            // 
            this.colARIMA.ColumnName = "ARIMA Model";
            this.colARIMA.ReadOnly = true;
            // 
            // colAICC
            // 
            this.colAICC.ColumnName = "AICC";
            this.colAICC.DataType = typeof(float);
            this.colAICC.ReadOnly = true;
            // 
            // colVar
            // 
            this.colVar.ColumnName = "Variance";
            this.colVar.ReadOnly = true;
            // 
            // colLBG
            // 
            this.colLBG.ColumnName = "# LBQ Fail";
            this.colLBG.DataType = typeof(short);
            this.colLBG.ReadOnly = true;
            // 
            // colConv
            // 
            this.colConv.ColumnName = "Conv Tol";
            this.colConv.DataType = typeof(double);
            this.colConv.ReadOnly = true;
            // 
            // colMaxiter
            // 
            this.colMaxiter.ColumnName = "Maxiter";
            this.colMaxiter.DataType = typeof(short);
            this.colMaxiter.ReadOnly = true;
            // 
            // colNIter
            // 
            this.colNIter.ColumnName = "# Iter";
            this.colNIter.ReadOnly = true;
            // 
            // colNForecasts
            // 
            this.colNForecasts.ColumnName = "# Forecasts";
            this.colNForecasts.DataType = typeof(short);
            this.colNForecasts.ReadOnly = true;
            // 
            // colFMode
            // 
            this.colFMode.ColumnName = "Forecast mode";
            this.colFMode.ReadOnly = true;
            // 
            // colaaFcE
            // 
            this.colaaFcE.ColumnName = "aa FcE (3-yr)";
            this.colaaFcE.DataType = typeof(double);
            this.colaaFcE.ReadOnly = true;
            // 
            // colOSpan
            // 
            this.colOSpan.ColumnName = "Outlier Span";
            this.colOSpan.ReadOnly = true;
            // 
            // colAOCrit
            // 
            this.colAOCrit.ColumnName = "AO Crit";
            this.colAOCrit.ReadOnly = true;
            // 
            // colLSCrit
            // 
            this.colLSCrit.ColumnName = "LS Crit";
            this.colLSCrit.ReadOnly = true;
            // 
            // colTCCrit
            // 
            this.colTCCrit.ColumnName = "TC Crit";
            this.colTCCrit.ReadOnly = true;
            // 
            // colSOCrit
            // 
            this.colSOCrit.ColumnName = "SO Crit";
            this.colSOCrit.ReadOnly = true;
            // 
            // colNOutliers
            // 
            this.colNOutliers.ColumnName = "# Outliers";
            this.colNOutliers.DataType = typeof(short);
            this.colNOutliers.ReadOnly = true;
            // 
            // colNAuto
            // 
            this.colNAuto.ColumnName = "# Auto";
            this.colNAuto.DataType = typeof(short);
            this.colNAuto.ReadOnly = true;
            // 
            // colRSpan
            // 
            this.colRSpan.ColumnName = "Rev Span";
            this.colRSpan.ReadOnly = true;
            // 
            // colsaaar
            // 
            this.colsaaar.ColumnName = "SA.AAR";
            this.colsaaar.DataType = typeof(float);
            this.colsaaar.ReadOnly = true;
            // 
            // colmmaar
            // 
            this.colmmaar.ColumnName = "MM.AAR";
            this.colmmaar.DataType = typeof(float);
            this.colmmaar.ReadOnly = true;
            // 
            // colnSpans
            // 
            this.colnSpans.ColumnName = "# Spans";
            this.colnSpans.DataType = typeof(short);
            this.colnSpans.ReadOnly = true;
            // 
            // colSfCut
            // 
            this.colSfCut.ColumnName = "SF Cut";
            this.colSfCut.ReadOnly = true;
            // 
            // colSFp
            // 
            this.colSFp.ColumnName = "SF75p";
            this.colSFp.DataType = typeof(float);
            this.colSFp.ReadOnly = true;
            // 
            // colSFper
            // 
            this.colSFper.ColumnName = "SF%";
            this.colSFper.DataType = typeof(float);
            this.colSFper.ReadOnly = true;
            // 
            // colTDCut
            // 
            this.colTDCut.ColumnName = "TD Cut";
            this.colTDCut.ReadOnly = true;
            // 
            // colTDp
            // 
            this.colTDp.ColumnName = "TD75p";
            this.colTDp.DataType = typeof(float);
            this.colTDp.ReadOnly = true;
            // 
            // colTDper
            // 
            this.colTDper.ColumnName = "TD%";
            this.colTDper.DataType = typeof(float);
            this.colTDper.ReadOnly = true;
            // 
            // colSACut
            // 
            this.colSACut.ColumnName = "SA Cut";
            this.colSACut.ReadOnly = true;
            // 
            // colSAp
            // 
            this.colSAp.ColumnName = "SA75p";
            this.colSAp.DataType = typeof(float);
            this.colSAp.ReadOnly = true;
            // 
            // colSAper
            // 
            this.colSAper.ColumnName = "SA%";
            this.colSAper.DataType = typeof(float);
            this.colSAper.ReadOnly = true;
            // 
            // colMMCut
            // 
            this.colMMCut.ColumnName = "MM Cut";
            this.colMMCut.ReadOnly = true;
            // 
            // colMMp
            // 
            this.colMMp.ColumnName = "MM60p";
            this.colMMp.DataType = typeof(float);
            this.colMMp.ReadOnly = true;
            // 
            // colMMper
            // 
            this.colMMper.ColumnName = "MM%";
            this.colMMper.DataType = typeof(float);
            this.colMMper.ReadOnly = true;
            // 
            // colM1
            // 
            this.colM1.ColumnName = "M1";
            this.colM1.ReadOnly = true;
            // 
            // colM2
            // 
            this.colM2.ColumnName = "M2";
            this.colM2.ReadOnly = true;
            // 
            // colM3
            // 
            this.colM3.ColumnName = "M3";
            this.colM3.ReadOnly = true;
            // 
            // colM4
            // 
            this.colM4.ColumnName = "M4";
            this.colM4.ReadOnly = true;
            // 
            // colM5
            // 
            this.colM5.ColumnName = "M5";
            this.colM5.ReadOnly = true;
            // 
            // colM6
            // 
            this.colM6.ColumnName = "M6";
            this.colM6.ReadOnly = true;
            // 
            // colM7
            // 
            this.colM7.ColumnName = "M7";
            this.colM7.ReadOnly = true;
            // 
            // colM8
            // 
            this.colM8.ColumnName = "M8";
            this.colM8.ReadOnly = true;
            // 
            // colM9
            // 
            this.colM9.ColumnName = "M9";
            this.colM9.ReadOnly = true;
            // 
            // colM10
            // 
            this.colM10.ColumnName = "M10";
            this.colM10.ReadOnly = true;
            // 
            // colM11
            // 
            this.colM11.ColumnName = "M11";
            this.colM11.ReadOnly = true;
            // 
            // colQ
            // 
            this.colQ.ColumnName = "Q";
            this.colQ.ReadOnly = true;
            // 
            // colQ2
            // 
            this.colQ2.ColumnName = "Q2";
            this.colQ2.ReadOnly = true;
            // 
            // colD8F
            // 
            this.colD8F.ColumnName = "D8F";
            this.colD8F.DataType = typeof(double);
            this.colD8F.ReadOnly = true;
            // 
            // colD8Fp
            // 
            this.colD8Fp.ColumnName = "D8F p-val";
            this.colD8Fp.ReadOnly = true;
            // 
            // colSigmaLim
            // 
            this.colSigmaLim.ColumnName = "Sigma Lim";
            this.colSigmaLim.ReadOnly = true;
            // 
            // colSeasMA
            // 
            this.colSeasMA.ColumnName = "Seasonal MA";
            this.colSeasMA.ReadOnly = true;
            // 
            // colRegressors
            // 
            this.colRegressors.ColumnName = "Regressors";
            this.colRegressors.ReadOnly = true;
            // 
            // colTD
            // 
            this.colTD.ColumnName = "Trading Day";
            this.colTD.ReadOnly = true;
            // 
            // colHoliday
            // 
            this.colHoliday.ColumnName = "Holiday";
            this.colHoliday.ReadOnly = true;
            // 
            // colSeasonal
            // 
            this.colSeasonal.ColumnName = "Seasonal";
            this.colSeasonal.ReadOnly = true;
            // 
            // colConst
            // 
            this.colConst.ColumnName = "Constant";
            this.colConst.ReadOnly = true;
            // 
            // colSigLBQ
            // 
            this.colSigLBQ.ColumnName = "Sig LBQ";
            this.colSigLBQ.ReadOnly = true;
            // 
            // colSigSeasLBQ
            // 
            this.colSigSeasLBQ.ColumnName = "Sig Seas LBQ";
            this.colSigSeasLBQ.ReadOnly = true;
            // 
            // colSigACF
            // 
            this.colSigACF.ColumnName = "Sig ACF";
            this.colSigACF.ReadOnly = true;
            // 
            // colSigSeasACF
            // 
            this.colSigSeasACF.ColumnName = "Sig Seas ACF";
            this.colSigSeasACF.ReadOnly = true;
            // 
            // colSigPACF
            // 
            this.colSigPACF.ColumnName = "Sig PACF";
            this.colSigPACF.ReadOnly = true;
            // 
            // colSigSeasPACF
            // 
            this.colSigSeasPACF.ColumnName = "Sig Seas PACF";
            this.colSigSeasPACF.ReadOnly = true;
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Phi1";
            this.dataColumn1.DataType = typeof(float);
            this.dataColumn1.ReadOnly = true;
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "Sum NS AR";
            this.dataColumn2.DataType = typeof(float);
            this.dataColumn2.ReadOnly = true;
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "Theta1";
            this.dataColumn3.DataType = typeof(float);
            this.dataColumn3.ReadOnly = true;
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "Sum NS MA";
            this.dataColumn4.DataType = typeof(float);
            this.dataColumn4.ReadOnly = true;
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "Sum Seas AR";
            this.dataColumn5.DataType = typeof(float);
            this.dataColumn5.ReadOnly = true;
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "Sum Seas Ma";
            this.dataColumn6.DataType = typeof(float);
            this.dataColumn6.ReadOnly = true;
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "Transform";
            this.dataColumn7.ReadOnly = true;
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "Coded Outliers";
            this.dataColumn8.ReadOnly = true;
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "Auto Outliers";
            this.dataColumn9.ReadOnly = true;
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "Span Length";
            this.dataColumn10.DataType = typeof(short);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "Normal?";
            this.dataColumn11.ReadOnly = true;
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "User";
            this.dataColumn12.ReadOnly = true;
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "YY Cut";
            this.dataColumn13.ReadOnly = true;
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "YY90p";
            this.dataColumn14.DataType = typeof(float);
            this.dataColumn14.ReadOnly = true;
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "YY%";
            this.dataColumn15.DataType = typeof(float);
            this.dataColumn15.ReadOnly = true;
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "Filename";
            this.dataColumn16.ReadOnly = true;
            // 
            // colTrendma
            // 
            this.colTrendma.Caption = "Trend MA";
            this.colTrendma.ColumnName = "Trend MA";
            // 
            // colISRatio
            // 
            this.colISRatio.ColumnName = "I/S Ratio";
            this.colISRatio.DataType = typeof(float);
            // 
            // colICRatio
            // 
            this.colICRatio.ColumnName = "I/C Ratio";
            this.colICRatio.DataType = typeof(float);
            // 
            // colMCD
            // 
            this.colMCD.ColumnName = "MCD";
            this.colMCD.DataType = typeof(short);
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "View Spec";
            // 
            // colNumBPQFail
            // 
            this.colNumBPQFail.ColumnName = "# BPQ Fail";
            this.colNumBPQFail.DataType = typeof(short);
            // 
            // colSigBPQ
            // 
            this.colSigBPQ.ColumnName = "Sig BPQ";
            // 
            // colSigSeasBPQ
            // 
            this.colSigSeasBPQ.ColumnName = "Sig Seas BPQ";
            // 
            // colOutlierCritVal
            // 
            this.colOutlierCritVal.ColumnName = "AO/LS/TC Crit Val";
            // 
            // colQSRsd
            // 
            this.colQSRsd.ColumnName = "QS Resid";
            // 
            // colQSSResid
            // 
            this.colQSSResid.ColumnName = "QSS Resid";
            // 
            // colQSOri
            // 
            this.colQSOri.ColumnName = "QS Ori";
            // 
            // colQSSOri
            // 
            this.colQSSOri.ColumnName = "QSS Ori";
            // 
            // colQSOriAdjExt
            // 
            this.colQSOriAdjExt.ColumnName = "QS Ori Adj Ext";
            // 
            // colQSSOriAdjExt
            // 
            this.colQSSOriAdjExt.ColumnName = "QSS Ori Adj Ext";
            // 
            // colQSSadj
            // 
            this.colQSSadj.ColumnName = "QS Sadj";
            // 
            // colQSSSadj
            // 
            this.colQSSSadj.ColumnName = "QSS Sadj";
            // 
            // colQSSadjAdjExt
            // 
            this.colQSSadjAdjExt.ColumnName = "QS Sadj Adj Ext";
            // 
            // colQSSSadjAdjExt
            // 
            this.colQSSSadjAdjExt.ColumnName = "QSS Sadj Adj Ext";
            // 
            // colQSIrr
            // 
            this.colQSIrr.ColumnName = "QS Irr";
            // 
            // colQSSIrr
            // 
            this.colQSSIrr.ColumnName = "QSS Irr";
            // 
            // colQSIrrAdjExt
            // 
            this.colQSIrrAdjExt.ColumnName = "QS Irr Adj Ext";
            // 
            // colQSSIrrAdjExt
            // 
            this.colQSSIrrAdjExt.ColumnName = "QSS Irr Adj Ext";
            // 
            // colD11F
            // 
            this.colD11F.ColumnName = "D11F";
            // 
            // colD11F3yr
            // 
            this.colD11F3yr.ColumnName = "D11F 3 yr";
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "Avg Sq Fcst Err 1";
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "Avg Sq Fcst Err 1Yr";
            // 
            // colTukeyOri
            // 
            this.colTukeyOri.ColumnName = "Tukey Ori Peaks";
            // 
            // colTukeySadj
            // 
            this.colTukeySadj.ColumnName = "Tukey Sadj Peaks";
            // 
            // colTukeyIrr
            // 
            this.colTukeyIrr.ColumnName = "Tukey Irr Peaks";
            // 
            // colTukeyRsd
            // 
            this.colTukeyRsd.ColumnName = "Tukey Rsd Peaks";
            // 
            // colDatetime
            // 
            this.colDatetime.ColumnName = "Date/Time Run";
            // 
            // colSuccessfulSeatsAdj
            // 
            this.colSuccessfulSeatsAdj.ColumnName = "Successful SEATS Adj?";
            // 
            // colSeatsModel
            // 
            this.colSeatsModel.ColumnName = "SEATS Model";
            // 
            // colX13Version
            // 
            this.colX13Version.ColumnName = "X13 Version";
            // 
            // colAdjustmentType
            // 
            this.colAdjustmentType.Caption = "Adjustment Type";
            this.colAdjustmentType.ColumnName = "Adjustment Type";
            // 
            // colBIC
            // 
            this.colBIC.ColumnName = "BIC";
            // 
            // tcDiag
            // 
            this.tcDiag.AccessibleName = "diagnostics data table";
            this.tcDiag.AccessibleRole = System.Windows.Forms.AccessibleRole.Table;
            this.tcDiag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcDiag.Controls.Add(this.tpDiagGeneral);
            this.tcDiag.Controls.Add(this.tpDiagModel);
            this.tcDiag.Controls.Add(this.tpDiagModelDiag);
            this.tcDiag.Controls.Add(this.tpDiagx11);
            this.tcDiag.Controls.Add(this.tpDiagSpectrum);
            this.tcDiag.Controls.Add(this.tpDiagStability);
            this.tcDiag.Location = new System.Drawing.Point(-4, 27);
            this.tcDiag.Name = "tcDiag";
            this.tcDiag.SelectedIndex = 0;
            this.tcDiag.Size = new System.Drawing.Size(782, 377);
            this.tcDiag.TabIndex = 2;
            // 
            // tpDiagGeneral
            // 
            this.tpDiagGeneral.Controls.Add(this.dataGridView1);
            this.tpDiagGeneral.Location = new System.Drawing.Point(4, 22);
            this.tpDiagGeneral.Name = "tpDiagGeneral";
            this.tpDiagGeneral.Size = new System.Drawing.Size(774, 351);
            this.tpDiagGeneral.TabIndex = 2;
            this.tpDiagGeneral.Text = "General";
            this.tpDiagGeneral.UseVisualStyleBackColor = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.seriesNameDataGridViewTextBoxColumn4,
            this.viewSpecDataGridViewButtonColumn,
            this.linkDataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn14,
            this.periodDataGridViewTextBoxColumn1,
            this.AdjustmentTypeDataGridViewColumn,
            this.dataGridViewTextBoxColumn11,
            this.modeDataGridViewTextBoxColumn1,
            this.spanDataGridViewTextBoxColumn1,
            this.outlierSpanDataGridViewTextBoxColumn,
            this.aOLSTCCritValDataGridViewTextBoxColumn,
            this.outliersDataGridViewTextBoxColumn,
            this.autoDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn12,
            this.forecastsDataGridViewTextBoxColumn1,
            this.forecastModeDataGridViewTextBoxColumn1,
            this.x13VersionColumn,
            this.dateTimeRunColumn});
            this.dataGridView1.DataMember = "Diagnostics";
            this.dataGridView1.DataSource = this.dsDiag;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(774, 351);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // seriesNameDataGridViewTextBoxColumn4
            // 
            this.seriesNameDataGridViewTextBoxColumn4.DataPropertyName = "Series Name";
            this.seriesNameDataGridViewTextBoxColumn4.Frozen = true;
            this.seriesNameDataGridViewTextBoxColumn4.HeaderText = "Series Name";
            this.seriesNameDataGridViewTextBoxColumn4.Name = "seriesNameDataGridViewTextBoxColumn4";
            this.seriesNameDataGridViewTextBoxColumn4.ReadOnly = true;
            this.seriesNameDataGridViewTextBoxColumn4.Width = 85;
            // 
            // viewSpecDataGridViewButtonColumn
            // 
            this.viewSpecDataGridViewButtonColumn.HeaderText = "View Spec";
            this.viewSpecDataGridViewButtonColumn.Name = "viewSpecDataGridViewButtonColumn";
            this.viewSpecDataGridViewButtonColumn.ReadOnly = true;
            this.viewSpecDataGridViewButtonColumn.Text = "View";
            this.viewSpecDataGridViewButtonColumn.UseColumnTextForButtonValue = true;
            this.viewSpecDataGridViewButtonColumn.Width = 58;
            // 
            // linkDataGridViewTextBoxColumn2
            // 
            this.linkDataGridViewTextBoxColumn2.DataPropertyName = "Link";
            this.linkDataGridViewTextBoxColumn2.HeaderText = "Link";
            this.linkDataGridViewTextBoxColumn2.Name = "linkDataGridViewTextBoxColumn2";
            this.linkDataGridViewTextBoxColumn2.ReadOnly = true;
            this.linkDataGridViewTextBoxColumn2.Visible = false;
            this.linkDataGridViewTextBoxColumn2.Width = 52;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.DataPropertyName = "Filename";
            this.dataGridViewTextBoxColumn14.HeaderText = "Filename";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Width = 74;
            // 
            // periodDataGridViewTextBoxColumn1
            // 
            this.periodDataGridViewTextBoxColumn1.DataPropertyName = "Period";
            this.periodDataGridViewTextBoxColumn1.HeaderText = "Period";
            this.periodDataGridViewTextBoxColumn1.Name = "periodDataGridViewTextBoxColumn1";
            this.periodDataGridViewTextBoxColumn1.ReadOnly = true;
            this.periodDataGridViewTextBoxColumn1.Width = 62;
            // 
            // AdjustmentTypeDataGridViewColumn
            // 
            this.AdjustmentTypeDataGridViewColumn.DataPropertyName = "Adjustment Type";
            this.AdjustmentTypeDataGridViewColumn.HeaderText = "Adjustment Type";
            this.AdjustmentTypeDataGridViewColumn.Name = "AdjustmentTypeDataGridViewColumn";
            this.AdjustmentTypeDataGridViewColumn.Width = 102;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "Transform";
            this.dataGridViewTextBoxColumn11.HeaderText = "Transform";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Width = 79;
            // 
            // modeDataGridViewTextBoxColumn1
            // 
            this.modeDataGridViewTextBoxColumn1.DataPropertyName = "Mode";
            this.modeDataGridViewTextBoxColumn1.HeaderText = "Mode";
            this.modeDataGridViewTextBoxColumn1.Name = "modeDataGridViewTextBoxColumn1";
            this.modeDataGridViewTextBoxColumn1.ReadOnly = true;
            this.modeDataGridViewTextBoxColumn1.Width = 59;
            // 
            // spanDataGridViewTextBoxColumn1
            // 
            this.spanDataGridViewTextBoxColumn1.DataPropertyName = "Span";
            this.spanDataGridViewTextBoxColumn1.HeaderText = "Span";
            this.spanDataGridViewTextBoxColumn1.Name = "spanDataGridViewTextBoxColumn1";
            this.spanDataGridViewTextBoxColumn1.ReadOnly = true;
            this.spanDataGridViewTextBoxColumn1.Width = 57;
            // 
            // outlierSpanDataGridViewTextBoxColumn
            // 
            this.outlierSpanDataGridViewTextBoxColumn.DataPropertyName = "Outlier Span";
            this.outlierSpanDataGridViewTextBoxColumn.HeaderText = "Outlier Span";
            this.outlierSpanDataGridViewTextBoxColumn.Name = "outlierSpanDataGridViewTextBoxColumn";
            this.outlierSpanDataGridViewTextBoxColumn.ReadOnly = true;
            this.outlierSpanDataGridViewTextBoxColumn.Width = 83;
            // 
            // aOLSTCCritValDataGridViewTextBoxColumn
            // 
            this.aOLSTCCritValDataGridViewTextBoxColumn.DataPropertyName = "AO/LS/TC Crit Val";
            this.aOLSTCCritValDataGridViewTextBoxColumn.HeaderText = "AO/LS/TC Crit Val";
            this.aOLSTCCritValDataGridViewTextBoxColumn.Name = "aOLSTCCritValDataGridViewTextBoxColumn";
            this.aOLSTCCritValDataGridViewTextBoxColumn.Width = 96;
            // 
            // outliersDataGridViewTextBoxColumn
            // 
            this.outliersDataGridViewTextBoxColumn.DataPropertyName = "# Outliers";
            this.outliersDataGridViewTextBoxColumn.HeaderText = "# Outliers";
            this.outliersDataGridViewTextBoxColumn.Name = "outliersDataGridViewTextBoxColumn";
            this.outliersDataGridViewTextBoxColumn.ReadOnly = true;
            this.outliersDataGridViewTextBoxColumn.Width = 71;
            // 
            // autoDataGridViewTextBoxColumn
            // 
            this.autoDataGridViewTextBoxColumn.DataPropertyName = "# Auto";
            this.autoDataGridViewTextBoxColumn.HeaderText = "# Auto";
            this.autoDataGridViewTextBoxColumn.Name = "autoDataGridViewTextBoxColumn";
            this.autoDataGridViewTextBoxColumn.ReadOnly = true;
            this.autoDataGridViewTextBoxColumn.Width = 60;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "# Iter";
            this.dataGridViewTextBoxColumn12.HeaderText = "# Iter";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Width = 53;
            // 
            // forecastsDataGridViewTextBoxColumn1
            // 
            this.forecastsDataGridViewTextBoxColumn1.DataPropertyName = "# Forecasts";
            this.forecastsDataGridViewTextBoxColumn1.HeaderText = "# Forecasts";
            this.forecastsDataGridViewTextBoxColumn1.Name = "forecastsDataGridViewTextBoxColumn1";
            this.forecastsDataGridViewTextBoxColumn1.ReadOnly = true;
            this.forecastsDataGridViewTextBoxColumn1.Width = 81;
            // 
            // forecastModeDataGridViewTextBoxColumn1
            // 
            this.forecastModeDataGridViewTextBoxColumn1.DataPropertyName = "Forecast mode";
            this.forecastModeDataGridViewTextBoxColumn1.HeaderText = "Forecast mode";
            this.forecastModeDataGridViewTextBoxColumn1.Name = "forecastModeDataGridViewTextBoxColumn1";
            this.forecastModeDataGridViewTextBoxColumn1.ReadOnly = true;
            this.forecastModeDataGridViewTextBoxColumn1.Width = 94;
            // 
            // x13VersionColumn
            // 
            this.x13VersionColumn.DataPropertyName = "X13 Version";
            this.x13VersionColumn.HeaderText = "X-13 Version";
            this.x13VersionColumn.Name = "x13VersionColumn";
            this.x13VersionColumn.Width = 85;
            // 
            // dateTimeRunColumn
            // 
            this.dateTimeRunColumn.DataPropertyName = "Date/Time Run";
            this.dateTimeRunColumn.HeaderText = "Date/Time";
            this.dateTimeRunColumn.Name = "dateTimeRunColumn";
            this.dateTimeRunColumn.Width = 83;
            // 
            // tpDiagModel
            // 
            this.tpDiagModel.Controls.Add(this.dataGridView2);
            this.tpDiagModel.Location = new System.Drawing.Point(4, 22);
            this.tpDiagModel.Name = "tpDiagModel";
            this.tpDiagModel.Size = new System.Drawing.Size(774, 351);
            this.tpDiagModel.TabIndex = 1;
            this.tpDiagModel.Text = "Model Info";
            this.tpDiagModel.UseVisualStyleBackColor = true;
            this.tpDiagModel.Visible = false;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AutoGenerateColumns = false;
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.seriesNameDataGridViewTextBoxColumn1,
            this.modelSpanDataGridViewTextBoxColumn,
            this.aRIMAModelDataGridViewTextBoxColumn,
            this.regressorsDataGridViewTextBoxColumn,
            this.tradingDayDataGridViewTextBoxColumn,
            this.holidayDataGridViewTextBoxColumn,
            this.seasonalDataGridViewTextBoxColumn,
            this.constantDataGridViewTextBoxColumn,
            this.userDataGridViewTextBoxColumn,
            this.codedOutliersDataGridViewTextBoxColumn,
            this.autoOutliersDataGridViewTextBoxColumn,
            this.varianceDataGridViewTextBoxColumn,
            this.phi1DataGridViewTextBoxColumn,
            this.sumNSARDataGridViewTextBoxColumn,
            this.theta1DataGridViewTextBoxColumn,
            this.sumNSMADataGridViewTextBoxColumn,
            this.sumSeasARDataGridViewTextBoxColumn,
            this.sumSeasMaDataGridViewTextBoxColumn,
            this.successfulSeatsAdjDataGridviewTextboxColumn,
            this.seatsModelDataGridviewTextBoxColumn});
            this.dataGridView2.DataMember = "Diagnostics";
            this.dataGridView2.DataSource = this.dsDiag;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Location = new System.Drawing.Point(0, 0);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.Size = new System.Drawing.Size(774, 351);
            this.dataGridView2.TabIndex = 0;
            this.dataGridView2.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellContentClick);
            // 
            // tpDiagModelDiag
            // 
            this.tpDiagModelDiag.Controls.Add(this.dataGridView3);
            this.tpDiagModelDiag.Location = new System.Drawing.Point(4, 22);
            this.tpDiagModelDiag.Name = "tpDiagModelDiag";
            this.tpDiagModelDiag.Size = new System.Drawing.Size(774, 351);
            this.tpDiagModelDiag.TabIndex = 3;
            this.tpDiagModelDiag.Text = "Model Diagnostics";
            this.tpDiagModelDiag.UseVisualStyleBackColor = true;
            this.tpDiagModelDiag.Visible = false;
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.AutoGenerateColumns = false;
            this.dataGridView3.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.seriesNameDataGridViewTextBoxColumn8,
            this.AICCDataGridViewTextBoxColumn,
            this.BIC,
            this.aaFceDataGridViewTextBoxColumn,
            this.normalDataGridViewTextBoxColumn,
            this.lbqFailDataGridViewTextBoxColumn,
            this.sigLBQDataGridViewTextBoxColumn,
            this.sigSeasLbqDataGridViewTextBoxColumn,
            this.numBpqDataGridViewTextBoxColumn,
            this.sigBpqDataGridViewTextBoxColumn,
            this.sigSeasBpqDataGridViewTextBoxColumn,
            this.sigACFDataGridViewTextBoxColumn,
            this.sigSeasAcfDataGridViewTextBoxColumn,
            this.sigPacfDataGridViewTextBoxColumn,
            this.sigSeasPacfDataGridViewTextBoxColumn,
            this.residPeaksDataGridViewTextBoxColumn,
            this.QsResidDataGridViewTextBoxColumn,
            this.QssResidDataGridViewTextBoxColumn,
            this.colAvgSqFcstErr1Per,
            this.colAvgSqFcstErr1Yr});
            this.dataGridView3.DataMember = "Diagnostics";
            this.dataGridView3.DataSource = this.dsDiag;
            this.dataGridView3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView3.Location = new System.Drawing.Point(0, 0);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.ReadOnly = true;
            this.dataGridView3.Size = new System.Drawing.Size(774, 351);
            this.dataGridView3.TabIndex = 0;
            // 
            // seriesNameDataGridViewTextBoxColumn8
            // 
            this.seriesNameDataGridViewTextBoxColumn8.DataPropertyName = "Series Name";
            this.seriesNameDataGridViewTextBoxColumn8.Frozen = true;
            this.seriesNameDataGridViewTextBoxColumn8.HeaderText = "Series Name";
            this.seriesNameDataGridViewTextBoxColumn8.Name = "seriesNameDataGridViewTextBoxColumn8";
            this.seriesNameDataGridViewTextBoxColumn8.ReadOnly = true;
            this.seriesNameDataGridViewTextBoxColumn8.Width = 85;
            // 
            // AICCDataGridViewTextBoxColumn
            // 
            this.AICCDataGridViewTextBoxColumn.DataPropertyName = "AICC";
            this.AICCDataGridViewTextBoxColumn.HeaderText = "AICC";
            this.AICCDataGridViewTextBoxColumn.Name = "AICCDataGridViewTextBoxColumn";
            this.AICCDataGridViewTextBoxColumn.ReadOnly = true;
            this.AICCDataGridViewTextBoxColumn.Width = 56;
            // 
            // BIC
            // 
            this.BIC.DataPropertyName = "BIC";
            this.BIC.HeaderText = "BIC";
            this.BIC.Name = "BIC";
            this.BIC.ReadOnly = true;
            this.BIC.Width = 49;
            // 
            // aaFceDataGridViewTextBoxColumn
            // 
            this.aaFceDataGridViewTextBoxColumn.DataPropertyName = "aa FcE (3-yr)";
            this.aaFceDataGridViewTextBoxColumn.HeaderText = "aa FcE (3-yr)";
            this.aaFceDataGridViewTextBoxColumn.Name = "aaFceDataGridViewTextBoxColumn";
            this.aaFceDataGridViewTextBoxColumn.ReadOnly = true;
            this.aaFceDataGridViewTextBoxColumn.Width = 85;
            // 
            // normalDataGridViewTextBoxColumn
            // 
            this.normalDataGridViewTextBoxColumn.DataPropertyName = "Normal?";
            this.normalDataGridViewTextBoxColumn.HeaderText = "Normal?";
            this.normalDataGridViewTextBoxColumn.Name = "normalDataGridViewTextBoxColumn";
            this.normalDataGridViewTextBoxColumn.ReadOnly = true;
            this.normalDataGridViewTextBoxColumn.Width = 71;
            // 
            // lbqFailDataGridViewTextBoxColumn
            // 
            this.lbqFailDataGridViewTextBoxColumn.DataPropertyName = "# LBQ Fail";
            this.lbqFailDataGridViewTextBoxColumn.HeaderText = "# LBQ Fail";
            this.lbqFailDataGridViewTextBoxColumn.Name = "lbqFailDataGridViewTextBoxColumn";
            this.lbqFailDataGridViewTextBoxColumn.ReadOnly = true;
            this.lbqFailDataGridViewTextBoxColumn.Width = 76;
            // 
            // sigLBQDataGridViewTextBoxColumn
            // 
            this.sigLBQDataGridViewTextBoxColumn.DataPropertyName = "Sig LBQ";
            this.sigLBQDataGridViewTextBoxColumn.HeaderText = "Sig LBQ";
            this.sigLBQDataGridViewTextBoxColumn.Name = "sigLBQDataGridViewTextBoxColumn";
            this.sigLBQDataGridViewTextBoxColumn.ReadOnly = true;
            this.sigLBQDataGridViewTextBoxColumn.Width = 66;
            // 
            // sigSeasLbqDataGridViewTextBoxColumn
            // 
            this.sigSeasLbqDataGridViewTextBoxColumn.DataPropertyName = "Sig Seas LBQ";
            this.sigSeasLbqDataGridViewTextBoxColumn.HeaderText = "Sig Seas LBQ";
            this.sigSeasLbqDataGridViewTextBoxColumn.Name = "sigSeasLbqDataGridViewTextBoxColumn";
            this.sigSeasLbqDataGridViewTextBoxColumn.ReadOnly = true;
            this.sigSeasLbqDataGridViewTextBoxColumn.Width = 90;
            // 
            // numBpqDataGridViewTextBoxColumn
            // 
            this.numBpqDataGridViewTextBoxColumn.DataPropertyName = "# BPQ Fail";
            this.numBpqDataGridViewTextBoxColumn.HeaderText = "# BPQ Fail";
            this.numBpqDataGridViewTextBoxColumn.Name = "numBpqDataGridViewTextBoxColumn";
            this.numBpqDataGridViewTextBoxColumn.ReadOnly = true;
            this.numBpqDataGridViewTextBoxColumn.Width = 77;
            // 
            // sigBpqDataGridViewTextBoxColumn
            // 
            this.sigBpqDataGridViewTextBoxColumn.DataPropertyName = "Sig BPQ";
            this.sigBpqDataGridViewTextBoxColumn.HeaderText = "Sig BPQ";
            this.sigBpqDataGridViewTextBoxColumn.Name = "sigBpqDataGridViewTextBoxColumn";
            this.sigBpqDataGridViewTextBoxColumn.ReadOnly = true;
            this.sigBpqDataGridViewTextBoxColumn.Width = 67;
            // 
            // sigSeasBpqDataGridViewTextBoxColumn
            // 
            this.sigSeasBpqDataGridViewTextBoxColumn.DataPropertyName = "Sig Seas BPQ";
            this.sigSeasBpqDataGridViewTextBoxColumn.HeaderText = "Sig Seas BPQ";
            this.sigSeasBpqDataGridViewTextBoxColumn.Name = "sigSeasBpqDataGridViewTextBoxColumn";
            this.sigSeasBpqDataGridViewTextBoxColumn.ReadOnly = true;
            this.sigSeasBpqDataGridViewTextBoxColumn.Width = 91;
            // 
            // sigACFDataGridViewTextBoxColumn
            // 
            this.sigACFDataGridViewTextBoxColumn.DataPropertyName = "Sig ACF";
            this.sigACFDataGridViewTextBoxColumn.HeaderText = "Sig ACF";
            this.sigACFDataGridViewTextBoxColumn.Name = "sigACFDataGridViewTextBoxColumn";
            this.sigACFDataGridViewTextBoxColumn.ReadOnly = true;
            this.sigACFDataGridViewTextBoxColumn.Width = 65;
            // 
            // sigSeasAcfDataGridViewTextBoxColumn
            // 
            this.sigSeasAcfDataGridViewTextBoxColumn.DataPropertyName = "Sig Seas ACF";
            this.sigSeasAcfDataGridViewTextBoxColumn.HeaderText = "Sig Seas ACF";
            this.sigSeasAcfDataGridViewTextBoxColumn.Name = "sigSeasAcfDataGridViewTextBoxColumn";
            this.sigSeasAcfDataGridViewTextBoxColumn.ReadOnly = true;
            this.sigSeasAcfDataGridViewTextBoxColumn.Width = 89;
            // 
            // sigPacfDataGridViewTextBoxColumn
            // 
            this.sigPacfDataGridViewTextBoxColumn.DataPropertyName = "Sig PACF";
            this.sigPacfDataGridViewTextBoxColumn.HeaderText = "Sig PACF";
            this.sigPacfDataGridViewTextBoxColumn.Name = "sigPacfDataGridViewTextBoxColumn";
            this.sigPacfDataGridViewTextBoxColumn.ReadOnly = true;
            this.sigPacfDataGridViewTextBoxColumn.Width = 71;
            // 
            // sigSeasPacfDataGridViewTextBoxColumn
            // 
            this.sigSeasPacfDataGridViewTextBoxColumn.DataPropertyName = "Sig Seas PACF";
            this.sigSeasPacfDataGridViewTextBoxColumn.HeaderText = "Sig Seas PACF";
            this.sigSeasPacfDataGridViewTextBoxColumn.Name = "sigSeasPacfDataGridViewTextBoxColumn";
            this.sigSeasPacfDataGridViewTextBoxColumn.ReadOnly = true;
            this.sigSeasPacfDataGridViewTextBoxColumn.Width = 96;
            // 
            // residPeaksDataGridViewTextBoxColumn
            // 
            this.residPeaksDataGridViewTextBoxColumn.DataPropertyName = "Resid Peaks";
            this.residPeaksDataGridViewTextBoxColumn.HeaderText = "Resid Peaks";
            this.residPeaksDataGridViewTextBoxColumn.Name = "residPeaksDataGridViewTextBoxColumn";
            this.residPeaksDataGridViewTextBoxColumn.ReadOnly = true;
            this.residPeaksDataGridViewTextBoxColumn.Width = 85;
            // 
            // QsResidDataGridViewTextBoxColumn
            // 
            this.QsResidDataGridViewTextBoxColumn.DataPropertyName = "QS Resid";
            this.QsResidDataGridViewTextBoxColumn.HeaderText = "QS Resid";
            this.QsResidDataGridViewTextBoxColumn.Name = "QsResidDataGridViewTextBoxColumn";
            this.QsResidDataGridViewTextBoxColumn.ReadOnly = true;
            this.QsResidDataGridViewTextBoxColumn.Width = 71;
            // 
            // QssResidDataGridViewTextBoxColumn
            // 
            this.QssResidDataGridViewTextBoxColumn.DataPropertyName = "QSS Resid";
            this.QssResidDataGridViewTextBoxColumn.HeaderText = "QSS Resid";
            this.QssResidDataGridViewTextBoxColumn.Name = "QssResidDataGridViewTextBoxColumn";
            this.QssResidDataGridViewTextBoxColumn.ReadOnly = true;
            this.QssResidDataGridViewTextBoxColumn.Width = 78;
            // 
            // colAvgSqFcstErr1Per
            // 
            this.colAvgSqFcstErr1Per.DataPropertyName = "Avg Sq Fcst Err 1";
            this.colAvgSqFcstErr1Per.HeaderText = "Avg Sq Fcst Err 1 Period";
            this.colAvgSqFcstErr1Per.Name = "colAvgSqFcstErr1Per";
            this.colAvgSqFcstErr1Per.ReadOnly = true;
            this.colAvgSqFcstErr1Per.Width = 97;
            // 
            // colAvgSqFcstErr1Yr
            // 
            this.colAvgSqFcstErr1Yr.DataPropertyName = "Avg Sq Fcst Err 1Yr";
            this.colAvgSqFcstErr1Yr.HeaderText = "Avg Sq Fcst Err 1 Year";
            this.colAvgSqFcstErr1Yr.Name = "colAvgSqFcstErr1Yr";
            this.colAvgSqFcstErr1Yr.ReadOnly = true;
            this.colAvgSqFcstErr1Yr.Width = 97;
            // 
            // tpDiagx11
            // 
            this.tpDiagx11.Controls.Add(this.dataGridView6);
            this.tpDiagx11.Location = new System.Drawing.Point(4, 22);
            this.tpDiagx11.Name = "tpDiagx11";
            this.tpDiagx11.Size = new System.Drawing.Size(774, 351);
            this.tpDiagx11.TabIndex = 0;
            this.tpDiagx11.Text = "x11";
            this.tpDiagx11.UseVisualStyleBackColor = true;
            this.tpDiagx11.Visible = false;
            // 
            // dataGridView6
            // 
            this.dataGridView6.AllowUserToAddRows = false;
            this.dataGridView6.AutoGenerateColumns = false;
            this.dataGridView6.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dataGridView6.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView6.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn188,
            this.dataGridViewTextBoxColumn247,
            this.dataGridViewTextBoxColumn248,
            this.dataGridViewTextBoxColumn276,
            this.dataGridViewTextBoxColumn277,
            this.dataGridViewTextBoxColumn278,
            this.dataGridViewTextBoxColumn245,
            this.dataGridViewTextBoxColumn246,
            this.d11fDataGridViewTextBoxColumn,
            this.d11f3DataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn232,
            this.dataGridViewTextBoxColumn233,
            this.dataGridViewTextBoxColumn234,
            this.dataGridViewTextBoxColumn235,
            this.dataGridViewTextBoxColumn236,
            this.dataGridViewTextBoxColumn237,
            this.dataGridViewTextBoxColumn238,
            this.dataGridViewTextBoxColumn239,
            this.dataGridViewTextBoxColumn240,
            this.dataGridViewTextBoxColumn241,
            this.dataGridViewTextBoxColumn242,
            this.dataGridViewTextBoxColumn243,
            this.dataGridViewTextBoxColumn244,
            this.dataGridViewTextBoxColumn279});
            this.dataGridView6.DataMember = "Diagnostics";
            this.dataGridView6.DataSource = this.dsDiag;
            this.dataGridView6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView6.Location = new System.Drawing.Point(0, 0);
            this.dataGridView6.Name = "dataGridView6";
            this.dataGridView6.ReadOnly = true;
            this.dataGridView6.Size = new System.Drawing.Size(774, 351);
            this.dataGridView6.TabIndex = 1;
            this.dataGridView6.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView6_CellContentClick);
            this.dataGridView6.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridView6_RowsRemoved);
            // 
            // dataGridViewTextBoxColumn188
            // 
            this.dataGridViewTextBoxColumn188.DataPropertyName = "Series Name";
            this.dataGridViewTextBoxColumn188.Frozen = true;
            this.dataGridViewTextBoxColumn188.HeaderText = "Series Name";
            this.dataGridViewTextBoxColumn188.Name = "dataGridViewTextBoxColumn188";
            this.dataGridViewTextBoxColumn188.ReadOnly = true;
            this.dataGridViewTextBoxColumn188.Width = 92;
            // 
            // dataGridViewTextBoxColumn247
            // 
            this.dataGridViewTextBoxColumn247.DataPropertyName = "Sigma Lim";
            this.dataGridViewTextBoxColumn247.HeaderText = "Sigma Lim";
            this.dataGridViewTextBoxColumn247.Name = "dataGridViewTextBoxColumn247";
            this.dataGridViewTextBoxColumn247.ReadOnly = true;
            this.dataGridViewTextBoxColumn247.Width = 80;
            // 
            // dataGridViewTextBoxColumn248
            // 
            this.dataGridViewTextBoxColumn248.DataPropertyName = "Seasonal MA";
            this.dataGridViewTextBoxColumn248.HeaderText = "Seasonal MA";
            this.dataGridViewTextBoxColumn248.Name = "dataGridViewTextBoxColumn248";
            this.dataGridViewTextBoxColumn248.ReadOnly = true;
            this.dataGridViewTextBoxColumn248.Width = 95;
            // 
            // dataGridViewTextBoxColumn276
            // 
            this.dataGridViewTextBoxColumn276.DataPropertyName = "Trend MA";
            this.dataGridViewTextBoxColumn276.HeaderText = "Trend MA";
            this.dataGridViewTextBoxColumn276.Name = "dataGridViewTextBoxColumn276";
            this.dataGridViewTextBoxColumn276.ReadOnly = true;
            this.dataGridViewTextBoxColumn276.Width = 79;
            // 
            // dataGridViewTextBoxColumn277
            // 
            this.dataGridViewTextBoxColumn277.DataPropertyName = "I/S Ratio";
            this.dataGridViewTextBoxColumn277.HeaderText = "I/S Ratio";
            this.dataGridViewTextBoxColumn277.Name = "dataGridViewTextBoxColumn277";
            this.dataGridViewTextBoxColumn277.ReadOnly = true;
            this.dataGridViewTextBoxColumn277.Width = 75;
            // 
            // dataGridViewTextBoxColumn278
            // 
            this.dataGridViewTextBoxColumn278.DataPropertyName = "I/C Ratio";
            this.dataGridViewTextBoxColumn278.HeaderText = "I/C Ratio";
            this.dataGridViewTextBoxColumn278.Name = "dataGridViewTextBoxColumn278";
            this.dataGridViewTextBoxColumn278.ReadOnly = true;
            this.dataGridViewTextBoxColumn278.Width = 75;
            // 
            // dataGridViewTextBoxColumn245
            // 
            this.dataGridViewTextBoxColumn245.DataPropertyName = "D8F";
            this.dataGridViewTextBoxColumn245.HeaderText = "D8F";
            this.dataGridViewTextBoxColumn245.Name = "dataGridViewTextBoxColumn245";
            this.dataGridViewTextBoxColumn245.ReadOnly = true;
            this.dataGridViewTextBoxColumn245.Width = 52;
            // 
            // dataGridViewTextBoxColumn246
            // 
            this.dataGridViewTextBoxColumn246.DataPropertyName = "D8F p-val";
            this.dataGridViewTextBoxColumn246.HeaderText = "D8F p-val";
            this.dataGridViewTextBoxColumn246.Name = "dataGridViewTextBoxColumn246";
            this.dataGridViewTextBoxColumn246.ReadOnly = true;
            this.dataGridViewTextBoxColumn246.Width = 78;
            // 
            // d11fDataGridViewTextBoxColumn
            // 
            this.d11fDataGridViewTextBoxColumn.DataPropertyName = "D11F";
            this.d11fDataGridViewTextBoxColumn.HeaderText = "D11F";
            this.d11fDataGridViewTextBoxColumn.Name = "d11fDataGridViewTextBoxColumn";
            this.d11fDataGridViewTextBoxColumn.ReadOnly = true;
            this.d11fDataGridViewTextBoxColumn.Width = 58;
            // 
            // d11f3DataGridViewTextBoxColumn
            // 
            this.d11f3DataGridViewTextBoxColumn.DataPropertyName = "D11F 3 yr";
            this.d11f3DataGridViewTextBoxColumn.HeaderText = "D11F 3 yr";
            this.d11f3DataGridViewTextBoxColumn.Name = "d11f3DataGridViewTextBoxColumn";
            this.d11f3DataGridViewTextBoxColumn.ReadOnly = true;
            this.d11f3DataGridViewTextBoxColumn.Width = 78;
            // 
            // dataGridViewTextBoxColumn232
            // 
            this.dataGridViewTextBoxColumn232.DataPropertyName = "M1";
            this.dataGridViewTextBoxColumn232.HeaderText = "M1";
            this.dataGridViewTextBoxColumn232.Name = "dataGridViewTextBoxColumn232";
            this.dataGridViewTextBoxColumn232.ReadOnly = true;
            this.dataGridViewTextBoxColumn232.Width = 47;
            // 
            // dataGridViewTextBoxColumn233
            // 
            this.dataGridViewTextBoxColumn233.DataPropertyName = "M2";
            this.dataGridViewTextBoxColumn233.HeaderText = "M2";
            this.dataGridViewTextBoxColumn233.Name = "dataGridViewTextBoxColumn233";
            this.dataGridViewTextBoxColumn233.ReadOnly = true;
            this.dataGridViewTextBoxColumn233.Width = 47;
            // 
            // dataGridViewTextBoxColumn234
            // 
            this.dataGridViewTextBoxColumn234.DataPropertyName = "M3";
            this.dataGridViewTextBoxColumn234.HeaderText = "M3";
            this.dataGridViewTextBoxColumn234.Name = "dataGridViewTextBoxColumn234";
            this.dataGridViewTextBoxColumn234.ReadOnly = true;
            this.dataGridViewTextBoxColumn234.Width = 47;
            // 
            // dataGridViewTextBoxColumn235
            // 
            this.dataGridViewTextBoxColumn235.DataPropertyName = "M4";
            this.dataGridViewTextBoxColumn235.HeaderText = "M4";
            this.dataGridViewTextBoxColumn235.Name = "dataGridViewTextBoxColumn235";
            this.dataGridViewTextBoxColumn235.ReadOnly = true;
            this.dataGridViewTextBoxColumn235.Width = 47;
            // 
            // dataGridViewTextBoxColumn236
            // 
            this.dataGridViewTextBoxColumn236.DataPropertyName = "M5";
            this.dataGridViewTextBoxColumn236.HeaderText = "M5";
            this.dataGridViewTextBoxColumn236.Name = "dataGridViewTextBoxColumn236";
            this.dataGridViewTextBoxColumn236.ReadOnly = true;
            this.dataGridViewTextBoxColumn236.Width = 47;
            // 
            // dataGridViewTextBoxColumn237
            // 
            this.dataGridViewTextBoxColumn237.DataPropertyName = "M6";
            this.dataGridViewTextBoxColumn237.HeaderText = "M6";
            this.dataGridViewTextBoxColumn237.Name = "dataGridViewTextBoxColumn237";
            this.dataGridViewTextBoxColumn237.ReadOnly = true;
            this.dataGridViewTextBoxColumn237.Width = 47;
            // 
            // dataGridViewTextBoxColumn238
            // 
            this.dataGridViewTextBoxColumn238.DataPropertyName = "M7";
            this.dataGridViewTextBoxColumn238.HeaderText = "M7";
            this.dataGridViewTextBoxColumn238.Name = "dataGridViewTextBoxColumn238";
            this.dataGridViewTextBoxColumn238.ReadOnly = true;
            this.dataGridViewTextBoxColumn238.Width = 47;
            // 
            // dataGridViewTextBoxColumn239
            // 
            this.dataGridViewTextBoxColumn239.DataPropertyName = "M8";
            this.dataGridViewTextBoxColumn239.HeaderText = "M8";
            this.dataGridViewTextBoxColumn239.Name = "dataGridViewTextBoxColumn239";
            this.dataGridViewTextBoxColumn239.ReadOnly = true;
            this.dataGridViewTextBoxColumn239.Width = 47;
            // 
            // dataGridViewTextBoxColumn240
            // 
            this.dataGridViewTextBoxColumn240.DataPropertyName = "M9";
            this.dataGridViewTextBoxColumn240.HeaderText = "M9";
            this.dataGridViewTextBoxColumn240.Name = "dataGridViewTextBoxColumn240";
            this.dataGridViewTextBoxColumn240.ReadOnly = true;
            this.dataGridViewTextBoxColumn240.Width = 47;
            // 
            // dataGridViewTextBoxColumn241
            // 
            this.dataGridViewTextBoxColumn241.DataPropertyName = "M10";
            this.dataGridViewTextBoxColumn241.HeaderText = "M10";
            this.dataGridViewTextBoxColumn241.Name = "dataGridViewTextBoxColumn241";
            this.dataGridViewTextBoxColumn241.ReadOnly = true;
            this.dataGridViewTextBoxColumn241.Width = 53;
            // 
            // dataGridViewTextBoxColumn242
            // 
            this.dataGridViewTextBoxColumn242.DataPropertyName = "M11";
            this.dataGridViewTextBoxColumn242.HeaderText = "M11";
            this.dataGridViewTextBoxColumn242.Name = "dataGridViewTextBoxColumn242";
            this.dataGridViewTextBoxColumn242.ReadOnly = true;
            this.dataGridViewTextBoxColumn242.Width = 53;
            // 
            // dataGridViewTextBoxColumn243
            // 
            this.dataGridViewTextBoxColumn243.DataPropertyName = "Q";
            this.dataGridViewTextBoxColumn243.HeaderText = "Q";
            this.dataGridViewTextBoxColumn243.Name = "dataGridViewTextBoxColumn243";
            this.dataGridViewTextBoxColumn243.ReadOnly = true;
            this.dataGridViewTextBoxColumn243.Width = 40;
            // 
            // dataGridViewTextBoxColumn244
            // 
            this.dataGridViewTextBoxColumn244.DataPropertyName = "Q2";
            this.dataGridViewTextBoxColumn244.HeaderText = "Q2";
            this.dataGridViewTextBoxColumn244.Name = "dataGridViewTextBoxColumn244";
            this.dataGridViewTextBoxColumn244.ReadOnly = true;
            this.dataGridViewTextBoxColumn244.Width = 46;
            // 
            // dataGridViewTextBoxColumn279
            // 
            this.dataGridViewTextBoxColumn279.DataPropertyName = "MCD";
            this.dataGridViewTextBoxColumn279.HeaderText = "MCD";
            this.dataGridViewTextBoxColumn279.Name = "dataGridViewTextBoxColumn279";
            this.dataGridViewTextBoxColumn279.ReadOnly = true;
            this.dataGridViewTextBoxColumn279.Width = 56;
            // 
            // tpDiagSpectrum
            // 
            this.tpDiagSpectrum.Controls.Add(this.dataGridView4);
            this.tpDiagSpectrum.Location = new System.Drawing.Point(4, 22);
            this.tpDiagSpectrum.Name = "tpDiagSpectrum";
            this.tpDiagSpectrum.Size = new System.Drawing.Size(774, 351);
            this.tpDiagSpectrum.TabIndex = 5;
            this.tpDiagSpectrum.Text = "Spectrum & QS";
            this.tpDiagSpectrum.UseVisualStyleBackColor = true;
            this.tpDiagSpectrum.Visible = false;
            // 
            // dataGridView4
            // 
            this.dataGridView4.AllowUserToAddRows = false;
            this.dataGridView4.AutoGenerateColumns = false;
            this.dataGridView4.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dataGridView4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.oriPeaksDataGridViewTextBoxColumn,
            this.qsOriDataGridViewTextBoxColumn,
            this.qssOriDataGridViewTextBoxColumn,
            this.qsOriExtDataGridViewTextBoxColumn,
            this.qssOriExtDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn15,
            this.sadjPeaksDataGridViewTextBoxColumn,
            this.irrPeaksDataGridViewTextBoxColumn,
            this.nonsigSeasonalPeaksDataGridViewTextBoxColumn,
            this.nonsigTDPeaksDataGridViewTextBoxColumn,
            this.qsSadjDataGridViewTextBoxColumn,
            this.qssSadjDataGridViewTextBoxColumn,
            this.qsSadjExtDataGridViewTextBoxColumn,
            this.qssSadjExtDataGridViewTextBoxColumn,
            this.qsIrrDataGridViewTextBoxColumn,
            this.qssIrrDataGridViewTextBoxColumn,
            this.qsIrrExtDataGridViewTextBoxColumn,
            this.qssIrrExtDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18});
            this.dataGridView4.DataMember = "Diagnostics";
            this.dataGridView4.DataSource = this.dsDiag;
            this.dataGridView4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView4.Location = new System.Drawing.Point(0, 0);
            this.dataGridView4.Name = "dataGridView4";
            this.dataGridView4.ReadOnly = true;
            this.dataGridView4.Size = new System.Drawing.Size(774, 351);
            this.dataGridView4.TabIndex = 1;
            this.dataGridView4.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridView6_RowsAdded);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Series Name";
            this.dataGridViewTextBoxColumn2.Frozen = true;
            this.dataGridViewTextBoxColumn2.HeaderText = "Series Name";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 85;
            // 
            // oriPeaksDataGridViewTextBoxColumn
            // 
            this.oriPeaksDataGridViewTextBoxColumn.DataPropertyName = "Ori Peaks";
            this.oriPeaksDataGridViewTextBoxColumn.HeaderText = "Sig Ori Peaks";
            this.oriPeaksDataGridViewTextBoxColumn.Name = "oriPeaksDataGridViewTextBoxColumn";
            this.oriPeaksDataGridViewTextBoxColumn.ReadOnly = true;
            this.oriPeaksDataGridViewTextBoxColumn.Width = 88;
            // 
            // qsOriDataGridViewTextBoxColumn
            // 
            this.qsOriDataGridViewTextBoxColumn.DataPropertyName = "QS Ori";
            this.qsOriDataGridViewTextBoxColumn.HeaderText = "QS Ori";
            this.qsOriDataGridViewTextBoxColumn.Name = "qsOriDataGridViewTextBoxColumn";
            this.qsOriDataGridViewTextBoxColumn.ReadOnly = true;
            this.qsOriDataGridViewTextBoxColumn.Width = 47;
            // 
            // qssOriDataGridViewTextBoxColumn
            // 
            this.qssOriDataGridViewTextBoxColumn.DataPropertyName = "QSS Ori";
            this.qssOriDataGridViewTextBoxColumn.HeaderText = "QSS Ori";
            this.qssOriDataGridViewTextBoxColumn.Name = "qssOriDataGridViewTextBoxColumn";
            this.qssOriDataGridViewTextBoxColumn.ReadOnly = true;
            this.qssOriDataGridViewTextBoxColumn.Width = 65;
            // 
            // qsOriExtDataGridViewTextBoxColumn
            // 
            this.qsOriExtDataGridViewTextBoxColumn.DataPropertyName = "QS Ori Adj Ext";
            this.qsOriExtDataGridViewTextBoxColumn.HeaderText = "QS Ori Adj Ext";
            this.qsOriExtDataGridViewTextBoxColumn.Name = "qsOriExtDataGridViewTextBoxColumn";
            this.qsOriExtDataGridViewTextBoxColumn.ReadOnly = true;
            this.qsOriExtDataGridViewTextBoxColumn.Width = 78;
            // 
            // qssOriExtDataGridViewTextBoxColumn
            // 
            this.qssOriExtDataGridViewTextBoxColumn.DataPropertyName = "QSS Ori Adj Ext";
            this.qssOriExtDataGridViewTextBoxColumn.HeaderText = "QSS Ori Adj Ext";
            this.qssOriExtDataGridViewTextBoxColumn.Name = "qssOriExtDataGridViewTextBoxColumn";
            this.qssOriExtDataGridViewTextBoxColumn.ReadOnly = true;
            this.qssOriExtDataGridViewTextBoxColumn.Width = 84;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "Tukey Ori Peaks";
            this.dataGridViewTextBoxColumn15.HeaderText = "Tukey Ori Peaks";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Width = 102;
            // 
            // sadjPeaksDataGridViewTextBoxColumn
            // 
            this.sadjPeaksDataGridViewTextBoxColumn.DataPropertyName = "SAdj Peaks";
            this.sadjPeaksDataGridViewTextBoxColumn.HeaderText = "Sig SAdj Peaks";
            this.sadjPeaksDataGridViewTextBoxColumn.Name = "sadjPeaksDataGridViewTextBoxColumn";
            this.sadjPeaksDataGridViewTextBoxColumn.ReadOnly = true;
            this.sadjPeaksDataGridViewTextBoxColumn.Width = 96;
            // 
            // irrPeaksDataGridViewTextBoxColumn
            // 
            this.irrPeaksDataGridViewTextBoxColumn.DataPropertyName = "Irr Peaks";
            this.irrPeaksDataGridViewTextBoxColumn.HeaderText = "Sig Irr Peaks";
            this.irrPeaksDataGridViewTextBoxColumn.Name = "irrPeaksDataGridViewTextBoxColumn";
            this.irrPeaksDataGridViewTextBoxColumn.ReadOnly = true;
            this.irrPeaksDataGridViewTextBoxColumn.Width = 85;
            // 
            // nonsigSeasonalPeaksDataGridViewTextBoxColumn
            // 
            this.nonsigSeasonalPeaksDataGridViewTextBoxColumn.DataPropertyName = "Seasonal Peaks";
            this.nonsigSeasonalPeaksDataGridViewTextBoxColumn.HeaderText = "Nonsig Seasonal Peaks";
            this.nonsigSeasonalPeaksDataGridViewTextBoxColumn.Name = "nonsigSeasonalPeaksDataGridViewTextBoxColumn";
            this.nonsigSeasonalPeaksDataGridViewTextBoxColumn.ReadOnly = true;
            this.nonsigSeasonalPeaksDataGridViewTextBoxColumn.Width = 132;
            // 
            // nonsigTDPeaksDataGridViewTextBoxColumn
            // 
            this.nonsigTDPeaksDataGridViewTextBoxColumn.DataPropertyName = "TD Peaks";
            this.nonsigTDPeaksDataGridViewTextBoxColumn.HeaderText = "Nonsig TD Peaks";
            this.nonsigTDPeaksDataGridViewTextBoxColumn.Name = "nonsigTDPeaksDataGridViewTextBoxColumn";
            this.nonsigTDPeaksDataGridViewTextBoxColumn.ReadOnly = true;
            this.nonsigTDPeaksDataGridViewTextBoxColumn.Width = 106;
            // 
            // qsSadjDataGridViewTextBoxColumn
            // 
            this.qsSadjDataGridViewTextBoxColumn.DataPropertyName = "QS Sadj";
            this.qsSadjDataGridViewTextBoxColumn.HeaderText = "QS Sadj";
            this.qsSadjDataGridViewTextBoxColumn.Name = "qsSadjDataGridViewTextBoxColumn";
            this.qsSadjDataGridViewTextBoxColumn.ReadOnly = true;
            this.qsSadjDataGridViewTextBoxColumn.Width = 66;
            // 
            // qssSadjDataGridViewTextBoxColumn
            // 
            this.qssSadjDataGridViewTextBoxColumn.DataPropertyName = "QSS Sadj";
            this.qssSadjDataGridViewTextBoxColumn.HeaderText = "QSS Sadj";
            this.qssSadjDataGridViewTextBoxColumn.Name = "qssSadjDataGridViewTextBoxColumn";
            this.qssSadjDataGridViewTextBoxColumn.ReadOnly = true;
            this.qssSadjDataGridViewTextBoxColumn.Width = 72;
            // 
            // qsSadjExtDataGridViewTextBoxColumn
            // 
            this.qsSadjExtDataGridViewTextBoxColumn.DataPropertyName = "QS Sadj Adj Ext";
            this.qsSadjExtDataGridViewTextBoxColumn.HeaderText = "QS Sadj Adj Ext";
            this.qsSadjExtDataGridViewTextBoxColumn.Name = "qsSadjExtDataGridViewTextBoxColumn";
            this.qsSadjExtDataGridViewTextBoxColumn.ReadOnly = true;
            this.qsSadjExtDataGridViewTextBoxColumn.Width = 85;
            // 
            // qssSadjExtDataGridViewTextBoxColumn
            // 
            this.qssSadjExtDataGridViewTextBoxColumn.DataPropertyName = "QSS Sadj Adj Ext";
            this.qssSadjExtDataGridViewTextBoxColumn.HeaderText = "QSS Sadj Adj Ext";
            this.qssSadjExtDataGridViewTextBoxColumn.Name = "qssSadjExtDataGridViewTextBoxColumn";
            this.qssSadjExtDataGridViewTextBoxColumn.ReadOnly = true;
            this.qssSadjExtDataGridViewTextBoxColumn.Width = 91;
            // 
            // qsIrrDataGridViewTextBoxColumn
            // 
            this.qsIrrDataGridViewTextBoxColumn.DataPropertyName = "QS Irr";
            this.qsIrrDataGridViewTextBoxColumn.HeaderText = "QS Irr";
            this.qsIrrDataGridViewTextBoxColumn.Name = "qsIrrDataGridViewTextBoxColumn";
            this.qsIrrDataGridViewTextBoxColumn.ReadOnly = true;
            this.qsIrrDataGridViewTextBoxColumn.Width = 47;
            // 
            // qssIrrDataGridViewTextBoxColumn
            // 
            this.qssIrrDataGridViewTextBoxColumn.DataPropertyName = "QSS Irr";
            this.qssIrrDataGridViewTextBoxColumn.HeaderText = "QSS Irr";
            this.qssIrrDataGridViewTextBoxColumn.Name = "qssIrrDataGridViewTextBoxColumn";
            this.qssIrrDataGridViewTextBoxColumn.ReadOnly = true;
            this.qssIrrDataGridViewTextBoxColumn.Width = 61;
            // 
            // qsIrrExtDataGridViewTextBoxColumn
            // 
            this.qsIrrExtDataGridViewTextBoxColumn.DataPropertyName = "QS Irr Adj Ext";
            this.qsIrrExtDataGridViewTextBoxColumn.HeaderText = "QS Irr Adj Ext";
            this.qsIrrExtDataGridViewTextBoxColumn.Name = "qsIrrExtDataGridViewTextBoxColumn";
            this.qsIrrExtDataGridViewTextBoxColumn.ReadOnly = true;
            this.qsIrrExtDataGridViewTextBoxColumn.Width = 74;
            // 
            // qssIrrExtDataGridViewTextBoxColumn
            // 
            this.qssIrrExtDataGridViewTextBoxColumn.DataPropertyName = "QSS Irr Adj Ext";
            this.qssIrrExtDataGridViewTextBoxColumn.HeaderText = "QSS Irr Adj Ext";
            this.qssIrrExtDataGridViewTextBoxColumn.Name = "qssIrrExtDataGridViewTextBoxColumn";
            this.qssIrrExtDataGridViewTextBoxColumn.ReadOnly = true;
            this.qssIrrExtDataGridViewTextBoxColumn.Width = 80;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.DataPropertyName = "Tukey Sadj Peaks";
            this.dataGridViewTextBoxColumn16.HeaderText = "Tukey Sadj Peaks";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.Width = 109;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.DataPropertyName = "Tukey Irr Peaks";
            this.dataGridViewTextBoxColumn17.HeaderText = "Tukey Irr Peaks";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.Width = 98;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "Tukey Rsd Peaks";
            this.dataGridViewTextBoxColumn18.HeaderText = "Tukey Rsd Peaks";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.Width = 107;
            // 
            // tpDiagStability
            // 
            this.tpDiagStability.Controls.Add(this.dataGridView5);
            this.tpDiagStability.Location = new System.Drawing.Point(4, 22);
            this.tpDiagStability.Name = "tpDiagStability";
            this.tpDiagStability.Size = new System.Drawing.Size(774, 351);
            this.tpDiagStability.TabIndex = 4;
            this.tpDiagStability.Text = "Stability Diagnostics";
            this.tpDiagStability.UseVisualStyleBackColor = true;
            this.tpDiagStability.Visible = false;
            // 
            // dataGridView5
            // 
            this.dataGridView5.AllowUserToAddRows = false;
            this.dataGridView5.AutoGenerateColumns = false;
            this.dataGridView5.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dataGridView5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView5.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.seriesNameDataGridViewTextBoxColumn3,
            this.revSpanDataGridViewTextBoxColumn,
            this.sAAARDataGridViewTextBoxColumn,
            this.mMAARDataGridViewTextBoxColumn,
            this.spansDataGridViewTextBoxColumn,
            this.spanLengthDataGridViewTextBoxColumn,
            this.sFCutDataGridViewTextBoxColumn,
            this.sF75pDataGridViewTextBoxColumn,
            this.sFDataGridViewTextBoxColumn,
            this.sACutDataGridViewTextBoxColumn,
            this.sA75pDataGridViewTextBoxColumn,
            this.sADataGridViewTextBoxColumn,
            this.mMCutDataGridViewTextBoxColumn,
            this.mM60pDataGridViewTextBoxColumn,
            this.mMDataGridViewTextBoxColumn,
            this.tDCutDataGridViewTextBoxColumn,
            this.tD75pDataGridViewTextBoxColumn,
            this.tDDataGridViewTextBoxColumn,
            this.yYCutDataGridViewTextBoxColumn,
            this.yY90pDataGridViewTextBoxColumn,
            this.yYDataGridViewTextBoxColumn});
            this.dataGridView5.DataMember = "Diagnostics";
            this.dataGridView5.DataSource = this.dsDiag;
            this.dataGridView5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView5.Location = new System.Drawing.Point(0, 0);
            this.dataGridView5.Name = "dataGridView5";
            this.dataGridView5.ReadOnly = true;
            this.dataGridView5.Size = new System.Drawing.Size(774, 351);
            this.dataGridView5.TabIndex = 2;
            this.dataGridView5.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridView5_RowsAdded);
            // 
            // seriesNameDataGridViewTextBoxColumn3
            // 
            this.seriesNameDataGridViewTextBoxColumn3.DataPropertyName = "Series Name";
            this.seriesNameDataGridViewTextBoxColumn3.Frozen = true;
            this.seriesNameDataGridViewTextBoxColumn3.HeaderText = "Series Name";
            this.seriesNameDataGridViewTextBoxColumn3.Name = "seriesNameDataGridViewTextBoxColumn3";
            this.seriesNameDataGridViewTextBoxColumn3.ReadOnly = true;
            this.seriesNameDataGridViewTextBoxColumn3.Width = 92;
            // 
            // revSpanDataGridViewTextBoxColumn
            // 
            this.revSpanDataGridViewTextBoxColumn.DataPropertyName = "Rev Span";
            this.revSpanDataGridViewTextBoxColumn.HeaderText = "Rev Span";
            this.revSpanDataGridViewTextBoxColumn.Name = "revSpanDataGridViewTextBoxColumn";
            this.revSpanDataGridViewTextBoxColumn.ReadOnly = true;
            this.revSpanDataGridViewTextBoxColumn.Width = 80;
            // 
            // sAAARDataGridViewTextBoxColumn
            // 
            this.sAAARDataGridViewTextBoxColumn.DataPropertyName = "SA.AAR";
            this.sAAARDataGridViewTextBoxColumn.HeaderText = "SA.AAR";
            this.sAAARDataGridViewTextBoxColumn.Name = "sAAARDataGridViewTextBoxColumn";
            this.sAAARDataGridViewTextBoxColumn.ReadOnly = true;
            this.sAAARDataGridViewTextBoxColumn.Width = 71;
            // 
            // mMAARDataGridViewTextBoxColumn
            // 
            this.mMAARDataGridViewTextBoxColumn.DataPropertyName = "MM.AAR";
            this.mMAARDataGridViewTextBoxColumn.HeaderText = "MM.AAR";
            this.mMAARDataGridViewTextBoxColumn.Name = "mMAARDataGridViewTextBoxColumn";
            this.mMAARDataGridViewTextBoxColumn.ReadOnly = true;
            this.mMAARDataGridViewTextBoxColumn.Width = 75;
            // 
            // spansDataGridViewTextBoxColumn
            // 
            this.spansDataGridViewTextBoxColumn.DataPropertyName = "# Spans";
            this.spansDataGridViewTextBoxColumn.HeaderText = "# Spans";
            this.spansDataGridViewTextBoxColumn.Name = "spansDataGridViewTextBoxColumn";
            this.spansDataGridViewTextBoxColumn.ReadOnly = true;
            this.spansDataGridViewTextBoxColumn.Width = 72;
            // 
            // spanLengthDataGridViewTextBoxColumn
            // 
            this.spanLengthDataGridViewTextBoxColumn.DataPropertyName = "Span Length";
            this.spanLengthDataGridViewTextBoxColumn.HeaderText = "Span Length";
            this.spanLengthDataGridViewTextBoxColumn.Name = "spanLengthDataGridViewTextBoxColumn";
            this.spanLengthDataGridViewTextBoxColumn.ReadOnly = true;
            this.spanLengthDataGridViewTextBoxColumn.Width = 93;
            // 
            // sFCutDataGridViewTextBoxColumn
            // 
            this.sFCutDataGridViewTextBoxColumn.DataPropertyName = "SF Cut";
            this.sFCutDataGridViewTextBoxColumn.HeaderText = "SF Cut";
            this.sFCutDataGridViewTextBoxColumn.Name = "sFCutDataGridViewTextBoxColumn";
            this.sFCutDataGridViewTextBoxColumn.ReadOnly = true;
            this.sFCutDataGridViewTextBoxColumn.Width = 64;
            // 
            // sF75pDataGridViewTextBoxColumn
            // 
            this.sF75pDataGridViewTextBoxColumn.DataPropertyName = "SF75p";
            this.sF75pDataGridViewTextBoxColumn.HeaderText = "SF75p";
            this.sF75pDataGridViewTextBoxColumn.Name = "sF75pDataGridViewTextBoxColumn";
            this.sF75pDataGridViewTextBoxColumn.ReadOnly = true;
            this.sF75pDataGridViewTextBoxColumn.Width = 63;
            // 
            // sFDataGridViewTextBoxColumn
            // 
            this.sFDataGridViewTextBoxColumn.DataPropertyName = "SF%";
            this.sFDataGridViewTextBoxColumn.HeaderText = "SF%";
            this.sFDataGridViewTextBoxColumn.Name = "sFDataGridViewTextBoxColumn";
            this.sFDataGridViewTextBoxColumn.ReadOnly = true;
            this.sFDataGridViewTextBoxColumn.Width = 53;
            // 
            // sACutDataGridViewTextBoxColumn
            // 
            this.sACutDataGridViewTextBoxColumn.DataPropertyName = "SA Cut";
            this.sACutDataGridViewTextBoxColumn.HeaderText = "SA Cut";
            this.sACutDataGridViewTextBoxColumn.Name = "sACutDataGridViewTextBoxColumn";
            this.sACutDataGridViewTextBoxColumn.ReadOnly = true;
            this.sACutDataGridViewTextBoxColumn.Width = 65;
            // 
            // sA75pDataGridViewTextBoxColumn
            // 
            this.sA75pDataGridViewTextBoxColumn.DataPropertyName = "SA75p";
            this.sA75pDataGridViewTextBoxColumn.HeaderText = "SA75p";
            this.sA75pDataGridViewTextBoxColumn.Name = "sA75pDataGridViewTextBoxColumn";
            this.sA75pDataGridViewTextBoxColumn.ReadOnly = true;
            this.sA75pDataGridViewTextBoxColumn.Width = 64;
            // 
            // sADataGridViewTextBoxColumn
            // 
            this.sADataGridViewTextBoxColumn.DataPropertyName = "SA%";
            this.sADataGridViewTextBoxColumn.HeaderText = "SA%";
            this.sADataGridViewTextBoxColumn.Name = "sADataGridViewTextBoxColumn";
            this.sADataGridViewTextBoxColumn.ReadOnly = true;
            this.sADataGridViewTextBoxColumn.Width = 54;
            // 
            // mMCutDataGridViewTextBoxColumn
            // 
            this.mMCutDataGridViewTextBoxColumn.DataPropertyName = "MM Cut";
            this.mMCutDataGridViewTextBoxColumn.HeaderText = "MM Cut";
            this.mMCutDataGridViewTextBoxColumn.Name = "mMCutDataGridViewTextBoxColumn";
            this.mMCutDataGridViewTextBoxColumn.ReadOnly = true;
            this.mMCutDataGridViewTextBoxColumn.Width = 69;
            // 
            // mM60pDataGridViewTextBoxColumn
            // 
            this.mM60pDataGridViewTextBoxColumn.DataPropertyName = "MM60p";
            this.mM60pDataGridViewTextBoxColumn.HeaderText = "MM60p";
            this.mM60pDataGridViewTextBoxColumn.Name = "mM60pDataGridViewTextBoxColumn";
            this.mM60pDataGridViewTextBoxColumn.ReadOnly = true;
            this.mM60pDataGridViewTextBoxColumn.Width = 68;
            // 
            // mMDataGridViewTextBoxColumn
            // 
            this.mMDataGridViewTextBoxColumn.DataPropertyName = "MM%";
            this.mMDataGridViewTextBoxColumn.HeaderText = "MM%";
            this.mMDataGridViewTextBoxColumn.Name = "mMDataGridViewTextBoxColumn";
            this.mMDataGridViewTextBoxColumn.ReadOnly = true;
            this.mMDataGridViewTextBoxColumn.Width = 58;
            // 
            // tDCutDataGridViewTextBoxColumn
            // 
            this.tDCutDataGridViewTextBoxColumn.DataPropertyName = "TD Cut";
            this.tDCutDataGridViewTextBoxColumn.HeaderText = "TD Cut";
            this.tDCutDataGridViewTextBoxColumn.Name = "tDCutDataGridViewTextBoxColumn";
            this.tDCutDataGridViewTextBoxColumn.ReadOnly = true;
            this.tDCutDataGridViewTextBoxColumn.Width = 66;
            // 
            // tD75pDataGridViewTextBoxColumn
            // 
            this.tD75pDataGridViewTextBoxColumn.DataPropertyName = "TD75p";
            this.tD75pDataGridViewTextBoxColumn.HeaderText = "TD75p";
            this.tD75pDataGridViewTextBoxColumn.Name = "tD75pDataGridViewTextBoxColumn";
            this.tD75pDataGridViewTextBoxColumn.ReadOnly = true;
            this.tD75pDataGridViewTextBoxColumn.Width = 65;
            // 
            // tDDataGridViewTextBoxColumn
            // 
            this.tDDataGridViewTextBoxColumn.DataPropertyName = "TD%";
            this.tDDataGridViewTextBoxColumn.HeaderText = "TD%";
            this.tDDataGridViewTextBoxColumn.Name = "tDDataGridViewTextBoxColumn";
            this.tDDataGridViewTextBoxColumn.ReadOnly = true;
            this.tDDataGridViewTextBoxColumn.Width = 55;
            // 
            // yYCutDataGridViewTextBoxColumn
            // 
            this.yYCutDataGridViewTextBoxColumn.DataPropertyName = "YY Cut";
            this.yYCutDataGridViewTextBoxColumn.HeaderText = "YY Cut";
            this.yYCutDataGridViewTextBoxColumn.Name = "yYCutDataGridViewTextBoxColumn";
            this.yYCutDataGridViewTextBoxColumn.ReadOnly = true;
            this.yYCutDataGridViewTextBoxColumn.Width = 65;
            // 
            // yY90pDataGridViewTextBoxColumn
            // 
            this.yY90pDataGridViewTextBoxColumn.DataPropertyName = "YY90p";
            this.yY90pDataGridViewTextBoxColumn.HeaderText = "YY90p";
            this.yY90pDataGridViewTextBoxColumn.Name = "yY90pDataGridViewTextBoxColumn";
            this.yY90pDataGridViewTextBoxColumn.ReadOnly = true;
            this.yY90pDataGridViewTextBoxColumn.Width = 64;
            // 
            // yYDataGridViewTextBoxColumn
            // 
            this.yYDataGridViewTextBoxColumn.DataPropertyName = "YY%";
            this.yYDataGridViewTextBoxColumn.HeaderText = "YY%";
            this.yYDataGridViewTextBoxColumn.Name = "yYDataGridViewTextBoxColumn";
            this.yYDataGridViewTextBoxColumn.ReadOnly = true;
            this.yYDataGridViewTextBoxColumn.Width = 54;
            // 
            // dataGridViewTextBoxColumn95
            // 
            this.dataGridViewTextBoxColumn95.DataPropertyName = "Series Name";
            this.dataGridViewTextBoxColumn95.HeaderText = "Series Name";
            this.dataGridViewTextBoxColumn95.Name = "dataGridViewTextBoxColumn95";
            // 
            // dataGridViewTextBoxColumn123
            // 
            this.dataGridViewTextBoxColumn123.DataPropertyName = "Rev Span";
            this.dataGridViewTextBoxColumn123.HeaderText = "Rev Span";
            this.dataGridViewTextBoxColumn123.Name = "dataGridViewTextBoxColumn123";
            // 
            // dataGridViewTextBoxColumn124
            // 
            this.dataGridViewTextBoxColumn124.DataPropertyName = "SA.AAR";
            this.dataGridViewTextBoxColumn124.HeaderText = "SA.AAR";
            this.dataGridViewTextBoxColumn124.Name = "dataGridViewTextBoxColumn124";
            // 
            // dataGridViewTextBoxColumn125
            // 
            this.dataGridViewTextBoxColumn125.DataPropertyName = "MM.AAR";
            this.dataGridViewTextBoxColumn125.HeaderText = "MM.AAR";
            this.dataGridViewTextBoxColumn125.Name = "dataGridViewTextBoxColumn125";
            // 
            // dataGridViewTextBoxColumn126
            // 
            this.dataGridViewTextBoxColumn126.DataPropertyName = "# Spans";
            this.dataGridViewTextBoxColumn126.HeaderText = "# Spans";
            this.dataGridViewTextBoxColumn126.Name = "dataGridViewTextBoxColumn126";
            // 
            // dataGridViewTextBoxColumn176
            // 
            this.dataGridViewTextBoxColumn176.DataPropertyName = "Span Length";
            this.dataGridViewTextBoxColumn176.HeaderText = "Span Length";
            this.dataGridViewTextBoxColumn176.Name = "dataGridViewTextBoxColumn176";
            // 
            // dataGridViewTextBoxColumn127
            // 
            this.dataGridViewTextBoxColumn127.DataPropertyName = "SF Cut";
            this.dataGridViewTextBoxColumn127.HeaderText = "SF Cut";
            this.dataGridViewTextBoxColumn127.Name = "dataGridViewTextBoxColumn127";
            // 
            // dataGridViewTextBoxColumn128
            // 
            this.dataGridViewTextBoxColumn128.DataPropertyName = "SF75p";
            this.dataGridViewTextBoxColumn128.HeaderText = "SF75p";
            this.dataGridViewTextBoxColumn128.Name = "dataGridViewTextBoxColumn128";
            // 
            // dataGridViewTextBoxColumn129
            // 
            this.dataGridViewTextBoxColumn129.DataPropertyName = "SF%";
            this.dataGridViewTextBoxColumn129.HeaderText = "SF%";
            this.dataGridViewTextBoxColumn129.Name = "dataGridViewTextBoxColumn129";
            // 
            // dataGridViewTextBoxColumn133
            // 
            this.dataGridViewTextBoxColumn133.DataPropertyName = "SA Cut";
            this.dataGridViewTextBoxColumn133.HeaderText = "SA Cut";
            this.dataGridViewTextBoxColumn133.Name = "dataGridViewTextBoxColumn133";
            // 
            // dataGridViewTextBoxColumn134
            // 
            this.dataGridViewTextBoxColumn134.DataPropertyName = "SA75p";
            this.dataGridViewTextBoxColumn134.HeaderText = "SA75p";
            this.dataGridViewTextBoxColumn134.Name = "dataGridViewTextBoxColumn134";
            // 
            // dataGridViewTextBoxColumn135
            // 
            this.dataGridViewTextBoxColumn135.DataPropertyName = "SA%";
            this.dataGridViewTextBoxColumn135.HeaderText = "SA%";
            this.dataGridViewTextBoxColumn135.Name = "dataGridViewTextBoxColumn135";
            // 
            // dataGridViewTextBoxColumn136
            // 
            this.dataGridViewTextBoxColumn136.DataPropertyName = "MM Cut";
            this.dataGridViewTextBoxColumn136.HeaderText = "MM Cut";
            this.dataGridViewTextBoxColumn136.Name = "dataGridViewTextBoxColumn136";
            // 
            // dataGridViewTextBoxColumn137
            // 
            this.dataGridViewTextBoxColumn137.DataPropertyName = "MM60p";
            this.dataGridViewTextBoxColumn137.HeaderText = "MM60p";
            this.dataGridViewTextBoxColumn137.Name = "dataGridViewTextBoxColumn137";
            // 
            // dataGridViewTextBoxColumn138
            // 
            this.dataGridViewTextBoxColumn138.DataPropertyName = "MM%";
            this.dataGridViewTextBoxColumn138.HeaderText = "MM%";
            this.dataGridViewTextBoxColumn138.Name = "dataGridViewTextBoxColumn138";
            // 
            // dataGridViewTextBoxColumn130
            // 
            this.dataGridViewTextBoxColumn130.DataPropertyName = "TD Cut";
            this.dataGridViewTextBoxColumn130.HeaderText = "TD Cut";
            this.dataGridViewTextBoxColumn130.Name = "dataGridViewTextBoxColumn130";
            // 
            // dataGridViewTextBoxColumn131
            // 
            this.dataGridViewTextBoxColumn131.DataPropertyName = "TD75p";
            this.dataGridViewTextBoxColumn131.HeaderText = "TD75p";
            this.dataGridViewTextBoxColumn131.Name = "dataGridViewTextBoxColumn131";
            // 
            // dataGridViewTextBoxColumn132
            // 
            this.dataGridViewTextBoxColumn132.DataPropertyName = "TD%";
            this.dataGridViewTextBoxColumn132.HeaderText = "TD%";
            this.dataGridViewTextBoxColumn132.Name = "dataGridViewTextBoxColumn132";
            // 
            // dataGridViewTextBoxColumn179
            // 
            this.dataGridViewTextBoxColumn179.DataPropertyName = "YY Cut";
            this.dataGridViewTextBoxColumn179.HeaderText = "YY Cut";
            this.dataGridViewTextBoxColumn179.Name = "dataGridViewTextBoxColumn179";
            // 
            // YY90p
            // 
            this.YY90p.DataPropertyName = "YY90p";
            this.YY90p.HeaderText = "YY90p";
            this.YY90p.Name = "YY90p";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Series Name";
            this.dataGridViewTextBoxColumn3.HeaderText = "Series Name";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // dataGridViewTextBoxColumn38
            // 
            this.dataGridViewTextBoxColumn38.DataPropertyName = "Rev Span";
            this.dataGridViewTextBoxColumn38.HeaderText = "Rev Span";
            this.dataGridViewTextBoxColumn38.Name = "dataGridViewTextBoxColumn38";
            // 
            // dataGridViewTextBoxColumn39
            // 
            this.dataGridViewTextBoxColumn39.DataPropertyName = "SA.AAR";
            this.dataGridViewTextBoxColumn39.HeaderText = "SA.AAR";
            this.dataGridViewTextBoxColumn39.Name = "dataGridViewTextBoxColumn39";
            // 
            // dataGridViewTextBoxColumn40
            // 
            this.dataGridViewTextBoxColumn40.DataPropertyName = "MM.AAR";
            this.dataGridViewTextBoxColumn40.HeaderText = "MM.AAR";
            this.dataGridViewTextBoxColumn40.Name = "dataGridViewTextBoxColumn40";
            // 
            // dataGridViewTextBoxColumn41
            // 
            this.dataGridViewTextBoxColumn41.DataPropertyName = "# Spans";
            this.dataGridViewTextBoxColumn41.HeaderText = "# Spans";
            this.dataGridViewTextBoxColumn41.Name = "dataGridViewTextBoxColumn41";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Series Name";
            this.dataGridViewTextBoxColumn1.HeaderText = "Series Name";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Series Name";
            this.dataGridViewTextBoxColumn4.HeaderText = "Series Name";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "Series Name";
            this.dataGridViewTextBoxColumn5.HeaderText = "Series Name";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "Rev Span";
            this.dataGridViewTextBoxColumn6.HeaderText = "Rev Span";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "SA.AAR";
            this.dataGridViewTextBoxColumn7.HeaderText = "SA.AAR";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "MM.AAR";
            this.dataGridViewTextBoxColumn8.HeaderText = "MM.AAR";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "# Spans";
            this.dataGridViewTextBoxColumn9.HeaderText = "# Spans";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(776, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_WriteToXml,
            this.tsmi_ReadInXml,
            this.saveTableToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripSeparator1,
            this.deleteAllRowsToolStripMenuItem,
            this.toolStripSeparator2,
            this.showWarningsToolStripMenuItem,
            this.failureWarningThreshholdsToolStripMenuItem,
            this.tableStylesToolStripMenuItem,
            this.toolStripMenuItem2,
            this.toolStripSeparator3,
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // tsmi_WriteToXml
            // 
            this.tsmi_WriteToXml.Name = "tsmi_WriteToXml";
            this.tsmi_WriteToXml.Size = new System.Drawing.Size(219, 22);
            this.tsmi_WriteToXml.Text = "Write to &XML";
            this.tsmi_WriteToXml.Click += new System.EventHandler(this.tsmi_WriteToXml_Click);
            // 
            // tsmi_ReadInXml
            // 
            this.tsmi_ReadInXml.Name = "tsmi_ReadInXml";
            this.tsmi_ReadInXml.Size = new System.Drawing.Size(219, 22);
            this.tsmi_ReadInXml.Text = "Read in X&ML";
            this.tsmi_ReadInXml.Click += new System.EventHandler(this.tsmi_ReadInXml_Click);
            // 
            // saveTableToolStripMenuItem
            // 
            this.saveTableToolStripMenuItem.Name = "saveTableToolStripMenuItem";
            this.saveTableToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.saveTableToolStripMenuItem.Text = "&Save Table With Formatting";
            this.saveTableToolStripMenuItem.Click += new System.EventHandler(this.saveTableToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(219, 22);
            this.toolStripMenuItem1.Text = "S&ave Table - Values Only";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(216, 6);
            // 
            // deleteAllRowsToolStripMenuItem
            // 
            this.deleteAllRowsToolStripMenuItem.Name = "deleteAllRowsToolStripMenuItem";
            this.deleteAllRowsToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.deleteAllRowsToolStripMenuItem.Text = "&Delete All Rows";
            this.deleteAllRowsToolStripMenuItem.Click += new System.EventHandler(this.deleteAllRowsToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(216, 6);
            // 
            // showWarningsToolStripMenuItem
            // 
            this.showWarningsToolStripMenuItem.Checked = true;
            this.showWarningsToolStripMenuItem.CheckOnClick = true;
            this.showWarningsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showWarningsToolStripMenuItem.Name = "showWarningsToolStripMenuItem";
            this.showWarningsToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.showWarningsToolStripMenuItem.Text = "Show &Warnings";
            this.showWarningsToolStripMenuItem.CheckedChanged += new System.EventHandler(this.showWarningsToolStripMenuItem_CheckedChanged);
            // 
            // failureWarningThreshholdsToolStripMenuItem
            // 
            this.failureWarningThreshholdsToolStripMenuItem.Name = "failureWarningThreshholdsToolStripMenuItem";
            this.failureWarningThreshholdsToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.failureWarningThreshholdsToolStripMenuItem.Text = "&Failure/Warning Thresholds";
            this.failureWarningThreshholdsToolStripMenuItem.Click += new System.EventHandler(this.failureWarningThreshholdsToolStripMenuItem_Click);
            // 
            // tableStylesToolStripMenuItem
            // 
            this.tableStylesToolStripMenuItem.Name = "tableStylesToolStripMenuItem";
            this.tableStylesToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.tableStylesToolStripMenuItem.Text = "Fonts and Co&lors";
            this.tableStylesToolStripMenuItem.Click += new System.EventHandler(this.tableStylesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(219, 22);
            this.toolStripMenuItem2.Text = "Select Columns to &View";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(216, 6);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.closeToolStripMenuItem.Text = "&Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.diagnosticListToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // diagnosticListToolStripMenuItem
            // 
            this.diagnosticListToolStripMenuItem.Name = "diagnosticListToolStripMenuItem";
            this.diagnosticListToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.diagnosticListToolStripMenuItem.Text = "&Diagnostics List";
            this.diagnosticListToolStripMenuItem.Click += new System.EventHandler(this.diagnosticListToolStripMenuItem_Click);
            // 
            // linkDataGridViewTextBoxColumn
            // 
            this.linkDataGridViewTextBoxColumn.DataPropertyName = "Link";
            this.linkDataGridViewTextBoxColumn.Frozen = true;
            this.linkDataGridViewTextBoxColumn.HeaderText = "View Spec";
            this.linkDataGridViewTextBoxColumn.Name = "linkDataGridViewTextBoxColumn";
            this.linkDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.linkDataGridViewTextBoxColumn.Visible = false;
            this.linkDataGridViewTextBoxColumn.Width = 83;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "View Spec";
            this.dataGridViewTextBoxColumn10.HeaderText = "View Spec";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.Width = 83;
            // 
            // Link
            // 
            this.Link.DataPropertyName = "Link";
            this.Link.HeaderText = "Link";
            this.Link.Name = "Link";
            // 
            // seriesNameDataGridViewTextBoxColumn
            // 
            this.seriesNameDataGridViewTextBoxColumn.DataPropertyName = "Series Name";
            this.seriesNameDataGridViewTextBoxColumn.Frozen = true;
            this.seriesNameDataGridViewTextBoxColumn.HeaderText = "Series Name";
            this.seriesNameDataGridViewTextBoxColumn.Name = "seriesNameDataGridViewTextBoxColumn";
            this.seriesNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.seriesNameDataGridViewTextBoxColumn.Width = 85;
            // 
            // viewSpecDataGridViewTextBoxColumn
            // 
            this.viewSpecDataGridViewTextBoxColumn.DataPropertyName = "View Spec";
            this.viewSpecDataGridViewTextBoxColumn.HeaderText = "View Spec";
            this.viewSpecDataGridViewTextBoxColumn.Name = "viewSpecDataGridViewTextBoxColumn";
            this.viewSpecDataGridViewTextBoxColumn.ReadOnly = true;
            this.viewSpecDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.viewSpecDataGridViewTextBoxColumn.Text = "View Spec";
            this.viewSpecDataGridViewTextBoxColumn.UseColumnTextForButtonValue = true;
            this.viewSpecDataGridViewTextBoxColumn.Width = 58;
            // 
            // Filename
            // 
            this.Filename.DataPropertyName = "Filename";
            this.Filename.HeaderText = "Filename";
            this.Filename.Name = "Filename";
            this.Filename.ReadOnly = true;
            this.Filename.Width = 74;
            // 
            // periodDataGridViewTextBoxColumn
            // 
            this.periodDataGridViewTextBoxColumn.DataPropertyName = "Period";
            this.periodDataGridViewTextBoxColumn.HeaderText = "Period";
            this.periodDataGridViewTextBoxColumn.Name = "periodDataGridViewTextBoxColumn";
            this.periodDataGridViewTextBoxColumn.ReadOnly = true;
            this.periodDataGridViewTextBoxColumn.Width = 62;
            // 
            // Transform
            // 
            this.Transform.DataPropertyName = "Transform";
            this.Transform.HeaderText = "Transform";
            this.Transform.Name = "Transform";
            this.Transform.ReadOnly = true;
            this.Transform.Width = 79;
            // 
            // modeDataGridViewTextBoxColumn
            // 
            this.modeDataGridViewTextBoxColumn.DataPropertyName = "Mode";
            this.modeDataGridViewTextBoxColumn.HeaderText = "Mode";
            this.modeDataGridViewTextBoxColumn.Name = "modeDataGridViewTextBoxColumn";
            this.modeDataGridViewTextBoxColumn.ReadOnly = true;
            this.modeDataGridViewTextBoxColumn.Width = 59;
            // 
            // spanDataGridViewTextBoxColumn
            // 
            this.spanDataGridViewTextBoxColumn.DataPropertyName = "Span";
            this.spanDataGridViewTextBoxColumn.HeaderText = "Span";
            this.spanDataGridViewTextBoxColumn.Name = "spanDataGridViewTextBoxColumn";
            this.spanDataGridViewTextBoxColumn.ReadOnly = true;
            this.spanDataGridViewTextBoxColumn.Width = 57;
            // 
            // seriesNameDataGridViewTextBoxColumn1
            // 
            this.seriesNameDataGridViewTextBoxColumn1.DataPropertyName = "Series Name";
            this.seriesNameDataGridViewTextBoxColumn1.Frozen = true;
            this.seriesNameDataGridViewTextBoxColumn1.HeaderText = "Series Name";
            this.seriesNameDataGridViewTextBoxColumn1.Name = "seriesNameDataGridViewTextBoxColumn1";
            this.seriesNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.seriesNameDataGridViewTextBoxColumn1.Width = 92;
            // 
            // modelSpanDataGridViewTextBoxColumn
            // 
            this.modelSpanDataGridViewTextBoxColumn.DataPropertyName = "Model Span";
            this.modelSpanDataGridViewTextBoxColumn.HeaderText = "Model Span";
            this.modelSpanDataGridViewTextBoxColumn.Name = "modelSpanDataGridViewTextBoxColumn";
            this.modelSpanDataGridViewTextBoxColumn.ReadOnly = true;
            this.modelSpanDataGridViewTextBoxColumn.Width = 89;
            // 
            // aRIMAModelDataGridViewTextBoxColumn
            // 
            this.aRIMAModelDataGridViewTextBoxColumn.DataPropertyName = "ARIMA Model";
            this.aRIMAModelDataGridViewTextBoxColumn.HeaderText = "ARIMA Model";
            this.aRIMAModelDataGridViewTextBoxColumn.Name = "aRIMAModelDataGridViewTextBoxColumn";
            this.aRIMAModelDataGridViewTextBoxColumn.ReadOnly = true;
            this.aRIMAModelDataGridViewTextBoxColumn.Width = 98;
            // 
            // regressorsDataGridViewTextBoxColumn
            // 
            this.regressorsDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.regressorsDataGridViewTextBoxColumn.DataPropertyName = "Regressors";
            this.regressorsDataGridViewTextBoxColumn.HeaderText = "Regressors";
            this.regressorsDataGridViewTextBoxColumn.Name = "regressorsDataGridViewTextBoxColumn";
            this.regressorsDataGridViewTextBoxColumn.ReadOnly = true;
            this.regressorsDataGridViewTextBoxColumn.Width = 85;
            // 
            // tradingDayDataGridViewTextBoxColumn
            // 
            this.tradingDayDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.tradingDayDataGridViewTextBoxColumn.DataPropertyName = "Trading Day";
            this.tradingDayDataGridViewTextBoxColumn.HeaderText = "Trading Day";
            this.tradingDayDataGridViewTextBoxColumn.Name = "tradingDayDataGridViewTextBoxColumn";
            this.tradingDayDataGridViewTextBoxColumn.ReadOnly = true;
            this.tradingDayDataGridViewTextBoxColumn.Width = 90;
            // 
            // holidayDataGridViewTextBoxColumn
            // 
            this.holidayDataGridViewTextBoxColumn.DataPropertyName = "Holiday";
            this.holidayDataGridViewTextBoxColumn.HeaderText = "Holiday";
            this.holidayDataGridViewTextBoxColumn.Name = "holidayDataGridViewTextBoxColumn";
            this.holidayDataGridViewTextBoxColumn.ReadOnly = true;
            this.holidayDataGridViewTextBoxColumn.Width = 67;
            // 
            // seasonalDataGridViewTextBoxColumn
            // 
            this.seasonalDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.seasonalDataGridViewTextBoxColumn.DataPropertyName = "Seasonal";
            this.seasonalDataGridViewTextBoxColumn.HeaderText = "Seasonal";
            this.seasonalDataGridViewTextBoxColumn.Name = "seasonalDataGridViewTextBoxColumn";
            this.seasonalDataGridViewTextBoxColumn.ReadOnly = true;
            this.seasonalDataGridViewTextBoxColumn.Width = 76;
            // 
            // constantDataGridViewTextBoxColumn
            // 
            this.constantDataGridViewTextBoxColumn.DataPropertyName = "Constant";
            this.constantDataGridViewTextBoxColumn.HeaderText = "Constant";
            this.constantDataGridViewTextBoxColumn.Name = "constantDataGridViewTextBoxColumn";
            this.constantDataGridViewTextBoxColumn.ReadOnly = true;
            this.constantDataGridViewTextBoxColumn.Width = 74;
            // 
            // userDataGridViewTextBoxColumn
            // 
            this.userDataGridViewTextBoxColumn.DataPropertyName = "User";
            this.userDataGridViewTextBoxColumn.HeaderText = "User";
            this.userDataGridViewTextBoxColumn.Name = "userDataGridViewTextBoxColumn";
            this.userDataGridViewTextBoxColumn.ReadOnly = true;
            this.userDataGridViewTextBoxColumn.Width = 54;
            // 
            // codedOutliersDataGridViewTextBoxColumn
            // 
            this.codedOutliersDataGridViewTextBoxColumn.DataPropertyName = "Coded Outliers";
            this.codedOutliersDataGridViewTextBoxColumn.HeaderText = "Coded Outliers";
            this.codedOutliersDataGridViewTextBoxColumn.Name = "codedOutliersDataGridViewTextBoxColumn";
            this.codedOutliersDataGridViewTextBoxColumn.ReadOnly = true;
            this.codedOutliersDataGridViewTextBoxColumn.Width = 101;
            // 
            // autoOutliersDataGridViewTextBoxColumn
            // 
            this.autoOutliersDataGridViewTextBoxColumn.DataPropertyName = "Auto Outliers";
            this.autoOutliersDataGridViewTextBoxColumn.HeaderText = "Auto Outliers";
            this.autoOutliersDataGridViewTextBoxColumn.Name = "autoOutliersDataGridViewTextBoxColumn";
            this.autoOutliersDataGridViewTextBoxColumn.ReadOnly = true;
            this.autoOutliersDataGridViewTextBoxColumn.Width = 92;
            // 
            // varianceDataGridViewTextBoxColumn
            // 
            this.varianceDataGridViewTextBoxColumn.DataPropertyName = "Variance";
            this.varianceDataGridViewTextBoxColumn.HeaderText = "Variance";
            this.varianceDataGridViewTextBoxColumn.Name = "varianceDataGridViewTextBoxColumn";
            this.varianceDataGridViewTextBoxColumn.ReadOnly = true;
            this.varianceDataGridViewTextBoxColumn.Width = 74;
            // 
            // phi1DataGridViewTextBoxColumn
            // 
            this.phi1DataGridViewTextBoxColumn.DataPropertyName = "Phi1";
            this.phi1DataGridViewTextBoxColumn.HeaderText = "Phi1";
            this.phi1DataGridViewTextBoxColumn.Name = "phi1DataGridViewTextBoxColumn";
            this.phi1DataGridViewTextBoxColumn.ReadOnly = true;
            this.phi1DataGridViewTextBoxColumn.Width = 53;
            // 
            // sumNSARDataGridViewTextBoxColumn
            // 
            this.sumNSARDataGridViewTextBoxColumn.DataPropertyName = "Sum NS AR";
            this.sumNSARDataGridViewTextBoxColumn.HeaderText = "Sum NS AR";
            this.sumNSARDataGridViewTextBoxColumn.Name = "sumNSARDataGridViewTextBoxColumn";
            this.sumNSARDataGridViewTextBoxColumn.ReadOnly = true;
            this.sumNSARDataGridViewTextBoxColumn.Width = 89;
            // 
            // theta1DataGridViewTextBoxColumn
            // 
            this.theta1DataGridViewTextBoxColumn.DataPropertyName = "Theta1";
            this.theta1DataGridViewTextBoxColumn.HeaderText = "Theta1";
            this.theta1DataGridViewTextBoxColumn.Name = "theta1DataGridViewTextBoxColumn";
            this.theta1DataGridViewTextBoxColumn.ReadOnly = true;
            this.theta1DataGridViewTextBoxColumn.Width = 66;
            // 
            // sumNSMADataGridViewTextBoxColumn
            // 
            this.sumNSMADataGridViewTextBoxColumn.DataPropertyName = "Sum NS MA";
            this.sumNSMADataGridViewTextBoxColumn.HeaderText = "Sum NS MA";
            this.sumNSMADataGridViewTextBoxColumn.Name = "sumNSMADataGridViewTextBoxColumn";
            this.sumNSMADataGridViewTextBoxColumn.ReadOnly = true;
            this.sumNSMADataGridViewTextBoxColumn.Width = 90;
            // 
            // sumSeasARDataGridViewTextBoxColumn
            // 
            this.sumSeasARDataGridViewTextBoxColumn.DataPropertyName = "Sum Seas AR";
            this.sumSeasARDataGridViewTextBoxColumn.HeaderText = "Sum Seas AR";
            this.sumSeasARDataGridViewTextBoxColumn.Name = "sumSeasARDataGridViewTextBoxColumn";
            this.sumSeasARDataGridViewTextBoxColumn.ReadOnly = true;
            this.sumSeasARDataGridViewTextBoxColumn.Width = 98;
            // 
            // sumSeasMaDataGridViewTextBoxColumn
            // 
            this.sumSeasMaDataGridViewTextBoxColumn.DataPropertyName = "Sum Seas Ma";
            this.sumSeasMaDataGridViewTextBoxColumn.HeaderText = "Sum Seas MA";
            this.sumSeasMaDataGridViewTextBoxColumn.Name = "sumSeasMaDataGridViewTextBoxColumn";
            this.sumSeasMaDataGridViewTextBoxColumn.ReadOnly = true;
            this.sumSeasMaDataGridViewTextBoxColumn.Width = 99;
            // 
            // successfulSeatsAdjDataGridviewTextboxColumn
            // 
            this.successfulSeatsAdjDataGridviewTextboxColumn.DataPropertyName = "Successful SEATS Adj?";
            this.successfulSeatsAdjDataGridviewTextboxColumn.HeaderText = "Successful SEATS Adj?";
            this.successfulSeatsAdjDataGridviewTextboxColumn.Name = "successfulSeatsAdjDataGridviewTextboxColumn";
            this.successfulSeatsAdjDataGridviewTextboxColumn.ReadOnly = true;
            this.successfulSeatsAdjDataGridviewTextboxColumn.Width = 114;
            // 
            // seatsModelDataGridviewTextBoxColumn
            // 
            this.seatsModelDataGridviewTextBoxColumn.DataPropertyName = "SEATS Model";
            this.seatsModelDataGridviewTextBoxColumn.HeaderText = "SEATS Model";
            this.seatsModelDataGridviewTextBoxColumn.Name = "seatsModelDataGridviewTextBoxColumn";
            this.seatsModelDataGridviewTextBoxColumn.ReadOnly = true;
            this.seatsModelDataGridviewTextBoxColumn.Width = 91;
            // 
            // frmDiagSpreadsheet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(776, 432);
            this.Controls.Add(this.tcDiag);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDiagSpreadsheet";
            this.Text = "Diagnostics";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDiagSpreadsheet_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dsDiag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDiag)).EndInit();
            this.tcDiag.ResumeLayout(false);
            this.tpDiagGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tpDiagModel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.tpDiagModelDiag.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            this.tpDiagx11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView6)).EndInit();
            this.tpDiagSpectrum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).EndInit();
            this.tpDiagStability.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Data.DataSet dsDiag;
        private System.Data.DataTable dtDiag;
        private System.Data.DataColumn colLink;
        private System.Data.DataColumn colSeries;
        private System.Data.DataColumn colPeriod;
        private System.Data.DataColumn colMode;
        private System.Data.DataColumn colSpan;
        private System.Data.DataColumn colSPeaks;
        private System.Data.DataColumn colTDPeaks;
        private System.Data.DataColumn colSAPeaks;
        private System.Data.DataColumn colIPeaks;
        private System.Data.DataColumn colRPeaks;
        private System.Data.DataColumn colOPeaks;
        private System.Data.DataColumn colMSpan;
        private System.Data.DataColumn colARIMA;
        private System.Data.DataColumn colAICC;
        private System.Data.DataColumn colVar;
        private System.Data.DataColumn colLBG;
        private System.Data.DataColumn colConv;
        private System.Data.DataColumn colMaxiter;
        private System.Data.DataColumn colNIter;
        private System.Data.DataColumn colNForecasts;
        private System.Data.DataColumn colFMode;
        private System.Data.DataColumn colaaFcE;
        private System.Data.DataColumn colOSpan;
        private System.Data.DataColumn colAOCrit;
        private System.Data.DataColumn colLSCrit;
        private System.Data.DataColumn colTCCrit;
        private System.Data.DataColumn colSOCrit;
        private System.Data.DataColumn colNOutliers;
        private System.Data.DataColumn colNAuto;
        private System.Data.DataColumn colRSpan;
        private System.Data.DataColumn colsaaar;
        private System.Data.DataColumn colmmaar;
        private System.Data.DataColumn colnSpans;
        private System.Data.DataColumn colSfCut;
        private System.Data.DataColumn colSFp;
        private System.Data.DataColumn colSFper;
        private System.Data.DataColumn colTDCut;
        private System.Data.DataColumn colTDp;
        private System.Data.DataColumn colTDper;
        private System.Data.DataColumn colSACut;
        private System.Data.DataColumn colSAp;
        private System.Data.DataColumn colSAper;
        private System.Data.DataColumn colMMCut;
        private System.Data.DataColumn colMMp;
        private System.Data.DataColumn colMMper;
        private System.Data.DataColumn colM1;
        private System.Data.DataColumn colM2;
        private System.Data.DataColumn colM3;
        private System.Data.DataColumn colM4;
        private System.Data.DataColumn colM5;
        private System.Data.DataColumn colM6;
        private System.Data.DataColumn colM7;
        private System.Data.DataColumn colM8;
        private System.Data.DataColumn colM9;
        private System.Data.DataColumn colM10;
        private System.Data.DataColumn colM11;
        private System.Data.DataColumn colQ;
        private System.Data.DataColumn colQ2;
        private System.Data.DataColumn colD8F;
        private System.Data.DataColumn colD8Fp;
        private System.Data.DataColumn colSigmaLim;
        private System.Data.DataColumn colSeasMA;
        private System.Data.DataColumn colRegressors;
        private System.Data.DataColumn colTD;
        private System.Data.DataColumn colHoliday;
        private System.Data.DataColumn colSeasonal;
        private System.Data.DataColumn colConst;
        private System.Data.DataColumn colSigLBQ;
        private System.Data.DataColumn colSigSeasLBQ;
        private System.Data.DataColumn colSigACF;
        private System.Data.DataColumn colSigSeasACF;
        private System.Data.DataColumn colSigPACF;
        private System.Data.DataColumn colSigSeasPACF;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn colTrendma;
        private System.Data.DataColumn colISRatio;
        private System.Data.DataColumn colICRatio;
        private System.Data.DataColumn colMCD;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn colNumBPQFail;
        private System.Data.DataColumn colSigBPQ;
        private System.Data.DataColumn colSigSeasBPQ;
        private System.Data.DataColumn colOutlierCritVal;
        private System.Data.DataColumn colQSRsd;
        private System.Data.DataColumn colQSSResid;
        private System.Data.DataColumn colQSOri;
        private System.Data.DataColumn colQSSOri;
        private System.Data.DataColumn colQSOriAdjExt;
        private System.Data.DataColumn colQSSOriAdjExt;
        private System.Data.DataColumn colQSSadj;
        private System.Data.DataColumn colQSSSadj;
        private System.Data.DataColumn colQSSadjAdjExt;
        private System.Data.DataColumn colQSSSadjAdjExt;
        private System.Data.DataColumn colQSIrr;
        private System.Data.DataColumn colQSSIrr;
        private System.Data.DataColumn colQSIrrAdjExt;
        private System.Data.DataColumn colQSSIrrAdjExt;
        private System.Data.DataColumn colD11F;
        private System.Data.DataColumn colD11F3yr;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn colTukeyOri;
        private System.Data.DataColumn colTukeySadj;
        private System.Data.DataColumn colTukeyIrr;
        private System.Data.DataColumn colTukeyRsd;
        private System.Data.DataColumn colDatetime;
        private System.Data.DataColumn colSuccessfulSeatsAdj;
        private System.Data.DataColumn colSeatsModel;
        private System.Data.DataColumn colX13Version;
        private System.Data.DataColumn colAdjustmentType;
        private System.Data.DataColumn colBIC;
        private System.Windows.Forms.TabControl tcDiag;
        private System.Windows.Forms.TabPage tpDiagGeneral;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn seriesNameDataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewButtonColumn viewSpecDataGridViewButtonColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn linkDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn periodDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdjustmentTypeDataGridViewColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn modeDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn spanDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn outlierSpanDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aOLSTCCritValDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn outliersDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn autoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn forecastsDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn forecastModeDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn x13VersionColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateTimeRunColumn;
        private System.Windows.Forms.TabPage tpDiagModel;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.TabPage tpDiagModelDiag;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.DataGridViewTextBoxColumn seriesNameDataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn AICCDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn BIC;
        private System.Windows.Forms.DataGridViewTextBoxColumn aaFceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn normalDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lbqFailDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sigLBQDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sigSeasLbqDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numBpqDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sigBpqDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sigSeasBpqDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sigACFDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sigSeasAcfDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sigPacfDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sigSeasPacfDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn residPeaksDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn QsResidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn QssResidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAvgSqFcstErr1Per;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAvgSqFcstErr1Yr;
        private System.Windows.Forms.TabPage tpDiagx11;
        private System.Windows.Forms.DataGridView dataGridView6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn188;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn247;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn248;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn276;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn277;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn278;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn245;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn246;
        private System.Windows.Forms.DataGridViewTextBoxColumn d11fDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn d11f3DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn232;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn233;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn234;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn235;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn236;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn237;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn238;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn239;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn240;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn241;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn242;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn243;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn244;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn279;
        private System.Windows.Forms.TabPage tpDiagSpectrum;
        private System.Windows.Forms.DataGridView dataGridView4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn oriPeaksDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn qsOriDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn qssOriDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn qsOriExtDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn qssOriExtDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn sadjPeaksDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn irrPeaksDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nonsigSeasonalPeaksDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nonsigTDPeaksDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn qsSadjDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn qssSadjDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn qsSadjExtDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn qssSadjExtDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn qsIrrDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn qssIrrDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn qsIrrExtDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn qssIrrExtDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.TabPage tpDiagStability;
        private System.Windows.Forms.DataGridView dataGridView5;
        private System.Windows.Forms.DataGridViewTextBoxColumn seriesNameDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn revSpanDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sAAARDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mMAARDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn spansDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn spanLengthDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sFCutDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sF75pDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sFDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sACutDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sA75pDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sADataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mMCutDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mM60pDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mMDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tDCutDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tD75pDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn yYCutDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn yY90pDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn yYDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn95;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn123;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn124;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn125;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn126;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn176;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn127;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn128;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn129;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn133;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn134;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn135;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn136;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn137;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn138;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn130;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn131;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn132;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn179;
        private System.Windows.Forms.DataGridViewTextBoxColumn YY90p;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn38;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn39;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn40;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn41;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmi_WriteToXml;
        private System.Windows.Forms.ToolStripMenuItem tsmi_ReadInXml;
        private System.Windows.Forms.ToolStripMenuItem saveTableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem deleteAllRowsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem showWarningsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem failureWarningThreshholdsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tableStylesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem diagnosticListToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn linkDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Link;
        private System.Windows.Forms.DataGridViewTextBoxColumn seriesNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn viewSpecDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Filename;
        private System.Windows.Forms.DataGridViewTextBoxColumn periodDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Transform;
        private System.Windows.Forms.DataGridViewTextBoxColumn modeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn spanDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn seriesNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn modelSpanDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aRIMAModelDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn regressorsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tradingDayDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn holidayDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn seasonalDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn constantDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn userDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codedOutliersDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn autoOutliersDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn varianceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phi1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumNSARDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn theta1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumNSMADataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumSeasARDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumSeasMaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn successfulSeatsAdjDataGridviewTextboxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn seatsModelDataGridviewTextBoxColumn;
        private System.ComponentModel.IContainer components = null;
        private DiagnosticSettings ds;
        private string xmf;
        private string sViewer;
        private string sCSS;
        private int numrows;
        private frmDiagHelp fdh;
    }
}
