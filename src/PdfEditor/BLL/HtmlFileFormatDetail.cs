/*
 * Describes HTML output and sets its two converter controls, for links and for images, directly
 * from the HTML options in ConvertConfig.
 */
using BLL;
using DoPDFToPPT;
using nsWSPDF.nsPdfConverter.Interop;

namespace PdfEditor.BLL
{
    public class HtmlFileFormatDetail : BaseFileFormatDetail
    {
        public override FileFormat Format
        {
            get { return FileFormat.Html; }
        }

        public override string Filter
        {
            get { return CommonLanguages.HtmlFileFilter; }
        }

        public override string ConverterPluginInfo
        {
            get { return "HTML File Plugin 4.52.0 for pdfFactory Pro 4.38 convert by 702.wma.ppt"; }
        }

        public override string StandardExtension
        {
            get { return ".html"; }
        }

        public override string ButtonText
        {
            get { return CommonLanguages.ToHTMLButtonText; }
        }

        public override void SetConvertConfig(ConvertConfig config, DocObjectClass indocObjectClass, DocObjectClass docObjectClass, PDFConverter converterCore)
        {
            // The link flag is inverted (ignore sends 0, keep sends 1), while the image flag is
            // sent as is. ImageExtract is not read here, unlike in the image formats.
            docObjectClass.ControlIn<int>(DocObjectClass.ControlId.ID_DEL_LINKS, config.HTMLIgnoreHyperlinks ? 0 : 1);
            docObjectClass.ControlIn<bool>(DocObjectClass.ControlId.ID_DEL_IMGS, config.HTMLIgnoreImages);
        }
    }
}
