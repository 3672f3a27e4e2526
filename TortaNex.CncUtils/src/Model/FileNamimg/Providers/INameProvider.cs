namespace TortaNex.CncUtils.Model.FileNamimg.Providers
{
    /// <summary>
    /// A name for an item; the library's caller hands in the naming rule.
    /// </summary>
    public interface INameProvider<in T>
    {
        string GetName(T item);
    }
}
