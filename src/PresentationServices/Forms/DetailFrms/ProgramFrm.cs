using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.Forms.ListFrms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail window of a programme: its name, the block it airs in, the dates between which it
    /// runs, the week days it airs on and a description. A programme has no code; its name
    /// identifies it in the caption.
    /// </summary>
    public partial class ProgramFrm : DetailFrm
    {
        public ProgramFrm()
        {
            InitializeComponent();

            _uIDetailCtrl = new UIProgramCtrl();
            _objIdentify = "Name";

            buttonEditUserCtrl_Block.ListFrm = new BlockListFrm();

            // Only direct children of the form are hooked; the buttons inside panel1 raise no
            // change or focus events here.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.TextChanged += new EventHandler(ChildControlsChanged);
                ctrl.Enter += new EventHandler(ctrl_Enter);
                ctrl.Leave += new EventHandler(ctrl_Leave);
            }

            // Ticking a day raises no TextChanged, so the day boxes mark the form changed through
            // CheckedChanged.
            foreach (DevExpress.XtraEditors.CheckEdit day in WeekDays())
            {
                day.CheckedChanged += new EventHandler(ChildControlsChanged);
            }
        }

        protected override void DataToForm()
        {
            ProgramModel program = (ProgramModel)_uIDetailCtrl.ObjModel;
            textEdit_Name.Text = program.Name;
            buttonEditUserCtrl_Block.EditButtonText = program.BlockCode;
            dateEdit_StartTime.DateTime = program.StartTime;
            dateEdit_EndTime.DateTime = program.EndTime;
            checkEdit_Mo.Checked = program.Mo;
            checkEdit_Tu.Checked = program.Tu;
            checkEdit_We.Checked = program.We;
            checkEdit_Th.Checked = program.Th;
            checkEdit_Fr.Checked = program.Fr;
            checkEdit_Sa.Checked = program.Sa;
            checkEdit_Su.Checked = program.Su;
            memoEdit_Description.Text = program.Description;
        }

        protected override void FormToData()
        {
            // A fresh model is built from the form each time; UIDetailCtrl.Save puts the loaded
            // object's ID back on it when updating.
            ProgramModel program = new ProgramModel();
            program.Name = textEdit_Name.Text;
            program.BlockCode = buttonEditUserCtrl_Block.EditButtonText;
            program.StartTime = dateEdit_StartTime.DateTime;
            program.EndTime = dateEdit_EndTime.DateTime;
            program.Mo = checkEdit_Mo.Checked;
            program.Tu = checkEdit_Tu.Checked;
            program.We = checkEdit_We.Checked;
            program.Th = checkEdit_Th.Checked;
            program.Fr = checkEdit_Fr.Checked;
            program.Sa = checkEdit_Sa.Checked;
            program.Su = checkEdit_Su.Checked;
            program.Description = memoEdit_Description.Text;

            _uIDetailCtrl.ObjModel = program;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();

            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(buttonEditUserCtrl_Block, "Block", "BlockCode"));
            controls.Add(new MyControl(dateEdit_StartTime, "Từ ngày", "StartTime"));
            controls.Add(new MyControl(dateEdit_EndTime, "Đến ngày", "EndTime"));
            controls.Add(new MyControl(checkEdit_Mo, "Thứ 2", "Mo"));
            controls.Add(new MyControl(checkEdit_Tu, "Thứ 3", "Tu"));
            controls.Add(new MyControl(checkEdit_We, "Thứ 4", "We"));
            controls.Add(new MyControl(checkEdit_Th, "Thứ 5", "Th"));
            controls.Add(new MyControl(checkEdit_Fr, "Thứ 6", "Fr"));
            controls.Add(new MyControl(checkEdit_Sa, "Thứ 7", "Sa"));
            controls.Add(new MyControl(checkEdit_Su, "Chủ nhật", "Su"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));

            return controls;
        }

        /// <summary>
        /// A programme has no value lists.
        /// </summary>
        public override object GetDictionary(string name)
        {
            return null;
        }

        private DevExpress.XtraEditors.CheckEdit[] WeekDays()
        {
            return new DevExpress.XtraEditors.CheckEdit[] { checkEdit_Mo, checkEdit_Tu, checkEdit_We, checkEdit_Th, checkEdit_Fr, checkEdit_Sa, checkEdit_Su };
        }
    }
}
