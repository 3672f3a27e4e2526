namespace TortaNex.BimCore.Enums
{
    /// <summary>
    /// Where a parameter comes from
    /// </summary>
    public enum ParameterSource
    {
        Global
    }
}
