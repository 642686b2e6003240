/*
 * Draws a push-button captioned with the given name in each cell of a DataGrid column. It raises
 * Click with the row and column when the left button is pressed and released over the same cell of
 * this column. SetDataGridInColumn hooks the grid's mouse events: mouse down records the hit cell
 * and the pressed state, mouse move keeps the latest hit, and mouse up fires Click and clears the
 * state. Each handler invalidates the column so Paint redraws the button pushed or raised. Edit,
 * Commit and Abort only toggle an editing flag and write nothing to the data source.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Seldalia.JALROLIO.WinX12.WinGUI 
{
	public class DataGridButtonColumn : DataGridColumnStyle
	{
    
    
		public delegate void ClickEventHandler(object sender, DataGridButtonEventArgs e);
    
		/// <summary>
		/// Pixel insets applied on both sides of the cell, so a 100x20 cell gives a 96x18 button
		/// area.
		/// </summary>
		private int _xMargin = 2;
		private int _yMargin = 1;
    
		private bool _editing = false;
		private int _editingRowNum;
    
		private string _buttonName = "";
    
		private bool _isMouseDown = false;
		/// <summary>
		/// Latest hit-test result while a press is active, null otherwise; Paint checks it against
		/// the pressed cell to pick the pushed look.
		/// </summary>
		private DataGrid.HitTestInfo _mousePos = null;
    
		private int _mouseRow = -1; // set on mousedown for when isMouseDown is set
		private int _mouseCol = -1;
    
		/// <summary>
		/// Null without subscribers; DataGridMouseUp checks that before raising it.
		/// </summary>
		public event ClickEventHandler Click = null;
    
		public DataGridButtonColumn(string buttonName)
		{
			_buttonName = buttonName;
		}
    
		protected override void Abort(int rowNum)
		{
            endEdit();
		}
    
		protected override bool Commit(CurrencyManager dataSource,
			int rowNum)
		{
			if (_editing)
			{
				endEdit();
			}
			// Always reports success without touching dataSource.
			return true;
		}
    
		protected override void Edit(CurrencyManager source,
			int rowNum,
			System.Drawing.Rectangle bounds,
			bool readOnly,
			string instantText,
			bool cellIsVisible)
		{
			_editingRowNum = rowNum;
			_editing = true;
            
		}
    
		protected override void Paint(Graphics g,
			Rectangle bounds,
			CurrencyManager source,
			int rowNum)
		{ 
			Paint(g, bounds, source, rowNum, false);
		}
    
		protected override void Paint(Graphics g,
			Rectangle bounds,
			CurrencyManager source,
			int rowNum,
			bool alignToRight)
		{
			// create new the drawing area
			Bitmap drawArea = new Bitmap(bounds.Width, bounds.Height);
			// The cell is drawn on an off-screen bitmap of its size and copied to the grid in one
			// call below.
			Graphics gbmp = Graphics.FromImage(drawArea);
            
			Rectangle allArea = new Rectangle(0, 0, bounds.Width, bounds.Height);
            
			//create the brushes
			Brush backBrush;
			// Even rows take the table's BackColor and odd rows its AlternatingBackColor, so row 3
			// uses the alternating color.
			if ((rowNum % 2) == 0) 
				backBrush = new SolidBrush(this.DataGridTableStyle.BackColor);
			else
				backBrush = new SolidBrush(this.DataGridTableStyle.AlternatingBackColor);
            
			Brush foreBrush = new SolidBrush(this.DataGridTableStyle.ForeColor);
            
			gbmp.FillRectangle(backBrush, allArea);
            
			Rectangle buttonArea = allArea;
			buttonArea.Offset(_xMargin, _yMargin);
			buttonArea.Width -= (_xMargin * 2);
			buttonArea.Height -= (_yMargin * 2);
            
			// For a 100x20 cell, buttonArea is (2,1,96,18) and buttonRect is (22,1,61,18): the
			// button starts 20 pixels into the area and ends 15 pixels before its right edge.
			Rectangle buttonRect = new Rectangle(buttonArea.X+20,buttonArea.Y,buttonArea.Width-35,buttonArea.Height);
            
			// The button is drawn pushed only while a press is active on this row and the
			// pointer's latest hit is still the pressed cell. Dragging off the cell shows it
			// raised until release.
			if (_isMouseDown && rowNum == _mouseRow &&
				_mousePos != null &&
				_mousePos.Row == _mouseRow &&
				_mousePos.Column == _mouseCol)
			{
				DrawDown(gbmp, buttonRect);
				// Moves where the bitmap is copied one pixel right and down, nudging the pressed
				// cell.
				bounds.Offset(1, 1);
				PaintText(gbmp, buttonRect, _buttonName, foreBrush, alignToRight);
			}
			else
			{
				DrawUp(gbmp, buttonRect);
				PaintText(gbmp, buttonRect, _buttonName, foreBrush, alignToRight);
			}
            
			g.DrawImageUnscaled(drawArea, bounds);
			foreBrush.Dispose();
			backBrush.Dispose();
			gbmp.Dispose();
			drawArea.Dispose();
            
		}
        
		protected override void Paint(Graphics g,
			Rectangle bounds,
			CurrencyManager source,
			int rowNum,
			Brush backBrush,
			Brush foreBrush,
			bool alignToRight)
		{    
			base.Paint(g, bounds, source, rowNum, backBrush, foreBrush, alignToRight);
		}
        
		/// <summary>
		/// These zero sizes give the grid no size hint from this column.
		/// </summary>
		protected override int GetMinimumHeight()
		{
			return 0;
		}
    
		protected override int GetPreferredHeight(Graphics g, Object value)
		{
			return 0;
		}
        
		protected override Size GetPreferredSize(Graphics g, Object value)
		{
			return new Size(0,0);
		}
    
		protected override void SetDataGridInColumn(DataGrid value)
		{
			base.SetDataGridInColumn(value);
            
            
			// remove handlers before adding handlers
			RemoveMouseHandlers(value);
			// Removing first means that setting the same grid again still leaves one handler per
			// event, since removing a delegate that was never added does nothing.
			AddMouseHandlers(value);
		}
    
		public void RemoveMouseHandlers(DataGrid dg)
		{
			dg.MouseDown   -= new MouseEventHandler(this.DataGridMouseDown);
			dg.MouseUp     -= new MouseEventHandler(this.DataGridMouseUp);
			dg.MouseMove   -= new MouseEventHandler(this.DataGridMouseMove);
		}
    
		private void AddMouseHandlers(DataGrid dg)
		{
			dg.MouseDown   += new MouseEventHandler(this.DataGridMouseDown);
			dg.MouseUp     += new MouseEventHandler(this.DataGridMouseUp);
			dg.MouseMove   += new MouseEventHandler(this.DataGridMouseMove);
		}
    
		private void endEdit()
		{
			_editing = false;
			Invalidate();
		}
    
		private void PaintText(Graphics g,
			Rectangle TextBounds,
			String Text,
			Brush ForeBrush,
			bool AlignToRight)
		{
			Rectangle trect = TextBounds;
			RectangleF rectf = (RectangleF)trect;

			StringFormat format = new StringFormat();
            
			if (AlignToRight)
			{
				format.FormatFlags = format.FormatFlags | StringFormatFlags.DirectionRightToLeft;
			}

			switch (Alignment)
			{
				case HorizontalAlignment.Left:
					format.Alignment = StringAlignment.Near;
					break;
				case HorizontalAlignment.Right:
					format.Alignment = StringAlignment.Far;
					break;
				case HorizontalAlignment.Center:
					format.Alignment = StringAlignment.Center;
					break;
			}
            
			// NoWrap keeps the caption on a single line.
			format.FormatFlags = format.FormatFlags | StringFormatFlags.NoWrap;
            
			trect.Offset(0, _yMargin);
			trect.Height -= _yMargin;
			g.DrawString(Text, this.DataGridTableStyle.DataGrid.Font, ForeBrush, rectf, format);
			format.Dispose();
            
		}
    
		private void DrawUp(System.Drawing.Graphics g, System.Drawing.Rectangle bounds)
		{
			ButtonState st = System.Windows.Forms.ButtonState.Normal;
			ControlPaint.DrawButton(g, bounds, st);
		}
    
		private void DrawDown(System.Drawing.Graphics g, System.Drawing.Rectangle bounds)
		{
			System.Windows.Forms.ButtonState st = System.Windows.Forms.ButtonState.Pushed;
			ControlPaint.DrawButton(g, bounds, st);
		}
    
		// get the column number in the grid table
		private int getColumnNumber()
		{
			DataGridTableStyle dgts = this.DataGridTableStyle;
			int i;
			// Matches by reference among the table's column styles; the resulting index is what
			// DataGridMouseDown compares with the hit-test column, and -1 means this style is not
			// in the table.
			for (i = 0; i < dgts.GridColumnStyles.Count; i++)
			{
				if (this == dgts.GridColumnStyles[i])
					return i;
			}
			return -1;
		}
    
    
		// event functions
		private void DataGridMouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;
            
			DataGrid dg = this.DataGridTableStyle.DataGrid;
            
			// Row and column are stored on every left press, but the press counts only when the
			// hit is a cell of this column.
			DataGrid.HitTestInfo hti = dg.HitTest(new Point(e.X, e.Y));
			_mouseRow = hti.Row;
			_mouseCol = hti.Column;
            
			// we only want to initiate a click-event if our cell is clicked
			if (_mouseCol == getColumnNumber() && hti.Type == DataGrid.HitTestType.Cell)
			{
				_isMouseDown = true;
				_mousePos = hti;
			}
			Invalidate();
		}
    
		private void DataGridMouseUp(object sender, MouseEventArgs e)
		{
			DataGrid dg = this.DataGridTableStyle.DataGrid;
            
			DataGrid.HitTestInfo hti = dg.HitTest(new Point(e.X, e.Y));
            
			// Click fires only when a counted press ends on the same row and column; releasing
			// elsewhere cancels it.
			if (_isMouseDown && hti.Row == _mouseRow &&
				hti.Column == _mouseCol && Click != null)
			{
				Click(this, new DataGridButtonEventArgs(_mouseRow, _mouseCol));
			}
			// Press state is cleared on every mouse up, whatever the button.
			_isMouseDown = false;
			_mousePos = null;
			Invalidate();
		}
    
		private void DataGridMouseMove(object sender, MouseEventArgs e)
		{
			if (_isMouseDown)
			{
				DataGrid dg = this.DataGridTableStyle.DataGrid;
				DataGrid.HitTestInfo hti = dg.HitTest(new Point(e.X, e.Y));
                
				if (hti != _mousePos)
				{
					// Keeping the latest hit lets Paint show the button raised once the pointer
					// leaves the pressed cell.
					_mousePos = hti;
					Invalidate();
				}
			}
		}
	}
}
