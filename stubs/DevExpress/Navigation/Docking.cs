// Stand-in for DevExpress XtraBars.Docking: DockManager and DockPanel as docked WinForms panels with a caption bar; Visibility Hidden hides them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    /// <summary>
    /// Imitates docking with plain WinForms docking: DockManager adds each registered panel that
    /// has no parent to its Form, either at registration or once Form is set. A DockPanel shows a
    /// caption bar whose close button sets Visibility to Hidden, which hides the panel.
    /// </summary>
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    /// <summary>The client area of a DockPanel; fills the panel below its caption.</summary>
    public class ControlContainer : Panel
    {
    }

    public class DockPanel : Panel
    {
        private readonly Panel _caption = new Panel();
        private readonly Label _captionText = new Label();
        private DockingStyle _dock = DockingStyle.Float;
        private DockVisibility _visibility = DockVisibility.Visible;

        public DockPanel()
        {
            _caption.Dock = DockStyle.Top;
            _caption.Height = 22;
            _caption.BackColor = SystemColors.ActiveCaption;
            _captionText.Dock = DockStyle.Fill;
            _captionText.ForeColor = SystemColors.ActiveCaptionText;
            _captionText.TextAlign = ContentAlignment.MiddleLeft;
            Button close = new Button { Text = "x", Dock = DockStyle.Right, Width = 22, FlatStyle = FlatStyle.Flat, TabStop = false };
            close.Click += (s, e) => Visibility = DockVisibility.Hidden;
            _caption.Controls.Add(_captionText);
            _caption.Controls.Add(close);
            Controls.Add(_caption);
        }

        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public bool FloatVertical { get; set; }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; _captionText.Text = value; }
        }

        public new DockingStyle Dock
        {
            get { return _dock; }
            set
            {
                _dock = value;
                switch (value)
                {
                    case DockingStyle.Top: base.Dock = DockStyle.Top; break;
                    case DockingStyle.Bottom: base.Dock = DockStyle.Bottom; break;
                    case DockingStyle.Left: base.Dock = DockStyle.Left; break;
                    case DockingStyle.Right: base.Dock = DockStyle.Right; break;
                    case DockingStyle.Fill: base.Dock = DockStyle.Fill; break;
                    // Float gives DockStyle.None, so the panel stays inside its parent rather than
                    // moving to a floating window as in DevExpress.
                    default: base.Dock = DockStyle.None; break;
                }
            }
        }

        public DockVisibility Visibility
        {
            get { return _visibility; }
            // AutoHide leaves the panel visible in this stub, unlike DevExpress, which collapses
            // an auto-hidden panel to a tab at the form's edge.
            set { _visibility = value; Visible = value != DockVisibility.Hidden; }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is ControlContainer)
            {
                e.Control.Dock = DockStyle.Fill;
                e.Control.BringToFront();
            }
        }
    }

    public class ReadOnlyPanelCollection : IEnumerable
    {
        private readonly DockManager _manager;
        private readonly bool _hidden;
        private readonly List<DockPanel> _panels = new List<DockPanel>();
        internal ReadOnlyPanelCollection(DockManager manager, bool hidden) { _manager = manager; _hidden = hidden; }

        public int Count { get { return _panels.Count; } }
        public DockPanel this[int index] { get { return _panels[index]; } }

        /// <summary>Registers panels; they are put on the manager's Form when they have no parent yet.</summary>
        public void AddRange(DockPanel[] panels)
        {
            foreach (DockPanel p in panels)
            {
                _panels.Add(p);
                if (_hidden) p.Visibility = DockVisibility.Hidden;
                _manager.Place(p);
            }
        }

        public IEnumerator GetEnumerator() { return _panels.GetEnumerator(); }
    }

    public class DockManager : Component, ISupportInitialize
    {
        private readonly ReadOnlyPanelCollection _rootPanels, _hiddenPanels;
        private readonly StringCollection _topZIndexControls = new StringCollection();
        private ContainerControl _form;

        public DockManager()
        {
            _rootPanels = new ReadOnlyPanelCollection(this, false);
            _hiddenPanels = new ReadOnlyPanelCollection(this, true);
        }

        public DockManager(IContainer container) : this() { if (container != null) container.Add(this); }

        public ContainerControl Form
        {
            get { return _form; }
            set
            {
                _form = value;
                foreach (DockPanel p in _rootPanels) Place(p);
                foreach (DockPanel p in _hiddenPanels) Place(p);
            }
        }

        public ReadOnlyPanelCollection RootPanels { get { return _rootPanels; } }
        public ReadOnlyPanelCollection HiddenPanels { get { return _hiddenPanels; } }
        public StringCollection TopZIndexControls { get { return _topZIndexControls; } }

        internal void Place(DockPanel panel)
        {
            if (_form != null && panel.Parent == null) _form.Controls.Add(panel);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
