/*
 * Drives a plugin-based conversion of a PDF into another format, one selected page at a time. The
 * constructor trims the page list for unregistered use and creates the plugin enumerator. Start
 * looks up the source and destination plugins by name, and ConverterFile opens both documents and
 * builds the converter. It then binds its Notify event, applies configuration and watermarks, and
 * starts the first page. Later pages advance inside notification callbacks: Rev reports progress
 * through ProgressChanged, and each CLOSE status moves currentPage on via DoFileFinish and
 * PageConvert until the last page closes both documents. Dispose unbinds the handler and releases
 * the converter and enumerator.
 */
using System;
using System.Collections.Generic;
using System.Text;
using libPdfConverter.Interop;
using System.Collections;
using System.IO;
using System.Threading;
using Converter;
using System.Windows.Forms;
using System.Drawing;
using BLL;
using ConverterBLL;
using System.Diagnostics;
using Common.Utils;
using nsWSPDF.nsPdfConverter.Interop;
using System.Text.RegularExpressions;

namespace DoPDFToPPT
{
    /// <summary>
    /// 转换共享库封装
    /// </summary>
    public class PDFConverter : IDisposable
    {        
        public const int WM_PostProgress = 1145;
        public const int WM_USER = 0x400;
        /// <summary>
        /// These values are passed as the event-type argument of ProgressChanged. Conversion errors
        /// are reported with the literal value 4.
        /// </summary>
        public const int MsgProc = 0;
        public const int MsgFinish = 1;
        public const int MsgError = 2;
        public const int MsgFinishProc = 3;
        public event ProegressEvenHandle ProgressChanged;             

        public int DataGridIndex = 0;
        //安装当前路径
        public static string AppStartupPath = Application.StartupPath;
        //插件路径
        public string Plugins = AppStartupPath + "\\Plugins";
        /// <summary>
        /// The limit applies in three places: the constructor trims PageList to this many entries,
        /// PageConvert stops at this index, and the page count sent to the destination plugin is
        /// capped at it.
        /// </summary>
        public static readonly int NOREG_CONVERT_PAGE = 5;//未注册最大转换页面数
        private ConvertConfig convertConfigInstance = null;
        private bool isScanConvert = false;//是否扫描件转换
        //语言
        DocObjectClass.OcrRecognizeLanguages srcVecterLanguage;
        private ConverterFileInfo fileObj = null;//来源含语言

        //转换对象包装
        private EnumCtrlClass enumCtrlClass = null;
        private DocObjectClass srcDocObj = null;
        private DocObjectClass destDocObj = null;
        public OperationCtrlClass converter = null;
        //注册转换信息
        DocObjectClass.RegisterInformation registerInformation = new DocObjectClass.RegisterInformation();
        bool hasRegister = false;//是否注册

        /// <summary>
        /// Index into fileObj.PageList, not a page number; the number itself is read from the list.
        /// </summary>
        int currentPage = 0;
        /// <summary>
        /// Passed as wParam in MsgProc progress events so the listener can tell which row the
        /// percentage belongs to.
        /// </summary>
        int rowIndex = 0;
        bool ignoreImageWatermark = false;
        string waterMarkInfo = null;//水印信息 内容1,内容2,内容3,内容4
        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="fileInfo"></param>
        /// <param name="hasReg"></param>          
        public PDFConverter(ConverterFileInfo fileInfo, bool hasReg)
        {
            // When fileInfo is null, nothing is trimmed and fileObj stays null.
            if (fileInfo != null)
            {
                fileObj = fileInfo;
                if (!hasReg)
                {
                    // Example: an unregistered file with 12 selected pages becomes RemoveRange(5,
                    // 7), which keeps the entries at indices 0 to 4.
                    if (fileObj.PageList.Count > NOREG_CONVERT_PAGE)
                    {
                        fileObj.PageList.RemoveRange(NOREG_CONVERT_PAGE, fileObj.PageList.Count - NOREG_CONVERT_PAGE);
                    }
                }
            }

            hasRegister = hasReg;
            // hasRegister is assigned before InitConvert runs.
            InitConvert();
        }
        #endregion
        #region 私有方法
        /// <summary>
        /// 重置扫描件转换标记
        /// </summary>
        private void ClearScanConvert()
        {
            isScanConvert = false;
        }

