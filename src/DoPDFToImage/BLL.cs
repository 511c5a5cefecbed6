/*
 * Holds the shared message strings, file-list column captions, trial count and registry path as
 * public static fields, so any code can read them and also overwrite them.
 */
namespace DoPDFToImage
{
    /// <summary>
    /// 公共提示信息
    /// </summary>
    public class BLL
    {
        public static int SetTryNum = 30;                                   //试用次数
        public static string strRegistry = "SOFTWARE\\PDFToImage";          //注册表路径
        public static string msgCaption = "提示";
        public static string msgRegError = "注册失败,注册码错误!";
        public static string msgRegSuccess = "注册成功!";
        public static string msgTryEnd = "试用已结束,请注册后继续使用!";
        public static string msgTry = "您正在使用试用版";
        public static string msgUpdate = "检查更新";
        /// <summary>
        /// Captions for the file-list columns: file name, output, split, rotation angle and page
        /// range.
        /// </summary>
        public static string col_Input_Text = "文件名";
        public static string col_Output_Text = "输出";
        public static string col_Split_Text = "拆分";
        public static string col_Angle_Text = "旋转角度";
        public static string col_Pages_Text = "页码范围";
        public static string msgPopUp = "请先添加要转换的文件!";
        public static string msgSelOutPut = "请选择输出目录!";
        public static string msgComplete = "转换完成";
        public static string msgTrialWatermark = "试用版水印";
        public static string strEnterDeletePageNumber = "请输入要删除的页码";
    }
}
