/*
 * Sends every cell row not yet marked Done to the module as transponders, in packages of at most
 * ten. Each row becomes a transponder record: its expiry date is capped, and its flag byte is
 * split into a type and a language. Rows are marked Done only after the package holding them has
 * been sent. If a send throws, those rows stay pending and GetStepCount still counts them.
 * Progress is raised once per converted row, which matches GetStepCount.
 */
using static LansaTra.JsonDefines;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using static MekmDataSetDa.DataSetDa;

#nullable enable

namespace LansaTra.Orders.DefinedOrdersByMEKM
{
	/// <summary>
	/// WriteTransponders.
	/// Mehrere OrderTypes. Depends an database table DaUpdate.DaCells.
	/// </summary>
	internal class WriteTransponders : OrderPart
	{
		private DaUpdateRow _updateRow;
		private DaCellsDataTable _cells;

		public WriteTransponders(DaUpdateRow updateRow, DaCellsDataTable cells, OrderTypes orderType)
		{
			_updateRow = updateRow;
			_cells = cells;
			OrderType = orderType;
		}

		public override void Execute(ModulConnection connection)
		{
			List<MEKMTransponder> t_list = new();
			List<DaCellsRow> t_rows = new();

			int i = 0;
			while (i < _cells.Count)
			{
				DaCellsRow row = _cells[i];
				if (!row.Done)
				{
					DateTime expiryDate = row.CellDate;

					// Dates after 31 December 2064 are clamped to that day; earlier dates pass
					// through unchanged.
					if (expiryDate > new DateTime(2064, 12, 31))
					{
						expiryDate = new DateTime(2064, 12, 31);
					}

					// idLength is always 5. The low five bits of CellByte give the type and bits 5
					// and 6 give the language; bit 7 is dropped. For example, 0x47 gives type 0x07
					// and language 0x40>>5 = 2.
					var newTransponder = new MEKMTransponder
					{
						expiryDate = expiryDate,
						transponderId = (ulong)row.CellValue,
						idLength = 5,
						lineNumber = row.CellNr,
						transponderType = (byte)(row.CellByte & 0x1F),
						language = (byte)((row.CellByte & 0x60) >> 5)
					};
					t_list.Add(newTransponder);

					// The row is marked Done only after its package has been sent.
					t_rows.Add(row);
					InvokeProgressChanged();
				}

				i++;

				// Checked on every pass, including passes over skipped rows. With 23 pending rows
				// the loop sends 10 and 10, leaving 3 for the tail.
				if (t_list.Count == 10)
				{
					var list = new MEKMTransponderData
					{
						transponders = t_list,
						numOfTransponders = t_list.Count
					};

					Debug.WriteLine($"Send {list.transponders.Count} transponders.");

					connection.SendTransponderPackage(list);

					foreach (DaCellsRow sentRow in t_rows)
					{
						sentRow.Done = true;
					}
					t_rows.Clear();

					t_list.Clear();
				}
			}

			// Sends the remainder of fewer than ten. When no row was pending, nothing is sent.
			if (t_list.Count > 0)
			{
				var list = new MEKMTransponderData
				{
					transponders = t_list,
					numOfTransponders = t_list.Count
				};
				Debug.WriteLine($"Send {list.transponders.Count} transponders.");
				connection.SendTransponderPackage(list);
				foreach (DaCellsRow sentRow in t_rows)
				{
					sentRow.Done = true;
				}
			}

			Debug.WriteLine("has send all transponders.");
		}

		/// <summary>
		/// One step per card still to write (Execute reports progress once per card).
		/// </summary>
		public override int GetStepCount()
		{
			// Rows marked Done by a completed Execute are excluded, so after a full send this
			// returns 0.
			int count = 0;
			foreach (DaCellsRow row in _cells)
			{
				if (!row.Done)
				{
					count++;
				}
			}
			return count;
		}
	}
}
