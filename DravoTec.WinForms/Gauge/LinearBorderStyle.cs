using System;
using System.Collections;
using System.ComponentModel;

using SysaVo.WinForms.Internal;

using DravoTec.WinForms.Gauge.Customization;
using DravoTec.WinForms.Gauge.Primitives;

namespace DravoTec.WinForms.Gauge {

    /// <summary>
    /// Represents a style for Linear and Thermometer border in each optional format settings.
    /// </summary>
    [Categories("Linear, Thermometer")]
    [Label("Linear Border")]
    [TypeConverter(typeof(LinearBorderStyleConverter))]
    public struct LinearBorderStyle : IStyle, IComparable, IPersistable {
        string _name;
        Enum _value;

        static Hashtable _builtIn_styles;
        static object _lock = new object();

        /// <summary>
        /// Keys are lowercase so the constructor can match after ToLower. Adding a preset means
        /// adding both a key here and a matching static property.
        /// </summary>
        static void _init() {
            _builtIn_styles = new Hashtable();
            _builtIn_styles["linearborder01"] = BuiltInStyleId.LinearBorder012;
            _builtIn_styles["linearborder02"] = BuiltInStyleId.LinearBorder022;
            _builtIn_styles["linearborder03"] = BuiltInStyleId.LinearBorder032;
            _builtIn_styles["linearborder04"] = BuiltInStyleId.LinearBorder042;
            _builtIn_styles["linearborder05"] = BuiltInStyleId.LinearBorder052;
            _builtIn_styles["linearborder06"] = BuiltInStyleId.LinearBorder062;
            _builtIn_styles["linearborder07"] = BuiltInStyleId.LinearBorder072;
            _builtIn_styles["linearborder08"] = BuiltInStyleId.LinearBorder082;
            _builtIn_styles["linearborder09"] = BuiltInStyleId.LinearBorder092;
            _builtIn_styles["linearborder10"] = BuiltInStyleId.LinearBorder102;
            _builtIn_styles["linearborder11"] = BuiltInStyleId.LinearBorder112;
            _builtIn_styles["linearborder12"] = BuiltInStyleId.LinearBorder122;
            _builtIn_styles["linearborder13"] = BuiltInStyleId.LinearBorder132;
            _builtIn_styles["linearborder14"] = BuiltInStyleId.LinearBorder142;
            _builtIn_styles["linearborder15"] = BuiltInStyleId.LinearBorder152;
            _builtIn_styles["linearborder16"] = BuiltInStyleId.LinearBorder162;
            _builtIn_styles["linearborder17"] = BuiltInStyleId.LinearBorder172;
            _builtIn_styles["linearborder18"] = BuiltInStyleId.LinearBorder182;
            _builtIn_styles["linearborder19"] = BuiltInStyleId.LinearBorder192;
            _builtIn_styles["linearborder20"] = BuiltInStyleId.LinearBorder202;

            _builtIn_styles["thermometer01"] = BuiltInStyleId.Thermometer012;
            _builtIn_styles["thermometer02"] = BuiltInStyleId.Thermometer022;
            _builtIn_styles["thermometer03"] = BuiltInStyleId.Thermometer032;
            
        }

        /// <summary>
        /// Creates an instance of linear border style.
        /// </summary>
        /// <param name="styleName">The name of a built-in or custom style.</param>
        public LinearBorderStyle(string styleName) {
            if (styleName == null)
                throw new ArgumentNullException("styleName");
            // Whitespace-only names are rejected as well as empty ones, because the name is
            // trimmed before lookup.
            if (styleName.Trim() == string.Empty)
                throw new System.ArgumentException("The style name should not be an empty string.", "styleName");

            this._name = styleName;

            // Double-checked initialization. The outer test avoids taking the lock on every
            // construction, and the inner test stops two threads that both saw null from building
            // the table twice.
            if (_builtIn_styles == null) {
                lock (_lock) { if (_builtIn_styles == null) _init(); }
            }

            // The lookup is case-insensitive and ignores surrounding spaces. " LINEARBORDER01 "
            // finds LinearBorder012, while _name keeps the text exactly as given. An unknown name
            // leaves _value null, which is what marks the style as custom.
            this._value = (Enum)_builtIn_styles[_name.Trim().ToLower()];

            // Only names that are not in the built-in table are checked against the resource
            // library. Any failure there is rethrown as an ArgumentException on styleName with the
            // original as the inner exception.
            if (!this.BuiltIn) {
                try { ResourceLibrary.Current.LoadStyle(this); }
                catch (Exception e) { throw new ArgumentException("The name of the style is not valid.", "styleName", e); }
            }
        }

