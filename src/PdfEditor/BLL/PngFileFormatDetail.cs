/*
 * Describes PNG image output, built on the image base class. Its SetConvertConfig forwards all
 * four arguments to the base SetImageConvertConfig together with FileFormatImageType.PNG, which is
 * the only PNG-specific step in the conversion setup here.
 */
using BLL;
using DoPDFToPPT;
using PdfEditor.UI;
using nsWSPDF.nsPdfConverter.Interop;
using PdfEditor;
using System.Drawing;

namespace PdfEditor.BLL
{
    public class PngFileFormatDetail : BaseImageFileFormatDetail
    {
        public override FileFormat Format
        {
            get
            {
                return FileFormat.PNG;
            }
        }

        public override string Filter
        {
            get
            {
                return CommonLanguages.PngFileFilter;
            }
        }

        public override string ConverterPluginInfo
        {
            get
            {
                // Shares this plugin label with the JPG and TIFF formats.
                return "JPG-Image";
            }
        }

        public override string StandardExtension
        {
            get
            {
                // Bare extension with no leading dot, unlike JPG.
                return "png";
            }
        }

        public override string ButtonText
        {
            get
            {
                return CommonLanguages.ToPNGButtonText;
            }
        }

        public override void SetConvertConfig(ConvertConfig config, DocObjectClass indocObjectClass, DocObjectClass docObjectClass, PDFConverter converterCore)
        {
            base.SetImageConvertConfig(config, indocObjectClass, docObjectClass, converterCore, FileFormatImageType.PNG);
        }
    }
}
