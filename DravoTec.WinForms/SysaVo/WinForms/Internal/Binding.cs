/*
 * Defines a property-level attribute that carries per-property settings: visibility, help text, a
 * model mapping, persistence, SQL read and write limits, database nullability and defaults,
 * read-only state, size, key and uniqueness. Each setting is a private field behind its own get
 * and set method pair. No setting checks or changes any other. A fresh instance starts visible and
 * persisted, and every other setting keeps its type default.
 */
using System;
using System.Diagnostics;

namespace SysaVo.WinForms.Internal
{
    /// <summary>
    /// Because of the Conditional attribute, the compiler keeps a [Binding] application in metadata
    /// only where the symbol NEVER is defined at the point of use. Anywhere else, reflection finds
    /// no Binding on the property.
    /// </summary>
    [Conditional("NEVER")]
    [AttributeUsage(AttributeTargets.Property)]
    internal sealed class Binding : Attribute
    {
        private bool ignore;
        private bool visible;
        private string helpString;
        private string modelMap;
        private bool emptyNames;
        private bool uiPlatform;
        private bool ignoreTypeRef;
        private string uiPlatformSpec;
        private string uiPlatformCode;
        private bool persist;
        private string commonListPath;
        private string commonFileName;
        private string runtimeDomain;
        private bool sqlNotWritable;
        private bool sqlNotReadable;
        private bool dbDefaultable;
        private bool dbNullable;
        private bool readOnly;
        private int size;
        private bool alwaysInsert;
        private bool key;
        private bool unique;
        /// <summary>
        /// Only visible and persist are switched on here. The other flags stay false, the strings
        /// stay null, and size stays zero until a setter changes them.
        /// </summary>
        public Binding()
        {
            SetVisible(true);
            SetPersist(true);
        }

        public bool GetIgnore() => ignore;

        /// <summary>
        /// The setters are methods rather than properties, so [Binding] syntax cannot set them
        /// through named arguments. The values a new instance starts with can change only when
        /// these methods are called on an instance at runtime.
        /// </summary>
        public void SetIgnore(bool value) => ignore = value;

        public bool GetVisible() => visible;

        public void SetVisible(bool value) => visible = value;

        public string GetHelpString() => helpString;

        public void SetHelpString(string value) => helpString = value;

        public string GetModelMap() => modelMap;

        public void SetModelMap(string value) => modelMap = value;

        public bool GetEmptyNames() => emptyNames;

        public void SetEmptyNames(bool value) { emptyNames = value; }

        public bool GetUIPlatform() => uiPlatform;

        public void SetUIPlatform(bool value) => uiPlatform = value;

        public bool GetIgnoreTypeRef() => ignoreTypeRef;

        public void SetIgnoreTypeRef(bool value) { ignoreTypeRef = value; }

        public string GetUIPlatformSpec() => uiPlatformSpec;

        public void SetUIPlatformSpec(string value) => uiPlatformSpec = value;

        public string GetUIPlatformCode() => uiPlatformCode;

        public void SetUIPlatformCode(string value) => uiPlatformCode = value;

        public bool GetPersist() => persist;

        public void SetPersist(bool value) => persist = value;

        public string GetCommonListPath() => commonListPath;

        public void SetCommonListPath(string value) => commonListPath = value;

        public string GetCommonFileName() => commonFileName;

        public void SetCommonFileName(string value) => commonFileName = value;

        public string GetRuntimeDomain() => runtimeDomain;

        public void SetRuntimeDomain(string value) => runtimeDomain = value;

        public bool GetSqlNotWritable() => sqlNotWritable;

        public void SetSqlNotWritable(bool value) => sqlNotWritable = value;

        public bool GetSqlNotReadable() => sqlNotReadable;

        public void SetSqlNotReadable(bool value) => sqlNotReadable = value;

        public bool GetDbDefaultable() => dbDefaultable;

        public void SetDbDefaultable(bool value) => dbDefaultable = value;

        public bool GetDbNullable() => dbNullable;

        public void SetDbNullable(bool value) => dbNullable = value;

        public bool GetReadOnly() => readOnly;

        public void SetReadOnly(bool value) => readOnly = value;

        public int GetSize() => size;

        /// <summary>
        /// Any int is stored as given, with no range check, so zero and negative sizes are kept
        /// unchanged.
        /// </summary>
        public void SetSize(int value) => size = value;

        public bool GetAlwaysInsert() => alwaysInsert;

        public void SetAlwaysInsert(bool value) => alwaysInsert = value;

        public bool GetKey() => key;

        public void SetKey(bool value) => key = value;

        public bool GetUnique() => unique;

        public void SetUnique(bool value) => unique = value;
    }
}
