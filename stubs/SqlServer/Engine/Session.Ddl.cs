// Stand-in for Microsoft SQL Server (not the real product): CREATE/ALTER/DROP of tables, views,
// procedures, functions and indexes; temporary tables and table variables.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn.Engine
{
    internal sealed partial class Session
    {
        readonly List<TableDef> freeTableVars = new List<TableDef>();

        void Ddl(TSqlStatement s)
        {
            switch (s)
            {
                case CreateTableStatement ct:
                {
                    string name = ct.SchemaObjectName.BaseIdentifier.Value;
                    if (FindTable(name) != null || !name.StartsWith("#") && FindRoutine(name) != null) throw TsqlError.Exists(name);
                    var td = FromDefinition(name, ct.Definition);
                    td.SqliteName = name;
                    CreateTable(td);
                    break;
                }
                case AlterTableAddTableElementStatement add:
                {
                    var td = AlterTarget(add);
                    var old = Copy(td);
                    foreach (var c in add.Definition.ColumnDefinitions)
                    {
                        if (td.Find(c.ColumnIdentifier.Value) != null)
                            throw new TsqlError(2705, "Column names in each table must be unique. Column name '" + c.ColumnIdentifier.Value + "' in table '" + td.Name + "' is specified more than once.");
                        td.Columns.Add(Column(c, td));
                    }
                    Constraints(add.Definition.TableConstraints, td);
                    bool simple = add.Definition.TableConstraints.Count == 0 && add.Definition.ColumnDefinitions.All(c => c.IdentityOptions == null);
                    if (simple)
                    {
                        try
                        {
                            foreach (var c in td.Columns.Skip(old.Columns.Count)) Raw("ALTER TABLE " + Translator.Q(td.SqliteName) + " ADD COLUMN " + ColumnDdl(c));
                        }
                        catch (SqliteException) { simple = false; }
                    }
                    if (!simple) Rebuild(td, old);
                    SaveTable(td);
                    break;
                }
                case AlterTableAlterColumnStatement alt:
                {
                    var td = AlterTarget(alt);
                    var old = Copy(td);
                    var col = td.Find(alt.ColumnIdentifier.Value) ?? throw TsqlError.InvalidColumn(alt.ColumnIdentifier.Value);
                    if (alt.DataType != null) col.Type = SqlType.From(alt.DataType).Code;
                    if (alt.AlterTableAlterColumnOption == AlterTableAlterColumnOption.NotNull) col.Nullable = false;
                    else if (alt.AlterTableAlterColumnOption == AlterTableAlterColumnOption.Null || alt.DataType != null) col.Nullable = true;
                    Rebuild(td, old);
                    SaveTable(td);
                    break;
                }
                case AlterTableDropTableElementStatement drop:
                {
                    var td = AlterTarget(drop);
                    var old = Copy(td);
                    foreach (var e in drop.AlterTableDropTableElements)
                        if (e.TableElementType == TableElementType.Column)
                        {
                            var col = td.Find(e.Name.Value);
                            if (col == null) { if (e.IsIfExists) continue; throw TsqlError.InvalidColumn(e.Name.Value); }
                            td.Columns.Remove(col);
                            // The dropped column's key entry and every index that uses it are
                            // removed silently here, unlike SQL Server, which refuses to drop a
                            // column that an index or constraint still depends on.
                            td.Key.RemoveAll(k => k.Equals(col.Name, StringComparison.OrdinalIgnoreCase));
                            td.Indexes.RemoveAll(i => i.Columns.Contains(col.Name, StringComparer.OrdinalIgnoreCase));
                        }
                    Rebuild(td, old);
                    SaveTable(td);
                    break;
                }
                // ALTER TABLE ... CHECK/NOCHECK CONSTRAINT and ALTER TABLE ... SET do nothing in
                // this stub, unlike SQL Server, which enables or disables the named constraints or
                // changes the table option.
                case AlterTableConstraintModificationStatement _: case AlterTableSetStatement _: break;
                case DropTableStatement dt:
                    foreach (var o in dt.Objects)
                    {
                        string name = o.BaseIdentifier.Value;
                        var td = FindTable(name);
                        if (td == null)
                        {
                            if (dt.IsIfExists) continue;
                            throw new TsqlError(3701, "Cannot drop the table '" + name + "', because it does not exist or you do not have permission.", 11);
                        }
                        if (name.StartsWith("#")) { Raw("DROP TABLE temp." + Translator.Q(td.SqliteName)); temps.Remove(name); }
                        else { Raw("DROP TABLE " + Translator.Q(td.SqliteName)); Catalog(c => db.Remove(c, td.Name)); }
                    }
                    break;
                case ViewStatementBody v: CreateView(v); break;
                case ProcedureStatementBody p:
                    SaveRoutine(p.ProcedureReference.Name.BaseIdentifier.Value, "P", p, p is CreateProcedureStatement);
                    break;
                case FunctionStatementBody fn:
                {
                    string type = fn.ReturnType is ScalarFunctionReturnType ? "FN" : fn.ReturnType is SelectFunctionReturnType ? "IF" : "TF";
                    SaveRoutine(fn.Name.BaseIdentifier.Value, type, fn, fn is CreateFunctionStatement);
                    break;
                }
                case DropObjectsStatement d:
                {
                    string what = d is DropViewStatement ? "view" : d is DropProcedureStatement ? "procedure" : d is DropFunctionStatement ? "function" : null;
                    // Dropping any other kind of object, such as a type or schema, is reported as
                    // not supported in this stub, unlike SQL Server, which carries it out.
                    if (what == null) throw TsqlError.NotSupported(d.GetType().Name);
                    foreach (var o in d.Objects)
                    {
                        var r = FindRoutine(o.BaseIdentifier.Value);
                        bool ok = r != null && (what == "view" ? r.Type == "V" : what == "procedure" ? r.Type == "P" : r.Type != "V" && r.Type != "P");
                        if (!ok)
                        {
                            if (d.IsIfExists) continue;
                            throw new TsqlError(3701, "Cannot drop the " + what + " '" + o.BaseIdentifier.Value + "', because it does not exist or you do not have permission.", 11);
                        }
                        if (r.Type == "V") Raw("DROP VIEW IF EXISTS " + Translator.Q(r.Name));
                        Catalog(c => db.Remove(c, r.Name));
                    }
                    break;
                }
                case CreateIndexStatement ci:
                {
                    var td = FindTable(ci.OnName.BaseIdentifier.Value) ?? throw TsqlError.InvalidObject(ci.OnName.BaseIdentifier.Value);
                    // Only key column names and UNIQUE are kept; INCLUDE columns, a WHERE filter
                    // and CLUSTERED are ignored here, unlike SQL Server, which applies them.
                    var ix = new IndexDef { Name = ci.Name.Value, Unique = ci.Unique, Columns = ci.Columns.Select(c => c.Column.MultiPartIdentifier.Identifiers.Last().Value).ToList() };
                    if (td.Indexes.Any(i => i.Name.Equals(ix.Name, StringComparison.OrdinalIgnoreCase)))
                        throw new TsqlError(1913, "The operation failed because an index or statistics with name '" + ix.Name + "' already exists on table '" + td.Name + "'.");
                    Raw(IndexDdl(td, ix));
                    td.Indexes.Add(ix);
                    if (!td.Name.StartsWith("#")) SaveTable(td);
                    break;
                }
                case DropIndexStatement di:
                    foreach (var clause in di.DropIndexClauses)
                    {
                        string table, index;
                        if (clause is DropIndexClause dc) { table = dc.Object.BaseIdentifier.Value; index = dc.Index.Value; }
                        else
                        {
                            var b = (BackwardsCompatibleDropIndexClause)clause;
                            table = b.Index.BaseIdentifier.Value; index = b.Index.ChildIdentifier.Value;
                        }
                        var td = FindTable(table);
                        var ix = td?.Indexes.FirstOrDefault(i => i.Name.Equals(index, StringComparison.OrdinalIgnoreCase));
                        if (ix == null)
                        {
                            if (di.IsIfExists) continue;
                            throw new TsqlError(3701, "Cannot drop the index '" + table + "." + index + "', because it does not exist or you do not have permission.", 11);
                        }
                        Raw("DROP INDEX IF EXISTS " + (td.Name.StartsWith("#") ? "temp." : "") + Translator.Q(td.SqliteName + "__" + ix.Name));
                        td.Indexes.Remove(ix);
                        if (!td.Name.StartsWith("#")) SaveTable(td);
                    }
                    break;
                case TruncateTableStatement tt:
                {
                    var td = FindTable(tt.TableName.BaseIdentifier.Value) ?? throw TsqlError.InvalidObject(tt.TableName.BaseIdentifier.Value);
                    Raw("DELETE FROM " + Translator.Q(td.SqliteName));
                    if (td.IdentityColumn != null) Reseed(td);
                    break;
                }
                // Other statements, such as CREATE SCHEMA or CREATE TRIGGER, are reported as not
                // supported in this stub, unlike SQL Server, which runs them.
                default: throw TsqlError.NotSupported(s.GetType().Name.Replace("Statement", "").ToUpperInvariant());
            }
        }

        void Catalog(Action<SqliteConnection> change)
        {
            change(conn);
            if (trancount > 0) ddlInTran = true;
        }

        TableDef AlterTarget(AlterTableStatement s)
        {
            string name = s.SchemaObjectName.BaseIdentifier.Value;
            return FindTable(name) ?? throw TsqlError.InvalidObject(name);
        }

        static TableDef Copy(TableDef t) => new TableDef
        {
            Name = t.Name, SqliteName = t.SqliteName,
            Columns = t.Columns.Select(c => new ColumnDef { Name = c.Name, Type = c.Type, Nullable = c.Nullable, Identity = c.Identity, Seed = c.Seed, Default = c.Default }).ToList(),
            Key = t.Key.ToList(), Uniques = t.Uniques.ToList(), Indexes = t.Indexes.ToList()
        };

        void SaveTable(TableDef td)
        {
            if (td.Name.StartsWith("#")) return;
            Catalog(c => db.Save(c, new ObjectDef { Name = td.Name, Type = "U", Table = td }));
        }

        #region Tables

        TableDef FromDefinition(string name, TableDefinition def)
        {
            var td = new TableDef { Name = name };
            foreach (var c in def.ColumnDefinitions) td.Columns.Add(Column(c, td));
            Constraints(def.TableConstraints, td);
            foreach (var k in td.Key) { var c = td.Find(k); if (c != null) c.Nullable = false; }
            return td;
        }

        ColumnDef Column(ColumnDefinition c, TableDef td)
        {
            // Computed columns are reported as not supported in this stub, unlike SQL Server,
            // which accepts them.
            if (c.ComputedColumnExpression != null) throw TsqlError.NotSupported("computed column");
            var col = new ColumnDef { Name = c.ColumnIdentifier.Value, Type = SqlType.From(c.DataType).Code };
            if (c.IdentityOptions != null)
            {
                col.Identity = true;
                col.Nullable = false;
                // Only the identity seed is read and the increment is ignored, so values always
                // step by one here, unlike SQL Server, which applies IDENTITY(seed, increment).
                if (c.IdentityOptions.IdentitySeed != null) col.Seed = Convert.ToInt64(Eval(c.IdentityOptions.IdentitySeed).value);
            }
            if (c.DefaultConstraint != null) col.Default = Translator.Text(c.DefaultConstraint.Expression);
            foreach (var k in c.Constraints)
            {
                if (k is NullableConstraintDefinition n) col.Nullable = n.Nullable && !col.Identity;
                else if (k is UniqueConstraintDefinition u)
                {
                    if (u.IsPrimaryKey) { td.Key = new List<string> { col.Name }; col.Nullable = false; }
                    else td.Uniques.Add(new List<string> { col.Name });
                }
                else if (k is DefaultConstraintDefinition d) col.Default = Translator.Text(d.Expression);
            }
            return col;
        }

        /// <summary>
        /// Only PRIMARY KEY, UNIQUE and DEFAULT constraints are recorded; CHECK and FOREIGN KEY
        /// constraints are dropped silently here, unlike SQL Server, which enforces them.
        /// </summary>
        void Constraints(IList<ConstraintDefinition> list, TableDef td)
        {
            foreach (var k in list)
            {
                if (k is UniqueConstraintDefinition u)
                {
                    var cols = u.Columns.Select(c => c.Column.MultiPartIdentifier.Identifiers.Last().Value).ToList();
                    if (u.IsPrimaryKey) td.Key = cols; else td.Uniques.Add(cols);
                }
                else if (k is DefaultConstraintDefinition d && d.Column != null)
                {
                    var col = td.Find(d.Column.Value) ?? throw TsqlError.InvalidColumn(d.Column.Value);
                    col.Default = Translator.Text(d.Expression);
                }
            }
        }

        string ColumnDdl(ColumnDef c)
        {
            if (c.Identity) return Translator.Q(c.Name) + " INTEGER PRIMARY KEY AUTOINCREMENT";
            var t = c.T;
            var sb = new StringBuilder(Translator.Q(c.Name) + " " + t.SqliteDecl);
            if (!c.Nullable) sb.Append(" NOT NULL");
            if (c.Default != null) sb.Append(" DEFAULT (").Append(new Translator(this).DefaultSql(c)).Append(")");
            if (t.IsString || t.Kind == SqlKind.UniqueIdentifier) sb.Append(" COLLATE TSQL");
            return sb.ToString();
        }

        string TableDdl(TableDef td, string sqliteName, bool temp)
        {
            var parts = td.Columns.Select(ColumnDdl).ToList();
            var id = td.IdentityColumn;
            string Cols(List<string> cs) => "(" + string.Join(",", cs.Select(Translator.Q)) + ")";
            if (td.Key.Count > 0 && !(id != null && td.Key.Count == 1 && td.Key[0].Equals(id.Name, StringComparison.OrdinalIgnoreCase)))
                parts.Add((id == null ? "PRIMARY KEY" : "UNIQUE") + Cols(td.Key));
            foreach (var u in td.Uniques) parts.Add("UNIQUE" + Cols(u));
            return "CREATE " + (temp ? "TEMP " : "") + "TABLE " + Translator.Q(sqliteName) + " (" + string.Join(", ", parts) + ")";
        }

        static string IndexDdl(TableDef td, IndexDef ix) =>
            "CREATE " + (ix.Unique ? "UNIQUE " : "") + "INDEX " + (td.SqliteName.StartsWith("#") || td.SqliteName.StartsWith("@") ? "temp." : "")
            + Translator.Q(td.SqliteName + "__" + ix.Name) + " ON " + Translator.Q(td.SqliteName) + "(" + string.Join(",", ix.Columns.Select(Translator.Q)) + ")";

        /// <summary>Creates a table (a #temporary one for this session when its name starts with #).</summary>
        void CreateTable(TableDef td)
        {
            bool temp = td.Name.StartsWith("#");
            Raw(TableDdl(td, td.SqliteName, temp));
            if (td.IdentityColumn != null && td.IdentityColumn.Seed != 1) Reseed(td);
            if (temp)
            {
                temps[td.Name] = td;
                var owner = frames.LastOrDefault(f => f.OwnsTemps) ?? F;
                owner.Temps.Add(td.Name);
            }
            else SaveTable(td);
        }

        void Reseed(TableDef td)
        {
            string seq = (td.SqliteName.StartsWith("#") || td.SqliteName.StartsWith("@") ? "temp." : "main.") + "sqlite_sequence";
            using var cmd = conn.CreateCommand();
            cmd.CommandText = "DELETE FROM " + seq + " WHERE name = $n; INSERT INTO " + seq + "(name, seq) VALUES ($n, $s)";
            cmd.Parameters.AddWithValue("$n", td.SqliteName);
            cmd.Parameters.AddWithValue("$s", td.IdentityColumn.Seed - 1);
            cmd.ExecuteNonQuery();
        }

        /// <summary>Gives a table a new shape the SQLite way: a new table, the rows copied, the old one
        /// dropped and the new one renamed.</summary>
        void Rebuild(TableDef td, TableDef old)
        {
            string tmp = "__rebuild_" + td.SqliteName;
            Raw(TableDdl(td, tmp, td.Name.StartsWith("#")));
            var common = td.Columns.Where(c => old.Find(c.Name) != null || c.Nullable && !c.Identity).ToList();
            string select = string.Join(",", common.Select(c =>
            {
                var o = old.Find(c.Name);
                if (o == null) return "NULL";
                string q = Translator.Q(o.Name);
                return o.Type == c.Type ? q : "t_conv(" + q + "," + Translator.Str(c.Type) + ",0," + Translator.Str(o.Type) + ")";
            }));
            Pending = null;
            try
            {
                Raw("INSERT INTO " + Translator.Q(tmp) + "(" + string.Join(",", common.Select(c => Translator.Q(c.Name))) + ") SELECT " + select + " FROM " + Translator.Q(td.SqliteName));
            }
            catch (SqliteException e)
            {
                Raw("DROP TABLE " + Translator.Q(tmp));
                throw MapError(e, "INSERT");
            }
            Raw("DROP TABLE " + Translator.Q(td.SqliteName));
            Raw("ALTER TABLE " + Translator.Q(tmp) + " RENAME TO " + Translator.Q(td.SqliteName));
            foreach (var ix in td.Indexes) Raw(IndexDdl(td, ix));
        }

        /// <summary>DECLARE @t TABLE (...): a temporary SQLite table for the variable, reused when a
        /// table of the same shape is free (so nothing is created or dropped while a query runs).</summary>
        TableDef DeclareTable(DeclareTableVariableBody body, TSqlFragment by)
        {
            string name = body.VariableName.Value;
            if (F.Vars.TryGetValue(name, out var existing) && existing.DeclaredBy == by) return existing.Table;
            var td = FreeTableVar(body);
            freeTableVars.Remove(td);
            if (td.IdentityColumn != null)
                try { Raw("DELETE FROM temp.sqlite_sequence WHERE name = " + Translator.Str(td.SqliteName)); if (td.IdentityColumn.Seed != 1) Reseed(td); }
                catch (SqliteException) { }
            td.Name = name;
            Declare(name, null, by).Table = td;
            F.TableVars.Add(td);
            return td;
        }

        /// <summary>A free table of the variable's shape, made when none is free. A query that calls a
        /// table-valued function gets its table before it runs: a table made while a SQLite
        /// statement runs aborts that statement.</summary>
        internal TableDef FreeTableVar(DeclareTableVariableBody body)
        {
            var shape = FromDefinition(body.VariableName.Value, body.Definition);
            string sig = TableDdl(shape, "x", true);
            var td = freeTableVars.FirstOrDefault(t => TableDdl(t, "x", true) == sig);
            if (td != null) return td;
            shape.SqliteName = "@" + (++tableVarSeq) + body.VariableName.Value;
            Raw(TableDdl(shape, shape.SqliteName, true));
            freeTableVars.Add(shape);
            return shape;
        }

        #endregion

        #region Views and routines

        void CreateView(ViewStatementBody v)
        {
            string name = v.SchemaObjectName.BaseIdentifier.Value;
            var existing = db.Find(name);
            bool create = v is CreateViewStatement;
            if (create && existing != null) throw TsqlError.Exists(name);
            if (!create && !(v is CreateOrAlterViewStatement) && (existing == null || existing.Type != "V")) throw TsqlError.InvalidObject(name);
            if (existing != null && existing.Type != "V") throw TsqlError.Exists(name);
            var tr = new Translator(this);
            frames.Add(new Frame());
            string sql;
            try
            {
                var sc = new Scope(null);
                string with = tr.With(v.SelectStatement.WithCtesAndXmlNamespaces, sc);
                var names = v.Columns.Count > 0 ? v.Columns.Select(c => c.Value).ToArray() : null;
                sql = with + tr.Query(v.SelectStatement.QueryExpression, sc, names, null).Sql;
            }
            finally { frames.RemoveAt(frames.Count - 1); }
            Raw("DROP VIEW IF EXISTS " + Translator.Q(name));
            Raw("CREATE VIEW " + Translator.Q(name) + " AS " + sql);
            Catalog(c => db.Save(c, new ObjectDef { Name = name, Type = "V", Definition = Translator.Text(v) }));
        }

        void SaveRoutine(string name, string type, TSqlStatement s, bool create)
        {
            var existing = db.Find(name);
            if (create && existing != null) throw TsqlError.Exists(name);
            if (existing != null && existing.Type == "U") throw TsqlError.Exists(name);
            bool alter = s is AlterProcedureStatement || s is AlterFunctionStatement;
            if (alter && existing == null) throw TsqlError.InvalidObject(name);
            Catalog(c => db.Save(c, new ObjectDef { Name = name, Type = type, Definition = Translator.Text(s) }));
        }

        #endregion
    }
}
