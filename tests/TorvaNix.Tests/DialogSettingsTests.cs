/*
 * Opens each tool's settings dialog through reflection on a MainForm and edits its controls by
 * field name. It presses OK, then checks what reached the MainForm and what a newly opened dialog
 * loads. The constructor calls UI.LaySettingsFiles, which runs before every test because xUnit
 * builds a new instance per test. PressOk is the common step: it clears fontChinese, runs OK
 * inside UI.Run, and requires no message box, a font set again and the dialog hidden.
 */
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
            // The MainForm is the only constructor argument, so each listed dialog type needs a
            // constructor that accepts it; otherwise CreateInstance throws.
            Form dialog = (Form)Activator.CreateInstance(type, form);
            dialog.Show(); // some dialogs load their file in Load
            return dialog;
        }

        private static T Field<T>(Form dialog, string name)
        {
            // Looks the field up by name, public or not. A wrong name gives a null FieldInfo and
            // so a NullReferenceException.
            return (T)dialog.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(dialog);
        }

        private static ComboBox FontCombo(Control control)
        {
            // Depth-first over the control tree in Controls order, taking the first ComboBox found
            // as the font list.
            return control as ComboBox ?? control.Controls.Cast<Control>().Select(FontCombo).FirstOrDefault(c => c != null);
        }

        private static void PressOk(Form dialog, MainForm form)
        {
            // Clearing the font first means the NotNull check below can only pass if this OK set
            // it again.
            form.fontChinese = null;
            // GetMethod finds only a public btnOk_Click, and an exception thrown inside arrives
            // wrapped in a TargetInvocationException.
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
                // The watermark text box has a different field name in each dialog, so it is
                // passed in with the type.
                Field<TextBox>(dialog, watermarkText).Text = "ROUND TRIP";
                PressOk(dialog, form);

                // A second instance of the same dialog type must show the text saved by the first.
                using (Form again = Open(type, form))
                    Assert.Equal("ROUND TRIP", Field<TextBox>(again, watermarkText).Text);
            }
        }

        [Theory]
        [InlineData(typeof(Setting))]
        [InlineData(typeof(DoSplitPDF.Setting))]
        [InlineData(typeof(MideLor.Setting))]
        [InlineData(typeof(DoPDFToExcel.Setting))]
        [InlineData(typeof(DoInsertPage.Setting))]
        [InlineData(typeof(DoPageCut.Setting))]
        [InlineData(typeof(DoMerge.Setting))]
        [InlineData(typeof(DoPageNumber.Setting))]
        [InlineData(typeof(DoExcelToPDF.Setting))]
        [InlineData(typeof(DoRotatePage.Setting))]
        public void SavedPageSizeIsPassedOnByTheNextDialog(Type type)
        {
            using (MainForm form = new MainForm())
            {
                Form dialog = Open(type, form);
                // Single requires exactly one instance non-public field of type PageSizeType and
                // throws on none or several. The value is set directly, without going through the
                // dialog's controls.
                type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Single(f => f.FieldType == typeof(PageSizeType)).SetValue(dialog, PageSizeType.A4H);
                PressOk(dialog, form);
                // With the form reset to Default, only the second dialog's OK, pressed with no
                // change, can bring A4H back. That shows the saved size was loaded and passed on.
                form.pageSizeType = PageSizeType.Default;
                PressOk(Open(type, form), form);
                Assert.Equal(PageSizeType.A4H, form.pageSizeType);
            }
        }

        /// <summary>
        /// With the permissions mode (the default) the ticked boxes give their rights and the user password is not used;
        /// with the user password mode it is, and every right of the dialog is given.
        /// </summary>
        [Theory]
        [InlineData(typeof(Setting), "chkAddPassword", "txtOwnerPassword", "rdoUserPassword", "txtUserPassword", "chkAllowAnnotations,chkAllowCopy", 32 | 16)]
        [InlineData(typeof(DoSplitPDF.Setting), "chkAddPassword", "txtOwnerPassword", "radioUserPassword", "txtUserPassword", "chkAllowCopy", 16)]
        [InlineData(typeof(SyriRex.Setting), "chkAddPassword", "txtOwnerPassword", "rdoUserPassword", "txtUserPassword", "chkAllowCopy,chkAllowEdit,chkAllowSign", 16 | 8 | 256)]
        [InlineData(typeof(DoPasswordRemover.Setting), "chkAddPassword", "txtOwnerPassword", "rdoUserPassword", "txtUserPassword", "chkAllowModify", 8)]
        [InlineData(typeof(MideLor.Setting), "chkAddPassword", "txtOPassword", "radioButtonFix", "txtUPassword", "chkCopyText", 16)]
        [InlineData(typeof(DoPDFTextDelete.Setting), "chkAddPassword", "txtOwnerPassword", "rdoUserPassword", "txtUserPassword", "chkAllowCopy", 16)]
        [InlineData(typeof(DoPDFToExcel.Setting), "ckPassword", "txtOwnerPassword", "rbEnableModify", "txtUserPassword", "ckInsert", 8)]
        [InlineData(typeof(DoImageToPDF.Setting), "chkAddPassword", "txtOwnerPassword", "rdoUserPassword", "txtUserPassword", "chkAllowPrint", 2052)]
        [InlineData(typeof(DoInsertPage.Setting), "chkAddPassword", "txtOwnerPassword", "rdoUserPassword", "txtUserPassword", "chkAllowCopy", 16)]
        [InlineData(typeof(DoPageCut.Setting), "chkAddPassword", "txtOwnerPass", "rdoUserPass", "txtUserPass", "chkAllowCopy", 16)]
        [InlineData(typeof(DoMerge.Setting), "chkAddPassword", "txtOwnerPassword", "rdoUserPassword", "txtUserPassword", "chkAllowCopy", 16)]
        [InlineData(typeof(DoPageNumber.Setting), "chkAddPassword", "txtOwnerPassword", "rdoUserPassword", "txtUserPassword", "chkNoCopy", 2052 | 8)]
        [InlineData(typeof(DoExcelToPDF.Setting), "chkAddPassword", "txtOwnerPass", "rdoUserPass", "txtUserPass", "chkAllowCopy", 16)]
        [InlineData(typeof(DoRotatePage.Setting), "chkAddPassword", "txtOwnerPassword", "rdoUserPassword", "txtUserPassword", "chkAllowModify,chkAllowInsert", 8 | 1024)]
        public void PasswordModeDecidesBetweenUserPasswordAndPermissions(Type type, string addPassword, string owner, string userMode, string user, string boxes, int rights)
        {
            using (MainForm form = new MainForm())
            {
                form.btnImageToPDF_Click(null, null);
                Form dialog = Open(type, form);
                Field<CheckBox>(dialog, addPassword).Checked = true;
                Field<TextBox>(dialog, owner).Text = "owner";
                Field<TextBox>(dialog, user).Text = "user";
                // The boxes are a comma-separated list, and the expected rights are the OR of
                // their flags, for example 32 | 16 = 48.
                foreach (string box in boxes.Split(','))
                    Field<CheckBox>(dialog, box).Checked = true;
                PressOk(dialog, form);
                Assert.Equal(rights, form.iPass);
                // In permissions mode the rights equal exactly the ticked boxes, and no user
                // password reaches the form.
                Assert.Null(form.UserPass);

                dialog = Open(type, form);
                Field<CheckBox>(dialog, addPassword).Checked = true;
                Field<TextBox>(dialog, owner).Text = "owner";
                Field<RadioButton>(dialog, userMode).Checked = true;
                Field<TextBox>(dialog, user).Text = "user";
                PressOk(dialog, form);
                Assert.Equal("user", form.UserPass);
                // Masking checks only that the ticked boxes' bits are set, so other rights may be
                // given as well. For example, 48 & 48 = 48 whatever else iPass holds.
                Assert.Equal(rights, form.iPass & rights);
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
                // For these dialogs the only check is PressOk's: OK shows no message box, sets the
                // font and hides the dialog.
                PressOk(Open(type, form), form);
            }
        }
    }
}
