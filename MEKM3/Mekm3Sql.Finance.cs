using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ValsaRa;

namespace MEKM3
{
    public partial class Mekm3Sql
    {
        /// <summary>What a finance import did: invoices added, lines already imported, lines not imported.</summary>
        public class FinanceImportResult
        {
            public int Imported;
            public int Duplicates;
            public int NotImported;
        }

        /// <summary>
        /// Imports the invoices of one file with the settings of an import filter: the file is read
        /// with the filter's code page (through its precompiler, if one is set), split by its
        /// separator and quotes, each line's module is found by the filter's ID field (an unknown
        /// ID goes to the fixed or the imported scope), and the invoice fields come from the
        /// assigned columns or the fixed values, with the supply, cost type and do-not-invoice
        /// mappings applied. A line whose company and invoice number already stand in the database
        /// counts as a duplicate and is not imported again.
        /// </summary>
        public FinanceImportResult ImportFinanceFile(DataSetDsys.FiImportFiltersRow Filter, string FileName)
        {
            FinanceImportResult result = new FinanceImportResult();
            DataTable table = ReadFinanceImportFile(Filter, FileName);
            DataSetDfinance.FiInvoiceDataTable invoices = new DataSetDfinance.FiInvoiceDataTable();
            HashSet<string> known = new HashSet<string>();
            DateTime now = DateTime.UtcNow;
            // A window has the tree tables loaded; the import service reads them here.
            DataSetMekm3.ModulesDataTable modules = dsMekm3.Modules.Count > 0 ? dsMekm3.Modules : taModules.GetData();
            DataTable scopes = dsMekm3.ScopesReadonly.Count > 0 ? (DataTable)dsMekm3.ScopesReadonly : taScopesReadonly.GetData();

            foreach (DataRow line in table.Rows)
            {
                string company = Value(line, Filter.ImportCompanyField, Filter.FixedCompany);
                // No number column ("Automatisch"): an internal number, import time and sequence; no duplicate check then.
                string number = Filter.ImportInvoiceNrField == "" ? now.ToString("yyyyMMddHHmmssfff", CultureInfo.InvariantCulture) + "-" + (result.Imported + 1).ToString() : Value(line, Filter.ImportInvoiceNrField, "");
                // No date column ("Heute"): the day of the import.
                DateTime? invoiceDate = Filter.ImportInvoiceDateField == "" ? DateTime.Today : ParseDate(Value(line, Filter.ImportInvoiceDateField, ""), Filter.InvoiceDateFormat);
                string id = Value(line, Filter.ImportIdField, "");
                if (company == "" || number == "" || invoiceDate == null || id == "")
                {
                    result.NotImported++;
                    continue;
                }
                if (Filter.ImportInvoiceNrField != "" && (!known.Add(company + "\n" + number) || InvoiceExists(company, number)))
                {
                    result.Duplicates++;
                    continue;
                }

                // Supply type: a column mapped to the alternative units, else the fixed type; a
                // value mapped to "-1" is not imported (error).
                int supplyType = Filter.FixedSupplyType;
                if (Filter.ImportSupplyTypeField != "")
                {
                    int mapped;
                    string key = Map(Filter.SupplyMapping, Value(line, Filter.ImportSupplyTypeField, ""));
                    if (key == "-1") { result.NotImported++; continue; }
                    if (int.TryParse(key, out mapped)) supplyType = mapped;
                }

                int amount, altAmount;
                decimal? money = ParseDecimal(Value(line, Filter.ImportAmountFiled, ""), Filter);
                decimal? supplyAmount = ParseDecimal(Value(line, Filter.ImportSupplyAmountField, ""), Filter);
                if (supplyType != 0 && supplyAmount != null)
                {
                    altAmount = (int)Math.Round(supplyAmount.Value * 100M);
                    decimal? factor = Factor(line, Filter, supplyType);
                    if (money != null) amount = (int)Math.Round(money.Value * 100M);
                    else if (factor != null) amount = (int)Math.Round(supplyAmount.Value * factor.Value * 100M);
                    else { result.NotImported++; continue; }
                }
                else if (money != null)
                {
                    supplyType = 0;
                    amount = altAmount = (int)Math.Round(money.Value * 100M);
                }
                else
                {
                    result.NotImported++;
                    continue;
                }

                int costType = Filter.FixedCostType;
                if (Filter.ImportCostTypeField != "")
                {
                    int mapped;
                    string key = Map(Filter.CostTypeMapping, Value(line, Filter.ImportCostTypeField, ""));
                    if (key == "-1") { result.NotImported++; continue; }
                    if (int.TryParse(key, out mapped)) costType = mapped;
                }

                bool doNotInvoice = Filter.FixedDoNotInvoice;
                if (Filter.ImportDoNotInvoiceField != "")
                {
                    string key = Map(Filter.DoNotInvoiceMapping, Value(line, Filter.ImportDoNotInvoiceField, ""));
                    if (key == "-1") { result.NotImported++; continue; }
                    doNotInvoice = key == "1";
                }

                string unassignedScope = null;
                Guid modulID = FindModulID(modules, Filter, id);
                bool unknownID = modulID == Guid.Empty;
                if (unknownID)
                {
                    if (Filter.UnknownIdUseFixedScope)
                    {
                        modulID = Filter.UnknownIdFixedScope;
                    }
                    else
                    {
                        unassignedScope = Value(line, Filter.UnknownIdImportField, "");
                        modulID = FindScopeID(scopes, unassignedScope);
                    }
                    if (modulID == Guid.Empty)
                    {
                        result.NotImported++;
                        continue;
                    }
                }

                // " <1>" names the invoice after its number and company.
                string invoiceName = Filter.ImportInvoiceNameField == " <1>" ? number + " (" + company + ")" : Value(line, Filter.ImportInvoiceNameField, Filter.FixedInvoiceName);
                DateTime date = invoiceDate.Value;
                DataSetDfinance.FiInvoiceRow row = invoices.AddFiInvoiceRow(Guid.NewGuid(), null, false, modulID, now, MekmDt.ActualUser, now, MekmDt.ActualUser, 0,
                    date, invoiceName, Value(line, Filter.ImportDescriptionField, Filter.FixedDescription), Value(line, Filter.ImportPersonNameField, Filter.FixedPersonName), company, number,
                    0, false, Guid.Empty, Guid.Empty, costType, doNotInvoice, (int)DataSetDfinance.PeriodValue.OneTime, amount, 0,
                    new DateTime(date.Year, date.Month, 1).AddMonths(1), Globals.NullDate, Globals.NullDate, altAmount, supplyType, "", null, false);
                row.SetSplittedFromNull();
                row.SetCreditFromNull();
                row.SetCalculatedTillNull();
                row.SetDeactivatedFromNull();
                if (unknownID)
                {
                    row.UnassignedModulID = id;
                    if (unassignedScope != null) row.UnassignedScopeID = unassignedScope;
                }
                result.Imported++;
            }

            if (invoices.Count > 0)
            {
                Dfinance.taFinance.Update(invoices);

                Guid step = Guid.NewGuid();
                int rI = 0;
                Dt.InsertStep(step, now, 0, MekmDt.ActualUser, 1, (short)MekmDt.Tables.FiInvoice);
                foreach (DataSetDfinance.FiInvoiceRow row in invoices)
                {
                    Dt.taTraceLog.Insert(step, rI++, row.ID, row.ModulID, Guid.Empty, 0, "ID", "", "", false, false);
                    Dt.taTraceLog.Insert(step, rI++, row.ID, row.ModulID, Guid.Empty, invoices.Columns["InvoiceNumber"].Ordinal, "FiInvoice.InvoiceNumber", "", row.InvoiceNumber, false, false);
                }
            }
            return result;
        }

