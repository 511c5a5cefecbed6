/*
 * A modal settings dialog for watermark and PDF password options, whose choices are handed to the
 * owning TorvaNix.MainForm. On construction it builds the controls, fills the font list, sets
 * which controls are enabled and reads saved values from settings.xml in the Webtemp folder under
 * the startup path. On OK it checks the owner password, copies page size, watermark flag,
 * permissions, passwords and font into the main form, then writes page size and watermark values
 * back to the same XML file. Passwords and the two add-checkboxes are never written to the file.
 */
using ConverterBLL;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using iTextSharp.text;
using iTextSharp.text.pdf;
using TorvaNix;
using DoLinkDelete;
namespace DoInsertPage
{
	public class Setting : Form
	{
		private TorvaNix.MainForm mainForm;

		private PageSizeType pageSizeType;

		internal TabControl tabControl;

		private FolderBrowserDialog folderBrowserDialog;

		internal Button btnOk;

		internal Button btnCancel;

		internal TabPage tabWatermark;

		internal GroupBox grpWatermark;

		internal Label lblWaterAngle;

		internal TextBox txtWaterAngle;

		internal Label lblWaterSize;

		internal TextBox txtWaterSize;

		internal TextBox txtWaterText;

		internal CheckBox chkAddWater;

		internal Label lblWaterColor;

		internal Label lblWaterOpacity;

		internal TextBox txtWaterOpacity;

		internal TabPage tabPassword;

		internal Label lblOpacityHint;

		internal CheckBox chkAllowModify;

		internal CheckBox chkAllowCopy;

		internal CheckBox chkAllowPrint;

		internal TextBox txtUserPassword;

		internal TextBox txtOwnerPassword;

		internal Label lblUserPassword;

		internal Label lblOwnerPassword;

		internal CheckBox chkAddPassword;

		private IContainer components;

		public DoUI.ColorLabel colorLabelW;

		internal ComboBox cboWaterFont;

		internal Label lblWaterFont;

		private GroupBox grpUserPassword;

		private GroupBox grpPermissions;

		private RadioButton rdoUserPassword;

		private RadioButton rdoPermissions;

		/// <summary>
		/// mainForm is assigned after InitializeComponent and before InitControl, because
		/// InitControl writes mainForm.fontChinese and would fail on a null owner. pageSizeType is
		/// set first, so it stays Default when the settings file cannot be read.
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

		/// <summary>
		/// The font list is filled before LoadSettings, so the saved font name has items to match
		/// against. chkAddWater and chkAddPassword are neither loaded nor set in the designer, so
		/// they start unchecked each time the dialog is built.
		/// </summary>
		public void InitControl()
		{
			DoUI.SetBLL.InitFont(cboWaterFont, null, null, null, null);
			WaterMark_Enabled();
			Password_Enabled();
			LoadSettings();
			// Built after loading, so the font reflects the saved name: Identity-H encoding, not
			// embedded.
			mainForm.fontChinese = FontFactory.GetFont(cboWaterFont.Text, BaseFont.IDENTITY_H, false);
		}

