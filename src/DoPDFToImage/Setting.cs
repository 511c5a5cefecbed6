/*
 * Edits the watermark settings (text, X, Y, rotation, font, colour and an on/off box) in a dialog
 * and passes them to a TorvaNix.MainForm. The constructor builds the controls, stores the main
 * form, loads saved values and hides the Output tab. Saved values come from
 * ConverterPreferences.xml in the application's startup folder. OK copies the page size type, the
 * watermark flag and an iTextSharp font to the main form, writes the XML back and closes. Reading
 * and writing both need the file to exist already, and both ignore any error.
 */
using DoUI;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using TorvaNix;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.ComponentModel;
using Resources;


namespace DoPDFToImage
{
    public class Setting : Form
    {
        /// <summary>
        /// Main form that receives the settings; InitControl writes to it, so it must be set before
        /// InitControl runs.
        /// </summary>
        private TorvaNix.MainForm form1;
        PageSizeType pageSizeType = PageSizeType.Default;

        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.TabControl tabControl;
        internal System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        public System.Windows.Forms.PropertyGrid propertyGrid;
        internal System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.ComboBox cbFonts;
        internal System.Windows.Forms.Label lblFont;
        public DoUI.ColorLabel colorLabelW;
        internal System.Windows.Forms.Label lblColor;
        internal System.Windows.Forms.Label lblRotation;
        internal System.Windows.Forms.TextBox txtWatermarkRotation;
        internal System.Windows.Forms.Label lblRotationTip;
        internal System.Windows.Forms.Label lblY;
        internal System.Windows.Forms.TextBox txtWatermarkY;
        internal System.Windows.Forms.Label lblX;
        internal System.Windows.Forms.TextBox txtWatermarkX;
        internal System.Windows.Forms.TextBox txtWatermark;
        internal System.Windows.Forms.CheckBox chkAddWater;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        internal System.Windows.Forms.Button btnOk;
        internal System.Windows.Forms.Button btnCancel;

        /// <summary>
        /// InitializeComponent must run first because InitControl reads the controls, and form1
        /// must be assigned before InitControl sets its font.
        /// </summary>
        public Setting(TorvaNix.MainForm form)
        {
            InitializeComponent();
            form1 = form;
            InitControl();
            tabControl.TabPages.Remove(tabPage2);
        }

        public void Setting_Load(object sender, System.EventArgs e)
        {

        }


        /// <summary>
        /// The watermark fields are enabled from the checkbox's designer default (unchecked) before
        /// the saved values are loaded. The font is built last, so a saved font name applies.
        /// </summary>
        public void InitControl()
        {
            DoUI.SetBLL.InitFont(cbFonts, null, null, null, null);
            WaterMark_Enabled();
            Password_Enabled();
            ReadPreferences();

            // Builds the font from the combo's current text with IDENTITY_H encoding and no
            // embedding.
            form1.fontChinese = FontFactory.GetFont(cbFonts.Text, BaseFont.IDENTITY_H, false);
        }

        //确定
        public void btnOk_Click(object sender, System.EventArgs e)
        {
            // Only pageSizeType, the watermark flag and the font go to the main form; the text,
            // position, rotation and colour reach it only through the XML file.
            form1.pageSizeType = pageSizeType;

            if (this.chkAddWater.Checked == true)
                this.form1.IsAddWatermark = true;
            else
                this.form1.IsAddWatermark = false;

            // The font is built again here so a font picked after loading takes effect.
            form1.fontChinese = FontFactory.GetFont(cbFonts.Text, BaseFont.IDENTITY_H, false);

            // The result of WritePreferences is ignored, so the dialog closes even when saving
            // fails.
            WritePreferences();
            this.Close();
        }


        //取消
        public void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Nothing is copied or saved. This button is also the form's CancelButton, so Esc ends
            // up here.
            this.Close();
        }



        #region 页面属性


        public void chkAddPassword_CheckedChanged(object sender, System.EventArgs e)
        {
            Password_Enabled();
        }

        public void Password_Enabled()
        {

        }


        public void chkAddWater_CheckedChanged(object sender, System.EventArgs e)
        {
            WaterMark_Enabled();
        }

        /// <summary>
        /// Turns the text, X, Y, rotation, font and colour controls on only while the watermark box
        /// is checked. The chained assignment sets both the font combo and the colour label.
        /// </summary>
        public void WaterMark_Enabled()
        {
            this.txtWatermarkRotation.Enabled = this.chkAddWater.Checked;
            this.txtWatermarkX.Enabled = this.chkAddWater.Checked;
            this.txtWatermarkY.Enabled = this.chkAddWater.Checked;
            this.txtWatermark.Enabled = this.chkAddWater.Checked;

            this.cbFonts.Enabled = this.colorLabelW.Enabled = this.chkAddWater.Checked;

        }
        #endregion

