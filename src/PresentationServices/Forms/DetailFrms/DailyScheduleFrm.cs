/*
 * Edits one channel's daily schedule: a channel picker, a date with a day label, a status list and
 * a description. The base constructor builds the header and buttons first. This class then moves
 * them, adds the fields and hooks the direct children to change and focus handlers. DataToForm
 * fills the fields from the loaded model, and FormToData builds a fresh model for the base save.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ELVELIA.PresentationServices.Forms.ListFrms;
using ELVELIA.PresentationServices.Forms.UserControls;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.UTIL;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Lịch phát sóng hằng ngày: one channel's day (channel, date, status, description).
    /// </summary>
    public class DailyScheduleFrm : DetailFrm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl_Chanel;
        private DevExpress.XtraEditors.LabelControl labelControl_Date;
        private DevExpress.XtraEditors.LabelControl labelControl_Status;
        private DevExpress.XtraEditors.LabelControl labelControl_Description;
        private DevExpress.XtraEditors.LabelControl labelControl_VNDay;
        private ButtonEditUserCtrl buttonEditUserCtrl_Chanel;
        private DevExpress.XtraEditors.DateEdit dateEdit_Date;
        private System.Windows.Forms.ComboBox comboBox_Status;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Description;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs after the base InitializeComponent, so panel1, the buttons and detailInfrmUserCtrl2
        /// already exist and are only resized or moved here.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl_Chanel = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Date = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Status = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_VNDay = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditUserCtrl_Chanel = new ButtonEditUserCtrl();
            this.dateEdit_Date = new DevExpress.XtraEditors.DateEdit();
            this.comboBox_Status = new System.Windows.Forms.ComboBox();
            this.memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.detailInfrmUserCtrl2.Size = new System.Drawing.Size(495, 50);
            this.detailInfrmUserCtrl2.TabIndex = 5;
            this.button_Add.Location = new System.Drawing.Point(243, 6);
            this.button_Save.Location = new System.Drawing.Point(324, 6);
            this.button_Close.Location = new System.Drawing.Point(405, 6);
            this.button_Search.Location = new System.Drawing.Point(324, 6);
            this.panel1.Location = new System.Drawing.Point(0, 284);
            this.panel1.Size = new System.Drawing.Size(493, 50);
            this.panel1.TabIndex = 4;
            SetLabel(labelControl_Chanel, "Kênh", 66);
            SetLabel(labelControl_Date, "Ngày", 99);
            SetLabel(labelControl_Status, "Trạng thái", 132);
            SetLabel(labelControl_Description, "Mô tả", 165);
            this.buttonEditUserCtrl_Chanel.Location = new System.Drawing.Point(106, 62);
            this.buttonEditUserCtrl_Chanel.Size = new System.Drawing.Size(374, 22);
            this.buttonEditUserCtrl_Chanel.Name = "buttonEditUserCtrl_Chanel";
            this.buttonEditUserCtrl_Chanel.TabIndex = 0;
            this.dateEdit_Date.Location = new System.Drawing.Point(106, 96);
            this.dateEdit_Date.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_Date.Name = "dateEdit_Date";
            this.dateEdit_Date.TabIndex = 1;
            this.dateEdit_Date.EditValueChanged += new EventHandler(this.dateEdit_Date_EditValueChanged);
            this.labelControl_VNDay.Location = new System.Drawing.Point(270, 99);
            this.labelControl_VNDay.Name = "labelControl_VNDay";
            this.comboBox_Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Status.Location = new System.Drawing.Point(106, 129);
            this.comboBox_Status.Size = new System.Drawing.Size(200, 21);
            this.comboBox_Status.Name = "comboBox_Status";
            this.comboBox_Status.TabIndex = 2;
            this.comboBox_Status.Items.AddRange(DailyScheduleModel.GetStatusDictionary());
            this.memoEdit_Description.Location = new System.Drawing.Point(106, 162);
            this.memoEdit_Description.Size = new System.Drawing.Size(374, 110);
            this.memoEdit_Description.Name = "memoEdit_Description";
            this.memoEdit_Description.TabIndex = 3;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(493, 334);
            this.Controls.Add(this.labelControl_Chanel);
            this.Controls.Add(this.buttonEditUserCtrl_Chanel);
            this.Controls.Add(this.labelControl_Date);
            this.Controls.Add(this.dateEdit_Date);
            this.Controls.Add(this.labelControl_VNDay);
            this.Controls.Add(this.labelControl_Status);
            this.Controls.Add(this.comboBox_Status);
            this.Controls.Add(this.labelControl_Description);
            this.Controls.Add(this.memoEdit_Description);
            this.Name = "DailyScheduleFrm";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Labels sit at x 13, and their tops (66, 99, 132, 165) are 33 apart, each about 3 pixels
        /// below its field's top (62, 96, 129, 162).
        /// </summary>
        private void SetLabel(DevExpress.XtraEditors.LabelControl label, string text, int top)
        {
            label.Location = new System.Drawing.Point(13, top);
            label.Text = text;
        }

        /// <summary>
        /// Unlike the base handler, this one ignores loading, so DataToForm's text changes also set
        /// dataChange; PopulateContent clears the flag after DataToForm returns.
        /// </summary>
        void ChildControlsChanged(object sender, EventArgs e)
        {
            this.dataChange = true;
        }

        public DailyScheduleFrm()
        {
            InitializeComponent();
            _uIDetailCtrl = new UIController.UIDailyScheduleCtrl();
            buttonEditUserCtrl_Chanel.ListFrm = new ChanelListFrm2();

            // Only direct children are hooked, panel1 and the header included.
            foreach (Control control in this.Controls)
            {
                control.TextChanged += new EventHandler(ChildControlsChanged);
                control.Enter += new EventHandler(ctrl_Enter);
                control.Leave += new EventHandler(ctrl_Leave);
            }
        }

        private void dateEdit_Date_EditValueChanged(object sender, EventArgs e)
        {
            labelControl_VNDay.Text = DateTimeUtil.GetVNDay(dateEdit_Date.DateTime);
        }

        #region Presentation Members

        protected override void DataToForm()
        {
            DailyScheduleModel model = (DailyScheduleModel)_uIDetailCtrl.ObjModel;
            buttonEditUserCtrl_Chanel.EditButtonText = model.ChanelCode;
            // Setting DateTime can raise EditValueChanged and recompute the label; the next line
            // then shows the model's stored VNDay instead.
            dateEdit_Date.DateTime = model.Date;
            labelControl_VNDay.Text = model.VNDay;
            comboBox_Status.SelectedItem = model.Status;
            // A status not in the list leaves SelectedIndex at -1, so the first entry is shown.
            if (comboBox_Status.SelectedIndex < 0)
                comboBox_Status.SelectedIndex = 0;
            memoEdit_Description.Text = model.Description;
        }

        protected override void FormToData()
        {
            DailyScheduleModel model = new DailyScheduleModel();
            model.ChanelCode = buttonEditUserCtrl_Chanel.EditButtonText;
            // The time of day is dropped, and VNDay is recomputed from that date, not read from
            // the label.
            model.Date = dateEdit_Date.DateTime.Date;
            model.VNDay = DateTimeUtil.GetVNDay(model.Date);
            model.Status = comboBox_Status.SelectedItem != null ? comboBox_Status.SelectedItem.ToString() : DailyScheduleModel.GetStatusDictionary()[0];
            model.Description = memoEdit_Description.Text;

            _uIDetailCtrl.ObjModel = model;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();

            controls.Add(new MyControl(buttonEditUserCtrl_Chanel, "Kênh", "ChanelCode"));
            controls.Add(new MyControl(dateEdit_Date, "Ngày", "Date"));
            controls.Add(new MyControl(memoEdit_Description, "Mô tả", "Description"));

            return controls;
        }
        #endregion
    }
}
