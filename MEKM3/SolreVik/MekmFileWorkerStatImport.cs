using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Text;
using MEKM3;
using MEKM3.Remote.Client;
using NorlaRix;
using ValsaRa;
using static ValsaRa.MekmDerror;

namespace SolreVik
{
    /// <summary>
    /// The statistic import driver: watches the import folder (HardwareAddress) for statistic
    /// files of offline modules and writes their days into StatLog24. A file is a CSV text
    /// (';', UTF-8) whose first line names StatLog24 columns (at least every column the table
    /// needs a value for) and whose lines are rows of one single day, the values as the table
    /// holds them (invariant culture). A file goes in whole or not at all; rows already in the table count
    /// as duplicates. Config1 and Config2 are kept as the finance import keeps them.
    /// </summary>
    public class MekmFileWorkerStatImport : MekmFileWorker
    {
        private const char Separator = ';';

        private DirectoryWatchers directoryWatchers;
        private readonly string SqlConnectionString;
        private readonly MekmTcpNotifyClient MekmNotifyClient;
        private readonly string DatabaseName;
        private readonly bool isService;
        private SqlConnection Connection;
        private object syncDirectoryWatchers = new object();
        private object syncConnection = new object();

        /// <summary>
        /// Config1: [0] hide the folder while stopped, [1]/[2] flag and subfolder for files not
        /// imported, [3]/[4] for duplicates, [5]/[6] for imported files. Config2: [0] protocol on,
        /// [1] level (0 errors, 1 and duplicates, 2 all), [2] monthly protocol.
        /// </summary>
        private readonly string Config1;
        private readonly string Config2;
        private bool HideImportDir = false;
        private string MoveImportedDir = null;
        private string MoveDuplicateDir = null;
        private string MoveNotImportedDir = null;
        private bool Protocoll = false;
        private bool ProtocollDuplicates = false;
        private bool ProtocollOK = false;
        private bool ProtocolMonthly = false;

        public MekmFileWorkerStatImport(Guid WorkerID, string SqlConnectionString, MekmTcpNotifyClient MekmNotifyClient, string DatabaseName, string HardwareAddress, string Config1, string Config2, bool isService)
            : base(WorkerID, ConnectionDrivers.FileDriverStatImporter, MekmTranslator.MekmLanguages.TranslateEnum(ConnectionDrivers.FileDriverStatImporter), HardwareAddress)
        {
            this.SqlConnectionString = SqlConnectionString;
            this.MekmNotifyClient = MekmNotifyClient;
            this.DatabaseName = DatabaseName;
            this.Config1 = Config1 ?? "";
            this.Config2 = Config2 ?? "";
            this.isService = isService;
        }

        public override void Dispose()
        {
            this.KillWorker();
            if (Connection != null) { Connection.Dispose(); Connection = null; }
        }

