/*
 * A DataFieldSerializer whose supported type is declared as UserData and whose Deserialize returns
 * null for every type.
 */
using Nancy.Json;
using System;
using System.Collections.Generic;

namespace EvvaRex
{
  public class BatteryDataSerializer : DataFieldSerializer
  {
    public override IEnumerable<Type> SupportedTypes
    {
      get
      {
        yield return typeof(UserData);
      }
    }

    public override object Deserialize(IDictionary<string, object> dictionary, Type type, JavaScriptSerializer serializer)
    {
      if (type == typeof(UserData))
      {
        return null;
      }

      return null;
    }
  }
}
