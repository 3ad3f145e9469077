/*
 * Shows BookSchedulerModel rows through UIBookSchedulerQuangBaListCtrl and adds a context menu for
 * booking, spot updates, barcode entry and report printing. After a data change the code runs
 * Search with the current filters, then RefeshDataSource to re-map ObjModels into BookSchedulers,
 * then gridView1.RefreshData. Focus changes copy the focused row's codes and month into the shared
 * cnps filter form. Missing permission flags show a message and stop the action.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using ELVELIA.DataMapper;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.PresentationServices.Forms.OtherFrms;
using ELVELIA.PresentationServices.Forms.Reports;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
	public partial class BookSchedulerQuangBaListFrm : ListObjectsFrm
	{
		public BookSchedulerQuangBaListFrm()
		{
			InitializeComponent();
			this._uICtrl = new UIBookSchedulerQuangBaListCtrl();
			// DetailFrm is already set here, so LoadDetailFrm copies BusinessObject and Info into
			// it only if DetailFrm is null again at Load.
			this.DetailFrm = new BookSchedulerFrm();
			this.Info = "lịch book quảng bá";
		}

		protected override void BindData()
		{
			_uICtrl.Search(GetSearchString());
			Mapper.BookSchedulerModelListCast(_uICtrl.ObjModels, ref BookSchedulers);
			this.gridControl1.DataSource = this.BookSchedulers;
		}

		protected override void RefeshDataSource()
		{
			Mapper.BookSchedulerModelListCast(_uICtrl.ObjModels, ref BookSchedulers);
		}

		public void ShowBarcodeFrm()
		{
			// The click handler ignores sender and e, so passing null for both opens the barcode
			// form from outside the menu.
			bắnBarcodeToolStripMenuItem_Click(null, null);
		}

		private void bookLịchToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!Permission.CanUpdate)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("Bạn không có quyền book lịch");
				return;
			}
            Forms.BookingFrms.DetailBookingFrm bk = new Forms.BookingFrms.DetailBookingFrm();
            bk.Display(this.SelectedID);
			// The list is re-read once Display returns.
			this.ReloadData();
		}

		private void xóaTấtCảSpotToolStripMenuItem_Click(object sender, EventArgs e)
		{
			
		}

		private void ReloadData()
		{
			// Search must come first, because RefeshDataSource only re-maps whatever ObjModels the
			// controller holds and RefreshData then redraws the grid from BookSchedulers.
			_uICtrl.Search(GetSearchString());
			this.RefeshDataSource();
			this.gridView1.RefreshData();
		}

		private void bắnBarcodeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			barcodeFrm.Display(this);
		}

		public void InputBarcode()
		{
			if (!Permission.CanCreate)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("Bạn không có quyền nhập lịch book");
				return;
			}
			string status = "";
			Guid bookID = Guid.Empty;
			// On success the list is re-read and the new booking is focused. The status text goes
			// back to barcodeFrm whether or not the add succeeds, but not when the permission
			// check returns early.
			if (((BookSchedulerFrm)DetailFrm).AddBookScheduleFromBarcode(barcodeFrm.Barcode, barcodeFrm.RegisterDate, ref status, ref bookID))
			{
				_uICtrl.Search(GetSearchString());
				this.RefeshDataSource();
				this.gridView1.RefreshData();
				// The loop checks every row and does not stop early. If bookID is in row 3 of 5,
				// FocusedRowHandle ends at 3. If several rows match, the last one wins.
				for (int i = 0; i < this.gridView1.RowCount; i++)
				{
					if ((Guid)this.gridView1.GetRowCellValue(i, "ID") == bookID)
						this.gridView1.FocusedRowHandle = i;
				}
			}
			barcodeFrm.Status = status;
		}

		public override void LoadDetailFrm()
		{
			if (DetailFrm == null)
			{
				DetailFrm = new BookSchedulerFrm();
				DetailFrm.BusinessObject = this.BusinessObject;
				DetailFrm.Info = Info;
			}
		}

		private void BookSchedulerQuangBaListFrm_Load(object sender, EventArgs e)
		{
			this.LoadDetailFrm();
		}

		public override object GetDictionary(string name)
		{
			return BookSchedulerModel.GetStatusDictionary();
		}

		private void toolStripMenuItem1_Click(object sender, EventArgs e)
		{
			if (!Permission.CanPrintReport)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("Bạn không có quyền in CNPS");
				return;
			}
			cnps.DisplayCNPS();
		}

		private void inLịchNgàyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!Permission.CanPrintReport)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("Bạn không có quyền in lịch ngày");
				return;
			}
			LichPhatNgay2 lpn = new LichPhatNgay2();
			// DateTime.MinValue and TAT_CA (-1) are passed unchanged, and the third argument comes
			// from SelectedCode through ObjectModel.GetCodeFrom. The designer hides this menu
			// item.
			lpn.DataSource = PrintReports.GetLichphatngay2(DateTime.MinValue, TAT_CA, ObjectModel.GetCodeFrom(SelectedCode));
			lpn.ShowPreview();
		}
		
		protected override void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			base.gridView1_FocusedRowChanged(sender, e);
			// A negative handle means no data row is focused, so nothing is copied and cnps keeps
			// the previous row's values.
			if (this.gridView1.FocusedRowHandle >= 0)
			{
				cnps.Contract = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "ContractCode").ToString();
                cnps.Book = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "Code").ToString();
				cnps.Tape = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "TapeCode").ToString();
				cnps.BookMonth = (DateTime)this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "ValidFrom");
				cnps.Section = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "ContractSectionCode").ToString().ToCode("");
				// DefaultChanel is static, so it also reaches the new CNPSFiltersFrm instances
				// made for the cancellation, deletion and supplement prints, which get none of the
				// other row values.
				CNPSFiltersFrm.DefaultChanel = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "ChanelCode").ToString();
			}
		}

		private void inLịchThángToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// This uses the shared cnps, so the monthly print starts from the focused row's
			// values.
			cnps.DisplayLichPhatSongThang(TAT_CA);
		}

		private void toolStripMenuItem2_Click(object sender, EventArgs e)
		{
			if (!Permission.CanUpdate)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("Bạn không có quyền cập nhật spot của lịch book");
				return;
			}
			// The dialog gets the focused row's ValidFrom, ValidToDate and ID, and the list is
			// re-read only when it returns OK.
			if (new UpdateSpotsFrm()
			{
				FromDate = (DateTime)this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "ValidFrom"),
				ToDate = (DateTime)this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "ValidToDate"),
                BookID = (Guid)this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "ID")
			}.ShowDialog() == DialogResult.OK)
			{
				_uICtrl.Search(GetSearchString());
				this.RefeshDataSource();
				this.gridView1.RefreshData();
			}
        }
        
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Cancelling the menu when no row is focused stops the row-based items from reading
            // cells at a negative handle.
            e.Cancel = this.gridView1.FocusedRowHandle < 0;
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm f = new CNPSFiltersFrm();
            f.DisplayPhieuBoSung();
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm f = new CNPSFiltersFrm();
            f.DisplayBangThongKeLichXoa();
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            CNPSFiltersFrm f = new CNPSFiltersFrm();
            f.DisplayPhieuHuyLichPhat();
        }
    }
}
