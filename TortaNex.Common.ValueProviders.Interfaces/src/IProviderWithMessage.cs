/*
 * Adds a readable and writable text message to the synchronous single-value provider contract.
 */
namespace TortaNex.Common.ValueProviders.Interfaces
{
    public interface IProviderWithMessage<T>:IProvider<T>
    {
        /// <summary>
        /// message
        /// </summary>
        string Message { get; set; }
    }
}
