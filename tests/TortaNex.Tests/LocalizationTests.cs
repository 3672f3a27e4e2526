/*
 * Tests for text lookup and Windows Forms translation: table lookup by language, case and
 * fallback, default text when no table exists, translating nested controls by name, group-name
 * translation and affix wrapping. The assembly attribute runs all tests serially, which matters
 * because one test writes the static Localization.Language.
 */
using System.Windows.Forms;
using Ac.Mui;
using TortaNex.Revit.Extentions.Common.Controls;
using TortaNex.SmartBrowser.Mui;
using TortaNex.SplitExtentions.HelperClasses;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TortaNex.Tests
{
    public class LocalizationTests
    {
        /// <summary>
        /// A form with a button and a label nested in a panel, so translation must recurse into
        /// child controls and match each one by its Name.
        /// </summary>
        private class TestForm : Form
        {
            public readonly Button Ok = new Button { Name = "buttonOk", Text = "Ok?" };
            public readonly Label Kept = new Label { Name = "labelKept", Text = "Kept" };

            public TestForm()
            {
                Name = "TestForm";
                var panel = new Panel { Name = "panel" };
                panel.Controls.Add(Ok);
                panel.Controls.Add(Kept);
                Controls.Add(panel);
            }
        }

        [Fact]
        public void GetStringReadsTheAssemblysTableForTheLanguage()
        {
            var assembly = typeof(LocalizationTests).Assembly;
            // The arguments after the code are the default text, the language, a case-insensitive
            // flag and a flag that returns the code itself when nothing is found.
            Assert.Equal("Hallo", Localization.GetString(assembly, "greeting", "-", "de", false, false));
            // For "fr" the lookup still yields "Hello", the same text shown for the
            // case-insensitive "GREETING" lookup below.
            Assert.Equal("Hello", Localization.GetString(assembly, "greeting", "-", "fr", false, false));
            Assert.Equal("Hello", Localization.GetString(assembly, "GREETING", "-", "fr", true, false));
            Assert.Equal("-", Localization.GetString(assembly, "missing", "-", "de", false, false));
            // When the code is missing, the last flag decides between the default "-" and the code
            // "missing".
            Assert.Equal("missing", Localization.GetString(assembly, "missing", "-", "de", false, true));
        }

        [Fact]
        public void SmartBrowserMuiGivesTheDefaultWithoutATable()
        {
            Assert.Equal("Default", SmartBrowserMui.GetString("anyCode", "Default"));
        }

        [Fact]
        public void SetControlsTextTranslatesNestedControlsByName()
        {
            using var form = new TestForm();
            // The form title and the button nested in the panel are translated, while the label,
            // which has no expected translation, keeps its text.
            SmartBrowserMui.SetControlsText(form);
            Assert.Equal("Settings", form.Text);
            Assert.Equal("OK", form.Ok.Text);
            Assert.Equal("Kept", form.Kept.Text);
        }

        [Fact]
        public void TranslateGroupFieldKeepsEnglishAndTranslatesTheKnownGroups()
        {
            // With "en" the group name comes back unchanged, and with "de" only the known groups
            // are changed, so "Dimensions" stays as it is.
            Localization.Language = "en";
            Assert.Equal("Identity Data", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
            Localization.Language = "de";
            Assert.Equal("Identity Data.", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
            Assert.Equal("Other.", ListViewFieldsTranslation.TranslateGroupField("Other"));
            Assert.Equal("Graphics.", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
            Assert.Equal("Dimensions", ListViewFieldsTranslation.TranslateGroupField("Dimensions"));
        }

        [Fact]
        public void LocalizedDescriptionWrapsTheTextInItsAffixes()
        {
            // Description is the prefix, then the text, then the suffix: "<" + "Split" + ">".
            Assert.Equal("<Split>", new LocalizedAttributeSplitExtensions("splitKey", "Split", "<", ">").Description);
        }
    }
}