        /// <summary>The file's lines as a table; the columns are named as the filter dialog names them.</summary>
        private static DataTable ReadFinanceImportFile(DataSetDsys.FiImportFiltersRow Filter, string FileName)
        {
            DataTable table = new DataTable(FileName);
            string columnName = MekmTranslator.MekmLanguages.Translate("frmFinanceImportFilter.Column", "Spalte") + " ";
            Encoding encoding = Filter.CodePage != 0 ? Encoding.GetEncoding(Filter.CodePage) : Encoding.Default;
            Process process = null;
            StreamReader reader;
            if (string.IsNullOrEmpty(Filter.Precompiler))
            {
                reader = new StreamReader(FileName, encoding, false);
            }
            else
            {
                string exe = Path.Combine(Path.Combine(Application.StartupPath, "Precompiler"), Filter.Precompiler);
                if (!File.Exists(exe)) throw new FileNotFoundException(exe, exe);
                ProcessStartInfo psi = new ProcessStartInfo(exe, "\"" + FileName + "\"");
                psi.UseShellExecute = false;
                psi.CreateNoWindow = true;
                psi.RedirectStandardOutput = true;
                psi.StandardOutputEncoding = encoding;
                process = Process.Start(psi);
                reader = process.StandardOutput;
            }

            try
            {
                string line;
                bool first = true;
                while ((line = reader.ReadLine()) != null)
                {
                    // Lines starting with "@@@" are error reports of the precompiler.
                    if (process != null && line.StartsWith("@@@")) throw new InvalidDataException(line.Substring(3));
                    if (line.Trim().Length == 0) continue;
                    string[] values = SplitFinanceLine(line, Filter.Separator, Filter.Quotes);
                    if (first)
                    {
                        first = false;
                        if (Filter.UseColumnNames)
                        {
                            for (int c = 0; c < values.Length; c++)
                            {
                                string name = values[c].Trim();
                                table.Columns.Add(table.Columns.Contains(name) ? name + " (" + columnName + (c + 1).ToString() + ")" : name);
                            }
                            continue;
                        }
                    }
                    for (int c = table.Columns.Count + 1; c <= values.Length; c++)
                        table.Columns.Add(columnName + c.ToString());
                    table.Rows.Add(values);
                }
            }
            finally
            {
                reader.Dispose();
                if (process != null)
                {
                    try { if (!process.HasExited) process.Kill(); }
                    catch (InvalidOperationException) { }
                    process.Dispose();
                }
            }
            return table;
        }

