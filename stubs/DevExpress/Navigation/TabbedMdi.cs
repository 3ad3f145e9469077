// Stand-in for DevExpress XtraTabbedMdi: shows the MDI children of MdiParent maximized, with a strip of tabs (one per child) above them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>
    /// Imitates tabbed MDI with a WinForms TabControl docked on the MDI parent: activating a child
    /// maximizes it and, on its first activation, adds a tab for it, and selecting a tab activates
    /// that tab's child. Closing a child, whether through the tab's context menu, a middle click or
    /// otherwise, removes its tab and hides the strip once no tabs remain.
    /// </summary>
    public enum SetNextMdiChildMode { Default, TabControl, Windows }

    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        private Form _mdiParent;
        private TabControl _strip;
        private readonly Dictionary<Form, TabPage> _pages = new Dictionary<Form, TabPage>();
        private bool _selecting;

        public XtraTabbedMdiManager() { }
        public XtraTabbedMdiManager(IContainer container) { if (container != null) container.Add(this); }

        /// <summary>
        /// These options are only stored and nothing in this stub reads them, so they change no
        /// behaviour, unlike in DevExpress.
        /// </summary>
        public DefaultBoolean AllowDragDrop { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public DefaultBoolean FloatOnDoubleClick { get; set; }
        public DefaultBoolean FloatOnDrag { get; set; }
        public TabButtons HeaderButtons { get; set; }
        public TabPageImagePosition PageImagePosition { get; set; }
        public SetNextMdiChildMode SetNextMdiChildMode { get; set; }
        public DefaultBoolean ShowHeaderFocus { get; set; }

        public Form MdiParent
        {
            get { return _mdiParent; }
            set
            {
                if (_mdiParent == value) return;
                if (_mdiParent != null) _mdiParent.MdiChildActivate -= Parent_MdiChildActivate;
                _mdiParent = value;
                if (value == null) return;
                value.IsMdiContainer = true;
                value.MdiChildActivate += Parent_MdiChildActivate;
                EnsureStrip();
            }
        }

        /// <summary>The active child window (null when none).</summary>
        public Form SelectedPage { get { return _mdiParent == null ? null : _mdiParent.ActiveMdiChild; } }

        private void EnsureStrip()
        {
            if (_strip != null) return;
            _strip = new TabControl { Dock = DockStyle.Top, Height = 24, Visible = false, TabStop = false };
            _strip.SelectedIndexChanged += (s, e) =>
            {
                if (_selecting || _strip.SelectedTab == null) return;
                Form f = _strip.SelectedTab.Tag as Form;
                if (f != null && !f.IsDisposed) f.Activate();
            };
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("Đóng", null, (s, e) =>
            {
                Form f = _strip.SelectedTab == null ? null : _strip.SelectedTab.Tag as Form;
                if (f != null) f.Close();
            });
            _strip.ContextMenuStrip = menu;
            _strip.MouseUp += (s, e) =>
            {
                if (e.Button != MouseButtons.Middle) return;
                for (int i = 0; i < _strip.TabCount; i++)
                {
                    if (!_strip.GetTabRect(i).Contains(e.Location)) continue;
                    Form f = _strip.TabPages[i].Tag as Form;
                    if (f != null) f.Close();
                }
            };
            _mdiParent.Controls.Add(_strip);
            // Dock the strip innermost (right next to the MDI client area): front of the z-order,
            // but behind the MdiClient when that one is at the front.
            int at = 0;
            foreach (Control c in _mdiParent.Controls)
                if (c is MdiClient && _mdiParent.Controls.GetChildIndex(c) == 0) at = 1;
            _mdiParent.Controls.SetChildIndex(_strip, at);
        }

        private void Parent_MdiChildActivate(object sender, EventArgs e)
        {
            Form child = _mdiParent.ActiveMdiChild;
            if (child == null) return;
            if (!_pages.ContainsKey(child))
            {
                TabPage page = new TabPage(child.Text) { Tag = child };
                _pages[child] = page;
                child.TextChanged += (s, a) => page.Text = child.Text;
                child.FormClosed += (s, a) =>
                {
                    _pages.Remove(child);
                    _strip.TabPages.Remove(page);
                    _strip.Visible = _strip.TabCount > 0;
                };
                _strip.TabPages.Add(page);
                _strip.Visible = true;
            }
            if (child.WindowState != FormWindowState.Maximized) child.WindowState = FormWindowState.Maximized;
            _selecting = true;
            try { _strip.SelectedTab = _pages[child]; }
            finally { _selecting = false; }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
