using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.Security;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Base of every detail (edit) window. Subclasses set _uIDetailCtrl and move data between the
    /// model and their controls in DataToForm / FormToData. The window is shown as a dialog by
    /// ShowDetail (list forms) or Display(code); "Lưu" saves through _uIDetailCtrl and closes with
    /// DialogResult.OK, a failed save shows the validation errors and keeps the window open.
    /// </summary>
    public partial class DetailFrm : Form
    {
        #region Fields

        protected UIDetailCtrl _uIDetailCtrl;
        protected Permission _permission;
        /// <summary>
        /// Name of the model property that identifies the object in the caption ("Code",
        /// "UserName"...).
        /// </summary>
        protected string _objIdentify = "Code";
        /// <summary>
        /// Set when the user changed a field since the object was loaded or saved.
        /// </summary>
        protected bool dataChange;

        private string _info = "";
        private string _businessObject = "";
        private Guid _parentID = Guid.Empty;
        private Guid _defaultValueID = Guid.Empty;
        private bool _isNew = true;
        private bool _loading;
        private bool _saved;
        private Control _highlighted;
        private Color _highlightedBackColor;

        private static readonly Color EnterBackColor = Color.LightYellow;

        #endregion

        #region Constructors

        public DetailFrm()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The object name used in captions and messages, e.g. "khách hàng".
        /// </summary>
        public string Info
        {
            get { return _info; }
            set { _info = value ?? ""; }
        }

        /// <summary>
        /// The resource code whose permission applies.
        /// </summary>
        public string BusinessObject
        {
            get { return _businessObject; }
            set { _businessObject = value ?? ""; }
        }

        /// <summary>
        /// The owner of a new object (a contract for its sections, a block for its CUTs...).
        /// </summary>
        public Guid ParentID
        {
            get { return _parentID; }
            set { _parentID = value; }
        }

        /// <summary>
        /// An object whose values a new object starts from (used by overrides of PopulateContent).
        /// </summary>
        public Guid DefaultValueID
        {
            get { return _defaultValueID; }
            set { _defaultValueID = value; }
        }

        /// <summary>
        /// True while the window holds a new, not yet saved object.
        /// </summary>
        public bool ISNew
        {
            get { return _isNew; }
            set { _isNew = value; }
        }

        /// <summary>
        /// ID of the object shown (Guid.Empty for a new one).
        /// </summary>
        public Guid ObjID
        {
            get { return _uIDetailCtrl == null ? Guid.Empty : _uIDetailCtrl.ObjID; }
        }

        /// <summary>
        /// The model shown.
        /// </summary>
        public ObjectModel ObjModel
        {
            get { return _uIDetailCtrl == null ? null : _uIDetailCtrl.ObjModel; }
        }

        #endregion

        #region Overridables

        /// <summary>
        /// Shows _uIDetailCtrl.ObjModel in the controls.
        /// </summary>
        protected virtual void DataToForm()
        {
        }

        /// <summary>
        /// Builds a model from the controls and puts it in _uIDetailCtrl.ObjModel.
        /// </summary>
        protected virtual void FormToData()
        {
        }

        /// <summary>
        /// Loads the object with this ID (Guid.Empty: a new object) and shows it.
        /// </summary>
        protected virtual void PopulateContent(Guid selectedID)
        {
            if (_uIDetailCtrl == null)
            {
                return;
            }
            _loading = true;
            try
            {
                _uIDetailCtrl.Mode = UIDetailCtrl.UIDetailMode.ID;
                _uIDetailCtrl.ObjID = selectedID;
                ISNew = selectedID == Guid.Empty;
                if (_uIDetailCtrl.ObjModel != null)
                {
                    DataToForm();
                }
            }
            finally
            {
                _loading = false;
            }
            dataChange = false;
        }

        /// <summary>
        /// The editable fields with their captions and model property names.
        /// </summary>
        public virtual IList<MyControl> GetControlFields()
        {
            return new List<MyControl>();
        }

        /// <summary>
        /// Value lists (status, kind...) for the named field; null when there are none.
        /// </summary>
        public virtual object GetDictionary(string name)
        {
            return null;
        }

        /// <summary>
        /// Reads the current user's rights on BusinessObject into _permission. Overrides may
        /// replace _permission after calling the base.
        /// </summary>
        public virtual void SetupSecurity()
        {
            _permission = SecurityManager.GetPermission(GetBusinessObject());
        }

        /// <summary>
        /// Saves the controls' values: FormToData, then the controller adds or updates. On failure
        /// the errors are shown and false is returned.
        /// </summary>
        protected virtual bool SaveData()
        {
            if (_uIDetailCtrl == null)
            {
                return false;
            }
            if (_permission == null)
            {
                SetupSecurity();
            }
            if (ISNew ? !_permission.CanCreate : !_permission.CanUpdate)
            {
                Refuse(ISNew ? "Bạn không có quyền thêm mới " + Info + "." : "Bạn không có quyền sửa " + Info + ".");
                return false;
            }

            try
            {
                FormToData();
            }
            catch (Exception ex)
            {
                ShowError("Dữ liệu nhập chưa hợp lệ:\r\n" + ex.Message);
                return false;
            }

            bool saved;
            try
            {
                _uIDetailCtrl.BusinessObject = GetBusinessObject();
                saved = _uIDetailCtrl.Save();
            }
            catch (Exception ex)
            {
                ShowError("Lỗi khi lưu " + Info + ":\r\n" + ex.Message);
                return false;
            }
            if (!saved)
            {
                string errors = _uIDetailCtrl.ErrorsMsg;
                ShowError("Không lưu được " + Info + "." + (string.IsNullOrEmpty(errors) ? "" : "\r\n" + errors.TrimEnd()));
                return false;
            }

            if (ISNew && _uIDetailCtrl.ObjModel != null)
            {
                // From now on the window holds the saved object, so a second save updates it.
                Guid newID = _uIDetailCtrl.ObjModel.GetID();
                if (newID != Guid.Empty)
                {
                    _loading = true;
                    try
                    {
                        _uIDetailCtrl.ObjID = newID;
                    }
                    finally
                    {
                        _loading = false;
                    }
                    ISNew = false;
                }
            }
            dataChange = false;
            _saved = true;
            UpdateCaption();
            ApplySecurity();
            return true;
        }

        #endregion

        #region Public behaviour

        /// <summary>
        /// Shows the object with this ID (Guid.Empty: a new one) as a dialog. Returns OK when
        /// something was saved.
        /// </summary>
        public DialogResult ShowDetail(Guid id)
        {
            try
            {
                PopulateContent(id);
            }
            catch (Exception ex)
            {
                ShowError("Không tải được " + Info + ":\r\n" + ex.Message);
                return DialogResult.Cancel;
            }
            return ShowLoaded();
        }

        /// <summary>
        /// Shows the object with this code (empty: a new one) as a dialog. Returns OK when
        /// something was saved.
        /// </summary>
        public DialogResult ShowDetail(string code)
        {
            if (!LoadByCode(code))
            {
                return DialogResult.Cancel;
            }
            return ShowLoaded();
        }

        /// <summary>
        /// Shows the object with this code (empty: a new one).
        /// </summary>
        public void Display(string code)
        {
            ShowDetail(code);
        }

        /// <summary>
        /// The object as the pickers show it: "[Code] Name".
        /// </summary>
        public string GetDisplayCode()
        {
            ObjectModel model = ObjModel;
            if (model == null)
            {
                return "";
            }
            string code = model.GetCode();
            object name = GetModelValue(model, "Name");
            return name == null ? code : ObjectModel.ToCode(code, Convert.ToString(name));
        }

        /// <summary>
        /// The current user's rights on this form's object (read on first use).
        /// </summary>
        internal Permission CurrentPermission
        {
            get
            {
                if (_permission == null)
                {
                    SetupSecurity();
                }
                return _permission;
            }
        }

        /// <summary>
        /// Links an existing object to the object shown (many-to-many lists).
        /// </summary>
        internal bool AddMember(Guid memberID)
        {
            if (_uIDetailCtrl == null)
            {
                return false;
            }
            try
            {
                return _uIDetailCtrl.AddMember(memberID);
            }
            catch (Exception ex)
            {
                ShowError("Không thêm được:\r\n" + ex.Message);
                return false;
            }
        }

        #endregion

        #region Helpers

        private bool LoadByCode(string code)
        {
            if (_uIDetailCtrl == null)
            {
                return false;
            }
            try
            {
                if (string.IsNullOrEmpty(code))
                {
                    PopulateContent(Guid.Empty);
                    return true;
                }
                Guid id;
                _loading = true;
                try
                {
                    _uIDetailCtrl.Mode = UIDetailCtrl.UIDetailMode.Code;
                    _uIDetailCtrl.ObjCode = code;
                    if (_uIDetailCtrl.ObjID == Guid.Empty)
                    {
                        _uIDetailCtrl.Mode = UIDetailCtrl.UIDetailMode.ID;
                        XtraMessageBox.Show("Không tìm thấy " + Info + " có mã " + code + ".", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                    id = _uIDetailCtrl.ObjModel.GetID();
                    // The controller forgets the code so that the save below goes by ID.
                    _uIDetailCtrl.ObjCode = "";
                }
                finally
                {
                    _loading = false;
                }
                PopulateContent(id);
                return true;
            }
            catch (Exception ex)
            {
                ShowError("Không tải được " + Info + ":\r\n" + ex.Message);
                return false;
            }
        }

        private DialogResult ShowLoaded()
        {
            dataChange = false;
            _saved = false;
            SetupSecurity();
            ApplySecurity();
            UpdateCaption();
            if (Visible)
            {
                Activate();
                return DialogResult.None;
            }
            DialogResult result = ShowDialog();
            return _saved ? DialogResult.OK : result;
        }

        /// <summary>
        /// Save and Add follow the rights: Save needs create (new object) or update, Add needs
        /// create.
        /// </summary>
        private void ApplySecurity()
        {
            if (_permission == null)
            {
                return;
            }
            button_Save.Enabled = ISNew ? _permission.CanCreate : _permission.CanUpdate;
            button_Add.Enabled = _permission.CanCreate;
        }

        private void UpdateCaption()
        {
            if (ISNew)
            {
                Text = "Thêm mới " + Info;
            }
            else
            {
                object identify = GetModelValue(ObjModel, _objIdentify);
                Text = "Cập nhật " + Info + (identify == null ? "" : ": " + Convert.ToString(identify));
            }
            if (string.IsNullOrEmpty(detailInfrmUserCtrl2.DetailName))
            {
                detailInfrmUserCtrl2.DetailName = "Thông tin " + Info;
            }
            detailInfrmUserCtrl2.Description = ISNew ? "Nhập thông tin rồi nhấn Lưu để thêm mới." : "Sửa thông tin rồi nhấn Lưu để cập nhật.";
        }

        /// <summary>
        /// The business object whose permission applies: BusinessObject, else the controller's,
        /// else the model name (CustomerModel → Customer).
        /// </summary>
        private string GetBusinessObject()
        {
            if (!string.IsNullOrEmpty(BusinessObject))
            {
                return BusinessObject;
            }
            if (_uIDetailCtrl != null && !string.IsNullOrEmpty(_uIDetailCtrl.BusinessObject))
            {
                return _uIDetailCtrl.BusinessObject;
            }
            ObjectModel model = ObjModel;
            if (model != null && model.GetType().Name.EndsWith("Model"))
            {
                string name = model.GetType().Name;
                return name.Substring(0, name.Length - "Model".Length);
            }
            return "";
        }

        private static object GetModelValue(ObjectModel model, string propertyName)
        {
            if (model == null || string.IsNullOrEmpty(propertyName))
            {
                return null;
            }
            PropertyInfo property = model.GetType().GetProperty(propertyName);
            return property == null ? null : property.GetValue(model, null);
        }

        private void Refuse(string message)
        {
            XtraMessageBox.Show(message, "Không có quyền", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void ShowError(string message)
        {
            XtraMessageBox.Show(message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Wired by subclasses to their fields' TextChanged: marks the data as changed.
        /// </summary>
        protected void ChildControlsChanged(object sender, EventArgs e)
        {
            if (!_loading)
            {
                dataChange = true;
            }
        }

        /// <summary>
        /// Wired by subclasses to their fields' Enter: highlights the field being edited.
        /// </summary>
        protected void ctrl_Enter(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            if (ctrl is TextBoxBase || ctrl is ComboBox || ctrl is NumericUpDown || ctrl is DateTimePicker)
            {
                if (_highlighted != null && _highlighted != ctrl)
                {
                    _highlighted.BackColor = _highlightedBackColor;
                }
                _highlighted = ctrl;
                _highlightedBackColor = ctrl.BackColor;
                ctrl.BackColor = EnterBackColor;
            }
        }

        /// <summary>
        /// Wired by subclasses to their fields' Leave: removes the highlight.
        /// </summary>
        protected void ctrl_Leave(object sender, EventArgs e)
        {
            if (_highlighted != null && _highlighted == sender)
            {
                _highlighted.BackColor = _highlightedBackColor;
                _highlighted = null;
            }
        }

        private void DetailFrm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            // The buttons follow the right edge from now on; their places come from the designer,
            // moved left together when a designer placed them past the panel's right edge.
            Button[] buttons = { button_Add, button_Save, button_Search, button_Close };
            int right = 0;
            foreach (Button button in new Button[] { button_Add, button_Save, button_Close })
            {
                if (button.Parent == panel1)
                    right = Math.Max(right, button.Right);
            }
            int shift = Math.Min(0, panel1.ClientSize.Width - 12 - right);
            foreach (Button button in buttons)
            {
                if (button.Parent == panel1)
                {
                    button.Left += shift;
                    button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                }
            }
            if (_permission == null)
            {
                // Shown without ShowDetail (e.g. Show() after a subclass's own Display).
                SetupSecurity();
                ApplySecurity();
                UpdateCaption();
            }
        }

        private void DetailFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S && button_Save.Visible && button_Save.Enabled)
            {
                button_Save_Click(button_Save, EventArgs.Empty);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void button_Add_Click(object sender, EventArgs e)
        {
            if (_permission == null)
            {
                SetupSecurity();
            }
            if (!_permission.CanCreate)
            {
                Refuse("Bạn không có quyền thêm mới " + Info + ".");
                return;
            }
            if (dataChange && button_Save.Enabled)
            {
                DialogResult answer = XtraMessageBox.Show("Dữ liệu đã thay đổi. Bạn có muốn lưu lại không?", "Xác nhận", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (answer == DialogResult.Cancel || (answer == DialogResult.Yes && !SaveData()))
                {
                    return;
                }
            }
            try
            {
                PopulateContent(Guid.Empty);
            }
            catch (Exception ex)
            {
                ShowError("Không tạo được " + Info + " mới:\r\n" + ex.Message);
                return;
            }
            ApplySecurity();
            UpdateCaption();
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            if (!SaveData())
            {
                return;
            }
            if (Modal)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                Close();
            }
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            if (!Modal)
            {
                Close();
            }
        }

        private void DetailFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK || !dataChange || !button_Save.Visible || !button_Save.Enabled)
            {
                return;
            }
            DialogResult answer = XtraMessageBox.Show("Dữ liệu đã thay đổi. Bạn có muốn lưu lại không?", "Xác nhận", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (answer == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
            else if (answer == DialogResult.Yes)
            {
                e.Cancel = !SaveData();
            }
            else
            {
                dataChange = false;
            }
        }

        #endregion
    }
}
