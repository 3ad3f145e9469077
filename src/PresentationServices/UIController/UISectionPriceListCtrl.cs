/*
 * Sets up the base list controller for SectionPriceModel objects: its constructor supplies the
 * UCManageSectionPriceCtrl use-case controller, the object type and the SectionPrice.xml search
 * configuration file.
 */
using ELVELIA.PresentationServices.ViewObjects;

using ELVELIA.BusinessServices.UCController;
using ELVELIA.DataTranslationServices.DataTranslationObjects;

namespace ELVELIA.PresentationServices.UIController
{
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
