/*
 * Edits one block record. The constructor builds the designer layout, gives each picker control a
 * lookup list form and each child list a detail form, and hooks change and focus events on the
 * editors. DataToForm copies the BlockModel held by the detail controller into the editors and
 * loads its sub-blocks and printed names into the two list controls. FormToData goes the other
 * way: it builds a fresh BlockModel from the editors and hands it back to the controller.
 * GetControlFields and GetDictionary give the base DetailFrm its field captions and status
 * choices.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.PresentationServices.Forms.ListFrms;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    public partial class BlockFrm : DetailFrm
    {
        /// <summary>
        /// Replaced on every DataToForm call by the model's sub-blocks and bound to
        /// listObjectsUserCtrl1; the name list below is handled the same way for the printed-name
        /// list.
        /// </summary>
        protected IList<SubBlockModel> _subBlocks = new List<SubBlockModel>();
        protected IList<BlockNamesModel> _names = new List<BlockNamesModel>();
        
        public BlockFrm()
        {
            // Must run first, because every following line uses controls that InitializeComponent
            // creates.
            InitializeComponent();
            // DataToForm and FormToData both read or write ObjModel on this controller, so it must
            // be set before either is called.
            _uIDetailCtrl = new UIBlockCtrl();

            buttonEditUserCtrl_BlockGroup.ListFrm = new BlockGroupListFrm();
            buttonEditUserCtrlChanel.ListFrm = new ChanelListFrm2();
            buttonEditUserCtrl_DaySession.ListFrm = new DaySessionListFrm();
            buttonEditUserCtrl_DefaultPrice.ListFrm = new PriceListFrm();
            buttonEditUserCtrl_DefaultPriority.ListFrm = new PriorityPolicyListFrm();

            listObjectsUserCtrl1.DetailForm = new SubBlockFrm();
            listObjectsUserCtrl_BlockNames.DetailForm = new BlockNamesFrm();

            // Controls holds only the form's direct children, such as the tab control. The editors
            // sit inside the tab pages, so the next two loops hook them separately.
            foreach (Control c in Controls) c.TextChanged += ChildControlsChanged;

            foreach (Control ctrl in xtraTabPage1.Controls)
            {
                ctrl.TextChanged += ChildControlsChanged;
                ctrl.Enter += ctrl_Enter;
                ctrl.Leave += ctrl_Leave;
            }

            foreach (Control ctrl in xtraTabPage2.Controls)
            {
                ctrl.TextChanged += ChildControlsChanged;
                ctrl.Enter += ctrl_Enter;
                ctrl.Leave += ctrl_Leave;
            }

            // The check box reports its change through CheckedChanged, so it is hooked there to
            // count a toggle as an edit.
            checkEdit_IsGolden.CheckedChanged += ChildControlsChanged;

            // Sub block
            listObjectsUserCtrl1.ModelType = typeof(SubBlockModel);
            listObjectsUserCtrl1.UICtrl = new UISubBlockListCtrl();

            // Block names
            listObjectsUserCtrl_BlockNames.ModelType = typeof(BlockNamesModel);
            listObjectsUserCtrl_BlockNames.UICtrl = new UIBlockNamesListCtrl();
        }
        
        protected override void DataToForm()
        {
            BlockModel blockModel = (BlockModel)_uIDetailCtrl.ObjModel;
            textEdit_Name.Text = blockModel.Name;
            textEdit_Code.Text = blockModel.Code;
            // The data source is bound before Text is set, because in DropDownList style Text can
            // only pick an item that already exists.
            comboBox_Status.DataSource = BlockModel.GetStatusDictionary();
            comboBox_Status.Text = blockModel.Status;
            buttonEditUserCtrl_BlockGroup.EditButtonText = blockModel.BlockGroupCode;
            buttonEditUserCtrlChanel.EditButtonText = blockModel.ChanelCode;
            dateEdit_ValidFrom.DateTime = blockModel.ValidFrom;
            dateEdit_ValidTo.DateTime = blockModel.ValidTo;
            spinEdit_MaxDuration.Value = blockModel.MaxBookDuration;
            buttonEditUserCtrl_DaySession.EditButtonText = blockModel.DaySessionCode;
            buttonEditUserCtrl_DefaultPrice.EditButtonText = blockModel.PriceCode;
            buttonEditUserCtrl_DefaultPriority.EditButtonText = blockModel.PriorityPolicyCode;
            memoEdit_Description.Text = blockModel.Description;
            checkEdit_IsGolden.Checked = blockModel.IsGolden;

            // Sub block
            _subBlocks = blockModel.GetSubBlocks();
            listObjectsUserCtrl1.DataSource = _subBlocks;
            listObjectsUserCtrl1.Display(this);
            // A new block has no saved ID yet, so child rows get Guid.Empty as parent. An existing
            // block passes its own ID, so children link to it.
            listObjectsUserCtrl1.DetailForm.ParentID = ISNew ? Guid.Empty : blockModel.ID;
            // Đổ dữ liệu vào tab Block con
            ((SubBlockFrm)listObjectsUserCtrl1.DetailForm).Block = blockModel;

            // Block names
            _names = blockModel.GetBlockNames();
            listObjectsUserCtrl_BlockNames.DataSource = _names;
            listObjectsUserCtrl_BlockNames.Display(this);
            listObjectsUserCtrl_BlockNames.DetailForm.ParentID = ISNew ? Guid.Empty : blockModel.ID;
        }

        /// <summary>
        /// Builds a new BlockModel instead of editing the loaded one. Only the properties assigned
        /// below are carried; ID and the child lists are not set here.
        /// </summary>
        protected override void FormToData()
        {
            BlockModel blockModel = new BlockModel();
            blockModel.Name = textEdit_Name.Text;
            blockModel.Code = textEdit_Code.Text;
            blockModel.Status = comboBox_Status.Text;
            blockModel.BlockGroupCode = buttonEditUserCtrl_BlockGroup.EditButtonText;
            blockModel.ValidFrom = dateEdit_ValidFrom.DateTime;
            blockModel.ValidTo = dateEdit_ValidTo.DateTime;
            // The cast drops any fraction, so a spin value of 12.7 is stored as 12.
            blockModel.MaxBookDuration = (int)spinEdit_MaxDuration.Value;
            blockModel.DaySessionCode = buttonEditUserCtrl_DaySession.EditButtonText;
            blockModel.PriceCode = buttonEditUserCtrl_DefaultPrice.EditButtonText;
            blockModel.PriorityPolicyCode = buttonEditUserCtrl_DefaultPriority.EditButtonText;
            blockModel.Description = memoEdit_Description.Text;
            blockModel.IsGolden = checkEdit_IsGolden.Checked;
            blockModel.ChanelCode = buttonEditUserCtrlChanel.EditButtonText;

            _uIDetailCtrl.ObjModel = blockModel;
        }

        /// <summary>
        /// Each entry pairs an editor with a display caption and a field name. The picker controls
        /// map to ID fields, while DataToForm fills them with codes.
        /// </summary>
        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> myControls = new List<MyControl>();
            myControls.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            myControls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            myControls.Add(new MyControl(comboBox_Status, "Tình trạng", "Status"));
            myControls.Add(new MyControl(buttonEditUserCtrl_BlockGroup, "Nhóm Block", "BlockGroupID"));
            myControls.Add(new MyControl(buttonEditUserCtrlChanel, "Kênh", "ChanelID"));
            myControls.Add(new MyControl(buttonEditUserCtrl_DaySession, "Buổi trong ngày", "DaySessionID"));
            myControls.Add(new MyControl(buttonEditUserCtrl_DefaultPrice, "Giá mặc định", "PriceID"));
            myControls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));
            myControls.Add(new MyControl(dateEdit_ValidFrom, "Hiệu lực từ", "ValidFrom"));
            myControls.Add(new MyControl(dateEdit_ValidTo, "Hiệu đến", "ValidTo"));

            return myControls;
        }

        /// <summary>
        /// Ignores name and returns the status dictionary for every request, the same one
        /// DataToForm binds to comboBox_Status.
        /// </summary>
        public override Object GetDictionary(string name)
        {
            return BlockModel.GetStatusDictionary();
        }
    }
}
