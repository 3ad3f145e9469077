/*
 * Edits one playlist line in a detail window built on DetailFrm. The constructor sets a
 * UIPlaylistCtrl as the controller and hooks the text and focus events of the form's child
 * controls. After the base PopulateContent call, an empty PlaylistModel is supplied if the
 * controller still has no model. DataToForm copies the model's ten fields into the editors, and
 * FormToData builds a new model from them and hands it to the controller. GetControlFields pairs
 * seven editors with a caption and a model property name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail window of one playlist line (playlist): the date, the playout file, the on-air time,
    /// in/out points, duration and notes.
    /// </summary>
    public partial class PlaylistFrm : DetailFrm
    {
        public PlaylistFrm()
        {
            InitializeComponent();

            _uIDetailCtrl = new UIPlaylistCtrl();
            // A playlist line has no code; the caption shows its file.
            _objIdentify = "FileName";

            // Only direct children of the form are walked here, so editors nested inside a panel
            // or another container get no handlers from this loop.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.TextChanged += new EventHandler(ChildControlsChanged);
                ctrl.Enter += new EventHandler(ctrl_Enter);
                ctrl.Leave += new EventHandler(ctrl_Leave);
            }
        }

        /// <summary>
        /// The mapper makes no empty playlist model, so a new line starts from a fresh one here.
        /// </summary>
        protected override void PopulateContent(Guid selectedID)
        {
            base.PopulateContent(selectedID);
            if (_uIDetailCtrl.ObjModel == null)
            {
                _uIDetailCtrl.ObjModel = new PlaylistModel();
                // Filling the editors can raise TextChanged on them, so dataChange is cleared
                // after DataToForm to leave the new blank line marked as unmodified.
                DataToForm();
                dataChange = false;
            }
        }

        protected override void DataToForm()
        {
            PlaylistModel playlist = (PlaylistModel)_uIDetailCtrl.ObjModel;
            dateEdit_DatePlayList.DateTime = playlist.DatePlayList;
            textEdit_FileName.Text = playlist.FileName;
            textEdit_OnAir.Text = playlist.OnAir;
            textEdit_In.Text = playlist.In;
            textEdit_Out.Text = playlist.Out;
            textEdit_Duration.Text = playlist.Duration;
            memoEdit_Note.Text = playlist.Note;
            textEdit_Note1.Text = playlist.Note1;
            textEdit_Note2.Text = playlist.Note2;
            textEdit_Note3.Text = playlist.Note3;
        }

        protected override void FormToData()
        {
            // A fresh model is built on every call instead of editing the loaded one. Only the ten
            // fields read below reach the controller, and other properties keep whatever a new
            // PlaylistModel starts with.
            PlaylistModel playlist = new PlaylistModel();
            playlist.DatePlayList = dateEdit_DatePlayList.DateTime;
            playlist.FileName = textEdit_FileName.Text;
            playlist.OnAir = textEdit_OnAir.Text;
            playlist.In = textEdit_In.Text;
            playlist.Out = textEdit_Out.Text;
            playlist.Duration = textEdit_Duration.Text;
            playlist.Note = memoEdit_Note.Text;
            playlist.Note1 = textEdit_Note1.Text;
            playlist.Note2 = textEdit_Note2.Text;
            playlist.Note3 = textEdit_Note3.Text;

            _uIDetailCtrl.ObjModel = playlist;
        }

        public override IList<MyControl> GetControlFields()
        {
            // The third argument of each entry matches a PlaylistModel property name. Note1 to
            // Note3 are left out, so only seven editors are listed.
            IList<MyControl> controls = new List<MyControl>();
            controls.Add(new MyControl(dateEdit_DatePlayList, "Ngày", "DatePlayList"));
            controls.Add(new MyControl(textEdit_FileName, "Tên file", "FileName"));
            controls.Add(new MyControl(textEdit_OnAir, "Giờ phát", "OnAir"));
            controls.Add(new MyControl(textEdit_In, "In", "In"));
            controls.Add(new MyControl(textEdit_Out, "Out", "Out"));
            controls.Add(new MyControl(textEdit_Duration, "Thời lượng", "Duration"));
            controls.Add(new MyControl(memoEdit_Note, "Ghi chú", "Note"));
            return controls;
        }
    }
}
