/*
 * Shows a read-only reference grid that gives, for each column of the diagnostics tables, the
 * table it belongs to and what it holds. A static string table holds one row per column with three
 * cells. The constructor first builds the controls through InitializeComponent, then turns each
 * row into a ListView item whose three cells line up with the Table, Column and Meaning headers.
 * Nothing else fills or changes the list, so the grid's content and order are those of the table.
 * The Close button is also the form's cancel button, so either a click or Escape ends the window.
 */
using System;
using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	/// <summary>
	/// Lists the columns of the six diagnostics tables and what each one holds.
	/// </summary>
	public class frmDiagHelp : System.Windows.Forms.Form
	{
		/// <summary>
		/// Detail-view grid anchored to all four edges, so it grows and shrinks with the resizable
		/// form; its three headers are added in the order Table, Column, Meaning, which is the
		/// order the constructor's cell arrays must follow.
		/// </summary>
		private System.Windows.Forms.ListView lvDiag;
		/// <summary>
		/// The widths 120, 130 and 340 add up to 590 pixels, leaving 26 of the grid's 616 spare;
		/// with about 120 rows in a grid 392 pixels high, the list scrolls vertically.
		/// </summary>
		private System.Windows.Forms.ColumnHeader chTable;
		/// <summary>
		/// Header over the second cell of each item, which carries the column title as it appears
		/// in the diagnostics table.
		/// </summary>
		private System.Windows.Forms.ColumnHeader chColumn;
		/// <summary>
		/// Widest header, since the third cell carries the longest text, the meaning of the column.
		/// </summary>
		private System.Windows.Forms.ColumnHeader chMeaning;
		/// <summary>
		/// Anchored to the bottom and right so it keeps its place in the corner when the form is
		/// resized; as CancelButton with DialogResult Cancel it is also pressed by Escape.
		/// </summary>
		private System.Windows.Forms.Button btnClose;
		/// <summary>
		/// Holds components that need disposal; nothing in this class assigns it, so Dispose finds
		/// it null and goes straight on to the base class.
		/// </summary>
		private System.ComponentModel.Container components = null;

		// Table, column header and meaning for each column, in the tables' default order.
		private static readonly string[,] aColumns = {
			{ "General", "Series Name", "Name of the series" },
			{ "General", "View Spec", "Button that opens the spec file of the run" },
			{ "General", "Link", "Path of the spec file of the run" },
			{ "General", "Filename", "Data file of the series" },
			{ "General", "Period", "Number of observations per year" },
			{ "General", "Adjustment Type", "Seasonal adjustment method (X-11 or SEATS)" },
			{ "General", "Transform", "Transformation of the series (log, none, ...)" },
			{ "General", "Mode", "Seasonal adjustment mode; ** marks the mode chosen automatically" },
			{ "General", "Span", "Span of the series used" },
			{ "General", "Outlier Span", "Span searched for outliers" },
			{ "General", "AO/LS/TC Crit Val", "Critical values of the outlier tests" },
			{ "General", "# Outliers", "Number of outliers in the model" },
			{ "General", "# Auto", "Number of outliers found by the automatic search" },
			{ "General", "# Iter", "Number of iterations of the model estimation" },
			{ "General", "# Forecasts", "Number of forecasts" },
			{ "General", "Forecast mode", "Whether forecasts are made from the original or the transformed series" },
			{ "General", "X-13 Version", "Version and build of the engine" },
			{ "General", "Date/Time", "Date and time of the run" },
			{ "Model Info", "Model Span", "Span used to estimate the regARIMA model" },
			{ "Model Info", "ARIMA Model", "ARIMA model; ** marks a model chosen automatically" },
			{ "Model Info", "Regressors", "Regression variables in the model" },
			{ "Model Info", "Trading Day", "Trading day regressors" },
			{ "Model Info", "Holiday", "Holiday regressors" },
			{ "Model Info", "Seasonal", "Seasonal regressors" },
			{ "Model Info", "Constant", "Constant or trend constant regressor" },
			{ "Model Info", "User", "User-defined regressors" },
			{ "Model Info", "Coded Outliers", "Outliers given in the spec, with t-values" },
			{ "Model Info", "Auto Outliers", "Outliers found automatically, with t-values" },
			{ "Model Info", "Variance", "Estimated innovation variance" },
			{ "Model Info", "Phi1", "First nonseasonal AR coefficient" },
			{ "Model Info", "Sum NS AR", "Sum of the nonseasonal AR coefficients" },
			{ "Model Info", "Theta1", "First nonseasonal MA coefficient" },
			{ "Model Info", "Sum NS MA", "Sum of the nonseasonal MA coefficients" },
			{ "Model Info", "Sum Seas AR", "Sum of the seasonal AR coefficients" },
			{ "Model Info", "Sum Seas MA", "Sum of the seasonal MA coefficients" },
			{ "Model Info", "Successful SEATS Adj?", "Whether SEATS gave an admissible decomposition" },
			{ "Model Info", "SEATS Model", "Model change made by SEATS, if any" },
			{ "Model Diagnostics", "AICC", "Akaike information criterion, corrected" },
			{ "Model Diagnostics", "BIC", "Bayesian information criterion" },
			{ "Model Diagnostics", "aa FcE (3-yr)", "Average absolute percentage error of forecasts, last three years" },
			{ "Model Diagnostics", "Normal?", "Whether the residuals pass the normality tests" },
			{ "Model Diagnostics", "# LBQ Fail", "Number of significant Ljung-Box Q statistics" },
			{ "Model Diagnostics", "Sig LBQ", "Lags with significant Ljung-Box Q" },
			{ "Model Diagnostics", "Sig Seas LBQ", "Seasonal lags with significant Ljung-Box Q" },
			{ "Model Diagnostics", "# BPQ Fail", "Number of significant Box-Pierce Q statistics" },
			{ "Model Diagnostics", "Sig BPQ", "Lags with significant Box-Pierce Q" },
			{ "Model Diagnostics", "Sig Seas BPQ", "Seasonal lags with significant Box-Pierce Q" },
			{ "Model Diagnostics", "Sig ACF", "Lags with significant residual autocorrelation" },
			{ "Model Diagnostics", "Sig Seas ACF", "Seasonal lags with significant residual autocorrelation" },
			{ "Model Diagnostics", "Sig PACF", "Lags with significant residual partial autocorrelation" },
			{ "Model Diagnostics", "Sig Seas PACF", "Seasonal lags with significant residual partial autocorrelation" },
			{ "Model Diagnostics", "Resid Peaks", "Visually significant peaks in the residual spectrum" },
			{ "Model Diagnostics", "QS Resid", "p-value of the QS test for seasonality in the residuals" },
			{ "Model Diagnostics", "QSS Resid", "p-value of the QS test for seasonality in the residuals, last 8 years" },
			{ "Model Diagnostics", "Avg Sq Fcst Err 1 Period", "Average squared forecast error, one period ahead" },
			{ "Model Diagnostics", "Avg Sq Fcst Err 1 Year", "Average squared forecast error, one year ahead" },
			{ "x11", "Sigma Lim", "Lower and upper sigma limits for extreme values" },
			{ "x11", "Seasonal MA", "Seasonal filter; ** marks the filter chosen by the moving seasonality ratio" },
			{ "x11", "Trend MA", "Henderson trend filter; ** marks the filter chosen automatically" },
			{ "x11", "I/S Ratio", "Moving seasonality ratio (irregular to seasonal)" },
			{ "x11", "I/C Ratio", "Irregular to trend-cycle ratio" },
			{ "x11", "D8F", "F-test for stable seasonality" },
			{ "x11", "D8F p-val", "p-value of the stable seasonality F-test" },
			{ "x11", "D11F", "p-value of the F-test for residual seasonality in the seasonally adjusted series" },
			{ "x11", "D11F 3 yr", "p-value of the residual seasonality F-test, last three years" },
			{ "x11", "M1", "Relative contribution of the irregular over three months" },
			{ "x11", "M2", "Relative contribution of the irregular to the stationary part of the variance" },
			{ "x11", "M3", "Amount of period to period change in the irregular compared with the trend-cycle" },
			{ "x11", "M4", "Amount of autocorrelation in the irregular" },
			{ "x11", "M5", "Number of periods for the trend-cycle to surpass the irregular" },
			{ "x11", "M6", "Amount of year to year change in the irregular compared with the seasonal" },
			{ "x11", "M7", "Amount of moving seasonality present relative to stable seasonality" },
			{ "x11", "M8", "Size of the fluctuations in the seasonal component" },
			{ "x11", "M9", "Average linear movement in the seasonal component" },
			{ "x11", "M10", "Size of the fluctuations in the seasonal component, recent years" },
			{ "x11", "M11", "Average linear movement in the seasonal component, recent years" },
			{ "x11", "Q", "Weighted summary of the M statistics" },
			{ "x11", "Q2", "Q without M2" },
			{ "x11", "MCD", "Months (or quarters) for cyclical dominance" },
			{ "Spectrum & QS", "Sig Ori Peaks", "Visually significant peaks in the spectrum of the original series" },
			{ "Spectrum & QS", "QS Ori", "p-value of the QS test for seasonality in the original series" },
			{ "Spectrum & QS", "QSS Ori", "QS p-value for the original series, last 8 years" },
			{ "Spectrum & QS", "QS Ori Adj Ext", "QS p-value for the original series adjusted for extremes" },
			{ "Spectrum & QS", "QSS Ori Adj Ext", "QS p-value for the original series adjusted for extremes, last 8 years" },
			{ "Spectrum & QS", "Tukey Ori Peaks", "Tukey spectrum peaks of the original series" },
			{ "Spectrum & QS", "Sig SAdj Peaks", "Visually significant peaks in the spectrum of the seasonally adjusted series" },
			{ "Spectrum & QS", "Sig Irr Peaks", "Visually significant peaks in the spectrum of the irregular" },
			{ "Spectrum & QS", "Nonsig Seasonal Peaks", "Seasonal peaks below the significance level, with their size" },
			{ "Spectrum & QS", "Nonsig TD Peaks", "Trading day peaks below the significance level, with their size" },
			{ "Spectrum & QS", "QS Sadj", "QS p-value for the seasonally adjusted series" },
			{ "Spectrum & QS", "QSS Sadj", "QS p-value for the seasonally adjusted series, last 8 years" },
			{ "Spectrum & QS", "QS Sadj Adj Ext", "QS p-value for the seasonally adjusted series adjusted for extremes" },
			{ "Spectrum & QS", "QSS Sadj Adj Ext", "QS p-value for the seasonally adjusted series adjusted for extremes, last 8 years" },
			{ "Spectrum & QS", "QS Irr", "QS p-value for the irregular" },
			{ "Spectrum & QS", "QSS Irr", "QS p-value for the irregular, last 8 years" },
			{ "Spectrum & QS", "QS Irr Adj Ext", "QS p-value for the irregular adjusted for extremes" },
			{ "Spectrum & QS", "QSS Irr Adj Ext", "QS p-value for the irregular adjusted for extremes, last 8 years" },
			{ "Spectrum & QS", "Tukey Sadj Peaks", "Tukey spectrum peaks of the seasonally adjusted series" },
			{ "Spectrum & QS", "Tukey Irr Peaks", "Tukey spectrum peaks of the irregular" },
			{ "Spectrum & QS", "Tukey Rsd Peaks", "Tukey spectrum peaks of the model residuals" },
			{ "Stability Diagnostics", "Rev Span", "Span of the revisions history" },
			{ "Stability Diagnostics", "SA.AAR", "Average absolute revision of the seasonally adjusted series" },
			{ "Stability Diagnostics", "MM.AAR", "Average absolute revision of the month to month changes" },
			{ "Stability Diagnostics", "# Spans", "Number of sliding spans" },
			{ "Stability Diagnostics", "Span Length", "Length of each sliding span" },
			{ "Stability Diagnostics", "SF Cut", "Cutoff for the seasonal factors" },
			{ "Stability Diagnostics", "SF75p", "Cutoff for the 75th percentile of the seasonal factor differences" },
			{ "Stability Diagnostics", "SF%", "Percent of seasonal factors flagged by the sliding spans" },
			{ "Stability Diagnostics", "SA Cut", "Cutoff for the seasonally adjusted series" },
			{ "Stability Diagnostics", "SA75p", "Cutoff for the 75th percentile of the seasonally adjusted differences" },
			{ "Stability Diagnostics", "SA%", "Percent of seasonally adjusted values flagged" },
			{ "Stability Diagnostics", "MM Cut", "Cutoff for the month to month changes" },
			{ "Stability Diagnostics", "MM60p", "Cutoff for the 60th percentile of the month to month differences" },
			{ "Stability Diagnostics", "MM%", "Percent of month to month changes flagged" },
			{ "Stability Diagnostics", "TD Cut", "Cutoff for the trading day factors" },
			{ "Stability Diagnostics", "TD75p", "Cutoff for the 75th percentile of the trading day differences" },
			{ "Stability Diagnostics", "TD%", "Percent of trading day factors flagged" },
			{ "Stability Diagnostics", "YY Cut", "Cutoff for the year to year changes" },
			{ "Stability Diagnostics", "YY90p", "Cutoff for the 90th percentile of the year to year differences" },
			{ "Stability Diagnostics", "YY%", "Percent of year to year changes flagged" } };

		/// <summary>
		/// Builds the controls first and loads the grid after, because lvDiag only exists once
		/// InitializeComponent has run and adding items earlier would dereference null.
		/// </summary>
		public frmDiagHelp()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// GetLength(0) is the row count of the rectangular table, one per diagnostics column;
			// a rectangular initializer must give every row the same three cells, so an entry
			// missing its meaning fails to compile rather than showing a blank cell. For example,
			// row 0 becomes the item General / Series Name / Name of the series.
			for (int i = 0; i < aColumns.GetLength(0); i++)
			{
				// The first string becomes the item's own text under the Table header and the next
				// two become subitems under Column and Meaning; with View set to Details all three
				// show side by side. Items are added in index order and nothing here turns on
				// sorting, so rows of the same table stay together as in the array.
				lvDiag.Items.Add(new ListViewItem(new string[] { aColumns[i, 0], aColumns[i, 1], aColumns[i, 2] }));
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed members are released only on a call from Dispose(), not from the finalizer,
			// since during finalization they may already have been collected.
			if( disposing )
			{
				// Guards against the field still being null, which is its starting value.
				if(components != null)
				{
					// Disposes whatever the container holds; the grid and button are not in it, as
					// they belong to Controls.
					components.Dispose();
				}
			}
			// Reached on both paths; the Form base class disposes the controls in Controls,
			// including the grid and button, and releases the window handle.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lvDiag = new System.Windows.Forms.ListView();
			this.chTable = new System.Windows.Forms.ColumnHeader();
			this.chColumn = new System.Windows.Forms.ColumnHeader();
			this.chMeaning = new System.Windows.Forms.ColumnHeader();
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lvDiag
			// 
			this.lvDiag.AccessibleName = "Diagnostics columns";
			this.lvDiag.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lvDiag.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.chTable,
				this.chColumn,
				this.chMeaning});
			this.lvDiag.FullRowSelect = true;
			this.lvDiag.Location = new System.Drawing.Point(8, 8);
			this.lvDiag.Name = "lvDiag";
			this.lvDiag.Size = new System.Drawing.Size(616, 392);
			this.lvDiag.TabIndex = 0;
			this.lvDiag.View = System.Windows.Forms.View.Details;
			// 
			// chTable
			// 
			this.chTable.Text = "Table";
			this.chTable.Width = 120;
			// 
			// chColumn
			// 
			this.chColumn.Text = "Column";
			this.chColumn.Width = 130;
			// 
			// chMeaning
			// 
			this.chMeaning.Text = "Meaning";
			this.chMeaning.Width = 340;
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(548, 408);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 1;
			this.btnClose.Text = "&Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// frmDiagHelp
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(632, 438);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.lvDiag);
			this.Name = "frmDiagHelp";
			this.Text = "Diagnostics List";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// A button's DialogResult only ends a form shown with ShowDialog, so this handler also
		/// closes the window when it was opened with Show.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			// For a modal form this ends the dialog with the result the button already set,
			// Cancel; for a modeless form WinForms also disposes the form on Close.
			Close();
		}
	}
}
