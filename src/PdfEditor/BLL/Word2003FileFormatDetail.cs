/*
 * Describes Word .doc output: its FileFormat value, localized dialog filter, plugin label,
 * extension and button text. SetConvertConfig is empty, leaving the conversion config unchanged
 * for this format.
 */
using BLL;
using DoPDFToPPT;
using nsWSPDF.nsPdfConverter.Interop;
using PdfEditor.UI;
using PdfEditor;

namespace PdfEditor.BLL
{
    public class Word2003FileFormatDetail : BaseFileFormatDetail
    {
        public override FileFormat Format
        {
            get
            {
                return FileFormat.Word2003;
            }
        }

        public override string Filter
        {
            get
            {
                return CommonLanguages.Word2003FileFilter;
            }
        }

        public override string ConverterPluginInfo
        {
            get
            {
                // The .docx format returns the same plugin label, so only Format and
                // StandardExtension separate the two.
                return "Word-File(Office 2003)";
            }
        }

        public override string StandardExtension
        {
            get
            {
                // Bare extension, whereas the .docx format returns its extension with a leading
                // dot.
                return "doc";
            }
        }

        public override string ButtonText
        {
            get
            {
                return CommonLanguages.ToWord2003ButtonText;
            }
        }

        public override void SetConvertConfig(ConvertConfig config, DocObjectClass indocObjectClass, DocObjectClass docObjectClass, PDFConverter converterCore)
        {
        }
    }
}
