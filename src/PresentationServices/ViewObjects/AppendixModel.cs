/*
 * Converts appendix records between AppendixDTO and a view model that shows contract and section
 * codes as well as IDs. FromDTO copies the IDs and month, formats sMonth, and then looks up each
 * code by ID. ToDTO works the other way: it resolves the IDs from the codes and falls back to
 * Guid.Empty when a lookup finds nothing. GetAppendixDetails loads the detail rows for the current
 * ID into a list that the model keeps.
 */
using System;
using System.Collections.Generic;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.BusinessServices.BusinessObjects;

namespace ELVELIA.PresentationServices.ViewObjects
{
    public class AppendixModel : ObjectModel
    {
        [System.ComponentModel.Description("ID")]
        public Guid ID { get; set; }

        [System.ComponentModel.Description("ID Điều khoản")]
        public Guid ContractSectionID { get; set; }

        [System.ComponentModel.Description("Tháng")]
        public DateTime Month { get; set; }

        [System.ComponentModel.Description("Tháng")]
        public string sMonth { get; set; }

        [System.ComponentModel.Description("Hợp đồng")]
        public string ContractCode { get; set; }

        [System.ComponentModel.Description("ID Hợp đồng")]
        public Guid ContractID { get; set; }

        [System.ComponentModel.Description("Điều khoản")]
        public string ContractSectionCode { get; set; }
        
        /// <summary>
        /// GetAppendixDetails reuses this list, so every call returns the same list instance.
        /// </summary>
        private IList<AppendixDetailModel> _details = new List<AppendixDetailModel>();

        /// <summary>
        /// A new model gets a fresh random ID, no contract or section, and the current local time
        /// as Month. sMonth and the codes stay null until FromDTO or a caller fills them.
        /// </summary>
        public AppendixModel()
        {
            ID = Guid.NewGuid();
            ContractID = Guid.Empty;
            ContractSectionID = Guid.Empty;
            Month = DateTime.Now;
        }

        #region Transform Object

        public static AppendixModel FromDTO(AppendixDTO appendixDTO)
        {
            AppendixModel appendixModel = new AppendixModel();

            appendixModel.ID = appendixDTO.ID;
            appendixModel.ContractID = appendixDTO.ContractID;
            appendixModel.ContractSectionID = appendixDTO.ContractSectionID;
            appendixModel.Month = appendixDTO.Month;
            // sMonth holds only text: a two-digit month, a slash and a four-digit year. ToDTO
            // never reads it, so only Month reaches the DTO.
            appendixModel.sMonth = appendixDTO.Month.ToString("MM/yyyy");

            if (appendixDTO.ContractSectionID != null)
            {
                // If a lookup returns null, the matching code on the model is left null.
                var sectionDTO = ContractSection.GetContractSectionByID(appendixDTO.ContractSectionID);
                if (sectionDTO != null)
                {
                    appendixModel.ContractSectionCode = sectionDTO.Code;
                }
            }

            if (appendixDTO.ContractID != null)
            {
                var contractDTO = Contract.GetContractByID(appendixDTO.ContractID);
                if (contractDTO != null)
                {
                    appendixModel.ContractCode = contractDTO.Code;
                }
            }
            return appendixModel;
        }

        public static AppendixDTO ToDTO(AppendixModel appendixModel)
        {
            AppendixDTO appendixDTO = new AppendixDTO();

            appendixDTO.ID = appendixModel.ID;

            // The contract is matched by its code text. A code that matches no contract is written
            // as Guid.Empty instead of causing an error.
            ContractDTO contractDTO = Contract.GetContractByCode(GetCodeFrom(appendixModel.ContractCode));
            if (contractDTO != null)
            {
                appendixDTO.ContractID = contractDTO.ID;
            }
            else
            {
                appendixDTO.ContractID = Guid.Empty;
            }

            // The section uses the same fallback: an unmatched section code gives Guid.Empty.
            ContractSectionDTO sectionDTO = ContractSection.GetContractSectionByCode(GetCodeFrom(appendixModel.ContractSectionCode));
            if (sectionDTO != null)
            {
                appendixDTO.ContractSectionID = sectionDTO.ID;
            }
            else
            {
                appendixDTO.ContractSectionID = Guid.Empty;
            }
            
            appendixDTO.Month = appendixModel.Month;

            return appendixDTO;
        }
        #endregion

        #region Member Functions

        public override Guid GetID()
        {
            return this.ID;
        }

        public override void SetID(Guid id)
        { 
            this.ID = id;
        }

        // An appendix has no code of its own.
        public override string GetCode()
        {
            return "";
        }

        /// <summary>
        /// The given code is discarded, so GetCode still returns an empty string afterwards.
        /// </summary>
        public override void SetCode(string code)
        {
        }

        public IList<AppendixDetailModel> GetAppendixDetails()
        {
            // The rows are read again on every call, using whatever ID the model holds at that
            // moment.
            IList<AppendixDetailDTO> appendixDetailDTOs = AppendixDetail.GetAppendixDetailsByAppendixID(this.ID);

            // Clearing the list first stops earlier results from piling up. A caller still holding
            // the list from an earlier call sees its contents replaced.
            this._details.Clear();
            for (int i = 0; i < appendixDetailDTOs.Count; i++)
            {
                this._details.Add(AppendixDetailModel.FromDTO(appendixDetailDTOs[i]));
            }

            return this._details;
        }

        #endregion
    }
}
