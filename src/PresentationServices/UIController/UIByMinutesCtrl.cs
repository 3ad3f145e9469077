/*
 * A detail controller whose constructor only stores a new UCManageByMinutesCtrl in the _uCCtrl
 * field it inherits from UIDetailCtrl.
 */
using System.Windows.Forms;
using ELVELIA.BusinessServices.UCController;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.DataTranslationServices.DataTranslationObjects;


namespace ELVELIA.PresentationServices.UIController
{
    class UIByMinutesCtrl : UIDetailCtrl
    {
        public UIByMinutesCtrl()
        {
            this._uCCtrl = new UCManageByMinutesCtrl();
        }
    }
}
