/*
 * Dialog for editing the database connection settings, stored as an encrypted connection string in
 * an XML settings file. On Load, LoadConfig decrypts the stored string, splits it on ';' and fills
 * the text boxes by the position of each part. Test and Ok both rebuild _connectionString from the
 * text boxes through GetNewConnectionString, so the field holds whichever string was built last.
 * Ok encrypts the new string, writes it back to the same file, then calls StopDB and ignores any
 * exception it throws.
 */
using System;
using SqlServer;
using System.Drawing;
using System.Windows.Forms;
using ELVELIA.Security;

namespace ELVELIA.PresentationServices.Forms.OtherFrms
{
    public class ConfigDatabaseFrm : Form
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEdit_Server;
        private DevExpress.XtraEditors.TextEdit textEdit_DatabaseName;
        private DevExpress.XtraEditors.TextEdit textEdit_UserID;
        private DevExpress.XtraEditors.TextEdit textEdit_Password;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Test;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Ok;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Cancel;
        private GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit textEdit_MirrorServer;
        private DevExpress.XtraEditors.LabelControl labelControl5;

        /// <summary>
        /// Settings file path: read when the form loads and overwritten when Ok is clicked.
        /// </summary>
        private string _dbConfigFile = ValidateLicense._Settings;

        private string _connectionString;
        private string _server;
        private string _database;
        private string _userID;
        private string _password;

