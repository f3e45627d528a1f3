// Stand-in for Microsoft SQL Server (not the real product): one client connection. Runs T-SQL
// batches and RPC calls: control flow, variables, procedures and functions are interpreted here;
// queries and data changes run on SQLite as the Translator writes them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn.Engine
{
    internal sealed class Var
    {
        public string Name;
        public SqlType Type;
        public object Value;
        public TableDef Table;
        internal TSqlFragment DeclaredBy;
    }

    sealed class Frame
    {
        public readonly Dictionary<string, Var> Vars = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
        public string Proc;
        public object ScopeIdentity;
        public object ReturnValue;
        public SqlType ReturnType;
        public bool OwnsTemps;
        public readonly List<string> Temps = new List<string>();
        public readonly List<TableDef> TableVars = new List<TableDef>();
    }

    enum Flow { Next, Break, Continue, Return }

    internal sealed partial class Session : ISession
    {
        readonly SqliteEngine engine;
        Database db;
        SqliteConnection conn;
        public string User { get; }
        IResultSink sink;
        readonly List<Frame> frames = new List<Frame>();
        Frame F => frames[frames.Count - 1];
        readonly Dictionary<string, TableDef> temps = new Dictionary<string, TableDef>(StringComparer.OrdinalIgnoreCase);
        readonly HashSet<string> identityInsert = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, Cursor> cursors = new Dictionary<string, Cursor>(StringComparer.OrdinalIgnoreCase);
        readonly Stack<TsqlError> caught = new Stack<TsqlError>();
        int trancount;
        bool ddlInTran, nocount, fmtonly;
        long rowcount;
        int lastError, fetchStatus = -1, tableVarSeq;
        object identity;
        internal TsqlError Pending;
        internal List<Var> AssignCtx;

        sealed class Cursor
        {
            public SelectStatement Select;
            public List<object[]> Rows;
            public List<SqlType> Types;
            public int Pos = -1;
        }

        internal Session(SqliteEngine engine, Database db, string user)
        {
            this.engine = engine;
            User = user;
            Open(db);
        }

        void Open(Database database)
        {
            db = database;
            conn = new SqliteConnection("Data Source=" + db.Path + ";Pooling=False;Default Timeout=10");
            conn.Open();
            SQLitePCL.raw.sqlite3_db_config(conn.Handle, 1013, 0, out _);
            SQLitePCL.raw.sqlite3_db_config(conn.Handle, 1014, 0, out _);
            Functions.Register(conn, this);
            Raw("PRAGMA busy_timeout=10000; PRAGMA synchronous=NORMAL; PRAGMA legacy_alter_table=ON");
            if (!engine.Creating(db)) Raw("PRAGMA journal_mode=WAL");
            engine.EnsureLoaded(db, conn);
        }

        public string Database => db.Name;
        public int TransactionCount => trancount;

        internal void Raw(string sql)
        {
            using var cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
        }

        #region ISession

        public void ChangeDatabase(string name)
        {
            if (string.Equals(name, db.Name, StringComparison.OrdinalIgnoreCase)) return;
            // Real SQL Server allows USE inside an open transaction and keeps a session's local
            // temporary tables across a database change; here any open transaction is rolled back,
            // and every temporary table is dropped from the session's lookup, because a new SQLite
            // connection is opened.
            if (trancount > 0) Rollback();
            var target = engine.Get(name);
            conn.Dispose();
            temps.Clear();
            Open(target);
        }

        public void ExecuteBatch(string sql, IResultSink sink)
        {
            this.sink = sink;
            var script = Parse(sql, out var errors);
            if (errors.Count > 0)
            {
                var e = errors[0];
                sink.Error(102, 15, 1, e.Message.StartsWith("Incorrect syntax") ? e.Message : "Incorrect syntax near '" + Near(sql, e.Offset) + "'.", e.Line, "");
                return;
            }
            foreach (var batch in ((TSqlScript)script).Batches)
                RunBatch(batch.Statements, null);
        }

        static string Near(string sql, int offset)
        {
            if (offset >= sql.Length) return sql.TrimEnd().Split(' ', '\n', '\t').LastOrDefault() ?? "";
            string rest = sql.Substring(offset).TrimStart();
            int end = 0;
            while (end < rest.Length && !char.IsWhiteSpace(rest[end]) && (end == 0 || char.IsLetterOrDigit(rest[end]) || rest[end] == '_')) end++;
            return rest.Substring(0, Math.Max(1, Math.Min(end, rest.Length)));
        }

        bool quotedIdentifier = true;

        /// <summary>Parses T-SQL as SET QUOTED_IDENTIFIER asks ("text" a name or a string), trying the
        /// other reading when the text does not parse.</summary>
        TSqlFragment Parse(string sql, out IList<ParseError> errors)
        {
            var f = new TSql170Parser(quotedIdentifier).Parse(new StringReader(sql), out errors);
            if (errors.Count == 0 || !sql.Contains('"')) return f;
            var g = new TSql170Parser(!quotedIdentifier).Parse(new StringReader(sql), out var errors2);
            if (errors2.Count > 0) return f;
            errors = errors2;
            return g;
        }

        void RunBatch(IList<TSqlStatement> statements, Frame frame)
        {
            frames.Add(frame ?? new Frame());
            try { ExecList(statements); }
            catch (TsqlError e) { Report(e); }
            catch (Exception e) when (!(e is OutOfMemoryException)) { Report(Internal(e)); }
            finally { ExitFrame(); }
        }

        void Report(TsqlError e)
        {
            lastError = e.Number;
            sink.Error(e.Number, e.Severity, e.State, e.Message, Math.Max(e.Line, 1), e.Proc ?? "");
        }

        public void ExecuteRpc(string procName, IList<Parameter> parameters, IResultSink sink)
        {
            this.sink = sink;
            string name = BaseName(procName);
            try
            {
                if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    var args = parameters.Select(p => (p.Name, p.Value is DBNull ? null : p.Value, SqlType.FromColumn(p.Type), p.IsOutput)).ToList();
                    var outs = ExecuteSql(args);
                    sink.ReturnStatus(0);
                    foreach (var p in parameters.Where(p => p.IsOutput))
                        if (outs.TryGetValue(p.Name, out var v))
                            sink.ReturnValue(new Parameter { Name = p.Name, Type = p.Type, IsOutput = true, Value = Conv.To(v.Item1, SqlType.FromColumn(p.Type), v.Item2) ?? DBNull.Value });
                    return;
                }
                var proc = FindRoutine(name);
                if (proc == null || proc.Type != "P") throw new TsqlError(2812, "Could not find stored procedure '" + name + "'.");
                var list = parameters.Select(p => new Arg
                {
                    Name = string.IsNullOrEmpty(p.Name) ? null : p.Name, Value = p.Value is DBNull ? null : p.Value,
                    Type = SqlType.FromColumn(p.Type), Output = p.IsOutput
                }).ToList();
                frames.Add(new Frame());
                int status;
                try { status = CallProcedure(proc, list); }
                finally { ExitFrame(); }
                sink.ReturnStatus(status);
                foreach (var a in list.Where(a => a.Output))
                {
                    var p = parameters.First(x => x.Name == a.Name || x.Name == null && a.Name == null);
                    sink.ReturnValue(new Parameter { Name = p.Name, Type = p.Type, IsOutput = true, Value = Conv.To(a.Result, SqlType.FromColumn(p.Type), a.ResultType) ?? DBNull.Value });
                }
            }
            catch (TsqlError e) { Report(e); }
            catch (Exception e) when (!(e is OutOfMemoryException)) { Report(Internal(e)); }
        }

        /// <summary>A fault of the stand-in itself, reported as an error of the statement.</summary>
        static TsqlError Internal(Exception e)
        {
            Console.Error.WriteLine("stand-in fault: " + e);
            return new TsqlError(50000, "Internal error of the SQL Server stand-in: " + e.Message);
        }

        public void BeginTransaction()
        {
            // The outermost BEGIN takes SQLite's write lock at once with BEGIN IMMEDIATE, so one
            // open transaction blocks writers on other sessions from its start. SQL Server takes
            // locks only as statements touch data.
            if (trancount == 0) { Raw("BEGIN IMMEDIATE"); ddlInTran = false; }
            trancount++;
        }

        public void Commit()
        {
            if (trancount == 0) throw new TsqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            if (--trancount == 0) Raw("COMMIT");
        }

        public void Rollback()
        {
            if (trancount == 0) throw new TsqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            trancount = 0;
            savepoints.Clear();
            Raw("ROLLBACK");
            if (ddlInTran) engine.Reload(db, conn);
            // Temporary tables and table variables made in the transaction are gone with it.
            var live = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "SELECT name FROM temp.sqlite_master WHERE type = 'table'";
                using var r = cmd.ExecuteReader();
                while (r.Read()) live.Add(r.GetString(0));
            }
            foreach (var t in temps.Keys.Where(t => !live.Contains(t)).ToList()) temps.Remove(t);
            freeTableVars.RemoveAll(t => !live.Contains(t.SqliteName));
        }

        public IReadOnlyList<ColumnInfo> GetTableColumns(string table)
        {
            var td = FindTable(BaseName(table));
            return td?.Columns.Select(c =>
            {
                var ci = c.T.ToColumn(c.Name);
                ci.Nullable = c.Nullable;
                ci.IsIdentity = c.Identity;
                return ci;
            }).ToList();
        }

        public void BulkInsert(string table, IReadOnlyList<ColumnInfo> columns, IEnumerable<object[]> rows)
        {
            var td = FindTable(BaseName(table)) ?? throw TsqlError.InvalidObject(table);
            var map = columns.Select((c, i) => (col: td.Find(c.Name), i)).Where(x => x.col != null && !x.col.Identity).ToList();
            using var cmd = conn.CreateCommand();
            cmd.CommandText = "INSERT INTO " + Translator.Q(td.SqliteName) + "(" + string.Join(",", map.Select(m => Translator.Q(m.col.Name))) + ") VALUES (" +
                string.Join(",", map.Select((m, k) => "$p" + k)) + ")";
            var ps = map.Select((m, k) => cmd.Parameters.Add(new SqliteParameter("$p" + k, null))).ToList();
            bool own = trancount == 0;
            if (own) BeginTransaction();
            try
            {
                foreach (var row in rows)
                {
                    for (int k = 0; k < map.Count; k++)
                        ps[k].Value = Conv.Store(Conv.To(row[map[k].i] is DBNull ? null : row[map[k].i], map[k].col.T));
                    try { cmd.ExecuteNonQuery(); }
                    catch (SqliteException e) { throw MapError(e, "INSERT"); }
                }
                if (own) Commit();
            }
            catch
            {
                if (own && trancount > 0) Rollback();
                throw;
            }
        }

        public void Dispose()
        {
            try { if (trancount > 0) { trancount = 0; Raw("ROLLBACK"); } }
            catch (SqliteException) { }
            conn.Dispose();
        }

        #endregion

        #region Lookups for the translator

        internal static string BaseName(string name)
        {
            string n = name.Trim();
            int dot = -1, depth = 0;
            for (int i = n.Length - 1; i >= 0; i--)
            {
                if (n[i] == ']') depth++;
                else if (n[i] == '[') depth--;
                else if (n[i] == '.' && depth == 0) { dot = i; break; }
            }
            if (dot >= 0) n = n.Substring(dot + 1);
            return n.Trim('[', ']', '"');
        }

        public Var FindVar(string name) => F.Vars.TryGetValue(name, out var v) ? v : null;

        public TableDef FindTable(string name)
        {
            if (name.StartsWith("#")) return temps.TryGetValue(name, out var t) ? t : null;
            var o = db.Find(name);
            return o?.Type == "U" ? o.Table : null;
        }

        public ObjectDef FindRoutine(string name)
        {
            var o = db.Find(name);
            return o != null && o.Type != "U" ? o : null;
        }

        /// <summary>The parsed CREATE statement of a view, procedure or function (kept once parsed).</summary>
        public TSqlStatement RoutineBody(ObjectDef o)
        {
            if (o.Body != null) return o.Body;
            var f = Parse(o.Definition, out var errors);
            if (errors.Count > 0) throw new TsqlError(102, "Incorrect syntax in the definition of '" + o.Name + "'.");
            return o.Body = ((TSqlScript)f).Batches[0].Statements[0];
        }

        public List<Col> ViewColumns(ObjectDef o)
        {
            if (o.Columns != null && o.ColumnsVersion == db.Version) return o.Columns;
            var body = (ViewStatementBody)RoutineBody(o);
            frames.Add(new Frame());
            try
            {
                var r = new Translator(this).Query(body.SelectStatement.QueryExpression, WithScope(body.SelectStatement), null, null);
                var cols = r.Cols ?? new List<Col>();
                if (body.Columns.Count > 0) cols = cols.Select((c, i) => new Col(i < body.Columns.Count ? body.Columns[i].Value : c.Name, c.Type)).ToList();
                o.ColumnsVersion = db.Version;
                return o.Columns = cols;
            }
            finally { frames.RemoveAt(frames.Count - 1); }
        }

        Scope WithScope(SelectStatement s)
        {
            var sc = new Scope(null);
            new Translator(this).With(s.WithCtesAndXmlNamespaces, sc);
            return sc;
        }

        public List<Col> FunctionColumns(ObjectDef o)
        {
            if (o.Columns != null && o.ColumnsVersion == db.Version) return o.Columns;
            var def = (FunctionStatementBody)RoutineBody(o);
            List<Col> cols;
            if (def.ReturnType is TableValuedFunctionReturnType tv)
                cols = tv.DeclareTableVariableBody.Definition.ColumnDefinitions.Select(c => new Col(c.ColumnIdentifier.Value, SqlType.From(c.DataType))).ToList();
            else
            {
                var frame = new Frame();
                foreach (var p in def.Parameters) frame.Vars[p.VariableName.Value] = new Var { Name = p.VariableName.Value, Type = SqlType.From(p.DataType) };
                frames.Add(frame);
                try { cols = new Translator(this).Select(((SelectFunctionReturnType)def.ReturnType).SelectStatement).Cols ?? new List<Col>(); }
                finally { frames.RemoveAt(frames.Count - 1); }
            }
            o.ColumnsVersion = db.Version;
            return o.Columns = cols;
        }

        internal object IdentCurrent(string name)
        {
            var td = FindTable(BaseName(name));
            if (td?.IdentityColumn == null) return null;
            var v = Scalar("SELECT seq FROM " + (td.SqliteName.StartsWith("#") ? "temp." : "main.") + "sqlite_sequence WHERE name = " + Translator.Str(td.SqliteName), null);
            return v is long l ? l : td.IdentityColumn.Seed;
        }

        internal object ObjectId(string name, string type)
        {
            string n = BaseName(name);
            if (n.StartsWith("#")) return temps.ContainsKey(n) ? -(long)(StringComparer.OrdinalIgnoreCase.GetHashCode(n) & 0x3fffffff) - 1 : (object)null;
            var o = db.Find(n);
            if (o == null || type != null && !o.Type.Equals(type.Trim(), StringComparison.OrdinalIgnoreCase)) return null;
            return o.Id;
        }

        internal object ObjectName(long id) => db.FindById(id)?.Name;

        #endregion

        #region Running SQLite statements

        SqliteCommand Command(string sql, Translator tr)
        {
            var cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            if (tr != null)
                foreach (var kv in tr.Params) cmd.Parameters.AddWithValue(kv.Key, Conv.Store(ParamValue(kv.Value)));
            return cmd;
        }

        object ParamValue(string name)
        {
            switch (name.ToLowerInvariant())
            {
                case "@@rowcount": return rowcount;
                case "@@identity": return identity;
                case "scope_identity": return F.ScopeIdentity;
                case "@@error": return lastError;
                case "@@trancount": return trancount;
                case "@@fetch_status": return fetchStatus;
                // Each @@ value in this block is fixed here. For example, @@spid is always 51 for
                // every session, while real SQL Server gives each connection its own id.
                case "@@spid": return 51;
                case "@@nestlevel": return frames.Count(f => f.Proc != null);
                case "@@datefirst": return 7;
                // @@procid is always 0 here, even inside a procedure. SQL Server returns the
                // object id of the running module.
                case "@@procid": return 0;
                case "@@max_precision": return 38;
                case "@@options": return 5496;
                case "@@textsize": return 2147483647;
                // @@version is a fixed text here and does not carry SQL Server's version string.
                case "@@version": return "Microsoft SQL Server stand-in over SQLite";
                case "@@servername": case "@@servicename": return Environment.MachineName;
                case "@@language": return "us_english";
                case "error_message": return caught.Count > 0 ? caught.Peek().Message : null;
                case "error_number": return caught.Count > 0 ? caught.Peek().Number : (object)null;
                case "error_severity": return caught.Count > 0 ? caught.Peek().Severity : (object)null;
                case "error_state": return caught.Count > 0 ? caught.Peek().State : (object)null;
                case "error_line": return caught.Count > 0 ? caught.Peek().Line : (object)null;
                case "error_procedure": return caught.Count > 0 ? caught.Peek().Proc : null;
                // XACT_STATE here gives only 1 or 0, never -1. SQL Server returns -1 when the
                // transaction cannot be committed.
                case "xact_state": return trancount > 0 ? 1 : 0;
            }
            var v = FindVar(name) ?? throw TsqlError.MustDeclare(name);
            return v.Value;
        }

        T Run<T>(string sql, Translator tr, string verb, Func<SqliteCommand, T> f)
        {
            using var cmd = Command(sql, tr);
            var saved = AssignCtx;
            AssignCtx = tr?.Assigned;
            Pending = null;
            try { return f(cmd); }
            catch (SqliteException e) { throw MapError(e, verb, sql); }
            catch (TsqlError) { throw; }
            catch (InvalidOperationException e) when (Pending != null) { throw Take(e); }
            finally { AssignCtx = saved; }
        }

        TsqlError Take(Exception e)
        {
            var p = Pending;
            Pending = null;
            return p ?? new TsqlError(50000, e.Message);
        }

        int NonQuery(string sql, Translator tr, string verb) => Run(sql, tr, verb, c => c.ExecuteNonQuery());

        object Scalar(string sql, Translator tr) => Run(sql, tr, "SELECT", c => c.ExecuteScalar());

        long LastRowId() => (long)Scalar("SELECT last_insert_rowid()", null);

        /// <summary>A SQLite error as SQL Server would report it.</summary>
        TsqlError MapError(SqliteException e, string verb, string sql = null)
        {
            if (Pending != null) return Take(e);
            string m = e.Message;
            int colon = m.IndexOf(": '", StringComparison.Ordinal);
            string msg = m.StartsWith("SQLite Error") && colon > 0 ? m.Substring(colon + 3).TrimEnd('.').TrimEnd('\'') : m;
            string After(string prefix) => msg.Substring(msg.IndexOf(prefix, StringComparison.Ordinal) + prefix.Length).Trim();
            if (msg.Contains("NOT NULL constraint failed:"))
            {
                var parts = After("NOT NULL constraint failed:").Split('.');
                return new TsqlError(515, "Cannot insert the value NULL into column '" + parts.Last() + "', table '" + db.Name + ".dbo." + parts[0] +
                    "'; column does not allow nulls. " + (verb == "UPDATE" ? "UPDATE" : "INSERT") + " fails.", 16, 2);
            }
            if (msg.Contains("UNIQUE constraint failed:") || msg.Contains("PRIMARY KEY constraint failed"))
            {
                var cols = After("failed:").Split(',').Select(x => x.Trim()).ToList();
                string table = cols[0].Split('.')[0];
                var td = FindTable(table);
                bool pk = td != null && td.Key.Count == cols.Count && cols.All(c => td.Key.Contains(c.Split('.').Last(), StringComparer.OrdinalIgnoreCase));
                // The constraint name in this message is built from the table name ('PK_' or 'UQ_'
                // plus the table). The message does not give the duplicate key value. Real SQL
                // Server names the actual constraint and, in current versions, adds the duplicate
                // key value.
                return new TsqlError(2627, "Violation of " + (pk ? "PRIMARY KEY constraint 'PK_" : "UNIQUE KEY constraint 'UQ_") + table + "'. Cannot insert duplicate key in object 'dbo." + table + "'.", 14);
            }
            if (msg.StartsWith("no such table:")) return TsqlError.InvalidObject(After("no such table:").Replace("main.", "").Replace("temp.", ""));
            if (msg.StartsWith("no such column:"))
            {
                string c = After("no such column:");
                int dq = c.IndexOf(" - should this be", StringComparison.Ordinal);
                if (dq > 0) c = c.Substring(0, dq).Trim('"');
                return c.Contains('.') ? new TsqlError(4104, "The multi-part identifier \"" + c.Replace("\"", "") + "\" could not be bound.") : TsqlError.InvalidColumn(c);
            }
            if (msg.StartsWith("ambiguous column name:")) return new TsqlError(209, "Ambiguous column name '" + After("ambiguous column name:") + "'.");
            if (msg.StartsWith("no such function:")) return new TsqlError(195, "'" + After("no such function:") + "' is not a recognized built-in function name.", 15);
            if (msg.Contains("has") && msg.Contains("columns but") || msg.Contains("values for") && msg.Contains("columns"))
                return new TsqlError(213, "Column name or number of supplied values does not match table definition.");
            if (msg.Contains("do not have the same number of result columns"))
                return new TsqlError(205, "All queries combined using a UNION, INTERSECT or EXCEPT operator must have an equal number of expressions in their target lists.");
            if (msg.Contains("sub-select returns")) return new TsqlError(116, "Only one expression can be specified in the select list when the subquery is not introduced with EXISTS.");
            // SQLite busy and locked codes are reported as lock timeout 1222 after SQLite's
            // 10-second busy wait. SQL Server by default waits without a time limit.
            if (e.SqliteErrorCode == 5 || e.SqliteErrorCode == 6) return new TsqlError(1222, "Lock request time out period exceeded.");
            if (msg.Contains("already exists")) return TsqlError.Exists(msg.Split(' ').Skip(1).FirstOrDefault()?.Trim('"') ?? "");
            if (sql != null) Console.Error.WriteLine("sqlite: " + msg + "\n  in: " + sql);
            return new TsqlError(8180, "Statement(s) could not be prepared. " + msg);
        }

        #endregion

        #region Values

        internal (object value, SqlType type) Eval(ScalarExpression e)
        {
            var tr = new Translator(this);
            var ex = tr.Scalar(e, new Scope(null));
            if (ex.IsLit) return (ex.Lit, ex.T);
            return (Conv.Load(Scalar("SELECT " + ex.S, tr), ex.T), ex.T);
        }

        bool Test(BooleanExpression b)
        {
            var tr = new Translator(this);
            string cond = tr.Bool(b, new Scope(null));
            return Convert.ToInt64(Scalar("SELECT CASE WHEN " + cond + " THEN 1 ELSE 0 END", tr)) == 1;
        }

        static void Assign(Var v, object value, SqlType from) => v.Value = Conv.To(value, v.Type, from);

        internal object SetVar(int k, object value, string fromCode)
        {
            Assign(AssignCtx[k], value is DBNull ? null : value, SqlType.Parse(fromCode));
            return value;
        }

        internal object GetVar(int k) => Conv.Store(AssignCtx[k].Value);

        #endregion

        #region Result sets

        void Emit(QueryResult r, Translator tr)
        {
            var rows = new List<object[]>();
            string[] names = null;
            SqlType[] types = null;
            Run(r.Sql, tr, "SELECT", cmd =>
            {
                using var rd = cmd.ExecuteReader();
                int n = rd.FieldCount;
                names = new string[n];
                types = new SqlType[n];
                bool known = r.Cols != null && r.Cols.Count == n;
                for (int i = 0; i < n; i++)
                {
                    names[i] = known ? r.Cols[i].Name : rd.GetName(i);
                    types[i] = known ? r.Cols[i].Type : null;
                    if (types[i] == null)
                    {
                        try
                        {
                            string decl = rd.GetDataTypeName(i);
                            if (decl != "REAL" && decl != "TEXT" && decl != "BLOB") types[i] = SqlType.Parse(decl);
                            // A decimal column whose type is not known from the translator is
                            // always sent as decimal(38,4), whatever precision and scale it was
                            // declared with.
                            if (types[i] != null && types[i].Kind == SqlKind.Decimal) types[i] = SqlType.Dec(38, 4);
                        }
                        catch (InvalidOperationException) { }
                    }
                }
                while (rd.Read())
                {
                    var a = new object[n];
                    rd.GetValues(a);
                    rows.Add(a);
                }
                return 0;
            });
            for (int i = 0; i < types.Length; i++)
                if (types[i] == null) types[i] = Guess(rows, i);
            var cols = names.Select((nm, i) => types[i].ToColumn(nm)).ToList();
            sink.BeginResultSet(cols);
            if (!fmtonly)
                foreach (var row in rows)
                {
                    var vals = new object[row.Length];
                    for (int i = 0; i < row.Length; i++) vals[i] = Conv.Load(row[i], types[i]) ?? DBNull.Value;
                    sink.Row(vals);
                }
            sink.EndResultSet(fmtonly ? 0 : rows.Count);
            rowcount = rows.Count;
        }

        static SqlType Guess(List<object[]> rows, int i)
        {
            SqlType t = null;
            foreach (var row in rows)
            {
                switch (row[i])
                {
                    case long l: t = SqlType.Higher(t, l > int.MaxValue || l < int.MinValue ? SqlType.BigInt : SqlType.Int); break;
                    case double _: t = SqlType.Higher(t, SqlType.Float); break;
                    case string _: if (t == null) t = SqlType.VarChar; break;
                    case byte[] _: t = SqlType.VarBinary; break;
                }
            }
            return t ?? SqlType.Int;
        }

        /// <summary>Collects result sets instead of sending them (INSERT ... EXEC).</summary>
        sealed class Capture : IResultSink
        {
            public readonly List<object[]> Rows = new List<object[]>();
            public readonly IResultSink Outer;
            public Capture(IResultSink outer) { Outer = outer; }
            public void BeginResultSet(IReadOnlyList<ColumnInfo> columns) { }
            public void Row(object[] values) => Rows.Add(values);
            public void EndResultSet(long rowCount) { }
            public void RowsAffected(long count) => Outer?.RowsAffected(count);
            public void Info(int number, string message) => Outer?.Info(number, message);
            public void Error(int number, byte severity, byte state, string message, int line, string procName) => Outer?.Error(number, severity, state, message, line, procName);
            public void ReturnStatus(int status) { }
            public void ReturnValue(Parameter output) { }
        }

        #endregion
    }
}
