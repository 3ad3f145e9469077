using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail window of a target audience (GRP): a name and a note. It has no code, so its name identifies it
    /// in the caption and in the pickers.
    /// </summary>
    public partial class TargetFrm : DetailFrm
    {
        public TargetFrm()
        {
            InitializeComponent();

            _uIDetailCtrl = new UITargetCtrl();
            _objIdentify = "Name";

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
            TargetModel target = (TargetModel)_uIDetailCtrl.ObjModel;
            textEdit_Name.Text = target.Name;
            memoEdit_Note.Text = target.Note;
        }

        protected override void FormToData()
        {
            // A fresh model is built from the form each time; the controller puts the ID back
            // before an update.
            TargetModel target = new TargetModel();
            target.Name = textEdit_Name.Text;
            target.Note = memoEdit_Note.Text;

            _uIDetailCtrl.ObjModel = target;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();

            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(memoEdit_Note, "Ghi chú", "Note"));

            return controls;
        }
    }
}
