/*
 * View model for a block group that converts to and from BlockGroupDTO. The DTO stores status as a
 * short, while the model stores a label from _status whose leading digit is that short. FromDTO
 * indexes the array, and ToDTO reads the digit back. Description attributes give the caption shown
 * for each property.
 */
using System;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using System.ComponentModel;
using ELVELIA.UTIL;

namespace ELVELIA.PresentationServices.ViewObjects
{
    public class BlockGroupModel : ObjectModel
    {
        #region public --> const

        /// <summary>
        /// Each label's first character equals its index, and ToDTO relies on that.
        /// </summary>
        protected static string[] _status = { "0-Không sử dụng", "1-Đang sử dụng" };

        #endregion

        #region public --> declaration

        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Tên")]
        public string Name { get; set; }

        [Description("Mã")]
        public string Code { get; set; }

        [Description("Tên khi in")]
        public string PrintedName { get; set; }

        [Description("Trạng thái")]
        public string Status { get; set; }

        [Description("Mô tả")]
        public string Description { get; set; }

        #endregion

        #region public --> constructor
        public BlockGroupModel()
        {
            // New models get a fresh Guid, empty text and status index 1.
            ID = Guid.NewGuid();
            Name = "";
            Code = "";
            PrintedName = "";
            Status = _status[1];
            Description = "";
            
        }
        #endregion

        #region public --> method

        /// <summary>
        /// Returns the shared static array itself, so a change made by any caller is seen by every
        /// BlockGroupModel.
        /// </summary>
        public static string[] GetStatusDictionary()
        {
            return _status;
        }

        public static BlockGroupModel FromDTO(BlockGroupDTO dto)
        {
            var model = new BlockGroupModel();
            model.ID = dto.ID;
            model.Name = dto.Name;
            model.Code = dto.Code;
            model.PrintedName = dto.PrintedName;
            // Only 0 and 1 pass; a DTO status such as 2 or -1 throws before the lookup.
            if (dto.Status < 0 || dto.Status >= _status.Length)
            {
                throw new Exception("Can't find correct value of blockgroup's status");
            }
            model.Status = _status[dto.Status];
            model.Description = dto.Description;
            return model;
        }

        public static BlockGroupDTO ToDTO(BlockGroupModel model)
        {
            // Status is the first character minus '0', so "1-..." gives 1, and an empty Status
            // throws. Code goes through Util.StandardString; the other fields are copied as they
            // are.
            var dto = new BlockGroupDTO()
            {
                ID = model.ID,
                Name =  model.Name,
                Code = Util.StandardString(model.Code),
                PrintedName = model.PrintedName,
                Status = (short)(model.Status[0] - '0'),
                Description = model.Description,
            };

            return dto;
        }
        #endregion

        #region public --> override
        public override Guid GetID()
        {
            return ID;
        }

        public override void SetID(Guid id)
        {
            this.ID = id;
        }

        public override string GetCode()
        {
            return Code;
        }

        public override void SetCode(string code)
        {
            this.Code = code;
        }

        #endregion
    }
}