        public override string StartWorker(bool Restarting, bool Autostarting)
        {
            base.StartWorker(Restarting, Autostarting);
            WorkerState = WorkerStateType.Starting;

            string error = null;
            Exception exception = null;
            try
            {
                string[] Configs = Config1.Split('\n');
                string[] ProtocolConfig = Config2.Split('\n');
                if (Configs.Length < 7 || ProtocolConfig.Length < 3)
                    error = MekmDriversCommonTranslation.DriverConfigError;
                else if (!Directory.Exists(HardwareAddress))
                    error = string.Format(MekmDriversCommonTranslation.ImportDirectoryNotFound, HardwareAddress);
                else
                {
                    HideImportDir = Configs[0] == "1";
                    MoveNotImportedDir = Configs[1] == "1" ? Configs[2] : null;
                    MoveDuplicateDir = Configs[3] == "1" ? Configs[4] : null;
                    MoveImportedDir = Configs[5] == "1" ? Configs[6] : null;
                    Protocoll = ProtocolConfig[0] == "1";
                    ProtocollDuplicates = ProtocolConfig[1] == "1" || ProtocolConfig[1] == "2";
                    ProtocollOK = ProtocolConfig[1] == "2";
                    ProtocolMonthly = ProtocolConfig[2] == "1";

                    if (Connection == null)
                        Connection = MEKM3.SqlEx.NewSqlConnection(this.SqlConnectionString);

                    lock (syncDirectoryWatchers)
                    {
                        DirectoryInfo info = new DirectoryInfo(HardwareAddress);
                        info.Attributes &= ~FileAttributes.Hidden;
                        foreach (string sub in new[] { MoveNotImportedDir, MoveDuplicateDir, MoveImportedDir })
                        {
                            if (sub != null && !Directory.Exists(Path.Combine(HardwareAddress, sub)))
                                Directory.CreateDirectory(Path.Combine(HardwareAddress, sub));
                        }
                        directoryWatchers = new DirectoryWatchers();
                        directoryWatchers.Changed += directoryWatchers_Changed;
                        directoryWatchers.AddDirectoryWatcher(HardwareAddress, "*.csv");
                        directoryWatchers.ScanAll();
                    }
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                exception = ex;
                lock (syncDirectoryWatchers)
                {
                    if (directoryWatchers != null)
                    {
                        directoryWatchers.Changed -= directoryWatchers_Changed;
                        directoryWatchers.Dispose();
                        directoryWatchers = null;
                    }
                }
            }

            if (error != null)
            {
                if (Restarting == false)
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.DB_Driver_Start_Failed, WorkerMessageType.Error,
                        ErrorLogSources.Driver_Start_Failed, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA,
                        MekmDriversCommonTranslation.CannotStartDriver, MekmDriversCommonTranslation.CannotStartDriver + "\n" + error, exception));
                WorkerState = WorkerStateType.Stopped;
                return MekmDriversCommonTranslation.CannotStartDriver + " - " + error;
            }

            WorkerState = WorkerStateType.Running;
            return "";
        }

        public override void StoppWorker()
        {
            base.StoppWorker();
            this.KillWorker();
        }

        /// <summary>
        /// Drops the watcher and hides the import folder when configured.
        /// </summary>
        public override void KillWorker()
        {
            base.KillWorker();
            lock (syncDirectoryWatchers)
            {
                if (directoryWatchers != null)
                {
                    directoryWatchers.Changed -= this.directoryWatchers_Changed;
                    directoryWatchers.Dispose();
                    directoryWatchers = null;
                }
                try
                {
                    if (HideImportDir && Directory.Exists(HardwareAddress))
                    {
                        DirectoryInfo info = new DirectoryInfo(HardwareAddress);
                        info.Attributes |= FileAttributes.Hidden;
                    }
                }
                catch (IOException) { }
                catch (UnauthorizedAccessException) { }
            }
            WorkerState = WorkerStateType.Stopped;
        }

        private void directoryWatchers_Changed(object sender, DirectoryWatchers.FileChangedEventArgs e)
        {
            NewFileFound(e.Path);
        }

