/*
 * Builds Revit extensible-storage schemas from a GUID through a generic creation interface, each
 * publicly readable and writable and holding one map field keyed by Guid.
 */
using System;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace TortaNex.Revit.FramingDimensioning.Common.Factories
{
    public interface IFactory<out T, in TU> where T : class
    {
        T Create(TU id);
    }

    public class SchemaFactory : IFactory<Schema, Guid>
    {
        private string _name;
        public SchemaFactory(string name)
        {
            _name = name;
        }

        public Schema Create(Guid id)
        {
            return Create<string>(id);
        }

        /// <summary>
        /// The type argument sets the map's value type, while the non-generic Create uses string.
        /// </summary>
        public Schema Create<T>(Guid id)
        {
            var b = new SchemaBuilder(id);
            b.SetReadAccessLevel(AccessLevel.Public);
            b.SetWriteAccessLevel(AccessLevel.Public);
            b.SetSchemaName(_name);
            b.AddMapField("name", typeof(Guid), typeof(T));
            return b.Finish();
        }
    }
}
