using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using BusinessObjects;
using DataAccessServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.Forms;
using ELVELIA.Security;

namespace ELVELIA.BusinessServices.BusinessRuleServices
{
    /// <summary>
    /// Các thao tác dùng chung của những lớp nghiệp vụ viết theo mẫu Promotion: đọc ô của dòng dữ
    /// liệu, ghi có giao dịch và nhật ký, so sánh hai DTO cho nhật ký, lọc danh sách trong bộ nhớ.
    /// </summary>
    internal static class BRUtil
    {
        /// <summary>
        /// Ô thứ index của dòng, hoặc null khi dòng ngắn hơn (ví dụ câu SELECT chỉ lấy một phần cột).
        /// </summary>
        public static string Cell(string[] row, int index)
        {
            if (row == null || index < 0 || index >= row.Length)
                return null;
            return row[index];
        }

        public static char ToChar(string value)
        {
            if (string.IsNullOrEmpty(value))
                return ' ';
            return value[0];
        }

        public static IList<ObjectDTO> ToObjectDTOs<T>(IList<T> items) where T : ObjectDTO
        {
            IList<ObjectDTO> list = new List<ObjectDTO>();
            if (items == null)
                return list;
            for (int i = 0; i < items.Count; i++)
                list.Add(items[i]);
            return list;
        }

        /// <summary>
        /// Ghi dữ liệu và nhật ký trong cùng một giao dịch. Ghi lỗi (false hoặc ngoại lệ) thì
        /// hủy giao dịch. Nhật ký không chặn việc ghi: SecurityManager.Audit trả false khi tài
        /// nguyên chưa được khai báo trong bảng Resource (db/seed.sql khai báo các tài nguyên của
        /// chương trình), khi đó bản ghi vẫn được lưu nhưng không có dòng nhật ký.
        /// </summary>
        public static bool Write(Func<bool> write, ObjectCommand command, string resource, Guid id, string description)
        {
            DBAccess.BeginTrans();
            try
            {
                if (!write())
                {
                    DBAccess.RollbackTrans();
                    return false;
                }
                SecurityManager.Audit(command, resource, id, description);
                DBAccess.CommitTrans();
                return true;
            }
            catch
            {
                DBAccess.RollbackTrans();
                throw;
            }
        }

        /// <summary>
        /// Một dòng "\r\nThuộcTính: cũ -&gt; mới" cho mỗi thuộc tính công khai khác nhau; "" khi
        /// không có gì thay đổi.
        /// </summary>
        public static string Diff(ObjectDTO newObj, ObjectDTO oldObj)
        {
            string diff = "";
            if (newObj == null || oldObj == null)
                return diff;
            foreach (PropertyInfo property in newObj.GetType().GetProperties())
            {
                if (!property.CanRead || property.GetIndexParameters().Length > 0)
                    continue;
                object newValue = property.GetValue(newObj, null);
                object oldValue = property.GetValue(oldObj, null);
                if (!object.Equals(newValue, oldValue))
                {
                    // Mật khẩu (đã băm) không được ghi vào nhật ký.
                    if (property.Name == "Password")
                    {
                        diff += "\r\nPassword: (đã đổi)";
                        continue;
                    }
                    // Chuỗi null và chuỗi rỗng được coi là như nhau.
                    if ((newValue == null || newValue as string == "") && (oldValue == null || oldValue as string == ""))
                        continue;
                    diff += string.Format("\r\n{0}: {1} -> {2}", property.Name, oldValue, newValue);
                }
            }
            return diff;
        }

        /// <summary>
        /// Lọc danh sách trong bộ nhớ theo các SearchFilter có giá trị (tên là tên thuộc tính của
        /// DTO). Hỗ trợ =, &lt;&gt;, !=, &lt;, &gt;, &lt;=, &gt;=, LIKE (dấu % là ký tự đại diện);
        /// bộ lọc không hiểu được bị bỏ qua.
        /// </summary>
        public static IList<T> Filter<T>(IList<T> items, IList<SearchFilter> filters) where T : ObjectDTO
        {
            if (filters == null || filters.Count == 0)
                return items;
            List<T> result = new List<T>();
            foreach (T item in items)
            {
                bool ok = true;
                foreach (SearchFilter filter in filters)
                {
                    if (filter == null || string.IsNullOrEmpty(filter.DefaultValue) || string.IsNullOrEmpty(filter.Name))
                        continue;
                    PropertyInfo property = typeof(T).GetProperty(filter.Name.Trim().TrimStart('[').TrimEnd(']'),
                        BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                    if (property == null)
                        continue;
                    if (!Match(property.GetValue(item, null), (filter.Code ?? "=").Trim().ToUpperInvariant(), filter.DefaultValue))
                    {
                        ok = false;
                        break;
                    }
                }
                if (ok)
                    result.Add(item);
            }
            return result;
        }

        private static bool Match(object value, string op, string text)
        {
            if (op == "LIKE" || op == "NOT LIKE")
            {
                string s = Convert.ToString(value, CultureInfo.CurrentCulture) ?? "";
                string pattern = "^" + System.Text.RegularExpressions.Regex.Escape(text).Replace("%", ".*").Replace("_", ".") + "$";
                bool like = System.Text.RegularExpressions.Regex.IsMatch(s, pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                return op == "LIKE" ? like : !like;
            }
            int cmp;
            try
            {
                cmp = Compare(value, text);
            }
            catch (FormatException)
            {
                return true;
            }
            switch (op)
            {
                case "=": return cmp == 0;
                case "<>":
                case "!=": return cmp != 0;
                case "<": return cmp < 0;
                case ">": return cmp > 0;
                case "<=": return cmp <= 0;
                case ">=": return cmp >= 0;
            }
            return true;
        }

        private static int Compare(object value, string text)
        {
            if (value is Guid)
                return ((Guid)value).CompareTo(new Guid(text));
            if (value is DateTime)
                return ((DateTime)value).CompareTo(DateTime.Parse(text, CultureInfo.CurrentCulture));
            if (value is bool)
                return ((bool)value).CompareTo(bool.Parse(text));
            if (value is short || value is int || value is long || value is decimal || value is double || value is float)
                return Convert.ToDecimal(value).CompareTo(decimal.Parse(text, CultureInfo.CurrentCulture));
            return string.Compare(Convert.ToString(value, CultureInfo.CurrentCulture), text, StringComparison.CurrentCultureIgnoreCase);
        }
    }
}
