/*
 * Converts a tape between its DTO and the screen form. FromDTO copies every field, turns the
 * numeric status into its _status label and keeps the product, ad type, customer and user IDs in
 * the protected fields. ToDTO turns the label back into a number, standardizes the code and starts
 * each related ID from its kept field. It replaces the ID for product, ad type and customer when a
 * record with the typed code is found. The code texts themselves go back unchanged.
 */
using System;
using System.ComponentModel;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.UTIL;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// Screen form of a tape (băng quảng cáo). Product, ad type, customer and user are shown by
    /// the codes the tape record carries; their IDs are kept from the record and replaced by the
    /// ID of the ad type or customer whose code is typed, where one is found.
    /// </summary>
    public class TapeModel : ObjectModel
    {
        /// <summary>
        /// The leading digit of each entry is its index and the stored value; BookScheduler
        /// accepts only tapes in status 1.
        /// </summary>
        protected static string[] _status = { "0-Ngừng sử dụng", "1-Đang sử dụng", "2-Băng hỏng", "3-Đã trả khách hàng" };

        /// <summary>
        /// FromDTO reads these IDs so that ToDTO can write them back when the shown code finds no
        /// record, and a new model holds Guid.Empty in each.
        /// </summary>
        protected Guid _productID = Guid.Empty;
        protected Guid _adTypeID = Guid.Empty;
        protected Guid _customerID = Guid.Empty;
        protected Guid _userID = Guid.Empty;

        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Mã")]
        public string Code { get; set; }

        [Description("Tên")]
        public string Name { get; set; }

        [Description("Thời lượng")]
        public int Duration { get; set; }

        [Description("Trạng thái")]
        public string Status { get; set; }

        [Description("Hiệu lực từ")]
        public DateTime ValidFrom { get; set; }

        [Description("Hiệu lực đến")]
        public DateTime ValidTo { get; set; }

        [Description("Sản phẩm")]
        public string ProductCode { get; set; }

        [Description("Loại quảng cáo")]
        public string AdTypeCode { get; set; }

        [Description("Mô tả")]
        public string Description { get; set; }

        [Description("Khách hàng")]
        public string CustomerCode { get; set; }

        [Description("Người tạo")]
        public string UserCode { get; set; }

        [Description("Chiến dịch")]
        public string Campaign { get; set; }

        [Description("Ngày sửa")]
        public DateTime ModifiedTime { get; set; }

        [Description("Ngày duyệt")]
        public DateTime ApprovedDate { get; set; }

        [Description("Cho phép giờ vàng")]
        public bool IsAllowGolden { get; set; }

        [Description("Cho phép ưu tiên")]
        public bool IsAllowPriority { get; set; }

        [Description("Mã đối chiếu")]
        public string CompareCode { get; set; }

        [Description("Tên đối chiếu")]
        public string CompareName { get; set; }

        [Description("Thời lượng đối chiếu")]
        public int CompareDuration { get; set; }

        [Description("Thời lượng tính tiền")]
        public int PaidDuration { get; set; }

        /// <summary>
        /// Returns the shared array itself, so callers that fill a status list see the same labels
        /// that ToDTO parses.
        /// </summary>
        public static string[] GetStatusDictionary()
        {
            return _status;
        }

        /// <summary>
        /// A new tape is in use, valid from today for one year.
        /// </summary>
        public TapeModel()
        {
            ID = Guid.NewGuid();
            Code = "";
            Name = "";
            Duration = 0;
            Status = _status[1];
            ValidFrom = DateTime.Today;
            ValidTo = DateTime.Today.AddYears(1);
            ProductCode = "";
            AdTypeCode = "";
            Description = "";
            CustomerCode = "";
            UserCode = "";
            Campaign = "";
            // ModifiedTime takes the full current time, while the other dates start at today's
            // midnight.
            ModifiedTime = DateTime.Now;
            ApprovedDate = DateTime.Today;
            IsAllowGolden = false;
            IsAllowPriority = false;
            CompareCode = "";
            CompareName = "";
            CompareDuration = 0;
            PaidDuration = 0;
        }

        public static TapeModel FromDTO(TapeDTO dto)
        {
            TapeModel model = new TapeModel();
            model.ID = dto.ID;
            model.Code = dto.Code;
            model.Name = dto.Name;
            model.Duration = dto.Duration;
            // A status outside 0..3 throws before _status is indexed, so the message names the
            // tape status instead of an index error.
            if (dto.Status < 0 || dto.Status >= _status.Length)
            {
                throw new Exception("Can't find correct value of tape's status");
            }
            model.Status = _status[dto.Status];
            model.ValidFrom = dto.ValidFrom;
            model.ValidTo = dto.ValidTo;
            model._productID = dto.ProductID;
            model.ProductCode = dto.ProductCode;
            model._adTypeID = dto.AddTypeID;
            model.AdTypeCode = dto.AdTypeCode;
            model.Description = dto.Description;
            model._customerID = dto.CustomerID;
            model.CustomerCode = dto.CustomerCode;
            model._userID = dto.UserID;
            model.UserCode = dto.UserCode;
            model.Campaign = dto.Campaign;
            model.ModifiedTime = dto.ModifiedTime;
            model.ApprovedDate = dto.ApprovedDate;
            model.IsAllowGolden = dto.IsAllowGolden;
            model.IsAllowPriority = dto.IsAllowPriority;
            model.CompareCode = dto.CompareCode;
            model.CompareName = dto.CompareName;
            model.CompareDuration = dto.CompareDuration;
            model.PaidDuration = dto.PaidDuration;
            return model;
        }

        public static TapeDTO ToDTO(TapeModel model)
        {
            TapeDTO dto = new TapeDTO();
            dto.ID = model.ID;
            // The code is stored in Util.StandardString form, so a code typed in lower case is
            // saved in upper case, while the other texts are saved as typed.
            dto.Code = Util.StandardString(model.Code);
            dto.Name = model.Name;
            dto.Duration = model.Duration;
            // The leading digit of the label is the number: "2-Băng hỏng" gives '2' - '0' = 2.
            // This works only while every label starts with a single digit that equals its index.
            dto.Status = (short)(model.Status[0] - '0');
            dto.ValidFrom = model.ValidFrom;
            dto.ValidTo = model.ValidTo;
            // Starts from the ID read in, then replaces it if the shown code finds a product, so
            // an unknown or emptied code keeps the old product instead of clearing it.
            dto.ProductID = model._productID;
            ProductDTO product = Product.GetProductByCode(GetCodeFrom(model.ProductCode));
            if (product != null)
            {
                dto.ProductID = product.ID;
            }
            dto.ProductCode = model.ProductCode;
            dto.AddTypeID = model._adTypeID;
            AdTypeDTO adType = AdType.GetAdTypeByCode(GetCodeFrom(model.AdTypeCode));
            if (adType != null)
            {
                dto.AddTypeID = adType.ID;
            }
            dto.AdTypeCode = model.AdTypeCode;
            dto.Description = model.Description;
            dto.CustomerID = model._customerID;
            // Customer follows the same rule, so typing a code that matches no customer keeps the
            // customer the tape was loaded with.
            CustomerDTO customer = Customer.GetCustomerByCode(GetCodeFrom(model.CustomerCode));
            if (customer != null)
            {
                dto.CustomerID = customer.ID;
            }
            dto.CustomerCode = model.CustomerCode;
            // The user is never looked up: UserID and UserCode go back exactly as FromDTO read
            // them, or as Guid.Empty and an empty string for a new tape.
            dto.UserID = model._userID;
            dto.UserCode = model.UserCode;
            dto.Campaign = model.Campaign;
            // ModifiedTime goes back as held, and ToDTO does not stamp the current time.
            dto.ModifiedTime = model.ModifiedTime;
            dto.ApprovedDate = model.ApprovedDate;
            dto.IsAllowGolden = model.IsAllowGolden;
            dto.IsAllowPriority = model.IsAllowPriority;
            dto.CompareCode = model.CompareCode;
            dto.CompareName = model.CompareName;
            dto.CompareDuration = model.CompareDuration;
            dto.PaidDuration = model.PaidDuration;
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
        /// A tape's code is its Code field as shown, before the standardizing that ToDTO applies.
        /// </summary>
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
