/*
 * A WinForms user control that gathers the settings for building a spec in one of three modes:
 * individual specs from a data file or metafile, one spec for a data metafile, or a parent spec
 * for a composite adjustment. The radio-button and text-change handlers decide which controls are
 * enabled. Those handlers also rebuild the format list, based on the chosen mode, the data file's
 * extension and whether the spec path passes SpecFileWritable. Callers read the results through
 * getters that return spec-ready strings, where "bad1" and "bad2" mark span ends that failed
 * validation. SetDefaultOptions pre-fills the controls and strips those markers again. Because the
 * getters and createSpec test each control's Enabled flag, what they return depends on which
 * enable helper ran last.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Seldalia.JALROLIO.WinX12.WinGUI;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Controls
{
	public class TabData : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Title text chosen in the metafile title dialog; reset to "" when the dialog returns the
		/// "none" type.
		/// </summary>
		private string strMetaTitle = "";
		/// <summary>
		/// Title type from the metafile title dialog; starts as "none" and is handed back to the
		/// dialog so it reopens on the current choice.
		/// </summary>
		private string strMetaTitleType = "none";
		private System.Windows.Forms.Label lblPeriod;
		private System.Windows.Forms.ComboBox cbxPeriod;
		private System.Windows.Forms.Label lblFormat;
		private System.Windows.Forms.ComboBox cbxFormat;
		private System.Windows.Forms.Label lblModelSpanEnd;
		private System.Windows.Forms.Label lblSpanEnd;
		private System.Windows.Forms.TextBox tbxModelSpanEnd;
		private System.Windows.Forms.TextBox tbxSpanEnd;
		private System.Windows.Forms.Label lblModelSpanStart;
		private System.Windows.Forms.Label lblSpanStart;
		private System.Windows.Forms.TextBox tbxModelSpanStart;
		private System.Windows.Forms.TextBox tbxSpanStart;
		private System.Windows.Forms.Label lblSpcName;
		private System.Windows.Forms.TextBox tbxSpcName;
		private System.Windows.Forms.CheckBox cbxDataPath;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.TextBox tbxTitle;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbxData;
		private System.Windows.Forms.Button btnBrowseData;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.TextBox tbxStart;
		private System.Windows.Forms.TextBox tbxName;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label lblStart;
		private System.Windows.Forms.Label lblDtaDirectory;
		private System.Windows.Forms.Button btnDtaDirectory;
		private System.Windows.Forms.GroupBox gbxSpecFile;
		private System.Windows.Forms.GroupBox gbxSpecialSpec;
		private System.Windows.Forms.GroupBox gbxSpecOptions;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.TextBox tbxNewSpecFile;
		private System.Windows.Forms.RadioButton rbSpecFile;
		private System.Windows.Forms.RadioButton rbDataMetafile;
		private System.Windows.Forms.RadioButton rbParentSpec;
		private System.Windows.Forms.CheckBox cbxSpecHasOutName;
		private System.Windows.Forms.Button btnTitle;
		private System.ComponentModel.IContainer components;

		public TabData()
		{
			InitializeComponent();

			// Same ten-item list that tbxData_TextChanged uses for non-metafile data; index 0 is
			// "Datevalue".
			cbxFormat.Items.AddRange(new object[] {"Datevalue",
													  "free",
													  "x12save",
													  "tramo",
													  "1L",
													  "1R",
													  "2R",
													  "2L",
													  "datevaluecomma",
													  "freecomma"});
			cbxFormat.SelectedIndex=0;
			// SetDefaultOptions and the Period property work by index, so index 0 is "1", 1 is "4"
			// and 2 is "12"; span and date checks treat index 0 as plain integers.
			cbxPeriod.Items.AddRange(new object[] {"1",
													  "4",
													  "12"});
			cbxPeriod.SelectedIndex=2;
			rbSpecFile.Checked=true;
		}


		/// <summary>
		/// individ outranks datametafile, and when both are false the parent-spec mode is chosen.
		/// fullpath and altoutputname can only tick their boxes, never clear them. period is an
		/// index into cbxPeriod, so it must be 0, 1 or 2.
		/// </summary>
		public void SetDefaultOptions(bool individ, bool datametafile, bool fullpath, bool altoutputname, 
			string title, string format, string startdate, string name, int period, string span, string modelspan)
		{
			if( individ )
				rbSpecFile.Checked=true;
			else if( datametafile )
				rbDataMetafile.Checked=true;
			else
				rbParentSpec.Checked = true;
			
			if( fullpath )
				cbxDataPath.Checked=true;
			if( altoutputname )
				cbxSpecHasOutName.Checked=true;
			tbxTitle.Text=title;
			try
			{
				// Any exception from choosing the format is ignored so that the remaining fields
				// still get filled.
				cbxFormat.SelectedItem=format;
			}
			catch
			{}
			tbxStart.Text=startdate;
			tbxName.Text=name;
			cbxPeriod.SelectedIndex=period;
			// Reverses GetSpan output: "(1990.jan,bad2)" becomes "1990.jan,", giving start
			// "1990.jan" and an empty end. A span without a comma leaves both boxes unchanged.
			span = span.Replace("(","").Replace(")","").Replace("bad2","").Replace("bad1","").Trim();
			if( span.IndexOf(",")>-1 )
			{
				tbxSpanStart.Text=span.Substring(0,span.IndexOf(",")).Trim();
				tbxSpanEnd.Text=span.Substring(span.IndexOf(",")+1).Trim();
			}
			modelspan = modelspan.Replace("(","").Replace(")","").Replace("bad2","").Replace("bad1","").Trim();
			if( modelspan.IndexOf(",")>-1 )
			{
				tbxModelSpanStart.Text=modelspan.Substring(0,modelspan.IndexOf(",")).Trim();
				tbxModelSpanEnd.Text=modelspan.Substring(modelspan.IndexOf(",")+1).Trim();
			}
		}
		
		/// <summary>
		/// Drops everything from the last dot, so "sales.a.spc" gives "sales.a"; a name without a
		/// dot is returned trimmed but otherwise unchanged.
		/// </summary>
		public string SpecName
		{
			get
			{
				string sSpecName = tbxSpcName.Text.Trim();
				if( sSpecName.IndexOf(".")>-1 )
					sSpecName = sSpecName.Substring(0,sSpecName.LastIndexOf("."));
				return sSpecName;
			}
		}
		public bool DataPath
		{
			get
			{
				return cbxDataPath.Checked;
			}
		}
		/// <summary>
		/// Outside individual-spec mode this is always true. In that mode it is false only when the
		/// data path ends in ".mta" or ".dta" in any case; for example "C:\d\x.MTA" yields false
		/// and "C:\d\x.dat" yields true.
		/// </summary>
		public bool IsSingleFile
		{
			get
			{
				if( !rbSpecFile.Checked )
					return true;
				
				string data = tbxData.Text.ToLower().Trim();
				if( data.LastIndexOf(".")<0 )
					return true;
				data = data.Substring(data.LastIndexOf("."));
				if (data.Equals(".mta") || data.Equals(".dta"))
					return false;
				return true;
			}
		}
		public bool IsComposite
		{
			get
			{
				return rbParentSpec.Checked;
			}
		}
		public bool IsDtaSpec
		{
			get
			{
				return rbDataMetafile.Checked;
			}
		}
		public bool IsRegularSpec
		{
			get
			{
				return rbSpecFile.Checked;
			}
		}
		public bool IsAltOutputNameUsedAsSpecName
		{
			get
			{
				return cbxSpecHasOutName.Checked;
			}
		}
		/// <summary>
		/// Every enable helper sets the model span end box to its bYN argument, so this reports
		/// whether the current mode's controls were last switched on.
		/// </summary>
		public bool createSpec()
		{
			return tbxModelSpanEnd.Enabled;

		}
		
		public bool UseFullDataPath
		{
			get
			{
				return cbxDataPath.Checked;
			}
		}
		/// <summary>
		/// With the full-path box ticked, the untrimmed text is returned as is. Otherwise only the
		/// part after the last separator is kept, so "C:\d\s.dat" gives iPos 5 and returns "s.dat".
		/// </summary>
		public string GetDataFile()
		{
			string filename = "";
			if( cbxDataPath.Checked )
				return tbxData.Text.ToString();
			int iPos = tbxData.Text.LastIndexOf(Path.DirectorySeparatorChar)+1;
			if( iPos>0 )
			{
				filename = tbxData.Text.Substring(iPos,tbxData.Text.Length-iPos) ;
			}
			else
				filename = tbxData.Text;
			return filename;
		}
		public string GetMetafileName()
		{
			return Path.GetFileName(tbxData.Text);
		}
		public string GetTitle()
		{
			return tbxTitle.Text.Trim();
		}

		/// <summary>
		/// Returns "" for empty text or a path FileInfo rejects, the file's directory when it
		/// exists, and the literal marker "FileDoesNotExist" otherwise.
		/// </summary>
		public string GetSpecPath()
		{
			string path = "";
			if( tbxData.Text.Length>0 )
			{
				try
				{
					FileInfo fi = new FileInfo(tbxData.Text);
					if( fi.Exists )
						path=fi.Directory.ToString();
					else
						path="FileDoesNotExist";
				}
				catch
				{
					return "";
				}
			}
			return path;
		}
		/// <summary>
		/// Returns the item text ("1", "4" or "12") and not the index; returns "" while the period
		/// box is disabled.
		/// </summary>
		public string GetPeriod()
		{
			if( cbxPeriod.Enabled )
				return cbxPeriod.SelectedItem.ToString();
			return "";
		}
		/// <summary>
		/// The fixed-layout formats are wrapped in double quotes, so "1L" comes out as "\"1L\"". A
		/// disabled format box always yields "Datevalue", whatever is selected.
		/// </summary>
		public string GetFormat()
		{
			if( cbxFormat.Enabled )
			{
				if( cbxFormat.Text=="1L" || cbxFormat.Text=="2L" || cbxFormat.Text=="1R" || cbxFormat.Text=="2L2" || cbxFormat.Text=="2R" )
					return "\"" + cbxFormat.Text.Trim() + "\"";
				return cbxFormat.Text;
			}
			return "Datevalue";
		}
		/// <summary>
		/// Returns the quoted name only for the same fixed-layout formats that GetFormat quotes;
		/// unlike GetFormat, it does not check whether the box is enabled.
		/// </summary>
		public string GetName()
		{
			if( cbxFormat.Text=="1L" || cbxFormat.Text=="2L" || cbxFormat.Text=="1R" || cbxFormat.Text=="2L2" || cbxFormat.Text=="2R" )
				return "\"" + tbxName.Text.Trim() + "\"";
			return "";
		}
		/// <summary>
		/// A start date is produced only for formats starting with "free" (that is, "free" and
		/// "freecomma") and only when IsX12Date accepts it; every other case gives "".
		/// </summary>
		public string GetStart()
		{
			if( cbxFormat.Text.Trim().StartsWith("free") )
			{
				if( IsX12Date(tbxStart.Text.Trim()))
					return tbxStart.Text.Trim();
				return "";
			}
			return "";
		}
		/// <summary>
		/// Nothing is produced while the span boxes are disabled. Each non-empty end is checked on
		/// its own: with period index above 0 it needs a dot past position 0 and IsX12Date, or it
		/// becomes "bad2". With index 0 it must parse as an integer, or it becomes "bad1".
		/// </summary>
		public string GetSpan()
		{
			if( tbxSpanStart.Enabled )
			{
				string spanstart = "";
				string spanend = "";
				if( tbxSpanStart.Text.Trim().Length>0 )
				{
					if( cbxPeriod.SelectedIndex>0 )
					{
						// IndexOf greater than 0 also rejects a leading dot, so ".5" becomes
						// "bad2" without reaching IsX12Date.
						if( tbxSpanStart.Text.IndexOf(".")>0 )
						{
							if( IsX12Date(tbxSpanStart.Text))
								spanstart=tbxSpanStart.Text;
							else
								spanstart="bad2";
						}
						else
							spanstart="bad2";
					}
					else
					{
						try
						{
							// Re-emitting the parsed value normalises the text: " 1990 " and
							// "+1990" both become "1990", while "1990.1" fails and becomes "bad1".
							int startdate=int.Parse(tbxSpanStart.Text);
							spanstart = startdate.ToString();
						}
						catch
						{
							spanstart="bad1";
						}
					}
				}
				if( tbxSpanEnd.Text.Trim().Length>0 )
				{
					if( cbxPeriod.SelectedIndex>0 )
					{
						if( tbxSpanEnd.Text.IndexOf(".")>0 )
						{
							if( IsX12Date(tbxSpanEnd.Text))
								spanend=tbxSpanEnd.Text;
							else
								spanend="bad2";
						}
						else
							spanend="bad2";
					}
					else
					{
						try
						{
							spanend= int.Parse(tbxSpanEnd.Text).ToString();
						}
						catch
						{
							spanend="bad1";
						}
					}
				}
				// An empty end is written as an empty slot, so a monthly start "1990.jan" with no
				// end gives "(1990.jan,)". Two empty boxes give "".
				if( spanstart!="" || spanend!="" )
					return  "("+spanstart + "," + spanend + ")" ;
			}
			return "";
		}
		/// <summary>
		/// Uses the same per-end rules and markers as GetSpan, but it has no Enabled check, so the
		/// model span is read in every mode.
		/// </summary>
		public string GetModelSpan()
		{
			string spanstart = "";
			string spanend = "";
			if( tbxModelSpanStart.Text.Trim().Length>0 )
			{
				if( cbxPeriod.SelectedIndex>0 )
				{
					if( tbxModelSpanStart.Text.IndexOf(".")>0 )
					{
						if( IsX12Date(tbxModelSpanStart.Text))
							spanstart=tbxModelSpanStart.Text;
						else
							spanstart="bad2";
					}
					else
						spanstart="bad2";
				}
				else
				{
					try
					{
						int startdate=int.Parse(tbxModelSpanStart.Text);
						spanstart = startdate.ToString();
					}
					catch
					{
						spanstart="bad1";
					}
				}
			}
			if( tbxModelSpanEnd.Text.Trim().Length>0 )
			{
				if( cbxPeriod.SelectedIndex>0 )
				{
					if( tbxModelSpanEnd.Text.IndexOf(".")>0 )
					{
						if( IsX12Date(tbxModelSpanEnd.Text))
							spanend=tbxModelSpanEnd.Text;
						else
							spanend="bad2";
					}
					else
						spanend="bad2";
				}
				else
				{
					try
					{
						spanend= int.Parse(tbxModelSpanEnd.Text).ToString();
					}
					catch
					{
						spanend="bad1";
					}
				}
			}
			if( spanstart!="" || spanend!="" )
				return  "("+spanstart + "," + spanend + ")" ;
			return "";
		}

		/// <summary>
		/// Yields a name only when the path passes SpecFileWritable. The directory is kept and only
		/// the extension is cut, so "C:\out\comp.spc" gives "C:\out\comp".
		/// </summary>
		public string GetSpecialSpecName()
		{
			string sSpecName = "";
			if( SpecFileWritable() )
			{
				sSpecName = tbxNewSpecFile.Text.Trim();
				if( sSpecName.IndexOf(".")>-1 )
					sSpecName = sSpecName.Substring(0,sSpecName.LastIndexOf("."));
			}

			return sSpecName;
		}

		/// <summary>
		/// Returns the selected index rather than the item text, falling back to 2 (the "12" entry)
		/// when nothing is selected.
		/// </summary>
		public int Period
		{
			get
			{
				if( cbxPeriod.SelectedItem!=null )
				return cbxPeriod.SelectedIndex;
				return 2;
			}
		}
		/// <summary>
		/// The path is trimmed first, and any exception from FileInfo, such as bad path characters,
		/// counts as "does not exist".
		/// </summary>
		private bool DataFileExists()
		{
			if( tbxData.TextLength>0 )
			{
				string datafile = tbxData.Text.Trim();
				try
				{
					FileInfo fi = new FileInfo(datafile);
					if( fi.Exists )
						return true;
				}
				catch
				{}
			}
			return false;
		}
		/// <summary>
		/// Tests the name's form rather than file permissions. A ".spc" extension in any case
		/// passes with no directory check. A bare name passes only if the directory of name +
		/// ".spc" exists. Any other extension fails, so "C:\out\comp.txt" gives false.
		/// </summary>
		private bool SpecFileWritable()
		{
			if( tbxNewSpecFile.TextLength>0 )
			{
				try
				{
					string spec = tbxNewSpecFile.Text.Trim();
					FileInfo fi = new FileInfo(spec);
					if( fi.Extension.ToLower().Equals(".spc") )
					{
						return true;
					}
					else if( fi.Extension.Equals("") )
					{
						// A path ending in a backslash names a folder, not a file, so it is
						// refused before ".spc" would be appended.
						if( spec.EndsWith("\\") )
							return false;
						FileInfo fi2 = new FileInfo( spec + ".spc" );
						if(fi2.Directory.Exists)
							return true;
					}

				}
				catch
				{
					return false;
				}
			}
			return false;
		}
		/// <summary>
		/// lblName/tbxName and lblStart/tbxStart sit at the same spot on the layout, so for the
		/// free and fixed-layout formats only one pair is shown. The datevalue, x12save and tramo
		/// group disables both pairs and leaves their visibility unchanged.
		/// </summary>
		private void FormatChanged()
		{
			// The lowercase prefix test also catches "datevaluecomma"; the later "free" test is
			// case-sensitive and matches "free" and "freecomma".
			if( cbxFormat.Text.ToLower().StartsWith("datevalue") ||
				cbxFormat.Text=="x12save" || cbxFormat.Text=="tramo" )
			{
				lblName.Enabled=false;
				tbxName.Enabled=false;
				lblStart.Enabled=false;
				tbxStart.Enabled=false;
			}
			else if( cbxFormat.Text.StartsWith("free") )
			{
				// The start field is enabled only when the format box is, so disabled modes keep
				// it greyed even though it is visible.
				lblStart.Enabled=cbxFormat.Enabled;
				tbxStart.Enabled=cbxFormat.Enabled;
				lblStart.Visible = true;
				tbxStart.Visible = true;
				lblName.Visible = false;
				tbxName.Visible = false;
			}
			else if( cbxFormat.Text=="1R" || cbxFormat.Text=="1L" || cbxFormat.Text=="2R" || cbxFormat.Text=="2L" || cbxFormat.Text=="2L2" )
			{
				lblName.Visible = true;
				tbxName.Visible = true;
				lblName.Enabled=cbxFormat.Enabled;
				tbxName.Enabled=cbxFormat.Enabled;
				lblStart.Visible = false;
				tbxStart.Visible = false;
			}
		}
		/// <summary>
		/// Used for individual-spec mode. Whatever bYN is, the name and start fields and the
		/// alternate-output-name box end up disabled; FormatChanged or tbxData_TextChanged
		/// re-enable them afterwards.
		/// </summary>
		private void EnableDataControls(bool bYN)
		{
			lblFormat.Enabled=bYN;
			lblModelSpanEnd.Enabled=bYN;
			lblModelSpanStart.Enabled=bYN;
			lblPeriod.Enabled=bYN;
			lblSpanEnd.Enabled=bYN;
			lblSpanStart.Enabled=bYN;
			lblSpcName.Enabled=bYN;
			lblTitle.Enabled=bYN;
			tbxModelSpanEnd.Enabled=bYN;
			tbxModelSpanStart.Enabled=bYN;
			tbxSpanEnd.Enabled=bYN;
			tbxSpanStart.Enabled=bYN;
			tbxSpcName.Enabled=bYN;
			tbxTitle.Enabled=bYN;
			btnTitle.Visible=bYN;
			cbxFormat.Enabled=bYN;
			cbxPeriod.Enabled=bYN;
			cbxDataPath.Enabled=bYN;
			cbxSpecHasOutName.Enabled=false;
			lblName.Enabled=false;
			lblStart.Enabled=false;
			tbxStart.Enabled=false;
			tbxName.Enabled=false;

		}
		/// <summary>
		/// Used for data-metafile mode. It leaves the spec name box, full-path box, title options
		/// button and alternate-output-name box untouched, because those belong to individual-spec
		/// mode.
		/// </summary>
		private void SpecialEnableDataControls(bool bYN)
		{
			lblFormat.Enabled=bYN;
			lblModelSpanEnd.Enabled=bYN;
			lblModelSpanStart.Enabled=bYN;
			lblPeriod.Enabled=bYN;
			lblSpanEnd.Enabled=bYN;
			lblSpanStart.Enabled=bYN;
			lblTitle.Enabled=bYN;
			tbxModelSpanEnd.Enabled=bYN;
			tbxModelSpanStart.Enabled=bYN;
			tbxSpanEnd.Enabled=bYN;
			tbxSpanStart.Enabled=bYN;
			tbxTitle.Enabled=bYN;
			cbxFormat.Enabled=bYN;
			cbxPeriod.Enabled=bYN;
			lblName.Enabled=false;
			lblStart.Enabled=false;
			tbxStart.Enabled=false;
			tbxName.Enabled=false;

		}
		/// <summary>
		/// Composite mode never uses the format or span fields, so they are forced off. Only title,
		/// period and model span follow bYN.
		/// </summary>
		private void CompositeEnableDataControls(bool bYN)
		{
			lblFormat.Enabled=false;
			lblModelSpanEnd.Enabled=bYN;
			lblModelSpanStart.Enabled=bYN;
			lblPeriod.Enabled=bYN;
			lblSpanEnd.Enabled=false;
			lblSpanStart.Enabled=false;
			lblTitle.Enabled=bYN;
			tbxModelSpanEnd.Enabled=bYN;
			tbxModelSpanStart.Enabled=bYN;
			tbxSpanEnd.Enabled=false;
			tbxSpanStart.Enabled=false;
			tbxTitle.Enabled=bYN;
			cbxFormat.Enabled=false;
			cbxPeriod.Enabled=bYN;
			lblName.Enabled=false;
			lblStart.Enabled=false;
			tbxStart.Enabled=false;
			tbxName.Enabled=false;
		}

		/// <summary>
		/// Without a dot, a date is valid only as an integer with period index 0. With a dot, the
		/// text splits at the first dot. The part after it must be a month abbreviation or a number
		/// from 1 to 12, and the year must have at most four characters and parse as an integer.
		/// For example, "1990.jan" and "1990.01" pass, but "1990.13" and "19901.1" fail.
		/// </summary>
		private bool IsX12Date(string sDate)
		{
			sDate = sDate.Trim();
			if( sDate.IndexOf(".")<0 )
			{
				if( cbxPeriod.SelectedIndex==0 )
				{
					try
					{
						int.Parse(sDate);
						return true;
					}
					catch
					{
						return false;
					}
				}
				else
					return false;
			}
			else
			{
				string year = sDate.Substring(0,sDate.IndexOf("."));
				string per = sDate.Substring(sDate.IndexOf(".")+1);
				// Outer spaces were trimmed above, so any space left here is inside the date and
				// makes it invalid.
				if( year.IndexOf(" ")>-1 || per.IndexOf(" ")>-1 )
					return false;
				if( per.Length==3 )
				{
					// Month names are matched in any case and are accepted whatever the period
					// setting.
					switch (per.ToLower())
					{
						case "jan": break;
						case "feb": break;
						case "mar": break;
						case "apr": break;
						case "may": break;
						case "jun": break;
						case "jul": break;
						case "aug": break;
						case "sep": break;
						case "oct": break;
						case "nov": break;
						case "dec": break;
						default:
							return false;
					}
				}
				else if( per.Length==2 || per.Length==1 )
				{
					try
					{
						int tmp = int.Parse(per);
						if( tmp<1 || tmp>12 )
							return false;
					}
					catch
					{
						return false;
					}
				}
				else
					return false;

				if( year.Length>4 )
					return false;
				try
				{
					int.Parse(year);
				}
				catch
				{
					return false;
				}
			}
			return true;
		}

		private void cbxFormat_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			FormatChanged();
		}

		/// <summary>
		/// This is the main switch for individual-spec mode. Empty text, a missing file or an
		/// unreadable path disables the data controls. An existing file enables them and rebuilds
		/// the format list by extension.
		/// </summary>
		private void tbxData_TextChanged(object sender, System.EventArgs e)
		{
			string orig = tbxData.Text.Trim();
			if( orig.Length==0 )
			{
				EnableDataControls(false);
				return;
			}
			int indx1 = tbxData.Text.LastIndexOf(".");
			int indx2 = tbxData.Text.LastIndexOf(Path.DirectorySeparatorChar)+1;
			// The last dot must fall in the file-name part. For "C:\my.dir\series", indx1 is 5 and
			// indx2 is 10, so nothing here runs and the controls keep their state.
			if( indx1>0 && indx1>=indx2 )
			{
				try
				{
					FileInfo fi = new FileInfo(orig);
					if( !fi.Exists )
					{
						EnableDataControls(false);
						return;
					}
				}
				catch
				{
					EnableDataControls(false);
					return;
				}
				EnableDataControls(true);
				// The base file name becomes the suggested spec name: for "C:\d\sales.dat", indx2
				// is 5 and indx1 is 10, giving "sales.spc".
				tbxSpcName.Text = tbxData.Text.Substring(indx2,indx1-indx2)+".spc";

				string ext = tbxData.Text.Substring(indx1,tbxData.Text.Length-indx1).ToLower();
				// For metafiles the spec name and title come from elsewhere, so those boxes are
				// disabled and the title options button is shown instead.
				if( ext==".mta" || ext==".dta" )
				{
					cbxSpecHasOutName.Enabled=true;
					object selectedItem = cbxFormat.SelectedItem;
					cbxFormat.Items.Clear();
					cbxFormat.Items.AddRange(new object[] {"Datevalue",
															  "free",
															  "x12save",
															  "tramo",
															  "datevaluecomma",
															  "freecomma"});
					// The earlier choice is kept by name where this list has it, else "Datevalue".
					if( cbxFormat.Items.IndexOf(selectedItem)>=0 )
						cbxFormat.SelectedItem = selectedItem;
					else
						cbxFormat.SelectedIndex = 0;
					lblSpcName.Enabled=false;
					tbxSpcName.Enabled=false;
					lblTitle.Enabled=false;
					tbxTitle.Enabled=false;
					btnTitle.Visible=true;
				}
				else
				{
					// Plain data files get the full ten-item list with the fixed-layout formats,
					// plus a directly editable title.
					cbxSpecHasOutName.Enabled=false;
					object selectedItem = cbxFormat.SelectedItem;
					cbxFormat.Items.Clear();
					cbxFormat.Items.AddRange(new object[] {"Datevalue",
															  "free",
															  "x12save",
															  "tramo",
															  "1L",
															  "1R",
															  "2R",
															  "2L",
															  "datevaluecomma",
															  "freecomma"});
					if( cbxFormat.Items.IndexOf(selectedItem)>=0 )
						cbxFormat.SelectedItem = selectedItem;
					else
						cbxFormat.SelectedIndex = 0;
					lblTitle.Enabled=true;
					tbxTitle.Enabled=true;
					btnTitle.Visible=false;
				}
			}
		}

		private void btnBrowseData_Click(object sender, System.EventArgs e)
		{
			openFileDialog1.Filter = "X-13 Input (*.dat, *.txt, *.dta, *.mta)|*.dat;*.txt;*.mta;*.dta|dat files (*.dat)|*.dat|txt files (*.txt)|*.txt|Metafiles (*.mta)|*.mta|Data Metafiles (*.dta)|*.dta|All files (*.*)|*.*";
			// FilterIndex is 1-based, so this selects the combined input filter.
			openFileDialog1.FilterIndex = 1 ;
			if( openFileDialog1.ShowDialog()==DialogResult.OK )
				tbxData.Text = openFileDialog1.FileName;
		}

		private void btnDtaDirectory_Click(object sender, System.EventArgs e)
		{
			saveFileDialog1.Filter = "X12 Spec Files (*.spc)|*.spc";
			// Only fills the text box; the box's TextChanged handler then re-evaluates which
			// controls are enabled.
			if( saveFileDialog1.ShowDialog()==DialogResult.OK )
				tbxNewSpecFile.Text = saveFileDialog1.FileName;
		}

		/// <summary>
		/// Forces a ".spc" ending by cutting at the first dot, so "a.b.txt" becomes "a.spc" and "a"
		/// becomes "a.spc". Names that already end in ".spc", in any case, are left alone.
		/// </summary>
		private void tbxSpcName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			string name = tbxSpcName.Text.Trim();
			if( name!="" && !name.ToLower().EndsWith(".spc") )
			{
				if( name.IndexOf(".")>-1 )
					name = name.Substring(0,name.IndexOf(".")) + ".spc";
				else
					name=name+".spc";
				tbxSpcName.Text=name;
			}
		}

		private void tbxNewSpecFile_TextChanged(object sender, System.EventArgs e)
		{
			// The new-spec box is only in play in data-metafile and composite modes, so every
			// state other than data-metafile is handled as composite.
			if( rbDataMetafile.Checked )
			{
				if ( SpecFileWritable() )
					SpecialEnableDataControls(true);
				else
					SpecialEnableDataControls(false);
			}
			else
			{
				if( SpecFileWritable() )
					CompositeEnableDataControls(true);
				else
					CompositeEnableDataControls(false);
			}
		}

		/// <summary>
		/// Rewrites the path as a full path, resolving relative paths against the current directory
		/// and appending ".spc" when there is no extension. Setting Text re-runs
		/// tbxNewSpecFile_TextChanged.
		/// </summary>
		private void tbxNewSpecFile_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if ( SpecFileWritable() )
			{
				try
				{
					FileInfo fi = new FileInfo(tbxNewSpecFile.Text.Trim());
					if( fi.Extension.Equals("") )
					{
						FileInfo fi2 = new FileInfo(tbxNewSpecFile.Text.Trim()+".spc");
						tbxNewSpecFile.Text = fi2.FullName;
					}
					else if( fi.FullName.ToLower() != tbxNewSpecFile.Text.Trim().ToLower() )
					{
						tbxNewSpecFile.Text = fi.FullName;
					}
				}
				catch {}
			}
		}

		/// <summary>
		/// This runs when the button is checked and when it is unchecked. Everything is switched
		/// off first, and controls are re-enabled only if this mode is the checked one and the data
		/// file exists.
		/// </summary>
		private void rbSpecFile_CheckedChanged(object sender, System.EventArgs e)
		{
			EnableDataControls(false);
			gbxSpecFile.Enabled=false;
			gbxSpecialSpec.Enabled=false;
			if (rbSpecFile.Checked)
			{
				gbxSpecFile.Enabled=true;
				if (DataFileExists())
				{
					EnableDataControls(true);
					FileInfo fi = new FileInfo(tbxData.Text.Trim());
					if( fi.Extension.ToLower()==".mta" || fi.Extension.ToLower()==".dta" )
					{
						cbxSpecHasOutName.Enabled=true;
						// The metafile format lists have four or six items, so the list is rebuilt
						// only when a longer data-file list is showing.
						if( cbxFormat.Items.Count>6 )
						{
							cbxFormat.Items.Clear();
							cbxFormat.Items.AddRange(new object[] {"Datevalue",
																	  "free",
																	  "x12save",
																	  "tramo"});
							cbxFormat.SelectedIndex=0;
						}
						else 
							FormatChanged();
					}
					else
					{
						// Only the four-item metafile list is swapped for the eight-item data
						// list. The six- or ten-item lists from tbxData_TextChanged are kept, and
						// FormatChanged refreshes the name and start fields.
						if( cbxFormat.Items.Count==4 )
						{
							cbxFormat.Items.Clear();
							cbxFormat.Items.AddRange(new object[] {"Datevalue",
																	  "free",
																	  "x12save",
																	  "tramo",
																	  "1L",
																	  "1R",
																	  "2R",
																	  "2L"});
							cbxFormat.SelectedIndex=0;
						}
						else
							FormatChanged();
					}
				}
			}
		}

		private void rbDataMetafile_CheckedChanged(object sender, System.EventArgs e)
		{
			// Clearing the controls first means an unchecked mode never leaves its fields enabled;
			// they come back only once a spec path passes SpecFileWritable.
			SpecialEnableDataControls(false);
			gbxSpecFile.Enabled=false;
			gbxSpecialSpec.Enabled=false;
			if(rbDataMetafile.Checked)
			{
				//enable controls for Dtas
				gbxSpecialSpec.Enabled=true;
				if ( SpecFileWritable() )
					SpecialEnableDataControls(true);
				// Any list longer than four items is cut down to the four formats for data
				// metafiles, and the choice is reset to "Datevalue".
				if( cbxFormat.Items.Count>4 )
				{
					cbxFormat.Items.Clear();
					cbxFormat.Items.AddRange(new object[] {"Datevalue",
															  "free",
															  "x12save",
															  "tramo"});
					cbxFormat.SelectedIndex=0;
				}
				else
					FormatChanged();
			}
		}

		private void rbParentSpec_CheckedChanged(object sender, System.EventArgs e)
		{
			// This clears with the data-metafile helper and then enables with the composite one,
			// which switches format and span off regardless of the result. The format list is left
			// as it is.
			SpecialEnableDataControls(false);
			gbxSpecFile.Enabled=false;
			gbxSpecialSpec.Enabled=false;
			if(rbParentSpec.Checked)
			{
				gbxSpecialSpec.Enabled=true;
				if ( SpecFileWritable() )
					CompositeEnableDataControls(true);
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer's component container is disposed here; the base class disposes
			// the child controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblPeriod = new System.Windows.Forms.Label();
			this.cbxPeriod = new System.Windows.Forms.ComboBox();
			this.lblFormat = new System.Windows.Forms.Label();
			this.cbxFormat = new System.Windows.Forms.ComboBox();
			this.lblModelSpanEnd = new System.Windows.Forms.Label();
			this.lblSpanEnd = new System.Windows.Forms.Label();
			this.lblStart = new System.Windows.Forms.Label();
			this.tbxModelSpanEnd = new System.Windows.Forms.TextBox();
			this.tbxSpanEnd = new System.Windows.Forms.TextBox();
			this.tbxStart = new System.Windows.Forms.TextBox();
			this.lblModelSpanStart = new System.Windows.Forms.Label();
			this.lblSpanStart = new System.Windows.Forms.Label();
			this.tbxModelSpanStart = new System.Windows.Forms.TextBox();
			this.tbxSpanStart = new System.Windows.Forms.TextBox();
			this.lblSpcName = new System.Windows.Forms.Label();
			this.tbxSpcName = new System.Windows.Forms.TextBox();
			this.cbxDataPath = new System.Windows.Forms.CheckBox();
			this.lblTitle = new System.Windows.Forms.Label();
			this.tbxTitle = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tbxData = new System.Windows.Forms.TextBox();
			this.btnBrowseData = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.lblName = new System.Windows.Forms.Label();
			this.tbxName = new System.Windows.Forms.TextBox();
			this.tbxNewSpecFile = new System.Windows.Forms.TextBox();
			this.lblDtaDirectory = new System.Windows.Forms.Label();
			this.btnDtaDirectory = new System.Windows.Forms.Button();
			this.gbxSpecFile = new System.Windows.Forms.GroupBox();
			this.cbxSpecHasOutName = new System.Windows.Forms.CheckBox();
			this.gbxSpecialSpec = new System.Windows.Forms.GroupBox();
			this.gbxSpecOptions = new System.Windows.Forms.GroupBox();
			this.btnTitle = new System.Windows.Forms.Button();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.rbSpecFile = new System.Windows.Forms.RadioButton();
			this.rbDataMetafile = new System.Windows.Forms.RadioButton();
			this.rbParentSpec = new System.Windows.Forms.RadioButton();
			this.gbxSpecFile.SuspendLayout();
			this.gbxSpecialSpec.SuspendLayout();
			this.gbxSpecOptions.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblPeriod
			// 
			this.lblPeriod.Enabled = false;
			this.lblPeriod.Location = new System.Drawing.Point(80, 80);
			this.lblPeriod.Name = "lblPeriod";
			this.lblPeriod.Size = new System.Drawing.Size(48, 24);
			this.lblPeriod.TabIndex = 9;
			this.lblPeriod.Text = "&Period";
			this.lblPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxPeriod
			// 
			this.cbxPeriod.AccessibleName = "Period";
			this.cbxPeriod.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
			this.cbxPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxPeriod.Enabled = false;
			this.cbxPeriod.Location = new System.Drawing.Point(136, 80);
			this.cbxPeriod.Name = "cbxPeriod";
			this.cbxPeriod.Size = new System.Drawing.Size(96, 21);
			this.cbxPeriod.TabIndex = 10;
			// 
			// lblFormat
			// 
			this.lblFormat.Enabled = false;
			this.lblFormat.ImageAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblFormat.Location = new System.Drawing.Point(40, 48);
			this.lblFormat.Name = "lblFormat";
			this.lblFormat.Size = new System.Drawing.Size(88, 24);
			this.lblFormat.TabIndex = 3;
			this.lblFormat.Text = "Data f&ormat";
			this.lblFormat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxFormat
			// 
			this.cbxFormat.AccessibleName = "Data format";
			this.cbxFormat.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
			this.cbxFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxFormat.Enabled = false;
			this.cbxFormat.Location = new System.Drawing.Point(136, 48);
			this.cbxFormat.Name = "cbxFormat";
			this.cbxFormat.Size = new System.Drawing.Size(96, 21);
			this.cbxFormat.TabIndex = 4;
			this.cbxFormat.SelectedIndexChanged += new System.EventHandler(this.cbxFormat_SelectedIndexChanged);
			// 
			// lblModelSpanEnd
			// 
			this.lblModelSpanEnd.Enabled = false;
			this.lblModelSpanEnd.Location = new System.Drawing.Point(240, 144);
			this.lblModelSpanEnd.Name = "lblModelSpanEnd";
			this.lblModelSpanEnd.Size = new System.Drawing.Size(88, 24);
			this.lblModelSpanEnd.TabIndex = 17;
			this.lblModelSpanEnd.Text = "Mode&l span end";
			this.lblModelSpanEnd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSpanEnd
			// 
			this.lblSpanEnd.Enabled = false;
			this.lblSpanEnd.Location = new System.Drawing.Point(264, 112);
			this.lblSpanEnd.Name = "lblSpanEnd";
			this.lblSpanEnd.Size = new System.Drawing.Size(64, 24);
			this.lblSpanEnd.TabIndex = 13;
			this.lblSpanEnd.Text = "Span &end";
			this.lblSpanEnd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblStart
			// 
			this.lblStart.Enabled = false;
			this.lblStart.Location = new System.Drawing.Point(256, 48);
			this.lblStart.Name = "lblStart";
			this.lblStart.Size = new System.Drawing.Size(72, 24);
			this.lblStart.TabIndex = 6;
			this.lblStart.Text = "St&art date";
			this.lblStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbxModelSpanEnd
			// 
			this.tbxModelSpanEnd.AccessibleName = "model span end";
			this.tbxModelSpanEnd.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxModelSpanEnd.Enabled = false;
			this.tbxModelSpanEnd.Location = new System.Drawing.Point(336, 144);
			this.tbxModelSpanEnd.Name = "tbxModelSpanEnd";
			this.tbxModelSpanEnd.Size = new System.Drawing.Size(96, 20);
			this.tbxModelSpanEnd.TabIndex = 18;
			// 
			// tbxSpanEnd
			// 
			this.tbxSpanEnd.AccessibleName = "span end";
			this.tbxSpanEnd.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxSpanEnd.Enabled = false;
			this.tbxSpanEnd.Location = new System.Drawing.Point(336, 112);
			this.tbxSpanEnd.Name = "tbxSpanEnd";
			this.tbxSpanEnd.Size = new System.Drawing.Size(96, 20);
			this.tbxSpanEnd.TabIndex = 14;
			// 
			// tbxStart
			// 
			this.tbxStart.AccessibleName = "Start date";
			this.tbxStart.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxStart.Enabled = false;
			this.tbxStart.Location = new System.Drawing.Point(336, 48);
			this.tbxStart.Name = "tbxStart";
			this.tbxStart.Size = new System.Drawing.Size(96, 20);
			this.tbxStart.TabIndex = 7;
			// 
			// lblModelSpanStart
			// 
			this.lblModelSpanStart.Enabled = false;
			this.lblModelSpanStart.Location = new System.Drawing.Point(32, 144);
			this.lblModelSpanStart.Name = "lblModelSpanStart";
			this.lblModelSpanStart.Size = new System.Drawing.Size(96, 16);
			this.lblModelSpanStart.TabIndex = 15;
			this.lblModelSpanStart.Text = "&Model span start";
			this.lblModelSpanStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSpanStart
			// 
			this.lblSpanStart.Enabled = false;
			this.lblSpanStart.Location = new System.Drawing.Point(56, 112);
			this.lblSpanStart.Name = "lblSpanStart";
			this.lblSpanStart.Size = new System.Drawing.Size(72, 24);
			this.lblSpanStart.TabIndex = 11;
			this.lblSpanStart.Text = "Span s&tart";
			this.lblSpanStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbxModelSpanStart
			// 
			this.tbxModelSpanStart.AccessibleName = "model span start";
			this.tbxModelSpanStart.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxModelSpanStart.Enabled = false;
			this.tbxModelSpanStart.Location = new System.Drawing.Point(136, 144);
			this.tbxModelSpanStart.Name = "tbxModelSpanStart";
			this.tbxModelSpanStart.Size = new System.Drawing.Size(96, 20);
			this.tbxModelSpanStart.TabIndex = 16;
			// 
			// tbxSpanStart
			// 
			this.tbxSpanStart.AccessibleName = "span start";
			this.tbxSpanStart.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxSpanStart.Enabled = false;
			this.tbxSpanStart.Location = new System.Drawing.Point(136, 112);
			this.tbxSpanStart.Name = "tbxSpanStart";
			this.tbxSpanStart.Size = new System.Drawing.Size(96, 20);
			this.tbxSpanStart.TabIndex = 12;
			// 
			// lblSpcName
			// 
			this.lblSpcName.Enabled = false;
			this.lblSpcName.Location = new System.Drawing.Point(24, 40);
			this.lblSpcName.Name = "lblSpcName";
			this.lblSpcName.Size = new System.Drawing.Size(120, 16);
			this.lblSpcName.TabIndex = 3;
			this.lblSpcName.Text = "&Name of new spec file";
			this.lblSpcName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbxSpcName
			// 
			this.tbxSpcName.AccessibleName = "name of new spec file";
			this.tbxSpcName.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxSpcName.Enabled = false;
			this.tbxSpcName.Location = new System.Drawing.Point(152, 40);
			this.tbxSpcName.MaxLength = 70;
			this.tbxSpcName.Name = "tbxSpcName";
			this.tbxSpcName.Size = new System.Drawing.Size(144, 20);
			this.tbxSpcName.TabIndex = 4;
			this.tbxSpcName.Validating += new System.ComponentModel.CancelEventHandler(this.tbxSpcName_Validating);
			// 
			// cbxDataPath
			// 
			this.cbxDataPath.AccessibleName = "include the full path of the data file in the spec";
			this.cbxDataPath.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbxDataPath.Enabled = false;
			this.cbxDataPath.Location = new System.Drawing.Point(136, 64);
			this.cbxDataPath.Name = "cbxDataPath";
			this.cbxDataPath.Size = new System.Drawing.Size(304, 16);
			this.cbxDataPath.TabIndex = 5;
			this.cbxDataPath.Text = "Include the full pat&h of the data file in the spec";
			// 
			// lblTitle
			// 
			this.lblTitle.Enabled = false;
			this.lblTitle.Location = new System.Drawing.Point(80, 16);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(48, 24);
			this.lblTitle.TabIndex = 1;
			this.lblTitle.Text = "&Title";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbxTitle
			// 
			this.tbxTitle.AccessibleName = "title";
			this.tbxTitle.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxTitle.Enabled = false;
			this.tbxTitle.Location = new System.Drawing.Point(136, 16);
			this.tbxTitle.Name = "tbxTitle";
			this.tbxTitle.Size = new System.Drawing.Size(296, 20);
			this.tbxTitle.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(136, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "&Data file or data metafile";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbxData
			// 
			this.tbxData.AccessibleName = "data file or metafile";
			this.tbxData.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxData.Location = new System.Drawing.Point(152, 16);
			this.tbxData.Name = "tbxData";
			this.tbxData.Size = new System.Drawing.Size(248, 20);
			this.tbxData.TabIndex = 1;
			this.tbxData.TextChanged += new System.EventHandler(this.tbxData_TextChanged);
			// 
			// btnBrowseData
			// 
			this.btnBrowseData.AccessibleName = "Browse";
			this.btnBrowseData.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnBrowseData.Location = new System.Drawing.Point(408, 16);
			this.btnBrowseData.Name = "btnBrowseData";
			this.btnBrowseData.Size = new System.Drawing.Size(56, 24);
			this.btnBrowseData.TabIndex = 2;
			this.btnBrowseData.Text = "&Browse";
			this.btnBrowseData.Click += new System.EventHandler(this.btnBrowseData_Click);
			// 
			// lblName
			// 
			this.lblName.Enabled = false;
			this.lblName.Location = new System.Drawing.Point(256, 48);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(72, 24);
			this.lblName.TabIndex = 5;
			this.lblName.Text = "N&ame";
			this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblName.Visible = false;
			// 
			// tbxName
			// 
			this.tbxName.AccessibleName = "Name";
			this.tbxName.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxName.Enabled = false;
			this.tbxName.Location = new System.Drawing.Point(336, 48);
			this.tbxName.Name = "tbxName";
			this.tbxName.Size = new System.Drawing.Size(96, 20);
			this.tbxName.TabIndex = 6;
			this.tbxName.Visible = false;
			// 
			// tbxNewSpecFile
			// 
			this.tbxNewSpecFile.AccessibleName = "full path and filename of new spec file";
			this.tbxNewSpecFile.Location = new System.Drawing.Point(152, 16);
			this.tbxNewSpecFile.Name = "tbxNewSpecFile";
			this.tbxNewSpecFile.Size = new System.Drawing.Size(248, 20);
			this.tbxNewSpecFile.TabIndex = 1;
			this.tbxNewSpecFile.TextChanged += new System.EventHandler(this.tbxNewSpecFile_TextChanged);
			this.tbxNewSpecFile.Validating += new System.ComponentModel.CancelEventHandler(this.tbxNewSpecFile_Validating);
			// 
			// lblDtaDirectory
			// 
			this.lblDtaDirectory.Location = new System.Drawing.Point(24, 16);
			this.lblDtaDirectory.Name = "lblDtaDirectory";
			this.lblDtaDirectory.Size = new System.Drawing.Size(120, 24);
			this.lblDtaDirectory.TabIndex = 0;
			this.lblDtaDirectory.Text = "Sa&ve new spec file as:";
			this.lblDtaDirectory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnDtaDirectory
			// 
			this.btnDtaDirectory.AccessibleName = "Browse for directory to save the spec";
			this.btnDtaDirectory.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnDtaDirectory.Location = new System.Drawing.Point(408, 16);
			this.btnDtaDirectory.Name = "btnDtaDirectory";
			this.btnDtaDirectory.Size = new System.Drawing.Size(56, 24);
			this.btnDtaDirectory.TabIndex = 2;
			this.btnDtaDirectory.Text = "Bro&wse";
			this.btnDtaDirectory.Click += new System.EventHandler(this.btnDtaDirectory_Click);
			// 
			// gbxSpecFile
			// 
			this.gbxSpecFile.Controls.Add(this.cbxSpecHasOutName);
			this.gbxSpecFile.Controls.Add(this.label1);
			this.gbxSpecFile.Controls.Add(this.tbxData);
			this.gbxSpecFile.Controls.Add(this.lblSpcName);
			this.gbxSpecFile.Controls.Add(this.tbxSpcName);
			this.gbxSpecFile.Controls.Add(this.btnBrowseData);
			this.gbxSpecFile.Controls.Add(this.cbxDataPath);
			this.gbxSpecFile.Location = new System.Drawing.Point(40, 24);
			this.gbxSpecFile.Name = "gbxSpecFile";
			this.gbxSpecFile.Size = new System.Drawing.Size(472, 112);
			this.gbxSpecFile.TabIndex = 1;
			this.gbxSpecFile.TabStop = false;
			// 
			// cbxSpecHasOutName
			// 
			this.cbxSpecHasOutName.AccessibleName = "Use alternate output name in metafile as the new spec name";
			this.cbxSpecHasOutName.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbxSpecHasOutName.Enabled = false;
			this.cbxSpecHasOutName.Location = new System.Drawing.Point(136, 88);
			this.cbxSpecHasOutName.Name = "cbxSpecHasOutName";
			this.cbxSpecHasOutName.Size = new System.Drawing.Size(328, 16);
			this.cbxSpecHasOutName.TabIndex = 6;
			this.cbxSpecHasOutName.Text = "Use alternate &output name in metafile as the new spec name";
			// 
			// gbxSpecialSpec
			// 
			this.gbxSpecialSpec.Controls.Add(this.btnDtaDirectory);
			this.gbxSpecialSpec.Controls.Add(this.lblDtaDirectory);
			this.gbxSpecialSpec.Controls.Add(this.tbxNewSpecFile);
			this.gbxSpecialSpec.Enabled = false;
			this.gbxSpecialSpec.Location = new System.Drawing.Point(40, 184);
			this.gbxSpecialSpec.Name = "gbxSpecialSpec";
			this.gbxSpecialSpec.Size = new System.Drawing.Size(472, 48);
			this.gbxSpecialSpec.TabIndex = 4;
			this.gbxSpecialSpec.TabStop = false;
			// 
			// gbxSpecOptions
			// 
			this.gbxSpecOptions.Controls.Add(this.btnTitle);
			this.gbxSpecOptions.Controls.Add(this.lblTitle);
			this.gbxSpecOptions.Controls.Add(this.tbxTitle);
			this.gbxSpecOptions.Controls.Add(this.tbxName);
			this.gbxSpecOptions.Controls.Add(this.lblName);
			this.gbxSpecOptions.Controls.Add(this.lblStart);
			this.gbxSpecOptions.Controls.Add(this.lblPeriod);
			this.gbxSpecOptions.Controls.Add(this.tbxStart);
			this.gbxSpecOptions.Controls.Add(this.cbxPeriod);
			this.gbxSpecOptions.Controls.Add(this.lblFormat);
			this.gbxSpecOptions.Controls.Add(this.cbxFormat);
			this.gbxSpecOptions.Controls.Add(this.lblModelSpanEnd);
			this.gbxSpecOptions.Controls.Add(this.lblSpanEnd);
			this.gbxSpecOptions.Controls.Add(this.tbxModelSpanEnd);
			this.gbxSpecOptions.Controls.Add(this.tbxSpanEnd);
			this.gbxSpecOptions.Controls.Add(this.lblModelSpanStart);
			this.gbxSpecOptions.Controls.Add(this.lblSpanStart);
			this.gbxSpecOptions.Controls.Add(this.tbxModelSpanStart);
			this.gbxSpecOptions.Controls.Add(this.tbxSpanStart);
			this.gbxSpecOptions.Location = new System.Drawing.Point(8, 240);
			this.gbxSpecOptions.Name = "gbxSpecOptions";
			this.gbxSpecOptions.Size = new System.Drawing.Size(504, 176);
			this.gbxSpecOptions.TabIndex = 5;
			this.gbxSpecOptions.TabStop = false;
			this.gbxSpecOptions.Text = "Spec file options";
			// 
			// btnTitle
			// 
			this.btnTitle.Location = new System.Drawing.Point(8, 16);
			this.btnTitle.Name = "btnTitle";
			this.btnTitle.Size = new System.Drawing.Size(120, 23);
			this.btnTitle.TabIndex = 0;
			this.btnTitle.Text = "&Title Options";
			this.btnTitle.Visible = false;
			this.btnTitle.Click += new System.EventHandler(this.btnTitle_Click);
			// 
			// rbSpecFile
			// 
			this.rbSpecFile.AccessibleName = "create individual spec files for each series";
			this.rbSpecFile.Checked = true;
			this.rbSpecFile.Location = new System.Drawing.Point(8, 8);
			this.rbSpecFile.Name = "rbSpecFile";
			this.rbSpecFile.Size = new System.Drawing.Size(336, 16);
			this.rbSpecFile.TabIndex = 0;
			this.rbSpecFile.TabStop = true;
			this.rbSpecFile.Text = "Create &individual spec files for each series";
			this.rbSpecFile.CheckedChanged += new System.EventHandler(this.rbSpecFile_CheckedChanged);
			// 
			// rbDataMetafile
			// 
			this.rbDataMetafile.AccessibleName = "Create a single spec to adjust all series in a data metafile";
			this.rbDataMetafile.Location = new System.Drawing.Point(8, 144);
			this.rbDataMetafile.Name = "rbDataMetafile";
			this.rbDataMetafile.Size = new System.Drawing.Size(400, 16);
			this.rbDataMetafile.TabIndex = 2;
			this.rbDataMetafile.Text = "Create a single spec to adj&ust all series in a data metafile";
			this.rbDataMetafile.CheckedChanged += new System.EventHandler(this.rbDataMetafile_CheckedChanged);
			// 
			// rbParentSpec
			// 
			this.rbParentSpec.AccessibleName = "Create a parent spec for a composite adjustment";
			this.rbParentSpec.Location = new System.Drawing.Point(8, 168);
			this.rbParentSpec.Name = "rbParentSpec";
			this.rbParentSpec.Size = new System.Drawing.Size(408, 16);
			this.rbParentSpec.TabIndex = 3;
			this.rbParentSpec.Text = "Create a parent spec for a composite ad&justment";
			this.rbParentSpec.CheckedChanged += new System.EventHandler(this.rbParentSpec_CheckedChanged);
			// 
			// TabData
			// 
			this.AccessibleName = "create a single spec to adjust all series in a data metafile (spec type 2 of 3)";
			this.Controls.Add(this.rbParentSpec);
			this.Controls.Add(this.rbDataMetafile);
			this.Controls.Add(this.rbSpecFile);
			this.Controls.Add(this.gbxSpecOptions);
			this.Controls.Add(this.gbxSpecialSpec);
			this.Controls.Add(this.gbxSpecFile);
			this.Name = "TabData";
			this.Size = new System.Drawing.Size(528, 448);
			this.gbxSpecFile.ResumeLayout(false);
			this.gbxSpecFile.PerformLayout();
			this.gbxSpecialSpec.ResumeLayout(false);
			this.gbxSpecialSpec.PerformLayout();
			this.gbxSpecOptions.ResumeLayout(false);
			this.gbxSpecOptions.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Opens the title dialog on the metafile's folder with the current type and title. On OK,
		/// the title is kept for types "file" and "title" and cleared for "none". Any other type
		/// keeps the previous title text.
		/// </summary>
		private void btnTitle_Click(object sender, System.EventArgs e)
		{
			frmMetafileTitle frm = new frmMetafileTitle( Path.GetDirectoryName(tbxData.Text.Trim()), strMetaTitleType,strMetaTitle);
			if( frm.ShowDialog()==DialogResult.OK )
			{
				strMetaTitleType=frm.GetTitleType();
				if( strMetaTitleType.Equals("file") )
					strMetaTitle=frm.GetTitle();
				if( strMetaTitleType.Equals("title") )
					strMetaTitle=frm.GetTitle();
				if( strMetaTitleType.Equals("none") )
					strMetaTitle="";
			}
		}
		/// <summary>
		/// These values hold until btnTitle_Click is confirmed again; cancelling the dialog leaves
		/// them unchanged.
		/// </summary>
		public string GetMetafileTitleType()
		{
			return strMetaTitleType;
		}
		public string GetMetafileTitle()
		{
			return strMetaTitle;
		}

	}
}