        private void ResetPolTime()
        {

        }
        /// <summary>
        /// 设置注册信息
        /// </summary>
        /// <param name="DocObj"></param>
        public virtual void AddRegisterInfo(DocObjectClass DocObj)
        {
            // Registration text is written only for unregistered conversions that have watermark
            // text set.
            if (!hasRegister && WatermarkInfo != null)
            {

                // The pattern matches a literal backslash followed by n or N, not a newline
                // character. Text written as "a\nb\nc\nd" therefore yields four parts.
                string[] registerInfo = (new Regex("\\\\[Nn]")).Split(WatermarkInfo);
                registerInformation.FontName = "宋体";
                // The four parts are placed 60 units apart, at y = 50, 110, 170 and 230. The first
                // part uses height 30; the shared registerInformation field keeps height 18 for
                // the second, third and fourth. With fewer than four parts, indexing throws, the
                // lines already sent remain, and the error is only traced.
                try
                {
                    registerInformation.Point = new System.Drawing.Point(50, 50);
                    registerInformation.Size = new System.Drawing.Size(3600, 30);
                    registerInformation.Content = registerInfo[0];
                    DocObj.ControlIn<DocObjectClass.RegisterInformation>(DocObjectClass.ControlId.SetRegisterInfor, registerInformation);

                    registerInformation.Size = new System.Drawing.Size(3600, 18);
                    registerInformation.Point = new System.Drawing.Point(50, 50 + 1 * 60);
                    registerInformation.Content = registerInfo[1];
                    DocObj.ControlIn<DocObjectClass.RegisterInformation>(DocObjectClass.ControlId.SetRegisterInfor, registerInformation);

                    registerInformation.Point = new System.Drawing.Point(50, 50 + 2 * 60);
                    registerInformation.Content = registerInfo[2];
                    DocObj.ControlIn<DocObjectClass.RegisterInformation>(DocObjectClass.ControlId.SetRegisterInfor, registerInformation);

                    registerInformation.Point = new System.Drawing.Point(50, 50 + 3 * 60);
                    registerInformation.Content = registerInfo[3];
                    DocObj.ControlIn<DocObjectClass.RegisterInformation>(DocObjectClass.ControlId.SetRegisterInfor, registerInformation);
                    
                }
                catch
                {
                    Trace.WriteLine("set register info error");
                }
            }
        }

        private void releaseControl(bool scanConvert)
        {
        }
        /// <summary>
        /// Adapts the converter's Notify delegate signature to Rev, passing the notification data
        /// by ref.
        /// </summary>
        private void Converter_Rev(OperationCtrlClass.NotifyType NoteType, OperationCtrlClass.NotifyData Notify)
        {
            Rev(NoteType,ref Notify);
        }

        /// <summary>
        /// 释放连接及使用的对象
        /// </summary>
        public void Dispose()
        {
            // The handler is unbound first so that no further callbacks reach this instance while
            // it is being released.
            if (converter != null)
                converter.Notify -= new OperationCtrlClass.RevNotifyHandler(Converter_Rev);


            // OCR is uninitialised on the source plugin only when the scan-conversion flag is set.
            if (isScanConvert && srcDocObj != null)
            {
                DocObjectClass.OcrUninitResult uninitOCRResult = new DocObjectClass.OcrUninitResult();
                srcDocObj.ControlInOut<DocObjectClass.OcrUninitResult>(DocObjectClass.ControlId.OcrUninit, ref uninitOCRResult);
                CommonTools.ReleaseMoreLog("convertsize", "destDocObj.ReleaseUninitOCRResult:" + uninitOCRResult.Result.ToString());
            }
            if(converter != null)
                converter.Dispose();

            if (enumCtrlClass != null)
                enumCtrlClass.Dispose();

            // Nulling these fields makes a second Dispose call skip the disposal steps. The
            // document objects are not closed here.
            converter = null;
            enumCtrlClass = null;
        }

