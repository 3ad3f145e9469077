/*
 * Edits one Block record in a detail window built on DetailFrm, with a name, start and end dates,
 * a broadcast time range and a note. The constructor lays out the editors, attaches a
 * UIBlockNamesCtrl controller and wires the base change and focus handlers. DataToForm copies the
 * controller's BlockNamesModel into the editors. FormToData builds a new model from them and hands
 * it back to the controller.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

#endregion

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    public class BlockNamesFrm : DetailFrm
    {
        #region VARIABLES
        private IContainer components = null;
        private LabelControl labelControl1;
        private TextEdit textEdit_Name;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private DateEdit dateEdit_StartDate;
        private DateEdit dateEdit_EndDate;
        private LabelControl labelControl4;
        private MemoEdit memoEdit_Description;
        private LabelControl labelControl6;
        private TextEdit textEdit_BroadcastTime;
        /// <summary>
        /// Set from the model's BlockID each time DataToForm runs.
        /// </summary>
        private Guid _blockID;

        #endregion

        #region System Generate

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The broadcast time box uses a regex mask of the form HH:MM - HH:MM, such as 08:30 -
        /// 10:00, and starts at 00:00 - 00:00.
        /// </summary>
        private void InitializeComponent()
        {
            labelControl1 = new LabelControl();
            textEdit_Name = new TextEdit();
            labelControl2 = new LabelControl();
            labelControl3 = new LabelControl();
            dateEdit_StartDate = new DateEdit();
            dateEdit_EndDate = new DateEdit();
            labelControl4 = new LabelControl();
            memoEdit_Description = new MemoEdit();
            labelControl6 = new LabelControl();
            textEdit_BroadcastTime = new TextEdit();
            panel1.SuspendLayout();
            ((ISupportInitialize)(textEdit_Name.Properties)).BeginInit();
            ((ISupportInitialize)(dateEdit_StartDate.Properties.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize)(dateEdit_StartDate.Properties)).BeginInit();
            ((ISupportInitialize)(dateEdit_EndDate.Properties.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize)(dateEdit_EndDate.Properties)).BeginInit();
            ((ISupportInitialize)(memoEdit_Description.Properties)).BeginInit();
            ((ISupportInitialize)(textEdit_BroadcastTime.Properties)).BeginInit();
            SuspendLayout();
            // 
            // detailInfrmUserCtrl2
            // 
            detailInfrmUserCtrl2.Size = new System.Drawing.Size(441, 50);
            detailInfrmUserCtrl2.TabIndex = 6;
            // 
            // button_Add
            // 
            button_Add.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            button_Add.Location = new System.Drawing.Point(187, 6);
            button_Add.TabIndex = 0;
            // 
            // button_Save
            // 
            button_Save.Location = new System.Drawing.Point(268, 6);
            // 
            // button_Close
            // 
            button_Close.Location = new System.Drawing.Point(349, 6);
            button_Close.TabIndex = 2;
            // 
            // panel1
            // 
            panel1.Location = new System.Drawing.Point(0, 322);
            panel1.Size = new System.Drawing.Size(439, 50);
            panel1.TabIndex = 5;
            // 
            // button_Search
            // 
            button_Search.Location = new System.Drawing.Point(268, 6);
            button_Search.TabIndex = 1;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(13, 66);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(45, 13);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Tên khi in";
            // 
            // textEdit_Name
            // 
            textEdit_Name.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right);
            textEdit_Name.Location = new System.Drawing.Point(84, 63);
            textEdit_Name.Name = "textEdit_Name";
            textEdit_Name.Size = new System.Drawing.Size(340, 20);
            textEdit_Name.TabIndex = 0;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(13, 104);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(52, 13);
            labelControl2.TabIndex = 0;
            labelControl2.Text = "Hiệu lực từ";
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(287, 104);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(20, 13);
            labelControl3.TabIndex = 0;
            labelControl3.Text = "Đến";
            // 
            // dateEdit_StartDate
            // 
            dateEdit_StartDate.EditValue = null;
            dateEdit_StartDate.Location = new System.Drawing.Point(84, 101);
            dateEdit_StartDate.Name = "dateEdit_StartDate";
            dateEdit_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dateEdit_StartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            dateEdit_StartDate.Size = new System.Drawing.Size(100, 20);
            dateEdit_StartDate.TabIndex = 1;
            // 
            // dateEdit_EndDate
            // 
            dateEdit_EndDate.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            dateEdit_EndDate.EditValue = null;
            dateEdit_EndDate.Location = new System.Drawing.Point(324, 101);
            dateEdit_EndDate.Name = "dateEdit_EndDate";
            dateEdit_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dateEdit_EndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            dateEdit_EndDate.Size = new System.Drawing.Size(100, 20);
            dateEdit_EndDate.TabIndex = 2;
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(13, 188);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(35, 13);
            labelControl4.TabIndex = 0;
            labelControl4.Text = "Ghi chú";
            // 
            // memoEdit_Description
            // 
            memoEdit_Description.Anchor = ((AnchorStyles)((((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right))));
            memoEdit_Description.Location = new System.Drawing.Point(84, 185);
            memoEdit_Description.Name = "memoEdit_Description";
            memoEdit_Description.Size = new System.Drawing.Size(340, 96);
            memoEdit_Description.TabIndex = 4;
            // 
            // labelControl6
            // 
            labelControl6.Location = new System.Drawing.Point(13, 144);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(58, 13);
            labelControl6.TabIndex = 0;
            labelControl6.Text = "Thời gian PS";
            // 
            // textEdit_BroadcastTime
            // 
            textEdit_BroadcastTime.EditValue = "00:00 - 00:00";
            textEdit_BroadcastTime.Location = new System.Drawing.Point(84, 141);
            textEdit_BroadcastTime.Name = "textEdit_BroadcastTime";
            textEdit_BroadcastTime.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            textEdit_BroadcastTime.Properties.Mask.EditMask = "[0-2][0-9]:[0-5][0-9] - [0-2][0-9]:[0-5][0-9]";
            textEdit_BroadcastTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            textEdit_BroadcastTime.Size = new System.Drawing.Size(91, 20);
            textEdit_BroadcastTime.TabIndex = 3;
            // 
            // BlockNamesFrm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(439, 372);
            Controls.Add(labelControl6);
            Controls.Add(textEdit_BroadcastTime);
            Controls.Add(labelControl2);
            Controls.Add(dateEdit_StartDate);
            Controls.Add(labelControl4);
            Controls.Add(labelControl1);
            Controls.Add(textEdit_Name);
            Controls.Add(dateEdit_EndDate);
            Controls.Add(memoEdit_Description);
            Controls.Add(labelControl3);
            Name = "BlockNamesFrm";
            Controls.SetChildIndex(labelControl3, 0);
            Controls.SetChildIndex(memoEdit_Description, 0);
            Controls.SetChildIndex(dateEdit_EndDate, 0);
            Controls.SetChildIndex(textEdit_Name, 0);
            Controls.SetChildIndex(labelControl1, 0);
            Controls.SetChildIndex(labelControl4, 0);
            Controls.SetChildIndex(dateEdit_StartDate, 0);
            Controls.SetChildIndex(labelControl2, 0);
            Controls.SetChildIndex(detailInfrmUserCtrl2, 0);
            Controls.SetChildIndex(panel1, 0);
            Controls.SetChildIndex(textEdit_BroadcastTime, 0);
            Controls.SetChildIndex(labelControl6, 0);
            panel1.ResumeLayout(false);
            ((ISupportInitialize)(textEdit_Name.Properties)).EndInit();
            ((ISupportInitialize)(dateEdit_StartDate.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(dateEdit_StartDate.Properties)).EndInit();
            ((ISupportInitialize)(dateEdit_EndDate.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(dateEdit_EndDate.Properties)).EndInit();
            ((ISupportInitialize)(memoEdit_Description.Properties)).EndInit();
            ((ISupportInitialize)(textEdit_BroadcastTime.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion

        #region Constructors

        public BlockNamesFrm()
        {
            InitializeComponent();
            _uIDetailCtrl = new UIBlockNamesCtrl();
            BusinessObject = "Block";
            _objIdentify = "Name";
            // Runs after InitializeComponent so the editors already exist; it visits only direct
            // children of the form, not controls nested inside them.
            foreach (Control ctrl in Controls)
            {
                ctrl.TextChanged += ChildControlsChanged;
                ctrl.Enter += ctrl_Enter;
                ctrl.Leave += ctrl_Leave;
            }
        }
        #endregion

        #region Overirde Methods
        protected override void DataToForm()
        {
            // Throws InvalidCastException if the controller holds any other model type.
            var model = (BlockNamesModel)_uIDetailCtrl.ObjModel;
            textEdit_Name.Text = model.Name;
            dateEdit_StartDate.DateTime = model.StartDate;
            dateEdit_EndDate.DateTime = model.EndDate;
            memoEdit_Description.Text = model.Description;            
            _blockID = model.BlockID;
            textEdit_BroadcastTime.Text = model.BroadcastTime;
        }

        protected override void FormToData()
        {
            var model = new BlockNamesModel();
            model.Name = textEdit_Name.Text;
            model.StartDate = dateEdit_StartDate.DateTime;
            model.EndDate = dateEdit_EndDate.DateTime;
            model.Description = memoEdit_Description.Text;
            // BlockID is taken from ParentID, not from _blockID.
            model.BlockID = ParentID;
            model.BroadcastTime = textEdit_BroadcastTime.Text;
            // Each call replaces the controller's model with a fresh instance.
            _uIDetailCtrl.ObjModel = model;
        }
        #endregion
        public override IList<MyControl> GetControlFields()
        {
            // Always returns an empty list.
            IList<MyControl> myControlList = new List<MyControl>();
            return myControlList;
        }
    }
}
