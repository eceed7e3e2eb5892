/*
 * Collects statistics rows for users, modules and module classes while respecting the view and
 * data rights carried by Element objects. The per-module log classes filter and sort a
 * caller-supplied DataTable through its DefaultView and copy the matching rows into an array. That
 * array stays null when the module is hidden or no table is given. The module-class aggregate
 * merges user rows by date. It also records whether the modules it saw were hidden, visible or
 * both, which decides the data right it reports.
 */
using ValsaRa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EvvaRex.Statistics
{
	public class StatisticsStatLogUser24ModulClass
	{

		public readonly Element user;
		private Element internalModulclass;
		/// <summary>
		/// Add sets these flags and never clears them, so they describe every module passed in so
		/// far.
		/// </summary>
		private bool modulclassViewRightNo = false;
		private bool modulclassViewRightYes = false;
		/// <summary>
		/// The exposed copy always has view right yes; its data right is partly when Add saw both
		/// hidden and visible modules, no when it saw only hidden ones, and yes otherwise,
		/// including before any Add.
		/// </summary>
		public Element modulclass => new Element(internalModulclass.id, internalModulclass.name, internalModulclass.icon, Element.ViewRightEnum.yes, modulclassViewRightNo && modulclassViewRightYes ? Element.DataRightEnum.partly : modulclassViewRightNo ? Element.DataRightEnum.no : Element.DataRightEnum.yes);
		private Dictionary<short, StatisticsStatLogUser24Data> internaldata;
		/// <summary>
		/// The values come out in dictionary order, not sorted by date.
		/// </summary>
		public IEnumerable<StatisticsStatLogUser24Data> data => internaldata.Values;


		public StatisticsStatLogUser24ModulClass(Element user, Element modulclass)
		{
			this.user = user;
			// A null module class is replaced so that the modulclass property can always read id,
			// name and icon.
			this.internalModulclass = modulclass ?? new Element(Guid.Empty, "", "");
			this.internaldata = new Dictionary<short, StatisticsStatLogUser24Data>();
		}


		public void Add(DataSetDstat.StatLogUser24Row statRow, Element modul)
		{
			// A module counts as hidden when either of its rights is no.
			if (modul.viewRight == Element.ViewRightEnum.no || modul.dataRight == Element.DataRightEnum.no)
			{
				modulclassViewRightNo = true;
			}
			else
			{
				modulclassViewRightYes = true;
			}
			// The flags above are updated even when the row itself is dropped because the user or
			// the module is not visible.
			if (user.viewRight != Element.ViewRightEnum.no && user.dataRight != Element.DataRightEnum.no && modul.viewRight != Element.ViewRightEnum.no && modul.dataRight != Element.DataRightEnum.no)
			{
				// Rows with the same Date are merged into one entry; for example, two rows for
				// Date 5 yield one data object built from the first row and extended by Append
				// with the second.
				if (internaldata.TryGetValue(statRow.Date, out var ug))
				{
					ug.Append(statRow);
				}
				else
				{
					internaldata.Add(statRow.Date, new StatisticsStatLogUser24Data(statRow));
				}
			}
		}
	}

	public class StatisticsStatLogUser24Modul
	{

		public readonly Element user;
		public readonly Element module;
		public readonly List<StatisticsStatLogUser24Data> data;


		public StatisticsStatLogUser24Modul(Element user, Element module)
		{
			this.user = user;
			this.module = module;
			this.data = new List<StatisticsStatLogUser24Data>();
		}


		/// <summary>
		/// Unlike the module-class aggregate, each accepted row becomes its own entry and rows with
		/// the same date are not merged.
		/// </summary>
		public void Add(DataSetDstat.StatLogUser24Row statRow)
		{
			if (user.viewRight != Element.ViewRightEnum.no && user.dataRight != Element.DataRightEnum.no && module.viewRight != Element.ViewRightEnum.no && module.dataRight != Element.DataRightEnum.no)
			{
				data.Add(new StatisticsStatLogUser24Data(statRow));
			}
		}
	}

	public class StatisticsStatLogGarage
	{

		public readonly Element module;
		public readonly StatisticsStatLogGarageData[] data;


		public StatisticsStatLogGarage(DataSetDg.DgRightsScopeViewDataTable actualScopeRights, string language, int modulNr, Element module, DataSetDstat.StatLogGarageDataTable dt = null)
		{
			this.module = module;
			// When the module is hidden or no table is given, data stays null, so readers must
			// handle null rather than an empty array.
			if (module.viewRight != Element.ViewRightEnum.no && module.dataRight != Element.DataRightEnum.no && dt != null)
			{
				// The filter and sort are written into the caller's table's DefaultView and left
				// there; each construction overwrites them, so one table can be reused for several
				// modules in turn.
				dt.DefaultView.RowFilter = "ModulNr = " + modulNr.ToString();
				dt.DefaultView.Sort = "GarageOn";
				// The array is sized from the view after the filter is applied, so it holds only
				// this module's rows.
				data = new StatisticsStatLogGarageData[dt.DefaultView.Count];
				for (int i = 0; i < dt.DefaultView.Count; i++)
				{
					// The scope rights and language are passed on to each row's data object
					// unchanged.
					data[i] = new StatisticsStatLogGarageData(actualScopeRights, language, (DataSetDstat.StatLogGarageRow)dt.DefaultView[i].Row);
				}
			}
		}
	}

	public class StatisticsStatLogPower
	{

		public readonly Element module;
		public readonly StatisticsStatLogPowerData[] data;


		public StatisticsStatLogPower(DataSetDg.DgRightsScopeViewDataTable actualScopeRights, string language, int modulNr, Element module, DataSetDstat.StatLogPowerDataTable dt = null)
		{
			this.module = module;
			if (module.viewRight != Element.ViewRightEnum.no && module.dataRight != Element.DataRightEnum.no && dt != null)
			{
				// The same rules apply as for garage logs, with rows ordered by PowerOn.
				dt.DefaultView.RowFilter = "ModulNr = " + modulNr.ToString();
				dt.DefaultView.Sort = "PowerOn";
				data = new StatisticsStatLogPowerData[dt.DefaultView.Count];
				for (int i = 0; i < dt.DefaultView.Count; i++)
				{
					data[i] = new StatisticsStatLogPowerData(actualScopeRights, language, (DataSetDstat.StatLogPowerRow)dt.DefaultView[i].Row);
				}
			}
		}
	}

	public class StatisticsStatLog24
	{

		public readonly Element module;
		public readonly StatisticsStatLog24Data[] data;


		public StatisticsStatLog24(int modulNr, Element module, DataSetDstat.StatLog24DataTable dt = null)
		{
			this.module = module;
			if (module.viewRight != Element.ViewRightEnum.no && module.dataRight != Element.DataRightEnum.no && dt != null)
			{
				// StatLog24 and StatLog15 take no scope rights or language; their data objects are
				// built from the row alone.
				dt.DefaultView.RowFilter = "ModulNr = " + modulNr.ToString();
				dt.DefaultView.Sort = "Date";
				data = new StatisticsStatLog24Data[dt.DefaultView.Count];
				for (int i = 0; i < dt.DefaultView.Count; i++)
				{
					data[i] = new StatisticsStatLog24Data((DataSetDstat.StatLog24Row)dt.DefaultView[i].Row);
				}
			}
		}
	}

	public class StatisticsStatLog15
	{

		public readonly Element module;
		public readonly StatisticsStatLog15Data[] data;


		public StatisticsStatLog15(int modulNr, Element module, DataSetDstat.StatLog15DataTable dt = null)
		{
			this.module = module;
			if (module.viewRight != Element.ViewRightEnum.no && module.dataRight != Element.DataRightEnum.no && dt != null)
			{
				dt.DefaultView.RowFilter = "ModulNr = " + modulNr.ToString();
				// Rows are ordered by Date and then by Time15 within each date.
				dt.DefaultView.Sort = "Date, Time15";
				data = new StatisticsStatLog15Data[dt.DefaultView.Count];
				for (int i = 0; i < dt.DefaultView.Count; i++)
				{
					data[i] = new StatisticsStatLog15Data((DataSetDstat.StatLog15Row)dt.DefaultView[i].Row);
				}
			}
		}
	}

}
