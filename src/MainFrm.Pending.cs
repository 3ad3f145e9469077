using System;
using System.Windows.Forms;

namespace ELVELIA
{
    /// <summary>
    /// Menu handlers whose screens are not in the build yet: each says so to the user. Each moves to
    /// MainFrm.cs, with its real body, when its screen joins the build.
    /// </summary>
    public partial class MainFrm
    {
        private void NotAvailable(object sender)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("Chức năng \"" + ((ToolStripItem)sender).Text + "\" chưa có trong phiên bản này", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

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

        private void hướngDẫnSửDụngChươngTrìnhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void startpageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void toolStripButton_Barcode_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void toolStripMenuItem13_Click_1(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void toolStripMenuItem34_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void toolStripMenuItem35_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void toolStripMenuItem36_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void toolStripMenuItem37_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void toolStripMenuItem10_Click_1(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void toolStripMenuItem16_Click_1(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void toolStripMenuItem38_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void bảngChữToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void popupToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void trailerToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void keyLogoToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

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

        private void toolStripMenuItem43_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void toolStripMenuItem14_Click_1(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void toolStripMenuItem48_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void toolStripMenuItem45_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void toolStripMenuItem46_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void toolStripMenuItem47_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void toolStripMenuItem49_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void toolStripMenuItem53_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void toolStripMenuItem54_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void thôngTinHợpĐồngĐàiToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void bảngKêChiTiếtĐàiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void phiếuĐăngKýQuảngCáoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void bảngThốngKêLịchXóaToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void phiếuHủyLịchPhátSóngToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void lịchPhátSóngThángToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void bảngTổngKếtQuảngCáoĐàiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void bảngKêGRPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void kT01TổngKếtQuảngCáoCóHóaĐơnToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void phiếuBổSungLịchPhátSóngToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void báoCáoThốngKêToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void bảngKêChiTiếtĐàiToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void bảngThốngKêLịchXóaToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void bảngTổngHợpĐốiChiếuThờiLượngToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void bảngTổngHợpQuảngCáoHàngThángToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void bảngTổngKếtQuảngCáoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void chứngNhậnPhátSóngToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void toolStripMenuItem_CNPSTGT_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void lịchPhátSóngThángToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void tVCToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void keyLogoToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void bảngChữToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void popupToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void gạtToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void tựGiớiThiệuToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void thôngTinCôngCộngToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void trailerToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void thôngTinHợpĐồngĐàiToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void bảngTổngKếtTVCToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void phụLụcGRpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void báoCáoGRPTheoTuầnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void báoBiểuLướiToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void biênBảnTổngHợpDanhThuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void bảngBànGiaoQuảngCáoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void doanhThuQuảngCáoTheoChươngTrìnhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void doanhThuQuảngCáoTheoKênhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void danhSáchDuyệtTGTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void phiếuNghiệmThuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void phụLụcHDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void toolStripMenuItem12_Click_1(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void thờiLượngQCKiêmNhậnNợToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void toolStripMenuItem_TKThoaThuanTVC_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }

        private void báoCáoKếToánToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NotAvailable(sender);
        }
    }
}
