/*
 * Shows a tabbed options dialog whose Load handler fills the font list, sets which inputs are
 * enabled, then copies values from Setting.xml into the controls. On OK, the conversion mode, page
 * size, watermark flag, encryption values and font are assigned to fields of the owning main form.
 * The page size, font and watermark values are then written back into the same XML nodes and the
 * dialog closes. The enable helpers are shared by the Load handler and the check handlers, so each
 * input's state follows only the current checks. Cancel closes without touching the main form or
 * the file.
 */
using DoUI;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using TorvaNix;
using DoPasswordRemover;

namespace DoPasswordRemover
{
    using BLL = TorvaNix.BLL;
	/// <summary>
	/// Settings dialog that writes the user's choices straight into the owning TorvaNix.MainForm on OK and
	/// keeps page size, font and watermark values in Setting.xml beside the executable. Conversion
	/// mode and password values are handed over but not saved to the file.
	/// </summary>
	public class Setting : Form
	{
		/// <summary>
		/// Main form whose public fields receive the choices on OK. LoadSettings never reads them
		/// back, so the mode and encryption controls show their designer values when the form
		/// loads.
		/// </summary>
		private TorvaNix.MainForm mainForm;

		private PageSizeType selectedPageSizeType;

		internal TabControl tabControl;

		internal TabPage tabPageGeneral;

		private FolderBrowserDialog folderBrowserDialog;

		internal Button btnOk;

		internal Button btnCancel;

		internal GroupBox grpPageSize;

		internal RadioButton rdoA4Portrait;

		internal RadioButton rdoCustom;

		internal RadioButton rdoA4Landscape;

		internal TextBox txtHeight;

		internal TextBox txtWidth;

		internal Label lblHeight;

		internal Label lblWidth;

		internal TabPage tabPageWatermark;

		internal GroupBox grpWatermark;

		internal Label lblWaterRight;

		internal TextBox txtWaterRight;

		internal Label lblWaterBetween;

		internal TextBox txtWaterBetween;

		internal TextBox txtWaterTop;

		internal CheckBox chkAddWater;

		internal Label lblWaterColor;

		internal Label lblWaterSize;

		internal TextBox txtWaterSize;

		internal TabPage tabPagePassword;

		internal Label lblWaterSizeTip;

		internal CheckBox chkAllowModify;

		internal CheckBox chkAllowCopy;

		internal CheckBox chkAllowPrint;

		internal TextBox txtUserPassword;

		internal TextBox txtOwnerPassword;

		internal Label lblUserPassword;

		internal Label lblOwnerPassword;

		internal CheckBox chkAddPassword;

		internal Label lblCustomTip;

		private IContainer components;

		public ColorLabel colorLabelW;

		internal RadioButton rdoDefault;

		internal RadioButton rdoFirstPage;

		internal ComboBox cboFont;

		internal Label lblFont;

		internal GroupBox grpMode;

		internal RadioButton rdoOneToOne;

		internal RadioButton rdoManyToOne;

		private GroupBox grpUserPassword;

		private GroupBox grpPermissions;

		private RadioButton rdoUserPassword;

		private RadioButton rdoPermissions;

		public Setting(TorvaNix.MainForm form)
		{
			// Stays Default until btnOk_Click replaces it. SaveSettings writes whatever it holds,
			// so the file gets the option chosen at OK.
			selectedPageSizeType = PageSizeType.Default;
			InitializeComponent();
			mainForm = form;
		}

		public void Setting_Load(object sender, EventArgs e)
		{
			// The font list is filled before LoadSettings runs so that the saved font name can
			// select an existing item.
			SetBLL.InitFont(cboFont, null, null, null, null);
			txtHeight.Enabled = rdoCustom.Checked;
			txtWidth.Enabled = rdoCustom.Checked;
			WaterMark_Enabled();
			Password_Enabled();
			// Runs last. Checking rdoCustom in here raises rdoCustom_CheckedChanged, which
			// re-enables the width and height boxes disabled just above.
			LoadSettings();
		}

