/*
 * Describes plain-text output: its FileFormat value, localized dialog filter, plugin label,
 * extension and button text. SetConvertConfig is empty, so selecting text output adds nothing to
 * the conversion config.
 */
using BLL;
using DoPDFToPPT;
using nsWSPDF.nsPdfConverter.Interop;
using PdfEditor;
using PdfEditor.UI;

namespace PdfEditor.BLL
{
    public class TextFileFormatDetail : BaseFileFormatDetail
    {
        public override FileFormat Format
        {
            get
            {
                return FileFormat.Txt;
            }
        }

        public override string Filter
        {
            get
            {
                return CommonLanguages.TextFileFilter;
            }
        }

        public override string ConverterPluginInfo
        {
            get
            {
                // A fixed label that is not localized, unlike Filter and ButtonText.
                return "Text";
            }
        }

        public override string StandardExtension
        {
            get
            {
                // Includes a leading dot, as JPG and Word do, while PDF, RTF and PPT return the
                // extension without one.
                return ".txt";
            }
        }

        public override string ButtonText
        {
            get
            {
                return CommonLanguages.ToTXTButtonText;
            }
        }

        public override void SetConvertConfig(ConvertConfig config, DocObjectClass indocObjectClass, DocObjectClass docObjectClass, PDFConverter converterCore)
        {
        }
    }
}
