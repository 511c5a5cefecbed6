/*
 * A settings dialog that edits watermark, page-number, font and PDF encryption options for a
 * TorvaNix.MainForm. Construction fills the font list, sets which controls are enabled, then reads
 * the watermark and page fields from an XML file in the executable's folder. OK checks the owner
 * password, copies every choice onto public fields of the main form, writes the non-password
 * fields back to the same XML file and closes. Cancel closes without writing, though the font read
 * at construction has already been given to the main form. Encryption choices are never written to
 * the file, so each new instance starts with them cleared.
 */
using System;
using System.Windows.Forms;

namespace DoPageCut
{
    public class Setting : Form
    {

        private TorvaNix.MainForm mainForm;
        /// <summary>
        /// Read from the XML, passed to the main form on OK and written back unchanged; nothing in
        /// this form edits it. It stays Default only when loading fails at or before its own node.
        /// </summary>
        private TorvaNix.PageSizeType pageSizeType;
        internal TabControl tabControl;

        private FolderBrowserDialog folderBrowserDialog;
        internal Button btnOk;
        internal Button btnCancel;
        internal TabPage tabWatermark;
        internal GroupBox grpWatermark;
        internal Label lblMarginTop;
        internal TextBox txtMarginTop;
        internal Label lblPageNumber;
        internal TextBox txtPageNumber;
        /// <summary>
        /// Multiline with AcceptsReturn, so Enter inside it adds a line break instead of firing the
        /// form's AcceptButton (OK).
        /// </summary>
        internal TextBox txtWatermark;
        internal CheckBox chkAddWater;
        internal Label lblColor;
        internal Label lblFontSize;
        internal TextBox txtFontSize;
        internal TabPage tabPassword;
        internal Label lblFontSizeHint;
        internal CheckBox chkAllowModify;
        internal CheckBox chkAllowCopy;
        internal CheckBox chkAllowPrint;
        internal TextBox txtUserPass;
        internal TextBox txtOwnerPass;
        internal Label lblUserPass;
        internal Label lblOwnerPass;
        internal CheckBox chkAddPassword;
        private System.ComponentModel.IContainer components;
        public DoUI.ColorLabel colorLabelW;
        internal ComboBox cmbFont;
        internal Label lblFont;
        private GroupBox grpUserPass;
        private GroupBox grpPermissions;
        private RadioButton rdoUserPass;
        /// <summary>
        /// Checked by default, so permissions mode is active until the open-password mode is
        /// picked. Both radios sit directly in tabPassword, so they exclude each other.
        /// </summary>
        private RadioButton rdoPermissions;
        public Setting(TorvaNix.MainForm form)
        {
            pageSizeType = TorvaNix.PageSizeType.Default;
            this.InitializeComponent();
            this.mainForm = form;
            // mainForm must be assigned before this call, since InitControl writes
            // mainForm.fontChinese.
            this.InitControl();
        }

        public void Setting_Load(object sender, EventArgs e)
        {

        }

        public void InitControl()
        {
            DoUI.SetBLL.InitFont(cmbFont, null, null, null, null);
            this.WaterMark_Enabled();
            this.Password_Enabled();
            // Runs after the enable calls, so loaded values may land in disabled controls; their
            // text still loads and is saved later.
            this.LoadSetting();
            // Gives the main form a font from the loaded name at once, so it has one even if the
            // dialog is cancelled. IDENTITY_H requests Unicode horizontal encoding, and false
            // leaves the font unembedded.
            this.mainForm.fontChinese = iTextSharp.text.FontFactory.GetFont(cmbFont.Text, iTextSharp.text.pdf.BaseFont.IDENTITY_H, false);
        }

