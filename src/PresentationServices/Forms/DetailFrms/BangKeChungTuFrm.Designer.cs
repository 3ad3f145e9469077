namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    partial class BangKeChungTuFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SoChungTuGhiSo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MaCTu = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_NgayCTu = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SoCTu = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MaDoiTuong = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_TenDoiTuong = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_TKNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_TKCo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_Tien = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_TienNTe = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MaDoiTuongBuTru = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_TenDoiTuongBuTru = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MaHopDong = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_TenHopDong = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_NgayKy = new DevExpress.XtraEditors.DateEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_NgayKtHD = new DevExpress.XtraEditors.DateEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_ThueSuat = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MaThue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MaSoThue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SoSeriVAT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SoCtuVAT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_NgayCTuVAT = new DevExpress.XtraEditors.DateEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_DienGiai = new DevExpress.XtraEditors.TextEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SoChungTuGhiSo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MaCTu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_NgayCTu.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_NgayCTu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SoCTu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MaDoiTuong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TenDoiTuong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TKNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TKCo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Tien.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_TienNTe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MaDoiTuongBuTru.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TenDoiTuongBuTru.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MaHopDong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TenHopDong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_NgayKy.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_NgayKy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_NgayKtHD.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_NgayKtHD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ThueSuat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MaThue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MaSoThue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SoSeriVAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SoCtuVAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_NgayCTuVAT.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_NgayCTuVAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DienGiai.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(780, 50);
            this.detailInfrmUserCtrl2.TabIndex = 24;
            // 
            // button_Add
            // 
            this.button_Add.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.button_Add.Location = new System.Drawing.Point(530, 6);
            this.button_Add.TabIndex = 0;
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(611, 6);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(692, 6);
            this.button_Close.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 433);
            this.panel1.Size = new System.Drawing.Size(780, 50);
            this.panel1.TabIndex = 23;
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(611, 6);
            this.button_Search.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 66);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Số ctừ ghi sổ";
            // 
            // textEdit_SoChungTuGhiSo
            // 
            this.textEdit_SoChungTuGhiSo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_SoChungTuGhiSo.Location = new System.Drawing.Point(130, 63);
            this.textEdit_SoChungTuGhiSo.Name = "textEdit_SoChungTuGhiSo";
            this.textEdit_SoChungTuGhiSo.Size = new System.Drawing.Size(247, 20);
            this.textEdit_SoChungTuGhiSo.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(403, 66);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Mã Ctừ";
            // 
            // textEdit_MaCTu
            // 
            this.textEdit_MaCTu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_MaCTu.Location = new System.Drawing.Point(520, 63);
            this.textEdit_MaCTu.Name = "textEdit_MaCTu";
            this.textEdit_MaCTu.Size = new System.Drawing.Size(247, 20);
            this.textEdit_MaCTu.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(13, 96);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Ngày Ctừ";
            // 
            // dateEdit_NgayCTu
            // 
            this.dateEdit_NgayCTu.EditValue = null;
            this.dateEdit_NgayCTu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_NgayCTu.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_NgayCTu.Location = new System.Drawing.Point(130, 93);
            this.dateEdit_NgayCTu.Name = "dateEdit_NgayCTu";
            this.dateEdit_NgayCTu.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_NgayCTu.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(403, 96);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Số Ctừ";
            // 
            // textEdit_SoCTu
            // 
            this.textEdit_SoCTu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_SoCTu.Location = new System.Drawing.Point(520, 93);
            this.textEdit_SoCTu.Name = "textEdit_SoCTu";
            this.textEdit_SoCTu.Size = new System.Drawing.Size(247, 20);
            this.textEdit_SoCTu.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(13, 126);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Mã đối tượng";
            // 
            // textEdit_MaDoiTuong
            // 
            this.textEdit_MaDoiTuong.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_MaDoiTuong.Location = new System.Drawing.Point(130, 123);
            this.textEdit_MaDoiTuong.Name = "textEdit_MaDoiTuong";
            this.textEdit_MaDoiTuong.Size = new System.Drawing.Size(247, 20);
            this.textEdit_MaDoiTuong.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(403, 126);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Tên đối tượng";
            // 
            // textEdit_TenDoiTuong
            // 
            this.textEdit_TenDoiTuong.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_TenDoiTuong.Location = new System.Drawing.Point(520, 123);
            this.textEdit_TenDoiTuong.Name = "textEdit_TenDoiTuong";
            this.textEdit_TenDoiTuong.Size = new System.Drawing.Size(247, 20);
            this.textEdit_TenDoiTuong.TabIndex = 5;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(13, 156);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "TK nợ";
            // 
            // textEdit_TKNo
            // 
            this.textEdit_TKNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_TKNo.Location = new System.Drawing.Point(130, 153);
            this.textEdit_TKNo.Name = "textEdit_TKNo";
            this.textEdit_TKNo.Size = new System.Drawing.Size(247, 20);
            this.textEdit_TKNo.TabIndex = 6;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(403, 156);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "TK có";
            // 
            // textEdit_TKCo
            // 
            this.textEdit_TKCo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_TKCo.Location = new System.Drawing.Point(520, 153);
            this.textEdit_TKCo.Name = "textEdit_TKCo";
            this.textEdit_TKCo.Size = new System.Drawing.Size(247, 20);
            this.textEdit_TKCo.TabIndex = 7;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(13, 186);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "Tiền";
            // 
            // spinEdit_Tien
            // 
            this.spinEdit_Tien.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_Tien.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_Tien.Properties.DisplayFormat.FormatString = "n0";
            this.spinEdit_Tien.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit_Tien.Properties.EditFormat.FormatString = "n0";
            this.spinEdit_Tien.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit_Tien.Location = new System.Drawing.Point(130, 183);
            this.spinEdit_Tien.Name = "spinEdit_Tien";
            this.spinEdit_Tien.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_Tien.TabIndex = 8;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(403, 186);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "Tiền NTệ";
            // 
            // spinEdit_TienNTe
            // 
            this.spinEdit_TienNTe.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_TienNTe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_TienNTe.Properties.DisplayFormat.FormatString = "n0";
            this.spinEdit_TienNTe.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit_TienNTe.Properties.EditFormat.FormatString = "n0";
            this.spinEdit_TienNTe.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit_TienNTe.Location = new System.Drawing.Point(520, 183);
            this.spinEdit_TienNTe.Name = "spinEdit_TienNTe";
            this.spinEdit_TienNTe.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_TienNTe.TabIndex = 9;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(13, 216);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "Mã đối tượng bù trừ";
            // 
            // textEdit_MaDoiTuongBuTru
            // 
            this.textEdit_MaDoiTuongBuTru.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_MaDoiTuongBuTru.Location = new System.Drawing.Point(130, 213);
            this.textEdit_MaDoiTuongBuTru.Name = "textEdit_MaDoiTuongBuTru";
            this.textEdit_MaDoiTuongBuTru.Size = new System.Drawing.Size(247, 20);
            this.textEdit_MaDoiTuongBuTru.TabIndex = 10;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(403, 216);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "Tên đối tượng bù trừ";
            // 
            // textEdit_TenDoiTuongBuTru
            // 
            this.textEdit_TenDoiTuongBuTru.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_TenDoiTuongBuTru.Location = new System.Drawing.Point(520, 213);
            this.textEdit_TenDoiTuongBuTru.Name = "textEdit_TenDoiTuongBuTru";
            this.textEdit_TenDoiTuongBuTru.Size = new System.Drawing.Size(247, 20);
            this.textEdit_TenDoiTuongBuTru.TabIndex = 11;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(13, 246);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "Mã hợp đồng";
            // 
            // textEdit_MaHopDong
            // 
            this.textEdit_MaHopDong.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_MaHopDong.Location = new System.Drawing.Point(130, 243);
            this.textEdit_MaHopDong.Name = "textEdit_MaHopDong";
            this.textEdit_MaHopDong.Size = new System.Drawing.Size(247, 20);
            this.textEdit_MaHopDong.TabIndex = 12;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(403, 246);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "Tên hợp đồng";
            // 
            // textEdit_TenHopDong
            // 
            this.textEdit_TenHopDong.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_TenHopDong.Location = new System.Drawing.Point(520, 243);
            this.textEdit_TenHopDong.Name = "textEdit_TenHopDong";
            this.textEdit_TenHopDong.Size = new System.Drawing.Size(247, 20);
            this.textEdit_TenHopDong.TabIndex = 13;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(13, 276);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.TabIndex = 0;
            this.labelControl15.Text = "Ngày ký";
            // 
            // dateEdit_NgayKy
            // 
            this.dateEdit_NgayKy.EditValue = null;
            this.dateEdit_NgayKy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_NgayKy.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_NgayKy.Location = new System.Drawing.Point(130, 273);
            this.dateEdit_NgayKy.Name = "dateEdit_NgayKy";
            this.dateEdit_NgayKy.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_NgayKy.TabIndex = 14;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(403, 276);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.TabIndex = 0;
            this.labelControl16.Text = "Ngày kt HĐ";
            // 
            // dateEdit_NgayKtHD
            // 
            this.dateEdit_NgayKtHD.EditValue = null;
            this.dateEdit_NgayKtHD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_NgayKtHD.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_NgayKtHD.Location = new System.Drawing.Point(520, 273);
            this.dateEdit_NgayKtHD.Name = "dateEdit_NgayKtHD";
            this.dateEdit_NgayKtHD.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_NgayKtHD.TabIndex = 15;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(13, 306);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.TabIndex = 0;
            this.labelControl17.Text = "Thuế suất";
            // 
            // spinEdit_ThueSuat
            // 
            this.spinEdit_ThueSuat.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_ThueSuat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_ThueSuat.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit_ThueSuat.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit_ThueSuat.Properties.EditFormat.FormatString = "n2";
            this.spinEdit_ThueSuat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit_ThueSuat.Location = new System.Drawing.Point(130, 303);
            this.spinEdit_ThueSuat.Name = "spinEdit_ThueSuat";
            this.spinEdit_ThueSuat.Size = new System.Drawing.Size(150, 20);
            this.spinEdit_ThueSuat.TabIndex = 16;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(403, 306);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.TabIndex = 0;
            this.labelControl18.Text = "Mã thuế";
            // 
            // textEdit_MaThue
            // 
            this.textEdit_MaThue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_MaThue.Location = new System.Drawing.Point(520, 303);
            this.textEdit_MaThue.Name = "textEdit_MaThue";
            this.textEdit_MaThue.Size = new System.Drawing.Size(247, 20);
            this.textEdit_MaThue.TabIndex = 17;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(13, 336);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.TabIndex = 0;
            this.labelControl19.Text = "Mã số thuế";
            // 
            // textEdit_MaSoThue
            // 
            this.textEdit_MaSoThue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_MaSoThue.Location = new System.Drawing.Point(130, 333);
            this.textEdit_MaSoThue.Name = "textEdit_MaSoThue";
            this.textEdit_MaSoThue.Size = new System.Drawing.Size(247, 20);
            this.textEdit_MaSoThue.TabIndex = 18;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(403, 336);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.TabIndex = 0;
            this.labelControl20.Text = "Số Seri VAT";
            // 
            // textEdit_SoSeriVAT
            // 
            this.textEdit_SoSeriVAT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_SoSeriVAT.Location = new System.Drawing.Point(520, 333);
            this.textEdit_SoSeriVAT.Name = "textEdit_SoSeriVAT";
            this.textEdit_SoSeriVAT.Size = new System.Drawing.Size(247, 20);
            this.textEdit_SoSeriVAT.TabIndex = 19;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(13, 366);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.TabIndex = 0;
            this.labelControl21.Text = "Số Ctừ VAT";
            // 
            // textEdit_SoCtuVAT
            // 
            this.textEdit_SoCtuVAT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_SoCtuVAT.Location = new System.Drawing.Point(130, 363);
            this.textEdit_SoCtuVAT.Name = "textEdit_SoCtuVAT";
            this.textEdit_SoCtuVAT.Size = new System.Drawing.Size(247, 20);
            this.textEdit_SoCtuVAT.TabIndex = 20;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(403, 366);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.TabIndex = 0;
            this.labelControl22.Text = "Ngày Ctừ VAT";
            // 
            // dateEdit_NgayCTuVAT
            // 
            this.dateEdit_NgayCTuVAT.EditValue = null;
            this.dateEdit_NgayCTuVAT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_NgayCTuVAT.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_NgayCTuVAT.Location = new System.Drawing.Point(520, 363);
            this.dateEdit_NgayCTuVAT.Name = "dateEdit_NgayCTuVAT";
            this.dateEdit_NgayCTuVAT.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_NgayCTuVAT.TabIndex = 21;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(13, 396);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.TabIndex = 0;
            this.labelControl23.Text = "Diễn giải";
            // 
            // textEdit_DienGiai
            // 
            this.textEdit_DienGiai.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_DienGiai.Location = new System.Drawing.Point(130, 393);
            this.textEdit_DienGiai.Name = "textEdit_DienGiai";
            this.textEdit_DienGiai.Size = new System.Drawing.Size(247, 20);
            this.textEdit_DienGiai.TabIndex = 22;
            // 
            // BangKeChungTuFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(780, 483);
            this.Controls.Add(this.textEdit_DienGiai);
            this.Controls.Add(this.labelControl23);
            this.Controls.Add(this.dateEdit_NgayCTuVAT);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.textEdit_SoCtuVAT);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.textEdit_SoSeriVAT);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.textEdit_MaSoThue);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.textEdit_MaThue);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.spinEdit_ThueSuat);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.dateEdit_NgayKtHD);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.dateEdit_NgayKy);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.textEdit_TenHopDong);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.textEdit_MaHopDong);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.textEdit_TenDoiTuongBuTru);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.textEdit_MaDoiTuongBuTru);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.spinEdit_TienNTe);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.spinEdit_Tien);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.textEdit_TKCo);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.textEdit_TKNo);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.textEdit_TenDoiTuong);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.textEdit_MaDoiTuong);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.textEdit_SoCTu);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.dateEdit_NgayCTu);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textEdit_MaCTu);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit_SoChungTuGhiSo);
            this.Controls.Add(this.labelControl1);
            this.Name = "BangKeChungTuFrm";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.textEdit_SoChungTuGhiSo, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.textEdit_MaCTu, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.dateEdit_NgayCTu, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.textEdit_SoCTu, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.textEdit_MaDoiTuong, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.textEdit_TenDoiTuong, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.textEdit_TKNo, 0);
            this.Controls.SetChildIndex(this.labelControl8, 0);
            this.Controls.SetChildIndex(this.textEdit_TKCo, 0);
            this.Controls.SetChildIndex(this.labelControl9, 0);
            this.Controls.SetChildIndex(this.spinEdit_Tien, 0);
            this.Controls.SetChildIndex(this.labelControl10, 0);
            this.Controls.SetChildIndex(this.spinEdit_TienNTe, 0);
            this.Controls.SetChildIndex(this.labelControl11, 0);
            this.Controls.SetChildIndex(this.textEdit_MaDoiTuongBuTru, 0);
            this.Controls.SetChildIndex(this.labelControl12, 0);
            this.Controls.SetChildIndex(this.textEdit_TenDoiTuongBuTru, 0);
            this.Controls.SetChildIndex(this.labelControl13, 0);
            this.Controls.SetChildIndex(this.textEdit_MaHopDong, 0);
            this.Controls.SetChildIndex(this.labelControl14, 0);
            this.Controls.SetChildIndex(this.textEdit_TenHopDong, 0);
            this.Controls.SetChildIndex(this.labelControl15, 0);
            this.Controls.SetChildIndex(this.dateEdit_NgayKy, 0);
            this.Controls.SetChildIndex(this.labelControl16, 0);
            this.Controls.SetChildIndex(this.dateEdit_NgayKtHD, 0);
            this.Controls.SetChildIndex(this.labelControl17, 0);
            this.Controls.SetChildIndex(this.spinEdit_ThueSuat, 0);
            this.Controls.SetChildIndex(this.labelControl18, 0);
            this.Controls.SetChildIndex(this.textEdit_MaThue, 0);
            this.Controls.SetChildIndex(this.labelControl19, 0);
            this.Controls.SetChildIndex(this.textEdit_MaSoThue, 0);
            this.Controls.SetChildIndex(this.labelControl20, 0);
            this.Controls.SetChildIndex(this.textEdit_SoSeriVAT, 0);
            this.Controls.SetChildIndex(this.labelControl21, 0);
            this.Controls.SetChildIndex(this.textEdit_SoCtuVAT, 0);
            this.Controls.SetChildIndex(this.labelControl22, 0);
            this.Controls.SetChildIndex(this.dateEdit_NgayCTuVAT, 0);
            this.Controls.SetChildIndex(this.labelControl23, 0);
            this.Controls.SetChildIndex(this.textEdit_DienGiai, 0);
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SoChungTuGhiSo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MaCTu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_NgayCTu.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_NgayCTu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SoCTu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MaDoiTuong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TenDoiTuong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TKNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TKCo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Tien.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_TienNTe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MaDoiTuongBuTru.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TenDoiTuongBuTru.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MaHopDong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TenHopDong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_NgayKy.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_NgayKy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_NgayKtHD.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_NgayKtHD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ThueSuat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MaThue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MaSoThue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SoSeriVAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SoCtuVAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_NgayCTuVAT.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_NgayCTuVAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DienGiai.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_SoChungTuGhiSo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_MaCTu;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dateEdit_NgayCTu;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEdit_SoCTu;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEdit_MaDoiTuong;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textEdit_TenDoiTuong;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textEdit_TKNo;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textEdit_TKCo;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Tien;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SpinEdit spinEdit_TienNTe;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textEdit_MaDoiTuongBuTru;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit textEdit_TenDoiTuongBuTru;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit textEdit_MaHopDong;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit textEdit_TenHopDong;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.DateEdit dateEdit_NgayKy;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.DateEdit dateEdit_NgayKtHD;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.SpinEdit spinEdit_ThueSuat;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit textEdit_MaThue;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit textEdit_MaSoThue;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit textEdit_SoSeriVAT;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit textEdit_SoCtuVAT;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.DateEdit dateEdit_NgayCTuVAT;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit textEdit_DienGiai;
    }
}
