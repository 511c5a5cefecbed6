/*
 * Edits overlay text options and PDF encryption options, and hands them to the TorvaNix.MainForm
 * passed to the constructor. Setup runs in a fixed order: the controls are created, the main form
 * is stored, and then InitControl fills the font list, sets which controls are enabled and loads
 * saved values from WaterMarkConfig.xml. The CheckedChanged handlers on the two checkboxes and the
 * two radios recompute those enabled states. OK checks the owner password, copies the choices into
 * the main form, writes the overlay values back to the file and closes. Cancel only closes.
 */
using DoUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using TorvaNix;
using DoWordToPDF;

namespace DoSplitPDF
{
  public class Setting : Form
  {
    /// <summary>
    /// Receives the chosen values on OK. It must not be null, because InitControl already writes to
    /// it during construction.
    /// </summary>
    private TorvaNix.MainForm mainForm;
    /// <summary>
    /// No control on this form edits this value. It stays Default unless LoadSetting reads a page
    /// size from the file.
    /// </summary>
    private PageSizeType pageSizeType = PageSizeType.Default;
    internal TabControl tabControl;
    private FolderBrowserDialog folderBrowserDialog;
    internal Button btnOk;
    internal Button btnCancel;
    internal TabPage tabPageWatermark;
    internal GroupBox groupBoxWatermark;
    internal Label labelPositionRange;
    internal TextBox txtWatermarkVertical;
    internal Label labelPosition;
    internal TextBox txtWatermarkHorizontal;
    internal TextBox txtWatermarkString;
    internal CheckBox chkAddWatermark;
    internal Label labelColor;
    internal Label labelRotation;
    internal TextBox txtRotation;
    internal TabPage tabPagePassword;
    internal Label labelRotationRange;
    internal CheckBox chkAllowModifyContents;
    internal CheckBox chkAllowCopy;
    internal CheckBox chkAllowPrinting;
    internal TextBox txtUserPassword;
    internal TextBox txtOwnerPassword;
    internal Label labelUserPassword;
    internal Label labelOwnerPassword;
    internal CheckBox chkAddPassword;
    private IContainer components;
    public ColorLabel colorLabelW;
    internal ComboBox comboBoxFontName;
    internal Label labelFont;
    private GroupBox groupBoxUserPassword;
    private GroupBox groupBoxPermissions;
    private RadioButton radioUserPassword;
    private RadioButton radioPermissions;

        public Setting(TorvaNix.MainForm form)
        {
            // The controls must exist before InitControl reads them, and mainForm must be set
            // before InitControl assigns mainForm.fontChinese.
            InitializeComponent();
            mainForm = form;
            InitControl();
        }

        public void Setting_Load(object sender, EventArgs e)
        {
           
        }

        public void InitControl()
        {
            // The font list is filled before LoadSetting runs, so the saved font name can match an
            // item in this DropDownList combo.
            SetBLL.InitFont(comboBoxFontName, null, null, null, null);
            // Neither checkbox is touched by LoadSetting, so both start unchecked each time the
            // form is built, and these calls disable their dependent controls.
            WaterMark_Enabled();
            Password_Enabled();
            LoadSetting();
            // The font is applied to the main form as soon as the dialog opens, even if the user
            // later cancels. The last argument tells iTextSharp not to embed the font.
            mainForm.fontChinese = iTextSharp.text.FontFactory.GetFont(comboBoxFontName.Text, "UniGB-UCS2-H", false);
        }

