/*
 * Runs the report picked on a filter form. The View button checks the radio buttons and gets a
 * DataSet, either from a named query through DBAccess or from a helper method. It then either
 * previews a dedicated DevExpress report, or records the report's ID, name and query text in
 * CurrentReport and passes the form and data to GridDataRpt. Several helpers reshape the fetched
 * table first: some add running totals, others merge rows that share a key. They only group
 * consecutive rows, so a key that comes back after a different one starts a new group. The load
 * handler sets default dates and may lock the channel filter, and DisplayFinaceReports stacks the
 * finance report choices one below another before showing the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataAccessServices;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using ELVELIA.BusinessServices;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.Forms.ListFrms;
using ELVELIA.PresentationServices.Forms.Reports;
using ELVELIA.PresentationServices.ReportController;
using ELVELIA.Security;
using ELVELIA.UTIL;

namespace ELVELIA.PresentationServices.Forms.OtherFrms
{
    /// <summary>
    /// Class hien thi thong tin chi tiet cho Filter cua bao cao
    /// </summary>
    public partial class ReportFilterFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handle su kien Click button View
        /// </summary>
        /// <param name="sender">Button View</param>
        /// <param name="e"></param>
        private void simpleButton_View_Click(object sender, EventArgs e)
        {
            // CurrentReport is replaced on every click, so ID, name and query text from an earlier
            // run cannot carry over into this one.
            CurrentReport = new ReportName();
            DBAccess db = DBAccess.CreateInstance();
            DataSet ds = new DataSet();
            // The first four choices form one else-if chain. The first three preview their own
            // report and return. Only the contract-list branch, and the independent checks after
            // the chain, can reach the grid call at the end.
            if (radioButton1.Checked)
            {
                PhulucGRP rptTate = new PhulucGRP();
                // Tables[0] is read directly, so the helper has to return a set with at least one
                // table, even when that table has no rows.
                ds = getphulucGRP();
                if (ds.Tables[0].Rows.Count <= 0)
                {
                    XtraMessageBox.Show("Không có dữ liệu");
                    return;
                }
                rptTate.DataSource = ds.Tables[0];
                rptTate.ShowPreview();
                return;
            }
            else
            if (radioButton2.Checked)
            {

                // The week dialog is modal. It starts from FromDate, and its stuan, etuan and time
                // values are read only after it closes.
                baocaotongkettuangrp frmGRPtuan = new baocaotongkettuangrp();
                frmGRPtuan.time = FromDate;
                frmGRPtuan.ShowDialog();
                baocaotongkegrp rptTate = new baocaotongkegrp();
                rptTate.stuan = frmGRPtuan.stuan;
                rptTate.etuan = frmGRPtuan.etuan;
                rptTate.time = frmGRPtuan.time;
                // When xem is false nothing is fetched and no message is shown; the click simply
                // ends.
                if (frmGRPtuan.xem == true)
                {
                    ds = getbaocaotonghopGRP(frmGRPtuan.stuan, frmGRPtuan.etuan, frmGRPtuan.time);
                }
                else
                {
                    return;
                }

                if (ds.Tables[0].Rows.Count <= 0)
                {
                    XtraMessageBox.Show("Không có dữ liệu");
                    return;
                }
                rptTate.DataSource = ds.Tables[0];
                rptTate.ShowPreview();
                return;
            }
            else
                if (radioButton_BangKeGRP.Checked)
                {
                    BangKeBanGRP_CYRAVIK rptTate = new BangKeBanGRP_CYRAVIK();
                    ds = GetBangKeGRP();
                    if (ds.Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Không có dữ liệu");
                        return;
                    }
                    rptTate.DataSource = ds.Tables[0];
                    rptTate.ShowPreview();
                    return;
                }
                else
                    if (radioButton_BangKeHD.Checked)
                    {
                        // The query result replaces ds and the report details go into
                        // CurrentReport. Nothing returns here, so control continues through the
                        // later checks and ends at GridDataRpt.
                        db.ExecuteQuery(BangKeHopDong, out ds);
                        CurrentReport.ID = "BangKeHopDong";
                        CurrentReport.Name = "Bảng kê hợp đồng";
                        CurrentReport.Query = BangKeHopDong;
                    }

            // Each of these checks is a separate if, not an else-if. When more than one holds, the
            // later block overwrites both ds and CurrentReport.
            if (radioButton_BangKeQC.Checked)
            {
                db.ExecuteQuery(BangKeQuangCao, out ds);
                CurrentReport.ID = "BangKeQuangCao";
                CurrentReport.Name = "Bảng kê quảng cáo";
                CurrentReport.Query = BangKeQuangCao;
            }

            if (radioButton_BangKeThucBook.Checked)
            {
                db.ExecuteQuery(BangKeTheoDoiThucBookQuaTungThoiKy, out ds);
                CurrentReport.ID = "BangKeTheoDoiThucBookQuaTungThoiKy";
                CurrentReport.Name = "Bảng kê thực book qua từng thời kỳ";
                CurrentReport.Query = BangKeTheoDoiThucBookQuaTungThoiKy;
            }

            if (radioButton_BangKeTraQuyenLoi.Checked)
            {
                db.ExecuteQuery(BangKeTheoDoiTraQuyenLoi, out ds);
                CurrentReport.ID = "BangKeTheoDoiTraQuyenLoi";
                CurrentReport.Name = "Bảng kê theo dõi trả quyền lợi";
                CurrentReport.Query = BangKeTheoDoiTraQuyenLoi;
            }

            if (radioButton_BangKeVTUT.Checked)
            {
                db.ExecuteQuery(BangKeTheoDoiViTriUUTien, out ds);
                CurrentReport.ID = "BangKeTheoDoiViTriUUTien";
                CurrentReport.Name = "Bảng kê theo dõi vị trí ưu tiên";
                CurrentReport.Query = BangKeTheoDoiViTriUUTien;
            }

            if (radioButton_TinhHinhTraQuyenLoi.Checked)
            {
                db.ExecuteQuery(TinhHinhTraQuyenLoiQuangCaoRpt, out ds);
                CurrentReport.ID = "TinhHinhTraQuyenLoiQuangCaoRpt";
                CurrentReport.Name = "Tình hình trả quyền lợi quảng cáo";
                CurrentReport.Query = TinhHinhTraQuyenLoiQuangCaoRpt;
            }

            if (radioButton_TLTongHop.Checked)
            {
                // ThoiLuongTongHop is a method. It is called once to run the query and again to
                // store the same query text.
                db.ExecuteQuery(ThoiLuongTongHop(), out ds);
                CurrentReport.ID = "ThoiLuongTongHop";
                CurrentReport.Name = "Thời lượng tổng hợp";
                CurrentReport.Query = ThoiLuongTongHop();
            }

            if (radioButton_ThoiLuong.Checked)
            {
                db.ExecuteQuery(ThoiLuong, out ds);
                // Adds the remaining-duration column to the fetched table before the grid receives
                // it.
                CreateRemainingDur(ds);
                CurrentReport.ID = "ThoiLuong";
                CurrentReport.Name = "Báo cáo thời lượng";
                CurrentReport.Query = ThoiLuong;
            }

            if (radioButton_DoanhThuPS.Checked)
            {
                db.ExecuteQuery(DoanhThu, out ds);
                CurrentReport.ID = "DoanhThu";
                CurrentReport.Name = "Báo cáo doanh thu";
                CurrentReport.Query = DoanhThu;
            }



            if (radioButton_BangKeChiTietQCTH.Checked)
            {
                db.ExecuteQuery(BangKeChiTietQCTH, out ds);
                CurrentReport.ID = "BangKeChiTietQuangCaoTH";
                CurrentReport.Name = "Bảng kê chi tiêt quảng cáo truyền hình";
                CurrentReport.Query = BangKeChiTietQCTH;
            }


            if (radioButton_BangKeChiTietQCTH.Checked)
            {
                db.ExecuteQuery(BangKeChiTietQCTH, out ds);
                CurrentReport.ID = "BangKeChiTietQuangCaoTH";
                CurrentReport.Name = "Bảng kê chi tiêt quảng cáo truyền hình";
                CurrentReport.Query = BangKeChiTietQCTH;
            }

            if (radioButton_NotBroadcastYet.Checked)
            {
                db.ExecuteQuery(BangKeSpotKhongPhat, out ds);
                CurrentReport.ID = "BangKeSpotKhongPhat";
                CurrentReport.Name = "Bảng kê spot không phát";
                CurrentReport.Query = BangKeSpotKhongPhat;
            }

            if (radioButton_BangTongKetQuangCaoVaViTriUT.Checked)
            {
                db.ExecuteQuery(BangTongKetQuangCaoVaViTriUT, out ds);
                CurrentReport.ID = "BangTongKetQuangCaoVaViTriUT";
                CurrentReport.Name = "Bảng tổng kết quảng cáo và vị trí ưu tiên";
                CurrentReport.Query = BangTongKetQuangCaoVaViTriUT;
            }

            if (radioButton_BangGiaPS.Checked)
            {
                db.ExecuteQuery(BangGiaPS, out ds);
                CurrentReport.ID = "BangGiaPS";
                CurrentReport.Name = "Bảng giá phát sóng";
                CurrentReport.Query = BangGiaPS;
            }

            if (radioButton_CusTape.Checked)
            {
                db.ExecuteQuery(CusTape, out ds);
                CurrentReport.ID = "CusTape";
                CurrentReport.Name = "Danh sách khách hàng của băng hình";
                CurrentReport.Query = CusTape;
            }

            if (radioButton_FirstAiring.Checked)
            {
                db.ExecuteQuery(FirstAiring, out ds);
                CurrentReport.ID = "FirstAiring";
                CurrentReport.Name = "Danh sách băng hình phát lần đầu";
                CurrentReport.Query = FirstAiring;
            }

            if (radioButton_NotAirTape.Checked)
            {
                db.ExecuteQuery(NotAiredTape, out ds);
                CurrentReport.ID = "NotAiredTape";
                CurrentReport.Name = "Danh sách băng hình không phát";
                CurrentReport.Query = NotAiredTape;
            }

            if (radioButton_ChiTietDoanhThuGRP.Checked)
            {
                db.ExecuteQuery(ChiTietDoanhThuGRP, out ds);
                CurrentReport.ID = "ChiTietDoanhThuGRP";
                CurrentReport.Name = "Chi tiết doanh thu phát sóng GRP";
                CurrentReport.Query = ChiTietDoanhThuGRP;
            }

            if (radioButton_ForecastGRP.Checked)
            {
                db.ExecuteQuery(ForecastGRP, out ds);
                CurrentReport.ID = "ForecastGRP";
                CurrentReport.Name = "Dự đoán GRP";
                CurrentReport.Query = ForecastGRP;
            }

            if (radioButton_PlanGRP.Checked)
            {
                db.ExecuteQuery(PlanGRP, out ds);
                // Adds cumulative Plan GRP, estimated GRP and actual columns before the grid
                // receives the table.
                TotalSumPlanGRP(ds);
                CurrentReport.ID = "PlanGRP";
                CurrentReport.Name = "PlanGRP";
                CurrentReport.Query = PlanGRP;
            }

            if (radioButton_DoanhThuPSTH.Checked)
            {
                // Dedicated report branches like this one assign DataSource before the empty check
                // and return after the preview, so the grid call at the end never runs for them.
                db.ExecuteQuery(DoanhThuPhatSong, out ds);
                rptDoanhThuPhatSong rptTate = new rptDoanhThuPhatSong();
                rptTate.DataSource = ds.Tables[0];
                if (ds.Tables[0].Rows.Count <= 0)
                {
                    XtraMessageBox.Show("Không có dữ liệu");
                    return;
                }
                rptTate.ShowPreview();
                return;
            }

            if (radioButton_QuyetToanCN.Checked)
            {
                db.ExecuteQuery(QuyetToanCN, out ds);
                BangQuyetToanCongNo rptTate = new BangQuyetToanCongNo();
                rptTate.DataSource = ds.Tables[0];
                if (ds.Tables[0].Rows.Count <= 0)
                {
                    XtraMessageBox.Show("Không có dữ liệu");
                    return;
                }
                rptTate.ShowPreview();
                return;
            }

            if (radioButton_BaoCaoCongNo.Checked)
            {
                db.ExecuteQuery(BaoCaoCongNo, out ds);
                BaoCao_CongNo rptTate = new BaoCao_CongNo();
                rptTate.DataSource = ds.Tables[0];
                if (ds.Tables[0].Rows.Count <= 0)
                {
                    XtraMessageBox.Show("Không có dữ liệu");
                    return;
                }
                // rptTate already holds this same table as its DataSource, so the column added and
                // filled here appears in the preview.
                ds.Tables[0].Columns.Add(new DataColumn("ContractTypeName", typeof(string)));
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Any exception while reading HD or resolving the contract and its type name
                    // falls back to the row's own LoaiHD value. One bad row never stops the
                    // report.
                    try
                    {
                        ContractDTO cont = ELVELIA.BusinessServices.BusinessRuleServices.Contract.GetContractByCode(dr["HD"] == null ? "" : (string)dr["HD"]);
                        dr["ContractTypeName"] = ContractType.GetContractTypeByID(cont.ContractTypeID).Name;
                    }
                    catch
                    {
                        dr["ContractTypeName"] = dr["LoaiHD"];
                    }
                }
                rptTate.ShowPreview();
                return;
            }

            if (radioButton_TrinhNoKhoDoi.Checked)
            {
                db.ExecuteQuery(TrinhNoKhoDoi, out ds);
                ToTrinhNoPhaiThuKhoDoi rptTate = new ToTrinhNoPhaiThuKhoDoi();
                rptTate.DataSource = ds.Tables[0];
                if (ds.Tables[0].Rows.Count <= 0)
                {
                    XtraMessageBox.Show("Không có dữ liệu");
                    return;
                }
                rptTate.ShowPreview();
                return;
            }

            if (radioButton_TheoDoiDiscountGRP.Checked)
            {
                // GetTheoDoiDiscountGRP builds the set itself instead of going through a DBAccess
                // query; the branch below does the same with GetBangTheoDoiTLPS.
                ds = GetTheoDoiDiscountGRP();
                TheoDoiDiscountGRPRpt rptTate = new TheoDoiDiscountGRPRpt();
                rptTate.DataSource = ds.Tables[0];
                if (ds.Tables[0].Rows.Count <= 0)
                {
                    XtraMessageBox.Show("Không có dữ liệu");
                    return;
                }
                rptTate.ShowPreview();
                return;
            }


            if (radioButton_BangTheoDoiTLPS_MelriTra.Checked)
            {
                ds = GetBangTheoDoiTLPS();
                BaoCaoThoiLuong_MelriTra rptTate = new BaoCaoThoiLuong_MelriTra();
                rptTate.DataSource = ds.Tables[0];
                if (ds.Tables[0].Rows.Count <= 0)
                {
                    XtraMessageBox.Show("Không có dữ liệu");
                    return;
                }
                rptTate.ShowPreview();
                return;
            }

            if (radioButton_DoanhsoLichhuy.Checked)
            {
                db.ExecuteQuery(DoanhSoLichHuy, out ds);
                CurrentReport.ID = "DoanhSoLichHuy";
                CurrentReport.Name = "Báo cáo doanh số lịch huỷ";
                CurrentReport.Query = DoanhSoLichHuy;
            }

            if (radioButton_TheoDoiCongNo.Checked)
            {
                db.ExecuteQuery(TheoDoiCongNoImport, out ds);
                CurrentReport.ID = "TheoDoiCongNo";
                CurrentReport.Name = "Theo dõi công nợ";
                CurrentReport.Query = TheoDoiCongNoImport;
            }
            // When no condition above matched, ds is still the empty DataSet created at the start,
            // with no tables, and CurrentReport keeps its fresh defaults.
            GridDataRpt rpt = new GridDataRpt();

            rpt.Execute(this, ds);
        }

        /// <summary>
        /// Keeps running totals within runs of consecutive rows that share Mã băng, target, market,
        /// FromDate and ToDate. A change in any of these restarts all three sums at zero. Example:
        /// plan grp 2 and 3 in one run, then 4 in the next, gives Lũy kế Plan GRP 2, 5, 4.
        /// </summary>
        private void TotalSumPlanGRP(DataSet ds)
        {
            // The columns are added to the caller's own table, so Add throws if a column with one
            // of these names already exists.
            ds.Tables[0].Columns.Add("Lũy kế Plan GRP", typeof(decimal));
            ds.Tables[0].Columns.Add("Lũy kế GRP tạm tính", typeof(decimal));
            ds.Tables[0].Columns.Add("Lũy kế thực tế", typeof(decimal));
            string mabang = "";
            string target = "";
            string market = "";
            DateTime fd = DateTime.MinValue;
            DateTime td = DateTime.MinValue;
            decimal sump = 0;
            decimal sumg = 0;
            decimal sumt = 0;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // Dates are compared after turning the cell into text and parsing it back, so the
                // stored values have to parse under the current culture.
                if (mabang != ds.Tables[0].Rows[i]["Mã băng"].ToString() || target != ds.Tables[0].Rows[i]["target"].ToString()
                    || market != ds.Tables[0].Rows[i]["market"].ToString() || fd != Convert.ToDateTime(ds.Tables[0].Rows[i]["FromDate"].ToString())
                    || td != Convert.ToDateTime(ds.Tables[0].Rows[i]["ToDate"].ToString()))
                {
                    mabang = ds.Tables[0].Rows[i]["Mã băng"].ToString();
                    target = ds.Tables[0].Rows[i]["target"].ToString();
                    market = ds.Tables[0].Rows[i]["market"].ToString();
                    fd = Convert.ToDateTime(ds.Tables[0].Rows[i]["FromDate"].ToString());
                    td = Convert.ToDateTime(ds.Tables[0].Rows[i]["ToDate"].ToString());
                    sump = 0;
                    sumg = 0;
                    sumt = 0;

                }
                // The direct unboxing casts require these cells to hold decimal values; DBNull or
                // another numeric type throws InvalidCastException.
                sump += (decimal)ds.Tables[0].Rows[i]["plan grp"];
                sumg += (decimal)ds.Tables[0].Rows[i]["GRP Tạm tính"];
                sumt += (decimal)ds.Tables[0].Rows[i]["GPRP"];
                ds.Tables[0].Rows[i]["Lũy kế Plan GRP"] = sump;
                ds.Tables[0].Rows[i]["Lũy kế GRP tạm tính"] = sumg;
                ds.Tables[0].Rows[i]["Lũy kế thực tế"] = sumt;


            }
        }

        /// <summary>
        /// For each run of consecutive rows with the same CUT, adds up T/L băng times Số spot and
        /// stores T/L tối đa minus that running total. Example: T/L tối đa 100, then rows of 15×2
        /// and 30×1, give 70 and then 40. The result can go negative.
        /// </summary>
        public static void CreateRemainingDur(DataSet ds)
        {
            ds.Tables[0].Columns.Add("T/L còn lại", typeof(int));
            string cut = "";
            int sum = 0;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                if (cut != ds.Tables[0].Rows[i]["CUT"].ToString())
                {
                    cut = ds.Tables[0].Rows[i]["CUT"].ToString();
                    sum = 0;
                }
                // The (int) unboxing casts require all three source columns to hold int values,
                // not DBNull or another numeric type.
                sum += (int)ds.Tables[0].Rows[i]["T/L băng"] * (int)ds.Tables[0].Rows[i]["Số spot"];
                ds.Tables[0].Rows[i]["T/L còn lại"] = (int)ds.Tables[0].Rows[i]["T/L tối đa"] - sum;
            }
        }

        /// <summary>
        /// Merges each run of consecutive rows with the same Product and TapeCode into one numbered
        /// row. It joins the date1 to date31 strings, counts every character as a spot and every
        /// character other than A toward PriorityNum, and joins distinct Book values with commas.
        /// Example: a date cell "AAB" adds 3 to SpotNum and 1 to PriorityNum.
        /// </summary>
        private void PrintPhieuDangKy(DataSet ds)
        {
            rptPhieuDangKyQuangCao rptTate = new rptPhieuDangKyQuangCao();
            DataTable source = ds.Tables[0];
            DataTable dt = new DataTable();
            // Only the schema is copied; rows are added below, one merged row per group.
            CopyTable(source, dt);
            dt.Columns.Add(new DataColumn("STT", typeof(int)));
            dt.Columns.Add(new DataColumn("SpotNum", typeof(int)));
            dt.Columns.Add(new DataColumn("PriorityNum", typeof(int)));
            int index = 1;
            for (int i = 0; i < source.Rows.Count; i++)
            {
                DataRow dr = dt.NewRow();
                dt.Rows.Add(dr);
                // drIndex points at the row just added, which becomes the merged row for this
                // group.
                int drIndex = dt.Rows.Count - 1;
                int j;
                for (j = 0; j < source.Columns.Count; j++)
                {
                    dt.Rows[drIndex][j] = source.Rows[i][j];
                }
                dt.Rows[drIndex]["STT"] = index;
                for (int dayCount = 1; dayCount <= 31; dayCount++)
                {
                    string firstData = source.Rows[i]["date" + dayCount].ToString();
                    // The new count columns start as DBNull, which GetValue turns into 0, so the
                    // first addition starts from zero.
                    dt.Rows[drIndex]["SpotNum"] = GetValue(dt.Rows[drIndex]["SpotNum"]) + firstData.Length;
                    dt.Rows[drIndex]["PriorityNum"] = GetValue(dt.Rows[drIndex]["PriorityNum"]) + firstData.Replace("A", "").Length;
                }
                // j scans forward while the key matches. The break leaves j on the first row of
                // the next group, or on Rows.Count at the end.
                for (j = i + 1; j < source.Rows.Count; j++)
                {
                    if (source.Rows[j]["Product"].ToString() != dt.Rows[drIndex]["Product"].ToString()
                        || source.Rows[j]["TapeCode"].ToString() != dt.Rows[drIndex]["TapeCode"].ToString())
                        break;
                    for (int dayCount = 1; dayCount <= 31; dayCount++)
                    {
                        dt.Rows[drIndex]["date" + dayCount] = dt.Rows[drIndex]["date" + dayCount].ToString() + source.Rows[j]["date" + dayCount].ToString();
                        string data = source.Rows[j]["date" + dayCount].ToString();
                        int priNum = 0;
                        foreach (char c in data)
                        {
                            if (c != 'A')
                            {
                                priNum++;
                            }
                        }
                        dt.Rows[drIndex]["PriorityNum"] = GetValue(dt.Rows[drIndex]["PriorityNum"]) + priNum;

                        dt.Rows[drIndex]["SpotNum"] =
                            GetValue(dt.Rows[drIndex]["SpotNum"]) +
                            data.Length;
                        // This check sits inside the day loop, so it runs for all 31 days. After
                        // the first append, ExistBook finds the book and the remaining passes
                        // change nothing.
                        if (!ExistBook(dt.Rows[drIndex]["Book"].ToString(), source.Rows[j]["Book"].ToString()))
                        {
                            dt.Rows[drIndex]["Book"] +=
                                "," + source.Rows[j]["Book"];
                        }
                    }
                }
                // Moves i to the last merged row; the loop's i++ then lands on the first row of
                // the next group.
                i = j - 1;
                // STT numbers the merged groups, not the source rows.
                ++index;
            }
            rptTate.DataSource = dt;
            rptTate.ShowPreview();
        }

        /// <summary>
        /// Compares nbook exactly with each comma-separated entry, with no trimming. For example,
        /// "B1, B2" does not contain "B2" because of the leading space. It returns true on the
        /// first match and false for a null list.
        /// </summary>
        private bool ExistBook(string books, string nbook)
        {
            if (books == null)
            {
                return false;
            }
            string[] bookList = books.Split(',');
            foreach (string book in bookList)
            {
                if (book == nbook)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Merges consecutive rows with the same Customer into one. It sums Spot1800 through Spot5
        /// and Popup as integers and Amount as a decimal; other columns keep the first row's
        /// values. Integer cells go through GetValue, so non-integer text counts as 0.
        /// </summary>
        private void PrintBaoCaoThoiLuong(DataSet ds)
        {
            rptThoiLuongTheoKH rptTate = new rptThoiLuongTheoKH();
            DataTable source = ds.Tables[0];
            DataTable dt = new DataTable();
            CopyTable(source, dt);
            for (int i = 0; i < source.Rows.Count; i++)
            {
                DataRow dr = dt.NewRow();
                dt.Rows.Add(dr);
                int drIndex = dt.Rows.Count - 1;
                int j;
                for (j = 0; j < source.Columns.Count; j++)
                {
                    dt.Rows[drIndex][j] = source.Rows[i][j];
                }
                for (j = i + 1; j < source.Rows.Count; j++)
                {
                    if (source.Rows[j]["Customer"].ToString() != dt.Rows[drIndex]["Customer"].ToString())
                        break;
                    dt.Rows[drIndex]["Spot1800"] = GetValue(dt.Rows[drIndex]["Spot1800"]) +
                                        GetValue(source.Rows[j]["Spot1800"]);
                    dt.Rows[drIndex]["Spot600"] = GetValue(dt.Rows[drIndex]["Spot600"]) +
                                        GetValue(source.Rows[j]["Spot600"]);
                    dt.Rows[drIndex]["Spot300"] = GetValue(dt.Rows[drIndex]["Spot300"]) +
                                        GetValue(source.Rows[j]["Spot300"]);
                    dt.Rows[drIndex]["Spot180"] = GetValue(dt.Rows[drIndex]["Spot180"]) +
                                        GetValue(source.Rows[j]["Spot180"]);

                    dt.Rows[drIndex]["Spot60"] = GetValue(dt.Rows[drIndex]["Spot60"]) +
                                        GetValue(source.Rows[j]["Spot60"]); dt.Rows[drIndex]["Spot45"] = GetValue(dt.Rows[drIndex]["Spot45"]) +
                                        GetValue(source.Rows[j]["Spot45"]); dt.Rows[drIndex]["Spot30"] = GetValue(dt.Rows[drIndex]["Spot30"]) +
                                        GetValue(source.Rows[j]["Spot30"]);
                    dt.Rows[drIndex]["Spot15"] = GetValue(dt.Rows[drIndex]["Spot15"]) +
                                        GetValue(source.Rows[j]["Spot15"]);
                    dt.Rows[drIndex]["Spot5"] = GetValue(dt.Rows[drIndex]["Spot5"]) +
                                        GetValue(source.Rows[j]["Spot5"]);
                    dt.Rows[drIndex]["Popup"] = GetValue(dt.Rows[drIndex]["Popup"]) +
                                        GetValue(source.Rows[j]["Popup"]);
                    dt.Rows[drIndex]["Amount"] = GetDecimalValue(dt.Rows[drIndex]["Amount"]) +
                                        GetDecimalValue(source.Rows[j]["Amount"]);
                }
                // Skips the rows just merged, so the next pass starts at the next customer.
                i = j - 1;
            }
            rptTate.DataSource = dt;
            rptTate.ShowPreview();
        }

        /// <summary>
        /// Turns 0 into a blank cell and any other value into its text, for example 5 into "5" and
        /// -2 into "-2".
        /// </summary>
        private string GetCell(int value)
        {
            if (value == 0)
            {
                return "";
            }
            return value.ToString();
        }

        /// <summary>
        /// Returns 0 for null and for anything that int.Parse rejects. That includes DBNull, whose
        /// text is empty, and decimals such as "1.5", so a fractional value counts as 0.
        /// </summary>
        private int GetValue(object obj)
        {
            if (obj == null)
            {
                return 0;
            }
            try
            {
                return int.Parse(obj.ToString());
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns 0 for null and for anything that decimal.TryParse rejects.
        /// </summary>
        private decimal GetDecimalValue(object obj)
        {
            decimal value;
            if (obj == null || !decimal.TryParse(obj.ToString(), out value))
            {
                return 0;
            }
            return value;
        }

        /// <summary>
        /// Merges consecutive rows that match on Customer, SectionCode, Product, TapeName, TapeCode
        /// and CUT, joining each day column's text. Example: date3 values "A" then "B" give "AB".
        /// All other columns keep the first row's values.
        /// </summary>
        private static void PrintCNPS(DataSet ds)
        {
            WindowsFormsApplication1.rptCNPS rptTate = new WindowsFormsApplication1.rptCNPS();
            DataTable source = ds.Tables[0];
            DataTable dt = new DataTable();
            CopyTable(source, dt);
            for (int i = 0; i < source.Rows.Count; i++)
            {
                DataRow dr = dt.NewRow();
                dt.Rows.Add(dr);
                int drIndex = dt.Rows.Count - 1;
                int j;
                for (j = 0; j < source.Columns.Count; j++)
                {
                    dt.Rows[drIndex][j] = source.Rows[i][j];
                }
                for (j = i + 1; j < source.Rows.Count; j++)
                {
                    if (source.Rows[j]["Customer"].ToString() != dt.Rows[drIndex]["Customer"].ToString()
                        || source.Rows[j]["SectionCode"].ToString() != dt.Rows[drIndex]["SectionCode"].ToString()
                        || source.Rows[j]["Product"].ToString() != dt.Rows[drIndex]["Product"].ToString()
                        || source.Rows[j]["TapeName"].ToString() != dt.Rows[drIndex]["TapeName"].ToString()
                        || source.Rows[j]["TapeCode"].ToString() != dt.Rows[drIndex]["TapeCode"].ToString()
                        || source.Rows[j]["CUT"].ToString() != dt.Rows[drIndex]["CUT"].ToString()
                        )
                        break;
                    for (int dayCount = 1; dayCount <= 31; dayCount++)
                    {
                        string colname = "date" + dayCount;
                        dt.Rows[drIndex][colname] = dt.Rows[drIndex][colname].ToString() + source.Rows[j][colname].ToString();
                    }
                }
                // i moves to the last merged row, so the loop continues with the first row of the
                // next group.
                i = j - 1;
            }
            rptTate.DataSource = dt;
            rptTate.ShowPreview();
        }

        /// <summary>
        /// Copies only column names and data types, not rows, keys, constraints or expressions. dt
        /// must not already have a column with a copied name, or Add throws DuplicateNameException.
        /// </summary>
        private static void CopyTable(DataTable source, DataTable dt)
        {
            for (int j = 0; j < source.Columns.Count; j++)
            {
                dt.Columns.Add(source.Columns[j].ColumnName, source.Columns[j].DataType);
            }
        }

        /// <summary>
        /// Enable/Disable block
        /// </summary>
        /// <param name="sender">CheckEdit Blocks</param>
        /// <param name="e"></param>
        private void checkEdit_Block_CheckedChanged(object sender, EventArgs e)
        {
            // Both ends of the block-code range follow the same check box.
            buttonEditUserCtrl_BlockCodeFrom.Enabled = checkEdit_Block.Checked;
            buttonEditUserCtrl_BlockCodeTo.Enabled = checkEdit_Block.Checked;
        }

        private void checkEdit_Customer_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enable/Disable contract
        /// </summary>
        /// <param name="sender">CheckEdit Contract</param>
        /// <param name="e"></param>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            buttonEditUserCtrl_Contract.Enabled = checkEdit_Contract.Checked;
        }

        /// <summary>
        /// Enable/Disable contract section
        /// </summary>
        /// <param name="sender">CheckEdit Contract Section</param>
        /// <param name="e"></param>
        private void checkEdit_ContractSection_CheckedChanged(object sender, EventArgs e)
        {
            buttonEditUserCtrl_ContractSection.Enabled = checkEdit_ContractSection.Checked;
        }

        /// <summary>
        /// Enable/Disable product
        /// </summary>
        /// <param name="sender">CheckEdit Product</param>
        /// <param name="e"></param>
        private void checkEdit_Product_CheckedChanged(object sender, EventArgs e)
        {
            buttonEditUserCtrl_ProductCode.Enabled = checkEdit_Product.Checked;
        }

        /// <summary>
        /// Enable/Disable tape
        /// </summary>
        /// <param name="sender">Checkedit Tape</param>
        /// <param name="e"></param>
        private void checkEdit_Tape_CheckedChanged(object sender, EventArgs e)
        {
            buttonEditUserCtrl_TapeCode.Enabled = checkEdit_Tape.Checked;
        }

        private void simpleButton_Up_Click(object sender, EventArgs e)
        {
        }

        private void simpleButton_Down_Click(object sender, EventArgs e)
        {
        }

        private void listBox_Order_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enable/Disable bookschedule
        /// </summary>
        /// <param name="sender">Checkedit Book schedule</param>
        /// <param name="e"></param>
        private void checkEdit_BookSchedule_CheckedChanged(object sender, EventArgs e)
        {
            buttonEditUserCtrl_BookSchedule.Enabled = checkEdit_BookSchedule.Checked;
        }

        /// <summary>
        /// Handle su kien Load cua Filter form
        /// </summary>
        /// <param name="sender">Filter Form</param>
        /// <param name="e"></param>
        private void ReportFilterFrm_Load(object sender, EventArgs e)
        {
            // The from-date comes from DateTimeUtil.GetFirstDateOfMonth applied to today; every
            // other date editor starts at today.
            dateEdit_FromDate.DateTime = DateTimeUtil.GetFirstDateOfMonth(DateTime.Today);
            dateEdit_ToDate.DateTime = DateTime.Today;
            dateEdit_FromMonth.DateTime = DateTime.Today;
            dateEdit_ToMonth.DateTime = DateTime.Today;
            dateEdit_FromYear.DateTime = DateTime.Today;
            dateEdit_ToYear.DateTime = DateTime.Today;
            // Integer division turns the month into its quarter: January gives 3/3 = 1, March 5/3
            // = 1, April 6/3 = 2 and December 14/3 = 4.
            comboBoxEdit_FromQuarter.Text = String.Format("{0}",(DateTime.Today.Month + 2) / 3);
            comboBoxEdit_ToQuarter.Text = String.Format("{0}",(DateTime.Today.Month + 2) / 3);
            listChooseObjCtrl_Customers.buttonEditUserCtrl1.ListFrm = new CustomerListFrm();
            listChooseObjCtrl_Blocks.buttonEditUserCtrl1.ListFrm = new BlockListFrm();

            // When the user has channel permissions, the first one fills the channel editor and
            // the box is locked checked, so the user cannot turn the channel filter off.
            // GetPermissionchannel is called twice, so both calls must return the same list.
            if (SecurityManager.GetPermissionchannel().Count > 0)
            {
                buttonEditUser_kenh.EditButtonText = SecurityManager.GetPermissionchannel()[0];
                checkKenh.Checked = true;
                checkKenh.Enabled = false;
            }
        }


        /// <summary>
        /// enable/disable các listchooseobjctrl
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkEdit_Customer_CheckedChanged_1(object sender, EventArgs e)
        {
            listChooseObjCtrl_Customers.Enabled = checkEdit_Customer.Checked;
        }

        private void checkEdit_BlockList_CheckedChanged(object sender, EventArgs e)
        {
            listChooseObjCtrl_Blocks.Enabled = checkEdit_BlockList.Checked;
        }
        /// <summary>
        /// Reads and writes the title label's text directly; DisplayFinaceReports also copies it
        /// into the window caption.
        /// </summary>
        public string Title
        {
            get
            {
                return labelControl_Title.Text;
            }
            set
            {
                labelControl_Title.Text = value;
            }
        }
        #region Name region of components

        /// <summary>
        /// Control tieu de cua Filter
        /// </summary>
        /// <param name="sender">Title Label</param>
        /// <param name="e"></param>
        private void labelControl_Title_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region "Hien thi bien ban"

        private void DisplayReports(RadioButton rpt)
        {
            // Places the button at the shared point p and then moves p down 24 pixels, so buttons
            // stack in the order of the calls. p is not reset here, so a later call continues
            // below the last button placed.
            rpt.Location = p;
            p.Y += 24;
            rpt.Visible = true;
        }
        #endregion
        #region Display report

        /// <summary>
        /// Show cac dong bao cao accounting
        /// </summary>
        public void DisplayFinaceReports()
        {
            // The order of the calls below is the top-to-bottom order of the choices on screen.
            // The form is shown modeless only after the layout is complete.
            Title = "Báo biểu kế toán";
            this.Text = Title; DisplayReports(radioButton_BangGiaPS);
            DisplayReports(radioButton_BangKeHD);
            DisplayReports(radioButton_BangKeGRP);
            DisplayReports(radioButton_BangKeTraQuyenLoi);
            DisplayReports(radioButton_BangKeThucBook);
            DisplayReports(radioButton_TheoDoiDiscountGRP);
            DisplayReports(radioButton_BangTongKetQuangCaoVaViTriUT);
            DisplayReports(radioButton_ChiTietDoanhThuGRP);

            DisplayReports(radioButton_CusTape);
            DisplayReports(radioButton_DoanhThuPS);
            DisplayReports(radioButton_DoanhThuPSTH);
            DisplayReports(radioButton_TinhHinhTraQuyenLoi);
            DisplayReports(radioButton_DoanhsoLichhuy);
            DisplayReports(radioButton_TheoDoiCongNo);
            DisplayReports(radioButton_QuyetToanCN);
            DisplayReports(radioButton_BaoCaoCongNo);
            DisplayReports(radioButton_TrinhNoKhoDoi);
            DisplayReports(radioButton1);
            DisplayReports(radioButton2);
            base.Show();
        }

        #endregion
    }
}
