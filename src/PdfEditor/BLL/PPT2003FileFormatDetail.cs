/*
 * Describes legacy PowerPoint .ppt output: its FileFormat value, dialog filter, plugin label,
 * extension and button text. SetConvertConfig is empty, so selecting this format leaves the
 * conversion config untouched.
 */
using BLL;
using DoPDFToPPT;
using nsWSPDF.nsPdfConverter.Interop;
using PdfEditor;
using PdfEditor.UI;

namespace PdfEditor.BLL
{
    public class PPT2003FileFormatDetail : BaseFileFormatDetail
    {
        public override FileFormat Format
        {
            get
            {
                return FileFormat.PPT2003;
            }
        }

        public override string Filter
        {
            get
            {
                return "Microsoft Office PowerPoint (.ppt)|*.ppt";
            }
        }

        public override string ConverterPluginInfo
        {
            get
            {
                // Same plugin label string as the .pptx format, so this value alone does not tell
                // the two apart; Format and StandardExtension do.
                return "PPT-File(Office 2003)";
            }
        }

        public override string StandardExtension
        {
            get
            {
                return "ppt";
            }
        }

        public override string ButtonText
        {
            get
            {
                return CommonLanguages.ToPPT2003ButtonText;
            }
        }

        public override void SetConvertConfig(ConvertConfig config, DocObjectClass indocObjectClass, DocObjectClass docObjectClass, PDFConverter converterCore)
        {
        }
    }
}
