/*
 * Settings dialog that applies watermark, password, page-size and font choices to the MainForm
 * passed to its constructor, and keeps watermark and page-size values in Config.xml in the startup
 * folder. The constructor builds the controls, stores the form, then runs InitControl: it fills
 * the font list, sets which controls are enabled, loads the saved config and gives the form a
 * font. OK checks the owner password, copies the choices onto the form, saves the config and
 * closes. Cancel only closes. The check box and radio handlers recompute the enabled states
 * through Password_Enabled and ChangePasswordOption.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using iTextSharp.text;
using iTextSharp.text.pdf;
using TorvaNix;
using DoPageCut;

namespace DoMerge
{
    using BLL = TorvaNix.BLL;
    public partial class Setting : Form
    {
        
        /// <summary>
        /// Receives every setting. It must be assigned before InitControl runs, because InitControl
        /// writes form1.fontChinese.
        /// </summary>
        private TorvaNix.MainForm form1;
        /// <summary>
        /// LoadConfig sets this, and btnOk_Click passes it unchanged to form1 and back into
        /// Config.xml.
        /// </summary>
        PageSizeType pageSize = PageSizeType.Default; 

        public Setting(TorvaNix.MainForm form)
        {
            InitializeComponent();
            form1 = form;
            InitControl();
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        public void Setting_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        public void InitControl()
        {
            // Fills the font list before LoadConfig runs, so the saved font name can be put into
            // cmbFont.
            DoUI.SetBLL.InitFont(cmbFont, null, null, null, null);
            // The enabled states depend only on the check boxes, which LoadConfig does not touch,
            // so running these before the load is enough.
            WaterMark_Enabled();
            Password_Enabled();
            LoadConfig();
            // Gives form1 a font from the loaded name even if the user later cancels.
            form1.fontChinese = FontFactory.GetFont(cmbFont.Text, BaseFont.IDENTITY_H, false);
        }
        /// <summary>
        /// 确定按钮事件
        /// </summary>
        public void btnOk_Click(object sender, EventArgs e)
        {

            // Whitespace-only text counts as empty here, but the untrimmed text is what gets
            // stored on form1.
            if (chkAddPassword.Checked && string.IsNullOrEmpty(txtOwnerPassword.Text.Trim()))
            {
                MessageBox.Show(BLL.msgOnwerPassword, BLL.msgCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Switches to the password tab so the focused box is visible.
                tabControl.SelectedTab = tabPassword;
                txtOwnerPassword.Focus();
                return;
            }
            //页面大小
            form1.pageSizeType = pageSize;
            //水印设置
            if (chkAddWater.Checked)
            {
                // Only the flag goes to form1. The watermark text, size, position, opacity and
                // colour reach Config.xml through SaveConfig.
                form1.IsAddWatermark = true;

            }
            else
            {
                form1.IsAddWatermark = false;
            }
            //加密设置
            if (chkAddPassword.Checked)
            {
                form1.IsAddPassword = true;
                // Permissions combine as iTextSharp bit flags: print alone gives ALLOW_PRINTING,
                // and each further box ORs in its flag. With no box ticked the value stays 0; with
                // the user password chosen, every right is given.
                int ip = 0;
                if (chkAllowPrint.Checked || rdoUserPassword.Checked) ip = PdfWriter.ALLOW_PRINTING;
                if (chkAllowCopy.Checked || rdoUserPassword.Checked) ip |= PdfWriter.ALLOW_COPY;
                if (chkAllowModify.Checked || rdoUserPassword.Checked) ip |= PdfWriter.ALLOW_MODIFY_CONTENTS;
                     
                form1.iPass = ip;
                form1.OwnerPass = txtOwnerPassword.Text;
                // The owner password is always passed. The user password is passed only in
                // user-password mode and is null in permission mode.
                form1.UserPass = rdoUserPassword.Checked ? txtUserPassword.Text : null;
            }
            else
            {
                form1.IsAddPassword = false;
                // Clears both passwords so values from an earlier OK do not stay on form1.
                form1.OwnerPass = null;
                form1.UserPass = null;
            }
            //字体设置
            form1.fontChinese = FontFactory.GetFont(cmbFont.Text, BaseFont.IDENTITY_H, false);
            // The result is not checked, so a missing or malformed Config.xml still lets the
            // dialog close with form1 already updated.
            SaveConfig();
            Close();
        }
        /// <summary>
        /// 取消按钮事件
        /// </summary>
        public void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 加密checkbox复选事件
        /// </summary>
        public void chkAddPassword_CheckedChanged(object sender, EventArgs e)
        {
            Password_Enabled();
        }
        /// <summary>
        /// 加密选项
        /// </summary>
        public void Password_Enabled()
        {
            // Turning encryption off disables the radios and the owner box. ChangePasswordOption
            // then disables both groups.
            bool b = chkAddPassword.Checked;
            rdoPermission.Enabled = chkAddPassword.Checked;
            rdoUserPassword.Enabled = rdoPermission.Enabled;
            txtOwnerPassword.Enabled = b;
            ChangePasswordOption();
        }
        /// <summary>
        /// 水印复选事件
        /// </summary>
        public void chkAddWater_CheckedChanged(object sender, EventArgs e)
        {
            WaterMark_Enabled();
        }
        /// <summary>
        /// 水印选项事件
        /// </summary>
        public void WaterMark_Enabled()
        {
            txtWaterText.Enabled = this.chkAddWater.Checked;
            txtFontSize.Enabled = this.chkAddWater.Checked;
            txtWaterY.Enabled = this.chkAddWater.Checked;
            txtOpacity.Enabled = this.chkAddWater.Checked;
            // A chained assignment: cmbFont.Enabled is set first, and its value then goes to
            // colorLabelW.Enabled.
            colorLabelW.Enabled = cmbFont.Enabled = this.chkAddWater.Checked;
        }
        /// <summary>
        /// 载入config配置
        /// </summary>
        private void LoadConfig()
        {
            // The same path is rebuilt in SaveConfig, so both methods read and write one file.
            string fullname = Application.StartupPath + @"\Config.xml";
            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities.
                doc.XmlResolver = null;
                doc.Load(fullname);
                // Any missing node, bad enum name or non-numeric colour throws, and the empty
                // catch then leaves every later field at its designer default.
                pageSize = (PageSizeType)Enum.Parse(typeof(PageSizeType), doc.SelectSingleNode("Config/PageSize").InnerText);            
                cmbFont.Text = doc.SelectSingleNode("Config/WaterMarkChineseFont").InnerText;
                txtWaterText.Text = doc.SelectSingleNode("Config/WaterMarkText").InnerText;
                txtFontSize.Text = doc.SelectSingleNode("Config/WaterMarkForeSize").InnerText;
                txtWaterY.Text = doc.SelectSingleNode("Config/WaterMarkY").InnerText;
                txtOpacity.Text = doc.SelectSingleNode("Config/WaterMarkOpacity").InnerText;
                // The colour is stored as a signed ARGB integer; for example, Color.Black is
                // written as -16777216 and FromArgb turns it back into opaque black.
                colorLabelW.SelectedColor = System.Drawing.Color.FromArgb(Convert.ToInt32(doc.SelectSingleNode("Config/WatermarkColor").InnerText));                
            }
            catch
            {

            }
        }
        /// <summary>
        /// 保存config配置
        /// </summary>
        private bool SaveConfig()
        {
            // Returns true only if every node was found and the file was saved.
            bool b = false;
            string fullname = Application.StartupPath + @"\Config.xml";
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // The existing file is loaded and only its nodes are updated. A missing file or
                // node throws before Save, so nothing is written.
                doc.Load(fullname);
                doc.SelectSingleNode("Config/PageSize").InnerText = pageSize.ToString();
                doc.SelectSingleNode("Config/WaterMarkChineseFont").InnerText = cmbFont.Text;
                doc.SelectSingleNode("Config/WaterMarkText").InnerText = txtWaterText.Text;
                doc.SelectSingleNode("Config/WaterMarkForeSize").InnerText = txtFontSize.Text;
                doc.SelectSingleNode("Config/WaterMarkY").InnerText = txtWaterY.Text;
                doc.SelectSingleNode("Config/WaterMarkOpacity").InnerText = txtOpacity.Text;
                doc.SelectSingleNode("Config/WatermarkColor").InnerText = colorLabelW.SelectedColor.ToArgb().ToString();
                doc.Save(fullname);
                b = true;
            }
            catch
            {
                b = false;
            }
            return b;
        }

        private void ChangePasswordOption()
        {
            // For example, with encryption on and user password chosen, only grpUserPassword is
            // enabled. With encryption off, neither group is enabled.
            grpUserPassword.Enabled = rdoUserPassword.Checked && chkAddPassword.Checked;
            grpPermission.Enabled = rdoPermission.Checked && chkAddPassword.Checked;
        }

        /// <summary>
        /// Switching radios raises CheckedChanged on both buttons, so the recompute runs for each.
        /// </summary>
        private void rdoUserPassword_CheckedChanged(object sender, EventArgs e)
        {
            ChangePasswordOption();
        }

        private void rdoPermission_CheckedChanged(object sender, EventArgs e)
        {
            ChangePasswordOption();
        }
    }
}
