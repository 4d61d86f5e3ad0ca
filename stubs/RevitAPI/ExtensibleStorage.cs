// Stand-in for Autodesk's Revit API (RevitAPI.dll), written for this project: extensible storage (schema registry, entities).
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class Schema
    {
        private static readonly Dictionary<Guid, Schema> Registry = new Dictionary<Guid, Schema>();

        /// <summary>Stand-in setup: creates the schema and registers it, so Lookup finds it (Revit builds it with SchemaBuilder).</summary>
        public Schema(Guid guid, string schemaName)
        {
            GUID = guid;
            lock (Registry)
            {
                if (Registry.ContainsKey(guid))
                {
                    throw new ArgumentException("A schema with this guid already exists.", nameof(guid));
                }

                Registry.Add(guid, this);
            }
        }

        public Guid GUID { get; }

        public static Schema Lookup(Guid guid)
        {
            lock (Registry)
            {
                Registry.TryGetValue(guid, out Schema schema);
                return schema;
            }
        }
    }

    public class Entity
    {
        private readonly Dictionary<string, object> fields = new Dictionary<string, object>(StringComparer.Ordinal);

        public Entity()
        {
        }

        public Entity(Schema schema)
        {
            Schema = schema ?? throw new ArgumentNullException(nameof(schema));
        }

        internal Entity(Entity source)
        {
            Schema = source.Schema;
            fields = new Dictionary<string, object>(source.fields, StringComparer.Ordinal);
        }

        public Schema Schema { get; }

        public bool IsValid() => Schema != null;

        /// <summary>
        /// Any field name is accepted here, and Get of a name never set gives default(T), unlike
        /// Revit, which throws for a field name the schema does not define.
        /// </summary>
        public void Set<T>(string fieldName, T value)
        {
            CheckValid();
            fields[fieldName] = value;
        }

        public T Get<T>(string fieldName)
        {
            CheckValid();
            return fields.TryGetValue(fieldName, out object value) ? (T)value : default(T);
        }

        public static bool operator ==(Entity left, Entity right) =>
            left is null ? right is null : ReferenceEquals(left, right) || left.Equals(right);

        public static bool operator !=(Entity left, Entity right) => !(left == right);

        public override bool Equals(object obj) => ReferenceEquals(this, obj);

        public override int GetHashCode() => base.GetHashCode();

        private void CheckValid()
        {
            if (Schema == null)
            {
                throw new InvalidOperationException("The entity is not valid.");
            }
        }
    }
}
