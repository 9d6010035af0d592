namespace GooglePlayGames.BasicApi.Nearby
{
    /// <summary>
    /// Discovery callbacks: a found endpoint comes with full details, a lost one with its id only.
    /// </summary>
    public interface IDiscoveryListener
    {
        // Called when a remote endpoint is discovered.
        void OnEndpointFound(EndpointDetails discoveredEndpoint);

        // Called when a remote endpoint is lost.
        void OnEndpointLost(string lostEndpointId);
    }
}
