/*
 * Turns one garage log row into a display record. It holds when garage mode began, when it ended
 * if it has, the duration, and the users who switched it on and off, resolved into Element
 * objects. Users are resolved through the shared Lannezo3 data set in two steps, from user number
 * to user ID to user row. All fields are public and mutable.
 */
using ValsaRa;
using System;

namespace EvvaRex
{
	public class StatisticsStatLogGarageData
	{
		/// <summary>
		/// Filled in every case; the null checks in the constructor guard only the other fields.
		/// </summary>
		public System.DateTime garageOn;
		public Element garageOnUser;
		public System.Nullable<System.DateTime> garageOff;
		public Element garageOffUser;
		public System.Nullable<int> garageTime;

		/// <summary>
		/// User lookups read the shared in-memory Lannezo3 data set; a user number of 0, null or
		/// not found leaves the matching user field null.
		/// </summary>
		public StatisticsStatLogGarageData(DataSetDg.DgRightsScopeViewDataTable actualScopeRights, string language, DataSetDstat.StatLogGarageRow row)
		{
			// Row times are seconds counted from NullDate, converted to local time. GarageOn is
			// read without a null check, so the row is expected to carry it.
			garageOn = MEKM3.Globals.NullDate.AddSeconds(row.GarageOn).ToLocalTime();
			if (!row.IsGarageOnUserNull())
			{
				if (row.GarageOnUser != 0)
				{
					// The lookup goes from number to UserNrs row, then through UserID to the Users
					// row. HideApiUserID is passed through to NewElement along with the scope
					// rights and language.
					MEKM3.DataSetMekm3.UserNrsRow userNrRow = Api2.Data.Database.dsLannezo3.UserNrs.FindByUserNr(row.GarageOnUser);
					if (!(userNrRow is null))
					{
						MEKM3.DataSetMekm3.UsersRow userRow = Api2.Data.Database.dsLannezo3.Users.FindByUserID(userNrRow.UserID);
						if (!(userRow is null))
						{
							// sofort Benutzer Objekt gefunden
							// Element <- Benutzer
							garageOnUser = Element.NewElement(userRow, actualScopeRights, Api2.Data.LogProhibitions.HideApiUserID, language);
						}
					}
				}
			}
			// garageOff and garageTime remain null when their columns are null, so callers must
			// handle a record with no end.
			if (!row.IsGarageOffNull())
			{
				garageOff = MEKM3.Globals.NullDate.AddSeconds(row.GarageOff).ToLocalTime();
			}
			if (!row.IsGarageOffUserNull())
			{
				if (row.GarageOffUser != 0)
				{
					MEKM3.DataSetMekm3.UserNrsRow userNrRow = Api2.Data.Database.dsLannezo3.UserNrs.FindByUserNr(row.GarageOffUser);
					if (!(userNrRow is null))
					{
						MEKM3.DataSetMekm3.UsersRow userRow = Api2.Data.Database.dsLannezo3.Users.FindByUserID(userNrRow.UserID);
						if (!(userRow is null))
						{
							// sofort Benutzer Objekt gefunden
							// Element <- Benutzer
							garageOffUser = Element.NewElement(userRow, actualScopeRights, Api2.Data.LogProhibitions.HideApiUserID, language);
						}
					}
				}
			}
			if (!row.IsGarageTimeNull())
			{
				garageTime = row.GarageTime;
			}
		}
	}
}
