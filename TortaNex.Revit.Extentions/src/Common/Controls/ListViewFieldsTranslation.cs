/*
 * Maps three known parameter group names to localized labels and returns any other name unchanged.
 */
using Ac.Mui;

namespace TortaNex.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            // English skips the lookup entirely, so even the three known group names come back
            // exactly as passed in.
            if (Localization.Language == "en")
            {
                return value;
            }

            if (value == "Identity Data")
            {
                return Localization.GetString("labelIdentityData", "Identity Data.");
            }

            if (value == "Other")
            {
                return Localization.GetString("labelOther", "Other.");
            }

            if (value == "Graphics")
            {
                return Localization.GetString("labelGraphics", "Graphics.");
            }

            return value;
        }
    }
}
