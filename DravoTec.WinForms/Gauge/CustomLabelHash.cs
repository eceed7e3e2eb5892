/*
 * Maps double scale positions to custom label strings for a gauge Scale, held in a Hashtable, and
 * calls scale.UpdateLabels after every change made through the indexer or Clear. For persistence,
 * the whole map becomes one string of key='…', value='…' pairs sorted by key, and a regex parses
 * that string back into the map. A PropertyManager tracks set and dirty state for slot 0, which
 * stands for SerializedValuePrivate. Save, Load and the IPropertyManagerContainer members use that
 * slot to decide whether the string is written, read or reset.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Text;
using System.Text.RegularExpressions;
using SysaVo.WinForms.Internal;
using System.IO;

namespace DravoTec.WinForms.Gauge {
    [TypeConverter(typeof(Designer.MappingConverter))]
    public class CustomLabelHash : IPersistable, IEnumerable, IPropertyManagerContainer {
        #region IPropertyManagerContainer members
        private PropertyManager.ContainerCollection ContainerCollection {
            get { return null; }
        }
        void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter propertyMgrStream, int propertyKey, int parentIndex, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
            ResolveNestedProperties(propertyMgrStream, propertyKey, parentIndex, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
        }
        [CLSCompliant(false)]
        protected virtual void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
            // Writes the manager's state under the given level and index, then reports its set and
            // dirty flags through the out parameters.
            propertyMgr.SaveState(savedPropertyManagers, level, index);
            isAnyPropertySet = propertyMgr.IsAnySet;
            isAnyPropertyDirty = propertyMgr.IsAnyDirty;
        }
        void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader propertyMgrStream, int propertyKey, int index, bool reverseOperations) {
            RestorePropertyManagers(propertyMgrStream, propertyKey, index, reverseOperations);
        }
        [CLSCompliant(false)]
        protected virtual void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {
            propertyMgr.RestoreFromState(savedPropertyManagers, level, index);
        }
        void IPropertyManagerContainer.ResetDirty() {
            this.ResetDirty();
        }
        protected virtual void ResetDirty() {
            propertyMgr.ResetDirty();
        }
        void IPropertyManagerContainer.MakeSetDirty() {
            this.MakeSetDirty();
        }
        protected virtual void MakeSetDirty() {
            propertyMgr.MakeSetDirty();
        }
        private PropertyManager propertyMgr;
        /// <summary>
        /// Positions in this array are the slot indexes used below, so index 0 always means
        /// SerializedValuePrivate.
        /// </summary>
        private static readonly string[] propertyMgrNames = new string[] {
            "SerializedValuePrivate"
        };
        #endregion

        readonly Hashtable hash;
        internal CustomLabelHash(Scale scale) {
            this.propertyMgr = new PropertyManager(CustomLabelHash.propertyMgrNames, new int[] {});
            this.scale = scale;
            this.hash = new Hashtable();
        }

        public IEnumerator GetEnumerator() {
            // Yields only the keys, as boxed doubles, in Hashtable order rather than sorted order;
            // use SortedKeys when order matters.
            return this.hash.Keys.GetEnumerator();
        }

        private void NotifyReload() {
            this.scale.UpdateLabels();
        }

        private void NotifyLoad() {
            this.NotifyReload();
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Count {
            get { return this.hash.Count; }
        }

        public void Clear() {
            this.hash.Clear();
            NotifyReload();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [NotifyParentProperty(true)]
        public string this[double key] {
            // A key with no entry yields null.
            get { return this.hash[key] as string; }
            set {
                // Assigning null removes the entry, so the table never holds a null value. The
                // label update still runs even when the key was absent.
                if (value == null) {
                    this.hash.Remove(key);
                }
                else {
                    this.hash[key] = value;
                }
                NotifyReload();
            }
        }

        internal double[] SortedKeys {
            get {
                // Copies the keys and sorts them ascending, so keys 50, 0 and 100 come back as [0,
                // 50, 100]. The double cast holds because the indexer only accepts double keys.
                ArrayList list = new ArrayList();
                foreach (DictionaryEntry de in this.hash) {
                    list.Add((double)de.Key);
                }
                list.Sort();
                return (double[])list.ToArray(typeof(double));
            }
        }

        string SerializedValuePrivate {
            get { return this.SerializedValue; }
            // The value returned by propertyMgr.Set, which also marks slot 0, is what gets parsed
            // into the table.
            set { this.SerializedValue = propertyMgr.Set(value, 0); }
        }

        /// <summary>
        /// Always throws a FormatException, wrapping the inner exception when one is given, so
        /// callers never continue past it.
        /// </summary>
        static void BadFormatException(string valueString, Exception exception) {
            string msg = string.Format("Error when converting \"{0}\" to {1}", valueString, typeof(CustomLabelHash));
            if (exception == null) {
                throw new FormatException(msg);
            }
            throw new FormatException(msg, exception);
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), EditorBrowsable(EditorBrowsableState.Never)]
        [NotifyParentProperty(true)]
        [HiddenAPI]
        public string SerializedValue {
            get {
                // An empty map gives null rather than "", and the setter treats null as "no
                // labels".
                if (this.Count == 0) {
                    return null;
                }
                var builder = new StringBuilder();
                foreach (double key in SortedKeys) {
                    string val = this[key];
                    // For {100:"High", 0:"Low"} the result is key='0', value='Low', key='100',
                    // value='High'. The key is formatted with the current culture, and the setter
                    // parses it back with the current culture.
                    builder.AppendFormat("key='{0}', value='{1}'", key, val);
                    builder.Append(", ");
                }
                // Drops the trailing separator; this is valid because Count > 0 guarantees at
                // least one pair was appended.
                builder.Length -= ", ".Length;
                return builder.ToString();
            }
            set {
                // Clearing first makes assignment a full replacement, and a null or blank value
                // leaves the map empty. Clear and each pair assignment below each trigger
                // UpdateLabels.
                Clear();
                if (value == null) {
                    return;
                }

                string trimmed = value.Trim();
                if (trimmed == string.Empty) {
                    return;
                }

                // Matching is case-insensitive and tolerates whitespace. Quoted parts cannot
                // contain an apostrophe, and text between matches is skipped, not rejected.
                Regex regex = new Regex(@"\s*key\s*=\s*'([^']*)'\s*,\s*value\s*=\s*'([^']*)'\s*", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                MatchCollection collection = regex.Matches(trimmed);
                // Only input with no recognisable pair at all is rejected.
                if (collection.Count == 0) {
                    BadFormatException(value, null);
                }
                foreach (Match match in collection) {
                    double key = 0.0;
                    try {
                        // If a key fails to parse, the pairs already stored stay in the map when
                        // the FormatException propagates.
                        key = double.Parse(match.Groups[1].Value);
                    } catch (Exception ex) {
                        BadFormatException(value, ex);
                    }
                    string str = match.Groups[2].Value;
                    // A repeated key keeps its last value. An empty value '' is stored as an empty
                    // string, not removed.
                    this[key] = str;
                }
            }
        }

        /// <summary>
        /// Decided by the slot-0 set flag, not by Count as in ShouldSerializeSerializedValue.
        /// </summary>
        bool ShouldSerializeSerializedValuePrivate() {
            return propertyMgr.IsSet(0);
        }

        [EditorBrowsable(EditorBrowsableState.Never), HiddenAPI]
        public bool ShouldSerializeSerializedValue() {
            return this.Count != 0;
        }

        #region IPersistable Members
        void IPersistable.Save(IPersistWriter writer) {
            Save(writer);
        }

        [CLSCompliant(false)]
        protected virtual void Save(IPersistWriter writer){
            // Manager state is written before the value, matching the order in which Load reads
            // them.
            this.propertyMgr.Save(writer);
            if (this.propertyMgr.ShouldSerialize(writer, 0)) {
                writer.Write("SerializedValuePrivate", this.SerializedValue);
            }
        }

        void IPersistable.Load(IPersistReader reader) {
            Load(reader);
        }

        [CLSCompliant(false)]
        protected virtual void Load(IPersistReader reader) {
            this.propertyMgr.Load(reader);
            // Without the KeepOldValues style, a missing stored value resets the labels instead of
            // keeping the current ones.
            bool notClean = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;
            bool isRead = false;
            if (this.propertyMgr.ShouldSerialize(reader, 0)) {
                string str = null;
                isRead = reader.Read("SerializedValuePrivate", ref str);
                if (isRead) {
                    // Passing the value through Set marks slot 0 as set, as the property setter
                    // does.
                    this.SerializedValue = this.propertyMgr.Set(str, 0);
                }
            }
            if (notClean && !isRead) {
                this.ResetSerializedValuePrivate();
            }
        }
        #endregion IPersistable Members

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetSerializedValuePrivate() {
            // Resets slot 0 with a null default and feeds the result through SerializedValue.
            // NotifyLoad then requests one more label update.
            this.SerializedValue = this.propertyMgr.Reset<string>(0, null); 
            this.NotifyLoad();
        }

        /// <summary>
        /// The owning scale, notified after every change to the map.
        /// </summary>
        readonly Scale scale;

        private static class Constants {
            public const int DefaultValue = 0;
        }
    }

    
}
