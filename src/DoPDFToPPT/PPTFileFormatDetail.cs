/*
 * Describes the .pptx output format to the shared file-format framework: its FileFormat value,
 * save-dialog filter, converter plugin label, extension and button text. SetConvertConfig is
 * empty, so choosing this format adds nothing to the conversion config.
 */
using BLL;
using nsWSPDF.nsPdfConverter.Interop;
using PdfEditor;
using PdfEditor.UI;

namespace DoPDFToPPT
{
    public class PPTFileFormatDetail : BaseFileFormatDetail
    {
        public override FileFormat Format
        {
            get
            {
                return FileFormat.PPT;
            }
        }

        public override string Filter
        {
            get
            {
                // Uses the standard file-dialog filter form, with the display text and the pattern
                // separated by a pipe.
                return "Microsoft Office PowerPoint 2007 (.pptx)|*.pptx";
            }
        }

        public override string ConverterPluginInfo
        {
            get
            {
                return "PPT-File(Office 2003)";
            }
        }

        public override string StandardExtension
        {
            get
            {
                return "pptx";
            }
        }

        public override string ButtonText
        {
            get
            {
                return CommonLanguages.ToPPTButtonText;
            }
        }

        public override void SetConvertConfig(ConvertConfig config, DocObjectClass indocObjectClass, DocObjectClass docObjectClass, PDFConverter converterCore)
        {
        }
    }
}
