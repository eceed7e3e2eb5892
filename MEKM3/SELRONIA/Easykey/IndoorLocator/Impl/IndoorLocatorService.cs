/*
 * Hosts an embedded MQTT broker that mirrors indoor-locator state to its clients. It publishes the
 * configuration and the reported driver and module statuses as retained messages, so a client that
 * connects later still gets the latest value on each topic. Module statuses also pass through the
 * vehicle position repository. Start replays the recent ones from there, and each new report is
 * compared against the stored previous status. Configuration flows both ways: it is read from the
 * config repository when the service is constructed, and it is replaced when a client publishes to
 * the config topic. The in-memory model is updated before each publish, and publishing is skipped
 * while no broker is assigned.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using log4net;
using MQTTnet;
using MQTTnet.Client.Receiving;
using MQTTnet.Protocol;
using MQTTnet.Server;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.IndoorLocator.Api;
using SELRONIA.Easykey.IndoorLocator.Events;
using SELRONIA.Easykey.IndoorLocator.Events.Json;
using SELRONIA.Easykey.IndoorLocator.Impl.Model;
using SELRONIA.Easykey.IndoorLocator.Impl.Repository;
using SELRONIA.Obdario.IndoorLocator.Model;
using Sharpility.Extensions;
using Sharpility.Util;

namespace SELRONIA.Easykey.IndoorLocator.Impl
{
    public class IndoorLocatorService : IIndoorLocatorService
    {
        // Constants
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Retained configuration topic; a client publishing here replaces the configuration.
        /// </summary>
        private static readonly string MqttTopicConfig = "il/config/default";
        /// <summary>
        /// Prefix for per-driver topics; the driver id is appended after a slash.
        /// </summary>
        private static readonly string MqttTopicDriver = "il/driver";
        /// <summary>
        /// Prefix for per-module topics, completed as il/module/{address as four hex
        /// digits}/status.
        /// </summary>
        private static readonly string MqttTopicModule = "il/module";

        // Fields
        private readonly IIndoorLocatorConfigRepository _configRepository;
        private readonly IIndoorLocatorVehiclePositionRepository _vehiclePositionRepository;
        /// <summary>
        /// In-memory view of configuration, drivers and vehicles; written both by report calls and
        /// by the broker's message handler thread.
        /// </summary>
        private RootModel _model;
        /// <summary>
        /// Assigned at the beginning of Start, before the broker is listening, and cleared after
        /// Stop; the send methods treat null as not running.
        /// </summary>
        private IMqttServer _mqttServer;

        // Constructor
        public IndoorLocatorService(IIndoorLocatorConfigRepository configRepository, IIndoorLocatorVehiclePositionRepository vehiclePositionRepository)
        {
            _configRepository = configRepository;
            _vehiclePositionRepository = vehiclePositionRepository;

            // Created first so that ApplyConfiguration or ResetConfiguration has a model to fill.
            _model = new RootModel();

            // Null means no configuration was ever saved, so the model falls back to its defaults.
            string loadedConfig = _configRepository.Load();
            if (loadedConfig != null)
            {
                ApplyConfiguration(loadedConfig);
            }
            else
            {
                Log.Info("Init with default configuration");
                _model.ResetConfiguration();
            }
        }

        // IService implementation
        public async void Start(int listenPort)
        {
            Log.Info("Start()");
            // Handlers are attached before StartAsync so the first connections and messages
            // already reach them.
            _mqttServer = new MqttFactory().CreateMqttServer();

            // Listen for client connect and disconnect
            _mqttServer.ClientConnectedHandler = new MqttServerClientConnectedHandlerDelegate(ClientConnected);
            _mqttServer.ClientDisconnectedHandler = new MqttServerClientDisconnectedHandlerDelegate(ClientDisconnected);

            // Listen for persistent messages
            _mqttServer.ApplicationMessageReceivedHandler = new MqttApplicationMessageReceivedHandlerDelegate(ApplicationMessageReceived);

            // Every connection goes through ValidateConnection; persistent sessions keep session
            // state for clients that reconnect without a clean session.
            var options = new MqttServerOptionsBuilder().WithDefaultEndpointPort(listenPort).WithConnectionValidator(new MqttServerConnectionValidatorDelegate(ValidateConnection)).WithPersistentSessions().Build();
            await _mqttServer.StartAsync(options);

            // Publishes the current configuration retained, so each client subscribing to the
            // config topic receives it right away.
            var message = new MqttApplicationMessageBuilder()
                .WithTopic(MqttTopicConfig)
                .WithPayload(_model.GetConfigAsString())
                .WithRetainFlag()
                .Build();
            await _mqttServer.PublishAsync(message);

            // Replays saved module statuses newer than the model's RemoveTime and deletes older
            // ones. Example: with a RemoveTime of 10 minutes at 12:00, a status last seen at 11:55
            // is republished and one from 11:45 is deleted.
            var savedStati = _vehiclePositionRepository.FindAll();
            foreach (var savedStatus in savedStati)
            {
                var oldestInterestingDate = DateTime.Now - _model.GlobalConfig.RemoveTime;
                if (savedStatus.Status.LastStatusTime.IsAfter(oldestInterestingDate))
                {
                    SendModuleStatusEvent(savedStatus.Status);
                }
                else
                {
                    _vehiclePositionRepository.Delete(savedStatus);
                }
            }
        }

        public async void Stop()
        {
            Log.Info("Stop()");

            if (_mqttServer == null)
                return; //Stop() called before Start() has finished

            await _mqttServer.StopAsync();
            // Clearing the field makes later send calls skip publishing instead of using a stopped
            // broker.
            _mqttServer = null;
        }

        // IIndoorLocatorService implementation
        public void ReportDriverCreated(DriverCreatedEvent driverCreatedEvent)
        {
            // All driver reports follow one pattern: record the status in the model, then publish
            // the event retained on that driver's own topic.
            _model.ReportDriverStatus(driverCreatedEvent);
            SendDriverEvent(driverCreatedEvent);
        }

        public void ReportDriverStartedEvent(DriverStartedEvent driverStartedEvent)
        {
            _model.ReportDriverStatus(driverStartedEvent);
            SendDriverEvent(driverStartedEvent);
        }

        public void ReportDriverStoppedEvent(DriverStoppedEvent driverStoppedEvent)
        {
            _model.ReportDriverStatus(driverStoppedEvent);
            SendDriverEvent(driverStoppedEvent);
        }

        public void ReportDriverErrorState(DriverErrorStateEvent driverErrorStateEvent)
        {
            _model.ReportDriverStatus(driverErrorStateEvent);
            SendDriverEvent(driverErrorStateEvent);
        }

        public void ReportDriverDestroyedEvent(DriverDestroyedEvent driverDestroyedEvent)
        {
            _model.ReportDriverStatus(driverDestroyedEvent);
            SendDriverEvent(driverDestroyedEvent);
        }

        public string ReportModuleStatusEvent(ModuleStatusEvent newStatus)
        {
            Log.Debug($"ReportModuleStatusEvent({newStatus})");

            // Previous stored status for the same module address and db id, or null on a first
            // report.
            var oldStatus = _vehiclePositionRepository.FindByModuleAddressAndDbId(newStatus.ModuleId.ModuleAddress,
                newStatus.ModuleId.DbID)?.Status;

            // The since-time is kept only while the main status part stays the same. Example: an
            // old main status A since 08:00 followed by a new status whose main status is also A
            // keeps 08:00; a change to B, or no old status, sets the current UTC time.
            newStatus.MainStatusSinceTime = (oldStatus != null && VehicleStatus.ExtractMainStatus(newStatus.Status) == VehicleStatus.ExtractMainStatus(oldStatus.Status))
                ? oldStatus.MainStatusSinceTime
                : DateTime.UtcNow;

            // A logged-on report without a driver name inherits the stored name, so a missing name
            // does not blank the driver shown to clients.
            if (new ModuleStatus(newStatus.Status).IsLoggedOn && newStatus.DriverName == null && oldStatus?.DriverName != null)
            {
                Log.Info("Using previous driver name because it was not reported this time");
                newStatus.DriverName = oldStatus.DriverName;
            }

            // Stored before publishing, so the next report and a later Start compare against and
            // replay this status.
            SaveModuleStatus(newStatus);
            // The model (built from 007) places the vehicle in its lists by the configured Wi-Fi
            // position strategy; it chooses no image, so the name stays empty.
            _model.ReportVehicleStatus(VehicleStatus.FromModuleStatusEvent(newStatus, _model.GlobalConfig.WifiPositionStrategy));
            SendModuleStatusEvent(newStatus);
            return "";
        }

        public void ReportModuleStatusIconsChanged(uint moduleAddress, int dbId, string[] icons)
        {
            Log.Debug($"UpdateModuleStatusIcons(moduleAddress: {moduleAddress:X4}, dbId: {dbId:X4}, icons: {icons.Length} icons)");
            // Only modules with a stored status are updated; icons for an unknown address and db
            // id are dropped without notice.
            var toUpdate = LoadModuleStatus(moduleAddress, dbId);
            if (toUpdate == null)
                return;

            // Replaces the icons on the stored status and republishes it; the model is not touched
            // here.
            toUpdate.MekmStatusIcons = icons;
            SaveModuleStatus(toUpdate);
            SendModuleStatusEvent(toUpdate);
        }

        public ModuleStatusEvent LoadModuleStatus(uint moduleAddress, int dbId)
        {
            IndoorLocatorVehiclePositionEntity vehiclePosition =
                _vehiclePositionRepository.FindByModuleAddressAndDbId(moduleAddress, dbId);
            // Null when nothing is stored for this address and db id.
            return vehiclePosition?.Status;
        }


        // Separater Thread
        private void ClientConnected(MqttServerClientConnectedEventArgs args)
        {
            Log.Info("Client connected " + args.ClientId);


        }
        // Separater Thread
        private void ClientDisconnected(MqttServerClientDisconnectedEventArgs args)
        {
            Log.Info($"Client disconnected {args.ClientId} ({args.DisconnectType})");
        }

        // Separater Thread
        private void ValidateConnection(MqttConnectionValidatorContext context)
        {
            // Accepts only one fixed username and password pair. Any mismatch is refused with the
            // bad-credentials return code, and the log tells whether the username or the password
            // failed.
            if (context.Username != "indoorlocator")
            {
                Log.Warn("Bad username");
                context.ReturnCode = MqttConnectReturnCode.ConnectionRefusedBadUsernameOrPassword;
            }
            else if (context.Password != "MQTT_PASSWORD_PLACEHOLDER")
            {
                Log.Warn("Bad password");
                context.ReturnCode = MqttConnectReturnCode.ConnectionRefusedBadUsernameOrPassword;
            }
            else
            {
                context.ReturnCode = MqttConnectReturnCode.ConnectionAccepted;
            }
        }

        // Separater Thread
        private void ApplicationMessageReceived(MqttApplicationMessageReceivedEventArgs e)
        {
            // Only the config topic is handled, and only messages carrying a client id are
            // applied; other topics pass through untouched.
            if (MqttTopicConfig == e.ApplicationMessage.Topic)
            {
                //client sent initial configuration
                if (e.ClientId == null)
                    return;

                Log.Info("Received configuration from " + e.ClientId);

                // The payload is read as UTF-8 text and handed on as the configuration XML.
                string newConfig = Encoding.UTF8.GetString(e.ApplicationMessage.Payload);
                try
                {
                    // Applied before saving: if the model rejects it with an ArgumentException,
                    // nothing is stored and the message is marked as failed; other exception types
                    // are not caught here.
                    ApplyConfiguration(newConfig);
                    _configRepository.Save(newConfig);
                }
                catch (ArgumentException ex)
                {
                    Log.Warn("Could not save configuration", ex);
                    e.ProcessingFailed = true;
                }
            }
        }
        
        private void ApplyConfiguration(string configXml)
        {
            // Shared by construction and client pushes, so both paths load configuration the same
            // way.
            _model.LoadConfigFromString(configXml);
            Log.Info($"Loaded {_model.ViewConfigs.Count} view configurations");
        }

        private void SaveModuleStatus(ModuleStatusEvent newStatus)
        {
            // Builds a fresh entity keyed by the module's address and db id, with no Id set;
            // whether it replaces an earlier row for that module is up to the repository's Save.
            var vehiclePosition = new IndoorLocatorVehiclePositionEntity
            {
                ModuleAddress = newStatus.ModuleId.ModuleAddress,
                DbId = newStatus.ModuleId.DbID,
                Status = newStatus
            };
            _vehiclePositionRepository.Save(vehiclePosition);
        }

        // Can be called from any thread
        private async void SendDriverEvent(DriverEvent driverEvent)
        {
            if (_mqttServer == null)
                return; // Mqtt server not running, will be send retained packages when the client connects

            // Each driver has its own retained topic, so a new subscriber gets the last event for
            // every driver.
            string eventJson = JsonEncoder.EncodeJson(driverEvent);

            var message = new MqttApplicationMessageBuilder()
                .WithTopic(MqttTopicDriver + "/" + driverEvent.DriverId)
                .WithPayload(eventJson)
                .WithRetainFlag()
                .Build();
            await _mqttServer.PublishAsync(message);
        }

        // Can be called from any thread
        private async void SendModuleStatusEvent(ModuleStatusEvent evt)
        {
            if (_mqttServer == null)
                return; // Mqtt server not running, will be send retained packages when the client connects

            // A status without a module id has no topic to go to, so it is logged and dropped.
            if (evt.ModuleId == null)
            {
                Log.Error("ModuleId missing in module status of type " + evt.Type);
                return;
            }

            string eventJson = JsonEncoder.EncodeJson(evt);

            // Example: module address 418 (0x1A2) publishes to il/module/01A2/status; the retained
            // message per module keeps only its latest status.
            var message = new MqttApplicationMessageBuilder()
                .WithTopic($"{MqttTopicModule}/{evt.ModuleId.ModuleAddress:X4}/status")
                .WithPayload(eventJson)
                .WithRetainFlag()
                .Build();
            await _mqttServer.PublishAsync(message);
        }
    }
}
