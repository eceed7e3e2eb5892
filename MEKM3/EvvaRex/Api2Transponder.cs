/*
 * Serves GET transponders/{transponderId}/user over HTTPS to authenticated callers and resolves a
 * transponder number to a user element. The id is parsed as decimal or as hex with an x prefix and
 * rejected if zero or negative. Four special transponder numbers return fixed elements without
 * touching the database. Any other number is looked up under a shared lock, either by the
 * assignment valid at the optional filter_transponder_date query value or by the current
 * non-deleted Users row. Failures come back as JSON error responses.
 */
#region Using Directives

using MEKM3;
using MEKM3;
using ValsaRa;
using Nancy.Security;
using System;
using System.Data;

#endregion

namespace EvvaRex
{
	public class Api2Transponder : Nancy.NancyModule
	{
		public Api2Transponder()
		{
			this.ModulePath = "transponders";

			// Both checks are registered before the route, so an unauthenticated or non-HTTPS
			// request is turned away before GetTransponder runs.
			this.RequiresHttps();
			this.RequiresAuthentication();

			// Get User by Transponder-ID
			this.Get["/{transponderId}/user"] = parameters =>
			{
				return this.GetTransponder(parameters.transponderId);
			};
		}

		public object GetTransponder(string sTransponder)
		{
			// Sprachkürzel übernehmen
			string lang = ((RestUser)this.Context.CurrentUser).languageCode;

			// Id des Benutzers
			Guid apiUserId = ((RestUser)this.Context.CurrentUser).id;

			// Die TransponderId ist eine ganze Zahl (long)
			long lTransponderId;

			// TransponderId entsprechend der Notation "0xyy" oder der Notation "yy" übernehmen.
			string sTemp = sTransponder.TrimStart('0');

			// Leading zeros are trimmed first, so "0x1A" becomes "x1A" and the hex part "1A"
			// parses to 26. A bare "x" leaves an empty string, which fails to parse.
			if (sTemp.StartsWith("x") || sTemp.StartsWith("X"))
			{
				// TransponderId kann im Hex-Format "x1A" angegeben werden
				if (!long.TryParse(sTemp.Substring(1), System.Globalization.NumberStyles.HexNumber, null, out lTransponderId))
				{
					return new Api2Response(lang, Api2Response.ErrorCodes.not_found, "ungültige transponderId", "invalid transponderId").ToJsonResponse();
				}
			}
			else
			{
				// TransponderId kann im Dezimal-Format "26" angegeben werden
				if (!long.TryParse(sTransponder, out lTransponderId))
				{
					// This branch parses the untrimmed input, so "026" gives 26. "000" trims to an
					// empty string, lands here, parses to 0 and is rejected by the zero check
					// below.
					return new Api2Response(lang, Api2Response.ErrorCodes.not_found, "ungültige transponderId", "invalid transponderId").ToJsonResponse();
				}
			}

			// Filterdatum
			DateTime? dtFilter = (DateTime?)Request.Query["filter_transponder_date"];

			// Null oder negative TransponderId ist nicht zulässig
			if (lTransponderId <= 0)
			{
				// Reached for 0 or for a signed decimal such as "-5". A parse failure instead
				// reports not_found.
				return new Api2Response(lang, Api2Response.ErrorCodes.param_error, "negative transponderId ist nicht zulässig", "negative transponderId is not allowed").ToJsonResponse();
			}

			// Transponder Master
			if (lTransponderId == MekmHybrid.Hybrid.PcMasterTransponder)
			{
				// The special numbers are checked before the lock and before any database access.
				return new Element(MekmGuids.GuidPcMaster, "LANNEZO", MekmGuids.GuidPcMasterIcon.ToString());
			}

			// Transponder App-Master
			if (lTransponderId == MekmHybrid.Hybrid.AppMasterTransponder)
			{
				return new Element(MekmGuids.GuidAppMaster, MekmTranslator.CommonTranslations.EasyReport, MekmGuids.GuidAppMasterIcon.ToString());
			}

			// Transponder Standardmonteur
			if (lTransponderId == MekmHybrid.Hybrid.Transponder0815)
			{
				return new Element(MekmGuids.Guid0815Transponder, MekmTranslator.CommonTranslations.MekmMonteur0815, MekmGuids.Guid0815TransponderIcon.ToString());
			}

			// Transponder 115er
			if (lTransponderId == MekmHybrid.Hybrid.Transponder115)
			{
				return new Element(MekmGuids.Guid115Transponder, MekmTranslator.CommonTranslations.Transponder115, MekmGuids.Guid115TransponderIcon.ToString());
			}

			DataSetDg.DgRightsScopeViewDataTable actualScopeRights;

			// The lock serializes use of the shared dataset and table adapters across requests.
			// Every lookup path below returns from inside it.
			lock (Api2.Data.syncConnection)
			{
				actualScopeRights = ((RestUser)Context.CurrentUser).ActualScopeRights;

				// TransponderId mit DateTime
				if (dtFilter != null)
				{
					// Zuerst UserId suchen
					Guid? zeitklasseId = null;
					Guid apiSearchUserID = Api2.Data.Du.GetUserID(lTransponderId, dtFilter.Value, ref zeitklasseId);
					// An empty Guid from GetUserID means no user held this transponder at the
					// filter date.
					if (apiSearchUserID == Guid.Empty)
					{
						return new Api2Response(lang, Api2Response.ErrorCodes.not_found, "transponderId mit filter_transponder_date nicht gefunden", "transponderId with filter_transponder_date not found").ToJsonResponse();
					}

					Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Users, Globals.NullDate);
					DataSetMekm3.UsersRow userRow = Api2.Data.Database.dsLannezo3.Users.FindByUserID(apiSearchUserID);
					// If the Users table loaded above has no row for the found id, the user is
					// read straight from the database instead.
					if (userRow == null)
					{
						// Benutzer ist nicht geladen, direkt aus der Datenbank lesen
						using (DataSetMekm3.UsersDataTable dt = Api2.Data.Database.taUsers.GetDataBy11(apiSearchUserID))
						{
							if (dt.Count > 0)
							{
								Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.UserGroups, Globals.NullDate);
								return Element.NewElement(dt[0], actualScopeRights, Api2.Data.LogProhibitions.HideApiUserID, lang);
							}

							return new Api2Response(lang, Api2Response.ErrorCodes.not_found).ToJsonResponse();
						}
					}

					Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.UserGroups, Globals.NullDate);
					return Element.NewElement(userRow, actualScopeRights, Api2.Data.LogProhibitions.HideApiUserID, lang);
				}

				// TransponderId ohne Filterdatum
				Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Users, Globals.NullDate);
				// The filter text is built from the parsed long, so it holds only digits. Deleted
				// rows are excluded, and if several rows match, the first one is used.
				DataRow[] rows = Api2.Data.Database.dsLannezo3.Users.Select("Transponder=" + lTransponderId.ToString() + " AND Deleted=0");
				if (rows.Length != 0)
				{
					Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.UserGroups, Globals.NullDate);
					return Element.NewElement((DataSetMekm3.UsersRow)rows[0], actualScopeRights, Api2.Data.LogProhibitions.HideApiUserID, lang);
				}

				// No non-deleted user currently carries this transponder number.
				return new Api2Response(lang, Api2Response.ErrorCodes.not_found, "Die transponderId ist aktuell keinem Benutzer zugewiesen", "the transponderId is not currently assigned to any user").ToJsonResponse();
			}
		}

	}
}
