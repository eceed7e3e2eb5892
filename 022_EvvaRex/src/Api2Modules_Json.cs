using Nancy;
using Nancy.ModelBinding;
using Newtonsoft.Json;
using LannezoTypes;
using Newtonsoft.Json.Linq;
using System.Dynamic;
using LannezoTranslator;
using LannezoBackgroundGlobals;
using LANNEZO3;
using ValsaRa.LannezoDt;
using Nancy.Extensions;
using static LannezoGlobals.LannezoGlobals;

namespace EvvaRex
{
	public partial class Api2Modules : NancyModule
	{
		/// <summary>
		/// Routes are not registered in this constructor.
		/// </summary>
		public Api2Modules()
		{
		}
	}
}
