/*
 * Shows the children of an owner object in a read-only grid and lets the user add, edit, delete
 * and reload them. Display binds DataSource and enables the three edit buttons only when a parent
 * is known. Add and Edit open DetailForm, or for ManyToMany they pick from ListForm and link
 * through the owner's AddMember. Delete goes through UICtrl. Each successful action calls
 * RefreshGrid, which reloads the children through UICtrl into a list typed by the row type. The
 * parent always comes from GetParentID: DetailForm.ParentID first, then the owner's ObjID.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.UserControls
{
    /// <summary>
    /// The children of the object shown in a detail form (the CUTs of a block, the GRPs of a
    /// contract section...) as a grid with "Thêm", "Sửa", "Xóa". The owner sets DetailForm,
    /// ModelType and UICtrl, then DataSource and Display(owner) each time it loads an object, and
    /// gives DetailForm.ParentID the owner object's ID so new children attach to it.
    /// </summary>
    public partial class ListObjectsUserCtrl : UserControl
    {
        private DetailFrm _detailForm;
        private ListObjectsFrm _listForm;
        private UIListCtrl _uICtrl;
        private Type _modelType;
        private object _dataSource;
        /// <summary>
        /// Only ManyToMany changes anything; AddRow then links an existing object instead of
        /// opening DetailForm.
        /// </summary>
        private RelationMode _mode = RelationMode.OneToMany;
        private string _objectListName = "";
        /// <summary>
        /// Set by Display; GetParentID falls back to its ObjID and ManyToMany adding calls its
        /// AddMember.
        /// </summary>
        private DetailFrm _owner;

        public ListObjectsUserCtrl()
        {
            InitializeComponent();
            UpdateTitle();
        }

        #region Properties

        /// <summary>
        /// The form that edits one child.
        /// </summary>
        [DefaultValue(null)]
        public DetailFrm DetailForm
        {
            get { return _detailForm; }
            set { _detailForm = value; }
        }

        /// <summary>
        /// ManyToMany: the list from which existing objects are picked and linked.
        /// </summary>
        [DefaultValue(null)]
        public ListObjectsFrm ListForm
        {
            get { return _listForm; }
            set { _listForm = value; }
        }

        /// <summary>
        /// Reads the children again in RefreshGrid and deletes them.
        /// </summary>
        [DefaultValue(null)]
        public UIListCtrl UICtrl
        {
            get { return _uICtrl; }
            set { _uICtrl = value; }
        }

        /// <summary>
        /// The model type of the rows (its [Description] attributes give the captions).
        /// </summary>
        [DefaultValue(null)]
        public Type ModelType
        {
            get { return _modelType; }
            set { _modelType = value; }
        }

        /// <summary>
        /// The rows (an IList of models); shown by Display.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; }
        }

        public RelationMode Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }

        /// <summary>
        /// What the rows are, e.g. "Block con"; shown in the title and messages.
        /// </summary>
        [DefaultValue("")]
        public string ObjectListName
        {
            get { return _objectListName; }
            set
            {
                // A null name is stored as "", so the getter never returns null.
                _objectListName = value ?? "";
                UpdateTitle();
            }
        }

        #endregion

        #region Behaviour

        /// <summary>
        /// Shows DataSource for the object in owner.
        /// </summary>
        public void Display(DetailFrm owner)
        {
            // Stored before GetParentID below runs, because that method falls back to this owner's
            // ObjID.
            _owner = owner;
            gridControl1.DataSource = _dataSource;
            ApplyColumnCaptions();
            // For example, a new owner with no ObjID and no ParentID on DetailForm gives false, so
            // adding stays off until the owner is saved and Display runs again.
            bool hasParent = GetParentID() != Guid.Empty || (owner != null && !owner.ISNew);
            toolStripButton_Add.Enabled = hasParent;
            toolStripButton_Edit.Enabled = hasParent;
            toolStripButton_Delete.Enabled = hasParent;
        }

        /// <summary>
        /// Reads the children of the owner object again through UICtrl and shows them.
        /// </summary>
        public void RefreshGrid()
        {
            Guid parentID = GetParentID();
            // Without a controller or a parent nothing is read again; the grid is only rebound to
            // the current _dataSource below.
            if (_uICtrl != null && parentID != Guid.Empty)
            {
                try
                {
                    _uICtrl.ParentID = parentID;
                    _uICtrl.RefreshObjectModels();
                    Type type = GetRowType();
                    // A List of the exact row type lets the grid build the same columns even when
                    // no rows come back; models of other types are left out.
                    IList list = type == null
                        ? (IList)new List<ObjectModel>()
                        : (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(type));
                    foreach (ObjectModel model in _uICtrl.ObjModels)
                    {
                        if (type == null || type.IsInstanceOfType(model))
                        {
                            list.Add(model);
                        }
                    }
                    _dataSource = list;
                }
                catch (Exception ex)
                {
                    // On failure _dataSource keeps its previous rows, which are rebound below.
                    ShowError("Lỗi khi tải danh sách " + _objectListName + ":\r\n" + ex.Message);
                }
            }
            // Clearing first makes the grid bind anew even when _dataSource is the same list
            // object.
            gridControl1.DataSource = null;
            gridControl1.DataSource = _dataSource;
            ApplyColumnCaptions();
        }

        #endregion

        #region Helpers

        /// <summary>
        /// DetailForm.ParentID takes precedence over the owner's ObjID; Guid.Empty when neither is
        /// known.
        /// </summary>
        private Guid GetParentID()
        {
            if (_detailForm != null && _detailForm.ParentID != Guid.Empty)
            {
                return _detailForm.ParentID;
            }
            return _owner == null ? Guid.Empty : _owner.ObjID;
        }

        /// <summary>
        /// ModelType wins; otherwise the type of the first row, and null for an empty list or a
        /// null first row, in which case captions are left alone.
        /// </summary>
        private Type GetRowType()
        {
            if (_modelType != null)
            {
                return _modelType;
            }
            IList list = _dataSource as IList;
            if (list != null && list.Count > 0 && list[0] != null)
            {
                return list[0].GetType();
            }
            return null;
        }

        /// <summary>
        /// Column FieldNames are matched to public properties of the row type; columns with no
        /// matching property keep their caption and visibility.
        /// </summary>
        private void ApplyColumnCaptions()
        {
            Type type = GetRowType();
            if (type == null)
            {
                return;
            }
            for (int i = 0; i < gridView1.Columns.Count; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn column = gridView1.Columns[i];
                PropertyInfo property = type.GetProperty(column.FieldName);
                if (property == null)
                {
                    continue;
                }
                DescriptionAttribute[] descriptions = (DescriptionAttribute[])property.GetCustomAttributes(typeof(DescriptionAttribute), true);
                // Only the first Description found is used, and an empty one leaves the caption
                // unchanged.
                if (descriptions.Length > 0 && !string.IsNullOrEmpty(descriptions[0].Description))
                {
                    column.Caption = descriptions[0].Description;
                }
                // Guid and Guid? columns, such as IDs, are hidden whatever their caption.
                if (property.PropertyType == typeof(Guid) || property.PropertyType == typeof(Guid?))
                {
                    column.Visible = false;
                }
            }
        }

        private Guid GetFocusedID()
        {
            int row = gridView1.FocusedRowHandle;
            // A negative handle means no data row is focused.
            if (row < 0)
            {
                return Guid.Empty;
            }
            object value;
            // Any exception while reading the "ID" cell counts as no selection, as does a value
            // that is not a Guid.
            try
            {
                value = gridView1.GetRowCellValue(row, "ID");
            }
            catch (Exception)
            {
                return Guid.Empty;
            }
            return value is Guid ? (Guid)value : Guid.Empty;
        }

        private void UpdateTitle()
        {
            toolStripLabel_Title.Text = string.IsNullOrEmpty(_objectListName) ? "Danh sách" : "Danh sách " + _objectListName;
        }

        private bool CheckDetailForm()
        {
            if (_detailForm == null)
            {
                Inform("Danh sách " + _objectListName + " không có màn hình chi tiết.");
                return false;
            }
            // Only fills an empty Info; a caption already set on DetailForm is kept.
            if (string.IsNullOrEmpty(_detailForm.Info))
            {
                _detailForm.Info = _objectListName;
            }
            return true;
        }

        private void Inform(string message)
        {
            XtraMessageBox.Show(message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void ShowError(string message)
        {
            XtraMessageBox.Show(message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #endregion

        #region Actions

        private void AddRow()
        {
            // A parent is needed so the new child can be attached to it.
            if (GetParentID() == Guid.Empty)
            {
                Inform("Hãy lưu thông tin chính trước khi thêm " + _objectListName + ".");
                return;
            }
            // ManyToMany needs ListForm and an owner; if either is missing, the code falls through
            // to the DetailForm path.
            if (_mode == RelationMode.ManyToMany && _listForm != null && _owner != null)
            {
                if (_listForm.Browse(ListFrmMode.SingleBrowse).Count > 0 && _listForm.SelectedID != Guid.Empty)
                {
                    if (!_owner.AddMember(_listForm.SelectedID))
                    {
                        ShowError("Không thêm được " + _objectListName + ".");
                    }
                    // Reloads even after a failed link, so the grid matches what was stored.
                    RefreshGrid();
                }
                return;
            }
            if (!CheckDetailForm())
            {
                return;
            }
            Guid parentID = GetParentID();
            // Set just before the dialog so the new child (ShowDetail with Guid.Empty) is created
            // under this parent.
            _detailForm.ParentID = parentID;
            if (_detailForm.ShowDetail(Guid.Empty) == DialogResult.OK)
            {
                RefreshGrid();
            }
            // Put back after the dialog, whatever the result, so ParentID again holds this parent
            // whatever ShowDetail left in it.
            _detailForm.ParentID = parentID;
        }

        private void EditRow()
        {
            Guid id = GetFocusedID();
            if (id == Guid.Empty)
            {
                Inform("Bạn chưa chọn dòng nào để sửa.");
                return;
            }
            if (!CheckDetailForm())
            {
                return;
            }
            // Saved before the dialog and written back below, because editing a row may leave
            // another ParentID on the shared DetailForm.
            Guid parentID = GetParentID();
            if (_detailForm.ShowDetail(id) == DialogResult.OK)
            {
                RefreshGrid();
            }
            _detailForm.ParentID = parentID;
        }

        private void DeleteRow()
        {
            Guid id = GetFocusedID();
            if (id == Guid.Empty)
            {
                Inform("Bạn chưa chọn dòng nào để xóa.");
                return;
            }
            // Rights are checked only when a DetailForm is set; without one, deleting is not
            // blocked by permission here.
            if (_detailForm != null && !_detailForm.CurrentPermission.CanDelete)
            {
                XtraMessageBox.Show("Bạn không có quyền xóa " + _objectListName + ".", "Không có quyền", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // UICtrl does the delete, so without it the list is read-only for deleting.
            if (_uICtrl == null)
            {
                Inform("Danh sách " + _objectListName + " không cho phép xóa.");
                return;
            }
            if (XtraMessageBox.Show("Bạn có chắc chắn muốn xóa?", "Xác nhận xóa", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                // A false result carries the controller's ValidationErrors, one per line after the
                // message; with no errors only the message is shown.
                if (!_uICtrl.Delete(id))
                {
                    IList<string> errors = _uICtrl.ValidationErrors;
                    ShowError("Không xóa được " + _objectListName + "."
                        + (errors == null || errors.Count == 0 ? "" : "\r\n" + string.Join("\r\n", new List<string>(errors).ToArray())));
                    return;
                }
            }
            catch (Exception ex)
            {
                ShowError("Không xóa được " + _objectListName + ".\r\n" + ex.Message);
                return;
            }
            // Reached only after a successful delete; both failure paths return first.
            RefreshGrid();
        }

        #endregion

        #region Event handlers

        private void toolStripButton_Add_Click(object sender, EventArgs e)
        {
            AddRow();
        }

        private void toolStripButton_Edit_Click(object sender, EventArgs e)
        {
            EditRow();
        }

        private void toolStripButton_Delete_Click(object sender, EventArgs e)
        {
            DeleteRow();
        }

        private void toolStripButton_Refresh_Click(object sender, EventArgs e)
        {
            RefreshGrid();
        }

        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Double-click edits only while Edit is enabled, that is after Display found a parent.
            if (e.Clicks == 2 && toolStripButton_Edit.Enabled)
            {
                EditRow();
            }
        }

        #endregion
    }
}
