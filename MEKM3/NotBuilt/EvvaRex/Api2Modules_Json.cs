/*
 * Declares the parameterless constructor of the Api2Modules Nancy module; its body is empty.
 */
using Nancy;
using Nancy.ModelBinding;
using Newtonsoft.Json;
using MEKM3;
using Newtonsoft.Json.Linq;
using System.Dynamic;
using MekmTranslator;
using MEKM3;
using static ValsaRa.MekmDt;
using Nancy.Extensions;

namespace EvvaRex
{
	public partial class Api2Modules : NancyModule
	{
		public Api2Modules()
		{
		}
	}
}
