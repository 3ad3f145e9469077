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
    /// Đối tượng nghiệp vụ Org (bảng Org).
    /// </summary>
    public class Org : BusinessObject
    {
        private OrgDTO _obj;

        public Org()
        {
        }

        /// <summary>
        /// dto phải là OrgDTO. Các luật kiểm tra đăng ký ở đây; luật trùng mã tra bản ghi đã lưu
        /// ngay lúc khởi tạo.
        /// </summary>
        public Org(ObjectDTO dto)
        {
            _obj = (OrgDTO)dto;
            _dtoObj = dto;
            //R01: Mã không được rỗng
            AddRule(new ValidateRequired("Code", "Mã"));
            //R02: Tên không được rỗng
            AddRule(new ValidateRequired("Name", "Tên"));
            //R03: Mã không được trùng với bản ghi đã có
            AddRule(new ValidateCode("Code", "ID", "Mã", _obj.Code == null ? null : GetAOrgByCol(OrgColumns.Code, _obj.Code)));
            AddRule(new ValidateLength("Code", "Mã", 1, 50));
            AddRule(new ValidateLength("Name", "Tên", 1, 255));
            AddRule(new ValidateLength("Note", "Ghi chú", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự OrgColumns) sang IList&lt;OrgDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<OrgDTO> UnPackFromStringArray(string[][] table)
        {
            IList<OrgDTO> list = new List<OrgDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                OrgDTO item = new OrgDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)OrgColumns.ID));
                item.Code = DBToVarConverter.ToString(BRUtil.Cell(row, (int)OrgColumns.Code));
                item.Name = DBToVarConverter.ToString(BRUtil.Cell(row, (int)OrgColumns.Name));
                item.Note = DBToVarConverter.ToString(BRUtil.Cell(row, (int)OrgColumns.Note));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi OrgDTO sang mảng chuỗi theo thứ tự mà OrgDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(OrgDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.Code),
                Convert.ToString(obj.Name),
                Convert.ToString(obj.Note)
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static OrgDTO GetAOrgByCol(OrgColumns col, string value)
        {
            IList<OrgDTO> list = GetOrgsByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<OrgDTO> GetOrgsByCol(OrgColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != OrgColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            OrgDT.GetOrgsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static OrgDTO GetOrgByID(Guid id)
        {
            return GetAOrgByCol(OrgColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetOrgList()
        {
            return BRUtil.ToObjectDTOs(GetOrgsByCol(OrgColumns.All, null));
        }

        internal static IList<OrgDTO> GetAll()
        {
            return GetOrgsByCol(OrgColumns.All, null);
        }

        public static OrgDTO GetOrgByCode(string code)
        {
            if (code == null)
                return null;
            return GetAOrgByCol(OrgColumns.Code, code);
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            OrgDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            if (Org_AppUser.GetOrg_AppUsersByOrgID(id).Count > 0)
            {
                msg = "Bạn phải bỏ hết người dùng của đơn vị trước";
                return false;
            }
            return BRUtil.Write(delegate { return OrgDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "Org", id, "");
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
            return BRUtil.Write(delegate { return OrgDT.Insert(row); }, ObjectCommand.Create, "Org", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            OrgDTO old = GetAOrgByCol(OrgColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return OrgDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "Org", _obj.ID, diff);
        }
        #endregion
    }
}