        public void btnOk_Click(object sender, EventArgs e)
        {
            // A whitespace-only owner password counts as empty here, but the untrimmed text is
            // what gets stored.
            if (this.chkAddPassword.Checked && string.IsNullOrEmpty(this.txtOwnerPassword.Text.Trim()))
            {
                // The dialog stays open and moves the user to the password tab and the empty
                // field.
                MessageBox.Show(BLL.msgOnwerPassword, BLL.msgCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.tabControl.SelectedTab = this.tabPagePassword;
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
                    // Permission bits follow the PDF encryption flags: 2052 sets print plus
                    // high-quality print, 16 adds copy, 8 adds modify. All three checked gives
                    // 2052 | 16 | 8 = 2076; none checked gives 0, so every right is denied.
                    // With the user password chosen, every right is given.
                    int permissions = 0;
                    if (this.chkAllowPrinting.Checked || this.radioUserPassword.Checked)
                        permissions = iTextSharp.text.pdf.PdfWriter.ALLOW_PRINTING;
                    if (this.chkAllowCopy.Checked || this.radioUserPassword.Checked)
                        permissions |= iTextSharp.text.pdf.PdfWriter.ALLOW_COPY;
                    if (this.chkAllowModifyContents.Checked || this.radioUserPassword.Checked)
                        permissions |= iTextSharp.text.pdf.PdfWriter.ALLOW_MODIFY_CONTENTS;
                    this.mainForm.iPass = permissions;
                    // The user password is passed on only when it is the chosen mode; with the
                    // permissions chosen the file opens without a prompt while the owner password
                    // guards the rights in iPass.
                    this.mainForm.OwnerPass = this.txtOwnerPassword.Text;
                    this.mainForm.UserPass = this.radioUserPassword.Checked ? this.txtUserPassword.Text : null;
                }
                else
                {
                    // The stored passwords are cleared so values from an earlier OK are not
                    // reused.
                    this.mainForm.IsAddPassword = false;
                    this.mainForm.OwnerPass = null;
                    this.mainForm.UserPass = null;
                }
                // The font is rebuilt from the combo's current text, so a font change made in the
                // dialog takes effect.
                this.mainForm.fontChinese = iTextSharp.text.FontFactory.GetFont(this.comboBoxFontName.Text, "UniGB-UCS2-H", false);
                // The return value is not checked, so the dialog closes whether or not the file
                // was written.
                this.SaveSetting();
                this.Close();
            }
        }

        public void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void chkAddPassword_CheckedChanged(object sender, EventArgs e)
        {
            this.Password_Enabled();
        }

        public void Password_Enabled()
        {
          // The chained assignment gives all three controls the checkbox's state. The user
          // password box follows its group box, which radioButtonEnable sets.
          this.txtOwnerPassword.Enabled = this.radioPermissions.Enabled = this.radioUserPassword.Enabled = this.chkAddPassword.Checked;
          this.radioButtonEnable();
        }

        public void chkAddWater_CheckedChanged(object sender, EventArgs e)
        {
            this.WaterMark_Enabled();
        }

        public void WaterMark_Enabled()
        {
            // Every overlay input, including the font and color pickers, is editable only while
            // the overlay checkbox is checked.
            this.txtWatermarkString.Enabled = this.chkAddWatermark.Checked;
            this.txtWatermarkHorizontal.Enabled = this.chkAddWatermark.Checked;
            this.txtWatermarkVertical.Enabled = this.chkAddWatermark.Checked;
            this.txtRotation.Enabled = this.chkAddWatermark.Checked;
            this.comboBoxFontName.Enabled = this.colorLabelW.Enabled = this.chkAddWatermark.Checked;
        }

        private void LoadSetting()
        {
            // The file lives in the application's startup folder, not in a per-user location.
            string filename = Application.StartupPath + "\\WaterMarkConfig.xml";
            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                // With no resolver set, loading does not fetch external DTDs or entities.
                xmlDocument.XmlResolver = null;
                // If the file is missing or unreadable, the catch leaves the designer defaults in
                // place: rotation 45, position 30 and 70, color black.
                xmlDocument.Load(filename);
                // The saved page size is kept, so OK passes it on and writes it back.
                this.pageSizeType = (PageSizeType)Enum.Parse(typeof (PageSizeType), xmlDocument.SelectSingleNode("WaterMarkConfig/PageSizeType").InnerText);
                // The reads run in order, and a missing node throws at InnerText and stops the
                // rest. For example, if Rotation is missing, the page size, font, text and
                // position are loaded, while rotation and color keep their defaults.
                this.comboBoxFontName.Text = xmlDocument.SelectSingleNode("WaterMarkConfig/FontStyle").InnerText;
                this.txtWatermarkString.Text = xmlDocument.SelectSingleNode("WaterMarkConfig/WaterMarkString").InnerText;
                this.txtWatermarkHorizontal.Text = xmlDocument.SelectSingleNode("WaterMarkConfig/Horizontal").InnerText;
                this.txtWatermarkVertical.Text = xmlDocument.SelectSingleNode("WaterMarkConfig/Vertical").InnerText;
                this.txtRotation.Text = xmlDocument.SelectSingleNode("WaterMarkConfig/Rotation").InnerText;
                // The color is stored as a signed ARGB integer; for example, opaque black is
                // -16777216.
                this.colorLabelW.SelectedColor = Color.FromArgb(Convert.ToInt32(xmlDocument.SelectSingleNode("WaterMarkConfig/Color").InnerText));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns true only when every node was found and the file was written; it cannot create
        /// WaterMarkConfig.xml or any missing node. Passwords are never written to the file.
        /// </summary>
        private bool SaveSetting()
        {
            bool flag = false;
            string filename = Application.StartupPath + "\\WaterMarkConfig.xml";
            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(filename);
                // The first missing node throws before Save is reached, so the file is either
                // fully updated or left untouched.
                xmlDocument.SelectSingleNode("WaterMarkConfig/PageSizeType").InnerText = this.pageSizeType.ToString();
                xmlDocument.SelectSingleNode("WaterMarkConfig/FontStyle").InnerText = this.comboBoxFontName.Text;
                xmlDocument.SelectSingleNode("WaterMarkConfig/WaterMarkString").InnerText = this.txtWatermarkString.Text;
                xmlDocument.SelectSingleNode("WaterMarkConfig/Horizontal").InnerText = this.txtWatermarkHorizontal.Text;
                xmlDocument.SelectSingleNode("WaterMarkConfig/Vertical").InnerText = this.txtWatermarkVertical.Text;
                xmlDocument.SelectSingleNode("WaterMarkConfig/Rotation").InnerText = this.txtRotation.Text;
                // This is written as a decimal string, which LoadSetting reads back with
                // Convert.ToInt32.
                xmlDocument.SelectSingleNode("WaterMarkConfig/Color").InnerText = this.colorLabelW.SelectedColor.ToArgb().ToString();
                xmlDocument.Save(filename);
                flag = true;
            }
            catch
            {
                flag = false;
            }
            return flag;
        }

