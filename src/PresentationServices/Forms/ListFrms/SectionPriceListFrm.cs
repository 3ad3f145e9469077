/*
 * Lists negotiated section prices in the inherited grid, with SectionPriceFrm as the detail form.
 */
using System.Collections.Generic;
using ELVELIA.DataMapper;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    public partial class SectionPriceListFrm : ListObjectsFrm
    {
        IList<SectionPriceModel> SectionPrices = new List<SectionPriceModel>();

        public SectionPriceListFrm()
        {
            InitializeComponent();
            _uICtrl = new UISectionPriceListCtrl();
            _detailFrm = new SectionPriceFrm();
            Info = "Giá thỏa thuận";
        }

        protected override void BindData()
        {
            // Reloads models with RefreshObjectModels rather than Search, so the form's search
            // string plays no part in what is loaded here.
            _uICtrl.RefreshObjectModels();
            Mapper.SectionPriceModelListCast(_uICtrl.ObjModels, ref SectionPrices);
            gridControl1.DataSource = SectionPrices;
        }
        protected override void RefeshDataSource()
        {
            // Re-maps the controller's current models without reloading or rebinding the grid.
            Mapper.SectionPriceModelListCast(_uICtrl.ObjModels, ref SectionPrices);
        }
    }
}
