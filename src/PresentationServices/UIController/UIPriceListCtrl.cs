using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// List screen for price lists (bảng giá); the search fields come from Price.xml.
    /// </summary>
    public class UIPriceListCtrl : UIListCtrl
    {
        public UIPriceListCtrl() : base()
        {
            _uCCtrl = new UCManagePriceCtrl();
            ObjType = typeof(PriceModel);
            _searchConfigFile = "Price.xml";
        }
    }
}
