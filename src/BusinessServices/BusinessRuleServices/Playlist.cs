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
    /// Đối tượng nghiệp vụ Playlist (bảng Playlist).
    /// </summary>
    public class Playlist : BusinessObject
    {
        private PlaylistDTO _obj;

        public Playlist()
        {
        }

        /// <summary>
        /// dto phải là PlaylistDTO. Các luật kiểm tra đăng ký ở đây.
        /// </summary>
        public Playlist(ObjectDTO dto)
        {
            _obj = (PlaylistDTO)dto;
            _dtoObj = dto;
            AddRule(new ValidateLength("Note", "Ghi chú", 0, 1000));
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều (mỗi dòng theo thứ tự PlaylistColumns) sang IList&lt;PlaylistDTO&gt;;
        /// bảng null cho danh sách rỗng.
        /// </summary>
        private static IList<PlaylistDTO> UnPackFromStringArray(string[][] table)
        {
            IList<PlaylistDTO> list = new List<PlaylistDTO>();
            if (table == null)
                return list;
            for (int i = 0; i < table.Length; i++)
            {
                string[] row = table[i];
                PlaylistDTO item = new PlaylistDTO();
                item.ID = DBToVarConverter.ToGuid(BRUtil.Cell(row, (int)PlaylistColumns.ID));
                item.FileName = DBToVarConverter.ToString(BRUtil.Cell(row, (int)PlaylistColumns.FileName));
                item.OnAir = DBToVarConverter.ToString(BRUtil.Cell(row, (int)PlaylistColumns.OnAir));
                item.In = DBToVarConverter.ToString(BRUtil.Cell(row, (int)PlaylistColumns.In));
                item.Out = DBToVarConverter.ToString(BRUtil.Cell(row, (int)PlaylistColumns.Out));
                item.Duration = DBToVarConverter.ToString(BRUtil.Cell(row, (int)PlaylistColumns.Duration));
                item.Note = DBToVarConverter.ToString(BRUtil.Cell(row, (int)PlaylistColumns.Note));
                item.DatePlayList = DBToVarConverter.ToDateTime(BRUtil.Cell(row, (int)PlaylistColumns.DatePlaylist));
                item.Note1 = DBToVarConverter.ToString(BRUtil.Cell(row, (int)PlaylistColumns.Note1));
                item.Note2 = DBToVarConverter.ToString(BRUtil.Cell(row, (int)PlaylistColumns.Note2));
                item.Note3 = DBToVarConverter.ToString(BRUtil.Cell(row, (int)PlaylistColumns.Note3));
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Đổi PlaylistDTO sang mảng chuỗi theo thứ tự mà PlaylistDT.Insert/UpdateByID đọc.
        /// </summary>
        private static string[] PackToStringArray(PlaylistDTO obj)
        {
            return new string[] {
                Convert.ToString(obj.ID),
                Convert.ToString(obj.FileName),
                Convert.ToString(obj.OnAir),
                Convert.ToString(obj.In),
                Convert.ToString(obj.Out),
                Convert.ToString(obj.Duration),
                Convert.ToString(obj.Note),
                Convert.ToString(obj.DatePlayList),
                "",
                Convert.ToString(obj.Note1),
                Convert.ToString(obj.Note2),
                Convert.ToString(obj.Note3)
            };
        }

        /// <summary>
        /// Bản ghi đầu tiên khớp, hoặc null.
        /// </summary>
        private static PlaylistDTO GetAPlaylistByCol(PlaylistColumns col, string value)
        {
            IList<PlaylistDTO> list = GetPlaylistsByCol(col, value);
            if (list.Count > 0)
                return list[0];
            return null;
        }

        private static IList<PlaylistDTO> GetPlaylistsByCol(PlaylistColumns col, string value)
        {
            // Chỉ All được phép không có giá trị.
            if (value == null && col != PlaylistColumns.All)
                throw new Exception("The number of columns and their values is not equal");
            string[][] table = null;
            PlaylistDT.GetPlaylistsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        public static PlaylistDTO GetPlaylistByID(Guid id)
        {
            return GetAPlaylistByCol(PlaylistColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetPlaylistList()
        {
            return BRUtil.ToObjectDTOs(GetPlaylistsByCol(PlaylistColumns.All, null));
        }

        internal static IList<PlaylistDTO> GetAll()
        {
            return GetPlaylistsByCol(PlaylistColumns.All, null);
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            PlaylistDT.Search(filters, out table);
            return BRUtil.ToObjectDTOs(UnPackFromStringArray(table));
        }

        /// <summary>
        /// Xóa bản ghi và ghi nhật ký trong cùng một giao dịch.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            return BRUtil.Write(delegate { return PlaylistDT.DeleteByID(id.ToString()); }, ObjectCommand.Delete, "Playlist", id, "");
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
            return BRUtil.Write(delegate { return PlaylistDT.Insert(row); }, ObjectCommand.Create, "Playlist", _obj.ID, "");
        }

        /// <summary>
        /// Bản ghi cũ được đọc trước khi ghi để nhật ký chứa các thay đổi "cũ -&gt; mới".
        /// </summary>
        public bool Update()
        {
            if (!Validate())
                return false;
            PlaylistDTO old = GetAPlaylistByCol(PlaylistColumns.ID, _obj.ID.ToString());
            if (old == null)
            {
                ValidationErrors.Add("Không tìm thấy dữ liệu cần cập nhật");
                return false;
            }
            string diff = BRUtil.Diff(_obj, old);
            string[] row = PackToStringArray(_obj);
            return BRUtil.Write(delegate { return PlaylistDT.UpdateByID(_obj.ID.ToString(), row); }, ObjectCommand.Update, "Playlist", _obj.ID, diff);
        }
        #endregion
    }
}
