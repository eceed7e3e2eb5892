using System;
using System.Collections.Generic;
using Api2.Data;
using ValsaRa;
using ValsaRa.DataSetDg;
using ValsaRa.DataSetDsys;
using LANNEZO3;
using LANNEZO3.DataSetLannezo3;
using LANNEZO3.Languages;
using LannezoGlobals;
using Nancy;
using Nancy.Json;
using static ValsaRa.LannezoDatabaseSettings;
using static ValsaRa.SoftwareUser;
using static LannezoGlobals.Modules;

namespace EvvaRex
{
	/// <summary>
	/// Registers ModuleData with the JSON serializer; deserializing always returns null, so
	/// ModuleData can only be written out, never read back from a request.
	/// </summary>
	public class ModuleDataSerializer : DataFieldSerializer
	{
		public override IEnumerable<Type> SupportedTypes
		{
			get
			{
				yield return typeof(ModuleData);
			}
		}

		public override object Deserialize(IDictionary<string, object> dictionary, Type type, JavaScriptSerializer serializer)
		{
			if (type == typeof(ModuleData))
			{
			}
			return null;
		}
	}
}
