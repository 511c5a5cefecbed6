/*
 * Describes PowerPoint output for the converter: its format id, .pptx filter and extension, plugin
 * name and localized button text. SetConvertConfig leaves both document objects untouched, so PPT
 * conversion adds no settings of its own.
 */
using nsWSPDF.nsPdfConverter.Interop;

namespace DoPDFToPPT
{
    public class PptIteratorFileFormatDetail : BaseFileFormatDetail
    {
        public override FileFormat Format { get { return FileFormat.PPT; } }
        public override string Filter { get { return "PowerPoint Files(*.pptx)|*.pptx"; } }
        public override string ConverterPluginInfo { get { return "Ppt documents iterator"; } }
        public override string StandardExtension { get { return ".pptx"; } }
        public override string ButtonText { get { return global::BLL.CommonLanguages.ToPPTButtonText; } }
        public override void SetConvertConfig(ConvertConfig config, DocObjectClass indocObjectClass, DocObjectClass docObjectClass, PDFConverter converterCore)
        {
        }
    }
}
