/*
 * Edits a single price line of an ad-type price. The constructor picks the UIPriceDetailCtrl
 * controller and the texts the base form uses. DataToForm copies the controller's current model
 * into the editors, and FormToData builds a new model from them and hands it back to the
 * controller. The price-type combo and GetDictionary both draw on PriceDetailModel's price-type
 * dictionary. Text changes and focus moves on the editors go to the base form's handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// One price line (mức giá) of an ad type's prices (ParentID: the ad-type price), opened from
    /// AdType_PriceFrm: the amount for spots from MinDur to MaxDur seconds and how it is charged.
    /// </summary>
    public partial class PriceDetailFrm : DetailFrm
    {
        public PriceDetailFrm()
        {
            InitializeComponent();

            // The controller has to be set here because DataToForm and FormToData both read or
            // replace its ObjModel.
            _uIDetailCtrl = new UIPriceDetailCtrl();
            BusinessObject = "Price";
            Info = "mức giá";
            _objIdentify = "Unit";
            comboBox_PriceType.DataSource = PriceDetailModel.GetPriceTypeDictionary();

            // Only direct children of the form are hooked, so controls nested inside panels send
            // no change or focus events to the base handlers.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.TextChanged += new EventHandler(ChildControlsChanged);
                ctrl.Enter += new EventHandler(ctrl_Enter);
                ctrl.Leave += new EventHandler(ctrl_Leave);
            }
        }

        protected override void DataToForm()
        {
            PriceDetailModel line = (PriceDetailModel)_uIDetailCtrl.ObjModel;
            spinEdit_Unit.Value = line.Unit;
            spinEdit_MinDur.Value = line.MinDur;
            spinEdit_MaxDur.Value = line.MaxDur;
            spinEdit_Amount.Value = line.Amount;
            comboBox_PriceType.Text = line.PriceType;
            dateEdit_FromDate.DateTime = line.FromDate;
            dateEdit_ToDate.DateTime = line.ToDate;
        }

        protected override void FormToData()
        {
            // The model is built fresh from the editors on each call rather than edited in place.
            PriceDetailModel line = new PriceDetailModel();
            // Spin values are decimals, so the int casts drop any fraction toward zero (12.7
            // becomes 12), while Amount keeps its decimal value.
            line.Unit = (int)spinEdit_Unit.Value;
            line.MinDur = (int)spinEdit_MinDur.Value;
            line.MaxDur = (int)spinEdit_MaxDur.Value;
            line.Amount = spinEdit_Amount.Value;
            line.PriceType = comboBox_PriceType.Text;
            line.FromDate = dateEdit_FromDate.DateTime;
            line.ToDate = dateEdit_ToDate.DateTime;
            // The line always belongs to the ad-type price it was opened from.
            line.AdType_PriceID = ParentID;

            _uIDetailCtrl.ObjModel = line;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(spinEdit_Unit, "Mức giá", "Unit"));
            controls.Add(new MyControl(spinEdit_MinDur, "T/L min", "MinDur"));
            controls.Add(new MyControl(spinEdit_MaxDur, "T/L max", "MaxDur"));
            controls.Add(new MyControl(spinEdit_Amount, "Đơn giá", "Amount"));
            controls.Add(new MyControl(comboBox_PriceType, "Cách tính tiền", "PriceType"));
            controls.Add(new MyControl(dateEdit_FromDate, "Từ", "FromDate"));
            controls.Add(new MyControl(dateEdit_ToDate, "Đến", "ToDate"));
            return controls;
        }

        /// <summary>
        /// The name argument is ignored, so the price-type dictionary is returned for any field.
        /// </summary>
        public override object GetDictionary(string name)
        {
            return PriceDetailModel.GetPriceTypeDictionary();
        }
    }
}
