/*
 * Shows a two-tab dialog for watermark and password options, fills it from an XML file beside the
 * executable, and on OK copies the choices onto the main window and writes them back to that file.
 * The constructor needs the main window before InitControl runs, because InitControl fills the
 * font list, sets which controls are enabled, loads the saved values and then sets the main
 * window's font. The checkbox and radio handlers only change Enabled states, so nothing reaches
 * the main window until OK passes its owner-password check. Cancel closes without touching the
 * main window or the file.
 */
namespace MideLor
{
    using TorvaNix;
    using DoUI;
    using iTextSharp.text;
    using iTextSharp.text.pdf;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Xml;

    public class Setting : Form
    {
        internal Button btnOk;
        internal Button btnCancel;
        internal CheckBox chkAddWater;
        internal CheckBox chkCopyText;
        internal CheckBox chkChanges;
        internal CheckBox chkComment;
        internal CheckBox chkAddPassword;
        public ColorLabel colorLabelW;
        internal ComboBox comboBoxFontName;
        private IContainer components;
        private FolderBrowserDialog folderBrowserDialog;
        internal Label labelPages;
        internal Label labelNumber;
        internal Label labelAngle;
        internal Label labelSize;
        internal Label labelUPassword;
        internal Label labelOPassword;
        internal Label labelFont;
        internal Label labelColor;
        internal GroupBox groupBoxWatermark;
        private GroupBox groupBoxPasswordU;
        private GroupBox groupBoxPermissions;
        /// <summary>
        /// Receives the results of OK; it is set once in the constructor and never replaced.
        /// </summary>
        private TorvaNix.MainForm mainForm;
        /// <summary>
        /// Starts as Default and may be replaced by LoadConfig; on OK it is copied to the main
        /// window and saved. No control on this form changes it.
        /// </summary>
        private PageSizeType pageSizeType;
        private RadioButton radioButtonFix;
        private RadioButton radioButtonOriginal;
        internal TabControl tabControl;
        internal TabPage tabPageWatermark;
        internal TabPage tabPagePassword;
        internal TextBox txtPages;
        internal TextBox txtNewWaterNum;
        internal TextBox txtWaterText;
        internal TextBox txtUPassword;
        internal TextBox txtOPassword;
        internal TextBox txtAngle;

        public Setting(TorvaNix.MainForm form)
        {
            this.pageSizeType = PageSizeType.Default;
            this.InitializeComponent();
            // Must be assigned before InitControl, which writes the main window's font through
            // this field and would otherwise fail on null.
            this.mainForm = form;
            this.InitControl();
        }

        public void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        public void btnOk_Click(object sender, EventArgs e)
        {
            // Trim makes a blank or spaces-only owner password fail the check, but the untrimmed
            // text is what gets stored. On failure the dialog stays open on the Password tab with
            // focus in the field.
            if (this.chkAddPassword.Checked && string.IsNullOrEmpty(this.txtOPassword.Text.Trim()))
            {
                MessageBox.Show(BLL.msgOnwerPassword, BLL.msgCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.tabControl.SelectedTab = this.tabPagePassword;
                this.txtOPassword.Focus();
            }
            else
            {
                this.mainForm.pageSizeType = this.pageSizeType;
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
                    // Permission flags are combined as bits and handed to the main window as one
                    // integer; with all three boxes checked the value is 0x804 | 8 | 0x10 = 0x81C,
                    // and with none it stays 0. With the user password chosen, every right is given.
                    int permissions = 0;
                    if (this.chkComment.Checked || this.radioButtonFix.Checked)
                    {
                        permissions = PdfWriter.ALLOW_PRINTING;
                    }
                    if (this.chkChanges.Checked || this.radioButtonFix.Checked)
                    {
                        permissions |= PdfWriter.ALLOW_MODIFY_CONTENTS;
                    }
                    if (this.chkCopyText.Checked || this.radioButtonFix.Checked)
                    {
                        permissions |= PdfWriter.ALLOW_COPY;
                    }
                    this.mainForm.iPass = permissions;
                    this.mainForm.OwnerPass = this.txtOPassword.Text;
                    // UserPass stays null unless radioButtonFix is selected, even when its text
                    // box holds text.
                    this.mainForm.UserPass = this.radioButtonFix.Checked ? this.txtUPassword.Text : null;
                }
                else
                {
                    // Clearing both passwords stops values from an earlier OK from reaching the
                    // main window; iPass keeps whatever it held.
                    this.mainForm.IsAddPassword = false;
                    this.mainForm.OwnerPass = null;
                    this.mainForm.UserPass = null;
                }
                // The font is rebuilt from the chosen name on every OK, with embedding turned off.
                this.mainForm.fontChinese = FontFactory.GetFont(this.comboBoxFontName.Text, "CMapCache\\STSongStd-Light", false);
                // The result of SaveConfig is not checked, so a failed write still closes the
                // dialog with the main window already updated.
                this.SaveConfig();
                base.Close();
            }
        }

