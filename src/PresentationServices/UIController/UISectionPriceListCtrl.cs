using ELVELIA.PresentationServices.CommonData;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.PresentationServices.DataFormat;
using ELVELIA.PresentationServices.CustomControls;
using ELVELIA.PresentationServices.Forms.SysManFrms;

using ELVELIA.BusinessServices.UCController;
using ELVELIA.BusinessServices.Common;
using ELVELIA.DataTranslationServices.DataTranslationObjects;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// List screen for section prices; the search fields come from SectionPrice.xml.
    /// </summary>
    public class UISectionPriceListCtrl : UIListCtrl
    {
        public UISectionPriceListCtrl() : base()
        {
            _uCCtrl = new UCManageSectionPriceCtrl();
            ObjType = typeof(SectionPriceModel);
            _searchConfigFile = "SectionPrice.xml";
        }
    }
}