        /// <summary>
        /// Used by the preset properties to skip validation and the table lookup, since the name
        /// and id are already known to match.
        /// </summary>
        LinearBorderStyle(String name, BuiltInStyleId value) {
            this._name = name;
            this._value = value;
        }

        /// <summary>
        /// The method returns a array of built-in style.
        /// </summary>
        public static LinearBorderStyle[] GetBuiltInStyles() {
            // Builds the list by reflecting over this type's static style properties rather than
            // reading the lookup table.
            return StyleUtils.CollectStyleValues(typeof(LinearBorderStyle)).ToArray(typeof(LinearBorderStyle)) as LinearBorderStyle[];
        }

        /// <summary>
        /// The Gauge appearance optional linear border.
        /// </summary>
        [Index(0)]
        public static LinearBorderStyle LinearBorder01 { get { return new LinearBorderStyle("LinearBorder01", BuiltInStyleId.LinearBorder012); } }

        /// <summary>
        /// The Gauge appearance optional linear border.
        /// </summary>
        public static LinearBorderStyle LinearBorder02 { get { return new LinearBorderStyle("LinearBorder02", BuiltInStyleId.LinearBorder022); } }

        /// <summary>
        /// The Gauge appearance optional linear border.
        /// </summary>
        public static LinearBorderStyle LinearBorder03 { get { return new LinearBorderStyle("LinearBorder03", BuiltInStyleId.LinearBorder032); } }
        
        /// <summary>
        /// The Gauge appearance optional linear border.
        /// </summary>
        public static LinearBorderStyle LinearBorder04 { get { return new LinearBorderStyle("LinearBorder04", BuiltInStyleId.LinearBorder042); } }

        /// <summary>
        /// The Gauge appearance optional linear border.
        /// </summary>
        public static LinearBorderStyle LinearBorder05 { get { return new LinearBorderStyle("LinearBorder05", BuiltInStyleId.LinearBorder052); } }

        /// <summary>
        /// The Gauge appearance optional linear border.
        /// </summary>
        public static LinearBorderStyle LinearBorder06 { get { return new LinearBorderStyle("LinearBorder06", BuiltInStyleId.LinearBorder062); } }

        /// <summary>
        /// The Gauge appearance optional linear border.
        /// </summary>
        public static LinearBorderStyle LinearBorder07 { get { return new LinearBorderStyle("LinearBorder07", BuiltInStyleId.LinearBorder072); } }

        /// <summary>
        /// The Gauge appearance optional linear border.
        /// </summary>
        public static LinearBorderStyle LinearBorder08 { get { return new LinearBorderStyle("LinearBorder08", BuiltInStyleId.LinearBorder082); } }

        /// <summary>
        /// The Gauge appearance optional linear border.
        /// </summary>
        public static LinearBorderStyle LinearBorder09 { get { return new LinearBorderStyle("LinearBorder09", BuiltInStyleId.LinearBorder092); } }

        /// <summary>
        /// The Gauge appearance optional linear border.
        /// </summary>
        public static LinearBorderStyle LinearBorder10 { get { return new LinearBorderStyle("LinearBorder10", BuiltInStyleId.LinearBorder102); } }

        /// <summary>
        /// The Gauge appearance optional linear border.
        /// </summary>
        public static LinearBorderStyle LinearBorder11 { get { return new LinearBorderStyle("LinearBorder11", BuiltInStyleId.LinearBorder112); } }

        /// <summary>
        /// The Gauge appearance optional linear border.
        /// </summary>
        public static LinearBorderStyle LinearBorder12 { get { return new LinearBorderStyle("LinearBorder12", BuiltInStyleId.LinearBorder122); } }

