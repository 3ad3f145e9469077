/*
 * Detail form for one cut time slot, editing an air time and a valid-from date. The controller's
 * CutTimeSlotModel carries these values: DataToForm copies ObjModel into the editors, and
 * FormToData replaces ObjModel with a new model linked to ParentID.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;
namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    public class CutTimeSlotFrm : DetailFrm
    {
        private IContainer components;
        private LabelControl labelControl5;
        private TextEdit textEdit_DayTime;
        private LabelControl labelControl3;
        private DateEdit dateEdit_ValidFrom;
        private LabelControl labelControl2;

        public CutTimeSlotFrm()
        {
            this.InitializeComponent();
            this._uIDetailCtrl = new UICutTimeSlotCtrl();
            // Only direct children of the form are hooked, and labels are included because every
            // entry in Controls is.
            foreach (Control c in this.Controls)
            {
                c.TextChanged += ChildControlsChanged;
            }
        }

        protected override void DataToForm()
        {
            CutTimeSlotModel model = (CutTimeSlotModel)_uIDetailCtrl.ObjModel;
            // When there is no model yet, a new CutTimeSlotModel supplies the initial editor
            // values.
            if (model == null)
            {
                model = new CutTimeSlotModel();
            }
            textEdit_DayTime.Text = model.AirTime;
            dateEdit_ValidFrom.DateTime = model.ValidFrom;
        }

        protected override void FormToData()
        {
            CutTimeSlotModel model = new CutTimeSlotModel();
            model.AirTime = textEdit_DayTime.Text;
            // ParentID links the slot to its sub-block; no editor on this form changes it.
            model.SubBlockID = ParentID;
            model.ValidFrom = this.dateEdit_ValidFrom.DateTime;
            _uIDetailCtrl.ObjModel = model;
        }

        public override System.Collections.Generic.IList<MyControl> GetControlFields()
        {
            // Returns an empty list, so no editor is reported as a control field.
            IList<MyControl> myList = new List<MyControl>();
            return myList;
        }

        public override object GetDictionary(string name)
        {
            throw new System.NotImplementedException();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The air-time mask requires two digits, a colon and two more digits, with hour tens 0 to
        /// 2 and minute tens 0 to 5, for example "07:30". The red label asks for 24-hour time.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_DayTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_ValidFrom = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DayTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            this.button_Add.FlatAppearance.MouseDownBackColor = Color.DimGray;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 132);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(323, 71);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(153, 13);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "Lưu ý: dùng chế độ 24 giờ/ngày";
            // 
            // textEdit_DayTime
            // 
            this.textEdit_DayTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_DayTime.Location = new System.Drawing.Point(113, 68);
            this.textEdit_DayTime.Name = "textEdit_DayTime";
            this.textEdit_DayTime.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
            this.textEdit_DayTime.Properties.Mask.EditMask = "[0-2][0-9]:[0-5][0-9]";
            this.textEdit_DayTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_DayTime.Size = new System.Drawing.Size(189, 20);
            this.textEdit_DayTime.TabIndex = 10;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 71);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(43, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "Thời gian";
            // 
            // dateEdit_ValidFrom
            // 
            this.dateEdit_ValidFrom.EditValue = null;
            this.dateEdit_ValidFrom.Location = new System.Drawing.Point(113, 98);
            this.dateEdit_ValidFrom.Name = "dateEdit_ValidFrom";
            this.dateEdit_ValidFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ValidFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_ValidFrom.Size = new System.Drawing.Size(100, 20);
            this.dateEdit_ValidFrom.TabIndex = 11;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 101);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 13);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "Hiệu lực từ";
            // 
            // CutTimeSlotFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(518, 182);
            this.Controls.Add(this.dateEdit_ValidFrom);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.textEdit_DayTime);
            this.Controls.Add(this.labelControl3);
            this.Name = "CutTimeSlotFrm";
            this.Controls.SetChildIndex(this.detailInfrmUserCtrl2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.textEdit_DayTime, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.dateEdit_ValidFrom, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DayTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ValidFrom.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
