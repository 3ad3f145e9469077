using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.UserControls
{
    /// <summary>
    /// Picks several objects of one kind (customers, blocks... for a report): a code picker
    /// (buttonEditUserCtrl1, whose ListFrm the owner sets), "Thêm" to put the picked object in the
    /// list below and "Bỏ" to take the selected one out.
    /// </summary>
    public partial class ListChooseObjCtrl : UserControl
    {
        public ListChooseObjCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The chosen objects as the picker shows them ("[Code] Name").
        /// </summary>
        public IList<string> Items
        {
            get
            {
                List<string> items = new List<string>();
                foreach (object item in listBox_Items.Items)
                {
                    items.Add(Convert.ToString(item));
                }
                return items;
            }
        }

        /// <summary>
        /// The codes of the chosen objects.
        /// </summary>
        public IList<string> SelectedCodes
        {
            get
            {
                List<string> codes = new List<string>();
                foreach (string item in Items)
                {
                    codes.Add(ObjectModel.GetCodeFrom(item));
                }
                return codes;
            }
        }

        public void Clear()
        {
            listBox_Items.Items.Clear();
        }

        private void button_Add_Click(object sender, EventArgs e)
        {
            string text = buttonEditUserCtrl1.EditButtonText;
            if (string.IsNullOrEmpty(ObjectModel.GetCodeFrom(text)))
            {
                XtraMessageBox.Show("Hãy chọn một mục trước khi thêm.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            foreach (string item in Items)
            {
                if (string.Equals(ObjectModel.GetCodeFrom(item), ObjectModel.GetCodeFrom(text), StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }
            }
            listBox_Items.Items.Add(text);
            buttonEditUserCtrl1.EditButtonText = "";
        }

        private void button_Remove_Click(object sender, EventArgs e)
        {
            if (listBox_Items.SelectedIndex >= 0)
            {
                listBox_Items.Items.RemoveAt(listBox_Items.SelectedIndex);
            }
        }

        private void listBox_Items_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                button_Remove_Click(sender, e);
            }
        }
    }
}
