using System;
using System.Collections.Generic;
using System.Globalization;
using ELVELIA.Context;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.DataTranslationServices.DT
{
    /// <summary>
    /// Kiểu dữ liệu của một cột, dùng để đổi chuỗi giá trị sang tham số SQL.
    /// </summary>
    public enum DTColumnType
    {
        Guid,
        String,
        DateTime,
        Int16,
        Int32,
        Decimal,
        Boolean,
        Char
    }

    /// <summary>
    /// Đổi các giá trị dạng chuỗi (như PackToStringArray tạo ra, theo văn hóa hiện tại) thành giá
    /// trị tham số @p0, @p1… cho DBAccess. Chuỗi rỗng hoặc null, Guid.Empty và DateTime.MinValue
    /// thành NULL, giống DBVar.EscByVarType với Guid rỗng; khi đọc lại, DBToVarConverter trả các
    /// giá trị mặc định tương ứng.
    /// </summary>
    public static class DTParam
    {
        /// <summary>
        /// Các phép so sánh được phép trong bộ lọc tìm kiếm.
        /// </summary>
        private static readonly string[] ComparisonOperators = { "=", "<>", "!=", "<", ">", "<=", ">=", "LIKE", "NOT LIKE" };

        public static object ToValue(string value, DTColumnType type)
        {
            if (type == DTColumnType.String)
                return value ?? "";
            if (string.IsNullOrEmpty(value) || value.Trim().Length == 0)
                return null;
            value = value.Trim();
            switch (type)
            {
                case DTColumnType.Guid:
                    Guid id = new Guid(value);
                    if (id == System.Guid.Empty)
                        return null;
                    return id;
                case DTColumnType.DateTime:
                    DateTime time = System.DateTime.Parse(value, CultureInfo.CurrentCulture);
                    if (time == System.DateTime.MinValue)
                        return null;
                    return time;
                case DTColumnType.Int16:
                    return Convert.ToInt16(ParseNumber(value));
                case DTColumnType.Int32:
                    return Convert.ToInt32(ParseNumber(value));
                case DTColumnType.Decimal:
                    return ParseNumber(value);
                case DTColumnType.Boolean:
                    bool b;
                    if (bool.TryParse(value, out b))
                        return b;
                    return ParseNumber(value) != 0m;
                case DTColumnType.Char:
                    return value.Substring(0, 1);
            }
            return value;
        }

        private static decimal ParseNumber(string value)
        {
            return decimal.Parse(value, NumberStyles.Number | NumberStyles.AllowExponent, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Đổi cả dòng; dòng ngắn hơn danh sách cột thì các cột thiếu là NULL (chuỗi: "").
        /// </summary>
        public static object[] ToValues(string[] data, DTColumnType[] types)
        {
            object[] values = new object[types.Length];
            for (int i = 0; i < types.Length; i++)
            {
                string value = (data != null && i < data.Length) ? data[i] : null;
                values[i] = ToValue(value, types[i]);
            }
            return values;
        }

        /// <summary>
        /// Giữ đơn vị đã có; nếu chưa có thì lấy đơn vị của người dùng đang đăng nhập (hoặc NULL).
        /// </summary>
        public static object OrgIDOrCurrent(object orgID)
        {
            if (orgID != null)
                return orgID;
            if (ELVELIAContext.User != null && ELVELIAContext.User.OrgID != System.Guid.Empty)
                return ELVELIAContext.User.OrgID;
            return null;
        }

        /// <summary>
        /// Mệnh đề WHERE (có khoảng trắng đầu) từ các bộ lọc có giá trị, nối bằng AND, hoặc "" khi
        /// không có bộ lọc nào dùng được. Các bộ lọc có liên từ (Contract) " or " là các lựa chọn
        /// của nhau: chúng được nối bằng OR trong một cặp ngoặc, nối với phần còn lại bằng AND. Tên
        /// bộ lọc phải là một thành viên của columnsEnum (không phải All) và phép so sánh phải nằm
        /// trong danh sách cho phép; bộ lọc khác bị bỏ qua. Với LIKE, giá trị được truyền nguyên
        /// dạng chuỗi.
        /// </summary>
        public static string BuildWhere(IList<SearchFilter> filters, Type columnsEnum, DTColumnType[] types, out object[] values)
        {
            List<object> list = new List<object>();
            List<string> conditions = new List<string>();
            List<string> alternatives = new List<string>();
            if (filters != null)
            {
                foreach (SearchFilter filter in filters)
                {
                    if (filter == null || string.IsNullOrEmpty(filter.DefaultValue) || string.IsNullOrEmpty(filter.Name))
                        continue;
                    string op = filter.Code == null ? null : filter.Code.Trim().ToUpperInvariant();
                    if (op == null || Array.IndexOf(ComparisonOperators, op) < 0)
                        continue;
                    string name = filter.Name.Trim().TrimStart('[').TrimEnd(']');
                    int index = ColumnIndex(columnsEnum, name);
                    if (index < 0 || index >= types.Length)
                        continue;
                    object value;
                    try
                    {
                        value = op.Contains("LIKE") ? filter.DefaultValue : ToValue(filter.DefaultValue, types[index]);
                    }
                    catch (FormatException)
                    {
                        continue;
                    }
                    bool or = filter.Contract != null && filter.Contract.Trim().ToUpperInvariant() == "OR";
                    (or ? alternatives : conditions).Add(string.Format("[{0}] {1} @p{2}", Enum.GetName(columnsEnum, index), op, list.Count));
                    list.Add(value);
                }
            }
            values = list.ToArray();
            if (alternatives.Count > 0)
                conditions.Add("(" + string.Join(" OR ", alternatives.ToArray()) + ")");
            if (conditions.Count == 0)
                return "";
            return " WHERE " + string.Join(" AND ", conditions.ToArray());
        }

        private static int ColumnIndex(Type columnsEnum, string name)
        {
            foreach (string member in Enum.GetNames(columnsEnum))
            {
                if (member == "All")
                    continue;
                if (string.Equals(member, name, StringComparison.OrdinalIgnoreCase))
                    return (int)Enum.Parse(columnsEnum, member);
            }
            return -1;
        }
    }
}
