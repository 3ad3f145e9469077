/*
 * Carries a job code's ID, code, name and description between JobCodeDTO and the screen. Loading
 * copies each field unchanged; saving copies them too but sends Code through Util.StandardString
 * first. GetID, SetID, GetCode and SetCode read and write the ID and Code properties directly for
 * callers typed against ObjectModel.
 */
using System;
using System.ComponentModel;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.UTIL;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// Screen form of a job code (mã công việc gắn với lịch đặt).
    /// </summary>
    public class JobCodeModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Mã")]
        public string Code { get; set; }

        [Description("Tên")]
        public string Name { get; set; }

        [Description("Mô tả")]
        public string Description { get; set; }

        public JobCodeModel()
        {
            // The fresh ID lets a new job code be referenced before it is saved; empty strings
            // keep the bound fields non-null.
            ID = Guid.NewGuid();
            Code = "";
            Name = "";
            Description = "";
        }

        public static JobCodeModel FromDTO(JobCodeDTO dto)
        {
            JobCodeModel model = new JobCodeModel();
            // The constructor's generated ID is discarded in favour of the stored one.
            model.ID = dto.ID;
            model.Code = dto.Code;
            model.Name = dto.Name;
            model.Description = dto.Description;
            return model;
        }

        public static JobCodeDTO ToDTO(JobCodeModel model)
        {
            JobCodeDTO dto = new JobCodeDTO();
            dto.ID = model.ID;
            // Only Code is normalised, so a code read back after saving shows its stored form, not
            // the text as entered.
            dto.Code = Util.StandardString(model.Code);
            dto.Name = model.Name;
            dto.Description = model.Description;
            return dto;
        }

        public override Guid GetID()
        {
            return ID;
        }

        public override void SetID(Guid id)
        {
            ID = id;
        }

        public override string GetCode()
        {
            return Code;
        }

        public override void SetCode(string code)
        {
            Code = code;
        }
    }
}
