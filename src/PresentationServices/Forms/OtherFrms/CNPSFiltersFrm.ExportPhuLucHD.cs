/*
 * Fills formulas into an existing Excel workbook in place, using Office interop on its first
 * worksheet, then saves it and quits Excel. The rows are scanned top to bottom. A fixed header
 * text in column A starts a block three rows further down. Each detail row in that block gets
 * per-row formulas, and the first row that fails the detail test gets SUM subtotals over the
 * block, with its row number recorded. A second header text marks a totals row three rows below
 * it, which adds up the subtotal rows recorded so far, so those blocks must lie above the second
 * header to be counted.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.BusinessServices;

using System.IO;
using Microsoft.Office.Interop.Excel;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;

namespace ELVELIA.PresentationServices.Forms.OtherFrms
{
    public partial class CNPSFiltersFrm : Form
    {
        /// <summary>
        /// Writes formulas into the workbook at path and saves it over the same file; if the file
        /// does not exist the method returns without showing any message.
        /// </summary>
        private void ExportPhuLucHD(string path)
        {
            // First data row of the current block, header row plus three (a header on row 10 gives
            // 13); it stays 0 until a header is seen.
            int indexStart = 0;
            // indexStartTGTL is the row that receives the grand totals, and textCesState is true
            // while a block is open and still waiting for its subtotal row.
            int indexStartTGTL = 0; bool textCesState = false;
            // lstIndexSum collects "start/end" text for each block, such as "13/17", and
            // lstCEStotal collects subtotal row numbers until a totals row uses them.
            List<string> lstIndexSum = new List<string>(); List<int> lstCEStotal = new List<int>();
            if (File.Exists(path))
            {
                Microsoft.Office.Interop.Excel.Application xlApp;
                Microsoft.Office.Interop.Excel.Workbooks workbooks;

                // Create a new instance of Excel
                xlApp = new Microsoft.Office.Interop.Excel.Application();

                // Open existing file

                workbooks = xlApp.Workbooks;
                // Sets the thread culture before any workbook call and does not restore it, so
                // en-US stays in effect on this thread after the method returns.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                Microsoft.Office.Interop.Excel.Workbook xlWorkbook = workbooks.Open(path);
                // Only the first worksheet is read and changed.
                Microsoft.Office.Interop.Excel.Worksheet xlWorksheet = xlWorkbook.Worksheets[(object)(1)] as Microsoft.Office.Interop.Excel.Worksheet;
                // The Rows.Count bound is read again on every pass.
                for (int i = 1; i <= xlWorksheet.UsedRange.Rows.Count; i++)
                {
                    // Compares the whole text of column A exactly; a later match moves indexStart
                    // and starts a new block.
                    if (((xlWorksheet.Cells[(object)(i), (object)(1)] as Microsoft.Office.Interop.Excel.Range).Value != null) && (((xlWorksheet.Cells[(object)(i), (object)(1)] as Microsoft.Office.Interop.Excel.Range).Value.ToString() == "Giá trị phát sóng của sản phẩm")))
                    {
                        indexStart = i + 3;
                    }
                    if (indexStart > 0 && i >= indexStart)
                    {
                        // Reaching the start row opens the block; the flag is not set again until
                        // a later header moves indexStart past the current row.
                        if (i == indexStart)
                            textCesState = true;
                        // A row counts as a detail row when A and B both have values and A's text
                        // is not empty; it gets E + I − N of its own row in Q, R and S, as =E13
                        // +I13 - N13 on row 13. The first row that fails this test closes the
                        // block and takes the subtotals below.
                        if (textCesState == true && (xlWorksheet.Cells[(object)(i), (object)(1)] as Microsoft.Office.Interop.Excel.Range).Value != null && (xlWorksheet.Cells[(object)(i), (object)(2)] as Microsoft.Office.Interop.Excel.Range).Value != null && ((xlWorksheet.Cells[(object)(i), (object)(1)] as Microsoft.Office.Interop.Excel.Range).Value.ToString().Length > 0))
                        {
                            (xlWorksheet.Cells[(object)(i), (object)(17)] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=E{0} +I{0} - N{0}", i);
                            (xlWorksheet.Cells[(object)(i), (object)(18)] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=E{0} +I{0} - N{0}", i);
                            (xlWorksheet.Cells[(object)(i), (object)(19)] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=E{0} + I{0} - N{0}", i);
                        }
                        else if (textCesState)
                        {
                            #region ce set
                            (xlWorksheet.Cells[(object)(i), (object)(17)] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=SUM(Q{0}:S{1})", indexStart, (i - 1));
                            (xlWorksheet.Cells[(object)(i), (object)(18)] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=SUM(Q{0}:S{1})", indexStart, (i - 1));
                            (xlWorksheet.Cells[(object)(i), (object)(19)] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=SUM(Q{0}:S{1})", indexStart, (i - 1));
                            (xlWorksheet.Cells[(object)(i), (object)(3)] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=SUM(C{0}:D{1})", indexStart, (i - 1));
                            (xlWorksheet.Cells[(object)(i), (object)(4)] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=SUM(C{0}:D{1})", indexStart, (i - 1));
                            (xlWorksheet.Cells[(object)(i), (object)(3)] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=SUM(C{0}:D{1})", indexStart, (i - 1));
                            (xlWorksheet.Cells[(object)(i), (object)(4)] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=SUM(C{0}:D{1})", indexStart, (i - 1));
                            (xlWorksheet.Cells[(object)(i), (object)(5)] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=SUM(E{0}:H{1})", indexStart, (i - 1));
                            (xlWorksheet.Cells[(object)(i), (object)(6)] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=SUM(E{0}:H{1})", indexStart, (i - 1));
                            (xlWorksheet.Cells[(object)(i), (object)(7)] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=SUM(E{0}:H{1})", indexStart, (i - 1));
                            (xlWorksheet.Cells[(object)(i), (object)(8)] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=SUM(E{0}:H{1})", indexStart, (i - 1));
                            (xlWorksheet.Cells[(object)(i), (object)(9)] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=SUM(I{0}:L{1})", indexStart, (i - 1));
                            (xlWorksheet.Cells[(object)(i), (object)(10)] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=SUM(I{0}:L{1})", indexStart, (i - 1));
                            (xlWorksheet.Cells[(object)(i), (object)(11)] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=SUM(I{0}:L{1})", indexStart, (i - 1));
                            (xlWorksheet.Cells[(object)(i), (object)(12)] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=SUM(I{0}:L{1})", indexStart, (i - 1));
                            (xlWorksheet.Cells[(object)(i), (object)(14)] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=SUM(N{0}:P{1})", indexStart, (i - 1));
                            (xlWorksheet.Cells[(object)(i), (object)(15)] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=SUM(N{0}:P{1})", indexStart, (i - 1));
                            (xlWorksheet.Cells[(object)(i), (object)(16)] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=SUM(N{0}:P{1})", indexStart, (i - 1));
                            // The subtotals above each cover one group of columns over the block's
                            // rows, so every cell in a group shows the same total: rows 13 to 17
                            // closed by row 18 give =SUM(Q13:S17) in Q18, R18 and S18.
                            string lstIndex = string.Format("{0}/{1}",indexStart, (i - 1));
                            lstIndexSum.Add(lstIndex);
                            // Records the subtotal row for the grand total and closes the block,
                            // so later rows get no formulas until another header opens a new
                            // block.
                            lstCEStotal.Add(i); textCesState = false;
                            #endregion
                        }
                    }
                    if ((xlWorksheet.Cells[(object)(i), (object)(1)] as Microsoft.Office.Interop.Excel.Range).Value != null && (((xlWorksheet.Cells[(object)(i), (object)(1)] as Microsoft.Office.Interop.Excel.Range).Value.ToString()) == "Tổng giá trị phụ lục hợp đồng"))
                    {
                        // The totals row is three rows below this header, the same offset used for
                        // the blocks.
                        indexStartTGTL = i + 3;
                    }
                    // The header row sets a row number greater than i, so this fires on a later
                    // pass, and only subtotals recorded by then are included.
                    if (indexStartTGTL > 0 && indexStartTGTL == i)
                    {
                        #region ce set
                        // Builds one sum of subtotal cells per column letter. With subtotal rows
                        // 18 and 30, a is =E18+E30, b is =N18+N30 and c is =I18+I30. a goes to
                        // A–B, b to C–E and c to F–H, and I–L compute A − C + F on this same row.
                        string a, b, c;
                        a = ""; b = ""; c = "";
                        for(int j = 0; j < lstCEStotal.Count; j++)
                        {
                            // The first term starts the formula with "=", and each later term is
                            // added with "+".
                            if (j == 0)
                            {
                                a = string.Format("=E{0}", lstCEStotal[j]);
                                b = string.Format("=N{0}", lstCEStotal[j]);
                                c = string.Format("=I{0}", lstCEStotal[j]);
                            }
                            else
                            {
                                a += string.Format("+E{0}", lstCEStotal[j]);
                                b += string.Format("+N{0}", lstCEStotal[j]);
                                c += string.Format("+I{0}", lstCEStotal[j]);
                            }
                        }
                        (xlWorksheet.Cells[(object)(i), (object)(1)] as Microsoft.Office.Interop.Excel.Range).Formula = a;
                        (xlWorksheet.Cells[(object)(i), (object)(2)] as Microsoft.Office.Interop.Excel.Range).Formula = a;
                        (xlWorksheet.Cells[(object)(i), (object)(3)] as Microsoft.Office.Interop.Excel.Range).Formula = b;
                        (xlWorksheet.Cells[(object)(i), (object)(4)] as Microsoft.Office.Interop.Excel.Range).Formula = b;
                        (xlWorksheet.Cells[(object)(i), (object)(5)] as Microsoft.Office.Interop.Excel.Range).Formula = b;
                        (xlWorksheet.Cells[(object)(i), (object)(6)] as Microsoft.Office.Interop.Excel.Range).Formula = c;
                        (xlWorksheet.Cells[(object)(i), (object)(7)] as Microsoft.Office.Interop.Excel.Range).Formula = c;
                        (xlWorksheet.Cells[(object)(i), (object)(8)] as Microsoft.Office.Interop.Excel.Range).Formula = c;
                        (xlWorksheet.Cells[(object)(i), (object)(9)] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=A{0}-C{0}+F{0}", i);
                        (xlWorksheet.Cells[(object)(i), (object)(10)] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=A{0}-C{0}+F{0}", i);
                        (xlWorksheet.Cells[(object)(i), (object)(11)] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=A{0}-C{0}+F{0}", i);
                        (xlWorksheet.Cells[(object)(i), (object)(12)] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=A{0}-C{0}+F{0}", i);
                        // Clearing the list means a later totals marker sums only the subtotal
                        // rows found after this one.
                        lstCEStotal.Clear();
                        #endregion
                    }
                }
                // Saves over the opened file, then closes the workbook and quits the Excel
                // instance this method started.
                xlWorkbook.Save();
                xlWorkbook.Close();
                xlApp.Quit();
                // The message is shown only on the path where the file existed and was saved.
                MessageBox.Show("Đã xuất dữ liệu ra file " + path);
            }
        }
    }
}
