/*
 * Carries the row and column of a clicked button cell, fixed at construction and read-only
 * afterwards.
 */
using System;

namespace Seldalia.JALROLIO.WinX12.WinGUI 
{
	public class DataGridButtonEventArgs : EventArgs
	{
		private int _column;
		private int _row;
        
		public DataGridButtonEventArgs(int row, int col)
		{
			this._row = row;
			this._column = col;
		}
        
		public int Column
		{
			get { return this._column; }
		}
        
		public int Row
		{
			get { return this._row; }
		}
	}
}
