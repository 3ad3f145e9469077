using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail window of a market (GRP): a name and a note. It has no code, so its name identifies it
    /// in the caption and in the pickers.
    /// </summary>
    public partial class MarketFrm : DetailFrm
    {
        public MarketFrm()
        {
            InitializeComponent();

            _uIDetailCtrl = new UIMarketCtrl();
            _objIdentify = "Name";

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
            MarketModel market = (MarketModel)_uIDetailCtrl.ObjModel;
            textEdit_Name.Text = market.Name;
            memoEdit_Note.Text = market.Note;
        }

        protected override void FormToData()
        {
            // A fresh model is built from the form each time; the controller puts the ID back
            // before an update.
            MarketModel market = new MarketModel();
            market.Name = textEdit_Name.Text;
            market.Note = memoEdit_Note.Text;

            _uIDetailCtrl.ObjModel = market;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();

            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(memoEdit_Note, "Ghi chú", "Note"));

            return controls;
        }
    }
}
