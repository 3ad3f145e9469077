using System;
using System.ComponentModel;
using ELVELIA.DataTranslationServices.DataTranslationObjects;

namespace ELVELIA.PresentationServices.ViewObjects
{
	/// <summary>
	/// Content : Tạo model BangKeChungTu
	/// </summary>
	internal class BangKeChungTuModel : ObjectModel
	{
		#region Method
		/// <summary>
		/// Khởi tạo
		/// </summary>
		public BangKeChungTuModel()
		{
			// Each new row gets a fresh ID, so two rows built with the default constructor never
			// share one unless SetID or FromDTO overwrites it.
			this.ID = Guid.NewGuid();
			// Text fields start as empty strings rather than null so bound grid columns and string
			// operations see a value; date and decimal fields keep their type defaults
			// (DateTime.MinValue and 0).
			this.TKCo = "";
			this.TKNo = "";
			this.DienGiai = "";
			this.SoChungTuGhiSo = "";
			this.SoCTu = "";
			this.MaCTu = "";
			this.TenHopDong = "";
			this.MaHopDong = "";
			this.TenDoiTuongBuTru = "";
			this.MaDoiTuongBuTru = "";
			this.MaDoiTuong = "";
			this.TenDoiTuong = "";
			// SoChungTuGhiSo is already set above; assigning it again changes nothing.
			this.SoChungTuGhiSo = "";
			this.SoCtuVAT = "";
			this.MaSoThue = "";
			this.MaThue = "";
			this.SoSeriVAT = "";
		}
		#endregion

		#region Property

		/// <summary>
		/// get set Id
		/// </summary>
		[Description("ID")]
		public Guid ID {
			get; 
			set;
		}

		/// <summary>
		/// Số Chứng từ ghi sổ
		/// </summary>
		[Description("Số ctừ ghi sổ")]
		public string SoChungTuGhiSo { get; set; }

		/// <summary>
		/// Mã đối tượng
		/// </summary>
		[Description("MÃ đối tượng")]
		public string MaDoiTuong { get; set; }

		/// <summary>
		/// Tên đối tượng
		/// </summary>
		[Description("Tên đối tượng")]
		public string TenDoiTuong { get; set; }

		/// <summary>
		/// Diễn giải
		/// </summary>
		[Description("Diễn giải")]
		public string DienGiai { get; set; }

		/// <summary>
		/// TK nợ
		/// </summary>
		[Description("TK nợ")]
		public string TKNo { get; set; }

		/// <summary>
		/// TK có
		/// </summary>
		[Description("TK có")]
		public string TKCo { get; set; }

		/// <summary>
		/// Tiền
		/// </summary>
		[Description("Tiền")]
		public decimal Tien { get; set; }

		/// <summary>
		/// Tiền nguyên tệ
		/// </summary>
		[Description("Tiền NTệ")]
		public decimal TienNTe { get; set; }

		/// <summary>
		/// Mã đối tượng bù trừ
		/// </summary>
		[Description("Mã đối tượng bù trừ")]
		public string MaDoiTuongBuTru { get; set; }

		/// <summary>
		/// Tên đối tượng bù trừ
		/// </summary>
		[Description("Tên đối tượng bù trừ")]
		public string TenDoiTuongBuTru { get; set; }

		/// <summary>
		/// Mã hợp đồng
		/// </summary>
		[Description("Mã hợp đồng")]
		public string MaHopDong { get; set; }

		/// <summary>
		/// tên hợp đồng
		/// </summary>
		[Description("Tên hợp đồng")]
		public string TenHopDong { get; set; }

		/// <summary>
		/// Thuế suất
		/// </summary>
		[Description("Thuế suất")]
		public decimal ThueSuat { get; set; }

		/// <summary>
		/// Mã chứng từ
		/// </summary>
		[Description("Mã Ctừ")]
		public string MaCTu { get; set; }

		/// <summary>
		/// ngày chứng từ
		/// </summary>
		[Description("Ngày Ctừ")]
		public DateTime NgayCTu { get; set; }

		/// <summary>
		/// Số chứng từ
		/// </summary>
		[Description("Số Ctừ")]
		public string SoCTu { get; set; }

		/// <summary>
		/// Series Vat
		/// </summary>
		[Description("Số Seri VAT của khách hàng")]
		public string SoSeriVAT { get; set; }

		/// <summary>
		/// Ngày chứng từ VAT
		/// </summary>
		[Description("Ngày Ctừ VAT")]
		public DateTime NgayCTuVAT { get; set; }

		/// <summary>
		/// Mã thuế
		/// </summary>
		[Description("Mã thuế")]
		public string MaThue { get; set; }

		/// <summary>
		/// Mã số thuế
		/// </summary>
		[Description("Mã số thuế")]
		public string MaSoThue { get; set; }

		/// <summary>
		/// Ngày ký
		/// </summary>
		[Description("Ngày ký")]
		public DateTime NgayKy { get; set; }

		/// <summary>
		/// Ngày kết thúc hợp đồng
		/// </summary>
		[Description("Ngày kt HĐ")]
		public DateTime NgayKtHD { get; set; }

		/// <summary>
		/// Số ctu VAT
		/// </summary>
		[Description("Số Ctừ VAT của khách hàng")]
		public string SoCtuVAT { get; set; }


