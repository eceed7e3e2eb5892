// Stand-in for Microsoft SQL Server: the engine behind the TDS endpoint. Each database is a SQLite file
// <name>.sqlite in the data folder (names case-insensitive); master, tempdb, model and msdb have no file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
    public sealed class SqlEngine : ISqlBackend
    {
        public const string ProductVersion = "16.0.1000.6";
        public const string Edition = "Developer Edition (64-bit)";
        public const string Version = "Microsoft SQL Server 2022 (RTM) - 16.0.1000.6 (X64) \n\tDeveloper Edition (64-bit) on Linux (stand-in on SQLite)";
        const string Extension = ".sqlite";

        internal static readonly string[] SystemDatabases = { "master", "tempdb", "model", "msdb" };

        public readonly string DataFolder;
        readonly object fileLock = new object();
        long lastTransactionId;
        int lastSpid = 50;

        public SqlEngine(string dataFolder)
        {
            DataFolder = Path.GetFullPath(dataFolder);
            Directory.CreateDirectory(DataFolder);
            SqliteDb.Init();
        }

        public ISqlSession Open(string login, string password, string database)
        {
            string name = string.IsNullOrEmpty(database) ? "master" : FindDatabase(database);
            if (name == null)
                throw new SqlError(4060, "Cannot open database \"" + database + "\" requested by the login. The login failed.", 11);
            return new Session(this, login ?? "", name, Interlocked.Increment(ref lastSpid));
        }

        internal long NextTransactionId()
        {
            return Interlocked.Increment(ref lastTransactionId);
        }

        internal static bool IsSystem(string name)
        {
            return SystemDatabases.Any(s => s.Equals(name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The name of a database as created (its file's name), or null when there is none.</summary>
        internal string FindDatabase(string name)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            string system = SystemDatabases.FirstOrDefault(s => s.Equals(name, StringComparison.OrdinalIgnoreCase));
            if (system != null)
                return system;
            return UserDatabases().FirstOrDefault(n => n.Equals(name, StringComparison.OrdinalIgnoreCase));
        }

        internal List<string> UserDatabases()
        {
            return Directory.GetFiles(DataFolder, "*" + Extension)
                .Select(f => Path.GetFileNameWithoutExtension(f))
                .Where(n => !IsSystem(n))
                .ToList();
        }

        /// <summary>The file of a user database; null for a system database.</summary>
        internal string FileOf(string name)
        {
            return IsSystem(name) ? null : Path.Combine(DataFolder, name + Extension);
        }

        /// <summary>The databases as sys.databases lists them: name, id, creation time.</summary>
        internal List<Tuple<string, int, DateTime>> Databases()
        {
            List<Tuple<string, int, DateTime>> list = new List<Tuple<string, int, DateTime>>();
            DateTime start = new DateTime(2003, 4, 8, 9, 13, 36);
            for (int i = 0; i < SystemDatabases.Length; i++)
                list.Add(Tuple.Create(SystemDatabases[i], i + 1, start));
            int id = SystemDatabases.Length + 1;
            foreach (var f in UserDatabases().Select(n => new { Name = n, Created = File.GetCreationTime(FileOf(n)) })
                .OrderBy(x => x.Created).ThenBy(x => x.Name, StringComparer.OrdinalIgnoreCase))
                list.Add(Tuple.Create(f.Name, id++, f.Created));
            return list;
        }

        static void CheckName(string name)
        {
            if (string.IsNullOrWhiteSpace(name) || name.Length > 128 || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0
                || name.IndexOfAny(new[] { '/', '\\', ':', '*', '?', '"', '<', '>', '|' }) >= 0 || name.Trim() == "." || name.Trim() == "..")
                throw new SqlError(102, "Incorrect syntax near '" + name + "'.", 15);
        }

        internal void CreateDatabase(string name)
        {
            CheckName(name);
            lock (fileLock)
            {
                if (FindDatabase(name) != null)
                    throw new SqlError(1801, "Database '" + name + "' already exists. Choose a different database name.");
                using (SqliteDb db = new SqliteDb(FileOf(name)))
                    Prepare(db);
            }
        }

        /// <summary>A database's file as the engine keeps it (journal mode; the translator's own tables come with its DDL).</summary>
        internal static void Prepare(SqliteDb db)
        {
            db.Exec("PRAGMA journal_mode=WAL");
        }

        internal void DropDatabase(string name, bool ifExists)
        {
            lock (fileLock)
            {
                string found = FindDatabase(name);
                if (found == null)
                {
                    if (ifExists)
                        return;
                    throw new SqlError(3701, "Cannot drop the database '" + name + "', because it does not exist or you do not have permission.", 11);
                }
                if (IsSystem(found))
                    throw new SqlError(3708, "Cannot drop the database '" + found + "' because it is a system database.");
                string file = FileOf(found);
                foreach (string f in new[] { file, file + "-wal", file + "-shm" })
                    if (File.Exists(f))
                        File.Delete(f);
            }
        }

        /// <summary>
        /// A backup file's path on this machine: a path with a drive letter or backslashes (a Windows path)
        /// goes into the data folder's backup folder under its file name; a relative one into the data folder.
        /// </summary>
        internal string MapPath(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
                throw new SqlError(3201, "Cannot open backup device ''. Operating system error 3(The system cannot find the path specified.).");
            path = path.Trim();
            if (path.IndexOf('\\') >= 0 || (path.Length >= 2 && path[1] == ':'))
            {
                string file = path.Substring(path.LastIndexOfAny(new[] { '\\', '/', ':' }) + 1);
                return Path.Combine(DataFolder, "backup", file);
            }
            return Path.IsPathRooted(path) ? path : Path.Combine(DataFolder, path);
        }

        internal void Backup(string name, string device)
        {
            string found = FindDatabase(name);
            if (found == null)
                throw new SqlError(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
            if (IsSystem(found))
                throw new SqlError(3013, "BACKUP DATABASE is terminating abnormally. (The stand-in keeps no file of the system database '" + found + "'.)");
            string target = MapPath(device);
            DateTime started = DateTime.Now;
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                if (File.Exists(target))
                    File.Delete(target);
                using (SqliteDb source = new SqliteDb(FileOf(found)))
                using (SqliteConnection copy = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = target, Pooling = false }.ToString()))
                {
                    copy.Open();
                    source.Connection.BackupDatabase(copy);
                    using (SqliteCommand cmd = copy.CreateCommand())
                    {
                        cmd.CommandText = "PRAGMA journal_mode=DELETE";
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception e) when (!(e is SqlError))
            {
                throw new SqlError(3201, "Cannot open backup device '" + device + "'. Operating system error (" + e.Message + ").");
            }
            lock (fileLock)
                File.AppendAllText(Path.Combine(DataFolder, "msdb-backupset.txt"),
                    found + "\t" + started.ToString(SqlTypes.DateFormat, CultureInfo.InvariantCulture) + "\t" +
                    DateTime.Now.ToString(SqlTypes.DateFormat, CultureInfo.InvariantCulture) + "\t" + device + Environment.NewLine);
        }

        /// <summary>The backups made (msdb.dbo.backupset): database, start, finish, device.</summary>
        internal List<string[]> BackupSets()
        {
            string file = Path.Combine(DataFolder, "msdb-backupset.txt");
            lock (fileLock)
                return !File.Exists(file) ? new List<string[]>()
                    : File.ReadAllLines(file).Where(l => l.Length > 0).Select(l => l.Split('\t')).Where(p => p.Length >= 4).ToList();
        }

        internal void Restore(string name, string device)
        {
            CheckName(name);
            if (IsSystem(name))
                throw new SqlError(3013, "RESTORE DATABASE is terminating abnormally. (The stand-in restores no system database.)");
            string source = MapPath(device);
            if (!File.Exists(source))
                throw new SqlError(3201, "Cannot open backup device '" + device + "'. Operating system error 2(The system cannot find the file specified.).");
            byte[] header = new byte[16];
            using (FileStream fs = File.OpenRead(source))
                if (fs.Read(header, 0, 16) != 16 || System.Text.Encoding.ASCII.GetString(header, 0, 15) != "SQLite format 3")
                    throw new SqlError(3241, "The media family on device '" + device + "' is incorrectly formed. SQL Server cannot process this media family.");
            lock (fileLock)
            {
                string found = FindDatabase(name) ?? name;
                using (SqliteConnection from = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = source, Pooling = false, Mode = SqliteOpenMode.ReadOnly }.ToString()))
                using (SqliteDb to = new SqliteDb(FileOf(found)))
                {
                    from.Open();
                    from.BackupDatabase(to.Connection);
                    to.Exec("PRAGMA journal_mode=WAL");
                    Prepare(to);
                }
            }
        }
    }
}
