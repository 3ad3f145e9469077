using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DataAccessServices;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.OtherFrms
{
    /// <summary>
    /// The filter helpers and the report queries that the other parts of ReportFilterFrm name:
    /// the customer/block list filters, the contract-type filter, the GRP refresh that precedes
    /// the GRP reports, and the queries of the grid and printed reports that had none.
    /// </summary>
    public partial class ReportFilterFrm : Form
    {
        #region Filters

        /// <summary>
        /// "field in ('A', 'B')" for the customers (or blocks) chosen in the list picker, or
        /// "(1 = 1)" when the list filter is off or empty. Codes are escaped as string literals.
        /// </summary>
        private string GetCustomersPara(ChooseType type, string field)
        {
            IList<string> codes;
            if (type == ChooseType.Customer)
            {
                codes = checkEdit_Customer.Checked ? listChooseObjCtrl_Customers.SelectedCodes : null;
            }
            else
            {
                codes = checkEdit_BlockList.Checked ? listChooseObjCtrl_Blocks.SelectedCodes : null;
            }
            if (codes == null || codes.Count == 0)
            {
                return "(1 = 1)";
            }
            return string.Format("{0} in ({1})", field,
                string.Join(", ", codes.Select(code => DBVar.EscByVarType(code, DBVar.Type.DBString)).ToArray()));
        }

        /// <summary>
        /// Contract type filter on vwContract's CS_CType (0 = ordinary contract, 1 = GRP contract)
        /// from the Spot/Gói/GRP boxes. The boxes are hidden on this form, so while they are not
        /// shown, or when both kinds are ticked (or none), no contract is left out.
        /// </summary>
        private string CType
        {
            get { return CTypePara("c.CS_CType"); }
        }

        private string CTypePara(string field)
        {
            bool ordinary = checkEdit_Spot.Checked || checkEdit_Goi.Checked;
            bool grp = checkEdit_GRP.Checked;
            if (!checkEdit_GRP.Visible || ordinary == grp)
            {
                return "(1 = 1)";
            }
            return grp ? string.Format("{0} = 1", field) : string.Format("COALESCE({0}, 0) = 0", field);
        }

        /// <summary>
        /// Statement run in the same batch before the GRP reports: the GPRP of each spot of a GRP
        /// booking in the period is refreshed from the GRP forecast of the programme that holds
        /// its block on that day, for the booking's target and market. Spots with no matching
        /// forecast keep their value.
        /// </summary>
        private string UpdateGRP()
        {
            return string.Format(@"
                UPDATE Spot SET GPRP = COALESCE((SELECT MAX(f.GRP)
                        FROM BookScheduler bs
                        INNER JOIN GRP g ON g.ID = bs.GRPID
                        INNER JOIN Slot sl ON sl.ID = Spot.SlotID
                        INNER JOIN SubBlock sb ON sb.ID = sl.SubBlockID
                        INNER JOIN Program pg ON pg.BlockID = sb.BlockID AND Spot.BookDate BETWEEN pg.StartTime AND pg.EndTime
                        INNER JOIN ForecastGRP f ON f.ProgramID = pg.ID AND f.TargetID = g.TargetID AND f.MarketID = g.MarketID
                            AND Spot.BookDate BETWEEN f.FromDate AND f.ToDate
                        WHERE bs.ID = Spot.BookScheudlerID), GPRP)
                WHERE BookScheudlerID IN (SELECT ID FROM BookScheduler WHERE GRPID IS NOT NULL) AND {0} AND {1};
                ",
                Paramenterized("BookDate", ">=", FromDate),
                Paramenterized("BookDate", "<=", ToDate));
        }
        #endregion

        #region Spot based queries

        /// <summary>
        /// Booked spots (status 0, 1, 4) with their booking, contract, customer, tape, product,
        /// channel and block, filtered by every filter of the form.
        /// </summary>
        private const string SpotFrom = @"
                from Spot sp
                    inner join BookScheduler bs on sp.BookScheudlerID = bs.ID
                    inner join ContractSection cs on bs.ContractSectionID = cs.ID
                    inner join Contract c on cs.ContractID = c.ID
                    inner join Customer cus on c.CustomerID = cus.ID
                    inner join Tape t on bs.TapeID = t.ID
                    left join Product pr on t.ProductID = pr.ID
                    left join Chanel ch on bs.ChanelID = ch.ID
                    left join Slot sl on sp.SlotID = sl.ID
                    left join SubBlock sb on sl.SubBlockID = sb.ID
                    left join Block bl on sb.BlockID = bl.ID
                where sp.Status in (0, 1, 4) and {0} and {1} and {2} and {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11} and {12}";

        private string SpotWhere(string query)
        {
            return string.Format(query,
                GetCustomersPara(ChooseType.Customer, "cus.Code"),
                Paramenterized("c.Code", "=", Contract),
                Paramenterized("cs.Code", "=", ContractSection),
                Paramenterized("bs.Code", "=", BookSchedule),
                Paramenterized("t.Code", "=", Tape),
                Paramenterized("pr.Code", "=", Product),
                Paramenterized("bl.StartTime", ">=", FromBlockTime),
                Paramenterized("bl.EndTime", "<=", ToBlockTime),
                Paramenterized("sp.BookDate", ">=", FromDate),
                Paramenterized("sp.BookDate", "<=", ToDate),
                GetCustomersPara(ChooseType.Block, "bl.Code"),
                CTypePara("cs.CType"),
                Paramenterized("ch.Code", "=", Channel));
        }

        /// <summary>
        /// Bảng kê quảng cáo: one row per booked spot.
        /// </summary>
        public string BangKeQuangCao
        {
            get
            {
                return SpotWhere(@"select cus.PrintedName as [Khách hàng], c.Code as [Hợp đồng], cs.Code as [Điều khoản],
                    bs.Code as [Lịch book], ch.Code as [Kênh], bl.Name as [Block], sb.Name as [CUT],
                    sp.BookDate as [Ngày], year(sp.BookDate) as [Năm], month(sp.BookDate) as [Tháng],
                    t.Code as [Mã băng], t.Name as [Tên băng], t.Duration as [Thời lượng], pr.Name as [Sản phẩm],
                    sp.Position as [Vị trí], sp.Amount as [Đơn giá], sp.PriorityAmount as [Giá ưu tiên],
                    case when sp.IsBroadcast = 1 then N'Đã phát' else N'Chưa phát' end as [Phát sóng]"
                    + SpotFrom + @"
                    order by cus.PrintedName, c.Code, cs.Code, bs.Code, sp.BookDate");
            }
        }

        /// <summary>
        /// Bảng kê theo dõi vị trí ưu tiên: booked spots placed in a priority position
        /// (position other than 'A' or a priority level).
        /// </summary>
        public string BangKeTheoDoiViTriUUTien
        {
            get
            {
                return SpotWhere(@"select cus.PrintedName as [Khách hàng], c.Code as [Hợp đồng], cs.Code as [Điều khoản],
                    bs.Code as [Lịch book], ch.Code as [Kênh], bl.Name as [Block], sb.Name as [CUT],
                    sp.BookDate as [Ngày], t.Code as [Mã băng], t.Name as [Tên băng], t.Duration as [Thời lượng],
                    sp.Position as [Vị trí], sp.Priority as [Ưu tiên], sp.PriorityAmount as [Giá ưu tiên],
                    case when sp.IsBroadcast = 1 then N'Đã phát' else N'Chưa phát' end as [Phát sóng]"
                    + SpotFrom + @" and (sp.Position <> 'A' or sp.Priority > 0)
                    order by cus.PrintedName, c.Code, sp.BookDate");
            }
        }

        /// <summary>
        /// Bảng kê thực book qua từng thời kỳ: spots, airtime and booked value per contract
        /// section and month.
        /// </summary>
        public string BangKeTheoDoiThucBookQuaTungThoiKy
        {
            get
            {
                return SpotWhere(@"select cus.PrintedName as [Khách hàng], c.Code as [Hợp đồng], cs.Code as [Điều khoản],
                    year(sp.BookDate) as [Năm], month(sp.BookDate) as [Tháng],
                    count(sp.ID) as [Số spot], sum(t.Duration) as [Tổng thời lượng],
                    sum(sp.Amount) as [Giá trị book], sum(sp.PriorityAmount) as [Giá trị ưu tiên],
                    sum(COALESCE(sp.Amount, 0) + COALESCE(sp.PriorityAmount, 0)) as [Tổng cộng]"
                    + SpotFrom + @"
                    group by cus.PrintedName, c.Code, cs.Code, year(sp.BookDate), month(sp.BookDate)
                    order by cus.PrintedName, c.Code, cs.Code, year(sp.BookDate), month(sp.BookDate)");
            }
        }

        /// <summary>
        /// Báo cáo thời lượng: airtime of each tape booked in each CUT (sub-block of a day) with
        /// the CUT's maximum duration; CreateRemainingDur adds the remaining airtime per CUT.
        /// </summary>
        public string ThoiLuong
        {
            get
            {
                return SpotWhere(@"select CONCAT(sb.Name, ' ', CONVERT(varchar(10), sp.BookDate, 103)) as [CUT],
                    sp.BookDate as [Ngày], ch.Code as [Kênh], bl.Name as [Block],
                    cus.PrintedName as [Khách hàng], c.Code as [Hợp đồng], bs.Code as [Lịch book],
                    t.Code as [Mã băng], t.Name as [Tên băng], t.Duration as [T/L băng], 1 as [Số spot],
                    COALESCE(sb.MaxDuration, 0) as [T/L tối đa]"
                    + SpotFrom + @" and sb.ID is not null
                    order by sp.BookDate, sb.StartTime, sb.Name, sp.Ord");
            }
        }

        /// <summary>
        /// Thời lượng tổng hợp: spots and airtime per customer, contract and tape.
        /// </summary>
        public string ThoiLuongTongHop()
        {
            return SpotWhere(@"select cus.PrintedName as [Khách hàng], c.Code as [Hợp đồng], cs.Code as [Điều khoản],
                    ch.Code as [Kênh], t.Code as [Mã băng], t.Name as [Tên băng], t.Duration as [T/L băng],
                    count(sp.ID) as [Số spot], sum(t.Duration) as [Tổng thời lượng],
                    sum(case when sp.IsBroadcast = 1 then t.Duration else 0 end) as [T/L đã phát]"
                    + SpotFrom + @"
                    group by cus.PrintedName, c.Code, cs.Code, ch.Code, t.Code, t.Name, t.Duration
                    order by cus.PrintedName, c.Code, cs.Code, t.Code");
        }

        /// <summary>
        /// Doanh thu phát sóng tổng hợp (printed): revenue per customer, contract section and
        /// month; the net value takes the section discount and bonus discount off the gross.
        /// </summary>
        public string DoanhThuPhatSong
        {
            get
            {
                return SpotWhere(@"select cus.Code as [Mã khách hàng], cus.PrintedName as [Khách hàng], c.Code as [Hợp đồng],
                    cs.Code as [Điều khoản], year(sp.BookDate) as [Năm], month(sp.BookDate) as [Tháng],
                    count(sp.ID) as [Số spot], sum(t.Duration) as [Thời lượng],
                    sum(COALESCE(sp.Amount, 0) + COALESCE(sp.PriorityAmount, 0)) as [Giá gross],
                    sum((COALESCE(sp.Amount, 0) * (100 - COALESCE(cs.Discount, 0)) / 100
                        + COALESCE(sp.PriorityAmount, 0) * (100 - COALESCE(cs.PriorityDiscount, 0)) / 100)
                        * (100 - COALESCE(cs.BonusDiscount, 0)) / 100) as [Thành tiền]"
                    + SpotFrom + @"
                    group by cus.Code, cus.PrintedName, c.Code, cs.Code, year(sp.BookDate), month(sp.BookDate)
                    order by cus.PrintedName, c.Code, cs.Code, year(sp.BookDate), month(sp.BookDate)");
            }
        }
        #endregion

        #region Contract based queries

        /// <summary>
        /// Bảng kê hợp đồng: contract sections valid in the period with their contract, type,
        /// value, discounts and status.
        /// </summary>
        public string BangKeHopDong
        {
            get
            {
                return string.Format(@"select cus.Code as [Mã khách hàng], cus.PrintedName as [Khách hàng],
                    c.Code as [Hợp đồng], c.Name as [Tên hợp đồng], ct.Name as [Loại hợp đồng], c.SignDate as [Ngày ký],
                    c.ValidFrom as [Hiệu lực từ], c.ValidTo as [Hiệu lực đến], c.Content as [Nội dung],
                    cs.Code as [Điều khoản], cs.ValidFrom as [ĐK hiệu lực từ], cs.ValidTo as [ĐK hiệu lực đến],
                    cs.Value as [Giá trị], cs.Discount as [Chiết khấu], cs.PriorityDiscount as [Chiết khấu ưu tiên],
                    cs.BonusDiscount as [Chiết khấu thưởng],
                    case when cs.Status = 1 then N'Hiệu lực' else N'Không hiệu lực' end as [Trạng thái]
                from Contract c
                    inner join Customer cus on c.CustomerID = cus.ID
                    left join ContractType ct on c.ContractTypeID = ct.ID
                    left join ContractSection cs on cs.ContractID = c.ID
                where {0} and {1} and {2} and {3} and {4} and {5}
                order by cus.PrintedName, c.Code, cs.Code",
                    GetCustomersPara(ChooseType.Customer, "cus.Code"),
                    Paramenterized("c.Code", "=", Contract),
                    Paramenterized("cs.Code", "=", ContractSection),
                    Paramenterized("c.ValidTo", ">=", FromDate),
                    Paramenterized("c.ValidFrom", "<=", ToDate),
                    CTypePara("cs.CType"));
            }
        }

        /// <summary>
        /// The benefits (promotions) granted to contract sections, with the free spots (amount 0)
        /// delivered for them in the period. {0} groups the rows (per benefit or per contract).
        /// </summary>
        private string QuyenLoi(string select, string groupBy)
        {
            return string.Format(@"select " + select + @"
                from Promotion pm
                    inner join Promotion_Section ps on ps.PromotionID = pm.ID
                    inner join ContractSection cs on cs.ID = ps.SectionID
                    inner join Contract c on c.ID = cs.ContractID
                    inner join Customer cus on cus.ID = c.CustomerID
                    left join (select bs.ContractSectionID, count(sp.ID) as Spots, sum(t.Duration) as Duration
                        from Spot sp inner join BookScheduler bs on sp.BookScheudlerID = bs.ID
                            inner join Tape t on t.ID = bs.TapeID
                        where sp.Status in (0, 1, 4) and COALESCE(sp.Amount, 0) = 0 and {4} and {5}
                        group by bs.ContractSectionID) tr on tr.ContractSectionID = cs.ID
                where {0} and {1} and {2} and {3} and {6}
                group by " + groupBy + @"
                order by cus.PrintedName, c.Code",
                GetCustomersPara(ChooseType.Customer, "cus.Code"),
                Paramenterized("c.Code", "=", Contract),
                Paramenterized("cs.Code", "=", ContractSection),
                Paramenterized("pm.ValidTo", ">=", FromDate),
                Paramenterized("sp.BookDate", ">=", FromDate),
                Paramenterized("sp.BookDate", "<=", ToDate),
                Paramenterized("pm.ValidFrom", "<=", ToDate));
        }

        /// <summary>
        /// Bảng kê theo dõi trả quyền lợi: one row per benefit.
        /// </summary>
        public string BangKeTheoDoiTraQuyenLoi
        {
            get
            {
                return QuyenLoi(@"cus.PrintedName as [Khách hàng], c.Code as [Hợp đồng], cs.Code as [Điều khoản],
                    pm.Code as [Mã quyền lợi], pm.Name as [Quyền lợi], pm.Content as [Nội dung],
                    pm.ValidFrom as [Từ ngày], pm.ValidTo as [Đến ngày], pm.Value as [Số lượng],
                    COALESCE(max(tr.Spots), 0) as [Đã trả (spot)], COALESCE(max(tr.Duration), 0) as [Đã trả (giây)],
                    pm.Value - COALESCE(max(tr.Spots), 0) as [Còn lại]",
                    "cus.PrintedName, c.Code, cs.Code, pm.Code, pm.Name, pm.Content, pm.ValidFrom, pm.ValidTo, pm.Value");
            }
        }

        /// <summary>
        /// Tình hình trả quyền lợi quảng cáo: benefits granted and delivered per contract.
        /// </summary>
        public string TinhHinhTraQuyenLoiQuangCaoRpt
        {
            get
            {
                return QuyenLoi(@"cus.PrintedName as [Khách hàng], c.Code as [Hợp đồng],
                    count(distinct pm.ID) as [Số quyền lợi], sum(pm.Value) as [Tổng quyền lợi],
                    COALESCE(sum(tr.Spots), 0) as [Đã trả (spot)], COALESCE(sum(tr.Duration), 0) as [Đã trả (giây)]",
                    "cus.PrintedName, c.Code");
            }
        }
        #endregion

        #region GRP queries (printed reports)

        /// <summary>
        /// Bảng kê GRP: per GRP contract line (section, tape, target, market) the GRP bought, the
        /// GRP aired (sum of spot GPRP) and their value at the CPRP.
        /// </summary>
        private DataSet GetBangKeGRP()
        {
            string sql = UpdateGRP() + @"
                select cus.PrintedName as [Khách hàng], c.Code as [Hợp đồng], cs.Code as [Điều khoản],
                    t.Code as [Mã băng], t.Name as [Tên băng], t.Duration as [Thời lượng],
                    tg.Name as [Target], mk.Name as [Market], g.FromDate as [Từ ngày], g.ToDate as [Đến ngày],
                    g.CPRP as [CPRP], g.PurchaseGRP as [GRP mua], sum(sp.GPRP) as [GRP thực hiện],
                    count(sp.ID) as [Số spot], g.CPRP * sum(sp.GPRP) as [Giá trị]
                from GRP g
                    inner join ContractSection cs on cs.ID = g.ContractSectionID
                    inner join Contract c on c.ID = cs.ContractID
                    inner join Customer cus on cus.ID = c.CustomerID
                    inner join Tape t on t.ID = g.TapeID
                    left join Target tg on tg.ID = g.TargetID
                    left join Market mk on mk.ID = g.MarketID
                    left join BookScheduler bs on bs.GRPID = g.ID
                    left join Spot sp on sp.BookScheudlerID = bs.ID and sp.Status in (0, 1, 4)
                        and sp.BookDate >= @p0 and sp.BookDate <= @p1
                where g.ToDate >= @p0 and g.FromDate <= @p1 and (@p2 = '' or c.Code = @p2) and (@p3 = '' or cs.Code = @p3)
                group by cus.PrintedName, c.Code, cs.Code, t.Code, t.Name, t.Duration, tg.Name, mk.Name,
                    g.FromDate, g.ToDate, g.CPRP, g.PurchaseGRP
                order by cus.PrintedName, c.Code, cs.Code, t.Code";
            return Query(sql, PeriodFrom, PeriodTo, CodeOf(Contract), CodeOf(ContractSection));
        }

        /// <summary>
        /// Theo dõi discount GRP: for each GRP line, the rate-card value of its spots against the
        /// value of the GRP aired, and the discount that results.
        /// </summary>
        private DataSet GetTheoDoiDiscountGRP()
        {
            string sql = UpdateGRP() + @"
                select cus.PrintedName as [Khách hàng], c.Code as [Hợp đồng], cs.Code as [Điều khoản],
                    t.Code as [Mã băng], g.CPRP as [CPRP], sum(sp.GPRP) as [GRP thực hiện],
                    sum(COALESCE(sp.Amount, 0) + COALESCE(sp.PriorityAmount, 0)) as [Giá trị bảng giá],
                    g.CPRP * sum(sp.GPRP) as [Giá trị GRP],
                    case when sum(COALESCE(sp.Amount, 0) + COALESCE(sp.PriorityAmount, 0)) = 0 then 0
                        else 100 - 100 * g.CPRP * sum(sp.GPRP) / sum(COALESCE(sp.Amount, 0) + COALESCE(sp.PriorityAmount, 0)) end as [Discount]
                from GRP g
                    inner join ContractSection cs on cs.ID = g.ContractSectionID
                    inner join Contract c on c.ID = cs.ContractID
                    inner join Customer cus on cus.ID = c.CustomerID
                    inner join Tape t on t.ID = g.TapeID
                    inner join BookScheduler bs on bs.GRPID = g.ID
                    inner join Spot sp on sp.BookScheudlerID = bs.ID and sp.Status in (0, 1, 4)
                where sp.BookDate >= @p0 and sp.BookDate <= @p1 and (@p2 = '' or c.Code = @p2) and (@p3 = '' or cs.Code = @p3)
                group by cus.PrintedName, c.Code, cs.Code, t.Code, g.CPRP
                order by cus.PrintedName, c.Code, cs.Code, t.Code";
            return Query(sql, PeriodFrom, PeriodTo, CodeOf(Contract), CodeOf(ContractSection));
        }

        /// <summary>
        /// Bảng theo dõi thời lượng phát sóng: per day, channel and customer the spots and seconds
        /// booked and aired.
        /// </summary>
        private DataSet GetBangTheoDoiTLPS()
        {
            string sql = @"
                select sp.BookDate as [Ngày], ch.Code as [Kênh], cus.PrintedName as [Khách hàng], c.Code as [Hợp đồng],
                    count(sp.ID) as [Số spot], sum(t.Duration) as [Thời lượng],
                    sum(case when sp.IsBroadcast = 1 then t.Duration else 0 end) as [Thời lượng đã phát]
                from Spot sp
                    inner join BookScheduler bs on sp.BookScheudlerID = bs.ID
                    inner join ContractSection cs on bs.ContractSectionID = cs.ID
                    inner join Contract c on cs.ContractID = c.ID
                    inner join Customer cus on c.CustomerID = cus.ID
                    inner join Tape t on bs.TapeID = t.ID
                    left join Chanel ch on bs.ChanelID = ch.ID
                where sp.Status in (0, 1, 4) and sp.BookDate >= @p0 and sp.BookDate <= @p1
                    and (@p2 = '' or c.Code = @p2) and (@p3 = '' or ch.Code = @p3)
                group by sp.BookDate, ch.Code, cus.PrintedName, c.Code
                order by sp.BookDate, ch.Code, cus.PrintedName, c.Code";
            return Query(sql, PeriodFrom, PeriodTo, CodeOf(Contract), CodeOf(Channel));
        }

        private DateTime PeriodFrom
        {
            get { return FromDate < new DateTime(1900, 1, 1) ? new DateTime(1900, 1, 1) : FromDate; }
        }

        private DateTime PeriodTo
        {
            get { return ToDate < new DateTime(1900, 1, 1) ? new DateTime(9999, 12, 31) : ToDate; }
        }

        private static string CodeOf(string value)
        {
            return string.IsNullOrEmpty(value) ? "" : ObjectModel.GetCodeFrom(value);
        }

        private static DataSet Query(string sql, params object[] values)
        {
            DataSet ds;
            DBAccess.CreateInstance().ExecuteQuery(sql, out ds, values);
            return ds;
        }
        #endregion
    }
}
