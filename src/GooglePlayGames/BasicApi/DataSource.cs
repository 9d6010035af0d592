/*
 * Where data is read from: cache or network, or network only.
 */
namespace GooglePlayGames.BasicApi
{
    public enum DataSource
    {
        ReadCacheOrNetwork, // default
        ReadNetworkOnly
    }
}