        #region 水印转换或安全转换菜单设置

        /// <summary>
        /// Each value is read from the first element of that name anywhere in the file. Any failure
        /// (no file, a missing node, a non-numeric colour) is caught silently: controls filled
        /// before the failure keep their new values, and the rest keep their defaults.
        /// </summary>
        private void ReadPreferences()
        {
            string path = Application.StartupPath + "\\ConverterPreferences.xml";
            try
            {
                XmlDocument mydoc = new XmlDocument();
                mydoc.Load(path);
                cbFonts.Text = mydoc.SelectSingleNode("//Book_Font").InnerText;
                this.txtWatermark.Text = mydoc.SelectSingleNode("//Book_Watermark").InnerText;
                txtWatermarkX.Text = mydoc.SelectSingleNode("//Book_WatermarkX").InnerText;
                this.txtWatermarkY.Text = mydoc.SelectSingleNode("//Book_WatermarkY").InnerText;
                txtWatermarkRotation.Text = mydoc.SelectSingleNode("//Book_WatermarkRotation").InnerText;
                // The colour is stored as a signed ARGB integer, so opaque black is saved as
                // -16777216.
                colorLabelW.SelectedColor = System.Drawing.Color.FromArgb(Convert.ToInt32(mydoc.SelectSingleNode("//Book_WatermarkColor").InnerText));
            }
            catch
            {

            }
        }

