namespace TortaNex.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// value provider with target value setterr
    /// </summary>
    /// <typeparam name="T">target value type</typeparam>
    /// <typeparam name="TValue">value type</typeparam>
    public interface IValueGeterAndSetter<T, TSource, TValue> : IValueProvider<T, TValue>, IValueSetter<T, TValue>
    {
        /// <summary>
        /// parameter provider
        /// </summary>
        IValueProvider<T, TSource>? ParameterProvider { get; set; }
    }
}
