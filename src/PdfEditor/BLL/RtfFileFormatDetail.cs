/*
 * Describes RTF output: the FileFormat value, localized dialog filter, plugin label, extension and
 * button text come from fixed values or CommonLanguages. SetConvertConfig is empty, so this format
 * contributes no settings to the conversion config.
 */
using BLL;
using DoPDFToPPT;
using nsWSPDF.nsPdfConverter.Interop;
using PdfEditor.UI;
using PdfEditor;

namespace PdfEditor.BLL
{
    public class RtfFileFormatDetail : BaseFileFormatDetail
    {
        public override FileFormat Format
        {
            get
            {
                return FileFormat.RTF;
            }
        }

        public override string Filter
        {
            get
            {
                return CommonLanguages.RtfFileFilter;
            }
        }

        public override string ConverterPluginInfo
        {
            get
            {
                return "RTF";
            }
        }

        public override string StandardExtension
        {
            get
            {
                // Returned with no leading dot.
                return "rtf";
            }
        }

        public override string ButtonText
        {
            get
            {
                // The label comes from CommonLanguages, so it follows whatever text that class
                // supplies.
                return CommonLanguages.ToRTFButtonText;
            }
        }

        public override void SetConvertConfig(ConvertConfig config, DocObjectClass indocObjectClass, DocObjectClass docObjectClass, PDFConverter converterCore)
        {
        }
    }
}
