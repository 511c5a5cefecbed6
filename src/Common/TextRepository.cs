/*
 * Keeps the page tools' and converters' English texts and a few product settings in three static
 * classes across two namespaces. TextRepository and SoftWareSetting expose plain public static
 * fields, which any code can reassign at run time. Language exposes getter-only properties
 * returning literals that cannot change. Several texts are repeated between the classes, so
 * editing one copy leaves the other unchanged.
 */
namespace Common
{
    /// <summary>Named texts of the page tools.</summary>
    public static class TextRepository
    {
        /// <summary>
        /// The doubled backslash is a C# escape, so the value holds one backslash between the two
        /// names, the form of a registry key path. SetchkRem below holds the same text.
        /// </summary>
        public static string COM_REGISTRY = "SOFTWARE\\TorvaNix";
        public static string COM_NEWVERSION = "A new version is available.";
        public static string COM_HEAGDER = "Tip";
        public static string COM_REGISTERFAILED = "Registration failed.";
        public static string COM_REGISTERATION = "Registration succeeded.";
        public static string COM_TRYEND = "The trial has ended.";
        /// <summary>
        /// The {0} is a composite-format slot: string.Format(COM_TRYREMAINDAY, 5) gives "Days left
        /// in the trial: 5", while showing the field directly prints the {0} as it stands.
        /// </summary>
        public static string COM_TRYREMAINDAY = "Days left in the trial: {0}";
        public static string COM_UPDATENOTIFICATION = "There is a new version. Download it?";
        public static string COM_SRCFILE = "Source File";
        public static string COM_DESTFILE = "Output File";
        public static string COM_TARGETFILE = "Target File";
        public static string COM_ANGLE = "Angle";
        public static string COM_PAGES = "Pages";
        public static string COM_CHOOSEOUTPUT = "Please choose the output folder.";
        public static string INSERT_UNSETINSERT = "Please choose the output folder for the inserted pages.";
        public static string COM_COMPLETEMSG = "Process complete.";
        public static string COM_TRIALWATERMARK = "Trial version";
        public static string COM_ONWERPASSWORD = "The owner password can not be blank.";
        public static string REMOVE_PROMPTINPUTPAGES = "Please enter the page numbers.";
    }

    /// <summary>Named product settings.</summary>
    public static class SoftWareSetting
    {
        /// <summary>
        /// These fields are not readonly, so an assignment anywhere changes the value that every
        /// later reader sees.
        /// </summary>
        public static int SetFreeNum = 30;
        public static string SetchkRem = "SOFTWARE\\TorvaNix";
        public static string strNewServer = "Update/Version";
        public static string PopWindow = "Please add files to this list.";
        public static bool MPVersion = false;
    }
}

namespace Resources
{
    /// <summary>Named texts of the converters.</summary>
    public static class Language
    {
        public static string Alert { get { return "Alert"; } }
        public static string RegisterErrMsg { get { return "The registration code is wrong."; } }
        public static string SetMailAddress { get { return "Please enter your mail address."; } }
        public static string RegisterSucess { get { return "Registration succeeded."; } }
        public static string TrialExpires { get { return "The trial has expired."; } }
        /// <summary>
        /// Like COM_TRYREMAINDAY, this text carries a {0} slot that string.Format fills with the
        /// count.
        /// </summary>
        public static string TrialNum { get { return "Trial uses left: {0}"; } }
        public static string CheckUpdate { get { return "There is a new version. Download it?"; } }
        public static string SourceFile { get { return "Source File"; } }
        public static string OutPutFolder { get { return "Output File"; } }
        public static string PagesPerSheet { get { return "Pages per Sheet"; } }
        public static string TemplateTheme { get { return "Template"; } }
        public static string IncludePages { get { return "Pages"; } }
        public static string SetOutPut { get { return "Please choose the output folder."; } }
        public static string Sucess { get { return "Conversion complete."; } }
        public static string TrialWaterMark { get { return "Trial version"; } }
        public static string SetOnwerPassword { get { return "The owner password can not be blank."; } }
    }
}