        /// <summary>
        /// The Gauge appearance optional linear border.
        /// </summary>
        public static LinearBorderStyle LinearBorder13 { get { return new LinearBorderStyle("LinearBorder13", BuiltInStyleId.LinearBorder132); } }

        /// <summary>
        /// The Gauge appearance optional linear border.
        /// </summary>
        public static LinearBorderStyle LinearBorder14 { get { return new LinearBorderStyle("LinearBorder14", BuiltInStyleId.LinearBorder142); } }

        /// <summary>
        /// The Gauge appearance optional linear border.
        /// </summary>
        public static LinearBorderStyle LinearBorder15 { get { return new LinearBorderStyle("LinearBorder15", BuiltInStyleId.LinearBorder152); } }

        /// <summary>
        /// The Gauge appearance optional linear border.
        /// </summary>
        public static LinearBorderStyle LinearBorder16 { get { return new LinearBorderStyle("LinearBorder16", BuiltInStyleId.LinearBorder162); } }

        /// <summary>
        /// The Gauge appearance optional linear border.
        /// </summary>
        public static LinearBorderStyle LinearBorder17 { get { return new LinearBorderStyle("LinearBorder17", BuiltInStyleId.LinearBorder172); } }

        /// <summary>
        /// The Gauge appearance optional linear border.
        /// </summary>
        public static LinearBorderStyle LinearBorder18 { get { return new LinearBorderStyle("LinearBorder18", BuiltInStyleId.LinearBorder182); } }

        /// <summary>
        /// The Gauge appearance optional linear border.
        /// </summary>
        public static LinearBorderStyle LinearBorder19 { get { return new LinearBorderStyle("LinearBorder19", BuiltInStyleId.LinearBorder192); } }

        /// <summary>
        /// The Gauge appearance optional linear border.
        /// </summary>
        public static LinearBorderStyle LinearBorder20 { get { return new LinearBorderStyle("LinearBorder20", BuiltInStyleId.LinearBorder202); } }

        /// <summary>
        /// The Gauge appearance optional thermometer border.
        /// </summary>
        [Index(1)]
        public static LinearBorderStyle Thermometer01 { get { return new LinearBorderStyle("Thermometer01", BuiltInStyleId.Thermometer012); } }
            
        /// <summary>
        /// The Gauge appearance optional thermometer border.
        /// </summary>
        public static LinearBorderStyle Thermometer02 { get { return new LinearBorderStyle("Thermometer02", BuiltInStyleId.Thermometer022); } }

        /// <summary>
        /// The Gauge appearance optional thermometer border.
        /// </summary>
        public static LinearBorderStyle Thermometer03 { get { return new LinearBorderStyle("Thermometer03", BuiltInStyleId.Thermometer032); } }

