using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail window of an ad type: code, name, kind (advertising or promotion), tape style,
    /// discount in percent and a description.
    /// </summary>
    public partial class AdTypeFrm : DetailFrm
    {
        public AdTypeFrm()
        {
            InitializeComponent();

            _uIDetailCtrl = new UIAdTypeCtrl();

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
            AdTypeModel adType = (AdTypeModel)_uIDetailCtrl.ObjModel;
            textEdit_Code.Text = adType.Code;
            textEdit_Name.Text = adType.Name;

            // The lists are bound before Text is set, so the stored kind and style can match one
            // of their items.
            comboBox_Kind.DataSource = AdTypeModel.GetKindsDictionary();
            comboBox_Kind.Text = adType.Kind;
            comboBox_Style.DataSource = AdTypeModel.GetStylesDictionary();
            comboBox_Style.Text = adType.Style;

            spinEdit_Discount.Value = adType.Discount;
            memoEdit_Description.Text = adType.Description;
        }

        protected override void FormToData()
        {
            // A fresh model is built from the form each time; UIDetailCtrl.Save puts the loaded
            // object's ID back on it when updating.
            AdTypeModel adType = new AdTypeModel();
            adType.Code = textEdit_Code.Text;
            adType.Name = textEdit_Name.Text;
            adType.Kind = comboBox_Kind.Text;
            adType.Style = comboBox_Style.Text;
            adType.Discount = (short)spinEdit_Discount.Value;
            adType.Description = memoEdit_Description.Text;

            _uIDetailCtrl.ObjModel = adType;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();

            controls.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(comboBox_Kind, "Loại QC", "Kind"));
            controls.Add(new MyControl(comboBox_Style, "Loại băng", "Style"));
            controls.Add(new MyControl(spinEdit_Discount, "Chiết khấu", "Discount"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));

            return controls;
        }

        /// <summary>
        /// "Style" gives the tape styles; any other name gives the kinds, as the ad type list
        /// does.
        /// </summary>
        public override object GetDictionary(string name)
        {
            if (name == "Style")
            {
                return AdTypeModel.GetStylesDictionary();
            }
            return AdTypeModel.GetKindsDictionary();
        }
    }
}
