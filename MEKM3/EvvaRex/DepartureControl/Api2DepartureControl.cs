/*
 * Exposes a Nancy module under the "departurecontrol" path that serves read-only GET routes for
 * languages, texts and lists. All routes require HTTPS and an authenticated user. The text and
 * list handlers first reject callers whose global rights allow neither departure controls nor
 * reading the database configuration. They then parse the optional id and read from the shared
 * table adapters while holding Api2.Data.syncConnection. The result is a single object, a list, or
 * a bilingual Api2Response error rendered as JSON.
 */
using Nancy;
using Nancy.Extensions;
using Nancy.Security;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvvaRex.DepartureControl
{
	public class Api2DepartureControl : NancyModule
	{

		public Api2DepartureControl()
		{

			this.ModulePath = "departurecontrol";
			// These two calls register checks that run before every route declared below, so the
			// route lambdas never see an unauthenticated caller.
			this.RequiresHttps();
			this.RequiresAuthentication();

			// This route checks only authentication, not the global rights that the text and list
			// routes require.
			Get["/languages"] = _ => { return GetLanguages(); };
			Get["/texts"] = _ => { return GetText(null); };
			Get["/texts/{textNr}"] = parameters => { return GetText(parameters.textNr); };
			Get["/lists"] = _ => { return GetList(null); };
			Get["/lists/{listId}"] = parameters => { return GetList(parameters.listId); };
		}


		/// <summary>
		/// The array index becomes languageNr, so the order of LanguageNames fixes the numbering;
		/// the second name, for example, is returned as language 1.
		/// </summary>
		private object GetLanguages()
		{
			var list = new List<DepartureControlLanguage>();
			for (int i = 0; i < ValsaRa.MekmDatabaseSettings.DatabaseSettins.Language.LanguageNames.Length; i++)
			{
				list.Add(new DepartureControlLanguage(i, ValsaRa.MekmDatabaseSettings.DatabaseSettins.Language.LanguageNames[i]));
			}
			return list;
		}


		private object GetText(string snr)
		{
			var rightsGlobals = Api2.Data.Dg.GetGlobalRightsFromSwUser(((RestUser)Context.CurrentUser).id);
			// Access is denied only when both rights are zero; either right alone is enough.
			if (rightsGlobals.AppGo == 0 && rightsGlobals.DbConfigView == 0)
			{
				return new EvvaRex.Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.no_rights, "Der Softwarebediener hat weder das Recht Abfahrtskontrollen durchzuführen noch die Datenbankkonfiguration auszulesen.", "The software operator has no right to perform a departure control nor to read the database configuration.").ToJsonResponse();
			}

			int? getTextNr;
			try
			{
				// A missing route parameter means "all texts"; a value such as "abc", or a number
				// too large for int, makes int.Parse throw and is caught below.
				getTextNr = snr != null ? int.Parse(snr) : (int?)null;
			}
			catch
			{
				return new EvvaRex.Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found, "ungültige textNr", "invalid textNr").ToJsonResponse();
			}

			if (getTextNr != null)
			{
				// The lock serialises use of the shared connection and adapters across concurrent
				// requests.
				lock (Api2.Data.syncConnection)
				{
					var tableText = Api2.Data.DsysConfig.DepartureControlTextTableAdapter.GetDataByTextNr(getTextNr.Value);
					// If the query returns several rows, only the first is used; an empty result
					// is reported as not found.
					if (tableText.Count() <= 0)
					{
						return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found, "textNr nicht gefunden", "textNr not found").ToJsonResponse();
					}
					var row = tableText[0];
					// A soft-deleted text is reported with the same not_found error as a missing
					// one.
					if (row.Deleted)
					{
						return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found, "textNr nicht gefunden", "textNr not found").ToJsonResponse();
					}
					return new DepartureControlText(row, Api2.Data.DsysConfig.DepartureControl_GetTextSettings(row.ID));
				}
			}
			else
			{
				List<DepartureControlText> results = new List<DepartureControlText>();
				lock (Api2.Data.syncConnection)
				{
					// All settings rows are loaded once and matched per text by ID; a text without
					// a settings row gets null, which DepartureControlText turns into logintime 0.
					var tableTextSettings = Api2.Data.DsysConfig.DepartureControlTextSettingsTableAdapter.GetData();
					foreach (var row in Api2.Data.DsysConfig.DepartureControlTextTableAdapter.GetDataByUndeleted())
					{
						if (!row.Deleted)
						{
							results.Add(new DepartureControlText(row, tableTextSettings.FindByID(row.ID)));
						}
					}
				}
				return results;
			}
		}


		private object GetList(string sid)
		{
			var rightsGlobals = Api2.Data.Dg.GetGlobalRightsFromSwUser(((RestUser)Context.CurrentUser).id);
			if (rightsGlobals.AppGo == 0 && rightsGlobals.DbConfigView == 0)
			{
				return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.no_rights, "Der Softwarebediener hat weder das Recht Abfahrtskontrollen durchzuführen noch die Datenbankkonfiguration auszulesen.", "The software operator has no right to perform a departure control nor to read the database configuration.").ToJsonResponse();
			}

			Guid? id;
			try
			{
				// new Guid throws on a malformed string; that case is answered as not_found, not
				// as a bad request.
				id = sid != null ? new Guid(sid) : (Guid?)null;
			}
			catch
			{
				return new EvvaRex.Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found, "ungültige listId", "invalid listId").ToJsonResponse();
			}

			if (id != null)
			{
				lock (Api2.Data.syncConnection)
				{
					// Unlike texts, lists are not filtered by a deleted flag here.
					var tableList = Api2.Data.DsysConfig.DepartureControlListTableAdapter.GetDataByID(id.Value);
					if (tableList.Count() <= 0)
					{
						return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found, "listId nicht gefunden", "listId not found").ToJsonResponse();
					}
					var row = tableList[0];
					var tableNm = Api2.Data.DsysConfig.DepartureControlNmTextnumbersTableAdapter.GetDataByListID(id.Value);
					return new DepartureControlList(row, tableNm);
				}
			}
			else
			{
				List<DepartureControlList> results = new List<DepartureControlList>();
				lock (Api2.Data.syncConnection)
				{
					var tableList = Api2.Data.DsysConfig.DepartureControlListTableAdapter.GetData();
					// The whole text-number table is loaded once and filtered in memory per list,
					// instead of issuing one query per list.
					var tableNm = Api2.Data.DsysConfig.DepartureControlNmTextnumbersTableAdapter.GetData();
					foreach (var row in tableList)
					{
						// DataTable.Select returns DataRow[], so the rows whose ListId equals this
						// list's Guid are cast back to the typed row class before being passed on.
						results.Add(new DepartureControlList(row, tableNm.Select("ListId='" + row.ID.ToString() + "'").Cast<ValsaRa.DataSetDsys.DsysDepartureControlNmTextnumbersRow>()));
					}
				}
				return results;
			}
		}

	}
}
