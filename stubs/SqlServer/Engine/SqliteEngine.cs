// Stand-in for Microsoft SQL Server (not the real product): the databases of the stand-in, each a
// SQLite file of the data folder, created on first use by running the T-SQL scripts of its folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn.Engine
{
    public sealed class SqliteEngine : IEngine
    {
        readonly string dataFolder, scriptsFolder;
        readonly IDictionary<string, string> scriptsByDatabase;
        readonly Dictionary<string, Database> databases = new Dictionary<string, Database>(StringComparer.OrdinalIgnoreCase);
        readonly HashSet<Database> creating = new HashSet<Database>();
        readonly HashSet<Database> loaded = new HashSet<Database>();

        public SqliteEngine(string dataFolder, string scriptsFolder, IDictionary<string, string> scriptsByDatabase)
        {
            this.dataFolder = dataFolder;
            this.scriptsFolder = scriptsFolder;
            this.scriptsByDatabase = scriptsByDatabase ?? new Dictionary<string, string>();
            Directory.CreateDirectory(dataFolder);
        }

        public ISession OpenSession(string database, string user) =>
            new Session(this, Get(string.IsNullOrEmpty(database) ? "master" : database), user);

        /// <summary>The database of that name, created from its scripts when its file does not exist yet.</summary>
        internal Database Get(string name)
        {
            // Names with characters outside this set are rejected with error 911 in this stub,
            // while SQL Server accepts such characters in delimited database names.
            if (!Regex.IsMatch(name, @"^[\w\- .$#@]+$") || name.Contains(".."))
                throw new TsqlError(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
            Database db;
            lock (databases)
            {
                if (!databases.TryGetValue(name, out db))
                    databases[name] = db = new Database(name, Path.Combine(dataFolder, name + ".db"));
            }
            lock (db)
            {
                // A database with no file yet is built here from its scripts, so any name that
                // passes the check above opens a database, unlike SQL Server, which gives error
                // 911 for a database that does not exist.
                if (!File.Exists(db.Path)) Create(db);
            }
            return db;
        }

        internal bool Creating(Database db)
        {
            lock (creating) return creating.Contains(db);
        }

        internal void EnsureLoaded(Database db, SqliteConnection c)
        {
            lock (loaded)
            {
                if (!loaded.Add(db)) return;
            }
            db.Load(c);
        }

        internal void Reload(Database db, SqliteConnection c) => db.Load(c);

        void Create(Database db)
        {
            string tmp = db.Path + ".new";
            File.Delete(tmp);
            var building = new Database(db.Name, tmp);
            lock (creating) creating.Add(building);
            var log = new LogSink();
            try
            {
                using (var c = new SqliteConnection("Data Source=" + tmp + ";Pooling=False"))
                {
                    c.Open();
                    using var cmd = c.CreateCommand();
                    cmd.CommandText = Database.CatalogDdl + ";" + string.Join(";", SystemViews.Ddl());
                    cmd.ExecuteNonQuery();
                }
                using (var s = new Session(this, building, "dbo"))
                {
                    string folder = scriptsByDatabase.TryGetValue(db.Name, out var f) ? f : scriptsFolder;
                    s.BeginTransaction();
                    if (!string.IsNullOrEmpty(folder) && Directory.Exists(folder))
                        foreach (var file in Directory.GetFiles(folder, "*.sql", SearchOption.AllDirectories)
                            .Select(p => Path.GetRelativePath(folder, p).Replace('\\', '/')).OrderBy(p => p, StringComparer.Ordinal))
                        {
                            log.File = file;
                            foreach (var (batch, line) in Batches(File.ReadAllText(Path.Combine(folder, file))))
                            {
                                log.Line = line;
                                s.ExecuteBatch(batch, log);
                            }
                        }
                    if (s.TransactionCount > 0) s.Commit();
                }
                File.Move(tmp, db.Path);
            }
            finally
            {
                lock (creating) creating.Remove(building);
                lock (loaded) loaded.Remove(building);
            }
        }

        /// <summary>A script's batches, split on lines that hold only GO, with the line each starts on.</summary>
        static IEnumerable<(string, int)> Batches(string text)
        {
            var lines = text.Replace("\r\n", "\n").Split('\n');
            var cur = new List<string>();
            int start = 1;
            for (int i = 0; i < lines.Length; i++)
            {
                if (Regex.IsMatch(lines[i], @"^\s*GO\s*(--.*)?$", RegexOptions.IgnoreCase))
                {
                    if (cur.Any(l => l.Trim().Length > 0)) yield return (string.Join("\n", cur), start);
                    cur.Clear();
                    start = i + 2;
                }
                else cur.Add(lines[i]);
            }
            if (cur.Any(l => l.Trim().Length > 0)) yield return (string.Join("\n", cur), start);
        }

        /// <summary>Reports what the creation scripts print or fail on.</summary>
        sealed class LogSink : IResultSink
        {
            public string File;
            public int Line;
            public void BeginResultSet(IReadOnlyList<ColumnInfo> columns) { }
            public void Row(object[] values) { }
            public void EndResultSet(long rowCount) { }
            public void RowsAffected(long count) { }
            public void Info(int number, string message) { }
            public void Error(int number, byte severity, byte state, string message, int line, string procName) =>
                Console.Error.WriteLine(File + "(" + (Line + Math.Max(line, 1) - 1) + "): error " + number + ": " + message);
            public void ReturnStatus(int status) { }
            public void ReturnValue(Parameter output) { }
        }
    }
}
