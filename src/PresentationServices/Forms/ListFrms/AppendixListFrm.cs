/*
 * Shows appendix records in a grid and keeps a tape, contract and month filter form in step with
 * the focused row. BindData searches through the UI controller with the current filters, maps the
 * controller's models into appendixs, binds them, then pushes the focused appendix's details into
 * cnps. Each focus change clears tapeCodes and repeats that push before the base handler runs, so
 * cnps follows the focused row.
 */
using System.Collections.Generic;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.PresentationServices.Forms.OtherFrms;
using ELVELIA.DataMapper;
using ELVELIA.BusinessServices.BusinessObjects;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    /// <summary>
    /// Summary description for AppendixListFrm.
    /// </summary>
    public class AppendixListFrm : ListObjectsFrm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "AppendixListFrm";
        }

        /// <summary>
        /// Bound to the grid and passed by ref so the mapper can fill or replace it on each bind or
        /// refresh.
        /// </summary>
        IList<AppendixModel> appendixs = new List<AppendixModel>();
        /// <summary>
        /// Filter form created once with this list; it only receives values from
        /// SetInfoToCNPSFilterFrm.
        /// </summary>
        CNPSFiltersFrm cnps = new CNPSFiltersFrm();
        /// <summary>
        /// Labels for the focused appendix's tapes, rebuilt on each focus change and handed to
        /// cnps.
        /// </summary>
        IList<string> tapeCodes = new List<string>();
        public AppendixListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIAppendixListCtrl();
            Info = "phụ lục";
            // Because DetailFrm is already set here, the block in LoadDetailFrm runs only if
            // DetailFrm is cleared later; PrepareDetailFrm hands it BusinessObject and Info.
            DetailFrm = new AppendixFrm();
        }

        protected override void BindData()
        {
            IList<SearchFilter> sfilter = GetSearchString();
            _uICtrl.Search(sfilter);
            Mapper.AppendixModelListCast(_uICtrl.ObjModels, ref appendixs);
            gridControl1.DataSource = appendixs;
            // The raw ID and month columns are hidden in favour of their readable code and sMonth
            // counterparts. Each name must exist among the grid's columns once the data is bound.
            gridView1.Columns["ContractID"].Visible = false;
            gridView1.Columns["ContractSectionID"].Visible = false;
            gridView1.Columns["Month"].Visible = false;
            gridView1.Columns["ContractCode"].Visible = true;
            gridView1.Columns["ContractSectionCode"].Visible = true;
            gridView1.Columns["sMonth"].Visible = true;
            gridView1.RefreshData();
            // Runs after binding because it reads the focused row of the fresh data.
            SetInfoToCNPSFilterFrm();
        }

        protected override void RefeshDataSource()
        {
            // Re-maps the models the controller already holds without running a new search.
            Mapper.AppendixModelListCast(_uICtrl.ObjModels, ref appendixs);
        }

        public override void LoadDetailFrm()
        {
            if (DetailFrm == null)
            {
                DetailFrm = new AppendixFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        private void AppendixListFrm_Load(object sender, System.EventArgs e)
        {
            LoadDetailFrm();
        }

        public override object GetDictionary(string name)
        {
            return null;
        }

        protected override void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Cleared first so that, when no row is focused and the helper does nothing, no tape
            // labels from the previous row remain. In that case cnps keeps its earlier values.
            tapeCodes.Clear();
            SetInfoToCNPSFilterFrm();
            base.gridView1_FocusedRowChanged(sender, e);
        }

        private void SetInfoToCNPSFilterFrm()
        {
            // Skips an empty grid or a negative (non-data) row handle and leaves cnps unchanged.
            if (gridView1.FocusedRowHandle >= 0 && gridView1.RowCount > 0)
            {
                tapeCodes.Clear();
                AppendixDTO appendixDTO = Appendix.GetAppendixByID((System.Guid)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ID"));
                IList<AppendixDetailDTO> appendixDetailDTOs = AppendixDetail.GetAppendixDetailsByAppendixID(appendixDTO.ID);
                for (int i = 0; i < appendixDetailDTOs.Count; i++)
                {
                    TapeDTO tape = Tape.GetTapeByID(appendixDetailDTOs[i].TapeID);
                    // The label format is [Code]Name with no space, for example Code T01 and Name
                    // Intro give [T01]Intro.
                    string tapeCode = string.Format("[{0}]{1}", tape.Code, tape.Name);
                    tapeCodes.Add(tapeCode);
                }
                cnps.SetTapeCodeSelected(tapeCodes);
                cnps.BookMonth = appendixDTO.Month;
                ContractDTO contractDTO = Contract.GetContractByID(appendixDTO.ContractID);
                // The contract and section codes are set only when the lookup finds a record;
                // otherwise cnps keeps the code from an earlier row.
                if (contractDTO != null)
                {
                    cnps.Contract = contractDTO.Code;
                }
                ContractSectionDTO contractSectionDTO = ContractSection.GetContractSectionByID(appendixDTO.ContractSectionID);
                if (contractSectionDTO != null)
                {
                    cnps.Section = contractSectionDTO.Code;
                }
            }
        }
    }
}
