/*
 * Holds shared settings and user-facing text as public static fields: a trial-use count of 30,
 * message and caption strings, and column captions for the file table. Almost every value is taken
 * from Common.TextRepository. The exception is the prompt asking for an insertion PDF, which is a
 * fixed English string.
 */
namespace DoInsertPage
{
    /// <summary>
    /// All members are static, so the values are set once, when the class is first used. Fields are
    /// not readonly, and any assignment elsewhere changes the value for every later reader.
    /// </summary>
    public class BLL
    {
        //试用次数
        public static int SetTryNum = 30;
        //提示注册文字
        public static string strRegistry = Common.TextRepository.COM_REGISTRY;
        //提示有新版本
        public static string strNewVerson = Common.TextRepository.COM_NEWVERSION;
        //提示框标题
        public static string msgCaption = Common.TextRepository.COM_HEAGDER;
        //注册失败信息
        public static string msgRegError = Common.TextRepository.COM_REGISTERFAILED;
        //注册成功信息
        public static string msgRegSuccess = Common.TextRepository.COM_REGISTERATION;
        //提示试用结束信息
        public static string msgTryEnd = Common.TextRepository.COM_TRYEND;
        //试用版信息
        public static string msgTry = Common.TextRepository.COM_TRYREMAINDAY;
        //提示有新版本信息
        public static string msgUpdate = Common.TextRepository.COM_UPDATENOTIFICATION;

        //文件表格列名
        public static string col_Input_Text = Common.TextRepository.COM_SRCFILE;
        /// <summary>
        /// Captions for the file table's columns: source, destination, target, angle and pages.
        /// </summary>
        public static string col_Output_Text = Common.TextRepository.COM_DESTFILE;
        public static string col_Split_Text = Common.TextRepository.COM_TARGETFILE;
        public static string col_Angle_Text = Common.TextRepository.COM_ANGLE;
        public static string col_Pages_Text = Common.TextRepository.COM_PAGES;

        //"请选择输出文件夹"
        public static string msgPopUp = Common.TextRepository.COM_CHOOSEOUTPUT;
        //添加的PDF文件尚未设置在插入PDF指定页的输出路径.
        public static string msgSelOutPut = Common.TextRepository.INSERT_UNSETINSERT;
        //插入页面进成功结束
        public static string msgComplete = Common.TextRepository.COM_COMPLETEMSG;

        //试用版，有水印
        public static string msgTrialWatermark = Common.TextRepository.COM_TRIALWATERMARK;
        //加密
        public static string msgOnwerPassword = Common.TextRepository.COM_ONWERPASSWORD;

        //提示输入要删除的页码
        public static string strEnterDeletePageNumber = Common.TextRepository.REMOVE_PROMPTINPUTPAGES;
        //提示先选择要插入的PDF
        public static string msgSelInsertedPDF = "Please select the PDF for insertion in advance.";
    }
}