        /// <summary>
        /// 获取转换插件接口
        /// </summary>
        /// <returns>总是返回true</returns>
        public bool GetDocObject()
        {

            int count = 0;
            // Plugins are matched by comparing each plugin's Info.Name with the names
            // FileFormatMgr returns for PDF and for the output format.
            string fromFormat = FileFormatMgr.GetConvertInfo(FileFormat.Pdf);
            string destFormat = FileFormatMgr.GetConvertInfo(fileObj.OutFormat);
            // The enumerator is reset with the plugin folder before its documents are enumerated.
            count = enumCtrlClass.Reset(Plugins);
            ICollection<int> ids = enumCtrlClass.EnumDocuments();
            string getSrcSuccessFormat = "";//获取成功的文档格式
            string getDestSuccessFormat = ""; //获取成功的生成目标格式

            foreach (int id in ids)
            {
                DocObjectClass.Info info = enumCtrlClass.Attrib(id);

                Trace.WriteLine(string.Format("type={0},version={1},name={2}", info.FileType, info.FileVersion, info.Name));
                // If several plugins share a matching name, the last one enumerated wins. If none
                // matches, srcDocObj or destDocObj keeps its earlier value, which is null on a
                // first run, and ConverterFile then does nothing.
                if (info.Name.Equals(fromFormat))
                {
                    //转换来源
                    srcDocObj = enumCtrlClass[id];

                    getSrcSuccessFormat = fromFormat;
                }
                else if (info.Name.Equals(destFormat))
                {
                    destDocObj = enumCtrlClass[id];                   
                    getDestSuccessFormat = destFormat;
                }
                count--;

            }
            string msg = "获取源插件是否成功:" + getSrcSuccessFormat + ",获取目标插件是否成功:" + getDestSuccessFormat;

            Trace.WriteLine(msg);
            // Returns true whether or not either plugin was found; callers detect failure through
            // the converter staying null.
            return true;
        }        

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitConvert()
        {
            string tempPath = System.IO.Path.Combine(Application.StartupPath, "temp");
            if (!Directory.Exists(tempPath))
                Directory.CreateDirectory(tempPath);

            // The enumerator is created only once per instance, from the Plugins folder under the
            // startup path.
            if (enumCtrlClass == null)
                //枚举类 
                enumCtrlClass = Factory.CreateEnumCtrl(AppStartupPath + "\\Plugins");

            
        }

        /// <summary>
        /// 是否图像格式
        /// </summary>
        /// <param name="fileFormat"></param>
        /// <returns></returns>
        private bool IsImageFormat(FileFormat fileFormat)
        {
            switch (fileFormat)
            {
                case FileFormat.JPG:
                case FileFormat.BMP:
                case FileFormat.GIF:
                case FileFormat.PNG:
                case FileFormat.TIFF:
                    return true;
                default:
                    return false;
            }
        }

        protected virtual void OnProgressChanged(object sender, int evenType, int wParam, int lParam)
        {
            // For MsgProc events, wParam carries the row index and lParam carries the percentage;
            // the other event types send zeros.
            if (ProgressChanged != null)
                ProgressChanged(sender, evenType, wParam, lParam);
        }

        #endregion


        #region 公用方法

        /// <summary>
        /// 暂停转换服务
        /// </summary>
        public void Pause()
        {
            Trace.WriteLine("暂停申嘉服务");
            if(converter != null)
            	converter.Pause();
        }

        /// <summary>
        /// 转换失败后释放资源
        /// </summary>
        private void dealConvertError()
        {
            // A partly written output file is deleted before the error event is raised.
            if (fileObj != null && File.Exists(fileObj.OutFile))
                File.Delete(fileObj.OutFile);
            OnProgressChanged(null, 4, 0, 0);//Conver错误

        }

        /// <summary>
        /// 释放文档资源
        /// </summary>
        private void doFileFinishCritical()
        {
            // Runs both on the FileFinish notification and when no converter could be created. In
            // either case it closes whichever documents exist and raises MsgError.
            if (destDocObj != null)
                destDocObj.Close();
            if (srcDocObj != null)
                srcDocObj.Close();

            OnProgressChanged(null, MsgError, 0, 0);

        }

