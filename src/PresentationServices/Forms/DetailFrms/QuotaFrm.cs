/*
 * Binds a QuotaModel to the editors of a detail window. The constructor creates a UIQuotaCtrl as
 * the controller, fills the status list and the customer and block lookups, and hooks text, enter
 * and leave events on the form's controls. DataToForm copies the controller's ObjModel into the
 * editors. FormToData builds a fresh QuotaModel from the editors and stores it back in ObjModel,
 * so both methods meet at that one shared field. GetControlFields pairs editors with display
 * labels and property names, and GetDictionary supplies the status list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.Forms.ListFrms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail window of a customer quota (quota): code, name, customer, block, period, the
    /// golden-hour and priority spot shares, discount, status and description.
    /// </summary>
    public partial class QuotaFrm : DetailFrm
    {
        public QuotaFrm()
        {
            // InitializeComponent must run first because the lines below use controls that exist
            // only after it has run.
            InitializeComponent();

            _uIDetailCtrl = new UIQuotaCtrl();
            comboBox_Status.DataSource = QuotaModel.GetStatusDictionary();
            buttonEditUserCtrl_Customer.ListFrm = new CustomerListFrm();
            buttonEditUserCtrl_Block.ListFrm = new BlockListFrm();

            // Only direct children of the form are visited, so controls nested inside panels or
            // other containers get no handlers.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.TextChanged += new EventHandler(ChildControlsChanged);
                ctrl.Enter += new EventHandler(ctrl_Enter);
                ctrl.Leave += new EventHandler(ctrl_Leave);
            }
        }

        protected override void DataToForm()
        {
            // The cast throws InvalidCastException if ObjModel holds any other type, so a
            // QuotaModel must be loaded in the controller before this runs.
            QuotaModel quota = (QuotaModel)_uIDetailCtrl.ObjModel;
            textEdit_Code.Text = quota.Code;
            textEdit_Name.Text = quota.Name;
            buttonEditUserCtrl_Customer.EditButtonText = quota.CustomerCode;
            buttonEditUserCtrl_Block.EditButtonText = quota.BlockCode;
            dateEdit_StartTime.DateTime = quota.StartTime;
            dateEdit_EndTime.DateTime = quota.EndTime;
            spinEdit_GoldenPercent.Value = quota.GoldenPercent;
            spinEdit_GoldenSpot.Value = quota.GoldenSpot;
            spinEdit_PriorityPercent.Value = quota.PriorityPercent;
            spinEdit_PrioritySpot.Value = quota.PrioritySpot;
            spinEdit_Discount.Value = quota.Discount;
            spinEdit_GoldenPercentBL.Value = quota.GoldenPercentBL;
            spinEdit_PriorityPercentBL.Value = quota.PriorityPercentBL;
            comboBox_Status.Text = quota.Status;
            memoEdit_Description.Text = quota.Description;
        }

        protected override void FormToData()
        {
            // A new instance replaces ObjModel rather than updating the loaded one, so any
            // QuotaModel property not copied here keeps its default value.
            QuotaModel quota = new QuotaModel();
            quota.Code = textEdit_Code.Text;
            quota.Name = textEdit_Name.Text;
            quota.CustomerCode = buttonEditUserCtrl_Customer.EditButtonText;
            quota.BlockCode = buttonEditUserCtrl_Block.EditButtonText;
            quota.StartTime = dateEdit_StartTime.DateTime;
            quota.EndTime = dateEdit_EndTime.DateTime;
            quota.GoldenPercent = spinEdit_GoldenPercent.Value;
            // Convert.ToInt32 rounds a decimal to the nearest integer with ties to even, e.g. 2.5
            // gives 2 and 3.5 gives 4; a value outside the int range throws OverflowException.
            quota.GoldenSpot = Convert.ToInt32(spinEdit_GoldenSpot.Value);
            quota.PriorityPercent = spinEdit_PriorityPercent.Value;
            quota.PrioritySpot = Convert.ToInt32(spinEdit_PrioritySpot.Value);
            quota.Discount = spinEdit_Discount.Value;
            quota.GoldenPercentBL = spinEdit_GoldenPercentBL.Value;
            quota.PriorityPercentBL = spinEdit_PriorityPercentBL.Value;
            // An empty combo leaves Status at the new QuotaModel's initial value instead of
            // setting it to an empty string.
            if (!string.IsNullOrEmpty(comboBox_Status.Text))
            {
                quota.Status = comboBox_Status.Text;
            }
            quota.Description = memoEdit_Description.Text;

            _uIDetailCtrl.ObjModel = quota;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            // The third argument names the QuotaModel property the editor maps to, the same
            // pairing FormToData uses, and the second is the label shown for it.
            controls.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(buttonEditUserCtrl_Customer, "Khách hàng", "CustomerCode"));
            controls.Add(new MyControl(buttonEditUserCtrl_Block, "Block", "BlockCode"));
            controls.Add(new MyControl(dateEdit_StartTime, "Thời gian bắt đầu", "StartTime"));
            controls.Add(new MyControl(dateEdit_EndTime, "Thời gian kết thúc", "EndTime"));
            controls.Add(new MyControl(spinEdit_GoldenPercent, "Tỉ lệ giờ vàng", "GoldenPercent"));
            controls.Add(new MyControl(spinEdit_GoldenSpot, "Số spot giờ vàng", "GoldenSpot"));
            controls.Add(new MyControl(spinEdit_PriorityPercent, "Tỉ lệ ưu tiên", "PriorityPercent"));
            controls.Add(new MyControl(spinEdit_PrioritySpot, "Số spot ưu tiên", "PrioritySpot"));
            controls.Add(new MyControl(spinEdit_Discount, "Chiết khấu", "Discount"));
            controls.Add(new MyControl(comboBox_Status, "Trạng thái", "Status"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));
            return controls;
        }

        public override object GetDictionary(string name)
        {
            // The name argument is ignored, so every request returns the status dictionary.
            return QuotaModel.GetStatusDictionary();
        }
    }
}