        /// <summary>
        /// Imports one file and sorts it into the folder for files not imported (error), for
        /// duplicates (only rows already in the table) or for imported files; without that folder
        /// the file is deleted, but a file not imported stays where it is. One protocol line per
        /// file as the protocol level says.
        /// </summary>
        private void NewFileFound(string filename)
        {
            // Only files directly in the import folder; the subfolders hold the sorted ones.
            if (!File.Exists(filename) || !string.Equals(Path.GetFullPath(Path.GetDirectoryName(filename)), Path.GetFullPath(HardwareAddress).TrimEnd(Path.DirectorySeparatorChar), StringComparison.OrdinalIgnoreCase))
                return;

            int imported, duplicates;
            try
            {
                lock (syncConnection)
                {
                    ImportFile(filename, out imported, out duplicates);
                }
            }
            catch (Exception ex)
            {
                string message = ex is InvalidDataException ? ex.Message : string.Format(MekmDriversCommonTranslation.StatImportError, filename) + "\n" + ex.Message;
                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.StatImportError, WorkerMessageType.Error,
                    ErrorLogSources.Driver_Start_Failed, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA,
                    string.Format(MekmDriversCommonTranslation.StatImportError, filename), message, ex));
                WriteProtocol(filename, message.Replace("\n", " "));
                if (MoveNotImportedDir != null)
                    Move(filename, MoveNotImportedDir);
                return;
            }

            if ((duplicates > 0 && ProtocollDuplicates) || ProtocollOK)
                WriteProtocol(filename, imported + " / " + duplicates);

            string dest = imported == 0 && duplicates > 0 ? MoveDuplicateDir : MoveImportedDir;
            if (dest != null)
                Move(filename, dest);
            else
                Delete(filename);
        }

        /// <summary>
        /// Reads the whole file, checks every row (columns, values, one day, module known and
        /// offline) and then writes the new rows with the StatLog24 adapter of TaldaTia.
        /// </summary>
        private void ImportFile(string filename, out int imported, out int duplicates)
        {
            imported = 0;
            duplicates = 0;
            List<string> lines = new List<string>();
            foreach (string line in File.ReadAllLines(filename, Encoding.UTF8))
            {
                if (!string.IsNullOrWhiteSpace(line))
                    lines.Add(line);
            }
            if (lines.Count < 2)
                throw new InvalidDataException(string.Format(MekmDriversCommonTranslation.StatImportNoDataError, filename));

            using (TaldaTia Dstat = new TaldaTia(Connection))
            {
                DataSetDstat.StatLog24DataTable table = new DataSetDstat.StatLog24DataTable();
                string[] header = lines[0].Split(Separator);
                DataColumn[] columns = new DataColumn[header.Length];
                for (int c = 0; c < header.Length; c++)
                {
                    string name = header[c].Trim().Trim('"');
                    if (!table.Columns.Contains(name))
                        throw new InvalidDataException(string.Format(MekmDriversCommonTranslation.StatImportParseColNotFoundError, filename, name));
                    // The row version and the computed columns are the database's own.
                    columns[c] = table.Columns[name].ReadOnly ? null : table.Columns[name];
                }
                foreach (DataColumn column in table.Columns)
                {
                    if (!column.AllowDBNull && !column.ReadOnly && Array.IndexOf(columns, column) < 0)
                        throw new InvalidDataException(string.Format(MekmDriversCommonTranslation.StatImportParseColNotFoundError, filename, column.ColumnName));
                }

                Dictionary<int, int?> moduleTypes = new Dictionary<int, int?>();
                short? day = null;
                for (int l = 1; l < lines.Count; l++)
                {
                    string[] fields = lines[l].Split(Separator);
                    if (fields.Length != header.Length)
                        throw new InvalidDataException(string.Format(MekmDriversCommonTranslation.StatImportParseError, filename) + ": "
                            + string.Format(MekmDriversCommonTranslation.StatImportParseErrorRowCol, l + 1, Math.Min(fields.Length, header.Length) + 1));

                    DataSetDstat.StatLog24Row row = table.NewStatLog24Row();
                    string modul = fields[Array.IndexOf(columns, table.ModulNrColumn)].Trim();
                    for (int c = 0; c < columns.Length; c++)
                    {
                        if (columns[c] == null)
                            continue;
                        string text = fields[c].Trim().Trim('"');
                        try
                        {
                            row[columns[c]] = text.Length == 0 ? (object)DBNull.Value : ParseValue(text, columns[c].DataType);
                        }
                        catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is InvalidCastException || ex is ArgumentException)
                        {
                            throw new InvalidDataException(string.Format(MekmDriversCommonTranslation.StatImportParseValueError, filename, l + 1, columns[c].ColumnName, text, modul), ex);
                        }
                    }

                    if (day == null)
                        day = row.Date;
                    else if (day.Value != row.Date)
                        throw new InvalidDataException(string.Format(MekmDriversCommonTranslation.StatImportMultipleDaysError, filename));

                    int? modulType;
                    if (!moduleTypes.TryGetValue(row.ModulNr, out modulType))
                    {
                        modulType = GetModulType(row.ModulNr);
                        moduleTypes.Add(row.ModulNr, modulType);
                    }
                    if (modulType == null)
                        throw new InvalidDataException(string.Format(MekmDriversCommonTranslation.StatImportModulNotFoundError, filename, modul));
                    if (modulType.Value != (int)ModulTypes.EasyKeyOffline)
                        throw new InvalidDataException(string.Format(MekmDriversCommonTranslation.StatImportModulNotOfflineError, filename, modul));

                    if (Dstat.taStatLog24.GetDataBy11(row.ModulNr, row.ShiftNr, row.Date, row.PowerOn).Count > 0)
                    {
                        duplicates++;
                        continue;
                    }
                    table.AddStatLog24Row(row);
                }

                if (table.Count > 0)
                    Dstat.taStatLog24.Update(table);
                imported = table.Count;
            }
        }

        /// <summary>A value in the type of its column; booleans also as 0/1.</summary>
        private static object ParseValue(string text, Type type)
        {
            if (type == typeof(bool) && (text == "0" || text == "1"))
                return text == "1";
            if (type == typeof(DateTime))
                return DateTime.Parse(text, CultureInfo.InvariantCulture);
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        /// <summary>The module type of the module with this number; null when there is none.</summary>
        private int? GetModulType(int ModulNr)
        {
            using (SqlCommand cmd = new SqlCommand("SELECT TOP (1) ModulType FROM Modules WHERE (ModulNr = @ModulNr)", Connection))
            {
                cmd.Parameters.Add("@ModulNr", SqlDbType.Int).Value = ModulNr;
                bool open = Connection.State == ConnectionState.Closed;
                if (open) Connection.Open();
                try
                {
                    object result = cmd.ExecuteScalar();
                    return result == null || result is DBNull ? (int?)null : Convert.ToInt32(result);
                }
                finally
                {
                    if (open) Connection.Close();
                }
            }
        }

        /// <summary>One protocol line: time, file and text (imported / duplicates, or the error).</summary>
        private void WriteProtocol(string filename, string text)
        {
            if (!Protocoll)
                return;
            string name = ProtocolMonthly ? "Protocol_" + DateTime.Now.ToString("yyyy-MM") + ".txt" : "Protocol.txt";
            try
            {
                File.AppendAllText(Path.Combine(HardwareAddress, name),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + Path.GetFileName(filename) + "\t" + text + "\r\n", Encoding.UTF8);
            }
            catch (IOException)
            {
            }
        }

        private void Delete(string filename)
        {
            try
            {
                if (File.Exists(filename)) File.Delete(filename);
            }
            catch (IOException ex)
            {
                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.Product_Logging_MessageFromDriver, WorkerMessageType.Error,
                    ErrorLogSources.Driver_Start_Failed, this.FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA,
                    string.Format(MekmDriversCommonTranslation.StatImportDeleteError, filename),
                    string.Format(MekmDriversCommonTranslation.StatImportDeleteError, filename) + "\n" + ex.Message, ex));
            }
        }

        /// <summary>dest is relative to the import folder.</summary>
        private void Move(string filename, string dest)
        {
            try
            {
                if (File.Exists(filename))
                {
                    string newname = Path.Combine(Path.Combine(Path.GetDirectoryName(filename), dest), Path.GetFileName(filename));
                    if (File.Exists(newname)) File.Delete(newname);
                    File.Move(filename, newname);
                }
            }
            catch (IOException ex)
            {
                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.Driver_Memory_Import_CouldNotMoveFile, WorkerMessageType.Error,
                    ErrorLogSources.Driver_Start_Failed, this.FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA,
                    string.Format(MekmDriversCommonTranslation.StatImportMoveError, filename),
                    string.Format(MekmDriversCommonTranslation.StatImportMoveError, filename) + "\n" + ex.Message, ex));
            }
        }
    }
}
