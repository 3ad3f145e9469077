/*
 * Sets up a list controller for employees. Its constructor fills three inherited UIListCtrl
 * members: a new UCManageEmployeeCtrl, the EmployeeModel type and the name of a search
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
    public class UIEmployeeListCtrl : UIListCtrl
    {
        public UIEmployeeListCtrl()
        {
            this._uCCtrl = new UCManageEmployeeCtrl();
            this.ObjType = typeof(EmployeeModel);

            // This is a bare file name; no folder is given.
            this._searchConfigFile = "Employee.xml";
        }
    }
}
