/*
 * Configures a list controller for CUTCopyModel records by setting three inherited fields in the
 * constructor: the business controller, the model type, and the name of the search configuration
 * file.
 */
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.BusinessServices.UCController;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.UTIL;
using ELVELIA.DataMapper;
using ELVELIA.PresentationServices;

namespace ELVELIA.PresentationServices.UIController
{
    public class UICUTCopyListCtrl : UIListCtrl
    {
        public UICUTCopyListCtrl()
            :base()
        {
            _uCCtrl = new UCManageCUTCopyCtrl(); ;
            ObjType = typeof(CUTCopyModel);
            _searchConfigFile = "CUTCopy.xml";
        }
    }
}
