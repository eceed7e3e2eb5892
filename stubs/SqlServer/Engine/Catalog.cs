// Stand-in for Microsoft SQL Server: the catalogue of a session — the system views the program reads
// (sys.databases, sys.tables, sys.columns, INFORMATION_SCHEMA ..., msdb.dbo.backupset) as SQLite TEMP tables
// made when a statement names them, and the catalogue functions (OBJECT_ID, DB_NAME, SERVERPROPERTY ...)
// registered on each connection as tsql_<name>.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServer
{
    public sealed partial class Session
    {
        readonly HashSet<string> catalogueMade = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        object scopeIdentity;

        /// <summary>A system view's columns (SQLite declarations with the T-SQL types) and its rows.</summary>
        sealed class SystemView
        {
            public string Columns;
            public Func<Session, IEnumerable<object[]>> Rows;
        }

        static readonly Dictionary<string, SystemView> Views = new Dictionary<string, SystemView>(StringComparer.OrdinalIgnoreCase)
        {
            ["sys.databases"] = new SystemView
            {
                Columns = "name nvarchar(128), database_id int, source_database_id int, owner_sid varbinary(85), create_date datetime, compatibility_level tinyint, collation_name nvarchar(128), user_access tinyint, user_access_desc nvarchar(60), is_read_only bit, state tinyint, state_desc nvarchar(60), recovery_model tinyint, recovery_model_desc nvarchar(60)",
                Rows = s => s.engine.Databases().Select(d => new object[] { d.Item1, (long)d.Item2, null, new byte[] { 1 }, Date(d.Item3), 160L, "SQL_Latin1_General_CP1_CI_AS", 0L, "MULTI_USER", 0L, 0L, "ONLINE", 3L, "SIMPLE" })
            },
            ["sys.schemas"] = new SystemView
            {
                Columns = "name nvarchar(128), schema_id int, principal_id int",
                Rows = s => new[] { new object[] { "dbo", 1L, 1L }, new object[] { "guest", 2L, 2L }, new object[] { "INFORMATION_SCHEMA", 3L, 3L }, new object[] { "sys", 4L, 4L } }
            },
            ["sys.tables"] = new SystemView
            {
                Columns = "name nvarchar(128), object_id int, principal_id int, schema_id int, parent_object_id int, type char(2), type_desc nvarchar(60), create_date datetime, modify_date datetime, is_ms_shipped bit",
                Rows = s => s.Objects().Where(o => o.Type == "table").Select(o => new object[] { o.Name, o.Id, null, 1L, 0L, "U ", "USER_TABLE", o.Created, o.Created, 0L })
            },
            ["sys.views"] = new SystemView
            {
                Columns = "name nvarchar(128), object_id int, principal_id int, schema_id int, parent_object_id int, type char(2), type_desc nvarchar(60), create_date datetime, modify_date datetime, is_ms_shipped bit",
                Rows = s => s.Objects().Where(o => o.Type == "view").Select(o => new object[] { o.Name, o.Id, null, 1L, 0L, "V ", "VIEW", o.Created, o.Created, 0L })
            },
            ["sys.objects"] = new SystemView
            {
                Columns = "name nvarchar(128), object_id int, principal_id int, schema_id int, parent_object_id int, type char(2), type_desc nvarchar(60), create_date datetime, modify_date datetime, is_ms_shipped bit",
                Rows = s => s.Objects().Select(o => new object[] { o.Name, o.Id, null, 1L, 0L, o.Type == "table" ? "U " : "V ", o.Type == "table" ? "USER_TABLE" : "VIEW", o.Created, o.Created, 0L })
            },
            ["sys.all_objects"] = null,
            ["sys.columns"] = new SystemView
            {
                Columns = "object_id int, name nvarchar(128), column_id int, system_type_id tinyint, user_type_id int, max_length smallint, precision tinyint, scale tinyint, collation_name nvarchar(128), is_nullable bit, is_identity bit, is_computed bit",
                Rows = s => s.Columns().Select(c => new object[] { c.ObjectId, c.Name, c.Ordinal, c.SystemTypeId, c.SystemTypeId, c.MaxLength, (long)c.Type.Precision, (long)c.Type.Scale, SqlTypes.IsString(c.Type.Code) ? "SQL_Latin1_General_CP1_CI_AS" : null, c.Nullable ? 1L : 0L, c.Identity ? 1L : 0L, 0L })
            },
            ["sys.indexes"] = new SystemView
            {
                Columns = "object_id int, name nvarchar(128), index_id int, type tinyint, type_desc nvarchar(60), is_unique bit, is_primary_key bit, is_unique_constraint bit, is_disabled bit",
                Rows = s => s.Indexes()
            },
            ["sys.computed_columns"] = new SystemView
            {
                Columns = "object_id int, name nvarchar(128), column_id int, definition nvarchar(max), is_persisted bit",
                Rows = s => new object[0][]
            },
            ["sys.identity_columns"] = new SystemView
            {
                Columns = "object_id int, name nvarchar(128), column_id int, seed_value sql_variant, increment_value sql_variant, last_value sql_variant",
                Rows = s => s.Columns().Where(c => c.Identity).Select(c => new object[] { c.ObjectId, c.Name, c.Ordinal, 1L, 1L, null })
            },
            ["sys.foreign_keys"] = new SystemView
            {
                Columns = "name nvarchar(128), object_id int, parent_object_id int, referenced_object_id int, type char(2)",
                Rows = s => new object[0][]
            },
            ["sys.triggers"] = new SystemView
            {
                Columns = "name nvarchar(128), object_id int, parent_id int, type char(2), is_disabled bit",
                Rows = s => new object[0][]
            },
            ["sys.procedures"] = new SystemView
            {
                Columns = "name nvarchar(128), object_id int, schema_id int, type char(2), create_date datetime, modify_date datetime",
                Rows = s => new object[0][]
            },
            ["sys.database_principals"] = new SystemView
            {
                Columns = "name nvarchar(128), principal_id int, type char(1), type_desc nvarchar(60), default_schema_name nvarchar(128), sid varbinary(85)",
                Rows = s => new[] { new object[] { "dbo", 1L, "S", "SQL_USER", "dbo", new byte[] { 1 } }, new object[] { "public", 0L, "R", "DATABASE_ROLE", null, null } }
            },
            ["sys.server_principals"] = new SystemView
            {
                Columns = "name nvarchar(128), principal_id int, sid varbinary(85), type char(1), type_desc nvarchar(60), is_disabled int, default_database_name nvarchar(128)",
                Rows = s => new[] { new object[] { "sa", 1L, new byte[] { 1 }, "S", "SQL_LOGIN", 0L, "master" } }
            },
            ["sys.database_files"] = new SystemView
            {
                Columns = "file_id int, name nvarchar(128), type tinyint, type_desc nvarchar(60), physical_name nvarchar(260), state tinyint, state_desc nvarchar(60), size int, max_size int, growth int",
                Rows = s => s.Files()
            },
            ["sys.dm_db_partition_stats"] = new SystemView
            {
                Columns = "partition_id bigint, object_id int, index_id int, partition_number int, in_row_data_page_count bigint, used_page_count bigint, reserved_page_count bigint, row_count bigint",
                Rows = s => s.PartitionStats()
            },
            ["INFORMATION_SCHEMA.TABLES"] = new SystemView
            {
                Columns = "TABLE_CATALOG nvarchar(128), TABLE_SCHEMA nvarchar(128), TABLE_NAME nvarchar(128), TABLE_TYPE varchar(10)",
                Rows = s => s.Objects().Select(o => new object[] { s.database, "dbo", o.Name, o.Type == "table" ? "BASE TABLE" : "VIEW" })
            },
            ["INFORMATION_SCHEMA.COLUMNS"] = new SystemView
            {
                Columns = "TABLE_CATALOG nvarchar(128), TABLE_SCHEMA nvarchar(128), TABLE_NAME nvarchar(128), COLUMN_NAME nvarchar(128), ORDINAL_POSITION int, COLUMN_DEFAULT nvarchar(4000), IS_NULLABLE varchar(3), DATA_TYPE nvarchar(128), CHARACTER_MAXIMUM_LENGTH int, NUMERIC_PRECISION tinyint, NUMERIC_SCALE int, DATETIME_PRECISION smallint",
                Rows = s => s.Columns().Select(c => new object[] { s.database, "dbo", c.Table, c.Name, c.Ordinal, c.Default, c.Nullable ? "YES" : "NO", c.TypeName,
                    SqlTypes.IsString(c.Type.Code) || SqlTypes.IsBinary(c.Type.Code) ? (object)(long)c.Type.Length : null,
                    c.Type.Code == SqlTypeCode.Decimal ? (object)(long)c.Type.Precision : SqlTypes.IsInteger(c.Type.Code) ? (object)(c.MaxLength == 8 ? 19L : c.MaxLength == 4 ? 10L : c.MaxLength == 2 ? 5L : 3L) : null,
                    c.Type.Code == SqlTypeCode.Decimal || SqlTypes.IsInteger(c.Type.Code) ? (object)(long)c.Type.Scale : null,
                    SqlTypes.IsDate(c.Type.Code) ? (object)3L : null })
            },
            ["INFORMATION_SCHEMA.VIEWS"] = new SystemView
            {
                Columns = "TABLE_CATALOG nvarchar(128), TABLE_SCHEMA nvarchar(128), TABLE_NAME nvarchar(128), VIEW_DEFINITION nvarchar(4000)",
                Rows = s => s.Objects().Where(o => o.Type == "view").Select(o => new object[] { s.database, "dbo", o.Name, null })
            },
            ["msdb.backupset"] = new SystemView
            {
                Columns = "backup_set_id int, database_name nvarchar(128), backup_start_date datetime, backup_finish_date datetime, type char(1), name nvarchar(128)",
                Rows = s => s.engine.BackupSets().Select((b, i) => new object[] { (long)(i + 1), b[0], b[1], b[2], "D", b[3] })
            },
        };

        static object Date(DateTime d)
        {
            return d.ToString(SqlTypes.DateFormat, CultureInfo.InvariantCulture);
        }

        /// <summary>The SQLite TEMP table of a system view the name denotes (made anew now), or null for any other name.</summary>
        string CatalogueTable(SchemaObjectName name)
        {
            string schema = name.SchemaIdentifier?.Value;
            string dbName = name.DatabaseIdentifier?.Value;
            string key;
            if (dbName != null && dbName.Equals("msdb", StringComparison.OrdinalIgnoreCase) && (schema == null || schema.Equals("dbo", StringComparison.OrdinalIgnoreCase)))
                key = "msdb." + name.BaseIdentifier.Value;
            else if (schema != null && (schema.Equals("sys", StringComparison.OrdinalIgnoreCase) || schema.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase)))
                key = schema + "." + name.BaseIdentifier.Value;
            else
                return null;
            SystemView view;
            if (!Views.TryGetValue(key, out view))
                return null;
            if (view == null)
                view = Views["sys.objects"];
            string table = "temp.\"" + key.Replace('.', '_').ToLowerInvariant() + "\"";
            string columns = string.Join(", ", view.Columns.Split(',').Select(c => c.IndexOf("char", StringComparison.OrdinalIgnoreCase) >= 0 ? c + " COLLATE NOCASE" : c)
                .Select(c => c.Replace("nvarchar(max)", "\"nvarchar(max)\"")));
            db.Exec("DROP TABLE IF EXISTS " + table + "; CREATE TABLE " + table + " (" + columns + ")");
            catalogueMade.Add(table);
            int width = view.Columns.Split(',').Length;
            string insert = "INSERT INTO " + table + " VALUES (" + string.Join(", ", Enumerable.Range(0, width).Select(i => "@p" + i)) + ")";
            foreach (object[] row in view.Rows(this).ToList())
                db.Run(insert, n => row[int.Parse(n.Substring(2), CultureInfo.InvariantCulture)]);
            return table;
        }

        // ---------------------------------------------------------------- objects of the database

        sealed class DbObject
        {
            public string Name;
            public string Type;
            public long Id;
            public object Created;
        }

        sealed class DbColumn
        {
            public string Table;
            public long ObjectId;
            public string Name;
            public long Ordinal;
            public string TypeName;
            public SqlTypeInfo Type;
            public long SystemTypeId;
            public long MaxLength;
            public bool Nullable;
            public bool Identity;
            public object Default;
        }

        /// <summary>A stable object_id for a table or view: a hash of its name.</summary>
        static long ObjectId(string name)
        {
            uint h = 2166136261;
            foreach (char c in name.ToLowerInvariant())
            {
                h ^= c;
                h *= 16777619;
            }
            return (h & 0x3FFFFFFF) + 1000;
        }

        static bool IsInternal(string name)
        {
            return name.StartsWith("sqlite_", StringComparison.OrdinalIgnoreCase) || name.StartsWith("__", StringComparison.Ordinal);
        }

        List<DbObject> Objects()
        {
            object created = Date(db.Path != null && File.Exists(db.Path) ? File.GetCreationTime(db.Path) : DateTime.Now);
            return db.Run("SELECT name, type FROM sqlite_master WHERE type IN ('table', 'view') ORDER BY name", null).Rows
                .Select(r => new DbObject { Name = (string)r[0], Type = (string)r[1], Id = ObjectId((string)r[0]), Created = created })
                .Where(o => !IsInternal(o.Name)).ToList();
        }

        List<DbColumn> Columns()
        {
            HashSet<string> identity = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            try
            {
                foreach (object[] r in db.Run("SELECT tbl, col FROM \"__identity\"", null).Rows)
                    identity.Add(r[0] + "." + r[1]);
            }
            catch (SqliteFailure)
            {
            }
            List<DbColumn> list = new List<DbColumn>();
            foreach (DbObject o in Objects())
            {
                List<object[]> info;
                try
                {
                    info = db.Run("SELECT name, type, \"notnull\", dflt_value, cid FROM pragma_table_info(@t)", n => o.Name).Rows;
                }
                catch (SqliteFailure)
                {
                    continue;   // a view whose tables are missing
                }
                foreach (object[] r in info)
                {
                    string typeName = SqlTypes.ToText(r[1] ?? "");
                    SqlTypeInfo type = SqlTypes.Parse(typeName) ?? new SqlTypeInfo(SqlTypeCode.SqlVariant, 8016);
                    string column = SqlTypes.ToText(r[0]);
                    list.Add(new DbColumn
                    {
                        Table = o.Name, ObjectId = o.Id, Name = column, Ordinal = (long)r[4] + 1, Type = type,
                        TypeName = typeName.Split('(')[0].Trim().ToLowerInvariant(),
                        SystemTypeId = SystemTypeId(type, typeName), MaxLength = MaxLength(type), Nullable = (long)r[2] == 0,
                        Identity = identity.Contains(o.Name + "." + column), Default = r[3]
                    });
                }
            }
            return list;
        }

        static long SystemTypeId(SqlTypeInfo t, string typeName)
        {
            string n = typeName.Split('(')[0].Trim().ToLowerInvariant();
            switch (n)
            {
                case "smalldatetime": return 58;
                case "numeric": return 108;
                case "smallmoney": return 122;
                case "sysname": return 231;
            }
            switch (t.Code)
            {
                case SqlTypeCode.Bit: return 104;
                case SqlTypeCode.TinyInt: return 48;
                case SqlTypeCode.SmallInt: return 52;
                case SqlTypeCode.Int: return 56;
                case SqlTypeCode.BigInt: return 127;
                case SqlTypeCode.Real: return 59;
                case SqlTypeCode.Float: return 62;
                case SqlTypeCode.Decimal: return 106;
                case SqlTypeCode.Money: return 60;
                case SqlTypeCode.DateTime: return 61;
                case SqlTypeCode.Date: return 40;
                case SqlTypeCode.DateTime2: return 42;
                case SqlTypeCode.Time: return 41;
                case SqlTypeCode.UniqueIdentifier: return 36;
                case SqlTypeCode.NVarChar: return 231;
                case SqlTypeCode.VarChar: return 167;
                case SqlTypeCode.NChar: return 239;
                case SqlTypeCode.Char: return 175;
                case SqlTypeCode.NText: return 99;
                case SqlTypeCode.Text: return 35;
                case SqlTypeCode.VarBinary: return 165;
                case SqlTypeCode.Binary: return 173;
                case SqlTypeCode.Image: return 34;
                case SqlTypeCode.Timestamp: return 189;
                case SqlTypeCode.Xml: return 241;
                default: return 98;
            }
        }

        static long MaxLength(SqlTypeInfo t)
        {
            switch (t.Code)
            {
                case SqlTypeCode.NVarChar: case SqlTypeCode.NChar: return t.Length < 0 ? -1 : 2L * t.Length;
                case SqlTypeCode.VarChar: case SqlTypeCode.Char: case SqlTypeCode.VarBinary: case SqlTypeCode.Binary: return t.Length;
                case SqlTypeCode.NText: case SqlTypeCode.Text: case SqlTypeCode.Image: return 16;
                case SqlTypeCode.Xml: return -1;
                case SqlTypeCode.Decimal: return t.Precision <= 9 ? 5 : t.Precision <= 19 ? 9 : t.Precision <= 28 ? 13 : 17;
                default: return t.Length;
            }
        }

        IEnumerable<object[]> Indexes()
        {
            List<object[]> list = new List<object[]>();
            foreach (DbObject o in Objects().Where(x => x.Type == "table"))
            {
                List<object[]> idx = db.Run("SELECT name, \"unique\", origin FROM pragma_index_list(@t)", n => o.Name).Rows;
                bool hasPk = idx.Any(r => (string)r[2] == "pk") || db.Run("SELECT 1 FROM pragma_table_info(@t) WHERE pk > 0", n => o.Name).Rows.Count > 0;
                list.Add(new object[] { o.Id, hasPk ? "PK_" + o.Name : null, hasPk ? 1L : 0L, hasPk ? 1L : 0L, hasPk ? "CLUSTERED" : "HEAP", hasPk ? 1L : 0L, hasPk ? 1L : 0L, 0L, 0L });
                long id = 2;
                foreach (object[] r in idx.Where(r => (string)r[2] != "pk"))
                    list.Add(new object[] { o.Id, IsInternal((string)r[0]) ? "UQ_" + o.Name + "_" + id : r[0], id++, 2L, "NONCLUSTERED", r[1], 0L, (string)r[2] == "u" ? 1L : 0L, 0L });
            }
            return list;
        }

        IEnumerable<object[]> Files()
        {
            string path = db.Path ?? Path.Combine(engine.DataFolder, database + ".mdf");
            long size = db.Path != null && File.Exists(db.Path) ? new FileInfo(db.Path).Length : 8L * 1024 * 1024;
            long log = db.Path != null && File.Exists(db.Path + "-wal") ? new FileInfo(db.Path + "-wal").Length : 0;
            return new[]
            {
                new object[] { 1L, database, 0L, "ROWS", path, 0L, "ONLINE", Math.Max(1, (size + 8191) / 8192), -1L, 8192L },
                new object[] { 2L, database + "_log", 1L, "LOG", path + "-wal", 0L, "ONLINE", Math.Max(1, (log + 8191) / 8192), 268435456L, 8192L }
            };
        }

        IEnumerable<object[]> PartitionStats()
        {
            Dictionary<string, long> pages = new Dictionary<string, long>(StringComparer.OrdinalIgnoreCase);
            try
            {
                foreach (object[] r in db.Run("SELECT m.tbl_name, SUM(s.pgsize) FROM dbstat s JOIN sqlite_master m ON m.name = s.name GROUP BY m.tbl_name", null).Rows)
                    pages[(string)r[0]] = ((long)r[1] + 8191) / 8192;
            }
            catch (SqliteFailure)
            {
            }
            List<object[]> list = new List<object[]>();
            foreach (DbObject o in Objects().Where(x => x.Type == "table"))
            {
                long rows = (long)db.Scalar("SELECT COUNT(*) FROM \"" + o.Name.Replace("\"", "\"\"") + "\"");
                long used;
                if (!pages.TryGetValue(o.Name, out used))
                    used = Math.Max(1, (rows * 200 + 8191) / 8192);
                list.Add(new object[] { o.Id * 65536, o.Id, 1L, 1L, used, used, used, rows });
            }
            return list;
        }

        // ---------------------------------------------------------------- catalogue functions

        static object Arg(object v)
        {
            return v is DBNull ? null : v;
        }

        /// <summary>The table or view an OBJECT_ID argument names ("dbo.X", "[dbo].[X]", "#t"), or null.</summary>
        string ObjectByName(string text, string type)
        {
            if (text == null)
                return null;
            string[] parts = text.Split('.');
            string name = parts[parts.Length - 1].Trim().Trim('[', ']', '"').Replace("]]", "]");
            if (name.Length == 0)
                return null;
            if (parts.Length >= 2)
            {
                string schema = parts[parts.Length - 2].Trim().Trim('[', ']', '"');
                if (schema.Length > 0 && !schema.Equals("dbo", StringComparison.OrdinalIgnoreCase))
                    return null;
            }
            string t = type == null ? null : type.Trim().ToUpperInvariant();
            string kinds = t == null ? "'table', 'view'" : t == "U" ? "'table'" : t == "V" ? "'view'" : null;
            if (kinds == null)
                return null;
            string master = name.StartsWith("#") ? "sqlite_temp_master" : "sqlite_master";
            object found = db.Scalar("SELECT name FROM " + master + " WHERE type IN (" + kinds + ") AND name = @n COLLATE NOCASE", n => name);
            return found == null || IsInternal((string)found) ? null : (string)found;
        }

        string ObjectById(object id)
        {
            if (id == null)
                return null;
            long value = Convert.ToInt64(id, CultureInfo.InvariantCulture);
            return Objects().Where(o => o.Id == value).Select(o => o.Name).FirstOrDefault();
        }

        object DatabaseId(string name)
        {
            string found = engine.FindDatabase(name);
            return found == null ? null : (object)(long)engine.Databases().First(d => d.Item1 == found).Item2;
        }

        object ServerProperty(string property)
        {
            switch ((property ?? "").Trim().ToLowerInvariant())
            {
                case "productversion": return SqlEngine.ProductVersion;
                case "productmajorversion": return "16";
                case "productminorversion": return "0";
                case "productlevel": return "RTM";
                case "edition": return SqlEngine.Edition;
                case "engineedition": return 3L;
                case "editionid": return -2117995310L;
                case "machinename": case "servername": case "computernamephysicalnetbios": return Environment.MachineName;
                case "instancename": return null;
                case "collation": return "SQL_Latin1_General_CP1_CI_AS";
                case "isintegratedsecurityonly": return 0L;
                case "isclustered": case "ishadrenabled": case "isfulltextinstalled": case "issingleuser": return 0L;
                case "processid": return (long)System.Diagnostics.Process.GetCurrentProcess().Id;
                default: return null;
            }
        }

        object DatabaseProperty(string name, string property)
        {
            string found = engine.FindDatabase(name);
            if (found == null)
                return null;
            switch ((property ?? "").Trim().ToLowerInvariant())
            {
                case "status": return "ONLINE";
                case "recovery": return "SIMPLE";
                case "updateability": return "READ_WRITE";
                case "useraccess": return "MULTI_USER";
                case "collation": return "SQL_Latin1_General_CP1_CI_AS";
                case "version": return 957L;
                case "edition": return "Developer";
                case "isautoshrink": case "isautoclose": return 0L;
                default: return null;
            }
        }

        void RegisterFunctions(SqliteDb target)
        {
            SqliteConnection c = target.Connection;
            TsqlFunctions.Register(c);
            c.CreateFunction("tsql_object_id", (object n) => { string o = ObjectByName(Arg(n) as string, null); return o == null ? null : (object)ObjectId(o); });
            c.CreateFunction("tsql_object_id", (object n, object t) => { string o = ObjectByName(Arg(n) as string, Arg(t) as string); return o == null ? null : (object)ObjectId(o); });
            c.CreateFunction("tsql_object_name", (object id) => (object)ObjectById(Arg(id)));
            c.CreateFunction("tsql_object_name", (object id, object dbid) => (object)ObjectById(Arg(id)));
            c.CreateFunction("tsql_object_schema_name", (object id) => ObjectById(Arg(id)) == null ? null : (object)"dbo");
            c.CreateFunction("tsql_db_id", () => DatabaseId(database));
            c.CreateFunction("tsql_db_id", (object n) => Arg(n) == null ? DatabaseId(database) : DatabaseId(SqlTypes.ToText(n)));
            c.CreateFunction("tsql_db_name", () => (object)database);
            c.CreateFunction("tsql_db_name", (object id) =>
            {
                if (Arg(id) == null)
                    return database;
                long v = Convert.ToInt64(id, CultureInfo.InvariantCulture);
                return (object)engine.Databases().Where(d => d.Item2 == v).Select(d => d.Item1).FirstOrDefault();
            });
            c.CreateFunction("tsql_schema_name", () => (object)"dbo");
            c.CreateFunction("tsql_schema_name", (object id) => Arg(id) == null || Convert.ToInt64(id, CultureInfo.InvariantCulture) == 1 ? (object)"dbo" : null);
            c.CreateFunction("tsql_schema_id", () => (object)1L);
            c.CreateFunction("tsql_schema_id", (object n) => Arg(n) == null || "dbo".Equals(SqlTypes.ToText(n), StringComparison.OrdinalIgnoreCase) ? (object)1L : null);
            foreach (string f in new[] { "tsql_suser_sname", "tsql_suser_name", "tsql_original_login" })
            {
                c.CreateFunction(f, () => (object)login);
                c.CreateFunction(f, (object sid) => (object)login);
            }
            c.CreateFunction("tsql_user_name", () => (object)"dbo");
            c.CreateFunction("tsql_user_name", (object id) => (object)"dbo");
            c.CreateFunction("tsql_host_name", () => (object)Environment.MachineName);
            c.CreateFunction("tsql_host_id", () => (object)System.Diagnostics.Process.GetCurrentProcess().Id.ToString(CultureInfo.InvariantCulture));
            c.CreateFunction("tsql_app_name", () => (object)"");
            c.CreateFunction("tsql_serverproperty", (object p) => ServerProperty(Arg(p) as string));
            c.CreateFunction("tsql_databasepropertyex", (object n, object p) => DatabaseProperty(Arg(n) as string, Arg(p) as string));
            c.CreateFunction("tsql_has_perms_by_name", (object a, object b, object p) => (object)1L);
            c.CreateFunction("tsql_has_perms_by_name", (object a, object b, object p, object d) => (object)1L);
            c.CreateFunction("tsql_has_perms_by_name", (object a, object b, object p, object d, object e) => (object)1L);
            c.CreateFunction("tsql_is_srvrolemember", (object r) => (object)1L);
            c.CreateFunction("tsql_is_srvrolemember", (object r, object l) => (object)1L);
            c.CreateFunction("tsql_is_member", (object r) => (object)1L);
            c.CreateFunction("tsql_is_rolemember", (object r) => (object)1L);
            // @@NAME is written tsql_name(); CURRENT_USER, SYSTEM_USER ... tsql_currentuser() ...
            foreach (string g in new[] { "rowcount", "identity", "trancount", "error", "spid", "version", "servername", "servicename", "language",
                "datefirst", "fetch_status", "nestlevel", "max_precision", "options", "lock_timeout", "textsize", "procid" })
            {
                string global = "@@" + g.ToUpperInvariant();
                c.CreateFunction("tsql_" + g, () => ValueOf(global));
            }
            c.CreateFunction("tsql_dbts", () =>
            {
                object v;
                try { v = db.Scalar("SELECT v FROM \"__rowversion\""); }
                catch (SqliteFailure) { v = null; }
                return (object)SqlTypes.BigEndianBytes(v is long ? (long)v : 2000L);
            });
            c.CreateFunction("tsql_currentuser", () => (object)"dbo");
            c.CreateFunction("tsql_sessionuser", () => (object)"dbo");
            c.CreateFunction("tsql_user", () => (object)"dbo");
            c.CreateFunction("tsql_systemuser", () => (object)login);
            c.CreateFunction("tsql_scope_identity", () => scopeIdentity);
            c.CreateFunction("tsql_ident_current", (object t) =>
            {
                string table = ObjectByName(Arg(t) as string, "U");
                if (table == null)
                    return null;
                object col;
                try { col = db.Scalar("SELECT col FROM \"__identity\" WHERE tbl = @t COLLATE NOCASE", n => table); }
                catch (SqliteFailure) { return null; }
                return col == null ? null : db.Scalar("SELECT MAX(\"" + SqlTypes.ToText(col).Replace("\"", "\"\"") + "\") FROM \"" + table.Replace("\"", "\"\"") + "\"");
            });
            c.CreateFunction("tsql_error_message", () => currentError == null ? null : (object)currentError.Message);
            c.CreateFunction("tsql_error_number", () => currentError == null ? null : (object)(long)currentError.Number);
            c.CreateFunction("tsql_error_severity", () => currentError == null ? null : (object)(long)currentError.Class);
            c.CreateFunction("tsql_error_state", () => currentError == null ? null : (object)(long)currentError.State);
            c.CreateFunction("tsql_error_line", () => currentError == null ? null : (object)1L);
            c.CreateFunction("tsql_error_procedure", () => (object)null);
            c.CreateFunction("tsql_xact_state", () => (object)(tranCount > 0 ? 1L : 0L));
            c.CreateFunction("tsql_col_length", (object t, object col) =>
            {
                string table = ObjectByName(Arg(t) as string, null);
                if (table == null)
                    return null;
                DbColumn dc = Columns().FirstOrDefault(x => x.Table == table && x.Name.Equals(SqlTypes.ToText(col ?? ""), StringComparison.OrdinalIgnoreCase));
                return dc == null ? null : (object)dc.MaxLength;
            });
            c.CreateFunction("tsql_objectproperty", (object id, object p) =>
            {
                string name = ObjectById(Arg(id));
                if (name == null)
                    return null;
                string prop = (Arg(p) as string ?? "").ToLowerInvariant();
                bool table = Objects().Any(o => o.Name == name && o.Type == "table");
                return prop == "isusertable" || prop == "istable" ? (object)(table ? 1L : 0L) : prop == "isview" ? (object)(table ? 0L : 1L) : null;
            });
        }
    }
}
