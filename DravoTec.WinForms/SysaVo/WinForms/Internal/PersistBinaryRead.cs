/*
 * Restores an object graph from a binary stream, reading values in exactly the order the matching
 * writer emitted them, so each Read call consumes a fixed, positional slice of the stream and
 * ignores the property name it is given. Start must run first: it checks the signature and loads
 * the main assembly name and saved namespace that type lookup depends on. Objects, fonts, types
 * and assemblies share one dictionary keyed by 64-bit ids, so a repeated id yields the instance
 * already built rather than a new one. Collections and arrays go through reference lookup first,
 * then through a list or typed-array reader for their items, which in turn call back into the
 * per-item object reader.
 */
namespace SysaVo.WinForms.Internal
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Reflection;

    [CLSCompliant(false)]
    public sealed class PersistBinaryRead : PersistBinaryBase, IPersistReader, IPersistBase, IDisposable
    {
        /// <summary>
        /// Underlying reader; every method advances it, so any read out of order shifts all later
        /// values.
        /// </summary>
        private BinaryReader reader;
        /// <summary>
        /// Maps ids from the stream to objects, types and assemblies already restored; one id space
        /// serves all of them, and id 0 is reserved for null.
        /// </summary>
        private Dictionary<long, object> references;
        /// <summary>
        /// Namespace recorded in the stream header by Start; ReadType swaps it for the current main
        /// namespace when resolving types from the main assembly.
        /// </summary>
        private string savedNamespace;
        private bool matchAssembly;

        /// <summary>
        /// Wraps the stream in a new BinaryReader; Dispose below is empty, so the stream is never
        /// closed here and stays the caller's to close.
        /// </summary>
        public PersistBinaryRead(Stream stream)
            : this(new BinaryReader(stream))
        {
        }

        public PersistBinaryRead(BinaryReader reader)
        {
            // Defaults to true before anything is read.
            this.MatchAssembly = true;
            this.reader = reader;
            this.references = new Dictionary<long, object>();
        }

        public bool MatchAssembly
        {
            get { return this.matchAssembly; }
            set { this.matchAssembly = value; }
        }

        public BinaryReader Reader
        {
            get { return this.reader; }
        }

        /// <summary>
        /// Like the other fixed-width overloads below, reads the value's bytes directly from the
        /// current position and always reports success; the property name plays no part.
        /// </summary>
        public bool Read(string propertyName, ref bool value)
        {
            value = this.reader.ReadBoolean();
            return true;
        }

        public bool Read(string propertyName, ref byte value)
        {
            value = this.reader.ReadByte();
            return true;
        }

        public bool Read(string propertyName, ref short value)
        {
            value = this.reader.ReadInt16();
            return true;
        }

        public bool Read(string propertyName, ref ushort value)
        {
            value = this.reader.ReadUInt16();
            return true;
        }

        public bool Read(string propertyName, ref int value)
        {
            value = this.reader.ReadInt32();
            return true;
        }

        public bool Read(string propertyName, ref uint value)
        {
            value = this.reader.ReadUInt32();
            return true;
        }

        public bool Read(string propertyName, ref long value)
        {
            value = this.reader.ReadInt64();
            return true;
        }

        public bool Read(string propertyName, ref ulong value)
        {
            value = this.reader.ReadUInt64();
            return true;
        }

        public bool Read(string propertyName, ref double value)
        {
            value = this.reader.ReadDouble();
            return true;
        }

        public bool Read(string propertyName, ref float value)
        {
            value = this.reader.ReadSingle();
            return true;
        }

        public bool Read(string propertyName, ref string value)
        {
            // A leading byte of 0 stands for null; any other value is followed by a
            // length-prefixed string.
            var marker = this.reader.ReadByte();
            if (marker == 0)
            {
                value = null;
            }
            else
            {
                value = this.reader.ReadString();
            }

            return true;
        }

        /// <summary>
        /// Reads the culture name with the string overload, so a null name yields a null culture
        /// and nothing further is consumed.
        /// </summary>
        public bool Read(string propertyName, ref System.Globalization.CultureInfo value)
        {
            string cultureName = null;
            this.Read(propertyName, ref cultureName);
            if (cultureName == null)
            {
                value = null;
                return true;
            }

            // The four number-format values follow the name, as PersistBinaryWrite writes them.
            var culture = new System.Globalization.CultureInfo(cultureName);
            string numberGroupSeparator = null;
            int numberNegativePattern = 0;
            string currencySymbol = null;
            int currencyNegativePattern = 0;
            this.Read(propertyName, ref numberGroupSeparator);
            this.Read(propertyName, ref numberNegativePattern);
            this.Read(propertyName, ref currencySymbol);
            this.Read(propertyName, ref currencyNegativePattern);
            culture.NumberFormat.NumberGroupSeparator = numberGroupSeparator;
            culture.NumberFormat.NumberNegativePattern = numberNegativePattern;
            culture.NumberFormat.CurrencySymbol = currencySymbol;
            culture.NumberFormat.CurrencyNegativePattern = currencyNegativePattern;
            value = culture;
            return true;
        }

        /// <summary>
        /// A type is stored as a reference id followed, on first occurrence, by its assembly and
        /// names; see ReadType.
        /// </summary>
        public bool Read(string propertyName, ref Type value)
        {
            value = this.ReadType();
            return true;
        }

        public bool Read(string propertyName, ref Color value)
        {
            value = this.ReadColor();
            return true;
        }

        /// <summary>
        /// A font is shared by reference id: if the id was seen before the same Font instance is
        /// returned, and id 0 yields null.
        /// </summary>
        public bool Read(string propertyName, ref Font value)
        {
            bool found;
            long id;
            var existing = this.ReadReference(out found, out id);
            if (found)
            {
                value = (Font)existing;
                return true;
            }

            // The stream holds a count of family names, but only the first one is used to build
            // the font.
            var count = 0;
            Read(propertyName, ref count);
            var names = new string[count];
            for (var index = 0; index < count; ++index)
            {
                Read(propertyName, ref names[index]);
            }

            var size = 0f;
            Read(propertyName, ref size);
            bool wasRead;
            // The style is stored as an 8-byte enum value and narrowed to int before casting to
            // FontStyle.
            var fontStyle = (FontStyle)(int)this.ReadEnum(propertyName, typeof(FontStyle), out wasRead);
            // Size is always interpreted in points, whatever unit the font was created with.
            value = new Font(names[0], size, fontStyle, GraphicsUnit.Point);
            // Registered after construction so later references to the same id return this
            // instance.
            this.references.Add(id, value);
            return true;
        }

        public bool Read(string propertyName, ref Image value)
        {
            // A length of 0 means no image; otherwise that many bytes of encoded image data
            // follow.
            var length = this.reader.ReadInt32();
            if (length == 0)
            {
                value = null;
                return true;
            }

            var buffer = new byte[length];
            this.reader.Read(buffer, 0, length);
            // The memory stream is not disposed, since GDI+ needs the source stream to stay open
            // for the lifetime of the image.
            var memoryStream = new MemoryStream(buffer);
            value = Image.FromStream(memoryStream);
            return true;
        }

        public bool Read(string propertyName, ref DateTime value)
        {
            // Kind is stored as one byte ahead of the 64-bit tick count.
            var kind = (DateTimeKind)this.reader.ReadByte();
            var ticks = this.reader.ReadInt64();
            value = new DateTime(ticks, kind);
            return true;
        }

        /// <summary>
        /// Always reads 8 bytes regardless of the enum's underlying type; the caller casts the
        /// result down, as the Font reader does.
        /// </summary>
        public ulong ReadEnum(string propertyName, Type enumType, out bool wasRead)
        {
            wasRead = true;
            return this.reader.ReadUInt64();
        }

        /// <summary>
        /// Delegates to the private reader, which handles back-references and calls Load on
        /// persistable objects; the found flag is not needed here.
        /// </summary>
        public object ReadObject(string propertyName, object reference, Type type, out bool wasRead)
        {
            wasRead = true;
            this.OpenElement(propertyName);
            var o = this.ReadObject(propertyName, type, reference, out var _);
            this.CloseElement();
            return o;
        }

        public ICollection ReadCollection(string propertyName, ICollection collection, Type collectionType, Type itemType, out bool wasRead)
        {
            bool found;

            wasRead = true;
            this.OpenElement(propertyName);
            // A found result means the collection was a back-reference to one already filled, so
            // its items are not read again.
            collection = (ICollection)this.ReadObject(propertyName, collectionType, collection, out found);
            if (collection != null && !found)
            {
                // Lists that address items by index arrays take their own path; everything else is
                // filled as a plain IList.
                var listPersist = collection as IListPersist;
                if (listPersist != null)
                {
                    this.ReadList(listPersist, itemType);
                }
                else
                {
                    this.ReadList((IList)collection, itemType);
                }
            }

            this.CloseElement();
            return collection;
        }

        public Array ReadArray(string propertyName, Array array, Type arrayType, Type itemType, out bool wasRead)
        {
            wasRead = true;
            this.OpenElement(propertyName);
            // A leading boolean says whether any array data follows; false gives a null result.
            var hasArray = this.reader.ReadBoolean();
            Array result = null;
            if (hasArray)
            {
                bool found;
                // Snapshot of ids known before this array, so only ids registered while reading it
                // are considered below.
                var knownIds = new HashSet<long>(this.references.Keys);
                result = (Array)this.ReadObject(propertyName, arrayType, array, out found);
                if (!found)
                {
                    var placeholder = result;
                    result = this.ReadArray(arrayType, itemType);
                    foreach (var key in new List<long>(this.references.Keys))
                    {
                        if (!knownIds.Contains(key) && ReferenceEquals(this.references[key], placeholder))
                        {
                            this.references[key] = result;
                        }
                    }
                }
            }

            this.CloseElement();
            return result;
        }

        /// <summary>
        /// Returns false if the stream ends before the signature or any character differs; in that
        /// case nothing else is read.
        /// </summary>
        public bool Start(object mainObject, string signature)
        {
            var length = signature.Length;
            var chars = this.reader.ReadChars(length);
            if (chars.Length < length)
            {
                return false;
            }

            for (var index = 0; index < length; ++index)
            {
                if (chars[index] != signature[index])
                {
                    return false;
                }
            }

            this.Start(mainObject);
            // Only the low byte of the version matters here: for example 0x0201 has low byte 1 and
            // switches on Java style. The following 32-bit value is read and discarded to keep the
            // position aligned.
            var version = this.reader.ReadUInt16();
            this.reader.ReadInt32();
            if ((version & 0xFF) == 1)
            {
                base.Style |= PersistableStyle.Java;
            }

            // These two header strings must be read before any type, since ReadType compares
            // against the main assembly name and rewrites the saved namespace.
            this.MainAssemblyName = this.reader.ReadString();
            this.savedNamespace = this.reader.ReadString();
            return true;
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Resolves an object: a known id returns the existing instance with found set; otherwise
        /// the type comes from the argument or, when null, from the stream, and a null type read
        /// from the stream gives null.
        /// </summary>
        private object ReadObject(string propertyName, Type type, object reference, out bool found)
        {
            long id;
            var existing = this.ReadReference(out found, out id);
            if (found)
            {
                return existing;
            }

            if (type == null)
            {
                type = this.ReadType();
                if (type == null)
                {
                    return null;
                }
            }

            // The caller's instance is reused only when its runtime type matches exactly;
            // otherwise a new uninitialized instance is made.
            if (reference == null || reference.GetType() != type)
            {
                EventHandler createObject = null;
                // Objects from assemblies other than the main one are created through the
                // create-object delegate.
                if ((object)type.Assembly != (object)this.MainAssembly)
                {
                    createObject = this.CreateObjectDelegate;
                }

                reference = SerializerBase.GetUninitializedObject(type, createObject, this.MainAssembly);
            }

            // Registration happens before Load so that cycles resolve: if A refers to B and B back
            // to A, B's read of A's id finds A already in the dictionary.
            if (id != 0L)
            {
                this.references.Add(id, reference);
            }

            var obj = reference as IPersistable;
            if (obj != null)
            {
                obj.Load(this);
            }

            return reference;
        }

        /// <summary>
        /// Id 0 means null and is reported as found, so callers return null at once without reading
        /// a body.
        /// </summary>
        private object ReadReference(out bool found, out long id)
        {
            id = this.reader.ReadInt64();
            if (id == 0L)
            {
                found = true;
                return null;
            }

            object existing;
            found = this.references.TryGetValue(id, out existing);
            return existing;
        }

        /// <summary>
        /// A type record starts with its id: 0 gives null and a known id gives the cached type. A
        /// new id is followed by an assembly id, the assembly name if that id is new, then
        /// namespace and type name.
        /// </summary>
        private Type ReadType()
        {
            var key = this.reader.ReadInt64();
            if (key == 0L)
            {
                return null;
            }

            object obj;
            if (this.references.TryGetValue(key, out obj))
            {
                return (Type)obj;
            }

            var assemblyKey = this.reader.ReadInt64();
            Assembly assembly;
            object cachedAssembly;
            if (this.references.TryGetValue(assemblyKey, out cachedAssembly))
            {
                assembly = (Assembly)cachedAssembly;
            }
            else
            {
                var assemblyName = this.reader.ReadString();
                // An empty name or the recorded main assembly name both map to the current main
                // assembly.
                if (assemblyName.Length == 0 || assemblyName == this.MainAssemblyName)
                {
                    assembly = this.MainAssembly;
                }
                else
                {
                    assembly = this.ResolveAssembly(assemblyName, true);
                }

                // Caching the assembly lets later type records give just the assembly id without
                // repeating the name.
                this.references.Add(assemblyKey, assembly);
            }

            var namespaceName = this.reader.ReadString();
            var typeName = this.reader.ReadString();
            // Namespaces for other assemblies go through the shared resolver; for the main
            // assembly every occurrence of the saved namespace is replaced, so with saved
            // "Old.App" and current "New.App", "Old.App.Models" becomes "New.App.Models".
            if ((object)assembly != this.MainAssembly)
            {
                namespaceName = SerializerBase.ResolveNamespace(namespaceName);
            }
            else
            {
                namespaceName = namespaceName.Replace(this.savedNamespace, this.MainNamespace);
            }

            var fullName = namespaceName + "." + typeName;
            var type = assembly.GetType(fullName);
            // If direct lookup fails, every type in the assembly is scanned for one whose FullName
            // equals the built name.
            if (type == null)
            {
                var types = assembly.GetTypes();
                for (var index = 0; index < types.Length; ++index)
                {
                    if (types[index].FullName == fullName)
                    {
                        type = types[index];
                        break;
                    }
                }
            }

            // An unresolved type is traced as an error and returned as null, and nothing is cached
            // under its key.
            if (type == null)
            {
                var messageArgs = new object[2]
                {
                    namespaceName,
                    typeName
                };
                TraceManager.TraceEvent(TraceEventType.Error, "Serializing: Type is null {0}{1}", messageArgs);
            }
            else
            {
                this.references.Add(key, type);
            }

            return type;
        }

        private void ReadList(IList collection, Type itemType)
        {
            // Without KeepOldValues the list is cleared and every item appended; with it, existing
            // items are reused by index as the base for each read.
            var keepOldValues = (this.Style & PersistableStyle.KeepOldValues) != 0;
            var typeCode = itemType != null ? Type.GetTypeCode(itemType) : TypeCode.Object;
            var traceableCollection = collection as ITraceableCollection;
            if (!keepOldValues)
            {
                collection.Clear();
            }
            else if (traceableCollection != null)
            {
                traceableCollection.AdjustToOperations();
            }

            var itemCount = this.reader.ReadInt32();
            for (var index = 0; index < itemCount; ++index)
            {
                object oldItem = null;
                try
                {
                    // Any exception from reading the old item is swallowed, leaving oldItem null
                    // so a fresh item is read.
                    if (keepOldValues && index < collection.Count)
                    {
                        oldItem = collection[index];
                    }
                }
                catch
                {
                }

                var item = this.ReadObject(oldItem, itemType, typeCode);
                if (keepOldValues)
                {
                    // An item is written back only when a different instance was returned. For
                    // example, with 2 existing items and 3 in the stream, indices 0 and 1 update
                    // in place and index 2 is appended; existing items beyond the stream count are
                    // left in place.
                    if (item != oldItem)
                    {
                        if (index >= collection.Count)
                        {
                            collection.Add(item);
                        }
                        else
                        {
                            collection[index] = item;
                        }
                    }
                }
                else
                {
                    collection.Add(item);
                }
            }

            // After a full reload the traceable collection's recorded operations are discarded.
            if (!keepOldValues && traceableCollection != null)
            {
                traceableCollection.ClearOperations();
            }
        }

        /// <summary>
        /// Fills a list whose items are addressed by int index arrays, each item preceded in the
        /// stream by its index.
        /// </summary>
        private void ReadList(IListPersist list, Type itemType)
        {
            var keepOldValues = (this.Style & PersistableStyle.KeepOldValues) != 0;
            var typeCode = itemType != null ? Type.GetTypeCode(itemType) : TypeCode.Object;
            int[] items;
            object enumerated;
            // Called with a null item to see whether the list supports index arrays; a null result
            // disables storing items below.
            list.EnumeratedItemToIndex(null, out items, out enumerated);
            var traceableCollection = list as ITraceableCollection;
            if (!keepOldValues)
            {
                list.Clear();
            }
            else if (traceableCollection != null)
            {
                traceableCollection.AdjustToOperations();
            }

            if (items == null)
            {
                // With no index support, items are still read so the stream stays aligned, but
                // none is stored.
                list = null;
            }

            var itemCount = this.reader.ReadInt32();
            for (var index = 0; index < itemCount; ++index)
            {
                object oldItem = null;
                var hasIndex = true;
                try
                {
                    // A null index array means no item body follows for this entry, so nothing
                    // more is read for it.
                    items = (int[])this.ReadArray(typeof(int[]), typeof(int));
                    if (items == null)
                    {
                        hasIndex = false;
                    }

                    if (keepOldValues)
                    {
                        // Any exception from the index read or this lookup is swallowed, leaving
                        // oldItem null.
                        oldItem = list.ItemFromIndex(items);
                    }
                }
                catch
                {
                }

                if (hasIndex)
                {
                    var item = this.ReadObject(oldItem, itemType, typeCode);
                    // Stores the item when reloading fully, or when a kept list got a different
                    // instance than before.
                    if (list != null && (!keepOldValues || item != oldItem))
                    {
                        list.SetItem(items, item);
                    }
                }
            }

            if (!keepOldValues && traceableCollection != null)
            {
                traceableCollection.ClearOperations();
            }
        }

        /// <summary>
        /// Reads a count then that many elements. Known primitive item types return a new typed
        /// array read element by element, so the array created here is used only for DBNull, other
        /// item types, and unknown item types.
        /// </summary>
        private Array ReadArray(Type arrayType, Type itemType)
        {
            var itemCount = this.reader.ReadInt32();
            var elementType = arrayType.GetElementType();
            var array = System.Array.CreateInstance(elementType, itemCount);
            if (itemType != null)
            {
                var typeCode = Type.GetTypeCode(itemType);
                switch (typeCode)
                {
                    case TypeCode.DBNull:
                        // DBNull items carry no data, so the array returns with default elements
                        // and nothing more is consumed.
                        return array;
                    case TypeCode.Boolean:
                        var boolArray = new bool[itemCount];
                        for (var i = 0; i < itemCount; ++i)
                        {
                            boolArray[i] = this.reader.ReadBoolean();
                        }

                        return boolArray;
                    case TypeCode.Char:
                        var charArray = new char[itemCount];
                        for (var index = 0; index < itemCount; ++index)
                        {
                            charArray[index] = this.reader.ReadChar();
                        }

                        return charArray;
                    case TypeCode.SByte:
                        var sbyteArray = new sbyte[itemCount];
                        for (var index = 0; index < itemCount; ++index)
                        {
                            sbyteArray[index] = this.reader.ReadSByte();
                        }

                        return sbyteArray;
                    case TypeCode.Byte:
                        var byteArray = new byte[itemCount];
                        for (var index = 0; index < itemCount; ++index)
                        {
                            byteArray[index] = this.reader.ReadByte();
                        }

                        return byteArray;
                    case TypeCode.Int16:
                        var shortArray = new short[itemCount];
                        for (var index = 0; index < itemCount; ++index)
                        {
                            shortArray[index] = this.reader.ReadInt16();
                        }

                        return shortArray;
                    case TypeCode.UInt16:
                        var ushortArray = new ushort[itemCount];
                        for (var index = 0; index < itemCount; ++index)
                        {
                            ushortArray[index] = this.reader.ReadUInt16();
                        }

                        return ushortArray;
                    case TypeCode.Int32:
                        var intArray = new int[itemCount];
                        for (var index = 0; index < itemCount; ++index)
                        {
                            intArray[index] = this.reader.ReadInt32();
                        }

                        return intArray;
                    case TypeCode.UInt32:
                        var uintArray = new uint[itemCount];
                        for (var index = 0; index < itemCount; ++index)
                        {
                            uintArray[index] = this.reader.ReadUInt32();
                        }

                        return uintArray;
                    case TypeCode.Int64:
                        var longArray = new long[itemCount];
                        for (var index = 0; index < itemCount; ++index)
                        {
                            longArray[index] = this.reader.ReadInt64();
                        }

                        return longArray;
                    case TypeCode.UInt64:
                        var ulongArray = new ulong[itemCount];
                        for (var index = 0; index < itemCount; ++index)
                        {
                            ulongArray[index] = this.reader.ReadUInt64();
                        }

                        return ulongArray;
                    case TypeCode.Single:
                        var floatArray = new float[itemCount];
                        for (var index = 0; index < itemCount; ++index)
                        {
                            floatArray[index] = this.reader.ReadSingle();
                        }

                        return floatArray;
                    case TypeCode.Double:
                        var doubleArray = new double[itemCount];
                        for (var index = 0; index < itemCount; ++index)
                        {
                            doubleArray[index] = this.reader.ReadDouble();
                        }

                        return doubleArray;
                    case TypeCode.Decimal:
                        var decimalArray = new decimal[itemCount];
                        for (var index = 0; index < itemCount; ++index)
                        {
                            decimalArray[index] = this.reader.ReadDecimal();
                        }

                        return decimalArray;
                    case TypeCode.DateTime:
                        var dateTimeArray = new DateTime[itemCount];
                        for (var index = 0; index < itemCount; ++index)
                        {
                            // Each element uses the single DateTime reader, so each takes a kind
                            // byte plus ticks.
                            Read(null, ref dateTimeArray[index]);
                        }

                        return dateTimeArray;
                    case TypeCode.String:
                        var strArray = new string[itemCount];
                        for (var index = 0; index < itemCount; ++index)
                        {
                            // Array strings carry no null marker, unlike the single-string reader,
                            // so no element can come back null.
                            strArray[index] = this.reader.ReadString();
                        }

                        return strArray;
                    default:
                        for (var index = 0; index < itemCount; ++index)
                        {
                            var obj = ReadObject(null, itemType, typeCode);
                            array.SetValue(obj, index);
                        }

                        break;
                }
            }
            else
            {
                // With no item type known, each element carries its own type code in the stream.
                for (var index = 0; index < itemCount; ++index)
                {
                    var obj = ReadObject(null, itemType, TypeCode.Object);
                    array.SetValue(obj, index);
                }
            }

            return array;
        }

        /// <summary>
        /// When no type is given, a type-code byte comes first. For Object codes a marker byte
        /// follows even when the type is known: 1 means a Color, and otherwise the type is read
        /// from the stream only if it was unknown.
        /// </summary>
        private object ReadObject(object reference, Type type, TypeCode typeCode)
        {
            var typeUnknown = type == null;
            if (typeUnknown)
            {
                typeCode = (TypeCode)this.reader.ReadByte();
            }

            if (typeCode == TypeCode.Object)
            {
                var marker = this.reader.ReadByte();
                if (marker == 1)
                {
                    type = typeof(Color);
                }
                else if (typeUnknown)
                {
                    type = this.ReadType();
                }
            }

            bool wasRead;
            // The final decoding of the value by type and code is handed to the serialization
            // extenders, which call back into this reader.
            return SerializationExtenders.Read(this, "item", reference, type, typeCode, out wasRead);
        }

        private Color ReadColor()
        {
            // The 16-bit code chooses the form: -2 is Color.Empty, -1 is an explicit ARGB value,
            // and any other value is a KnownColor number.
            var colorCode = this.reader.ReadInt16();
            if (colorCode == -2)
            {
                return Color.Empty;
            }

            if (colorCode == -1)
            {
                var a = this.reader.ReadByte();
                var r = this.reader.ReadByte();
                var g = this.reader.ReadByte();
                var b = this.reader.ReadByte();
                // A zero alpha gives Color.Transparent, discarding the red, green and blue bytes
                // that were read.
                if (a != 0)
                {
                    return Color.FromArgb(a, r, g, b);
                }

                return Color.Transparent;
            }

            return Color.FromKnownColor((KnownColor)colorCode);
        }
    }
}
