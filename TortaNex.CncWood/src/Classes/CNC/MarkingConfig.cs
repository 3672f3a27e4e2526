using System.Collections.Generic;
using TortaNex.ElementUtils.StorageClasses;

namespace TortaNex.Revit.FramingExtensions4D.Classes.CNC
{
    /// <summary>
    /// How members are marked for the machine: one rule for each CNC element type.
    /// </summary>
    public class MarkingConfig
    {
        public enum BtlMarkingTextYesNo
        {
            Yes,
            No
        }

        public enum BtlMarkingVerticalPosition
        {
            Bottom,
            Center,
            Top
        }

        public enum BtlMarkingHorizontalPosition
        {
            Left,
            Center,
            Right
        }

        public Dictionary<CNCElementType, MarkingRule> Rules { get; } = new Dictionary<CNCElementType, MarkingRule>();

        /// <summary>
        /// Throws for a type with no rule.
        /// </summary>
        public MarkingRule GetMarkingConfigForElementType(CNCElementType elementType)
        {
            return Rules[elementType];
        }
    }
}
