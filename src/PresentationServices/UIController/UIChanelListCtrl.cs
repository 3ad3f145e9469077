/*
 * Sets up the base list controller for ChanelModel objects: its constructor fills three inherited
 * settings, namely the UCManageChanelCtrl use-case controller, the object type and the Chanel.xml
 * search configuration file.
 */
using ELVELIA.PresentationServices.ViewObjects;

using ELVELIA.BusinessServices.UCController;
using ELVELIA.DataTranslationServices.DataTranslationObjects;

namespace ELVELIA.PresentationServices.UIController
{
    public class UIChanelListCtrl : UIListCtrl
    {
        public UIChanelListCtrl() : base()
        {
            _uCCtrl = new UCManageChanelCtrl();
            ObjType = typeof(ChanelModel);
            _searchConfigFile = "Chanel.xml";
        }
    }
}
