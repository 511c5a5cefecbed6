/*
 * Turns the EPUB options in ConvertConfig into converter controls. The text/image mode decides
 * which controls are set. A cover image is added as a separate step when one is chosen and the
 * file is found on disk.
 */
using System;
using BLL;
using nsWSPDF.nsPdfConverter.Interop;
using System.IO;
using DoPDFToPPT;

namespace PdfEditor.BLL
{
    public class EPubFileFormatDetail : BaseFileFormatDetail
    {
        public override FileFormat Format
        {
            get { return FileFormat.Epub; }
        }

        public override string Filter
        {
            get { return CommonLanguages.EpubFileFilter; }
        }

        public override string ConverterPluginInfo
        {
            get { return "PDF.to.EPUB.Converter.v3.68.Build.10011 for pdfFactory Pro 4.35 convert by 702.wma.ppt"; }
        }

        public override string StandardExtension
        {
            get { return ".Epub"; }
        }

        public override string ButtonText
        {
            get { return CommonLanguages.ToEPUBButtonText; }
        }

        public override void SetConvertConfig(ConvertConfig config, DocObjectClass indocObjectClass, DocObjectClass docObjectClass, PDFConverter converterCore)
        {
            if (config.EPUBTextImage == EPUBTextImageMode.TextAndImages)
            {
                // In TextAndImages mode the input fill type is 0 and images are dropped when
                // EPUBIgnoreImages is true. The link control is inverted: ignoring hyperlinks
                // sends 0 and keeping them sends 1.
                indocObjectClass.ControlIn<int>(DocObjectClass.ControlId.ID_FILLMACRO_TYPE, 0);
                docObjectClass.ControlIn<bool>(DocObjectClass.ControlId.ID_DEL_IMGS, config.EPUBIgnoreImages);
                docObjectClass.ControlIn<int>(DocObjectClass.ControlId.ID_DEL_LINKS, config.EPUBIgnoreHyperlinks ? 0 : 1);

            }
            else if (config.EPUBTextImage == EPUBTextImageMode.EachPageAsImage)
            {
                // EachPageAsImage sets the same fill-type control, but as bool true, and leaves
                // the image and link controls unset. Any other mode sets none of these controls.
                indocObjectClass.ControlIn<bool>(DocObjectClass.ControlId.ID_FILLMACRO_TYPE, true);
            }

            // All three checks must pass. An empty path, a missing file or a mode other than
            // HasCover skips the cover without raising an error.
            if ((config.EPUBBookCover == EPUBBookCoverMode.HasCover) &&
                !string.IsNullOrEmpty(config.EPUBCoverImagePath) &&
                File.Exists(config.EPUBCoverImagePath))
            {
                docObjectClass.ControlIn<DocObjectClass.FileNamePath>(DocObjectClass.ControlId.ID_ADD_COVER, new DocObjectClass.FileNamePath()
                {
                    FullPath = config.EPUBCoverImagePath
                });
            }
        }
    }
}
