namespace ELVELIA
{
    /// <summary>
    /// Quyền của người dùng hiện tại trên một đối tượng nghiệp vụ: tạo, xem, sửa, xóa và thực hiện
    /// (in báo cáo). SecurityManager.GetPermission tạo giá trị này; các màn hình đọc CanXxx để bật
    /// hoặc tắt chức năng. SecurityManager kế thừa lớp này nên có hàm tạo không tham số.
    /// </summary>
    public class Permission
    {
        private bool _canCreate;
        private bool _canRead;
        private bool _canUpdate;
        private bool _canDelete;
        private bool _canExecute;

        /// <summary>
        /// Không có quyền nào.
        /// </summary>
        protected Permission()
        {
        }

        public Permission(bool create, bool read, bool update, bool delete, bool execute)
        {
            _canCreate = create;
            _canRead = read;
            _canUpdate = update;
            _canDelete = delete;
            _canExecute = execute;
        }

        public bool CanCreate
        {
            get { return _canCreate; }
        }

        public bool CanRead
        {
            get { return _canRead; }
        }

        public bool CanUpdate
        {
            get { return _canUpdate; }
        }

        public bool CanDelete
        {
            get { return _canDelete; }
        }

        public bool CanExecute
        {
            get { return _canExecute; }
        }

        /// <summary>
        /// In báo cáo là quyền thực hiện (bit 16).
        /// </summary>
        public bool CanPrintReport
        {
            get { return _canExecute; }
        }

        /// <summary>
        /// Có đủ cả năm quyền.
        /// </summary>
        public bool IsFullAuthorized
        {
            get { return _canCreate && _canRead && _canUpdate && _canDelete && _canExecute; }
        }
    }
}