        /// <summary>
        /// Loads the existing file, overwrites six nodes and saves. A missing file or node throws
        /// before Save, so nothing is written and false is returned; true means all six were saved.
        /// </summary>
        private bool WritePreferences()
        {
            bool rtn = false;
            string path = Application.StartupPath + "\\ConverterPreferences.xml";

            try
            {
                XmlDocument mydoc = new XmlDocument();
                mydoc.Load(path);
                mydoc.SelectSingleNode("//Book_Font").InnerText = cbFonts.Text;
                mydoc.SelectSingleNode("//Book_Watermark").InnerText = this.txtWatermark.Text;
                mydoc.SelectSingleNode("//Book_WatermarkX").InnerText = this.txtWatermarkX.Text;
                mydoc.SelectSingleNode("//Book_WatermarkY").InnerText = this.txtWatermarkY.Text;
                mydoc.SelectSingleNode("//Book_WatermarkRotation").InnerText = this.txtWatermarkRotation.Text;
                mydoc.SelectSingleNode("//Book_WatermarkColor").InnerText = colorLabelW.SelectedColor.ToArgb().ToString();
                mydoc.Save(path);
                rtn = true;

            }
            catch
            {
                rtn = false;
            }

            return rtn;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Enter triggers OK through AcceptButton, and ticking the watermark box calls
        /// chkAddWater_CheckedChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbFonts = new System.Windows.Forms.ComboBox();
            this.lblFont = new System.Windows.Forms.Label();
            this.colorLabelW = new DoUI.ColorLabel();
            this.lblColor = new System.Windows.Forms.Label();
            this.lblRotation = new System.Windows.Forms.Label();
            this.txtWatermarkRotation = new System.Windows.Forms.TextBox();
            this.lblRotationTip = new System.Windows.Forms.Label();
            this.lblY = new System.Windows.Forms.Label();
            this.txtWatermarkY = new System.Windows.Forms.TextBox();
            this.lblX = new System.Windows.Forms.Label();
            this.txtWatermarkX = new System.Windows.Forms.TextBox();
            this.txtWatermark = new System.Windows.Forms.TextBox();
            this.chkAddWater = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.propertyGrid = new System.Windows.Forms.PropertyGrid();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Location = new System.Drawing.Point(3, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(460, 312);
            this.tabControl.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(452, 287);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "Watermark";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbFonts);
            this.groupBox1.Controls.Add(this.lblFont);
            this.groupBox1.Controls.Add(this.colorLabelW);
            this.groupBox1.Controls.Add(this.lblColor);
            this.groupBox1.Controls.Add(this.lblRotation);
            this.groupBox1.Controls.Add(this.txtWatermarkRotation);
            this.groupBox1.Controls.Add(this.lblRotationTip);
            this.groupBox1.Controls.Add(this.lblY);
            this.groupBox1.Controls.Add(this.txtWatermarkY);
            this.groupBox1.Controls.Add(this.lblX);
            this.groupBox1.Controls.Add(this.txtWatermarkX);
            this.groupBox1.Controls.Add(this.txtWatermark);
            this.groupBox1.Controls.Add(this.chkAddWater);
            this.groupBox1.Location = new System.Drawing.Point(28, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(396, 231);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // cbFonts
            // 
            this.cbFonts.DropDownHeight = 300;
            this.cbFonts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFonts.DropDownWidth = 200;
            this.cbFonts.FormattingEnabled = true;
            this.cbFonts.IntegralHeight = false;
            this.cbFonts.ItemHeight = 12;
            this.cbFonts.Location = new System.Drawing.Point(129, 115);
            this.cbFonts.Name = "cbFonts";
            this.cbFonts.Size = new System.Drawing.Size(175, 20);
            this.cbFonts.TabIndex = 11;
            // 
            // lblFont
            // 
            this.lblFont.AutoSize = true;
            this.lblFont.Location = new System.Drawing.Point(88, 118);
            this.lblFont.Name = "lblFont";
            this.lblFont.Size = new System.Drawing.Size(29, 12);
            this.lblFont.TabIndex = 10;
            this.lblFont.Text = "Font:";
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
            this.lblColor.Size = new System.Drawing.Size(29, 12);
            this.lblColor.TabIndex = 3;
            this.lblColor.Text = "Color:";
            // 
            // lblRotation
            // 
            this.lblRotation.AutoSize = true;
            this.lblRotation.Location = new System.Drawing.Point(70, 172);
            this.lblRotation.Name = "lblRotation";
            this.lblRotation.Size = new System.Drawing.Size(41, 12);
            this.lblRotation.TabIndex = 3;
            this.lblRotation.Text = "Rotation:";
            // 
            // txtWatermarkRotation
            // 
            this.txtWatermarkRotation.Location = new System.Drawing.Point(129, 169);
            this.txtWatermarkRotation.Name = "txtWatermarkRotation";
            this.txtWatermarkRotation.Size = new System.Drawing.Size(51, 21);
            this.txtWatermarkRotation.TabIndex = 2;
            this.txtWatermarkRotation.Text = "0";
            // 
            // lblRotationTip
            // 
            this.lblRotationTip.AutoSize = true;
            this.lblRotationTip.ForeColor = System.Drawing.Color.DarkRed;
            this.lblRotationTip.Location = new System.Drawing.Point(188, 174);
            this.lblRotationTip.Name = "lblRotationTip";
            this.lblRotationTip.Size = new System.Drawing.Size(125, 12);
            this.lblRotationTip.TabIndex = 3;
            this.lblRotationTip.Text = "(degrees)";
            // 
            // lblY
            // 
            this.lblY.AutoSize = true;
            this.lblY.Location = new System.Drawing.Point(188, 144);
            this.lblY.Name = "lblY";
            this.lblY.Size = new System.Drawing.Size(53, 12);
            this.lblY.TabIndex = 3;
            this.lblY.Text = "Y:";
            // 
            // txtWatermarkY
            // 
            this.txtWatermarkY.Location = new System.Drawing.Point(246, 141);
            this.txtWatermarkY.Name = "txtWatermarkY";
            this.txtWatermarkY.Size = new System.Drawing.Size(58, 21);
            this.txtWatermarkY.TabIndex = 2;
            this.txtWatermarkY.Text = "0";
            // 
            // lblX
            // 
            this.lblX.AutoSize = true;
            this.lblX.Location = new System.Drawing.Point(58, 144);
            this.lblX.Name = "lblX";
            this.lblX.Size = new System.Drawing.Size(53, 12);
            this.lblX.TabIndex = 3;
            this.lblX.Text = "X:";
            // 
            // txtWatermarkX
            // 
            this.txtWatermarkX.Location = new System.Drawing.Point(129, 141);
            this.txtWatermarkX.Name = "txtWatermarkX";
            this.txtWatermarkX.Size = new System.Drawing.Size(51, 21);
            this.txtWatermarkX.TabIndex = 2;
            this.txtWatermarkX.Text = "0";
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
            this.chkAddWater.Text = "Watermark";
            this.chkAddWater.UseVisualStyleBackColor = true;
            this.chkAddWater.CheckedChanged += new System.EventHandler(this.chkAddWater_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.propertyGrid);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(452, 287);
            this.tabPage2.TabIndex = 2;
            this.tabPage2.Text = "Output";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // propertyGrid
            // 
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid.HelpVisible = false;
            this.propertyGrid.Location = new System.Drawing.Point(3, 3);
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
            this.propertyGrid.Size = new System.Drawing.Size(446, 280);
            this.propertyGrid.TabIndex = 9;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(87, 330);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(262, 330);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Setting
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(475, 365);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tabControl);
            this.MinimizeBox = false;
            this.Name = "Setting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Setting";
            this.Load += new System.EventHandler(this.Setting_Load);
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
