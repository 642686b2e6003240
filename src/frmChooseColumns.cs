using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI {
    public partial class frmChooseColumns : Form {
        //each of the lists has the possible items to display in the diagnostics after 
        //each of the diagnostic report tabs
        //copies of the lists of items, handed back to the sheet only on OK
        private List<List<string>> llItems;
        //the default placement for each column after each tab in the diagnostics window
        //use this to return to the default placement
        private List<List<string>> llDefault;
        /// <summary>
        /// Seven lists: six display tabs plus index 6, which holds the columns not to display.
        /// </summary>
        Controls.ucDiagList[] ucs = new Controls.ucDiagList[7];
        int currentTab = -1;

        /// <summary>
        /// Initialize a new instance of the column selection form
        /// </summary>
        /// <param name="llCols">The list of lists of column names</param>
        /// <param name="llDefaultOrder">The default column names, also a list of lists</param>
        public frmChooseColumns(List<List<string>> llCols, ref List<List<string>> llDefaultOrder)
        {
            InitializeComponent();
            llItems = new List<List<string>>();
            for (int i = 0; i < llCols.Count; i++)
            {
                llItems.Add(new List<string>(llCols[i]));
            }
            llDefault = llDefaultOrder;
            //Column Properties counter - total number in llCols
            int nCount1 = 0;
            int nCount2 = 0;
            for (int i = 0; i < llItems.Count; i++)
            {
                nCount1 += llItems[i].Count;
            }

            for (int i = 0; i < llDefault.Count; i++)
            {
                nCount2 += llDefault[i].Count;
            }

            //we don't want to use a substantially different list
            if (nCount1 < nCount2)
            {
                // j and k walk the default layout tab by tab; n caps the loop at the total default
                // count so it ends even if nCount1 never reaches nCount2.
                int n = 0;
                int j = 0;
                int k = 0;
                while (nCount1 != nCount2 && n < nCount2)
                {
                    n++;
                    string s;
                    if (llDefault[j].Count > k)
                    {
                        s = llDefault[j][k]; 
                    } 
                    else
                    {
                        // An exhausted or empty default tab yields "", which is then looked up
                        // like any other name.
                        s = "";
                    }
                    bool b = false;
                    for (int i = 0; i < llItems.Count; i++)
                    {
                        if (llItems[i].Contains(s)) 
                        {
                            b = true;
                        }
                    }
                    // A default column missing from every tab is placed in the hidden list (index
                    // 6), so it stays available without appearing in the table. With 40 saved and
                    // 42 default names, the two missing ones land there.
                    if (!b)
                    {
                        llItems[6].Add(s);
                        nCount1++;
                    }
                    k++;
                    if (k >= llDefault[j].Count)
                    {
                        k = 0;
                        j++;
                    }
                }
            }
            // Built only after the lists are topped up, so each control sees the completed
            // columns.
            for (int i = 0; i < 7; i++)
            {
                ucs[i] = new Controls.ucDiagList(llItems, i);
            }
            // Setting the index fires the selection handler, which shows the first tab's list.
            lbTabs.SelectedIndex = 0;
        }

        /// <summary>
        /// Handler for when another tab is selected
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbTabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Save the edits from the tab being left before its control is removed from the panel.
            if (currentTab > -1) {
                ucs[currentTab].UpdateList();
            }
            panel1.Controls.Clear();
            currentTab = lbTabs.SelectedIndex;
            //refresh the list for the selected tab before showing it
            ucs[currentTab].ListItems();
            panel1.Controls.Add(ucs[currentTab]);

            cbViewSpec.Visible = currentTab == 0;
            // The hidden-column list (index 6) cannot be renamed, so the rename panel is hidden
            // for it.
            panel2.Visible = currentTab != 6;
            tbTabName.AccessibleName = "New name for tab " + (currentTab + 1).ToString();
        }
        /// <summary>
        /// Should the view spec column be included?
        /// </summary>
        public bool ViewSpec {
            get { return cbViewSpec.Checked; }
            set { cbViewSpec.Checked = value; }
        }
        /// <summary>
        /// Get the list of lists with the columns organized for setting in package
        /// </summary>
        /// <returns>The list of lists with the columns</returns>
        public List<List<string>> GetColumns() {
            return llItems;
        }

        /// <summary>
        /// The list of names of each tab
        /// </summary>
        public List<string> TableNames {
            get {
                List<string> l = new List<string>();
                // Only the six display tabs are returned; "Columns not to display" is a fixed
                // label.
                for(int i = 0; i < 6; i++) {
                    l.Add(lbTabs.Items[i].ToString());
                }
                return l;
            }
            set {
                int n = lbTabs.SelectedIndex;
                lbTabs.Items.Clear();

                // Pads short input with empty names so indexes 0 to 5 always exist. This changes
                // the caller's list.
                if(value.Count < 6) {
                    for(int i = value.Count; i < 6; i++) {
                        value.Add("");
                    }
                }
                for(int i = 0; i < 6; i++) {
                    lbTabs.Items.Add(value[i]);
                }
                // Every control is told every tab name, so the names each list shows for the other
                // tabs stay current.
                for(int i = 0; i < 6; i++) {
                    for(int j = 0; j < 6; j++) {
                        ucs[i].UpdateTabNames(j, value[j]);
                    }
                }
                lbTabs.Items.Add("Columns not to display");
                // Restore the previous selection; lbTabs now holds seven items again, so the
                // earlier index still fits.
                lbTabs.SelectedIndex = n;
            }
        }

        /// <summary>
        /// Update the column selection if you hit ok
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e) {
            // Commit the visible tab's edits; tabs already left were saved when the selection
            // changed.
            if (currentTab > -1) {
                ucs[currentTab].UpdateList();
            }
        }

        /// <summary>
        /// Revert back to the column names and order that originally appeared
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDefault_Click(object sender, EventArgs e) {
            for (int i = 0; i < 7; i++) {
                // New controls are built over the same copies in llItems, then reset to the
                // defaults, so the reset lands in the lists GetColumns returns.
                ucs[i] = new Controls.ucDiagList(llItems, i);
                ucs[i].ReturnToDefault(llDefault[i]);
            }
            cbViewSpec.Checked = true;
            int n = lbTabs.SelectedIndex;
            lbTabs.Items.Clear();
            lbTabs.Items.Add("General");
            lbTabs.Items.Add("Model Info");
            lbTabs.Items.Add("Model Diagnostics");
            lbTabs.Items.Add("x11");
            lbTabs.Items.Add("Spectrum & QS");
            lbTabs.Items.Add("Stability Diagnostics");
            lbTabs.Items.Add("Columns not to display");
            lbTabs.SelectedIndex = n;
        }

        /// <summary>
        /// Handle changes to the text box for new names of tabs
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbTabName_TextChanged(object sender, EventArgs e) {
            if(tbTabName.Text.Length > 0) {
                btnChangeName.Enabled = true;
            }
        }
        private void btnChangeName_Click(object sender, EventArgs e) {
            ChangeName();
        }
        private void tbTabName_KeyDown(object sender, KeyEventArgs e) {
        }
        private void tbTabName_KeyPress(object sender, KeyPressEventArgs e) {
            if(e.KeyChar == '\r' && tbTabName.Text.Length > 0) {
                ChangeName();
            }
        }
        /// <summary>
        /// Change the name and update all columns
        /// </summary>
        private void ChangeName() {
            // Insert the new name before the old entry and select it before removing the old one,
            // so the selection never leaves this tab.
            lbTabs.Items.Insert(currentTab, tbTabName.Text.Trim());
            lbTabs.SelectedIndex = currentTab;
            lbTabs.Items.RemoveAt(currentTab + 1);
            for(int i = 0; i < 6; i++) {
                ucs[i].UpdateTabNames(currentTab, tbTabName.Text.Trim());
            }
            tbTabName.Text = "";
        }

    }
}
