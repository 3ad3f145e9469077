using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ELVELIA.PresentationServices.Forms.OtherFrms
{
    /// <summary>
    /// Chọn loại quảng cáo: a small dialog of the ad styles (AdType.Style, as in CNPSFiltersFrm's
    /// THANG_* constants); Styles holds the styles ticked when it was last closed with OK (all of them
    /// when it was cancelled).
    /// </summary>
    public class TVCTypesChoosenFrm : Form
    {
        private static readonly string[] _styleNames = { "TVC", "Key logo", "Bảng chữ", "Popup", "Gạt", "Tự giới thiệu", "Thông tin công cộng", "Trailer" };
        private static IList<string> _styles = new List<string>();

        private readonly CheckedListBox _list;

        public TVCTypesChoosenFrm()
        {
            Text = "Chọn loại quảng cáo";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(260, 240);
            _list = new CheckedListBox { Location = new Point(12, 12), Size = new Size(236, 180), CheckOnClick = true };
            for (int i = 0; i < _styleNames.Length; i++)
                _list.Items.Add(_styleNames[i], true);
            Button ok = new Button { Text = "Đồng ý", DialogResult = DialogResult.OK, Location = new Point(92, 204), Size = new Size(75, 24) };
            Button cancel = new Button { Text = "Bỏ qua", DialogResult = DialogResult.Cancel, Location = new Point(173, 204), Size = new Size(75, 24) };
            Controls.AddRange(new Control[] { _list, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>The chosen styles, as the numbers the SQL compares with AdType.Style.</summary>
        public static IList<string> Styles
        {
            get { return _styles; }
        }

        /// <summary>Shows the dialog and keeps the chosen styles in Styles.</summary>
        public static void Display(TVCDisplay display)
        {
            using (TVCTypesChoosenFrm frm = new TVCTypesChoosenFrm())
            {
                List<string> styles = new List<string>();
                bool ok = frm.ShowDialog() == DialogResult.OK;
                for (int i = 0; i < frm._list.Items.Count; i++)
                    if (!ok || frm._list.GetItemChecked(i))
                        styles.Add(i.ToString());
                if (styles.Count == 0)
                    for (int i = 0; i < _styleNames.Length; i++)
                        styles.Add(i.ToString());
                _styles = styles;
            }
        }
    }
}