        public void chkAddPassword_CheckedChanged(object sender, EventArgs e)
        {
            this.Password_Enabled();
        }

        public void chkAddWater_CheckedChanged(object sender, EventArgs e)
        {
            this.WaterMark_Enabled();
        }

        /// <summary>
        /// Builds and places every control and wires the handlers, with layout suspended during the
        /// build and resumed at the end so it is calculated once. AcceptButton and CancelButton
        /// make Enter and Escape act as OK and Cancel. radioButtonOriginal starts checked, so once
        /// a password is turned on the permissions group, not the user-password group, is the one
        /// enabled.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Setting));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageWatermark = new System.Windows.Forms.TabPage();
            this.groupBoxWatermark = new System.Windows.Forms.GroupBox();
            this.comboBoxFontName = new System.Windows.Forms.ComboBox();
            this.labelFont = new System.Windows.Forms.Label();
            this.colorLabelW = new DoUI.ColorLabel();
            this.labelColor = new System.Windows.Forms.Label();
            this.labelAngle = new System.Windows.Forms.Label();
            this.txtAngle = new System.Windows.Forms.TextBox();
            this.labelSize = new System.Windows.Forms.Label();
            this.labelPages = new System.Windows.Forms.Label();
            this.txtPages = new System.Windows.Forms.TextBox();
            this.labelNumber = new System.Windows.Forms.Label();
            this.txtNewWaterNum = new System.Windows.Forms.TextBox();
            this.txtWaterText = new System.Windows.Forms.TextBox();
            this.chkAddWater = new System.Windows.Forms.CheckBox();
            this.tabPagePassword = new System.Windows.Forms.TabPage();
            this.radioButtonFix = new System.Windows.Forms.RadioButton();
            this.radioButtonOriginal = new System.Windows.Forms.RadioButton();
            this.groupBoxPermissions = new System.Windows.Forms.GroupBox();
            this.chkCopyText = new System.Windows.Forms.CheckBox();
            this.chkComment = new System.Windows.Forms.CheckBox();
            this.chkChanges = new System.Windows.Forms.CheckBox();
            this.groupBoxPasswordU = new System.Windows.Forms.GroupBox();
            this.txtUPassword = new System.Windows.Forms.TextBox();
            this.labelUPassword = new System.Windows.Forms.Label();
            this.chkAddPassword = new System.Windows.Forms.CheckBox();
            this.txtOPassword = new System.Windows.Forms.TextBox();
            this.labelOPassword = new System.Windows.Forms.Label();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.tabPageWatermark.SuspendLayout();
            this.groupBoxWatermark.SuspendLayout();
            this.tabPagePassword.SuspendLayout();
            this.groupBoxPermissions.SuspendLayout();
            this.groupBoxPasswordU.SuspendLayout();
            base.SuspendLayout();
            this.tabControl.Controls.Add(this.tabPageWatermark);
            this.tabControl.Controls.Add(this.tabPagePassword);
            this.tabControl.Location = new System.Drawing.Point(3, 12);
            this.tabControl.Name = "TabControl1";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(460, 0x138);
            this.tabControl.TabIndex = 0;
            this.tabPageWatermark.Controls.Add(this.groupBoxWatermark);
            this.tabPageWatermark.Location = new System.Drawing.Point(4, 0x15);
            this.tabPageWatermark.Name = "TabPage1";
            this.tabPageWatermark.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWatermark.Size = new System.Drawing.Size(0x1c4, 0x11f);
            this.tabPageWatermark.TabIndex = 1;
            this.tabPageWatermark.Text = "Watermark";
            this.tabPageWatermark.UseVisualStyleBackColor = true;
            this.groupBoxWatermark.Controls.Add(this.comboBoxFontName);
            this.groupBoxWatermark.Controls.Add(this.labelFont);
            this.groupBoxWatermark.Controls.Add(this.colorLabelW);
            this.groupBoxWatermark.Controls.Add(this.labelColor);
            this.groupBoxWatermark.Controls.Add(this.labelAngle);
            this.groupBoxWatermark.Controls.Add(this.txtAngle);
            this.groupBoxWatermark.Controls.Add(this.labelSize);
            this.groupBoxWatermark.Controls.Add(this.labelPages);
            this.groupBoxWatermark.Controls.Add(this.txtPages);
            this.groupBoxWatermark.Controls.Add(this.labelNumber);
            this.groupBoxWatermark.Controls.Add(this.txtNewWaterNum);
            this.groupBoxWatermark.Controls.Add(this.txtWaterText);
            this.groupBoxWatermark.Controls.Add(this.chkAddWater);
            this.groupBoxWatermark.Location = new System.Drawing.Point(16, 22);
            this.groupBoxWatermark.Name = "groupBoxWatermark";
            this.groupBoxWatermark.Size = new System.Drawing.Size(396, 231);
            this.groupBoxWatermark.TabIndex = 0;
            this.groupBoxWatermark.TabStop = false;
            this.comboBoxFontName.DropDownHeight = 300;
            this.comboBoxFontName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFontName.DropDownWidth = 200;
            this.comboBoxFontName.FormattingEnabled = true;
            this.comboBoxFontName.IntegralHeight = false;
            this.comboBoxFontName.ItemHeight = 12;
            this.comboBoxFontName.Location = new System.Drawing.Point(0x81, 0x73);
            this.comboBoxFontName.Name = "comboBoxFontName";
            this.comboBoxFontName.Size = new System.Drawing.Size(0xaf, 20);
            this.comboBoxFontName.TabIndex = 11;
            this.labelFont.AutoSize = true;
            this.labelFont.Location = new System.Drawing.Point(0x58, 0x76);
            this.labelFont.Name = "labelFont";
            this.labelFont.Size = new System.Drawing.Size(0x1d, 12);
            this.labelFont.TabIndex = 10;
            this.labelFont.Text = "Font<<";
            this.colorLabelW.BackColor = System.Drawing.Color.Black;
            this.colorLabelW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.colorLabelW.Location = new System.Drawing.Point(0x81, 196);
            this.colorLabelW.Name = "colorLabelW";
            this.colorLabelW.SelectedColor = System.Drawing.Color.Black;
            this.colorLabelW.Size = new System.Drawing.Size(0x33, 20);
            this.colorLabelW.TabIndex = 9;
            this.labelColor.AutoSize = true;
            this.labelColor.Location = new System.Drawing.Point(0x40, 196);
            this.labelColor.Name = "labelColor";
            this.labelColor.Size = new System.Drawing.Size(0x35, 12);
            this.labelColor.TabIndex = 3;
            this.labelColor.Text = "Color:";
            this.labelAngle.AutoSize = true;
            this.labelAngle.Location = new System.Drawing.Point(0x4c, 0xac);
            this.labelAngle.Name = "labelAngle";
            this.labelAngle.Size = new System.Drawing.Size(0x29, 12);
            this.labelAngle.TabIndex = 3;
            this.labelAngle.Text = "Angle:";
            this.txtAngle.Location = new System.Drawing.Point(0x81, 0xa9);
            this.txtAngle.Name = "txtAngle";
            this.txtAngle.Size = new System.Drawing.Size(0x33, 0x15);
            this.txtAngle.TabIndex = 2;
            this.txtAngle.Text = "45";
            this.labelSize.AutoSize = true;
            this.labelSize.ForeColor = System.Drawing.Color.DarkRed;
            this.labelSize.Location = new System.Drawing.Point(0xbc, 0xae);
            this.labelSize.Name = "labelSize";
            this.labelSize.Size = new System.Drawing.Size(0x35, 12);
            this.labelSize.TabIndex = 3;
            this.labelSize.Text = "Size(>0):";
            this.labelPages.AutoSize = true;
            this.labelPages.Location = new System.Drawing.Point(0xbc, 0x90);
            this.labelPages.Name = "labelPages";
            this.labelPages.Size = new System.Drawing.Size(0x35, 12);
            this.labelPages.TabIndex = 3;
            this.labelPages.Text = "Pages(<=N):";
            this.txtPages.Location = new System.Drawing.Point(0xf6, 0x8d);
            this.txtPages.Name = "txtPages";
            this.txtPages.Size = new System.Drawing.Size(0x3a, 0x15);
            this.txtPages.TabIndex = 2;
            this.txtPages.Text = "3";
            this.labelNumber.AutoSize = true;
            this.labelNumber.Location = new System.Drawing.Point(0x40, 0x90);
            this.labelNumber.Name = "labelNumber";
            this.labelNumber.Size = new System.Drawing.Size(0x35, 12);
            this.labelNumber.TabIndex = 3;
            this.labelNumber.Text = "Number:";
            this.txtNewWaterNum.Location = new System.Drawing.Point(0x81, 0x8d);
            this.txtNewWaterNum.Name = "txtNewWaterNum";
            this.txtNewWaterNum.Size = new System.Drawing.Size(0x33, 0x15);
            this.txtNewWaterNum.TabIndex = 2;
            this.txtNewWaterNum.Text = "0";
            this.txtWaterText.AcceptsReturn = true;
            this.txtWaterText.Location = new System.Drawing.Point(0x43, 0x2b);
            this.txtWaterText.Multiline = true;
            this.txtWaterText.Name = "txtWaterText";
            this.txtWaterText.Size = new System.Drawing.Size(0x128, 60);
            this.txtWaterText.TabIndex = 1;
            this.chkAddWater.AutoSize = true;
            this.chkAddWater.Location = new System.Drawing.Point(30, 0);
            this.chkAddWater.Name = "chkAddWater";
            this.chkAddWater.Size = new System.Drawing.Size(0x48, 0x10);
            this.chkAddWater.TabIndex = 0;
            this.chkAddWater.Text = "Watermark";
            this.chkAddWater.UseVisualStyleBackColor = true;
            this.chkAddWater.CheckedChanged += new EventHandler(this.chkAddWater_CheckedChanged);
            this.tabPagePassword.Controls.Add(this.radioButtonFix);
            this.tabPagePassword.Controls.Add(this.radioButtonOriginal);
            this.tabPagePassword.Controls.Add(this.groupBoxPermissions);
            this.tabPagePassword.Controls.Add(this.groupBoxPasswordU);
            this.tabPagePassword.Controls.Add(this.chkAddPassword);
            this.tabPagePassword.Controls.Add(this.txtOPassword);
            this.tabPagePassword.Controls.Add(this.labelOPassword);
            this.tabPagePassword.Location = new System.Drawing.Point(4, 0x15);
            this.tabPagePassword.Name = "TabPage2";
            this.tabPagePassword.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePassword.Size = new System.Drawing.Size(0x1c4, 0x11f);
            this.tabPagePassword.TabIndex = 2;
            this.tabPagePassword.Text = "Password";
            this.tabPagePassword.UseVisualStyleBackColor = true;
            this.radioButtonFix.AutoSize = true;
            this.radioButtonFix.Location = new System.Drawing.Point(0x3c, 0x5c);
            this.radioButtonFix.Name = "radioButtonFix";
            this.radioButtonFix.Size = new System.Drawing.Size(0x5f, 0x10);
            this.radioButtonFix.TabIndex = 6;
            this.radioButtonFix.Text = "specified size";
            this.radioButtonFix.UseVisualStyleBackColor = true;
            this.radioButtonFix.CheckedChanged += new EventHandler(this.radioButtonFix_CheckedChanged);
            this.radioButtonOriginal.AutoSize = true;
            this.radioButtonOriginal.Checked = true;
            this.radioButtonOriginal.Location = new System.Drawing.Point(0x3c, 0xa7);
            this.radioButtonOriginal.Name = "radioButtonOriginal";
            this.radioButtonOriginal.Size = new System.Drawing.Size(0x59, 0x10);
            this.radioButtonOriginal.TabIndex = 6;
            this.radioButtonOriginal.TabStop = true;
            this.radioButtonOriginal.Text = "original size";
            this.radioButtonOriginal.UseVisualStyleBackColor = true;
            this.radioButtonOriginal.CheckedChanged += new EventHandler(this.radioButtonOriginal_CheckedChanged);
            this.groupBoxPermissions.Controls.Add(this.chkCopyText);
            this.groupBoxPermissions.Controls.Add(this.chkComment);
            this.groupBoxPermissions.Controls.Add(this.chkChanges);
            this.groupBoxPermissions.Location = new System.Drawing.Point(0x21, 0xa7);
            this.groupBoxPermissions.Name = "groupBoxPageSize";
            this.groupBoxPermissions.Size = new System.Drawing.Size(0x181, 0x68);
            this.groupBoxPermissions.TabIndex = 5;
            this.groupBoxPermissions.TabStop = false;
            this.chkCopyText.AutoSize = true;
            this.chkCopyText.Location = new System.Drawing.Point(0x61, 0x4b);
            this.chkCopyText.Name = "checkBox8";
            this.chkCopyText.Size = new System.Drawing.Size(0x60, 0x10);
            this.chkCopyText.TabIndex = 2;
            this.chkCopyText.Text = "Copy Text";
            this.chkCopyText.UseVisualStyleBackColor = true;
            this.chkComment.AutoSize = true;
            this.chkComment.Location = new System.Drawing.Point(0x61, 0x18);
            this.chkComment.Name = "checkBox1";
            this.chkComment.Size = new System.Drawing.Size(0x48, 0x10);
            this.chkComment.TabIndex = 2;
            this.chkComment.Text = "Comment";
            this.chkComment.UseVisualStyleBackColor = true;
            this.chkChanges.AutoSize = true;
            this.chkChanges.Location = new System.Drawing.Point(0x61, 0x31);
            this.chkChanges.Name = "checkBox9";
            this.chkChanges.Size = new System.Drawing.Size(0x48, 0x10);
            this.chkChanges.TabIndex = 2;
            this.chkChanges.Text = "Changes";
            this.chkChanges.UseVisualStyleBackColor = true;
            this.groupBoxPasswordU.Controls.Add(this.txtUPassword);
            this.groupBoxPasswordU.Controls.Add(this.labelUPassword);
            this.groupBoxPasswordU.Location = new System.Drawing.Point(0x21, 0x5d);
            this.groupBoxPasswordU.Name = "groupBoxPasswordU";
            this.groupBoxPasswordU.Size = new System.Drawing.Size(0x181, 0x44);
            this.groupBoxPasswordU.TabIndex = 4;
            this.groupBoxPasswordU.TabStop = false;
            this.txtUPassword.Location = new System.Drawing.Point(0x61, 30);
            this.txtUPassword.Name = "txtUPassword";
            this.txtUPassword.Size = new System.Drawing.Size(0x103, 0x15);
            this.txtUPassword.TabIndex = 1;
            this.labelUPassword.AutoSize = true;
            this.labelUPassword.Location = new System.Drawing.Point(0x25, 0x21);
            this.labelUPassword.Name = "labelUPassword";
            this.labelUPassword.Size = new System.Drawing.Size(0x35, 12);
            this.labelUPassword.TabIndex = 0;
            this.labelUPassword.Text = "Password:";
            this.chkAddPassword.AutoSize = true;
            this.chkAddPassword.Location = new System.Drawing.Point(130, 0x1a);
            this.chkAddPassword.Name = "chkAddPassword";
            this.chkAddPassword.Size = new System.Drawing.Size(0x48, 0x10);
            this.chkAddPassword.TabIndex = 3;
            this.chkAddPassword.Text = "Password";
            this.chkAddPassword.UseVisualStyleBackColor = true;
            this.chkAddPassword.CheckedChanged += new EventHandler(this.chkAddPassword_CheckedChanged);
            this.txtOPassword.Location = new System.Drawing.Point(130, 0x3f);
            this.txtOPassword.Name = "txtOPassword";
            this.txtOPassword.Size = new System.Drawing.Size(0x103, 0x15);
            this.txtOPassword.TabIndex = 1;
            this.labelOPassword.AutoSize = true;
            this.labelOPassword.Location = new System.Drawing.Point(0x3a, 0x42);
            this.labelOPassword.Name = "labelOPassword";
            this.labelOPassword.Size = new System.Drawing.Size(0x41, 12);
            this.labelOPassword.TabIndex = 0;
            this.labelOPassword.Text = "Own Password";
            this.btnOk.Location = new System.Drawing.Point(0x57, 0x14a);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(0x4b, 0x17);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(0x106, 0x14a);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnOk;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            base.ClientSize = new System.Drawing.Size(0x1db, 0x16d);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.tabControl);
            base.MinimizeBox = false;
            base.Name = "Setting";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Setting";
            base.Load += new EventHandler(this.Setting_Load);
            this.tabControl.ResumeLayout(false);
            this.tabPageWatermark.ResumeLayout(false);
            this.groupBoxWatermark.ResumeLayout(false);
            this.groupBoxWatermark.PerformLayout();
            this.tabPagePassword.ResumeLayout(false);
            this.tabPagePassword.PerformLayout();
            this.groupBoxPermissions.ResumeLayout(false);
            this.groupBoxPermissions.PerformLayout();
            this.groupBoxPasswordU.ResumeLayout(false);
            this.groupBoxPasswordU.PerformLayout();
            this.ResumeLayout(false);
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            // components may be null when no designer component was added to it.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Edits an existing file in place. Each node must already exist; otherwise
        /// SelectSingleNode returns null, the assignment throws, Save is skipped and false is
        /// returned, leaving the file as it was. The node-to-control pairs must match those in
        /// LoadConfig (Angle holds txtPages and Size holds txtAngle in both), or values move
        /// between boxes on the next load.
        /// </summary>
        private bool SaveConfig()
        {
            bool flag = false;
            string str = Application.StartupPath + "\\DoDeletePateConfig.xml";
            try
            {
                XmlDocument document = new XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities.
                document.XmlResolver = null;
                document.Load(str);
                document.SelectSingleNode("//PageSize").InnerText = this.pageSizeType.ToString();
                document.SelectSingleNode("//Watermark/FontName").InnerText = this.comboBoxFontName.Text;
                document.SelectSingleNode("//Watermark/Pages").InnerText = this.txtWaterText.Text;
                document.SelectSingleNode("//Watermark/Number").InnerText = this.txtNewWaterNum.Text;
                document.SelectSingleNode("//Watermark/Angle").InnerText = this.txtPages.Text;
                document.SelectSingleNode("//Watermark/Size").InnerText = this.txtAngle.Text;
                // The colour is stored as its signed ARGB integer, so opaque black is saved as
                // -16777216, which LoadConfig turns back into a colour with Color.FromArgb.
                document.SelectSingleNode("//Watermark/Color").InnerText = this.colorLabelW.SelectedColor.ToArgb().ToString();
                document.Save(str);
                flag = true;
            }
            catch
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Switching the radio buttons fires this and radioButtonFix_CheckedChanged; recomputing
        /// twice gives the same result.
        /// </summary>
        private void radioButtonOriginal_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateGroupsEnabled();
        }

