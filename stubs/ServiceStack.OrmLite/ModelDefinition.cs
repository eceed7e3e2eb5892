// Stand-in for ServiceStack.OrmLite: ModelDefinition and FieldDefinition, the table that an
// entity class maps to, read once from its properties and ServiceStack.DataAnnotations attributes.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ServiceStack.DataAnnotations;

namespace ServiceStack.OrmLite
{
    public class FieldDefinition
    {
        public string Name { get; set; }
        /// <summary>Column name: the Alias, else the property name.</summary>
        public string FieldName { get; set; }
        public Type FieldType { get; set; }
        public PropertyInfo PropertyInfo { get; set; }
        public bool IsPrimaryKey { get; set; }
        public bool AutoIncrement { get; set; }
        public bool IsNullable { get; set; }
        public bool IsIndexed { get; set; }
        public bool IsUniqueIndex { get; set; }
        public int? FieldLength { get; set; }

        public object GetValue(object instance) => PropertyInfo.GetValue(instance, null);
        public void SetValue(object instance, object value) => PropertyInfo.SetValue(instance, value, null);
    }

    public class ModelDefinition
    {
        private static readonly ConcurrentDictionary<Type, ModelDefinition> Cache = new ConcurrentDictionary<Type, ModelDefinition>();

        public Type ModelType { get; private set; }
        public string Name { get; private set; }
        /// <summary>Table name: the Alias, else the class name.</summary>
        public string ModelName { get; private set; }
        public string Schema { get; private set; }
        public List<FieldDefinition> FieldDefinitions { get; } = new List<FieldDefinition>();
        public FieldDefinition PrimaryKey { get; private set; }
        public List<CompositeIndexAttribute> CompositeIndexes { get; } = new List<CompositeIndexAttribute>();

        public FieldDefinition GetFieldDefinition(string propertyName)
        {
            return FieldDefinitions.FirstOrDefault(f => f.Name == propertyName);
        }

        public static ModelDefinition For(Type type)
        {
            return Cache.GetOrAdd(type, Create);
        }

        private static ModelDefinition Create(Type type)
        {
            var modelDef = new ModelDefinition
            {
                ModelType = type,
                Name = type.Name,
                ModelName = type.GetCustomAttribute<AliasAttribute>()?.Name ?? type.Name,
                Schema = type.GetCustomAttribute<SchemaAttribute>()?.Name,
            };
            modelDef.CompositeIndexes.AddRange(type.GetCustomAttributes<CompositeIndexAttribute>());

            // Columns: the public instance properties that can be read and written.
            foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!property.CanRead || !property.CanWrite || property.GetIndexParameters().Length > 0)
                    continue;
                if (property.GetSetMethod() == null || property.GetGetMethod() == null)
                    continue;

                var propertyType = property.PropertyType;
                var underlying = Nullable.GetUnderlyingType(propertyType);
                var index = property.GetCustomAttribute<IndexAttribute>();
                var field = new FieldDefinition
                {
                    Name = property.Name,
                    FieldName = property.GetCustomAttribute<AliasAttribute>()?.Name ?? property.Name,
                    FieldType = propertyType,
                    PropertyInfo = property,
                    AutoIncrement = property.GetCustomAttribute<AutoIncrementAttribute>() != null,
                    IsNullable = property.GetCustomAttribute<RequiredAttribute>() == null
                                 && (!propertyType.IsValueType || underlying != null),
                    IsIndexed = index != null,
                    IsUniqueIndex = index != null && index.Unique,
                    FieldLength = property.GetCustomAttribute<StringLengthAttribute>()?.MaximumLength,
                };
                modelDef.FieldDefinitions.Add(field);
            }

            // Primary key: the AutoIncrement column, else "Id", else the first column.
            var primaryKey = modelDef.FieldDefinitions.FirstOrDefault(f => f.AutoIncrement)
                             ?? modelDef.FieldDefinitions.FirstOrDefault(f => string.Equals(f.Name, "Id", StringComparison.OrdinalIgnoreCase))
                             ?? modelDef.FieldDefinitions.FirstOrDefault();
            if (primaryKey != null)
            {
                primaryKey.IsPrimaryKey = true;
                primaryKey.IsNullable = false;
                modelDef.PrimaryKey = primaryKey;
            }
            return modelDef;
        }
    }
}
