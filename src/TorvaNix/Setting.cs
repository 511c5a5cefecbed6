/*
 * Provides a settings dialog for watermark, page-size and PDF password options. On OK it copies
 * them into fields of the owning MainForm and writes the page-size and watermark values to
 * Options.xml beside the executable. Construction fills the font list, sets which dependent
 * controls are enabled, reads Options.xml, and then builds mainForm.fontChinese from the selected
 * font. Password and permission choices go only to MainForm and are never written to the XML. The
 * checkbox and radio handlers rerun the enable helpers so each dependent control follows the state
 * of the control it depends on.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using iTextSharp.text.pdf;
using iTextSharp.text;
using Telerik.WinControls.UI;

namespace TorvaNix
{
    public class Setting : RadForm
    {
        /// <summary>
        /// The form that receives every setting when OK is pressed; it must be assigned before
        /// InitControl runs, because InitControl writes mainForm.fontChinese.
        /// </summary>
        MainForm mainForm;

        /// <summary>
        /// No control on this form edits this value: loadSetting reads it from Options.xml,
        /// saveSetting writes it back, and OK copies it to mainForm.
        /// </summary>
        PageSizeType pageSizeType = PageSizeType.Default;



        public Setting(MainForm form)
        {
            // The designer controls must exist before anything below reads or writes them.
            InitializeComponent();
            mainForm = form;

            InitControl();
        }

        private void Setting_Load(object sender, EventArgs e)
        {

        }

        public void InitControl()
        {
            // The font list is filled before loadSetting, so the saved font name is applied to a
            // list that already has entries.
            DoUI.SetBLL.InitFont(cboFont);

            WaterMark_Enabled();
            Password_Enabled();

            loadSetting();

            // Builds the font with Identity-H encoding and without embedding, from whatever name
            // cboFont ends up showing.
            mainForm.fontChinese = FontFactory.GetFont(cboFont.Text, BaseFont.IDENTITY_H, false);
        }

        public void btnOk_Click(object sender, EventArgs e)
        {
            // An owner password is required only when passwords are enabled; a whitespace-only
            // entry counts as empty, yet the untrimmed text is what gets stored below.
            if (chkAddPassword.Checked && String.IsNullOrEmpty(txtOwnerPassword.Text.Trim()))
            {
                MessageBox.Show(BLL.msgOnwerPassword, BLL.msgCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                tabControl.SelectedTab = tabPagePassword;
                txtOwnerPassword.Focus();
                return;
            }

            mainForm.pageSizeType = pageSizeType;
            if (chkAddWater.Checked)
                mainForm.IsAddWatermark = true;
            else
                mainForm.IsAddWatermark = false;
        
            if (chkAddPassword .Checked )
            {
                mainForm.IsAddPassword = true;
                // In user-password mode all three permission flags are set whatever the checkboxes
                // say; otherwise only the checked ones are. Example: with print and copy checked
                // in permissions mode, the result is ALLOW_PRINTING | ALLOW_COPY.
                int permissions = 0;
                if (chkAllowPrint .Checked || rdoUserPassword.Checked) permissions = PdfWriter.ALLOW_PRINTING;
                if (chkAllowAnnotations.Checked || rdoUserPassword.Checked) permissions = permissions | PdfWriter.ALLOW_MODIFY_ANNOTATIONS;
                if (chkAllowCopy.Checked || rdoUserPassword.Checked) permissions = permissions | PdfWriter.ALLOW_COPY;
                mainForm.iPass = permissions;
                mainForm.OwnerPass = txtOwnerPassword.Text;
                // A user password is passed on only in user-password mode; permissions mode sends
                // null.
                mainForm.UserPass = rdoUserPassword.Checked ? txtUserPassword.Text : null;
            }
            else
            {
                // Both passwords are cleared, but iPass keeps its previous value.
                mainForm.IsAddPassword = false;
                mainForm.OwnerPass = null;
                mainForm.UserPass = null;
            }
            // The font is rebuilt here because the user may have changed the combo since
            // InitControl.
            mainForm.fontChinese = FontFactory.GetFont(cboFont.Text, BaseFont.IDENTITY_H, false);
            // Writes only the page-size and watermark fields; the password options are not
            // persisted.
            saveSetting();

            this.Close();
        }

        public void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void chkAddPassword_CheckedChanged(object sender, EventArgs e)
        {
            Password_Enabled();
        }

        public void Password_Enabled()
        {
            // The chained assignment ties all three password controls to the checkbox;
            // init_EncodeSetting must follow because the group boxes depend on both this checkbox
            // and the radio buttons.
            rdoPermissions.Enabled = rdoUserPassword.Enabled = this.txtOwnerPassword.Enabled = chkAddPassword.Checked;
            init_EncodeSetting(); 
        }

        public void chkAddWater_CheckedChanged(object sender, EventArgs e)
        {
            WaterMark_Enabled();
        }

        public void WaterMark_Enabled()
        {
            txtWatermarkText.Enabled = txtAngle.Enabled = txtFontSize.Enabled = txtOpacity.Enabled = cboFont.Enabled = colorLabelW.Enabled = chkAddWater.Checked;
        }

        /// <summary>
        /// 讀取配置資料
        /// </summary>
        private void loadSetting()
        {
            string xmlFile = Application.StartupPath + @"\Options.xml";

            // A missing file, a missing node, an unknown enum name or a non-numeric colour throws,
            // and the empty catch swallows it. Fields are read in order, so values before the
            // failure stay loaded and later ones keep their designer defaults. Example: if
            // Watermark_Angle is missing, the page size, font and text load, while angle, size,
            // density and colour stay 45, 80, 30 and black.
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(xmlFile);
                pageSizeType = (PageSizeType)System.Enum.Parse(typeof(PageSizeType), doc.SelectSingleNode("Setting/PageSize").InnerText);
                cboFont.Text = doc.SelectSingleNode("Setting/Watermark_Font").InnerText;
                txtWatermarkText.Text = doc.SelectSingleNode("Setting/Watermark_Str").InnerText;
                txtAngle.Text = doc.SelectSingleNode("Setting/Watermark_Angle").InnerText;
                txtFontSize.Text = doc.SelectSingleNode("Setting/Watermark_Size").InnerText;
                txtOpacity.Text = doc.SelectSingleNode("Setting/Watermark_Density").InnerText;
                // The colour is stored as a signed ARGB integer, so FromArgb restores the value
                // that ToArgb wrote.
                colorLabelW.SelectedColor = System.Drawing.Color.FromArgb(Convert.ToInt32(doc.SelectSingleNode("Setting/Watermark_Color").InnerText));
            }
            catch
            {
            }
        }

        /// <summary>
        /// 存儲配置
        /// </summary>
        private bool saveSetting()
        {
            bool blSs = false;
            string xmlFile = Application.StartupPath + @"\Options.xml";
            try
            {
                XmlDocument doc = new XmlDocument();
                // The existing file is edited in place and no nodes are created, so a missing file
                // or node returns false. Save is the last step, so nothing is written when an
                // earlier step fails.
                doc.Load(xmlFile);
                doc.SelectSingleNode("Setting/PageSize").InnerText = pageSizeType.ToString();
                doc.SelectSingleNode("Setting/Watermark_Font").InnerText = cboFont.Text;
                doc.SelectSingleNode("Setting/Watermark_Str").InnerText = txtWatermarkText.Text;
                doc.SelectSingleNode("Setting/Watermark_Angle").InnerText = txtAngle.Text;
                doc.SelectSingleNode("Setting/Watermark_Size").InnerText = txtFontSize.Text;
                doc.SelectSingleNode("Setting/Watermark_Density").InnerText = txtOpacity.Text;
                // Example: black is written as -16777216 (0xFF000000 read as a signed int).
                doc.SelectSingleNode("Setting/Watermark_Color").InnerText = colorLabelW.SelectedColor.ToArgb().ToString();
                doc.Save(xmlFile);
                blSs = true;
            }
            catch
            {
                blSs = false;
            }

            return blSs;
        }

        private void rdoUserPassword_CheckedChanged(object sender, EventArgs e)
        {
            init_EncodeSetting();
        }

        private void rdoPermissions_CheckedChanged(object sender, EventArgs e)
        {
            init_EncodeSetting();
        }

        private void init_EncodeSetting()
        {
            // Each group box is usable only when its own radio is chosen and passwords are
            // enabled.
            this.grpUserPassword.Enabled = rdoUserPassword.Checked && chkAddPassword.Checked;
            this.grpPermissions.Enabled = rdoPermissions.Checked && chkAddPassword.Checked;
        }



        #region --- 我是程序自動生成的控制項宣告 ---

        #region Windows Form Designer generated code
        /// <summary>
        /// 必需的設計器變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        internal Button btnCancel;
        internal Button btnOk;
        internal TabControl tabControl;
        internal TabPage tabPageWatermark;
        internal GroupBox grpWatermark;
        internal ComboBox cboFont;
        internal Label lblFont;
        public DoUI.ColorLabel colorLabelW;
        internal Label lblColor;
        internal Label lblOpacity;
        internal TextBox txtOpacity;
        internal Label lblOpacityHint;
        internal Label lblFontSize;
        internal TextBox txtFontSize;
        internal Label lblAngle;
        internal TextBox txtAngle;
        internal TextBox txtWatermarkText;
        internal CheckBox chkAddWater;
        internal TabPage tabPagePassword;
        internal RadioButton rdoUserPassword;
        private RadioButton rdoPermissions;
        private GroupBox grpPermissions;
        internal CheckBox chkAllowCopy;
        internal CheckBox chkAllowPrint;
        internal CheckBox chkAllowAnnotations;
        private GroupBox grpUserPassword;
        internal TextBox txtUserPassword;
        internal Label lblUserPassword;
        internal CheckBox chkAddPassword;
        internal TextBox txtOwnerPassword;
        internal Label lblOwnerPassword;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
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
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageWatermark = new System.Windows.Forms.TabPage();
            this.grpWatermark = new System.Windows.Forms.GroupBox();
            this.cboFont = new System.Windows.Forms.ComboBox();
            this.lblFont = new System.Windows.Forms.Label();
            this.colorLabelW = new DoUI.ColorLabel();
            this.lblColor = new System.Windows.Forms.Label();
            this.lblOpacity = new System.Windows.Forms.Label();
            this.txtOpacity = new System.Windows.Forms.TextBox();
            this.lblOpacityHint = new System.Windows.Forms.Label();
            this.lblFontSize = new System.Windows.Forms.Label();
            this.txtFontSize = new System.Windows.Forms.TextBox();
            this.lblAngle = new System.Windows.Forms.Label();
            this.txtAngle = new System.Windows.Forms.TextBox();
            this.txtWatermarkText = new System.Windows.Forms.TextBox();
            this.chkAddWater = new System.Windows.Forms.CheckBox();
            this.tabPagePassword = new System.Windows.Forms.TabPage();
            this.rdoUserPassword = new System.Windows.Forms.RadioButton();
            this.rdoPermissions = new System.Windows.Forms.RadioButton();
            this.grpPermissions = new System.Windows.Forms.GroupBox();
            this.chkAllowCopy = new System.Windows.Forms.CheckBox();
            this.chkAllowPrint = new System.Windows.Forms.CheckBox();
            this.chkAllowAnnotations = new System.Windows.Forms.CheckBox();
            this.grpUserPassword = new System.Windows.Forms.GroupBox();
            this.txtUserPassword = new System.Windows.Forms.TextBox();
            this.lblUserPassword = new System.Windows.Forms.Label();
            this.chkAddPassword = new System.Windows.Forms.CheckBox();
            this.txtOwnerPassword = new System.Windows.Forms.TextBox();
            this.lblOwnerPassword = new System.Windows.Forms.Label();
            this.tabControl.SuspendLayout();
            this.tabPageWatermark.SuspendLayout();
            this.grpWatermark.SuspendLayout();
            this.tabPagePassword.SuspendLayout();
            this.grpPermissions.SuspendLayout();
            this.grpUserPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(288, 334);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(113, 334);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "確定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageWatermark);
            this.tabControl.Controls.Add(this.tabPagePassword);
            this.tabControl.Location = new System.Drawing.Point(29, 16);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(460, 312);
            this.tabControl.TabIndex = 3;
            // 
            // tabPageWatermark
            // 
            this.tabPageWatermark.Controls.Add(this.grpWatermark);
            this.tabPageWatermark.Location = new System.Drawing.Point(4, 22);
            this.tabPageWatermark.Name = "tabPageWatermark";
            this.tabPageWatermark.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWatermark.Size = new System.Drawing.Size(452, 286);
            this.tabPageWatermark.TabIndex = 1;
            this.tabPageWatermark.Text = "安全設定";
            this.tabPageWatermark.UseVisualStyleBackColor = true;
            // 
            // grpWatermark
            // 
            this.grpWatermark.Controls.Add(this.cboFont);
            this.grpWatermark.Controls.Add(this.lblFont);
            this.grpWatermark.Controls.Add(this.colorLabelW);
            this.grpWatermark.Controls.Add(this.lblColor);
            this.grpWatermark.Controls.Add(this.lblOpacity);
            this.grpWatermark.Controls.Add(this.txtOpacity);
            this.grpWatermark.Controls.Add(this.lblOpacityHint);
            this.grpWatermark.Controls.Add(this.lblFontSize);
            this.grpWatermark.Controls.Add(this.txtFontSize);
            this.grpWatermark.Controls.Add(this.lblAngle);
            this.grpWatermark.Controls.Add(this.txtAngle);
            this.grpWatermark.Controls.Add(this.txtWatermarkText);
            this.grpWatermark.Controls.Add(this.chkAddWater);
            this.grpWatermark.Location = new System.Drawing.Point(16, 22);
            this.grpWatermark.Name = "grpWatermark";
            this.grpWatermark.Size = new System.Drawing.Size(396, 231);
            this.grpWatermark.TabIndex = 0;
            this.grpWatermark.TabStop = false;
            // 
            // cboFont
            // 
            this.cboFont.DropDownHeight = 300;
            this.cboFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFont.DropDownWidth = 200;
            this.cboFont.FormattingEnabled = true;
            this.cboFont.IntegralHeight = false;
            this.cboFont.ItemHeight = 12;
            this.cboFont.Location = new System.Drawing.Point(129, 115);
            this.cboFont.Name = "cboFont";
            this.cboFont.Size = new System.Drawing.Size(175, 20);
            this.cboFont.TabIndex = 11;
            // 
            // lblFont
            // 
            this.lblFont.AutoSize = true;
            this.lblFont.Location = new System.Drawing.Point(88, 118);
            this.lblFont.Name = "lblFont";
            this.lblFont.Size = new System.Drawing.Size(31, 13);
            this.lblFont.TabIndex = 10;
            this.lblFont.Text = "字型";
            // 
            // colorLabelW
            // 
            this.colorLabelW.BackColor = System.Drawing.Color.Black;
            this.colorLabelW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.colorLabelW.Location = new System.Drawing.Point(129, 196);
            this.colorLabelW.Name = "colorLabelW";
            this.colorLabelW.SelectedColor = System.Drawing.Color.Black;
            this.colorLabelW.Size = new System.Drawing.Size(51, 20);
            this.colorLabelW.TabIndex = 9;
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.Location = new System.Drawing.Point(82, 200);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(35, 13);
            this.lblColor.TabIndex = 3;
            this.lblColor.Text = "顏色";
            // 
            // lblOpacity
            // 
            this.lblOpacity.AutoSize = true;
            this.lblOpacity.Location = new System.Drawing.Point(70, 172);
            this.lblOpacity.Name = "lblOpacity";
            this.lblOpacity.Size = new System.Drawing.Size(46, 13);
            this.lblOpacity.TabIndex = 3;
            this.lblOpacity.Text = "密度(%)";
            // 
            // txtOpacity
            // 
            this.txtOpacity.Location = new System.Drawing.Point(129, 169);
            this.txtOpacity.Name = "txtOpacity";
            this.txtOpacity.Size = new System.Drawing.Size(51, 21);
            this.txtOpacity.TabIndex = 2;
            this.txtOpacity.Text = "30";
            // 
            // lblOpacityHint
            // 
            this.lblOpacityHint.AutoSize = true;
            this.lblOpacityHint.ForeColor = System.Drawing.Color.DarkRed;
            this.lblOpacityHint.Location = new System.Drawing.Point(188, 174);
            this.lblOpacityHint.Name = "lblOpacityHint";
            this.lblOpacityHint.Size = new System.Drawing.Size(99, 13);
            this.lblOpacityHint.TabIndex = 3;
            this.lblOpacityHint.Text = "(1 ~ 100 之間的整數)";
            // 
            // lblFontSize
            // 
            this.lblFontSize.AutoSize = true;
            this.lblFontSize.Location = new System.Drawing.Point(199, 144);
            this.lblFontSize.Name = "lblFontSize";
            this.lblFontSize.Size = new System.Drawing.Size(37, 13);
            this.lblFontSize.TabIndex = 3;
            this.lblFontSize.Text = "大小:";
            // 
            // txtFontSize
            // 
            this.txtFontSize.Location = new System.Drawing.Point(246, 141);
            this.txtFontSize.Name = "txtFontSize";
            this.txtFontSize.Size = new System.Drawing.Size(58, 21);
            this.txtFontSize.TabIndex = 2;
            this.txtFontSize.Text = "80";
            // 
            // lblAngle
            // 
            this.lblAngle.AutoSize = true;
            this.lblAngle.Location = new System.Drawing.Point(58, 144);
            this.lblAngle.Name = "lblAngle";
            this.lblAngle.Size = new System.Drawing.Size(54, 13);
            this.lblAngle.TabIndex = 3;
            this.lblAngle.Text = "角度(度)";
            // 
            // txtAngle
            // 
            this.txtAngle.Location = new System.Drawing.Point(129, 141);
            this.txtAngle.Name = "txtAngle";
            this.txtAngle.Size = new System.Drawing.Size(51, 21);
            this.txtAngle.TabIndex = 2;
            this.txtAngle.Text = "45";
            // 
            // txtWatermarkText
            // 
            this.txtWatermarkText.AcceptsReturn = true;
            this.txtWatermarkText.Location = new System.Drawing.Point(67, 43);
            this.txtWatermarkText.Multiline = true;
            this.txtWatermarkText.Name = "txtWatermarkText";
            this.txtWatermarkText.Size = new System.Drawing.Size(296, 60);
            this.txtWatermarkText.TabIndex = 1;
            // 
            // chkAddWater
            // 
            this.chkAddWater.AutoSize = true;
            this.chkAddWater.Location = new System.Drawing.Point(30, 0);
            this.chkAddWater.Name = "chkAddWater";
            this.chkAddWater.Size = new System.Drawing.Size(129, 17);
            this.chkAddWater.TabIndex = 0;
            this.chkAddWater.Text = "增加文字水印[&W]:";
            this.chkAddWater.UseVisualStyleBackColor = true;
            // 
            // tabPagePassword
            // 
            this.tabPagePassword.Controls.Add(this.rdoUserPassword);
            this.tabPagePassword.Controls.Add(this.rdoPermissions);
            this.tabPagePassword.Controls.Add(this.grpPermissions);
            this.tabPagePassword.Controls.Add(this.grpUserPassword);
            this.tabPagePassword.Controls.Add(this.chkAddPassword);
            this.tabPagePassword.Controls.Add(this.txtOwnerPassword);
            this.tabPagePassword.Controls.Add(this.lblOwnerPassword);
            this.tabPagePassword.Location = new System.Drawing.Point(4, 22);
            this.tabPagePassword.Name = "tabPagePassword";
            this.tabPagePassword.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePassword.Size = new System.Drawing.Size(452, 286);
            this.tabPagePassword.TabIndex = 2;
            this.tabPagePassword.Text = "密碼設定";
            this.tabPagePassword.UseVisualStyleBackColor = true;
            // 
            // rdoUserPassword
            // 
            this.rdoUserPassword.AutoSize = true;
            this.rdoUserPassword.Location = new System.Drawing.Point(60, 92);
            this.rdoUserPassword.Name = "rdoUserPassword";
            this.rdoUserPassword.Size = new System.Drawing.Size(124, 17);
            this.rdoUserPassword.TabIndex = 6;
            this.rdoUserPassword.Text = "使用128位元加密";
            this.rdoUserPassword.UseVisualStyleBackColor = true;
            // 
            // rdoPermissions
            // 
            this.rdoPermissions.AutoSize = true;
            this.rdoPermissions.Checked = true;
            this.rdoPermissions.Location = new System.Drawing.Point(60, 167);
            this.rdoPermissions.Name = "rdoPermissions";
            this.rdoPermissions.Size = new System.Drawing.Size(135, 17);
            this.rdoPermissions.TabIndex = 6;
            this.rdoPermissions.TabStop = true;
            this.rdoPermissions.Text = "使用40位元加密文件";
            this.rdoPermissions.UseVisualStyleBackColor = true;
            // 
            // grpPermissions
            // 
            this.grpPermissions.Controls.Add(this.chkAllowCopy);
            this.grpPermissions.Controls.Add(this.chkAllowPrint);
            this.grpPermissions.Controls.Add(this.chkAllowAnnotations);
            this.grpPermissions.Location = new System.Drawing.Point(33, 167);
            this.grpPermissions.Name = "grpPermissions";
            this.grpPermissions.Size = new System.Drawing.Size(385, 104);
            this.grpPermissions.TabIndex = 5;
            this.grpPermissions.TabStop = false;
            // 
            // chkAllowCopy
            // 
            this.chkAllowCopy.AutoSize = true;
            this.chkAllowCopy.Location = new System.Drawing.Point(97, 75);
            this.chkAllowCopy.Name = "chkAllowCopy";
            this.chkAllowCopy.Size = new System.Drawing.Size(144, 17);
            this.chkAllowCopy.TabIndex = 2;
            this.chkAllowCopy.Text = "允許複製文件的內容 [&D]";
            this.chkAllowCopy.UseVisualStyleBackColor = true;
            // 
            // chkAllowPrint
            // 
            this.chkAllowPrint.AutoSize = true;
            this.chkAllowPrint.Location = new System.Drawing.Point(97, 24);
            this.chkAllowPrint.Name = "chkAllowPrint";
            this.chkAllowPrint.Size = new System.Drawing.Size(99, 17);
            this.chkAllowPrint.TabIndex = 2;
            this.chkAllowPrint.Text = "允許列印 [&P]";
            this.chkAllowPrint.UseVisualStyleBackColor = true;
            // 
            // chkAllowAnnotations
            // 
            this.chkAllowAnnotations.AutoSize = true;
            this.chkAllowAnnotations.Location = new System.Drawing.Point(97, 49);
            this.chkAllowAnnotations.Name = "chkAllowAnnotations";
            this.chkAllowAnnotations.Size = new System.Drawing.Size(84, 17);
            this.chkAllowAnnotations.TabIndex = 2;
            this.chkAllowAnnotations.Text = "允許註釋 [&O]";
            this.chkAllowAnnotations.UseVisualStyleBackColor = true;
            // 
            // grpUserPassword
            // 
            this.grpUserPassword.Controls.Add(this.txtUserPassword);
            this.grpUserPassword.Controls.Add(this.lblUserPassword);
            this.grpUserPassword.Location = new System.Drawing.Point(33, 93);
            this.grpUserPassword.Name = "grpUserPassword";
            this.grpUserPassword.Size = new System.Drawing.Size(385, 68);
            this.grpUserPassword.TabIndex = 4;
            this.grpUserPassword.TabStop = false;
            // 
            // txtUserPassword
            // 
            this.txtUserPassword.Location = new System.Drawing.Point(97, 30);
            this.txtUserPassword.Name = "txtUserPassword";
            this.txtUserPassword.Size = new System.Drawing.Size(259, 21);
            this.txtUserPassword.TabIndex = 1;
            // 
            // lblUserPassword
            // 
            this.lblUserPassword.AutoSize = true;
            this.lblUserPassword.Location = new System.Drawing.Point(6, 33);
            this.lblUserPassword.Name = "lblUserPassword";
            this.lblUserPassword.Size = new System.Drawing.Size(82, 13);
            this.lblUserPassword.TabIndex = 0;
            this.lblUserPassword.Text = "使用者密碼[&U]";
            // 
            // chkAddPassword
            // 
            this.chkAddPassword.AutoSize = true;
            this.chkAddPassword.Location = new System.Drawing.Point(130, 26);
            this.chkAddPassword.Name = "chkAddPassword";
            this.chkAddPassword.Size = new System.Drawing.Size(81, 17);
            this.chkAddPassword.TabIndex = 3;
            this.chkAddPassword.Text = "啟用密碼";
            this.chkAddPassword.UseVisualStyleBackColor = true;
            // 
            // txtOwnerPassword
            // 
            this.txtOwnerPassword.Location = new System.Drawing.Point(130, 63);
            this.txtOwnerPassword.Name = "txtOwnerPassword";
            this.txtOwnerPassword.Size = new System.Drawing.Size(259, 21);
            this.txtOwnerPassword.TabIndex = 1;
            // 
            // lblOwnerPassword
            // 
            this.lblOwnerPassword.AutoSize = true;
            this.lblOwnerPassword.Location = new System.Drawing.Point(31, 66);
            this.lblOwnerPassword.Name = "lblOwnerPassword";
            this.lblOwnerPassword.Size = new System.Drawing.Size(94, 13);
            this.lblOwnerPassword.TabIndex = 0;
            this.lblOwnerPassword.Text = "擁有者密碼[&»]";
            // 
            // Setting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 373);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tabControl);
            this.Name = "Setting";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Setting";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.Setting_Load);
            this.chkAddWater.CheckedChanged += new System.EventHandler(this.chkAddWater_CheckedChanged);
            this.chkAddPassword.CheckedChanged += new System.EventHandler(this.chkAddPassword_CheckedChanged);
            this.rdoUserPassword.CheckedChanged += new System.EventHandler(this.rdoUserPassword_CheckedChanged);
            this.rdoPermissions.CheckedChanged += new System.EventHandler(this.rdoPermissions_CheckedChanged);
            this.tabControl.ResumeLayout(false);
            this.tabPageWatermark.ResumeLayout(false);
            this.grpWatermark.ResumeLayout(false);
            this.grpWatermark.PerformLayout();
            this.tabPagePassword.ResumeLayout(false);
            this.tabPagePassword.PerformLayout();
            this.grpPermissions.ResumeLayout(false);
            this.grpPermissions.PerformLayout();
            this.grpUserPassword.ResumeLayout(false);
            this.grpUserPassword.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
