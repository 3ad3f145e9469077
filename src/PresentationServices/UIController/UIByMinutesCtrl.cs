using System.Windows.Forms;
using ELVELIA.BusinessServices.UCController;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.Utility;


using ELVELIA.DataTranslationServices.Common.CustomExceptions;
using ELVELIA.Launcher;
using ELVELIA.Launcher.LogServices;
using ELVELIA.Launcher.LogServices.LogTranslationObjects;
namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Detail screen for per-minute entries; unlike the list controls it sets no object type or
    /// search config file.
    /// </summary>
    class UIByMinutesCtrl : UIDetailCtrl
    {
        public UIByMinutesCtrl()
        {
            this._uCCtrl = new UCManageByMinutesCtrl();
        }
    }
}