        public void InitControl()
        {
            // The font list is filled before LoadConfig so that the saved font name can then be
            // set as the combo box text.
            SetBLL.InitFont(this.comboBoxFontName, null, null, null, null);
            this.WaterMark_Enabled();
            this.Password_Enabled();
            this.LoadConfig();
            // Sets the main window's font as soon as the dialog is built, even if it is later
            // cancelled.
            this.mainForm.fontChinese = FontFactory.GetFont(this.comboBoxFontName.Text, "CMapCache\\STSongStd-Light", false);
        }

        /// <summary>
        /// A missing file, a missing node or a bad value throws and is swallowed. Controls set
        /// before the failure keep their loaded values and the rest keep the designer defaults,
        /// such as 45, 3 and 0.
        /// </summary>
        private void LoadConfig()
        {
            string str = Application.StartupPath + "\\DoDeletePateConfig.xml";
            try
            {
                XmlDocument document = new XmlDocument();
                document.XmlResolver = null;
                document.Load(str);
                // A value that does not parse ends the load at this point.
                this.pageSizeType = (PageSizeType) Enum.Parse(typeof(PageSizeType), document.SelectSingleNode("//PageSize").InnerText);
                this.comboBoxFontName.Text = document.SelectSingleNode("//Watermark/FontName").InnerText;
                this.txtWaterText.Text = document.SelectSingleNode("//Watermark/Pages").InnerText;
                this.txtNewWaterNum.Text = document.SelectSingleNode("//Watermark/Number").InnerText;
                this.txtPages.Text = document.SelectSingleNode("//Watermark/Angle").InnerText;
                this.txtAngle.Text = document.SelectSingleNode("//Watermark/Size").InnerText;
                this.colorLabelW.SelectedColor = Color.FromArgb(Convert.ToInt32(document.SelectSingleNode("//Watermark/Color").InnerText));
            }
            catch
            {
            }
        }

