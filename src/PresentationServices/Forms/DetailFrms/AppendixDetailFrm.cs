/*
 * Edits one tape line of an appendix. DataToForm shows the tape code from the controller's model
 * and remembers its appendix ID. FormToData builds a new model from the tape picker. The line
 * takes its appendix from ParentID when the opening list supplied one, otherwise from the appendix
 * remembered at load.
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
    /// One tape of an ad appendix (băng hình của phụ lục). ParentID is the appendix.
    /// </summary>
    public partial class AppendixDetailFrm : DetailFrm
    {
        /// <summary>
        /// The appendix of the line shown; a new line takes ParentID.
        /// </summary>
        private Guid _appendixID = Guid.Empty;

        public AppendixDetailFrm()
        {
            InitializeComponent();

            _uIDetailCtrl = new UIAppendixDetailCtrl();
            _objIdentify = "TapeCode";
            BusinessObject = "PLQC";
            Info = "băng hình";

            buttonEditUserCtrl_Tape.ListFrm = new TapeListFrm2();

            foreach (Control ctrl in this.Controls)
            {
                ctrl.TextChanged += new EventHandler(ChildControlsChanged);
                ctrl.Enter += new EventHandler(ctrl_Enter);
                ctrl.Leave += new EventHandler(ctrl_Leave);
            }
        }

        protected override void DataToForm()
        {
            AppendixDetailModel detail = (AppendixDetailModel)_uIDetailCtrl.ObjModel;
            // Kept so FormToData can fall back to it when ParentID is Guid.Empty.
            _appendixID = detail.AppendixID;
            buttonEditUserCtrl_Tape.EditButtonText = detail.TapeCode;
        }

        protected override void FormToData()
        {
            AppendixDetailModel detail = new AppendixDetailModel();
            // Example: opened with ParentID set, the line takes that appendix; with ParentID at
            // Guid.Empty, an edited line keeps the appendix loaded in DataToForm.
            detail.AppendixID = ParentID != Guid.Empty ? ParentID : _appendixID;
            detail.TapeCode = buttonEditUserCtrl_Tape.EditButtonText;

            _uIDetailCtrl.ObjModel = detail;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(buttonEditUserCtrl_Tape, "Băng hình", "TapeCode"));
            return controls;
        }

        public override object GetDictionary(string name)
        {
            return null;
        }
    }
}
