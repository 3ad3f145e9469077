/*
 * Click handlers for menu items pass their sender to NotAvailable, which shows a modal information
 * box with the clicked item's caption in quotes. Nothing else happens: no screen opens, and no
 * state is read or changed.
 */
using System;
using System.Windows.Forms;

namespace ELVELIA
{
    /// <summary>
    /// Menu handlers whose screens are not in the build yet: each says so to the user. Each moves to
    /// MainFrm.Handlers.cs, with its real body, when its screen joins the build.
    /// </summary>
    public partial class MainFrm
    {
        /// <summary>
        /// The sender must be a ToolStripItem. Any other sender makes the cast throw
        /// InvalidCastException before the box is shown.
        /// </summary>
        private void NotAvailable(object sender)
        {
            // Text is read at click time, so the message shows the item's current caption, not the
            // handler's name. An item with an empty caption shows an empty pair of quotes.
            DevExpress.XtraEditors.XtraMessageBox.Show("Chức năng \"" + ((ToolStripItem)sender).Text + "\" chưa có trong phiên bản này", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Every handler below forwards its own sender unchanged. That is why one helper can name
        /// whichever item was clicked.
        /// </summary>
        private void cấuHìnhMiralio5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void cấuHìnhCủaỨngDụngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void themesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void tùyChỉnhLướiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void startpageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        /// <summary>
        /// Numbered handlers carry no caption in their names, so only the item's Text at run time
        /// tells the user which function is missing.
        /// </summary>
        private void toolStripMenuItem40_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void toolStripMenuItem39_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void toolStripMenuItem41_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void toolStripMenuItem47_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void toolStripMenuItem54_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void kT01TổngKếtQuảngCáoCóHóaĐơnToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void bảngTổngHợpQuảngCáoHàngThángToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void danhSáchDuyệtTGTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        /// <summary>
        /// Like the others, this handler ignores the event arguments and relies only on the sender.
        /// </summary>
        private void toolStripMenuItem_TKThoaThuanTVC_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

    }
}
