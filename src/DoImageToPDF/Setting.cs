/*
 * Dialog for the image-to-PDF options, spread over three tabs: conversion mode, page size,
 * watermark and PDF password protection. On construction it builds the controls, fills the font
 * list and sets their enabled state. It then lets values saved in an XML file beside the
 * executable overwrite the designer defaults, and sets the main form's font from the chosen list
 * entry. Small check and radio handlers keep the dependent inputs enabled or disabled. OK
 * validates the owner password, copies the choices onto the main form, writes the settings file
 * back and closes; Cancel only closes.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace DoImageToPDF
{
    using BLL = TorvaNix.BLL;
	public class Setting : System.Windows.Forms.Form
	{
		/// <summary>
		/// Receives every accepted choice, and InitControl already writes its font during
		/// construction, so it must be assigned before InitControl runs.
		/// </summary>
		private TorvaNix.MainForm mainForm;

		/// <summary>
		/// Starts as Default and changes only in btnOk_Click. If no size radio is checked, the
		/// previous value is kept and saved.
		/// </summary>
		private TorvaNix.PageSizeType selectedPageSizeType;

		internal System.Windows.Forms.TabControl tabControl;

		internal System.Windows.Forms.TabPage tabPageLayout;

		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;

		internal System.Windows.Forms.Button btnOk;

		internal System.Windows.Forms.Button btnCancel;

		internal System.Windows.Forms.GroupBox grpPageSize;

		internal System.Windows.Forms.RadioButton rdoA4Portrait;

		internal System.Windows.Forms.RadioButton rdoCustom;

		internal System.Windows.Forms.RadioButton rdoA4Landscape;

		internal System.Windows.Forms.TextBox txtCustomHeight;

		internal System.Windows.Forms.TextBox txtCustomWidth;

		internal System.Windows.Forms.Label lblCustomHeight;

		internal System.Windows.Forms.Label lblCustomWidth;

		internal System.Windows.Forms.TabPage tabPageWatermark;

		internal System.Windows.Forms.GroupBox grpWatermark;

		internal System.Windows.Forms.Label lblRotation;

		internal System.Windows.Forms.TextBox txtRotation;

		internal System.Windows.Forms.Label lblFontSize;

		internal System.Windows.Forms.TextBox txtFontSize;

		internal System.Windows.Forms.TextBox txtWatermarkText;

		internal System.Windows.Forms.CheckBox chkAddWater;

		internal System.Windows.Forms.Label lblColor;

		internal System.Windows.Forms.Label lblOpacity;

		internal System.Windows.Forms.TextBox txtOpacity;

		internal System.Windows.Forms.TabPage tabPageSecurity;

		internal System.Windows.Forms.Label lblOpacityHint;

		internal System.Windows.Forms.CheckBox chkAllowModify;

		internal System.Windows.Forms.CheckBox chkAllowCopy;

		internal System.Windows.Forms.CheckBox chkAllowPrint;

		internal System.Windows.Forms.TextBox txtUserPassword;

		internal System.Windows.Forms.TextBox txtOwnerPassword;

		internal System.Windows.Forms.Label lblUserPassword;

		internal System.Windows.Forms.Label lblOwnerPassword;

		internal System.Windows.Forms.CheckBox chkAddPassword;

		internal System.Windows.Forms.Label lblCustomUnit;

		private IContainer components;

		public DoUI.ColorLabel colorLabelW;

		internal System.Windows.Forms.RadioButton rdoDefaultSize;

		internal System.Windows.Forms.RadioButton rdoFirstImageSize;

		internal System.Windows.Forms.ComboBox cboFont;

		internal System.Windows.Forms.Label lblFont;

		internal System.Windows.Forms.GroupBox grpMode;

		internal System.Windows.Forms.RadioButton rdoOneToOne;

		internal System.Windows.Forms.RadioButton rdoManyToOne;

		private System.Windows.Forms.GroupBox grpUserPassword;

		private System.Windows.Forms.GroupBox grpPermissions;

		private System.Windows.Forms.RadioButton rdoUserPassword;

		private System.Windows.Forms.RadioButton rdoPermissions;

		public Setting(TorvaNix.MainForm form)
		{
			RuntimeInit.Initialize();
			this.selectedPageSizeType = TorvaNix.PageSizeType.Default;
			this.InitializeComponent();
			// Stored before InitControl, which dereferences mainForm to set its font.
			this.mainForm = form;
			this.InitControl();
		}

		/// <summary>
		/// Text boxes start enabled, and rdoCustom_CheckedChanged fires only when the check
		/// actually changes. Without this step the custom size boxes would stay editable while
		/// another size is selected.
		/// </summary>
		public void Setting_Load(object sender, System.EventArgs e)
		{
			this.txtCustomHeight.Enabled = this.rdoCustom.Checked;
			this.txtCustomWidth.Enabled = this.rdoCustom.Checked;
		}

		public void InitControl()
		{
			DoUI.SetBLL.InitFont(this.cboFont, null, null, null, null);
			this.WaterMark_Enabled();
			this.Password_Enabled();
			// The watermark and password check boxes are not restored from the file, so they keep
			// their designer state. The enable helpers above therefore already reflect what the
			// user sees.
			this.LoadSettings();
			// Built after LoadSettings so that a font name restored into cboFont is the one used.
			this.mainForm.fontChinese =  iTextSharp.text.FontFactory.GetFont(this.cboFont.Text,  StringStore.Get(2064), false);
		}

		public void btnOk_Click(object sender, System.EventArgs e)
		{
			// Trimmed so an owner password of only spaces is rejected. On failure the Security tab
			// is shown, focus moves to the box, and nothing is applied or saved.
			if (this.chkAddPassword.Checked && string.IsNullOrEmpty(this.txtOwnerPassword.Text.Trim()))
			{
				System.Windows.Forms.MessageBox.Show(BLL.msgOnwerPassword, BLL.msgCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				this.tabControl.SelectedTab = this.tabPageSecurity;
				this.txtOwnerPassword.Focus();
			}
			else
			{
				// If neither mode radio is checked, HowTO1 keeps its current value.
				if (this.rdoOneToOne.Checked)
				{
					this.mainForm.HowTO1 = TorvaNix.ToMode.OneTo1;
				}
				else
				{
					if (this.rdoManyToOne.Checked)
					{
						this.mainForm.HowTO1 = TorvaNix.ToMode.NTo1;
					}
				}
				// Maps the checked radio to a page size type. rdoFirstImageSize is hidden but can
				// still be checked by LoadSettings, so First can still be chosen.
				if (this.rdoA4Landscape.Checked)
				{
					this.selectedPageSizeType = TorvaNix.PageSizeType.A4H;
				}
				else
				{
					if (this.rdoA4Portrait.Checked)
					{
						this.selectedPageSizeType = TorvaNix.PageSizeType.A4Z;
					}
					else
					{
						if (this.rdoDefaultSize.Checked)
						{
							this.selectedPageSizeType = TorvaNix.PageSizeType.Default;
						}
						else
						{
							if (this.rdoFirstImageSize.Checked)
							{
								this.selectedPageSizeType = TorvaNix.PageSizeType.First;
							}
							else
							{
								if (this.rdoCustom.Checked)
								{
									this.selectedPageSizeType = TorvaNix.PageSizeType.Custom;
								}
							}
						}
					}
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
					// These are the iTextSharp permission bits: 2052 is printing (4 | 2048), 16 is
					// copying and 8 is content modification. Example: print and copy give 2052 |
					// 16 = 2068. Nothing checked gives 0; the user password chosen gives every right.
					int permissions = 0;
					if (this.chkAllowPrint.Checked || this.rdoUserPassword.Checked)
					{
						permissions = PdfWriter.ALLOW_PRINTING;
					}
					if (this.chkAllowCopy.Checked || this.rdoUserPassword.Checked)
					{
						permissions |= PdfWriter.ALLOW_COPY;
					}
					if (this.chkAllowModify.Checked || this.rdoUserPassword.Checked)
					{
						permissions |= PdfWriter.ALLOW_MODIFY_CONTENTS;
					}
					this.mainForm.iPass = permissions;
					// Stored untrimmed: " a " passes the check above and is kept with its spaces.
					this.mainForm.OwnerPass = this.txtOwnerPassword.Text;
					// A user password is handed over only in the user-password mode; in
					// permissions mode UserPass is null.
					this.mainForm.UserPass = this.rdoUserPassword.Checked ? this.txtUserPassword.Text : null;
				}
				else
				{
					// Clears both passwords so values from an earlier accepted run do not carry
					// over.
					this.mainForm.IsAddPassword = false;
					this.mainForm.OwnerPass = null;
					this.mainForm.UserPass = null;
				}
				// Rebuilt because the user may have picked another font since construction.
				this.mainForm.fontChinese =  iTextSharp.text.FontFactory.GetFont(this.cboFont.Text,  StringStore.Get(2064), false);
				// Must follow the page size chain, because SaveSettings writes
				// selectedPageSizeType rather than reading the radios. Its result is not checked,
				// so the choices are applied and the form closes even if saving failed.
				this.SaveSettings();
				// Called only after every main form field above has been set.
				this.mainForm.Change_TargerFile();
				base.Close();
			}
		}

		public void btnCancel_Click(object sender, System.EventArgs e)
		{
			base.Close();
		}

		public void rdoCustom_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.rdoCustom.Checked)
			{
				this.txtCustomWidth.Enabled = true;
				this.txtCustomHeight.Enabled = true;
			}
			else
			{
				this.txtCustomWidth.Enabled = false;
				this.txtCustomHeight.Enabled = false;
			}
		}

		public void chkAddPassword_CheckedChanged(object sender, System.EventArgs e)
		{
			this.Password_Enabled();
		}

		public void Password_Enabled()
		{
			// Chained assignment: both mode radios take the enabled state of the protection check
			// box.
			this.rdoPermissions.Enabled = (this.rdoUserPassword.Enabled = this.chkAddPassword.Checked);
			this.UpdatePasswordMode();
		}

		public void chkAddWater_CheckedChanged(object sender, System.EventArgs e)
		{
			this.WaterMark_Enabled();
		}

		public void WaterMark_Enabled()
		{
			this.txtWatermarkText.Enabled = this.chkAddWater.Checked;
			this.txtFontSize.Enabled = this.chkAddWater.Checked;
			this.txtRotation.Enabled = this.chkAddWater.Checked;
			this.txtOpacity.Enabled = this.chkAddWater.Checked;
			this.colorLabelW.Enabled = this.chkAddWater.Checked;
		}

		private void LoadSettings()
		{
			// Same path that SaveSettings writes to.
			string path = Application.StartupPath  + StringStore.Get(1294);
			try
			{
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.Load(path);
				// Enum.Parse throws on an unknown name, and a missing node makes SelectSingleNode
				// return null, which throws on InnerText. Either error ends loading silently:
				// controls set so far keep their new values and the rest keep their designer
				// defaults.
				TorvaNix.PageSizeType pageSizeType =(TorvaNix.PageSizeType)Enum.Parse(typeof(TorvaNix.PageSizeType), xmlDocument.SelectSingleNode( StringStore.Get(16384)).InnerText);
				if (pageSizeType == TorvaNix.PageSizeType.A4H)
				{
					this.rdoA4Landscape.Checked = true;
				}
				else
				{
					if (pageSizeType == TorvaNix.PageSizeType.A4Z)
					{
						this.rdoA4Portrait.Checked = true;
					}
					else
					{
						if (pageSizeType == TorvaNix.PageSizeType.Default)
						{
							this.rdoDefaultSize.Checked = true;
						}
						else
						{
							if (pageSizeType == TorvaNix.PageSizeType.First)
							{
								this.rdoFirstImageSize.Checked = true;
							}
							else
							{
								if (pageSizeType == TorvaNix.PageSizeType.Custom)
								{
									// Checking rdoCustom fires rdoCustom_CheckedChanged, which
									// enables the custom size boxes.
									this.rdoCustom.Checked = true;
								}
							}
						}
					}
				}
				// Width and height are copied as raw text with no numeric check.
				this.txtCustomHeight.Text = xmlDocument.SelectSingleNode( StringStore.Get(16440)).InnerText;
				this.txtCustomWidth.Text = xmlDocument.SelectSingleNode( StringStore.Get(16496)).InnerText;
				this.cboFont.Text = xmlDocument.SelectSingleNode( StringStore.Get(13140)).InnerText;
				this.txtWatermarkText.Text = xmlDocument.SelectSingleNode( StringStore.Get(13194)).InnerText;
				this.txtFontSize.Text = xmlDocument.SelectSingleNode( StringStore.Get(13258)).InnerText;
				this.txtRotation.Text = xmlDocument.SelectSingleNode( StringStore.Get(13320)).InnerText;
				this.txtOpacity.Text = xmlDocument.SelectSingleNode( StringStore.Get(13376)).InnerText;
				// The color is stored as a signed ARGB integer. Black, for example, is -16777216
				// (0xFF000000), which FromArgb turns back into opaque black.
				this.colorLabelW.SelectedColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(xmlDocument.SelectSingleNode( StringStore.Get(13436)).InnerText));
			}
			catch
			{
			}
		}

		private bool SaveSettings()
		{
			bool result = false;
			string path = Application.StartupPath  + StringStore.Get(1294);
			try
			{
				XmlDocument xmlDocument = new XmlDocument();
				// Edits the existing file in place, so a missing file or node throws. Because Save
				// comes last, nothing is written in that case and the method returns false.
				xmlDocument.Load(path);
				xmlDocument.SelectSingleNode( StringStore.Get(16384)).InnerText = this.selectedPageSizeType.ToString();
				xmlDocument.SelectSingleNode( StringStore.Get(16440)).InnerText = this.txtCustomHeight.Text;
				xmlDocument.SelectSingleNode( StringStore.Get(16496)).InnerText = this.txtCustomWidth.Text;
				xmlDocument.SelectSingleNode( StringStore.Get(13140)).InnerText = this.cboFont.Text;
				xmlDocument.SelectSingleNode( StringStore.Get(13194)).InnerText = this.txtWatermarkText.Text;
				xmlDocument.SelectSingleNode( StringStore.Get(13258)).InnerText = this.txtFontSize.Text;
				xmlDocument.SelectSingleNode( StringStore.Get(13320)).InnerText = this.txtRotation.Text;
				xmlDocument.SelectSingleNode( StringStore.Get(13376)).InnerText = this.txtOpacity.Text;
				// Written with ToArgb so that LoadSettings can rebuild the color with FromArgb.
				xmlDocument.SelectSingleNode( StringStore.Get(13436)).InnerText = this.colorLabelW.SelectedColor.ToArgb().ToString();
				xmlDocument.Save(path);
				result = true;
			}
			catch
			{
				result = false;
			}
			return result;
		}

		private void rdoUserPassword_CheckedChanged(object sender, System.EventArgs e)
		{
			this.UpdatePasswordMode();
		}

		private void rdoPermissions_CheckedChanged(object sender, System.EventArgs e)
		{
			this.UpdatePasswordMode();
		}

		private void UpdatePasswordMode()
		{
			// A group is usable only when its own radio is chosen and protection is on. Both
			// radios sit directly on the Security tab, so checking one unchecks the other and both
			// groups are updated.
			this.grpUserPassword.Enabled = this.rdoUserPassword.Checked && this.chkAddPassword.Checked;
			this.grpPermissions.Enabled = this.rdoPermissions.Checked && this.chkAddPassword.Checked;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			// Releases designer-owned components only on an explicit dispose, not from a
			// finalizer.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The designer defaults here hold whenever LoadSettings fails: many-to-one mode, portrait
		/// A4 and permissions mode are checked, and the first-image option is hidden. It also wires
		/// the check handlers and the Load event. OK is the AcceptButton, so Enter clicks it,
		/// except inside the multiline watermark text, which accepts returns. Cancel is the
		/// CancelButton and also has DialogResult.Cancel.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPageLayout = new System.Windows.Forms.TabPage();
			this.grpMode = new System.Windows.Forms.GroupBox();
			this.rdoOneToOne = new System.Windows.Forms.RadioButton();
			this.rdoManyToOne = new System.Windows.Forms.RadioButton();
			this.grpPageSize = new System.Windows.Forms.GroupBox();
			this.rdoDefaultSize = new System.Windows.Forms.RadioButton();
			this.lblCustomUnit = new System.Windows.Forms.Label();
			this.rdoFirstImageSize = new System.Windows.Forms.RadioButton();
			this.txtCustomHeight = new System.Windows.Forms.TextBox();
			this.txtCustomWidth = new System.Windows.Forms.TextBox();
			this.lblCustomHeight = new System.Windows.Forms.Label();
			this.lblCustomWidth = new System.Windows.Forms.Label();
			this.rdoA4Portrait = new System.Windows.Forms.RadioButton();
			this.rdoCustom = new System.Windows.Forms.RadioButton();
			this.rdoA4Landscape = new System.Windows.Forms.RadioButton();
			this.tabPageWatermark = new System.Windows.Forms.TabPage();
			this.grpWatermark = new System.Windows.Forms.GroupBox();
			this.cboFont = new System.Windows.Forms.ComboBox();
			this.lblFont = new System.Windows.Forms.Label();
			this.colorLabelW = new DoUI.ColorLabel();
			this.lblColor = new System.Windows.Forms.Label();
			this.lblOpacity = new System.Windows.Forms.Label();
			this.txtOpacity = new System.Windows.Forms.TextBox();
			this.lblOpacityHint = new System.Windows.Forms.Label();
			this.lblRotation = new System.Windows.Forms.Label();
			this.txtRotation = new System.Windows.Forms.TextBox();
			this.lblFontSize = new System.Windows.Forms.Label();
			this.txtFontSize = new System.Windows.Forms.TextBox();
			this.txtWatermarkText = new System.Windows.Forms.TextBox();
			this.chkAddWater = new System.Windows.Forms.CheckBox();
			this.tabPageSecurity = new System.Windows.Forms.TabPage();
			this.rdoUserPassword = new System.Windows.Forms.RadioButton();
			this.rdoPermissions = new System.Windows.Forms.RadioButton();
			this.grpPermissions = new System.Windows.Forms.GroupBox();
			this.chkAllowModify = new System.Windows.Forms.CheckBox();
			this.chkAllowPrint = new System.Windows.Forms.CheckBox();
			this.chkAllowCopy = new System.Windows.Forms.CheckBox();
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
			this.tabPageLayout.SuspendLayout();
			this.grpMode.SuspendLayout();
			this.grpPageSize.SuspendLayout();
			this.tabPageWatermark.SuspendLayout();
			this.grpWatermark.SuspendLayout();
			this.tabPageSecurity.SuspendLayout();
			this.grpPermissions.SuspendLayout();
			this.grpUserPassword.SuspendLayout();
			base.SuspendLayout();
			this.tabControl.Controls.Add(this.tabPageLayout);
			this.tabControl.Controls.Add(this.tabPageWatermark);
			this.tabControl.Controls.Add(this.tabPageSecurity);
			this.tabControl.Location = new System.Drawing.Point(3, 12);
			this.tabControl.Name =  StringStore.Get(7014);
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(460, 312);
			this.tabControl.TabIndex = 0;
			this.tabPageLayout.Controls.Add(this.grpMode);
			this.tabPageLayout.Controls.Add(this.grpPageSize);
			this.tabPageLayout.Location = new System.Drawing.Point(4, 22);
			this.tabPageLayout.Name =  StringStore.Get(16550);
			this.tabPageLayout.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageLayout.Size = new System.Drawing.Size(452, 286);
			this.tabPageLayout.TabIndex = 0;
			this.tabPageLayout.Text =  StringStore.Get(16570);
			this.tabPageLayout.UseVisualStyleBackColor = true;
			this.grpMode.Controls.Add(this.rdoOneToOne);
			this.grpMode.Controls.Add(this.rdoManyToOne);
			this.grpMode.Location = new System.Drawing.Point(34, 18);
			this.grpMode.Name =  StringStore.Get(2448);
			this.grpMode.Size = new System.Drawing.Size(381, 91);
			this.grpMode.TabIndex = 3;
			this.grpMode.TabStop = false;
			this.grpMode.Text =  StringStore.Get(16582);
			this.rdoOneToOne.AutoSize = true;
			this.rdoOneToOne.Location = new System.Drawing.Point(61, 55);
			this.rdoOneToOne.Name =  StringStore.Get(16594);
			this.rdoOneToOne.Size = new System.Drawing.Size(185, 16);
			this.rdoOneToOne.TabIndex = 0;
			this.rdoOneToOne.Text =  StringStore.Get(16612);
			this.rdoOneToOne.UseVisualStyleBackColor = true;
			this.rdoManyToOne.AutoSize = true;
			this.rdoManyToOne.Checked = true;
			this.rdoManyToOne.Location = new System.Drawing.Point(61, 25);
			this.rdoManyToOne.Name =  StringStore.Get(16646);
			this.rdoManyToOne.Size = new System.Drawing.Size(197, 16);
			this.rdoManyToOne.TabIndex = 0;
			this.rdoManyToOne.TabStop = true;
			this.rdoManyToOne.Text =  StringStore.Get(16664);
			this.rdoManyToOne.UseVisualStyleBackColor = true;
			this.grpPageSize.Controls.Add(this.rdoDefaultSize);
			this.grpPageSize.Controls.Add(this.lblCustomUnit);
			this.grpPageSize.Controls.Add(this.rdoFirstImageSize);
			this.grpPageSize.Controls.Add(this.txtCustomHeight);
			this.grpPageSize.Controls.Add(this.txtCustomWidth);
			this.grpPageSize.Controls.Add(this.lblCustomHeight);
			this.grpPageSize.Controls.Add(this.lblCustomWidth);
			this.grpPageSize.Controls.Add(this.rdoA4Portrait);
			this.grpPageSize.Controls.Add(this.rdoCustom);
			this.grpPageSize.Controls.Add(this.rdoA4Landscape);
			this.grpPageSize.Location = new System.Drawing.Point(34, 123);
			this.grpPageSize.Name =  StringStore.Get(16700);
			this.grpPageSize.Size = new System.Drawing.Size(381, 146);
			this.grpPageSize.TabIndex = 2;
			this.grpPageSize.TabStop = false;
			this.grpPageSize.Text =  StringStore.Get(16722);
			this.rdoDefaultSize.AutoSize = true;
			this.rdoDefaultSize.Location = new System.Drawing.Point(62, 18);
			this.rdoDefaultSize.Name =  StringStore.Get(16734);
			this.rdoDefaultSize.Size = new System.Drawing.Size(95, 16);
			this.rdoDefaultSize.TabIndex = 6;
			this.rdoDefaultSize.Text =  StringStore.Get(16750);
			this.rdoDefaultSize.UseVisualStyleBackColor = true;
			this.lblCustomUnit.AutoSize = true;
			this.lblCustomUnit.ForeColor = System.Drawing.Color.Red;
			this.lblCustomUnit.Location = new System.Drawing.Point(339, 91);
			this.lblCustomUnit.Name =  StringStore.Get(16766);
			this.lblCustomUnit.Size = new System.Drawing.Size(29, 12);
			this.lblCustomUnit.TabIndex = 4;
			this.lblCustomUnit.Tag =  StringStore.Get(3588);
			this.lblCustomUnit.Text =  StringStore.Get(16784);
			this.rdoFirstImageSize.AutoSize = true;
			this.rdoFirstImageSize.Location = new System.Drawing.Point(328, 18);
			this.rdoFirstImageSize.Name =  StringStore.Get(12380);
			this.rdoFirstImageSize.Size = new System.Drawing.Size(95, 16);
			this.rdoFirstImageSize.TabIndex = 5;
			this.rdoFirstImageSize.Text =  StringStore.Get(16792);
			this.rdoFirstImageSize.UseVisualStyleBackColor = true;
			this.rdoFirstImageSize.Visible = false;
			this.txtCustomHeight.Location = new System.Drawing.Point(296, 86);
			this.txtCustomHeight.Name =  StringStore.Get(16808);
			this.txtCustomHeight.Size = new System.Drawing.Size(40, 21);
			this.txtCustomHeight.TabIndex = 2;
			this.txtCustomWidth.Location = new System.Drawing.Point(205, 86);
			this.txtCustomWidth.Name =  StringStore.Get(16830);
			this.txtCustomWidth.Size = new System.Drawing.Size(40, 21);
			this.txtCustomWidth.TabIndex = 2;
			this.lblCustomHeight.AutoSize = true;
			this.lblCustomHeight.Location = new System.Drawing.Point(250, 90);
			this.lblCustomHeight.Name =  StringStore.Get(16850);
			this.lblCustomHeight.Size = new System.Drawing.Size(29, 12);
			this.lblCustomHeight.TabIndex = 1;
			this.lblCustomHeight.Text =  StringStore.Get(16866);
			this.lblCustomWidth.AutoSize = true;
			this.lblCustomWidth.Location = new System.Drawing.Point(169, 90);
			this.lblCustomWidth.Name =  StringStore.Get(16874);
			this.lblCustomWidth.Size = new System.Drawing.Size(29, 12);
			this.lblCustomWidth.TabIndex = 1;
			this.lblCustomWidth.Text =  StringStore.Get(16890);
			this.rdoA4Portrait.AutoSize = true;
			this.rdoA4Portrait.Checked = true;
			this.rdoA4Portrait.Location = new System.Drawing.Point(62, 41);
			this.rdoA4Portrait.Name =  StringStore.Get(16898);
			this.rdoA4Portrait.Size = new System.Drawing.Size(71, 16);
			this.rdoA4Portrait.TabIndex = 0;
			this.rdoA4Portrait.TabStop = true;
			this.rdoA4Portrait.Text =  StringStore.Get(16914);
			this.rdoA4Portrait.UseVisualStyleBackColor = true;
			this.rdoCustom.AutoSize = true;
			this.rdoCustom.Location = new System.Drawing.Point(62, 88);
			this.rdoCustom.Name =  StringStore.Get(16930);
			this.rdoCustom.Size = new System.Drawing.Size(83, 16);
			this.rdoCustom.TabIndex = 0;
			this.rdoCustom.Text =  StringStore.Get(16952);
			this.rdoCustom.UseVisualStyleBackColor = true;
			this.rdoCustom.CheckedChanged += new System.EventHandler(this.rdoCustom_CheckedChanged);
			this.rdoA4Landscape.AutoSize = true;
			this.rdoA4Landscape.Location = new System.Drawing.Point(61, 64);
			this.rdoA4Landscape.Name =  StringStore.Get(16966);
			this.rdoA4Landscape.Size = new System.Drawing.Size(65, 16);
			this.rdoA4Landscape.TabIndex = 0;
			this.rdoA4Landscape.Text =  StringStore.Get(16982);
			this.rdoA4Landscape.UseVisualStyleBackColor = true;
			this.tabPageWatermark.Controls.Add(this.grpWatermark);
			this.tabPageWatermark.Location = new System.Drawing.Point(4, 22);
			this.tabPageWatermark.Name =  StringStore.Get(13500);
			this.tabPageWatermark.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageWatermark.Size = new System.Drawing.Size(452, 286);
			this.tabPageWatermark.TabIndex = 1;
			this.tabPageWatermark.Text =  StringStore.Get(13520);
			this.tabPageWatermark.UseVisualStyleBackColor = true;
			this.grpWatermark.Controls.Add(this.cboFont);
			this.grpWatermark.Controls.Add(this.lblFont);
			this.grpWatermark.Controls.Add(this.colorLabelW);
			this.grpWatermark.Controls.Add(this.lblColor);
			this.grpWatermark.Controls.Add(this.lblOpacity);
			this.grpWatermark.Controls.Add(this.txtOpacity);
			this.grpWatermark.Controls.Add(this.lblOpacityHint);
			this.grpWatermark.Controls.Add(this.lblRotation);
			this.grpWatermark.Controls.Add(this.txtRotation);
			this.grpWatermark.Controls.Add(this.lblFontSize);
			this.grpWatermark.Controls.Add(this.txtFontSize);
			this.grpWatermark.Controls.Add(this.txtWatermarkText);
			this.grpWatermark.Controls.Add(this.chkAddWater);
			this.grpWatermark.Location = new System.Drawing.Point(16, 22);
			this.grpWatermark.Name =  StringStore.Get(13532);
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
			this.cboFont.Name =  StringStore.Get(13554);
			this.cboFont.Size = new System.Drawing.Size(175, 20);
			this.cboFont.TabIndex = 11;
			this.lblFont.AutoSize = true;
			this.lblFont.Location = new System.Drawing.Point(88, 118);
			this.lblFont.Name =  StringStore.Get(7238);
			this.lblFont.Size = new System.Drawing.Size(29, 12);
			this.lblFont.TabIndex = 10;
			this.lblFont.Text =  StringStore.Get(7256);
			this.colorLabelW.BackColor = System.Drawing.Color.Black;
			this.colorLabelW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.colorLabelW.Location = new System.Drawing.Point(129, 196);
			this.colorLabelW.Name =  StringStore.Get(13574);
			this.colorLabelW.SelectedColor = System.Drawing.Color.Black;
			this.colorLabelW.Size = new System.Drawing.Size(51, 20);
			this.colorLabelW.TabIndex = 9;
			this.lblColor.AutoSize = true;
			this.lblColor.Location = new System.Drawing.Point(64, 200);
			this.lblColor.Name =  StringStore.Get(7332);
			this.lblColor.Size = new System.Drawing.Size(53, 12);
			this.lblColor.TabIndex = 3;
			this.lblColor.Text =  StringStore.Get(13600);
			this.lblOpacity.AutoSize = true;
			this.lblOpacity.Location = new System.Drawing.Point(76, 172);
			this.lblOpacity.Name =  StringStore.Get(7384);
			this.lblOpacity.Size = new System.Drawing.Size(41, 12);
			this.lblOpacity.TabIndex = 3;
			this.lblOpacity.Text =  StringStore.Get(7400);
			this.txtOpacity.Location = new System.Drawing.Point(129, 169);
			this.txtOpacity.Name =  StringStore.Get(13612);
			this.txtOpacity.Size = new System.Drawing.Size(51, 21);
			this.txtOpacity.TabIndex = 2;
			this.txtOpacity.Text =  StringStore.Get(7484);
			this.lblOpacityHint.AutoSize = true;
			this.lblOpacityHint.ForeColor = System.Drawing.Color.DarkRed;
			this.lblOpacityHint.Location = new System.Drawing.Point(188, 174);
			this.lblOpacityHint.Name =  StringStore.Get(7522);
			this.lblOpacityHint.Size = new System.Drawing.Size(107, 12);
			this.lblOpacityHint.TabIndex = 3;
			this.lblOpacityHint.Text =  StringStore.Get(16996);
			this.lblRotation.AutoSize = true;
			this.lblRotation.Location = new System.Drawing.Point(188, 144);
			this.lblRotation.Name =  StringStore.Get(7494);
			this.lblRotation.Size = new System.Drawing.Size(53, 12);
			this.lblRotation.TabIndex = 3;
			this.lblRotation.Text =  StringStore.Get(7510);
			this.txtRotation.Location = new System.Drawing.Point(246, 141);
			this.txtRotation.Name =  StringStore.Get(13666);
			this.txtRotation.Size = new System.Drawing.Size(58, 21);
			this.txtRotation.TabIndex = 2;
			this.txtRotation.Text =  StringStore.Get(7440);
			this.lblFontSize.AutoSize = true;
			this.lblFontSize.Location = new System.Drawing.Point(64, 144);
			this.lblFontSize.Name =  StringStore.Get(7356);
			this.lblFontSize.Size = new System.Drawing.Size(53, 12);
			this.lblFontSize.TabIndex = 3;
			this.lblFontSize.Text =  StringStore.Get(7372);
			this.txtFontSize.Location = new System.Drawing.Point(129, 141);
			this.txtFontSize.Name =  StringStore.Get(13694);
			this.txtFontSize.Size = new System.Drawing.Size(51, 21);
			this.txtFontSize.TabIndex = 2;
			this.txtFontSize.Text =  StringStore.Get(7324);
			this.txtWatermarkText.AcceptsReturn = true;
			this.txtWatermarkText.Location = new System.Drawing.Point(67, 43);
			this.txtWatermarkText.Multiline = true;
			this.txtWatermarkText.Name =  StringStore.Get(13722);
			this.txtWatermarkText.Size = new System.Drawing.Size(296, 60);
			this.txtWatermarkText.TabIndex = 1;
			this.chkAddWater.AutoSize = true;
			this.chkAddWater.Location = new System.Drawing.Point(30, 0);
			this.chkAddWater.Name =  StringStore.Get(13750);
			this.chkAddWater.Size = new System.Drawing.Size(72, 16);
			this.chkAddWater.TabIndex = 0;
			this.chkAddWater.Text =  StringStore.Get(13520);
			this.chkAddWater.UseVisualStyleBackColor = true;
			this.chkAddWater.CheckedChanged += new System.EventHandler(this.chkAddWater_CheckedChanged);
			this.tabPageSecurity.Controls.Add(this.rdoUserPassword);
			this.tabPageSecurity.Controls.Add(this.rdoPermissions);
			this.tabPageSecurity.Controls.Add(this.grpPermissions);
			this.tabPageSecurity.Controls.Add(this.grpUserPassword);
			this.tabPageSecurity.Controls.Add(this.chkAddPassword);
			this.tabPageSecurity.Controls.Add(this.txtOwnerPassword);
			this.tabPageSecurity.Controls.Add(this.lblOwnerPassword);
			this.tabPageSecurity.Location = new System.Drawing.Point(4, 22);
			this.tabPageSecurity.Name =  StringStore.Get(9346);
			this.tabPageSecurity.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageSecurity.Size = new System.Drawing.Size(452, 286);
			this.tabPageSecurity.TabIndex = 2;
			this.tabPageSecurity.Text =  StringStore.Get(9824);
			this.tabPageSecurity.UseVisualStyleBackColor = true;
			this.rdoUserPassword.AutoSize = true;
			this.rdoUserPassword.Location = new System.Drawing.Point(60, 92);
			this.rdoUserPassword.Name =  StringStore.Get(9374);
			this.rdoUserPassword.Size = new System.Drawing.Size(95, 16);
			this.rdoUserPassword.TabIndex = 6;
			this.rdoUserPassword.Text =  StringStore.Get(9408);
			this.rdoUserPassword.UseVisualStyleBackColor = true;
			this.rdoUserPassword.CheckedChanged += new System.EventHandler(this.rdoUserPassword_CheckedChanged);
			this.rdoPermissions.AutoSize = true;
			this.rdoPermissions.Checked = true;
			this.rdoPermissions.Location = new System.Drawing.Point(60, 167);
			this.rdoPermissions.Name =  StringStore.Get(9424);
			this.rdoPermissions.Size = new System.Drawing.Size(71, 16);
			this.rdoPermissions.TabIndex = 6;
			this.rdoPermissions.TabStop = true;
			this.rdoPermissions.Text =  StringStore.Get(17026);
			this.rdoPermissions.UseVisualStyleBackColor = true;
			this.rdoPermissions.CheckedChanged += new System.EventHandler(this.rdoPermissions_CheckedChanged);
			this.grpPermissions.Controls.Add(this.chkAllowModify);
			this.grpPermissions.Controls.Add(this.chkAllowPrint);
			this.grpPermissions.Controls.Add(this.chkAllowCopy);
			this.grpPermissions.Location = new System.Drawing.Point(33, 167);
			this.grpPermissions.Name =  StringStore.Get(9486);
			this.grpPermissions.Size = new System.Drawing.Size(385, 104);
			this.grpPermissions.TabIndex = 5;
			this.grpPermissions.TabStop = false;
			this.chkAllowModify.AutoSize = true;
			this.chkAllowModify.Location = new System.Drawing.Point(97, 75);
			this.chkAllowModify.Name =  StringStore.Get(9532);
			this.chkAllowModify.Size = new System.Drawing.Size(96, 16);
			this.chkAllowModify.TabIndex = 2;
			this.chkAllowModify.Text =  StringStore.Get(9580);
			this.chkAllowModify.UseVisualStyleBackColor = true;
			this.chkAllowPrint.AutoSize = true;
			this.chkAllowPrint.Location = new System.Drawing.Point(97, 24);
			this.chkAllowPrint.Name =  StringStore.Get(9596);
			this.chkAllowPrint.Size = new System.Drawing.Size(72, 16);
			this.chkAllowPrint.TabIndex = 2;
			this.chkAllowPrint.Text =  StringStore.Get(9632);
			this.chkAllowPrint.UseVisualStyleBackColor = true;
			this.chkAllowCopy.AutoSize = true;
			this.chkAllowCopy.Location = new System.Drawing.Point(97, 49);
			this.chkAllowCopy.Name =  StringStore.Get(9644);
			this.chkAllowCopy.Size = new System.Drawing.Size(72, 16);
			this.chkAllowCopy.TabIndex = 2;
			this.chkAllowCopy.Text =  StringStore.Get(9672);
			this.chkAllowCopy.UseVisualStyleBackColor = true;
			this.grpUserPassword.Controls.Add(this.txtUserPassword);
			this.grpUserPassword.Controls.Add(this.lblUserPassword);
			this.grpUserPassword.Location = new System.Drawing.Point(33, 93);
			this.grpUserPassword.Name =  StringStore.Get(9684);
			this.grpUserPassword.Size = new System.Drawing.Size(385, 68);
			this.grpUserPassword.TabIndex = 4;
			this.grpUserPassword.TabStop = false;
			this.txtUserPassword.Location = new System.Drawing.Point(97, 30);
			this.txtUserPassword.Name =  StringStore.Get(9730);
			this.txtUserPassword.Size = new System.Drawing.Size(259, 21);
			this.txtUserPassword.TabIndex = 1;
			this.lblUserPassword.AutoSize = true;
			this.lblUserPassword.Location = new System.Drawing.Point(6, 33);
			this.lblUserPassword.Name =  StringStore.Get(9764);
			this.lblUserPassword.Size = new System.Drawing.Size(53, 12);
			this.lblUserPassword.TabIndex = 0;
			this.lblUserPassword.Text =  StringStore.Get(9780);
			this.chkAddPassword.AutoSize = true;
			this.chkAddPassword.Location = new System.Drawing.Point(130, 26);
			this.chkAddPassword.Name =  StringStore.Get(9792);
			this.chkAddPassword.Size = new System.Drawing.Size(72, 16);
			this.chkAddPassword.TabIndex = 3;
			this.chkAddPassword.Text =  StringStore.Get(9824);
			this.chkAddPassword.UseVisualStyleBackColor = true;
			this.chkAddPassword.CheckedChanged += new System.EventHandler(this.chkAddPassword_CheckedChanged);
			this.txtOwnerPassword.Location = new System.Drawing.Point(130, 63);
			this.txtOwnerPassword.Name =  StringStore.Get(9836);
			this.txtOwnerPassword.Size = new System.Drawing.Size(259, 21);
			this.txtOwnerPassword.TabIndex = 1;
			this.lblOwnerPassword.AutoSize = true;
			this.lblOwnerPassword.Location = new System.Drawing.Point(58, 66);
			this.lblOwnerPassword.Name =  StringStore.Get(9872);
			this.lblOwnerPassword.Size = new System.Drawing.Size(65, 12);
			this.lblOwnerPassword.TabIndex = 0;
			this.lblOwnerPassword.Text =  StringStore.Get(9888);
			this.btnOk.Location = new System.Drawing.Point(87, 330);
			this.btnOk.Name =  StringStore.Get(10132);
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text =  StringStore.Get(10146);
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(262, 330);
			this.btnCancel.Name =  StringStore.Get(10154);
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text =  StringStore.Get(10176);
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
			base.Name =  StringStore.Get(10884);
			this.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text =  StringStore.Get(3428);
			base.Load += new System.EventHandler(this.Setting_Load);
			this.tabControl.ResumeLayout(false);
			this.tabPageLayout.ResumeLayout(false);
			this.grpMode.ResumeLayout(false);
			this.grpMode.PerformLayout();
			this.grpPageSize.ResumeLayout(false);
			this.grpPageSize.PerformLayout();
			this.tabPageWatermark.ResumeLayout(false);
			this.grpWatermark.ResumeLayout(false);
			this.grpWatermark.PerformLayout();
			this.tabPageSecurity.ResumeLayout(false);
			this.tabPageSecurity.PerformLayout();
			this.grpPermissions.ResumeLayout(false);
			this.grpPermissions.PerformLayout();
			this.grpUserPassword.ResumeLayout(false);
			this.grpUserPassword.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
