/*
 * Shows one voucher record in a detail form and writes it back. DataToForm copies a
 * BangKeChungTuModel held by the detail controller into the editors. FormToData builds a fresh
 * model from the editors and hands it back to that controller. GetControlFields pairs each editor
 * with its caption and model property. Unset dates show as today, so a voucher saved without
 * touching its date fields stores today's date rather than DateTime.MinValue.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail window of one voucher of the register (bảng kê chứng từ): voucher numbers and date,
    /// the party and offset party, accounts, amounts, contract, tax and VAT invoice data.
    /// </summary>
    public partial class BangKeChungTuFrm : DetailFrm
    {
        public BangKeChungTuFrm()
        {
            InitializeComponent();

            // The controller exists before any data is shown; DataToForm and FormToData both go
            // through its ObjModel.
            _uIDetailCtrl = new UIBangKeChungTuCtrl();
            // A voucher has no code; the caption shows its number.
            _objIdentify = "SoCTu";

            // Only direct children of the form are wired, so editors nested inside panels or
            // groups get no change, enter or leave handlers from this loop.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.TextChanged += new EventHandler(ChildControlsChanged);
                ctrl.Enter += new EventHandler(ctrl_Enter);
                ctrl.Leave += new EventHandler(ctrl_Leave);
            }
        }

        protected override void DataToForm()
        {
            // A direct cast: ObjModel must hold a BangKeChungTuModel here, otherwise the cast
            // throws InvalidCastException.
            BangKeChungTuModel model = (BangKeChungTuModel)_uIDetailCtrl.ObjModel;
            textEdit_SoChungTuGhiSo.Text = model.SoChungTuGhiSo;
            textEdit_MaCTu.Text = model.MaCTu;
            // ShownDate turns DateTime.MinValue into today, for the voucher date and for the three
            // other date editors below.
            dateEdit_NgayCTu.DateTime = ShownDate(model.NgayCTu);
            textEdit_SoCTu.Text = model.SoCTu;
            textEdit_MaDoiTuong.Text = model.MaDoiTuong;
            textEdit_TenDoiTuong.Text = model.TenDoiTuong;
            textEdit_TKNo.Text = model.TKNo;
            textEdit_TKCo.Text = model.TKCo;
            spinEdit_Tien.Value = model.Tien;
            spinEdit_TienNTe.Value = model.TienNTe;
            textEdit_MaDoiTuongBuTru.Text = model.MaDoiTuongBuTru;
            textEdit_TenDoiTuongBuTru.Text = model.TenDoiTuongBuTru;
            textEdit_MaHopDong.Text = model.MaHopDong;
            textEdit_TenHopDong.Text = model.TenHopDong;
            dateEdit_NgayKy.DateTime = ShownDate(model.NgayKy);
            dateEdit_NgayKtHD.DateTime = ShownDate(model.NgayKtHD);
            spinEdit_ThueSuat.Value = model.ThueSuat;
            textEdit_MaThue.Text = model.MaThue;
            textEdit_MaSoThue.Text = model.MaSoThue;
            textEdit_SoSeriVAT.Text = model.SoSeriVAT;
            textEdit_SoCtuVAT.Text = model.SoCtuVAT;
            dateEdit_NgayCTuVAT.DateTime = ShownDate(model.NgayCTuVAT);
            textEdit_DienGiai.Text = model.DienGiai;
        }

        protected override void FormToData()
        {
            // A new model is filled instead of the held one being edited, so any property of the
            // previous ObjModel that is not set below is not carried into the model handed back.
            BangKeChungTuModel model = new BangKeChungTuModel();
            model.SoChungTuGhiSo = textEdit_SoChungTuGhiSo.Text;
            model.MaCTu = textEdit_MaCTu.Text;
            model.NgayCTu = dateEdit_NgayCTu.DateTime;
            model.SoCTu = textEdit_SoCTu.Text;
            model.MaDoiTuong = textEdit_MaDoiTuong.Text;
            model.TenDoiTuong = textEdit_TenDoiTuong.Text;
            model.TKNo = textEdit_TKNo.Text;
            model.TKCo = textEdit_TKCo.Text;
            model.Tien = spinEdit_Tien.Value;
            model.TienNTe = spinEdit_TienNTe.Value;
            model.MaDoiTuongBuTru = textEdit_MaDoiTuongBuTru.Text;
            model.TenDoiTuongBuTru = textEdit_TenDoiTuongBuTru.Text;
            model.MaHopDong = textEdit_MaHopDong.Text;
            model.TenHopDong = textEdit_TenHopDong.Text;
            model.NgayKy = dateEdit_NgayKy.DateTime;
            model.NgayKtHD = dateEdit_NgayKtHD.DateTime;
            model.ThueSuat = spinEdit_ThueSuat.Value;
            model.MaThue = textEdit_MaThue.Text;
            model.MaSoThue = textEdit_MaSoThue.Text;
            model.SoSeriVAT = textEdit_SoSeriVAT.Text;
            model.SoCtuVAT = textEdit_SoCtuVAT.Text;
            model.NgayCTuVAT = dateEdit_NgayCTuVAT.DateTime;
            model.DienGiai = textEdit_DienGiai.Text;

            // Replacing ObjModel is the hand-off; the controller sees the edited values only after
            // this assignment.
            _uIDetailCtrl.ObjModel = model;
        }

        public override IList<MyControl> GetControlFields()
        {
            // Each entry ties an editor to its caption and to the model property of the same name
            // set in FormToData. There are 23 entries, one for each editor filled by DataToForm.
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(textEdit_SoChungTuGhiSo, "Số ctừ ghi sổ", "SoChungTuGhiSo"));
            controls.Add(new MyControl(textEdit_MaCTu, "Mã Ctừ", "MaCTu"));
            controls.Add(new MyControl(dateEdit_NgayCTu, "Ngày Ctừ", "NgayCTu"));
            controls.Add(new MyControl(textEdit_SoCTu, "Số Ctừ", "SoCTu"));
            controls.Add(new MyControl(textEdit_MaDoiTuong, "Mã đối tượng", "MaDoiTuong"));
            controls.Add(new MyControl(textEdit_TenDoiTuong, "Tên đối tượng", "TenDoiTuong"));
            controls.Add(new MyControl(textEdit_TKNo, "TK nợ", "TKNo"));
            controls.Add(new MyControl(textEdit_TKCo, "TK có", "TKCo"));
            controls.Add(new MyControl(spinEdit_Tien, "Tiền", "Tien"));
            controls.Add(new MyControl(spinEdit_TienNTe, "Tiền NTệ", "TienNTe"));
            controls.Add(new MyControl(textEdit_MaDoiTuongBuTru, "Mã đối tượng bù trừ", "MaDoiTuongBuTru"));
            controls.Add(new MyControl(textEdit_TenDoiTuongBuTru, "Tên đối tượng bù trừ", "TenDoiTuongBuTru"));
            controls.Add(new MyControl(textEdit_MaHopDong, "Mã hợp đồng", "MaHopDong"));
            controls.Add(new MyControl(textEdit_TenHopDong, "Tên hợp đồng", "TenHopDong"));
            controls.Add(new MyControl(dateEdit_NgayKy, "Ngày ký", "NgayKy"));
            controls.Add(new MyControl(dateEdit_NgayKtHD, "Ngày kt HĐ", "NgayKtHD"));
            controls.Add(new MyControl(spinEdit_ThueSuat, "Thuế suất", "ThueSuat"));
            controls.Add(new MyControl(textEdit_MaThue, "Mã thuế", "MaThue"));
            controls.Add(new MyControl(textEdit_MaSoThue, "Mã số thuế", "MaSoThue"));
            controls.Add(new MyControl(textEdit_SoSeriVAT, "Số Seri VAT", "SoSeriVAT"));
            controls.Add(new MyControl(textEdit_SoCtuVAT, "Số Ctừ VAT", "SoCtuVAT"));
            controls.Add(new MyControl(dateEdit_NgayCTuVAT, "Ngày Ctừ VAT", "NgayCTuVAT"));
            controls.Add(new MyControl(textEdit_DienGiai, "Diễn giải", "DienGiai"));
            return controls;
        }

        /// <summary>
        /// A date that was never set (a new voucher) is shown as today.
        /// </summary>
        private static DateTime ShownDate(DateTime date)
        {
            // Example: a new voucher whose NgayCTu is DateTime.MinValue shows today, while a
            // stored date is returned unchanged with its time part.
            return date == DateTime.MinValue ? DateTime.Today : date;
        }
    }
}
