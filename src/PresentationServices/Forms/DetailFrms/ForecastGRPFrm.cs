/*
 * Edits one GRP forecast through the shared detail-form flow: DataToForm copies the controller's
 * model into the pickers, dates, GRP spinner and note, and FormToData builds a DTO from those
 * controls and replaces the model with it. On load, picker IDs come from the stored forecast, or
 * are Guid.Empty for a new one. On save, an empty or unparseable picker ID falls back to a lookup
 * by the shown name, and a non-empty name that matches nothing aborts with an exception. _userID
 * carries the stored author from load to save, so editing a forecast keeps its original author.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.Context;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.Forms.ListFrms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail window of a GRP forecast (dự báo GRP): the GRP expected for a programme, market and
    /// target over a period. The pickers show names; the IDs are found from the picked row or,
    /// for typed text, by name. The signed-in user is recorded as the author of a new forecast.
    /// </summary>
    public partial class ForecastGRPFrm : DetailFrm
    {
        /// <summary>
        /// The author of the forecast shown (Guid.Empty for a new one).
        /// </summary>
        private Guid _userID = Guid.Empty;

        public ForecastGRPFrm()
        {
            InitializeComponent();

            _uIDetailCtrl = new UIForecastGRPCtrl();
            _objIdentify = "Program";
            BusinessObject = "ForecastGRP";
            Info = "dự báo GRP";

            buttonEditUserCtrl_Program.ListFrm = new ProgramListFrm();
            buttonEditUserCtrl_Market.ListFrm = new MarketListFrm();
            buttonEditUserCtrl_Target.ListFrm = new TargetListFrm();
            // A programme has no code: the picked "[] name" is shown as the name.
            buttonEditUserCtrl_Program.buttonEdit1.TextChanged += new EventHandler(program_TextChanged);

            // Only direct children of the form are hooked: each text change goes to
            // ChildControlsChanged, and focus changes go to ctrl_Enter and ctrl_Leave.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.TextChanged += new EventHandler(ChildControlsChanged);
                ctrl.Enter += new EventHandler(ctrl_Enter);
                ctrl.Leave += new EventHandler(ctrl_Leave);
            }
        }

        protected override void DataToForm()
        {
            ForecastGRPModel forecast = (ForecastGRPModel)_uIDetailCtrl.ObjModel;
            // A new forecast skips the stored lookup, so its pickers get Guid.Empty as SelectedID
            // and _userID resets. An edited forecast reads the stored DTO, because the IDs and
            // author are taken from it rather than from the model.
            ForecastGRPDTO stored = ISNew ? null : ForecastGRP.GetForecastGRPByID(forecast.ID);
            _userID = stored == null ? Guid.Empty : stored.UserID;

            buttonEditUserCtrl_Program.EditButtonText = forecast.Program;
            buttonEditUserCtrl_Market.EditButtonText = forecast.Market;
            buttonEditUserCtrl_Target.EditButtonText = forecast.Target;
            buttonEditUserCtrl_Program.SelectedID = (stored == null ? Guid.Empty : stored.ProgramID).ToString();
            buttonEditUserCtrl_Market.SelectedID = (stored == null ? Guid.Empty : stored.MarketID).ToString();
            buttonEditUserCtrl_Target.SelectedID = (stored == null ? Guid.Empty : stored.TargetID).ToString();
            dateEdit_FromDate.DateTime = forecast.FromDate;
            dateEdit_ToDate.DateTime = forecast.ToDate;
            spinEdit_GRP.Value = forecast.GRP;
            memoEdit_Note.Text = forecast.Note;
        }

        protected override void FormToData()
        {
            // The model keeps its IDs in fields that only FromDTO fills, so it is built from a DTO.
            ForecastGRPDTO dto = new ForecastGRPDTO();
            dto.ID = Guid.NewGuid();
            dto.FromDate = dateEdit_FromDate.DateTime;
            dto.ToDate = dateEdit_ToDate.DateTime;
            // NameOf strips a leading "[code]", e.g. "[P01] News" gives "News", so names are
            // looked up and stored without the code.
            dto.Program = NameOf(buttonEditUserCtrl_Program.EditButtonText);
            dto.Market = NameOf(buttonEditUserCtrl_Market.EditButtonText);
            dto.Target = NameOf(buttonEditUserCtrl_Target.EditButtonText);

            // PickedID yields Guid.Empty both for an unparseable SelectedID and for the Guid.Empty
            // set when a new forecast loads. Only then, and only for a non-empty name, is the
            // programme looked up by name.
            Guid id = PickedID(buttonEditUserCtrl_Program);
            if (id == Guid.Empty && dto.Program != "")
            {
                ProgramDTO program = BusinessServices.BusinessRuleServices.Program.GetProgramByName(dto.Program);
                id = program == null ? Guid.Empty : program.ID;
            }
            dto.ProgramID = id;
            id = PickedID(buttonEditUserCtrl_Market);
            if (id == Guid.Empty && dto.Market != "")
            {
                MarketDTO market = Market.GetMarketByName(dto.Market);
                id = market == null ? Guid.Empty : market.ID;
            }
            dto.MarketID = id;
            id = PickedID(buttonEditUserCtrl_Target);
            if (id == Guid.Empty && dto.Target != "")
            {
                TargetDTO target = Target.GetTargetByName(dto.Target);
                id = target == null ? Guid.Empty : target.ID;
            }
            dto.TargetID = id;
            // These checks run after all three lookups and in this order, so when several names
            // are unknown only the programme's is reported. An empty name passes with Guid.Empty.
            if (dto.Program != "" && dto.ProgramID == Guid.Empty)
                throw new Exception("Không tìm thấy chương trình \"" + dto.Program + "\".");
            if (dto.Market != "" && dto.MarketID == Guid.Empty)
                throw new Exception("Không tìm thấy market \"" + dto.Market + "\".");
            if (dto.Target != "" && dto.TargetID == Guid.Empty)
                throw new Exception("Không tìm thấy target \"" + dto.Target + "\".");

            // An existing author is kept. Otherwise the signed-in user becomes the author, or
            // Guid.Empty if nobody is signed in.
            dto.UserID = _userID != Guid.Empty ? _userID : (ELVELIAContext.User == null ? Guid.Empty : ELVELIAContext.User.ID);
            dto.User = "";
            dto.GRP = spinEdit_GRP.Value;
            dto.Note = memoEdit_Note.Text;

            _uIDetailCtrl.ObjModel = ForecastGRPModel.FromDTO(dto);
        }

        private void program_TextChanged(object sender, EventArgs e)
        {
            // Strips the "[]" prefix as soon as it appears in the programme picker, e.g. "[] News"
            // becomes "News". Text with a real code, such as "[P01] News", is left for FormToData
            // to strip.
            string text = buttonEditUserCtrl_Program.EditButtonText;
            if (text != null && text.StartsWith("[]"))
                buttonEditUserCtrl_Program.EditButtonText = NameOf(text);
        }

        /// <summary>
        /// "[code] name" (as the programme list gives it) → "name"; other text unchanged.
        /// </summary>
        private static string NameOf(string text)
        {
            text = (text ?? "").Trim();
            // IndexOf(']') > 0 requires a closing bracket after the opening one, so "[abc" stays
            // as typed, while "[] name" gives "name".
            if (text.StartsWith("[") && text.IndexOf(']') > 0)
                text = text.Substring(text.IndexOf(']') + 1).Trim();
            return text;
        }

        private static Guid PickedID(UserControls.ButtonEditUserCtrl picker)
        {
            Guid id;
            // A null, empty or malformed SelectedID gives Guid.Empty instead of throwing, and
            // FormToData treats that as nothing picked.
            return Guid.TryParse(picker.SelectedID, out id) ? id : Guid.Empty;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();
            // Pairs each editor with its Vietnamese caption and the model property it maps to.
            controls.Add(new MyControl(buttonEditUserCtrl_Program, "Chương trình", "Program"));
            controls.Add(new MyControl(buttonEditUserCtrl_Market, "Thị trường", "Market"));
            controls.Add(new MyControl(buttonEditUserCtrl_Target, "Đối tượng", "Target"));
            controls.Add(new MyControl(dateEdit_FromDate, "Từ ngày", "FromDate"));
            controls.Add(new MyControl(dateEdit_ToDate, "Đến ngày", "ToDate"));
            controls.Add(new MyControl(spinEdit_GRP, "GRP", "GRP"));
            controls.Add(new MyControl(memoEdit_Note, "Ghi chú", "Note"));
            return controls;
        }

        public override object GetDictionary(string name)
        {
            // Returns null for every name, since none of this form's fields supplies a dictionary.
            return null;
        }
    }
}
