/*
 * Reads the active sheet of an Excel workbook into _items and shows them in the left grid, next to
 * the tapes from _uICtrl in the right grid. A sheet row is kept only when its TV value equals the
 * code of the chosen channel and its Campaign is neither already in _items nor reported as mapped
 * by _uICtrl. Clicking a cell in the tapes grid copies the focused tape's Name into TVCName of the
 * focused brand row. Save passes _items to _uICtrl, empties the list and reloads. A caller can
 * preset the channel and path through Chanel and FilePath, in which case Load reads the file at
 * once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.Forms.ListFrms;
using ELVELIA.PresentationServices.ViewObjects;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.Office.Interop.Excel;

namespace ELVELIA.PresentationServices.Forms.OtherFrms
{
    public partial class MappingFrm : Form
    {

        UIMappingCtrl _uICtrl = new UIMappingCtrl();
        /// <summary>
        /// Filled by ReadFromExcel, bound to the left grid by LoadData, edited by the row click and
        /// handed to Save; the Items property can replace the list.
        /// </summary>
        IList<TNSReportModel> _items = new List<TNSReportModel>();
        IList<TapeModel> _tapes = new List<TapeModel>();
        IList<DailySchedulerOrderModel> _dailySch = new List<DailySchedulerOrderModel>();
        
        public MappingFrm()
        {
            InitializeComponent();
            buttonEditUserCtrl_Chanel.ListFrm = new ChanelListFrm2();
            buttonEditUserCtrl_Tape.ListFrm = new TapeListFrm2();
            openFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            openFileDialog1.DefaultExt = "xls";

        }

        private void simpleButton_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonEdit_ExcelPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The channel must be chosen first because ReadFromExcel compares each row's TV value
            // with the code taken from this text.
            if(string.IsNullOrEmpty(buttonEditUserCtrl_Chanel.EditButtonText))
            {
                DevExpress .XtraEditors.XtraMessageBox.Show("Bạn chưa chọn kênh phát");
                return;
            }
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The path box and grids change only on a successful read; after a failure the
                // previous path text stays.
                if (ReadFromExcel())
                {
                    this.buttonEdit_ExcelPath.Text = openFileDialog1.FileName;
                    this.LoadData();
                }
            }
        }

        internal IList<TNSReportModel> Items
        {
            get { return _items; }
            set { _items = value; }
        }
       
    
        /// <summary>
        /// Opens the file read-only and walks rows from row 2, reading columns B to L as one 1×11
        /// array per row. Returns false without the dialog's FileName, when the workbook will not
        /// open, or when reading throws; in that last case _items is emptied so no half-read list
        /// is shown.
        /// </summary>
        private bool ReadFromExcel()
        {
            string strFileName = openFileDialog1.FileName;
            if (string.IsNullOrEmpty(strFileName))
            {
                return false;
            }
            Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel.Workbook workBook;
            try
            {
                workBook = excelApp.Workbooks.Open(strFileName, 0, true, 5, "", "",
                true, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t",
                false, false, 0, true, 1, 0);
            }
            catch (Exception e)
            {
                excelApp.Quit();
                DevExpress.XtraEditors.XtraMessageBox.Show("Không mở được file");
                return false;
            }
            Microsoft.Office.Interop.Excel.Worksheet workSheet = (Microsoft.Office.Interop.Excel.Worksheet)workBook.ActiveSheet;
            try
            {
                string startColumn = "B";
                string endColumn = "L";
                this._items.Clear();
                int rowIndex = 2;
                // Reading stops at the first row whose column E cell is empty, so a blank row ends
                // the import even if data follows.
                while (((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[rowIndex, 5]).Value2 != null)
                {
                    // The returned array is 1-based and starts at column B, so for row 2 the range
                    // is B2:L2 and GetValue(1,2) is C2, (1,5) is F2, (1,7) is H2 and (1,10) is K2.
                    Array valueArray = workSheet.get_Range(startColumn + rowIndex, endColumn + rowIndex).Cells.get_Value(Type.Missing);
                    TNSReportModel item = new TNSReportModel();
                    item.TV = (string)valueArray.GetValue(1, 2);
                    item.Campaign = (string)valueArray.GetValue(1, 5);
                    item.BrandName = (string)valueArray.GetValue(1, 3);
                    // A row that fails a cast, for example a non-numeric duration, throws before
                    // Add and is skipped without a message.
                    try { 
                        // Rows for other channels, repeats of a campaign already read (the first
                        // one wins) and campaigns already mapped are dropped.
                        if (item.TV == ObjectModel.GetCodeFrom(this.buttonEditUserCtrl_Chanel.EditButtonText)
                            && !IsExsited(item)
                            && !this._uICtrl.Mapped(item.Campaign))
                        {
                            item.AdCode = (string)valueArray.GetValue(1, 6);
                            // The duration cell comes back as a double and is truncated, so 30.7
                            // becomes 30.
                            double temp = (double)valueArray.GetValue(1, 7);
                            item.Dur = (int)temp;
                            item.StartTime = (string)valueArray.GetValue(1, 8);
                            // Starts empty; the tape-grid click fills it in.
                            item.TVCName = "";
                            item.PIB=(string)valueArray.GetValue(1, 10);
                            this._items.Add(item);
                        }
                    }
                    catch (Exception e)
                    { }
                    rowIndex++;
                }
            }
            catch (Exception e)
            {
                excelApp.Quit();
                Console.WriteLine(e.Message);
                this._items.Clear();
                gridView_BrandNames.RefreshData();
                DevExpress.XtraEditors.XtraMessageBox.Show("Không đọc được file");
                return false;
            }
            workBook.Close();
            excelApp.Quit();
            gridView_BrandNames.RefreshData();
            return true;
        }

        /// <summary>
        /// Compares Campaign only, by a linear scan over _items.
        /// </summary>
        private bool IsExsited(TNSReportModel item)
        {
            foreach(TNSReportModel model in this._items)
            {
                if(model.Campaign == item.Campaign)  return true;
            }
            return false;

        }

        /// <summary>
        /// Setting the dialog's FileName as well lets ReadFromExcel use this path from Load without
        /// showing the dialog.
        /// </summary>
        public string FilePath
        {
            set
            {
                this.buttonEdit_ExcelPath.Text = value;
                this.openFileDialog1.FileName = value;
            }
        }

        public string Chanel
        {
            set
            {
                this.buttonEditUserCtrl_Chanel.EditButtonText = value;
            }
        }
        /// <summary>
        /// With a preset path the file is read here, and rows are filtered against whatever channel
        /// text is set at that time.
        /// </summary>
        private void MappingFrm_Load(object sender, EventArgs e)
        {
            this.gridView_Products.OptionsView.ShowGroupPanel = false;
            this.gridView_BrandNames.OptionsView.ShowGroupPanel = false;
            if (!string.IsNullOrEmpty(this.buttonEdit_ExcelPath.Text))
            {
                if(ReadFromExcel())
                    LoadData();
            }
        }

        public IList<DailySchedulerOrderModel> DailySch
        {
            get { return _dailySch; }
            set { _dailySch = value; }
        }
        /// <summary>
        /// Tapes are fetched again on every call; all columns are made read-only so TVCName changes
        /// only through the cell click.
        /// </summary>
        private void LoadData()
        {
            _tapes = this._uICtrl.GetTapes();
            this.gridControl_Products.DataSource = this._tapes;
            for (int i = 0; i < gridView_Products.Columns.Count; i++)
            {
                gridView_Products.Columns[i].OptionsColumn.AllowEdit = false;

            }
           
            gridControl_BrandNames.DataSource = _items;
            for (int i = 0; i < gridView_BrandNames.Columns.Count; i++)
            {
                gridView_BrandNames.Columns[i].OptionsColumn.AllowEdit = false;

            }
            
        }

        private void gridView2_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // The focused row handle is turned into an index in the bound list, so sorting or
            // filtering in the grid does not pick the wrong item.
            int sourceIndex = gridView_Products.GetDataSourceRowIndex( gridView_Products.FocusedRowHandle);
            int sourceIndexBrands = gridView_BrandNames.GetDataSourceRowIndex(gridView_BrandNames.FocusedRowHandle);
            string selStr = "";
            // With no valid tape focused, selStr stays empty and the brand row's TVCName is
            // cleared.
            if (sourceIndex >= 0 && sourceIndex < _tapes.Count)
            {
                selStr = _tapes[sourceIndex].Name;
            }
            if (_items.Count > sourceIndexBrands && sourceIndexBrands >= 0)
            {
                _items[sourceIndexBrands].TVCName = selStr;
                this.gridView_BrandNames.RefreshData();
            }
        }

        private void simpleButton_Save_Click(object sender, EventArgs e)
        {
            // After saving, the list is emptied and LoadData rebinds both grids, so the same rows
            // are not saved twice.
            this._uICtrl.Save(this._items);
            this._items.Clear();
            this.gridView_BrandNames.RefreshData();
            this.LoadData();
        }

    }
}
