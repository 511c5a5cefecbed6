namespace DoMerge
{
    partial class Setting
    {
        internal System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        internal System.Windows.Forms.Button btnOk;
        internal System.Windows.Forms.Button btnCancel;
        internal System.Windows.Forms.TabPage tabWatermark;
        internal System.Windows.Forms.GroupBox grpWatermark;
        internal System.Windows.Forms.Label lblWaterY;
        internal System.Windows.Forms.TextBox txtWaterY;
        internal System.Windows.Forms.Label lblFontSize;
        internal System.Windows.Forms.TextBox txtFontSize;
        internal System.Windows.Forms.TextBox txtWaterText;
        internal System.Windows.Forms.CheckBox chkAddWater;
        internal System.Windows.Forms.Label lblColor;
        internal System.Windows.Forms.Label lblOpacity;
        internal System.Windows.Forms.TextBox txtOpacity;
        internal System.Windows.Forms.TabPage tabPassword;
        internal System.Windows.Forms.Label lblOpacityTip;
        internal System.Windows.Forms.CheckBox chkAllowModify;
        internal System.Windows.Forms.CheckBox chkAllowCopy;
        internal System.Windows.Forms.CheckBox chkAllowPrint;
        internal System.Windows.Forms.TextBox txtUserPassword;
        internal System.Windows.Forms.TextBox txtOwnerPassword;
        internal System.Windows.Forms.Label lblUserPassword;
        internal System.Windows.Forms.Label lblOwnerPassword;
        internal System.Windows.Forms.CheckBox chkAddPassword;
        private System.ComponentModel.IContainer components;
        public DoUI.ColorLabel colorLabelW;
        internal System.Windows.Forms.ComboBox cmbFont;
        internal System.Windows.Forms.Label lblFont;
        private System.Windows.Forms.GroupBox grpUserPassword;
        private System.Windows.Forms.GroupBox grpPermission;
        private System.Windows.Forms.RadioButton rdoUserPassword;
        private System.Windows.Forms.RadioButton rdoPermission;

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabWatermark = new System.Windows.Forms.TabPage();
            this.grpWatermark = new System.Windows.Forms.GroupBox();
            this.cmbFont = new System.Windows.Forms.ComboBox();
            this.lblFont = new System.Windows.Forms.Label();
            this.colorLabelW = new DoUI.ColorLabel();
            this.lblColor = new System.Windows.Forms.Label();
            this.lblOpacity = new System.Windows.Forms.Label();
            this.txtOpacity = new System.Windows.Forms.TextBox();
            this.lblOpacityTip = new System.Windows.Forms.Label();
            this.lblWaterY = new System.Windows.Forms.Label();
            this.txtWaterY = new System.Windows.Forms.TextBox();
            this.lblFontSize = new System.Windows.Forms.Label();
            this.txtFontSize = new System.Windows.Forms.TextBox();
            this.txtWaterText = new System.Windows.Forms.TextBox();
            this.chkAddWater = new System.Windows.Forms.CheckBox();
            this.tabPassword = new System.Windows.Forms.TabPage();
            this.rdoUserPassword = new System.Windows.Forms.RadioButton();
            this.rdoPermission = new System.Windows.Forms.RadioButton();
            this.grpPermission = new System.Windows.Forms.GroupBox();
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
            this.tabWatermark.SuspendLayout();
            this.grpWatermark.SuspendLayout();
            this.tabPassword.SuspendLayout();
            this.grpPermission.SuspendLayout();
            this.grpUserPassword.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabWatermark);
            this.tabControl.Controls.Add(this.tabPassword);
            this.tabControl.Location = new System.Drawing.Point(3, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(460, 312);
            this.tabControl.TabIndex = 0;
            // 
            // tabWatermark
            // 
            this.tabWatermark.Controls.Add(this.grpWatermark);
            this.tabWatermark.Location = new System.Drawing.Point(4, 22);
            this.tabWatermark.Name = "tabWatermark";
            this.tabWatermark.Padding = new System.Windows.Forms.Padding(3);
            this.tabWatermark.Size = new System.Drawing.Size(452, 286);
            this.tabWatermark.TabIndex = 1;
            this.tabWatermark.Text = "添加水印";
            this.tabWatermark.UseVisualStyleBackColor = true;
            // 
            // grpWatermark
            // 
            this.grpWatermark.Controls.Add(this.cmbFont);
            this.grpWatermark.Controls.Add(this.lblFont);
            this.grpWatermark.Controls.Add(this.colorLabelW);
            this.grpWatermark.Controls.Add(this.lblColor);
            this.grpWatermark.Controls.Add(this.lblOpacity);
            this.grpWatermark.Controls.Add(this.txtOpacity);
            this.grpWatermark.Controls.Add(this.lblOpacityTip);
            this.grpWatermark.Controls.Add(this.lblWaterY);
            this.grpWatermark.Controls.Add(this.txtWaterY);
            this.grpWatermark.Controls.Add(this.lblFontSize);
            this.grpWatermark.Controls.Add(this.txtFontSize);
            this.grpWatermark.Controls.Add(this.txtWaterText);
            this.grpWatermark.Controls.Add(this.chkAddWater);
            this.grpWatermark.Location = new System.Drawing.Point(16, 22);
            this.grpWatermark.Name = "grpWatermark";
            this.grpWatermark.Size = new System.Drawing.Size(396, 231);
            this.grpWatermark.TabIndex = 0;
            this.grpWatermark.TabStop = false;
            // 
            // cmbFont
            // 
            this.cmbFont.DropDownHeight = 300;
            this.cmbFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFont.DropDownWidth = 200;
            this.cmbFont.FormattingEnabled = true;
            this.cmbFont.IntegralHeight = false;
            this.cmbFont.ItemHeight = 12;
            this.cmbFont.Location = new System.Drawing.Point(129, 115);
            this.cmbFont.Name = "cmbFont";
            this.cmbFont.Size = new System.Drawing.Size(175, 20);
            this.cmbFont.TabIndex = 11;
            // 
            // lblFont
            // 
            this.lblFont.AutoSize = true;
            this.lblFont.Location = new System.Drawing.Point(88, 118);
            this.lblFont.Name = "lblFont";
            this.lblFont.Size = new System.Drawing.Size(29, 12);
            this.lblFont.TabIndex = 10;
            this.lblFont.Text = "字体:";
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
            this.lblColor.Location = new System.Drawing.Point(64, 200);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(53, 12);
            this.lblColor.TabIndex = 3;
            this.lblColor.Text = "水印颜色:";
            // 
            // lblOpacity
            // 
            this.lblOpacity.AutoSize = true;
            this.lblOpacity.Location = new System.Drawing.Point(76, 172);
            this.lblOpacity.Name = "lblOpacity";
            this.lblOpacity.Size = new System.Drawing.Size(41, 12);
            this.lblOpacity.TabIndex = 3;
            this.lblOpacity.Text = "透明度:";
            // 
            // txtOpacity
            // 
            this.txtOpacity.Location = new System.Drawing.Point(129, 169);
            this.txtOpacity.Name = "txtOpacity";
            this.txtOpacity.Size = new System.Drawing.Size(51, 21);
            this.txtOpacity.TabIndex = 2;
            // 
            // lblOpacityTip
            // 
            this.lblOpacityTip.AutoSize = true;
            this.lblOpacityTip.ForeColor = System.Drawing.Color.DarkRed;
            this.lblOpacityTip.Location = new System.Drawing.Point(188, 174);
            this.lblOpacityTip.Name = "lblOpacityTip";
            this.lblOpacityTip.Size = new System.Drawing.Size(107, 12);
            this.lblOpacityTip.TabIndex = 3;
            this.lblOpacityTip.Text = "（透明度数值）";
            // 
            // lblWaterY
            // 
            this.lblWaterY.AutoSize = true;
            this.lblWaterY.Location = new System.Drawing.Point(188, 144);
            this.lblWaterY.Name = "lblWaterY";
            this.lblWaterY.Size = new System.Drawing.Size(53, 12);
            this.lblWaterY.TabIndex = 3;
            this.lblWaterY.Text = "Y 坐标:";
            // 
            // txtWaterY
            // 
            this.txtWaterY.Location = new System.Drawing.Point(246, 141);
            this.txtWaterY.Name = "txtWaterY";
            this.txtWaterY.Size = new System.Drawing.Size(58, 21);
            this.txtWaterY.TabIndex = 2;
            // 
            // lblFontSize
            // 
            this.lblFontSize.AutoSize = true;
            this.lblFontSize.Location = new System.Drawing.Point(64, 144);
            this.lblFontSize.Name = "lblFontSize";
            this.lblFontSize.Size = new System.Drawing.Size(53, 12);
            this.lblFontSize.TabIndex = 3;
            this.lblFontSize.Text = "字体大小:";
            // 
            // txtFontSize
            // 
            this.txtFontSize.Location = new System.Drawing.Point(129, 141);
            this.txtFontSize.Name = "txtFontSize";
            this.txtFontSize.Size = new System.Drawing.Size(51, 21);
            this.txtFontSize.TabIndex = 2;
            // 
            // txtWaterText
            // 
            this.txtWaterText.AcceptsReturn = true;
            this.txtWaterText.Location = new System.Drawing.Point(67, 43);
            this.txtWaterText.Multiline = true;
            this.txtWaterText.Name = "txtWaterText";
            this.txtWaterText.Size = new System.Drawing.Size(296, 60);
            this.txtWaterText.TabIndex = 1;
            // 
            // chkAddWater
            // 
            this.chkAddWater.AutoSize = true;
            this.chkAddWater.Location = new System.Drawing.Point(30, 0);
            this.chkAddWater.Name = "chkAddWater";
            this.chkAddWater.Size = new System.Drawing.Size(72, 16);
            this.chkAddWater.TabIndex = 0;
            this.chkAddWater.Text = "添加水印";
            this.chkAddWater.UseVisualStyleBackColor = true;
            this.chkAddWater.CheckedChanged += new System.EventHandler(this.chkAddWater_CheckedChanged);
            // 
            // tabPassword
            // 
            this.tabPassword.Controls.Add(this.rdoUserPassword);
            this.tabPassword.Controls.Add(this.rdoPermission);
            this.tabPassword.Controls.Add(this.grpPermission);
            this.tabPassword.Controls.Add(this.grpUserPassword);
            this.tabPassword.Controls.Add(this.chkAddPassword);
            this.tabPassword.Controls.Add(this.txtOwnerPassword);
            this.tabPassword.Controls.Add(this.lblOwnerPassword);
            this.tabPassword.Location = new System.Drawing.Point(4, 22);
            this.tabPassword.Name = "tabPassword";
            this.tabPassword.Padding = new System.Windows.Forms.Padding(3);
            this.tabPassword.Size = new System.Drawing.Size(452, 286);
            this.tabPassword.TabIndex = 2;
            this.tabPassword.Text = "添加密码";
            this.tabPassword.UseVisualStyleBackColor = true;
            // 
            // rdoUserPassword
            // 
            this.rdoUserPassword.AutoSize = true;
            this.rdoUserPassword.Location = new System.Drawing.Point(60, 92);
            this.rdoUserPassword.Name = "rdoUserPassword";
            this.rdoUserPassword.Size = new System.Drawing.Size(95, 16);
            this.rdoUserPassword.TabIndex = 6;
            this.rdoUserPassword.Text = "设置用户密码";
            this.rdoUserPassword.UseVisualStyleBackColor = true;
            this.rdoUserPassword.CheckedChanged += new System.EventHandler(this.rdoUserPassword_CheckedChanged);
            // 
            // rdoPermission
            // 
            this.rdoPermission.AutoSize = true;
            this.rdoPermission.Checked = true;
            this.rdoPermission.Location = new System.Drawing.Point(60, 167);
            this.rdoPermission.Name = "rdoPermission";
            this.rdoPermission.Size = new System.Drawing.Size(95, 16);
            this.rdoPermission.TabIndex = 6;
            this.rdoPermission.TabStop = true;
            this.rdoPermission.Text = "设置文档权限";
            this.rdoPermission.UseVisualStyleBackColor = true;
            this.rdoPermission.CheckedChanged += new System.EventHandler(this.rdoPermission_CheckedChanged);
            // 
            // grpPermission
            // 
            this.grpPermission.Controls.Add(this.chkAllowModify);
            this.grpPermission.Controls.Add(this.chkAllowPrint);
            this.grpPermission.Controls.Add(this.chkAllowCopy);
            this.grpPermission.Location = new System.Drawing.Point(33, 167);
            this.grpPermission.Name = "grpPermission";
            this.grpPermission.Size = new System.Drawing.Size(385, 104);
            this.grpPermission.TabIndex = 5;
            this.grpPermission.TabStop = false;
            // 
            // chkAllowModify
            // 
            this.chkAllowModify.AutoSize = true;
            this.chkAllowModify.Location = new System.Drawing.Point(97, 75);
            this.chkAllowModify.Name = "chkAllowModify";
            this.chkAllowModify.Size = new System.Drawing.Size(96, 16);
            this.chkAllowModify.TabIndex = 2;
            this.chkAllowModify.Text = "允许修改内容";
            this.chkAllowModify.UseVisualStyleBackColor = true;
            // 
            // chkAllowPrint
            // 
            this.chkAllowPrint.AutoSize = true;
            this.chkAllowPrint.Location = new System.Drawing.Point(97, 24);
            this.chkAllowPrint.Name = "chkAllowPrint";
            this.chkAllowPrint.Size = new System.Drawing.Size(72, 16);
            this.chkAllowPrint.TabIndex = 2;
            this.chkAllowPrint.Text = "允许打印";
            this.chkAllowPrint.UseVisualStyleBackColor = true;
            // 
            // chkAllowCopy
            // 
            this.chkAllowCopy.AutoSize = true;
            this.chkAllowCopy.Location = new System.Drawing.Point(97, 49);
            this.chkAllowCopy.Name = "chkAllowCopy";
            this.chkAllowCopy.Size = new System.Drawing.Size(72, 16);
            this.chkAllowCopy.TabIndex = 2;
            this.chkAllowCopy.Text = "允许复制";
            this.chkAllowCopy.UseVisualStyleBackColor = true;
            // 
            // grpUserPassword
            // 
            this.grpUserPassword.Controls.Add(this.txtUserPassword);
            this.grpUserPassword.Controls.Add(this.lblUserPassword);
            this.grpUserPassword.Location = new System.Drawing.Point(33, 93);
            this.grpUserPassword.Name = "grpUserPassword";
            this.grpUserPassword.Size = new System.Drawing.Size(385, 68);
            this.grpUserPassword.TabIndex = 4;
            this.grpUserPassword.TabStop = false;
            // 
            // txtUserPassword
            // 
            this.txtUserPassword.Location = new System.Drawing.Point(97, 30);
            this.txtUserPassword.Name = "txtUserPassword";
            this.txtUserPassword.Size = new System.Drawing.Size(259, 21);
            this.txtUserPassword.TabIndex = 1;
            // 
            // lblUserPassword
            // 
            this.lblUserPassword.AutoSize = true;
            this.lblUserPassword.Location = new System.Drawing.Point(25, 33);
            this.lblUserPassword.Name = "lblUserPassword";
            this.lblUserPassword.Size = new System.Drawing.Size(53, 12);
            this.lblUserPassword.TabIndex = 0;
            this.lblUserPassword.Text = "用户密码:";
            // 
            // chkAddPassword
            // 
            this.chkAddPassword.AutoSize = true;
            this.chkAddPassword.Location = new System.Drawing.Point(130, 26);
            this.chkAddPassword.Name = "chkAddPassword";
            this.chkAddPassword.Size = new System.Drawing.Size(72, 16);
            this.chkAddPassword.TabIndex = 3;
            this.chkAddPassword.Text = "添加密码";
            this.chkAddPassword.UseVisualStyleBackColor = true;
            this.chkAddPassword.CheckedChanged += new System.EventHandler(this.chkAddPassword_CheckedChanged);
            // 
            // txtOwnerPassword
            // 
            this.txtOwnerPassword.Location = new System.Drawing.Point(130, 63);
            this.txtOwnerPassword.Name = "txtOwnerPassword";
            this.txtOwnerPassword.Size = new System.Drawing.Size(259, 21);
            this.txtOwnerPassword.TabIndex = 1;
            // 
            // lblOwnerPassword
            // 
            this.lblOwnerPassword.AutoSize = true;
            this.lblOwnerPassword.Location = new System.Drawing.Point(58, 66);
            this.lblOwnerPassword.Name = "lblOwnerPassword";
            this.lblOwnerPassword.Size = new System.Drawing.Size(65, 12);
            this.lblOwnerPassword.TabIndex = 0;
            this.lblOwnerPassword.Text = "管理员密码:";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(87, 330);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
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
            this.btnCancel.Text = "取消";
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
            this.Text = "设置";
            this.Load += new System.EventHandler(this.Setting_Load);
            this.tabControl.ResumeLayout(false);
            this.tabWatermark.ResumeLayout(false);
            this.grpWatermark.ResumeLayout(false);
            this.grpWatermark.PerformLayout();
            this.tabPassword.ResumeLayout(false);
            this.tabPassword.PerformLayout();
            this.grpPermission.ResumeLayout(false);
            this.grpPermission.PerformLayout();
            this.grpUserPassword.ResumeLayout(false);
            this.grpUserPassword.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
