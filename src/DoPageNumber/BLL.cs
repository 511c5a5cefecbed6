/*
 * Static strings and a number shared program-wide: a trial-use count, a registry key path, an
 * executable name, a message-box caption, and texts for registration, trial, update, export and
 * password prompts, plus list column headers.
 */
namespace DoPageNumber
{
    public class BLL
    {
        /// <summary>
        /// These fields are public static but not readonly, so an assignment anywhere at run time
        /// changes the value for every later reader.
        /// </summary>
        public static int SetTryNum = 30;

        public static string strRegistry = "SOFTWARE\\PDFTOndoc30";

        public static string strNewVerson = "ndoc30.exe";

        public static string msgCaption = "产品消息";

        public static string msgRegError = "产品试用次数已满，请快到http://www.docshop.example/soft.html购买正式版，谢谢";

        public static string msgRegSuccess = "注册成功！";

        public static string msgTryEnd = "您的试用次数已用完，是否要注册本产品？";

        public static string msgTry = "请点击“注销”按钮";

        public static string msgUpdate = "您的退出信息已经保存到剪切板。新版本可以登录：http://www.docshop.example/update.aspx";

        public static string col_Input_Text = "输入文件";

        public static string col_Output_Text = "输出目录";

        public static string col_Split_Text = "文件拆分";

        public static string col_Angle_Text = "页码倾角";

        public static string col_Pages_Text = "起止页";

        /// <summary>
        /// Joined from two literals when the type is initialized; the \r\n puts a line break
        /// between the two parts of the message.
        /// </summary>
        public static string msgPopUp = string.Concat("在目前版本中，出线了一个 bug ,表情显示作废。如果你有 word ,请打开 word.doc ,该文件里表情我特意添加了样式。\r\n", "我现在清楚的知道这个 bug 了，但是我懒的去改，有兴趣的用户自己去改这个 Bug 吧。问题的原因没有具体分析，可能是矩形画图工具的插件不兼容，影响表情问题的程序就是sampleDriver这个文件，插件作者 author ，主页：http://plugin-author.example/showdoc3.asp?artid=17");

        public static string msgSelOutPut = "请选择输出目录";

        public static string msgComplete = "文件已经导出";

        public static string msgTrialWatermark = "您正在使用为注册的版本,请购买正式版.页面将添加水印.";

        public static string msgOnwerPassword = "请输入文档所有者密码.";

    }
}
