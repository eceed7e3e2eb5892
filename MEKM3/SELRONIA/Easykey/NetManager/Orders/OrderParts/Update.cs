/*
 * Writes the rows of a cells table into the module's transponder EEPROM, one row per step, for the
 * CellsDiff, CellsFull and CellsQuick order types. Rows already marked Done are skipped at
 * construction and after each write, so a resumed order continues at the first unwritten row. Each
 * row is marked Done right after it is written.
 */
using System;
using System.Linq;
using System.Reflection;
using log4net;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.NetManager.Driver;
using SELRONIA.Easykey.NetManager.Mekm;
using SELRONIA.Easykey.NetManager.Orders.OrderParts.Util;
namespace SELRONIA.Easykey.NetManager.Orders.OrderParts
{
    class Update : AbstractUpdate
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private readonly MekmDataSetDa.DataSetDa.DaCellsDataTable _cells;
        private int _currentCellNr;
        private int _stepsResumed;

        public Update(MekmDataSetDa.DataSetDa.DaUpdateRow updateRow, MekmDataSetDa.DataSetDa.DaCellsDataTable cells, OrderTypes orderType)
            : base(updateRow, orderType)
        {
            // Any other order type is rejected in the constructor.
            if (orderType != OrderTypes.CellsDiff && orderType != OrderTypes.CellsFull && orderType != OrderTypes.CellsQuick)
            {
                throw new ArgumentOutOfRangeException("orderType");
            }
            _cells = cells;
            SkipDoneRows();
        }

        /// <summary>
        /// Advances _currentCellNr past consecutive Done rows and stops at the table end; three
        /// Done rows at the front give 3 for both counters. Every row passed, including one just
        /// written in Execute, also raises _stepsResumed.
        /// </summary>
        private void SkipDoneRows()
        {
            if (_currentCellNr < _cells.Count)
            {
                while (_cells[_currentCellNr].Done)
                {
                    _currentCellNr++;
                    _stepsResumed++;
                    if (_currentCellNr >= _cells.Count)
                    {
                        break;
                    }
                }
            }
        }

        public override bool IsObsolete()
        {
            if (_cells.Count == 0)
            {
                return true;
            }
            else
            {
                return base.IsObsolete();
            }
        }

        public override void Execute()
        {
            while (_currentCellNr < _cells.Count)
            {
                CheckForAbort();

                // The loop condition stops once no row is left undone; IsObsolete only checks for an empty
                // table.
                MekmDataSetDa.DataSetDa.DaCellsRow cell = _cells[_currentCellNr];

                // A null CellByte is only logged; the write below then uses user type 0.
                if (cell.IsCellByteNull())
                {
                    Log.Warn("DaCells.CellByte is DBNull");
                }

                var expirationDate = cell.CellDate;
                // Expiration dates beyond the module's supported maximum are clamped to that
                // maximum rather than rejected.
                if (expirationDate > Connection.Capabilities.MaxExpirationDate)
                {
                    Log.InfoFormat("Changing expiration date {0} to max supported {1}", expirationDate, Connection.Capabilities.MaxExpirationDate);
                    expirationDate = Connection.Capabilities.MaxExpirationDate;
                }

                // Cell numbers are offset past the fixed transponders: with 2 fixed transponders,
                // CellNr 5 is written to position 7.
                var transpSize = Connection.Capabilities.GetNumberOfFixedTransponders();
                Connection.WriteEEPromData12ByteTransponder(cell.CellNr + transpSize, cell.CellValue, true, true, cell.IsCellByteNull() ? (UserType)0 : (UserType)(byte)cell.CellByte, expirationDate);

                cell.Done = true;
                // Marking the row Done before skipping lets a later resume start behind it.
                SkipDoneRows();
                // After the last row the loop ends without another progress event.
                if (_currentCellNr >= _cells.Count)
                {
                    break;
                }
                InvokeProgressChanged();

            }
        }

        public override int GetStepProgress()
        {
            // Includes rows skipped as done, since _currentCellNr counts them.
            return _currentCellNr;
        }

        public override int GetResumedStepsCount()
        {
            return _stepsResumed;
        }

        public override int GetStepCount()
        {
            return _cells.Count;
        }
    }
}