        private void radioUserPassword_CheckedChanged(object sender, EventArgs e)
        {
            this.radioButtonEnable();
        }

        private void radioPermissions_CheckedChanged(object sender, EventArgs e)
        {
            this.radioButtonEnable();
        }

        /// <summary>
        /// Only the group whose radio is checked can be edited, while encryption is on; OK reads
        /// only the chosen mode's values.
        /// </summary>
        private void radioButtonEnable()
        {
            this.groupBoxUserPassword.Enabled = this.radioUserPassword.Checked && this.chkAddPassword.Checked;
            this.groupBoxPermissions.Enabled = this.radioPermissions.Checked && this.chkAddPassword.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// This sets the fallback values and the defaults: the permissions radio is checked, Enter
        /// triggers OK and its password check, and Escape triggers Cancel. It also wires every
        /// event handler the form uses.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resourceManager = new ComponentResourceManager(typeof (Setting));
            this.tabControl = new TabControl();
            this.tabPageWatermark = new TabPage();
            this.groupBoxWatermark = new GroupBox();
            this.comboBoxFontName = new ComboBox();
            this.labelFont = new Label();
            this.colorLabelW = new ColorLabel();
            this.labelColor = new Label();
            this.labelRotation = new Label();
            this.txtRotation = new TextBox();
            this.labelRotationRange = new Label();
            this.labelPositionRange = new Label();
            this.txtWatermarkVertical = new TextBox();
            this.labelPosition = new Label();
            this.txtWatermarkHorizontal = new TextBox();
            this.txtWatermarkString = new TextBox();
            this.chkAddWatermark = new CheckBox();
            this.tabPagePassword = new TabPage();
            this.radioUserPassword = new RadioButton();
            this.radioPermissions = new RadioButton();
            this.groupBoxPermissions = new GroupBox();
            this.chkAllowModifyContents = new CheckBox();
            this.chkAllowPrinting = new CheckBox();
            this.chkAllowCopy = new CheckBox();
            this.groupBoxUserPassword = new GroupBox();
            this.txtUserPassword = new TextBox();
            this.labelUserPassword = new Label();
            this.chkAddPassword = new CheckBox();
            this.txtOwnerPassword = new TextBox();
            this.labelOwnerPassword = new Label();
            this.folderBrowserDialog = new FolderBrowserDialog();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.tabControl.SuspendLayout();
            this.tabPageWatermark.SuspendLayout();
            this.groupBoxWatermark.SuspendLayout();
            this.tabPagePassword.SuspendLayout();
            this.groupBoxPermissions.SuspendLayout();
            this.groupBoxUserPassword.SuspendLayout();
            this.SuspendLayout();
            this.tabControl.Controls.Add(this.tabPageWatermark);
            this.tabControl.Controls.Add(this.tabPagePassword);
            this.tabControl.Location = new Point(3, 12);
            this.tabControl.Name = "tabControl1";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new Size(460, 312);
            this.tabControl.TabIndex = 0;
            this.tabPageWatermark.Controls.Add(this.groupBoxWatermark);
            this.tabPageWatermark.Location = new Point(4, 21);
            this.tabPageWatermark.Name = "tabPage1";
            this.tabPageWatermark.Padding = new Padding(3);
            this.tabPageWatermark.Size = new Size(452, 287);
            this.tabPageWatermark.TabIndex = 1;
            this.tabPageWatermark.Text = "Overlay text\r\n";
            this.tabPageWatermark.UseVisualStyleBackColor = true;
            this.groupBoxWatermark.Controls.Add(this.comboBoxFontName);
            this.groupBoxWatermark.Controls.Add(this.labelFont);
            this.groupBoxWatermark.Controls.Add(this.colorLabelW);
            this.groupBoxWatermark.Controls.Add(this.labelColor);
            this.groupBoxWatermark.Controls.Add(this.labelRotation);
            this.groupBoxWatermark.Controls.Add(this.txtRotation);
            this.groupBoxWatermark.Controls.Add(this.labelRotationRange);
            this.groupBoxWatermark.Controls.Add(this.labelPositionRange);
            this.groupBoxWatermark.Controls.Add(this.txtWatermarkVertical);
            this.groupBoxWatermark.Controls.Add(this.labelPosition);
            this.groupBoxWatermark.Controls.Add(this.txtWatermarkHorizontal);
            this.groupBoxWatermark.Controls.Add(this.txtWatermarkString);
            this.groupBoxWatermark.Controls.Add(this.chkAddWatermark);
            this.groupBoxWatermark.Location = new Point(16, 22);
            this.groupBoxWatermark.Name = "groupBox1";
            this.groupBoxWatermark.Size = new Size(396, 231);
            this.groupBoxWatermark.TabIndex = 0;
            this.groupBoxWatermark.TabStop = false;
            this.comboBoxFontName.DropDownHeight = 300;
            this.comboBoxFontName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxFontName.DropDownWidth = 200;
            this.comboBoxFontName.FormattingEnabled = true;
            this.comboBoxFontName.IntegralHeight = false;
            this.comboBoxFontName.ItemHeight = 12;
            this.comboBoxFontName.Location = new Point(129, 115);
            this.comboBoxFontName.Name = "comboBoxFontName";
            this.comboBoxFontName.Size = new Size(175, 20);
            this.comboBoxFontName.TabIndex = 11;
            this.labelFont.AutoSize = true;
            this.labelFont.Location = new Point(88, 118);
            this.labelFont.Name = "label7";
            this.labelFont.Size = new Size(29, 12);
            this.labelFont.TabIndex = 10;
            this.labelFont.Text = "Font";
            this.colorLabelW.BackColor = Color.Black;
            this.colorLabelW.BorderStyle = BorderStyle.FixedSingle;
            this.colorLabelW.Location = new Point(129, 196);
            this.colorLabelW.Name = "nclColor";
            this.colorLabelW.SelectedColor = Color.Black;
            this.colorLabelW.Size = new Size(51, 20);
            this.colorLabelW.TabIndex = 9;
            this.labelColor.AutoSize = true;
            this.labelColor.Location = new Point(82, 200);
            this.labelColor.Name = "label2";
            this.labelColor.Size = new Size(29, 12);
            this.labelColor.TabIndex = 3;
            this.labelColor.Text = "Color";
            this.labelRotation.AutoSize = true;
            this.labelRotation.Location = new Point(70, 172);
            this.labelRotation.Name = "label_ROW";
            this.labelRotation.Size = new Size(41, 12);
            this.labelRotation.TabIndex = 3;
            this.labelRotation.Text = "Rotalion";
            this.txtRotation.Location = new Point(129, 169);
            this.txtRotation.Name = "textROW";
            this.txtRotation.Size = new Size(51, 21);
            this.txtRotation.TabIndex = 2;
            this.txtRotation.Text = "45";
            this.labelRotationRange.AutoSize = true;
            this.labelRotationRange.ForeColor = System.Drawing.Color.DarkRed;
            this.labelRotationRange.Location = new Point(188, 174);
            this.labelRotationRange.Name = "label11";
            this.labelRotationRange.Size = new Size(125, 12);
            this.labelRotationRange.TabIndex = 3;
            this.labelRotationRange.Text = "(-90 to 90)";
            this.labelPositionRange.AutoSize = true;
            this.labelPositionRange.Location = new Point(188, 144);
            this.labelPositionRange.Name = "label10";
            this.labelPositionRange.Size = new Size(53, 12);
            this.labelPositionRange.TabIndex = 3;
            this.labelPositionRange.Text = "(0 to 100)";
            this.txtWatermarkVertical.Location = new Point(246, 141);
            this.txtWatermarkVertical.Name = "txtWatermarkVertical";
            this.txtWatermarkVertical.Size = new Size(58, 21);
            this.txtWatermarkVertical.TabIndex = 2;
            this.txtWatermarkVertical.Text = "70";
            this.labelPosition.AutoSize = true;
            this.labelPosition.Location = new Point(58, 144);
            this.labelPosition.Name = "label1";
            this.labelPosition.Size = new Size(53, 12);
            this.labelPosition.TabIndex = 3;
            this.labelPosition.Text = "Position";
            this.txtWatermarkHorizontal.Location = new Point(129, 141);
            this.txtWatermarkHorizontal.Name = "txtWatermarkHorizontal";
            this.txtWatermarkHorizontal.Size = new Size(51, 21);
            this.txtWatermarkHorizontal.TabIndex = 2;
            this.txtWatermarkHorizontal.Text = "30";
            this.txtWatermarkString.AcceptsReturn = true;
            this.txtWatermarkString.Location = new Point(67, 43);
            this.txtWatermarkString.Multiline = true;
            this.txtWatermarkString.Name = "textWatermarkString";
            this.txtWatermarkString.Size = new Size(296, 60);
            this.txtWatermarkString.TabIndex = 1;
            this.chkAddWatermark.AutoSize = true;
            this.chkAddWatermark.Location = new Point(30, 0);
            this.chkAddWatermark.Name = "checkOverlayText";
            this.chkAddWatermark.Size = new Size(72, 16);
            this.chkAddWatermark.TabIndex = 0;
            this.chkAddWatermark.Text = "Overlay text\r\n";
            this.chkAddWatermark.UseVisualStyleBackColor = true;
            this.chkAddWatermark.CheckedChanged += new EventHandler(this.chkAddWater_CheckedChanged);
            this.tabPagePassword.Controls.Add(this.radioUserPassword);
            this.tabPagePassword.Controls.Add(this.radioPermissions);
            this.tabPagePassword.Controls.Add(this.groupBoxPermissions);
            this.tabPagePassword.Controls.Add(this.groupBoxUserPassword);
            this.tabPagePassword.Controls.Add(this.chkAddPassword);
            this.tabPagePassword.Controls.Add(this.txtOwnerPassword);
            this.tabPagePassword.Controls.Add(this.labelOwnerPassword);
            this.tabPagePassword.Location = new Point(4, 21);
            this.tabPagePassword.Name = "tabPage2";
            this.tabPagePassword.Padding = new Padding(3);
            this.tabPagePassword.Size = new Size(452, 287);
            this.tabPagePassword.TabIndex = 2;
            this.tabPagePassword.Text = "Password";
            this.tabPagePassword.UseVisualStyleBackColor = true;
            this.radioUserPassword.AutoSize = true;
            this.radioUserPassword.Location = new Point(60, 92);
            this.radioUserPassword.Name = "radioUserPassword";
            this.radioUserPassword.Size = new Size(71, 16);
            this.radioUserPassword.TabIndex = 6;
            this.radioUserPassword.Text = "User Info";
            this.radioUserPassword.UseVisualStyleBackColor = true;
            this.radioUserPassword.CheckedChanged += new EventHandler(this.radioUserPassword_CheckedChanged);
            this.radioPermissions.AutoSize = true;
            this.radioPermissions.Checked = true;
            this.radioPermissions.Location = new Point(60, 167);
            this.radioPermissions.Name = "radioPrinting";
            this.radioPermissions.Size = new Size(95, 16);
            this.radioPermissions.TabIndex = 6;
            this.radioPermissions.TabStop = true;
            this.radioPermissions.Text = "Permissions";
            this.radioPermissions.UseVisualStyleBackColor = true;
            this.radioPermissions.CheckedChanged += new EventHandler(this.radioPermissions_CheckedChanged);
            this.groupBoxPermissions.Controls.Add(this.chkAllowModifyContents);
            this.groupBoxPermissions.Controls.Add(this.chkAllowPrinting);
            this.groupBoxPermissions.Controls.Add(this.chkAllowCopy);
            this.groupBoxPermissions.Location = new Point(33, 167);
            this.groupBoxPermissions.Name = "groupBoxPermissions";
            this.groupBoxPermissions.Size = new Size(385, 104);
            this.groupBoxPermissions.TabIndex = 5;
            this.groupBoxPermissions.TabStop = false;
            this.chkAllowModifyContents.AutoSize = true;
            this.chkAllowModifyContents.Location = new Point(97, 75);
            this.chkAllowModifyContents.Name = "chkAllowModifyContents";
            this.chkAllowModifyContents.Size = new Size(96, 16);
            this.chkAllowModifyContents.TabIndex = 2;
            this.chkAllowModifyContents.Text = "Edit the content";
            this.chkAllowModifyContents.UseVisualStyleBackColor = true;
            this.chkAllowPrinting.AutoSize = true;
            this.chkAllowPrinting.Location = new Point(97, 24);
            this.chkAllowPrinting.Name = "chkAllowPrinting";
            this.chkAllowPrinting.Size = new Size(72, 16);
            this.chkAllowPrinting.TabIndex = 2;
            this.chkAllowPrinting.Text = "Print PDF";
            this.chkAllowPrinting.UseVisualStyleBackColor = true;
            this.chkAllowCopy.AutoSize = true;
            this.chkAllowCopy.Location = new Point(97, 49);
            this.chkAllowCopy.Name = "chkAllowCopy";
            this.chkAllowCopy.Size = new Size(72, 16);
            this.chkAllowCopy.TabIndex = 2;
            this.chkAllowCopy.Text = "Content replication";
            this.chkAllowCopy.UseVisualStyleBackColor = true;
            this.groupBoxUserPassword.Controls.Add(this.txtUserPassword);
            this.groupBoxUserPassword.Controls.Add(this.labelUserPassword);
            this.groupBoxUserPassword.Location = new Point(33, 93);
            this.groupBoxUserPassword.Name = "groupBoxUserPassword";
            this.groupBoxUserPassword.Size = new Size(385, 68);
            this.groupBoxUserPassword.TabIndex = 4;
            this.groupBoxUserPassword.TabStop = false;
            this.txtUserPassword.Location = new Point(97, 30);
            this.txtUserPassword.Name = "textUserPassword";
            this.txtUserPassword.Size = new Size(259, 21);
            this.txtUserPassword.TabIndex = 1;
            this.labelUserPassword.AutoSize = true;
            this.labelUserPassword.Location = new Point(37, 39);
            this.labelUserPassword.Name = "label3";
            this.labelUserPassword.Size = new Size(53, 12);
            this.labelUserPassword.TabIndex = 0;
            this.labelUserPassword.Text = "User Info";
            this.chkAddPassword.AutoSize = true;
            this.chkAddPassword.Location = new Point(130, 26);
            this.chkAddPassword.Name = "checkAddPassword";
            this.chkAddPassword.Size = new Size(72, 16);
            this.chkAddPassword.TabIndex = 3;
            this.chkAddPassword.Text = "Use level";
            this.chkAddPassword.UseVisualStyleBackColor = true;
            this.chkAddPassword.CheckedChanged += new EventHandler(this.chkAddPassword_CheckedChanged);
            this.txtOwnerPassword.Location = new Point(130, 63);
            this.txtOwnerPassword.Name = "personalPsdTextBox";
            this.txtOwnerPassword.Size = new Size(259, 21);
            this.txtOwnerPassword.TabIndex = 1;
            this.labelOwnerPassword.AutoSize = true;
            this.labelOwnerPassword.Location = new Point(58, 66);
            this.labelOwnerPassword.Name = "label4";
            this.labelOwnerPassword.Size = new Size(65, 12);
            this.labelOwnerPassword.TabIndex = 0;
            this.labelOwnerPassword.Text = "Personal Info:";
            this.btnOk.Location = new Point(87, 330);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "confirm";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(262, 330);
            this.btnCancel.Name = "btnCancle";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(475, 365);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tabControl);
            this.MinimizeBox = false;
            this.Name = "frmSetting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.Load += new EventHandler(this.Setting_Load);
            this.tabControl.ResumeLayout(false);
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
