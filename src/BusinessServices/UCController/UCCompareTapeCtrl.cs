using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using Excel = Microsoft.Office.Interop.Excel;

namespace ELVELIA.BusinessServices.UCController
{
    /// <summary>
    /// Đối chiếu danh sách băng hình trong file Excel với danh mục băng hình: for every tape of the
    /// file (Code, Name, Duration) the stored tape of the same code is put beside it (CompareCode,
    /// CompareName, CompareDuration) and the result is written in Description.
    /// </summary>
    public class UCCompareTapeCtrl
    {
        public const string RESULT_OK = "Khớp";
        public const string RESULT_NOT_FOUND = "Không có trong danh mục băng hình";
        public const string RESULT_NAME = "Khác nội dung";
        public const string RESULT_DURATION = "Khác thời lượng";

        public UCCompareTapeCtrl()
        {
        }

        /// <summary>
        /// Tapes listed in the Excel file (through the Excel stand-in): first sheet, a header row,
        /// then from row 2 column A code, B name, C duration in seconds, up to the first row with
        /// no code. Messages go to message.
        /// </summary>
        public IList<TapeDTO> ImportExcel(string filePath, ref StringBuilder message)
        {
            if (message == null)
                message = new StringBuilder();
            IList<TapeDTO> tapes = new List<TapeDTO>();
            if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath))
            {
                message.AppendLine("Không tìm thấy file: " + filePath);
                return tapes;
            }
            Excel.Application excelApp = new Excel.Application();
            try
            {
                Excel.Workbook workBook = excelApp.Workbooks.Open(filePath, 0, true);
                Excel.Worksheet workSheet = (Excel.Worksheet)workBook.Worksheets[1];
                for (int row = 2; ; row++)
                {
                    object code = ((Excel.Range)workSheet.Cells[row, 1]).Value2;
                    if (code == null || Convert.ToString(code).Trim().Length == 0)
                        break;
                    TapeDTO tape = new TapeDTO();
                    tape.Code = Convert.ToString(code, CultureInfo.InvariantCulture).Trim();
                    tape.Name = Convert.ToString(((Excel.Range)workSheet.Cells[row, 2]).Value2, CultureInfo.InvariantCulture);
                    object duration = ((Excel.Range)workSheet.Cells[row, 3]).Value2;
                    double seconds;
                    if (duration is double)
                        tape.Duration = (int)(double)duration;
                    else if (double.TryParse(Convert.ToString(duration), NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
                        tape.Duration = (int)seconds;
                    else
                        message.AppendLine(string.Format("Dòng {0}: thời lượng không hợp lệ", row));
                    tapes.Add(tape);
                }
                workBook.Close(false);
                message.AppendLine(string.Format("Đã đọc {0} băng hình từ file {1}", tapes.Count, filePath));
            }
            catch (Exception e)
            {
                message.AppendLine("Không đọc được file " + filePath + ": " + e.Message);
            }
            finally
            {
                excelApp.Quit();
            }
            return tapes;
        }

        /// <summary>
        /// Puts the stored tape beside each tape of the list and writes the result.
        /// </summary>
        public void Compare(ref IList<TapeDTO> tapes)
        {
            if (tapes == null)
            {
                tapes = new List<TapeDTO>();
                return;
            }
            foreach (TapeDTO tape in tapes)
            {
                TapeDTO stored = string.IsNullOrEmpty(tape.Code) ? null : Tape.GetTapeByCode(tape.Code.Trim());
                if (stored == null)
                {
                    tape.CompareCode = "";
                    tape.CompareName = "";
                    tape.CompareDuration = 0;
                    tape.Description = RESULT_NOT_FOUND;
                    continue;
                }
                tape.CompareCode = stored.Code;
                tape.CompareName = stored.Name;
                tape.CompareDuration = stored.Duration;
                List<string> differences = new List<string>();
                if (!string.Equals((tape.Name ?? "").Trim(), (stored.Name ?? "").Trim(), StringComparison.OrdinalIgnoreCase))
                    differences.Add(RESULT_NAME);
                if (tape.Duration != stored.Duration)
                    differences.Add(RESULT_DURATION);
                tape.Description = differences.Count == 0 ? RESULT_OK : string.Join(", ", differences.ToArray());
            }
        }
    }
}
