/*
 * Sets up a list controller for AdType_Price records. Its constructor fills three members
 * inherited from UIListCtrl: a new UCManageAdType_PriceCtrl, the AdType_PriceModel type and the
 * name of a search configuration file.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    public class UIAdType_PriceListCtrl : UIListCtrl
    {
        public UIAdType_PriceListCtrl()
        {
            this._uCCtrl = new UCManageAdType_PriceCtrl();
            this.ObjType = typeof(AdType_PriceModel);

            // The name is given as a bare file name with no folder.
            this._searchConfigFile = "AdType_Price.xml";
        }
    }
}
