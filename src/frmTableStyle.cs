/*
 * Lets the user pick three cell fonts and four row colours, previewing each choice on a sample
 * label rather than in the settings. The constructor copies fonts and colours from the given
 * DiagnosticSettings into the labels. The font and colour buttons change only the labels. The OK
 * handler copies every label value back into the held settings and closes. Cancel writes nothing,
 * since no code touches the settings before OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	/// <summary>
	/// Dialog for the fonts of fail, warning and regular cells and the colours of fail and
	/// warning rows in the diagnostics table. The settings change only when OK is pressed.
	/// </summary>
	public class frmTableStyle : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox grpFonts;
		private System.Windows.Forms.Label lblFailFont;
		private System.Windows.Forms.Label lblWarnFont;
		private System.Windows.Forms.Label lblRegFont;
		private System.Windows.Forms.Button btnFailFont;
		private System.Windows.Forms.Button btnWarnFont;
		private System.Windows.Forms.Button btnRegFont;
		private System.Windows.Forms.GroupBox grpColors;
		private System.Windows.Forms.Label lblFailRow;
		private System.Windows.Forms.Label lblWarnRow;
		private System.Windows.Forms.Button btnFailFore;
		private System.Windows.Forms.Button btnFailBack;
		private System.Windows.Forms.Button btnWarnFore;
		private System.Windows.Forms.Button btnWarnBack;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.FontDialog fontDialog1;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Read in the constructor and written only by btnOK_Click.
		/// </summary>
		private DiagnosticSettings ds;

		/// <summary>
		/// FromHtml parses the stored colour strings, so they must be in a form it reads, such as a
		/// colour name or #RRGGBB.
		/// </summary>
		public frmTableStyle(ref DiagnosticSettings diagSet)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			ds = diagSet;
			// The sample labels hold the choices until OK writes them back.
			lblFailFont.Font = ds.FailCellFont;
			lblWarnFont.Font = ds.WarnCellFont;
			lblRegFont.Font = ds.RegCellFont;
			lblFailRow.ForeColor = ColorTranslator.FromHtml(ds.FailRowForeColor);
			lblFailRow.BackColor = ColorTranslator.FromHtml(ds.FailRowBackColor);
			lblWarnRow.ForeColor = ColorTranslator.FromHtml(ds.WarnRowForeColor);
			lblWarnRow.BackColor = ColorTranslator.FromHtml(ds.WarnRowBackColor);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpFonts = new System.Windows.Forms.GroupBox();
			this.lblFailFont = new System.Windows.Forms.Label();
			this.lblWarnFont = new System.Windows.Forms.Label();
			this.lblRegFont = new System.Windows.Forms.Label();
			this.btnFailFont = new System.Windows.Forms.Button();
			this.btnWarnFont = new System.Windows.Forms.Button();
			this.btnRegFont = new System.Windows.Forms.Button();
			this.grpColors = new System.Windows.Forms.GroupBox();
			this.lblFailRow = new System.Windows.Forms.Label();
			this.lblWarnRow = new System.Windows.Forms.Label();
			this.btnFailFore = new System.Windows.Forms.Button();
			this.btnFailBack = new System.Windows.Forms.Button();
			this.btnWarnFore = new System.Windows.Forms.Button();
			this.btnWarnBack = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.fontDialog1 = new System.Windows.Forms.FontDialog();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.grpFonts.SuspendLayout();
			this.grpColors.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpFonts
			// 
			this.grpFonts.Controls.Add(this.lblFailFont);
			this.grpFonts.Controls.Add(this.btnFailFont);
			this.grpFonts.Controls.Add(this.lblWarnFont);
			this.grpFonts.Controls.Add(this.btnWarnFont);
			this.grpFonts.Controls.Add(this.lblRegFont);
			this.grpFonts.Controls.Add(this.btnRegFont);
			this.grpFonts.Location = new System.Drawing.Point(8, 8);
			this.grpFonts.Name = "grpFonts";
			this.grpFonts.Size = new System.Drawing.Size(304, 120);
			this.grpFonts.TabIndex = 0;
			this.grpFonts.TabStop = false;
			this.grpFonts.Text = "Cell fonts";
			// 
			// lblFailFont
			// 
			this.lblFailFont.Location = new System.Drawing.Point(8, 20);
			this.lblFailFont.Name = "lblFailFont";
			this.lblFailFont.Size = new System.Drawing.Size(176, 28);
			this.lblFailFont.TabIndex = 0;
			this.lblFailFont.Text = "Failure";
			// 
			// btnFailFont
			// 
			this.btnFailFont.AccessibleName = "Failure font";
			this.btnFailFont.Location = new System.Drawing.Point(192, 20);
			this.btnFailFont.Name = "btnFailFont";
			this.btnFailFont.Size = new System.Drawing.Size(104, 24);
			this.btnFailFont.TabIndex = 1;
			this.btnFailFont.Text = "&Failure font...";
			this.btnFailFont.Click += new System.EventHandler(this.btnFailFont_Click);
			// 
			// lblWarnFont
			// 
			this.lblWarnFont.Location = new System.Drawing.Point(8, 52);
			this.lblWarnFont.Name = "lblWarnFont";
			this.lblWarnFont.Size = new System.Drawing.Size(176, 28);
			this.lblWarnFont.TabIndex = 2;
			this.lblWarnFont.Text = "Warning";
			// 
			// btnWarnFont
			// 
			this.btnWarnFont.AccessibleName = "Warning font";
			this.btnWarnFont.Location = new System.Drawing.Point(192, 52);
			this.btnWarnFont.Name = "btnWarnFont";
			this.btnWarnFont.Size = new System.Drawing.Size(104, 24);
			this.btnWarnFont.TabIndex = 3;
			this.btnWarnFont.Text = "&Warning font...";
			this.btnWarnFont.Click += new System.EventHandler(this.btnWarnFont_Click);
			// 
			// lblRegFont
			// 
			this.lblRegFont.Location = new System.Drawing.Point(8, 84);
			this.lblRegFont.Name = "lblRegFont";
			this.lblRegFont.Size = new System.Drawing.Size(176, 28);
			this.lblRegFont.TabIndex = 4;
			this.lblRegFont.Text = "Regular";
			// 
			// btnRegFont
			// 
			this.btnRegFont.AccessibleName = "Regular font";
			this.btnRegFont.Location = new System.Drawing.Point(192, 84);
			this.btnRegFont.Name = "btnRegFont";
			this.btnRegFont.Size = new System.Drawing.Size(104, 24);
			this.btnRegFont.TabIndex = 5;
			this.btnRegFont.Text = "&Regular font...";
			this.btnRegFont.Click += new System.EventHandler(this.btnRegFont_Click);
			// 
			// grpColors
			// 
			this.grpColors.Controls.Add(this.lblFailRow);
			this.grpColors.Controls.Add(this.btnFailFore);
			this.grpColors.Controls.Add(this.btnFailBack);
			this.grpColors.Controls.Add(this.lblWarnRow);
			this.grpColors.Controls.Add(this.btnWarnFore);
			this.grpColors.Controls.Add(this.btnWarnBack);
			this.grpColors.Location = new System.Drawing.Point(8, 136);
			this.grpColors.Name = "grpColors";
			this.grpColors.Size = new System.Drawing.Size(304, 88);
			this.grpColors.TabIndex = 1;
			this.grpColors.TabStop = false;
			this.grpColors.Text = "Row colours";
			// 
			// lblFailRow
			// 
			this.lblFailRow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblFailRow.Location = new System.Drawing.Point(8, 22);
			this.lblFailRow.Name = "lblFailRow";
			this.lblFailRow.Size = new System.Drawing.Size(96, 24);
			this.lblFailRow.TabIndex = 0;
			this.lblFailRow.Text = "Failure row";
			this.lblFailRow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnFailFore
			// 
			this.btnFailFore.AccessibleName = "Failure row text colour";
			this.btnFailFore.Location = new System.Drawing.Point(112, 22);
			this.btnFailFore.Name = "btnFailFore";
			this.btnFailFore.Size = new System.Drawing.Size(88, 24);
			this.btnFailFore.TabIndex = 1;
			this.btnFailFore.Text = "Text colour...";
			this.btnFailFore.Click += new System.EventHandler(this.btnColor_Click);
			// 
			// btnFailBack
			// 
			this.btnFailBack.AccessibleName = "Failure row background colour";
			this.btnFailBack.Location = new System.Drawing.Point(208, 22);
			this.btnFailBack.Name = "btnFailBack";
			this.btnFailBack.Size = new System.Drawing.Size(88, 24);
			this.btnFailBack.TabIndex = 2;
			this.btnFailBack.Text = "Background...";
			this.btnFailBack.Click += new System.EventHandler(this.btnColor_Click);
			// 
			// lblWarnRow
			// 
			this.lblWarnRow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblWarnRow.Location = new System.Drawing.Point(8, 54);
			this.lblWarnRow.Name = "lblWarnRow";
			this.lblWarnRow.Size = new System.Drawing.Size(96, 24);
			this.lblWarnRow.TabIndex = 3;
			this.lblWarnRow.Text = "Warning row";
			this.lblWarnRow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnWarnFore
			// 
			this.btnWarnFore.AccessibleName = "Warning row text colour";
			this.btnWarnFore.Location = new System.Drawing.Point(112, 54);
			this.btnWarnFore.Name = "btnWarnFore";
			this.btnWarnFore.Size = new System.Drawing.Size(88, 24);
			this.btnWarnFore.TabIndex = 4;
			this.btnWarnFore.Text = "Text colour...";
			this.btnWarnFore.Click += new System.EventHandler(this.btnColor_Click);
			// 
			// btnWarnBack
			// 
			this.btnWarnBack.AccessibleName = "Warning row background colour";
			this.btnWarnBack.Location = new System.Drawing.Point(208, 54);
			this.btnWarnBack.Name = "btnWarnBack";
			this.btnWarnBack.Size = new System.Drawing.Size(88, 24);
			this.btnWarnBack.TabIndex = 5;
			this.btnWarnBack.Text = "Background...";
			this.btnWarnBack.Click += new System.EventHandler(this.btnColor_Click);
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(156, 232);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "&OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(237, 232);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "&Cancel";
			// 
			// frmTableStyle
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(320, 264);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.grpColors);
			this.Controls.Add(this.grpFonts);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmTableStyle";
			this.Text = "Fonts and Colors";
			this.grpFonts.ResumeLayout(false);
			this.grpColors.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Seeds the dialog with the label's current font so it opens on the last choice; on Cancel
		/// the label keeps its font.
		/// </summary>
		private void ChooseFont(Label lblSample)
		{
			fontDialog1.Font = lblSample.Font;
			if (fontDialog1.ShowDialog() == DialogResult.OK)
			{
				lblSample.Font = fontDialog1.Font;
			}
		}

		private void btnFailFont_Click(object sender, System.EventArgs e)
		{
			ChooseFont(lblFailFont);
		}

		private void btnWarnFont_Click(object sender, System.EventArgs e)
		{
			ChooseFont(lblWarnFont);
		}

		private void btnRegFont_Click(object sender, System.EventArgs e)
		{
			ChooseFont(lblRegFont);
		}

		/// <summary>
		/// The four colour buttons share this handler: the Fail buttons colour the failure
		/// sample, the Fore buttons its text.
		/// </summary>
		private void btnColor_Click(object sender, System.EventArgs e)
		{
			// Any sender other than the two Fail buttons falls to the warning sample; for
			// btnWarnBack this gives lblWarnRow with bFore false, so the background colour is the
			// one edited.
			Label lblSample = (sender == btnFailFore || sender == btnFailBack) ? lblFailRow : lblWarnRow;
			bool bFore = (sender == btnFailFore || sender == btnWarnFore);
			// The dialog opens on the colour that is about to be changed.
			colorDialog1.Color = bFore ? lblSample.ForeColor : lblSample.BackColor;
			if (colorDialog1.ShowDialog() == DialogResult.OK)
			{
				if (bFore)
				{
					lblSample.ForeColor = colorDialog1.Color;
				}
				else
				{
					lblSample.BackColor = colorDialog1.Color;
				}
			}
		}

		/// <summary>
		/// Each font is stored as family name, size and style rather than as a Font object, so all
		/// three must be copied for each label. The button's DialogResult also ends the dialog, but
		/// only after this handler has written the values.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			ds.FailFontFamilyName = lblFailFont.Font.FontFamily.Name;
			ds.FailFontSize = lblFailFont.Font.Size;
			ds.FailFontStyle = lblFailFont.Font.Style;
			ds.WarnFontFamilyName = lblWarnFont.Font.FontFamily.Name;
			ds.WarnFontSize = lblWarnFont.Font.Size;
			ds.WarnFontStyle = lblWarnFont.Font.Style;
			ds.RegFontFamilyName = lblRegFont.Font.FontFamily.Name;
			ds.RegFontSize = lblRegFont.Font.Size;
			ds.RegFontStyle = lblRegFont.Font.Style;
			// ToHtml gives a colour name or #RRGGBB, both of which FromHtml and the HTML export read.
			ds.FailRowForeColor = ColorTranslator.ToHtml(lblFailRow.ForeColor);
			ds.FailRowBackColor = ColorTranslator.ToHtml(lblFailRow.BackColor);
			ds.WarnRowForeColor = ColorTranslator.ToHtml(lblWarnRow.ForeColor);
			ds.WarnRowBackColor = ColorTranslator.ToHtml(lblWarnRow.BackColor);
			Close();
		}
	}
}
