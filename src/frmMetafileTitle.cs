/*
 * Shows a dialog where the user chooses how series titles are given: no title, one shared title,
 * or a file path. A caller can pass an initial directory and a previous type and text to preselect
 * an option, and the radio handlers enable only the inputs for the checked option. On Okay, the
 * chosen text or an existing file path is stored. The caller then reads GetTitleType and GetTitle.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Seldalia.JALROLIO;


namespace Seldalia.JALROLIO.WinX12.WinGUI
{
    /// <summary>
    /// Summary description for frmMetafileTitle.
    /// </summary>
    public class frmMetafileTitle : System.Windows.Forms.Form
    {
        private System.Windows.Forms.RadioButton rdbNoTitle;
        private System.Windows.Forms.RadioButton rdbOneTitle;
        private System.Windows.Forms.TextBox tbxTitle;
        private System.Windows.Forms.RadioButton rdbFile;
        private System.Windows.Forms.TextBox tbxFile;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnOkay;
        private System.Windows.Forms.Button btnCancel;

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;


        /// <summary>
        /// Stays empty unless Okay succeeds with the shared-title or file option, so it is still
        /// empty when "none" is chosen.
        /// </summary>
        private string strTitles = "";

        public frmMetafileTitle()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

        }

        /// <summary>
        /// titleType "file" or "title" preselects that option and fills its box, while any other
        /// value keeps the designer default of no title. A null titleType throws on Equals.
        /// </summary>
        public frmMetafileTitle(string metafileDirectory, string titleType, string titleText)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // set the initial directory for the openfiledialog
            if (metafileDirectory != "")
            {
                // An empty string leaves the dialog's own default starting directory.
                openFileDialog1.InitialDirectory = metafileDirectory;
            }
            openFileDialog1.Multiselect = false;


            // set the title type and text
            if (titleType.Equals("file"))
            {
                this.tbxFile.Text = titleText;
                // Checking the radio raises CheckedChanged, which enables the matching text box
                // and Browse button.
                this.rdbFile.Checked = true;
            }

            if (titleType.Equals("title"))
            {
                this.tbxTitle.Text = titleText;
                this.rdbOneTitle.Checked = true;
            }


        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if(disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMetafileTitle));
            this.rdbNoTitle = new System.Windows.Forms.RadioButton();
            this.rdbOneTitle = new System.Windows.Forms.RadioButton();
            this.tbxTitle = new System.Windows.Forms.TextBox();
            this.rdbFile = new System.Windows.Forms.RadioButton();
            this.tbxFile = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnOkay = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // rdbNoTitle
            // 
            this.rdbNoTitle.Checked = true;
            this.rdbNoTitle.Location = new System.Drawing.Point(16, 8);
            this.rdbNoTitle.Name = "rdbNoTitle";
            this.rdbNoTitle.Size = new System.Drawing.Size(400, 40);
            this.rdbNoTitle.TabIndex = 0;
            this.rdbNoTitle.TabStop = true;
            this.rdbNoTitle.Text = "&No title given in spec file. (X-12-ARIMA will give the series the default title \"" +
                "X-12-ARIMA Run of _series_\")";
            // 
            // rdbOneTitle
            // 
            this.rdbOneTitle.Location = new System.Drawing.Point(16, 56);
            this.rdbOneTitle.Name = "rdbOneTitle";
            this.rdbOneTitle.Size = new System.Drawing.Size(400, 40);
            this.rdbOneTitle.TabIndex = 1;
            this.rdbOneTitle.Text = "&All spec files use the same title. To customize this title to a series, write _s" +
                "eries_ in the title, and it will be replaced with the series name in the title.";
            this.rdbOneTitle.CheckedChanged += new System.EventHandler(this.rdbOneTitle_CheckedChanged);
            // 
            // tbxTitle
            // 
            this.tbxTitle.Enabled = false;
            this.tbxTitle.Location = new System.Drawing.Point(72, 112);
            this.tbxTitle.Name = "tbxTitle";
            this.tbxTitle.Size = new System.Drawing.Size(352, 20);
            this.tbxTitle.TabIndex = 3;
            this.tbxTitle.Text = "Win X-12 Run of _series_";
            // 
            // rdbFile
            // 
            this.rdbFile.Location = new System.Drawing.Point(16, 160);
            this.rdbFile.Name = "rdbFile";
            this.rdbFile.Size = new System.Drawing.Size(408, 40);
            this.rdbFile.TabIndex = 2;
            this.rdbFile.Text = "Series titles are given in the file specified below, with one title per line. Tit" +
                "les will be matched to the series in the metafile in order.";
            this.rdbFile.CheckedChanged += new System.EventHandler(this.rdbFile_CheckedChanged);
            // 
            // tbxFile
            // 
            this.tbxFile.Enabled = false;
            this.tbxFile.Location = new System.Drawing.Point(72, 200);
            this.tbxFile.Name = "tbxFile";
            this.tbxFile.Size = new System.Drawing.Size(272, 20);
            this.tbxFile.TabIndex = 4;
            this.tbxFile.Text = "";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Enabled = false;
            this.btnBrowse.Location = new System.Drawing.Point(352, 200);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.TabIndex = 5;
            this.btnBrowse.Text = "&Browse";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnOkay
            // 
            this.btnOkay.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOkay.Location = new System.Drawing.Point(128, 240);
            this.btnOkay.Name = "btnOkay";
            this.btnOkay.TabIndex = 6;
            this.btnOkay.Text = "&Okay";
            this.btnOkay.Click += new System.EventHandler(this.btnOkay_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(216, 240);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmMetafileTitle
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(456, 270);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOkay);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.tbxFile);
            this.Controls.Add(this.rdbFile);
            this.Controls.Add(this.tbxTitle);
            this.Controls.Add(this.rdbOneTitle);
            this.Controls.Add(this.rdbNoTitle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMetafileTitle";
            this.Text = "Metafile Title Options";
            this.ResumeLayout(false);

        }
        #endregion

        private void rdbOneTitle_CheckedChanged(object sender, System.EventArgs e)
        {
           // Switching options raises CheckedChanged on both radios, so the one being unchecked
           // disables its own inputs.
           this.tbxTitle.Enabled = this.rdbOneTitle.Checked;
        }

        private void rdbFile_CheckedChanged(object sender, System.EventArgs e)
        {
            this.tbxFile.Enabled = this.rdbFile.Checked;
            this.btnBrowse.Enabled = this.rdbFile.Checked;
        }

        private void btnBrowse_Click(object sender, System.EventArgs e)
        {
            // A cancelled browse keeps whatever path was already typed.
            if (this.openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.tbxFile.Text = openFileDialog1.FileName;
            }

        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The button already carries DialogResult.OK. Setting DialogResult back to None in the
        /// error paths keeps the dialog open so the user can correct the entry.
        /// </summary>
        private void btnOkay_Click(object sender, System.EventArgs e)
        {

            if (this.rdbOneTitle.Checked == true)
            {
                strTitles = this.tbxTitle.Text.Trim();
            }



            if (this.rdbFile.Checked == true)
            {
                // check that the file exists
                string strFile = this.tbxFile.Text.Trim();

                // FileInfo throws on malformed paths such as an empty box, and the catch turns
                // that into the same stay-open prompt.
                try
                {
                    // get a hook on the file
                    System.IO.FileInfo fiFile = new System.IO.FileInfo(strFile);

                    // check that the file exists
                    if (fiFile.Exists == false)
                    {
                        MessageBox.Show("The specified file does not exist.");
                        this.DialogResult = System.Windows.Forms.DialogResult.None;
                        return;
                    }

                    // The stored value is the path to the titles file, not the titles it contains.
                    strTitles = this.tbxFile.Text.Trim();
                }
                catch
                {
                    MessageBox.Show("Specify an existing file.");
                    this.DialogResult = System.Windows.Forms.DialogResult.None;
                    return;
                }


            }

            this.Close();
        }

        public string GetTitle()
        {
            return strTitles;
        }

        /// <summary>
        /// Reads the radios as they are now, so it can report an option even after Cancel, while
        /// GetTitle changes only on a successful Okay. A result of "title" means rdbOneTitle is
        /// checked.
        /// </summary>
        public string GetTitleType()
        {
            if (this.rdbFile.Checked == true)
                return "file";

            if (this.rdbNoTitle.Checked == true)
                return "none";

            return "title";
        }



    }
}
