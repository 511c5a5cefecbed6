/*
 * Shows a modal settings dialog for watermark and PDF encryption options, loads its starting
 * values from Config\Setting.xml under the application folder, and on OK copies the chosen options
 * onto the main form and writes them back to the same file. The constructor builds the controls,
 * then InitControl sets which controls are enabled and fills them from the file. The check boxes
 * and radio buttons re-run the enable helpers whenever they change. btnOk_Click checks the owner
 * password, publishes every setting to the shared MainForm fields and saves before closing.
 */
using System;
using System.Drawing;
using System.Xml;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using TorvaNix;
using DoUI;
using Color = System.Drawing.Color;

namespace DoPDFToExcel
{
    using BLL = TorvaNix.BLL;
	public class Setting : Form
    {
        #region 录入代码
        /// <summary>
        /// Receives every result of this dialog, and InitControl writes its font, so it must be set
        /// before InitControl runs.
        /// </summary>
        private TorvaNix.MainForm mainForm;     //主窗体
        /// <summary>
        /// Read from the settings file by InitPara and written back to mainForm and the file on OK;
        /// no control on this form changes it.
        /// </summary>
        private TorvaNix.PageSizeType pageSize = PageSizeType.Default;   //PDF页面大小

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="form">主窗体</param>
        public Setting(TorvaNix.MainForm form)
        {
            //
            // Windows窗体设计支持所必需的
            //
            InitializeComponent();

            // Assigned before InitControl because InitControl writes mainForm.fontChinese and
            // would fail on a null reference otherwise.
            mainForm = form;
            InitControl();
        }

		/// <summary>
		/// Wired to Load but empty; all setup has already run from the constructor.
		/// </summary>
		public void Setting_Load(object sender, EventArgs e)
		{
		}
        /// <summary>
        /// 初始化控件信息
        /// </summary> 
        public void InitControl()
        {
            //初始化字体
            DoUI.SetBLL.InitFont(cboFonts);
            // Both enable helpers run before the file is read, so the controls start enabled or
            // disabled from the designer defaults of the check boxes.
            WaterMark_Enabled();
            Password_Enabled();
            InitPara();
            // Runs after InitPara has set cboFonts.Text, so the main form gets the saved font even
            // if the dialog is later cancelled.
            mainForm.fontChinese = FontFactory.GetFont(cboFonts.Text, BaseFont.IDENTITY_H, false);
        }

