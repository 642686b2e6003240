using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Controls
{
	/// <summary>
	/// Lists the columns of one diagnostics tab (index 0 to 5), or the columns not displayed
	/// (index 6), and lets the user reorder them or move them to another list.
	/// </summary>
	public class ucDiagList : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.ListBox lbColumns;
		private System.Windows.Forms.Button btnUp;
		private System.Windows.Forms.Button btnDown;
		private System.Windows.Forms.Button btnRemove;
		private System.Windows.Forms.Label lblMoveTo;
		private System.Windows.Forms.ComboBox cbMoveTo;
		private System.Windows.Forms.Button btnMoveTo;
		private System.ComponentModel.Container components = null;

		// The lists are shared by all seven controls; each control edits its own list in its
		// list box and writes it back in UpdateList. A moved column goes straight into its new list.
		private List<List<string>> llLists;
		private int nIndex;

		public ucDiagList(List<List<string>> lists, int index)
		{
			InitializeComponent();
			llLists = lists;
			nIndex = index;
			btnRemove.Visible = (index != 6);
			ListItems();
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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbColumns = new System.Windows.Forms.ListBox();
			this.btnUp = new System.Windows.Forms.Button();
			this.btnDown = new System.Windows.Forms.Button();
			this.btnRemove = new System.Windows.Forms.Button();
			this.lblMoveTo = new System.Windows.Forms.Label();
			this.cbMoveTo = new System.Windows.Forms.ComboBox();
			this.btnMoveTo = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lbColumns
			// 
			this.lbColumns.AccessibleName = "Columns";
			this.lbColumns.Location = new System.Drawing.Point(3, 3);
			this.lbColumns.Name = "lbColumns";
			this.lbColumns.Size = new System.Drawing.Size(168, 264);
			this.lbColumns.TabIndex = 0;
			// 
			// btnUp
			// 
			this.btnUp.Location = new System.Drawing.Point(180, 3);
			this.btnUp.Name = "btnUp";
			this.btnUp.Size = new System.Drawing.Size(87, 23);
			this.btnUp.TabIndex = 1;
			this.btnUp.Text = "Move &up";
			this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
			// 
			// btnDown
			// 
			this.btnDown.Location = new System.Drawing.Point(180, 32);
			this.btnDown.Name = "btnDown";
			this.btnDown.Size = new System.Drawing.Size(87, 23);
			this.btnDown.TabIndex = 2;
			this.btnDown.Text = "Move do&wn";
			this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
			// 
			// btnRemove
			// 
			this.btnRemove.Location = new System.Drawing.Point(180, 61);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Size = new System.Drawing.Size(87, 23);
			this.btnRemove.TabIndex = 3;
			this.btnRemove.Text = "Re&move";
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			// 
			// lblMoveTo
			// 
			this.lblMoveTo.Location = new System.Drawing.Point(180, 100);
			this.lblMoveTo.Name = "lblMoveTo";
			this.lblMoveTo.Size = new System.Drawing.Size(87, 16);
			this.lblMoveTo.TabIndex = 4;
			this.lblMoveTo.Text = "Move &to:";
			// 
			// cbMoveTo
			// 
			this.cbMoveTo.AccessibleName = "Table to move the column to";
			this.cbMoveTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbMoveTo.Items.AddRange(new object[] {
			"General",
			"Model Info",
			"Model Diagnostics",
			"x11",
			"Spectrum & QS",
			"Stability Diagnostics",
			"Columns not to display"});
			this.cbMoveTo.Location = new System.Drawing.Point(180, 116);
			this.cbMoveTo.Name = "cbMoveTo";
			this.cbMoveTo.Size = new System.Drawing.Size(87, 21);
			this.cbMoveTo.TabIndex = 5;
			// 
			// btnMoveTo
			// 
			this.btnMoveTo.Location = new System.Drawing.Point(180, 143);
			this.btnMoveTo.Name = "btnMoveTo";
			this.btnMoveTo.Size = new System.Drawing.Size(87, 23);
			this.btnMoveTo.TabIndex = 6;
			this.btnMoveTo.Text = "Mo&ve";
			this.btnMoveTo.Click += new System.EventHandler(this.btnMoveTo_Click);
			// 
			// ucDiagList
			// 
			this.Controls.Add(this.btnMoveTo);
			this.Controls.Add(this.cbMoveTo);
			this.Controls.Add(this.lblMoveTo);
			this.Controls.Add(this.btnRemove);
			this.Controls.Add(this.btnDown);
			this.Controls.Add(this.btnUp);
			this.Controls.Add(this.lbColumns);
			this.Name = "ucDiagList";
			this.Size = new System.Drawing.Size(270, 279);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Fill the list box from this control's list.
		/// </summary>
		public void ListItems()
		{
			lbColumns.Items.Clear();
			foreach (string s in llLists[nIndex])
			{
				lbColumns.Items.Add(s);
			}
		}

		/// <summary>
		/// Write the list box order back into this control's list.
		/// </summary>
		public void UpdateList()
		{
			llLists[nIndex].Clear();
			foreach (object o in lbColumns.Items)
			{
				llLists[nIndex].Add(o.ToString());
			}
		}

		public void UpdateTabNames(int tab, string name)
		{
			cbMoveTo.Items[tab] = name;
		}

		public void ReturnToDefault(List<string> lDefault)
		{
			llLists[nIndex].Clear();
			llLists[nIndex].AddRange(lDefault);
			ListItems();
		}

		private void btnUp_Click(object sender, System.EventArgs e)
		{
			MoveSelected(-1);
		}

		private void btnDown_Click(object sender, System.EventArgs e)
		{
			MoveSelected(1);
		}

		private void MoveSelected(int step)
		{
			int i = lbColumns.SelectedIndex;
			if (i < 0 || i + step < 0 || i + step >= lbColumns.Items.Count)
			{
				return;
			}
			object o = lbColumns.Items[i];
			lbColumns.Items.RemoveAt(i);
			lbColumns.Items.Insert(i + step, o);
			lbColumns.SelectedIndex = i + step;
		}

		private void btnRemove_Click(object sender, System.EventArgs e)
		{
			MoveTo(6);
		}

		private void btnMoveTo_Click(object sender, System.EventArgs e)
		{
			MoveTo(cbMoveTo.SelectedIndex);
		}

		private void MoveTo(int tab)
		{
			int i = lbColumns.SelectedIndex;
			if (i < 0 || tab < 0 || tab == nIndex)
			{
				return;
			}
			llLists[tab].Add(lbColumns.Items[i].ToString());
			lbColumns.Items.RemoveAt(i);
		}
	}
}
