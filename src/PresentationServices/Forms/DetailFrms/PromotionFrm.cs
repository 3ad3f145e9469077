using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.Forms.ListFrms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    /// <summary>
    /// Detail window of a promotion (khuyến mãi): code, name, validity, discounts, value, ad style
    /// and content, plus the contract sections (picked customer → contract → section) and the
    /// programmes it applies to. UIPromotionCtrl saves the promotion first, then replaces its
    /// section and programme links with the lists shown here.
    /// </summary>
    public partial class PromotionFrm : DetailFrm
    {
        /// <summary>
        /// A combo box entry: the object and its "[Code] Name" text.
        /// </summary>
        private class ComboItem
        {
            public readonly object Value;
            private readonly string _text;

            public ComboItem(object value, string text)
            {
                Value = value;
                _text = text;
            }

            public override string ToString()
            {
                return _text;
            }
        }

        private IList<ContractSectionDTO> _sections = new List<ContractSectionDTO>();
        private IList<ProgramModel> _programs = new List<ProgramModel>();

        public PromotionFrm()
        {
            InitializeComponent();

            _uIDetailCtrl = new UIPromotionCtrl();

            buttonEditUserCtrl_Program.ListFrm = new ProgramListFrm();
            buttonEditUserCtrl_Program.Mode = UserControls.ButtonEditUserCtrl.LinkEditMode.Browse;

            comboBox_Customer.SelectedIndexChanged += new EventHandler(comboBox_Customer_SelectedIndexChanged);
            comboBox_Contract.SelectedIndexChanged += new EventHandler(comboBox_Contract_SelectedIndexChanged);

            // Only direct children of the form are hooked; the buttons inside panel1 raise no
            // change or focus events here.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.TextChanged += new System.EventHandler(ChildControlsChanged);
                ctrl.Enter += new System.EventHandler(ctrl_Enter);
                ctrl.Leave += new System.EventHandler(ctrl_Leave);
            }
        }

        private UIPromotionCtrl UICtrl
        {
            get { return (UIPromotionCtrl)_uIDetailCtrl; }
        }

        protected override void DataToForm()
        {
            PromotionModel promotion = (PromotionModel)_uIDetailCtrl.ObjModel;
            textEdit_Code.Text = promotion.Code;
            textEdit_Name.Text = promotion.Name;
            dateEdit_ValidFrom.DateTime = promotion.ValidFrom;
            dateEdit_ValidTo.DateTime = promotion.ValidTo;
            spinEdit_Discount.Value = promotion.Discount;
            spinEdit_PriorityDiscount.Value = promotion.PriorityDiscount;
            spinEdit_Value.Value = promotion.Value;

            // The list is bound before Text is set, so the stored style can match one of its
            // items.
            comboBox_AdStyle.DataSource = PromotionModel.GetAdStyleDic();
            comboBox_AdStyle.Text = promotion.AdStyle;
            memoEdit_Content.Text = promotion.Content;

            // The links are read again for the promotion shown; a new promotion has none.
            _sections = new List<ContractSectionDTO>(UICtrl.GetSections(promotion.ID));
            _programs = new List<ProgramModel>(UICtrl.GetProgramsOfPromotion(promotion.ID));
            UICtrl.Sections = _sections;
            UICtrl.Programs = _programs;
            gridControl_Sections.DataSource = _sections;
            gridControl_Programs.DataSource = _programs;

            FillCustomers(promotion.ID);
            buttonEditUserCtrl_Program.EditButtonText = "";
        }

        protected override void FormToData()
        {
            // A fresh model is built from the form each time; the controller puts the ID back
            // before an update. The new model keeps the ID the links were read for, so the
            // sections and programmes of a new promotion are saved under the ID it gets.
            PromotionModel old = _uIDetailCtrl.ObjModel as PromotionModel;
            PromotionModel promotion = new PromotionModel();
            if (old != null)
            {
                promotion.ID = old.ID;
            }
            promotion.Code = textEdit_Code.Text;
            promotion.Name = textEdit_Name.Text;
            promotion.ValidFrom = dateEdit_ValidFrom.DateTime;
            promotion.ValidTo = dateEdit_ValidTo.DateTime;
            promotion.Discount = spinEdit_Discount.Value;
            promotion.PriorityDiscount = spinEdit_PriorityDiscount.Value;
            promotion.Value = Convert.ToInt32(spinEdit_Value.Value);
            if (string.IsNullOrEmpty(comboBox_AdStyle.Text))
            {
                throw new Exception("Chưa chọn hình thức quảng cáo.");
            }
            promotion.AdStyle = comboBox_AdStyle.Text;
            promotion.Content = memoEdit_Content.Text;

            _uIDetailCtrl.ObjModel = promotion;
            UICtrl.Sections = _sections;
            UICtrl.Programs = _programs;
        }

        public override IList<MyControl> GetControlFields()
        {
            IList<MyControl> controls = new List<MyControl>();

            controls.Add(new MyControl(textEdit_Code, "Mã", "Code"));
            controls.Add(new MyControl(textEdit_Name, "Tên", "Name"));
            controls.Add(new MyControl(dateEdit_ValidFrom, "Hiệu lực từ", "ValidFrom"));
            controls.Add(new MyControl(dateEdit_ValidTo, "Hiệu lực đến", "ValidTo"));
            controls.Add(new MyControl(spinEdit_Discount, "Chiết khấu", "Discount"));
            controls.Add(new MyControl(spinEdit_PriorityDiscount, "Chiết khấu ưu tiên", "PriorityDiscount"));
            controls.Add(new MyControl(spinEdit_Value, "Giá trị", "Value"));
            controls.Add(new MyControl(comboBox_AdStyle, "Hình thức", "AdStyle"));
            controls.Add(new MyControl(memoEdit_Content, "Nội dung", "Content"));

            return controls;
        }

        /// <summary>
        /// Names other than "AdStyle" return null.
        /// </summary>
        public override object GetDictionary(string name)
        {
            if (name == "AdStyle")
            {
                return PromotionModel.GetAdStyleDic();
            }
            return null;
        }

        #region Contract sections

        /// <summary>
        /// The customers whose contract sections can be added (UIPromotionCtrl.GetCustomerList
        /// with dif = true: the customers not yet linked to the promotion).
        /// </summary>
        private void FillCustomers(Guid promotionID)
        {
            comboBox_Customer.Items.Clear();
            comboBox_Contract.Items.Clear();
            comboBox_Section.Items.Clear();
            foreach (CustomerDTO customer in UICtrl.GetCustomerList(promotionID, true))
            {
                comboBox_Customer.Items.Add(new ComboItem(customer, ObjectModel.ToCode(customer.Code, customer.Name)));
            }
        }

        private void comboBox_Customer_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBox_Contract.Items.Clear();
            comboBox_Section.Items.Clear();
            ComboItem item = comboBox_Customer.SelectedItem as ComboItem;
            if (item == null)
            {
                return;
            }
            foreach (ContractDTO contract in UICtrl.GetContractsOfCustomer(((CustomerDTO)item.Value).ID))
            {
                comboBox_Contract.Items.Add(new ComboItem(contract, ObjectModel.ToCode(contract.Code, contract.Name)));
            }
        }

        private void comboBox_Contract_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBox_Section.Items.Clear();
            ComboItem item = comboBox_Contract.SelectedItem as ComboItem;
            if (item == null)
            {
                return;
            }
            foreach (ContractSectionDTO section in UICtrl.GetSectionsOfContract(((ContractDTO)item.Value).ID))
            {
                comboBox_Section.Items.Add(new ComboItem(section, ObjectModel.ToCode(section.Code, section.Name)));
            }
        }

        private void simpleButton_AddSection_Click(object sender, EventArgs e)
        {
            ComboItem item = comboBox_Section.SelectedItem as ComboItem;
            if (item == null)
            {
                MessageBox.Show("Hãy chọn khách hàng, hợp đồng và điều khoản cần thêm.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ContractSectionDTO section = (ContractSectionDTO)item.Value;
            foreach (ContractSectionDTO existing in _sections)
            {
                if (existing.ID == section.ID)
                {
                    return;
                }
            }
            _sections.Add(section);
            gridControl_Sections.RefreshDataSource();
            dataChange = true;
        }

        private void simpleButton_DeleteSection_Click(object sender, EventArgs e)
        {
            ContractSectionDTO section = gridView_Sections.GetFocusedRow() as ContractSectionDTO;
            if (section == null)
            {
                return;
            }
            _sections.Remove(section);
            gridControl_Sections.RefreshDataSource();
            dataChange = true;
        }

        #endregion

        #region Programmes

        /// <summary>
        /// Adds the programme named in the picker. Programmes have no code: the picker shows
        /// "[] Name" or "[Name] Name", and the programme is looked up by its name.
        /// </summary>
        private void simpleButton_AddProgram_Click(object sender, EventArgs e)
        {
            string text = buttonEditUserCtrl_Program.EditButtonText;
            string name = ObjectModel.GetCodeFrom(text).Trim();
            if (name.Length == 0)
            {
                name = ObjectModel.GetNameFrom(text).Trim();
            }
            if (name.Length == 0)
            {
                MessageBox.Show("Hãy chọn chương trình cần thêm.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ProgramModel program = null;
            try
            {
                program = UICtrl.GetProgram(name);
            }
            catch (Exception)
            {
                // GetProgram maps a programme that was not found (null) and fails.
            }
            if (program == null)
            {
                MessageBox.Show("Không có chương trình \"" + name + "\" trong danh mục.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            foreach (ProgramModel existing in _programs)
            {
                if (existing.ID == program.ID)
                {
                    return;
                }
            }
            _programs.Add(program);
            gridControl_Programs.RefreshDataSource();
            buttonEditUserCtrl_Program.EditButtonText = "";
            dataChange = true;
        }

        private void simpleButton_DeleteProgram_Click(object sender, EventArgs e)
        {
            ProgramModel program = gridView_Programs.GetFocusedRow() as ProgramModel;
            if (program == null)
            {
                return;
            }
            _programs.Remove(program);
            gridControl_Programs.RefreshDataSource();
            dataChange = true;
        }

        #endregion
    }
}
