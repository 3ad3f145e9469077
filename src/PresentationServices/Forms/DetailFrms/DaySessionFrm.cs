/*
 * Detail form for a day session with code, name, time range and description. The constructor
 * builds the controls, attaches a UIDaySessionCtrl, and hooks each top-level control so any text
 * change sets dataChange. DataToForm copies the controller's DaySessionModel into the editors, and
 * FormToData builds a new model from them and hands it back to the controller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    public class DaySessionFrm : DetailFrm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEdit_Code;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private DevExpress.XtraEditors.TextEdit textEdit_DayTime;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Description;
        private DevExpress.XtraEditors.LabelControl labelControl5;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Code = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_DayTime = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DayTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(495, 50);
            this.detailInfrmUserCtrl2.TabIndex = 5;
            // 
            // button_Add
            // 
            this.button_Add.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.button_Add.Location = new System.Drawing.Point(243, 6);
            this.button_Add.TabIndex = 0;
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(324, 6);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(405, 6);
            this.button_Close.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 284);
            this.panel1.Size = new System.Drawing.Size(493, 50);
            this.panel1.TabIndex = 4;
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(324, 6);
            this.button_Search.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 66);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(14, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Mã";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 99);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(18, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Tên";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(13, 132);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(43, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Thời gian";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(13, 165);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(27, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Mô tả";
            // 
            // textEdit_Code
            // 
            this.textEdit_Code.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Code.Location = new System.Drawing.Point(106, 63);
            this.textEdit_Code.Name = "textEdit_Code";
            this.textEdit_Code.Size = new System.Drawing.Size(374, 20);
            this.textEdit_Code.TabIndex = 0;
            // 
            // textEdit_Name
            // 
            this.textEdit_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Name.Location = new System.Drawing.Point(106, 96);
            this.textEdit_Name.Name = "textEdit_Name";
            this.textEdit_Name.Size = new System.Drawing.Size(374, 20);
            this.textEdit_Name.TabIndex = 1;
            // 
            // textEdit_DayTime
            // 
            this.textEdit_DayTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_DayTime.Location = new System.Drawing.Point(106, 129);
            this.textEdit_DayTime.Name = "textEdit_DayTime";
            this.textEdit_DayTime.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.textEdit_DayTime.Properties.Mask.EditMask = "[0-2][0-9]:[0-5][0-9] - [0-2][0-9]:[0-5][0-9]";
            this.textEdit_DayTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_DayTime.Size = new System.Drawing.Size(189, 20);
            this.textEdit_DayTime.TabIndex = 2;
            // 
            // memoEdit_Description
            // 
            this.memoEdit_Description.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEdit_Description.Location = new System.Drawing.Point(106, 162);
            this.memoEdit_Description.Name = "memoEdit_Description";
            this.memoEdit_Description.Size = new System.Drawing.Size(374, 96);
            this.memoEdit_Description.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(316, 132);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(153, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Lưu ý: dùng chế độ 24 giờ/ngày";
            // 
            // DaySessionFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(493, 334);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.memoEdit_Description);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.textEdit_DayTime);
            this.Controls.Add(this.textEdit_Name);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit_Code);
            this.Controls.Add(this.labelControl1);
            this.Name = "DaySessionFrm";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.textEdit_Code, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.textEdit_Name, 0);
            this.Controls.SetChildIndex(this.textEdit_DayTime, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.memoEdit_Description, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DayTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        void ChildControlsChanged(object sender, EventArgs e)
        {
            this.dataChange = true;
        }

        public DaySessionFrm()
        {
            InitializeComponent();
            _uIDetailCtrl = new UIController.UIDaySessionCtrl();

            // Only direct children of the form are hooked, including the inherited panel and
            // header control. Controls nested inside them do not raise this handler.
            foreach (Control control in this.Controls)
            {
                control.TextChanged += new EventHandler(ChildControlsChanged);
                control.Enter += new EventHandler(ctrl_Enter);
                control.Leave += new EventHandler(ctrl_Leave);
            }
        }

        #region Presentation Members
        
        protected override void DataToForm()
        {
            DaySessionModel model = (DaySessionModel)_uIDetailCtrl.ObjModel;
            textEdit_Code.Text = model.Code;
            textEdit_Name.Text = model.Name;
            textEdit_DayTime.Text = model.DayTime;
            memoEdit_Description.Text = model.Description;
        }

        protected override void FormToData()
        {
            // A fresh model is built each time, so only these four values reach the controller;
            // any other model field keeps its default.
            DaySessionModel model = new DaySessionModel();
            model.Code = textEdit_Code.Text;
            model.Name = textEdit_Name.Text;
            model.DayTime = textEdit_DayTime.Text;
            model.Description = memoEdit_Description.Text;

            _uIDetailCtrl.ObjModel = model;
        }

        /// <summary>
        /// DayTime is not in this list, so only code, name and description are offered as
        /// searchable or labelled fields.
        /// </summary>
        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();

            controls.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));

            return controls;
        }
        #endregion
    }
}
