// Part of a stand-in for Microsoft SQL Server (not the real product): one client connection
// speaking TDS 7.4 as System.Data.SqlClient does: prelogin without encryption, login, SQL batches,
// RPC requests, transaction manager requests, attention and bulk load.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn.Tds
{
    internal sealed class TdsConnection
    {
        #region Message types and constants

        private const byte SqlBatch = 1, Rpc = 3, TabularResult = 4, Attention = 6, BulkLoad = 7;
        private const byte TransactionManager = 14, Login7 = 16, PreLogin = 18;
        private const byte StatusEndOfMessage = 0x01, StatusResetConnection = 0x08;
        private const int EnvDatabase = 1, EnvLanguage = 2, EnvPacketSize = 4, EnvCollation = 7;
        private const int EnvBeginTransaction = 8, EnvCommitTransaction = 9, EnvRollbackTransaction = 10;

        private static readonly string[] ProcNames =
        {
            null, "sp_cursor", "sp_cursoropen", "sp_cursorprepare", "sp_cursorexecute", "sp_cursorprepexec",
            "sp_cursorunprepare", "sp_cursorfetch", "sp_cursoroption", "sp_cursorclose", "sp_executesql",
            "sp_prepare", "sp_execute", "sp_prepexec", "sp_prepexecrpc", "sp_unprepare"
        };

        private static readonly Regex BulkMetadataQuery = new Regex(
            @"^\s*select @@trancount; SET FMTONLY ON select \* from (?<table>.+?) SET FMTONLY OFF exec .*sp_tablecollations_\d+ N'.*'\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private static readonly Regex InsertBulk = new Regex(@"^\s*insert bulk (?<table>(\[[^\]]*\]|[^\s(\[])+)",
            RegexOptions.IgnoreCase);

        private static readonly Regex RollbackWord = new Regex(@"\brollback\b", RegexOptions.IgnoreCase);

        #endregion

        private readonly TcpClient client;
        private readonly NetworkStream stream;
        private readonly IEngine engine;
        private readonly int spid;
        private readonly string serverName;
        private int packetSize = 4096;
        private ISession session;
        private string loginDatabase, loginUser;
        private long transactionId;
        private string bulkTable;
        private int startTransactions;
        private string startDatabase;
        private bool rolledBack;

        public TdsConnection(TcpClient client, IEngine engine, int spid)
        {
            this.client = client;
            stream = client.GetStream();
            this.engine = engine;
            this.spid = spid;
            serverName = Environment.MachineName;
        }

        /// <summary>Serves the connection until the client goes away.</summary>
        public void Run()
        {
            try
            {
                byte type, status;
                byte[] message;
                while ((message = ReadMessage(out type, out status)) != null)
                {
                    if (!Handle(type, status, message))
                    {
                        break;
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("connection " + spid + ": " + ex);
            }
            finally
            {
                if (session != null)
                {
                    try
                    {
                        session.Dispose();
                    }
                    catch (Exception ex)
                    {
                        Console.Error.WriteLine("connection " + spid + ": " + ex.Message);
                    }
                }
                client.Close();
            }
        }

        private bool Handle(byte type, byte status, byte[] message)
        {
            if (type == PreLogin)
            {
                SendPreLogin();
                return true;
            }
            if (type == Login7)
            {
                return DoLogin(message);
            }
            if (session == null)
            {
                return false;
            }
            // Requests are served one at a time and run to the end before the next message is
            // read, so an attention never stops a running batch as it would in SQL Server; it only
            // gets its DONE with the attention bit.
            if (type == Attention)
            {
                TdsWriter ack = new TdsWriter();
                ResponseSink.Done(ack, ResponseSink.DoneToken, ResponseSink.DoneAttention, 0, 0);
                Send(ack);
                return true;
            }
            if ((status & StatusResetConnection) != 0)
            {
                session.Dispose();
                session = engine.OpenSession(loginDatabase, loginUser);
                transactionId = 0;
                bulkTable = null;
            }
            TdsWriter w = new TdsWriter();
            ResponseSink sink = new ResponseSink(w, serverName);
            startTransactions = session.TransactionCount;
            startDatabase = session.Database;
            rolledBack = false;
            try
            {
                switch (type)
                {
                    case SqlBatch:
                        string sql = Encoding.Unicode.GetString(message, SkipAllHeaders(message), message.Length - SkipAllHeaders(message));
                        // Whether a drop to zero open transactions is reported as a rollback or a
                        // commit depends only on the word rollback appearing anywhere in the batch
                        // text, while SQL Server reports what the batch actually did.
                        rolledBack = RollbackWord.IsMatch(sql);
                        DoBatch(sql, sink);
                        break;
                    case Rpc:
                        DoRpc(new TdsReader(message, SkipAllHeaders(message)), sink);
                        break;
                    case TransactionManager:
                        rolledBack = DoTransaction(new TdsReader(message, SkipAllHeaders(message)));
                        break;
                    case BulkLoad:
                        DoBulkLoad(new TdsReader(message, 0), sink);
                        break;
                    default:
                        sink.Error(0, 20, 1, "The stand-in does not take TDS message type " + type + ".", 0, "");
                        break;
                }
            }
            catch (Exception ex)
            {
                ReportException(sink, ex, "");
            }
            if (!sink.Finished)
            {
                ReportChanges(sink);
                sink.FinishBatch();
            }
            Send(w);
            return true;
        }

        /// <summary>An error the engine threw goes to the client as SQL Server's error; anything else
        /// is also written to the console.</summary>
        private void ReportException(ResponseSink sink, Exception ex, string procName)
        {
            Engine.TsqlError error = ex as Engine.TsqlError;
            if (error != null)
            {
                sink.Error(error.Number, error.Severity, error.State, error.Message, Math.Max(error.Line, 1), error.Proc ?? procName);
                return;
            }
            Console.Error.WriteLine("connection " + spid + ": " + ex);
            sink.Error(50000, 16, 1, ex.Message, 1, procName);
        }

        #region Packets

        /// <summary>Reads one message (all its packets); null when the client has gone.</summary>
        private byte[] ReadMessage(out byte type, out byte status)
        {
            MemoryStream payload = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            status = 0;
            bool first = true;
            while (true)
            {
                if (!ReadFully(header, 8))
                {
                    return null;
                }
                int length = (header[2] << 8) | header[3];
                byte[] body = new byte[length - 8];
                if (!ReadFully(body, body.Length))
                {
                    return null;
                }
                if (first)
                {
                    type = header[0];
                    status = header[1];
                    first = false;
                }
                payload.Write(body, 0, body.Length);
                if ((header[1] & StatusEndOfMessage) != 0)
                {
                    return payload.ToArray();
                }
            }
        }

        private bool ReadFully(byte[] buffer, int count)
        {
            int done = 0;
            while (done < count)
            {
                int n = stream.Read(buffer, done, count - done);
                if (n <= 0)
                {
                    return false;
                }
                done += n;
            }
            return true;
        }

        /// <summary>Sends a tabular result, cut into packets of the size agreed at login.</summary>
        private void Send(TdsWriter w)
        {
            byte[] data = w.ToArray();
            int chunk = packetSize - 8;
            int packetId = 1;
            int offset = 0;
            do
            {
                int n = Math.Min(chunk, data.Length - offset);
                bool last = offset + n >= data.Length;
                byte[] packet = new byte[n + 8];
                packet[0] = TabularResult;
                packet[1] = last ? StatusEndOfMessage : (byte)0;
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                packet[4] = (byte)(spid >> 8);
                packet[5] = (byte)spid;
                packet[6] = (byte)packetId++;
                Array.Copy(data, offset, packet, 8, n);
                stream.Write(packet, 0, packet.Length);
                offset += n;
            }
            while (offset < data.Length);
        }

        /// <summary>The offset past the ALL_HEADERS block (transaction descriptor and the like).</summary>
        private static int SkipAllHeaders(byte[] message)
        {
            if (message.Length < 4)
            {
                return 0;
            }
            int total = message[0] | (message[1] << 8) | (message[2] << 16) | (message[3] << 24);
            return total >= 4 && total <= message.Length ? total : 0;
        }

        #endregion

        #region Prelogin and login

        private void SendPreLogin()
        {
            // Options: VERSION (6 bytes), ENCRYPTION (1: NOT_SUP), INSTOPT (1), THREADID (0), MARS (1).
            byte[][] values =
            {
                new byte[] { 15, 0, 0x07, 0xD0, 0, 0 },
                new byte[] { 2 },
                new byte[] { 0 },
                new byte[0],
                new byte[] { 0 }
            };
            // ENCRYPTION is answered NOT_SUP, so a client that insists on encryption fails at
            // prelogin, where SQL Server would negotiate TLS.
            TdsWriter w = new TdsWriter();
            int offset = values.Length * 5 + 1;
            for (int i = 0; i < values.Length; i++)
            {
                w.Byte(i);
                w.Byte(offset >> 8);
                w.Byte(offset);
                w.Byte(values[i].Length >> 8);
                w.Byte(values[i].Length);
                offset += values[i].Length;
            }
            w.Byte(0xFF);
            foreach (byte[] value in values)
            {
                w.Bytes(value);
            }
            Send(w);
        }

        private bool DoLogin(byte[] message)
        {
            TdsReader r = new TdsReader(message, 8);
            int requestedPacketSize = r.Int32();
            r.Position = 25;
            // Integrated authentication is always refused here, where SQL Server would carry out
            // the SSPI exchange.
            bool integrated = (r.Byte() & 0x80) != 0;
            // The password field of the record is never read, and the engine gets only the user
            // and database names, so any password is accepted, while SQL Server checks the
            // credentials.
            loginUser = LoginString(message, 40);
            string database = LoginString(message, 68);
            loginDatabase = string.IsNullOrEmpty(database) ? "master" : database;

            TdsWriter w = new TdsWriter();
            ResponseSink sink = new ResponseSink(w, serverName);
            if (integrated)
            {
                sink.Error(18452, 14, 1, "Login failed. The login is from an untrusted domain and cannot be used with Integrated authentication.", 1, "");
                sink.FinishBatch();
                Send(w);
                return false;
            }
            try
            {
                session = engine.OpenSession(loginDatabase, loginUser);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("connection " + spid + ": " + ex.Message);
                sink.Error(4060, 11, 1, "Cannot open database \"" + loginDatabase + "\" requested by the login. The login failed.", 1, "");
                sink.Error(18456, 14, 1, "Login failed for user '" + loginUser + "'.", 1, "");
                sink.FinishBatch();
                Send(w);
                return false;
            }
            sink.EnvChange(EnvDatabase, session.Database, "master");
            sink.Info(5701, "Changed database context to '" + session.Database + "'.");
            sink.EnvChange(EnvCollation, TdsType.Collation, new byte[0]);
            // The language asked for in the login record is not read, so the session always
            // reports us_english, where SQL Server uses the requested language.
            sink.EnvChange(EnvLanguage, "us_english", "");
            sink.Info(5703, "Changed language setting to us_english.");
            sink.LoginAck("Microsoft SQL Server", new byte[] { 15, 0, 0x07, 0xD0 });
            if (requestedPacketSize >= 512 && requestedPacketSize <= 32767)
            {
                packetSize = requestedPacketSize;
            }
            sink.EnvChange(EnvPacketSize, packetSize.ToString(), "4096");
            sink.FinishBatch();
            Send(w);
            return true;
        }

        /// <summary>A string of the LOGIN7 record, found by the offset and length at a fixed place.</summary>
        private static string LoginString(byte[] message, int at)
        {
            int offset = message[at] | (message[at + 1] << 8);
            int length = message[at + 2] | (message[at + 3] << 8);
            return Encoding.Unicode.GetString(message, offset, length * 2);
        }

        #endregion

        #region Requests

        private void DoBatch(string sql, ResponseSink sink)
        {
            // SqlBulkCopy's metadata query is recognized by its exact text shape and answered
            // directly instead of being run, so a query worded any other way reaches the engine as
            // an ordinary batch.
            Match bulk = BulkMetadataQuery.Match(sql);
            if (bulk.Success)
            {
                BulkMetadata(bulk.Groups["table"].Value, sink);
                return;
            }
            Match insertBulk = InsertBulk.Match(sql);
            if (insertBulk.Success)
            {
                // The INSERT BULK statement is not run: only its table name is kept, and the
                // column list and hints after it are ignored, while SQL Server uses them.
                bulkTable = TableName(insertBulk.Groups["table"].Value);
                return;
            }
            session.ExecuteBatch(sql, sink);
        }

        private void DoRpc(TdsReader r, ResponseSink sink)
        {
            while (!r.AtEnd)
            {
                string name;
                int nameLength = r.UInt16();
                if (nameLength == 0xFFFF)
                {
                    int id = r.UInt16();
                    name = id < ProcNames.Length ? ProcNames[id] : null;
                    if (name == null)
                    {
                        throw new NotSupportedException("The stand-in does not know procedure id " + id + ".");
                    }
                }
                else
                {
                    name = r.Unicode(nameLength);
                }
                // The option flags are skipped, so with-recompile and no-metadata calls run like
                // plain ones, unlike in SQL Server, which honors them.
                r.UInt16();
                List<Parameter> parameters = new List<Parameter>();
                while (!r.AtEnd && r.Peek() != 0x80 && r.Peek() != 0xFF)
                {
                    Parameter p = new Parameter();
                    p.Name = r.BVarChar();
                    // Only the output bit of the status is kept, so the default-value bit that SQL
                    // Server honors is dropped and the value is passed as read.
                    p.IsOutput = (r.Byte() & 0x01) != 0;
                    TdsType type = TdsType.Read(r);
                    p.Type = type.ToColumn(p.Name);
                    p.Value = type.ReadValue(r, false);
                    parameters.Add(p);
                }
                bool more = !r.AtEnd;
                if (more)
                {
                    r.Byte();
                }
                sink.StartRpc();
                try
                {
                    session.ExecuteRpc(name, parameters, sink);
                }
                catch (Exception ex)
                {
                    ReportException(sink, ex, name);
                }
                ReportChanges(sink);
                sink.FinishRpc(more);
            }
        }

        /// <summary>Begins, commits or rolls back; true when it rolled back.</summary>
        private bool DoTransaction(TdsReader r)
        {
            int request = r.UInt16();
            switch (request)
            {
                // The isolation level and name carried by a begin request are not read, so the
                // engine's default applies, whereas SQL Server applies the level asked for.
                case 5:
                    session.BeginTransaction();
                    return false;
                case 7:
                    session.Commit();
                    return false;
                // Any save point name in the rollback request is not read, so the whole
                // transaction always rolls back, where SQL Server would roll back to that save
                // point.
                case 8:
                    session.Rollback();
                    return true;
                // A save point request is acknowledged without creating a save point, unlike in
                // SQL Server.
                case 9:
                    return false;
                default:
                    throw new NotSupportedException("The stand-in does not take transaction request " + request + ".");
            }
        }

        /// <summary>ENVCHANGE for a new current database, and begin/commit/rollback when @@TRANCOUNT
        /// went from or to zero since the request began.</summary>
        private void ReportChanges(ResponseSink sink)
        {
            if (!string.Equals(startDatabase, session.Database, StringComparison.Ordinal))
            {
                sink.EnvChange(EnvDatabase, session.Database, startDatabase);
                sink.Info(5701, "Changed database context to '" + session.Database + "'.");
                startDatabase = session.Database;
            }
            int after = session.TransactionCount;
            if (startTransactions > 0 && after == 0)
            {
                sink.EnvChange(rolledBack ? EnvRollbackTransaction : EnvCommitTransaction, new byte[0], BitConverter.GetBytes(transactionId));
            }
            else if (startTransactions == 0 && after > 0)
            {
                transactionId++;
                sink.EnvChange(EnvBeginTransaction, BitConverter.GetBytes(transactionId), new byte[0]);
            }
            startTransactions = after;
        }

        #endregion

        #region Bulk copy

        /// <summary>Answers SqlBulkCopy's first query: @@trancount, the table's columns, their collations.</summary>
        private void BulkMetadata(string table, ResponseSink sink)
        {
            ColumnInfo count = new ColumnInfo { Name = "", Kind = SqlKind.Int, Nullable = false };
            sink.BeginResultSet(new[] { count });
            sink.Row(new object[] { session.TransactionCount });
            sink.EndResultSet(1);
            string name = TableName(table);
            IReadOnlyList<ColumnInfo> columns = session.GetTableColumns(name);
            if (columns == null)
            {
                sink.Error(208, 16, 1, "Invalid object name '" + name + "'.", 1, "");
                return;
            }
            sink.TableName = name;
            sink.BeginResultSet(columns);
            sink.TableName = null;
            sink.EndResultSet(0);
            ColumnInfo[] collationColumns =
            {
                new ColumnInfo { Name = "colid", Kind = SqlKind.Int },
                new ColumnInfo { Name = "name", Kind = SqlKind.NVarChar, Length = 128 },
                new ColumnInfo { Name = "tds_collation", Kind = SqlKind.Binary, Length = 5 },
                new ColumnInfo { Name = "collation", Kind = SqlKind.NVarChar, Length = 128 }
            };
            sink.BeginResultSet(collationColumns);
            for (int i = 0; i < columns.Count; i++)
            {
                SqlKind k = columns[i].Kind;
                bool text = k == SqlKind.Char || k == SqlKind.VarChar || k == SqlKind.NChar || k == SqlKind.NVarChar || k == SqlKind.Text || k == SqlKind.NText;
                // Every character column reports the same fixed collation, whereas SQL Server's
                // sp_tablecollations gives each column its own.
                sink.Row(new object[] { i + 1, columns[i].Name, text ? TdsType.Collation : null, text ? TdsType.CollationName : null });
            }
            sink.EndResultSet(columns.Count);
        }

        /// <summary>Reads the COLMETADATA and ROW tokens of a bulk load and hands the rows to the engine.</summary>
        private void DoBulkLoad(TdsReader r, ResponseSink sink)
        {
            string table = bulkTable;
            bulkTable = null;
            if (table == null)
            {
                sink.Error(4804, 16, 1, "While reading current row from host, a premature end-of-message was encountered--an incoming data stream was interrupted when the server expected to see more data.", 1, "");
                return;
            }
            if (r.Byte() != 0x81)
            {
                throw new FormatException("A bulk load must begin with COLMETADATA.");
            }
            int count = r.UInt16();
            TdsType[] types = new TdsType[count];
            ColumnInfo[] columns = new ColumnInfo[count];
            for (int i = 0; i < count; i++)
            {
                r.Int32();
                int flags = r.UInt16();
                types[i] = TdsType.Read(r);
                if (types[i].HasTableName)
                {
                    r.UsVarChar();
                }
                columns[i] = types[i].ToColumn(r.BVarChar());
                columns[i].Nullable = (flags & 0x01) != 0;
            }
            List<object[]> rows = new List<object[]>();
            while (!r.AtEnd && r.Peek() == 0xD1)
            {
                r.Byte();
                object[] row = new object[count];
                for (int i = 0; i < count; i++)
                {
                    row[i] = types[i].ReadValue(r, true);
                }
                rows.Add(row);
            }
            session.BulkInsert(table, columns, rows);
            sink.RowsAffected(rows.Count);
        }

        /// <summary>The last part of a possibly qualified, possibly bracketed table name.</summary>
        private static string TableName(string name)
        {
            StringBuilder part = new StringBuilder();
            bool bracketed = false;
            name = name.Trim();
            for (int i = 0; i < name.Length; i++)
            {
                char c = name[i];
                if (bracketed)
                {
                    if (c != ']')
                    {
                        part.Append(c);
                    }
                    else if (i + 1 < name.Length && name[i + 1] == ']')
                    {
                        part.Append(']');
                        i++;
                    }
                    else
                    {
                        bracketed = false;
                    }
                }
                else if (c == '[')
                {
                    bracketed = true;
                }
                else if (c == '.')
                {
                    // Schema and database qualifiers are dropped, so dbo.T and other.T reach the
                    // engine as the same name, unlike in SQL Server, which resolves the schema.
                    part.Clear();
                }
                else
                {
                    part.Append(c);
                }
            }
            return part.ToString();
        }

        #endregion
    }
}
