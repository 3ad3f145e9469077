/*
 * Converts a tape-customer link between its DTO, which holds tape and customer IDs, and the screen
 * form, which shows each as "[Code] Name" text. FromDTO looks the IDs up through Tape and
 * Customer. ToDTO looks them back up by the code that GetCodeFrom takes from each text and copies
 * the date range unchanged.
 */
using System;
using System.ComponentModel;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// Screen form of the link between a tape and a customer over a period (băng của khách
    /// hàng). Tape and customer are shown as "[Code] Name".
    /// </summary>
    public class Tape_CustomerModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Băng")]
        public string TapeCode { get; set; }

        [Description("Khách hàng")]
        public string CustomerCode { get; set; }

        [Description("Từ ngày")]
        public DateTime FromDate { get; set; }

        [Description("Đến ngày")]
        public DateTime ToDate { get; set; }

        public Tape_CustomerModel()
        {
            ID = Guid.NewGuid();
            TapeCode = "";
            CustomerCode = "";
            FromDate = DateTime.Today;
            // A new link runs from today for one year, and FromDate and ToDate are not checked
            // against each other here or in either conversion.
            ToDate = DateTime.Today.AddYears(1);
        }

        public static Tape_CustomerModel FromDTO(Tape_CustomerDTO dto)
        {
            Tape_CustomerModel model = new Tape_CustomerModel();
            model.ID = dto.ID;
            // A tape or customer that cannot be found by ID leaves its text empty instead of
            // throwing, so the link still loads.
            TapeDTO tape = Tape.GetTapeByID(dto.TapeID);
            if (tape != null)
            {
                model.TapeCode = ToCode(tape.Code, tape.Name);
            }
            CustomerDTO customer = Customer.GetCustomerByID(dto.CustomerID);
            if (customer != null)
            {
                model.CustomerCode = ToCode(customer.Code, customer.Name);
            }
            model.FromDate = dto.FromDate;
            model.ToDate = dto.ToDate;
            return model;
        }

        public static Tape_CustomerDTO ToDTO(Tape_CustomerModel model)
        {
            Tape_CustomerDTO dto = new Tape_CustomerDTO();
            dto.ID = model.ID;
            // An unknown code leaves the ID at the DTO's default.
            TapeDTO tape = Tape.GetTapeByCode(GetCodeFrom(model.TapeCode));
            if (tape != null)
            {
                dto.TapeID = tape.ID;
            }
            // The customer follows the same rule as the tape: if no customer has that code,
            // CustomerID keeps the DTO's default.
            CustomerDTO customer = Customer.GetCustomerByCode(GetCodeFrom(model.CustomerCode));
            if (customer != null)
            {
                dto.CustomerID = customer.ID;
            }
            dto.FromDate = model.FromDate;
            dto.ToDate = model.ToDate;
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

        /// <summary>
        /// The link has no code, so GetCode returns an empty string, SetCode discards its argument
        /// and only the ID identifies the link.
        /// </summary>
        public override string GetCode()
        {
            return "";
        }

        public override void SetCode(string code)
        {
        }
    }
}
