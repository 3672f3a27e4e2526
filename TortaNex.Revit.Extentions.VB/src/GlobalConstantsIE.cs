/*
 * Holds shared settings as constants: file names and a version string for rule configuration,
 * literal Revit parameter names and rule keys, two fixed flags about vertical elements, and a few
 * static settings that can change at run time. Internal members are visible only inside this
 * assembly.
 */
namespace TortaNex.Revit.Extentions.VB
{
    public class GlobalConstantsIE
    {
        #region Rules Configuration

        /// <summary>
        /// Verion de configuración de reglas
        /// </summary>
        internal const string RulesConfigurationChangesVersion = "1.1";
        /// <summary>
        /// Archivo de configuración de reglas del sistema
        /// </summary>
        internal const string RulesConfigurationFileName = "_RulesConfiguration.xml";
        /// <summary>
        /// Companion to the rule configuration file, and the file the version constant above is
        /// named for.
        /// </summary>
        internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";



        internal const string ElementGroupingRoomNumber = "RoomNumber";
        /// <summary>
        /// Parameter names here contain spaces and must be kept exactly as spelled, unlike the
        /// compact rule keys below.
        /// </summary>
        internal const string RoomPowerParameterName = "Design Heating Load";

        internal const string ElementTypePowerParameterName = "Power";

        internal const string HostID = "HostID";
        internal const string BeamDetailType = "Beam Detail Type";
        internal const string H3 = "H3";
        internal const string ColumnDetailType = "Column Detail Type";


        internal const string DistanceTo_ParameterName = "Distance To";
        internal const string ConnectionRotation_ParameterName = "Connection Rotation";
        /// <summary>
        /// The only public constant, so other assemblies can read it; a const value is copied into
        /// callers when they compile, so changing it means rebuilding them.
        /// </summary>
        public const string ConnectionType_RuleParameterName = "ConnectionType";
        internal const string ConnectionType_V_RuleParameterName = "V";
        internal const string ConnectionType_H_RuleParameterName = "H";
        internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";
        internal const string Connect2Category_RuleParameterName = "Connect2Category";


        internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";
        internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";
        internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";

        /// <summary>
        /// Sí se tomaran en cuenta elementos verticales en la inserción de elemento de TDN a cara de losa
        /// </summary>
        internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;
        /// <summary>
        /// Sí se tomaran en cuenta elementos verticales en la división de sistemas
        /// </summary>
        internal const bool AllowVerticalElementsInSplit = true;


        internal const string Rule_FieldName = "Rule";
        /// <summary>
        /// Static and not readonly, so any code in the assembly can change it at run time and every
        /// later reader sees the new value.
        /// </summary>
        internal static bool ShowAdditionalParameters = true;



        #endregion

        #region Smart Hangers
        internal static bool IsSmartHangers = false;
        /// <summary>
        /// Holds eleven rule names, and its items can be changed; five of them match the connection
        /// and intersection rule-key constants above.
        /// </summary>
        internal static System.Collections.Generic.List<string> SmartHangersRulesOrder = new System.Collections.Generic.List<string>() { "LayoutRule", "LayoutRuleValue", "Justification", "SEExtension", "SEExtensionOption", "Offset", "ConnectionType", "ConnectionDirection", "Connect2Category", "IntersectionCategory", "IntersectionFamilyType" };
        #endregion

    }
}
