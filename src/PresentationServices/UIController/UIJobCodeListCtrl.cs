using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// List screen for job codes; the search fields come from JobCode.xml.
    /// </summary>
    public class UIJobCodeListCtrl : UIListCtrl
    {
        public UIJobCodeListCtrl() : base()
        {
            _uCCtrl = new UCManageJobCodeCtrl();
            ObjType = typeof(JobCodeModel);
            _searchConfigFile = "JobCode.xml";
        }
    }
}
