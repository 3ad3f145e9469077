/*
 * Shows BlockModel rows in the same way. It searches through UIBlockListCtrl, maps ObjModels into
 * Blocks, binds that list to gridControl1 and then hides the MaxBookDuration column. Load creates
 * a BlockFrm detail form once, and GetDictionary supplies the block status dictionary.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ELVELIA.DataMapper;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.PresentationServices.Forms.OtherFrms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;
using DevExpress.XtraGrid.Columns;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
	public partial class BlockListFrm : ListObjectsFrm
	{
		public BlockListFrm()
		{
			InitializeComponent();
			this._uICtrl = new UIBlockListCtrl();
			this.Info = "block";
		}

		protected override void BindData()
		{
			_uICtrl.Search(GetSearchString());
			Mapper.BlockModelListCast(_uICtrl.ObjModels, ref Blocks);
			this.gridControl1.DataSource = this.Blocks;
            // Runs after binding, so the lookup works on the columns of the newly bound list.
            this.gridView1.Columns["MaxBookDuration"].Visible = false;
		}

		protected override void RefeshDataSource()
		{
			Mapper.BlockModelListCast(_uICtrl.ObjModels, ref Blocks);
		}

		private void _detailFrm_Load(object sender, EventArgs e)
		{
		}

		public override void LoadDetailFrm()
		{
			if (DetailFrm == null)
			{
				DetailFrm = new BlockFrm();
				DetailFrm.BusinessObject = this.BusinessObject;
				DetailFrm.Info = Info;
			}
		}

		private void BlockListFrm_Load(object sender, EventArgs e)
		{
			this.LoadDetailFrm();
		}

		public override object GetDictionary(string name)
		{
			// The name argument is ignored, and every lookup gets the same status dictionary.
			return BlockModel.GetStatusDictionary();
		}
	}
}
