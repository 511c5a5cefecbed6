/*
 * Supplies the EPUB output format's descriptor values and maps the EPUB options of a ConvertConfig
 * onto control settings of the input and output document objects. The text-and-image mode decides
 * image handling first; the cover mode may then add a cover file path.
 */
using BLL;
using DoPDFToPPT;
using nsWSPDF.nsPdfConverter.Interop;

namespace PdfEditor.BLL
{
    public class EpubIteratorFileFormatDetail : BaseFileFormatDetail
    {
        public override FileFormat Format { get { return FileFormat.Epub; } } //转出文件类型
        public override string Filter { get { return CommonLanguages.EpubFileFilter; } }//文件过滤器
        public override string ConverterPluginInfo { get { return "epub documents iterator"; } }//转换插件
        public override string StandardExtension { get { return ".epub"; } } //文件扩展名
        public override string ButtonText { get { return CommonLanguages.ToEPUBButtonText; } }//界面按钮

        public override void SetConvertConfig(ConvertConfig config, DocObjectClass indocObjectClass, DocObjectClass docObjectClass, PDFConverter converterCore)
        {
            // TextAndImages sets PdfToImage on the input object and passes the image and link
            // options to the output object. EachPageAsImage sets only PdfToImage on the input. Any
            // other mode sets nothing in this block.
            if (config.EPUBTextImage == EPUBTextImageMode.TextAndImages)
            {
                indocObjectClass.ControlIn(DocObjectClass.ControlId.PdfToImage, 0);
                //输出文本和图片模式就生成配置里的参数
                docObjectClass.ControlIn(DocObjectClass.ControlId.HtmlIgnoreImage, config.EPUBIgnoreImages);
                //0 - 不输出链接; 1- 输出<a href>链接
                docObjectClass.ControlIn(DocObjectClass.ControlId.HtmlGenerateLink, config.EPUBIgnoreHyperlinks ? 0 : 1);
            }
            else if (config.EPUBTextImage == EPUBTextImageMode.EachPageAsImage)
            {
                indocObjectClass.ControlIn(DocObjectClass.ControlId.PdfToImage, true);
            }

            if (config.EPUBBookCover == EPUBBookCoverMode.HasCover)
            {
                // The cover path is passed only when it is non-empty and the file exists when this
                // runs, so HasCover with a missing file sets no cover.
                if (!string.IsNullOrEmpty(config.EPUBCoverImagePath) && System.IO.File.Exists(config.EPUBCoverImagePath))
                {
                    docObjectClass.ControlIn(DocObjectClass.ControlId.SetDocumentCoverPath,
                        new DocObjectClass.FileNamePath { FullPath = config.EPUBCoverImagePath });
                }
            }
        }
    }
}
