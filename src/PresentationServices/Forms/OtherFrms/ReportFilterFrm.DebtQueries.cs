/*
 * Supplies the SQL text for the form's debt and revenue reports, a loader for the CUTSplit table,
 * and a checkbox handler. Each query property rebuilds its string on every get, starting from
 * vwRevenue. Most join per-contract sums from BangKeChungTu and split its rows by whether MaCTu
 * matches 'DV'. Three of them insert date conditions built from FromDate and ToDate through
 * string.Format, so the text reflects those values at the moment the getter runs. GetCutSplits is
 * static and does not touch form state.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DataAccessServices;
using DevExpress.XtraEditors;
using System.Data;
using DataAccessServices;
using ELVELIA.Security;


namespace ELVELIA.PresentationServices.Forms.OtherFrms {
	public partial class ReportFilterFrm : System.Windows.Forms.Form {
		public enum GRPReportStyle{
			                          Forecast,
                                      Progress,
                                      Estimate
		}
		private enum ChooseType{Customer,Block}

        /// <summary>
        /// Returns one row per contract and customer for the FromDate to ToDate range; re-reading
        /// the property after the dates change yields new text.
        /// </summary>
        public string TheoDoiCongNoImport
        {
            get
            {
                // Both BangKeChungTu subqueries are grouped by MaHopDong, so each contract joins
                // at most one hd row and one ct row and the revenue rows are not multiplied. MAX
                // then simply picks that single sum. For example, revenue 100 + 50, a 'DV' sum of
                // 120 and a non-'DV' sum of 80 give 150, 120, 30, 80 and [Còn nợ] 40. With no
                // matching 'DV' rows, [Đã xuất hóa đơn] stays NULL while the difference columns
                // treat it as 0.
                return string.Format(@"SELECT  re.[Khách hàng], re.[Mã khách hàng], 
                        re.[Hợp đồng], re.[Loại hợp đồng], 
                        sum(re.[Tổng cộng]) as [Doanh số Quảng cáo], 
                        MAX(hd.Tien) as [Đã xuất hóa đơn],
                        sum(re.[Tổng cộng]) - ISNULL(MAX(hd.Tien), 0) as [Chưa xuất hóa đơn],
                        MAX(ct.Tien) as [Đã thanh toán], isnull(MAX(hd.Tien), 0)- isnull(MAX(ct.Tien), 0) as [Còn nợ]
                        from vwRevenue re left join (select MaHopDong, SUM(Tien) as Tien from BangKeChungTu where MaCTu not like 'DV' group by MaHopDong) ct on re.[Hợp đồng] = ct.MaHopDong
                        left join (select MaHopDong, SUM(Tien) as Tien from BangKeChungTu where MaCTu like 'DV' group by MaHopDong) hd on re.[Hợp đồng] = hd.MaHopDong
                        where {0} and {1}
                        group by re.[Hợp đồng], re.[Loại hợp đồng], re.[Khách hàng], re.[Mã khách hàng]
                    ", Paramenterized("re.[Ngày]", ">=", FromDate), Paramenterized("re.[Ngày]", "<=", ToDate));
            }
        }

        /// <summary>
        /// Builds a per-month settlement list, grouping revenue by year and month of [Ngày]. The ct
        /// join is not aggregated, so each 'DV' voucher of a contract yields its own row with
        /// SoCTu, NgayCTu and Tien, and each such row repeats that month's revenue sum.
        /// </summary>
        public string QuyetToanCN
        {
            get
            {
                // ChuaXuatHoaDon is filled only when no 'DV' voucher matched. ConNo subtracts the
                // contract's total non-'DV' sum from the month's revenue, for example 200 - 70 =
                // 130, or 200 when nothing matched. The third argument turns ToDate into the
                // DenNgay column.
                return string.Format(@"select rev.[Tên khách hàng] as [CusName], rev.[Hợp đồng] as HD, rev.[Loại hợp đồng] as LoaiHD, 
	                    N'Doanh số QC T' + CONVERT(nvarchar(5),MONTH(rev.[Ngày])) + '/' + CONVERT(nvarchar(5),Year(rev.[Ngày])) as NoiDung,
	                    sum(rev.[Tổng cộng]) as DoanhSo,
	                    ct.SoCTu as [HoaDon], ct.NgayCTu as [Date],
	                    ct.Tien as DaXuatHoaDon,
                        case when ct.Tien is null then sum(rev.[Tổng cộng]) else NULL end as [ChuaXuatHoaDon],
	                    sum(rev.[Tổng cộng]) - ISNULL(tt.Tien, 0) as [ConNo],
	                    rev.[Năm] as [Kỳ],
	                   --dk.[Còn nợ] as [Nợ kỳ trước], 
	                   ISNULL(tt.Tien, 0) as [DaThanhToan], CONVERT(Datetime, {2}) as [DenNgay]
                    from vwRevenue rev 
                        --left join Receipt rec on rec.ContractID = rev.C_ID
                        --left join (select ReceiptID, sum(Paid) SUMPaid from PaidForReceipt group by ReceiptID) pr  on rec.ID = pr.ReceiptID
                        left join BangKeChungTu ct on ct.MaHopDong = rev.[Hợp đồng] and ct.MaCTu like 'DV'
                        left join (select MaHopDong, SUM(Tien) as Tien from BangKeChungTu where MaCTu not like 'DV' group by MaHopDong) tt on tt.MaHopDong = rev.[Hợp đồng]
	                    --left join (select rev1.[Tên khách hàng], 
			                  --  sum(rev1.[Tổng cộng]) - sum(ISNULL(rec1.Amount, 0)) as [Còn nợ] 
			                  --  from vwRevenue rev1 left join Receipt rec1 on rec1.ContractID = rev1.C_ID
			                  --  --where year(rev1.[Ngày]) < min date
			                  --  group by rev1.[Tên khách hàng]) dk on 
				                 --   rev.[Tên khách hàng] = dk.[Tên khách hàng]
                    where {0} and {1}
                    group by rev.[Tên khách hàng], rev.[Hợp đồng], rev.[Loại hợp đồng], ct.SoCTu, ct.Tien, ct.NgayCTu, rev.[Năm], tt.Tien, Year(rev.[Ngày]), MONTH(rev.[Ngày])", Paramenterized("rev.[Ngày]", ">=", FromDate), Paramenterized("rev.[Ngày]", "<=", ToDate), DBVar.EscByVarType(ToDate.ToString(), DBVar.Type.DBDateTime));
            }
        }

        /// <summary>
        /// Same shape as QuyetToanCN, but grouped by rev.[Ngày] itself, so each distinct date gets
        /// its own row instead of one per month. It also outputs the TuNgay column, built from
        /// FromDate.
        /// </summary>
        public string BaoCaoCongNo
        {
            get
            {
                // The dk subquery is grouped by customer name, so it adds at most one row per name
                // and does not multiply the result rows.
                return string.Format(@"select rev.[Tên khách hàng] as [Cus_Name], rev.[Hợp đồng] as HD, rev.[Loại hợp đồng] as LoaiHD, 
	                    N'Doanh số QC T' + CONVERT(nvarchar(5),MONTH(rev.[Ngày])) + '/' + CONVERT(nvarchar(5),Year(rev.[Ngày])) as NoiDung,
	                    sum(rev.[Tổng cộng]) as DoanhSo,
	                    ct.SoCTu as [HoaDon], ct.NgayCTu as [Date],
	                    ct.Tien as DaXuatHoaDon,
                        case when ct.Tien is null then sum(rev.[Tổng cộng]) else NULL end as [ChuaXuatHoaDon],
	                    sum(rev.[Tổng cộng]) - ISNULL(tt.Tien, 0) as [ConNo],
	                    rev.[Năm] as [Kỳ],
	                   --dk.[Còn nợ] as [Nợ kỳ trước], 
	                   ISNULL(tt.Tien, 0) as [DaThu], CONVERT(Datetime, {2}) as [TuNgay], CONVERT(Datetime, {3}) as [DenNgay]
                        , rev.[Năm] as [YearSP_BookDate]
                    from vwRevenue rev 
                        --left join Receipt rec on rec.ContractID = rev.C_ID
                        --left join (select ReceiptID, sum(Paid) SUMPaid from PaidForReceipt group by ReceiptID) pr  on rec.ID = pr.ReceiptID
                        left join BangKeChungTu ct on ct.MaHopDong = rev.[Hợp đồng] and ct.MaCTu like 'DV'
                        left join (select MaHopDong, SUM(Tien) as Tien from BangKeChungTu where MaCTu not like 'DV' group by MaHopDong) tt on tt.MaHopDong = rev.[Hợp đồng]
	                    left join (select rev1.[Tên khách hàng], 
			                    sum(rev1.[Tổng cộng]) - sum(ISNULL(rec1.Amount, 0)) as [Còn nợ] 
			                    from vwRevenue rev1 left join Receipt rec1 on rec1.ContractID = rev1.C_ID
			                    --where year(rev1.[Ngày]) < min date
			                    group by rev1.[Tên khách hàng]) dk on 
				                   rev.[Tên khách hàng] = dk.[Tên khách hàng]
                    where {0} and {1}
                    group by rev.[Tên khách hàng], rev.[Hợp đồng], rev.[Loại hợp đồng], ct.SoCTu, ct.Tien, ct.NgayCTu, rev.[Năm], tt.Tien, rev.[Ngày]--, Year(rev.[Ngày])", Paramenterized("rev.[Ngày]", ">=", FromDate), Paramenterized("rev.[Ngày]", "<=", ToDate), DBVar.EscByVarType(FromDate.ToString(), DBVar.Type.DBDateTime), DBVar.EscByVarType(ToDate.ToString(), DBVar.Type.DBDateTime));
            }
        }

        /// <summary>
        /// This query has no placeholders, so it covers every vwRevenue row regardless of FromDate
        /// and ToDate. It reads invoices from Receipt and payments summed per receipt from
        /// PaidForReceipt.
        /// </summary>
        public string TrinhNoKhoDoi
        {
            get
            {
                // GiaTriHD adds dk's lifetime balance for the customer name to the month's revenue
                // and subtracts receipt amounts. For example, with a single revenue row, 300 + 500
                // - 100 = 700. A NULL dk balance makes GiaTriHD NULL.
                return string.Format(@"select rev.[Tên khách hàng] as [Cus_Name], rev.[Mã khách hàng] as [Cus_Code], rev.[Hợp đồng] as HD, rev.[Loại hợp đồng] as LoaiHD, 
	                    N'Doanh số QC T' + CONVERT(nvarchar(5),MONTH(rev.[Ngày])) + '/' + CONVERT(nvarchar(5),Year(rev.[Ngày])) as NoiDung,
	                    sum(rev.[Tổng cộng]) as DoanhSo,
	                    rec.Code as [HoaDon], rec.Date as [Date],
	                    rec.Amount as DaXuatHoaDon,
                        case when rec.Amount is null then sum(rev.[Tổng cộng]) else NULL end as [ChuaXuatHoaDon],
	                    sum(rev.[Tổng cộng]) + dk.[Còn nợ] - sum(ISNULL(rec.Amount, 0)) as [GiaTriHD],
	                    rev.[Năm] as [Kỳ],
	                   dk.[Còn nợ] as [Nợ kỳ trước], pr.SUMPaid as [DaThu]
                    from vwRevenue rev left join Receipt rec on rec.ContractID = rev.C_ID
                        left join (select ReceiptID, sum(Paid) SUMPaid from PaidForReceipt group by ReceiptID) pr  on rec.ID = pr.ReceiptID
	                    left join (select rev1.[Tên khách hàng], 
			                    sum(rev1.[Tổng cộng]) - sum(ISNULL(rec1.Amount, 0)) as [Còn nợ] 
			                    from vwRevenue rev1 left join Receipt rec1 on rec1.ContractID = rev1.C_ID
			                    --where year(rev1.[Ngày]) < min date
			                    group by rev1.[Tên khách hàng]) dk on 
				                    rev.[Tên khách hàng] = dk.[Tên khách hàng]
                    group by rev.[Tên khách hàng], rev.[Hợp đồng], rev.[Loại hợp đồng], rec.Code, rec.Amount,
                    rec.Date, rev.[Năm], dk.[Còn nợ], Year(rev.[Ngày]), MONTH(rev.[Ngày]), pr.SUMPaid, rev.[Mã khách hàng]");
            }
        }
        
        #region Load Data Function

        /// <summary>
        /// Returns the first table of the result, so ExecuteQuery must fill at least one table;
        /// otherwise indexing Tables[0] throws.
        /// </summary>
        internal static DataTable GetCutSplits()
		{
			string getCutSplits = "Select * from CUTSplit order by [Order]";
			DataAccessServices.DBAccess db= DBAccess.CreateInstance();
			DataSet used = new DataSet();
			db.ExecuteQuery(getCutSplits, out used);
			return used.Tables[0];
		}
		#endregion

		#region Event

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// When GetPermissionchannel returns any entries, the channel picker stays disabled
        /// whatever the checkbox state; otherwise it simply follows checkKenh.
        /// </summary>
        private void checkKenh_CheckedChanged(object sender, EventArgs e)
        {
            if (SecurityManager.GetPermissionchannel().Count > 0)
            {
                buttonEditUser_kenh.Enabled = false;
            }
            else
            {
                buttonEditUser_kenh.Enabled = checkKenh.Checked;
            }
        }
	}
}
