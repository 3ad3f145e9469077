/*
 * Runs a sign-in dialog whose Ok button, also fired by Enter as the AcceptButton, first checks the
 * trimmed name and then authenticates. Escape or the Hủy button closes it with DialogResult.Cancel
 * and performs no check.
 */
using System.Data.Odbc;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Xml.Serialization;
using System;
using System.Drawing;
using ELVELIA.Security;
namespace ELVELIA.PresentationServices.frms
{
    /// <summary>
    /// Asks for a user name and password and signs the user in through SecurityManager.Authenticate.
    /// Closes with DialogResult.OK once the credential is accepted.
    /// </summary>
    public class LoginFrm : Form
    {
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_UserName;
        private DevExpress.XtraEditors.TextEdit textEdit_Password;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Ok;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Cancel;

        public LoginFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Trimmed on every read, so " admin " yields "admin" and a name made only of spaces reads
        /// as empty.
        /// </summary>
        public string UserName
        {
            get { return textEdit_UserName.Text.Trim(); }
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_UserName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Password = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_Ok = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(20, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Tên đăng nhập";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(20, 55);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Mật khẩu";
            // 
            // textEdit_UserName
            // 
            this.textEdit_UserName.Location = new Point(120, 20);
            this.textEdit_UserName.Name = "textEdit_UserName";
            this.textEdit_UserName.Size = new Size(200, 20);
            this.textEdit_UserName.TabIndex = 0;
            // 
            // textEdit_Password
            // 
            this.textEdit_Password.Location = new Point(120, 52);
            this.textEdit_Password.Name = "textEdit_Password";
            this.textEdit_Password.Properties.PasswordChar = '*';
            this.textEdit_Password.Size = new Size(200, 20);
            this.textEdit_Password.TabIndex = 1;
            // 
            // simpleButton_Ok
            // 
            this.simpleButton_Ok.Location = new Point(120, 90);
            this.simpleButton_Ok.Name = "simpleButton_Ok";
            this.simpleButton_Ok.Size = new Size(95, 25);
            this.simpleButton_Ok.TabIndex = 2;
            this.simpleButton_Ok.Text = "Đăng nhập";
            this.simpleButton_Ok.Click += new EventHandler(this.simpleButton_Ok_Click);
            // 
            // simpleButton_Cancel
            // 
            this.simpleButton_Cancel.DialogResult = DialogResult.Cancel;
            this.simpleButton_Cancel.Location = new Point(225, 90);
            this.simpleButton_Cancel.Name = "simpleButton_Cancel";
            this.simpleButton_Cancel.Size = new Size(95, 25);
            this.simpleButton_Cancel.TabIndex = 3;
            this.simpleButton_Cancel.Text = "Hủy";
            // 
            // LoginFrm
            // 
            this.AcceptButton = this.simpleButton_Ok;
            this.CancelButton = this.simpleButton_Cancel;
            this.ClientSize = new Size(345, 135);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit_UserName);
            this.Controls.Add(this.textEdit_Password);
            this.Controls.Add(this.simpleButton_Ok);
            this.Controls.Add(this.simpleButton_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginFrm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Đăng nhập";
            this.ResumeLayout(false);
        }

        private void simpleButton_Ok_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(UserName))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Vui lòng nhập tên đăng nhập", "Đăng nhập", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textEdit_UserName.Focus();
                return;
            }
            // The name is trimmed but the password is passed exactly as typed, spaces included.
            if (!SecurityManager.Authenticate(new Credential(UserName, textEdit_Password.Text)))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Tên đăng nhập hoặc mật khẩu không đúng", "Đăng nhập", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Only the password is cleared on failure, so the user name stays for another try.
                textEdit_Password.Text = "";
                textEdit_Password.Focus();
                return;
            }
            // Assigning DialogResult ends ShowDialog; each failed check returns earlier and leaves
            // the dialog open.
            DialogResult = DialogResult.OK;
        }
    }
}
