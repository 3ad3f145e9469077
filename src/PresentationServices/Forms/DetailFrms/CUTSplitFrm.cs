/*
 * Edits one CUT split through the CUTSplitModel held by a UICUTSplitCtrl. Display loads a split by
 * ID and titles the window, then DataToForm and FormToData copy values between the model and four
 * editors. GetControlFields names each editor's caption and model property, and GetDictionary
 * supplies the allowed values for Status.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail window of a CUT split (lát cắt) of a sub-block: name, order, duration, status. A new
    /// split belongs to the sub-block given as ParentID.
    /// </summary>
    public partial class CUTSplitFrm : DetailFrm
    {
        public CUTSplitFrm()
        {
            InitializeComponent();

            _uIDetailCtrl = new UICUTSplitCtrl();
            _objIdentify = "Name";
            Info = "lát cắt";
            BusinessObject = "CUTSplit";
            spinEdit_Order.Properties.MaxValue = 1000;
            spinEdit_Duration.Properties.MaxValue = 100000;
            comboBox_Status.DataSource = CUTSplitModel.GetStatusDictionary();

            foreach (Control ctrl in this.Controls)
            {
                ctrl.TextChanged += new System.EventHandler(ChildControlsChanged);
                ctrl.Enter += new System.EventHandler(ctrl_Enter);
                ctrl.Leave += new System.EventHandler(ctrl_Leave);
            }
        }

        /// <summary>
        /// Loads the split with this ID (Guid.Empty: a new one) without showing the window; the
        /// caller shows it with ShowDialog.
        /// </summary>
        public void Display(Guid id)
        {
            PopulateContent(id);
            SetupSecurity();
            // With Info set to "lát cắt" in the constructor, Guid.Empty gives the title "Thêm mới
            // lát cắt" and any other ID gives "Cập nhật lát cắt".
            Text = id == Guid.Empty ? "Thêm mới " + Info : "Cập nhật " + Info;
        }

        protected override void DataToForm()
        {
            CUTSplitModel split = (CUTSplitModel)_uIDetailCtrl.ObjModel;
            textEdit_Name.Text = split.Name;
            spinEdit_Order.Value = split.Order;
            spinEdit_Duration.Value = split.Duration;
            comboBox_Status.Text = split.Status;
        }

        protected override void FormToData()
        {
            // Reusing the loaded model keeps its SubBlockID and any other fields that are not on
            // the form. A new model is used only when ObjModel is null or of another type.
            CUTSplitModel split = _uIDetailCtrl.ObjModel as CUTSplitModel ?? new CUTSplitModel();
            split.Name = textEdit_Name.Text;
            // Convert.ToInt32 rounds a decimal to the nearest whole number, with halves going to
            // even: 2.5 becomes 2 and 3.5 becomes 4.
            split.Order = Convert.ToInt32(spinEdit_Order.Value);
            split.Duration = spinEdit_Duration.Value;
            split.Status = comboBox_Status.Text;
            // When split is the object ObjModel already holds, the name, order and duration above
            // are already written to it even if this throws.
            if (string.IsNullOrEmpty(split.Status))
            {
                throw new Exception("Chưa chọn trạng thái của lát cắt.");
            }
            // Only a split with no sub-block yet takes ParentID, so an existing split keeps its
            // own sub-block.
            if (split.SubBlockID == Guid.Empty)
            {
                split.SubBlockID = ParentID;
            }
            _uIDetailCtrl.ObjModel = split;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(spinEdit_Order, "Thứ tự", "Order"));
            controls.Add(new MyControl(spinEdit_Duration, "Thời lượng", "Duration"));
            controls.Add(new MyControl(comboBox_Status, "Trạng thái", "Status"));
            return controls;
        }

        /// <summary>
        /// "Status" matches the property name given for comboBox_Status in GetControlFields; any
        /// other name gives null.
        /// </summary>
        public override object GetDictionary(string name)
        {
            if (name == "Status")
            {
                return CUTSplitModel.GetStatusDictionary();
            }
            return null;
        }
    }
}
