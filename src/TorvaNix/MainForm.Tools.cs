/*
 * Each tile handler describes one tool and passes it to OpenTool, which makes it the open tool and
 * relabels the grid. A Tool holds the type whose static string fields give its texts, a factory
 * for its settings dialog, the work to run for each job, and the file filter and output extension
 * (PDF and ".pdf" where none is set). Later code reads this Tool: Add Files uses its filter,
 * RefreshOutputs uses its extension and AllRows, Settings calls its factory, and Start calls Run.
 * A handler must run before any of these are used.
 */
using System;

namespace TorvaNix
{
    /// <summary>The tile handlers that Home calls: each opens its tool (texts, settings dialog, work).</summary>
    public partial class MainForm
    {
        public void btnToPDF_Click(object sender, EventArgs e)
        {
            // Only this tool and PowerPoint to PDF set a Filter, so their inputs are Office or
            // text files; Extension stays ".pdf", so an input report.xlsx gets the Output cell
            // report.pdf.
            OpenTool(new Tool { Texts = typeof(DoExcelToPDF.BLL), Setting = () => new DoExcelToPDF.Setting(this), Run = RunToPDF, Filter = "Word, Excel, Text (*.docx;*.xlsx;*.txt)|*.docx;*.xlsx;*.txt" });
        }

        public void btnPDFToWord_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(DoPDFToWord.BLL), Setting = () => new Setting(this), Run = RunPDFToWord, Extension = ".docx" });
        }

        public void btnPDFToExcel_Click(object sender, EventArgs e)
        {
            // The unqualified BLL and Setting are the TorvaNix types; Tool.Text also falls back to
            // BLL for any name that the Texts type does not declare.
            OpenTool(new Tool { Texts = typeof(BLL), Setting = () => new DoPDFToExcel.Setting(this), Run = RunPDFToExcel, Extension = ".xlsx" });
        }

        public void btnPDFToImage_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(DoPDFToImage.BLL), Setting = () => new DoPDFToImage.Setting(this), Run = RunPDFToImage, Extension = ".jpg" });
        }

        public void btnPDFToText_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(BLL), Setting = () => new Setting(this), Run = RunPDFToText, Extension = ".txt" });
        }

        public void btnAddWatermark_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(BLL), Setting = () => new Setting(this), Run = RunAddWatermark });
        }

        public void btnDeleteText_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(DoPDFTextDelete.BLL), Setting = () => new DoPDFTextDelete.Setting(this), Run = RunDeleteText });
        }

        public void btnReplaceText_Click(object sender, EventArgs e)
        {
            // Replace text uses its own texts but the same settings dialog as Delete text; the two
            // differ only in the Run method chosen.
            OpenTool(new Tool { Texts = typeof(DoPDFTextReplace.BLL), Setting = () => new DoPDFTextDelete.Setting(this), Run = RunReplaceText });
        }

        public void btnStitchPage_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(DoPagesMerger.BLL), Setting = () => new Setting(this), Run = RunStitchPage });
        }

        public void btnMergePDF_Click(object sender, EventArgs e)
        {
            // AllRows makes Start build a single job holding every row, in grid order, and names
            // each Output cell after the first row's input.
            OpenTool(new Tool { Texts = typeof(BLL), Setting = () => new DoMerge.Setting(this), Run = RunMerge, AllRows = true });
        }

        public void btnSplitPDF_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(DoSplitPDF.BLL), Setting = () => new DoSplitPDF.Setting(this), Run = RunSplit });
        }

        public void btnInsertPage_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(DoInsertPage.BLL), Setting = () => new DoInsertPage.Setting(this), Run = RunInsert });
        }

        public void btnDeletePage_Click(object sender, EventArgs e)
        {
            // Delete and Extract share RunSelectPages: false keeps the pages not listed in the
            // Pages cell, and the prompt is the message thrown when that cell is empty.
            OpenTool(new Tool { Texts = typeof(MideLor.BLL), Setting = () => new MideLor.Setting(this), Run = job => RunSelectPages(job, false, MideLor.BLL.strEnterDeletePageNumber) });
        }

        public void btnExtractPage_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(DoExtractPage.BLL), Setting = () => new Setting(this), Run = job => RunSelectPages(job, true, DoExtractPage.BLL.strEnterDeletePageNumber) });
        }

        public void btnRotatePage_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(BLL), Setting = () => new DoRotatePage.Setting(this), Run = RunRotate });
        }

        public void btnEncryption_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(SyriRex.BLL), Setting = () => new SyriRex.Setting(this), Run = RunEncryption });
        }

        public void btnRemoveRestriction_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(BLL), Setting = () => new DoPasswordRemover.Setting(this), Run = RunRemoveRestriction });
        }

        public void btnImageToPDF_Click(object sender, EventArgs e)
        {
            // AllRows is taken from HowTO1 only when the tile is clicked; Change_TargerFile sets
            // it again when the mode changes while the tool is open.
            OpenTool(new Tool { Texts = typeof(BLL), Setting = () => new DoImageToPDF.Setting(this), Run = RunImageToPDF, AllRows = HowTO1 == ToMode.NTo1, Filter = "Images (*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.tif;*.tiff)|*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.tif;*.tiff" });
        }

        public void btnLinkDelete_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(DoLinkDelete.BLL), Setting = () => new Setting(this), Run = RunLinkDelete });
        }

        public void btnPageCut_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(DoPageCut.BLL), Setting = () => new DoPageCut.Setting(this), Run = RunPageCut });
        }

        public void btnPageNumber_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(DoPageNumber.BLL), Setting = () => new DoPageNumber.Setting(this), Run = RunPageNumber });
        }

        public void btnPDFToPPT_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(DoPDFToPPT.BLL), Setting = () => new Setting(this), Run = RunPDFToPPT, Extension = ".pptx" });
        }

        public void btnPPTToPDF_Click(object sender, EventArgs e)
        {
            OpenTool(new Tool { Texts = typeof(BLL), Setting = () => new Setting(this), Run = RunPPTToPDF, Filter = "PowerPoint (*.pptx)|*.pptx" });
        }
    }
}
