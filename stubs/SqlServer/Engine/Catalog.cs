// Stand-in for Microsoft SQL Server (not the real product): what the engine knows of a database's
// objects (tables with their T-SQL column types, identity and defaults; views, functions and
// procedures with their T-SQL text), kept in a table of the SQLite file itself.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn.Engine
{
    internal sealed class ColumnDef
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public bool Nullable { get; set; } = true;
        public bool Identity { get; set; }
        public long Seed { get; set; } = 1;
        public string Default { get; set; }
        [JsonIgnore] public SqlType T => SqlType.Parse(Type);
    }

    internal sealed class IndexDef
    {
        public string Name { get; set; }
        public bool Unique { get; set; }
        public List<string> Columns { get; set; } = new List<string>();
    }

    internal sealed class TableDef
    {
        [JsonIgnore] public string Name;
        [JsonIgnore] public string SqliteName;
        public List<ColumnDef> Columns { get; set; } = new List<ColumnDef>();
        public List<string> Key { get; set; } = new List<string>();
        public List<List<string>> Uniques { get; set; } = new List<List<string>>();
        public List<IndexDef> Indexes { get; set; } = new List<IndexDef>();
        public ColumnDef Find(string name) => Columns.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
        [JsonIgnore] public ColumnDef IdentityColumn => Columns.FirstOrDefault(c => c.Identity);
    }

    /// <summary>A table (U), view (V), procedure (P) or function (FN scalar, IF inline, TF multi-statement).</summary>
    internal sealed class ObjectDef
    {
        public long Id;
        public string Name;
        public string Type;
        public string Definition;
        public TableDef Table;
        public DateTime Created;
        internal TSqlStatement Body;
        internal List<Col> Columns;
        internal int ColumnsVersion = -1;
    }

    internal sealed class Database
    {
        public readonly string Name;
        public readonly string Path;
        public readonly object Sync = new object();
        readonly Dictionary<string, ObjectDef> objects = new Dictionary<string, ObjectDef>(StringComparer.OrdinalIgnoreCase);
        public int Version;

        public Database(string name, string path) { Name = name; Path = path; }

        public const string CatalogDdl = "CREATE TABLE IF NOT EXISTS __objects(id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT NOT NULL UNIQUE COLLATE NOCASE, " +
            "type TEXT NOT NULL, definition TEXT, columns TEXT, created TEXT)";

        public void Load(SqliteConnection c)
        {
            lock (Sync)
            {
                objects.Clear();
                using var cmd = c.CreateCommand();
                cmd.CommandText = "SELECT id, name, type, definition, columns, created FROM __objects";
                using var r = cmd.ExecuteReader();
                while (r.Read())
                {
                    var o = new ObjectDef
                    {
                        Id = r.GetInt64(0), Name = r.GetString(1), Type = r.GetString(2), Definition = r.IsDBNull(3) ? null : r.GetString(3),
                        Created = r.IsDBNull(5) ? DateTime.Now : Conv.ParseDate(r.GetString(5), 0)
                    };
                    if (o.Type == "U")
                    {
                        o.Table = JsonSerializer.Deserialize<TableDef>(r.GetString(4));
                        o.Table.Name = o.Table.SqliteName = o.Name;
                    }
                    objects[o.Name] = o;
                }
                Version++;
            }
        }

        public ObjectDef Find(string name)
        {
            lock (Sync) return objects.TryGetValue(name, out var o) ? o : null;
        }

        public ObjectDef FindById(long id)
        {
            lock (Sync) return objects.Values.FirstOrDefault(o => o.Id == id);
        }

        /// <summary>Records an object in the catalog table (on the session's connection, so inside its
        /// transaction) and in memory.</summary>
        public void Save(SqliteConnection c, ObjectDef o)
        {
            using var cmd = c.CreateCommand();
            cmd.CommandText = "INSERT INTO __objects(name, type, definition, columns, created) VALUES ($n, $t, $d, $c, $cr) " +
                "ON CONFLICT(name) DO UPDATE SET type = excluded.type, definition = excluded.definition, columns = excluded.columns RETURNING id";
            cmd.Parameters.AddWithValue("$n", o.Name);
            cmd.Parameters.AddWithValue("$t", o.Type);
            cmd.Parameters.AddWithValue("$d", (object)o.Definition ?? DBNull.Value);
            cmd.Parameters.AddWithValue("$c", o.Table == null ? (object)DBNull.Value : JsonSerializer.Serialize(o.Table));
            cmd.Parameters.AddWithValue("$cr", Conv.DateText(o.Created = DateTime.Now));
            o.Id = (long)cmd.ExecuteScalar();
            lock (Sync) { objects[o.Name] = o; Version++; }
        }

        public void Remove(SqliteConnection c, string name)
        {
            using var cmd = c.CreateCommand();
            cmd.CommandText = "DELETE FROM __objects WHERE name = $n";
            cmd.Parameters.AddWithValue("$n", name);
            cmd.ExecuteNonQuery();
            lock (Sync) { objects.Remove(name); Version++; }
        }
    }

    /// <summary>The system views the T-SQL code may read (sysobjects, sys.objects, INFORMATION_SCHEMA ...),
    /// as SQLite views over the catalog table.</summary>
    internal sealed class SystemViews
    {
        public string Schema, Name, SqliteName, Select;
        public List<Col> Cols;

        static SystemViews V(string schema, string name, string select, string cols) => new SystemViews
        {
            Schema = schema, Name = name, SqliteName = schema == null ? name : schema + "." + name, Select = select,
            Cols = cols.Split(',').Select(c => c.Trim().Split(' ')).Select(p => new Col(p[0], SqlType.Parse(p[1]))).ToList()
        };

        const string TypeDesc = "CASE type WHEN 'U' THEN 'USER_TABLE' WHEN 'V' THEN 'VIEW' WHEN 'P' THEN 'SQL_STORED_PROCEDURE' " +
            "WHEN 'FN' THEN 'SQL_SCALAR_FUNCTION' WHEN 'IF' THEN 'SQL_INLINE_TABLE_VALUED_FUNCTION' ELSE 'SQL_TABLE_VALUED_FUNCTION' END";
        const string ColumnRows = "FROM __objects o, json_each(o.columns, '$.Columns') c WHERE o.type = 'U'";

        /// <summary>
        /// These views give less than SQL Server's. In sys.objects, modify_date repeats the
        /// creation time, even after Save redefines an object, because the upsert leaves created
        /// unchanged; SQL Server moves modify_date on every ALTER. syscolumns, sys.columns and
        /// INFORMATION_SCHEMA.COLUMNS have only the columns named here, without SQL Server's type,
        /// length and precision columns. INFORMATION_SCHEMA.TABLES has no TABLE_CATALOG and shows
        /// every schema as dbo. ROUTINE_DEFINITION holds the whole text, where SQL Server cuts it
        /// at 4000 characters.
        /// </summary>
        public static readonly List<SystemViews> All = new List<SystemViews>
        {
            V(null, "sysobjects", "SELECT name, id, type AS xtype, type, 1 AS uid, 0 AS parent_obj, created AS crdate FROM __objects",
                "name nvarchar(128), id int, xtype char(2), type char(2), uid smallint, parent_obj int, crdate datetime"),
            V(null, "syscolumns", "SELECT json_extract(c.value,'$.Name') AS name, o.id AS id, c.key + 1 AS colid " + ColumnRows,
                "name nvarchar(128), id int, colid smallint"),
            V("sys", "objects", "SELECT name, id AS object_id, 1 AS schema_id, 0 AS parent_object_id, type, " + TypeDesc + " AS type_desc, created AS create_date, created AS modify_date FROM __objects",
                "name nvarchar(128), object_id int, schema_id int, parent_object_id int, type char(2), type_desc nvarchar(60), create_date datetime, modify_date datetime"),
            V("sys", "tables", "SELECT name, id AS object_id, 1 AS schema_id, type, created AS create_date FROM __objects WHERE type = 'U'",
                "name nvarchar(128), object_id int, schema_id int, type char(2), create_date datetime"),
            V("sys", "views", "SELECT name, id AS object_id, 1 AS schema_id, type, created AS create_date FROM __objects WHERE type = 'V'",
                "name nvarchar(128), object_id int, schema_id int, type char(2), create_date datetime"),
            V("sys", "procedures", "SELECT name, id AS object_id, 1 AS schema_id, type, created AS create_date FROM __objects WHERE type = 'P'",
                "name nvarchar(128), object_id int, schema_id int, type char(2), create_date datetime"),
            V("sys", "columns", "SELECT o.id AS object_id, json_extract(c.value,'$.Name') AS name, c.key + 1 AS column_id, " +
                "CASE WHEN json_extract(c.value,'$.Nullable') THEN 1 ELSE 0 END AS is_nullable, CASE WHEN json_extract(c.value,'$.Identity') THEN 1 ELSE 0 END AS is_identity " + ColumnRows,
                "object_id int, name nvarchar(128), column_id int, is_nullable bit, is_identity bit"),
            V("information_schema", "tables", "SELECT 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME, CASE type WHEN 'U' THEN 'BASE TABLE' ELSE 'VIEW' END AS TABLE_TYPE FROM __objects WHERE type IN ('U','V')",
                "TABLE_SCHEMA nvarchar(128), TABLE_NAME nvarchar(128), TABLE_TYPE varchar(10)"),
            V("information_schema", "columns", "SELECT 'dbo' AS TABLE_SCHEMA, o.name AS TABLE_NAME, json_extract(c.value,'$.Name') AS COLUMN_NAME, c.key + 1 AS ORDINAL_POSITION, " +
                "json_extract(c.value,'$.Default') AS COLUMN_DEFAULT, CASE WHEN json_extract(c.value,'$.Nullable') THEN 'YES' ELSE 'NO' END AS IS_NULLABLE, " +
                "CASE WHEN instr(json_extract(c.value,'$.Type'),'(') > 0 THEN substr(json_extract(c.value,'$.Type'), 1, instr(json_extract(c.value,'$.Type'),'(') - 1) ELSE json_extract(c.value,'$.Type') END AS DATA_TYPE " + ColumnRows,
                "TABLE_SCHEMA nvarchar(128), TABLE_NAME nvarchar(128), COLUMN_NAME nvarchar(128), ORDINAL_POSITION int, COLUMN_DEFAULT nvarchar(4000), IS_NULLABLE varchar(3), DATA_TYPE nvarchar(128)"),
            V("information_schema", "routines", "SELECT 'dbo' AS ROUTINE_SCHEMA, name AS ROUTINE_NAME, CASE type WHEN 'P' THEN 'PROCEDURE' ELSE 'FUNCTION' END AS ROUTINE_TYPE, definition AS ROUTINE_DEFINITION FROM __objects WHERE type IN ('P','FN','IF','TF')",
                "ROUTINE_SCHEMA nvarchar(128), ROUTINE_NAME nvarchar(128), ROUTINE_TYPE nvarchar(20), ROUTINE_DEFINITION nvarchar(4000)"),
        };

        public static SystemViews Find(string schema, string name) =>
            All.FirstOrDefault(v => string.Equals(v.Name, name, StringComparison.OrdinalIgnoreCase)
                && (v.Schema == null ? schema == null || schema.Equals("dbo", StringComparison.OrdinalIgnoreCase) || schema.Equals("sys", StringComparison.OrdinalIgnoreCase)
                    : string.Equals(v.Schema, schema, StringComparison.OrdinalIgnoreCase)));

        public static IEnumerable<string> Ddl() =>
            All.Select(v => "CREATE VIEW IF NOT EXISTS " + Translator.Q(v.SqliteName) + " AS " + v.Select);
    }
}
