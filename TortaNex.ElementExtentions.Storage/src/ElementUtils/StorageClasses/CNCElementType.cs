namespace TortaNex.ElementUtils.StorageClasses
{
    /// <summary>
    /// Whether an element is cut as a CNC member.
    /// </summary>
    public enum CNCElementType
    {
        NoCncElementType,
        FramingMember
    }
}
