/*
 * Edits one receipt line: a payment term chosen through a button-edit control, and an amount. The
 * UI controller created in the constructor holds the model. DataToForm copies that model into the
 * controls and remembers its term ID. FormToData builds a fresh model from the controls and hands
 * it back to the controller. DataToForm copies ContractID into the picker's ParentID, so
 * ContractID needs to be set before DataToForm runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.PresentationServices.Forms.ListFrms;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    public partial class ReceiptDetailFrm : DetailFrm
    {
        public ReceiptDetailFrm()
        {
            this.InitializeComponent();
            this._uIDetailCtrl = new UIReceiptDetailCtrl();
            this.BusinessObject = "ReceiptDetail";
            this.Info = "Chi tiết hóa đơn";
            this._objIdentify = "Amount";
            // Only direct children of the form are hooked, not controls nested inside them.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.TextChanged += ChildControlsChanged;
            }
            // The button-edit's list form is a payment-term list.
            buttonEditUserCtrl_Section.ListFrm = new PaymentTermListFrm();
        }

        protected override void DataToForm()
        {
            ReceiptDetailModel model = (ReceiptDetailModel)this._uIDetailCtrl.ObjModel;
            buttonEditUserCtrl_Section.EditButtonText = model.TermCode;
            // Kept so FormToData can restore the loaded term when no new term is picked.
            term = model.TermID;
            buttonEditUserCtrl_Section.ParentID = this.ContractID;            
            spinEdit_Amount.Value = model.Amount;
        }

        protected override void FormToData()
        {
            ReceiptDetailModel model = new ReceiptDetailModel();
            model.ReceiptID = ParentID;
            model.TermCode = buttonEditUserCtrl_Section.EditButtonText;
            // A picked term wins only when SelectedID parses to a non-empty Guid; otherwise the
            // loaded term is reused. new Guid throws FormatException if SelectedID is not Guid
            // text.
            if (!string.IsNullOrEmpty(buttonEditUserCtrl_Section.SelectedID)
                && new Guid(buttonEditUserCtrl_Section.SelectedID) != Guid.Empty)
            {
                model.TermID = new Guid(buttonEditUserCtrl_Section.SelectedID);
            }
            else
            {
                model.TermID = term;
            }
            model.Amount = spinEdit_Amount.Value;
            model.ReceiptID = ParentID;
            _uIDetailCtrl.ObjModel = model;
        }

        public override IList<MyControl> GetControlFields()
        {
            // An empty list: this form exposes none of its editors as MyControl fields.
            IList<MyControl> result = new List<MyControl>();
            return result;
        }

        public override object GetDictionary(string name)
        {
            return null;
        }


        public Guid ContractID { get; set; }
    }
}
