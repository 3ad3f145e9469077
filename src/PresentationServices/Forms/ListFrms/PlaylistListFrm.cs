/*
 * Shows playlist lines in the shared list grid and imports new ones from a text file. BindData
 * runs the list controller's search, maps its ObjModels into _playlists and binds that list to the
 * grid. RefeshDataSource repeats only the mapping, so it reflects whatever the controller last
 * loaded. Import builds one PlaylistModel per non-blank file line and saves each through a
 * separate single-item controller. It then calls RefreshList and reports the saved count and
 * per-line errors in one message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.DataMapper;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    /// <summary>
    /// Playlist lines (playlist); a line is edited in PlaylistFrm. "Nhập" reads a playout text file
    /// into new lines.
    /// </summary>
    public partial class PlaylistListFrm : ListObjectsFrm
    {
        /// <summary>
        /// Passed by ref to the mapper, so after each cast the field holds whatever list the mapper
        /// leaves in it.
        /// </summary>
        IList<PlaylistModel> _playlists = new List<PlaylistModel>();

        public PlaylistListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIPlaylistListCtrl();
            Info = "playlist";
        }

        protected override void BindData()
        {
            _uICtrl.Search(GetSearchString());
            Mapper.PlaylistModelListCast(_uICtrl.ObjModels, ref _playlists);
            gridControl1.DataSource = _playlists;
        }

        protected override void RefeshDataSource()
        {
            Mapper.PlaylistModelListCast(_uICtrl.ObjModels, ref _playlists);
        }

        /// <summary>
        /// Built only once; later calls keep the existing form.
        /// </summary>
        public override void LoadDetailFrm()
        {
            if (DetailFrm == null)
            {
                DetailFrm = new PlaylistFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        /// <summary>
        /// Reads a playout file: one line per item, its fields separated by tabs, semicolons or
        /// commas in the order giờ phát (on air), in, out, thời lượng, ghi chú. Each line becomes a
        /// playlist line of today carrying the file's name; empty lines are skipped.
        /// </summary>
        public override void Import()
        {
            // Checked before the file dialog opens, so a user without create rights is never asked
            // for a file.
            if (!Permission.CanCreate)
            {
                XtraMessageBox.Show("Bạn không có quyền thêm mới " + Info + ".", "Phân quyền", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string path;
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = "Nhập playlist";
                dialog.Filter = "Playlist (*.txt;*.csv)|*.txt;*.csv|Tất cả (*.*)|*.*";
                // Cancelling or closing the dialog leaves the list untouched and shows no message.
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                path = dialog.FileName;
            }

            // The count and the per-line errors are gathered across the loop and reported together
            // in one message box at the end.
            int added = 0;
            StringBuilder errors = new StringBuilder();
            try
            {
                // The whole file is read at once as UTF-8; a read failure goes to the catch below
                // with added still 0.
                string[] lines = File.ReadAllLines(path, Encoding.UTF8);
                // One controller is reused for every line and takes its BusinessObject from this
                // list form.
                UIPlaylistCtrl ctrl = new UIPlaylistCtrl();
                ctrl.BusinessObject = BusinessObject;
                for (int i = 0; i < lines.Length; i++)
                {
                    if (lines[i].Trim().Length == 0)
                    {
                        continue;
                    }
                    // Any of the three separators ends a field, so a comma inside a note also
                    // splits it; e.g. "20:00;00:00:05,00:00:35" gives OnAir 20:00, In 00:00:05,
                    // Out 00:00:35, and Duration and Note are left empty.
                    string[] fields = lines[i].Split(new char[] { '\t', ';', ',' });
                    PlaylistModel playlist = new PlaylistModel();
                    playlist.FileName = Path.GetFileName(path);
                    playlist.OnAir = Field(fields, 0);
                    playlist.In = Field(fields, 1);
                    playlist.Out = Field(fields, 2);
                    playlist.Duration = Field(fields, 3);
                    playlist.Note = Field(fields, 4);

                    // Resetting ObjID before each save keeps the reused controller from carrying
                    // the previous line's identifier into this one.
                    ctrl.ObjID = Guid.Empty;
                    ctrl.ObjModel = playlist;
                    if (ctrl.Save())
                    {
                        added++;
                    }
                    else
                    {
                        // Numbers are 1-based file lines, with skipped blank lines still counted;
                        // a null ErrorsMsg is shown as nothing.
                        errors.AppendLine("Dòng " + (i + 1) + ": " + (ctrl.ErrorsMsg ?? "").Trim());
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops the remaining lines, but lines saved before it stay saved and
                // stay counted in added.
                errors.AppendLine(ex.Message);
            }

            // The grid is refreshed even after an error, so lines saved before it appear.
            RefreshList();
            string message = "Đã nhập " + added + " dòng playlist.";
            if (errors.Length > 0)
            {
                message += "\r\n" + errors.ToString();
            }
            XtraMessageBox.Show(message, "Nhập playlist", MessageBoxButtons.OK,
                errors.Length > 0 ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
        }

        /// <summary>
        /// Missing trailing fields give an empty string instead of an index error; e.g. with 3
        /// fields, indexes 3 and 4 return "".
        /// </summary>
        private static string Field(string[] fields, int index)
        {
            return index < fields.Length ? fields[index].Trim() : "";
        }

        /// <summary>
        /// Creates the detail form once, when the form loads.
        /// </summary>
        private void PlaylistListFrm_Load(object sender, EventArgs e)
        {
            LoadDetailFrm();
        }
    }
}