        /// <summary>Splits a line on the separator; a value in quotes may hold the separator, doubled quotes stand for one.</summary>
        private static string[] SplitFinanceLine(string line, string separator, string quote)
        {
            if (string.IsNullOrEmpty(separator)) return new[] { line };
            if (string.IsNullOrEmpty(quote)) return line.Split(new[] { separator }, StringSplitOptions.None);

            List<string> list = new List<string>();
            StringBuilder current = new StringBuilder();
            bool inQuotes = false;
            int i = 0;
            while (i < line.Length)
            {
                if (string.CompareOrdinal(line, i, quote, 0, quote.Length) == 0)
                {
                    if (inQuotes && string.CompareOrdinal(line, i + quote.Length, quote, 0, quote.Length) == 0)
                    {
                        current.Append(quote);
                        i += quote.Length * 2;
                        continue;
                    }
                    inQuotes = !inQuotes;
                    i += quote.Length;
                    continue;
                }
                if (!inQuotes && string.CompareOrdinal(line, i, separator, 0, separator.Length) == 0)
                {
                    list.Add(current.ToString());
                    current.Clear();
                    i += separator.Length;
                    continue;
                }
                current.Append(line[i]);
                i++;
            }
            list.Add(current.ToString());
            return list.ToArray();
        }

        private static string Value(DataRow line, string column, string fixedValue)
        {
            if (string.IsNullOrEmpty(column) || !line.Table.Columns.Contains(column) || line.IsNull(column)) return fixedValue ?? "";
            return line[column].ToString().Trim();
        }

        /// <summary>
        /// A mapping list is "X-if-case-sensitive TAB default key", then one "value TAB key" per line;
        /// a value not in the list gets the default key.
        /// </summary>
        private static string Map(string mappingList, string value)
        {
            if (string.IsNullOrEmpty(mappingList)) return "";
            string[] lines = mappingList.Split('\n');
            string[] head = lines[0].Split('\t');
            bool caseSensitive = head[0] != "";
            string key = head.Length > 1 ? head[1] : "";
            for (int i = 1; i < lines.Length; i++)
            {
                string[] v = lines[i].Split('\t');
                if (string.Equals(v[0].Trim(), value, caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase))
                    return v.Length > 1 ? v[1] : key;
            }
            return key;
        }

        /// <summary>Amounts with the filter's decimal separator; without one, the last '.' or ',' is taken as it.</summary>
        private static decimal? ParseDecimal(string text, DataSetDsys.FiImportFiltersRow Filter)
        {
            if (string.IsNullOrEmpty(text)) return null;
            string s = text.Replace(" ", "").Replace("\u00A0", "");
            string dec = Filter.IsDecimalSeparatorNull() ? null : Filter.DecimalSeparator;
            if (dec == null)
            {
                int p = Math.Max(s.LastIndexOf('.'), s.LastIndexOf(','));
                dec = p >= 0 ? s[p].ToString() : ".";
            }
            string group = dec == "," ? "." : ",";
            s = s.Replace(group, "").Replace(dec, ".");
            decimal d;
            if (decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d)) return d;
            return null;
        }