        /// <summary>
        /// A default instance has a null name, so this resolves it lazily to the built-in style
        /// behind the first enum member. Building a throwaway instance forces the shared table to
        /// be filled before it is enumerated, because the constructor is the only place that
        /// initializes it. The loop matches on value rather than key, so the name comes out as the
        /// lowercase key "linearborder01", not "LinearBorder01".
        /// </summary>
        void _SetupName() {
            if (this._name == null) {
                // The instance is discarded; only its side effect of initializing the style table
                // matters.
                new LinearBorderStyle("LinearBorder01");
                this._value = BuiltInStyleId.LinearBorder012;

                IDictionaryEnumerator ide = _builtIn_styles.GetEnumerator();
                while (ide.MoveNext()) {
                    // Each enum member appears under exactly one key, so the first match is the
                    // only match and enumeration order does not matter.
                    if ((BuiltInStyleId)ide.Entry.Value == ((BuiltInStyleId)this._value)) {
                        this._name = (string)ide.Entry.Key;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the name or the name of native style.
        /// </summary>
        public string Name {
            // Resolving the name here lets a default-constructed value report a usable built-in
            // name.
            get { this._SetupName(); return this._name; }
        }

        Enum IStyle.NativeStyleValue {
            // The name is resolved first so that a default instance also gets its id assigned
            // before the id is returned.
            get { this._SetupName(); return this._value; }
        }

        /// <summary>
        /// Gets whether this is a built-in style.
        /// </summary>
        public bool BuiltIn {
            // True exactly when a built-in id was found or assigned. A custom name always leaves
            // _value null.
            get { return this._value != null; }
        }

        /// <summary>
        /// Determines whether two Style objects have the same name.
        /// </summary>
        public static bool operator ==(LinearBorderStyle lhs, LinearBorderStyle rhs) {
            // Compares the raw names, so it is case- and whitespace-sensitive. "LinearBorder01"
            // and "linearborder01" resolve to the same built-in id but are not equal. A default
            // instance compares as "linearborder01".
            return lhs.Name == rhs.Name;
        }

        /// <summary>
        /// Determines whether two Style objects have different names.
        /// </summary>
        public static bool operator !=(LinearBorderStyle lhs, LinearBorderStyle rhs) {
            return !(lhs == rhs);
        }

        void IPersistable.Load(IPersistReader reader) {
            bool has;

            // The enum is read before the name. A stored name overwrites the one derived from the
            // id.
            this._value = (BuiltInStyleId)reader.ReadEnum("NativeStyle", typeof(BuiltInStyleId), out has);
            if (!has) this._value = null;
            reader.Read("Name", ref this._name);
        }

        void IPersistable.Save(IPersistWriter writer) {
            // Stores the id, if any, as its numeric value together with the name, so Load can restore both.
            if (this._value != null)
                writer.WriteEnum("NativeStyle", (ulong)(BuiltInStyleId)this._value, typeof(BuiltInStyleId));
            writer.Write("Name", this._name);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        public override int GetHashCode() {
            // Hashes the same Name that Equals compares, so equal styles always hash alike. A
            // default instance resolves its name first.
            return this.Name.GetHashCode();
        }

        /// <summary>
        /// Converts the value of this instance to its equivalent string representation.
        /// </summary>
        public static explicit operator string(LinearBorderStyle style) {
            // Explicit because Name may trigger lazy resolution for a default instance.
            return style.Name;
        }

        /// <summary>
        /// Converts an string styleName that corresponds to a native style or custom style to a Style object.
        /// </summary>
        public static implicit operator LinearBorderStyle(string styleName) {
            // Goes through the validating constructor, so assigning a null, blank or unrecognized
            // custom name throws.
            return new LinearBorderStyle(styleName);
        }

        /// <summary>
        /// Determines whether the specified System.Object or Style is equal to the current System.Object.
        /// </summary>
        public override bool Equals(object obj) {
            // Maps null to 0, string to 2, LinearBorderStyle to 1 and anything else to 3. Only 1
            // and 2 can return true, so a style equals a plain string holding the same name.
            switch (obj == null ? 0 : (obj is String) ? 2 : (obj is LinearBorderStyle) ? 1 : 3) {
                case 1: return this.Name == ((LinearBorderStyle)obj).Name;
                case 2: return this.Name == (string)obj;
            }
            return false;
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        public override string ToString() {
            return this.Name;
        }

        int IComparable.CompareTo(object obj) {
            // Another style compares by name. Any other object, including null, is handed straight
            // to string.CompareTo.
            return obj is LinearBorderStyle ? this.Name.CompareTo(((LinearBorderStyle)obj).Name) : this.Name.CompareTo(obj);
        }

        /// <summary>
        /// Member order matters, because LinearBorder012 is the first member and is the fallback
        /// for a default instance. Saved files store the numeric value, so reordering members would
        /// change what loads.
        /// </summary>
        internal enum BuiltInStyleId {
            LinearBorder012,
            LinearBorder022,
            LinearBorder032,
            LinearBorder042,
            LinearBorder052,
            LinearBorder062,
            LinearBorder072,
            LinearBorder082,
            LinearBorder092,
            LinearBorder102,
            LinearBorder112,
            LinearBorder122,
            LinearBorder132,
            LinearBorder142,
            LinearBorder152,
            LinearBorder162,
            LinearBorder172,
            LinearBorder182,
            LinearBorder192,
            LinearBorder202,
            Thermometer012,
            Thermometer022,
            Thermometer032,
        }
    }
}
