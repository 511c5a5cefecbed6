/*
 * Gives the image output formats one shared way to set converter controls. Each concrete image
 * detail supplies its own format key, filter, extension and button text, then calls
 * SetImageConvertConfig with its FileFormatImageType. The helper sets the vector-text mode on both
 * document objects from ImageExtract and the image encoding on the output object.
 */
using BLL;
using nsWSPDF.nsPdfConverter.Interop;
using DoPDFToPPT;

namespace PdfEditor.BLL
{
    /// <summary>
    /// 基于图片输出的转换
    /// </summary>
    public abstract class BaseImageFileFormatDetail : BaseFileFormatDetail
    {
        /// <summary>
        /// Sets the vector-text control to the same value on the input and output objects: false
        /// for EachPagePDFAsAnImage, true for AllImageInPDF. Any other ImageExtract value leaves
        /// both controls as they were.
        /// </summary>
        protected void SetImageConvertConfig(ConvertConfig config, DocObjectClass indocObjectClass, DocObjectClass docObjectClass, PDFConverter converterCore, FileFormatImageType fileFormatImageType)
        {
            if (config.ImageExtract == ExtractImagesMode.EachPagePDFAsAnImage)
            {
                indocObjectClass.ControlIn<bool>(DocObjectClass.ControlId.ID_SRC_DOC_FitVectorTextToImageMode, false);
                docObjectClass.ControlIn<bool>(DocObjectClass.ControlId.ID_SRC_DOC_FitVectorTextToImageMode, false);
            }
            else if (config.ImageExtract == ExtractImagesMode.AllImageInPDF)
            {
                indocObjectClass.ControlIn<bool>(DocObjectClass.ControlId.ID_SRC_DOC_FitVectorTextToImageMode, true);
                docObjectClass.ControlIn<bool>(DocObjectClass.ControlId.ID_SRC_DOC_FitVectorTextToImageMode, true);
            }
            
            // Runs whatever the extract mode is. The enum is passed as its integer value, so the
            // output encoding follows the caller's FileFormatImageType.
            docObjectClass.ControlIn<int>(DocObjectClass.ControlId.ID_OUT_GDI_METAFILE_CodeImg, (int)fileFormatImageType);

        }
    }

    /// <summary>
    /// Registered under FileFormat.BMP. Its extension is upper case, but CorrectExtension compares
    /// case-insensitively, so "pic.bmp" keeps its name.
    /// </summary>
    public class BmpFileFormatDetail : BaseImageFileFormatDetail
    {
        public override FileFormat Format
        {
            get { return FileFormat.BMP; }
        }

        public override string Filter
        {
            get { return CommonLanguages.BmpFileFilter; }
        }

        public override string ConverterPluginInfo
        {
            get { return ".bmp File Plugin 4.0.0 for pdfFactory Pro 4.0 convert by 702.wma.ppt"; }
        }

        public override string StandardExtension
        {
            get { return ".BMP"; }
        }

        public override string ButtonText
        {
            get { return CommonLanguages.ToBMPButtonText; }
        }

        public override void SetConvertConfig(ConvertConfig config, DocObjectClass indocObjectClass, DocObjectClass docObjectClass, PDFConverter converterCore)
        {
            SetImageConvertConfig(config, indocObjectClass, docObjectClass, converterCore, FileFormatImageType.BMP);
        }
    }

    /// <summary>
    /// Built like the BMP detail; it differs in format key, filter, extension, button text and the
    /// GIF image type passed to the shared helper.
    /// </summary>
    public class GifFileFormatDetail : BaseImageFileFormatDetail
    {
        public override FileFormat Format
        {
            get { return FileFormat.GIF; }
        }

        public override string Filter
        {
            get { return CommonLanguages.GifFileFilter; }
        }

        public override string ConverterPluginInfo
        {
            get { return ".bmp File Plugin 4.0.0 for pdfFactory Pro 4.0 convert by 702.wma.ppt"; }
        }

        public override string StandardExtension
        {
            get { return ".GIF"; }
        }

        public override string ButtonText
        {
            get { return CommonLanguages.ToGIFButtonText; }
        }

        public override void SetConvertConfig(ConvertConfig config, DocObjectClass indocObjectClass, DocObjectClass docObjectClass, PDFConverter converterCore)
        {
            SetImageConvertConfig(config,indocObjectClass, docObjectClass, converterCore, FileFormatImageType.GIF);
        }
    }
}
