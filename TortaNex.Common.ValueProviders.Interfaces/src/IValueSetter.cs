namespace TortaNex.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// Represents a interface that set a value of a specified instance
    /// </summary>
    public interface IValueSetter<T, TValue>
    {
        /// <summary>
        /// override to change item value 
        /// </summary>
        bool SetValue(T item, TValue value);
    }
}
