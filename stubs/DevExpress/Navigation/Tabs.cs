// Stand-in for DevExpress XtraTab: XtraTabControl/XtraTabPage on the WinForms TabControl/TabPage, with hideable pages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// Imitates tab controls on the WinForms TabControl: XtraTabControl keeps its own page list.
    /// After each change to that list or to a page's PageVisible, it rebuilds the base control's
    /// pages so that they hold only the visible pages in list order, and it restores the selection
    /// where it can. It raises SelectedPageChanged when the selected page differs from the last one
    /// reported.
    /// </summary>
    public enum ClosePageButtonShowMode { Default, InAllTabPageHeaders, InActiveTabPageHeader, InAllTabPagesAndTabControlHeader, InActiveTabPageAndTabControlHeader, InActiveTabPageHeaderAndOnMouseHover }

    [Flags]
    public enum TabButtons { None = 0, Prev = 1, Next = 2, Close = 4, Default = 8 }

    public enum TabPageImagePosition { None, Near, Center, Far }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPage : TabPage
    {
        private bool _pageVisible = true;
        internal XtraTabControl Owner;

        public XtraTabPage() { UseVisualStyleBackColor = true; }
        public XtraTabPage(string text) : this() { Text = text; }

        /// <summary>False removes the page's header (the page stays in TabPages).</summary>
        public bool PageVisible
        {
            get { return _pageVisible; }
            set
            {
                if (_pageVisible == value) return;
                _pageVisible = value;
                if (Owner != null) Owner.SyncPages();
            }
        }

        /// <summary>
        /// PageEnabled only sets Control.Enabled, which in WinForms disables the page's contents
        /// but still lets its tab be selected, unlike DevExpress, where a disabled page cannot be
        /// selected.
        /// </summary>
        public bool PageEnabled { get { return Enabled; } set { Enabled = value; } }
    }

    public class XtraTabPageCollection : IEnumerable
    {
        private readonly XtraTabControl _owner;
        private readonly List<XtraTabPage> _pages = new List<XtraTabPage>();
        internal XtraTabPageCollection(XtraTabControl owner) { _owner = owner; }
        internal List<XtraTabPage> List { get { return _pages; } }

        public int Count { get { return _pages.Count; } }
        public XtraTabPage this[int index] { get { return _pages[index]; } }

        public XtraTabPage Add(string text)
        {
            XtraTabPage p = new XtraTabPage(text);
            Add(p);
            return p;
        }

        public void Add(XtraTabPage page)
        {
            page.Owner = _owner;
            _pages.Add(page);
            _owner.SyncPages();
        }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (XtraTabPage p in pages) { p.Owner = _owner; _pages.Add(p); }
            _owner.SyncPages();
        }

        public void Insert(int index, XtraTabPage page)
        {
            page.Owner = _owner;
            _pages.Insert(index, page);
            _owner.SyncPages();
        }

        public void Remove(XtraTabPage page)
        {
            if (_pages.Remove(page)) { page.Owner = null; _owner.SyncPages(); }
        }

        public void RemoveAt(int index) { Remove(_pages[index]); }
        public void Clear() { foreach (XtraTabPage p in _pages) p.Owner = null; _pages.Clear(); _owner.SyncPages(); }
        public int IndexOf(XtraTabPage page) { return _pages.IndexOf(page); }
        public bool Contains(XtraTabPage page) { return _pages.Contains(page); }
        public IEnumerator GetEnumerator() { return _pages.GetEnumerator(); }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private readonly XtraTabPageCollection _pages;
        private XtraTabPage _lastSelected, _pendingSelected;
        private bool _syncing;

        public XtraTabControl() { _pages = new XtraTabPageCollection(this); }

        public event TabPageChangedEventHandler SelectedPageChanged;

        /// <summary>All pages, hidden ones (PageVisible = false) included.</summary>
        public new XtraTabPageCollection TabPages { get { return _pages; } }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                // the designer may select a page before adding it; it is selected once it is added
                _pendingSelected = value;
                if (value != null && value.PageVisible && base.TabPages.Contains(value)) { SelectedTab = value; _pendingSelected = null; }
            }
        }

        public int SelectedTabPageIndex
        {
            get { return SelectedTabPage == null ? -1 : _pages.IndexOf(SelectedTabPage); }
            set { if (value >= 0 && value < _pages.Count) SelectedTabPage = _pages[value]; }
        }

        /// <summary>Puts the visible pages into the WinForms TabControl in collection order.</summary>
        internal void SyncPages()
        {
            XtraTabPage selected = SelectedTabPage;
            _syncing = true;
            try
            {
                int i = 0;
                foreach (XtraTabPage p in _pages.List)
                {
                    if (!p.PageVisible)
                    {
                        if (base.TabPages.Contains(p)) base.TabPages.Remove(p);
                        continue;
                    }
                    int at = base.TabPages.IndexOf(p);
                    if (at != i)
                    {
                        if (at >= 0) base.TabPages.Remove(p);
                        base.TabPages.Insert(i, p);
                    }
                    i++;
                }
                for (int j = base.TabPages.Count - 1; j >= 0; j--)
                {
                    XtraTabPage p = base.TabPages[j] as XtraTabPage;
                    if (p == null || !_pages.Contains(p)) base.TabPages.RemoveAt(j);
                }
                if (_pendingSelected != null && base.TabPages.Contains(_pendingSelected)) { selected = _pendingSelected; _pendingSelected = null; }
                if (selected != null && base.TabPages.Contains(selected)) SelectedTab = selected;
            }
            finally { _syncing = false; }
            RaiseIfChanged();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!_syncing) RaiseIfChanged();
        }

        private void RaiseIfChanged()
        {
            XtraTabPage now = SelectedTabPage;
            if (now == _lastSelected) return;
            XtraTabPage prev = _lastSelected;
            _lastSelected = now;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, now));
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
