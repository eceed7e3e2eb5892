/*
 * Talks to a module over either a socket or a stream using a request/reply protocol. Each typed
 * method builds a named request with an optional payload and sends it through Send, which writes
 * ASCII JSON and reads until one complete JSON value has come back. The method then deserializes
 * that reply into its result type, and a reply that does not parse becomes a DriverJsonException
 * through ThrowException. Module state is cached in the public properties, and the write methods
 * send these cached values, so they must be filled before writing. ExecuteOrder loads an order XML
 * into a dataset and runs it with this connection. Afterwards it returns the dataset as XML,
 * re-reads the version and clears the cached state.
 */
using MekmDataSetDa;
using LansaTra;
using LansaTra.Orders;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace LansaTra
{
    public class ModulConnection : IDisposable
    {
        /// <summary>
        /// Set by the first Dispose call, so any later call does nothing. Nothing here closes the
        /// socket or stream passed in, so the caller still owns it.
        /// </summary>
        private bool disposedValue;

        public event EventHandler ModuleLost;
        public event EventHandler<OrderProgressEventArgs> OrderProgress;
        public event EventHandler<DriverErrorEventArgs> Error;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Ändern Sie diesen Code nicht. Fügen Sie Bereinigungscode in der Methode "Dispose(bool disposing)" ein.
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Exactly one of these two is non-null, depending on which constructor ran. Send tests the
        /// socket first.
        /// </summary>
        private Socket _Socket { get; }
        private Stream _Stream { get; }

        private int ReadTimeout { get; set; }
        /// <summary>
        /// One receive buffer is shared by every Send call, so requests on one connection must run
        /// one at a time.
        /// </summary>
        private byte[] recieve = new byte[8192];

        public ModulConnection(Socket socket)
        {
            _Socket = socket;
            // The 5000 ms limits apply only to the socket path. The stream constructor sets no
            // timeout, so the stream keeps its own.
            _Socket.SendTimeout = 5000;
            _Socket.ReceiveTimeout = 5000;
            _Stream = null;
        }

        public ModulConnection(Stream stream)
        {
            _Socket = null;
            _Stream = stream;
        }

        public JsonDefines.MEKMModulVersion Version { get; internal set; }
        public JsonDefines.MEKMConnectionInfo ConnectionInfo { get; internal set; }

        public JsonDefines.MEKMBSZData TimerData { get; internal set; }
        public JsonDefines.MEKMHybridConfig HybConfig { get; internal set; }
        public JsonDefines.MEKMHybridState HybState { get; internal set; }

        public JsonDefines.MEKMBSZTimer UsingHours { get; internal set; }

        /// <summary>
        /// Returns the raw reply text, or "" if neither a socket nor a stream is set. In that case
        /// the caller's Deserialize fails on "", and ThrowException("") produces an empty
        /// ErrorResponse.
        /// </summary>
        private string Send(string question, object data = null)
        {
            // Encoding.ASCII turns any non-ASCII character in the serialized request into '?'.
            byte[] bytes = Encoding.ASCII.GetBytes(JsonSerializer.Serialize<JsonDefines.Request>(new JsonDefines.Request(question, data)));

            if (_Socket != null)
            {
                try
                {
                    //Send Question
                    _Socket.Send(bytes);

                    //Recieve Answer
                    SocketError err = SocketError.Success;
                    // Reads in chunks of at most 8192 bytes until a complete JSON value has arrived
                    // or nothing more is read. The receive buffer is reused by every request, and
                    // ReceiveTimeout makes this fail after 5000 ms without data.
                    int read = _Socket.Receive(recieve, 0, recieve.Length, SocketFlags.None, out err);
                    // Collects all chunks of one reply. IsCompleteJson re-parses the whole
                    // collection after each chunk. For example, a 10000-byte reply arrives as 8192
                    // bytes and then 1808 bytes, so it takes two Receive calls.
                    MemoryStream answer = new MemoryStream();
                    answer.Write(recieve, 0, read);
                    // The loop ends when the collected bytes form a full JSON value, or when a
                    // read returns 0 bytes. That happens when the peer has closed, and a partial
                    // reply is then returned as is.
                    while (read > 0 && !IsCompleteJson(answer.ToArray()))
                    {
                        read = _Socket.Receive(recieve, 0, recieve.Length, SocketFlags.None, out err);
                        answer.Write(recieve, 0, read);
                    }

                    string r = Encoding.ASCII.GetString(answer.ToArray(), 0, (int)answer.Length);

                    return r;
                }
                catch (Exception e)
                {
                    // Every failure, including timeouts, is wrapped through ThrowException using
                    // only the exception message. Such a message is normally not JSON, so the
                    // message text ends up in the ErrorResponse's response field.
                    throw ThrowException(e.Message);
                }
            }
            else if (_Stream != null)
            {
                try
                {
                    _Stream.Write(bytes, 0, bytes.Length);
                    _Stream.Flush();
                    // Same read loop as the socket path, but a blocking Read here waits as long as
                    // the stream allows.
                    int read = _Stream.Read(recieve, 0, recieve.Length);
                    MemoryStream answer = new MemoryStream();
                    answer.Write(recieve, 0, read);
                    while (read > 0 && !IsCompleteJson(answer.ToArray()))
                    {
                        read = _Stream.Read(recieve, 0, recieve.Length);
                        answer.Write(recieve, 0, read);
                    }
                    return Encoding.ASCII.GetString(answer.ToArray(), 0, (int)answer.Length);
                }
                catch (Exception e)
                {
                    throw ThrowException(e.Message);
                }
            }

            return "";
        }

        /// <summary>
        /// Tells whether data holds at least one whole JSON value. isFinalBlock is false, so an
        /// incomplete value makes Read or TrySkip return false instead of throwing. For example,
        /// {"a":1 gives false and {"a":1} gives true. Malformed input throws JsonException and
        /// counts as complete, so Send stops reading and the deserializer reports the error. Bytes
        /// after the first value are ignored.
        /// </summary>
        private static bool IsCompleteJson(byte[] data)
        {
            Utf8JsonReader reader = new Utf8JsonReader(data, false, default(JsonReaderState));
            try
            {
                return reader.Read() && reader.TrySkip();
            }
            catch (JsonException)
            {
                return true;
            }
        }

        /// <summary>
        /// GetVersion(true) also fills ConnectionInfo, so one call here loads both properties.
        /// </summary>
        public void StartConnection()
        {
            Version = GetVersion(true);
            
        }

        /// <summary>
        /// This method and the ones below it up to ResetModuleAddress return fixed values or do
        /// nothing, without sending any request.
        /// </summary>
        public string QueryPosition()
        {
            return null;
        }

        public JsonDefines.MEKMBSZTimer GetBSZ()
        {
            Debug.WriteLine("Get UsingHours from Module.");

            // The result is kept in UsingHours because WriteBSZTimer sends that property back to
            // the module.
            UsingHours = ReadBSZTimer();
            return UsingHours;
        }

        /// <summary>
        /// Unlike StartConnection, this neither stores the result in Version nor refreshes
        /// ConnectionInfo.
        /// </summary>
        public JsonDefines.MEKMModulVersion UpdateModulState()
        {
            return GetVersion(false);
        }

        public enum CrashState
        {
            NoCrash,
            PassiveCrash,
            ActiveCrash
        };

        public CrashState ReadCrashDetail()
        {
            return CrashState.NoCrash;
        }

        public int ReadLatestHybridLogEntryNumber()
        {
            return 5;
        }

        public long ReadTimeDiff()
        {
            return 0;
        }

        public void ResetModuleAddress()
        {

        }

        /// <summary>
        /// Success stays false unless order.Execute completes. A DriverLoggedInException is
        /// returned in Reason, and any other exception reaches the caller.
        /// </summary>
        public OrderResult ExecuteOrder(string orderXml)
        {
            OrderResult orderResult = new OrderResult()
            {
                Success = false,
            };
         
            //Init an empty dataset to parse oder into
            using (StringReader stringReader = new StringReader(orderXml))
            {
                using (DataSetDa da = new DataSetDa())
                {
                    // Avoid issues with DateTimeMode in MEK databse, all datetimes are in local time of the module
                    foreach (DataTable dt in da.Tables)
                    {
                        foreach (DataColumn dc in dt.Columns)
                        {
                            // This must run before ReadXml, because a column's DateTimeMode
                            // decides how timestamps in the XML are read. With Unspecified, values
                            // are kept exactly as written, with no UTC conversion, both here and
                            // later in GetXml.
                            if (dc.DataType == typeof(DateTime) && dc.DateTimeMode == DataSetDateTime.Utc)
                            {
                                dc.DateTimeMode = DataSetDateTime.Unspecified;
                            }
                        }
                    }

                    //Read Xml
                    da.ReadXml(stringReader);

                    if (da.DaOrders.Count == 0 || da.DaState.Count == 0)
                    {
                        // This throw happens before the try/finally, so no cleanup request is sent
                        // and no result is returned. The message is not JSON, so the exception
                        // holds an empty ErrorResponse that carries this text.
                        throw ThrowException("Abort: DaOrders or DaState is empty.");
                    }

                    Guid orderID = da.DaOrders[0].ModulID;
                                      
                    //Execute Order via Helper Class Order
                    Order order = new Order();
                    order.Init(da);

                    try
                    {
                        //Execute Order
                        order.Execute(this);
                        orderResult.Success = true;
                    }
                    catch (DriverLoggedInException ex)
                    {
                        // Success is set to false again, which has no effect because it starts
                        // false.
                        orderResult.Reason = ex;
                        orderResult.Success = false;

                    }
                    finally
                    {
                        // The finally runs on every outcome, but DataXml only reaches a caller
                        // when no exception escapes. DeleteDatabaseObjects sends a request of its
                        // own, so if it throws, that exception replaces any exception already in
                        // flight.
                        string xml = da.GetXml();
                        orderResult.DataXml = xml;
                        DeleteDatabaseObjects();
                    }
                }
            }
            return orderResult;
        }

        public void AbortOrder()
        {
        }

        /// <summary>
        /// Resets cached state after an order. Version and ConnectionInfo are read again, and the
        /// other cached values become null, so a later write method sends null unless the property
        /// is set again first.
        /// </summary>
        private void DeleteDatabaseObjects()
        {
            Version = GetVersion(true);
            TimerData = null;
            HybConfig = null;
            HybState = null;
            UsingHours = null;

        }

        /// <summary>
        /// With bInfoRequired, this makes a second request for ConnectionInfo after the version
        /// reply. A malformed reply makes Deserialize throw JsonException, which is not caught here
        /// and reaches the caller unwrapped. A DriverJsonException from the nested connection-info
        /// request is caught and rethrown, built from the version reply text.
        /// </summary>
        internal JsonDefines.MEKMModulVersion GetVersion(bool bInfoRequired = true)
        {
            string stringResponse = Send("MEKM_GetVersion");
            try
            {
                JsonDefines.MEKMModulVersion version = JsonSerializer.Deserialize<JsonDefines.MEKMModulVersion>(stringResponse);
                // HardwareType is overwritten with a fixed value, whatever the module reported.
                version.HardwareType = 0x33;

                if (bInfoRequired)
                    ConnectionInfo = ReadModulConnectioninfo();

                return version;
            }
            catch (DriverJsonException e)
            {
                Debug.WriteLine(e._errorResponse);
                throw ThrowException(stringResponse);
            }


        }

        
        /// <summary>
        /// This method and every typed read or write after it follow one pattern: Send,
        /// deserialize, and turn any exception into ThrowException using the reply text. An
        /// exception thrown by Send itself is not inside the try, so it reaches the caller
        /// directly.
        /// </summary>
        internal JsonDefines.MEKMConnectionInfo ReadModulConnectioninfo()
        {
            string stringResponse = Send("MEKM_ConnectionInfo");

            try
            {
                return JsonSerializer.Deserialize<JsonDefines.MEKMConnectionInfo>(stringResponse);
            }
            catch
            {
                throw ThrowException(stringResponse);
            }
        }

        internal JsonDefines.StandardResponse WriteModulIdConfig()
        {
            // Sends the cached Version as the payload, so GetVersion or StartConnection must have
            // run first.
            string stringResponse = Send("MEKM_WriteNewVersionIds", Version);

            try
            {
                return JsonSerializer.Deserialize<JsonDefines.StandardResponse>(stringResponse);
            }
            catch
            {
                throw ThrowException(stringResponse);
            }
        }

        internal JsonDefines.MEKMBSZData ReadAllTimerData()
        {
            string stringResponse = Send("MEKM_GetTimerData");

            try
            {
                return JsonSerializer.Deserialize<JsonDefines.MEKMBSZData>(stringResponse);
            }
            catch
            {
                throw ThrowException(stringResponse);
            }
        }

        internal JsonDefines.StandardResponse WriteAllTimerData()
        {
            // TimerData is cleared by DeleteDatabaseObjects and is not filled anywhere in this
            // class, so it has to be assigned before this call.
            string stringResponse = Send("MEKM_WriteTimerData", TimerData);

            try
            {
                return JsonSerializer.Deserialize<JsonDefines.StandardResponse>(stringResponse);
            }
            catch
            {
                throw ThrowException(stringResponse);
            }
        }

        internal JsonDefines.MEKMBSZTimer ReadBSZTimer()
        {
            string stringResponse = Send("MEKM_GetBSZ");

            try
            {
                JsonDefines.MEKMBSZTimer response = JsonSerializer.Deserialize<JsonDefines.MEKMBSZTimer>(stringResponse);
                return response;
            }
            catch
            {
                throw ThrowException(stringResponse);
            }
        }

        internal JsonDefines.StandardResponse WriteBSZTimer()
        {
            // Sends UsingHours, which is filled by GetBSZ and cleared after each order.
            string stringResponse = Send("MEKM_WriteBSZ", UsingHours);

            try
            {
                JsonDefines.StandardResponse response = JsonSerializer.Deserialize<JsonDefines.StandardResponse>(stringResponse);
                return response;
            }
            catch
            {
                throw ThrowException(stringResponse);
            }
        }

        internal JsonDefines.MEKMHybridState ReadHybridState()
        {
            string stringResponse = Send("MEKM_GetHybridState");
            
            try
            {
                return JsonSerializer.Deserialize<JsonDefines.MEKMHybridState>(stringResponse);
            }
            catch
            {
                throw ThrowException(stringResponse);
            }
        }

        internal JsonDefines.StandardResponse WriteHybridState()
        {
            string stringResponse = Send("MEKM_WriteHybridStates", HybConfig);

            try
            {
                return JsonSerializer.Deserialize<JsonDefines.StandardResponse>(stringResponse);
            }
            catch
            {
                throw ThrowException(stringResponse);
            }
        }

        internal JsonDefines.MEKMHybridConfig ReadConfig()
        {
            string stringResponse = Send("MEKM_GetConfig");
            
            try
            {
                return JsonSerializer.Deserialize<JsonDefines.MEKMHybridConfig>(stringResponse);
            }
            catch
            {
                throw ThrowException(stringResponse);
            }
        }

        internal JsonDefines.StandardResponse WriteConfig()
        {
            string stringResponse = Send("MEKM_WriteConfig", HybConfig);

            try
            {
                return JsonSerializer.Deserialize<JsonDefines.StandardResponse>(stringResponse);
            }
            catch
            {
                throw ThrowException(stringResponse);
            }
        }

        internal JsonDefines.MEKMTime ReadHybridTime()
        {
            string stringResponse = Send("MEKM_ReadHybridTime");

            try
            {
                return JsonSerializer.Deserialize<JsonDefines.MEKMTime>(stringResponse);
                
            }
            catch
            {
                throw ThrowException(stringResponse);
            }
        }

        internal JsonDefines.StandardResponse WriteHybridTime(JsonDefines.MEKMTime time)
        {
            string stringResponse = Send("MEKM_WriteHybridTime", time);

            try
            {
                return JsonSerializer.Deserialize<JsonDefines.StandardResponse>(stringResponse);

            }
            catch
            {
                throw ThrowException(stringResponse);
            }
        }

        /// <summary>
        /// When all three flags are false, no request is sent and a default StandardResponse comes
        /// back. Only flags passed as true are set on the request, and the rest keep MEKMReset's
        /// defaults.
        /// </summary>
        internal JsonDefines.StandardResponse Reset(bool clTransponder, bool clLogbook, bool factoryDefault)
        {
            if (!clTransponder && !clLogbook && !factoryDefault)
            {
                return new JsonDefines.StandardResponse();
            }

            JsonDefines.MEKMReset reset = new JsonDefines.MEKMReset();
            if (clTransponder) reset.ClearTransponders = true;
            if (clLogbook) reset.ClearLogbook = true;
            if (factoryDefault) reset.FactoryDefault = true;

            string stringResponse = Send("MEKM_Reset", reset);

            try
            {
                JsonDefines.StandardResponse response = JsonSerializer.Deserialize<JsonDefines.StandardResponse>(stringResponse);

                return response;
            }
            catch
            {
                throw ThrowException(stringResponse);
            }
        }

        internal JsonDefines.MEKMLogbook GetLogbook(int start, int end)
        {
            JsonDefines.MEKMLogEntryRequest request = new JsonDefines.MEKMLogEntryRequest();
            // The start and end values are passed to the module without any range check.
            request.startIndex = start;
            request.endIndex = end;

            string stringResponse = Send("MEKM_GetLogbook", request);

            try
            {
                JsonDefines.MEKMLogbook response = JsonSerializer.Deserialize<JsonDefines.MEKMLogbook>(stringResponse);

                return response;
            }
            catch
            {
                throw ThrowException(stringResponse);
            }
        }

        internal JsonDefines.StandardResponse SendTransponderPackage(JsonDefines.MEKMTransponderData package)
        {
            string stringResponse = Send("MEKM_Transponders", package);

            try
            {
                JsonDefines.StandardResponse response = JsonSerializer.Deserialize<JsonDefines.StandardResponse>(stringResponse);

                return response;
            }
            catch
            {
                throw ThrowException(stringResponse);
            }
        }

        /// <summary>
        /// Returns rather than throws, so callers write "throw ThrowException(...)". Text that does
        /// not deserialize as an ErrorResponse gives an empty one; the raw text is kept in it.
        /// </summary>
        internal DriverJsonException ThrowException(string response)
        {
            JsonDefines.ErrorResponse er;
            try
            {
                // A reply consisting only of the JSON literal null deserializes to null. The check
                // below replaces that null with an empty ErrorResponse.
                er = JsonSerializer.Deserialize<JsonDefines.ErrorResponse>(response);
            }
            catch (JsonException)
            {
                er = null;
            }
            if (er == null)
                er = new JsonDefines.ErrorResponse();
            // The raw text is always kept in the exception, even when it did parse, so the
            // module's original reply can still be inspected.
            er.response = response;

            return new DriverJsonException(er);
        }
    }
}
