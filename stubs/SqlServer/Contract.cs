// Stand-in for Microsoft SQL Server (not the real product): the boundary between the TDS
// listener (Tds/) and the T-SQL engine over SQLite (Engine/).
using System;
using System.Collections.Generic;

namespace SqlServerStandIn
{
    /// <summary>SQL Server column and parameter types that the stand-in answers with.</summary>
    public enum SqlKind
    {
        Bit, TinyInt, SmallInt, Int, BigInt, Decimal, Money, SmallMoney, Float, Real,
        DateTime, SmallDateTime, Date, Char, VarChar, NChar, NVarChar, Text, NText,
        Binary, VarBinary, Image, UniqueIdentifier
    }

    /// <summary>A result column, a table column or a parameter's type.</summary>
    public sealed class ColumnInfo
    {
        public string Name;
        public SqlKind Kind;
        /// <summary>Characters or bytes for the char and binary kinds; -1 for (max).</summary>
        public int Length;
        public byte Precision;
        public byte Scale;
        public bool Nullable = true;
        public bool IsIdentity;
    }

    /// <summary>An RPC parameter. Value is DBNull.Value for NULL, else bool, byte, short, int,
    /// long, decimal, double, float, DateTime, string, byte[] or Guid.</summary>
    public sealed class Parameter
    {
        public string Name;
        public ColumnInfo Type;
        public object Value;
        public bool IsOutput;
    }

    /// <summary>What a statement sends back; the TDS side turns each call into tokens.</summary>
    public interface IResultSink
    {
        void BeginResultSet(IReadOnlyList<ColumnInfo> columns);
        /// <summary>Values as for Parameter.Value, one per column of the open result set.</summary>
        void Row(object[] values);
        void EndResultSet(long rowCount);
        /// <summary>INSERT/UPDATE/DELETE/SELECT INTO done (sent only while NOCOUNT is off).</summary>
        void RowsAffected(long count);
        /// <summary>PRINT and other informational messages.</summary>
        void Info(int number, string message);
        /// <summary>An error; the engine stops the batch after it, as SQL Server does for most errors.</summary>
        void Error(int number, byte severity, byte state, string message, int line, string procName);
        void ReturnStatus(int status);
        /// <summary>An OUTPUT parameter's value after an RPC.</summary>
        void ReturnValue(Parameter output);
    }

    /// <summary>One client connection.</summary>
    public interface ISession : IDisposable
    {
        string Database { get; }
        void ChangeDatabase(string name);
        /// <summary>@@TRANCOUNT.</summary>
        int TransactionCount { get; }
        void ExecuteBatch(string sql, IResultSink sink);
        /// <summary>An RPC by name: sp_executesql (statement, declarations, values), or a stored procedure.</summary>
        void ExecuteRpc(string procName, IList<Parameter> parameters, IResultSink sink);
        void BeginTransaction();
        void Commit();
        void Rollback();
        /// <summary>A table's columns (for SqlBulkCopy's metadata query); null when there is no such table.</summary>
        IReadOnlyList<ColumnInfo> GetTableColumns(string table);
        void BulkInsert(string table, IReadOnlyList<ColumnInfo> columns, IEnumerable<object[]> rows);
    }

    /// <summary>Keeps each database in a SQLite file of the data folder; a database that does not
    /// exist yet is created by running the *.sql scripts of its scripts folder (recursively, in
    /// ordinal order of their relative paths, batches split on GO lines).</summary>
    public interface IEngine
    {
        ISession OpenSession(string database, string user);
    }
}
