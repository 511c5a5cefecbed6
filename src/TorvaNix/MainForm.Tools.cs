using System;

namespace TorvaNix
{
    /// <summary>The tile handlers that Home calls: each opens its tool (texts, settings dialog, work).</summary>
    public partial class MainForm
    {
        public void btnToPDF_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(DoExcelToPDF.BLL), Setting = () => new DoExcelToPDF.Setting(this) });
        }

        public void btnPDFToWord_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(DoPDFToWord.BLL), Setting = () => new Setting(this) });
        }

        public void btnPDFToExcel_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(BLL), Setting = () => new DoPDFToExcel.Setting(this) });
        }

        public void btnPDFToImage_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(DoPDFToImage.BLL), Setting = () => new DoPDFToImage.Setting(this) });
        }

        public void btnPDFToText_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(BLL), Setting = () => new Setting(this) });
        }

        public void btnAddWatermark_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(BLL), Setting = () => new Setting(this) });
        }

        public void btnDeleteText_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(DoPDFTextDelete.BLL), Setting = () => new DoPDFTextDelete.Setting(this), Run = RunDeleteText });
        }

        public void btnReplaceText_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(DoPDFTextReplace.BLL), Setting = () => new DoPDFTextDelete.Setting(this), Run = RunReplaceText });
        }

        public void btnStitchPage_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(DoPagesMerger.BLL), Setting = () => new Setting(this) });
        }

        public void btnMergePDF_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(BLL), Setting = () => new DoMerge.Setting(this) });
        }

        public void btnSplitPDF_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(DoSplitPDF.BLL), Setting = () => new DoSplitPDF.Setting(this) });
        }

        public void btnInsertPage_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(DoInsertPage.BLL), Setting = () => new DoInsertPage.Setting(this) });
        }

        public void btnDeletePage_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(MideLor.BLL), Setting = () => new MideLor.Setting(this) });
        }

        public void btnExtractPage_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(DoExtractPage.BLL), Setting = () => new Setting(this) });
        }

        public void btnRotatePage_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(BLL), Setting = () => new DoRotatePage.Setting(this) });
        }

        public void btnEncryption_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(SyriRex.BLL), Setting = () => new SyriRex.Setting(this) });
        }

        public void btnRemoveRestriction_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(BLL), Setting = () => new DoPasswordRemover.Setting(this) });
        }

        public void btnImageToPDF_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(BLL), Setting = () => new DoImageToPDF.Setting(this) });
        }

        public void btnLinkDelete_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(DoLinkDelete.BLL), Setting = () => new Setting(this) });
        }

        public void btnPageCut_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(DoPageCut.BLL), Setting = () => new DoPageCut.Setting(this) });
        }

        public void btnPageNumber_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(DoPageNumber.BLL), Setting = () => new DoPageNumber.Setting(this) });
        }

        public void btnPDFToPPT_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(DoPDFToPPT.BLL), Setting = () => new Setting(this) });
        }

        public void btnPPTToPDF_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(BLL), Setting = () => new Setting(this) });
        }
    }
}
