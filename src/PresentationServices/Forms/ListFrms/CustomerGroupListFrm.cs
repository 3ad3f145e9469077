/*
 * Shows customer groups in the shared list form. The constructor wires a list controller and a
 * detail form. BindData reloads the controller's models, maps them into a typed list and binds
 * that list to the grid. RefeshDataSource re-maps the controller's current models without
 * reloading them and without rebinding the grid.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.DataMapper;
using ELVELIA.Security;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    public class CustomerGroupListFrm : ListObjectsFrm
    {
        /// <summary>
        /// Rows shown in the grid. The list is passed by ref to the mapper, so the mapper may fill
        /// it or replace the instance, and BindData binds whichever instance results.
        /// </summary>
        IList<CustomerGroupModel> CustomerGroups = new List<CustomerGroupModel>();
        public CustomerGroupListFrm()
        {
            InitializeComponent();
            _uICtrl = new UICustomerGroupListCtrl();
            _detailFrm = new CustomerGroupFrm();
            Info = "Nhóm khách hàng";
        }
        protected override void BindData()
        {
            // The reload comes first so the mapping below works on fresh models rather than on
            // whatever the controller last held.
            _uICtrl.RefreshObjectModels();
            Mapper.CustomerGroupModelListCast(_uICtrl.ObjModels, ref CustomerGroups);
            gridControl1.DataSource = CustomerGroups;
        }

        protected override void RefeshDataSource()
        {
            Mapper.CustomerGroupModelListCast(_uICtrl.ObjModels, ref CustomerGroups);
        }

        public override object GetDictionary(string name)
        {
            // The name argument is ignored, so every lookup gets the same status dictionary.
            return CustomerGroupModel.GetStatusDic();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposing the container releases the designer components before the base form is
                // disposed.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion 
    }
}
