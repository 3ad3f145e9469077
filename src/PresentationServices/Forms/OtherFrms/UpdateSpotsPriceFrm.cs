/*
 * Recalculates and saves the prices of advertising spots chosen by tape, price list or block,
 * optionally limited to a date range, and logs each change. The Start button clears the log and
 * calls the parameterless UpdateSpotPrice, which collects book schedulers or slots and hands their
 * spots to UpdateLog, directly or through UpdateBySlot. UpdateLog filters spots by the date
 * editors and calls the static UpdateSpotPrice, which takes a base price from the slot's price
 * list, lets CalSectionPrice replace it with a section price, and saves the spot. The
 * recalculation runs on the UI thread inside the click handler, and the progress bar advances once
 * per book scheduler or slot.
 */
namespace ELVELIA.PresentationServices.Forms.OtherFrms
{
    using DevExpress.XtraEditors;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using ELVELIA.BusinessServices.BusinessRuleServices;
    using ELVELIA.Context;
    using ELVELIA.DataTranslationServices.DataTranslationObjects;
    using ELVELIA.PresentationServices.Forms.ListFrms;
    using ELVELIA.PresentationServices.Forms.UserControls;
    using ELVELIA.UTIL;

    public class UpdateSpotsPriceFrm : Form
    {
        /// <summary>
        /// Started at the beginning of each run; its DoWork only reports a percentage, and the
        /// recalculation itself does not run on this worker.
        /// </summary>
        private BackgroundWorker backgroundWorker1;
        private ButtonEditUserCtrl buttonEditUserCtrl_Block;
        private ButtonEditUserCtrl buttonEditUserCtrl_Price;
        private ButtonEditUserCtrl buttonEditUserCtrl_Tape;
        private IContainer components;
        private DateEdit dateEdit1;
        private DateEdit dateEdit2;
        private GroupControl groupControl1;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private MemoEdit memoEdit_Log;
        private ProgressBarControl progressBarControl1;
        private RadioButton radioButton_All;
        private RadioButton radioButton_Block;
        private RadioButton radioButton_FromTo;
        private RadioButton radioButton_Price;
        private RadioButton radioButton_Tape;
        private SimpleButton simpleButton_Exit;
        private SimpleButton simpleButton_Start;

