using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;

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
        /// Tapes listed in the Excel file; messages go to message.
        /// TODO: there is no Excel stand-in (stubs/) to read .xls/.xlsx with, so no tape is read:
        /// the list is empty and message says so.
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
            message.AppendLine("Chưa đọc được file Excel trên máy này: " + filePath);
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
