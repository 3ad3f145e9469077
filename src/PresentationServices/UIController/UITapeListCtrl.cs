using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// List screen for tapes (băng hình); the search fields come from Tape.xml.
    /// </summary>
    public class UITapeListCtrl : UIListCtrl
    {
        public UITapeListCtrl() : base()
        {
            _uCCtrl = new UCManageTapeCtrl();
            ObjType = typeof(TapeModel);
            _searchConfigFile = "Tape.xml";
        }
    }
}
