/*
 * Converts a RestUser into a JSON dictionary for Nancy's JavaScriptSerializer, in one direction
 * only.
 */
using System;
using System.Collections.Generic;
using Nancy;
using Nancy.Json;

namespace EvvaRex
{
  /// <summary>
  /// converts RestUser from .net to json
  /// </summary>
  public class RestUserSerializer : JavaScriptConverter
  {
    public override IEnumerable<Type> SupportedTypes
    {
      get { yield return typeof(RestUser); }
    }


    public override object Deserialize(IDictionary<string, object> dictionary, 
                                       Type type, 
                                       JavaScriptSerializer serializer)
    {
      // Deserialization is not supported and always yields null.
      return null;
    }
    
    public override IDictionary<string, object> Serialize(object obj, 
                                                           JavaScriptSerializer serializer)
    {
      if (obj is RestUser user)
      {
        // ipAddress, languageCode and the claims are left out of the output.
        return new Dictionary<string, object>
        {
          { "id", user.id },
          { "userName", user.userName },
          { "firstName", user.firstName },
          { "lastName", user.lastName },
          { "language", user.language },
          { "languageNr", user.languageNr },
          { "token", user.token },
          { "validUntil", user.validUntil },
          { "validTimeoutSeconds", user.validTimeoutSeconds }
        };
      }


      // Any object that is not a RestUser produces null.
      return null;


    }
  }

}
