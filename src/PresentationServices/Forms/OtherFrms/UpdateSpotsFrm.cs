/*
 * Lets the user change the spots of one booking over a date range: set a new status, recalculate
 * prices, or both. The caller sets BookID, FromDate and ToDate before showing the dialog, and Load
 * copies the dates into the pickers. Clicking OK checks the input, fetches the booking's spots in
 * the chosen range and applies the ticked actions to each spot in turn. The dialog then closes
 * with OK if it found any spots, and with Cancel if it found none.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.UTIL;

namespace ELVELIA.PresentationServices.Forms.OtherFrms
{
    /// <summary>
    /// Updates the spots of one booking (BookID) booked from FromDate to ToDate: a new status
    /// and/or prices recalculated from the slots' price lists. OK when spots were changed.
    /// </summary>
    public class UpdateSpotsFrm : Form
    {
        /// <summary>
        /// The position of each entry is the status number written to the spot, because
        /// SelectedIndex is stored as Status: picking "2 - Hủy" saves 2. Keep the entries in
        /// numeric order with no gaps.
        /// </summary>
        private static readonly string[] _statuses = { "0 - Mặc định", "1 - Bổ sung", "2 - Hủy", "3 - Chờ duyệt", "4 - Điều chỉnh" };
        private DateTimePicker dateTimePicker_From;
        private DateTimePicker dateTimePicker_To;
        private CheckBox checkBox_Status;
        private ComboBox comboBox_Status;
        private CheckBox checkBox_Price;
        private Button button_OK;
        private Button button_Cancel;

        public UpdateSpotsFrm()
        {
            Text = "Cập nhật spot của lịch book";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(360, 190);

            Controls.Add(new Label { Text = "Từ ngày", Location = new Point(12, 15), AutoSize = true });
            dateTimePicker_From = new DateTimePicker { Location = new Point(110, 12), Width = 130, Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            Controls.Add(new Label { Text = "Đến ngày", Location = new Point(12, 45), AutoSize = true });
            dateTimePicker_To = new DateTimePicker { Location = new Point(110, 42), Width = 130, Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            checkBox_Status = new CheckBox { Text = "Trạng thái", Location = new Point(12, 74), AutoSize = true };
            comboBox_Status = new ComboBox { Location = new Point(110, 72), Width = 180, DropDownStyle = ComboBoxStyle.DropDownList };
            comboBox_Status.Items.AddRange(_statuses);
            // With DropDownList and index 0 preselected, SelectedIndex is never -1, so the short
            // cast always gives a valid status.
            comboBox_Status.SelectedIndex = 0;
            checkBox_Price = new CheckBox { Text = "Tính lại giá spot theo bảng giá", Location = new Point(12, 104), AutoSize = true };
            button_OK = new Button { Text = "Cập nhật", Location = new Point(176, 150), Size = new Size(80, 28) };
            button_OK.Click += button_OK_Click;
            button_Cancel = new Button { Text = "Đóng", Location = new Point(266, 150), Size = new Size(80, 28), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { dateTimePicker_From, dateTimePicker_To, checkBox_Status, comboBox_Status, checkBox_Price, button_OK, button_Cancel });
            CancelButton = button_Cancel;
            // The dates are applied in Load because the caller sets FromDate and ToDate after
            // construction. Unset MinValue dates are skipped, since a DateTimePicker throws for
            // values below its MinDate, so those pickers keep their default of today.
            Load += delegate
            {
                if (FromDate != DateTime.MinValue) dateTimePicker_From.Value = FromDate;
                if (ToDate != DateTime.MinValue) dateTimePicker_To.Value = ToDate;
            };
        }

        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }

        public Guid BookID { get; set; }

        private void button_OK_Click(object sender, EventArgs e)
        {
            if (!checkBox_Status.Checked && !checkBox_Price.Checked)
            {
                XtraMessageBox.Show("Chọn trạng thái mới hoặc tính lại giá.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The start is cut to midnight, so spots booked at any time on the first day fall
            // inside the range.
            DateTime from = dateTimePicker_From.Value.Date;
            DateTime to = DateTimeUtil.GetEndTimeToDate(dateTimePicker_To.Value);
            if (from > to)
            {
                XtraMessageBox.Show("Từ ngày phải nhỏ hơn hoặc bằng đến ngày.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            IList<SpotDTO> spots = Spot.GetSpotNumberOfBookSch(BookID, from, to);
            int count = 0;
            foreach (SpotDTO spot in spots)
            {
                // The status is written before the price is recalculated, so UpdatePrice receives
                // the DTO that already carries the new status.
                if (checkBox_Status.Checked)
                {
                    spot.Status = (short)comboBox_Status.SelectedIndex;
                    Spot.UpdateWithOrdByID(spot.ID, spot);
                }
                if (checkBox_Price.Checked)
                {
                    Spot.UpdatePrice(spot);
                }
                // Every spot fetched is counted, whether or not it actually changed. An empty
                // range therefore gives 0.
                count++;
            }
            XtraMessageBox.Show(string.Format("Đã cập nhật {0} spot.", count), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Setting DialogResult closes the modal dialog. OK tells the caller that spots were
            // touched and its data should be reloaded.
            DialogResult = count > 0 ? DialogResult.OK : DialogResult.Cancel;
        }
    }
}
