using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.Forms.ListFrms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail window of a CUT copy (sao chép CUT): the block, one of its sub-blocks and the name
    /// the copy is shown under.
    /// </summary>
    public partial class CUTCopyFrm : DetailFrm
    {
        public CUTCopyFrm()
        {
            InitializeComponent();

            _uIDetailCtrl = new UICUTCopyCtrl();
            _objIdentify = "DisplayName";
            buttonEditUserCtrl_Block.ListFrm = new BlockListFrm();

            foreach (Control ctrl in this.Controls)
            {
                ctrl.TextChanged += new EventHandler(ChildControlsChanged);
                ctrl.Enter += new EventHandler(ctrl_Enter);
                ctrl.Leave += new EventHandler(ctrl_Leave);
            }
        }

        protected override void DataToForm()
        {
            CUTCopyModel copy = (CUTCopyModel)_uIDetailCtrl.ObjModel;
            buttonEditUserCtrl_Block.EditButtonText = copy.BlockCode;
            comboBox_SubBlock.Items.Clear();
            comboBox_SubBlock.Text = copy.SubBlockName;
            textEdit_DisplayName.Text = copy.DisplayName;
        }

        protected override void FormToData()
        {
            // The loaded model is kept so that its sub-block stays when no sub-block of the
            // block has the name shown (CUTCopyModel.ToDTO).
            CUTCopyModel copy = _uIDetailCtrl.ObjModel as CUTCopyModel ?? new CUTCopyModel();
            copy.BlockCode = buttonEditUserCtrl_Block.EditButtonText;
            copy.SubBlockName = comboBox_SubBlock.Text;
            copy.DisplayName = textEdit_DisplayName.Text;

            _uIDetailCtrl.ObjModel = copy;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(buttonEditUserCtrl_Block, "Block", "BlockCode"));
            controls.Add(new MyControl(comboBox_SubBlock, "Block con", "SubBlockName"));
            controls.Add(new MyControl(textEdit_DisplayName, "Tên hiển thị", "DisplayName"));
            return controls;
        }

        /// <summary>
        /// The sub-blocks offered are those of the block chosen at the moment.
        /// </summary>
        private void comboBox_SubBlock_DropDown(object sender, EventArgs e)
        {
            string current = comboBox_SubBlock.Text;
            comboBox_SubBlock.Items.Clear();
            BlockDTO block = Block.GetBlockByCode(ObjectModel.GetCodeFrom(buttonEditUserCtrl_Block.EditButtonText));
            if (block != null)
            {
                foreach (SubBlockDTO subBlock in SubBlock.GetSubBlockByBlockID(block.ID))
                {
                    comboBox_SubBlock.Items.Add(subBlock.Name);
                }
            }
            comboBox_SubBlock.Text = current;
        }
    }
}
