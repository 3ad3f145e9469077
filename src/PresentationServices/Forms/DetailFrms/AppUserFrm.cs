/*
 * Detail form for an application user record. The form copies an AppUserModel into its editors and
 * builds a new model back from them, and UIAppUserCtrl holds that model for the base DetailFrm.
 * The constructor wires change, enter and leave handlers to the form's top-level controls. It also
 * disables them for non-admin users, except the password editor. GetControlFields and
 * GetDictionary describe the searchable fields and their value lists to the base form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.Security;
using ELVELIA.PresentationServices.Forms.ListFrms;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    public partial class AppUserFrm : DetailFrm
    {
        public AppUserFrm()
        {
            InitializeComponent();
            // The base DetailFrm works through _uIDetailCtrl and these two names. _objIdentify
            // points at the UserName field.
            this._uIDetailCtrl = new UIAppUserCtrl();

            this.BusinessObject = "AppUser";
            this._objIdentify = "UserName";

            buttonEditUserCtrl_Emp.ListFrm = new EmployeeListFrm();

            // Controls holds only the form's direct children, so controls nested inside containers
            // are not wired one by one.
            foreach (Control ctrl in Controls)
            {
                ctrl.TextChanged += new EventHandler(ChildControlsChanged);
                ctrl.Enter += new EventHandler(ctrl_Enter);
                ctrl.Leave += new EventHandler(ctrl_Leave);

                // Non-admin users can only change the password; every other top-level control is
                // disabled.
                if (SecurityManager.IsAdminAuthorizated() || ctrl.Name == "textEdit_Password")
                    ctrl.Enabled = true;
                else
                    ctrl.Enabled = false;
            }
        }

        protected override void DataToForm()
        {
            AppUserModel model = (AppUserModel)_uIDetailCtrl.ObjModel;
            textEdit_UserName.Text = model.UserName;
            textEdit_Password.Text = model.Password;
            dateEdit_ValidFrom.DateTime = model.ValidFromDate;
            dateEdit_ValidTo.DateTime = model.ValidToDate;
            // The DataSource is set before Text so that the text can select one of the loaded
            // status entries.
            comboBox_Status.DataSource = AppUserModel.GetStatusDictionary();
            comboBox_Status.Text = model.Status;
            comboBox_Kind.DataSource = AppUserModel.GetKindsDictionary();
            comboBox_Kind.Text = model.Kind;
            buttonEditUserCtrl_Emp.EditButtonText = model.EmployeeCode;
        }

        protected override void FormToData()
        {
            // A fresh model is built from the editors and replaces the controller's model, so any
            // field not copied here is absent from it.
            AppUserModel model = new AppUserModel();
            model.UserName = textEdit_UserName.Text;
            model.Password = textEdit_Password.Text;
            model.ValidFromDate = dateEdit_ValidFrom.DateTime;
            model.ValidToDate = dateEdit_ValidTo.DateTime;
            model.Status = comboBox_Status.Text;
            model.Kind = comboBox_Kind.Text;
            model.EmployeeCode = buttonEditUserCtrl_Emp.EditButtonText;

            _uIDetailCtrl.ObjModel = model;
        }

        /// <summary>
        /// Password and employee are left out, so they cannot be used as search fields.
        /// </summary>
        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> collection = new List<MyControl>();

            collection.Add(new MyControl(textEdit_UserName, "Username", "UserName"));
            collection.Add(new MyControl(dateEdit_ValidFrom, "Hiệu lực từ", "ValidFrom"));
            collection.Add(new MyControl(dateEdit_ValidTo, "Hiệu lực đến", "ValidTo"));
            collection.Add(new MyControl(comboBox_Status, "Trạng thái", "Status"));
            collection.Add(new MyControl(comboBox_Kind, "Loại", "Kind"));

            return collection;
        }

        public override object GetDictionary(string name)
        {
            // Any name other than "Status" gets the kinds dictionary.
            if (name == "Status")
                return AppUserModel.GetStatusDictionary();
            else
                return AppUserModel.GetKindsDictionary();
        }
    }
}
