// Stand-in for Microsoft SQL Server (not the real product): the T-SQL statements a session runs
// (control flow, variables, data changes, transactions, EXEC of procedures and strings, cursors).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn.Engine
{
    internal sealed partial class Session
    {
        Flow ExecList(IList<TSqlStatement> list)
        {
            foreach (var s in list)
            {
                var f = Exec(s);
                if (f != Flow.Next) return f;
            }
            return Flow.Next;
        }

        Flow Exec(TSqlStatement s)
        {
            try
            {
                var f = Run(s);
                if (!(s is IfStatement || s is WhileStatement || s is BeginEndBlockStatement || s is TryCatchStatement || s is ReturnStatement)) lastError = 0;
                return f;
            }
            catch (TsqlError e)
            {
                if (e.Line == 0) { e.Line = s.StartLine; e.Proc = F.Proc; }
                throw;
            }
        }

        Flow Run(TSqlStatement s)
        {
            switch (s)
            {
                case SelectStatement sel: Select(sel); break;
                case InsertStatement ins: Insert(ins); break;
                case UpdateStatement upd:
                {
                    NoOutput(upd.UpdateSpecification);
                    var tr = new Translator(this);
                    Affected(NonQuery(tr.Update(upd), tr, "UPDATE"));
                    break;
                }
                case DeleteStatement del:
                {
                    NoOutput(del.DeleteSpecification);
                    var tr = new Translator(this);
                    Affected(NonQuery(tr.Delete(del), tr, "DELETE"));
                    break;
                }
                case DeclareVariableStatement dv:
                    foreach (var d in dv.Declarations)
                    {
                        // A variable declared as CURSOR is skipped and no variable is made,
                        // whereas SQL Server creates a cursor variable; only cursors named by
                        // DECLARE CURSOR exist in this stub.
                        if (d.DataType.Name?.BaseIdentifier.Value.Equals("cursor", StringComparison.OrdinalIgnoreCase) == true) continue;
                        var v = Declare(d.VariableName.Value, SqlType.From(d.DataType), d);
                        if (d.Value != null) { var (val, t) = Eval(d.Value); Assign(v, val, t); }
                    }
                    break;
                case DeclareTableVariableStatement dt: DeclareTable(dt.Body, dt); break;
                case SetVariableStatement sv:
                {
                    // SET of a cursor variable always fails here, unlike SQL Server, which accepts
                    // a cursor definition or another cursor variable.
                    if (sv.CursorDefinition != null) throw TsqlError.NotSupported("SET @cursor");
                    var v = FindVar(sv.Variable.Name) ?? throw TsqlError.MustDeclare(sv.Variable.Name);
                    var tr = new Translator(this);
                    var ex = tr.Scalar(sv.Expression, new Scope(null));
                    if (sv.AssignmentKind != AssignmentKind.Equals)
                        ex = Translator.Arith(CompoundOp(sv.AssignmentKind), tr.Scalar(sv.Variable, new Scope(null)), ex);
                    object val = ex.IsLit ? ex.Lit : Conv.Load(Scalar("SELECT " + ex.S, tr), ex.T);
                    Assign(v, val, ex.T);
                    rowcount = 1;
                    break;
                }
                case IfStatement ifs:
                    if (Test(ifs.Predicate)) return Exec(ifs.ThenStatement);
                    if (ifs.ElseStatement != null) return Exec(ifs.ElseStatement);
                    break;
                case WhileStatement ws:
                    while (Test(ws.Predicate))
                    {
                        var f = Exec(ws.Statement);
                        if (f == Flow.Break) break;
                        if (f == Flow.Return) return f;
                    }
                    break;
                case BeginEndBlockStatement be: return ExecList(be.StatementList.Statements);
                case BreakStatement _: return Flow.Break;
                case ContinueStatement _: return Flow.Continue;
                case ReturnStatement rs:
                    if (rs.Expression != null) { var (val, t) = Eval(rs.Expression); F.ReturnValue = val; F.ReturnType = t; }
                    return Flow.Return;
                case TryCatchStatement tc:
                    try { return ExecList(tc.TryStatements.Statements); }
                    catch (TsqlError e) when (e.Severity > 10 && e.Severity < 20)
                    {
                        caught.Push(e);
                        lastError = e.Number;
                        try { return ExecList(tc.CatchStatements.Statements); }
                        finally { caught.Pop(); }
                    }
                case PrintStatement ps:
                {
                    var (val, t) = Eval(ps.Expression);
                    sink.Info(0, val == null ? "" : Conv.Text(val, t, 0));
                    break;
                }
                case RaiseErrorStatement re: RaiseError(re); break;
                case ThrowStatement th:
                    if (th.ErrorNumber == null)
                    {
                        if (caught.Count == 0) throw new TsqlError(10704, "To rethrow an error, a THROW statement must be used inside a CATCH block. Insert the THROW statement inside a CATCH block, or add error parameters to the THROW statement.", 15);
                        throw caught.Peek();
                    }
                    throw new TsqlError(Convert.ToInt32(Eval(th.ErrorNumber).value), Conv.Text(Eval(th.Message).value, null, 0), 16, Convert.ToByte(Eval(th.State).value));
                case ExecuteStatement ex: Execute(ex.ExecuteSpecification, sink); break;
                case BeginTransactionStatement _: BeginTransaction(); break;
                case CommitTransactionStatement _: Commit(); break;
                case RollbackTransactionStatement rb:
                    // A name that is not a known savepoint rolls back the whole transaction in
                    // this stub, whereas SQL Server raises an error unless the name is the
                    // outermost transaction's. A savepoint name stays in the set after use.
                    if (rb.Name != null && trancount > 0 && savepoints.Contains(rb.Name.Value)) Raw("ROLLBACK TO " + Translator.Q(rb.Name.Value));
                    else Rollback();
                    break;
                case SaveTransactionStatement st:
                    if (trancount == 0) throw new TsqlError(628, "Cannot issue SAVE TRANSACTION when there is no active transaction.");
                    savepoints.Add(st.Name.Value);
                    Raw("SAVEPOINT " + Translator.Q(st.Name.Value));
                    break;
                case PredicateSetStatement ps2:
                    // Only NOCOUNT, FMTONLY and QUOTED_IDENTIFIER are kept; any other option in a
                    // predicate SET is accepted and has no effect, unlike SQL Server.
                    if ((ps2.Options & SetOptions.NoCount) != 0) nocount = ps2.IsOn;
                    if ((ps2.Options & SetOptions.FmtOnly) != 0) fmtonly = ps2.IsOn;
                    if ((ps2.Options & SetOptions.QuotedIdentifier) != 0) quotedIdentifier = ps2.IsOn;
                    break;
                case SetIdentityInsertStatement si:
                    // The names form a set, so several tables can have IDENTITY_INSERT ON at once,
                    // whereas SQL Server allows only one table per session and errors on a second.
                    if (si.IsOn) identityInsert.Add(si.Table.BaseIdentifier.Value); else identityInsert.Remove(si.Table.BaseIdentifier.Value);
                    break;
                // These SET statements are accepted and ignored: for example, SET ROWCOUNT n does
                // not limit the rows a statement touches, and the isolation level is not changed,
                // unlike in SQL Server.
                case SetTransactionIsolationLevelStatement _: case SetCommandStatement _: case SetRowCountStatement _:
                case SetTextSizeStatement _: case SetStatisticsStatement _: case SetErrorLevelStatement _:
                    break;
                case UseStatement us: ChangeDatabase(us.DatabaseName.Value); break;
                case BackupDatabaseStatement bk: Backup(bk); break;
                // The cursor options (SCROLL, STATIC, KEYSET and so on) are ignored, so every
                // fetch orientation is allowed on every cursor, unlike SQL Server, where FETCH
                // PRIOR or LAST on a forward-only cursor is an error.
                case DeclareCursorStatement dc: cursors[dc.Name.Value] = new Cursor { Select = dc.CursorDefinition.Select }; break;
                case OpenCursorStatement oc: OpenCursor(CursorOf(oc)); break;
                case FetchCursorStatement fc: Fetch(fc); break;
                case CloseCursorStatement cc: CursorOf(cc).Rows = null; break;
                case DeallocateCursorStatement dc2: cursors.Remove(dc2.Cursor.Name.Value); break;
                default: Ddl(s); break;
            }
            return Flow.Next;
        }

        readonly HashSet<string> savepoints = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        static BinaryExpressionType CompoundOp(AssignmentKind k) => k switch
        {
            AssignmentKind.AddEquals => BinaryExpressionType.Add, AssignmentKind.SubtractEquals => BinaryExpressionType.Subtract,
            AssignmentKind.MultiplyEquals => BinaryExpressionType.Multiply, AssignmentKind.DivideEquals => BinaryExpressionType.Divide,
            AssignmentKind.ModEquals => BinaryExpressionType.Modulo, AssignmentKind.BitwiseAndEquals => BinaryExpressionType.BitwiseAnd,
            AssignmentKind.BitwiseOrEquals => BinaryExpressionType.BitwiseOr, _ => BinaryExpressionType.BitwiseXor
        };

        void Affected(long n)
        {
            rowcount = n;
            if (!nocount) sink.RowsAffected(n);
        }

        Var Declare(string name, SqlType type, TSqlFragment by)
        {
            if (F.Vars.TryGetValue(name, out var v))
            {
                if (v.DeclaredBy == by) return v;
                throw new TsqlError(134, "The variable name '" + name + "' has already been declared. Variable names must be unique within a query batch or stored procedure.", 15);
            }
            return F.Vars[name] = new Var { Name = name, Type = type, DeclaredBy = by };
        }

        #region SELECT and INSERT

        void Select(SelectStatement sel)
        {
            var tr = new Translator(this);
            if (sel.Into != null) { SelectInto(sel, tr); return; }
            var spec = sel.QueryExpression as QuerySpecification;
            if (spec != null && spec.SelectElements.Any(e => e is SelectSetVariable))
            {
                tr.Assigned = spec.SelectElements.OfType<SelectSetVariable>()
                    .Select(e => FindVar(e.Variable.Name) ?? throw TsqlError.MustDeclare(e.Variable.Name)).Distinct().ToList();
                var r = tr.Select(sel);
                rowcount = Run(r.Sql, tr, "SELECT", cmd =>
                {
                    long n = 0;
                    using var rd = cmd.ExecuteReader();
                    while (rd.Read()) n++;
                    return n;
                });
                return;
            }
            Emit(tr.Select(sel), tr);
        }

        void SelectInto(SelectStatement sel, Translator tr)
        {
            string name = sel.Into.BaseIdentifier.Value;
            if (FindTable(name) != null || !name.StartsWith("#") && FindRoutine(name) != null) throw TsqlError.Exists(name);
            var r = tr.Select(sel);
            var cols = r.Cols;
            if (cols == null)
                cols = Run("SELECT * FROM (" + r.Sql + ") LIMIT 0", tr, "SELECT", cmd =>
                {
                    using var rd = cmd.ExecuteReader();
                    return Enumerable.Range(0, rd.FieldCount).Select(i => new Col(rd.GetName(i), null)).ToList();
                });
            var td = new TableDef { Name = name, SqliteName = name };
            foreach (var c in cols)
            {
                if (c.Name == "") throw new TsqlError(1038, "An object or column name is missing or empty. For SELECT INTO statements, verify each column has a name.", 15);
                td.Columns.Add(new ColumnDef { Name = c.Name, Type = (c.Type ?? SqlType.NVarChar).Code });
            }
            CreateTable(td);
            Affected(NonQuery("INSERT INTO " + Translator.Q(td.SqliteName) + " " + r.Sql, tr, "INSERT"));
        }

        static void NoOutput(DataModificationSpecification spec)
        {
            // Any OUTPUT clause on UPDATE, DELETE or INSERT fails here, whereas SQL Server returns
            // or stores the changed rows.
            if (spec.OutputClause != null || spec.OutputIntoClause != null) throw TsqlError.NotSupported("OUTPUT");
        }

        void Insert(InsertStatement ins)
        {
            var tr = new Translator(this);
            var spec = ins.InsertSpecification;
            NoOutput(spec);
            var td = tr.Target(spec.Target, out _);
            var cols = tr.InsertColumns(td, spec.Columns, identityInsert.Contains(td.Name));
            long n;
            if (spec.InsertSource is ExecuteInsertSource es)
            {
                var cap = new Capture(sink);
                Execute(es.Execute, cap);
                using var cmd = conn.CreateCommand();
                cmd.CommandText = "INSERT INTO " + Translator.Q(td.SqliteName) + "(" + string.Join(",", cols.Select(c => Translator.Q(c.Name))) + ") VALUES (" +
                    string.Join(",", cols.Select((c, k) => "$p" + k)) + ")";
                var ps = cols.Select((c, k) => cmd.Parameters.Add(new SqliteParameter("$p" + k, null))).ToList();
                foreach (var row in cap.Rows)
                {
                    if (row.Length != cols.Count) throw new TsqlError(213, "Column name or number of supplied values does not match table definition.");
                    for (int k = 0; k < cols.Count; k++) ps[k].Value = Conv.Store(Conv.To(row[k] is DBNull ? null : row[k], cols[k].T));
                    try { cmd.ExecuteNonQuery(); }
                    catch (SqliteException e) { throw MapError(e, "INSERT"); }
                }
                n = cap.Rows.Count;
            }
            else n = NonQuery(tr.Insert(ins, td, cols), tr, "INSERT");
            if (n > 0 && td.IdentityColumn != null)
            {
                var id = (decimal)LastRowId();
                F.ScopeIdentity = id;
                identity = id;
            }
            Affected(n);
        }

        #endregion

        #region EXEC, procedures and functions

        sealed class Arg
        {
            public string Name;
            public object Value;
            public SqlType Type;
            public bool Output, IsDefault;
            public object Result;
            public SqlType ResultType;
        }

        void Execute(ExecuteSpecification spec, IResultSink target)
        {
            var saved = sink;
            sink = target;
            try
            {
                switch (spec.ExecutableEntity)
                {
                    case ExecutableStringList sl:
                    {
                        var sb = new StringBuilder();
                        foreach (var s in sl.Strings) sb.Append(Conv.Text(Eval(s).value ?? "", null, 0));
                        var script = Parse(sb.ToString(), out var errors);
                        if (errors.Count > 0) throw new TsqlError(102, errors[0].Message, 15) { Line = errors[0].Line };
                        foreach (var b in ((TSqlScript)script).Batches) RunNested(b.Statements, new Frame { OwnsTemps = true });
                        break;
                    }
                    case ExecutableProcedureReference pr:
                    {
                        string name = pr.ProcedureReference.ProcedureReference != null
                            ? pr.ProcedureReference.ProcedureReference.Name.BaseIdentifier.Value
                            : Conv.Text(Eval(pr.ProcedureReference.ProcedureVariable).value, null, 0);
                        name = BaseName(name);
                        var args = pr.Parameters.Select(p =>
                        {
                            if (p.ParameterValue is DefaultLiteral) return new Arg { Name = p.Variable?.Name, IsDefault = true };
                            var (v, t) = Eval(p.ParameterValue);
                            return new Arg { Name = p.Variable?.Name, Value = v, Type = t, Output = p.IsOutput };
                        }).ToList();
                        int status;
                        if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                        {
                            var outs = ExecuteSql(args.Select(a => (a.Name, a.Value, a.Type, a.Output)).ToList());
                            foreach (var a in args) if (a.Output && outs.TryGetValue(a.Name ?? "", out var ov)) { a.Result = ov.Item1; a.ResultType = ov.Item2; }
                            status = 0;
                        }
                        else if (name.StartsWith("sp_tablecollations", StringComparison.OrdinalIgnoreCase))
                        {
                            TableCollations(args.Count > 0 ? Conv.Text(args[0].Value, null, 0) : "");
                            status = 0;
                        }
                        else
                        {
                            var proc = FindRoutine(name);
                            if (proc == null || proc.Type != "P") throw new TsqlError(2812, "Could not find stored procedure '" + name + "'.");
                            status = CallProcedure(proc, args);
                        }
                        for (int i = 0; i < args.Count; i++)
                            if (args[i].Output && pr.Parameters[i].ParameterValue is VariableReference vr)
                            {
                                var v = FindVar(vr.Name) ?? throw TsqlError.MustDeclare(vr.Name);
                                Assign(v, args[i].Result, args[i].ResultType);
                            }
                        if (spec.Variable != null)
                        {
                            var rv = FindVar(spec.Variable.Name) ?? throw TsqlError.MustDeclare(spec.Variable.Name);
                            Assign(rv, status, SqlType.Int);
                        }
                        break;
                    }
                    default: throw TsqlError.NotSupported(spec.ExecutableEntity.GetType().Name);
                }
            }
            finally { sink = saved; }
        }

        /// <summary>sp_tablecollations_100: the collation of each column (asked by SqlBulkCopy).</summary>
        void TableCollations(string table)
        {
            var td = FindTable(BaseName(table)) ?? throw TsqlError.InvalidObject(table);
            sink.BeginResultSet(new List<ColumnInfo>
            {
                SqlType.Int.ToColumn("colid"), new SqlType(SqlKind.NVarChar, 128).ToColumn("name"),
                new SqlType(SqlKind.VarBinary, 5).ToColumn("tds_collation"), new SqlType(SqlKind.NVarChar, 128).ToColumn("collation_name")
            });
            int i = 0;
            foreach (var c in td.Columns)
            {
                bool text = c.T.IsString;
                // Every string column reports the same fixed collation values and every other
                // column gives nulls; SQL Server reports each column's own collation.
                sink.Row(new object[] { ++i, c.Name, text ? new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 } : (object)DBNull.Value,
                    text ? "SQL_Latin1_General_CP1_CI_AS" : (object)DBNull.Value });
            }
            sink.EndResultSet(i);
        }

        Flow RunNested(IList<TSqlStatement> statements, Frame frame)
        {
            // The check counts frames, so it lets more than 32 levels pass before failing, whereas
            // SQL Server stops at a nesting level of 32, as the message says.
            if (frames.Count > 40) throw new TsqlError(217, "Maximum stored procedure, function, trigger, or view nesting level exceeded (limit 32).");
            frames.Add(frame);
            bool savedNocount = nocount;
            try { return ExecList(statements); }
            finally
            {
                ExitFrame();
                if (frame.Proc != null) nocount = savedNocount;
            }
        }

        void ExitFrame()
        {
            var f = F;
            frames.RemoveAt(frames.Count - 1);
            foreach (var t in f.TableVars)
                try { Raw("DELETE FROM " + Translator.Q(t.SqliteName)); freeTableVars.Add(t); }
                catch (SqliteException) { }
            if (f.OwnsTemps)
                foreach (var t in f.Temps)
                    if (temps.Remove(t))
                        try { Raw("DROP TABLE IF EXISTS temp." + Translator.Q(t)); }
                        catch (SqliteException) { }
        }

        /// <summary>Runs a procedure: binds arguments by position and name, with defaults and OUTPUT;
        /// gives the RETURN status and leaves OUTPUT values in the arguments.</summary>
        int CallProcedure(ObjectDef proc, List<Arg> args)
        {
            var body = (ProcedureStatementBody)RoutineBody(proc);
            var frame = new Frame { Proc = proc.Name, OwnsTemps = true };
            var pars = body.Parameters;
            var bound = new Arg[pars.Count];
            int pos = 0;
            foreach (var a in args)
            {
                int k;
                if (a.Name == null)
                {
                    if (bound.Take(pos).Any(b => b != null && b.Name != null)) throw new TsqlError(119, "Must pass parameter number " + (pos + 1) + " and subsequent parameters as '@name = value'. After the form '@name = value' has been used, all subsequent parameters must be passed in the form '@name = value'.", 15);
                    k = pos++;
                    if (k >= pars.Count) throw new TsqlError(8144, "Procedure or function " + proc.Name + " has too many arguments specified.");
                }
                else
                {
                    k = pars.ToList().FindIndex(p => p.VariableName.Value.Equals(a.Name, StringComparison.OrdinalIgnoreCase));
                    if (k < 0) throw new TsqlError(8145, a.Name + " is not a parameter for procedure " + proc.Name + ".");
                }
                bound[k] = a;
            }
            frames.Add(frame);
            try
            {
                for (int i = 0; i < pars.Count; i++)
                {
                    var p = pars[i];
                    var v = new Var { Name = p.VariableName.Value, Type = SqlType.From(p.DataType) };
                    frame.Vars[v.Name] = v;
                    var a = bound[i];
                    if (a == null || a.IsDefault)
                    {
                        if (p.Value == null)
                            throw new TsqlError(201, "Procedure or function '" + proc.Name + "' expects parameter '" + v.Name + "', which was not supplied.");
                        var (dv, dt) = Eval(p.Value);
                        Assign(v, dv, dt);
                    }
                    else Assign(v, a.Value, a.Type);
                }
            }
            finally { frames.RemoveAt(frames.Count - 1); }
            RunNested(body.StatementList?.Statements ?? new List<TSqlStatement>(), frame);
            for (int i = 0; i < pars.Count; i++)
                if (bound[i] != null && bound[i].Output)
                {
                    bound[i].Result = frame.Vars[pars[i].VariableName.Value].Value;
                    bound[i].ResultType = frame.Vars[pars[i].VariableName.Value].Type;
                }
            return frame.ReturnValue == null ? 0 : Convert.ToInt32(Conv.To(frame.ReturnValue, SqlType.Int, frame.ReturnType));
        }

        /// <summary>sp_executesql: statement, parameter declarations, then the values.</summary>
        Dictionary<string, (object, SqlType)> ExecuteSql(List<(string name, object value, SqlType type, bool output)> args)
        {
            if (args.Count == 0 || args[0].value == null) throw new TsqlError(201, "Procedure or function 'sp_executesql' expects parameter '@statement', which was not supplied.");
            string stmt = Conv.Text(args[0].value, null, 0);
            var frame = new Frame { OwnsTemps = true };
            var decls = new List<ProcedureParameter>();
            if (args.Count > 1 && args[1].value != null && Conv.Text(args[1].value, null, 0).Trim().Length > 0)
            {
                var f = Parse("CREATE PROCEDURE __p " + Conv.Text(args[1].value, null, 0) + " AS RETURN", out var errors);
                if (errors.Count > 0) throw new TsqlError(102, errors[0].Message, 15);
                decls = ((CreateProcedureStatement)((TSqlScript)f).Batches[0].Statements[0]).Parameters.ToList();
            }
            foreach (var d in decls) frame.Vars[d.VariableName.Value] = new Var { Name = d.VariableName.Value, Type = SqlType.From(d.DataType) };
            int pos = 0;
            foreach (var a in args.Skip(2))
            {
                Var v;
                if (string.IsNullOrEmpty(a.name))
                {
                    if (pos >= decls.Count) throw new TsqlError(8144, "Procedure or function sp_executesql has too many arguments specified.");
                    v = frame.Vars[decls[pos++].VariableName.Value];
                }
                else if (!frame.Vars.TryGetValue(a.name, out v)) throw new TsqlError(8145, a.name + " is not a parameter for procedure sp_executesql.");
                Assign(v, a.value, a.type);
            }
            var script = Parse(stmt, out var errs);
            if (errs.Count > 0) throw new TsqlError(102, errs[0].Message, 15) { Line = errs[0].Line };
            foreach (var b in ((TSqlScript)script).Batches) RunNested(b.Statements, frame);
            return frame.Vars.Values.ToDictionary(v => v.Name, v => (v.Value, v.Type), StringComparer.OrdinalIgnoreCase);
        }

        Frame FunctionFrame(ObjectDef fn, FunctionStatementBody def, object[] args)
        {
            var frame = new Frame { Proc = fn.Name };
            for (int i = 0; i < def.Parameters.Count; i++)
            {
                var p = def.Parameters[i];
                var v = new Var { Name = p.VariableName.Value, Type = SqlType.From(p.DataType) };
                v.Value = Conv.To(i < args.Length ? (args[i] is DBNull ? null : args[i]) : null, v.Type);
                frame.Vars[v.Name] = v;
            }
            return frame;
        }

        static readonly IResultSink Quiet = new Capture(null);

        /// <summary>A scalar function called from SQLite: stored values in and out.</summary>
        internal object CallScalar(string name, object[] args)
        {
            var fn = FindRoutine(name);
            var def = (FunctionStatementBody)RoutineBody(fn);
            var frame = FunctionFrame(fn, def, args);
            var saved = AssignCtx;
            var savedSink = sink;
            sink = Quiet;
            try { RunNested(def.StatementList.Statements, frame); }
            finally { AssignCtx = saved; sink = savedSink; }
            var rt = SqlType.From(((ScalarFunctionReturnType)def.ReturnType).DataType);
            return Conv.Store(Conv.To(frame.ReturnValue, rt, frame.ReturnType));
        }

        /// <summary>A table-valued function called from SQLite: its rows as a JSON array of arrays.</summary>
        internal string CallTable(string name, object[] args)
        {
            var fn = FindRoutine(name);
            var def = (FunctionStatementBody)RoutineBody(fn);
            var frame = FunctionFrame(fn, def, args);
            var saved = AssignCtx;
            var savedSink = sink;
            sink = Quiet;
            string sql;
            Translator tr;
            frames.Add(frame);
            try
            {
                tr = new Translator(this);
                if (def.ReturnType is SelectFunctionReturnType sf)
                {
                    sql = tr.Select(sf.SelectStatement).Sql;
                    return Json(sql, tr);
                }
                var tv = ((TableValuedFunctionReturnType)def.ReturnType).DeclareTableVariableBody;
                var table = DeclareTable(tv, def);
                ExecList(def.StatementList.Statements);
                return Json("SELECT " + string.Join(",", table.Columns.Select(c => Translator.Q(c.Name))) + " FROM " + Translator.Q(table.SqliteName), null);
            }
            finally
            {
                AssignCtx = saved;
                sink = savedSink;
                ExitFrame();
            }
        }

        string Json(string sql, Translator tr) => Run(sql, tr, "SELECT", cmd =>
        {
            using var rd = cmd.ExecuteReader();
            var ms = new System.IO.MemoryStream();
            using (var w = new System.Text.Json.Utf8JsonWriter(ms))
            {
                w.WriteStartArray();
                while (rd.Read())
                {
                    w.WriteStartArray();
                    for (int i = 0; i < rd.FieldCount; i++)
                    {
                        switch (rd.GetValue(i))
                        {
                            case long l: w.WriteNumberValue(l); break;
                            case double d: w.WriteNumberValue(d); break;
                            case string s: w.WriteStringValue(s); break;
                            case byte[] b: w.WriteStringValue(Convert.ToBase64String(b)); break;
                            default: w.WriteNullValue(); break;
                        }
                    }
                    w.WriteEndArray();
                }
                w.WriteEndArray();
            }
            return Encoding.UTF8.GetString(ms.ToArray());
        });

        #endregion

        #region RAISERROR and cursors

        void RaiseError(RaiseErrorStatement re)
        {
            var (first, _) = Eval(re.FirstParameter);
            int severity = Convert.ToInt32(Eval(re.SecondParameter).value);
            int state = Convert.ToInt32(Eval(re.ThirdParameter).value);
            var args = re.OptionalParameters.Select(p => Eval(p).value).ToList();
            int number = 50000;
            string msg;
            if (first is string fmt) msg = Printf(fmt, args);
            else
            {
                number = Convert.ToInt32(first);
                // A numbered RAISERROR never looks up a message added by sp_addmessage; it always
                // reports error 18054, whereas SQL Server uses the stored message when one exists.
                msg = "Error " + number + ", severity " + severity + ", state " + state + " was raised, but no message with that error number was found in sys.messages. If error is larger than 50000, make sure the user-defined message is added using sp_addmessage.";
                number = 18054;
            }
            if ((re.RaiseErrorOptions & RaiseErrorOptions.SetError) != 0) lastError = number;
            if (severity <= 10) { sink.Info(number, msg); return; }
            throw new TsqlError(number, msg, (byte)Math.Min(severity, 25), (byte)state);
        }

        static string Printf(string fmt, List<object> args)
        {
            var sb = new StringBuilder();
            int a = 0;
            for (int i = 0; i < fmt.Length; i++)
            {
                if (fmt[i] != '%' || i + 1 >= fmt.Length) { sb.Append(fmt[i]); continue; }
                int j = i + 1;
                if (fmt[j] == '%') { sb.Append('%'); i = j; continue; }
                while (j < fmt.Length && "-+ #0123456789.*lhI".IndexOf(fmt[j]) >= 0) j++;
                if (j >= fmt.Length) { sb.Append(fmt.Substring(i)); break; }
                object v = a < args.Count ? args[a++] : null;
                switch (char.ToLowerInvariant(fmt[j]))
                {
                    case 'd': case 'i': case 'u': sb.Append(v == null ? "(null)" : Convert.ToInt64(v).ToString()); break;
                    case 'x': sb.Append(v == null ? "(null)" : Convert.ToInt64(v).ToString("x")); break;
                    case 'o': sb.Append(v == null ? "(null)" : Convert.ToString(Convert.ToInt64(v), 8)); break;
                    default: sb.Append(v == null ? "(null)" : Conv.Text(v, null, 0)); break;
                }
                i = j;
            }
            return sb.ToString();
        }

        /// <summary>
        /// BACKUP DATABASE (the one in use) TO DISK = file: a copy of the database as this stand-in
        /// keeps it (an SQLite file, VACUUM INTO), not SQL Server's backup format. A Windows path's
        /// backslashes are taken as the folder separators of this machine; the folder must exist and
        /// the file must not, unless WITH INIT is given.
        /// </summary>
        void Backup(BackupDatabaseStatement s)
        {
            string name = s.DatabaseName.Identifier != null ? s.DatabaseName.Identifier.Value : Conv.Text(Eval(s.DatabaseName.ValueExpression).value, null, 0);
            if (!string.Equals(name, db.Name, StringComparison.OrdinalIgnoreCase))
                throw new TsqlError(3013, "BACKUP DATABASE of '" + name + "' is not supported here: only the database in use can be backed up. BACKUP DATABASE is terminating abnormally.", 16);
            if (trancount > 0)
                throw new TsqlError(3021, "Cannot perform a backup or restore operation within a transaction.", 16);
            bool init = s.Options.Any(o => o.OptionKind == BackupOptionKind.Init || o.OptionKind == BackupOptionKind.Format);
            foreach (DeviceInfo device in s.Devices)
            {
                if (device.PhysicalDevice == null || device.DeviceType != DeviceType.Disk)
                    throw new TsqlError(3013, "Only a backup TO DISK = file is supported here. BACKUP DATABASE is terminating abnormally.", 16);
                string file = Conv.Text(Eval(device.PhysicalDevice).value, null, 0) ?? "";
                if (System.IO.Path.DirectorySeparatorChar != '\\') file = file.Replace('\\', System.IO.Path.DirectorySeparatorChar);
                string folder = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(file));
                if (!System.IO.Directory.Exists(folder))
                    throw new TsqlError(3201, "Cannot open backup device '" + file + "'. Operating system error 3(The system cannot find the path specified.).", 16);
                if (System.IO.File.Exists(file))
                {
                    if (!init) throw new TsqlError(3201, "Cannot open backup device '" + file + "': the file exists (use WITH INIT to overwrite it).", 16);
                    System.IO.File.Delete(file);
                }
                using var cmd = conn.CreateCommand();
                cmd.CommandText = "VACUUM INTO $file";
                cmd.Parameters.AddWithValue("$file", file);
                cmd.ExecuteNonQuery();
                sink.Info(3014, "BACKUP DATABASE successfully processed the database '" + db.Name + "' to '" + file + "'.");
            }
        }

        Cursor CursorOf(CursorStatement s) =>
            cursors.TryGetValue(s.Cursor.Name.Value, out var c) ? c : throw new TsqlError(16916, "A cursor with the name '" + s.Cursor.Name.Value + "' does not exist.");

        void OpenCursor(Cursor c)
        {
            var tr = new Translator(this);
            var r = tr.Select(c.Select);
            // All rows are read when the cursor is opened, so later changes to the tables are not
            // seen by FETCH, as with a STATIC cursor, whatever options the cursor was declared
            // with.
            c.Rows = Run(r.Sql, tr, "SELECT", cmd =>
            {
                var rows = new List<object[]>();
                using var rd = cmd.ExecuteReader();
                while (rd.Read()) { var a = new object[rd.FieldCount]; rd.GetValues(a); rows.Add(a); }
                return rows;
            });
            c.Types = r.Cols?.Select(x => x.Type).ToList();
            c.Pos = -1;
        }

        void Fetch(FetchCursorStatement fc)
        {
            var c = CursorOf(fc);
            if (c.Rows == null) throw new TsqlError(16917, "Cursor is not open.");
            var kind = fc.FetchType?.Orientation ?? FetchOrientation.Next;
            switch (kind)
            {
                case FetchOrientation.First: c.Pos = 0; break;
                case FetchOrientation.Last: c.Pos = c.Rows.Count - 1; break;
                case FetchOrientation.Prior: c.Pos--; break;
                // ABSOLUTE and RELATIVE fall into this case and move one row forward, ignoring
                // their offset, whereas SQL Server moves to the given row.
                default: c.Pos++; break;
            }
            if (c.Pos < 0 || c.Pos >= c.Rows.Count) { fetchStatus = -1; c.Pos = Math.Max(-1, Math.Min(c.Pos, c.Rows.Count)); return; }
            fetchStatus = 0;
            var row = c.Rows[c.Pos];
            for (int i = 0; i < fc.IntoVariables.Count; i++)
            {
                var v = FindVar(fc.IntoVariables[i].Name) ?? throw TsqlError.MustDeclare(fc.IntoVariables[i].Name);
                var t = c.Types != null && i < c.Types.Count ? c.Types[i] : null;
                Assign(v, Conv.Load(i < row.Length ? row[i] : null, t), t);
            }
        }

        #endregion
    }
}
