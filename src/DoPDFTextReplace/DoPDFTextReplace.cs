/*
 * Provides a settings dialog that edits watermark and PDF password options and hands them to a
 * main window, plus a holder of shared message and column strings looked up by number from
 * StringTable. InitializeComponent builds the dialog. InitControl then fills the font list, sets
 * which inputs are enabled and loads saved values from an XML file under the application folder.
 * On OK the dialog checks the owner password, copies its choices into fields of the main window,
 * writes the watermark values back to that file and closes. Passwords and permission boxes are
 * never written to the file, so they start empty each time the dialog is built.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using TorvaNix;
using DoPDFTextDelete;
using DoPDFTextReplace;
using DoUI;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace DoPDFTextReplace
{
	/// <summary>
	/// The strings are public static fields, so a value assigned anywhere is seen by every user of
	/// the class.
	/// </summary>
	public class BLL
	{
		public static int SetTryNum = 30;

		public static string strRegistry = StringTable.Get(24308);

		public static string strNewVerson = StringTable.Get(24370);

		public static string msgCaption = StringTable.Get(124);

		public static string msgRegError = StringTable.Get(132);

		public static string msgRegSuccess = StringTable.Get(162);

		public static string msgTryEnd = StringTable.Get(176);

		public static string msgTry = StringTable.Get(248);

		public static string msgUpdate = StringTable.Get(308);

		public static string col_Input_Text = StringTable.Get(336);

		public static string col_Output_Text = StringTable.Get(346);

		public static string col_Split_Text = StringTable.Get(360);

		public static string col_Angle_Text = StringTable.Get(376);

		public static string col_Pages_Text = StringTable.Get(408);

		public static string msgPopUp = StringTable.Get(440);

		public static string msgSelOutPut = StringTable.Get(508);

		public static string msgComplete = StringTable.Get(11032);

		public static string msgTrialWatermark = StringTable.Get(11042);

		public static string msgOnwerPassword = StringTable.Get(11140);

		static BLL()
		{
			RuntimeInit.Run();
		}

		public BLL()
		{
			RuntimeInit.Run();
		}
	}
}

namespace DoPDFTextDelete
{
	public class Setting : Form
	{
		/// <summary>
		/// Receives every result of the dialog, because InitControl and btnOk_Click write straight
		/// into its fields.
		/// </summary>
		private TorvaNix.MainForm mainForm;

		/// <summary>
		/// This value is only read from the settings file and written back to it, and OK passes it
		/// to the main window unchanged.
		/// </summary>
		private PageSizeType pageSizeType = PageSizeType.Default;

		internal TabControl tabControl;

		private FolderBrowserDialog folderBrowserDialog;

		internal Button btnOk;

		internal Button btnCancel;

		internal TabPage tabWatermark;

		internal GroupBox grpWatermark;

		internal Label lblAngle;

		internal TextBox txtAngle;

		internal Label lblFontSize;

		internal TextBox txtFontSize;

		internal TextBox txtWatermarkText;

		internal CheckBox chkAddWatermark;

		internal Label lblColor;

		internal Label lblOpacity;

		internal TextBox txtOpacity;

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

		private System.ComponentModel.IContainer components;

		public ColorLabel colorLabelW;

		internal ComboBox cboFont;

		internal Label lblFont;

		private GroupBox grpUserPassword;

		private GroupBox grpPermissions;

		private RadioButton rdoUserPassword;

		private RadioButton rdoPermissions;

		public Setting(TorvaNix.MainForm form)
		{
			RuntimeInit.Run();
			InitializeComponent();
			// This must come before InitControl, which sets the main window's font.
			mainForm = form;
			InitControl();
		}

		public void Setting_Load(object sender, EventArgs e)
		{
		}

		public void InitControl()
		{
			SetBLL.InitFont(cboFont, null, null, null, null);
			// Enable states are set from the unchecked defaults before LoadSettings runs. Loading
			// changes no check box, so these states stay correct.
			WaterMark_Enabled();
			Password_Enabled();
			LoadSettings();
			// Runs after LoadSettings, so the main window gets the saved font even if the dialog
			// is then cancelled.
			mainForm.fontChinese = FontFactory.GetFont(cboFont.Text, StringTable.Get(2064), false);
		}

		public void btnOk_Click(object sender, EventArgs e)
		{
			// Trim makes an owner password made only of spaces count as empty, and the dialog then
			// stays open on the password tab.
			if (chkAddPassword.Checked && string.IsNullOrEmpty(txtOwnerPassword.Text.Trim()))
			{
				MessageBox.Show(BLL.msgOnwerPassword, BLL.msgCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				tabControl.SelectedTab = tabPassword;
				txtOwnerPassword.Focus();
				return;
			}
			mainForm.pageSizeType = pageSizeType;
			if (chkAddWatermark.Checked)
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
				// Starts at zero, so with every box unchecked the owner password still applies and
				// the main window gets no permissions at all; with the user password chosen, every
				// right is given.
				int permissions = 0;
				if (chkAllowPrint.Checked || rdoUserPassword.Checked)
				{
					permissions = PdfWriter.ALLOW_PRINTING;
				}
				if (chkAllowCopy.Checked || rdoUserPassword.Checked)
				{
					permissions |= PdfWriter.ALLOW_COPY;
				}
				if (chkAllowModify.Checked || rdoUserPassword.Checked)
				{
					permissions |= PdfWriter.ALLOW_MODIFY_CONTENTS;
				}
				mainForm.iPass = permissions;
				// The owner password is stored untrimmed, spaces included.
				mainForm.OwnerPass = txtOwnerPassword.Text;
				// A null user password marks permissions mode, so the main window receives either
				// a user password or the chosen permission bits.
				mainForm.UserPass = rdoUserPassword.Checked ? txtUserPassword.Text : null;
			}
			else
			{
				mainForm.IsAddPassword = false;
				mainForm.OwnerPass = null;
				mainForm.UserPass = null;
			}
			mainForm.fontChinese = FontFactory.GetFont(cboFont.Text, StringTable.Get(2064), false);
			// A failed save still closes the dialog, and the main window keeps the new values for
			// this session.
			SaveSettings();
			Close();
		}

		public void btnCancel_Click(object sender, EventArgs e)
		{
			// The main window's fields keep their earlier values.
			Close();
		}

		public void chkAddPassword_CheckedChanged(object sender, EventArgs e)
		{
			Password_Enabled();
		}

		public void Password_Enabled()
		{
			// The chained assignment sets all three controls from the check box.
			// UpdatePasswordMode must follow because both groups also depend on it.
			txtOwnerPassword.Enabled = (rdoPermissions.Enabled = rdoUserPassword.Enabled = chkAddPassword.Checked);
			UpdatePasswordMode();
		}

		public void chkAddWater_CheckedChanged(object sender, EventArgs e)
		{
			WaterMark_Enabled();
		}

		public void WaterMark_Enabled()
		{
			// chkAddWatermark sits inside grpWatermark, but that group is never disabled, so the
			// box stays clickable while its siblings turn off.
			txtWatermarkText.Enabled = chkAddWatermark.Checked;
			txtFontSize.Enabled = chkAddWatermark.Checked;
			txtAngle.Enabled = chkAddWatermark.Checked;
			txtOpacity.Enabled = chkAddWatermark.Checked;
			cboFont.Enabled = (colorLabelW.Enabled = chkAddWatermark.Checked);
		}

		private void LoadSettings()
		{
			// Uses the same path as SaveSettings, and the file must already exist because neither
			// method creates it.
			string filename = Application.StartupPath + StringTable.Get(1294);
			try
			{
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.Load(filename);
				// A missing or bad page size node throws and skips every later field.
				pageSizeType = (PageSizeType)Enum.Parse(typeof(PageSizeType), xmlDocument.SelectSingleNode(StringTable.Get(3800)).InnerText);
				cboFont.Text = xmlDocument.SelectSingleNode(StringTable.Get(13140)).InnerText;
				txtWatermarkText.Text = xmlDocument.SelectSingleNode(StringTable.Get(13194)).InnerText;
				txtFontSize.Text = xmlDocument.SelectSingleNode(StringTable.Get(13258)).InnerText;
				txtAngle.Text = xmlDocument.SelectSingleNode(StringTable.Get(13320)).InnerText;
				txtOpacity.Text = xmlDocument.SelectSingleNode(StringTable.Get(13376)).InnerText;
				// The color is stored as a signed ARGB integer. Opaque black is -16777216
				// (0xFF000000), and FromArgb turns that back into black.
				colorLabelW.SelectedColor = System.Drawing.Color.FromArgb(Convert.ToInt32(xmlDocument.SelectSingleNode(StringTable.Get(13436)).InnerText));
			}
			catch
			{
			}
		}

		private bool SaveSettings()
		{
			bool result = false;
			string filename = Application.StartupPath + StringTable.Get(1294);
			try
			{
				XmlDocument xmlDocument = new XmlDocument();
				// Nodes are edited in place in the existing file, so each one must already be
				// present. A missing node throws before Save runs, so nothing is written and the
				// method returns false.
				xmlDocument.Load(filename);
				xmlDocument.SelectSingleNode(StringTable.Get(3800)).InnerText = pageSizeType.ToString();
				xmlDocument.SelectSingleNode(StringTable.Get(13140)).InnerText = cboFont.Text;
				xmlDocument.SelectSingleNode(StringTable.Get(13194)).InnerText = txtWatermarkText.Text;
				xmlDocument.SelectSingleNode(StringTable.Get(13258)).InnerText = txtFontSize.Text;
				xmlDocument.SelectSingleNode(StringTable.Get(13320)).InnerText = txtAngle.Text;
				xmlDocument.SelectSingleNode(StringTable.Get(13376)).InnerText = txtOpacity.Text;
				xmlDocument.SelectSingleNode(StringTable.Get(13436)).InnerText = colorLabelW.SelectedColor.ToArgb().ToString();
				xmlDocument.Save(filename);
				result = true;
			}
			catch
			{
				result = false;
			}
			return result;
		}

		private void rdoUserPassword_CheckedChanged(object sender, EventArgs e)
		{
			UpdatePasswordMode();
		}

		private void rdoPermissions_CheckedChanged(object sender, EventArgs e)
		{
			UpdatePasswordMode();
		}

		private void UpdatePasswordMode()
		{
			// The two groups are mutually exclusive, and btnOk_Click reads only the chosen one.
			grpUserPassword.Enabled = rdoUserPassword.Checked && chkAddPassword.Checked;
			grpPermissions.Enabled = rdoPermissions.Checked && chkAddPassword.Checked;
		}

		/// <summary>
		/// Frees the designer's component container along with the form's controls.
		/// </summary>
		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// rdoPermissions is checked before its handler is attached, so no mode handler fires while
		/// the form is built. Through AcceptButton, Enter triggers OK everywhere except in the
		/// multiline watermark text box, which accepts returns.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Setting));
			tabControl = new System.Windows.Forms.TabControl();
			tabWatermark = new System.Windows.Forms.TabPage();
			grpWatermark = new System.Windows.Forms.GroupBox();
			cboFont = new System.Windows.Forms.ComboBox();
			lblFont = new System.Windows.Forms.Label();
			colorLabelW = new ColorLabel();
			lblColor = new System.Windows.Forms.Label();
			lblOpacity = new System.Windows.Forms.Label();
			txtOpacity = new System.Windows.Forms.TextBox();
			lblOpacityHint = new System.Windows.Forms.Label();
			lblAngle = new System.Windows.Forms.Label();
			txtAngle = new System.Windows.Forms.TextBox();
			lblFontSize = new System.Windows.Forms.Label();
			txtFontSize = new System.Windows.Forms.TextBox();
			txtWatermarkText = new System.Windows.Forms.TextBox();
			chkAddWatermark = new System.Windows.Forms.CheckBox();
			tabPassword = new System.Windows.Forms.TabPage();
			rdoUserPassword = new System.Windows.Forms.RadioButton();
			rdoPermissions = new System.Windows.Forms.RadioButton();
			grpPermissions = new System.Windows.Forms.GroupBox();
			chkAllowModify = new System.Windows.Forms.CheckBox();
			chkAllowPrint = new System.Windows.Forms.CheckBox();
			chkAllowCopy = new System.Windows.Forms.CheckBox();
			grpUserPassword = new System.Windows.Forms.GroupBox();
			txtUserPassword = new System.Windows.Forms.TextBox();
			lblUserPassword = new System.Windows.Forms.Label();
			chkAddPassword = new System.Windows.Forms.CheckBox();
			txtOwnerPassword = new System.Windows.Forms.TextBox();
			lblOwnerPassword = new System.Windows.Forms.Label();
			folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			btnOk = new System.Windows.Forms.Button();
			btnCancel = new System.Windows.Forms.Button();
			tabControl.SuspendLayout();
			tabWatermark.SuspendLayout();
			grpWatermark.SuspendLayout();
			tabPassword.SuspendLayout();
			grpPermissions.SuspendLayout();
			grpUserPassword.SuspendLayout();
			SuspendLayout();
			tabControl.Controls.Add(tabWatermark);
			tabControl.Controls.Add(tabPassword);
			tabControl.Location = new System.Drawing.Point(3, 12);
			tabControl.Name = StringTable.Get(7014);
			tabControl.SelectedIndex = 0;
			tabControl.Size = new System.Drawing.Size(460, 312);
			tabControl.TabIndex = 0;
			tabWatermark.Controls.Add(grpWatermark);
			tabWatermark.Location = new System.Drawing.Point(4, 21);
			tabWatermark.Name = StringTable.Get(13500);
			tabWatermark.Padding = new System.Windows.Forms.Padding(3);
			tabWatermark.Size = new System.Drawing.Size(452, 287);
			tabWatermark.TabIndex = 1;
			tabWatermark.Text = StringTable.Get(13520);
			tabWatermark.UseVisualStyleBackColor = true;
			grpWatermark.Controls.Add(cboFont);
			grpWatermark.Controls.Add(lblFont);
			grpWatermark.Controls.Add(colorLabelW);
			grpWatermark.Controls.Add(lblColor);
			grpWatermark.Controls.Add(lblOpacity);
			grpWatermark.Controls.Add(txtOpacity);
			grpWatermark.Controls.Add(lblOpacityHint);
			grpWatermark.Controls.Add(lblAngle);
			grpWatermark.Controls.Add(txtAngle);
			grpWatermark.Controls.Add(lblFontSize);
			grpWatermark.Controls.Add(txtFontSize);
			grpWatermark.Controls.Add(txtWatermarkText);
			grpWatermark.Controls.Add(chkAddWatermark);
			grpWatermark.Location = new System.Drawing.Point(16, 22);
			grpWatermark.Name = StringTable.Get(13532);
			grpWatermark.Size = new System.Drawing.Size(396, 231);
			grpWatermark.TabIndex = 0;
			grpWatermark.TabStop = false;
			cboFont.DropDownHeight = 300;
			cboFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cboFont.DropDownWidth = 200;
			cboFont.FormattingEnabled = true;
			cboFont.IntegralHeight = false;
			cboFont.ItemHeight = 12;
			cboFont.Location = new System.Drawing.Point(129, 115);
			cboFont.Name = StringTable.Get(13554);
			cboFont.Size = new System.Drawing.Size(175, 20);
			cboFont.TabIndex = 11;
			lblFont.AutoSize = true;
			lblFont.Location = new System.Drawing.Point(88, 118);
			lblFont.Name = StringTable.Get(7238);
			lblFont.Size = new System.Drawing.Size(29, 12);
			lblFont.TabIndex = 10;
			lblFont.Text = StringTable.Get(7256);
			colorLabelW.BackColor = System.Drawing.Color.Black;
			colorLabelW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			colorLabelW.Location = new System.Drawing.Point(129, 196);
			colorLabelW.Name = StringTable.Get(13574);
			colorLabelW.SelectedColor = System.Drawing.Color.Black;
			colorLabelW.Size = new System.Drawing.Size(51, 20);
			colorLabelW.TabIndex = 9;
			lblColor.AutoSize = true;
			lblColor.Location = new System.Drawing.Point(64, 196);
			lblColor.Name = StringTable.Get(7332);
			lblColor.Size = new System.Drawing.Size(53, 12);
			lblColor.TabIndex = 3;
			lblColor.Text = StringTable.Get(13600);
			lblOpacity.AutoSize = true;
			lblOpacity.Location = new System.Drawing.Point(76, 172);
			lblOpacity.Name = StringTable.Get(7384);
			lblOpacity.Size = new System.Drawing.Size(41, 12);
			lblOpacity.TabIndex = 3;
			lblOpacity.Text = StringTable.Get(7400);
			txtOpacity.Location = new System.Drawing.Point(129, 169);
			txtOpacity.Name = StringTable.Get(13612);
			txtOpacity.Size = new System.Drawing.Size(51, 21);
			txtOpacity.TabIndex = 2;
			txtOpacity.Text = StringTable.Get(7484);
			lblOpacityHint.AutoSize = true;
			lblOpacityHint.ForeColor = System.Drawing.Color.DarkRed;
			lblOpacityHint.Location = new System.Drawing.Point(188, 174);
			lblOpacityHint.Name = StringTable.Get(7522);
			lblOpacityHint.Size = new System.Drawing.Size(53, 12);
			lblOpacityHint.TabIndex = 3;
			lblOpacityHint.Text = StringTable.Get(13646);
			lblAngle.AutoSize = true;
			lblAngle.Location = new System.Drawing.Point(188, 144);
			lblAngle.Name = StringTable.Get(7494);
			lblAngle.Size = new System.Drawing.Size(53, 12);
			lblAngle.TabIndex = 3;
			lblAngle.Text = StringTable.Get(7510);
			txtAngle.Location = new System.Drawing.Point(246, 141);
			txtAngle.Name = StringTable.Get(13666);
			txtAngle.Size = new System.Drawing.Size(58, 21);
			txtAngle.TabIndex = 2;
			txtAngle.Text = StringTable.Get(7440);
			lblFontSize.AutoSize = true;
			lblFontSize.Location = new System.Drawing.Point(64, 144);
			lblFontSize.Name = StringTable.Get(7356);
			lblFontSize.Size = new System.Drawing.Size(53, 12);
			lblFontSize.TabIndex = 3;
			lblFontSize.Text = StringTable.Get(7372);
			txtFontSize.Location = new System.Drawing.Point(129, 141);
			txtFontSize.Name = StringTable.Get(13694);
			txtFontSize.Size = new System.Drawing.Size(51, 21);
			txtFontSize.TabIndex = 2;
			txtFontSize.Text = StringTable.Get(7324);
			txtWatermarkText.AcceptsReturn = true;
			txtWatermarkText.Location = new System.Drawing.Point(67, 43);
			txtWatermarkText.Multiline = true;
			txtWatermarkText.Name = StringTable.Get(13722);
			txtWatermarkText.Size = new System.Drawing.Size(296, 60);
			txtWatermarkText.TabIndex = 1;
			chkAddWatermark.AutoSize = true;
			chkAddWatermark.Location = new System.Drawing.Point(30, 0);
			chkAddWatermark.Name = StringTable.Get(13750);
			chkAddWatermark.Size = new System.Drawing.Size(72, 16);
			chkAddWatermark.TabIndex = 0;
			chkAddWatermark.Text = StringTable.Get(13520);
			chkAddWatermark.UseVisualStyleBackColor = true;
			chkAddWatermark.CheckedChanged += new System.EventHandler(chkAddWater_CheckedChanged);
			tabPassword.Controls.Add(rdoUserPassword);
			tabPassword.Controls.Add(rdoPermissions);
			tabPassword.Controls.Add(grpPermissions);
			tabPassword.Controls.Add(grpUserPassword);
			tabPassword.Controls.Add(chkAddPassword);
			tabPassword.Controls.Add(txtOwnerPassword);
			tabPassword.Controls.Add(lblOwnerPassword);
			tabPassword.Location = new System.Drawing.Point(4, 21);
			tabPassword.Name = StringTable.Get(9346);
			tabPassword.Padding = new System.Windows.Forms.Padding(3);
			tabPassword.Size = new System.Drawing.Size(452, 287);
			tabPassword.TabIndex = 2;
			tabPassword.Text = StringTable.Get(9824);
			tabPassword.UseVisualStyleBackColor = true;
			rdoUserPassword.AutoSize = true;
			rdoUserPassword.Location = new System.Drawing.Point(60, 92);
			rdoUserPassword.Name = StringTable.Get(9374);
			rdoUserPassword.Size = new System.Drawing.Size(95, 16);
			rdoUserPassword.TabIndex = 6;
			rdoUserPassword.Text = StringTable.Get(9408);
			rdoUserPassword.UseVisualStyleBackColor = true;
			rdoUserPassword.CheckedChanged += new System.EventHandler(rdoUserPassword_CheckedChanged);
			rdoPermissions.AutoSize = true;
			rdoPermissions.Checked = true;
			rdoPermissions.Location = new System.Drawing.Point(60, 167);
			rdoPermissions.Name = StringTable.Get(9424);
			rdoPermissions.Size = new System.Drawing.Size(89, 16);
			rdoPermissions.TabIndex = 6;
			rdoPermissions.TabStop = true;
			rdoPermissions.Text = StringTable.Get(13776);
			rdoPermissions.UseVisualStyleBackColor = true;
			rdoPermissions.CheckedChanged += new System.EventHandler(rdoPermissions_CheckedChanged);
			grpPermissions.Controls.Add(chkAllowModify);
			grpPermissions.Controls.Add(chkAllowPrint);
			grpPermissions.Controls.Add(chkAllowCopy);
			grpPermissions.Location = new System.Drawing.Point(33, 167);
			grpPermissions.Name = StringTable.Get(9486);
			grpPermissions.Size = new System.Drawing.Size(385, 104);
			grpPermissions.TabIndex = 5;
			grpPermissions.TabStop = false;
			chkAllowModify.AutoSize = true;
			chkAllowModify.Location = new System.Drawing.Point(97, 75);
			chkAllowModify.Name = StringTable.Get(9532);
			chkAllowModify.Size = new System.Drawing.Size(96, 16);
			chkAllowModify.TabIndex = 2;
			chkAllowModify.Text = StringTable.Get(9580);
			chkAllowModify.UseVisualStyleBackColor = true;
			chkAllowPrint.AutoSize = true;
			chkAllowPrint.Location = new System.Drawing.Point(97, 24);
			chkAllowPrint.Name = StringTable.Get(9596);
			chkAllowPrint.Size = new System.Drawing.Size(72, 16);
			chkAllowPrint.TabIndex = 2;
			chkAllowPrint.Text = StringTable.Get(9632);
			chkAllowPrint.UseVisualStyleBackColor = true;
			chkAllowCopy.AutoSize = true;
			chkAllowCopy.Location = new System.Drawing.Point(97, 49);
			chkAllowCopy.Name = StringTable.Get(9644);
			chkAllowCopy.Size = new System.Drawing.Size(72, 16);
			chkAllowCopy.TabIndex = 2;
			chkAllowCopy.Text = StringTable.Get(9672);
			chkAllowCopy.UseVisualStyleBackColor = true;
			grpUserPassword.Controls.Add(txtUserPassword);
			grpUserPassword.Controls.Add(lblUserPassword);
			grpUserPassword.Location = new System.Drawing.Point(33, 93);
			grpUserPassword.Name = StringTable.Get(9684);
			grpUserPassword.Size = new System.Drawing.Size(385, 68);
			grpUserPassword.TabIndex = 4;
			grpUserPassword.TabStop = false;
			txtUserPassword.Location = new System.Drawing.Point(97, 30);
			txtUserPassword.Name = StringTable.Get(9730);
			txtUserPassword.Size = new System.Drawing.Size(259, 21);
			txtUserPassword.TabIndex = 1;
			lblUserPassword.AutoSize = true;
			lblUserPassword.Location = new System.Drawing.Point(37, 33);
			lblUserPassword.Name = StringTable.Get(9764);
			lblUserPassword.Size = new System.Drawing.Size(53, 12);
			lblUserPassword.TabIndex = 0;
			lblUserPassword.Text = StringTable.Get(9780);
			chkAddPassword.AutoSize = true;
			chkAddPassword.Location = new System.Drawing.Point(130, 26);
			chkAddPassword.Name = StringTable.Get(9792);
			chkAddPassword.Size = new System.Drawing.Size(72, 16);
			chkAddPassword.TabIndex = 3;
			chkAddPassword.Text = StringTable.Get(9824);
			chkAddPassword.UseVisualStyleBackColor = true;
			chkAddPassword.CheckedChanged += new System.EventHandler(chkAddPassword_CheckedChanged);
			txtOwnerPassword.Location = new System.Drawing.Point(130, 63);
			txtOwnerPassword.Name = StringTable.Get(9836);
			txtOwnerPassword.Size = new System.Drawing.Size(259, 21);
			txtOwnerPassword.TabIndex = 1;
			lblOwnerPassword.AutoSize = true;
			lblOwnerPassword.Location = new System.Drawing.Point(58, 66);
			lblOwnerPassword.Name = StringTable.Get(9872);
			lblOwnerPassword.Size = new System.Drawing.Size(65, 12);
			lblOwnerPassword.TabIndex = 0;
			lblOwnerPassword.Text = StringTable.Get(9888);
			btnOk.Location = new System.Drawing.Point(87, 330);
			btnOk.Name = StringTable.Get(10132);
			btnOk.Size = new System.Drawing.Size(75, 23);
			btnOk.TabIndex = 1;
			btnOk.Text = StringTable.Get(10146);
			btnOk.UseVisualStyleBackColor = true;
			btnOk.Click += new System.EventHandler(btnOk_Click);
			btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnCancel.Location = new System.Drawing.Point(262, 330);
			btnCancel.Name = StringTable.Get(10154);
			btnCancel.Size = new System.Drawing.Size(75, 23);
			btnCancel.TabIndex = 2;
			btnCancel.Text = StringTable.Get(10176);
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += new System.EventHandler(btnCancel_Click);
			base.AcceptButton = btnOk;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = btnCancel;
			base.ClientSize = new System.Drawing.Size(475, 365);
			base.Controls.Add(btnCancel);
			base.Controls.Add(btnOk);
			base.Controls.Add(tabControl);
			base.MinimizeBox = false;
			base.Name = StringTable.Get(10884);
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = StringTable.Get(3428);
			base.Load += new System.EventHandler(Setting_Load);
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
