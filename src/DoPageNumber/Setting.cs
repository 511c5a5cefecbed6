/*
 * Presents a settings dialog for the watermark and PDF encryption options and hands the choices to
 * the main form passed to its constructor. The constructor builds the controls, stores the form,
 * then runs InitControl, which fills the font list, sets which controls are enabled and reads page
 * size and watermark values from Conversion.xml beside the executable. OK checks the owner
 * password, copies flags, permissions, passwords, page size and font onto the main form, writes
 * the watermark values back to the XML and closes. Cancel closes without copying anything.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using TorvaNix;
using DoPagesMerger;
using DoUI;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Color = System.Drawing.Color;

namespace DoPageNumber
{
  public class Setting : Form
  {
    /// <summary>
    /// Receives every result of the OK button; it must be assigned before InitControl runs, because
    /// InitControl writes its font.
    /// </summary>
    private TorvaNix.MainForm mainForm;
    /// <summary>
    /// No control in this form edits this value: it comes from the XML in LoadSettings and is
    /// passed through to the main form and back to the file.
    /// </summary>
    private PageSizeType pageSizeType = PageSizeType.Default;
    internal TabControl tabControl1;
    private FolderBrowserDialog folderBrowserDialog1;
    internal Button btnOk;
    internal Button btnCancel;
    internal TabPage tabPageWatermark;
    internal GroupBox groupBoxWatermark;
    internal Label lblAngleRange;
    internal TextBox txtAngle;
    internal Label lblAngle;
    internal TextBox txtFontSize;
    internal TextBox txtWatermarkText;
    internal CheckBox chkAddWatermark;
    internal Label lblColor;
    internal Label lblOpacity;
    internal TextBox txtOpacity;
    internal TabPage tabPagePassword;
    internal Label lblOpacityRange;
    internal CheckBox chkNoCopy;
    internal CheckBox chkNoModify;
    internal CheckBox chkNoPrint;
    internal TextBox txtUserPassword;
    internal TextBox txtOwnerPassword;
    internal Label lblUserPassword;
    internal Label lblOwnerPassword;
    internal CheckBox chkAddPassword;
    private IContainer components;
    public ColorLabel colorLabelW;
    internal ComboBox cboFont;
    internal Label lblFont;
    private GroupBox groupBoxUserPassword;
    private GroupBox groupBoxPermissions;
    private RadioButton rdoUserPassword;
    private RadioButton rdoPermissions;

    public Setting(TorvaNix.MainForm form)
    {
      this.InitializeComponent();
      this.mainForm = form;
      // Runs after mainForm is set, since InitControl writes mainForm.fontChinese.
      this.InitControl();
    }

    public void Setting_Load(object sender, EventArgs e)
    {
    }

    public void InitControl()
    {
      // Runs before LoadSettings, so the saved font name is assigned to a combo box that InitFont
      // has already been given.
      DoUI.SetBLL.InitFont(this.cboFont, null, null, null, null);
      this.WaterMark_Enabled();
      this.Password_Enabled();
      this.LoadSettings();
      // This sets the main form's font as soon as the dialog is built, even if the user later
      // cancels.
      this.mainForm.fontChinese = FontFactory.GetFont(this.cboFont.Text, "Identity-H", false);
    }

    public void btnOk_Click(object sender, EventArgs e)
    {
      if (this.chkAddPassword.Checked && string.IsNullOrEmpty(this.txtOwnerPassword.Text.Trim()))
      {
        MessageBox.Show(BLL.msgOnwerPassword, BLL.msgCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        this.tabControl1.SelectedTab = this.tabPagePassword;
        this.txtOwnerPassword.Focus();
      }
      else
      {
        this.mainForm.pageSizeType = this.pageSizeType;
        if (this.chkAddWatermark.Checked)
          this.mainForm.IsAddWatermark = true;
        else
          this.mainForm.IsAddWatermark = false;
        if (this.chkAddPassword.Checked)
        {
          this.mainForm.IsAddPassword = true;
          // Every right is given, less those whose "no" box is ticked in the permissions mode.
          int permissions = 0;
          // Example: in permissions mode with only "no print" ticked, the result is
          // ALLOW_MODIFY_CONTENTS | ALLOW_COPY; in user-password mode all three bits are set
          // whatever the boxes show.
          if (!this.chkNoPrint.Checked || this.rdoUserPassword.Checked)
            permissions = PdfWriter.ALLOW_PRINTING;
          if (!this.chkNoModify.Checked || this.rdoUserPassword.Checked)
            permissions |= PdfWriter.ALLOW_MODIFY_CONTENTS;
          if (!this.chkNoCopy.Checked || this.rdoUserPassword.Checked)
            permissions |= PdfWriter.ALLOW_COPY;
          this.mainForm.iPass = permissions;
          this.mainForm.OwnerPass = this.txtOwnerPassword.Text;
          // In permissions mode the user password is null, so only the owner password is passed
          // on.
          this.mainForm.UserPass = this.rdoUserPassword.Checked ? this.txtUserPassword.Text : null;
        }
        else
        {
          // Only the flag and both passwords are reset; iPass keeps whatever it held before.
          this.mainForm.IsAddPassword = false;
          this.mainForm.OwnerPass = null;
          this.mainForm.UserPass = null;
        }
        // cboFont is read even when the watermark is off and the combo box is disabled.
        this.mainForm.fontChinese = FontFactory.GetFont(this.cboFont.Text, "Identity-H", false);
        // The boolean result is not checked, so the dialog closes whether or not the file was
        // written.
        this.SaveSettings();
        this.Close();
      }
    }

    /// <summary>
    /// Nothing is copied to the main form; btnCancel also has DialogResult.Cancel and is the form's
    /// CancelButton, so Esc gives the same result.
    /// </summary>
    public void btnCancel_Click(object sender, EventArgs e) => this.Close();

    public void chkAddPassword_CheckedChanged(object sender, EventArgs e)
    {
      this.Password_Enabled();
    }

    public void Password_Enabled()
    {
      // Owner password and both mode radios follow the encryption checkbox; the group boxes follow
      // the radios while it is ticked.
      this.txtOwnerPassword.Enabled = this.rdoPermissions.Enabled = this.rdoUserPassword.Enabled = this.chkAddPassword.Checked;
      // UpdatePasswordGroups is also run here because the group boxes depend on this checkbox as
      // well as on the radios.
      this.UpdatePasswordGroups();
    }

    public void chkAddWater_CheckedChanged(object sender, EventArgs e)
    {
      this.WaterMark_Enabled();
    }

    public void WaterMark_Enabled()
    {
      this.txtWatermarkText.Enabled = this.chkAddWatermark.Checked;
      this.txtFontSize.Enabled = this.chkAddWatermark.Checked;
      this.txtAngle.Enabled = this.chkAddWatermark.Checked;
      this.txtOpacity.Enabled = this.chkAddWatermark.Checked;
      // The colour label and font combo box follow the same checkbox as the text fields.
      this.cboFont.Enabled = this.colorLabelW.Enabled = this.chkAddWatermark.Checked;
    }

    /// <summary>
    /// Reads Conversion.xml beside the executable; the element paths must match those written in
    /// SaveSettings.
    /// </summary>
    private void LoadSettings()
    {
      string path = Application.StartupPath + "\\Conversion.xml";
      try
      {
        XmlDocument xmlDocument = new XmlDocument();
        // A null resolver means external DTDs and entities referenced by the file are not fetched.
        xmlDocument.XmlResolver = null;
        // If loading fails or any node is missing, the empty catch stops reading at that step:
        // earlier values stay set, later controls keep the designer defaults.
        xmlDocument.Load(path);
        // Enum.Parse throws on a name that PageSizeType lacks, which ends the load at this line.
        this.pageSizeType = (PageSizeType) System.Enum.Parse(typeof(PageSizeType), xmlDocument.SelectSingleNode("/conversion/pagesize").InnerText);
        this.cboFont.Text = xmlDocument.SelectSingleNode("/conversion/watermark/fontname").InnerText;
        this.txtWatermarkText.Text = xmlDocument.SelectSingleNode("/conversion/watermark/watermarktext").InnerText;
        this.txtFontSize.Text = xmlDocument.SelectSingleNode("/conversion/watermark/fontsize").InnerText;
        this.txtAngle.Text = xmlDocument.SelectSingleNode("/conversion/watermark/angle").InnerText;
        this.txtOpacity.Text = xmlDocument.SelectSingleNode("/conversion/watermark/opacity").InnerText;
        this.colorLabelW.SelectedColor = Color.FromArgb(Convert.ToInt32(xmlDocument.SelectSingleNode("/conversion/watermark/color").InnerText));
      }
      catch
      {
      }
    }

    private bool SaveSettings()
    {
      bool flag = false;
      string path = Application.StartupPath + "\\Conversion.xml";
      try
      {
        XmlDocument xmlDocument = new XmlDocument();
        xmlDocument.XmlResolver = null;
        // The file and every node must already exist: a missing node makes SelectSingleNode return
        // null, the assignment throws, and since Save is last nothing is written.
        xmlDocument.Load(path);
        xmlDocument.SelectSingleNode("/conversion/pagesize").InnerText = this.pageSizeType.ToString();
        xmlDocument.SelectSingleNode("/conversion/watermark/fontname").InnerText = this.cboFont.Text;
        xmlDocument.SelectSingleNode("/conversion/watermark/watermarktext").InnerText = this.txtWatermarkText.Text;
        xmlDocument.SelectSingleNode("/conversion/watermark/fontsize").InnerText = this.txtFontSize.Text;
        xmlDocument.SelectSingleNode("/conversion/watermark/angle").InnerText = this.txtAngle.Text;
        xmlDocument.SelectSingleNode("/conversion/watermark/opacity").InnerText = this.txtOpacity.Text;
        xmlDocument.SelectSingleNode("/conversion/watermark/color").InnerText = this.colorLabelW.SelectedColor.ToArgb().ToString();
        xmlDocument.Save(path);
        flag = true;
      }
      catch
      {
        flag = false;
      }
      return flag;
    }

    /// <summary>
    /// When the selection moves between the two radios, both fire CheckedChanged, so
    /// UpdatePasswordGroups runs twice.
    /// </summary>
    private void rdoUserPassword_CheckedChanged(object sender, EventArgs e) => this.UpdatePasswordGroups();

    private void rdoPermissions_CheckedChanged(object sender, EventArgs e) => this.UpdatePasswordGroups();

    /// <summary>
    /// Only the group whose radio is checked is editable; the other keeps its values, which
    /// btnOk_Click ignores.
    /// </summary>
    private void UpdatePasswordGroups()
    {
      // Both groups stay disabled while encryption is off, whichever radio is checked.
      this.groupBoxUserPassword.Enabled = this.rdoUserPassword.Checked && this.chkAddPassword.Checked;
      this.groupBoxPermissions.Enabled = this.rdoPermissions.Checked && this.chkAddPassword.Checked;
    }

    [DebuggerNonUserCode]
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// rdoPermissions.Checked is set before its CheckedChanged handler is attached, so no handler
    /// runs during construction; InitControl sets the enabled states afterwards.
    /// </summary>
    [DebuggerStepThrough]
    private void InitializeComponent()
    {
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (Setting));
      this.tabControl1 = new TabControl();
      this.tabPageWatermark = new TabPage();
      this.groupBoxWatermark = new GroupBox();
      this.cboFont = new ComboBox();
      this.lblFont = new Label();
      this.colorLabelW = new ColorLabel();
      this.lblColor = new Label();
      this.lblOpacity = new Label();
      this.txtOpacity = new TextBox();
      this.lblOpacityRange = new Label();
      this.lblAngleRange = new Label();
      this.txtAngle = new TextBox();
      this.lblAngle = new Label();
      this.txtFontSize = new TextBox();
      this.txtWatermarkText = new TextBox();
      this.chkAddWatermark = new CheckBox();
      this.tabPagePassword = new TabPage();
      this.rdoUserPassword = new RadioButton();
      this.rdoPermissions = new RadioButton();
      this.groupBoxPermissions = new GroupBox();
      this.chkNoCopy = new CheckBox();
      this.chkNoPrint = new CheckBox();
      this.chkNoModify = new CheckBox();
      this.groupBoxUserPassword = new GroupBox();
      this.txtUserPassword = new TextBox();
      this.lblUserPassword = new Label();
      this.chkAddPassword = new CheckBox();
      this.txtOwnerPassword = new TextBox();
      this.lblOwnerPassword = new Label();
      this.folderBrowserDialog1 = new FolderBrowserDialog();
      this.btnOk = new Button();
      this.btnCancel = new Button();
      this.tabControl1.SuspendLayout();
      this.tabPageWatermark.SuspendLayout();
      this.groupBoxWatermark.SuspendLayout();
      this.tabPagePassword.SuspendLayout();
      this.groupBoxPermissions.SuspendLayout();
      this.groupBoxUserPassword.SuspendLayout();
      this.SuspendLayout();
      this.tabControl1.Controls.Add(this.tabPageWatermark);
      this.tabControl1.Controls.Add(this.tabPagePassword);
      this.tabControl1.Location = new Point(3, 12);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new Size(460, 312);
      this.tabControl1.TabIndex = 0;
      this.tabPageWatermark.Controls.Add(this.groupBoxWatermark);
      this.tabPageWatermark.Location = new Point(4, 21);
      this.tabPageWatermark.Name = "tabPageWatermark";
      this.tabPageWatermark.Padding = new Padding(3);
      this.tabPageWatermark.Size = new Size(452, 287);
      this.tabPageWatermark.TabIndex = 1;
      this.tabPageWatermark.Text = "页面设置";
      this.tabPageWatermark.UseVisualStyleBackColor = true;
      this.groupBoxWatermark.Controls.Add(this.cboFont);
      this.groupBoxWatermark.Controls.Add(this.lblFont);
      this.groupBoxWatermark.Controls.Add(this.colorLabelW);
      this.groupBoxWatermark.Controls.Add(this.lblColor);
      this.groupBoxWatermark.Controls.Add(this.lblOpacity);
      this.groupBoxWatermark.Controls.Add(this.txtOpacity);
      this.groupBoxWatermark.Controls.Add(this.lblOpacityRange);
      this.groupBoxWatermark.Controls.Add(this.lblAngleRange);
      this.groupBoxWatermark.Controls.Add(this.txtAngle);
      this.groupBoxWatermark.Controls.Add(this.lblAngle);
      this.groupBoxWatermark.Controls.Add(this.txtFontSize);
      this.groupBoxWatermark.Controls.Add(this.txtWatermarkText);
      this.groupBoxWatermark.Controls.Add(this.chkAddWatermark);
      this.groupBoxWatermark.Location = new Point(16, 22);
      this.groupBoxWatermark.Name = "groupBox1";
      this.groupBoxWatermark.Size = new Size(396, 231);
      this.groupBoxWatermark.TabIndex = 0;
      this.groupBoxWatermark.TabStop = false;
      this.cboFont.DropDownHeight = 300;
      this.cboFont.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cboFont.DropDownWidth = 200;
      this.cboFont.FormattingEnabled = true;
      this.cboFont.IntegralHeight = false;
      this.cboFont.ItemHeight = 12;
      this.cboFont.Location = new Point(129, 115);
      this.cboFont.Name = "comboBox1";
      this.cboFont.Size = new Size(175, 20);
      this.cboFont.TabIndex = 11;
      this.lblFont.AutoSize = true;
      this.lblFont.Location = new Point(88, 118);
      this.lblFont.Name = "label6";
      this.lblFont.Size = new Size(29, 12);
      this.lblFont.TabIndex = 10;
      this.lblFont.Text = "字体";
      this.colorLabelW.BackColor = Color.Black;
      this.colorLabelW.BorderStyle = BorderStyle.FixedSingle;
      this.colorLabelW.Location = new Point(129, 196);
      this.colorLabelW.Name = "colorLabelW";
      this.colorLabelW.SelectedColor = Color.Black;
      this.colorLabelW.Size = new Size(51, 20);
      this.colorLabelW.TabIndex = 9;
      this.lblColor.AutoSize = true;
      this.lblColor.Location = new Point(64, 196);
      this.lblColor.Name = "label5";
      this.lblColor.Size = new Size(53, 12);
      this.lblColor.TabIndex = 3;
      this.lblColor.Text = "水印颜色";
      this.lblOpacity.AutoSize = true;
      this.lblOpacity.Location = new Point(76, 172);
      this.lblOpacity.Name = "label4";
      this.lblOpacity.Size = new Size(41, 12);
      this.lblOpacity.TabIndex = 3;
      this.lblOpacity.Text = "透明度";
      this.txtOpacity.Location = new Point(129, 169);
      this.txtOpacity.Name = "txt_Opacity";
      this.txtOpacity.Size = new Size(51, 21);
      this.txtOpacity.TabIndex = 2;
      this.txtOpacity.Text = "50";
      this.lblOpacityRange.AutoSize = true;
      this.lblOpacityRange.ForeColor = Color.DarkRed;
      this.lblOpacityRange.Location = new Point(188, 174);
      this.lblOpacityRange.Name = "label7";
      this.lblOpacityRange.Size = new Size(53, 12);
      this.lblOpacityRange.TabIndex = 3;
      this.lblOpacityRange.Text = "%(0--100)";
      this.lblAngleRange.AutoSize = true;
      this.lblAngleRange.Location = new Point(188, 144);
      this.lblAngleRange.Name = "label3";
      this.lblAngleRange.Size = new Size(53, 12);
      this.lblAngleRange.TabIndex = 3;
      this.lblAngleRange.Text = "度(-360--360)";
      this.txtAngle.Location = new Point(246, 141);
      this.txtAngle.Name = "txt_Angle";
      this.txtAngle.Size = new Size(58, 21);
      this.txtAngle.TabIndex = 2;
      this.txtAngle.Text = "0";
      this.lblAngle.AutoSize = true;
      this.lblAngle.Location = new Point(64, 144);
      this.lblAngle.Name = "label2";
      this.lblAngle.Size = new Size(53, 12);
      this.lblAngle.TabIndex = 3;
      this.lblAngle.Text = "倾斜角度";
      this.txtFontSize.Location = new Point(129, 141);
      this.txtFontSize.Name = "txt_FontSize";
      this.txtFontSize.Size = new Size(51, 21);
      this.txtFontSize.TabIndex = 2;
      this.txtFontSize.Text = "120";
      this.txtWatermarkText.AcceptsReturn = true;
      this.txtWatermarkText.Location = new Point(67, 43);
      this.txtWatermarkText.Multiline = true;
      this.txtWatermarkText.Name = "txt_WatermarkText";
      this.txtWatermarkText.Size = new Size(296, 60);
      this.txtWatermarkText.TabIndex = 1;
      this.chkAddWatermark.AutoSize = true;
      this.chkAddWatermark.Location = new Point(30, 0);
      this.chkAddWatermark.Name = "chk_AddWatermark";
      this.chkAddWatermark.Size = new Size(72, 16);
      this.chkAddWatermark.TabIndex = 0;
      this.chkAddWatermark.Text = "页面设置";
      this.chkAddWatermark.UseVisualStyleBackColor = true;
      this.chkAddWatermark.CheckedChanged += new EventHandler(this.chkAddWater_CheckedChanged);
      this.tabPagePassword.Controls.Add(this.rdoUserPassword);
      this.tabPagePassword.Controls.Add(this.rdoPermissions);
      this.tabPagePassword.Controls.Add(this.groupBoxPermissions);
      this.tabPagePassword.Controls.Add(this.groupBoxUserPassword);
      this.tabPagePassword.Controls.Add(this.chkAddPassword);
      this.tabPagePassword.Controls.Add(this.txtOwnerPassword);
      this.tabPagePassword.Controls.Add(this.lblOwnerPassword);
      this.tabPagePassword.Location = new Point(4, 21);
      this.tabPagePassword.Name = "tabPage1";
      this.tabPagePassword.Padding = new Padding(3);
      this.tabPagePassword.Size = new Size(452, 287);
      this.tabPagePassword.TabIndex = 2;
      this.tabPagePassword.Text = "PDF加密";
      this.tabPagePassword.UseVisualStyleBackColor = true;
      this.rdoUserPassword.AutoSize = true;
      this.rdoUserPassword.Location = new Point(60, 92);
      this.rdoUserPassword.Name = "radioButton1";
      this.rdoUserPassword.Size = new Size(95, 16);
      this.rdoUserPassword.TabIndex = 6;
      this.rdoUserPassword.Text = "使用密码加密";
      this.rdoUserPassword.UseVisualStyleBackColor = true;
      this.rdoUserPassword.CheckedChanged += new EventHandler(this.rdoUserPassword_CheckedChanged);
      this.rdoPermissions.AutoSize = true;
      this.rdoPermissions.Checked = true;
      this.rdoPermissions.Location = new Point(60, 167);
      this.rdoPermissions.Name = "radioButton2";
      this.rdoPermissions.Size = new Size(89, 16);
      this.rdoPermissions.TabIndex = 6;
      this.rdoPermissions.TabStop = true;
      this.rdoPermissions.Text = "使用权限加密";
      this.rdoPermissions.UseVisualStyleBackColor = true;
      this.rdoPermissions.CheckedChanged += new EventHandler(this.rdoPermissions_CheckedChanged);
      this.groupBoxPermissions.Controls.Add(this.chkNoCopy);
      this.groupBoxPermissions.Controls.Add(this.chkNoPrint);
      this.groupBoxPermissions.Controls.Add(this.chkNoModify);
      this.groupBoxPermissions.Location = new Point(33, 167);
      this.groupBoxPermissions.Name = "groupBox2";
      this.groupBoxPermissions.Size = new Size(385, 104);
      this.groupBoxPermissions.TabIndex = 5;
      this.groupBoxPermissions.TabStop = false;
      this.chkNoCopy.AutoSize = true;
      this.chkNoCopy.Location = new Point(97, 75);
      this.chkNoCopy.Name = "checkBox3";
      this.chkNoCopy.Size = new Size(96, 16);
      this.chkNoCopy.TabIndex = 2;
      this.chkNoCopy.Text = "无法从PDF中复制";
      this.chkNoCopy.UseVisualStyleBackColor = true;
      this.chkNoPrint.AutoSize = true;
      this.chkNoPrint.Location = new Point(97, 24);
      this.chkNoPrint.Name = "checkBox1";
      this.chkNoPrint.Size = new Size(72, 16);
      this.chkNoPrint.TabIndex = 2;
      this.chkNoPrint.Text = "禁止打印";
      this.chkNoPrint.UseVisualStyleBackColor = true;
      this.chkNoModify.AutoSize = true;
      this.chkNoModify.Location = new Point(97, 49);
      this.chkNoModify.Name = "checkBox2";
      this.chkNoModify.Size = new Size(72, 16);
      this.chkNoModify.TabIndex = 2;
      this.chkNoModify.Text = "禁止修改";
      this.chkNoModify.UseVisualStyleBackColor = true;
      this.groupBoxUserPassword.Controls.Add(this.txtUserPassword);
      this.groupBoxUserPassword.Controls.Add(this.lblUserPassword);
      this.groupBoxUserPassword.Location = new Point(33, 93);
      this.groupBoxUserPassword.Name = "groupBox3";
      this.groupBoxUserPassword.Size = new Size(385, 68);
      this.groupBoxUserPassword.TabIndex = 4;
      this.groupBoxUserPassword.TabStop = false;
      this.txtUserPassword.Location = new Point(97, 30);
      this.txtUserPassword.Name = "txt_UserPassword";
      this.txtUserPassword.Size = new Size(259, 21);
      this.txtUserPassword.TabIndex = 1;
      this.lblUserPassword.AutoSize = true;
      this.lblUserPassword.Location = new Point(37, 33);
      this.lblUserPassword.Name = "label4";
      this.lblUserPassword.Size = new Size(53, 12);
      this.lblUserPassword.TabIndex = 0;
      this.lblUserPassword.Text = "用户密码";
      this.chkAddPassword.AutoSize = true;
      this.chkAddPassword.Location = new Point(130, 26);
      this.chkAddPassword.Name = "chkAddPassword";
      this.chkAddPassword.Size = new Size(72, 16);
      this.chkAddPassword.TabIndex = 3;
      this.chkAddPassword.Text = "PDF加密";
      this.chkAddPassword.UseVisualStyleBackColor = true;
      this.chkAddPassword.CheckedChanged += new EventHandler(this.chkAddPassword_CheckedChanged);
      this.txtOwnerPassword.Location = new Point(130, 63);
      this.txtOwnerPassword.Name = "txt_OwnerPassword";
      this.txtOwnerPassword.Size = new Size(259, 21);
      this.txtOwnerPassword.TabIndex = 1;
      this.lblOwnerPassword.AutoSize = true;
      this.lblOwnerPassword.Location = new Point(58, 66);
      this.lblOwnerPassword.Name = "label5";
      this.lblOwnerPassword.Size = new Size(65, 12);
      this.lblOwnerPassword.TabIndex = 0;
      this.lblOwnerPassword.Text = "所有者密码";
      this.btnOk.Location = new Point(87, 330);
      this.btnOk.Name = "btnOk";
      this.btnOk.Size = new Size(75, 23);
      this.btnOk.TabIndex = 1;
      this.btnOk.Text = "确定";
      this.btnOk.UseVisualStyleBackColor = true;
      this.btnOk.Click += new EventHandler(this.btnOk_Click);
      this.btnCancel.DialogResult = DialogResult.Cancel;
      this.btnCancel.Location = new Point(262, 330);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new Size(75, 23);
      this.btnCancel.TabIndex = 2;
      this.btnCancel.Text = "取消";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
      this.AcceptButton = this.btnOk;
      this.AutoScaleDimensions = new SizeF(6f, 12f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new Size(475, 365);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOk);
      this.Controls.Add(this.tabControl1);
      this.FormBorderStyle = FormBorderStyle.FixedSingle;
      // No .resx ships with the sources (the resource lookup throws): the default icon stays.
      // this.Icon = (Icon) componentResourceManager.GetObject("$this.Icon");
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "Setting";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "功能设置";
      this.Load += new EventHandler(this.Setting_Load);
      this.tabControl1.ResumeLayout(false);
      this.tabPageWatermark.ResumeLayout(false);
      this.groupBoxWatermark.ResumeLayout(false);
      this.groupBoxWatermark.PerformLayout();
      this.tabPagePassword.ResumeLayout(false);
      this.tabPagePassword.PerformLayout();
      this.groupBoxPermissions.ResumeLayout(false);
      this.groupBoxPermissions.PerformLayout();
      this.groupBoxUserPassword.ResumeLayout(false);
      this.groupBoxUserPassword.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
