using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace TorvaNix.Tests
{
    /// <summary>The tools' settings dialogs load their shipped settings file and save to it on OK.</summary>
    public class DialogSettingsTests
    {
        public DialogSettingsTests()
        {
            UI.LaySettingsFiles();
        }

        private static Form Open(Type type, MainForm form)
        {
            Form dialog = (Form)Activator.CreateInstance(type, form);
            dialog.Show(); // some dialogs load their file in Load
            return dialog;
        }

        private static T Field<T>(Form dialog, string name)
        {
            return (T)dialog.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(dialog);
        }

        private static ComboBox FontCombo(Control control)
        {
            return control as ComboBox ?? control.Controls.Cast<Control>().Select(FontCombo).FirstOrDefault(c => c != null);
        }

        private static void PressOk(Form dialog, MainForm form)
        {
            form.fontChinese = null;
            var shown = UI.Run(() => dialog.GetType().GetMethod("btnOk_Click").Invoke(dialog, new object[] { null, null }));
            Assert.Empty(shown);
            Assert.NotNull(form.fontChinese);
            Assert.False(dialog.Visible);
        }

        [Theory]
        [InlineData(typeof(DoSplitPDF.Setting), "txtWatermarkString")]
        [InlineData(typeof(DoPasswordRemover.Setting), "txtWaterTop")]
        [InlineData(typeof(MideLor.Setting), "txtWaterText")]
        [InlineData(typeof(DoPDFToImage.Setting), "txtWatermark")]
        [InlineData(typeof(DoPDFToExcel.Setting), "txtLeft")]
        [InlineData(typeof(DoInsertPage.Setting), "txtWaterText")]
        [InlineData(typeof(DoPageCut.Setting), "txtWatermark")]
        [InlineData(typeof(DoMerge.Setting), "txtWaterText")]
        [InlineData(typeof(DoPageNumber.Setting), "txtWatermarkText")]
        [InlineData(typeof(DoExcelToPDF.Setting), "txtWatermark")]
        [InlineData(typeof(DoRotatePage.Setting), "txtWatermarkText")]
        public void OkSavesTheSettingsAndTheNextDialogLoadsThem(Type type, string watermarkText)
        {
            using (MainForm form = new MainForm())
            {
                Form dialog = Open(type, form);
                // The file's font, not the first entry of the list.
                Assert.Equal("helvetica", FontCombo(dialog).Text.ToLowerInvariant());
                Field<TextBox>(dialog, watermarkText).Text = "ROUND TRIP";
                PressOk(dialog, form);

                using (Form again = Open(type, form))
                    Assert.Equal("ROUND TRIP", Field<TextBox>(again, watermarkText).Text);
            }
        }

        [Theory]
        [InlineData(typeof(SyriRex.Setting))]
        [InlineData(typeof(DoPDFTextDelete.Setting))]
        [InlineData(typeof(DoImageToPDF.Setting))]
        public void OkWorksWhereTheFileNameIsHidden(Type type)
        {
            using (MainForm form = new MainForm())
            {
                form.btnImageToPDF_Click(null, null);
                PressOk(Open(type, form), form);
            }
        }
    }
}
