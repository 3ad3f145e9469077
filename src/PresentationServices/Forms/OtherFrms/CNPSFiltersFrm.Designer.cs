namespace ELVELIA.PresentationServices.Forms.OtherFrms
{
    public partial class CNPSFiltersFrm : System.Windows.Forms.Form
    {
        public const int THANG_ALL = -1;
        public const int THANG_TVC = 0;
        public const int THANG_Key = 1;
        public const int THANG_BangChu = 2;
        public const int THANG_Popup = 3;
        public const int THANG_Gat = 4;
        public const int THANG_TGT = 5;
        public const int THANG_TTCC = 6;
        public const int THANG_Trailer = 7;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.RadioButton radioButton_Book;
        private System.Windows.Forms.RadioButton radioButton_BookMonth;
        private System.Windows.Forms.RadioButton radioButton_Product;
        private System.Windows.Forms.RadioButton radioButton_Tape;
        private System.Windows.Forms.RadioButton radioButton_All;
        private ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Contract;
        private ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Section;
        private ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Customer;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit dateEdit_StartDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_EndDate;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowFreeSpot;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowPriority;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Show;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Exit;
        private ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Tape;
        private ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Product;
        private DevExpress.XtraEditors.DateEdit dateEdit_BookMonth;
        private ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Book;
        private System.Windows.Forms.ComboBox comboBox_SpotType;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Expand;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl_TVCTypes;
        private DevExpress.XtraEditors.CheckEdit checkBox_OnlySpotFree;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ExportExcel;
        private System.Windows.Forms.GroupBox groupBox_BangketongketTVC;
        private DevExpress.XtraEditors.LabelControl labelControl_to;
        private DevExpress.XtraEditors.LabelControl labelControl_from;
        private DevExpress.XtraEditors.LabelControl labelControl_program;
        private ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Program;
        private DevExpress.XtraEditors.DateEdit dateEdit_To;
        private DevExpress.XtraEditors.DateEdit dateEdit_From;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SplitByChanel;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl_Chanel;
        private System.Windows.Forms.GroupBox groupBox_TapeCodeList;
        private System.Windows.Forms.Button button_DeleteTapeCode;
        private System.Windows.Forms.ListBox listBox_TapeCodeList;
        private System.Windows.Forms.Button button_DeleteAllTapeCode;
        private System.Windows.Forms.Label label_TapeCodeList;

        private static string _contract;
        private static string _section;
        private static string _customer;
        private static string _chanel;
        private static string _book;
        private static System.DateTime _bookMonth;
        private static string _product;
        private static string _tape;
        private static System.DateTime _fromDate;
        private static System.DateTime _toDate;
        private static string _program;
        private bool _exportExcel;
        private bool _SilientMode;
        private static System.Collections.Generic.IList<string> _tapeCodeSelected;
        private decimal tongtieninbienbantonghop;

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
    }
}
