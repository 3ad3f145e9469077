using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail window of a TV channel: code, name, status, how many days before and after the
    /// current day its spots are locked, and a description.
    /// </summary>
    public partial class ChanelFrm : DetailFrm
    {
        public ChanelFrm()
        {
            InitializeComponent();

            _uIDetailCtrl = new UIChanelCtrl();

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
            ChanelModel chanel = _uIDetailCtrl.ObjModel as ChanelModel;
            textEdit_Code.Text = chanel.Code;
            textEdit_Name.Text = chanel.Name;

            // The status list is bound before Text is set, so the stored status can match one of
            // its items.
            comboBox_Status.DataSource = ChanelModel.GetStatusDictionary();
            comboBox_Status.Text = chanel.Status;

            spinEdit_LockDaysBefore.Value = chanel.LockDaysBefore;
            spinEdit_LockDaysAfter.Value = chanel.LockDaysAfter;
            memoEdit_Description.Text = chanel.Descripton;
        }

        protected override void FormToData()
        {
            // A fresh model is built from the form each time; UIDetailCtrl.Save puts the loaded
            // object's ID back on it when updating.
            ChanelModel chanel = new ChanelModel();
            chanel.Code = textEdit_Code.Text;
            chanel.Name = textEdit_Name.Text;
            chanel.Status = comboBox_Status.Text;
            chanel.LockDaysBefore = (short)spinEdit_LockDaysBefore.Value;
            chanel.LockDaysAfter = (short)spinEdit_LockDaysAfter.Value;
            chanel.Descripton = memoEdit_Description.Text;

            _uIDetailCtrl.ObjModel = chanel;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();

            controls.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(comboBox_Status, "Trạng thái", "Status"));
            controls.Add(new MyControl(spinEdit_LockDaysBefore, "Khóa trước ngày hiện tại", "LockDaysBefore"));
            controls.Add(new MyControl(spinEdit_LockDaysAfter, "Khóa sau ngày hiện tại", "LockDaysAfter"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Descripton"));

            return controls;
        }

        /// <summary>
        /// The status is the only value list of a channel, so it is returned whatever name is
        /// asked for.
        /// </summary>
        public override object GetDictionary(string name)
        {
            return ChanelModel.GetStatusDictionary();
        }
    }
}
