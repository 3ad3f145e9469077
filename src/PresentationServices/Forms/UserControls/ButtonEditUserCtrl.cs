/*
 * A lookup field built on a ButtonEdit whose two buttons work through an assigned ListObjectsFrm:
 * one browses for a record, the other opens the detail form for a new or existing record. A browse
 * result becomes the editor text, and any part after "//" becomes a duration that is announced
 * through DurationChanged. Text the user types is tracked apart from text set in code, so only
 * typed text is expanded through the list form's GetFullCode when focus leaves or Enter is
 * pressed. ListFrm must be assigned before the buttons or typing are used.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.UserControls
{
    public partial class ButtonEditUserCtrl : UserControl
    {
        #region Fields
        protected ListObjectsFrm _listFrm;
        public string valueduretion = "";
        private EventHandler DurationChangedEvent;
        protected Guid _selectedID;
        private Guid _parentID = Guid.Empty;
        /// <summary>
        /// True only after the text changed while the editor had focus. A browse clears it, and so
        /// does GetFullCode.
        /// </summary>
        private bool _textChanged;
        #endregion

        #region Enums

        public enum LinkEditMode
        {
            Browse,
            Edit,
            BrowseEdit
        }

        #endregion

        #region Constructor

        public ButtonEditUserCtrl()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the setter reads the two buttons created
            // there.
            Mode = LinkEditMode.BrowseEdit;
        }

        #endregion Constructor

        #region Public Properties

        public string EditButtonText
        {
            get { return buttonEdit1.Text; }
            set { buttonEdit1.Text = value; }
        }

        public ListObjectsFrm ListFrm
        {
            get { return _listFrm; }
            set { _listFrm = value; }
        }

        public event EventHandler DurationChanged
        {
            add
            {
                DurationChangedEvent += value;
            }
            remove
            {
                DurationChangedEvent -= value;
            }
        }
        private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Index 0 is the plain browse button and index 1 is the ellipsis edit button, in the
            // order InitializeComponent adds them.
            if (e.Button.Index == 0)
            {
                string result;
                // Without a parent, the current text is the browse filter and the first chosen
                // item is taken. An empty selection gives null, which leaves the field unchanged.
                if (ParentID == Guid.Empty)
                {
                    ListFrm.SearchCode = "";
                    ListFrm.BrowseCode = buttonEdit1.Text;
                    System.Collections.Generic.IList<string> lst = ListFrm.Browse(ListFrmMode.SingleBrowse);
                    result = lst.Count > 0 ? lst[0] : null;
                }
                else
                {
                    result = ListFrm.Browse(ParentID);
                }

                if (result != null)
                {
                    _selectedID = ListFrm.SelectedID;
                    // For the result "ABC//12", the text becomes "ABC" and valueduretion becomes
                    // "12 s". With no "//", reading index 1 throws and the catch leaves the
                    // duration empty.
                    string[] attempts = Regex.Split(result, "//");
                    buttonEdit1.Text = attempts[0];
                    try
                    {
                        valueduretion = attempts[1] + " s";
                    }
                    catch (Exception)
                    {
                        valueduretion = "";
                    }
                    // Text set here is not user typing, so leaving the field must not expand it
                    // again.
                    _textChanged = false;
                    // Subscribers read the duration from the clicked button's Tag in the forwarded
                    // event args. With no subscribers the delegate is null, and the resulting
                    // exception is swallowed.
                    e.Button.Tag = valueduretion;
                    try
                    {
                        DurationChangedEvent(this, e);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            else if (e.Button.Index == 1)
            {
                // Called before DetailFrm is used; the detail form then gets this control's
                // parent.
                ListFrm.LoadDetailFrm();
                ListFrm.DetailFrm.ParentID = ParentID;
                // Empty text opens a blank edit. Otherwise the record is edited by its code. The
                // text is replaced only if the result yields a code.
                if (string.IsNullOrEmpty(EditButtonText))
                {
                    string result = ListFrm.Edit("");
                    if (!string.IsNullOrEmpty(ObjectModel.GetCodeFrom(result))) buttonEdit1.Text = result;
                }
                else
                {
                    string result = ListFrm.Edit(ObjectModel.GetCodeFrom(EditButtonText));
                    if (!string.IsNullOrEmpty(ObjectModel.GetCodeFrom(result))) buttonEdit1.Text = result;
                }

            }

        }

        private void buttonEdit1_TextChanged(object sender, EventArgs e)
        {
            // Text set in code changes without focus and is not marked. The control's own
            // TextChanged is raised in both cases.
            if (buttonEdit1.ContainsFocus)
                _textChanged = true;
            OnTextChanged(e);
        }

        public string SelectedID
        {
            get
            {
                // An empty field reports no selection even if an ID is still held.
                if (string.IsNullOrEmpty(EditButtonText)) return "";
                return _selectedID.ToString();
            }
            set
            {
                try
                {
                    // A null or malformed string throws here, and the previous ID is kept.
                    _selectedID = new Guid(value);
                }
                catch (Exception) { }
            }
        }

        public Guid ParentID
        {
            get { return _parentID; }
            set
            {
                // The value is forwarded only if ListFrm exists. It is still kept here and used on
                // button clicks.
                if (ListFrm != null)
                    ListFrm.ParentID = value;
                _parentID = value;
            }
        }

        public string Code
        {
            get { return ObjectModel.GetCodeFrom(EditButtonText); }
        }

        private void buttonEdit1_Leave(object sender, EventArgs e)
        {
            GetFullCode();
        }

        public LinkEditMode Mode
        {
            set
            {
                // Browse shows only button 0, Edit shows only button 1, and BrowseEdit shows both.
                buttonEdit1.Properties.Buttons[0].Visible = (value == LinkEditMode.Browse || value == LinkEditMode.BrowseEdit);
                buttonEdit1.Properties.Buttons[1].Visible = (value == LinkEditMode.Edit || value == LinkEditMode.BrowseEdit);
            }
        }

        #endregion

        private void ButtonEditUserCtrl_Load(object sender, EventArgs e)
        {

        }

        private void buttonEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                GetFullCode();
            }
        }

        private void GetFullCode()
        {
            // Only typed, non-empty text is replaced, using whatever the list form's GetFullCode
            // returns for it.
            if (_textChanged && !string.IsNullOrEmpty(buttonEdit1.Text))
            {
                buttonEdit1.Text = _listFrm.GetFullCode(buttonEdit1.Text);
            }
            _textChanged = false;
        }

        private void buttonEdit1_Enter(object sender, EventArgs e)
        {

        }


    }
}
