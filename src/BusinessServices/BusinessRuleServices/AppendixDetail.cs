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
    /// Đối tượng nghiệp vụ AppendixDetail (bảng AppendixDetail).
    /// </summary>
    public class AppendixDetail : BusinessObject
    {
        private AppendixDetailDTO _obj;

        public AppendixDetail()
        {
        }

        /// <summary>
        /// dto phải là AppendixDetailDTO. Các luật kiểm tra đăng ký ở đây.
        /// </summary>
        public AppendixDetail(ObjectDTO dto)
        {
            _obj = (AppendixDetailDTO)dto;
            _dtoObj = dto;
            //R01: Phụ lục không được rỗng
            AddRule(new ValidateRequired("AppendixID", "Phụ lục"));
            //R02: Băng hình không được rỗng
            AddRule(new ValidateRequired("TapeID", "Băng hình"));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự AppendixDetailColumns) sang IList&lt;AppendixDetailDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<AppendixDetailDTO> UnPackFromStringArray(string[][] table)
        {
            IList<AppendixDetailDTO> list = new List<AppendixDetailDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                AppendixDetailDTO item = new AppendixDetailDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)AppendixDetailColumns.ID));
                item.AppendixID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)AppendixDetailColumns.AppendixID));
                item.TapeID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)AppendixDetailColumns.TapeID));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi AppendixDetailDTO sang mảng chuỗi theo thứ tự mà AppendixDetailDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(AppendixDetailDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.AppendixID),
                Convert.ToString(obj.TapeID),
                ""
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static AppendixDetailDTO GetAAppendixDetailByCol(AppendixDetailColumns col, string value)
        {
            IList<AppendixDetailDTO> list = GetAppendixDetailsByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<AppendixDetailDTO> GetAppendixDetailsByCol(AppendixDetailColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != AppendixDetailColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            AppendixDetailDT.GetAppendixDetailsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static AppendixDetailDTO GetAppendixDetailByID(Guid id)
        {
            return GetAAppendixDetailByCol(AppendixDetailColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetAppendixDetailList()
        {
            return BRUtil.ToObjectDTOs(GetAppendixDetailsByCol(AppendixDetailColumns.All, null));
        }

        internal static IList<AppendixDetailDTO> GetAll()
        {
            return GetAppendixDetailsByCol(AppendixDetailColumns.All, null);
        }

        public static IList<AppendixDetailDTO> GetAppendixDetailsByAppendixID(Guid value)
        {
            return GetAppendixDetailsByCol(AppendixDetailColumns.AppendixID, value.ToString());
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            AppendixDetailDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return AppendixDetailDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "AppendixDetail", id, "");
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
            return BRUtil.Write(delegate { return AppendixDetailDT.Insert(row); }, ObjectCommand.Create, "AppendixDetail", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            AppendixDetailDTO old = GetAAppendixDetailByCol(AppendixDetailColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return AppendixDetailDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "AppendixDetail", _obj.ID, diff);
        }
        #endregion
    }
}
