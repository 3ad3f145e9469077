using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.Forms.ListFrms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail window of a tape (băng hình, a TVC spot): code, name, customer, product and ad type
    /// (picked from their lists), campaign, duration and paid duration, status, approval date,
    /// validity period, golden-hour and priority permissions. Opened from TapeListFrm,
    /// TapeListFrm2 and, by code, from the booking forms (Display).
    /// </summary>
    public partial class TapeFrm : DetailFrm
    {
        public TapeFrm()
        {
            InitializeComponent();

            _uIDetailCtrl = new UITapeCtrl();

            buttonEditUserCtrl_Customer.ListFrm = new CustomerListFrm();
            buttonEditUserCtrl_Product.ListFrm = new ProductListFrm();
            buttonEditUserCtrl_AdType.ListFrm = new AdTypeListFrm();

            // Only direct children of the form are hooked; the buttons inside panel1 raise no
            // change or focus events here.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.TextChanged += new System.EventHandler(ChildControlsChanged);
                ctrl.Enter += new System.EventHandler(ctrl_Enter);
                ctrl.Leave += new System.EventHandler(ctrl_Leave);
            }
        }

        protected override void DataToForm()
        {
            TapeModel tape = (TapeModel)_uIDetailCtrl.ObjModel;
            textEdit_Code.Text = tape.Code;
            textEdit_Name.Text = tape.Name;
            // The tape record carries the bare codes; the pickers show "[Code] Name" once a value
            // is chosen, and both forms are read back by their code part.
            buttonEditUserCtrl_Customer.EditButtonText = tape.CustomerCode;
            buttonEditUserCtrl_Product.EditButtonText = tape.ProductCode;
            buttonEditUserCtrl_AdType.EditButtonText = tape.AdTypeCode;
            textEdit_Campaign.Text = tape.Campaign;
            spinEdit_Duration.Value = tape.Duration;
            spinEdit_PaidDuration.Value = tape.PaidDuration;

            // The list is bound before Text is set, so the stored status can match one of its
            // items.
            comboBox_Status.DataSource = TapeModel.GetStatusDictionary();
            comboBox_Status.Text = tape.Status;

            dateEdit_ApprovedDate.DateTime = tape.ApprovedDate;
            dateEdit_ValidFrom.DateTime = tape.ValidFrom;
            dateEdit_ValidTo.DateTime = tape.ValidTo;
            checkEdit_IsAllowGolden.Checked = tape.IsAllowGolden;
            checkEdit_IsAllowPriority.Checked = tape.IsAllowPriority;
            memoEdit_Description.Text = tape.Description;
        }

        /// <summary>
        /// The loaded model is updated in place rather than rebuilt: TapeModel keeps the product,
        /// customer, ad type and creator IDs of the record in fields the form cannot set, and
        /// ToDTO replaces them only where a typed code is found.
        /// </summary>
        protected override void FormToData()
        {
            TapeModel tape = _uIDetailCtrl.ObjModel as TapeModel ?? new TapeModel();
            tape.Code = textEdit_Code.Text;
            tape.Name = textEdit_Name.Text;
            tape.CustomerCode = buttonEditUserCtrl_Customer.EditButtonText;
            tape.ProductCode = buttonEditUserCtrl_Product.EditButtonText;
            tape.AdTypeCode = buttonEditUserCtrl_AdType.EditButtonText;
            tape.Campaign = textEdit_Campaign.Text;
            tape.Duration = Convert.ToInt32(spinEdit_Duration.Value);
            tape.PaidDuration = Convert.ToInt32(spinEdit_PaidDuration.Value);
            tape.Status = comboBox_Status.Text;
            if (string.IsNullOrEmpty(tape.Status))
            {
                throw new Exception("Chưa chọn trạng thái của băng.");
            }
            tape.ApprovedDate = dateEdit_ApprovedDate.DateTime;
            tape.ValidFrom = dateEdit_ValidFrom.DateTime;
            tape.ValidTo = dateEdit_ValidTo.DateTime;
            tape.IsAllowGolden = checkEdit_IsAllowGolden.Checked;
            tape.IsAllowPriority = checkEdit_IsAllowPriority.Checked;
            tape.Description = memoEdit_Description.Text;
            tape.ModifiedTime = DateTime.Now;

            _uIDetailCtrl.ObjModel = tape;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();

            controls.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(buttonEditUserCtrl_Customer, "Khách hàng", "CustomerCode"));
            controls.Add(new MyControl(buttonEditUserCtrl_Product, "Sản phẩm", "ProductCode"));
            controls.Add(new MyControl(buttonEditUserCtrl_AdType, "Loại quảng cáo", "AdTypeCode"));
            controls.Add(new MyControl(textEdit_Campaign, "Chiến dịch", "Campaign"));
            controls.Add(new MyControl(spinEdit_Duration, "Thời lượng", "Duration"));
            controls.Add(new MyControl(spinEdit_PaidDuration, "Thời lượng tính tiền", "PaidDuration"));
            controls.Add(new MyControl(comboBox_Status, "Trạng thái", "Status"));
            controls.Add(new MyControl(dateEdit_ApprovedDate, "Ngày duyệt", "ApprovedDate"));
            controls.Add(new MyControl(dateEdit_ValidFrom, "Hiệu lực từ", "ValidFrom"));
            controls.Add(new MyControl(dateEdit_ValidTo, "Hiệu lực đến", "ValidTo"));
            controls.Add(new MyControl(checkEdit_IsAllowGolden, "Cho phép giờ vàng", "IsAllowGolden"));
            controls.Add(new MyControl(checkEdit_IsAllowPriority, "Cho phép ưu tiên", "IsAllowPriority"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));

            return controls;
        }

        /// <summary>
        /// Names other than "Status" return null.
        /// </summary>
        public override object GetDictionary(string name)
        {
            if (name == "Status")
            {
                return TapeModel.GetStatusDictionary();
            }
            return null;
        }
    }
}
