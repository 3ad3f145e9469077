/*
 * Edits one slot, moving its week day, price, priority policy, three dates and description between
 * the detail controller's SlotModel and the form's controls. The week day combo is filled from
 * SlotModel.GetDaysDic(). Loading picks an entry by its array index, while saving reads the
 * entry's leading digit, so the round trip holds only while entry i begins with the digit i.
 * SubBlockID comes from ParentID when that is set, and otherwise from the loaded slot. ProgramID
 * is only ever carried over from the loaded slot.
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
    /// A slot of a CUT: the price and priority policy that apply on one week day between two dates.
    /// Opened from the slot list of SubBlockFrm (ParentID: the CUT) and from SlotListFrm.
    /// </summary>
    public partial class SlotFrm : DetailFrm
    {
        /// <summary>
        /// The CUT of the slot shown; kept for a slot opened without ParentID (from SlotListFrm).
        /// </summary>
        private Guid _subBlockID = Guid.Empty;
        /// <summary>
        /// Copied from the loaded slot and written back unchanged; a new slot saved before any
        /// DataToForm keeps Guid.Empty.
        /// </summary>
        private Guid _programID = Guid.Empty;

        public SlotFrm()
        {
            InitializeComponent();

            _uIDetailCtrl = new UISlotCtrl();
            BusinessObject = "Block";
            Info = "slot";
            _objIdentify = "DayName";
            // Binding the day array makes its strings the only items, and the DropDownList style
            // stops the user typing any other text.
            comboBox_DayInWeek.DataSource = SlotModel.GetDaysDic();

            buttonEditUserCtrl_Price.ListFrm = new PriceListFrm();
            buttonEditUserCtrl_PriorityPolicy.ListFrm = new PriorityPolicyListFrm();

            // Only the form's own Controls are hooked; controls nested in a child container get
            // none of these handlers.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.TextChanged += new EventHandler(ChildControlsChanged);
                ctrl.Enter += new EventHandler(ctrl_Enter);
                ctrl.Leave += new EventHandler(ctrl_Leave);
            }
        }

        protected override void DataToForm()
        {
            SlotModel slot = (SlotModel)_uIDetailCtrl.ObjModel;
            string[] days = SlotModel.GetDaysDic();
            // An out-of-range DayInWeek, such as -1 or a value equal to days.Length, falls back to
            // the first entry instead of throwing.
            comboBox_DayInWeek.Text = slot.DayInWeek >= 0 && slot.DayInWeek < days.Length ? days[slot.DayInWeek] : days[0];
            buttonEditUserCtrl_Price.EditButtonText = slot.PriceCode;
            buttonEditUserCtrl_PriorityPolicy.EditButtonText = slot.PriorityPolicyCode;
            dateEdit_StartDate.DateTime = slot.StartDate;
            dateEdit_EndDate.DateTime = slot.EndDate;
            dateEdit_IssueDate.DateTime = slot.IssueDate;
            memoEdit_Description.Text = slot.Description;
            // Both IDs are kept so FormToData can rebuild the CUT and program links when ParentID
            // is empty.
            _subBlockID = slot.SubBlockID;
            _programID = slot.ProgramID;
        }

        protected override void FormToData()
        {
            // A fresh model each call: only the properties assigned below reach the controller,
            // and everything else keeps its default.
            SlotModel slot = new SlotModel();
            // The stored week day is the leading digit of the chosen entry ("1-Thứ 2" gives 1).
            slot.DayInWeek = (short)(comboBox_DayInWeek.Text[0] - '0');
            slot.PriceCode = buttonEditUserCtrl_Price.EditButtonText;
            slot.PriorityPolicyCode = buttonEditUserCtrl_PriorityPolicy.EditButtonText;
            slot.StartDate = dateEdit_StartDate.DateTime;
            slot.EndDate = dateEdit_EndDate.DateTime;
            slot.IssueDate = dateEdit_IssueDate.DateTime;
            slot.Description = memoEdit_Description.Text;
            // ParentID wins when the form is opened from a CUT's slot list; otherwise the CUT of
            // the loaded slot is reused.
            slot.SubBlockID = ParentID != Guid.Empty ? ParentID : _subBlockID;
            slot.ProgramID = _programID;

            _uIDetailCtrl.ObjModel = slot;
        }

        /// <summary>
        /// Entries pair each control with its label text and a property name, listed in the same
        /// top-to-bottom order as on screen.
        /// </summary>
        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(comboBox_DayInWeek, "Ngày trong tuần", "DayInWeek"));
            controls.Add(new MyControl(buttonEditUserCtrl_Price, "Giá", "PriceID"));
            controls.Add(new MyControl(buttonEditUserCtrl_PriorityPolicy, "Giá ưu tiên", "PriorityPolicyID"));
            controls.Add(new MyControl(dateEdit_StartDate, "Từ ngày", "StartDate"));
            controls.Add(new MyControl(dateEdit_EndDate, "Đến ngày", "EndDate"));
            controls.Add(new MyControl(dateEdit_IssueDate, "Ngày ban hành", "IssueDate"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));
            return controls;
        }

        /// <summary>
        /// The name is ignored: every request gets the same week day array the combo is bound to.
        /// </summary>
        public override object GetDictionary(string name)
        {
            return SlotModel.GetDaysDic();
        }
    }
}