		/// <summary>
		/// Convert từ BangKeChungTuDTO qua BangKeChungTuModel
		/// </summary>
		/// <param name="bangkectuDTO">BangKeChungTuDTO cần convert</param>
		/// <returns>BangKeChungTuModel</returns>
		public static BangKeChungTuModel FromDTO(BangKeChungTuDTO bangkectuDTO)
		{
			// The object initializer runs after the default constructor, so every field copied
			// here replaces the constructor's default, including the generated ID; a null string
			// in the DTO stays null in the model.
			BangKeChungTuModel retBangKeChungTuModel = new BangKeChungTuModel()
			{
				ID = bangkectuDTO.ID,
				SoChungTuGhiSo = bangkectuDTO.SoChungTuGhiSo,
				MaDoiTuong = bangkectuDTO.MaDoiTuong,
				TenDoiTuong = bangkectuDTO.TenDoiTuong,
				DienGiai = bangkectuDTO.DienGiai,
				TKCo = bangkectuDTO.TKCo,
				TKNo = bangkectuDTO.TKNo,
				Tien = bangkectuDTO.Tien,
				TienNTe = bangkectuDTO.TienNTe,
				MaDoiTuongBuTru = bangkectuDTO.MaDoiTuongBuTru,
				TenDoiTuongBuTru = bangkectuDTO.TenDoiTuongBuTru,
				MaHopDong = bangkectuDTO.MaHopDong,
				TenHopDong = bangkectuDTO.TenHopDong,
				ThueSuat = bangkectuDTO.ThueSuat,
				MaCTu = bangkectuDTO.MaCTu,
				NgayCTu = bangkectuDTO.NgayCTu,
				SoCTu = bangkectuDTO.SoCTu,
				SoSeriVAT = bangkectuDTO.SoSeriVAT,
				NgayCTuVAT = bangkectuDTO.NgayCTuVAT,
				MaThue = bangkectuDTO.MaThue,
				MaSoThue = bangkectuDTO.MaSoThue,
				NgayKy = bangkectuDTO.NgayKy,
				NgayKtHD = bangkectuDTO.NgayKtHD,
				SoCtuVAT = bangkectuDTO.SoCtuVAT,
			};
			// Fields added to the model must also be added here and in ToDTO, or they are silently
			// dropped on the round trip.
			return retBangKeChungTuModel;
		}


		/// <summary>
		/// Convert từ BangKeChungTuModel sang BangKeChungTuDTO
		/// </summary>
		/// <param name="bangkectuModel">BangKeChungTuModel cần convert</param>
		/// <returns>BangKeChungTuDTO</returns> 
		public static BangKeChungTuDTO ToDTO(BangKeChungTuModel bangkectuModel)
		{
			// This mirrors FromDTO field for field; a model converted to a DTO and back keeps the
			// same ID and values.
			BangKeChungTuDTO retBangKeChungTuDTO = new BangKeChungTuDTO()
			{
				ID = bangkectuModel.ID,
				SoChungTuGhiSo = bangkectuModel.SoChungTuGhiSo,
				MaDoiTuong = bangkectuModel.MaDoiTuong,
				TenDoiTuong = bangkectuModel.TenDoiTuong,
				DienGiai = bangkectuModel.DienGiai,
				TKCo = bangkectuModel.TKCo,
				TKNo = bangkectuModel.TKNo,
				Tien = bangkectuModel.Tien,
				TienNTe = bangkectuModel.TienNTe,
				MaDoiTuongBuTru = bangkectuModel.MaDoiTuongBuTru,
				TenDoiTuongBuTru = bangkectuModel.TenDoiTuongBuTru,
				MaHopDong = bangkectuModel.MaHopDong,
				TenHopDong = bangkectuModel.TenHopDong,
				ThueSuat = bangkectuModel.ThueSuat,
				MaCTu = bangkectuModel.MaCTu,
				NgayCTu = bangkectuModel.NgayCTu,
				SoCTu = bangkectuModel.SoCTu,
				SoSeriVAT = bangkectuModel.SoSeriVAT,
				NgayCTuVAT = bangkectuModel.NgayCTuVAT,
				MaThue = bangkectuModel.MaThue,
				MaSoThue = bangkectuModel.MaSoThue,
				NgayKy = bangkectuModel.NgayKy,
				NgayKtHD = bangkectuModel.NgayKtHD,
				SoCtuVAT = bangkectuModel.SoCtuVAT,
			};
			// Passing a null model throws NullReferenceException when the first property is read,
			// and FromDTO behaves the same on a null DTO.
			return retBangKeChungTuDTO;
		}

		/// <summary>
		/// Get gia tri ID
		/// </summary>
		/// <returns></returns>
		public override Guid GetID()
		{
			return ID;
		}

		/// <summary>
		/// Đưa giá trị ID vào
		/// </summary>
		/// <param name="id">id cần thêm vào</param>
		public override void SetID(Guid id)
		{
			ID = id;
		}

		/// <summary>
		/// Lấy giá trị code (không hỗ trợ)
		/// </summary>
		/// <returns></returns>
		public override string GetCode()
		{
			// This row has no code, so any caller that asks for one through the ObjectModel base
			// fails with NotImplementedException.
			throw new NotImplementedException();
		}

		/// <summary>
		/// Đưa giá trị code vào (không hỗ trợ)
		/// </summary>
		/// <param name="code">giá trị cần thêm vào</param>
		public override void SetCode(string code)
		{
			// Setting a code fails the same way, so generic code that assigns codes cannot be used
			// with this row.
			throw new NotImplementedException();
		}
		#endregion
	}
}
