/*
 * Edits one sale-by-the-minute row by copying values between the ByMinutesModel held by a
 * UIByMinutesCtrl and six editors. DataToForm fills the editors from the controller's model, and
 * FormToData replaces that model with one built from the editors. GetControlFields pairs each
 * editor with a Vietnamese caption and the model property it carries.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail window of one sale-by-the-minute row (bán theo phút): date, time band, channel,
    /// target, market and rating.
    /// </summary>
    public partial class ByMinutesFrm : DetailFrm
    {
        public ByMinutesFrm()
        {
            InitializeComponent();

            _uIDetailCtrl = new UIByMinutesCtrl();
            _objIdentify = "Timebands";

            // Only direct children of the form are wired, so an editor placed inside a panel or
            // other container gets none of these handlers.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.TextChanged += new EventHandler(ChildControlsChanged);
                ctrl.Enter += new EventHandler(ctrl_Enter);
                ctrl.Leave += new EventHandler(ctrl_Leave);
            }
        }

        protected override void DataToForm()
        {
            // The cast throws if the controller holds a model of another type.
            ByMinutesModel row = (ByMinutesModel)_uIDetailCtrl.ObjModel;
            dateEdit_Date.DateTime = row.Date;
            textEdit_Timebands.Text = row.Timebands;
            textEdit_Channel.Text = row.Channel;
            textEdit_Target.Text = row.Target;
            textEdit_Market.Text = row.Market;
            spinEdit_Rtg.Value = row.Rtg;
        }

        protected override void FormToData()
        {
            // A new model is built rather than the loaded one edited, so any values the loaded row
            // held beyond these six properties are not copied into ObjModel.
            ByMinutesModel row = new ByMinutesModel();
            row.Date = dateEdit_Date.DateTime;
            row.Timebands = textEdit_Timebands.Text;
            row.Channel = textEdit_Channel.Text;
            row.Target = textEdit_Target.Text;
            row.Market = textEdit_Market.Text;
            row.Rtg = spinEdit_Rtg.Value;

            _uIDetailCtrl.ObjModel = row;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            // The third argument names the ByMinutesModel property the editor carries, matching
            // the properties FormToData sets.
            controls.Add(new MyControl(dateEdit_Date, "Ngày", "Date"));
            controls.Add(new MyControl(textEdit_Timebands, "Khung giờ", "Timebands"));
            controls.Add(new MyControl(textEdit_Channel, "Kênh", "Channel"));
            controls.Add(new MyControl(textEdit_Target, "Đối tượng", "Target"));
            controls.Add(new MyControl(textEdit_Market, "Thị trường", "Market"));
            controls.Add(new MyControl(spinEdit_Rtg, "Rating", "Rtg"));
            return controls;
        }
    }
}
