using System;
using System.IO;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;

using Seldalia.JALROLIO.WinX12.WinGUI.Controls;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	/// <summary>
	/// Form that gathers spec settings from its tabs into one dictionary per spec (series,
	/// transform, regression and so on) and writes them out as single, composite or batch spec
	/// files. The key/value pairs in those dictionaries are what gets printed into each spec
	/// section.
	/// </summary>
	public class FrmNewSpec : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TabControl tcNewSpec;
		private System.Windows.Forms.TabPage tpNewSpecData;
		private System.Windows.Forms.TabPage tpNewSpecPriorAdj;
		private System.Windows.Forms.TabPage tpNewSpecARIMA;
		private System.Windows.Forms.TabPage tpNewSpecSA;
		private System.Windows.Forms.TabPage tpUserReg;
		private System.Windows.Forms.TabPage tpPriorAdjFile;
		private System.Windows.Forms.TabPage tpNewSpecPrioAdjFile;

		private System.Windows.Forms.Button btnCreateSpec;
		private System.Windows.Forms.TabPage tpMetadata;
		private System.Windows.Forms.Button btnGoBack;

		private ViewFile viewme;

		/// <summary>
		/// Hardcode flags are set by CreateSpec from the tabs. WriteSpecFile reads them to decide
		/// which results from the run replace the requested tests.
		/// </summary>
		public bool bHardcodeAIC = false;
		public bool bHardcodeUserAIC = false;
		public bool bHardcodeOutlier = false;
		public bool bHardcodeTransform = false;
		public bool bHardcodeAutomdl = false;
		public bool bHardcodeX11GMSR = false;
		public bool bHardcodeForecast = false;
		public bool bHardcode = false;

		public string sInstallPath = "";
		public string sExecutable = "";
		private string sAssemblyPath = "";
		private string sEditor = "";
		private bool bDefaultTemplateChanged = false;
		private string sDefaultTemplate = "";

		private Controls.TabMetadata tabmetadata1;
		private Controls.TabSeasonalAdjustment
			tabSeasonalAdjustment1;
		private Controls.TabData tabData1;
		private Controls.TabARIMAModel tabARIMAModel;
		private Controls.TabARIMAModel tabARIMAModel1;
		private Controls.TabPriorAdjFile tabPriorAdjFile1;
		private Controls.TabPriorAdjustment
			tabPriorAdjustment1;
		private MainMenu mainMenu1;
		private MenuItem menuItem1;
		private MenuItem miView;
		private MenuItem miViewData;
		private MenuItem miViewUserRegressors;
		private MenuItem miViewPriorAdjFile;
		private Controls.TabUserDefReg
			tabUserDefReg1;
		private MenuItem menuItem2;
		private MenuItem menuItem4;
		private MenuItem menuItem3;
		private System.Windows.Forms.TabPage tpUserRegressors;

		/// <summary>
		/// In every spec-arg dictionary, a value that starts with "#" is kept but written commented
		/// out. The code comments and uncomments an arg by adding or trimming that prefix.
		/// </summary>
		private SDictionary<string , string> 
			dArima;

		private SDictionary<string , string> 
			dAutomdl;

		private SDictionary<string , string> 
			dCheck;

		private SDictionary<string , string> 
			dComments;

		private SDictionary<string , string> 
			dComposite;

		private SDictionary<string , string> 
			dEstimate;

		private SDictionary<string , string> 
			dForecast;

		private SDictionary<string , string> 
			dHistory;

		private SDictionary<string , string> 
			dIdentify;

		private SDictionary<string , string> 
			dOutlier;

		private SDictionary<string , string> 
			dRegression;

		private SDictionary<string , string> 
			dSeats;

		private SDictionary<string , string> 
			dSeries;

		private SDictionary<string , string> 
			dSlidingspans;

		private SDictionary<string , string> 
			dSpectrum;

		private SDictionary<string , string> 
			dTransform;

		private SDictionary<string , string> 
			dX11;
		private MenuItem menuItem7;
		private MenuItem miSaveAsDefault;
		private MenuItem miClearDefault;

		private MenuItem menuItem5;
		private MenuItem menuItem6;
		private MenuItem miSaveTemplate;
		private System.ComponentModel.IContainer components;

		private ProcessX13Run procRun = null;
		
		//metadata stuff
		public string sDate = "";
		public string sTime = "";
		public string sVersion = "";
		public string sBuild = "";
		/// <summary>
		/// Metadata pairs are copied here from the metadata store. Both arrays hold 20 entries, so
		/// the store must not have more than 20 rows.
		/// </summary>
		public string[] sMetaDataKey = new string[20];
		public string[] sMetaDataValue = new string[20];
		public string sSpecName = "";
		public string sSpec = "";
		public string sSpecPath = "";
		public string sPriorPath = "";
		public string sRegUserDefPath = "";
		public string sSaveLogTransformation = "";

		private string sTemplate = "";

		//tells you whether you used X-12 or X-13
		private bool isX13 = true;
		private bool isSingleSpec = true;

		private string sNotHardcoded = "";

		//gives you: X-12 run time
		private int x12time = 2;

		//constructors
		public FrmNewSpec( string pInstallPath, string pExecutable, string pAssemblyPath, string pEditor, int x12_time, string pTemplate )
		{
			sInstallPath = pInstallPath;
			sExecutable = pExecutable;
			sAssemblyPath = pAssemblyPath;
			sEditor = pEditor;
			x12time = x12_time;

			InitializeComponent();
			// Must run before the template code below, because the version conversion there
			// depends on isX13 being set already.
			InitializeForm();
			
			//dictionaries
			dArima = new SDictionary<string, string>();
			// These preset keys are read with the indexer in WriteSpecFile and CreateSpec, so they
			// must exist even when they are empty.
			dArima.Add( "model", "" );
			dAutomdl = new SDictionary<string, string>();
			dCheck = new SDictionary<string, string>();
			dComposite = new SDictionary<string, string>();
			dComposite.Add( "title", "" );
			dComposite.Add( "span", "" );
			dComposite.Add( "modelspan", "" );
			dEstimate = new SDictionary<string, string>();
			dForecast = new SDictionary<string, string>();
			dForecast.Add( "maxlead", "" );
			dHistory = new SDictionary<string, string>();
			dHistory.Add( "start", "" );
			dIdentify = new SDictionary<string, string>();
			dIdentify.Add( "diff", "" );
			dIdentify.Add( "sdiff", "" );
			dOutlier = new SDictionary<string, string>();
			dOutlier.Add( "types", "" );
			dOutlier.Add( "span", "" );
			dOutlier.Add( "lsrun", "" );
			dRegression = new SDictionary<string, string>();
			dRegression.Add( "variables", "" );
			dRegression.Add( "aictest", "" );
			dRegression.Add( "file", "" );
			dRegression.Add( "format", "" );
			dRegression.Add( "start", "" );
			dRegression.Add( "name", "" );
			dRegression.Add( "user", "" );
			dRegression.Add( "usertype", "" );
			dSeats = new SDictionary<string, string>();
			dSeries = new SDictionary<string, string>();
			dSeries.Add( "title", "" );
			dSeries.Add( "file", "" );
			dSeries.Add( "format", "" );
			dSeries.Add( "period", "" );
			dSeries.Add( "name", "" );
			dSeries.Add( "span", "" );
			dSeries.Add( "start", "" );
			dSeries.Add( "modelspan", "" );
			dSeries.Add( "comptype", "" );
			dSlidingspans = new SDictionary<string, string>();
			dSpectrum = new SDictionary<string, string>();
			dTransform = new SDictionary<string, string>();
			dTransform.Add( "function", "" );
			dTransform.Add( "file", "" );
			dTransform.Add( "format", "" );
			dTransform.Add( "name", "" );
			dTransform.Add( "start", "" );
			dTransform.Add( "mode", "" );
			dX11 = new SDictionary<string, string>();
			dX11.Add( "seasonalma", "" );
			dX11.Add( "type", "" );
			dComments = new SDictionary<string, string>();

			//set the defaults if we're using them.
			try
			{
				// A template name whose XML file is missing is dropped, and the form falls through
				// to the built-in defaults.
				if( !pTemplate.Equals( "" ) )
				{
					if ( new FileInfo( pAssemblyPath + "templates\\" + pTemplate + ".xml" ).Exists )
					{
						sTemplate = pTemplate;
					}
					else
					{
						pTemplate = "";
					}
				}
				if( !sTemplate.Equals("") ) 
				{
					// Saving over the current template only makes sense when one was loaded.
					miSaveTemplate.Enabled = true;

					FileInfo templateFileInfo = new FileInfo(pAssemblyPath + "templates\\" + pTemplate + ".xml");

					SpecDefaults args;

					XmlSerializer deserializer = new XmlSerializer( typeof(SpecDefaults) );
					TextReader reader = new StreamReader( templateFileInfo.FullName );
					args = (SpecDefaults)deserializer.Deserialize( reader );
					reader.Close();

					#region Set Control Defaults

					this.tabData1.SetDefaultOptions( args.IsIndividualSpec, args.IsDateMetafile, args.UseFullDataPath, args.HasAlternateOutputName, args.Title, args.Format, args.Start, args.Name, args.Period, args.Span, args.ModelSpan );
					tabPriorAdjFile1.SetDefaultOptions( args.PriorFile, args.PriorFormat, args.PriorStart, args.PriorName, args.PriorMode );
					tabPriorAdjustment1.SetDefaultOptions( args.Transformation, args.HardcodeTransform, args.IsStock, args.AicTestTD, args.AicTestEaster, args.HardcodeAIC, args.RegTD, args.StockWindow, args.RegEaster, args.EasterWindow, args.RegConstant, args.RegVariables, args.OutlierAO, args.OutlierTC, args.OutlierLS, args.HardcodeOutlier, args.OutlierLSRun, args.OutlierSpan );
					tabARIMAModel1.SetDefaultOptions( args.Automdl, args.HardcodeAutomdl, args.ARIMAModel, args.IdentifySeries, args.IdentifyDiff, args.IdentifySDiff, args.Forecast );
					tabUserDefReg1.SetDefaultOptions( args.RegUserDefFile, args.RegUserDefFormat, args.RegUserDefStart, args.RegUser, args.RegUserDefType, args.RegUserDefUserAICTest, args.RegUserDefHardcodeAIC ); 
					tabSeasonalAdjustment1.SetDefaultOptions( args.SadjX11, args.SadjTrend, args.SadjSeats, args.Filter, args.HardcodeGMSR, args.CompositeType, args.IncludeSlidingSpans, args.IncludeHistory, args.HistoryStart );
					tabmetadata1.SetDefaultOptions( args.PrintComments, args.PrintDirectory );

					#endregion

					#region Set Additional Spec Args
					
					// Template args are added on top of the preset keys above.
					foreach ( System.Collections.Generic.KeyValuePair<string, string> item in
						args.CommentArgs )
					{
						dComments.Add( item.Key, item.Value );
					}

					foreach ( System.Collections.Generic.KeyValuePair<string, string> item in
						args.ArimaArgs )
					{
						dArima.Add( item.Key, item.Value );
					}

					foreach ( System.Collections.Generic.KeyValuePair<string, string> item in
						args.AutomdlArgs )
					{
						dAutomdl.Add( item.Key, item.Value );
					}

					foreach ( System.Collections.Generic.KeyValuePair<string, string> item in
						args.CheckArgs )
					{
						dCheck.Add( item.Key, item.Value );
					}

					foreach ( System.Collections.Generic.KeyValuePair<string, string> item in
						args.CompositeArgs )
					{
						dComposite.Add( item.Key, item.Value );
					}

					foreach ( System.Collections.Generic.KeyValuePair<string, string> item in
						args.EstimateArgs )
					{
						dEstimate.Add( item.Key, item.Value );
					}

					foreach ( System.Collections.Generic.KeyValuePair<string, string> item in
						args.ForecastArgs )
					{
						dForecast.Add( item.Key, item.Value );
					}

					foreach ( System.Collections.Generic.KeyValuePair<string, string> item in
						args.HistoryArgs )
					{
						dHistory.Add( item.Key, item.Value );
					}

					foreach ( System.Collections.Generic.KeyValuePair<string, string> item in
						args.IdentifyArgs )
					{
						dIdentify.Add( item.Key, item.Value );
					}

					foreach ( System.Collections.Generic.KeyValuePair<string, string> item in
						args.OutlierArgs )
					{
						dOutlier.Add( item.Key, item.Value );
					}

					foreach ( System.Collections.Generic.KeyValuePair<string, string> item in
						args.RegressionArgs )
					{
						dRegression.Add( item.Key, item.Value );
					}

					foreach ( System.Collections.Generic.KeyValuePair<string, string> item in
						args.SeatsArgs )
					{
						dSeats.Add( item.Key, item.Value );
					}

					foreach ( System.Collections.Generic.KeyValuePair<string, string> item in
						args.SeriesArgs )
					{
						dSeries.Add( item.Key, item.Value );
					}

					foreach ( System.Collections.Generic.KeyValuePair<string, string> item in
						args.SlidingspansArgs )
					{
						dSlidingspans.Add( item.Key, item.Value );
					}

					foreach ( System.Collections.Generic.KeyValuePair<string, string> item in
						args.SpectrumArgs )
					{
						dSpectrum.Add( item.Key, item.Value );
					}

					foreach ( System.Collections.Generic.KeyValuePair<string, string> item in
						args.TransformArgs )
					{
						dTransform.Add( item.Key, item.Value );
					}

					foreach ( System.Collections.Generic.KeyValuePair<string, string> item in
						args.X11Args )
					{
						dX11.Add( item.Key, item.Value );
					}
					
					#endregion Set Additional Defaults

					// if the custom template is made with x-13a-s, and we're using
					// x-12-arima, we're gonna change those x-13a-s args to match
					// x-12-arima
					this.miClearDefault.Enabled = true;
					// Templates saved by this form always carry a "version" entry ("#x12" or
					// "#x13") that records which program they were made for.
					if ( dSeries.ContainsKey( "version" ) )
					{
						if ( ( dSeries[ "version" ].Equals( "#x12" ) ) &&
							this.isX13 )
						{
							// if the template is for x-12-arima, and we're
							// using x-13a-s, switch the version to x-13a-s
							dSeries[ "version" ] = "#x13";

							// if the series spec arg for savelog exists, we're
							// going to move it to the spectrum spec args
							// dictionary
							if ( dSeries.ContainsKey( "savelog" ) )
							{
								// if the spectrum spec args dictionary already
								// has the savelog arg, we're going to skip
								// putting it in the dictionary, and just 
								// comment out the savelog part of the series
								// savelog arg.
								if ( !dSpectrum.ContainsKey( "savelog" ) )
								{
									// The value is copied into the spectrum spec with every
									// leading "#" removed, so it is active there. The series copy
									// is then commented out rather than deleted.
									dSpectrum.Add( "savelog", dSeries[ "savelog" ].TrimStart( new char[] { '#' } ) );
								}

								dSeries[ "savelog" ] = "#" + dSeries[ "savelog" ].TrimStart( new char[] { '#' } );
							}

							// if the composite spec args dictionary contains 
							// the argument for savelog, we're going to
							// move it to the spectrum spec args dictionary
							if ( dComposite.ContainsKey( "savelog" ) )
							{
								
								// if the spectrum spec args dictionary already
								// has the savelog arg, we're going to skip
								// putting it in the dictionary, and just 
								// comment out the savelog part of the 
								// composite savelog arg.
								if ( !dSpectrum.ContainsKey( "savelog" ) )
								{
									// Worked examples of how the composite savelog is converted.
									// "(peaks seats)" gives spectrum savelog "peaks" and leaves
									// composite "( seats)". "(peaks)" gives spectrum "peaks" and
									// comments out the whole composite arg. A value that contains
									// "all" gives spectrum "peaks" and leaves the composite arg
									// unchanged.
									string cSaveLogVal = dComposite[ "savelog" ].ToLower();

									// change the value of the savelog arg
									// according to the differences between
									// arguments in x-13a-s and x-12-arima
									if ( cSaveLogVal.IndexOf( "all" ) > -1 )
									{
										cSaveLogVal = "peaks";
									}
									else if ( cSaveLogVal.IndexOf( "peaks" ) >
										-1 )
									{
										cSaveLogVal = 
											cSaveLogVal.Replace( "peaks", "" ).
											Replace( "(", "" ).Replace( ")", "" ).
											Trim();

										if ( cSaveLogVal.Equals( "" ) )
										{
											dComposite[ "savelog" ] =
												"#" + dComposite[ "savelog" ];
										}
										else
										{
											dComposite[ "savelog" ] = 
												dComposite[ "savelog" ].Remove(
												dComposite[ "savelog" ].ToLower().
												IndexOf( "peaks" ), 5 );
										}

										cSaveLogVal = "peaks";
									}
									else if ( cSaveLogVal.IndexOf( "spk" ) > -1 )
									{
										cSaveLogVal =
											cSaveLogVal.Replace( "spk", "" ).
											Replace( "(", "" ).Replace( ")", "" ).
											Trim();

										if ( cSaveLogVal.Equals( "" ) )
										{
											dComposite[ "savelog" ] =
												"#" + dComposite[ "savelog" ];
										}
										else
										{
											dComposite[ "savelog" ] = 
												dComposite[ "savelog" ].Remove(
												dComposite[ "savelog" ].ToLower().
												IndexOf( "spk" ), 3 );
										}

										cSaveLogVal = "spk";
									}

									// If the value matched none of all, peaks or spk, the lowered
									// composite value is copied into spectrum as it is.
									dSpectrum.Add( "savelog", cSaveLogVal );
								}
							}

							// if the composite spec args dictionary has an 
							// entry for spectrumstart arg, implying that it
							// was generated by x-12-arima, we need to move
							// the value to the spectrum spec args dictionary
							// so that x-13a-s is aware of it and prints it
							// in the spec file
							if ( dComposite.ContainsKey( "spectrumstart" ) )
							{
								if ( !dSpectrum.ContainsKey( "start" ) )
								{
									dSpectrum.Add( "start",
										dComposite[ "spectrumstart" ].TrimStart(
										new char[] { '#' } ) );
								}
								else
								{
									dSpectrum[ "start" ] =
										dComposite[ "spectrumstart" ].TrimStart(
										new char[] { '#' } );
								}

								// comment out the spectrumstart arg in the 
								// composite spec args dictionary, so that it
								// is stored in case it is a hardcoded result,
								// we don't want to store it in two places
								// either way
								dComposite[ "spectrumstart" ] =
									"#" + dComposite[ "spectrumstart" ].TrimStart(
									new char[] { '#' } );
							}

							// if the series spec args dictionary has an entry 
							// for spectrumstart arg, implying that it
							// was generated by x-12-arima, we need to move
							// the value to the spectrum spec args dictionary
							// so that x-13a-s is aware of it and prints it
							// in the spec file
							if ( dSeries.ContainsKey( "spectrumstart" ) )
							{
								if ( !dSpectrum.ContainsKey( "start" ) )
								{
									dSpectrum.Add( "start",
										dSeries[ "spectrumstart" ].TrimStart(
										new char[] { '#' } ) );
								}
								else
								{
									dSpectrum[ "start" ] =
										dSeries[ "spectrumstart" ].TrimStart(
										new char[] { '#' } );
								}

								// comment out the spectrumstart arg in the 
								// series spec args dictionary, so that it is
								// stored in case it is a hardcoded result, we
								// don't want to store it in two places either
								// way
								dSeries[ "spectrumstart" ] =
									"#" + dSeries[ "spectrumstart" ].TrimStart(
									new char[] { '#' } );
							}

							// if the composite spec args dictionary has an 
							// entry for diffspectrum arg, implying that it
							// was generated by x-12-arima, we need to move
							// the value to the spectrum spec args dictionary
							// so that x-13a-s is aware of it and prints it
							// in the spec file
							if ( dComposite.ContainsKey( "diffspectrum" ) )
							{
								if ( !dSpectrum.ContainsKey( "difference" ) )
								{
									dSpectrum.Add( "difference",
										dComposite[ "diffspectrum" ].TrimStart(
										new char[] { '#' } ) );
								}
								else
								{
									dSpectrum[ "difference" ] =
										dComposite[ "diffspectrum" ].TrimStart(
										new char[] { '#' } );
								}

								// comment out the difference arg in the
								// composite spec args dictionary, so that it
								// is stored in case it is a hardcoded result,
								// we don't want to store it in two places
								// either way
								dComposite[ "diffspectrum" ] =
									"#" + dComposite[ "diffspectrum" ].TrimStart(
									new char[] { '#' } );
							}

							// if the series spec args dictionary has an 
							// entry for diffspectrum arg, implying that it
							// was generated by x-12-arima, we need to move
							// the value to the spectrum spec args dictionary
							// so that x-13a-s is aware of it and prints it
							// in the spec file
							if ( dSeries.ContainsKey( "diffspectrum" ) )
							{
								if ( !dSpectrum.ContainsKey( "difference" ) )
								{
									dSpectrum.Add( "difference",
										dSeries[ "diffspectrum" ].TrimStart(
										new char[] { '#' } ) );
								}
								else
								{
									dSpectrum[ "difference" ] =
										dSeries[ "diffspectrum" ].TrimStart(
										new char[] { '#' } );
								}

								// comment out the difference arg in the
								// series spec args dictionary, so that it is
								// stored in case it is a hardcoded result, we
								// don't want to store it in two places either
								// way
								dSeries[ "diffspectrum" ] =
									"#" + dSeries[ "diffspectrum" ].TrimStart(
									new char[] { '#' } );
							}

							// if the composite spec args dictionary has an 
							// entry for maxspecar arg, implying that it was 
							// generated by x-12-arima, we need to move the 
							// value to the spectrum spec args dictionary
							// so that x-13a-s is aware of it and prints it in
							// the spec file
							if ( dComposite.ContainsKey( "maxspecar" ) )
							{
								if ( !dSpectrum.ContainsKey( "maxar" ) )
								{
									dSpectrum.Add( "maxar",
										dComposite[ "maxspecar" ].TrimStart(
										new char[] { '#' } ) );
								}
								else
								{
									dSpectrum[ "maxar" ] =
										dComposite[ "maxspecar" ].TrimStart(
										new char[] { '#' } );
								}

								// comment out the maxar arg in the composite
								// spec args dictionary, so that it is stored
								// in case it is a hardcoded result, we don't
								// want to store it in two places either way
								dComposite[ "maxspecar" ] =
									"#" + dComposite[ "maxspecar" ].TrimStart(
									new char[] { '#' } );
							}

							// if the series spec args dictionary has an entry 
							// for maxspecar arg, implying that it was 
							// generated by x-12-arima, we need to move the 
							// value to the spectrum spec args dictionary
							// so that x-13a-s is aware of it and prints it in
							// the spec file
							if ( dSeries.ContainsKey( "maxspecar" ) )
							{
								if ( !dSpectrum.ContainsKey( "maxar" ) )
								{
									dSpectrum.Add( "maxar",
										dSeries[ "maxspecar" ].TrimStart(
										new char[] { '#' } ) );
								}
								else
								{
									dSpectrum[ "maxar" ] =
										dSeries[ "maxspecar" ].TrimStart(
										new char[] { '#' } );
								}

								// comment out the maxar arg in the series
								// spec args dictionary, so that it is stored
								// in case it is a hardcoded result, we don't
								// want to store it in two places either way
								dSeries[ "maxspecar" ] =
									"#" + dSeries[ "maxspecar" ].TrimStart(
									new char[] { '#' } );
							}

							// if the composite spec args dictionary has an 
							// entry for peakwidth arg, implying that it was 
							// generated by x-12-arima, we need to move the 
							// value to the spectrum spec args dictionary
							// so that x-13a-s is aware of it and prints it in
							// the spec file
							if ( dComposite.ContainsKey( "peakwidth" ) )
							{
								if ( !dSpectrum.ContainsKey( "peakwidth" ) )
								{
									dSpectrum.Add( "peakwidth",
										dComposite[ "peakwidth" ].TrimStart(
										new char[] { '#' } ) );
								}
								else
								{
									dSpectrum[ "peakwidth" ] =
										dComposite[ "peakwidth" ].TrimStart(
										new char[] { '#' } );
								}

								// comment out the peakwidth arg in the 
								// composite spec args dictionary, so that it 
								// is stored in case it is a hardcoded result, 
								// we don't want to store it in two places 
								// either way
								dComposite[ "peakwidth" ] =
									"#" + dComposite[ "peakwidth" ].TrimStart(
									new char[] { '#' } );
							}

							// if the series spec args dictionary has an entry 
							// for peakwidth arg, implying that it was 
							// generated by x-12-arima, we need to move the 
							// value to the spectrum spec args dictionary
							// so that x-13a-s is aware of it and prints it in
							// the spec file
							if ( dSeries.ContainsKey( "peakwidth" ) )
							{
								if ( !dSpectrum.ContainsKey( "peakwidth" ) )
								{
									dSpectrum.Add( "peakwidth",
										dSeries[ "peakwidth" ].TrimStart(
										new char[] { '#' } ) );
								}
								else
								{
									dSpectrum[ "peakwidth" ] =
										dSeries[ "peakwidth" ].TrimStart(
										new char[] { '#' } );
								}

								// comment out the peakwidth arg in the series 
								// spec args dictionary, so that it is stored 
								// in case it is a hardcoded result, we don't 
								// want to store it in two places either way
								dSeries[ "peakwidth" ] =
									"#" + dSeries[ "peakwidth" ].TrimStart(
									new char[] { '#' } );
							}

							// if the composite spec args dictionary has an 
							// entry for spectrumseries arg, implying that it
							// was generated by x-12-arima, we need to move 
							// the value to the spectrum spec args dictionary
							// so that x-13a-s is aware of it and prints it in
							// the spec file
							if ( dComposite.ContainsKey( "spectrumseries" ) )
							{
								if ( !dSpectrum.ContainsKey( "series" ) )
								{
									dSpectrum.Add( "series",
										dComposite[ "spectrumseries" ].
										TrimStart( new char[] { '#' } ) );
								}
								else
								{
									dSpectrum[ "series" ] =
										dComposite[ "spectrumseries" ].
										TrimStart( new char[] { '#' } );
								}

								// comment out the series arg in the composite
								// spec args dictionary, so that it is stored
								// in case it is a hardcoded result, we don't
								// want to store it in two places either way
								dComposite[ "spectrumseries" ] =
									"#" + dComposite[ "spectrumseries" ].
									TrimStart( new char[] { '#' } );
							}

							// if the series spec args dictionary has an entry
							// for spectrumseries arg, implying that it was 
							// generated by x-12-arima, we need to move the 
							// value to the spectrum spec args dictionary so 
							// that x-13a-s is aware of it and prints it in 
							// the spec file
							if ( dSeries.ContainsKey( "spectrumseries" ) )
							{
								if ( !dSpectrum.ContainsKey( "series" ) )
								{
									dSpectrum.Add( "series",
										dSeries[ "spectrumseries" ].
										TrimStart( new char[] { '#' } ) );
								}
								else
								{
									dSpectrum[ "series" ] =
										dSeries[ "spectrumseries" ].
										TrimStart( new char[] { '#' } );
								}

								// comment out the series arg in the series spec
								// args dictionary, so that it is stored in 
								// case it is a hardcoded result, we don't want
								// to store it in two places either way
								dSeries[ "spectrumseries" ] =
									"#" + dSeries[ "spectrumseries" ].
									TrimStart( new char[] { '#' } );
							}

							// if the composite spec args dictionary has an 
							// entry for spectrumtype arg, implying that it
							// was generated by x-12-arima, we need to move 
							// the value to the spectrum spec args dictionary
							// so that x-13a-s is aware of it and prints it in
							// the spec file
							if ( dComposite.ContainsKey( "spectrumtype" ) )
							{
								if ( !dSpectrum.ContainsKey( "type" ) )
								{
									dSpectrum.Add( "type",
										dComposite[ "spectrumtype" ].
										TrimStart( new char[] { '#' } ) );
								}
								else
								{
									dSpectrum[ "type" ] =
										dComposite[ "spectrumtype" ].
										TrimStart( new char[] { '#' } );
								}

								// comment out the type arg in the composite
								// spec args dictionary, so that it is stored
								// in case it is a hardcoded result, we don't
								// want to store it in two places either way
								dComposite[ "spectrumtype" ] =
									"#" + dComposite[ "spectrumtype" ].
									TrimStart( new char[] { '#' } );
							}

							// if the series spec args dictionary has an entry
							// for spectrumtype arg, implying that it was 
							// generated by x-12-arima, we need to move the 
							// value to the spectrum spec args dictionary so 
							// that x-13a-s is aware of it and prints it in 
							// the spec file
							if ( dSeries.ContainsKey( "spectrumtype" ) )
							{
								if ( !dSpectrum.ContainsKey( "type" ) )
								{
									dSpectrum.Add( "type",
										dSeries[ "spectrumtype" ].
										TrimStart( new char[] { '#' } ) );
								}
								else
								{
									dSpectrum[ "type" ] =
										dSeries[ "spectrumtype" ].
										TrimStart( new char[] { '#' } );
								}

								// comment out the type arg in the series spec
								// args dictionary, so that it is stored in 
								// case it is a hardcoded result, we don't want
								// to store it in two places either way
								dSeries[ "spectrumtype" ] =
									"#" + dSeries[ "spectrumtype" ].
									TrimStart( new char[] { '#' } );
							}
							
							// These args are active only in the x-13 format, so they are
							// uncommented here and commented out again on the x-12 path below.
							if( dRegression.ContainsKey( "chi2test" ) )
								dRegression[ "chi2test" ] = dRegression[ "chi2test" ].
									TrimStart( new char[] { '#' } );

							if( dRegression.ContainsKey( "chi2testcv" ) )
								dRegression[ "chi2testcv" ] = dRegression[ "chi2testcv" ].
									TrimStart( new char[] { '#' } );
							
							// new spec args in x-13a-s that need to be
							// uncommented in case the spec file was generated
							// by x-12-arima
							if ( dCheck.ContainsKey( "qtype" ) )
								dCheck[ "qtype" ] =
									dCheck[ "qtype" ].TrimStart(
									new char[] { '#' } );

							if ( dForecast.ContainsKey( "lognormal" ) )
								dForecast[ "lognormal" ] = dForecast[ "lognormal" ].
									TrimStart( new char[] { '#' } );
						}
						// if the spec file was generated with x-13a-s, and we
						// are using x-12-arima
						else if ( ( dSeries[ "version" ].Equals( "#x13" ) ) &&
							!this.isX13 )
						{
							// if the template is for x-13a-s, and we're using
							// x-12-arima, switch the version to x-12-arima
							dSeries[ "version" ] = "#x12";

							// if the spectrum spec args dictionary contains
							// the arg for start, move that value to that arg
							// in any spec that has a composite spec args
							// dictionary and to any spec that has a series
							// spec args dictionary
							if ( dSpectrum.ContainsKey( "start" ) )
							{
								if ( !dSeries.ContainsKey( "spectrumstart" ) )
								{
									dSeries.Add( "spectrumstart",
										dSpectrum[ "start" ] );
								}
								else
								{
									dSeries[ "spectrumstart" ] =
										dSpectrum[ "start" ];
								}

								if ( !dComposite.ContainsKey( "spectrumstart" ) )
								{
									dComposite.Add( "spectrumstart",
										dSpectrum[ "start" ] );
								}
								else
								{
									dComposite[ "spectrumstart" ] =
										dSpectrum[ "start" ];
								}
							}

							// if the spectrum spec args dictionary contains
							// the arg for difference, move that value to
							// that arg in any spec that has a composite spec
							// args dictionary and to any spec that has a
							// series spec args dictionary
							if ( dSpectrum.ContainsKey( "difference" ) )
							{
								if ( !dSeries.ContainsKey( "diffspectrum" ) )
								{
									// A spectrum difference value containing "first" is never
									// carried into the x-12 args, so any diffspectrum already
									// present keeps its old value.
									if ( dSpectrum[ "difference" ].
										ToLower().IndexOf( "first" ) == -1 )
									{
										dSeries.Add( "diffspectrum",
											dSpectrum[ "difference" ] );
									}
								}
								else
								{
									if ( dSpectrum[ "difference" ].
										ToLower().IndexOf( "first" ) == -1 )
									{
										dSeries[ "diffspectrum" ] =
											dSpectrum[ "difference" ];
									}
								}

								if ( !dComposite.ContainsKey( "diffspectrum" ) )
								{
									if ( dSpectrum[ "difference" ].
										ToLower().IndexOf( "first" ) == -1 )
									{
										dComposite.Add( "diffspectrum",
											dSpectrum[ "difference" ] );
									}
								}
								else
								{
									if ( dSpectrum[ "difference" ].
										ToLower().IndexOf( "first" ) == -1 )
									{
										dComposite[ "diffspectrum" ] =
											dSpectrum[ "difference" ];
									}
								}
							}

							// if the spectrum spec args dictionary contains
							// the arg for maxar, move that value to that arg
							// in any spec that has a composite spec args
							// dictionary and to any spec that has a series
							// spec args dictionary
							if ( dSpectrum.ContainsKey( "maxar" ) )
							{
								if ( !dSeries.ContainsKey( "maxspecar" ) )
								{
									dSeries.Add( "maxspecar",
										dSpectrum[ "maxar" ] );
								}
								else
								{
									dSeries[ "maxspecar" ] =
										dSpectrum[ "maxar" ];
								}

								if ( !dComposite.ContainsKey( "maxspecar" ) )
								{
									dComposite.Add( "maxspecar",
										dSpectrum[ "maxar" ] );
								}
								else
								{
									dComposite[ "maxspecar" ] =
										dSpectrum[ "maxar" ];
								}
							}

							// if the spectrum spec args dictionary contains
							// the arg for peakwidth, move that value to that
							// arg in any spec that has a composite spec args
							// dictionary and to any spec that has a series
							// spec args dictionary
							if ( dSpectrum.ContainsKey( "peakwidth" ) )
							{
								if ( !dSeries.ContainsKey( "peakwidth" ) )
								{
									dSeries.Add( "peakwidth",
										dSpectrum[ "peakwidth" ] );
								}
								else
								{
									dSeries[ "peakwidth" ] =
										dSpectrum[ "peakwidth" ];
								}

								if ( !dComposite.ContainsKey( "peakwidth" ) )
								{
									dComposite.Add( "peakwidth",
										dSpectrum[ "peakwidth" ] );
								}
								else
								{
									dComposite[ "peakwidth" ] =
										dSpectrum[ "peakwidth" ];
								}
							}

							// if the spectrum spec args dictionary contains
							// the arg for series, move that value to that
							// arg in any spec that has a composite spec args
							// dictionary and to any spec that has a series
							// spec args dictionary
							if ( dSpectrum.ContainsKey( "series" ) )
							{
								if ( !dSeries.ContainsKey( "spectrumseries" ) )
								{
									dSeries.Add( "spectrumseries",
										dSpectrum[ "series" ] );
								}
								else
								{
									dSeries[ "spectrumseries" ] =
										dSpectrum[ "series" ];
								}

								if ( !dComposite.ContainsKey( "spectrumseries" ) )
								{
									dComposite.Add( "spectrumseries",
										dSpectrum[ "series" ] );
								}
								else
								{
									dComposite[ "spectrumseries" ] =
										dSpectrum[ "series" ];
								}
							}

							// if the spectrum spec args dictionary contains
							// the arg for type, move that value to that arg
							// in any spec that has a composite spec args
							// dictionary and to any spec that has a series
							// spec args dictionary
							if ( dSpectrum.ContainsKey( "type" ) )
							{
								if ( !dSeries.ContainsKey( "spectrumtype" ) )
								{
									dSeries.Add( "spectrumtype",
										dSpectrum[ "type" ] );
								}
								else
								{
									dSeries[ "spectrumtype" ] =
										dSpectrum[ "type" ];
								}

								if ( !dComposite.ContainsKey( "spectrumtype" ) )
								{
									dComposite.Add( "spectrumtype",
										dSpectrum[ "type" ] );
								}
								else
								{
									dComposite[ "spectrumtype" ] =
										dSpectrum[ "type" ];
								}
							}

							// if the spectrum spec args dictionary contains
							// the arg for savelog, move that value to that arg
							// in any spec that has a composite spec args
							// dictionary and to any spec that has a series
							// spec args dictionary
							if ( dSpectrum.ContainsKey( "savelog" ) )
							{
								if ( !dSeries.ContainsKey( "savelog" ) )
								{
									// The series spec only gains savelog when it has none. An
									// existing series value is left alone.
									dSeries.Add( "savelog", "peaks" );
								}

								if ( !dComposite.ContainsKey( "savelog" ) )
								{
									dComposite.Add( "savelog", "peaks" );
								}
								else
								{
									// A composite value gains " peaks" inside its parentheses
									// unless it already names all, spk or peaks. For example
									// "(abc)" becomes "(abc peaks)" and "abc" becomes "(abc
									// peaks)".
									string cSaveLogVal = dComposite[ "savelog" ];

									// if the carried over value contains all,
									// spk, or peaks, we don't need to change
									// anything
									if ( ( cSaveLogVal.ToLower().IndexOf( "all" ) == -1 ) &&
										( cSaveLogVal.ToLower().IndexOf( "spk" ) == -1 ) &&
										( cSaveLogVal.ToLower().IndexOf( "peaks" ) == -1 ) )
									{
										// if the carried over value of savelog
										// ends in a paren, remove it and add
										// the space peaks and a paren.
										if ( cSaveLogVal.EndsWith( ")" ) )
										{
											cSaveLogVal =
												cSaveLogVal.TrimEnd( new char[] { ')' } )
												+ " peaks)";
										}
										else
										{
											cSaveLogVal = "(" +
												cSaveLogVal + " peaks)";
										}

										dComposite[ "savelog" ] = cSaveLogVal;
									}
								}
							}

							// strip all newly added x-12-arima format args of
							// their comment characters, so X-12A-ARIMA will
							// recognize them
							if ( dSeries.ContainsKey( "spectrumstart" ) )
								dSeries[ "spectrumstart" ] =
									dSeries[ "spectrumstart" ].TrimStart( new char[] { '#' } );

							if ( dSeries.ContainsKey( "diffspectrum" ) )
								dSeries[ "diffspectrum" ] =
									dSeries[ "diffspectrum" ].TrimStart( new char[] { '#' } );

							if ( dSeries.ContainsKey( "maxspecar" ) )
								dSeries[ "maxspecar" ] =
									dSeries[ "maxspecar" ].TrimStart( new char[] { '#' } );

							if ( dSeries.ContainsKey( "peakwidth" ) )
								dSeries[ "peakwidth" ] =
									dSeries[ "peakwidth" ].TrimStart( new char[] { '#' } );

							if ( dSeries.ContainsKey( "spectrumseries" ) )
								dSeries[ "spectrumseries" ] =
									dSeries[ "spectrumseries" ].TrimStart( 
									new char[] { '#' } );

							if ( dSeries.ContainsKey( "spectrumtype" ) )
								dSeries[ "spectrumtype" ] =
									dSeries[ "spectrumtype" ].TrimStart( 
									new char[] { '#' } );

							if ( dSeries.ContainsKey( "savelog" ) )
								dSeries[ "savelog" ] =
									dSeries[ "savelog" ].TrimStart( 
									new char[] { ' ' } );

							if ( dComposite.ContainsKey( "spectrumstart" ) )
								dComposite[ "spectrumstart" ] =
									dComposite[ "spectrumstart" ].
									TrimStart( new char[] { '#' } );

							if ( dComposite.ContainsKey( "diffspectrum" ) )
								dComposite[ "diffspectrum" ] =
									dComposite[ "diffspectrum" ].
									TrimStart( new char[] { '#' } );

							if ( dComposite.ContainsKey( "maxspecar" ) )
								dComposite[ "maxspecar" ] =
									dComposite[ "maxspecar" ].
									TrimStart( new char[] { '#' } );

							if ( dComposite.ContainsKey( "peakwidth" ) )
								dComposite[ "peakwidth" ] =
									dComposite[ "peakwidth" ].
									TrimStart( new char[] { '#' } );

							if ( dComposite.ContainsKey( "spectrumseries" ) )
								dComposite[ "spectrumseries" ] =
									dComposite[ "spectrumseries" ].
									TrimStart( new char[] { '#' } );

							if ( dComposite.ContainsKey( "spectrumtype" ) )
								dComposite[ "spectrumtype" ] =
									dComposite[ "spectrumtype" ].
									TrimStart( new char[] { '#' } );

							if ( dComposite.ContainsKey( "savelog" ) )
								dComposite[ "savelog" ] =
									dComposite[ "savelog" ].
									TrimStart( new char[] { ' ' } );

							if( dRegression.ContainsKey( "chi2test" ) )
								dRegression[ "chi2test" ] = "#" + dRegression[ "chi2test" ].
									TrimStart( new char[] { '#' } );

							if( dRegression.ContainsKey( "chi2testcv" ) )
								dRegression[ "chi2testcv" ] = "#" + dRegression[ "chi2testcv" ].
									TrimStart( new char[] { '#' } );

							// if the check spec args dictionary contains the
							// qtype arg, x-13a-s was used to generate the spec
							// so we need to comment out this value
							if ( dCheck.ContainsKey( "qtype" ) )
								dCheck[ "qtype" ] = "#" +
									dCheck[ "qtype" ].TrimStart(
									new char[] { '#' } );

							// if the forecast spec args dictionary contains
							// the lognormal arg, x-13a-s was used to generate
							// the spec, so we need to comment out this value
							if ( dForecast.ContainsKey( "lognormal" ) )
								dForecast[ "lognormal" ] = "#" +
									dForecast[ "lognormal" ].TrimStart( 
									new char[] { '#' } );
						}
					}
					else
					{
						// A template without a version entry is tagged with the running program's
						// format, so it gets no conversion.
						if ( this.isX13 )
						{
							dSeries.Add( "version", "#x13" );
						}
						else
						{
							dSeries.Add( "version", "#x12" );
						}
					}
				}
				else //not using a template, not hardcoding results
				{
					//set all the dictionary values initially to ensures that
					//the current template works.

					#region Load Defaults

					SpecDefaults args = new SpecDefaults();

					#region Set Spec Args
					
					foreach ( System.Collections.Generic.KeyValuePair<string, string> item in
						args.ArimaArgs )
					{
						dArima.Add( item.Key, item.Value );
					}

					foreach ( System.Collections.Generic.KeyValuePair<string, string> item in
						args.AutomdlArgs )
					{
						dAutomdl.Add( item.Key, item.Value );
					}

					foreach ( System.Collections.Generic.KeyValuePair<string, string> item in
						args.CheckArgs )
					{
						dCheck.Add( item.Key, item.Value );
					}

					foreach ( System.Collections.Generic.KeyValuePair<string, string> item in
						args.CompositeArgs )
					{
						dComposite.Add( item.Key, item.Value );
					}

					foreach ( System.Collections.Generic.KeyValuePair<string, string> item in
						args.EstimateArgs )
					{
						dEstimate.Add( item.Key, item.Value );
					}

					foreach ( System.Collections.Generic.KeyValuePair<string, string> item in
						args.ForecastArgs )
					{
						dForecast.Add( item.Key, item.Value );
					}

					foreach ( System.Collections.Generic.KeyValuePair<string, string> item in
						args.HistoryArgs )
					{
						dHistory.Add( item.Key, item.Value );
					}

					foreach ( System.Collections.Generic.KeyValuePair<string, string> item in
						args.IdentifyArgs )
					{
						dIdentify.Add( item.Key, item.Value );
					}

					foreach ( System.Collections.Generic.KeyValuePair<string, string> item in
						args.OutlierArgs )
					{
						dOutlier.Add( item.Key, item.Value );
					}

					foreach ( System.Collections.Generic.KeyValuePair<string, string> item in
						args.RegressionArgs )
					{
						dRegression.Add( item.Key, item.Value );
					}

					foreach ( System.Collections.Generic.KeyValuePair<string, string> item in
						args.SeatsArgs )
					{
						dSeats.Add( item.Key, item.Value );
					}

					foreach ( System.Collections.Generic.KeyValuePair<string, string> item in
						args.SeriesArgs )
					{
						dSeries.Add( item.Key, item.Value );
					}

					foreach ( System.Collections.Generic.KeyValuePair<string, string> item in
						args.SlidingspansArgs )
					{
						dSlidingspans.Add( item.Key, item.Value );
					}

					foreach ( System.Collections.Generic.KeyValuePair<string, string> item in
						args.SpectrumArgs )
					{
						dSpectrum.Add( item.Key, item.Value );
					}

					foreach ( System.Collections.Generic.KeyValuePair<string, string> item in
						args.TransformArgs )
					{
						dTransform.Add( item.Key, item.Value );
					}

					foreach ( System.Collections.Generic.KeyValuePair<string, string> item in
						args.X11Args )
					{
						dX11.Add( item.Key, item.Value );
					}

					foreach ( System.Collections.Generic.KeyValuePair<string, string> item in
						args.CommentArgs )
					{
						dComments.Add( item.Key, item.Value );
					}
					
					#endregion

					if ( this.isX13 )
					{
						dSeries.Add( "version", "#x13" );

						// remove savelog argument from series arg dictionary.
						// migrated savelog arg to spectrum spec args
						dSeries.Remove( "savelog" );

						// remove savelog argument from composite spec args
						// dictionary. migrated several spec args to spectrum
						// spec args dictionary for x-13a-s, composite spec has
						// no savelog arg
						dComposite.Remove( "savelog" );
					}
					else
					{
						dSeries.Add( "version", "#x12" );
					}

					#endregion
				}
			}
			catch
			{
			}
		}
		
        /// <summary>
        /// Initialize the class
        /// </summary>
		public void InitializeForm()
		{
			//pass in the metadata information
			tabmetadata1.SetupMetaData();

			//tpNewSpecData.Show();has to be given a last, otherwise the prior
			//tab will not ... basically the tabSeasonalAdjustment checkbox 
			//won't know what to do, because it doesn't know whether it is 
			//x-12 or x-13
			tpNewSpecData.Show();

			if ( this.sExecutable.ToLower().IndexOf( "x12" ) > -1 )
			{
				this.isX13 = false;
			}
			else
			{
				this.tabSeasonalAdjustment1.EnableSeats();
				this.tabPriorAdjustment1.EnableSO();
			}

		}

		public ProcessX13Run SetProcessX13Run
		{
			set { this.procRun = value; }
		}

        /// <summary>
        /// initialize the component 
        /// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( FrmNewSpec ) );
			this.tcNewSpec = new System.Windows.Forms.TabControl();
			this.tpNewSpecData = new System.Windows.Forms.TabPage();
			this.tabData1 = new Seldalia.JALROLIO.WinX12.WinGUI.Controls.TabData();
			this.tpNewSpecPriorAdj = new System.Windows.Forms.TabPage();
			this.tabPriorAdjustment1 = new Seldalia.JALROLIO.WinX12.WinGUI.Controls.TabPriorAdjustment();
			this.tpNewSpecPrioAdjFile = new System.Windows.Forms.TabPage();
			this.tabPriorAdjFile1 = new Seldalia.JALROLIO.WinX12.WinGUI.Controls.TabPriorAdjFile();
			this.tpNewSpecARIMA = new System.Windows.Forms.TabPage();
			this.tabARIMAModel1 = new Seldalia.JALROLIO.WinX12.WinGUI.Controls.TabARIMAModel();
			this.tpUserRegressors = new System.Windows.Forms.TabPage();
			this.tabUserDefReg1 = new Seldalia.JALROLIO.WinX12.WinGUI.Controls.TabUserDefReg();
			this.tpNewSpecSA = new System.Windows.Forms.TabPage();
			this.tabSeasonalAdjustment1 = new Seldalia.JALROLIO.WinX12.WinGUI.Controls.TabSeasonalAdjustment();
			this.tpMetadata = new System.Windows.Forms.TabPage();
			this.tabmetadata1 = new Seldalia.JALROLIO.WinX12.WinGUI.Controls.TabMetadata();
			this.tpUserReg = new System.Windows.Forms.TabPage();
			this.tpPriorAdjFile = new System.Windows.Forms.TabPage();
			this.btnCreateSpec = new System.Windows.Forms.Button();
			this.btnGoBack = new System.Windows.Forms.Button();
			this.mainMenu1 = new System.Windows.Forms.MainMenu( this.components );
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.miSaveAsDefault = new System.Windows.Forms.MenuItem();
			this.miSaveTemplate = new System.Windows.Forms.MenuItem();
			this.miClearDefault = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.miView = new System.Windows.Forms.MenuItem();
			this.miViewData = new System.Windows.Forms.MenuItem();
			this.miViewUserRegressors = new System.Windows.Forms.MenuItem();
			this.miViewPriorAdjFile = new System.Windows.Forms.MenuItem();
			this.tabARIMAModel = new Seldalia.JALROLIO.WinX12.WinGUI.Controls.TabARIMAModel();
			this.tcNewSpec.SuspendLayout();
			this.tpNewSpecData.SuspendLayout();
			this.tpNewSpecPriorAdj.SuspendLayout();
			this.tpNewSpecPrioAdjFile.SuspendLayout();
			this.tpNewSpecARIMA.SuspendLayout();
			this.tpUserRegressors.SuspendLayout();
			this.tpNewSpecSA.SuspendLayout();
			this.tpMetadata.SuspendLayout();
			this.SuspendLayout();
			// 
			// tcNewSpec
			// 
			this.tcNewSpec.Controls.Add( this.tpNewSpecData );
			this.tcNewSpec.Controls.Add( this.tpNewSpecPriorAdj );
			this.tcNewSpec.Controls.Add( this.tpNewSpecPrioAdjFile );
			this.tcNewSpec.Controls.Add( this.tpNewSpecARIMA );
			this.tcNewSpec.Controls.Add( this.tpUserRegressors );
			this.tcNewSpec.Controls.Add( this.tpNewSpecSA );
			this.tcNewSpec.Controls.Add( this.tpMetadata );
			this.tcNewSpec.Location = new System.Drawing.Point( 40, 8 );
			this.tcNewSpec.Name = "tcNewSpec";
			this.tcNewSpec.SelectedIndex = 0;
			this.tcNewSpec.Size = new System.Drawing.Size( 567, 474 );
			this.tcNewSpec.TabIndex = 0;
			this.tcNewSpec.SelectedIndexChanged += new System.EventHandler( this.tcNewSpec_SelectedIndexChanged );
			// 
			// tpNewSpecData
			// 
			this.tpNewSpecData.Controls.Add( this.tabData1 );
			this.tpNewSpecData.Location = new System.Drawing.Point( 4, 22 );
			this.tpNewSpecData.Name = "tpNewSpecData";
			this.tpNewSpecData.Size = new System.Drawing.Size( 559, 448 );
			this.tpNewSpecData.TabIndex = 0;
			this.tpNewSpecData.Text = "Data";
			// 
			// tabData1
			// 
			this.tabData1.AccessibleName = "";
			this.tabData1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
						| System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.tabData1.Location = new System.Drawing.Point( 24, 8 );
			this.tabData1.Name = "tabData1";
			this.tabData1.Size = new System.Drawing.Size( 532, 437 );
			this.tabData1.TabIndex = 0;
			// 
			// tpNewSpecPriorAdj
			// 
			this.tpNewSpecPriorAdj.Controls.Add( this.tabPriorAdjustment1 );
			this.tpNewSpecPriorAdj.Location = new System.Drawing.Point( 4, 22 );
			this.tpNewSpecPriorAdj.Name = "tpNewSpecPriorAdj";
			this.tpNewSpecPriorAdj.Size = new System.Drawing.Size( 559, 448 );
			this.tpNewSpecPriorAdj.TabIndex = 1;
			this.tpNewSpecPriorAdj.Text = "Prior Adjustments";
			// 
			// tabPriorAdjustment1
			// 
			this.tabPriorAdjustment1.Location = new System.Drawing.Point( 104, 8 );
			this.tabPriorAdjustment1.Name = "tabPriorAdjustment1";
			this.tabPriorAdjustment1.Size = new System.Drawing.Size( 360, 432 );
			this.tabPriorAdjustment1.TabIndex = 0;
			// 
			// tpNewSpecPrioAdjFile
			// 
			this.tpNewSpecPrioAdjFile.Controls.Add( this.tabPriorAdjFile1 );
			this.tpNewSpecPrioAdjFile.Location = new System.Drawing.Point( 4, 22 );
			this.tpNewSpecPrioAdjFile.Name = "tpNewSpecPrioAdjFile";
			this.tpNewSpecPrioAdjFile.Size = new System.Drawing.Size( 559, 448 );
			this.tpNewSpecPrioAdjFile.TabIndex = 5;
			this.tpNewSpecPrioAdjFile.Text = "Prior Adj File";
			// 
			// tabPriorAdjFile1
			// 
			this.tabPriorAdjFile1.Location = new System.Drawing.Point( 24, 32 );
			this.tabPriorAdjFile1.Name = "tabPriorAdjFile1";
			this.tabPriorAdjFile1.Size = new System.Drawing.Size( 504, 304 );
			this.tabPriorAdjFile1.TabIndex = 0;
			// 
			// tpNewSpecARIMA
			// 
			this.tpNewSpecARIMA.Controls.Add( this.tabARIMAModel1 );
			this.tpNewSpecARIMA.Location = new System.Drawing.Point( 4, 22 );
			this.tpNewSpecARIMA.Name = "tpNewSpecARIMA";
			this.tpNewSpecARIMA.Size = new System.Drawing.Size( 559, 448 );
			this.tpNewSpecARIMA.TabIndex = 2;
			this.tpNewSpecARIMA.Text = "ARIMA model";
			// 
			// tabARIMAModel1
			// 
			this.tabARIMAModel1.Location = new System.Drawing.Point( 100, 40 );
			this.tabARIMAModel1.Name = "tabARIMAModel1";
			this.tabARIMAModel1.Size = new System.Drawing.Size( 368, 384 );
			this.tabARIMAModel1.TabIndex = 0;
			// 
			// tpUserRegressors
			// 
			this.tpUserRegressors.Controls.Add( this.tabUserDefReg1 );
			this.tpUserRegressors.Location = new System.Drawing.Point( 4, 22 );
			this.tpUserRegressors.Name = "tpUserRegressors";
			this.tpUserRegressors.Size = new System.Drawing.Size( 559, 448 );
			this.tpUserRegressors.TabIndex = 8;
			this.tpUserRegressors.Text = "User Regressors";
			// 
			// tabUserDefReg1
			// 
			this.tabUserDefReg1.Location = new System.Drawing.Point( 40, 16 );
			this.tabUserDefReg1.Name = "tabUserDefReg1";
			this.tabUserDefReg1.Size = new System.Drawing.Size( 456, 400 );
			this.tabUserDefReg1.TabIndex = 0;
			// 
			// tpNewSpecSA
			// 
			this.tpNewSpecSA.Controls.Add( this.tabSeasonalAdjustment1 );
			this.tpNewSpecSA.Location = new System.Drawing.Point( 4, 22 );
			this.tpNewSpecSA.Name = "tpNewSpecSA";
			this.tpNewSpecSA.Size = new System.Drawing.Size( 559, 448 );
			this.tpNewSpecSA.TabIndex = 3;
			this.tpNewSpecSA.Text = "Seasonal Adjustment";
			// 
			// tabSeasonalAdjustment1
			// 
			this.tabSeasonalAdjustment1.Location = new System.Drawing.Point( 88, 24 );
			this.tabSeasonalAdjustment1.Name = "tabSeasonalAdjustment1";
			this.tabSeasonalAdjustment1.Size = new System.Drawing.Size( 392, 368 );
			this.tabSeasonalAdjustment1.TabIndex = 0;
			// 
			// tpMetadata
			// 
			this.tpMetadata.Controls.Add( this.tabmetadata1 );
			this.tpMetadata.Location = new System.Drawing.Point( 4, 22 );
			this.tpMetadata.Name = "tpMetadata";
			this.tpMetadata.Size = new System.Drawing.Size( 559, 448 );
			this.tpMetadata.TabIndex = 7;
			this.tpMetadata.Text = "Metadata";
			// 
			// tabmetadata1
			// 
			this.tabmetadata1.Location = new System.Drawing.Point( 52, 22 );
			this.tabmetadata1.Name = "tabmetadata1";
			this.tabmetadata1.Size = new System.Drawing.Size( 464, 375 );
			this.tabmetadata1.TabIndex = 0;
			// 
			// tpUserReg
			// 
			this.tpUserReg.Location = new System.Drawing.Point( 0, 0 );
			this.tpUserReg.Name = "tpUserReg";
			this.tpUserReg.Size = new System.Drawing.Size( 200, 100 );
			this.tpUserReg.TabIndex = 0;
			// 
			// tpPriorAdjFile
			// 
			this.tpPriorAdjFile.Location = new System.Drawing.Point( 0, 0 );
			this.tpPriorAdjFile.Name = "tpPriorAdjFile";
			this.tpPriorAdjFile.Size = new System.Drawing.Size( 200, 100 );
			this.tpPriorAdjFile.TabIndex = 0;
			// 
			// btnCreateSpec
			// 
			this.btnCreateSpec.Location = new System.Drawing.Point( 392, 490 );
			this.btnCreateSpec.Name = "btnCreateSpec";
			this.btnCreateSpec.Size = new System.Drawing.Size( 104, 32 );
			this.btnCreateSpec.TabIndex = 1;
			this.btnCreateSpec.Text = "Create &spec";
			this.btnCreateSpec.Click += new System.EventHandler( this.btnCreateSpec_Click );
			// 
			// btnGoBack
			// 
			this.btnGoBack.Location = new System.Drawing.Point( 502, 490 );
			this.btnGoBack.Name = "btnGoBack";
			this.btnGoBack.Size = new System.Drawing.Size( 104, 32 );
			this.btnGoBack.TabIndex = 2;
			this.btnGoBack.Text = "&Cancel";
			this.btnGoBack.Click += new System.EventHandler( this.btnGoBack_Click );
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange( new System.Windows.Forms.MenuItem[] {
            this.menuItem1,
            this.miView} );
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.MenuItems.AddRange( new System.Windows.Forms.MenuItem[] {
            this.menuItem2,
            this.menuItem7,
            this.miSaveAsDefault,
            this.miSaveTemplate,
            this.miClearDefault,
            this.menuItem3,
            this.menuItem5,
            this.menuItem6,
            this.menuItem4} );
			this.menuItem1.Text = "File";
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 0;
			this.menuItem2.Text = "&Create Spec";
			this.menuItem2.Click += new System.EventHandler( this.menuItem2_Click );
			// 
			// menuItem7
			// 
			this.menuItem7.Index = 1;
			this.menuItem7.Text = "-";
			// 
			// miSaveAsDefault
			// 
			this.miSaveAsDefault.Index = 2;
			this.miSaveAsDefault.Text = "&Save Current Settings as New Template";
			this.miSaveAsDefault.Click += new System.EventHandler( this.miSaveAsDefault_Click );
			// 
			// miSaveTemplate
			// 
			this.miSaveTemplate.Enabled = false;
			this.miSaveTemplate.Index = 3;
			this.miSaveTemplate.Text = "Sa&ve Current Settings";
			this.miSaveTemplate.Click += new System.EventHandler( this.miSaveTemplate_Click );
			// 
			// miClearDefault
			// 
			this.miClearDefault.Enabled = false;
			this.miClearDefault.Index = 4;
			this.miClearDefault.Text = "C&lear Saved Default Settings and Spec Arguments";
			this.miClearDefault.Click += new System.EventHandler( this.miClearDefault_Click );
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 5;
			this.menuItem3.Text = "-";
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 6;
			this.menuItem5.Text = "C&ustomize Spec Arguments";
			this.menuItem5.Click += new System.EventHandler( this.menuItem5_Click );
			// 
			// menuItem6
			// 
			this.menuItem6.Index = 7;
			this.menuItem6.Text = "-";
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 8;
			this.menuItem4.Text = "E&xit";
			this.menuItem4.Click += new System.EventHandler( this.menuItem4_Click );
			// 
			// miView
			// 
			this.miView.Index = 1;
			this.miView.MenuItems.AddRange( new System.Windows.Forms.MenuItem[] {
            this.miViewData,
            this.miViewUserRegressors,
            this.miViewPriorAdjFile} );
			this.miView.Text = "View";
			// 
			// miViewData
			// 
			this.miViewData.Index = 0;
			this.miViewData.Shortcut = System.Windows.Forms.Shortcut.CtrlD;
			this.miViewData.Text = "&Data";
			this.miViewData.Click += new System.EventHandler( this.miViewData_Click );
			// 
			// miViewUserRegressors
			// 
			this.miViewUserRegressors.Index = 1;
			this.miViewUserRegressors.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
			this.miViewUserRegressors.Text = "User &Regressors";
			this.miViewUserRegressors.Click += new System.EventHandler( this.miViewUserRegressors_Click );
			// 
			// miViewPriorAdjFile
			// 
			this.miViewPriorAdjFile.Index = 2;
			this.miViewPriorAdjFile.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
			this.miViewPriorAdjFile.Text = "Prior &Adjustment File";
			this.miViewPriorAdjFile.Click += new System.EventHandler( this.miViewPriorAdjFile_Click );
			// 
			// tabARIMAModel
			// 
			this.tabARIMAModel.Location = new System.Drawing.Point( 0, 0 );
			this.tabARIMAModel.Name = "tabARIMAModel";
			this.tabARIMAModel.Size = new System.Drawing.Size( 320, 192 );
			this.tabARIMAModel.TabIndex = 0;
			// 
			// FrmNewSpec
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size( 5, 13 );
			this.ClientSize = new System.Drawing.Size( 627, 552 );
			this.Controls.Add( this.btnGoBack );
			this.Controls.Add( this.btnCreateSpec );
			this.Controls.Add( this.tcNewSpec );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
			this.Menu = this.mainMenu1;
			this.MinimumSize = new System.Drawing.Size( 633, 584 );
			this.Name = "FrmNewSpec";
			this.Text = "Create New Spec File";
			this.Closing += new System.ComponentModel.CancelEventHandler( this.FrmNewSpec_Closing );
			this.tcNewSpec.ResumeLayout( false );
			this.tpNewSpecData.ResumeLayout( false );
			this.tpNewSpecPriorAdj.ResumeLayout( false );
			this.tpNewSpecPrioAdjFile.ResumeLayout( false );
			this.tpNewSpecARIMA.ResumeLayout( false );
			this.tpUserRegressors.ResumeLayout( false );
			this.tpNewSpecSA.ResumeLayout( false );
			this.tpMetadata.ResumeLayout( false );
			this.ResumeLayout( false );

		}

        /// <summary>
        /// Will keep all parts composited together
        /// </summary>
		private void runit()
		{
            // Single entry point used for both individual and batch specs.
            this.WriteSpecFile();
		}

        // Begin Write Spec File Process
        #region Write Spec File / Hard Code Arguments

        /// <summary>
        /// Grab the data used in the spec and writes it to file, 
        /// if the user has selected spec hard-coding, run x-13a-s,
        /// retrieve the user's results, rewrite the spec file with the 
        /// user's result args in place and remove the offending user defined
        /// tests.
        /// </summary>
        private void WriteSpecFile()
        {
            // start with a new spec
            WriteSpec spc = new WriteSpec( this.sSpecName );

            if ( this.tabmetadata1.PrintComments )
            {
                spc.Header( "", "", "", "", this.tabmetadata1.PrintDirectory );
            }

            spc.Metadata( this.sMetaDataKey, this.sMetaDataValue );

            // surround the spec file name in quotation marks
            if ( dSeries[ "file" ] != "" )
            {
                // The file value is wrapped in quotes so a path containing spaces is read as one
                // token.
                dSeries[ "file" ] = "\"" + dSeries[ "file" ] + "\"";
            }

            if ( !this.isX13 )
            {
                spc.Series( dSeries,
                    ( dComments.ContainsKey( "series" ) ? dComments[ "series" ] : "" ) );
            }
            else
            {
                spc.Series( dSeries, 
                    ( dComments.ContainsKey( "series" ) ? dComments[ "series" ] : "" ) );

                // if our series is a 12 period series
                if ( dSeries[ "period" ].Equals( "12" ) )
                {
                    spc.Spectrum( dSpectrum,
                        ( dComments.ContainsKey( "spectrum" ) ? dComments[ "spectrum" ] : "" ) );
                }
                // if our data is 4 periods per year
                else if ( dSeries[ "period" ].Equals( "4" ) )
                {
                    // if you select a datafile with only a few calendar quarters,
                    // you still need to give x-13a-s a spectrum spec
                    if ( dSpectrum.ContainsKey( "start" ) )
                    {
                        spc.Spectrum( dSpectrum,
                            ( dComments.ContainsKey( "spectrum" ) ? dComments[ "spectrum" ] : "" ) );
                    }
                    // if you do qs tests and save them
                    else if ( dSpectrum.ContainsKey( "savelog" ) && 
                        dSpectrum[ "savelog" ].ToLower().IndexOf( "qs" ) > -1 )
                    {
                        spc.Spectrum( dSpectrum,
                            ( dComments.ContainsKey( "spectrum" ) ? dComments[ "spectrum" ] : "" ) );
                    }
                    // if you request qs tests
                    else if ( dSpectrum.ContainsKey( "print" ) && 
                        dSpectrum[ "print" ].ToLower().IndexOf( "qs" ) > -1 )
                    {
                        spc.Spectrum( dSpectrum,
                            ( dComments.ContainsKey( "spectrum" ) ? dComments[ "spectrum" ] : "" ) );
                    }
                }
            }

            if ( dTransform[ "file" ] != "" && !dTransform[ "file" ].StartsWith( "\"" ) )
            {
                dTransform[ "file" ] = "\"" + dTransform[ "file" ] + "\"";
            }

            spc.Transform( dTransform, ( dComments.ContainsKey( "transform" ) ? dComments[ "transform" ] : "" ) );

            if ( dRegression[ "variables" ] != "" || dRegression[ "aictest" ] != "" )
            {
                if ( dRegression[ "file" ] != "" && !dRegression[ "file" ].StartsWith( "\"" ) )
                {
                    dRegression[ "file" ] = "\"" + dRegression[ "file" ] + "\"";
                }

                spc.Regression( dRegression, ( dComments.ContainsKey( "regression" ) ? dComments[ "regression" ] : "" ) );
            }

            if ( dOutlier[ "types" ] != "" )
            {
                spc.Outlier( dOutlier, ( dComments.ContainsKey( "outlier" ) ? dComments[ "outlier" ] : "" ) );
            }

            // Either automdl or arima is written, never both. The sentinel "AUTOMDL" selects
            // automdl.
            if ( dArima[ "model" ] == "AUTOMDL" )
            {
                spc.Automdl( dAutomdl, ( dComments.ContainsKey( "automdl" ) ? dComments[ "automdl" ] : "" ) );
            }
            else
            {
                spc.ARIMA( dArima, ( dComments.ContainsKey( "arima" ) ? dComments[ "arima" ] : "" ) );
            }

            if ( dIdentify[ "diff" ] != "" || dIdentify[ "sdiff" ] != "" )
            {
                spc.Identify( dIdentify, ( dComments.ContainsKey( "identify" ) ? dComments[ "identify" ] : "" ) );
            }

            spc.Forecast( dForecast, ( dComments.ContainsKey( "forecast" ) ? dComments[ "forecast" ] : "" ) );
            spc.Estimate( dEstimate, ( dComments.ContainsKey( "estimate" ) ? dComments[ "estimate" ] : "" ) );
            spc.Check( dCheck, ( dComments.ContainsKey( "check" ) ? dComments[ "check" ] : "" ) );

            // Annual data, where period is "1", gets no seasonal, sliding spans or history specs.
            if ( !dSeries[ "period" ].Equals( "1" ) )
            {
                if ( ( this.tabSeasonalAdjustment1.SAx11 )
                    || ( this.tabSeasonalAdjustment1.SATDonly ) )
                {
                    spc.x11( dX11, ( dComments.ContainsKey( "x11" ) ? dComments[ "x11" ] : "" ) );
                }
                else if ( this.tabSeasonalAdjustment1.SEATS )
                {
                    spc.Seats( dSeats, ( dComments.ContainsKey( "seats" ) ? dComments[ "seats" ] : "" ) );
                }

                // When hardcoding, sliding spans and history are left out of the first run and
                // added only to the rewritten spec or the fallback write.
                if ( ( this.tabSeasonalAdjustment1.DiagnosticSlidingSpan ) && !this.bHardcode )
                {
                    spc.Slidingspans( dSlidingspans, ( dComments.ContainsKey( "slidingspans" ) ? dComments[ "slidingspans" ] : "" ) );
                }

                if ( ( this.tabSeasonalAdjustment1.DiagnosticHistory ) && !this.bHardcode )
                {
                    spc.History( dHistory, ( dComments.ContainsKey( "history" ) ? dComments[ "history" ] : "" ) );
                }
            }

            // write the spec file to the disk
            spc.WriteToFile();

            // if automatic hard-coding is enabled and the user selected a data
            // file for the series file
            if ( this.bHardcode && dSeries[ "file" ] != "" ) 
            {
                string q = "\"";

                // predetermine the createdAfter time for the x-13a-s udg
                // file where the hard-coded results are to be read from
                DateTime createdAfter = DateTime.Now;
				try
				{
					StreamWriter sw;
					// A probe file is written to the log folder and its LastWriteTime is used as
					// the cutoff. That way the comparison with the .udg time uses the file
					// system's clock.
					sw = new StreamWriter( this.sAssemblyPath + "log\\WX13_" +
						createdAfter.Millisecond.ToString() + ".txt" );
					sw.Write( "time test" );
					sw.Close();

					FileInfo fi = new FileInfo( this.sAssemblyPath +
						"log\\WX13_" + createdAfter.Millisecond +
						".txt" );

					if ( !fi.Exists )
					{
						int z = 0;
						DateTime zt;
						zt = DateTime.Now;

						// Busy-waits for at most about 3 seconds for the probe file to appear.
						while ( !fi.Exists && ( DateTime.Now.TimeOfDay < zt.AddSeconds( 3 ).TimeOfDay ) )
						{
							z++;
						}

						if ( fi.Exists )
						{
							createdAfter = fi.LastWriteTime;
						}
						else
						{
							createdAfter = DateTime.Now;
						}
					}
					else
					{
						createdAfter = fi.LastWriteTime;
					}
				}
				catch
				{
				}

				RunX12 x13 = new RunX12( this.sInstallPath,
					this.sExecutable, this.sAssemblyPath );

				// run x13 on the given spec, sending the output to the log folder, to
				// a udg file of the same name
				string x13Args = ( q + this.sSpec +
					q + " -s -o " + q + this.sAssemblyPath + "log\\" + this.sSpec + q );
				x13.StartProcess( x13Args, this.sSpecPath );	

				FileInfo outFile = new FileInfo( this.sAssemblyPath +
					"log\\" + this.sSpec.Trim() + ".udg" );

				if ( !outFile.Exists )
				{
					int counter = 0;
					DateTime outTime = DateTime.Now;

					// Busy-waits for at most about 3 seconds for the output to appear. The
					// stale-time check below still applies afterwards.
					while ( !outFile.Exists && ( DateTime.Now.TimeOfDay < 
						outTime.AddSeconds( 3 ).TimeOfDay ) )
					{
						counter++;
					}
				}

				if ( outFile.Exists && outFile.LastWriteTime >
					createdAfter )
				{
					string tdstatvar = "";
					string easterstatvar = "";
					string omitstr = "";
					// The original values are kept so that batch runs can restore them after the
					// rewrite.
					string gmsrvar = this.dX11[ "seasonalma" ];
					string regvar = this.dRegression[ "variables" ];
					string testvar = this.dRegression[ "aictest" ];

					// remove parens to effed up the substring operations
					this.dRegression[ "variables" ] =
						this.dRegression[ "variables" ].Replace( "(", "" ).
						Replace( ")", "" );

					// this is the hard part, parse the udg file for
					// the metadata key=value
					ReadUDG udg = new ReadUDG( this.sAssemblyPath +
						"log\\" + this.sSpec.Trim() + ".udg" );

					// A missing udg key comes back as null and is mapped to an empty string.
					this.sDate = udg[ "date" ] == null ?
						"" : udg[ "date" ];
					this.sTime = udg[ "time" ] == null ?
						"" : udg[ "time" ];
					this.sVersion = udg[ "version" ] == null ?
						"" : udg[ "version" ];
					this.sBuild = udg[ "build" ] == null ?
						"" : udg[ "build" ];
					string notHardCoded = "";

					// Write the new spec out with the found values


					// find/replace transformation
					if ( bHardcodeTransform )
					{
						string tempStr = udg[ "aictrans" ] == null ?
							"none" : udg[ "aictrans" ];

						tempStr = tempStr.Replace( "(y)", "" );

						// Any aictrans value not starting with "no" becomes "log". A missing key
						// counts as "none".
						if ( tempStr.Trim().ToLower().StartsWith( "no" ) )
						{
							tempStr = "none";
						}
						else
						{
							tempStr = "log";
						}

						this.dTransform[ "function" ] = tempStr;
					}

					// find/replace automdl
					if ( this.bHardcodeAutomdl )
					{
						this.dArima[ "model" ] =
							udg[ "automdl" ] == null ?
							"" : udg[ "automdl" ];

						// X-12 b10 dropped the automdl variable from the udg
						if ( this.dArima[ "model" ] == "" )
						{
							this.dArima[ "model" ] = udg[ "arimamdl" ] == null ?
								"" : udg[ "arimamdl" ];
						}

						// if automdl is still blank then X-13 did
						// not return a arima model
						if ( this.dArima[ "model" ] == "" )
						{
							notHardCoded += "ARIMA Model" + "\n";
							// With no model found, the spec keeps automatic model selection and
							// the failure is reported.
							this.dArima[ "model" ] = "AUTOMDL";
						}
						else
						{
							// Everything after the last ")" is cut off. For example "(0 1 1)(0 1
							// 1) x" becomes "(0 1 1)(0 1 1)".
							this.dArima[ "model" ] = this.dArima[ "model" ].
								Substring( 0,
								( this.dArima[ "model" ].LastIndexOf( ")" ) + 1 ) );

							string constStr = udg[ "Constant" ] == null ?
								"" : udg[ "Constant" ];

							// A constant whose value is not exactly zero is added as const, unless
							// const is already among the variables.
							if ( !constStr.Equals( "" ) &&
								!constStr.Trim().Equals( "0.0000000000E+00" ) )
							{
								if ( this.dRegression[ "variables" ].ToLower().IndexOf( "const" ) <
									0 )
								{
									this.dRegression[ "variables" ] =
										this.dRegression[ "variables" ] + " const";
								}
							}
						}
					}

					// find/replace x11 gmsr
					if ( this.bHardcodeX11GMSR )
					{
						gmsrvar = udg[ "sfmsr" ] == null ?
							"" : udg[ "sfmsr" ].Trim();

						if ( gmsrvar != "" )
						{
							if ( this.bHardcodeForecast )
							{
								double maxlead = this.tabARIMAModel1.GetForecast(
									gmsrvar, this.dSeries[ "period" ] );
								this.dForecast[ "maxlead" ] = maxlead.ToString();
							}

							// The filter is written with an "s" prefix; for example a udg value of
							// "3x5" becomes "s3x5". With no value the filter falls back to "msr"
							// and the failure is reported.
							gmsrvar = "s" + gmsrvar.Trim();
						}
						else
						{
							notHardCoded += "X11 Seasonal Filter" + "\n";
							gmsrvar = "msr";
						}
					}

					// find regression/aictest
					if ( this.bHardcodeAIC )
					{
						// get the TD regressor value
						tdstatvar = udg[ "aictest.td" ] == null ?
							"" : udg[ "aictest.td" ].Trim();

						if ( tdstatvar != "" )
						{
							// if TD is to be included
							if ( tdstatvar.ToUpper().IndexOf( "YES" )
								> -1 )
							{
								// "yes" adds the regressor named in aictest.td.reg, with a leading
								// space, unless it is already present.
								tdstatvar = " " +
									( udg[ "aictest.td.reg" ] == null ?
									"" : udg[ "aictest.td.reg" ].Trim().ToLower() );

								if ( this.dRegression[ "variables" ].ToLower().IndexOf( tdstatvar )
									== -1 )
								{
									this.dRegression[ "variables" ] =
										this.dRegression[ "variables" ] + tdstatvar + " ";
								}

							}
							else if ( tdstatvar.ToUpper().IndexOf( "NO" )
								> -1 )
							{
								// for X13a
								if ( this.dRegression[ "variables" ].ToLower().IndexOf( "td" )
									> -1 )
								{
									// "no" removes the first "td..." token, up to the next space,
									// ")" or whitespace. Note that the Remove call here also
									// lower-cases the whole variables string.
									int start =
										this.dRegression[ "variables" ].ToLower().IndexOf( "td" );
									int end =
										this.dRegression[ "variables" ].
										IndexOfAny( new char[] { ' ', ')', '\n', '\t' },
										( start ) );

									if ( end > start )
									{
										this.dRegression[ "variables" ] =
											this.dRegression[ "variables" ].ToLower().
											Remove( start, ( end - start ) );
									}
								}
							}
							else
							{
								// for X13b10
								tdstatvar = tdstatvar.Trim();

								if ( this.dRegression[ "variables" ].ToLower().
									IndexOf( tdstatvar ) == -1 )
								{
									this.dRegression[ "variables" ] =
										this.dRegression[ "variables" ].Trim() + " " +
										tdstatvar + " ";
								}
							}

						}

						// find easter regressor value
						easterstatvar = udg[ "aictest.e" ] == null ?
							"" : udg[ "aictest.e" ].Trim();

						if ( easterstatvar != "" )
						{
							// if easter is not to be included
							if ( easterstatvar.Equals( "no" ) )
							{
								if ( this.dRegression[ "variables" ].ToLower().IndexOf( "easter" )
									> -1 )
								{
									int start =
										this.dRegression[ "variables" ].ToLower().IndexOf( "easter" );
									// Removes "easter[...]" up to and including the closing "]". A
									// removal needs that bracket to be present.
									int end =
										this.dRegression[ "variables" ].IndexOf( "]", start ) - start + 1;

									this.dRegression[ "variables" ] =
										this.dRegression[ "variables" ].Remove( start, end );
								}
							}
							else
							{
								easterstatvar = udg[ "aictest.e.window" ] == null ?
									"" : udg[ "aictest.e.window" ].Trim();

								string easterreg =
									( udg[ "aictest.easter.reg" ] == null ?
									"easter" : udg[ "aictest.easter.reg" ].Trim() );

								// The name reported by the program is rewritten to the form the
								// spec expects.
								if ( easterreg.Equals( "stockeaster" ) )
								{
									easterreg = "easterstock";
								}

								// Example: a window of 8 gives " easter[8] ". It is added only
								// when no easter term is already present.
								easterstatvar = " " + easterreg + "[" +
									easterstatvar.Trim() + "] ";

								if ( this.dRegression[ "variables" ].ToUpper().
									IndexOf( "EASTER" ) == -1 )
								{
									this.dRegression[ "variables" ] =
										this.dRegression[ "variables" ] + " " + easterstatvar;
								}
							}


						}

						// if we didn't find a value for td or easter then
						// x13 decided not to hardcode anything
						if ( tdstatvar == "" && easterstatvar == "" )
						{
							notHardCoded += "Calendar Effects" + "\n";
						}
					}

					// find/replace user regressors
					if ( this.bHardcodeUserAIC )
					{
						string userstatvar =
							udg[ "aictest.u" ] == null ?
							"" : udg[ "aictest.u" ].Trim();

						// if user resressors were excluded
						if ( userstatvar == "no" )
						{
							this.dRegression[ "user" ] =
								"#" + this.dRegression[ "user" ];

							this.dRegression[ "file" ] =
								"#" + this.dRegression[ "file" ];

							this.dRegression[ "format" ] =
								"#" + this.dRegression[ "format" ];

							if ( this.dRegression[ "start" ] != "" )
							{
								this.dRegression[ "start" ] =
									"#" + this.dRegression[ "start" ];
							}

							this.dRegression[ "usertype" ] =
								"#" + this.dRegression[ "usertype" ];
						}
						else if ( userstatvar == "" )
						{
							notHardCoded += "User-Defined Regressors" + "\n";
						}
					}

					// remove the user AIC test from the reg spec when the
					// hardcoded results may have not AIC tested the user held
					// regs, also remove the Calendar tests as noted above
					if ( !notHardCoded.Contains( "Calendar" ) &&
						!notHardCoded.Contains( "User" ) )
					{
						if ( this.bHardcodeAIC && this.bHardcodeUserAIC )
						{
							// in case the AIC tested sets are empty
							if ( this.dRegression[ "aictest" ] != "" )
							{
								this.dRegression[ "aictest" ] =
									"#" + this.dRegression[ "aictest" ];

								// in this case it won't have any effect to have
								// the savelog arg, so if it exists comment out
								// that arg too
								//
								// note: the reverse case needs no handling
								if ( this.dRegression.ContainsKey( "savelog" ) &&
									this.dRegression[ "savelog" ] != "" )
								{
									this.dRegression[ "savelog" ] =
										"#" + this.dRegression[ "savelog" ];
								}
							}
						}
						else if ( this.bHardcodeAIC && !this.bHardcodeUserAIC )
						{
							if ( this.dRegression[ "aictest" ].ToLower().
								IndexOf( "user" ) > -1 )
							{
								// append the spec arg name
								this.dRegression[ "aictest" ] =
									"user #" + this.dRegression[ "aictest" ];
							}
							else if ( this.dRegression[ "aictest" ] != "" )
							{
								this.dRegression[ "aictest" ] = 
									"#" + this.dRegression[ "aictest" ];

								// in this case it won't have any effect to have
								// the savelog arg, so if it exists comment out
								// that arg too
								//
								// note: the reverse case needs no handling
								if ( this.dRegression.ContainsKey( "savelog" ) &&
									this.dRegression[ "savelog" ] != "" )
								{
									this.dRegression[ "savelog" ] =
										"#" + this.dRegression[ "savelog" ];
								}
							}
						}
						else if ( !this.bHardcodeAIC && this.bHardcodeUserAIC )
						{
							// if calendar tests are still performed then
							// strip the user test args name
							if ( this.dRegression[ "aictest" ].ToLower().
								IndexOf( "td" ) > -1 || 
								this.dRegression[ "aictest" ].ToLower().
								IndexOf( "easter" ) > -1 )
							{
								// strip the spec arg name
								this.dRegression[ "aictest" ] =
									this.dRegression[ "aictest" ].Replace( "user", "" );
							}
							else
							{
								// if no calendar tests were selected, 
								// kill the test
								//
								// the spec args will
								// already be commented out from the 
								// initial spec creation
								this.dRegression[ "aictest" ] = "";
							}
						}
					}

					// find/replace outlier
					if ( this.bHardcodeOutlier )
					{
						string outputCntStr = udg[ "autoout" ] == null ?
							"" : udg[ "autoout" ].Trim();

						int outputCnt = 0;

						if ( !outputCntStr.Equals( "" ) )
						{
							// Throws if the autoout count is not an integer. The exception is not
							// caught here.
							outputCnt = int.Parse( outputCntStr );
						}
						else
						{
							notHardCoded += "Outliers" + "\n";
						}

						if ( outputCnt > 0 )
						{
							if ( outputCnt > 6 )
							{
								// More than 6 outliers start the list on a new indented line.
								omitstr = "\n\t\t";
							}

							string outstr = udg[ "AutoOutlier" ] == null ?
								"" : udg[ "AutoOutlier" ].Trim();

							if ( outstr != "" )
							{
								string[] outputs = outstr.Split( new char[] { ',' } );

								for ( int i = 0; i < outputs.Length; i++ )
								{
									outstr = outputs[ i ].Trim();
									// Each outlier keeps only the text before its ":". After every
									// fifth entry (i = 5, 10, ...) a new indented line starts.
									omitstr = omitstr + ( outstr.IndexOf( ":" ) > -1 ?
										outstr.Substring( 0, outstr.IndexOf( ":" ) ) : outstr ) + " ";

									if ( i > 0 )
									{
										try
										{
											decimal divisor = decimal.Divide( (decimal)i, 5 );

											if ( ( divisor - decimal.Floor( divisor ) ) ==
												decimal.Zero )
											{
												omitstr += "\n\t\t";
											}
										}
										catch
										{
										}
									}
								}
							}

							// The hard-coded outliers are appended as fixed regression variables.
							this.dRegression[ "variables" ] =
								this.dRegression[ "variables" ] + " " + omitstr;
						}
					}

					// rewrite spec with goodies
					WriteSpec newspc = new WriteSpec( this.sSpecName );

					if ( this.tabmetadata1.PrintComments )
					{
						if ( this.isX13 )
						{
							newspc.Header( "X-13A-S", this.sVersion, this.sBuild, "",
								this.tabmetadata1.PrintDirectory );
						}
						else
						{
							newspc.Header( "X-12-ARIMA", this.sVersion, this.sBuild, "",
								this.tabmetadata1.PrintDirectory );
						}

					}

					newspc.Metadata( this.sMetaDataKey, this.sMetaDataValue );

					if ( !this.isX13 )
					{
						newspc.Series( dSeries, 
							( dComments.ContainsKey( "series" ) ? dComments[ "series" ] : "" ) );
					}
					else
					{
						newspc.Series( dSeries, 
							( dComments.ContainsKey( "series" ) ? dComments[ "series" ] : "" ) );

						// if our series is a 12 period series
						if ( dSeries[ "period" ].Equals( "12" ) )
						{
							newspc.Spectrum( dSpectrum,
								( dComments.ContainsKey( "spectrum" ) ? dComments[ "spectrum" ] : "" ) );
						}
						// if our data is 4 periods per year
						else if ( dSeries[ "period" ].Equals( "4" ) )
						{
							// if you select a datafile with only a few calendar quarters,
							// you still need to give x-13a-s a spectrum spec
							if ( dSpectrum.ContainsKey( "start" ) )
							{
								newspc.Spectrum( dSpectrum,
									( dComments.ContainsKey( "spectrum" ) ? dComments[ "spectrum" ] : "" ) );
							}
							// if you do qs tests and save them
							else if ( dSpectrum.ContainsKey( "savelog" ) && 
								dSpectrum[ "savelog" ].ToLower().IndexOf( "qs" ) > -1 )
							{
								newspc.Spectrum( dSpectrum,
									( dComments.ContainsKey( "spectrum" ) ? dComments[ "spectrum" ] : "" ) );
							}
							// if you request qs tests
							else if ( dSpectrum.ContainsKey( "print" ) && 
								dSpectrum[ "print" ].ToLower().IndexOf( "qs" ) > -1 )
							{
								newspc.Spectrum( dSpectrum,
									( dComments.ContainsKey( "spectrum" ) ? dComments[ "spectrum" ] : "" ) );
							}
						}
					}

					newspc.Transform( dTransform, ( dComments.ContainsKey( "transform" ) ? dComments[ "transform" ] : "" ) );

					if ( dRegression[ "variables" ] != "" || 
						dRegression[ "aictest" ] != "" )
					{
						// Puts back the parentheses that were stripped before the udg was parsed.
						this.dRegression[ "variables" ] =
							"(" + this.dRegression[ "variables" ] + ")";

						newspc.Regression( dRegression, ( dComments.ContainsKey( "regression" ) ? dComments[ "regression" ] : "" ) );
					}

					if ( dOutlier[ "types" ] != "" )
					{
						newspc.Outlier( dOutlier, ( dComments.ContainsKey( "outlier" ) ? dComments[ "outlier" ] : "" ) );
					}

					// we checked this earlier, it must be an arima model
					if ( this.dArima[ "model" ] == "AUTOMDL" )
					{
						newspc.Automdl( dAutomdl, ( dComments.ContainsKey( "automdl" ) ? dComments[ "automdl" ] : "" ) );
					}
					else
					{
						newspc.ARIMA( dArima, ( dComments.ContainsKey( "arima" ) ? dComments[ "arima" ] : "" ) );
					}

					if ( dIdentify[ "diff" ] != "" || dIdentify[ "sdiff" ] != "" )
					{
						newspc.Identify( dIdentify, ( dComments.ContainsKey( "identify" ) ? dComments[ "identify" ] : "" ) );
					}

					newspc.Forecast( dForecast, ( dComments.ContainsKey( "forecast" ) ? dComments[ "forecast" ] : "" ) );
					newspc.Estimate( dEstimate, ( dComments.ContainsKey( "estimate" ) ? dComments[ "estimate" ] : "" ) );
					newspc.Check( dCheck, ( dComments.ContainsKey( "check" ) ? dComments[ "check" ] : "" ) );

					if ( !dSeries[ "period" ].Equals( "1" ) )
					{
						if ( ( this.tabSeasonalAdjustment1.SAx11 )
							|| ( this.tabSeasonalAdjustment1.SATDonly ) )
						{
							// Only the X-11 branch writes the hard-coded filter. Under SEATS the
							// gmsrvar result is not used.
							this.dX11[ "seasonalma" ] = gmsrvar;
							newspc.x11( dX11, ( dComments.ContainsKey( "x11" ) ? dComments[ "x11" ] : "" ) );
						}
						else if ( this.tabSeasonalAdjustment1.SEATS )
						{
							newspc.Seats( dSeats, ( dComments.ContainsKey( "seats" ) ? dComments[ "seats" ] : "" ) );
						}

						if ( this.tabSeasonalAdjustment1.DiagnosticSlidingSpan )
						{
							newspc.Slidingspans( dSlidingspans, ( dComments.ContainsKey( "slidingspans" ) ? dComments[ "slidingspans" ] : "" ) );
						}

						if ( this.tabSeasonalAdjustment1.DiagnosticHistory )
						{
							newspc.History( dHistory, ( dComments.ContainsKey( "history" ) ? dComments[ "history" ] : "" ) );
						}
					}

					// write spec file to disk with new args
					newspc.WriteToFile();

					//write an error here for the files that had a run-time error.

					//if it's a single spec, write the message and don't 
					//give a progress bar
					if ( !notHardCoded.Equals( "" ) )
					{
						// A single spec is reported at once. Batch names are collected and
						// reported after the loop.
						if ( this.isSingleSpec )
						{
							MessageBox.Show( "X-13 encountered an error running the spec file. The following test results were not hard-coded:\n" +
								notHardCoded + "\nTo diagnose the errors, run the spec file and review the program output and error files." );
						}
						else
						{
							this.sNotHardcoded +=
								"\t" + this.sSpecName + "\n";
						}
					}

					// if this is part of a batch, return values changed by the
					// spec hard-coder to default values
					if ( !this.isSingleSpec )
					{
						// reset reg variables
						this.dRegression[ "variables" ] = regvar;

						if ( this.bHardcodeTransform )
						{
							this.dTransform[ "function" ] = "auto";
						}
						if ( this.bHardcodeAutomdl )
						{
							this.dArima[ "model" ] = "AUTOMDL";
						}
						if ( this.bHardcodeUserAIC ||
							this.bHardcodeAIC )
						{
							this.dRegression[ "aictest" ] = testvar;
							if ( this.dRegression.ContainsKey( "savelog" ) )
							{
								this.dRegression[ "savelog" ] =
									this.dRegression[ "savelog" ].TrimStart( new char[] { '#' } );
							}
						}
						if ( this.bHardcodeUserAIC )
						{
							if ( this.dRegression[ "user" ].StartsWith( "#" ) )
								this.dRegression[ "user" ] =
									this.dRegression[ "user" ].Substring( 1 );
							if ( this.dRegression[ "usertype" ].StartsWith( "#" ) )
								this.dRegression[ "usertype" ] =
									this.dRegression[ "usertype" ].Substring( 1 );
							if ( this.dRegression[ "format" ].StartsWith( "#" ) )
								this.dRegression[ "format" ] =
									this.dRegression[ "format" ].Substring( 1 );
							if ( this.dRegression[ "file" ].StartsWith( "#" ) )
								this.dRegression[ "file" ] =
									this.dRegression[ "file" ].Substring( 1 );
							if ( this.dRegression[ "start" ].StartsWith( "#" ) )
								this.dRegression[ "start" ] =
									this.dRegression[ "start" ].Substring( 1 );
						}
						if ( this.bHardcodeForecast )
						{
							this.dForecast[ "maxlead" ] = dSeries[ "period" ];
						}
						if ( this.bHardcodeX11GMSR )
						{
							this.dX11[ "seasonalma" ] = "msr";
						}
					}

				}
				else
				{
					// add in the spec args that don't require x13 pre-processing
					if ( !dSeries[ "period" ].Equals( "1" ) )
					{
						if ( this.tabSeasonalAdjustment1.DiagnosticSlidingSpan )
						{
							spc.Slidingspans( dSlidingspans, ( dComments.ContainsKey( "slidingspans" ) ? dComments[ "slidingspans" ] : "" ) );
						}

						if ( this.tabSeasonalAdjustment1.DiagnosticHistory )
						{
							spc.History( dHistory, ( dComments.ContainsKey( "history" ) ? dComments[ "history" ] : "" ) );
						}
					}

					spc.WriteToFile();

					if ( this.isSingleSpec )
					{
						MessageBox.Show( "There was an error creating your spec file.  No variables were hard-coded.",
							"File Creation Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
					}
					else
					{
						this.sNotHardcoded +=
							"\t" + this.sSpecName + "\n";
					}
				}
			}
		}
        #endregion

        /// <summary>
        /// Validates the tabs, copies their values into the dictionaries and writes the spec or
        /// specs. Each failed check shows a message, switches to the offending tab, calls
        /// ResetDictionaries once values are copied into them, and returns.
        /// </summary>
        private void CreateSpec()
		{
			if( !tabData1.createSpec() )
			{
				MessageBox.Show( "A spec file cannot be created until an existing data file " +
					"or metafile is specified on the data tab.",
					"Invalid File Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
				this.tcNewSpec.SelectedTab = this.tcNewSpec.TabPages[ 0 ];
				return;
			}

			// FrmFileExist results: OK gives a new name to check again, Ignore overwrites the
			// existing file, No stops prompting for the rest of this call, and Cancel aborts.
			bool prompt_user = true; //bool for when they're saving this spec
			bool prompt_file = true; //bool for when they're specifying a new file name

			int metaDataLoop = 0;
			foreach ( Seldalia.JALROLIO.WinX12.WinGUI.Data.MetaDataStore.MetaDataRow row in
				this.tabmetadata1.Store.MetaData )
			{
				this.sMetaDataKey[ metaDataLoop ] = row.Key;
				this.sMetaDataValue[ metaDataLoop ] = row.Value;

				metaDataLoop++;
			}

			bool isComposite = this.tabData1.IsComposite;
			bool isDtaSpec = this.tabData1.IsDtaSpec;
			bool isRegularSpec = this.tabData1.IsRegularSpec;

			string sMetaFileTitle = "";
			string sMetaFileTitleType = "";

			if ( !( isComposite || isDtaSpec || isRegularSpec ) )
			{
				MessageBox.Show( "You must select the type of spec file to create on the Data tab.",
					"No Spec Type Selected Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
				this.tcNewSpec.SelectedTab = this.tcNewSpec.TabPages[ 0 ];
				return;
			}

			// get the series title for a single file and either a file or title from
			// the metafile ... need to do what udg does with the title line, and
			// assume that there's always a title line, so pass it text that we need
			// to load from our metafile
			if ( this.tabData1.IsSingleFile )
			{
				if ( isComposite )
				{
					dComposite["title"] = this.tabData1.GetTitle();
					if ( dComposite[ "title" ] != "" && !
						( dComposite[ "title" ].StartsWith( "\"" ) ||
						dComposite[ "title" ].StartsWith( "'" ) ) )
					{
						dComposite[ "title" ] = "\"" + dComposite[ "title" ] + "\"";
					}
				}
				else
				{
					dSeries["title"] = this.tabData1.GetTitle();
					if ( dSeries[ "title" ] != "" && !
						( dSeries[ "title" ].StartsWith( "\"" ) ||
						dSeries[ "title" ].StartsWith( "'" ) ) )
					{
						dSeries[ "title" ] = "\"" + dSeries[ "title" ] + "\"";
					}
				}
			}
			else
			{
				sMetaFileTitleType = this.tabData1.GetMetafileTitleType();
				sMetaFileTitle = this.tabData1.GetMetafileTitle();
			}

			dSeries["period"] = this.tabData1.GetPeriod();
			dSeries["format"] = this.tabData1.GetFormat();
			dSeries["name"] = this.tabData1.GetName();
			dSeries["start"] = this.tabData1.GetStart();
			dSeries["span"] = this.tabData1.GetSpan();
			// The data tab marks bad spans by putting "bad1" or "bad2" into the returned string.
			if ( dSeries[ "span" ].IndexOf( "bad2" ) > -1 )
			{
				MessageBox.Show("The spans must be in yyyy.mmm, yyyy.mm, or " +
					"yyyy.q format. Please correct the span dates on " +
					"the data tab.", "Invalid Date Format Error", 
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.tcNewSpec.SelectedTab = this.tcNewSpec.TabPages[0];
				this.ResetDictionaries();
				return;
			}
			if ( dSeries[ "span" ].IndexOf( "bad1" ) >= 1 )
			{
				MessageBox.Show("The spans cannot include periods when the " +
					"data is annual. Please correct the span dates on the " +
					"data tab.",
					"Invalid Date Format Error", MessageBoxButtons.OK, 
					MessageBoxIcon.Exclamation);
				this.tcNewSpec.SelectedTab = this.tcNewSpec.TabPages[0];
				this.ResetDictionaries();
				return;
			}

			dSeries[ "modelspan" ] = this.tabData1.GetModelSpan();
			if ( dSeries[ "modelspan" ].IndexOf( "bad2" ) > -1 )
			{
				MessageBox.Show("The spans must be in yyyy.mmm, yyyy.mm, or " +
					"yyyy.q format. Please correct the model span dates on " +
					"the data tab.", "Invalid Date Format Error", 
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.tcNewSpec.SelectedTab = this.tcNewSpec.TabPages[0];
				this.ResetDictionaries();
				return;
			}
			if ( dSeries[ "modelspan" ].IndexOf( "bad1" ) >= 1 )
			{
				MessageBox.Show("The spans cannot include periods when the " +
					"data is annual. Please correct the model span dates on " +
					"the data tab.",
					"Invalid Date Format Error", MessageBoxButtons.OK, 
					MessageBoxIcon.Exclamation);
				this.tcNewSpec.SelectedTab = this.tcNewSpec.TabPages[0];
				this.ResetDictionaries();
				return;
			}

			if ( isComposite )
			{
				dComposite [ "span" ] = dSeries [ "span"];
				dComposite [ "modelspan" ] = dSeries [ "modelspan"];
			}

			dTransform["function"] = this.tabPriorAdjustment1.GetTransformation();
			this.bHardcodeTransform = this.tabPriorAdjustment1.GetHardcodeTransform();
			if (this.tabPriorAdjFile1.PriorAdjFile)
			{
				dTransform["file"] = tabPriorAdjFile1.GetFile();
				dTransform["format"] = tabPriorAdjFile1.GetFormat();
				dTransform["name"] = tabPriorAdjFile1.GetName();
				dTransform["start"] = tabPriorAdjFile1.GetStart();
				dTransform["mode"] = tabPriorAdjFile1.GetMode();

				if ( !dTransform[ "mode" ].Equals( "" ) )
				{
					// A prior-adjustment mode forces the transform: "diff" gives none and anything
					// else gives log. Hard-coding the transform is then turned off.
					if ( dTransform[ "mode" ].Equals( "diff" ) )
					{
						dTransform[ "function" ] = "none";
					}
					else
					{
						dTransform[ "function" ] = "log";
					}
					this.bHardcodeTransform = false;
				}
			}

			if ( !dSeries[ "period" ].Equals( "1" ) )
			{
				dRegression["aictest"] = tabPriorAdjustment1.GetAICtest();
			}

			dRegression["variables"] = "(" + tabPriorAdjustment1.GetRegVariables(dSeries["period"]).Trim() + ")";

			dOutlier["types"] = tabPriorAdjustment1.GetOutlierType();
			dOutlier["span"] = tabPriorAdjustment1.GetOutlierSpan(dSeries["period"]);
			if ( dOutlier[ "span" ].IndexOf( "bad" ) > -1 )
			{
				if ( !dSeries[ "period" ].Equals( "1" ) )
				{
					MessageBox.Show( "The spans must be in yyyy.mmm, yyyy.mm, or " +
						"yyyy.q format. Please correct the outlier span dates on " +
						"the prior adjustments tab.", "Invalid Date Format Error",
						MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
				}
				else
				{
					MessageBox.Show( "The spans cannot include periods when the " +
						"data is annual. Please correct the outlier span dates on " +
						"the prior adjustments tab.",
						"Invalid Date Format Error", MessageBoxButtons.OK,
						MessageBoxIcon.Exclamation );
				}
				this.tcNewSpec.SelectedTab = this.tcNewSpec.TabPages[ 1 ];
				this.ResetDictionaries();
				return;
			}
			dOutlier["lsrun"] = tabPriorAdjustment1.GetOutlierRun();

			dArima["model"] = tabARIMAModel1.ArimaModel;
			dIdentify["diff"] = tabARIMAModel1.IdentityDiff;
			dIdentify["sdiff"] = tabARIMAModel1.IdentitySDiff;

			if (this.tabUserDefReg1.UserReg)
			{
				dRegression["file"] = this.tabUserDefReg1.DataForUserReg;
				dRegression["format"] = this.tabUserDefReg1.UserRegFormat;

				if ( dRegression[ "format" ] == "free" || 
					dRegression[ "format" ] == "Fortran" )
				{
					dRegression["start"] = this.tabUserDefReg1.UserRegStart;
				}

				dRegression["user"] = "(" + this.tabUserDefReg1.UserRegNames + ")";
				dRegression["usertype"] = "(" + this.tabUserDefReg1.UserRegTypes + ")";

				if ( this.tabUserDefReg1.UserRegAICTest )
				{
					// Example: "(td easter)" becomes "(td easter user)", and "td" becomes "(td
					// user)".
					if ( dRegression[ "aictest" ].IndexOf( ")" ) > -1 )
					{
						dRegression[ "aictest" ] = 
							dRegression[ "aictest" ].Replace( ")", " user)" );
					}
					else
					{
						dRegression[ "aictest" ] = "(" + 
							dRegression[ "aictest" ] + " user)";
					}
				}
			}
			else
			{
				dRegression["file"] = "";
				dRegression["format"] = "";
				dRegression["start"] = "";
				dRegression["user"] = "";
				dRegression["usertype"] = "";
			}

			if (!dSeries["period"].Equals("1"))
			{	
				dX11["seasonalma"] = tabSeasonalAdjustment1.Filter;

				dForecast["maxlead"] = tabARIMAModel1.
					GetForecast(dX11["seasonalma"],dSeries["period"]).ToString();
				dX11["type"] = tabSeasonalAdjustment1.X11Type;
				dSeries["comptype"] = tabSeasonalAdjustment1.CompositeType;
				dHistory["start"] = tabSeasonalAdjustment1.StartHistory;

				if ( !isRegularSpec )
				{
					dSeries["comptype"] = "";
				}
			}
			else
			{
				dForecast["maxlead"] = tabARIMAModel1.GetForecast(dX11["seasonalma"],dSeries["period"]).ToString();
			}

			// Hard-coding is done only for regular individual specs. Composite and .dta batches
			// always write plain specs.
			if (isRegularSpec) 
			{
				this.bHardcode = false;
				this.bHardcodeForecast = false;
				this.bHardcodeAIC = false;
				this.bHardcodeX11GMSR = false;
				this.bHardcodeOutlier = tabPriorAdjustment1.GetHardcodeOutlier();
				// save the log transformation used in the log file for bug tracking
				if ( !this.bHardcodeTransform && 
					dTransform[ "function" ].Equals( "auto" ) )
				{
					this.sSaveLogTransformation = "atr";
				}

				this.bHardcodeAutomdl = this.tabARIMAModel1.HardcodeAutomdl;
				this.bHardcodeUserAIC = this.tabUserDefReg1.UserRegHardcodeAICTest;
			
				if ( !this.dSeries[ "period" ].Equals( "1" ) )
				{
					this.bHardcodeAIC = this.tabPriorAdjustment1.GetHardcodeAIC();
					this.bHardcodeX11GMSR = this.tabSeasonalAdjustment1.HardcodeX11GMSR;
					// A forecast of 0 means the lead is derived from the hard-coded filter.
					if ( this.tabARIMAModel1.GetForecast() == 0 )
					{
						this.bHardcodeForecast = true;
					}
				}

				// The user AIC and forecast flags alone do not turn hardcoding on.
				if ( this.bHardcodeAutomdl || this.bHardcodeTransform ||
					this.bHardcodeAIC || this.bHardcodeOutlier ||
					this.bHardcodeX11GMSR
					)
				{
					this.bHardcode = true;
				}
			}
			else
			{
				this.bHardcode = false;
			}

			if (isDtaSpec|isComposite) //metafile && not an individual spec file,
			{
				sSpecName = tabData1.GetSpecialSpecName();
				// Keeps everything up to and including the last backslash as the folder.
				this.sSpecPath = this.sSpecName.Substring( 0, this.sSpecName.LastIndexOf( "\\" ) + 1 );
				//sure, we know it doesn't go in any file, but whatever
				dSeries["file"] = "";

				if ( sSpecName == "" )
				{	
					MessageBox.Show("Please provide the full path and filename, including the "+
						".spc extension, of the spec file to be created on the data tab.", 
						"No File Specified Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.tcNewSpec.SelectedTab = this.tcNewSpec.TabPages[0];
					this.ResetDictionaries();
					return;
				}
				else
				{
					while(prompt_user & prompt_file) 
					{
						try
						{
							FileInfo fi = new FileInfo(sSpecName + ".spc");

							if(fi.Exists)
							{
								FrmFileExist aFileExist = 
									new FrmFileExist(sSpecName + ".spc", "SPC");
								aFileExist.Owner = this;
								Hide();
								DialogResult rcode = aFileExist.ShowDialog();
						
								if(rcode == DialogResult.OK)
								{
									string new_name = "";
									new_name = aFileExist.sNewNameVar;
									sSpecName = this.sSpecPath + 
										new_name.Replace(".spc","");
								}
								else if(rcode == DialogResult.Ignore)
								{
									prompt_file = false;
								}		
								else if(rcode == DialogResult.No)
								{
									prompt_user = false;
								}
								else if(rcode == DialogResult.Cancel)
								{
									return;
								}
							}
							else
							{
								prompt_file = false;
							}
						}
						catch //the file name is invalid
						{
							MessageBox.Show("Please enter a valid filename for the new spec file on the data tab.",
								"Invalid File Name Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
							this.tcNewSpec.SelectedTab = this.tcNewSpec.TabPages[ 0 ];
							this.ResetDictionaries();
							return;
						}
					}

					if ( isComposite )
					{
						this.createParentSpec();
					}
					else
					{
						this.runit();
					}
					viewme = new ViewFile( sSpecName + ".spc", this.sEditor );
					Close();
					// Returning here keeps the batch code below from running again with this
					// state.
					return; //don't do the rest, or it'll break

				} //end if metafile
			}
			else
			{

				sSpecPath = tabData1.GetSpecPath();
				if (sSpecPath.Length == 0)
				{
					MessageBox.Show("Please select a data file on the data tab.", "No File Selected Error", 
						MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.tcNewSpec.SelectedTab = this.tcNewSpec.TabPages[0];
					this.ResetDictionaries();
					return;
				}
				else if ( sSpecPath.Equals( "FileDoesNotExist" ) )
				{
					MessageBox.Show( "The data file given does not exist. Please select an existing data file on the data tab.",
						"File Does Not Exist Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
					this.tcNewSpec.SelectedTab = this.tcNewSpec.TabPages[ 0 ];
					this.ResetDictionaries();
					return;
				}
				else if (!sSpecPath.EndsWith("\\"))
				{
					sSpecPath += "\\";
				}

				//at this point, sSpecPath is set
				if (tabData1.IsSingleFile) //individual spec file, not metafile
				{
					if(tabData1.SpecName.Length == 0)
					{
						MessageBox.Show("Please enter a name for your spec file on the data tab.", "No Spec Name Given Error", 
							MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						this.tcNewSpec.SelectedTab = this.tcNewSpec.TabPages[0];
						this.ResetDictionaries();
						return;
					}
					else
					{
						sSpecName = sSpecPath + tabData1.SpecName;
						this.sSpec = tabData1.SpecName;

						while(prompt_user & prompt_file) 
						{
							try
							{
								FileInfo fi = new FileInfo(sSpecName + ".spc");
							}
							catch
							{
								MessageBox.Show(sSpecName.Trim() + ".spc is not a valid file name. Enter a new name for the spec file on the data tab.", 
									"Invalid Spec Name Error", MessageBoxButtons.OK );
								this.ResetDictionaries();
								return;
							}

							if(new System.IO.FileInfo(sSpecName + ".spc").Exists)
							{
								FrmFileExist aFileExist = 
									new FrmFileExist(sSpecName + ".spc", "SPC");
								aFileExist.Owner = this;
								Hide();
								DialogResult rcode = aFileExist.ShowDialog();
						
								if(rcode == DialogResult.OK)
								{
									string new_name = "";
									new_name = aFileExist.sNewNameVar;
									this.sSpec = new_name.Replace(".spc","");
									this.sSpecName = sSpecPath + this.sSpec;
								}
								else if(rcode == DialogResult.Ignore)
								{
									prompt_file = false;
								}		
								else if(rcode == DialogResult.No)
								{
									prompt_user = false;
								}
								else if(rcode == DialogResult.Cancel)
								{
									return;
								}
							}
							else
							{
								prompt_file = false;
							}
						}
						dSeries["file"] = tabData1.GetDataFile();
						runit();
					
						// With no external editor set and a run process supplied, the spec opens
						// in the built-in viewer with the run settings pointed at it.
						if ( this.sEditor == "" && this.procRun != null )
						{
							this.procRun.X13RunSettings.SpecName = sSpecName.
								Substring( sSpecName.LastIndexOf( "\\" ) + 1 );
							this.procRun.X13RunSettings.SpecPath = sSpecName.
								Substring( 0, sSpecName.LastIndexOf( "\\" ) + 1 );

							FrmViewFile aFrmViewFile = new FrmViewFile( sSpecName + ".spc",
								this.procRun, new WinX13ConfigSettings() );

							aFrmViewFile.Show();
						}
						else
						{
							viewme = new ViewFile( sSpecName + ".spc", this.sEditor );
						}
						Close();
						return; //don't do the rest, or it'll break
					}
				}
				else  // Full processing with Batch ready to go
				{
					// Batch path: each non-empty metafile line produces one spec.
					string cMetaFileName;				// Full meta file name

					this.sNotHardcoded = "";
					this.isSingleSpec = false;

					cMetaFileName = sSpecPath + tabData1.GetMetafileName();  
					bool cUsesDta = false;
					bool useAltName = tabData1.IsAltOutputNameUsedAsSpecName;

					try		// Check if metafile is valid
					{
						FileInfo dtaFile = new FileInfo(cMetaFileName);

						if ( !dtaFile.Exists )
						{
							MessageBox.Show("Metafile " + cMetaFileName + 
								" not found. Please select an existing metafile or data file on the data tab.", 
								"File Not Found Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							this.tcNewSpec.SelectedTab = this.tcNewSpec.TabPages[0];
							return;
						}
						
						if ( dtaFile.Extension.ToLower().Equals( ".dta" ) )
						{
							cUsesDta = true;
						}
					}
					catch
					{	
						MessageBox.Show("Cannot open metafile " + cMetaFileName + 
							". Please select an existing metafile or data file on the data tab.", "Invalid File Error", 
							MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						this.tcNewSpec.SelectedTab = this.tcNewSpec.TabPages[0];
						return;
					}

					// Read title & file from meta file
					ArrayList al = new ArrayList();

					using(StreamReader sr = File.OpenText(cMetaFileName))
					{
						while (sr.Peek() > -1 )
						{
							al.Add( sr.ReadLine().Trim() );
						}
					}

					// Title lines are matched to metafile lines by position. Missing ones are left
					// empty.
					string[] titles = new string[ al.Count ];
					if(sMetaFileTitleType.Equals("file"))
					{
						try
						{
							if (new System.IO.FileInfo(sMetaFileTitle).Exists)
							{
								System.IO.StreamReader sr = new System.IO.StreamReader(sMetaFileTitle);
								int i = 0;
								while (sr.Peek() > -1 && i < titles.Length)
								{
									titles[i] = sr.ReadLine().Trim();
									i++;
								}
								for (int iter = i; iter < titles.Length; iter++)
								{
									titles[iter] = "";
								}
								sr.Close();
							}
						}
						catch
						{}
					}
					string orig_sSpecPath = this.sSpecPath;
					// cyles through all the specs to be created
					for (int i = 0; i < al.Count; i++)
					{
						string hold = null;
						// The path is reset for every line because a line with a full path changes
						// it.
						this.sSpecPath = orig_sSpecPath;
						hold = (string)al[i];
						if (hold != "")
						{
                            string rest = "";
							bool useAltSpecName = false;
							// Line formats: a quoted name or the text before the first space gives
							// the spec name. Any remaining text is used as an alternate output
							// name, but only when that option is enabled.
							if(hold.IndexOf(" ") > -1)
							{
								if (hold.IndexOf("\"") == 0)
								{
									this.sSpec = hold.Substring(1, hold.IndexOf("\"",1)-1);
									rest = hold.Substring(hold.IndexOf("\"",1)+1).Trim();

									if ( rest != "" & useAltName )
									{
										useAltSpecName = true;
									}
								}
								else
								{
									this.sSpec = hold.Substring(0, hold.IndexOf(" "));
									rest = hold.Substring(hold.IndexOf(" ")).Trim();

									if ( rest != "" & useAltName )
									{
										useAltSpecName = true;
									}
								}
							}
							else
							{
								this.sSpec = hold.Replace("\"","");
							}

							if (this.sSpec.IndexOf("\\") > -1)
							{
								this.sSpecName = this.sSpec;
								this.sSpec = this.sSpec.Substring(this.sSpec.LastIndexOf("\\")+1);
								this.sSpecPath = this.sSpecName.Substring(0, this.sSpecName.LastIndexOf("\\")+1);
							}
							else
							{
								this.sSpecName = this.sSpecPath + this.sSpec;
							}
							// The data file path is set before the name is changed by the
							// alternate name or by removing an extension.
							dSeries["file"] = this.sSpecName;

							if ( useAltSpecName )
							{
								rest = rest.Replace( "\"", "" ).Trim();
								if ( rest.IndexOf( "\\" ) > -1 )
								{
									this.sSpecName = rest;
									this.sSpec = rest.Substring( rest.LastIndexOf( "\\" ) + 1 );
									this.sSpecPath = rest.Substring( 0, rest.LastIndexOf( "\\" ) + 1 );
								}
								else
								{
									this.sSpec = rest;
									this.sSpecName = this.sSpecPath + rest;
								}
							}
							else if ( cUsesDta &&
								( this.sSpec.IndexOf( "." ) > 0 ) )
							{
								this.sSpec = this.sSpec.Substring( 0, this.sSpec.LastIndexOf( "." ) );
								this.sSpecName = this.sSpecName.Substring( 0, this.sSpecName.LastIndexOf( "." ) );
							}

							if(sMetaFileTitleType.Equals("file"))
							{
								if(titles.Length >= i+1)
								{
									dSeries["title"] = titles[i];
								}
								else
								{
									dSeries["title"] = "";
								}
							}
							else if(sMetaFileTitleType.Equals("title"))
							{
								dSeries["title"] = sMetaFileTitle;
								// "_series_" in a shared title is replaced by each spec's name.
								if ( dSeries[ "title" ].IndexOf( "_series_" ) > -1 )
								{
									dSeries[ "title" ] = dSeries[ "title" ].
										Replace( "_series_", this.sSpec );
								}
							}

							if ( !( dSeries[ "title" ].StartsWith( "\"" ) || 
								dSeries[ "title" ].StartsWith( "'" ) ) &&
								dSeries[ "title" ].Length > 0 )
							{
								dSeries[ "title" ] = "\"" + dSeries[ "title" ] + "\"";
							}

							prompt_file = true;
							bool proceed = true;
							try
							{
								FileInfo fi = 
									new FileInfo(this.sSpecName.Trim() + ".spc");
							}
							catch
							{
								MessageBox.Show("The file " + this.sSpecName.Trim() + 
									".spc is invalid. This file will not be processed.");
								proceed = false;
							}
							

							while(prompt_user & prompt_file & proceed) 
							{
								try
								{
									FileInfo fi = 
										new FileInfo(this.sSpecName.Trim() + ".spc");

									if(fi.Exists)
									{
										FrmFileExist aFileExist = 
											new FrmFileExist(sSpecName + ".spc", "MTA");
										aFileExist.Owner = this;
										Hide();
										DialogResult rcode = aFileExist.ShowDialog();
						
										if(rcode == DialogResult.OK)
										{
											string new_name = "";
											new_name = aFileExist.sNewNameVar;
											this.sSpec = new_name.Replace(".spc","");
											this.sSpecName = sSpecPath + this.sSpec;
										}
										else if(rcode == DialogResult.Ignore)
										{
											prompt_file = false;
										}		
										else if(rcode == DialogResult.No)
										{
											prompt_user = false;
										}
										else if(rcode == DialogResult.Cancel)
										{
											return;
										}
									}
									else
									{
										prompt_file = false;
									}
								}
								catch
								{
									MessageBox.Show( "The file " + this.sSpecName.Trim() + 
										".spc is invalid. This file will not be processed." );
									proceed = false;
								}
							}

							if(cUsesDta)
							{
								try
								{
									if (!new System.IO.FileInfo(dSeries["file"]).Exists)
									{
										dSeries["file"] = "";
									}
								}
								catch
								{
									dSeries["file"] = "";
								}
							}
							else
							{
								// Plain metafile entries have no extension. ".dat" is tried first,
								// then ".txt", otherwise the file value is left empty.
								dSeries["file"] = dSeries["file"].Trim() + ".dat";
								try
								{
									if (!new System.IO.FileInfo(dSeries["file"]).Exists)
									{
										if (new System.IO.FileInfo(dSeries["file"].
											Substring(0, dSeries["file"].
											LastIndexOf("."))+".txt").Exists)
										{
											dSeries["file"] = dSeries["file"].
												Substring(0, dSeries["file"].
												LastIndexOf("."))+".txt";
										}
										else
										{
											dSeries["file"] = "";
										}
									}
								}
								catch
								{
									dSeries["file"] = "";
								}
							}
							
							// Without the full data path option the directory is dropped. With an
							// alternate name, it is dropped only when the data file sits in the
							// spec's own folder.
							if ( !this.tabData1.DataPath )
							{
								if ( useAltSpecName && 
									dSeries[ "file" ].IndexOf( "\\" ) > -1 )
								{

									if ( ( dSeries[ "file" ].Substring( 0,
										dSeries[ "file" ].LastIndexOf( "\\" )
										).TrimEnd( new char[] { '\\' } ).ToLower() ) ==
										this.sSpecPath.TrimEnd( new char[] { '\\' } ).ToLower() )
									{
										dSeries[ "file" ] =
											(dSeries[ "file" ].Substring(
											dSeries[ "file" ].LastIndexOf( "\\" ) + 1 ) );
									}
								}
								else if (dSeries["file"].IndexOf("\\") > -1)
								{
									dSeries["file"] = dSeries["file"].Substring(
										dSeries["file"].LastIndexOf("\\")+1);
								}
							}

							if (proceed)
							{
								runit();
							}
						}
					}
					
					// if some specs from the batch process could not
					// be hard-coded, alert the user
					if ( this.sNotHardcoded != "" )
					{
						string[] specs = 
							this.sNotHardcoded.Split( new char[] {'\n'} );

						// Each entry ends with "\n", so exactly one failed spec splits into 2
						// parts.
						if ( specs.Length == 2 )
						{
							MessageBox.Show( "There was a error creating the spec file \n" +
								this.sNotHardcoded + 
								"No variables were hard-coded.",
								"File Creation Error", MessageBoxButtons.OK,
								MessageBoxIcon.Exclamation );
						}
						else
						{
							Seldalia.JALROLIO.WinX12.WinGUI.Data.FrmErrorMessage msg = 
								new Seldalia.JALROLIO.WinX12.WinGUI.Data.FrmErrorMessage( "There was an error creating the following " + 
								( specs.Length - 1 ) + 
								" spec files. No variables were hard-coded. \n" +
								this.sNotHardcoded );
							msg.ShowDialog();
						}

					}

					Close();   //Done
					return;
				} //end metafile else
			}
		} //end if

		/// <summary>
		/// This will create a specification file and associated 
		/// specification files for each individual specification to be 
		/// included in the composite specification created.
		/// </summary>
		/// <remarks>
		/// Run from CreateSpec, this will create a specification file and 
		/// associated specification files for each individual specification 
		/// to be included in the composite specification created. If spawned 
		/// with that intent, sMetaFileTitle contains a list of specification 
		/// names, sMetaFileTitleType contains 'file,' string array titles
		/// consists of lines from the file containing those spec names.
		/// </remarks>
		private void createParentSpec()
		{
			WriteSpec spcparent = new WriteSpec( this.sSpecName );

			if ( this.tabmetadata1.PrintComments )
			{
				spcparent.Header( "", "", "", "",
					this.tabmetadata1.PrintDirectory );
			}

			spcparent.Metadata( this.sMetaDataKey, this.sMetaDataValue );

			if ( !this.isX13 )
			{
				spcparent.Composite( dComposite,
					( dComments.ContainsKey( "composite" ) ?
					dComments[ "composite" ] : "" ) );
			}
			else
			{
				spcparent.Composite( dComposite,
					( dComments.ContainsKey( "composite" ) ?
					dComments[ "composite" ] : "" ) );

				// if our series is a 12 period series
				if ( dSeries[ "period" ].Equals( "12" ) )
				{
					spcparent.Spectrum( dSpectrum,
						( dComments.ContainsKey( "spectrum" ) ?
						dComments[ "spectrum" ] : "" ) );
				}
					// if our data is 4 periods per year
				else if ( dSeries[ "period" ].Equals( "4" ) )
				{
					// if you select a datafile with only a few calendar quarters,
					// you still need to give x-13a-s a spectrum spec
					if ( dSpectrum.ContainsKey( "start" ) )
					{
						spcparent.Spectrum( dSpectrum,
							( dComments.ContainsKey( "spectrum" ) ?
							dComments[ "spectrum" ] : "" ) );
					}
						// if you do qs tests and save them
					else if ( dSpectrum.ContainsKey( "savelog" ) &&
						dSpectrum[ "savelog" ].ToLower().IndexOf( "qs" ) > -1 )
					{
						spcparent.Spectrum( dSpectrum,
							( dComments.ContainsKey( "spectrum" ) ?
							dComments[ "spectrum" ] : "" ) );
					}
						// if you request qs tests
					else if ( dSpectrum.ContainsKey( "print" ) &&
						dSpectrum[ "print" ].ToLower().IndexOf( "qs" ) > -1 )
					{
						spcparent.Spectrum( dSpectrum,
							( dComments.ContainsKey( "spectrum" ) ?
							dComments[ "spectrum" ] : "" ) );
					}
				}
			}

			if ( dTransform[ "file" ] != "" && !dTransform[ "file" ].StartsWith( "\"" ) )
			{
				dTransform[ "file" ] = "\"" + dTransform[ "file" ] + "\"";
			}

			spcparent.Transform( dTransform,
				( dComments.ContainsKey( "transform" ) ?
				dComments[ "transform" ] : "" ) );

			if ( this.dRegression[ "variables" ] != "" || 
				this.dRegression["aictest"] != "" ||
				this.dRegression["file"] != "")
			{
				if ( dRegression[ "file" ] != "" && !
					dRegression[ "file" ].StartsWith( "\"" ) )
				{
					dRegression[ "file" ] = "\"" + dRegression[ "file" ] + "\"";
				}
				spcparent.Regression(dRegression,
					( dComments.ContainsKey( "regression" ) ?
					dComments[ "regression" ] : "" ));
			}

			if (dOutlier["types"] != "")
			{
				spcparent.Outlier(dOutlier,
					( dComments.ContainsKey( "outlier" ) ?
					dComments[ "outlier" ] : "" ));
			}

			if (dArima["model"] == "AUTOMDL")
			{
				spcparent.Automdl(dAutomdl,
					( dComments.ContainsKey( "automdl" ) ?
					dComments[ "automdl" ] : "" ));
			}
			else
			{
				spcparent.ARIMA(dArima,
					( dComments.ContainsKey( "arima" ) ?
					dComments[ "arima" ] : "" ));
			}

			if (dIdentify["diff"] != "" || dIdentify["sdiff"] != "")
			{
				spcparent.Identify(dIdentify,
					( dComments.ContainsKey( "identify" ) ?
					dComments[ "identify" ] : "" ));
			}

			spcparent.Forecast(dForecast,
				( dComments.ContainsKey( "forecast" ) ?
				dComments[ "forecast" ] : "" ));
			spcparent.Estimate(dEstimate,
				( dComments.ContainsKey( "estimate" ) ?
				dComments[ "estimate" ] : "" ));
			spcparent.Check(dCheck,
				( dComments.ContainsKey( "check" ) ?
				dComments[ "check" ] : "" ));

			if (!dSeries["period"].Equals("1"))
			{	
				if ( this.tabSeasonalAdjustment1.SAx11 ||
					this.tabSeasonalAdjustment1.SATDonly ) 
				{
					spcparent.x11(dX11,
						( dComments.ContainsKey( "x11" ) ?
						dComments[ "x11" ] : "" ));
				} 
				else if ( this.tabSeasonalAdjustment1.SEATS ) 
				{
					spcparent.Seats(dSeats,
						( dComments.ContainsKey( "seats" ) ?
						dComments[ "seats" ] : "" ));
				}

				if ( this.tabSeasonalAdjustment1.DiagnosticSlidingSpan ) 
				{
					spcparent.Slidingspans(dSlidingspans,
						( dComments.ContainsKey( "slidingspans" ) ?
						dComments[ "slidingspans" ] : "" ));
				}

				if ( this.tabSeasonalAdjustment1.DiagnosticHistory ) 
				{
					spcparent.History(dHistory,
						( dComments.ContainsKey( "history" ) ?
						dComments[ "history" ] : "" ));
				}
			}

			// write spec file
			spcparent.WriteToFile();
		}

		public void btnCreateSpec_Click( object sender, System.EventArgs e )
		{
			this.CreateSpec();
		}

		private void btnGoBack_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		
		/// <summary>
		/// The owner form was hidden while file prompts were shown, and it is shown again whenever
		/// this form closes.
		/// </summary>
		private void FrmNewSpec_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Owner.Show();
		}

		private void miViewData_Click(object sender, System.EventArgs e)
		{
			string dataFile = "";
			dataFile = this.tabData1.GetDataFile();
			// A bare file name is resolved against the data tab's spec path.
			if (dataFile.IndexOf("\\") == -1)
			{
				dataFile = this.tabData1.GetSpecPath() + "\\" + dataFile;
			}

			if ( dataFile.Length == 0)
			{
				MessageBox.Show("Please select a data file on the data tab.", "No File Selected Error", 
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			else
			{
				try
				{
					if (new System.IO.FileInfo(dataFile).Exists)
						new ViewFile(dataFile, this.sEditor);
					else
					{
						MessageBox.Show("Please select an existing data file on the data tab.", 
							"No File Selected Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
				}
				catch
				{
					MessageBox.Show("The file " + dataFile + " could not be opened." );
				}
			}	
		}

		private void miViewUserRegressors_Click(object sender, System.EventArgs e)
		{
			string userRegFile = "";
			if ( this.tabUserDefReg1.UserReg )
				userRegFile = this.tabUserDefReg1.DataForUserReg;
			else
				userRegFile = "";

			if ( userRegFile.Length == 0)
			{
				MessageBox.Show("Please select a user regressor file on the User Regressors tab.", "No File Selected Error", 
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			else
			{
				new ViewFile( userRegFile, this.sEditor );
			}
		}

		private void miViewPriorAdjFile_Click(object sender, System.EventArgs e)
		{
			if (this.tabPriorAdjFile1.PriorAdjFile)
			{
				new ViewFile( this.tabPriorAdjFile1.GetFile(), this.sEditor );
			}
			else
			{
				MessageBox.Show("Please select a prior adjustment file on the Prior Adj File tab.", 
					"No File Selected Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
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

		private void menuItem2_Click( object sender, System.EventArgs e )
		{
			this.CreateSpec();
		}

		private void menuItem4_Click( object sender, System.EventArgs e )
		{
			Close();
		}

		/// <summary>
		/// Hardcode options are enabled only for regular specs. Composite options are disabled when
		/// the data tab is in composite mode.
		/// </summary>
		private void tcNewSpec_SelectedIndexChanged( object sender, System.EventArgs e )
		{
			bool isRegularSpec = this.tabData1.IsRegularSpec;

			if ( this.tcNewSpec.SelectedTab == this.tpNewSpecARIMA )
			{
				this.tabARIMAModel1.EnableHardcodeOptions( isRegularSpec );
			}
			else if ( this.tcNewSpec.SelectedTab == this.tpNewSpecPriorAdj )
			{
				this.tabPriorAdjustment1.EnableHardcodeOptions( isRegularSpec );
			}
			else if ( this.tcNewSpec.SelectedTab == this.tpNewSpecSA )
			{
				this.tabSeasonalAdjustment1.EnableHardcodeOptions( isRegularSpec );
				this.tabSeasonalAdjustment1.EnableCompositeOptions( !this.tabData1.IsComposite );
			}
		}

		private void miSaveAsDefault_Click( object sender, EventArgs e )
		{
			FrmSaveTemplate saveDialog = new FrmSaveTemplate( this.isX13 );

			if ( saveDialog.ShowDialog() == DialogResult.OK )
			{
				SpecDefaults args = this.GetSpecDefaults();

				string filename = saveDialog.TemplateName();
				// The saved name becomes the current template, and becomes the default only when
				// the dialog marks it as the default.
				this.sTemplate = filename;
				filename = this.sAssemblyPath + "templates\\" + filename + ".xml";

				XmlSerializer serializer = new XmlSerializer( typeof( SpecDefaults ) );
				TextWriter writer = new StreamWriter( filename );
				serializer.Serialize( writer, args );
				writer.Close();

				if ( saveDialog.IsDefault() )
				{
					this.sDefaultTemplate = this.sTemplate;
					this.bDefaultTemplateChanged = true;
				}
			}
		}

        private void miClearDefault_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("Clearing the custom default settings will restore default settings to their original state next time a spec is created.\n\nNo changes will be made in the current window.\n\nContinue?", "Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    // Only the in-memory default name is cleared. No template file is deleted.
                    this.sDefaultTemplate = "";
					this.bDefaultTemplateChanged = true;
                }
                catch
                {
                }
            }
        }

		private void tabData1_Load( object sender, EventArgs e )
		{}

		private void menuItem5_Click( object sender, EventArgs e )
		{
			frmSpecOptions aFrmSpecOptions = new frmSpecOptions( this.isX13 );

			// The x-12 overload passes no seats or spectrum dictionaries.
			if ( !this.isX13 )
			{
				aFrmSpecOptions.SetCurrentSpecArgs( this.dArima, this.dAutomdl,
					this.dCheck, this.dComposite, this.dEstimate, this.dForecast,
					this.dHistory, this.dIdentify, this.dOutlier, this.dRegression,
					this.dSeries, this.dSlidingspans, this.dTransform,
					this.dX11, this.dComments );
			}
			else
			{
				aFrmSpecOptions.SetCurrentSpecArgs( this.dArima, this.dAutomdl,
					this.dCheck, this.dComposite, this.dEstimate, this.dForecast,
					this.dHistory, this.dIdentify, this.dOutlier, this.dRegression,
					this.dSeats, this.dSeries, this.dSlidingspans, this.dSpectrum, 
					this.dTransform, this.dX11, this.dComments );
			}

			if ( aFrmSpecOptions.ShowDialog() == DialogResult.OK )
			{
				// The dictionaries are replaced by the dialog's results.
				this.dArima = aFrmSpecOptions.GetCurrentArimaSpecArgs();
				this.dAutomdl = aFrmSpecOptions.GetCurrentAutomdlSpecArgs();
				this.dCheck = aFrmSpecOptions.GetCurrentCheckSpecArgs();
				this.dComposite = aFrmSpecOptions.GetCurrentCompositeSpecArgs();
				this.dEstimate = aFrmSpecOptions.GetCurrentEstimateSpecArgs();
				this.dForecast = aFrmSpecOptions.GetCurrentForecastSpecArgs();
				this.dHistory = aFrmSpecOptions.GetCurrentHistorySpecArgs();
				this.dIdentify = aFrmSpecOptions.GetCurrentIdentifySpecArgs();
				this.dOutlier = aFrmSpecOptions.GetCurrentOutlierSpecArgs();
				this.dRegression = aFrmSpecOptions.GetCurrentRegressionSpecArgs();
				this.dSeries = aFrmSpecOptions.GetCurrentSeriesSpecArgs();
				this.dSlidingspans = aFrmSpecOptions.GetCurrentSlidingspansSpecArgs();
				this.dTransform = aFrmSpecOptions.GetCurrentTransformSpecArgs();
				this.dX11 = aFrmSpecOptions.GetCurrentX11SpecArgs();
				if ( this.isX13 )
				{
					this.dSpectrum = aFrmSpecOptions.GetCurrentSpectrumSpecArgs();
					this.dSeats = aFrmSpecOptions.GetCurrentSeatsSpecArgs();
				}
				this.dComments = aFrmSpecOptions.GetCurrentCommentArgs();
			}
		}

		private void miSaveTemplate_Click( object sender, EventArgs e )
		{
			SpecDefaults args = this.GetSpecDefaults();
			string filename = Application.StartupPath + "\\templates\\" +
				this.sTemplate + ".xml";

			XmlSerializer serializer = new XmlSerializer( typeof( SpecDefaults ) );
			TextWriter writer = new StreamWriter( filename );
			serializer.Serialize( writer, args );
			writer.Close();
		}

		/// <summary>
		/// Empties only the keys preset in the constructor. Template-only args are kept.
		/// </summary>
		private void ResetDictionaries()
		{
			dArima[ "model" ] = "";
			dComposite[ "title" ] = "";
			dComposite[ "modelspan" ] = "";
			dComposite[ "span" ] = "";
			dForecast[ "maxlead" ] = "";
			dIdentify[ "diff" ] = "";
			dIdentify[ "sdiff" ] = "";
			dOutlier[ "types" ] = "";
			dOutlier[ "span" ] = "";
			dOutlier[ "lsrun" ] = "";
			dRegression[ "variables" ] = "";
			dRegression[ "aictest" ] = "";
			dRegression[ "file" ] = "";
			dRegression[ "format" ] = "";
			dRegression[ "start" ] = "";
			dRegression[ "name" ] = "";
			dRegression[ "user" ] = "";
			dRegression[ "usertype" ] = "";
			dSeries[ "title" ] = "";
			dSeries[ "file" ] = "";
			dSeries[ "period" ] = "";
			dSeries[ "format" ] = "";
			dSeries[ "name" ] = "";
			dSeries[ "span" ] = "";
			dSeries[ "start" ] = "";
			dSeries[ "modelspan" ] = "";
			dSeries[ "comptype" ] = "";
			dTransform[ "function" ] = "";
			dTransform[ "file" ] = "";
			dTransform[ "format" ] = "";
			dTransform[ "name" ] = "";
			dTransform[ "start" ] = "";
			dTransform[ "mode" ] = "";
			dX11[ "seasonalma" ] = "";
			dX11[ "type" ] = "";

		}

		/// <summary>
		/// "&lt;&gt;" means the default template was left unchanged. Otherwise the chosen or
		/// cleared name is returned.
		/// </summary>
		public string DefaultTemplate
		{
			get
			{
				if ( this.bDefaultTemplateChanged )
				{
					return sDefaultTemplate;
				}
				else
				{
					return "<>";
				}
			}
			set
			{
				this.sDefaultTemplate = value;
			}
		}

		/// <summary>
		/// Takes a snapshot of every tab plus the custom spec args so it can be saved as a template
		/// XML file.
		/// </summary>
		private SpecDefaults GetSpecDefaults()
		{
			SpecDefaults args = new SpecDefaults();

			args.IsIndividualSpec = this.tabData1.IsRegularSpec;
			args.IsDateMetafile = this.tabData1.IsDtaSpec;
			args.UseFullDataPath = this.tabData1.UseFullDataPath;
			args.HasAlternateOutputName = this.tabData1.IsAltOutputNameUsedAsSpecName;
			args.Title = this.tabData1.GetTitle();
			args.Format = this.tabData1.GetFormat();
			args.Start = this.tabData1.GetStart();
			args.Name = this.tabData1.GetName();
			args.Period = this.tabData1.Period;
			args.Span = this.tabData1.GetSpan();
			args.ModelSpan = this.tabData1.GetModelSpan();

			args.PriorFile = this.tabPriorAdjFile1.GetFile();
			args.PriorFormat = this.tabPriorAdjFile1.GetFormat();
			args.PriorStart = this.tabPriorAdjFile1.GetStart();
			args.PriorName = this.tabPriorAdjFile1.GetName();
			args.PriorMode = this.tabPriorAdjFile1.GetMode();

			args.Transformation = this.tabPriorAdjustment1.GetTransformation();
			args.HardcodeTransform = this.tabPriorAdjustment1.GetHardcodeTransform();
			args.IsStock = this.tabPriorAdjustment1.IsStock;
			args.AicTestEaster = this.tabPriorAdjustment1.IsAicEaster;
			args.AicTestTD = this.tabPriorAdjustment1.IsAicTD;
			args.HardcodeAIC = this.tabPriorAdjustment1.GetHardcodeAIC();
			args.RegTD = this.tabPriorAdjustment1.IsTDChecked;
			args.StockWindow = this.tabPriorAdjustment1.SelectedStockWindow;
			args.RegEaster = this.tabPriorAdjustment1.IsEasterChecked;
			args.EasterWindow = this.tabPriorAdjustment1.SelectedEasterWindow;
			args.RegConstant = this.tabPriorAdjustment1.IsConstantChecked;
			args.RegVariables = this.tabPriorAdjustment1.GetRegressionText;
			args.OutlierAO = this.tabPriorAdjustment1.IsOutlierAO;
			args.OutlierLS = this.tabPriorAdjustment1.IsOutlierLS;
			args.OutlierTC = this.tabPriorAdjustment1.IsOutlierTC;
			args.HardcodeOutlier = this.tabPriorAdjustment1.GetHardcodeOutlier();
			args.OutlierLSRun = this.tabPriorAdjustment1.GetOutlierRun();
			// Maps the data tab's period index to the period string: 0 gives "1", 1 gives "4", and
			// anything else gives "12".
			string period = "12";
			if ( args.Period == 0 )
			{
				period = "1";
			}
			else if ( args.Period == 1 )
			{
				period = "4";
			}
			args.OutlierSpan = this.tabPriorAdjustment1.GetOutlierSpan( period );

			args.Automdl = this.tabARIMAModel1.ArimaModel.Equals( "AUTOMDL" );
			args.HardcodeAutomdl = this.tabARIMAModel1.HardcodeAutomdl;
			args.ARIMAModel = this.tabARIMAModel1.ArimaModelText;
			args.IdentifySeries = this.tabARIMAModel1.IdentifySeries;
			args.IdentifyDiff = this.tabARIMAModel1.IdentifyDiffArray;
			args.IdentifySDiff = this.tabARIMAModel1.IdentifySDiffArray;
			args.Forecast = this.tabARIMAModel1.GetForecast();

			args.RegUserDefFile = this.tabUserDefReg1.DataForUserReg;
			args.RegUserDefFormat = this.tabUserDefReg1.UserRegFormat;
			args.RegUserDefStart = this.tabUserDefReg1.UserRegStart;
			args.RegUser = this.tabUserDefReg1.UserRegNames;
			args.RegUserDefType = this.tabUserDefReg1.UserRegTypes;
			args.RegUserDefHardcodeAIC = this.tabUserDefReg1.UserRegHardcodeAICTest;
			args.RegUserDefUserAICTest = this.tabUserDefReg1.UserRegAICTest;

			args.SadjX11 = this.tabSeasonalAdjustment1.SAx11;
			args.SadjTrend = this.tabSeasonalAdjustment1.SATDonly;
			args.SadjSeats = this.tabSeasonalAdjustment1.SEATS;
			args.Filter = this.tabSeasonalAdjustment1.Filter;
			args.HardcodeGMSR = this.tabSeasonalAdjustment1.HardcodeX11GMSR;
			args.CompositeType = this.tabSeasonalAdjustment1.CompositeType;
			args.IncludeSlidingSpans = this.tabSeasonalAdjustment1.DiagnosticSlidingSpan;
			args.IncludeHistory = this.tabSeasonalAdjustment1.DiagnosticHistory;
			args.HistoryStart = this.tabSeasonalAdjustment1.StartHistory;

			args.PrintDirectory = this.tabmetadata1.PrintDirectory;
			args.PrintComments = this.tabmetadata1.PrintComments;

			frmSpecOptions aFrmSpecOptions = new frmSpecOptions( this.isX13 );

			if ( !this.isX13 )
			{
				aFrmSpecOptions.SetCurrentSpecArgs( this.dArima, this.dAutomdl,
					this.dCheck, this.dComposite, this.dEstimate, this.dForecast,
					this.dHistory, this.dIdentify, this.dOutlier, this.dRegression,
					this.dSeries, this.dSlidingspans, this.dTransform,
					this.dX11, this.dComments );
			}
			else
			{
				aFrmSpecOptions.SetCurrentSpecArgs( this.dArima, this.dAutomdl,
					this.dCheck, this.dComposite, this.dEstimate, this.dForecast,
					this.dHistory, this.dIdentify, this.dOutlier, this.dRegression,
					this.dSeats, this.dSeries, this.dSlidingspans, this.dSpectrum, 
					this.dTransform, this.dX11, this.dComments );
			}

			args.ArimaArgs = aFrmSpecOptions.GetWriteInArimaSpecArgs();
			args.AutomdlArgs = aFrmSpecOptions.GetWriteInAutomdlSpecArgs();
			args.CheckArgs = aFrmSpecOptions.GetWriteInCheckSpecArgs();
			args.CompositeArgs = aFrmSpecOptions.GetWriteInCompositeSpecArgs();
			args.EstimateArgs = aFrmSpecOptions.GetWriteInEstimateSpecArgs();
			args.ForecastArgs = aFrmSpecOptions.GetWriteInForecastSpecArgs();
			args.HistoryArgs = aFrmSpecOptions.GetWriteInHistorySpecArgs();
			args.IdentifyArgs = aFrmSpecOptions.GetWriteInIdentifySpecArgs();
			args.OutlierArgs = aFrmSpecOptions.GetWriteInOutlierSpecArgs();
			args.RegressionArgs = aFrmSpecOptions.GetWriteInRegressionSpecArgs();
			args.SeriesArgs = aFrmSpecOptions.GetWriteInSeriesSpecArgs();
			args.SlidingspansArgs = aFrmSpecOptions.GetWriteInSlidingspansSpecArgs();
			args.TransformArgs = aFrmSpecOptions.GetWriteInTransformSpecArgs();
			args.X11Args = aFrmSpecOptions.GetWriteInX11SpecArgs();
			args.CommentArgs = aFrmSpecOptions.GetCurrentCommentArgs();
			if ( this.isX13 )
			{
				args.SpectrumArgs = aFrmSpecOptions.GetWriteInSpectrumSpecArgs();
				args.SeatsArgs = aFrmSpecOptions.GetWriteInSeatsSpecArgs();
				// The version tag tells the template loader which program format the args were
				// saved in.
				args.SeriesArgs.Add( "version", "#x13" );
			}
			else
			{
				args.SeriesArgs.Add( "version", "#x12" );
			}

			return args;
		}
	} //end class
} //end namespace
