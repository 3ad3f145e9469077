/*
 * Shows, in a read-only grid, the rows that UCEventLogCtrl.GetBooks returns for a day range picked
 * in two date editors, both starting at today. ShowBooks runs once when the form loads and again
 * on each click of the show button. Each time it rebuilds a table of text columns from the
 * returned string arrays and shows the row count.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.Forms.OtherFrms
{
    /// <summary>
    /// Event log screen (event log): the booked spots that should have aired between two days, in
    /// broadcast order (date, airtime, tape, product, duration), to be checked against the
    /// playout event log. Read only.
    /// </summary>
    public partial class EventLogFrm : Form
    {
        private readonly UCEventLogCtrl _uCCtrl = new UCEventLogCtrl();

        public EventLogFrm()
        {
            InitializeComponent();
            dateEdit_From.DateTime = DateTime.Today;
            dateEdit_To.DateTime = DateTime.Today;
        }

        private void EventLogFrm_Load(object sender, EventArgs e)
        {
            ShowBooks();
        }

        private void simpleButton_Show_Click(object sender, EventArgs e)
        {
            ShowBooks();
        }

        private void ShowBooks()
        {
            // Times are dropped so that only whole days are compared and passed on. A start after
            // the end shows a message and keeps the previous grid.
            DateTime from = dateEdit_From.DateTime.Date;
            DateTime to = dateEdit_To.DateTime.Date;
            if (from > to)
            {
                XtraMessageBox.Show("Ngày bắt đầu không được lớn hơn ngày kết thúc.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Cursor old = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Every column holds text. A short array is padded with empty cells through Cell,
                // and values beyond the sixth are ignored.
                DataTable table = new DataTable("Eventlog");
                table.Columns.Add("Ngày", typeof(string));
                table.Columns.Add("Giờ phát", typeof(string));
                table.Columns.Add("Mã băng", typeof(string));
                table.Columns.Add("Sản phẩm", typeof(string));
                table.Columns.Add("Tên băng", typeof(string));
                table.Columns.Add("Thời lượng", typeof(string));
                foreach (string[] row in _uCCtrl.GetBooks(from, to))
                {
                    DateTime date;
                    // The first value is shown as dd/MM/yyyy when it parses as a date in the
                    // current culture and as given otherwise; an empty array gives an empty day.
                    string day = row.Length > 0 && DateTime.TryParse(row[0], out date) ? date.ToString("dd/MM/yyyy") : (row.Length > 0 ? row[0] : "");
                    table.Rows.Add(day, Cell(row, 1), Cell(row, 2), Cell(row, 3), Cell(row, 4), Cell(row, 5));
                }
                gridControl1.DataSource = table;
                label_Count.Text = table.Rows.Count + " spot";
            }
            catch (Exception ex)
            {
                // Any failure while loading, including one from GetBooks, leaves the previous grid
                // and count in place; the finally block restores the cursor either way.
                XtraMessageBox.Show("Lỗi khi tải danh sách spot:\r\n" + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = old;
            }
        }

        /// <summary>
        /// Returns the value at the index, or an empty string past the end of the array.
        /// </summary>
        private static string Cell(string[] row, int index)
        {
            return index < row.Length ? row[index] : "";
        }
    }
}
