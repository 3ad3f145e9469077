// Stand-in for DevExpress XtraEditors: labels, buttons, group/panel containers, split container, progress bar, checked list, message box, XtraForm.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Simple DevExpress-named controls, each derived directly from the matching WinForms control.
    /// SplitContainerControl wraps each WinForms panel in a docked SplitGroupPanel and maps
    /// Horizontal, FixedPanel, Collapsed and PanelVisibility onto the WinForms orientation and
    /// collapse flags. XtraMessageBox passes every call through to the WinForms MessageBox.
    /// </summary>
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    public class LabelControl : Label
    {
        private readonly AppearanceObject _appearance = new AppearanceObject();
        private LabelAutoSizeMode _autoSizeMode = LabelAutoSizeMode.Default;

        public LabelControl() { AutoSize = true; }

        public AppearanceObject Appearance { get { return _appearance; } }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return _autoSizeMode; }
            // Vertical turns AutoSize off here, so the label keeps its set size. In DevExpress,
            // Vertical wraps the text and grows the label's height.
            set { _autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }

        public bool LineVisible { get; set; }
    }

    public class SimpleButton : Button
    {
        private readonly UserLookAndFeel _lookAndFeel = new UserLookAndFeel();
        private readonly AppearanceObject _appearance = new AppearanceObject();
        private ImageLocation _imageLocation;

        public UserLookAndFeel LookAndFeel { get { return _lookAndFeel; } }
        public AppearanceObject Appearance { get { return _appearance; } }
        public BorderStyles ButtonStyle { get; set; }

        public ImageLocation ImageLocation
        {
            get { return _imageLocation; }
            set
            {
                _imageLocation = value;
                switch (value)
                {
                    case ImageLocation.MiddleCenter: ImageAlign = ContentAlignment.MiddleCenter; TextImageRelation = TextImageRelation.Overlay; break;
                    case ImageLocation.MiddleRight: ImageAlign = ContentAlignment.MiddleRight; TextImageRelation = TextImageRelation.TextBeforeImage; break;
                    case ImageLocation.TopCenter: ImageAlign = ContentAlignment.TopCenter; TextImageRelation = TextImageRelation.ImageAboveText; break;
                    case ImageLocation.BottomCenter: ImageAlign = ContentAlignment.BottomCenter; TextImageRelation = TextImageRelation.TextAboveImage; break;
                    // TopLeft, TopRight, BottomLeft and BottomRight land here and put the image
                    // left of the text, whereas DevExpress places the image at the corner each
                    // value names.
                    default: ImageAlign = ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText; break;
                }
            }
        }

        public SimpleButton() { ImageLocation = ImageLocation.Default; }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        private readonly AppearanceObject _appearanceCaption = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get { return _appearanceCaption; } }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class XtraForm : Form
    {
        private readonly UserLookAndFeel _lookAndFeel = new UserLookAndFeel();
        public UserLookAndFeel LookAndFeel { get { return _lookAndFeel; } }
    }

    public class XtraUserControl : UserControl
    {
        private readonly UserLookAndFeel _lookAndFeel = new UserLookAndFeel();
        public UserLookAndFeel LookAndFeel { get { return _lookAndFeel; } }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(owner, text, caption, buttons); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }

    /// <summary>A panel of a SplitContainerControl; fills one side of the WinForms SplitContainer.</summary>
    public class SplitGroupPanel : Panel
    {
        public new BorderStyles BorderStyle { get; set; }
    }

    /// <summary>Two panels with a movable splitter. Horizontal = true puts the panels side by side.</summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        private readonly SplitGroupPanel _panel1 = new SplitGroupPanel();
        private readonly SplitGroupPanel _panel2 = new SplitGroupPanel();
        private readonly AppearanceObject _appearance = new AppearanceObject();
        private bool _horizontal = true;
        private int _splitterPosition = -1;
        private bool _collapsed;
        private SplitPanelVisibility _panelVisibility;
        private SplitFixedPanel _fixedPanel = SplitFixedPanel.Panel1;

        public SplitContainerControl()
        {
            _panel1.Dock = DockStyle.Fill;
            _panel2.Dock = DockStyle.Fill;
            base.Panel1.Controls.Add(_panel1);
            base.Panel2.Controls.Add(_panel2);
            Orientation = Orientation.Vertical;
            base.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
        }

        public new SplitGroupPanel Panel1 { get { return _panel1; } }
        public new SplitGroupPanel Panel2 { get { return _panel2; } }
        public AppearanceObject Appearance { get { return _appearance; } }

        public bool Horizontal
        {
            get { return _horizontal; }
            set { _horizontal = value; Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplySplitter(); }
        }

        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set { _splitterPosition = value; ApplySplitter(); }
        }

        public bool Collapsed
        {
            get { return _collapsed; }
            set { _collapsed = value; ApplyVisibility(); }
        }

        public SplitPanelVisibility PanelVisibility
        {
            get { return _panelVisibility; }
            set { _panelVisibility = value; ApplyVisibility(); }
        }

        public new SplitFixedPanel FixedPanel
        {
            get { return _fixedPanel; }
            set
            {
                _fixedPanel = value;
                base.FixedPanel = value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1
                    : value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None;
                ApplyVisibility();
            }
        }

        private void ApplyVisibility()
        {
            // Collapsed hides the fixed panel; with none fixed it hides nothing (DevExpress collapses only a chosen panel).
            bool hide1 = _panelVisibility == SplitPanelVisibility.Panel2 || (_collapsed && _fixedPanel == SplitFixedPanel.Panel1);
            bool hide2 = _panelVisibility == SplitPanelVisibility.Panel1 || (_collapsed && _fixedPanel == SplitFixedPanel.Panel2);
            Panel1Collapsed = hide1;
            Panel2Collapsed = hide2 && !hide1;
        }

        private void ApplySplitter()
        {
            if (_splitterPosition < 0) return;
            int total = Orientation == Orientation.Vertical ? Width : Height;
            if (_splitterPosition < total - SplitterWidth)
            {
                try { SplitterDistance = Math.Max(0, _splitterPosition); } catch (Exception) { }
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ApplySplitter();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { ApplySplitter(); }
    }

    public class ProgressBarControl : ProgressBar
    {
        private readonly RepositoryItemProgressBar _properties;
        public ProgressBarControl() { _properties = new RepositoryItemProgressBar(this); Step = 10; }
        public RepositoryItemProgressBar Properties { get { return _properties; } }

        public int Position
        {
            get { return Value; }
            set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }
    }

    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        private readonly CheckedListBoxItemCollection _items;
        public CheckedListBoxControl() { _items = new CheckedListBoxItemCollection(this); CheckOnClick = true; }
        public new CheckedListBoxItemCollection Items { get { return _items; } }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