        public void Password_Enabled()
        {
            // The chained assignment gives all three controls the checkbox state. The groups are
            // then recomputed because they also depend on it.
            this.txtOPassword.Enabled = this.radioButtonFix.Enabled = this.radioButtonOriginal.Enabled = this.chkAddPassword.Checked;
            this.UpdateGroupsEnabled();
        }

        private void UpdateGroupsEnabled()
        {
            // With a password on and Original selected, only the permissions group is enabled;
            // with Fix, only the user-password group is. With the password off, both are disabled
            // whatever the radio buttons show.
            this.groupBoxPermissions.Enabled = this.radioButtonOriginal.Checked && this.chkAddPassword.Checked;
            this.groupBoxPasswordU.Enabled = this.radioButtonFix.Checked && this.chkAddPassword.Checked;
        }

        /// <summary>
        /// Wired to Load in InitializeComponent but does nothing, since all setup happens in the
        /// constructor.
        /// </summary>
        public void Setting_Load(object sender, EventArgs e)
        {
        }

        public void WaterMark_Enabled()
        {
            // All six watermark inputs follow chkAddWater. The checkbox itself stays enabled so it
            // can turn them back on.
            this.comboBoxFontName.Enabled = this.colorLabelW.Enabled = this.txtAngle.Enabled = this.txtPages.Enabled = this.txtNewWaterNum.Enabled = this.txtWaterText.Enabled = this.chkAddWater.Checked;
        }

        private void radioButtonFix_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateGroupsEnabled();
        }
    }
}
