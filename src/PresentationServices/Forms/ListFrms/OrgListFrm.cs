/*
 * Lists organisation records in the inherited list form's grid. The constructor pairs a
 * UIOrgListCtrl with an OrgFrm detail form. BindData searches through the controller using the
 * form's search string, maps the returned models into Orgs and binds that list to the grid.
 */
using System.Collections.Generic;
using ELVELIA.DataMapper;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.Security;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    public partial class OrgListFrm : ListObjectsFrm
    {
        IList<OrgModel> Orgs = new List<OrgModel>();
        public OrgListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIOrgListCtrl();
            _detailFrm = new OrgFrm();
            Info = "Đơn vị";
        }
        public override void SetupSecurity()
        {
            base.SetupSecurity();
            // Non-admins get this fixed Permission in place of whatever the base call set, with
            // only the second flag true.
            if (!SecurityManager.IsAdmin())
                _permission = new Permission(false,true,false,false,false);
        }
        protected override void BindData()
        {
            _uICtrl.Search(GetSearchString());
            // The list is passed by ref so Mapper may replace the instance, which is why the grid
            // is bound only after the cast.
            Mapper.OrgModelListCast(_uICtrl.ObjModels, ref Orgs);
            gridControl1.DataSource = Orgs;
        }
        protected override void RefeshDataSource()
        {
            // Re-maps the controller's current models without a new search, and leaves the grid's
            // DataSource unchanged.
            Mapper.OrgModelListCast(_uICtrl.ObjModels, ref Orgs);
        }
    }
}
