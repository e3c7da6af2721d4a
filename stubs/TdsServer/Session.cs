// Stands in for Microsoft SQL Server: one client connection. Answers PRELOGIN, LOGIN7, SQLBatch, RPC
// (sp_executesql, sp_reset_connection), transaction manager requests and BulkLoad as MS-TDS describes them;
// statements go on to SQLite, with a few T-SQL forms (SET options, DECLARE, SET/SELECT @variable =,
// BEGIN TRAN/COMMIT/ROLLBACK, API cursors, insert bulk) carried out here.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace TdsServer
{
    /// <summary>
    /// Serves one client connection: Run reads each TDS message, dispatches it by type to the
    /// login, batch, RPC, transaction manager or bulk load handler, buffers the reply tokens in
    /// output and sends them back in packets of the negotiated size. Batch and sp_executesql text
    /// is split into statements, and a handful of T-SQL forms are carried out here. The rest are
    /// rewritten and run on the one SQLite connection that stands in for the database. Transactions
    /// are SQLite transactions on that connection, with no nesting.
    /// </summary>
    public class Session
    {
        const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
        const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
        const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.Singleline;

        static readonly Regex BulkMetadata = new Regex(@"^select @@trancount; SET FMTONLY ON select \* from (.+?) SET FMTONLY OFF exec ", Options);
        static readonly Regex InsertBulk = new Regex(@"^insert\s+bulk\s+(.+?)\s*\(", Options);
        static readonly Regex SetFlag = new Regex(@"^SET\s+(FMTONLY|NO_BROWSETABLE|NOCOUNT)\s+(ON|OFF)$", Options);
        static readonly Regex TrailingOption = new Regex(@"(?<=\S)\s+(SET\s+(FMTONLY|NO_BROWSETABLE)\s+(ON|OFF))$", Options);
        static readonly Regex SetVariable = new Regex(@"^SET\s+(@\w+)\s*=\s*(.+)$", Options);
        static readonly Regex SetOption = new Regex(@"^SET\s+\w+", Options);
        static readonly Regex Declare = new Regex(@"^DECLARE\s+(.+)$", Options);
        static readonly Regex BeginTran = new Regex(@"^BEGIN\s+TRAN(SACTION)?(\s+\w+)?$", Options);
        static readonly Regex CommitTran = new Regex(@"^COMMIT(\s+(TRAN|TRANSACTION|WORK)(\s+\w+)?)?$", Options);
        static readonly Regex RollbackTran = new Regex(@"^ROLLBACK(\s+(TRAN|TRANSACTION|WORK)(\s+\w+)?)?$", Options);
        static readonly Regex CursorOpen = new Regex(@"^EXEC(UTE)?\s+sp_cursoropen\s+(@\w+)\s+OUT(PUT)?\s*,\s*N?'((?:[^']|'')*)'\s*,\s*([^,]+),\s*([^,]+),\s*(@\w+)\s+OUT(PUT)?$", Options);
        static readonly Regex CursorFetch = new Regex(@"^EXEC(UTE)?\s+sp_cursorfetch\s+([^,\s]+)\s*,\s*([^,\s]+)\s*,\s*([^,\s]+)\s*,\s*([^,\s]+)$", Options);
        static readonly Regex CursorClose = new Regex(@"^EXEC(UTE)?\s+sp_cursorclose\s+(\S+)$", Options);
        static readonly Regex Use = new Regex(@"^USE\s+\[?([^\]]+?)\]?$", Options);
        static readonly Regex Exec = new Regex(@"^EXEC(UTE)?\s+([^\s;]+)", Options);
        static readonly Regex SelectAssign = new Regex(@"(?<=^SELECT\s+|,\s*)(@\w+)\s*=(?!=)\s*", Options);
        static readonly Regex Variable = new Regex(@"@\w+");
        static readonly Regex Counted = new Regex(@"^(INSERT|UPDATE|DELETE|REPLACE|SELECT|WITH|VALUES)\b", Options);

        readonly Server server;
        readonly TcpClient client;
        readonly NetworkStream stream;
        readonly Dictionary<int, ResultSet> cursors = new Dictionary<int, ResultSet>();
        static int lastCursor = 180150000;
        int packetSize = 4096, loginPacketSize;
        byte packetId;
        SQLiteConnection db;
        string database, loginDatabase;
        SQLiteTransaction transaction;
        long transactionId;
        bool fmtOnly, browse, noCount, error;
        string bulkTable;
        MemoryStream output;
        BinaryWriter w;

        public Session(Server server, TcpClient client)
        {
            this.server = server;
            this.client = client;
            stream = client.GetStream();
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    int type, status;
                    byte[] message = ReadMessage(out type, out status);
                    if (message == null)
                        break;
                    output = new MemoryStream();
                    w = new BinaryWriter(output);
                    error = false;
                    try
                    {
                        if ((status & 0x18) != 0)
                            Reset((status & 0x08) != 0);
                        switch (type)
                        {
                            case 0x12: PreLogin(); break;
                            case 0x10: Login(message); break;
                            case 0x01: Batch(message); break;
                            case 0x03: Rpc(message); break;
                            case 0x0E: TransactionManager(message); break;
                            case 0x07: BulkLoad(message); break;
                            // Requests run to completion before the next message is read, so an
                            // attention only gets its acknowledging DONE here, while SQL Server
                            // cancels the request still running.
                            case 0x06: WriteDone(Done, DoneAttention, 0); break;
                            default: throw new NotSupportedException("The TDS message type 0x" + type.ToString("X2") + " is not supported by this server.");
                        }
                    }
                    catch (Exception e)
                    {
                        output.SetLength(0);
                        WriteError(e);
                        WriteDone(Done, DoneError, 0);
                    }
                    Send(0x04, output.ToArray());
                    if (loginPacketSize > 0)
                        packetSize = loginPacketSize;
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("TdsServer: session ended: " + e.Message);
            }
            finally
            {
                Close();
            }
        }

        public void Close()
        {
            client.Close();
            if (db != null)
            {
                lock (this)
                {
                    if (transaction != null)
                        transaction.Dispose();
                    transaction = null;
                    db.Dispose();
                }
            }
            server.Closed(this);
        }

        #region Packets

        byte[] ReadMessage(out int type, out int status)
        {
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            type = status = 0;
            bool first = true;
            while (true)
            {
                if (!ReadFully(header, 8))
                    return null;
                int length = (header[2] << 8) | header[3];
                byte[] payload = new byte[length - 8];
                if (!ReadFully(payload, payload.Length))
                    return null;
                if (first)
                {
                    type = header[0];
                    status = header[1];
                    first = false;
                }
                message.Write(payload, 0, payload.Length);
                if ((header[1] & 0x01) != 0)
                    return message.ToArray();
            }
        }

        bool ReadFully(byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n <= 0)
                    return false;
                read += n;
            }
            return true;
        }

        void Send(byte type, byte[] data)
        {
            int chunk = packetSize - 8;
            int offset = 0;
            do
            {
                int length = Math.Min(chunk, data.Length - offset);
                bool last = offset + length >= data.Length;
                byte[] packet = new byte[length + 8];
                packet[0] = type;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((length + 8) >> 8);
                packet[3] = (byte)(length + 8);
                // Every packet carries the same fixed SPID, whereas SQL Server puts each session's
                // own SPID in the header.
                packet[5] = 0x33;
                packet[6] = ++packetId;
                Array.Copy(data, offset, packet, 8, length);
                stream.Write(packet, 0, packet.Length);
                offset += length;
            }
            while (offset < data.Length);
        }

        #endregion

        #region Login

        void PreLogin()
        {
            // VERSION, ENCRYPTION (ENCRYPT_NOT_SUP), INSTOPT, THREADID, MARS, terminator; then the option data.
            byte[][] data = {
                new byte[] { 12, 0, 0x07, 0xD0, 0, 0 },
                new byte[] { 0x02 },
                new byte[] { 0x00 },
                new byte[0],
                new byte[] { 0x00 } };
            int offset = data.Length * 5 + 1;
            for (int i = 0; i < data.Length; i++)
            {
                w.Write((byte)i);
                w.Write((byte)(offset >> 8));
                w.Write((byte)offset);
                w.Write((byte)0);
                w.Write((byte)data[i].Length);
                offset += data[i].Length;
            }
            w.Write((byte)0xFF);
            foreach (byte[] d in data)
                w.Write(d);
        }

        /// <summary>
        /// No user name or password is read, so any login succeeds unless it asks to change the
        /// password, whereas SQL Server authenticates the login first.
        /// </summary>
        void Login(byte[] message)
        {
            int requested = BitConverter.ToInt32(message, 8);
            int databaseOffset = BitConverter.ToUInt16(message, 68);
            int databaseLength = BitConverter.ToUInt16(message, 70);
            database = databaseLength > 0 ? Encoding.Unicode.GetString(message, databaseOffset, databaseLength * 2) : "master";
            if (BitConverter.ToUInt16(message, 88) > 0)
                throw new SqlError(18488, "Login failed: this server does not change passwords.");
            db = server.OpenDatabase(database);
            loginDatabase = database;
            WriteEnvChange(1, database, "master");
            WriteEnvChange(2, "us_english", "");
            WriteEnvChange(7, TdsType.ServerCollation, new byte[0]);
            int size = requested >= 512 && requested <= 32767 ? requested : 4096;
            WriteEnvChange(4, size.ToString(), "4096");
            string program = "TdsServer";
            w.Write((byte)0xAD);
            w.Write((ushort)(1 + 4 + 1 + program.Length * 2 + 4));
            w.Write((byte)1);
            w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            WriteBVarChar(program);
            w.Write(new byte[] { 12, 0, 0x07, 0xD0 });
            WriteDone(Done, 0, 0);
            loginPacketSize = size;
        }

        /// <summary>
        /// Restores only the three SET flags tracked here and the login database, rolling back an
        /// open transaction when asked; SQL Server's reset also clears other session state, such as
        /// temporary tables.
        /// </summary>
        void Reset(bool rollback)
        {
            if (rollback && transaction != null)
                EndTransaction(false);
            fmtOnly = browse = noCount = false;
            WriteEnvChange(18, new byte[0], new byte[0]);
            if (database != loginDatabase)
                ChangeDatabase(loginDatabase);
        }

        #endregion

        #region Requests

        static int SkipHeaders(byte[] message)
        {
            return BitConverter.ToInt32(message, 0);
        }

        void Batch(byte[] message)
        {
            int start = SkipHeaders(message);
            string text = Encoding.Unicode.GetString(message, start, message.Length - start);
            ExecuteBatch(text, new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase), Done);
            WriteDone(Done, (ushort)(error ? DoneError : 0), 0);
        }

        void Rpc(byte[] message)
        {
            TdsReader r = new TdsReader(message, SkipHeaders(message));
            while (!r.AtEnd)
            {
                string name;
                int length = r.UShort();
                name = length == 0xFFFF ? ProcName(r.UShort()) : r.Chars(length);
                r.UShort();
                List<Parameter> parameters = new List<Parameter>();
                while (!r.AtEnd && r.Peek() != 0xFF && r.Peek() != 0x80 && r.Peek() != 0xFE)
                {
                    Parameter p = new Parameter();
                    p.Name = r.BVarChar();
                    p.Output = (r.Byte() & 0x01) != 0;
                    p.Type = TdsType.Read(r);
                    p.Value = p.Type.ReadValue(r);
                    parameters.Add(p);
                }
                if (!r.AtEnd)
                    r.Byte();
                error = false;
                RunProcedure(name, parameters);
            }
        }

        static string ProcName(int id)
        {
            switch (id)
            {
                case 10: return "sp_executesql";
                case 13: return "sp_prepexec";
                case 12: return "sp_execute";
                default: return "procedure " + id;
            }
        }

        /// <summary>
        /// Only sp_executesql and sp_reset_connection exist here; any other procedure, including
        /// the sp_prepexec and sp_execute that ProcName names, gets error 2812, as does any EXEC
        /// inside a batch, where SQL Server would run it.
        /// </summary>
        void RunProcedure(string name, List<Parameter> parameters)
        {
            string proc = name.Replace("[", "").Replace("]", "");
            proc = proc.Substring(proc.LastIndexOf('.') + 1);
            Dictionary<string, object> variables = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) && parameters.Count > 0)
            {
                for (int i = 2; i < parameters.Count; i++)
                    variables[parameters[i].Name] = parameters[i].Value;
                // SET options inside sp_executesql last until it returns, as in a procedure.
                bool[] options = { fmtOnly, browse, noCount };
                ExecuteBatch((string)parameters[0].Value, variables, DoneInProc);
                fmtOnly = options[0];
                browse = options[1];
                noCount = options[2];
            }
            else if (proc.Equals("sp_reset_connection", StringComparison.OrdinalIgnoreCase))
                Reset(true);
            else
            {
                WriteError(2812, "Could not find stored procedure '" + name + "'.");
                error = true;
            }
            w.Write((byte)0x79);
            w.Write(0);
            for (int i = 0; i < parameters.Count; i++)
            {
                Parameter p = parameters[i];
                if (!p.Output)
                    continue;
                object value;
                variables.TryGetValue(p.Name, out value);
                w.Write((byte)0xAC);
                w.Write((ushort)i);
                WriteBVarChar(p.Name);
                w.Write((byte)0x01);
                w.Write(0);
                w.Write((ushort)0x0001);
                if (p.Type.IsString)
                    p.Type.Collation = TdsType.ServerCollation;
                p.Type.Write(w);
                p.Type.WriteValue(w, value);
            }
            WriteDone(DoneProc, (ushort)(error ? DoneError : 0), 0);
        }

        /// <summary>
        /// The isolation level in a begin request is skipped and distributed transaction requests
        /// are refused, whereas SQL Server honours the isolation level and supports those requests.
        /// </summary>
        void TransactionManager(byte[] message)
        {
            TdsReader r = new TdsReader(message, SkipHeaders(message));
            int request = r.UShort();
            if (request == 5)
                StartTransaction();
            else if (request == 9)
                Savepoint("SAVEPOINT ", r.Chars(r.Byte() / 2));
            else if (request == 8 && r.Peek() > 0)
                Savepoint("ROLLBACK TO ", r.Chars(r.Byte() / 2));
            else if (request == 7 || request == 8)
            {
                r.Chars(r.Byte() / 2);
                bool begin = !r.AtEnd && (r.Byte() & 0x01) != 0;
                if (transaction != null)
                    EndTransaction(request == 7);
                if (begin)
                    StartTransaction();
            }
            else
                throw new NotSupportedException("The transaction manager request " + request + " is not supported by this server.");
            WriteDone(Done, 0, 0);
        }

        void ChangeDatabase(string name)
        {
            SQLiteConnection next = server.OpenDatabase(name);
            db.Dispose();
            db = next;
            WriteEnvChange(1, name, database);
            database = name;
        }

        void Savepoint(string command, string name)
        {
            using (SQLiteCommand cmd = new SQLiteCommand(command + "[" + name.Replace("]", "]]") + "]", db, transaction))
                cmd.ExecuteNonQuery();
        }

        void StartTransaction()
        {
            transaction = db.BeginTransaction();
            transactionId++;
            WriteEnvChange(8, BitConverter.GetBytes(transactionId), new byte[0]);
        }

        void EndTransaction(bool commit)
        {
            SQLiteTransaction t = transaction;
            transaction = null;
            if (commit)
                t.Commit();
            else
                t.Rollback();
            t.Dispose();
            WriteEnvChange((byte)(commit ? 9 : 10), new byte[0], BitConverter.GetBytes(transactionId));
        }

        /// <summary>
        /// The insert bulk statement's column list and options are never read: the columns come
        /// from this message's COLMETADATA, and rows go in one INSERT at a time, where SQL Server
        /// applies the statement's hints.
        /// </summary>
        void BulkLoad(byte[] message)
        {
            TdsReader r = new TdsReader(message, 0);
            if (bulkTable == null || r.Byte() != 0x81)
                throw new NotSupportedException("A bulk load must follow an insert bulk statement.");
            int count = r.UShort();
            TdsType[] types = new TdsType[count];
            StringBuilder columns = new StringBuilder(), values = new StringBuilder();
            for (int i = 0; i < count; i++)
            {
                r.Int();
                r.UShort();
                types[i] = TdsType.Read(r);
                columns.Append(i == 0 ? "" : ", ").Append('[').Append(r.BVarChar()).Append(']');
                values.Append(i == 0 ? "@p" : ", @p").Append(i);
            }
            int rows = 0;
            SQLiteTransaction local = transaction == null ? db.BeginTransaction() : null;
            using (SQLiteCommand cmd = new SQLiteCommand("INSERT INTO " + bulkTable + " (" + columns + ") VALUES (" + values + ")", db, transaction ?? local))
            {
                for (int i = 0; i < count; i++)
                    cmd.Parameters.Add(new SQLiteParameter("@p" + i));
                try
                {
                    for (byte token = r.Byte(); token == 0xD1; token = r.Byte())
                    {
                        for (int i = 0; i < count; i++)
                            cmd.Parameters[i].Value = ToSQLite(types[i].ReadValue(r));
                        cmd.ExecuteNonQuery();
                        rows++;
                    }
                    if (local != null)
                        local.Commit();
                }
                finally
                {
                    if (local != null)
                        local.Dispose();
                    bulkTable = null;
                }
            }
            WriteDone(Done, DoneCount, rows);
        }

        #endregion

        #region Statements

        void ExecuteBatch(string text, Dictionary<string, object> variables, byte doneToken)
        {
            Match bulk = BulkMetadata.Match(text.Trim());
            if (bulk.Success)
            {
                BulkCopyMetadata(bulk.Groups[1].Value, doneToken);
                return;
            }
            foreach (string statement in Split(text))
            {
                try
                {
                    Execute(statement, variables, doneToken);
                }
                catch (Exception e)
                {
                    // The first failing statement ends the batch here, whereas SQL Server goes on
                    // to the next statement after many statement-level errors, such as a
                    // constraint violation.
                    WriteError(e);
                    WriteDone(doneToken, DoneError | DoneMore, 0);
                    error = true;
                    return;
                }
            }
        }

        void Execute(string statement, Dictionary<string, object> variables, byte doneToken)
        {
            Match m;
            // Only FMTONLY, NO_BROWSETABLE and NOCOUNT change behaviour; any other SET option is
            // accepted and ignored, so options such as XACT_ABORT that SQL Server applies have no
            // effect.
            if ((m = SetFlag.Match(statement)).Success)
            {
                bool on = m.Groups[2].Value.Equals("ON", StringComparison.OrdinalIgnoreCase);
                string flag = m.Groups[1].Value.ToUpperInvariant();
                if (flag == "FMTONLY")
                    fmtOnly = on;
                else if (flag == "NO_BROWSETABLE")
                    browse = on;
                else
                    noCount = on;
            }
            else if ((m = SetVariable.Match(statement)).Success)
                variables[m.Groups[1].Value] = Query("SELECT " + m.Groups[2].Value, variables, false).Scalar();
            else if (SetOption.IsMatch(statement))
            {
            }
            else if ((m = Declare.Match(statement)).Success)
            {
                foreach (string part in m.Groups[1].Value.Split(','))
                {
                    Match name = Variable.Match(part);
                    if (name.Success && !variables.ContainsKey(name.Value))
                        variables[name.Value] = null;
                }
            }
            else if (BeginTran.IsMatch(statement))
            {
                // With no nesting count, BEGIN TRAN inside an open transaction does nothing and
                // one COMMIT ends it; in SQL Server each BEGIN TRAN raises @@TRANCOUNT and only
                // the outermost COMMIT commits.
                if (transaction == null)
                    StartTransaction();
            }
            else if (CommitTran.IsMatch(statement) || RollbackTran.IsMatch(statement))
            {
                if (transaction == null)
                    throw new SqlError(3902, "The " + (CommitTran.IsMatch(statement) ? "COMMIT" : "ROLLBACK") + " TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                EndTransaction(CommitTran.IsMatch(statement));
            }
            else if ((m = Use.Match(statement)).Success)
            {
                if (transaction != null)
                    throw new SqlError(226, "USE statement not allowed within multi-statement transaction.");
                ChangeDatabase(m.Groups[1].Value);
            }
            else if ((m = InsertBulk.Match(statement)).Success)
                bulkTable = TableName(m.Groups[1].Value);
            else if ((m = CursorOpen.Match(statement)).Success)
            {
                // Every row is read at open and the scroll and concurrency options are ignored, so
                // the cursor is a static snapshot whatever type was asked for, where SQL Server's
                // keyset and dynamic cursors see later changes.
                string query = m.Groups[4].Value.Replace("''", "'").Trim();
                if (!query.StartsWith("SELECT", StringComparison.OrdinalIgnoreCase) || Split(query).Count != 1)
                    throw new SqlError(16938, "sp_cursoropen/sp_cursorprepare: The statement parameter can only be a batch or a stored procedure with a single select, without FOR BROWSE, COMPUTE BY, or variable assignments.");
                ResultSet rs = Query(query, variables, false);
                int handle = Interlocked.Increment(ref lastCursor);
                cursors[handle] = rs;
                variables[m.Groups[2].Value] = handle;
                variables[m.Groups[7].Value] = rs.Rows.Count;
            }
            else if ((m = CursorFetch.Match(statement)).Success)
            {
                ResultSet rs = Cursor(Argument(m.Groups[2].Value, variables));
                int fetch = Argument(m.Groups[3].Value, variables);
                int start = fetch == 1 ? 1 : Argument(m.Groups[4].Value, variables);
                int count = Argument(m.Groups[5].Value, variables);
                // Only FIRST and ABSOLUTE fetches are served; NEXT, PRIOR, LAST and RELATIVE,
                // which SQL Server supports, give error 16902.
                if (fetch != 1 && fetch != 16)
                    throw new SqlError(16902, "sp_cursorfetch: The value of the parameter 'fetchtype' is invalid.");
                ResultSet page = new ResultSet();
                page.Columns = rs.Columns;
                for (int i = Math.Max(start, 1) - 1; i < rs.Rows.Count && page.Rows.Count < count; i++)
                    page.Rows.Add(rs.Rows[i]);
                WriteResult(page, doneToken);
                return;
            }
            else if ((m = CursorClose.Match(statement)).Success)
            {
                int handle = Argument(m.Groups[2].Value, variables);
                Cursor(handle);
                cursors.Remove(handle);
            }
            else if ((m = Exec.Match(statement)).Success)
                throw new SqlError(2812, "Could not find stored procedure '" + m.Groups[2].Value + "'.");
            else if (SelectAssign.IsMatch(statement) && statement.StartsWith("SELECT", StringComparison.OrdinalIgnoreCase))
            {
                List<string> names = new List<string>();
                string select = SelectAssign.Replace(statement, delegate(Match a)
                {
                    names.Add(a.Groups[1].Value);
                    return "";
                });
                ResultSet rs = Query(select, variables, false);
                if (rs.Rows.Count > 0)
                    for (int i = 0; i < names.Count; i++)
                        variables[names[i]] = rs.Rows[rs.Rows.Count - 1][i];
                WriteDone(doneToken, (ushort)(DoneMore | (noCount ? 0 : DoneCount)), rs.Rows.Count, 0xC1);
                return;
            }
            else
            {
                ResultSet rs = Query(statement, variables, true);
                if (rs.Columns != null)
                    WriteResult(rs, doneToken);
                else
                    WriteDone(doneToken, (ushort)(DoneMore | (noCount || !Counted.IsMatch(statement) ? 0 : DoneCount)), rs.RecordsAffected, 0xC3);
                return;
            }
            WriteDone(doneToken, DoneMore, 0);
        }

        ResultSet Cursor(int handle)
        {
            ResultSet rs;
            if (!cursors.TryGetValue(handle, out rs))
                throw new SqlError(16950, "The variable does not currently have a cursor allocated to it.");
            return rs;
        }

        static int Argument(string text, Dictionary<string, object> variables)
        {
            object value;
            if (text.StartsWith("@") && variables.TryGetValue(text, out value))
                return Convert.ToInt32(value);
            return int.Parse(text);
        }

        /// <summary>
        /// Statements break only at semicolons outside quotes, brackets and comments, plus the
        /// DECLARE and trailing SET cases in AddStatement; SQL Server needs no semicolons, so two
        /// statements on separate lines without one reach SQLite as a single statement.
        /// </summary>
        static List<string> Split(string text)
        {
            List<string> statements = new List<string>();
            StringBuilder current = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '\'' || c == '"' || c == '[')
                {
                    char end = c == '[' ? ']' : c;
                    int j = i + 1;
                    while (j < text.Length && (text[j] != end || (j + 1 < text.Length && text[j + 1] == end && end != ']' && ++j > 0)))
                        j++;
                    current.Append(text, i, Math.Min(j + 1, text.Length) - i);
                    i = j;
                }
                else if (c == '-' && i + 1 < text.Length && text[i + 1] == '-')
                {
                    while (i < text.Length && text[i] != '\n')
                        i++;
                    current.Append('\n');
                }
                else if (c == '/' && i + 1 < text.Length && text[i + 1] == '*')
                {
                    int j = text.IndexOf("*/", i + 2);
                    i = j < 0 ? text.Length : j + 1;
                    current.Append(' ');
                }
                else if (c == ';')
                {
                    AddStatement(statements, current.ToString());
                    current.Length = 0;
                }
                else
                    current.Append(c);
            }
            AddStatement(statements, current.ToString());
            return statements;
        }

        static void AddStatement(List<string> statements, string statement)
        {
            statement = statement.Trim();
            if (statement.StartsWith("DECLARE", StringComparison.OrdinalIgnoreCase))
            {
                int line = statement.IndexOf('\n');
                if (line > 0)
                {
                    statements.Add(statement.Substring(0, line).Trim());
                    statement = statement.Substring(line).Trim();
                }
            }
            Match option = TrailingOption.Match(statement);
            if (option.Success)
            {
                statements.Add(statement.Substring(0, option.Index));
                statement = option.Groups[1].Value;
            }
            if (statement.Length > 0)
                statements.Add(statement);
        }

        static string TableName(string name)
        {
            Match last = Regex.Match(name.Trim(), @"(\[[^\]]+\]|""[^""]+""|[^.\[\]""]+)$");
            return last.Success ? last.Value : name;
        }

        string Translate(string statement)
        {
            string[] parts = Regex.Split(statement, @"('(?:[^']|'')*')");
            StringBuilder sql = new StringBuilder();
            for (int i = 0; i < parts.Length; i++)
            {
                string part = parts[i];
                if (i % 2 == 0)
                {
                    part = Regex.Replace(part, @"(\[dbo\]|\bdbo)\.", "", RegexOptions.IgnoreCase);
                    part = Regex.Replace(part, @"@@IDENTITY\b|\bSCOPE_IDENTITY\s*\(\s*\)", "last_insert_rowid()", RegexOptions.IgnoreCase);
                    part = Regex.Replace(part, @"@@ROWCOUNT\b", "changes()", RegexOptions.IgnoreCase);
                    part = Regex.Replace(part, @"\(\s*MAX\s*\)", "(-1)", RegexOptions.IgnoreCase);
                    part = Regex.Replace(part, @"\b0x([0-9A-F]*)", "X'$1'", RegexOptions.IgnoreCase);
                    part = Regex.Replace(part, @"@@TRANCOUNT\b", transaction == null ? "0" : "1", RegexOptions.IgnoreCase);
                    if (i + 1 < parts.Length && Regex.IsMatch(part, @"(^|\W)N$", RegexOptions.IgnoreCase))
                        part = part.Substring(0, part.Length - 1);
                }
                sql.Append(part);
            }
            return sql.ToString();
        }

        ResultSet Query(string statement, Dictionary<string, object> variables, bool schema)
        {
            ResultSet rs = new ResultSet();
            using (SQLiteCommand cmd = new SQLiteCommand(Translate(statement), db, transaction))
            {
                HashSet<string> bound = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                foreach (Match m in Variable.Matches(cmd.CommandText))
                {
                    object value;
                    if (bound.Add(m.Value) && variables.TryGetValue(m.Value, out value))
                        cmd.Parameters.Add(new SQLiteParameter(m.Value, ToSQLite(value)));
                }
                CommandBehavior behavior = schema && fmtOnly ? CommandBehavior.SchemaOnly : CommandBehavior.Default;
                if (schema && browse)
                    behavior |= CommandBehavior.KeyInfo;
                using (SQLiteDataReader reader = cmd.ExecuteReader(behavior))
                {
                    if (reader.FieldCount == 0)
                    {
                        rs.RecordsAffected = reader.RecordsAffected;
                        return rs;
                    }
                    while ((behavior & CommandBehavior.SchemaOnly) == 0 && reader.Read())
                    {
                        object[] row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rs.Rows.Add(row);
                    }
                    DataTable table = schema && browse ? reader.GetSchemaTable() : null;
                    rs.Columns = new List<Column>();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        Column c = new Column();
                        c.Name = reader.GetName(i);
                        c.Type = ColumnType(reader.GetDataTypeName(i), rs.Rows, i);
                        if (table != null)
                        {
                            DataRow info = table.Rows[i];
                            c.BaseTable = info["BaseTableName"] as string;
                            c.BaseColumn = info["BaseColumnName"] as string;
                            c.Key = info["IsKey"] is bool && (bool)info["IsKey"];
                            c.Hidden = table.Columns.Contains("IsHidden") && info["IsHidden"] is bool && (bool)info["IsHidden"];
                            c.NotNull = c.Key || false.Equals(info["AllowDBNull"]);
                            foreach (object[] row in rs.Rows)
                                c.NotNull &= row[i] != null && !(row[i] is DBNull);
                            if (c.NotNull)
                                c.Type = c.Type.NotNull();
                        }
                        rs.Columns.Add(c);
                    }
                }
            }
            return rs;
        }

        static object ToSQLite(object value)
        {
            if (value == null)
                return DBNull.Value;
            if (value is TimeSpan || value is DateTimeOffset)
                return TdsType.Text(value);
            return value;
        }

        /// <summary>
        /// Types come from SQLite's declared type name and the row values, not from a real column
        /// definition as in SQL Server. A column declared INTEGER holding 3000000000 is sent as an
        /// 8-byte int, and NVARCHAR(10) holding a 25-character value gets 8000 bytes rather than
        /// 20. With no declared type, the first non-null value decides, and an all-null column
        /// becomes a 4-byte int.
        /// </summary>
        static TdsType ColumnType(string declared, List<object[]> rows, int index)
        {
            string d = (declared ?? "").ToUpperInvariant();
            Match size = Regex.Match(d, @"\(\s*(\d+)\s*(,\s*(\d+)\s*)?\)");
            int n = size.Success ? int.Parse(size.Groups[1].Value) : 0;
            bool max = d.Contains("MAX") || d.Contains("(-1)") || d.Contains("TEXT") || d.Contains("BLOB") || d.Contains("IMAGE");
            object sample = null;
            bool wide = false;
            int longest = 0, scale = 0;
            foreach (object[] row in rows)
            {
                object v = row[index];
                if (v == null || v is DBNull)
                    continue;
                if (sample == null)
                    sample = v;
                if (v is long && ((long)v > int.MaxValue || (long)v < int.MinValue))
                    wide = true;
                if (v is string)
                    longest = Math.Max(longest, ((string)v).Length * 2);
                if (v is byte[])
                    longest = Math.Max(longest, ((byte[])v).Length);
                if (v is decimal)
                    scale = Math.Max(scale, (decimal.GetBits((decimal)v)[3] >> 16) & 0xFF);
            }
            if (d.Length == 0 && sample != null)
            {
                if (sample is long || sample is int)
                    d = "INT";
                else if (sample is double)
                    d = "FLOAT";
                else if (sample is byte[])
                    d = "VARBINARY";
                else if (sample is bool)
                    d = "BIT";
                else if (sample is DateTime)
                    d = "DATETIME";
                else if (sample is decimal)
                    d = "DECIMAL";
                else if (sample is Guid)
                    d = "UNIQUEIDENTIFIER";
                else
                    d = "NVARCHAR";
            }
            if (d.Contains("BIGINT"))
                return new TdsType(0x26, 8);
            if (d.Contains("TINYINT"))
                return new TdsType(0x26, 1);
            if (d.Contains("SMALLINT"))
                return new TdsType(0x26, 2);
            if (d.Contains("INT") || d.Length == 0)
                return new TdsType(0x26, wide ? 8 : 4);
            if (d.Contains("BIT") || d.Contains("BOOL"))
                return new TdsType(0x68, 1);
            if (d.Contains("REAL") || d.Contains("FLOA") || d.Contains("DOUB"))
                return new TdsType(0x6D, 8);
            if (d.Contains("DEC") || d.Contains("NUMERIC") || d.Contains("MONEY"))
            {
                TdsType t = new TdsType(0x6C, 17);
                t.Precision = (byte)(n > 0 ? n : 38);
                t.Scale = (byte)(size.Groups[3].Success ? int.Parse(size.Groups[3].Value) : d.Contains("MONEY") ? 4 : scale);
                return t;
            }
            if (d == "DATE")
                return new TdsType(0x28, 3);
            if (d.Contains("DATETIME2"))
            {
                TdsType t = new TdsType(0x2A, 8);
                t.Scale = 7;
                return t;
            }
            if (d.Contains("DATE") || d.Contains("TIME"))
                return new TdsType(0x6F, 8);
            if (d.Contains("GUID") || d.Contains("UNIQUEIDENTIFIER"))
                return new TdsType(0x24, 16);
            if (d.Contains("BINARY") || d.Contains("BLOB") || d.Contains("IMAGE"))
                return new TdsType(0xA5, longest > 8000 || max ? 0xFFFF : n > 0 && n <= 8000 && longest <= n ? n : 8000);
            return new TdsType(0xE7, longest > 8000 || max ? 0xFFFF : n > 0 && n <= 4000 && longest <= n * 2 ? n * 2 : 8000);
        }

        /// <summary>
        /// The procedure after exec in the matched query is never run: its collation result is
        /// built here, giving each string column SQL_Latin1_General_CP1_CI_AS, where SQL Server
        /// reports each column's real collation.
        /// </summary>
        void BulkCopyMetadata(string table, byte doneToken)
        {
            ResultSet count = new ResultSet();
            count.Columns = new List<Column> { new Column { Name = "", Type = new TdsType(0x26, 4) } };
            count.Rows.Add(new object[] { transaction == null ? 0 : 1 });
            WriteResult(count, doneToken);
            bool flag = fmtOnly;
            fmtOnly = true;
            ResultSet target;
            try
            {
                target = Query("select * from " + table, new Dictionary<string, object>(), true);
            }
            finally
            {
                fmtOnly = flag;
            }
            WriteResult(target, doneToken);
            ResultSet collations = new ResultSet();
            collations.Columns = new List<Column> {
                new Column { Name = "colid", Type = new TdsType(0x26, 4) },
                new Column { Name = "name", Type = new TdsType(0xE7, 256) },
                new Column { Name = "tds_collation_100", Type = new TdsType(0xA5, 5) },
                new Column { Name = "collation_name", Type = new TdsType(0xE7, 256) } };
            for (int i = 0; i < target.Columns.Count; i++)
            {
                bool text = target.Columns[i].Type.IsString;
                collations.Rows.Add(new object[] { i + 1, target.Columns[i].Name, text ? TdsType.ServerCollation : null, text ? "SQL_Latin1_General_CP1_CI_AS" : null });
            }
            WriteResult(collations, doneToken);
        }

        #endregion

        #region Tokens

        void WriteResult(ResultSet rs, byte doneToken)
        {
            w.Write((byte)0x81);
            w.Write((ushort)rs.Columns.Count);
            List<string> tables = new List<string>();
            foreach (Column c in rs.Columns)
            {
                w.Write(0);
                ushort flags = (ushort)(c.NotNull ? 0x0008 : 0x0009);
                if (browse && c.Key)
                    flags |= 0x4000;
                if (browse && c.Hidden)
                    flags |= 0x2000;
                w.Write(flags);
                c.Type.Write(w);
                WriteBVarChar(c.Name);
                if (browse && !string.IsNullOrEmpty(c.BaseTable) && !tables.Contains(c.BaseTable))
                    tables.Add(c.BaseTable);
            }
            if (browse)
            {
                MemoryStream names = new MemoryStream();
                BinaryWriter nw = new BinaryWriter(names);
                foreach (string t in tables)
                {
                    nw.Write((byte)1);
                    nw.Write((ushort)t.Length);
                    nw.Write(Encoding.Unicode.GetBytes(t));
                }
                w.Write((byte)0xA4);
                w.Write((ushort)names.Length);
                w.Write(names.ToArray());
                MemoryStream info = new MemoryStream();
                BinaryWriter iw = new BinaryWriter(info);
                for (int i = 0; i < rs.Columns.Count; i++)
                {
                    Column c = rs.Columns[i];
                    int table = string.IsNullOrEmpty(c.BaseTable) ? 0 : tables.IndexOf(c.BaseTable) + 1;
                    bool different = table > 0 && c.BaseColumn != null && c.BaseColumn != c.Name;
                    iw.Write((byte)(i + 1));
                    iw.Write((byte)table);
                    iw.Write((byte)((table == 0 ? 0x04 : 0) | (c.Key ? 0x08 : 0) | (c.Hidden ? 0x10 : 0) | (different ? 0x20 : 0)));
                    if (different)
                    {
                        iw.Write((byte)c.BaseColumn.Length);
                        iw.Write(Encoding.Unicode.GetBytes(c.BaseColumn));
                    }
                }
                w.Write((byte)0xA5);
                w.Write((ushort)info.Length);
                w.Write(info.ToArray());
            }
            foreach (object[] row in rs.Rows)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < rs.Columns.Count; i++)
                    rs.Columns[i].Type.WriteValue(w, row[i]);
            }
            WriteDone(doneToken, (ushort)(DoneMore | (noCount ? 0 : DoneCount)), rs.Rows.Count, 0xC1);
        }

        void WriteDone(byte token, ushort status, long count, ushort command = 0)
        {
            w.Write(token);
            w.Write(status);
            w.Write(command);
            w.Write(count);
        }

        void WriteEnvChange(byte type, string newValue, string oldValue)
        {
            w.Write((byte)0xE3);
            w.Write((ushort)(3 + newValue.Length * 2 + oldValue.Length * 2));
            w.Write(type);
            WriteBVarChar(newValue);
            WriteBVarChar(oldValue);
        }

        void WriteEnvChange(byte type, byte[] newValue, byte[] oldValue)
        {
            w.Write((byte)0xE3);
            w.Write((ushort)(3 + newValue.Length + oldValue.Length));
            w.Write(type);
            w.Write((byte)newValue.Length);
            w.Write(newValue);
            w.Write((byte)oldValue.Length);
            w.Write(oldValue);
        }

        /// <summary>
        /// SQLite failures map to SQL Server numbers by result code and message text, with 50000
        /// for anything unmatched; a NOT NULL violation becomes 547, where SQL Server raises 515.
        /// </summary>
        void WriteError(Exception e)
        {
            SqlError sqlError = e as SqlError;
            SQLiteException sqlite = e as SQLiteException;
            string message = e.Message;
            int number = 50000;
            if (sqlError != null)
                number = sqlError.Number;
            else if (sqlite != null)
            {
                string[] lines = e.Message.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                message = lines[lines.Length - 1];
                if (((int)sqlite.ResultCode & 0xFF) == 19)
                    number = message.Contains("UNIQUE") ? 2627 : 547;
                else if (message.Contains("no such table"))
                    number = 208;
                else if (message.Contains("no such column"))
                    number = 207;
                else if (message.Contains("syntax error"))
                    number = 102;
            }
            WriteError(number, message);
        }

        void WriteError(int number, string message)
        {
            string serverName = "TdsServer";
            w.Write((byte)0xAA);
            w.Write((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + serverName.Length * 2 + 1 + 4));
            w.Write(number);
            w.Write((byte)1);
            w.Write((byte)16);
            w.Write((ushort)message.Length);
            w.Write(Encoding.Unicode.GetBytes(message));
            WriteBVarChar(serverName);
            WriteBVarChar("");
            w.Write(1);
        }

        void WriteBVarChar(string s)
        {
            w.Write((byte)s.Length);
            w.Write(Encoding.Unicode.GetBytes(s));
        }

        #endregion

        class Parameter
        {
            public string Name;
            public bool Output;
            public TdsType Type;
            public object Value;
        }

        class Column
        {
            public string Name;
            public TdsType Type;
            public string BaseTable;
            public string BaseColumn;
            public bool Key;
            public bool Hidden;
            public bool NotNull;
        }

        class ResultSet
        {
            public List<Column> Columns;
            public List<object[]> Rows = new List<object[]>();
            public int RecordsAffected;

            public object Scalar()
            {
                return Rows.Count > 0 && Rows[0].Length > 0 ? Rows[0][0] : null;
            }
        }

        class SqlError : Exception
        {
            public readonly int Number;

            public SqlError(int number, string message)
                : base(message)
            {
                Number = number;
            }
        }
    }
}
