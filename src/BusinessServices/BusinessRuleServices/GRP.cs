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
    /// Đối tượng nghiệp vụ GRP (bảng GRP).
    /// </summary>
    public class GRP : BusinessObject
    {
        private GRPDTO _obj;

        public GRP()
        {
        }

        /// <summary>
        /// dto phải là GRPDTO. Các luật kiểm tra đăng ký ở đây.
        /// </summary>
        public GRP(ObjectDTO dto)
        {
            _obj = (GRPDTO)dto;
            _dtoObj = dto;
            //R01: Điều khoản không được rỗng
            AddRule(new ValidateRequired("ContractSectionID", "Điều khoản"));
            //R02: thời gian bắt đầu không sau thời gian kết thúc
            AddRule(new ValidateCompare("FromDate", "ToDate", "Thời gian bắt đầu không được lớn hơn thời gian kết thúc", ValidationOperator.LessThanEqual, ValidationDataType.Date));
            AddRule(new ValidateLength("Note", "Ghi chú", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự GRPColumns) sang IList&lt;GRPDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<GRPDTO> UnPackFromStringArray(string[][] table)
        {
            IList<GRPDTO> list = new List<GRPDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                GRPDTO item = new GRPDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)GRPColumns.ID));
                item.ContractSectionID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)GRPColumns.ContractSectionID));
                item.TapeID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)GRPColumns.TapeID));
                item.TargetID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)GRPColumns.TargetID));
                item.MarketID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)GRPColumns.MarketID));
                item.FromDate = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)GRPColumns.FromDate));
                item.ToDate = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)GRPColumns.ToDate));
                item.CPRP = DBToVarConverter.ToDecimal(BRUtil.Cell(row, (int)GRPColumns.CPRP));
                item.GPRP = DBToVarConverter.ToDecimal(BRUtil.Cell(row, (int)GRPColumns.GPRP));
                item.MaxGRP = DBToVarConverter.ToDecimal(BRUtil.Cell(row, (int)GRPColumns.MaxGRP));
                item.MaxGRPPercent = DBToVarConverter.ToDecimal(BRUtil.Cell(row, (int)GRPColumns.MaxGRPPercent));
                item.RequestGRP = DBToVarConverter.ToDecimal(BRUtil.Cell(row, (int)GRPColumns.RequestGRP));
                item.PurchaseGRP = DBToVarConverter.ToDecimal(BRUtil.Cell(row, (int)GRPColumns.PurchaseGRP));
                item.Note = DBToVarConverter.ToString(BRUtil.Cell(row, (int)GRPColumns.Note));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi GRPDTO sang mảng chuỗi theo thứ tự mà GRPDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(GRPDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.ContractSectionID),
                Convert.ToString(obj.TapeID),
                Convert.ToString(obj.TargetID),
                Convert.ToString(obj.MarketID),
                Convert.ToString(obj.FromDate),
                Convert.ToString(obj.ToDate),
                Convert.ToString(obj.CPRP),
                Convert.ToString(obj.GPRP),
                Convert.ToString(obj.MaxGRP),
                Convert.ToString(obj.MaxGRPPercent),
                Convert.ToString(obj.RequestGRP),
                Convert.ToString(obj.PurchaseGRP),
                Convert.ToString(obj.Note),
                ""
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static GRPDTO GetAGRPByCol(GRPColumns col, string value)
        {
            IList<GRPDTO> list = GetGRPsByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<GRPDTO> GetGRPsByCol(GRPColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != GRPColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            GRPDT.GetGRPsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static GRPDTO GetGRPByID(Guid id)
        {
            return GetAGRPByCol(GRPColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetGRPList()
        {
            return BRUtil.ToObjectDTOs(GetGRPsByCol(GRPColumns.All, null));
        }

        internal static IList<GRPDTO> GetAll()
        {
            return GetGRPsByCol(GRPColumns.All, null);
        }

        public static IList<GRPDTO> GetGRPsByContractSectionID(Guid value)
        {
            return GetGRPsByCol(GRPColumns.ContractSectionID, value.ToString());
        }

        public static IList<GRPDTO> GetGRPsByTapeID(Guid value)
        {
            return GetGRPsByCol(GRPColumns.TapeID, value.ToString());
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            GRPDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return GRPDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "GRP", id, "");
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
            return BRUtil.Write(delegate { return GRPDT.Insert(row); }, ObjectCommand.Create, "GRP", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            GRPDTO old = GetAGRPByCol(GRPColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return GRPDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "GRP", _obj.ID, diff);
        }
        #endregion
    }
}
