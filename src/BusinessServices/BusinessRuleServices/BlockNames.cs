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
    /// Đối tượng nghiệp vụ BlockNames (bảng BlockNames).
    /// </summary>
    public class BlockNames : BusinessObject
    {
        private BlockNamesDTO _obj;

        public BlockNames()
        {
        }

        /// <summary>
        /// dto phải là BlockNamesDTO. Các luật kiểm tra đăng ký ở đây.
        /// </summary>
        public BlockNames(ObjectDTO dto)
        {
            _obj = (BlockNamesDTO)dto;
            _dtoObj = dto;
            //R01: Tên không được rỗng
            AddRule(new ValidateRequired("Name", "Tên"));
            //R02: Block không được rỗng
            AddRule(new ValidateRequired("BlockID", "Block"));
            //R03: thời gian bắt đầu không sau thời gian kết thúc
            AddRule(new ValidateCompare("StartDate", "EndDate", "Thời gian bắt đầu không được lớn hơn thời gian kết thúc", ValidationOperator.LessThanEqual, ValidationDataType.Date));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự BlockNamesColumns) sang IList&lt;BlockNamesDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<BlockNamesDTO> UnPackFromStringArray(string[][] table)
        {
            IList<BlockNamesDTO> list = new List<BlockNamesDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                BlockNamesDTO item = new BlockNamesDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)BlockNamesColumns.ID));
                item.BlockID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)BlockNamesColumns.BlockID));
                item.Name = DBToVarConverter.ToString(BRUtil.Cell(row, (int)BlockNamesColumns.Name));
                item.StartDate = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)BlockNamesColumns.StartDate));
                item.EndDate = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)BlockNamesColumns.EndDate));
                item.StartTime = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)BlockNamesColumns.StartTime));
                item.EndTime = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)BlockNamesColumns.EndTime));
                item.Description = DBToVarConverter.ToString(BRUtil.Cell(row, (int)BlockNamesColumns.Description));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi BlockNamesDTO sang mảng chuỗi theo thứ tự mà BlockNamesDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(BlockNamesDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.BlockID),
                Convert.ToString(obj.Name),
                Convert.ToString(obj.StartDate),
                Convert.ToString(obj.EndDate),
                Convert.ToString(obj.StartTime),
                Convert.ToString(obj.EndTime),
                Convert.ToString(obj.Description),
                ""
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static BlockNamesDTO GetABlockNamesByCol(BlockNamesColumns col, string value)
        {
            IList<BlockNamesDTO> list = GetBlockNamesByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<BlockNamesDTO> GetBlockNamesByCol(BlockNamesColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != BlockNamesColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            BlockNamesDT.GetBlockNamesByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static BlockNamesDTO GetBlockNamesByID(Guid id)
        {
            return GetABlockNamesByCol(BlockNamesColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetBlockNamesList()
        {
            return BRUtil.ToObjectDTOs(GetBlockNamesByCol(BlockNamesColumns.All, null));
        }

        internal static IList<BlockNamesDTO> GetAll()
        {
            return GetBlockNamesByCol(BlockNamesColumns.All, null);
        }

        public static IList<BlockNamesDTO> GetBlockNamesByBlockID(Guid value)
        {
            return GetBlockNamesByCol(BlockNamesColumns.BlockID, value.ToString());
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            BlockNamesDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return BlockNamesDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "BlockNames", id, "");
        }
        #endregion

        #region Instance methods
        /// <summary>
        /// Bản ghi chưa có ID được cấp ID mới trước khi lưu.
        /// </summary>
        public bool Save()
        {
            if (!Validate())
                return false;
            if (_obj.ID == Guid.Empty)
                _obj.ID = Guid.NewGuid();
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return BlockNamesDT.Insert(row); }, ObjectCommand.Create, "BlockNames", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            BlockNamesDTO old = GetABlockNamesByCol(BlockNamesColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return BlockNamesDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "BlockNames", _obj.ID, diff);
        }
        #endregion
    }
}
