/*
 * A description attribute whose text is built on every read by passing the stored key and a
 * default to a localization lookup, then wrapping the result in a prefix and postfix.
 */
using Ac.Mui;
using System.ComponentModel;

namespace TortaNex.SplitExtentions.HelperClasses
{
    public class LocalizedAttributeSplitExtensions : DescriptionAttribute
    {
        private string _defaultValue;
        private string _postfix;
        private string _prefix;
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix, string postfix) : base(displayNameKey)
        {
            this._defaultValue = defaultValue;
            this._prefix = prefix;
            this._postfix = postfix;
        }
        /// <summary>
        /// Empty prefix and postfix leave the looked-up text unchanged.
        /// </summary>
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue) : this(displayNameKey, defaultValue, "", "")
        {
        }
        public override string Description
        {
            get
            {
                // DescriptionValue holds the key given to the base constructor; nothing is cached
                // here, so each read calls the lookup again. A null prefix or postfix concatenates
                // as empty.
                return _prefix + Localization.GetString(DescriptionValue, this._defaultValue) + _postfix;
            }
        }
    }
}
