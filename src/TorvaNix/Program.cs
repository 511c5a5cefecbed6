/*
 * Starts the WinForms program: sets the visual style and text rendering defaults, records in
 * BLL.isInvalid whether the user's registry key holds an isInvalid value, then runs MainForm.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace TorvaNix
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before the first window is created, or WinForms throws.
            Application.SetCompatibleTextRenderingDefault(false);
            // a copy the update check revoked (SoftUpdate's mark) runs no tool
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(BLL.strRegistry))
                BLL.isInvalid = key != null && key.GetValue("isInvalid") != null;
            Application.Run(new MainForm());
        }
    }
}
