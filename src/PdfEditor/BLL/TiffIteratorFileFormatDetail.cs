/*
 * Describes TIFF output for the converter: filter, .tiff extension, plugin name and button text.
 * All option handling is delegated to the shared image routine in BaseImageFileFormatDetail.
 */
using BLL;
using DoPDFToPPT;
using nsWSPDF.nsPdfConverter.Interop;

namespace PdfEditor.BLL
{
    public class TiffIteratorFileFormatDetail : BaseImageFileFormatDetail
    {
        public override FileFormat Format { get { return FileFormat.TIFF; } }
        public override string Filter { get { return CommonLanguages.TiffFileFilter; } }
        public override string ConverterPluginInfo { get { return "image documents iterator"; } }
        public override string StandardExtension { get { return ".tiff"; } }
        public override string ButtonText { get { return CommonLanguages.ToTIFFButtonText; } }
        public override void SetConvertConfig(ConvertConfig config, DocObjectClass indocObjectClass, DocObjectClass docObjectClass, PDFConverter converterCore)
        {
            // Passes TIFF as the image type, together with the same config and document objects,
            // so the shared routine can act on this format.
            SetImageConvertConfig(config, indocObjectClass, docObjectClass, converterCore, FileFormatImageType.TIFF);
        }
    }
}