        /// <summary>The money per supply unit: " <1>" the filter's fixed factor, " <2>" the database's price, else a column.</summary>
        private static decimal? Factor(DataRow line, DataSetDsys.FiImportFiltersRow Filter, int supplyType)
        {
            if (Filter.ImportFactorField == " <1>") return Filter.FixedFactor / 10M;
            if (Filter.ImportFactorField == " <2>")
            {
                switch ((ctrlModulFinanceAltUnitDropDown.AltUnitTypes)supplyType)
                {
                    case ctrlModulFinanceAltUnitDropDown.AltUnitTypes.Liter_Diesel: return MekmDatabaseSettings.DatabaseSettins.Finance.PriceDiesel / 1000M;
                    case ctrlModulFinanceAltUnitDropDown.AltUnitTypes.kg_Gas: return MekmDatabaseSettings.DatabaseSettins.Finance.PriceGas / 1000M;
                    case ctrlModulFinanceAltUnitDropDown.AltUnitTypes.kWh_Strom: return MekmDatabaseSettings.DatabaseSettins.Finance.PriceStrom / 1000M;
                    default: return null;
                }
            }
            return ParseDecimal(Value(line, Filter.ImportFactorField, ""), Filter);
        }

        /// <summary>
        /// The date in the filter's order of day, month and year (0 DMY, 1 MDY, 2 YMD); every
        /// non-digit separates, without one day and month have 2 digits, the year 2 or 4.
        /// </summary>
        private static DateTime? ParseDate(string text, int order)
        {
            string[] parts = System.Text.RegularExpressions.Regex.Split(text, @"\D+");
            parts = Array.FindAll(parts, p => p != "");
            if (parts.Length == 1 && (parts[0].Length == 6 || parts[0].Length == 8))
            {
                // The year first (YMD) or last, day and month 2 digits each.
                string d = parts[0];
                int y = d.Length - 4;
                parts = order == 2 ? new[] { d.Substring(0, y), d.Substring(y, 2), d.Substring(y + 2) } : new[] { d.Substring(0, 2), d.Substring(2, 2), d.Substring(4) };
            }
            if (parts.Length < 3) return null;
            int a, b, c;
            if (!int.TryParse(parts[0], out a) || !int.TryParse(parts[1], out b) || !int.TryParse(parts[2], out c)) return null;
            int day, month, year;
            switch (order)
            {
                case 1: month = a; day = b; year = c; break;
                case 2: year = a; month = b; day = c; break;
                default: day = a; month = b; year = c; break;
            }
            if (year < 100) year += 2000;
            if (month < 1 || month > 12 || day < 1 || day > DateTime.DaysInMonth(year, month)) return null;
            return new DateTime(year, month, day);
        }

        private static Guid FindModulID(DataSetMekm3.ModulesDataTable modules, DataSetDsys.FiImportFiltersRow Filter, string id)
        {
            string field = string.IsNullOrEmpty(Filter.MekmIdField) ? "Name" : Filter.MekmIdField;
            if (!modules.Columns.Contains(field)) return Guid.Empty;
            StringComparison cmp = Filter.IdCaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            foreach (DataSetMekm3.ModulesRow m in modules)
            {
                if (m.RowState == DataRowState.Deleted || m.Deleted || m.IsNull(field)) continue;
                if (string.Equals(m[field].ToString().Trim(), id, cmp)) return m.ModulID;
            }
            return Guid.Empty;
        }

        private static Guid FindScopeID(DataTable scopes, string scopeName)
        {
            if (string.IsNullOrEmpty(scopeName)) return Guid.Empty;
            foreach (DataRow s in scopes.Rows)
            {
                if (string.Equals(s["Name"].ToString().Trim(), scopeName, StringComparison.OrdinalIgnoreCase)) return (Guid)s["ScopeID"];
            }
            return Guid.Empty;
        }

        private bool InvoiceExists(string company, string number)
        {
            using (SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM dbo.FiInvoice WHERE (IsDeleted = 0) AND (InvoicingCompany = @InvoicingCompany) AND (InvoiceNumber = @InvoiceNumber)", Connection))
            {
                cmd.Parameters.AddWithValue("@InvoicingCompany", company);
                cmd.Parameters.AddWithValue("@InvoiceNumber", number);
                System.Data.ConnectionState oldState = Connection.State;
                // Opened only when closed, and closed again only then.
                if ((oldState & System.Data.ConnectionState.Open) != System.Data.ConnectionState.Open) Connection.Open();
                try
                {
                    return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
                }
                finally
                {
                    if ((oldState & System.Data.ConnectionState.Open) != System.Data.ConnectionState.Open) Connection.Close();
                }
            }
        }
    }
}
