/*
 * Describes TIFF image output on top of the image base class. Conversion setup is handed entirely
 * to the base SetImageConvertConfig, with FileFormatImageType.TIFF as the only format-specific
 * input.
 */
using BLL;
using DoPDFToPPT;
using nsWSPDF.nsPdfConverter.Interop;
using PdfEditor.UI;
using PdfEditor;

namespace PdfEditor.BLL
{
    public class TIFFFileFormatDetail : BaseImageFileFormatDetail
    {
        public override FileFormat Format
        {
            get
            {
                return FileFormat.TIFF;
            }
        }

        public override string Filter
        {
            get
            {
                return CommonLanguages.TiffFileFilter;
            }
        }

        public override string ConverterPluginInfo
        {
            get
            {
                return "JPG-Image";
            }
        }

        public override string StandardExtension
        {
            get
            {
                // Three-letter form without a dot, while the dialog filter itself comes from
                // CommonLanguages.TiffFileFilter.
                return "tif";
            }
        }

        public override string ButtonText
        {
            get
            {
                return CommonLanguages.ToTIFFButtonText;
            }
        }

        public override void SetConvertConfig(ConvertConfig config, DocObjectClass indocObjectClass, DocObjectClass docObjectClass, PDFConverter converterCore)
        {
            // Mirrors the JPG and PNG formats, which differ only in this image-type argument.
            base.SetImageConvertConfig(config, indocObjectClass, docObjectClass, converterCore, FileFormatImageType.TIFF);
        }
    }
}
