/*
 * A dialog for watermark and PDF password options that writes its results to the main form passed
 * to the constructor. When it is built, it fills the font list, disables fields whose checkbox is
 * off, and loads saved values from Setting.xml in the program folder. Checkbox and radio changes
 * re-run the enabling helpers. OK checks the owner password and copies the page size, watermark
 * flag, password mode, permission bits and font to the main form. It then saves the watermark
 * fields back to the XML and closes, while Cancel just closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DoPdf;
using DoExcelToPDF;
using DoExtractPage;

using TorvaNix;

namespace DoExcelToPDF
{
    public class Setting : System.Windows.Forms.Form
    {
        private TorvaNix.MainForm mainForm;
        /// <summary>
        /// Only Initial sets this, from the XML. OK copies it to the main form and SaveControl
        /// writes it back, and no control on this form changes it.
        /// </summary>
        private PageSizeType pageSizeType = PageSizeType.Default;
        internal TabControl tabControl;
        private FolderBrowserDialog folderBrowserDialog;
        internal Button btnOk;
        internal Button btnCancel;
        internal TabPage tabPageWatermark;
        internal GroupBox groupBoxWatermark;
        internal Label lblWaterV;
        internal TextBox txtWaterV;
        internal Label lblWaterH;
        internal TextBox txtWaterH;
        internal TextBox txtWatermark;
        internal CheckBox chkAddWater;
        internal Label lblColor;
        internal Label lblOpacity;
        internal TextBox txtOpacity;
        internal TabPage tabPagePassword;
        internal Label lblOpacityHint;
        internal CheckBox chkAllowModify;
        internal CheckBox chkAllowCopy;
        internal CheckBox chkAllowPrint;
        internal TextBox txtUserPass;
        internal TextBox txtOwnerPass;
        internal Label lblUserPass;
        internal Label lblOwnerPass;
        internal CheckBox chkAddPassword;
        private IContainer components;
        public DoUI.ColorLabel colorLabelW;
        internal ComboBox cboFont;
        internal Label lblFont;
        private GroupBox groupBoxUserPass;
        private GroupBox groupBoxPermissions;
        private RadioButton rdoUserPass;
        private RadioButton rdoPermissions;


        public Setting(TorvaNix.MainForm form)
        {


            InitializeComponent();

            mainForm = form;
            InitControl();
        }

        public void Setting_Load(object sender, EventArgs e)
        {

        }
        public void InitControl()
        {

            #region  水印

            // This must run before Initial sets cboFont.Text, because the combo is a drop-down
            // list and the saved name needs a matching item.
            DoUI.SetBLL.InitFont(cboFont, null, null, null, null);

            // Neither checkbox is ticked by the designer or by Initial, so both start unticked and
            // these calls open the form with their fields disabled.
            WaterMark_Enabled();

            #endregion

            #region 密码

            Password_Enabled();

            #endregion

            Initial();

            // This gives the main form the saved font as soon as the dialog is built, so it has
            // one even if the user cancels.
            mainForm.fontChinese = iTextSharp.text.FontFactory.GetFont(cboFont.Text, iTextSharp.text.pdf.BaseFont.IDENTITY_H, false);
        }

        public void btnOk_Click(object sender, EventArgs e)
        {
            {
              

                #region 密码

                // This check runs before anything is copied to mainForm, so a blank owner password
                // leaves the main form untouched and the dialog open.
                if (chkAddPassword.Checked && string.IsNullOrEmpty(txtOwnerPass.Text.Trim()))
                {
                    MessageBox.Show(BLL.msgOnwerPassword, BLL.msgCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    tabControl.SelectedTab = this.tabPagePassword;
                    txtOwnerPass.Focus();
                    return;
                }

                #endregion

                mainForm.pageSizeType = pageSizeType;


                
                // Only the on/off flag is copied here; SaveControl persists the other watermark
                // fields.
                if (chkAddWater.Checked) // 取得添加水印设置
                    mainForm.IsAddWatermark = true;
                else
                    mainForm.IsAddWatermark = false;



                #region 取得添加添加设置



                // When no password is added, iPass keeps whatever value it already had.
                if (chkAddPassword.Checked)
                {
                    mainForm.IsAddPassword = true;

                    int permissions = 0;

                    // Print is assigned rather than OR-ed, so it must stay the first step; copy
                    // and modify add bits on top. For example, print plus copy gives 2052 | 0x10 =
                    // 2068, and no boxes give 0. With the user password chosen, every right is given.
                    if (chkAllowPrint.Checked || rdoUserPass.Checked)
                        permissions = iTextSharp.text.pdf.PdfWriter.ALLOW_PRINTING;

                    if (chkAllowCopy.Checked || rdoUserPass.Checked)
                        permissions = permissions | iTextSharp.text.pdf.PdfWriter.ALLOW_COPY;

                    if (chkAllowModify.Checked || rdoUserPass.Checked)
                        permissions = permissions | iTextSharp.text.pdf.PdfWriter.ALLOW_MODIFY_CONTENTS;




                    mainForm.iPass = permissions;

                    mainForm.OwnerPass = txtOwnerPass.Text;
                    // Both passwords are passed on as typed, the user password only when it is the
                    // chosen mode. Only the emptiness check on the owner password trims them.
                    mainForm.UserPass = rdoUserPass.Checked ? txtUserPass.Text : null;
                }
                else
                {
                    mainForm.IsAddPassword = false;
                    mainForm.OwnerPass = null;
                    mainForm.UserPass = null;

                }

                // This runs before SaveControl, and the dialog closes with mainForm already
                // updated even when SaveControl returns false.
                mainForm.fontChinese = iTextSharp.text.FontFactory.GetFont(cboFont.Text, iTextSharp.text.pdf.BaseFont.IDENTITY_H, false);

                #endregion

                SaveControl();


                this.Close();
            }

        }
        public void btnCancel_Click(object sender, EventArgs e)
        {
            {
                // The designer makes this the form's CancelButton, so Escape also closes the form
                // without touching mainForm or the XML.
                this.Close();
            }
            
        }
     


        public void chkAddPassword_CheckedChanged(object sender, EventArgs e)
        {

            Password_Enabled();

        }
        /// <summary>
        /// The owner password and the two radios follow the checkbox. The two group boxes
        /// follow whichever radio is selected, while the checkbox is ticked.
        /// </summary>
        public void Password_Enabled()
        {
            bool enabled = chkAddPassword.Checked;

            txtOwnerPass.Enabled = rdoPermissions.Enabled = rdoUserPass.Enabled = enabled;

            PasswordMode_Enabled();
        }

        public void chkAddWater_CheckedChanged(object sender, EventArgs e)
        {
            WaterMark_Enabled();
        }
        public void WaterMark_Enabled()
        {
            txtWatermark.Enabled = txtWaterH.Enabled = txtWaterV.Enabled = txtOpacity.Enabled = cboFont.Enabled = colorLabelW.Enabled = chkAddWater.Checked;


        }
 

      

        #region   方案处理

      

        private void Initial()
        {
            string filepath = Application.StartupPath + @"\Setting.xml";
            


            // Any failure, such as a missing file or a node that SelectSingleNode does not find,
            // lands in the empty catch. Fields assigned before the failure keep their loaded
            // values and the rest keep their designer defaults. For example, if WarterH is
            // missing, the watermark text loads but H, V, opacity and color do not.
            try
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // With no resolver, the load fetches no DTDs or external entities.
                doc.XmlResolver = null;

                doc.Load(filepath);

                

                pageSizeType = (PageSizeType)Enum.Parse(typeof(PageSizeType), doc.SelectSingleNode("Setting/DefaultSize").InnerText);


           

                cboFont.Text = doc.SelectSingleNode("Setting/DefaultChin").InnerText;

                txtWatermark.Text = doc.SelectSingleNode("Setting/Wartermk").InnerText;
                txtWaterH.Text = doc.SelectSingleNode("Setting/WarterH").InnerText;
                txtWaterV.Text = doc.SelectSingleNode("Setting/WarterV").InnerText;
                txtOpacity.Text = doc.SelectSingleNode("Setting/WarterFA").InnerText;





                // This reads the signed ARGB integer that SaveControl writes; opaque black, for
                // example, is stored as -16777216 (0xFF000000).
                colorLabelW.SelectedColor = Color.FromArgb(Convert.ToInt32(doc.SelectSingleNode("Setting/WarterCLW").InnerText));


         
            }
            catch
            {
    
            }
           



        }



        /// <summary>
        /// Returns true only if every node was found and the file was saved. The file must already
        /// exist with all these nodes, because it is loaded and edited in place rather than
        /// created.
        /// </summary>
        private bool SaveControl()
        {
            bool flag = false;

            string file_path = Application.StartupPath + @"\Setting.xml";

            try
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(file_path);

                
                doc.SelectSingleNode("Setting/DefaultSize").InnerText = pageSizeType.ToString();

          

                doc.SelectSingleNode("Setting/DefaultChin").InnerText = cboFont.Text;

                doc.SelectSingleNode("Setting/Wartermk").InnerText = txtWatermark.Text;
                doc.SelectSingleNode("Setting/WarterH").InnerText = txtWaterH.Text;
                doc.SelectSingleNode("Setting/WarterV").InnerText = txtWaterV.Text;
                doc.SelectSingleNode("Setting/WarterFA").InnerText = txtOpacity.Text;


                doc.SelectSingleNode("Setting/WarterCLW").InnerText = colorLabelW.SelectedColor.ToArgb().ToString();



               

                doc.Save(file_path);

                flag = true;

            }
            catch
            {
                flag = false;
            }
            return flag;
        }

        #endregion 方案处理


        #region 其他处理

        #region 单选按钮改变时激发的时间

        /// <summary>
        /// Switching radios fires CheckedChanged on both, so PasswordMode_Enabled runs twice; it
        /// only reads current states, so the repeat does no harm.
        /// </summary>
        private void rdoUserPass_CheckedChanged(object sender, EventArgs e)
        {
            
            PasswordMode_Enabled();
        }

        private void rdoPermissions_CheckedChanged(object sender, EventArgs e)
        {
            
            PasswordMode_Enabled();
        }



     
        private void PasswordMode_Enabled()
        {
            // rdoPermissions starts checked in the designer, so permissions mode is the default
            // once a password is added.
            this.groupBoxUserPass.Enabled = rdoUserPass.Checked && chkAddPassword.Checked;
            this.groupBoxPermissions.Enabled = rdoPermissions.Checked && chkAddPassword.Checked;
        }
        #endregion







        #endregion 其他处理

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageWatermark = new System.Windows.Forms.TabPage();
            this.groupBoxWatermark = new System.Windows.Forms.GroupBox();
            this.cboFont = new System.Windows.Forms.ComboBox();
            this.lblFont = new System.Windows.Forms.Label();
            this.colorLabelW = new DoUI.ColorLabel();
            this.lblColor = new System.Windows.Forms.Label();
            this.lblOpacity = new System.Windows.Forms.Label();
            this.txtOpacity = new System.Windows.Forms.TextBox();
            this.lblOpacityHint = new System.Windows.Forms.Label();
            this.lblWaterV = new System.Windows.Forms.Label();
            this.txtWaterV = new System.Windows.Forms.TextBox();
            this.lblWaterH = new System.Windows.Forms.Label();
            this.txtWaterH = new System.Windows.Forms.TextBox();
            this.txtWatermark = new System.Windows.Forms.TextBox();
            this.chkAddWater = new System.Windows.Forms.CheckBox();
            this.tabPagePassword = new System.Windows.Forms.TabPage();
            this.rdoUserPass = new System.Windows.Forms.RadioButton();
            this.rdoPermissions = new System.Windows.Forms.RadioButton();
            this.groupBoxPermissions = new System.Windows.Forms.GroupBox();
            this.chkAllowModify = new System.Windows.Forms.CheckBox();
            this.chkAllowPrint = new System.Windows.Forms.CheckBox();
            this.chkAllowCopy = new System.Windows.Forms.CheckBox();
            this.groupBoxUserPass = new System.Windows.Forms.GroupBox();
            this.txtUserPass = new System.Windows.Forms.TextBox();
            this.lblUserPass = new System.Windows.Forms.Label();
            this.chkAddPassword = new System.Windows.Forms.CheckBox();
            this.txtOwnerPass = new System.Windows.Forms.TextBox();
            this.lblOwnerPass = new System.Windows.Forms.Label();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.tabPageWatermark.SuspendLayout();
            this.groupBoxWatermark.SuspendLayout();
            this.tabPagePassword.SuspendLayout();
            this.groupBoxPermissions.SuspendLayout();
            this.groupBoxUserPass.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageWatermark);
            this.tabControl.Controls.Add(this.tabPagePassword);
            this.tabControl.Location = new System.Drawing.Point(3, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(460, 312);
            this.tabControl.TabIndex = 0;
            // 
            // tabPageWatermark
            // 
            this.tabPageWatermark.Controls.Add(this.groupBoxWatermark);
            this.tabPageWatermark.Location = new System.Drawing.Point(4, 21);
            this.tabPageWatermark.Name = "tabPageWatermark";
            this.tabPageWatermark.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWatermark.Size = new System.Drawing.Size(452, 287);
            this.tabPageWatermark.TabIndex = 1;
            this.tabPageWatermark.Text = "";
            this.tabPageWatermark.UseVisualStyleBackColor = true;
            // 
            // groupBoxWatermark
            // 
            this.groupBoxWatermark.Controls.Add(this.cboFont);
            this.groupBoxWatermark.Controls.Add(this.lblFont);
            this.groupBoxWatermark.Controls.Add(this.colorLabelW);
            this.groupBoxWatermark.Controls.Add(this.lblColor);
            this.groupBoxWatermark.Controls.Add(this.lblOpacity);
            this.groupBoxWatermark.Controls.Add(this.txtOpacity);
            this.groupBoxWatermark.Controls.Add(this.lblOpacityHint);
            this.groupBoxWatermark.Controls.Add(this.lblWaterV);
            this.groupBoxWatermark.Controls.Add(this.txtWaterV);
            this.groupBoxWatermark.Controls.Add(this.lblWaterH);
            this.groupBoxWatermark.Controls.Add(this.txtWaterH);
            this.groupBoxWatermark.Controls.Add(this.txtWatermark);
            this.groupBoxWatermark.Controls.Add(this.chkAddWater);
            this.groupBoxWatermark.Location = new System.Drawing.Point(16, 22);
            this.groupBoxWatermark.Name = "groupBoxWatermark";
            this.groupBoxWatermark.Size = new System.Drawing.Size(396, 231);
            this.groupBoxWatermark.TabIndex = 0;
            this.groupBoxWatermark.TabStop = false;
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
            this.lblFont.Size = new System.Drawing.Size(29, 12);
            this.lblFont.TabIndex = 10;
            this.lblFont.Text = "";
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
            this.lblColor.Location = new System.Drawing.Point(64, 196);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(53, 12);
            this.lblColor.TabIndex = 3;
            this.lblColor.Text = "";
            // 
            // lblOpacity
            // 
            this.lblOpacity.AutoSize = true;
            this.lblOpacity.Location = new System.Drawing.Point(76, 172);
            this.lblOpacity.Name = "lblOpacity";
            this.lblOpacity.Size = new System.Drawing.Size(41, 12);
            this.lblOpacity.TabIndex = 3;
            this.lblOpacity.Text = "";
            // 
            // txtOpacity
            // 
            this.txtOpacity.Location = new System.Drawing.Point(129, 169);
            this.txtOpacity.Name = "txtOpacity";
            this.txtOpacity.Size = new System.Drawing.Size(51, 21);
            this.txtOpacity.TabIndex = 2;
            this.txtOpacity.Text = "";
            // 
            // lblOpacityHint
            // 
            this.lblOpacityHint.AutoSize = true;
            this.lblOpacityHint.ForeColor = System.Drawing.Color.DarkRed;
            this.lblOpacityHint.Location = new System.Drawing.Point(188, 174);
            this.lblOpacityHint.Name = "lblOpacityHint";
            this.lblOpacityHint.Size = new System.Drawing.Size(53, 12);
            this.lblOpacityHint.TabIndex = 3;
            this.lblOpacityHint.Text = "";
            // 
            // lblWaterV
            // 
            this.lblWaterV.AutoSize = true;
            this.lblWaterV.Location = new System.Drawing.Point(188, 144);
            this.lblWaterV.Name = "lblWaterV";
            this.lblWaterV.Size = new System.Drawing.Size(53, 12);
            this.lblWaterV.TabIndex = 3;
            this.lblWaterV.Text = "";
            // 
            // txtWaterV
            // 
            this.txtWaterV.Location = new System.Drawing.Point(246, 141);
            this.txtWaterV.Name = "txtWaterV";
            this.txtWaterV.Size = new System.Drawing.Size(58, 21);
            this.txtWaterV.TabIndex = 2;
            this.txtWaterV.Text = "";
            // 
            // lblWaterH
            // 
            this.lblWaterH.AutoSize = true;
            this.lblWaterH.Location = new System.Drawing.Point(64, 144);
            this.lblWaterH.Name = "lblWaterH";
            this.lblWaterH.Size = new System.Drawing.Size(53, 12);
            this.lblWaterH.TabIndex = 3;
            this.lblWaterH.Text = "";
            // 
            // txtWaterH
            // 
            this.txtWaterH.Location = new System.Drawing.Point(129, 141);
            this.txtWaterH.Name = "txtWaterH";
            this.txtWaterH.Size = new System.Drawing.Size(51, 21);
            this.txtWaterH.TabIndex = 2;
            this.txtWaterH.Text = "";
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
            this.chkAddWater.Text = "";
            this.chkAddWater.UseVisualStyleBackColor = true;
            this.chkAddWater.CheckedChanged += new System.EventHandler(this.chkAddWater_CheckedChanged);
            // 
            // tabPagePassword
            // 
            this.tabPagePassword.Controls.Add(this.rdoUserPass);
            this.tabPagePassword.Controls.Add(this.rdoPermissions);
            this.tabPagePassword.Controls.Add(this.groupBoxPermissions);
            this.tabPagePassword.Controls.Add(this.groupBoxUserPass);
            this.tabPagePassword.Controls.Add(this.chkAddPassword);
            this.tabPagePassword.Controls.Add(this.txtOwnerPass);
            this.tabPagePassword.Controls.Add(this.lblOwnerPass);
            this.tabPagePassword.Location = new System.Drawing.Point(4, 21);
            this.tabPagePassword.Name = "tabPagePassword";
            this.tabPagePassword.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePassword.Size = new System.Drawing.Size(452, 287);
            this.tabPagePassword.TabIndex = 2;
            this.tabPagePassword.Text = "";
            this.tabPagePassword.UseVisualStyleBackColor = true;
            // 
            // rdoUserPass
            // 
            this.rdoUserPass.AutoSize = true;
            this.rdoUserPass.Location = new System.Drawing.Point(60, 92);
            this.rdoUserPass.Name = "rdoUserPass";
            this.rdoUserPass.Size = new System.Drawing.Size(95, 16);
            this.rdoUserPass.TabIndex = 6;
            this.rdoUserPass.Text = "";
            this.rdoUserPass.UseVisualStyleBackColor = true;
            this.rdoUserPass.CheckedChanged += new System.EventHandler(this.rdoUserPass_CheckedChanged);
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
            this.rdoPermissions.Text = "";
            this.rdoPermissions.UseVisualStyleBackColor = true;
            this.rdoPermissions.CheckedChanged += new System.EventHandler(this.rdoPermissions_CheckedChanged);
            // 
            // groupBoxPermissions
            // 
            this.groupBoxPermissions.Controls.Add(this.chkAllowModify);
            this.groupBoxPermissions.Controls.Add(this.chkAllowPrint);
            this.groupBoxPermissions.Controls.Add(this.chkAllowCopy);
            this.groupBoxPermissions.Location = new System.Drawing.Point(33, 167);
            this.groupBoxPermissions.Name = "groupBoxPermissions";
            this.groupBoxPermissions.Size = new System.Drawing.Size(385, 104);
            this.groupBoxPermissions.TabIndex = 5;
            this.groupBoxPermissions.TabStop = false;
            // 
            // chkAllowModify
            // 
            this.chkAllowModify.AutoSize = true;
            this.chkAllowModify.Location = new System.Drawing.Point(97, 75);
            this.chkAllowModify.Name = "chkAllowModify";
            this.chkAllowModify.Size = new System.Drawing.Size(96, 16);
            this.chkAllowModify.TabIndex = 2;
            this.chkAllowModify.Text = "";
            this.chkAllowModify.UseVisualStyleBackColor = true;
            // 
            // chkAllowPrint
            // 
            this.chkAllowPrint.AutoSize = true;
            this.chkAllowPrint.Location = new System.Drawing.Point(97, 24);
            this.chkAllowPrint.Name = "chkAllowPrint";
            this.chkAllowPrint.Size = new System.Drawing.Size(72, 16);
            this.chkAllowPrint.TabIndex = 2;
            this.chkAllowPrint.Text = "";
            this.chkAllowPrint.UseVisualStyleBackColor = true;
            // 
            // chkAllowCopy
            // 
            this.chkAllowCopy.AutoSize = true;
            this.chkAllowCopy.Location = new System.Drawing.Point(97, 49);
            this.chkAllowCopy.Name = "chkAllowCopy";
            this.chkAllowCopy.Size = new System.Drawing.Size(72, 16);
            this.chkAllowCopy.TabIndex = 2;
            this.chkAllowCopy.Text = "";
            this.chkAllowCopy.UseVisualStyleBackColor = true;
            // 
            // groupBoxUserPass
            // 
            this.groupBoxUserPass.Controls.Add(this.txtUserPass);
            this.groupBoxUserPass.Controls.Add(this.lblUserPass);
            this.groupBoxUserPass.Location = new System.Drawing.Point(33, 93);
            this.groupBoxUserPass.Name = "groupBoxUserPass";
            this.groupBoxUserPass.Size = new System.Drawing.Size(385, 68);
            this.groupBoxUserPass.TabIndex = 4;
            this.groupBoxUserPass.TabStop = false;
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
            this.lblUserPass.Text = "";
            // 
            // chkAddPassword
            // 
            this.chkAddPassword.AutoSize = true;
            this.chkAddPassword.Location = new System.Drawing.Point(130, 26);
            this.chkAddPassword.Name = "chkAddPassword";
            this.chkAddPassword.Size = new System.Drawing.Size(72, 16);
            this.chkAddPassword.TabIndex = 3;
            this.chkAddPassword.Text = "";
            this.chkAddPassword.UseVisualStyleBackColor = true;
            this.chkAddPassword.CheckedChanged += new System.EventHandler(this.chkAddPassword_CheckedChanged);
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
            this.lblOwnerPass.Text = "";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(87, 330);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "";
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
            this.btnCancel.Text = "";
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
            this.Text = "";
            this.Load += new System.EventHandler(this.Setting_Load);
            this.tabControl.ResumeLayout(false);
            this.tabPageWatermark.ResumeLayout(false);
            this.groupBoxWatermark.ResumeLayout(false);
            this.groupBoxWatermark.PerformLayout();
            this.tabPagePassword.ResumeLayout(false);
            this.tabPagePassword.PerformLayout();
            this.groupBoxPermissions.ResumeLayout(false);
            this.groupBoxPermissions.PerformLayout();
            this.groupBoxUserPass.ResumeLayout(false);
            this.groupBoxUserPass.PerformLayout();
            this.ResumeLayout(false);

        }
    }

}
