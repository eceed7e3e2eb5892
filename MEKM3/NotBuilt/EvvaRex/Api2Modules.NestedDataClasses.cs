/*
 * Serializable data shapes that this module exchanges as JSON. NewGroup carries the optional name
 * for a new group, NewDataField carries one id/value pair of a group patch, and the group and
 * module classes hold ids as strings rather than Guids.
 */
using System;

using EvroLin;
using Nancy;
using Newtonsoft.Json;
using MEKM3;
using MEKM3;
using MEKM3;
using ElviLix;
using System.Security.Cryptography;
using Nancy.ModelBinding;
using System.Dynamic;
using Nancy.IO;
using MekmTranslator;
using static ValsaRa.MekmDt;
using static ValsaRa.DataSetDg;
using NordeTro;

namespace EvvaRex
{
	public partial class Api2Modules : NancyModule
	{
		[Serializable]
		public class ModuleGroupData
		{
			public string id;
			public string parentId;
			public string name;
			public bool isScope;
			public bool isSubScope;
		}
		[Serializable]
		public class NewGroup
		{
			public string name;
		}

		[Serializable]
		public class ModuleData
		{
			public string id;
			public string parentGroupId;
			public string derivedFrom;
			public string name;
			public int pos;
			public int objectCount;
			public string state;
		}

		[Serializable]
		public class NewDataField
		{
			public string id;
			/// <summary>
			/// Stays dynamic so that whatever the binder produced can be stored straight into a
			/// DataRow column.
			/// </summary>
			public dynamic value;

		}


	}
}
