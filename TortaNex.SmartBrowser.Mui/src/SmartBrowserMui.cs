/*
 * Routes localized string lookups and control text for this assembly through the shared Ac.Mui
 * Localization helpers.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using Ac;
using Ac.Mui;

using static Ac.Mui.Localization;

namespace TortaNex.SmartBrowser.Mui {
    public static class SmartBrowserMui {

        /// <summary>
        /// NoInlining keeps GetExecutingAssembly resolving to this assembly rather than to a
        /// caller's assembly that the method could otherwise be inlined into.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(
            string mlCode
            , string defaultValue = ""
            ) {
            return Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);
        }

        public static void SetControlsText(Control container) {
            Localization.SetControlsText(container);
        }

    }
    public class SmartBrowserMuiHack {
    }
}
