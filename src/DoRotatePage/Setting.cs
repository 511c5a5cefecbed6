/*
 * A settings dialog for PDF output. It reads font, watermark fields and a page-size mode from an
 * XML file under the startup bin folder and shows them, with PDF password options, on two tabs. On
 * OK it copies the choices to the owning main form and writes them back to the file. The
 * constructor must build the controls, then store the main form, then call InitControl, because
 * InitControl sets the main form's font. OK will not close the dialog while password protection is
 * on and the owner password is blank.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using DoUI;
using TorvaNix;

namespace DoRotatePage
{
    using BLL = TorvaNix.BLL;
    public class Setting : Form
    {
        private TorvaNix.MainForm mainForm;
        /// <summary>
        /// Starts as Default and is replaced only when LoadSetting parses the file. No control
        /// edits it, so it just passes from the file to the main form on OK and is saved back
        /// unchanged.
        /// </summary>
        private PageSizeType pageSizeType;
        internal TabControl tabControl;
        private FolderBrowserDialog folderBrowserDialog;
        internal Button btnOk;
        internal Button btnCancel;
        internal TabPage tabPageWatermark;
        internal GroupBox grpWatermark;
        internal Label lblAngle;
        internal TextBox txtWatermarkAngle;
        internal Label lblFontSize;
        internal TextBox txtWatermarkSize;
        internal TextBox txtWatermarkText;
        internal CheckBox chkAddWater;
        internal Label lblColor;
        internal Label lblOpaque;
        internal TextBox txtWatermarkOpaque;
        internal TabPage tabPagePassword;
        internal Label lblOpaqueHint;
        internal CheckBox chkAllowInsert;
        internal CheckBox chkAllowModify;
        internal CheckBox chkAllowPrint;
        internal TextBox txtUserPassword;
        internal TextBox txtOwnerPassword;
        internal Label lblUserPassword;
        internal Label lblOwnerPassword;
        internal CheckBox chkAddPassword;
        private IContainer components;
        public ColorLabel colorLabelW;
        internal ComboBox cboFont;
        internal Label lblFont;
        private GroupBox grpUserPassword;
        private GroupBox grpPermissions;
        private RadioButton rdoUserPassword;
        private RadioButton rdoOwnerPassword;

        /// <summary>
        /// InitializeComponent runs first so the controls exist, and mainForm is set before
        /// InitControl because InitControl writes mainForm.fontChinese.
        /// </summary>
        public Setting(TorvaNix.MainForm form)
        {
            pageSizeType = PageSizeType.Default;
            InitializeComponent();
            mainForm = form;
            InitControl();
        }

        public void Setting_Load(object sender, EventArgs e)
        {
        }

        // 初始化窗体控件
        public void InitControl()
        {
            //初始化字体下拉框
            DoUI.SetBLL.InitFont(cboFont, null, null, null, null);

            // Neither checkbox is stored in the settings file, so both start unchecked and these
            // calls leave the watermark and password inputs disabled when the dialog opens.
            WaterMark_Enabled();
            Password_Enabled();

            //加载设置信息
            LoadSetting();
            // This runs after LoadSetting so the saved font name, if one loaded, is used.
            // IDENTITY_H asks for horizontal Unicode encoding, and the font is not embedded.
            mainForm.fontChinese = FontFactory.GetFont(cboFont.Text, BaseFont.IDENTITY_H, BaseFont.NOT_EMBEDDED);
           
        }

        public void btnOk_Click(object sender, EventArgs e)   // 确定时
        {
            // Trim is used only for this test, so a password of spaces alone is rejected, but the
            // untrimmed text is what gets stored below.
            if (chkAddPassword.Checked == true && string.IsNullOrEmpty(txtOwnerPassword.Text.Trim()))
            {
                MessageBox.Show(BLL.msgOnwerPassword, BLL.msgCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The dialog stays open and switches to the password tab so the empty field is
                // visible and focused.
                tabControl.SelectedTab = tabPagePassword;
                txtOwnerPassword.Focus();
            }
            else
            {
                // The page-size mode is copied whether or not a watermark or password is chosen.
                mainForm.pageSizeType = pageSizeType;
                if (chkAddWater.Checked == true)
                    mainForm.IsAddWatermark = true;
                else
                    mainForm.IsAddWatermark = false;

                if (chkAddPassword.Checked == true)
                {
                    mainForm.IsAddPassword = true;

                    

                    // Permission bits start at zero, so an unchecked print box leaves no
                    // permission set; the first assignment replaces rather than ORs, which only
                    // works because it runs first. With the user password chosen, every right is given.
                    int pavaliablePermissions = 0;
                    if (chkAllowPrint.Checked == true || rdoUserPassword.Checked)
                        pavaliablePermissions = PdfWriter.ALLOW_PRINTING;
                    // The modify box grants ALLOW_MODIFY_CONTENTS and the insert box grants
                    // ALLOW_ASSEMBLY (inserting pages).
                    if (chkAllowModify.Checked == true || rdoUserPassword.Checked)
                        pavaliablePermissions |= PdfWriter.ALLOW_MODIFY_CONTENTS;
                    if (chkAllowInsert.Checked == true || rdoUserPassword.Checked)
                        pavaliablePermissions |= PdfWriter.ALLOW_ASSEMBLY; 

                    // Example: in owner mode with print and insert checked, this is ALLOW_PRINTING
                    // | ALLOW_ASSEMBLY. In user mode it holds all three flags whatever the
                    // disabled boxes show.
                    mainForm.iPass = pavaliablePermissions;
                    mainForm.OwnerPass = txtOwnerPassword.Text;
                    // A user password is passed only in user mode, so owner mode always sends null
                    // here.
                    mainForm.UserPass = rdoUserPassword.Checked ? txtUserPassword.Text : null;
                }
                else
                {
                    mainForm.IsAddPassword = false;
                    // Both passwords are cleared so values from an earlier OK do not stay on the
                    // main form.
                    mainForm.OwnerPass = null;
                    mainForm.UserPass = null;
                }

                // The font is rebuilt from the current selection so a change made in this dialog
                // reaches the main form.
                mainForm.fontChinese = FontFactory.GetFont(cboFont.Text, BaseFont.IDENTITY_H, BaseFont.NOT_EMBEDDED); //添加到form中

                //保存设置信息
                SaveSetting();

                this.Close();
            }
        }

        public void btnCancel_Click(object sender, EventArgs e)// 取消时
        {
            this.Close();
        }


        public void chkAddPassword_CheckedChanged(object sender, EventArgs e)    //是否使用密码
        {
            Password_Enabled();
        }

        public void Password_Enabled()
        {
            bool b = chkAddPassword.Checked;
            // The owner password box and both radio buttons share the checkbox's state, which is
            // set in one chained assignment.
            this.txtOwnerPassword.Enabled = this.rdoOwnerPassword.Enabled = this.rdoUserPassword.Enabled = b;
            // The group boxes depend on both the checkbox and the radio buttons, so they are
            // recomputed here as well.
            UpdatePasswordGroups();
        }

        public void chkAddWater_CheckedChanged(object sender, EventArgs e)    //是否使用水印
        {
            WaterMark_Enabled();
        }

        public void WaterMark_Enabled()
        {
            txtWatermarkText.Enabled = chkAddWater.Checked;
            txtWatermarkSize.Enabled = chkAddWater.Checked;
            txtWatermarkAngle.Enabled = chkAddWater.Checked;
            txtWatermarkOpaque.Enabled = chkAddWater.Checked;
            cboFont.Enabled = colorLabelW.Enabled = chkAddWater.Checked;
        }

        private void LoadSetting()  // 加载曾经设置过的
        {
            // SaveSetting uses the same path. Its content is read as XML whatever its extension.
            string strPathFile = Application.StartupPath + @"\bin\dlsplit.ime";
            try
            {
                //读取文件内容
                XmlDocument xmldoc = new XmlDocument();
                // With a null resolver, external DTDs and entities are not fetched while the
                // document loads.
                xmldoc.XmlResolver = null;
                xmldoc.Load(strPathFile);

                //模式
                pageSizeType = (PageSizeType)Enum.Parse(typeof(PageSizeType), xmldoc.SelectSingleNode("//PageSizeTypeSet").InnerText);

                //字体
                cboFont.Text = xmldoc.SelectSingleNode("//FontSet").InnerText;
                //内容
                txtWatermarkText.Text = xmldoc.SelectSingleNode("//WatermarkTextSet").InnerText;
                //字体大小
                txtWatermarkSize.Text = xmldoc.SelectSingleNode("//WatermarkSizeSet").InnerText;
                //字体角度
                txtWatermarkAngle.Text = xmldoc.SelectSingleNode("//WatermarkAngleSet").InnerText;
                //字体透明度
                txtWatermarkOpaque.Text = xmldoc.SelectSingleNode("//WatermarkOpaqueSet").InnerText;
                //颜色设置
                colorLabelW.SelectedColor = Color.FromArgb(Convert.ToInt32(xmldoc.SelectSingleNode("//WatermarkColorSet").InnerText));
            }
            catch
            {

            }
        }

        /// <summary>
        /// Only existing nodes are overwritten, so the file must already contain every node.
        /// Returns true only when all seven nodes were written and the file was saved.
        /// </summary>
        private bool SaveSetting()  // 保存信息
        {
            //写入设置信息
            bool b = false;
            string strPathFile = Application.StartupPath + @"\bin\dlsplit.ime";
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.Load(strPathFile);
                xmldoc.SelectSingleNode("//PageSizeTypeSet").InnerText = pageSizeType.ToString();
                xmldoc.SelectSingleNode("//FontSet").InnerText = cboFont.Text;
                xmldoc.SelectSingleNode("//WatermarkTextSet").InnerText = txtWatermarkText.Text;
                xmldoc.SelectSingleNode("//WatermarkSizeSet").InnerText = txtWatermarkSize.Text;
                xmldoc.SelectSingleNode("//WatermarkAngleSet").InnerText = txtWatermarkAngle.Text;
                xmldoc.SelectSingleNode("//WatermarkOpaqueSet").InnerText = txtWatermarkOpaque.Text;
                // ToArgb gives a signed int, for example -16777216 for opaque black, which
                // LoadSetting reads back with FromArgb.
                xmldoc.SelectSingleNode("//WatermarkColorSet").InnerText = colorLabelW.SelectedColor.ToArgb().ToString();
                xmldoc.Save(strPathFile);
                b = true;
            }
            catch
            {
                b = false;
            }
            return b;
        }

        /// <summary>
        /// Switching radio buttons raises CheckedChanged on both of them, so this update runs
        /// twice, with the same result.
        /// </summary>
        private void rdoUserPassword_CheckedChanged(object sender, EventArgs e)
        {
            UpdatePasswordGroups();
        }

        private void rdoOwnerPassword_CheckedChanged(object sender, EventArgs e)
        {
            UpdatePasswordGroups();
        }

        private void UpdatePasswordGroups()
        {
            // The two radio buttons share a container and are mutually exclusive, so with
            // protection on exactly one group is enabled. With protection off, both are disabled.
            this.grpUserPassword.Enabled = rdoUserPassword.Checked && chkAddPassword.Checked;
            this.grpPermissions.Enabled = this.rdoOwnerPassword.Checked && chkAddPassword.Checked;
        }

        [DebuggerNonUserCode]

        //取代系统的Dispose();
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates components, so it stays null and only base
            // disposal runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control inside SuspendLayout/ResumeLayout and wires all event
        /// handlers. Its defaults (owner mode, size 48, angle 30, opacity -1) show whenever
        /// LoadSetting fails. AcceptButton sends Enter to the OK check, and CancelButton with
        /// DialogResult.Cancel closes the dialog on Esc.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()   //初始化界面方法
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Setting));
            tabControl = new TabControl();
            tabPageWatermark = new TabPage();
            grpWatermark = new GroupBox();
            cboFont = new ComboBox();
            lblFont = new Label();
            colorLabelW = new ColorLabel();
            lblColor = new Label();
            lblOpaque = new Label();
            txtWatermarkOpaque = new TextBox();
            lblOpaqueHint = new Label();
            lblAngle = new Label();
            txtWatermarkAngle = new TextBox();
            lblFontSize = new Label();
            txtWatermarkSize = new TextBox();
            txtWatermarkText = new TextBox();
            chkAddWater = new CheckBox();
            tabPagePassword = new TabPage();
            rdoUserPassword = new RadioButton();
            rdoOwnerPassword = new RadioButton();
            grpPermissions = new GroupBox();
            chkAllowInsert = new CheckBox();
            chkAllowPrint = new CheckBox();
            chkAllowModify = new CheckBox();
            grpUserPassword = new GroupBox();
            txtUserPassword = new TextBox();
            lblUserPassword = new Label();
            chkAddPassword = new CheckBox();
            txtOwnerPassword = new TextBox();
            lblOwnerPassword = new Label();
            folderBrowserDialog = new FolderBrowserDialog();
            btnOk = new Button();
            btnCancel = new Button();
            tabControl.SuspendLayout();
            tabPageWatermark.SuspendLayout();
            grpWatermark.SuspendLayout();
            tabPagePassword.SuspendLayout();
            grpPermissions.SuspendLayout();
            grpUserPassword.SuspendLayout();
            SuspendLayout();
            tabControl.Controls.Add(tabPageWatermark);
            tabControl.Controls.Add(tabPagePassword);
            tabControl.Location = new System.Drawing.Point(3, 12);
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            tabControl.Size = new System.Drawing.Size(460, 312);
            tabControl.TabIndex = 0;
            tabPageWatermark.Controls.Add(grpWatermark);
            tabPageWatermark.Location = new System.Drawing.Point(4, 21);
            tabPageWatermark.Name = "tabPageWatermark";
            tabPageWatermark.Padding = new System.Windows.Forms.Padding(3);
            tabPageWatermark.Size = new System.Drawing.Size(452, 287);
            tabPageWatermark.TabIndex = 1;
            tabPageWatermark.Text = "旋转设置";
            tabPageWatermark.UseVisualStyleBackColor = true;
            grpWatermark.Controls.Add(cboFont);
            grpWatermark.Controls.Add(lblFont);
            grpWatermark.Controls.Add(colorLabelW);
            grpWatermark.Controls.Add(lblColor);
            grpWatermark.Controls.Add(lblOpaque);
            grpWatermark.Controls.Add(txtWatermarkOpaque);
            grpWatermark.Controls.Add(lblOpaqueHint);
            grpWatermark.Controls.Add(lblAngle);
            grpWatermark.Controls.Add(txtWatermarkAngle);
            grpWatermark.Controls.Add(lblFontSize);
            grpWatermark.Controls.Add(txtWatermarkSize);
            grpWatermark.Controls.Add(txtWatermarkText);
            grpWatermark.Controls.Add(chkAddWater);
            grpWatermark.Location = new System.Drawing.Point(16, 22);
            grpWatermark.Name = "grpWatermark";
            grpWatermark.Size = new System.Drawing.Size(396, 231);
            grpWatermark.TabIndex = 0;
            grpWatermark.TabStop = false;
            cboFont.DropDownHeight = 300;
            cboFont.DropDownStyle = ComboBoxStyle.DropDownList;
            cboFont.DropDownWidth = 200;
            cboFont.FormattingEnabled = true;
            cboFont.IntegralHeight = false;
            cboFont.ItemHeight = 12;
            cboFont.Location = new System.Drawing.Point(129, 115);
            cboFont.Name = "cboFont";
            cboFont.Size = new System.Drawing.Size(175, 20);
            cboFont.TabIndex = 11;
            lblFont.AutoSize = true;
            lblFont.Location = new System.Drawing.Point(88, 118);
            lblFont.Name = "lblFont";
            lblFont.Size = new System.Drawing.Size(29, 12);
            lblFont.TabIndex = 10;
            lblFont.Text = "字体";
            colorLabelW.BackColor = System.Drawing.Color.Black;
            colorLabelW.BorderStyle = BorderStyle.FixedSingle;
            colorLabelW.Location = new System.Drawing.Point(129, 196);
            colorLabelW.Name = "colorLabelW";
            colorLabelW.SelectedColor = System.Drawing.Color.Black;
            colorLabelW.Size = new System.Drawing.Size(51, 20);
            colorLabelW.TabIndex = 9;
            lblColor.AutoSize = true;
            lblColor.Location = new System.Drawing.Point(64, 200);
            lblColor.Name = "lblColor";
            lblColor.Size = new System.Drawing.Size(53, 12);
            lblColor.TabIndex = 3;
            lblColor.Text = "透明色：";
            lblOpaque.AutoSize = true;
            lblOpaque.Location = new System.Drawing.Point(76, 172);
            lblOpaque.Name = "lblOpaque";
            lblOpaque.Size = new System.Drawing.Size(41, 12);
            lblOpaque.TabIndex = 3;
            lblOpaque.Text = "透明度";
            txtWatermarkOpaque.Location = new System.Drawing.Point(129, 169);
            txtWatermarkOpaque.Name = "textBox_3";
            txtWatermarkOpaque.Size = new System.Drawing.Size(51, 21);
            txtWatermarkOpaque.TabIndex = 2;
            txtWatermarkOpaque.Text = "-1";
            lblOpaqueHint.AutoSize = true;
            lblOpaqueHint.ForeColor = System.Drawing.Color.DarkRed;
            lblOpaqueHint.Location = new System.Drawing.Point(188, 174);
            lblOpaqueHint.Name = "lblOpaqueHint";
            lblOpaqueHint.Size = new System.Drawing.Size(77, 12);
            lblOpaqueHint.TabIndex = 3;
            lblOpaqueHint.Text = "【最多3位数】";
            lblAngle.AutoSize = true;
            lblAngle.Location = new System.Drawing.Point(188, 144);
            lblAngle.Name = "lblAngle";
            lblAngle.Size = new System.Drawing.Size(53, 12);
            lblAngle.TabIndex = 3;
            lblAngle.Text = "角度(1-15）";
            txtWatermarkAngle.Location = new System.Drawing.Point(246, 141);
            txtWatermarkAngle.Name = "textBox_0";
            txtWatermarkAngle.Size = new System.Drawing.Size(58, 21);
            txtWatermarkAngle.TabIndex = 2;
            txtWatermarkAngle.Text = "30";
            lblFontSize.AutoSize = true;
            lblFontSize.Location = new System.Drawing.Point(64, 144);
            lblFontSize.Name = "lblFontSize";
            lblFontSize.Size = new System.Drawing.Size(53, 12);
            lblFontSize.TabIndex = 3;
            lblFontSize.Text = "字体大小：";
            txtWatermarkSize.Location = new System.Drawing.Point(129, 141);
            txtWatermarkSize.Name = "textBox_1";
            txtWatermarkSize.Size = new System.Drawing.Size(51, 21);
            txtWatermarkSize.TabIndex = 2;
            txtWatermarkSize.Text = "48";
            txtWatermarkText.AcceptsReturn = true;
            txtWatermarkText.Location = new System.Drawing.Point(67, 43);
            txtWatermarkText.Multiline = true;
            txtWatermarkText.Name = "textBox_2";
            txtWatermarkText.Size = new System.Drawing.Size(296, 60);
            txtWatermarkText.TabIndex = 1;
            chkAddWater.AutoSize = true;
            chkAddWater.Location = new System.Drawing.Point(30, 0);
            chkAddWater.Name = "chkAddWater";
            chkAddWater.Size = new System.Drawing.Size(72, 16);
            chkAddWater.TabIndex = 0;
            chkAddWater.Text = "旋转设置";
            chkAddWater.UseVisualStyleBackColor = true;
            chkAddWater.CheckedChanged += chkAddWater_CheckedChanged;
            tabPagePassword.Controls.Add(rdoUserPassword);
            tabPagePassword.Controls.Add(rdoOwnerPassword);
            tabPagePassword.Controls.Add(grpPermissions);
            tabPagePassword.Controls.Add(grpUserPassword);
            tabPagePassword.Controls.Add(chkAddPassword);
            tabPagePassword.Controls.Add(txtOwnerPassword);
            tabPagePassword.Controls.Add(lblOwnerPassword);
            tabPagePassword.Location = new System.Drawing.Point(4, 21);
            tabPagePassword.Name = "tabPagePassword";
            tabPagePassword.Padding = new System.Windows.Forms.Padding(3);
            tabPagePassword.Size = new System.Drawing.Size(452, 287);
            tabPagePassword.TabIndex = 2;
            tabPagePassword.Text = "PDF密码设置";
            tabPagePassword.UseVisualStyleBackColor = true;
            rdoUserPassword.AutoSize = true;
            rdoUserPassword.Location = new System.Drawing.Point(60, 92);
            rdoUserPassword.Name = "rdoUserPassword";
            rdoUserPassword.Size = new System.Drawing.Size(95, 16);
            rdoUserPassword.TabIndex = 6;
            rdoUserPassword.Text = "使用用户密码";
            rdoUserPassword.UseVisualStyleBackColor = true;
            rdoUserPassword.CheckedChanged += rdoUserPassword_CheckedChanged;
            rdoOwnerPassword.AutoSize = true;
            rdoOwnerPassword.Checked = true;
            rdoOwnerPassword.Location = new System.Drawing.Point(60, 167);
            rdoOwnerPassword.Name = "rdoOwnerPassword";
            rdoOwnerPassword.Size = new System.Drawing.Size(107, 16);
            rdoOwnerPassword.TabIndex = 6;
            rdoOwnerPassword.TabStop = true;
            rdoOwnerPassword.Text = "使用管理员密码";
            rdoOwnerPassword.UseVisualStyleBackColor = true;
            rdoOwnerPassword.CheckedChanged += rdoOwnerPassword_CheckedChanged;
            grpPermissions.Controls.Add(chkAllowInsert);
            grpPermissions.Controls.Add(chkAllowPrint);
            grpPermissions.Controls.Add(chkAllowModify);
            grpPermissions.Location = new System.Drawing.Point(33, 167);
            grpPermissions.Name = "grpPermissions";
            grpPermissions.Size = new System.Drawing.Size(385, 104);
            grpPermissions.TabIndex = 5;
            grpPermissions.TabStop = false;
            chkAllowInsert.AutoSize = true;
            chkAllowInsert.Location = new System.Drawing.Point(97, 75);
            chkAllowInsert.Name = "chkAllowInsert";
            chkAllowInsert.Size = new System.Drawing.Size(96, 16);
            chkAllowInsert.TabIndex = 2;
            chkAllowInsert.Text = "可以插入页面";
            chkAllowInsert.UseVisualStyleBackColor = true;
            chkAllowPrint.AutoSize = true;
            chkAllowPrint.Location = new System.Drawing.Point(97, 24);
            chkAllowPrint.Name = "chkAllowPrint";
            chkAllowPrint.Size = new System.Drawing.Size(72, 16);
            chkAllowPrint.TabIndex = 2;
            chkAllowPrint.Text = "允许打印";
            chkAllowPrint.UseVisualStyleBackColor = true;
            chkAllowModify.AutoSize = true;
            chkAllowModify.Location = new System.Drawing.Point(97, 49);
            chkAllowModify.Name = "chkAllowModify";
            chkAllowModify.Size = new System.Drawing.Size(72, 16);
            chkAllowModify.TabIndex = 2;
            chkAllowModify.Text = "允许修改";
            chkAllowModify.UseVisualStyleBackColor = true;
            grpUserPassword.Controls.Add(txtUserPassword);
            grpUserPassword.Controls.Add(lblUserPassword);
            grpUserPassword.Location = new System.Drawing.Point(33, 93);
            grpUserPassword.Name = "grpUserPassword";
            grpUserPassword.Size = new System.Drawing.Size(385, 68);
            grpUserPassword.TabIndex = 4;
            grpUserPassword.TabStop = false;
            txtUserPassword.Location = new System.Drawing.Point(97, 30);
            txtUserPassword.Name = "txtUserPassword";
            txtUserPassword.Size = new System.Drawing.Size(259, 21);
            txtUserPassword.TabIndex = 1;
            lblUserPassword.AutoSize = true;
            lblUserPassword.Location = new System.Drawing.Point(38, 33);
            lblUserPassword.Name = "lblUserPassword";
            lblUserPassword.Size = new System.Drawing.Size(53, 12);
            lblUserPassword.TabIndex = 0;
            lblUserPassword.Text = "用户密码";
            chkAddPassword.AutoSize = true;
            chkAddPassword.Location = new System.Drawing.Point(130, 26);
            chkAddPassword.Name = "chkAddPassword";
            chkAddPassword.Size = new System.Drawing.Size(72, 16);
            chkAddPassword.TabIndex = 3;
            chkAddPassword.Text = "PDF密码设置";
            chkAddPassword.UseVisualStyleBackColor = true;
            chkAddPassword.CheckedChanged += chkAddPassword_CheckedChanged;
            txtOwnerPassword.Location = new System.Drawing.Point(130, 63);
            txtOwnerPassword.Name = "txtOwnerPassword";
            txtOwnerPassword.Size = new System.Drawing.Size(259, 21);
            txtOwnerPassword.TabIndex = 1;
            lblOwnerPassword.AutoSize = true;
            lblOwnerPassword.Location = new System.Drawing.Point(58, 66);
            lblOwnerPassword.Name = "lblOwnerPassword";
            lblOwnerPassword.Size = new System.Drawing.Size(65, 12);
            lblOwnerPassword.TabIndex = 0;
            lblOwnerPassword.Text = "管理员密码";
            btnOk.Location = new System.Drawing.Point(87, 330);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(75, 23);
            btnOk.TabIndex = 1;
            btnOk.Text = "确定(&O)";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += btnOk_Click;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(262, 330);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "取消(&C)";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            AcceptButton = btnOk;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(475, 365);
            Controls.Add(btnCancel);
            Controls.Add(btnOk);
            Controls.Add(tabControl);
            MinimizeBox = false;
            Name = "Setting";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "PDF旋转设置";
            Load += Setting_Load;
            tabControl.ResumeLayout(false);
            tabPageWatermark.ResumeLayout(false);
            grpWatermark.ResumeLayout(false);
            grpWatermark.PerformLayout();
            tabPagePassword.ResumeLayout(false);
            tabPagePassword.PerformLayout();
            grpPermissions.ResumeLayout(false);
            grpPermissions.PerformLayout();
            grpUserPassword.ResumeLayout(false);
            grpUserPassword.PerformLayout();
            ResumeLayout(false);
        }
    }
}
