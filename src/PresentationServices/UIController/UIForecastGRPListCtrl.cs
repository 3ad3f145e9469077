/*
 * Configures UIListCtrl for forecast GRP records: the use-case controller, the listed model type,
 * and the search config file from which LayoutPath builds the layout file name.
 */
#region

using ELVELIA.BusinessServices.UCController;
using ELVELIA.DataMapper;
using ELVELIA.PresentationServices.Forms;
using ELVELIA.PresentationServices.ViewObjects;

#endregion

namespace ELVELIA.PresentationServices.UIController
{
    public class UIForecastGRPListCtrl:UIListCtrl
    {
        public UIForecastGRPListCtrl()
        {
            _uCCtrl = new UCManageForecastGRPCtrl();
            ObjType = typeof(ForecastGRPModel);
            _searchConfigFile = "ForecastGRP.xml";
        }
        
    }
}
