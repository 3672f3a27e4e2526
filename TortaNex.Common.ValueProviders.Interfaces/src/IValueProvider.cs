namespace TortaNex.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// 获取值接口
    /// </summary>
    public interface IValueProvider<T, TValue>
    {
        /// <summary>
        /// Gets cooresponde value of item property 
        /// </summary>
        TValue Provide(T item);
    }
    /// <summary>
    /// 获取值接口
    /// </summary>
    public interface IValueProvider<T, Y, TValue>
    {
        /// <summary>
        /// Gets cooresponde value of item property 
        /// </summary>
        TValue Provide(T tItem, Y yItem);
    }

    /// <summary>
    /// 获取值接口
    /// </summary>
    public interface IValueProvider<T, Y, X, TValue>
    {
        /// <summary>
        /// Gets cooresponde value of item property 
        /// </summary>
        TValue Provide(T tItem, Y yItem,X xItem);
    }
}
