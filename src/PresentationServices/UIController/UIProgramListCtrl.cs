/*
 * Configures the program list controller when it is constructed with a UCManageProgramCtrl,
 * ProgramModel as the row type, and "Program.xml" as its search-config file name.
 */
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    public class UIProgramListCtrl : UIListCtrl
    {
        public UIProgramListCtrl()
        {
            _uCCtrl = new UCManageProgramCtrl();
            ObjType = typeof(ProgramModel);
            _searchConfigFile = "Program.xml";
        }
    }
}
