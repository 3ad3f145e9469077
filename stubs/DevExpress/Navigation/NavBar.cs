// Stand-in for DevExpress XtraNavBar: NavBarControl, a panel stacking group headers; an expanded ControlContainer group shows its container below its header.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    /// <summary>
    /// Imitates the navigation bar as a scrolling panel: each group added gets a header button that
    /// toggles Expanded, makes the group active and raises GroupExpanded or GroupCollapsed.
    /// Changing a group's Caption, Expanded, Visible, GroupClientHeight or ControlContainer reruns
    /// the layout, which stacks the visible headers from the top and places an expanded group's
    /// container below its header.
    /// </summary>
    public enum NavBarGroupStyle { Default, SmallIconsText, LargeIconsText, SmallIconsList, LargeIconsList, ControlContainer }

    public class NavBarGroupControlContainer : Panel
    {
    }

    public class NavBarGroup : Component
    {
        private string _caption = "";
        private bool _expanded, _visible = true;
        private int _groupClientHeight = 100;
        private NavBarGroupControlContainer _container;
        internal NavBarControl NavBar;

        public NavBarGroup() { }
        public NavBarGroup(string caption) { _caption = caption ?? ""; }

        public string Name { get; set; }
        public string Hint { get; set; }
        public object Tag { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }

        public string Caption { get { return _caption; } set { _caption = value ?? ""; Changed(); } }
        public bool Expanded { get { return _expanded; } set { _expanded = value; Changed(); } }
        public bool Visible { get { return _visible; } set { _visible = value; Changed(); } }
        public int GroupClientHeight { get { return _groupClientHeight; } set { _groupClientHeight = value; Changed(); } }

        public NavBarGroupControlContainer ControlContainer
        {
            get { return _container; }
            set { _container = value; Changed(); }
        }

        private void Changed() { if (NavBar != null) NavBar.OnGroupChanged(this); }

        public override string ToString() { return _caption; }
    }

    public class NavGroupCollection : IEnumerable
    {
        private readonly NavBarControl _owner;
        private readonly List<NavBarGroup> _groups = new List<NavBarGroup>();
        internal NavGroupCollection(NavBarControl owner) { _owner = owner; }

        public int Count { get { return _groups.Count; } }
        public NavBarGroup this[int index] { get { return _groups[index]; } }

        public NavBarGroup Add(NavBarGroup group)
        {
            group.NavBar = _owner;
            _groups.Add(group);
            _owner.OnGroupsChanged();
            return group;
        }

        public void AddRange(NavBarGroup[] groups)
        {
            foreach (NavBarGroup g in groups) { g.NavBar = _owner; _groups.Add(g); }
            _owner.OnGroupsChanged();
        }

        public void Remove(NavBarGroup group)
        {
            if (_groups.Remove(group)) { group.NavBar = null; _owner.OnGroupsChanged(); }
        }

        public int IndexOf(NavBarGroup group) { return _groups.IndexOf(group); }
        public IEnumerator GetEnumerator() { return _groups.GetEnumerator(); }
        internal List<NavBarGroup> List { get { return _groups; } }
    }

    public class OptionsNavPane
    {
        /// <summary>
        /// ExpandedWidth is only stored and never affects the layout in this stub, unlike the
        /// DevExpress navigation pane.
        /// </summary>
        public int ExpandedWidth { get; set; }
    }

    public class NavBarGroupEventArgs : EventArgs
    {
        public NavBarGroupEventArgs(NavBarGroup group) { Group = group; }
        public NavBarGroup Group { get; private set; }
    }

    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);

    public class NavBarControl : Panel, ISupportInitialize
    {
        private const int HeaderHeight = 26;
        private readonly NavGroupCollection _groups;
        private readonly OptionsNavPane _optionsNavPane = new OptionsNavPane();
        private readonly Dictionary<NavBarGroup, Button> _headers = new Dictionary<NavBarGroup, Button>();
        private NavBarGroup _activeGroup;
        private int _init;

        public NavBarControl()
        {
            _groups = new NavGroupCollection(this);
            AutoScroll = true;
            BackColor = SystemColors.Control;
        }

        public event NavBarGroupEventHandler GroupExpanded;
        public event NavBarGroupEventHandler GroupCollapsed;
        public event NavBarGroupEventHandler ActiveGroupChanged;

        public NavGroupCollection Groups { get { return _groups; } }
        public OptionsNavPane OptionsNavPane { get { return _optionsNavPane; } }

        public NavBarGroup ActiveGroup
        {
            get { return _activeGroup; }
            set
            {
                if (_activeGroup == value) return;
                _activeGroup = value;
                ActiveGroupChanged?.Invoke(this, new NavBarGroupEventArgs(value));
            }
        }

        internal void OnGroupsChanged()
        {
            foreach (NavBarGroup g in _groups.List)
            {
                if (_headers.ContainsKey(g)) continue;
                NavBarGroup captured = g;
                Button header = new Button
                {
                    FlatStyle = FlatStyle.Flat,
                    TextAlign = ContentAlignment.MiddleLeft,
                    Font = new Font(Font, FontStyle.Bold),
                    TabStop = false,
                    Height = HeaderHeight,
                    BackColor = SystemColors.ControlLight
                };
                header.FlatAppearance.BorderColor = SystemColors.ControlDark;
                header.Click += (s, e) => ToggleGroup(captured);
                _headers[g] = header;
                Controls.Add(header);
            }
            PerformLayout();
        }

        internal void OnGroupChanged(NavBarGroup group) { PerformLayout(); }

        private void ToggleGroup(NavBarGroup group)
        {
            group.Expanded = !group.Expanded;
            ActiveGroup = group;
            NavBarGroupEventHandler h = group.Expanded ? GroupExpanded : GroupCollapsed;
            h?.Invoke(this, new NavBarGroupEventArgs(group));
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            if (_init > 0 || _groups == null) { base.OnLayout(levent); return; }
            int width = ClientSize.Width;
            int y = AutoScrollPosition.Y;
            HashSet<Control> placed = new HashSet<Control>();
            foreach (NavBarGroup g in _groups.List)
            {
                Button header;
                if (!_headers.TryGetValue(g, out header)) continue;
                header.Visible = g.Visible;
                NavBarGroupControlContainer c = g.ControlContainer;
                if (c != null) placed.Add(c);
                if (!g.Visible) { if (c != null) c.Visible = false; continue; }
                header.Text = (g.Expanded ? "\u25BE  " : "\u25B8  ") + g.Caption;
                header.SetBounds(0, y, width, HeaderHeight);
                y += HeaderHeight;
                // Only ControlContainer groups show content below their header; groups of other
                // styles show just the header, since this stub holds no item links, unlike
                // DevExpress, which lists a group's items.
                bool show = c != null && g.Expanded && g.GroupStyle == NavBarGroupStyle.ControlContainer;
                if (c != null)
                {
                    if (c.Parent != this) Controls.Add(c);
                    c.Visible = show;
                    if (show)
                    {
                        // Fonts here are taller than on Windows: the group grows so that no item of its content is cut off.
                        int height = g.GroupClientHeight;
                        foreach (Control inner in c.Controls) height = Math.Max(height, inner.GetPreferredSize(new Size(width, 0)).Height);
                        c.SetBounds(0, y, width, height);
                        y += height;
                    }
                }
            }
            // containers added by the designer but not (yet) attached to a group stay hidden
            foreach (Control child in Controls)
                if (child is NavBarGroupControlContainer && !placed.Contains(child)) child.Visible = false;
            AutoScrollMinSize = new Size(0, y - AutoScrollPosition.Y);
        }

        void ISupportInitialize.BeginInit() { _init++; }
        void ISupportInitialize.EndInit() { if (_init > 0) _init--; PerformLayout(); }
    }
}
