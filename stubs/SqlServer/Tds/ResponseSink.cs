// Part of a stand-in for Microsoft SQL Server (not the real product): turns what the engine
// reports (result sets, counts, messages, return values) into the tokens of a TDS response.
using System;
using System.Collections.Generic;

namespace SqlServerStandIn.Tds
{
    internal sealed class ResponseSink : IResultSink
    {
        #region Tokens and status bits

        public const byte DoneToken = 0xFD, DoneProcToken = 0xFE, DoneInProcToken = 0xFF;
        public const int DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
        private const int CmdSelect = 0xC1, CmdInsert = 0xC3;
        private const byte ColMetaData = 0x81, RowToken = 0xD1, ErrorToken = 0xAA, InfoToken = 0xAB;
        private const byte ReturnStatusToken = 0x79, ReturnValueToken = 0xAC, EnvChangeToken = 0xE3;

        #endregion

        private readonly TdsWriter w;
        private readonly string serverName;
        private bool inProc;
        private TdsType[] types;
        private bool pending;
        private int pendingStatus, pendingCommand;
        private long pendingCount;
        private bool errorSinceDone;
        private bool sentReturnStatus;

        public ResponseSink(TdsWriter writer, string serverName)
        {
            w = writer;
            this.serverName = serverName;
        }

        /// <summary>The table named in the metadata of text, ntext and image columns.</summary>
        public string TableName { get; set; }

        /// <summary>True once the last DONE of the response is written.</summary>
        public bool Finished { get; private set; }

        /// <summary>True once an error token went out in this response.</summary>
        public bool HadError { get; private set; }

        /// <summary>Statements of an RPC end with DONEINPROC, the RPC itself with DONEPROC.</summary>
        public void StartRpc()
        {
            inProc = true;
            sentReturnStatus = false;
        }

        #region IResultSink

        public void BeginResultSet(IReadOnlyList<ColumnInfo> columns)
        {
            Flush();
            types = new TdsType[columns.Count];
            w.Byte(ColMetaData);
            w.UInt16(columns.Count);
            for (int i = 0; i < columns.Count; i++)
            {
                ColumnInfo c = columns[i];
                types[i] = TdsType.For(c);
                w.Int32(0);
                w.UInt16((c.Nullable ? 0x01 : 0) | 0x08 | (c.IsIdentity ? 0x10 : 0));
                types[i].WriteInfo(w, TableName ?? "");
                w.BVarChar(c.Name);
            }
        }

        public void Row(object[] values)
        {
            // Built aside first, so that a value that does not convert leaves no half token behind.
            TdsWriter row = new TdsWriter();
            row.Byte(RowToken);
            for (int i = 0; i < types.Length; i++)
            {
                types[i].WriteValue(row, i < values.Length ? values[i] : null);
            }
            w.Append(row);
        }

        public void EndResultSet(long rowCount)
        {
            Flush();
            SetPending(DoneCount, CmdSelect, rowCount);
        }

        public void RowsAffected(long count)
        {
            Flush();
            // Every count reported here carries the INSERT command code, whereas SQL Server's DONE
            // names the statement that produced the count, such as UPDATE or DELETE.
            SetPending(DoneCount, CmdInsert, count);
        }

        public void Info(int number, string message)
        {
            Flush();
            Message(InfoToken, number, 1, 0, message, "", 1);
        }

        public void Error(int number, byte severity, byte state, string message, int line, string procName)
        {
            Flush();
            Message(ErrorToken, number, state, severity, message, procName, line);
            HadError = true;
            errorSinceDone = true;
        }

        public void ReturnStatus(int status)
        {
            Flush();
            w.Byte(ReturnStatusToken);
            w.Int32(status);
            sentReturnStatus = true;
        }

