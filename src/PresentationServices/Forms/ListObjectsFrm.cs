/*
 * Base WinForms list window. A subclass sets _uICtrl and Info in its constructor. On Load, the
 * form reads the user's permission, builds the detail form, builds the search panel from the XML
 * config and binds the rows. Every reload goes RefreshList → BindData (a search through _uICtrl
 * with GetSearchString, then binding) → column captions → refocus of a row. Add, Edit and Delete
 * check Permission, go through PrepareDetailFrm and reload with the saved row focused. Browse
 * reuses the same form as a modal picker, where _browseDone, _pickedID and _pickedCodes carry the
 * pick out after the dialog closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.Security;

namespace ELVELIA.PresentationServices.Forms
{
    /// <summary>
    /// Base of every list window: a grid of the rows that _uICtrl finds, a search panel on the
    /// right built from the search config file, and Add / Edit / Delete / Print that open the
    /// detail form and honour the user's permission on BusinessObject. Browse(...) shows the same
    /// window as a dialog for picking rows.
    /// </summary>
    public partial class ListObjectsFrm : Form
    {
        #region Nested types

        /// <summary>
        /// Result values of a browse: Result is DialogResult.None after a pick and Exit when the
        /// dialog was closed without one.
        /// </summary>
        public static class ListFrmResult
        {
            /// <summary>
            /// Cancel is what the Esc key and button_CancelBrowse set on the dialog, so a browse
            /// closed that way keeps this value.
            /// </summary>
            public const DialogResult Exit = DialogResult.Cancel;
            /// <summary>
            /// Only PickRows sets this, while the form's own DialogResult becomes OK. Callers
            /// should therefore test Result, not the dialog's return value.
            /// </summary>
            public const DialogResult Chosen = DialogResult.None;
        }

        /// <summary>
        /// One field of the search config file.
        /// </summary>
        protected class SearchField
        {
            /// <summary>
            /// The column name sent as the SearchFilter name.
            /// </summary>
            public string Name;
            public string Caption;
            /// <summary>
            /// This picks both the comparisons offered and the input control. The values are
            /// compared case-insensitively ("Number", "Date", "Bool", "Guid"), and anything else is
            /// treated as text.
            /// </summary>
            public string Type;
            /// <summary>
            /// Fields marked Default="true" get a condition row when the search panel is built.
            /// </summary>
            public bool IsDefault;

            /// <summary>
            /// The field combo box shows this text.
            /// </summary>
            public override string ToString()
            {
                return Caption;
            }
        }

        /// <summary>
        /// One comparison offered for a field: the text shown, the SearchFilter.Code sent to the
        /// data layer and the pattern the typed value is put into ("{0}", "%{0}%", "{0}%").
        /// </summary>
        protected class SearchOperation
        {
            public string Text;
            public string Code;
            public string Pattern;

            public SearchOperation(string text, string code, string pattern)
            {
                Text = text;
                Code = code;
                Pattern = pattern;
            }

            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>
        /// One condition row of the search panel: its label (in panel_Labels) and its input (in
        /// panel_Filters).
        /// </summary>
        private class FilterRow
        {
            public SearchField Field;
            public SearchOperation Operation;
            public Label Label;
            public Control Input;
        }

        #endregion

        #region Fields

        /// <summary>
        /// The subclass constructor assigns this. While it is null, BindData, GetFullCode and
        /// Delete do nothing with data.
        /// </summary>
        protected UIListCtrl _uICtrl;
        protected DetailFrm _detailFrm;
        /// <summary>
        /// Filled by SetupSecurity, or lazily by the Permission getter.
        /// </summary>
        protected Permission _permission;

        private string _info = "";
        private string _businessObject = "";
        private ListFrmMode _mode = ListFrmMode.Default;
        private DialogResult _result = DialogResult.None;
        private Guid _parentID = Guid.Empty;
        private string _searchCode = "";
        private string _browseCode = "";

        /// <summary>
        /// Set after the first Load. Browse uses it to tell whether Load will still bind the rows.
        /// </summary>
        private bool _loaded;
        /// <summary>
        /// Set when the browse dialog returns. From then on SelectedID reports _pickedID instead of
        /// the focused row, which may have moved.
        /// </summary>
        private bool _browseDone;
        /// <summary>
        /// Asks the next Activated event to focus the row matching BrowseCode.
        /// </summary>
        private bool _locatePending;
        private Guid _pickedID = Guid.Empty;
        /// <summary>
        /// The rows picked in the latest browse. Browse returns this list, so it is replaced, not
        /// cleared, at each new browse.
        /// </summary>
        private List<string> _pickedCodes = new List<string>();

        /// <summary>
        /// The list bound by the default BindData only. Subclasses bind their own typed lists.
        /// </summary>
        private IList _defaultList;
        private readonly List<SearchField> _searchFields = new List<SearchField>();
        private readonly List<FilterRow> _filterRows = new List<FilterRow>();

        /// <summary>
        /// The vertical spacing of the filter rows in pixels. Labels sit 3 px lower than their
        /// inputs.
        /// </summary>
        private const int FilterRowHeight = 26;
        /// <summary>
        /// The connector passed with every condition, so all panel conditions must hold at once.
        /// </summary>
        private const string SearchContract = " AND ";

        #endregion

        #region Constructors

        public ListObjectsFrm()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The object name shown in captions and messages, e.g. "khách hàng".
        /// </summary>
        public string Info
        {
            get { return _info; }
            // Null is stored as "", so the message concatenations never see null.
            set { _info = value ?? ""; }
        }

        /// <summary>
        /// The resource code whose permission applies (the menu item's Tag).
        /// </summary>
        public string BusinessObject
        {
            get { return _businessObject; }
            set { _businessObject = value ?? ""; }
        }

        public DetailFrm DetailFrm
        {
            get { return _detailFrm; }
            set { _detailFrm = value; }
        }

        /// <summary>
        /// The current user's rights on BusinessObject; read on first use if SetupSecurity has not
        /// run yet.
        /// </summary>
        public Permission Permission
        {
            get
            {
                if (_permission == null)
                {
                    // This covers callers that reach Permission before Load has run, such as
                    // Edit(code) on a form that was never shown.
                    SetupSecurity();
                }
                return _permission;
            }
        }

        public ListFrmMode Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }

        /// <summary>
        /// DialogResult.None after a row was picked in Browse, ListFrmResult.Exit otherwise.
        /// </summary>
        public DialogResult Result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Limits the list to the children of this object (passed on to the UI controller).
        /// </summary>
        public Guid ParentID
        {
            get { return _parentID; }
            set
            {
                // The value is kept even when there is no controller yet. A controller created
                // later does not receive it.
                _parentID = value;
                if (_uICtrl != null)
                {
                    try
                    {
                        // Forwarding here means the next Search already runs under the new parent.
                        _uICtrl.ParentID = value;
                    }
                    catch (NullReferenceException)
                    {
                        // A controller without a use-case controller has no parent to pass on.
                    }
                }
            }
        }

        /// <summary>
        /// When set, the list shows only rows whose code starts with this text.
        /// </summary>
        public string SearchCode
        {
            get { return _searchCode; }
            set { _searchCode = value ?? ""; }
        }

        /// <summary>
        /// The text of the picker that opened the browse ("[code] name" or a code); the row with
        /// that code is focused when the browse opens.
        /// </summary>
        public string BrowseCode
        {
            get { return _browseCode; }
            set { _browseCode = value ?? ""; }
        }

        /// <summary>
        /// ID of the focused row; after a browse, the ID of the picked row (Guid.Empty when the
        /// browse was closed without a pick).
        /// </summary>
        public Guid SelectedID
        {
            get
            {
                // This applies only once a browse has returned. Inside the dialog, the focused row
                // still decides.
                if (IsBrowseMode && _browseDone)
                {
                    return _pickedID;
                }
                return GetRowID(gridView1.FocusedRowHandle);
            }
        }

        /// <summary>
        /// The focused row as the pickers show it: "[Code] Name", with "//Duration" appended for
        /// rows that have a duration.
        /// </summary>
        public virtual string SelectedCode
        {
            get
            {
                int row = gridView1.FocusedRowHandle;
                if (row < 0)
                {
                    return "";
                }
                // GetCellValue yields null for a missing column or a failed read, and
                // Convert.ToString turns null into "".
                string code = Convert.ToString(GetCellValue(row, "Code"));
                object name = GetCellValue(row, "Name");
                // Without a Name cell, the text is the bare code.
                string text = name == null ? code : ObjectModel.ToCode(code, Convert.ToString(name));
                object duration = GetCellValue(row, "Duration");
                if (duration != null)
                {
                    // Example: a row with code "A1", a name, and Duration 30 ends in "//30".
                    text += "//" + Convert.ToString(duration);
                }
                return text;
            }
        }

        private bool IsBrowseMode
        {
            // Both browse modes count. Modal is checked separately by the key and click handlers.
            get { return _mode == ListFrmMode.SingleBrowse || _mode == ListFrmMode.MultilBrowse; }
        }

        #endregion

        #region Overridables

        /// <summary>
        /// Runs the search and binds the result. Subclasses cast ObjModels to their model list;
        /// this default binds a list of the controller's model type.
        /// </summary>
        protected virtual void BindData()
        {
            if (_uICtrl == null)
            {
                return;
            }
            // The search runs first, because CreateModelList reads the model type from ObjType or
            // from the first model found.
            _uICtrl.Search(GetSearchString());
            // A new typed list is made on each bind, so the element type follows the latest
            // result.
            _defaultList = CreateModelList();
            RefeshDataSource();
            gridControl1.DataSource = _defaultList;
        }

        /// <summary>
        /// Copies the controller's current ObjModels into the bound list without a new search.
        /// </summary>
        protected virtual void RefeshDataSource()
        {
            if (_defaultList == null || _uICtrl == null)
            {
                return;
            }
            // The list is cleared in place, so it is the same object that is bound to the grid.
            _defaultList.Clear();
            Type modelType = GetModelType();
            foreach (ObjectModel model in _uICtrl.ObjModels)
            {
                // Models of another type are skipped. When no type is known, every model is
                // copied.
                if (modelType == null || modelType.IsInstanceOfType(model))
                {
                    _defaultList.Add(model);
                }
            }
        }

        /// <summary>
        /// Creates the detail form once (subclasses: `if (DetailFrm == null) DetailFrm = new XFrm();`).
        /// </summary>
        public virtual void LoadDetailFrm()
        {
        }

        /// <summary>
        /// Opens the detail form on the focused row.
        /// </summary>
        protected virtual void EditRow()
        {
            // Either right is enough to open the detail form.
            if (!Permission.CanUpdate && !Permission.CanRead)
            {
                Refuse("Bạn không có quyền xem hoặc sửa " + Info + ".");
                return;
            }
            Guid id = SelectedID;
            // Guid.Empty also comes back when the focused row's ID cell is missing or unreadable.
            if (id == Guid.Empty)
            {
                Inform("Bạn chưa chọn dòng nào để sửa.");
                return;
            }
            if (!PrepareDetailFrm())
            {
                return;
            }
            // The list is reloaded only when the detail form returns OK, and the edited row is
            // focused again.
            if (DetailFrm.ShowDetail(id) == DialogResult.OK)
            {
                RefreshList(id);
            }
        }

        /// <summary>
        /// Opens the detail form empty for a new row.
        /// </summary>
        public virtual void AddRow()
        {
            if (!Permission.CanCreate)
            {
                Refuse("Bạn không có quyền thêm mới " + Info + ".");
                return;
            }
            if (!PrepareDetailFrm())
            {
                return;
            }
            // An empty ParentID is not passed, so the detail form keeps whatever parent it already
            // has.
            if (ParentID != Guid.Empty)
            {
                DetailFrm.ParentID = ParentID;
            }
            if (DetailFrm.ShowDetail(Guid.Empty) == DialogResult.OK)
            {
                // After saving, the detail form's ObjID identifies the new row, which is then
                // focused.
                RefreshList(DetailFrm.ObjID);
            }
        }

        /// <summary>
        /// Deletes the focused row after confirmation.
        /// </summary>
        public virtual void Delete()
        {
            if (!Permission.CanDelete)
            {
                Refuse("Bạn không có quyền xóa " + Info + ".");
                return;
            }
            Guid id = SelectedID;
            if (id == Guid.Empty || _uICtrl == null)
            {
                Inform("Bạn chưa chọn dòng nào để xóa.");
                return;
            }
            if (XtraMessageBox.Show("Bạn có chắc chắn muốn xóa?", "Xác nhận xóa", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // The catch covers a controller that throws, and the false result covers one that
            // reports ValidationErrors. Both end with an error box and the list unchanged.
            bool deleted;
            try
            {
                deleted = _uICtrl.Delete(id);
            }
            catch (Exception ex)
            {
                ShowError("Không xóa được " + Info + ".\r\n" + ex.Message);
                return;
            }
            if (!deleted)
            {
                ShowError("Không xóa được " + Info + "." + JoinErrors(_uICtrl.ValidationErrors));
                return;
            }

            // The row goes from the models already found, so the search stays as it was.
            ObjectModel removed = null;
            foreach (ObjectModel model in _uICtrl.ObjModels)
            {
                // The deleted model is looked up by ID among the models of the last search.
                if (model.GetID() == id)
                {
                    removed = model;
                    break;
                }
            }
            if (removed == null)
            {
                // When it is not among them, a full reload runs with the current search.
                RefreshList(Guid.Empty);
                return;
            }
            // Removing the model and copying the list again avoids a new query. Both the grid and
            // the view are then told to redraw.
            _uICtrl.ObjModels.Remove(removed);
            RefeshDataSource();
            gridControl1.RefreshDataSource();
            gridView1.RefreshData();
        }

        /// <summary>
        /// Value lists (status, kind...) for the named field; null when there are none.
        /// </summary>
        public virtual object GetDictionary(string name)
        {
            return null;
        }

        /// <summary>
        /// Previews the list's title above the grid's rows and visible columns, for printing.
        /// </summary>
        public virtual void Print()
        {
            if (!Permission.CanPrintReport)
            {
                Refuse("Bạn không có quyền in " + Info + ".");
                return;
            }
            if (gridView1.RowCount == 0)
            {
                Inform("Không có dữ liệu để in.");
                return;
            }

            // The form caption is the title unless the caption is empty.
            string title = string.IsNullOrEmpty(Text) ? "Danh sách " + Info : Text;
            Link headerLink = new Link();
            headerLink.CreateDetailHeaderArea += delegate (object sender, CreateAreaEventArgs e)
            {
                // The title is drawn as a bold 870×30 text block above the grid rows.
                TextBrick brick = new TextBrick(BorderSide.None, 0, Color.White, Color.White, Color.Black);
                brick.Text = title;
                brick.Rect = new RectangleF(0, 0, 870, 30);
                brick.Font = new Font("Tahoma", 12F, FontStyle.Bold);
                e.Graph.DrawBrick(brick);
            };
            CompositeLink compositeLink = new CompositeLink(new PrintingSystem());
            compositeLink.Links.Add(headerLink);
            compositeLink.Links.Add(new PrintableComponentLink { Component = gridControl1 });
            // Example: seven visible columns print in landscape, and six or fewer print in
            // portrait.
            compositeLink.Landscape = gridView1.VisibleColumns.Count > 6;
            compositeLink.ShowPreviewDialog();
        }

        /// <summary>
        /// Importing is offered only by lists that override this.
        /// </summary>
        public virtual void Import()
        {
            Inform("Danh sách " + Info + " không hỗ trợ nhập dữ liệu.");
        }

        /// <summary>
        /// Reads the current user's rights on BusinessObject into _permission. Overrides may
        /// replace _permission after calling the base.
        /// </summary>
        public virtual void SetupSecurity()
        {
            // GetBusinessObject falls back through several sources when BusinessObject is empty.
            _permission = SecurityManager.GetPermission(GetBusinessObject());
        }

        /// <summary>
        /// This is an empty hook that subclasses can override for focus changes.
        /// </summary>
        protected virtual void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        #endregion

        #region Public behaviour

        /// <summary>
        /// Edit the focused row (toolbar "Sửa").
        /// </summary>
        public void Edit()
        {
            EditRow();
        }

        /// <summary>
        /// Opens the detail form on the object with this code, or empty for a new one when the
        /// code is empty. Returns "[Code] Name" of the saved object, or "" when nothing was saved.
        /// </summary>
        public string Edit(string code)
        {
            // An empty code means a new object, so the create right is checked. Otherwise the
            // update or read right is checked.
            bool isNew = string.IsNullOrEmpty(code);
            if (isNew && !Permission.CanCreate)
            {
                Refuse("Bạn không có quyền thêm mới " + Info + ".");
                return "";
            }
            if (!isNew && !Permission.CanUpdate && !Permission.CanRead)
            {
                Refuse("Bạn không có quyền xem hoặc sửa " + Info + ".");
                return "";
            }
            if (!PrepareDetailFrm())
            {
                return "";
            }
            if (DetailFrm.ShowDetail(code) != DialogResult.OK)
            {
                return "";
            }
            // The text comes from the detail form after a save. Any result other than OK yields
            // "".
            return DetailFrm.GetDisplayCode();
        }

        /// <summary>
        /// Shows the list as a dialog for picking rows (one in SingleBrowse, several in
        /// MultilBrowse) and returns the picked rows as SelectedCode gives them; empty when the
        /// dialog was closed without a pick.
        /// </summary>
        public IList<string> Browse(ListFrmMode mode)
        {
            // Any mode other than MultilBrowse becomes SingleBrowse.
            Mode = mode == ListFrmMode.MultilBrowse ? ListFrmMode.MultilBrowse : ListFrmMode.SingleBrowse;
            // The state from a previous browse of the same form is reset, so an old pick cannot
            // leak into this one.
            _pickedCodes = new List<string>();
            _pickedID = Guid.Empty;
            _browseDone = false;
            Result = ListFrmResult.Exit;

            panel_Browse.Visible = true;
            // Multi-selection in the grid is switched on only for MultilBrowse.
            gridView1.OptionsSelection.MultiSelect = Mode == ListFrmMode.MultilBrowse;
            Text = "Chọn " + Info;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            MinimizeBox = false;

            // On the first showing, Load does the binding itself. A second bind here would search
            // twice.
            if (_loaded)
            {
                // Load runs only at the first showing; later browses read the rows again here.
                RefreshList(Guid.Empty);
            }
            // The grid is not populated until the dialog is shown and loaded, so the row for
            // BrowseCode is found in Activated.
            _locatePending = true;
            try
            {
                ShowDialog();
            }
            finally
            {
                // This runs in finally, so SelectedID switches to the picked ID even if the dialog
                // throws.
                _browseDone = true;
            }
            return _pickedCodes;
        }

        /// <summary>
        /// Browses the children of parentID; returns the picked row as SelectedCode gives it, or
        /// null when nothing was picked.
        /// </summary>
        public string Browse(Guid parentID)
        {
            ParentID = parentID;
            IList<string> codes = Browse(ListFrmMode.SingleBrowse);
            // Only the first code is used. With no pick, the list is empty and null is returned.
            return codes.Count > 0 ? codes[0] : null;
        }

        /// <summary>
        /// Completes a typed part of a code to the full code.
        /// </summary>
        public string GetFullCode(string txt)
        {
            if (_uICtrl == null)
            {
                return txt;
            }
            try
            {
                string full = _uICtrl.GetFullCode(txt);
                // A null or empty result, or an exception, falls back to the typed text unchanged.
                return string.IsNullOrEmpty(full) ? txt : full;
            }
            catch (Exception)
            {
                return txt;
            }
        }

        /// <summary>
        /// The conditions of the search panel (empty values are left out), plus SearchCode.
        /// </summary>
        public IList<SearchFilter> GetSearchString()
        {
            IList<SearchFilter> filters = new List<SearchFilter>();
            foreach (FilterRow row in _filterRows)
            {
                // A blank input adds no condition. Unchecked dates and the empty boolean choice
                // also count as blank.
                string value = GetFilterValue(row);
                if (string.IsNullOrEmpty(value))
                {
                    continue;
                }
                // Example: field Name with "Chứa" and the value "an" gives SearchFilter("Name", "
                // LIKE ", "%an%", " AND ").
                filters.Add(new SearchFilter(row.Field.Name, row.Operation.Code,
                    string.Format(row.Operation.Pattern, value), SearchContract));
            }
            if (!string.IsNullOrEmpty(SearchCode))
            {
                // Example: SearchCode "KH" adds Code LIKE "KH%". This is added even when no panel
                // row targets Code.
                filters.Add(new SearchFilter("Code", " LIKE ", SearchCode + "%", SearchContract));
            }
            return filters;
        }

        /// <summary>
        /// Reads the rows again with the current search (toolbar refresh).
        /// </summary>
        public void RefreshList()
        {
            // The focused row is kept across the reload when it still appears.
            RefreshList(SelectedID);
        }

        /// <summary>
        /// Shows or hides the search panel (F3).
        /// </summary>
        public void ToggleSearch()
        {
            splitContainer_Main.Panel2Collapsed = !splitContainer_Main.Panel2Collapsed;
        }

        /// <summary>
        /// Opens the grid's column chooser.
        /// </summary>
        public void ShowColumnsCustomization()
        {
            gridView1.ColumnsCustomization();
        }

        #endregion

        #region Data helpers

        /// <summary>
        /// Binds the rows again and focuses the row with focusID when it is still there.
        /// </summary>
        protected void RefreshList(Guid focusID)
        {
            Cursor old = Cursor.Current;
            try
            {
                // Load errors are shown in a box instead of being thrown, and the old cursor comes
                // back in either case.
                Cursor.Current = Cursors.WaitCursor;
                BindData();
                // Captions are applied after every bind, because BindData may replace the data
                // source and regenerate the columns.
                ApplyColumnCaptions();
                if (focusID != Guid.Empty)
                {
                    FocusRow(focusID);
                }
            }
            catch (Exception ex)
            {
                ShowError("Lỗi khi tải danh sách " + Info + ":\r\n" + ex.Message);
            }
            finally
            {
                Cursor.Current = old;
            }
        }

        /// <summary>
        /// Captions from the models' [Description]; ID and other Guid columns hidden.
        /// </summary>
        private void ApplyColumnCaptions()
        {
            Type modelType = GetModelType();
            if (modelType == null)
            {
                return;
            }
            for (int i = 0; i < gridView1.Columns.Count; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn column = gridView1.Columns[i];
                // Columns without a matching property on the model type keep their caption and
                // visibility.
                PropertyInfo property = modelType.GetProperty(column.FieldName);
                if (property == null)
                {
                    continue;
                }
                DescriptionAttribute[] descriptions = (DescriptionAttribute[])property.GetCustomAttributes(typeof(DescriptionAttribute), true);
                if (descriptions.Length > 0 && !string.IsNullOrEmpty(descriptions[0].Description))
                {
                    column.Caption = descriptions[0].Description;
                }
                // Every column named ID or of type Guid or Guid? is hidden, whatever its
                // description says.
                if (column.FieldName == "ID" || property.PropertyType == typeof(Guid) || property.PropertyType == typeof(Guid?))
                {
                    column.Visible = false;
                }
            }
        }

        private Type GetModelType()
        {
            if (_uICtrl == null)
            {
                return null;
            }
            // ObjType wins when it is an ObjectModel subtype. Otherwise the first model found
            // decides, and with no models the result is null.
            if (_uICtrl.ObjType != null && typeof(ObjectModel).IsAssignableFrom(_uICtrl.ObjType))
            {
                return _uICtrl.ObjType;
            }
            if (_uICtrl.ObjModels != null && _uICtrl.ObjModels.Count > 0 && _uICtrl.ObjModels[0] != null)
            {
                return _uICtrl.ObjModels[0].GetType();
            }
            return null;
        }

        private IList CreateModelList()
        {
            Type modelType = GetModelType();
            if (modelType == null)
            {
                return new List<ObjectModel>();
            }
            // A List of the exact model type is built, so the grid can take the columns from that
            // type even when there are no rows.
            return (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(modelType));
        }

        /// <summary>
        /// The business object whose permission applies: BusinessObject, else the controller's,
        /// else the name of the search config file (Customer.xml → Customer), else the model name.
        /// </summary>
        private string GetBusinessObject()
        {
            if (!string.IsNullOrEmpty(BusinessObject))
            {
                return BusinessObject;
            }
            if (_uICtrl != null)
            {
                if (!string.IsNullOrEmpty(_uICtrl.BusinessObj))
                {
                    return _uICtrl.BusinessObj;
                }
                if (!string.IsNullOrEmpty(_uICtrl.SearchConfigFile))
                {
                    // Example: a config file named "Customer.xml" gives "Customer".
                    return Path.GetFileNameWithoutExtension(_uICtrl.SearchConfigFile);
                }
            }
            Type modelType = GetModelType();
            if (modelType != null && modelType.Name.EndsWith("Model"))
            {
                // Example: the type "CustomerModel" gives "Customer". Without any source, "" is
                // returned.
                return modelType.Name.Substring(0, modelType.Name.Length - "Model".Length);
            }
            return "";
        }

        protected object GetCellValue(int rowHandle, string fieldName)
        {
            // Negative handles, such as no focused row, read as null without touching the view.
            if (rowHandle < 0)
            {
                return null;
            }
            try
            {
                return gridView1.GetRowCellValue(rowHandle, fieldName);
            }
            catch (Exception)
            {
                return null;
            }
        }

        private Guid GetRowID(int rowHandle)
        {
            object value = GetCellValue(rowHandle, "ID");
            // An ID held as a Guid or as parsable text is accepted. Anything else gives
            // Guid.Empty, which the callers treat as no row.
            if (value is Guid)
            {
                return (Guid)value;
            }
            if (value is string)
            {
                Guid id;
                if (Guid.TryParse((string)value, out id))
                {
                    return id;
                }
            }
            return Guid.Empty;
        }

        private void FocusRow(Guid id)
        {
            // The scan runs through the current view rows in order. If the ID is not found, the
            // focus stays where it was.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                if (GetRowID(i) == id)
                {
                    gridView1.FocusedRowHandle = i;
                    return;
                }
            }
        }

        private void LocateBrowseCode()
        {
            // BrowseCode may hold "[code] name", so the bare code is taken from it first. An empty
            // result leaves the focus alone.
            string code = ObjectModel.GetCodeFrom(BrowseCode);
            if (string.IsNullOrEmpty(code))
            {
                return;
            }
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                // The comparison ignores case, so "kh01" finds "KH01".
                if (string.Equals(Convert.ToString(GetCellValue(i, "Code")), code, StringComparison.OrdinalIgnoreCase))
                {
                    gridView1.FocusedRowHandle = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Creates the detail form and hands it this list's object name and rights holder.
        /// </summary>
        private bool PrepareDetailFrm()
        {
            // The subclass builds the detail form here. When none is built, the caller stops after
            // an information box.
            LoadDetailFrm();
            if (DetailFrm == null)
            {
                Inform("Danh sách " + Info + " không có màn hình chi tiết.");
                return false;
            }
            // Values set by the subclass win. Only empty ones are filled from this list.
            if (string.IsNullOrEmpty(DetailFrm.BusinessObject))
            {
                DetailFrm.BusinessObject = GetBusinessObject();
            }
            if (string.IsNullOrEmpty(DetailFrm.Info))
            {
                DetailFrm.Info = Info;
            }
            return true;
        }

        private static string JoinErrors(IList<string> errors)
        {
            if (errors == null || errors.Count == 0)
            {
                return "";
            }
            // Each error goes on its own line after a leading line break, so it follows the main
            // message.
            return "\r\n" + string.Join("\r\n", new List<string>(errors).ToArray());
        }

        private void Refuse(string message)
        {
            XtraMessageBox.Show(message, "Không có quyền", MessageBoxButtons.OK, MessageBoxIcon.Warning);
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

        #region Search panel

        /// <summary>
        /// Reads the fields of the search config file; without one, Code and Name are offered
        /// when the model has them. Without fields the search panel is hidden.
        /// </summary>
        private void LoadSearchFields()
        {
            _searchFields.Clear();
            // A config file is looked for only when the controller names one.
            string file = GetSearchConfigPath();
            if (file != null && File.Exists(file))
            {
                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(file);
                    // Expected shape: <Search><Field Name="Code" Caption="Mã" Type="String"
                    // Default="true"/></Search>. Elements without a Name are skipped.
                    foreach (XmlNode node in doc.SelectNodes("/Search/Field"))
                    {
                        XmlElement element = node as XmlElement;
                        if (element == null || string.IsNullOrEmpty(element.GetAttribute("Name")))
                        {
                            continue;
                        }
                        SearchField field = new SearchField();
                        field.Name = element.GetAttribute("Name");
                        // Caption falls back to Name, and Type falls back to "String".
                        field.Caption = string.IsNullOrEmpty(element.GetAttribute("Caption")) ? field.Name : element.GetAttribute("Caption");
                        field.Type = string.IsNullOrEmpty(element.GetAttribute("Type")) ? "String" : element.GetAttribute("Type");
                        field.IsDefault = string.Equals(element.GetAttribute("Default"), "true", StringComparison.OrdinalIgnoreCase);
                        _searchFields.Add(field);
                    }
                }
                catch (Exception ex)
                {
                    // A broken file is reported in a box. Fields added before the error stay in
                    // the list.
                    ShowError("Không đọc được tệp cấu hình tìm kiếm " + file + ":\r\n" + ex.Message);
                }
            }
            else
            {
                // Without a config file, Code and Name conditions are offered only when the model
                // type has those properties. With no type known, no fields are offered.
                Type modelType = GetModelType();
                if (modelType != null && modelType.GetProperty("Code") != null)
                {
                    _searchFields.Add(new SearchField { Name = "Code", Caption = "Mã", Type = "String", IsDefault = true });
                }
                if (modelType != null && modelType.GetProperty("Name") != null)
                {
                    _searchFields.Add(new SearchField { Name = "Name", Caption = "Tên", Type = "String", IsDefault = true });
                }
            }

            // The field combo box is rebuilt, with the first field preselected.
            comboBox_SearchFields.Items.Clear();
            foreach (SearchField field in _searchFields)
            {
                comboBox_SearchFields.Items.Add(field);
            }
            if (comboBox_SearchFields.Items.Count > 0)
            {
                comboBox_SearchFields.SelectedIndex = 0;
            }
            foreach (SearchField field in _searchFields)
            {
                if (field.IsDefault)
                {
                    // GetOperations never returns an empty list, so [0] exists. For text fields it
                    // is "Chứa", a LIKE with the value wrapped in "%".
                    AddFilterRow(field, GetOperations(field.Type)[0]);
                }
            }
            if (_searchFields.Count == 0)
            {
                // When there are no fields, the panel is collapsed; F3 can still show it.
                splitContainer_Main.Panel2Collapsed = true;
            }
        }

        private string GetSearchConfigPath()
        {
            if (_uICtrl == null || string.IsNullOrEmpty(_uICtrl.SearchConfigFile))
            {
                return null;
            }
            // Example: the file "Customer.xml" is read from RefPath\Configs\Customer.xml.
            return Path.Combine(Path.Combine(Global.Global.RefPath, "Configs"), _uICtrl.SearchConfigFile);
        }

        /// <summary>
        /// The comparisons offered for a field type; the first is the default.
        /// </summary>
        protected static IList<SearchOperation> GetOperations(string type)
        {
            List<SearchOperation> operations = new List<SearchOperation>();
            // Matching ignores case. Null and unknown types get the text comparisons.
            switch ((type ?? "").ToLowerInvariant())
            {
                case "number":
                case "date":
                    operations.Add(new SearchOperation("Bằng", " = ", "{0}"));
                    operations.Add(new SearchOperation("Khác", " <> ", "{0}"));
                    operations.Add(new SearchOperation("Lớn hơn", " > ", "{0}"));
                    operations.Add(new SearchOperation("Lớn hơn hoặc bằng", " >= ", "{0}"));
                    operations.Add(new SearchOperation("Nhỏ hơn", " < ", "{0}"));
                    operations.Add(new SearchOperation("Nhỏ hơn hoặc bằng", " <= ", "{0}"));
                    break;
                case "bool":
                case "guid":
                    operations.Add(new SearchOperation("Bằng", " = ", "{0}"));
                    operations.Add(new SearchOperation("Khác", " <> ", "{0}"));
                    break;
                default:
                    operations.Add(new SearchOperation("Chứa", " LIKE ", "%{0}%"));
                    operations.Add(new SearchOperation("Bắt đầu bằng", " LIKE ", "{0}%"));
                    operations.Add(new SearchOperation("Bằng", " = ", "{0}"));
                    operations.Add(new SearchOperation("Khác", " <> ", "{0}"));
                    operations.Add(new SearchOperation("Không chứa", " NOT LIKE ", "%{0}%"));
                    break;
            }
            return operations;
        }

        private void AddFilterRow(SearchField field, SearchOperation operation)
        {
            FilterRow row = new FilterRow();
            row.Field = field;
            row.Operation = operation;

            row.Label = new Label();
            row.Label.AutoSize = false;
            row.Label.AutoEllipsis = true;
            // Example: the field "Tên" with "Chứa" is labelled "Tên (chứa)".
            row.Label.Text = field.Caption + " (" + operation.Text.ToLowerInvariant() + ")";
            row.Label.Size = new Size(panel_Labels.Width - 2, FilterRowHeight - 6);
            // Both controls carry the row in Tag, so the shared handlers can find the row they
            // belong to.
            row.Label.Tag = row;
            row.Label.DoubleClick += new EventHandler(filterLabel_DoubleClick);
            toolTip1.SetToolTip(row.Label, row.Label.Text + " - nhấp đúp để bỏ điều kiện này");

            switch ((field.Type ?? "").ToLowerInvariant())
            {
                case "date":
                    DateTimePicker date = new DateTimePicker();
                    date.Format = DateTimePickerFormat.Custom;
                    date.CustomFormat = "dd/MM/yyyy";
                    date.ShowCheckBox = true;
                    // The date starts unchecked, and an unchecked date adds no condition.
                    date.Checked = false;
                    row.Input = date;
                    break;
                case "bool":
                    ComboBox combo = new ComboBox();
                    combo.DropDownStyle = ComboBoxStyle.DropDownList;
                    // The blank first entry means no condition. "Có" becomes True and "Không"
                    // becomes False.
                    combo.Items.AddRange(new object[] { "", "Có", "Không" });
                    combo.SelectedIndex = 0;
                    row.Input = combo;
                    break;
                default:
                    row.Input = new TextBox();
                    break;
            }
            row.Input.Width = panel_Filters.Width - 2;
            row.Input.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            row.Input.Tag = row;
            // Enter in any input starts the search.
            row.Input.KeyDown += new KeyEventHandler(filterInput_KeyDown);

            _filterRows.Add(row);
            panel_Labels.Controls.Add(row.Label);
            panel_Filters.Controls.Add(row.Input);
            LayoutFilterRows();
        }

        private void RemoveFilterRow(FilterRow row)
        {
            // The row is dropped from the list and its controls are removed and disposed, then the
            // remaining rows move up.
            _filterRows.Remove(row);
            panel_Labels.Controls.Remove(row.Label);
            panel_Filters.Controls.Remove(row.Input);
            row.Label.Dispose();
            row.Input.Dispose();
            LayoutFilterRows();
        }

        private void LayoutFilterRows()
        {
            for (int i = 0; i < _filterRows.Count; i++)
            {
                // Example: the third row (i = 2) puts its input at y = 52 and its label at y = 55.
                _filterRows[i].Label.Location = new Point(0, i * FilterRowHeight + 3);
                _filterRows[i].Input.Location = new Point(0, i * FilterRowHeight);
                // Tab order follows the row order.
                _filterRows[i].Input.TabIndex = i;
            }
        }

        /// <summary>
        /// The value of a condition as the data layer expects it ("" = no condition).
        /// </summary>
        private static string GetFilterValue(FilterRow row)
        {
            DateTimePicker date = row.Input as DateTimePicker;
            if (date != null)
            {
                // DateTime.ToString with a provider uses the general format, so a checked date
                // becomes the date with midnight time in the current culture.
                return date.Checked ? date.Value.Date.ToString(CultureInfo.CurrentCulture) : "";
            }
            ComboBox combo = row.Input as ComboBox;
            if (combo != null)
            {
                switch (combo.SelectedIndex)
                {
                    case 1:
                        return bool.TrueString;
                    case 2:
                        return bool.FalseString;
                    default:
                        return "";
                }
            }
            // Text inputs are trimmed, so spaces alone count as blank.
            return row.Input.Text.Trim();
        }

        /// <summary>
        /// Checks that number conditions hold numbers before the search runs.
        /// </summary>
        private bool ValidateFilters()
        {
            foreach (FilterRow row in _filterRows)
            {
                string value = GetFilterValue(row);
                decimal number;
                // Only Number fields are checked, and with the current culture, so "1,5" and "1.5"
                // parse differently under different cultures. The first failing row gets the focus
                // and the search is not run.
                if (!string.IsNullOrEmpty(value)
                    && string.Equals(row.Field.Type, "Number", StringComparison.OrdinalIgnoreCase)
                    && !decimal.TryParse(value, NumberStyles.Number, CultureInfo.CurrentCulture, out number))
                {
                    Inform("Giá trị tìm kiếm của \"" + row.Field.Caption + "\" phải là số.");
                    row.Input.Focus();
                    return false;
                }
            }
            return true;
        }

        private void RunSearch()
        {
            if (ValidateFilters())
            {
                // Every search starts with no row to refocus.
                RefreshList(Guid.Empty);
            }
        }

        #endregion

        #region Picking (browse)

        private void PickRows()
        {
            List<string> codes = new List<string>();
            Guid firstID = Guid.Empty;
            if (Mode == ListFrmMode.MultilBrowse)
            {
                // Selected rows are collected in grid order. With no selection, the focused row is
                // used instead.
                int focused = gridView1.FocusedRowHandle;
                List<int> selected = new List<int>();
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    if (gridView1.IsRowSelected(i))
                    {
                        selected.Add(i);
                    }
                }
                if (selected.Count == 0 && focused >= 0)
                {
                    selected.Add(focused);
                }
                // SelectedCode reads the focused row, so each picked row is focused in turn.
                foreach (int i in selected)
                {
                    // After this loop, the focus rests on the last picked row.
                    gridView1.FocusedRowHandle = i;
                    codes.Add(SelectedCode);
                    if (firstID == Guid.Empty)
                    {
                        // _pickedID is the first picked row with a readable ID.
                        firstID = GetRowID(i);
                    }
                }
            }
            else if (gridView1.FocusedRowHandle >= 0)
            {
                // In single mode, only the focused row is picked.
                codes.Add(SelectedCode);
                firstID = GetRowID(gridView1.FocusedRowHandle);
            }

            if (codes.Count == 0)
            {
                // Nothing picked leaves the dialog open, and the previous pick stays untouched.
                Inform("Bạn chưa chọn dòng nào.");
                return;
            }
            _pickedCodes = codes;
            _pickedID = firstID;
            Result = ListFrmResult.Chosen;
            // Setting DialogResult on the modal form closes it, and control returns to Browse.
            DialogResult = DialogResult.OK;
        }

        #endregion

        #region Event handlers

        private void ListObjectsFrm_Load(object sender, EventArgs e)
        {
            // The designer skips everything below, since there is no controller or data at design
            // time.
            if (DesignMode)
            {
                return;
            }
            if (string.IsNullOrEmpty(Text))
            {
                Text = "Danh sách " + Info;
            }
            // The order matters. Rights are read before the first action, and the search fields
            // need the model type that the controller reports before the first search.
            SetupSecurity();
            LoadDetailFrm();
            LoadSearchFields();
            RefreshList(Guid.Empty);
            // Set only after the first bind, so Browse knows not to bind again.
            _loaded = true;
        }

        private void ListObjectsFrm_Activated(object sender, EventArgs e)
        {
            // Activated fires each time the form gains focus. The flag limits the locate step to
            // the first activation after Browse.
            if (_locatePending)
            {
                _locatePending = false;
                LocateBrowseCode();
                gridControl1.Focus();
            }
        }

        private void ListObjectsFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 or Ctrl+F shows or hides the search panel, and F5 reloads while keeping the
            // focused row.
            if (e.KeyCode == Keys.F3 || (e.Control && e.KeyCode == Keys.F))
            {
                ToggleSearch();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.F5)
            {
                RefreshList();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape && IsBrowseMode && Modal)
            {
                DialogResult = DialogResult.Cancel;
                e.Handled = true;
            }
        }

        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Single clicks pass through. A double click picks in a modal browse and edits
            // otherwise.
            if (e.Clicks != 2)
            {
                return;
            }
            if (IsBrowseMode && Modal)
            {
                PickRows();
            }
            else
            {
                EditRow();
            }
        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter picks in a modal browse and opens the detail form otherwise.
                if (IsBrowseMode && Modal)
                {
                    PickRows();
                }
                else
                {
                    EditRow();
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Delete && !(IsBrowseMode && Modal))
            {
                Delete();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Insert && !(IsBrowseMode && Modal))
            {
                AddRow();
                e.Handled = true;
            }
        }

        private void comboBox_SearchFields_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list is rebuilt for the newly chosen field's type, with its first comparison
            // preselected.
            comboBox_Operations.Items.Clear();
            SearchField field = comboBox_SearchFields.SelectedItem as SearchField;
            if (field == null)
            {
                return;
            }
            foreach (SearchOperation operation in GetOperations(field.Type))
            {
                comboBox_Operations.Items.Add(operation);
            }
            comboBox_Operations.SelectedIndex = 0;
        }

        private void button_AddSearchFilter_Click(object sender, EventArgs e)
        {
            SearchField field = comboBox_SearchFields.SelectedItem as SearchField;
            SearchOperation operation = comboBox_Operations.SelectedItem as SearchOperation;
            if (field == null || operation == null)
            {
                Inform("Hãy chọn trường và phép so sánh cần tìm.");
                return;
            }
            AddFilterRow(field, operation);
            // The new row is last in the list, so its input gets the focus for typing.
            _filterRows[_filterRows.Count - 1].Input.Focus();
        }

        private void filterLabel_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a label removes that condition. The Tag gives the row.
            FilterRow row = ((Control)sender).Tag as FilterRow;
            if (row != null)
            {
                RemoveFilterRow(row);
            }
        }

        private void filterInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                RunSearch();
                e.Handled = true;
                // SuppressKeyPress stops the Enter from reaching the control as a key press after
                // the search runs.
                e.SuppressKeyPress = true;
            }
        }

        private void button_Search_Click(object sender, EventArgs e)
        {
            RunSearch();
        }

        private void button_ClearSearch_Click(object sender, EventArgs e)
        {
            // Each input goes back to its blank state, which means no condition, and the rows
            // themselves stay. The reload then lists everything, except what SearchCode still
            // limits.
            foreach (FilterRow row in _filterRows)
            {
                DateTimePicker date = row.Input as DateTimePicker;
                ComboBox combo = row.Input as ComboBox;
                if (date != null)
                {
                    date.Checked = false;
                }
                else if (combo != null)
                {
                    combo.SelectedIndex = 0;
                }
                else
                {
                    row.Input.Text = "";
                }
            }
            RefreshList(Guid.Empty);
        }

        private void button_HideSearch_Click(object sender, EventArgs e)
        {
            // This only collapses the panel. The conditions stay and still apply to the next
            // reload.
            splitContainer_Main.Panel2Collapsed = true;
        }

        private void button_Choose_Click(object sender, EventArgs e)
        {
            PickRows();
        }

        private void button_CancelBrowse_Click(object sender, EventArgs e)
        {
            // Closes the browse without a pick, so Result stays Exit and the picked codes stay
            // empty.
            DialogResult = DialogResult.Cancel;
        }

        #endregion
    }
}
