/*
 * Declares nested enumerations for this class, with nullable reference annotations turned off for
 * the file: exit codes, work modes and modification modes.
 */
#nullable disable

namespace TortaNex.Revit.Extentions.VB
{
    internal class FormElementsBid
    {
        /// <summary>
        /// Members take implicit values from zero in declaration order, so None is 0; inserting a
        /// name shifts every later value, which matters wherever the numbers are stored or
        /// compared.
        /// </summary>
        internal enum ExitCodes
        {
            None,
            AdjustView,
            PickElement,
            Configuration,
            AnalyseAreas,
            ChooseCategory,
            Changed,
            AnalyseQuantities,
            ConfigureGrouping,
            InsertComponents,
            RoomNumbering,
            SpaceNumbering,
            SetAreaName,
            SetAreaNumber,
            BackToEnergy,
            CalculateThermalLossParameters,
            Loading,
            ReplaceWindowWithWindow,
            ReplaceCurtWallWithWindow,
            ReplaceDoorWithDoor,
            ModifyWindowAssembly,
            ModifyDoorAssembly,
            AddWindowToCurtainWall,
            ResizeAssemblyByWindow,
            ResizeWindowByAssembly,
            DataInit,
            ExplodeWall
        }

        /// <summary>
        /// Public, but reachable only as far as the enclosing internal class allows.
        /// </summary>
        public enum WorkMode
        {
            Normal,
            FromAnalyseEnergy,
            ModifyEnergy
        }

        /// <summary>
        /// Private, so only code inside this class can name these modes.
        /// </summary>
        private enum ModificationModes
        {
            None,
            ChangeValues,
            ChangeMaterial,
            ChangeFamilyType,
            ChangeEnergyGroup
        }
    }
}
