/*
 * Declares the data-source choice used by fetch calls, listener interfaces for endpoint discovery
 * and for messaging, and status codes for nearby initialization.
 */
namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// ReadCacheOrNetwork is 0, so it is also the value of any DataSource field left unassigned.
    /// </summary>
    public enum DataSource
    {
        ReadCacheOrNetwork = 0,
        ReadNetworkOnly = 1
    }
}

namespace GooglePlayGames.BasicApi.Nearby
{
    public interface IDiscoveryListener
    {
        void OnEndpointFound(EndpointDetails discoveredEndpoint);
        void OnEndpointLost(string lostEndpointId);
    }

    public interface IMessageListener
    {
        void OnMessageReceived(string remoteEndpointId, byte[] data, bool isReliableMessage);
        void OnRemoteEndpointDisconnected(string remoteEndpointId);
    }

    public enum InitializationStatus
    {
        InternalError = 2,
        Success = 0,
        VersionUpdateRequired = 1
    }
}
