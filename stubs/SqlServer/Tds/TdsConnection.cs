// Stand-in for Microsoft SQL Server: one client connection. PRELOGIN (no encryption), LOGIN7 (SQL
// login) and then SQL batches, RPCs (sp_executesql), transaction manager requests and attentions,
// each answered with the tokens System.Data.SqlClient reads; INSERT BULK with its bulk load message (SqlBulkCopy).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServer
{
    internal sealed class TdsConnection
    {
        private static readonly SqlParam[] NoParams = new SqlParam[0];

        private readonly TdsServer server;
        private readonly ISqlBackend backend;
        private readonly TcpClient tcp;
        private readonly object closeLock = new object();
        private NetworkStream stream;
        private TdsWriter writer;
        private ISqlSession session;
        private string loginDatabase;
        private string bulkTable;
        private bool closed;

        public readonly ushort Spid;

        public TdsConnection(TdsServer server, ISqlBackend backend, TcpClient tcp, ushort spid)
        {
            this.server = server;
            this.backend = backend;
            this.tcp = tcp;
            Spid = spid;
        }

        public void Run()
        {
            try
            {
                stream = tcp.GetStream();
                writer = new TdsWriter(stream, Spid);
                while (true)
                {
                    byte type, status;
                    byte[] message = ReadMessage(out type, out status);
                    if (message == null)
                    {
                        break;
                    }
                    if (type == 0x12)
                    {
                        PreLogin();
                        continue;
                    }
                    if (type == 0x10)
                    {
                        if (!Login(message))
                        {
                            break;
                        }
                        continue;
                    }
                    if (session == null)
                    {
                        break;
                    }
                    if ((status & 0x18) != 0)
                    {
                        ResetConnection((status & 0x08) != 0);
                    }
                    switch (type)
                    {
                        case 0x01: Batch(message); break;
                        case 0x03: Rpc(message); break;
                        case 0x0E: TransactionRequest(message); break;
                        case 0x07: BulkLoad(message); break;
                        case 0x06:
                            writer.Done(0xFD, 0x20, 0, 0);
                            writer.Flush();
                            break;
                        default: return;
                    }
                }
            }
            catch (Exception)
            {
                // the client went away or sent what is not TDS: the connection ends
            }
            finally
            {
                Close();
                try
                {
                    session?.Dispose();
                }
                catch (Exception)
                {
                }
                server.Remove(this);
            }
        }

        /// <summary>Closes the socket; the connection's thread then ends and disposes the session (rolls back).</summary>
        public void Close()
        {
            lock (closeLock)
            {
                if (closed)
                {
                    return;
                }
                closed = true;
            }
            try
            {
                tcp.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>Reads the packets of one message up to EOM; null when the client closed.</summary>
        private byte[] ReadMessage(out byte type, out byte status)
        {
            type = 0;
            status = 0;
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            bool first = true;
            while (true)
            {
                if (!ReadFully(header, 8))
                {
                    return null;
                }
                if (first)
                {
                    type = header[0];
                    status = header[1];
                    first = false;
                }
                int length = header[2] << 8 | header[3];
                if (length < 8)
                {
                    return null;
                }
                byte[] payload = new byte[length - 8];
                if (!ReadFully(payload, payload.Length))
                {
                    return null;
                }
                message.Write(payload, 0, payload.Length);
                if ((header[1] & 0x01) != 0)
                {
                    return message.ToArray();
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

        private void PreLogin()
        {
            // options: VERSION 16.0.1000, ENCRYPTION not supported, INSTOPT, THREADID, MARS off
            byte[][] values =
            {
                new byte[] { 16, 0, 0x03, 0xE8, 0, 0 },
                new byte[] { 0x02 },
                new byte[] { 0x00 },
                BitConverter.GetBytes((int)Spid),
                new byte[] { 0x00 },
            };
            int offset = values.Length * 5 + 1;
            for (int i = 0; i < values.Length; i++)
            {
                writer.Byte((byte)i);
                writer.Byte((byte)(offset >> 8));
                writer.Byte((byte)offset);
                writer.Byte((byte)(values[i].Length >> 8));
                writer.Byte((byte)values[i].Length);
                offset += values[i].Length;
            }
            writer.Byte(0xFF);
            foreach (byte[] value in values)
            {
                writer.Bytes(value);
            }
            writer.Flush();
        }

        private bool Login(byte[] m)
        {
            int packetSize = BitConverter.ToInt32(m, 8);
            string user = LoginField(m, 40);
            string database = LoginField(m, 68);
            int passwordOffset = BitConverter.ToUInt16(m, 44);
            byte[] password = new byte[BitConverter.ToUInt16(m, 46) * 2];
            for (int i = 0; i < password.Length; i++)
            {
                int b = m[passwordOffset + i] ^ 0xA5;
                password[i] = (byte)(b << 4 | b >> 4);
            }
            try
            {
                session = backend.Open(user, Encoding.Unicode.GetString(password), database);
            }
            catch (Exception e)
            {
                SqlError error = AsError(e);
                writer.Message(0xAA, error.Number, error.State, Math.Max(error.Class, (byte)14), error.Message, "");
                writer.Done(0xFD, 0x02, 0, 0);
                writer.Flush();
                return false;
            }
            loginDatabase = session.Database;
            writer.EnvChange(1, session.Database, "master");
            writer.EnvChange(7, TdsType.DefaultCollation, new byte[0]);
            writer.EnvChange(2, "us_english", "");
            writer.Byte(0xAD); // LOGINACK: SQL interface, TDS 7.4, "Microsoft SQL Server" 16.0.1000
            string progName = "Microsoft SQL Server";
            writer.UShort(1 + 4 + 1 + 2 * progName.Length + 4);
            writer.Byte(1);
            writer.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            writer.BVarChar(progName);
            writer.Bytes(new byte[] { 16, 0, 0x03, 0xE8 });
            if (packetSize >= 512 && packetSize <= 32767)
            {
                writer.EnvChange(4, packetSize.ToString(), "4096");
            }
            else
            {
                packetSize = 4096;
            }
            writer.Done(0xFD, 0, 0, 0);
            writer.Flush();
            writer.PacketSize = packetSize;
            return true;
        }

        private static string LoginField(byte[] m, int at)
        {
            int offset = BitConverter.ToUInt16(m, at);
            int length = BitConverter.ToUInt16(m, at + 2);
            return Encoding.Unicode.GetString(m, offset, length * 2);
        }

        /// <summary>A pooled connection taken again: its transaction rolled back, its first database back.</summary>
        private void ResetConnection(bool transactionToo)
        {
            try
            {
                if (transactionToo && session.TransactionId != 0)
                {
                    session.Rollback();
                }
                if (!string.Equals(session.Database, loginDatabase, StringComparison.OrdinalIgnoreCase))
                {
                    session.Execute("USE [" + loginDatabase.Replace("]", "]]") + "]", NoParams, new ResponseSink(null, false, session));
                }
            }
            catch (Exception)
            {
            }
        }

        private void Batch(byte[] m)
        {
            TdsReader r = new TdsReader(m);
            r.SkipAllHeaders();
            string sql = r.Rest();
            ResponseSink sink = new ResponseSink(writer, false, session);
            System.Text.RegularExpressions.Match bulk = System.Text.RegularExpressions.Regex.Match(sql, @"^\s*insert\s+bulk\s+(.+?)\s*\(", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
            if (bulk.Success)
            {
                bulkTable = bulk.Groups[1].Value; // its rows follow in a bulk load message
            }
            else
            {
                Execute(sql, NoParams, sink);
            }
            sink.End(sql.IndexOf("ROLLBACK", StringComparison.OrdinalIgnoreCase) >= 0, false);
            writer.Flush();
        }

        /// <summary>
        /// The rows of an INSERT BULK (COLMETADATA, ROWs, DONE): inserted into its table by INSERTs of many
        /// rows each, all in one transaction (the session's own when it has one).
        /// </summary>
        private void BulkLoad(byte[] m)
        {
            ResponseSink sink = new ResponseSink(writer, false, session);
            long count = 0;
            try
            {
                TdsReader r = new TdsReader(m);
                if (bulkTable == null || r.Byte() != 0x81)
                {
                    throw new SqlError(4804, "While reading current row from host, a premature end-of-message was encountered--an incoming data stream was interrupted when the server expected to see more data.");
                }
                int columns = r.UShort();
                TdsType[] types = new TdsType[columns];
                StringBuilder into = new StringBuilder("INSERT INTO " + bulkTable + " (");
                for (int i = 0; i < columns; i++)
                {
                    r.Int(); // user type
                    r.UShort(); // flags
                    types[i] = TdsType.ReadInfo(r);
                    into.Append(i > 0 ? ", [" : "[").Append(r.BVarChar().Replace("]", "]]")).Append("]");
                }
                into.Append(") VALUES ");
                List<object[]> rows = new List<object[]>();
                while (!r.AtEnd && r.Peek() == 0xD1)
                {
                    r.Byte();
                    object[] row = new object[columns];
                    for (int i = 0; i < columns; i++)
                    {
                        row[i] = types[i].ReadValue(r);
                    }
                    rows.Add(row);
                }
                int perStatement = Math.Max(1, 2000 / Math.Max(1, columns));
                bool own = session.TransactionId == 0;
                if (own)
                {
                    session.BeginTransaction();
                }
                try
                {
                    for (int start = 0; start < rows.Count; start += perStatement)
                    {
                        List<SqlParam> parameters = new List<SqlParam>();
                        StringBuilder sql = new StringBuilder(into.ToString());
                        for (int k = start; k < rows.Count && k < start + perStatement; k++)
                        {
                            sql.Append(k > start ? ", (" : "(");
                            for (int i = 0; i < columns; i++)
                            {
                                string name = "@b" + parameters.Count;
                                sql.Append(i > 0 ? ", " : "").Append(name);
                                parameters.Add(new SqlParam { Name = name, Type = types[i].ToSql(), Value = rows[k][i] });
                            }
                            sql.Append(")");
                        }
                        session.Execute(sql.ToString(), parameters, new ResponseSink(null, false, session));
                    }
                    if (own)
                    {
                        session.Commit();
                    }
                }
                catch (Exception)
                {
                    if (own && session.TransactionId != 0)
                    {
                        session.Rollback();
                    }
                    throw;
                }
                count = rows.Count;
            }
            catch (Exception e)
            {
                if (writer.Broken)
                {
                    throw;
                }
                sink.Fail(AsError(e));
            }
            bulkTable = null;
            sink.Done("INSERT", count);
            sink.End(false, false);
            writer.Flush();
        }

        private void Rpc(byte[] m)
        {
            TdsReader r = new TdsReader(m);
            r.SkipAllHeaders();
            bool more = true;
            while (more)
            {
                more = false;
                ResponseSink sink = new ResponseSink(writer, true, session);
                List<SqlParam> all = new List<SqlParam>();
                string proc;
                try
                {
                    int nameLength = r.UShort();
                    if (nameLength == 0xFFFF)
                    {
                        int id = r.UShort();
                        proc = id == 10 ? "sp_executesql" : "#" + id;
                    }
                    else
                    {
                        proc = r.Unicode(nameLength);
                    }
                    r.UShort(); // option flags
                    while (!r.AtEnd)
                    {
                        byte next = r.Peek();
                        if (next == 0x80 || next == 0xFF || next == 0xFE)
                        {
                            r.Byte();
                            more = !r.AtEnd;
                            break;
                        }
                        SqlParam p = new SqlParam { Name = r.BVarChar() };
                        p.IsOutput = (r.Byte() & 0x01) != 0;
                        TdsType type = TdsType.ReadInfo(r);
                        p.Type = type.ToSql();
                        p.Value = type.ReadValue(r);
                        all.Add(p);
                    }
                }
                catch (Exception e)
                {
                    sink.Fail(AsError(e));
                    sink.End(true, false);
                    break;
                }
                string name = proc.StartsWith("sys.", StringComparison.OrdinalIgnoreCase) ? proc.Substring(4) : proc;
                List<SqlParam> parameters;
                string sql;
                if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    sql = all.Count > 0 ? all[0].Value as string ?? "" : "";
                    parameters = all.Count > 2 ? all.GetRange(2, all.Count - 2) : new List<SqlParam>();
                }
                else
                {
                    // a stored procedure by name: run as EXEC with its named parameters
                    parameters = all;
                    StringBuilder exec = new StringBuilder("EXEC " + proc);
                    for (int i = 0; i < all.Count; i++)
                    {
                        exec.Append(i == 0 ? " " : ", ").Append(all[i].Name).Append(" = ").Append(all[i].Name).Append(all[i].IsOutput ? " OUTPUT" : "");
                    }
                    sql = exec.ToString();
                }
                Execute(sql, parameters, sink);
                int ordinal = 0;
                foreach (SqlParam p in all)
                {
                    if (p.IsOutput)
                    {
                        sink.Output(ordinal, p);
                    }
                    ordinal++;
                }
                sink.End(sql.IndexOf("ROLLBACK", StringComparison.OrdinalIgnoreCase) >= 0, more);
            }
            writer.Flush();
        }

        private void TransactionRequest(byte[] m)
        {
            TdsReader r = new TdsReader(m);
            r.SkipAllHeaders();
            ResponseSink sink = new ResponseSink(writer, false, session);
            int request = r.UShort();
            try
            {
                switch (request)
                {
                    case 5: // begin (isolation level, name)
                        r.Byte();
                        r.BVarChar();
                        session.BeginTransaction();
                        break;
                    case 7: // commit / rollback (name, flags; begin a new one when flag 0x01)
                    case 8:
                        string name = r.BVarChar();
                        byte flags = r.Byte();
                        if (request == 8 && name.Length > 0)
                        {
                            session.Execute("ROLLBACK TRANSACTION " + name, NoParams, sink);
                        }
                        else if (request == 7)
                        {
                            session.Commit();
                        }
                        else
                        {
                            session.Rollback();
                        }
                        if ((flags & 0x01) != 0)
                        {
                            r.Byte();
                            r.BVarChar();
                            session.BeginTransaction();
                        }
                        break;
                    case 9: // save (name)
                        session.Execute("SAVE TRANSACTION " + r.BVarChar(), NoParams, sink);
                        break;
                    default:
                        throw new SqlError(8009, "The transaction manager request " + request + " is not supported.");
                }
            }
            catch (Exception e)
            {
                if (writer.Broken)
                {
                    throw;
                }
                sink.Fail(AsError(e));
            }
            sink.End(request == 8, false);
            writer.Flush();
        }

        private void Execute(string sql, IList<SqlParam> parameters, ResponseSink sink)
        {
            try
            {
                session.Execute(sql, parameters, sink);
            }
            catch (Exception e)
            {
                if (writer.Broken)
                {
                    throw;
                }
                sink.Fail(AsError(e));
            }
        }

        private static SqlError AsError(Exception e)
        {
            for (Exception x = e; x != null; x = x.InnerException)
            {
                if (x is SqlError)
                {
                    return (SqlError)x;
                }
            }
            return new SqlError(50000, e.Message, 16);
        }
    }

    /// <summary>
    /// Writes what a batch produces: result sets, a DONE (DONEINPROC in an RPC) per statement, the
    /// last DONE held back until it is known to be the last.
    /// </summary>
    internal sealed class ResponseSink : IResultSink
    {
        private readonly TdsWriter w;
        private readonly bool inProc;
        private bool pending;
        private int pendingStatus;
        private int pendingCmd;
        private long pendingCount;
        private bool rowsSent;
        private bool failed;
        private readonly ISqlSession session;
        private readonly string databaseBefore;
        private readonly long transactionBefore;
        private readonly List<KeyValuePair<int, SqlParam>> outputs = new List<KeyValuePair<int, SqlParam>>();

        /// <summary>A sink for a batch (inProc false) or an RPC of the session; writer null: results are dropped.</summary>
        public ResponseSink(TdsWriter writer, bool inProc, ISqlSession session)
        {
            w = writer;
            this.inProc = inProc;
            this.session = session;
            databaseBefore = session.Database;
            transactionBefore = session.TransactionId;
        }

        public void Rows(ResultSet resultSet)
        {
            if (w == null)
            {
                return;
            }
            FlushPending();
            int count = resultSet.Columns.Count;
            TdsType[] types = new TdsType[count];
            w.Byte(0x81);
            w.UShort(count);
            for (int i = 0; i < count; i++)
            {
                ResultColumn c = resultSet.Columns[i];
                types[i] = TdsType.FromSql(c.Type ?? new SqlTypeInfo(SqlTypeCode.NVarChar, -1));
                if (c.Type != null && c.Type.Code == SqlTypeCode.Timestamp && !c.Nullable)
                {
                    types[i].UserType = 0x50; // timestamp to the client, which then reads no NULL in it
                }
                w.Int(types[i].UserType);
                w.UShort((c.Nullable ? 0x01 : 0) | (types[i].UserType == 0x50 ? 0 : 0x04));
                types[i].WriteInfo(w);
                w.BVarChar(c.Name ?? "");
            }
            object[] values = new object[count];
            foreach (object[] row in resultSet.Rows)
            {
                for (int i = 0; i < count; i++)
                {
                    values[i] = types[i].Normalize(i < row.Length ? row[i] : null);
                }
                w.Byte(0xD1);
                for (int i = 0; i < count; i++)
                {
                    types[i].WriteValue(w, values[i]);
                }
            }
            rowsSent = true;
        }

        public void Done(string command, long? rowCount)
        {
            if (w == null)
            {
                return;
            }
            FlushPending();
            pending = true;
            pendingStatus = rowCount.HasValue ? 0x10 : 0;
            pendingCount = rowCount ?? 0;
            switch ((command ?? "").ToUpperInvariant())
            {
                case "SELECT": pendingCmd = 0xC1; break;
                case "INSERT": pendingCmd = 0xC3; break;
                case "DELETE": pendingCmd = 0xC4; break;
                case "UPDATE": pendingCmd = 0xC5; break;
                default: pendingCmd = 0; break;
            }
            if (rowsSent)
            {
                pendingCmd = 0xC1;
                rowsSent = false;
            }
        }

        public void Info(string message)
        {
            if (w == null)
            {
                return;
            }
            FlushPending();
            w.Message(0xAB, 0, 1, 0, message, "");
        }

        public void Fail(SqlError error)
        {
            if (w == null)
            {
                throw error;
            }
            FlushPending();
            failed = true;
            w.Message(0xAA, error.Number, error.State, error.Class, error.Message, "");
        }

        public void Output(int ordinal, SqlParam p)
        {
            outputs.Add(new KeyValuePair<int, SqlParam>(ordinal, p));
        }

        private void FlushPending()
        {
            if (pending)
            {
                w.Done(inProc ? (byte)0xFF : (byte)0xFD, pendingStatus | 0x01, pendingCmd, pendingCount);
                pending = false;
            }
        }

        /// <summary>
        /// The end of a batch (the held-back DONE as the last) or of an RPC (RETURNSTATUS, RETURNVALUEs,
        /// DONEPROC), after the ENVCHANGEs of a changed database or transaction.
        /// </summary>
        public void End(bool rolledBack, bool moreFollow)
        {
            if (inProc)
            {
                FlushPending();
                w.Byte(0x79);
                w.Int(0);
                foreach (KeyValuePair<int, SqlParam> output in outputs)
                {
                    TdsType type = TdsType.FromSql(output.Value.Type ?? new SqlTypeInfo(SqlTypeCode.NVarChar, -1));
                    object value;
                    try
                    {
                        value = type.Normalize(output.Value.Value);
                    }
                    catch (SqlError)
                    {
                        value = DBNull.Value;
                    }
                    string name = output.Value.Name ?? "";
                    w.Byte(0xAC);
                    w.UShort(output.Key);
                    w.BVarChar(name);
                    w.Byte(0x01);
                    w.Int(type.UserType);
                    w.UShort(0);
                    type.WriteInfo(w);
                    type.WriteValue(w, value);
                }
            }
            EnvChanges(rolledBack);
            if (inProc)
            {
                w.Done(0xFE, (failed ? 0x02 : 0) | (moreFollow ? 0x01 : 0), 0, 0);
            }
            else if (pending)
            {
                w.Done(0xFD, pendingStatus | (failed ? 0x02 : 0), pendingCmd, pendingCount);
            }
            else
            {
                w.Done(0xFD, failed ? 0x02 : 0, 0, 0);
            }
            pending = false;
        }

        private void EnvChanges(bool rolledBack)
        {
            string database = session.Database;
            if (!string.Equals(database, databaseBefore, StringComparison.Ordinal) && !string.IsNullOrEmpty(database))
            {
                w.EnvChange(1, database, databaseBefore ?? "");
            }
            long transaction = session.TransactionId;
            if (transaction != transactionBefore)
            {
                if (transactionBefore != 0)
                {
                    w.EnvChange(rolledBack || failed ? (byte)10 : (byte)9, new byte[0], BitConverter.GetBytes(transactionBefore));
                }
                if (transaction != 0)
                {
                    w.EnvChange(8, BitConverter.GetBytes(transaction), new byte[0]);
                }
            }
        }
    }
}
