using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui {
    /// <summary>
    /// Looks texts up in each assembly's own string table: the standard resources named
    /// "{assembly name}.Strings", a language being a satellite of them.
    /// </summary>
    public static class Localization {

        public static string Language { get; set; } = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

        /// <summary>
        /// mlCode's text in the assembly's table for the language (Language when null; an unknown
        /// code reads the neutral table), else defaultValue, or mlCode itself when
        /// useCodeAsDefault is set. A missing table is not an error.
        /// </summary>
        public static string GetString(Assembly assembly, string mlCode, string defaultValue, string language, bool ignoreCase, bool useCodeAsDefault) {
            var table = new ResourceManager(assembly.GetName().Name + ".Strings", assembly) { IgnoreCase = ignoreCase };
            var culture = CultureInfo.GetCultures(CultureTypes.NeutralCultures)
                .FirstOrDefault(c => c.TwoLetterISOLanguageName == (language ?? Language)) ?? CultureInfo.InvariantCulture;
            string text = null;
            try {
                text = table.GetString(mlCode, culture);
            }
            catch (MissingManifestResourceException) {
            }
            return text ?? (useCodeAsDefault ? mlCode : defaultValue);
        }

        /// <summary>
        /// Not inlined, so GetCallingAssembly returns the caller's assembly, whose table is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue) {
            return GetString(Assembly.GetCallingAssembly(), mlCode, defaultValue, null, false, false);
        }

        /// <summary>
        /// The container and every control inside it, at any depth, take their text from the
        /// container type's table by control name; a control with no entry keeps its text.
        /// </summary>
        public static void SetControlsText(Control container) {
            SetControlsText(container, container.GetType().Assembly);
        }

        private static void SetControlsText(Control control, Assembly assembly) {
            control.Text = GetString(assembly, control.Name, control.Text, null, false, false);
            foreach (Control child in control.Controls) {
                SetControlsText(child, assembly);
            }
        }
    }
}
