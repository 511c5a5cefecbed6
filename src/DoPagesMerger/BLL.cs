/*
 * Holds public static strings shared across the program: message-box captions and texts, column
 * header titles, format strings and a trial count. The settings dialog uses msgCaption and
 * msgOnwerPassword for its missing-password message.
 */
using System.Xml.XPath;
using TorvaNix;

namespace DoPagesMerger
{
  public class BLL
  {
    public static int SetTryNum = 30;
    public static string strRegistry = "software\\Microsoft\\Windows\\Networks\\{0}";
    public static string strNewVerson = "updateurl";
    public static string msgCaption = "提示";
    public static string msgRegError = "软件注册失败！";
    public static string msgRegSuccess = "软件注册成功！随时光临|||网-->http://www.docsite.example!";
    public static string msgTryEnd = "你的软件试用期已到，请与供应商联系!";
    /// <summary>
    /// Takes one format argument in its {0} placeholder.
    /// </summary>
    public static string msgTry = "你正在试用软件,有效期已到 <{0}> ";
    /// <summary>
    /// Takes two format arguments, {0} and {1}.
    /// </summary>
    public static string msgUpdate = "{0}:{1}有升级,是否马上更新?";
    public static string col_Input_Text = "输入文件";
    public static string col_Output_Text = "输出文件";
    public static string col_Split_Text = "bookmarkpath";
    public static string col_Angle_Text = "偏移";
    public static string col_Pages_Text = "页码";
    public static string msgPopUp = "QQ PDF 编辑器3.4最新版\n\n版本特性：\n1、支持PDF文件的合并;\n2、支持删除PDF文件的某几页(支持多页删除)\n3、支持备份PDF文件;\n4、支持将PDF文件加密后保存;\n5、支持提取PDF文件的部分文件;\n6、支持将多个PDF文件选择性的合并;\n7、支持拆分PDF文件;\n8、支持创建PDF格式;\n9、支持重新调整PDF文件页面位置的功能";
    public static string msgSelOutPut = "请先选择输出目录！";
    public static string msgComplete = "已完成!";
    /// <summary>
    /// Stored as a plain string, like the others.
    /// </summary>
    public static string msgTrialWatermark = "试用";
    public static string msgOnwerPassword = "请输入所有者密码！";
  }
}
