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
    /// Đối tượng nghiệp vụ BlockGroup (bảng BlockGroup).
    /// </summary>
    public class BlockGroup : BusinessObject
    {
        private BlockGroupDTO _obj;

        public BlockGroup()
        {
        }

        /// <summary>
        /// dto phải là BlockGroupDTO. Các luật kiểm tra đăng ký ở đây; luật trùng mã tra bản ghi đã lưu
        /// ngay lúc khởi tạo.
        /// </summary>
        public BlockGroup(ObjectDTO dto)
        {
            _obj = (BlockGroupDTO)dto;
            _dtoObj = dto;
            //R01: Mã không được rỗng
            AddRule(new ValidateRequired("Code", "Mã"));
            //R02: Tên không được rỗng
            AddRule(new ValidateRequired("Name", "Tên"));
            //R03: Mã không được trùng với bản ghi đã có
            AddRule(new ValidateCode("Code", "ID", "Mã", _obj.Code == null ? null : GetABlockGroupByCol(BlockGroupColumns.Code, _obj.Code)));
            AddRule(new ValidateLength("Code", "Mã", 1, 50));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự BlockGroupColumns) sang IList&lt;BlockGroupDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<BlockGroupDTO> UnPackFromStringArray(string[][] table)
        {
            IList<BlockGroupDTO> list = new List<BlockGroupDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                BlockGroupDTO item = new BlockGroupDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)BlockGroupColumns.ID));
                item.Name = DBToVarConverter.ToString(BRUtil.Cell(row, (int)BlockGroupColumns.Name));
                item.Code = DBToVarConverter.ToString(BRUtil.Cell(row, (int)BlockGroupColumns.Code));
                item.PrintedName = DBToVarConverter.ToString(BRUtil.Cell(row, (int)BlockGroupColumns.PrintedName));
                item.Status = DBToVarConverter.ToInt16(BRUtil.Cell(row, (int)BlockGroupColumns.Status));
                item.Description = DBToVarConverter.ToString(BRUtil.Cell(row, (int)BlockGroupColumns.Description));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi BlockGroupDTO sang mảng chuỗi theo thứ tự mà BlockGroupDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(BlockGroupDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.Name),
                Convert.ToString(obj.Code),
                Convert.ToString(obj.PrintedName),
                Convert.ToString(obj.Status),
                Convert.ToString(obj.Description)
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static BlockGroupDTO GetABlockGroupByCol(BlockGroupColumns col, string value)
        {
            IList<BlockGroupDTO> list = GetBlockGroupsByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<BlockGroupDTO> GetBlockGroupsByCol(BlockGroupColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != BlockGroupColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            BlockGroupDT.GetBlockGroupsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static BlockGroupDTO GetBlockGroupByID(Guid id)
        {
            return GetABlockGroupByCol(BlockGroupColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetBlockGroupList()
        {
            return BRUtil.ToObjectDTOs(GetBlockGroupsByCol(BlockGroupColumns.All, null));
        }

        internal static IList<BlockGroupDTO> GetAll()
        {
            return GetBlockGroupsByCol(BlockGroupColumns.All, null);
        }

        public static BlockGroupDTO GetBlockGroupByCode(string code)
        {
            if (code == null)
                return null;
            return GetABlockGroupByCol(BlockGroupColumns.Code, code);
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            BlockGroupDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return BlockGroupDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "BlockGroup", id, "");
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
            return BRUtil.Write(delegate { return BlockGroupDT.Insert(row); }, ObjectCommand.Create, "BlockGroup", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            BlockGroupDTO old = GetABlockGroupByCol(BlockGroupColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return BlockGroupDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "BlockGroup", _obj.ID, diff);
        }
        #endregion
    }
}
