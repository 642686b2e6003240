/*
 * A Windows Forms panel that collects seasonal adjustment settings. These cover the adjustment
 * type, an x11 filter, how the series joins an aggregate, and the stability diagnostics. Callers
 * push values in through SetDefaultOptions and the Enable methods, then read them back through
 * read-only properties that turn display text and indexes into keyword strings or flags. Event
 * handlers keep dependent controls enabled in step with the choices. The x11 filter list switches
 * between a six-item layout with a hard-code entry and a five-item layout without it, and filter
 * index arithmetic depends on which layout is loaded.
 */
namespace Seldalia.JALROLIO.WinX12.WinGUI.Controls
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	
	/// <summary>
	/// Summary description for TabSeasonalAdjustment.
	/// </summary>
	public class TabSeasonalAdjustment : System.Windows.Forms.UserControl
	{
		#region GLOBALS
		private System.Windows.Forms.TextBox tbxDiagnosticHistroyStart;
		private System.Windows.Forms.Label lblDiagnosticHistoryStart;
		private System.Windows.Forms.CheckBox cbxDiagnosticHistory;
		private System.Windows.Forms.CheckBox cbxDiagnosticSlidingSpan;
		private System.Windows.Forms.GroupBox gbxSAType;
		private System.Windows.Forms.GroupBox gbxSADiagnostics;
		private System.Windows.Forms.RadioButton rbSASEATS;
		private System.Windows.Forms.RadioButton rbSAx11;
		private System.Windows.Forms.Label lblx11Filter;
		private System.Windows.Forms.RadioButton rbSANone;
		private System.Windows.Forms.RadioButton rbSATDonly;
		private System.Windows.Forms.ComboBox cbxx11Filter;
		private System.Windows.Forms.Label lblComposite;
		private System.Windows.Forms.ComboBox cbxComposite;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion

		#region CONSTRUCTORS
		public TabSeasonalAdjustment()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Checking x11 raises its CheckedChanged handler, which enables the filter label and
			// list.
			rbSAx11.Checked = true;
			cbxx11Filter.Items.AddRange(new Object[] {"Global MSR", "Hard-code Global MSR", "x11 Default", "3x3", "3x5", "3x9"});
			// Index 1 is "Hard-code Global MSR" in the six-item list loaded here, so that is the
			// starting filter.
			cbxx11Filter.SelectedIndex = 1;
            cbxDiagnosticSlidingSpan.Checked = true;
            cbxDiagnosticHistory.Checked = true;
            lblDiagnosticHistoryStart.Enabled = true;
            tbxDiagnosticHistroyStart.Enabled = true;		
            // Index 0 means the series is not part of an aggregate, which CompositeType reports as
            // an empty string.
            cbxComposite.SelectedIndex = 0;
		}//end constructor
		#endregion

		#region FUNCTIONS
		
		#region SetDefaultOptions
		/// <summary>
		/// The flags pick one adjustment type in order of precedence: x11, then trading day only,
		/// then SEATS, then None. x11filter and aggregate must not be null, since ToLower and
		/// Equals are called on them.
		/// </summary>
		public void SetDefaultOptions(bool x11, bool tdhol, bool seats, string x11filter,
									  bool hcmsr, string aggregate, bool slidingspans, bool history, string start)
		{//begin SetDefaultOptions
			// SEATS is honoured only after EnableSeats has run; otherwise a seats request falls
			// through to None.
			if (x11)//use x11
				rbSAx11.Checked = true;
			else if (tdhol)//use trading day and holiday adjustment only
				rbSATDonly.Checked = true;
			else if (seats && rbSASEATS.Enabled)//use SEATS
				rbSASEATS.Checked = true;
			else//use none
				rbSANone.Checked = true;

			//do the x11 filter
			int h = cbxx11Filter.Items[1].ToString().Equals("Hard-code Global MSR") ? 0 : 1;
			// h is 0 for the six-item list and 1 for the five-item list, and each later index
			// subtracts it. For example, "s3x5" with the five-item list gives 4 - 1 = 3, which is
			// "3x5" there. A hard-code MSR request on the five-item list falls to plain Global MSR
			// at index 0. An unrecognised filter leaves the selection as it was.
			if (x11filter.ToLower().Equals("msr") & hcmsr & h == 0)
				cbxx11Filter.SelectedIndex = 1;
			else if (x11filter.ToLower().Equals("msr"))
				cbxx11Filter.SelectedIndex = 0;
			else if (x11filter.ToLower().Equals("x11default"))
				cbxx11Filter.SelectedIndex = 2 - h;
			else if (x11filter.ToLower().Equals("s3x3"))
				cbxx11Filter.SelectedIndex = 3 - h;
			else if (x11filter.ToLower().Equals("s3x5"))
				cbxx11Filter.SelectedIndex = 4 - h;
			else if (x11filter.ToLower().Equals("s3x9"))
				cbxx11Filter.SelectedIndex = 5 - h;

			//do the type of aggregate
			int c = 0;
			// Unlike the filter, these strings are matched case-sensitively. An unrecognised value
			// leaves c at 0, "not part of an aggregate", which mirrors the mapping in
			// CompositeType.
			if (aggregate.Equals("none"))
				c = 1;
			else if (aggregate.Equals("add"))
				c = 2;
			else if (aggregate.Equals("sub"))
				c = 3;
			else if (aggregate.Equals("mult"))
				c = 4;
			else if (aggregate.Equals("div"))
				c = 5;

			cbxComposite.SelectedIndex = c;
			
			//do the diagnostics
			cbxDiagnosticSlidingSpan.Checked = slidingspans;
			// A change here raises the history handler, which enables or disables the start box to
			// match.
			cbxDiagnosticHistory.Checked = history;
			// The start text is stored even when history is off. StartHistory then ignores it.
			tbxDiagnosticHistroyStart.Text = start;
		}//end SetDefaultOptions
		#endregion

		#region EnableSeats
		/// <summary>
		/// Until this runs, the SEATS option stays disabled as set in InitializeComponent.
		/// </summary>
		public void EnableSeats()
		{//begin EnableSeats
			rbSASEATS.Enabled = true;
		}//end EnableSeats
		#endregion

	#region Adjusted

        /// <summary>
        /// determines if the tab is adjusted, we can tell by the 
        /// sliding spans, follows the enabled property
        /// </summary>
        public bool IsAdjusted
        {
            // Sliding spans is disabled only while None is checked, so this is true for x11,
            // trading day only and SEATS.
            get { return cbxDiagnosticSlidingSpan.Enabled; }
        }
    #endregion
		
		#region EnableHardcodeOptions
		public void EnableHardcodeOptions(bool bYN)
		{//begin EnableHardcodeOptions
			//enable or disable the hard-code option
			string sFilter = cbxx11Filter.Text;
			if (bYN == true)
			{
				// The filter list has two layouts, and item 1 is the hard-code entry only in the
				// six-item one. This check keeps the list from being rebuilt when it is already in
				// the wanted layout, and a rebuild keeps the chosen filter where the new list has it.
				if (!(cbxx11Filter.Items[1].ToString().Equals("Hard-code Global MSR")))
				{
					cbxx11Filter.Items.Clear();
					cbxx11Filter.Items.AddRange(new object[] {"Global MSR", "Hard-code Global MSR", "x11 Default", "3x3", "3x5", "3x9"});
					cbxx11Filter.SelectedIndex = 1;
				}//fi
			}//fi
			else
			{//else we do want to disable the hard-code option
				if (cbxx11Filter.Items[1].ToString().Equals("Hard-code Global MSR"))
				{
					cbxx11Filter.Items.Clear();
					// Without the hard-code entry every later filter moves up one index, which
					// SetDefaultOptions allows for when it picks an index.
					cbxx11Filter.Items.AddRange(new object[] {"Global MSR", "x11 Default", "3x3", "3x5", "3x9"});
					cbxx11Filter.SelectedIndex = 0;
				}//fi
			}//fi
			// The text was captured before Clear, which drops the selection. For example, "3x9"
			// moves from index 5 to 4 and is still shown after the rebuild.
			cbxx11Filter.Text = sFilter;
		}//end EnableHardcodeOptions
		#endregion

		#region EnableCompositeOptions
		public void EnableCompositeOptions(bool bYN)
		{//begin EnableCompositeOptions
			// This only changes whether the user can edit the choice; CompositeType still reports
			// the selection either way.
			cbxComposite.Enabled = bYN;
			lblComposite.Enabled = bYN;
		}//end EnableCompositeOptions
		#endregion

		#region Filter
		/// <summary>
		/// Both MSR entries give "MSR", and HardcodeX11GMSR tells them apart. Any type other than
		/// x11 gives an empty string.
		/// </summary>
		public string Filter
		{//begin Filter
			get
			{
				//check which adjustment is chosen if user wants SA
				if (rbSAx11.Checked)
				{
					//check filter options
					if (cbxx11Filter.Text == "3x3" || cbxx11Filter.Text == "3x5" || cbxx11Filter.Text == "3x9")
						return "s" + cbxx11Filter.Text;
					else if (cbxx11Filter.Text == "Global MSR" || cbxx11Filter.Text == "Hard-code Global MSR")
						return "MSR";
					else if (cbxx11Filter.Text == "x11 Default")
						return "x11default";
				}//fi
              
                
				//user has decided on none or trading day only
				return "";
			}//end get
		}//end Filter
		#endregion

		#region X11Type
		public string X11Type
		{//begin X11Type
			get
			{
				// "trend" is returned only for the trading day and holiday only choice.
				if (rbSATDonly.Checked)
					return "trend";
				else
					return "";
			}//end get
		}//end X11Type
		#endregion

		#region HardcodeX11GlobalMSR
		public bool HardcodeX11GMSR
		{//begin HardcodeX11GMSR
			get
			{
				// This is always false while the five-item list without the hard-code entry is
				// loaded.
				if (cbxx11Filter.Text == "Hard-code Global MSR" && rbSAx11.Checked == true)
					return true;
				else
					return false;
			}//end get
		}//end HardcodeX11GlobalMSR
		#endregion

		#region SAx11
		public bool SAx11
		{//begin SAx11
			get{return rbSAx11.Checked;}
		}//end SAx11
		#endregion

		#region SATDonly
		public bool SATDonly
		{//begin SATDonly
			get{return rbSATDonly.Checked;}
		}//end SATDonly
		#endregion

		#region SEATS
		public bool SEATS
		{//begin SEATS
			get{return rbSASEATS.Checked;}
		}//end SEATS
		#endregion

		#region DiagnosticSlidingSpan
		public bool DiagnosticSlidingSpan
		{//begin DiagnosticSlidingSpan
			// Under None the box is disabled, so this is false even if the box was left ticked.
			get{return (cbxDiagnosticSlidingSpan.Enabled && cbxDiagnosticSlidingSpan.Checked);}
		}//end DiagnosticSlidingSpan
		#endregion

		#region DiagnosticHistory
		public bool DiagnosticHistory
		{//begin DiagnosticHistory
			get{return cbxDiagnosticHistory.Checked;}
		}//end DiagnosticHistory
		#endregion

		#region StartHistory
		public string StartHistory
		{//begin StartHistory
			get
			{//check the validity of the history start string
				// Only a trimmed, valid X-12 date is passed on. For example, "1990.jan" is
				// returned, while "1990-01" or any text with history unticked gives an empty
				// string.
				if (cbxDiagnosticHistory.Checked && tbxDiagnosticHistroyStart.Text.Trim().Length > 0 &&
					IsX12Date(tbxDiagnosticHistroyStart.Text.Trim()))
					return tbxDiagnosticHistroyStart.Text.Trim();
				else
					return "";
			}//end get
		}//end StartHistory
		#endregion

		#region CompositeType
		public string CompositeType
		{//begin CompositeType
			get
			{
				// Index -1 (no selection) lands in default and gives "none".
				switch(cbxComposite.SelectedIndex)
				{
					case 0:
						return "";
					case 1:
						return "none";
					case 2:
						return "add";
					case 3:
						return "sub";
					case 4:
						return "mult";
					case 5:
						return "div";
					default:
						return "none";
				}
			}//end get
		}//end CompositeType
		#endregion

		#region Dispose
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only on an explicit Dispose, not from a
			// finalizer.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}//end Dispose
		#endregion

		#region InitializeComponent
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() 
		{
			this.tbxDiagnosticHistroyStart = new System.Windows.Forms.TextBox();
			this.lblDiagnosticHistoryStart = new System.Windows.Forms.Label();
			this.cbxDiagnosticHistory = new System.Windows.Forms.CheckBox();
			this.cbxDiagnosticSlidingSpan = new System.Windows.Forms.CheckBox();
			this.gbxSAType = new System.Windows.Forms.GroupBox();
			this.rbSASEATS = new System.Windows.Forms.RadioButton();
			this.rbSAx11 = new System.Windows.Forms.RadioButton();
			this.rbSANone = new System.Windows.Forms.RadioButton();
			this.rbSATDonly = new System.Windows.Forms.RadioButton();
			this.lblx11Filter = new System.Windows.Forms.Label();
			this.cbxx11Filter = new System.Windows.Forms.ComboBox();
			this.gbxSADiagnostics = new System.Windows.Forms.GroupBox();
			this.lblComposite = new System.Windows.Forms.Label();
			this.cbxComposite = new System.Windows.Forms.ComboBox();
			this.gbxSAType.SuspendLayout();
			this.gbxSADiagnostics.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbxDiagnosticHistroyStart
			// 
			this.tbxDiagnosticHistroyStart.AccessibleName = "history start date";
			this.tbxDiagnosticHistroyStart.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxDiagnosticHistroyStart.Location = new System.Drawing.Point(232, 64);
			this.tbxDiagnosticHistroyStart.Name = "tbxDiagnosticHistroyStart";
			this.tbxDiagnosticHistroyStart.Size = new System.Drawing.Size(96, 20);
			this.tbxDiagnosticHistroyStart.TabIndex = 3;
			this.tbxDiagnosticHistroyStart.Text = "";
			// 
			// lblDiagnosticHistoryStart
			// 
			this.lblDiagnosticHistoryStart.Location = new System.Drawing.Point(152, 66);
			this.lblDiagnosticHistoryStart.Name = "lblDiagnosticHistoryStart";
			this.lblDiagnosticHistoryStart.Size = new System.Drawing.Size(72, 16);
			this.lblDiagnosticHistoryStart.TabIndex = 2;
			this.lblDiagnosticHistoryStart.Text = "History sta&rt";
			this.lblDiagnosticHistoryStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxDiagnosticHistory
			// 
			this.cbxDiagnosticHistory.AccessibleName = "print history diagnostics";
			this.cbxDiagnosticHistory.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbxDiagnosticHistory.Location = new System.Drawing.Point(16, 64);
			this.cbxDiagnosticHistory.Name = "cbxDiagnosticHistory";
			this.cbxDiagnosticHistory.TabIndex = 1;
			this.cbxDiagnosticHistory.Text = "&History";
			this.cbxDiagnosticHistory.CheckedChanged += new System.EventHandler(this.cbxDiagnosticHistory_CheckedChanged);
			// 
			// cbxDiagnosticSlidingSpan
			// 
			this.cbxDiagnosticSlidingSpan.AccessibleName = "print sliding spans diagnostics";
			this.cbxDiagnosticSlidingSpan.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbxDiagnosticSlidingSpan.Location = new System.Drawing.Point(16, 24);
			this.cbxDiagnosticSlidingSpan.Name = "cbxDiagnosticSlidingSpan";
			this.cbxDiagnosticSlidingSpan.TabIndex = 0;
			this.cbxDiagnosticSlidingSpan.Text = "Sli&ding spans";
			// 
			// gbxSAType
			// 
			this.gbxSAType.AccessibleName = "type of adjustment";
			this.gbxSAType.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.gbxSAType.Controls.Add(this.rbSASEATS);
			this.gbxSAType.Controls.Add(this.rbSAx11);
			this.gbxSAType.Controls.Add(this.rbSANone);
			this.gbxSAType.Controls.Add(this.rbSATDonly);
			this.gbxSAType.Location = new System.Drawing.Point(16, 16);
			this.gbxSAType.Name = "gbxSAType";
			this.gbxSAType.Size = new System.Drawing.Size(360, 80);
			this.gbxSAType.TabIndex = 0;
			this.gbxSAType.TabStop = false;
			this.gbxSAType.Text = "Type of adjustment";
			// 
			// rbSASEATS
			// 
			this.rbSASEATS.AccessibleName = "seats adjustment";
			this.rbSASEATS.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
			this.rbSASEATS.Enabled = false;
			this.rbSASEATS.Location = new System.Drawing.Point(16, 48);
			this.rbSASEATS.Name = "rbSASEATS";
			this.rbSASEATS.Size = new System.Drawing.Size(64, 16);
			this.rbSASEATS.TabIndex = 2;
			this.rbSASEATS.Text = "SE&ATS";
			// 
			// rbSAx11
			// 
			this.rbSAx11.AccessibleName = "x eleven adjustment";
			this.rbSAx11.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
			this.rbSAx11.Location = new System.Drawing.Point(16, 16);
			this.rbSAx11.Name = "rbSAx11";
			this.rbSAx11.Size = new System.Drawing.Size(48, 24);
			this.rbSAx11.TabIndex = 0;
			this.rbSAx11.Text = "&x11";
			this.rbSAx11.CheckedChanged += new System.EventHandler(this.rbSAx11_CheckedChanged_1);
			// 
			// rbSANone
			// 
			this.rbSANone.AccessibleName = "no seasonal adjustment";
			this.rbSANone.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
			this.rbSANone.Location = new System.Drawing.Point(96, 48);
			this.rbSANone.Name = "rbSANone";
			this.rbSANone.Size = new System.Drawing.Size(96, 16);
			this.rbSANone.TabIndex = 3;
			this.rbSANone.Text = "&None";
			this.rbSANone.CheckedChanged += new System.EventHandler(this.rbSANone_CheckedChanged);
			// 
			// rbSATDonly
			// 
			this.rbSATDonly.AccessibleName = "trading day and holiday adjustment only";
			this.rbSATDonly.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
			this.rbSATDonly.Location = new System.Drawing.Point(96, 16);
			this.rbSATDonly.Name = "rbSATDonly";
			this.rbSATDonly.Size = new System.Drawing.Size(256, 24);
			this.rbSATDonly.TabIndex = 1;
			this.rbSATDonly.Text = "&Trading day and holiday adjustment only";
			// 
			// lblx11Filter
			// 
			this.lblx11Filter.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
			this.lblx11Filter.Location = new System.Drawing.Point(16, 104);
			this.lblx11Filter.Name = "lblx11Filter";
			this.lblx11Filter.Size = new System.Drawing.Size(96, 16);
			this.lblx11Filter.TabIndex = 1;
			this.lblx11Filter.Text = "x11 &filter options";
			this.lblx11Filter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbxx11Filter
			// 
			this.cbxx11Filter.AccessibleName = "X eleven filter options";
			this.cbxx11Filter.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
			this.cbxx11Filter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxx11Filter.ItemHeight = 13;
			this.cbxx11Filter.Location = new System.Drawing.Point(16, 120);
			this.cbxx11Filter.Name = "cbxx11Filter";
			this.cbxx11Filter.Size = new System.Drawing.Size(160, 21);
			this.cbxx11Filter.TabIndex = 2;
			// 
			// gbxSADiagnostics
			// 
			this.gbxSADiagnostics.AccessibleName = "stability diagnostics";
			this.gbxSADiagnostics.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.gbxSADiagnostics.Controls.Add(this.lblDiagnosticHistoryStart);
			this.gbxSADiagnostics.Controls.Add(this.cbxDiagnosticHistory);
			this.gbxSADiagnostics.Controls.Add(this.cbxDiagnosticSlidingSpan);
			this.gbxSADiagnostics.Controls.Add(this.tbxDiagnosticHistroyStart);
			this.gbxSADiagnostics.Location = new System.Drawing.Point(16, 216);
			this.gbxSADiagnostics.Name = "gbxSADiagnostics";
			this.gbxSADiagnostics.Size = new System.Drawing.Size(352, 112);
			this.gbxSADiagnostics.TabIndex = 5;
			this.gbxSADiagnostics.TabStop = false;
			this.gbxSADiagnostics.Text = "Stability diagnostics";
			// 
			// lblComposite
			// 
			this.lblComposite.Location = new System.Drawing.Point(16, 160);
			this.lblComposite.Name = "lblComposite";
			this.lblComposite.Size = new System.Drawing.Size(288, 16);
			this.lblComposite.TabIndex = 3;
			this.lblComposite.Text = "How should the series be combined into the aggregate?";
			this.lblComposite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbxComposite
			// 
			this.cbxComposite.AccessibleName = "how should the series be combined in the aggregate?";
			this.cbxComposite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxComposite.Items.AddRange(new object[] {
															  "Series is not part of an aggregate.",
															  "Do not include series in the aggregate.",
															  "Add series into the aggregate.",
															  "Subtract series from the aggregate.",
															  "Multiply series into the aggregate.",
															  "Divide series from the aggregate."});
			this.cbxComposite.Location = new System.Drawing.Point(16, 176);
			this.cbxComposite.Name = "cbxComposite";
			this.cbxComposite.Size = new System.Drawing.Size(280, 21);
			this.cbxComposite.TabIndex = 4;
			// 
			// TabSeasonalAdjustment
			// 
			this.Controls.Add(this.cbxComposite);
			this.Controls.Add(this.lblComposite);
			this.Controls.Add(this.gbxSADiagnostics);
			this.Controls.Add(this.gbxSAType);
			this.Controls.Add(this.lblx11Filter);
			this.Controls.Add(this.cbxx11Filter);
			this.Name = "TabSeasonalAdjustment";
			this.Size = new System.Drawing.Size(392, 376);
			this.gbxSAType.ResumeLayout(false);
			this.gbxSADiagnostics.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
		#endregion

        #region EVENTS
        #region cbxDiagnosticHistory_CheckedChanged
        /// <summary>
        /// The start label and box are usable only while history diagnostics are requested.
        /// </summary>
        private void cbxDiagnosticHistory_CheckedChanged(object sender, System.EventArgs e)
		{//begin cbxDiagnosticHistory_CheckedChanged
			//check the value of the diagnostic history
			if (cbxDiagnosticHistory.Checked)
			{
				lblDiagnosticHistoryStart.Enabled = true;
				tbxDiagnosticHistroyStart.Enabled = true;
			}//fi
			else
			{
				lblDiagnosticHistoryStart.Enabled = false;
				tbxDiagnosticHistroyStart.Enabled = false;
			}//fi
		}//end cbxDiagnosticHistory_CheckedChanged
		#endregion

		#region rbSAx11_CheckedChanged
		/// <summary>
		/// The radio group raises this handler on both check and uncheck, so the filter controls
		/// follow x11 in both directions.
		/// </summary>
		private void rbSAx11_CheckedChanged_1(object sender, System.EventArgs e)
		{//begin rbSAx11_CheckedChanged
			//check which seasonal adjustment options are visible
			if (rbSAx11.Checked)
			{
				lblx11Filter.Enabled = true;
				cbxx11Filter.Enabled = true;
			}//fi
			else
			{
				lblx11Filter.Enabled = false;
				cbxx11Filter.Enabled = false;
			}//fi
		}//end rbSAx11_CheckedChanged
		#endregion
        #region rbSANone_CheckedChanged
		/// <summary>
		/// This enabled state drives both IsAdjusted and DiagnosticSlidingSpan.
		/// </summary>
		private void rbSANone_CheckedChanged(object sender, System.EventArgs e)
		{//begin rbSANone_CheckedChanged
			if (!rbSANone.Checked)
				cbxDiagnosticSlidingSpan.Enabled = true;
			else
				cbxDiagnosticSlidingSpan.Enabled = false;
		}//end rbSANone_CheckedChanged
        #endregion
        #endregion

        #region PRIVATE_FUNCTIONS
        #region IsX12Date
        /// <summary>
        /// The date must be "year.period", split at the first dot. The period is a three-letter
        /// month in any case or a number from 1 to 12 with one or two digits. The year is at most
        /// four characters and must parse as an integer. For example, "1995.3" and "1995.Mar" pass,
        /// while "1995.13" and "1995.1.2" fail.
        /// </summary>
        private bool IsX12Date(string sDate)
        {//begin IsX12Date
            if (sDate.IndexOf(".") == -1)
                return false;

            sDate = sDate.Trim();
            string sYear = sDate.Substring(0, sDate.IndexOf("."));
            string sPeriod = sDate.Substring(sDate.IndexOf(".") + 1);

            // Inner spaces are rejected here, since only the outer ends were trimmed.
            if (sYear.IndexOf(" ") > -1 || sPeriod.IndexOf(" ") > -1)
                return false;

            if (sPeriod.Length == 3) //period given as a month abbreviation
            {
                switch (sPeriod.ToLower())
                {
                    case "jan":
                    case "jun":
                    case "dec":
                    case "feb":
                    case "mar":
                    case "apr":
                    case "may":
                    case "jul":
                    case "aug":
                    case "sep":
                    case "oct":
                    case "nov":
                        break;
                    default:
                        return false;
                }//end switch
            }//fi
            else if (sPeriod.Length == 2 || sPeriod.Length == 1)
            {
                // A period that does not parse, such as "xy", throws and is caught as invalid.
                try
                {
                    //make sure it is a number between 1 and 12
                    int iPeriod = int.Parse(sPeriod);
                    if (iPeriod < 1 || iPeriod > 12)
                        return false;
                }//end try
                catch
                {
                    return false;
                }//end catch
            }//end else
            else
                return false;

            //check that the year is even allowed
            if (sYear.Length > 4)
                return false;
            else
            {
                try
                {
                    // The parse serves only as a check that the year is a whole number; a failure
                    // lands in the catch.
                    int year = int.Parse(sYear);
                }//end try
                catch
                {
                    return false;
                }//end catch
            }//end else

            return true;
        }//end IsX12Date
        #endregion
        #endregion
    }
}