        /// <summary>
        /// ListFrm and Mode are assigned after InitializeComponent because that method sets each
        /// ListFrm to null; each picker browses its own list form for tapes, price lists or blocks.
        /// </summary>
        public UpdateSpotsPriceFrm()
        {
            this.InitializeComponent();
            this.buttonEditUserCtrl_Block.ListFrm = new BlockListFrm();
           this.buttonEditUserCtrl_Block.Mode = ButtonEditUserCtrl.LinkEditMode.Browse;
            this.buttonEditUserCtrl_Price.ListFrm = new PriceListFrm();
            this.buttonEditUserCtrl_Price.Mode = ButtonEditUserCtrl.LinkEditMode.Browse;
            this.buttonEditUserCtrl_Tape.ListFrm = new TapeListFrm2();
            this.buttonEditUserCtrl_Tape.Mode = ButtonEditUserCtrl.LinkEditMode.Browse;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the Start, Exit and Load handlers and the worker's events.
        /// radioButton_All and radioButton_FromTo sit inside groupControl1, so they form a group
        /// separate from the three selector radios on the form, and one radio in each group starts
        /// checked.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UpdateSpotsPriceFrm));
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.memoEdit_Log = new MemoEdit();
            this.simpleButton_Start = new SimpleButton();
            this.simpleButton_Exit = new SimpleButton();
            this.progressBarControl1 = new ProgressBarControl();
            this.radioButton_Tape = new RadioButton();
            this.radioButton_Price = new RadioButton();
            this.radioButton_Block = new RadioButton();
            this.radioButton_All = new RadioButton();
            this.radioButton_FromTo = new RadioButton();
            this.dateEdit1 = new DateEdit();
            this.dateEdit2 = new DateEdit();
            this.labelControl4 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.groupControl1 = new GroupControl();
            this.backgroundWorker1 = new BackgroundWorker();
            this.buttonEditUserCtrl_Block = new ButtonEditUserCtrl();
            this.buttonEditUserCtrl_Price = new ButtonEditUserCtrl();
            this.buttonEditUserCtrl_Tape = new ButtonEditUserCtrl();
            ((ISupportInitialize)(this.memoEdit_Log.Properties)).BeginInit();
            ((ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((ISupportInitialize)(this.dateEdit2.Properties.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dateEdit2.Properties)).BeginInit();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new Point(13, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(135, 16);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Tính toán giá trị spot";
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new Point(13, 35);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(44, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Tùy chọn";
            // 
            // memoEdit_Log
            // 
            this.memoEdit_Log.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.memoEdit_Log.Location = new Point(13, 247);
            this.memoEdit_Log.Name = "memoEdit_Log";
            this.memoEdit_Log.Properties.Appearance.BackColor = Color.White;
            this.memoEdit_Log.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit_Log.Properties.ReadOnly = true;
            this.memoEdit_Log.Size = new Size(490, 238);
            this.memoEdit_Log.TabIndex = 9;
            // 
            // simpleButton_Start
            // 
            this.simpleButton_Start.Image = ((Image)(resources.GetObject("simpleButton_Start.Image")));
            this.simpleButton_Start.Location = new Point(13, 218);
            this.simpleButton_Start.Name = "simpleButton_Start";
            this.simpleButton_Start.Size = new Size(75, 23);
            this.simpleButton_Start.TabIndex = 7;
            this.simpleButton_Start.Text = "Bắt đầu";
            this.simpleButton_Start.Click += new EventHandler(this.simpleButton_Start_Click);
            // 
            // simpleButton_Exit
            // 
            this.simpleButton_Exit.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.simpleButton_Exit.Image = ((Image)(resources.GetObject("simpleButton_Exit.Image")));
            this.simpleButton_Exit.Location = new Point(428, 498);
            this.simpleButton_Exit.Name = "simpleButton_Exit";
            this.simpleButton_Exit.Size = new Size(75, 23);
            this.simpleButton_Exit.TabIndex = 10;
            this.simpleButton_Exit.Text = "Thoát";
            this.simpleButton_Exit.Click += new EventHandler(this.simpleButton_Exit_Click);
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new Point(103, 218);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.Step = 1;
            this.progressBarControl1.Size = new Size(400, 23);
            this.progressBarControl1.TabIndex = 8;
            // 
            // radioButton_Tape
            // 
            this.radioButton_Tape.AutoSize = true;
            this.radioButton_Tape.Checked = true;
            this.radioButton_Tape.Location = new Point(36, 54);
            this.radioButton_Tape.Name = "radioButton_Tape";
            this.radioButton_Tape.Size = new Size(73, 17);
            this.radioButton_Tape.TabIndex = 0;
            this.radioButton_Tape.TabStop = true;
            this.radioButton_Tape.Text = "Băng hình";
            this.radioButton_Tape.UseVisualStyleBackColor = true;
            // 
            // radioButton_Price
            // 
            this.radioButton_Price.AutoSize = true;
            this.radioButton_Price.Location = new Point(36, 77);
            this.radioButton_Price.Name = "radioButton_Price";
            this.radioButton_Price.Size = new Size(67, 17);
            this.radioButton_Price.TabIndex = 2;
            this.radioButton_Price.Text = "Bảng giá";
            this.radioButton_Price.UseVisualStyleBackColor = true;
            // 
            // radioButton_Block
            // 
            this.radioButton_Block.AutoSize = true;
            this.radioButton_Block.Location = new Point(36, 100);
            this.radioButton_Block.Name = "radioButton_Block";
            this.radioButton_Block.Size = new Size(52, 17);
            this.radioButton_Block.TabIndex = 4;
            this.radioButton_Block.Text = "Block";
            this.radioButton_Block.UseVisualStyleBackColor = true;
            // 
            // radioButton_All
            // 
            this.radioButton_All.AutoSize = true;
            this.radioButton_All.Checked = true;
            this.radioButton_All.Location = new Point(8, 26);
            this.radioButton_All.Name = "radioButton_All";
            this.radioButton_All.Size = new Size(56, 17);
            this.radioButton_All.TabIndex = 0;
            this.radioButton_All.TabStop = true;
            this.radioButton_All.Text = "Tất cả";
            this.radioButton_All.UseVisualStyleBackColor = true;
            // 
            // radioButton_FromTo
            // 
            this.radioButton_FromTo.AutoSize = true;
            this.radioButton_FromTo.Location = new Point(8, 49);
            this.radioButton_FromTo.Name = "radioButton_FromTo";
            this.radioButton_FromTo.Size = new Size(62, 17);
            this.radioButton_FromTo.TabIndex = 1;
            this.radioButton_FromTo.Text = "Khoảng";
            this.radioButton_FromTo.UseVisualStyleBackColor = true;
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new Point(116, 48);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Size = new Size(100, 20);
            this.dateEdit1.TabIndex = 2;
            // 
            // dateEdit2
            // 
            this.dateEdit2.EditValue = null;
            this.dateEdit2.Location = new Point(281, 48);
            this.dateEdit2.Name = "dateEdit2";
            this.dateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit2.Size = new Size(100, 20);
            this.dateEdit2.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new Point(97, 51);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(13, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Từ";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new Point(255, 51);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(20, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Đến";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.dateEdit1);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.radioButton_All);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.radioButton_FromTo);
            this.groupControl1.Controls.Add(this.dateEdit2);
            this.groupControl1.Location = new Point(103, 127);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(400, 83);
            this.groupControl1.TabIndex = 6;
            this.groupControl1.Text = "Thời gian áp dụng";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            // 
            // buttonEditUserCtrl_Block
            // 
            this.buttonEditUserCtrl_Block.EditButtonText = "";
            this.buttonEditUserCtrl_Block.ListFrm = null;
            this.buttonEditUserCtrl_Block.Location = new Point(130, 100);
            this.buttonEditUserCtrl_Block.Name = "buttonEditUserCtrl_Block";
            this.buttonEditUserCtrl_Block.ParentID = new Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Block.SelectedID = "";
            this.buttonEditUserCtrl_Block.Size = new Size(373, 22);
            this.buttonEditUserCtrl_Block.TabIndex = 5;
            // 
            // buttonEditUserCtrl_Price
            // 
            this.buttonEditUserCtrl_Price.EditButtonText = "";
            this.buttonEditUserCtrl_Price.ListFrm = null;
            this.buttonEditUserCtrl_Price.Location = new Point(130, 77);
            this.buttonEditUserCtrl_Price.Name = "buttonEditUserCtrl_Price";
            this.buttonEditUserCtrl_Price.ParentID = new Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Price.SelectedID = "";
            this.buttonEditUserCtrl_Price.Size = new Size(373, 22);
            this.buttonEditUserCtrl_Price.TabIndex = 3;
            // 
            // buttonEditUserCtrl_Tape
            // 
            this.buttonEditUserCtrl_Tape.EditButtonText = "";
            this.buttonEditUserCtrl_Tape.ListFrm = null;
            this.buttonEditUserCtrl_Tape.Location = new Point(130, 53);
            this.buttonEditUserCtrl_Tape.Name = "buttonEditUserCtrl_Tape";
            this.buttonEditUserCtrl_Tape.ParentID = new Guid("00000000-0000-0000-0000-000000000000");
            this.buttonEditUserCtrl_Tape.SelectedID = "";
            this.buttonEditUserCtrl_Tape.Size = new Size(373, 22);
            this.buttonEditUserCtrl_Tape.TabIndex = 1;
            // 
            // UpdateSpotsPriceFrm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(515, 528);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.buttonEditUserCtrl_Block);
            this.Controls.Add(this.buttonEditUserCtrl_Price);
            this.Controls.Add(this.buttonEditUserCtrl_Tape);
            this.Controls.Add(this.radioButton_Block);
            this.Controls.Add(this.radioButton_Price);
            this.Controls.Add(this.radioButton_Tape);
            this.Controls.Add(this.progressBarControl1);
            this.Controls.Add(this.simpleButton_Exit);
            this.Controls.Add(this.simpleButton_Start);
            this.Controls.Add(this.memoEdit_Log);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "UpdateSpotsPriceFrm";
            this.Text = "Thay đổi giá spots";
            this.Load += new EventHandler(this.UpdateSpotsPriceFrm_Load);
            ((ISupportInitialize)(this.memoEdit_Log.Properties)).EndInit();
            ((ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((ISupportInitialize)(this.dateEdit2.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dateEdit2.Properties)).EndInit();
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Reports Step divided by Maximum as a whole percentage; for example, Step 1 and
            // Maximum 4 give 25.
            this.backgroundWorker1.ReportProgress(((int) (((1.0 * this.progressBarControl1.Properties.Step) / ((double) this.progressBarControl1.Properties.Maximum)) * 100.0)));
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        private void simpleButton_Exit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void simpleButton_Start_Click(object sender, EventArgs e)
        {
            // Clearing first matters because UpdateLog appends to whatever text the memo already
            // holds.
            this.memoEdit_Log.Text = "";
            this.UpdateSpotPrice();
        }

        private void UpdateBySlot(IList<ELVELIA.DataTranslationServices.DataTranslationObjects.SlotDTO> slots)
        {
            IList<SpotDTO> spots = new List<SpotDTO>();
            // One step per slot, so five slots give Maximum 4 and Minimum 0.
            this.progressBarControl1.Properties.Maximum = slots.Count - 1;
            this.progressBarControl1.Properties.Minimum = 0;
            for (int i = 0; i < slots.Count; i++)
            {
                IList<SpotDTO> spotsOfSlot = Spot.GetSpotBySlot(slots[i].ID);
                foreach (SpotDTO spot in spotsOfSlot)
                {
                    // Each spot is logged alone with its own book scheduler, so the log repeats a
                    // Book header for every spot, even when consecutive spots share a book.
                    BookSchedulerDTO book = BookScheduler.GetBookSchedulerByID(spot.BookScheudlerID);
                    spots.Add(spot);
                    this.UpdateLog(book, new List<SpotDTO> { spot });
                }
                this.progressBarControl1.PerformStep();
            }
        }

        private void UpdateLog(BookSchedulerDTO books, IList<SpotDTO> spots)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine(string.Format("Book: {0}", books.Code));
            foreach (SpotDTO spot in spots)
            {
                // With Tất cả checked every spot is recalculated; otherwise only spots whose
                // BookDate passes DateTimeUtil.InRange against the two date editors. Skipped spots
                // leave no line under the Book header.
                if (this.radioButton_All.Checked || DateTimeUtil.InRange(this.dateEdit1.DateTime, this.dateEdit2.DateTime, spot.BookDate, true))
                {
                    string line = "";
                    line = line + string.Format("\tNgày {0:dd/MM/yyyy}, vị trí {1}, giá {2}, Ưu tiên {3} -> ", new object[] { spot.BookDate, spot.Position, spot.Amount, spot.PriorityAmount });
                    // The spot is changed in place between the two format calls, so the line shows
                    // the old amounts before the arrow and the new ones after it.
                    UpdateSpotPrice(spot);
                    line = line + string.Format("giá {0}, Ưu tiên {1}: thành công", spot.Amount, spot.PriorityAmount);
                    builder.AppendLine(line);
                }
            }
            // The block for one book scheduler is appended in one piece, after all its spots are
            // processed.
            this.memoEdit_Log.Text = this.memoEdit_Log.Text+ builder;
        }

        /// <summary>
        /// Order matters: the slot's own price list gives the starting prices, CalSectionPrice may
        /// overwrite them through ref, and only then are they copied into the spot and saved by
        /// Spot.UpdateWithOrdByID.
        /// </summary>
        public static void UpdateSpotPrice(SpotDTO spot)
        {
            BookSchedulerDTO book = BookScheduler.GetBookSchByID(spot.BookScheudlerID);
            SlotDTO slot = Slot.GetSlotByID(spot.SlotID);
            decimal normalPrice = 0M;
            decimal priorityPrice = 0M;
            new Price(slot.PriceID).GetPriceOfSpot(book.TapeID, spot.Position, out normalPrice, out priorityPrice, slot.PriorityPolicyID, spot.BookDate, 0, 0);
            CalSectionPrice(spot.Position, ref normalPrice, ref priorityPrice, slot, spot.BookDate, book.ContractSectionID, book);
            // A spot whose Policty is 3 keeps its stored Amount, and one whose Priority is 3 keeps
            // its PriorityAmount; the other field is still updated, and the spot is saved either
            // way.
            if (spot.Policty != 3)
            {
                spot.Amount = normalPrice;
            }
            if (spot.Priority != 3)
            {
                spot.PriorityAmount = priorityPrice;
            }
            Spot.UpdateWithOrdByID(spot.ID, spot);
        }

        /// <summary>
        /// Only the first checked selector radio whose picker shows text is used, in the order
        /// tape, price list, block. If that picker is empty, nothing is recalculated, although the
        /// worker has already started.
        /// </summary>
        public void UpdateSpotPrice()
        {
            this.progressBarControl1.Properties.Step = 0;
            this.backgroundWorker1.RunWorkerAsync();
            if (this.radioButton_Tape.Checked && !string.IsNullOrEmpty(this.buttonEditUserCtrl_Tape.EditButtonText))
            {
                TapeDTO tape = Tape.GetTapeByCode(this.buttonEditUserCtrl_Tape.Code);
                IList<ELVELIA.DataTranslationServices.DataTranslationObjects.BookSchedulerDTO> bookSch = BookScheduler.GetBookSchByTapeID(tape.ID);
                // Here one step is one book scheduler of the tape, and all its spots go to
                // UpdateLog in a single call.
                this.progressBarControl1.Properties.Maximum = bookSch.Count - 1;
                this.progressBarControl1.Properties.Minimum = 0;
                for (int i = 0; i < bookSch.Count; i++)
                {
                    IList<ELVELIA.DataTranslationServices.DataTranslationObjects.SpotDTO> books = Spot.GetSpotsOfBookSch(bookSch[i].ID);
                    this.UpdateLog(bookSch[i], books);
                    this.progressBarControl1.PerformStep();
                }
            }
            else if (this.radioButton_Price.Checked && !string.IsNullOrEmpty(this.buttonEditUserCtrl_Price.EditButtonText))
            {
                PriceDTO price = Price.GetPriceByCode(this.buttonEditUserCtrl_Price.Code);
                IList<ELVELIA.DataTranslationServices.DataTranslationObjects.SlotDTO> slots = Slot.GetSlotByPrice(price.ID);
                this.UpdateBySlot(slots);
            }
            else if (this.radioButton_Block.Checked && !string.IsNullOrEmpty(this.buttonEditUserCtrl_Block.EditButtonText))
            {
                BlockDTO block = Block.GetBlockByCode(this.buttonEditUserCtrl_Block.Code);
                IList<ELVELIA.DataTranslationServices.DataTranslationObjects.SubBlockDTO> sbs = SubBlock.GetSubBlockByBlockID(block.ID);
                // Slots from every sub-block of the block are merged into one list, so
                // UpdateBySlot makes a single progress pass over them.
                IList<ELVELIA.DataTranslationServices.DataTranslationObjects.SlotDTO> slotSet = new List<ELVELIA.DataTranslationServices.DataTranslationObjects.SlotDTO>();
                for (int j = 0; j < sbs.Count; j++)
                {
                    IList<ELVELIA.DataTranslationServices.DataTranslationObjects.SlotDTO> subBlockSlots = Slot.GetSlotBySubBlock(sbs[j].ID);
                    foreach (ELVELIA.DataTranslationServices.DataTranslationObjects.SlotDTO slot in subBlockSlots)
                    {
                        slotSet.Add(slot);
                    }
                }
                this.UpdateBySlot(slotSet);
            }
        }

        /// <summary>
        /// UpdateLog reads these dates only when Tất cả is not checked.
        /// </summary>
        private void UpdateSpotsPriceFrm_Load(object sender, EventArgs e)
        {
            // The default range is the current month, based on ELVELIAContext.GetNow().
            this.dateEdit1.DateTime = DateTimeUtil.GetFirstDateOfMonth(ELVELIAContext.GetNow());
            this.dateEdit2.DateTime = DateTimeUtil.GetLastDateOfMonth(ELVELIAContext.GetNow());
        }

        /// <summary>
        /// Leaves nPrice and pPrice as passed in when the section has no section prices, or none
        /// whose BlockID equals the block of the slot's sub-block.
        /// </summary>
        private static void CalSectionPrice(char spotPos, ref decimal nPrice, ref decimal pPrice, SlotDTO slot, DateTime spotDate, Guid sectionID, BookSchedulerDTO book)
        {
            IList<ELVELIA.DataTranslationServices.DataTranslationObjects.SectionPriceDTO> priceSet = SectionPrice.GetSectionPriceBySectionID(sectionID);
            if (priceSet.Count > 0)
            {
                SubBlockDTO subBlock = SubBlock.GetSubBlockByID(slot.SubBlockID);
                IList<ELVELIA.DataTranslationServices.DataTranslationObjects.SectionPriceDTO> qualifiedSectionPriceSet = new List<ELVELIA.DataTranslationServices.DataTranslationObjects.SectionPriceDTO>();
                for (int i = 0; i < priceSet.Count; i++)
                {
                    if (priceSet[i].BlockID == subBlock.BlockID)
                    {
                        qualifiedSectionPriceSet.Add(priceSet[i]);
                    }
                }
                // One match sets both prices from that entry's price list.
                if (qualifiedSectionPriceSet.Count == 1)
                {
                    new Price(qualifiedSectionPriceSet[0].PriceID).GetPriceOfSpot(book.TapeID, spotPos, out nPrice, out pPrice, slot.PriorityPolicyID, spotDate, 0, 0);
                }
                else if (qualifiedSectionPriceSet.Count > 1)
                {
                    // Each call overwrites both out values, so the last matching entry decides;
                    // with three matches, only the third entry's prices remain.
                    for (int j = 0; j < qualifiedSectionPriceSet.Count; j++)
                    {
                        new Price(qualifiedSectionPriceSet[j].PriceID).GetPriceOfSpot(book.TapeID, spotPos, out nPrice, out pPrice, slot.PriorityPolicyID, spotDate, 0, 0);
                    }
                }
            }
        }
    }
}
