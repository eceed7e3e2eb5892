/*
 * Holds the JSON shapes for departure control languages and lists. DepartureControlList flattens
 * one list row together with its text-number rows. The trigger flags are decoded from the bits of
 * MEK_KonfigByte1.
 */
using System;
using System.Collections.Generic;

namespace EvvaRex.DepartureControl
{
	public class DepartureControlLanguage
	{
		public int languageNr;
		public string language;

		public DepartureControlLanguage(int LanguageNr, string Language)
		{
			this.languageNr = LanguageNr;
			this.language = Language;
		}
	}

	public class DepartureControlList
	{

		public readonly Guid? id;
		public readonly string name;
		public readonly Guid? icon;
		public readonly string description;
		public readonly int? numberQuestionsToAsk;
		public readonly int? effectiveNumberQuestionsToAsk;
		public readonly List<DepartureControlTriggerEnum> trigger;
		public readonly int? triggerTimeMinutes;
		public readonly List<int> questionsList;

		/// <summary>
		/// effectiveNumberQuestionsToAsk is not assigned here, so every field of an instance built
		/// this way is null.
		/// </summary>
		public DepartureControlList()
		{
			this.id = null;
			this.name = null;
			this.icon = null;
			this.description = null;
			this.numberQuestionsToAsk = null;
			this.trigger = null;
			this.triggerTimeMinutes = null;
			this.questionsList = null;
		}

		public DepartureControlList(ValsaRa.DataSetDsys.DsysDepartureControlListRow row, IEnumerable<ValsaRa.DataSetDsys.DsysDepartureControlNmTextnumbersRow> Nm)
		{
			this.id = row.ID;
			this.name = row.Name;
			this.icon = row.Icon;
			this.description = row.Description;
			this.numberQuestionsToAsk = row.DesiredQuestionsPerDepartureControl;
			this.effectiveNumberQuestionsToAsk = row.QuestionsPerDepartureControl;
			this.trigger = new List<DepartureControlTriggerEnum>();
			// Triggers are added in the order of these checks, not in bit order; for example, a
			// byte value of 20 (4 + 16) yields [powerOn, time].
			if ((row.MEK_KonfigByte1 & 4) > 0) { trigger.Add(DepartureControlTriggerEnum.powerOn); }
			if ((row.MEK_KonfigByte1 & 64) > 0) { trigger.Add(DepartureControlTriggerEnum.crash); }
			if ((row.MEK_KonfigByte1 & 32) > 0) { trigger.Add(DepartureControlTriggerEnum.repaireMode); }
			if ((row.MEK_KonfigByte1 & 8) > 0) { trigger.Add(DepartureControlTriggerEnum.userChange); }
			if ((row.MEK_KonfigByte1 & 16) > 0) { trigger.Add(DepartureControlTriggerEnum.time); }
			// DM_T10 is passed through unchanged as the trigger time in minutes.
			this.triggerTimeMinutes = row.DM_T10;
			this.questionsList = new List<int>();
			// questionsList keeps the order in which the rows are enumerated, so the caller's
			// query or filter decides the order of the questions.
			foreach (var item in Nm)
			{
				this.questionsList.Add(item.TextNr);
			}
		}

		public enum DepartureControlTriggerEnum { powerOn, crash, repaireMode, userChange, time }
	}
}
