namespace TortaNex.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// provide value syncronizely
    /// </summary>
    public interface IProvider<T>
    {
        /// <summary>
        /// Takes no input, so whatever the value depends on must live inside the implementing
        /// instance.
        /// </summary>
        T Provide();
    }
}
