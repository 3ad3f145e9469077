using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ELVELIA.DataMapper;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.OtherFrms
{
    /// <summary>
    /// The audit trail (nhật ký thao tác), newest first, read only. Opened from the main menu it
    /// lists every entry (searchable); Display(objectID) shows, as a dialog, only the entries of one
    /// object, e.g. a spot (F8 on the booking screen). Enter/double click shows an entry in full.
    /// </summary>
    public partial class AuditObjectListFrm : ListObjectsFrm
    {
        // Nhật ký đang hiển thị trên lưới
        IList<AuditModel> _audits = new List<AuditModel>();
        // Khác Guid.Empty: chỉ nhật ký của đối tượng này
        Guid _objectID = Guid.Empty;

        public AuditObjectListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIAuditListCtrl();
            Info = "nhật ký thao tác";
            Text = "Nhật ký thao tác";
        }

        /// <summary>
        /// Shows, as a dialog, the entries written for the object with this ID.
        /// </summary>
        public void Display(Guid objectID)
        {
            _objectID = objectID;
            Text = "Nhật ký thao tác của đối tượng";
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ShowDialog();
        }

        protected override void BindData()
        {
            IList<SearchFilter> filters = GetSearchString();
            if (_objectID != Guid.Empty)
            {
                filters.Add(new SearchFilter("ObjectID", " = ", _objectID.ToString(), " AND "));
            }
            _uICtrl.Search(filters);
            RefeshDataSource();
            gridControl1.DataSource = _audits;
            // The action is shown as text (ActionName); its stored number is left out.
            if (gridView1.Columns["Action"] != null)
            {
                gridView1.Columns["Action"].Visible = false;
            }
            // An entry's time is shown to the second.
            if (gridView1.Columns["Time"] != null)
            {
                gridView1.Columns["Time"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                gridView1.Columns["Time"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            }
        }

        /// <summary>
        /// Newest first, with the user's name looked up once for the whole list.
        /// </summary>
        protected override void RefeshDataSource()
        {
            Mapper.AuditModelListCast(_uICtrl.ObjModels, ref _audits);
            ((List<AuditModel>)_audits).Sort(delegate (AuditModel a, AuditModel b) { return b.Time.CompareTo(a.Time); });
            Dictionary<Guid, string> userNames = new Dictionary<Guid, string>();
            UIAppUserListCtrl users = new UIAppUserListCtrl();
            users.RefreshObjectModels();
            foreach (ObjectModel user in users.ObjModels)
            {
                userNames[user.GetID()] = ((AppUserModel)user).UserName;
            }
            foreach (AuditModel audit in _audits)
            {
                string name;
                audit.UserName = userNames.TryGetValue(audit.UserID, out name) ? name : "";
                // The changes ("\r\nField: old -> new" lines) on one line of the grid.
                audit.Description = (audit.Description ?? "").Trim().Replace("\r\n", "; ");
            }
        }

        /// <summary>
        /// Shows the focused entry in full (the description holds every "old -> new" change).
        /// </summary>
        protected override void EditRow()
        {
            if (SelectedID == Guid.Empty)
            {
                return;
            }
            UIAuditCtrl ctrl = new UIAuditCtrl();
            ctrl.ObjID = SelectedID;
            AuditModel audit = ctrl.ObjModel as AuditModel;
            if (audit == null)
            {
                return;
            }
            string userName = "";
            foreach (AuditModel row in _audits)
            {
                if (row.ID == audit.ID)
                {
                    userName = row.UserName;
                }
            }
            string text = string.Format("Thời gian: {0:dd/MM/yyyy HH:mm:ss}\r\nNgười dùng: {1}\r\nĐối tượng: {2}\r\nThao tác: {3}\r\n\r\n{4}",
                audit.Time, userName, audit.AccessedObject, audit.ActionName, (audit.Description ?? "").Trim());
            using (Form frm = new Form())
            {
                TextBox textBox = new TextBox();
                textBox.Multiline = true;
                textBox.ReadOnly = true;
                textBox.BackColor = Color.White;
                textBox.ScrollBars = ScrollBars.Both;
                textBox.WordWrap = false;
                textBox.Dock = DockStyle.Fill;
                textBox.Text = text;
                textBox.Select(0, 0);
                frm.Controls.Add(textBox);
                frm.Text = "Nhật ký thao tác";
                frm.ClientSize = new Size(560, 360);
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowInTaskbar = false;
                frm.MinimizeBox = false;
                frm.KeyPreview = true;
                frm.KeyDown += delegate (object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Escape) frm.Close(); };
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// The audit trail is written by the program only.
        /// </summary>
        public override void AddRow()
        {
            XtraMessageBox.Show("Nhật ký thao tác chỉ để xem, không thêm được.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public override void Delete()
        {
            XtraMessageBox.Show("Nhật ký thao tác chỉ để xem, không xóa được.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
