/*
 * Keeps shared values in public static fields: one integer and a set of strings, each loaded once
 * from StringResources.GetString by a numeric key.
 */
using System.Text;

namespace DoPDFTextDelete
{
    public class BLL
    {
        /// <summary>
        /// Not const or readonly, so any caller can change it at run time.
        /// </summary>
        public static int SetTryNum = 30;
        /// <summary>
        /// These initializers run in textual order the first time BLL is used; if any GetString
        /// call throws, every later use of BLL fails with TypeInitializationException.
        /// </summary>
        public static string strRegistry = StringResources.GetString(23768);
        public static string strNewVerson = StringResources.GetString(23828);
        public static string msgCaption = StringResources.GetString(124);
        public static string msgRegError = StringResources.GetString(132);
        public static string msgRegSuccess = StringResources.GetString(162);
        public static string msgTryEnd = StringResources.GetString(176);
        public static string msgTry = StringResources.GetString(248);
        public static string msgUpdate = StringResources.GetString(308);
        public static string col_Input_Text = StringResources.GetString(336);
        public static string col_Output_Text = StringResources.GetString(346);
        public static string col_Split_Text = StringResources.GetString(360);
        public static string col_Angle_Text = StringResources.GetString(376);
        public static string col_Pages_Text = StringResources.GetString(408);
        public static string msgPopUp = StringResources.GetString(440);
        public static string msgSelOutPut = StringResources.GetString(508);
        public static string msgComplete = StringResources.GetString(11032);
        public static string msgTrialWatermark = StringResources.GetString(11042);
        public static string msgOnwerPassword = StringResources.GetString(11140);

        /// <summary>
        /// Does nothing, since every field is static and set up without an instance.
        /// </summary>
        public BLL()
        {
        }
    }
}
