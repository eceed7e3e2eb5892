/*
 * Builds the text response for departure control. DepartureControlText takes its name, vital flag,
 * button order and login time from a text row and its optional settings row. It then creates four
 * DepartureControlTextItem objects, one for each language slot from 0 to 3.
 */
namespace EvvaRex.DepartureControl
{
	public class DepartureControlTextItem
	{
		public string questionText;
		public string positiveButton;
		public string negativeButton;

		/// <summary>
		/// A languageNr outside 0–3 matches no case and leaves all three fields null.
		/// </summary>
		public DepartureControlTextItem(ValsaRa.DataSetDsys.DsysDepartureControlTextRow row, int languageNr)
		{
			switch (languageNr)
			{

				// Only slot 0 falls back to the translated default Yes/No labels when a button
				// text is blank or whitespace; the other slots return null for a null column.
				case 0:
					this.questionText = row.Text1;
					this.positiveButton = string.IsNullOrWhiteSpace(row.Positiv1) ? MekmTranslator.CommonTranslations.DepartureControlYes : row.Positiv1;
					this.negativeButton = string.IsNullOrWhiteSpace(row.Negativ1) ? MekmTranslator.CommonTranslations.DepartureControlNo : row.Negativ1;
					break;

				case 1:
					this.questionText = row.IsText2Null() ? null : row.Text2;
					this.positiveButton = row.IsPositiv2Null() ? null : row.Positiv2;
					this.negativeButton = row.IsNegativ2Null() ? null : row.Negativ2;
					break;

				case 2:
					this.questionText = row.IsText3Null() ? null : row.Text3;
					this.positiveButton = row.IsPositiv3Null() ? null : row.Positiv3;
					this.negativeButton = row.IsNegativ3Null() ? null : row.Negativ3;
					break;

				case 3:
					this.questionText = row.IsText4Null() ? null : row.Text4;
					this.positiveButton = row.IsPositiv4Null() ? null : row.Positiv4;
					this.negativeButton = row.IsNegativ4Null() ? null : row.Negativ4;
					break;

			}
		}
	}

	public class DepartureControlText
	{
		public readonly int textNr;
		public string name;
		public bool vital;
		public int logintime;
		public ButtonOrder buttonOrder;
		public DepartureControlTextItem[] items;

		/// <summary>
		/// The parameterless instance defaults to random button order and has no items.
		/// </summary>
		public DepartureControlText()
		{
			this.textNr = 0;
			this.name = null;
			this.vital = false;
			this.logintime = 0;
			this.buttonOrder = ButtonOrder.random;
			this.items = null;
		}

		public DepartureControlText(ValsaRa.DataSetDsys.DsysDepartureControlTextRow row, ValsaRa.DataSetDsys.DsysDepartureControlTextSettingsRow settings)
		{
			this.textNr = row.TextNr;
			this.name = row.Name;
			this.vital = row.Vital;
			// Login time is reported only when a settings row exists and Login is true; otherwise
			// it is 0.
			this.logintime = settings?.Login == true ? settings.LoginTime : 0;
			// The stored integer maps by position: 0 is negative_positive, 1 is positive_negative
			// and 2 is random; any other value casts without error to an undefined enum value.
			this.buttonOrder = (ButtonOrder)row.ButtonOrder;
			// The four items follow the language numbering, so items[i] holds the texts for
			// languageNr i.
			this.items = new DepartureControlTextItem[4];
			this.items[0] = new DepartureControlTextItem(row, 0);
			this.items[1] = new DepartureControlTextItem(row, 1);
			this.items[2] = new DepartureControlTextItem(row, 2);
			this.items[3] = new DepartureControlTextItem(row, 3);
		}

		public enum ButtonOrder { negative_positive, positive_negative, random }

	}

}
