/*
 * Holds user-facing messages, column headings, the trial length and a registry string as public
 * static fields, so callers read them without creating an instance. All values are set by field
 * initializers when the class is first used.
 */
namespace SyriRex
{
    using TorvaNix;
    using System;

    public class BLL
    {
        /// <summary>
        /// None of these fields is readonly, so any code can replace a message at run time, and
        /// later reads see the new text.
        /// </summary>
        public static string msgCaption = "Tip";
        public static string msgComplete = "process complete";
        public static string msgOnwerPassword = "The owner password can not be blank";
        public static string msgPopUp = "please drag the files to this list!";
        public static string msgRegError = "activation code is wrong!";
        public static string msgRegSuccess = "activation is successful！";
        public static string msgSelOutPut = "please select the directory of your output file ";
        public static string msgTrialWatermark = "Do PDF Software add Watermark";
        /// <summary>
        /// The day count written in this text is separate from SetTryNum, so changing one does not
        /// change the other.
        /// </summary>
        public static string msgTry = "Precautions: \r\n1. The trial version can be used readonly first 30 days.\r\n2. Try software operation functions of the process, there will be watermarks.\r\noperation shows that you consent to the terms of use of this document, after 30 days will no longer be available.\r\n";
        public static string msgTryEnd = "The trial has expired！";
        public static string msgUpdate = "There are new updates，whether to download it ?";
        public static string col_Angle_Text = "Angle";
        public static string col_Input_Text = "File Name";
        public static string col_Output_Text = "Generated File";
        public static string col_Pages_Text = "Pages";
        public static string col_Split_Text = "Split Method";
        public static int SetTryNum = 30;
        /// <summary>
        /// This value is copied from TorvaNix.BLL when this class is first initialised, so
        /// later changes made there are not seen here.
        /// </summary>
        public static string strRegistry = TorvaNix.BLL.strRegistry;

        /// <summary>
        /// Does no work: every member is static, so an instance carries no state.
        /// </summary>
        public BLL()
        {
        }
    }
}