		/// <summary>
		/// Validates before touching mainForm, so a missing owner password leaves every main-form
		/// setting unchanged and keeps the dialog open on the password tab.
		/// </summary>
		public void btnOk_Click(object sender, EventArgs e)
		{
			if (chkAddPassword.Checked && string.IsNullOrEmpty(txtOwnerPassword.Text.Trim()))
			{
				MessageBox.Show(BLL.msgOnwerPassword, BLL.msgCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				tabControl.SelectedTab = tabPassword;
				txtOwnerPassword.Focus();
			}
			else
			{
				// No control on this dialog changes pageSizeType, so this passes on the loaded
				// value, or Default.
				mainForm.pageSizeType = pageSizeType;
				if (chkAddWater.Checked)
				{
					mainForm.IsAddWatermark = true;
				}
				else
				{
					mainForm.IsAddWatermark = false;
				}
				if (chkAddPassword.Checked)
				{
					mainForm.IsAddPassword = true;
					// Permission value is built by adding flags. Print sets the base, copy and
					// modify add to it. All three checked gives 2052 + 16 + 8 = 2076; none checked
					// leaves 0. With the user password chosen, every right is given.
					int permissions = 0;
					if (chkAllowPrint.Checked || rdoUserPassword.Checked)
					{
						// Assigned rather than added, so this step has to run first or it would
						// overwrite the copy and modify bits.
						permissions = PdfWriter.ALLOW_PRINTING;
					}
					if (chkAllowCopy.Checked || rdoUserPassword.Checked)
					{
						permissions += PdfWriter.ALLOW_COPY;
					}
					if (chkAllowModify.Checked || rdoUserPassword.Checked)
					{
						permissions += PdfWriter.ALLOW_MODIFY_CONTENTS;
					}
					mainForm.iPass = permissions;
					// Both passwords are passed through untrimmed, although the check above trims
					// the owner password. A user password may be empty, and counts only in its mode.
					mainForm.OwnerPass = txtOwnerPassword.Text;
					mainForm.UserPass = rdoUserPassword.Checked ? txtUserPassword.Text : null;
				}
				else
				{
					mainForm.IsAddPassword = false;
					// Clearing the passwords lets a later run without protection carry no stale
					// values from an earlier one.
					mainForm.OwnerPass = null;
					mainForm.UserPass = null;
				}
				// Rebuilt here because the user may have picked another font since InitControl.
				mainForm.fontChinese = FontFactory.GetFont(cboWaterFont.Text, BaseFont.IDENTITY_H, false);
				// Runs only after mainForm has been updated, so a failed save (false result,
				// ignored here) still applies the choices for this session.
				SaveSettings();
				Close();
			}
		}

		/// <summary>
		/// Nothing is copied or saved, so mainForm keeps the values from the last OK. Escape also
		/// ends up here, since this button is the CancelButton.
		/// </summary>
		public void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		public void chkAddPassword_CheckedChanged(object sender, EventArgs e)
		{
			Password_Enabled();
		}

		public void Password_Enabled()
		{
			// One checkbox drives the owner password box and both mode radios.
			// PasswordMode_Enabled then sets which mode group is active.
			txtOwnerPassword.Enabled = rdoPermissions.Enabled = rdoUserPassword.Enabled = chkAddPassword.Checked;
			PasswordMode_Enabled();
		}

		public void chkAddWater_CheckedChanged(object sender, EventArgs e)
		{
			WaterMark_Enabled();
		}

		/// <summary>
		/// Disabling only greys the controls out. Their values stay and are still saved on OK.
		/// </summary>
		public void WaterMark_Enabled()
		{
			txtWaterText.Enabled = chkAddWater.Checked;
			txtWaterSize.Enabled = chkAddWater.Checked;
			txtWaterAngle.Enabled = chkAddWater.Checked;
			txtWaterOpacity.Enabled = chkAddWater.Checked;
			// The colour picker and font list follow the same checkbox as the text boxes.
			cboWaterFont.Enabled = (colorLabelW.Enabled = chkAddWater.Checked);
		}

		/// <summary>
		/// Any missing node, bad number or unreadable file stops loading at that point. Fields set
		/// earlier keep the loaded values and the rest keep their designer defaults.
		/// </summary>
		private void LoadSettings()
		{
			// The file must already exist. Nothing here creates the folder or the file.
			string filename = Application.StartupPath + "\\Webtemp\\settings.xml";
			try
			{
				XmlDocument xmlDocument = new XmlDocument();
				// No resolver, so loading the settings file never fetches external entities or
				// DTDs.
				xmlDocument.XmlResolver = null;
				xmlDocument.Load(filename);
				// Enum.Parse is case-sensitive and needs a PageSizeType member name. A bad value
				// throws here, before any watermark field is read.
				pageSizeType = (PageSizeType)Enum.Parse(typeof(PageSizeType), xmlDocument.SelectSingleNode("Doc/PageSizeType").InnerText);
				cboWaterFont.Text = xmlDocument.SelectSingleNode("Doc/WaterFont").InnerText;
				txtWaterText.Text = xmlDocument.SelectSingleNode("Doc/WaterTxt").InnerText;
				txtWaterSize.Text = xmlDocument.SelectSingleNode("Doc/WaterSize").InnerText;
				txtWaterAngle.Text = xmlDocument.SelectSingleNode("Doc/WaterAngle").InnerText;
				txtWaterOpacity.Text = xmlDocument.SelectSingleNode("Doc/WaterOpacity").InnerText;
				// Colour is stored as a signed ARGB integer, e.g. opaque black is -16777216.
				colorLabelW.SelectedColor = Color.FromArgb(Convert.ToInt32(xmlDocument.SelectSingleNode("Doc/WaterColor").InnerText));
			}
			catch
			{
			}
		}

		/// <summary>
		/// Only updates existing nodes of an existing file. If the file or any node is missing,
		/// nothing is written and the result is false.
		/// </summary>
		private bool SaveSettings()
		{
			// The file shares its path and node names with LoadSettings. The page size is written
			// as the enum name and the colour through ToArgb, so both read back through Enum.Parse
			// and FromArgb.
			bool result = false;
			string filename = Application.StartupPath + "\\Webtemp\\settings.xml";
			try
			{
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.XmlResolver = null;
				xmlDocument.Load(filename);
				xmlDocument.SelectSingleNode("Doc/PageSizeType").InnerText = pageSizeType.ToString();
				xmlDocument.SelectSingleNode("Doc/WaterFont").InnerText = cboWaterFont.Text;
				xmlDocument.SelectSingleNode("Doc/WaterTxt").InnerText = txtWaterText.Text;
				xmlDocument.SelectSingleNode("Doc/WaterSize").InnerText = txtWaterSize.Text;
				xmlDocument.SelectSingleNode("Doc/WaterAngle").InnerText = txtWaterAngle.Text;
				xmlDocument.SelectSingleNode("Doc/WaterOpacity").InnerText = txtWaterOpacity.Text;
				xmlDocument.SelectSingleNode("Doc/WaterColor").InnerText = colorLabelW.SelectedColor.ToArgb().ToString();
				// Overwrites the file in place.
				xmlDocument.Save(filename);
				result = true;
			}
			catch
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Switching modes raises CheckedChanged on both radios. Each call re-reads both states, so
		/// the last call leaves the groups correct.
		/// </summary>
		private void rdoUserPassword_CheckedChanged(object sender, EventArgs e)
		{
			PasswordMode_Enabled();
		}

		private void rdoPermissions_CheckedChanged(object sender, EventArgs e)
		{
			PasswordMode_Enabled();
		}

		private void PasswordMode_Enabled()
		{
			// The two radios are exclusive, so exactly one group is enabled whenever the password
			// section is.
			grpUserPassword.Enabled = rdoUserPassword.Checked && chkAddPassword.Checked;
			grpPermissions.Enabled = rdoPermissions.Checked && chkAddPassword.Checked;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			// components is never assigned in InitializeComponent, so the null check is what keeps
			// this from throwing.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. rdoPermissions starts checked, so permissions mode is the default.
		/// btnOk is the AcceptButton, so Enter also runs the owner-password check.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Setting));
			tabControl = new TabControl();
			tabWatermark = new TabPage();
			grpWatermark = new GroupBox();
			cboWaterFont = new ComboBox();
			lblWaterFont = new Label();
			colorLabelW = new DoUI.ColorLabel();
			lblWaterColor = new Label();
			lblWaterOpacity = new Label();
			txtWaterOpacity = new TextBox();
			lblOpacityHint = new Label();
			lblWaterAngle = new Label();
			txtWaterAngle = new TextBox();
			lblWaterSize = new Label();
			txtWaterSize = new TextBox();
			txtWaterText = new TextBox();
			chkAddWater = new CheckBox();
			tabPassword = new TabPage();
			rdoUserPassword = new RadioButton();
			rdoPermissions = new RadioButton();
			grpPermissions = new GroupBox();
			chkAllowModify = new CheckBox();
			chkAllowPrint = new CheckBox();
			chkAllowCopy = new CheckBox();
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
			tabWatermark.SuspendLayout();
			grpWatermark.SuspendLayout();
			tabPassword.SuspendLayout();
			grpPermissions.SuspendLayout();
			grpUserPassword.SuspendLayout();
			SuspendLayout();
			tabControl.Controls.Add(tabWatermark);
			tabControl.Controls.Add(tabPassword);
			tabControl.Location = new Point(3, 12);
			tabControl.Name = "tabControl";
			tabControl.SelectedIndex = 0;
			tabControl.Size = new Size(460, 312);
			tabControl.TabIndex = 0;
			tabWatermark.Controls.Add(grpWatermark);
			tabWatermark.Location = new Point(4, 21);
			tabWatermark.Name = "tabWatermark";
			tabWatermark.Padding = new Padding(3);
			tabWatermark.Size = new Size(452, 287);
			tabWatermark.TabIndex = 1;
			tabWatermark.Text = "添加水印";
			tabWatermark.UseVisualStyleBackColor = true;
			grpWatermark.Controls.Add(cboWaterFont);
			grpWatermark.Controls.Add(lblWaterFont);
			grpWatermark.Controls.Add(colorLabelW);
			grpWatermark.Controls.Add(lblWaterColor);
			grpWatermark.Controls.Add(lblWaterOpacity);
			grpWatermark.Controls.Add(txtWaterOpacity);
			grpWatermark.Controls.Add(lblOpacityHint);
			grpWatermark.Controls.Add(lblWaterAngle);
			grpWatermark.Controls.Add(txtWaterAngle);
			grpWatermark.Controls.Add(lblWaterSize);
			grpWatermark.Controls.Add(txtWaterSize);
			grpWatermark.Controls.Add(txtWaterText);
			grpWatermark.Controls.Add(chkAddWater);
			grpWatermark.Location = new Point(16, 22);
			grpWatermark.Name = "grpWatermark";
			grpWatermark.Size = new Size(396, 231);
			grpWatermark.TabIndex = 0;
			grpWatermark.TabStop = false;
			cboWaterFont.DropDownHeight = 300;
			cboWaterFont.DropDownStyle = ComboBoxStyle.DropDownList;
			cboWaterFont.DropDownWidth = 200;
			cboWaterFont.FormattingEnabled = true;
			cboWaterFont.IntegralHeight = false;
			cboWaterFont.ItemHeight = 12;
			cboWaterFont.Location = new Point(129, 115);
			cboWaterFont.Name = "cboWaterFont";
			cboWaterFont.Size = new Size(175, 20);
			cboWaterFont.TabIndex = 11;
			lblWaterFont.AutoSize = true;
			lblWaterFont.Location = new Point(88, 118);
			lblWaterFont.Name = "lblWaterFont";
			lblWaterFont.Size = new Size(29, 12);
			lblWaterFont.TabIndex = 10;
			lblWaterFont.Text = "字体";
			colorLabelW.BackColor = Color.Black;
			colorLabelW.BorderStyle = BorderStyle.FixedSingle;
			colorLabelW.Location = new Point(129, 196);
			colorLabelW.Name = "colorLabelW";
			colorLabelW.SelectedColor = Color.Black;
			colorLabelW.Size = new Size(51, 20);
			colorLabelW.TabIndex = 9;
			lblWaterColor.AutoSize = true;
			lblWaterColor.Location = new Point(64, 196);
			lblWaterColor.Name = "lblWaterColor";
			lblWaterColor.Size = new Size(53, 12);
			lblWaterColor.TabIndex = 3;
			lblWaterColor.Text = "水印颜色";
			lblWaterOpacity.AutoSize = true;
			lblWaterOpacity.Location = new Point(76, 172);
			lblWaterOpacity.Name = "lblWaterOpacity";
			lblWaterOpacity.Size = new Size(41, 12);
			lblWaterOpacity.TabIndex = 3;
			lblWaterOpacity.Text = "透明度";
			txtWaterOpacity.Location = new Point(129, 169);
			txtWaterOpacity.Name = "txtWaterOpacity";
			txtWaterOpacity.Size = new Size(51, 21);
			txtWaterOpacity.TabIndex = 2;
			txtWaterOpacity.Text = "";
			lblOpacityHint.AutoSize = true;
			lblOpacityHint.ForeColor = Color.DarkRed;
			lblOpacityHint.Location = new Point(188, 174);
			lblOpacityHint.Name = "lblOpacityHint";
			lblOpacityHint.Size = new Size(53, 12);
			lblOpacityHint.TabIndex = 3;
			lblOpacityHint.Text = "(百分比)";
			lblWaterAngle.AutoSize = true;
			lblWaterAngle.Location = new Point(188, 144);
			lblWaterAngle.Name = "lblWaterAngle";
			lblWaterAngle.Size = new Size(53, 12);
			lblWaterAngle.TabIndex = 3;
			lblWaterAngle.Text = "旋转角度";
			txtWaterAngle.Location = new Point(246, 141);
			txtWaterAngle.Name = "txtWaterAngle";
			txtWaterAngle.Size = new Size(58, 21);
			txtWaterAngle.TabIndex = 2;
			txtWaterAngle.Text = "";
			lblWaterSize.AutoSize = true;
			lblWaterSize.Location = new Point(64, 144);
			lblWaterSize.Name = "lblWaterSize";
			lblWaterSize.Size = new Size(53, 12);
			lblWaterSize.TabIndex = 3;
			lblWaterSize.Text = "字体大小";
			txtWaterSize.Location = new Point(129, 141);
			txtWaterSize.Name = "txtWaterSize";
			txtWaterSize.Size = new Size(51, 21);
			txtWaterSize.TabIndex = 2;
			txtWaterSize.Text = "";
			txtWaterText.AcceptsReturn = true;
			txtWaterText.Location = new Point(67, 43);
			txtWaterText.Multiline = true;
			txtWaterText.Name = "txtWaterText";
			txtWaterText.Size = new Size(296, 60);
			txtWaterText.TabIndex = 1;
			chkAddWater.AutoSize = true;
			chkAddWater.Location = new Point(30, 0);
			chkAddWater.Name = "chkAddWater";
			chkAddWater.Size = new Size(72, 16);
			chkAddWater.TabIndex = 0;
			chkAddWater.Text = "添加水印";
			chkAddWater.UseVisualStyleBackColor = true;
			chkAddWater.CheckedChanged += new EventHandler(chkAddWater_CheckedChanged);
			tabPassword.Controls.Add(rdoUserPassword);
			tabPassword.Controls.Add(rdoPermissions);
			tabPassword.Controls.Add(grpPermissions);
			tabPassword.Controls.Add(grpUserPassword);
			tabPassword.Controls.Add(chkAddPassword);
			tabPassword.Controls.Add(txtOwnerPassword);
			tabPassword.Controls.Add(lblOwnerPassword);
			tabPassword.Location = new Point(4, 21);
			tabPassword.Name = "tabPassword";
			tabPassword.Padding = new Padding(3);
			tabPassword.Size = new Size(452, 287);
			tabPassword.TabIndex = 2;
			tabPassword.Text = "添加密码";
			tabPassword.UseVisualStyleBackColor = true;
			rdoUserPassword.AutoSize = true;
			rdoUserPassword.Location = new Point(60, 92);
			rdoUserPassword.Name = "rdoUserPassword";
			rdoUserPassword.Size = new Size(95, 16);
			rdoUserPassword.TabIndex = 6;
			rdoUserPassword.Text = "设置打开密码";
			rdoUserPassword.UseVisualStyleBackColor = true;
			rdoUserPassword.CheckedChanged += new EventHandler(rdoUserPassword_CheckedChanged);
			rdoPermissions.AutoSize = true;
			rdoPermissions.Checked = true;
			rdoPermissions.Location = new Point(60, 167);
			rdoPermissions.Name = "rdoPermissions";
			rdoPermissions.Size = new Size(89, 16);
			rdoPermissions.TabIndex = 6;
			rdoPermissions.TabStop = true;
			rdoPermissions.Text = "设置权限";
			rdoPermissions.UseVisualStyleBackColor = true;
			rdoPermissions.CheckedChanged += new EventHandler(rdoPermissions_CheckedChanged);
			grpPermissions.Controls.Add(chkAllowModify);
			grpPermissions.Controls.Add(chkAllowPrint);
			grpPermissions.Controls.Add(chkAllowCopy);
			grpPermissions.Location = new Point(33, 167);
			grpPermissions.Name = "grpPermissions";
			grpPermissions.Size = new Size(385, 104);
			grpPermissions.TabIndex = 5;
			grpPermissions.TabStop = false;
			chkAllowModify.AutoSize = true;
			chkAllowModify.Location = new Point(97, 75);
			chkAllowModify.Name = "chkAllowModify";
			chkAllowModify.Size = new Size(96, 16);
			chkAllowModify.TabIndex = 2;
			chkAllowModify.Text = "允许修改内容";
			chkAllowModify.UseVisualStyleBackColor = true;
			chkAllowPrint.AutoSize = true;
			chkAllowPrint.Location = new Point(97, 24);
			chkAllowPrint.Name = "chkAllowPrint";
			chkAllowPrint.Size = new Size(72, 16);
			chkAllowPrint.TabIndex = 2;
			chkAllowPrint.Text = "允许打印";
			chkAllowPrint.UseVisualStyleBackColor = true;
			chkAllowCopy.AutoSize = true;
			chkAllowCopy.Location = new Point(97, 49);
			chkAllowCopy.Name = "chkAllowCopy";
			chkAllowCopy.Size = new Size(72, 16);
			chkAllowCopy.TabIndex = 2;
			chkAllowCopy.Text = "允许复制";
			chkAllowCopy.UseVisualStyleBackColor = true;
			grpUserPassword.Controls.Add(txtUserPassword);
			grpUserPassword.Controls.Add(lblUserPassword);
			grpUserPassword.Location = new Point(33, 93);
			grpUserPassword.Name = "grpUserPassword";
			grpUserPassword.Size = new Size(385, 68);
			grpUserPassword.TabIndex = 4;
			grpUserPassword.TabStop = false;
			txtUserPassword.Location = new Point(97, 30);
			txtUserPassword.Name = "txtUserPassword";
			txtUserPassword.Size = new Size(259, 21);
			txtUserPassword.TabIndex = 1;
			lblUserPassword.AutoSize = true;
			lblUserPassword.Location = new Point(37, 33);
			lblUserPassword.Name = "lblUserPassword";
			lblUserPassword.Size = new Size(53, 12);
			lblUserPassword.TabIndex = 0;
			lblUserPassword.Text = "打开密码";
			chkAddPassword.AutoSize = true;
			chkAddPassword.Location = new Point(130, 26);
			chkAddPassword.Name = "chkAddPassword";
			chkAddPassword.Size = new Size(72, 16);
			chkAddPassword.TabIndex = 3;
			chkAddPassword.Text = "添加密码";
			chkAddPassword.UseVisualStyleBackColor = true;
			chkAddPassword.CheckedChanged += new EventHandler(chkAddPassword_CheckedChanged);
			txtOwnerPassword.Location = new Point(130, 63);
			txtOwnerPassword.Name = "txtOwnerPassword";
			txtOwnerPassword.Size = new Size(259, 21);
			txtOwnerPassword.TabIndex = 1;
			lblOwnerPassword.AutoSize = true;
			lblOwnerPassword.Location = new Point(58, 66);
			lblOwnerPassword.Name = "lblOwnerPassword";
			lblOwnerPassword.Size = new Size(65, 12);
			lblOwnerPassword.TabIndex = 0;
			lblOwnerPassword.Text = "管理员密码";
			btnOk.Location = new Point(87, 330);
			btnOk.Name = "btnOk";
			btnOk.Size = new Size(75, 23);
			btnOk.TabIndex = 1;
			btnOk.Text = "确定";
			btnOk.UseVisualStyleBackColor = true;
			btnOk.Click += new EventHandler(btnOk_Click);
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new Point(262, 330);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(75, 23);
			btnCancel.TabIndex = 2;
			btnCancel.Text = "取消";
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += new EventHandler(btnCancel_Click);
			AcceptButton = btnOk;
			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = btnCancel;
			ClientSize = new Size(475, 365);
			Controls.Add(btnCancel);
			Controls.Add(btnOk);
			Controls.Add(tabControl);
			MinimizeBox = false;
			Name = "Setting";
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "设置";
			Load += new EventHandler(Setting_Load);
			tabControl.ResumeLayout(false);
			tabWatermark.ResumeLayout(false);
			grpWatermark.ResumeLayout(false);
			grpWatermark.PerformLayout();
			tabPassword.ResumeLayout(false);
			tabPassword.PerformLayout();
			grpPermissions.ResumeLayout(false);
			grpPermissions.PerformLayout();
			grpUserPassword.ResumeLayout(false);
			grpUserPassword.PerformLayout();
			ResumeLayout(false);
		}
	}
}
