using System;
using Nancy;
using Newtonsoft.Json;
using Nancy.Extensions;
using EvroLin;
using MEKM3;
using MekmTranslator;
using static ValsaRa.MekmDt;

namespace EvvaRex
{
	public partial class Api2Modules : NancyModule
	{
		/// <summary>
		/// Translates the module name; a "ref:" result has the prefix cut off, and texts longer
		/// than 40 characters after the prefix are cut to 40.
		/// </summary>
		private static string GetName(MEKM3.DataSetMekm3.ModulesRow row)
		{
			string nameMD = CommonTranslations.ResourceManager.GetValue(row.Name);
			if (!nameMD.StartsWith("ref:"))
			{
				return nameMD;
			}
			if (nameMD.Length > 44)
			{
				return nameMD.Substring(4, 40);
			}
			return nameMD.Substring(4);
		}
	}
}
