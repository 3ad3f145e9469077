/*
 * Lets the user pick an Excel file, imports its rows as tape records through a controller, runs a
 * comparison over them, and shows the result in a read-only grid. Clicking the path editor opens a
 * file dialog that fills in the path. The compare button then runs import, compare, grid binding,
 * column hiding and column relabelling, in that order. Import messages go to the read-only result
 * box, and the `_tapes` list links the steps.
 */
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using ELVELIA.BusinessServices.UCController;
using ELVELIA.DataTranslationServices.DataTranslationObjects;

namespace ELVELIA.PresentationServices.Forms.OtherFrms
{
    public partial class CompareTapeFrm : Form
    {
        /// <summary>
        /// One controller instance lives as long as the form, and both the import and the
        /// comparison go through it.
        /// </summary>
        private UCCompareTapeCtrl _uCTapeCtrl = new UCCompareTapeCtrl();
        /// <summary>
        /// Holds the most recently imported records; each import replaces it, and Compare receives
        /// it by ref, so the controller may swap in a different list.
        /// </summary>
        private IList<TapeDTO> _tapes = new List<TapeDTO>();
        private IList<TapeDTO> _book = new List<TapeDTO>();
        public CompareTapeFrm()
        {
            InitializeComponent();
        }

        #region Private Function

        #region Process

        /// <summary>
        /// The path text is passed exactly as typed or chosen; the controller writes its messages
        /// into the builder passed by ref, and the box text is replaced rather than appended to.
        /// </summary>
        private void ImportExcel()
        {
            string message = "";
            var stringBuilder = new StringBuilder(message);
            _tapes = _uCTapeCtrl.ImportExcel(buttonEdit_ExcelPath.Text, ref stringBuilder);
            message = stringBuilder.ToString();
            textBox_Result.Text = message;
        }
        #endregion

        #endregion

        #region Events
        private void buttonEdit_ExcelPath_EditValueChanged(object sender, System.EventArgs e)
        {
            var open = new OpenFileDialog();
            open.Filter = "Excel files (*.xls, *.xlsx)|*.xls;*.xlsx";
            open.DefaultExt = "xls";
            open.Title = "Chọn đường dẫn lưu lịch phát";
            if (open.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                this.buttonEdit_ExcelPath.Text = open.FileName;
        }

        
        /// <summary>
        /// ImportExcel must refill `_tapes` before Compare reads it, and the column steps look
        /// columns up by field name, so they run only after the list is bound as DataSource.
        /// </summary>
        private void simpleButton1_Click(object sender, System.EventArgs e)
        {
            ImportExcel();
            _uCTapeCtrl.Compare(ref _tapes);
            gridControl_Spots.DataSource = _tapes;
            hideColumnsNull();
            ReNameColumns();
        }

        /// <summary>
        /// Captions and visible positions are set per field name, placing each file value just
        /// before its compared counterpart for name and duration, with the comparison result last.
        /// </summary>
        private void ReNameColumns()
        {
            this.gridView_Spots.Columns["Code"].Caption = "Mã băng (file excel)";
            this.gridView_Spots.Columns["Code"].VisibleIndex = 0;
            this.gridView_Spots.Columns["Name"].Caption = "Nội dung (file excel)";
            this.gridView_Spots.Columns["Name"].VisibleIndex = 2;
            this.gridView_Spots.Columns["CompareName"].Caption = "Nội dung";
            this.gridView_Spots.Columns["CompareName"].VisibleIndex = 3;
            this.gridView_Spots.Columns["Duration"].Caption = "Thời lượng (file excel)";
            this.gridView_Spots.Columns["Duration"].VisibleIndex = 4;
            this.gridView_Spots.Columns["CompareDuration"].Caption = "Thời lượng";
            this.gridView_Spots.Columns["CompareDuration"].VisibleIndex = 5;
            this.gridView_Spots.Columns["Description"].Caption = "Kết quả đổi chiếu";
            this.gridView_Spots.Columns["Description"].VisibleIndex = 6;
        }

        /// <summary>
        /// Hides the record fields not involved in the comparison, including CompareCode, leaving
        /// mainly the file values, the compared values and the result visible.
        /// </summary>
        private void hideColumnsNull()
        {
            this.gridView_Spots.Columns["ID"].Visible = false;
            this.gridView_Spots.Columns["Status"].Visible = false;
            this.gridView_Spots.Columns["ValidFrom"].Visible = false;
            this.gridView_Spots.Columns["ValidTo"].Visible = false;
            this.gridView_Spots.Columns["ProductID"].Visible = false;
            this.gridView_Spots.Columns["AddTypeID"].Visible = false;
            this.gridView_Spots.Columns["CustomerID"].Visible = false;
            this.gridView_Spots.Columns["CustomerCode"].Visible = false;
            this.gridView_Spots.Columns["ProductCode"].Visible = false;
            this.gridView_Spots.Columns["AdTypeCode"].Visible = false;
            this.gridView_Spots.Columns["UserID"].Visible = false;
            this.gridView_Spots.Columns["UserCode"].Visible = false;
            this.gridView_Spots.Columns["Campaign"].Visible = false;
            this.gridView_Spots.Columns["ModifiedTime"].Visible = false;
            this.gridView_Spots.Columns["ApprovedDate"].Visible = false;
            this.gridView_Spots.Columns["IsAllowGolden"].Visible = false;
            this.gridView_Spots.Columns["IsAllowPriority"].Visible = false;
            this.gridView_Spots.Columns["CompareCode"].Visible = false;
        }

        /// <summary>
        /// Clears the designer's placeholder text so the red info label starts empty.
        /// </summary>
        private void CompareTapeFrm_Load(object sender, System.EventArgs e)
        {
            this.labelControl_Info.Text = "";
        }

        /// <summary>
        /// The path changes only when a file is confirmed; cancelling the dialog keeps the previous
        /// text.
        /// </summary>
        private void buttonEdit_ExcelPath_Click(object sender, System.EventArgs e)
        {
            var open = new OpenFileDialog();
            open.Filter = "Excel files (*.xls, *.xlsx)|*.xls;*.xlsx";
            open.DefaultExt = "xls";
            open.Title = "Chọn đường dẫn lưu event log";
            if (open.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                this.buttonEdit_ExcelPath.Text = open.FileName;
        }

        #endregion
    }
}