        /// <summary>
        /// 文档转换完成
        /// </summary>
        private void DoFileFinish()
        {            
            // Called on each CLOSE status. Example with 3 selected pages: after index 0 closes,
            // currentPage becomes 1 and that page starts; when index 2 closes, both documents are
            // closed and MsgFinishProc is raised.
            if (currentPage == fileObj.PageList.Count - 1)
            {
                destDocObj.Close();
                srcDocObj.Close();
                
                OnProgressChanged(null, MsgFinishProc, 0, 0);//全部结束
            }
            else
            {
                currentPage++;
                PageConvert(rowIndex, currentPage);
            }

        }
        /// <summary>
        /// 设置当期页码
        /// </summary>
        /// <param name="DataGridIndex"></param>
        /// <param name="pageIndex"></param>
        private void PageConvert(int DataGridIndex, int pageIndex)
        {
            // Second guard for the unregistered limit. Because the constructor already trimmed the
            // list, index 4 normally finishes first.
            if (!hasRegister && pageIndex == NOREG_CONVERT_PAGE)//未注册时转换完成限定页数后退出当前转换进入下次转换
            {
                DoFileFinish();
            }
            else
            {
                // Start and end are the same page number, so each call converts a single page. The
                // next call only comes from the following CLOSE notification.
                Int32 pageNo = fileObj.PageList[pageIndex];
                if (converter!=null)
                    converter.Start(pageNo, pageNo);//从开始页码
            }
        }
        /// <summary>
        /// 处理进度变更
        /// </summary>
        /// <param name="NoteType"></param>
        /// <param name="Notify"></param>
        public void Rev(OperationCtrlClass.NotifyType NoteType, ref OperationCtrlClass.NotifyData Notify)
        {
            switch (NoteType)
            {
                case OperationCtrlClass.NotifyType.FileFinish:
                    {
                        doFileFinishCritical();
                        break;
                    }
                case OperationCtrlClass.NotifyType.Progress:
                    {
                        // Progress statuses other than ERROR and CLOSE are ignored.
                        switch (Notify.Info)
                        {
                            case (int)DocObjectClass.WSStatus.ERROR:
                                {
                                    dealConvertError();
                                    break;
                                }
                            case (int)DocObjectClass.WSStatus.CLOSE:
                                {
                                    DoFileFinish();
                                    break;
                                }
                        }
                        break;
                    }
                case OperationCtrlClass.NotifyType.StartPage:
                    {
                        int pagecount = fileObj.PageList.Count;
                        // Combines finished pages with the current page's Level as a per-page
                        // percentage. Example: 4 pages, currentPage 1 and Level 50 give (100 + 50)
                        // / 4 = 37.5, rounded up to 38.
                        double per = (double)((100 * currentPage) + Notify.Level) / (double)pagecount;
                        int rper = (int)Math.Ceiling(per);
                        // Results above 100 are not reported.
                        if (rper<= 100)
                            OnProgressChanged(null, MsgProc, rowIndex, rper);
                        break;
                    }
            }
        }

        /// <summary>
        /// 绑定转换进度事件
        /// </summary>
        void resfreshControl()
        {
            if (converter != null)
            {
                // Removing before adding keeps exactly one subscription, because delegate removal
                // matches the same target and method. Repeated calls therefore do not cause
                // duplicate callbacks.
                converter.Notify -= new OperationCtrlClass.RevNotifyHandler(Converter_Rev);
                converter.Notify += new OperationCtrlClass.RevNotifyHandler(Converter_Rev);
            }
        }


