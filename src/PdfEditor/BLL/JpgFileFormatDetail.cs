/*
 * Describes JPEG image output for the shared file-format framework. Unlike the non-image formats,
 * it derives from the image base class, and its SetConvertConfig hands the work to the base
 * SetImageConvertConfig, passing FileFormatImageType.JPG to select the image type.
 */
using BLL;
using DoPDFToPPT;
using PdfEditor.UI;
using nsWSPDF.nsPdfConverter.Interop;
using PdfEditor;
using System.Drawing;

namespace PdfEditor.BLL
{
    public class JpgFileFormatDetail : BaseImageFileFormatDetail
    {
        public override FileFormat Format
        {
            get
            {
                return FileFormat.JPG;
            }
        }

        public override string Filter
        {
            get
            {
                return CommonLanguages.JpegFileFilter;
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
                // Includes a leading dot, unlike PNG and TIFF, which return the bare extension.
                return ".jpg";
            }
        }

        public override string ButtonText
        {
            get
            {
                return CommonLanguages.ToJPGButtonText;
            }
        }

        public override void SetConvertConfig(ConvertConfig config, DocObjectClass indocObjectClass, DocObjectClass docObjectClass, PDFConverter converterCore)
        {
            // PNG and TIFF call the same base method, and only this last argument differs.
            base.SetImageConvertConfig(config, indocObjectClass, docObjectClass, converterCore, FileFormatImageType.JPG);
        }
    }
}
