/*
 * Lets the user build argument and value pairs for a spec file. The pairs appear as "name = value"
 * lines in a list box and are stored in a dictionary keyed by the lowercase argument name. The
 * caller first supplies the allowed names with SetSpecArgs, then the current pairs with
 * SetCurrentSpecArgs, and later reads the edited pairs back with GetCurrentSpecArgs or, limited to
 * allowed names, with GetWriteInSpecArgs. The combo box and value box handlers enable Add once an
 * argument is chosen or typed and the value holds non-blank text.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Controls
{
    /// <summary>
    /// This control is used to add or remove argument and value pairs
    /// from a spec file.
    /// </summary>
    public class ucSpecArg : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ListBox lbArgs;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbArguments;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtComment;

        /// <summary>
        /// Allowed argument names. They fill the combo box and decide which pairs are listed on
        /// load and which GetWriteInSpecArgs returns.
        /// </summary>
        private List<string> SpecArgs = new List<string>();
        private SDictionary<string, string> CurrentSpecArgs = new SDictionary<string, string>();

        public ucSpecArg()
        {
            InitializeComponent();
        }
        #region External Interface
        /// <summary>
        /// Names are appended without clearing the combo box, so a second call lists them twice.
        /// </summary>
        public void SetSpecArgs(List<string> specArgs)
        {
            SpecArgs = specArgs;
            foreach (string s in specArgs)
                cbArguments.Items.Add(s);
        }
        /// <summary>
        /// Only keys found in SpecArgs are shown, so SetSpecArgs must be called first.
        /// List.Contains compares exactly, so a key that differs in case from its SpecArgs entry is
        /// kept but not listed.
        /// </summary>
        public void SetCurrentSpecArgs(SDictionary<string, string> dArgs)
        {
            CurrentSpecArgs = dArgs;
            foreach (KeyValuePair<string, string> kvp in dArgs)
            {
                if (SpecArgs.Contains(kvp.Key))
                    lbArgs.Items.Add(kvp.Key + " = " + kvp.Value);
            }
        }
        public string CommentText
        {
            get { return txtComment.Text; }
            set { txtComment.Text = value; }
        }

        public SDictionary<string, string> GetCurrentSpecArgs()
        {
            return CurrentSpecArgs;
        }

        /// <summary>
        /// Copies only the pairs whose key is in SpecArgs, which drops names typed freely into the
        /// combo box. Add stores keys in lowercase, so those pairs pass only if SpecArgs holds the
        /// name in lowercase.
        /// </summary>
        public SDictionary<string, string> GetWriteInSpecArgs()
        {
            SDictionary<string, string> dArgs = new SDictionary<string, string>();
            foreach (KeyValuePair<string, string> kvp in CurrentSpecArgs)
            {
                if (SpecArgs.Contains(kvp.Key))
                    dArgs.Add(kvp.Key, kvp.Value);
            }
            return dArgs;
        }
        #endregion External Interface

        #region Events
        private void btnAdd_Click(object sender, EventArgs e)
        {
            string sArg;

            // A selected item takes priority; otherwise the typed combo text becomes the argument
            // name.
            if (cbArguments.SelectedIndex > -1)
                sArg = cbArguments.SelectedItem.ToString();
            else
                sArg = cbArguments.Text;
            string sValue = txtValue.Text.Trim();

            // The dictionary uses the lowercase name, but list lines show the name as entered.
            // Each line is therefore parsed up to its '=' and compared without regard to case.
            if (CurrentSpecArgs.ContainsKey(sArg.ToLower()))
            {
                int itemIndex = -1;
                for (int i = 0; i < lbArgs.Items.Count; i++)
                {
                    string s = lbArgs.Items[i].ToString();
                    s = s.Substring(0, s.IndexOf("=")).Trim();
                    if (s.ToLower() == sArg.ToLower())
                        itemIndex = i;
                }
                // Example: the list holds "Span = (1990.1 2000.12)" and span is added again with a
                // new value. On Yes, the new line is inserted just after the old one and the old
                // one is removed, so the line keeps its position and the stored value is replaced.
                // On No, nothing changes.
                if (itemIndex > -1)
                {
                    DialogResult result = MessageBox.Show(
                        "Replace " + lbArgs.Items[itemIndex].ToString() +
                            "\nwith " + sArg + " = " + sValue + "?", "Warning", MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        lbArgs.Items.Insert(itemIndex + 1, sArg + " = " + sValue);
                        lbArgs.Items.RemoveAt(itemIndex);
                        CurrentSpecArgs.Remove(sArg.ToLower());
                        CurrentSpecArgs.Add(sArg.ToLower(), sValue);
                    }
                }
                else
                {
                    // The key is stored but has no line, as for a loaded pair whose name is not in
                    // SpecArgs. The value is replaced and a line now appears for it.
                    CurrentSpecArgs.Remove(sArg.ToLower());
                    lbArgs.Items.Add(sArg + " = " + sValue);
                    CurrentSpecArgs.Add(sArg.ToLower(), sValue);
                }
            }
            else
            {
                lbArgs.Items.Add(sArg + " = " + sValue);
                CurrentSpecArgs.Add(sArg.ToLower(), sValue);
            }
            // Clearing both boxes fires their change handlers, which disable the value box and Add
            // again.
            txtValue.Text = "";
            cbArguments.SelectedIndex = -1;
            cbArguments.Text = "";
        }

        private void txtValue_TextChanged(object sender, EventArgs e)
        {
            if (!txtValue.Text.Trim().Equals(""))
                btnAdd.Enabled = true;
            else
                btnAdd.Enabled = false;
        }

        private void lbArgs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Remove is enabled only while a line is selected; btnRemove_Click depends on this
            // when it reads SelectedItem.
            if (lbArgs.SelectedIndex > -1)
                btnRemove.Enabled = true;
            else
                btnRemove.Enabled = false;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // The key is the text before the first '=', lowercased to match how Add stores keys.
            string sKey = lbArgs.SelectedItem.ToString();
            sKey = sKey.Substring(0, sKey.IndexOf("=")).Trim();
            lbArgs.Items.RemoveAt(lbArgs.SelectedIndex);
            CurrentSpecArgs.Remove(sKey.ToLower());
        }

        /// <summary>
        /// Runs when focus leaves the value box, including when Add is clicked, so the value is
        /// adjusted before Add reads it. For title and file, an entry with no leading quote is
        /// wrapped in double quotes: My data becomes "My data". Any other entry that contains a
        /// space gets parentheses: 1990.1 2000.12 becomes (1990.1 2000.12).
        /// </summary>
        private void txtValue_Validating(object sender, CancelEventArgs e)
        {
            string sEntry = txtValue.Text.Trim();
            string sArg = cbArguments.Text.ToLower();
            if (sArg.Equals("title") || sArg.Equals("file"))
            {
                if ((!sEntry.StartsWith("\"")) && (!sEntry.StartsWith("'")))
                {
                    sEntry = "\"" + sEntry + "\"";
                    txtValue.Text = sEntry;
                }
            }
            else
            {
                if (sEntry.IndexOf(" ") > -1)
                {
                    // Each parenthesis is added only if missing, so "(a b" becomes "(a b)".
                    if (sEntry.Substring(0,1) != "(")
                        sEntry = "(" + sEntry;
                    if (!sEntry.EndsWith(")"))
                        sEntry = sEntry + ")";

                    txtValue.Text = sEntry;
                }
            }
        }

        private void cbArguments_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbArguments.SelectedIndex > -1)
            {
                label2.Enabled = true;
                txtValue.AccessibleName = "value for the argument "+ cbArguments.SelectedItem?.ToString();
                txtValue.Enabled = true;
                if (txtValue.Text.Trim().Length > 0)
                    btnAdd.Enabled = true;
                else
                    btnAdd.Enabled = false;
            }
            else
            {
                btnAdd.Enabled = false;
                label2.Enabled = false;
                txtValue.Enabled = false;
            }
        }

        private void cbArguments_TextChanged(object sender, EventArgs e)
        {
            // This handler covers free typing only; a selected item is handled by
            // cbArguments_SelectedIndexChanged.
            if (cbArguments.SelectedIndex == -1)
            {
                if (!cbArguments.Text.Trim().Equals(""))
                {
                    label2.Enabled = true;
                    txtValue.AccessibleName = "value for the argument " + cbArguments.Text;
                    txtValue.Enabled = true;
                    if (txtValue.Text.Trim().Length > 0)
                        btnAdd.Enabled = true;
                    else
                        btnAdd.Enabled = false;
                }
                else
                {
                    btnAdd.Enabled = false;
                    label2.Enabled = false;
                    txtValue.Enabled = false;
                }
            }
        }
        #endregion Events

        #region Component Designer generated code
        /// <summary>
        /// Dispose of unmanaged resources used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent creates no components container here, so only the base disposal
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Initialize form components
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lbArgs = new System.Windows.Forms.ListBox();
            this.btnRemove = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cbArguments = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Enabled = false;
            this.label2.Location = new System.Drawing.Point(19, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "&Value";
            // 
            // txtValue
            // 
            this.txtValue.AccessibleName = "Value";
            this.txtValue.Enabled = false;
            this.txtValue.Location = new System.Drawing.Point(77, 57);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(218, 20);
            this.txtValue.TabIndex = 3;
            this.txtValue.TextChanged += new System.EventHandler(this.txtValue_TextChanged);
            this.txtValue.Validating += new System.ComponentModel.CancelEventHandler(this.txtValue_Validating);
            // 
            // btnAdd
            // 
            this.btnAdd.Enabled = false;
            this.btnAdd.Location = new System.Drawing.Point(137, 83);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "&Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lbArgs
            // 
            this.lbArgs.AccessibleName = "List of arguments to include in spec file";
            this.lbArgs.FormattingEnabled = true;
            this.lbArgs.HorizontalScrollbar = true;
            this.lbArgs.Location = new System.Drawing.Point(77, 112);
            this.lbArgs.Name = "lbArgs";
            this.lbArgs.Size = new System.Drawing.Size(218, 108);
            this.lbArgs.TabIndex = 5;
            this.lbArgs.SelectedIndexChanged += new System.EventHandler(this.lbArgs_SelectedIndexChanged);
            // 
            // btnRemove
            // 
            this.btnRemove.AccessibleName = "Remove selected argument and value pairs";
            this.btnRemove.Enabled = false;
            this.btnRemove.Location = new System.Drawing.Point(137, 226);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(75, 23);
            this.btnRemove.TabIndex = 6;
            this.btnRemove.Text = "&Remove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Ar&gument";
            // 
            // cbArguments
            // 
            this.cbArguments.AccessibleName = "Available Arguments";
            this.cbArguments.FormattingEnabled = true;
            this.cbArguments.Location = new System.Drawing.Point(77, 24);
            this.cbArguments.Name = "cbArguments";
            this.cbArguments.Size = new System.Drawing.Size(218, 21);
            this.cbArguments.TabIndex = 1;
            this.cbArguments.SelectedIndexChanged += new System.EventHandler(this.cbArguments_SelectedIndexChanged);
            this.cbArguments.TextChanged += new System.EventHandler(this.cbArguments_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 274);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "&Comment";
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(77, 271);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(218, 20);
            this.txtComment.TabIndex = 8;
            // 
            // ucSpecArg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbArguments);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.lbArgs);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.label2);
            this.Name = "ucSpecArg";
            this.Size = new System.Drawing.Size(307, 305);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Component Designer generated code
    }
}
