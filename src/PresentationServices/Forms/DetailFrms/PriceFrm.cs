using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail window of a price list (bảng giá): code, name, status, description and its prices by
    /// ad type, each with its price lines by duration (added once the price list is saved).
    /// </summary>
    public partial class PriceFrm : DetailFrm
    {
        public PriceFrm()
        {
            InitializeComponent();

            _uIDetailCtrl = new UIPriceCtrl();
            comboBox_Status.DataSource = PriceModel.GetStatusDictionary();

            listObjectsUserCtrl_AdTypePrices.DetailForm = new AdType_PriceFrm();
            listObjectsUserCtrl_AdTypePrices.ModelType = typeof(AdType_PriceModel);
            listObjectsUserCtrl_AdTypePrices.UICtrl = new UIAdType_PriceListCtrl();

            // Only direct children of the form are hooked; the buttons inside panel1 raise no
            // change or focus events here.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.TextChanged += new EventHandler(ChildControlsChanged);
                ctrl.Enter += new EventHandler(ctrl_Enter);
                ctrl.Leave += new EventHandler(ctrl_Leave);
            }
        }

        protected override void DataToForm()
        {
            PriceModel price = (PriceModel)_uIDetailCtrl.ObjModel;
            textEdit_Code.Text = price.Code;
            textEdit_Name.Text = price.Name;
            comboBox_Status.Text = price.Status;
            memoEdit_Description.Text = price.Description;

            // The lines are read through the list's own controller; a new price list has none yet and
            // the list asks to save the price list first.
            listObjectsUserCtrl_AdTypePrices.DetailForm.ParentID = ISNew ? Guid.Empty : price.ID;
            listObjectsUserCtrl_AdTypePrices.DataSource = new List<AdType_PriceModel>();
            listObjectsUserCtrl_AdTypePrices.Display(this);
            if (!ISNew)
            {
                listObjectsUserCtrl_AdTypePrices.RefreshGrid();
            }
        }

        protected override void FormToData()
        {
            // A fresh model is built from the form each time; UIDetailCtrl.Save puts the loaded
            // object's ID back on it when updating.
            PriceModel price = new PriceModel();
            price.Code = textEdit_Code.Text;
            price.Name = textEdit_Name.Text;
            price.Status = comboBox_Status.Text;
            price.Description = memoEdit_Description.Text;

            _uIDetailCtrl.ObjModel = price;
        }

        /// <summary>
        /// After the first save of a new price list its ad-type prices can be added.
        /// </summary>
        protected override bool SaveData()
        {
            bool wasNew = ISNew;
            if (!base.SaveData())
            {
                return false;
            }
            if (wasNew)
            {
                listObjectsUserCtrl_AdTypePrices.DetailForm.ParentID = ObjID;
                listObjectsUserCtrl_AdTypePrices.Display(this);
            }
            return true;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(comboBox_Status, "Trạng thái", "Status"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));
            return controls;
        }

        public override object GetDictionary(string name)
        {
            return PriceModel.GetStatusDictionary();
        }
    }
}
