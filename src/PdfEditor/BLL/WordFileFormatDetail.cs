/*
 * Describes Word .docx output: its FileFormat value, localized dialog filter, plugin label,
 * extension and button text. Its SetConvertConfig is empty, so the conversion config is passed
 * through with nothing added.
 */
using BLL;
using DoPDFToPPT;
using nsWSPDF.nsPdfConverter.Interop;
using PdfEditor;
using PdfEditor.UI;

namespace PdfEditor.BLL
{
    public class WordFileFormatDetail : BaseFileFormatDetail
    {
        public override FileFormat Format
        {
            get
            {
                return FileFormat.Word;
            }
        }

        public override string Filter
        {
            get
            {
                return CommonLanguages.WordFileFilter;
            }
        }

        public override string ConverterPluginInfo
        {
            get
            {
                // Identical to the Word 2003 plugin label, so Format is what tells the two apart.
                return "Word-File(Office 2003)";
            }
        }

        public override string StandardExtension
        {
            get
            {
                // Carries a leading dot, while Word 2003 returns doc without one.
                return ".docx";
            }
        }

        public override string ButtonText
        {
            get
            {
                return CommonLanguages.ToWordButtonText;
            }
        }

        public override void SetConvertConfig(ConvertConfig config, DocObjectClass indocObjectClass, DocObjectClass docObjectClass, PDFConverter converterCore)
        {
        }
    }
}
