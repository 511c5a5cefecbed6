/*
 * Holds process-wide static values: a trial count and message strings. Setting reads msgCaption
 * and msgOnwerPassword from here. The strings have no initializer, so each one is null until it is
 * assigned.
 */
namespace DoWordToPDF
{
public class BLL
{
  /// <summary>
  /// Public, static and writable, so a change made anywhere applies to the whole process.
  /// </summary>
  public static int SetTryNum = 30;
        public static string strRegistry;
        public static string strNewVerson;
        public static string msgCaption;
        public static string msgRegError;
        public static string msgRegSuccess;
        public static string msgTryEnd;
        public static string msgTry;
        public static string msgUpdate;
        public static string col_Input_Text;
        public static string col_Output_Text;
        public static string col_Split_Text;
        public static string col_Angle_Text;
        public static string col_Pages_Text;
        public static string msgPopUp;
        public static string msgSelOutPut;
        public static string msgComplete;
        public static string msgTrialWatermark;
        /// <summary>
        /// Setting shows this text when encryption is on and the owner password is empty.
        /// </summary>
        public static string msgOnwerPassword;
}
}
