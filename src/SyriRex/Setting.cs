/*
 * A dialog that edits watermark and PDF password options and writes them into fields of the
 * TorvaNix.MainForm given to its constructor. On construction it builds the controls, restores
 * saved values from an XML file in the application folder, and at once pushes the font and
 * passwords to the main form. OK checks the owner password, copies the page size, watermark flag,
 * iTextSharp permission bits and passwords, saves the XML file and closes. Cancel only closes. The
 * check boxes and radio buttons decide which inputs are enabled.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using TorvaNix;
using iTextSharp.text;
using iTextSharp.text.pdf;


namespace SyriRex
{
	public class Setting : Form
	{
		/// <summary>
		/// InitializeComponent must run first because InitControl uses the controls. mainForm must
		/// be set before InitControl, which writes into it.
		/// </summary>
		public Setting(TorvaNix.MainForm form)
		{
			InitializeComponent();
			this.mainForm = form;
			this.InitControl();
		}
		public void Setting_Load(object sender, EventArgs e)
		{
			// Index 1 is tabPermission, the second page added to tabControl, so the dialog opens
			// on the password page.
			this.tabControl.SelectedIndex = 1;
		}
		/// <summary>
		/// Enable states follow the designer defaults, because LoadSettings never changes a check
		/// box. The main form gets the font and passwords here, so it holds them even if the user
		/// then cancels.
		/// </summary>
		public void InitControl()
		{
			DoUI.SetBLL.InitFont(this.cboFont, null, null, null, null);
			this.WaterMark_Enabled();
			this.Password_Enabled();
			this.LoadSettings();
			this.mainForm.fontChinese = FontFactory.GetFont(this.cboFont.Text, Class4.VkOzaiIyp6(2064), false);
			this.mainForm.OwnerPass = this.txtOwnerPassword.Text;
			this.mainForm.UserPass = this.txtUserPassword.Text;
		}
		public void btnOk_Click(object sender, EventArgs e)
		{
			// chkAddPassword is hidden and checked by default, so in practice an owner password is
			// always required. Text of only spaces counts as empty, but the untrimmed text is what
			// gets stored.
			if (this.chkAddPassword.Checked && string.IsNullOrEmpty(this.txtOwnerPassword.Text.Trim()))
			{
				MessageBox.Show(BLL.msgOnwerPassword, BLL.msgCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.tabControl.SelectedTab = this.tabPermission;
				this.txtOwnerPassword.Focus();
				return;
			}
			this.mainForm.pageSizeType = this.selectedPageSizeType;
			if (this.chkAddWater.Checked)
			{
				this.mainForm.IsAddWatermark = true;
			}
			else
			{
				this.mainForm.IsAddWatermark = false;
			}
			if (this.chkAddPassword.Checked)
			{
				this.mainForm.IsAddPassword = true;
				int permissions = 0;
				if (this.chkAllowCopy.Checked || this.rdoUserPassword.Checked)
				{
					// Copy (16), edit (8) and sign, that is filling in signature fields (256), are
					// OR-ed together. With all three boxes ticked iPass is 16|8|256 = 280; with
					// none ticked it stays 0. With the user password chosen, every right is given.
					permissions = PdfWriter.ALLOW_COPY;
				}
				if (this.chkAllowEdit.Checked || this.rdoUserPassword.Checked)
				{
					permissions |= PdfWriter.ALLOW_MODIFY_CONTENTS;
				}
				if (this.chkAllowSign.Checked || this.rdoUserPassword.Checked)
				{
					permissions |= PdfWriter.ALLOW_FILL_IN;
				}
				this.mainForm.iPass = permissions;
				this.mainForm.OwnerPass = this.txtOwnerPassword.Text;
				// In permissions mode UserPass is null, so only the owner password is passed on.
				this.mainForm.UserPass = this.rdoUserPassword.Checked ? this.txtUserPassword.Text : null;
			}
			else
			{
				this.mainForm.IsAddPassword = false;
				this.mainForm.OwnerPass = null;
				this.mainForm.UserPass = null;
			}
			this.mainForm.fontChinese = FontFactory.GetFont(this.cboFont.Text, Class4.VkOzaiIyp6(2064), false);
			// The result is ignored, so the dialog closes even when the file could not be written.
			this.SaveSettings();
			base.Close();
		}
		public void btnCancel_Click(object sender, EventArgs e)
		{
			base.Close();
		}
		public void chkAddPassword_CheckedChanged(object sender, EventArgs e)
		{
			this.Password_Enabled();
		}
		public void Password_Enabled()
		{
			// A chained assignment gives the owner box and both radio buttons the check box's
			// state; the groups are then updated to match.
			this.txtOwnerPassword.Enabled = (this.rdoUserPassword.Enabled = (this.rdoPermissions.Enabled = this.chkAddPassword.Checked));
			this.UpdatePasswordMode();
		}
		public void chkAddWater_CheckedChanged(object sender, EventArgs e)
		{
			this.WaterMark_Enabled();
		}
		public void WaterMark_Enabled()
		{
			this.txtWatermarkText.Enabled = this.chkAddWater.Checked;
			this.txtSpacing.Enabled = this.chkAddWater.Checked;
			this.txtHeight.Enabled = this.chkAddWater.Checked;
			this.txtAngle.Enabled = this.chkAddWater.Checked;
			this.cboFont.Enabled = (this.colorLabelW.Enabled = this.chkAddWater.Checked);
		}
		private void LoadSettings()
		{
			checked
			{
				// Any failure is swallowed: a missing file, a missing node (null from
				// SelectSingleNode), an unknown enum name or a non-numeric color. Values read
				// before the failure are kept, and later controls keep their designer defaults.
				string filename = Application.StartupPath + Class4.VkOzaiIyp6(1294);
				try
				{
					XmlDocument xmlDocument = new XmlDocument();
					// With no resolver, external resources the file refers to, such as a DTD, are
					// not fetched.
					xmlDocument.XmlResolver = null;
					xmlDocument.Load(filename);
					this.selectedPageSizeType = (PageSizeType)Enum.Parse(typeof(PageSizeType), xmlDocument.SelectSingleNode(Class4.VkOzaiIyp6(3800)).InnerText);
					this.cboFont.Text = xmlDocument.SelectSingleNode(Class4.VkOzaiIyp6(13140)).InnerText;
					this.txtWatermarkText.Text = xmlDocument.SelectSingleNode(Class4.VkOzaiIyp6(13194)).InnerText;
					this.txtSpacing.Text = xmlDocument.SelectSingleNode(Class4.VkOzaiIyp6(13258)).InnerText;
					this.txtHeight.Text = xmlDocument.SelectSingleNode(Class4.VkOzaiIyp6(13320)).InnerText;
					this.txtAngle.Text = xmlDocument.SelectSingleNode(Class4.VkOzaiIyp6(13376)).InnerText;
					// The color is stored as its ToArgb integer, so black round-trips as
					// -16777216.
					this.colorLabelW.SelectedColor = Color.FromArgb(Convert.ToInt32(xmlDocument.SelectSingleNode(Class4.VkOzaiIyp6(13436)).InnerText));
				}
				catch
				{
				}
			}
		}
		/// <summary>
		/// Overwrites the text of nodes already in the file and creates neither file nor node, so a
		/// missing one makes it return false without saving.
		/// </summary>
		private bool SaveSettings()
		{
			checked
			{
				bool result;
				string filename = Application.StartupPath + Class4.VkOzaiIyp6(1294);
				try
				{
					XmlDocument xmlDocument = new XmlDocument();
					xmlDocument.XmlResolver = null;
					xmlDocument.Load(filename);
					xmlDocument.SelectSingleNode(Class4.VkOzaiIyp6(3800)).InnerText = this.selectedPageSizeType.ToString();
					xmlDocument.SelectSingleNode(Class4.VkOzaiIyp6(13140)).InnerText = this.cboFont.Text;
					xmlDocument.SelectSingleNode(Class4.VkOzaiIyp6(13194)).InnerText = this.txtWatermarkText.Text;
					xmlDocument.SelectSingleNode(Class4.VkOzaiIyp6(13258)).InnerText = this.txtSpacing.Text;
					xmlDocument.SelectSingleNode(Class4.VkOzaiIyp6(13320)).InnerText = this.txtHeight.Text;
					xmlDocument.SelectSingleNode(Class4.VkOzaiIyp6(13376)).InnerText = this.txtAngle.Text;
					xmlDocument.SelectSingleNode(Class4.VkOzaiIyp6(13436)).InnerText = this.colorLabelW.SelectedColor.ToArgb().ToString();
					xmlDocument.Save(filename);
					result = true;
				}
				catch
				{
					result = false;
				}
				return result;
			}
		}
		private void rdoUserPassword_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdatePasswordMode();
		}
		private void rdoPermissions_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdatePasswordMode();
		}
		private void UpdatePasswordMode()
		{
			// Both radio buttons sit in tabPermission and so exclude each other. With a password
			// on, exactly one group is enabled; with it off, both are disabled.
			this.grpUserPassword.Enabled = this.rdoUserPassword.Checked && this.chkAddPassword.Checked;
			this.grpPermissions.Enabled = this.rdoPermissions.Checked && this.chkAddPassword.Checked;
		}
		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// rdoPermissions starts checked, so the permissions group is the active one when the
		/// dialog first shows.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabWatermark = new System.Windows.Forms.TabPage();
			this.grpWatermark = new System.Windows.Forms.GroupBox();
			this.cboFont = new System.Windows.Forms.ComboBox();
			this.lblFont = new System.Windows.Forms.Label();
			this.colorLabelW = new DoUI.ColorLabel();
			this.lblColor = new System.Windows.Forms.Label();
			this.lblAngle = new System.Windows.Forms.Label();
			this.txtAngle = new System.Windows.Forms.TextBox();
			this.lblAngleHint = new System.Windows.Forms.Label();
			this.lblHeight = new System.Windows.Forms.Label();
			this.txtHeight = new System.Windows.Forms.TextBox();
			this.lblSpacing = new System.Windows.Forms.Label();
			this.txtSpacing = new System.Windows.Forms.TextBox();
			this.txtWatermarkText = new System.Windows.Forms.TextBox();
			this.chkAddWater = new System.Windows.Forms.CheckBox();
			this.tabPermission = new System.Windows.Forms.TabPage();
			this.rdoUserPassword = new System.Windows.Forms.RadioButton();
			this.rdoPermissions = new System.Windows.Forms.RadioButton();
			this.grpPermissions = new System.Windows.Forms.GroupBox();
			this.chkAllowSign = new System.Windows.Forms.CheckBox();
			this.chkAllowCopy = new System.Windows.Forms.CheckBox();
			this.chkAllowEdit = new System.Windows.Forms.CheckBox();
			this.grpUserPassword = new System.Windows.Forms.GroupBox();
			this.txtUserPassword = new System.Windows.Forms.TextBox();
			this.lblUserPassword = new System.Windows.Forms.Label();
			this.chkAddPassword = new System.Windows.Forms.CheckBox();
			this.txtOwnerPassword = new System.Windows.Forms.TextBox();
			this.lblOwnerPassword = new System.Windows.Forms.Label();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.tabControl.SuspendLayout();
			this.tabWatermark.SuspendLayout();
			this.grpWatermark.SuspendLayout();
			this.tabPermission.SuspendLayout();
			this.grpPermissions.SuspendLayout();
			this.grpUserPassword.SuspendLayout();
			base.SuspendLayout();
			this.tabControl.Controls.Add(this.tabWatermark);
			this.tabControl.Controls.Add(this.tabPermission);
			this.tabControl.Location = new System.Drawing.Point(3, 12);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(460, 312);
			this.tabControl.TabIndex = 0;
			this.tabWatermark.Controls.Add(this.grpWatermark);
			this.tabWatermark.Location = new System.Drawing.Point(4, 22);
			this.tabWatermark.Name = "tabWatermark";
			this.tabWatermark.Padding = new System.Windows.Forms.Padding(3);
			this.tabWatermark.Size = new System.Drawing.Size(452, 286);
			this.tabWatermark.TabIndex = 1;
			this.tabWatermark.Text = Class4.VkOzaiIyp6(13520);
			this.tabWatermark.UseVisualStyleBackColor = true;
			this.grpWatermark.Controls.Add(this.cboFont);
			this.grpWatermark.Controls.Add(this.lblFont);
			this.grpWatermark.Controls.Add(this.colorLabelW);
			this.grpWatermark.Controls.Add(this.lblColor);
			this.grpWatermark.Controls.Add(this.lblAngle);
			this.grpWatermark.Controls.Add(this.txtAngle);
			this.grpWatermark.Controls.Add(this.lblAngleHint);
			this.grpWatermark.Controls.Add(this.lblHeight);
			this.grpWatermark.Controls.Add(this.txtHeight);
			this.grpWatermark.Controls.Add(this.lblSpacing);
			this.grpWatermark.Controls.Add(this.txtSpacing);
			this.grpWatermark.Controls.Add(this.txtWatermarkText);
			this.grpWatermark.Controls.Add(this.chkAddWater);
			this.grpWatermark.Location = new System.Drawing.Point(16, 22);
			this.grpWatermark.Name = "grpWatermark";
			this.grpWatermark.Size = new System.Drawing.Size(396, 231);
			this.grpWatermark.TabIndex = 0;
			this.grpWatermark.TabStop = false;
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
			this.lblFont.AutoSize = true;
			this.lblFont.Location = new System.Drawing.Point(88, 118);
			this.lblFont.Name = "lblFont";
			this.lblFont.Size = new System.Drawing.Size(29, 12);
			this.lblFont.TabIndex = 10;
			this.lblFont.Text = "字体";
			this.colorLabelW.BackColor = System.Drawing.Color.Black;
			this.colorLabelW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.colorLabelW.Location = new System.Drawing.Point(129, 196);
			this.colorLabelW.Name = "colorLabelW";
			this.colorLabelW.SelectedColor = System.Drawing.Color.Black;
			this.colorLabelW.Size = new System.Drawing.Size(51, 20);
			this.colorLabelW.TabIndex = 9;
			this.lblColor.AutoSize = true;
			this.lblColor.Location = new System.Drawing.Point(82, 200);
			this.lblColor.Name = "lblColor";
			this.lblColor.Size = new System.Drawing.Size(35, 12);
			this.lblColor.TabIndex = 3;
			this.lblColor.Text = Class4.VkOzaiIyp6(13600);
			this.lblAngle.AutoSize = true;
			this.lblAngle.Location = new System.Drawing.Point(70, 172);
			this.lblAngle.Name = "lblAngle";
			this.lblAngle.Size = new System.Drawing.Size(47, 12);
			this.lblAngle.TabIndex = 3;
			this.lblAngle.Text = "旋转度数";
			this.txtAngle.Location = new System.Drawing.Point(129, 169);
			this.txtAngle.Name = "txtAngle";
			this.txtAngle.Size = new System.Drawing.Size(51, 21);
			this.txtAngle.TabIndex = 2;
			this.txtAngle.Text = "45";
			this.lblAngleHint.AutoSize = true;
			this.lblAngleHint.ForeColor = System.Drawing.Color.DarkRed;
			this.lblAngleHint.Location = new System.Drawing.Point(188, 174);
			this.lblAngleHint.Name = "lblAngleHint";
			this.lblAngleHint.Size = new System.Drawing.Size(107, 12);
			this.lblAngleHint.TabIndex = 3;
			this.lblAngleHint.Text = "(值越大越上偏 45度)";
			this.lblHeight.AutoSize = true;
			this.lblHeight.Location = new System.Drawing.Point(199, 144);
			this.lblHeight.Name = "lblHeight";
			this.lblHeight.Size = new System.Drawing.Size(35, 12);
			this.lblHeight.TabIndex = 3;
			this.lblHeight.Text = "高度";
			this.txtHeight.Location = new System.Drawing.Point(246, 141);
			this.txtHeight.Name = "txtHeight";
			this.txtHeight.Size = new System.Drawing.Size(58, 21);
			this.txtHeight.TabIndex = 2;
			this.txtHeight.Text = "28";
			this.lblSpacing.AutoSize = true;
			this.lblSpacing.Location = new System.Drawing.Point(58, 144);
			this.lblSpacing.Name = "lblSpacing";
			this.lblSpacing.Size = new System.Drawing.Size(59, 12);
			this.lblSpacing.TabIndex = 3;
			this.lblSpacing.Text = "平铺间距D:";
			this.txtSpacing.Location = new System.Drawing.Point(129, 141);
			this.txtSpacing.Name = "txtSpacing";
			this.txtSpacing.Size = new System.Drawing.Size(51, 21);
			this.txtSpacing.TabIndex = 2;
			this.txtSpacing.Text = "30";
			this.txtWatermarkText.AcceptsReturn = true;
			this.txtWatermarkText.Location = new System.Drawing.Point(67, 43);
			this.txtWatermarkText.Multiline = true;
			this.txtWatermarkText.Name = "txtWatermarkText";
			this.txtWatermarkText.Size = new System.Drawing.Size(296, 60);
			this.txtWatermarkText.TabIndex = 1;
			this.chkAddWater.AutoSize = true;
			this.chkAddWater.Location = new System.Drawing.Point(30, 0);
			this.chkAddWater.Name = "chkAddWater";
			this.chkAddWater.Size = new System.Drawing.Size(132, 16);
			this.chkAddWater.TabIndex = 0;
			this.chkAddWater.Text = Class4.VkOzaiIyp6(13520);
			this.chkAddWater.UseVisualStyleBackColor = true;
			this.chkAddWater.CheckedChanged += new System.EventHandler(this.chkAddWater_CheckedChanged);
			this.tabPermission.Controls.Add(this.rdoUserPassword);
			this.tabPermission.Controls.Add(this.rdoPermissions);
			this.tabPermission.Controls.Add(this.grpPermissions);
			this.tabPermission.Controls.Add(this.grpUserPassword);
			this.tabPermission.Controls.Add(this.chkAddPassword);
			this.tabPermission.Controls.Add(this.txtOwnerPassword);
			this.tabPermission.Controls.Add(this.lblOwnerPassword);
			this.tabPermission.Location = new System.Drawing.Point(4, 22);
			this.tabPermission.Name = "tabPermission";
			this.tabPermission.Padding = new System.Windows.Forms.Padding(3);
			this.tabPermission.Size = new System.Drawing.Size(452, 286);
			this.tabPermission.TabIndex = 2;
			this.tabPermission.Text = Class4.VkOzaiIyp6(9824);
			this.tabPermission.UseVisualStyleBackColor = true;
			this.rdoUserPassword.AutoSize = true;
			this.rdoUserPassword.Location = new System.Drawing.Point(60, 76);
			this.rdoUserPassword.Name = "rdoUserPassword";
			this.rdoUserPassword.Size = new System.Drawing.Size(125, 16);
			this.rdoUserPassword.TabIndex = 6;
			this.rdoUserPassword.Text = "设置文档的操作权限";
			this.rdoUserPassword.UseVisualStyleBackColor = true;
			this.rdoUserPassword.CheckedChanged += new System.EventHandler(this.rdoUserPassword_CheckedChanged);
			this.rdoPermissions.AutoSize = true;
			this.rdoPermissions.Checked = true;
			this.rdoPermissions.Location = new System.Drawing.Point(60, 151);
			this.rdoPermissions.Name = "rdoPermissions";
			this.rdoPermissions.Size = new System.Drawing.Size(149, 16);
			this.rdoPermissions.TabIndex = 6;
			this.rdoPermissions.TabStop = true;
			this.rdoPermissions.Text = "允许用户对文档进行的操作";
			this.rdoPermissions.UseVisualStyleBackColor = true;
			this.rdoPermissions.CheckedChanged += new System.EventHandler(this.rdoPermissions_CheckedChanged);
			this.grpPermissions.Controls.Add(this.chkAllowSign);
			this.grpPermissions.Controls.Add(this.chkAllowCopy);
			this.grpPermissions.Controls.Add(this.chkAllowEdit);
			this.grpPermissions.Location = new System.Drawing.Point(33, 151);
			this.grpPermissions.Name = "grpPermissions";
			this.grpPermissions.Size = new System.Drawing.Size(385, 104);
			this.grpPermissions.TabIndex = 5;
			this.grpPermissions.TabStop = false;
			this.chkAllowSign.AutoSize = true;
			this.chkAllowSign.Location = new System.Drawing.Point(97, 75);
			this.chkAllowSign.Name = "chkAllowSign";
			this.chkAllowSign.Size = new System.Drawing.Size(150, 16);
			this.chkAllowSign.TabIndex = 2;
			this.chkAllowSign.Text = "用户可以插入数字签名";
			this.chkAllowSign.UseVisualStyleBackColor = true;
			this.chkAllowCopy.AutoSize = true;
			this.chkAllowCopy.Location = new System.Drawing.Point(97, 24);
			this.chkAllowCopy.Name = "chkAllowCopy";
			this.chkAllowCopy.Size = new System.Drawing.Size(108, 16);
			this.chkAllowCopy.TabIndex = 2;
			this.chkAllowCopy.Text = "允许复制粘贴";
			this.chkAllowCopy.UseVisualStyleBackColor = true;
			this.chkAllowEdit.AutoSize = true;
			this.chkAllowEdit.Location = new System.Drawing.Point(97, 49);
			this.chkAllowEdit.Name = "chkAllowEdit";
			this.chkAllowEdit.Size = new System.Drawing.Size(84, 16);
			this.chkAllowEdit.TabIndex = 2;
			this.chkAllowEdit.Text = "允许编辑";
			this.chkAllowEdit.UseVisualStyleBackColor = true;
			this.grpUserPassword.Controls.Add(this.txtUserPassword);
			this.grpUserPassword.Controls.Add(this.lblUserPassword);
			this.grpUserPassword.Location = new System.Drawing.Point(33, 77);
			this.grpUserPassword.Name = "grpUserPassword";
			this.grpUserPassword.Size = new System.Drawing.Size(385, 68);
			this.grpUserPassword.TabIndex = 4;
			this.grpUserPassword.TabStop = false;
			this.txtUserPassword.Location = new System.Drawing.Point(97, 30);
			this.txtUserPassword.Name = "txtUserPassword";
			this.txtUserPassword.Size = new System.Drawing.Size(259, 21);
			this.txtUserPassword.TabIndex = 1;
			this.lblUserPassword.AutoSize = true;
			this.lblUserPassword.Location = new System.Drawing.Point(6, 33);
			this.lblUserPassword.Name = "lblUserPassword";
			this.lblUserPassword.Size = new System.Drawing.Size(83, 12);
			this.lblUserPassword.TabIndex = 0;
			this.lblUserPassword.Text = "用户打开密码：";
			this.chkAddPassword.AutoSize = true;
			this.chkAddPassword.Checked = true;
			this.chkAddPassword.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAddPassword.Location = new System.Drawing.Point(130, 14);
			this.chkAddPassword.Name = "chkAddPassword";
			this.chkAddPassword.Size = new System.Drawing.Size(84, 16);
			this.chkAddPassword.TabIndex = 3;
			this.chkAddPassword.Text = Class4.VkOzaiIyp6(9824);
			this.chkAddPassword.UseVisualStyleBackColor = true;
			this.chkAddPassword.Visible = false;
			this.chkAddPassword.CheckedChanged += new System.EventHandler(this.chkAddPassword_CheckedChanged);
			this.txtOwnerPassword.Location = new System.Drawing.Point(130, 47);
			this.txtOwnerPassword.Name = "txtOwnerPassword";
			this.txtOwnerPassword.Size = new System.Drawing.Size(259, 21);
			this.txtOwnerPassword.TabIndex = 1;
			this.txtOwnerPassword.Text = "doc";
			this.lblOwnerPassword.AutoSize = true;
			this.lblOwnerPassword.Location = new System.Drawing.Point(31, 50);
			this.lblOwnerPassword.Name = "lblOwnerPassword";
			this.lblOwnerPassword.Size = new System.Drawing.Size(89, 12);
			this.lblOwnerPassword.TabIndex = 0;
			this.lblOwnerPassword.Text = "文档权限密码：";
			this.btnOk.Location = new System.Drawing.Point(87, 330);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "确定";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(262, 330);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "取消";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			base.AcceptButton = this.btnOk;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = this.btnCancel;
			base.ClientSize = new System.Drawing.Size(475, 365);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnOk);
			base.Controls.Add(this.tabControl);
			base.MinimizeBox = false;
			base.Name = "Setting";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "设置";
			base.Load += new System.EventHandler(this.Setting_Load);
			this.tabControl.ResumeLayout(false);
			this.tabWatermark.ResumeLayout(false);
			this.grpWatermark.ResumeLayout(false);
			this.grpWatermark.PerformLayout();
			this.tabPermission.ResumeLayout(false);
			this.tabPermission.PerformLayout();
			this.grpPermissions.ResumeLayout(false);
			this.grpPermissions.PerformLayout();
			this.grpUserPassword.ResumeLayout(false);
			this.grpUserPassword.PerformLayout();
			base.ResumeLayout(false);
		}
		private TorvaNix.MainForm mainForm;
		/// <summary>
		/// Only LoadSettings changes this field, and it stays Default if the file has no parsable
		/// value. btnOk copies it to the main form.
		/// </summary>
		private PageSizeType selectedPageSizeType = PageSizeType.Default;
		internal TabControl tabControl;
		private FolderBrowserDialog folderBrowserDialog;
		internal Button btnOk;
		internal Button btnCancel;
		internal TabPage tabWatermark;
		internal GroupBox grpWatermark;
		internal Label lblHeight;
		internal TextBox txtHeight;
		internal Label lblSpacing;
		internal TextBox txtSpacing;
		internal TextBox txtWatermarkText;
		internal CheckBox chkAddWater;
		internal Label lblColor;
		internal Label lblAngle;
		internal TextBox txtAngle;
		internal TabPage tabPermission;
		internal Label lblAngleHint;
		internal CheckBox chkAllowSign;
		internal CheckBox chkAllowEdit;
		internal CheckBox chkAllowCopy;
		internal TextBox txtUserPassword;
		internal TextBox txtOwnerPassword;
		internal Label lblUserPassword;
		internal Label lblOwnerPassword;
		internal CheckBox chkAddPassword;
		private IContainer components;
		public DoUI.ColorLabel colorLabelW;
		internal ComboBox cboFont;
		internal Label lblFont;
		private GroupBox grpUserPassword;
		private GroupBox grpPermissions;
		internal RadioButton rdoUserPassword;
		private RadioButton rdoPermissions;
	}
}
