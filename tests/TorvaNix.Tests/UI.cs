using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TorvaNix.Tests
{
    /// <summary>Runs an action that may open message boxes, closing each one and keeping its text.</summary>
    internal static class UI
    {
        /// <summary>
        /// The program reads its settings files beside its exe (Application.StartupPath); under the test
        /// host that is the host's folder, so the shipped files (and their subfolders) are laid there anew for each test class.
        /// </summary>
        public static void LaySettingsFiles()
        {
            string bin = System.IO.Path.GetDirectoryName(new Uri(typeof(UI).Assembly.CodeBase).LocalPath);
            foreach (string file in System.IO.Directory.GetFiles(bin, "*.*", System.IO.SearchOption.AllDirectories)
                .Where(f => (f.EndsWith(".xml") || f.EndsWith(".ime")) && !f.EndsWith(".Tests.xml")))
            {
                string laid = System.IO.Path.Combine(Application.StartupPath, file.Substring(bin.Length + 1));
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(laid));
                System.IO.File.Copy(file, laid, true);
            }
        }

        public static List<string> Run(Action action)
        {
            List<string> seen = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.GetType().Name.Contains("MessageBox")) continue;
                    seen.Add(string.Join("|", form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                        .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(form))));
                    form.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }
    }
}
