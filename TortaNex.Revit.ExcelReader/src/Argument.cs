namespace TortaNex.Revit.ExcelReader.Utils {
    /// <summary>
    /// An argument of type T.
    /// </summary>
    /// <typeparam name="T">The type of the argument.</typeparam>
    internal class Argument<T> : IArgument<T>
    {
        private T _value;

        /// <summary>
        /// Constructor for the Argument class.
        /// </summary>
        /// <param name="value">The value of the argument.</param>
        public Argument(T value) 
        {
            this._value = value;
        }

        /// <summary>
        /// Explicit implementation, so Value is readable only through an IArgument&lt;T&gt;
        /// reference, not through Argument&lt;T&gt;.
        /// </summary>
        T IArgument<T>.Value => this._value;
    }
}
