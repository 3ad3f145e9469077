using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail window of a product (sản phẩm). There is no list form of product categories to
    /// browse, so the category is chosen from a drop-down filled from the ProductCategory business
    /// class with "[Code] Name" texts, the form ProductModel.ProductCategoryCode holds.
    /// </summary>
    public partial class ProductFrm : DetailFrm
    {
        public ProductFrm()
        {
            InitializeComponent();

            _uIDetailCtrl = new UIProductCtrl();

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
            ProductModel product = (ProductModel)_uIDetailCtrl.ObjModel;
            textEdit_Code.Text = product.Code;
            textEdit_Name.Text = product.Name;

            // The category list is read again on each load, so categories added meanwhile can be
            // chosen; it is filled before the product's category is shown.
            FillProductCategories();
            comboBoxEdit_ProductCategory.EditValue = product.ProductCategoryCode;

            textEdit_BrandName.Text = product.BrandName;
            memoEdit_Description.Text = product.Description;
        }

        protected override void FormToData()
        {
            // A fresh model is built from the form each time; the controller puts the ID back
            // before an update.
            ProductModel product = new ProductModel();
            product.Code = textEdit_Code.Text;
            product.Name = textEdit_Name.Text;
            product.ProductCategoryCode = GetProductCategoryCode();
            product.BrandName = textEdit_BrandName.Text;
            product.Description = memoEdit_Description.Text;

            _uIDetailCtrl.ObjModel = product;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();

            controls.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(comboBoxEdit_ProductCategory, "Mã nhóm sản phẩm", "ProductCategoryCode"));
            controls.Add(new MyControl(textEdit_BrandName, "Nhãn hiệu", "BrandName"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));

            return controls;
        }

        /// <summary>
        /// A product has no field with a fixed value list.
        /// </summary>
        public override object GetDictionary(string name)
        {
            return null;
        }

        /// <summary>
        /// An empty first item lets a product have no category.
        /// </summary>
        private void FillProductCategories()
        {
            comboBoxEdit_ProductCategory.Properties.Items.Clear();
            comboBoxEdit_ProductCategory.Properties.Items.Add("");
            foreach (ObjectDTO item in ProductCategory.GetProductCategoryList())
            {
                ProductCategoryDTO category = item as ProductCategoryDTO;
                if (category != null)
                {
                    comboBoxEdit_ProductCategory.Properties.Items.Add(ObjectModel.ToCode(category.Code, category.Name));
                }
            }
        }

        /// <summary>
        /// The chosen category as "[Code] Name". A typed code is completed from the list; a text
        /// that matches no category is refused, so it is not saved as "no category" unnoticed.
        /// </summary>
        private string GetProductCategoryCode()
        {
            string text = comboBoxEdit_ProductCategory.Text.Trim();
            if (text.Length == 0)
            {
                return "";
            }
            string code = ObjectModel.GetCodeFrom(text).Trim();
            foreach (object item in comboBoxEdit_ProductCategory.Properties.Items)
            {
                string itemText = Convert.ToString(item);
                if (itemText.Length > 0 && string.Equals(ObjectModel.GetCodeFrom(itemText), code, StringComparison.OrdinalIgnoreCase))
                {
                    return itemText;
                }
            }
            throw new Exception("Không có nhóm sản phẩm \"" + text + "\" trong danh mục.");
        }
    }
}
