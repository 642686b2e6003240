/*
 * Collects prior-adjustment settings (transformation, regression variables, AIC test and outliers)
 * and turns them into spec text fragments and flags. A host fills it through SetDefaultOptions,
 * may call EnableHardcodeOptions and EnableSO, and then reads the result back through the Get
 * methods and the read-only properties. The CheckedChanged handlers share the bHardcode and isX13
 * fields. They keep each hard-code checkbox enabled only while something it depends on is checked,
 * and show the inventory-date and Easter-window combos only when they apply. isX13 is read only
 * when the stock box changes, so EnableSO must run before that change to have an effect.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Controls {
	public class TabPriorAdjustment : System.Windows.Forms.UserControl {
		/// <summary>
		/// Every handler that enables a hard-code checkbox tests this first, so while it is false
		/// none of them is switched on.
		/// </summary>
		bool bHardcode = true;	// this control is for X-13A-S, which can set hardcoded

		private System.ComponentModel.Container components = null;

		public TabPriorAdjustment() {
			InitializeComponent();

			// Items are 0 through 31, so index equals the day value and selecting index 31 makes
			// Text "31", the value GetRegVariables emits in tdstock[...].
			for (int i=0;i<32;i++) cbRegVariableInventoryDate.Items.Add(i);

			cbRegVariableInventoryDate.SelectedIndex=31;
			// SetDefaultOptions and SelectedEasterWindow deal in the index 0 to 2, not in the
			// window values 1, 8 and 15 shown here.
			cbRegVariableEasterWindow.Items.AddRange(new object[] {1, 8, 15});
			cbRegVariableEasterWindow.SelectedIndex=0;
			// Items 0 through 5; GetOutlierRun emits text only for index 2 or more, so the default
			// index 0 produces nothing.
			for (int i=0;i<6;i++) cbOutlierLSRun.Items.Add(i);
			cbOutlierLSRun.SelectedIndex=0;
		}
		# region Outside access
		public void SetDefaultOptions(string transform, bool hcTransform,
			bool stock, 
			bool aictd, bool aiceaster, bool hcaic,
			bool td, int tdstock, bool easter, int easterwindow, bool constant, string variables, 
			bool ao, bool tc, bool ls, bool hcoutliers, string lsrun, string span) {
			#region Transformation
			// A transform other than "log" or "none" leaves the radio buttons as they are, which
			// after construction means Auto.
			if (transform.Equals("log")) rbTransLog.Checked=true;
			else if (transform.Equals("none")) rbTransNone.Checked=true;
			cbxTransHCAuto.Checked=hcTransform;
			#endregion Transformation
			#region Regression
			cbxStockSeries.Checked=stock;
			#region AIC test
			cbxRegAICTD.Checked=aictd;
			cbxRegAICEaster.Checked=aiceaster;
			cbxRegAICHC.Checked=hcaic;
			#endregion AIC test
			#region Regression variables
			cbxRegVariableTD.Checked=td;
			// An out-of-range tdstock is swallowed here and the previous selection stays, while
			// easterwindow below has no such guard and must be 0, 1 or 2.
			try { cbRegVariableInventoryDate.SelectedIndex=tdstock; } catch { }
			cbxRegVariableEaster.Checked=easter;
			cbRegVariableEasterWindow.SelectedIndex=easterwindow;
			cbxRegVariableConstant.Checked=constant;
			tbxRegVariableOther.Text=variables;
			#endregion Regression variables
			#endregion Regression
			#region Outliers
			cbxOutlierTypeAO.Checked=ao;
			cbxOutlierTypeLS.Checked=ls;
			cbxOutlierTypeTC.Checked=tc;
			cbxOutlierTypeHCOutlier.Checked=hcoutliers;
			// A non-numeric or out-of-range lsrun leaves the current run selection unchanged.
			try { cbOutlierLSRun.SelectedIndex=int.Parse(lsrun); } catch { }
			// Undoes the "(start,end)" form GetOutlierSpan produces, dropping "bad" markers; for
			// example "(1990.jan,bad)" becomes "1990.jan," giving start "1990.jan" and an empty
			// end, and a span without a comma leaves both boxes untouched.
			span=span.Replace("(","").Replace(")","").Replace("bad","").Trim();
			if (span.IndexOf(",")>-1) {
				tbxOutlierSpanStart.Text=span.Substring(0,span.IndexOf(",")).Trim();
				tbxOutlierSpanEnd.Text=span.Substring(span.IndexOf(",")+1).Trim();
			}
			#endregion Outliers
		}

		/// <summary>
		/// enable or disable hard-coding options
		/// </summary>
		public void EnableHardcodeOptions(bool bYN) {
			// In the true branch a box is only ever enabled, never disabled, so one whose
			// prerequisites are unchecked keeps whatever Enabled state it already had.
			bHardcode=bYN;
			if (bYN) {
				if (cbxOutlierTypeLS.Checked || cbxOutlierTypeAO.Checked || cbxOutlierTypeTC.Checked)
					cbxOutlierTypeHCOutlier.Enabled=bYN;
				if (cbxRegAICEaster.Checked || cbxRegAICTD.Checked)
					cbxRegAICHC.Enabled=bYN;
				if (rbTransAuto.Checked) cbxTransHCAuto.Enabled=bYN;

			} else {
				cbxTransHCAuto.Enabled=false;
				cbxRegAICHC.Enabled=false;
				cbxOutlierTypeHCOutlier.Enabled=false;
			}
		}

		/// <summary>
		/// Without stock, TD and Easter give "( td easter )"; with stock and an empty
		/// other-variables box they give "(tdstock easterstock )", and nothing checked returns "".
		/// </summary>
		public string GetAICtest() {
			string s="";

			// convert distinguished format of AIC test variables between "td" and "td+stock", "easter" and "easter+stock"
			if (!cbxStockSeries.Checked) {
				if (cbxRegAICTD.Checked) s+=" td";
				if (cbxRegAICEaster.Checked) s+=" easter";
			} else {
				if (cbxRegAICTD.Checked) {
					s+="td";
					// If the other-variables text contains "td" anywhere, ignoring case, plain
					// "td" is emitted instead of "tdstock".
					if (tbxRegVariableOther.Text.ToLower().IndexOf("td")==-1) s+="stock";
				}
				// The Easter term counts only while the AIC Easter box is enabled, which
				// cbxStockSeries_CheckedChanged turns off for stock series when isX13 is false.
				if (cbxRegAICEaster.Checked && cbxRegAICEaster.Enabled) s+=" easterstock";
			}

			if (s!="") s="("+s+" )";
			return (s);
		}

		/// <summary>
		/// A period of "1" drops the TD and Easter terms; every term and the trailing
		/// other-variables text are prefixed with a space, so the result is never empty, e.g. stock
		/// with TD, Easter window 8 and constant gives " tdstock[31] easterstock[8] const ".
		/// </summary>
		public string GetRegVariables(string sPeriod) {
			string x="";

			// convert standard trading day and easter variables into stock variables
			if (cbxRegVariableTD.Checked  && !sPeriod.Equals("1")) {
				if (!cbxStockSeries.Checked) x+=" td";
				else x+=" tdstock["+cbRegVariableInventoryDate.Text+"]";
			}
			if (cbxRegVariableEaster.Checked && !sPeriod.Equals("1")) {
				if (!cbxStockSeries.Checked) x+=" easter["+cbRegVariableEasterWindow.Text+"]";
				else if (cbxRegVariableEaster.Enabled) x+=" easterstock["+cbRegVariableEasterWindow.Text+"]";
			}

			if (cbxRegVariableConstant.Checked) x+=" const";

			x+=" "+tbxRegVariableOther.Text;
			return x;
		}

		public string GetTransformation() {
			// Returns "" when no transformation radio button is checked.
			string x="";
			if (rbTransLog.Checked) x="log";
			else if (rbTransAuto.Checked) x="auto";
			else if (rbTransNone.Checked) x="none";
			return x;
		}

		public string GetOutlierSpan(string sPeriod) {
			string y="";
			// if span start and end dates are provided, validate them and export
			if (tbxOutlierSpanStart.TextLength>0 || tbxOutlierSpanEnd.TextLength>0) {
				string x=tbxOutlierSpanStart.Text.Trim();
				string z=tbxOutlierSpanEnd.Text.Trim();
				// Each side is checked on its own: an empty side stays empty and an invalid one
				// becomes "bad", e.g. start "1990.jan" and end "95" on a monthly series give
				// "(1990.jan,bad)".
				if (x.Length>0 && !IsX12Date(x,sPeriod)) x="bad";
				if (z.Length>0 && !IsX12Date(z,sPeriod)) z="bad";
				y="("+x+","+z+")";
			}
			return y;
		}

		public string GetOutlierType() {
			string s="";
			// With AO and LS checked this returns "( AO LS )"; with no type checked it returns "".
			if (cbxOutlierTypeAO.Checked || cbxOutlierTypeLS.Checked || cbxOutlierTypeTC.Checked) {
				s="(";
				if (cbxOutlierTypeAO.Checked) s+=" AO";
				if (cbxOutlierTypeLS.Checked) s+=" LS";
				if (cbxOutlierTypeTC.Checked) s+=" TC";
				s+=" )";
			}
			return s;
		}

		public string GetOutlierRun() {
			// Indexes 0 and 1 yield "", and 2 through 5 yield the item text "2" to "5".
			if (cbOutlierLSRun.SelectedIndex>1) return cbOutlierLSRun.Text; 
			return "";
		}

		public bool GetHardcodeAIC() {
			// Uses the same Easter rule as GetAICtest, counting Easter only while its box is
			// enabled.
			return cbxRegAICHC.Checked && ((cbxRegAICEaster.Checked && cbxRegAICEaster.Enabled) || cbxRegAICTD.Checked);
		}
	
		public bool GetHardcodeOutlier() {
			return cbxOutlierTypeHCOutlier.Checked && (cbxOutlierTypeAO.Checked || cbxOutlierTypeLS.Checked || cbxOutlierTypeTC.Checked);
		}

		public bool GetHardcodeTransform() {
			// Hard-coding the transformation applies only while Auto is the chosen transformation.
			return cbxTransHCAuto.Checked && rbTransAuto.Checked;
		}

		// enable stock options (enable easter regeressor)
		bool isX13=false;
		/// <summary>
		/// Changes no control directly; the flag takes effect the next time the stock checkbox
		/// changes.
		/// </summary>
		public void EnableSO() {
			isX13=true;
		}

		public bool IsStock { get { return cbxStockSeries.Checked; }}
		public bool IsTDChecked { get { return cbxRegVariableTD.Checked; }}
		public bool IsEasterChecked { get { return cbxRegVariableEaster.Checked; }}
		public bool IsConstantChecked { get { return cbxRegVariableConstant.Checked; }}
		/// <summary>
		/// Index equals the inventory day, 0 to 31.
		/// </summary>
		public int SelectedStockWindow { get { return cbRegVariableInventoryDate.SelectedIndex; }}
		public int SelectedEasterWindow { get { return cbRegVariableEasterWindow.SelectedIndex; }}
		public string GetRegressionText { get { return tbxRegVariableOther.Text; }}

		public bool IsAicTD { get { return cbxRegAICTD.Checked; }}
		public bool IsAicEaster { get { return cbxRegAICEaster.Checked; }}

		public bool IsOutlierAO { get { return cbxOutlierTypeAO.Checked; }}
		public bool IsOutlierLS { get { return cbxOutlierTypeLS.Checked; }}
		public bool IsOutlierTC { get { return cbxOutlierTypeTC.Checked; }}
		#endregion Outside use

		#region Internal Events
		/// <summary>
		/// Acts only for stock series; when the stock box is cleared, its own handler hides these
		/// controls.
		/// </summary>
		private void cbxRegVariableStockTD_CheckedChanged(object sender, EventArgs e) {
			if (cbxStockSeries.Checked) {
				if (cbxRegVariableTD.Checked) {
					cbRegVariableInventoryDate.Visible=true;
					lblRegVariableInventoryDate.Visible=true;
				} else {
					cbRegVariableInventoryDate.Visible=false;
					lblRegVariableInventoryDate.Visible=false;
				}
			}
		}

		/// <summary>
		/// The AIC Easter box's Enabled flag stands in for whether Easter is available; it is false
		/// only for a stock series when isX13 is false.
		/// </summary>
		private void cbxRegVariableEaster_CheckedChanged(object sender, EventArgs e) {
			if (cbxRegVariableEaster.Checked && cbxRegAICEaster.Enabled) {
				cbRegVariableEasterWindow.Visible=true;
				lblRegVariableEasterWindow.Visible=true;
			} else {
				cbRegVariableEasterWindow.Visible=false;
				lblRegVariableEasterWindow.Visible=false;
			}
		}

		/// <summary>
		/// Also clears the hard-code transformation box whenever Auto is unchecked or bHardcode is
		/// false.
		/// </summary>
		private void rbTransAuto_CheckedChanged(object sender, EventArgs e) {
			if (rbTransAuto.Checked && bHardcode) cbxTransHCAuto.Enabled=true;
			else cbxTransHCAuto.Enabled=false;
		}

		private void cbxRegAICTD_CheckedChanged(object sender, EventArgs e) {
			if (bHardcode) 
				if (cbxRegAICEaster.Enabled && cbxRegAICEaster.Checked || cbxRegAICTD.Checked)
					cbxRegAICHC.Enabled=true;
				else
					cbxRegAICHC.Enabled=false;
		}

		private void cbxRegAICEaster_CheckedChanged(object sender, EventArgs e) {
			if (bHardcode) 
				if (cbxRegAICEaster.Checked || cbxRegAICTD.Checked)
					cbxRegAICHC.Enabled=true;
				else
					cbxRegAICHC.Enabled=false;
		}

		/// <summary>
		/// The AO, LS and TC handlers share the same rule: hard-code outliers is enabled while at
		/// least one type is checked.
		/// </summary>
		private void cbxOutlierTypeAO_CheckedChanged(object sender, EventArgs e) {
			if (bHardcode) 
				if (cbxOutlierTypeLS.Checked || cbxOutlierTypeAO.Checked || cbxOutlierTypeTC.Checked)
					cbxOutlierTypeHCOutlier.Enabled=true;
				else
					cbxOutlierTypeHCOutlier.Enabled=false;
		}

		private void cbxOutlierTypeLS_CheckedChanged(object sender, EventArgs e) {
			if (bHardcode) 
				if (cbxOutlierTypeLS.Checked || cbxOutlierTypeAO.Checked || cbxOutlierTypeTC.Checked)
					cbxOutlierTypeHCOutlier.Enabled=true;
				else
					cbxOutlierTypeHCOutlier.Enabled=false;
		}

		private void cbxOutlierTypeTC_CheckedChanged(object sender, EventArgs e) {
			if (bHardcode) 
				if (cbxOutlierTypeLS.Checked || cbxOutlierTypeAO.Checked || cbxOutlierTypeTC.Checked)
					cbxOutlierTypeHCOutlier.Enabled=true;
				else
					cbxOutlierTypeHCOutlier.Enabled=false;
		}

		private void cbxOutlierTypeSO_CheckedChanged(object sender, EventArgs e) {
			if (bHardcode) 
				if (cbxOutlierTypeLS.Checked || cbxOutlierTypeAO.Checked || cbxOutlierTypeTC.Checked)
					cbxOutlierTypeHCOutlier.Enabled=true;
				else
					cbxOutlierTypeHCOutlier.Enabled=false;
		}

		/// <summary>
		/// Turning stock on relabels the variables and, unless isX13 is set, disables and hides
		/// Easter so the AIC hard-code box depends on TD alone; turning it off restores the labels,
		/// hides the inventory date and re-enables Easter.
		/// </summary>
		private void cbxStockSeries_CheckedChanged(object sender, EventArgs e) {
			if (cbxStockSeries.Checked) {
				cbxRegVariableTD.Text="Stock Trading Da&y";
				cbxRegVariableEaster.Text="Stock &Easter";

				if (isX13) {
					cbxRegVariableEaster.Enabled=true;
					cbxRegAICEaster.Enabled=true;
					if (bHardcode && (cbxRegAICEaster.Checked || cbxRegAICTD.Checked))
						cbxRegAICHC.Enabled=true;
					else
						cbxRegAICHC.Enabled=false;
				} else {
					cbxRegVariableEaster.Enabled=false;
					cbxRegAICEaster.Enabled=false;
					lblRegVariableEasterWindow.Visible=false;
					cbRegVariableEasterWindow.Visible=false;
					
					if (bHardcode && cbxRegAICTD.Checked)
						cbxRegAICHC.Enabled=true;
					else
						cbxRegAICHC.Enabled=false;
				}
				
				if (cbxRegVariableTD.Checked) {
					cbRegVariableInventoryDate.Visible=true;
					lblRegVariableInventoryDate.Visible=true;
				}
				// Easter's window is shown only when Easter is both checked and available, so with
				// isX13 false it stays hidden.
				if (cbxRegVariableEaster.Checked && cbxRegVariableEaster.Enabled) {
					cbRegVariableEasterWindow.Visible=true;
					lblRegVariableEasterWindow.Visible=true;
				}
			} else {
				cbxRegVariableTD.Text="Trading Da&y";
				cbxRegVariableEaster.Text="&Easter";
				cbRegVariableInventoryDate.Visible=false;
				lblRegVariableInventoryDate.Visible=false;
				cbxRegVariableEaster.Enabled=true;
				if (cbxRegVariableEaster.Checked) {
					lblRegVariableEasterWindow.Visible=true;
					cbRegVariableEasterWindow.Visible=true;
				}
				cbxRegAICEaster.Enabled=true;
				if (bHardcode && (cbxRegAICEaster.Checked || cbxRegAICTD.Checked))
					cbxRegAICHC.Enabled=true;
				else
					cbxRegAICHC.Enabled=false;
			}
		}
		#endregion Internal method

		#region internal private method
		/// <summary>
		/// For a period other than "1" a date must be "year.month", with the month a three-letter
		/// name or a number from 1 to 12 and the year at most four characters that parse as an int.
		/// For example "1990.jan" and "1990.7" pass, while "1990.13" fails. "1990" also fails,
		/// because Substring with -1 throws and the outer catch returns false. For period "1", any
		/// string int.Parse accepts is valid.
		/// </summary>
		private bool IsX12Date(string sDate, string sPeriod) {
			sDate=sDate.Trim();
			if (!sPeriod.Equals("1")) {
				try {
					string x=sDate.Substring(0,sDate.IndexOf("."));
					// Splits at the first dot, so "1990.1.2" leaves "1.2" as the month, which
					// fails the length and numeric checks.
					string y=sDate.Substring(sDate.IndexOf(".")+1);
					if (x.IndexOf(" ")>-1 || y.IndexOf(" ")>-1) {
						return false;
					}
					// validate the first month string part
					if (y.Length==3) {
						switch (y.ToLower()) {
							case "jan": break;	case "jul": break;
							case "feb": break;	case "aug": break;
							case "mar": break;	case "sep": break;
							case "apr": break;	case "oct": break;
							case "may": break;	case "nov": break;
							case "jun": break;	case "dec": break;
							default :	return false;
						}
					} else if (y.Length==2 || y.Length==1) {
						try {
							int i=int.Parse(y);
							if (i<1 || i>12) return false;
						} catch { return false; }
					} else return false;
	
					// validate the year number
					if (x.Length>4)return false;
					try { int.Parse(x); } catch { return false; }
	
					return true;
				} catch {
					return false;
				}
			} else {
				try {
					int.Parse(sDate);
					return true;
				} catch {
					return false;
				}
			}
		}
		#endregion

		#region Dispose
		protected override void Dispose( bool disposing ) {	// Clean up any resources being used.
			if( disposing ) { if(components != null) components.Dispose(); }
			base.Dispose( disposing );
		}
		#endregion
		private System.Windows.Forms.GroupBox gbxOutlier;
		private System.Windows.Forms.TextBox tbxOutlierSpanEnd;
		private System.Windows.Forms.TextBox tbxOutlierSpanStart;
		private System.Windows.Forms.Label lblOutlierSpanEnd;
		private System.Windows.Forms.Label lblOutlierSpanStart;
		private System.Windows.Forms.Label lblOutlierLSRun;
		private System.Windows.Forms.ComboBox cbOutlierLSRun;
		private System.Windows.Forms.GroupBox gbxOutlierTypes;
		private System.Windows.Forms.CheckBox cbxOutlierTypeHCOutlier;
		private System.Windows.Forms.CheckBox cbxOutlierTypeTC;
		private System.Windows.Forms.CheckBox cbxOutlierTypeLS;
		private System.Windows.Forms.CheckBox cbxOutlierTypeAO;
		private System.Windows.Forms.GroupBox gbxRegression;
		private System.Windows.Forms.GroupBox gbxRegVariables;
		private System.Windows.Forms.TextBox tbxRegVariableOther;
		private System.Windows.Forms.Label lblRegVariableOther;
		private System.Windows.Forms.CheckBox cbxRegVariableEaster;
		private System.Windows.Forms.CheckBox cbxRegVariableConstant;
		private System.Windows.Forms.GroupBox gbxRegAIC;
		private System.Windows.Forms.CheckBox cbxRegAICHC;
		private System.Windows.Forms.CheckBox cbxRegAICEaster;
		private System.Windows.Forms.CheckBox cbxRegAICTD;
		private System.Windows.Forms.GroupBox gbxTransformation;
		private System.Windows.Forms.CheckBox cbxTransHCAuto;
		private System.Windows.Forms.RadioButton rbTransAuto;
		private System.Windows.Forms.RadioButton rbTransNone;
		private System.Windows.Forms.RadioButton rbTransLog;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox cbxRegVariableTD;
		private System.Windows.Forms.CheckBox cbxStockSeries;
		private System.Windows.Forms.ComboBox cbRegVariableEasterWindow;
		private System.Windows.Forms.ComboBox cbRegVariableInventoryDate;
		private System.Windows.Forms.Label lblRegVariableInventoryDate;
		private System.Windows.Forms.Label lblRegVariableEasterWindow;
		/// <summary>
		/// Sets the initial state: Auto transformation, AO and LS outliers, TD and Easter AIC tests
		/// and all three hard-code boxes are checked, and the inventory and Easter-window combos
		/// start hidden. The CheckedChanged handlers are attached after those defaults are set, so
		/// the defaults fire no handler. Combo items are added later by the constructor.
		/// </summary>
		private void InitializeComponent() {
			this.gbxOutlier = new System.Windows.Forms.GroupBox();
			this.tbxOutlierSpanEnd = new System.Windows.Forms.TextBox();
			this.tbxOutlierSpanStart = new System.Windows.Forms.TextBox();
			this.lblOutlierSpanEnd = new System.Windows.Forms.Label();
			this.lblOutlierSpanStart = new System.Windows.Forms.Label();
			this.lblOutlierLSRun = new System.Windows.Forms.Label();
			this.cbOutlierLSRun = new System.Windows.Forms.ComboBox();
			this.gbxOutlierTypes = new System.Windows.Forms.GroupBox();
			this.cbxOutlierTypeHCOutlier = new System.Windows.Forms.CheckBox();
			this.cbxOutlierTypeTC = new System.Windows.Forms.CheckBox();
			this.cbxOutlierTypeLS = new System.Windows.Forms.CheckBox();
			this.cbxOutlierTypeAO = new System.Windows.Forms.CheckBox();
			this.gbxRegression = new System.Windows.Forms.GroupBox();
			this.gbxRegAIC = new System.Windows.Forms.GroupBox();
			this.cbxRegAICHC = new System.Windows.Forms.CheckBox();
			this.cbxRegAICEaster = new System.Windows.Forms.CheckBox();
			this.cbxRegAICTD = new System.Windows.Forms.CheckBox();
			this.cbxStockSeries = new System.Windows.Forms.CheckBox();
			this.gbxRegVariables = new System.Windows.Forms.GroupBox();
			this.lblRegVariableEasterWindow = new System.Windows.Forms.Label();
			this.lblRegVariableInventoryDate = new System.Windows.Forms.Label();
			this.tbxRegVariableOther = new System.Windows.Forms.TextBox();
			this.lblRegVariableOther = new System.Windows.Forms.Label();
			this.cbRegVariableEasterWindow = new System.Windows.Forms.ComboBox();
			this.cbRegVariableInventoryDate = new System.Windows.Forms.ComboBox();
			this.cbxRegVariableTD = new System.Windows.Forms.CheckBox();
			this.cbxRegVariableEaster = new System.Windows.Forms.CheckBox();
			this.cbxRegVariableConstant = new System.Windows.Forms.CheckBox();
			this.gbxTransformation = new System.Windows.Forms.GroupBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rbTransLog = new System.Windows.Forms.RadioButton();
			this.rbTransNone = new System.Windows.Forms.RadioButton();
			this.rbTransAuto = new System.Windows.Forms.RadioButton();
			this.cbxTransHCAuto = new System.Windows.Forms.CheckBox();
			this.gbxOutlier.SuspendLayout();
			this.gbxOutlierTypes.SuspendLayout();
			this.gbxRegression.SuspendLayout();
			this.gbxRegAIC.SuspendLayout();
			this.gbxRegVariables.SuspendLayout();
			this.gbxTransformation.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbxOutlier
			// 
			this.gbxOutlier.AccessibleName = "outliers";
			this.gbxOutlier.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.gbxOutlier.Controls.Add(this.tbxOutlierSpanEnd);
			this.gbxOutlier.Controls.Add(this.tbxOutlierSpanStart);
			this.gbxOutlier.Controls.Add(this.lblOutlierSpanEnd);
			this.gbxOutlier.Controls.Add(this.lblOutlierSpanStart);
			this.gbxOutlier.Controls.Add(this.lblOutlierLSRun);
			this.gbxOutlier.Controls.Add(this.cbOutlierLSRun);
			this.gbxOutlier.Controls.Add(this.gbxOutlierTypes);
			this.gbxOutlier.Location = new System.Drawing.Point(0, 312);
			this.gbxOutlier.Name = "gbxOutlier";
			this.gbxOutlier.Size = new System.Drawing.Size(352, 120);
			this.gbxOutlier.TabIndex = 2;
			this.gbxOutlier.TabStop = false;
			this.gbxOutlier.Text = "Outliers";
			// 
			// tbxOutlierSpanEnd
			// 
			this.tbxOutlierSpanEnd.AccessibleName = "outlier span end";
			this.tbxOutlierSpanEnd.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxOutlierSpanEnd.Location = new System.Drawing.Point(240, 88);
			this.tbxOutlierSpanEnd.Name = "tbxOutlierSpanEnd";
			this.tbxOutlierSpanEnd.Size = new System.Drawing.Size(88, 20);
			this.tbxOutlierSpanEnd.TabIndex = 6;
			// 
			// tbxOutlierSpanStart
			// 
			this.tbxOutlierSpanStart.AccessibleName = "outlier span start";
			this.tbxOutlierSpanStart.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxOutlierSpanStart.Location = new System.Drawing.Point(80, 88);
			this.tbxOutlierSpanStart.Name = "tbxOutlierSpanStart";
			this.tbxOutlierSpanStart.Size = new System.Drawing.Size(88, 20);
			this.tbxOutlierSpanStart.TabIndex = 4;
			// 
			// lblOutlierSpanEnd
			// 
			this.lblOutlierSpanEnd.Location = new System.Drawing.Point(176, 90);
			this.lblOutlierSpanEnd.Name = "lblOutlierSpanEnd";
			this.lblOutlierSpanEnd.Size = new System.Drawing.Size(56, 16);
			this.lblOutlierSpanEnd.TabIndex = 5;
			this.lblOutlierSpanEnd.Text = "Spa&n end";
			this.lblOutlierSpanEnd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblOutlierSpanStart
			// 
			this.lblOutlierSpanStart.Location = new System.Drawing.Point(8, 90);
			this.lblOutlierSpanStart.Name = "lblOutlierSpanStart";
			this.lblOutlierSpanStart.Size = new System.Drawing.Size(64, 16);
			this.lblOutlierSpanStart.TabIndex = 3;
			this.lblOutlierSpanStart.Text = "S&pan start";
			this.lblOutlierSpanStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblOutlierLSRun
			// 
			this.lblOutlierLSRun.Location = new System.Drawing.Point(16, 64);
			this.lblOutlierLSRun.Name = "lblOutlierLSRun";
			this.lblOutlierLSRun.Size = new System.Drawing.Size(56, 16);
			this.lblOutlierLSRun.TabIndex = 1;
			this.lblOutlierLSRun.Text = "&LS run";
			this.lblOutlierLSRun.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbOutlierLSRun
			// 
			this.cbOutlierLSRun.AccessibleName = "L S run";
			this.cbOutlierLSRun.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
			this.cbOutlierLSRun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbOutlierLSRun.Location = new System.Drawing.Point(80, 64);
			this.cbOutlierLSRun.Name = "cbOutlierLSRun";
			this.cbOutlierLSRun.Size = new System.Drawing.Size(88, 21);
			this.cbOutlierLSRun.TabIndex = 2;
			// 
			// gbxOutlierTypes
			// 
			this.gbxOutlierTypes.AccessibleName = "types of outlier to test for";
			this.gbxOutlierTypes.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.gbxOutlierTypes.Controls.Add(this.cbxOutlierTypeHCOutlier);
			this.gbxOutlierTypes.Controls.Add(this.cbxOutlierTypeTC);
			this.gbxOutlierTypes.Controls.Add(this.cbxOutlierTypeLS);
			this.gbxOutlierTypes.Controls.Add(this.cbxOutlierTypeAO);
			this.gbxOutlierTypes.Location = new System.Drawing.Point(16, 16);
			this.gbxOutlierTypes.Name = "gbxOutlierTypes";
			this.gbxOutlierTypes.Size = new System.Drawing.Size(312, 40);
			this.gbxOutlierTypes.TabIndex = 0;
			this.gbxOutlierTypes.TabStop = false;
			this.gbxOutlierTypes.Text = "T&ypes of Outlier to Test for";
			// 
			// cbxOutlierTypeHCOutlier
			// 
			this.cbxOutlierTypeHCOutlier.AccessibleName = "hard code automatically selected outliers";
			this.cbxOutlierTypeHCOutlier.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbxOutlierTypeHCOutlier.Checked = true;
			this.cbxOutlierTypeHCOutlier.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbxOutlierTypeHCOutlier.Location = new System.Drawing.Point(184, 16);
			this.cbxOutlierTypeHCOutlier.Name = "cbxOutlierTypeHCOutlier";
			this.cbxOutlierTypeHCOutlier.Size = new System.Drawing.Size(120, 16);
			this.cbxOutlierTypeHCOutlier.TabIndex = 4;
			this.cbxOutlierTypeHCOutlier.Text = "Hard-code outl&iers";
			// 
			// cbxOutlierTypeTC
			// 
			this.cbxOutlierTypeTC.AccessibleName = "test for temporary changes";
			this.cbxOutlierTypeTC.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbxOutlierTypeTC.Location = new System.Drawing.Point(96, 16);
			this.cbxOutlierTypeTC.Name = "cbxOutlierTypeTC";
			this.cbxOutlierTypeTC.Size = new System.Drawing.Size(48, 16);
			this.cbxOutlierTypeTC.TabIndex = 2;
			this.cbxOutlierTypeTC.Text = "&TC";
			this.cbxOutlierTypeTC.CheckedChanged += new System.EventHandler(this.cbxOutlierTypeTC_CheckedChanged);
			// 
			// cbxOutlierTypeLS
			// 
			this.cbxOutlierTypeLS.AccessibleName = "test for level shifts";
			this.cbxOutlierTypeLS.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbxOutlierTypeLS.Checked = true;
			this.cbxOutlierTypeLS.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbxOutlierTypeLS.Location = new System.Drawing.Point(56, 16);
			this.cbxOutlierTypeLS.Name = "cbxOutlierTypeLS";
			this.cbxOutlierTypeLS.Size = new System.Drawing.Size(40, 16);
			this.cbxOutlierTypeLS.TabIndex = 1;
			this.cbxOutlierTypeLS.Text = "&LS";
			this.cbxOutlierTypeLS.CheckedChanged += new System.EventHandler(this.cbxOutlierTypeLS_CheckedChanged);
			// 
			// cbxOutlierTypeAO
			// 
			this.cbxOutlierTypeAO.AccessibleName = "test for additive outliers";
			this.cbxOutlierTypeAO.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbxOutlierTypeAO.Checked = true;
			this.cbxOutlierTypeAO.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbxOutlierTypeAO.Location = new System.Drawing.Point(8, 16);
			this.cbxOutlierTypeAO.Name = "cbxOutlierTypeAO";
			this.cbxOutlierTypeAO.Size = new System.Drawing.Size(48, 16);
			this.cbxOutlierTypeAO.TabIndex = 0;
			this.cbxOutlierTypeAO.Text = "&AO";
			this.cbxOutlierTypeAO.CheckedChanged += new System.EventHandler(this.cbxOutlierTypeAO_CheckedChanged);
			// 
			// gbxRegression
			// 
			this.gbxRegression.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.gbxRegression.Controls.Add(this.gbxRegAIC);
			this.gbxRegression.Controls.Add(this.cbxStockSeries);
			this.gbxRegression.Controls.Add(this.gbxRegVariables);
			this.gbxRegression.Location = new System.Drawing.Point(0, 72);
			this.gbxRegression.Name = "gbxRegression";
			this.gbxRegression.Size = new System.Drawing.Size(352, 232);
			this.gbxRegression.TabIndex = 1;
			this.gbxRegression.TabStop = false;
			this.gbxRegression.Text = "Regression";
			// 
			// gbxRegAIC
			// 
			this.gbxRegAIC.AccessibleName = "A I C test";
			this.gbxRegAIC.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.gbxRegAIC.Controls.Add(this.cbxRegAICHC);
			this.gbxRegAIC.Controls.Add(this.cbxRegAICEaster);
			this.gbxRegAIC.Controls.Add(this.cbxRegAICTD);
			this.gbxRegAIC.Location = new System.Drawing.Point(16, 40);
			this.gbxRegAIC.Name = "gbxRegAIC";
			this.gbxRegAIC.Size = new System.Drawing.Size(312, 56);
			this.gbxRegAIC.TabIndex = 1;
			this.gbxRegAIC.TabStop = false;
			this.gbxRegAIC.Text = "AIC test (The specific TD or Easter variable to test can be set in the \'Regression" +
    " variables\' box below.)";
			// 
			// cbxRegAICHC
			// 
			this.cbxRegAICHC.AccessibleName = "hard code A I C test results";
			this.cbxRegAICHC.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbxRegAICHC.Checked = true;
			this.cbxRegAICHC.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbxRegAICHC.Location = new System.Drawing.Point(168, 32);
			this.cbxRegAICHC.Name = "cbxRegAICHC";
			this.cbxRegAICHC.Size = new System.Drawing.Size(136, 16);
			this.cbxRegAICHC.TabIndex = 2;
			this.cbxRegAICHC.Text = "&Hard-code AIC results";
			// 
			// cbxRegAICEaster
			// 
			this.cbxRegAICEaster.AccessibleName = "test for easter ";
			this.cbxRegAICEaster.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbxRegAICEaster.Checked = true;
			this.cbxRegAICEaster.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbxRegAICEaster.Location = new System.Drawing.Point(72, 32);
			this.cbxRegAICEaster.Name = "cbxRegAICEaster";
			this.cbxRegAICEaster.Size = new System.Drawing.Size(88, 16);
			this.cbxRegAICEaster.TabIndex = 1;
			this.cbxRegAICEaster.Text = "Easte&r";
			this.cbxRegAICEaster.CheckedChanged += new System.EventHandler(this.cbxRegAICEaster_CheckedChanged);
			// 
			// cbxRegAICTD
			// 
			this.cbxRegAICTD.AccessibleName = "test for trading day - use the regression options belong to specify which tradin" +
    "g day variable to test";
			this.cbxRegAICTD.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbxRegAICTD.Checked = true;
			this.cbxRegAICTD.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbxRegAICTD.Location = new System.Drawing.Point(16, 32);
			this.cbxRegAICTD.Name = "cbxRegAICTD";
			this.cbxRegAICTD.Size = new System.Drawing.Size(50, 18);
			this.cbxRegAICTD.TabIndex = 0;
			this.cbxRegAICTD.Text = "T&D";
			this.cbxRegAICTD.CheckedChanged += new System.EventHandler(this.cbxRegAICTD_CheckedChanged);
			// 
			// cbxStockSeries
			// 
			this.cbxStockSeries.AccessibleName = "This is a stock series.";
			this.cbxStockSeries.Location = new System.Drawing.Point(16, 16);
			this.cbxStockSeries.Name = "cbxStockSeries";
			this.cbxStockSeries.Size = new System.Drawing.Size(312, 24);
			this.cbxStockSeries.TabIndex = 0;
			this.cbxStockSeries.Text = "This is a stoc&k series.";
			this.cbxStockSeries.CheckedChanged += new System.EventHandler(this.cbxStockSeries_CheckedChanged);
			// 
			// gbxRegVariables
			// 
			this.gbxRegVariables.AccessibleName = "regression variables";
			this.gbxRegVariables.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.gbxRegVariables.Controls.Add(this.lblRegVariableEasterWindow);
			this.gbxRegVariables.Controls.Add(this.lblRegVariableInventoryDate);
			this.gbxRegVariables.Controls.Add(this.tbxRegVariableOther);
			this.gbxRegVariables.Controls.Add(this.lblRegVariableOther);
			this.gbxRegVariables.Controls.Add(this.cbRegVariableEasterWindow);
			this.gbxRegVariables.Controls.Add(this.cbRegVariableInventoryDate);
			this.gbxRegVariables.Controls.Add(this.cbxRegVariableTD);
			this.gbxRegVariables.Controls.Add(this.cbxRegVariableEaster);
			this.gbxRegVariables.Controls.Add(this.cbxRegVariableConstant);
			this.gbxRegVariables.Location = new System.Drawing.Point(16, 104);
			this.gbxRegVariables.Name = "gbxRegVariables";
			this.gbxRegVariables.Size = new System.Drawing.Size(312, 120);
			this.gbxRegVariables.TabIndex = 2;
			this.gbxRegVariables.TabStop = false;
			this.gbxRegVariables.Text = "Regression variables";
			// 
			// lblRegVariableEasterWindow
			// 
			this.lblRegVariableEasterWindow.Location = new System.Drawing.Point(144, 42);
			this.lblRegVariableEasterWindow.Name = "lblRegVariableEasterWindow";
			this.lblRegVariableEasterWindow.Size = new System.Drawing.Size(88, 16);
			this.lblRegVariableEasterWindow.TabIndex = 4;
			this.lblRegVariableEasterWindow.Text = "&Window length:";
			this.lblRegVariableEasterWindow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblRegVariableEasterWindow.Visible = false;
			// 
			// lblRegVariableInventoryDate
			// 
			this.lblRegVariableInventoryDate.Location = new System.Drawing.Point(136, 18);
			this.lblRegVariableInventoryDate.Name = "lblRegVariableInventoryDate";
			this.lblRegVariableInventoryDate.Size = new System.Drawing.Size(96, 16);
			this.lblRegVariableInventoryDate.TabIndex = 1;
			this.lblRegVariableInventoryDate.Text = "Date of in&ventory: ";
			this.lblRegVariableInventoryDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblRegVariableInventoryDate.Visible = false;
			// 
			// tbxRegVariableOther
			// 
			this.tbxRegVariableOther.AccessibleName = "Other regression variables";
			this.tbxRegVariableOther.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxRegVariableOther.Location = new System.Drawing.Point(72, 88);
			this.tbxRegVariableOther.Name = "tbxRegVariableOther";
			this.tbxRegVariableOther.Size = new System.Drawing.Size(232, 20);
			this.tbxRegVariableOther.TabIndex = 8;
			// 
			// lblRegVariableOther
			// 
			this.lblRegVariableOther.Location = new System.Drawing.Point(16, 88);
			this.lblRegVariableOther.Name = "lblRegVariableOther";
			this.lblRegVariableOther.Size = new System.Drawing.Size(80, 26);
			this.lblRegVariableOther.TabIndex = 7;
			this.lblRegVariableOther.Text = "Other &variables";
			// 
			// cbRegVariableEasterWindow
			// 
			this.cbRegVariableEasterWindow.AccessibleName = "length of easter regressor window";
			this.cbRegVariableEasterWindow.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
			this.cbRegVariableEasterWindow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRegVariableEasterWindow.Location = new System.Drawing.Point(232, 40);
			this.cbRegVariableEasterWindow.Name = "cbRegVariableEasterWindow";
			this.cbRegVariableEasterWindow.Size = new System.Drawing.Size(72, 21);
			this.cbRegVariableEasterWindow.TabIndex = 5;
			this.cbRegVariableEasterWindow.Visible = false;
			// 
			// cbRegVariableInventoryDate
			// 
			this.cbRegVariableInventoryDate.AccessibleName = "day of month the inventory is taken";
			this.cbRegVariableInventoryDate.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
			this.cbRegVariableInventoryDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRegVariableInventoryDate.Location = new System.Drawing.Point(232, 16);
			this.cbRegVariableInventoryDate.Name = "cbRegVariableInventoryDate";
			this.cbRegVariableInventoryDate.Size = new System.Drawing.Size(72, 21);
			this.cbRegVariableInventoryDate.TabIndex = 2;
			this.cbRegVariableInventoryDate.Visible = false;
			// 
			// cbxRegVariableTD
			// 
			this.cbxRegVariableTD.AccessibleName = "include trading day";
			this.cbxRegVariableTD.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbxRegVariableTD.Location = new System.Drawing.Point(16, 14);
			this.cbxRegVariableTD.Name = "cbxRegVariableTD";
			this.cbxRegVariableTD.Size = new System.Drawing.Size(128, 24);
			this.cbxRegVariableTD.TabIndex = 0;
			this.cbxRegVariableTD.Text = "Trading Da&y";
			this.cbxRegVariableTD.CheckedChanged += new System.EventHandler(this.cbxRegVariableStockTD_CheckedChanged);
			// 
			// cbxRegVariableEaster
			// 
			this.cbxRegVariableEaster.AccessibleName = "include easter regressor";
			this.cbxRegVariableEaster.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbxRegVariableEaster.Location = new System.Drawing.Point(16, 38);
			this.cbxRegVariableEaster.Name = "cbxRegVariableEaster";
			this.cbxRegVariableEaster.Size = new System.Drawing.Size(120, 24);
			this.cbxRegVariableEaster.TabIndex = 3;
			this.cbxRegVariableEaster.Text = "&Easter";
			this.cbxRegVariableEaster.CheckedChanged += new System.EventHandler(this.cbxRegVariableEaster_CheckedChanged);
			// 
			// cbxRegVariableConstant
			// 
			this.cbxRegVariableConstant.AccessibleName = "include constant";
			this.cbxRegVariableConstant.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbxRegVariableConstant.Location = new System.Drawing.Point(16, 64);
			this.cbxRegVariableConstant.Name = "cbxRegVariableConstant";
			this.cbxRegVariableConstant.Size = new System.Drawing.Size(80, 24);
			this.cbxRegVariableConstant.TabIndex = 6;
			this.cbxRegVariableConstant.Text = "&Constant";
			// 
			// gbxTransformation
			// 
			this.gbxTransformation.AccessibleName = "Transformation";
			this.gbxTransformation.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.gbxTransformation.Controls.Add(this.groupBox1);
			this.gbxTransformation.Controls.Add(this.cbxTransHCAuto);
			this.gbxTransformation.Location = new System.Drawing.Point(0, 0);
			this.gbxTransformation.Name = "gbxTransformation";
			this.gbxTransformation.Size = new System.Drawing.Size(352, 64);
			this.gbxTransformation.TabIndex = 0;
			this.gbxTransformation.TabStop = false;
			this.gbxTransformation.Text = "Transformation";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.rbTransLog);
			this.groupBox1.Controls.Add(this.rbTransNone);
			this.groupBox1.Controls.Add(this.rbTransAuto);
			this.groupBox1.Location = new System.Drawing.Point(8, 16);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(200, 40);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// rbTransLog
			// 
			this.rbTransLog.AccessibleName = "Log transformation";
			this.rbTransLog.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
			this.rbTransLog.Location = new System.Drawing.Point(8, 16);
			this.rbTransLog.Name = "rbTransLog";
			this.rbTransLog.Size = new System.Drawing.Size(48, 16);
			this.rbTransLog.TabIndex = 0;
			this.rbTransLog.Text = "Lo&g";
			this.rbTransLog.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// rbTransNone
			// 
			this.rbTransNone.AccessibleName = "No transformation";
			this.rbTransNone.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
			this.rbTransNone.Location = new System.Drawing.Point(64, 16);
			this.rbTransNone.Name = "rbTransNone";
			this.rbTransNone.Size = new System.Drawing.Size(56, 16);
			this.rbTransNone.TabIndex = 1;
			this.rbTransNone.Text = "N&one";
			this.rbTransNone.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// rbTransAuto
			// 
			this.rbTransAuto.AccessibleName = "Automatically select transformation";
			this.rbTransAuto.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
			this.rbTransAuto.Checked = true;
			this.rbTransAuto.Location = new System.Drawing.Point(120, 16);
			this.rbTransAuto.Name = "rbTransAuto";
			this.rbTransAuto.Size = new System.Drawing.Size(48, 16);
			this.rbTransAuto.TabIndex = 2;
			this.rbTransAuto.TabStop = true;
			this.rbTransAuto.Text = "A&uto";
			this.rbTransAuto.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.rbTransAuto.CheckedChanged += new System.EventHandler(this.rbTransAuto_CheckedChanged);
			// 
			// cbxTransHCAuto
			// 
			this.cbxTransHCAuto.AccessibleName = "hard code transformation choice";
			this.cbxTransHCAuto.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbxTransHCAuto.Checked = true;
			this.cbxTransHCAuto.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbxTransHCAuto.Location = new System.Drawing.Point(232, 24);
			this.cbxTransHCAuto.Name = "cbxTransHCAuto";
			this.cbxTransHCAuto.Size = new System.Drawing.Size(104, 32);
			this.cbxTransHCAuto.TabIndex = 1;
			this.cbxTransHCAuto.Text = "Hard-code transfor&mation";
			// 
			// TabPriorAdjustment
			// 
			this.Controls.Add(this.gbxOutlier);
			this.Controls.Add(this.gbxRegression);
			this.Controls.Add(this.gbxTransformation);
			this.Name = "TabPriorAdjustment";
			this.Size = new System.Drawing.Size(360, 456);
			this.gbxOutlier.ResumeLayout(false);
			this.gbxOutlier.PerformLayout();
			this.gbxOutlierTypes.ResumeLayout(false);
			this.gbxRegression.ResumeLayout(false);
			this.gbxRegAIC.ResumeLayout(false);
			this.gbxRegVariables.ResumeLayout(false);
			this.gbxRegVariables.PerformLayout();
			this.gbxTransformation.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
