// Stands in for Nancy.ModelBinding.ModuleExtensions of the outside assembly Nancy 1.x: Bind<T>() builds the model from
// a JSON body, then sets its members from the query and the route parameters of the same name.
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Text;
using Nancy.Json;

namespace Nancy.ModelBinding
{
    public static class ModuleExtensions
    {
        public static TModel Bind<TModel>(this NancyModule module)
        {
            var modelType = typeof(TModel);
            try
            {
                var request = module.Context.Request;
                object model = null;
                if (IsJson(request.Headers.ContentType) && request.Body.Length > 0)
                {
                    request.Body.Position = 0;
                    var json = new StreamReader(request.Body, Encoding.UTF8, true, 4096, true).ReadToEnd();
                    request.Body.Position = 0;
                    model = new JavaScriptSerializer().Deserialize(json, modelType);
                }
                if (!IsBindableObject(modelType))
                {
                    return model == null ? default(TModel) : (TModel)model;
                }
                if (model == null)
                {
                    model = Activator.CreateInstance(modelType, true);
                }
                var fields = ((DynamicDictionary)request.Query).ToDictionary();
                foreach (var parameter in module.Context.Parameters.ToDictionary())
                {
                    fields[parameter.Key] = parameter.Value;
                }
                foreach (var field in fields)
                {
                    if (field.Value == null || field.Value.ToString().Length == 0)
                    {
                        continue;
                    }
                    var value = new DynamicDictionaryValue(field.Value);
                    var property = modelType.GetProperty(field.Key, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                    if (property != null && property.CanWrite && property.GetIndexParameters().Length == 0)
                    {
                        property.SetValue(model, value.ConvertTo(property.PropertyType), null);
                        continue;
                    }
                    var member = modelType.GetField(field.Key, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                    if (member != null && !member.IsInitOnly)
                    {
                        member.SetValue(model, value.ConvertTo(member.FieldType));
                    }
                }
                return (TModel)model;
            }
            catch (Exception exception)
            {
                throw new ModelBindingException(modelType, exception);
            }
        }

        private static bool IsJson(string contentType)
        {
            var mimeType = (contentType ?? string.Empty).Split(';')[0].Trim().ToLowerInvariant();
            return mimeType == "application/json" || mimeType == "text/json" || mimeType.EndsWith("+json");
        }

        /// <summary>A class with members to fill; not a string, collection or simple value.</summary>
        private static bool IsBindableObject(Type type)
        {
            return type.IsClass && type != typeof(string) && !typeof(IEnumerable).IsAssignableFrom(type);
        }
    }
}
