using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail window of a product category (ngành hàng): code, name and a description.
    /// </summary>
    public partial class ProductCategoryFrm : DetailFrm
    {
        public ProductCategoryFrm()
        {
            InitializeComponent();

            _uIDetailCtrl = new UIProductCategoryCtrl();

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
            ProductCategoryModel category = (ProductCategoryModel)_uIDetailCtrl.ObjModel;
            textEdit_Code.Text = category.Code;
            textEdit_Name.Text = category.Name;
            memoEdit_Description.Text = category.Description;
        }

        protected override void FormToData()
        {
            // A fresh model is built from the form each time; the controller puts the ID back
            // before an update.
            ProductCategoryModel category = new ProductCategoryModel();
            category.Code = textEdit_Code.Text;
            category.Name = textEdit_Name.Text;
            category.Description = memoEdit_Description.Text;

            _uIDetailCtrl.ObjModel = category;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();

            controls.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));

            return controls;
        }
    }
}
