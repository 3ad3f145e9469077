/*
 * Lists daily schedules in a grid and drives scheduling, comparison and report printing from a
 * right-click menu on the focused row. Scheduling and comparison handlers check update permission,
 * set an ad type on one shared order form and open it with the row's date and channel code. The
 * scheduling handlers then rerun the search and refresh the grid. Print handlers check print
 * permission, fetch a DataSet for the row's date and show a report preview. The menu's Opening
 * handler cancels the menu when no row is focused, so menu handlers run only while a row has
 * focus.
 */
using System;
using System.Collections.Generic;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.PresentationServices.Forms.OtherFrms;
using ELVELIA.PresentationServices.Forms.Reports;
using System.Data.SqlClient;
using System.Data;
using ELVELIA.Security;
using DevExpress.XtraEditors;
using ELVELIA.DataMapper;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    public class DailyScheduleListFrm : ListObjectsFrm 
    {
        /// <summary>
        /// One order form is built with the list and reused by every schedule and comparison
        /// action, so each handler sets AdType before calling Display.
        /// </summary>
        private DailySchedulerOrderFrm _dailySchFrm = new DailySchedulerOrderFrm();

        /// <summary>
        /// Grid rows, refilled by reference from the controller's models in BindData,
        /// RefeshDataSource and ReloadItems.
        /// </summary>
        IList<DailyScheduleModel> DailySchedules = new List<DailyScheduleModel>();
        public DailyScheduleListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIDailyScheduleListCtrl();
            Info = "lịch phát hằng ngày";
        }
        protected override void BindData()
        {
            // This reruns the search with the current search string rather than reloading
            // everything, so the grid shows only matching schedules.
            _uICtrl.Search(GetSearchString());
            Mapper.DailyScheduleModelListCast(_uICtrl.ObjModels, ref DailySchedules);
            gridControl1.DataSource = DailySchedules;
        }

        protected override void RefeshDataSource()
        {
            Mapper.DailyScheduleModelListCast(_uICtrl.ObjModels, ref DailySchedules);
        }

        /// <summary>
        /// These values are passed by name as the type argument to the PrintReports queries and as
        /// AdType. The scheduling sub-items use the literals 1, 2 and 3 instead.
        /// </summary>
        private const int QUANG_CAO = 0;
        private const int QUANG_BA = 1;
        private const int TAT_CA = -1;
        public DateTime SelectedDate
        {
            // The focused row's Date cell is unboxed here. A null cell or a non-DateTime value
            // throws, so callers depend on a row being focused.
            get { return (DateTime)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Date"); }
        }
        public string SelectedChanelCode
        {
            // The raw ChanelCode cell goes through ObjectModel.GetCodeFrom, and that result is
            // what the order form and the reports receive, not the cell text itself.
            get { return ObjectModel.GetCodeFrom((string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ChanelCode")); }
        }
        private void sắpLịchPhátSóngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without update permission a message is shown and the order form is not opened.
            if (!Permission.CanUpdate) { XtraMessageBox.Show("Bạn không có quyền sắp lịch phát sóng"); return; }

            _dailySchFrm.AdType = QUANG_CAO;
            // All four scheduling actions pass mode 0, while the two comparison actions pass 1 and
            // 2.
            _dailySchFrm.Display(SelectedDate, SelectedChanelCode, 0);
            // The grid is reloaded as soon as Display returns. The comparison handlers do not
            // reload.
            ReloadItems();
        }
        private void ReloadItems()
        {
            // Reruns the current search and re-maps into DailySchedules. RefreshData then repaints
            // the grid without reassigning DataSource, as BindData does.
            _uICtrl.Search(GetSearchString());
            Mapper.DailyScheduleModelListCast(_uICtrl.ObjModels, ref DailySchedules);
            gridView1.RefreshData();
        }

        private UIDailyScheduleListCtrl UCCtrl { get { return (UIDailyScheduleListCtrl)_uICtrl; } }
        private void đốiChiếuVớiThựcPhátToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Permission.CanUpdate) { XtraMessageBox.Show("Bạn không có quyền đối chiếu Event log"); return; }

            _dailySchFrm.AdType = QUANG_CAO;
            // Mode 1, and no reload follows.
            _dailySchFrm.Display(SelectedDate, SelectedChanelCode, 1);
        }

        private void đốiChiếuVớiEventlogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Permission.CanUpdate) { XtraMessageBox.Show("Bạn không có quyền đối chiếu Event log"); return; }

            _dailySchFrm.AdType = QUANG_CAO;
            // Mode 2, and no reload follows.
            _dailySchFrm.Display(SelectedDate, SelectedChanelCode, 2);
        }

        private void inLịchPhátNgàyToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void quảngCáoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The three LichPhatNgay2 handlers differ only in the type constant. They pass an
            // empty channel code, unlike the rptLichphatngay handlers, which pass
            // SelectedChanelCode.
            if (!Permission.CanPrintReport)
            {
                XtraMessageBox.Show("Bạn không có quyền in lịch ngày");
                return;
            }
            LichPhatNgay2 lnf = new LichPhatNgay2();
            DateTime dt = (DateTime)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Date");
            lnf.Date = dt;
            lnf.DataSource = PrintReports.GetLichphatngay2(dt, QUANG_CAO,"");
            lnf.ShowPreview();
        }

        private void quảngBáToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Permission.CanPrintReport)
            {
                XtraMessageBox.Show("Bạn không có quyền in lịch ngày");
                return;
            }
            LichPhatNgay2 lnf = new LichPhatNgay2();
            DateTime dt = (DateTime)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Date");
            lnf.Date = dt;
            lnf.DataSource = PrintReports.GetLichphatngay2(dt, QUANG_BA,"");
            lnf.ShowPreview();
        }

        private void tấtCảToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Permission.CanPrintReport)
            {
                XtraMessageBox.Show("Bạn không có quyền in lịch ngày");
                return;
            }
            LichPhatNgay2 lnf = new LichPhatNgay2();
            DateTime dt = (DateTime)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Date");
            lnf.Date = dt;
            lnf.DataSource = PrintReports.GetLichphatngay2(dt, TAT_CA,"");
            lnf.ShowPreview();
        }

        private void inLịchPhátNgàyĐàiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDailySch();
        }
        /// <summary>
        /// In lịch phát ngày
        /// </summary>
        private void PrintDailySch()
        {
            // Both branches below call PrintReports.GetLichphatngay with TAT_CA and the selected
            // channel code. Only the report class and the name of its date property differ.
            if (!Permission.CanPrintReport)
            {
                XtraMessageBox.Show("Bạn không có quyền in lịch ngày");
                return;
            }         
          
                //nếu kênh ZENVODOR load báo cáo riêng của kênh
                if (ValidateLicense._channel == "ZENVODOR")
            {
              // This branch runs only when the licence channel string equals the literal exactly,
              // since == compares case-sensitively. It uses lichngaysctv15, whose date property is
              // ngay rather than Date.
              DateTime dt =(DateTime)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Date");
              lichngaysctv15 rptLiccpngaysctv152 = new lichngaysctv15
              {
                  ngay = dt,
                  DataSource = PrintReports.GetLichphatngay(dt, TAT_CA ,SelectedChanelCode),
              };
              rptLiccpngaysctv152.ShowPreview();
            }
            else
            {//Ngược lại load báo cáo mặc định
                // Default report: the same query as the branch above, bound to rptLichphatngay.
                rptLichphatngay lnf = new rptLichphatngay();
                DateTime dt = (DateTime)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Date");
                lnf.Date = dt;
                lnf.DataSource = PrintReports.GetLichphatngay(dt, TAT_CA,SelectedChanelCode);
                lnf.ShowPreview();
            }
            
        }

        private void quảngCáoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!Permission.CanPrintReport)
            {
                XtraMessageBox.Show("Bạn không có quyền in lịch ngày");
                return;
            }
            // The three rptLichphatngay handlers differ only in the type constant, and all of them
            // filter by SelectedChanelCode.
            rptLichphatngay lnf = new rptLichphatngay();
            DateTime dt = (DateTime)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Date");
            lnf.Date = dt;
            lnf.DataSource = PrintReports.GetLichphatngay(dt, QUANG_CAO,SelectedChanelCode);
            lnf.ShowPreview();
        }

        private void quảngBáToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!Permission.CanPrintReport)
            {
                XtraMessageBox.Show("Bạn không có quyền in lịch ngày");
                return;
            }
            rptLichphatngay lnf = new rptLichphatngay();
            DateTime dt = (DateTime)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Date");
            lnf.Date = dt;
            lnf.DataSource = PrintReports.GetLichphatngay(dt, QUANG_BA,SelectedChanelCode);
            lnf.ShowPreview();
        }

        private void tấtCảToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!Permission.CanPrintReport)
            {
                XtraMessageBox.Show("Bạn không có quyền in lịch ngày");
                return;
            }
            rptLichphatngay lnf = new rptLichphatngay();
            DateTime dt = (DateTime)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Date");
            lnf.Date = dt;
            lnf.DataSource = PrintReports.GetLichphatngay(dt, TAT_CA,SelectedChanelCode);
            lnf.ShowPreview();
        }

        public override void LoadDetailFrm()
        {
            // DetailFrm is created once and kept. BusinessObject and Info are copied only at
            // creation, so later changes to them are not pushed to the existing detail form.
            if (this.DetailFrm == null)
            {
                DetailFrm = new DailyScheduleFrm();
                DetailFrm.BusinessObject = this.BusinessObject;
                DetailFrm.Info = this.Info;
            }
        }

        private void DailyScheduleListFrm_Load(object sender, EventArgs e)
        {
            // The detail form is set up here when the form loads, because the constructor does not
            // assign one.
            LoadDetailFrm();
        }
        public override object GetDictionary(string name)
        {
            // The name argument is ignored, so every lookup gets the same status dictionary.
            return DailyScheduleModel.GetStatusDictionary();
        }
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // DevExpress uses negative row handles for group rows and for the state with no
            // focused row. Cancelling the menu keeps handlers from reading cells of a row that has
            // no data.
            e.Cancel = gridView1.FocusedRowHandle < 0;
        }

        private void keyLogoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Permission.CanUpdate) { XtraMessageBox.Show("Bạn không có quyền sắp lịch phát sóng"); return; }

            // AdType 1 with mode 0. The sibling sub-items use 2 and 3, and the main scheduling
            // item uses QUANG_CAO.
            _dailySchFrm.AdType = 1;
            _dailySchFrm.Display(SelectedDate, SelectedChanelCode, 0);
            ReloadItems();
        }

        private void bảngChữToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Permission.CanUpdate) { XtraMessageBox.Show("Bạn không có quyền sắp lịch phát sóng"); return; }

            _dailySchFrm.AdType = 2;
            _dailySchFrm.Display(SelectedDate, SelectedChanelCode, 0);
            ReloadItems();
        }

        private void popupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Permission.CanUpdate) { XtraMessageBox.Show("Bạn không có quyền sắp lịch phát sóng"); return; }

            _dailySchFrm.AdType = 3;
            _dailySchFrm.Display(SelectedDate, SelectedChanelCode, 0);
            ReloadItems();
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem sắpLịchPhátSóngToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem đốiChiếuVớiThựcPhátToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem đốiChiếuVớiEventlogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inLịchPhátNgàyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quảngCáoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quảngBáToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tấtCảToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem inLịchPhátNgàyĐàiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quảngCáoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem quảngBáToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tấtCảToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem sắpLịchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem keyLogoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bảngChữToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem popupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;

        protected override void Dispose(bool disposing)
        {
            // Disposing the container releases the context menu and its items, which were created
            // with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the context menu. Its AddRange order is the on-screen order, the Opening handler
        /// provides the no-row guard, and assigning ContextMenuStrip attaches the menu to the whole
        /// form. Several print sub-items are created with Visible set to false. The Suspend and
        /// Resume calls bracket the layout changes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sắpLịchPhátSóngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sắpLịchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.keyLogoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bảngChữToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.popupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.inLịchPhátNgàyĐàiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quảngCáoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.quảngBáToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tấtCảToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.inLịchPhátNgàyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quảngCáoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quảngBáToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tấtCảToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.đốiChiếuVớiThựcPhátToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.đốiChiếuVớiEventlogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer_Main.Panel1.SuspendLayout();
            this.splitContainer_Main.Panel2.SuspendLayout();
            this.splitContainer_Main.SuspendLayout();
            this.splitContainer_List.Panel2.SuspendLayout();
            this.splitContainer_List.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer_Main
            // 
            this.splitContainer_Main.Size = new System.Drawing.Size(859, 514);
            // 
            // splitContainer_List
            // 
            this.splitContainer_List.Size = new System.Drawing.Size(859, 514);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sắpLịchPhátSóngToolStripMenuItem,
            this.sắpLịchToolStripMenuItem,
            this.toolStripSeparator1,
            this.inLịchPhátNgàyĐàiToolStripMenuItem,
            this.inLịchPhátNgàyToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripSeparator2,
            this.đốiChiếuVớiThựcPhátToolStripMenuItem,
            this.đốiChiếuVớiEventlogToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(198, 258);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // sắpLịchPhátSóngToolStripMenuItem
            // 
            this.sắpLịchPhátSóngToolStripMenuItem.Name = "sắpLịchPhátSóngToolStripMenuItem";
            this.sắpLịchPhátSóngToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.sắpLịchPhátSóngToolStripMenuItem.Text = "&Sắp lịch phát sóng";
            this.sắpLịchPhátSóngToolStripMenuItem.Click += new System.EventHandler(this.sắpLịchPhátSóngToolStripMenuItem_Click);
            // 
            // sắpLịchToolStripMenuItem
            // 
            this.sắpLịchToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.keyLogoToolStripMenuItem,
            this.bảngChữToolStripMenuItem,
            this.popupToolStripMenuItem});
            this.sắpLịchToolStripMenuItem.Name = "sắpLịchToolStripMenuItem";
            this.sắpLịchToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.sắpLịchToolStripMenuItem.Text = "Sắp lịch";
            // 
            // keyLogoToolStripMenuItem
            // 
            this.keyLogoToolStripMenuItem.Name = "keyLogoToolStripMenuItem";
            this.keyLogoToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.keyLogoToolStripMenuItem.Text = "Key logo";
            this.keyLogoToolStripMenuItem.Click += new System.EventHandler(this.keyLogoToolStripMenuItem_Click);
            // 
            // bảngChữToolStripMenuItem
            // 
            this.bảngChữToolStripMenuItem.Name = "bảngChữToolStripMenuItem";
            this.bảngChữToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.bảngChữToolStripMenuItem.Text = "Bảng chữ";
            this.bảngChữToolStripMenuItem.Click += new System.EventHandler(this.bảngChữToolStripMenuItem_Click);
            // 
            // popupToolStripMenuItem
            // 
            this.popupToolStripMenuItem.Name = "popupToolStripMenuItem";
            this.popupToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.popupToolStripMenuItem.Text = "Popup";
            this.popupToolStripMenuItem.Click += new System.EventHandler(this.popupToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(194, 6);
            // 
            // inLịchPhátNgàyĐàiToolStripMenuItem
            // 
            this.inLịchPhátNgàyĐàiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.quảngCáoToolStripMenuItem1,
            this.quảngBáToolStripMenuItem1,
            this.tấtCảToolStripMenuItem1});
            this.inLịchPhátNgàyĐàiToolStripMenuItem.Name = "inLịchPhátNgàyĐàiToolStripMenuItem";
            this.inLịchPhátNgàyĐàiToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.inLịchPhátNgàyĐàiToolStripMenuItem.Text = "In lịch phát ngày - Đài";
            this.inLịchPhátNgàyĐàiToolStripMenuItem.Click += new System.EventHandler(this.inLịchPhátNgàyĐàiToolStripMenuItem_Click);
            // 
            // quảngCáoToolStripMenuItem1
            // 
            this.quảngCáoToolStripMenuItem1.Name = "quảngCáoToolStripMenuItem1";
            this.quảngCáoToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.quảngCáoToolStripMenuItem1.Text = "Quảng cáo";
            this.quảngCáoToolStripMenuItem1.Visible = false;
            this.quảngCáoToolStripMenuItem1.Click += new System.EventHandler(this.quảngCáoToolStripMenuItem1_Click);
            // 
            // quảngBáToolStripMenuItem1
            // 
            this.quảngBáToolStripMenuItem1.Name = "quảngBáToolStripMenuItem1";
            this.quảngBáToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.quảngBáToolStripMenuItem1.Text = "Quảng bá";
            this.quảngBáToolStripMenuItem1.Visible = false;
            this.quảngBáToolStripMenuItem1.Click += new System.EventHandler(this.quảngBáToolStripMenuItem1_Click);
            // 
            // tấtCảToolStripMenuItem1
            // 
            this.tấtCảToolStripMenuItem1.Name = "tấtCảToolStripMenuItem1";
            this.tấtCảToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.tấtCảToolStripMenuItem1.Text = "Tất cả";
            this.tấtCảToolStripMenuItem1.Visible = false;
            this.tấtCảToolStripMenuItem1.Click += new System.EventHandler(this.tấtCảToolStripMenuItem1_Click);
            // 
            // inLịchPhátNgàyToolStripMenuItem
            // 
            this.inLịchPhátNgàyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.quảngCáoToolStripMenuItem,
            this.quảngBáToolStripMenuItem,
            this.tấtCảToolStripMenuItem});
            this.inLịchPhátNgàyToolStripMenuItem.Name = "inLịchPhátNgàyToolStripMenuItem";
            this.inLịchPhátNgàyToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.inLịchPhátNgàyToolStripMenuItem.Text = "In lịch phát ngày";
            this.inLịchPhátNgàyToolStripMenuItem.Visible = false;
            this.inLịchPhátNgàyToolStripMenuItem.Click += new System.EventHandler(this.inLịchPhátNgàyToolStripMenuItem_Click);
            // 
            // quảngCáoToolStripMenuItem
            // 
            this.quảngCáoToolStripMenuItem.Name = "quảngCáoToolStripMenuItem";
            this.quảngCáoToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.quảngCáoToolStripMenuItem.Text = "Quảng cáo";
            this.quảngCáoToolStripMenuItem.Click += new System.EventHandler(this.quảngCáoToolStripMenuItem_Click);
            // 
            // quảngBáToolStripMenuItem
            // 
            this.quảngBáToolStripMenuItem.Name = "quảngBáToolStripMenuItem";
            this.quảngBáToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.quảngBáToolStripMenuItem.Text = "Quảng bá";
            this.quảngBáToolStripMenuItem.Click += new System.EventHandler(this.quảngBáToolStripMenuItem_Click);
            // 
            // tấtCảToolStripMenuItem
            // 
            this.tấtCảToolStripMenuItem.Name = "tấtCảToolStripMenuItem";
            this.tấtCảToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.tấtCảToolStripMenuItem.Text = "Tất cả";
            this.tấtCảToolStripMenuItem.Click += new System.EventHandler(this.tấtCảToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(197, 22);
            this.toolStripMenuItem1.Text = "In lịch hủy";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(197, 22);
            this.toolStripMenuItem2.Text = "In lịch &popup";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(197, 22);
            this.toolStripMenuItem3.Text = "In lịch trailer";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(197, 22);
            this.toolStripMenuItem4.Text = "In lịch key logo";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(194, 6);
            // 
            // đốiChiếuVớiThựcPhátToolStripMenuItem
            // 
            this.đốiChiếuVớiThựcPhátToolStripMenuItem.Name = "đốiChiếuVớiThựcPhátToolStripMenuItem";
            this.đốiChiếuVớiThựcPhátToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.đốiChiếuVớiThựcPhátToolStripMenuItem.Text = "Đối &chiếu với thực phát";
            this.đốiChiếuVớiThựcPhátToolStripMenuItem.Click += new System.EventHandler(this.đốiChiếuVớiThựcPhátToolStripMenuItem_Click);
            // 
            // đốiChiếuVớiEventlogToolStripMenuItem
            // 
            this.đốiChiếuVớiEventlogToolStripMenuItem.Name = "đốiChiếuVớiEventlogToolStripMenuItem";
            this.đốiChiếuVớiEventlogToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.đốiChiếuVớiEventlogToolStripMenuItem.Text = "Đối chiếu với &Eventlog";
            this.đốiChiếuVớiEventlogToolStripMenuItem.Click += new System.EventHandler(this.đốiChiếuVớiEventlogToolStripMenuItem_Click);
            // 
            // DailyScheduleListFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(859, 514);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Name = "DailyScheduleListFrm";
            this.Load += new System.EventHandler(this.DailyScheduleListFrm_Load);
            this.Controls.SetChildIndex(this.splitContainer_Main, 0);
            this.splitContainer_Main.Panel1.ResumeLayout(false);
            this.splitContainer_Main.Panel2.ResumeLayout(false);
            this.splitContainer_Main.Panel2.PerformLayout();
            this.splitContainer_Main.ResumeLayout(false);
            this.splitContainer_List.Panel2.ResumeLayout(false);
            this.splitContainer_List.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// In phiếu hủy lịch phát sóng CYRAVIK
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Prints the cancellation sheet for the selected date only. The channel is not passed.
            if (!Permission.CanPrintReport)
            {
                XtraMessageBox.Show("Bạn không có quyền in lịch ngày");
                return;
            }
            // Only the date is read from the grid, and the query takes no type filter.
            DateTime dt = (DateTime)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Date");
            DataSet d = PrintReports.GetPhieuHuyLichPhatSong(dt);

            PhieuHuyLichPhatSong_CYRAVIK rptCP = new PhieuHuyLichPhatSong_CYRAVIK();
            rptCP.DataSource = d;
            // ShowPreviewDialog opens the preview modally, unlike the ShowPreview calls elsewhere
            // in this form.
            rptCP.ShowPreviewDialog();    
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Type 3 here. toolStripMenuItem3 and toolStripMenuItem4 pass 7 and 1 to the same
            // helper.
            PrintLichQuangBa(3);

        }

        private void PrintLichQuangBa(int adType)
        {
            if (!Permission.CanPrintReport)
            {
                XtraMessageBox.Show("Bạn không có quyền in lịch ngày");
                return;
            }
            // A filter form is created only to call its GetLichQuangBa for the given type and the
            // focused date. The channel is not used.
            CNPSFiltersFrm ascf = new CNPSFiltersFrm();
            DateTime dt = (DateTime)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Date");
            DataSet ds = ascf.GetLichQuangBa(adType, dt);

            rptPopup report = new rptPopup();
            // The style is "popup" for every adType, so all three menu items share one layout.
            report.Style = "popup";
            report.DataSource = ds;
            report.ShowPreview();
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            PrintLichQuangBa(7);
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            PrintLichQuangBa(1);
        }

        public override void Print()
        {
            // This override of the base print command repeats PrintDailySch. It picks the
            // channel-specific report when the licence channel matches the literal and the default
            // report otherwise.
            if (!Permission.CanPrintReport)
            {
                XtraMessageBox.Show("Bạn không có quyền in lịch ngày");
                return;
            }
            if (ValidateLicense._channel == "ZENVODOR")
            {
                DateTime dt = (DateTime)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Date");
                lichngaysctv15 channelReport = new lichngaysctv15
                {
                    ngay = dt,
                    DataSource = PrintReports.GetLichphatngay(dt, TAT_CA, SelectedChanelCode),
                };
                channelReport.ShowPreview();
            }
            else
            {
                rptLichphatngay lnf = new rptLichphatngay();
                DateTime dt = (DateTime)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Date");
                lnf.Date = dt;
                // Same query as the channel-specific branch, using TAT_CA and the selected channel
                // code.
                lnf.DataSource = PrintReports.GetLichphatngay(dt, TAT_CA, SelectedChanelCode);
                lnf.ShowPreview();
            }
        }
    }
}
