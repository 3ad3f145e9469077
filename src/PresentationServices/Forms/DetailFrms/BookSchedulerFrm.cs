/*
 * Event handlers for a booking scheduler form whose spot grid has one row per sub-block and date
 * columns whose Tag holds the day. Saving builds a SpotDTO from the editors for each selected date
 * cell and passes it to _uICtrl.UpdateSpot, then moves on to the next column. The spot list box
 * shows the spots of a cell and supports Delete, F8 audit and a double-click into the daily
 * schedule. _uICtrl is the state these handlers share: it answers the booked-spot text for unbound
 * cells, the booking rows used by the filter, and the GRP mode. In GRP mode, tinhngaytrongtuan
 * derives a week-end date for the plan range.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.Configurations;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.Forms.ListFrms;
using ELVELIA.PresentationServices.Forms.OtherFrms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.UTIL;
using System.Globalization;
using ELVELIA.PresentationServices.Forms.BookingFrms;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    public partial class BookSchedulerFrm : DetailFrm
    {
        private void button_SaveSpot_Click(object sender, EventArgs e)
        {
            // The permission check runs first, so a user without update rights changes nothing.
            if (_permission.CanUpdate == false)
            {
                XtraMessageBox.Show("Bạn không có quyền chỉnh sửa lịch book. Vui lòng liên hệ với người quản trị để được cấp quyền", "Không có quyền chỉnh sửa lịch", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            
            // Selected cells can span several rows and columns, and each one is handled on its
            // own.
            GridCell[] cells = gridView_Spot.GetSelectedCells();

            for(int i = 0; i < cells.Length; i++)
            {
                // The sub-block comes from the row of each cell, so a selection across rows
                // updates several sub-blocks.
                string subBlock = (string)gridView_Spot.GetRowCellValue(cells[i].RowHandle, "SubBlockName");
                // Date columns carry their day in the column Tag, so a selected cell outside a
                // date column is skipped.
                if (!(cells[i].Column.Tag is DateTime)) continue;
                DateTime spotDate = (DateTime)cells[i].Column.Tag;
                // A new DTO is built for each cell from the same editor values.
                SpotDTO spotDTO = new SpotDTO();
                
                // An empty amount counts as 0. Non-numeric text makes decimal.Parse throw, which
                // ends the loop after the cells already saved.
                if (String.IsNullOrEmpty(textEdit_BookAmount.Text))
                {
                    spotDTO.Amount = 0;
                }
                else
                {
                    spotDTO.Amount = decimal.Parse(textEdit_BookAmount.Text, CultureInfo.CurrentCulture);
                }
                if (String.IsNullOrEmpty(textEdit_PrioriyAmount.Text))
                {
                    spotDTO.PriorityAmount = 0;
                }
                else
                {
                    spotDTO.PriorityAmount = decimal.Parse(textEdit_PrioriyAmount.Text, CultureInfo.CurrentCulture);
                }
                spotDTO.Note = textEdit_Note.Text;
                // Subtracting 48, the character code of '0', turns the leading digit of the status
                // text into its number: "2 ..." gives 2. Empty text throws
                // IndexOutOfRangeException.
                spotDTO.Status = (short)(comboBox_Status.Text[0] - 48);
                DateTime fixDate = DateTimeUtil.FixedDate;
                // The broadcast time is read at fixed positions of an "HH:mm:ss" text. For
                // example, "08:30:15" gives hour 8, minute 30 and second 15. The date part always
                // comes from DateTimeUtil.FixedDate, so only the time of day varies.
                DateTime bt = new DateTime(fixDate.Year, fixDate.Month, fixDate.Day, Int32.Parse(textEdit_BroadcastTime.Text.Substring(0, 2)), Int32.Parse(textEdit_BroadcastTime.Text.Substring(3, 2)), Int32.Parse(textEdit_BroadcastTime.Text.Substring(6, 2)));
                spotDTO.ScheduleTime = bt;
                // Policy and priority use the same leading-digit conversion as the status.
                spotDTO.Policty = (short)(comboBox_Policy.Text[0] - 48);
                spotDTO.Priority = (short)(comboBox_Priority.Text[0] - 48);
                spotDTO.GPRP = spinEdit_GPRP.Value;
                if (comboBox_CUTSplit.SelectedValue != null)
                {
                    spotDTO.CUTSplitID = (Guid)comboBox_CUTSplit.SelectedValue;
                }
                if (comboBox_AirTime.SelectedValue != null)
                {
                    spotDTO.AirTime = (Guid)comboBox_AirTime.SelectedValue;
                }
                // The focus index is the selected spot in the list when the list is visible, and 0
                // otherwise.
                int focus = 0;
                if (listBox_Spots.Visible)
                {
                    focus = listBox_Spots.SelectedIndex;
                }
                // Book info and the row are refreshed, and IsUpdated is set, only for cells whose
                // update the controller reports as successful.
                if (_uICtrl.UpdateSpot(spotDTO, subBlock, spotDate, focus))
                    {
                        UpdateBookInfo();
                        InvalidateRow(gridView_Spot.FocusedRowHandle);
                        IsUpdated = true;
                    }
              
            }

            // Focus advances to the next column once per click, after all cells, whatever the
            // results were.
            MoveToNextColumn();
        }

        /// <summary>
        /// Fills stuan with the week start days of the month of time (day 1 and each Monday) and
        /// etuan with the week end days (each Sunday). It then returns the end day of the week
        /// containing time. Both lists are cleared first, so each call overwrites them.
        /// </summary>
        DateTime tinhngaytrongtuan(DateTime time)
        {
            stuan.Clear();
            etuan.Clear();

            DateTime ngaydautien = new DateTime(time.Year, time.Month, 1);
            int ngaydautienintrongtuan = (int)ngaydautien.DayOfWeek;
            int tong = DateTime.DaysInMonth(time.Year, time.Month);
            int i, j;  
            int k = 1, l=0;
            stuan.Add(1);
            // When day 1 is a Sunday, the scan starts at day 3. That Sunday then gets no end
            // entry, and day 2 (a Monday) gets no start entry, so the first week runs on to the
            // next Sunday.
            if (ngaydautienintrongtuan == 0)
            {
                for (i = 3; i <= tong; i++)
                {
                    ngaydautien = new DateTime(time.Year, time.Month, i);
                    if (ngaydautien.DayOfWeek == DayOfWeek.Monday)
                    {
                        stuan.Add(i);
                        k++;
                    }
                    if ((int)ngaydautien.DayOfWeek == 0)
                    {
                        etuan.Add(i);
                        l++;
                    }
                }
            }
            else
            {
                for (j = 2; j <= tong; j++)
                {
                    ngaydautien = new DateTime(time.Year, time.Month, j);
                    if (ngaydautien.DayOfWeek == DayOfWeek.Monday)
                    {
                        stuan.Add(j);
                        k++;
                    }
                    if ((int)ngaydautien.DayOfWeek == 0)
                    {
                        etuan.Add(j);
                        l++;
                    }
                }
            }
            // More starts than ends means the month ends before a Sunday, so the trailing partial
            // week is merged into the previous one. Take a 31-day month starting on Monday: starts
            // are [1,8,15,22,29] and ends are [7,14,21,28]. The last end becomes 31 and start 29
            // is dropped.
            if (stuan.Count > etuan.Count)
            {
                etuan[etuan.Count - 1] = tong;
                stuan.RemoveAt(stuan.Count - 1);
            }
            // When exactly one day remains after the last recorded end, the entry at index
            // stuan.Count - 1 is set to the month's last day.
            int n = tong - etuan[etuan.Count - 1];
            if (n == 1)
            {
                etuan[stuan.Count - 1] = tong;
            }
            // The comparisons are strict and read at most etuan[0] to etuan[3]; later days fall
            // through to the last entry. With ends [7,14,21,31], day 10 returns the 14th and day
            // 25 returns the 31st.
            if (time.Day < etuan[0])
            {
                return new DateTime(time.Year, time.Month, etuan[0]);
            }
            else if (time.Day < etuan[1])
            {
                return new DateTime(time.Year, time.Month, etuan[1]);
            }
            else if (time.Day < etuan[2])
            {
                return new DateTime(time.Year, time.Month, etuan[2]);
            }
            else if (time.Day < etuan[3])
            {
                return new DateTime(time.Year, time.Month, etuan[3]);
            }
            else
            {
                return new DateTime(time.Year, time.Month, etuan[etuan.Count - 1]);
            }



        }

        private void linkLabel_BookSchedule_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            // Opens another scheduler form on the code that ObjectModel.GetCodeFrom takes from the
            // link text.
            BookSchedulerFrm frm = new BookSchedulerFrm();
            frm.Display(ObjectModel.GetCodeFrom(linkLabel_BookSchedule.Text));
        }

        private void linkLabel_Tape_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            TapeFrm frm = new TapeFrm();
            frm.Display(ObjectModel.GetCodeFrom(linkLabel_Tape.Text));
        }

        private void gridView_Spot_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
        
            // Values are supplied only when the grid reads data, for data rows with non-negative
            // handles and tagged columns, and only once _flgUpdated is set.
            if (!e.IsGetData) return;
            if (e.Column.Tag == null) return;
            if (e.RowHandle < 0) return;
            if (!_flgUpdated) return;
            // Columns from absolute index 4 onward are treated as date columns. Their cell shows
            // the booked-spot text the controller returns for the row's sub-block and the column's
            // day.
            if (e.Column.AbsoluteIndex >= 4)
            {
                DateTime spotDate = (DateTime)e.Column.Tag;
                string subBlock = (string) gridView_Spot.GetRowCellValue(e.RowHandle, "SubBlockName");
                String spots = "";
                Guid cutID;
                _uICtrl.BookedSpots(subBlock, spotDate, out spots, out cutID);

                e.Value = spots;
            }
        }

        /// <summary>
        /// Tells the controller to invalidate the sub-block, then repaints the focused row so its
        /// unbound cells are requested again.
        /// </summary>
        void InvalidateRow(string subBlock)
        {
            _uICtrl.InvalidateRow(subBlock);

            gridView_Spot.InvalidateRow(gridView_Spot.FocusedRowHandle);
        }

        void InvalidateRow(int rowHandle)
        {
      
        }
        
        private void listBox_Spots_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When nothing is selected, SelectedItem is null and that null is passed on to
            // ShowSpotDetail.
            SpotDTO spot = (SpotDTO)listBox_Spots.SelectedItem;
           
            ShowSpotDetail(spot);
        }

        private void listBox_Spots_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete removes the selected spot of the current SubBlockName and Date through the
            // controller, hides the list, refreshes the row and advances to the next column.
            if(e.KeyCode == Keys.Delete)
            {
               
                    _uICtrl.DeleteSpot(SubBlockName, Date, listBox_Spots.SelectedIndex);
                    listBox_Spots.Visible = false;
                    InvalidateRow(SubBlockName);
                    MoveToNextColumn();
             
            }

            if(e.KeyCode == Keys.F8)
            {
                // F8 audits the spot at the selected index.
                AuditSpot(listBox_Spots.SelectedIndex);
            }
        }

        private void listBox_Spots_DrawItem(object sender, DrawItemEventArgs e)
        {
            // An index of -1 arrives when there is no item to draw.
            if (e.Index < 0) return;

            e.DrawBackground();
           
            SpotDTO spot = (SpotDTO)listBox_Spots.Items[e.Index];
            HatchBrush brush = _weekendSlotBrush;
            
            // GetBrushByStatus receives the weekend hatch brush as the brush to start from.
            brush = GetBrushByStatus(spot.Status, false, brush);

            // Spots with status 0 are drawn in plain black, and every other status uses the brush
            // chosen above.
            if (spot.Status == 0)
            {
            
                e.Graphics.DrawString(spot.Position.ToString(),
                  e.Font, Brushes.Black, e.Bounds, StringFormat.GenericDefault);
            }
            else
            {
                e.Graphics.DrawString(spot.Position.ToString(),
                e.Font, brush, e.Bounds, StringFormat.GenericDefault);
            }
 
            e.DrawFocusRectangle();
        }
       

        private void gridView_Spot_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

            // Focusing a group row expands it and moves to the next row, so focus leaves the group
            // row.
            if (gridView_Spot.IsGroupRow(e.FocusedRowHandle) )
            {
                gridView_Spot.ExpandGroupRow(e.FocusedRowHandle);
                gridView_Spot.MoveNext();
            }
          
        }

        private void button_PrintCNPS_Click1(object sender, EventArgs e)
        {
            CNPSFiltersFrm filterFrm = new CNPSFiltersFrm();
            // Silent mode is set before any report is displayed.
            filterFrm.SilientMode = true;

            // Indexes 0 to 3 each pick one report, and any other index shows nothing.
            switch (comboBox_Reports.SelectedIndex)
            {
                case 0:
                    filterFrm.Text = "Chứng nhận phát sóng";
                    filterFrm.DisplayCNPS();
                    break;
                case 1:
                    filterFrm.DisplayLichPhatSongThang(-1);
                    break;
                case 2:
                    filterFrm.DisplayPhieuHuyLichPhat();
                    break;
                case 3:
                    filterFrm.DisplayPhieuBoSung();
                    break;
               
            }

        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void listBox_Spots_MouseClick(object sender, MouseEventArgs e)
        {
        

        }

        private void listBox_Spots_DoubleClick(object sender, EventArgs e)
        {
            // Runs only when a Date is set. With no focused spot, the daily form receives
            // Guid.Empty; the row is refreshed after the daily form's Display call.
            if (Date != DateTime.MinValue)
            {
                SpotDTO spot = _uICtrl.GetFocusedSpot(listBox_Spots.SelectedIndex);
                Guid spotID = spot != null ? spot.ID : Guid.Empty;
                _dailyFrm.Display(Date, _uICtrl.Chanel, spotID);
                InvalidateRow(SubBlockName);
            }
        }

        private void linkLabel_Report_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void lọcCUTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BlockFilterFrm frm = new BlockFilterFrm();
            frm.Items.Clear();

            // One filter item is added for each booking row, named by its sub-block.
            for (int i = 0; i < _uICtrl.Booking.Count; i++)
            {
                frm.Items.Add(new BlockFilterFrm.Item{FilterName= _uICtrl.Booking[i].SubBlockName});
            }

            frm.ShowDialog();


            // The selection is read after ShowDialog returns and joined with OR, as in
            // [SubBlockName] = 'A' OR [SubBlockName] = 'B'. Single quotes in a name are doubled to
            // keep the expression valid. An empty selection yields an empty filter string.
            string filter = "";
            for (int j = 0; j < frm.GetSelecteds().Count; j++)
            {
                filter += string.Format("[SubBlockName] = '{0}'",
                    (frm.GetSelecteds()[j].FilterName ?? "").Replace("'", "''"));

                if (j + 1 < frm.GetSelecteds().Count)
                {
                    filter += " OR ";
                }
            }

            this.gridView_Spot.ActiveFilter.NonColumnFilter = filter;
        }

        private void gridView_Spot_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
        }
        private void BookSchedulerFrm_Load(object sender, EventArgs e)
        {
            // The shared string format is centred in both directions.
            _fmt.Alignment = StringAlignment.Center;
            _fmt.LineAlignment = StringAlignment.Center;
       
            // Two KeyDown handlers are attached to the grid, the second adding spot copying.
            gridView_Spot.KeyDown += gridView_Spot_KeyDown;
            this.FormClosing += DetailBookingFrm_FormClosing;
            listBox_Spots.Visible = false;
            this.textBox_BookPriority.Text = "";
            _showDailySchedule = BookRules.Settings.ShowDailySchedule;
            gridView_Spot.KeyDown += new KeyEventHandler(CopySpotsEvent);
            // The first report is selected when the form loads.
            this.comboBox_Reports.SelectedIndex = 0;
        }

        private void comboBox_CUTSplit_SelectedIndexChanged(object sender, EventArgs e)
        {
            CUTSplitDTO dto = (CUTSplitDTO)comboBox_CUTSplit.SelectedItem;
            if (dto == null) return;
            // Two fixed item IDs act as commands rather than splits, and both rebind the split
            // list afterwards. The first opens CUTSplitFrm with an empty ID and the current
            // sub-block as parent.
            if (dto.ID == new Guid("AFCAD80D-F3E7-40C0-9668-A927C5C8CEC9"))
            {
                CUTSplitFrm frm = new CUTSplitFrm();
                SubBlock subBlockBr = new SubBlock();
                // If GetByName returns null, the next line throws NullReferenceException.
                SubBlockDTO block = subBlockBr.GetByName(SubBlockName);
                frm.ParentID = block.ID;
                frm.Display(Guid.Empty);
                frm.ShowDialog();
                BindCUTSplits();
            }
            else if (dto.ID == new Guid("329B6254-A8F5-4A2E-AE66-5C5E925D917E"))
            {
                // The second command opens a single-select split list searched by the current
                // sub-block name.
                CUTSplitListFrm frm = new CUTSplitListFrm();
                frm.SearchCode = SubBlockName;
                frm.Browse(ListFrmMode.SingleBrowse);
                BindCUTSplits();

            }
        }

        private void comboBox_CUTSplit_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void checkEdit_PlanGRP_CheckedChanged(object sender, EventArgs e)
        {
             // Switching GRP mode reloads the form through DataToForm using the controller's new
             // IsGRP value.
             _uICtrl.IsGRP = checkEdit_PlanGRP.Checked;
            DataToForm();
        }

        private void labelControl33_Click(object sender, EventArgs e)
        {

        }

      
        private void labelControl34_Click(object sender, EventArgs e)
        {

        }

        private void xtraTabPage1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void simpleButton_Save_Click(object sender, EventArgs e)
        {

        }

        private void buttonEditUserCtrl_ContractSectionCode_Enter(object sender, EventArgs e)
        {

        }

        private void dateEdit_From_TextChanged(object sender, EventArgs e)
        {
            // In GRP mode, the To date follows the From date and becomes the end of its week. With
            // ends [7,14,21,31], a From date on the 10th sets To to the 14th.
            if (checkEdit_PlanGRP.Checked)
            {
                dateEdit_To.DateTime = tinhngaytrongtuan(dateEdit_From.DateTime);
            }
        }

        private void buttonEditUserCtrl_Target_Load(object sender, EventArgs e)
        {

        }
    }
}
