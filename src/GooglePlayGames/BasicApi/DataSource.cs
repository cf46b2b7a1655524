using GooglePlayGames;
using GooglePlayGames.BasicApi.Multiplayer;
using GooglePlayGames.OurUtils;
using UnityEngine;
using UnityEngine.SocialPlatforms;


namespace GooglePlayGames.BasicApi 
{
    /// <summary>
    /// The source from which data should be loaded.
    /// </summary>
    public enum DataSource
    {
        /// <summary>
        /// Read the (possibly cached) copy from the cache, or from the
        /// network if there is no cached copy.
        /// </summary>
        /// This may be faster but can return older data.
        ReadCacheOrNetwork = 0,

        /// <summary>
        /// Read only from the network, failing if the network is not available.
        /// </summary>
        ReadNetworkOnly,
    };
}
