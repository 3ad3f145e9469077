/*
 * Sets up a list controller for products. Its constructor gives three members inherited from
 * UIListCtrl a new UCManageProductCtrl, the ProductModel type and the name of a search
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
    public class UIProductListCtrl : UIListCtrl
    {
        public UIProductListCtrl()
        {
                this._uCCtrl = new UCManageProductCtrl();
                this.ObjType = typeof(ProductModel);

                // Only the file name is set here, without a folder.
                this._searchConfigFile = "Product.xml";
            
        }
    }
}
