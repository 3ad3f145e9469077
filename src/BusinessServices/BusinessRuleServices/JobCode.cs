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
    /// Đối tượng nghiệp vụ JobCode (bảng JobCode).
    /// </summary>
    public class JobCode : BusinessObject
    {
        private JobCodeDTO _obj;

        public JobCode()
        {
        }

        /// <summary>
        /// dto phải là JobCodeDTO. Các luật kiểm tra đăng ký ở đây; luật trùng mã tra bản ghi đã lưu
        /// ngay lúc khởi tạo.
        /// </summary>
        public JobCode(ObjectDTO dto)
        {
            _obj = (JobCodeDTO)dto;
            _dtoObj = dto;
            //R01: Mã không được rỗng
            AddRule(new ValidateRequired("Code", "Mã"));
            //R02: Tên không được rỗng
            AddRule(new ValidateRequired("Name", "Tên"));
            //R03: Mã không được trùng với bản ghi đã có
            AddRule(new ValidateCode("Code", "ID", "Mã", _obj.Code == null ? null : GetAJobCodeByCol(JobCodeColumns.Code, _obj.Code)));
            AddRule(new ValidateLength("Code", "Mã", 1, 50));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Description", "Mô tả", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự JobCodeColumns) sang IList&lt;JobCodeDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<JobCodeDTO> UnPackFromStringArray(string[][] table)
        {
            IList<JobCodeDTO> list = new List<JobCodeDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                JobCodeDTO item = new JobCodeDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)JobCodeColumns.ID));
                item.Code = DBToVarConverter.ToString(BRUtil.Cell(row, (int)JobCodeColumns.Code));
                item.Name = DBToVarConverter.ToString(BRUtil.Cell(row, (int)JobCodeColumns.Name));
                item.Description = DBToVarConverter.ToString(BRUtil.Cell(row, (int)JobCodeColumns.Description));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi JobCodeDTO sang mảng chuỗi theo thứ tự mà JobCodeDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(JobCodeDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.Code),
                Convert.ToString(obj.Name),
                Convert.ToString(obj.Description)
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static JobCodeDTO GetAJobCodeByCol(JobCodeColumns col, string value)
        {
            IList<JobCodeDTO> list = GetJobCodesByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<JobCodeDTO> GetJobCodesByCol(JobCodeColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != JobCodeColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            JobCodeDT.GetJobCodesByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static JobCodeDTO GetJobCodeByID(Guid id)
        {
            return GetAJobCodeByCol(JobCodeColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetJobCodeList()
        {
            return BRUtil.ToObjectDTOs(GetJobCodesByCol(JobCodeColumns.All, null));
        }

        internal static IList<JobCodeDTO> GetAll()
        {
            return GetJobCodesByCol(JobCodeColumns.All, null);
        }

        public static JobCodeDTO GetJobCodeByCode(string code)
        {
            if (code == null)
                return null;
            return GetAJobCodeByCol(JobCodeColumns.Code, code);
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            JobCodeDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return JobCodeDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "JobCode", id, "");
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
            return BRUtil.Write(delegate { return JobCodeDT.Insert(row); }, ObjectCommand.Create, "JobCode", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            JobCodeDTO old = GetAJobCodeByCol(JobCodeColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return JobCodeDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "JobCode", _obj.ID, diff);
        }
        #endregion
    }
}
