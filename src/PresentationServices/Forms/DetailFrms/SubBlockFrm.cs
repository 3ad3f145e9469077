/*
 * Edits one CUT of a block. DataToForm fills the editors from the controller's model, and for a
 * new CUT it first copies the price, priority policy and validity dates from the parent block.
 * FormToData builds a fresh SubBlockModel from the editors and hands it back to the controller.
 * ShowChildren binds the slot and air-time lists to the CUT's ID. A new CUT has no ID yet, so it
 * gets Guid.Empty and its lists stay unloaded until the first successful save, when SaveData
 * rebinds them.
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
    /// A CUT (block con) of a block, opened from the CUT list of BlockFrm (ParentID: the block):
    /// names, order, maximum duration, status, air time, validity, default price and priority,
    /// and, once saved, its slots and its air times (CUT time slots).
    /// </summary>
    public partial class SubBlockFrm : DetailFrm
    {
        /// <summary>
        /// Stays null unless BlockFrm sets Block; while null, DataToForm copies nothing from a
        /// block.
        /// </summary>
        private BlockModel _block;

        public SubBlockFrm()
        {
            InitializeComponent();

            // The controller holds the model: DataToForm reads it and FormToData replaces it.
            _uIDetailCtrl = new UISubBlockCtrl();
            BusinessObject = "Block";
            Info = "block con";
            _objIdentify = "Name";
            comboBox_Status.DataSource = SubBlockModel.GetStatusDictionary();

            buttonEditUserCtrl_Price.ListFrm = new PriceListFrm();
            buttonEditUserCtrl_PriorityPolicy.ListFrm = new PriorityPolicyListFrm();

            listObjectsUserCtrl_Slots.DetailForm = new SlotFrm();
            listObjectsUserCtrl_Slots.ModelType = typeof(SlotModel);
            listObjectsUserCtrl_Slots.UICtrl = new UISlotListCtrl();

            listObjectsUserCtrl_AirTimes.DetailForm = new CutTimeSlotFrm();
            listObjectsUserCtrl_AirTimes.DetailForm.BusinessObject = "Block";
            listObjectsUserCtrl_AirTimes.DetailForm.Info = "giờ phát";
            listObjectsUserCtrl_AirTimes.ModelType = typeof(CutTimeSlotModel);
            listObjectsUserCtrl_AirTimes.UICtrl = new UICutTimeSlotListCtrl();

            // Only direct children of the form are wired here; editors nested inside containers
            // get none of these handlers.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.TextChanged += new EventHandler(ChildControlsChanged);
                ctrl.Enter += new EventHandler(ctrl_Enter);
                ctrl.Leave += new EventHandler(ctrl_Leave);
            }
        }

        /// <summary>
        /// The block whose CUTs are edited (set by BlockFrm); a new CUT starts from its price,
        /// priority policy and validity.
        /// </summary>
        public BlockModel Block
        {
            get { return _block; }
            set { _block = value; }
        }

        protected override void DataToForm()
        {
            SubBlockModel cut = (SubBlockModel)_uIDetailCtrl.ObjModel;
            // The block's values are written into the model before the editors are filled, so they
            // reach FormToData through the editors. A CUT that is not new keeps its own saved
            // values.
            if (ISNew && _block != null)
            {
                cut.PriceCode = _block.PriceCode;
                cut.PriorityPolicyCode = _block.PriorityPolicyCode;
                cut.StartDate = _block.ValidFrom;
                cut.EndDate = _block.ValidTo;
            }
            textEdit_Name.Text = cut.Name;
            textEdit_PrintedName.Text = cut.PrintedName;
            spinEdit_Order.Value = cut.Order;
            spinEdit_MaxDuration.Value = cut.MaxDuration;
            comboBox_Status.Text = cut.Status;
            // An empty air time is shown as "00:00 - 00:00" so the editor starts in the masked
            // shape. Saving without edits then stores that text instead of an empty string.
            textEdit_BroadcastTime.Text = string.IsNullOrEmpty(cut.BroadcastTime) ? "00:00 - 00:00" : cut.BroadcastTime;
            dateEdit_StartDate.DateTime = cut.StartDate;
            dateEdit_EndDate.DateTime = cut.EndDate;
            buttonEditUserCtrl_Price.EditButtonText = cut.PriceCode;
            buttonEditUserCtrl_PriorityPolicy.EditButtonText = cut.PriorityPolicyCode;
            memoEdit_Description.Text = cut.Description;

            // A CUT that is not new binds its lists to its own ID and loads them; a new one passes
            // Guid.Empty.
            ShowChildren(ISNew ? Guid.Empty : cut.ID);
        }

        protected override void FormToData()
        {
            // A new object is built on every call, so any property not assigned below keeps the
            // SubBlockModel default.
            SubBlockModel cut = new SubBlockModel();
            cut.Name = textEdit_Name.Text;
            cut.PrintedName = textEdit_PrintedName.Text;
            // Decimal-to-short and decimal-to-int casts throw OverflowException when the spin
            // value is outside the target range.
            cut.Order = (short)spinEdit_Order.Value;
            cut.MaxDuration = (int)spinEdit_MaxDuration.Value;
            cut.Status = comboBox_Status.Text;
            // The mask keeps the "HH:mm - HH:mm" shape that SubBlockModel.ToDTO reads.
            cut.BroadcastTime = textEdit_BroadcastTime.Text;
            cut.StartDate = dateEdit_StartDate.DateTime;
            cut.EndDate = dateEdit_EndDate.DateTime;
            cut.PriceCode = buttonEditUserCtrl_Price.EditButtonText;
            cut.PriorityPolicyCode = buttonEditUserCtrl_PriorityPolicy.EditButtonText;
            cut.Description = memoEdit_Description.Text;
            // The CUT always belongs to the block it was opened from.
            cut.BlockID = ParentID;

            _uIDetailCtrl.ObjModel = cut;
        }

        /// <summary>
        /// After the first save of a new CUT its slots and air times can be added.
        /// </summary>
        protected override bool SaveData()
        {
            // ISNew is captured before the base save, so the check refers to the state the save
            // started from.
            bool wasNew = ISNew;
            if (!base.SaveData())
            {
                return false;
            }
            if (wasNew)
            {
                // Rebinds both lists to ObjID as it stands after the first save, so slots and air
                // times can now be added under the new CUT.
                ShowChildren(ObjID);
            }
            return true;
        }

        private void ShowChildren(Guid cutID)
        {
            foreach (UserControls.ListObjectsUserCtrl list in new UserControls.ListObjectsUserCtrl[] { listObjectsUserCtrl_Slots, listObjectsUserCtrl_AirTimes })
            {
                // Detail forms opened from each list take cutID as their parent. DataSource is
                // cleared first, so when cutID is empty and no refresh follows, no earlier rows
                // remain.
                list.DetailForm.ParentID = cutID;
                list.DataSource = null;
                list.Display(this);
                if (cutID != Guid.Empty)
                {
                    list.RefreshGrid();
                }
            }
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(textEdit_PrintedName, "Tên khi in", "PrintedName"));
            controls.Add(new MyControl(spinEdit_Order, "Thứ tự", "Order"));
            controls.Add(new MyControl(spinEdit_MaxDuration, "T/L tối đa", "MaxDuration"));
            controls.Add(new MyControl(comboBox_Status, "Trạng thái", "Status"));
            controls.Add(new MyControl(textEdit_BroadcastTime, "T/g phát sóng", "BroadcastTime"));
            controls.Add(new MyControl(dateEdit_StartDate, "Ngày bắt đầu", "StartDate"));
            controls.Add(new MyControl(dateEdit_EndDate, "Ngày kết thúc", "EndDate"));
            controls.Add(new MyControl(buttonEditUserCtrl_Price, "Giá mặc định", "PriceID"));
            controls.Add(new MyControl(buttonEditUserCtrl_PriorityPolicy, "Giá ưu tiên mặc định", "PriorityPolicyID"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));
            return controls;
        }

        public override object GetDictionary(string name)
        {
            // The name argument is ignored: every request gets the status dictionary, which backs
            // the one combo box on this form.
            return SubBlockModel.GetStatusDictionary();
        }
    }
}
