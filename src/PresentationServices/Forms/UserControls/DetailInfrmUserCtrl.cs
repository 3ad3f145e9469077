using System.ComponentModel;
using System.Windows.Forms;

namespace ELVELIA.PresentationServices.Forms.UserControls
{
    /// <summary>
    /// Header band of a detail form: the name of what is edited (DetailName) and a one-line hint
    /// (Description).
    /// </summary>
    public partial class DetailInfrmUserCtrl : UserControl
    {
        public DetailInfrmUserCtrl()
        {
            InitializeComponent();
        }

        [DefaultValue("")]
        public string DetailName
        {
            get { return label_DetailName.Text; }
            set { label_DetailName.Text = value ?? ""; }
        }

        [DefaultValue("")]
        public string Description
        {
            get { return label_Description.Text; }
            set { label_Description.Text = value ?? ""; }
        }
    }
}
