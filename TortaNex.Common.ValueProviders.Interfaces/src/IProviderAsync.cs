using System.Threading.Tasks;

namespace TortaNex.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// provide value asynchronously
    /// </summary>
    public interface IProviderAsync<T>
    {
        /// <summary>
        /// Implementations produce the value when the returned task completes, so callers must
        /// await it rather than read it immediately.
        /// </summary>
        Task<T> Provide();
    }
}
