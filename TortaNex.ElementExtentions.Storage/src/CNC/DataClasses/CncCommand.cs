namespace TortaNex.ElementExtentions.StorageClasses.CNC.DataClasses
{
    /// <summary>
    /// The kind of a CNC command; no kinds are named yet.
    /// </summary>
    public enum CncCommand
    {
    }
}
