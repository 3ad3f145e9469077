/*
 * Edits one section price record by moving the detail controller's SectionPriceModel into a block
 * picker, a price list picker and a note box, and back again. Saving builds a fresh
 * SectionPriceModel from those controls and hands it to the same controller. The section ID comes
 * from ParentID when the form was opened under a section, and otherwise from the one remembered at
 * load. So for an existing record opened without ParentID, DataToForm has to run before
 * FormToData.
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
    /// Detail window of a negotiated price (giá thỏa thuận) of a contract section: the block and
    /// the price list that applies to it. ParentID is the section.
    /// </summary>
    public partial class SectionPriceFrm : DetailFrm
    {
        /// <summary>
        /// The section of the price shown; a new price takes ParentID.
        /// </summary>
        private Guid _sectionID = Guid.Empty;

        public SectionPriceFrm()
        {
            InitializeComponent();

            _uIDetailCtrl = new UISectionPriceCtrl();
            _objIdentify = "BlockCode";
            Info = "giá thỏa thuận";

            buttonEditUserCtrl_Block.ListFrm = new BlockListFrm();
            buttonEditUserCtrl_Price.ListFrm = new PriceListFrm();

            // Only controls in the form's own Controls collection are hooked, so anything nested
            // inside a child container gets none of these change or focus handlers.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.TextChanged += new EventHandler(ChildControlsChanged);
                ctrl.Enter += new EventHandler(ctrl_Enter);
                ctrl.Leave += new EventHandler(ctrl_Leave);
            }
        }

        protected override void DataToForm()
        {
            SectionPriceModel price = (SectionPriceModel)_uIDetailCtrl.ObjModel;
            // Remembered so FormToData can still fill SectionID when ParentID is empty.
            _sectionID = price.SectionID;
            buttonEditUserCtrl_Block.EditButtonText = price.BlockCode;
            buttonEditUserCtrl_Price.EditButtonText = price.PriceCode;
            memoEdit_Note.Text = price.Note;
        }

        protected override void FormToData()
        {
            // A new model is built on every call instead of editing the loaded one, so any model
            // property not assigned below keeps its default.
            SectionPriceModel price = new SectionPriceModel();
            // A non-empty ParentID wins; with ParentID empty and no earlier DataToForm, SectionID
            // ends up Guid.Empty.
            price.SectionID = ParentID != Guid.Empty ? ParentID : _sectionID;
            price.BlockCode = buttonEditUserCtrl_Block.EditButtonText;
            price.PriceCode = buttonEditUserCtrl_Price.EditButtonText;
            price.Note = memoEdit_Note.Text;

            _uIDetailCtrl.ObjModel = price;
        }

        /// <summary>
        /// Each entry ties a control to its on-screen label and to the model property name it
        /// stands for.
        /// </summary>
        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(buttonEditUserCtrl_Block, "Block", "BlockCode"));
            controls.Add(new MyControl(buttonEditUserCtrl_Price, "Bảng giá", "PriceCode"));
            controls.Add(new MyControl(memoEdit_Note, "Ghi chú", "Note"));
            return controls;
        }

        /// <summary>
        /// This form has no lookup lists, so every name gets null.
        /// </summary>
        public override object GetDictionary(string name)
        {
            return null;
        }
    }
}
