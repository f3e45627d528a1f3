// Stand-in for Microsoft SQL Server (not the real product): T-SQL queries and data changes
// (SELECT with TOP, joins, derived tables, CTEs, table-valued functions; INSERT, UPDATE and
// DELETE with their FROM forms) as SQLite SQL.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn.Engine
{
    internal sealed partial class Translator
    {
        #region Queries

        public QueryResult Select(SelectStatement s)
        {
            var sc = new Scope(null);
            string with = With(s.WithCtesAndXmlNamespaces, sc);
            if (s.QueryExpression.ForClause != null && !(s.QueryExpression.ForClause is BrowseForClause))
            {
                if (s.QueryExpression is QuerySpecification spec && s.QueryExpression.ForClause is XmlForClause xml)
                {
                    var x = XmlPath(spec, xml, sc);
                    return new QueryResult { Sql = with + "SELECT " + x.S, Cols = new List<Col> { new Col("XML_F52E2B61-18A1-11d1-B105-00805F49916B", x.T) } };
                }
                // FOR JSON fails as not supported in this stub, unlike SQL Server, which returns
                // the rows as JSON text.
                throw TsqlError.NotSupported("FOR");
            }
            var r = Query(s.QueryExpression, sc, null, null);
            r.Sql = with + r.Sql;
            return r;
        }

        public string With(WithCtesAndXmlNamespaces w, Scope sc)
        {
            if (w == null || w.CommonTableExpressions.Count == 0) return "";
            sc.Ctes = new Dictionary<string, List<Col>>(StringComparer.OrdinalIgnoreCase);
            var parts = new List<string>();
            foreach (var cte in w.CommonTableExpressions)
            {
                string name = cte.ExpressionName.Value;
                var names = cte.Columns.Count > 0 ? cte.Columns.Select(c => c.Value).ToArray() : null;
                sc.Ctes[name] = null;
                var q = cte.QueryExpression;
                if (q is BinaryQueryExpression bq)
                {
                    var first = Query(bq.FirstQueryExpression, sc, names, null);
                    sc.Ctes[name] = first.Cols;
                }
                var r = Query(q, sc, names, null);
                sc.Ctes[name] = r.Cols;
                parts.Add(Q(name) + " AS (" + r.Sql + ")");
            }
            return "WITH " + string.Join(", ", parts) + " ";
        }

        public QueryResult Query(QueryExpression q, Scope outer, string[] names, SqlType[] targets)
        {
            switch (q)
            {
                case QuerySpecification spec: return Spec(spec, outer, names, targets, false);
                case QueryParenthesisExpression p:
                {
                    var inner = Query(p.QueryExpression, outer, names, targets);
                    if (p.OrderByClause == null && p.OffsetClause == null) return inner;
                    var sc = new Scope(outer) { SelectCols = inner.Cols };
                    sc.Srcs.Add(new Src { Alias = "__p", Cols = inner.Cols });
                    return new QueryResult { Sql = "SELECT * FROM (" + inner.Sql + ") AS __p " + OrderBy(p.OrderByClause, sc, inner.Cols) + Offset(p.OffsetClause, sc), Cols = inner.Cols };
                }
                case BinaryQueryExpression b:
                {
                    var l = Query(b.FirstQueryExpression, outer, names, targets);
                    var r = Query(b.SecondQueryExpression, outer, null, targets);
                    string op = b.BinaryQueryExpressionType == BinaryQueryExpressionType.Union ? (b.All ? " UNION ALL " : " UNION ")
                        : b.BinaryQueryExpressionType == BinaryQueryExpressionType.Except ? " EXCEPT " : " INTERSECT ";
                    List<Col> cols = null;
                    if (l.Cols != null && r.Cols != null && l.Cols.Count == r.Cols.Count)
                        cols = l.Cols.Select((c, i) => new Col(c.Name, r.Cols[i].Type == null ? c.Type : c.Type == null ? null : SqlType.Higher(c.Type, r.Cols[i].Type))).ToList();
                    else cols = l.Cols;
                    string sql = Part(b.FirstQueryExpression, l.Sql) + op + Part(b.SecondQueryExpression, r.Sql);
                    if (b.OrderByClause != null)
                    {
                        var sc = new Scope(outer) { SelectCols = cols };
                        sql += " " + CompoundOrder(b.OrderByClause, FirstSpec(b), sc, cols);
                    }
                    sql += Offset(b.OffsetClause, new Scope(outer));
                    return new QueryResult { Sql = sql, Cols = cols };
                }
                default: throw TsqlError.NotSupported(q.GetType().Name);
            }
        }

        static QuerySpecification FirstSpec(QueryExpression q)
        {
            while (true)
            {
                switch (q)
                {
                    case QuerySpecification s: return s;
                    case QueryParenthesisExpression p: q = p.QueryExpression; break;
                    case BinaryQueryExpression b: q = b.FirstQueryExpression; break;
                    default: return null;
                }
            }
        }

        /// <summary>A member of a compound select: SQLite takes no ORDER BY, LIMIT or parentheses there.</summary>
        static string Part(QueryExpression q, string sql)
        {
            bool plain = q is QuerySpecification s && s.OrderByClause == null && s.TopRowFilter == null && s.OffsetClause == null;
            return plain ? sql : "SELECT * FROM (" + sql + ")";
        }

        string CompoundOrder(OrderByClause ob, QuerySpecification first, Scope sc, List<Col> cols)
        {
            var items = new List<string>();
            foreach (var e in ob.OrderByElements)
            {
                string term;
                if (e.Expression is IntegerLiteral il) term = il.Value;
                else if (e.Expression is ColumnReferenceExpression cr && cr.MultiPartIdentifier != null)
                {
                    string n = cr.MultiPartIdentifier.Identifiers.Last().Value;
                    int k = cols?.FindIndex(c => string.Equals(c.Name, n, StringComparison.OrdinalIgnoreCase)) ?? -1;
                    term = k >= 0 ? (k + 1).ToString() : Q(n);
                }
                else
                {
                    string text = Text(e.Expression);
                    int k = first?.SelectElements.ToList().FindIndex(x => x is SelectScalarExpression ss && Text(ss.Expression) == text) ?? -1;
                    term = k >= 0 ? (k + 1).ToString() : Scalar(e.Expression, sc).S;
                }
                items.Add(term + (e.SortOrder == SortOrder.Descending ? " DESC" : ""));
            }
            return "ORDER BY " + string.Join(", ", items);
        }

        public static string Text(TSqlFragment f)
        {
            if (f == null || f.FirstTokenIndex < 0) return "";
            var sb = new StringBuilder();
            for (int i = f.FirstTokenIndex; i <= f.LastTokenIndex; i++) sb.Append(f.ScriptTokenStream[i].Text);
            return sb.ToString();
        }

        public static string ElementName(SelectElement e)
        {
            if (e is SelectScalarExpression s)
            {
                if (s.ColumnName != null) return s.ColumnName.Value;
                if (s.Expression is ColumnReferenceExpression c && c.ColumnType == ColumnType.Regular) return c.MultiPartIdentifier.Identifiers.Last().Value;
            }
            return "";
        }

        QueryResult Spec(QuerySpecification q, Scope outer, string[] names, SqlType[] targets, bool inXml)
        {
            if (q.ForClause != null && !inXml) throw TsqlError.NotSupported("FOR XML");
            var sc = new Scope(outer);
            var sb = new StringBuilder("SELECT ");
            if (q.UniqueRowFilter == UniqueRowFilter.Distinct) sb.Append("DISTINCT ");
            string from = q.FromClause == null ? "" : " FROM " + string.Join(", ", q.FromClause.TableReferences.Select(t => From(t, sc)));
            var cols = new List<Col>();
            bool known = true;
            var items = new List<string>();
            foreach (var el in q.SelectElements)
            {
                switch (el)
                {
                    case SelectStarExpression star:
                    {
                        string qual = star.Qualifier?.Identifiers.Last().Value;
                        var srcs = sc.Srcs.Where(s => qual == null || string.Equals(s.Alias, qual, StringComparison.OrdinalIgnoreCase)).ToList();
                        if (srcs.Count == 0) throw new TsqlError(qual == null ? 263 : 4104, qual == null ? "Must specify table to select from." : "The multi-part identifier \"" + qual + "\" could not be bound.");
                        foreach (var s in srcs)
                        {
                            if (s.Cols == null) { known = false; items.Add(Q(s.Alias) + ".*"); continue; }
                            foreach (var c in s.Cols)
                            {
                                var ex = new Ex(Q(s.Alias) + "." + Q(c.Name), c.Type);
                                string nm = names != null && cols.Count < names.Length ? names[cols.Count] : c.Name;
                                if (targets != null && cols.Count < targets.Length) ex = Coerce(ex, targets[cols.Count]);
                                items.Add(ex.S + " AS " + Q(nm));
                                cols.Add(new Col(nm, ex.T));
                            }
                        }
                        break;
                    }
                    case SelectScalarExpression se:
                    {
                        var ex = Scalar(se.Expression, sc);
                        if (targets != null && cols.Count < targets.Length) ex = Coerce(ex, targets[cols.Count]);
                        string nm = names != null && cols.Count < names.Length ? names[cols.Count] : ElementName(se);
                        items.Add(nm == "" ? ex.S : ex.S + " AS " + Q(nm));
                        cols.Add(new Col(nm, ex.T));
                        break;
                    }
                    case SelectSetVariable sv:
                    {
                        var v = ses.FindVar(sv.Variable.Name) ?? throw TsqlError.MustDeclare(sv.Variable.Name);
                        assigning = true;
                        var ex = Scalar(sv.Expression, sc);
                        if (sv.AssignmentKind != AssignmentKind.Equals) ex = Arith(Compound(sv.AssignmentKind), Variable(v.Name), ex);
                        assigning = false;
                        items.Add("t_setvar(" + Assigned.IndexOf(v) + "," + ex.S + "," + Str(ex.T?.Code ?? "") + ")");
                        cols.Add(new Col("", null));
                        break;
                    }
                }
            }
            sc.SelectCols = cols;
            // An ORDER BY is translated in every query specification, also inside a derived table
            // or CTE that has no TOP, OFFSET or FOR XML, unlike SQL Server, which rejects that
            // with error 1033.
            string order = q.OrderByClause == null ? "" : " " + OrderBy(q.OrderByClause, sc, cols);
            if (Assigned != null && order != "" && q.GroupByClause == null)
            {
                // Assignments run row by row in the order asked: a window over that order makes SQLite
                // evaluate them after sorting.
                items.Add("row_number() OVER (" + order.Trim() + ")");
                order = "";
            }
            sb.Append(string.Join(", ", items)).Append(from);
            if (q.WhereClause != null)
            {
                if (q.WhereClause.Cursor != null) throw TsqlError.NotSupported("WHERE CURRENT OF");
                sb.Append(" WHERE ").Append(Bool(q.WhereClause.SearchCondition, sc));
            }
            if (q.GroupByClause != null)
            {
                var gs = new List<string>();
                foreach (var g in q.GroupByClause.GroupingSpecifications)
                {
                    // ROLLUP, CUBE, GROUPING SETS and the empty grouping () fail as not supported
                    // in this stub, unlike SQL Server, which accepts them.
                    if (!(g is ExpressionGroupingSpecification eg)) throw TsqlError.NotSupported("GROUP BY " + g.GetType().Name);
                    var ex = Scalar(eg.Expression, sc);
                    gs.Add(ex.T != null && ex.T.IsString ? ex.S + " COLLATE TSQL" : ex.S);
                }
                sb.Append(" GROUP BY ").Append(string.Join(", ", gs));
            }
            if (q.HavingClause != null) sb.Append(" HAVING ").Append(Bool(q.HavingClause.SearchCondition, sc));
            sb.Append(order);
            string sql = sb.ToString();
            // The WITH TIES flag of TOP is never read, so TOP ... WITH TIES returns exactly the
            // TOP count in this stub, unlike SQL Server, which adds the rows that tie with the
            // last one on the ORDER BY values.
            if (q.TopRowFilter != null)
            {
                var top = Scalar(q.TopRowFilter.Expression, sc);
                if (q.TopRowFilter.Percent)
                {
                    if (!(top.IsLit && Convert.ToDouble(top.Lit, CultureInfo.InvariantCulture) >= 100))
                        sql += " LIMIT (SELECT t_ceiling(count(*) * " + P(top) + " / 100.0) FROM (" + sql + "))";
                }
                else sql += " LIMIT " + top.S;
            }
            else sql += Offset(q.OffsetClause, sc);
            return new QueryResult { Sql = sql, Cols = known ? cols : null };
        }

        static BinaryExpressionType Compound(AssignmentKind k)
        {
            switch (k)
            {
                case AssignmentKind.AddEquals: return BinaryExpressionType.Add;
                case AssignmentKind.SubtractEquals: return BinaryExpressionType.Subtract;
                case AssignmentKind.MultiplyEquals: return BinaryExpressionType.Multiply;
                case AssignmentKind.DivideEquals: return BinaryExpressionType.Divide;
                case AssignmentKind.ModEquals: return BinaryExpressionType.Modulo;
                case AssignmentKind.BitwiseAndEquals: return BinaryExpressionType.BitwiseAnd;
                case AssignmentKind.BitwiseOrEquals: return BinaryExpressionType.BitwiseOr;
                default: return BinaryExpressionType.BitwiseXor;
            }
        }

        string Offset(OffsetClause o, Scope sc)
        {
            if (o == null) return "";
            return " LIMIT " + (o.FetchExpression == null ? "-1" : Scalar(o.FetchExpression, sc).S) + " OFFSET " + Scalar(o.OffsetExpression, sc).S;
        }

        string OrderBy(OrderByClause ob, Scope sc, List<Col> select)
        {
            var items = new List<string>();
            foreach (var e in ob.OrderByElements)
            {
                string term;
                if (e.Expression is IntegerLiteral il) term = il.Value;
                else
                {
                    Col alias = null;
                    if (select != null && e.Expression is ColumnReferenceExpression cr && cr.MultiPartIdentifier?.Count == 1)
                        alias = select.FirstOrDefault(c => string.Equals(c.Name, cr.MultiPartIdentifier.Identifiers[0].Value, StringComparison.OrdinalIgnoreCase));
                    var ex = alias != null ? new Ex(Q(alias.Name), alias.Type) : Scalar(e.Expression, sc);
                    term = ex.T != null && ex.T.IsString ? ex.S + " COLLATE TSQL" : ex.S;
                }
                items.Add(term + (e.SortOrder == SortOrder.Descending ? " DESC" : ""));
            }
            return "ORDER BY " + string.Join(", ", items);
        }

        #endregion

        #region FROM

        string From(TableReference t, Scope sc)
        {
            switch (t)
            {
                case NamedTableReference nt:
                {
                    var src = ResolveNamed(nt.SchemaObject, sc, out string sql);
                    string alias = nt.Alias?.Value ?? nt.SchemaObject.BaseIdentifier.Value;
                    sc.Srcs.Add(new Src { Alias = alias, Cols = src });
                    return sql + " AS " + Q(alias);
                }
                case VariableTableReference vt:
                {
                    var v = ses.FindVar(vt.Variable.Name);
                    if (v?.Table == null) throw new TsqlError(1087, "Must declare the table variable \"" + vt.Variable.Name + "\".", 15);
                    string alias = vt.Alias?.Value ?? vt.Variable.Name;
                    sc.Srcs.Add(new Src { Alias = alias, Cols = v.Table.Columns.Select(c => new Col(c.Name, c.T)).ToList() });
                    return Q(v.Table.SqliteName) + " AS " + Q(alias);
                }
                case QualifiedJoin j:
                {
                    string l = From(j.FirstTableReference, sc);
                    string r = From(j.SecondTableReference, sc);
                    string kind = j.QualifiedJoinType switch
                    {
                        QualifiedJoinType.LeftOuter => " LEFT JOIN ", QualifiedJoinType.RightOuter => " RIGHT JOIN ",
                        QualifiedJoinType.FullOuter => " FULL JOIN ", _ => " JOIN "
                    };
                    return l + kind + r + " ON " + Bool(j.SearchCondition, sc);
                }
                case UnqualifiedJoin u:
                    // CROSS APPLY and OUTER APPLY fail as not supported in this stub, unlike SQL
                    // Server, where the right side may use columns of the left side and is
                    // evaluated once per left row.
                    if (u.UnqualifiedJoinType != UnqualifiedJoinType.CrossJoin) throw TsqlError.NotSupported(u.UnqualifiedJoinType == UnqualifiedJoinType.CrossApply ? "CROSS APPLY" : "OUTER APPLY");
                    return From(u.FirstTableReference, sc) + " CROSS JOIN " + From(u.SecondTableReference, sc);
                case JoinParenthesisTableReference jp: return "(" + From(jp.Join, sc) + ")";
                case QueryDerivedTable d:
                {
                    var names = d.Columns.Count > 0 ? d.Columns.Select(c => c.Value).ToArray() : null;
                    var r = Query(d.QueryExpression, sc.Parent ?? new Scope(null) { Ctes = sc.Ctes }, names, null);
                    string alias = d.Alias?.Value ?? "__d" + sc.Srcs.Count;
                    sc.Srcs.Add(new Src { Alias = alias, Cols = r.Cols });
                    return "(" + r.Sql + ") AS " + Q(alias);
                }
                case InlineDerivedTable iv:
                {
                    var names = iv.Columns.Select(c => c.Value).ToList();
                    var rows = iv.RowValues.Select(rv => rv.ColumnValues.Select(v => Scalar(v, sc)).ToList()).ToList();
                    var cols = names.Select((n, i) => new Col(n, rows.Select(r => r[i].T).Aggregate((SqlType)null, SqlType.Higher))).ToList();
                    string sql = string.Join(" UNION ALL ", rows.Select(r => "SELECT " + string.Join(", ", r.Select((x, i) => Coerce(x, cols[i].Type).S + " AS " + Q(names[i])))));
                    string alias = iv.Alias.Value;
                    sc.Srcs.Add(new Src { Alias = alias, Cols = cols });
                    return "(" + sql + ") AS " + Q(alias);
                }
                case SchemaObjectFunctionTableReference ft:
                {
                    var r = ses.FindRoutine(ft.SchemaObject.BaseIdentifier.Value);
                    if (r == null || r.Type != "IF" && r.Type != "TF") throw TsqlError.InvalidObject(string.Join(".", ft.SchemaObject.Identifiers.Select(i => i.Value)));
                    var def = (FunctionStatementBody)ses.RoutineBody(r);
                    if (def.ReturnType is TableValuedFunctionReturnType tv) ses.FreeTableVar(tv.DeclareTableVariableBody);
                    var cols = ses.FunctionColumns(r);
                    var args = ft.Parameters.Select(p => Scalar(p, sc)).ToList();
                    // Too many arguments also give error 216 in this stub, while SQL Server
                    // reports a call with too many arguments as error 8144.
                    if (args.Count != def.Parameters.Count)
                        throw new TsqlError(216, "Parameters were not supplied for the function '" + r.Name + "'.");
                    var call = new StringBuilder("t_tvf(" + Str(r.Name));
                    for (int i = 0; i < args.Count; i++) call.Append(",").Append(Coerce(args[i], SqlType.From(def.Parameters[i].DataType)).S);
                    call.Append(")");
                    string alias = ft.Alias?.Value ?? r.Name;
                    var names = ft.Columns.Count > 0 ? ft.Columns.Select(c => c.Value).ToList() : cols.Select(c => c.Name).ToList();
                    sc.Srcs.Add(new Src { Alias = alias, Cols = cols.Select((c, i) => new Col(names[i], c.Type)).ToList() });
                    string sel = string.Join(", ", cols.Select((c, i) => "json_extract(value,'$[" + i + "]') AS " + Q(names[i])));
                    return "(SELECT " + sel + " FROM json_each(" + call + ")) AS " + Q(alias);
                }
                default: throw TsqlError.NotSupported(t.GetType().Name);
            }
        }

        /// <summary>A table, view, CTE, temporary table or system view by its T-SQL name: its columns
        /// and its SQLite name.</summary>
        List<Col> ResolveNamed(SchemaObjectName n, Scope sc, out string sql)
        {
            string name = n.BaseIdentifier.Value;
            string schema = n.SchemaIdentifier?.Value;
            if (schema == null)
                for (var s = sc; s != null; s = s.Parent)
                    if (s.Ctes != null && s.Ctes.TryGetValue(name, out var cte)) { sql = Q(name); return cte; }
            if (schema != null && (schema.Equals("sys", StringComparison.OrdinalIgnoreCase) || schema.Equals("information_schema", StringComparison.OrdinalIgnoreCase))
                || schema == null && (name.Equals("sysobjects", StringComparison.OrdinalIgnoreCase) || name.Equals("syscolumns", StringComparison.OrdinalIgnoreCase)))
            {
                var sv = SystemViews.Find(schema, name) ?? throw TsqlError.InvalidObject(string.Join(".", n.Identifiers.Select(i => i.Value)));
                sql = Q(sv.SqliteName);
                return sv.Cols;
            }
            // For user tables, views and routines the schema part of the name, and any database or
            // server part, is not used, so dbo.T and x.T find the same table in this stub, unlike
            // SQL Server, which keeps the objects of each schema apart.
            var table = ses.FindTable(name);
            if (table != null) { sql = Q(table.SqliteName); return table.Columns.Select(c => new Col(c.Name, c.T)).ToList(); }
            var obj = ses.FindRoutine(name);
            if (obj != null && obj.Type == "V") { sql = Q(obj.Name); return ses.ViewColumns(obj); }
            throw TsqlError.InvalidObject(string.Join(".", n.Identifiers.Select(i => i.Value)));
        }

        #endregion

        #region Data changes

        public TableDef Target(TableReference t, out string alias)
        {
            switch (t)
            {
                case NamedTableReference nt:
                {
                    alias = nt.Alias?.Value;
                    var td = ses.FindTable(nt.SchemaObject.BaseIdentifier.Value);
                    if (td == null)
                    {
                        var obj = ses.FindRoutine(nt.SchemaObject.BaseIdentifier.Value);
                        // Any view named as the target of a data change gives error 4405 in this
                        // stub, unlike SQL Server, which lets INSERT, UPDATE and DELETE change a
                        // view when the change touches a single base table.
                        if (obj != null && obj.Type == "V") throw new TsqlError(4405, "View or function '" + obj.Name + "' is not updatable because the modification affects multiple base tables.");
                        throw TsqlError.InvalidObject(string.Join(".", nt.SchemaObject.Identifiers.Select(i => i.Value)));
                    }
                    return td;
                }
                case VariableTableReference vt:
                {
                    alias = vt.Alias?.Value;
                    var v = ses.FindVar(vt.Variable.Name);
                    if (v?.Table == null) throw new TsqlError(1087, "Must declare the table variable \"" + vt.Variable.Name + "\".", 15);
                    return v.Table;
                }
                default: throw TsqlError.NotSupported(t.GetType().Name);
            }
        }

        public List<ColumnDef> InsertColumns(TableDef td, IList<ColumnReferenceExpression> cols, bool identityInsert)
        {
            if (cols.Count == 0) return td.Columns.Where(c => identityInsert || !c.Identity).ToList();
            return cols.Select(c =>
            {
                string n = c.MultiPartIdentifier.Identifiers.Last().Value;
                var col = td.Find(n) ?? throw TsqlError.InvalidColumn(n);
                if (col.Identity && !identityInsert)
                    throw new TsqlError(544, "Cannot insert explicit value for identity column in table '" + td.Name + "' when IDENTITY_INSERT is set to OFF.");
                return col;
            }).ToList();
        }

        /// <summary>INSERT ... VALUES or INSERT ... SELECT.</summary>
        public string Insert(InsertStatement st, TableDef td, List<ColumnDef> cols)
        {
            var spec = st.InsertSpecification;
            var sc = new Scope(null);
            string with = With(st.WithCtesAndXmlNamespaces, sc);
            string head = "INSERT INTO " + Q(td.SqliteName) + "(" + string.Join(",", cols.Select(c => Q(c.Name))) + ") ";
            switch (spec.InsertSource)
            {
                case ValuesInsertSource vs:
                {
                    if (vs.IsDefaultValues) return "INSERT INTO " + Q(td.SqliteName) + " DEFAULT VALUES";
                    var rows = new List<string>();
                    foreach (var row in vs.RowValues)
                    {
                        if (row.ColumnValues.Count != cols.Count)
                            throw row.ColumnValues.Count > cols.Count
                                ? new TsqlError(110, "There are fewer columns in the INSERT statement than values specified in the VALUES clause. The number of values in the VALUES clause must match the number of columns specified in the INSERT statement.", 15)
                                : new TsqlError(109, "There are more columns in the INSERT statement than values specified in the VALUES clause. The number of values in the VALUES clause must match the number of columns specified in the INSERT statement.", 15);
                        rows.Add("(" + string.Join(",", row.ColumnValues.Select((v, i) =>
                            v is DefaultLiteral ? DefaultSql(cols[i]) : Coerce(Scalar(v, sc), cols[i].T).S)) + ")");
                    }
                    return with + head + "VALUES " + string.Join(",", rows);
                }
                case SelectInsertSource ss:
                {
                    var r = Query(ss.Select, sc, null, cols.Select(c => c.T).ToArray());
                    if (r.Cols != null && r.Cols.Count != cols.Count)
                        throw new TsqlError(120, "The select list for the INSERT statement contains " + (r.Cols.Count < cols.Count ? "fewer" : "more") + " items than the insert list. The number of SELECT values must match the number of INSERT columns.", 15);
                    return with + head + r.Sql;
                }
                // INSERT ... EXECUTE fails as not supported in this stub, unlike SQL Server, which
                // inserts the rows of the result sets the procedure returns.
                default: throw TsqlError.NotSupported(spec.InsertSource.GetType().Name);
            }
        }

        public string DefaultSql(ColumnDef c)
        {
            if (c.Default == null) return "NULL";
            var e = new TSql170Parser(true).ParseExpression(new System.IO.StringReader(c.Default), out var errs);
            if (errs.Count > 0) return "NULL";
            return Coerce(Scalar(e, new Scope(null)), c.T).S;
        }

        public string Update(UpdateStatement st)
        {
            var u = st.UpdateSpecification;
            var sc = new Scope(null);
            string with = With(st.WithCtesAndXmlNamespaces, sc);
            var td = TargetInFrom(u.Target, u.FromClause, sc, out string alias, out string from);
            var sets = new List<(ColumnDef col, Ex val)>();
            foreach (var s in u.SetClauses)
            {
                // SET @variable = expression, and the combined @variable = column = expression
                // form, fail as not supported in this stub, unlike SQL Server, which assigns the
                // variable as the rows are updated.
                if (!(s is AssignmentSetClause a) || a.Variable != null || a.Column == null) throw TsqlError.NotSupported("SET @variable in UPDATE");
                string n = a.Column.MultiPartIdentifier.Identifiers.Last().Value;
                var col = td.Find(n) ?? throw TsqlError.InvalidColumn(n);
                if (col.Identity) throw new TsqlError(8102, "Cannot update identity column '" + col.Name + "'.");
                var v = Scalar(a.NewValue, sc);
                if (a.AssignmentKind != AssignmentKind.Equals) v = Arith(Compound(a.AssignmentKind), new Ex(Q(alias) + "." + Q(col.Name), col.T), v);
                sets.Add((col, Coerce(v, col.T)));
            }
            string where = u.WhereClause == null ? "" : " WHERE " + Bool(u.WhereClause.SearchCondition, sc);
            // The PERCENT flag of TOP is not read here nor in DELETE below, so TOP (10) PERCENT
            // changes at most 10 rows in this stub, unlike SQL Server, which takes that percentage
            // of the qualifying rows.
            string top = u.TopRowFilter == null ? "" : " LIMIT " + Scalar(u.TopRowFilter.Expression, sc).S;
            string inner = "SELECT " + Q(alias) + ".rowid AS __rid" + string.Concat(sets.Select((s, i) => ", " + s.val.S + " AS v" + i)) + " FROM " + from + where + top;
            return with + "UPDATE " + Q(td.SqliteName) + " SET " + string.Join(", ", sets.Select((s, i) => Q(s.col.Name) + " = __u.v" + i))
                + " FROM (" + inner + ") AS __u WHERE " + Q(td.SqliteName) + ".rowid = __u.__rid";
        }

        public string Delete(DeleteStatement st)
        {
            var d = st.DeleteSpecification;
            var sc = new Scope(null);
            string with = With(st.WithCtesAndXmlNamespaces, sc);
            var td = TargetInFrom(d.Target, d.FromClause, sc, out string alias, out string from);
            if (d.FromClause == null && d.TopRowFilter == null)
                return with + "DELETE FROM " + Q(td.SqliteName) + " AS " + Q(alias) + (d.WhereClause == null ? "" : " WHERE " + Bool(d.WhereClause.SearchCondition, sc));
            string where = d.WhereClause == null ? "" : " WHERE " + Bool(d.WhereClause.SearchCondition, sc);
            string top = d.TopRowFilter == null ? "" : " LIMIT " + Scalar(d.TopRowFilter.Expression, sc).S;
            return with + "DELETE FROM " + Q(td.SqliteName) + " WHERE rowid IN (SELECT " + Q(alias) + ".rowid FROM " + from + where + top + ")";
        }

        /// <summary>The table an UPDATE or DELETE changes, found among its FROM sources (by alias, else
        /// by name) or joined to them when it is not there.</summary>
        TableDef TargetInFrom(TableReference target, FromClause fromClause, Scope sc, out string alias, out string from)
        {
            string name = target is NamedTableReference nt ? nt.SchemaObject.BaseIdentifier.Value : ((VariableTableReference)target).Variable.Name;
            TableDef td;
            if (fromClause == null)
            {
                td = Target(target, out string a);
                alias = a ?? name;
                sc.Srcs.Add(new Src { Alias = alias, Cols = td.Columns.Select(c => new Col(c.Name, c.T)).ToList() });
                from = Q(td.SqliteName) + " AS " + Q(alias);
                return td;
            }
            from = string.Join(", ", fromClause.TableReferences.Select(t => From(t, sc)));
            var item = FindInFrom(fromClause, name, true) ?? FindInFrom(fromClause, name, false);
            if (item != null)
            {
                td = Target(item, out string a);
                alias = a ?? name;
                return td;
            }
            td = Target(target, out _);
            alias = name;
            sc.Srcs.Insert(0, new Src { Alias = alias, Cols = td.Columns.Select(c => new Col(c.Name, c.T)).ToList() });
            from = Q(td.SqliteName) + " AS " + Q(alias) + ", " + from;
            return td;
        }

        /// <summary>The FROM item whose alias (or else whose table) is 'name'.</summary>
        static TableReference FindInFrom(FromClause f, string name, bool byAlias)
        {
            TableReference found = null;
            bool Is(string s) => string.Equals(s, name, StringComparison.OrdinalIgnoreCase);
            void Walk(TableReference t)
            {
                switch (t)
                {
                    case NamedTableReference n when byAlias ? Is(n.Alias?.Value ?? n.SchemaObject.BaseIdentifier.Value) : Is(n.SchemaObject.BaseIdentifier.Value): found ??= n; break;
                    case VariableTableReference v when byAlias ? Is(v.Alias?.Value ?? v.Variable.Name) : Is(v.Variable.Name): found ??= v; break;
                    case JoinTableReference j: Walk(j.FirstTableReference); Walk(j.SecondTableReference); break;
                    case JoinParenthesisTableReference p: Walk(p.Join); break;
                }
            }
            foreach (var t in f.TableReferences) Walk(t);
            return found;
        }

        #endregion
    }
}
