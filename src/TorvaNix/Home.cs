/*
 * Shows a grid of colored tiles, each of which forwards its click to the matching button handler
 * on the main form, so a tile and that form's button open the same tool. InitializeComponent
 * creates, places and wires every tile's Click. The Load handler then adds hover and paint
 * handlers to each RadPanel among the direct children. Hovering lightens a tile, leaving restores
 * the base blue, and Paint frames it in that same blue. The main form passed to the constructor is
 * the only shared state, and every tile click goes through it.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.ComponentModel;
using System.Drawing;

namespace TorvaNix
{
    public class Home : UserControl
    {
        /// <summary>
        /// Receives every forwarded tile click. It is assigned once in the constructor and never
        /// replaced.
        /// </summary>
        private MainForm mainForm;

        private RadPanel panelToPdf;
        private RadPanel panelPdfToWord;
        private RadPanel panelPdfToExcel;
        private RadPanel panelPdfToImage;
        private RadPanel panelImageToPdf;
        private RadPanel panelPdfToPpt;
        private RadPanel panelDeleteText;
        private RadPanel panelReplaceText;
        private RadPanel panelStitchPage;
        private RadPanel panelPageCut;
        private RadPanel panelLinkDelete;
        private RadPanel panelAddWatermark;
        private RadPanel panelSplitPdf;
        private RadPanel panelInsertPage;
        private RadPanel panelDeletePage;
        private RadPanel panelExtractPage;
        private RadPanel panelRotatePage;
        private RadPanel panelMergePdf;
        private RadPanel panelRemoveRestriction;
        private RadPanel panelEncryption;
        private RadPanel panelPptToPdf;
        private RadPanel panelPageNumber;

        /// <summary>
        /// components is nulled before InitializeComponent, which never assigns it, so Dispose
        /// skips it. mainForm is assigned afterwards, which works because no tile can be clicked
        /// while the constructor is still running.
        /// </summary>
        public Home(MainForm mainform)
        {
            this.components = null;
            this.InitializeComponent();
            this.mainForm = mainform;
        }

        /// <summary>
        /// Runs after InitializeComponent has added all 22 tiles. Only direct children are scanned,
        /// so a panel nested inside another control would get no hover or border handling.
        /// </summary>
        private void Home_Load(object sender, EventArgs e)
        {
            try
            {
                foreach (object obj in Controls)
                {
                    // Only RadPanel children get handlers, which keeps the casts in the three
                    // shared handlers valid.
                    if (obj is RadPanel)
                    {
                        ((RadPanel)obj).MouseEnter += new EventHandler(Panel_MouseEnter);
                        ((RadPanel)obj).MouseLeave += new EventHandler(Panel_MouseLeave);
                        ((RadPanel)obj).Paint += new System.Windows.Forms.PaintEventHandler(Panel_Paint);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Each tile handler passes the tile itself as sender and null event args, so the main
        /// form's handlers get no event data from this path.
        /// </summary>
        private void panelToPdf_Click(object sender, EventArgs e)
        {
            mainForm.btnToPDF_Click(sender, null);
        }

        private void panelPdfToWord_Click(object sender, EventArgs e)
        {
            this.mainForm.btnPDFToWord_Click(sender, null);
        }

        private void panelPdfToExcel_Click(object sender, EventArgs e)
        {
            this.mainForm.btnPDFToExcel_Click(sender, null);
        }

        private void panelPdfToImage_Click(object sender, EventArgs e)
        {
            this.mainForm.btnPDFToImage_Click(sender, null);
        }

        private void PdfToText_Click(object sender, EventArgs e)
        {
            this.mainForm.btnPDFToText_Click(sender, null);
        }

        private void panelAddWatermark_Click(object sender, EventArgs e)
        {
            this.mainForm.btnAddWatermark_Click(sender, null);
        }

        private void panelDeleteText_Click(object sender, EventArgs e)
        {
            this.mainForm.btnDeleteText_Click(sender, null);
        }

        private void panelReplaceText_Click(object sender, EventArgs e)
        {
            this.mainForm.btnReplaceText_Click(sender, null);
        }

        private void panelStitchPage_Click(object sender, EventArgs e)
        {
            this.mainForm.btnStitchPage_Click(sender, null);
        }

        private void panelMergePdf_Click(object sender, EventArgs e)
        {
            this.mainForm.btnMergePDF_Click(sender, null);
        }

        private void panelSplitPdf_Click(object sender, EventArgs e)
        {
            this.mainForm.btnSplitPDF_Click(sender, null);
        }

        private void panelInsertPage_Click(object sender, EventArgs e)
        {
            this.mainForm.btnInsertPage_Click(sender, null);
        }

        private void panelDeletePage_Click(object sender, EventArgs e)
        {
            this.mainForm.btnDeletePage_Click(sender, null);
        }

        private void panelExtractPage_Click(object sender, EventArgs e)
        {
            this.mainForm.btnExtractPage_Click(sender, null);
        }

        private void panelRotatePage_Click(object sender, EventArgs e)
        {
            this.mainForm.btnRotatePage_Click(sender, null);
        }

        private void panelEncryption_Click(object sender, EventArgs e)
        {
            this.mainForm.btnEncryption_Click(sender, null);
        }

        private void panelRemoveRestriction_Click(object sender, EventArgs e)
        {
            this.mainForm.btnRemoveRestriction_Click(sender, null);
        }

        private void panelImageToPdf_Click(object sender, EventArgs e)
        {
            this.mainForm.btnImageToPDF_Click(sender, null);
        }

        private void panelLinkDelete_Click(object sender, EventArgs e)
        {
            this.mainForm.btnLinkDelete_Click(sender, null);
        }

        private void panelPageCut_Click(object sender, EventArgs e)
        {
            this.mainForm.btnPageCut_Click(sender, null);
        }

        private void panelPageNumber_Click(object sender, EventArgs e)
        {
            this.mainForm.btnPageNumber_Click(sender, null);
        }

        private void panelPdfToPpt_Click(object sender, EventArgs e)
        {
            this.mainForm.btnPDFToPPT_Click(sender, null);
        }

        private void panelPptToPdf_Click(object sender, EventArgs e)
        {
            this.mainForm.btnPPTToPDF_Click(sender, null);
        }

        /// <summary>
        /// Lighter than the base color (143,182,250 against 109,145,207) to mark the tile under the
        /// cursor.
        /// </summary>
        private void Panel_MouseEnter(object sender, EventArgs e)
        {
            ((RadPanel)sender).BackColor = Color.FromArgb(143, 182, 250);
        }

        /// <summary>
        /// Must match the BackColor set in InitializeComponent, otherwise a tile changes color
        /// after its first hover.
        /// </summary>
        private void Panel_MouseLeave(object sender, EventArgs e)
        {
            ((RadPanel)sender).BackColor = Color.FromArgb(109, 145, 207);
        }

        /// <summary>
        /// The border uses the same color as an idle tile's background, so it is invisible until
        /// hover. Example: an idle tile is 109,145,207 with a 109,145,207 frame, so nothing shows;
        /// on hover the fill becomes 143,182,250 and a one-pixel darker frame appears.
        /// </summary>
        private void Panel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            try
            {
                RadPanel panel = (RadPanel)sender;
                ControlPaint.DrawBorder(e.Graphics, panel.ClientRectangle, Color.FromArgb(109, 145, 207), 1, ButtonBorderStyle.Solid, Color.FromArgb(109, 145, 207), 1, ButtonBorderStyle.Solid, Color.FromArgb(109, 145, 207), 1, ButtonBorderStyle.Solid, Color.FromArgb(109, 145, 207), 1, ButtonBorderStyle.Solid);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// components stays null here, so in practice only the base disposal of the control and its
        /// child tiles runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wraps every property change between BeginInit/SuspendLayout and EndInit/ResumeLayout so
        /// the panels lay out once. Tiles are 130x88 on a grid whose rows step 91 px (y = 3, 94,
        /// 185, 276, 367) and whose columns start at x = 35, 169, 303, 436, 569, 703. panelToPdf is
        /// 264 wide, so it spans the first two columns (130 + 4 + 130).
        /// </summary>
        private void InitializeComponent()
        {
            this.panelToPdf = new RadPanel();
            this.panelPdfToWord = new RadPanel();
            this.panelPdfToExcel = new RadPanel();
            this.panelPdfToImage = new RadPanel();
            this.panelImageToPdf = new RadPanel();
            this.panelPdfToPpt = new RadPanel();
            this.panelDeleteText = new RadPanel();
            this.panelReplaceText = new RadPanel();
            this.panelStitchPage = new RadPanel();
            this.panelPageCut = new RadPanel();
            this.panelLinkDelete = new RadPanel();
            this.panelAddWatermark = new RadPanel();
            this.panelSplitPdf = new RadPanel();
            this.panelInsertPage = new RadPanel();
            this.panelDeletePage = new RadPanel();
            this.panelExtractPage = new RadPanel();
            this.panelRotatePage = new RadPanel();
            this.panelMergePdf = new RadPanel();
            this.panelRemoveRestriction = new RadPanel();
            this.panelEncryption = new RadPanel();
            this.panelPptToPdf = new RadPanel();
            this.panelPageNumber = new RadPanel();
            ((ISupportInitialize)(this.panelToPdf)).BeginInit();
            ((ISupportInitialize)(this.panelPdfToWord)).BeginInit();
            ((ISupportInitialize)(this.panelPdfToExcel)).BeginInit();
            ((ISupportInitialize)(this.panelPdfToImage)).BeginInit();
            ((ISupportInitialize)(this.panelImageToPdf)).BeginInit();
            ((ISupportInitialize)(this.panelPdfToPpt)).BeginInit();
            ((ISupportInitialize)(this.panelDeleteText)).BeginInit();
            ((ISupportInitialize)(this.panelReplaceText)).BeginInit();
            ((ISupportInitialize)(this.panelStitchPage)).BeginInit();
            ((ISupportInitialize)(this.panelPageCut)).BeginInit();
            ((ISupportInitialize)(this.panelLinkDelete)).BeginInit();
            ((ISupportInitialize)(this.panelAddWatermark)).BeginInit();
            ((ISupportInitialize)(this.panelSplitPdf)).BeginInit();
            ((ISupportInitialize)(this.panelInsertPage)).BeginInit();
            ((ISupportInitialize)(this.panelDeletePage)).BeginInit();
            ((ISupportInitialize)(this.panelExtractPage)).BeginInit();
            ((ISupportInitialize)(this.panelRotatePage)).BeginInit();
            ((ISupportInitialize)(this.panelMergePdf)).BeginInit();
            ((ISupportInitialize)(this.panelRemoveRestriction)).BeginInit();
            ((ISupportInitialize)(this.panelEncryption)).BeginInit();
            ((ISupportInitialize)(this.panelPptToPdf)).BeginInit();
            ((ISupportInitialize)(this.panelPageNumber)).BeginInit();
            base.SuspendLayout();
            this.panelToPdf.BackColor = Color.FromArgb(109, 145, 207);
            this.panelToPdf.Font = new Font(Class4.VkOzaiIyp6(33700), 14f);
            this.panelToPdf.ForeColor = SystemColors.ControlLightLight;
            this.panelToPdf.Location = new Point(35, 3);
            this.panelToPdf.Name = Class4.VkOzaiIyp6(33720);
            this.panelToPdf.Padding = new Padding(5, 0, 0, 0);
            this.panelToPdf.Size = new Size(264, 88);
            this.panelToPdf.TabIndex = 1;
            this.panelToPdf.Text = Class4.VkOzaiIyp6(33740);
            this.panelToPdf.Click += new EventHandler(panelToPdf_Click);
            this.panelPdfToWord.BackColor = Color.FromArgb(109, 145, 207);
            this.panelPdfToWord.Font = new Font(Class4.VkOzaiIyp6(33700), 14f);
            this.panelPdfToWord.ForeColor = SystemColors.ControlLightLight;
            this.panelPdfToWord.Location = new Point(35, 94);
            this.panelPdfToWord.Name = Class4.VkOzaiIyp6(33770);
            this.panelPdfToWord.Padding = new Padding(5, 0, 0, 0);
            this.panelPdfToWord.Size = new Size(130, 88);
            this.panelPdfToWord.TabIndex = 2;
            this.panelPdfToWord.Text = Class4.VkOzaiIyp6(33798);
            this.panelPdfToWord.Click += new EventHandler(panelPdfToWord_Click);
            this.panelPdfToExcel.BackColor = Color.FromArgb(109, 145, 207);
            this.panelPdfToExcel.Font = new Font(Class4.VkOzaiIyp6(33700), 14f);
            this.panelPdfToExcel.ForeColor = SystemColors.ControlLightLight;
            this.panelPdfToExcel.Location = new Point(35, 185);
            this.panelPdfToExcel.Name = Class4.VkOzaiIyp6(33822);
            this.panelPdfToExcel.Padding = new Padding(5, 0, 0, 0);
            this.panelPdfToExcel.Size = new Size(130, 88);
            this.panelPdfToExcel.TabIndex = 2;
            this.panelPdfToExcel.Text = Class4.VkOzaiIyp6(33852);
            this.panelPdfToExcel.Click += new EventHandler(panelPdfToExcel_Click);
            this.panelPdfToImage.BackColor = Color.FromArgb(109, 145, 207);
            this.panelPdfToImage.Font = new Font(Class4.VkOzaiIyp6(33700), 14f);
            this.panelPdfToImage.ForeColor = SystemColors.ControlLightLight;
            this.panelPdfToImage.Location = new Point(35, 276);
            this.panelPdfToImage.Name = Class4.VkOzaiIyp6(33878);
            this.panelPdfToImage.Padding = new Padding(5, 0, 0, 0);
            this.panelPdfToImage.Size = new Size(130, 88);
            this.panelPdfToImage.TabIndex = 2;
            this.panelPdfToImage.Text = Class4.VkOzaiIyp6(33908);
            this.panelPdfToImage.Click += new EventHandler(panelPdfToImage_Click);
            this.panelImageToPdf.BackColor = Color.FromArgb(109, 145, 207);
            this.panelImageToPdf.Font = new Font(Class4.VkOzaiIyp6(33700), 14f);
            this.panelImageToPdf.ForeColor = SystemColors.ControlLightLight;
            this.panelImageToPdf.Location = new Point(169, 94);
            this.panelImageToPdf.Name = Class4.VkOzaiIyp6(33928);
            this.panelImageToPdf.Padding = new Padding(5, 0, 0, 0);
            this.panelImageToPdf.Size = new Size(130, 88);
            this.panelImageToPdf.TabIndex = 2;
            this.panelImageToPdf.Text = Class4.VkOzaiIyp6(33958);
            this.panelImageToPdf.Click += new EventHandler(panelImageToPdf_Click);
            this.panelPdfToPpt.BackColor = Color.FromArgb(109, 145, 207);
            this.panelPdfToPpt.Font = new Font(Class4.VkOzaiIyp6(33700), 14f);
            this.panelPdfToPpt.ForeColor = SystemColors.ControlLightLight;
            this.panelPdfToPpt.Location = new Point(35, 367);
            this.panelPdfToPpt.Name = Class4.VkOzaiIyp6(33978);
            this.panelPdfToPpt.Padding = new Padding(5, 0, 0, 0);
            this.panelPdfToPpt.Size = new Size(130, 88);
            this.panelPdfToPpt.TabIndex = 2;
            this.panelPdfToPpt.Text = Class4.VkOzaiIyp6(34004);
            this.panelPdfToPpt.Click += new EventHandler(panelPdfToPpt_Click);
            this.panelDeleteText.BackColor = Color.FromArgb(109, 145, 207);
            this.panelDeleteText.Font = new Font(Class4.VkOzaiIyp6(33700), 14f);
            this.panelDeleteText.ForeColor = SystemColors.ControlLightLight;
            this.panelDeleteText.Location = new Point(303, 94);
            this.panelDeleteText.Name = Class4.VkOzaiIyp6(34026);
            this.panelDeleteText.Padding = new Padding(5, 0, 0, 0);
            this.panelDeleteText.Size = new Size(130, 88);
            this.panelDeleteText.TabIndex = 4;
            this.panelDeleteText.Text = Class4.VkOzaiIyp6(24080);
            this.panelDeleteText.Click += new EventHandler(panelDeleteText_Click);
            this.panelReplaceText.BackColor = Color.FromArgb(109, 145, 207);
            this.panelReplaceText.Font = new Font(Class4.VkOzaiIyp6(33700), 14f);
            this.panelReplaceText.ForeColor = SystemColors.ControlLightLight;
            this.panelReplaceText.Location = new Point(303, 185);
            this.panelReplaceText.Name = Class4.VkOzaiIyp6(34056);
            this.panelReplaceText.Padding = new Padding(5, 0, 0, 0);
            this.panelReplaceText.Size = new Size(130, 88);
            this.panelReplaceText.TabIndex = 5;
            this.panelReplaceText.Text = Class4.VkOzaiIyp6(24872);
            this.panelReplaceText.Click += new EventHandler(panelReplaceText_Click);
            this.panelStitchPage.BackColor = Color.FromArgb(109, 145, 207);
            this.panelStitchPage.Font = new Font(Class4.VkOzaiIyp6(33700), 14f);
            this.panelStitchPage.ForeColor = SystemColors.ControlLightLight;
            this.panelStitchPage.Location = new Point(569, 3);
            this.panelStitchPage.Name = Class4.VkOzaiIyp6(34088);
            this.panelStitchPage.Padding = new Padding(5, 0, 0, 0);
            this.panelStitchPage.Size = new Size(130, 88);
            this.panelStitchPage.TabIndex = 6;
            this.panelStitchPage.Text = Class4.VkOzaiIyp6(34118);
            this.panelStitchPage.Click += new EventHandler(panelStitchPage_Click);
            this.panelPageCut.BackColor = Color.FromArgb(109, 145, 207);
            this.panelPageCut.Font = new Font(Class4.VkOzaiIyp6(33700), 14f);
            this.panelPageCut.ForeColor = SystemColors.ControlLightLight;
            this.panelPageCut.Location = new Point(569, 94);
            this.panelPageCut.Name = Class4.VkOzaiIyp6(34130);
            this.panelPageCut.Padding = new Padding(5, 0, 0, 0);
            this.panelPageCut.Size = new Size(130, 88);
            this.panelPageCut.TabIndex = 7;
            this.panelPageCut.Text = Class4.VkOzaiIyp6(34154);
            this.panelPageCut.Click += new EventHandler(panelPageCut_Click);
            this.panelLinkDelete.BackColor = Color.FromArgb(109, 145, 207);
            this.panelLinkDelete.Font = new Font(Class4.VkOzaiIyp6(33700), 14f);
            this.panelLinkDelete.ForeColor = SystemColors.ControlLightLight;
            this.panelLinkDelete.Location = new Point(303, 367);
            this.panelLinkDelete.Name = Class4.VkOzaiIyp6(34166);
            this.panelLinkDelete.Padding = new Padding(5, 0, 0, 0);
            this.panelLinkDelete.Size = new Size(130, 88);
            this.panelLinkDelete.TabIndex = 8;
            this.panelLinkDelete.Text = Class4.VkOzaiIyp6(34196);
            this.panelLinkDelete.Click += new EventHandler(panelLinkDelete_Click);
            this.panelAddWatermark.BackColor = Color.FromArgb(109, 145, 207);
            this.panelAddWatermark.Font = new Font(Class4.VkOzaiIyp6(33700), 14f);
            this.panelAddWatermark.ForeColor = SystemColors.ControlLightLight;
            this.panelAddWatermark.Location = new Point(303, 3);
            this.panelAddWatermark.Name = Class4.VkOzaiIyp6(34208);
            this.panelAddWatermark.Padding = new Padding(5, 0, 0, 0);
            this.panelAddWatermark.Size = new Size(130, 88);
            this.panelAddWatermark.TabIndex = 3;
            this.panelAddWatermark.Text = Class4.VkOzaiIyp6(13520);
            this.panelAddWatermark.Click += new EventHandler(panelAddWatermark_Click);
            this.panelSplitPdf.BackColor = Color.FromArgb(109, 145, 207);
            this.panelSplitPdf.Font = new Font(Class4.VkOzaiIyp6(33700), 14f);
            this.panelSplitPdf.ForeColor = SystemColors.ControlLightLight;
            this.panelSplitPdf.Location = new Point(436, 94);
            this.panelSplitPdf.Name = Class4.VkOzaiIyp6(34242);
            this.panelSplitPdf.Padding = new Padding(5, 0, 0, 0);
            this.panelSplitPdf.Size = new Size(130, 88);
            this.panelSplitPdf.TabIndex = 4;
            this.panelSplitPdf.Text = Class4.VkOzaiIyp6(34268);
            this.panelSplitPdf.Click += new EventHandler(panelSplitPdf_Click);
            this.panelInsertPage.BackColor = Color.FromArgb(109, 145, 207);
            this.panelInsertPage.Font = new Font(Class4.VkOzaiIyp6(33700), 14f);
            this.panelInsertPage.ForeColor = SystemColors.ControlLightLight;
            this.panelInsertPage.Location = new Point(436, 185);
            this.panelInsertPage.Name = Class4.VkOzaiIyp6(34284);
            this.panelInsertPage.Padding = new Padding(5, 0, 0, 0);
            this.panelInsertPage.Size = new Size(130, 88);
            this.panelInsertPage.TabIndex = 5;
            this.panelInsertPage.Text = Class4.VkOzaiIyp6(17228);
            this.panelInsertPage.Click += new EventHandler(panelInsertPage_Click);
            this.panelDeletePage.BackColor = Color.FromArgb(109, 145, 207);
            this.panelDeletePage.Font = new Font(Class4.VkOzaiIyp6(33700), 14f);
            this.panelDeletePage.ForeColor = SystemColors.ControlLightLight;
            this.panelDeletePage.Location = new Point(436, 276);
            this.panelDeletePage.Name = Class4.VkOzaiIyp6(34314);
            this.panelDeletePage.Padding = new Padding(5, 0, 0, 0);
            this.panelDeletePage.Size = new Size(130, 88);
            this.panelDeletePage.TabIndex = 6;
            this.panelDeletePage.Text = Class4.VkOzaiIyp6(34344);
            this.panelDeletePage.Click += new EventHandler(panelDeletePage_Click);
            this.panelExtractPage.BackColor = Color.FromArgb(109, 145, 207);
            this.panelExtractPage.Font = new Font(Class4.VkOzaiIyp6(33700), 14f);
            this.panelExtractPage.ForeColor = SystemColors.ControlLightLight;
            this.panelExtractPage.Location = new Point(436, 367);
            this.panelExtractPage.Name = Class4.VkOzaiIyp6(34362);
            this.panelExtractPage.Padding = new Padding(5, 0, 0, 0);
            this.panelExtractPage.Size = new Size(130, 88);
            this.panelExtractPage.TabIndex = 7;
            this.panelExtractPage.Text = Class4.VkOzaiIyp6(34394);
            this.panelExtractPage.Click += new EventHandler(panelExtractPage_Click);
            this.panelRotatePage.BackColor = Color.FromArgb(109, 145, 207);
            this.panelRotatePage.Font = new Font(Class4.VkOzaiIyp6(33700), 14f);
            this.panelRotatePage.ForeColor = SystemColors.ControlLightLight;
            this.panelRotatePage.Location = new Point(569, 185);
            this.panelRotatePage.Name = Class4.VkOzaiIyp6(34412);
            this.panelRotatePage.Padding = new Padding(5, 0, 0, 0);
            this.panelRotatePage.Size = new Size(130, 88);
            this.panelRotatePage.TabIndex = 8;
            this.panelRotatePage.Text = Class4.VkOzaiIyp6(28120);
            this.panelRotatePage.Click += new EventHandler(panelRotatePage_Click);
            this.panelMergePdf.BackColor = Color.FromArgb(109, 145, 207);
            this.panelMergePdf.Font = new Font(Class4.VkOzaiIyp6(33700), 14f);
            this.panelMergePdf.ForeColor = SystemColors.ControlLightLight;
            this.panelMergePdf.Location = new Point(436, 3);
            this.panelMergePdf.Name = Class4.VkOzaiIyp6(34442);
            this.panelMergePdf.Padding = new Padding(5, 0, 0, 0);
            this.panelMergePdf.Size = new Size(130, 88);
            this.panelMergePdf.TabIndex = 3;
            this.panelMergePdf.Text = Class4.VkOzaiIyp6(34468);
            this.panelMergePdf.Click += new EventHandler(panelMergePdf_Click);
            this.panelRemoveRestriction.BackColor = Color.FromArgb(109, 145, 207);
            this.panelRemoveRestriction.Font = new Font(Class4.VkOzaiIyp6(33700), 14f);
            this.panelRemoveRestriction.ForeColor = SystemColors.ControlLightLight;
            this.panelRemoveRestriction.Location = new Point(703, 94);
            this.panelRemoveRestriction.Name = Class4.VkOzaiIyp6(34484);
            this.panelRemoveRestriction.Padding = new Padding(5, 0, 0, 0);
            this.panelRemoveRestriction.Size = new Size(130, 88);
            this.panelRemoveRestriction.TabIndex = 10;
            this.panelRemoveRestriction.Text = Class4.VkOzaiIyp6(22902);
            this.panelRemoveRestriction.Click += new EventHandler(panelRemoveRestriction_Click);
            this.panelEncryption.BackColor = Color.FromArgb(109, 145, 207);
            this.panelEncryption.Font = new Font(Class4.VkOzaiIyp6(33700), 14f);
            this.panelEncryption.ForeColor = SystemColors.ControlLightLight;
            this.panelEncryption.Location = new Point(703, 3);
            this.panelEncryption.Name = Class4.VkOzaiIyp6(34528);
            this.panelEncryption.Padding = new Padding(5, 0, 0, 0);
            this.panelEncryption.Size = new Size(130, 88);
            this.panelEncryption.TabIndex = 9;
            this.panelEncryption.Text = Class4.VkOzaiIyp6(34558);
            this.panelEncryption.Click += new EventHandler(panelEncryption_Click);
            this.panelPptToPdf.BackColor = Color.FromArgb(109, 145, 207);
            this.panelPptToPdf.Font = new Font(Class4.VkOzaiIyp6(33700), 14f);
            this.panelPptToPdf.ForeColor = SystemColors.ControlLightLight;
            this.panelPptToPdf.Location = new Point(169, 185);
            this.panelPptToPdf.Name = Class4.VkOzaiIyp6(34576);
            this.panelPptToPdf.Padding = new Padding(5, 0, 0, 0);
            this.panelPptToPdf.Size = new Size(130, 88);
            this.panelPptToPdf.TabIndex = 17;
            this.panelPptToPdf.Text = Class4.VkOzaiIyp6(34602);
            this.panelPptToPdf.Click += new EventHandler(panelPptToPdf_Click);
            this.panelPageNumber.BackColor = Color.FromArgb(109, 145, 207);
            this.panelPageNumber.Font = new Font(Class4.VkOzaiIyp6(33700), 14f);
            this.panelPageNumber.ForeColor = SystemColors.ControlLightLight;
            this.panelPageNumber.Location = new Point(303, 276);
            this.panelPageNumber.Name = Class4.VkOzaiIyp6(34624);
            this.panelPageNumber.Padding = new Padding(5, 0, 0, 0);
            this.panelPageNumber.Size = new Size(130, 88);
            this.panelPageNumber.TabIndex = 18;
            this.panelPageNumber.Text = Class4.VkOzaiIyp6(21332);
            this.panelPageNumber.Click += new EventHandler(panelPageNumber_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.Controls.Add(this.panelPageNumber);
            base.Controls.Add(this.panelPptToPdf);
            base.Controls.Add(this.panelRemoveRestriction);
            base.Controls.Add(this.panelSplitPdf);
            base.Controls.Add(this.panelInsertPage);
            base.Controls.Add(this.panelDeleteText);
            base.Controls.Add(this.panelDeletePage);
            base.Controls.Add(this.panelEncryption);
            base.Controls.Add(this.panelPdfToWord);
            base.Controls.Add(this.panelExtractPage);
            base.Controls.Add(this.panelReplaceText);
            base.Controls.Add(this.panelRotatePage);
            base.Controls.Add(this.panelStitchPage);
            base.Controls.Add(this.panelMergePdf);
            base.Controls.Add(this.panelPdfToExcel);
            base.Controls.Add(this.panelPageCut);
            base.Controls.Add(this.panelPdfToImage);
            base.Controls.Add(this.panelLinkDelete);
            base.Controls.Add(this.panelImageToPdf);
            base.Controls.Add(this.panelAddWatermark);
            base.Controls.Add(this.panelPdfToPpt);
            base.Controls.Add(this.panelToPdf);
            base.Name = Class4.VkOzaiIyp6(34654);
            base.Size = new Size(900, 606);
            this.Load += new EventHandler(Home_Load);
            ((ISupportInitialize)(this.panelToPdf)).EndInit();
            ((ISupportInitialize)(this.panelPdfToWord)).EndInit();
            ((ISupportInitialize)(this.panelPdfToExcel)).EndInit();
            ((ISupportInitialize)(this.panelPdfToImage)).EndInit();
            ((ISupportInitialize)(this.panelImageToPdf)).EndInit();
            ((ISupportInitialize)(this.panelPdfToPpt)).EndInit();
            ((ISupportInitialize)(this.panelDeleteText)).EndInit();
            ((ISupportInitialize)(this.panelReplaceText)).EndInit();
            ((ISupportInitialize)(this.panelStitchPage)).EndInit();
            ((ISupportInitialize)(this.panelPageCut)).EndInit();
            ((ISupportInitialize)(this.panelLinkDelete)).EndInit();
            ((ISupportInitialize)(this.panelAddWatermark)).EndInit();
            ((ISupportInitialize)(this.panelSplitPdf)).EndInit();
            ((ISupportInitialize)(this.panelInsertPage)).EndInit();
            ((ISupportInitialize)(this.panelDeletePage)).EndInit();
            ((ISupportInitialize)(this.panelExtractPage)).EndInit();
            ((ISupportInitialize)(this.panelRotatePage)).EndInit();
            ((ISupportInitialize)(this.panelMergePdf)).EndInit();
            ((ISupportInitialize)(this.panelRemoveRestriction)).EndInit();
            ((ISupportInitialize)(this.panelEncryption)).EndInit();
            ((ISupportInitialize)(this.panelPptToPdf)).EndInit();
            ((ISupportInitialize)(this.panelPageNumber)).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Kept for the Dispose pattern; nothing in this control adds to it.
        /// </summary>
        private IContainer components;
    }
}
