/*
 * Holds shared static settings and user-facing text, each text fetched from StringTable.Get by
 * numeric id when the class is first touched.
 */
using System.Windows.Forms;
using Common;

namespace MideLor
{
    public class BLL
    {
        #region parameter
        public static int SetTryNum = 30;

        /// <summary>
        /// Static fields initialize in textual order on first access to BLL, so StringTable must
        /// already answer lookups by then; none are readonly, so any can be reassigned later.
        /// </summary>
        public static string strRegistry = StringTable.Get(10902);
        public static string strNewVerson = StringTable.Get(10956);

        //MessageBox
        public static string msgCaption = StringTable.Get(124);
        public static string msgRegError = StringTable.Get(132);
        public static string msgRegSuccess = StringTable.Get(162);
        public static string msgTryEnd = StringTable.Get(176);
        public static string msgTry = StringTable.Get(248);
        public static string msgUpdate = StringTable.Get(308);
        public static string col_Input_Text = StringTable.Get(336);
        public static string col_Output_Text = StringTable.Get(346);
        /// <summary>
        /// The id is a compile-time constant sum, 10902 + 112 = 11014, built on the same base id as
        /// strRegistry.
        /// </summary>
        public static string col_Split_Text = StringTable.Get(10902+112);
        public static string col_Angle_Text = StringTable.Get(376);
        public static string col_Pages_Text = StringTable.Get(408);

        public static string msgPopUp = StringTable.Get(440);
        public static string msgSelOutPut = StringTable.Get(508);
        public static string msgComplete = StringTable.Get(11032);
        public static string msgTrialWatermark = StringTable.Get(11042);
        public static string msgOnwerPassword = StringTable.Get(11140);
        public static string strEnterDeletePageNumber = StringTable.Get(11162);

        #endregion
       
        /// <summary>
        /// Every member is static, so an instance carries no state.
        /// </summary>
        public BLL()
        {
        }
    }
}
