/*
 * Registers ModuleData as the single type this JSON converter handles. Its Deserialize returns
 * null whatever dictionary it receives.
 */
using System;
using System.Collections.Generic;
using ValsaRa;
using static ValsaRa.DataSetDg;
using static ValsaRa.DataSetDsys;
using MEKM3;
using static MEKM3.DataSetMekm3;
using MEKM3;
using Nancy;
using Nancy.Json;
using static ValsaRa.MekmDatabaseSettings;
using static ValsaRa.SoftwareUser;

namespace EvvaRex
{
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
