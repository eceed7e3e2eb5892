/*
 * A Nancy JSON converter that turns a ModuleInfo into a dictionary of name/value pairs by
 * reflection. Each public field therefore reaches the output without a hand-written mapping.
 */
using Nancy.Json;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace EvvaRex
{
	public class ModuleInfoSerializer : JavaScriptConverter
	{
		public override IEnumerable<Type> SupportedTypes
		{
			get { yield return typeof(ModuleInfo); }
		}

		public override object Deserialize(IDictionary<string, object> dictionary, Type type, JavaScriptSerializer serializer)
		{
			if (type == typeof(ModuleInfo))
			{
			}

			return null;
		}
        /// <summary>
        /// Any object that is not a ModuleInfo returns null. When viewRight is false, the result
        /// holds only that key and hides every other value. Otherwise every public field, and every
        /// property with a public getter on the runtime type, is copied with nulls included, and
        /// nested objects are left to the serializer.
        /// </summary>
        public override IDictionary<string, object> Serialize(object obj, JavaScriptSerializer serializer)
        {
            try
            {
                if (obj is ModuleInfo moduleInfo)
                {
                    var dict = new Dictionary<string, object>();

                    if (moduleInfo.viewRight)
                    {
                        foreach (var field in moduleInfo.GetType().GetFields())
                        {
                            if (field.IsPublic)
                            {
                                dict[field.Name] = field.GetValue(moduleInfo);
                            }
                        }

                        foreach (var prop in moduleInfo.GetType().GetProperties())
                        {
                            if (prop.CanRead)
                            {
                                if (prop.GetGetMethod(false) != null)
                                {
                                    dict[prop.Name] = prop.GetValue(moduleInfo);
                                }
                            }
                        }
                    }
                    else
                        dict["viewRight"] = false;

                    return dict;
                }
            }
            catch (Exception ex)
            {
                // Errors are written to the console and rethrown unchanged.
                Console.WriteLine(ex.ToString());
                throw;
            }

            return null;
        }

    } // ModuleInfoSerializer
} // namespace