        public void btnOk_Click(object sender, EventArgs e)
        {
            // Trim is used only for this test: a whitespace-only owner password is rejected, yet a
            // valid one is stored untrimmed below.
            if (chkAddPassword.Checked && string.IsNullOrEmpty(txtOwnerPass.Text.Trim()))
            {
                MessageBox.Show(BLL.msgOnwerPassword, BLL.msgCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The dialog stays open and nothing is copied to the main form until the owner
                // password is filled in.
                this.tabControl.SelectedTab = this.tabPassword;
                this.txtOwnerPass.Focus();
            }
            else
            {
                this.mainForm.pageSizeType = this.pageSizeType;
                if (chkAddWater.Checked)
                    this.mainForm.IsAddWatermark = true;
                else
                    this.mainForm.IsAddWatermark = false;
                if (chkAddPassword.Checked)
                {
                    //设置Owner密码
                    this.mainForm.IsAddPassword = true;
                    // iTextSharp permission flags: 2052 is print, 16 copy, 8 modify. Print and
                    // copy together give 2052 | 16 = 2068. With no box checked, 0 grants none of
                    // them; the open password chosen gives every right.
                    int iPass = 0;
                    // In open-password mode every right is granted whatever the boxes show, giving
                    // 2052 | 16 | 8 = 2076. In permissions mode, only the checked boxes count.
                    if (chkAllowPrint.Checked || rdoUserPass.Checked) iPass = iTextSharp.text.pdf.PdfWriter.ALLOW_PRINTING;

                    if (chkAllowCopy.Checked || rdoUserPass.Checked) iPass = iPass | iTextSharp.text.pdf.PdfWriter.ALLOW_COPY;

                    if (chkAllowModify.Checked || rdoUserPass.Checked) iPass = iPass | iTextSharp.text.pdf.PdfWriter.ALLOW_MODIFY_CONTENTS;
                    this.mainForm.iPass = iPass;
                    this.mainForm.OwnerPass = txtOwnerPass.Text;
                    // The open password is passed only when its mode is selected, and may be empty.
                    this.mainForm.UserPass = rdoUserPass.Checked ? txtUserPass.Text : null;

                }
                else
                {
                    //清空Owner密码
                    this.mainForm.IsAddPassword = false;
                    // Clears both passwords held by the main form from any earlier OK; iPass is
                    // left as it was.
                    this.mainForm.OwnerPass = null;
                    this.mainForm.UserPass = null;
                }
                // Rebuilt from the current list choice, replacing the font set at construction.
                this.mainForm.fontChinese = iTextSharp.text.FontFactory.GetFont(cmbFont.Text, iTextSharp.text.pdf.BaseFont.IDENTITY_H, false);
                // The dialog closes whether or not the write succeeds; the main form has already
                // received the settings.
                this.SaveSetting();
                this.Close();
            }
        }

        public void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel is also the form's CancelButton, so pressing Esc reaches this handler too.
            this.Close();
        }
        public void chkAddPassword_CheckedChanged(object sender, EventArgs e)
        {
            this.Password_Enabled();
        }

        public void Password_Enabled()
        {
            // Chained assignment gives all three the checkbox state. The open-password box and the
            // permission checkboxes are handled through their groups by PasswordMode_Enabled.
            txtOwnerPass.Enabled = rdoPermissions.Enabled = rdoUserPass.Enabled = chkAddPassword.Checked;
            this.PasswordMode_Enabled();
        }

        public void chkAddWater_CheckedChanged(object sender, EventArgs e)
        {
            this.WaterMark_Enabled();
        }

        public void WaterMark_Enabled()
        {
            txtWatermark.Enabled = this.chkAddWater.Checked;
            txtPageNumber.Enabled = this.chkAddWater.Checked;
            txtMarginTop.Enabled = this.chkAddWater.Checked;
            txtFontSize.Enabled = this.chkAddWater.Checked;
            // Only enabling changes here; disabled boxes keep their text, which SaveSetting still
            // writes.
            this.cmbFont.Enabled = colorLabelW.Enabled = this.chkAddWater.Checked;
        }