        private void addPassWordInfo(ConverterFileInfo converterFileInfo, DocObjectClass docObjectClass)
        {

            // Only the user password comes from the file info; the owner password is empty and
            // PageCount is sent as -1. This is sent to the source plugin before the source
            // document is opened.
            DocObjectClass.PasswordInfo pwInfo;
            pwInfo.FilePath = converterFileInfo.SrcFile;
            pwInfo.OwnerPassword = "";
            pwInfo.UserPassword = converterFileInfo.UserPassWord;
            pwInfo.PageCount = -1;
            docObjectClass.ControlIn<DocObjectClass.PasswordInfo>(DocObjectClass.ControlId.SetSourcePWFlag, pwInfo);

        }
        /// <summary>
        /// 开始转换服务
        /// </summary>
        /// <returns></returns>
        public bool Start()
        {
            Trace.WriteLine("开始申嘉服务");
            // An empty page list returns false before any plugin is looked up.
            if (fileObj.PageList.Count < 1)
                return false;//没有选择页数时停止转换
            GetDocObject();

            ConverterFile();

            // True means a converter exists. The remaining pages are driven by Notify callbacks
            // after this returns.
            if (converter != null)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 转换文件
        /// </summary>
        private void ConverterFile()
        {
            // If either plugin is missing or the source file does not exist, nothing happens here,
            // and Start's result then depends only on whether a converter already exists.
            if (destDocObj != null && srcDocObj != null && File.Exists(fileObj.SrcFile))
            {
                if (!Directory.Exists(Path.GetDirectoryName(fileObj.OutFile)))
                    Directory.CreateDirectory(Path.GetDirectoryName(fileObj.OutFile));

                addPassWordInfo(fileObj, srcDocObj);

                #region 单次转换需要重新打开
                ClearScanConvert();
                //打开文档
                srcDocObj.Open(fileObj.SrcFile, DocObjectClass.Capability.CAPABILITY_READ);
                Thread.Sleep(1000);
                destDocObj.Open(fileObj.OutFile, DocObjectClass.Capability.CAPABILITY_WRITE);
                Thread.Sleep(1000);
                // A converter is created only when none exists, so calling Start again on the same
                // instance reuses the earlier converter.
                if (destDocObj != null && srcDocObj != null && converter == null)
                    enumCtrlClass.Convert(srcDocObj, destDocObj, out converter);//定义converter
                #endregion

                //绑定 选项页信息
                if (converter != null)
                {
                    // Binds the handler on every successful ConverterFile, once: calling Start again
                    // on the same instance replaces the earlier binding.
                    resfreshControl();

                    releaseControl(true);

                    // The instance itself is passed along with both documents when the conversion
                    // configuration is applied.
                    FileFormatMgr.SetConvertConfig(ConverterConfigInstance, fileObj.OutFormat,srcDocObj,destDocObj,this);				
                    

                    // 新增加传页面数
                    DocObjectClass.DocumentPage page = new DocObjectClass.DocumentPage();
                    page.FileName = Path.GetFileName(FileObj.SrcFile);
                    // Example: 8 selected pages give 8 when registered and min(8, 5) = 5 when
                    // unregistered.
                    page.PageCount = hasRegister ? FileObj.PageList.Count : Math.Min(FileObj.PageList.Count, NOREG_CONVERT_PAGE);
                    
                    destDocObj.ControlIn<DocObjectClass.DocumentPage>(DocObjectClass.ControlId.SetDocPageInfo, page);                    
                    
                    AddRegisterInfo(destDocObj);

                    // With IgnoreImageWatermark set and an image output format, the flag is always
                    // true; otherwise it equals hasRegister.
                    if (IgnoreImageWatermark && IsImageFormat(fileObj.OutFormat))//忽略图片文档复制
                        destDocObj.ControlIn<bool>(DocObjectClass.ControlId.IgnoreOCRColor, true);
                    else
                        destDocObj.ControlIn<bool>(DocObjectClass.ControlId.IgnoreOCRColor, hasRegister);

                    if (!hasRegister)
                    {
                        DocObjectClass.FileNamePath wmPath = new DocObjectClass.FileNamePath();
                        // The preview watermark image is top.gif from the startup folder.
                        wmPath.FullPath = Path.Combine(AppStartupPath, @"top.gif");
                        destDocObj.ControlIn<DocObjectClass.FileNamePath>(DocObjectClass.ControlId.AddWatermarkInPreview, wmPath);                        

                    }

                    // Resetting the page index here restarts progress and page stepping from the
                    // first selected page on every successful run.
                    currentPage = 0;
                    PageConvert(rowIndex, currentPage);
                }
                else
                {
                    doFileFinishCritical();
                }
            }
        }
        #endregion

        #region 公开方法


        /// <summary>
        /// 停止服务
        /// </summary>
        public void Stop()
        {
            // The converter is cancelled before the documents are closed. Any exception is
            // reported as MsgError rather than rethrown.
            try
            {
                Trace.WriteLine("停止申嘉服务");
                if(converter != null)
                    converter.Cancel();

                if (destDocObj != null)
                    destDocObj.Close();
                if (srcDocObj != null)
                    srcDocObj.Close();

            }
            catch
            {
                OnProgressChanged(null, MsgError, 0, 0);
                Trace.WriteLine("中断异常,只能强制结束");
            }
            ResetPolTime();
        }
        #endregion





        #region 属性
        /// <summary>
        /// While the backing field is null, the getter falls back to Config.Instance.convert and
        /// caches it. Setting null restores that fallback on the next read.
        /// </summary>
        public ConvertConfig ConverterConfigInstance
        {
            get
            {
                if (convertConfigInstance == null)
                    convertConfigInstance = Config.Instance.convert;

                return convertConfigInstance;
            }
            set
            {
                convertConfigInstance = value;
            }
        }
        /// <summary>
        /// Exposes the file info after any unregistered trimming of its page list.
        /// </summary>
        public ConverterFileInfo FileObj
        {
            get
            {
                return fileObj;
            }
        }
        public bool IgnoreImageWatermark
        {
            get { return ignoreImageWatermark; }
            set { ignoreImageWatermark = value; }
        }
        /// <summary>
        /// AddRegisterInfo splits this text into four parts on a literal backslash-n sequence.
        /// </summary>
        public string WatermarkInfo
        {
            get { return waterMarkInfo; }
            set { waterMarkInfo = value; }
        }
        #endregion
    }
}