        /// <summary>
        ///  确定按钮触发
        /// </summary>
        public void btnOk_Click(object sender, EventArgs e)
        {
            // A password of only spaces counts as empty here, but the untrimmed text is what gets
            // stored below.
            if (ckPassword.Checked && string.IsNullOrEmpty(this.txtOwnerPassword.Text.Trim()))//输入验证
            {
                MessageBox.Show(BLL.msgOnwerPassword, BLL.msgCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Switches to the encryption tab so the empty owner-password box is visible when
                // it takes focus.
                tabSetting.SelectedTab = tabCrypt;
                txtOwnerPassword.Focus();
                return;
            }
            else
            {
                // pageSize is published on every OK, even when nothing else changed.
                mainForm.pageSizeType = pageSize;

                if (ckWatermark.Checked) //给类级变量赋值
                {
                    mainForm.IsAddWatermark = true;
                }
                else
                {
                    mainForm.IsAddWatermark = false;
                }

                if (ckPassword.Checked)//给类级变量赋值
                {
                    mainForm.IsAddPassword = true;
                    // Permission flags are OR-ed, so their order does not matter. With nothing
                    // ticked the value stays 0 and no permission is granted; with the open
                    // password chosen, every right is given.
                    int intPer = 0;
                    if (ckPrint.Checked || rbEnableModify.Checked)
                    {
                        // A plain assignment is enough here because intPer is still 0 at this
                        // point.
                        intPer = PdfWriter.AllowPrinting;
                    }
                    if (ckCopy.Checked || rbEnableModify.Checked)
                    {
                        intPer = intPer | PdfWriter.AllowCopy;
                    }
                    if (ckInsert.Checked || rbEnableModify.Checked)
                    {
                        intPer = intPer | PdfWriter.AllowModifyContents;
                    }

                    // For example, ticking only print and copy gives AllowPrinting | AllowCopy;
                    // nothing ticked gives 0.
                    mainForm.iPass = intPer;
                    mainForm.OwnerPass = txtOwnerPassword.Text;
                    // A user password is only passed on in open-password mode; in permissions mode
                    // it is null.
                    mainForm.UserPass = rbEnableModify.Checked ? txtUserPassword.Text : null;
                }
                else
                {
                    // With encryption off both passwords are cleared, while iPass keeps whatever
                    // value it had before.
                    mainForm.IsAddPassword = false;
                    mainForm.OwnerPass = null;
                    mainForm.UserPass = null;
                }

                // Re-read here in case the user picked another font in the combo box.
                mainForm.fontChinese = FontFactory.GetFont(cboFonts.Text, BaseFont.IDENTITY_H, false); //返回当前选中的字体

                //保存默认值
                SavePara();
                // Closes only after SavePara, whose true or false result does not stop the close.
                Close();
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        public void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 文档加密
        /// </summary>
        public void chkAddPassword_CheckedChanged(object sender, EventArgs e)
        {
            Password_Enabled();
        }

        /// <summary>
        /// 添加加密设置
        /// </summary>
        public void Password_Enabled()
        {
            //加密选项
            txtOwnerPassword.Enabled = rbEnableSome.Enabled = this.rbEnableModify.Enabled = ckPassword.Checked;
            // Called last so the two option groups follow the new encryption state as well as the
            // radio buttons.
            SetPrintControlStatus();
        }

        //添加水印
        public void chkAddWater_CheckedChanged(object sender, EventArgs e)
        {
            WaterMark_Enabled();
        }

        /// <summary>
        /// 添加水印
        /// </summary>
        public void WaterMark_Enabled()
        {
            //添加水印
            txtMiddle.Enabled = ckWatermark.Checked; 
            txtRight.Enabled = ckWatermark.Checked;
            txtLeft.Enabled = ckWatermark.Checked;
            txtAngle.Enabled  = ckWatermark.Checked;
            // The font box and colour picker are enabled together with the text fields, so all
            // watermark inputs switch as one group.
            cboFonts.Enabled = colorLabelW.Enabled = ckWatermark.Checked;
        }

        /// <summary>
        ///  获取参数设置
        /// </summary>
        private void InitPara()
        {
            // Resolved against the executable folder, so the file location does not depend on the
            // current working directory.
            string settingPath = Application.StartupPath + "\\Config\\Setting.xml";     //XML设置文件
            try
            {
                //1.载入XML文件
                XmlDocument doc = new XmlDocument();
                // A missing or malformed file throws here, and the empty catch leaves every
                // control at its designer default.
                doc.Load(settingPath);     //加载XML文件

                //2.获取参数
                pageSize = (PageSizeType)Enum.Parse(typeof(PageSizeType), doc.SelectSingleNode("Settings/PageSizeType/PageType").InnerText);                                      //校验页面类型
                cboFonts.Text = doc.SelectSingleNode("Settings/Fonts/FontStyle").InnerText;                                                             //字体类型
                txtLeft.Text = doc.SelectSingleNode("Settings/Watermark/LeftWatermark").InnerText;                                                       //水印左
                txtMiddle.Text = doc.SelectSingleNode("Settings/Watermark/MiddleWatermark").InnerText;                                                   //水印中
                txtRight.Text = doc.SelectSingleNode("Settings/Watermark/RightWatermark").InnerText;                                                     //水印右
                this.txtAngle.Text = doc.SelectSingleNode("Settings/Watermark/Angle").InnerText;                                                         //水印角度
                // Stored as the signed ARGB integer, for example opaque black is 0xFF000000, saved
                // as -16777216.
                this.colorLabelW.SelectedColor = Color.FromArgb(Convert.ToInt32(doc.SelectSingleNode("Settings/Watermark/WatermarkColor").InnerText));   //水印颜色
            }
            catch
            {
            }
        }

        /// <summary>
        /// 保存设置
        /// </summary>
        /// <returns></returns>
        private bool SavePara()
        {
            // Stays false unless every node is found and the save succeeds.
            bool blResult = false;           //标识位
            string settingPath = Application.StartupPath + "\\Config\\Setting.xml";     //XML设置文件
            try
            {
                //1.载入XML文件
                XmlDocument doc = new XmlDocument();
                // The file is loaded and edited in place, so it must already hold every node
                // below; a missing node throws NullReferenceException into the catch.
                doc.Load(settingPath);     //加载XML文件

                //2.获取参数
                //1.水印设置
                doc.SelectSingleNode("Settings/PageSizeType/PageType").InnerText = pageSize.ToString();             //PDF页面大小
                doc.SelectSingleNode("Settings/Fonts/FontStyle").InnerText = cboFonts.Text;                         //字体类型
                doc.SelectSingleNode("Settings/Watermark/LeftWatermark").InnerText = txtLeft.Text;                  //水印左
                doc.SelectSingleNode("Settings/Watermark/MiddleWatermark").InnerText = txtMiddle.Text;              //水印中
                doc.SelectSingleNode("Settings/Watermark/RightWatermark").InnerText = txtRight.Text;                //水印右
                doc.SelectSingleNode("Settings/Watermark/Angle").InnerText = this.txtAngle.Text;                    //水印角度
                doc.SelectSingleNode("Settings/Watermark/WatermarkColor").InnerText =this.colorLabelW.SelectedColor.ToArgb().ToString();              //水印颜色

                // Nothing is written unless all seven nodes were updated, so a failure leaves the
                // file as it was.
                doc.Save(settingPath);                  //保存

                blResult = true;                        //保存成功
            }
            catch
            {
                blResult = false;
            }
            return blResult;
        }
        #endregion

        /// <summary>
        /// Both radio handlers call the same helper, because checking one button clears the other
        /// and both groups need updating.
        /// </summary>
        private void rbEnableModify_CheckedChanged(object sender, EventArgs e)
        {
            SetPrintControlStatus();
        }

        private void rbEnableSome_CheckedChanged(object sender, EventArgs e)
        {
            SetPrintControlStatus();
        }

        #region 封装代码
        //设置控件状态
        private void SetPrintControlStatus()
        {
            // The two radio buttons are exclusive, so exactly one of the two groups is enabled at
            // a time, while encryption is on.
            gbModify.Enabled = rbEnableModify.Checked && ckPassword.Checked;
            // When encryption is off, both groups are disabled whatever the radio state is.
            gbbyFeature.Enabled = rbEnableSome.Checked && ckPassword.Checked;
        }
        #endregion

        #region 窗体设计器代码
        /// <summary>
        /// Holds designer components so that Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        internal TabControl tabSetting;
        private FolderBrowserDialog folderBrowserDialog;
        internal Button btnOk;
        internal Button btnCancel;
        internal TabPage tabWatermark;
        internal GroupBox gbWatermark;
        internal Label lblRight;
        internal TextBox txtRight;
        internal Label lblMiddle;
        internal TextBox txtMiddle;
        internal TextBox txtLeft;
        internal CheckBox ckWatermark;
        internal Label lblColor;
        internal Label lblAngle;
        internal TextBox txtAngle;
        internal TabPage tabCrypt;
        internal Label lblAngleTip;
        internal CheckBox ckInsert;
        internal CheckBox ckCopy;
        internal CheckBox ckPrint;
        internal TextBox txtUserPassword;
        internal TextBox txtOwnerPassword;
        internal Label lblUserPassword;
        internal Label lblOwnerPassword;
        internal CheckBox ckPassword;
        /// <summary>
        /// Public, unlike the other controls, and holds the watermark colour that is saved as an
        /// ARGB integer.
        /// </summary>
        public DoUI.ColorLabel colorLabelW;
        internal ComboBox cboFonts;
        internal Label lblFont;
        private GroupBox gbModify;
        private GroupBox gbbyFeature;
        /// <summary>
        /// Selects open-password mode, which gives every permission and enables the user-password
        /// group.
        /// </summary>
        private RadioButton rbEnableModify;
        /// <summary>
        /// Checked by default in the designer, so permissions mode is the starting choice.
        /// </summary>
        private RadioButton rbEnableSome;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.tabSetting = new TabControl();
            this.tabWatermark = new TabPage();
            this.gbWatermark = new GroupBox();
            this.cboFonts = new ComboBox();
            this.lblFont = new Label();
            this.colorLabelW = new DoUI.ColorLabel();
            this.lblColor = new Label();
            this.lblAngle = new Label();
            this.txtAngle = new TextBox();
            this.lblAngleTip = new Label();
            this.lblRight = new Label();
            this.txtRight = new TextBox();
            this.lblMiddle = new Label();
            this.txtMiddle = new TextBox();
            this.txtLeft = new TextBox();
            this.ckWatermark = new CheckBox();
            this.tabCrypt = new TabPage();
            this.rbEnableModify = new RadioButton();
            this.rbEnableSome = new RadioButton();
            this.gbbyFeature = new GroupBox();
            this.ckInsert = new CheckBox();
            this.ckPrint = new CheckBox();
            this.ckCopy = new CheckBox();
            this.gbModify = new GroupBox();
            this.txtUserPassword = new TextBox();
            this.lblUserPassword = new Label();
            this.ckPassword = new CheckBox();
            this.txtOwnerPassword = new TextBox();
            this.lblOwnerPassword = new Label();
            this.folderBrowserDialog = new FolderBrowserDialog();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.tabSetting.SuspendLayout();
            this.tabWatermark.SuspendLayout();
            this.gbWatermark.SuspendLayout();
            this.tabCrypt.SuspendLayout();
            this.gbbyFeature.SuspendLayout();
            this.gbModify.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabSetting
            // 
            this.tabSetting.Controls.Add(this.tabWatermark);
            this.tabSetting.Controls.Add(this.tabCrypt);
            this.tabSetting.Location = new Point(3, 12);
            this.tabSetting.Name = "tabSetting";
            this.tabSetting.SelectedIndex = 0;
            this.tabSetting.Size = new Size(460, 312);
            this.tabSetting.TabIndex = 0;
            // 
            // tabWatermark
            // 
            this.tabWatermark.Controls.Add(this.gbWatermark);
            this.tabWatermark.Location = new Point(4, 21);
            this.tabWatermark.Name = "tabWatermark";
            this.tabWatermark.Padding = new Padding(3);
            this.tabWatermark.Size = new Size(452, 287);
            this.tabWatermark.TabIndex = 1;
            this.tabWatermark.Text = "水印设置";
            this.tabWatermark.UseVisualStyleBackColor = true;
            // 
            // gbWatermark
            // 
            this.gbWatermark.Controls.Add(this.cboFonts);
            this.gbWatermark.Controls.Add(this.lblFont);
            this.gbWatermark.Controls.Add(this.colorLabelW);
            this.gbWatermark.Controls.Add(this.lblColor);
            this.gbWatermark.Controls.Add(this.lblAngle);
            this.gbWatermark.Controls.Add(this.txtAngle);
            this.gbWatermark.Controls.Add(this.lblAngleTip);
            this.gbWatermark.Controls.Add(this.lblRight);
            this.gbWatermark.Controls.Add(this.txtRight);
            this.gbWatermark.Controls.Add(this.lblMiddle);
            this.gbWatermark.Controls.Add(this.txtMiddle);
            this.gbWatermark.Controls.Add(this.txtLeft);
            this.gbWatermark.Controls.Add(this.ckWatermark);
            this.gbWatermark.Location = new Point(16, 22);
            this.gbWatermark.Name = "gbWatermark";
            this.gbWatermark.Size = new Size(396, 231);
            this.gbWatermark.TabIndex = 0;
            this.gbWatermark.TabStop = false;
            // 
            // cboFonts
            // 
            this.cboFonts.DropDownHeight = 300;
            this.cboFonts.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboFonts.DropDownWidth = 200;
            this.cboFonts.FormattingEnabled = true;
            this.cboFonts.IntegralHeight = false;
            this.cboFonts.ItemHeight = 12;
            this.cboFonts.Location = new Point(129, 115);
            this.cboFonts.Name = "cboFonts";
            this.cboFonts.Size = new Size(175, 20);
            this.cboFonts.TabIndex = 11;
            // 
            // lblFont
            // 
            this.lblFont.AutoSize = true;
            this.lblFont.Location = new Point(88, 118);
            this.lblFont.Name = "lblFont";
            this.lblFont.Size = new Size(29, 12);
            this.lblFont.TabIndex = 10;
            this.lblFont.Text = "字体";
            // 
            // colorLabelW
            // 
            this.colorLabelW.BackColor = Color.Black;
            this.colorLabelW.BorderStyle = BorderStyle.FixedSingle;
            this.colorLabelW.Location = new Point(129, 196);
            this.colorLabelW.Name = "colorLabelW";
            this.colorLabelW.SelectedColor = Color.Black;
            this.colorLabelW.Size = new Size(51, 20);
            this.colorLabelW.TabIndex = 9;
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.Location = new Point(82, 200);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new Size(35, 12);
            this.lblColor.TabIndex = 3;
            this.lblColor.Text = "颜色:";
            // 
            // lblAngle
            // 
            this.lblAngle.AutoSize = true;
            this.lblAngle.Location = new Point(70, 172);
            this.lblAngle.Name = "lblAngle";
            this.lblAngle.Size = new Size(47, 12);
            this.lblAngle.TabIndex = 3;
            this.lblAngle.Text = "角度:";
            // 
            // txtAngle
            // 
            this.txtAngle.Location = new Point(129, 169);
            this.txtAngle.Name = "txtAngle";
            this.txtAngle.Size = new Size(51, 21);
            this.txtAngle.TabIndex = 2;
            this.txtAngle.Text = "";
            // 
            // lblAngleTip
            // 
            this.lblAngleTip.AutoSize = true;
            this.lblAngleTip.ForeColor = Color.DarkRed;
            this.lblAngleTip.Location = new Point(188, 174);
            this.lblAngleTip.Name = "lblAngleTip";
            this.lblAngleTip.Size = new Size(107, 12);
            this.lblAngleTip.TabIndex = 3;
            this.lblAngleTip.Text = "水印角度";
            // 
            // lblRight
            // 
            this.lblRight.AutoSize = true;
            this.lblRight.Location = new Point(199, 144);
            this.lblRight.Name = "lblRight";
            this.lblRight.Size = new Size(35, 12);
            this.lblRight.TabIndex = 3;
            this.lblRight.Text = "水印右";
            // 
            // txtRight
            // 
            this.txtRight.Location = new Point(246, 141);
            this.txtRight.Name = "txtRight";
            this.txtRight.Size = new Size(58, 21);
            this.txtRight.TabIndex = 2;
            this.txtRight.Text = "";
            // 
            // lblMiddle
            // 
            this.lblMiddle.AutoSize = true;
            this.lblMiddle.Location = new Point(58, 144);
            this.lblMiddle.Name = "lblMiddle";
            this.lblMiddle.Size = new Size(59, 12);
            this.lblMiddle.TabIndex = 3;
            this.lblMiddle.Text = "水印中";
            // 
            // txtMiddle
            // 
            this.txtMiddle.Location = new Point(129, 141);
            this.txtMiddle.Name = "txtMiddle";
            this.txtMiddle.Size = new Size(51, 21);
            this.txtMiddle.TabIndex = 2;
            this.txtMiddle.Text = "";
            // 
            // txtLeft
            // 
            this.txtLeft.AcceptsReturn = true;
            this.txtLeft.Location = new Point(67, 43);
            this.txtLeft.Multiline = true;
            this.txtLeft.Name = "txtLeft";
            this.txtLeft.Size = new Size(296, 60);
            this.txtLeft.TabIndex = 1;
            // 
            // ckWatermark
            // 
            this.ckWatermark.AutoSize = true;
            this.ckWatermark.Location = new Point(30, 0);
            this.ckWatermark.Name = "ckWatermark";
            this.ckWatermark.Size = new Size(132, 16);
            this.ckWatermark.TabIndex = 0;
            this.ckWatermark.Text = "添加水印";
            this.ckWatermark.UseVisualStyleBackColor = true;
            this.ckWatermark.CheckedChanged += new EventHandler(this.chkAddWater_CheckedChanged);
            // 
            // tabCrypt
            // 
            this.tabCrypt.Controls.Add(this.rbEnableModify);
            this.tabCrypt.Controls.Add(this.rbEnableSome);
            this.tabCrypt.Controls.Add(this.gbbyFeature);
            this.tabCrypt.Controls.Add(this.gbModify);
            this.tabCrypt.Controls.Add(this.ckPassword);
            this.tabCrypt.Controls.Add(this.txtOwnerPassword);
            this.tabCrypt.Controls.Add(this.lblOwnerPassword);
            this.tabCrypt.Location = new Point(4, 21);
            this.tabCrypt.Name = "tabCrypt";
            this.tabCrypt.Padding = new Padding(3);
            this.tabCrypt.Size = new Size(452, 287);
            this.tabCrypt.TabIndex = 2;
            this.tabCrypt.Text = "文档加密";
            this.tabCrypt.UseVisualStyleBackColor = true;
            // 
            // rbEnableModify
            // 
            this.rbEnableModify.AutoSize = true;
            this.rbEnableModify.Location = new Point(60, 92);
            this.rbEnableModify.Name = "rbEnableModify";
            this.rbEnableModify.Size = new Size(125, 16);
            this.rbEnableModify.TabIndex = 6;
            this.rbEnableModify.Text = "设置打开密码";
            this.rbEnableModify.UseVisualStyleBackColor = true;
            this.rbEnableModify.CheckedChanged += new EventHandler(this.rbEnableModify_CheckedChanged);
            // 
            // rbEnableSome
            // 
            this.rbEnableSome.AutoSize = true;
            this.rbEnableSome.Checked = true;
            this.rbEnableSome.Location = new Point(60, 167);
            this.rbEnableSome.Name = "rbEnableSome";
            this.rbEnableSome.Size = new Size(149, 16);
            this.rbEnableSome.TabIndex = 6;
            this.rbEnableSome.TabStop = true;
            this.rbEnableSome.Text = "设置文档权限";
            this.rbEnableSome.UseVisualStyleBackColor = true;
            this.rbEnableSome.CheckedChanged += new EventHandler(this.rbEnableSome_CheckedChanged);
            // 
            // gbbyFeature
            // 
            this.gbbyFeature.Controls.Add(this.ckInsert);
            this.gbbyFeature.Controls.Add(this.ckPrint);
            this.gbbyFeature.Controls.Add(this.ckCopy);
            this.gbbyFeature.Location = new Point(33, 167);
            this.gbbyFeature.Name = "gbbyFeature";
            this.gbbyFeature.Size = new Size(385, 104);
            this.gbbyFeature.TabIndex = 5;
            this.gbbyFeature.TabStop = false;
            // 
            // ckInsert
            // 
            this.ckInsert.AutoSize = true;
            this.ckInsert.Location = new Point(97, 75);
            this.ckInsert.Name = "ckInsert";
            this.ckInsert.Size = new Size(150, 16);
            this.ckInsert.TabIndex = 2;
            this.ckInsert.Text = "允许修改内容";
            this.ckInsert.UseVisualStyleBackColor = true;
            // 
            // ckPrint
            // 
            this.ckPrint.AutoSize = true;
            this.ckPrint.Location = new Point(97, 24);
            this.ckPrint.Name = "ckPrint";
            this.ckPrint.Size = new Size(108, 16);
            this.ckPrint.TabIndex = 2;
            this.ckPrint.Text = "允许打印";
            this.ckPrint.UseVisualStyleBackColor = true;
            // 
            // ckCopy
            // 
            this.ckCopy.AutoSize = true;
            this.ckCopy.Location = new Point(97, 49);
            this.ckCopy.Name = "ckCopy";
            this.ckCopy.Size = new Size(84, 16);
            this.ckCopy.TabIndex = 2;
            this.ckCopy.Text = "允许复制";
            this.ckCopy.UseVisualStyleBackColor = true;
            // 
            // gbModify
            // 
            this.gbModify.Controls.Add(this.txtUserPassword);
            this.gbModify.Controls.Add(this.lblUserPassword);
            this.gbModify.Location = new Point(33, 93);
            this.gbModify.Name = "gbModify";
            this.gbModify.Size = new Size(385, 68);
            this.gbModify.TabIndex = 4;
            this.gbModify.TabStop = false;
            // 
            // txtUserPassword
            // 
            this.txtUserPassword.Location = new Point(97, 30);
            this.txtUserPassword.Name = "txtUserPassword";
            this.txtUserPassword.Size = new Size(259, 21);
            this.txtUserPassword.TabIndex = 1;
            // 
            // lblUserPassword
            // 
            this.lblUserPassword.AutoSize = true;
            this.lblUserPassword.Location = new Point(6, 33);
            this.lblUserPassword.Name = "lblUserPassword";
            this.lblUserPassword.Size = new Size(83, 12);
            this.lblUserPassword.TabIndex = 0;
            this.lblUserPassword.Text = "打开密码:";
            // 
            // ckPassword
            // 
            this.ckPassword.AutoSize = true;
            this.ckPassword.Location = new Point(130, 26);
            this.ckPassword.Name = "ckPassword";
            this.ckPassword.Size = new Size(84, 16);
            this.ckPassword.TabIndex = 3;
            this.ckPassword.Text = "文档加密";
            this.ckPassword.UseVisualStyleBackColor = true;
            this.ckPassword.CheckedChanged += new EventHandler(this.chkAddPassword_CheckedChanged);
            // 
            // txtOwnerPassword
            // 
            this.txtOwnerPassword.Location = new Point(130, 63);
            this.txtOwnerPassword.Name = "txtOwnerPassword";
            this.txtOwnerPassword.Size = new Size(259, 21);
            this.txtOwnerPassword.TabIndex = 1;
            // 
            // lblOwnerPassword
            // 
            this.lblOwnerPassword.AutoSize = true;
            this.lblOwnerPassword.Location = new Point(31, 66);
            this.lblOwnerPassword.Name = "lblOwnerPassword";
            this.lblOwnerPassword.Size = new Size(89, 12);
            this.lblOwnerPassword.TabIndex = 0;
            this.lblOwnerPassword.Text = "权限密码:";
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(87, 330);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(262, 330);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // Setting
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(475, 365);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tabSetting);
            this.MinimizeBox = false;
            this.Name = "Setting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Setting";
            this.Load += new EventHandler(this.Setting_Load);
            this.tabSetting.ResumeLayout(false);
            this.tabWatermark.ResumeLayout(false);
            this.gbWatermark.ResumeLayout(false);
            this.gbWatermark.PerformLayout();
            this.tabCrypt.ResumeLayout(false);
            this.tabCrypt.PerformLayout();
            this.gbbyFeature.ResumeLayout(false);
            this.gbbyFeature.PerformLayout();
            this.gbModify.ResumeLayout(false);
            this.gbModify.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
