// Stand-in for Revit's extensible storage (Autodesk.Revit.DB.ExtensibleStorage): Revit cannot run
// here. A schema holds what its builder was given.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public enum AccessLevel
    {
        Public = 1
    }

    public enum ContainerType
    {
        Map = 2
    }

    public class Field
    {
        internal Field(string fieldName, ContainerType containerType, Type keyType, Type valueType)
        {
            FieldName = fieldName;
            ContainerType = containerType;
            KeyType = keyType;
            ValueType = valueType;
        }

        public string FieldName { get; }
        public ContainerType ContainerType { get; }
        public Type KeyType { get; }
        public Type ValueType { get; }
    }

    public class Schema
    {
        internal Schema(Guid guid)
        {
            GUID = guid;
        }

        public Guid GUID { get; }
        public string SchemaName { get; internal set; }
        public AccessLevel ReadAccessLevel { get; internal set; }
        public AccessLevel WriteAccessLevel { get; internal set; }
        internal List<Field> Fields { get; } = new List<Field>();

        public IList<Field> ListFields() => Fields;
    }

    public class SchemaBuilder
    {
        private readonly Schema _schema;

        public SchemaBuilder(Guid guid)
        {
            _schema = new Schema(guid);
        }

        public void SetReadAccessLevel(AccessLevel level) => _schema.ReadAccessLevel = level;
        public void SetWriteAccessLevel(AccessLevel level) => _schema.WriteAccessLevel = level;
        public void SetSchemaName(string name) => _schema.SchemaName = name;
        public void AddMapField(string name, Type keyType, Type valueType) => _schema.Fields.Add(new Field(name, ContainerType.Map, keyType, valueType));

        /// <summary>
        /// Returns the schema with no checks; Revit's Finish validates the definition and makes the
        /// schema available through lookup.
        /// </summary>
        public Schema Finish() => _schema;
    }
}
