// Stand-in for ServiceStack.Interfaces: the ServiceStack.DataAnnotations attributes that mark
// the program's OrmLite entities (table and column names, keys, indexes, lengths).
using System;

namespace ServiceStack.DataAnnotations
{
    /// <summary>Name of the table (on a class) or of the column (on a property).</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Property | AttributeTargets.Field)]
    public class AliasAttribute : Attribute
    {
        public string Name { get; set; }

        public AliasAttribute(string name)
        {
            Name = name;
        }
    }

    /// <summary>Schema of the table, e.g. "dbo".</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    public class SchemaAttribute : Attribute
    {
        public string Name { get; set; }

        public SchemaAttribute(string name)
        {
            Name = name;
        }
    }

    /// <summary>The column is the primary key, filled by the database (IDENTITY).</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class AutoIncrementAttribute : Attribute
    {
    }

    /// <summary>An index over this column; Unique makes it a unique index.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class)]
    public class IndexAttribute : Attribute
    {
        public string Name { get; set; }
        public bool Unique { get; set; }

        public IndexAttribute()
        {
        }

        public IndexAttribute(bool unique)
        {
            Unique = unique;
        }
    }

    /// <summary>An index over several columns, named by their property names.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, AllowMultiple = true)]
    public class CompositeIndexAttribute : Attribute
    {
        public string[] FieldNames { get; set; }
        public bool Unique { get; set; }
        public string Name { get; set; }

        public CompositeIndexAttribute(params string[] fieldNames)
        {
            FieldNames = fieldNames;
        }

        public CompositeIndexAttribute(bool unique, params string[] fieldNames)
        {
            Unique = unique;
            FieldNames = fieldNames;
        }
    }

    /// <summary>The column is NOT NULL.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class RequiredAttribute : Attribute
    {
    }

    /// <summary>Length of a text column; int.MaxValue gives VARCHAR(MAX).</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class StringLengthAttribute : Attribute
    {
        public const int MaxText = int.MaxValue;

        public int MinimumLength { get; set; }
        public int MaximumLength { get; set; }

        public StringLengthAttribute(int maximumLength)
        {
            MaximumLength = maximumLength;
        }

        public StringLengthAttribute(int minimumLength, int maximumLength)
        {
            MinimumLength = minimumLength;
            MaximumLength = maximumLength;
        }
    }
}
