/*
 * Converts a DataField into a dictionary for Nancy's JavaScriptSerializer. The id, name and type
 * keys are always written, and the other keys only when they hold a value. Deserialize returns
 * null.
 */
using MEKM3;
using Nancy.Json;
using System;
using System.Collections.Generic;

namespace EvvaRex
{
    // Custom JavaScriptConverter for serializing DataField

    public class DataFieldSerializer : JavaScriptConverter
    {
        /// <summary>
        /// Declares DataField as the one type this converter handles, so the serializer uses it
        /// only for that type.
        /// </summary>
        public override IEnumerable<Type> SupportedTypes
        {
            get
            {
                yield return typeof(DataField);
            }
        }

        public override object Deserialize(IDictionary<string, object> dictionary, Type type, JavaScriptSerializer serializer)
        {
            return null;
        }

        public override IDictionary<string, object> Serialize(object obj, JavaScriptSerializer serializer)
        {
            try
            {
                if (obj is DataField dataField)
                {
                    var result = new Dictionary<string, object>
                {
                    { "id", dataField.id },
                    { "name", dataField.name }
                };

                    // isIdFieldCaseSensitive is written only inside this branch, so the flag is
                    // dropped when isIdField is false.
                    if (dataField.isIdField)
                    {
                        result.Add("isIdField", true);

                        if (dataField.isIdFieldCaseSensitive)
                        {
                            result.Add("isIdFieldCaseSensitive", true);
                        }
                    }

                    if (dataField.selectionList != null)
                    {
                        result.Add("selectionList", dataField.selectionList);
                    }
                    result.Add("type", dataField.type);
                    // A maxLenght of zero or less is left out, and the key keeps the property's
                    // spelling.
                    if (dataField.maxLenght > 0)
                    {
                        result.Add("maxLenght", dataField.maxLenght);
                    }
                    if (dataField.value != null)
                    {
                        result.Add("value", dataField.value);
                    }
                    if (dataField.note != null)
                    {
                        result.Add("note", dataField.note);
                    }

                    return result;
                }
            }
            catch (Exception e)
            {
                // The exception is written to the console and then rethrown with its original
                // stack trace.
                Console.WriteLine(e.ToString());
                throw;
            }
            // Reached only when obj is not a DataField.
            return null;

        }
    }
}
