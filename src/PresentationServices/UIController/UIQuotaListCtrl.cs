/*
 * Sets up a list controller for QuotaModel records by filling the inherited business controller,
 * model type and search configuration file name in its constructor.
 */
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.BusinessServices.UCController;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.UTIL;
using ELVELIA.DataMapper;

namespace ELVELIA.PresentationServices.UIController
{
    public class UIQuotaListCtrl : UIListCtrl
    {
        public UIQuotaListCtrl()
            :base()
        {
            _uCCtrl = new UCManageQuotaCtrl(); ;
            ObjType = typeof(QuotaModel);
            _searchConfigFile = "Quota.xml";
        }
    }
}
