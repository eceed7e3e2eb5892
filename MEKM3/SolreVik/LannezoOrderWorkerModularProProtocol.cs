/*
 * Implements the client side of a framed request/reply protocol over an already connected socket:
 * uploading a file in numbered blocks, downloading a file by offset, closing a remote file and
 * measuring the clock offset to the remote side. Each public operation builds a request with a
 * Telegram overload, sends it, and calls GetNextFrame, which parses the reply into the shared
 * Frame and returns its status. On local failures such as timeouts, wrong command or wrong echo,
 * the same request is resent up to four more times. Every exchange reuses Frame and its receive
 * buffer, so one instance handles one exchange at a time. After Dispose the socket is null, and an
 * operation that reaches a send returns CONNECTION_LOST.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SolreVik
{
    /// <summary>
    /// Each method blocks on the socket until its exchange finishes. Methods share Frame, so the
    /// reply of one call is only readable until the next call.
    /// </summary>
    public class MekmOrderWorkerModularProProtocol: IDisposable
    {
        public volatile bool Debug = false; //Alle HIN und HOUT protokollieren
        public volatile bool ShortDebug = true; //Wenn Debug and ShortDebug sind aktiv, dann nur die ersten 64 Bytes bei der Dateiübertragung protokollieren

        /// <summary>
        /// GetNextFrame refills this after each request, and callers read result, cfg and data from
        /// it right away. Its contents belong to the latest exchange only.
        /// </summary>
        internal MsgFrame Frame {get; private set; }= new MsgFrame();
        internal Socket socket;

        /// <summary>
        /// This is the requested payload size per upload block or download request. Uploads are
        /// also cut by the telegram length limit in Add, and download counts are capped at 16383 in
        /// Telegram, so larger values are reduced there.
        /// </summary>
        public int MaxDataLen { get; set; } = 20000; //Max 16383

        public event EventHandler<FileProgressEventArgs> FileProgress;
        public static readonly Guid BluetoothServiceLannezo = new Guid("{96C1C18C-1457-46B7-8486-46A6CB5EF249}");

        /// <summary>
        /// for sending queries
        /// </summary>
        /// <param name="socket">The client socket</param>
        public MekmOrderWorkerModularProProtocol(Socket socket)
        {
            // The socket must already be connected, because this class never connects it. The
            // instance takes it over, and Dispose shuts it down and closes it.
            this.socket = socket;
        }

        public virtual void Dispose()
        {
            if (socket != null)
            {
                // Shutdown can fail on a connection that is already gone. The exception is ignored
                // so that Close and Dispose still run.
                try { socket.Shutdown(SocketShutdown.Both); } catch (SocketException) { }
                socket.Close();
                socket.Dispose();
                // The exchange loops check socket for null and turn it into CONNECTION_LOST.
                socket = null;
            }
        }

        void OnDebug(string msg)
        {
        }

        void OnFileProgress(long total, long done)
        {
            // A handler that throws ObjectDisposedException is ignored, so the transfer keeps
            // going.
            try
            {
                // Progress is in hundredths of a percent, from 0 to 10000. For done 5000 of total
                // 20000 the value is 5000 * 10000 / 20000 = 2500. A total of 0 reports 10000.
                int promille = 10000;
                if (total > 0)
                    promille = (int)(((long)done * 10000 / total));
                FileProgress?.Invoke(this, new FileProgressEventArgs(promille));
            }
            catch (ObjectDisposedException ex) { }
        }

        /// <summary>
        /// Send File
        /// </summary>
        /// <param name="name">file name</param>
        public Results SendFile(String name, long length, byte[] data)
        {
            // Wraps the array read-only and delegates. The length argument, not data.Length,
            // decides which block is sent as the last one.
            using (MemoryStream ms = new MemoryStream(data, false))
            {
                return SendFile(name, length, ms);
            }
        }

        /// <summary>
        /// Send File
        /// </summary>
        /// <param name="name">file name</param>
        public Results SendFile(String name, long length, System.IO.Stream stream)
        {
            try
            {
                // A 'C' telegram carrying the ASCII file name announces the upload. No data is
                // sent until a 'C' reply with ACK arrives. A name too long for one telegram makes
                // Telegram throw.
                byte[] telegram = Telegram((byte)'C', name);
                Results result;
                int i = 0;
                do
                {
                    if (socket == null)
                        return Results.CONNECTION_LOST;
                    OnDebug("\r\n--> " + BitConverter.ToString(telegram).Replace('-', ' ') + "\r\n");
                    socket.Send(telegram);
                    result = GetNextFrame((byte)'C');
                    switch (result)
                    {
                        case Results.TEST_CONNECTION:
                        case Results.BLK:
                        case Results.WRONG_CMD:
                        case Results.WRONG_ECHO:
                        case Results.TIMEOUT:
                            // i counts retries. Failures at i = 0 to 3 resend the same telegram,
                            // and the fifth failure returns its status, so there are at most five
                            // sends.
                            if (i++ < 4)
                            {
                                OnDebug(Frame.result.ToString());
                                // In a do-while, continue jumps to the condition. Frame.result is
                                // not ACK here, so the loop sends again.
                                continue;
                            }
                            else
                                return Frame.result;
                        case Results.CONNECTION_LOST:
                            return Results.CONNECTION_LOST;
                        // Statuses such as NAK, FNO or DELAYED end the upload right away, with no
                        // retry.
                        default:
                            return Frame.result;
                        case Results.ACK:
                            break;
                    }
                } while (Frame.result != Results.ACK);

                // done counts the bytes taken from the stream and block numbers the telegrams from
                // 0. block advances only after the block is acknowledged.
                long done = 0;
                long block = 0;
                int count;
                do
                {
#pragma warning disable RZ10100
                    // count goes in as the wanted number of bytes and comes back from Add as the
                    // number actually read. With no 0xAA bytes, the 16382-entry cap leaves 16375
                    // payload bytes after the 7 header and block bytes, so with the default of
                    // 20000 a full block carries 16375 bytes.
                    count = MaxDataLen;
                    telegram = Telegram((byte)'S', block, stream, ref count);
                    // Example with length 40000 and no 0xAA bytes: the blocks carry 16375, 16375
                    // and 7250 bytes. done reaches 16375, 32750 and then 40000, so block 2 is the
                    // one sent as 'F'.
                    done += count;
                    // The block that reaches the announced length goes out as 'F' instead of 'S',
                    // which marks the last block. If the stream runs short, the first block that
                    // takes no bytes goes out as 'F' and ends the upload.
                    if (done >= length || count == 0)
                    {
                        telegram[3] = (byte)'F';
                    }
                    // On a retry the same built telegram is sent again, because the stream has
                    // already been read past this block.
                    i = 0;
                    do
                    {
                        if (socket == null)
                            return Results.CONNECTION_LOST;

                        if (Debug)
                        {
                            if (ShortDebug)
                            {

                                OnDebug("\r\n--> " + BitConverter.ToString(telegram, 0, Math.Min(telegram.Length, 20)).Replace('-', ' ') + "...\r\n");
                            }
                            else
                            {
                                OnDebug("\r\n--> " + BitConverter.ToString(telegram).Replace('-', ' ') + "\r\n");
                            }
                        }
                        socket.Send(telegram);
                        // The reply must echo the command actually sent ('S' or 'F') and carry
                        // this block number in cfg. A mismatch yields WRONG_CMD or WRONG_ECHO, and
                        // the block is sent again.
                        result = GetNextFrame(telegram[3], block);
                        switch (result)
                        {
                            case Results.ACK:
                                continue;
                            case Results.TIMEOUT:
                            case Results.WRONG_CMD:
                            case Results.BLK:
                            case Results.WRONG_ECHO:
                            case Results.TEST_CONNECTION:
                                if (i++ < 4)
                                {
                                    OnDebug(Frame.result.ToString());
                                    continue;
                                }
                                else
                                    return Frame.result;
                            case Results.CONNECTION_LOST:
                                return Results.CONNECTION_LOST;
                            default:
                                return Frame.result;
                        }
                    } while (Frame.result != Results.ACK);
                    block++;
                    // Progress is reported only after the block has been acknowledged.
                    OnFileProgress(length, done);
                } while (done < length && count > 0);
                return Results.ACK;
            }
            catch (SocketException ex)
            {
                // These two socket error codes are reported as CONNECTION_LOST. Any other socket
                // error is rethrown to the caller.
                if(ex.ErrorCode == 10053 || ex.ErrorCode == 10054){
                    return Results.CONNECTION_LOST;
                }
                throw ex;
            }
#pragma warning restore RZ10100
        }

        /// <summary>
        /// Gets a file from the LANNEZO
        /// </summary>
        /// <param name="name">Filename</param>
        /// <param name="s">Stream to write the file into</param>
        /// <returns>result</returns>
        public Results GetFile(String name, Stream s)
        {
            try
            {
                // An 'O' telegram opens the named remote file. The ACK reply carries the file
                // length in its 5-byte cfg field, which is read after the loop.
                byte[] telegram = Telegram((byte)'O', name);
                Results result;
                int i = 0;
                do
                {
                    if (socket == null)
                        return Results.CONNECTION_LOST;
                    OnDebug("\r\n--> " + BitConverter.ToString(telegram).Replace('-', ' ') + "\r\n");
                    socket.Send(telegram);
                    result = GetNextFrame((byte)'O');
                    switch (result)
                    {
                        case Results.TEST_CONNECTION:
                        case Results.BLK:
                        case Results.WRONG_CMD:
                        case Results.WRONG_ECHO:
                        case Results.TIMEOUT:
                            if (i++ < 4)
                            {
                                OnDebug(Frame.result.ToString());
                                continue;
                            }
                            else
                            {
                                // Once the retries run out, the remote file is closed with 'X'
                                // before the method returns.
                                CloseFile();
                                return Frame.result;
                            }
                        case Results.CONNECTION_LOST:
                            return Results.CONNECTION_LOST;
                        default:
                            return Frame.result;
                        case Results.ACK:
                            break;
                    }
                } while (Frame.result != Results.ACK);

                // The length only feeds progress reporting. The download itself stops on EOF or on
                // an empty reply.
                long length = (long)Frame.cfg;
                long done = 0;
                do
                {
#pragma warning disable RZ10100
                    int count = MaxDataLen;
                    // Asks for up to MaxDataLen bytes starting at offset done. Telegram caps the
                    // count at 16383 because it goes out as two 7-bit bytes.
                    telegram = Telegram((byte)'R', done, null, ref count);
                    i = 0;
                    do
                    {
                        if (socket == null)
                            return Results.CONNECTION_LOST;
                        OnDebug("\r\n--> " + BitConverter.ToString(telegram).Replace('-', ' ') + "\r\n");
                        socket.Send(telegram);
                        // The reply must be an 'R' frame whose cfg echoes this offset. An answer
                        // for any other offset comes back as WRONG_ECHO and is retried.
                        result = GetNextFrame(telegram[3], done);
                        switch (result)
                        {
                            case Results.ACK:
                            case Results.OVERFLOW:
                                // OVERFLOW is handled like ACK. Frame.result is rewritten so that
                                // the loop condition ends the loop.
                                Frame.result = Results.ACK;
                                continue;
                            case Results.EOF:
                                // An EOF frame can still carry data, which is written below before
                                // the outer loop stops.
                                Frame.result = Results.EOF;
                                continue;
                            case Results.NAK:
                            case Results.FNO:
                                return Frame.result;
                            case Results.TIMEOUT:
                            case Results.WRONG_CMD:
                            case Results.BLK:
                            case Results.WRONG_ECHO:
                            case Results.TEST_CONNECTION:
                                if (i++ < 4)
                                {
                                    OnDebug(Frame.result.ToString());
                                    continue;
                                }
                                else
                                {
                                    CloseFile();
                                    return Frame.result;
                                }
                            case Results.CONNECTION_LOST:
                                return Results.CONNECTION_LOST;
                            // Any other status resends the same request without counting a retry.
                            default:
                                continue;
                        }
                    } while (Frame.result != Results.ACK && Frame.result != Results.EOF);
                    // Frame.data holds the unescaped payload, so done moves by real file bytes. A
                    // reply with 16000 bytes sets the next request's offset to 16000.
                    s.Write(Frame.data.ToArray(), 0, Frame.data.Count);
                    done += Frame.data.Count;
                    OnFileProgress(length, done);
                } while (Frame.result != Results.EOF && Frame.data.Count > 0);
                // A finished download closes the remote file, and the result of the close becomes
                // the method's result.
                return CloseFile();
            }
            catch (SocketException ex)
            {
                if (ex.ErrorCode == 10053 || ex.ErrorCode == 10054)
                {
                    return Results.CONNECTION_LOST;
                }
                throw ex;
            }
#pragma warning restore RZ10100
        }

        /// <summary>
        /// Sends 'X' and waits for an 'X' reply, resending on local failures like the other
        /// exchanges. It returns ACK on success and otherwise the last status.
        /// </summary>
        private Results CloseFile()
        {
            try
            {
                byte[] telegram = Telegram((byte)'X');
                Results result;
                int i = 0;
                do
                {
                    if (socket == null)
                        return Results.CONNECTION_LOST;
                    OnDebug("\r\n--> " + BitConverter.ToString(telegram).Replace('-', ' ') + "\r\n");
                    socket.Send(telegram);
                    result = GetNextFrame((byte)'X');
                    switch (result)
                    {
                        case Results.TIMEOUT:
                        case Results.WRONG_CMD:
                        case Results.BLK:
                        case Results.WRONG_ECHO:
                        case Results.TEST_CONNECTION:
                            if (i++ < 4)
                            {
                                OnDebug(Frame.result.ToString());
                                continue;
                            }
                            else
                                return Frame.result;
                        case Results.CONNECTION_LOST:
                            return Results.CONNECTION_LOST;
                        default:
                            return Frame.result;
                        case Results.ACK:
                            break;
                    }
                } while (Frame.result != Results.ACK);
                return Results.ACK;
            }
            catch (SocketException ex)
            {
                if (ex.ErrorCode == 10053 || ex.ErrorCode == 10054)
                {
                    return Results.CONNECTION_LOST;
                }
                throw ex;
            }
        }

        /// <summary>
        /// determine relative time
        /// </summary>
        /// <param name="msRoundTrip">round trip time in ms</param>
        /// <param name="msDiff">difference from remote time to local time in ms</param>
        /// <returns>result</returns>
        public Results GetTime(out long msRoundTrip, out long msDiff)
        {
            // The out values stay 0 on every path that does not reach a successful reply.
            msRoundTrip = 0;
            msDiff = 0;
            try
            {
                byte[] telegram = Telegram((byte)'T');
                Results result;
                int i = 0;
                do
                {
                    if (socket == null)
                        return Results.CONNECTION_LOST;
                    OnDebug("\r\n--> " + BitConverter.ToString(telegram).Replace('-', ' ') + "\r\n");
                    // start is taken on each attempt, so a retried request measures only its own
                    // round trip.
                    DateTime start = DateTime.Now;
                    socket.Send(telegram);
                    result = GetNextFrame((byte)'T');
                    switch (result)
                    {
                        case Results.TIMEOUT:
                        case Results.WRONG_CMD:
                        case Results.BLK:
                        case Results.WRONG_ECHO:
                        case Results.TEST_CONNECTION:
                            if (i++ < 4)
                            {
                                OnDebug(Frame.result.ToString());
                                continue;
                            }
                            else
                                return Frame.result;
                        case Results.CONNECTION_LOST:
                            return Results.CONNECTION_LOST;
                        case Results.NAK:
                            // A NAK with data carries an ASCII message, as an 'E' error frame
                            // does; that message is thrown as an exception. A NAK without data is
                            // returned as it is.
                            if (Frame.data.Count > 0)
                            {
                                String msg = Encoding.ASCII.GetString(Frame.data.ToArray());
                                OnDebug(msg);
                                throw new Exception(msg);
                            }
                            else
                                return Results.NAK;
                        case Results.ACK:
                            DateTime end = DateTime.Now;
                            String s;
                            try
                            {
                                s = Encoding.ASCII.GetString(Frame.data.ToArray());//Datetime speichern
                            }
                            catch (Exception ex)
                            {

                                OnDebug(ex.Message);
                                return Results.JSON_ERROR;
                            }
                            // Ticks are 100 ns, so dividing by 10000 gives milliseconds. The
                            // remote stamp is taken to be from halfway through the round trip:
                            // with a 200 ms round trip and a stamp 4800 ms ahead of end, adding
                            // 100 ms gives msDiff = 4900.
                            msRoundTrip = (end.Ticks - start.Ticks) / 10000;
                            // DateTime.Parse uses the current culture and throws FormatException
                            // on text that is not a date. Only SocketException is caught here, so
                            // that exception reaches the caller.
                            DateTime remote = DateTime.Parse(s);
                            remote = remote.AddMilliseconds(msRoundTrip / 2);
                            msDiff = (remote.Ticks - end.Ticks) / 10000;
                            return Results.ACK;
                        default:
                            return Frame.result;
                    }
                } while (Frame.result != Results.ACK);
                return Results.ACK;
            }
            catch (SocketException ex)
            {
                if (ex.ErrorCode == 10053 || ex.ErrorCode == 10054)
                {
                    return Results.CONNECTION_LOST;
                }
                throw ex;
            }
        }

        /// <summary>
        /// Reads from the socket until one whole frame has been parsed into Frame, then checks it
        /// against the request. The command must equal expected_cmd unless it is an 'E' error
        /// frame, and when cfg is given the frame's cfg must echo it. Returns TIMEOUT if a
        /// 10-second poll sees nothing, TEST_CONNECTION if Receive returns 0, and otherwise the
        /// frame's status byte cast to Results.
        /// </summary>
        private Results GetNextFrame(byte expected_cmd, long? cfg = null)
        {
            State state = State.start;
            int count = 0;
            // Cleared before reading so that the status of an earlier exchange is not reported.
            Frame.result = (Results)0x00;
            OnDebug("<--");
            bool hexdebug_once = false;//für ShortDebug == true: Nur den Anfang eines Datei-Transfers protokollieren
            do
            {
                if (socket == null)
                    return Results.CONNECTION_LOST;
                if (!socket.Poll(10000000, SelectMode.SelectRead))
                {
                    Frame.result = Results.TIMEOUT;
                    return Frame.result;
                }
                if (socket == null)
                    return Results.CONNECTION_LOST;
                // One Receive may hold part of a frame. The parser state carries over between
                // receives, and bytes that follow a finished frame in the same receive are
                // dropped.
                int recs = socket.Receive(Frame.buffer);
                Console.WriteLine(recs);
#pragma warning disable RZ10100
                // Receive returning 0 after a successful poll means the peer closed its side. The
                // callers treat this as TEST_CONNECTION and retry it.
                if (recs == 0)
                {
                    Frame.result = Results.TEST_CONNECTION;
                    return Results.TEST_CONNECTION;
                }
                if (Debug)
                {
                    if (ShortDebug && expected_cmd == (byte)'R')
                    {
                        if (!hexdebug_once)
                        {
                            hexdebug_once = true;
                            OnDebug(" " + BitConverter.ToString(Frame.buffer, 0, Math.Min(recs, 20)).Replace('-', ' ') + "...");
                        }
                    }
                    else
                        OnDebug(" " + BitConverter.ToString(Frame.buffer, 0, recs).Replace('-', ' '));
                }
                for (int i = 0; i < recs; i++)
                {
                    byte b = Frame.buffer[i];
                    switch (state)
                    {
                        case State.ready:
                            continue;
                        case State.error:
                            continue;
                        case State.start:
                            // Bytes before the 0xAA start byte are skipped. An unescaped 0xAA can
                            // only mark a frame start, because data doubles it and header and cfg
                            // bytes are 7-bit.
                            if (b != 0xAA)
                                continue;
                            Frame.Clear();
                            state = State.len;
                            count = 2;
                            continue;
                        case State.len:
                            // Header and cfg bytes are 7-bit. A byte above 127 means the parser is
                            // out of step, so it waits for the next 0xAA.
                            if (b > 127)
                            {
                                state = State.start;
                                continue;
                            }
                            // Two 7-bit bytes give the whole frame length, header included. For
                            // example, 0x01 and 0x48 give 1 * 128 + 72 = 200.
                            Frame.len <<= 7;
                            Frame.len += b;
                            count--;
                            if (count == 0)
                                state = State.cmd;
                            continue;
                        case State.cmd:
                            Frame.cmd = b;
                            // The command decides the layout. 'C' and 'X' are followed by a status
                            // byte. 'F' and 'S' have a 3-byte block number, then a status byte.
                            // 'O' and 'R' have a 5-byte value, then a status byte, and for 'R'
                            // also data. 'T' has a status byte, then data. 'E' has a 2-byte value,
                            // then message text.
                            switch (Frame.cmd)
                            {
                                case (byte)'C':
                                    state = State.acknak;
                                    continue;
                                case (byte)'F':
                                case (byte)'S':
                                    state = State.cfg;
                                    count = 3;
                                    continue;
                                case (byte)'O':
                                    state = State.cfg;
                                    count = 5;
                                    continue;
                                case (byte)'R':
                                    state = State.cfg;
                                    count = 5;
                                    continue;
                                case (byte)'X':
                                    state = State.acknak;
                                    continue;
                                case (byte)'T':
                                    state = State.state;
                                    continue;
                                case (byte)'E':
                                    state = State.cfg;
                                    count = 2;
                                    continue;
                                default:
                                    state = State.start;
                                    continue;
                            }
                        case State.cfg:
                            if (b > 127)
                            {
                                state = State.start;
                                continue;
                            }
                            Frame.cfg <<= 7;
                            Frame.cfg += b;
                            count--;
                            if (count != 0)
                                continue;
                            switch (Frame.cmd)
                            {
                                case (byte)'F':
                                case (byte)'O':
                                case (byte)'S':
                                    state = State.acknak;
                                    continue;
                                case (byte)'R':
                                    state = State.state;
                                    continue;
                                case (byte)'E':
                                    // An 'E' frame has no status byte: after the 4 header bytes
                                    // and 2 cfg bytes, len - 6 data bytes remain. Its result is
                                    // forced to NAK, so callers see an error with the text in
                                    // data.
                                    count = Frame.len - 6;
                                    Frame.acknak = (byte)Results.NAK;
                                    if (count > 0)
                                        state = State.data;
                                    else
                                        state = State.ready;
                                    continue;
                                default:
                                    throw new Exception("unexpected cmd");
                            }
                        case State.state:
                            Results result = (Results)b;
                            // Only ACK, OVERFLOW, EOF, DELAYED, NAK and FNO are accepted as a
                            // status here. Any other byte restarts the search for a frame.
                            if (result >= Results.ACK && result <= Results.DELAYED
                                || ((result) == Results.NAK || (result) == Results.FNO))
                            {
                                Frame.acknak = b;
                                // The data length is what remains after the header, cfg and status
                                // bytes: 4 + 1 for 'T' and 4 + 5 + 1 for 'R'. An 'R' frame with
                                // len 1010 therefore has 1000 data bytes on the wire.
                                if (Frame.cmd == 'T')
                                    count = Frame.len - 5;
                                else
                                    count = Frame.len - 10;
                                if (count > 0)
                                    state = State.data;
                                else
                                    state = State.ready;
                            }
                            else
                                state = State.start;
                            continue;
                        case State.acknak:
                            result = (Results)b;
                            // After 'C', 'X', 'F', 'O' and 'S', the accepted status bytes are
                            // WRONG_ECHO, ACK, DELAYED, NAK and FNO, and the frame ends there.
                            switch (result)
                            {
                                case Results.WRONG_ECHO:
                                case Results.ACK:
                                case Results.DELAYED:
                                case Results.NAK:
                                case Results.FNO:
                                    Frame.acknak = b;
                                    state = State.ready;
                                    continue;
                                default:
                                    state = State.start;
                                    continue;
                            }
                        case State.data:
                            // A 0xAA inside data arrives doubled. The first one is not stored, and
                            // doubleStart adds the second.
                            if (b == 0xAA)
                                state = State.doubleStart;
                            else
                                Frame.data.Add(b);
                            // count counts bytes on the wire, escape bytes included, so Frame.data
                            // can be shorter than len implies.
                            count--;
                            if (count == 0)
                                state = State.ready;
                            continue;
                        case State.doubleStart:
                            if (b == 0xAA)
                            {
                                Frame.data.Add(b);
                                state = State.data;
                            }
                            count--;
                            if (count == 0)
                                state = State.ready;
                            continue;
                        default:
                            continue;

                    }
                }
#pragma warning restore RZ10100
            } while (state != State.ready);

            // An 'E' frame passes this check whatever was requested, so error frames reach the
            // caller as NAK.
            if (Frame.cmd != expected_cmd && Frame.cmd != (byte)'E')
            {
                Frame.result = Results.WRONG_CMD;
                return Frame.result;
            }
            if (cfg != null)
            {
                // In 'R' replies cfg is the echoed offset. In 'S' and 'F' replies it is the block
                // number.
                if (Frame.cfg != cfg)
                {
                    Frame.result = Results.WRONG_ECHO;
                    return Frame.result;
                }
            }
            Frame.result = (Results)Frame.acknak;
            return Frame.result;
        }

        /// <summary>
        /// The status bytes the parser accepts are cast straight to this type, so ACK, OVERFLOW,
        /// EOF, DELAYED, NAK, FNO and WRONG_ECHO keep their values on the wire. TIMEOUT, WRONG_CMD,
        /// TEST_CONNECTION, CONNECTION_LOST and JSON_ERROR are set by this class.
        /// </summary>
        public enum Results : byte
        {
            TIMEOUT = 1,
            WRONG_CMD = 2,
            BLK = 3,
            WRONG_ECHO = 4,
            TEST_CONNECTION = 5,
            ACK = 6,
            OVERFLOW = 7,
            EOF = 8,
            DELAYED = 9,
            NAK = 21,
            FNO = 22,
            NAKLOGIN = 23,// 0x17
            // The module's answers "file closed" and "configuration refused", which the order
            // counts as done. The frame parser here does not pass them on as a status byte, so
            // with it they do not occur; the values follow NAKLOGIN.
            NAKCLOSED = 24,// 0x18
            NAKCONFIG = 25,// 0x19
            CONNECTION_LOST = 0x51,
            JSON_ERROR = 129,//0x81
        }
        /// <summary>
        /// These are the parser states of GetNextFrame. Reaching ready ends its read loop.
        /// </summary>
        enum State: int
        {
            start = 0,
            len = 1,
            cmd = 2,
            acknak = 3,
            cfg = 4,
            state = 5,
            data = 6,
            doubleStart = 7,
            ready = 8,
            error = 9
        };

        /// <summary>
        /// Holds the frame being parsed. buffer takes the raw received bytes, and the other fields
        /// hold the decoded length, command, cfg, status byte (acknak) and unescaped payload.
        /// </summary>
        internal class MsgFrame : IDisposable
        {
            public Results result {get;internal set; }
            public void Dispose()
            {
               data.Clear();
            }
            public int len = 0;
            public byte cmd = 0;
            public long cfg = 0;
            public int count = 0;

            public byte acknak = 0;

            public List<byte> data = new List<byte>();
            /// <summary>
            /// A single Receive reads at most this many bytes. Because the parser continues across
            /// receives, longer frames are still read in full.
            /// </summary>
            public byte[] buffer = new byte[16403];

            /// <summary>
            /// Called at each start byte, so that a restart drops a half-parsed frame. result is
            /// not reset here.
            /// </summary>
            public void Clear()
            {
                len = 0;
                cmd = 0;
                cfg = 0;
                count = 0;
                acknak = 0;
                data.Clear();
            }
        }

        /// <summary>
        /// Builds a request with no fields, as used for 'T' and 'X'.
        /// </summary>
        static byte[] Telegram(byte cmd)
        {
            int count = 0;
            return Telegram(cmd, null, null, ref count);
        }
        /// <summary>
        /// Encodes the file name as ASCII and asks Add for all of its bytes.
        /// </summary>
        static byte[] Telegram(byte cmd, String filename)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(filename);
            using (MemoryStream ms = new MemoryStream(bytes))
            {
                int count = bytes.Length;
                return Telegram(cmd, null, ms, ref count);
            }
        }
        /// <summary>
        /// Builds the frame: 0xAA, two length bytes filled in last, the command, then fields that
        /// depend on the command. The length counts every byte, header included. A 'C' telegram for
        /// a five-letter name is 4 + 5 = 9 bytes long, with length bytes 0x00 0x09.
        /// </summary>
        static byte[] Telegram(byte cmd, long? cfg, Stream data, ref int count)
        {
            List<byte> msg = new List<byte>();
            msg.Add(0xAA);
            msg.Add(0x00);
            msg.Add(0x00);
            msg.Add(cmd);
            switch (cmd)
            {
                case (byte)'C':
                    if (!Add(msg, data, ref count))
                        throw new Exception("Filename to long! Try to use a bigger telegram length");
                    break;
                case (byte)'F':
                case (byte)'S':
                    if (cfg == null)
                        throw new Exception("Block-Nr missing");
                    // The block number goes out as three 7-bit bytes, high byte first. Block 300
                    // gives 0x00, 0x02, 0x2C, and the masks drop any bits above 21.
                    int _cfg = (int)cfg;
                    msg.Add((byte)((_cfg >> 14) & 0x7F));
                    msg.Add((byte)((_cfg >> 7) & 0x7F));
                    msg.Add((byte)(_cfg & 0x7F));
                    // The return value is ignored here. A block may end early at the size limit or
                    // at the end of the stream, and count reports how many bytes it took.
                    Add(msg, data, ref count);
                    break;
                case (byte)'O':
                    if (!Add(msg, data, ref count))
                        throw new Exception("Filename to long! Try to use a bigger telegram length");
                    break;
                case (byte)'R':
                    if (cfg == null)
                        throw new Exception("pos missing");
                    if (count == 0)
                        throw new Exception("count must not be 0");
                    // The offset goes out as five 7-bit bytes and the count as two, both high byte
                    // first. That is why count is capped at 16383.
                    Int64 pos = (int)cfg;
                    msg.Add((byte)((pos >> 28) & 0x7F));
                    msg.Add((byte)((pos >> 21) & 0x7F));
                    msg.Add((byte)((pos >> 14) & 0x7F));
                    msg.Add((byte)((pos >> 7) & 0x7F));
                    msg.Add((byte)((pos) & 0x7F));
                    if (count > 16383)
                        count = 16383;
                    msg.Add((byte)((count >> 7) & 0x7F));
                    msg.Add((byte)((count) & 0x7F));
                    break;
                case (byte)'T':
                case (byte)'X':
                    break;
                default:
                    throw new Exception("Unknown cmd");
            }
            // The length is written as two 7-bit bytes, high byte first, so 200 becomes 0x01,
            // 0x48.
            int len = msg.Count;
            msg[1] = (byte)((len >> 7) & 0x7F);
            msg[2] = (byte)((len) & 0x7F);
            return msg.ToArray();
        }

        /// <summary>
        /// Adds data to the telegram
        /// </summary>
        /// <param name="msg">Telegram the data will be added</param>
        /// <param name="data">Data</param>
        /// <returns>false if the data is longer than the rest of the telegram can handle</returns>
        static bool Add(List<byte> msg, Stream data, ref int count)
        {
#pragma warning disable RZ10100
            // Reads up to count bytes from data and doubles each 0xAA. It stops when the telegram
            // has 16382 entries before a byte or when the stream ends, sets count to the bytes
            // taken and returns false. The check runs before each byte, so a doubled 0xAA can
            // bring the telegram to 16383 entries, which still fits the 14-bit length.
            for (int i = 0; i < count; i++)
            {
                if (msg.Count >= 0x3ffE)
                {
                    count = i;
                    return false;
                }
                int b = data.ReadByte();
                if (b == -1)
                {
                    count = i;
                    return false;
                }
                if (b == 0xAA)
                {
                    msg.Add(0xAA);
                    msg.Add(0xAA);
                }
                else
                {
                    msg.Add((byte)b);
                }
            }
#pragma warning restore RZ10100
            return true;
        }
    }
}
