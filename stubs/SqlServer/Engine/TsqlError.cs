// Stand-in for Microsoft SQL Server (not the real product): an error as SQL Server reports it.
using System;

namespace SqlServerStandIn.Engine
{
    /// <summary>
    /// Carries a SQL Server error number, severity, state, line and procedure name as an exception,
    /// and its static helpers build common errors.
    /// </summary>
    internal sealed class TsqlError : Exception
    {
        public readonly int Number;
        public readonly byte Severity;
        public readonly byte State;
        public int Line;
        public string Proc;

        public TsqlError(int number, string message, byte severity = 16, byte state = 1) : base(message)
        {
            Number = number;
            Severity = severity;
            State = state;
        }

        public static TsqlError InvalidObject(string name) => new TsqlError(208, "Invalid object name '" + name + "'.");
        public static TsqlError InvalidColumn(string name) => new TsqlError(207, "Invalid column name '" + name + "'.");
        public static TsqlError Syntax(string near) => new TsqlError(102, "Incorrect syntax near '" + near + "'.", 15);
        public static TsqlError NotSupported(string what) => new TsqlError(40517, "Keyword or statement option '" + what + "' is not supported in this version of SQL Server.", 15);
        public static TsqlError MustDeclare(string name) => new TsqlError(137, "Must declare the scalar variable \"" + name + "\".", 15);
        public static TsqlError Exists(string name) => new TsqlError(2714, "There is already an object named '" + name + "' in the database.");
    }
}
