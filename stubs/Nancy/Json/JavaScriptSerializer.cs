// Stands in for Nancy.Json.JavaScriptSerializer of the outside assembly Nancy 1.x: writes objects as JSON (public
// properties and fields, names camel-cased, dates as ISO 8601, enums as numbers unless a converter says otherwise)
// and reads JSON into objects of a given type, using the converters of JsonSettings.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Nancy.Json
{
    public class JavaScriptSerializer
    {
        private const int RecursionLimit = 100;
        private readonly List<JavaScriptConverter> converters;
        private readonly List<JavaScriptPrimitiveConverter> primitiveConverters;

        public JavaScriptSerializer()
        {
            converters = JsonSettings.Converters.ToList();
            primitiveConverters = JsonSettings.PrimitiveConverters.ToList();
        }

        public string Serialize(object obj)
        {
            var output = new StringBuilder();
            Write(output, obj, 0);
            return output.ToString();
        }

        public T Deserialize<T>(string input)
        {
            return (T)Deserialize(input, typeof(T));
        }

        public object Deserialize(string input, Type targetType)
        {
            return ConvertToType(new JsonReader(input).ReadToEnd(), targetType);
        }

        internal object ConvertToType(object value, Type type)
        {
            if (type == null || type == typeof(object))
            {
                return value;
            }
            var underlying = Nullable.GetUnderlyingType(type);
            if (value == null)
            {
                return type.IsValueType && underlying == null ? Activator.CreateInstance(type) : null;
            }
            var target = underlying ?? type;
            if (value is IDictionary<string, object> dictionary)
            {
                var converter = FindConverter(target);
                if (converter != null)
                {
                    return converter.Deserialize(dictionary, target, this);
                }
            }
            else if (!(value is IList))
            {
                var primitiveConverter = FindPrimitiveConverter(target);
                if (primitiveConverter != null)
                {
                    return primitiveConverter.Deserialize(value, target, this);
                }
            }
            if (target.IsInstanceOfType(value))
            {
                return value;
            }
            var invariant = CultureInfo.InvariantCulture;
            if (target == typeof(string))
            {
                return Convert.ToString(value, invariant);
            }
            if (target.IsEnum)
            {
                return value is string name ? Enum.Parse(target, name, true) : Enum.ToObject(target, Convert.ToInt64(value, invariant));
            }
            if (target == typeof(Guid))
            {
                return new Guid((string)value);
            }
            if (target == typeof(DateTime))
            {
                return DateTime.Parse((string)value, invariant, DateTimeStyles.RoundtripKind);
            }
            if (target == typeof(DateTimeOffset))
            {
                return DateTimeOffset.Parse((string)value, invariant);
            }
            if (target == typeof(TimeSpan))
            {
                return TimeSpan.Parse((string)value, invariant);
            }
            if (Type.GetTypeCode(target) != TypeCode.Object)
            {
                return Convert.ChangeType(value, target, invariant);
            }
            if (value is IList list)
            {
                return ConvertToList(list, target);
            }
            if (value is IDictionary<string, object> fields)
            {
                return ConvertToObject(fields, target);
            }
            throw new InvalidOperationException($"Cannot convert {value.GetType().Name} to {target.FullName}");
        }

        private object ConvertToList(IList list, Type target)
        {
            if (target.IsArray)
            {
                var elementType = target.GetElementType();
                var array = Array.CreateInstance(elementType, list.Count);
                for (var i = 0; i < list.Count; i++)
                {
                    array.SetValue(ConvertToType(list[i], elementType), i);
                }
                return array;
            }
            var itemType = GetEnumerableItemType(target) ?? typeof(object);
            var listType = typeof(List<>).MakeGenericType(itemType);
            var collection = target.IsAssignableFrom(listType) ? Activator.CreateInstance(listType) : Activator.CreateInstance(target, true);
            var add = collection.GetType().GetMethod("Add", new[] { itemType });
            foreach (var item in list)
            {
                add.Invoke(collection, new[] { ConvertToType(item, itemType) });
            }
            return collection;
        }

        private object ConvertToObject(IDictionary<string, object> fields, Type target)
        {
            var dictionaryType = target.GetInterfaces().Concat(new[] { target })
                .FirstOrDefault(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IDictionary<,>));
            if (dictionaryType != null)
            {
                var arguments = dictionaryType.GetGenericArguments();
                var concrete = typeof(Dictionary<,>).MakeGenericType(arguments);
                var dictionary = (IDictionary)(target.IsAssignableFrom(concrete) ? Activator.CreateInstance(concrete) : Activator.CreateInstance(target, true));
                foreach (var field in fields)
                {
                    dictionary[ConvertToType(field.Key, arguments[0])] = ConvertToType(field.Value, arguments[1]);
                }
                return dictionary;
            }
            var instance = Activator.CreateInstance(target, true);
            foreach (var field in fields)
            {
                var property = target.GetProperty(field.Key, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property != null && property.CanWrite && property.GetIndexParameters().Length == 0)
                {
                    property.SetValue(instance, ConvertToType(field.Value, property.PropertyType), null);
                    continue;
                }
                var member = target.GetField(field.Key, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (member != null && !member.IsInitOnly)
                {
                    member.SetValue(instance, ConvertToType(field.Value, member.FieldType));
                }
            }
            return instance;
        }

        private static Type GetEnumerableItemType(Type type)
        {
            var enumerable = type.GetInterfaces().Concat(new[] { type })
                .FirstOrDefault(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            return enumerable?.GetGenericArguments()[0];
        }

        private JavaScriptConverter FindConverter(Type type)
        {
            return converters.FirstOrDefault(c => c.SupportedTypes.Any(t => t.IsAssignableFrom(type)));
        }

        private JavaScriptPrimitiveConverter FindPrimitiveConverter(Type type)
        {
            return primitiveConverters.FirstOrDefault(c => c.SupportedTypes.Any(t => t.IsAssignableFrom(type)));
        }

        private void Write(StringBuilder output, object obj, int depth)
        {
            if (depth > RecursionLimit)
            {
                throw new InvalidOperationException("RecursionLimit exceeded.");
            }
            if (obj == null || obj is DBNull)
            {
                output.Append("null");
                return;
            }
            var type = obj.GetType();
            var primitiveConverter = FindPrimitiveConverter(type);
            if (primitiveConverter != null)
            {
                var primitive = primitiveConverter.Serialize(obj, this);
                if (primitive != null && primitive.GetType() != type)
                {
                    Write(output, primitive, depth + 1);
                    return;
                }
            }
            var converter = FindConverter(type);
            if (converter != null)
            {
                WriteDictionary(output, converter.Serialize(obj, this), depth);
                return;
            }
            var invariant = CultureInfo.InvariantCulture;
            switch (obj)
            {
                case string text:
                    WriteString(output, text);
                    return;
                case char character:
                    WriteString(output, character.ToString());
                    return;
                case bool flag:
                    output.Append(flag ? "true" : "false");
                    return;
                case Enum _:
                    output.Append(Convert.ToInt64(obj, invariant).ToString(invariant));
                    return;
                case float single:
                    output.Append(single.ToString("R", invariant));
                    return;
                case double number:
                    output.Append(number.ToString("R", invariant));
                    return;
                case DateTime dateTime:
                    WriteString(output, dateTime.ToString("o", invariant));
                    return;
                case DateTimeOffset dateTimeOffset:
                    WriteString(output, dateTimeOffset.ToString("o", invariant));
                    return;
                case Guid _:
                case TimeSpan _:
                case Uri _:
                    WriteString(output, Convert.ToString(obj, invariant));
                    return;
                case IDictionary<string, object> dictionary:
                    WriteDictionary(output, dictionary, depth);
                    return;
                case IDictionary dictionary:
                    WriteDictionary(output, dictionary.Keys.Cast<object>().ToDictionary(k => Convert.ToString(k, invariant), k => dictionary[k]), depth);
                    return;
                case IEnumerable enumerable:
                    output.Append('[');
                    var first = true;
                    foreach (var item in enumerable)
                    {
                        if (!first) output.Append(',');
                        first = false;
                        Write(output, item, depth + 1);
                    }
                    output.Append(']');
                    return;
            }
            if (type.IsPrimitive || obj is decimal)
            {
                output.Append(Convert.ToString(obj, invariant));
                return;
            }
            var members = new Dictionary<string, object>();
            foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.GetIndexParameters().Length == 0 && property.GetGetMethod() != null)
                {
                    members[ToCamelCase(property.Name)] = property.GetValue(obj, null);
                }
            }
            foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                members[ToCamelCase(field.Name)] = field.GetValue(obj);
            }
            WriteDictionary(output, members, depth);
        }

        private void WriteDictionary(StringBuilder output, IDictionary<string, object> dictionary, int depth)
        {
            if (dictionary == null)
            {
                output.Append("null");
                return;
            }
            output.Append('{');
            var first = true;
            foreach (var pair in dictionary)
            {
                if (!first) output.Append(',');
                first = false;
                WriteString(output, pair.Key);
                output.Append(':');
                Write(output, pair.Value, depth + 1);
            }
            output.Append('}');
        }

        private static void WriteString(StringBuilder output, string text)
        {
            output.Append('"');
            foreach (var c in text)
            {
                switch (c)
                {
                    case '"': output.Append("\\\""); break;
                    case '\\': output.Append("\\\\"); break;
                    case '\n': output.Append("\\n"); break;
                    case '\r': output.Append("\\r"); break;
                    case '\t': output.Append("\\t"); break;
                    case '\b': output.Append("\\b"); break;
                    case '\f': output.Append("\\f"); break;
                    default:
                        if (c < ' ' || c == '<' || c == '>' || c == '\'' || c == '&')
                        {
                            output.Append("\\u").Append(((int)c).ToString("x4"));
                        }
                        else
                        {
                            output.Append(c);
                        }
                        break;
                }
            }
            output.Append('"');
        }

        private static string ToCamelCase(string name)
        {
            return string.IsNullOrEmpty(name) ? name : char.ToLowerInvariant(name[0]) + name.Substring(1);
        }

        /// <summary>Reads JSON text into dictionaries, lists, strings, numbers, booleans and null.</summary>
        private sealed class JsonReader
        {
            private readonly string text;
            private int position;

            public JsonReader(string text)
            {
                this.text = text ?? string.Empty;
            }

            public object ReadToEnd()
            {
                SkipWhitespace();
                if (position >= text.Length)
                {
                    return null;
                }
                var value = ReadValue();
                SkipWhitespace();
                if (position < text.Length)
                {
                    throw Error("Unexpected text after the JSON value");
                }
                return value;
            }

            private object ReadValue()
            {
                SkipWhitespace();
                if (position >= text.Length)
                {
                    throw Error("Unexpected end of JSON");
                }
                var c = text[position];
                switch (c)
                {
                    case '{': return ReadObject();
                    case '[': return ReadArray();
                    case '"':
                    case '\'':
                        return ReadString();
                }
                if (c == '-' || char.IsDigit(c))
                {
                    return ReadNumber();
                }
                if (TryReadWord("true")) return true;
                if (TryReadWord("false")) return false;
                if (TryReadWord("null")) return null;
                throw Error("Invalid JSON value");
            }

            private Dictionary<string, object> ReadObject()
            {
                var result = new Dictionary<string, object>();
                position++;
                SkipWhitespace();
                if (Peek() == '}')
                {
                    position++;
                    return result;
                }
                while (true)
                {
                    SkipWhitespace();
                    var key = ReadString();
                    SkipWhitespace();
                    Expect(':');
                    result[key] = ReadValue();
                    SkipWhitespace();
                    if (Peek() == ',')
                    {
                        position++;
                        continue;
                    }
                    Expect('}');
                    return result;
                }
            }

            private List<object> ReadArray()
            {
                var result = new List<object>();
                position++;
                SkipWhitespace();
                if (Peek() == ']')
                {
                    position++;
                    return result;
                }
                while (true)
                {
                    result.Add(ReadValue());
                    SkipWhitespace();
                    if (Peek() == ',')
                    {
                        position++;
                        continue;
                    }
                    Expect(']');
                    return result;
                }
            }

            private string ReadString()
            {
                var quote = Peek();
                if (quote != '"' && quote != '\'')
                {
                    throw Error("String expected");
                }
                position++;
                var result = new StringBuilder();
                while (position < text.Length)
                {
                    var c = text[position++];
                    if (c == quote)
                    {
                        return result.ToString();
                    }
                    if (c != '\\')
                    {
                        result.Append(c);
                        continue;
                    }
                    if (position >= text.Length) break;
                    var escaped = text[position++];
                    switch (escaped)
                    {
                        case 'b': result.Append('\b'); break;
                        case 'f': result.Append('\f'); break;
                        case 'n': result.Append('\n'); break;
                        case 'r': result.Append('\r'); break;
                        case 't': result.Append('\t'); break;
                        case 'u':
                            if (position + 4 > text.Length) throw Error("Invalid unicode escape");
                            result.Append((char)int.Parse(text.Substring(position, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture));
                            position += 4;
                            break;
                        default: result.Append(escaped); break;
                    }
                }
                throw Error("Unterminated string");
            }

            private object ReadNumber()
            {
                var start = position;
                while (position < text.Length && "+-0123456789.eE".IndexOf(text[position]) >= 0)
                {
                    position++;
                }
                var number = text.Substring(start, position - start);
                var invariant = CultureInfo.InvariantCulture;
                if (int.TryParse(number, NumberStyles.Integer, invariant, out var int32)) return int32;
                if (long.TryParse(number, NumberStyles.Integer, invariant, out var int64)) return int64;
                if (decimal.TryParse(number, NumberStyles.Float, invariant, out var fixedPoint)) return fixedPoint;
                if (double.TryParse(number, NumberStyles.Float, invariant, out var floatingPoint)) return floatingPoint;
                throw Error("Invalid number");
            }

            private bool TryReadWord(string word)
            {
                if (string.CompareOrdinal(text, position, word, 0, word.Length) != 0)
                {
                    return false;
                }
                position += word.Length;
                return true;
            }

            private char Peek()
            {
                return position < text.Length ? text[position] : '\0';
            }

            private void Expect(char c)
            {
                if (Peek() != c)
                {
                    throw Error($"'{c}' expected");
                }
                position++;
            }

            private void SkipWhitespace()
            {
                while (position < text.Length && char.IsWhiteSpace(text[position]))
                {
                    position++;
                }
            }

            private Exception Error(string message)
            {
                return new ArgumentException($"Invalid JSON primitive at position {position}: {message}");
            }
        }
    }
}
