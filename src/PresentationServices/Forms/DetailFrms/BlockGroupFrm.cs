/*
 * Detail form for a block group record that moves values between its editors and a BlockGroupModel
 * held by a UIBlockGroupCtrl. DataToForm fills the editors from the controller's ObjModel, and
 * FormToData builds a new model from the editors and hands it back to the controller.
 * GetControlFields pairs each editor with a caption and a model property name, and GetDictionary
 * returns the status list whatever name it is given.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    public partial class BlockGroupFrm : DetailFrm
    {
        public BlockGroupFrm()
        {
            InitializeComponent();

            // The controller has to exist before DataToForm runs, because that method reads its
            // ObjModel.
            _uIDetailCtrl = new UIBlockGroupCtrl();

            // Only direct children of the form are hooked here, which covers the editors the
            // designer adds to this.Controls.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.TextChanged += new System.EventHandler(ChildControlsChanged);
                ctrl.Enter += new System.EventHandler(ctrl_Enter);
                ctrl.Leave += new System.EventHandler(ctrl_Leave);
            }
        }


        protected override void DataToForm()
        {
            // The as cast yields null when ObjModel is not a BlockGroupModel, and the next line
            // then throws NullReferenceException.
            BlockGroupModel blockGroup = _uIDetailCtrl.ObjModel as BlockGroupModel;
            textEdit_Code.Text = blockGroup.Code;
            textEdit_Name.Text = blockGroup.Name;
            textEdit_PrintedName.Text = blockGroup.PrintedName;
          

            // The status list is bound before Text is set, so the stored status can match an item
            // in the drop-down list.
            comboBox_Status.DataSource = BlockGroupModel.GetStatusDictionary();
            comboBox_Status.Text = blockGroup.Status;

            memoEdit_Description.Text = blockGroup.Description;
        }

        protected override void FormToData()
        {
            // A fresh model is built on every call, so a value not shown on this form is not
            // carried over from the previous ObjModel.
            BlockGroupModel blockGroup = new BlockGroupModel();
            blockGroup.Code = textEdit_Code.Text;
            blockGroup.Name = textEdit_Name.Text;
            blockGroup.PrintedName = textEdit_PrintedName.Text;
            blockGroup.Status = comboBox_Status.Text;
            blockGroup.Description = memoEdit_Description.Text;


            _uIDetailCtrl.ObjModel = blockGroup;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();

            controls.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(textEdit_PrintedName, "Tên khi in", "PrintedName"));
            controls.Add(new MyControl(comboBox_Status, "Trạng thái", "Status"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));

            return controls;
        }

        /// <summary>
        /// The name argument is not used.
        /// </summary>
        public override object GetDictionary(string name)
        {
            return BlockGroupModel.GetStatusDictionary();
        }
    }
}
