/*
 * Wraps a SignalR hub connection that a video control client uses to receive commands and operator
 * info and to upload media records and binary files. The constructor builds the connection,
 * attaches the bearer token and registers the hub callbacks, and StartWebService must then be
 * called before any send method. Incoming hub calls update a shared map of connected clients or
 * are turned into MessageEvent, ConnectEvent and DisconnectEvent. Uploads send a JSON metadata
 * record first and then the file split into numbered segments, with both tagged by the same
 * session id.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Threading;
using Telvitia.Models;
using Microsoft.AspNet.SignalR.Client;
using Newtonsoft.Json;
using NLog;

namespace VideoControlCenter.Models.SignalRCommunication
{
    /// <summary>
    /// Event data for MessageEvent, holding the hub's "Message" payload converted to a
    /// VccVideoRequest.
    /// </summary>
    public class VccMessageArgs : EventArgs
    {
        public VccVideoRequest Command { get; set; }
    }

    public class SignalRCommunications : IDisposable
    {
        #region Private Member Variables

        /// <summary>
        /// Instance of logger
        /// </summary>
        private static readonly Logger _logger = LogManager.GetLogger("VCC");

        readonly string _softwareVersion;
        readonly string _apiPath;
        readonly string _token;
        HubConnection _hubConnection;
        IHubProxy _hubProxy;

        private const string Tilde = "~";

        private const int MaxContainersNestLevel = 1;

        #endregion Private Member Variables

        #region Private Constants

        /// <summary>
        /// Maximum size of binary message to send over SignalR
        /// </summary>
        const int MaxSignalRMessageSize = 32768;

        #endregion Private Constants

        #region Public Events

        /// <summary>
        /// Raised when a message is received from the server
        /// </summary>
        public event EventHandler<VccMessageArgs> MessageEvent;

        /// <summary>
        /// Raised when the connection to the message hub is closed
        /// </summary>
        public event EventHandler<EventArgs> DisconnectEvent;

        /// <summary>
        /// Raised when user info is received from the server
        /// </summary>
        public event EventHandler<VccUserInfoArgs> ConnectEvent;

        #endregion Public Events

        #region Public Methods

        /// <summary>
        /// Map from client id to client type, filled by the hub's ClientAvailable calls, trimmed by
        /// ClientDisconnected and emptied when the connection closes.
        /// </summary>
        Dictionary<string, SignalRClientType> _connectedClients = new Dictionary<string, SignalRClientType>();
        public SignalRCommunications(string apiPath, string token, string softwareVersion, bool ignoreSSLCertError)
        {
            // If running in a remote setting, validate SSL certificates against the standard policy.
            if (ignoreSSLCertError)
            {
                // The callback is registered on the process-wide ServicePointManager, so it
                // applies to every such HTTPS connection in the process, and each construction
                // with the flag set adds one more handler.
                ServicePointManager.ServerCertificateValidationCallback +=
                  (RemoteCertificateValidationCallback)((sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None);
            }

            _apiPath = apiPath;
            _token = token;
            _softwareVersion = softwareVersion;

            // "/signalr" is appended directly, so apiPath is expected without a trailing slash.
            _hubConnection = new HubConnection(apiPath + "/signalr");
            _hubProxy = _hubConnection.CreateHubProxy("telvitiaHub");

            // Headers are sent with the connection's requests, so the token must be in place
            // before StartWebService starts the connection.
            _hubConnection.Headers.Add("Authorization", "bearer " + token);

            #region Define hub server method delegates

            // All hub callbacks are registered here, before Start, so that calls arriving right
            // after connecting are not missed.
            _hubProxy.On<SignalRClientType, string>("ClientAvailable", (clientType, clientId) =>
            {
                HandleConnect(clientType, clientId);
            });

            _hubProxy.On<SignalRClientType, string>("ClientDisconnected", (clientType, clientId) =>
            {
                HandleDisconnect(clientType, clientId);
            });

            // The payload arrives untyped and is converted in HandleMessage.
            _hubProxy.On<dynamic>("Message", message =>
            {
                HandleMessage(message);
            });

            _hubProxy.On<VccOperator>("VccUserInfo", info =>
            {
                HandleUserInfo(info);
            });

            #endregion Define hub server method delegates

            #region Define hub connection lifecycle event daelegates

            // Closed fires on both requested and unexpected disconnects, and HubConnection_Closed
            // then clears the client map and raises DisconnectEvent.
            _hubConnection.Closed += HubConnection_Closed;

            #endregion
        }

        #region WebService Methods

        /// <summary>
        /// Attempt to start the SignalR listener
        /// </summary>
        public void StartWebService()
        {
            _logger.Trace("StartWebService()");

            try
            {
                _logger.Debug("Attempting to connect to message hub.");

                // Blocks until the connection is up; a failure surfaces here wrapped in an
                // AggregateException, which is why the catch below looks at inner exceptions.
                _hubConnection.Start().Wait();
                // Runs only after the connection has started, since a hub call cannot be made on a
                // stopped connection.
                _hubProxy.Invoke("connectVcc");

                _logger.Debug("Connected to server.");
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "Exception trying to connect to message hub.");

                // Shows the deepest message of up to two inner levels, e.g. AggregateException
                // around HttpRequestException around WebException shows the WebException text.
                string exceptionInfo = "";
                if(ex.InnerException != null)
                {
                    if(ex.InnerException.InnerException != null)
                    {
                        exceptionInfo = ex.InnerException.InnerException.Message;
                    }
                    else
                    {
                        exceptionInfo = ex.InnerException.Message;
                    }
                }
                else
                {
                    exceptionInfo = ex.Message;
                }

                // Connection failures are reported to the user here and not rethrown, so callers
                // cannot tell from this method whether the connection started.
                System.Windows.Forms.MessageBox.Show(string.Format("Error when trying to connect to message hub.\n\n{0}", exceptionInfo), "Connection Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shutdown the SignalR listener
        /// </summary>
        public void Shutdown()
        {
            _logger.Trace("Shutdown()");

            Dispose();
        }

        /// <summary>
        /// Dispose of object
        /// </summary>
        public void Dispose()
        {
            _logger.Trace("Dispose()");

            // Every send method uses _hubProxy, so none of them can be used after disposal.
            _hubProxy = null;
            try
            {
                _hubConnection.Dispose();
            }
            catch (Exception ex)
            {
                _logger.Error(ex,"Error disposing of object.");

            }
        }

        #endregion WebService Methods

        #region Public Message Sending Methods

        /// <summary>
        /// Returns the next segment of a soundbyte serialized as a vccbinary object
        /// </summary>
        /// <param name="activity"></param>
        /// <param name="frameSize"></param>
        /// <returns></returns>
        public async Task<VccBinary> GetContinuedBlogObjects(VccActivity activity, int frameSize)
        {
            _logger.Trace("GetContinuedBlogObjects(VccActivity activity, int frameSize)");

            // Awaits the hub method's return value, deserialized as a VccBinary.
            return await _hubProxy.Invoke<VccBinary>("VccGetContinuedBlogObject", activity, frameSize);
        }


        /// <summary>
        /// Retrieve a list of device reference image for this device
        /// </summary>
        /// <param name="serialNo"></param>
        /// <param name="systemNo"></param>
        /// <param name="commsNo"></param>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        public async Task<DeviceReferenceList> GetDeviceReferences(int serialNo, int systemNo, string commsNo, string deviceId)
        {
            _logger.Trace("GetDeviceReferences(int serialNo, int systemNo, string commsNo, string deviceId)");

            return await _hubProxy.Invoke<DeviceReferenceList>("VccGetDeviceReferences", serialNo, systemNo, commsNo, deviceId);
        }

        /// <summary>
        /// Save a base reference image that is paired with a SoundByte
        /// </summary>
        /// <param name="saveReferenceImage"></param>
        /// <returns></returns>
        public async Task SaveDeviceReference(DeviceReference saveReferenceImage)
        {
            _logger.Trace("SaveDeviceReference(DeviceReference saveReferenceImage)");

            if (saveReferenceImage != null)
            {
                Guid sessionId = Guid.NewGuid();

                // A fresh DeviceReference is built so the JSON record carries only these listed
                // fields and not the Reference image bytes, which travel separately as segments.
                string serializedRequest = JsonConvert.SerializeObject(new DeviceReference()
                {
                    SerialNo = saveReferenceImage.SerialNo,
                    SystemNumber = saveReferenceImage.SystemNumber,
                    TransmitterNumber = saveReferenceImage.TransmitterNumber,
                    DeviceId = saveReferenceImage.DeviceId,
                    Description = saveReferenceImage.Description,
                });

                _logger.Debug("Base reference image record to store: " + serializedRequest);

                var batchRequest = new VccTransferObject()
                {
                    SessionId = sessionId,
                    BaseClass = String.Format(typeof(DeviceReference).FullName),
                    SerializedData = serializedRequest,
                };

                // The image is split before anything is sent; an empty Reference yields no
                // segments, and then neither the record nor any data is sent.
                List<byte[]> blobList = GenerateFileSegments(sessionId, saveReferenceImage.Reference);

                if (blobList?.Count > 0)
                {
                    _logger.Debug("Sending base device reference object to message hub.");

                    // The record goes first so the server knows the session id before segments
                    // carrying that same id arrive.
                    await _hubProxy.Invoke("VccSaveDeviceReference", batchRequest);

                    await SendBinaryData(blobList, sessionId, blobList.Count);
                }
            }
            else
            {
                _logger.Debug("Reference image was null.  Not saving.");
            }
        }



        /// <summary>
        /// Log a media file (video or SoundByte) that should be associated with a media activity.
        /// </summary>
        /// <param name="logBinaryEvent"></param>
        /// <returns></returns>
        public async Task LogMediaFile(LogBinaryEvent logBinaryEvent)
        {
            _logger.Trace("LogMediaFile(LogBinaryEvent logBinaryEvent)");

            if (logBinaryEvent != null)
            {
                Guid sessionId = Guid.NewGuid();

                // Copies every listed field except BinaryData into a new object, keeping the file
                // bytes out of the JSON record; the bytes follow as segments.
                string serializedRequest = JsonConvert.SerializeObject(new LogBinaryEvent()
                {
                    SerialNumber = logBinaryEvent.SerialNumber,
                    EventNumber = logBinaryEvent.EventNumber,
                    EventDate = logBinaryEvent.EventDate,
                    EventCode = logBinaryEvent.EventCode,
                    EventCategory = logBinaryEvent.EventCategory,
                    EventName = logBinaryEvent.EventName,
                    Area = logBinaryEvent.Area,
                    Zone = logBinaryEvent.Zone,
                    Sensor = logBinaryEvent.Sensor,
                    SystemNumber = logBinaryEvent.SystemNumber,
                    CommsNumber = logBinaryEvent.CommsNumber,
                    ReceiverLinePrefix = logBinaryEvent.ReceiverLinePrefix,
                    TransmitterId = logBinaryEvent.TransmitterId,
                    Association = logBinaryEvent.Association,
                    RawDataNumber = logBinaryEvent.RawDataNumber,
                    FrameNumber = logBinaryEvent.FrameNumber,
                    BinaryType = logBinaryEvent.BinaryType,
                    SearchKey = logBinaryEvent.SearchKey,
                    Description = logBinaryEvent.Description,
                    FrameSize = logBinaryEvent.FrameSize,
                    FrameLength = logBinaryEvent.FrameLength,

                });

                _logger.Debug("Base media file record to store: " + serializedRequest);

                var batchRequest = new VccTransferObject()
                {
                    SessionId = sessionId,
                    BaseClass = String.Format(typeof(LogBinaryEvent).FullName),
                    SerializedData = serializedRequest,
                };

                // An empty BinaryData gives an empty list, so nothing at all is sent for this
                // event.
                List<byte[]> blobList = GenerateFileSegments(sessionId, logBinaryEvent.BinaryData);

                if (blobList?.Count > 0)
                {
                    _logger.Debug("Sending base media file object to message hub.");

                    // Sent before the segments, which share sessionId with this record.
                    await _hubProxy.Invoke("VccLogMediaFile", batchRequest);

                    await SendBinaryData(blobList, sessionId, blobList.Count);
                }
            }
            else
            {
                _logger.Debug("Media file to save was null.  Not saving.");
            }
        }

        /// <summary>
        /// Log a media activity for a customer event.
        /// </summary>
        /// <param name="evDate"></param>
        /// <param name="serialNo"></param>
        /// <param name="eventNo"></param>
        /// <param name="description"></param>
        /// <param name="parameters"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public async Task LogMediaActivity(DateTime evDate, int serialNo, int eventNo, string description, string parameters, string status)
        {
            _logger.Trace("LogMediaActivity(DateTime evDate, int serialNo, int eventNo, string description, string parameters, string status)");

            var mediaActivity = new CustomerMediaActivity()
            {
                EventDate = evDate,
                SerialNo = serialNo,
                EventNo = eventNo,
                CommandDescription = description,
                Parameters = parameters
            };

            int statusValue;
            // A status that is null or not an integer leaves Status at its default.
            if (int.TryParse(status, out statusValue))
            {
                mediaActivity.Status = statusValue;
            }

            await _hubProxy.Invoke("VccLogMediaActivity", mediaActivity);
        }

        #endregion Public Message Sending Methods

        #endregion Public Methods

        #region Event Handlers

        #region Message Hub Listeners

        private void HandleUserInfo(VccOperator info)
        {
            _logger.Trace("HandleUserInfo(VccOperator info)");

            // Gives subscribers an empty dictionary they can look up without a null check.
            if (info.TranslationStrings == null)
            {
                info.TranslationStrings = new Dictionary<string, string>();
            }

            // Like the other hub callbacks, the event is raised on the thread the SignalR client
            // dispatches on, not necessarily the UI thread.
            ConnectEvent?.Invoke(this, new VccUserInfoArgs() { UserInfo = info });
        }

        private void HandleConnect(SignalRClientType clientType, string clientId)
        {
            _logger.Trace("HandleConnect(SignalRClientType clientType, string clientId)");

            // A client id seen again keeps its first recorded type.
            if (!_connectedClients.ContainsKey(clientId))
            {
                _connectedClients.Add(clientId, clientType);
            }
        }

        private void HandleDisconnect(SignalRClientType clientType, string clientId)
        {
            _logger.Trace("HandleDisconnect(SignalRClientType clientType, string clientId)");

            // Unknown ids are ignored, so a disconnect for a client never seen is harmless.
            if (_connectedClients.ContainsKey(clientId))
            {
                _connectedClients.Remove(clientId);
            }
        }

        private void HandleMessage(dynamic message)
        {
            _logger.Trace("HandleMessage(dynamic message)");

            // The dynamic payload is a JSON token from the SignalR client, converted here with
            // ToObject.
            MessageEvent?.Invoke(this, new VccMessageArgs() { Command = message.ToObject<VccVideoRequest>()  });

        }

        private void HubConnection_Closed()
        {
            _logger.Trace("HubConnection_Closed()");

            // Cleared so that a later restart does not inherit clients from the dead connection.
            _connectedClients.Clear();

            DisconnectEvent?.Invoke(this, EventArgs.Empty);
        }
        #endregion

        #endregion

        #region File Transfer Methods

        /// <summary>
        /// Splits blob into chunks sized so each serialized VccTransferBinary, with its Base64
        /// blob, stays within MaxSignalRMessageSize. The base size is measured by serializing an
        /// empty segment with the same sessionId. A null blob throws when its Length is read, and
        /// an empty blob returns an empty list.
        /// </summary>
        private List<byte[]> GenerateFileSegments(Guid sessionId, byte[] blob)
        {
            _logger.Trace("GenerateFileSegments(Guid sessionId, byte[] blob)");

            #region Calculate message sizes

            //Determine expected size of Base64 serialzied object without binary data.
            var serializedBinary = JsonConvert.SerializeObject(new VccTransferBinary()
            {
                SessionId = sessionId,
                NumberSegments = 0,
                SegmentNumber = 0,
                BlobData = null
            });

            //Get fixed base message length
            int baseMessageSize = Encoding.UTF8.GetByteCount(serializedBinary) - 20; //-20 for zero filled blob property "BlodData":null
            // Bytes left for the Base64 text, e.g. with a base size of 100, 32768 - 100 = 32668.
            int binaryLength = MaxSignalRMessageSize - baseMessageSize;

            //Calculate number of binary segments based on base-64 encoding
            int binaryMessageSize = (int)(binaryLength / 1.4);
            List<byte[]> blobList = new List<byte[]>();

            _logger.Debug(String.Format("Breaking binary data in to {0} byte sized chunks.", binaryMessageSize));

            #endregion Calculate message sizes

            #region Split files in to segments

            int remainingBlobSize = blob.Length;

            while (remainingBlobSize > 0)
            {
                // Only the last chunk shrinks, e.g. 50000 bytes with 23334 per chunk gives 23334,
                // 23334 and 3332.
                if (remainingBlobSize < binaryMessageSize) { binaryMessageSize = remainingBlobSize; }
                byte[] blobSegment = new byte[binaryMessageSize];

                // The read offset is what has already been copied, so chunks come out in the
                // blob's order.
                Array.Copy(blob, blob.Length - remainingBlobSize, blobSegment, 0, binaryMessageSize);
                blobList.Add(blobSegment);
                remainingBlobSize -= binaryMessageSize;
            }

            _logger.Debug(String.Format("Binary data split in to {0} chunks", blobList.Count));

            #endregion Split files in to segments

            return blobList;
        }

        /// <summary>
        /// Sends the chunks one at a time in list order, awaiting each hub call so segments arrive
        /// in sequence. numSegments is passed by both callers as blobList.Count.
        /// </summary>
        private async Task SendBinaryData(List<byte[]> blobList, Guid sessionId, int numSegments)
        {
            _logger.Trace("SendBinaryData (List<byte[]> blobList, Guid sessionId, int numSegments)");

            _logger.Debug(String.Format("Sending binary data to message hub in {0} chunks", numSegments));

            for (int segmentIndex = 0; segmentIndex < blobList.Count(); segmentIndex++)
            {
                var binarySegment = new VccTransferBinary()
                {
                    SessionId = sessionId,
                    NumberSegments = numSegments,
                    SegmentNumber = segmentIndex + 1,
                    BlobData = blobList[segmentIndex]
                };

                _logger.Debug(String.Format("Sending binary chunk {0}", segmentIndex + 1));

                try
                {
                    await _hubProxy.Invoke("VccTransferBinary", binarySegment);
                }
                catch (Exception ex)
                {
                    _logger.Error(String.Format("Exception thrown trying to send binary chunk {0}", segmentIndex + 1));
                    // A failed chunk is logged and the exception rethrown, so later chunks are not
                    // sent and the failure reaches the caller of the upload method.
                    throw ex;
                };
            }

            _logger.Debug(String.Format("Successfully sent all {0} chunks to message hub", numSegments));
        }

        #endregion File Transfer Methods
    }
}
