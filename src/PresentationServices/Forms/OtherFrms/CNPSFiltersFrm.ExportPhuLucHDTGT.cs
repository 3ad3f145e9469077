/*
 * Fills formulas into an existing Excel workbook through Excel interop and saves it in place.
 * ExportPhuLucHDTGT scans the first worksheet row by row and uses text labels in column A to find
 * each section. Rows after the "Mã giờ" label are gathered into one formula per column A code.
 * Each formula adds S values scaled by column M of the latest "Mã băng" row. Rows in the block
 * under "Giá trị phát sóng của chương trình" then get those formulas by matching their code, and
 * the "Cộng" row sums the block, after which the gathered codes are cleared.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.IO;

using Microsoft.Office.Interop.Excel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using ELVELIA.PresentationServices.Forms.Reports;

namespace ELVELIA.PresentationServices.Forms.OtherFrms
{
    public partial class CNPSFiltersFrm : Form
    {

        /// <summary>
        /// Rewrites formulas in the workbook at path, saves over the same file and then shows a
        /// message naming it. If no file exists at path, nothing is opened and no message appears.
        /// </summary>
        private void ExportPhuLucHDTGT(string path)
        {
            if (System.IO.File.Exists(path))
            {
                //Tạo đối tượng Application Excel
                Microsoft.Office.Interop.Excel.Application appExcel = new Microsoft.Office.Interop.Excel.Application();
                Microsoft.Office.Interop.Excel.Workbooks workbooks = appExcel.Workbooks;
                // Puts the calling thread into en-US before the workbook is opened, so the interop
                // calls run under that culture whatever the regional settings are. It is not
                // restored afterwards, so later code on this thread also runs under en-US.
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                Workbook workbook = workbooks.Open(path);
                //Lấy sheet 1
                Worksheet workSheet = (Worksheet)workbook.Worksheets[1];
                // Row of the latest column A cell containing "Mã băng". Its column M is the
                // divisor cell in every term gathered after it. It stays 0 until such a row is
                // seen.
                int counter = 0;
                // First row below "Mã giờ"; from here on, column A values are gathered as codes.
                // It is never reset, so gathering goes on to the last used row.
                int counter2 = 0;
                // First row of the block to fill, three rows below its label. 0 means no block is
                // open, and the "Cộng" row sets it back to 0.
                int counter3 = 0;
                // Last code gathered. A run of consecutive rows with the same code adds a term
                // only for the first row of that run.
                string bang_hientai = "";
                // listBang and listSophut are kept parallel: the code at index k pairs with the
                // formula text at index k.
                IList<string> listBang = new List<string>();
                IList<int> listDongBang = new List<int>();
                IList<string> listSophut = new List<string>();
                IList<int> listGhiChu = new List<int>();
                // Runs from row 1 to the last used row. Each row goes through every check below in
                // order, so one row can match more than one.
                for (int i = 1; i <= workSheet.UsedRange.Rows.Count; i++)
                {
                    if ((workSheet.Cells[i, 1] as Microsoft.Office.Interop.Excel.Range).Value != null && (workSheet.Cells[i, 1] as Microsoft.Office.Interop.Excel.Range).Value.ToString().Contains("Mã băng"))
                    {
                        counter = i;
                    }
                    if ((workSheet.Cells[i, 1] as Microsoft.Office.Interop.Excel.Range).Value != null && (workSheet.Cells[i, 1] as Microsoft.Office.Interop.Excel.Range).Value.ToString() == "Mã giờ")
                    {
                        counter2 = i + 1;
                    }
                    if ((workSheet.Cells[i, 1] as Microsoft.Office.Interop.Excel.Range).Value != null && (workSheet.Cells[i, 1] as Microsoft.Office.Interop.Excel.Range).Value.ToString() == "Giá trị phát sóng của chương trình")
                    {
                        counter3 = i + 3;
                    }
                    // Fills a row of the open block whose column A matches a gathered code. C and
                    // D both get that code's formula, and E through L each get B times C of the
                    // same row. For example, row 20 gets E20 = "=B20*C20". Rows with no match are
                    // left unchanged.
                    if (counter3 > 0 && i >= counter3 && (workSheet.Cells[i, 1] as Microsoft.Office.Interop.Excel.Range).Value != null && (workSheet.Cells[i, 1] as Microsoft.Office.Interop.Excel.Range).Value.ToString() != "Cộng")
                    {
                        for (int dk = 0; dk < listBang.Count; dk++)
                        {
                            if (listBang[dk] == (workSheet.Cells[i, 1] as Microsoft.Office.Interop.Excel.Range).Value.ToString())
                            {
                                (workSheet.Cells[i, 3] as Microsoft.Office.Interop.Excel.Range).Formula = listSophut[dk];
                                (workSheet.Cells[i, 4] as Microsoft.Office.Interop.Excel.Range).Formula = listSophut[dk];

                                (workSheet.Cells[i, 5] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=B{0}*C{0}", i);
                                (workSheet.Cells[i, 6] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=B{0}*C{0}", i);
                                (workSheet.Cells[i, 7] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=B{0}*C{0}", i);
                                (workSheet.Cells[i, 8] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=B{0}*C{0}", i);
                                (workSheet.Cells[i, 9] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=B{0}*C{0}", i);
                                (workSheet.Cells[i, 10] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=B{0}*C{0}", i);
                                (workSheet.Cells[i, 11] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=B{0}*C{0}", i);
                                (workSheet.Cells[i, 12] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=B{0}*C{0}", i);
                            }
                        }
                    }

                    // Closes the block. Each sum runs from counter3 to the row above, and each
                    // range covers only its own column.
                    if ((workSheet.Cells[i, 1] as Microsoft.Office.Interop.Excel.Range).Value != null && (workSheet.Cells[i, 1] as Microsoft.Office.Interop.Excel.Range).Value.ToString() == "Cộng")
                    {
                        (workSheet.Cells[i, 3] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=SUM(C{0}:C{1})", counter3, (i - 1));
                        (workSheet.Cells[i, 4] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=SUM(D{0}:D{1})", counter3, (i - 1));
                        (workSheet.Cells[i, 5] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=SUM(E{0}:E{1})", counter3, (i - 1));
                        (workSheet.Cells[i, 6] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=SUM(F{0}:F{1})", counter3, (i - 1));
                        (workSheet.Cells[i, 7] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=SUM(G{0}:G{1})", counter3, (i - 1));
                        (workSheet.Cells[i, 8] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=SUM(H{0}:H{1})", counter3, (i - 1));
                        (workSheet.Cells[i, 9] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=SUM(I{0}:I{1})", counter3, (i - 1));
                        (workSheet.Cells[i, 10] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=SUM(J{0}:J{1})", counter3, (i - 1));
                        (workSheet.Cells[i, 11] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=SUM(K{0}:K{1})", counter3, (i - 1));
                        (workSheet.Cells[i, 12] as Microsoft.Office.Interop.Excel.Range).Formula = string.Format("=SUM(L{0}:L{1})", counter3, (i - 1));
                        // Clearing these closes the block, so a block opened later only sees codes
                        // gathered after this row.
                        counter3 = 0;
                        listBang.Clear();
                        listSophut.Clear();
                        listGhiChu.Add(i);
                    }
                    // Gathers a code from column A. The row must be at or after counter2, must not
                    // be empty, must not be a "Sản phẩm" or "Mã băng" heading, and must differ
                    // from the code gathered just before it.
                    if (counter2 > 0 && i >= counter2 && (workSheet.Cells[i, 1] as Microsoft.Office.Interop.Excel.Range).Value != null && (workSheet.Cells[i, 1] as Microsoft.Office.Interop.Excel.Range).Value.ToString().Length > 0 && !(workSheet.Cells[i, 1] as Microsoft.Office.Interop.Excel.Range).Value.ToString().Contains("Sản phẩm") && !(workSheet.Cells[i, 1] as Microsoft.Office.Interop.Excel.Range).Value.ToString().Contains("Mã băng") && bang_hientai != (workSheet.Cells[i, 1] as Microsoft.Office.Interop.Excel.Range).Value.ToString())
                    {                        
                        bang_hientai = (workSheet.Cells[i, 1] as Microsoft.Office.Interop.Excel.Range).Value.ToString();

                        string noidung = "";
                        if (!listBang.Contains(bang_hientai))
                        {
                            listBang.Add(bang_hientai);
                            // The first time a code is seen, its formula starts here. With counter
                            // = 5, row 10 gives "=S10*(M5/60)".
                            noidung = string.Format("=S{0}*(M{1}/60)", i, counter);
                            listSophut.Add(noidung);
                        }
                        else
                            for (int k = 0; k < listBang.Count; k++)
                            {
                                // Each code is held once in listBang, so exactly one entry matches
                                // and gets a term appended. Continuing the example, code X on row
                                // 12 with row 11 holding another code gives "=S10*(M5/60) +
                                // S12*(M5/60)". Because counter is read when each row is gathered,
                                // terms added after a new "Mã băng" row point at that row's M
                                // cell.
                                if (listBang[k] == bang_hientai)
                                    listSophut[k] += string.Format(" + S{0}*(M{1}/60)", i, counter);
                            }
                    }
                }
                //Lưu lại
                workbook.Save();
                //Đóng file
                ((Microsoft.Office.Interop.Excel._Workbook)workbook).Close();
                //Thoát
                appExcel.Quit();
                // Shown only after the workbook has been saved and closed and Excel has quit.
                MessageBox.Show(@"Đã xuất dữ liệu ra file " + path);
            }
        }

    }
}
