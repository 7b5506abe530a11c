using Microsoft.AspNetCore.SignalR.Client;
using Monitor.Client.Events;
using Monitor.Client.Models;
using Monitor.Common.Enumerations;
using Monitor.Common.Models;
using System;
using System.Collections.Generic;

namespace Monitor.Client.Contracts
{
    /// <summary>
    /// Hub connection contract. Events are raised for server commands, and the Send methods push
    /// client data over the live connection.
    /// </summary>
    public interface ICommunicationHandler
    {
        event EventHandler<CustomEventArgs> StartStream;
        event EventHandler<CustomEventArgs> StopStream;
        event EventHandler<CustomEventArgs> ResetClient;
        event EventHandler<CustomEventArgs> RunBroadbandSpeedTest;
        event EventHandler<ClientConnectionStateChangedEventArgs> ClientConnectionStateChanged;
        event EventHandler<SetBandwidthSpeedTestConfigEventArgs> SetClientSpeedTestConfig;
        event EventHandler<ClientUpdateEventArgs> UpdateClient;
        event EventHandler<SetScreenLockTimeLimitEventArgs> SetMaxScreenLockTime;
        event EventHandler<EventArgs> GetDevices;
        event EventHandler<EventArgs> GetSystemInformation;
        event EventHandler<CloseClientApplicationEventArgs> CloseClientApplication;
        event EventHandler<ClientConfigurationEventArgs> SetClientConfiguration;
        event EventHandler<CustomEventArgs> StartDataCollection;
        event EventHandler<CustomEventArgs> StopDataCollection;
        event EventHandler<EmployeeTaskClassificationChangedEventArgs> UpdateEmployeeTaskClassification;
        event EventHandler<MultipleEmployeeTaskClassificationChangedEventArgs> UpdateEmployeeTaskClassifications;
        event EventHandler<UpdateClientVersionEventArgs> UpdateClientVersion;

        /// <summary>
        /// Holds the id of the current hub connection, the value carried by
        /// CloseClientApplicationEventArgs.
        /// </summary>
        string HubConnectionId { get; }
        string HubConnectionURL { get; }
        /// <summary>
        /// Becomes true after the hub configuration step finishes; send configuration completion
        /// using SendClientConfigurationComplete.
        /// </summary>
        bool HubConfigurationComplete { get; }
        HubConnectionState HubConnectionState { get; }

        void Connect();
        void Disconnect();
        void SendClientStateChange(ClientStateType clientState);
        void SendDeviceDetails(List<string> captureDevices);
        /// <summary>
        /// Most send methods take the client user id, so configuration with that id has to happen
        /// before data is sent.
        /// </summary>
        void SendClientActivity(int clientUserId, ClientActivityInfo activityInfo);
        void SendClientEvent(int clientUserId, ClientEventInfo clientEvent);
        void SendClientSlaActivity(int clientUserId, ClientSLAActivityInfo slaInfo);
        void SendClientSystemInformation(ClientSystemInformation clientSystemInfo);
        void SendClientResetInformation(ClientSystemInformation clientSystemInfo);
        void SendClientLogMessage(int clientUserId, int loglevel, string clientLogMessage);
        /// <summary>
        /// Same as SendClientLogMessage but also records the process id and machine name, useful
        /// when several processes share one user.
        /// </summary>
        void SendClientLogMessageEx(int clientUserId, int loglevel, string clientLogMessage, int processId, string machineName);
        void SendClientLocationUpdate(int clientUserId, ClientLocationInformation clientLocationInformation);
        void SendClientStreamStatusUpdate(ClientStreamStatus clientStreamStatus);
        void SendClientBandwidthInformation(int clientUserId, ClientBandwidthInfo clientBandwidthInfo);
        void SendClientApplicationOpened(int clientUserId, ClientApplicationInfo clientApplicationInfo);
        void SendClientApplicationClosed(int clientUserId, ClientApplicationInfo clientApplicationInfo);
        void SendClientActiveApplicationChanged(int clientUserId, ClientActiveApplicationInfo clientActiveApplicationInfo);
        void SendDuplicateApplicationActivity(int clientUserId, ClientActiveApplicationInfo clientActiveApplicationInfo);
        /// <summary>
        /// The Offline variants mirror the live application calls for activity recorded while the
        /// hub was unreachable.
        /// </summary>
        void SendOfflineClientApplicationOpened(int clientUserId, ClientApplicationInfo clientApplicationInfo);
        void SendOfflineClientApplicationClosed(int clientUserId, ClientApplicationInfo clientApplicationInfo);
        void SendOfflineClientActiveApplicationChanged(int clientUserId, ClientActiveApplicationInfo clientActiveApplicationInfo);
        void SendOfflineDuplicateApplicationActivity(int clientUserId, ClientActiveApplicationInfo clientActiveApplicationInfo);
        void SendClientWebsiteOpened(int clientUserId, ClientWebsiteInfo clientWebsiteInfo);
        void SendClientWebsiteClosed(int clientUserId, ClientWebsiteInfo clientWebsiteInfo);
        void SendClientActiveWebsiteChanged(int clientUserId, ClientActiveWebsiteInfo clientActiveWebsiteInfo);
        void SendDuplicateWebsiteActivity(int clientUserId, ClientActiveWebsiteInfo clientActiveWebsiteInfo);
        /// <summary>
        /// The Offline website variants mirror the live website calls for activity captured without
        /// a connection.
        /// </summary>
        void SendOfflineClientWebsiteOpened(int clientUserId, ClientWebsiteInfo clientWebsiteInfo);
        void SendOfflineClientWebsiteClosed(int clientUserId, ClientWebsiteInfo clientWebsiteInfo);
        void SendOfflineClientActiveWebsiteChanged(int clientUserId, ClientActiveWebsiteInfo clientActiveWebsiteInfo);
        void SendOfflineDuplicateWebsiteActivity(int clientUserId, ClientActiveWebsiteInfo clientActiveWebsiteInfo);
        void SetLoggedInState(bool isLoggedIn);
        void SendServiceMessage(ClientServiceMessageType clientServiceMessageType);
        void SendTaskActivity(int clientUserId, TaskActivityInfo taskActivityInfo);
        void SendTaskActivityChanged(int clientUserId, TaskActivityInfo taskActivityInfo);
        void SendClientConfigurationComplete(int clientUserId);
        void SendClientConnectionComplete(ClientConnectionInformation clientConnectionInformation);
        /// <summary>
        /// Takes the antivirus and firewall list built by the DeviceInformation helper.
        /// </summary>
        void SendDeviceInformation(int clientUserId, List<DeviceInformation> deviceInformation);
    }
}