        private void LoadSetting()
        {
            // Resolved from the executable's folder, not the current directory; the Setting
            // subfolder and file must already exist.
            string fileName = Application.StartupPath + "\\Setting\\DoPageNumber.xml";
            try
            {
                System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
                xmlDocument.Load(fileName);
                // A missing file, a missing node (SelectSingleNode returns null), a bad enum name
                // or a bad colour number throws. The empty catch keeps whatever was assigned
                // before the failure and leaves the rest at designer defaults.
                this.pageSizeType = (TorvaNix.PageSizeType)Enum.Parse(typeof(TorvaNix.PageSizeType), xmlDocument.SelectSingleNode("/Setting/PageSizeType").InnerText);
                this.cmbFont.Text = xmlDocument.SelectSingleNode("/Setting/Font").InnerText;
                this.txtWatermark.Text = xmlDocument.SelectSingleNode("/Setting/WaterMarkText").InnerText;
                this.txtPageNumber.Text = xmlDocument.SelectSingleNode("/Setting/PageNumberText").InnerText;
                this.txtMarginTop.Text = xmlDocument.SelectSingleNode("/Setting/PageNumberMarginTop").InnerText;
                // The node is spelled PageNumberfont in both methods; XPath names are
                // case-sensitive, so both must match the file.
                this.txtFontSize.Text = xmlDocument.SelectSingleNode("/Setting/PageNumberfont").InnerText;
                // Stored as a signed ARGB integer: black, 0xFF000000, is saved as -16777216, and
                // FromArgb rebuilds it with its alpha.
                this.colorLabelW.SelectedColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(xmlDocument.SelectSingleNode("/Setting/Color").InnerText));
            }
            catch
            {
            }
        }