        public ConfigDatabaseFrm()
        {
            InitializeComponent();
        }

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
            this.textEdit_Server = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_DatabaseName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_UserID = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Password = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_Test = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Ok = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new GroupBox();
            this.textEdit_MirrorServer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Server.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DatabaseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UserID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Password.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MirrorServer.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(22, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(73, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Principal server";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(22, 113);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(75, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Database name";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new Point(22, 145);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(36, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "User ID";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new Point(22, 177);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(46, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Password";
            // 
            // textEdit_Server
            // 
            this.textEdit_Server.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textEdit_Server.Location = new Point(134, 28);
            this.textEdit_Server.Name = "textEdit_Server";
            this.textEdit_Server.Size = new Size(306, 20);
            this.textEdit_Server.TabIndex = 0;
            // 
            // textEdit_DatabaseName
            // 
            this.textEdit_DatabaseName.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textEdit_DatabaseName.Location = new Point(134, 110);
            this.textEdit_DatabaseName.Name = "textEdit_DatabaseName";
            this.textEdit_DatabaseName.Size = new Size(306, 20);
            this.textEdit_DatabaseName.TabIndex = 2;
            // 
            // textEdit_UserID
            // 
            this.textEdit_UserID.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textEdit_UserID.Location = new Point(134, 142);
            this.textEdit_UserID.Name = "textEdit_UserID";
            this.textEdit_UserID.Size = new Size(306, 20);
            this.textEdit_UserID.TabIndex = 3;
            // 
            // textEdit_Password
            // 
            this.textEdit_Password.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textEdit_Password.Location = new Point(134, 174);
            this.textEdit_Password.Name = "textEdit_Password";
            this.textEdit_Password.Properties.PasswordChar = '*';
            this.textEdit_Password.Size = new Size(306, 20);
            this.textEdit_Password.TabIndex = 4;
            // 
            // simpleButton_Test
            // 
            this.simpleButton_Test.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.simpleButton_Test.Location = new Point(215, 260);
            this.simpleButton_Test.Name = "simpleButton_Test";
            this.simpleButton_Test.Size = new Size(75, 23);
            this.simpleButton_Test.TabIndex = 1;
            this.simpleButton_Test.Text = "Test";
            this.simpleButton_Test.Click += new EventHandler(this.simpleButton_Test_Click);
            // 
            // simpleButton_Ok
            // 
            this.simpleButton_Ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.simpleButton_Ok.DialogResult = DialogResult.OK;
            this.simpleButton_Ok.Location = new Point(296, 260);
            this.simpleButton_Ok.Name = "simpleButton_Ok";
            this.simpleButton_Ok.Size = new Size(75, 23);
            this.simpleButton_Ok.TabIndex = 2;
            this.simpleButton_Ok.Text = "Ok";
            this.simpleButton_Ok.Click += new EventHandler(this.simpleButton_Ok_Click);
            // 
            // simpleButton_Cancel
            // 
            this.simpleButton_Cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.simpleButton_Cancel.DialogResult = DialogResult.Cancel;
            this.simpleButton_Cancel.Location = new Point(377, 260);
            this.simpleButton_Cancel.Name = "simpleButton_Cancel";
            this.simpleButton_Cancel.Size = new Size(75, 23);
            this.simpleButton_Cancel.TabIndex = 3;
            this.simpleButton_Cancel.Text = "Cancel";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.textEdit_MirrorServer);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Controls.Add(this.textEdit_Server);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.textEdit_Password);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Controls.Add(this.textEdit_UserID);
            this.groupBox1.Controls.Add(this.textEdit_DatabaseName);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(461, 218);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Database information";
            // 
            // textEdit_MirrorServer
            // 
            this.textEdit_MirrorServer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textEdit_MirrorServer.Location = new Point(134, 54);
            this.textEdit_MirrorServer.Name = "textEdit_MirrorServer";
            this.textEdit_MirrorServer.Size = new Size(306, 20);
            this.textEdit_MirrorServer.TabIndex = 1;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new Point(22, 57);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(62, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Mirror server";
            // 
            // ConfigDatabaseFrm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new Size(485, 295);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.simpleButton_Cancel);
            this.Controls.Add(this.simpleButton_Ok);
            this.Controls.Add(this.simpleButton_Test);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigDatabaseFrm";
            this.ShowIcon = false;
            this.Text = "Database configuration";
            this.TopMost = true;
            this.Load += new EventHandler(this.ConfigDatabaseFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Server.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DatabaseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UserID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Password.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MirrorServer.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The loop keeps overwriting _connectionString, so if several "database" elements exist,
        /// the last one wins.
        /// </summary>
        private void LoadConfig()
        {
            var reader = new System.Xml.XmlTextReader(_dbConfigFile)
                             {WhitespaceHandling = System.Xml.WhitespaceHandling.None};
            while (reader.Read())
            {
                if (reader.NodeType == System.Xml.XmlNodeType.Element)
                {
                    if (reader.Name == "database")
                    {
                        _connectionString = Convert.ToString(reader.GetAttribute("connectionstring"));
                    }
                }
            }

            _connectionString = Encryption.Crypto.ActionDecrypt(_connectionString);
            // Parts are read by position in the order GetNewConnectionString writes them, with
            // index 2 (Persist Security Info) skipped. For example, "Data Source=A;Initial
            // Catalog=B;Persist Security Info=True;User ID=u;Password=p;Failover Partner=M" gives
            // six parts and mirror "M". The code expects at least five parts.
            var parts = _connectionString.Split(';');
            _server = GetValue(parts[0]);
            _database = GetValue(parts[1]);
            _userID = GetValue(parts[3]);
            _password = GetValue(parts[4]);

            // A sixth part exists only when a mirror server was saved; otherwise the mirror box is
            // cleared.
            if (parts.Length > 5)
            {
                textEdit_MirrorServer.Text = GetValue(parts[5]);
            }
            else
            {
                textEdit_MirrorServer.Text = "";
            }
            
            textEdit_Server.Text = _server;
            textEdit_DatabaseName.Text = _database;
            textEdit_UserID.Text = _userID;
            textEdit_Password.Text = _password;
           
            reader.Close();
        }

        /// <summary>
        /// Splits at the first '=' only, so a value that contains '=' stays whole: "Password=a=b"
        /// gives "a=b". Null or empty input gives "".
        /// </summary>
        private string GetValue(string word)
        {
            if (String.IsNullOrEmpty(word)) return "";
            return word.Split(new[] {'='}, 2)[1];
        }

        private void ConfigDatabaseFrm_Load(object sender, EventArgs e)
        {
            LoadConfig();
        }

        /// <summary>
        /// Because the button's DialogResult is OK, the form closes after this handler returns.
        /// </summary>
        private void simpleButton_Ok_Click(object sender, EventArgs e)
        {           
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load(_dbConfigFile);

            GetNewConnectionString();
            // Encrypted here so that the decrypt step in LoadConfig can read it back.
            _connectionString = Encryption.Crypto.ActionEncrypt(_connectionString);

            System.Xml.XmlNode nodeNumber = doc.SelectSingleNode(@"/database");
            // Writes to the second attribute of the root "database" element by position, not by
            // attribute name.
            nodeNumber.Attributes[1].InnerText = _connectionString;
            doc.Save(_dbConfigFile);

            try
            {
                global::DataAccessServices.DBAccess.StopDB();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the string from the current text boxes. It has five segments, or six when a
        /// mirror server is entered, matching the indices LoadConfig reads.
        /// </summary>
        private void GetNewConnectionString()
        {
            var failOverPartner = "";
            if(!string.IsNullOrEmpty(textEdit_MirrorServer.Text))
            {
                failOverPartner = string.Format(";Failover Partner={0}",
                                      textEdit_MirrorServer.Text);
            }
            _connectionString = string.Format("Data Source={0};Initial Catalog={1};Persist Security Info=True;User ID={2};Password={3}{4}",
                                  textEdit_Server.Text,
                                  textEdit_DatabaseName.Text,
                                  textEdit_UserID.Text,
                                  textEdit_Password.Text, failOverPartner);
        }

        /// <summary>
        /// Builds the string from the unsaved text boxes, so settings can be tried before Ok. Any
        /// exception from Open counts as a failed connection, and the using block closes the
        /// connection either way.
        /// </summary>
        private void simpleButton_Test_Click(object sender, EventArgs e)
        {            
            GetNewConnectionString();
            using (SqlConnection sqlConn = new SqlConnection(_connectionString))
            {
                try
                {
                    sqlConn.Open();
                    DevExpress.XtraEditors.XtraMessageBox.Show("Connect to database server successfully");
                }
                catch (Exception)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Cannot connect to database server");
                }
            }
        }
    }
}
