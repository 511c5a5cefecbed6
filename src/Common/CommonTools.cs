using System.Diagnostics;

namespace Common.Utils
{
    /// <summary>Shared helpers of the converter.</summary>
    public static class CommonTools
    {
        /// <summary>Writes a log line under its category to the trace listeners.</summary>
        public static void ReleaseMoreLog(string category, string message)
        {
            Trace.WriteLine(message, category);
        }
    }
}
