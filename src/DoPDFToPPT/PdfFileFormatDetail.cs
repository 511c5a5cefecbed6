/*
 * Describes PDF as a target format: its FileFormat value, localized dialog filter, plugin label,
 * extension, button text and icon. SetConvertConfig does nothing, leaving the conversion config as
 * the caller built it.
 */
using BLL;
using DoPDFToPPT;
using nsWSPDF.nsPdfConverter.Interop;
using PdfEditor;
using PdfEditor.UI;

namespace DoPDFToPPT
{
    public class PdfFileFormatDetail : BaseFileFormatDetail
    {
        public override FileFormat Format
        {
            get
            {
                return FileFormat.Pdf;
            }
        }

        public override string Filter
        {
            get { return CommonLanguages.PdfFileFilter; }
        }

        public override string ConverterPluginInfo
        {
            get { return "PDF-to-HTML"; }
        }

        public override string StandardExtension
        {
            get
            {
                // Returned without a leading dot, as in the PPT and Word 2003 formats.
                return "pdf";
            }
        }

        public override string ButtonText
        {
            get
            {
                return CommonLanguages.ToPdfButtonText;
            }
        }

        public override System.Drawing.Image Icon
        {
            get
            {
                // Returns the base icon unchanged, so this override behaves exactly like
                // inheriting it.
                return base.Icon;
            }
        }

        public override void SetConvertConfig(ConvertConfig config, DocObjectClass indocObjectClass, DocObjectClass docObjectClass, PDFConverter converterCore)
        {
        }
    }
}
