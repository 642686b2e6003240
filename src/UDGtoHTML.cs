using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.IO;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
    /// <summary>
    /// This class is used to take in the product of a readUDG object and
    /// transform the dynamic table to an HTML with CSS so that we can print it
    /// to a UDCfile with a spreadsheet
    /// </summary>
    public class UdgToHTML
    {
        /// <summary>
        /// The table persists across calls, so each call adds a row and then rewrites the whole
        /// file.
        /// </summary>
        HtmlTable oTable = new HtmlTable();

        /// <summary>
        /// These are the indexer keys read from the diagnostics object. A missing value becomes a
        /// non-breaking space so the cell still renders.
        /// </summary>
        string[] COLS = new string[] { "Series", "M1", "M2" };

        public UdgToHTML()
        { }

        /// <summary>
        /// Adds a header row on the first call. It then writes the table to X12Diagnostics.html in
        /// the current directory, replacing any earlier file.
        /// </summary>
        public void OutputTable(ReadUDG oDiagnistics)
        {
            if (oTable.Rows.Count == 0)
                OutputHeader();

            HtmlTableRow row = new HtmlTableRow();

            HtmlTableCell col = null;

            for (int i = 0; i < COLS.Length; i++)
            {
                col = new HtmlTableCell();
                col.InnerHtml = (oDiagnistics[COLS[i]] == null) ? "&nbsp;" : oDiagnistics[COLS[i]];
                row.Cells.Add(col);
            }

            oTable.Rows.Add(row);
            StringWriter htmlText = new StringWriter();
            oTable.RenderControl(new HtmlTextWriter(htmlText));
            string ss = htmlText.ToString();

            StreamWriter sw = new StreamWriter("X12Diagnostics.html");
            sw.Write(ss);
            sw.Close();
        }

        private void OutputHeader()
        {
            HtmlTableRow headerRow = new HtmlTableRow();
            HtmlTableCell headerCol = new HtmlTableCell("Pretty name Col1");
            headerCol.InnerHtml = "Pretty name Col1";
            headerRow.Cells.Add(headerCol);

            headerCol = new HtmlTableCell("Pretty name Col2");
            headerCol.InnerHtml = "<strong>Pretty name Col2</strong>";
            headerRow.Cells.Add(headerCol);

            headerCol = new HtmlTableCell("Pretty name Col3");
            headerCol.InnerHtml = "Pretty name Col3";
            headerRow.Cells.Add(headerCol);

            oTable.Rows.Add(headerRow);
        }
    }
}
