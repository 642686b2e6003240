/*
 * A WinForms user control that collects ARIMA modeling choices: an automatic or typed model,
 * whether to hard-code the automatic choice, which regular and seasonal differences to plot for
 * identification, and how many years to forecast. The constructor sets defaults, SetDefaultOptions
 * restores saved values, and the read-only properties and GetForecast hand them back. The two
 * CheckedChanged handlers enable dependent controls only when their parent option is on. The
 * forecast combo box holds one of two lists, switched by EnableHardcodeOptions, and the index
 * overload of GetForecast adjusts for which list is showing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Controls
{
    /// <summary>
    /// User Control provides users a mechnism to select ARIMA modeling options.
    /// </summary>
    public class TabARIMAModel : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.GroupBox gbForecast;
        private System.Windows.Forms.ComboBox cbxForecast;
        private System.Windows.Forms.Label lblForecast;
        private System.Windows.Forms.GroupBox gbxARIMAModel;
        private System.Windows.Forms.CheckBox cbxARIMAModelAutoHC;
        private System.Windows.Forms.TextBox tbxARIMAModelARIMA;
        private System.Windows.Forms.RadioButton rbARIMAModelARIMA;
        private System.Windows.Forms.RadioButton rbARIMAModelAuto;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblIdentifySDiff;
        private System.Windows.Forms.Label lblIdentifyDiff;
        private System.Windows.Forms.CheckBox cbxSAIdentify;
        private System.Windows.Forms.ListBox lbxSeasDiff;
        private System.Windows.Forms.ListBox lbxDiff;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblARIMAModel;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
 
        public TabARIMAModel()
        {
            InitializeComponent();

            // Initialize default options
            rbARIMAModelAuto.Checked = true;
            // Checking the auto button raises the handler wired in InitializeComponent, which
            // enables the hard-code box and disables the model text box and its label.
            cbxARIMAModelAutoHC.Checked = true;
            tbxARIMAModelARIMA.Enabled = false;
            cbxSAIdentify.Checked = false;
            lblIdentifyDiff.Enabled = false;
            lblIdentifySDiff.Enabled = false;
            lbxDiff.Enabled = false;
            lbxSeasDiff.Enabled = false;
            // The years are added as ints, so their Text is "0" to "5", which is what GetForecast
            // compares against; index 2 holds the int 1, meaning one year.
            cbxForecast.Items.Add("Half filter length");
            for (int i = 0; i < 6; i++)
                cbxForecast.Items.Add(i);
            cbxForecast.SelectedIndex = 2;
        }
			/// Set default options based on existing option settings
			public void SetDefaultOptions (bool automdl, bool hcautomdl, string arimamodel, bool identifymodel, int[] differences, int[] seasdifferences, int forecast)
			{
			  // Both radio buttons share groupBox2, so checking either one unchecks the other, and
			  // the auto button's CheckedChanged handler updates the enabled states.
			  if (automdl)
				{
					rbARIMAModelAuto.Checked = true;
				}
				else
				{
					rbARIMAModelARIMA.Checked = true;				  	
				}
				cbxARIMAModelAutoHC.Checked = hcautomdl;
				tbxARIMAModelARIMA.Text = arimamodel;
				cbxSAIdentify.Checked = identifymodel;
				// The values are list indices into items "0" to "2", so anything outside 0..2
				// makes SetSelected throw; selections are only added here, never cleared.
				for (int i = 0; i < differences.Length; i++)
				{
					lbxDiff.SetSelected(differences[i], true);
				}
				for (int i = 0; i < seasdifferences.Length; i++)
				{
					lbxSeasDiff.SetSelected(seasdifferences[i], true);			  	
				}
				// The forecast is an index into the list with "Half filter length" first, as
				// GetForecast gives it and the constructor loads it: index 2 is 1 year.
				cbxForecast.SelectedIndex = forecast;
			}
			
			/// return m value for acf plot
			public string IdentityDiff
			{
			get
			{
			// With identification on and items 0 and 2 selected, this returns "(0,2)"; it returns
			// an empty string when the box is unchecked or nothing is selected.
			StringBuilder mList = new StringBuilder();
			if (cbxSAIdentify.Checked)
			{
			for (int i = 0; i < lbxDiff.SelectedItems.Count; i++)
			{
			  mList.Append(lbxDiff.SelectedItems[i]);
			  mList.Append(",");
			}
			}
			if (mList.Length > 0)
			{
					return "(" + mList.ToString().TrimEnd(new char[] {','}) + ")";
			}
			else
			{
					return "";
			}
			}
			}
			
			/// return M value for acf plot
			public string IdentitySDiff
			{
			get
			{
			// Same as IdentityDiff, built from the seasonal list, e.g. "(1)" when only 1 is
			// selected.
			StringBuilder mList = new StringBuilder();
			if (cbxSAIdentify.Checked)
			{
			for (int i = 0; i < lbxSeasDiff.SelectedItems.Count; i++)
			{
				mList.Append(lbxSeasDiff.SelectedItems[i]);
				mList.Append(",");
			}
			}
			if (mList.Length > 0)
			{
					return "(" + mList.ToString().TrimEnd(new char[] {','}) + ")";
			}
			else
			{
					return "";
			}
			}
			}
			
			public bool HardcodeAutomdl
			{
				get
				{
				// The hard-code box stays checked while disabled under the typed-model choice, so
				// the radio button must be checked too.
				return (cbxARIMAModelAutoHC.Checked && rbARIMAModelAuto.Checked); 
				}
			}
		
		/// ARIMA model
		public string ArimaModel
		{
			get
			{
				if (rbARIMAModelAuto.Checked)
				{
					// The keyword stands in for the typed model; ArimaModelText still returns the
					// typed text, so it can be kept while auto is on.
					return "AUTOMDL";
				}
				else
				{
					return tbxARIMAModelARIMA.Text;
				}
			}
		}
			
		/// Text for ARIMA model
		public string ArimaModelText
		{
			get
			{
				return tbxARIMAModelARIMA.Text;
			}
		}
			
			
		public bool IdentifySeries
		{
			get
			{
				return cbxSAIdentify.Checked;
			}
		}
			
		public int[] IdentifyDiffArray
		{
			get
			{
			// Returns indices in the form SetDefaultOptions takes; unlike IdentityDiff it ignores
			// whether identification is checked.
			int[] differences = new int [lbxDiff.SelectedIndices.Count];
			for (int i = 0; i < differences.Length; i++)
			{
				differences[i] = lbxDiff.SelectedIndices[i];			  
			}
			return differences;
			}
		}
			
		public int[] IdentifySDiffArray
		{
			get
			{
			int[] seasdifferences = new int [lbxSeasDiff.SelectedIndices.Count];
			for (int i = 0; i < seasdifferences.Length; i++)
			{
				seasdifferences[i] = lbxSeasDiff.SelectedIndices[i];			  
			}
			return seasdifferences;
			}
		}
			
		public double GetForecast(string pFilter, string pPeriod)
		{
			// The result is the forecast length in periods: years from the combo box, times the
			// period when it is 12 or 4. For example, "Half filter length" with filter "3x5" and
			// period "12" gives 3.5 × 12 = 42.
			double Forecast = 1;
			if (cbxForecast.Text == "Half filter length")
			{
			  // Adding the "s" prefix makes "3x3" and "s3x3" compare alike below.
			  if (pFilter.StartsWith("3")) pFilter = "s" + pFilter;
					
					if (pFilter == "s3x3")
					{
						Forecast = 2.5;
					}
					else if ((pFilter == "s3x5") ||
						(pFilter == "x11default"))
					{
						Forecast = 3.5;
					}
					else if (pFilter == "s3x9")
					{
						Forecast = 5;
					}
					else
					{
						Forecast = 5;
					}
				}
				else if (cbxForecast.Text == "0")
				{
					Forecast = 0;
				}
				else if (cbxForecast.Text == "1")
				{
				Forecast = 1;
				}
				else if (cbxForecast.Text == "2")
				{
				Forecast = 2;
				}
				else if (cbxForecast.Text == "3")
				{
				Forecast = 3;
				}
				else if (cbxForecast.Text == "4")
				{
				Forecast = 4;
				}
				else if (cbxForecast.Text == "5")
				{
				Forecast = 5;
				}
				else
				{
					// Text that matches no entry falls back to one year.
					Forecast = 1;
				}
				// to determine how many years
				if (pPeriod == "12")
				{
				Forecast *= 12;
				}
				else if (pPeriod == "4")
				{
				Forecast *= 4;
				}
				// The result is capped at 60 periods.
				if (Forecast > 60)
				{
					Forecast = 60;
				}
				return Forecast;
			}
			
			/// index
			public int GetForecast()
			{
				// Returns the index in the list with "Half filter length" first, whichever list
				// is showing, the form SetDefaultOptions expects back.
				return cbxForecast.SelectedIndex + (cbxForecast.Items[0].ToString() == "Half filter length" ? 0 : 1);
			}
			
			/// <summary>
			/// Rebuilds the forecast list only when its first item disagrees with the requested
			/// mode, so repeated calls keep the user's current choice. Either rebuild keeps the
			/// chosen entry when the new list has it, and otherwise selects 1 year.
			/// </summary>
			public void EnableHardcodeOptions(bool bYN)
			{
				cbxARIMAModelAutoHC.Enabled = bYN;
				// The text is saved before any rebuild because clearing the items loses the
				// selection; it is reapplied at the end.
				string sForecast = cbxForecast.Text;
				if (bYN)
				{
					if (cbxForecast.Items[0].ToString() != "Half filter length")
					{
						cbxForecast.Items.Clear();
						cbxForecast.Items.Add("Half filter length");
						for (int i = 0; i < 6; i++)
							cbxForecast.Items.Add(i);
						// Index 2 is one year in the list that begins with "Half filter length".
						cbxForecast.SelectedIndex = 2;
					}
				}
				else
				{
					if (cbxForecast.Items[0].ToString() == "Half filter length")
					{
					 cbxForecast.Items.Clear();
					 for (int i = 0; i < 6; i++)
					  cbxForecast.Items.Add(i);
					 // Index 1 is one year in the plain list of 0 to 5.
					 cbxForecast.SelectedIndex = 1;
					}
				}
				cbxForecast.Text = sForecast;
			}
			
		/// <summary>
		/// Only the auto button's event is wired, but checking the other button unchecks this one,
		/// so the handler runs for either choice.
		/// </summary>
		private void rbARIMAModelAuto_CheckedChanged(object sender, System.EventArgs e)
			{
				if (rbARIMAModelAuto.Checked)
				{
				cbxARIMAModelAutoHC.Enabled = true;
				tbxARIMAModelARIMA.Enabled = false;
				lblARIMAModel.Enabled = false;
				}
				else
				{
				cbxARIMAModelAutoHC.Enabled = false;
				tbxARIMAModelARIMA.Enabled = true;
				lblARIMAModel.Enabled = true;
				}
			}
			
		/// <summary>
		/// The difference lists keep their selections while disabled; IdentityDiff and
		/// IdentitySDiff ignore them when the box is unchecked.
		/// </summary>
		private void cbxSAIdentify_CheckedChanged_1(object sender, System.EventArgs e)
			{
				if (cbxSAIdentify.Checked)
				{
				lblIdentifyDiff.Enabled = true;
				lblIdentifySDiff.Enabled = true;
				lbxDiff.Enabled = true;
				lbxSeasDiff.Enabled = true;
				}
				else
				{
				lblIdentifyDiff.Enabled = false;
				lblIdentifySDiff.Enabled = false;
				lbxDiff.Enabled = false;
				lbxSeasDiff.Enabled = false;
				}
			}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is disposed only on an explicit Dispose, not during
			// finalization.
			if( disposing )
			{
				if(components != null)
				{
				components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// The difference lists hold the strings "0" to "2", so each index equals its value, and
		/// their MultiSimple mode lets several differences be chosen at once.
		/// </summary>
		private void InitializeComponent() {
			this.gbForecast = new System.Windows.Forms.GroupBox();
			this.cbxForecast = new System.Windows.Forms.ComboBox();
			this.lblForecast = new System.Windows.Forms.Label();
			this.gbxARIMAModel = new System.Windows.Forms.GroupBox();
			this.lblARIMAModel = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.rbARIMAModelAuto = new System.Windows.Forms.RadioButton();
			this.rbARIMAModelARIMA = new System.Windows.Forms.RadioButton();
			this.cbxARIMAModelAutoHC = new System.Windows.Forms.CheckBox();
			this.tbxARIMAModelARIMA = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lbxDiff = new System.Windows.Forms.ListBox();
			this.lbxSeasDiff = new System.Windows.Forms.ListBox();
			this.lblIdentifySDiff = new System.Windows.Forms.Label();
			this.lblIdentifyDiff = new System.Windows.Forms.Label();
			this.cbxSAIdentify = new System.Windows.Forms.CheckBox();
			this.gbForecast.SuspendLayout();
			this.gbxARIMAModel.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbForecast
			// 
			this.gbForecast.AccessibleName = "forecasts";
			this.gbForecast.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.gbForecast.Controls.Add(this.cbxForecast);
			this.gbForecast.Controls.Add(this.lblForecast);
			this.gbForecast.Location = new System.Drawing.Point(0, 280);
			this.gbForecast.Name = "gbForecast";
			this.gbForecast.Size = new System.Drawing.Size(368, 72);
			this.gbForecast.TabIndex = 2;
			this.gbForecast.TabStop = false;
			this.gbForecast.Text = "Forecasts";
			// 
			// cbxForecast
			// 
			this.cbxForecast.AccessibleName = "number of years to forecast";
			this.cbxForecast.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
			this.cbxForecast.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxForecast.Location = new System.Drawing.Point(176, 32);
			this.cbxForecast.Name = "cbxForecast";
			this.cbxForecast.Size = new System.Drawing.Size(96, 21);
			this.cbxForecast.TabIndex = 1;
			// 
			// lblForecast
			// 
			this.lblForecast.Location = new System.Drawing.Point(24, 34);
			this.lblForecast.Name = "lblForecast";
			this.lblForecast.Size = new System.Drawing.Size(152, 16);
			this.lblForecast.TabIndex = 0;
			this.lblForecast.Text = "Number of years to &forecast";
			// 
			// gbxARIMAModel
			// 
			this.gbxARIMAModel.AccessibleName = "arima model";
			this.gbxARIMAModel.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.gbxARIMAModel.Controls.Add(this.lblARIMAModel);
			this.gbxARIMAModel.Controls.Add(this.groupBox2);
			this.gbxARIMAModel.Controls.Add(this.cbxARIMAModelAutoHC);
			this.gbxARIMAModel.Controls.Add(this.tbxARIMAModelARIMA);
			this.gbxARIMAModel.Location = new System.Drawing.Point(0, 0);
			this.gbxARIMAModel.Name = "gbxARIMAModel";
			this.gbxARIMAModel.Size = new System.Drawing.Size(368, 144);
			this.gbxARIMAModel.TabIndex = 0;
			this.gbxARIMAModel.TabStop = false;
			this.gbxARIMAModel.Text = "ARIMA model";
			// 
			// lblARIMAModel
			// 
			this.lblARIMAModel.Location = new System.Drawing.Point(16, 112);
			this.lblARIMAModel.Name = "lblARIMAModel";
			this.lblARIMAModel.Size = new System.Drawing.Size(88, 23);
			this.lblARIMAModel.TabIndex = 2;
			this.lblARIMAModel.Text = "A&RIMA model";
			this.lblARIMAModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.rbARIMAModelAuto);
			this.groupBox2.Controls.Add(this.rbARIMAModelARIMA);
			this.groupBox2.Location = new System.Drawing.Point(16, 16);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(336, 64);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			// 
			// rbARIMAModelAuto
			// 
			this.rbARIMAModelAuto.AccessibleName = "use automatically selected model";
			this.rbARIMAModelAuto.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
			this.rbARIMAModelAuto.Location = new System.Drawing.Point(16, 16);
			this.rbARIMAModelAuto.Name = "rbARIMAModelAuto";
			this.rbARIMAModelAuto.Size = new System.Drawing.Size(280, 16);
			this.rbARIMAModelAuto.TabIndex = 0;
			this.rbARIMAModelAuto.Text = "Select model a&utomatically";
			this.rbARIMAModelAuto.CheckedChanged += new System.EventHandler(this.rbARIMAModelAuto_CheckedChanged);
			// 
			// rbARIMAModelARIMA
			// 
			this.rbARIMAModelARIMA.AccessibleName = "use arima model specified";
			this.rbARIMAModelARIMA.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
			this.rbARIMAModelARIMA.Location = new System.Drawing.Point(16, 40);
			this.rbARIMAModelARIMA.Name = "rbARIMAModelARIMA";
			this.rbARIMAModelARIMA.Size = new System.Drawing.Size(248, 16);
			this.rbARIMAModelARIMA.TabIndex = 1;
			this.rbARIMAModelARIMA.Text = "Use &ARIMA model specified";
			// 
			// cbxARIMAModelAutoHC
			// 
			this.cbxARIMAModelAutoHC.AccessibleName = "Hard code automodel selection";
			this.cbxARIMAModelAutoHC.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbxARIMAModelAutoHC.Location = new System.Drawing.Point(32, 88);
			this.cbxARIMAModelAutoHC.Name = "cbxARIMAModelAutoHC";
			this.cbxARIMAModelAutoHC.Size = new System.Drawing.Size(208, 16);
			this.cbxARIMAModelAutoHC.TabIndex = 1;
			this.cbxARIMAModelAutoHC.Text = "&Hard-code automodel selection";
			// 
			// tbxARIMAModelARIMA
			// 
			this.tbxARIMAModelARIMA.AccessibleName = "specify arima model";
			this.tbxARIMAModelARIMA.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxARIMAModelARIMA.Location = new System.Drawing.Point(112, 112);
			this.tbxARIMAModelARIMA.Name = "tbxARIMAModelARIMA";
			this.tbxARIMAModelARIMA.Size = new System.Drawing.Size(112, 20);
			this.tbxARIMAModelARIMA.TabIndex = 3;
			this.tbxARIMAModelARIMA.Text = "(0 1 1)(0 1 1)";
			// 
			// groupBox1
			// 
			this.groupBox1.AccessibleName = "identify model using ACF and PACF plots";
			this.groupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.groupBox1.Controls.Add(this.lbxDiff);
			this.groupBox1.Controls.Add(this.lbxSeasDiff);
			this.groupBox1.Controls.Add(this.lblIdentifySDiff);
			this.groupBox1.Controls.Add(this.lblIdentifyDiff);
			this.groupBox1.Controls.Add(this.cbxSAIdentify);
			this.groupBox1.Location = new System.Drawing.Point(0, 152);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(368, 128);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Identify model using ACF and PACF plots";
			// 
			// lbxDiff
			// 
			this.lbxDiff.AccessibleName = "ACF plot differences";
			this.lbxDiff.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
			this.lbxDiff.Location = new System.Drawing.Point(56, 72);
			this.lbxDiff.Name = "lbxDiff";
			this.lbxDiff.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			this.lbxDiff.Size = new System.Drawing.Size(48, 43);
			this.lbxDiff.TabIndex = 2;
			// 
			// lbxSeasDiff
			// 
			this.lbxSeasDiff.AccessibleName = "ACF plot seasonal difference";
			this.lbxSeasDiff.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
			this.lbxSeasDiff.Location = new System.Drawing.Point(152, 72);
			this.lbxSeasDiff.Name = "lbxSeasDiff";
			this.lbxSeasDiff.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			this.lbxSeasDiff.Size = new System.Drawing.Size(48, 43);
			this.lbxSeasDiff.TabIndex = 4;
			// 
			// lblIdentifySDiff
			// 
			this.lblIdentifySDiff.Location = new System.Drawing.Point(152, 40);
			this.lblIdentifySDiff.Name = "lblIdentifySDiff";
			this.lblIdentifySDiff.Size = new System.Drawing.Size(80, 24);
			this.lblIdentifySDiff.TabIndex = 3;
			this.lblIdentifySDiff.Text = "&Seasonal difference";
			// 
			// lblIdentifyDiff
			// 
			this.lblIdentifyDiff.Location = new System.Drawing.Point(52, 48);
			this.lblIdentifyDiff.Name = "lblIdentifyDiff";
			this.lblIdentifyDiff.Size = new System.Drawing.Size(56, 16);
			this.lblIdentifyDiff.TabIndex = 1;
			this.lblIdentifyDiff.Text = "&Difference";
			// 
			// cbxSAIdentify
			// 
			this.cbxSAIdentify.AccessibleName = "identify model using ACF and PACF plots";
			this.cbxSAIdentify.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbxSAIdentify.Location = new System.Drawing.Point(20, 16);
			this.cbxSAIdentify.Name = "cbxSAIdentify";
			this.cbxSAIdentify.TabIndex = 0;
			this.cbxSAIdentify.Text = "&Identify model";
			this.cbxSAIdentify.CheckedChanged += new System.EventHandler(this.cbxSAIdentify_CheckedChanged_1);
			// 
			// TabARIMAModel
			// 
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.gbForecast);
			this.Controls.Add(this.gbxARIMAModel);
			this.Name = "TabARIMAModel";
			this.Size = new System.Drawing.Size(376, 360);
			this.gbForecast.ResumeLayout(false);
			this.gbxARIMAModel.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
    }
}
