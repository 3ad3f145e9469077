/*
 * Lets the user pick which CUTs the booking grid shows, with the whole dialog built in code. The
 * caller adds entries to Items before ShowDialog, and Load copies them into the checked list. When
 * the form closes with OK, the ticked entries are copied into the selection list; any other close
 * leaves that list empty. The "select all" box ticks or unticks every row at once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ELVELIA.PresentationServices.Forms.OtherFrms
{
    /// <summary>
    /// Chooses the CUTs (rows) that the booking grid shows: the caller fills Items, shows the
    /// dialog and reads GetSelecteds(); none ticked (or Cancel) means no filter.
    /// </summary>
    public class BlockFilterFrm : Form
    {
        /// <summary>
        /// One CUT that can be shown.
        /// </summary>
        public class Item
        {
            public string FilterName { get; set; }

            public override string ToString()
            {
                // The CheckedListBox shows each entry through ToString, so an entry with a null
                // name appears as a blank row.
                return FilterName ?? "";
            }
        }

        /// <summary>
        /// Items returns this same list, so the caller fills it directly; both lists are owned by
        /// the form.
        /// </summary>
        private readonly IList<Item> _items = new List<Item>();
        private readonly IList<Item> _selecteds = new List<Item>();
        private CheckedListBox checkedListBox_Items;
        private CheckBox checkBox_All;
        private Button button_OK;
        private Button button_Cancel;

        public BlockFilterFrm()
        {
            Text = "Lọc CUT";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ClientSize = new Size(300, 400);
            MinimizeBox = false;
            MaximizeBox = false;

            checkBox_All = new CheckBox { Text = "Chọn tất cả", Dock = DockStyle.Top, Height = 24 };
            // Only pushes the box's state down to every row; ticking or unticking a single row
            // does not update checkBox_All.
            checkBox_All.CheckedChanged += delegate
            {
                for (int i = 0; i < checkedListBox_Items.Items.Count; i++)
                    checkedListBox_Items.SetItemChecked(i, checkBox_All.Checked);
            };
            checkedListBox_Items = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
            Panel panel = new Panel { Dock = DockStyle.Bottom, Height = 40, Width = 300 };
            button_OK = new Button { Text = "Đồng ý", Size = new Size(80, 28), Location = new Point(120, 6), DialogResult = DialogResult.OK, Anchor = AnchorStyles.Top | AnchorStyles.Right };
            button_Cancel = new Button { Text = "Hủy", Size = new Size(80, 28), Location = new Point(208, 6), DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Top | AnchorStyles.Right };
            panel.Controls.Add(button_OK);
            panel.Controls.Add(button_Cancel);
            // Docking is laid out from the last control added, so the bottom panel and the top box
            // take their space first and the Fill list gets what is left.
            Controls.Add(checkedListBox_Items);
            Controls.Add(checkBox_All);
            Controls.Add(panel);
            AcceptButton = button_OK;
            CancelButton = button_Cancel;

            Load += BlockFilterFrm_Load;
            FormClosed += BlockFilterFrm_FormClosed;
        }

        /// <summary>
        /// The CUTs offered.
        /// </summary>
        public IList<Item> Items
        {
            get { return _items; }
        }

        /// <summary>
        /// The CUTs ticked when the dialog was closed with OK.
        /// </summary>
        public IList<Item> GetSelecteds()
        {
            return _selecteds;
        }

        private void BlockFilterFrm_Load(object sender, EventArgs e)
        {
            // Cleared first so that showing the same form again does not list the entries twice.
            checkedListBox_Items.Items.Clear();
            foreach (Item item in _items)
                checkedListBox_Items.Items.Add(item);
        }

        private void BlockFilterFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Cleared before the OK test, so Cancel or the close box leaves GetSelecteds empty,
            // which means no filter.
            _selecteds.Clear();
            if (DialogResult != DialogResult.OK)
                return;
            // CheckedItems follows list order, so the selection keeps the order in which Items was
            // filled.
            foreach (object item in checkedListBox_Items.CheckedItems)
                _selecteds.Add((Item)item);
        }
    }
}
