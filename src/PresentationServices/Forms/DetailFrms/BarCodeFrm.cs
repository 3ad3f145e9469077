using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Barcode entry of bookings: each scanned code (ended by Enter) is handed to the owning list,
    /// which creates the booking (BookSchedulerFrm.AddBookScheduleFromBarcode) and writes back
    /// the result into Status.
    /// </summary>
    public class BarCodeFrm : Form
    {
        private Form _owner;
        private TextBox textBox_Barcode;
        private DateTimePicker dateTimePicker_RegisterDate;
        private ListBox listBox_Status;
        private Button button_Close;

        public BarCodeFrm()
        {
            Text = "Bắn barcode";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ClientSize = new Size(420, 260);
            ShowInTaskbar = false;

            Label labelDate = new Label { Text = "Ngày đăng ký", Location = new Point(12, 15), AutoSize = true };
            dateTimePicker_RegisterDate = new DateTimePicker { Location = new Point(110, 12), Width = 150, Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            Label labelCode = new Label { Text = "Mã vạch", Location = new Point(12, 47), AutoSize = true };
            textBox_Barcode = new TextBox { Location = new Point(110, 44), Width = 296 };
            textBox_Barcode.KeyDown += textBox_Barcode_KeyDown;
            listBox_Status = new ListBox { Location = new Point(12, 76), Size = new Size(394, 134), IntegralHeight = false };
            button_Close = new Button { Text = "Đóng", Location = new Point(326, 220), Size = new Size(80, 28) };
            button_Close.Click += delegate { Hide(); };
            Controls.AddRange(new Control[] { labelDate, dateTimePicker_RegisterDate, labelCode, textBox_Barcode, listBox_Status, button_Close });
            FormClosing += delegate(object sender, FormClosingEventArgs e)
            {
                // The list keeps this window for the next scans.
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    e.Cancel = true;
                    Hide();
                }
            };
        }

        /// <summary>
        /// The last scanned code.
        /// </summary>
        public string Barcode { get; private set; }

        /// <summary>
        /// Registration date of the bookings created from the scans.
        /// </summary>
        public DateTime RegisterDate
        {
            get { return dateTimePicker_RegisterDate.Value.Date; }
            set { dateTimePicker_RegisterDate.Value = value; }
        }

        /// <summary>
        /// Result of the last scan, shown at the top of the list.
        /// </summary>
        public string Status
        {
            get { return listBox_Status.Items.Count > 0 ? (string)listBox_Status.Items[0] : ""; }
            set { listBox_Status.Items.Insert(0, string.Format("{0:HH:mm:ss} {1} — {2}", DateTime.Now, Barcode, value)); }
        }

        /// <summary>
        /// Shows the window for the scans of this list (BookSchedulerQuangBaListFrm, whose public
        /// InputBarcode() takes each scan).
        /// </summary>
        public void Display(Form owner)
        {
            _owner = owner;
            Show();
            Activate();
            textBox_Barcode.Focus();
        }

        private void textBox_Barcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            e.SuppressKeyPress = true;
            Barcode = textBox_Barcode.Text.Trim();
            textBox_Barcode.Clear();
            if (Barcode.Length == 0 || _owner == null)
                return;
            // The list and this form name each other, so the list is reached by its method name.
            MethodInfo input = _owner.GetType().GetMethod("InputBarcode", Type.EmptyTypes);
            if (input != null)
                input.Invoke(_owner, null);
        }
    }
}
