/*
 * Lets the user edit key/value metadata rows in a grid bound to the MetaData table of a
 * MetaDataStore, and set two options for the info comment. SetupMetaData must be called after
 * construction to load any saved store and bind the grid. Save writes the store back to that same
 * file, and Clear deletes the file and binds a fresh, empty store. The two check boxes are linked
 * so the directory option is disabled, and reads as false, whenever comments are off.
 */
using System;
using System.Data;
using System.Drawing;
using Seldalia.JALROLIO.WinX12.WinGUI.Data;
using System.ComponentModel;
using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Controls
{
	/// <summary>
	/// Summary description for TabMetadata.
	/// </summary>
	public class TabMetadata : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Relative name, so FileInfo, ReadXml and WriteXml resolve it against the process's
		/// current directory at each call.
		/// </summary>
		private const string METASTORENAME = "MetaDataStore.xml";
		private MetaDataStore dsStore = new MetaDataStore();

        private System.Windows.Forms.Button btnSaveMetaData;
		private System.Windows.Forms.DataGrid dgMetaData;
		private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button brnClear;
		private CheckBox chkComments;
		private CheckBox chkDir;
		private IContainer components;

		public TabMetadata()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Returns whichever store is current; after Clear replaces dsStore, a reference fetched
        /// earlier still points to the old store.
        /// </summary>
        public MetaDataStore Store
        {
            get
            {
                return dsStore;
            }
        }

        public void SetupMetaData()
        {
            try
            {
                System.IO.FileInfo f = new System.IO.FileInfo(METASTORENAME);
                // With no saved file the grid is bound to the empty store; if ReadXml throws, the
                // catch skips the binding and styling below.
                if (f.Exists)
                {
                    dsStore.ReadXml("MetaDataStore.xml");
                }
                dgMetaData.DataSource = dsStore.MetaData;
                AddMetaDataColumns();
            }
            catch
            {

            }
        }

        private void AddMetaDataColumns()
        {
                DataGridTableStyle dts;
                DataGridTextBoxColumn dcol;
                dts = new DataGridTableStyle();
                // The style applies only while this matches the bound table's name, MetaData; the
                // column mapping names must likewise match the Key and Value columns.
                dts.MappingName = "MetaData";
                dts.AlternatingBackColor = Color.LightGray;
                dcol = new DataGridTextBoxColumn();
                dcol.MappingName = "Key";
                dcol.HeaderText  = "Key";
                dcol.Width = 80;
                dts.GridColumnStyles.Add(dcol);

                dcol = new DataGridTextBoxColumn();
                dcol.MappingName = "Value";
                dcol.HeaderText  = "Value";
                dcol.Width = 100; 
                dts.GridColumnStyles.Add(dcol);
                
                dgMetaData.TableStyles.Add(dts);
        }



        private void btnSaveMetaData_Click(object sender, System.EventArgs e)
        {
          // Saves rows only, without an inline schema, into the file SetupMetaData reads.
          dsStore.WriteXml(METASTORENAME,XmlWriteMode.IgnoreSchema);
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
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
            this.components = new System.ComponentModel.Container();
            this.btnSaveMetaData = new System.Windows.Forms.Button();
            this.dgMetaData = new System.Windows.Forms.DataGrid();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.brnClear = new System.Windows.Forms.Button();
            this.chkComments = new System.Windows.Forms.CheckBox();
            this.chkDir = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgMetaData)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSaveMetaData
            // 
            this.btnSaveMetaData.AccessibleName = "Save";
            this.btnSaveMetaData.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveMetaData.Location = new System.Drawing.Point(57, 242);
            this.btnSaveMetaData.Name = "btnSaveMetaData";
            this.btnSaveMetaData.Size = new System.Drawing.Size(75, 23);
            this.btnSaveMetaData.TabIndex = 1;
            this.btnSaveMetaData.Text = "S&ave";
            this.toolTip1.SetToolTip(this.btnSaveMetaData, "Press to save the metadata to file; new specs created with this interface will th" +
        "en always include this metadata. To use this metadata only for this spec, do no" +
        "t Save.");
            this.btnSaveMetaData.Click += new System.EventHandler(this.btnSaveMetaData_Click);
            // 
            // dgMetaData
            // 
            this.dgMetaData.AccessibleName = "Metadata data table";
            this.dgMetaData.AccessibleRole = System.Windows.Forms.AccessibleRole.Table;
            this.dgMetaData.DataMember = "";
            this.dgMetaData.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgMetaData.Location = new System.Drawing.Point(57, 18);
            this.dgMetaData.Name = "dgMetaData";
            this.dgMetaData.PreferredColumnWidth = 304;
            this.dgMetaData.Size = new System.Drawing.Size(288, 208);
            this.dgMetaData.TabIndex = 0;
            // 
            // brnClear
            // 
            this.brnClear.Location = new System.Drawing.Point(201, 242);
            this.brnClear.Name = "brnClear";
            this.brnClear.Size = new System.Drawing.Size(136, 23);
            this.brnClear.TabIndex = 2;
            this.brnClear.Text = "Cle&ar Metadata";
            this.brnClear.Click += new System.EventHandler(this.brnClear_Click);
            // 
            // chkComments
            // 
            this.chkComments.AutoSize = true;
            this.chkComments.Checked = true;
            this.chkComments.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkComments.Location = new System.Drawing.Point(8, 278);
            this.chkComments.Name = "chkComments";
            this.chkComments.Size = new System.Drawing.Size(415, 17);
            this.chkComments.TabIndex = 3;
            this.chkComments.Text = "&Include comments with information about the spec creation date/time/X-13 versio" +
    "n";
            this.chkComments.UseVisualStyleBackColor = true;
            this.chkComments.CheckedChanged += new System.EventHandler(this.chkComments_CheckedChanged);
            // 
            // chkDir
            // 
            this.chkDir.AutoSize = true;
            this.chkDir.Checked = true;
            this.chkDir.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDir.Location = new System.Drawing.Point(57, 301);
            this.chkDir.Name = "chkDir";
            this.chkDir.Size = new System.Drawing.Size(276, 17);
            this.chkDir.TabIndex = 4;
            this.chkDir.Text = "Include full directory of new spec in the info comment";
            this.chkDir.UseVisualStyleBackColor = true;
            // 
            // TabMetadata
            // 
            this.Controls.Add(this.chkDir);
            this.Controls.Add(this.chkComments);
            this.Controls.Add(this.brnClear);
            this.Controls.Add(this.btnSaveMetaData);
            this.Controls.Add(this.dgMetaData);
            this.Name = "TabMetadata";
            this.Size = new System.Drawing.Size(459, 357);
            ((System.ComponentModel.ISupportInitialize)(this.dgMetaData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        private void brnClear_Click(object sender, System.EventArgs e)
		{
			// Delete MetadataStore
			try
			{
               
				System.IO.FileInfo f = new System.IO.FileInfo(METASTORENAME);
				if (f.Exists)
				{
					f.Delete();
				}
				// A new store replaces the old one so the grid shows no rows, and the grid must be
				// rebound and restyled against it.
				dsStore = new MetaDataStore();
				dgMetaData.DataSource = dsStore.MetaData;
				AddMetaDataColumns();
			}
			catch
			{
			}
		}

		private void chkComments_CheckedChanged(object sender, EventArgs e)
		{
			chkDir.Enabled = chkComments.Checked;
		}

		public bool PrintComments
		{
			get { return chkComments.Checked; }
			set { chkComments.Checked = value; }
		}

		public bool PrintDirectory
		{
			// Gated on chkComments as well, since chkDir keeps its checked state while disabled.
			get { return chkComments.Checked && chkDir.Checked; }
			set { chkDir.Checked = value; }
		}

		public void SetDefaultOptions( bool printcomm, bool printdir )
		{
			// Setting chkComments first raises CheckedChanged, which enables or disables chkDir to
			// match before its value is set.
			chkComments.Checked = printcomm;
			chkDir.Checked = printdir;
		}  
    }
}
