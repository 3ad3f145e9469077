/*
 * Program records are validated, read and written here, with each write also logged. The DTO
 * constructor registers the validation rules. Reads go through ProgramDT as string[][] tables,
 * which UnPackFromStringArray turns into ProgramDTO lists. Save and Update run Validate first,
 * then pack the DTO into a string[] with PackToStringArray and hand the DT call to BRUtil.Write
 * together with a log entry. The duplicate-name rule looks up the stored record once, in the
 * constructor, so later edits to Name are checked against that earlier lookup.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using BusinessObjects.BusinessRules;
using DataTranslationServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.DataTranslationServices.DT;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.BusinessServices.BusinessRuleServices
{
    /// <summary>
    /// Đối tượng nghiệp vụ Program (bảng Program).
    /// </summary>
    public class Program : BusinessObject
    {
        /// <summary>
        /// Only the DTO constructor sets this field, and it refers to the same object as _dtoObj.
        /// The parameterless constructor leaves it null.
        /// </summary>
        private ProgramDTO _obj;

        public Program()
        {
        }

        /// <summary>
        /// dto phải là ProgramDTO. Các luật kiểm tra đăng ký ở đây.
        /// </summary>
        public Program(ObjectDTO dto)
        {
            // The cast throws InvalidCastException if dto is not a ProgramDTO, and it runs before
            // any rule is added.
            _obj = (ProgramDTO)dto;
            _dtoObj = dto;
            //R01: Tên không được rỗng
            AddRule(new ValidateRequired("Name", "Tên"));
            //R02: Tên chương trình không được trùng
            AddRule(new ValidateCode("Name", "ID", "Tên", _obj.Name == null ? null : GetAProgramByCol(ProgramColumns.Name, _obj.Name)));
            // This rule fails with the given message when StartTime is later than EndTime,
            // comparing the two as dates.
            AddRule(new ValidateCompare("StartTime", "EndTime", "Thời gian bắt đầu không được lớn hơn thời gian kết thúc", ValidationOperator.LessThanEqual, ValidationDataType.Date));
            // Name must be 1 to 255 characters, while Description may be empty but no longer than
            // 1000 characters.
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự ProgramColumns) sang IList&lt;ProgramDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<ProgramDTO> UnPackFromStringArray(string[][] table)
        {
            // A null table gives an empty list rather than null, so callers can read Count without
            // checking for null.
            IList<ProgramDTO> list = new List<ProgramDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                ProgramDTO item = new ProgramDTO();
                // Each cell is read at the position given by ProgramColumns, so that enum's order
                // must match the column order of the rows ProgramDT returns.
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)ProgramColumns.ID));
                item.Name = DBToVarConverter.ToString(BRUtil.Cell(row, (int)ProgramColumns.Name));
                item.BlockID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)ProgramColumns.BlockID));
                item.StartTime = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)ProgramColumns.StartTime));
                item.EndTime = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)ProgramColumns.EndTime));
                // The seven flags Mo through Su are read in that order from consecutive enum
                // positions.
                item.Mo = DBToVarConverter.ToBoolean(BRUtil.Cell(row, (int)ProgramColumns.Mo));
                item.Tu = DBToVarConverter.ToBoolean(BRUtil.Cell(row, (int)ProgramColumns.Tu));
                item.We = DBToVarConverter.ToBoolean(BRUtil.Cell(row, (int)ProgramColumns.We));
                item.Th = DBToVarConverter.ToBoolean(BRUtil.Cell(row, (int)ProgramColumns.Th));
                item.Fr = DBToVarConverter.ToBoolean(BRUtil.Cell(row, (int)ProgramColumns.Fr));
                item.Sa = DBToVarConverter.ToBoolean(BRUtil.Cell(row, (int)ProgramColumns.Sa));
                item.Su = DBToVarConverter.ToBoolean(BRUtil.Cell(row, (int)ProgramColumns.Su));
                item.Description = DBToVarConverter.ToString(BRUtil.Cell(row, (int)ProgramColumns.Description));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi ProgramDTO sang mảng chuỗi theo thứ tự mà ProgramDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(ProgramDTO obj)
        {
            // The 14 entries are the 13 fields followed by an empty string, in the order
            // ProgramDT.Insert and UpdateByID read them. A new field must go in the same place
            // here and in UnPackFromStringArray.
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.Name),
                Convert.ToString(obj.BlockID),
                Convert.ToString(obj.StartTime),
                Convert.ToString(obj.EndTime),
                Convert.ToString(obj.Mo),
                Convert.ToString(obj.Tu),
                Convert.ToString(obj.We),
                Convert.ToString(obj.Th),
                Convert.ToString(obj.Fr),
                Convert.ToString(obj.Sa),
                Convert.ToString(obj.Su),
                Convert.ToString(obj.Description),
                ""
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static ProgramDTO GetAProgramByCol(ProgramColumns col, string value)
        {
            // When several rows match, for example two programs with the same Name, only the first
            // returned row is used.
            IList<ProgramDTO> list = GetProgramsByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        /// <summary>
        /// Every lookup except Search and GetProgramsByPromotionID goes through this method, and a
        /// null value for any column other than All throws.
        /// </summary>
        private static IList<ProgramDTO> GetProgramsByCol(ProgramColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != ProgramColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            ProgramDT.GetProgramsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static ProgramDTO GetProgramByID(Guid id)
        {
            // The Guid is passed as text in its default hyphenated 36-character form.
            return GetAProgramByCol(ProgramColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetProgramList()
        {
            return BRUtil.ToObjectDTOs(GetProgramsByCol(ProgramColumns.All, null));
        }

        internal static IList<ProgramDTO> GetAll()
        {
            return GetProgramsByCol(ProgramColumns.All, null);
        }

        public static ProgramDTO GetProgramByName(string value)
        {
            // A null name returns null here instead of reaching the throw in GetProgramsByCol.
            if (value == null)
                return null;
            return GetAProgramByCol(ProgramColumns.Name, value.ToString());
        }

        public static IList<ProgramDTO> GetProgramsByBlockID(Guid value)
        {
            // The result stays a ProgramDTO list rather than being wrapped as ObjectDTO items.
            return GetProgramsByCol(ProgramColumns.BlockID, value.ToString());
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            // The filters go straight to ProgramDT, and the rows it returns are unpacked like any
            // other lookup.
            ProgramDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            // The log entry for a delete carries the ID and an empty change text.
            return BRUtil.Write(delegate { return ProgramDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "Program", id, "");
        }
        #endregion

        #region Instance methods
        /// <summary>
        /// Bản ghi chưa có ID được cấp ID mới trước khi lưu.
        /// </summary>
        public bool Save()
        {
            // When validation fails, nothing is written and the ID is left unchanged.
            if (!Validate())
                return false;
            // The new ID is stored on the caller's DTO before packing, so the inserted row and the
            // log entry use the same ID.
            if (_obj.ID == Guid.Empty)
                _obj.ID = Guid.NewGuid();
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return ProgramDT.Insert(row); }, ObjectCommand.Create, "Program", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            // The stored record is read again by ID, and if it is gone an error is added and no
            // write happens.
            ProgramDTO old = GetAProgramByCol(ProgramColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            // The change text is built from the new and old DTOs before the write, so it describes
            // the state that existed before the update.
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return ProgramDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "Program", _obj.ID, diff);
        }
        #endregion

        /// <summary>
        /// Programs linked to a promotion come from their own ProgramDT query and are unpacked the
        /// same way as other lookups.
        /// </summary>
        public static IList<ProgramDTO> GetProgramsByPromotionID(Guid promotionID)
        {
            string[][] table = null;
            ProgramDT.GetProgramsByPromotionID(promotionID.ToString(), out table);
            return UnPackFromStringArray(table);
        }
    }
}
