using static TortaNex.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;

namespace TortaNex.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl.BTLxXml
{
    /// <summary>
    /// A marking text of the BTLx format: whether it is written, and where.
    /// </summary>
    public class TextType
    {
        public bool? RotatedAsOverllaping { get; set; }
        public BtlMarkingTextYesNo TextYesNo { get; set; }
        public BtlMarkingVerticalPosition VerticalPosition { get; set; }
        public BtlMarkingHorizontalPosition HorizontalPosition { get; set; }
    }
}
