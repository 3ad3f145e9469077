/*
 * Sets up a list controller for promotions. Its constructor fills three members inherited from
 * UIListCtrl: a new UCManagePromotionCtrl, the PromotionModel type and the name of a search
 * configuration file.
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
    public class UIPromotionListCtrl : UIListCtrl
    {
        public UIPromotionListCtrl()
        {
            
            this._uCCtrl = new UCManagePromotionCtrl();
            this.ObjType = typeof(PromotionModel);

            // A bare file name, with no folder part.
            this._searchConfigFile = "Promotion.xml";
        }
    }
}
