/*
 * Edits one ad-type price row. DataToForm copies the model held by the UI controller into the
 * code, name, ad-type and description editors and sets up the embedded price-detail list.
 * FormToData builds a model from those editors and hands it back to the controller. The detail
 * list is keyed to this row's ID, so a new row's list stays empty under Guid.Empty until SaveData
 * rekeys it after the first successful save.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.Forms.ListFrms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// The prices of one ad type in a price list (ParentID: the price list), opened from PriceFrm;
    /// its price lines by duration are added once it is saved.
    /// </summary>
    public partial class AdType_PriceFrm : DetailFrm
    {
        public AdType_PriceFrm()
        {
            InitializeComponent();

            _uIDetailCtrl = new UIAdType_PriceCtrl();
            BusinessObject = "Price";
            Info = "giá theo loại quảng cáo";

            buttonEditUserCtrl_AdType.ListFrm = new AdTypeListFrm();

            listObjectsUserCtrl_PriceDetails.DetailForm = new PriceDetailFrm();
            listObjectsUserCtrl_PriceDetails.ModelType = typeof(PriceDetailModel);
            listObjectsUserCtrl_PriceDetails.UICtrl = new UIPriceDetailListCtrl();

            // Only direct children of the form get the change and focus handlers; controls nested
            // inside a container such as a panel are not reached by this loop.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.TextChanged += new EventHandler(ChildControlsChanged);
                ctrl.Enter += new EventHandler(ctrl_Enter);
                ctrl.Leave += new EventHandler(ctrl_Leave);
            }
        }

        protected override void DataToForm()
        {
            AdType_PriceModel adTypePrice = (AdType_PriceModel)_uIDetailCtrl.ObjModel;
            textEdit_Code.Text = adTypePrice.Code;
            textEdit_Name.Text = adTypePrice.Name;
            buttonEditUserCtrl_AdType.EditButtonText = adTypePrice.AdTypeCode;
            memoEdit_Description.Text = adTypePrice.Description;

            // A new row has no ID yet, so the detail form's parent stays Guid.Empty until SaveData
            // sets it.
            listObjectsUserCtrl_PriceDetails.DetailForm.ParentID = ISNew ? Guid.Empty : adTypePrice.ID;
            // The list is reset to empty on every load so lines from a previously shown row do not
            // remain; only a saved row's grid is then refreshed.
            listObjectsUserCtrl_PriceDetails.DataSource = new List<PriceDetailModel>();
            listObjectsUserCtrl_PriceDetails.Display(this);
            if (!ISNew)
            {
                listObjectsUserCtrl_PriceDetails.RefreshGrid();
            }
        }

        protected override void FormToData()
        {
            // A fresh model is built rather than editing the loaded one; only the fields set below
            // come from the form.
            AdType_PriceModel adTypePrice = new AdType_PriceModel();
            adTypePrice.Code = textEdit_Code.Text;
            adTypePrice.Name = textEdit_Name.Text;
            adTypePrice.AdTypeCode = buttonEditUserCtrl_AdType.EditButtonText;
            adTypePrice.Description = memoEdit_Description.Text;
            // The row always belongs to the price list it was opened from (ToDTO takes PriceID).
            adTypePrice.PriceID = ParentID;

            _uIDetailCtrl.ObjModel = adTypePrice;
        }

        /// <summary>
        /// After the first save its price lines can be added.
        /// </summary>
        protected override bool SaveData()
        {
            // Read before the base save, since after it the form may no longer count as new.
            bool wasNew = ISNew;
            if (!base.SaveData())
            {
                return false;
            }
            if (wasNew)
            {
                // ObjID is now the saved row's ID, so detail lines added from here belong to it.
                listObjectsUserCtrl_PriceDetails.DetailForm.ParentID = ObjID;
                listObjectsUserCtrl_PriceDetails.Display(this);
            }
            return true;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(buttonEditUserCtrl_AdType, "Loại quảng cáo", "AdTypeID"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));
            return controls;
        }
    }
}
