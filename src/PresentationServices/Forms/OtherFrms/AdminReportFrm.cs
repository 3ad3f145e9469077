/*
 * Lets an administrator pick one of a fixed set of statistics queries, set a date range and
 * optional customer and contract filters, and view the result. The constructor fills the list box
 * from _reports in the same order and sets default dates. The View handler checks the choice and
 * the range, resolves the customer code, runs the chosen query through DBAccess with four
 * positional values, and hands a non-empty DataSet to GridDataRpt. The filter properties read the
 * editors afresh on each access, and CurrentReport is set only after the checks pass.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DataAccessServices;
using DevExpress.XtraEditors;
using ELVELIA.PresentationServices.Forms.ListFrms;
using ELVELIA.PresentationServices.Forms.Reports;
using ELVELIA.PresentationServices.ReportController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.OtherFrms
{
    /// <summary>
    /// Báo cáo thống kê: the administrator's statistics. The user picks a statistic, a period
    /// and optionally a customer and a contract; "Xem" runs its query and shows the rows in
    /// GridDataRpt (grid, pivot, chart).
    /// </summary>
    public partial class AdminReportFrm : Form
    {
        /// <summary>
        /// The statistics offered; each query takes @p0 = from date, @p1 = to date,
        /// @p2 = customer code ('' = all), @p3 = contract code ('' = all).
        /// </summary>
        private readonly IList<ReportName> _reports = new List<ReportName>
        {
            new ReportName
            {
                // Most queries filter with the pattern (@p2 = '' or ...). The audit statistic
                // compares @p2 and @p3 with themselves, so it filters by date only and ignores
                // customer and contract. The spot queries count only spots whose Status is 0, 1 or
                // 4.
                ID = "TKHopDongKhachHang", Name = "Thống kê hợp đồng theo khách hàng",
                Query = @"select cus.Code as [Mã khách hàng], cus.PrintedName as [Khách hàng],
                        count(distinct c.ID) as [Số hợp đồng], count(cs.ID) as [Số điều khoản], sum(cs.Value) as [Giá trị]
                    from Contract c
                        inner join Customer cus on cus.ID = c.CustomerID
                        left join ContractSection cs on cs.ContractID = c.ID
                    where c.SignDate >= @p0 and c.SignDate <= @p1 and (@p2 = '' or cus.Code = @p2) and (@p3 = '' or c.Code = @p3)
                    group by cus.Code, cus.PrintedName
                    order by cus.PrintedName"
            },
            new ReportName
            {
                ID = "TKSpotKenh", Name = "Thống kê spot theo kênh",
                Query = @"select ch.Code as [Kênh], year(sp.BookDate) as [Năm], month(sp.BookDate) as [Tháng],
                        count(sp.ID) as [Số spot], sum(t.Duration) as [Thời lượng],
                        sum(case when sp.IsBroadcast = 1 then 1 else 0 end) as [Đã phát],
                        sum(COALESCE(sp.Amount, 0) + COALESCE(sp.PriorityAmount, 0)) as [Giá trị]
                    from Spot sp
                        inner join BookScheduler bs on bs.ID = sp.BookScheudlerID
                        inner join Tape t on t.ID = bs.TapeID
                        inner join Contract c on c.ID = bs.ContractID
                        inner join Customer cus on cus.ID = c.CustomerID
                        left join Chanel ch on ch.ID = bs.ChanelID
                    where sp.Status in (0, 1, 4) and sp.BookDate >= @p0 and sp.BookDate <= @p1
                        and (@p2 = '' or cus.Code = @p2) and (@p3 = '' or c.Code = @p3)
                    group by ch.Code, year(sp.BookDate), month(sp.BookDate)
                    order by ch.Code, year(sp.BookDate), month(sp.BookDate)"
            },
            new ReportName
            {
                ID = "TKLichBookNguoiDung", Name = "Thống kê lịch book theo người dùng",
                Query = @"select u.UserName as [Người dùng], count(distinct bs.ID) as [Số lịch book], count(sp.ID) as [Số spot]
                    from BookScheduler bs
                        inner join Contract c on c.ID = bs.ContractID
                        inner join Customer cus on cus.ID = c.CustomerID
                        left join AppUser u on u.ID = bs.UserID
                        left join Spot sp on sp.BookScheudlerID = bs.ID and sp.Status in (0, 1, 4)
                    where bs.CreateTime >= @p0 and bs.CreateTime <= @p1
                        and (@p2 = '' or cus.Code = @p2) and (@p3 = '' or c.Code = @p3)
                    group by u.UserName
                    order by u.UserName"
            },
            new ReportName
            {
                ID = "TKThaoTacNguoiDung", Name = "Thống kê thao tác người dùng",
                Query = @"select u.UserName as [Người dùng], a.AccessedObject as [Đối tượng],
                        case a.Action when 0 then N'Thêm' when 1 then N'Sửa' when 2 then N'Xóa' else N'Khác' end as [Thao tác],
                        count(a.ID) as [Số lần]
                    from Audit a left join AppUser u on u.ID = a.UserID
                    where a.Time >= @p0 and a.Time <= @p1 and @p2 = @p2 and @p3 = @p3
                    group by u.UserName, a.AccessedObject, a.Action
                    order by u.UserName, a.AccessedObject"
            }
        };

        public AdminReportFrm()
        {
            InitializeComponent();
            // Names are added in the same order as _reports, so a list box index is also an index
            // into _reports.
            foreach (ReportName report in _reports)
            {
                listBox_Reports.Items.Add(report.Name);
            }
            // Preselects the first statistic so View works without a click.
            listBox_Reports.SelectedIndex = 0;
            buttonEditUserCtrl_Customer.ListFrm = new CustomerListFrm();
            // The default period runs from the first day of the current month to today; on the
            // 15th of a month the range is the 1st to the 15th of that month.
            dateEdit_FromDate.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dateEdit_ToDate.DateTime = DateTime.Today;
        }

        public ReportName CurrentReport { get; set; }

        public string Customer
        {
            get { return buttonEditUserCtrl_Customer.EditButtonText; }
        }

        public string Contract
        {
            get { return textEdit_Contract.Text.Trim(); }
        }

        /// <summary>Not filtered on this form.</summary>
        public string ContractSection
        {
            get { return null; }
        }

        /// <summary>Not filtered on this form.</summary>
        public string BookSchedule
        {
            get { return null; }
        }

        /// <summary>Not filtered on this form.</summary>
        public string FromBlock
        {
            get { return null; }
        }

        /// <summary>Start of the first day.</summary>
        public DateTime FromDate
        {
            // Drops any time part the editor carries.
            get { return dateEdit_FromDate.DateTime.Date; }
        }

        /// <summary>End of the last day.</summary>
        public DateTime ToDate
        {
            // Example: the 15th at 14:30 becomes the 15th at 00:00, then the 16th at 00:00 after
            // adding a day, then the 15th at 23:59:59 after subtracting a second, so the whole
            // last day counts.
            get { return dateEdit_ToDate.DateTime.Date.AddDays(1).AddSeconds(-1); }
        }

        private void simpleButton_View_Click(object sender, EventArgs e)
        {
            if (listBox_Reports.SelectedIndex < 0)
            {
                XtraMessageBox.Show("Hãy chọn một báo cáo.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Compares the derived bounds, so a single-day range with the same date in both
            // editors passes, since 00:00:00 is before 23:59:59.
            if (FromDate > ToDate)
            {
                XtraMessageBox.Show("Ngày bắt đầu phải trước ngày kết thúc.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Relies on the index mapping made in the constructor.
            CurrentReport = _reports[listBox_Reports.SelectedIndex];
            // An empty editor means all customers; otherwise the text is passed through
            // ObjectModel.GetCodeFrom and its result is used as the code.
            string customer = string.IsNullOrEmpty(Customer) ? "" : ObjectModel.GetCodeFrom(Customer);
            DataSet ds;
            // The values go in the order the queries number them: from date, to date, customer
            // code, contract code. A null customer code becomes '' so it still means all
            // customers.
            DBAccess.CreateInstance().ExecuteQuery(CurrentReport.Query, out ds, FromDate, ToDate, customer ?? "", Contract);
            // Either no table or an empty first table counts as no data, and then no report window
            // opens.
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                XtraMessageBox.Show("Không có dữ liệu");
                return;
            }
            // A new report object is made for each view, and this form is passed as the first
            // argument to Execute.
            GridDataRpt rpt = new GridDataRpt();
            rpt.Execute(this, ds);
        }

        private void simpleButton_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