        public void ReturnValue(Parameter output)
        {
            Flush();
            ColumnInfo type = output.Type ?? new ColumnInfo { Kind = SqlKind.NVarChar, Length = 4000 };
            TdsType t = TdsType.For(type);
            string name = output.Name ?? "";
            if (name.Length > 0 && name[0] != '@')
            {
                name = "@" + name;
            }
            TdsWriter token = new TdsWriter();
            token.Byte(ReturnValueToken);
            // The parameter ordinal is always written as 0, whereas SQL Server sends the position
            // of the output parameter in the call.
            token.UInt16(0);
            token.BVarChar(name);
            token.Byte(0x01);
            token.Int32(0);
            token.UInt16(0x01 | 0x08);
            t.WriteInfo(token, null);
            t.WriteValue(token, output.Value);
            w.Append(token);
        }

        #endregion

        #region Other tokens

        /// <summary>An INFO or ERROR token.</summary>
        public void Message(byte token, int number, int state, int severity, string message, string procName, int line)
        {
            w.Byte(token);
            int start = w.Length;
            w.UInt16(0);
            w.Int32(number);
            w.Byte(state);
            w.Byte(severity);
            w.UsVarChar(message ?? "");
            w.BVarChar(serverName);
            w.BVarChar(procName ?? "");
            w.Int32(line);
            w.PatchLength(start);
        }

        /// <summary>An ENVCHANGE whose values are B_VARCHAR strings.</summary>
        public void EnvChange(int type, string newValue, string oldValue)
        {
            Flush();
            w.Byte(EnvChangeToken);
            int start = w.Length;
            w.UInt16(0);
            w.Byte(type);
            w.BVarChar(newValue);
            w.BVarChar(oldValue);
            w.PatchLength(start);
        }

        /// <summary>An ENVCHANGE whose values are B_VARBYTE (collation, transaction descriptors).</summary>
        public void EnvChange(int type, byte[] newValue, byte[] oldValue)
        {
            Flush();
            w.Byte(EnvChangeToken);
            int start = w.Length;
            w.UInt16(0);
            w.Byte(type);
            w.Byte(newValue.Length);
            w.Bytes(newValue);
            w.Byte(oldValue.Length);
            w.Bytes(oldValue);
            w.PatchLength(start);
        }

        public void LoginAck(string programName, byte[] version)
        {
            w.Byte(0xAD);
            int start = w.Length;
            w.UInt16(0);
            w.Byte(1);
            w.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            w.BVarChar(programName);
            w.Bytes(version);
            w.PatchLength(start);
        }

        public static void Done(TdsWriter writer, byte token, int status, int command, long count)
        {
            writer.Byte(token);
            writer.UInt16(status);
            writer.UInt16(command);
            writer.Int64(count);
        }

        #endregion

        #region Ending statements and requests

        private void SetPending(int status, int command, long count)
        {
            pending = true;
            pendingStatus = status;
            pendingCommand = command;
            pendingCount = count;
        }

        /// <summary>Writes the DONE held back, now known not to be the last token.</summary>
        private void Flush()
        {
            if (pending)
            {
                pending = false;
                Done(w, inProc ? DoneInProcToken : DoneToken, pendingStatus | DoneMore | TakeError(), pendingCommand, pendingCount);
            }
        }

        private int TakeError()
        {
            int flag = errorSinceDone ? DoneError : 0;
            errorSinceDone = false;
            return flag;
        }

        /// <summary>Ends a SQL batch (or any request answered with a plain DONE).</summary>
        public void FinishBatch()
        {
            if (pending)
            {
                pending = false;
                Done(w, DoneToken, pendingStatus | TakeError(), pendingCommand, pendingCount);
            }
            else
            {
                Done(w, DoneToken, TakeError(), 0, 0);
            }
            Finished = true;
        }

        /// <summary>Ends one RPC of a request; more is set when another RPC follows.</summary>
        public void FinishRpc(bool more)
        {
            Flush();
            if (!sentReturnStatus && !HadError)
            {
                ReturnStatus(0);
            }
            Done(w, DoneProcToken, TakeError() | (more ? DoneMore : 0), 0xE0, 0);
            inProc = false;
            Finished = !more;
        }

        #endregion
    }
}
