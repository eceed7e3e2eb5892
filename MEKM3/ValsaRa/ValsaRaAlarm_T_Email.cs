/*
 * Creates email records for an alarm from a comma- or semicolon-separated address list, then
 * writes one event-state value to the alarm log. AddEmails picks, for each recipient, which causer
 * GUID to store. It passes each address with its own four state bits to DbAlarm.Email.AddEmail.
 * Finally it saves the collected create bits under DbAlarm.syncObject.
 */
using System;
namespace ValsaRa
{
	public class ValsaRaAlarm_T_Email
	{
		private ValsaRaAlarm_T DbAlarm;

		internal int emailsAdded;

		public ValsaRaAlarm_T_Email(ValsaRaAlarm_T DbAlarm)
		{
			this.DbAlarm = DbAlarm;
		}

		internal enum CauserResetterType
		{
			none = 0,
			causer = 1,
			resetter = 2
		}

		internal int AddEmails(int AlarmID, CauserResetterType CauserResetter, Guid Causer, string CryptedEmailAddressList, bool DoReturnReceipt)
		{
			int emails = 0;
			if (AlarmID != 0 && CryptedEmailAddressList != "")
			{
				String[] emaillist = CryptedEmailAddressList.Split(new Char[] { ',', ';' });

				// Each address gets its own 4-bit group: the first uses 1, 2, 4 and 8, the second
				// uses 16, 32, 64 and 128, and so on.
				long EventStateCrateBit = 1, EventStateSentBit = 2, EventStateReadBit = 4, EventStateErrorBit = 8;
				long EventState = 0;
				foreach (string EmailAddress in emaillist)
				{
					string email = EmailAddress.Trim();
					Guid causer;
					switch (CauserResetter)
					{
						case CauserResetterType.none:
							causer = Guid.Empty;
							break;
						case CauserResetterType.causer:
							// A recipient who may not see the causer gets the suppressed-user GUID
							// instead of the real one; the resetter case below works the same way.
							if (DbAlarm.MaySeeCauser(email))
								causer = Causer;
							else
								causer = MEKM3.MekmGuids.GuidUserInfoSupressed;
							break;
						case CauserResetterType.resetter:
							if (DbAlarm.MaySeeResetter(email))
								causer = Causer;
							else
								causer = MEKM3.MekmGuids.GuidUserInfoSupressed;
							break;
						default:
							causer = Guid.Empty;
							break;
					}
					DbAlarm.Email.AddEmail(AlarmID, email, causer, DoReturnReceipt, EventStateCrateBit, EventStateSentBit, EventStateReadBit, EventStateErrorBit);
					EventState |= EventStateCrateBit;
					// Groups move up by 4 bits after each address. After the 15th address, whose
					// bits reach 2^59, all bits become 0, so the 16th and later addresses get no
					// state bits and add nothing to EventState.
					if (++emails < 15)
					{
						EventStateCrateBit <<= 4;
						EventStateSentBit <<= 4;
						EventStateReadBit <<= 4;
						EventStateErrorBit <<= 4;
					}
					else
					{
						EventStateCrateBit = 0;
						EventStateSentBit = 0;
						EventStateReadBit = 0;
						EventStateErrorBit = 0;
					}
				}

				lock (DbAlarm.syncObject)
				{
					DbAlarm.taDbAlarmLog.SetEventState(EventState, AlarmID);
				}
			}
			return emails;
		}

		/// <summary>
		/// Returns the new GUID and counts it in emailsAdded only when the adapter reports at least
		/// one affected row; otherwise returns Guid.Empty.
		/// </summary>
		private Guid AddEmail(int AlarmID, string EmailAddress, Guid Causer, bool DoReturnReceipt, long EventStateCrateBit, long EventStateSentBit, long EventStateReadBit, long EventStateErrorBit)
		{
			Guid Email = Guid.NewGuid();
			lock (DbAlarm.syncObject)
			{
				if (DbAlarm.taDbAlarmEmail.AddEmail(Email, AlarmID, EmailAddress, DoReturnReceipt, EventStateCrateBit, EventStateSentBit, EventStateReadBit, EventStateErrorBit, 0, Causer) > 0)
				{
					emailsAdded++;
					return Email;
				}
			}
			return Guid.Empty;
		}
	}
}
