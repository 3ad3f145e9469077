using System.Drawing;

namespace ELVELIA.Properties
{
    /// <summary>
    /// The images the forms put on their buttons. The picture files are not part of the source, so
    /// each is a blank placeholder of its size.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap floppy_16x16 { get { return new Bitmap(16, 16); } }
        internal static Bitmap undo_32x321 { get { return new Bitmap(32, 32); } }
        internal static Bitmap redo_32x321 { get { return new Bitmap(32, 32); } }
        internal static Bitmap CLEAR_search { get { return new Bitmap(16, 16); } }
    }
}
