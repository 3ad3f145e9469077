/*
 * View model for one appendix detail, which links an appendix to a tape, converted to and from
 * AppendixDetailDTO. FromDTO copies both IDs and fills display strings from lookups. ToDTO copies
 * the appendix ID as it is but resolves the tape from TapeCode, so the saved tape link follows the
 * code, not TapeID.
 */
using System;
using System.ComponentModel;

using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;

using ELVELIA.DataMapper;
using ELVELIA.BusinessServices.BusinessObjects;

namespace ELVELIA.PresentationServices.ViewObjects
{
    public class AppendixDetailModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Phụ lục")]
        public Guid AppendixID { get; set; }

        [Description("Phụ lục")]
        public string AppendixCode { get; set; }

        [Description("Băng hình")]
        public Guid TapeID { get; set; }

        [Description("Băng hình")]
        public string TapeCode { get; set; }

        

        /// <summary>
        /// Both links start as Guid.Empty; AppendixCode and TapeCode stay null until FromDTO finds
        /// a match.
        /// </summary>
        public AppendixDetailModel()
        {
            ID = Guid.NewGuid();
            AppendixID = Guid.Empty;
            TapeID = Guid.Empty;
        }

        #region ObjectModel Members

        public static AppendixDetailModel FromDTO(AppendixDetailDTO appendixDetailDTO)
        {
            AppendixDetailModel appendixDetailModel = new AppendixDetailModel();

            appendixDetailModel.ID = appendixDetailDTO.ID;

            appendixDetailModel.AppendixID = appendixDetailDTO.AppendixID;
            AppendixDTO appendixDTO = Appendix.GetAppendixByID(appendixDetailDTO.AppendixID);
            if(appendixDTO!=null)
            {
                // AppendixCode is filled with the found appendix's ID as text, which is the same
                // value as the DTO's AppendixID.
                appendixDetailModel.AppendixCode = appendixDTO.ID.ToString();
            }

            appendixDetailModel.TapeID = appendixDetailDTO.TapeID;
            TapeDTO tapeDTO = Tape.GetTapeByID(appendixDetailDTO.TapeID);
            if(tapeDTO!=null)
            {
                // TapeCode holds the bare tape code; ToDTO passes it through GetCodeFrom before
                // the lookup by code.
                appendixDetailModel.TapeCode = tapeDTO.Code;
            }

            return appendixDetailModel;
        }

        public static AppendixDetailDTO ToDTO(AppendixDetailModel appendixDetailModel)
        {
            AppendixDetailDTO appendixDetailDTO = new AppendixDetailDTO();

            appendixDetailDTO.ID = appendixDetailModel.ID;
            appendixDetailDTO.AppendixID = appendixDetailModel.AppendixID;

            // A code that matches no tape sets TapeID to Guid.Empty rather than falling back to
            // the model's TapeID.
            TapeDTO tapeDTO = Tape.GetTapeByCode(GetCodeFrom(appendixDetailModel.TapeCode));
            if(tapeDTO!= null)
            {
                appendixDetailDTO.TapeID = tapeDTO.ID;
            }
            else
            {
                appendixDetailDTO.TapeID = Guid.Empty;
            }

            return appendixDetailDTO;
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
            throw new NotImplementedException();
        }

        public override void SetCode(string code)
        {
            throw new NotImplementedException();
        }

        #endregion 
    }
}
