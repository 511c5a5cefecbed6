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
        MainForm mainForm;

        PageSizeType pageSizeType = PageSizeType.Default;



        public Setting(MainForm form)
        {
            InitializeComponent();
            mainForm = form;

            InitControl();
        }

        private void Setting_Load(object sender, EventArgs e)
        {

        }

        public void InitControl()
        {
            DoUI.SetBLL.InitFont(comboBox_0);

            WaterMark_Enabled();
            Password_Enabled();

            loadSetting();

            mainForm.fontChinese = FontFactory.GetFont(comboBox_0.Text, BaseFont.IDENTITY_H, false);
        }

        public void btnOk_Click(object sender, EventArgs e)
        {
            if (checkBox_4.Checked && String.IsNullOrEmpty(textBox_5.Text.Trim()))
            {
                MessageBox.Show(BLL.msgOnwerPassword, BLL.msgCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                tabControl_0.SelectedTab = tabPage_1;
                textBox_5.Focus();
                return;
            }

            mainForm.pageSizeType = pageSizeType;
            if (checkBox_0.Checked)
                mainForm.IsAddWatermark = true;
            else
                mainForm.IsAddWatermark = false;
        
            if (checkBox_4 .Checked )
            {
                mainForm.IsAddPassword = true;
                int copyType = 0;
                if (checkBox_2 .Checked || radioButton_0.Checked) copyType = 2052;
                if (checkBox_3.Checked || radioButton_0.Checked) copyType = copyType | 32;
                if (checkBox_1.Checked || radioButton_0.Checked) copyType = copyType | 16;
                mainForm.iPass = copyType;
                mainForm.OwnerPass = textBox_5.Text;
                mainForm.UserPass = radioButton_0.Checked ? textBox_4.Text : null;
            }
            else
            {
                mainForm.IsAddPassword = false;
                mainForm.OwnerPass = null;
                mainForm.UserPass = null;
            }
            mainForm.fontChinese = FontFactory.GetFont(comboBox_0.Text, BaseFont.IDENTITY_H, false);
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
            radioButton_1.Enabled = radioButton_0.Enabled = this.textBox_5.Enabled = checkBox_4.Checked;
            init_EncodeSetting(); 
        }

        public void chkAddWater_CheckedChanged(object sender, EventArgs e)
        {
            WaterMark_Enabled();
        }

        public void WaterMark_Enabled()
        {
            textBox_3.Enabled = textBox_2.Enabled = textBox_1.Enabled = textBox_0.Enabled = comboBox_0.Enabled = colorLabelW.Enabled = checkBox_0.Checked;
        }

        /// <summary>
        /// 讀取配置資料
        /// </summary>
        private void loadSetting()
        {
            string xmlFile = Application.StartupPath + @"\Options.xml";

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(xmlFile);
                pageSizeType = (PageSizeType)System.Enum.Parse(typeof(PageSizeType), doc.SelectSingleNode("Setting/PageSize").InnerText);
                comboBox_0.Text = doc.SelectSingleNode("Setting/Watermark_Font").InnerText;
                textBox_3.Text = doc.SelectSingleNode("Setting/Watermark_Str").InnerText;
                textBox_2.Text = doc.SelectSingleNode("Setting/Watermark_Angle").InnerText;
                textBox_1.Text = doc.SelectSingleNode("Setting/Watermark_Size").InnerText;
                textBox_0.Text = doc.SelectSingleNode("Setting/Watermark_Density").InnerText;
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
                doc.Load(xmlFile);
                doc.SelectSingleNode("Setting/PageSize").InnerText = pageSizeType.ToString();
                doc.SelectSingleNode("Setting/Watermark_Font").InnerText = comboBox_0.Text;
                doc.SelectSingleNode("Setting/Watermark_Str").InnerText = textBox_3.Text;
                doc.SelectSingleNode("Setting/Watermark_Angle").InnerText = textBox_2.Text;
                doc.SelectSingleNode("Setting/Watermark_Size").InnerText = textBox_1.Text;
                doc.SelectSingleNode("Setting/Watermark_Density").InnerText = textBox_0.Text;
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

        private void radioButton_0_CheckedChanged(object sender, EventArgs e)
        {
            init_EncodeSetting();
        }

        private void radioButton_1_CheckedChanged(object sender, EventArgs e)
        {
            init_EncodeSetting();
        }

        private void init_EncodeSetting()
        {
            this.groupBox_2.Enabled = radioButton_0.Checked && checkBox_4.Checked;
            this.groupBox_1.Enabled = radioButton_1.Checked && checkBox_4.Checked;
        }



        #region --- 我是程序自動生成的控制項宣告 ---

        #region Windows Form Designer generated code
        /// <summary>
        /// 必需的設計器變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        internal Button button_0;
        internal Button button_1;
        internal TabControl tabControl_0;
        internal TabPage tabPage_0;
        internal GroupBox groupBox_0;
        internal ComboBox comboBox_0;
        internal Label label_0;
        public DoUI.ColorLabel colorLabelW;
        internal Label label_1;
        internal Label label_2;
        internal TextBox textBox_0;
        internal Label label_3;
        internal Label label_4;
        internal TextBox textBox_1;
        internal Label label_5;
        internal TextBox textBox_2;
        internal TextBox textBox_3;
        internal CheckBox checkBox_0;
        internal TabPage tabPage_1;
        internal RadioButton radioButton_0;
        private RadioButton radioButton_1;
        private GroupBox groupBox_1;
        internal CheckBox checkBox_1;
        internal CheckBox checkBox_2;
        internal CheckBox checkBox_3;
        private GroupBox groupBox_2;
        internal TextBox textBox_4;
        internal Label label_6;
        internal CheckBox checkBox_4;
        internal TextBox textBox_5;
        internal Label label_7;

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
            this.button_0 = new System.Windows.Forms.Button();
            this.button_1 = new System.Windows.Forms.Button();
            this.tabControl_0 = new System.Windows.Forms.TabControl();
            this.tabPage_0 = new System.Windows.Forms.TabPage();
            this.groupBox_0 = new System.Windows.Forms.GroupBox();
            this.comboBox_0 = new System.Windows.Forms.ComboBox();
            this.label_0 = new System.Windows.Forms.Label();
            this.colorLabelW = new DoUI.ColorLabel();
            this.label_1 = new System.Windows.Forms.Label();
            this.label_2 = new System.Windows.Forms.Label();
            this.textBox_0 = new System.Windows.Forms.TextBox();
            this.label_3 = new System.Windows.Forms.Label();
            this.label_4 = new System.Windows.Forms.Label();
            this.textBox_1 = new System.Windows.Forms.TextBox();
            this.label_5 = new System.Windows.Forms.Label();
            this.textBox_2 = new System.Windows.Forms.TextBox();
            this.textBox_3 = new System.Windows.Forms.TextBox();
            this.checkBox_0 = new System.Windows.Forms.CheckBox();
            this.tabPage_1 = new System.Windows.Forms.TabPage();
            this.radioButton_0 = new System.Windows.Forms.RadioButton();
            this.radioButton_1 = new System.Windows.Forms.RadioButton();
            this.groupBox_1 = new System.Windows.Forms.GroupBox();
            this.checkBox_1 = new System.Windows.Forms.CheckBox();
            this.checkBox_2 = new System.Windows.Forms.CheckBox();
            this.checkBox_3 = new System.Windows.Forms.CheckBox();
            this.groupBox_2 = new System.Windows.Forms.GroupBox();
            this.textBox_4 = new System.Windows.Forms.TextBox();
            this.label_6 = new System.Windows.Forms.Label();
            this.checkBox_4 = new System.Windows.Forms.CheckBox();
            this.textBox_5 = new System.Windows.Forms.TextBox();
            this.label_7 = new System.Windows.Forms.Label();
            this.tabControl_0.SuspendLayout();
            this.tabPage_0.SuspendLayout();
            this.groupBox_0.SuspendLayout();
            this.tabPage_1.SuspendLayout();
            this.groupBox_1.SuspendLayout();
            this.groupBox_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // button_0
            // 
            this.button_0.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_0.Location = new System.Drawing.Point(288, 334);
            this.button_0.Name = "button_0";
            this.button_0.Size = new System.Drawing.Size(75, 23);
            this.button_0.TabIndex = 5;
            this.button_0.Text = "取消";
            this.button_0.UseVisualStyleBackColor = true;
            this.button_0.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // button_1
            // 
            this.button_1.Location = new System.Drawing.Point(113, 334);
            this.button_1.Name = "button_1";
            this.button_1.Size = new System.Drawing.Size(75, 23);
            this.button_1.TabIndex = 4;
            this.button_1.Text = "確定";
            this.button_1.UseVisualStyleBackColor = true;
            this.button_1.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // tabControl_0
            // 
            this.tabControl_0.Controls.Add(this.tabPage_0);
            this.tabControl_0.Controls.Add(this.tabPage_1);
            this.tabControl_0.Location = new System.Drawing.Point(29, 16);
            this.tabControl_0.Name = "tabControl_0";
            this.tabControl_0.SelectedIndex = 0;
            this.tabControl_0.Size = new System.Drawing.Size(460, 312);
            this.tabControl_0.TabIndex = 3;
            // 
            // tabPage_0
            // 
            this.tabPage_0.Controls.Add(this.groupBox_0);
            this.tabPage_0.Location = new System.Drawing.Point(4, 22);
            this.tabPage_0.Name = "tabPage_0";
            this.tabPage_0.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_0.Size = new System.Drawing.Size(452, 286);
            this.tabPage_0.TabIndex = 1;
            this.tabPage_0.Text = "安全設定";
            this.tabPage_0.UseVisualStyleBackColor = true;
            // 
            // groupBox_0
            // 
            this.groupBox_0.Controls.Add(this.comboBox_0);
            this.groupBox_0.Controls.Add(this.label_0);
            this.groupBox_0.Controls.Add(this.colorLabelW);
            this.groupBox_0.Controls.Add(this.label_1);
            this.groupBox_0.Controls.Add(this.label_2);
            this.groupBox_0.Controls.Add(this.textBox_0);
            this.groupBox_0.Controls.Add(this.label_3);
            this.groupBox_0.Controls.Add(this.label_4);
            this.groupBox_0.Controls.Add(this.textBox_1);
            this.groupBox_0.Controls.Add(this.label_5);
            this.groupBox_0.Controls.Add(this.textBox_2);
            this.groupBox_0.Controls.Add(this.textBox_3);
            this.groupBox_0.Controls.Add(this.checkBox_0);
            this.groupBox_0.Location = new System.Drawing.Point(16, 22);
            this.groupBox_0.Name = "groupBox_0";
            this.groupBox_0.Size = new System.Drawing.Size(396, 231);
            this.groupBox_0.TabIndex = 0;
            this.groupBox_0.TabStop = false;
            // 
            // comboBox_0
            // 
            this.comboBox_0.DropDownHeight = 300;
            this.comboBox_0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_0.DropDownWidth = 200;
            this.comboBox_0.FormattingEnabled = true;
            this.comboBox_0.IntegralHeight = false;
            this.comboBox_0.ItemHeight = 12;
            this.comboBox_0.Location = new System.Drawing.Point(129, 115);
            this.comboBox_0.Name = "comboBox_0";
            this.comboBox_0.Size = new System.Drawing.Size(175, 20);
            this.comboBox_0.TabIndex = 11;
            // 
            // label_0
            // 
            this.label_0.AutoSize = true;
            this.label_0.Location = new System.Drawing.Point(88, 118);
            this.label_0.Name = "label_0";
            this.label_0.Size = new System.Drawing.Size(31, 13);
            this.label_0.TabIndex = 10;
            this.label_0.Text = "字型";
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
            // label_1
            // 
            this.label_1.AutoSize = true;
            this.label_1.Location = new System.Drawing.Point(82, 200);
            this.label_1.Name = "label_1";
            this.label_1.Size = new System.Drawing.Size(35, 13);
            this.label_1.TabIndex = 3;
            this.label_1.Text = "顏色";
            // 
            // label_2
            // 
            this.label_2.AutoSize = true;
            this.label_2.Location = new System.Drawing.Point(70, 172);
            this.label_2.Name = "label_2";
            this.label_2.Size = new System.Drawing.Size(46, 13);
            this.label_2.TabIndex = 3;
            this.label_2.Text = "密度(%)";
            // 
            // textBox_0
            // 
            this.textBox_0.Location = new System.Drawing.Point(129, 169);
            this.textBox_0.Name = "textBox_0";
            this.textBox_0.Size = new System.Drawing.Size(51, 21);
            this.textBox_0.TabIndex = 2;
            this.textBox_0.Text = "30";
            // 
            // label_3
            // 
            this.label_3.AutoSize = true;
            this.label_3.ForeColor = System.Drawing.Color.DarkRed;
            this.label_3.Location = new System.Drawing.Point(188, 174);
            this.label_3.Name = "label_3";
            this.label_3.Size = new System.Drawing.Size(99, 13);
            this.label_3.TabIndex = 3;
            this.label_3.Text = "(1 ~ 100 之間的整數)";
            // 
            // label_4
            // 
            this.label_4.AutoSize = true;
            this.label_4.Location = new System.Drawing.Point(199, 144);
            this.label_4.Name = "label_4";
            this.label_4.Size = new System.Drawing.Size(37, 13);
            this.label_4.TabIndex = 3;
            this.label_4.Text = "大小:";
            // 
            // textBox_1
            // 
            this.textBox_1.Location = new System.Drawing.Point(246, 141);
            this.textBox_1.Name = "textBox_1";
            this.textBox_1.Size = new System.Drawing.Size(58, 21);
            this.textBox_1.TabIndex = 2;
            this.textBox_1.Text = "80";
            // 
            // label_5
            // 
            this.label_5.AutoSize = true;
            this.label_5.Location = new System.Drawing.Point(58, 144);
            this.label_5.Name = "label_5";
            this.label_5.Size = new System.Drawing.Size(54, 13);
            this.label_5.TabIndex = 3;
            this.label_5.Text = "角度(度)";
            // 
            // textBox_2
            // 
            this.textBox_2.Location = new System.Drawing.Point(129, 141);
            this.textBox_2.Name = "textBox_2";
            this.textBox_2.Size = new System.Drawing.Size(51, 21);
            this.textBox_2.TabIndex = 2;
            this.textBox_2.Text = "45";
            // 
            // textBox_3
            // 
            this.textBox_3.AcceptsReturn = true;
            this.textBox_3.Location = new System.Drawing.Point(67, 43);
            this.textBox_3.Multiline = true;
            this.textBox_3.Name = "textBox_3";
            this.textBox_3.Size = new System.Drawing.Size(296, 60);
            this.textBox_3.TabIndex = 1;
            // 
            // checkBox_0
            // 
            this.checkBox_0.AutoSize = true;
            this.checkBox_0.Location = new System.Drawing.Point(30, 0);
            this.checkBox_0.Name = "checkBox_0";
            this.checkBox_0.Size = new System.Drawing.Size(129, 17);
            this.checkBox_0.TabIndex = 0;
            this.checkBox_0.Text = "增加文字水印[&W]:";
            this.checkBox_0.UseVisualStyleBackColor = true;
            // 
            // tabPage_1
            // 
            this.tabPage_1.Controls.Add(this.radioButton_0);
            this.tabPage_1.Controls.Add(this.radioButton_1);
            this.tabPage_1.Controls.Add(this.groupBox_1);
            this.tabPage_1.Controls.Add(this.groupBox_2);
            this.tabPage_1.Controls.Add(this.checkBox_4);
            this.tabPage_1.Controls.Add(this.textBox_5);
            this.tabPage_1.Controls.Add(this.label_7);
            this.tabPage_1.Location = new System.Drawing.Point(4, 22);
            this.tabPage_1.Name = "tabPage_1";
            this.tabPage_1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_1.Size = new System.Drawing.Size(452, 286);
            this.tabPage_1.TabIndex = 2;
            this.tabPage_1.Text = "密碼設定";
            this.tabPage_1.UseVisualStyleBackColor = true;
            // 
            // radioButton_0
            // 
            this.radioButton_0.AutoSize = true;
            this.radioButton_0.Location = new System.Drawing.Point(60, 92);
            this.radioButton_0.Name = "radioButton_0";
            this.radioButton_0.Size = new System.Drawing.Size(124, 17);
            this.radioButton_0.TabIndex = 6;
            this.radioButton_0.Text = "使用128位元加密";
            this.radioButton_0.UseVisualStyleBackColor = true;
            // 
            // radioButton_1
            // 
            this.radioButton_1.AutoSize = true;
            this.radioButton_1.Checked = true;
            this.radioButton_1.Location = new System.Drawing.Point(60, 167);
            this.radioButton_1.Name = "radioButton_1";
            this.radioButton_1.Size = new System.Drawing.Size(135, 17);
            this.radioButton_1.TabIndex = 6;
            this.radioButton_1.TabStop = true;
            this.radioButton_1.Text = "使用40位元加密文件";
            this.radioButton_1.UseVisualStyleBackColor = true;
            // 
            // groupBox_1
            // 
            this.groupBox_1.Controls.Add(this.checkBox_1);
            this.groupBox_1.Controls.Add(this.checkBox_2);
            this.groupBox_1.Controls.Add(this.checkBox_3);
            this.groupBox_1.Location = new System.Drawing.Point(33, 167);
            this.groupBox_1.Name = "groupBox_1";
            this.groupBox_1.Size = new System.Drawing.Size(385, 104);
            this.groupBox_1.TabIndex = 5;
            this.groupBox_1.TabStop = false;
            // 
            // checkBox_1
            // 
            this.checkBox_1.AutoSize = true;
            this.checkBox_1.Location = new System.Drawing.Point(97, 75);
            this.checkBox_1.Name = "checkBox_1";
            this.checkBox_1.Size = new System.Drawing.Size(144, 17);
            this.checkBox_1.TabIndex = 2;
            this.checkBox_1.Text = "允許複製文件的內容 [&D]";
            this.checkBox_1.UseVisualStyleBackColor = true;
            // 
            // checkBox_2
            // 
            this.checkBox_2.AutoSize = true;
            this.checkBox_2.Location = new System.Drawing.Point(97, 24);
            this.checkBox_2.Name = "checkBox_2";
            this.checkBox_2.Size = new System.Drawing.Size(99, 17);
            this.checkBox_2.TabIndex = 2;
            this.checkBox_2.Text = "允許列印 [&P]";
            this.checkBox_2.UseVisualStyleBackColor = true;
            // 
            // checkBox_3
            // 
            this.checkBox_3.AutoSize = true;
            this.checkBox_3.Location = new System.Drawing.Point(97, 49);
            this.checkBox_3.Name = "checkBox_3";
            this.checkBox_3.Size = new System.Drawing.Size(84, 17);
            this.checkBox_3.TabIndex = 2;
            this.checkBox_3.Text = "允許註釋 [&O]";
            this.checkBox_3.UseVisualStyleBackColor = true;
            // 
            // groupBox_2
            // 
            this.groupBox_2.Controls.Add(this.textBox_4);
            this.groupBox_2.Controls.Add(this.label_6);
            this.groupBox_2.Location = new System.Drawing.Point(33, 93);
            this.groupBox_2.Name = "groupBox_2";
            this.groupBox_2.Size = new System.Drawing.Size(385, 68);
            this.groupBox_2.TabIndex = 4;
            this.groupBox_2.TabStop = false;
            // 
            // textBox_4
            // 
            this.textBox_4.Location = new System.Drawing.Point(97, 30);
            this.textBox_4.Name = "textBox_4";
            this.textBox_4.Size = new System.Drawing.Size(259, 21);
            this.textBox_4.TabIndex = 1;
            // 
            // label_6
            // 
            this.label_6.AutoSize = true;
            this.label_6.Location = new System.Drawing.Point(6, 33);
            this.label_6.Name = "label_6";
            this.label_6.Size = new System.Drawing.Size(82, 13);
            this.label_6.TabIndex = 0;
            this.label_6.Text = "使用者密碼[&U]";
            // 
            // checkBox_4
            // 
            this.checkBox_4.AutoSize = true;
            this.checkBox_4.Location = new System.Drawing.Point(130, 26);
            this.checkBox_4.Name = "checkBox_4";
            this.checkBox_4.Size = new System.Drawing.Size(81, 17);
            this.checkBox_4.TabIndex = 3;
            this.checkBox_4.Text = "啟用密碼";
            this.checkBox_4.UseVisualStyleBackColor = true;
            // 
            // textBox_5
            // 
            this.textBox_5.Location = new System.Drawing.Point(130, 63);
            this.textBox_5.Name = "textBox_5";
            this.textBox_5.Size = new System.Drawing.Size(259, 21);
            this.textBox_5.TabIndex = 1;
            // 
            // label_7
            // 
            this.label_7.AutoSize = true;
            this.label_7.Location = new System.Drawing.Point(31, 66);
            this.label_7.Name = "label_7";
            this.label_7.Size = new System.Drawing.Size(94, 13);
            this.label_7.TabIndex = 0;
            this.label_7.Text = "擁有者密碼[&»]";
            // 
            // Setting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 373);
            this.Controls.Add(this.button_0);
            this.Controls.Add(this.button_1);
            this.Controls.Add(this.tabControl_0);
            this.Name = "Setting";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Setting";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.Setting_Load);
            this.checkBox_0.CheckedChanged += new System.EventHandler(this.chkAddWater_CheckedChanged);
            this.checkBox_4.CheckedChanged += new System.EventHandler(this.chkAddPassword_CheckedChanged);
            this.radioButton_0.CheckedChanged += new System.EventHandler(this.radioButton_0_CheckedChanged);
            this.radioButton_1.CheckedChanged += new System.EventHandler(this.radioButton_1_CheckedChanged);
            this.tabControl_0.ResumeLayout(false);
            this.tabPage_0.ResumeLayout(false);
            this.groupBox_0.ResumeLayout(false);
            this.groupBox_0.PerformLayout();
            this.tabPage_1.ResumeLayout(false);
            this.tabPage_1.PerformLayout();
            this.groupBox_1.ResumeLayout(false);
            this.groupBox_1.PerformLayout();
            this.groupBox_2.ResumeLayout(false);
            this.groupBox_2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