        private bool SaveSetting()
        {
            bool flag = false;
            string fileName = Application.StartupPath + "\\Setting\\DoPageNumber.xml";
            try
            {
                System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
                // Edits the existing file in place rather than creating one, so every node must
                // already be present.
                xmlDocument.Load(fileName);
                xmlDocument.SelectSingleNode("/Setting/PageSizeType").InnerText = this.pageSizeType.ToString();
                xmlDocument.SelectSingleNode("/Setting/Font").InnerText = this.cmbFont.Text;
                xmlDocument.SelectSingleNode("/Setting/WaterMarkText").InnerText = this.txtWatermark.Text;
                xmlDocument.SelectSingleNode("/Setting/PageNumberText").InnerText = this.txtPageNumber.Text;
                xmlDocument.SelectSingleNode("/Setting/PageNumberMarginTop").InnerText = this.txtMarginTop.Text;
                xmlDocument.SelectSingleNode("/Setting/PageNumberfont").InnerText = this.txtFontSize.Text;
                xmlDocument.SelectSingleNode("/Setting/Color").InnerText = this.colorLabelW.SelectedColor.ToArgb().ToString();
                // Reached only after all nodes are set; a failure before this line leaves the file
                // unwritten and returns false.
                xmlDocument.Save(fileName);
                flag = true;
            }
            catch
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Switching the option fires CheckedChanged on both radios, so the update runs twice with
        /// the same result.
        /// </summary>
        private void rdoUserPass_CheckedChanged(object sender, EventArgs e)
        {
            this.PasswordMode_Enabled();
        }

        private void rdoPermissions_CheckedChanged(object sender, EventArgs e)
        {
            this.PasswordMode_Enabled();
        }

        /// <summary>
        /// Only the group for the selected radio button is editable, while encryption is on.
        /// </summary>
        private void PasswordMode_Enabled()
        {
            grpUserPass.Enabled = rdoUserPass.Checked && chkAddPassword.Checked;
            grpPermissions.Enabled = rdoPermissions.Checked && chkAddPassword.Checked;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the children are added and sized, then resumed, with
        /// PerformLayout on the containers that hold AutoSize controls.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Setting));
            this.tabControl = new TabControl();
            this.tabWatermark = new TabPage();
            this.grpWatermark = new GroupBox();
            this.cmbFont = new ComboBox();
            this.lblFont = new Label();
            this.colorLabelW = new DoUI.ColorLabel();
            this.lblColor = new Label();
            this.lblFontSize = new Label();
            this.txtFontSize = new TextBox();
            this.lblFontSizeHint = new Label();
            this.lblMarginTop = new Label();
            this.txtMarginTop = new TextBox();
            this.lblPageNumber = new Label();
            this.txtPageNumber = new TextBox();
            this.txtWatermark = new TextBox();
            this.chkAddWater = new CheckBox();
            this.tabPassword = new TabPage();
            this.rdoUserPass = new RadioButton();
            this.rdoPermissions = new RadioButton();
            this.grpPermissions = new GroupBox();
            this.chkAllowModify = new CheckBox();
            this.chkAllowPrint = new CheckBox();
            this.chkAllowCopy = new CheckBox();
            this.grpUserPass = new GroupBox();
            this.txtUserPass = new TextBox();
            this.lblUserPass = new Label();
            this.chkAddPassword = new CheckBox();
            this.txtOwnerPass = new TextBox();
            this.lblOwnerPass = new Label();
            this.folderBrowserDialog = new FolderBrowserDialog();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.tabControl.SuspendLayout();
            this.tabWatermark.SuspendLayout();
            this.grpWatermark.SuspendLayout();
            this.tabPassword.SuspendLayout();
            this.grpPermissions.SuspendLayout();
            this.grpUserPass.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabWatermark);
            this.tabControl.Controls.Add(this.tabPassword);
            this.tabControl.Location = new System.Drawing.Point(3, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(460, 312);
            this.tabControl.TabIndex = 0;
            // 
            // tabWatermark
            // 
            this.tabWatermark.Controls.Add(this.grpWatermark);
            this.tabWatermark.Location = new System.Drawing.Point(4, 21);
            this.tabWatermark.Name = "tabWatermark";
            this.tabWatermark.Padding = new Padding(3);
            this.tabWatermark.Size = new System.Drawing.Size(452, 287);
            this.tabWatermark.TabIndex = 1;
            this.tabWatermark.Text = "添加水印";
            this.tabWatermark.UseVisualStyleBackColor = true;
            // 
            // grpWatermark
            // 
            this.grpWatermark.Controls.Add(this.cmbFont);
            this.grpWatermark.Controls.Add(this.lblFont);
            this.grpWatermark.Controls.Add(this.colorLabelW);
            this.grpWatermark.Controls.Add(this.lblColor);
            this.grpWatermark.Controls.Add(this.lblFontSize);
            this.grpWatermark.Controls.Add(this.txtFontSize);
            this.grpWatermark.Controls.Add(this.lblFontSizeHint);
            this.grpWatermark.Controls.Add(this.lblMarginTop);
            this.grpWatermark.Controls.Add(this.txtMarginTop);
            this.grpWatermark.Controls.Add(this.lblPageNumber);
            this.grpWatermark.Controls.Add(this.txtPageNumber);
            this.grpWatermark.Controls.Add(this.txtWatermark);
            this.grpWatermark.Controls.Add(this.chkAddWater);
            this.grpWatermark.Location = new System.Drawing.Point(16, 22);
            this.grpWatermark.Name = "grpWatermark";
            this.grpWatermark.Size = new System.Drawing.Size(396, 231);
            this.grpWatermark.TabIndex = 0;
            this.grpWatermark.TabStop = false;
            // 
            // cmbFont
            // 
            this.cmbFont.DropDownHeight = 300;
            this.cmbFont.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFont.DropDownWidth = 200;
            this.cmbFont.FormattingEnabled = true;
            this.cmbFont.IntegralHeight = false;
            this.cmbFont.ItemHeight = 12;
            this.cmbFont.Location = new System.Drawing.Point(129, 115);
            this.cmbFont.Name = "cmbFont";
            this.cmbFont.Size = new System.Drawing.Size(175, 20);
            this.cmbFont.TabIndex = 11;
            // 
            // lblFont
            // 
            this.lblFont.AutoSize = true;
            this.lblFont.Location = new System.Drawing.Point(88, 118);
            this.lblFont.Name = "lblFont";
            this.lblFont.Size = new System.Drawing.Size(29, 12);
            this.lblFont.TabIndex = 10;
            this.lblFont.Text = "字体";
            // 
            // colorLabelW
            // 
            this.colorLabelW.BackColor = System.Drawing.Color.Black;
            this.colorLabelW.BorderStyle = BorderStyle.FixedSingle;
            this.colorLabelW.Location = new System.Drawing.Point(129, 196);
            this.colorLabelW.Name = "colorLabelW";
            this.colorLabelW.SelectedColor = System.Drawing.Color.Black;
            this.colorLabelW.Size = new System.Drawing.Size(51, 20);
            this.colorLabelW.TabIndex = 9;
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.Location = new System.Drawing.Point(64, 196);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(53, 12);
            this.lblColor.TabIndex = 3;
            this.lblColor.Text = "字体颜色";
            // 
            // lblFontSize
            // 
            this.lblFontSize.AutoSize = true;
            this.lblFontSize.Location = new System.Drawing.Point(76, 172);
            this.lblFontSize.Name = "lblFontSize";
            this.lblFontSize.Size = new System.Drawing.Size(41, 12);
            this.lblFontSize.TabIndex = 3;
            this.lblFontSize.Text = "字号：";
            // 
            // txtFontSize
            // 
            this.txtFontSize.Location = new System.Drawing.Point(129, 169);
            this.txtFontSize.Name = "txtFontSize";
            this.txtFontSize.Size = new System.Drawing.Size(51, 21);
            this.txtFontSize.TabIndex = 2;
            this.txtFontSize.Text = "12";
            // 
            // lblFontSizeHint
            // 
            this.lblFontSizeHint.AutoSize = true;
            this.lblFontSizeHint.ForeColor = System.Drawing.Color.DarkRed;
            this.lblFontSizeHint.Location = new System.Drawing.Point(188, 174);
            this.lblFontSizeHint.Name = "lblFontSizeHint";
            this.lblFontSizeHint.Size = new System.Drawing.Size(53, 12);
            this.lblFontSizeHint.TabIndex = 3;
            this.lblFontSizeHint.Text = "单位：磅";
            // 
            // lblMarginTop
            // 
            this.lblMarginTop.AutoSize = true;
            this.lblMarginTop.Location = new System.Drawing.Point(188, 144);
            this.lblMarginTop.Name = "lblMarginTop";
            this.lblMarginTop.Size = new System.Drawing.Size(53, 12);
            this.lblMarginTop.TabIndex = 3;
            this.lblMarginTop.Text = "上边距：";
            // 
            // txtMarginTop
            // 
            this.txtMarginTop.Location = new System.Drawing.Point(246, 141);
            this.txtMarginTop.Name = "txtMarginTop";
            this.txtMarginTop.Size = new System.Drawing.Size(58, 21);
            this.txtMarginTop.TabIndex = 2;
            this.txtMarginTop.Text = "20";
            // 
            // lblPageNumber
            // 
            this.lblPageNumber.AutoSize = true;
            this.lblPageNumber.Location = new System.Drawing.Point(64, 144);
            this.lblPageNumber.Name = "lblPageNumber";
            this.lblPageNumber.Size = new System.Drawing.Size(53, 12);
            this.lblPageNumber.TabIndex = 3;
            this.lblPageNumber.Text = "页码文字";
            // 
            // txtPageNumber
            // 
            this.txtPageNumber.Location = new System.Drawing.Point(129, 141);
            this.txtPageNumber.Name = "txtPageNumber";
            this.txtPageNumber.Size = new System.Drawing.Size(51, 21);
            this.txtPageNumber.TabIndex = 2;
            this.txtPageNumber.Text = "{0}";
            // 
            // txtWatermark
            // 
            this.txtWatermark.AcceptsReturn = true;
            this.txtWatermark.Location = new System.Drawing.Point(67, 43);
            this.txtWatermark.Multiline = true;
            this.txtWatermark.Name = "txtWatermark";
            this.txtWatermark.Size = new System.Drawing.Size(296, 60);
            this.txtWatermark.TabIndex = 1;
            // 
            // chkAddWater
            // 
            this.chkAddWater.AutoSize = true;
            this.chkAddWater.Location = new System.Drawing.Point(30, 0);
            this.chkAddWater.Name = "chkAddWater";
            this.chkAddWater.Size = new System.Drawing.Size(72, 16);
            this.chkAddWater.TabIndex = 0;
            this.chkAddWater.Text = "添加水印";
            this.chkAddWater.UseVisualStyleBackColor = true;
            this.chkAddWater.CheckedChanged += new EventHandler(this.chkAddWater_CheckedChanged);
            // 
            // tabPassword
            // 
            this.tabPassword.Controls.Add(this.rdoUserPass);
            this.tabPassword.Controls.Add(this.rdoPermissions);
            this.tabPassword.Controls.Add(this.grpPermissions);
            this.tabPassword.Controls.Add(this.grpUserPass);
            this.tabPassword.Controls.Add(this.chkAddPassword);
            this.tabPassword.Controls.Add(this.txtOwnerPass);
            this.tabPassword.Controls.Add(this.lblOwnerPass);
            this.tabPassword.Location = new System.Drawing.Point(4, 21);
            this.tabPassword.Name = "tabPassword";
            this.tabPassword.Padding = new Padding(3);
            this.tabPassword.Size = new System.Drawing.Size(452, 287);
            this.tabPassword.TabIndex = 2;
            this.tabPassword.Text = "文档加密";
            this.tabPassword.UseVisualStyleBackColor = true;
            // 
            // rdoUserPass
            // 
            this.rdoUserPass.AutoSize = true;
            this.rdoUserPass.Location = new System.Drawing.Point(60, 92);
            this.rdoUserPass.Name = "rdoUserPass";
            this.rdoUserPass.Size = new System.Drawing.Size(95, 16);
            this.rdoUserPass.TabIndex = 6;
            this.rdoUserPass.Text = "设置打开密码";
            this.rdoUserPass.UseVisualStyleBackColor = true;
            this.rdoUserPass.CheckedChanged += new EventHandler(this.rdoUserPass_CheckedChanged);
            // 
            // rdoPermissions
            // 
            this.rdoPermissions.AutoSize = true;
            this.rdoPermissions.Checked = true;
            this.rdoPermissions.Location = new System.Drawing.Point(60, 167);
            this.rdoPermissions.Name = "rdoPermissions";
            this.rdoPermissions.Size = new System.Drawing.Size(89, 16);
            this.rdoPermissions.TabIndex = 6;
            this.rdoPermissions.TabStop = true;
            this.rdoPermissions.Text = "设置权限";
            this.rdoPermissions.UseVisualStyleBackColor = true;
            this.rdoPermissions.CheckedChanged += new EventHandler(this.rdoPermissions_CheckedChanged);
            // 
            // grpPermissions
            // 
            this.grpPermissions.Controls.Add(this.chkAllowModify);
            this.grpPermissions.Controls.Add(this.chkAllowPrint);
            this.grpPermissions.Controls.Add(this.chkAllowCopy);
            this.grpPermissions.Location = new System.Drawing.Point(33, 167);
            this.grpPermissions.Name = "grpPermissions";
            this.grpPermissions.Size = new System.Drawing.Size(385, 104);
            this.grpPermissions.TabIndex = 5;
            this.grpPermissions.TabStop = false;
            // 
            // chkAllowModify
            // 
            this.chkAllowModify.AutoSize = true;
            this.chkAllowModify.Location = new System.Drawing.Point(97, 75);
            this.chkAllowModify.Name = "chkAllowModify";
            this.chkAllowModify.Size = new System.Drawing.Size(96, 16);
            this.chkAllowModify.TabIndex = 2;
            this.chkAllowModify.Text = "允许修改内容";
            this.chkAllowModify.UseVisualStyleBackColor = true;
            // 
            // chkAllowPrint
            // 
            this.chkAllowPrint.AutoSize = true;
            this.chkAllowPrint.Location = new System.Drawing.Point(97, 24);
            this.chkAllowPrint.Name = "chkAllowPrint";
            this.chkAllowPrint.Size = new System.Drawing.Size(72, 16);
            this.chkAllowPrint.TabIndex = 2;
            this.chkAllowPrint.Text = "允许打印";
            this.chkAllowPrint.UseVisualStyleBackColor = true;
            // 
            // chkAllowCopy
            // 
            this.chkAllowCopy.AutoSize = true;
            this.chkAllowCopy.Location = new System.Drawing.Point(97, 49);
            this.chkAllowCopy.Name = "chkAllowCopy";
            this.chkAllowCopy.Size = new System.Drawing.Size(72, 16);
            this.chkAllowCopy.TabIndex = 2;
            this.chkAllowCopy.Text = "允许复制";
            this.chkAllowCopy.UseVisualStyleBackColor = true;
            // 
            // grpUserPass
            // 
            this.grpUserPass.Controls.Add(this.txtUserPass);
            this.grpUserPass.Controls.Add(this.lblUserPass);
            this.grpUserPass.Location = new System.Drawing.Point(33, 93);
            this.grpUserPass.Name = "grpUserPass";
            this.grpUserPass.Size = new System.Drawing.Size(385, 68);
            this.grpUserPass.TabIndex = 4;
            this.grpUserPass.TabStop = false;
            // 
            // txtUserPass
            // 
            this.txtUserPass.Location = new System.Drawing.Point(97, 30);
            this.txtUserPass.Name = "txtUserPass";
            this.txtUserPass.Size = new System.Drawing.Size(259, 21);
            this.txtUserPass.TabIndex = 1;
            // 
            // lblUserPass
            // 
            this.lblUserPass.AutoSize = true;
            this.lblUserPass.Location = new System.Drawing.Point(37, 33);
            this.lblUserPass.Name = "lblUserPass";
            this.lblUserPass.Size = new System.Drawing.Size(53, 12);
            this.lblUserPass.TabIndex = 0;
            this.lblUserPass.Text = "打开密码";
            // 
            // chkAddPassword
            // 
            this.chkAddPassword.AutoSize = true;
            this.chkAddPassword.Location = new System.Drawing.Point(130, 26);
            this.chkAddPassword.Name = "chkAddPassword";
            this.chkAddPassword.Size = new System.Drawing.Size(72, 16);
            this.chkAddPassword.TabIndex = 3;
            this.chkAddPassword.Text = "文档加密";
            this.chkAddPassword.UseVisualStyleBackColor = true;
            this.chkAddPassword.CheckedChanged += new EventHandler(this.chkAddPassword_CheckedChanged);
            // 
            // txtOwnerPass
            // 
            this.txtOwnerPass.Location = new System.Drawing.Point(130, 63);
            this.txtOwnerPass.Name = "txtOwnerPass";
            this.txtOwnerPass.Size = new System.Drawing.Size(259, 21);
            this.txtOwnerPass.TabIndex = 1;
            // 
            // lblOwnerPass
            // 
            this.lblOwnerPass.AutoSize = true;
            this.lblOwnerPass.Location = new System.Drawing.Point(58, 66);
            this.lblOwnerPass.Name = "lblOwnerPass";
            this.lblOwnerPass.Size = new System.Drawing.Size(65, 12);
            this.lblOwnerPass.TabIndex = 0;
            this.lblOwnerPass.Text = "所有者密码";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(87, 330);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(262, 330);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // Setting
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(475, 365);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            // No .resx ships with the sources (the resource lookup throws): the default icon stays.
            // this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Setting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "设置";
            this.Load += new EventHandler(this.Setting_Load);
            this.tabControl.ResumeLayout(false);
            this.tabWatermark.ResumeLayout(false);
            this.grpWatermark.ResumeLayout(false);
            this.grpWatermark.PerformLayout();
            this.tabPassword.ResumeLayout(false);
            this.tabPassword.PerformLayout();
            this.grpPermissions.ResumeLayout(false);
            this.grpPermissions.PerformLayout();
            this.grpUserPass.ResumeLayout(false);
            this.grpUserPass.PerformLayout();
            this.ResumeLayout(false);
        }

    }

}
