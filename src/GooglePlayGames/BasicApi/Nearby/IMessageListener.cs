namespace GooglePlayGames.BasicApi.Nearby
{
    /// <summary>
    /// Callbacks for data from remote endpoints and for their disconnects, keyed by endpoint id.
    /// </summary>
    public interface IMessageListener
    {
        // Received a message.
        void OnMessageReceived(string remoteEndpointId,
                               byte[] data,
                               bool isReliableMessage);

        // Called when a remote endpoint is disconnected.
        void OnRemoteEndpointDisconnected(string remoteEndpointId);
    }
}