		public void btnOk_Click(object sender, EventArgs e)
		{
			// If neither mode radio is checked, HowTO1 keeps its earlier value on the main form.
			if (rdoOneToOne.Checked)
				mainForm.HowTO1 = ToMode.OneTo1;
			else if (rdoManyToOne.Checked)
				mainForm.HowTO1 = ToMode.NTo1;
			if (rdoA4Landscape.Checked)
				selectedPageSizeType = PageSizeType.A4H;
			else if (rdoA4Portrait.Checked)
				selectedPageSizeType = PageSizeType.A4Z;
			else if (rdoDefault.Checked)
				selectedPageSizeType = PageSizeType.Default;
            else if (rdoFirstPage.Checked)
                selectedPageSizeType = PageSizeType.First;
            else if (rdoCustom.Checked)
				selectedPageSizeType = PageSizeType.Custom;
			mainForm.pageSizeType = selectedPageSizeType;
			if (chkAddWater.Checked)
				mainForm.IsAddWatermark = true;
			else
				mainForm.IsAddWatermark = false;

			if (chkAddPassword.Checked && string.IsNullOrEmpty(txtOwnerPassword.Text.Trim()))
			{
				MessageBox.Show(BLL.msgOnwerPassword, BLL.msgCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				tabControl.SelectedTab = tabPagePassword;
				txtOwnerPassword.Focus();
				return;
			}
			if (chkAddPassword.Checked)
			{
				mainForm.IsAddPassword = true;
				int permissions = 0;
				// Example: in permissions mode with Print and Modify checked, the result is
				// ALLOW_PRINTING | ALLOW_MODIFY_CONTENTS. Choosing the user password sets all
				// three flags whatever the checkboxes say.
				if (chkAllowPrint.Checked || rdoUserPassword.Checked)
				{
					permissions = PdfWriter.ALLOW_PRINTING;
				}
				if (chkAllowCopy.Checked || rdoUserPassword.Checked)
				{
					// 16 and 8 are iTextSharp's AllowCopy and AllowModifyContents bits. With
					// nothing checked, permissions stays 0 and every permission is denied; with the user
					// password chosen, every right is given.
					permissions |= PdfWriter.ALLOW_COPY;
				}
				if (chkAllowModify.Checked || rdoUserPassword.Checked)
				{
					permissions |= PdfWriter.ALLOW_MODIFY_CONTENTS;
				}
				mainForm.iPass = permissions;
				mainForm.OwnerPass = txtOwnerPassword.Text;
				// In permissions mode no user password is handed over, only the owner password.
				mainForm.UserPass = rdoUserPassword.Checked ? txtUserPassword.Text : null;
			}
			else
			{
				mainForm.IsAddPassword = false;
				mainForm.OwnerPass = null;
				mainForm.UserPass = null;
			}
			// "Identity-H" is the PDF horizontal Unicode encoding and false asks for the font not
			// to be embedded. The font is built from the combo text whether or not a watermark is
			// on.
			mainForm.fontChinese = FontFactory.GetFont(cboFont.Text, "Identity-H", false);
			// The bool from SaveSettings is ignored, so a failed write is silent and the dialog
			// still closes.
			SaveSettings();
			Close();
		}

		public void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		public void rdoCustom_CheckedChanged(object sender, EventArgs e)
		{
			if (rdoCustom.Checked)
			{
				txtWidth.Enabled = true;
				txtHeight.Enabled = true;
			}
			else
			{
				txtWidth.Enabled = false;
				txtHeight.Enabled = false;
			}
		}

		public void chkAddPassword_CheckedChanged(object sender, EventArgs e)
		{
			Password_Enabled();
		}

		public void Password_Enabled()
		{
			// Both radio buttons follow the Encrypt checkbox. UpdatePasswordMode then enables at
			// most one of the two groups.
			rdoPermissions.Enabled = (rdoUserPassword.Enabled = chkAddPassword.Checked);
			UpdatePasswordMode();
		}

		public void chkAddWater_CheckedChanged(object sender, EventArgs e)
		{
			WaterMark_Enabled();
		}

		public void WaterMark_Enabled()
		{
			txtWaterTop.Enabled = chkAddWater.Checked;
			txtWaterBetween.Enabled = chkAddWater.Checked;
			txtWaterRight.Enabled = chkAddWater.Checked;
			txtWaterSize.Enabled = chkAddWater.Checked;
			colorLabelW.Enabled = chkAddWater.Checked;
		}

		private void LoadSettings()
		{
			string filename = Application.StartupPath + "\\Setting.xml";
			try
			{
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.XmlResolver = null;
				// Load throws if the file is missing, and the empty catch keeps the designer
				// defaults. Steps run in order, so a missing node makes SelectSingleNode return
				// null and throw there: values read before it stay, later ones keep defaults.
				xmlDocument.Load(filename);
				// Expects an enum name as written by SaveSettings through ToString, such as "A4H";
				// any other text throws and ends loading here.
				PageSizeType pageSizeType = (PageSizeType)Enum.Parse(typeof(PageSizeType), xmlDocument.SelectSingleNode("Setting/PageSizeType").InnerText);
				if (pageSizeType == PageSizeType.A4H)
				{
					rdoA4Landscape.Checked = true;
				}
				else if (pageSizeType == PageSizeType.A4Z)
				{
					rdoA4Portrait.Checked = true;
				}
				else if (pageSizeType == PageSizeType.Default)
				{
					rdoDefault.Checked = true;
				}
                else if (pageSizeType == PageSizeType.First)
                {
                    rdoFirstPage.Checked = true;
                }
                else if (pageSizeType == PageSizeType.Custom)
				{
					rdoCustom.Checked = true;
				}
				txtHeight.Text = xmlDocument.SelectSingleNode("Setting/PageSizeHeight").InnerText;
				txtWidth.Text = xmlDocument.SelectSingleNode("Setting/PageSizeWidth").InnerText;
				cboFont.Text = xmlDocument.SelectSingleNode("Setting/FontName").InnerText;
				txtWaterTop.Text = xmlDocument.SelectSingleNode("Setting/WaterTop").InnerText;
				txtWaterBetween.Text = xmlDocument.SelectSingleNode("Setting/WaterBetween").InnerText;
				txtWaterRight.Text = xmlDocument.SelectSingleNode("Setting/WaterRight").InnerText;
				txtWaterSize.Text = xmlDocument.SelectSingleNode("Setting/WaterSize").InnerText;
				// WaterColor holds a signed ARGB integer. For example, black is stored as
				// -16777216 (0xFF000000), which FromArgb turns back into opaque black.
				colorLabelW.SelectedColor = Color.FromArgb(Convert.ToInt32(xmlDocument.SelectSingleNode("Setting/WaterColor").InnerText));
			}
			catch
			{
			}
		}

		private bool SaveSettings()
		{
			bool result = false;
			string filename = Application.StartupPath + "\\Setting.xml";
			try
			{
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.XmlResolver = null;
				// Only updates nodes in an existing file and never creates the file or nodes.
				// Without a complete Setting.xml, Load or a null node throws and the method
				// returns false.
				xmlDocument.Load(filename);
				xmlDocument.SelectSingleNode("Setting/PageSizeType").InnerText = selectedPageSizeType.ToString();
				xmlDocument.SelectSingleNode("Setting/PageSizeHeight").InnerText = txtHeight.Text;
				xmlDocument.SelectSingleNode("Setting/PageSizeWidth").InnerText = txtWidth.Text;
				xmlDocument.SelectSingleNode("Setting/FontName").InnerText = cboFont.Text;
				xmlDocument.SelectSingleNode("Setting/WaterTop").InnerText = txtWaterTop.Text;
				xmlDocument.SelectSingleNode("Setting/WaterBetween").InnerText = txtWaterBetween.Text;
				xmlDocument.SelectSingleNode("Setting/WaterRight").InnerText = txtWaterRight.Text;
				xmlDocument.SelectSingleNode("Setting/WaterSize").InnerText = txtWaterSize.Text;
				// Stored as the signed integer that LoadSettings reads with Convert.ToInt32 and
				// Color.FromArgb.
				xmlDocument.SelectSingleNode("Setting/WaterColor").InnerText = colorLabelW.SelectedColor.ToArgb().ToString();
				xmlDocument.Save(filename);
				result = true;
				return result;
			}
			catch
			{
				result = false;
				return result;
			}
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
			// A group is usable only when its radio is selected and encryption is on. With Encrypt
			// off, both groups are disabled.
			grpUserPassword.Enabled = rdoUserPassword.Checked && chkAddPassword.Checked;
			grpPermissions.Enabled = rdoPermissions.Checked && chkAddPassword.Checked;
		}

		protected override void Dispose(bool disposing)
		{
			// components holds designer-created non-control parts; the controls themselves are
			// disposed by base.Dispose.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer defaults: rdoManyToOne, rdoDefault and rdoPermissions start checked, and
		/// rdoFirstPage is hidden but still read by OK and LoadSettings. These defaults stay in
		/// effect when Setting.xml cannot be read.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabControl = new TabControl();
			this.tabPageGeneral = new TabPage();
			this.grpMode = new GroupBox();
			this.rdoOneToOne = new RadioButton();
			this.rdoManyToOne = new RadioButton();
			this.grpPageSize = new GroupBox();
			this.rdoDefault = new RadioButton();
			this.lblCustomTip = new Label();
			this.rdoFirstPage = new RadioButton();
			this.txtHeight = new TextBox();
			this.txtWidth = new TextBox();
			this.lblHeight = new Label();
			this.lblWidth = new Label();
			this.rdoA4Portrait = new RadioButton();
			this.rdoCustom = new RadioButton();
			this.rdoA4Landscape = new RadioButton();
			this.tabPageWatermark = new TabPage();
			this.grpWatermark = new GroupBox();
			this.cboFont = new ComboBox();
			this.lblFont = new Label();
			this.colorLabelW = new ColorLabel();
			this.lblWaterColor = new Label();
			this.lblWaterSize = new Label();
			this.txtWaterSize = new TextBox();
			this.lblWaterSizeTip = new Label();
			this.lblWaterRight = new Label();
			this.txtWaterRight = new TextBox();
			this.lblWaterBetween = new Label();
			this.txtWaterBetween = new TextBox();
			this.txtWaterTop = new TextBox();
			this.chkAddWater = new CheckBox();
			this.tabPagePassword = new TabPage();
			this.rdoUserPassword = new RadioButton();
			this.rdoPermissions = new RadioButton();
			this.grpPermissions = new GroupBox();
			this.chkAllowModify = new CheckBox();
			this.chkAllowPrint = new CheckBox();
			this.chkAllowCopy = new CheckBox();
			this.grpUserPassword = new GroupBox();
			this.txtUserPassword = new TextBox();
			this.lblUserPassword = new Label();
			this.chkAddPassword = new CheckBox();
			this.txtOwnerPassword = new TextBox();
			this.lblOwnerPassword = new Label();
			this.folderBrowserDialog = new FolderBrowserDialog();
			this.btnOk = new Button();
			this.btnCancel = new Button();
			this.tabControl.SuspendLayout();
			this.tabPageGeneral.SuspendLayout();
			this.grpMode.SuspendLayout();
			this.grpPageSize.SuspendLayout();
			this.tabPageWatermark.SuspendLayout();
			this.grpWatermark.SuspendLayout();
			this.tabPagePassword.SuspendLayout();
			this.grpPermissions.SuspendLayout();
			this.grpUserPassword.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabPageGeneral);
			this.tabControl.Controls.Add(this.tabPageWatermark);
			this.tabControl.Controls.Add(this.tabPagePassword);
			this.tabControl.Location = new Point(3, 12);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new Size(460, 312);
			this.tabControl.TabIndex = 0;
			// 
			// tabPageGeneral
			// 
			this.tabPageGeneral.Controls.Add(this.grpMode);
			this.tabPageGeneral.Controls.Add(this.grpPageSize);
			this.tabPageGeneral.Location = new Point(4, 21);
			this.tabPageGeneral.Name = "tabPageGeneral";
			this.tabPageGeneral.Padding = new Padding(3);
			this.tabPageGeneral.Size = new Size(452, 287);
			this.tabPageGeneral.TabIndex = 0;
			this.tabPageGeneral.Text = "General";
			this.tabPageGeneral.UseVisualStyleBackColor = true;
			// 
			// grpMode
			// 
			this.grpMode.Controls.Add(this.rdoOneToOne);
			this.grpMode.Controls.Add(this.rdoManyToOne);
			this.grpMode.Location = new Point(34, 18);
			this.grpMode.Name = "grpMode";
			this.grpMode.Size = new Size(381, 91);
			this.grpMode.TabIndex = 3;
			this.grpMode.TabStop = false;
			this.grpMode.Text = "Conversion mode";
			// 
			// rdoOneToOne
			// 
			this.rdoOneToOne.AutoSize = true;
			this.rdoOneToOne.Location = new Point(61, 55);
			this.rdoOneToOne.Name = "rdoOneToOne";
			this.rdoOneToOne.Size = new Size(227, 16);
			this.rdoOneToOne.TabIndex = 0;
			this.rdoOneToOne.Text = "Convert each file to a separate PDF";
			this.rdoOneToOne.UseVisualStyleBackColor = true;
			// 
			// rdoManyToOne
			// 
			this.rdoManyToOne.AutoSize = true;
			this.rdoManyToOne.Checked = true;
			this.rdoManyToOne.Location = new Point(61, 25);
			this.rdoManyToOne.Name = "rdoManyToOne";
			this.rdoManyToOne.Size = new Size(227, 16);
			this.rdoManyToOne.TabIndex = 0;
			this.rdoManyToOne.TabStop = true;
			this.rdoManyToOne.Text = "Merge all files into one PDF";
			this.rdoManyToOne.UseVisualStyleBackColor = true;
			// 
			// grpPageSize
			// 
			this.grpPageSize.Controls.Add(this.rdoDefault);
			this.grpPageSize.Controls.Add(this.lblCustomTip);
			this.grpPageSize.Controls.Add(this.rdoFirstPage);
			this.grpPageSize.Controls.Add(this.txtHeight);
			this.grpPageSize.Controls.Add(this.txtWidth);
			this.grpPageSize.Controls.Add(this.lblHeight);
			this.grpPageSize.Controls.Add(this.lblWidth);
			this.grpPageSize.Controls.Add(this.rdoA4Portrait);
			this.grpPageSize.Controls.Add(this.rdoCustom);
			this.grpPageSize.Controls.Add(this.rdoA4Landscape);
			this.grpPageSize.Location = new Point(34, 123);
			this.grpPageSize.Name = "grpPageSize";
			this.grpPageSize.Size = new Size(381, 146);
			this.grpPageSize.TabIndex = 2;
			this.grpPageSize.TabStop = false;
			this.grpPageSize.Text = "Page size";
			// 
			// rdoDefault
			// 
			this.rdoDefault.AutoSize = true;
			this.rdoDefault.Checked = true;
			this.rdoDefault.Location = new Point(62, 18);
			this.rdoDefault.Name = "rdoDefault";
			this.rdoDefault.Size = new Size(107, 16);
			this.rdoDefault.TabIndex = 6;
			this.rdoDefault.TabStop = true;
			this.rdoDefault.Text = "Default size";
			this.rdoDefault.UseVisualStyleBackColor = true;
			// 
			// lblCustomTip
			// 
			this.lblCustomTip.AutoSize = true;
			this.lblCustomTip.ForeColor = Color.Red;
			this.lblCustomTip.Location = new Point(339, 91);
			this.lblCustomTip.Name = "lblCustomTip";
			this.lblCustomTip.Size = new Size(41, 12);
			this.lblCustomTip.TabIndex = 4;
			this.lblCustomTip.Text = "(mm)";
			// 
			// rdoFirstPage
			// 
			this.rdoFirstPage.AutoSize = true;
			this.rdoFirstPage.Location = new Point(328, 18);
			this.rdoFirstPage.Name = "rdoFirstPage";
			this.rdoFirstPage.Size = new Size(113, 16);
			this.rdoFirstPage.TabIndex = 5;
			this.rdoFirstPage.Text = "Same as first page";
			this.rdoFirstPage.UseVisualStyleBackColor = true;
			this.rdoFirstPage.Visible = false;
			// 
			// txtHeight
			// 
			this.txtHeight.Location = new Point(296, 86);
			this.txtHeight.Name = "txtHeight";
			this.txtHeight.Size = new Size(40, 21);
			this.txtHeight.TabIndex = 2;
			// 
			// txtWidth
			// 
			this.txtWidth.Location = new Point(205, 86);
			this.txtWidth.Name = "txtWidth";
			this.txtWidth.Size = new Size(40, 21);
			this.txtWidth.TabIndex = 2;
			// 
			// lblHeight
			// 
			this.lblHeight.AutoSize = true;
			this.lblHeight.Location = new Point(250, 90);
			this.lblHeight.Name = "lblHeight";
			this.lblHeight.Size = new Size(41, 12);
			this.lblHeight.TabIndex = 1;
			this.lblHeight.Text = "Height:";
			// 
			// lblWidth
			// 
			this.lblWidth.AutoSize = true;
			this.lblWidth.Location = new Point(169, 90);
			this.lblWidth.Name = "lblWidth";
			this.lblWidth.Size = new Size(35, 12);
			this.lblWidth.TabIndex = 1;
			this.lblWidth.Text = "Width:";
			// 
			// rdoA4Portrait
			// 
			this.rdoA4Portrait.AutoSize = true;
			this.rdoA4Portrait.Location = new Point(62, 41);
			this.rdoA4Portrait.Name = "rdoA4Portrait";
			this.rdoA4Portrait.Size = new Size(95, 16);
			this.rdoA4Portrait.TabIndex = 0;
			this.rdoA4Portrait.Text = "A4 portrait";
			this.rdoA4Portrait.UseVisualStyleBackColor = true;
			// 
			// rdoCustom
			// 
			this.rdoCustom.AutoSize = true;
			this.rdoCustom.Location = new Point(62, 88);
			this.rdoCustom.Name = "rdoCustom";
			this.rdoCustom.Size = new Size(89, 16);
			this.rdoCustom.TabIndex = 0;
			this.rdoCustom.Text = "Custom";
			this.rdoCustom.UseVisualStyleBackColor = true;
			this.rdoCustom.CheckedChanged += new EventHandler(this.rdoCustom_CheckedChanged);
			// 
			// rdoA4Landscape
			// 
			this.rdoA4Landscape.AutoSize = true;
			this.rdoA4Landscape.Location = new Point(61, 64);
			this.rdoA4Landscape.Name = "rdoA4Landscape";
			this.rdoA4Landscape.Size = new Size(101, 16);
			this.rdoA4Landscape.TabIndex = 0;
			this.rdoA4Landscape.Text = "A4 landscape";
			this.rdoA4Landscape.UseVisualStyleBackColor = true;
			// 
			// tabPageWatermark
			// 
			this.tabPageWatermark.Controls.Add(this.grpWatermark);
			this.tabPageWatermark.Location = new Point(4, 21);
			this.tabPageWatermark.Name = "tabPageWatermark";
			this.tabPageWatermark.Padding = new Padding(3);
			this.tabPageWatermark.Size = new Size(452, 287);
			this.tabPageWatermark.TabIndex = 1;
			this.tabPageWatermark.Text = "Watermark";
			this.tabPageWatermark.UseVisualStyleBackColor = true;
			// 
			// grpWatermark
			// 
			this.grpWatermark.Controls.Add(this.cboFont);
			this.grpWatermark.Controls.Add(this.lblFont);
			this.grpWatermark.Controls.Add(this.colorLabelW);
			this.grpWatermark.Controls.Add(this.lblWaterColor);
			this.grpWatermark.Controls.Add(this.lblWaterSize);
			this.grpWatermark.Controls.Add(this.txtWaterSize);
			this.grpWatermark.Controls.Add(this.lblWaterSizeTip);
			this.grpWatermark.Controls.Add(this.lblWaterRight);
			this.grpWatermark.Controls.Add(this.txtWaterRight);
			this.grpWatermark.Controls.Add(this.lblWaterBetween);
			this.grpWatermark.Controls.Add(this.txtWaterBetween);
			this.grpWatermark.Controls.Add(this.txtWaterTop);
			this.grpWatermark.Controls.Add(this.chkAddWater);
			this.grpWatermark.Location = new Point(16, 22);
			this.grpWatermark.Name = "grpWatermark";
			this.grpWatermark.Size = new Size(396, 231);
			this.grpWatermark.TabIndex = 0;
			this.grpWatermark.TabStop = false;
			// 
			// cboFont
			// 
			this.cboFont.DropDownHeight = 300;
			this.cboFont.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboFont.DropDownWidth = 200;
			this.cboFont.FormattingEnabled = true;
			this.cboFont.IntegralHeight = false;
			this.cboFont.ItemHeight = 12;
			this.cboFont.Location = new Point(236, 194);
			this.cboFont.Name = "cboFont";
			this.cboFont.Size = new Size(127, 20);
			this.cboFont.TabIndex = 11;
			// 
			// lblFont
			// 
			this.lblFont.AutoSize = true;
			this.lblFont.Location = new Point(196, 194);
			this.lblFont.Name = "lblFont";
			this.lblFont.Size = new Size(29, 12);
			this.lblFont.TabIndex = 10;
			this.lblFont.Text = "Font:";
			// 
			// colorLabelW
			// 
			this.colorLabelW.BackColor = Color.Black;
			this.colorLabelW.BorderStyle = BorderStyle.FixedSingle;
			this.colorLabelW.Location = new Point(129, 177);
			this.colorLabelW.Name = "colorLabelW";
			this.colorLabelW.SelectedColor = Color.Black;
			this.colorLabelW.Size = new Size(51, 20);
			this.colorLabelW.TabIndex = 9;
			// 
			// lblWaterColor
			// 
			this.lblWaterColor.AutoSize = true;
			this.lblWaterColor.Location = new Point(65, 181);
			this.lblWaterColor.Name = "lblWaterColor";
			this.lblWaterColor.Size = new Size(35, 12);
			this.lblWaterColor.TabIndex = 3;
			this.lblWaterColor.Text = "Color:";
			// 
			// lblWaterSize
			// 
			this.lblWaterSize.AutoSize = true;
			this.lblWaterSize.Location = new Point(65, 153);
			this.lblWaterSize.Name = "lblWaterSize";
			this.lblWaterSize.Size = new Size(47, 12);
			this.lblWaterSize.TabIndex = 3;
			this.lblWaterSize.Text = "Size:";
			// 
			// txtWaterSize
			// 
			this.txtWaterSize.Location = new Point(129, 150);
			this.txtWaterSize.Name = "txtWaterSize";
			this.txtWaterSize.Size = new Size(51, 21);
			this.txtWaterSize.TabIndex = 2;
			// 
			// lblWaterSizeTip
			// 
			this.lblWaterSizeTip.AutoSize = true;
			this.lblWaterSizeTip.ForeColor = Color.DarkRed;
			this.lblWaterSizeTip.Location = new Point(188, 155);
			this.lblWaterSizeTip.Name = "lblWaterSizeTip";
			this.lblWaterSizeTip.Size = new Size(107, 12);
			this.lblWaterSizeTip.TabIndex = 3;
			this.lblWaterSizeTip.Text = "(font size)";
			// 
			// lblWaterRight
			// 
			this.lblWaterRight.AutoSize = true;
			this.lblWaterRight.Location = new Point(199, 125);
			this.lblWaterRight.Name = "lblWaterRight";
			this.lblWaterRight.Size = new Size(35, 12);
			this.lblWaterRight.TabIndex = 3;
			this.lblWaterRight.Text = "Right:";
			// 
			// txtWaterRight
			// 
			this.txtWaterRight.Location = new Point(258, 122);
			this.txtWaterRight.Name = "txtWaterRight";
			this.txtWaterRight.Size = new Size(58, 21);
			this.txtWaterRight.TabIndex = 2;
			// 
			// lblWaterBetween
			// 
			this.lblWaterBetween.AutoSize = true;
			this.lblWaterBetween.Location = new Point(65, 125);
			this.lblWaterBetween.Name = "lblWaterBetween";
			this.lblWaterBetween.Size = new Size(59, 12);
			this.lblWaterBetween.TabIndex = 3;
			this.lblWaterBetween.Text = "Spacing:";
			// 
			// txtWaterBetween
			// 
			this.txtWaterBetween.Location = new Point(129, 122);
			this.txtWaterBetween.Name = "txtWaterBetween";
			this.txtWaterBetween.Size = new Size(51, 21);
			this.txtWaterBetween.TabIndex = 2;
			// 
			// txtWaterTop
			// 
			this.txtWaterTop.AcceptsReturn = true;
			this.txtWaterTop.Location = new Point(67, 43);
			this.txtWaterTop.Multiline = true;
			this.txtWaterTop.Name = "txtWaterTop";
			this.txtWaterTop.Size = new Size(296, 60);
			this.txtWaterTop.TabIndex = 1;
			// 
			// chkAddWater
			// 
			this.chkAddWater.AutoSize = true;
			this.chkAddWater.Location = new Point(30, 0);
			this.chkAddWater.Name = "chkAddWater";
			this.chkAddWater.Size = new Size(132, 16);
			this.chkAddWater.TabIndex = 0;
			this.chkAddWater.Text = "Add watermark";
			this.chkAddWater.UseVisualStyleBackColor = true;
			this.chkAddWater.CheckedChanged += new EventHandler(this.chkAddWater_CheckedChanged);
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
			this.tabPagePassword.Location = new Point(4, 21);
			this.tabPagePassword.Name = "tabPagePassword";
			this.tabPagePassword.Padding = new Padding(3);
			this.tabPagePassword.Size = new Size(452, 287);
			this.tabPagePassword.TabIndex = 2;
			this.tabPagePassword.Text = "Encrypt";
			this.tabPagePassword.UseVisualStyleBackColor = true;
			// 
			// rdoUserPassword
			// 
			this.rdoUserPassword.AutoSize = true;
			this.rdoUserPassword.Location = new Point(60, 92);
			this.rdoUserPassword.Name = "rdoUserPassword";
			this.rdoUserPassword.Size = new Size(125, 16);
			this.rdoUserPassword.TabIndex = 6;
			this.rdoUserPassword.Text = "Password to open";
			this.rdoUserPassword.UseVisualStyleBackColor = true;
			this.rdoUserPassword.CheckedChanged += new EventHandler(this.rdoUserPassword_CheckedChanged);
			// 
			// rdoPermissions
			// 
			this.rdoPermissions.AutoSize = true;
			this.rdoPermissions.Checked = true;
			this.rdoPermissions.Location = new Point(60, 167);
			this.rdoPermissions.Name = "rdoPermissions";
			this.rdoPermissions.Size = new Size(149, 16);
			this.rdoPermissions.TabIndex = 6;
			this.rdoPermissions.TabStop = true;
			this.rdoPermissions.Text = "Restrict permissions";
			this.rdoPermissions.UseVisualStyleBackColor = true;
			this.rdoPermissions.CheckedChanged += new EventHandler(this.rdoPermissions_CheckedChanged);
			// 
			// grpPermissions
			// 
			this.grpPermissions.Controls.Add(this.chkAllowModify);
			this.grpPermissions.Controls.Add(this.chkAllowPrint);
			this.grpPermissions.Controls.Add(this.chkAllowCopy);
			this.grpPermissions.Location = new Point(33, 167);
			this.grpPermissions.Name = "grpPermissions";
			this.grpPermissions.Size = new Size(385, 104);
			this.grpPermissions.TabIndex = 5;
			this.grpPermissions.TabStop = false;
			// 
			// chkAllowModify
			// 
			this.chkAllowModify.AutoSize = true;
			this.chkAllowModify.Location = new Point(97, 75);
			this.chkAllowModify.Name = "chkAllowModify";
			this.chkAllowModify.Size = new Size(150, 16);
			this.chkAllowModify.TabIndex = 2;
			this.chkAllowModify.Text = "Allow modifying";
			this.chkAllowModify.UseVisualStyleBackColor = true;
			// 
			// chkAllowPrint
			// 
			this.chkAllowPrint.AutoSize = true;
			this.chkAllowPrint.Location = new Point(97, 24);
			this.chkAllowPrint.Name = "chkAllowPrint";
			this.chkAllowPrint.Size = new Size(108, 16);
			this.chkAllowPrint.TabIndex = 2;
			this.chkAllowPrint.Text = "Allow printing";
			this.chkAllowPrint.UseVisualStyleBackColor = true;
			// 
			// chkAllowCopy
			// 
			this.chkAllowCopy.AutoSize = true;
			this.chkAllowCopy.Location = new Point(97, 49);
			this.chkAllowCopy.Name = "chkAllowCopy";
			this.chkAllowCopy.Size = new Size(84, 16);
			this.chkAllowCopy.TabIndex = 2;
			this.chkAllowCopy.Text = "Allow copying";
			this.chkAllowCopy.UseVisualStyleBackColor = true;
			// 
			// grpUserPassword
			// 
			this.grpUserPassword.Controls.Add(this.txtUserPassword);
			this.grpUserPassword.Controls.Add(this.lblUserPassword);
			this.grpUserPassword.Location = new Point(33, 93);
			this.grpUserPassword.Name = "grpUserPassword";
			this.grpUserPassword.Size = new Size(385, 68);
			this.grpUserPassword.TabIndex = 4;
			this.grpUserPassword.TabStop = false;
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
			this.lblUserPassword.Text = "User password:";
			// 
			// chkAddPassword
			// 
			this.chkAddPassword.AutoSize = true;
			this.chkAddPassword.Location = new Point(130, 26);
			this.chkAddPassword.Name = "chkAddPassword";
			this.chkAddPassword.Size = new Size(84, 16);
			this.chkAddPassword.TabIndex = 3;
			this.chkAddPassword.Text = "Encrypt";
			this.chkAddPassword.UseVisualStyleBackColor = true;
			this.chkAddPassword.CheckedChanged += new EventHandler(this.chkAddPassword_CheckedChanged);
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
			this.lblOwnerPassword.Text = "Owner password:";
			// 
			// btnOk
			// 
			this.btnOk.Location = new Point(87, 330);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(75, 23);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "OK";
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
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// 
			// Setting
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(475, 365);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.tabControl);
			this.MinimizeBox = false;
			this.Name = "Setting";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Setting";
			this.Load += new EventHandler(this.Setting_Load);
			this.tabControl.ResumeLayout(false);
			this.tabPageGeneral.ResumeLayout(false);
			this.grpMode.ResumeLayout(false);
			this.grpMode.PerformLayout();
			this.grpPageSize.ResumeLayout(false);
			this.grpPageSize.PerformLayout();
			this.tabPageWatermark.ResumeLayout(false);
			this.grpWatermark.ResumeLayout(false);
			this.grpWatermark.PerformLayout();
			this.tabPagePassword.ResumeLayout(false);
			this.tabPagePassword.PerformLayout();
			this.grpPermissions.ResumeLayout(false);
			this.grpPermissions.PerformLayout();
			this.grpUserPassword.ResumeLayout(false);
			this.grpUserPassword.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
