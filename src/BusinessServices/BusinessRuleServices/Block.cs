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
    /// Đối tượng nghiệp vụ Block (bảng Block).
    /// </summary>
    public class Block : BusinessObject
    {
        private BlockDTO _obj;

        public Block()
        {
        }

        /// <summary>
        /// dto phải là BlockDTO. Các luật kiểm tra đăng ký ở đây; luật trùng mã tra bản ghi đã lưu
        /// ngay lúc khởi tạo.
        /// </summary>
        public Block(ObjectDTO dto)
        {
            _obj = (BlockDTO)dto;
            _dtoObj = dto;
            //R01: Mã không được rỗng
            AddRule(new ValidateRequired("Code", "Mã"));
            //R02: Tên không được rỗng
            AddRule(new ValidateRequired("Name", "Tên"));
            //R03: Kênh không được rỗng
            AddRule(new ValidateRequired("ChanelID", "Kênh"));
            //BlockModel.FromDTO không đọc được block thiếu buổi hoặc nhóm block
            AddRule(new ValidateRequired("DaySessionID", "Buổi trong ngày"));
            AddRule(new ValidateRequired("BlockGroupID", "Nhóm block"));
            //R04: thời gian bắt đầu không sau thời gian kết thúc
            AddRule(new ValidateCompare("ValidFrom", "ValidTo", "Thời gian bắt đầu không được lớn hơn thời gian kết thúc", ValidationOperator.LessThanEqual, ValidationDataType.Date));
            AddRule(new ValidateRange("Discount", "Chiết khấu", 0, 100, ValidationOperator.LessThanEqual, ValidationDataType.Integer));
            //R05: Mã không được trùng với bản ghi đã có
            AddRule(new ValidateCode("Code", "ID", "Mã", _obj.Code == null ? null : GetABlockByCol(BlockColumns.Code, _obj.Code)));
            AddRule(new ValidateLength("Code", "Mã", 1, 50));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự BlockColumns) sang IList&lt;BlockDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<BlockDTO> UnPackFromStringArray(string[][] table)
        {
            IList<BlockDTO> list = new List<BlockDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                BlockDTO item = new BlockDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)BlockColumns.ID));
                item.Code = DBToVarConverter.ToString(BRUtil.Cell(row, (int)BlockColumns.Code));
                item.Name = DBToVarConverter.ToString(BRUtil.Cell(row, (int)BlockColumns.Name));
                item.ChanelID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)BlockColumns.ChanelID));
                item.DaySessionID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)BlockColumns.DaySessionID));
                item.BlockGroupID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)BlockColumns.BlockGroupID));
                item.PriceID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)BlockColumns.PriceID));
                item.PriorityPolicyID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)BlockColumns.PriorityPolicyID));
                item.MaxBookDuration = DBToVarConverter.ToInt32(BRUtil.Cell(row, (int)BlockColumns.MaxBookDuration));
                item.ValidFrom = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)BlockColumns.ValidFrom));
                item.ValidTo = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)BlockColumns.ValidTo));
                item.Status = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)BlockColumns.Status));
                item.Discount = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)BlockColumns.Discount));
                item.Description = DBToVarConverter.ToString(BRUtil.Cell(row, (int)BlockColumns.Description));
                item.IsGolden = DBToVarConverter.ToBoolean(BRUtil.Cell(row, (int)BlockColumns.IsGolden));
                item.StartTime = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)BlockColumns.StartTime));
                item.EndTime = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)BlockColumns.EndTime));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi BlockDTO sang mảng chuỗi theo thứ tự mà BlockDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(BlockDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.Code),
                Convert.ToString(obj.Name),
                Convert.ToString(obj.ChanelID),
                Convert.ToString(obj.DaySessionID),
                Convert.ToString(obj.BlockGroupID),
                Convert.ToString(obj.PriceID),
                Convert.ToString(obj.PriorityPolicyID),
                Convert.ToString(obj.MaxBookDuration),
                Convert.ToString(obj.ValidFrom),
                Convert.ToString(obj.ValidTo),
                Convert.ToString(obj.Status),
                Convert.ToString(obj.Discount),
                Convert.ToString(obj.Description),
                Convert.ToString(obj.IsGolden),
                Convert.ToString(obj.StartTime),
                Convert.ToString(obj.EndTime),
                ""
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static BlockDTO GetABlockByCol(BlockColumns col, string value)
        {
            IList<BlockDTO> list = GetBlocksByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<BlockDTO> GetBlocksByCol(BlockColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != BlockColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            BlockDT.GetBlocksByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static BlockDTO GetBlockByID(Guid id)
        {
            return GetABlockByCol(BlockColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetBlockList()
        {
            return BRUtil.ToObjectDTOs(GetBlocksByCol(BlockColumns.All, null));
        }

        internal static IList<BlockDTO> GetAll()
        {
            return GetBlocksByCol(BlockColumns.All, null);
        }

        public static BlockDTO GetBlockByCode(string code)
        {
            if (code == null)
                return null;
            return GetABlockByCol(BlockColumns.Code, code);
        }

        public static IList<BlockDTO> GetBlocksByChanelID(Guid value)
        {
            return GetBlocksByCol(BlockColumns.ChanelID, value.ToString());
        }

        public static IList<BlockDTO> GetBlocksByBlockGroupID(Guid value)
        {
            return GetBlocksByCol(BlockColumns.BlockGroupID, value.ToString());
        }

        public static IList<BlockDTO> GetBlocksByPriceID(Guid value)
        {
            return GetBlocksByCol(BlockColumns.PriceID, value.ToString());
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            BlockDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return BlockDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "Block", id, "");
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
            return BRUtil.Write(delegate { return BlockDT.Insert(row); }, ObjectCommand.Create, "Block", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            BlockDTO old = GetABlockByCol(BlockColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return BlockDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "Block", _obj.ID, diff);
        }
        #endregion
    }
}
