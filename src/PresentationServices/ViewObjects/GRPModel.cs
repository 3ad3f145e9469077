/*
 * Converts a GRP commitment between GRPDTO and its screen form, and lists the bookings made
 * against it. FromDTO resolves each stored ID into display text: tape and section by ID, the
 * contract through the section's ContractID, the target through TargetDT and the market through
 * UCManageMarketCtrl. ToDTO looks up the tape by the code in TapeCode and, when ContractSectionID
 * is empty, the section by its code; it takes target and market straight from their IDs. The
 * commitment has no code, so GetCode returns "" and SetCode does nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.BusinessServices.UCController;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.DataTranslationServices.DT;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// Screen form of a GRP commitment (cam kết GRP) of a tape under a contract section over a
    /// period, for a market and a target. Tape, contract and section are shown as "[Code] Name";
    /// market and target by name, with their IDs beside them (the form's pickers carry both).
    /// </summary>
    public class GRPModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Băng")]
        public string TapeCode { get; set; }

        [Description("Hợp đồng")]
        public string ContractCode { get; set; }

        [Description("Điều khoản")]
        public string ContractSectionCode { get; set; }

        [Description("ContractSectionID")]
        public Guid ContractSectionID { get; set; }

        [Description("Từ ngày")]
        public DateTime FromDate { get; set; }

        [Description("Đến ngày")]
        public DateTime ToDate { get; set; }

        [Description("Đối tượng")]
        public string Target { get; set; }

        [Description("TargetID")]
        public Guid TargetID { get; set; }

        [Description("Thị trường")]
        public string Market { get; set; }

        [Description("MarketID")]
        public Guid MarketID { get; set; }

        [Description("CPRP")]
        public decimal CPRP { get; set; }

        [Description("GPRP")]
        public decimal GPRP { get; set; }

        [Description("GRP yêu cầu")]
        public decimal RequestGRP { get; set; }

        [Description("GRP tối đa")]
        public decimal MaxGRP { get; set; }

        [Description("% vượt GRP")]
        public decimal MaxGRPPercent { get; set; }

        [Description("GRP mua")]
        public decimal PurchaseGRP { get; set; }

        [Description("Ghi chú")]
        public string Note { get; set; }

        /// <summary>
        /// A new commitment covers the current month.
        /// </summary>
        public GRPModel()
        {
            // Today is read once, so both dates come from the same day even if the clock passes
            // midnight during construction.
            DateTime today = DateTime.Today;
            ID = Guid.NewGuid();
            TapeCode = "";
            ContractCode = "";
            ContractSectionCode = "";
            ContractSectionID = Guid.Empty;
            FromDate = new DateTime(today.Year, today.Month, 1);
            // Adding a month to the 1st and stepping back one day gives the month's last day. In a
            // 30-day month the commitment runs from the 1st to the 30th, and in February to the
            // 28th or 29th.
            ToDate = FromDate.AddMonths(1).AddDays(-1);
            Target = "";
            TargetID = Guid.Empty;
            Market = "";
            MarketID = Guid.Empty;
            CPRP = 0;
            GPRP = 0;
            RequestGRP = 0;
            MaxGRP = 0;
            MaxGRPPercent = 0;
            PurchaseGRP = 0;
            Note = "";
        }

        /// <summary>
        /// The bookings made against this commitment (BookSchedulerDTO.GRPID = ID).
        /// </summary>
        public IList<BookSchedulerModel> GetBooks()
        {
            IList<BookSchedulerModel> books = new List<BookSchedulerModel>();
            // A null result gives an empty list, as does a commitment with no bookings; each call
            // queries again.
            IList<BookSchedulerDTO> dtos = BookScheduler.GetBooksByGRID(ID);
            if (dtos != null)
            {
                for (int i = 0; i < dtos.Count; i++)
                {
                    books.Add(BookSchedulerModel.FromDTO(dtos[i]));
                }
            }
            return books;
        }

        /// <summary>
        /// No business class serves targets, so the name is read through TargetDT; an unknown
        /// target gives "".
        /// </summary>
        protected static string GetTargetName(Guid targetID)
        {
            string[][] table;
            // The conditions short-circuit, so an empty ID never reaches TargetDT, and a failed
            // call or an empty table returns "". Only the first row is read, in the column found
            // by casting TargetColumns.Name to an index.
            if (targetID != Guid.Empty
                && TargetDT.GetTargetsByCol(TargetColumns.ID, targetID.ToString(), out table)
                && table != null && table.Length > 0)
            {
                return table[0][(int)TargetColumns.Name];
            }
            return "";
        }

        public static GRPModel FromDTO(GRPDTO dto)
        {
            GRPModel model = new GRPModel();
            model.ID = dto.ID;
            // An unknown tape leaves TapeCode as "" from the constructor.
            TapeDTO tape = Tape.GetTapeByID(dto.TapeID);
            if (tape != null)
            {
                model.TapeCode = ToCode(tape.Code, tape.Name);
            }
            model.ContractSectionID = dto.ContractSectionID;
            // The contract is found only through the section, so an unknown section leaves both
            // ContractSectionCode and ContractCode empty.
            ContractSectionDTO section = ContractSection.GetContractSectionByID(dto.ContractSectionID);
            if (section != null)
            {
                model.ContractSectionCode = ToCode(section.Code, section.Name);
                ContractDTO contract = Contract.GetContractByID(section.ContractID);
                if (contract != null)
                {
                    model.ContractCode = ToCode(contract.Code, contract.Name);
                }
            }
            model.FromDate = dto.FromDate;
            model.ToDate = dto.ToDate;
            model.TargetID = dto.TargetID;
            model.Target = GetTargetName(dto.TargetID);
            model.MarketID = dto.MarketID;
            // The result of GetByID is cast with as. A result that is not a MarketDTO, like no
            // result at all, leaves Market as "" while MarketID still holds the stored ID.
            MarketDTO market = new UCManageMarketCtrl().GetByID(dto.MarketID) as MarketDTO;
            if (market != null)
            {
                model.Market = market.Name;
            }
            model.CPRP = dto.CPRP;
            model.GPRP = dto.GPRP;
            model.RequestGRP = dto.RequestGRP;
            model.MaxGRP = dto.MaxGRP;
            model.MaxGRPPercent = dto.MaxGRPPercent;
            model.PurchaseGRP = dto.PurchaseGRP;
            model.Note = dto.Note;
            return model;
        }

        /// <summary>
        /// The section is taken from ContractSectionID (the form sets it from its parent); the
        /// section code is used only when no ID is set. Target and market come from their IDs.
        /// </summary>
        public static GRPDTO ToDTO(GRPModel model)
        {
            GRPDTO dto = new GRPDTO();
            dto.ID = model.ID;
            // GetCodeFrom recovers the code from the "[Code] Name" text written by FromDTO; if no
            // tape has that code, TapeID keeps the DTO's default.
            TapeDTO tape = Tape.GetTapeByCode(GetCodeFrom(model.TapeCode));
            if (tape != null)
            {
                dto.TapeID = tape.ID;
            }
            dto.ContractSectionID = model.ContractSectionID;
            // The code lookup is a fallback for an empty ID. When both the ID and a matching code
            // are missing, the DTO is sent with Guid.Empty.
            if (dto.ContractSectionID == Guid.Empty)
            {
                ContractSectionDTO section = ContractSection.GetContractSectionByCode(GetCodeFrom(model.ContractSectionCode));
                if (section != null)
                {
                    dto.ContractSectionID = section.ID;
                }
            }
            dto.FromDate = model.FromDate;
            dto.ToDate = model.ToDate;
            // The Target and Market texts are not sent; only the IDs reach the DTO, so changing a
            // name text alone changes nothing that is saved.
            dto.TargetID = model.TargetID;
            dto.MarketID = model.MarketID;
            dto.CPRP = model.CPRP;
            dto.GPRP = model.GPRP;
            dto.RequestGRP = model.RequestGRP;
            dto.MaxGRP = model.MaxGRP;
            dto.MaxGRPPercent = model.MaxGRPPercent;
            dto.PurchaseGRP = model.PurchaseGRP;
            dto.Note = model.Note;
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
            return "";
        }

        public override void SetCode(string code)
        {
        }
    }
}
